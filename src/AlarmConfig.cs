/*
 * Loads alarm settings from an XML configuration into the controls of a WRConfigControl form;
 * nothing here writes values back. AlarmConfig keeps the form it was built with, and
 * GetAlarmConfig runs six readers in a fixed order. Each reader asks the form's GetNode for a
 * ParamElement by XPath, using a GroupElement name plus a parameter name, reads its value
 * attribute as a string, and sets a radio button, check box, combo box or text box. Most flags are
 * matched exactly against "0" and "1" (or "2"), so any other text leaves that group of buttons as
 * it was. Two combo boxes get fixed text rather than a stored value.
 */
using System.Xml;
using System.Windows.Forms;
 
namespace BridaFen.SymSuite.Config.DVMRe
{
	/// <summary>
	/// Holds no XML of its own. Every lookup goes through the WRConfigControl passed to the
	/// constructor, so that form and its GetNode source are the only state the readers share.
	/// </summary>
	public class AlarmConfig
	{
		/// <summary>
		/// The form whose controls are set and whose GetNode answers every XPath query. It is set
		/// once in the constructor and never replaced.
		/// </summary>
		private WRConfigControl _configControl;

		/// <summary>
		/// Stores the form as given, with no null check. A null here only shows up later, as a
		/// NullReferenceException on the first GetNode call in any reader.
		/// </summary>
		public AlarmConfig(WRConfigControl configControl)
		{
			_configControl = configControl;
		}
		/// <summary>
		/// Runs the readers in a set order. An exception escaping one of them skips the readers
		/// after it, so controls filled earlier keep their new values while later ones keep
		/// whatever they showed before.
		/// </summary>
		internal void GetAlarmConfig()
		{
			GetAlarmEnable();
			GetMacroLink();
			GetAlarmInput();
			// GetAlarmAction reads no XML; it only puts the action combo box on the first alarm.
			GetAlarmAction();
			// GetAlarmConfiguration reads from both the AlarmSetup and Buzzer groups, not just one
			// group.
			GetAlarmConfiguration();
			GetNotification();

		}
		internal void GetAlarmEnable()
		{
			// The paths select ParamElement children of the GroupElement named AlarmEnable, using
			// the names Alarm1 to Alarm16. Local variable alarmN reads AlarmN.
			XmlNode alarm1 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm1']");
			// Only the exact strings "1" and "0" are handled: "1" checks the Enable button and "0"
			// the Disable one. Text such as "2", " 1" or an empty string matches neither branch,
			// and both buttons keep their current state. The same rule holds for each of the
			// sixteen blocks below.
			if(alarm1.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm1Enable.Checked = true;
			}
			else if(alarm1.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm1Disable.Checked = true;
			}

			// Alarm2 to Alarm16 repeat the Alarm1 block, with only the number changed in the XPath
			// name and in the control names. Adding or renumbering an alarm means changing both in
			// step.
			XmlNode alarm2 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm2']");
			if(alarm2.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm2Enable.Checked = true;
			}
			else if(alarm2.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm2Disable.Checked = true;
			}

			XmlNode alarm3 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm3']");
			if(alarm3.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm3Enable.Checked = true;
			}
			else if(alarm3.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm3Disable.Checked = true;
			}

			XmlNode alarm4 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm4']");
			if(alarm4.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm4Enable.Checked = true;
			}
			else if(alarm4.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm4Disable.Checked = true;
			}

			XmlNode alarm5 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm5']");
			if(alarm5.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm5Enable.Checked = true;
			}
			else if(alarm5.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm5Disable.Checked = true;
			}

			XmlNode alarm6 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm6']");
			if(alarm6.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm6Enable.Checked = true;
			}
			else if(alarm6.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm6Disable.Checked = true;
			}

			XmlNode alarm7 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm7']");
			if(alarm7.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm7Enable.Checked = true;
			}
			else if(alarm7.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm7Disable.Checked = true;
			}

			XmlNode alarm8 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm8']");
			if(alarm8.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm8Enable.Checked = true;
			}
			else if(alarm8.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm8Disable.Checked = true;
			}
			XmlNode alarm9 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm9']");
			if(alarm9.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm9Enable.Checked = true;
			}
			else if(alarm9.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm9Disable.Checked = true;
			}

			XmlNode alarm10 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm10']");
			if(alarm10.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm10Enable.Checked = true;
			}
			else if(alarm10.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm10Disable.Checked = true;
			}

			XmlNode alarm11 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm11']");
			if(alarm11.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm11Enable.Checked = true;
			}
			else if(alarm11.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm11Disable.Checked = true;
			}

			XmlNode alarm12 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm12']");
			if(alarm12.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm12Enable.Checked = true;
			}
			else if(alarm12.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm12Disable.Checked = true;
			}

			XmlNode alarm13 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm13']");
			if(alarm13.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm13Enable.Checked = true;
			}
			else if(alarm13.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm13Disable.Checked = true;
			}

			XmlNode alarm14 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm14']");
			if(alarm14.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm14Enable.Checked = true;
			}
			else if(alarm14.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm14Disable.Checked = true;
			}

			XmlNode alarm15 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm15']");
			if(alarm15.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm15Enable.Checked = true;
			}
			else if(alarm15.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm15Disable.Checked = true;
			}
			
			XmlNode alarm16 = _configControl.GetNode("//GroupElement[@name='AlarmEnable']/ParamElement[@name='Alarm16']");
			if(alarm16.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm16Enable.Checked = true;
			}
			else if(alarm16.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm16Disable.Checked = true;
			}
		}
		/// <summary>
		/// Copies the MacroLink value of each of the sixteen alarms into cmbAlarm1 to cmbAlarm16,
		/// in order from 1 to 16.
		/// </summary>
		internal void GetMacroLink()
		{
			// Each MacroLink value is copied as raw text into the matching combo box. The text is
			// not checked against the combo box items, so a value that is not in the list is not
			// shown.
			XmlNode alarm1 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm1']");
            // If the value attribute is absent, GetNamedItem returns null and reading .Value
            // throws. The alarms after that one are then not filled, and the same holds for every
            // read in this class.
            _configControl.cmbAlarm1.Text = alarm1.Attributes.GetNamedItem("value").Value;
			XmlNode alarm2 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm2']");
            _configControl.cmbAlarm2.Text = alarm2.Attributes.GetNamedItem("value").Value;
			XmlNode alarm3 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm3']");
            _configControl.cmbAlarm3.Text = alarm3.Attributes.GetNamedItem("value").Value;
			XmlNode alarm4 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm4']");
            _configControl.cmbAlarm4.Text = alarm4.Attributes.GetNamedItem("value").Value;
			XmlNode alarm5 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm5']");
            _configControl.cmbAlarm5.Text = alarm5.Attributes.GetNamedItem("value").Value;
			XmlNode alarm6 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm6']");
            _configControl.cmbAlarm6.Text = alarm6.Attributes.GetNamedItem("value").Value;
			XmlNode alarm7 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm7']");
            _configControl.cmbAlarm7.Text = alarm7.Attributes.GetNamedItem("value").Value;
			XmlNode alarm8 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm8']");
            _configControl.cmbAlarm8.Text = alarm8.Attributes.GetNamedItem("value").Value;
			XmlNode alarm9 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm9']");
            _configControl.cmbAlarm9.Text = alarm9.Attributes.GetNamedItem("value").Value;
			XmlNode alarm10 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm10']");
            _configControl.cmbAlarm10.Text = alarm10.Attributes.GetNamedItem("value").Value;
			XmlNode alarm11 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm11']");
            _configControl.cmbAlarm11.Text = alarm11.Attributes.GetNamedItem("value").Value;
			XmlNode alarm12 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm12']");
            _configControl.cmbAlarm12.Text = alarm12.Attributes.GetNamedItem("value").Value;
			XmlNode alarm13 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm13']");
            _configControl.cmbAlarm13.Text = alarm13.Attributes.GetNamedItem("value").Value;
			XmlNode alarm14 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm14']");
            _configControl.cmbAlarm14.Text = alarm14.Attributes.GetNamedItem("value").Value;
			XmlNode alarm15 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm15']");
            _configControl.cmbAlarm15.Text = alarm15.Attributes.GetNamedItem("value").Value;
			XmlNode alarm16 = _configControl.GetNode("//GroupElement[@name='MacroLink']/ParamElement[@name='Alarm16']");
            // Unlike the enable and input readers, no value is rejected here. An empty attribute
            // assigns an empty string to cmbAlarm16's text.
            _configControl.cmbAlarm16.Text = alarm16.Attributes.GetNamedItem("value").Value;
		}
		/// <summary>
		/// Reads the InputConfiguration group. For each alarm input, "1" checks the Open button and
		/// "0" checks the Closed button; other text changes neither.
		/// </summary>
		internal void GetAlarmInput()
		{
			// Variable inputN reads AlarmN and drives the rbnAlarmN controls.
			XmlNode input1 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm1']");
			// Example: value="0" for Alarm1 skips the first branch and checks rbnAlarm1Closed;
			// this code never sets rbnAlarm1Open to false itself.
			if(input1.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm1Open.Checked = true;		
			}
			else if(input1.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm1Closed.Checked = true;
			}
			
			XmlNode input2 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm2']");
			if(input2.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm2Open.Checked = true;
			}
			else if(input2.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm2Closed.Checked = true;
			}

			XmlNode input3 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm3']");
			if(input3.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm3Open.Checked = true;
			}
			else if(input3.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm3Closed.Checked = true;
			}

			XmlNode input4 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm4']");
			if(input4.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm4Open.Checked = true;
			}
			else if(input4.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm4Closed.Checked = true;
			}

			XmlNode input5 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm5']");
			if(input5.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm5Open.Checked = true;
			}
			else if(input5.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm5Closed.Checked = true;
			}

			XmlNode input6 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm6']");
			if(input6.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm6Open.Checked = true;
			}
			else if(input6.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm6Closed.Checked = true;
			}

			XmlNode input7 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm7']");
			if(input7.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm7Open.Checked = true;
			}
			else if(input7.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm7Closed.Checked = true;
			}

			XmlNode input8 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm8']");
			if(input8.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm8Open.Checked = true;
			}
			else if(input8.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm8Closed.Checked = true;
			}
			XmlNode input9 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm9']");
			if(input9.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm9Open.Checked = true;
			}
			else if(input9.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm9Closed.Checked = true;
			}
			
			XmlNode input10 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm10']");
			if(input10.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm10Open.Checked = true;
			}
			else if(input10.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm10Closed.Checked = true;
			}
			
			XmlNode input11 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm11']");
			if(input11.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm11Open.Checked = true;
			}
			else if(input11.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm11Closed.Checked = true;
			}

			XmlNode input12 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm12']");
			if(input12.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm12Open.Checked = true;
			}
			else if(input12.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm12Closed.Checked = true;
			}

			XmlNode input13 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm13']");
			if(input13.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm13Open.Checked = true;
			}
			else if(input13.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm13Closed.Checked = true;
			}

			XmlNode input14 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm14']");
			if(input14.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm14Open.Checked = true;
			}
			else if(input14.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm14Closed.Checked = true;
			}

			XmlNode input15 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm15']");
			if(input15.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm15Open.Checked = true;
			}
			else if(input15.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm15Closed.Checked = true;
			}
			
			XmlNode input16 = _configControl.GetNode("//GroupElement[@name='InputConfiguration']/ParamElement[@name='Alarm16']");
			if(input16.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarm16Open.Checked = true;
			}
			else if(input16.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarm16Closed.Checked = true;
			}
		}
		/// <summary>
		/// Takes nothing from the XML. The action combo box is always set to the text "Alarm1",
		/// whatever was selected before.
		/// </summary>
		internal void GetAlarmAction()
		{
			_configControl.cmbActionAlarm.Text ="Alarm1";
		}
		/// <summary>
		/// Reads alarm mode, record mode and the full-screen flag from AlarmSetup, then four Buzzer
		/// switches, then the pre-alarm duration, archive flag and two relays from AlarmSetup, in
		/// that order.
		/// </summary>
		internal void GetAlarmConfiguration()
		{
			XmlNode almMode = _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmMode']");
			// AlarmMode uses three codes: "0" latched, "1" transparent, "2" timed out. A value
			// such as "3" checks none of the three buttons.
			if(almMode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnLatchedAlarm.Checked = true;
			}
			else if(almMode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTransparentAlarm.Checked = true;
			}
			else if(almMode.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.rbnTimedoutAlarm.Checked = true;
			}
			// AlarmRecordMode maps "0" to interleaved, "1" to exclusive and "2" to no change.
			// These codes are separate from the AlarmMode ones, even though both run from 0 to 2.
			XmlNode almRecMode = _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRecordMode']");
			if(almRecMode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnModeInterleaved.Checked = true;
			}
			else if(almRecMode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnModeExclusive.Checked = true;
			}
			else if(almRecMode.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.rbnModeNochange.Checked = true;
			}
			// FullscreenAlarm and the four Buzzer flags below test "0" first, for the No/Off
			// button, and "1" second, for the Yes/On button. So "1" still means on, as it does in
			// the enable blocks.
			XmlNode fullScreen = _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='FullscreenAlarm']");
			if(fullScreen.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnFullscreenNo.Checked = true;
			}
			else if(fullScreen.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnFullscreenYes.Checked = true;
			}
			// Buzzer settings are read from a separate GroupElement named Buzzer, not from
			// AlarmSetup.
			XmlNode buzzer = _configControl.GetNode("//GroupElement[@name='Buzzer']/ParamElement[@name='GlobalBuzzer']");
			if(buzzer.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnGlobalBuzzOff.Checked = true;
			}
			else if(buzzer.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnGlobalBuzzOn.Checked = true;
			}
			// LiveAlarmBuzzer drives the rbnAlarmBuzz pair, so the XML parameter name and the
			// control name differ here.
			XmlNode liveAlm= _configControl.GetNode("//GroupElement[@name='Buzzer']/ParamElement[@name='LiveAlarmBuzzer']");			
			if(liveAlm.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarmBuzzOff.Checked = true;
			}
			else if(liveAlm.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarmBuzzOn.Checked = true;
			}
			
			XmlNode vidLoss= _configControl.GetNode("//GroupElement[@name='Buzzer']/ParamElement[@name='VidLossBuzzer']");			
			if(vidLoss.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnVidLossBuzzOff.Checked = true;
			}
			else if(vidLoss.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnVidLossBuzzOn.Checked = true;
			}
			XmlNode playBuzz= _configControl.GetNode("//GroupElement[@name='Buzzer']/ParamElement[@name='PlaybackBuzzer']");
			if(playBuzz.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnPlaybackBuzzOff.Checked = true;
			}
			else if(playBuzz.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnPlaybackBuzzOn.Checked = true;
			}
			// The video loss camera combo box gets the fixed text "Camera1", not a stored value.
			_configControl.cmbVidLossCamera.Text = "Camera1";
			 XmlNode preAlarm= _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='PreAlarmDuration']");
            // PreAlarmDuration is shown as raw text with no conversion, so a stored "10" appears
            // as "10".
            _configControl.cmbPreAlarmTime.Text = preAlarm.Attributes.GetNamedItem("value").Value;
			XmlNode arch= _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='ArchiveAlarms']");
			if(arch.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnArchiveAlarmDisable.Checked = true;
			}
			else if(arch.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnArchiveAlarmEnable.Checked = true;
			}
			// The relay check boxes have only two states. "1" checks the box, and every other
			// string, including "0" and an empty one, clears it. Unlike the radio-button pairs,
			// the box is therefore always set by this read.
			XmlNode alm1 = _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay1']");
			if(alm1.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.chkAlarmRelay1.Checked = true;
			}
			else
			{
				_configControl.chkAlarmRelay1.Checked = false;
			}
			// The variable alm1 is reused for the second relay; only the XPath and the target
			// check box change.
			alm1 = _configControl.GetNode("//GroupElement[@name='AlarmSetup']/ParamElement[@name='AlarmRelay2']");
			if(alm1.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.chkAlarmRelay2.Checked = true;
			}
			else
			{
				_configControl.chkAlarmRelay2.Checked = false;
			}
		}

		/// <summary>
		/// Reads the TCPNotification group, then the EmailNotification group. Both use the same
		/// seven event flags (alarm, video loss, record, archive, menu access, power-up,
		/// connection), with "1" for enable and "0" for disable. Each group then has strings such
		/// as ports, hosts and addresses that are copied as text.
		/// </summary>
		internal void GetNotification()
		{
			//read the tcp alarm notification settings
			XmlNode TCPalm = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyAlarm']");
			// Text other than "0" or "1" leaves both TCP alarm buttons untouched; the same holds
			// for the six TCP flags after it.
			if(TCPalm.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPALMNotifyEnable.Checked = true;
			}
			else if(TCPalm.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPALMNotifyDisable.Checked = true;
			}
			//read the tcp video loss notification setting
			XmlNode TCPvl = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyVidLoss']");
			// The enable control here is rbnTCPVidLossEnable and its partner is
			// rbnTCPVLNotifyDisable. The pair still splits on "1" and "0" like the others.
			if(TCPvl.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPVidLossEnable.Checked = true;
			}
			else if(TCPvl.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPVLNotifyDisable.Checked = true;
			}
			//read the tcp record notification setting
			XmlNode TCPrecord = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyRecord']");
			if(TCPrecord.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPRecNotifyEnable.Checked = true;
			}
			else if(TCPrecord.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPRecNotifyDisable.Checked = true;
			}
			//read the tcp archive notification setting
			XmlNode TCParc = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyArchive']");
			if(TCParc.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPArchiveNotifyEnable.Checked = true;
			}
			else if(TCParc.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPArchiveNotifyDisable.Checked = true;
			}
			//read the tcp menu access notification setting
			XmlNode TCPac = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyMenuAccess']");
			if(TCPac.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPMnuAccessNotifyEnable.Checked = true;
			}
			else if(TCPac.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPMnuAccessNotifyDisable.Checked = true;
			}
			//read the tcp powerup notification setting
			XmlNode TCPpwrup = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyPowerup']");
			if(TCPpwrup.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPPowerupNotifyEnable.Checked = true;
			}
			else if(TCPpwrup.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPPowerupNotifyDisable.Checked = true;
			}
			//read the tcp connection notification setting
			XmlNode TCPcon = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='NotifyConnection']");
			if(TCPcon.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnTCPConNotifyEnable.Checked = true;
			}
			else if(TCPcon.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnTCPConNotifyDisable.Checked = true;
			}
			//read the tcp popup interval
			XmlNode TCPint = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPMinutes']");
			// A stored interval of "0" is shown as the word "Immediate". Any other value is copied
			// as it is, so "15" puts "15" in the combo box. Only the exact string "0" is mapped,
			// so "00" is shown as "00".
			if(TCPint.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.cmbTCPMinutes.Text = "Immediate";
			}
			else
			{
				_configControl.cmbTCPMinutes.Text = TCPint.Attributes.GetNamedItem("value").Value;
			}
			//read the tcp port
			XmlNode TCPpt = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPPort']");
			// The port is shown as text with no parsing or range check, so a non-numeric value
			// appears unchanged in txtPort.
			_configControl.txtPort.Text = TCPpt.Attributes.GetNamedItem("value").Value;
			//read the tcp primary host
			XmlNode TCPph = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPPrimaryHost']");
			// Host strings are copied exactly as stored; an empty attribute gives an empty text
			// box.
			_configControl.txtPrimaryHost.Text = TCPph.Attributes.GetNamedItem("value").Value;
			//read the tcp backup host
			XmlNode TCPbh = _configControl.GetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPBackupHost']");
			_configControl.txtBackupHost.Text = TCPbh.Attributes.GetNamedItem("value").Value;
			//read the email alarm notification settings
			XmlNode Emailalm = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyAlarm']");
			// The email flags drive controls with no Email or TCP prefix, such as rbnAlarmEnable.
			// The TCP flags use rbnTCP-prefixed controls, so the two sets must not be mixed up
			// when editing.
			if(Emailalm.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnAlarmEnable.Checked = true;
			}
			else if(Emailalm.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnAlarmDisable.Checked = true;
			}
			//read the email video loss notification setting
			XmlNode Emailvl = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyVidLoss']");
			if(Emailvl.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnVideoLossEnable.Checked = true;
			}
			else if(Emailvl.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnVideoLossDisable.Checked = true;
			}
			//read the email record notification setting
			XmlNode Emailrecord = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyRecord']");
			if(Emailrecord.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnRecordEnable.Checked = true;
			}
			else if(Emailrecord.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnRecordDisable.Checked = true;
			}
			//read the email archive notification setting
			XmlNode Emailarc = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyArchive']");
			if(Emailarc.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnArchiveEnable.Checked = true;
			}
			else if(Emailarc.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnArchiveDisable.Checked = true;
			}
			//read the email menu access notification setting
			XmlNode Emailac = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyMenuAccess']");
			if(Emailac.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnMenuAccessEnable.Checked = true;
			}
			else if(Emailac.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnMenuAccessDisable.Checked = true;
			}
			//read the email powerup notification setting
			XmlNode Emailpwrup = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyPowerup']");
			if(Emailpwrup.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnPowerupEnable.Checked = true;
			}
			else if(Emailpwrup.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnPowerupDisable.Checked = true;
			}
			//read the email connection notification setting
			XmlNode Emailcon = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='NotifyConnection']");
			if(Emailcon.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnConnectionEnable.Checked = true;
			}
			else if(Emailcon.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnConnectionDisable.Checked = true;
			}
			//read the Email Primary User
			XmlNode Emailpu = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailPrimaryUser']");
			// Primary user and domain go to the controls numbered 1, and backup user and domain to
			// those numbered 2. User and domain are kept in separate fields and are not joined
			// here.
			_configControl.txtEmailUser1.Text = Emailpu.Attributes.GetNamedItem("value").Value;
			//read the Email Primary Domain
			XmlNode Emailpd = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailPrimaryDomain']");
			_configControl.txtEmailDomain1.Text = Emailpd.Attributes.GetNamedItem("value").Value;
			//read the Email Backup User
			XmlNode Emailbu = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailBackupUser']");
			_configControl.txtEmailUser2.Text = Emailbu.Attributes.GetNamedItem("value").Value;
			//read the Email Backup Domain
			XmlNode Emailbd = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailBackupDomain']");
			_configControl.txtEmailDomain2.Text = Emailbd.Attributes.GetNamedItem("value").Value;
			//read the Email SMTP Server
			XmlNode Emailsmtp = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='EMailSMTPServer']");
			_configControl.txtSMTPServer.Text = Emailsmtp.Attributes.GetNamedItem("value").Value;
			//read the Email SMTP Port
			XmlNode Emailprt = _configControl.GetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='SMTPPort']");
			// SMTPPort, like TCPPort, is copied as unparsed text into txtSMTPPort.
			_configControl.txtSMTPPort.Text = Emailprt.Attributes.GetNamedItem("value").Value;
		}
	}
}
