// Stand-in for Windows Media Player's object model (WMPLib), which needs COM and a sound device.
// It plays nothing: it writes a line to standard output naming each file that it starts and stops.
// An mp3's duration is read from the file with NLayer; any other file, or a missing one, lasts 0.
using System;
using System.IO;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        private string url = "";
        public Controls controls;
        public Media currentMedia;

        public WindowsMediaPlayer()
        {
            controls = new Controls(this);
        }

        /// <summary>
        /// Setting the URL starts playing that file
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                currentMedia = new Media(value);
                Console.WriteLine("WMPLib stand-in: playing " + value);
            }
        }
    }

    public class Controls
    {
        private WindowsMediaPlayer player;

        public Controls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void stop()
        {
            if (player.URL != "")
            {
                Console.WriteLine("WMPLib stand-in: stopped " + player.URL);
            }
        }
    }

    public class Media
    {
        private string path;

        public Media(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The length in seconds
        /// </summary>
        public double duration
        {
            get
            {
                if (!path.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase) || !File.Exists(path))
                {
                    return 0;
                }
                using (NLayer.MpegFile file = new NLayer.MpegFile(path))
                {
                    return file.Duration.TotalSeconds;
                }
            }
        }
    }
}
