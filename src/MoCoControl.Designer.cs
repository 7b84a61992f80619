namespace Sydera.MoCoPluginV2 {
	partial class MoCoControl {
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoCoControl));
            this.myTabControl1 = new Sydera.MoCoPluginV2.MyTabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txbStateOutMaxSendTime = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txbSettingOutMaxSendTime = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txbOverridePositionPos = new System.Windows.Forms.TextBox();
            this.labOverridePositionDC_DCE = new System.Windows.Forms.Label();
            this.txbMaintenanceStatePosition = new System.Windows.Forms.TextBox();
            this.labMaintenanceStatePositionDC_DCE = new System.Windows.Forms.Label();
            this.txbDefaultPosition = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txbDefaultSetting = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txbBypassTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labOccupancyLocationLabel = new System.Windows.Forms.Label();
            this.txbLocationLabel = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.pibWindSpeed = new System.Windows.Forms.PictureBox();
            this.txbWindSpeedThreshold = new System.Windows.Forms.TextBox();
            this.labWindThreshold = new System.Windows.Forms.Label();
            this.txbWindOnDelay = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txbWindDirOnDelay = new System.Windows.Forms.TextBox();
            this.txbWindDirOffDelay = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.labMaxOr = new System.Windows.Forms.Label();
            this.txbWindDirThreshold = new System.Windows.Forms.TextBox();
            this.labMinOr = new System.Windows.Forms.Label();
            this.txbWindOrientation = new System.Windows.Forms.TextBox();
            this.labOr = new System.Windows.Forms.Label();
            this.pibWindDirection = new System.Windows.Forms.PictureBox();
            this.pbxDisplayOrientation = new System.Windows.Forms.PictureBox();
            this.labWindOrientation = new System.Windows.Forms.Label();
            this.labWindSpeedThreshold = new System.Windows.Forms.Label();
            this.txbWindOffDelay = new System.Windows.Forms.TextBox();
            this.txbWindMaxRecvTime = new System.Windows.Forms.TextBox();
            this.txbWindPosition = new System.Windows.Forms.TextBox();
            this.labWindPosition = new System.Windows.Forms.Label();
            this.labWindMaxRecTime = new System.Windows.Forms.Label();
            this.pibWind = new System.Windows.Forms.PictureBox();
            this.labWindOnDelay = new System.Windows.Forms.Label();
            this.labWindOffDelay = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtGlobSunOffThreshold = new System.Windows.Forms.TextBox();
            this.txtGlobSunOnThreshold = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pibGlareSensor = new System.Windows.Forms.PictureBox();
            this.txbGlarePosition = new System.Windows.Forms.TextBox();
            this.txbDuskPosition = new System.Windows.Forms.TextBox();
            this.labGlarePosition = new System.Windows.Forms.Label();
            this.labDuskPosition = new System.Windows.Forms.Label();
            this.txbDawnPosition = new System.Windows.Forms.TextBox();
            this.labDawnPosition = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txbIllumStepVal = new System.Windows.Forms.TextBox();
            this.txbIllumLuxSetpoint = new System.Windows.Forms.TextBox();
            this.pibIluminationLevel = new System.Windows.Forms.PictureBox();
            this.labIluminationSetpoint = new System.Windows.Forms.Label();
            this.labIluminationStepValue = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mesSunOffAngleUsed = new Sydera.MoCoPluginV2.MyEnumSwitch();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbtSunTracking = new System.Windows.Forms.RadioButton();
            this.rbtFixedPos = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txbSunPosition = new System.Windows.Forms.TextBox();
            this.labSunPosition = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labSunScreenLength = new System.Windows.Forms.Label();
            this.txbSunScreenDepth = new System.Windows.Forms.TextBox();
            this.labSunDepth = new System.Windows.Forms.Label();
            this.txbSunScreenLength = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.labSunMinSlatAngle = new System.Windows.Forms.Label();
            this.labMinSlatStep = new System.Windows.Forms.Label();
            this.txbSunMinSlatAngle = new System.Windows.Forms.TextBox();
            this.txbSunMinSlatStep = new System.Windows.Forms.TextBox();
            this.txbSunFacadeOrientation = new System.Windows.Forms.TextBox();
            this.txbSunUpdateTime = new System.Windows.Forms.TextBox();
            this.labSunOrientation = new System.Windows.Forms.Label();
            this.labSunTrackUpdate = new System.Windows.Forms.Label();
            this.txbSunOffthreshold = new System.Windows.Forms.TextBox();
            this.txbSunOnthreshold = new System.Windows.Forms.TextBox();
            this.txbSunOffDelay = new System.Windows.Forms.TextBox();
            this.txbSunOnDelay = new System.Windows.Forms.TextBox();
            this.pibSunLux = new System.Windows.Forms.PictureBox();
            this.txbSunOffPosition = new System.Windows.Forms.TextBox();
            this.labSunOnDelay = new System.Windows.Forms.Label();
            this.LabSunOffDelay = new System.Windows.Forms.Label();
            this.labSunOffAngleUsed = new System.Windows.Forms.Label();
            this.labSunOffPosition = new System.Windows.Forms.Label();
            this.labSunOnThreshold = new System.Windows.Forms.Label();
            this.labSunOffThreshold = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txbWindowContactMaxReceiveTime = new System.Windows.Forms.TextBox();
            this.txbWindowContactDefaultSetting = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txbFrostMaxReceiveTime = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txbIceRainHistory = new System.Windows.Forms.TextBox();
            this.labResetRainHistory = new System.Windows.Forms.Label();
            this.txbFrostOutdoorTemp = new System.Windows.Forms.TextBox();
            this.txbFrostOffDelay = new System.Windows.Forms.TextBox();
            this.txbFrostOnDelay = new System.Windows.Forms.TextBox();
            this.labOutdoorFrostTemperature = new System.Windows.Forms.Label();
            this.pibFrost = new System.Windows.Forms.PictureBox();
            this.txbFrostPosition = new System.Windows.Forms.TextBox();
            this.labFrostOnDelay = new System.Windows.Forms.Label();
            this.labFrostOffDelay = new System.Windows.Forms.Label();
            this.labFrostPosition = new System.Windows.Forms.Label();
            this.labFrostMaxRecTime = new System.Windows.Forms.Label();
            this.grpNaturalVentilation = new System.Windows.Forms.GroupBox();
            this.txbInRainOnOffHysteresis = new System.Windows.Forms.TextBox();
            this.labInRainOnOffHysteresis = new System.Windows.Forms.Label();
            this.txbIndoorRainStepValue = new System.Windows.Forms.TextBox();
            this.labIndoorRainStepValue = new System.Windows.Forms.Label();
            this.txbIndoorRainOffsetRH = new System.Windows.Forms.TextBox();
            this.txbInTempMaxSetpoint = new System.Windows.Forms.TextBox();
            this.txbInTempStepVal = new System.Windows.Forms.TextBox();
            this.txbInTempOnOffHysteresis = new System.Windows.Forms.TextBox();
            this.pibIndoorTemperature = new System.Windows.Forms.PictureBox();
            this.labInTempOnOffHysteresis = new System.Windows.Forms.Label();
            this.labInTempStepValue = new System.Windows.Forms.Label();
            this.labInTempMaxSetpoint = new System.Windows.Forms.Label();
            this.labIndoorRainOffsetRH = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txbIceOutdoorRelativeHumidity = new System.Windows.Forms.TextBox();
            this.labIceOutdoorRelativeHumidity = new System.Windows.Forms.Label();
            this.txbRainOnDelay = new System.Windows.Forms.TextBox();
            this.txbRainOffDelay = new System.Windows.Forms.TextBox();
            this.txbRainMaxReceiveTime = new System.Windows.Forms.TextBox();
            this.pibRain = new System.Windows.Forms.PictureBox();
            this.txbRainPosition = new System.Windows.Forms.TextBox();
            this.labRainOnDelay = new System.Windows.Forms.Label();
            this.labRainOffDelay = new System.Windows.Forms.Label();
            this.labRainMaxRecTime = new System.Windows.Forms.Label();
            this.labRainPosition = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lab = new System.Windows.Forms.Label();
            this.labScene0 = new System.Windows.Forms.Label();
            this.labScene1 = new System.Windows.Forms.Label();
            this.labScene2 = new System.Windows.Forms.Label();
            this.labScene3 = new System.Windows.Forms.Label();
            this.labScene4 = new System.Windows.Forms.Label();
            this.labScene5 = new System.Windows.Forms.Label();
            this.txbScene0 = new System.Windows.Forms.TextBox();
            this.txbScene1 = new System.Windows.Forms.TextBox();
            this.txbScene2 = new System.Windows.Forms.TextBox();
            this.txbScene3 = new System.Windows.Forms.TextBox();
            this.txbScene4 = new System.Windows.Forms.TextBox();
            this.txbScene5 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.labWarningPriority = new System.Windows.Forms.Label();
            this.labLowestPrio = new System.Windows.Forms.Label();
            this.labHighestPrio = new System.Windows.Forms.Label();
            this.cobPriority15 = new System.Windows.Forms.ComboBox();
            this.cobPriority14 = new System.Windows.Forms.ComboBox();
            this.cobPriority13 = new System.Windows.Forms.ComboBox();
            this.cobPriority12 = new System.Windows.Forms.ComboBox();
            this.cobPriority11 = new System.Windows.Forms.ComboBox();
            this.cobPriority10 = new System.Windows.Forms.ComboBox();
            this.cobPriority9 = new System.Windows.Forms.ComboBox();
            this.cobPriority8 = new System.Windows.Forms.ComboBox();
            this.cobPriority7 = new System.Windows.Forms.ComboBox();
            this.cobPriority6 = new System.Windows.Forms.ComboBox();
            this.cobPriority5 = new System.Windows.Forms.ComboBox();
            this.cobPriority4 = new System.Windows.Forms.ComboBox();
            this.cobPriority3 = new System.Windows.Forms.ComboBox();
            this.cobPriority2 = new System.Windows.Forms.ComboBox();
            this.cobPriority1 = new System.Windows.Forms.ComboBox();
            this.cobPriority0 = new System.Windows.Forms.ComboBox();
            this.labPriotity15 = new System.Windows.Forms.Label();
            this.labPriotity14 = new System.Windows.Forms.Label();
            this.labPriotity13 = new System.Windows.Forms.Label();
            this.labPriotity12 = new System.Windows.Forms.Label();
            this.labPriotity11 = new System.Windows.Forms.Label();
            this.labPriotity10 = new System.Windows.Forms.Label();
            this.labPriotity9 = new System.Windows.Forms.Label();
            this.labPriotity8 = new System.Windows.Forms.Label();
            this.labPriotity7 = new System.Windows.Forms.Label();
            this.labPriotity6 = new System.Windows.Forms.Label();
            this.labPriotity5 = new System.Windows.Forms.Label();
            this.labPriotity4 = new System.Windows.Forms.Label();
            this.labPriotity3 = new System.Windows.Forms.Label();
            this.labPriotity2 = new System.Windows.Forms.Label();
            this.labPriotity1 = new System.Windows.Forms.Label();
            this.labPriotity0 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.myTabControl2 = new Sydera.MoCoPluginV2.MyTabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.swtRain = new Sydera.MoCoPluginV2.MySwitch();
            this.btnMonitor = new Sydera.MoCoPluginV2.MyMonitorBtn();
            this.swtOverride = new Sydera.MoCoPluginV2.MySwitch();
            this.swtMaintenance = new Sydera.MoCoPluginV2.MySwitch();
            this.swtInTempHigh = new Sydera.MoCoPluginV2.MySwitch();
            this.swtIceReset = new Sydera.MoCoPluginV2.MySwitch();
            this.swtAutoMode = new Sydera.MoCoPluginV2.MySwitch();
            this.swtGlare = new Sydera.MoCoPluginV2.MySwitch();
            this.swtFrost = new Sydera.MoCoPluginV2.MySwitch();
            this.swtDusk = new Sydera.MoCoPluginV2.MySwitch();
            this.swtDawn = new Sydera.MoCoPluginV2.MySwitch();
            this.txbSetOverrideIn = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txbSetMaintenance = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txbSceneIn = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txbOutTemperatureIn = new System.Windows.Forms.TextBox();
            this.labMonOutTemp = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txbOutdoorRHIn = new System.Windows.Forms.TextBox();
            this.txbGlobalContrlIn = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txbOccSensorIn = new System.Windows.Forms.TextBox();
            this.txbGroupControlIn = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txbOccManContrIn = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txbIllumlevelIn = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.labIndoorRHIn = new System.Windows.Forms.Label();
            this.txbLocalControlIn = new System.Windows.Forms.TextBox();
            this.txbIndoorRHIn = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.labMonInTemp = new System.Windows.Forms.Label();
            this.txbInTempIn = new System.Windows.Forms.TextBox();
            this.labInTempHigh = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.btnMonitor2 = new Sydera.MoCoPluginV2.MyMonitorBtn();
            this.swtWindowContact = new Sydera.MoCoPluginV2.MySwitch();
            this.txbStatusOut = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txbSettingOut = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbWindSpeedIn = new System.Windows.Forms.TextBox();
            this.labMonWindspeed = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txbWindDirIn = new System.Windows.Forms.TextBox();
            this.labMonWindDirection = new System.Windows.Forms.Label();
            this.txbTermLoadIn = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txbSunLuxIn = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txbSunGlobalRadIn = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txbSunElevationIn = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txbSunAzimuthIn = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.labInfoNVS = new System.Windows.Forms.Label();
            this.txbInfoNode = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labMoCoDeviceShow = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labNode = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.myTabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibWindSpeed)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibWindDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDisplayOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibWind)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibGlareSensor)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibIluminationLevel)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibSunLux)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibFrost)).BeginInit();
            this.grpNaturalVentilation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibIndoorTemperature)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibRain)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.myTabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabPage6);
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.myTabControl1, "myTabControl1");
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.TabBackground = System.Drawing.SystemColors.Control;
            this.myTabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.myTabControl1_Selected);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.BurlyWood;
            this.tabPage6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage6.Controls.Add(this.txbStateOutMaxSendTime);
            this.tabPage6.Controls.Add(this.label50);
            this.tabPage6.Controls.Add(this.txbSettingOutMaxSendTime);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.txbOverridePositionPos);
            this.tabPage6.Controls.Add(this.labOverridePositionDC_DCE);
            this.tabPage6.Controls.Add(this.txbMaintenanceStatePosition);
            this.tabPage6.Controls.Add(this.labMaintenanceStatePositionDC_DCE);
            this.tabPage6.Controls.Add(this.txbDefaultPosition);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.txbDefaultSetting);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.txbBypassTime);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.labOccupancyLocationLabel);
            this.tabPage6.Controls.Add(this.txbLocationLabel);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            // 
            // txbStateOutMaxSendTime
            // 
            resources.ApplyResources(this.txbStateOutMaxSendTime, "txbStateOutMaxSendTime");
            this.txbStateOutMaxSendTime.Name = "txbStateOutMaxSendTime";
            this.txbStateOutMaxSendTime.DoubleClick += new System.EventHandler(this.txbStateOutMaxSendTime_DoubleClick);
            this.txbStateOutMaxSendTime.Enter += new System.EventHandler(this.txbStateOutMaxSendTime_Enter);
            this.txbStateOutMaxSendTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbStateOutMaxSendTime_KeyDown);
            this.txbStateOutMaxSendTime.Leave += new System.EventHandler(this.txbStateOutMaxSendTime_Leave);
            this.txbStateOutMaxSendTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbStateOutMaxSendTime_Validating);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // txbSettingOutMaxSendTime
            // 
            resources.ApplyResources(this.txbSettingOutMaxSendTime, "txbSettingOutMaxSendTime");
            this.txbSettingOutMaxSendTime.Name = "txbSettingOutMaxSendTime";
            this.txbSettingOutMaxSendTime.DoubleClick += new System.EventHandler(this.txbSettingOutMaxSendTime_DoubleClick);
            this.txbSettingOutMaxSendTime.Enter += new System.EventHandler(this.txbSettingOutMaxSendTime_Enter);
            this.txbSettingOutMaxSendTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSettingOutMaxSendTime_KeyDown);
            this.txbSettingOutMaxSendTime.Leave += new System.EventHandler(this.txbSettingOutMaxSendTime_Leave);
            this.txbSettingOutMaxSendTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbSettingOutMaxSendTime_Validating);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // txbOverridePositionPos
            // 
            resources.ApplyResources(this.txbOverridePositionPos, "txbOverridePositionPos");
            this.txbOverridePositionPos.Name = "txbOverridePositionPos";
            this.txbOverridePositionPos.DoubleClick += new System.EventHandler(this.txbOverridePositionPos_DoubleClick);
            this.txbOverridePositionPos.Enter += new System.EventHandler(this.txbOverridePositionPos_Enter);
            this.txbOverridePositionPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOverridePositionPos_KeyDown);
            this.txbOverridePositionPos.Leave += new System.EventHandler(this.txbOverridePositionPos_Leave);
            this.txbOverridePositionPos.Validating += new System.ComponentModel.CancelEventHandler(this.txbOverridePositionPos_Validating);
            // 
            // labOverridePositionDC_DCE
            // 
            resources.ApplyResources(this.labOverridePositionDC_DCE, "labOverridePositionDC_DCE");
            this.labOverridePositionDC_DCE.Name = "labOverridePositionDC_DCE";
            // 
            // txbMaintenanceStatePosition
            // 
            resources.ApplyResources(this.txbMaintenanceStatePosition, "txbMaintenanceStatePosition");
            this.txbMaintenanceStatePosition.Name = "txbMaintenanceStatePosition";
            this.txbMaintenanceStatePosition.DoubleClick += new System.EventHandler(this.txbMaintenanceStatePosition_DoubleClick);
            this.txbMaintenanceStatePosition.Enter += new System.EventHandler(this.txbMaintenanceStatePosition_Enter);
            this.txbMaintenanceStatePosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbMaintenanceStatePosition_KeyDown);
            this.txbMaintenanceStatePosition.Leave += new System.EventHandler(this.txbMaintenanceStatePosition_Leave);
            this.txbMaintenanceStatePosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbMaintenanceStatePosition_Validating);
            // 
            // labMaintenanceStatePositionDC_DCE
            // 
            resources.ApplyResources(this.labMaintenanceStatePositionDC_DCE, "labMaintenanceStatePositionDC_DCE");
            this.labMaintenanceStatePositionDC_DCE.Name = "labMaintenanceStatePositionDC_DCE";
            // 
            // txbDefaultPosition
            // 
            resources.ApplyResources(this.txbDefaultPosition, "txbDefaultPosition");
            this.txbDefaultPosition.Name = "txbDefaultPosition";
            this.txbDefaultPosition.DoubleClick += new System.EventHandler(this.txbDefaultPosition_DoubleClick);
            this.txbDefaultPosition.Enter += new System.EventHandler(this.txbDefaultPosition_Enter);
            this.txbDefaultPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbDefaultPosition_KeyDown);
            this.txbDefaultPosition.Leave += new System.EventHandler(this.txbDefaultPosition_Leave);
            this.txbDefaultPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbDefaultPosition_Validating);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txbDefaultSetting
            // 
            resources.ApplyResources(this.txbDefaultSetting, "txbDefaultSetting");
            this.txbDefaultSetting.Name = "txbDefaultSetting";
            this.txbDefaultSetting.DoubleClick += new System.EventHandler(this.txbDefaultSetting_DoubleClick);
            this.txbDefaultSetting.Enter += new System.EventHandler(this.txbDefaultSetting_Enter);
            this.txbDefaultSetting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbDefaultSetting_KeyDown);
            this.txbDefaultSetting.Leave += new System.EventHandler(this.txbDefaultSetting_Leave);
            this.txbDefaultSetting.Validating += new System.ComponentModel.CancelEventHandler(this.txbDefaultSetting_Validating);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txbBypassTime
            // 
            resources.ApplyResources(this.txbBypassTime, "txbBypassTime");
            this.txbBypassTime.Name = "txbBypassTime";
            this.txbBypassTime.Enter += new System.EventHandler(this.txbBypassTime_Enter);
            this.txbBypassTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbBypassTime_KeyDown);
            this.txbBypassTime.Leave += new System.EventHandler(this.txbBypassTime_Leave);
            this.txbBypassTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbBypassTime_Validating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labOccupancyLocationLabel
            // 
            resources.ApplyResources(this.labOccupancyLocationLabel, "labOccupancyLocationLabel");
            this.labOccupancyLocationLabel.Name = "labOccupancyLocationLabel";
            // 
            // txbLocationLabel
            // 
            resources.ApplyResources(this.txbLocationLabel, "txbLocationLabel");
            this.txbLocationLabel.Name = "txbLocationLabel";
            this.txbLocationLabel.TextChanged += new System.EventHandler(this.txbLocationLabel_TextChanged);
            this.txbLocationLabel.Enter += new System.EventHandler(this.txbLocationLabel_Enter);
            this.txbLocationLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbLocationLabel_KeyDown);
            this.txbLocationLabel.Leave += new System.EventHandler(this.txbLocationLabel_Leave);
            this.txbLocationLabel.Validating += new System.ComponentModel.CancelEventHandler(this.txbLocationLabel_Validating);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.txbWindOnDelay);
            this.groupBox8.Controls.Add(this.groupBox7);
            this.groupBox8.Controls.Add(this.txbWindOffDelay);
            this.groupBox8.Controls.Add(this.txbWindMaxRecvTime);
            this.groupBox8.Controls.Add(this.txbWindPosition);
            this.groupBox8.Controls.Add(this.labWindPosition);
            this.groupBox8.Controls.Add(this.labWindMaxRecTime);
            this.groupBox8.Controls.Add(this.pibWind);
            this.groupBox8.Controls.Add(this.labWindOnDelay);
            this.groupBox8.Controls.Add(this.labWindOffDelay);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.pibWindSpeed);
            this.groupBox9.Controls.Add(this.txbWindSpeedThreshold);
            this.groupBox9.Controls.Add(this.labWindThreshold);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // pibWindSpeed
            // 
            resources.ApplyResources(this.pibWindSpeed, "pibWindSpeed");
            this.pibWindSpeed.Name = "pibWindSpeed";
            this.pibWindSpeed.TabStop = false;
            // 
            // txbWindSpeedThreshold
            // 
            resources.ApplyResources(this.txbWindSpeedThreshold, "txbWindSpeedThreshold");
            this.txbWindSpeedThreshold.Name = "txbWindSpeedThreshold";
            this.txbWindSpeedThreshold.Enter += new System.EventHandler(this.txbWindSpeedThreshold_Enter);
            this.txbWindSpeedThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindSpeedThreshold_KeyDown);
            this.txbWindSpeedThreshold.Leave += new System.EventHandler(this.txbWindSpeedThreshold_Leave);
            this.txbWindSpeedThreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindSpeedThreshold_Validating);
            // 
            // labWindThreshold
            // 
            resources.ApplyResources(this.labWindThreshold, "labWindThreshold");
            this.labWindThreshold.Name = "labWindThreshold";
            // 
            // txbWindOnDelay
            // 
            resources.ApplyResources(this.txbWindOnDelay, "txbWindOnDelay");
            this.txbWindOnDelay.Name = "txbWindOnDelay";
            this.txbWindOnDelay.Enter += new System.EventHandler(this.txbWindOnDelay_Enter);
            this.txbWindOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindOnDelay_KeyDown);
            this.txbWindOnDelay.Leave += new System.EventHandler(this.txbWindOnDelay_Leave);
            this.txbWindOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindOnDelay_Validating);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txbWindDirOnDelay);
            this.groupBox7.Controls.Add(this.txbWindDirOffDelay);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.labMaxOr);
            this.groupBox7.Controls.Add(this.txbWindDirThreshold);
            this.groupBox7.Controls.Add(this.labMinOr);
            this.groupBox7.Controls.Add(this.txbWindOrientation);
            this.groupBox7.Controls.Add(this.labOr);
            this.groupBox7.Controls.Add(this.pibWindDirection);
            this.groupBox7.Controls.Add(this.pbxDisplayOrientation);
            this.groupBox7.Controls.Add(this.labWindOrientation);
            this.groupBox7.Controls.Add(this.labWindSpeedThreshold);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // txbWindDirOnDelay
            // 
            resources.ApplyResources(this.txbWindDirOnDelay, "txbWindDirOnDelay");
            this.txbWindDirOnDelay.Name = "txbWindDirOnDelay";
            this.txbWindDirOnDelay.Enter += new System.EventHandler(this.txbWindDirOnDelay_Enter);
            this.txbWindDirOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindDirOnDelay_KeyDown);
            this.txbWindDirOnDelay.Leave += new System.EventHandler(this.txbWindDirOnDelay_Leave);
            this.txbWindDirOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindDirOnDelay_Validating);
            // 
            // txbWindDirOffDelay
            // 
            resources.ApplyResources(this.txbWindDirOffDelay, "txbWindDirOffDelay");
            this.txbWindDirOffDelay.Name = "txbWindDirOffDelay";
            this.txbWindDirOffDelay.Enter += new System.EventHandler(this.txbWindDirOffDelay_Enter);
            this.txbWindDirOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindDirOffDelay_KeyDown);
            this.txbWindDirOffDelay.Leave += new System.EventHandler(this.txbWindDirOffDelay_Leave);
            this.txbWindDirOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindDirOffDelay_Validating);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // labMaxOr
            // 
            resources.ApplyResources(this.labMaxOr, "labMaxOr");
            this.labMaxOr.Name = "labMaxOr";
            // 
            // txbWindDirThreshold
            // 
            resources.ApplyResources(this.txbWindDirThreshold, "txbWindDirThreshold");
            this.txbWindDirThreshold.Name = "txbWindDirThreshold";
            this.txbWindDirThreshold.Enter += new System.EventHandler(this.txbWindDirThreshold_Enter);
            this.txbWindDirThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindDirThreshold_KeyDown);
            this.txbWindDirThreshold.Leave += new System.EventHandler(this.txbWindDirThreshold_Leave);
            this.txbWindDirThreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindDirThreshold_Validating);
            // 
            // labMinOr
            // 
            resources.ApplyResources(this.labMinOr, "labMinOr");
            this.labMinOr.Name = "labMinOr";
            // 
            // txbWindOrientation
            // 
            resources.ApplyResources(this.txbWindOrientation, "txbWindOrientation");
            this.txbWindOrientation.Name = "txbWindOrientation";
            this.txbWindOrientation.Enter += new System.EventHandler(this.txbWindOrientation_Enter);
            this.txbWindOrientation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindOrientation_KeyDown);
            this.txbWindOrientation.Leave += new System.EventHandler(this.txbWindOrientation_Leave);
            this.txbWindOrientation.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindOrientation_Validating);
            // 
            // labOr
            // 
            resources.ApplyResources(this.labOr, "labOr");
            this.labOr.Name = "labOr";
            // 
            // pibWindDirection
            // 
            resources.ApplyResources(this.pibWindDirection, "pibWindDirection");
            this.pibWindDirection.Name = "pibWindDirection";
            this.pibWindDirection.TabStop = false;
            // 
            // pbxDisplayOrientation
            // 
            resources.ApplyResources(this.pbxDisplayOrientation, "pbxDisplayOrientation");
            this.pbxDisplayOrientation.Name = "pbxDisplayOrientation";
            this.pbxDisplayOrientation.TabStop = false;
            // 
            // labWindOrientation
            // 
            resources.ApplyResources(this.labWindOrientation, "labWindOrientation");
            this.labWindOrientation.Name = "labWindOrientation";
            // 
            // labWindSpeedThreshold
            // 
            resources.ApplyResources(this.labWindSpeedThreshold, "labWindSpeedThreshold");
            this.labWindSpeedThreshold.Name = "labWindSpeedThreshold";
            // 
            // txbWindOffDelay
            // 
            resources.ApplyResources(this.txbWindOffDelay, "txbWindOffDelay");
            this.txbWindOffDelay.Name = "txbWindOffDelay";
            this.txbWindOffDelay.Enter += new System.EventHandler(this.txbWindOffDelay_Enter);
            this.txbWindOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindOffDelay_KeyDown);
            this.txbWindOffDelay.Leave += new System.EventHandler(this.txbWindOffDelay_Leave);
            this.txbWindOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindOffDelay_Validating);
            // 
            // txbWindMaxRecvTime
            // 
            resources.ApplyResources(this.txbWindMaxRecvTime, "txbWindMaxRecvTime");
            this.txbWindMaxRecvTime.Name = "txbWindMaxRecvTime";
            this.txbWindMaxRecvTime.Enter += new System.EventHandler(this.txbWindMaxRecvTime_Enter);
            this.txbWindMaxRecvTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindMaxRecvTime_KeyDown);
            this.txbWindMaxRecvTime.Leave += new System.EventHandler(this.txbWindMaxRecvTime_Leave);
            this.txbWindMaxRecvTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindMaxRecvTime_Validating);
            // 
            // txbWindPosition
            // 
            resources.ApplyResources(this.txbWindPosition, "txbWindPosition");
            this.txbWindPosition.Name = "txbWindPosition";
            this.txbWindPosition.DoubleClick += new System.EventHandler(this.txbWindPosition_DoubleClick);
            this.txbWindPosition.Enter += new System.EventHandler(this.txbWindPosition_Enter);
            this.txbWindPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindPosition_KeyDown);
            this.txbWindPosition.Leave += new System.EventHandler(this.txbWindPosition_Leave);
            this.txbWindPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindPosition_Validating);
            // 
            // labWindPosition
            // 
            resources.ApplyResources(this.labWindPosition, "labWindPosition");
            this.labWindPosition.Name = "labWindPosition";
            // 
            // labWindMaxRecTime
            // 
            resources.ApplyResources(this.labWindMaxRecTime, "labWindMaxRecTime");
            this.labWindMaxRecTime.Name = "labWindMaxRecTime";
            // 
            // pibWind
            // 
            resources.ApplyResources(this.pibWind, "pibWind");
            this.pibWind.Name = "pibWind";
            this.pibWind.TabStop = false;
            // 
            // labWindOnDelay
            // 
            resources.ApplyResources(this.labWindOnDelay, "labWindOnDelay");
            this.labWindOnDelay.Name = "labWindOnDelay";
            // 
            // labWindOffDelay
            // 
            resources.ApplyResources(this.labWindOffDelay, "labWindOffDelay");
            this.labWindOffDelay.Name = "labWindOffDelay";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.pictureBox4);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtGlobSunOffThreshold);
            this.groupBox2.Controls.Add(this.txtGlobSunOnThreshold);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtGlobSunOffThreshold
            // 
            resources.ApplyResources(this.txtGlobSunOffThreshold, "txtGlobSunOffThreshold");
            this.txtGlobSunOffThreshold.Name = "txtGlobSunOffThreshold";
            this.txtGlobSunOffThreshold.Enter += new System.EventHandler(this.txtGlobSunOffThreshold_Enter);
            this.txtGlobSunOffThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGlobSunOffThreshold_KeyDown);
            this.txtGlobSunOffThreshold.Leave += new System.EventHandler(this.txtGlobSunOffThreshold_Leave);
            this.txtGlobSunOffThreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txtGlobSunOffThreshold_Validating);
            // 
            // txtGlobSunOnThreshold
            // 
            resources.ApplyResources(this.txtGlobSunOnThreshold, "txtGlobSunOnThreshold");
            this.txtGlobSunOnThreshold.Name = "txtGlobSunOnThreshold";
            this.txtGlobSunOnThreshold.Enter += new System.EventHandler(this.txtGlobSunOnThreshold_Enter);
            this.txtGlobSunOnThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGlobSunOnThreshold_KeyDown);
            this.txtGlobSunOnThreshold.Leave += new System.EventHandler(this.txtGlobSunOnThreshold_Leave);
            this.txtGlobSunOnThreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txtGlobSunOnThreshold_Validating);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pibGlareSensor);
            this.groupBox6.Controls.Add(this.txbGlarePosition);
            this.groupBox6.Controls.Add(this.txbDuskPosition);
            this.groupBox6.Controls.Add(this.labGlarePosition);
            this.groupBox6.Controls.Add(this.labDuskPosition);
            this.groupBox6.Controls.Add(this.txbDawnPosition);
            this.groupBox6.Controls.Add(this.labDawnPosition);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // pibGlareSensor
            // 
            resources.ApplyResources(this.pibGlareSensor, "pibGlareSensor");
            this.pibGlareSensor.Name = "pibGlareSensor";
            this.pibGlareSensor.TabStop = false;
            // 
            // txbGlarePosition
            // 
            resources.ApplyResources(this.txbGlarePosition, "txbGlarePosition");
            this.txbGlarePosition.Name = "txbGlarePosition";
            this.txbGlarePosition.DoubleClick += new System.EventHandler(this.txbGlarePosition_DoubleClick);
            this.txbGlarePosition.Enter += new System.EventHandler(this.txbGlarePosition_Enter);
            this.txbGlarePosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbGlarePosition_KeyDown);
            this.txbGlarePosition.Leave += new System.EventHandler(this.txbGlarePosition_Leave);
            this.txbGlarePosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbGlarePosition_Validating);
            // 
            // txbDuskPosition
            // 
            resources.ApplyResources(this.txbDuskPosition, "txbDuskPosition");
            this.txbDuskPosition.Name = "txbDuskPosition";
            this.txbDuskPosition.DoubleClick += new System.EventHandler(this.txbDuskPosition_DoubleClick);
            this.txbDuskPosition.Enter += new System.EventHandler(this.txbDuskPosition_Enter);
            this.txbDuskPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbDuskPosition_KeyDown);
            this.txbDuskPosition.Leave += new System.EventHandler(this.txbDuskPosition_Leave);
            this.txbDuskPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbDuskPosition_Validating);
            // 
            // labGlarePosition
            // 
            resources.ApplyResources(this.labGlarePosition, "labGlarePosition");
            this.labGlarePosition.Name = "labGlarePosition";
            // 
            // labDuskPosition
            // 
            resources.ApplyResources(this.labDuskPosition, "labDuskPosition");
            this.labDuskPosition.Name = "labDuskPosition";
            // 
            // txbDawnPosition
            // 
            resources.ApplyResources(this.txbDawnPosition, "txbDawnPosition");
            this.txbDawnPosition.Name = "txbDawnPosition";
            this.txbDawnPosition.DoubleClick += new System.EventHandler(this.txbDawnPosition_DoubleClick);
            this.txbDawnPosition.Enter += new System.EventHandler(this.txbDawnPosition_Enter);
            this.txbDawnPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbDawnPosition_KeyDown);
            this.txbDawnPosition.Leave += new System.EventHandler(this.txbDawnPosition_Leave);
            this.txbDawnPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbDawnPosition_Validating);
            // 
            // labDawnPosition
            // 
            resources.ApplyResources(this.labDawnPosition, "labDawnPosition");
            this.labDawnPosition.Name = "labDawnPosition";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txbIllumStepVal);
            this.groupBox5.Controls.Add(this.txbIllumLuxSetpoint);
            this.groupBox5.Controls.Add(this.pibIluminationLevel);
            this.groupBox5.Controls.Add(this.labIluminationSetpoint);
            this.groupBox5.Controls.Add(this.labIluminationStepValue);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txbIllumStepVal
            // 
            resources.ApplyResources(this.txbIllumStepVal, "txbIllumStepVal");
            this.txbIllumStepVal.Name = "txbIllumStepVal";
            this.txbIllumStepVal.TextChanged += new System.EventHandler(this.txbIllumStepVal_TextChanged);
            this.txbIllumStepVal.Enter += new System.EventHandler(this.txbIllumStepVal_Enter);
            this.txbIllumStepVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIllumStepVal_KeyDown);
            this.txbIllumStepVal.Leave += new System.EventHandler(this.txbIllumStepVal_Leave);
            this.txbIllumStepVal.Validating += new System.ComponentModel.CancelEventHandler(this.txbIllumStepVal_Validating);
            // 
            // txbIllumLuxSetpoint
            // 
            resources.ApplyResources(this.txbIllumLuxSetpoint, "txbIllumLuxSetpoint");
            this.txbIllumLuxSetpoint.Name = "txbIllumLuxSetpoint";
            this.txbIllumLuxSetpoint.Enter += new System.EventHandler(this.txbIllumLuxSetpoint_Enter);
            this.txbIllumLuxSetpoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIllumLuxSetpoint_KeyDown);
            this.txbIllumLuxSetpoint.Leave += new System.EventHandler(this.txbIllumLuxSetpoint_Leave);
            this.txbIllumLuxSetpoint.Validating += new System.ComponentModel.CancelEventHandler(this.txbIllumLuxSetpoint_Validating);
            // 
            // pibIluminationLevel
            // 
            resources.ApplyResources(this.pibIluminationLevel, "pibIluminationLevel");
            this.pibIluminationLevel.Name = "pibIluminationLevel";
            this.pibIluminationLevel.TabStop = false;
            // 
            // labIluminationSetpoint
            // 
            resources.ApplyResources(this.labIluminationSetpoint, "labIluminationSetpoint");
            this.labIluminationSetpoint.Name = "labIluminationSetpoint";
            // 
            // labIluminationStepValue
            // 
            resources.ApplyResources(this.labIluminationStepValue, "labIluminationStepValue");
            this.labIluminationStepValue.Name = "labIluminationStepValue";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mesSunOffAngleUsed);
            this.groupBox4.Controls.Add(this.groupBox12);
            this.groupBox4.Controls.Add(this.groupBox11);
            this.groupBox4.Controls.Add(this.groupBox10);
            this.groupBox4.Controls.Add(this.txbSunOffthreshold);
            this.groupBox4.Controls.Add(this.txbSunOnthreshold);
            this.groupBox4.Controls.Add(this.txbSunOffDelay);
            this.groupBox4.Controls.Add(this.txbSunOnDelay);
            this.groupBox4.Controls.Add(this.pibSunLux);
            this.groupBox4.Controls.Add(this.txbSunOffPosition);
            this.groupBox4.Controls.Add(this.labSunOnDelay);
            this.groupBox4.Controls.Add(this.LabSunOffDelay);
            this.groupBox4.Controls.Add(this.labSunOffAngleUsed);
            this.groupBox4.Controls.Add(this.labSunOffPosition);
            this.groupBox4.Controls.Add(this.labSunOnThreshold);
            this.groupBox4.Controls.Add(this.labSunOffThreshold);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // mesSunOffAngleUsed
            // 
            this.mesSunOffAngleUsed.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.mesSunOffAngleUsed, "mesSunOffAngleUsed");
            this.mesSunOffAngleUsed.Name = "mesSunOffAngleUsed";
            this.mesSunOffAngleUsed.NoClick = false;
            this.mesSunOffAngleUsed.SetSwitch = false;
            this.mesSunOffAngleUsed.Click += new System.EventHandler(this.mesSunOffAngleUsed_Click);
            this.mesSunOffAngleUsed.Enter += new System.EventHandler(this.mesSunOffAngleUsed_Enter);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbtSunTracking);
            this.groupBox12.Controls.Add(this.rbtFixedPos);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // rbtSunTracking
            // 
            resources.ApplyResources(this.rbtSunTracking, "rbtSunTracking");
            this.rbtSunTracking.Name = "rbtSunTracking";
            this.rbtSunTracking.UseVisualStyleBackColor = true;
            this.rbtSunTracking.CheckedChanged += new System.EventHandler(this.rbtSunTracking_CheckedChanged);
            // 
            // rbtFixedPos
            // 
            resources.ApplyResources(this.rbtFixedPos, "rbtFixedPos");
            this.rbtFixedPos.Checked = true;
            this.rbtFixedPos.Name = "rbtFixedPos";
            this.rbtFixedPos.TabStop = true;
            this.rbtFixedPos.UseVisualStyleBackColor = true;
            this.rbtFixedPos.CheckedChanged += new System.EventHandler(this.rbtFixedPos_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txbSunPosition);
            this.groupBox11.Controls.Add(this.labSunPosition);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // txbSunPosition
            // 
            resources.ApplyResources(this.txbSunPosition, "txbSunPosition");
            this.txbSunPosition.Name = "txbSunPosition";
            this.txbSunPosition.DoubleClick += new System.EventHandler(this.txbSunPosition_DoubleClick);
            this.txbSunPosition.Enter += new System.EventHandler(this.txbSunPosition_Enter);
            this.txbSunPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunPosition_KeyDown);
            this.txbSunPosition.Leave += new System.EventHandler(this.txbSunPosition_Leave);
            this.txbSunPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunPosition_Validating);
            // 
            // labSunPosition
            // 
            resources.ApplyResources(this.labSunPosition, "labSunPosition");
            this.labSunPosition.Name = "labSunPosition";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox14);
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Controls.Add(this.txbSunFacadeOrientation);
            this.groupBox10.Controls.Add(this.txbSunUpdateTime);
            this.groupBox10.Controls.Add(this.labSunOrientation);
            this.groupBox10.Controls.Add(this.labSunTrackUpdate);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.labSunScreenLength);
            this.groupBox14.Controls.Add(this.txbSunScreenDepth);
            this.groupBox14.Controls.Add(this.labSunDepth);
            this.groupBox14.Controls.Add(this.txbSunScreenLength);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // labSunScreenLength
            // 
            resources.ApplyResources(this.labSunScreenLength, "labSunScreenLength");
            this.labSunScreenLength.Name = "labSunScreenLength";
            // 
            // txbSunScreenDepth
            // 
            resources.ApplyResources(this.txbSunScreenDepth, "txbSunScreenDepth");
            this.txbSunScreenDepth.Name = "txbSunScreenDepth";
            this.txbSunScreenDepth.TextChanged += new System.EventHandler(this.txbSunScreenDepth_TextChanged);
            this.txbSunScreenDepth.Enter += new System.EventHandler(this.txbSunScreenDepth_Enter);
            this.txbSunScreenDepth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunScreenDepth_KeyDown);
            this.txbSunScreenDepth.Leave += new System.EventHandler(this.txbSunScreenDepth_Leave);
            this.txbSunScreenDepth.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunScreenDepth_Validating);
            // 
            // labSunDepth
            // 
            resources.ApplyResources(this.labSunDepth, "labSunDepth");
            this.labSunDepth.Name = "labSunDepth";
            // 
            // txbSunScreenLength
            // 
            resources.ApplyResources(this.txbSunScreenLength, "txbSunScreenLength");
            this.txbSunScreenLength.Name = "txbSunScreenLength";
            this.txbSunScreenLength.TextChanged += new System.EventHandler(this.txbSunScreenLength_TextChanged);
            this.txbSunScreenLength.Enter += new System.EventHandler(this.txbSunScreenLength_Enter);
            this.txbSunScreenLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunScreenLength_KeyDown);
            this.txbSunScreenLength.Leave += new System.EventHandler(this.txbSunScreenLength_Leave);
            this.txbSunScreenLength.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunScreenLength_Validating);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.labSunMinSlatAngle);
            this.groupBox13.Controls.Add(this.labMinSlatStep);
            this.groupBox13.Controls.Add(this.txbSunMinSlatAngle);
            this.groupBox13.Controls.Add(this.txbSunMinSlatStep);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // labSunMinSlatAngle
            // 
            resources.ApplyResources(this.labSunMinSlatAngle, "labSunMinSlatAngle");
            this.labSunMinSlatAngle.Name = "labSunMinSlatAngle";
            // 
            // labMinSlatStep
            // 
            resources.ApplyResources(this.labMinSlatStep, "labMinSlatStep");
            this.labMinSlatStep.Name = "labMinSlatStep";
            // 
            // txbSunMinSlatAngle
            // 
            resources.ApplyResources(this.txbSunMinSlatAngle, "txbSunMinSlatAngle");
            this.txbSunMinSlatAngle.Name = "txbSunMinSlatAngle";
            this.txbSunMinSlatAngle.TextChanged += new System.EventHandler(this.txbSunMinSlatAngle_TextChanged);
            this.txbSunMinSlatAngle.Enter += new System.EventHandler(this.txbSunMinSlatAngle_Enter);
            this.txbSunMinSlatAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunMinSlatAngle_KeyDown);
            this.txbSunMinSlatAngle.Leave += new System.EventHandler(this.txbSunMinSlatAngle_Leave);
            this.txbSunMinSlatAngle.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunMinSlatAngle_Validating);
            // 
            // txbSunMinSlatStep
            // 
            resources.ApplyResources(this.txbSunMinSlatStep, "txbSunMinSlatStep");
            this.txbSunMinSlatStep.Name = "txbSunMinSlatStep";
            this.txbSunMinSlatStep.TextChanged += new System.EventHandler(this.txbSunMinSlatStep_TextChanged);
            this.txbSunMinSlatStep.Enter += new System.EventHandler(this.txbSunMinSlatStep_Enter);
            this.txbSunMinSlatStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunMinSlatStep_KeyDown);
            this.txbSunMinSlatStep.Leave += new System.EventHandler(this.txbSunMinSlatStep_Leave);
            this.txbSunMinSlatStep.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunMinSlatStep_Validating);
            // 
            // txbSunFacadeOrientation
            // 
            resources.ApplyResources(this.txbSunFacadeOrientation, "txbSunFacadeOrientation");
            this.txbSunFacadeOrientation.Name = "txbSunFacadeOrientation";
            this.txbSunFacadeOrientation.Enter += new System.EventHandler(this.txbSunFacadeOrientation_Enter);
            this.txbSunFacadeOrientation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunFacadeOrientation_KeyDown);
            this.txbSunFacadeOrientation.Leave += new System.EventHandler(this.txbSunFacadeOrientation_Leave);
            this.txbSunFacadeOrientation.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunFacadeOrientation_Validating);
            // 
            // txbSunUpdateTime
            // 
            resources.ApplyResources(this.txbSunUpdateTime, "txbSunUpdateTime");
            this.txbSunUpdateTime.Name = "txbSunUpdateTime";
            this.txbSunUpdateTime.Enter += new System.EventHandler(this.txbSunUpdateTime_Enter);
            this.txbSunUpdateTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunUpdateTime_KeyDown);
            this.txbSunUpdateTime.Leave += new System.EventHandler(this.txbSunUpdateTime_Leave);
            this.txbSunUpdateTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunUpdateTime_Validating);
            // 
            // labSunOrientation
            // 
            resources.ApplyResources(this.labSunOrientation, "labSunOrientation");
            this.labSunOrientation.Name = "labSunOrientation";
            // 
            // labSunTrackUpdate
            // 
            resources.ApplyResources(this.labSunTrackUpdate, "labSunTrackUpdate");
            this.labSunTrackUpdate.Name = "labSunTrackUpdate";
            // 
            // txbSunOffthreshold
            // 
            resources.ApplyResources(this.txbSunOffthreshold, "txbSunOffthreshold");
            this.txbSunOffthreshold.Name = "txbSunOffthreshold";
            this.txbSunOffthreshold.Enter += new System.EventHandler(this.txbSunOffthreshold_Enter);
            this.txbSunOffthreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunOffthreshold_KeyDown);
            this.txbSunOffthreshold.Leave += new System.EventHandler(this.txbSunOffthreshold_Leave);
            this.txbSunOffthreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunOffthreshold_Validating);
            // 
            // txbSunOnthreshold
            // 
            resources.ApplyResources(this.txbSunOnthreshold, "txbSunOnthreshold");
            this.txbSunOnthreshold.Name = "txbSunOnthreshold";
            this.txbSunOnthreshold.Enter += new System.EventHandler(this.txbSunOnthreshold_Enter);
            this.txbSunOnthreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunOnthreshold_KeyDown);
            this.txbSunOnthreshold.Leave += new System.EventHandler(this.txbSunOnthreshold_Leave);
            this.txbSunOnthreshold.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunOnthreshold_Validating);
            // 
            // txbSunOffDelay
            // 
            resources.ApplyResources(this.txbSunOffDelay, "txbSunOffDelay");
            this.txbSunOffDelay.Name = "txbSunOffDelay";
            this.txbSunOffDelay.Enter += new System.EventHandler(this.txbSunOffDelay_Enter);
            this.txbSunOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunOffDelay_KeyDown);
            this.txbSunOffDelay.Leave += new System.EventHandler(this.txbSunOffDelay_Leave);
            this.txbSunOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunOffDelay_Validating);
            // 
            // txbSunOnDelay
            // 
            resources.ApplyResources(this.txbSunOnDelay, "txbSunOnDelay");
            this.txbSunOnDelay.Name = "txbSunOnDelay";
            this.txbSunOnDelay.Enter += new System.EventHandler(this.txbSunOnDelay_Enter);
            this.txbSunOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunOnDelay_KeyDown);
            this.txbSunOnDelay.Leave += new System.EventHandler(this.txbSunOnDelay_Leave);
            this.txbSunOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunOnDelay_Validating);
            // 
            // pibSunLux
            // 
            resources.ApplyResources(this.pibSunLux, "pibSunLux");
            this.pibSunLux.Name = "pibSunLux";
            this.pibSunLux.TabStop = false;
            // 
            // txbSunOffPosition
            // 
            resources.ApplyResources(this.txbSunOffPosition, "txbSunOffPosition");
            this.txbSunOffPosition.Name = "txbSunOffPosition";
            this.txbSunOffPosition.DoubleClick += new System.EventHandler(this.txbSunOffPosition_DoubleClick);
            this.txbSunOffPosition.Enter += new System.EventHandler(this.txbSunOffPosition_Enter);
            this.txbSunOffPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunOffPosition_KeyDown);
            this.txbSunOffPosition.Leave += new System.EventHandler(this.txbSunOffPosition_Leave);
            this.txbSunOffPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbSunOffPosition_Validating);
            // 
            // labSunOnDelay
            // 
            resources.ApplyResources(this.labSunOnDelay, "labSunOnDelay");
            this.labSunOnDelay.Name = "labSunOnDelay";
            // 
            // LabSunOffDelay
            // 
            resources.ApplyResources(this.LabSunOffDelay, "LabSunOffDelay");
            this.LabSunOffDelay.Name = "LabSunOffDelay";
            // 
            // labSunOffAngleUsed
            // 
            resources.ApplyResources(this.labSunOffAngleUsed, "labSunOffAngleUsed");
            this.labSunOffAngleUsed.Name = "labSunOffAngleUsed";
            // 
            // labSunOffPosition
            // 
            resources.ApplyResources(this.labSunOffPosition, "labSunOffPosition");
            this.labSunOffPosition.Name = "labSunOffPosition";
            // 
            // labSunOnThreshold
            // 
            resources.ApplyResources(this.labSunOnThreshold, "labSunOnThreshold");
            this.labSunOnThreshold.Name = "labSunOnThreshold";
            // 
            // labSunOffThreshold
            // 
            resources.ApplyResources(this.labSunOffThreshold, "labSunOffThreshold");
            this.labSunOffThreshold.Name = "labSunOffThreshold";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.SkyBlue;
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.groupBox15);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.grpNaturalVentilation);
            this.tabPage3.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.txbWindowContactMaxReceiveTime);
            this.groupBox15.Controls.Add(this.txbWindowContactDefaultSetting);
            this.groupBox15.Controls.Add(this.label26);
            this.groupBox15.Controls.Add(this.label33);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // txbWindowContactMaxReceiveTime
            // 
            resources.ApplyResources(this.txbWindowContactMaxReceiveTime, "txbWindowContactMaxReceiveTime");
            this.txbWindowContactMaxReceiveTime.Name = "txbWindowContactMaxReceiveTime";
            // 
            // txbWindowContactDefaultSetting
            // 
            resources.ApplyResources(this.txbWindowContactDefaultSetting, "txbWindowContactDefaultSetting");
            this.txbWindowContactDefaultSetting.Name = "txbWindowContactDefaultSetting";
            this.txbWindowContactDefaultSetting.DoubleClick += new System.EventHandler(this.txbWindowContactDefaultSetting_DoubleClick);
            this.txbWindowContactDefaultSetting.Enter += new System.EventHandler(this.txbWindowContactDefaultSetting_Enter);
            this.txbWindowContactDefaultSetting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindowContactDefaultSetting_KeyDown);
            this.txbWindowContactDefaultSetting.Leave += new System.EventHandler(this.txbWindowContactDefaultSetting_Leave);
            this.txbWindowContactDefaultSetting.Validating += new System.ComponentModel.CancelEventHandler(this.txbWindowContactDefaultSetting_Validating);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txbFrostMaxReceiveTime);
            this.groupBox3.Controls.Add(this.groupBox17);
            this.groupBox3.Controls.Add(this.txbFrostOutdoorTemp);
            this.groupBox3.Controls.Add(this.txbFrostOffDelay);
            this.groupBox3.Controls.Add(this.txbFrostOnDelay);
            this.groupBox3.Controls.Add(this.labOutdoorFrostTemperature);
            this.groupBox3.Controls.Add(this.pibFrost);
            this.groupBox3.Controls.Add(this.txbFrostPosition);
            this.groupBox3.Controls.Add(this.labFrostOnDelay);
            this.groupBox3.Controls.Add(this.labFrostOffDelay);
            this.groupBox3.Controls.Add(this.labFrostPosition);
            this.groupBox3.Controls.Add(this.labFrostMaxRecTime);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txbFrostMaxReceiveTime
            // 
            resources.ApplyResources(this.txbFrostMaxReceiveTime, "txbFrostMaxReceiveTime");
            this.txbFrostMaxReceiveTime.Name = "txbFrostMaxReceiveTime";
            this.txbFrostMaxReceiveTime.Enter += new System.EventHandler(this.txbFrostMaxReceiveTime_Enter);
            this.txbFrostMaxReceiveTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostMaxReceiveTime_KeyDown);
            this.txbFrostMaxReceiveTime.Leave += new System.EventHandler(this.txbFrostMaxReceiveTime_Leave);
            this.txbFrostMaxReceiveTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostMaxReceiveTime_Validating);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label52);
            this.groupBox17.Controls.Add(this.txbIceRainHistory);
            this.groupBox17.Controls.Add(this.labResetRainHistory);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // txbIceRainHistory
            // 
            resources.ApplyResources(this.txbIceRainHistory, "txbIceRainHistory");
            this.txbIceRainHistory.Name = "txbIceRainHistory";
            this.txbIceRainHistory.Enter += new System.EventHandler(this.txbIceRainHistory_Enter);
            this.txbIceRainHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIceRainHistory_KeyDown);
            this.txbIceRainHistory.Leave += new System.EventHandler(this.txbIceRainHistory_Leave);
            this.txbIceRainHistory.Validating += new System.ComponentModel.CancelEventHandler(this.txbIceRainHistory_Validating);
            // 
            // labResetRainHistory
            // 
            resources.ApplyResources(this.labResetRainHistory, "labResetRainHistory");
            this.labResetRainHistory.Name = "labResetRainHistory";
            // 
            // txbFrostOutdoorTemp
            // 
            resources.ApplyResources(this.txbFrostOutdoorTemp, "txbFrostOutdoorTemp");
            this.txbFrostOutdoorTemp.Name = "txbFrostOutdoorTemp";
            this.txbFrostOutdoorTemp.Enter += new System.EventHandler(this.txbFrostOutdoorTemp_Enter);
            this.txbFrostOutdoorTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOutdoorTemp_KeyDown);
            this.txbFrostOutdoorTemp.Leave += new System.EventHandler(this.txbFrostOutdoorTemp_Leave);
            this.txbFrostOutdoorTemp.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOutdoorTemp_Validating);
            // 
            // txbFrostOffDelay
            // 
            resources.ApplyResources(this.txbFrostOffDelay, "txbFrostOffDelay");
            this.txbFrostOffDelay.Name = "txbFrostOffDelay";
            this.txbFrostOffDelay.Enter += new System.EventHandler(this.txbFrostOffDelay_Enter);
            this.txbFrostOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOffDelay_KeyDown);
            this.txbFrostOffDelay.Leave += new System.EventHandler(this.txbFrostOffDelay_Leave);
            this.txbFrostOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOffDelay_Validating);
            // 
            // txbFrostOnDelay
            // 
            resources.ApplyResources(this.txbFrostOnDelay, "txbFrostOnDelay");
            this.txbFrostOnDelay.Name = "txbFrostOnDelay";
            this.txbFrostOnDelay.Enter += new System.EventHandler(this.txbFrostOnDelay_Enter);
            this.txbFrostOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostOnDelay_KeyDown);
            this.txbFrostOnDelay.Leave += new System.EventHandler(this.txbFrostOnDelay_Leave);
            this.txbFrostOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostOnDelay_Validating);
            // 
            // labOutdoorFrostTemperature
            // 
            resources.ApplyResources(this.labOutdoorFrostTemperature, "labOutdoorFrostTemperature");
            this.labOutdoorFrostTemperature.Name = "labOutdoorFrostTemperature";
            // 
            // pibFrost
            // 
            resources.ApplyResources(this.pibFrost, "pibFrost");
            this.pibFrost.Name = "pibFrost";
            this.pibFrost.TabStop = false;
            // 
            // txbFrostPosition
            // 
            resources.ApplyResources(this.txbFrostPosition, "txbFrostPosition");
            this.txbFrostPosition.Name = "txbFrostPosition";
            this.txbFrostPosition.DoubleClick += new System.EventHandler(this.txbFrostPosition_DoubleClick);
            this.txbFrostPosition.Enter += new System.EventHandler(this.txbFrostPosition_Enter);
            this.txbFrostPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbFrostPosition_KeyDown);
            this.txbFrostPosition.Leave += new System.EventHandler(this.txbFrostPosition_Leave);
            this.txbFrostPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbFrostPosition_Validating);
            // 
            // labFrostOnDelay
            // 
            resources.ApplyResources(this.labFrostOnDelay, "labFrostOnDelay");
            this.labFrostOnDelay.Name = "labFrostOnDelay";
            // 
            // labFrostOffDelay
            // 
            resources.ApplyResources(this.labFrostOffDelay, "labFrostOffDelay");
            this.labFrostOffDelay.Name = "labFrostOffDelay";
            // 
            // labFrostPosition
            // 
            resources.ApplyResources(this.labFrostPosition, "labFrostPosition");
            this.labFrostPosition.Name = "labFrostPosition";
            // 
            // labFrostMaxRecTime
            // 
            resources.ApplyResources(this.labFrostMaxRecTime, "labFrostMaxRecTime");
            this.labFrostMaxRecTime.Name = "labFrostMaxRecTime";
            // 
            // grpNaturalVentilation
            // 
            this.grpNaturalVentilation.Controls.Add(this.txbInRainOnOffHysteresis);
            this.grpNaturalVentilation.Controls.Add(this.labInRainOnOffHysteresis);
            this.grpNaturalVentilation.Controls.Add(this.txbIndoorRainStepValue);
            this.grpNaturalVentilation.Controls.Add(this.labIndoorRainStepValue);
            this.grpNaturalVentilation.Controls.Add(this.txbIndoorRainOffsetRH);
            this.grpNaturalVentilation.Controls.Add(this.txbInTempMaxSetpoint);
            this.grpNaturalVentilation.Controls.Add(this.txbInTempStepVal);
            this.grpNaturalVentilation.Controls.Add(this.txbInTempOnOffHysteresis);
            this.grpNaturalVentilation.Controls.Add(this.pibIndoorTemperature);
            this.grpNaturalVentilation.Controls.Add(this.labInTempOnOffHysteresis);
            this.grpNaturalVentilation.Controls.Add(this.labInTempStepValue);
            this.grpNaturalVentilation.Controls.Add(this.labInTempMaxSetpoint);
            this.grpNaturalVentilation.Controls.Add(this.labIndoorRainOffsetRH);
            resources.ApplyResources(this.grpNaturalVentilation, "grpNaturalVentilation");
            this.grpNaturalVentilation.Name = "grpNaturalVentilation";
            this.grpNaturalVentilation.TabStop = false;
            // 
            // txbInRainOnOffHysteresis
            // 
            resources.ApplyResources(this.txbInRainOnOffHysteresis, "txbInRainOnOffHysteresis");
            this.txbInRainOnOffHysteresis.Name = "txbInRainOnOffHysteresis";
            this.txbInRainOnOffHysteresis.Enter += new System.EventHandler(this.txbInRainOnOffHysteresis_Enter);
            this.txbInRainOnOffHysteresis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInRainOnOffHysteresis_KeyDown);
            this.txbInRainOnOffHysteresis.Leave += new System.EventHandler(this.txbInRainOnOffHysteresis_Leave);
            this.txbInRainOnOffHysteresis.Validating += new System.ComponentModel.CancelEventHandler(this.txbInRainOnOffHysteresis_Validating);
            // 
            // labInRainOnOffHysteresis
            // 
            resources.ApplyResources(this.labInRainOnOffHysteresis, "labInRainOnOffHysteresis");
            this.labInRainOnOffHysteresis.Name = "labInRainOnOffHysteresis";
            // 
            // txbIndoorRainStepValue
            // 
            resources.ApplyResources(this.txbIndoorRainStepValue, "txbIndoorRainStepValue");
            this.txbIndoorRainStepValue.Name = "txbIndoorRainStepValue";
            this.txbIndoorRainStepValue.Enter += new System.EventHandler(this.txbIndoorRainStepValue_Enter);
            this.txbIndoorRainStepValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRainStepValue_KeyDown);
            this.txbIndoorRainStepValue.Leave += new System.EventHandler(this.txbIndoorRainStepValue_Leave);
            this.txbIndoorRainStepValue.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRainStepValue_Validating);
            // 
            // labIndoorRainStepValue
            // 
            resources.ApplyResources(this.labIndoorRainStepValue, "labIndoorRainStepValue");
            this.labIndoorRainStepValue.Name = "labIndoorRainStepValue";
            // 
            // txbIndoorRainOffsetRH
            // 
            resources.ApplyResources(this.txbIndoorRainOffsetRH, "txbIndoorRainOffsetRH");
            this.txbIndoorRainOffsetRH.Name = "txbIndoorRainOffsetRH";
            this.txbIndoorRainOffsetRH.Enter += new System.EventHandler(this.txbIndoorRainOffsetRH_Enter);
            this.txbIndoorRainOffsetRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRainOffsetRH_KeyDown);
            this.txbIndoorRainOffsetRH.Leave += new System.EventHandler(this.txbIndoorRainOffsetRH_Leave);
            this.txbIndoorRainOffsetRH.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRainOffsetRH_Validating);
            // 
            // txbInTempMaxSetpoint
            // 
            resources.ApplyResources(this.txbInTempMaxSetpoint, "txbInTempMaxSetpoint");
            this.txbInTempMaxSetpoint.Name = "txbInTempMaxSetpoint";
            this.txbInTempMaxSetpoint.Enter += new System.EventHandler(this.txbInTempMaxSetpoint_Enter);
            this.txbInTempMaxSetpoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempMaxSetpoint_KeyDown);
            this.txbInTempMaxSetpoint.Leave += new System.EventHandler(this.txbInTempMaxSetpoint_Leave);
            this.txbInTempMaxSetpoint.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempMaxSetpoint_Validating);
            // 
            // txbInTempStepVal
            // 
            resources.ApplyResources(this.txbInTempStepVal, "txbInTempStepVal");
            this.txbInTempStepVal.Name = "txbInTempStepVal";
            this.txbInTempStepVal.TextChanged += new System.EventHandler(this.txbInTempStepVal_TextChanged);
            this.txbInTempStepVal.Enter += new System.EventHandler(this.txbInTempStepVal_Enter);
            this.txbInTempStepVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempStepVal_KeyDown);
            this.txbInTempStepVal.Leave += new System.EventHandler(this.txbInTempStepVal_Leave);
            this.txbInTempStepVal.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempStepVal_Validating);
            // 
            // txbInTempOnOffHysteresis
            // 
            resources.ApplyResources(this.txbInTempOnOffHysteresis, "txbInTempOnOffHysteresis");
            this.txbInTempOnOffHysteresis.Name = "txbInTempOnOffHysteresis";
            this.txbInTempOnOffHysteresis.Enter += new System.EventHandler(this.txbInTempOnOffHysteresis_Enter);
            this.txbInTempOnOffHysteresis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempOnOffHysteresis_KeyDown);
            this.txbInTempOnOffHysteresis.Leave += new System.EventHandler(this.txbInTempOnOffHysteresis_Leave);
            this.txbInTempOnOffHysteresis.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempOnOffHysteresis_Validating);
            // 
            // pibIndoorTemperature
            // 
            resources.ApplyResources(this.pibIndoorTemperature, "pibIndoorTemperature");
            this.pibIndoorTemperature.Name = "pibIndoorTemperature";
            this.pibIndoorTemperature.TabStop = false;
            // 
            // labInTempOnOffHysteresis
            // 
            resources.ApplyResources(this.labInTempOnOffHysteresis, "labInTempOnOffHysteresis");
            this.labInTempOnOffHysteresis.Name = "labInTempOnOffHysteresis";
            // 
            // labInTempStepValue
            // 
            resources.ApplyResources(this.labInTempStepValue, "labInTempStepValue");
            this.labInTempStepValue.Name = "labInTempStepValue";
            // 
            // labInTempMaxSetpoint
            // 
            resources.ApplyResources(this.labInTempMaxSetpoint, "labInTempMaxSetpoint");
            this.labInTempMaxSetpoint.Name = "labInTempMaxSetpoint";
            // 
            // labIndoorRainOffsetRH
            // 
            resources.ApplyResources(this.labIndoorRainOffsetRH, "labIndoorRainOffsetRH");
            this.labIndoorRainOffsetRH.Name = "labIndoorRainOffsetRH";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txbIceOutdoorRelativeHumidity);
            this.groupBox1.Controls.Add(this.labIceOutdoorRelativeHumidity);
            this.groupBox1.Controls.Add(this.txbRainOnDelay);
            this.groupBox1.Controls.Add(this.txbRainOffDelay);
            this.groupBox1.Controls.Add(this.txbRainMaxReceiveTime);
            this.groupBox1.Controls.Add(this.pibRain);
            this.groupBox1.Controls.Add(this.txbRainPosition);
            this.groupBox1.Controls.Add(this.labRainOnDelay);
            this.groupBox1.Controls.Add(this.labRainOffDelay);
            this.groupBox1.Controls.Add(this.labRainMaxRecTime);
            this.groupBox1.Controls.Add(this.labRainPosition);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txbIceOutdoorRelativeHumidity
            // 
            resources.ApplyResources(this.txbIceOutdoorRelativeHumidity, "txbIceOutdoorRelativeHumidity");
            this.txbIceOutdoorRelativeHumidity.Name = "txbIceOutdoorRelativeHumidity";
            this.txbIceOutdoorRelativeHumidity.DoubleClick += new System.EventHandler(this.txbIceOutdoorRelativeHumidity_DoubleClick);
            this.txbIceOutdoorRelativeHumidity.Enter += new System.EventHandler(this.txbIceOutdoorRelativeHumidity_Enter);
            this.txbIceOutdoorRelativeHumidity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIceOutdoorRelativeHumidity_KeyDown);
            this.txbIceOutdoorRelativeHumidity.Leave += new System.EventHandler(this.txbIceOutdoorRelativeHumidity_Leave);
            this.txbIceOutdoorRelativeHumidity.Validating += new System.ComponentModel.CancelEventHandler(this.txbIceOutdoorRelativeHumidity_Validating);
            // 
            // labIceOutdoorRelativeHumidity
            // 
            resources.ApplyResources(this.labIceOutdoorRelativeHumidity, "labIceOutdoorRelativeHumidity");
            this.labIceOutdoorRelativeHumidity.Name = "labIceOutdoorRelativeHumidity";
            // 
            // txbRainOnDelay
            // 
            resources.ApplyResources(this.txbRainOnDelay, "txbRainOnDelay");
            this.txbRainOnDelay.Name = "txbRainOnDelay";
            this.txbRainOnDelay.Enter += new System.EventHandler(this.txbRainOnDelay_Enter);
            this.txbRainOnDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainOnDelay_KeyDown);
            this.txbRainOnDelay.Leave += new System.EventHandler(this.txbRainOnDelay_Leave);
            this.txbRainOnDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainOnDelay_Validating);
            // 
            // txbRainOffDelay
            // 
            resources.ApplyResources(this.txbRainOffDelay, "txbRainOffDelay");
            this.txbRainOffDelay.Name = "txbRainOffDelay";
            this.txbRainOffDelay.Enter += new System.EventHandler(this.txbRainOffDelay_Enter);
            this.txbRainOffDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainOffDelay_KeyDown);
            this.txbRainOffDelay.Leave += new System.EventHandler(this.txbRainOffDelay_Leave);
            this.txbRainOffDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainOffDelay_Validating);
            // 
            // txbRainMaxReceiveTime
            // 
            resources.ApplyResources(this.txbRainMaxReceiveTime, "txbRainMaxReceiveTime");
            this.txbRainMaxReceiveTime.Name = "txbRainMaxReceiveTime";
            this.txbRainMaxReceiveTime.Enter += new System.EventHandler(this.txbRainMaxReceiveTime_Enter);
            this.txbRainMaxReceiveTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainMaxReceiveTime_KeyDown);
            this.txbRainMaxReceiveTime.Leave += new System.EventHandler(this.txbRainMaxReceiveTime_Leave);
            this.txbRainMaxReceiveTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainMaxReceiveTime_Validating);
            // 
            // pibRain
            // 
            resources.ApplyResources(this.pibRain, "pibRain");
            this.pibRain.Name = "pibRain";
            this.pibRain.TabStop = false;
            // 
            // txbRainPosition
            // 
            resources.ApplyResources(this.txbRainPosition, "txbRainPosition");
            this.txbRainPosition.Name = "txbRainPosition";
            this.txbRainPosition.DoubleClick += new System.EventHandler(this.txbRainPosition_DoubleClick);
            this.txbRainPosition.Enter += new System.EventHandler(this.txbRainPosition_Enter);
            this.txbRainPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbRainPosition_KeyDown);
            this.txbRainPosition.Leave += new System.EventHandler(this.txbRainPosition_Leave);
            this.txbRainPosition.Validating += new System.ComponentModel.CancelEventHandler(this.txbRainPosition_Validating);
            // 
            // labRainOnDelay
            // 
            resources.ApplyResources(this.labRainOnDelay, "labRainOnDelay");
            this.labRainOnDelay.Name = "labRainOnDelay";
            // 
            // labRainOffDelay
            // 
            resources.ApplyResources(this.labRainOffDelay, "labRainOffDelay");
            this.labRainOffDelay.Name = "labRainOffDelay";
            // 
            // labRainMaxRecTime
            // 
            resources.ApplyResources(this.labRainMaxRecTime, "labRainMaxRecTime");
            this.labRainMaxRecTime.Name = "labRainMaxRecTime";
            // 
            // labRainPosition
            // 
            resources.ApplyResources(this.labRainPosition, "labRainPosition");
            this.labRainPosition.Name = "labRainPosition";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightSeaGreen;
            this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage4.Controls.Add(this.lab);
            this.tabPage4.Controls.Add(this.labScene0);
            this.tabPage4.Controls.Add(this.labScene1);
            this.tabPage4.Controls.Add(this.labScene2);
            this.tabPage4.Controls.Add(this.labScene3);
            this.tabPage4.Controls.Add(this.labScene4);
            this.tabPage4.Controls.Add(this.labScene5);
            this.tabPage4.Controls.Add(this.txbScene0);
            this.tabPage4.Controls.Add(this.txbScene1);
            this.tabPage4.Controls.Add(this.txbScene2);
            this.tabPage4.Controls.Add(this.txbScene3);
            this.tabPage4.Controls.Add(this.txbScene4);
            this.tabPage4.Controls.Add(this.txbScene5);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // lab
            // 
            resources.ApplyResources(this.lab, "lab");
            this.lab.Name = "lab";
            // 
            // labScene0
            // 
            resources.ApplyResources(this.labScene0, "labScene0");
            this.labScene0.Name = "labScene0";
            // 
            // labScene1
            // 
            resources.ApplyResources(this.labScene1, "labScene1");
            this.labScene1.Name = "labScene1";
            // 
            // labScene2
            // 
            resources.ApplyResources(this.labScene2, "labScene2");
            this.labScene2.Name = "labScene2";
            // 
            // labScene3
            // 
            resources.ApplyResources(this.labScene3, "labScene3");
            this.labScene3.Name = "labScene3";
            // 
            // labScene4
            // 
            resources.ApplyResources(this.labScene4, "labScene4");
            this.labScene4.Name = "labScene4";
            // 
            // labScene5
            // 
            resources.ApplyResources(this.labScene5, "labScene5");
            this.labScene5.Name = "labScene5";
            // 
            // txbScene0
            // 
            resources.ApplyResources(this.txbScene0, "txbScene0");
            this.txbScene0.Name = "txbScene0";
            this.txbScene0.DoubleClick += new System.EventHandler(this.txbScene0_DoubleClick);
            this.txbScene0.Enter += new System.EventHandler(this.txbScene0_Enter);
            this.txbScene0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene0_KeyDown);
            this.txbScene0.Leave += new System.EventHandler(this.txbScene0_Leave);
            this.txbScene0.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene0_Validating);
            // 
            // txbScene1
            // 
            resources.ApplyResources(this.txbScene1, "txbScene1");
            this.txbScene1.Name = "txbScene1";
            this.txbScene1.DoubleClick += new System.EventHandler(this.txbScene1_DoubleClick);
            this.txbScene1.Enter += new System.EventHandler(this.txbScene1_Enter);
            this.txbScene1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene1_KeyDown);
            this.txbScene1.Leave += new System.EventHandler(this.txbScene1_Leave);
            this.txbScene1.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene1_Validating);
            // 
            // txbScene2
            // 
            resources.ApplyResources(this.txbScene2, "txbScene2");
            this.txbScene2.Name = "txbScene2";
            this.txbScene2.DoubleClick += new System.EventHandler(this.txbScene2_DoubleClick);
            this.txbScene2.Enter += new System.EventHandler(this.txbScene2_Enter);
            this.txbScene2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene2_KeyDown);
            this.txbScene2.Leave += new System.EventHandler(this.txbScene2_Leave);
            this.txbScene2.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene2_Validating);
            // 
            // txbScene3
            // 
            resources.ApplyResources(this.txbScene3, "txbScene3");
            this.txbScene3.Name = "txbScene3";
            this.txbScene3.DoubleClick += new System.EventHandler(this.txbScene3_DoubleClick);
            this.txbScene3.Enter += new System.EventHandler(this.txbScene3_Enter);
            this.txbScene3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene3_KeyDown);
            this.txbScene3.Leave += new System.EventHandler(this.txbScene3_Leave);
            this.txbScene3.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene3_Validating);
            // 
            // txbScene4
            // 
            resources.ApplyResources(this.txbScene4, "txbScene4");
            this.txbScene4.Name = "txbScene4";
            this.txbScene4.DoubleClick += new System.EventHandler(this.txbScene4_DoubleClick);
            this.txbScene4.Enter += new System.EventHandler(this.txbScene4_Enter);
            this.txbScene4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene4_KeyDown);
            this.txbScene4.Leave += new System.EventHandler(this.txbScene4_Leave);
            this.txbScene4.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene4_Validating);
            // 
            // txbScene5
            // 
            resources.ApplyResources(this.txbScene5, "txbScene5");
            this.txbScene5.Name = "txbScene5";
            this.txbScene5.DoubleClick += new System.EventHandler(this.txbScene5_DoubleClick);
            this.txbScene5.Enter += new System.EventHandler(this.txbScene5_Enter);
            this.txbScene5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbScene5_KeyDown);
            this.txbScene5.Leave += new System.EventHandler(this.txbScene5_Leave);
            this.txbScene5.Validating += new System.ComponentModel.CancelEventHandler(this.txbScene5_Validating);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LightSalmon;
            this.tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage5.Controls.Add(this.labWarningPriority);
            this.tabPage5.Controls.Add(this.labLowestPrio);
            this.tabPage5.Controls.Add(this.labHighestPrio);
            this.tabPage5.Controls.Add(this.cobPriority15);
            this.tabPage5.Controls.Add(this.cobPriority14);
            this.tabPage5.Controls.Add(this.cobPriority13);
            this.tabPage5.Controls.Add(this.cobPriority12);
            this.tabPage5.Controls.Add(this.cobPriority11);
            this.tabPage5.Controls.Add(this.cobPriority10);
            this.tabPage5.Controls.Add(this.cobPriority9);
            this.tabPage5.Controls.Add(this.cobPriority8);
            this.tabPage5.Controls.Add(this.cobPriority7);
            this.tabPage5.Controls.Add(this.cobPriority6);
            this.tabPage5.Controls.Add(this.cobPriority5);
            this.tabPage5.Controls.Add(this.cobPriority4);
            this.tabPage5.Controls.Add(this.cobPriority3);
            this.tabPage5.Controls.Add(this.cobPriority2);
            this.tabPage5.Controls.Add(this.cobPriority1);
            this.tabPage5.Controls.Add(this.cobPriority0);
            this.tabPage5.Controls.Add(this.labPriotity15);
            this.tabPage5.Controls.Add(this.labPriotity14);
            this.tabPage5.Controls.Add(this.labPriotity13);
            this.tabPage5.Controls.Add(this.labPriotity12);
            this.tabPage5.Controls.Add(this.labPriotity11);
            this.tabPage5.Controls.Add(this.labPriotity10);
            this.tabPage5.Controls.Add(this.labPriotity9);
            this.tabPage5.Controls.Add(this.labPriotity8);
            this.tabPage5.Controls.Add(this.labPriotity7);
            this.tabPage5.Controls.Add(this.labPriotity6);
            this.tabPage5.Controls.Add(this.labPriotity5);
            this.tabPage5.Controls.Add(this.labPriotity4);
            this.tabPage5.Controls.Add(this.labPriotity3);
            this.tabPage5.Controls.Add(this.labPriotity2);
            this.tabPage5.Controls.Add(this.labPriotity1);
            this.tabPage5.Controls.Add(this.labPriotity0);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // labWarningPriority
            // 
            resources.ApplyResources(this.labWarningPriority, "labWarningPriority");
            this.labWarningPriority.ForeColor = System.Drawing.Color.Red;
            this.labWarningPriority.Name = "labWarningPriority";
            // 
            // labLowestPrio
            // 
            resources.ApplyResources(this.labLowestPrio, "labLowestPrio");
            this.labLowestPrio.Name = "labLowestPrio";
            // 
            // labHighestPrio
            // 
            resources.ApplyResources(this.labHighestPrio, "labHighestPrio");
            this.labHighestPrio.Name = "labHighestPrio";
            // 
            // cobPriority15
            // 
            this.cobPriority15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority15.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority15, "cobPriority15");
            this.cobPriority15.Name = "cobPriority15";
            this.cobPriority15.SelectedIndexChanged += new System.EventHandler(this.cobPriority15_SelectedIndexChanged);
            this.cobPriority15.Enter += new System.EventHandler(this.cobPriority15_Enter);
            // 
            // cobPriority14
            // 
            this.cobPriority14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority14.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority14, "cobPriority14");
            this.cobPriority14.Name = "cobPriority14";
            this.cobPriority14.SelectedIndexChanged += new System.EventHandler(this.cobPriority14_SelectedIndexChanged);
            this.cobPriority14.Enter += new System.EventHandler(this.cobPriority14_Enter);
            // 
            // cobPriority13
            // 
            this.cobPriority13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority13.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority13, "cobPriority13");
            this.cobPriority13.Name = "cobPriority13";
            this.cobPriority13.SelectedIndexChanged += new System.EventHandler(this.cobPriority13_SelectedIndexChanged);
            this.cobPriority13.Enter += new System.EventHandler(this.cobPriority13_Enter);
            // 
            // cobPriority12
            // 
            this.cobPriority12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority12.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority12, "cobPriority12");
            this.cobPriority12.Name = "cobPriority12";
            this.cobPriority12.SelectedIndexChanged += new System.EventHandler(this.cobPriority12_SelectedIndexChanged);
            this.cobPriority12.Enter += new System.EventHandler(this.cobPriority12_Enter);
            // 
            // cobPriority11
            // 
            this.cobPriority11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority11.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority11, "cobPriority11");
            this.cobPriority11.Name = "cobPriority11";
            this.cobPriority11.SelectedIndexChanged += new System.EventHandler(this.cobPriority11_SelectedIndexChanged);
            this.cobPriority11.Enter += new System.EventHandler(this.cobPriority11_Enter);
            // 
            // cobPriority10
            // 
            this.cobPriority10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority10.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority10, "cobPriority10");
            this.cobPriority10.Name = "cobPriority10";
            this.cobPriority10.SelectedIndexChanged += new System.EventHandler(this.cobPriority10_SelectedIndexChanged);
            this.cobPriority10.Enter += new System.EventHandler(this.cobPriority10_Enter);
            // 
            // cobPriority9
            // 
            this.cobPriority9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority9.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority9, "cobPriority9");
            this.cobPriority9.Name = "cobPriority9";
            this.cobPriority9.SelectedIndexChanged += new System.EventHandler(this.cobPriority9_SelectedIndexChanged);
            this.cobPriority9.Enter += new System.EventHandler(this.cobPriority9_Enter);
            // 
            // cobPriority8
            // 
            this.cobPriority8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority8.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority8, "cobPriority8");
            this.cobPriority8.Name = "cobPriority8";
            this.cobPriority8.SelectedIndexChanged += new System.EventHandler(this.cobPriority8_SelectedIndexChanged);
            this.cobPriority8.Enter += new System.EventHandler(this.cobPriority8_Enter);
            // 
            // cobPriority7
            // 
            this.cobPriority7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority7.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority7, "cobPriority7");
            this.cobPriority7.Name = "cobPriority7";
            this.cobPriority7.SelectedIndexChanged += new System.EventHandler(this.cobPriority7_SelectedIndexChanged);
            this.cobPriority7.Enter += new System.EventHandler(this.cobPriority7_Enter);
            // 
            // cobPriority6
            // 
            this.cobPriority6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority6.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority6, "cobPriority6");
            this.cobPriority6.Name = "cobPriority6";
            this.cobPriority6.SelectedIndexChanged += new System.EventHandler(this.cobPriority6_SelectedIndexChanged);
            this.cobPriority6.Enter += new System.EventHandler(this.cobPriority6_Enter);
            // 
            // cobPriority5
            // 
            this.cobPriority5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority5.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority5, "cobPriority5");
            this.cobPriority5.Name = "cobPriority5";
            this.cobPriority5.SelectedIndexChanged += new System.EventHandler(this.cobPriority5_SelectedIndexChanged);
            this.cobPriority5.Enter += new System.EventHandler(this.cobPriority5_Enter);
            // 
            // cobPriority4
            // 
            this.cobPriority4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority4.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority4, "cobPriority4");
            this.cobPriority4.Name = "cobPriority4";
            this.cobPriority4.SelectedIndexChanged += new System.EventHandler(this.cobPriority4_SelectedIndexChanged);
            this.cobPriority4.Enter += new System.EventHandler(this.cobPriority4_Enter);
            // 
            // cobPriority3
            // 
            this.cobPriority3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority3.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority3, "cobPriority3");
            this.cobPriority3.Name = "cobPriority3";
            this.cobPriority3.SelectedIndexChanged += new System.EventHandler(this.cobPriority3_SelectedIndexChanged);
            this.cobPriority3.Enter += new System.EventHandler(this.cobPriority3_Enter);
            // 
            // cobPriority2
            // 
            this.cobPriority2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority2.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority2, "cobPriority2");
            this.cobPriority2.Name = "cobPriority2";
            this.cobPriority2.SelectedIndexChanged += new System.EventHandler(this.cobPriority2_SelectedIndexChanged);
            this.cobPriority2.Enter += new System.EventHandler(this.cobPriority2_Enter);
            // 
            // cobPriority1
            // 
            this.cobPriority1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority1.FormattingEnabled = true;
            resources.ApplyResources(this.cobPriority1, "cobPriority1");
            this.cobPriority1.Name = "cobPriority1";
            this.cobPriority1.SelectedIndexChanged += new System.EventHandler(this.cobPriority1_SelectedIndexChanged);
            this.cobPriority1.Enter += new System.EventHandler(this.cobPriority1_Enter);
            // 
            // cobPriority0
            // 
            this.cobPriority0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPriority0.FormattingEnabled = true;
            this.cobPriority0.Items.AddRange(new object[] {
            resources.GetString("cobPriority0.Items"),
            resources.GetString("cobPriority0.Items1"),
            resources.GetString("cobPriority0.Items2"),
            resources.GetString("cobPriority0.Items3"),
            resources.GetString("cobPriority0.Items4"),
            resources.GetString("cobPriority0.Items5"),
            resources.GetString("cobPriority0.Items6"),
            resources.GetString("cobPriority0.Items7"),
            resources.GetString("cobPriority0.Items8"),
            resources.GetString("cobPriority0.Items9"),
            resources.GetString("cobPriority0.Items10"),
            resources.GetString("cobPriority0.Items11"),
            resources.GetString("cobPriority0.Items12"),
            resources.GetString("cobPriority0.Items13"),
            resources.GetString("cobPriority0.Items14"),
            resources.GetString("cobPriority0.Items15"),
            resources.GetString("cobPriority0.Items16"),
            resources.GetString("cobPriority0.Items17"),
            resources.GetString("cobPriority0.Items18"),
            resources.GetString("cobPriority0.Items19"),
            resources.GetString("cobPriority0.Items20"),
            resources.GetString("cobPriority0.Items21"),
            resources.GetString("cobPriority0.Items22"),
            resources.GetString("cobPriority0.Items23"),
            resources.GetString("cobPriority0.Items24"),
            resources.GetString("cobPriority0.Items25"),
            resources.GetString("cobPriority0.Items26"),
            resources.GetString("cobPriority0.Items27")});
            resources.ApplyResources(this.cobPriority0, "cobPriority0");
            this.cobPriority0.Name = "cobPriority0";
            this.cobPriority0.SelectedIndexChanged += new System.EventHandler(this.cobPriority0_SelectedIndexChanged);
            this.cobPriority0.Enter += new System.EventHandler(this.cobPriority0_Enter);
            // 
            // labPriotity15
            // 
            resources.ApplyResources(this.labPriotity15, "labPriotity15");
            this.labPriotity15.Name = "labPriotity15";
            // 
            // labPriotity14
            // 
            resources.ApplyResources(this.labPriotity14, "labPriotity14");
            this.labPriotity14.Name = "labPriotity14";
            // 
            // labPriotity13
            // 
            resources.ApplyResources(this.labPriotity13, "labPriotity13");
            this.labPriotity13.Name = "labPriotity13";
            // 
            // labPriotity12
            // 
            resources.ApplyResources(this.labPriotity12, "labPriotity12");
            this.labPriotity12.Name = "labPriotity12";
            // 
            // labPriotity11
            // 
            resources.ApplyResources(this.labPriotity11, "labPriotity11");
            this.labPriotity11.Name = "labPriotity11";
            // 
            // labPriotity10
            // 
            resources.ApplyResources(this.labPriotity10, "labPriotity10");
            this.labPriotity10.Name = "labPriotity10";
            // 
            // labPriotity9
            // 
            resources.ApplyResources(this.labPriotity9, "labPriotity9");
            this.labPriotity9.Name = "labPriotity9";
            // 
            // labPriotity8
            // 
            resources.ApplyResources(this.labPriotity8, "labPriotity8");
            this.labPriotity8.Name = "labPriotity8";
            // 
            // labPriotity7
            // 
            resources.ApplyResources(this.labPriotity7, "labPriotity7");
            this.labPriotity7.Name = "labPriotity7";
            // 
            // labPriotity6
            // 
            resources.ApplyResources(this.labPriotity6, "labPriotity6");
            this.labPriotity6.Name = "labPriotity6";
            // 
            // labPriotity5
            // 
            resources.ApplyResources(this.labPriotity5, "labPriotity5");
            this.labPriotity5.Name = "labPriotity5";
            // 
            // labPriotity4
            // 
            resources.ApplyResources(this.labPriotity4, "labPriotity4");
            this.labPriotity4.Name = "labPriotity4";
            // 
            // labPriotity3
            // 
            resources.ApplyResources(this.labPriotity3, "labPriotity3");
            this.labPriotity3.Name = "labPriotity3";
            // 
            // labPriotity2
            // 
            resources.ApplyResources(this.labPriotity2, "labPriotity2");
            this.labPriotity2.Name = "labPriotity2";
            // 
            // labPriotity1
            // 
            resources.ApplyResources(this.labPriotity1, "labPriotity1");
            this.labPriotity1.Name = "labPriotity1";
            // 
            // labPriotity0
            // 
            resources.ApplyResources(this.labPriotity0, "labPriotity0");
            this.labPriotity0.Name = "labPriotity0";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.myTabControl2);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // myTabControl2
            // 
            this.myTabControl2.Controls.Add(this.tabPage8);
            this.myTabControl2.Controls.Add(this.tabPage9);
            resources.ApplyResources(this.myTabControl2, "myTabControl2");
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.TabBackground = System.Drawing.SystemColors.Control;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Moccasin;
            this.tabPage8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage8.Controls.Add(this.swtRain);
            this.tabPage8.Controls.Add(this.btnMonitor);
            this.tabPage8.Controls.Add(this.swtOverride);
            this.tabPage8.Controls.Add(this.swtMaintenance);
            this.tabPage8.Controls.Add(this.swtInTempHigh);
            this.tabPage8.Controls.Add(this.swtIceReset);
            this.tabPage8.Controls.Add(this.swtAutoMode);
            this.tabPage8.Controls.Add(this.swtGlare);
            this.tabPage8.Controls.Add(this.swtFrost);
            this.tabPage8.Controls.Add(this.swtDusk);
            this.tabPage8.Controls.Add(this.swtDawn);
            this.tabPage8.Controls.Add(this.txbSetOverrideIn);
            this.tabPage8.Controls.Add(this.label38);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.txbSetMaintenance);
            this.tabPage8.Controls.Add(this.label37);
            this.tabPage8.Controls.Add(this.label17);
            this.tabPage8.Controls.Add(this.txbSceneIn);
            this.tabPage8.Controls.Add(this.label36);
            this.tabPage8.Controls.Add(this.label18);
            this.tabPage8.Controls.Add(this.label35);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.label34);
            this.tabPage8.Controls.Add(this.label20);
            this.tabPage8.Controls.Add(this.txbOutTemperatureIn);
            this.tabPage8.Controls.Add(this.labMonOutTemp);
            this.tabPage8.Controls.Add(this.label21);
            this.tabPage8.Controls.Add(this.txbOutdoorRHIn);
            this.tabPage8.Controls.Add(this.txbGlobalContrlIn);
            this.tabPage8.Controls.Add(this.label32);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Controls.Add(this.txbOccSensorIn);
            this.tabPage8.Controls.Add(this.txbGroupControlIn);
            this.tabPage8.Controls.Add(this.label31);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.txbOccManContrIn);
            this.tabPage8.Controls.Add(this.label30);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.txbIllumlevelIn);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.labIndoorRHIn);
            this.tabPage8.Controls.Add(this.txbLocalControlIn);
            this.tabPage8.Controls.Add(this.txbIndoorRHIn);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.labMonInTemp);
            this.tabPage8.Controls.Add(this.txbInTempIn);
            this.tabPage8.Controls.Add(this.labInTempHigh);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // swtRain
            // 
            this.swtRain.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtRain, "swtRain");
            this.swtRain.Name = "swtRain";
            this.swtRain.NoClick = false;
            this.swtRain.SetSwitch = false;
            this.swtRain.Click += new System.EventHandler(this.swtRain_Click);
            this.swtRain.Enter += new System.EventHandler(this.swtRain_Enter);
            // 
            // btnMonitor
            // 
            resources.ApplyResources(this.btnMonitor, "btnMonitor");
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.SetSwitch = false;
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // swtOverride
            // 
            this.swtOverride.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtOverride, "swtOverride");
            this.swtOverride.Name = "swtOverride";
            this.swtOverride.NoClick = false;
            this.swtOverride.SetSwitch = false;
            this.swtOverride.Click += new System.EventHandler(this.swtOverride_Click);
            this.swtOverride.Enter += new System.EventHandler(this.swtOverride_Enter);
            // 
            // swtMaintenance
            // 
            this.swtMaintenance.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtMaintenance, "swtMaintenance");
            this.swtMaintenance.Name = "swtMaintenance";
            this.swtMaintenance.NoClick = false;
            this.swtMaintenance.SetSwitch = false;
            this.swtMaintenance.Click += new System.EventHandler(this.swtMaintenance_Click);
            this.swtMaintenance.Enter += new System.EventHandler(this.swtMaintenance_Enter);
            // 
            // swtInTempHigh
            // 
            this.swtInTempHigh.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtInTempHigh, "swtInTempHigh");
            this.swtInTempHigh.Name = "swtInTempHigh";
            this.swtInTempHigh.NoClick = false;
            this.swtInTempHigh.SetSwitch = false;
            this.swtInTempHigh.Click += new System.EventHandler(this.swtInTempHigh_Click);
            this.swtInTempHigh.Enter += new System.EventHandler(this.swtInTempHigh_Enter);
            // 
            // swtIceReset
            // 
            this.swtIceReset.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtIceReset, "swtIceReset");
            this.swtIceReset.Name = "swtIceReset";
            this.swtIceReset.NoClick = false;
            this.swtIceReset.SetSwitch = false;
            this.swtIceReset.Click += new System.EventHandler(this.swtIceReset_Click);
            this.swtIceReset.Enter += new System.EventHandler(this.swtIceReset_Enter);
            // 
            // swtAutoMode
            // 
            this.swtAutoMode.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtAutoMode, "swtAutoMode");
            this.swtAutoMode.Name = "swtAutoMode";
            this.swtAutoMode.NoClick = false;
            this.swtAutoMode.SetSwitch = false;
            this.swtAutoMode.Click += new System.EventHandler(this.swtAutoMode_Click);
            this.swtAutoMode.Enter += new System.EventHandler(this.swtAutoMode_Enter);
            // 
            // swtGlare
            // 
            this.swtGlare.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtGlare, "swtGlare");
            this.swtGlare.Name = "swtGlare";
            this.swtGlare.NoClick = false;
            this.swtGlare.SetSwitch = false;
            this.swtGlare.Click += new System.EventHandler(this.swtGlare_Click);
            this.swtGlare.Enter += new System.EventHandler(this.swtGlare_Enter);
            // 
            // swtFrost
            // 
            this.swtFrost.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtFrost, "swtFrost");
            this.swtFrost.Name = "swtFrost";
            this.swtFrost.NoClick = false;
            this.swtFrost.SetSwitch = false;
            this.swtFrost.Click += new System.EventHandler(this.swtFrost_Click);
            this.swtFrost.Enter += new System.EventHandler(this.swtFrost_Enter);
            // 
            // swtDusk
            // 
            this.swtDusk.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtDusk, "swtDusk");
            this.swtDusk.Name = "swtDusk";
            this.swtDusk.NoClick = false;
            this.swtDusk.SetSwitch = false;
            this.swtDusk.Click += new System.EventHandler(this.swtDusk_Click);
            this.swtDusk.Enter += new System.EventHandler(this.swtDusk_Enter);
            // 
            // swtDawn
            // 
            this.swtDawn.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtDawn, "swtDawn");
            this.swtDawn.Name = "swtDawn";
            this.swtDawn.NoClick = false;
            this.swtDawn.SetSwitch = false;
            this.swtDawn.Click += new System.EventHandler(this.swtDawn_Click);
            this.swtDawn.Enter += new System.EventHandler(this.swtDawn_Enter);
            // 
            // txbSetOverrideIn
            // 
            resources.ApplyResources(this.txbSetOverrideIn, "txbSetOverrideIn");
            this.txbSetOverrideIn.Name = "txbSetOverrideIn";
            this.txbSetOverrideIn.DoubleClick += new System.EventHandler(this.txbSetOverrideIn_DoubleClick);
            this.txbSetOverrideIn.Enter += new System.EventHandler(this.txbSetOverrideIn_Enter);
            this.txbSetOverrideIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSetOverrideIn_KeyDown);
            this.txbSetOverrideIn.Leave += new System.EventHandler(this.txbSetOverrideIn_Leave);
            this.txbSetOverrideIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbSetOverrideIn_Validating);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txbSetMaintenance
            // 
            resources.ApplyResources(this.txbSetMaintenance, "txbSetMaintenance");
            this.txbSetMaintenance.Name = "txbSetMaintenance";
            this.txbSetMaintenance.DoubleClick += new System.EventHandler(this.txbSetMaintenance_DoubleClick);
            this.txbSetMaintenance.Enter += new System.EventHandler(this.txbSetMaintenance_Enter);
            this.txbSetMaintenance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSetMaintenance_KeyDown);
            this.txbSetMaintenance.Leave += new System.EventHandler(this.txbSetMaintenance_Leave);
            this.txbSetMaintenance.Validating += new System.ComponentModel.CancelEventHandler(this.txbSetMaintenance_Validating);
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txbSceneIn
            // 
            resources.ApplyResources(this.txbSceneIn, "txbSceneIn");
            this.txbSceneIn.Name = "txbSceneIn";
            this.txbSceneIn.DoubleClick += new System.EventHandler(this.txbSceneIn_DoubleClick);
            this.txbSceneIn.Enter += new System.EventHandler(this.txbSceneIn_Enter);
            this.txbSceneIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSceneIn_KeyDown);
            this.txbSceneIn.Leave += new System.EventHandler(this.txbSceneIn_Leave);
            this.txbSceneIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbSceneIn_Validating);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txbOutTemperatureIn
            // 
            resources.ApplyResources(this.txbOutTemperatureIn, "txbOutTemperatureIn");
            this.txbOutTemperatureIn.Name = "txbOutTemperatureIn";
            this.txbOutTemperatureIn.Enter += new System.EventHandler(this.txbOutTemperatureIn_Enter);
            this.txbOutTemperatureIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOutTemperatureIn_KeyDown);
            this.txbOutTemperatureIn.Leave += new System.EventHandler(this.txbOutTemperatureIn_Leave);
            this.txbOutTemperatureIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOutTemperatureIn_Validating);
            // 
            // labMonOutTemp
            // 
            resources.ApplyResources(this.labMonOutTemp, "labMonOutTemp");
            this.labMonOutTemp.Name = "labMonOutTemp";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txbOutdoorRHIn
            // 
            resources.ApplyResources(this.txbOutdoorRHIn, "txbOutdoorRHIn");
            this.txbOutdoorRHIn.Name = "txbOutdoorRHIn";
            this.txbOutdoorRHIn.Enter += new System.EventHandler(this.txbOutdoorRHIn_Enter);
            this.txbOutdoorRHIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOutdoorRHIn_KeyDown);
            this.txbOutdoorRHIn.Leave += new System.EventHandler(this.txbOutdoorRHIn_Leave);
            this.txbOutdoorRHIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOutdoorRHIn_Validating);
            // 
            // txbGlobalContrlIn
            // 
            resources.ApplyResources(this.txbGlobalContrlIn, "txbGlobalContrlIn");
            this.txbGlobalContrlIn.Name = "txbGlobalContrlIn";
            this.txbGlobalContrlIn.DoubleClick += new System.EventHandler(this.txbGlobalContrlIn_DoubleClick);
            this.txbGlobalContrlIn.Enter += new System.EventHandler(this.txbGlobalContrlIn_Enter);
            this.txbGlobalContrlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbGlobalContrlIn_KeyDown);
            this.txbGlobalContrlIn.Leave += new System.EventHandler(this.txbGlobalContrlIn_Leave);
            this.txbGlobalContrlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbGlobalContrlIn_Validating);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txbOccSensorIn
            // 
            resources.ApplyResources(this.txbOccSensorIn, "txbOccSensorIn");
            this.txbOccSensorIn.Name = "txbOccSensorIn";
            this.txbOccSensorIn.DoubleClick += new System.EventHandler(this.txbOccSensorIn_DoubleClick);
            this.txbOccSensorIn.Enter += new System.EventHandler(this.txbOccSensorIn_Enter);
            this.txbOccSensorIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOccSensorIn_KeyDown);
            this.txbOccSensorIn.Leave += new System.EventHandler(this.txbOccSensorIn_Leave);
            this.txbOccSensorIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOccSensorIn_Validating);
            // 
            // txbGroupControlIn
            // 
            resources.ApplyResources(this.txbGroupControlIn, "txbGroupControlIn");
            this.txbGroupControlIn.Name = "txbGroupControlIn";
            this.txbGroupControlIn.DoubleClick += new System.EventHandler(this.txbGroupControlIn_DoubleClick);
            this.txbGroupControlIn.Enter += new System.EventHandler(this.txbGroupControlIn_Enter);
            this.txbGroupControlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbGroupControlIn_KeyDown);
            this.txbGroupControlIn.Leave += new System.EventHandler(this.txbGroupControlIn_Leave);
            this.txbGroupControlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbGroupControlIn_Validating);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txbOccManContrIn
            // 
            resources.ApplyResources(this.txbOccManContrIn, "txbOccManContrIn");
            this.txbOccManContrIn.Name = "txbOccManContrIn";
            this.txbOccManContrIn.DoubleClick += new System.EventHandler(this.txbOccManContrIn_DoubleClick);
            this.txbOccManContrIn.Enter += new System.EventHandler(this.txbOccManContrIn_Enter);
            this.txbOccManContrIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbOccManContrIn_KeyDown);
            this.txbOccManContrIn.Leave += new System.EventHandler(this.txbOccManContrIn_Leave);
            this.txbOccManContrIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbOccManContrIn_Validating);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txbIllumlevelIn
            // 
            resources.ApplyResources(this.txbIllumlevelIn, "txbIllumlevelIn");
            this.txbIllumlevelIn.Name = "txbIllumlevelIn";
            this.txbIllumlevelIn.Enter += new System.EventHandler(this.txbIllumlevelIn_Enter);
            this.txbIllumlevelIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIllumlevelIn_KeyDown);
            this.txbIllumlevelIn.Leave += new System.EventHandler(this.txbIllumlevelIn_Leave);
            this.txbIllumlevelIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbIllumlevelIn_Validating);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // labIndoorRHIn
            // 
            resources.ApplyResources(this.labIndoorRHIn, "labIndoorRHIn");
            this.labIndoorRHIn.Name = "labIndoorRHIn";
            // 
            // txbLocalControlIn
            // 
            resources.ApplyResources(this.txbLocalControlIn, "txbLocalControlIn");
            this.txbLocalControlIn.Name = "txbLocalControlIn";
            this.txbLocalControlIn.DoubleClick += new System.EventHandler(this.txbLocalControlIn_DoubleClick);
            this.txbLocalControlIn.Enter += new System.EventHandler(this.txbLocalControlIn_Enter);
            this.txbLocalControlIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbLocalControlIn_KeyDown);
            this.txbLocalControlIn.Leave += new System.EventHandler(this.txbLocalControlIn_Leave);
            this.txbLocalControlIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbLocalControlIn_Validating);
            // 
            // txbIndoorRHIn
            // 
            resources.ApplyResources(this.txbIndoorRHIn, "txbIndoorRHIn");
            this.txbIndoorRHIn.Name = "txbIndoorRHIn";
            this.txbIndoorRHIn.Enter += new System.EventHandler(this.txbIndoorRHIn_Enter);
            this.txbIndoorRHIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbIndoorRHIn_KeyDown);
            this.txbIndoorRHIn.Leave += new System.EventHandler(this.txbIndoorRHIn_Leave);
            this.txbIndoorRHIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbIndoorRHIn_Validating);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // labMonInTemp
            // 
            resources.ApplyResources(this.labMonInTemp, "labMonInTemp");
            this.labMonInTemp.Name = "labMonInTemp";
            // 
            // txbInTempIn
            // 
            resources.ApplyResources(this.txbInTempIn, "txbInTempIn");
            this.txbInTempIn.Name = "txbInTempIn";
            this.txbInTempIn.Enter += new System.EventHandler(this.txbInTempIn_Enter);
            this.txbInTempIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbInTempIn_KeyDown);
            this.txbInTempIn.Leave += new System.EventHandler(this.txbInTempIn_Leave);
            this.txbInTempIn.Validating += new System.ComponentModel.CancelEventHandler(this.txbInTempIn_Validating);
            // 
            // labInTempHigh
            // 
            resources.ApplyResources(this.labInTempHigh, "labInTempHigh");
            this.labInTempHigh.Name = "labInTempHigh";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tabPage9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage9.Controls.Add(this.btnMonitor2);
            this.tabPage9.Controls.Add(this.swtWindowContact);
            this.tabPage9.Controls.Add(this.txbStatusOut);
            this.tabPage9.Controls.Add(this.label48);
            this.tabPage9.Controls.Add(this.txbSettingOut);
            this.tabPage9.Controls.Add(this.label47);
            this.tabPage9.Controls.Add(this.txbWindSpeedIn);
            this.tabPage9.Controls.Add(this.labMonWindspeed);
            this.tabPage9.Controls.Add(this.label45);
            this.tabPage9.Controls.Add(this.txbWindDirIn);
            this.tabPage9.Controls.Add(this.labMonWindDirection);
            this.tabPage9.Controls.Add(this.txbTermLoadIn);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.txbSunLuxIn);
            this.tabPage9.Controls.Add(this.label42);
            this.tabPage9.Controls.Add(this.txbSunGlobalRadIn);
            this.tabPage9.Controls.Add(this.label41);
            this.tabPage9.Controls.Add(this.txbSunElevationIn);
            this.tabPage9.Controls.Add(this.label40);
            this.tabPage9.Controls.Add(this.txbSunAzimuthIn);
            this.tabPage9.Controls.Add(this.label39);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            // 
            // btnMonitor2
            // 
            resources.ApplyResources(this.btnMonitor2, "btnMonitor2");
            this.btnMonitor2.Name = "btnMonitor2";
            this.btnMonitor2.SetSwitch = false;
            this.btnMonitor2.UseVisualStyleBackColor = true;
            this.btnMonitor2.Click += new System.EventHandler(this.btnMonitor2_Click);
            // 
            // swtWindowContact
            // 
            this.swtWindowContact.BackColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.swtWindowContact, "swtWindowContact");
            this.swtWindowContact.Name = "swtWindowContact";
            this.swtWindowContact.NoClick = false;
            this.swtWindowContact.SetSwitch = false;
            this.swtWindowContact.Click += new System.EventHandler(this.swtWindowContact_Click);
            this.swtWindowContact.Enter += new System.EventHandler(this.swtWindowContact_Enter);
            // 
            // txbStatusOut
            // 
            this.txbStatusOut.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txbStatusOut, "txbStatusOut");
            this.txbStatusOut.Name = "txbStatusOut";
            this.txbStatusOut.ReadOnly = true;
            this.txbStatusOut.TextChanged += new System.EventHandler(this.txbStatusOut_TextChanged);
            this.txbStatusOut.Enter += new System.EventHandler(this.txbStatusOut_Enter);
            this.txbStatusOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbStatusOut_KeyDown);
            this.txbStatusOut.Leave += new System.EventHandler(this.txbStatusOut_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // txbSettingOut
            // 
            this.txbSettingOut.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txbSettingOut, "txbSettingOut");
            this.txbSettingOut.Name = "txbSettingOut";
            this.txbSettingOut.ReadOnly = true;
            this.txbSettingOut.TextChanged += new System.EventHandler(this.txbSettingOut_TextChanged);
            this.txbSettingOut.Enter += new System.EventHandler(this.txbSettingOut_Enter);
            this.txbSettingOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSettingOut_KeyDown);
            this.txbSettingOut.Leave += new System.EventHandler(this.txbSettingOut_Leave);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // txbWindSpeedIn
            // 
            resources.ApplyResources(this.txbWindSpeedIn, "txbWindSpeedIn");
            this.txbWindSpeedIn.Name = "txbWindSpeedIn";
            this.txbWindSpeedIn.Enter += new System.EventHandler(this.txbWindSpeedIn_Enter);
            this.txbWindSpeedIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindSpeedIn_KeyDown);
            this.txbWindSpeedIn.Leave += new System.EventHandler(this.txbWindSpeedIn_Leave);
            // 
            // labMonWindspeed
            // 
            resources.ApplyResources(this.labMonWindspeed, "labMonWindspeed");
            this.labMonWindspeed.Name = "labMonWindspeed";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // txbWindDirIn
            // 
            resources.ApplyResources(this.txbWindDirIn, "txbWindDirIn");
            this.txbWindDirIn.Name = "txbWindDirIn";
            this.txbWindDirIn.Enter += new System.EventHandler(this.txbWindDirIn_Enter);
            this.txbWindDirIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbWindDirIn_KeyDown);
            this.txbWindDirIn.Leave += new System.EventHandler(this.txbWindDirIn_Leave);
            // 
            // labMonWindDirection
            // 
            resources.ApplyResources(this.labMonWindDirection, "labMonWindDirection");
            this.labMonWindDirection.Name = "labMonWindDirection";
            // 
            // txbTermLoadIn
            // 
            resources.ApplyResources(this.txbTermLoadIn, "txbTermLoadIn");
            this.txbTermLoadIn.Name = "txbTermLoadIn";
            this.txbTermLoadIn.Enter += new System.EventHandler(this.txbTermLoadIn_Enter);
            this.txbTermLoadIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbTermLoadIn_KeyDown);
            this.txbTermLoadIn.Leave += new System.EventHandler(this.txbTermLoadIn_Leave);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // txbSunLuxIn
            // 
            resources.ApplyResources(this.txbSunLuxIn, "txbSunLuxIn");
            this.txbSunLuxIn.Name = "txbSunLuxIn";
            this.txbSunLuxIn.Enter += new System.EventHandler(this.txbSunLuxIn_Enter);
            this.txbSunLuxIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunLuxIn_KeyDown);
            this.txbSunLuxIn.Leave += new System.EventHandler(this.txbSunLuxIn_Leave);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // txbSunGlobalRadIn
            // 
            resources.ApplyResources(this.txbSunGlobalRadIn, "txbSunGlobalRadIn");
            this.txbSunGlobalRadIn.Name = "txbSunGlobalRadIn";
            this.txbSunGlobalRadIn.Enter += new System.EventHandler(this.txbSunGlobalRadIn_Enter);
            this.txbSunGlobalRadIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunGlobalRadIn_KeyDown);
            this.txbSunGlobalRadIn.Leave += new System.EventHandler(this.txbSunGlobalRadIn_Leave);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // txbSunElevationIn
            // 
            resources.ApplyResources(this.txbSunElevationIn, "txbSunElevationIn");
            this.txbSunElevationIn.Name = "txbSunElevationIn";
            this.txbSunElevationIn.Enter += new System.EventHandler(this.txbSunElevationIn_Enter);
            this.txbSunElevationIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunElevationIn_KeyDown);
            this.txbSunElevationIn.Leave += new System.EventHandler(this.txbSunElevationIn_Leave);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // txbSunAzimuthIn
            // 
            resources.ApplyResources(this.txbSunAzimuthIn, "txbSunAzimuthIn");
            this.txbSunAzimuthIn.Name = "txbSunAzimuthIn";
            this.txbSunAzimuthIn.Enter += new System.EventHandler(this.txbSunAzimuthIn_Enter);
            this.txbSunAzimuthIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSunAzimuthIn_KeyDown);
            this.txbSunAzimuthIn.Leave += new System.EventHandler(this.txbSunAzimuthIn_Leave);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // labInfoNVS
            // 
            resources.ApplyResources(this.labInfoNVS, "labInfoNVS");
            this.labInfoNVS.BackColor = System.Drawing.Color.Transparent;
            this.labInfoNVS.Name = "labInfoNVS";
            // 
            // txbInfoNode
            // 
            this.txbInfoNode.AcceptsReturn = true;
            this.txbInfoNode.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txbInfoNode, "txbInfoNode");
            this.txbInfoNode.Name = "txbInfoNode";
            this.txbInfoNode.ReadOnly = true;
            this.txbInfoNode.TabStop = false;
            // 
            // textBox12
            // 
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // textBox13
            // 
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // textBox14
            // 
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // textBox15
            // 
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textBox16
            // 
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // textBox18
            // 
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            // 
            // textBox19
            // 
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textBox20
            // 
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // labMoCoDeviceShow
            // 
            this.labMoCoDeviceShow.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labMoCoDeviceShow, "labMoCoDeviceShow");
            this.labMoCoDeviceShow.Name = "labMoCoDeviceShow";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // labNode
            // 
            resources.ApplyResources(this.labNode, "labNode");
            this.labNode.BackColor = System.Drawing.Color.Transparent;
            this.labNode.Name = "labNode";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.myTabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // MoCoControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Sydera.MoCoPluginV2.Properties.Resources.Background1;
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.labMoCoDeviceShow);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labNode);
            this.Controls.Add(this.labInfoNVS);
            this.Controls.Add(this.txbInfoNode);
            this.Name = "MoCoControl";
            this.Load += new System.EventHandler(this.MoCoControl_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibWindSpeed)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibWindDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDisplayOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibWind)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibGlareSensor)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibIluminationLevel)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibSunLux)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibFrost)).EndInit();
            this.grpNaturalVentilation.ResumeLayout(false);
            this.grpNaturalVentilation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibIndoorTemperature)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibRain)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.myTabControl2.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
