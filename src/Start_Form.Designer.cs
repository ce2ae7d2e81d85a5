namespace Cities2_Activator
{
    partial class Start_Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Start_Form));
            activatedButton = new Button();
            deactivatedButton = new Button();
            menuStrip1 = new MenuStrip();
            infoToolStripMenuItem = new ToolStripMenuItem();
            supportToolStripMenuItem = new ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // activatedButton
            // 
            activatedButton.Font = new Font("Segoe UI", 20F);
            activatedButton.Location = new Point(12, 27);
            activatedButton.Name = "activatedButton";
            activatedButton.Size = new Size(150, 150);
            activatedButton.TabIndex = 0;
            activatedButton.Text = "Activate Editor";
            activatedButton.UseVisualStyleBackColor = true;
            activatedButton.Click += activatedButton_Click;
            // 
            // deactivatedButton
            // 
            deactivatedButton.Font = new Font("Segoe UI", 20F);
            deactivatedButton.Location = new Point(168, 27);
            deactivatedButton.Name = "deactivatedButton";
            deactivatedButton.Size = new Size(150, 150);
            deactivatedButton.TabIndex = 1;
            deactivatedButton.Text = "Deactivate Editor ";
            deactivatedButton.UseVisualStyleBackColor = true;
            deactivatedButton.Click += deactivatedButton_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { infoToolStripMenuItem, supportToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(329, 24);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // 
            // infoToolStripMenuItem
            // 
            infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            infoToolStripMenuItem.Size = new Size(40, 20);
            infoToolStripMenuItem.Text = "Info";
            infoToolStripMenuItem.Click += infoToolStripMenuItem_Click;
            // 
            // supportToolStripMenuItem
            // 
            supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            supportToolStripMenuItem.Size = new Size(61, 20);
            supportToolStripMenuItem.Text = "Support";
            supportToolStripMenuItem.Click += supportToolStripMenuItem_Click;
            // 
            // Start_Form
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(329, 180);
            Controls.Add(deactivatedButton);
            Controls.Add(activatedButton);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Start_Form";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Asset Editor Activator 3.0";
            Load += Start_Form_Load;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Button activatedButton;
        private Button deactivatedButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
    }
}
