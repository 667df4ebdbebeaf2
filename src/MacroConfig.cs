namespace BridaFen.SymSuite.Config.DVMRe
{
	/// <summary>
	/// Fills the macro settings controls on the owning configuration control. It holds a reference
	/// to that control and does not own it.
	/// </summary>
	public class MacroConfig
	{
		private WRConfigControl _configControl;

		public MacroConfig(WRConfigControl configControl)
		{
			_configControl = configControl;
		}
		/// <summary>
		/// Sets the macro event selector to its first entry by text. Nothing is read from the XML
		/// here.
		/// </summary>
		internal void GetMacroConfig()
		{		
			// Setting Text on the combo box selects the item with this exact text; the list has
			// no free text.
			_configControl.cmbMacroEvent.Text = "Event1";
		}
	}
}
