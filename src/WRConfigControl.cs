namespace BridaFen.SymSuite.Config.DVMRe
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using Config.DVMRe;

  /// <summary>
  /// Windows Forms user control holding the settings panel. No field below has an initializer, so
  /// every reference field starts as null until something assigns it.
  /// </summary>
  public partial class WRConfigControl : UserControl
  {
    /// <summary>
    /// Internal, so any type in the same assembly can read or replace this string; it starts as
    /// null.
    /// </summary>
    internal string dataTemplate;
    /// <summary>
    /// Starts as null, so code that reads it has to cope with that case before using it.
    /// </summary>
    string _dataXml;
    /// <summary>
    /// No access modifier means private. Unlike the internal controls below, this tab control
    /// cannot be reached directly from other types.
    /// </summary>
    System.Windows.Forms.TabControl ConfigTab;
    /// <summary>
    /// Each settings object starts as null. It must be assigned before any member is used, or the
    /// call throws NullReferenceException.
    /// </summary>
    TimeDateConfig _tdConfig;
    AudioConfig _audioConfig;
    ArchiveConfig _archiveConfig;
    CameraConfig _cameraConfig;
    FactorySettingsConfig _factorySettings;
    FrontPanelLockConfig _frontPanel;
    CommunicationConfig _communication;
    SequencingConfig _sequencing;
    AlarmConfig _alarm;
    RecordConfig _record;
    MacroConfig _macro;
    MotionDetectionConfig _motionDetection;

    /// <summary>
    /// Starts as null like the settings objects above and needs the same assignment before use.
    /// </summary>
    SaveXmlToDevice _saveXmlToDevice;
    private System.Windows.Forms.TabPage tabTimeDate;
    private System.Windows.Forms.TabPage tabSequence;
    private System.Windows.Forms.TabPage tabRecord;
    private System.Windows.Forms.TabPage tabAlarms;
    private System.Windows.Forms.TabPage tabMotionDetection;
    private System.Windows.Forms.TabPage tabCameraSetup;
    private System.Windows.Forms.TabPage tabAudioSetup;
    /// <summary>
    /// Controls marked internal can be reached from any type in the same assembly. Renaming,
    /// retyping or removing one can break code outside this class even when nothing in this class
    /// refers to it.
    /// </summary>
    internal System.Windows.Forms.GroupBox groupBox1;
    internal System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label lblTimeFormat;
    /// <summary>
    /// Windows Forms makes radio buttons exclusive only among siblings in the same parent
    /// container. Each option group here works only while its buttons share a parent, so moving one
    /// button to another panel or group box lets two options in a group be checked at once. A
    /// RadioButton also starts unchecked, so a group can have nothing checked. Code reading a pair
    /// must not assume that the second button is checked whenever the first is not.
    /// </summary>
    internal System.Windows.Forms.RadioButton rbn12HrTime;
    internal System.Windows.Forms.RadioButton rbn24HrTime;
    internal System.Windows.Forms.GroupBox groupBox3;
    internal System.Windows.Forms.GroupBox groupBox4;
    /// <summary>
    /// DateTimePicker.Value is a DateTime and is never null. Time and date come from two separate
    /// pickers, and each Value carries both a date and a time part, so the part wanted from each
    /// has to be taken explicitly.
    /// </summary>
    internal System.Windows.Forms.DateTimePicker dtpTime;
    internal System.Windows.Forms.GroupBox groupBox5;
    internal System.Windows.Forms.DateTimePicker dtpDate;
    private System.Windows.Forms.Label lblDate;
    internal System.Windows.Forms.GroupBox groupBox6;
    internal System.Windows.Forms.GroupBox groupBox7;
    internal System.Windows.Forms.GroupBox groupBox8;
    /// <summary>
    /// Server names are free text with no format check at the control, and either box may be left
    /// blank.
    /// </summary>
    internal System.Windows.Forms.TextBox txtPrimaryServer;
    internal System.Windows.Forms.TextBox txtBackupServer;
    private System.Windows.Forms.Label lblDateFormat;
    private System.Windows.Forms.Label lblTimeSetup;
    private System.Windows.Forms.Label lblClock;
    internal System.Windows.Forms.RadioButton rbnMasterNo;
    internal System.Windows.Forms.RadioButton rbnMasterYes;
    internal System.Windows.Forms.RadioButton rbnDaylightEUR;
    internal System.Windows.Forms.RadioButton rbnDaylightUSA;
    internal System.Windows.Forms.RadioButton rbnDaylightOff;
    private System.Windows.Forms.Label lblDaylightSavings;
    internal System.Windows.Forms.RadioButton rbnDaylightAUS;
    private System.Windows.Forms.Label lblUpdateInterval;
    private System.Windows.Forms.Label lblPrimaryServer;
    private System.Windows.Forms.Label lblBackupServer;
    internal System.Windows.Forms.RadioButton rbnIntervalDisable;
    internal System.Windows.Forms.RadioButton rbnIntervalTwiceaDay;
    internal System.Windows.Forms.RadioButton rbnIntervalOnceaDay;
    internal System.Windows.Forms.RadioButton rbnIntervalOnceinHour;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.Label lblAudio;
    internal System.Windows.Forms.RadioButton rbnAudioOn;
    internal System.Windows.Forms.RadioButton rbnAudioOff;
    /// <summary>
    /// Controls on a tab page that is not selected still exist and keep their values. Every option
    /// on every page can therefore be read at any time, not only the visible ones.
    /// </summary>
    internal System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabAlarmInput;
    private System.Windows.Forms.TabPage tabEnableDisable;
    private System.Windows.Forms.TabPage tabMacroLink;
    private System.Windows.Forms.TabPage tabNotification;
    private System.Windows.Forms.TabPage tabConfiguration;
    private System.Windows.Forms.GroupBox groupBox10;
    private System.Windows.Forms.Label label4;
    internal System.Windows.Forms.RadioButton rbnAlarm2Enable;
    private System.Windows.Forms.Panel panel17;
    /// <summary>
    /// Sixteen alarm inputs, each with an enable pair here and an open and closed pair further
    /// down: 16 × 2 × 2 = 64 radio buttons. The number in each name is the only thing linking a
    /// button to its input.
    /// </summary>
    internal System.Windows.Forms.RadioButton rbnAlarm1Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm1Enable;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Panel panel18;
    internal System.Windows.Forms.RadioButton rbnAlarm4Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm4Enable;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Panel panel19;
    internal System.Windows.Forms.RadioButton rbnAlarm5Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm5Enable;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Panel panel20;
    internal System.Windows.Forms.RadioButton rbnAlarm6Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm6Enable;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Panel panel21;
    /// <summary>
    /// The Disable partners for alarm inputs 13 to 16 are declared much further down. Declaration
    /// order has no effect on which buttons exclude each other; only the shared parent container
    /// does.
    /// </summary>
    internal System.Windows.Forms.RadioButton rbnAlarm16Enable;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Panel panel22;
    internal System.Windows.Forms.RadioButton rbnAlarm15Enable;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Panel panel23;
    internal System.Windows.Forms.RadioButton rbnAlarm14Enable;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Panel panel24;
    internal System.Windows.Forms.RadioButton rbnAlarm13Enable;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Panel panel25;
    internal System.Windows.Forms.RadioButton rbnAlarm12Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm12Enable;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Panel panel26;
    internal System.Windows.Forms.RadioButton rbnAlarm11Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm11Enable;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Panel panel27;
    internal System.Windows.Forms.RadioButton rbnAlarm10Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm10Enable;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Panel panel28;
    internal System.Windows.Forms.RadioButton rbnAlarm9Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm9Enable;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Panel panel29;
    internal System.Windows.Forms.RadioButton rbnAlarm7Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm7Enable;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Panel panel30;
    internal System.Windows.Forms.RadioButton rbnAlarm8Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm8Enable;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Panel panel31;
    internal System.Windows.Forms.RadioButton rbnAlarm3Disable;
    internal System.Windows.Forms.RadioButton rbnAlarm3Enable;
    private System.Windows.Forms.Label label34;
    internal System.Windows.Forms.RadioButton rbnAlarm2Disable;
    internal System.Windows.Forms.GroupBox groupBox11;
    private System.Windows.Forms.Label lblAlarm2;
    internal System.Windows.Forms.RadioButton rbnAlarm2Open;
    private System.Windows.Forms.Panel panel16;
    /// <summary>
    /// Open and closed buttons for each of the 16 alarm inputs; each input's two buttons need a
    /// shared parent to stay exclusive.
    /// </summary>
    internal System.Windows.Forms.RadioButton rbnAlarm1Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm1Open;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Panel panel15;
    internal System.Windows.Forms.RadioButton rbnAlarm4Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm4Open;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panel14;
    internal System.Windows.Forms.RadioButton rbnAlarm5Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm5Open;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Panel panel13;
    internal System.Windows.Forms.RadioButton rbnAlarm6Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm6Open;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel panel12;
    internal System.Windows.Forms.RadioButton rbnAlarm16Closed;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Panel panel11;
    internal System.Windows.Forms.RadioButton rbnAlarm15Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm15Open;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Panel panel10;
    internal System.Windows.Forms.RadioButton rbnAlarm14Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm14Open;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Panel panel9;
    internal System.Windows.Forms.RadioButton rbnAlarm13Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm13Open;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Panel panel8;
    internal System.Windows.Forms.RadioButton rbnAlarm12Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm12Open;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Panel panel7;
    internal System.Windows.Forms.RadioButton rbnAlarm11Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm11Open;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Panel panel6;
    internal System.Windows.Forms.RadioButton rbnAlarm10Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm10Open;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Panel panel5;
    internal System.Windows.Forms.RadioButton rbnAlarm9Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm9Open;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Panel panel4;
    internal System.Windows.Forms.RadioButton rbnAlarm7Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm7Open;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel panel3;
    internal System.Windows.Forms.RadioButton rbnAlarm8Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm8Open;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panel2;
    internal System.Windows.Forms.RadioButton rbnAlarm3Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm3Open;
    private System.Windows.Forms.Label label5;
    internal System.Windows.Forms.RadioButton rbnAlarm2Closed;
    internal System.Windows.Forms.RadioButton rbnAlarm16Open;
    internal System.Windows.Forms.GroupBox groupBox12;
    internal System.Windows.Forms.Label label35;
    internal System.Windows.Forms.Label label36;
    internal System.Windows.Forms.Label label43;
    internal System.Windows.Forms.Label label44;
    internal System.Windows.Forms.Label label45;
    internal System.Windows.Forms.Label label46;
    internal System.Windows.Forms.Label label47;
    internal System.Windows.Forms.Label label48;
    internal System.Windows.Forms.Label label49;
    internal System.Windows.Forms.Label label50;
    internal System.Windows.Forms.Label label51;
    internal System.Windows.Forms.Label label52;
    internal System.Windows.Forms.Label label53;
    internal System.Windows.Forms.Label label54;
    internal System.Windows.Forms.Label label55;
    internal System.Windows.Forms.Label label56;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.GroupBox groupBox19;
    private System.Windows.Forms.Label lblNotify;
    private System.Windows.Forms.Panel pnlEmail;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.Label label66;
    private System.Windows.Forms.Label label67;
    private System.Windows.Forms.Label label68;
    private System.Windows.Forms.Label label69;
    private System.Windows.Forms.Label label70;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.Label label72;
    private System.Windows.Forms.Label label73;
    private System.Windows.Forms.Panel panel35;
    /// <summary>
    /// Notification options are enable and disable pairs, each pair relying on a shared parent for
    /// exclusivity.
    /// </summary>
    internal System.Windows.Forms.RadioButton rbnVideoLossEnable;
    internal System.Windows.Forms.RadioButton rbnVideolossDisable;
    private System.Windows.Forms.Panel panel36;
    private System.Windows.Forms.Panel panel37;
    private System.Windows.Forms.Panel panel38;
    internal System.Windows.Forms.RadioButton rbnAlarmEnable;
    internal System.Windows.Forms.RadioButton rbnRecordDisable;
    internal System.Windows.Forms.RadioButton rbnRecordEnable;
    internal System.Windows.Forms.RadioButton rbnArchiveDisable;
    internal System.Windows.Forms.RadioButton rbnArchiveEnable;
    private System.Windows.Forms.Panel panel39;
    internal System.Windows.Forms.RadioButton rbnMenuAccessDisable;
    internal System.Windows.Forms.RadioButton rbnMenuAccessEnable;
    private System.Windows.Forms.Panel panel40;
    internal System.Windows.Forms.RadioButton rbnPowerupDisable;
    internal System.Windows.Forms.RadioButton rbnPowerupEnable;
    private System.Windows.Forms.Panel panel41;
    internal System.Windows.Forms.RadioButton rbnConnectionDisable;
    internal System.Windows.Forms.RadioButton rbnConnectionEnable;
    internal System.Windows.Forms.TextBox txtEmailUser1;
    internal System.Windows.Forms.TextBox txtEmailDomain1;
    internal System.Windows.Forms.TextBox txtEmailUser2;
    internal System.Windows.Forms.TextBox txtEmailDomain2;
    internal System.Windows.Forms.TextBox txtSMTPServer;
    private System.Windows.Forms.Panel panel43;
    private System.Windows.Forms.Panel panel44;
    private System.Windows.Forms.Panel panel45;
    private System.Windows.Forms.Panel panel46;
    private System.Windows.Forms.Panel panel47;
    private System.Windows.Forms.Panel panel48;
    private System.Windows.Forms.Panel panel49;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.Label label78;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.Label label80;
    private System.Windows.Forms.Label label81;
    private System.Windows.Forms.Label label82;
    private System.Windows.Forms.Label label83;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.Label label85;
    private System.Windows.Forms.Label label86;
    private System.Windows.Forms.Label label88;
    private System.Windows.Forms.Panel pnlTCPNotification;
    private System.Windows.Forms.GroupBox groupBox20;
    internal System.Windows.Forms.Label label75;
    internal System.Windows.Forms.RadioButton rbnLatchedAlarm;
    internal System.Windows.Forms.RadioButton rbnTimedoutAlarm;
    internal System.Windows.Forms.RadioButton rbnTransperentAlarm;
    private System.Windows.Forms.GroupBox groupBox21;
    internal System.Windows.Forms.RadioButton rbnModeExclusive;
    private System.Windows.Forms.Label label76;
    internal System.Windows.Forms.RadioButton rbnModeNochange;
    private System.Windows.Forms.GroupBox groupBox22;
    internal System.Windows.Forms.RadioButton rbnFullscreenNo;
    private System.Windows.Forms.Label label89;
    internal System.Windows.Forms.RadioButton rbnFullscreenYes;
    private System.Windows.Forms.GroupBox groupBox23;
    private System.Windows.Forms.Label label90;
    private System.Windows.Forms.GroupBox groupBox24;
    private System.Windows.Forms.Label label93;
    private System.Windows.Forms.Label label94;
    private System.Windows.Forms.Panel panel57;
    private System.Windows.Forms.Label label95;
    private System.Windows.Forms.Panel panel58;
    internal System.Windows.Forms.RadioButton rbnAlarmBuzzOff;
    internal System.Windows.Forms.RadioButton rbnAlarmBuzzOn;
    internal System.Windows.Forms.RadioButton rbnGlobalBuzzOff;
    internal System.Windows.Forms.RadioButton rbnGlobalBuzzOn;
    private System.Windows.Forms.Label label96;
    private System.Windows.Forms.Label label97;
    private System.Windows.Forms.Panel panel59;
    internal System.Windows.Forms.RadioButton rbnVidLossBuzzOff;
    internal System.Windows.Forms.RadioButton rbnVidLossBuzzOn;
    private System.Windows.Forms.Panel panel60;
    internal System.Windows.Forms.RadioButton rbnPlaybackBuzzOff;
    internal System.Windows.Forms.RadioButton rbnPlaybackBuzzOn;
    private System.Windows.Forms.GroupBox groupBox25;
    private System.Windows.Forms.Panel panel61;
    private System.Windows.Forms.Panel panel62;
    private System.Windows.Forms.Label label98;
    private System.Windows.Forms.Label label99;
    private System.Windows.Forms.Panel panel63;
    private System.Windows.Forms.Label label100;
    private System.Windows.Forms.Label label101;
    private System.Windows.Forms.Label label102;
    internal System.Windows.Forms.RadioButton rbnVidLossActionBuzzOff;
    internal System.Windows.Forms.RadioButton rbnVidLossActionBuzzOn;
    internal System.Windows.Forms.RadioButton rbnVidLossRelay2Off;
    internal System.Windows.Forms.RadioButton rbnVidLossRelay2On;
    internal System.Windows.Forms.RadioButton rbnVidLossRelay1Off;
    internal System.Windows.Forms.RadioButton rbnVidLossRelay1On;
    internal System.Windows.Forms.RadioButton rbnModeInterleaved;
    private System.Windows.Forms.GroupBox groupBox26;
    private System.Windows.Forms.Label label103;
    /// <summary>
    /// A ComboBox reports SelectedIndex as -1 and SelectedItem as null when nothing is chosen.
    /// Every combo box in this class can be in that state, so a reader has to handle it before
    /// using the value.
    /// </summary>
    internal System.Windows.Forms.ComboBox cmbPreAlarmTime;
    private System.Windows.Forms.Label label104;
    private System.Windows.Forms.GroupBox groupBox27;
    private System.Windows.Forms.Label label106;
    internal System.Windows.Forms.RadioButton rbnArchiveAlarmDisable;
    internal System.Windows.Forms.RadioButton rbnArchiveAlarmEnable;
    private TabControl tabControl2;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private GroupBox groupBox30;
    private Label label112;
    private Panel panel50;
    private Label label113;
    private Panel panel51;
    private Label label114;
    private Panel panel52;
    private Label label115;
    private Panel panel53;
    private Label label116;
    private Panel panel54;
    private Label label117;
    private Panel panel64;
    private Label label118;
    private Panel panel65;
    private Label label119;
    private Panel panel66;
    private Label label120;
    private Panel panel67;
    private Label label121;
    private Panel panel68;
    private Label label122;
    private Panel panel69;
    private Label label123;
    private Panel panel70;
    private Label label124;
    private Panel panel71;
    private Label label125;
    private Panel panel72;
    private Label label126;
    private Panel panel73;
    private Label label127;
    /// <summary>
    /// Enable and disable per camera for cameras 1 to 16 make 32 radio buttons. They are declared
    /// out of numeric order, so the number in the name, not the position, identifies the camera.
    /// </summary>
    internal RadioButton rbnCam2DetectionEnable;
    internal RadioButton rbnCam1DetectionDisable;
    internal RadioButton rbnCam1DetectionEnable;
    internal RadioButton rbnCam4DetectionDisable;
    internal RadioButton rbnCam4DetectionEnable;
    internal RadioButton rbnCam5DetectionDisable;
    internal RadioButton rbnCam5DetectionEnable;
    internal RadioButton rbnCam6DetectionDisable;
    internal RadioButton rbnCam6DetectionEnable;
    internal RadioButton rbnCam16DetectionDisable;
    internal RadioButton rbnCam16DetectionEnable;
    internal RadioButton rbnCam15DetectionDisable;
    internal RadioButton rbnCam15DetectionEnable;
    internal RadioButton rbnCam14DetectionDisable;
    internal RadioButton rbnCam14DetectionEnable;
    internal RadioButton rbnCam13DetectionDisable;
    internal RadioButton rbnCam13DetectionEnable;
    internal RadioButton rbnCam12DetectionDisable;
    internal RadioButton rbnCam12DetectionEnable;
    internal RadioButton rbnCam11DetectionDisable;
    internal RadioButton rbnCam11DetectionEnable;
    internal RadioButton rbnCam10DetectionDisable;
    internal RadioButton rbnCam10DetectionEnable;
    internal RadioButton rbnCam9DetectionDisable;
    internal RadioButton rbnCam9DetectionEnable;
    internal RadioButton rbnCam7DetectionDisable;
    internal RadioButton rbnCam7DetectionEnable;
    internal RadioButton rbnCam8DetectionDisable;
    internal RadioButton rbnCam8DetectionEnable;
    internal RadioButton rbnCam3DetectionDisable;
    internal RadioButton rbnCam3DetectionEnable;
    internal RadioButton rbnCam2DetectionDisable;
    internal GroupBox groupBox31;
    private Label label130;
    private Label label131;
    private Label label132;
    private Label label134;
    private Label label136;
    internal RadioButton rbnActivityDetection;
    internal RadioButton rbnIntrusionDetection;
    /// <summary>
    /// May have nothing selected; see the rule on combo boxes above.
    /// </summary>
    internal ComboBox cmbDetectionSensitivity;
    /// <summary>
    /// Four options in one set. If they share a parent, exactly one can be checked at a time,
    /// unlike the relay check boxes at the end of the class.
    /// </summary>
    internal RadioButton rbnDetectionRelayNone;
    internal RadioButton rbnDetectionRelay12;
    internal RadioButton rbnDetectionRelay2;
    internal RadioButton rbnDetectionRelay1;
    internal RadioButton rbnRejectionLow;
    internal RadioButton rbnRejectionMed;
    internal RadioButton rbnRejectionHigh;
    private GroupBox groupBox32;
    private Label label129;
    internal RadioButton rbnDetectionOn;
    internal RadioButton rbnDetectionOff;
    private TabControl tabControl3;
    private TabPage tabCameraDisable;
    private TabPage tabCovertCam;
    private TabPage tabCamConfiguration;
    private GroupBox groupBox18;
    internal Label label40;
    internal Panel panel75;
    /// <summary>
    /// The Disable partners for cameras 2 to 16 are declared much further down. As with the alarm
    /// inputs, only the parent container ties a pair together, not where the fields sit in this
    /// list.
    /// </summary>
    internal RadioButton rbnCamera1Disable;
    internal RadioButton rbnCamera1Enable;
    private Label label41;
    internal Panel panel76;
    internal RadioButton rbnCamera4Enable;
    private Label label42;
    internal Panel panel77;
    internal RadioButton rbnCamera5Enable;
    private Label label137;
    internal Panel panel78;
    internal RadioButton rbnCamera6Enable;
    private Label label138;
    internal Panel panel79;
    internal RadioButton rbnCamera16Enable;
    private Label label139;
    internal Panel panel80;
    internal RadioButton rbnCamera15Enable;
    private Label label140;
    internal Panel panel81;
    internal RadioButton rbnCamera14Enable;
    private Label label141;
    internal Panel panel82;
    internal RadioButton rbnCamera13Enable;
    private Label label142;
    internal Panel panel83;
    internal RadioButton rbnCamera12Enable;
    private Label label143;
    internal Panel panel84;
    internal RadioButton rbnCamera11Enable;
    private Label label144;
    internal Panel panel85;
    internal RadioButton rbnCamera10Enable;
    private Label label145;
    internal Panel panel86;
    internal RadioButton rbnCamera9Enable;
    private Label label146;
    internal Panel panel87;
    internal RadioButton rbnCamera7Enable;
    private Label label147;
    internal Panel panel88;
    internal RadioButton rbnCamera8Enable;
    private Label label148;
    internal Panel panel89;
    internal RadioButton rbnCamera3Enable;
    private Label label149;
    private GroupBox groupBox33;
    internal Label label150;
    internal Panel panel91;
    private Label label151;
    internal Panel panel92;
    private Label label152;
    internal Panel panel93;
    private Label label153;
    internal Panel panel94;
    private Label label154;
    internal Panel panel95;
    private Label label155;
    internal Panel panel96;
    private Label label156;
    internal Panel panel97;
    private Label label157;
    internal Panel panel98;
    private Label label158;
    internal Panel panel99;
    private Label label159;
    internal Panel panel100;
    private Label label160;
    internal Panel panel101;
    private Label label161;
    internal Panel panel102;
    private Label label162;
    internal Panel panel103;
    private Label label163;
    internal Panel panel104;
    private Label label164;
    internal Panel panel105;
    private Label label165;
    /// <summary>
    /// Yes and no per camera for cameras 1 to 16 make 32 radio buttons, declared out of numeric
    /// order like the detection pairs.
    /// </summary>
    internal RadioButton rbnCovertCam2Yes;
    internal RadioButton rbnCovertCam1No;
    internal RadioButton rbnCovertCam1Yes;
    internal RadioButton rbnCovertCam4No;
    internal RadioButton rbnCovertCam4Yes;
    internal RadioButton rbnCovertCam5No;
    internal RadioButton rbnCovertCam5Yes;
    internal RadioButton rbnCovertCam6No;
    internal RadioButton rbnCovertCam6Yes;
    internal RadioButton rbnCovertCam16No;
    internal RadioButton rbnCovertCam16Yes;
    internal RadioButton rbnCovertCam15No;
    internal RadioButton rbnCovertCam15Yes;
    internal RadioButton rbnCovertCam14No;
    internal RadioButton rbnCovertCam14Yes;
    internal RadioButton rbnCovertCam13No;
    internal RadioButton rbnCovertCam13Yes;
    internal RadioButton rbnCovertCam12No;
    internal RadioButton rbnCovertCam12Yes;
    internal RadioButton rbnCovertCam11No;
    internal RadioButton rbnCovertCam11Yes;
    internal RadioButton rbnCovertCam10No;
    internal RadioButton rbnCovertCam10Yes;
    internal RadioButton rbnCovertCam9No;
    internal RadioButton rbnCovertCam9Yes;
    internal RadioButton rbnCovertCam7No;
    internal RadioButton rbnCovertCam7Yes;
    internal RadioButton rbnCovertCam8No;
    internal RadioButton rbnCovertCam8Yes;
    internal RadioButton rbnCovertCam3No;
    internal RadioButton rbnCovertCam3Yes;
    internal RadioButton rbnCovertCam2No;
    private GroupBox groupBox34;
    private GroupBox groupBox35;
    private Label label169;
    /// <summary>
    /// Private, so only this class can attach handlers to the button or change it.
    /// </summary>
    private Button btnOK;
    private TabPage tabPage3;
    private TabPage tabPage4;
    private TabPage tabPage7;
    private GroupBox groupBox39;
    internal Panel panel110;
    private Label label183;
    internal Panel panel109;
    private Label label184;
    internal Panel panel111;
    private Label label185;
    internal Panel panel112;
    private Label label186;
    internal Panel panel113;
    private Label label187;
    internal Panel panel114;
    private Label label188;
    internal Panel panel115;
    private Label label189;
    internal Panel panel124;
    private Label label197;
    private GroupBox groupBox40;
    internal RadioButton rbnYYMMDD;
    internal RadioButton rbnDDMMYY;
    internal RadioButton rbnMMDDYY;
    /// <summary>
    /// Three quality buttons per camera for cameras 1 to 16: 16 × 3 = 48 radio buttons. Standard,
    /// medium and high for one camera form one group, so all three must share a parent.
    /// </summary>
    internal RadioButton rbnRecQualityCam11Medium;
    internal RadioButton rbnRecQualityCam11High;
    internal RadioButton rbnRecQualityCam9Medium;
    internal RadioButton rbnRecQualityCam9High;
    internal RadioButton rbnRecQualityCam7Medium;
    internal RadioButton rbnRecQualityCam7High;
    internal RadioButton rbnRecQualityCam5Medium;
    internal RadioButton rbnRecQualityCam5High;
    internal RadioButton rbnRecQualityCam3Medium;
    internal RadioButton rbnRecQualityCam3High;
    internal RadioButton rbnRecQualityCam1Medium;
    internal RadioButton rbnRecQualityCam1High;
    internal RadioButton rbnRecQualityCam13Medium;
    internal RadioButton rbnRecQualityCam13High;
    internal RadioButton rbnRecQualityCam16Medium;
    internal RadioButton rbnRecQualityCam16High;
    internal RadioButton rbnRecQualityCam11Standard;
    internal RadioButton rbnRecQualityCam9Standard;
    internal RadioButton rbnRecQualityCam7Standard;
    internal RadioButton rbnRecQualityCam5Standard;
    internal RadioButton rbnRecQualityCam3Standard;
    internal RadioButton rbnRecQualityCam1Standard;
    internal RadioButton rbnRecQualityCam13Standard;
    internal RadioButton rbnRecQualityCam16Standard;
    /// <summary>
    /// A TextBox accepts any characters, so the port arrives as a string and needs parsing before
    /// it can be used as a number. A TCP port only fits 0 to 65535, so "70000" parses as an int but
    /// is still out of range.
    /// </summary>
    internal TextBox txtPort;
    internal TextBox txtBackupHost;
    internal TextBox txtPrimaryHost;
    private Label rbnVLNotifyEnable;
    internal RadioButton rbnTCPIPNotification;
    internal RadioButton rbnEmailNotification;
    internal RadioButton rbnCamera4Disable;
    internal RadioButton rbnCamera5Disable;
    internal RadioButton rbnCamera6Disable;
    internal RadioButton rbnCamera16Disable;
    internal RadioButton rbnCamera15Disable;
    internal RadioButton rbnCamera14Disable;
    internal RadioButton rbnCamera13Disable;
    internal RadioButton rbnCamera12Disable;
    internal RadioButton rbnCamera11Disable;
    internal RadioButton rbnCamera10Disable;
    internal RadioButton rbnCamera9Disable;
    internal RadioButton rbnCamera7Disable;
    internal RadioButton rbnCamera8Disable;
    internal RadioButton rbnCamera3Disable;
    internal RadioButton rbnCamera2Disable;
    private Label label3;
    internal RadioButton rbnKeyboardUnlock;
    private GroupBox LanguageSettings;
    private Label label105;
    internal RadioButton rbnGerman;
    internal RadioButton rbnFrench;
    internal RadioButton rbnEnglish;
    internal GroupBox FrontPanelSettings;
    internal RadioButton rbnCamera2Enable;
    private TabPage tabCameraTitles;
    private GroupBox groupBox14;
    internal RadioButton rbnKeyboardLock;
    /// <summary>
    /// Sixteen title boxes, one per camera 1 to 16, declared out of numeric order; 15 and 16 appear
    /// further down. A TextBox has no length limit unless MaxLength is set.
    /// </summary>
    internal TextBox txtCam8Title;
    internal TextBox txtCam7Title;
    internal TextBox txtCam6Title;
    internal TextBox txtCam5Title;
    internal TextBox txtCam4Title;
    internal TextBox txtCam3Title;
    internal TextBox txtCam2Title;
    internal TextBox txtCam1Title;
    internal TextBox txtCam14Title;
    internal TextBox txtCam13Title;
    internal TextBox txtCam12Title;
    internal TextBox txtCam11Title;
    internal TextBox txtCam10Title;
    internal TextBox txtCam9Title;
    internal Label label107;
    internal Label label108;
    internal Label label109;
    internal Label label110;
    internal Label label111;
    internal Label label177;
    internal Label label178;
    internal Label label179;
    internal Label label180;
    internal Label label181;
    internal Label label182;
    internal Label label190;
    internal Label label191;
    internal Label label192;
    internal Label label193;
    internal Label label194;
    internal TextBox txtCam16Title;
    internal TextBox txtCam15Title;
    internal RadioButton rbnAlarm16Disable;
    internal RadioButton rbnAlarm15Disable;
    internal RadioButton rbnAlarm14Disable;
    internal RadioButton rbnAlarm13Disable;
    internal Panel panel120;
    internal RadioButton rbnRecQualityCam2Standard;
    internal RadioButton rbnRecQualityCam2Medium;
    internal RadioButton rbnRecQualityCam2High;
    private Label label223;
    internal Panel panel32;
    internal RadioButton rbnRecQualityCam4Standard;
    internal RadioButton rbnRecQualityCam4Medium;
    internal RadioButton rbnRecQualityCam4High;
    private Label label215;
    internal Panel panel90;
    internal RadioButton rbnRecQualityCam6Standard;
    internal RadioButton rbnRecQualityCam6Medium;
    internal RadioButton rbnRecQualityCam6High;
    private Label label217;
    internal Panel panel108;
    internal RadioButton rbnRecQualityCam8Standard;
    internal RadioButton rbnRecQualityCam8Medium;
    internal RadioButton rbnRecQualityCam8High;
    private Label label218;
    internal Panel panel116;
    internal RadioButton rbnRecQualityCam10Standard;
    internal RadioButton rbnRecQualityCam10Medium;
    internal RadioButton rbnRecQualityCam10High;
    private Label label219;
    internal Panel panel117;
    internal RadioButton rbnRecQualityCam12Standard;
    internal RadioButton rbnRecQualityCam12Medium;
    internal RadioButton rbnRecQualityCam12High;
    private Label label220;
    internal Panel panel118;
    internal RadioButton rbnRecQualityCam14Standard;
    internal RadioButton rbnRecQualityCam14Medium;
    internal RadioButton rbnRecQualityCam14High;
    private Label label221;
    internal Panel panel119;
    internal RadioButton rbnRecQualityCam15Standard;
    internal RadioButton rbnRecQualityCam15Medium;
    internal RadioButton rbnRecQualityCam15High;
    private Label label222;
    internal RadioButton rbnTCPVidLossEnable;
    private Label label128;
    private TabPage tabCommunication;
    private TabPage tabArchive;
    private Label label168;
    private Label label224;
    /// <summary>
    /// Baud rate lists for the two ports are separate controls, so each port can be given a
    /// different rate.
    /// </summary>
    internal ComboBox cmbPort2Baud;
    internal ComboBox cmbPort1Baud;
    private Label label176;
    private Label label225;
    internal RadioButton rbnBackgroundArchiveOn;
    internal RadioButton rbnBackgroundArchiveOff;
    internal RadioButton rbnQuickwaveOn;
    internal RadioButton rbnQuickwaveOff;
    private Label label135;
    internal ComboBox cmbCamSignal;
    private TabPage tabMacro;
    internal ComboBox cmbMacroEvent;
    private Label label227;
    private Label label228;
    private Label label229;
    private Label label230;
    private Label label231;
    internal ComboBox cmbMacroDay;
    private Panel panel121;
    /// <summary>
    /// TCP notification pairs. The enable and disable buttons for each event must share a parent to
    /// exclude each other.
    /// </summary>
    internal RadioButton rbnTCPArchiveNotifyDisable;
    internal RadioButton rbnTCPArchiveNotifyEnable;
    internal RadioButton rbnTCPRecNotifyDisable;
    internal RadioButton rbnTCPRecNotifyEnable;
    internal RadioButton rbnTCPALMNotifyDisable;
    internal RadioButton rbnTCPALMNotifyEnable;
    internal RadioButton rbnTCPVLNotifyDisable;
    internal RadioButton rbnTCPConNotifyEnable;
    internal RadioButton rbnTCPPowerupNotifyDisable;
    internal RadioButton rbnTCPPowerupNotifyEnable;
    internal RadioButton rbnTCPMnuAccessNotifyDisable;
    internal RadioButton rbnTCPMnuAccessNotifyEnable;
    internal RadioButton rbnTCPConNotifyDisable;
    internal RadioButton rbnAlmDisable;
    private TabControl tabControl4;
    private GroupBox groupBox15;
    private Label label238;
    private Label label237;
    private Label label235;
    private Label label246;
    internal ComboBox cmbEventCamera;
    private Label label248;
    private Label label249;
    internal ComboBox cmbAssociated1;
    internal ComboBox cmbAssociated2;
    internal ComboBox cmbAssociated3;
    private Label label232;
    private Label label233;
    private Label label234;
    private GroupBox groupBox16;
    private TabPage tabPage5;
    internal Label label37;
    internal Label label38;
    internal Label label39;
    internal Label label214;
    internal Label label239;
    internal Label label240;
    internal Panel panel128;
    internal Panel panel125;
    internal ComboBox cmbActionAlarm;
    internal RadioButton rbnFreezeYes;
    internal RadioButton rbnFreezeNo;
    internal ComboBox cmbActionCam3;
    internal ComboBox cmbActionCam2;
    internal ComboBox cmbActionCam1;
    internal ComboBox cmbActionCam4;
    internal ComboBox cmbActionPreset2;
    internal ComboBox cmbActionPreset1;
    internal ComboBox cmbActionPreset3;
    internal ComboBox cmbActionPreset4;
    internal RadioButton rbnActionRelay1;
    internal RadioButton rbnActionRelayNone;
    internal RadioButton rbnActionRelay12;
    internal RadioButton rbnActionRelay2;
    /// <summary>
    /// Two choices that only exclude each other while they share a parent.
    /// </summary>
    internal RadioButton rbnIntrusionAnd;
    internal RadioButton rbnIntrusionOr;
    private GroupBox AlarmAction;
    internal RadioButton rbnNoOverWrite;
    internal RadioButton rbnWriteOnce;
    internal RadioButton rbnRecLockOn;
    internal RadioButton rbnContinuousRecord;
    internal RadioButton rbnReclockOff;
    internal ComboBox cmbAutoDelete;
    internal ComboBox cmbVidLossCamera;
    internal ComboBox cmbDetectionCamera;
    private Label label133;
    private Label label243;
    internal RadioButton rbnEventlinkTrue;
    internal RadioButton rbnEventlinkFalse;
    internal ComboBox cmbAlarmLink;
    private Panel panel126;
    private Panel panel127;
    private Panel panel129;
    internal Label label195;
    internal Label label196;
    internal Label label198;
    internal Label label199;
    private Label label200;
    private Panel panel34;
    internal ComboBox cmbSensorSize;
    internal ComboBox cmbAlmRecordrate;
    internal ComboBox cmbPreeventDuration;
    internal ComboBox cmbPostEventDuration;
    /// <summary>
    /// One combo box per alarm input, 1 to 16, declared out of numeric order. As with every combo
    /// box here, each may report SelectedIndex -1.
    /// </summary>
    internal ComboBox cmbAlarm1;
    internal ComboBox cmbAlarm2;
    internal ComboBox cmbAlarm3;
    internal ComboBox cmbAlarm4;
    internal ComboBox cmbAlarm5;
    internal ComboBox cmbAlarm6;
    internal ComboBox cmbAlarm7;
    internal ComboBox cmbAlarm8;
    internal ComboBox cmbAlarm15;
    internal ComboBox cmbAlarm13;
    internal ComboBox cmbAlarm14;
    internal ComboBox cmbAlarm16;
    internal ComboBox cmbAlarm11;
    internal ComboBox cmbAlarm9;
    internal ComboBox cmbAlarm10;
    internal ComboBox cmbAlarm12;
    internal ComboBox cmbSignalGain;
    /// <summary>
    /// Three sets of per-camera combo boxes, 16 in each set: 3 × 16 = 48 boxes. The camera number
    /// in each name ties a box to its camera, and any of them can have nothing selected.
    /// </summary>
    internal ComboBox cmbCmaera1TLRR;
    internal ComboBox cmbCmaera2TLRR;
    internal ComboBox cmbCmaera3TLRR;
    internal ComboBox cmbCmaera4TLRR;
    internal ComboBox cmbCmaera5TLRR;
    internal ComboBox cmbCmaera6TLRR;
    internal ComboBox cmbCmaera7TLRR;
    internal ComboBox cmbCmaera8TLRR;
    internal ComboBox cmbCmaera9TLRR;
    internal ComboBox cmbCmaera10TLRR;
    internal ComboBox cmbCmaera11TLRR;
    internal ComboBox cmbCmaera12TLRR;
    internal ComboBox cmbCmaera13TLRR;
    internal ComboBox cmbCmaera14TLRR;
    internal ComboBox cmbCmaera15TLRR;
    internal ComboBox cmbCmaera16TLRR;
    internal ComboBox cmbCamera7ERR;
    internal ComboBox cmbCamera6ERR;
    internal ComboBox cmbCamera5ERR;
    internal ComboBox cmbCamera4ERR;
    internal ComboBox cmbCamera3ERR;
    internal ComboBox cmbCamera2ERR;
    internal ComboBox cmbCamera1ERR;
    internal ComboBox cmbCamera16ERR;
    internal ComboBox cmbCamera15ERR;
    internal ComboBox cmbCamera14ERR;
    internal ComboBox cmbCamera13ERR;
    internal ComboBox cmbCamera12ERR;
    internal ComboBox cmbCamera11ERR;
    internal ComboBox cmbCamera10ERR;
    internal ComboBox cmbCamera9ERR;
    internal ComboBox cmbCamera8ERR;
    internal ComboBox cmbCamera16ARR;
    internal ComboBox cmbCamera15ARR;
    internal ComboBox cmbCamera14ARR;
    internal ComboBox cmbCamera13ARR;
    internal ComboBox cmbCamera12ARR;
    internal ComboBox cmbCamera11ARR;
    internal ComboBox cmbCamera10ARR;
    internal ComboBox cmbCamera9ARR;
    internal ComboBox cmbCamera8ARR;
    internal ComboBox cmbCamera7ARR;
    internal ComboBox cmbCamera6ARR;
    internal ComboBox cmbCamera5ARR;
    internal ComboBox cmbCamera4ARR;
    internal ComboBox cmbCamera3ARR;
    internal ComboBox cmbCamera2ARR;
    internal ComboBox cmbCamera1ARR;
    internal Label label201;
    internal Label label202;
    internal Label label203;
    internal Label label204;
    internal Label label205;
    internal Label label206;
    internal Label label207;
    internal Label label208;
    internal Label label209;
    internal Label label210;
    internal Label label211;
    internal Label label212;
    internal Label label213;
    internal Label label216;
    internal Label label236;
    /// <summary>
    /// Hour, minute and macro are separate combo boxes. Any one of them may have nothing selected
    /// while the others do, so they have to be checked one by one.
    /// </summary>
    internal ComboBox cmbEventStartHour;
    internal ComboBox cmbEventStartMin;
    internal ComboBox cmbEventMacro;
    internal ComboBox cmbTCPMinutes;
    private Label label244;
    /// <summary>
    /// Same rule as the notification port: free text that has to be parsed and kept within 0 to
    /// 65535.
    /// </summary>
    internal TextBox txtSMTPPort;
    private TabPage tabFactorySettings;
    private TabPage tabFrontPanel;
    private GroupBox groupBox17;
    private Label label87;
    internal ComboBox cmbMultiDwell;
    internal ComboBox cmbDwellTime;
    private Label label1;
    internal ComboBox cmbCameraType;
    /// <summary>
    /// ErrorProvider shows an icon beside a control once SetError has given that control a message.
    /// The icon stays until the error for that control is set again.
    /// </summary>
    private ErrorProvider erpDeviceError;
    /// <summary>
    /// The monitor A and B boxes for camera setup, and the pair for time and date, are independent
    /// in the same way. Each pair allows four combinations, including neither.
    /// </summary>
    internal CheckBox chkCameraSetupMonB;
    internal CheckBox chkCameraSetupMonA;
    internal CheckBox chkTimeDateMonB;
    internal CheckBox chkTimeDateMonA;
    /// <summary>
    /// Check boxes do not clear each other. The two relays give four independent combinations:
    /// neither, either one alone, or both.
    /// </summary>
    internal CheckBox chkAlarmRelay2;
    internal CheckBox chkAlarmRelay1;
    /// <summary>
    /// Components added to this container are disposed when the container is disposed, so a
    /// component created with it needs no separate Dispose call.
    /// </summary>
    private System.ComponentModel.IContainer components;
  }
}
