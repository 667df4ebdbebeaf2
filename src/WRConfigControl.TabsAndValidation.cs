using System;
using System.Windows.Forms;
using System.Xml;

namespace BridaFen.SymSuite.Config.DVMRe
{
	/// <summary>
	/// Summary description for WRConfigControl.
	/// </summary>
    public partial class WRConfigControl: System.Windows.Forms.UserControl
    {
        internal System.Xml.XmlDocument XmlDoc;

        #region " Code Behind set node attributes "

        #region "Macros"
       
        # region " cmbCamera8ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera8ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // The node stores the list index from SetRecordRate, not the displayed frame rate.
            // Text with no entry in that table is stored exactly as shown.
            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera8']",SetRecordRate(cmbCamera8ARR.Text));

        }

        #endregion

        #region " cmbCamera9ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera9ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera9']", 
											SetRecordRate(cmbCamera9ARR.Text));
        }

		#endregion

		#region " cmbCamera10ARR_SelectedIndexChanged "
		/// <summary>
		/// Change Event Handler for the control.  Sets the Value  Attribute for the control
		/// </summary>

		private void cmbCamera10ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera10']",SetRecordRate(cmbCamera10ARR.Text));

        }

        #endregion

        #region " cmbCamera11ARR_SelectedIndexChanged "
       
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera11ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera11']", 
													SetRecordRate(cmbCamera11ARR.Text));

        }

        #endregion

        #region " cmbCamera12ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera12ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera12']",SetRecordRate(cmbCamera12ARR.Text));

        }

        #endregion

        #region " cmbCamera13ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera13ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera13']", SetRecordRate(cmbCamera13ARR.Text));

        }
       
        #endregion

        #region " cmbCamera14ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera14ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera14']", SetRecordRate(cmbCamera14ARR.Text));

        }

        #endregion

        #region " cmbCamera15ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbCamera15ARR_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera15']",SetRecordRate(cmbCamera15ARR.Text));

        }

        #endregion

        #region " cmbCamera16ARR_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

		private void cmbCamera16ARR_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			SetNode("//GroupElement[@name='ActivityRecordRate']/ParamElement[@name='Camera16']", SetRecordRate(cmbCamera16ARR.Text));

		}

		#endregion

		#region " cmbEventStartHour_SelectedIndexChanged "
		/// <summary>
		/// Change Event Handler for the control.  Sets the Value  Attribute for the control
		/// </summary>

		private void cmbEventStartHour_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An empty macro event or "0" means no event is chosen, so nothing is written. The
            // event text becomes the GroupElement name in the XPath, so it must equal a group name
            // in the settings document.
            string sMacroEvent=cmbMacroEvent.Text;

			if(sMacroEvent.Length>0&&!sMacroEvent.Equals("0"))
			{
                  
            SetNode("//GroupElement[@name='"+sMacroEvent+"']/ParamElement[@name='Hour']", cmbEventStartHour.Text);        
			}
        }

        #endregion

        #region " cmbEventStartMin_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbEventStartMin_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			// The same rule as the start hour applies: with no event chosen, the minute is not
			// written.
			string sMacroEvent=cmbMacroEvent.Text;

			if(sMacroEvent.Length>0&&!sMacroEvent.Equals("0"))
			{
                  
            SetNode("//GroupElement[@name='"+sMacroEvent+"']/ParamElement[@name='Minute']", cmbEventStartMin.Text);        
			}
        }

        #endregion

        #region " cmbEventMacro_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbEventMacro_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           
           // The same rule applies again: the macro is written into the chosen event's group only.
           string sMacroEvent=cmbMacroEvent.Text;

			if(sMacroEvent.Length>0&&!sMacroEvent.Equals("0"))
			{

            SetNode("//GroupElement[@name='"+sMacroEvent+"']/ParamElement[@name='Macro']", cmbEventMacro.Text);        
			}

        }

        #endregion

        #endregion

        #region "Communication"

        #region " cmbTCPMinutes_SelectedIndexChanged "
        /// <summary>
        /// Change Event Handler for the control.  Sets the Value  Attribute for the control
        /// </summary>

        private void cmbTCPMinutes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // "Immediate" is stored as 0 minutes. Any other entry is stored as its text, so list
            // items other than "Immediate" must be plain minute counts.
            if (cmbTCPMinutes.Text.Equals("Immediate"))
            {
                SetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPMinutes']","0");
            }
            else
            {
                SetNode("//GroupElement[@name='TCPNotification']/ParamElement[@name='TCPMinutes']", cmbTCPMinutes.Text);
            }
        }

        #endregion

		#region " txtSMTPPort_TextChanged "

		/// <summary>
		/// This writes on every keystroke, before the numeric check in LostFocus runs. When that
		/// check calls Clear, TextChanged fires again and the now empty text is written to the
		/// node.
		/// </summary>
		private void txtSMTPPort_TextChanged(object sender, System.EventArgs e)
		{
            
            SetNode("//GroupElement[@name='EmailNotification']/ParamElement[@name='SMTPPort']", txtSMTPPort.Text);
             
		}

		#endregion

		#region " txtSMTPPort_LostFocus "

		private void txtSMTPPort_LostFocus(object sender, System.EventArgs e)
		{
			try
			{
				// The parse only tests that the text is a non-negative whole number within uint.
				// Empty text also fails it, so leaving an empty box shows the message too.
				uint.Parse(txtSMTPPort.Text);
			}
			catch
			{
				MessageBox.Show("please Enter numeric values only..");
				txtSMTPPort.Clear();


			}
			
		}

		#endregion
        
		#endregion

		#endregion

		#region " SetIsModified "

		/// <summary>
		///This method sets the ismodified attribute for passed group elements in the settings xml document
		/// </summary>

		private void SetIsModified(string Xpath)
		{
			// The XPath must match a node that has an ismodified attribute. If the node or the
			// attribute is missing, this line throws a NullReferenceException.
			XmlNode attNode=XmlDoc.SelectSingleNode(Xpath);
			attNode.Attributes.GetNamedItem("ismodified").Value="Yes";

		}


		#endregion		

		#region "Switching the Tabs"
		/// <summary>
		/// This method invokes when the tab control is being choosen.If the tab is selected then that tab's
		/// ismodified attribute will be set in the settings xml document
		/// </summary>

		private void ConfigTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A group is marked modified as soon as its tab is shown, whether or not anything is
			// edited. Nothing here ever sets the flag back. A tab that is not listed marks
			// nothing.
			if(ConfigTab.SelectedTab.Equals(tabArchive)==true)
			{
				SetIsModified("//GroupElement[@name='ArchiveSetup']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabMotionDetection)==true)
			{					
				SetIsModified("//GroupElement[@name='MotionDetection']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabAlarms)==true)
			{					
				SetIsModified("//GroupElement[@name='AlarmSetup']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabRecord)==true)
			{					
				SetIsModified("//GroupElement[@name='Record']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabFrontPanel)==true)
			{					
				SetIsModified("//GroupElement[@name='FrontPanelLock']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabFactorySettings)==true)
			{					
				SetIsModified("//GroupElement[@name='FactorySettings']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabCommunication)==true)
			{					
				SetIsModified("//GroupElement[@name='Communication']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabMacro)==true)
			{					
				SetIsModified("//GroupElement[@name='MacroSetup']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabCameraSetup)==true)
			{
				SetIsModified("//GroupElement[@name='CameraSetup']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabSequence)==true)
			{
				SetIsModified("//GroupElement[@name='Sequencing']");
			}
			else if(ConfigTab.SelectedTab.Equals(tabAudioSetup)==true)
			{
				SetIsModified("//GroupElement[@name='AudioSetup']");
			}
		}

		#endregion

		#region "Tab Enter Events(When the tab is turned)"

		/// <summary>
		/// The date and time group is flagged through this tab's Enter event, not through the tab
		/// switch handler above.
		/// </summary>
		private void tabTimeDate_Enter(object sender, System.EventArgs e)
		{
			SetIsModified("//GroupElement[@name='DateTimeConfiguration']");
		}
		#endregion


			#region " cmbMultiDwell_SelectedIndexChanged "
		   /// <summary>
		   /// Change Event Handler for the control.  Sets the Value  Attribute for the control
		   /// </summary>

        private void cmbMultiDwell_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			// This path has no group qualifier, so it matches the first MultiscreenDwell element
			// anywhere in the document. SequencingConfig reads through the same path.
			SetNode("//ParamElement[@name='MultiscreenDwell']", cmbMultiDwell.Text);
        }
        
		#endregion

		#region " cmbCameraType_SelectedIndexChanged "
		/// <summary>
		/// Change Event Handler for the control.  Sets the Value  Attribute for the control
		/// </summary>

		private void cmbCameraType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			//For EventCamera
			if(this.cmbCameraType.Text=="EventCamera")
			{
				// Each type sets the chosen camera's flag in both the EventCamera and
				// TimelapseCamera groups. The pre-event, post-event and associated camera lists
				// stay enabled only when event recording is on.
				string sCam = this.cmbEventCamera.Text;
				
				if(sCam.Length>0 && !sCam.Equals("0"))
				{

					this.SetNode("//GroupElement[@name='EventCamera']/ParamElement[@name='"+sCam+"']", "1");
					this.SetNode("//GroupElement[@name='TimelapseCamera']/ParamElement[@name='"+sCam+"']", "0");
					this.cmbPreEventDuration.Enabled=true;
					this.cmbPostEventDuration.Enabled=true;
					this.cmbAssociated1.Enabled=true;
					this.cmbAssociated2.Enabled=true;
					this.cmbAssociated3.Enabled=true;

				}

			}
			//For TimeLapseCamera
			else if(this.cmbCameraType.Text=="TimeLapseCamera")
			{
				string sCam = this.cmbEventCamera.Text;

				if(sCam.Length>0 && !sCam.Equals("0"))
				{
					this.SetNode("//GroupElement[@name='TimelapseCamera']/ParamElement[@name='"+sCam+"']", "1");
					this.SetNode("//GroupElement[@name='EventCamera']/ParamElement[@name='"+sCam+"']", "0");
					this.cmbPreEventDuration.Enabled=false;
					this.cmbPostEventDuration.Enabled=false;
					this.cmbAssociated1.Enabled=false;
					this.cmbAssociated2.Enabled=false;
					this.cmbAssociated3.Enabled=false;

				}

			}
			//For Event+TimeLapseCamera
			else if(this.cmbCameraType.Text=="Event+TimelapseCamera")
			{
				string sCam = this.cmbEventCamera.Text;

				if(sCam.Length>0 && !sCam.Equals("0"))
				{

					this.SetNode("//GroupElement[@name='EventCamera']/ParamElement[@name='"+sCam+"']", "1");
					this.SetNode("//GroupElement[@name='TimelapseCamera']/ParamElement[@name='"+sCam+"']", "1");
					this.cmbPreEventDuration.Enabled=true;
					this.cmbPostEventDuration.Enabled=true;
					this.cmbAssociated1.Enabled=true;
					this.cmbAssociated2.Enabled=true;
					this.cmbAssociated3.Enabled=true;

				}

			}
		}

		#endregion

		#region " SetRecordRate "
		/// <summary>
		/// This method returns the index for a record rate
		/// </summary>
		/// <param name="Recordrate"></param>
		/// <returns></returns>
		private string SetRecordRate(string Recordrate)
		{
					
			if(Recordrate=="30")
			{
				Recordrate="0";
			}
			else if(Recordrate=="15")
			{
				Recordrate="1";
			}
			else if(Recordrate=="10")
			{
				Recordrate="2";
			}
			else if(Recordrate=="7.5")
			{
				Recordrate="3";
			}
			else if(Recordrate=="6")
			{
				Recordrate="4";
			}
			else if(Recordrate=="5")
			{
				Recordrate="5";
			}
			else if(Recordrate=="3.7")
			{
				Recordrate="6";
			}
			else if(Recordrate=="3")
			{
				Recordrate="7";
			}
			else if(Recordrate=="2.5")
			{
				Recordrate="8";
			}
			else if(Recordrate=="1.8")
			{
				Recordrate="9";
			}
			else if(Recordrate=="1.5")
			{
				Recordrate="10";
			}
			else if(Recordrate=="1.2")
			{
				Recordrate="11";
			}
			else if(Recordrate=="0.93")
			{
				Recordrate="12";
			}
			else if(Recordrate=="0.75")
			{
				Recordrate="13";
			}
			else if(Recordrate=="0.62")
			{
				Recordrate="14";
			}
			else if(Recordrate=="0.46")
			{
				Recordrate="15";
			}
			else if(Recordrate=="0.37")
			{
				Recordrate="16";
			}
			else if(Recordrate=="0.31")
			{
				Recordrate="17";
			}
			else if(Recordrate=="0.23")
			{
				Recordrate="18";
			}
			else if(Recordrate=="0.18")
			{
				Recordrate="19";
			}
			else if(Recordrate=="0.15")
			{
				Recordrate="20";
			}
					
			return Recordrate;
		}
		#endregion

		#region " SetAlmRecRate "
		/// <summary>
		/// This method returns the index for an alarm record rate
		/// </summary>
		/// <param name="AlmRecordRate"></param>
		/// <returns></returns>
		private string SetAlmRecRate(string AlmRecordRate)
		{
			if(AlmRecordRate=="10")
			{
				AlmRecordRate="5";
			}
			else if(AlmRecordRate=="12")
			{
				AlmRecordRate="4";
			}
			else if(AlmRecordRate=="15")
			{
				AlmRecordRate="3";
			}
			else if(AlmRecordRate=="20")
			{
				AlmRecordRate="2";
			}
			else if(AlmRecordRate=="30")
			{
				AlmRecordRate="1";
			}
			else if(AlmRecordRate=="60")
			{
				AlmRecordRate="0";
			}

			return AlmRecordRate;	
		}
		#endregion

		
		private bool ValidateIPAddress(string ipAddress)
		{
			bool ValidAddress=true;
			string[] sIpAddress= ipAddress.Split('.');

			// With a trailing dot, Split still yields four parts for "1.2.3.", so that case is
			// rejected separately.
			if(ipAddress.EndsWith(".")) 
			{
				ValidAddress=false;
			}	
			else if (sIpAddress.Length<4 || sIpAddress.Length>4)
			{
                ValidAddress = false;
			}
			else
			{
				// The loop does not stop at the first bad part. Every part is checked, but a
				// single failure is enough to make the result false.
				for(int i=0;i<4;i++)
				{
					long octet;
					if(isNumeric(sIpAddress[i]) && long.TryParse(sIpAddress[i], out octet))
					{
					
						if( octet<0 || 256<=octet  )
						{
							ValidAddress=false;
						}
					}
					else
					{
						ValidAddress=false;
					}
				}
			}

				return ValidAddress;
		}

		/// <summary>
		/// An empty string is not numeric, so an address with an empty part is invalid.
		/// </summary>
		private bool isNumeric(string strText)
		{
			bool Numeric=strText.Length>0;
			foreach( char c in strText)
			{
                if( !Char.IsDigit(c))
				{
					Numeric=false;
				}
			}
			return Numeric;
		}

		#region "Checkbox Setvalue"
		private void chkCameraSetupMonA_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checkbox state is stored as "1" when checked and "0" when unchecked.
			if(chkCameraSetupMonA.Checked)
			{
			SetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonA']", "1");
			}
			else
			{
			SetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonA']", "0");
			}
		}

		private void chkCameraSetupMonB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkCameraSetupMonB.Checked)
			{
			SetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonB']", "1");
			}
			else
			{
			SetNode("//GroupElement[@name='CameraSetup']/ParamElement[@name='TitlesDisplayMonB']", "0");
			}
		}

		private void chkTimeDateMonA_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkTimeDateMonA.Checked)
			{
			SetNode("//GroupElement[@name='DateTimeConfiguration']/ParamElement[@name='TimeDateDisplayMonA']", "1");
			}
			else
			{
			SetNode("//GroupElement[@name='DateTimeConfiguration']/ParamElement[@name='TimeDateDisplayMonA']", "0");
			}
		}

		private void chkTimeDateMonB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkTimeDateMonB.Checked)
			{
			SetNode("//GroupElement[@name='DateTimeConfiguration']/ParamElement[@name='TimeDateDisplayMonB']", "1");
			}
			else
			{
			SetNode("//GroupElement[@name='DateTimeConfiguration']/ParamElement[@name='TimeDateDisplayMonB']", "0");
			}
		}
		#endregion
   }
}
