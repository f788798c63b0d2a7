/*
 * Dialog for viewing and changing the backtest results output folder. The caller sets
 * ResultsFolder before showing it; Load copies that value into the text box, the browse button can
 * replace the box text, and the set button writes the box back and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MT4BackTester
{
	public class frmMT4Settings : Form
	{
		private int _InstallNumber = 0;
		private IContainer components;
		private System.Windows.Forms.TextBox txtResultsFolder;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnResultsFolder;
		private FolderBrowserDialog fbdOutput;
		private System.Windows.Forms.Label label3;
		private string _ResultsFolder;

		public int InstallNumber {
			set { this._InstallNumber = value; }
		}
		public string ResultsFolder {
			get { return _ResultsFolder; }
			set { this._ResultsFolder = value; }
		}


		public frmMT4Settings()
		{
			this.InitializeComponent();

			this.Text = "MT4 フォルダ詳細設定画面";
		}

		private void frmMT4Settings_Load(object sender, EventArgs e)
		{
			txtResultsFolder.Text = this._ResultsFolder;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Only this button saves the text; closing the window any other way leaves
			// ResultsFolder unchanged.
			this.ResultsFolder = txtResultsFolder.Text;
			this.Close();
		}

		private void btnResultsFolder_Click(object sender, EventArgs e)
		{
			this.fbdOutput.Description = "MetaTrader4バックテスト結果出力フォルダ選択";
			// Opens the picker at whatever path is currently typed, even if it has not been saved
			// yet.
			this.fbdOutput.SelectedPath = txtResultsFolder.Text;
			this.fbdOutput.ShowNewFolderButton = true;
			if (this.fbdOutput.ShowDialog() == DialogResult.OK) {
				txtResultsFolder.Text = this.fbdOutput.SelectedPath;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtResultsFolder = new TextBox();
			this.label2 = new Label();
			this.btnClose = new Button();
			this.btnResultsFolder = new Button();
			this.fbdOutput = new FolderBrowserDialog();
			this.label3 = new Label();
			this.SuspendLayout();

			//txtResultsFolder
			this.txtResultsFolder.Location = new System.Drawing.Point(26, 78);
			this.txtResultsFolder.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.txtResultsFolder.Name = "txtResultsFolder";
			this.txtResultsFolder.Size = new System.Drawing.Size(477, 25);
			this.txtResultsFolder.TabIndex = 16;
			//label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 18);
			this.label2.TabIndex = 15;
			this.label2.Text = "結果出力先";
			//btnResultsFolder
			this.btnResultsFolder.Location = new System.Drawing.Point(351, 122);
			this.btnResultsFolder.Name = "btnResultsFolder";
			this.btnResultsFolder.Size = new System.Drawing.Size(71, 34);
			this.btnResultsFolder.TabIndex = 17;
			this.btnResultsFolder.Text = "参照";
			this.btnResultsFolder.UseVisualStyleBackColor = true;
			this.btnResultsFolder.Click += new EventHandler(this.btnResultsFolder_Click);
			//btnClose
			this.btnClose.Location = new System.Drawing.Point(432, 122);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(71, 34);
			this.btnClose.TabIndex = 18;
			this.btnClose.Text = "設定";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			//label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(23, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(292, 18);
			this.label3.TabIndex = 20;
			this.label3.Text = "指定されたフォルダに結果を出力します、";
			//frmMT4Settings
			this.AutoScaleDimensions = new System.Drawing.SizeF(10, 18);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 171);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnResultsFolder);
			this.Controls.Add(this.txtResultsFolder);
			this.Controls.Add(this.label2);
			this.Name = "frmMT4Settings";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "frmMT4Settings";
			this.Load += new EventHandler(this.frmMT4Settings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
