/*
 * Shows and edits one node's settings: UpdateNode hands each control and its VAR_NAME to hClass to
 * fill it, SendNodeData hands the same pairs back to hClass.SetValue, and CheckChanged recolors
 * fields through the base's ChangeBackColor and ChangeForeColor. The earth position is held as one
 * space-separated string in txbEarthPosition; ArrangeEarthPos splits it into the latitude,
 * longitude and ocean-level boxes, and CombineEarthPos rebuilds it before each check or write. The
 * MoCoDevice string decides whether the DC mode switch and the output-links box are read, written
 * and checked. InitForm has to run before the buttons are used, because it binds hClass to
 * LonObject and sets MoCoDevice. A monitor button can also register three points, and their
 * updates refresh the matching controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    public partial class MoCoNode : MoCoInterface
    {
        /// <summary>
        /// Device name compared against hClass.MOCO_DEVICE member names through Enum.GetName.
        /// "NOT_CONNECTED" is both the starting value and the value that makes InitForm ask the
        /// user to choose one.
        /// </summary>
        private string MoCoDevice = "NOT_CONNECTED";

        #region INIT

        /// <summary>
        /// Only builds the controls. Reading from the node is left to InitForm, which uses
        /// this.LonObject, so that must be set by the time InitForm is called.
        /// </summary>
        public MoCoNode()
        {
            InitializeComponent();
        }

        private void MoCoNode_Load(object sender, EventArgs e)
        {
            // The six summer and winter time controls are forced visible here and again in
            // UpdateNode, whatever visibility the resource file gives them.
            labSummerTime.Visible = true;           
            labWinterTime.Visible = true;            
            txbSummerTime.Visible = true;           
            txbWinterTime.Visible = true;            
            labSummerInput.Visible = true;       
            labWinterInput.Visible = true;                      
        }

        public void InitForm()
        {
            // hClass gets this form's LonObject before CalcDevNum and GetMoCoDevice are called, so
            // those calls run against the current node.
            hClass.LonObject = this.LonObject;
            hClass.CalcDevNum();
            this.MoCoDevice = hClass.GetMoCoDevice();
            if (this.MoCoDevice == "NOT_CONNECTED") 
            {
                // ShowDialog blocks until the dialog closes, so ActorVal is read only after the
                // user has made a choice.
                MoCoChooseActor dlg = new MoCoChooseActor();
                dlg.ShowDialog();       
                this.MoCoDevice = dlg.ActorVal;			// read back value			                
            }
            labMoCoDeviceShow.Text = this.MoCoDevice;			
            // The same two-name test appears in InitForm, UpdateNode, SendNodeData and
            // CheckChanged. All four must change together, or a field could be shown but never
            // written, or written but never checked.
            if (this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DCE) ||
                this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DC_))
            {                
                labOutputLinksDC_DCE.Visible = true;
                txbOutputLinksDC_DCE.Visible = true;
            }
            else
            {                
                labOutputLinksDC_DCE.Visible = false;
                txbOutputLinksDC_DCE.Visible = false;
            }

            UpdateNode();

            // Sets the monitor button to SetSwitch true and drops any monitor registered under
            // "NodeMonitor", the same key btnMonitor_Click passes to Monitor.
            btnMonitor.SetSwitch = true;
            DelMonitor("NodeMonitor");                
        }

        #endregion

        #region PERIODIC_UPDATE

        /// <summary>
        /// Reads every shown value from the node inside a ShowWait/CloseWait bracket, with one
        /// IncWait after each read. The DC mode and output-link reads happen only for the DC or DCE
        /// device types.
        /// </summary>
        public override void UpdateNode()
        {
            string strtmp;
            ShowWait(20);

            hClass.GetValue(labValTypeOfHostMoCo, VAR_NAME.Nod_UCPTaddrHost);                   
            IncWait();            
            
            // The version shown is major and minor joined with a dot. For example, "2" and "13"
            // display as "2.13".
            strtmp = hClass.GetVar(VAR_NAME.Nod_SCPTdevMajVer);
            strtmp += ".";
            strtmp += hClass.GetVar(VAR_NAME.Nod_SCPTdevMinVer);
            UpdateDisplay(labValVersionNumber, strtmp);
            IncWait();
            hClass.GetValue(labValVersionDetails, VAR_NAME.Nod_UCPTversDetails);
            IncWait();
            hClass.GetValue(txbEarthPosition, VAR_NAME.Nod_UCPTearthPosTm);
            // This must follow the read into txbEarthPosition, because the three boxes are derived
            // from that text. A value with fewer than nine tokens shows "?" in all three.
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);
            UpdateDisplay(txbLatitude, values[0]);
            UpdateDisplay(txbLongitude, values[1]);
            UpdateDisplay(txbOceanLevel, values[2]);
            IncWait();

            labSummerTime.Visible = true;
            labWinterTime.Visible = true;
            txbSummerTime.Visible = true;
            txbWinterTime.Visible = true;
            labSummerInput.Visible = true;
            labWinterInput.Visible = true;
                      			
            hClass.GetValue(txbSummerTime, VAR_NAME.Nod_SCPTsummerTime);			
            IncWait();
            hClass.GetValue(txbWinterTime, VAR_NAME.Nod_SCPTwinterTime);			
            IncWait();
            hClass.GetValue(txbTimeSetting, VAR_NAME.Nod_nviTimeSet);			
            IncWait();
                        
            if (this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DCE) ||
                this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DC_))
            {				
                // For other device types the DC mode controls are hidden here but the output-links
                // box is not touched. Its visibility is set only in InitForm.
                UpdateVisible(labDC_Mode, true);
                UpdateVisible(mesDC_Mode, true);				
				hClass.GetValue(mesDC_Mode, VAR_NAME.Nod_UCPTModeDCFlg);			
				IncWait();				
                hClass.GetValue(txbOutputLinksDC_DCE, VAR_NAME.Nod_UCPToutpLinks);
                IncWait();
            }
            else
            {
                UpdateVisible(labDC_Mode, false);
                UpdateVisible(mesDC_Mode, false);
            }
            
            // Walks three Parent levels up from LonObject, through the LonMark objects and the
            // interface, to reach the application device that holds the program ID and Neuron ID.
            // Each cast throws InvalidCastException if the hierarchy has a different shape.
            ILcaAppDevice lcaLonMarkDevice = (ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)LonObject.Parent).Parent).Parent;
            UpdateDisplay(labValProgramID, lcaLonMarkDevice.ProgramId);
            IncWait();
            UpdateDisplay(labValNeuronID, lcaLonMarkDevice.NeuronId);
            IncWait();
            // Shows what hClass reports now rather than the MoCoDevice field, which may hold the
            // value picked in the dialog in InitForm.
            UpdateDisplay(labMoCoDeviceShow, hClass.GetMoCoDevice());
            IncWait();
                    			
            // M_InOut
			hClass.GetValue(txbTimeSetting, VAR_NAME.Nod_nviTimeSet);			
            IncWait();			
            hClass.GetValue(swtInitExtBox, VAR_NAME.Nod_nviInitExtBus);			
            IncWait();			
            hClass.GetValue(txbObjRequest, VAR_NAME.Nod_nviObjRequest);			
            IncWait();			
            hClass.GetValue(txbOutputStatus, VAR_NAME.Nod_nvoStatus);			
            IncWait();			            
			hClass.GetValue(txbStatusOutMaxSendTime, VAR_NAME.Nod_nvoStatus_SCPTmaxSndT);			
            IncWait();
                      				
			CloseWait();            
            
        }

        /// <summary>
        /// Returns its argument as is, with no formatting applied.
        /// </summary>
        public string FormatTimeDate(string value)
        {
            return value;
        }

        #endregion

        #region UPDATE_NODE

        /// <summary>
        /// Writes the edited values back through hClass.SetValue. btnApply stays disabled for the
        /// whole run, so it cannot be clicked again mid-write.
        /// </summary>
        private void SendNodeData()
        {
            btnApply.Enabled = false;
            ShowWait(12);
            // The three position boxes are merged first, because only txbEarthPosition is bound to
            // the variable. If either latitude or longitude does not split into exactly three
            // tokens, an empty string is written.
            txbEarthPosition.Text = CombineEarthPos(txbLatitude.Text, txbLongitude.Text, txbOceanLevel.Text);
            hClass.SetValue(txbEarthPosition, VAR_NAME.Nod_UCPTearthPosTm);            
            IncWait();
            
            if (this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DCE) ||
                this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DC_))
            {
                hClass.SetValue(mesDC_Mode, VAR_NAME.Nod_UCPTModeDCFlg);
                IncWait();
                hClass.SetValue(txbOutputLinksDC_DCE, VAR_NAME.Nod_UCPToutpLinks);
                IncWait();
            }
          
            hClass.SetValue(txbSummerTime, VAR_NAME.Nod_SCPTsummerTime);
            IncWait();
            hClass.SetValue(txbWinterTime, VAR_NAME.Nod_SCPTwinterTime);
            IncWait();
            hClass.SetValue(swtInitExtBox, VAR_NAME.Nod_nviInitExtBus);
            IncWait();
            hClass.SetValue(txbObjRequest, VAR_NAME.Nod_nviObjRequest);
            IncWait();
            hClass.SetValue(txbStatusOutMaxSendTime, VAR_NAME.Nod_nvoStatus_SCPTmaxSndT);
            IncWait();
            hClass.SetValue(txbTimeSetting, VAR_NAME.Nod_nviTimeSet);
            IncWait();
            CloseWait();
            btnApply.Enabled = true;
            
        }

        #endregion

        #region EVENTS

        #region BUTTON

        /// <summary>
        /// Turns all four dialog buttons on or off together, so no second read or write can start
        /// while one is running.
        /// </summary>
        private void ButEnable(bool val)
        {
            btnRefresh.Enabled = val;
            btnApply.Enabled = val;
            btnOk.Enabled = val;
            btnCancel.Enabled = val;
        }

        /// <summary>
        /// Reads the node again and then recolors the fields, so the colors compare against the
        /// fresh values.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ButEnable(false);           
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Writes first, then reads back, so the form shows what the node now holds before
        /// CheckChanged recolors it.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ButEnable(false);            
            SendNodeData();
            UpdateNode();
            CheckChanged();
            ButEnable(true);            
        }

        /// <summary>
        /// Writes without reading back, then closes the hosting MoCoPluginForm. The cast assumes
        /// that form is exactly two Parent levels up.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ButEnable(false);            
            SendNodeData();
            ButEnable(true);
            ((MoCoPluginForm)this.Parent.Parent).Close();
        }

        /// <summary>
        /// Closes without writing, so edits made in the boxes are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {            
            ((MoCoPluginForm)this.Parent.Parent).Close();
        }
        #endregion
     
        #region ExtraForUpdate

        /// <summary>
        /// Marks every editable field against its variable. The switches and
        /// txbStatusOutMaxSendTime use fore color, and the other text boxes use back color. All
        /// three position boxes are checked against the one combined earth-position variable.
        /// </summary>
        public void CheckChanged()
        {            			
               ChangeBackColor(txbLatitude, VAR_NAME.Nod_UCPTearthPosTm);
               ChangeBackColor(txbLongitude, VAR_NAME.Nod_UCPTearthPosTm);
               ChangeBackColor(txbOceanLevel, VAR_NAME.Nod_UCPTearthPosTm);
               ChangeBackColor(txbTimeSetting, VAR_NAME.Nod_nviTimeSet);
               ChangeForeColor(mesDC_Mode, VAR_NAME.Nod_UCPTModeDCFlg);
               ChangeBackColor(txbObjRequest, VAR_NAME.Nod_nviObjRequest);
               ChangeBackColor(txbSummerTime, VAR_NAME.Nod_SCPTsummerTime);
               ChangeBackColor(txbWinterTime, VAR_NAME.Nod_SCPTwinterTime);
               ChangeForeColor(swtInitExtBox, VAR_NAME.Nod_nviInitExtBus);
               ChangeForeColor(txbStatusOutMaxSendTime, VAR_NAME.Nod_nvoStatus_SCPTmaxSndT);

               if (this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DCE) ||
                   this.MoCoDevice == Enum.GetName(typeof(hClass.MOCO_DEVICE), hClass.MOCO_DEVICE.MOCO_DC_))
               {                                  
                   // Checked only for DC and DCE devices, the same condition under which this box
                   // is read and written.
                   ChangeBackColor(txbOutputLinksDC_DCE, VAR_NAME.Nod_UCPToutpLinks);
               }
        }

        private void myTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Clears the description box on each tab change, so a description from the other tab
            // is not left showing.
            txbInfoNode.Text = "";
        }

        #endregion

        #region MONITOR
        /// <summary>
        /// Registers the three points shown on the second tab, then points the base's EventHandler
        /// at ThisOnNvMonitorPointUpdateEvent so their updates reach the controls.
        /// </summary>
        private void AddMonitor(ILcaNvMonitorPoints monPoints)
        {
            ShowWait(6);
            AddMonitorNv(VAR_NAME.Nod_nviInitExtBus, monPoints);
            IncWait();
            AddMonitorNv(VAR_NAME.Nod_nviObjRequest, monPoints);
            IncWait();
            AddMonitorNv(VAR_NAME.Nod_nvoStatus, monPoints);
            IncWait();            
            EventHandler = new DelEventHandler(ThisOnNvMonitorPointUpdateEvent);
            IncWait();      
            CloseWait();
        }

        private void ThisOnNvMonitorPointUpdateEvent(
             object nvMonitorPoint
            , object dataPoint
            , object srcAddr
            )
        {
            // The cast expects each monitor point's Tag to hold a VAR_NAME. The three cases match
            // the three points AddMonitor registers, and a point with any other tag is ignored.
            VAR_NAME vName = (VAR_NAME)((ILcaNvMonitorPoint)nvMonitorPoint).Tag;
            string strFV = ((ILcaDataPoint)dataPoint).FormattedValue.ToString();           
            switch (vName)
            {
                case VAR_NAME.Nod_nviInitExtBus:                    
                    hClass.SetDisplayVal(swtInitExtBox, strFV);
                    break;
                case VAR_NAME.Nod_nviObjRequest:                    
                    hClass.SetDisplayVal(txbObjRequest, strFV);
                    break;
                case VAR_NAME.Nod_nvoStatus:
                    hClass.SetDisplayVal(txbOutputStatus, strFV);
                    break;
            }
        }
     
        /// <summary>
        /// Chooses the action from the button's SetSwitch state. When it is false, monitoring
        /// starts under the "NodeMonitor" key. Otherwise it stops. MonitorOn[Node] records the
        /// result for the base.
        /// </summary>
        private void btnMonitor_Click(object sender, EventArgs e)
        {
            if (btnMonitor.SetSwitch == false)
            {                
                Monitor(true, new DelAddMonitorPoints(AddMonitor), "NodeMonitor");
                MonitorOn[(int)MONITOR_SEQ.Node] = true; 
            }
            else
            {                
                Monitor(false, new DelAddMonitorPoints(AddMonitor), "NodeMonitor");
                MonitorOn[(int)MONITOR_SEQ.Node] = false;
            }
        }
        #endregion

        #region MASK_EDIT_BOXES

        #region TimeOutput
        private void swtInitExtBox_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_UCPTearthPosTm, txbEarthPosition);
        }

        private void swtInitExtBox_Validating(object sender, CancelEventArgs e)
        {
            ChangeForeColor(swtInitExtBox, VAR_NAME.Nod_UCPTearthPosTm);
        }
        #endregion

        #region hClassShowSetDlgAll
        /// <summary>
        /// Opens the hClass setting dialog for this control and variable. Most calls pass a space
        /// as the last argument, and only txbObjRequest passes a comma.
        /// </summary>
        private void txbSummerTime_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbSummerTime, VAR_NAME.Nod_SCPTsummerTime, " ");
        }

        private void txbWinterTime_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbWinterTime, VAR_NAME.Nod_SCPTwinterTime, " ");
        }        

        /// <summary>
        /// Edits the whole combined position string rather than one part, then splits the result
        /// back into all three boxes. The longitude and ocean-level handlers below do the same.
        /// </summary>
        private void txbLatitude_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbEarthPosition, VAR_NAME.Nod_UCPTearthPosTm, " ");
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);
            txbLatitude.Text = values[0];
            txbLongitude.Text = values[1];
            txbOceanLevel.Text = values[2];
        }

        private void txbLongitude_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbEarthPosition, VAR_NAME.Nod_UCPTearthPosTm, " ");
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);
            txbLatitude.Text = values[0];
            txbLongitude.Text = values[1];
            txbOceanLevel.Text = values[2];
        }

        private void txbOceanLevel_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbEarthPosition, VAR_NAME.Nod_UCPTearthPosTm, " ");
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);
            txbLatitude.Text = values[0];
            txbLongitude.Text = values[1];
            txbOceanLevel.Text = values[2];
        }

        private void txbTimeSetting_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbTimeSetting, VAR_NAME.Nod_nviTimeSet, " ");
        }        

        private void txbStatusOutMaxSendTime_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbStatusOutMaxSendTime, VAR_NAME.Nod_nvoStatus_SCPTmaxSndT, " ");
        }

        private void txbObjRequest_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbObjRequest, VAR_NAME.Nod_nviObjRequest, ",");
        }

        private void txbOutputLinksDC_DCE_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbOutputLinksDC_DCE, VAR_NAME.Nod_UCPToutpLinks, " ");
        }
        #endregion

        #region EarthPos
        private void txbEarthPosition_Enter(object sender, EventArgs e)
        {
            // Fills the description box with the text hClass gives for this variable whenever the
            // field gains focus.
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPTearthPosTm);
        }

        private void txbEarthPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_UCPTearthPosTm, txbEarthPosition);
        }

        private void txbEarthPosition_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the Leave handler, so the value is checked without moving focus
            // away.
            if (e.KeyCode == Keys.Enter) 
            {
                txbEarthPosition_Leave(sender, e); 
            }
        }

        private void txbLatitude_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPTearthPosTm);
        }
        private void txbLatitude_Leave(object sender, EventArgs e)
        {
            // Rebuilds the combined string from all three boxes so that CheckInput sees one
            // complete position, then copies back only the latitude part. For example, "47 30 N",
            // "8 15 E" and "400" give "1 0 N 47 30 E 8 15 400", which splits back to "47 30 N".
            txbEarthPosition.Text =  CombineEarthPos(txbLatitude.Text, txbLongitude.Text, txbOceanLevel.Text);          
            hClass.CheckInput(VAR_NAME.Nod_UCPTearthPosTm, txbEarthPosition);
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);
            txbLatitude.Text = values[0];
        }

        private void txbLatitude_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbLatitude_Leave(sender, e);
            }
        }

        private void txbLatitude_Validating(object sender, CancelEventArgs e)
        {
            // Recolors only the latitude box. The other two boxes are recolored by their own
            // Validating handlers or by CheckChanged.
            ChangeBackColor(txbLatitude, VAR_NAME.Nod_UCPTearthPosTm);
        }

        private void txbLongitude_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPTearthPosTm);
        }
        private void txbLongitude_Leave(object sender, EventArgs e)
        {

            // Same round trip as for latitude, but only the longitude part, token pair 6–7 plus
            // the E/W letter, is copied back, so the other boxes keep what the user typed.
            txbEarthPosition.Text = CombineEarthPos(txbLatitude.Text, txbLongitude.Text, txbOceanLevel.Text);
            hClass.CheckInput(VAR_NAME.Nod_UCPTearthPosTm, txbEarthPosition);
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);                        
            txbLongitude.Text = values[1];
        }

        private void txbLongitude_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbLongitude_Leave(sender, e);
            }
        }

        private void txbLongitude_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbLongitude, VAR_NAME.Nod_UCPTearthPosTm);
        }

        private void txbOceanLevel_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPTearthPosTm);
        }
        private void txbOceanLevel_Leave(object sender, EventArgs e)
        {

            // Only index 2, token 8 of the combined string, is copied back. If the ocean level is
            // empty, the combined string has eight tokens, and the box shows "?".
            txbEarthPosition.Text = CombineEarthPos(txbLatitude.Text, txbLongitude.Text, txbOceanLevel.Text);
            hClass.CheckInput(VAR_NAME.Nod_UCPTearthPosTm, txbEarthPosition);
            string[] values = ArrangeEarthPos(txbEarthPosition.Text);                       
            txbOceanLevel.Text = values[2];
        }

        private void txbOceanLevel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbOceanLevel_Leave(sender, e);
            }
        }

        private void txbOceanLevel_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOceanLevel, VAR_NAME.Nod_UCPTearthPosTm);
        }

        #endregion                  

        #region x
        private void txbSummerTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_SCPTsummerTime);
        }

        private void txbSummerTime_Leave(object sender, EventArgs e)
        {
            // hClass.CheckInput gets the variable and this box each time the field loses focus or
            // Enter is pressed.
            hClass.CheckInput(VAR_NAME.Nod_SCPTsummerTime, txbSummerTime);
        }

        private void txbSummerTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbSummerTime_Leave(sender, e);
            }
        }

        private void txbSummerTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSummerTime, VAR_NAME.Nod_SCPTsummerTime);
        }

        private void txbWinterTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_SCPTwinterTime);
        }

        private void txbWinterTime_Leave(object sender, EventArgs e)
        {                        
            hClass.CheckInput(VAR_NAME.Nod_SCPTwinterTime, txbWinterTime);
        }

        private void txbWinterTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbWinterTime_Leave(sender, e);
            }
        }

        private void txbWinterTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWinterTime, VAR_NAME.Nod_SCPTwinterTime);
        }

        private void txbTimeSetting_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nviTimeSet);
        }

        private void txbTimeSetting_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_nviTimeSet, txbTimeSetting);
        }

        private void txbTimeSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbTimeSetting_Leave(sender, e);
            }
        }

        private void txbTimeSetting_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbTimeSetting, VAR_NAME.Nod_nviTimeSet);
        }

        /// <summary>
        /// For the switch controls the click itself is the edit, so the value is checked and
        /// recolored right away rather than on Leave or Validating.
        /// </summary>
        private void mesDC_Mode_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPTModeDCFlg);
            hClass.CheckInput(VAR_NAME.Nod_UCPTModeDCFlg, mesDC_Mode);            
            ChangeForeColor(mesDC_Mode, VAR_NAME.Nod_UCPTModeDCFlg);
        }
        
        private void swtInitExtBox_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nviInitExtBus);
        }

        /// <summary>
        /// Same click-driven check as mesDC_Mode, for the init-ext-bus switch on the second tab.
        /// </summary>
        private void swtInitExtBox_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nviInitExtBus);
            hClass.CheckInput(VAR_NAME.Nod_nviInitExtBus, swtInitExtBox);
            ChangeForeColor(swtInitExtBox, VAR_NAME.Nod_nviInitExtBus);
        }

        private void txbObjRequest_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nviObjRequest);
        }

        private void txbObjRequest_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_nviObjRequest, txbObjRequest);
        }

        private void txbObjRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbObjRequest_Leave(sender, e);
            }
        }

        private void txbObjRequest_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbObjRequest, VAR_NAME.Nod_nviObjRequest);
        }

        private void txbOutputStatus_Enter(object sender, EventArgs e)
        {
            // This box is read-only, so focusing it only shows the description. Its value changes
            // through UpdateNode or the monitor handler.
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nvoStatus);
        }

        private void txbOutputStatus_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_nvoStatus, txbOutputStatus);
        }

        private void txbOutputStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbOutputStatus_Leave(sender, e);
            }
        }

        private void txbStatusOutMaxSendTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_nvoStatus_SCPTmaxSndT);
        }

        private void txbStatusOutMaxSendTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_nvoStatus_SCPTmaxSndT, txbStatusOutMaxSendTime);
        }

        private void txbStatusOutMaxSendTime_Validating(object sender, CancelEventArgs e)
        {
            // Uses back color here, while CheckChanged recolors the same box with ChangeForeColor.
            ChangeBackColor(txbStatusOutMaxSendTime, VAR_NAME.Nod_nvoStatus_SCPTmaxSndT);
        }

        private void txbStatusOutMaxSendTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbStatusOutMaxSendTime_Leave(sender, e);
            }
        }

        private void txbOutputLinks_Enter(object sender, EventArgs e)
        {
            // One set of handlers serves txbOutputLinksDC_DCE. Its name has no DC_DCE suffix, but
            // it is wired only to that box.
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Nod_UCPToutpLinks);
        }

        private void txbOutputLinks_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Nod_UCPToutpLinks, txbOutputLinksDC_DCE);
        }

        private void txbOutputLinks_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOutputLinksDC_DCE, VAR_NAME.Nod_UCPToutpLinks);
        }

        private void txbOutputLinks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txbOutputLinks_Leave(sender, e);
            }

        }

        #endregion

        #endregion

        #endregion

        #region FUNCTIONS
        /// <summary>
        /// Splits on spaces, dropping empty tokens, and needs at least nine tokens. Token 0 "1"
        /// means N and anything else S. Token 1 "1" means W and anything else E. Tokens 3–4 and 6–7
        /// are the latitude and longitude numbers, and token 8 is the ocean level. Tokens 2 and 5
        /// are skipped, and anything past 8 is dropped. With fewer than nine tokens, each part is
        /// "?".
        /// </summary>
        public static string[] ArrangeEarthPos(string tempText)
        {
            char[] delimiterChars = { ' '};
            string[] hText = tempText.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            string[] returnArray = new string[3];
            if (hText.Length >= 9)
            {
                returnArray[0] = hText[3] + " " + hText[4] + ((hText[0] == "1") ? " N" : " S");
                returnArray[1] = hText[6] + " " + hText[7] + ((hText[1] == "1") ? " W" : " E");
                returnArray[2] = hText[8];
            }
            else
            {
                returnArray[0] = "?"; 
                returnArray[1] = "?";
                returnArray[2] = "?";
            }
            return returnArray;
        }

        public static string CombineEarthPos(string txtLat, string txtLong, string txtOceanLvl)
        {
            string combineStr;
            char[] delimiterChars = { ' ' };
            string[] latText   = txtLat.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            string[] longText = txtLong.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    
            // Each part must split into exactly three tokens, number, number and letter. A "?" or
            // a missing letter yields "", which ArrangeEarthPos turns back into three "?".
            if ((latText.Length == 3) && (longText.Length == 3))
            {
                // The match is case-sensitive. A lowercase "n" gives flag 0, which ArrangeEarthPos
                // later reads as S.
                combineStr = (latText[2] == "N") ? "1 " : "0 ";
                combineStr += (longText[2] == "W") ? "1 " : "0 ";
                // The letters are written as tokens 2 and 5 as well as being encoded in the two
                // leading flags. ArrangeEarthPos reads only the flags, so the letters do not
                // affect it.
                combineStr += latText[2] + " " + latText[0] + " " + latText[1] + " ";
                combineStr += longText[2] + " " + longText[0] + " " + longText[1] + " ";
                combineStr += txtOceanLvl;
            }
            else
            {
                combineStr = "";
            }
            return combineStr;
        }
        #endregion
    }
}
