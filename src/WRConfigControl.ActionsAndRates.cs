/*
 * Moves camera, alarm and recording settings between the form's controls and an XML configuration
 * document reached through GetNode and SetNode. Load methods run when a selector combo changes:
 * they read the ParamElement for the selected number in each GroupElement, then check the matching
 * radio button or fill a combo. Change handlers go the other way and write one value back for the
 * number the selector shows, so the selector must hold the right number before an edit is saved.
 * Empty or "0" selector text stops both directions. Camera references are stored 0-based and shown
 * 1-based through GetCameraNumber and SetCameraMask, while the record-rate groups are keyed by
 * names like Camera3.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Net.NetworkInformation;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public partial class WRConfigControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shows the video-loss reactions stored for the camera named in cmbVidLossCamera: the two
		/// relays and the buzzer each come from their own GroupElement, keyed by that camera
		/// number. A stored "0" checks the Off button and "1" checks the On button; any other value
		/// leaves both buttons as they were, so the previous camera's choice stays on screen.
		/// </summary>
		private void getVideoLossActionParams()
		{
			string CameraNumber = cmbVidLossCamera.Text;
			// Empty text or "0" means no camera is chosen, so no lookup is made; the same test
			// guards every handler below that keys on a selector combo.
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				// The camera text goes straight into the XPath predicate, so the ParamElement
				// names must be the same strings the combo shows, for example "3" for the third
				// camera.
				XmlNode relay1Node = GetNode("//GroupElement[@name='VideoLossRelay1']/ParamElement[@name='" + CameraNumber + "']");
				if (relay1Node.Attributes.GetNamedItem("value").Value == "0")
					rbnVidLossRelay1Off.Checked = true;
				else if (relay1Node.Attributes.GetNamedItem("value").Value == "1")
					rbnVidLossRelay1On.Checked = true;

				// Relay 2 and the buzzer follow the same "0" or "1" rule, each read from its own
				// group.
				XmlNode relay2Node = GetNode("//GroupElement[@name='VideoLossRelay2']/ParamElement[@name='" + CameraNumber + "']");
				if (relay2Node.Attributes.GetNamedItem("value").Value == "0")
					rbnVidLossRelay2Off.Checked = true;
				else if (relay2Node.Attributes.GetNamedItem("value").Value == "1")
					rbnVidLossRelay2On.Checked = true;

				XmlNode buzzerNode = GetNode("//GroupElement[@name='VideoLossBuzzer']/ParamElement[@name='" + CameraNumber + "']");
				if (buzzerNode.Attributes.GetNamedItem("value").Value == "0")
					rbnVidLossActionBuzzOff.Checked = true;
				else if (buzzerNode.Attributes.GetNamedItem("value").Value == "1")
					rbnVidLossActionBuzzOn.Checked = true;
			}
		}

		/// <summary>
		/// Typing into the combo and picking from its list both reload the alarm's settings, so the
		/// controls follow the number whichever way it changes.
		/// </summary>
		private void cmbActionAlarm_TextChanged(object sender, System.EventArgs e)
		{
			getAlarmActionParams();
		}

		private void cmbActionAlarm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			getAlarmActionParams();
		}
		/// <summary>
		/// Fills the action controls for the alarm in cmbActionAlarm from eleven GroupElements
		/// keyed by that alarm number: four display cameras, four presets, the relay choice, the
		/// intrusion mode and the freeze flag.
		/// </summary>
		private void getAlarmActionParams()
		{
			// The alarm number is compared as text inside the XPath, so "05" and "5" would name
			// different ParamElements.
			string AlarmNumber = cmbActionAlarm.Text;
			if (AlarmNumber.Length > 0 && !AlarmNumber.Equals("0"))
			{

				// Display entries hold a 0-based camera index, and GetCameraNumber turns it into
				// the 1-based number the combo shows, so a stored "2" appears as "3". Values
				// outside "0" to "15" are shown unchanged.
				XmlNode display0Node = GetNode("//GroupElement[@name='AlarmCamerasConfigurationDisplay0']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionCam1.Text = GetCameraNumber(display0Node.Attributes.GetNamedItem("value").Value);

				XmlNode display1Node = GetNode("//GroupElement[@name='AlarmCamerasConfigurationDisplay1']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionCam2.Text = GetCameraNumber(display1Node.Attributes.GetNamedItem("value").Value);

				XmlNode display2Node = GetNode("//GroupElement[@name='AlarmCamerasConfigurationDisplay2']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionCam3.Text = GetCameraNumber(display2Node.Attributes.GetNamedItem("value").Value);

				XmlNode display3Node = GetNode("//GroupElement[@name='AlarmCamerasConfigurationDisplay3']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionCam4.Text = GetCameraNumber(display3Node.Attributes.GetNamedItem("value").Value);

				// Presets are copied as stored, with no index shift.
				XmlNode preset0Node = GetNode("//GroupElement[@name='AlarmPreset0']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionPreset1.Text = preset0Node.Attributes.GetNamedItem("value").Value;

				XmlNode preset1Node = GetNode("//GroupElement[@name='AlarmPreset1']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionPreset2.Text = preset1Node.Attributes.GetNamedItem("value").Value;

				XmlNode preset2Node = GetNode("//GroupElement[@name='AlarmPreset2']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionPreset3.Text = preset2Node.Attributes.GetNamedItem("value").Value;

				XmlNode preset3Node = GetNode("//GroupElement[@name='AlarmPreset3']/ParamElement[@name='" + AlarmNumber + "']");
				cmbActionPreset4.Text = preset3Node.Attributes.GetNamedItem("value").Value;


				// The relay choice is a single value: "1" checks relay 1, "2" checks relay 2, "3"
				// checks rbnActionRelay12 and "0" checks none. Any other value checks nothing new.
				XmlNode relaysNode = GetNode("//GroupElement[@name='AlarmRelays']/ParamElement[@name='" + AlarmNumber + "']");
				if (relaysNode.Attributes.GetNamedItem("value").Value == "1")
					rbnActionRelay1.Checked = true;
				else if (relaysNode.Attributes.GetNamedItem("value").Value == "2")
					rbnActionRelay2.Checked = true;
				else if (relaysNode.Attributes.GetNamedItem("value").Value == "3")
					rbnActionRelay12.Checked = true;
				else if (relaysNode.Attributes.GetNamedItem("value").Value == "0")
					rbnActionRelayNone.Checked = true;


				// "0" checks rbnIntrusionOr and "1" checks rbnIntrusionAnd; AlarmFreeze below uses
				// "0" for No and "1" for Yes.
				XmlNode intrusionNode = GetNode("//GroupElement[@name='IntrusionAndOr']/ParamElement[@name='" + AlarmNumber + "']");
				if (intrusionNode.Attributes.GetNamedItem("value").Value == "0")
					rbnIntrusionOr.Checked = true;
				else if (intrusionNode.Attributes.GetNamedItem("value").Value == "1")
					rbnIntrusionAnd.Checked = true;

				XmlNode freezeNode = GetNode("//GroupElement[@name='AlarmFreeze']/ParamElement[@name='" + AlarmNumber + "']");
				if (freezeNode.Attributes.GetNamedItem("value").Value == "0")
					rbnFreezeNo.Checked = true;
				else if (freezeNode.Attributes.GetNamedItem("value").Value == "1")
					rbnFreezeYes.Checked = true;
			}
		}

		/// <summary>
		/// As with the alarm selector, typing and list selection both reload the detection
		/// settings.
		/// </summary>
		private void cmbDetectionCamera_TextChanged(object sender, System.EventArgs e)
		{
			getDetectionParams();
		}

		private void cmbDetectionCamera_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			getDetectionParams();
		}
		/// <summary>
		/// Loads detection settings for the camera in cmbDetectionCamera. The handlers that write
		/// MotionRelaySettings, RejectionRatio, LinktoAlarm, LinktoEvent and TargetSensorSize key
		/// on the same combo, so loading and saving refer to the same camera.
		/// </summary>
		private void getDetectionParams()
		{
			// The camera text becomes the ParamElement name unchanged, so it must match the stored
			// names exactly.
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				// "0" marks activity detection and "1" marks intrusion detection.
				XmlNode activityNode = GetNode("//GroupElement[@name='ActivityType']/ParamElement[@name='" + CameraNumber + "']");
				if (activityNode.Attributes.GetNamedItem("value").Value == "0")
					rbnActivityDetection.Checked = true;
				else if (activityNode.Attributes.GetNamedItem("value").Value == "1")
					rbnIntrusionDetection.Checked = true;

				XmlNode sensitivityNode = GetNode("//GroupElement[@name='Sensitivity']/ParamElement[@name='" + CameraNumber + "']");
				// Stored sensitivity is 0-based and shown 1-based, so a stored "4" is displayed as
				// "5". Convert.ToInt32 throws a FormatException if the attribute is not an
				// integer.
				int sensitivity = Convert.ToInt32(sensitivityNode.Attributes.GetNamedItem("value").Value) + 1;
				cmbDetectionSensitivity.Text = Convert.ToString(sensitivity);

				// Same codes as AlarmRelays: "0" none, "1" relay 1, "2" relay 2, "3"
				// rbnDetectionRelay12.
				XmlNode relayNode = GetNode("//GroupElement[@name='MotionRelaySettings']/ParamElement[@name='" + CameraNumber + "']");
				if (relayNode.Attributes.GetNamedItem("value").Value == "0")
					rbnDetectionRelayNone.Checked = true;
				else if (relayNode.Attributes.GetNamedItem("value").Value == "1")
					rbnDetectionRelay1.Checked = true;
				else if (relayNode.Attributes.GetNamedItem("value").Value == "2")
					rbnDetectionRelay2.Checked = true;
				else if (relayNode.Attributes.GetNamedItem("value").Value == "3")
					rbnDetectionRelay12.Checked = true;

				// "0", "1" and "2" map to low, medium and high; other values leave the buttons
				// unchanged.
				XmlNode rejectionNode = GetNode("//GroupElement[@name='RejectionRatio']/ParamElement[@name='" + CameraNumber + "']");
				if (rejectionNode.Attributes.GetNamedItem("value").Value == "0")
					rbnRejectionLow.Checked = true;
				else if (rejectionNode.Attributes.GetNamedItem("value").Value == "1")
					rbnRejectionMed.Checked = true;
				else if (rejectionNode.Attributes.GetNamedItem("value").Value == "2")
					rbnRejectionHigh.Checked = true;

				// The alarm link is shown as stored, and cmbAlarmLink's handlers write their text
				// back unchanged, so no conversion is needed either way.
				XmlNode alarmLinkNode = GetNode("//GroupElement[@name='LinktoAlarm']/ParamElement[@name='" + CameraNumber + "']");
				cmbAlarmLink.Text = alarmLinkNode.Attributes.GetNamedItem("value").Value;

				XmlNode eventLinkNode = GetNode("//GroupElement[@name='LinktoEvent']/ParamElement[@name='" + CameraNumber + "']");
				if (eventLinkNode.Attributes.GetNamedItem("value").Value == "0")
					rbnEventlinkFalse.Checked = true;
				else if (eventLinkNode.Attributes.GetNamedItem("value").Value == "1")
					rbnEventlinkTrue.Checked = true;

				// The sensor size is copied as text, and cmbSensorSize_SelectedIndexChanged stores
				// it the same way.
				XmlNode sensorSizeNode = GetNode("//GroupElement[@name='TargetSensorSize']/ParamElement[@name='" + CameraNumber + "']");
				cmbSensorSize.Text = sensorSizeNode.Attributes.GetNamedItem("value").Value;

			}
		}

		/// <summary>
		/// Writes "1" into MotionRelaySettings for the detection camera, which getDetectionParams
		/// turns back into rbnDetectionRelay1. The handler does not read the button's Checked
		/// property, so any call writes "1".
		/// </summary>
		private void rbnDetectionRelay1_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='MotionRelaySettings']/ParamElement[@name='" + CameraNumber + "']", "1");
			}
		}

		/// <summary>
		/// Writes "2", the code that reloads as rbnDetectionRelay2, under the same camera guard.
		/// </summary>
		private void rbnDetectionRelay2_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='MotionRelaySettings']/ParamElement[@name='" + CameraNumber + "']", "2");
			}
		}

		/// <summary>
		/// Writes "3", the code that reloads as rbnDetectionRelay12 for both relays.
		/// </summary>
		private void rbnDetectionRelay12_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='MotionRelaySettings']/ParamElement[@name='" + CameraNumber + "']", "3");
			}
		}

		/// <summary>
		/// Writes "0", the code that reloads as rbnDetectionRelayNone.
		/// </summary>
		private void rbnDetectionRelayNone_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='MotionRelaySettings']/ParamElement[@name='" + CameraNumber + "']", "0");
			}
		}

		/// <summary>
		/// RejectionRatio codes match the load side: low "0", medium "1", high "2".
		/// </summary>
		private void rbnRejectionLow_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='RejectionRatio']/ParamElement[@name='" + CameraNumber + "']", "0");
			}
		}

		private void rbnRejectionMed_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='RejectionRatio']/ParamElement[@name='" + CameraNumber + "']", "1");
			}
		}

		private void rbnRejectionHigh_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='RejectionRatio']/ParamElement[@name='" + CameraNumber + "']", "2");
			}
		}

		/// <summary>
		/// IndicateDetection is a single setting under MotionDetection, not keyed by any camera, so
		/// no selector guard is needed; On writes "1" and Off writes "0".
		/// </summary>
		private void rbnDetectionOn_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MotionDetection']/ParamElement[@name='IndicateDetection']", "1");
		}

		private void rbnDetectionOff_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MotionDetection']/ParamElement[@name='IndicateDetection']", "0");
		}

		/// <summary>
		/// Associated cameras belong to the camera in cmbEventCamera, not the detection selector.
		/// SetCameraMask turns the 1-based choice into the 0-based stored index, so picking "5"
		/// writes "4".
		/// </summary>
		private void cmbAssociated2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbEventCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='EventAssociatedCamera2']/ParamElement[@name='" + CameraNumber + "']", SetCameraMask(cmbAssociated2.Text));
			}
		}

		/// <summary>
		/// Same as the cmbAssociated2 handler, written under EventAssociatedCamera3.
		/// </summary>
		private void cmbAssociated3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbEventCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='EventAssociatedCamera3']/ParamElement[@name='" + CameraNumber + "']", SetCameraMask(cmbAssociated3.Text));
			}
		}

		/// <summary>
		/// Stores the alarm number as typed for the detection camera; getDetectionParams puts it
		/// back into the same combo unchanged.
		/// </summary>
		private void cmbAlarmLink_TextChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='LinktoAlarm']/ParamElement[@name='" + CameraNumber + "']", cmbAlarmLink.Text);
			}
		}

		/// <summary>
		/// LinktoEvent uses "1" for true and "0" for false, the same codes getDetectionParams
		/// reads.
		/// </summary>
		private void rbnEventlinkTrue_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='LinktoEvent']/ParamElement[@name='" + CameraNumber + "']", "1");
			}
		}

		private void rbnEventlinkFalse_CheckedChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='LinktoEvent']/ParamElement[@name='" + CameraNumber + "']", "0");
			}
		}

		/// <summary>
		/// Picking from the list stores the text just as typing does in cmbAlarmLink_TextChanged.
		/// </summary>
		private void cmbAlarmLink_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='LinktoAlarm']/ParamElement[@name='" + CameraNumber + "']", cmbAlarmLink.Text);
			}
		}

		/// <summary>
		/// Turns a 0-based index "0" to "15" into a CameraN key, the form the record-rate groups
		/// use: "0" gives "Camera1" and "15" gives "Camera16". Any other input is returned
		/// unchanged.
		/// </summary>
		internal string GetCameraString(string Camera)
		{
			// This first test stands apart from the chain below. After "0" becomes "Camera1", the
			// chain compares "Camera1" with "1" to "15", finds no match, and the method returns
			// "Camera1".
			if (Camera == "0") Camera = "Camera1";
			if (Camera == "1") Camera = "Camera2";
			else if (Camera == "2") Camera = "Camera3";
			else if (Camera == "3") Camera = "Camera4";
			else if (Camera == "4") Camera = "Camera5";
			else if (Camera == "5") Camera = "Camera6";
			else if (Camera == "6") Camera = "Camera7";
			else if (Camera == "7") Camera = "Camera8";
			else if (Camera == "8") Camera = "Camera9";
			else if (Camera == "9") Camera = "Camera10";
			else if (Camera == "10") Camera = "Camera11";
			else if (Camera == "11") Camera = "Camera12";
			else if (Camera == "12") Camera = "Camera13";
			else if (Camera == "13") Camera = "Camera14";
			else if (Camera == "14") Camera = "Camera15";
			else if (Camera == "15") Camera = "Camera16";
			return Camera;
		}

		/// <summary>
		/// Maps a stored 0-based index to the displayed 1-based number: "0" gives "1" and "15"
		/// gives "16". Anything else, including "16" or an empty string, is returned as is. On that
		/// range it undoes SetCameraMask, so SetCameraMask(GetCameraNumber("7")) gives "7".
		/// </summary>
		internal string GetCameraNumber(string Camera)
		{
			if (Camera == "0") Camera = "1";
			else if (Camera == "1") Camera = "2";
			else if (Camera == "2") Camera = "3";
			else if (Camera == "3") Camera = "4";
			else if (Camera == "4") Camera = "5";
			else if (Camera == "5") Camera = "6";
			else if (Camera == "6") Camera = "7";
			else if (Camera == "7") Camera = "8";
			else if (Camera == "8") Camera = "9";
			else if (Camera == "9") Camera = "10";
			else if (Camera == "10") Camera = "11";
			else if (Camera == "11") Camera = "12";
			else if (Camera == "12") Camera = "13";
			else if (Camera == "13") Camera = "14";
			else if (Camera == "14") Camera = "15";
			else if (Camera == "15") Camera = "16";
			return Camera;
		}

		/// <summary>
		/// Maps a displayed number "1" to "16" back to the stored 0-based index, so "16" becomes
		/// "15". Other text, including "0" and an empty string, passes through, so an unexpected
		/// combo entry is written unchanged.
		/// </summary>
		internal string SetCameraMask(string Camera)
		{
			if (Camera == "1") Camera = "0";
			else if (Camera == "2") Camera = "1";
			else if (Camera == "3") Camera = "2";
			else if (Camera == "4") Camera = "3";
			else if (Camera == "5") Camera = "4";
			else if (Camera == "6") Camera = "5";
			else if (Camera == "7") Camera = "6";
			else if (Camera == "8") Camera = "7";
			else if (Camera == "9") Camera = "8";
			else if (Camera == "10") Camera = "9";
			else if (Camera == "11") Camera = "10";
			else if (Camera == "12") Camera = "11";
			else if (Camera == "13") Camera = "12";
			else if (Camera == "14") Camera = "13";
			else if (Camera == "15") Camera = "14";
			else if (Camera == "16") Camera = "15";
			return Camera;
		}

		/// <summary>
		/// Writes "0" to EventCamera for the camera in cmbEventCamera, keyed and guarded like the
		/// other event settings.
		/// </summary>
		private void rbnEventCameraNo_CheckedChanged_1(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbEventCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='EventCamera']/ParamElement[@name='" + CameraNumber + "']", "0");
			}
		}

		/// <summary>
		/// Writes the Camera1 time-lapse rate from cmbCamera1TLRR, the same pattern the Camera2 to
		/// Camera16 handlers follow.
		/// </summary>
		private void cmbCamera1TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo text is converted by SetRecordRate before it is stored. The key is fixed,
			// so no selector guard applies.
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera1']", SetRecordRate(cmbCamera1TLRR.Text));

		}

		/// <summary>
		/// Stores the sensor size text unchanged under TargetSensorSize for the detection camera.
		/// </summary>
		private void cmbSensorSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbDetectionCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='TargetSensorSize']/ParamElement[@name='" + CameraNumber + "']", cmbSensorSize.Text);
			}
		}
		/// <summary>
		/// AlarmRecordRate is a single value under Record, not keyed by camera, and it is converted
		/// by SetAlmRecRate rather than SetRecordRate.
		/// </summary>
		private void cmbAlmRecordrate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='Record']/ParamElement[@name='AlarmRecordRate']", SetAlmRecRate(cmbAlmRecordrate.Text));
		}

		/// <summary>
		/// Pre-event and post-event durations are kept per event camera and stored as the combo
		/// shows them, with no conversion.
		/// </summary>
		private void cmbPreEventDuration_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbEventCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='PreEventDuration']/ParamElement[@name='" + CameraNumber + "']", cmbPreEventDuration.Text);
			}
		}

		/// <summary>
		/// Post-event counterpart of the handler above, written under PostEventDuration.
		/// </summary>
		private void cmbPostEventDuration_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string CameraNumber = cmbEventCamera.Text;
			if (CameraNumber.Length > 0 && !CameraNumber.Equals("0"))
			{
				SetNode("//GroupElement[@name='PostEventDuration']/ParamElement[@name='" + CameraNumber + "']", cmbPostEventDuration.Text);
			}
		}

		/// <summary>
		/// MacroLink entries have fixed names, Alarm1 to Alarm16, one per combo. Each combo's text
		/// is stored as is.
		/// </summary>
		private void cmbAlarm1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm1']", cmbAlarm1.Text);
		}

		private void cmbAlarm2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm2']", cmbAlarm2.Text);
		}

		private void cmbAlarm3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm3']", cmbAlarm3.Text);
		}

		private void cmbAlarm4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm4']", cmbAlarm4.Text);
		}

		private void cmbAlarm5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm5']", cmbAlarm5.Text);
		}

		private void cmbAlarm6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm6']", cmbAlarm6.Text);
		}

		private void cmbAlarm7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm7']", cmbAlarm7.Text);
		}

		private void cmbAlarm8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm8']", cmbAlarm8.Text);
		}

		private void cmbAlarm9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm9']", cmbAlarm9.Text);
		}

		private void cmbAlarm10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm10']", cmbAlarm10.Text);
		}

		private void cmbAlarm11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm11']", cmbAlarm11.Text);
		}

		private void cmbAlarm12_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm12']", cmbAlarm12.Text);
		}

		private void cmbAlarm13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm13']", cmbAlarm13.Text);
		}

		private void cmbAlarm14_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm14']", cmbAlarm14.Text);
		}

		private void cmbAlarm15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm15']", cmbAlarm15.Text);
		}

		private void cmbAlarm16_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm16']", cmbAlarm16.Text);
		}

		/// <summary>
		/// The path names no GroupElement, so it matches a ParamElement called FullScreenDwell
		/// wherever it sits in the document. The dwell text is stored as shown.
		/// </summary>
		private void cmbDwellTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//ParamElement[@name='FullScreenDwell']", cmbDwellTime.Text);
		}

		/// <summary>
		/// Gain for the camera in cmbCamSignal is shown on a scale offset by 50 from the stored
		/// one: picking "75" stores "25", "50" stores "0" and "20" stores "-30".
		/// </summary>
		private void cmbSignalGain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An empty selector or "0" skips the write, so the conversion below is not attempted.
			string camSig = cmbCamSignal.Text;
			if (camSig.Length > 0 && !camSig.Equals("0"))
			{
				// Convert.ToInt32 throws a FormatException if the gain text is not an integer, for
				// example while the combo is empty.
				int gainValue = Convert.ToInt32(cmbSignalGain.Text) - 50;
				// The key is the cmbCamSignal text itself, a plain number as in the detection
				// groups, not a CameraN name.
				SetNode("//GroupElement[@name='CameraAGC']/ParamElement[@name='" + camSig + "']", Convert.ToString(gainValue));
			}
		}

		/// <summary>
		/// The Camera2 to Camera16 time-lapse handlers repeat the Camera1 handler, each with its
		/// own combo and a fixed CameraN key.
		/// </summary>
		private void cmbCamera2TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera2']", SetRecordRate(cmbCamera2TLRR.Text));
		}

		private void cmbCamera3TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera3']", SetRecordRate(cmbCamera3TLRR.Text));
		}

		private void cmbCamera4TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera4']", SetRecordRate(cmbCamera4TLRR.Text));
		}

		private void cmbCamera5TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera5']", SetRecordRate(cmbCamera5TLRR.Text));
		}

		private void cmbCamera6TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera6']", SetRecordRate(cmbCamera6TLRR.Text));
		}

		private void cmbCamera7TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera7']", SetRecordRate(cmbCamera7TLRR.Text));
		}

		private void cmbCamera8TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera8']", SetRecordRate(cmbCamera8TLRR.Text));
		}

		private void cmbCamera9TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera9']", SetRecordRate(cmbCamera9TLRR.Text));
		}

		private void cmbCamera10TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera10']", SetRecordRate(cmbCamera10TLRR.Text));
		}

		private void cmbCamera11TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera11']", SetRecordRate(cmbCamera11TLRR.Text));
		}

		private void cmbCamera12TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera12']", SetRecordRate(cmbCamera12TLRR.Text));
		}

		private void cmbCamera13TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera13']", SetRecordRate(cmbCamera13TLRR.Text));
		}

		private void cmbCamera14TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera14']", SetRecordRate(cmbCamera14TLRR.Text));
		}

		private void cmbCamera15TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera15']", SetRecordRate(cmbCamera15TLRR.Text));
		}

		private void cmbCamera16TLRR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera16']", SetRecordRate(cmbCamera16TLRR.Text));
		}

		/// <summary>
		/// EventRecordRate uses the same CameraN keys and the same SetRecordRate conversion as
		/// TimelapseRecordRate. The key comes from the handler and not from a selector, so these
		/// handlers have no empty or "0" guard.
		/// </summary>
		private void cmbCamera1ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera1']", SetRecordRate(cmbCamera1ERR.Text));
		}

		private void cmbCamera2ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera2']", SetRecordRate(cmbCamera2ERR.Text));
		}

		private void cmbCamera3ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera3']", SetRecordRate(cmbCamera3ERR.Text));
		}

		private void cmbCamera4ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera4']", SetRecordRate(cmbCamera4ERR.Text));
		}

		private void cmbCamera5ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera5']", SetRecordRate(cmbCamera5ERR.Text));
		}

		private void cmbCamera6ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera6']", SetRecordRate(cmbCamera6ERR.Text));
		}

		private void cmbCamera7ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera7']", SetRecordRate(cmbCamera7ERR.Text));
		}

		private void cmbCamera8ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera8']", SetRecordRate(cmbCamera8ERR.Text));
		}

		private void cmbCamera9ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera9']", SetRecordRate(cmbCamera9ERR.Text));
		}

		private void cmbCamera10ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera10']", SetRecordRate(cmbCamera10ERR.Text));
		}

		private void cmbCamera11ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera11']", SetRecordRate(cmbCamera11ERR.Text));
		}

		private void cmbCamera12ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera12']", SetRecordRate(cmbCamera12ERR.Text));
		}

		private void cmbCamera13ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera13']", SetRecordRate(cmbCamera13ERR.Text));
		}

		private void cmbCamera14ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera14']", SetRecordRate(cmbCamera14ERR.Text));
		}

		private void cmbCamera15ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera15']", SetRecordRate(cmbCamera15ERR.Text));
		}

		private void cmbCamera16ERR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera16']", SetRecordRate(cmbCamera16ERR.Text));
		}

		/// <summary>
		/// ActivityRecordRate follows the same pattern under its own group name, using the ARR
		/// combos and SetRecordRate.
		/// </summary>
		private void cmbCamera1ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera1']", SetRecordRate(cmbCamera1ARR.Text));
		}

		private void cmbCamera2ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera2']", SetRecordRate(cmbCamera2ARR.Text));
		}

		private void cmbCamera3ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera3']", SetRecordRate(cmbCamera3ARR.Text));
		}

		private void cmbCamera4ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera4']", SetRecordRate(cmbCamera4ARR.Text));
		}

		private void cmbCamera5ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera5']", SetRecordRate(cmbCamera5ARR.Text));
		}

		private void cmbCamera6ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera6']", SetRecordRate(cmbCamera6ARR.Text));
		}

		private void cmbCamera7ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera7']", SetRecordRate(cmbCamera7ARR.Text));
		}

	}
}
