/*
 * Checks how the main window loads and saves MT4BackTester.ini. With no file, the window shows its
 * designer defaults. An ini read at start must be written back line for line when the window
 * closes, so any field the window drops or reformats fails the round trip.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MT4BackTester.Tests
{
    public class StartAndSettingsTests
    {
        [Fact]
        public void Start_WithoutIni_ShowsDesignerDefaults()
        {
            Session.Run(s =>
            {
                s.Open();
                Assert.Equal("Current", Session.Find<ComboBox>(s.Main, "cboSpread").Text);
                Assert.True(Session.Find<RadioButton>(s.Main, "rdoEveryTick").Checked);
                Assert.True(Session.Find<CheckBox>(s.Main, "chkDateEnable").Checked);
                Assert.Empty(Session.Find<ListBox>(s.Main, "lstEA").Items);
            });
        }

        [Fact]
        public void Settings_WrittenOnClose_AreRestoredAtStart()
        {
            Session.Run(s =>
            {
                string data = s.NewDataFolder();
                // An extra Bounce.ex4 sits beside the copied EAs, so the saved EA line must stay
                // "RsiBounce," and must not pick up Bounce as well.
                File.WriteAllText(Path.Combine(data, "MQL4", "Experts", "Bounce.ex4"), "");
                // The period "M1 " keeps its trailing space, and indexes 3, 5 and 16 are moved off
                // Ini's defaults so each of them is round-tripped too.
                string[] ini = Session.Ini("GBPJPY,EURJPY,USDJPY,", "M15,M5,M1 ,", "RsiBounce,", s.NewFolder("results"), data);
                ini[3] = "1";
                ini[5] = "false";
                ini[16] = "10";
                s.Open(ini);
                // With index 5 set to false, the from-date picker starts disabled.
                Assert.False(Session.Find<DateTimePicker>(s.Main, "dtpDateFrom").Enabled);
                s.Main.Close();
                Assert.Equal(ini, File.ReadAllLines("MT4BackTester.ini"));
            });
        }
    }
}
