/*
 * Turns radio-button and combo-box changes on the alarm, buzzer, video-loss, recording and TCP
 * notification settings into value writes on a configuration tree. Every handler builds an XPath
 * expression of the form //GroupElement[@name='G']/ParamElement[@name='P'] and passes it with a
 * string value to SetNode. No handler reads the sender, its Checked state or the value already
 * stored; each one just writes its fixed value. Two-state options write "1" or "0", three-state
 * ones write "0", "1" or "2", and two kinds of handler take text from a combo box. The camera
 * record-type handlers make two writes each, so the TimelapseCamera and EventCamera pair always
 * changes together.
 */
using System;
using System.Windows.Forms;

namespace BridaFen.SymSuite.Config.DVMRe {
    public partial class WRConfigControl : System.Windows.Forms.UserControl
    {
        // Event Handler for "Alarm 4" on Input Configuration tab
        #region Alarm 4 Input Config Event Handler
        private void rbnAlarm4Open_CheckedChanged(object sender, EventArgs e)
        {
            // The path has two steps. // finds GroupElement nodes named InputConfiguration at any
            // depth, and the second step picks their ParamElement child named Alarm4. The two
            // verbatim literals are joined with + only to keep the line short, and they make one
            // XPath string. In the input configuration, Open writes "1".
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm4']", "1");
        }

        /// <summary>
        /// Closed writes "0" to the same Alarm4 parameter. The value is passed as a string, not an
        /// integer, so the stored text is exactly "0".
        /// </summary>
        private void rbnAlarm4Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm4']", "0");
        }
        #endregion Alarm 4 Input Config Event Handler

        #region Alarm 5 Input Config Event Handler
        private void rbnAlarm5Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm5']", "1");
        }

        /// <summary>
        /// The polarity in InputConfiguration is open = "1" and closed = "0". Swapping either
        /// literal would flip the stored contact state for this alarm.
        /// </summary>
        private void rbnAlarm5Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm5']", "0");
        }
        #endregion Alarm 5 Input Config Event Handler

        #region Alarm 6 Input Config Event Handler
        /// <summary>
        /// Each handler hard-codes its own alarm number, and no shared helper takes the number as
        /// an argument. Adding an alarm means adding a matching Open/Closed pair with the new name
        /// in both literals.
        /// </summary>
        private void rbnAlarm6Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm6']", "1");
        }

        /// <summary>
        /// Closed for Alarm6 writes "0", keeping the same polarity as the other inputs.
        /// </summary>
        private void rbnAlarm6Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm6']", "0");
        }
        #endregion Alarm 6 Input Config Event Handler

        #region Alarm 7 Input Config Event Handler
        /// <summary>
        /// Open for Alarm7 writes "1". The group predicate stays 'InputConfiguration', so this
        /// handler never touches the AlarmEnable entry of the same alarm.
        /// </summary>
        private void rbnAlarm7Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm7']", "1");
        }

        /// <summary>
        /// Closed for Alarm7 writes "0".
        /// </summary>
        private void rbnAlarm7Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm7']", "0");
        }
        #endregion Alarm 7 Input Config Event Handler

        #region Alarm 8 Input Config Event Handler
        /// <summary>
        /// Open for Alarm8 writes "1" to InputConfiguration/Alarm8.
        /// </summary>
        private void rbnAlarm8Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm8']", "1");
        }

        /// <summary>
        /// Closed for Alarm8 writes "0".
        /// </summary>
        private void rbnAlarm8Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm8']", "0");
        }
        #endregion Alarm 8 Input Config Event Handler

        #region Alarm 9 Input Config Event Handler
        private void rbnAlarm9Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm9']", "1");
        }

        /// <summary>
        /// Closed for Alarm9 writes "0".
        /// </summary>
        private void rbnAlarm9Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm9']", "0");
        }
        #endregion Alarm 9 Input Config Event Handler

        #region Alarm 10 Input Config Event Handler
        /// <summary>
        /// From Alarm10 on the name has two digits. It is still matched as a whole string, so
        /// 'Alarm10' never matches 'Alarm1'.
        /// </summary>
        private void rbnAlarm10Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm10']", "1");
        }

        /// <summary>
        /// Closed for Alarm10 writes "0".
        /// </summary>
        private void rbnAlarm10Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm10']", "0");
        }
        #endregion Alarm 10 Input Config Event Handler

        #region Alarm 11 Input Config Event Handler
        /// <summary>
        /// Open for Alarm11 writes "1".
        /// </summary>
        private void rbnAlarm11Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm11']", "1");
        }

        /// <summary>
        /// Closed for Alarm11 writes "0".
        /// </summary>
        private void rbnAlarm11Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm11']", "0");
        }
        #endregion Alarm 11 Input Config Event Handler

        #region Alarm 12 Input Config Event Handler
        /// <summary>
        /// Open for Alarm12 writes "1".
        /// </summary>
        private void rbnAlarm12Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm12']", "1");
        }

        /// <summary>
        /// Closed for Alarm12 writes "0".
        /// </summary>
        private void rbnAlarm12Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm12']", "0");
        }
        #endregion Alarm 12 Input Config Event Handler

        #region Alarm 13 Input Config Event Handler
        /// <summary>
        /// Open for Alarm13 writes "1".
        /// </summary>
        private void rbnAlarm13Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm13']", "1");
        }

        /// <summary>
        /// Closed for Alarm13 writes "0".
        /// </summary>
        private void rbnAlarm13Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm13']", "0");
        }
        #endregion Alarm 13 Input Config Event Handler

        #region Alarm 14 Input Config Event Handler
        /// <summary>
        /// Open for Alarm14 writes "1".
        /// </summary>
        private void rbnAlarm14Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm14']", "1");
        }

        /// <summary>
        /// Closed for Alarm14 writes "0".
        /// </summary>
        private void rbnAlarm14Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm14']", "0");
        }
        #endregion Alarm 14 Input Config Event Handler

        #region Alarm 15 Input Config Event Handler
        /// <summary>
        /// Open for Alarm15 writes "1".
        /// </summary>
        private void rbnAlarm15Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm15']", "1");
        }

        /// <summary>
        /// Closed for Alarm15 writes "0".
        /// </summary>
        private void rbnAlarm15Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm15']", "0");
        }
        #endregion Alarm 15 Input Config Event Handler

        #region Alarm 16 Input Config Event Handler
        /// <summary>
        /// Open for Alarm16 writes "1". This is the highest input in this group.
        /// </summary>
        private void rbnAlarm16Open_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm16']", "1");
        }

        /// <summary>
        /// Closed for Alarm16 writes "0".
        /// </summary>
        private void rbnAlarm16Closed_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='InputConfiguration']/" +
                @"ParamElement[@name='Alarm16']", "0");
        }
        #endregion Alarm 16 Input Config Event Handler

        #region Alarm 1 Enable Disable Config Event Handler
        /// <summary>
        /// The AlarmEnable group reuses the ParamElement names Alarm1 to Alarm16 from
        /// InputConfiguration, but the group predicate keeps them apart. 'Alarm4' here and 'Alarm4'
        /// under InputConfiguration are different nodes. Enable writes "1".
        /// </summary>
        private void rbnAlarm1Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm1']", "1");
        }

        /// <summary>
        /// Disable writes "0". This value is independent of the alarm's open/closed input setting.
        /// </summary>
        private void rbnAlarm1Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm1']", "0");
        }
        #endregion Alarm 1 Enable Disable Config Event Handler

        #region Alarm 2 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm2 writes "1" under AlarmEnable.
        /// </summary>
        private void rbnAlarm2Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm2']", "1");
        }

        /// <summary>
        /// Disable for Alarm2 writes "0".
        /// </summary>
        private void rbnAlarm2Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm2']", "0");
        }
        #endregion Alarm 2 Enable Disable Config Event Handler

        #region Alarm 3 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm3 writes "1".
        /// </summary>
        private void rbnAlarm3Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm3']", "1");
        }

        /// <summary>
        /// Disable for Alarm3 writes "0".
        /// </summary>
        private void rbnAlarm3Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm3']", "0");
        }
        #endregion Alarm 3 Enable Disable Config Event Handler

        #region Alarm 4 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm4 writes "1". This path differs from rbnAlarm4Open's only in the group
        /// name, so the two paths must not be swapped.
        /// </summary>
        private void rbnAlarm4Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm4']", "1");
        }

        /// <summary>
        /// Disable for Alarm4 writes "0".
        /// </summary>
        private void rbnAlarm4Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm4']", "0");
        }
        #endregion Alarm 4 Enable Disable Config Event Handler

        #region Alarm 5 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm5 writes "1".
        /// </summary>
        private void rbnAlarm5Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm5']", "1");
        }

        /// <summary>
        /// Disable for Alarm5 writes "0".
        /// </summary>
        private void rbnAlarm5Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm5']", "0");
        }
        #endregion Alarm 5 Enable Disable Config Event Handler

        #region Alarm 6 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm6 writes "1".
        /// </summary>
        private void rbnAlarm6Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm6']", "1");
        }

        /// <summary>
        /// Disable for Alarm6 writes "0".
        /// </summary>
        private void rbnAlarm6Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm6']", "0");
        }
        #endregion Alarm 6 Enable Disable Config Event Handler

        #region Alarm 7 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm7 writes "1".
        /// </summary>
        private void rbnAlarm7Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm7']", "1");
        }

        /// <summary>
        /// Disable for Alarm7 writes "0".
        /// </summary>
        private void rbnAlarm7Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm7']", "0");
        }
        #endregion Alarm 7 Enable Disable Config Event Handler

        #region Alarm 8 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm8 writes "1".
        /// </summary>
        private void rbnAlarm8Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm8']", "1");
        }

        /// <summary>
        /// Disable for Alarm8 writes "0".
        /// </summary>
        private void rbnAlarm8Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm8']", "0");
        }
        #endregion Alarm 8 Enable Disable Config Event Handler

        #region Alarm 9 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm9 writes "1".
        /// </summary>
        private void rbnAlarm9Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm9']", "1");
        }

        /// <summary>
        /// Disable for Alarm9 writes "0".
        /// </summary>
        private void rbnAlarm9Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm9']", "0");
        }
        #endregion Alarm 9 Enable Disable Config Event Handler

        #region Alarm 10 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm10 writes "1".
        /// </summary>
        private void rbnAlarm10Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm10']", "1");
        }

        /// <summary>
        /// Disable for Alarm10 writes "0".
        /// </summary>
        private void rbnAlarm10Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm10']", "0");
        }
        #endregion Alarm 10 Enable Disable Config Event Handler

        #region Alarm 11 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm11 writes "1".
        /// </summary>
        private void rbnAlarm11Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm11']", "1");
        }

        /// <summary>
        /// Disable for Alarm11 writes "0".
        /// </summary>
        private void rbnAlarm11Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm11']", "0");
        }
        #endregion Alarm 11 Enable Disable Config Event Handler

        #region Alarm 12 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm12 writes "1".
        /// </summary>
        private void rbnAlarm12Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm12']", "1");
        }

        /// <summary>
        /// Disable for Alarm12 writes "0".
        /// </summary>
        private void rbnAlarm12Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm12']", "0");
        }
        #endregion Alarm 12 Enable Disable Config Event Handler

        #region Alarm 13 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm13 writes "1".
        /// </summary>
        private void rbnAlarm13Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm13']", "1");
        }

        /// <summary>
        /// Disable for Alarm13 writes "0".
        /// </summary>
        private void rbnAlarm13Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm13']", "0");
        }
        #endregion Alarm 13 Enable Disable Config Event Handler

        #region Alarm 14 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm14 writes "1".
        /// </summary>
        private void rbnAlarm14Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm14']", "1");
        }

        /// <summary>
        /// Disable for Alarm14 writes "0".
        /// </summary>
        private void rbnAlarm14Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm14']", "0");
        }
        #endregion Alarm 14 Enable Disable Config Event Handler

        #region Alarm 15 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm15 writes "1".
        /// </summary>
        private void rbnAlarm15Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm15']", "1");
        }

        /// <summary>
        /// Disable for Alarm15 writes "0".
        /// </summary>
        private void rbnAlarm15Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm15']", "0");
        }
        #endregion Alarm 15 Enable Disable Config Event Handler

        #region Alarm 16 Enable Disable Config Event Handler
        /// <summary>
        /// Enable for Alarm16 writes "1".
        /// </summary>
        private void rbnAlarm16Enable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm16']", "1");
        }

        /// <summary>
        /// Disable for Alarm16 writes "0".
        /// </summary>
        private void rbnAlarm16Disable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmEnable']/" +
                @"ParamElement[@name='Alarm16']", "0");
        }
        #endregion Alarm 16 Enable Disable Config Event Handler

        #region Recording Mode Config Event Handler
        /// <summary>
        /// No-change writes "2" even though its handler comes first. The stored codes for
        /// AlarmRecordMode are interleaved "0", exclusive "1" and no-change "2", and they do not
        /// follow the order of the methods.
        /// </summary>
        private void rbnModeNochange_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmRecordMode']", "2");
        }

        /// <summary>
        /// Interleaved writes "0" to AlarmRecordMode.
        /// </summary>
        private void rbnModeInterleaved_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmRecordMode']", "0");
        }

        /// <summary>
        /// Exclusive writes "1" to AlarmRecordMode.
        /// </summary>
        private void rbnModeExclusive_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmRecordMode']", "1");
        }
        #endregion Recording Mode Config Event Handler

        #region Alarm Handling Mode Config Event Handler
        /// <summary>
        /// AlarmMode sits in the same AlarmSetup group as AlarmRecordMode, and only the
        /// ParamElement name tells them apart. The codes are latched "0", transparent "1" and
        /// timed-out "2".
        /// </summary>
        private void rbnLatchedAlarm_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmMode']", "0");
        }

        /// <summary>
        /// Transparent writes "1" to AlarmMode.
        /// </summary>
        private void rbnTransparentAlarm_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmMode']", "1");
        }

        /// <summary>
        /// Timed-out writes "2" to AlarmMode. This is the third state, so AlarmMode is not a plain
        /// on/off flag.
        /// </summary>
        private void rbnTimedoutAlarm_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='AlarmMode']", "2");
        }
        #endregion Alarm Handling Mode Config Event Handler

        #region Fullscreen Alarm Config Event Handler
        /// <summary>
        /// FullscreenAlarm is a two-state parameter in AlarmSetup. Yes writes "1".
        /// </summary>
        private void rbnFullscreenYes_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='FullscreenAlarm']", "1");
        }

        /// <summary>
        /// No writes "0" to FullscreenAlarm.
        /// </summary>
        private void rbnFullscreenNo_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='FullscreenAlarm']", "0");
        }
        #endregion Fullscreen Alarm Config Event Handler

        #region Buzzer Config Event Handler
        /// <summary>
        /// The Buzzer group holds four separate on/off parameters: GlobalBuzzer, LiveAlarmBuzzer,
        /// VidLossBuzzer and PlaybackBuzzer. Each pair of handlers writes only its own parameter,
        /// so turning the global buzzer off here leaves the other three stored values as they were.
        /// </summary>
        private void rbnGlobalBuzzOn_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='GlobalBuzzer']", "1");
        }

        /// <summary>
        /// Off writes "0" to GlobalBuzzer and nothing else.
        /// </summary>
        private void rbnGlobalBuzzOff_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='GlobalBuzzer']", "0");
        }

        /// <summary>
        /// The alarm buzzer buttons write to LiveAlarmBuzzer, not to a parameter named AlarmBuzzer.
        /// On writes "1".
        /// </summary>
        private void rbnAlarmBuzzOn_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='LiveAlarmBuzzer']", "1");
        }

        /// <summary>
        /// Off writes "0" to LiveAlarmBuzzer.
        /// </summary>
        private void rbnAlarmBuzzOff_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='LiveAlarmBuzzer']", "0");
        }

        /// <summary>
        /// VidLossBuzzer here is a single switch in the Buzzer group. It is a different node from
        /// the per-camera entries in the VideoLossBuzzer group further down.
        /// </summary>
        private void rbnVidLossBuzzOn_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='VidLossBuzzer']", "1");
        }

        /// <summary>
        /// Off writes "0" to VidLossBuzzer.
        /// </summary>
        private void rbnVidLossBuzzOff_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='VidLossBuzzer']", "0");
        }

        /// <summary>
        /// On writes "1" to PlaybackBuzzer.
        /// </summary>
        private void rbnPlaybackBuzzOn_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='PlaybackBuzzer']", "1");
        }

        /// <summary>
        /// Off writes "0" to PlaybackBuzzer.
        /// </summary>
        private void rbnPlaybackBuzzOff_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='Buzzer']/" +
                @"ParamElement[@name='PlaybackBuzzer']", "0");
        }
        #endregion Buzzer Config Event Handler

        #region Vid Loss Action Config Event Handler
        private void rbnVidLossRelay1On_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is read at the moment the radio button changes. The camera shown then
            // decides which entry is written.
            string camNum = cmbVidLossCamera.Text;
            // With no camera text, no path is built and nothing is written.
            if (camNum.Length > 0)
            {
                // A selection of "0" is also skipped. Equals compares the exact string, so only
                // the text "0" is filtered, not other spellings of zero.
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossRelay1']/" +
                             @"ParamElement[@name='" + camNum + "']", "1");
                }
            }
        }

        /// <summary>
        /// Off writes "0" for the selected camera under VideoLossRelay1, with the same two guards
        /// as On.
        /// </summary>
        private void rbnVidLossRelay1Off_CheckedChanged(object sender, EventArgs e)
        {
            string camNum = cmbVidLossCamera.Text;
            if (camNum.Length > 0)
            {
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossRelay1']/" +
                            @"ParamElement[@name='" + camNum + "']", "0");
                }
            }
        }

        /// <summary>
        /// VideoLossRelay2 is a separate group. The same camera name can hold different values
        /// under Relay1 and Relay2.
        /// </summary>
        private void rbnVidLossRelay2On_CheckedChanged(object sender, EventArgs e)
        {
            string camNum = cmbVidLossCamera.Text;
            if (camNum.Length > 0)
            {
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossRelay2']/" +
                            @"ParamElement[@name='" + camNum + "']", "1");
                }
            }
        }

        /// <summary>
        /// Off writes "0" under VideoLossRelay2 for the camera in the combo. Empty text and "0" are
        /// skipped as before.
        /// </summary>
        private void rbnVidLossRelay2Off_CheckedChanged(object sender, EventArgs e)
        {
            string camNum = cmbVidLossCamera.Text;
            if (camNum.Length > 0)
            {
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossRelay2']/" +
                            @"ParamElement[@name='" + camNum + "']", "0");
                }
            }
        }

        /// <summary>
        /// The per-camera buzzer choice goes to the VideoLossBuzzer group. Here the Off handler
        /// comes before On and writes "0".
        /// </summary>
        private void rbnVidLossActionBuzzOff_CheckedChanged(object sender, EventArgs e)
        {
            string camNum = cmbVidLossCamera.Text;
            if (camNum.Length > 0)
            {
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossBuzzer']/" +
                            @"ParamElement[@name='" + camNum + "']", "0");
                }
            }
        }

        private void rbnVidLossActionBuzzOn_CheckedChanged(object sender, EventArgs e)
        {
            string camNum = cmbVidLossCamera.Text;
            if (camNum.Length > 0)
            {
                if (!camNum.Equals("0"))
                {
                    SetNode(@"//GroupElement[@name='VideoLossBuzzer']/" +
                            @"ParamElement[@name='" + camNum + "']", "1");
                }
            }
        }
        #endregion Vid Loss Action Config Event Handler

        #region Enable/Disable Archive Alarm Config Event Handler
        /// <summary>
        /// ArchiveAlarms is another two-state parameter in AlarmSetup. Enable writes "1".
        /// </summary>
        private void rbnArchiveAlarmEnable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='ArchiveAlarms']", "1");
        }

        /// <summary>
        /// Disable writes "0" to ArchiveAlarms.
        /// </summary>
        private void rbnArchiveAlarmDisable_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
                @"ParamElement[@name='ArchiveAlarms']", "0");
        }
        #endregion Enable/Disable Archive Alarm Config Event Handler

        #region Pre Alarm Time Config Event Handler
        /// <summary>
        /// SelectedIndexChanged fires only when the selected item changes, so typed text that
        /// leaves the index as it was does not reach this handler.
        /// </summary>
        private void cmbPreAlarmTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's Text is stored verbatim as PreAlarmDuration. There is no parsing or
            // range check here, so the stored string is exactly what the combo shows.
            SetNode(@"//GroupElement[@name='AlarmSetup']/" +
              @"ParamElement[@name='PreAlarmDuration']", cmbPreAlarmTime.Text);
        }
        #endregion Pre Alarm Time Config Event Handler

        #region Camera TL & Event Config Event Handler
        /// <summary>
        /// The three record-type buttons cover three of the four TimelapseCamera/EventCamera
        /// combinations: time-lapse only (1,0), event only (0,1) and both (1,1). Checked case by
        /// case, no handler here writes (0,0).
        /// </summary>
        private void rbnCameraTL_CheckedChanged(object sender, EventArgs e)
        {
            // Time-lapse alone: TimelapseCamera is set and EventCamera is cleared.
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='TimelapseCamera']","1");
            // Clearing EventCamera is what turns "both" into time-lapse only. Without this write,
            // switching from both to time-lapse would leave EventCamera at "1".
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='EventCamera']", "0");
        }

        private void rbnCameraEvent_CheckedChanged(object sender, EventArgs e)
        {
            // Event alone: EventCamera is set and TimelapseCamera is cleared.
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='EventCamera']", "1");
            // The matching clear of TimelapseCamera means that leaving "both" for event only drops
            // time-lapse.
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='TimelapseCamera']", "0");
        }

        private void rbnCameraEventTL_CheckedChanged(object sender, EventArgs e)
        {
            // Both modes: TimelapseCamera and EventCamera are both set to "1", TimelapseCamera
            // first.
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='TimelapseCamera']", "1");
            // The second write sets EventCamera too, so both flags are "1" whichever single mode
            // was stored before.
            SetNode(@"//GroupElement[@name='Record']/" +
                @"ParamElement[@name='EventCamera']", "1");
        }
        #endregion Camera TL & Event Config Event Handler

        #region Recording Quality Config Event Handler
        #region Recording Quality Camera 1 Config Event Handler
        /// <summary>
        /// RecordQuality uses one ParamElement per camera, named Camera1 to Camera16. The codes are
        /// high "2", medium "1" and standard "0". For example, Camera1 High stores "2".
        /// </summary>
        private void rbnRecQualityCam1High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera1']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera1.
        /// </summary>
        private void rbnRecQualityCam1Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera1']", "1");
        }

        /// <summary>
        /// Standard writes "0", the lowest of the three codes.
        /// </summary>
        private void rbnRecQualityCam1Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera1']", "0");
        }
        #endregion Recording Quality Camera 1 Config Event Handler

        #region Recording Quality Camera 3 Config Event Handler
        /// <summary>
        /// The Camera 3 region sits before Camera 2. Method order has no effect, because each
        /// handler names its camera in its own literal.
        /// </summary>
        private void rbnRecQualityCam3High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera3']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera3.
        /// </summary>
        private void rbnRecQualityCam3Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera3']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera3.
        /// </summary>
        private void rbnRecQualityCam3Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera3']", "0");
        }
        #endregion Recording Quality Camera 3 Config Event Handler

        #region Recording Quality Camera 2 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera2.
        /// </summary>
        private void rbnRecQualityCam2High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera2']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera2.
        /// </summary>
        private void rbnRecQualityCam2Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera2']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera2.
        /// </summary>
        private void rbnRecQualityCam2Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera2']", "0");
        }
        #endregion Recording Quality Camera 2 Config Event Handler

        #region Recording Quality Camera 4 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera4.
        /// </summary>
        private void rbnRecQualityCam4High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera4']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera4.
        /// </summary>
        private void rbnRecQualityCam4Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera4']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera4.
        /// </summary>
        private void rbnRecQualityCam4Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera4']", "0");
        }
        #endregion Recording Quality Camera 4 Config Event Handler

        #region Recording Quality Camera 5 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera5.
        /// </summary>
        private void rbnRecQualityCam5High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera5']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera5.
        /// </summary>
        private void rbnRecQualityCam5Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera5']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera5.
        /// </summary>
        private void rbnRecQualityCam5Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera5']", "0");
        }
        #endregion Recording Quality Camera 5 Config Event Handler

        #region Recording Quality Camera 6 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera6.
        /// </summary>
        private void rbnRecQualityCam6High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera6']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera6.
        /// </summary>
        private void rbnRecQualityCam6Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera6']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera6.
        /// </summary>
        private void rbnRecQualityCam6Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera6']", "0");
        }
        #endregion Recording Quality Camera 6 Config Event Handler

        #region Recording Quality Camera 7 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera7.
        /// </summary>
        private void rbnRecQualityCam7High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera7']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera7.
        /// </summary>
        private void rbnRecQualityCam7Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera7']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera7.
        /// </summary>
        private void rbnRecQualityCam7Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera7']", "0");
        }
        #endregion Recording Quality Camera 7 Config Event Handler

        #region Recording Quality Camera 8 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera8.
        /// </summary>
        private void rbnRecQualityCam8High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera8']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera8.
        /// </summary>
        private void rbnRecQualityCam8Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera8']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera8.
        /// </summary>
        private void rbnRecQualityCam8Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera8']", "0");
        }
        #endregion Recording Quality Camera 8 Config Event Handler

        #region Recording Quality Camera 9 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera9.
        /// </summary>
        private void rbnRecQualityCam9High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera9']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera9.
        /// </summary>
        private void rbnRecQualityCam9Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera9']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera9.
        /// </summary>
        private void rbnRecQualityCam9Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera9']", "0");
        }
        #endregion Recording Quality Camera 9 Config Event Handler

        #region Recording Quality Camera 10 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera10. Matching is on the whole name, so 'Camera10' and 'Camera1'
        /// stay distinct.
        /// </summary>
        private void rbnRecQualityCam10High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera10']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera10.
        /// </summary>
        private void rbnRecQualityCam10Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera10']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera10.
        /// </summary>
        private void rbnRecQualityCam10Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera10']", "0");
        }
        #endregion Recording Quality Camera 10 Config Event Handler

        #region Recording Quality Camera 11 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera11.
        /// </summary>
        private void rbnRecQualityCam11High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera11']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera11.
        /// </summary>
        private void rbnRecQualityCam11Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera11']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera11.
        /// </summary>
        private void rbnRecQualityCam11Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera11']", "0");
        }
        #endregion Recording Quality Camera 11 Config Event Handler

        #region Recording Quality Camera 12 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera12.
        /// </summary>
        private void rbnRecQualityCam12High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera12']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera12.
        /// </summary>
        private void rbnRecQualityCam12Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera12']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera12.
        /// </summary>
        private void rbnRecQualityCam12Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera12']", "0");
        }
        #endregion Recording Quality Camera 12 Config Event Handler

        #region Recording Quality Camera 13 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera13.
        /// </summary>
        private void rbnRecQualityCam13High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera13']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera13.
        /// </summary>
        private void rbnRecQualityCam13Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera13']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera13.
        /// </summary>
        private void rbnRecQualityCam13Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera13']", "0");
        }
        #endregion Recording Quality Camera 13 Config Event Handler

        #region Recording Quality Camera 14 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera14.
        /// </summary>
        private void rbnRecQualityCam14High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera14']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera14.
        /// </summary>
        private void rbnRecQualityCam14Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera14']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera14.
        /// </summary>
        private void rbnRecQualityCam14Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera14']", "0");
        }
        #endregion Recording Quality Camera 14 Config Event Handler

        #region Recording Quality Camera 15 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera15.
        /// </summary>
        private void rbnRecQualityCam15High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera15']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera15.
        /// </summary>
        private void rbnRecQualityCam15Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera15']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera15.
        /// </summary>
        private void rbnRecQualityCam15Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera15']", "0");
        }
        #endregion Recording Quality Camera 15 Config Event Handler

        #region Recording Quality Camera 16 Config Event Handler
        /// <summary>
        /// High writes "2" for Camera16, the last camera in RecordQuality.
        /// </summary>
        private void rbnRecQualityCam16High_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera16']", "2");
        }

        /// <summary>
        /// Medium writes "1" for Camera16.
        /// </summary>
        private void rbnRecQualityCam16Medium_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera16']", "1");
        }

        /// <summary>
        /// Standard writes "0" for Camera16.
        /// </summary>
        private void rbnRecQualityCam16Standard_CheckedChanged(object sender, EventArgs e)
        {
            SetNode(@"//GroupElement[@name='RecordQuality']/" +
                @"ParamElement[@name='Camera16']", "0");
        }
        #endregion Recording Quality Camera 16 Config Event Handler
        #endregion Recording Quality Config Event Handler

        #region TCP Notification Config Event Handler
        #region TCP Notification video loss Config Event Handler
        /// <summary>
        /// Object and System.EventArgs are the same types as object and EventArgs used above. These
        /// TCP handlers therefore have the same event-handler signature as the rest.
        /// </summary>
        private void rbnTCPVidLossEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            // The button names in this group are inconsistent (rbnTCPVidLossEnable pairs with
            // rbnTCPVLNotifyDisable). Pairs are matched by the NotifyVidLoss parameter they write, 1
            // = notify and 0 = don't.
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyVidLoss']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyVidLoss, the counterpart of rbnTCPVidLossEnable.
        /// </summary>
        private void rbnTCPVLNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyVidLoss']", "0");
        }
        #endregion TCP Notification video loss Config Event Handler

        #region TCP Notification Alarm Config Event Handler
        /// <summary>
        /// Each TCPNotification parameter is a separate on/off flag. NotifyAlarm gets "1" here and
        /// no other notification changes.
        /// </summary>
        private void rbnTCPALMNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyAlarm']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyAlarm.
        /// </summary>
        private void rbnTCPALMNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyAlarm']", "0");
        }
        #endregion TCP Notification Alarm Config Event Handler

        #region TCP Notification Recording Config Event Handler
        /// <summary>
        /// Writes "1" to NotifyRecord.
        /// </summary>
        private void rbnTCPRecNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyRecord']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyRecord.
        /// </summary>
        private void rbnTCPRecNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyRecord']", "0");
        }
        #endregion TCP Notification Recording Config Event Handler

        #region TCP Notification Archive Config Event Handler
        /// <summary>
        /// Writes "1" to NotifyArchive. This is the TCP notification flag, separate from the
        /// ArchiveAlarms parameter in AlarmSetup.
        /// </summary>
        private void rbnTCPArchiveNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyArchive']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyArchive.
        /// </summary>
        private void rbnTCPArchiveNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyArchive']", "0");
        }
        #endregion TCP Notification Archive Config Event Handler

        #region TCP Notification Menu Access Config Event Handler
        /// <summary>
        /// Writes "1" to NotifyMenuAccess.
        /// </summary>
        private void rbnTCPMnuAccessNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyMenuAccess']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyMenuAccess.
        /// </summary>
        private void rbnTCPMnuAccessNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyMenuAccess']", "0");
        }
        #endregion TCP Notification Menu Access Config Event Handler

        #region TCP Notification Powerup Config Event Handler
        /// <summary>
        /// Writes "1" to NotifyPowerup.
        /// </summary>
        private void rbnTCPPowerupNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyPowerup']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyPowerup.
        /// </summary>
        private void rbnTCPPowerupNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyPowerup']", "0");
        }
        #endregion TCP Notification Powerup Config Event Handler

        #region TCP Notification Connection Config Event Handler
        /// <summary>
        /// Writes "1" to NotifyConnection, the last flag in TCPNotification.
        /// </summary>
        private void rbnTCPConNotifyEnable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyConnection']", "1");
        }

        /// <summary>
        /// Writes "0" to NotifyConnection.
        /// </summary>
        private void rbnTCPConNotifyDisable_CheckedChanged(Object sender, System.EventArgs e)
        {
            SetNode(@"//GroupElement[@name='TCPNotification']/" +
                @"ParamElement[@name='NotifyConnection']", "0");
        }
        #endregion TCP Notification Connection Config Event Handler
        #endregion TCP Notification Config Event Handler
    }
}
