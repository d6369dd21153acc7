namespace MelviLin.DVDProfiler.AddingTime
{
    partial class HelpForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.ReadMeTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ReadMeTextBox
            // 
            this.ReadMeTextBox.Location = new System.Drawing.Point(12, 12);
            this.ReadMeTextBox.Multiline = true;
            this.ReadMeTextBox.Name = "ReadMeTextBox";
            this.ReadMeTextBox.ReadOnly = true;
            this.ReadMeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReadMeTextBox.Size = new System.Drawing.Size(460, 337);
            this.ReadMeTextBox.TabIndex = 0;
            this.ReadMeTextBox.Text = "Enter a time as hours:minutes:seconds or minutes:seconds. Instead of \":\" you can also use \".\" or \",\" as separator, so \"4:05\", \"4.05\" and \"4,05\" are all 4 minutes and 5 seconds. Every part must be a number from 0 to 59.\r\n\r\n" +
                "Left side:\r\n" +
                "Add (or Enter) - adds the time entered in the TextBox to the ListBox.\r\n" +
                "Add From Clipboard - adds the time from the clipboard to the ListBox.\r\n" +
                "Calc - sums up the times from the ListBox as hours:minutes:seconds, as minutes with 2 decimals and as minutes with 0 decimals.\r\n" +
                "Remove - removes the selected entry from the ListBox.\r\n" +
                "Clear (or Esc) - clears all contents from the left side.\r\n" +
                "Move - moves the summed up time to the right ListBox.\r\n" +
                "Copy - copies the summed up time as minutes with 0 decimals into the clipboard.\r\n" +
                "Copy All - copies the summed up time as hours:minutes:seconds and as minutes with 0 decimals into the clipboard.\r\n\r\n" +
                "Right side:\r\n" +
                "Clear All - clears all contents from both sides.\r\n" +
                "Calc, Remove, Clear, Copy and Copy All - work as on the left side.\r\n" +
                "Copy Full - copies every time of the right ListBox with its minutes, followed by the sum, as a formatted table into the clipboard.\r\n\r\n" +
                "Help menu:\r\n" +
                "Read Me - shows this text.\r\n" +
                "Check for Update - checks online whether a newer version of AddingTime is available.\r\n" +
                "About - shows the program's name and version.";
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.ReadMeTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Read Me";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ReadMeTextBox;
    }
}
