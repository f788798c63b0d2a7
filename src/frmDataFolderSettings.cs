namespace MT4BackTester
{
	/// <summary>
	/// MT4のデータフォルダ (MQL4\Experts と tester\ を持つフォルダ) の設定画面. It is
	/// frmMT4Settings with its own title and labels: the chosen folder comes back in ResultsFolder.
	/// </summary>
	public class frmDataFolderSettings : frmMT4Settings
	{
		public frmDataFolderSettings()
		{
			this.Name = "frmDataFolderSettings";
			this.Text = "MT4 データフォルダ設定画面";
			this.Controls["label2"].Text = "データフォルダ";
			this.Controls["label3"].Text = "MQL4\\Experts と tester のあるフォルダです。";
		}
	}
}
