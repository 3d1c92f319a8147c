namespace Relaxer
{
    partial class Relaxer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Relaxer));
            this.exitButton = new System.Windows.Forms.Button();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.frequencyTextbox = new System.Windows.Forms.TextBox();
            this.durationTextbox = new System.Windows.Forms.TextBox();
            this.startupCheckbox = new System.Windows.Forms.CheckBox();
            this.musicTextbox = new System.Windows.Forms.TextBox();
            this.browseMusicButton = new System.Windows.Forms.Button();
            this.musicLabel = new System.Windows.Forms.Label();
            this.musicCheckbox = new System.Windows.Forms.CheckBox();
            this.breakGroupbox = new System.Windows.Forms.GroupBox();
            this.durationCombobox = new System.Windows.Forms.ComboBox();
            this.frequencyCombobox = new System.Windows.Forms.ComboBox();
            this.takeBreakButton = new System.Windows.Forms.Button();
            this.musicGroupbox = new System.Windows.Forms.GroupBox();
            this.stopCheckbox = new System.Windows.Forms.CheckBox();
            this.startCheckbox = new System.Windows.Forms.CheckBox();
            this.browseStopButton = new System.Windows.Forms.Button();
            this.browseStartButton = new System.Windows.Forms.Button();
            this.stopTextbox = new System.Windows.Forms.TextBox();
            this.startTextbox = new System.Windows.Forms.TextBox();
            this.stopLabel = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.enableCheckbox = new System.Windows.Forms.CheckBox();
            this.startupGroupbox = new System.Windows.Forms.GroupBox();
            this.otherGroupbox = new System.Windows.Forms.GroupBox();
            this.meditativeMusicLink = new System.Windows.Forms.LinkLabel();
            this.telromexLink = new System.Windows.Forms.LinkLabel();
            this.aboutButton = new System.Windows.Forms.Button();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aboutRelaxerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.justTakeItEasyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitTelromexcomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveButton = new System.Windows.Forms.Button();
            this.breakGroupbox.SuspendLayout();
            this.musicGroupbox.SuspendLayout();
            this.startupGroupbox.SuspendLayout();
            this.otherGroupbox.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(457, 373);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(95, 23);
            this.exitButton.TabIndex = 1;
            this.exitButton.Text = "Quit Program";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(6, 27);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(126, 13);
            this.frequencyLabel.TabIndex = 2;
            this.frequencyLabel.Text = "Duration between breaks";
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(6, 64);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(76, 13);
            this.durationLabel.TabIndex = 3;
            this.durationLabel.Text = "Break duration";
            // 
            // frequencyTextbox
            // 
            this.frequencyTextbox.Location = new System.Drawing.Point(155, 24);
            this.frequencyTextbox.Name = "frequencyTextbox";
            this.frequencyTextbox.Size = new System.Drawing.Size(126, 20);
            this.frequencyTextbox.TabIndex = 4;
            // 
            // durationTextbox
            // 
            this.durationTextbox.Location = new System.Drawing.Point(155, 57);
            this.durationTextbox.Name = "durationTextbox";
            this.durationTextbox.Size = new System.Drawing.Size(126, 20);
            this.durationTextbox.TabIndex = 5;
            // 
            // startupCheckbox
            // 
            this.startupCheckbox.AutoSize = true;
            this.startupCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.startupCheckbox.Location = new System.Drawing.Point(25, 23);
            this.startupCheckbox.Name = "startupCheckbox";
            this.startupCheckbox.Size = new System.Drawing.Size(139, 17);
            this.startupCheckbox.TabIndex = 7;
            this.startupCheckbox.Text = "Start at windows startup";
            this.startupCheckbox.UseVisualStyleBackColor = true;
            this.startupCheckbox.CheckedChanged += new System.EventHandler(this.startupCheckbox_CheckedChanged);
            // 
            // musicTextbox
            // 
            this.musicTextbox.Location = new System.Drawing.Point(180, 79);
            this.musicTextbox.Name = "musicTextbox";
            this.musicTextbox.Size = new System.Drawing.Size(273, 20);
            this.musicTextbox.TabIndex = 14;
            // 
            // browseMusicButton
            // 
            this.browseMusicButton.Location = new System.Drawing.Point(459, 76);
            this.browseMusicButton.Name = "browseMusicButton";
            this.browseMusicButton.Size = new System.Drawing.Size(75, 23);
            this.browseMusicButton.TabIndex = 9;
            this.browseMusicButton.Text = "Browse";
            this.browseMusicButton.UseVisualStyleBackColor = true;
            this.browseMusicButton.Click += new System.EventHandler(this.browseMusicButton_Click);
            // 
            // musicLabel
            // 
            this.musicLabel.AutoSize = true;
            this.musicLabel.Location = new System.Drawing.Point(6, 82);
            this.musicLabel.Name = "musicLabel";
            this.musicLabel.Size = new System.Drawing.Size(163, 13);
            this.musicLabel.TabIndex = 10;
            this.musicLabel.Text = "Select music to play during break";
            // 
            // musicCheckbox
            // 
            this.musicCheckbox.AutoSize = true;
            this.musicCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.musicCheckbox.Location = new System.Drawing.Point(219, 19);
            this.musicCheckbox.Name = "musicCheckbox";
            this.musicCheckbox.Size = new System.Drawing.Size(138, 17);
            this.musicCheckbox.TabIndex = 7;
            this.musicCheckbox.Text = "Play music during break";
            this.musicCheckbox.UseVisualStyleBackColor = true;
            this.musicCheckbox.CheckedChanged += new System.EventHandler(this.musicCheckbox_CheckedChanged);
            // 
            // breakGroupbox
            // 
            this.breakGroupbox.Controls.Add(this.durationCombobox);
            this.breakGroupbox.Controls.Add(this.frequencyCombobox);
            this.breakGroupbox.Controls.Add(this.durationLabel);
            this.breakGroupbox.Controls.Add(this.frequencyLabel);
            this.breakGroupbox.Controls.Add(this.takeBreakButton);
            this.breakGroupbox.Controls.Add(this.durationTextbox);
            this.breakGroupbox.Controls.Add(this.frequencyTextbox);
            this.breakGroupbox.Location = new System.Drawing.Point(12, 12);
            this.breakGroupbox.Name = "breakGroupbox";
            this.breakGroupbox.Size = new System.Drawing.Size(540, 93);
            this.breakGroupbox.TabIndex = 11;
            this.breakGroupbox.TabStop = false;
            this.breakGroupbox.Text = "Break options";
            // 
            // durationCombobox
            // 
            this.durationCombobox.FormattingEnabled = true;
            this.durationCombobox.Items.AddRange(new object[] {
            "seconds",
            "minutes",
            "hours"});
            this.durationCombobox.Location = new System.Drawing.Point(303, 57);
            this.durationCombobox.Name = "durationCombobox";
            this.durationCombobox.Size = new System.Drawing.Size(73, 21);
            this.durationCombobox.TabIndex = 7;
            this.durationCombobox.Text = "minutes";
            // 
            // frequencyCombobox
            // 
            this.frequencyCombobox.FormattingEnabled = true;
            this.frequencyCombobox.Items.AddRange(new object[] {
            "seconds",
            "minutes",
            "hours"});
            this.frequencyCombobox.Location = new System.Drawing.Point(303, 24);
            this.frequencyCombobox.Name = "frequencyCombobox";
            this.frequencyCombobox.Size = new System.Drawing.Size(73, 21);
            this.frequencyCombobox.TabIndex = 6;
            this.frequencyCombobox.Text = "minutes";
            // 
            // takeBreakButton
            // 
            this.takeBreakButton.Location = new System.Drawing.Point(428, 19);
            this.takeBreakButton.Name = "takeBreakButton";
            this.takeBreakButton.Size = new System.Drawing.Size(106, 23);
            this.takeBreakButton.TabIndex = 0;
            this.takeBreakButton.Text = "Take it easy now!";
            this.takeBreakButton.UseVisualStyleBackColor = true;
            this.takeBreakButton.Click += new System.EventHandler(this.takeBreakButton_Click);
            // 
            // musicGroupbox
            // 
            this.musicGroupbox.Controls.Add(this.stopCheckbox);
            this.musicGroupbox.Controls.Add(this.startCheckbox);
            this.musicGroupbox.Controls.Add(this.browseStopButton);
            this.musicGroupbox.Controls.Add(this.browseStartButton);
            this.musicGroupbox.Controls.Add(this.stopTextbox);
            this.musicGroupbox.Controls.Add(this.startTextbox);
            this.musicGroupbox.Controls.Add(this.stopLabel);
            this.musicGroupbox.Controls.Add(this.startLabel);
            this.musicGroupbox.Controls.Add(this.musicLabel);
            this.musicGroupbox.Controls.Add(this.musicTextbox);
            this.musicGroupbox.Controls.Add(this.browseMusicButton);
            this.musicGroupbox.Controls.Add(this.musicCheckbox);
            this.musicGroupbox.Location = new System.Drawing.Point(12, 111);
            this.musicGroupbox.Name = "musicGroupbox";
            this.musicGroupbox.Size = new System.Drawing.Size(540, 155);
            this.musicGroupbox.TabIndex = 12;
            this.musicGroupbox.TabStop = false;
            this.musicGroupbox.Text = "Music options";
            // 
            // stopCheckbox
            // 
            this.stopCheckbox.AutoSize = true;
            this.stopCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stopCheckbox.Location = new System.Drawing.Point(393, 19);
            this.stopCheckbox.Name = "stopCheckbox";
            this.stopCheckbox.Size = new System.Drawing.Size(141, 17);
            this.stopCheckbox.TabIndex = 17;
            this.stopCheckbox.Text = "Play sound at break end";
            this.stopCheckbox.UseVisualStyleBackColor = true;
            this.stopCheckbox.CheckedChanged += new System.EventHandler(this.stopCheckbox_CheckedChanged);
            // 
            // startCheckbox
            // 
            this.startCheckbox.AutoSize = true;
            this.startCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.startCheckbox.Location = new System.Drawing.Point(9, 19);
            this.startCheckbox.Name = "startCheckbox";
            this.startCheckbox.Size = new System.Drawing.Size(155, 17);
            this.startCheckbox.TabIndex = 16;
            this.startCheckbox.Text = "Play sound at break startup";
            this.startCheckbox.UseVisualStyleBackColor = true;
            this.startCheckbox.CheckedChanged += new System.EventHandler(this.startCheckbox_CheckedChanged);
            // 
            // browseStopButton
            // 
            this.browseStopButton.Location = new System.Drawing.Point(459, 117);
            this.browseStopButton.Name = "browseStopButton";
            this.browseStopButton.Size = new System.Drawing.Size(75, 23);
            this.browseStopButton.TabIndex = 15;
            this.browseStopButton.Text = "Browse";
            this.browseStopButton.UseVisualStyleBackColor = true;
            this.browseStopButton.Click += new System.EventHandler(this.browseStopButton_Click);
            // 
            // browseStartButton
            // 
            this.browseStartButton.Location = new System.Drawing.Point(459, 40);
            this.browseStartButton.Name = "browseStartButton";
            this.browseStartButton.Size = new System.Drawing.Size(75, 23);
            this.browseStartButton.TabIndex = 15;
            this.browseStartButton.Text = "Browse";
            this.browseStartButton.UseVisualStyleBackColor = true;
            this.browseStartButton.Click += new System.EventHandler(this.browseStartButton_Click);
            // 
            // stopTextbox
            // 
            this.stopTextbox.Location = new System.Drawing.Point(180, 119);
            this.stopTextbox.Name = "stopTextbox";
            this.stopTextbox.Size = new System.Drawing.Size(273, 20);
            this.stopTextbox.TabIndex = 15;
            // 
            // startTextbox
            // 
            this.startTextbox.Location = new System.Drawing.Point(180, 42);
            this.startTextbox.Name = "startTextbox";
            this.startTextbox.Size = new System.Drawing.Size(273, 20);
            this.startTextbox.TabIndex = 13;
            // 
            // stopLabel
            // 
            this.stopLabel.AutoSize = true;
            this.stopLabel.Location = new System.Drawing.Point(6, 122);
            this.stopLabel.Name = "stopLabel";
            this.stopLabel.Size = new System.Drawing.Size(168, 13);
            this.stopLabel.TabIndex = 12;
            this.stopLabel.Text = "Select sound to play at break stop";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(6, 45);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(168, 13);
            this.startLabel.TabIndex = 11;
            this.startLabel.Text = "Select sound to play at break start";
            // 
            // enableCheckbox
            // 
            this.enableCheckbox.AutoSize = true;
            this.enableCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enableCheckbox.Location = new System.Drawing.Point(195, 23);
            this.enableCheckbox.Name = "enableCheckbox";
            this.enableCheckbox.Size = new System.Drawing.Size(59, 17);
            this.enableCheckbox.TabIndex = 13;
            this.enableCheckbox.Text = "Enable";
            this.enableCheckbox.UseVisualStyleBackColor = true;
            this.enableCheckbox.CheckedChanged += new System.EventHandler(this.enableCheckbox_CheckedChanged);
            // 
            // startupGroupbox
            // 
            this.startupGroupbox.Controls.Add(this.enableCheckbox);
            this.startupGroupbox.Controls.Add(this.startupCheckbox);
            this.startupGroupbox.Location = new System.Drawing.Point(12, 272);
            this.startupGroupbox.Name = "startupGroupbox";
            this.startupGroupbox.Size = new System.Drawing.Size(278, 54);
            this.startupGroupbox.TabIndex = 14;
            this.startupGroupbox.TabStop = false;
            this.startupGroupbox.Text = "Running options";
            // 
            // otherGroupbox
            // 
            this.otherGroupbox.Controls.Add(this.meditativeMusicLink);
            this.otherGroupbox.Controls.Add(this.telromexLink);
            this.otherGroupbox.Location = new System.Drawing.Point(296, 272);
            this.otherGroupbox.Name = "otherGroupbox";
            this.otherGroupbox.Size = new System.Drawing.Size(256, 54);
            this.otherGroupbox.TabIndex = 15;
            this.otherGroupbox.TabStop = false;
            this.otherGroupbox.Text = "Other";
            // 
            // meditativeMusicLink
            // 
            this.meditativeMusicLink.AutoSize = true;
            this.meditativeMusicLink.Location = new System.Drawing.Point(133, 24);
            this.meditativeMusicLink.Name = "meditativeMusicLink";
            this.meditativeMusicLink.Size = new System.Drawing.Size(105, 13);
            this.meditativeMusicLink.TabIndex = 4;
            this.meditativeMusicLink.TabStop = true;
            this.meditativeMusicLink.Text = "Get meditative music";
            this.meditativeMusicLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.meditativeMusicLink_LinkClicked);
            // 
            // telromexLink
            // 
            this.telromexLink.AutoSize = true;
            this.telromexLink.Location = new System.Drawing.Point(16, 24);
            this.telromexLink.Name = "telromexLink";
            this.telromexLink.Size = new System.Drawing.Size(93, 13);
            this.telromexLink.TabIndex = 3;
            this.telromexLink.TabStop = true;
            this.telromexLink.Text = "Visit Relaxhome.example";
            this.telromexLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.telromexLink_LinkClicked);
            // 
            // aboutButton
            // 
            this.aboutButton.Location = new System.Drawing.Point(356, 373);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(95, 23);
            this.aboutButton.TabIndex = 16;
            this.aboutButton.Text = "About";
            this.aboutButton.UseVisualStyleBackColor = true;
            this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Relaxhome.example Relaxer";
            this.trayIcon.Visible = true;
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutRelaxerToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.justTakeItEasyToolStripMenuItem,
            this.visitTelromexcomToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(221, 114);
            // 
            // aboutRelaxerToolStripMenuItem
            // 
            this.aboutRelaxerToolStripMenuItem.Name = "aboutRelaxerToolStripMenuItem";
            this.aboutRelaxerToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.aboutRelaxerToolStripMenuItem.Text = "About Relaxhome.example Relaxer";
            this.aboutRelaxerToolStripMenuItem.Click += new System.EventHandler(this.aboutRelaxerToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // justTakeItEasyToolStripMenuItem
            // 
            this.justTakeItEasyToolStripMenuItem.Name = "justTakeItEasyToolStripMenuItem";
            this.justTakeItEasyToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.justTakeItEasyToolStripMenuItem.Text = "Just take it easy!";
            this.justTakeItEasyToolStripMenuItem.Click += new System.EventHandler(this.justTakeItEasyToolStripMenuItem_Click);
            // 
            // visitTelromexcomToolStripMenuItem
            // 
            this.visitTelromexcomToolStripMenuItem.Name = "visitTelromexcomToolStripMenuItem";
            this.visitTelromexcomToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.visitTelromexcomToolStripMenuItem.Text = "Visit Relaxhome.example";
            this.visitTelromexcomToolStripMenuItem.Click += new System.EventHandler(this.visitTelromexcomToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(12, 373);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(95, 23);
            this.saveButton.TabIndex = 17;
            this.saveButton.Text = "Save Settings";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // Relaxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 409);
            this.Controls.Add(this.otherGroupbox);
            this.Controls.Add(this.startupGroupbox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.musicGroupbox);
            this.Controls.Add(this.aboutButton);
            this.Controls.Add(this.breakGroupbox);
            this.Controls.Add(this.exitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Relaxer";
            this.ShowInTaskbar = false;
            this.Text = "Relaxhome.example Relaxer";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Relaxer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Relaxer_FormClosing);
            this.breakGroupbox.ResumeLayout(false);
            this.breakGroupbox.PerformLayout();
            this.musicGroupbox.ResumeLayout(false);
            this.musicGroupbox.PerformLayout();
            this.startupGroupbox.ResumeLayout(false);
            this.startupGroupbox.PerformLayout();
            this.otherGroupbox.ResumeLayout(false);
            this.otherGroupbox.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.TextBox frequencyTextbox;
        private System.Windows.Forms.TextBox durationTextbox;
        private System.Windows.Forms.CheckBox startupCheckbox;
        private System.Windows.Forms.TextBox musicTextbox;
        private System.Windows.Forms.Button browseMusicButton;
        private System.Windows.Forms.Label musicLabel;
        private System.Windows.Forms.CheckBox musicCheckbox;
        private System.Windows.Forms.GroupBox breakGroupbox;
        private System.Windows.Forms.GroupBox musicGroupbox;
        private System.Windows.Forms.CheckBox enableCheckbox;
        private System.Windows.Forms.GroupBox startupGroupbox;
        private System.Windows.Forms.Button browseStopButton;
        private System.Windows.Forms.Button browseStartButton;
        private System.Windows.Forms.TextBox stopTextbox;
        private System.Windows.Forms.TextBox startTextbox;
        private System.Windows.Forms.Label stopLabel;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.CheckBox stopCheckbox;
        private System.Windows.Forms.CheckBox startCheckbox;
        private System.Windows.Forms.GroupBox otherGroupbox;
        private System.Windows.Forms.Button takeBreakButton;
        private System.Windows.Forms.Button aboutButton;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutRelaxerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justTakeItEasyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitTelromexcomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.LinkLabel telromexLink;
        private System.Windows.Forms.LinkLabel meditativeMusicLink;
        private System.Windows.Forms.ComboBox durationCombobox;
        private System.Windows.Forms.ComboBox frequencyCombobox;
        internal WorkTimer timer;
    }
}
