/*
 * Helpers of the main form that turn on-screen wave and step settings into stored text and keep
 * input fields in a fixed number format. StorWaveData reads the wave-type box and parameter
 * fields, normalizes repeat counts, writes them back to the fields, and packs the values into one
 * comma-separated string per wave type in m_MSGroup_Wave. CheckTimeValue turns dash-separated time
 * text into a normalized hours-minutes-seconds string, clamping it to limits and reporting bad
 * input in a message box. chkWaveNumeric adds a decimal part to step fields, chosen by the wave
 * type of the selected step row in the current group. enable_Sendbtn switches the tree, send and
 * read groups, buttons and menus together, and since StorWaveData tests the tree's Enabled flag,
 * disabling them also stops wave data from being stored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace VALSADEX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Saves the wave settings shown on screen into the m_MSGroup_Wave slot for that wave type.
        /// It does nothing while treeViewProgramWave is disabled, which enable_Sendbtn(false) does
        /// during a send.
        /// </summary>
        private void StorWaveData()
        {
            if (treeViewProgramWave.Enabled == true)
            {
                String sTemp;
                int iValue;

                ////// RAMP
                if (txtSettingWave.Text == "RAMP ")
                {
                    // The wave names compared here are padded to five characters, so
                    // txtSettingWave must hold the padded form to match. RAMP goes into slot 0
                    // with no checks on its fields.
                    m_MSGroup_Wave[0] = "RAMP," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text;
                }

                ////// SQUAR
                else if (txtSettingWave.Text == M_DEFAULT_STEP_WAVE_SEL)
                {
                    // 입력값 체크
                    sTemp = txtWavePara6.Text;
                    if (sTemp.ToUpper() == "INF")
                    {
                        sTemp = "INF";
                    }
                    else if (sTemp.ToUpper() == "I")
                    {
                        sTemp = "INF";
                    }
                    else
                    {
                        if (!int.TryParse(sTemp, out iValue)) sTemp = "1";
                        if (sTemp == "") sTemp = "1";
                        if (int.Parse(sTemp) < 1 || int.Parse(sTemp) > 9999) sTemp = "INF";
                    }
                    // Writing the normalized value back keeps the field equal to what is stored in
                    // the slot.
                    txtWavePara6.Text = sTemp;

                    // Slot 1 holds SQUAR, the range, then parameters 1 to 6 in order.
                    m_MSGroup_Wave[1] = "SQUAR," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text +
                                             "," + txtWavePara3.Text + "," + txtWavePara4.Text + "," + txtWavePara5.Text + "," + txtWavePara6.Text;
                }

                ////// SINE
                else if (txtSettingWave.Text == "SINE ")
                {
                    // 입력값 체크
                    sTemp = txtWavePara4.Text;
                    // SINE checks parameter 4 and, unlike the other types, turns values below 1
                    // into 1 rather than INF: 0 gives 1, while 10000 still gives INF.
                    if (sTemp.ToUpper() == "INF")
                    {
                        sTemp = "INF";
                    }
                    else if (sTemp.ToUpper() == "I")
                    {
                        sTemp = "INF";
                    }
                    else
                    {
                        if (!int.TryParse(sTemp, out iValue)) sTemp = "1";
                        if (sTemp == "") sTemp = "1";
                        if (int.Parse(sTemp) < 1) sTemp = "1";
                        if (int.Parse(sTemp) > 9999) sTemp = "INF";
                    }
                    txtWavePara4.Text = sTemp;

                    m_MSGroup_Wave[2] = "SINE," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text +
                                             "," + txtWavePara3.Text + "," + txtWavePara4.Text;
                }

                ////// TRI
                else if (txtSettingWave.Text == "TRI  ")
                {
                    // 입력값 체크
                    sTemp = txtWavePara5.Text;
                    // TRI takes its repeat count from parameter 5, with the same rules as SQUAR.
                    if (sTemp.ToUpper() == "INF")
                    {
                        sTemp = "INF";
                    }
                    else if (sTemp.ToUpper() == "I")
                    {
                        sTemp = "INF";
                    }
                    else
                    {
                        if (!int.TryParse(sTemp, out iValue)) sTemp = "1";
                        if (sTemp == "") sTemp = "1";
                        if (int.Parse(sTemp) < 1 || int.Parse(sTemp) > 9999) sTemp = "INF";
                    }
                    txtWavePara5.Text = sTemp;

                    m_MSGroup_Wave[3] = "TRI," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text +
                                             "," + txtWavePara3.Text + "," + txtWavePara4.Text + "," + txtWavePara5.Text;
                }

                ////// PULSE
                else if (txtSettingWave.Text == "PULSE")
                {
                    // 입력값 체크
                    sTemp = txtWavePara6.Text;
                    if (sTemp.ToUpper() == "INF")
                    {
                        sTemp = "INF";
                    }
                    else if (sTemp.ToUpper() == "I")
                    {
                        sTemp = "INF";
                    }
                    else
                    {
                        if (!int.TryParse(sTemp, out iValue)) sTemp = "1";
                        if (sTemp == "") sTemp = "1";
                        if (int.Parse(sTemp) < 1 || int.Parse(sTemp) > 9999) sTemp = "INF";
                    }
                    txtWavePara6.Text = sTemp;

                    // PULSE also limits parameter 4: values below 1 become 1, 1 to 9 are kept, and
                    // anything above 9 becomes 10, so 15 gives 10.
                    sTemp = txtWavePara4.Text;
                    if (!int.TryParse(sTemp, out iValue)) sTemp = "1";
                    if (sTemp == "") sTemp = "1";
                    if (int.Parse(sTemp) < 1) sTemp = "1";
                    if (int.Parse(sTemp) > 9) sTemp = "10";
                    txtWavePara4.Text = sTemp;

                    m_MSGroup_Wave[4] = "PULSE," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text +
                                             "," + txtWavePara3.Text + "," + txtWavePara4.Text + "," + txtWavePara5.Text + "," + txtWavePara6.Text;

                }
                ////// RUSH
                else if (txtSettingWave.Text == "RUSH ")
                {
                    // RUSH goes into slot 5 with no checks on its fields.
                    m_MSGroup_Wave[5] = "RUSH," + comboWaveRange.Text + "," + txtWavePara1.Text + "," + txtWavePara2.Text +
                                             "," + txtWavePara3.Text + "," + txtWavePara4.Text;
                }
            }
        }

        /// <summary>
        /// Reads one, two or three dash-separated parts as seconds, minutes-seconds or
        /// hours-minutes-seconds, and returns them normalized as H-M-S.
        /// </summary>
        private String CheckTimeValue(String str)
        {   
            String RtnStr;
			String[] timedata;
            int    T_Cnt;
			decimal total;
            int    nH;
            int    nM;
            decimal nS;

            try
            {
                // This marker passes through unchanged, with no parsing or limit checks.
                if (str == "------")
                    return str;
                timedata = str.Split('-');
                // T_Cnt counts dashes, one fewer than the parts.
                T_Cnt = timedata.Length - 1;
                if (T_Cnt == 2)
                {
                    // For 1-30-5.5 the total is 3600 + 1800 + 5.5 = 5405.5 seconds, returned as
                    // 1-30-5.50.
                    total = Decimal.Parse(timedata[0]) * 60 * 60 + Decimal.Parse(timedata[1]) * 60 + Decimal.Parse(timedata[2]);
                }
                else if (T_Cnt == 1)
                {
                    total = Decimal.Parse(timedata[0]) * 60 + Decimal.Parse(timedata[1]);
                }
                else
                {
                    // With no dash the text is taken as seconds, so 90 becomes 0-1-0.00; with
                    // three or more dashes only the first part is read.
                    total = Decimal.Parse(timedata[0]);
                }

                nH = (int)(total / 3600);
                nM = (int)((total % 3600) / 60);
                // nS is the seconds left within the current minute, fraction kept: 5405.5 minus
                // 5400 gives 5.5.
                nS = (100000 * (total - 60 * (int)(total / 60))) * 0.00001m;

                // The format gives two to five decimals.
                RtnStr = nH + "-" + nM + "-" + nS.ToString("0.00###");
                // The limit checks come after formatting and replace the result; a total of 0 also
                // falls under the minimum.
                if (total < 0.00001m)
                {
                    RtnStr = "0-0-0.00001";
                    MessageBox.Show("Input Time Data Minimum Limit!", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (total > 60 * 60 * 999 + 60 * 59)
                {
                    // The maximum is 3599940 seconds, that is 999 hours 59 minutes, so any larger
                    // total is capped here.
                    RtnStr = "999-59-0.0";
                    MessageBox.Show("Input Time Data Maximum Limit!", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ep)
            {
                // Parse failures land here, for example empty text, or -5, whose leading minus
                // splits it into an empty part and 5.
                MessageBox.Show(ep.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RtnStr = "0-0-0.001";
            }

            return RtnStr;
        }

        /// <summary>
        /// Appends .0 to the numeric fields used by the wave type of the selected row, so 5 becomes
        /// 5.0 and an empty field becomes .0; fields that already contain a point are left alone.
        /// </summary>
        private void chkWaveNumeric(int sel_row)
        {
            // Trim lets the padded wave names match.
            if ((m_StepWave[m_GroupNo, sel_row].Trim() == "RAMP") && (!textBoxStepWave1.Text.Contains(".")))
            {
                textBoxStepWave1.Text = textBoxStepWave1.Text + ".0";
            }

            if (m_StepWave[m_GroupNo, sel_row].Trim() == M_DEFAULT_STEP_WAVE_SEL)
            {
                if (!textBoxStepWave4.Text.Contains(".")) textBoxStepWave4.Text = textBoxStepWave4.Text + ".0";
                if (!textBoxStepWave5.Text.Contains(".")) textBoxStepWave5.Text = textBoxStepWave5.Text + ".0";
            }

            if ((m_StepWave[m_GroupNo, sel_row].Trim() == "SINE") || (m_StepWave[m_GroupNo, sel_row].Trim() == "TRI"))
            {
                if (!textBoxStepWave2.Text.Contains(".")) textBoxStepWave2.Text = textBoxStepWave2.Text + ".0";
                if (!textBoxStepWave3.Text.Contains(".")) textBoxStepWave3.Text = textBoxStepWave3.Text + ".0";
            }

            // RUSH and PULSE fix fields 1 and 2, while SINE and TRI fix fields 2 and 3.
            if ((m_StepWave[m_GroupNo, sel_row].Trim() == "RUSH") || (m_StepWave[m_GroupNo, sel_row].Trim() == "PULSE"))
            {
                if (!textBoxStepWave2.Text.Contains(".")) textBoxStepWave2.Text = textBoxStepWave2.Text + ".0";
                if (!textBoxStepWave1.Text.Contains(".")) textBoxStepWave1.Text = textBoxStepWave1.Text + ".0";
            }
        }

        /// <summary>
        /// Passing false disables every send, read and COM control and the File and Device menus at
        /// once; true enables them all again.
        /// </summary>
        private void enable_Sendbtn(bool mode)
        {
            treeViewProgramWave.Enabled = mode;
            groupBoxSend.Enabled = mode;
            groupBoxRead.Enabled = mode;
            buttonCom.Enabled = mode;

            buttonSendGroup.Enabled = mode;
            buttonSendImport.Enabled = mode;
            buttonSendStep.Enabled = mode;
            btnSendOrder.Enabled = mode;
            btnSendWave.Enabled = mode;
            toolStripMenuItemFile.Enabled = mode;
            toolStripMenuItemDevice.Enabled = mode;            
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer's components container is disposed, and only when disposing is
            // true; the base form is always disposed.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
