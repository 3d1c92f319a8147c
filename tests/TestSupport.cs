using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test shares Settings' one instance and the forms' thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Relaxer.Tests
{
    static class TestSupport
    {
        public static readonly string folder = Path.Combine(Path.GetTempPath(), "relaxer-tests");

        /// <summary>
        /// points the stored settings at a fresh folder and forgets the loaded instance, so the
        /// next getInstance starts from the defaults
        /// </summary>
        public static void freshSettings()
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            reload();
        }

        /// <summary>
        /// forgets the loaded instance, so the next getInstance reads what was stored
        /// </summary>
        public static void reload()
        {
            typeof(Settings).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// copies the short test sound to a new name, so the stand-in player's lines tell them apart
        /// </summary>
        public static string sound(string name)
        {
            string path = Path.Combine(folder, name);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sound.mp3"), path);
            return path;
        }

        /// <summary>
        /// does the action to the first open form that fits, looking every given milliseconds until
        /// one does
        /// </summary>
        public static System.Windows.Forms.Timer whenOpen(int milliseconds, Func<Form, bool> fits, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = milliseconds;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (fits(open))
                    {
                        timer.Stop();
                        action(open);
                        break;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// runs this thread's window messages, as Application.Run would, until done or the time is up
        /// </summary>
        public static void pumpUntil(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (done() == false && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
