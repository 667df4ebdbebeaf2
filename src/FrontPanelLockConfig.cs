/*
 * Reads the keyboard-lock flag from the XML configuration and checks the matching lock or unlock
 * radio button on the owning WRConfigControl.
 */
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public class FrontPanelLockConfig
	{
		#region Data Members

		private WRConfigControl _configControl;
		#endregion

		#region Constructor
		public FrontPanelLockConfig(WRConfigControl configControl)
		{
			this._configControl = configControl;
		}	
		#endregion

		#region Methods
		internal void GetFrontPanelSettings()
		{
			XmlNode keyboardLockNode = _configControl.GetNode("//ParamElement[@name='KeyboardLockStatus']");

			if (keyboardLockNode.Attributes.GetNamedItem("value").Value == "1")
				_configControl.rbnKeyboardLock.Checked = true;

			// Any value other than "1" or "0" checks neither button.
			if (keyboardLockNode.Attributes.GetNamedItem("value").Value == "0")
				_configControl.rbnKeyboardUnlock.Checked = true;
		}
		#endregion
	}
}
