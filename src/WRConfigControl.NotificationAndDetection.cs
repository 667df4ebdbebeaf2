using System;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
    public partial class WRConfigControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes the raw text on every keystroke, before any check, so the config can hold
        /// non-numeric text until the field loses focus.
        /// </summary>
        private void txtPort_TextChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPPort']", txtPort.Text );
        }

        /// <summary>
        /// UInt32.Parse accepts only 0 to 4294967295, with optional surrounding spaces and a
        /// leading plus. Empty, negative, fractional or larger input lands in the catch.
        /// </summary>
        private void txtPort_LostFocus( object sender, System.EventArgs e )
        {
            try
            {
                UInt32.Parse( txtPort.Text );
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show( "Please enter numeric values only.." );
                // Clearing raises TextChanged, so the stored TCPPort becomes an empty string
                // instead of keeping the rejected text.
                txtPort.Clear();
            }
        }

        /// <summary>
        /// Like every radio handler in this file, this runs on both checking and unchecking because
        /// Checked is never tested. The stored value is whichever handler of the pair runs last.
        /// </summary>
        private void rbnVideoLossEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyVidLoss']", "1" );
        }

        private void rbnVideoLossDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyVidLoss']", "0" );
        
        }
        private void rbnAlarmEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyAlarm']", "1" );
        
        }

        private void rbnAlarmDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyAlarm']", "0" );
        }

        private void rbnRecordEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyRecord']", "1" );
        }

        private void rbnRecordDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyRecord']", "0" );
        }

        private void rbnArchiveEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyArchive']", "1" );
        }

        private void rbnArchiveDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyArchive']", "0" );
        }

        private void rbnMenuAccessEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyMenuAccess']", "1" );
        }

        private void rbnMenuAccessDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyMenuAccess']", "0" );
        }

        private void rbnPowerupEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyPowerup']", "1" );
        }

        private void rbnPowerupDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyPowerup']", "0" );
        }

        private void rbnConnectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyConnection']", "1" );
        }

        private void rbnConnectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyConnection']", "0" );
        }

        private void txtEmailUser1_TextChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailPrimaryUser']", txtEmailUser1.Text );
        }

        private void txtEmailDomain1_TextChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailPrimaryDomain']", txtEmailDomain1.Text );
        }

        private void txtEmailUser2_TextChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailBackupUser']", txtEmailUser2.Text );
        }

        private void txtEmailDomain2_TextChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailBackupDomain']", txtEmailDomain2.Text );
        }

        private void rbnCam1DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera1']","1");
        }

        private void rbnCam1DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera1']", "0" );
        }

        private void rbnCam2DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera2']", "1" );
        }

        private void rbnCam2DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera2']", "0" );
        }

        private void rbnCam3DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera3']", "1" );
        }

        private void rbnCam3DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera3']", "0" );
        }

        private void rbnCam4DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera4']", "1" );
        }

        private void rbnCam4DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera4']", "0" );
        }

        private void rbnCam5DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera5']", "1" );
        }

        private void rbnCam5DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera5']", "0" );
        }

        private void rbnCam6DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera6']", "1" );
        }

        private void rbnCam6DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera6']", "0" );
        }

        private void rbnCam7DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera7']", "1" );
        }

        private void rbnCam7DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera7']", "0" );
        }

        private void rbnCam8DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera8']", "1" );
        }

        private void rbnCam8DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera8']", "0" );
        }

        private void rbnCam9DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera9']", "1" );
        }

        private void rbnCam9DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera9']", "0" );
        }

        private void rbnCam10DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera10']", "1" );
        }

        private void rbnCam10DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera10']", "0" );
        }

        private void rbnCam11DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera11']", "1" );
        }

        private void rbnCam11DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera11']", "0" );
        }

        private void rbnCam12DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera12']", "1" );
        }

        private void rbnCam12DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera12']", "0" );
        }

        private void rbnCam13DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera13']", "1" );
        }

        private void rbnCam13DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera13']", "0" );
        }

        private void rbnCam14DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera14']", "1" );
        }

        private void rbnCam14DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera14']", "0" );
        }

        private void rbnCam15DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera15']", "1" );
        }

        private void rbnCam15DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera15']", "0" );
        }

        private void rbnCam16DetectionEnable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera16']", "1" );
        }

        private void rbnCam16DetectionDisable_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera16']", "0" );
        }

   

        /// <summary>
        /// This also runs on uncheck, so the enabled state and ActivityType left behind depend on
        /// which of this and rbnIntrusionDetection_CheckedChanged runs last. Activity mode stores
        /// ActivityType "0", enables the relay and event-link choices, and disables rejection,
        /// sensor size and alarm link.
        /// </summary>
        private void rbnActivityDetection_CheckedChanged( object sender, System.EventArgs e )
        {
            rbnRejectionHigh.Enabled = false;
            rbnRejectionLow.Enabled = false;
            rbnRejectionMed.Enabled = false;
            cmbSensorSize.Enabled = false;
            cmbAlarmLink.Enabled = false;
          
            cmbDetectionSensitivity.Enabled = true;
            rbnDetectionRelay1.Enabled = true;
            rbnDetectionRelay12.Enabled = true;
            rbnDetectionRelay2.Enabled = true;
            rbnDetectionRelayNone.Enabled = true;
            rbnEventlinkFalse.Enabled = true;
            rbnEventlinkTrue.Enabled = true;

            String camNum = cmbDetectionCamera.Text;
             // Empty or "0" means no camera is selected, and nothing is written then. Any other
             // text goes into the XPath unchanged and must equal a ParamElement name exactly.
             if(camNum.Length>0 && !camNum.Equals( "0" ))
             {
                SetNode( "//GroupElement[@name='ActivityType']/ParamElement[@name='"+camNum+"']", "0" );
            }
        }

        /// <summary>
        /// Mirror of rbnActivityDetection_CheckedChanged. It stores ActivityType "1" and swaps
        /// which controls are enabled, while sensitivity stays enabled in both modes.
        /// </summary>
        private void rbnIntrusionDetection_CheckedChanged( object sender, System.EventArgs e )
        {
            rbnRejectionHigh.Enabled = true;
            rbnRejectionLow.Enabled = true;
            rbnRejectionMed.Enabled = true;

            cmbSensorSize.Enabled = true;
            cmbAlarmLink.Enabled = true;
            
            cmbDetectionSensitivity.Enabled = true;
            rbnDetectionRelay1.Enabled = false;
            rbnDetectionRelay12.Enabled = false;
            rbnDetectionRelay2.Enabled = false;
            rbnDetectionRelayNone.Enabled = false;
            rbnEventlinkFalse.Enabled = false;
            rbnEventlinkTrue.Enabled = false;


            String camNum = cmbDetectionCamera.Text;
            if ( camNum.Length > 0 && !camNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='ActivityType']/ParamElement[@name='" + camNum + "']", "1" );
            }
        }

        private void cmbDetectionSensitivity_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String camNum = cmbDetectionCamera.Text;
            // The combo shows sensitivity counting from one and the config stores it counting from
            // zero, so "5" is written as "4". The conversion runs before the camera check, so
            // empty or non-numeric text throws FormatException even when no camera is picked.
            int sensitivity = Convert.ToInt32( cmbDetectionSensitivity.Text ) -1;
            if ( camNum.Length > 0 && !camNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='Sensitivity']/ParamElement[@name='" + camNum + "']",Convert.ToString(sensitivity) );
            }
        }

        private void cmbPort1Baud_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // Stores the list position of the rate, from 1200 as "0" up to 57600 as "6". Any other
            // text writes nothing and keeps the previous value. The first port combo writes
            // Port0BaudRate, because the config numbers ports from zero.
            if ( cmbPort1Baud.Text == "1200" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "0" );
            else if ( cmbPort1Baud.Text == "2400" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "1" );
            else if ( cmbPort1Baud.Text == "4800" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "2" );
            else if ( cmbPort1Baud.Text == "9600" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "3" );
            else if ( cmbPort1Baud.Text == "19200" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "4" );
            else if ( cmbPort1Baud.Text == "38400" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "5" );
            else if ( cmbPort1Baud.Text == "57600" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']", "6" );
        }

        private void cmbPort2Baud_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // Same table as cmbPort1Baud, but the second port combo writes Port1BaudRate.
            if ( cmbPort2Baud.Text == "1200" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "0" );
            else if ( cmbPort2Baud.Text == "2400" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "1" );
            else if ( cmbPort2Baud.Text == "4800" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "2" );
            else if ( cmbPort2Baud.Text == "9600" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "3" );
            else if ( cmbPort2Baud.Text == "19200" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "4" );
            else if ( cmbPort2Baud.Text == "38400" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "5" );
            else if ( cmbPort2Baud.Text == "57600" )
                SetNode( "//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']", "6" );
        }

        private void rbnBackgroundArchiveOn_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='ArchiveSetup']/ParamElement[@name='BackgroundArchive']", "1" );
        }

        private void rbnBackgroundArchiveOff_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='ArchiveSetup']/ParamElement[@name='BackgroundArchive']", "0" );
        
        }

        private void rbnQuickwaveOn_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='ArchiveSetup']/ParamElement[@name='Quickwave']", "1" );
        }

        private void rbnQuickwaveOff_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='ArchiveSetup']/ParamElement[@name='Quickwave']", "0" );
        }

        private void rbnEmailNotification_CheckedChanged( object sender, System.EventArgs e )
        {
            // Only switches which panel is visible, and the notification type itself is not
            // written here.
            pnlEmail.Visible = true;
            pnlTCPNotification.Visible = false;
        }

        private void rbnTCPIPNotification_CheckedChanged( object sender, System.EventArgs e )
        {
            pnlEmail.Visible = false;
            pnlTCPNotification.Visible = true;
        }

        private void cmbMacroDay_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String macroEvent = cmbMacroEvent.Text;
            String macroDay = null;
            // Maps None to "0" and Mon through Sun to "1" through "7". Unmatched text leaves
            // macroDay null and SetNode is still called with it. Unlike getMacroEventParams, there
            // is no check here for an empty or "0" event.
            if ( cmbMacroDay.Text.Equals( "None" ) )
                macroDay = "0";
            else if ( cmbMacroDay.Text.Equals( "Mon" ) )
                macroDay = "1";
            else if ( cmbMacroDay.Text.Equals( "Tue" ) )
                macroDay = "2";
            else if ( cmbMacroDay.Text.Equals( "Wed" ) )
                macroDay = "3";
            else if ( cmbMacroDay.Text.Equals( "Thur" ) )
                macroDay = "4";
            else if ( cmbMacroDay.Text.Equals( "Fri" ) )
                macroDay = "5";
            else if ( cmbMacroDay.Text.Equals( "Sat" ) )
                macroDay = "6";
            else if ( cmbMacroDay.Text.Equals( "Sun" ) )
                macroDay = "7";

            // macroEvent names the GroupElement itself, so the event combo text must match a group
            // name in the config.
            SetNode( "//GroupElement[@name='" + macroEvent + "']/ParamElement[@name='Day']", macroDay );
        }

        /// <summary>
        /// Both typing and picking an event reload its day, hour, minute and macro.
        /// </summary>
        private void cmbMacroEvent_TextChanged( object sender, System.EventArgs e )
        {
            getMacroEventParams();
        }

        private void cmbMacroEvent_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            getMacroEventParams();
        }

        /// <summary>
        /// Inverse of the day table in cmbMacroDay_SelectedIndexChanged. A stored value outside "0"
        /// to "7" leaves day null.
        /// </summary>
        private void getMacroEventParams()
        {
            String macroEvent = cmbMacroEvent.Text;
            // Empty or "0" is treated as no event selected, and nothing is loaded.
            if ( macroEvent.Length > 0 && !macroEvent.Equals( "0" ) )
            {
                XmlNode node;
                node = GetNode( "//GroupElement[@name='" + macroEvent + "']/ParamElement[@name='Day']" );
                String day = null;
                // A Day node without a value attribute makes GetNamedItem return null, and reading
                // Value then throws NullReferenceException.
                if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "0" ) )
                    day = "None";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "1" ) )
                    day = "Mon";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "2" ) )
                    day = "Tue";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "3" ) )
                    day = "Wed";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "4" ) )
                    day = "Thur";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "5" ) )
                    day = "Fri";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "6" ) )
                    day = "Sat";
                else if ( node.Attributes.GetNamedItem( "value" ).Value.Equals( "7" ) )
                    day = "Sun";

                // If assigning Text selects a list item, cmbMacroDay_SelectedIndexChanged runs and
                // writes the same day code back for the same event.
                cmbMacroDay.Text = day;

                node = GetNode( "//GroupElement[@name='" + macroEvent + "']/ParamElement[@name='Hour']" );
                cmbEventStartHour.Text = node.Attributes.GetNamedItem( "value" ).Value;

                node = GetNode( "//GroupElement[@name='" + macroEvent + "']/ParamElement[@name='Minute']" );
                cmbEventStartMin.Text = node.Attributes.GetNamedItem( "value" ).Value;

                node = GetNode( "//GroupElement[@name='" + macroEvent + "']/ParamElement[@name='Macro']" );
                cmbEventMacro.Text = node.Attributes.GetNamedItem( "value" ).Value;


            }
        }

        private void cmbCamSignal_TextChanged( object sender, System.EventArgs e )
        {
            String camNum = cmbCamSignal.Text;
            if(camNum.Length>0 && !camNum.Equals( "0" ))
            {
                XmlNode node;
                node = GetNode( "//GroupElement[@name='CameraAGC']/ParamElement[@name='" + camNum + "']" );
                // The stored AGC value is offset by 50 for display, so a stored "-10" shows as
                // "40" and a stored "0" as "50". Non-integer text in the node makes
                // Convert.ToInt32 throw.
                int gain = Convert.ToInt32( node.Attributes.GetNamedItem( "value" ).Value ) + 50;
                cmbSignalGain.Text = Convert.ToString( gain );
            }
        }

        private void cmbCamSignal_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String camNum = cmbCamSignal.Text;
            if ( camNum.Length > 0 && !camNum.Equals( "0" ) )
            {
                XmlNode node;
                node = GetNode( "//GroupElement[@name='CameraAGC']/ParamElement[@name='" + camNum + "']" );
                // Same conversion as the TextChanged handler, so typing a camera number and
                // picking one from the list both refresh the gain.
                int gain = Convert.ToInt32( node.Attributes.GetNamedItem( "value" ).Value ) + 50;
                cmbSignalGain.Text = Convert.ToString( gain );
            }
        }

        private void cmbAssociated1_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String camNum = cmbEventCamera.Text;
            if ( camNum.Length > 0 && !camNum.Equals( "0" ) )
            {
                // The list text passes through SetCameraMask before it is stored.
                // getEventSettingParams reads it back through GetCameraNumber.
                SetNode( "//GroupElement[@name='EventAssociatedCamera1']/ParamElement[@name='" + camNum + "']",SetCameraMask(cmbAssociated1.Text));
            }
        }

        private void rbnNoOverWrite_CheckedChanged( object sender, System.EventArgs e )
        {
            // RecordMode stores "0" for no overwrite, "1" for write once and "2" for continuous.
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='RecordMode']","0");
        }

        private void rbnWriteOnce_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='RecordMode']", "1" );
        }

        private void rbnContinuousRecord_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='RecordMode']", "2" );
        }

        private void rbnRecLockOn_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='RecordLock']", "1" );
        }

        private void rbnRecLockOff_CheckedChanged( object sender, System.EventArgs e )
        {
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='RecordLock']", "0" );
        }

        private void cmbAutoDelete_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // The combo text is stored as is, with no conversion.
            SetNode( "//GroupElement[@name='Record']/ParamElement[@name='AutoDeleteMode']", cmbAutoDelete.Text );
        }

        private void rbnFreezeYes_CheckedChanged( object sender, System.EventArgs e )
        {
            // Empty or "0" in cmbActionAlarm means no alarm is selected, and every alarm action
            // handler in this file then writes nothing. Otherwise the alarm number is used as the
            // ParamElement name.
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmFreeze']/ParamElement[@name='" + alarmNum + "']", "1" );
            }
        }

        private void cmbActionCam1_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
               // The four action camera combos fill AlarmCamerasConfigurationDisplay0 to 3, so
               // cmbActionCam1 maps to index 0.
               SetNode( "//GroupElement[@name='AlarmCamerasConfigurationDisplay0']/ParamElement[@name='" + alarmNum + "']", SetCameraMask(cmbActionCam1.Text));
            }
        }

        private void rbnFreezeNo_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmFreeze']/ParamElement[@name='" + alarmNum + "']", "0" );
            }
        }

        private void cmbActionCam2_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmCamerasConfigurationDisplay1']/ParamElement[@name='" + alarmNum + "']", SetCameraMask(cmbActionCam2.Text));
            }
        }

        private void cmbActionCam3_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmCamerasConfigurationDisplay2']/ParamElement[@name='" + alarmNum + "']", SetCameraMask(cmbActionCam3.Text));
            }
        }

        private void cmbActionCam4_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmCamerasConfigurationDisplay3']/ParamElement[@name='" + alarmNum + "']", SetCameraMask(cmbActionCam4.Text));
            }
        }

        private void cmbActionPreset1_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                // Preset combos map the same way: cmbActionPreset1 writes AlarmPreset0, and the
                // text is stored as entered.
                SetNode( "//GroupElement[@name='AlarmPreset0']/ParamElement[@name='" + alarmNum + "']",cmbActionPreset1.Text );
            }
        }

        private void cmbActionPreset2_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmPreset1']/ParamElement[@name='" + alarmNum + "']", cmbActionPreset2.Text );
            }
        }

        private void cmbActionPreset3_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmPreset2']/ParamElement[@name='" + alarmNum + "']", cmbActionPreset3.Text );
            }
        }

        private void cmbActionPreset4_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmPreset3']/ParamElement[@name='" + alarmNum + "']", cmbActionPreset4.Text );
            }
        }

        private void rbnActionRelay1_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                // AlarmRelays takes "1" for relay 1, "2" for relay 2, "3" for rbnActionRelay12 and
                // "0" for none.
                SetNode( "//GroupElement[@name='AlarmRelays']/ParamElement[@name='" + alarmNum + "']", "1" );
            }
        }

        private void rbnActionRelay2_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmRelays']/ParamElement[@name='" + alarmNum + "']", "2" );
            }
        }

        private void rbnActionRelay12_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmRelays']/ParamElement[@name='" + alarmNum + "']", "3" );
            }
        }

        private void rbnActionRelayNone_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='AlarmRelays']/ParamElement[@name='" + alarmNum + "']", "0" );
            }
        }

        private void rbnIntrusionAnd_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                // IntrusionAndOr stores "1" for And and "0" for Or.
                SetNode( "//GroupElement[@name='IntrusionAndOr']/ParamElement[@name='" + alarmNum + "']", "1" );
            }
        }

        private void rbnIntrusionOr_CheckedChanged( object sender, System.EventArgs e )
        {
            String alarmNum = cmbActionAlarm.Text;
            if ( alarmNum.Length > 0 && !alarmNum.Equals( "0" ) )
            {
                SetNode( "//GroupElement[@name='IntrusionAndOr']/ParamElement[@name='" + alarmNum + "']", "0" );
            }
        }

        /// <summary>
        /// Typing and picking a camera both reload its event settings.
        /// </summary>
        private void cmbEventCamera_TextChanged( object sender, System.EventArgs e )
        {
            getEventSettingParams();
        }

        private void cmbEventCamera_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            getEventSettingParams();
        }

        /// <summary>
        /// Loads all per-camera event settings for the camera named in cmbEventCamera. It changes
        /// nothing when that text is empty or "0".
        /// </summary>
        private void getEventSettingParams()
        {
            String camNum = cmbEventCamera.Text;
            if ( camNum.Length > 0 && !camNum.Equals( "0" ) )
            {
                XmlNode node, node1;
                node = GetNode( "//GroupElement[@name='TimelapseCamera']/ParamElement[@name='" + camNum + "']" );
                node1 = GetNode( "//GroupElement[@name='EventCamera']/ParamElement[@name='" + camNum + "']" );
                // Camera type comes from two flags. TimelapseCamera 1 with EventCamera 0 gives
                // TimeLapseCamera, 0 with 1 gives EventCamera, and both 1 gives
                // Event+TimelapseCamera. Both 0, or any other value, blanks the combo.
                if ( node.Attributes.GetNamedItem( "value" ).Value == "1"
                    && node1.Attributes.GetNamedItem( "value" ).Value == "0" )
                    cmbCameraType.Text = "TimeLapseCamera";
                else if ( node1.Attributes.GetNamedItem( "value" ).Value == "1"
                    && node.Attributes.GetNamedItem( "value" ).Value == "0" )
                    cmbCameraType.Text = "EventCamera";
                else if ( node.Attributes.GetNamedItem( "value" ).Value == "1"
                    && node1.Attributes.GetNamedItem( "value" ).Value == "1" )
                    cmbCameraType.Text = "Event+TimelapseCamera";
                else
                    cmbCameraType.Text = "";

                // Associated-camera values are read back through GetCameraNumber, while
                // cmbAssociated1_SelectedIndexChanged writes them through SetCameraMask.
                node = GetNode( "//GroupElement[@name='EventAssociatedCamera1']/ParamElement[@name='" + camNum + "']" );
                cmbAssociated1.Text = GetCameraNumber( node.Attributes.GetNamedItem( "value" ).Value );

                node = GetNode( "//GroupElement[@name='EventAssociatedCamera2']/ParamElement[@name='" + camNum + "']" );
                cmbAssociated2.Text = GetCameraNumber( node.Attributes.GetNamedItem( "value" ).Value );

                node = GetNode( "//GroupElement[@name='EventAssociatedCamera3']/ParamElement[@name='" + camNum + "']" );
                cmbAssociated3.Text = GetCameraNumber( node.Attributes.GetNamedItem( "value" ).Value );

                node = GetNode( "//GroupElement[@name='PreEventDuration']/ParamElement[@name='" + camNum + "']" );
                cmbPreEventDuration.Text = node.Attributes.GetNamedItem( "value" ).Value;

                node = GetNode( "//GroupElement[@name='PostEventDuration']/ParamElement[@name='" + camNum + "']" );
                cmbPostEventDuration.Text = node.Attributes.GetNamedItem( "value" ).Value;

            }
        }

        /// <summary>
        /// Typing and picking a camera both call getVideoLossActionParams.
        /// </summary>
        private void cmbVidLossCamera_TextChanged( object sender, System.EventArgs e )
        {
            getVideoLossActionParams();
        }

        private void cmbVidLossCamera_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            getVideoLossActionParams();
        }
    }
}
