 /*
  * Handles the step grid's context-menu edits, the wave-setting dialog, and the instrument link
  * over GPIB, USB or RS-232C. Step data lives in parallel arrays indexed by [m_GroupNo, row] and
  * is mirrored in dataGridViewStepSetting, where m_Pos counts the used rows and
  * m_StartStep/m_EndStep mark a range. Each edit writes the group's m_StepCount, m_StepStart and
  * m_StepEnd back. Copy fills the m_TempStep* fields that paste later reads, and paste is enabled
  * only by copy. LSA_Send and LSA_Query log TX/RX lines in lstDebuglist and dispatch on
  * m_DeviceInterface; query failures return "fault", and several failure paths reset buttonCom to
  * "COM OFF".
  */
 using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Drawing;
using System.IO;

using PRINEFEN;
using NationalInstruments.NI4882;

namespace VALSADEX
{
    public partial class FormMain : Form
    {
        // Event Handler Process
        private void contextMenuStripStepDeleteStep_Click(object sender, EventArgs e)
        {
            // The row under the grid's current cell is the target; the confirmation is asked
            // before the range check, so a user can confirm and still get the error.
            int iPos = dataGridViewStepSetting.CurrentCell.RowIndex;
            if (MessageBox.Show("Are you sure you want to delete step?", "Delete step", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Valid rows are 0 to m_Pos-1, since m_Pos is the count of used rows; a row at or past
            // it holds no step.
            if (iPos >= m_Pos)
            {
                MessageBox.Show("There are no specified steps !", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            /*Cancel the pass color*/
            dataGridViewStepSetting.Rows[iPos].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
            /*Only cancel color */
            for (int i = iPos; i < (m_Pos - 1); i++)
            {
                // Each later row moves up by one, both its grid cells in all M_COL_CNT columns and
                // every parallel array entry. Example: with m_Pos 5 and iPos 1, rows 2..4 move to
                // 1..3, and row 4 is cleared below once m_Pos drops to 4.
                for (int j = 0; j < M_COL_CNT; j++)
                {
                    // Only values are copied; the source cell's color is reset to white, not
                    // carried to the row above.
                    dataGridViewStepSetting[j, i + 1].Style.BackColor = Color.White;
                    dataGridViewStepSetting[j, i].Value = dataGridViewStepSetting[j, i + 1].Value;
                }
                // The pass flag moves with its row: an ON in the next row becomes ON here and that
                // next row is set OFF, so an ON flag is never left duplicated by the shift.
                if (m_StepPass[m_GroupNo, i + 1] == "ON")
                {
                    m_StepPass[m_GroupNo, i + 1] = "OFF";
                    m_StepPass[m_GroupNo, i] = "ON";
                }
                else
                {
                    m_StepPass[m_GroupNo, i] = "OFF";

                }
                m_StepRef[m_GroupNo, i] = m_StepRef[m_GroupNo, i + 1];
                m_StepTime[m_GroupNo, i] = m_StepTime[m_GroupNo, i + 1];
                m_StepMeas[m_GroupNo, i] = m_StepMeas[m_GroupNo, i + 1];
                m_StepWave[m_GroupNo, i] = m_StepWave[m_GroupNo, i + 1];
                m_StepLoad[m_GroupNo, i] = m_StepLoad[m_GroupNo, i + 1];
                m_StepPause[m_GroupNo, i] = m_StepPause[m_GroupNo, i + 1];
                m_StepTrig[m_GroupNo, i] = m_StepTrig[m_GroupNo, i + 1];

                m_StepWaveSel[m_GroupNo, i] = m_StepWaveSel[m_GroupNo, i + 1];
                m_StepWaveVal1[m_GroupNo, i] = m_StepWaveVal1[m_GroupNo, i + 1];
                m_StepWaveVal2[m_GroupNo, i] = m_StepWaveVal2[m_GroupNo, i + 1];
                m_StepWaveVal3[m_GroupNo, i] = m_StepWaveVal3[m_GroupNo, i + 1];
                m_StepWaveVal4[m_GroupNo, i] = m_StepWaveVal4[m_GroupNo, i + 1];
                m_StepWaveVal5[m_GroupNo, i] = m_StepWaveVal5[m_GroupNo, i + 1];
                m_StepWaveVal6[m_GroupNo, i] = m_StepWaveVal6[m_GroupNo, i + 1];
                m_StepWaveVal7[m_GroupNo, i] = m_StepWaveVal7[m_GroupNo, i + 1];
            }
            // After the decrement, m_Pos points at the last old row, which now duplicates the row
            // above it and is emptied here.
            m_Pos--;
            for (int i = 0; i < M_COL_CNT; i++)
            {
                dataGridViewStepSetting[i, m_Pos].Value = "";
                dataGridViewStepSetting[i, m_Pos].Style.BackColor = Color.White;
            }
            // The freed row's wave settings return to the defaults, the same values ClearAllData
            // writes.
            m_StepWaveSel[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_SEL;
            m_StepWaveVal1[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL1;
            m_StepWaveVal2[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL2;
            m_StepWaveVal3[m_GroupNo, m_Pos] = "0.01";
            m_StepWaveVal4[m_GroupNo, m_Pos] = "0.01";
            m_StepWaveVal5[m_GroupNo, m_Pos] = "0";
            m_StepWaveVal6[m_GroupNo, m_Pos] = "3";
            m_StepWaveVal7[m_GroupNo, m_Pos] = "1";
            dataGridViewStepSetting[0, iPos].Style.BackColor = Color.White;
            // When the deleted row lies above the start row, the start marker moves up by one to
            // follow its step; the header color is reset first if the pass flag now at the old
            // start index is OFF.
            if (iPos < m_StartStep)
            {
                if (m_StepPass[m_GroupNo, m_StartStep] == "OFF")
                {
                    dataGridViewStepSetting.Rows[m_StartStep].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
                }
                m_StartStep--;
            }
            else if (iPos == m_StartStep && m_EndStep > 0)
            {
                // Deleting the start row itself, while an end row is set, leaves the step that
                // moved into that row with its pass flag OFF.
                m_StepPass[m_GroupNo, m_StartStep] = "OFF";
            }

            // Deleting at or above the end row moves the end marker up by one, and start is
            // clamped so it never lies past end. Example: start 3, end 3, delete row 1 gives start
            // 2 and end 2. With end 0 this block is skipped.
            if (iPos <= m_EndStep && m_EndStep > 0)
            {
                dataGridViewStepSetting.Rows[m_EndStep].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
                m_EndStep--;
                m_StepPass[m_GroupNo, m_EndStep] = "OFF";
                if (m_EndStep < m_StartStep)
                {
                    m_StartStep = m_EndStep;
                }
            }
            // The group's step count is floored at zero rather than going negative.
            if (m_StepCount[m_GroupNo] > 0)
            {
                m_StepCount[m_GroupNo]--;
            }
            //Step backup
            textBoxStepSettingStepCounter.Text = m_StepCount[m_GroupNo].ToString();
            // The group's range is saved so switching groups can restore it.
            m_StepStart[m_GroupNo] = m_StartStep;
            m_StepEnd[m_GroupNo] = m_EndStep;
        }

        //  Copyble step.
        private void contextMenuStripStepCopyStep_Click(object sender, EventArgs e)
        {
            int iPos = dataGridViewStepSetting.CurrentCell.RowIndex;
            // Only a used row (below m_Pos) can be copied.
            if (iPos >= m_Pos)
            {
                MessageBox.Show("Step Number Illegal Input!", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The copy reads the parallel arrays, not the grid, and holds every field of the row,
            // including pass flag and all seven wave values, until the next copy.
            m_TempStepRef = m_StepRef[m_GroupNo, iPos];
            m_TempStepTime = m_StepTime[m_GroupNo, iPos];
            m_TempStepMeas = m_StepMeas[m_GroupNo, iPos];
            m_TempStepWave = m_StepWave[m_GroupNo, iPos];
            m_TempStepLoad = m_StepLoad[m_GroupNo, iPos];
            m_TempStepPause = m_StepPause[m_GroupNo, iPos];
            m_TempStepTrig = m_StepTrig[m_GroupNo, iPos];
            m_TempStepPass = m_StepPass[m_GroupNo, iPos];
            m_TempStepWaveSel = m_StepWaveSel[m_GroupNo, iPos];
            m_TempStepWaveVal1 = m_StepWaveVal1[m_GroupNo, iPos];
            m_TempStepWaveVal2 = m_StepWaveVal2[m_GroupNo, iPos];
            m_TempStepWaveVal3 = m_StepWaveVal3[m_GroupNo, iPos];
            m_TempStepWaveVal4 = m_StepWaveVal4[m_GroupNo, iPos];
            m_TempStepWaveVal5 = m_StepWaveVal5[m_GroupNo, iPos];
            m_TempStepWaveVal6 = m_StepWaveVal6[m_GroupNo, iPos];
            m_TempStepWaveVal7 = m_StepWaveVal7[m_GroupNo, iPos];
            // Paste stays disabled until a step has been copied.
            contextMenuStripStepPasteStep.Enabled = true;
        }

        //  Paste step
        private void contextMenuStripStepPasteStep_Click(object sender, EventArgs e)
        {
            // iSum collects the step counts of groups 0 to 3 for the size check.
            int iSum = 0;
            int iPos = dataGridViewStepSetting.CurrentCell.RowIndex;
            bool isAppend = false;

            // A cursor on any empty row means append; the step goes to row m_Pos, the first empty
            // row, whichever empty row was clicked.
            if (iPos >= m_Pos)
            {
                for (int i = 0; i < 4; i++)
                {
                    iSum = iSum + m_StepCount[i];
                }

                // Appending is refused when all four groups together hold more than 1017 steps or
                // this group's m_Pos exceeds 1017. Example: counts 500, 400, 100 and 18 sum to
                // 1018 and give the error.
                if ((iSum > 1017) || (m_Pos > 1017))
                {
                    MessageBox.Show("Step Over Error!", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Pasting on a used row instead overwrites that row in place, and m_Pos does not
                // change.
                iPos = m_Pos;
                isAppend = true;
            }

            // Grid columns are 0 wave, 1 ref, 2 time, 3 pause, 4 load, 5 trig; meas, pass and the
            // wave-selection values are stored only in the arrays.
            dataGridViewStepSetting[1, iPos].Value = m_TempStepRef;
            m_StepRef[m_GroupNo, iPos] = m_TempStepRef;

            dataGridViewStepSetting[2, iPos].Value = m_TempStepTime;
            m_StepTime[m_GroupNo, iPos] = m_TempStepTime;

            m_StepMeas[m_GroupNo, iPos] = m_TempStepMeas;

            dataGridViewStepSetting[0, iPos].Value = m_TempStepWave;
            m_StepWave[m_GroupNo, iPos] = m_TempStepWave;

            dataGridViewStepSetting[4, iPos].Value = m_TempStepLoad;
            m_StepLoad[m_GroupNo, iPos] = m_TempStepLoad;

            dataGridViewStepSetting[3, iPos].Value = m_TempStepPause;
            m_StepPause[m_GroupNo, iPos] = m_TempStepPause;

            dataGridViewStepSetting[5, iPos].Value = m_TempStepTrig;
            m_StepTrig[m_GroupNo, iPos] = m_TempStepTrig;

            m_StepPass[m_GroupNo, iPos] = m_TempStepPass;

            m_StepWaveSel[m_GroupNo, iPos] = m_TempStepWaveSel;
            m_StepWaveVal1[m_GroupNo, iPos] = m_TempStepWaveVal1;
            m_StepWaveVal2[m_GroupNo, iPos] = m_TempStepWaveVal2;
            m_StepWaveVal3[m_GroupNo, iPos] = m_TempStepWaveVal3;
            m_StepWaveVal4[m_GroupNo, iPos] = m_TempStepWaveVal4;
            m_StepWaveVal5[m_GroupNo, iPos] = m_TempStepWaveVal5;
            m_StepWaveVal6[m_GroupNo, iPos] = m_TempStepWaveVal6;
            m_StepWaveVal7[m_GroupNo, iPos] = m_TempStepWaveVal7;

            dataGridViewStepSetting[0, iPos].Style.BackColor = Color.White;
            // A pasted ON flag is cleared on an appended row, and a pasted OFF flag resets the row
            // header's color.
            if (m_StepPass[m_GroupNo, iPos] == "ON")
            {
                if (iPos == m_Pos)
                {
                    m_StepPass[m_GroupNo, iPos] = "OFF";
                }
            }
            else
            {
                dataGridViewStepSetting.Rows[iPos].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
            }
            // The start and end rows never keep an ON pass flag after a paste.
            if ((iPos == m_StartStep) && (m_StepPass[m_GroupNo, iPos] == "ON"))
            {
                m_StepPass[m_GroupNo, iPos] = "OFF";
            }
            if ((iPos == m_EndStep) && (m_StepPass[m_GroupNo, iPos] == "ON"))
            {
                m_StepPass[m_GroupNo, iPos] = "OFF";
            }

            // On append, the old end row's header is reset, the new row becomes the end, and m_Pos
            // grows by one.
            if (isAppend)
            {
                dataGridViewStepSetting.Rows[m_EndStep].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
                m_EndStep = m_Pos;
                m_Pos++;
            }
            //Step backup
            textBoxStepSettingStepCounter.Text = m_Pos.ToString();
            // Unlike delete, which decrements, paste sets the group's step count to m_Pos.
            m_StepCount[m_GroupNo] = m_Pos;
            m_StepStart[m_GroupNo] = m_StartStep;
            m_StepEnd[m_GroupNo] = m_EndStep;
        }

        //  Set the Step data.
        private void contextMenuStripStepSetWave_Click(object sender, EventArgs e)
        {
            // Edits the step wave through the same dialog routine as the program wave, with the
            // "STEP" branch.
            WaveSettingDiag("STEP");
        }

        // Device menu: the item's place picks the interface, in the order of DeviceInterface.
        private void toolStripMenuItemDeviceItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in toolStripMenuItemDevice.DropDownItems)
            {
                // Only the clicked item stays checked, so the menu behaves like a radio group.
                item.Checked = (item == sender);
            }
            m_DeviceInterface = (DeviceInterface)toolStripMenuItemDevice.DropDownItems.IndexOf((ToolStripItem)sender);
        }

        // Opens the chosen interface, or closes what init opened.
        private void buttonCom_Click(object sender, EventArgs e)
        {
            // The button's text doubles as the connection state: "COM OFF" means not connected, so
            // a click tries to open.
            if (buttonCom.Text == "COM OFF")
            {
                // Only a true result from init switches the text and enables the send buttons;
                // init returns false only on its GPIB path.
                if (init())
                {
                    buttonCom.Text = "COM ON";
                    enable_Sendbtn(true);
                }
                return;
            }

            // Closing follows the interface selected in m_DeviceInterface at the time of the
            // click.
            if (m_DeviceInterface == DeviceInterface.GPIB)
            {
                GPIBCleanup("");
            }
            else if (m_DeviceInterface == DeviceInterface.USB)
            {
                usb_api.USB488_DeviceClose(m_DeviceAddr);
            }
            else if (m_DeviceInterface == DeviceInterface.RS_232C)
            {
                ComSerialPort.Close();
            }
            buttonCom.Text = "COM OFF";
            buttonCom.BackColor = SystemColors.ButtonFace;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Pause_Process();
        }

        // Program wave: the clicked wave is set in the wave dialog, then stored.
        private void treeViewProgramWave_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The clicked node's text becomes the wave name that the "PROG" branch passes into the
            // dialog, and the dialog's values are stored after it closes.
            txtSettingWave.Text = e.Node.Text;
            WaveSettingDiag("PROG");
            StorWaveData();
        }

        // After stop the log clear
        private void btnLogCLR_Click(object sender, EventArgs e)
        {
            lstDebuglist.Items.Clear();
        }

        // export data file
        private void btnLogExport_Click(object sender, EventArgs e)
        {
            // The dialog starts in the process's current directory and offers only .log files.
            saveFileDialogFile.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            saveFileDialogFile.Filter = "TEXT File(*.log)|*.log";

            StreamWriter log = null;

            try
            {
                // A cancelled dialog writes nothing; the finally block then has no writer to
                // close.
                if (saveFileDialogFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The file is overwritten, not appended to.
                    log = new StreamWriter(saveFileDialogFile.FileName, false);
                    // The list is hidden while each item is selected in turn to read its text, and
                    // shown again after the loop.
                    lstDebuglist.Visible = false;

                    for (int iPos = 0; iPos < lstDebuglist.Items.Count; iPos++)
                    {
                        lstDebuglist.SelectedIndex = iPos;
                        log.WriteLine(lstDebuglist.SelectedItem.ToString());
                    }
                    lstDebuglist.Visible = true;
                }
            }
            catch (Exception err)
            {
                // Any open or write error is shown; the finally block still closes the writer and
                // shows the list again.
                MessageBox.Show(err.Message, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                if (log != null)
                {
                    log.Close();
                    lstDebuglist.Visible = true;
                }
            }
        }
        /// <summary>
        /// Fills FormWaveSet from the step controls (first argument 0) or the program controls
        /// (first argument 1), shows it modally, then splits its comma-separated result. Fields are
        /// read as [0] range, [1] wave name, [2..7] the six parameters, so the result must have at
        /// least eight fields. For each named wave, a "0" in one chosen parameter is shown as
        /// "INF". Example: "SINE " with field 5 equal to "0" puts "INF" in textBoxStepWave4.
        /// </summary>
        private void WaveSettingDiag(String msg)
        {
            FormWaveSet waveSetDiag = new FormWaveSet();
            waveSetDiag.Text = "Wave Setting";
            string[] waveData;

            if (msg == "STEP")
            {
                waveSetDiag.SetWaveData(0, comboBoxGroupSettingIRange.SelectedIndex, 0, 0, comboBoxStepSettingWave.Text, textBoxStepWave1.Text, textBoxStepWave2.Text, textBoxStepWave3.Text, textBoxStepWave4.Text, textBoxStepWave5.Text, textBoxStepWave6.Text, "");
                waveSetDiag.ShowDialog();
                waveData = waveSetDiag.GetWaveData().Split(',');

                // Wave names are compared with their padding, such as "SINE " and "TRI  ", so an
                // unpadded name matches no branch and keeps its zeros.
                if (waveData[1] == M_DEFAULT_STEP_WAVE_SEL)
                {
                    if (waveData[7] == "0")
                        waveData[7] = "INF";
                }
                else if (waveData[1] == "SINE ")
                {
                    if (waveData[5] == "0")
                        waveData[5] = "INF";
                }
                else if (waveData[1] == "TRI  ")
                {
                    if (waveData[6] == "0")
                        waveData[6] = "INF";
                }
                else if (waveData[1] == "PULSE")
                {
                    if (waveData[7] == "0")
                        waveData[7] = "INF";
                }

                comboBoxStepSettingWave.Text = waveData[1];
                textBoxStepWave1.Text = waveData[2];
                textBoxStepWave2.Text = waveData[3];
                textBoxStepWave3.Text = waveData[4];
                textBoxStepWave4.Text = waveData[5];
                textBoxStepWave5.Text = waveData[6];
                textBoxStepWave6.Text = waveData[7];
            }
            else if (msg == "PROG")
            {
                // The "PROG" branch writes field 0 back into comboWaveRange and leaves the wave
                // name in txtSettingWave as it was.
                waveSetDiag.SetWaveData(1, comboWaveRange.SelectedIndex, 0, 0, txtSettingWave.Text, txtWavePara1.Text, txtWavePara2.Text, txtWavePara3.Text, txtWavePara4.Text, txtWavePara5.Text, txtWavePara6.Text, "");
                waveSetDiag.ShowDialog();
                waveData = waveSetDiag.GetWaveData().Split(',');

                if (waveData[1] == M_DEFAULT_STEP_WAVE_SEL)
                {
                    if (waveData[7] == "0")
                        waveData[7] = "INF";
                }
                else if (waveData[1] == "SINE ")
                {
                    if (waveData[5] == "0")
                        waveData[5] = "INF";
                }
                else if (waveData[1] == "TRI  ")
                {
                    if (waveData[6] == "0")
                        waveData[6] = "INF";
                }
                else if (waveData[1] == "PULSE")
                {
                    if (waveData[7] == "0")
                        waveData[7] = "INF";
                }

                comboWaveRange.Text = waveData[0];
                txtWavePara1.Text = waveData[2];
                txtWavePara2.Text = waveData[3];
                txtWavePara3.Text = waveData[4];
                txtWavePara4.Text = waveData[5];
                txtWavePara5.Text = waveData[6];
                txtWavePara6.Text = waveData[7];
            }
            // The dialog is disposed after use because ShowDialog does not dispose it on close.
            waveSetDiag.Dispose();
        }

        //GP-IB Release
        private void GPIBCleanup(string msg)
        {
            // ibonl with 0 takes the GPIB device handle offline; without a LangInt object, because
            // the driver was never loaded, only an install message is shown.
            if (m_GpibLangInt != null)
            {
                m_GpibLangInt.ibonl(m_GpibDev, 0);
            }
            else
            {
                MessageBox.Show("GP-IB Driver not Installed!", "Install Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private bool init()
        {
            // For GPIB, ibdev opens board 0 at primary address m_DeviceAddr, no secondary address,
            // a one-second timeout, with EOI asserted on the last byte and no EOS character. The
            // ERR bit of ibsta is checked after ibdev and after ibclr, which sends a device clear.
            if (m_DeviceInterface == DeviceInterface.GPIB)
            {
                try
                {
                    m_GpibLangInt = new LangInt();
                    m_GpibConstants = new GpibConstants();
                    m_GpibTimeout = m_GpibConstants.T1s;
                    m_GpibDev = m_GpibLangInt.ibdev(0, m_DeviceAddr, 0, m_GpibTimeout, 1, 0);

                    if ((m_GpibLangInt.ibsta & m_GpibConstants.ERR) != 0)
                    {
                        throw new Exception("Unable to open device" + Environment.NewLine + "ERR: " + m_GpibConstants.ERR);
                    }

                    m_GpibLangInt.ibclr(m_GpibDev);

                    if ((m_GpibLangInt.ibsta & m_GpibConstants.ERR) != 0)
                    {
                        throw new Exception("Unable to clear device");
                    }
                }
                catch (Exception err)
                {
                    // Any GPIB open failure shows a message, takes the handle offline and returns
                    // false, so the button stays "COM OFF".
                    MessageBox.Show(err.Message, "Unable to open device", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    GPIBCleanup(err.Message);
                    return false;
                }
            }
            else if (m_DeviceInterface == DeviceInterface.USB)
            {
                try
                {
                    // USB open errors are shown but not returned; execution still reaches return
                    // true.
                    usb_api.USB488_DeviceOpen(m_DeviceAddr);
                    usb_api.USB488_SetTimeout(m_DeviceAddr, 1000);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Unable to open device", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else if (m_DeviceInterface == DeviceInterface.RS_232C)
            {
                // The serial port name is built from the address, so address 3 gives "COM3".
                ComSerialPort.PortName = "COM" + m_DeviceAddr.ToString();
                try
                {
                    ComSerialPort.Open();
                    // Bytes left in the input buffer are dropped so they are not read as a later
                    // reply.
                    ComSerialPort.DiscardInBuffer();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Unable to open device", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return true;
        }

        //pause event
        private void Pause_Process()
        {
            // Toggles the running program from the state the instrument reports: RUN is paused,
            // PAUS is continued, and STOP switches the input off. Any other reply, including
            // "fault", changes nothing.
            try
            {
                string strPause;
                strPause = LSA_Query("PROG:STAT?");
                if (strPause == "RUN")
                {
                    LSA_Send("PROG:STAT PAUS");
                    btnPause.Text = "Pause";
                    toolStripStatusLabelStatus.Text = "Pause";
                }
                else if (strPause == "PAUS")
                {
                    LSA_Send("PROG:STAT CONT");
                    btnPause.Text = "OFF";
                    toolStripStatusLabelStatus.Text = "Running...";
                }
                else if (strPause == "STOP")
                {
                    LSA_Send("INP OFF");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void LSA_Send(String arg)
        {
            // The command is logged before it is sent, so a send that fails still shows in the
            // log; an unmatched interface logs but sends nothing.
            lstDebuglist.Items.Add("TX " + arg.Trim());
            if (m_DeviceInterface == DeviceInterface.GPIB)
            {
                Command(arg.Trim());
            }
            else if (m_DeviceInterface == DeviceInterface.USB)
            {
                SendMessageUSB(arg.Trim());
            }
            else if (m_DeviceInterface == DeviceInterface.RS_232C)
            {
                SendMessageRS232C(arg.Trim());
            }
        }

        /// <summary>
        /// Returns the reply with its logging; an unmatched interface returns "fault" without an RX
        /// line, while a "fault" reply from a transport is logged.
        /// </summary>
        private String LSA_Query(String arg)
        {
            String Query_response;
            lstDebuglist.Items.Add("TX " + arg.Trim());
            if (m_DeviceInterface == DeviceInterface.GPIB)
            {
                Query_response = Query(arg.Trim());
            }
            else if (m_DeviceInterface == DeviceInterface.USB)
            {
                Query_response = QueryUSB(arg.Trim());
            }
            else if (m_DeviceInterface == DeviceInterface.RS_232C)
            {
                Query_response = QueryRS232C(arg.Trim());
            }
            else
            {
                return "fault";
            }
            lstDebuglist.Items.Add("RX " + Query_response);
            return Query_response;
        }

        private void Command(String arg)
        {
            try
            {
                // A newline terminator is added; on an ERR status or an exception the handle is
                // taken offline without a message, and the caller is not told.
                m_GpibLangInt.ibwrt(m_GpibDev, arg + "\n");

                if ((m_GpibLangInt.ibsta & m_GpibConstants.ERR) != 0)
                {
                    throw new Exception("Unable to send data to Instrument");
                }
            }
            catch (Exception err)
            {
                GPIBCleanup(err.Message);
            }
        }

        private string Query(String arg)
        {
            string buffer = "";
            try
            {

                // The query is written, then read in chunks of up to M_GPIB_ARRAYSIZE until the
                // END bit appears in ibsta, appending ibcntl characters from each chunk.
                m_GpibLangInt.ibwrt(m_GpibDev, arg + "\n");

                if ((m_GpibLangInt.ibsta & m_GpibConstants.ERR) != 0)
                {
                    throw new Exception("Unable to send data to Instrument");
                }
                 
                buffer = ""; int readCnt = 0;

                while ((m_GpibLangInt.ibsta & m_GpibConstants.END) == 0)
                {
                    m_GpibLangInt.ibrd(m_GpibDev, out m_Buffer, M_GPIB_ARRAYSIZE);

                    if ((m_GpibLangInt.ibsta & m_GpibConstants.ERR) != 0)
                    {
                        throw new Exception("Unable to read data from Instrument");
                    }
                    buffer = buffer + m_Buffer.Substring(0, m_GpibLangInt.ibcntl);
                    readCnt = readCnt + m_GpibLangInt.ibcntl;                    
                }
                // The last two characters are dropped from the reply. Example: "RUN" followed by
                // two trailing characters gives readCnt 5 and returns "RUN"; fewer than two
                // characters returns "fault".
                if (readCnt < 2)
                {
                    buffer = "fault";
                }
                else
                {
                    buffer = buffer.Substring(0, readCnt - 2);
                }
            }
            catch (Exception err)
            {
                
                // A failed query takes the handle offline, returns "fault", disables sending and
                // returns the button to "COM OFF" so the user must reconnect.
                MessageBox.Show("Receiving Error Occur!\nLSA is not found.", "Receiving Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                GPIBCleanup(err.Message);
                buffer = "fault";
                enable_Sendbtn(false);
                buttonCom.Enabled = true;
                buttonCom.Text = "COM OFF";
                buttonCom.BackColor = SystemColors.ButtonFace;
            }

            return (buffer);
        }

        private void SendMessageUSB(string Message)
        {
            // An empty message is skipped silently, and one over 128 characters is refused with a
            // message.
            if (Message == "")
                return;
            if (Message.Length > 128)
            {
                MessageBox.Show("Message Length Over!", "Message Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            try
            {
                usb_api.USB488_Send(m_DeviceAddr, Message + "\n");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Transmission Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private string QueryUSB(String arg)
        {
            int intRxCount;
            string strResponse;
            System.Text.StringBuilder RxBuf = new System.Text.StringBuilder(200);

            // The USB timeout is set to 500 before the send and set again before the receive; a
            // send error is caught inside SendMessageUSB, so the receive still runs.
            usb_api.USB488_SetTimeout(m_DeviceAddr, 500);
            SendMessageUSB(arg);

            try
            {
                usb_api.USB488_SetTimeout(m_DeviceAddr, 500);
                // The buffer's capacity of 200 is passed as the largest reply to accept.
                intRxCount = usb_api.USB488_Receive(m_DeviceAddr, RxBuf.Capacity, RxBuf);

                // intRxCount is the received length. As with GPIB, the last two characters are
                // dropped. For example, a 5-character reply gives a 3-character result. Two
                // characters or fewer counts as no reply.
                if (intRxCount > 2)
                {
                    strResponse = RxBuf.ToString();
                    strResponse = strResponse.Substring(0, intRxCount - 2);
                }
                else
                {
                    MessageBox.Show("Receiving Error Occur! LSA is not found.\n Please check the settings and menu mode.", "Receiving Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    strResponse = "fault";                   
                }
            }
            catch (Exception err)
            {
                // An exception closes the USB device and resets the UI to disconnected, unlike a
                // short reply, which only shows a message.
                MessageBox.Show(err.Message, "Receiving Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                strResponse = "fault";
                usb_api.USB488_DeviceClose(m_DeviceAddr);                
                enable_Sendbtn(false);
                buttonCom.Enabled = true;
                buttonCom.Text = "COM OFF";
                buttonCom.BackColor = SystemColors.ButtonFace;
            }
            return strResponse;
        }

        private void SendMessageRS232C(string Message)
        {
            try
            {
                // SerialPort.WriteLine adds the port's NewLine string after the message.
                ComSerialPort.WriteLine(Message);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Transmission Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private string QueryRS232C(String arg)
        {
            string buffer = "";

            // Old input is discarded first so only the reply to this query is read.
            ComSerialPort.DiscardInBuffer();

            try
            {
                // The query gets a "\n" here, and WriteLine then adds the port's NewLine after it.
                ComSerialPort.WriteLine(arg + "\n");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Transmission Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            // A fixed 150 ms pause gives the instrument time to answer before reading.
            Thread.Sleep(150);
            try
            {
                // ReadTo returns the text before the first carriage return and consumes that
                // character; it throws when the port's read timeout expires first.
                buffer = ComSerialPort.ReadTo("\r");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not receive Data", "Receiving Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // On a read failure the shared failure value "fault" is returned, and the port is
                // closed.
                buffer = "fault";
                ComSerialPort.Close();
                enable_Sendbtn(false);
                buttonCom.Enabled = true;
                buttonCom.Text = "COM OFF";
                buttonCom.BackColor = SystemColors.ButtonFace;
            }
            return buffer;
        }

        /// <summary>
        /// Clears the group's rows from the last used row up to row 0, copying the now-empty grid
        /// values into the arrays and resetting pass flags and wave defaults. Being a do-while, it
        /// clears row 0 once even when m_Pos is already 0. Example: m_Pos 3 clears rows 2, 1 and 0
        /// and leaves m_Pos at 0.
        /// </summary>
        private void ClearAllData()
        {
            try
            {
                do
                {
                    if (m_Pos > 0)
                    {
                        m_Pos--;
                    }
                    for (int iPos = 0; iPos < M_COL_CNT; iPos++)
                    {
                        dataGridViewStepSetting[iPos, m_Pos].Value = "";
                        dataGridViewStepSetting[iPos, m_Pos].Style.BackColor = Color.White;
                    }
                    // The arrays take the grid's cleared values, so ref, time, wave, load, pause
                    // and trig all become empty strings.
                    m_StepRef[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[1, m_Pos].Value.ToString();
                    m_StepTime[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[2, m_Pos].Value.ToString();
                    this.m_StepWave[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[0, m_Pos].Value.ToString();
                    this.m_StepLoad[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[4, m_Pos].Value.ToString();
                    this.m_StepPause[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[3, m_Pos].Value.ToString();
                    this.m_StepTrig[m_GroupNo, m_Pos] = this.dataGridViewStepSetting[5, m_Pos].Value.ToString();
                    this.m_StepPass[m_GroupNo, m_Pos] = "OFF";
                    this.dataGridViewStepSetting.Rows[m_Pos].HeaderCell.Style.BackColor = SystemColors.ButtonFace;
                    this.textBoxStepSettingStepCounter.Text = Convert.ToString(m_Pos);
                    this.m_StepWaveSel[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_SEL;
                    this.m_StepWaveVal1[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL1;
                    this.m_StepWaveVal2[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL2;
                    this.m_StepWaveVal3[m_GroupNo, m_Pos] = "0.01";
                    this.m_StepWaveVal4[m_GroupNo, m_Pos] = "0.01";
                    this.m_StepWaveVal5[m_GroupNo, m_Pos] = "0";
                    this.m_StepWaveVal6[m_GroupNo, m_Pos] = "3";
                    this.m_StepWaveVal7[m_GroupNo, m_Pos] = "1";
                    // If either text box is not a number, Convert throws. The add value is then
                    // reset to "0.1" and the loop goes on to clear the rows left.
                    try
                    {
                        double dTemp = Convert.ToDouble(this.textBoxStepSettingRef.Text) - Convert.ToDouble(this.textBoxStepSettingAddVal.Text);
                        this.textBoxStepSettingRef.Text = dTemp.ToString();
                    }
                    catch (Exception)
                    {
                        this.textBoxStepSettingAddVal.Text = "0.1";
                    }
                    // The ref box always ends as "0.0", whatever the subtraction above produced.
                    this.textBoxStepSettingRef.Text = "0.0";
                }
                while (m_Pos != 0);
            }
            catch (Exception)
            {
                // Any error in the loop stops the clearing early, resets the add value, and the
                // group is saved with m_Pos wherever the loop stopped.
                this.textBoxStepSettingAddVal.Text = "0.1";
            }

            // Start and end return to row 0, the step count to m_Pos, and the cursor to the
            // top-left cell.
            this.m_StartStep = 0;
            this.m_EndStep = 0;
            this.m_StepCount[m_GroupNo] = m_Pos;
            this.m_StepStart[m_GroupNo] = this.m_StartStep;
            this.m_StepEnd[m_GroupNo] = this.m_EndStep;
            this.dataGridViewStepSetting.CurrentCell = this.dataGridViewStepSetting[0, 0];
            this.dataGridViewStepSetting.Refresh();
        }
    }
}
