using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Switch from green to dark green.
    /// </summary>
    public class MySwitch : Label
    {
        /// <summary>
        /// The state is shown only through colour and text; the control is a Label that toggles
        /// when clicked.
        /// </summary>
        private bool _setSwitch;


        /// <summary>
        /// Param = true is green
        /// </summary>
        public bool SetSwitch
        {
            get => _setSwitch;
            set
            {
                // The setter always redraws, even when the value is unchanged.
                _setSwitch = value;
                SetDisplay(_setSwitch);
            }
        }

        /// <summary>
        /// if NoClick == true = just a Display.
        /// </summary>
        public bool NoClick { get; set; }

        public MySwitch()
        {
            InitializeComponent();
            // AutoSize is off, so changing the text between the two states does not resize the
            // control.
            Font= new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold);
            BorderStyle=BorderStyle.None;
            TextAlign= System.Drawing.ContentAlignment.MiddleCenter;
            AutoSize = false;
            // Starts in the inactive state, so a new switch shows a defined look before any value
            // arrives.
            SetDisplay(false);
        }

        private void MySwitch_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Update the Display.
        /// </summary>
        /// <param name="val">true or false.</param>
        public void SetDisplay(bool val)
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            // The match is on the full culture name, so only de-DE gets German text. de-AT and
            // de-CH fall through to English.
            switch (culture.Name)
            {
                case "de-DE":
                    if (val)
                    {
                        BackColor = System.Drawing.Color.Green;
                        Text = "Aktiv";
                    }
                    else
                    {
                        BackColor = System.Drawing.Color.DarkGreen;
                        Text = "Inaktiv";
                    }

                    break;
                default:
                    if (val)
                    {
                        BackColor = System.Drawing.Color.Green;
                        Text = "Active";
                    }
                    else
                    {
                        BackColor = System.Drawing.Color.DarkGreen;
                        Text = "Inactive";
                    }

                    break;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // NoClick only stops the toggle. Click handlers still run, because base.OnClick is
            // called either way.
            if(!NoClick)
                SetSwitch = !_setSwitch;

            base.OnClick(e);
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
            this.SuspendLayout();

            this.Layout += this.MySwitch_Layout;

            this.ResumeLayout(false);
        }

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

        #endregion
    }
}
