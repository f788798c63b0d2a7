/*
 * Modal progress dialog that starts the caller's DoWork handler on a BackgroundWorker once it is
 * shown, passing the stored argument. The handler reports a percentage plus a message string, and
 * its end sets DialogResult, which closes the dialog and keeps any exception in Error. Cancel, or
 * any close attempt while busy, only requests cancellation, so the handler has to check
 * CancellationPending itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MT4BackTester
{
	/// <summary>
	/// 進捗ダイアログ: runs doWork on a BackgroundWorker once shown, shows its progress and closes
	/// with OK, Cancel (cancelled) or Abort (Error holds the exception) when the work ends.
	/// </summary>
	public class ProgressForm : Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.Button btnCancel;
		private BackgroundWorker bwWork;
		private object _Argument;
		private Exception _Error;

		public Exception Error {
			get { return _Error; }
		}

		public ProgressForm(string caption, DoWorkEventHandler doWork, object argument)
		{
			this.InitializeComponent();

			this.Text = caption;
			this.bwWork.DoWork += doWork;
			this._Argument = argument;
		}

		private void ProgressForm_Shown(object sender, EventArgs e)
		{
			// The work starts here rather than in the constructor, so it begins only once the
			// dialog is displayed and can show progress and close itself.
			this.bwWork.RunWorkerAsync(this._Argument);
		}

		private void bwWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The percentage must be within the bar's 0–100 range or setting Value throws, and
			// UserState is cast to string, so every report has to pass a string or null.
			pbProgress.Value = e.ProgressPercentage;
			lblMessage.Text = (string)e.UserState;
		}

		private void bwWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Setting DialogResult closes the modal dialog.
			if (e.Error != null) {
				this._Error = e.Error;
				this.DialogResult = DialogResult.Abort;
			} else if (e.Cancelled) {
				this.DialogResult = DialogResult.Cancel;
			} else {
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			btnCancel.Enabled = false;
			bwWork.CancelAsync();
		}

		private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing the window while the work runs only asks it to stop. The dialog closes when
			// the work ends.
			if (bwWork.IsBusy) {
				e.Cancel = true;
				btnCancel_Click(sender, e);
			}
		}

		private void InitializeComponent()
		{
			this.lblMessage = new Label();
			this.pbProgress = new ProgressBar();
			this.btnCancel = new Button();
			this.bwWork = new BackgroundWorker();
			this.SuspendLayout();

			//lblMessage
			this.lblMessage.AutoSize = true;
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(0, 12);
			this.lblMessage.TabIndex = 0;
			//pbProgress
			this.pbProgress.Location = new System.Drawing.Point(14, 34);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(300, 20);
			this.pbProgress.TabIndex = 1;
			//btnCancel
			this.btnCancel.Location = new System.Drawing.Point(234, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			//bwWork
			this.bwWork.WorkerReportsProgress = true;
			this.bwWork.WorkerSupportsCancellation = true;
			this.bwWork.ProgressChanged += new ProgressChangedEventHandler(this.bwWork_ProgressChanged);
			this.bwWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwWork_RunWorkerCompleted);
			//ProgressForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(328, 101);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormClosing += new FormClosingEventHandler(this.ProgressForm_FormClosing);
			this.Shown += new EventHandler(this.ProgressForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
