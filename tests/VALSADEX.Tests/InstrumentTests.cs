/*
 * Tests that drive the main form through a FormDriver: they click the COM and pause buttons and
 * the Device menu items, then check button captions, the status label, whether the send group is
 * enabled, and the TX/RX lines written to the debug list. Three helpers read the Device submenu
 * item, the debug list and the status text. Each test makes its own driver in a using block, so
 * the form is disposed when the test ends.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VALSADEX.Tests
{
    public class InstrumentTests
    {
        private static ToolStripMenuItem Device(FormDriver d, string text)
        {
            // Single throws unless there is exactly one top-level "Device" item and exactly one
            // subitem with the given text, so a renamed or duplicated entry fails the test here.
            return d.Form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Device")
                .DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == text);
        }

        private static string[] Log(FormDriver d)
        {
            // Cast<string> throws if any list entry is not a string.
            return d.Get<ListBox>("lstDebuglist").Items.Cast<string>().ToArray();
        }

        private static string Status(FormDriver d)
        {
            // Requires exactly one StatusStrip among the form's direct controls.
            return d.Form.Controls.OfType<StatusStrip>().Single().Items["toolStripStatusLabelStatus"].Text;
        }

        [Fact]
        public void GpibConnectsPausesContinuesAndDisconnects()
        {
            using (FormDriver d = new FormDriver())
            {
                Button com = d.Get<Button>("buttonCom");
                Button pause = d.Get<Button>("btnPause");
                com.PerformClick();
                Assert.Equal("COM ON", com.Text);
                Assert.True(d.Get<GroupBox>("groupBoxSend").Enabled);

                // The first pause click queries the program status, gets RUN and sends PAUS, so
                // the caption and status become "Pause".
                pause.PerformClick();
                Assert.Equal("Pause", pause.Text);
                Assert.Equal("Pause", Status(d));
                // The second click gets PAUS back and sends CONT, so the caption becomes "OFF" and
                // the status becomes "Running...".
                pause.PerformClick();
                Assert.Equal("OFF", pause.Text);
                Assert.Equal("Running...", Status(d));
                // The log builds up across both clicks in order, giving six entries.
                Assert.Equal(new[] { "TX PROG:STAT?", "RX RUN", "TX PROG:STAT PAUS", "TX PROG:STAT?", "RX PAUS", "TX PROG:STAT CONT" }, Log(d));

                com.PerformClick();
                Assert.Equal("COM OFF", com.Text);
            }
        }

        [Fact]
        public void UsbIsChosenFromTheDeviceMenuAndPauses()
        {
            using (FormDriver d = new FormDriver())
            {
                // Device is looked up again after the click so that the asserts read the current
                // check state, with USB checked and GP-IB unchecked.
                Device(d, "USB").PerformClick();
                Assert.True(Device(d, "USB").Checked);
                Assert.False(Device(d, "GP-IB").Checked);

                Button com = d.Get<Button>("buttonCom");
                com.PerformClick();
                Assert.Equal("COM ON", com.Text);
                d.Get<Button>("btnPause").PerformClick();
                Assert.Equal("Pause", Status(d));
                Assert.Equal(new[] { "TX PROG:STAT?", "RX RUN", "TX PROG:STAT PAUS" }, Log(d));

                com.PerformClick();
                Assert.Equal("COM OFF", com.Text);
            }
        }

        [Fact]
        public void GpibQueryWithoutConnectionIsReportedAndLogsFault()
        {
            using (FormDriver d = new FormDriver())
            {
                // The handler is registered before the click because the error dialog opens during
                // the click.
                FormDriver.OnNextDialog(dialog =>
                {
                    Assert.Equal("Receiving Error!", dialog.Text);
                    FormDriver.Answer("OK");
                    FormDriver.Press(dialog, "OK");
                });
                d.Get<Button>("btnPause").PerformClick();

                // With no connection the query logs "RX fault", the pause caption stays unchanged,
                // COM stays off and clickable, and the send group stays disabled.
                Assert.Equal(new[] { "TX PROG:STAT?", "RX fault" }, Log(d));
                Assert.Equal("Pause", d.Get<Button>("btnPause").Text);
                Assert.Equal("COM OFF", d.Get<Button>("buttonCom").Text);
                Assert.True(d.Get<Button>("buttonCom").Enabled);
                Assert.False(d.Get<GroupBox>("groupBoxSend").Enabled);
            }
        }
    }
}
