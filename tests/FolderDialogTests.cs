/*
 * Checks the two folder dialogs opened from the main window. Choose fills the dialog's
 * txtResultsFolder box and presses btnClose once Session's timer finds the dialog open. A chosen
 * results folder must reach the ini when the window closes, and a chosen data folder must fill the
 * EA list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MT4BackTester.Tests
{
    public class FolderDialogTests
    {
        static void Choose(Session s, string folder)
        {
            s.Dialog = f =>
            {
                Session.Find<TextBox>(f, "txtResultsFolder").Text = folder;
                Session.Click(f, "btnClose");
            };
        }

        [Fact]
        public void ResultsFolder_ChosenInItsDialog_IsSaved()
        {
            Session.Run(s =>
            {
                string results = s.NewFolder("results");
                s.Open();
                Choose(s, results);
                Session.Click(s.Main, "btnSetting1");
                s.Main.Close();
                // Index 17 of the ini holds the results folder, written when the main window
                // closes.
                Assert.Equal(results, File.ReadAllLines("MT4BackTester.ini")[17]);
            });
        }

        [Fact]
        public void DataFolder_ChosenInItsDialog_FillsEAList()
        {
            Session.Run(s =>
            {
                string data = s.NewDataFolder();
                s.Open(Session.Ini("USDJPY,", "M5,", "", "", ""));
                Choose(s, data);
                Session.Click(s.Main, "btnDataFolder");
                // The list shows EA names without extensions, read from the data folder's
                // MQL4/Experts; the sort makes the check ignore their order.
                Assert.Equal(new[] { "MACross", "RsiBounce" }, Session.Find<ListBox>(s.Main, "lstEA").Items.Cast<string>().OrderBy(ea => ea));
            });
        }
    }
}
