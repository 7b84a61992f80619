/*
 * Control derived from MoCoInterface that shows a fixed layout for a virtual block: a large title,
 * a device caption with its value label, and a multiline info text box on the right. The designer
 * code sets all of this up, and nothing in this file fills in data.
 */
using Sydera.MoCoPluginV2.Properties;

namespace Sydera.MoCoPluginV2
{
    public class MoCoVirtFuncBlock : MoCoInterface
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labMoCoDeviceShow;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labNode;
        private System.Windows.Forms.Label labInfoNVS;
        private System.Windows.Forms.TextBox txbInfoNode;
        private System.Windows.Forms.Label label1;

        public MoCoVirtFuncBlock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitForm has an empty body, so calling it leaves the control as it was built.
        /// </summary>
        public void InitForm()
        {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labMoCoDeviceShow = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labNode = new System.Windows.Forms.Label();
            this.labInfoNVS = new System.Windows.Forms.Label();
            this.txbInfoNode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labMoCoDeviceShow
            // 
            this.labMoCoDeviceShow.Location = new System.Drawing.Point(90, 44);
            this.labMoCoDeviceShow.Name = "labMoCoDeviceShow";
            this.labMoCoDeviceShow.Size = new System.Drawing.Size(144, 13);
            this.labMoCoDeviceShow.TabIndex = 155;
            this.labMoCoDeviceShow.Text = "Device";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 156;
            this.label13.Text = "MoCo_Device:";
            // 
            // labNode
            // 
            this.labNode.AutoSize = true;
            this.labNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNode.Location = new System.Drawing.Point(3, 3);
            this.labNode.Name = "labNode";
            this.labNode.Size = new System.Drawing.Size(178, 31);
            this.labNode.TabIndex = 154;
            this.labNode.Text = "Virtual Block";
            // 
            // labInfoNVS
            // 
            this.labInfoNVS.AutoSize = true;
            this.labInfoNVS.BackColor = System.Drawing.Color.Transparent;
            this.labInfoNVS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labInfoNVS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labInfoNVS.Location = new System.Drawing.Point(687, 1);
            this.labInfoNVS.Name = "labInfoNVS";
            this.labInfoNVS.Size = new System.Drawing.Size(37, 20);
            this.labInfoNVS.TabIndex = 153;
            this.labInfoNVS.Text = "Info";
            // 
            // txbInfoNode
            // 
            this.txbInfoNode.AcceptsReturn = true;
            this.txbInfoNode.Location = new System.Drawing.Point(730, 3);
            this.txbInfoNode.Multiline = true;
            this.txbInfoNode.Name = "txbInfoNode";
            this.txbInfoNode.Size = new System.Drawing.Size(283, 87);
            this.txbInfoNode.TabIndex = 152;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 157;
            this.label1.Text = "not used till now";
            // 
            // MoCoVirtFuncBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labMoCoDeviceShow);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labNode);
            this.Controls.Add(this.labInfoNVS);
            this.Controls.Add(this.txbInfoNode);
            this.Name = "MoCoVirtFuncBlock";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
