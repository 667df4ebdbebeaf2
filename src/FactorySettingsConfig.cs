/*
 * Shows the stored language choice by checking the English, French or German radio button on the
 * shared control.
 */
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	/// <summary>
	/// Summary description for FactorySettingsConfig.
	/// </summary>
	public class FactorySettingsConfig
	{
		private WRConfigControl _configControl;

		public FactorySettingsConfig(WRConfigControl configControl)
		{
			this._configControl=configControl;
		}

		#region "GetFactorysettingsConfigData"

		/// <summary>
		/// Maps the ChangeLanguage value "0", "1" or "2" to English, French or German in that
		/// order, so "1" checks rbnFrench; any other value leaves all three buttons untouched.
		/// </summary>
		internal void GetFactorySettings()
		{
			XmlNode ChangeLanguage=this._configControl.GetNode("//ParamElement[@name='ChangeLanguage']");

			if(ChangeLanguage.Attributes.GetNamedItem("value").Value=="0")
			{
				this._configControl.rbnEnglish.Checked=true;
			}
			else if(ChangeLanguage.Attributes.GetNamedItem("value").Value=="1")
			{
				this._configControl.rbnFrench.Checked=true;
			}
			else if(ChangeLanguage.Attributes.GetNamedItem("value").Value=="2")
			{
				this._configControl.rbnGerman.Checked=true;
			}
		}
		#endregion

	}
}
