/*
 * Reads recording settings from the configuration XML held by a WRConfigControl and writes them
 * into that control's record-page widgets. GetRecordConfig runs five loaders in turn. Each loader
 * finds nodes through the control's GetNode with an XPath of the form
 * //GroupElement[@name=group]/ParamElement[@name=param] and reads the node's value attribute. A
 * stored code is shown either by checking the one radio button that matches it or as combo box
 * text, translated through GetRecordRate or GetAlmRecRate. Per-camera settings cover sixteen
 * cameras, named Camera1 to Camera16, and nothing in the class writes back to the XML.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace BridaFen.SymSuite.Config.DVMRe
{
    public class RecordConfig
    {
        /// <summary>
        /// The single dependency: it supplies both the XML lookups (GetNode, GetCameraNumber) and
        /// every widget being filled, so each loader dereferences it and it must be set before any
        /// loader runs.
        /// </summary>
        private WRConfigControl _configControl;

        /// <summary>
        /// Stores the control as given, with no null check; a null only fails later, on the first
        /// loader call.
        /// </summary>
        public RecordConfig(WRConfigControl configControl)
        {
            _configControl = configControl;
        }

        #region GetRecordConfig
     
        /// <summary>
        /// The loaders touch separate nodes and widgets, so their order does not change the result.
        /// If one throws, for example on a node with no value attribute, the loaders after it never
        /// run and their widgets keep their previous state.
        /// </summary>
        internal void GetRecordConfig()
        {
            GetEventSettings();
            GetRecordQuality();
            GetTimelapseRecordRate();
            GetActivityRecordRate();
            GetEventRecordRate();
        }

        internal void GetEventSettings()
        {
            // Sets the event camera selector to Camera1 on every load, whatever the XML holds.
            _configControl.cmbEventCamera.Text = "Camera1";
            #region RecordMode
            // Codes 0, 1 and 2 each check one of three radio buttons. Any other code checks none,
            // so the buttons keep whatever state they already had.
            XmlNode RecordMode = _configControl.GetNode("//GroupElement[@name='Record']/ParamElement[@name='RecordMode']");
            if (RecordMode.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnNoOverWrite.Checked = true;
            }
            else if (RecordMode.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnWriteOnce.Checked = true;
            }
            else if (RecordMode.Attributes.GetNamedItem("value").Value == "2")
            {
                _configControl.rbnContinuousRecord.Checked = true;
            }
            #endregion

            #region RecordLock
            // Same pattern with two codes: 0 checks the lock-off button and 1 the lock-on button;
            // other values change neither.
            XmlNode RecordLock = _configControl.GetNode("//GroupElement[@name='Record']/ParamElement[@name='RecordLock']");
            if (RecordLock.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnRecLockOff.Checked = true;
            }
            else if (RecordLock.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnRecLockOn.Checked = true;
            }
            #endregion

            #region AutoDelete
            XmlNode AutoDelete = _configControl.GetNode("//GroupElement[@name='Record']/ParamElement[@name='AutoDeleteMode']");
            // The stored value is copied verbatim with no translation, so it is displayed exactly
            // as the XML spells it.
            _configControl.cmbAutoDelete.Text = AutoDelete.Attributes.GetNamedItem("value").Value;
            #endregion

            #region AlarmRecordRate
            XmlNode AlmRecordRate = _configControl.GetNode("//GroupElement[@name='Record']/ParamElement[@name='AlarmRecordRate']");
            // The alarm rate code is translated before display; for example a stored "2" appears
            // as "20".
            _configControl.cmbAlmRecordrate.Text = GetAlmRecRate(AlmRecordRate.Attributes.GetNamedItem("value").Value);
            #endregion

            #region EventAssociatedCamera
            // The three associated-camera groups differ only in the group name, and each reads a
            // param named Camera1. Each value passes through the control's GetCameraNumber before
            // it reaches its combo box.
            XmlNode Associated1 = _configControl.GetNode("//GroupElement[@name='EventAssociatedCamera1']/ParamElement[@name='Camera1']");
            _configControl.cmbAssociated1.Text = _configControl.GetCameraNumber(Associated1.Attributes.GetNamedItem("value").Value);
            XmlNode Associated2 = _configControl.GetNode("//GroupElement[@name='EventAssociatedCamera2']/ParamElement[@name='Camera1']");
            _configControl.cmbAssociated2.Text = _configControl.GetCameraNumber(Associated2.Attributes.GetNamedItem("value").Value);
            XmlNode Associated3 = _configControl.GetNode("//GroupElement[@name='EventAssociatedCamera3']/ParamElement[@name='Camera1']");
            _configControl.cmbAssociated3.Text = _configControl.GetCameraNumber(Associated3.Attributes.GetNamedItem("value").Value);
            #endregion
        }

        internal void GetRecordQuality()
        {
            #region CameraRecordQuality 
            // Three parallel arrays: index i holds the high, medium and standard buttons for
            // camera i+1.
            RadioButton[] highQuality = {
                _configControl.rbnRecQualityCam1High, _configControl.rbnRecQualityCam2High,
                _configControl.rbnRecQualityCam3High, _configControl.rbnRecQualityCam4High,
                _configControl.rbnRecQualityCam5High, _configControl.rbnRecQualityCam6High,
                _configControl.rbnRecQualityCam7High, _configControl.rbnRecQualityCam8High,
                _configControl.rbnRecQualityCam9High, _configControl.rbnRecQualityCam10High,
                _configControl.rbnRecQualityCam11High, _configControl.rbnRecQualityCam12High,
                _configControl.rbnRecQualityCam13High, _configControl.rbnRecQualityCam14High,
                _configControl.rbnRecQualityCam15High, _configControl.rbnRecQualityCam16High };
            RadioButton[] mediumQuality = {
                _configControl.rbnRecQualityCam1Medium, _configControl.rbnRecQualityCam2Medium,
                _configControl.rbnRecQualityCam3Medium, _configControl.rbnRecQualityCam4Medium,
                _configControl.rbnRecQualityCam5Medium, _configControl.rbnRecQualityCam6Medium,
                _configControl.rbnRecQualityCam7Medium, _configControl.rbnRecQualityCam8Medium,
                _configControl.rbnRecQualityCam9Medium, _configControl.rbnRecQualityCam10Medium,
                _configControl.rbnRecQualityCam11Medium, _configControl.rbnRecQualityCam12Medium,
                _configControl.rbnRecQualityCam13Medium, _configControl.rbnRecQualityCam14Medium,
                _configControl.rbnRecQualityCam15Medium, _configControl.rbnRecQualityCam16Medium };
            RadioButton[] standardQuality = {
                _configControl.rbnRecQualityCam1Standard, _configControl.rbnRecQualityCam2Standard,
                _configControl.rbnRecQualityCam3Standard, _configControl.rbnRecQualityCam4Standard,
                _configControl.rbnRecQualityCam5Standard, _configControl.rbnRecQualityCam6Standard,
                _configControl.rbnRecQualityCam7Standard, _configControl.rbnRecQualityCam8Standard,
                _configControl.rbnRecQualityCam9Standard, _configControl.rbnRecQualityCam10Standard,
                _configControl.rbnRecQualityCam11Standard, _configControl.rbnRecQualityCam12Standard,
                _configControl.rbnRecQualityCam13Standard, _configControl.rbnRecQualityCam14Standard,
                _configControl.rbnRecQualityCam15Standard, _configControl.rbnRecQualityCam16Standard };
            // Camera numbers in the XML are 1-based while the arrays are 0-based, so index i reads
            // "Camera{i+1}".
            for (int i = 0; i < highQuality.Length; i++)
            {
                // The loop bound comes from highQuality.Length alone, so mediumQuality and
                // standardQuality must be at least as long, or indexing them throws.
                XmlNode RecordQuality = _configControl.GetNode("//GroupElement[@name='RecordQuality']/ParamElement[@name='Camera" + (i + 1) + "']");
                // Code 2 is high, 1 is medium and 0 is standard, the reverse of the order the
                // arrays are declared in. Any other code leaves that camera's buttons as they
                // were.
                if (RecordQuality.Attributes.GetNamedItem("value").Value == "2")
                {
                    highQuality[i].Checked = true;
                }
                else if (RecordQuality.Attributes.GetNamedItem("value").Value == "1")
                {
                    mediumQuality[i].Checked = true;
                }
                else if (RecordQuality.Attributes.GetNamedItem("value").Value == "0")
                {
                    standardQuality[i].Checked = true;
                }
            }
            #endregion
        }
        internal void GetTimelapseRecordRate()
        {
            // Typed as Control[] because only Text is set. The three rate loaders share one
            // pattern and differ only in the GroupElement name and the widget array.
            Control[] cmbTLRRCamera = {
                _configControl.cmbCamera1TLRR, _configControl.cmbCamera2TLRR,
                _configControl.cmbCamera3TLRR, _configControl.cmbCamera4TLRR,
                _configControl.cmbCamera5TLRR, _configControl.cmbCamera6TLRR,
                _configControl.cmbCamera7TLRR, _configControl.cmbCamera8TLRR,
                _configControl.cmbCamera9TLRR, _configControl.cmbCamera10TLRR,
                _configControl.cmbCamera11TLRR, _configControl.cmbCamera12TLRR,
                _configControl.cmbCamera13TLRR, _configControl.cmbCamera14TLRR,
                _configControl.cmbCamera15TLRR, _configControl.cmbCamera16TLRR };
            for (int i = 0; i < cmbTLRRCamera.Length; i++)
            {
                XmlNode Camera = _configControl.GetNode("//GroupElement[@name='TimelapseRecordRate']/ParamElement[@name='Camera"+(i+1)+"']");
                // Each camera's code is translated for display; for example a Camera3 value of "3"
                // shows as "7.5".
                cmbTLRRCamera[i].Text = GetRecordRate(Camera.Attributes.GetNamedItem("value").Value);
            }
        }

        internal void GetActivityRecordRate()
        {
            Control[] cmbARRCamera = {
                _configControl.cmbCamera1ARR, _configControl.cmbCamera2ARR,
                _configControl.cmbCamera3ARR, _configControl.cmbCamera4ARR,
                _configControl.cmbCamera5ARR, _configControl.cmbCamera6ARR,
                _configControl.cmbCamera7ARR, _configControl.cmbCamera8ARR,
                _configControl.cmbCamera9ARR, _configControl.cmbCamera10ARR,
                _configControl.cmbCamera11ARR, _configControl.cmbCamera12ARR,
                _configControl.cmbCamera13ARR, _configControl.cmbCamera14ARR,
                _configControl.cmbCamera15ARR, _configControl.cmbCamera16ARR };
            for (int i = 0; i < cmbARRCamera.Length; i++)
            {
                XmlNode Camera = _configControl.GetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera" + (i + 1) + "']");
                // Same translation table as the timelapse rates, so a given code shows the same
                // rate text in both groups.
                cmbARRCamera[i].Text = GetRecordRate(Camera.Attributes.GetNamedItem("value").Value); 
            }
        }

        internal void GetEventRecordRate()
        {
            Control[] cmbERRCamera = {
                _configControl.cmbCamera1ERR, _configControl.cmbCamera2ERR,
                _configControl.cmbCamera3ERR, _configControl.cmbCamera4ERR,
                _configControl.cmbCamera5ERR, _configControl.cmbCamera6ERR,
                _configControl.cmbCamera7ERR, _configControl.cmbCamera8ERR,
                _configControl.cmbCamera9ERR, _configControl.cmbCamera10ERR,
                _configControl.cmbCamera11ERR, _configControl.cmbCamera12ERR,
                _configControl.cmbCamera13ERR, _configControl.cmbCamera14ERR,
                _configControl.cmbCamera15ERR, _configControl.cmbCamera16ERR };
            for (int i = 0; i < cmbERRCamera.Length; i++)
            {
                XmlNode Camera = _configControl.GetNode("//GroupElement[@name='EventRecordRate']/ParamElement[@name='Camera" + (i + 1) + "']");
                // Same translation table again, applied to the event rate group.
                cmbERRCamera[i].Text = GetRecordRate(Camera.Attributes.GetNamedItem("value").Value); 
            }
        }

        /// <summary>
        /// Maps codes "0" to "20" to rate strings that fall steadily from "30" to "0.15". Matching
        /// is by exact string equality, so forms such as "03" or " 3" match nothing. Unmatched
        /// input is returned unchanged, so "21" displays as "21", and null comes back as null
        /// because every comparison is false.
        /// </summary>
        private string GetRecordRate(String Recordrate)
        {
            if (Recordrate == "0")
            {
                Recordrate = "30";
            }
            else if (Recordrate == "1")
            {
                Recordrate = "15";
            }
            else if (Recordrate == "2")
            {
                Recordrate = "10";
            }
            else if (Recordrate == "3")
            {
                Recordrate = "7.5";
            }
            else if (Recordrate == "4")
            {
                Recordrate = "6";
            }
            else if (Recordrate == "5")
            {
                Recordrate = "5";
            }
            else if (Recordrate == "6")
            {
                Recordrate = "3.7";
            }
            else if (Recordrate == "7")
            {
                Recordrate = "3";
            }
            else if (Recordrate == "8")
            {
                Recordrate = "2.5";
            }
            else if (Recordrate == "9")
            {
                Recordrate = "1.8";
            }
            else if (Recordrate == "10")
            {
                Recordrate = "1.5";
            }
            else if (Recordrate == "11")
            {
                Recordrate = "1.2";
            }
            else if (Recordrate == "12")
            {
                Recordrate = "0.93";
            }
            else if (Recordrate == "13")
            {
                Recordrate = "0.75";
            }
            else if (Recordrate == "14")
            {
                Recordrate = "0.62";
            }
            else if (Recordrate == "15")
            {
                Recordrate = "0.46";
            }
            else if (Recordrate == "16")
            {
                Recordrate = "0.37";
            }
            else if (Recordrate == "17")
            {
                Recordrate = "0.31";
            }
            else if (Recordrate == "18")
            {
                Recordrate = "0.23";
            }
            else if (Recordrate == "19")
            {
                Recordrate = "0.18";
            }
            else if (Recordrate == "20")
            {
                Recordrate = "0.15";
            }
            // The parameter is reused as the result, so one return serves both the translated and
            // the passthrough cases.
            return Recordrate;
        }

        /// <summary>
        /// Translates alarm rate codes "0" to "5" in the reverse direction from the code: "0" gives
        /// "60", "3" gives "15" and "5" gives "10". Because it is internal, code elsewhere in the
        /// assembly can call it too. As in GetRecordRate, a code outside the table is returned as
        /// received.
        /// </summary>
        internal string GetAlmRecRate(string AlmRecordRate)
        {
            if (AlmRecordRate == "5")
            {
                AlmRecordRate = "10";
            }
            else if (AlmRecordRate == "4")
            {
                AlmRecordRate = "12";
            }
            else if (AlmRecordRate == "3")
            {
                AlmRecordRate = "15";
            }
            else if (AlmRecordRate == "2")
            {
                AlmRecordRate = "20";
            }
            else if (AlmRecordRate == "1")
            {
                AlmRecordRate = "30";
            }
            else if (AlmRecordRate == "0")
            {
                AlmRecordRate = "60";
            }
            // Returning the possibly untouched argument means an unknown code reaches the combo
            // box as raw text rather than failing.
            return AlmRecordRate;
        }

        #endregion
    }
}
