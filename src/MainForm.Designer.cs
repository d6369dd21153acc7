namespace MelviLin.DVDProfiler.AddingTime
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.InputTextBox = new System.Windows.Forms.TextBox();
            this.ListBox = new System.Windows.Forms.ListBox();
            this.FullTimeTextBox = new System.Windows.Forms.TextBox();
            this.MiddleTimeTextBox = new System.Windows.Forms.TextBox();
            this.ShortTimeTextBox = new System.Windows.Forms.TextBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.CalcButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.CopyButton = new System.Windows.Forms.Button();
            this.CopyAllButton = new System.Windows.Forms.Button();
            this.AddFCButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.MoveButton = new System.Windows.Forms.Button();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.ShortTimeTextBox2 = new System.Windows.Forms.TextBox();
            this.MiddleTimeTextBox2 = new System.Windows.Forms.TextBox();
            this.FullTimeTextBox2 = new System.Windows.Forms.TextBox();
            this.CopyAllButton2 = new System.Windows.Forms.Button();
            this.CopyButton2 = new System.Windows.Forms.Button();
            this.ClearButton2 = new System.Windows.Forms.Button();
            this.RemoveButton2 = new System.Windows.Forms.Button();
            this.CalcButton2 = new System.Windows.Forms.Button();
            this.ClearAllButton = new System.Windows.Forms.Button();
            this.CopyFullButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InputTextBox
            // 
            this.InputTextBox.Location = new System.Drawing.Point(12, 29);
            this.InputTextBox.Name = "InputTextBox";
            this.InputTextBox.Size = new System.Drawing.Size(150, 20);
            this.InputTextBox.TabIndex = 0;
            // 
            // ListBox
            // 
            this.ListBox.FormattingEnabled = true;
            this.ListBox.Location = new System.Drawing.Point(12, 55);
            this.ListBox.Name = "ListBox";
            this.ListBox.Size = new System.Drawing.Size(150, 108);
            this.ListBox.TabIndex = 1;
            // 
            // FullTimeTextBox
            // 
            this.FullTimeTextBox.Location = new System.Drawing.Point(12, 176);
            this.FullTimeTextBox.Name = "FullTimeTextBox";
            this.FullTimeTextBox.ReadOnly = true;
            this.FullTimeTextBox.Size = new System.Drawing.Size(150, 20);
            this.FullTimeTextBox.TabIndex = 2;
            // 
            // MiddleTimeTextBox
            // 
            this.MiddleTimeTextBox.Location = new System.Drawing.Point(12, 205);
            this.MiddleTimeTextBox.Name = "MiddleTimeTextBox";
            this.MiddleTimeTextBox.ReadOnly = true;
            this.MiddleTimeTextBox.Size = new System.Drawing.Size(150, 20);
            this.MiddleTimeTextBox.TabIndex = 3;
            // 
            // ShortTimeTextBox
            // 
            this.ShortTimeTextBox.Location = new System.Drawing.Point(12, 234);
            this.ShortTimeTextBox.Name = "ShortTimeTextBox";
            this.ShortTimeTextBox.ReadOnly = true;
            this.ShortTimeTextBox.Size = new System.Drawing.Size(150, 20);
            this.ShortTimeTextBox.TabIndex = 4;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(168, 29);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(116, 23);
            this.AddButton.TabIndex = 5;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // CalcButton
            // 
            this.CalcButton.Location = new System.Drawing.Point(168, 87);
            this.CalcButton.Name = "CalcButton";
            this.CalcButton.Size = new System.Drawing.Size(116, 23);
            this.CalcButton.TabIndex = 6;
            this.CalcButton.Text = "Calc";
            this.CalcButton.UseVisualStyleBackColor = true;
            this.CalcButton.Click += new System.EventHandler(this.CalcButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ClearButton.Location = new System.Drawing.Point(168, 145);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(116, 23);
            this.ClearButton.TabIndex = 7;
            this.ClearButton.Text = "Clear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.Location = new System.Drawing.Point(168, 203);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(116, 23);
            this.CopyButton.TabIndex = 8;
            this.CopyButton.Text = "Copy";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // CopyAllButton
            // 
            this.CopyAllButton.Location = new System.Drawing.Point(168, 232);
            this.CopyAllButton.Name = "CopyAllButton";
            this.CopyAllButton.Size = new System.Drawing.Size(116, 23);
            this.CopyAllButton.TabIndex = 9;
            this.CopyAllButton.Text = "Copy All";
            this.CopyAllButton.UseVisualStyleBackColor = true;
            this.CopyAllButton.Click += new System.EventHandler(this.CopyAllButton_Click);
            // 
            // AddFCButton
            // 
            this.AddFCButton.Location = new System.Drawing.Point(168, 58);
            this.AddFCButton.Name = "AddFCButton";
            this.AddFCButton.Size = new System.Drawing.Size(116, 23);
            this.AddFCButton.TabIndex = 10;
            this.AddFCButton.Text = "Add From Clipboard";
            this.AddFCButton.UseVisualStyleBackColor = true;
            this.AddFCButton.Click += new System.EventHandler(this.AddFC_Click);
            // 
            // RemoveButton
            // 
            this.RemoveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.RemoveButton.Location = new System.Drawing.Point(168, 116);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(116, 23);
            this.RemoveButton.TabIndex = 11;
            this.RemoveButton.Text = "Remove";
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // MoveButton
            // 
            this.MoveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MoveButton.Location = new System.Drawing.Point(168, 174);
            this.MoveButton.Name = "MoveButton";
            this.MoveButton.Size = new System.Drawing.Size(116, 23);
            this.MoveButton.TabIndex = 12;
            this.MoveButton.Text = "Move";
            this.MoveButton.UseVisualStyleBackColor = true;
            this.MoveButton.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // ListBox2
            // 
            this.ListBox2.FormattingEnabled = true;
            this.ListBox2.Location = new System.Drawing.Point(290, 55);
            this.ListBox2.Name = "ListBox2";
            this.ListBox2.Size = new System.Drawing.Size(150, 108);
            this.ListBox2.TabIndex = 13;
            // 
            // ShortTimeTextBox2
            // 
            this.ShortTimeTextBox2.Location = new System.Drawing.Point(290, 234);
            this.ShortTimeTextBox2.Name = "ShortTimeTextBox2";
            this.ShortTimeTextBox2.ReadOnly = true;
            this.ShortTimeTextBox2.Size = new System.Drawing.Size(150, 20);
            this.ShortTimeTextBox2.TabIndex = 16;
            // 
            // MiddleTimeTextBox2
            // 
            this.MiddleTimeTextBox2.Location = new System.Drawing.Point(290, 205);
            this.MiddleTimeTextBox2.Name = "MiddleTimeTextBox2";
            this.MiddleTimeTextBox2.ReadOnly = true;
            this.MiddleTimeTextBox2.Size = new System.Drawing.Size(150, 20);
            this.MiddleTimeTextBox2.TabIndex = 15;
            // 
            // FullTimeTextBox2
            // 
            this.FullTimeTextBox2.Location = new System.Drawing.Point(290, 176);
            this.FullTimeTextBox2.Name = "FullTimeTextBox2";
            this.FullTimeTextBox2.ReadOnly = true;
            this.FullTimeTextBox2.Size = new System.Drawing.Size(150, 20);
            this.FullTimeTextBox2.TabIndex = 14;
            // 
            // CopyAllButton2
            // 
            this.CopyAllButton2.Location = new System.Drawing.Point(446, 232);
            this.CopyAllButton2.Name = "CopyAllButton2";
            this.CopyAllButton2.Size = new System.Drawing.Size(116, 23);
            this.CopyAllButton2.TabIndex = 18;
            this.CopyAllButton2.Text = "Copy All";
            this.CopyAllButton2.UseVisualStyleBackColor = true;
            this.CopyAllButton2.Click += new System.EventHandler(this.CopyAllButton2_Click);
            // 
            // CopyButton2
            // 
            this.CopyButton2.Location = new System.Drawing.Point(446, 203);
            this.CopyButton2.Name = "CopyButton2";
            this.CopyButton2.Size = new System.Drawing.Size(116, 23);
            this.CopyButton2.TabIndex = 17;
            this.CopyButton2.Text = "Copy";
            this.CopyButton2.UseVisualStyleBackColor = true;
            this.CopyButton2.Click += new System.EventHandler(this.CopyButton2_Click);
            // 
            // ClearButton2
            // 
            this.ClearButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ClearButton2.Location = new System.Drawing.Point(446, 145);
            this.ClearButton2.Name = "ClearButton2";
            this.ClearButton2.Size = new System.Drawing.Size(116, 23);
            this.ClearButton2.TabIndex = 19;
            this.ClearButton2.Text = "Clear";
            this.ClearButton2.UseVisualStyleBackColor = true;
            this.ClearButton2.Click += new System.EventHandler(this.ClearButton2_Click);
            // 
            // RemoveButton2
            // 
            this.RemoveButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.RemoveButton2.Location = new System.Drawing.Point(446, 116);
            this.RemoveButton2.Name = "RemoveButton2";
            this.RemoveButton2.Size = new System.Drawing.Size(116, 23);
            this.RemoveButton2.TabIndex = 20;
            this.RemoveButton2.Text = "Remove";
            this.RemoveButton2.UseVisualStyleBackColor = true;
            this.RemoveButton2.Click += new System.EventHandler(this.RemoveButton2_Click);
            // 
            // CalcButton2
            // 
            this.CalcButton2.Location = new System.Drawing.Point(446, 87);
            this.CalcButton2.Name = "CalcButton2";
            this.CalcButton2.Size = new System.Drawing.Size(116, 23);
            this.CalcButton2.TabIndex = 21;
            this.CalcButton2.Text = "Calc";
            this.CalcButton2.UseVisualStyleBackColor = true;
            this.CalcButton2.Click += new System.EventHandler(this.CalcButton2_Click);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Location = new System.Drawing.Point(446, 27);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(116, 23);
            this.ClearAllButton.TabIndex = 22;
            this.ClearAllButton.Text = "Clear All";
            this.ClearAllButton.UseVisualStyleBackColor = true;
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // CopyFullButton
            // 
            this.CopyFullButton.Location = new System.Drawing.Point(446, 261);
            this.CopyFullButton.Name = "CopyFullButton";
            this.CopyFullButton.Size = new System.Drawing.Size(116, 23);
            this.CopyFullButton.TabIndex = 23;
            this.CopyFullButton.Text = "Copy Full";
            this.CopyFullButton.UseVisualStyleBackColor = true;
            this.CopyFullButton.Click += new System.EventHandler(this.CopyFullButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(572, 24);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readMeToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // readMeToolStripMenuItem
            // 
            this.readMeToolStripMenuItem.Name = "readMeToolStripMenuItem";
            this.readMeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.readMeToolStripMenuItem.Text = "&Read Me";
            this.readMeToolStripMenuItem.Click += new System.EventHandler(this.OnReadMeToolStripMenuItemClick);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnAboutToolStripMenuItemClick);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.checkForUpdateToolStripMenuItem.Text = "&Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.OnCheckForUpdateToolStripMenuItemClick);
            // 
            // MainForm
            // 
            this.AcceptButton = this.AddButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ClearButton;
            this.ClientSize = new System.Drawing.Size(572, 295);
            this.Controls.Add(this.CopyFullButton);
            this.Controls.Add(this.ClearAllButton);
            this.Controls.Add(this.CalcButton2);
            this.Controls.Add(this.RemoveButton2);
            this.Controls.Add(this.ClearButton2);
            this.Controls.Add(this.CopyAllButton2);
            this.Controls.Add(this.CopyButton2);
            this.Controls.Add(this.ShortTimeTextBox2);
            this.Controls.Add(this.MiddleTimeTextBox2);
            this.Controls.Add(this.FullTimeTextBox2);
            this.Controls.Add(this.ListBox2);
            this.Controls.Add(this.MoveButton);
            this.Controls.Add(this.RemoveButton);
            this.Controls.Add(this.AddFCButton);
            this.Controls.Add(this.CopyAllButton);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.CalcButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.ShortTimeTextBox);
            this.Controls.Add(this.MiddleTimeTextBox);
            this.Controls.Add(this.FullTimeTextBox);
            this.Controls.Add(this.ListBox);
            this.Controls.Add(this.InputTextBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "AddingTime";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox InputTextBox;
        private System.Windows.Forms.ListBox ListBox;
        private System.Windows.Forms.TextBox FullTimeTextBox;
        private System.Windows.Forms.TextBox MiddleTimeTextBox;
        private System.Windows.Forms.TextBox ShortTimeTextBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button CalcButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.Button CopyAllButton;
        private System.Windows.Forms.Button AddFCButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button MoveButton;
        private System.Windows.Forms.ListBox ListBox2;
        private System.Windows.Forms.TextBox ShortTimeTextBox2;
        private System.Windows.Forms.TextBox MiddleTimeTextBox2;
        private System.Windows.Forms.TextBox FullTimeTextBox2;
        private System.Windows.Forms.Button CopyAllButton2;
        private System.Windows.Forms.Button CopyButton2;
        private System.Windows.Forms.Button ClearButton2;
        private System.Windows.Forms.Button RemoveButton2;
        private System.Windows.Forms.Button CalcButton2;
        private System.Windows.Forms.Button ClearAllButton;
        private System.Windows.Forms.Button CopyFullButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
    }
}
