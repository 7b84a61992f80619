using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Toogle button with special design.
    /// </summary>
    public class MyMonitorBtn:Button
    {
        private bool _setSwitch;


        /// <summary>
        /// SetSwitch true = monitor is on.
        /// </summary>
        public bool SetSwitch
        {
            get => _setSwitch;
            set
            {
                _setSwitch = value;
                SetDisplay(_setSwitch);
            }
        }

        public MyMonitorBtn()
        {
            InitializeComponent();
            // Matches the default false of _setSwitch, so text and state agree from the start.
            SetDisplay(false);
        }

        /// <summary>
        /// Update the Display.
        /// </summary>
        /// <param name="val">true or false.</param>
        public void SetDisplay(bool val)
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            // The text is chosen from the UI culture at call time, so a later culture change shows
            // only after the next update. Only the exact name "de-DE" gets German; "de-AT" or "de"
            // get English.
            switch (culture.Name)
            {
                case "de-DE":
                    Text = val ? "Monitor an" : "Monitor aus";
                    break;
                default:
                    Text = val ? "Monitor on" : "Monitor off";
                    break;
            }
        }


        private void MyMonitorBtn_Click(object sender, EventArgs e)
        {
            // Goes through the property so the stored state and the text change together.
            SetSwitch = !_setSwitch;
        }


        #region Component Designer generated code

        /// <summary />
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Click += MyMonitorBtn_Click;
            ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
