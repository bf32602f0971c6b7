/*
 * Shows a fixed, topmost dialog with a progress bar and two caption/value label pairs, with the
 * captions set from the constructor. Callers drive it through properties that forward to the
 * controls. Setting the bar value or the second value line calls Application.DoEvents, so the
 * dialog repaints while the caller keeps the UI thread busy.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LicenseScanner
{
	/// <summary>
	/// Dialog showing a progress bar and two captioned status lines.
	/// </summary>
	public class ProgressForm : Form
	{
		private ProgressBar progressBar1;
		private Label label1Desc;
		private Label label2Desc;
		private Label label1Text;
		private Label label2Text;

		private static Form _ownerForm;

		public static Form OwnerForm
		{
			get { return _ownerForm; }
			set { _ownerForm = value; }
		}

		private Container components = null;
		private StringBuilder sb = new StringBuilder();

		public ProgressForm(string title, string Label1Desc, string Label2Desc)
		{
			InitializeComponent();
			this.Text = title;
			label1Desc.Text = Label1Desc;
			label2Desc.Text = Label2Desc;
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
			label1Desc = new Label();
			label2Desc = new Label();
			progressBar1 = new ProgressBar();
			label1Text = new Label();
			label2Text = new Label();
			this.SuspendLayout();
			// 
			// label1Desc
			// 
			label1Desc.Location = new Point(9, 9);
			label1Desc.Name = "label1Desc";
			label1Desc.TabIndex = 0;
			// 
			// label2Desc
			// 
			label2Desc.Location = new Point(9, 37);
			label2Desc.Name = "label2Desc";
			label2Desc.TabIndex = 1;
			// 
			// progressBar1
			// 
			progressBar1.Location = new Point(9, 72);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(537, 23);
			progressBar1.TabIndex = 2;
			// 
			// label1Text
			// 
			label1Text.Location = new Point(124, 9);
			label1Text.Name = "label1Text";
			label1Text.Size = new Size(419, 23);
			label1Text.TabIndex = 3;
			// 
			// label2Text
			// 
			label2Text.Location = new Point(124, 37);
			label2Text.Name = "label2Text";
			label2Text.Size = new Size(419, 23);
			label2Text.TabIndex = 4;
			// 
			// ProgressForm
			// 
			this.ClientSize = new Size(558, 103);
			this.Controls.Add(label2Text);
			this.Controls.Add(label1Text);
			this.Controls.Add(progressBar1);
			this.Controls.Add(label2Desc);
			this.Controls.Add(label1Desc);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ProgressForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ProgressForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		public int ProgressBarMinimum
		{
			get { return progressBar1.Minimum; }
			set { progressBar1.Minimum = value; }
		}

		public int ProgressBarMaximum
		{
			get { return progressBar1.Maximum; }
			set { progressBar1.Maximum = value; }
		}

		public int ProgressBarValue
		{
			get { return progressBar1.Value; }
			set
			{
				// ProgressBar throws ArgumentOutOfRangeException for a value outside
				// Minimum..Maximum, so the range must be set first.
				progressBar1.Value = value;
				Application.DoEvents();
			}
		}

		public string Label1Desc
		{
			get { return label1Desc.Text; }
			set { label1Desc.Text = value; }
		}

		public string Label1Text
		{
			get { return label1Text.Text; }
			set { label1Text.Text = value; }
		}

		public string Label2Desc
		{
			get { return label2Desc.Text; }
			set { label2Desc.Text = value; }
		}

		public string Label2Text
		{
			get { return label2Text.Text; }
			set
			{
				// An empty string is ignored, so the previous line stays shown, while each other
				// value is also appended with a CRLF to sb.
				if (value == "")
					return;
				label2Text.Text = value;
				sb.AppendFormat("{0}\r\n", value);
				Application.DoEvents();
			}
		}
	}
}
