namespace Relaxer
{
    partial class BreakScreen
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
            this.relaxLabel = new System.Windows.Forms.Label();
            this.postponeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // relaxLabel
            // 
            this.relaxLabel.AutoSize = true;
            this.relaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.relaxLabel.Location = new System.Drawing.Point(12, 20);
            this.relaxLabel.Name = "relaxLabel";
            this.relaxLabel.TabIndex = 0;
            this.relaxLabel.Text = "Time for a break. Lean back and relax.";
            // 
            // postponeButton
            // 
            this.postponeButton.Location = new System.Drawing.Point(140, 70);
            this.postponeButton.Name = "postponeButton";
            this.postponeButton.Size = new System.Drawing.Size(140, 23);
            this.postponeButton.TabIndex = 1;
            this.postponeButton.Text = "Postpone for 5 minutes";
            this.postponeButton.UseVisualStyleBackColor = true;
            this.postponeButton.Click += new System.EventHandler(this.postponeButton_Click);
            // 
            // BreakScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.ControlBox = false;
            this.Controls.Add(this.postponeButton);
            this.Controls.Add(this.relaxLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BreakScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relaxhome.example Relaxer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BreakScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label relaxLabel;
        private System.Windows.Forms.Button postponeButton;
    }
}
