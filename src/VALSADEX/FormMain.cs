/*
 * Handles the main window's editing of one group's settings and the building of its step table.
 * Each group control's change event writes its text into a per-group array indexed by m_GroupNo,
 * and most of them set a status message asking for the group setting to be sent again. The step
 * buttons write rows into dataGridViewStepSetting at the cursor m_Pos and copy each cell into
 * parallel [group, step] arrays. m_IsFormLoaded stops the group handlers from acting on the
 * defaults chosen in FormMain_Load. m_TempMode, set by the mode handler, decides how
 * textBoxStepSettingRef_TextChanged draws the reference label.
 */
using System;
using System.Windows.Forms;

namespace VALSADEX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds the designer controls first, then allocates the branch tables, so a branch
        /// handler raised during InitializeComponent sees null and records nothing.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // One row per group (four) and four columns: 0 holds the enable text, 1 the branch
            // value, 2 the target code, 3 the one-based target number.
            m_Group_BranI = new string[4, 4];
            m_Group_BranV = new string[4, 4];
            m_Group_BranT = new string[4, 4];
        }

        /// <summary>
        /// Creates the step grid rows and picks the default entry of every combo; the ready flag is
        /// set only at the end.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // One grid row per possible step, so m_Pos can index any row from 0 to M_STEP_MAX - 1.
            this.dataGridViewStepSetting.Rows.Add(M_STEP_MAX);

            this.comboBoxGroupSettingMode.SelectedIndex = 0;
            this.comboBoxGroupSettingIRange.SelectedIndex = 0;
            this.comboBoxGroupSettingVRange.SelectedIndex = 0;
            this.comboBoxGroupSettingEndState.SelectedIndex = 1;
            // The branch enable handlers do not check m_IsFormLoaded, so if these assignments
            // change the selection they run now and write into the current group's branch tables.
            this.comboBranchI_Enable.SelectedIndex = 1;
            this.comboBranchV_Enable.SelectedIndex = 1;
            this.comboBranchT_Enable.SelectedIndex = 1;
            this.comboBoxStepSettingWave.SelectedIndex = 0;
            this.comboBoxStepSettingLoad.SelectedIndex = 0;
            this.comboBoxStepSettingPause.SelectedIndex = 0;
            this.comboBoxStepSettingTrig.SelectedIndex = 0;
            this.comboWaveRange.SelectedIndex = 0;

            // Set last so that the SelectedIndex assignments above return early in the group
            // handlers instead of storing values or changing the status text.
            m_IsFormLoaded = true;
        }

        /// <summary>
        /// Applies a new measuring mode: it may clear all data after confirmation, then sets the
        /// mode family, range codes, unit labels and which mode-specific boxes are enabled.
        /// </summary>
        private void comboBoxGroupSettingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsFormLoaded == false)
            {
                return;
            }
            // A mismatch with the mode stored for this group means a real change, which would
            // invalidate the existing steps, so the user must confirm.
            if (m_GroupMode[m_GroupNo] != this.comboBoxGroupSettingMode.Text)
            {
                if (MessageBox.Show("Are you sure you want to change mode and clear all the data?",
                    "MODE CHANGE",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // Putting the stored mode back undoes the choice. If this re-raises the event,
                    // the nested call finds the mode unchanged, skips the prompt and redraws the
                    // labels for the restored mode.
                    this.comboBoxGroupSettingMode.Text = m_GroupMode[m_GroupNo];
                    return;
                }
                else
                {
                    // After clearing, the cursor returns to the first grid row, so the next added
                    // step is written at row 0.
                    this.ClearAllData();

                    m_Pos = 0;
                }
            }

            // m_TempMode keeps the mode family: 0 for CC, 1 for CR and CRx10, 2 for CP, 3 for
            // CVCC and CVCR. Only CC keeps the wave selector enabled.
            if (this.comboBoxGroupSettingMode.Text.Equals("CC"))
            {
                m_TempMode = 0;
                this.comboBoxStepSettingWave.Enabled = true;
                this.comboBoxStepSettingWave.SelectedIndex = 0;
                this.labelStepSettingRef.Text = "Ref[A]";
                this.labelGroupSettingEndVal.Text = "End Value[A]";
                this.labelStepSettingCrRef.Visible = false;
                this.labelGroupSettingCvcrCrRef.Visible = false;
            }
            else if (this.comboBoxGroupSettingMode.Text.Equals("CR") || this.comboBoxGroupSettingMode.Text.Equals("CRx10"))
            {
                m_TempMode = 1;

                this.comboBoxStepSettingWave.Enabled = false;
                this.comboBoxStepSettingWave.SelectedIndex = 0;
                this.labelStepSettingRef.Text = "Ref[S]";
                this.labelGroupSettingEndVal.Text = "End Value[S]";
                this.labelStepSettingCrRef.Visible = true;
                this.labelGroupSettingCvcrCrRef.Visible = false;

                // The CR reference is shown as its reciprocal in ohms with five decimals. For
                // example, a reference of 0.5 gives "(2.00000[Ohm])", and a reference of 0 gives
                // "( OPEN )".
                if (Convert.ToDouble(this.textBoxStepSettingRef.Text.Trim()) != 0)
                {
                    labelStepSettingCrRef.Text = "(" + (1 / Convert.ToDouble(this.textBoxStepSettingRef.Text.Trim())).ToString("F5") + "[Ohm])";
                }
                else
                {
                    labelStepSettingCrRef.Text = "( OPEN )";
                }
            }
            else if (this.comboBoxGroupSettingMode.Text.Equals("CP"))
            {
                m_TempMode = 2;

                this.comboBoxStepSettingWave.Enabled = false;
                this.comboBoxStepSettingWave.SelectedIndex = 0;
                this.labelStepSettingRef.Text = "Ref[W]";
                this.labelGroupSettingEndVal.Text = "End Value[W]";
                this.labelStepSettingCrRef.Visible = false;
                this.labelGroupSettingCvcrCrRef.Visible = false;
            }
            else if (this.comboBoxGroupSettingMode.Text.Equals("CVCC"))
            {
                m_TempMode = 3;

                this.comboBoxStepSettingWave.Enabled = false;
                this.comboBoxStepSettingWave.SelectedIndex = 0;
                this.labelStepSettingRef.Text = "Ref[V]";
                this.labelGroupSettingEndVal.Text = "End Value[V]";
                this.labelStepSettingCrRef.Visible = false;
                this.labelGroupSettingCvcrCrRef.Visible = false;
            }
            else if (this.comboBoxGroupSettingMode.Text.Equals("CVCR"))
            {
                m_TempMode = 3;

                this.comboBoxStepSettingWave.Enabled = false;
                this.comboBoxStepSettingWave.SelectedIndex = 0;
                this.labelStepSettingRef.Text = "Ref[V]";
                this.labelGroupSettingEndVal.Text = "End Value[V]";
                this.labelStepSettingCrRef.Visible = false;
                this.labelGroupSettingCvcrCrRef.Visible = true;

                if (Convert.ToDouble(this.textBoxGroupSettingCvcrCr.Text.Trim()) != 0)
                {
                    // Same reciprocal display for the CVCR value. For example, 500 gives
                    // "(0.00200[Ohm])".
                    labelGroupSettingCvcrCrRef.Text = "(" + (1 / Convert.ToDouble(this.textBoxGroupSettingCvcrCr.Text.Trim())).ToString("F5") + "[Ohm])";
                }
                else
                {
                    labelGroupSettingCvcrCrRef.Text = "( OPEN )";
                }
            }

            // Only the CV modes use the voltage range. "H" maps to code 0x00 and any other text
            // maps to 0x01. The other modes map the current range in the same way. The current
            // range combo stays enabled in every mode.
            if (m_TempMode == 3)
            {
                this.comboBoxGroupSettingVRange.Enabled = true;
                if (this.comboBoxGroupSettingVRange.Text.Equals("H"))
                {
                    m_TempRangeV = 0x00;
                }
                else
                {
                    m_TempRangeV = 0x01;
                }
            }
            else
            {
                this.comboBoxGroupSettingVRange.Enabled = false;
                if (this.comboBoxGroupSettingIRange.Text.Equals("H"))
                {
                    m_TempRangeC = 0x00;
                }
                else
                {
                    m_TempRangeC = 0x01;
                }
            }
            // Each of these two boxes is editable only in its own mode.
            if (this.comboBoxGroupSettingMode.Text.Equals("CVCC"))
            {
                textBoxGroupSettingCvccCc.Enabled = true;
            }
            else
            {
                textBoxGroupSettingCvccCc.Enabled = false;
            }
            if (this.comboBoxGroupSettingMode.Text.Equals("CVCR"))
            {
                textBoxGroupSettingCvcrCr.Enabled = true;
            }
            else
            {
                textBoxGroupSettingCvcrCr.Enabled = false;
            }

            // The step reference label depends on m_TempMode, so it is recomputed after the mode
            // code is set above.
            this.textBoxStepSettingRef_TextChanged(sender, e);

            //グループモード更新
            m_GroupMode[m_GroupNo] = this.comboBoxGroupSettingMode.Text;
            // The group settings have changed locally, so the user is told to send them again.
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
            // Forcing the end state to "OFF" raises its handler, which disables the end value box
            // and records "OFF" for this group.
            this.comboBoxGroupSettingEndState.Text = "OFF";
        }

        /// <summary>
        /// Maps the current range selection to a code (index 0 to 0x00, index 1 to 0x01), refreshes
        /// the reference label and stores the range text for the current group. Any other index,
        /// such as -1, leaves the code unchanged.
        /// </summary>
        private void comboBoxGroupSettingIRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsFormLoaded == false)
            {
                return;
            }

            if (this.comboBoxGroupSettingIRange.SelectedIndex == 0)
            {
                m_TempRangeC = 0x00;
            }
            else if (this.comboBoxGroupSettingIRange.SelectedIndex == 1)
            {
                m_TempRangeC = 0x01;
            }

            textBoxStepSettingRef_TextChanged(sender, e);

            //グループ最大値設定を変更します
            m_GroupIRange[m_GroupNo] = this.comboBoxGroupSettingIRange.Text;
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
            this.comboBoxGroupSettingEndState.Text = "OFF";
        }

        /// <summary>
        /// Works like the current range handler but for the voltage range code m_TempRangeV, which
        /// only the CV modes use.
        /// </summary>
        private void comboBoxGroupSettingVRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsFormLoaded == false)
            {
                return;
            }

            if (this.comboBoxGroupSettingVRange.SelectedIndex == 0)
            {
                m_TempRangeV = 0x00;
            }
            else if (this.comboBoxGroupSettingVRange.SelectedIndex == 1)
            {
                m_TempRangeV = 0x01;
            }

            textBoxStepSettingRef_TextChanged(sender, e);

            //グループ最大値設定を変更します
            m_GroupVRange[m_GroupNo] = this.comboBoxGroupSettingVRange.Text;
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
            this.comboBoxGroupSettingEndState.Text = "OFF";
        }

        /// <summary>
        /// Normalizes the repeat count. "INF" or "I" in any case becomes "INF", text that does not
        /// parse as an integer becomes "1", and integers outside 1..9999 become "INF". Writing the
        /// result back raises this handler again, and that second pass leaves the already
        /// normalized text as it is. The handler has no m_IsFormLoaded check, so it stores the
        /// count whenever the text changes.
        /// </summary>
        private void textBoxGroupSettingCycle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int nResult;

                string strTemp = this.textBoxGroupSettingCycle.Text;

                //0～9以外の値が入ってきたら
                if (strTemp.ToUpper().Equals("INF"))
                {
                    strTemp = "INF";
                }
                else if (strTemp.ToUpper().Equals("I"))
                {
                    strTemp = "INF";
                }
                else
                {
                    // Empty text also fails TryParse, so it becomes "1" here.
                    if (int.TryParse(strTemp, out nResult) == false)
                    {
                        strTemp = "1";
                    }

                    //代入文字列が空なら
                    if (strTemp.Equals(""))
                    {
                        strTemp = "1";
                    }

                    //代入値が入力範囲外なら
                    if (int.Parse(strTemp) < 1 || int.Parse(strTemp) > 9999)
                    {
                        // For example, "0", "-5" and "10000" all become "INF", while "250" is
                        // kept.
                        strTemp = "INF";
                    }
                }

                //計算された値を入力用テキストボックスに入れます
                this.textBoxGroupSettingCycle.Text = strTemp;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // On any failure the count falls back to "1" before it is stored below.
                this.textBoxGroupSettingCycle.Text = "1";
            }

            //グループ繰り返し回数を変更します
            m_GroupCycle[m_GroupNo] = this.textBoxGroupSettingCycle.Text;
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
        }

        /// <summary>
        /// The end value box is enabled only while the end state is "ON", and the trimmed state
        /// text is stored for the current group.
        /// </summary>
        private void comboBoxGroupSettingEndState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsFormLoaded == false)
            {
                return;
            }

            // The end value box is enabled only while the state is "ON".
            if (this.comboBoxGroupSettingEndState.Text.Equals("ON"))
            {
                this.textBoxGroupSettingEndVal.Enabled = true;
            }
            else
            {
                this.textBoxGroupSettingEndVal.Enabled = false;
            }

            //エンドステートの状態を変更します
            m_GroupEndState[m_GroupNo] = this.comboBoxGroupSettingEndState.Text.Trim();
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
        }

        /// <summary>
        /// Stored trimmed and without any check; its meaning depends on the unit shown in
        /// labelGroupSettingEndVal.
        /// </summary>
        private void textBoxGroupSettingEndVal_TextChanged(object sender, EventArgs e)
        {
            //エンドバリューの値を変更します
            m_GroupEndValue[m_GroupNo] = this.textBoxGroupSettingEndVal.Text.Trim();
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
        }

        /// <summary>
        /// Stores the raw text without any numeric check.
        /// </summary>
        private void textBoxGroupSettingCvccCc_TextChanged(object sender, EventArgs e)
        {
            //グループ最大値設定を変更します
            m_GroupCvccCc[m_GroupNo] = this.textBoxGroupSettingCvccCc.Text;
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
        }

        /// <summary>
        /// Redraws the CVCR ohm label and stores the text. Text that cannot be parsed, including an
        /// empty box, shows the error and resets the box to "500".
        /// </summary>
        private void textBoxGroupSettingCvcrCr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.textBoxGroupSettingCvcrCr.Text) != 0)
                {
                    Double dCalcTemp = Convert.ToDouble(this.textBoxGroupSettingCvcrCr.Text);

                    labelGroupSettingCvcrCrRef.Text = "(" + (1 / dCalcTemp).ToString("F5") + "[Ohm])";
                }
                else
                {
                    labelGroupSettingCvcrCrRef.Text = "( OPEN )";
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Setting "500" re-raises this handler, which then shows "(0.00200[Ohm])" and
                // stores "500".
                this.textBoxGroupSettingCvcrCr.Text = "500";
            }

            //グループ最大値設定を変更します
            m_GroupCvcrCr[m_GroupNo] = this.textBoxGroupSettingCvcrCr.Text;
            this.toolStripStatusLabelStatus.Text = "Send Group Setting again, please!";
        }

        //グループ説明欄に文字を入力した際に
        private void textBoxGroupSettingMemo_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A disabled current branch is reset to "Load Off" with both number combos back at their
        /// first entry. The value text is kept but not editable.
        /// </summary>
        private void comboBranchI_Enable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBranchI_Enable.Text == "ON")
            {
                txtBranch_IValue.Enabled = true;
                comboBranchI_To.Enabled = true;
            }
            else
            {
                txtBranch_IValue.Enabled = false;
                comboBranchI_To.Enabled = false;
                // Setting the target raises comboBranchI_To_SelectedIndexChanged, which hides both
                // number combos and stores "LOADOFF" in column 2. Resetting the number combos
                // stores "1" in column 3 if their selection changes.
                comboBranchI_To.Text = "Load Off";
                comboBranchI_gr.SelectedIndex = 0;
                comboBranchI_no.SelectedIndex = 0;
            }
            // Column 0 is written after the dependent resets, so the enable text is the last value
            // stored for this group.
            if (m_Group_BranI != null)
            {
                m_Group_BranI[m_GroupNo, 0] = comboBranchI_Enable.Text;
            }
        }

        /// <summary>
        /// Stores the branch value text as typed, without any check.
        /// </summary>
        private void txtBranch_IValue_TextChanged(object sender, EventArgs e)
        {
            if (m_Group_BranI != null)
            {
              m_Group_BranI[m_GroupNo, 1] = txtBranch_IValue.Text;
            }
        }

        /// <summary>
        /// "Program" shows the gr combo, "Group" shows the no combo, and any other target hides
        /// both.
        /// </summary>
        private void comboBranchI_To_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBranchI_To.Text == "Program")
            {
                comboBranchI_no.Visible = false;
                comboBranchI_gr.Visible = true;
            }
            else if (comboBranchI_To.Text == "Group")
            {
                comboBranchI_no.Visible = true;
                comboBranchI_gr.Visible = false;
            }
            else
            {
                comboBranchI_no.Visible = false;
                comboBranchI_gr.Visible = false;
            }
            if (m_Group_BranI != null)
            {
                // Targets are stored as codes: "Program" becomes "MS", "Load Off" becomes
                // "LOADOFF", and "Group" is kept as it is.
                m_Group_BranI[m_GroupNo, 2] = comboBranchI_To.Text.Replace("Program", "MS").Replace("Load Off", "LOADOFF");
            }
        }

        /// <summary>
        /// Stores a one-based number, so the first entry (index 0) is stored as "1". The gr handler
        /// writes the same column 3, so the combo changed last decides the stored number.
        /// </summary>
        private void comboBranchI_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranI != null)
            {
                m_Group_BranI[m_GroupNo, 3] = (comboBranchI_no.SelectedIndex + 1).ToString();
            }
        }

        private void comboBranchI_gr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranI != null)
            {
                m_Group_BranI[m_GroupNo, 3] = (comboBranchI_gr.SelectedIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Same rules as the current branch, applied to the voltage branch table m_Group_BranV.
        /// </summary>
        private void comboBranchV_Enable_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            if (comboBranchV_Enable.Text == "ON")
            {
                txtBranch_VValue.Enabled = true;
                comboBranchV_To.Enabled = true;
            }
            else
            {
                txtBranch_VValue.Enabled = false;
                comboBranchV_To.Enabled = false;
                comboBranchV_To.Text = "Load Off";
                comboBranchV_gr.SelectedIndex = 0;
                comboBranchV_no.SelectedIndex = 0;
            }
            if (m_Group_BranV != null)
            {
                m_Group_BranV[m_GroupNo, 0] = comboBranchV_Enable.Text;
            }
        }

        private void txtBranch_VValue_TextChanged(object sender, EventArgs e)
        {
            if (m_Group_BranV != null)
            {
                m_Group_BranV[m_GroupNo, 1] = txtBranch_VValue.Text;
            }
        }

        private void comboBranchV_To_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBranchV_To.Text == "Program")
            {
                comboBranchV_no.Visible = false;
                comboBranchV_gr.Visible = true;
            }
            else if (comboBranchV_To.Text == "Group")
            {
                comboBranchV_no.Visible = true;
                comboBranchV_gr.Visible = false;
            }
            else
            {
                comboBranchV_no.Visible = false;
                comboBranchV_gr.Visible = false;
            }
            if (m_Group_BranV != null)
            {
              m_Group_BranV[m_GroupNo, 2] = comboBranchV_To.Text.Replace("Program", "MS").Replace("Load Off", "LOADOFF");
            }
        }

        private void comboBranchV_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranV != null)
            {
                m_Group_BranV[m_GroupNo, 3] = (comboBranchV_no.SelectedIndex + 1).ToString();
            }
        }

        private void comboBranchV_gr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranV != null)
            {
                m_Group_BranV[m_GroupNo, 3] = (comboBranchV_gr.SelectedIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Same rules as the current branch, applied to the time branch table m_Group_BranT.
        /// </summary>
        private void comboBranchT_Enable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBranchT_Enable.Text == "ON")
            {
                txtBranch_TValue.Enabled = true;
                comboBranchT_To.Enabled = true;
            }
            else
            {
                txtBranch_TValue.Enabled = false;
                comboBranchT_To.Enabled = false;
                comboBranchT_To.Text = "Load Off";
                comboBranchT_gr.SelectedIndex = 0;
                comboBranchT_no.SelectedIndex = 0;
            }
            if (m_Group_BranT != null)
            {
                m_Group_BranT[m_GroupNo, 0] = comboBranchT_Enable.Text;
            }
        }

        private void txtBranch_TValue_TextChanged(object sender, EventArgs e)
        {
            if (m_Group_BranT != null)
            {
                m_Group_BranT[m_GroupNo, 1] = txtBranch_TValue.Text;
            }
        }

        /// <summary>
        /// The time branch value is normalized by CheckTimeValue only when Enter is pressed.
        /// Writing it back raises txtBranch_TValue_TextChanged, so the normalized text is stored.
        /// </summary>
        private void txtBranch_TValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtBranch_TValue.Text = CheckTimeValue(txtBranch_TValue.Text);
            }
        }

        private void comboBranchT_To_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBranchT_To.Text == "Program")
            {
                comboBranchT_no.Visible = false;
                comboBranchT_gr.Visible = true;
            }
            else if (comboBranchT_To.Text == "Group")
            {
                comboBranchT_no.Visible = true;
                comboBranchT_gr.Visible = false;
            }
            else
            {
                comboBranchT_no.Visible = false;
                comboBranchT_gr.Visible = false;
            }
            if (m_Group_BranT != null)
            {
              m_Group_BranT[m_GroupNo, 2] = comboBranchT_To.Text.Replace("Program", "MS").Replace("Load Off", "LOADOFF");
            }
        }

        private void comboBranchT_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranT != null)
            {
                m_Group_BranT[m_GroupNo, 3] = (comboBranchT_no.SelectedIndex + 1).ToString();
            }
        }

        private void comboBranchT_gr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Group_BranT != null)
            {
                m_Group_BranT[m_GroupNo, 3] = (comboBranchT_gr.SelectedIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Redraws the CR ohm label from the step reference. Nothing is done in the CV modes
        /// (m_TempMode 3), where the label is not used.
        /// </summary>
        private void textBoxStepSettingRef_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_TempMode != 3)
                {
                    // Because of the short circuit, the text is parsed only in the CR modes.
                    // Invalid text therefore raises an error only there, and every other non-CV
                    // mode simply shows "( OPEN )" on its hidden label.
                    if (m_TempMode == 1 && Convert.ToDouble(this.textBoxStepSettingRef.Text.Trim()) != 0)
                    {
                        Double dCalcTemp = Convert.ToDouble(this.textBoxStepSettingRef.Text.Trim());

                        labelStepSettingCrRef.Text = "(" + (1 / dCalcTemp).ToString("F5") + "[Ohm])";
                    }
                    else
                    {
                        labelStepSettingCrRef.Text = "( OPEN )";
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // The reset re-raises this handler, which in CR mode then shows "(1.00000[Ohm])".
                this.textBoxStepSettingRef.Text = "1.0";  
            }
        }

        /// <summary>
        /// The step time is normalized by CheckTimeValue when Enter is pressed. btnAdd_Exec runs
        /// the same check when a step is added.
        /// </summary>
        private void textBoxStepSettingTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.textBoxStepSettingTime.Text = CheckTimeValue(this.textBoxStepSettingTime.Text);
            }
        }

        /// <summary>
        /// Keeps the auto-add count within 1..M_STEP_MAX. Each correction re-raises this handler
        /// with a value inside the range. Text that does not parse, including an empty box, shows
        /// the error and becomes "10".
        /// </summary>
        private void textBoxStepSettingAddCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(this.textBoxStepSettingAddCount.Text.Trim()) > M_STEP_MAX)
                {
                    this.textBoxStepSettingAddCount.Text = M_STEP_MAX.ToString();
                }
                if (int.Parse(this.textBoxStepSettingAddCount.Text.Trim()) < 1)
                {
                    this.textBoxStepSettingAddCount.Text = "1";
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                this.textBoxStepSettingAddCount.Text = "10";
            }
        }

        /// <summary>
        /// Clears every row from m_Pos - 1 down to 0 and resets the matching entries of the current
        /// group's step arrays. With m_Pos 3, rows 2, 1 and 0 are cleared and m_Pos ends at 0.
        /// </summary>
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (m_Pos == 0)
            {
                return;
            }

            if (MessageBox.Show("Are you sure you want to clear all the data?",
                "DATA CLEAR",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            try
            {
                // When the cursor holds 1017, the clearing starts from M_STEP_MAX instead.
                if (m_Pos == 1017)
                {
                    m_Pos = M_STEP_MAX;
                }

                // Decrementing before use turns the count m_Pos into the last filled row index,
                // and the loop stops after row 0.
                do
                {
                    m_Pos--;

                    for (int nCol = 0; nCol < M_COL_CNT; nCol++)
                    {
                        dataGridViewStepSetting[nCol, m_Pos].Value = "";
                        dataGridViewStepSetting[nCol, m_Pos].Style.BackColor = System.Drawing.Color.White;
                    }

                    // The cells were just blanked, so the step arrays receive "" here, except the
                    // time, which gets the default below, and the pass flag.
                    m_StepRef[m_GroupNo, m_Pos] = dataGridViewStepSetting[1, m_Pos].Value.ToString();
                    //ｽﾃｯﾌﾟｽｲｰﾌﾟ時のﾃﾞﾌｫﾙﾄﾘﾌﾚｯｼｭ値:0分0秒1ms
                    if (dataGridViewStepSetting[2, m_Pos].Value.ToString() == "")
                    {
                        // An empty time cell is stored as the default refresh time rather than "".
                        m_StepTime[m_GroupNo, m_Pos] = "0-0-0.001";
                    }
                    else
                    {
                        m_StepTime[m_GroupNo, m_Pos] = dataGridViewStepSetting[2, m_Pos].Value.ToString();
                    }
                    m_StepWave[m_GroupNo, m_Pos] = dataGridViewStepSetting[0, m_Pos].Value.ToString();
                    m_StepLoad[m_GroupNo, m_Pos] = dataGridViewStepSetting[4, m_Pos].Value.ToString();
                    m_StepPause[m_GroupNo, m_Pos] = dataGridViewStepSetting[3, m_Pos].Value.ToString();
                    m_StepTrig[m_GroupNo, m_Pos] = dataGridViewStepSetting[5, m_Pos].Value.ToString();
                    m_StepPass[m_GroupNo, m_Pos] = "OFF";
                    //MAINグリッドビューの列ヘッダーの全セルの背景を形成色で初期化する
                    dataGridViewStepSetting.Rows[m_Pos].HeaderCell.Style.BackColor = System.Drawing.SystemColors.ButtonFace;
                    //ｽﾃｯﾌﾟカウントをクリアーする
                    this.textBoxStepSettingStepCounter.Text = m_Pos.ToString();
                    //波形インナーパラメータ記録保持変数
                    m_StepWaveSel[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_SEL;
                    // The wave parameters go back to their defaults, so a later wave step at this
                    // row does not inherit old values.
                    m_StepWaveVal1[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL1;
                    m_StepWaveVal2[m_GroupNo, m_Pos] = M_DEFAULT_STEP_WAVE_VAL2;
                    m_StepWaveVal3[m_GroupNo, m_Pos] = "0.01";
                    m_StepWaveVal4[m_GroupNo, m_Pos] = "0.01";
                    m_StepWaveVal5[m_GroupNo, m_Pos] = "0";
                    m_StepWaveVal6[m_GroupNo, m_Pos] = "3";
                    m_StepWaveVal7[m_GroupNo, m_Pos] = "1";
                }
                while (m_Pos != 0);
                // Reached only if every row was cleared. The reference box then restarts at 0.0
                // for the next steps.
                this.textBoxStepSettingRef.Text = "0.0";
            }
            catch (Exception error)
            {
                // Any failure stops the clearing at the row reached so far, and the bookkeeping
                // below then uses that partial m_Pos.
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                this.textBoxStepSettingAddVal.Text = "0.1";
            }

            // The count, start and end stored for the group follow the cursor, which is 0 after a
            // full clear.
            m_StartStep = 0;
            m_EndStep = 0;
            m_StepCount[m_GroupNo] = m_Pos;
            m_StepStart[m_GroupNo] = m_StartStep;
            m_StepEnd[m_GroupNo] = m_EndStep;

            // Moves the selection back to the first row, where the next add writes.
            dataGridViewStepSetting.CurrentCell = dataGridViewStepSetting[0, 0];

            //画面更新
            dataGridViewStepSetting.Refresh();
        }


        /// <summary>
        /// The button is disabled while a step is added, so a repeated click during the work
        /// returns at once instead of adding a second step.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (btnAdd.Enabled == false)
            {
                return;
            }
            else
            {
                btnAdd.Enabled = false;
            }
            btnAdd_Exec();
            btnAdd.Enabled = true;
        }



        /// <summary>
        /// Appends one step at row m_Pos from the step setting controls. Each value goes into the
        /// grid cell first and is then copied from that cell into the current group's array at the
        /// same index. Columns: 0 wave, 1 reference, 2 time, 3 pause, 4 load, 5 trigger, 6 to 11
        /// wave parameters. The cursor then moves to the next row.
        /// </summary>
        private void btnAdd_Exec()
        {
            int nCmdCount = 0;

            // The limit applies to the steps of all four groups combined, not only the current
            // one.
            for (int i = 0; i < 4; i++)
            {
                nCmdCount = nCmdCount + m_StepCount[i];
            }

            if (nCmdCount >= M_STEP_MAX)
            {
                MessageBox.Show("Step Over Error!", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Empty reference and time boxes are filled with defaults so the cells never receive
            // blank values.
            if (this.textBoxStepSettingRef.Text.Trim().Equals(""))
            {
                this.textBoxStepSettingRef.Text = "0.0";
            }
            if (this.textBoxStepSettingTime.Text.Trim().Equals(""))
            {
                this.textBoxStepSettingTime.Text = "0-0-0.001";
            }
            // A trailing dot is completed, so "1." is stored as "1.0". The check runs after the
            // empty-text default, so there is always at least one character.
            if (this.textBoxStepSettingRef.Text.Substring(this.textBoxStepSettingRef.TextLength - 1).Equals("."))
            {
                this.textBoxStepSettingRef.Text += "0";
            }

            dataGridViewStepSetting[1, m_Pos].Value = this.textBoxStepSettingRef.Text;
            m_StepRef[m_GroupNo, m_Pos] = dataGridViewStepSetting[1, m_Pos].Value.ToString();

            //時間の値を保持します
            this.textBoxStepSettingTime.Text = this.CheckTimeValue(this.textBoxStepSettingTime.Text);
            dataGridViewStepSetting[2, m_Pos].Value = this.textBoxStepSettingTime.Text;
            m_StepTime[m_GroupNo, m_Pos] = dataGridViewStepSetting[2, m_Pos].Value.ToString();

            //Wave設定値を保持します
            dataGridViewStepSetting[0, m_Pos].Value = this.comboBoxStepSettingWave.Text;
            m_StepWave[m_GroupNo, m_Pos] = dataGridViewStepSetting[0, m_Pos].Value.ToString();

            //ロード設定値を保持します
            dataGridViewStepSetting[4, m_Pos].Value = this.comboBoxStepSettingLoad.Text;
            m_StepLoad[m_GroupNo, m_Pos] = dataGridViewStepSetting[4, m_Pos].Value.ToString();

            //ポーズ設定値を保持します
            dataGridViewStepSetting[3, m_Pos].Value = this.comboBoxStepSettingPause.Text;
            m_StepPause[m_GroupNo, m_Pos] = dataGridViewStepSetting[3, m_Pos].Value.ToString();

            //トリガ設定値を保持します
            dataGridViewStepSetting[5, m_Pos].Value = comboBoxStepSettingTrig.Text;
            m_StepTrig[m_GroupNo, m_Pos] = dataGridViewStepSetting[5, m_Pos].Value.ToString();

            //パス設定値を保持します
            m_StepPass[m_GroupNo, m_Pos] = "OFF";

            chkWaveNumeric(m_Pos);

            // Any wave other than "Value" takes its parameters from the six wave boxes. The grid
            // shows dashes for time and reference, while the arrays keep the default time
            // "0-0-0.001" and reference "0.0".
            if (m_StepWave[m_GroupNo, m_Pos] != "Value")
            {
                //波形設定を保持する
                m_StepWaveSel[m_GroupNo, m_Pos] = this.comboBoxStepSettingWave.Text;
                m_StepWaveVal1[m_GroupNo, m_Pos] = this.textBoxStepWave1.Text;
                m_StepWaveVal2[m_GroupNo, m_Pos] = this.textBoxStepWave2.Text;
                m_StepWaveVal3[m_GroupNo, m_Pos] = this.textBoxStepWave3.Text;
                m_StepWaveVal4[m_GroupNo, m_Pos] = this.textBoxStepWave4.Text;
                m_StepWaveVal5[m_GroupNo, m_Pos] = this.textBoxStepWave5.Text;
                m_StepWaveVal6[m_GroupNo, m_Pos] = this.textBoxStepWave6.Text;
                m_StepWaveVal7[m_GroupNo, m_Pos] = "";

                dataGridViewStepSetting[2, m_Pos].Value = "------";
                m_StepTime[m_GroupNo, m_Pos] = "0-0-0.001";
                dataGridViewStepSetting[1, m_Pos].Value = "-----";
                m_StepRef[m_GroupNo, m_Pos] = "0.0";
                // The wave parameters are also shown in grid columns 6 to 11 of the same row.
                dataGridViewStepSetting[6, m_Pos].Value = m_StepWaveVal1[m_GroupNo, m_Pos];
                dataGridViewStepSetting[7, m_Pos].Value = m_StepWaveVal2[m_GroupNo, m_Pos];
                dataGridViewStepSetting[8, m_Pos].Value = m_StepWaveVal3[m_GroupNo, m_Pos];
                dataGridViewStepSetting[9, m_Pos].Value = m_StepWaveVal4[m_GroupNo, m_Pos];
                dataGridViewStepSetting[10, m_Pos].Value = m_StepWaveVal5[m_GroupNo, m_Pos];
                dataGridViewStepSetting[11, m_Pos].Value = m_StepWaveVal6[m_GroupNo, m_Pos];
            }

            //ﾃｰﾌﾞﾙﾎﾟｼﾞｼｮﾝ変数m_Posを１つ加算する
            if (m_Pos < M_STEP_MAX)
            {
                // The cursor stops at M_STEP_MAX, so a full table keeps m_Pos in range. For
                // example, starting from m_Pos 0, one add leaves m_Pos 1 and sets m_EndStep to 0.
                m_Pos++;
            }
            //Auto-Oad時の開始・終了アドレスの確保
            m_EndStep = (m_Pos - 1);

            //ｽﾃｯﾌﾟカウントも更新する
            this.textBoxStepSettingStepCounter.Text = m_Pos.ToString();

            //m_Posの値をｸﾞﾙｰﾌﾟﾃｰｽﾌﾞﾙ変数に入れる
            m_StepCount[m_GroupNo] = m_Pos;

            // The group's steps always start at row 0 and end at the row just written.
            m_StepStart[m_GroupNo] = 0x00;
            m_StepEnd[m_GroupNo] = m_EndStep;

            // Selects the next empty row, or row 1017 once the cursor has reached M_STEP_MAX.
            if (m_Pos < M_STEP_MAX)
            {
                dataGridViewStepSetting.CurrentCell = dataGridViewStepSetting[0, m_Pos];
            }
            else
            {
                dataGridViewStepSetting.CurrentCell = dataGridViewStepSetting[0, 1017];
            }
            //画面更新
            dataGridViewStepSetting.Refresh();
        }

        /// <summary>
        /// Adds several steps, raising the reference by the add value before each one. With
        /// reference 1.0, add value 0.5 and count 3, it adds steps at 1.5, 2.0 and 2.5 and leaves
        /// 2.5 in the box.
        /// </summary>
        private void btnAutoAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(this.textBoxStepSettingAddCount.Text.Trim()) == 0)
                {
                    MessageBox.Show("Add Count Illegal Input!", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The grid is hidden during the loop and shown again in the finally block on every
                // exit, including the early return.
                dataGridViewStepSetting.Visible = false;

                // The loop bound is read from the text box again on each pass.
                for (int i = 0; i < Convert.ToInt32(this.textBoxStepSettingAddCount.Text.Trim()); i++)
                {
                    int nCmdCount = 0;

                    for (int j = 0; j < 4; j++)
                    {
                        nCmdCount = nCmdCount + m_StepCount[j];
                    }

                    // The combined count of all four groups is checked before each step.
                    // btnAdd_Exec also checks it against M_STEP_MAX.
                    if (nCmdCount > 1017)
                    {
                        MessageBox.Show("Step Over Error!", "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        dataGridViewStepSetting.Visible = true;
                        return;
                    }

                    // Writing the new reference raises textBoxStepSettingRef_TextChanged, so the
                    // CR ohm label follows each generated step.
                    double dCalcTemp = Convert.ToDouble(this.textBoxStepSettingRef.Text) + Convert.ToDouble(this.textBoxStepSettingAddVal.Text);
                    this.textBoxStepSettingRef.Text = dCalcTemp.ToString();
                    btnAdd_Exec();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Setting Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Text that cannot be parsed in the reference or add value box stops the loop,
                // keeps the steps already added and resets the add value to "0.1".
                this.textBoxStepSettingAddVal.Text = "0.1";
            }
            finally
            {
                dataGridViewStepSetting.Visible = true;
            }
        }

    }
}
