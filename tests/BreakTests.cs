/*
 * Drives the Relaxer window on the test thread and checks breaks through the lines the media
 * player writes to the console, which the constructor redirects into a StringWriter. Each test
 * starts from fresh settings: three copies of one short mp3 under different names, all three
 * sounds enabled, and a 3 second break. The tests expect a click that starts a break to return
 * only once the break screen closes. Timers set up before the click are therefore what act on the
 * open screen. Dispose puts the console back and disposes any forms a failed test left open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Relaxer.Tests
{
    public class BreakTests : IDisposable
    {
        // The stand-in player writes a line for each file that it starts and stops.
        private StringWriter player = new StringWriter();
        /// <summary>
        /// Kept so Dispose can restore the real console.
        /// </summary>
        private TextWriter console = Console.Out;
        /// <summary>
        /// Different file names let each output line be matched to its role.
        /// </summary>
        private string start, music, stop;

        public BreakTests()
        {
            TestSupport.freshSettings();
            start = TestSupport.sound("start.mp3");
            music = TestSupport.sound("music.mp3");
            stop = TestSupport.sound("stop.mp3");
            Settings.getInstance().setStartSoundEnabled(true);
            Settings.getInstance().setStartSound(start);
            Settings.getInstance().setMusicEnabled(true);
            Settings.getInstance().setMusicFile(music);
            Settings.getInstance().setStopSoundEnabled(true);
            Settings.getInstance().setStopSound(stop);
            // A 3 second break keeps each test short.
            Settings.getInstance().setBreakDuration(3);
            Console.SetOut(player);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            // A failed test may leave its break screen open, which would stop the next one.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // The forms are copied into a list first, because disposing a form removes it from
                // OpenForms during the loop.
                open.Dispose();
            }
        }

        private int breaksStarted()
        {
            // One start-sound line per break. Escape is needed because the path contains regex
            // characters such as '.'.
            return Regex.Matches(player.ToString(), "playing " + Regex.Escape(start)).Count;
        }

        private bool isBreakScreen(Form open)
        {
            return open is BreakScreen;
        }

        private void postpone(Form screen)
        {
            // Clicks the break screen's private Postpone button through reflection.
            TestSupport.field<Button>(screen, "postponeButton").PerformClick();
        }

        [Fact]
        public void aBreakTakenNowEndsByItselfWithItsSoundsInOrder()
        {
            // With the work timer off, only the button can start a break, so every recorded line
            // comes from that one break.
            Settings.getInstance().setEnabled(false);
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                string duringStartSound = null;
                // Fires 400 ms into the break, inside the start sound, and takes a copy of the
                // output. It can tick during the click only if that call keeps pumping messages,
                // which this test relies on.
                Timer look = new Timer();
                look.Interval = 400;
                look.Tick += delegate { look.Stop(); duringStartSound = player.ToString(); };
                look.Start();
                Stopwatch watch = Stopwatch.StartNew();
                TestSupport.field<Button>(form, "takeBreakButton").PerformClick();
                watch.Stop();

                // The music waits for the start sound's length.
                Assert.Contains("playing " + start, duringStartSound);
                Assert.DoesNotContain("playing " + music, duringStartSound);

                // A 3 second break with a 1 second start sound: the sound, then 1 second of music.
                Assert.InRange(watch.Elapsed.TotalSeconds, 1.9, 3.5);
                // Music is stopped before the stop sound starts, and the start sound is never
                // stopped. RemoveEmptyEntries drops the empty piece after the final newline.
                Assert.Equal(new string[] {
                    "WMPLib stand-in: playing " + start,
                    "WMPLib stand-in: playing " + music,
                    "WMPLib stand-in: stopped " + music,
                    "WMPLib stand-in: playing " + stop },
                    player.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));

                // A break shorter than the start sound's whole seconds plus one ends after the sound.
                Settings.getInstance().setBreakDuration(1);
                // If the break screen is still open after 6 s, stops its timer and closes it, so
                // the click returns and the range check fails instead of hanging.
                Timer giveUp = TestSupport.whenOpen(6000, isBreakScreen, delegate (Form screen)
                {
                    TestSupport.field<BreakTimer>(screen, "breakTimer").Stop();
                    screen.Close();
                });
                form.Show();
                watch = Stopwatch.StartNew();
                TestSupport.field<Button>(form, "takeBreakButton").PerformClick();
                giveUp.Stop();
                Assert.InRange(watch.Elapsed.TotalSeconds, 0.9, 3);
            }
        }

        [Fact]
        public void theWorkTimerStartsABreakAfterEachWorkDurationSavedInTheWindow()
        {
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                TestSupport.field<TextBox>(form, "frequencyTextbox").Text = "1";
                TestSupport.field<ComboBox>(form, "frequencyCombobox").SelectedIndex = 0;
                TestSupport.field<Button>(form, "saveButton").PerformClick();

                // Unit index 0 means seconds, so breaks come 1 s apart; two should start well
                // within 15 s.
                TestSupport.pumpUntil(() => breaksStarted() == 2, 15);
                // Stopped so no further break begins after the count is read.
                form.timer.Stop();
                Assert.Equal(2, breaksStarted());
                Assert.Contains("playing " + stop, player.ToString());
            }
        }

        [Fact]
        public void postponeClosesTheBreakAndTheWorkTimerBringsItBack()
        {
            // A 60 s break outlasts the test, so only Postpone can close it.
            Settings.getInstance().setBreakDuration(60);
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                // Checks every 1.5 s and clicks Postpone on the first break screen found, so the
                // menu click should return within 1 to 5 s.
                TestSupport.whenOpen(1500, isBreakScreen, postpone);
                Stopwatch watch = Stopwatch.StartNew();
                TestSupport.field<ToolStripMenuItem>(form, "justTakeItEasyToolStripMenuItem").PerformClick();
                Assert.InRange(watch.Elapsed.TotalSeconds, 1, 5);
                Assert.Contains("stopped " + music, player.ToString());
                // Postpone stops the music but plays no stop sound; only endBreak plays that.
                Assert.DoesNotContain("playing " + stop, player.ToString());
                // Postponing by 5 minutes is expected to leave 300 seconds, minus a few already
                // counted down.
                Assert.InRange(TestSupport.field<int>(form.timer, "mPostpone"), 295, 300);

                // The break comes back when the postponement runs out, here cut to its last second.
                Settings.getInstance().setBreakDuration(3);
                // Cuts the remaining postponement to 1 so the break returns within the 5 s wait.
                typeof(WorkTimer).GetField("mPostpone", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form.timer, 1);
                TestSupport.pumpUntil(() => breaksStarted() == 2, 5);
                form.timer.Stop();
                Assert.Equal(2, breaksStarted());
            }

            // With the work timer off nothing brings the break back, and Postpone still closes it.
            Settings.getInstance().setEnabled(false);
            Settings.getInstance().setBreakDuration(60);
            using (Relaxer form = new Relaxer())
            {
                form.Show();
                TestSupport.whenOpen(1500, isBreakScreen, postpone);
                Stopwatch watch = Stopwatch.StartNew();
                TestSupport.field<Button>(form, "takeBreakButton").PerformClick();
                Assert.InRange(watch.Elapsed.TotalSeconds, 1, 5);
                // With the work timer disabled, the window is expected to have no work timer at
                // all.
                Assert.Null(form.timer);
            }
        }
    }
}
