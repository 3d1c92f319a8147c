/*
 * Keeps the user's preferences in one shared instance. The first getInstance call builds it with
 * the field defaults, and load then overwrites them from the stored file if there is one. Setters
 * change only the values in memory. Nothing reaches the file until save writes all ten name=value
 * lines, which load reads back by name, so both lists must use the same names.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Relaxer
{
    /// <summary>
    /// The user's stored preferences, one shared instance. They are kept as name=value lines in
    /// Relaxer\settings.txt under the user's application data folder. Durations are in seconds.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Stays null until the first getInstance call. Setting it back to null makes the next call
        /// read the file again.
        /// </summary>
        private static Settings instance;

        private bool enabled = true;
        private bool startup = false;
        /// <summary>
        /// Defaults in seconds: 3600 is one hour of work between breaks, and breakDuration's 300 is
        /// a five minute break.
        /// </summary>
        private int workDuration = 3600;
        private int breakDuration = 300;
        private bool musicEnabled = false;
        private string musicFile = "";
        private bool startSoundEnabled = false;
        private string startSound = "";
        private bool stopSoundEnabled = false;
        private string stopSound = "";

        /// <summary>
        /// the shared instance, loaded from the stored file the first time it is asked for
        /// </summary>
        public static Settings getInstance()
        {
            if (instance == null)
            {
                instance = new Settings();
                // The instance is assigned before load runs, so if load throws partway, later
                // calls still return it with whatever values were set by then.
                instance.load();
            }
            return instance;
        }

        private static string getPath()
        {
            // The Relaxer folder need not exist: load treats that as no file, and save creates it.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Relaxer", "settings.txt");
        }

        /// <summary>
        /// read the stored values, keeping the defaults when nothing is stored yet
        /// </summary>
        private void load()
        {
            if (File.Exists(getPath()) == false)
            {
                // No stored file yet, so every field keeps its initializer value.
                return;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(getPath()))
            {
                // Splits at the first '=', so a value may contain '=' itself: "musicFile=/a=b.mp3"
                // gives the name musicFile and the value /a=b.mp3. A line with no '=', even a
                // blank one, gives -1, and Substring throws.
                int split = line.IndexOf('=');
                // A repeated name keeps its last value; names not read below are ignored.
                values[line.Substring(0, split)] = line.Substring(split + 1);
            }
            // Each of the ten names must be present, or the indexer throws KeyNotFoundException.
            // bool.Parse accepts the True and False that save writes.
            enabled = bool.Parse(values["enabled"]);
            startup = bool.Parse(values["startup"]);
            workDuration = int.Parse(values["workDuration"]);
            breakDuration = int.Parse(values["breakDuration"]);
            musicEnabled = bool.Parse(values["musicEnabled"]);
            musicFile = values["musicFile"];
            startSoundEnabled = bool.Parse(values["startSoundEnabled"]);
            startSound = values["startSound"];
            stopSoundEnabled = bool.Parse(values["stopSoundEnabled"]);
            stopSound = values["stopSound"];
        }

        /// <summary>
        /// write every value to the stored file
        /// </summary>
        public void save()
        {
            // WriteAllLines needs the folder to exist; CreateDirectory does nothing when it
            // already does.
            Directory.CreateDirectory(Path.GetDirectoryName(getPath()));
            // Replaces the whole file, writing bools as True or False and ints as plain numbers,
            // the forms load parses back.
            File.WriteAllLines(getPath(), new string[] {
                "enabled=" + enabled,
                "startup=" + startup,
                "workDuration=" + workDuration,
                "breakDuration=" + breakDuration,
                "musicEnabled=" + musicEnabled,
                "musicFile=" + musicFile,
                "startSoundEnabled=" + startSoundEnabled,
                "startSound=" + startSound,
                "stopSoundEnabled=" + stopSoundEnabled,
                "stopSound=" + stopSound });
        }

        /// <summary>
        /// Plain accessors. Setters do no checking and store nothing until save is called.
        /// </summary>
        public bool getEnabled() { return enabled; }
        public void setEnabled(bool enabled) { this.enabled = enabled; }
        public bool getStartup() { return startup; }
        public void setStartup(bool startup) { this.startup = startup; }
        public int getWorkDuration() { return workDuration; }
        public void setWorkDuration(int workDuration) { this.workDuration = workDuration; }
        public int getBreakDuration() { return breakDuration; }
        public void setBreakDuration(int breakDuration) { this.breakDuration = breakDuration; }
        public bool getMusicEnabled() { return musicEnabled; }
        public void setMusicEnabled(bool musicEnabled) { this.musicEnabled = musicEnabled; }
        public string getMusicFile() { return musicFile; }
        public void setMusicFile(string musicFile) { this.musicFile = musicFile; }
        public bool getStartSoundEnabled() { return startSoundEnabled; }
        public void setStartSoundEnabled(bool startSoundEnabled) { this.startSoundEnabled = startSoundEnabled; }
        public string getStartSound() { return startSound; }
        public void setStartSound(string startSound) { this.startSound = startSound; }
        public bool getStopSoundEnabled() { return stopSoundEnabled; }
        public void setStopSoundEnabled(bool stopSoundEnabled) { this.stopSoundEnabled = stopSoundEnabled; }
        public string getStopSound() { return stopSound; }
        public void setStopSound(string stopSound) { this.stopSound = stopSound; }
    }
}
