/*
 * Copies the time and date settings from the XML configuration of the owning WRConfigControl onto
 * its controls. These cover display formats, per-monitor time/date display flags, the
 * daylight-saving region, the NTP update interval and server addresses, the master/slave role, and
 * the current clock. Most settings are small numeric codes matched by if/else chains, and an
 * unmatched code leaves the control untouched. The clock is rebuilt from six separate parameters,
 * each parsed to an integer with a default when empty, and combined into DateTime values for the
 * time and date pickers. Every node and value attribute is used unchecked, so each parameter must
 * be present.
 */
using System;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	public class TimeDateConfig
	{
		#region Data Members

		private WRConfigControl _configControl;
		#endregion
		#region Constructor
		public TimeDateConfig(WRConfigControl configControl)
		{
			this._configControl = configControl;
		}	
		
		#endregion
		#region Methods

		/// <summary>
		/// Steps run in a fixed order, so an exception in any lookup or conversion stops the method
		/// with earlier controls already set and later ones unchanged.
		/// </summary>
		internal void GetTimeDate()
		{
			XmlNode timeFormatNode = _configControl.GetNode("//ParamElement[@name='TimeFormat']");
			
			if (timeFormatNode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbn12HrTime.Checked = true;
			}
			else if (timeFormatNode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbn24HrTime.Checked = true;
			}
			XmlNode dateFormatNode = _configControl.GetNode("//ParamElement[@name='DateFormat']");
			
			if (dateFormatNode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnMMDDYY.Checked = true;
			}
			else if (dateFormatNode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnDDMMYY.Checked = true;
			}
			else if (dateFormatNode.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.rbnYYMMDD.Checked = true;
			}

			XmlNode timeDateMonitorANode = _configControl.GetNode("//ParamElement[@name='TimeDateDisplayMonA']");
			
			// A "0" clears the checkbox and "1" sets it; any other value keeps the checkbox's
			// previous state.
			if (timeDateMonitorANode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.chkTimeDateMonA.Checked = false;
			}
			else if (timeDateMonitorANode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.chkTimeDateMonA.Checked = true;
			}

			// The same variable is reused to hold the monitor B node.
			timeDateMonitorANode = _configControl.GetNode("//ParamElement[@name='TimeDateDisplayMonB']");
			
			if (timeDateMonitorANode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.chkTimeDateMonB.Checked = false;
			}
			else if (timeDateMonitorANode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.chkTimeDateMonB.Checked = true;
			}

			XmlNode regionNode = _configControl.GetNode("//ParamElement[@name='Region']");
			
			if (regionNode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnDaylightOff.Checked = true;
			}
			else if (regionNode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnDaylightUSA.Checked = true;
			}
			else if (regionNode.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.rbnDaylightEUR.Checked = true;
			}
			else if (regionNode.Attributes.GetNamedItem("value").Value == "3")
			{
				_configControl.rbnDaylightAUS.Checked = true;
			}

			XmlNode intervalNode = _configControl.GetNode("//ParamElement[@name='NTPUpdateInterval']");
			
			if (intervalNode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnIntervalDisable.Checked = true;
			}
			else if (intervalNode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnIntervalOnceaDay.Checked = true;
			}
			else if (intervalNode.Attributes.GetNamedItem("value").Value == "2")
			{
				_configControl.rbnIntervalTwiceaDay.Checked = true;
			}
			else if (intervalNode.Attributes.GetNamedItem("value").Value == "3")
			{
				_configControl.rbnIntervalOnceinHour.Checked = true;
			}

			XmlNode primaryServerNode = _configControl.GetNode("//ParamElement[@name='NTPPrimaryServerIPAddress']");
			// Server addresses are copied into the text boxes verbatim, with no parsing or
			// validation.
			_configControl.txtPrimaryServer.Text = primaryServerNode.Attributes.GetNamedItem("value").Value;

			XmlNode backupServerNode = _configControl.GetNode("//ParamElement[@name='NTPBackupServerIPAddress']");
			_configControl.txtBackupServer.Text = backupServerNode.Attributes.GetNamedItem("value").Value;

			XmlNode isMasterNode = _configControl.GetNode("//ParamElement[@name='MasterSlave']");
			
			if (isMasterNode.Attributes.GetNamedItem("value").Value == "0")
			{
				_configControl.rbnMasterNo.Checked = true;
			}
			else if (isMasterNode.Attributes.GetNamedItem("value").Value == "1")
			{
				_configControl.rbnMasterYes.Checked = true;
			}

			XmlNode currentHour = _configControl.GetNode("//ParamElement[@name='CurrentHour']");
			string strHour = currentHour.Attributes.GetNamedItem("value").Value;
			// An empty value defaults to 0; a non-numeric string makes Convert.ToInt32 throw a
			// FormatException.
			int hour = strHour == "" ? 0: Convert.ToInt32(strHour);

			XmlNode currentMinute = _configControl.GetNode("//ParamElement[@name='CurrentMinute']");
			string strMin = currentMinute.Attributes.GetNamedItem("value").Value;
			int min = strMin == "" ? 0: Convert.ToInt32(strMin);

			XmlNode currentSec = _configControl.GetNode("//ParamElement[@name='CurrentSecond']");
			string strSec = currentSec.Attributes.GetNamedItem("value").Value;
			int sec = strSec == "" ? 0: Convert.ToInt32(strSec);

			XmlNode currentMon = _configControl.GetNode("//ParamElement[@name='CurrentMonth']");
			string strMon = currentMon.Attributes.GetNamedItem("value").Value;
			// Month and day default to 1 rather than 0 because DateTime rejects zero for either.
			int mon = strMon == "" ? 1: Convert.ToInt32(strMon);

			XmlNode currentDate = _configControl.GetNode("//ParamElement[@name='CurrentDate']");
			string strDate = currentDate.Attributes.GetNamedItem("value").Value;
			int date = strDate == "" ? 1: Convert.ToInt32(strDate);

			XmlNode currentYear = _configControl.GetNode("//ParamElement[@name='CurrentYear']");
			string strYear = currentYear.Attributes.GetNamedItem("value").Value;
			// The year is stored as an offset from 2000: an empty value gives 5, which becomes
			// 2005 below, and "24" becomes 2024.
			int year = strYear == "" ? 5: Convert.ToInt32(strYear);

			// The DateTime constructor throws ArgumentOutOfRangeException for impossible
			// combinations, such as month 13, day 31 in April, or hour 24.
			DateTime setDate = new DateTime(year + 2000,mon, date, hour, min,sec);

			_configControl.dtpTime.Value = setDate;
			// The date picker receives the same calendar date at midnight, while the time picker
			// keeps the full timestamp.
			_configControl.dtpDate.Value = new DateTime(year + 2000,mon, date);

		}		
	
		#endregion

		
	}
}
