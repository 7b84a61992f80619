/*
 * Prepares the MoCo control editor: it declares the designer-built controls, fixes the pictures
 * that depend on the loaded values, and fits the form to the connected device. The constructor
 * builds the controls, the Load handler adjusts the orientation drawing and the sun-tracking
 * picture, and InitForm runs separately to set up the device-dependent parts. InitForm hands
 * LonObject to hClass, takes the device id from hClass or from a chooser dialog, and hides the
 * indoor climate controls for two device ids. It then fills the sixteen priority lists and ends
 * with the node and monitor setup.
 */
using Echelon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Class MoCoControl.
    /// Implements the <see cref="MoCoInterface" />
    /// </summary>
    public partial class MoCoControl : MoCoInterface
    {
        #region ControlForm local variable declaration
        /// <summary>
        /// The flag setting used
        /// </summary>
        private bool _flagSettingUsed;
        /// <summary>
        /// The flag status used
        /// </summary>
        private bool _flagStatusUsed;
        /// <summary>
        /// The MoCo device
        /// </summary>
        private string MoCoDevice = "NOT_CONNECTED";

        #endregion

        #region Form controls
        /// <summary>
        /// The fields below are the controls that InitializeComponent creates. Several of them
        /// change visibility or content at run time in Load and InitForm, so a renamed or removed
        /// control must also be updated there.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txbWindSpeedThreshold;
        private PictureBox pibWindSpeed;
        private Label labWindThreshold;
        private TextBox txbWindDirThreshold;
        private TextBox txbWindOrientation;
        private PictureBox pibWindDirection;
        private Label labWindOrientation;
        private Label labWindSpeedThreshold;
        private TextBox txbWindOnDelay;
        private TextBox txbWindOffDelay;
        private TextBox txbWindMaxRecvTime;
        private TextBox txbWindPosition;
        private Label labWindPosition;
        private Label labWindMaxRecTime;
        private PictureBox pibWind;
        private Label labWindOnDelay;
        private Label labWindOffDelay;
        private Label labInfoNVS;
        private TextBox txbInfoNode;
        private TextBox txbSunMinSlatAngle;
        private TextBox txbSunUpdateTime;
        private Label labSunMinSlatAngle;
        private Label labMinSlatStep;
        private Label labSunOrientation;
        private Label labSunScreenLength;
        private Label labSunDepth;
        private Label labSunTrackUpdate;
        private TextBox txbSunPosition;
        private Label labSunPosition;
        /// <summary>
        /// Load reads rbtFixedPos to decide whether pictureBox4 and label51 are shown.
        /// </summary>
        private RadioButton rbtSunTracking;
        private RadioButton rbtFixedPos;
        private TextBox txbSunOffthreshold;
        private TextBox txbSunOnthreshold;
        private TextBox txbSunOffDelay;
        private TextBox txbSunOnDelay;
        private PictureBox pibSunLux;
        private TextBox txbSunOffPosition;
        private Label labSunOnDelay;
        private Label LabSunOffDelay;
        private Label labSunOffAngleUsed;
        private Label labSunOffPosition;
        private Label labSunOnThreshold;
        private Label labSunOffThreshold;
        private PictureBox pibGlareSensor;
        private TextBox txbGlarePosition;
        private TextBox txbDuskPosition;
        private Label labGlarePosition;
        private Label labDuskPosition;
        private TextBox txbDawnPosition;
        private Label labDawnPosition;
        private TabPage tabPage3;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private PictureBox pictureBox1;
        private ComboBox comboBox1;
        private TextBox textBox15;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox textBox16;
        private TextBox textBox17;
        private PictureBox pictureBox2;
        private Label label8;
        private Label label9;
        private PictureBox pictureBox3;
        private TextBox textBox18;
        private TextBox textBox19;
        private Label label10;
        private Label label11;
        private TextBox textBox20;
        private Label label12;
        /// <summary>
        /// Load compares the text of these two boxes to choose the pictureBox4 image.
        /// </summary>
        private TextBox txbSunScreenDepth;
        private TextBox txbSunScreenLength;
        private TextBox txbSunFacadeOrientation;
        private TextBox txbSunMinSlatStep;
        private TextBox txbIndoorRainOffsetRH;
        private TextBox txbInTempMaxSetpoint;
        private TextBox txbInTempStepVal;
        private TextBox txbInTempOnOffHysteresis;
        private PictureBox pibIndoorTemperature;
        private Label labInTempOnOffHysteresis;
        private Label labInTempStepValue;
        private Label labInTempMaxSetpoint;
        private Label labIndoorRainOffsetRH;
        private GroupBox groupBox17;
        private TextBox txbIceRainHistory;
        private Label labResetRainHistory;
        private TextBox txbFrostOutdoorTemp;
        private TextBox txbFrostOffDelay;
        private TextBox txbFrostOnDelay;
        private Label labOutdoorFrostTemperature;
        private PictureBox pibFrost;
        private TextBox txbFrostPosition;
        private Label labFrostOnDelay;
        private Label labFrostOffDelay;
        private Label labFrostPosition;
        private Label labFrostMaxRecTime;
        private TextBox txbRainOnDelay;
        private TextBox txbRainOffDelay;
        private TextBox txbRainMaxReceiveTime;
        private PictureBox pibRain;
        private TextBox txbRainPosition;
        private Label labRainOnDelay;
        private Label labRainOffDelay;
        private Label labRainMaxRecTime;
        private Label labRainPosition;
        private TextBox txbIndoorRainStepValue;
        private Label labIndoorRainStepValue;
        private TabPage tabPage4;
        private Label lab;
        private Label labScene0;
        private Label labScene1;
        private Label labScene2;
        private Label labScene3;
        private Label labScene4;
        private Label labScene5;
        private TextBox txbScene0;
        private TextBox txbScene1;
        private TextBox txbScene2;
        private TextBox txbScene3;
        private TextBox txbScene4;
        private TextBox txbScene5;
        private TabPage tabPage5;
        private Label labWarningPriority;
        private Label labLowestPrio;
        private Label labHighestPrio;
        /// <summary>
        /// These sixteen combos all get the same name list in InitForm and start at index 1.
        /// </summary>
        private ComboBox cobPriority15;
        private ComboBox cobPriority14;
        private ComboBox cobPriority13;
        private ComboBox cobPriority12;
        private ComboBox cobPriority11;
        private ComboBox cobPriority10;
        private ComboBox cobPriority9;
        private ComboBox cobPriority8;
        private ComboBox cobPriority7;
        private ComboBox cobPriority6;
        private ComboBox cobPriority5;
        private ComboBox cobPriority4;
        private ComboBox cobPriority3;
        private ComboBox cobPriority2;
        private ComboBox cobPriority1;
        private ComboBox cobPriority0;
        private Label labPriotity15;
        private Label labPriotity14;
        private Label labPriotity13;
        private Label labPriotity12;
        private Label labPriotity11;
        private Label labPriotity10;
        private Label labPriotity9;
        private Label labPriotity8;
        private Label labPriotity7;
        private Label labPriotity6;
        private Label labPriotity5;
        private Label labPriotity4;
        private Label labPriotity3;
        private Label labPriotity2;
        private Label labPriotity1;
        private Label labPriotity0;
        private TabPage tabPage6;
        private Label labMoCoDeviceShow;
        private Label label13;
        private Label labNode;
        private Button btnOk;
        private Button btnCancel;
        private Button btnApply;
        private Button btnRefresh;
        private TextBox txbDefaultPosition;
        private Label label15;
        private TextBox txbDefaultSetting;
        private Label label14;
        private TextBox txbBypassTime;
        private Label label1;
        private Label labOccupancyLocationLabel;
        private TextBox txbLocationLabel;
        private TabPage tabPage7;
        private TextBox txbFrostMaxReceiveTime;
        /// <summary>
        /// InitForm sets SetSwitch to true on this button and on btnMonitor2 before it calls
        /// DelMonitor.
        /// </summary>
        private MyMonitorBtn btnMonitor;
        private TextBox txbOverridePositionPos;
        private Label labOverridePositionDC_DCE;
        private TextBox txbMaintenanceStatePosition;
        private Label labMaintenanceStatePositionDC_DCE;
        private Label label17;
        private Label label16;
        private Label label20;
        private Label label19;
        private Label label18;
        private TextBox txbGlobalContrlIn;
        private Label label21;
        private TextBox txbIndoorRHIn;
        private Label labIndoorRHIn;
        private TextBox txbIllumlevelIn;
        private Label label24;
        private Label label23;
        private TextBox txbGroupControlIn;
        private Label label22;
        private TextBox txbInTempIn;
        private Label labMonInTemp;
        private Label labInTempHigh;
        private Label label29;
        private TextBox txbLocalControlIn;
        private Label label28;
        private TextBox txbOutTemperatureIn;
        private Label labMonOutTemp;
        private TextBox txbOutdoorRHIn;
        private Label label32;
        private TextBox txbOccSensorIn;
        private Label label31;
        private TextBox txbOccManContrIn;
        private Label label30;
        private MyTabControl myTabControl2;
        private TabPage tabPage8;
        private TextBox txbSetOverrideIn;
        private Label label38;
        private TextBox txbSetMaintenance;
        private Label label37;
        private TextBox txbSceneIn;
        private Label label36;
        private Label label35;
        private Label label34;
        private TabPage tabPage9;
        private TextBox txbSunLuxIn;
        private Label label42;
        private TextBox txbSunGlobalRadIn;
        private Label label41;
        private TextBox txbSunElevationIn;
        private Label label40;
        private TextBox txbSunAzimuthIn;
        private Label label39;
        private TextBox txbStatusOut;
        private Label label48;
        private TextBox txbSettingOut;
        private Label label47;
        private TextBox txbWindSpeedIn;
        private Label labMonWindspeed;
        private Label label45;
        private TextBox txbWindDirIn;
        private Label labMonWindDirection;
        private TextBox txbTermLoadIn;
        private Label label43;
        private MySwitch swtAutoMode;
        private MySwitch swtGlare;
        private MySwitch swtFrost;
        private MySwitch swtDusk;
        private MySwitch swtDawn;
        private MySwitch swtRain;
        private MySwitch swtOverride;
        private MySwitch swtMaintenance;
        private MySwitch swtInTempHigh;
        private MySwitch swtIceReset;
        private MySwitch swtWindowContact;
        /// <summary>
        /// InitForm hides this group when the device id is "MOCO_DCE" or "MOCO_DC_".
        /// </summary>
        private GroupBox grpNaturalVentilation;
        private GroupBox groupBox1;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private TextBox txbIllumStepVal;
        private TextBox txbIllumLuxSetpoint;
        private PictureBox pibIluminationLevel;
        private Label labIluminationSetpoint;
        private Label labIluminationStepValue;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox7;
        private GroupBox groupBox12;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private Panel panel1;
        private MyEnumSwitch mesSunOffAngleUsed;
        private MyMonitorBtn btnMonitor2;
        private Label labMaxOr;
        private Label labMinOr;
        private Label labOr;
        private PictureBox pbxDisplayOrientation;
        /// <summary>
        /// Shown only when fixed position is not selected. Its image is AngleTracking or
        /// ScreenTracking, depending on the screen length and depth text.
        /// </summary>
        private PictureBox pictureBox4;
        private Label label51;
        private Label label52;
        private GroupBox groupBox14;
        private GroupBox groupBox13;
        private PictureBox pictureBox5;
        private GroupBox groupBox15;
        private TextBox txbWindowContactMaxReceiveTime;
        private TextBox txbWindowContactDefaultSetting;
        private Label label26;
        private Label label33;
        private TextBox txbWindDirOnDelay;
        private TextBox txbWindDirOffDelay;
        private Label label44;
        private Label label46;
        private TextBox txbStateOutMaxSendTime;
        private Label label50;
        private TextBox txbSettingOutMaxSendTime;
        private Label label49;
        private TextBox txbIceOutdoorRelativeHumidity;
        private Label labIceOutdoorRelativeHumidity;
        private GroupBox groupBox2;
        private TextBox txtGlobSunOffThreshold;
        private TextBox txtGlobSunOnThreshold;
        private Label label25;
        private Label label27;
        private TextBox txbInRainOnOffHysteresis;
        private Label labInRainOnOffHysteresis;
        #endregion

        #region MoCoControl Form LOAD and EXIT
        /// <summary>
        /// Initializes a new instance of the <see cref="MoCoControl"/> class.
        /// </summary>
        public MoCoControl() : base()
        {
            // Creates all designer controls. It must run before any handler or InitForm touches
            // the fields above, because they are null until then.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the MoCoControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MoCoControl_Load(object sender, EventArgs e)
        {
            // Redraws the orientation picture from whatever text the wind orientation box holds
            // when the form loads.
            UpdateDrawOrientation(txbWindOrientation.Text);
            _flagSettingUsed = false;
            _flagStatusUsed = false;
            // pictureBox4 and label51 are visible only when the fixed-position radio button is not
            // checked. For example, when sun tracking is selected, both are shown.
            if (rbtFixedPos.Checked)
            {
                pictureBox4.Visible = false;
                label51.Visible = false;
            }
            else
            {
                pictureBox4.Visible = true;
                label51.Visible = true;
            }

            // This is an exact text match. Only when both boxes read "0,0" is AngleTracking used.
            // Text such as "0" or "0.0" counts as non-zero and gives ScreenTracking, as does a
            // length of "0,0" with a depth of "1,5".
            if (txbSunScreenLength.Text == "0,0" && txbSunScreenDepth.Text == "0,0")
            {
                pictureBox4.Image = global::Sydera.MoCoPluginV2.Properties.Resources.AngleTracking;
            }
            else
            {
                pictureBox4.Image = global::Sydera.MoCoPluginV2.Properties.Resources.ScreenTracking;
            }
        }

        #endregion

        #region InitForm
        /// <summary>
        /// Adjusts the form to the device. It is separate from Load and must be called after
        /// LonObject is set, because its first step copies that value into hClass.
        /// </summary>
        public void InitForm()
        {
            // This runs before any other hClass call in this method, so GetMoCoDevice and the
            // later calls see this control's LonObject.
            hClass.LonObject = LonObject;

            // The id returned here decides which controls stay visible and what labMoCoDeviceShow
            // displays.
            MoCoDevice = hClass.GetMoCoDevice();
            // When no device is reported, the user picks one in a modal dialog.
            if (MoCoDevice == "NOT_CONNECTED")
            {
                var chooseDlg = new MoCoChooseActor();
                chooseDlg.ShowDialog();
                // ActorVal is read after the dialog closes, and the ShowDialog result is not
                // checked, so whatever value the dialog holds is taken.
                MoCoDevice = chooseDlg.ActorVal;
            }

            // These three ids, and any id matched by neither branch, leave every control visible.
            if (MoCoDevice == "MEM_NUL" || MoCoDevice == "MOCO_DC" || MoCoDevice == "MOCO_AC")
            {
            }
            else if (MoCoDevice == "MOCO_DCE" || MoCoDevice == "MOCO_DC_")
            {
                // For these two ids the natural ventilation group and the indoor humidity and
                // indoor temperature inputs and settings are hidden. Each label is hidden together
                // with its box.
                grpNaturalVentilation.Visible = false;
                labIndoorRHIn.Visible = false;
                txbIndoorRHIn.Visible = false;
                labIndoorRainStepValue.Visible = false;
                txbIndoorRainStepValue.Visible = false;
                labIndoorRainOffsetRH.Visible = false;
                txbIndoorRainOffsetRH.Visible = false;
                labMonInTemp.Visible = false;
                txbInTempIn.Visible = false;
                labInTempMaxSetpoint.Visible = false;
                txbInTempMaxSetpoint.Visible = false;
                labInTempOnOffHysteresis.Visible = false;
                txbInTempOnOffHysteresis.Visible = false;
                labInTempStepValue.Visible = false;
                txbInTempStepVal.Visible = false;
                labInTempHigh.Visible = false;
                swtInTempHigh.Visible = false;
            }


            // Shows the final id, whether it came from hClass or from the dialog.
            labMoCoDeviceShow.Text = MoCoDevice;

            // One name array is shared by all sixteen priority combos below.
            String[] priorityNames = hClass.GetEnumIndex(LonObject, 5, 3);

            // AddRange appends to the existing items, so a second InitForm call would list each
            // name twice.
            cobPriority0.Items.AddRange(priorityNames);
            // Index 1 requires at least two names in the list, or an ArgumentOutOfRangeException
            // is thrown. Setting SelectedIndex also raises SelectedIndexChanged, so any handler
            // attached to a combo runs here.
            cobPriority0.SelectedIndex = 1;
            cobPriority1.Items.AddRange(priorityNames);
            cobPriority1.SelectedIndex = 1;
            cobPriority2.Items.AddRange(priorityNames);
            cobPriority2.SelectedIndex = 1;
            cobPriority3.Items.AddRange(priorityNames);
            cobPriority3.SelectedIndex = 1;
            cobPriority4.Items.AddRange(priorityNames);
            cobPriority4.SelectedIndex = 1;
            cobPriority5.Items.AddRange(priorityNames);
            cobPriority5.SelectedIndex = 1;
            cobPriority6.Items.AddRange(priorityNames);
            cobPriority6.SelectedIndex = 1;
            cobPriority7.Items.AddRange(priorityNames);
            cobPriority7.SelectedIndex = 1;
            cobPriority8.Items.AddRange(priorityNames);
            cobPriority8.SelectedIndex = 1;
            cobPriority9.Items.AddRange(priorityNames);
            cobPriority9.SelectedIndex = 1;
            cobPriority10.Items.AddRange(priorityNames);
            cobPriority10.SelectedIndex = 1;
            cobPriority11.Items.AddRange(priorityNames);
            cobPriority11.SelectedIndex = 1;
            cobPriority12.Items.AddRange(priorityNames);
            cobPriority12.SelectedIndex = 1;
            cobPriority13.Items.AddRange(priorityNames);
            cobPriority13.SelectedIndex = 1;
            cobPriority14.Items.AddRange(priorityNames);
            cobPriority14.SelectedIndex = 1;
            cobPriority15.Items.AddRange(priorityNames);
            cobPriority15.SelectedIndex = 1;

            // CalcDevNum is called before UpdateNode, keeping that order for the node display.
            hClass.CalcDevNum();
            UpdateNode();

            // Both monitor buttons are switched on before DelMonitor runs with the
            // "ControlMonitor" name.
            btnMonitor.SetSwitch = true;
            btnMonitor2.SetSwitch = true;
            DelMonitor("ControlMonitor");
        }
        #endregion
    }
}
