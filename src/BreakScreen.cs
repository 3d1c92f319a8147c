using System;
using System.Windows.Forms;
using WMPLib;

namespace Relaxer
{
    public partial class BreakScreen : Form
    {
        public delegate void EndDelagate();//create the delegate for ending a break

        public int length;//the start sound's length in milliseconds, read by the BreakTimer
        private BreakTimer breakTimer;
        private WindowsMediaPlayer soundPlayer = new WindowsMediaPlayer();
        private WindowsMediaPlayer musicPlayer = new WindowsMediaPlayer();

        /// <summary>
        /// default constructor for the break screen
        /// </summary>
        public BreakScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// event to start the break's own timer when the screen opens
        /// </summary>
        private void BreakScreen_Load(object sender, EventArgs e)
        {
            breakTimer = new BreakTimer(Settings.getInstance().getBreakDuration(), this);
            breakTimer.Start();
        }

        /// <summary>
        /// Called from the breakTimer thread to play the start sound, if it is enabled
        /// </summary>
        public void playSound()
        {
            if (Settings.getInstance().getStartSoundEnabled() == true)
            {
                soundPlayer.URL = Settings.getInstance().getStartSound();
                length = (int)(soundPlayer.currentMedia.duration * 1000);
            }
        }

        /// <summary>
        /// Called from the breakTimer thread to play the music, if it is enabled
        /// </summary>
        public void playMusic()
        {
            if (Settings.getInstance().getMusicEnabled() == true)
            {
                musicPlayer.URL = Settings.getInstance().getMusicFile();
            }
        }

        /// <summary>
        /// Called from the breakTimer thread when the break is over, using threading insanity
        /// </summary>
        public void endBreak()
        {
            // The screen may only be closed on the thread that created it, so this re-enters on
            // that thread.
            if (this.InvokeRequired)
            {
                EndDelagate ed = new EndDelagate(this.endBreak);
                Invoke(ed);
            }
            else
            {
                musicPlayer.controls.stop();
                if (Settings.getInstance().getStopSoundEnabled() == true)
                {
                    soundPlayer.URL = Settings.getInstance().getStopSound();
                }
                this.Close();
            }
        }

        /// <summary>
        /// event to stop this break and have the work timer bring it back in 5 minutes
        /// </summary>
        private void postponeButton_Click(object sender, EventArgs e)
        {
            breakTimer.Stop();
            musicPlayer.controls.stop();
            ((Relaxer)this.Owner).postponeBreak(5);//in minutes
            this.Close();
        }
    }
}
