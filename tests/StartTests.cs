/*
 * Checks that the window's startup checkbox sets and empties the program's Run value under
 * HKEY_LOCAL_MACHINE. Also checks that the close box only hides the window, while Exit disposes it
 * and ends the work timer's thread.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Relaxer.Tests
{
    public class StartTests
    {
        [Fact]
        public void startupCheckboxWritesTheRunValueThenEmptiesIt()
        {
            TestSupport.freshSettings();
            Settings.getInstance().setEnabled(false);
            using (Relaxer form = new Relaxer())
            {
                CheckBox startup = TestSupport.field<CheckBox>(form, "startupCheckbox");
                // GetValue reads the key's current value each time, so it sees what the checkbox
                // writes.
                RegistryKey run = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

                startup.Checked = true;
                Assert.Equal(Application.StartupPath + "\\Relaxer.exe", run.GetValue("Relaxer"));
                Assert.True(Settings.getInstance().getStartup());

                startup.Checked = false;
                // Unchecking is expected to leave the value in place but empty.
                Assert.Equal("", run.GetValue("Relaxer"));
                Assert.False(Settings.getInstance().getStartup());
            }
        }

        [Fact]
        public void closeBoxHidesTheWindowAndQuitEndsIt()
        {
            TestSupport.freshSettings();
            Relaxer form = new Relaxer();
            form.Show();

            form.Close();
            // Lets the close message be handled before the window's state is checked.
            Application.DoEvents();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);

            TestSupport.field<ToolStripMenuItem>(form, "preferencesToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);

            WorkTimer timer = form.timer;
            TestSupport.field<Button>(form, "exitButton").PerformClick();
            Application.DoEvents();
            Assert.True(form.IsDisposed);
            // The worker thread should have ended by the time Exit returns.
            Assert.False(TestSupport.field<System.Threading.Thread>(timer, "mWorkerThread").IsAlive);
        }
    }
}
