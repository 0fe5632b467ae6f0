using System.Windows.Forms;
using Xunit;

namespace VALSADEX.Tests
{
    public class ProgramWaveTests
    {
        private static T In<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void WaveChosenInTheTreeIsSetInTheDialogAndStored()
        {
            using (FormDriver d = new FormDriver())
            {
                bool waveFixed = false, rangeFree = false;
                FormDriver.OnNextDialog(dialog =>
                {
                    waveFixed = !In<ComboBox>(dialog, "comboBoxWaveSelect").Enabled && In<ComboBox>(dialog, "comboBoxWaveSelect").Text == "SINE ";
                    rangeFree = In<ComboBox>(dialog, "comboWaveRange").Enabled;
                    In<ComboBox>(dialog, "comboWaveRange").Text = "M";
                    In<TextBox>(dialog, "textBoxVal1").Text = "500";
                    In<TextBox>(dialog, "textBoxVal2").Text = "1.0";
                    In<TextBox>(dialog, "textBoxVal3").Text = "2.0";
                    In<TextBox>(dialog, "textBoxVal4").Text = "3";
                    FormDriver.Press(dialog, "Close");
                });
                TreeView tree = d.Get<TreeView>("treeView1");
                tree.SelectedNode = tree.Nodes[2];

                Assert.True(waveFixed);
                Assert.True(rangeFree);
                Assert.Equal("SINE ", d.Get<TextBox>("txtSettingWave").Text);
                Assert.Equal("M", d.Get<ComboBox>("comboWaveRange").Text);
                Assert.Equal("500", d.Get<TextBox>("txtWavePara1").Text);
                Assert.Equal("3", d.Get<TextBox>("txtWavePara4").Text);
                Assert.Equal("SINE,M,500,1.0,2.0,3", ((string[])d.Field("m_MSGroup_Wave"))[2]);
            }
        }
    }
}
