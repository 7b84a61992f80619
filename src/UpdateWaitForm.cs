/*
 * Small top-most tool window without a control box or taskbar entry that holds one progress bar.
 * Callers show it and drive the bar through PbrWaitDisplay, while its layout and texts come from
 * the form's resources.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Sydera.MoCoPluginV2.Properties;

namespace Sydera.MoCoPluginV2
{
    public class UpdateWaitForm : Form
    {
        #region Component Designer generated code

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;

        private ProgressBar pbrWaitDisplay;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateWaitForm));
            this.pbrWaitDisplay = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pbrWaitDisplay
            // 
            resources.ApplyResources(this.pbrWaitDisplay, "pbrWaitDisplay");
            this.pbrWaitDisplay.Name = "pbrWaitDisplay";
            // 
            // UpdateWaitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pbrWaitDisplay);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "UpdateWaitForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion


        #region UpdateWaitForm.cs

        public UpdateWaitForm()
            : base()
        {
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Assigning changes only the field this property returns; the bar added to Controls in
        /// InitializeComponent stays on the form.
        /// </summary>
        public ProgressBar PbrWaitDisplay
        {
            get
            {
                return pbrWaitDisplay;
            }
            set
            {
                pbrWaitDisplay = value;
            }
        }
    }
}
