/*
 * Fills the camera part of a configuration form from XML held by a WRConfigControl.
 * GetCameraConfig is the entry point and runs five steps in turn: camera titles, title display per
 * monitor, camera enable, covert camera, and the signal selector. Each step builds an XPath string
 * naming a GroupElement and one of its ParamElement children, and hands it to GetNode on the
 * shared control. It then reads the node's value attribute and writes it into a text box, check
 * box or radio button on that same control. Nothing is written back to XML; data moves only from
 * the document into the form.
 */
using System.Xml;
using System.Windows.Forms;

namespace BridaFen.SymSuite.Config.DVMRe
{
    public class CameraConfig
    {
        /// <summary>
        /// The single shared object: it answers every XPath lookup through GetNode and also owns
        /// every text box, check box, radio button and combo box this class writes to.
        /// </summary>
        WRConfigControl _configControl;

        /// <summary>
        /// Only keeps the reference. No lookup happens until GetCameraConfig is called, so the
        /// control's XML has to be ready by then, not at construction.
        /// </summary>
        public CameraConfig(WRConfigControl configControl)
        {
            _configControl = configControl;
        }

        /// <summary>
        /// Runs the five loaders in a fixed sequence. None of them reads a control that another one
        /// writes, so the sequence matters only on failure. If a lookup yields a null node or a
        /// node without a value attribute, the dereference throws, and every later step is skipped,
        /// leaving those controls as they were.
        /// </summary>
        internal void GetCameraConfig()
        {
            GetCameraTitles();
            GetTitlesDisplay();
            GetCameraEnable();
            GetCovertCamera();
            // Unlike the other four steps, this one makes no XML lookup.
            GetSignalGain();
        }

        /// <summary>
        /// Copies the sixteen title strings from the CameraTitlesSetup group into txtCam1Title
        /// through txtCam16Title, pairing TitleofCameraN with txtCamNTitle. The text is taken
        /// exactly as stored, with no trimming or length check.
        /// </summary>
        private void GetCameraTitles()
        {
            // One variable is reused for all sixteen lookups; each assignment replaces the
            // previous node before it is read.
            XmlNode node = null;

            // The leading // lets the GroupElement sit at any depth, but the ParamElement must be
            // its direct child. The attribute tests compare whole strings, so TitleofCamera1 does
            // not match TitleofCamera10.
            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera1']");
            // GetNamedItem finds the attribute by its exact, case-sensitive name, and Value is its
            // raw text. For example, a stored value of Lobby puts Lobby in the first title box.
            _configControl.txtCam1Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera2']");
            _configControl.txtCam2Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera3']");
            _configControl.txtCam3Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera4']");
            _configControl.txtCam4Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera5']");
            _configControl.txtCam5Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera6']");
            _configControl.txtCam6Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera7']");
            _configControl.txtCam7Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera8']");
            _configControl.txtCam8Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera9']");
            _configControl.txtCam9Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera10']");
            _configControl.txtCam10Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera11']");
            _configControl.txtCam11Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera12']");
            _configControl.txtCam12Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera13']");
            _configControl.txtCam13Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera14']");
            _configControl.txtCam14Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera15']");
            _configControl.txtCam15Title.Text = node.Attributes.GetNamedItem("value").Value;

            node = _configControl.GetNode("//GroupElement[@name='CameraTitlesSetup']/ParamElement[@name='TitleofCamera16']");
            // Camera 16 is the last title read. A further camera would need both another lookup
            // here and a matching txtCamNTitle control on WRConfigControl.
            _configControl.txtCam16Title.Text = node.Attributes.GetNamedItem("value").Value;
        }

        /// <summary>
        /// Sets the two title-display check boxes, one per monitor, from TitlesDisplayMonA and
        /// TitlesDisplayMonB in the CameraSetup group. Only the strings 0 and 1 are recognised; any
        /// other value, such as true or 2, matches neither branch and leaves the check box in
        /// whatever state it already had.
        /// </summary>
        private void GetTitlesDisplay()
        {
            XmlNode node = null;

            node = _configControl.GetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonA']");
            // Worked case: a value of 0 unchecks chkCameraSetupMonA and 1 checks it. The attribute
            // is fetched again in the else branch, so it is read twice whenever it is not 0.
            if (node.Attributes.GetNamedItem("value").Value == "0") _configControl.chkCameraSetupMonA.Checked = false;
            else if (node.Attributes.GetNamedItem("value").Value == "1") _configControl.chkCameraSetupMonA.Checked = true;

            // Same mapping for the second monitor, written to chkCameraSetupMonB.
            node = _configControl.GetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonB']");
            if (node.Attributes.GetNamedItem("value").Value == "0") _configControl.chkCameraSetupMonB.Checked = false;
            else if (node.Attributes.GetNamedItem("value").Value == "1") _configControl.chkCameraSetupMonB.Checked = true;
        }

        /// <summary>
        /// Maps Camera1 to Camera16 in the CameraEnable group onto pairs of radio buttons. A value
        /// of 1 sets rbnCameraNEnable, 0 sets rbnCameraNDisable, and anything else sets neither.
        /// Only the matching button is set to true here; this code does not touch the other button
        /// of the pair, so clearing it depends on how the pair is grouped on the form.
        /// </summary>
        private void GetCameraEnable()
        {
            XmlNode node = null;

            // The parameter names Camera1 to Camera16 recur in the CovertCamera group and in the
            // motion-detection lookups, so the group name in the path is what keeps these lookups
            // apart. A block copied into another method needs that group name changed too.
            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera1']");
            // Worked case for camera 1: a stored value of 1 checks rbnCamera1Enable. A value of 0
            // fails this test, is read again below and checks rbnCamera1Disable.
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera1Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                // Only a value of exactly 0 reaches here. The value 1 was handled above, and a
                // value such as 2, or 0 with surrounding spaces, skips both branches.
                _configControl.rbnCamera1Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera2']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera2Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera2Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera3']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera3Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera3Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera4']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera4Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera4Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera5']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera5Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera5Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera6']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera6Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera6Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera7']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera7Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera7Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera8']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera8Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera8Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera9']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera9Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera9Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera10']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera10Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera10Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera11']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera11Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera11Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera12']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera12Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera12Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera13']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera13Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera13Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera14']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera14Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera14Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera15']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera15Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera15Disable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CameraEnable']/ParamElement[@name='Camera16']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCamera16Enable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCamera16Disable.Checked = true;
            }
        }

        /// <summary>
        /// Reads Camera1 to Camera16 from the CovertCamera group with the same rule as
        /// GetCameraEnable: 1 checks rbnCovertCamNYes, 0 checks rbnCovertCamNNo, and any other
        /// value leaves both buttons untouched. This step runs after the enable step but does not
        /// use its result; nothing here links the two settings, so the form can show a camera as
        /// covert while disabled.
        /// </summary>
        private void GetCovertCamera()
        {
            XmlNode node = null;

            // Same Camera1 parameter name as in CameraEnable; only the CovertCamera group name
            // sends this lookup to a different node.
            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera1']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam1Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam1No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera2']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam2Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam2No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera3']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam3Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam3No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera4']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam4Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam4No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera5']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam5Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam5No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera6']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam6Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam6No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera7']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam7Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam7No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera8']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam8Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam8No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera9']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam9Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam9No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera10']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam10Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam10No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera11']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam11Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam11No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera12']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam12Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam12No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera13']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam13Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam13No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera14']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam14Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam14No.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera15']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam15Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam15No.Checked = true;
            }

            // Camera16 closes the list. The sixteen entries are written out block by block with no
            // loop, so the number of blocks fixes the camera count.
            node = _configControl.GetNode("//GroupElement[@name='CovertCamera']/ParamElement[@name='Camera16']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCovertCam16Yes.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCovertCam16No.Checked = true;
            }
        }

        /// <summary>
        /// Makes no XML lookup. It only sets the camera selector's text to Camera1, so the selector
        /// starts on the first camera each time GetCameraConfig runs, whatever the document holds.
        /// </summary>
        private void GetSignalGain()
        {
            _configControl.cmbCamSignal.Text = "Camera1";
        }
    }
}
