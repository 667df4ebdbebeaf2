/*
 * Copies the multiscreen and full-screen dwell values from the configuration XML into their combo
 * boxes on the shared control.
 */
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public class SequencingConfig
	{
		private WRConfigControl _configControl;

		public SequencingConfig(WRConfigControl configControl)
		{
			this._configControl=configControl;

		}

		#region "GetSequencingData"
		internal void GetSequencingData()
		{
			XmlNode MultiDwell=this._configControl.GetNode("//ParamElement[@name='MultiscreenDwell']");

			// A value of "0" is skipped, so the combo box keeps whatever text it already shows; a
			// value of "5" becomes cmbMultiDwell's text.
			if(MultiDwell.Attributes.GetNamedItem("value").Value!="0")
			{
				_configControl.cmbMultiDwell.Text=MultiDwell.Attributes.GetNamedItem("value").Value;
			}

			XmlNode SingleDwell=this._configControl.GetNode("//ParamElement[@name='FullScreenDwell']");
			if(SingleDwell.Attributes.GetNamedItem("value").Value!="0")
			{
				_configControl.cmbDwellTime.Text=SingleDwell.Attributes.GetNamedItem("value").Value;
			}
		}

		#endregion

	}
}
