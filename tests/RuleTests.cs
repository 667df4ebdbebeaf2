using System.Windows.Forms;
using Xunit;

namespace DVMRe.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        [Theory]
        [InlineData("1..2.3")]
        [InlineData("10.0.0.")]
        [InlineData("10.0.1")]
        [InlineData("10.0.0.1.2")]
        [InlineData("10.0.0.256")]
        [InlineData("10.0.a.1")]
        [InlineData("10.0.0.99999999999999999999")]
        public void OK_RefusesAMalformedAddress(string address)
        {
            using (var host = new Host())
            {
                host.Control.txtPrimaryServer.Text = address;
                Assert.Equal("Failed to Save Data", host.ClickOK());
                Assert.Empty(host.Saved);
                Assert.Equal("", host.Control.txtPrimaryServer.Text);
                Assert.Equal("Please enter a valid IP Address", Host.Private<ErrorProvider>(host.Control, "erpDeviceError").GetError(host.Control.txtPrimaryServer));
                Assert.Equal("127.0.0.1", host.Param("DateTimeConfiguration", "NTPPrimaryServerIPAddress"));
            }
        }

        /// <summary>
        /// Showing another entry checks other buttons in the radio groups that it reloads; the
        /// button cleared writes its code first, the one checked last, so each entry keeps its own.
        /// Part of an entry's name, as typed, chooses nothing.
        /// </summary>
        [Fact]
        public void ChoosingEachEntryInASelector_LeavesTheStoredCodesAsInTheFile()
        {
            using (var host = new Host())
            {
                var c = host.Control;
                foreach (ComboBox selector in new[] { c.cmbDetectionCamera, c.cmbVidLossCamera, c.cmbEventCamera, c.cmbCamSignal, c.cmbActionAlarm, c.cmbMacroEvent })
                {
                    foreach (object entry in selector.Items)
                    {
                        selector.SelectedItem = entry;
                    }
                    selector.Text = selector.Text.Substring(0, 2);
                }
                Assert.True(c.rbnActivityDetection.Checked && c.rbnRejectionMed.Checked && c.rbnDetectionRelay1.Checked);
                Assert.True(c.rbnActionRelayNone.Checked && c.rbnIntrusionAnd.Checked && c.rbnFreezeYes.Checked);
                Assert.Empty(host.ChangedFromFile());
            }
        }
    }
}
