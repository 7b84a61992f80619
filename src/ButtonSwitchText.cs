using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    /// <summary>Button, der je nach Status einen Text anzeigt</summary>
    public sealed class ButtonSwitchText : Button
    {
        private bool _setDis;

        /// <summary>Gets or sets the Value</summary>
        [Description("Sets the Value"), DefaultValue(false)]
        public bool SetDis
        {
            get => _setDis;
            set
            {
                // Store the state before redrawing: the Layout handler reads _setDis, so the two
                // must agree.
                _setDis = value;
                SetDisplay(_setDis);
            }
        }

        public ButtonSwitchText()
            : base()
        {
            InitializeComponent();
            // These colors and text are replaced on the first layout, because the Layout handler
            // reapplies SetDisplay from _setDis.
            BackColor = Color.DarkGreen;
            Font = new Font(FontFamily.GenericSansSerif, 14.5F, FontStyle.Bold);
            Text = "Inactive";
            TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>Sets values depends on set parm</summary>
        public void SetDisplay(Boolean val)
        {
            // Does not store val. The next layout reverts to SetDis, so set SetDis for a lasting
            // change.
            if (val)
            {
                BackColor = Color.DarkGreen;
                Text = "Active";
            }
            else
            {
                BackColor = Color.Green;
                Text = "Inactive";
            }
        }

        private void ButtonSwitchText_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout, so the look always follows _setDis.
            SetDisplay(_setDis);
        }

        #region Component Designer generated code

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Layout += this.ButtonSwitchText_Layout;
            this.ResumeLayout(false);
        }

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

        #endregion
    }
}
