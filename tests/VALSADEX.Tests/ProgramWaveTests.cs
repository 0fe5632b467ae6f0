/*
 * Checks that clicking a wave node in the program-wave tree opens a dialog with the wave selector
 * locked to that wave and the range box editable. Closing the dialog copies the entered range and
 * values into the main form's fields and stores them, joined with commas, in the m_MSGroup_Wave
 * entry for that node. Click simulates a real left click through the tree's protected mouse
 * handlers, so any code that reacts to mouse events runs. A second click checks that the dialog
 * opens again showing the stored wave.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VALSADEX.Tests
{
    public class ProgramWaveTests
    {
        private static T In<T>(Form dialog, string name) where T : Control
        {
            // Searches nested controls as well, and indexing [0] throws if no control has that
            // name.
            return (T)dialog.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a node with the left button, through the tree's own mouse handling.</summary>
        private static void Click(TreeNode node)
        {
            // The point lies two pixels inside the node's left edge and at its vertical middle, so
            // hit testing lands on that node.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2, 0);
            // Sends down and then up, the same order as a real click.
            foreach (string on in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // These handlers are protected on Control, so reflection is needed to call them.
                typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(node.TreeView, new object[] { click });
            }
        }

        [Fact]
        public void WaveChosenInTheTreeIsSetInTheDialogAndStored()
        {
            using (FormDriver d = new FormDriver())
            {
                // The flags are set inside the dialog callback and asserted only after the click
                // returns.
                bool waveFixed = false, rangeFree = false;
                FormDriver.OnNextDialog(dialog =>
                {
                    // The dialog shows "SINE " with a trailing space, while the stored string
                    // below uses "SINE" without it.
                    waveFixed = !In<ComboBox>(dialog, "comboBoxWaveSelect").Enabled && In<ComboBox>(dialog, "comboBoxWaveSelect").Text == "SINE ";
                    rangeFree = In<ComboBox>(dialog, "comboWaveRange").Enabled;
                    In<ComboBox>(dialog, "comboWaveRange").Text = "M";
                    In<TextBox>(dialog, "textBoxVal1").Text = "500";
                    In<TextBox>(dialog, "textBoxVal2").Text = "1.0";
                    In<TextBox>(dialog, "textBoxVal3").Text = "2.0";
                    In<TextBox>(dialog, "textBoxVal4").Text = "3";
                    FormDriver.Press(dialog, "Close");
                });
                // The third root node is the one expected to open as SINE.
                TreeNode sine = d.Get<TreeView>("treeViewProgramWave").Nodes[2];
                Click(sine);

                Assert.True(waveFixed);
                Assert.True(rangeFree);
                Assert.Equal("SINE ", d.Get<TextBox>("txtSettingWave").Text);
                Assert.Equal("M", d.Get<ComboBox>("comboWaveRange").Text);
                Assert.Equal("500", d.Get<TextBox>("txtWavePara1").Text);
                Assert.Equal("3", d.Get<TextBox>("txtWavePara4").Text);
                // Entry 2 matches the node's index, and it is built as
                // wave,range,val1,val2,val3,val4.
                Assert.Equal("SINE,M,500,1.0,2.0,3", ((string[])d.Field("m_MSGroup_Wave"))[2]);

                // Clicking the same node again must reopen the dialog with the stored wave.
                bool openedAgain = false;
                FormDriver.OnNextDialog(dialog =>
                {
                    openedAgain = In<ComboBox>(dialog, "comboBoxWaveSelect").Text == "SINE ";
                    FormDriver.Press(dialog, "Close");
                });
                Click(sine);
                Assert.True(openedAgain);
            }
        }
    }
}
