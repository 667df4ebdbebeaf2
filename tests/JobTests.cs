/*
 * Drives the configuration control through a Host, which loads DVMRe.xml into it, shows it on a
 * form and records every XML string handed to the save delegate. Each test sets checked states,
 * selections and text on the control's public fields as a user would, then reads stored values
 * back through Host.Param, which takes the value attribute of the ParamElement named within a
 * GroupElement. Private controls, such as the tab controls, panels, OK button and error provider,
 * are reached by reflection through Host.Private. Message boxes are caught and closed by
 * Host.Message, whose returned text the tests compare.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DVMRe.Tests
{
    /// <summary>One test for each job of the control, acting on its controls as a user would.</summary>
    public class JobTests
    {
        [Fact]
        public void Load_ShowsTheFileOnEveryTab()
        {
            // A fresh Host for each test; its constructor shows the form and pumps events, so the
            // control's Load has run before the first assertion, and Host.cs turns off parallel
            // runs so only one such form is open at a time.
            using (var host = new Host())
            {
                var c = host.Control;
                Assert.True(c.rbn24HrTime.Checked);
                // One DateTime checks the date and the time of day that Load put into the picker.
                Assert.Equal(new DateTime(2024, 3, 9, 14, 30, 5), c.dtpTime.Value);
                Assert.Equal("dd/MM/yyyy", c.dtpDate.CustomFormat);
                Assert.True(c.rbnAudioOn.Checked);
                Assert.True(c.rbnQuickwaveOff.Checked);
                Assert.Equal("Lobby", c.txtCam2Title.Text);
                Assert.True(c.rbnCovertCam3Yes.Checked);
                // This is the gain shown for whichever camera cmbCamSignal holds after Load; the
                // camera setup test shows that what is stored differs from what is shown.
                Assert.Equal("100", c.cmbSignalGain.Text);
                Assert.True(c.rbnFrench.Checked);
                Assert.True(c.rbnKeyboardUnlock.Checked);
                Assert.Equal("57600", c.cmbPort2Baud.Text);
                Assert.Equal("10", c.cmbMultiDwell.Text);
                Assert.True(c.rbnAlarm2Disable.Checked);
                Assert.Equal("1", c.cmbActionCam1.Text);
                Assert.Equal("recorder", c.txtEmailUser1.Text);
                Assert.Equal("5", c.cmbTCPMinutes.Text);
                Assert.True(c.rbnRecQualityCam3High.Checked);
                Assert.Equal("7.5", c.cmbCamera1TLRR.Text);
                Assert.Equal("20", c.cmbAlmRecordrate.Text);
                Assert.Equal("Mon", c.cmbMacroDay.Text);
                Assert.True(c.rbnCam2DetectionDisable.Checked);
                Assert.Equal("3", c.cmbDetectionSensitivity.Text);
                // Every handler that Load fires writes back the value that was read.
                Assert.Empty(host.ChangedFromFile());
            }
        }

        [Fact]
        public void TimeAndDate_WriteTheirCodes()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                // Each assignment checks one button and so clears the others in its radio group;
                // the codes written are compared all at once at the end.
                c.rbn12HrTime.Checked = true;
                c.rbnYYMMDD.Checked = true;
                c.rbnDaylightAUS.Checked = true;
                c.rbnIntervalOnceinHour.Checked = true;
                c.rbnMasterNo.Checked = true;
                c.chkTimeDateMonB.Checked = true;
                c.dtpTime.Value = new DateTime(2024, 3, 9, 7, 5, 9);
                c.dtpDate.Value = new DateTime(2031, 12, 25);
                // Checking the YYMMDD button changes the picker's display format as well as the
                // stored code.
                Assert.Equal("yyyy/MM/dd", c.dtpDate.CustomFormat);
                string group = "DateTimeConfiguration";
                // Hour, minute and second are written without padding, so 07:05:09 becomes 7, 5
                // and 9, and the year by its last two digits, so 2031 becomes 31.
                Assert.Equal(new[] { "0", "2", "3", "3", "0", "1", "7", "5", "9", "25", "12", "31" }, new[] {
                    host.Param(group, "TimeFormat"), host.Param(group, "DateFormat"), host.Param(group, "Region"),
                    host.Param(group, "NTPUpdateInterval"), host.Param(group, "MasterSlave"), host.Param(group, "TimeDateDisplayMonB"),
                    host.Param(group, "CurrentHour"), host.Param(group, "CurrentMinute"), host.Param(group, "CurrentSecond"),
                    host.Param(group, "CurrentDate"), host.Param(group, "CurrentMonth"), host.Param(group, "CurrentYear") });
            }
        }

        [Fact]
        public void CameraSetup_WritesEnableCovertTitlesAndGain()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.rbnCamera4Enable.Checked = true;
                c.rbnCovertCam5Yes.Checked = true;
                c.txtCam7Title.Text = "Side Gate";
                c.chkCameraSetupMonB.Checked = true;
                // Choosing a camera reloads the gain box with that camera's value, so the gain set
                // next belongs to Camera2.
                c.cmbCamSignal.SelectedItem = "Camera2";
                Assert.Equal("75", c.cmbSignalGain.Text);
                // SelectedItem matches by Equals, so the literal's type follows the list's items:
                // a boxed 120 never equals "120", which is why some lists here take ints and
                // others strings.
                c.cmbSignalGain.SelectedItem = 120;
                Assert.Equal("1", host.Param("CameraEnable", "Camera4"));
                Assert.Equal("1", host.Param("CovertCamera", "Camera5"));
                Assert.Equal("Side Gate", host.Param("CameraTitlesSetup", "TitleofCamera7"));
                Assert.Equal("1", host.Param("CameraSetup", "TitlesDisplayMonB"));
                // The shown gain and the stored one differ by 50: choosing 120 writes 70, and
                // Camera1, never chosen, keeps its 50.
                Assert.Equal("70", host.Param("CameraAGC", "Camera2"));
                Assert.Equal("50", host.Param("CameraAGC", "Camera1"));
            }
        }

        [Fact]
        public void AlarmInputs_WriteEnableContactAndMacroLink()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.rbnAlarm2Enable.Checked = true;
                c.rbnAlarm5Closed.Checked = true;
                c.cmbAlarm5.SelectedItem = 9;
                // Alarm2 was disabled in the file, so this proves Enable and Disable share one
                // radio group.
                Assert.False(c.rbnAlarm2Disable.Checked);
                Assert.Equal("1", host.Param("AlarmEnable", "Alarm2"));
                Assert.Equal("0", host.Param("InputConfiguration", "Alarm5"));
                Assert.Equal("9", host.Param("MacroLink", "Alarm5"));
                // Alarm1 keeps its stored contact code, showing the edit went only to Alarm5.
                Assert.Equal("1", host.Param("InputConfiguration", "Alarm1"));
            }
        }

        [Fact]
        public void AlarmAction_ShowsAndEditsTheChosenAlarm()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                // Choosing an alarm reloads eight combo boxes and three radio groups with that
                // alarm's stored values, as the next assertions check.
                c.cmbActionAlarm.SelectedItem = "Alarm3";
                Assert.Equal(new[] { "9", "10", "11", "12", "2", "6", "8", "5" }, new[] {
                    c.cmbActionCam1.Text, c.cmbActionCam2.Text, c.cmbActionCam3.Text, c.cmbActionCam4.Text,
                    c.cmbActionPreset1.Text, c.cmbActionPreset2.Text, c.cmbActionPreset3.Text, c.cmbActionPreset4.Text });
                Assert.True(c.rbnActionRelay12.Checked);
                Assert.True(c.rbnIntrusionOr.Checked);
                Assert.True(c.rbnFreezeNo.Checked);
                c.cmbActionCam2.SelectedItem = 16;
                c.cmbActionPreset4.SelectedItem = "7";
                c.rbnActionRelay2.Checked = true;
                c.rbnIntrusionAnd.Checked = true;
                c.rbnFreezeYes.Checked = true;
                // The second camera box writes to the group ending in 1, and camera 16 is stored
                // as 15, one less than shown; the fourth preset box writes AlarmPreset3 in the
                // same way but keeps the value 7 as it is.
                Assert.Equal("15", host.Param("AlarmCamerasConfigurationDisplay1", "Alarm3"));
                Assert.Equal("7", host.Param("AlarmPreset3", "Alarm3"));
                Assert.Equal("2", host.Param("AlarmRelays", "Alarm3"));
                Assert.Equal("1", host.Param("IntrusionAndOr", "Alarm3"));
                Assert.Equal("1", host.Param("AlarmFreeze", "Alarm3"));
                // Alarm1's relay code is untouched, so edits land only on the alarm chosen.
                Assert.Equal("1", host.Param("AlarmRelays", "Alarm1"));
            }
        }

        [Fact]
        public void AlarmConfiguration_WritesModesBuzzersAndVideoLossAction()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.rbnTimedoutAlarm.Checked = true;
                c.rbnModeNochange.Checked = true;
                c.rbnFullscreenNo.Checked = true;
                c.rbnPlaybackBuzzOn.Checked = true;
                c.cmbPreAlarmTime.SelectedItem = "8";
                c.rbnArchiveAlarmDisable.Checked = true;
                c.cmbVidLossCamera.SelectedItem = "Camera3";
                // Choosing Camera3 first loads its two relay states and its buzzer state before
                // they are edited.
                Assert.True(c.rbnVidLossRelay1On.Checked && c.rbnVidLossRelay2On.Checked && c.rbnVidLossActionBuzzOff.Checked);
                c.rbnVidLossRelay2Off.Checked = true;
                c.rbnVidLossActionBuzzOn.Checked = true;
                // Camera6's buzzer staying 0 shows that the video-loss buttons write only to the
                // camera chosen.
                Assert.Equal(new[] { "2", "2", "0", "1", "8", "0", "0", "1", "0" }, new[] {
                    host.Param("AlarmSetup", "AlarmMode"), host.Param("AlarmSetup", "AlarmRecordMode"), host.Param("AlarmSetup", "FullscreenAlarm"),
                    host.Param("Buzzer", "PlaybackBuzzer"), host.Param("AlarmSetup", "PreAlarmDuration"), host.Param("AlarmSetup", "ArchiveAlarms"),
                    host.Param("VideoLossRelay2", "Camera3"), host.Param("VideoLossBuzzer", "Camera3"), host.Param("VideoLossBuzzer", "Camera6") });
            }
        }

        [Fact]
        public void Notification_SwitchesPanelsWritesFieldsAndRefusesALetterPort()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                // The notification page sits inside the Alarms tab, so the outer tab is chosen
                // first and then the inner one.
                Host.Private<TabControl>(c, "ConfigTab").SelectedTab = Host.Private<TabPage>(c, "tabAlarms");
                c.tabControl1.SelectedTab = Host.Private<TabPage>(c, "tabNotification");
                Control email = Host.Private<Panel>(c, "pnlEmail"), tcp = Host.Private<Panel>(c, "pnlTCPNotification");
                // After Load only the TCP panel is visible, matching the notification type read
                // from the file.
                Assert.True(tcp.Visible && !email.Visible);
                c.rbnTCPRecNotifyEnable.Checked = true;
                c.rbnTCPVLNotifyDisable.Checked = true;
                c.rbnTCPConNotifyDisable.Checked = true;
                c.txtPort.Text = "6000";
                c.cmbTCPMinutes.SelectedItem = "Immediate";
                // The entry Immediate is stored as 0; choosing 15 next overwrites it, which the
                // later check confirms.
                Assert.Equal("0", host.Param("TCPNotification", "TCPMinutes"));
                c.cmbTCPMinutes.SelectedItem = 15;
                c.rbnEmailNotification.Checked = true;
                // The notification radio buttons swap which of the two panels is visible.
                Assert.True(email.Visible && !tcp.Visible);
                c.rbnAlarmDisable.Checked = true;
                c.rbnPowerupDisable.Checked = true;
                c.txtEmailDomain2.Text = "example.net";
                c.txtSMTPPort.Text = "587";
                // TCP NotifyAlarm stays 1 while the e-mail alarm option is disabled, so the two
                // notification groups are stored apart.
                Assert.Equal(new[] { "1", "0", "0", "6000", "15", "0", "0", "1", "example.net", "587" }, new[] {
                    host.Param("TCPNotification", "NotifyRecord"), host.Param("TCPNotification", "NotifyVidLoss"),
                    host.Param("TCPNotification", "NotifyConnection"), host.Param("TCPNotification", "TCPPort"),
                    host.Param("TCPNotification", "TCPMinutes"), host.Param("EmailNotification", "NotifyAlarm"),
                    host.Param("EmailNotification", "NotifyPowerup"), host.Param("TCPNotification", "NotifyAlarm"),
                    host.Param("EmailNotification", "EMailBackupDomain"), host.Param("EmailNotification", "SMTPPort") });
                // The port is checked when focus leaves the box, so it is focused first and focus
                // is then moved to another box inside the act that Host.Message runs.
                c.txtSMTPPort.Focus();
                Assert.Equal("please Enter numeric values only..", Host.Message(() => { c.txtSMTPPort.Text = "5x"; c.txtEmailUser1.Focus(); }));
                // A refused port empties the box and writes an empty value rather than keeping the
                // old number.
                Assert.Equal("", c.txtSMTPPort.Text);
                Assert.Equal("", host.Param("EmailNotification", "SMTPPort"));
                // The TCP panel is made visible again because a control on a hidden panel cannot
                // take focus.
                c.rbnTCPIPNotification.Checked = true;
                c.txtPort.Focus();
                // The two port messages differ in capital letters, so each is compared exactly.
                Assert.Equal("Please enter numeric values only..", Host.Message(() => { c.txtPort.Text = "60a0"; c.txtPrimaryHost.Focus(); }));
                Assert.Equal("", host.Param("TCPNotification", "TCPPort"));
            }
        }

        [Fact]
        public void Recording_WritesModeEventCamerasQualityAndRates()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.rbnNoOverWrite.Checked = true;
                c.rbnRecLockOn.Checked = true;
                c.cmbAutoDelete.SelectedItem = "5";
                c.cmbAlmRecordrate.SelectedItem = "60";
                // Choosing an event camera loads its type, three associated cameras and both
                // durations into the boxes.
                c.cmbEventCamera.SelectedItem = "Camera2";
                Assert.Equal(new[] { "EventCamera", "6", "8", "2", "2", "60" }, new[] {
                    c.cmbCameraType.Text, c.cmbAssociated1.Text, c.cmbAssociated2.Text, c.cmbAssociated3.Text,
                    c.cmbPreEventDuration.Text, c.cmbPostEventDuration.Text });
                c.cmbCameraType.SelectedItem = "TimeLapseCamera";
                // The time-lapse type disables the pre-event and post-event boxes and the third
                // associated camera, and writes 1 and 0 to the two type groups.
                Assert.False(c.cmbPreEventDuration.Enabled || c.cmbPostEventDuration.Enabled || c.cmbAssociated3.Enabled);
                Assert.Equal("1", host.Param("TimelapseCamera", "Camera2"));
                Assert.Equal("0", host.Param("EventCamera", "Camera2"));
                c.cmbCameraType.SelectedItem = "Event+TimelapseCamera";
                // The combined type enables those boxes again and sets both type groups to 1.
                Assert.True(c.cmbPreEventDuration.Enabled && c.cmbPostEventDuration.Enabled && c.cmbAssociated1.Enabled);
                c.cmbAssociated1.SelectedItem = 12;
                c.cmbPreEventDuration.SelectedItem = "9";
                c.cmbPostEventDuration.SelectedItem = 90;
                c.rbnRecQualityCam5High.Checked = true;
                c.cmbCamera1TLRR.SelectedItem = "1.5";
                c.cmbCamera5TLRR.SelectedItem = "0.93";
                c.cmbCamera9ARR.SelectedItem = "3.7";
                c.cmbCamera16ERR.SelectedItem = "0.15";
                // Several choices are stored as codes rather than as shown: an alarm rate of 60
                // becomes 0, associated camera 12 becomes 11, high quality becomes 2, and the
                // rates 1.5, 0.93, 3.7 and 0.15 become 10, 12, 6 and 20.
                Assert.Equal(new[] { "0", "1", "5", "0", "1", "1", "11", "9", "90", "2", "10", "12", "6", "20" }, new[] {
                    host.Param("Record", "RecordMode"), host.Param("Record", "RecordLock"), host.Param("Record", "AutoDeleteMode"),
                    host.Param("Record", "AlarmRecordRate"), host.Param("TimelapseCamera", "Camera2"), host.Param("EventCamera", "Camera2"),
                    host.Param("EventAssociatedCamera1", "Camera2"), host.Param("PreEventDuration", "Camera2"),
                    host.Param("PostEventDuration", "Camera2"), host.Param("RecordQuality", "Camera5"),
                    host.Param("TimelapseRecordRate", "Camera1"), host.Param("TimelapseRecordRate", "Camera5"),
                    host.Param("ActivityRecordRate", "Camera9"), host.Param("EventRecordRate", "Camera16") });
            }
        }

        [Fact]
        public void MotionDetection_ShowsAndEditsTheChosenCamera()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                // These two edits apply to camera 3 and to the whole detection group before
                // another camera is chosen.
                c.rbnCam3DetectionDisable.Checked = true;
                c.rbnDetectionOff.Checked = true;
                c.cmbDetectionCamera.SelectedItem = "Camera2";
                // Camera2 is stored with intrusion detection, so after it is chosen relay 1 and
                // the false event link are disabled while rejection, sensor size and alarm link
                // are enabled.
                Assert.True(c.rbnIntrusionDetection.Checked && c.rbnDetectionRelay2.Checked && c.rbnRejectionHigh.Checked && c.rbnEventlinkTrue.Checked);
                Assert.Equal(new[] { "5", "3", "40" }, new[] { c.cmbDetectionSensitivity.Text, c.cmbAlarmLink.Text, c.cmbSensorSize.Text });
                Assert.True(c.rbnRejectionLow.Enabled && c.cmbSensorSize.Enabled && c.cmbAlarmLink.Enabled);
                Assert.False(c.rbnDetectionRelay1.Enabled || c.rbnEventlinkFalse.Enabled);
                c.rbnRejectionLow.Checked = true;
                c.cmbAlarmLink.SelectedItem = "9";
                c.cmbSensorSize.SelectedItem = 200;
                c.cmbDetectionSensitivity.SelectedItem = "7";
                // Switching to activity detection reverses which controls are enabled; the values
                // already chosen for the now-disabled boxes stay stored, as the final check shows.
                c.rbnActivityDetection.Checked = true;
                Assert.True(c.rbnDetectionRelay1.Enabled && c.rbnEventlinkFalse.Enabled);
                Assert.False(c.rbnRejectionLow.Enabled || c.cmbSensorSize.Enabled || c.cmbAlarmLink.Enabled);
                c.rbnDetectionRelay12.Checked = true;
                c.rbnEventlinkFalse.Checked = true;
                // Sensitivity is stored one below the shown value: 7 becomes 6, and Camera1, shown
                // as 3 after Load, holds 2.
                Assert.Equal(new[] { "0", "0", "0", "0", "9", "200", "6", "3", "0", "2" }, new[] {
                    host.Param("DetectionEnable", "Camera3"), host.Param("MotionDetection", "IndicateDetection"),
                    host.Param("ActivityType", "Camera2"), host.Param("RejectionRatio", "Camera2"), host.Param("LinktoAlarm", "Camera2"),
                    host.Param("TargetSensorSize", "Camera2"), host.Param("Sensitivity", "Camera2"), host.Param("MotionRelaySettings", "Camera2"),
                    host.Param("LinktoEvent", "Camera2"), host.Param("Sensitivity", "Camera1") });
            }
        }

        [Fact]
        public void SmallTabs_WriteTheirValues()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.cmbDwellTime.SelectedItem = 20;
                c.cmbMultiDwell.SelectedItem = 3;
                c.rbnAudioOff.Checked = true;
                // cmbPort1Baud writes Port0BaudRate and cmbPort2Baud writes Port1BaudRate; the
                // rates 38400 and 1200 are stored as the codes 5 and 0.
                c.cmbPort1Baud.SelectedItem = "38400";
                c.cmbPort2Baud.SelectedItem = "1200";
                c.rbnBackgroundArchiveOff.Checked = true;
                c.rbnQuickwaveOn.Checked = true;
                // Choosing an event reloads its day, start hour, start minute and macro number.
                c.cmbMacroEvent.SelectedItem = "Event2";
                Assert.Equal(new[] { "Fri", "17", "45", "3" }, new[] { c.cmbMacroDay.Text, c.cmbEventStartHour.Text, c.cmbEventStartMin.Text, c.cmbEventMacro.Text });
                c.cmbMacroDay.SelectedItem = "Sun";
                c.cmbEventStartHour.SelectedItem = 6;
                c.cmbEventStartMin.SelectedItem = 5;
                c.cmbEventMacro.SelectedItem = 12;
                c.rbnGerman.Checked = true;
                c.rbnKeyboardLock.Checked = true;
                // Sun is stored as day 7 for Event2, while Event1 keeps day 1, which Load showed
                // as Mon.
                Assert.Equal(new[] { "20", "3", "0", "5", "0", "0", "1", "7", "6", "5", "12", "1", "2", "1" }, new[] {
                    host.Param("Sequencing", "FullScreenDwell"), host.Param("Sequencing", "MultiscreenDwell"), host.Param("AudioSetup", "Audio"),
                    host.Param("Communication", "Port0BaudRate"), host.Param("Communication", "Port1BaudRate"),
                    host.Param("ArchiveSetup", "BackgroundArchive"), host.Param("ArchiveSetup", "Quickwave"),
                    host.Param("Event2", "Day"), host.Param("Event2", "Hour"), host.Param("Event2", "Minute"), host.Param("Event2", "Macro"),
                    host.Param("Event1", "Day"), host.Param("FactorySettings", "ChangeLanguage"), host.Param("FrontPanelLock", "KeyboardLockStatus") });
            }
        }

        [Fact]
        public void SwitchingToATab_MarksItsGroupModified()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                var tabs = Host.Private<TabControl>(c, "ConfigTab");
                string[,] groups = {
                    { "tabSequence", "Sequencing" }, { "tabRecord", "Record" }, { "tabAlarms", "AlarmSetup" },
                    { "tabMotionDetection", "MotionDetection" }, { "tabCameraSetup", "CameraSetup" }, { "tabAudioSetup", "AudioSetup" },
                    { "tabCommunication", "Communication" }, { "tabArchive", "ArchiveSetup" }, { "tabMacro", "MacroSetup" },
                    { "tabFactorySettings", "FactorySettings" }, { "tabFrontPanel", "FrontPanelLock" } };
                // Every group starts at No, and showing its tab must turn it to Yes.
                for (int i = 0; i < groups.GetLength(0); i++)
                {
                    XmlNode group = c.GetNode("//GroupElement[@name='" + groups[i, 1] + "']");
                    Assert.Equal("No", group.Attributes["ismodified"].Value);
                    tabs.SelectedTab = Host.Private<TabPage>(c, groups[i, 0]);
                    // The group name is prepended to both sides so that a failure names the tab
                    // that failed.
                    Assert.Equal(groups[i, 1] + " Yes", groups[i, 1] + " " + group.Attributes["ismodified"].Value);
                }
                XmlNode time = c.GetNode("//GroupElement[@name='DateTimeConfiguration']");
                // The flag is set back to No by the test itself, so the Yes checked below can only
                // come from showing the tab and focusing its field.
                time.Attributes["ismodified"].Value = "No";
                tabs.SelectedTab = Host.Private<TabPage>(c, "tabTimeDate");
                c.txtPrimaryServer.Focus();
                Assert.Equal("Yes", time.Attributes["ismodified"].Value);
            }
        }

        [Fact]
        public void OK_SendsTheWholeEditedXmlOrReportsWhyNot()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                c.chkAlarmRelay2.Checked = true;
                c.txtCam7Title.Text = "Side Gate";
                c.txtSMTPServer.Text = "10.1.2.3";
                // A checkbox, a camera title and an address are edited on three different tabs;
                // all three must appear in the single XML sent.
                Assert.Equal("Data has been sent successfully", host.ClickOK());
                var sent = new XmlDocument();
                sent.LoadXml(Assert.Single(host.Saved));
                Assert.Equal("1", sent.SelectSingleNode("//ParamElement[@name='AlarmRelay2']").Attributes["value"].Value);
                Assert.Equal("Side Gate", sent.SelectSingleNode("//ParamElement[@name='TitleofCamera7']").Attributes["value"].Value);
                Assert.Equal("10.1.2.3", sent.SelectSingleNode("//ParamElement[@name='EMailSMTPServer']").Attributes["value"].Value);

                // Host's delegate reads its Save field on every call, so swapping it changes the
                // outcome without making a new control.
                host.Save = xml => false;
                Assert.Equal("Failed to Save Data", host.ClickOK());
                host.Save = xml => { throw new InvalidOperationException(); };
                // A save delegate that throws gives its own message instead of the false-return
                // message.
                Assert.Equal("Please check if your database is accessible!", host.ClickOK());

                // Saved is cleared because Host records each XML before calling Save, including
                // those from the failing clicks above.
                host.Saved.Clear();
                c.txtBackupHost.Text = "";
                c.txtSMTPServer.Text = "10.1.2";
                Assert.Equal("Failed to Save Data", host.ClickOK());
                // Invalid addresses stop OK before the delegate runs, so nothing is recorded.
                Assert.Empty(host.Saved);
                var errors = Host.Private<ErrorProvider>(c, "erpDeviceError");
                // An empty backup host is refused too, and its error text differs in wording from
                // the SMTP one.
                Assert.Equal("Please enter valid IP address", errors.GetError(c.txtBackupHost));
                Assert.Equal("Please enter a valid IP Address", errors.GetError(c.txtSMTPServer));
                // A field with a valid address gets an empty error, so each box is checked apart.
                Assert.Equal("", errors.GetError(c.txtPrimaryServer));
            }
        }
    }
}
