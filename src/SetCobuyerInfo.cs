/*
 * A fixed, always-on-top dialog with no code of its own: the caller reads its answer from the
 * DialogResult, Yes for the co-buyer button, No for the buyer button and Cancel for ignoring, with
 * Enter choosing the co-buyer and Esc ignoring.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LicenseScanner
{
	/// <summary>
	/// Dialog asking whose license was scanned while a customer is already open:
	/// Yes = the co-buyer's, No = the buyer's (the earlier buyer becomes the co-buyer), Cancel = ignore it.
	/// </summary>
	public class SetCobuyerInfo : Form
	{
		private Label labelQuestion;
		private Button buttonCobuyer;
		private Button buttonBuyer;
		private Button buttonCancel;

		private Container components = null;

		public SetCobuyerInfo()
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
			labelQuestion = new Label();
			buttonCobuyer = new Button();
			buttonBuyer = new Button();
			buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// labelQuestion
			// 
			labelQuestion.Location = new Point(9, 9);
			labelQuestion.Name = "labelQuestion";
			labelQuestion.Size = new Size(390, 48);
			labelQuestion.Text = "A customer is already open. Whose license is this?";
			// 
			// buttonCobuyer
			// 
			buttonCobuyer.DialogResult = DialogResult.Yes;
			buttonCobuyer.Location = new Point(9, 64);
			buttonCobuyer.Name = "buttonCobuyer";
			buttonCobuyer.Size = new Size(124, 23);
			buttonCobuyer.TabIndex = 0;
			buttonCobuyer.Text = "The Co-Buyer's";
			// 
			// buttonBuyer
			// 
			buttonBuyer.DialogResult = DialogResult.No;
			buttonBuyer.Location = new Point(142, 64);
			buttonBuyer.Name = "buttonBuyer";
			buttonBuyer.Size = new Size(124, 23);
			buttonBuyer.TabIndex = 1;
			buttonBuyer.Text = "The Buyer's";
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(275, 64);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(124, 23);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "Ignore It";
			// 
			// SetCobuyerInfo
			// 
			this.AcceptButton = buttonCobuyer;
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(408, 96);
			this.Controls.Add(labelQuestion);
			this.Controls.Add(buttonCobuyer);
			this.Controls.Add(buttonBuyer);
			this.Controls.Add(buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetCobuyerInfo";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Another License";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
