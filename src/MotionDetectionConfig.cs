/*
 * Fills the motion-detection part of the configuration form from the XML held by a
 * WRConfigControl, in the same way CameraConfig fills the camera part. GetDetectionConfig first
 * sets the per-camera detection radio buttons from the DetectionEnable group. It then resets the
 * detection camera selector and sets the on/off indicator from the MotionDetection group. Every
 * lookup goes through GetNode on the shared control and reads the node's value attribute, where 1
 * and 0 each pick one radio button and other values pick none.
 */
using System.Xml;
using System.Windows.Forms;

namespace BridaFen.SymSuite.Config.DVMRe
{
    public class MotionDetectionConfig
    {
        /// <summary>
        /// Shared with the form: the source of every GetNode lookup and the owner of all the radio
        /// buttons and the combo box written here.
        /// </summary>
        WRConfigControl _configControl;

        /// <summary>
        /// Stores the reference only; XML is first read when GetDetectionConfig or one of its two
        /// steps is called.
        /// </summary>
        public MotionDetectionConfig(WRConfigControl configControl)
        {
            _configControl = configControl;
        }

        /// <summary>
        /// Runs the enable step before the parameter step. Both steps are also internal, so code in
        /// the same assembly can call either one alone; neither depends on the other's output.
        /// </summary>
        internal void GetDetectionConfig()
        {
            GetDetectionEnable();
            GetParameters();
        }

        /// <summary>
        /// Maps Camera1 to Camera16 in the DetectionEnable group onto rbnCamNDetectionEnable and
        /// rbnCamNDetectionDisable. A stored 1 checks the Enable button, 0 checks the Disable
        /// button, and any other text sets neither. This code sets only the matching button and
        /// never sets the opposite one.
        /// </summary>
        internal void GetDetectionEnable()
        {
            XmlNode node = null;

            // Worked case: with value 1 here, rbnCam1DetectionEnable is checked. With value 0, the
            // attribute is read a second time and rbnCam1DetectionDisable is checked. A missing
            // node or value attribute throws at this dereference, and the remaining cameras are
            // not read.
            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera1']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam1DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam1DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera2']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam2DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam2DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera3']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam3DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam3DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera4']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam4DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam4DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera5']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam5DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam5DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera6']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam6DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam6DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera7']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam7DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam7DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera8']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam8DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam8DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera9']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam9DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam9DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera10']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam10DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam10DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera11']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam11DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam11DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera12']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam12DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam12DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera13']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam13DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam13DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera14']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam14DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam14DetectionDisable.Checked = true;
            }

            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera15']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam15DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam15DetectionDisable.Checked = true;
            }

            // Camera16 is the last entry. The sixteen blocks are written out one by one, so the
            // number of blocks fixes the camera count.
            node = _configControl.GetNode("//GroupElement[@name='DetectionEnable']/ParamElement[@name='Camera16']");
            if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnCam16DetectionEnable.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                _configControl.rbnCam16DetectionDisable.Checked = true;
            }
        }

        /// <summary>
        /// Sets the detection camera selector and the on/off indicator. Unlike the enable method it
        /// tests 0 before 1, but the mapping works the same way: 0 selects rbnDetectionOff, 1
        /// selects rbnDetectionOn, and other values leave both as they were.
        /// </summary>
        internal void GetParameters()
        {
            XmlNode node = null;

            // Set before the lookup and without reading XML, so the selector shows Camera1 even if
            // the lookup below throws.
            _configControl.cmbDetectionCamera.Text = "Camera1";

            // IndicateDetection is read once for the whole group rather than once per camera, so
            // this single lookup covers it.
            node = _configControl.GetNode("//GroupElement[@name='MotionDetection']/ParamElement[@name='IndicateDetection']");
            if (node.Attributes.GetNamedItem("value").Value == "0")
            {
                // A stored 0 turns the indicator off; the On button is not set here.
                _configControl.rbnDetectionOff.Checked = true;
            }
            else if (node.Attributes.GetNamedItem("value").Value == "1")
            {
                _configControl.rbnDetectionOn.Checked = true;
            }
        }
    }
}
