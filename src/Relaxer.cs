using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

namespace Relaxer
{
    public partial class Relaxer : Form
    {
        public delegate void StartDelagate();//create the delegate for begining a break
        public delegate void PostponeDelagate(int timeout);//create the delegate for postponing a break

        /// <summary>
        /// default constructor for the main program
        /// </summary>
        public Relaxer()
        {
          // InitializeComponent must run first, because every control touched below is created
          // there and the CheckedChanged handlers are wired there too.
          InitializeComponent();
          
          
          //Check to see if the timer is enabled, and start it if it is
          if(Settings.getInstance().getEnabled() == true)
          {
              // Setting Checked fires enableCheckbox_CheckedChanged, which writes the same value
              // back into Settings. Only a change from false to true fires it, so a disabled
              // setting leaves the box untouched.
              enableCheckbox.Checked = true;
              // The work duration is in seconds, and the timer is handed this form so it can call
              // startBreak and postponeBreak later. When the setting is off, timer stays null
              // until a save turns it on.
              timer = new WorkTimer(Settings.getInstance().getWorkDuration(), this);
              timer.Start();
          }

          //Check to see if we are starting at startup, and if we are, make that checkbox check
          if (Settings.getInstance().getStartup() == true)
          {
              // This fires startupCheckbox_CheckedChanged, which opens the LocalMachine Run key
              // for writing and rewrites the startup entry on every launch that has startup
              // enabled.
              startupCheckbox.Checked = true;
          }

          //Check to see if music is enabled, and if it is, check it
          if (Settings.getInstance().getMusicEnabled() == true)
          {
              musicCheckbox.Checked = true;
              musicTextbox.Text = Settings.getInstance().getMusicFile();
          }

          //Check to see if start sound is enabled, and if it is, check it
          if (Settings.getInstance().getStartSoundEnabled() == true)
          {
              startCheckbox.Checked = true;
              // Stored sound paths that begin with "sounds" are treated as relative to the install
              // folder. They are rewritten as absolute paths and saved at once, so the rewrite
              // happens only once.
              if (Settings.getInstance().getStartSound().StartsWith("sounds") == true)//legacy patch... deal with filenames that look relative
              {
                  Settings.getInstance().setStartSound(Application.StartupPath + "\\" + Settings.getInstance().getStartSound());
                  Settings.getInstance().save();
              }
              startTextbox.Text = (Settings.getInstance().getStartSound());
          }

          //Check to see if stop sound is enabled, and if it is, check it
          if (Settings.getInstance().getStopSoundEnabled() == true)
          {
              stopCheckbox.Checked = true;
              // This is the same relative-path rewrite as for the start sound, applied to the stop
              // sound.
              if (Settings.getInstance().getStopSound().StartsWith("sounds") == true)//legacy patch... deal with filenames that look relative
              {
                  Settings.getInstance().setStopSound(Application.StartupPath + "\\" + Settings.getInstance().getStopSound());
                  Settings.getInstance().save();
              }
              stopTextbox.Text = (Settings.getInstance().getStopSound());
          }

          //fill the break duration box with the correct value and select the correct unit
          if (Settings.getInstance().getBreakDuration() < 60 || Settings.getInstance().getBreakDuration() % 60 != 0)
          {
              durationTextbox.Text = (Settings.getInstance().getBreakDuration()).ToString();
              durationCombobox.SelectedIndex = 0; 
          }
          else if (Settings.getInstance().getBreakDuration() < 3600 || Settings.getInstance().getBreakDuration() % 3600 != 0)
          {
              durationTextbox.Text = (Settings.getInstance().getBreakDuration() / 60).ToString();
              durationCombobox.SelectedIndex = 1;
          }
          else
          {
              durationTextbox.Text = (Settings.getInstance().getBreakDuration() / 3600).ToString();
              durationCombobox.SelectedIndex = 2;
          }

          //fill the work duration box with the correct value and select the correct unit
          if (Settings.getInstance().getWorkDuration() < 60 || Settings.getInstance().getWorkDuration() % 60 != 0)
          {
              frequencyTextbox.Text = (Settings.getInstance().getWorkDuration()).ToString();
              frequencyCombobox.SelectedIndex = 0;
          }
          else if (Settings.getInstance().getWorkDuration() < 3600 || Settings.getInstance().getWorkDuration() % 3600 != 0)
          {
              frequencyTextbox.Text = (Settings.getInstance().getWorkDuration() / 60).ToString();
              frequencyCombobox.SelectedIndex = 1;

          }
          else
          {
              frequencyTextbox.Text = (Settings.getInstance().getWorkDuration() / 3600).ToString();
              frequencyCombobox.SelectedIndex = 2;
          }
          
          
          
        }

        /// <summary>
        /// event for closing the program on demand
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e)
        {

            if (timer != null)//stop the timer if its fully qualified
            {
                timer.Stop();  
            }
            Application.Exit();//quit the program

        }

        #region Tray functions

        /// <summary>
        /// event for formclosing to reduce to tray on regular close, but close on such ea appcall
        /// </summary>
        private void Relaxer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window's close box only hides the form, so the app keeps running in the tray.
            // Only Application.Exit reaches here with ApplicationExitCall, and that lets the close
            // go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            else if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// event to handle double click, to make the program visible to the user
        /// </summary>
        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();//Get back the form
            WindowState = FormWindowState.Normal;//show the form
            ShowInTaskbar = true;//put it in the taskbar
        }
        #endregion

        #region Form Events
        /// <summary>
        /// event to enable or diable the timer
        /// </summary>
        private void enableCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // This only records the choice. The running timer is started or stopped in
            // saveButton_Click, not here.
            if (enableCheckbox.Checked == true)//if it becomes checked after once unchecking
            {
                Settings.getInstance().setEnabled(true);
               
            }
            else//if it becomes unchecked after once checking
            {
                Settings.getInstance().setEnabled(false);
              
            }
        }

        /// <summary>
        /// event to launch the home page
        /// </summary>
        private void visitTelromexButton_Click(object sender, EventArgs e)
        {
                Process.Start("http://www.relaxhome.example");
        }


        /// <summary>
        /// event to start a break on demand and then suspend the app until the break is over
        /// </summary>
        private void takeBreakButton_Click(object sender, EventArgs e)
        {
            // The form is hidden before the modal break screen opens. ShowDialog blocks this
            // handler until the break screen closes.
            this.Hide();//make the form disappear
            BreakScreen breakDialog = new BreakScreen();//initialize the break screen
            breakDialog.ShowDialog(this);//make the break screen pop up, as a diaog
        }


        /// <summary>
        /// event to open the music page
        /// </summary>
        private void getMusicButton_Click(object sender, EventArgs e)
        {
           Process.Start("http://www.relaxhome.example/music.html");
        }
        #endregion


        /// <summary>
        /// Event to disable other controls when certain settings aren't checked
        /// </summary>
        private void Relaxer_Load(object sender, EventArgs e)
        {
            
            // CheckedChanged fires only on a change. Boxes left unchecked by the constructor never
            // ran their handlers, so their related controls are disabled here, after construction.
            if (startCheckbox.Checked == false)
            {
                startTextbox.Enabled = false;
                browseStartButton.Enabled = false;
            }
            if (musicCheckbox.Checked == false)
            {
                musicTextbox.Enabled = false;
                browseMusicButton.Enabled = false;
            }
            if (stopCheckbox.Checked == false)
            {
                stopTextbox.Enabled = false;
                browseStopButton.Enabled = false;
            }
        }

        /// <summary>
        /// Event to enable or diable the startup sound
        /// </summary>
        private void startCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            
            // This both updates Settings and enables the related controls, so it runs once at
            // startup when the constructor checks the box.
            if (startCheckbox.Checked == false)
            {
                Settings.getInstance().setStartSoundEnabled(false);
                startTextbox.Enabled = false;
                browseStartButton.Enabled = false;
            }
            else
            {
                Settings.getInstance().setStartSoundEnabled(true);
                startTextbox.Enabled = true;
                browseStartButton.Enabled = true;
            }
            
        }

        /// <summary>
        /// Event to enable or diable the break music
        /// </summary>
        private void musicCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            
            if (musicCheckbox.Checked == false)
            {
                Settings.getInstance().setMusicEnabled(false);
                musicTextbox.Enabled = false;
                browseMusicButton.Enabled = false;
            }
            else
            {
                Settings.getInstance().setMusicEnabled(true);
                musicTextbox.Enabled = true;
                browseMusicButton.Enabled = true;
            }
           
        }

        /// <summary>
        /// Event to enable or diable the stop sound
        /// </summary>
        private void stopCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (stopCheckbox.Checked == false)
            {
                Settings.getInstance().setStopSoundEnabled(false);
                stopTextbox.Enabled = false;
                browseStopButton.Enabled = false;
            }
            else
            {
                Settings.getInstance().setStopSoundEnabled(true);
                stopTextbox.Enabled = true;
                browseStopButton.Enabled = true;
            }
            
        }


        /// <summary>
        /// Called from the workTimer thread to start a break, using threading insanity
        /// </summary>
        public void startBreak()
        {
            // The timer calls this from another thread, and WinForms controls may only be touched
            // on the thread that created them. Invoke re-enters this method on the UI thread and
            // blocks the calling thread until the modal break screen closes.
            if (this.InvokeRequired)
            {
                StartDelagate sd = new StartDelagate(this.startBreak);
                Invoke(sd);
            }
            else
            {
                this.Hide();//make the form disappear
                BreakScreen breakDialog = new BreakScreen();//initialize the break screen
                breakDialog.ShowDialog(this);//make the break screen pop up, as a dialog
            }
            
        }

        /// <summary>
        /// Called from the breakScreen to postpone a break, using threading insanity
        /// </summary>
        public void postponeBreak(int timeout)
        {
            // This is marshalled to the UI thread like startBreak. The timeout is passed through
            // unchanged to WorkTimer.setTimer. timer is null when the setting was off at start and
            // no save turned it on; then there is no work timer to bring the break back.
            if (this.InvokeRequired)
            {
                PostponeDelagate pd = new PostponeDelagate(this.postponeBreak);
                Invoke(pd, timeout);
            }
            else if (timer != null)
            {
                timer.setTimer(timeout);
            }
            

        }
        /// <summary>
        /// Our running on windows startup function sets the value of the registry
        /// based on its checks
        /// </summary>
        private void startupCheckbox_CheckedChanged(object sender, EventArgs e)
        {

            // This writes under HKLM, so the process needs rights to write that key; without them
            // the user is told and the entry stays as it was.
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (startupCheckbox.Checked== true)//if it becomes checked after once unchecking
                {
                    Settings.getInstance().setStartup(true);//save this setting
                   rk.SetValue("Relaxer",Application.StartupPath+ "\\Relaxer.exe");//set the registry
                }
                else//if it becomes unchecked after once checking
                {
                    Settings.getInstance().setStartup(false);//save this setting
                    // Unchecking writes an empty value under the same name instead of deleting the
                    // entry.
                    rk.SetValue("Relaxer", "");//clear the registry value
                }
                rk.Close();
            }
            catch (Exception ex) when (ex is System.Security.SecurityException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Start at windows startup needs administrator rights; the startup entry was not changed.");
            }
        }

        /// <summary>
        /// Event to trigger the about dialog
        /// </summary>
        private void aboutButton_Click(object sender, EventArgs e)
        {
            About aboutDialog = new About();//create the about dialog
            aboutDialog.ShowDialog(this);//show it as a dialog
        }
        /// <summary>
        /// trigger saving the settings to the class
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            //convert all the setting before saving them
            int number;
            if (int.TryParse(frequencyTextbox.Text, out number) == false || int.TryParse(durationTextbox.Text, out number) == false)
            {
                MessageBox.Show(this, "Please enter both durations as whole numbers.");
                return;
            }
            if (frequencyCombobox.SelectedIndex == 0)
            {
                Settings.getInstance().setWorkDuration(Convert.ToInt32(frequencyTextbox.Text));
            }
            else if (frequencyCombobox.SelectedIndex == 1)
            {
                Settings.getInstance().setWorkDuration(Convert.ToInt32(frequencyTextbox.Text)*60);
            }
            else if (frequencyCombobox.SelectedIndex == 2)
            {
                Settings.getInstance().setWorkDuration(Convert.ToInt32(frequencyTextbox.Text) * 3600);
            }

            // The multipliers follow the same rule as above. For example, 1 with "hours" is stored
            // as 3600.
            if (durationCombobox.SelectedIndex == 0)
            {
                Settings.getInstance().setBreakDuration(Convert.ToInt32(durationTextbox.Text));
            }
            else if (durationCombobox.SelectedIndex == 1)
            {
                Settings.getInstance().setBreakDuration(Convert.ToInt32(durationTextbox.Text) * 60);
            }
            else if (durationCombobox.SelectedIndex == 2)
            {
                Settings.getInstance().setBreakDuration(Convert.ToInt32(durationTextbox.Text) * 3600);
            }

            // These values are written even when a feature is unchecked, so a path typed into a
            // disabled box is still kept.
            Settings.getInstance().setMusicEnabled(musicCheckbox.Checked);//is the checkbox checked?
            Settings.getInstance().setMusicFile(musicTextbox.Text);//what is the file path in the textbox
            Settings.getInstance().setStartSoundEnabled(startCheckbox.Checked);//is the startsound checked?
            Settings.getInstance().setStartSound(startTextbox.Text);//what is the path of that file
            Settings.getInstance().setStopSoundEnabled(stopCheckbox.Checked);//is the stop sound checked?
            Settings.getInstance().setStopSound(stopTextbox.Text);//what's the path of that sound file
            Settings.getInstance().setEnabled(enableCheckbox.Checked);//is the form enabled
            Settings.getInstance().setStartup(startupCheckbox.Checked);// our the app set to startup
            // The timer is rebuilt only after this save, so it reads the new work duration from
            // Settings.
            Settings.getInstance().save();//save the settings
            this.Hide();//hide the form after a succesful save for subsequent taskbar activities
            // The old timer is stopped before it is replaced, so only one timer can fire breaks at
            // a time.
            if (Settings.getInstance().getEnabled() == true)//a jury rigged timer manager in the event of save trigger
            {//stop and restart the timer
                if (timer != null)
                {
                    timer.Stop();
                }
                timer = new WorkTimer(Settings.getInstance().getWorkDuration(),this);
                timer.Start();
            }
            else
            {//if its off, just stop it
                if (timer != null)
                {
                    timer.Stop();
                }
            }
        }
        /// <summary>
        /// Launch FileDialog to browse for start sounds
        /// </summary>
        private void browseStartButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog startSound = new OpenFileDialog();
            // The filter has two entries, each written as a label|pattern pair and separated by
            // '|'.
            startSound.Filter = "MP3(*.mp3)|*.mp3| Widows File (*.wma)|*.wma";//audio file filters
            if (startSound.ShowDialog(this) == DialogResult.OK)
            {
                startTextbox.Text = startSound.FileName;//pass filename into textbox on save/choose
            }

        }
        /// <summary>
        /// Launch FileDialog to browse for music sounds
        /// </summary>
        private void browseMusicButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog music = new OpenFileDialog();
            music.Filter = "MP3(*.mp3)|*.mp3| Widows File (*.wma)|*.wma";//audio file filters
            if (music.ShowDialog(this) == DialogResult.OK)
            {
                musicTextbox.Text = music.FileName;//pass filename into textbox on save/choose
            }
        }
        /// <summary>
        /// Launch FileDialog to browse for stop sounds
        /// </summary>
        private void browseStopButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog stopSound = new OpenFileDialog();
            stopSound.Filter = "MP3(*.mp3)|*.mp3| Widows File (*.wma)|*.wma";//audio file filters
            if (stopSound.ShowDialog(this) == DialogResult.OK)
            {
                stopTextbox.Text = stopSound.FileName;//pass filename into textbox on save/choose
            }
        }

        #region Tray Menu Functions
        /// <summary>
        /// Event to trigger the window for preferences when clicked on the tray menu
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();//Get back the form
            WindowState = FormWindowState.Normal;//show the form
            ShowInTaskbar = true;//put it in the taskbar
        }
        /// <summary>
        /// Event to trigger the about window when clicked on the tray menu
        /// </summary>
        private void aboutRelaxerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog(this);//show it as a dialog
        }
        /// <summary>
        /// Event to trigger a break when clicked from the tray menu
        /// </summary>

        private void justTakeItEasyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This goes through startBreak so the tray path matches the timer path. Here it is
            // already on the UI thread, so the dialog opens directly.
            startBreak();
        }
        /// <summary>
        /// Event to launch a browser for the home page when clicked from the tray menu
        /// </summary>
        private void visitTelromexcomToolStripMenuItem_Click(object sender, EventArgs e)
        {
                Process.Start("http://www.relaxhome.example");
        }
        /// <summary>
        /// Event to quit the program when clicked in the tray menu
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The timer is stopped before Application.Exit. FormClosing lets the exit through
            // because its reason is ApplicationExitCall.
            if (timer != null)
            {
                timer.Stop();
            }
            Application.Exit();
        }
        #endregion

        /// <summary>
        /// Evend to open url for home page
        /// </summary>
        private void telromexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.relaxhome.example");
        }
        /// <summary>
        /// event to open the music page
        /// </summary>
        private void meditativeMusicLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.relaxhome.example/music.html");
        }

    }
}
