/*
 * Loads the archive settings from the configuration XML into the shared WRConfigControl, checking
 * the on or off radio button for background archive and for Quickwave from each node's value
 * attribute.
 */
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	/// <summary>
	/// Summary description for ArchiveConfig.
	/// </summary>
	public class ArchiveConfig
	{
		/// <summary>
		/// Owning control; supplies both the XML lookup and the radio buttons being set.
		/// </summary>
		private WRConfigControl _configControl;

		#region "Constructor"
		public ArchiveConfig(WRConfigControl configControl)
		{
			this._configControl=configControl;

		}
		#endregion

		#region "GetArchiveConfig"
		internal void GetArchiveConfig()
		{
			//BackgroundArchive
			XmlNode BackgroundArchive=this._configControl.GetNode("//GroupElement[@name='ArchiveSetup']/ParamElement[@name='BackgroundArchive']");

			// Only "1" and "0" are handled; any other value leaves both buttons as they were.
			if(BackgroundArchive.Attributes.GetNamedItem("value").Value=="1")
			{
				this._configControl.rbnBackgroundArchiveOn.Checked=true;
			}
			else if(BackgroundArchive.Attributes.GetNamedItem("value").Value=="0")
			{
				this._configControl.rbnBackgroundArchiveOff.Checked=true;
			}
			//Quickwave
			XmlNode Quickwave=this._configControl.GetNode("//GroupElement[@name='ArchiveSetup']/ParamElement[@name='Quickwave']");

			if(Quickwave.Attributes.GetNamedItem("value").Value=="1")
			{
				this._configControl.rbnQuickwaveOn.Checked=true;
			}
			else if(Quickwave.Attributes.GetNamedItem("value").Value=="0")
			{
				this._configControl.rbnQuickwaveOff.Checked=true;
			}



		}
		#endregion

	}
}
