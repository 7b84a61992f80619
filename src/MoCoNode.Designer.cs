namespace Sydera.MoCoPluginV2
{
    partial class MoCoNode
    {
        #region Components

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labNode;
        private System.Windows.Forms.Label labVersionNumber;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labProgramID;
        private System.Windows.Forms.Label labNeuronID;
        private System.Windows.Forms.Label labPositionOnEarth;       
        private System.Windows.Forms.TextBox txbLatitude;
        private System.Windows.Forms.TextBox txbEarthPosition;
        private System.Windows.Forms.Label labVersionDetails;
        private System.Windows.Forms.Label labTimezone;
        private System.Windows.Forms.Label labTimeSetting;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labDC_Mode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txbOceanLevel;
        private System.Windows.Forms.TextBox txbTimeSetting;        
        private System.Windows.Forms.TextBox txbLongitude;
        private System.Windows.Forms.TextBox txbInfoNode;
        private System.Windows.Forms.Label labInfoNVS;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label labValTypeOfHostMoCo;
        private System.Windows.Forms.Label labValVersionNumber;
        private System.Windows.Forms.Label labValVersionDetails;

        private System.Windows.Forms.Label labValProgramID;
        private System.Windows.Forms.Label labValNeuronID;
        private System.Windows.Forms.Label labTypeOfHostMoCo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labMoCoDeviceShow;
        private MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;        
        private System.Windows.Forms.Label label2;
        private MyMonitorBtn btnMonitor;
        private System.Windows.Forms.TextBox txbStatusOutMaxSendTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbOutputStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbObjRequest;
        private MySwitch swtInitExtBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyEnumSwitch mesDC_Mode;
        private System.Windows.Forms.Label labWinterTime;
        private System.Windows.Forms.TextBox txbWinterTime;
        private System.Windows.Forms.Label labSummerTime;
        private System.Windows.Forms.TextBox txbSummerTime;        
        private System.Windows.Forms.Label labWinterInput;
        private System.Windows.Forms.Label labSummerInput;        
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txbOutputLinksDC_DCE;
        private System.Windows.Forms.Label labOutputLinksDC_DCE;
        #endregion
                
        #region INIT BY WINDOWS FORM
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoCoNode));
            this.labNode = new System.Windows.Forms.Label();
            this.txbStatusOutMaxSendTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labPositionOnEarth = new System.Windows.Forms.Label();
            this.txbLatitude = new System.Windows.Forms.TextBox();
            this.txbEarthPosition = new System.Windows.Forms.TextBox();
            this.labTimezone = new System.Windows.Forms.Label();
            this.labTimeSetting = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labDC_Mode = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txbOceanLevel = new System.Windows.Forms.TextBox();
            this.txbTimeSetting = new System.Windows.Forms.TextBox();            
            this.txbLongitude = new System.Windows.Forms.TextBox();
            this.labVersionNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labValNeuronID = new System.Windows.Forms.Label();
            this.labTypeOfHostMoCo = new System.Windows.Forms.Label();
            this.labNeuronID = new System.Windows.Forms.Label();
            this.labValProgramID = new System.Windows.Forms.Label();
            this.labValVersionDetails = new System.Windows.Forms.Label();
            this.labProgramID = new System.Windows.Forms.Label();
            this.labVersionDetails = new System.Windows.Forms.Label();
            this.labValVersionNumber = new System.Windows.Forms.Label();
            this.labValTypeOfHostMoCo = new System.Windows.Forms.Label();
            this.txbInfoNode = new System.Windows.Forms.TextBox();
            this.labInfoNVS = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labMoCoDeviceShow = new System.Windows.Forms.Label();
            this.myTabControl1 = new global::Sydera.MoCoPluginV2.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labOutputLinksDC_DCE = new System.Windows.Forms.Label();
            this.txbOutputLinksDC_DCE = new System.Windows.Forms.TextBox();
            this.labWinterInput = new System.Windows.Forms.Label();
            this.labSummerInput = new System.Windows.Forms.Label();            
            this.labWinterTime = new System.Windows.Forms.Label();
            this.txbWinterTime = new System.Windows.Forms.TextBox();
            this.labSummerTime = new System.Windows.Forms.Label();
            this.txbSummerTime = new System.Windows.Forms.TextBox();
            this.mesDC_Mode = new global::Sydera.MoCoPluginV2.MyEnumSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.swtInitExtBox = new global::Sydera.MoCoPluginV2.MySwitch();
            this.label6 = new System.Windows.Forms.Label();
            this.txbOutputStatus = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbObjRequest = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMonitor = new global::Sydera.MoCoPluginV2.MyMonitorBtn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();            
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // labNode
            // 
            resources.ApplyResources(this.labNode, "labNode");
            this.labNode.BackColor = System.Drawing.Color.Transparent;
            this.labNode.Name = "labNode";
            // 
            // txbStatusOutMaxSendTime
            // 
            resources.ApplyResources(this.txbStatusOutMaxSendTime, "txbStatusOutMaxSendTime");
            this.txbStatusOutMaxSendTime.Name = "txbStatusOutMaxSendTime";
            this.txbStatusOutMaxSendTime.DoubleClick += new System.EventHandler(this.txbStatusOutMaxSendTime_DoubleClick);
            this.txbStatusOutMaxSendTime.Enter += new System.EventHandler(this.txbStatusOutMaxSendTime_Enter);
            this.txbStatusOutMaxSendTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbStatusOutMaxSendTime_KeyDown);
            this.txbStatusOutMaxSendTime.Leave += new System.EventHandler(this.txbStatusOutMaxSendTime_Leave);
            this.txbStatusOutMaxSendTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbStatusOutMaxSendTime_Validating);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labPositionOnEarth
            // 
            resources.ApplyResources(this.labPositionOnEarth, "labPositionOnEarth");
            this.labPositionOnEarth.Name = "labPositionOnEarth";
            // 
            // txbLatitude
            // 
            resources.ApplyResources(this.txbLatitude, "txbLatitude");
            this.txbLatitude.BackColor = System.Drawing.SystemColors.Window;
            this.txbLatitude.Name = "txbLatitude";
            this.txbLatitude.DoubleClick += new System.EventHandler(this.txbLatitude_DoubleClick);
            this.txbLatitude.Enter += new System.EventHandler(this.txbLatitude_Enter);
            this.txbLatitude.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbLatitude_KeyDown);
            this.txbLatitude.Leave += new System.EventHandler(this.txbLatitude_Leave);
            this.txbLatitude.Validating += new System.ComponentModel.CancelEventHandler(this.txbLatitude_Validating);
            // 
            // txbEarthPosition
            // 
            resources.ApplyResources(this.txbEarthPosition, "txbEarthPosition");
            this.txbEarthPosition.Name = "txbEarthPosition";
            this.txbEarthPosition.Enter += new System.EventHandler(this.txbEarthPosition_Enter);
            this.txbEarthPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbEarthPosition_KeyDown);
            this.txbEarthPosition.Leave += new System.EventHandler(this.txbEarthPosition_Leave);
            // 
            // labTimezone
            // 
            resources.ApplyResources(this.labTimezone, "labTimezone");
            this.labTimezone.Name = "labTimezone";
            // 
            // labTimeSetting
            // 
            resources.ApplyResources(this.labTimeSetting, "labTimeSetting");
            this.labTimeSetting.Name = "labTimeSetting";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labDC_Mode
            // 
            resources.ApplyResources(this.labDC_Mode, "labDC_Mode");
            this.labDC_Mode.Name = "labDC_Mode";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txbOceanLevel
            // 
            resources.ApplyResources(this.txbOceanLevel, "txbOceanLevel");
            this.txbOceanLevel.Name = "txbOceanLevel";
            this.txbOceanLevel.DoubleClick += new System.EventHandler(this.txbOceanLevel_DoubleClick);
            this.txbOceanLevel.Enter += new System.EventHandler(this.txbOceanLevel_Enter);
            this.txbOceanLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOceanLevel_KeyDown);
            this.txbOceanLevel.Leave += new System.EventHandler(this.txbOceanLevel_Leave);
            this.txbOceanLevel.Validating += new System.ComponentModel.CancelEventHandler(this.txbOceanLevel_Validating);
            // 
            // txbTimeSetting
            // 
            resources.ApplyResources(this.txbTimeSetting, "txbTimeSetting");
            this.txbTimeSetting.Name = "txbTimeSetting";
            this.txbTimeSetting.DoubleClick += new System.EventHandler(this.txbTimeSetting_DoubleClick);
            this.txbTimeSetting.Enter += new System.EventHandler(this.txbTimeSetting_Enter);
            this.txbTimeSetting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbTimeSetting_KeyDown);
            this.txbTimeSetting.Leave += new System.EventHandler(this.txbTimeSetting_Leave);
            this.txbTimeSetting.Validating += new System.ComponentModel.CancelEventHandler(this.txbTimeSetting_Validating);
            // 
            // txbLongitude
            // 
            resources.ApplyResources(this.txbLongitude, "txbLongitude");
            this.txbLongitude.Name = "txbLongitude";
            this.txbLongitude.DoubleClick += new System.EventHandler(this.txbLongitude_DoubleClick);
            this.txbLongitude.Enter += new System.EventHandler(this.txbLongitude_Enter);
            this.txbLongitude.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbLongitude_KeyDown);
            this.txbLongitude.Leave += new System.EventHandler(this.txbLongitude_Leave);
            this.txbLongitude.Validating += new System.ComponentModel.CancelEventHandler(this.txbLongitude_Validating);
            // 
            // labVersionNumber
            // 
            resources.ApplyResources(this.labVersionNumber, "labVersionNumber");
            this.labVersionNumber.Name = "labVersionNumber";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labValNeuronID);
            this.groupBox1.Controls.Add(this.labTypeOfHostMoCo);
            this.groupBox1.Controls.Add(this.labNeuronID);
            this.groupBox1.Controls.Add(this.labValProgramID);
            this.groupBox1.Controls.Add(this.labValVersionDetails);
            this.groupBox1.Controls.Add(this.labProgramID);
            this.groupBox1.Controls.Add(this.labVersionDetails);
            this.groupBox1.Controls.Add(this.labVersionNumber);
            this.groupBox1.Controls.Add(this.labValVersionNumber);
            this.groupBox1.Controls.Add(this.labValTypeOfHostMoCo);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labValNeuronID
            // 
            resources.ApplyResources(this.labValNeuronID, "labValNeuronID");
            this.labValNeuronID.Name = "labValNeuronID";
            // 
            // labTypeOfHostMoCo
            // 
            resources.ApplyResources(this.labTypeOfHostMoCo, "labTypeOfHostMoCo");
            this.labTypeOfHostMoCo.Name = "labTypeOfHostMoCo";
            // 
            // labNeuronID
            // 
            resources.ApplyResources(this.labNeuronID, "labNeuronID");
            this.labNeuronID.Name = "labNeuronID";
            // 
            // labValProgramID
            // 
            resources.ApplyResources(this.labValProgramID, "labValProgramID");
            this.labValProgramID.Name = "labValProgramID";
            // 
            // labValVersionDetails
            // 
            resources.ApplyResources(this.labValVersionDetails, "labValVersionDetails");
            this.labValVersionDetails.Name = "labValVersionDetails";
            // 
            // labProgramID
            // 
            resources.ApplyResources(this.labProgramID, "labProgramID");
            this.labProgramID.Name = "labProgramID";
            // 
            // labVersionDetails
            // 
            resources.ApplyResources(this.labVersionDetails, "labVersionDetails");
            this.labVersionDetails.Name = "labVersionDetails";
            // 
            // labValVersionNumber
            // 
            resources.ApplyResources(this.labValVersionNumber, "labValVersionNumber");
            this.labValVersionNumber.Name = "labValVersionNumber";
            // 
            // labValTypeOfHostMoCo
            // 
            resources.ApplyResources(this.labValTypeOfHostMoCo, "labValTypeOfHostMoCo");
            this.labValTypeOfHostMoCo.Name = "labValTypeOfHostMoCo";
            // 
            // txbInfoNode
            // 
            this.txbInfoNode.AcceptsReturn = true;
            resources.ApplyResources(this.txbInfoNode, "txbInfoNode");
            this.txbInfoNode.BackColor = System.Drawing.SystemColors.Window;
            this.txbInfoNode.Name = "txbInfoNode";
            this.txbInfoNode.ReadOnly = true;
            this.txbInfoNode.TabStop = false;
            // 
            // labInfoNVS
            // 
            resources.ApplyResources(this.labInfoNVS, "labInfoNVS");
            this.labInfoNVS.BackColor = System.Drawing.Color.Transparent;
            this.labInfoNVS.Name = "labInfoNVS";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // labMoCoDeviceShow
            // 
            resources.ApplyResources(this.labMoCoDeviceShow, "labMoCoDeviceShow");
            this.labMoCoDeviceShow.BackColor = System.Drawing.Color.Transparent;
            this.labMoCoDeviceShow.Name = "labMoCoDeviceShow";
            // 
            // myTabControl1
            // 
            resources.ApplyResources(this.myTabControl1, "myTabControl1");
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.TabBackground = System.Drawing.SystemColors.Control;
            this.myTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.myTabControl1_Selected);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.labOutputLinksDC_DCE);
            this.tabPage1.Controls.Add(this.txbOutputLinksDC_DCE);            
            this.tabPage1.Controls.Add(this.labWinterInput);
            this.tabPage1.Controls.Add(this.labSummerInput);            
            this.tabPage1.Controls.Add(this.labWinterTime);
            this.tabPage1.Controls.Add(this.txbWinterTime);
            this.tabPage1.Controls.Add(this.labSummerTime);
            this.tabPage1.Controls.Add(this.txbSummerTime);
            this.tabPage1.Controls.Add(this.mesDC_Mode);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.txbStatusOutMaxSendTime);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.labPositionOnEarth);
            this.tabPage1.Controls.Add(this.txbTimeSetting);
            this.tabPage1.Controls.Add(this.labDC_Mode);
            this.tabPage1.Controls.Add(this.labTimeSetting);
            this.tabPage1.Controls.Add(this.txbEarthPosition);
            this.tabPage1.Name = "tabPage1";
            // 
            // labOutputLinksDC_DCE
            // 
            resources.ApplyResources(this.labOutputLinksDC_DCE, "labOutputLinksDC_DCE");
            this.labOutputLinksDC_DCE.Name = "labOutputLinksDC_DCE";
            // 
            // txbOutputLinksDC_DCE
            // 
            resources.ApplyResources(this.txbOutputLinksDC_DCE, "txbOutputLinksDC_DCE");
            this.txbOutputLinksDC_DCE.Name = "txbOutputLinksDC_DCE";
            this.txbOutputLinksDC_DCE.DoubleClick += new System.EventHandler(this.txbOutputLinksDC_DCE_DoubleClick);
            this.txbOutputLinksDC_DCE.Enter += new System.EventHandler(this.txbOutputLinks_Enter);
            this.txbOutputLinksDC_DCE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOutputLinks_KeyDown);
            this.txbOutputLinksDC_DCE.Leave += new System.EventHandler(this.txbOutputLinks_Leave);
            this.txbOutputLinksDC_DCE.Validating += new System.ComponentModel.CancelEventHandler(this.txbOutputLinks_Validating);
            // 
            // labWinterInput
            // 
            resources.ApplyResources(this.labWinterInput, "labWinterInput");
            this.labWinterInput.Name = "labWinterInput";
            // 
            // labSummerInput
            // 
            resources.ApplyResources(this.labSummerInput, "labSummerInput");
            this.labSummerInput.Name = "labSummerInput";
            // 
            // labWinterTime
            // 
            resources.ApplyResources(this.labWinterTime, "labWinterTime");
            this.labWinterTime.Name = "labWinterTime";
            // 
            // txbWinterTime
            // 
            resources.ApplyResources(this.txbWinterTime, "txbWinterTime");
            this.txbWinterTime.Name = "txbWinterTime";
            this.txbWinterTime.DoubleClick += new System.EventHandler(this.txbWinterTime_DoubleClick);
            this.txbWinterTime.Enter += new System.EventHandler(this.txbWinterTime_Enter);
            this.txbWinterTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWinterTime_KeyDown);
            this.txbWinterTime.Leave += new System.EventHandler(this.txbWinterTime_Leave);
            this.txbWinterTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbWinterTime_Validating);
            // 
            // labSummerTime
            // 
            resources.ApplyResources(this.labSummerTime, "labSummerTime");
            this.labSummerTime.Name = "labSummerTime";
            // 
            // txbSummerTime
            // 
            resources.ApplyResources(this.txbSummerTime, "txbSummerTime");
            this.txbSummerTime.Name = "txbSummerTime";
            this.txbSummerTime.DoubleClick += new System.EventHandler(this.txbSummerTime_DoubleClick);
            this.txbSummerTime.Enter += new System.EventHandler(this.txbSummerTime_Enter);
            this.txbSummerTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSummerTime_KeyDown);
            this.txbSummerTime.Leave += new System.EventHandler(this.txbSummerTime_Leave);
            this.txbSummerTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbSummerTime_Validating);
            // 
            // mesDC_Mode
            // 
            resources.ApplyResources(this.mesDC_Mode, "mesDC_Mode");
            this.mesDC_Mode.BackColor = System.Drawing.Color.DarkGreen;
            this.mesDC_Mode.Name = "mesDC_Mode";
            this.mesDC_Mode.NoClick = false;
            this.mesDC_Mode.SetSwitch = false;
            this.mesDC_Mode.Click += new System.EventHandler(this.mesDC_Mode_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txbLongitude);
            this.groupBox2.Controls.Add(this.txbOceanLevel);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txbLatitude);
            this.groupBox2.Controls.Add(this.labTimezone);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.swtInitExtBox);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txbOutputStatus);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txbObjRequest);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.btnMonitor);
            this.tabPage2.Name = "tabPage2";
            // 
            // swtInitExtBox
            // 
            resources.ApplyResources(this.swtInitExtBox, "swtInitExtBox");
            this.swtInitExtBox.BackColor = System.Drawing.Color.DarkGreen;
            this.swtInitExtBox.Name = "swtInitExtBox";
            this.swtInitExtBox.NoClick = false;
            this.swtInitExtBox.SetSwitch = false;
            this.swtInitExtBox.Click += new System.EventHandler(this.swtInitExtBox_Click);
            this.swtInitExtBox.Enter += new System.EventHandler(this.swtInitExtBox_Enter);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txbOutputStatus
            // 
            resources.ApplyResources(this.txbOutputStatus, "txbOutputStatus");
            this.txbOutputStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbOutputStatus.Name = "txbOutputStatus";
            this.txbOutputStatus.ReadOnly = true;
            this.txbOutputStatus.Enter += new System.EventHandler(this.txbOutputStatus_Enter);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txbObjRequest
            // 
            resources.ApplyResources(this.txbObjRequest, "txbObjRequest");
            this.txbObjRequest.Name = "txbObjRequest";
            this.txbObjRequest.DoubleClick += new System.EventHandler(this.txbObjRequest_DoubleClick);
            this.txbObjRequest.Enter += new System.EventHandler(this.txbObjRequest_Enter);
            this.txbObjRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbObjRequest_KeyDown);
            this.txbObjRequest.Leave += new System.EventHandler(this.txbObjRequest_Leave);
            this.txbObjRequest.Validating += new System.ComponentModel.CancelEventHandler(this.txbObjRequest_Validating);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnMonitor
            // 
            resources.ApplyResources(this.btnMonitor, "btnMonitor");
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.SetSwitch = false;
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.myTabControl1);
            this.panel1.Name = "panel1";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");            
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // MoCoNode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Sydera.MoCoPluginV2.Properties.Resources.Background1;
            this.Controls.Add(this.pictureBox2);            
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMoCoDeviceShow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.labInfoNVS);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txbInfoNode);
            this.Controls.Add(this.labNode);
            this.Name = "MoCoNode";
            this.Load += new System.EventHandler(this.MoCoNode_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();            
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        #endregion
        
    }
}
