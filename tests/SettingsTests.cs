/*
 * Checks how the Relaxer window shows the stored settings and writes them back. Each test starts
 * from fresh settings, so no file and default values. Saving is proven by dropping the loaded
 * instance and reading the file again. The tests cover the unit each duration is shown in,
 * rejecting a duration that is not a whole number, and rewriting relative sound paths under the
 * program folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Relaxer.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void saveSettingsStoresWhatTheWindowShowsForTheNextStart()
        {
            TestSupport.freshSettings();
            Relaxer form = new Relaxer();
            form.Show();
            TestSupport.field<TextBox>(form, "frequencyTextbox").Text = "2";
            // Unit index 2 means hours, so 2 is stored as 2 × 3600 = 7200 seconds.
            TestSupport.field<ComboBox>(form, "frequencyCombobox").SelectedIndex = 2;
            TestSupport.field<TextBox>(form, "durationTextbox").Text = "45";
            // Unit index 0 means seconds, so 45 stays 45.
            TestSupport.field<ComboBox>(form, "durationCombobox").SelectedIndex = 0;
            TestSupport.field<CheckBox>(form, "musicCheckbox").Checked = true;
            TestSupport.field<TextBox>(form, "musicTextbox").Text = "/my music/calm sea.mp3";
            TestSupport.field<TextBox>(form, "startTextbox").Text = "/my sounds/gong.mp3";
            TestSupport.field<CheckBox>(form, "stopCheckbox").Checked = true;
            TestSupport.field<TextBox>(form, "stopTextbox").Text = "/my sounds/bell.mp3";
            TestSupport.field<CheckBox>(form, "startupCheckbox").Checked = true;
            TestSupport.field<CheckBox>(form, "enableCheckbox").Checked = false;

            TestSupport.field<Button>(form, "saveButton").PerformClick();
            // Saving is expected to hide the window.
            Assert.False(form.Visible);
            form.Dispose();

            // Drops the instance so the values below are read from settings.txt.
            TestSupport.reload();
            Settings stored = Settings.getInstance();
            Assert.Equal(7200, stored.getWorkDuration());
            Assert.Equal(45, stored.getBreakDuration());
            Assert.True(stored.getMusicEnabled());
            Assert.Equal("/my music/calm sea.mp3", stored.getMusicFile());
            // The start sound's box was never ticked, so it stays off even though its path is
            // stored.
            Assert.False(stored.getStartSoundEnabled());
            Assert.Equal("/my sounds/gong.mp3", stored.getStartSound());
            Assert.True(stored.getStopSoundEnabled());
            Assert.Equal("/my sounds/bell.mp3", stored.getStopSound());
            Assert.True(stored.getStartup());
            Assert.False(stored.getEnabled());
        }

        [Fact]
        public void windowShowsEachDurationInItsLargestWholeUnitAndOnlyCheckedBoxesEnabled()
        {
            TestSupport.freshSettings();
            Settings.getInstance().setEnabled(false);
            // 5400 s is 1.5 hours, not a whole number, but it is 90 minutes, so it shows 90 with
            // index 1. 7200 s is exactly 2 hours, index 2.
            Settings.getInstance().setWorkDuration(5400);
            Settings.getInstance().setBreakDuration(7200);
            Settings.getInstance().setStartSoundEnabled(true);
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                Assert.Equal("90", TestSupport.field<TextBox>(form, "frequencyTextbox").Text);
                Assert.Equal(1, TestSupport.field<ComboBox>(form, "frequencyCombobox").SelectedIndex);
                Assert.Equal("2", TestSupport.field<TextBox>(form, "durationTextbox").Text);
                Assert.Equal(2, TestSupport.field<ComboBox>(form, "durationCombobox").SelectedIndex);
                // Only the start sound is enabled, so its controls are on while the music and stop
                // controls are off.
                Assert.True(TestSupport.field<Button>(form, "browseStartButton").Enabled);
                Assert.False(TestSupport.field<TextBox>(form, "musicTextbox").Enabled);
                Assert.False(TestSupport.field<Button>(form, "browseStopButton").Enabled);
            }

            // 45 s is no whole number of minutes, so it stays in seconds, index 0.
            Settings.getInstance().setWorkDuration(45);
            using (Relaxer form = new Relaxer())
            {
                // No Show here: the constructor is expected to fill the fields.
                Assert.Equal("45", TestSupport.field<TextBox>(form, "frequencyTextbox").Text);
                Assert.Equal(0, TestSupport.field<ComboBox>(form, "frequencyCombobox").SelectedIndex);
            }
        }

        [Fact]
        public void saveWithADurationThatIsNoWholeNumberSaysSoAndStoresNothing()
        {
            TestSupport.freshSettings();
            Settings.getInstance().setEnabled(false);
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                // An empty text is no whole number.
                TestSupport.field<TextBox>(form, "durationTextbox").Text = "";
                bool told = false;
                // Any form other than the window is taken to be the message and closed when the
                // timer finds it.
                Timer answer = TestSupport.whenOpen(500, open => open != form, delegate (Form message)
                {
                    told = true;
                    message.Close();
                });
                TestSupport.field<Button>(form, "saveButton").PerformClick();
                // Stopped in case no message appeared, so the timer cannot act later.
                answer.Stop();

                Assert.True(told);
                Assert.True(form.Visible);
                // Nothing was saved, and the window stays open.
                Assert.False(File.Exists(Path.Combine(TestSupport.folder, "Relaxer", "settings.txt")));
            }
        }

        [Fact]
        public void legacySoundPathsAreRewrittenUnderTheProgramFolderAndSaved()
        {
            TestSupport.freshSettings();
            Settings.getInstance().setEnabled(false);
            Settings.getInstance().setStartSoundEnabled(true);
            Settings.getInstance().setStartSound("sounds/start.mp3");
            Settings.getInstance().setStopSoundEnabled(true);
            Settings.getInstance().setStopSound("sounds/stop.mp3");
            using (Relaxer form = new Relaxer())
            {
                // A relative path is expected to get Application.StartupPath and a backslash in
                // front, with the rest left as it is.
                Assert.Equal(Application.StartupPath + "\\sounds/start.mp3", TestSupport.field<TextBox>(form, "startTextbox").Text);
            }

            // Reading the file again proves the rewritten paths were saved, the stop path too, not
            // just shown.
            TestSupport.reload();
            Assert.Equal(Application.StartupPath + "\\sounds/start.mp3", Settings.getInstance().getStartSound());
            Assert.Equal(Application.StartupPath + "\\sounds/stop.mp3", Settings.getInstance().getStopSound());
        }
    }
}
