/*
 * Reflects the Audio parameter from the configuration XML onto the control's audio on or off radio
 * buttons.
 */
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public class AudioConfig
	{
		private WRConfigControl _configControl;

		public AudioConfig(WRConfigControl configControl)
		{
			this._configControl=configControl;
		}

		#region "GetAudioConfigData"
		internal void GetAudioConfigData()
		{
			
			// The path matches an Audio parameter anywhere in the document rather than inside a
			// named group.
			XmlNode Audio=this._configControl.GetNode("//ParamElement[@name='Audio']");

			if(Audio.Attributes.GetNamedItem("value").Value=="1")
			{
				this._configControl.rbnAudioOn.Checked=true;
			}
			else if(Audio.Attributes.GetNamedItem("value").Value=="0")
			{
				this._configControl.rbnAudioOff.Checked=true;
			}
		}
		
		#endregion

	}
}
