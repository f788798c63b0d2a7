using System.Diagnostics;

namespace MT4BackTester
{
	/// <summary>
	/// Runs one back test: starts the MT4 terminal with a tester settings file and waits until it
	/// exits. Run is started on its own thread, which counts as busy while the terminal runs.
	/// </summary>
	public class ExecuteMT4
	{
		private string _TerminalPath;
		private string _SettingsFile;

		public ExecuteMT4(string terminalPath, string settingsFile)
		{
			this._TerminalPath = terminalPath;
			this._SettingsFile = settingsFile;
		}

		public void Run()
		{
			ProcessStartInfo psi = new ProcessStartInfo(this._TerminalPath, "\"" + this._SettingsFile + "\"");
			psi.UseShellExecute = false;
			using (Process p = Process.Start(psi)) {
				p.WaitForExit();
			}
		}
	}
}
