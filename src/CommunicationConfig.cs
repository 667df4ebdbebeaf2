/*
 * Loads the two serial-port baud-rate settings from the XML configuration held by the owning
 * WRConfigControl into its two baud-rate combo boxes. Each setting is stored as a code from "0" to
 * "6". An if/else chain turns that code into a rate string from 1200 up to 57600. A code outside
 * that range leaves the combo box text as it was.
 */
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public class CommunicationConfig
	{
		#region Data Members

		/// <summary>
		/// The owning control supplies both the XML node lookup and the combo boxes written here;
		/// it is assigned only in the constructor.
		/// </summary>
		private WRConfigControl _configControl;

		#endregion

		#region Constructor
		public CommunicationConfig(WRConfigControl configControl)
		{
			this._configControl = configControl;
		}	

		#endregion

		#region Methods
		
		/// <summary>
		/// Neither the node nor its value attribute is checked before use, so both Port0BaudRate
		/// and Port1BaudRate must exist and carry a value attribute.
		/// </summary>
		internal void GetCommunicationConfig()
		{
			XmlNode comm0BaudRate = _configControl.GetNode("//GroupElement[@name='Communication']/ParamElement[@name='Port0BaudRate']");
			// Example: a value of "3" falls through to the fourth branch and sets the text to
			// "9600".
			if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.cmbPort1Baud.Text = "1200";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.cmbPort1Baud.Text = "2400";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.cmbPort1Baud.Text = "4800";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "3")
			{
				_configControl.cmbPort1Baud.Text = "9600";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "4")
			{
				_configControl.cmbPort1Baud.Text = "19200";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "5")
			{
				_configControl.cmbPort1Baud.Text = "38400";
			}
			else if (comm0BaudRate.Attributes.GetNamedItem("value").Value == "6")
			{
				_configControl.cmbPort1Baud.Text = "57600";
			}	
			// The Port1BaudRate setting feeds the second combo box, cmbPort2Baud, just as
			// Port0BaudRate fed cmbPort1Baud.
			XmlNode comm1BaudRate = _configControl.GetNode("//GroupElement[@name='Communication']/ParamElement[@name='Port1BaudRate']");
			if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.cmbPort2Baud.Text = "1200";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.cmbPort2Baud.Text = "2400";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.cmbPort2Baud.Text = "4800";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "3")
			{
				_configControl.cmbPort2Baud.Text = "9600";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "4")
			{
				_configControl.cmbPort2Baud.Text = "19200";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "5")
			{
				_configControl.cmbPort2Baud.Text = "38400";
			}
			else if (comm1BaudRate.Attributes.GetNamedItem("value").Value == "6")
			{
				_configControl.cmbPort2Baud.Text = "57600";
			}
		}

		#endregion
	}
}
