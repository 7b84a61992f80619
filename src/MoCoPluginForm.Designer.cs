namespace Sydera.MoCoPluginV2
{
	partial class MoCoPluginForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoCoPluginForm));
			this.mnuMoCoMainForm = new System.Windows.Forms.MenuStrip();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.celciusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fahrenheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.msToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kmhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lengthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlMainForm = new System.Windows.Forms.Panel();
			this.mnuMoCoMainForm.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMoCoMainForm
			// 
			this.mnuMoCoMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
			resources.ApplyResources(this.mnuMoCoMainForm, "mnuMoCoMainForm");
			this.mnuMoCoMainForm.Name = "mnuMoCoMainForm";
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.unitsToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.germanToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
			// 
			// germanToolStripMenuItem
			// 
			this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
			resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
			this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
			// 
			// unitsToolStripMenuItem
			// 
			this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temperatureToolStripMenuItem,
            this.windToolStripMenuItem,
            this.lengthToolStripMenuItem});
			this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
			resources.ApplyResources(this.unitsToolStripMenuItem, "unitsToolStripMenuItem");
			// 
			// temperatureToolStripMenuItem
			// 
			this.temperatureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.celciusToolStripMenuItem,
            this.fahrenheitToolStripMenuItem});
			this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
			resources.ApplyResources(this.temperatureToolStripMenuItem, "temperatureToolStripMenuItem");
			// 
			// celciusToolStripMenuItem
			// 
			this.celciusToolStripMenuItem.Name = "celciusToolStripMenuItem";
			resources.ApplyResources(this.celciusToolStripMenuItem, "celciusToolStripMenuItem");
			this.celciusToolStripMenuItem.Click += new System.EventHandler(this.celciusToolStripMenuItem_Click);
			// 
			// fahrenheitToolStripMenuItem
			// 
			this.fahrenheitToolStripMenuItem.Name = "fahrenheitToolStripMenuItem";
			resources.ApplyResources(this.fahrenheitToolStripMenuItem, "fahrenheitToolStripMenuItem");
			this.fahrenheitToolStripMenuItem.Click += new System.EventHandler(this.fahrenheitToolStripMenuItem_Click);
			// 
			// windToolStripMenuItem
			// 
			this.windToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msToolStripMenuItem,
            this.kmhToolStripMenuItem,
            this.mphToolStripMenuItem});
			this.windToolStripMenuItem.Name = "windToolStripMenuItem";
			resources.ApplyResources(this.windToolStripMenuItem, "windToolStripMenuItem");
			// 
			// msToolStripMenuItem
			// 
			this.msToolStripMenuItem.Name = "msToolStripMenuItem";
			resources.ApplyResources(this.msToolStripMenuItem, "msToolStripMenuItem");
			this.msToolStripMenuItem.Click += new System.EventHandler(this.msToolStripMenuItem_Click);
			// 
			// kmhToolStripMenuItem
			// 
			this.kmhToolStripMenuItem.Name = "kmhToolStripMenuItem";
			resources.ApplyResources(this.kmhToolStripMenuItem, "kmhToolStripMenuItem");
			this.kmhToolStripMenuItem.Click += new System.EventHandler(this.kmhToolStripMenuItem_Click);
			// 
			// mphToolStripMenuItem
			// 
			this.mphToolStripMenuItem.Name = "mphToolStripMenuItem";
			resources.ApplyResources(this.mphToolStripMenuItem, "mphToolStripMenuItem");
			this.mphToolStripMenuItem.Click += new System.EventHandler(this.mphToolStripMenuItem_Click);
			// 
			// lengthToolStripMenuItem
			// 
			this.lengthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmToolStripMenuItem,
            this.inchToolStripMenuItem});
			this.lengthToolStripMenuItem.Name = "lengthToolStripMenuItem";
			resources.ApplyResources(this.lengthToolStripMenuItem, "lengthToolStripMenuItem");
			// 
			// mmToolStripMenuItem
			// 
			this.mmToolStripMenuItem.Name = "mmToolStripMenuItem";
			resources.ApplyResources(this.mmToolStripMenuItem, "mmToolStripMenuItem");
			this.mmToolStripMenuItem.Click += new System.EventHandler(this.mmToolStripMenuItem_Click);
			// 
			// inchToolStripMenuItem
			// 
			this.inchToolStripMenuItem.Name = "inchToolStripMenuItem";
			resources.ApplyResources(this.inchToolStripMenuItem, "inchToolStripMenuItem");
			this.inchToolStripMenuItem.Click += new System.EventHandler(this.inchToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// pnlMainForm
			// 
			resources.ApplyResources(this.pnlMainForm, "pnlMainForm");
			this.pnlMainForm.Name = "pnlMainForm";
			// 
			// MoCoPluginForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMainForm);
			this.Controls.Add(this.mnuMoCoMainForm);
			this.DoubleBuffered = true;
			this.MainMenuStrip = this.mnuMoCoMainForm;
			this.Name = "MoCoPluginForm";
			this.mnuMoCoMainForm.ResumeLayout(false);
			this.mnuMoCoMainForm.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip mnuMoCoMainForm;
		private System.Windows.Forms.Panel pnlMainForm;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem temperatureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem celciusToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fahrenheitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem msToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kmhToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mphToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lengthToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mmToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
	}
}
