/*
 * Keeps an XmlDocument of device parameters in step with the form's controls and sends it to the
 * device when OK is clicked. On load, the control creates twelve helper objects, each given this
 * control. It then fills the numeric combo boxes, sets the date picker's format, parses _dataXml
 * into XmlDoc and asks each helper to read from it. After that, most control events write a single
 * attribute through SetNode as the user edits, so XmlDoc is the shared state that every handler
 * changes. The OK handler writes the relay and address fields, validates the five addresses, and
 * passes XmlDoc.OuterXml to _saveXmlToDevice only when all five pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
		public partial class WRConfigControl : System.Windows.Forms.UserControl
	{


        /// <summary>
        /// Copies the relay states into XmlDoc, checks the five server addresses, and sends the
        /// whole document through _saveXmlToDevice only if every address passed. Each address is
        /// checked even after an earlier one fails, so every bad field gets an error mark in one
        /// click.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // valid starts true and any failing address sets it false; nothing sets it back to
            // true, so a single bad field is enough to block the whole send.
            bool valid = true;
            #region Writing data to XML

            #region Alarm Setup
            // Relay states are written before any validation and are not rolled back if validation
            // fails, so XmlDoc keeps them even when the send is refused. A checked box maps to "1"
            // and an unchecked one to "0".
            if (chkAlarmRelay1.Checked)
            {
                SetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay1']", "1");
            }
            else 
            {
                SetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay1']", "0");
            }

            if (chkAlarmRelay2.Checked)
            {
                SetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay2']", "1");
            }
            else 
            {
                SetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay2']", "0");
            }
    
            #endregion

            #region Communication
            // Each address goes through the same three-way check: empty, rejected by
            // ValidateIPAddress, or accepted. Only an accepted value reaches XmlDoc, so after a
            // rejection the node keeps whatever value it held before this click.
            if (txtPrimaryServer.Text.Length == 0)
            {
                erpDeviceError.SetError(txtPrimaryServer, "Please enter valid IP address");
                // Clearing the box discards the rejected text, so the user retypes the whole
                // address rather than editing it.
                txtPrimaryServer.Clear();
                // Every failing field calls Focus, so when several fail, the last one in this
                // order (SMTP server last) ends up with the caret.
                txtPrimaryServer.Focus();
                valid = false;
            }
            else if (!ValidateIPAddress(txtPrimaryServer.Text))
            {
                erpDeviceError.SetError(txtPrimaryServer, "Please enter a valid IP Address");
                txtPrimaryServer.Clear();
                txtPrimaryServer.Focus();
                valid = false;
            }
            else
            {
                // Passing an empty string to ErrorProvider.SetError removes an error icon left by
                // an earlier failed click on this field.
                erpDeviceError.SetError(txtPrimaryServer, "");
                // This path has no GroupElement prefix, so SelectSingleNode takes the first
                // ParamElement with this name anywhere in the document.
                SetNode("//ParamElement[@name='NTPPrimaryServerIPAddress']", txtPrimaryServer.Text);
            }

            // The backup server follows the same rules as the primary one and is checked even when
            // the primary has already failed.
            if (txtBackupServer.Text.Length == 0)
            {
                erpDeviceError.SetError(txtBackupServer, "Please enter valid IP address");
                txtBackupServer.Clear();
                txtBackupServer.Focus();
                valid = false;
            }
            else if (!ValidateIPAddress(txtBackupServer.Text))
            {
                erpDeviceError.SetError(txtBackupServer, "Please enter a valid IP Address");
                txtBackupServer.Clear();
                txtBackupServer.Focus();
                valid = false;
            }
            else
            {
                erpDeviceError.SetError(txtBackupServer, "");
                // Like the primary server, this path searches the whole document for the first
                // matching ParamElement.
                SetNode("//ParamElement[@name='NTPBackupServerIPAddress']", txtBackupServer.Text);       
            }

            // The two TCP host fields use the same empty and IP checks, and their values go under
            // the TCPNotification group.
            if (txtPrimaryHost.Text.Length == 0)
            {
                erpDeviceError.SetError(txtPrimaryHost, "Please enter valid IP address");
                txtPrimaryHost.Clear();
                txtPrimaryHost.Focus();
                valid = false;
            }
            else if (!ValidateIPAddress(txtPrimaryHost.Text))
            {
                erpDeviceError.SetError(txtPrimaryHost, "Please enter a valid IP Address");
                txtPrimaryHost.Clear();
                txtPrimaryHost.Focus();
                valid = false;
            }
            else
            {
                erpDeviceError.SetError(txtPrimaryHost, "");
                // The group prefix limits the match to the TCPNotification group, so a
                // ParamElement with the same name elsewhere is not touched.
                SetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPPrimaryHost']", txtPrimaryHost.Text);
            }

            if (txtBackupHost.Text.Length == 0)
            {
                erpDeviceError.SetError(txtBackupHost, "Please enter valid IP address");
                txtBackupHost.Clear();
                txtBackupHost.Focus();
                valid = false;
            }
            else if (!ValidateIPAddress(txtBackupHost.Text))
            {
                erpDeviceError.SetError(txtBackupHost, "Please enter a valid IP Address");
                txtBackupHost.Clear();
                txtBackupHost.Focus();
                valid = false;
            }
            else
            {
                erpDeviceError.SetError(txtBackupHost, "");
                SetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPBackupHost']", txtBackupHost.Text);
            }


            // The SMTP server is the fifth and last address checked; its value goes under the
            // EmailNotification group.
            if (txtSMTPServer.Text.Length == 0)
            {
                erpDeviceError.SetError(txtSMTPServer, "Please enter valid IP address");
                txtSMTPServer.Clear();
                txtSMTPServer.Focus();
                valid = false;
            }
            else if (!ValidateIPAddress(txtSMTPServer.Text))
            {
                erpDeviceError.SetError(txtSMTPServer, "Please enter a valid IP Address");
                txtSMTPServer.Clear();
                txtSMTPServer.Focus();
                valid = false;
            }
            else
            {
                erpDeviceError.SetError(txtSMTPServer, "");
                SetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailSMTPServer']", txtSMTPServer.Text);
            }

            #endregion

            #endregion

            #region Save data in Db

            #region Database Handling
            // The text sent is the whole of XmlDoc. That includes values written earlier by the
            // event handlers, not just the fields handled on this click.
            if (valid == true)
            {
                try
                {
                    // The wait cursor is set only on the path that calls the device, and every
                    // branch below restores Cursors.Default.
                    this.Cursor = Cursors.WaitCursor;
                    // A false result and an exception take different paths: false shows the
                    // generic failure text, while any exception from the call is handled by the
                    // catch below.
                    if (_saveXmlToDevice(XmlDoc.OuterXml))
                    {
                        MessageBox.Show("Data has been sent successfully");
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // Reached when _saveXmlToDevice returned false. XmlDoc keeps the values
                        // written above, so a later click sends them again.
                        MessageBox.Show("Failed to Save Data");

                        this.Cursor = Cursors.Default;
                    }
                }
                catch
                {
                    // The bare catch takes every exception type and shows only this fixed message,
                    // without the exception's own text.
                    MessageBox.Show("Please check if your database is accessible!");

                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Reached when at least one address failed. Nothing is sent, but the relay values
                // written at the start stay in XmlDoc.
                MessageBox.Show("Failed to Save Data");

                this.Cursor = Cursors.Default;
            }
            
            #endregion
            #endregion
        }

      
       


        private void ConfigControl_Load(object sender, System.EventArgs e)
        {
            // Each helper is built with a reference to this control. All twelve must exist before
            // LoadXml runs at the end of this method, because LoadXml calls a method on every one
            // of them and would hit a null field if any were missing.
            _tdConfig = new TimeDateConfig(this);
            _audioConfig = new AudioConfig(this);
            _archiveConfig = new ArchiveConfig(this);
            _cameraConfig = new CameraConfig(this);
            _factorySettings = new FactorySettingsConfig(this);
            _frontPanel = new FrontPanelLockConfig(this);
            _communication = new CommunicationConfig(this);
            _sequencing = new SequencingConfig(this);
            _alarm = new AlarmConfig(this);
            _record = new RecordConfig(this);
            _macro = new MacroConfig(this);
            _motionDetection = new MotionDetectionConfig(this);

            // Combo items are added as boxed int values, not strings, so any lookup by value in
            // these Items collections must pass an int. Sensor size runs from 1 to 255, which is
            // 255 entries, so SelectedIndex 0 holds 1.
            for (int i = 1; i <= 255; i++)
            {
                cmbSensorSize.Items.Add(i);
            }
            // Post-event duration starts at zero, so 0 to 200 gives 201 entries and each index
            // equals its value, for example index 30 holds 30.
            for (int i = 0; i <= 200; i++)
            {
                cmbPostEventDuration.Items.Add(i);
            }

            // Hours 0 to 23 and, below, minutes 0 to 59 match the ranges of DateTime.Hour and
            // DateTime.Minute, with index equal to value.
            for (int i = 0; i <= 23; i++)
            {
                cmbEventStartHour.Items.Add(i);
            }
            for (int i = 0; i <= 59; i++)
            {
                cmbEventStartMin.Items.Add(i);
            }
         
		  
            // One loop fills all sixteen alarm combos and the event macro combo with 0 to 15,
            // which is sixteen entries each, and index equals value, so SelectedIndex 7 holds 7.
            for (int i = 0; i <= 15; i++)
            {

                cmbAlarm1.Items.Add(i);
                cmbAlarm2.Items.Add(i);
                cmbAlarm3.Items.Add(i);
                cmbAlarm4.Items.Add(i);
                cmbAlarm5.Items.Add(i);
                cmbAlarm6.Items.Add(i);
                cmbAlarm7.Items.Add(i);
                cmbAlarm8.Items.Add(i);
                cmbAlarm9.Items.Add(i);
                cmbAlarm10.Items.Add(i);
                cmbAlarm11.Items.Add(i);
                cmbAlarm12.Items.Add(i);
                cmbAlarm13.Items.Add(i);
                cmbAlarm14.Items.Add(i);
                cmbAlarm15.Items.Add(i);
                cmbAlarm16.Items.Add(i);
                cmbEventMacro.Items.Add(i);
            }

            // Dwell and multi-dwell share the range 0 to 30, which is 31 entries, with index equal
            // to value.
            for (int i = 0; i <= 30; i++)
            {
                cmbDwellTime.Items.Add(i);
                cmbMultiDwell.Items.Add(i);
            }

            // Signal gain starts at 50, so index and value differ by 50: SelectedIndex 0 holds 50
            // and SelectedIndex 100 holds 150, the last of 101 entries.
            for (int i = 50; i <= 150; i++)
            {
                cmbSignalGain.Items.Add(i);
            }
         
         
            // TCP minutes run from 1 to 60, so SelectedIndex n holds n + 1.
            for (int i = 1; i <= 60; i++)
            {
                cmbTCPMinutes.Items.Add(i);
            }

            // The associated-camera and action-camera combos all get 1 to 16, which is sixteen
            // entries, so index 15 holds 16.
            for (int i = 1; i <= 16; i++)
            {
                cmbAssociated1.Items.Add(i);
                cmbAssociated2.Items.Add(i);
                cmbAssociated3.Items.Add(i);

                cmbActionCam1.Items.Add(i);
                cmbActionCam2.Items.Add(i);
                cmbActionCam3.Items.Add(i);
                cmbActionCam4.Items.Add(i);
            }

            // The picker's display format follows whichever date-order radio button is checked at
            // this point. If none of the three is checked, the format keeps whatever value it
            // already had.
            if (rbnMMDDYY.Checked)
            {
                dtpDate.CustomFormat = "MM/dd/yyyy";
            }
            else if(rbnDDMMYY.Checked)
            {
                dtpDate.CustomFormat = "dd/MM/yyyy";
            }
            else if (rbnYYMMDD.Checked)
            {
                dtpDate.CustomFormat = "yyyy/MM/dd";
            }

           
            // This runs last, after the helpers and the combo item lists are in place. It parses
            // _dataXml into XmlDoc, replacing any earlier content.
            LoadXml(_dataXml);

           
        }
     



		#region Time and Date Events

        /// <summary>
        /// TimeFormat code: 0 is written for the 12-hour button and 1 for the 24-hour button.
        /// </summary>
        private void rbn12HrTime_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='TimeFormat']", "0");
        }

        private void rbn24HrTime_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='TimeFormat']", "1");
        }

        private void dtpTime_ValueChanged(object sender, System.EventArgs e)
        {
            // Hour, minute and second are written as plain integers without zero padding, so a
            // time of 9:05:00 becomes "9", "5" and "0". They are three separate writes, and if one
            // path is missing, its SetNode throws and the writes after it are not reached.
            SetNode("//ParamElement[@name='CurrentHour']", dtpTime.Value.Hour.ToString());
            SetNode("//ParamElement[@name='CurrentMinute']", dtpTime.Value.Minute.ToString());
            SetNode("//ParamElement[@name='CurrentSecond']", dtpTime.Value.Second.ToString());
        }

        private void dtpDate_ValueChanged(object sender, System.EventArgs e)
        {
            // The day goes to the CurrentDate node, and the year is stored as Year minus 2000
            // rather than as four digits. Month and day are unpadded, like the time fields.
            SetNode("//ParamElement[@name='CurrentMonth']", dtpDate.Value.Month.ToString());
            SetNode("//ParamElement[@name='CurrentDate']", dtpDate.Value.Day.ToString());
            SetNode("//ParamElement[@name='CurrentYear']", (dtpDate.Value.Year - 2000).ToString());			
        }

        private void rbnCamera1Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes 0 to Camera1 under CameraEnable; the matching enable handler is in the Camera
            // Config region and writes 1 to the same node.
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera1']", "0");			
        }

        private void rbnMMDDYY_CheckedChanged(object sender, System.EventArgs e)
        {
            // Changing the date order updates both the picker's display format and the DateFormat
            // code: 0 for month/day/year, 1 for day/month/year and 2 for year/month/day.
            dtpDate.CustomFormat = "MM/dd/yyyy";
            SetNode("//ParamElement[@name='DateFormat']", "0");
        }

        private void rbnDDMMYY_CheckedChanged(object sender, System.EventArgs e)
        {
            dtpDate.CustomFormat = "dd/MM/yyyy";
            SetNode("//ParamElement[@name='DateFormat']", "1");
        }

        private void rbnYYMMDD_CheckedChanged(object sender, System.EventArgs e)
        {
            dtpDate.CustomFormat = "yyyy/MM/dd";
            SetNode("//ParamElement[@name='DateFormat']", "2");
        }

        private void rbnDaylightOff_CheckedChanged(object sender, System.EventArgs e)
        {
            // The daylight-saving buttons share the Region node: 0 for off, 1 for the USA button,
            // 2 for the EUR button and 3 for the AUS button.
            SetNode("//ParamElement[@name='Region']", "0");
        }

        private void rbnDaylightUSA_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='Region']", "1");
        }

        private void rbnDaylightEUR_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='Region']", "2");
        }

        private void rbnDaylightAUS_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='Region']", "3");
        }

        private void rbnMasterYes_CheckedChanged(object sender, System.EventArgs e)
        {
            // MasterSlave is 1 for the Yes button and 0 for the No button.
            SetNode("//ParamElement[@name='MasterSlave']", "1");
        }

        private void rbnMasterNo_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='MasterSlave']", "0");
        }

        #endregion

		#region Communication Events

        private void rbnIntervalDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            // NTPUpdateInterval codes run from 0 to 3: 0 for disabled, 1 for once a day, 2 for
            // twice a day and 3 for once an hour.
            SetNode("//ParamElement[@name='NTPUpdateInterval']", "0");
        }

        private void rbnIntervalOnceaDay_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='NTPUpdateInterval']", "1");
        }

        private void rbnIntervalTwiceaDay_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='NTPUpdateInterval']", "2");
        }

        private void rbnIntervalOnceinHour_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='NTPUpdateInterval']", "3");
        }

        #endregion

		#region Audio Config


        private void rbnAudioOn_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Audio node holds 1 for on and 0 for off.
            SetNode("//ParamElement[@name='Audio']", "1");
        }

        private void rbnAudioOff_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='Audio']", "0");
        }

		#endregion

        #region Camera Config

        private void rbnCamera1Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Camera enable flags sit under the CameraEnable group, one ParamElement per camera
            // from 1 to 16, with 1 for enabled and 0 for disabled. The group prefix is required
            // because the CovertCamera group uses the same Camera1 to Camera16 names, and without
            // it the first match in the document would be written.
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera1']", "1");             
        }

        private void rbnCamera2Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each camera from 2 to 16 has a pair of handlers writing 1 or 0 to its own CameraN
            // node, following the same pattern as camera 1.
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera2']", "1");             
        }

        private void rbnCamera2Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera2']", "0");             
        }

        private void rbnCamera3Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera3']", "1");             		
        }

        private void rbnCamera3Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera3']", "0");	
        }

        private void rbnCamera4Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera4']", "1");             	
        }

        private void rbnCamera4Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera4']", "0");	
        }

        private void rbnCamera5Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera5']", "1");             	
        }

        private void rbnCamera5Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera5']", "0");	
        }

        private void rbnCamera6Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera6']", "1");             	
        }

        private void rbnCamera6Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera6']", "0");	
        }

        private void rbnCamera7Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera7']", "1");             	
        }

        private void rbnCamera7Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera7']", "0");	
        }

        private void rbnCamera8Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera8']", "1");             	
        }

        private void rbnCamera8Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera8']", "0");	
        }

        private void rbnCamera9Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera9']", "1");             	
        }

        private void rbnCamera9Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera9']", "0");	
        }

        private void rbnCamera10Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera10']", "1");             	
        }

        private void rbnCamera10Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera10']", "0");	
        }

        private void rbnCamera11Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera11']", "1");             	
        }

        private void rbnCamera11Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera11']", "0");	
        }

        private void rbnCamera12Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera12']", "1");             	
        }

        private void rbnCamera12Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera12']", "0");	
        }

        private void rbnCamera13Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera13']", "1");             	
        }

        private void rbnCamera13Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera13']", "0");	
        }

        private void rbnCamera14Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera14']", "1");             	
        }

        private void rbnCamera14Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera14']", "0");	
        }

        private void rbnCamera15Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera15']", "1");             	
        }

        private void rbnCamera15Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera15']", "0");	
        }

        private void rbnCamera16Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Camera16 is the last enable flag; only sixteen pairs of handlers exist, so the
            // control covers cameras 1 to 16 only.
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera16']", "1");             	
        }

        private void rbnCamera16Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera16']", "0");	
        }

        #endregion

        #region Covert Camera


        private void rbnCovertCam1Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            // Covert flags use the CovertCamera group with the same Camera1 to Camera16 names as
            // the enable flags: Yes writes 1 and No writes 0. The group prefix keeps them apart
            // from the CameraEnable nodes.
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera1']", "1");	
        }

        private void rbnCovertCam1No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera1']", "0");	
        }

        private void rbnCovertCam2Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera2']", "1");	
        }

        private void rbnCovertCam2No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera2']", "0");	
        }

        private void rbnCovertCam3Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera3']", "1");	
        }

        private void rbnCovertCam3No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera3']", "0");	
        }

        private void rbnCovertCam4Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera4']", "1");	
        }

        private void rbnCovertCam4No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera4']", "0");	
        }

        private void rbnCovertCam5Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera5']", "1");	
        }

        private void rbnCovertCam5No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera5']", "0");	
        }

        private void rbnCovertCam6Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera6']", "1");	
        }

        private void rbnCovertCam6No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera6']", "0");	
        }

        private void rbnCovertCam7Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera7']", "1");	
        }

        private void rbnCovertCam7No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera7']", "0");	
        }

        private void rbnCovertCam8Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera8']", "1");	
        }

        private void rbnCovertCam8No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera8']", "0");	
        }

        private void rbnCovertCam9Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera9']", "1");	
        }

        private void rbnCovertCam9No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera9']", "0");	
        }

        private void rbnCovertCam10Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera10']", "1");	
        }

        private void rbnCovertCam10No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera10']", "0");	
        }

        private void rbnCovertCam11Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera11']", "1");	
        }

        private void rbnCovertCam11No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera11']", "0");	
        }

        private void rbnCovertCam12Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera12']", "1");	
        }

        private void rbnCovertCam12No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera12']", "0");	
        }

        private void rbnCovertCam13Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera13']", "1");	
        }

        private void rbnCovertCam13No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera13']", "0");	
        }

        private void rbnCovertCam14Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera14']", "1");	
        }

        private void rbnCovertCam14No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera14']", "0");	
        }

        private void rbnCovertCam15Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera15']", "1");	
        }

        private void rbnCovertCam15No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera15']", "0");	
        }

        private void rbnCovertCam16Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            // Camera16 is the last covert flag, matching the sixteen enable flags above.
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera16']", "1");	
        }

        private void rbnCovertCam16No_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera16']", "0");	
        }

        #endregion

        #region Camera Title Events

        private void txtCam1Title_TextChanged(object sender, System.EventArgs e)
        {
            // TextChanged fires on every edit, so the title node follows the text box one change
            // at a time. The text is stored as typed, and XmlDocument escapes markup characters
            // when OuterXml is built for sending.
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera1']", txtCam1Title.Text);
        }

        private void txtCam2Title_TextChanged(object sender, System.EventArgs e)
        {
            // Each of the sixteen title boxes writes only its own TitleofCameraN node under
            // CameraTitlesSetup.
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera2']", txtCam2Title.Text);
        }

        private void txtCam3Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera3']", txtCam3Title.Text);
        }

        private void txtCam4Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera4']", txtCam4Title.Text);
        }

        private void txtCam5Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera5']", txtCam5Title.Text);
        }

        private void txtCam6Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera6']", txtCam6Title.Text);
        }

        private void txtCam7Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera7']", txtCam7Title.Text);
        }

        private void txtCam8Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera8']", txtCam8Title.Text);
        }

        private void txtCam9Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera9']", txtCam9Title.Text);
        }

        private void txtCam10Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera10']", txtCam10Title.Text);
        }

        private void txtCam11Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera11']", txtCam11Title.Text);
        }

        private void txtCam12Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera12']", txtCam12Title.Text);
        }

        private void txtCam13Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera13']", txtCam13Title.Text);
        }

        private void txtCam14Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera14']", txtCam14Title.Text);
        }

        private void txtCam15Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera15']", txtCam15Title.Text);
        }

        private void txtCam16Title_TextChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera16']", txtCam16Title.Text);
        }

        #endregion

        #region Front Panel Lock

        private void rbnKeyboardLock_CheckedChanged(object sender, System.EventArgs e)
        {
            // KeyboardLockStatus is 1 for locked and 0 for unlocked.
            SetNode("//ParamElement[@name='KeyboardLockStatus']", "1");
        }

        private void rbnKeyboardUnlock_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='KeyboardLockStatus']", "0");
        }

        private void rbnEnglish_CheckedChanged(object sender, System.EventArgs e)
        {
            // ChangeLanguage codes are 0 for English, 1 for French and 2 for German.
            SetNode("//ParamElement[@name='ChangeLanguage']", "0");
        }

        private void rbnFrench_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='ChangeLanguage']", "1");
        }

        private void rbnGerman_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//ParamElement[@name='ChangeLanguage']", "2");
        }

        #endregion

        #region Load Xml and assign values
        /// <summary>
        /// XmlDocument.LoadXml replaces the whole document, so any edits not yet sent are lost.
        /// Malformed input throws XmlException before any helper is called. The helpers are then
        /// called in the same order in which ConfigControl_Load created them.
        /// </summary>
        private void LoadXml(string xmlString)
       {
            XmlDoc.LoadXml(xmlString);

            #region Assign values for Configuration Sections
            // Each helper is called once per load, after the new document is in place, so all of
            // them read from the same parsed XmlDoc.
            _tdConfig.GetTimeDate();
            _audioConfig.GetAudioConfigData();
            _archiveConfig.GetArchiveConfig();
            _cameraConfig.GetCameraConfig();
            _factorySettings.GetFactorySettings();
            _frontPanel.GetFrontPanelSettings();
            _communication.GetCommunicationConfig();
            _sequencing.GetSequencingData();
            _alarm.GetAlarmConfig();
            _record.GetRecordConfig();
            _macro.GetMacroConfig();
            _motionDetection.GetDetectionConfig();

            #endregion
        }
        #endregion

        #region Methods to write and read in Xml
        /// <summary>
        /// Writes Value into the value attribute of the first node that Xpath matches. Nodes and
        /// attributes are never created here: if the path matches nothing, or the node has no value
        /// attribute, the chained call meets null and throws NullReferenceException.
        /// </summary>
        internal void SetNode(string Xpath, string Value)
        {
            XmlDoc.SelectSingleNode(Xpath).Attributes.GetNamedItem("value").Value = Value;
        }

        /// <summary>
        /// Returns the first match in document order, or null when nothing matches, so callers must
        /// check the result before using it.
        /// </summary>
        internal XmlNode GetNode(string Xpath)
        {
            return XmlDoc.SelectSingleNode(Xpath);
        }
        #endregion

        #region Events for Side Panel Alarms

        private void rbnAlarm1Open_CheckedChanged(object sender, System.EventArgs e)
        {
            // The alarm inputs under InputConfiguration use 1 for Open and 0 for Closed, and this
            // region has handlers for alarms 1 to 3.
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm1']", "1");
        }

        private void rbnAlarm1Closed_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm1']", "0");
        }

        private void rbnAlarm2Open_CheckedChanged(object sender, System.EventArgs e)
        {
            // Alarm2 follows the same Open-is-1, Closed-is-0 rule as Alarm1.
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm2']", "1");
        }

        private void rbnAlarm2Closed_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm2']", "0");
        }

        private void rbnAlarm3Open_CheckedChanged(object sender, System.EventArgs e)
        {
            // Alarm3 is the last input with handlers in this region.
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm3']", "1");
        }

        private void rbnAlarm3Closed_CheckedChanged(object sender, System.EventArgs e)
        {
            SetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm3']", "0");
        }
        #endregion
	}
}
