/*
 * A fixed-size dialog whose OK and Cancel buttons, also reached by Enter and Esc, close it with
 * DialogResult.OK or Cancel. The caller presets and reads the login through the three properties,
 * which go straight to the text boxes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LicenseScanner
{
	/// <summary>
	/// Dialog asking for the dealer's PowerSales login: dealer id, user name and password.
	/// </summary>
	public class ChangeLoginForm : Form
	{
		private Label labelDealerID;
		private Label labelUserName;
		private Label labelPassWord;
		private TextBox textDealerID;
		private TextBox textUserName;
		private TextBox textPassWord;
		private Button buttonOK;
		private Button buttonCancel;

		private Container components = null;

		public ChangeLoginForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			labelDealerID = new Label();
			labelUserName = new Label();
			labelPassWord = new Label();
			textDealerID = new TextBox();
			textUserName = new TextBox();
			textPassWord = new TextBox();
			buttonOK = new Button();
			buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// labelDealerID
			// 
			labelDealerID.Location = new Point(9, 12);
			labelDealerID.Name = "labelDealerID";
			labelDealerID.Text = "Dealer ID:";
			// 
			// labelUserName
			// 
			labelUserName.Location = new Point(9, 40);
			labelUserName.Name = "labelUserName";
			labelUserName.Text = "User Name:";
			// 
			// labelPassWord
			// 
			labelPassWord.Location = new Point(9, 68);
			labelPassWord.Name = "labelPassWord";
			labelPassWord.Text = "Password:";
			// 
			// textDealerID
			// 
			textDealerID.Location = new Point(112, 9);
			textDealerID.Name = "textDealerID";
			textDealerID.Size = new Size(180, 20);
			textDealerID.TabIndex = 0;
			// 
			// textUserName
			// 
			textUserName.Location = new Point(112, 37);
			textUserName.Name = "textUserName";
			textUserName.Size = new Size(180, 20);
			textUserName.TabIndex = 1;
			// 
			// textPassWord
			// 
			textPassWord.Location = new Point(112, 65);
			textPassWord.Name = "textPassWord";
			textPassWord.PasswordChar = '*';
			textPassWord.Size = new Size(180, 20);
			textPassWord.TabIndex = 2;
			// 
			// buttonOK
			// 
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Location = new Point(136, 100);
			buttonOK.Name = "buttonOK";
			buttonOK.TabIndex = 3;
			buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(217, 100);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.TabIndex = 4;
			buttonCancel.Text = "Cancel";
			// 
			// ChangeLoginForm
			// 
			this.AcceptButton = buttonOK;
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(304, 135);
			this.Controls.Add(labelDealerID);
			this.Controls.Add(labelUserName);
			this.Controls.Add(labelPassWord);
			this.Controls.Add(textDealerID);
			this.Controls.Add(textUserName);
			this.Controls.Add(textPassWord);
			this.Controls.Add(buttonOK);
			this.Controls.Add(buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeLoginForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Change Login";
			this.ResumeLayout(false);
		}

		public string DealerID
		{
			get { return textDealerID.Text; }
			set { textDealerID.Text = value; }
		}

		public string UserName
		{
			get { return textUserName.Text; }
			set { textUserName.Text = value; }
		}

		/// <summary>
		/// The asterisks only mask the display; PassWord gets and sets the plain text.
		/// </summary>
		public string PassWord
		{
			get { return textPassWord.Text; }
			set { textPassWord.Text = value; }
		}
	}
}
