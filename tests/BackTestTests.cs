/*
 * Drives the main window's back-test button through Session, then checks what reaches disk and
 * which message boxes appear. A full run must write one settings file per EA and period under the
 * data folder's tester\MT4BackTester, and one .htm report per run in the results folder. Each
 * invalid input must stop the run before any tester folder exists. Cancelling must stop further
 * runs and must not wait for a terminal that is still running.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace MT4BackTester.Tests
{
    public class BackTestTests
    {
        [Fact]
        public void BackTest_TwoEAsOnePairTwoPeriods_RunsFourTests()
        {
            Session.Run(s =>
            {
                string results = s.NewFolder("results"), data = s.NewDataFolder();
                // Pairs, periods and EAs are comma-terminated lists; two EAs by one pair by two
                // periods gives 2×1×2 = 4 runs.
                s.Open(Session.Ini("USDJPY,", "M15,M5,", "MACross,RsiBounce,", results, data));
                Session.Click(s.Main, "btnBackTest");

                Assert.Equal(new[] { "すべてのバックテストが終了しました。" }, s.Messages);
                string tester = Path.Combine(data, "tester", "MT4BackTester");
                Assert.Equal(4, Directory.GetFiles(tester).Length);
                foreach (string ea in new[] { "MACross", "RsiBounce" })
                {
                    foreach (string period in new[] { "M5", "M15" })
                    {
                        // Each run's files are named EA_SYMBOLPERIOD, e.g. MACross_USDJPYM5.txt
                        // with its report at results\MACross_USDJPYM5.htm, and the report is
                        // checked for that run's period in a table cell.
                        string name = ea + "_USDJPY" + period;
                        string[] settings = File.ReadAllLines(Path.Combine(tester, name + ".txt"));
                        Assert.Contains("TestExpert=" + ea, settings);
                        Assert.Contains("TestSymbol=USDJPY", settings);
                        Assert.Contains("TestPeriod=" + period, settings);
                        Assert.Contains("TestFromDate=2012.03.01", settings);
                        Assert.Contains("TestToDate=2012.06.30", settings);
                        Assert.Contains("TestReport=" + results + "\\" + name, settings);
                        Assert.Contains("<td>" + period + "</td>", File.ReadAllText(Path.Combine(results, name + ".htm")));
                    }
                }
            });
        }

        [Theory]
        [InlineData(0, "", "MT4のインストールフォルダ1を選択してください。")]
        [InlineData(9, "", "バックテスト対象のEAを選択してください。リストにEAが表示されない場合、MT4のインストールフォルダを確認してください。")]
        [InlineData(1, "", "通貨ペアを選択してください。")]
        [InlineData(2, "", "時間を選択してください。")]
        [InlineData(16, "2pips", "スプレッドにはCurrentまたは数値を入力してください")]
        public void BackTest_MissingInput_ShowsItsMessageAndWritesNothing(int line, string value, string message)
        {
            Session.Run(s =>
            {
                string data = s.NewDataFolder();
                string[] ini = Session.Ini("USDJPY,", "M5,", "MACross,", s.NewFolder("results"), data);
                // In the ini, index 0 is the install folder, 1 the pairs, 2 the periods, 9 the EAs
                // and 16 the spread; blanking one, or setting the spread to 2pips, must show only
                // its own message.
                ini[line] = value;
                s.Open(ini);
                Session.Click(s.Main, "btnBackTest");

                Assert.Equal(new[] { message }, s.Messages);
                // No tester folder means no settings file was written for any run.
                Assert.False(Directory.Exists(Path.Combine(data, "tester")));
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BackTest_CancelledOrClosedWhileRunning_StopsBetweenRuns(bool closeWindow)
        {
            Session.Run(s =>
            {
                string results = s.NewFolder("results");
                s.Open(Session.Ini("GBPJPY,EURJPY,USDJPY,", "M15,M5,", "MACross,", results, s.NewDataFolder()));
                s.Dialog = f =>
                {
                    // Waits until at least one report exists, so the cancel arrives between runs
                    // rather than before the first; Session's timer calls this every 100 ms while
                    // the dialog is open.
                    if (!(f is ProgressForm) || Directory.GetFiles(results).Length == 0) return;
                    if (closeWindow) f.Close();
                    else Session.Click(f, "btnCancel");
                };
                Session.Click(s.Main, "btnBackTest");

                Assert.Equal(new[] { "実行を中止しました。" }, s.Messages);
                int reports = Directory.GetFiles(results).Length;
                // 3 pairs × 2 periods = 6 runs, so 1 to 5 reports means the run stopped partway.
                Assert.InRange(reports, 1, 5);
                // Waiting 1.5 s and recounting checks that no run kept writing reports after the
                // message appeared.
                Thread.Sleep(1500);
                Assert.Equal(reports, Directory.GetFiles(results).Length);
            });
        }

        [Fact]
        public void BackTest_CancelledWhileTerminalRuns_DoesNotWaitForIt()
        {
            Session.Run(s =>
            {
                string install = s.NewFolder("slow"), terminal = Path.Combine(install, "terminal.exe");
                // The terminal here is a shell script that sleeps 5 s, so the run cannot finish by
                // itself within the 4 s allowed below.
                File.WriteAllText(terminal, "#!/bin/sh\nsleep 5\n");
                Process.Start("chmod", "+x " + terminal).WaitForExit();
                string[] ini = Session.Ini("USDJPY,", "M15,M5,", "MACross,", s.NewFolder("results"), s.NewDataFolder());
                ini[0] = install;
                s.Open(ini);
                s.Dialog = f => { if (f is ProgressForm) Session.Click(f, "btnCancel"); };
                Stopwatch watch = Stopwatch.StartNew();
                Session.Click(s.Main, "btnBackTest");

                Assert.Equal(new[] { "実行を中止しました。" }, s.Messages);
                // Finishing in under 4 s shows that the cancel returned without waiting for the 5
                // s terminal to exit.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 4000);
            });
        }
    }
}
