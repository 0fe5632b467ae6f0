namespace VALSADEX
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGpib = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUsb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRs232c = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxGroupSetting = new System.Windows.Forms.GroupBox();
            this.groupBoxBranch = new System.Windows.Forms.GroupBox();
            this.groupBoxProgramWave = new System.Windows.Forms.GroupBox();
            this.groupBoxSend = new System.Windows.Forms.GroupBox();
            this.groupBoxStepSetting = new System.Windows.Forms.GroupBox();
            this.labelGroupSettingMode = new System.Windows.Forms.Label();
            this.labelGroupSettingIRange = new System.Windows.Forms.Label();
            this.labelGroupSettingVRange = new System.Windows.Forms.Label();
            this.labelGroupSettingCycle = new System.Windows.Forms.Label();
            this.labelGroupSettingEndState = new System.Windows.Forms.Label();
            this.labelGroupSettingCvccCc = new System.Windows.Forms.Label();
            this.labelGroupSettingCvcrCr = new System.Windows.Forms.Label();
            this.labelGroupSettingMemo = new System.Windows.Forms.Label();
            this.comboBoxGroupSettingMode = new System.Windows.Forms.ComboBox();
            this.comboBoxGroupSettingIRange = new System.Windows.Forms.ComboBox();
            this.comboBoxGroupSettingVRange = new System.Windows.Forms.ComboBox();
            this.textBoxGroupSettingCycle = new System.Windows.Forms.TextBox();
            this.comboBoxGroupSettingEndState = new System.Windows.Forms.ComboBox();
            this.labelGroupSettingEndVal = new System.Windows.Forms.Label();
            this.textBoxGroupSettingEndVal = new System.Windows.Forms.TextBox();
            this.textBoxGroupSettingCvccCc = new System.Windows.Forms.TextBox();
            this.textBoxGroupSettingCvcrCr = new System.Windows.Forms.TextBox();
            this.labelGroupSettingCvcrCrRef = new System.Windows.Forms.Label();
            this.textBoxGroupSettingMemo = new System.Windows.Forms.TextBox();
            this.labelBranchEnable = new System.Windows.Forms.Label();
            this.labelBranchValue = new System.Windows.Forms.Label();
            this.labelBranchTo = new System.Windows.Forms.Label();
            this.labelBranchNo = new System.Windows.Forms.Label();
            this.labelBranchI = new System.Windows.Forms.Label();
            this.comboBranchI_Enable = new System.Windows.Forms.ComboBox();
            this.txtBranch_IValue = new System.Windows.Forms.TextBox();
            this.comboBranchI_To = new System.Windows.Forms.ComboBox();
            this.comboBranchI_no = new System.Windows.Forms.ComboBox();
            this.comboBranchI_gr = new System.Windows.Forms.ComboBox();
            this.labelBranchV = new System.Windows.Forms.Label();
            this.comboBranchV_Enable = new System.Windows.Forms.ComboBox();
            this.txtBranch_VValue = new System.Windows.Forms.TextBox();
            this.comboBranchV_To = new System.Windows.Forms.ComboBox();
            this.comboBranchV_no = new System.Windows.Forms.ComboBox();
            this.comboBranchV_gr = new System.Windows.Forms.ComboBox();
            this.labelBranchT = new System.Windows.Forms.Label();
            this.comboBranchT_Enable = new System.Windows.Forms.ComboBox();
            this.txtBranch_TValue = new System.Windows.Forms.TextBox();
            this.comboBranchT_To = new System.Windows.Forms.ComboBox();
            this.comboBranchT_no = new System.Windows.Forms.ComboBox();
            this.comboBranchT_gr = new System.Windows.Forms.ComboBox();
            this.treeViewProgramWave = new System.Windows.Forms.TreeView();
            this.labelSettingWave = new System.Windows.Forms.Label();
            this.txtSettingWave = new System.Windows.Forms.TextBox();
            this.labelWaveRange = new System.Windows.Forms.Label();
            this.comboWaveRange = new System.Windows.Forms.ComboBox();
            this.labelWavePara = new System.Windows.Forms.Label();
            this.txtWavePara1 = new System.Windows.Forms.TextBox();
            this.txtWavePara2 = new System.Windows.Forms.TextBox();
            this.txtWavePara3 = new System.Windows.Forms.TextBox();
            this.txtWavePara4 = new System.Windows.Forms.TextBox();
            this.txtWavePara5 = new System.Windows.Forms.TextBox();
            this.txtWavePara6 = new System.Windows.Forms.TextBox();
            this.buttonCom = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.groupBoxRead = new System.Windows.Forms.GroupBox();
            this.buttonSendGroup = new System.Windows.Forms.Button();
            this.buttonSendStep = new System.Windows.Forms.Button();
            this.btnSendOrder = new System.Windows.Forms.Button();
            this.btnSendWave = new System.Windows.Forms.Button();
            this.buttonSendImport = new System.Windows.Forms.Button();
            this.labelStepSettingWave = new System.Windows.Forms.Label();
            this.comboBoxStepSettingWave = new System.Windows.Forms.ComboBox();
            this.labelStepSettingRef = new System.Windows.Forms.Label();
            this.textBoxStepSettingRef = new System.Windows.Forms.TextBox();
            this.labelStepSettingCrRef = new System.Windows.Forms.Label();
            this.labelStepSettingTime = new System.Windows.Forms.Label();
            this.textBoxStepSettingTime = new System.Windows.Forms.TextBox();
            this.labelStepSettingPause = new System.Windows.Forms.Label();
            this.comboBoxStepSettingPause = new System.Windows.Forms.ComboBox();
            this.labelStepSettingLoad = new System.Windows.Forms.Label();
            this.comboBoxStepSettingLoad = new System.Windows.Forms.ComboBox();
            this.labelStepSettingTrig = new System.Windows.Forms.Label();
            this.comboBoxStepSettingTrig = new System.Windows.Forms.ComboBox();
            this.labelStepSettingAddVal = new System.Windows.Forms.Label();
            this.textBoxStepSettingAddVal = new System.Windows.Forms.TextBox();
            this.labelStepSettingAddCount = new System.Windows.Forms.Label();
            this.textBoxStepSettingAddCount = new System.Windows.Forms.TextBox();
            this.labelStepSettingStepCounter = new System.Windows.Forms.Label();
            this.textBoxStepSettingStepCounter = new System.Windows.Forms.TextBox();
            this.labelStepWave = new System.Windows.Forms.Label();
            this.textBoxStepWave1 = new System.Windows.Forms.TextBox();
            this.textBoxStepWave2 = new System.Windows.Forms.TextBox();
            this.textBoxStepWave3 = new System.Windows.Forms.TextBox();
            this.textBoxStepWave4 = new System.Windows.Forms.TextBox();
            this.textBoxStepWave5 = new System.Windows.Forms.TextBox();
            this.textBoxStepWave6 = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAutoAdd = new System.Windows.Forms.Button();
            this.btnDelAll = new System.Windows.Forms.Button();
            this.lstDebuglist = new System.Windows.Forms.ListBox();
            this.btnLogCLR = new System.Windows.Forms.Button();
            this.btnLogExport = new System.Windows.Forms.Button();
            this.dataGridViewStepSetting = new System.Windows.Forms.DataGridView();
            this.columnWave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTrig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWaveVal6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripStep = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripStepDeleteStep = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripStepCopyStep = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripStepPasteStep = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripStepSetWave = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogFile = new System.Windows.Forms.SaveFileDialog();
            this.ComSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.groupBoxGroupSetting.SuspendLayout();
            this.groupBoxBranch.SuspendLayout();
            this.groupBoxProgramWave.SuspendLayout();
            this.groupBoxSend.SuspendLayout();
            this.groupBoxStepSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStepSetting)).BeginInit();
            this.contextMenuStripStep.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemDevice});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(992, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "File";
            // 
            // toolStripMenuItemDevice
            // 
            this.toolStripMenuItemDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGpib,
            this.toolStripMenuItemUsb,
            this.toolStripMenuItemRs232c});
            this.toolStripMenuItemDevice.Name = "toolStripMenuItemDevice";
            this.toolStripMenuItemDevice.Size = new System.Drawing.Size(53, 20);
            this.toolStripMenuItemDevice.Text = "Device";
            // 
            // toolStripMenuItemGpib
            // 
            this.toolStripMenuItemGpib.Checked = true;
            this.toolStripMenuItemGpib.Name = "toolStripMenuItemGpib";
            this.toolStripMenuItemGpib.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItemGpib.Text = "GP-IB";
            this.toolStripMenuItemGpib.Click += new System.EventHandler(this.toolStripMenuItemDeviceItem_Click);
            // 
            // toolStripMenuItemUsb
            // 
            this.toolStripMenuItemUsb.Name = "toolStripMenuItemUsb";
            this.toolStripMenuItemUsb.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItemUsb.Text = "USB";
            this.toolStripMenuItemUsb.Click += new System.EventHandler(this.toolStripMenuItemDeviceItem_Click);
            // 
            // toolStripMenuItemRs232c
            // 
            this.toolStripMenuItemRs232c.Name = "toolStripMenuItemRs232c";
            this.toolStripMenuItemRs232c.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItemRs232c.Text = "RS-232C";
            this.toolStripMenuItemRs232c.Click += new System.EventHandler(this.toolStripMenuItemDeviceItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStatus});
            this.statusStripMain.Location = new System.Drawing.Point(0, 668);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(992, 22);
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStripMain";
            // 
            // toolStripStatusLabelStatus
            // 
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabelStatus.Text = "Ready";
            // 
            // groupBoxGroupSetting
            // 
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingMode);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingIRange);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingVRange);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingCycle);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingEndState);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingCvccCc);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingCvcrCr);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingMemo);
            this.groupBoxGroupSetting.Controls.Add(this.comboBoxGroupSettingMode);
            this.groupBoxGroupSetting.Controls.Add(this.comboBoxGroupSettingIRange);
            this.groupBoxGroupSetting.Controls.Add(this.comboBoxGroupSettingVRange);
            this.groupBoxGroupSetting.Controls.Add(this.textBoxGroupSettingCycle);
            this.groupBoxGroupSetting.Controls.Add(this.comboBoxGroupSettingEndState);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingEndVal);
            this.groupBoxGroupSetting.Controls.Add(this.textBoxGroupSettingEndVal);
            this.groupBoxGroupSetting.Controls.Add(this.textBoxGroupSettingCvccCc);
            this.groupBoxGroupSetting.Controls.Add(this.textBoxGroupSettingCvcrCr);
            this.groupBoxGroupSetting.Controls.Add(this.labelGroupSettingCvcrCrRef);
            this.groupBoxGroupSetting.Controls.Add(this.textBoxGroupSettingMemo);
            this.groupBoxGroupSetting.Location = new System.Drawing.Point(12, 27);
            this.groupBoxGroupSetting.Name = "groupBoxGroupSetting";
            this.groupBoxGroupSetting.Size = new System.Drawing.Size(300, 250);
            this.groupBoxGroupSetting.TabIndex = 2;
            this.groupBoxGroupSetting.TabStop = false;
            this.groupBoxGroupSetting.Text = "Group Setting";
            // 
            // groupBoxBranch
            // 
            this.groupBoxBranch.Controls.Add(this.labelBranchEnable);
            this.groupBoxBranch.Controls.Add(this.labelBranchValue);
            this.groupBoxBranch.Controls.Add(this.labelBranchTo);
            this.groupBoxBranch.Controls.Add(this.labelBranchNo);
            this.groupBoxBranch.Controls.Add(this.labelBranchI);
            this.groupBoxBranch.Controls.Add(this.comboBranchI_Enable);
            this.groupBoxBranch.Controls.Add(this.txtBranch_IValue);
            this.groupBoxBranch.Controls.Add(this.comboBranchI_To);
            this.groupBoxBranch.Controls.Add(this.comboBranchI_no);
            this.groupBoxBranch.Controls.Add(this.comboBranchI_gr);
            this.groupBoxBranch.Controls.Add(this.labelBranchV);
            this.groupBoxBranch.Controls.Add(this.comboBranchV_Enable);
            this.groupBoxBranch.Controls.Add(this.txtBranch_VValue);
            this.groupBoxBranch.Controls.Add(this.comboBranchV_To);
            this.groupBoxBranch.Controls.Add(this.comboBranchV_no);
            this.groupBoxBranch.Controls.Add(this.comboBranchV_gr);
            this.groupBoxBranch.Controls.Add(this.labelBranchT);
            this.groupBoxBranch.Controls.Add(this.comboBranchT_Enable);
            this.groupBoxBranch.Controls.Add(this.txtBranch_TValue);
            this.groupBoxBranch.Controls.Add(this.comboBranchT_To);
            this.groupBoxBranch.Controls.Add(this.comboBranchT_no);
            this.groupBoxBranch.Controls.Add(this.comboBranchT_gr);
            this.groupBoxBranch.Location = new System.Drawing.Point(12, 282);
            this.groupBoxBranch.Name = "groupBoxBranch";
            this.groupBoxBranch.Size = new System.Drawing.Size(300, 110);
            this.groupBoxBranch.TabIndex = 3;
            this.groupBoxBranch.TabStop = false;
            this.groupBoxBranch.Text = "Branch";
            // 
            // groupBoxProgramWave
            // 
            this.groupBoxProgramWave.Controls.Add(this.treeViewProgramWave);
            this.groupBoxProgramWave.Controls.Add(this.labelSettingWave);
            this.groupBoxProgramWave.Controls.Add(this.txtSettingWave);
            this.groupBoxProgramWave.Controls.Add(this.labelWaveRange);
            this.groupBoxProgramWave.Controls.Add(this.comboWaveRange);
            this.groupBoxProgramWave.Controls.Add(this.labelWavePara);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara1);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara2);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara3);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara4);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara5);
            this.groupBoxProgramWave.Controls.Add(this.txtWavePara6);
            this.groupBoxProgramWave.Location = new System.Drawing.Point(12, 397);
            this.groupBoxProgramWave.Name = "groupBoxProgramWave";
            this.groupBoxProgramWave.Size = new System.Drawing.Size(300, 135);
            this.groupBoxProgramWave.TabIndex = 4;
            this.groupBoxProgramWave.TabStop = false;
            this.groupBoxProgramWave.Text = "Program Wave";
            // 
            // groupBoxSend
            // 
            this.groupBoxSend.Controls.Add(this.buttonSendGroup);
            this.groupBoxSend.Controls.Add(this.buttonSendStep);
            this.groupBoxSend.Controls.Add(this.btnSendOrder);
            this.groupBoxSend.Controls.Add(this.btnSendWave);
            this.groupBoxSend.Controls.Add(this.buttonSendImport);
            this.groupBoxSend.Location = new System.Drawing.Point(12, 576);
            this.groupBoxSend.Name = "groupBoxSend";
            this.groupBoxSend.Size = new System.Drawing.Size(300, 52);
            this.groupBoxSend.TabIndex = 5;
            this.groupBoxSend.TabStop = false;
            this.groupBoxSend.Text = "Send";
            // 
            // groupBoxStepSetting
            // 
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingWave);
            this.groupBoxStepSetting.Controls.Add(this.comboBoxStepSettingWave);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingRef);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepSettingRef);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingCrRef);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingTime);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepSettingTime);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingPause);
            this.groupBoxStepSetting.Controls.Add(this.comboBoxStepSettingPause);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingLoad);
            this.groupBoxStepSetting.Controls.Add(this.comboBoxStepSettingLoad);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingTrig);
            this.groupBoxStepSetting.Controls.Add(this.comboBoxStepSettingTrig);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingAddVal);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepSettingAddVal);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingAddCount);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepSettingAddCount);
            this.groupBoxStepSetting.Controls.Add(this.labelStepSettingStepCounter);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepSettingStepCounter);
            this.groupBoxStepSetting.Controls.Add(this.labelStepWave);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave1);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave2);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave3);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave4);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave5);
            this.groupBoxStepSetting.Controls.Add(this.textBoxStepWave6);
            this.groupBoxStepSetting.Controls.Add(this.btnAdd);
            this.groupBoxStepSetting.Controls.Add(this.btnAutoAdd);
            this.groupBoxStepSetting.Controls.Add(this.btnDelAll);
            this.groupBoxStepSetting.Location = new System.Drawing.Point(320, 27);
            this.groupBoxStepSetting.Name = "groupBoxStepSetting";
            this.groupBoxStepSetting.Size = new System.Drawing.Size(660, 132);
            this.groupBoxStepSetting.TabIndex = 6;
            this.groupBoxStepSetting.TabStop = false;
            this.groupBoxStepSetting.Text = "Step Setting";
            // 
            // labelGroupSettingMode
            // 
            this.labelGroupSettingMode.AutoSize = true;
            this.labelGroupSettingMode.Location = new System.Drawing.Point(8, 21);
            this.labelGroupSettingMode.Name = "labelGroupSettingMode";
            this.labelGroupSettingMode.Text = "Mode";
            // 
            // labelGroupSettingIRange
            // 
            this.labelGroupSettingIRange.AutoSize = true;
            this.labelGroupSettingIRange.Location = new System.Drawing.Point(8, 45);
            this.labelGroupSettingIRange.Name = "labelGroupSettingIRange";
            this.labelGroupSettingIRange.Text = "I Range";
            // 
            // labelGroupSettingVRange
            // 
            this.labelGroupSettingVRange.AutoSize = true;
            this.labelGroupSettingVRange.Location = new System.Drawing.Point(8, 69);
            this.labelGroupSettingVRange.Name = "labelGroupSettingVRange";
            this.labelGroupSettingVRange.Text = "V Range";
            // 
            // labelGroupSettingCycle
            // 
            this.labelGroupSettingCycle.AutoSize = true;
            this.labelGroupSettingCycle.Location = new System.Drawing.Point(8, 93);
            this.labelGroupSettingCycle.Name = "labelGroupSettingCycle";
            this.labelGroupSettingCycle.Text = "Cycle";
            // 
            // labelGroupSettingEndState
            // 
            this.labelGroupSettingEndState.AutoSize = true;
            this.labelGroupSettingEndState.Location = new System.Drawing.Point(8, 117);
            this.labelGroupSettingEndState.Name = "labelGroupSettingEndState";
            this.labelGroupSettingEndState.Text = "End State";
            // 
            // labelGroupSettingCvccCc
            // 
            this.labelGroupSettingCvccCc.AutoSize = true;
            this.labelGroupSettingCvccCc.Location = new System.Drawing.Point(8, 165);
            this.labelGroupSettingCvccCc.Name = "labelGroupSettingCvccCc";
            this.labelGroupSettingCvccCc.Text = "CVCC CC[A]";
            // 
            // labelGroupSettingCvcrCr
            // 
            this.labelGroupSettingCvcrCr.AutoSize = true;
            this.labelGroupSettingCvcrCr.Location = new System.Drawing.Point(8, 189);
            this.labelGroupSettingCvcrCr.Name = "labelGroupSettingCvcrCr";
            this.labelGroupSettingCvcrCr.Text = "CVCR CR[S]";
            // 
            // labelGroupSettingMemo
            // 
            this.labelGroupSettingMemo.AutoSize = true;
            this.labelGroupSettingMemo.Location = new System.Drawing.Point(8, 213);
            this.labelGroupSettingMemo.Name = "labelGroupSettingMemo";
            this.labelGroupSettingMemo.Text = "Memo";
            // 
            // comboBoxGroupSettingMode
            // 
            this.comboBoxGroupSettingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupSettingMode.Items.AddRange(new object[] {
            "CC",
            "CR",
            "CRx10",
            "CP",
            "CVCC",
            "CVCR"});
            this.comboBoxGroupSettingMode.Location = new System.Drawing.Point(100, 18);
            this.comboBoxGroupSettingMode.Name = "comboBoxGroupSettingMode";
            this.comboBoxGroupSettingMode.Size = new System.Drawing.Size(80, 20);
            this.comboBoxGroupSettingMode.TabIndex = 0;
            this.comboBoxGroupSettingMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupSettingMode_SelectedIndexChanged);
            // 
            // comboBoxGroupSettingIRange
            // 
            this.comboBoxGroupSettingIRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupSettingIRange.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBoxGroupSettingIRange.Location = new System.Drawing.Point(100, 42);
            this.comboBoxGroupSettingIRange.Name = "comboBoxGroupSettingIRange";
            this.comboBoxGroupSettingIRange.Size = new System.Drawing.Size(50, 20);
            this.comboBoxGroupSettingIRange.TabIndex = 1;
            this.comboBoxGroupSettingIRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupSettingIRange_SelectedIndexChanged);
            // 
            // comboBoxGroupSettingVRange
            // 
            this.comboBoxGroupSettingVRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupSettingVRange.Enabled = false;
            this.comboBoxGroupSettingVRange.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBoxGroupSettingVRange.Location = new System.Drawing.Point(100, 66);
            this.comboBoxGroupSettingVRange.Name = "comboBoxGroupSettingVRange";
            this.comboBoxGroupSettingVRange.Size = new System.Drawing.Size(50, 20);
            this.comboBoxGroupSettingVRange.TabIndex = 2;
            this.comboBoxGroupSettingVRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupSettingVRange_SelectedIndexChanged);
            // 
            // textBoxGroupSettingCycle
            // 
            this.textBoxGroupSettingCycle.Location = new System.Drawing.Point(100, 90);
            this.textBoxGroupSettingCycle.Name = "textBoxGroupSettingCycle";
            this.textBoxGroupSettingCycle.Size = new System.Drawing.Size(60, 19);
            this.textBoxGroupSettingCycle.TabIndex = 3;
            this.textBoxGroupSettingCycle.Text = "1";
            this.textBoxGroupSettingCycle.TextChanged += new System.EventHandler(this.textBoxGroupSettingCycle_TextChanged);
            // 
            // comboBoxGroupSettingEndState
            // 
            this.comboBoxGroupSettingEndState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupSettingEndState.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBoxGroupSettingEndState.Location = new System.Drawing.Point(100, 114);
            this.comboBoxGroupSettingEndState.Name = "comboBoxGroupSettingEndState";
            this.comboBoxGroupSettingEndState.Size = new System.Drawing.Size(50, 20);
            this.comboBoxGroupSettingEndState.TabIndex = 4;
            this.comboBoxGroupSettingEndState.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupSettingEndState_SelectedIndexChanged);
            // 
            // labelGroupSettingEndVal
            // 
            this.labelGroupSettingEndVal.AutoSize = true;
            this.labelGroupSettingEndVal.Location = new System.Drawing.Point(8, 141);
            this.labelGroupSettingEndVal.Name = "labelGroupSettingEndVal";
            this.labelGroupSettingEndVal.Text = "End Value[A]";
            // 
            // textBoxGroupSettingEndVal
            // 
            this.textBoxGroupSettingEndVal.Enabled = false;
            this.textBoxGroupSettingEndVal.Location = new System.Drawing.Point(100, 138);
            this.textBoxGroupSettingEndVal.Name = "textBoxGroupSettingEndVal";
            this.textBoxGroupSettingEndVal.Size = new System.Drawing.Size(60, 19);
            this.textBoxGroupSettingEndVal.TabIndex = 5;
            this.textBoxGroupSettingEndVal.TextChanged += new System.EventHandler(this.textBoxGroupSettingEndVal_TextChanged);
            // 
            // textBoxGroupSettingCvccCc
            // 
            this.textBoxGroupSettingCvccCc.Enabled = false;
            this.textBoxGroupSettingCvccCc.Location = new System.Drawing.Point(100, 162);
            this.textBoxGroupSettingCvccCc.Name = "textBoxGroupSettingCvccCc";
            this.textBoxGroupSettingCvccCc.Size = new System.Drawing.Size(60, 19);
            this.textBoxGroupSettingCvccCc.TabIndex = 6;
            this.textBoxGroupSettingCvccCc.TextChanged += new System.EventHandler(this.textBoxGroupSettingCvccCc_TextChanged);
            // 
            // textBoxGroupSettingCvcrCr
            // 
            this.textBoxGroupSettingCvcrCr.Enabled = false;
            this.textBoxGroupSettingCvcrCr.Location = new System.Drawing.Point(100, 186);
            this.textBoxGroupSettingCvcrCr.Name = "textBoxGroupSettingCvcrCr";
            this.textBoxGroupSettingCvcrCr.Size = new System.Drawing.Size(60, 19);
            this.textBoxGroupSettingCvcrCr.TabIndex = 7;
            this.textBoxGroupSettingCvcrCr.Text = "500";
            this.textBoxGroupSettingCvcrCr.TextChanged += new System.EventHandler(this.textBoxGroupSettingCvcrCr_TextChanged);
            // 
            // labelGroupSettingCvcrCrRef
            // 
            this.labelGroupSettingCvcrCrRef.AutoSize = true;
            this.labelGroupSettingCvcrCrRef.Location = new System.Drawing.Point(166, 189);
            this.labelGroupSettingCvcrCrRef.Name = "labelGroupSettingCvcrCrRef";
            this.labelGroupSettingCvcrCrRef.Text = "";
            this.labelGroupSettingCvcrCrRef.Visible = false;
            // 
            // textBoxGroupSettingMemo
            // 
            this.textBoxGroupSettingMemo.Location = new System.Drawing.Point(100, 210);
            this.textBoxGroupSettingMemo.Name = "textBoxGroupSettingMemo";
            this.textBoxGroupSettingMemo.Size = new System.Drawing.Size(190, 19);
            this.textBoxGroupSettingMemo.TabIndex = 8;
            this.textBoxGroupSettingMemo.TextChanged += new System.EventHandler(this.textBoxGroupSettingMemo_TextChanged);
            // 
            // labelBranchEnable
            // 
            this.labelBranchEnable.AutoSize = true;
            this.labelBranchEnable.Location = new System.Drawing.Point(40, 16);
            this.labelBranchEnable.Name = "labelBranchEnable";
            this.labelBranchEnable.Text = "Enable";
            // 
            // labelBranchValue
            // 
            this.labelBranchValue.AutoSize = true;
            this.labelBranchValue.Location = new System.Drawing.Point(100, 16);
            this.labelBranchValue.Name = "labelBranchValue";
            this.labelBranchValue.Text = "Value";
            // 
            // labelBranchTo
            // 
            this.labelBranchTo.AutoSize = true;
            this.labelBranchTo.Location = new System.Drawing.Point(170, 16);
            this.labelBranchTo.Name = "labelBranchTo";
            this.labelBranchTo.Text = "To";
            // 
            // labelBranchNo
            // 
            this.labelBranchNo.AutoSize = true;
            this.labelBranchNo.Location = new System.Drawing.Point(250, 16);
            this.labelBranchNo.Name = "labelBranchNo";
            this.labelBranchNo.Text = "No.";
            // 
            // labelBranchI
            // 
            this.labelBranchI.AutoSize = true;
            this.labelBranchI.Location = new System.Drawing.Point(8, 35);
            this.labelBranchI.Name = "labelBranchI";
            this.labelBranchI.Text = "I";
            // 
            // comboBranchI_Enable
            // 
            this.comboBranchI_Enable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchI_Enable.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBranchI_Enable.Location = new System.Drawing.Point(40, 32);
            this.comboBranchI_Enable.Name = "comboBranchI_Enable";
            this.comboBranchI_Enable.Size = new System.Drawing.Size(55, 20);
            this.comboBranchI_Enable.TabIndex = 0;
            this.comboBranchI_Enable.SelectedIndexChanged += new System.EventHandler(this.comboBranchI_Enable_SelectedIndexChanged);
            // 
            // txtBranch_IValue
            // 
            this.txtBranch_IValue.Location = new System.Drawing.Point(100, 32);
            this.txtBranch_IValue.Name = "txtBranch_IValue";
            this.txtBranch_IValue.Size = new System.Drawing.Size(65, 19);
            this.txtBranch_IValue.TabIndex = 1;
            this.txtBranch_IValue.TextChanged += new System.EventHandler(this.txtBranch_IValue_TextChanged);
            // 
            // comboBranchI_To
            // 
            this.comboBranchI_To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchI_To.Items.AddRange(new object[] {
            "Load Off",
            "Group",
            "Program"});
            this.comboBranchI_To.Location = new System.Drawing.Point(170, 32);
            this.comboBranchI_To.Name = "comboBranchI_To";
            this.comboBranchI_To.Size = new System.Drawing.Size(75, 20);
            this.comboBranchI_To.TabIndex = 2;
            this.comboBranchI_To.SelectedIndexChanged += new System.EventHandler(this.comboBranchI_To_SelectedIndexChanged);
            // 
            // comboBranchI_no
            // 
            this.comboBranchI_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchI_no.Visible = false;
            this.comboBranchI_no.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchI_no.Location = new System.Drawing.Point(250, 32);
            this.comboBranchI_no.Name = "comboBranchI_no";
            this.comboBranchI_no.Size = new System.Drawing.Size(40, 20);
            this.comboBranchI_no.TabIndex = 3;
            this.comboBranchI_no.SelectedIndexChanged += new System.EventHandler(this.comboBranchI_no_SelectedIndexChanged);
            // 
            // comboBranchI_gr
            // 
            this.comboBranchI_gr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchI_gr.Visible = false;
            this.comboBranchI_gr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchI_gr.Location = new System.Drawing.Point(250, 32);
            this.comboBranchI_gr.Name = "comboBranchI_gr";
            this.comboBranchI_gr.Size = new System.Drawing.Size(40, 20);
            this.comboBranchI_gr.TabIndex = 4;
            this.comboBranchI_gr.SelectedIndexChanged += new System.EventHandler(this.comboBranchI_gr_SelectedIndexChanged);
            // 
            // labelBranchV
            // 
            this.labelBranchV.AutoSize = true;
            this.labelBranchV.Location = new System.Drawing.Point(8, 59);
            this.labelBranchV.Name = "labelBranchV";
            this.labelBranchV.Text = "V";
            // 
            // comboBranchV_Enable
            // 
            this.comboBranchV_Enable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchV_Enable.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBranchV_Enable.Location = new System.Drawing.Point(40, 56);
            this.comboBranchV_Enable.Name = "comboBranchV_Enable";
            this.comboBranchV_Enable.Size = new System.Drawing.Size(55, 20);
            this.comboBranchV_Enable.TabIndex = 5;
            this.comboBranchV_Enable.SelectedIndexChanged += new System.EventHandler(this.comboBranchV_Enable_SelectedIndexChanged);
            // 
            // txtBranch_VValue
            // 
            this.txtBranch_VValue.Location = new System.Drawing.Point(100, 56);
            this.txtBranch_VValue.Name = "txtBranch_VValue";
            this.txtBranch_VValue.Size = new System.Drawing.Size(65, 19);
            this.txtBranch_VValue.TabIndex = 6;
            this.txtBranch_VValue.TextChanged += new System.EventHandler(this.txtBranch_VValue_TextChanged);
            // 
            // comboBranchV_To
            // 
            this.comboBranchV_To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchV_To.Items.AddRange(new object[] {
            "Load Off",
            "Group",
            "Program"});
            this.comboBranchV_To.Location = new System.Drawing.Point(170, 56);
            this.comboBranchV_To.Name = "comboBranchV_To";
            this.comboBranchV_To.Size = new System.Drawing.Size(75, 20);
            this.comboBranchV_To.TabIndex = 7;
            this.comboBranchV_To.SelectedIndexChanged += new System.EventHandler(this.comboBranchV_To_SelectedIndexChanged);
            // 
            // comboBranchV_no
            // 
            this.comboBranchV_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchV_no.Visible = false;
            this.comboBranchV_no.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchV_no.Location = new System.Drawing.Point(250, 56);
            this.comboBranchV_no.Name = "comboBranchV_no";
            this.comboBranchV_no.Size = new System.Drawing.Size(40, 20);
            this.comboBranchV_no.TabIndex = 8;
            this.comboBranchV_no.SelectedIndexChanged += new System.EventHandler(this.comboBranchV_no_SelectedIndexChanged);
            // 
            // comboBranchV_gr
            // 
            this.comboBranchV_gr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchV_gr.Visible = false;
            this.comboBranchV_gr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchV_gr.Location = new System.Drawing.Point(250, 56);
            this.comboBranchV_gr.Name = "comboBranchV_gr";
            this.comboBranchV_gr.Size = new System.Drawing.Size(40, 20);
            this.comboBranchV_gr.TabIndex = 9;
            this.comboBranchV_gr.SelectedIndexChanged += new System.EventHandler(this.comboBranchV_gr_SelectedIndexChanged);
            // 
            // labelBranchT
            // 
            this.labelBranchT.AutoSize = true;
            this.labelBranchT.Location = new System.Drawing.Point(8, 83);
            this.labelBranchT.Name = "labelBranchT";
            this.labelBranchT.Text = "T";
            // 
            // comboBranchT_Enable
            // 
            this.comboBranchT_Enable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchT_Enable.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBranchT_Enable.Location = new System.Drawing.Point(40, 80);
            this.comboBranchT_Enable.Name = "comboBranchT_Enable";
            this.comboBranchT_Enable.Size = new System.Drawing.Size(55, 20);
            this.comboBranchT_Enable.TabIndex = 10;
            this.comboBranchT_Enable.SelectedIndexChanged += new System.EventHandler(this.comboBranchT_Enable_SelectedIndexChanged);
            // 
            // txtBranch_TValue
            // 
            this.txtBranch_TValue.Location = new System.Drawing.Point(100, 80);
            this.txtBranch_TValue.Name = "txtBranch_TValue";
            this.txtBranch_TValue.Size = new System.Drawing.Size(65, 19);
            this.txtBranch_TValue.TabIndex = 11;
            this.txtBranch_TValue.TextChanged += new System.EventHandler(this.txtBranch_TValue_TextChanged);
            this.txtBranch_TValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_TValue_KeyDown);
            // 
            // comboBranchT_To
            // 
            this.comboBranchT_To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchT_To.Items.AddRange(new object[] {
            "Load Off",
            "Group",
            "Program"});
            this.comboBranchT_To.Location = new System.Drawing.Point(170, 80);
            this.comboBranchT_To.Name = "comboBranchT_To";
            this.comboBranchT_To.Size = new System.Drawing.Size(75, 20);
            this.comboBranchT_To.TabIndex = 12;
            this.comboBranchT_To.SelectedIndexChanged += new System.EventHandler(this.comboBranchT_To_SelectedIndexChanged);
            // 
            // comboBranchT_no
            // 
            this.comboBranchT_no.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchT_no.Visible = false;
            this.comboBranchT_no.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchT_no.Location = new System.Drawing.Point(250, 80);
            this.comboBranchT_no.Name = "comboBranchT_no";
            this.comboBranchT_no.Size = new System.Drawing.Size(40, 20);
            this.comboBranchT_no.TabIndex = 13;
            this.comboBranchT_no.SelectedIndexChanged += new System.EventHandler(this.comboBranchT_no_SelectedIndexChanged);
            // 
            // comboBranchT_gr
            // 
            this.comboBranchT_gr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranchT_gr.Visible = false;
            this.comboBranchT_gr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBranchT_gr.Location = new System.Drawing.Point(250, 80);
            this.comboBranchT_gr.Name = "comboBranchT_gr";
            this.comboBranchT_gr.Size = new System.Drawing.Size(40, 20);
            this.comboBranchT_gr.TabIndex = 14;
            this.comboBranchT_gr.SelectedIndexChanged += new System.EventHandler(this.comboBranchT_gr_SelectedIndexChanged);
            // 
            // treeViewProgramWave
            // 
            this.treeViewProgramWave.Location = new System.Drawing.Point(8, 18);
            this.treeViewProgramWave.Name = "treeViewProgramWave";
            this.treeViewProgramWave.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("RAMP "),
            new System.Windows.Forms.TreeNode("SQUAR"),
            new System.Windows.Forms.TreeNode("SINE "),
            new System.Windows.Forms.TreeNode("TRI  "),
            new System.Windows.Forms.TreeNode("PULSE"),
            new System.Windows.Forms.TreeNode("RUSH ")});
            this.treeViewProgramWave.Size = new System.Drawing.Size(80, 110);
            this.treeViewProgramWave.TabIndex = 0;
            this.treeViewProgramWave.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewProgramWave_NodeMouseClick);
            // 
            // labelSettingWave
            // 
            this.labelSettingWave.AutoSize = true;
            this.labelSettingWave.Location = new System.Drawing.Point(96, 21);
            this.labelSettingWave.Name = "labelSettingWave";
            this.labelSettingWave.Text = "Wave";
            // 
            // txtSettingWave
            // 
            this.txtSettingWave.ReadOnly = true;
            this.txtSettingWave.Location = new System.Drawing.Point(150, 18);
            this.txtSettingWave.Name = "txtSettingWave";
            this.txtSettingWave.Size = new System.Drawing.Size(60, 19);
            this.txtSettingWave.TabIndex = 1;
            // 
            // labelWaveRange
            // 
            this.labelWaveRange.AutoSize = true;
            this.labelWaveRange.Location = new System.Drawing.Point(96, 45);
            this.labelWaveRange.Name = "labelWaveRange";
            this.labelWaveRange.Text = "Range";
            // 
            // comboWaveRange
            // 
            this.comboWaveRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWaveRange.Items.AddRange(new object[] {
            "H",
            "M",
            "L"});
            this.comboWaveRange.Location = new System.Drawing.Point(150, 42);
            this.comboWaveRange.Name = "comboWaveRange";
            this.comboWaveRange.Size = new System.Drawing.Size(45, 20);
            this.comboWaveRange.TabIndex = 2;
            // 
            // labelWavePara
            // 
            this.labelWavePara.AutoSize = true;
            this.labelWavePara.Location = new System.Drawing.Point(96, 70);
            this.labelWavePara.Name = "labelWavePara";
            this.labelWavePara.Text = "Parameter 1-6";
            // 
            // txtWavePara1
            // 
            this.txtWavePara1.Location = new System.Drawing.Point(96, 86);
            this.txtWavePara1.Name = "txtWavePara1";
            this.txtWavePara1.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara1.TabIndex = 3;
            // 
            // txtWavePara2
            // 
            this.txtWavePara2.Location = new System.Drawing.Point(162, 86);
            this.txtWavePara2.Name = "txtWavePara2";
            this.txtWavePara2.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara2.TabIndex = 4;
            // 
            // txtWavePara3
            // 
            this.txtWavePara3.Location = new System.Drawing.Point(228, 86);
            this.txtWavePara3.Name = "txtWavePara3";
            this.txtWavePara3.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara3.TabIndex = 5;
            // 
            // txtWavePara4
            // 
            this.txtWavePara4.Location = new System.Drawing.Point(96, 110);
            this.txtWavePara4.Name = "txtWavePara4";
            this.txtWavePara4.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara4.TabIndex = 6;
            // 
            // txtWavePara5
            // 
            this.txtWavePara5.Location = new System.Drawing.Point(162, 110);
            this.txtWavePara5.Name = "txtWavePara5";
            this.txtWavePara5.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara5.TabIndex = 7;
            // 
            // txtWavePara6
            // 
            this.txtWavePara6.Location = new System.Drawing.Point(228, 110);
            this.txtWavePara6.Name = "txtWavePara6";
            this.txtWavePara6.Size = new System.Drawing.Size(60, 19);
            this.txtWavePara6.TabIndex = 8;
            // 
            // buttonCom
            // 
            this.buttonCom.Location = new System.Drawing.Point(12, 540);
            this.buttonCom.Name = "buttonCom";
            this.buttonCom.Size = new System.Drawing.Size(90, 30);
            this.buttonCom.TabIndex = 0;
            this.buttonCom.Text = "COM OFF";
            this.buttonCom.UseVisualStyleBackColor = true;
            this.buttonCom.Click += new System.EventHandler(this.buttonCom_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(108, 540);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(90, 30);
            this.btnPause.TabIndex = 1;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // groupBoxRead
            // 
            this.groupBoxRead.Location = new System.Drawing.Point(204, 532);
            this.groupBoxRead.Name = "groupBoxRead";
            this.groupBoxRead.Size = new System.Drawing.Size(108, 40);
            this.groupBoxRead.TabIndex = 2;
            this.groupBoxRead.Text = "Read";
            // 
            // buttonSendGroup
            // 
            this.buttonSendGroup.Location = new System.Drawing.Point(6, 18);
            this.buttonSendGroup.Name = "buttonSendGroup";
            this.buttonSendGroup.Size = new System.Drawing.Size(54, 26);
            this.buttonSendGroup.TabIndex = 0;
            this.buttonSendGroup.Text = "Group";
            this.buttonSendGroup.UseVisualStyleBackColor = true;
            // 
            // buttonSendStep
            // 
            this.buttonSendStep.Location = new System.Drawing.Point(64, 18);
            this.buttonSendStep.Name = "buttonSendStep";
            this.buttonSendStep.Size = new System.Drawing.Size(54, 26);
            this.buttonSendStep.TabIndex = 1;
            this.buttonSendStep.Text = "Step";
            this.buttonSendStep.UseVisualStyleBackColor = true;
            // 
            // btnSendOrder
            // 
            this.btnSendOrder.Location = new System.Drawing.Point(122, 18);
            this.btnSendOrder.Name = "btnSendOrder";
            this.btnSendOrder.Size = new System.Drawing.Size(54, 26);
            this.btnSendOrder.TabIndex = 2;
            this.btnSendOrder.Text = "Order";
            this.btnSendOrder.UseVisualStyleBackColor = true;
            // 
            // btnSendWave
            // 
            this.btnSendWave.Location = new System.Drawing.Point(180, 18);
            this.btnSendWave.Name = "btnSendWave";
            this.btnSendWave.Size = new System.Drawing.Size(54, 26);
            this.btnSendWave.TabIndex = 3;
            this.btnSendWave.Text = "Wave";
            this.btnSendWave.UseVisualStyleBackColor = true;
            // 
            // buttonSendImport
            // 
            this.buttonSendImport.Location = new System.Drawing.Point(238, 18);
            this.buttonSendImport.Name = "buttonSendImport";
            this.buttonSendImport.Size = new System.Drawing.Size(54, 26);
            this.buttonSendImport.TabIndex = 4;
            this.buttonSendImport.Text = "Import";
            this.buttonSendImport.UseVisualStyleBackColor = true;
            // 
            // labelStepSettingWave
            // 
            this.labelStepSettingWave.AutoSize = true;
            this.labelStepSettingWave.Location = new System.Drawing.Point(8, 16);
            this.labelStepSettingWave.Name = "labelStepSettingWave";
            this.labelStepSettingWave.Text = "Wave";
            // 
            // comboBoxStepSettingWave
            // 
            this.comboBoxStepSettingWave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStepSettingWave.Items.AddRange(new object[] {
            "Value",
            "RAMP ",
            "SQUAR",
            "SINE ",
            "TRI  ",
            "PULSE",
            "RUSH "});
            this.comboBoxStepSettingWave.Location = new System.Drawing.Point(8, 32);
            this.comboBoxStepSettingWave.Name = "comboBoxStepSettingWave";
            this.comboBoxStepSettingWave.Size = new System.Drawing.Size(70, 20);
            this.comboBoxStepSettingWave.TabIndex = 0;
            // 
            // labelStepSettingRef
            // 
            this.labelStepSettingRef.AutoSize = true;
            this.labelStepSettingRef.Location = new System.Drawing.Point(84, 16);
            this.labelStepSettingRef.Name = "labelStepSettingRef";
            this.labelStepSettingRef.Text = "Ref[A]";
            // 
            // textBoxStepSettingRef
            // 
            this.textBoxStepSettingRef.Location = new System.Drawing.Point(84, 32);
            this.textBoxStepSettingRef.Name = "textBoxStepSettingRef";
            this.textBoxStepSettingRef.Size = new System.Drawing.Size(60, 19);
            this.textBoxStepSettingRef.TabIndex = 1;
            this.textBoxStepSettingRef.Text = "0.0";
            this.textBoxStepSettingRef.TextChanged += new System.EventHandler(this.textBoxStepSettingRef_TextChanged);
            // 
            // labelStepSettingCrRef
            // 
            this.labelStepSettingCrRef.AutoSize = true;
            this.labelStepSettingCrRef.Location = new System.Drawing.Point(84, 54);
            this.labelStepSettingCrRef.Name = "labelStepSettingCrRef";
            this.labelStepSettingCrRef.Text = "";
            this.labelStepSettingCrRef.Visible = false;
            // 
            // labelStepSettingTime
            // 
            this.labelStepSettingTime.AutoSize = true;
            this.labelStepSettingTime.Location = new System.Drawing.Point(150, 16);
            this.labelStepSettingTime.Name = "labelStepSettingTime";
            this.labelStepSettingTime.Text = "Time";
            // 
            // textBoxStepSettingTime
            // 
            this.textBoxStepSettingTime.Location = new System.Drawing.Point(150, 32);
            this.textBoxStepSettingTime.Name = "textBoxStepSettingTime";
            this.textBoxStepSettingTime.Size = new System.Drawing.Size(80, 19);
            this.textBoxStepSettingTime.TabIndex = 2;
            this.textBoxStepSettingTime.Text = "0-0-0.001";
            this.textBoxStepSettingTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxStepSettingTime_KeyDown);
            // 
            // labelStepSettingPause
            // 
            this.labelStepSettingPause.AutoSize = true;
            this.labelStepSettingPause.Location = new System.Drawing.Point(236, 16);
            this.labelStepSettingPause.Name = "labelStepSettingPause";
            this.labelStepSettingPause.Text = "Pause";
            // 
            // comboBoxStepSettingPause
            // 
            this.comboBoxStepSettingPause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStepSettingPause.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxStepSettingPause.Location = new System.Drawing.Point(236, 32);
            this.comboBoxStepSettingPause.Name = "comboBoxStepSettingPause";
            this.comboBoxStepSettingPause.Size = new System.Drawing.Size(50, 20);
            this.comboBoxStepSettingPause.TabIndex = 3;
            // 
            // labelStepSettingLoad
            // 
            this.labelStepSettingLoad.AutoSize = true;
            this.labelStepSettingLoad.Location = new System.Drawing.Point(292, 16);
            this.labelStepSettingLoad.Name = "labelStepSettingLoad";
            this.labelStepSettingLoad.Text = "Load";
            // 
            // comboBoxStepSettingLoad
            // 
            this.comboBoxStepSettingLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStepSettingLoad.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.comboBoxStepSettingLoad.Location = new System.Drawing.Point(292, 32);
            this.comboBoxStepSettingLoad.Name = "comboBoxStepSettingLoad";
            this.comboBoxStepSettingLoad.Size = new System.Drawing.Size(50, 20);
            this.comboBoxStepSettingLoad.TabIndex = 4;
            // 
            // labelStepSettingTrig
            // 
            this.labelStepSettingTrig.AutoSize = true;
            this.labelStepSettingTrig.Location = new System.Drawing.Point(348, 16);
            this.labelStepSettingTrig.Name = "labelStepSettingTrig";
            this.labelStepSettingTrig.Text = "Trig";
            // 
            // comboBoxStepSettingTrig
            // 
            this.comboBoxStepSettingTrig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStepSettingTrig.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxStepSettingTrig.Location = new System.Drawing.Point(348, 32);
            this.comboBoxStepSettingTrig.Name = "comboBoxStepSettingTrig";
            this.comboBoxStepSettingTrig.Size = new System.Drawing.Size(50, 20);
            this.comboBoxStepSettingTrig.TabIndex = 5;
            // 
            // labelStepSettingAddVal
            // 
            this.labelStepSettingAddVal.AutoSize = true;
            this.labelStepSettingAddVal.Location = new System.Drawing.Point(404, 16);
            this.labelStepSettingAddVal.Name = "labelStepSettingAddVal";
            this.labelStepSettingAddVal.Text = "Add Value";
            // 
            // textBoxStepSettingAddVal
            // 
            this.textBoxStepSettingAddVal.Location = new System.Drawing.Point(404, 32);
            this.textBoxStepSettingAddVal.Name = "textBoxStepSettingAddVal";
            this.textBoxStepSettingAddVal.Size = new System.Drawing.Size(55, 19);
            this.textBoxStepSettingAddVal.TabIndex = 6;
            this.textBoxStepSettingAddVal.Text = "0.1";
            // 
            // labelStepSettingAddCount
            // 
            this.labelStepSettingAddCount.AutoSize = true;
            this.labelStepSettingAddCount.Location = new System.Drawing.Point(465, 16);
            this.labelStepSettingAddCount.Name = "labelStepSettingAddCount";
            this.labelStepSettingAddCount.Text = "Add Count";
            // 
            // textBoxStepSettingAddCount
            // 
            this.textBoxStepSettingAddCount.Location = new System.Drawing.Point(465, 32);
            this.textBoxStepSettingAddCount.Name = "textBoxStepSettingAddCount";
            this.textBoxStepSettingAddCount.Size = new System.Drawing.Size(55, 19);
            this.textBoxStepSettingAddCount.TabIndex = 7;
            this.textBoxStepSettingAddCount.Text = "10";
            this.textBoxStepSettingAddCount.TextChanged += new System.EventHandler(this.textBoxStepSettingAddCount_TextChanged);
            // 
            // labelStepSettingStepCounter
            // 
            this.labelStepSettingStepCounter.AutoSize = true;
            this.labelStepSettingStepCounter.Location = new System.Drawing.Point(526, 16);
            this.labelStepSettingStepCounter.Name = "labelStepSettingStepCounter";
            this.labelStepSettingStepCounter.Text = "Steps";
            // 
            // textBoxStepSettingStepCounter
            // 
            this.textBoxStepSettingStepCounter.ReadOnly = true;
            this.textBoxStepSettingStepCounter.Location = new System.Drawing.Point(526, 32);
            this.textBoxStepSettingStepCounter.Name = "textBoxStepSettingStepCounter";
            this.textBoxStepSettingStepCounter.Size = new System.Drawing.Size(50, 19);
            this.textBoxStepSettingStepCounter.TabIndex = 8;
            this.textBoxStepSettingStepCounter.Text = "0";
            // 
            // labelStepWave
            // 
            this.labelStepWave.AutoSize = true;
            this.labelStepWave.Location = new System.Drawing.Point(8, 75);
            this.labelStepWave.Name = "labelStepWave";
            this.labelStepWave.Text = "Wave 1-6";
            // 
            // textBoxStepWave1
            // 
            this.textBoxStepWave1.Location = new System.Drawing.Point(84, 72);
            this.textBoxStepWave1.Name = "textBoxStepWave1";
            this.textBoxStepWave1.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave1.TabIndex = 9;
            // 
            // textBoxStepWave2
            // 
            this.textBoxStepWave2.Location = new System.Drawing.Point(146, 72);
            this.textBoxStepWave2.Name = "textBoxStepWave2";
            this.textBoxStepWave2.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave2.TabIndex = 10;
            // 
            // textBoxStepWave3
            // 
            this.textBoxStepWave3.Location = new System.Drawing.Point(208, 72);
            this.textBoxStepWave3.Name = "textBoxStepWave3";
            this.textBoxStepWave3.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave3.TabIndex = 11;
            // 
            // textBoxStepWave4
            // 
            this.textBoxStepWave4.Location = new System.Drawing.Point(270, 72);
            this.textBoxStepWave4.Name = "textBoxStepWave4";
            this.textBoxStepWave4.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave4.TabIndex = 12;
            // 
            // textBoxStepWave5
            // 
            this.textBoxStepWave5.Location = new System.Drawing.Point(332, 72);
            this.textBoxStepWave5.Name = "textBoxStepWave5";
            this.textBoxStepWave5.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave5.TabIndex = 13;
            // 
            // textBoxStepWave6
            // 
            this.textBoxStepWave6.Location = new System.Drawing.Point(394, 72);
            this.textBoxStepWave6.Name = "textBoxStepWave6";
            this.textBoxStepWave6.Size = new System.Drawing.Size(56, 19);
            this.textBoxStepWave6.TabIndex = 14;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 98);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 26);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAutoAdd
            // 
            this.btnAutoAdd.Location = new System.Drawing.Point(94, 98);
            this.btnAutoAdd.Name = "btnAutoAdd";
            this.btnAutoAdd.Size = new System.Drawing.Size(80, 26);
            this.btnAutoAdd.TabIndex = 16;
            this.btnAutoAdd.Text = "Auto Add";
            this.btnAutoAdd.UseVisualStyleBackColor = true;
            this.btnAutoAdd.Click += new System.EventHandler(this.btnAutoAdd_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.Location = new System.Drawing.Point(180, 98);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(80, 26);
            this.btnDelAll.TabIndex = 17;
            this.btnDelAll.Text = "Delete All";
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // lstDebuglist
            // 
            this.lstDebuglist.HorizontalScrollbar = true;
            this.lstDebuglist.Location = new System.Drawing.Point(320, 498);
            this.lstDebuglist.Name = "lstDebuglist";
            this.lstDebuglist.Size = new System.Drawing.Size(570, 160);
            this.lstDebuglist.TabIndex = 3;
            // 
            // btnLogCLR
            // 
            this.btnLogCLR.Location = new System.Drawing.Point(896, 498);
            this.btnLogCLR.Name = "btnLogCLR";
            this.btnLogCLR.Size = new System.Drawing.Size(84, 28);
            this.btnLogCLR.TabIndex = 4;
            this.btnLogCLR.Text = "Log Clear";
            this.btnLogCLR.UseVisualStyleBackColor = true;
            this.btnLogCLR.Click += new System.EventHandler(this.btnLogCLR_Click);
            // 
            // btnLogExport
            // 
            this.btnLogExport.Location = new System.Drawing.Point(896, 532);
            this.btnLogExport.Name = "btnLogExport";
            this.btnLogExport.Size = new System.Drawing.Size(84, 28);
            this.btnLogExport.TabIndex = 5;
            this.btnLogExport.Text = "Export";
            this.btnLogExport.UseVisualStyleBackColor = true;
            this.btnLogExport.Click += new System.EventHandler(this.btnLogExport_Click);
            // 
            // dataGridViewStepSetting
            // 
            this.dataGridViewStepSetting.AllowUserToAddRows = false;
            this.dataGridViewStepSetting.AllowUserToDeleteRows = false;
            this.dataGridViewStepSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewStepSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnWave,
            this.columnRef,
            this.columnTime,
            this.columnPause,
            this.columnLoad,
            this.columnTrig,
            this.columnWaveVal1,
            this.columnWaveVal2,
            this.columnWaveVal3,
            this.columnWaveVal4,
            this.columnWaveVal5,
            this.columnWaveVal6});
            this.dataGridViewStepSetting.ContextMenuStrip = this.contextMenuStripStep;
            this.dataGridViewStepSetting.Location = new System.Drawing.Point(320, 164);
            this.dataGridViewStepSetting.Name = "dataGridViewStepSetting";
            this.dataGridViewStepSetting.RowTemplate.Height = 21;
            this.dataGridViewStepSetting.Size = new System.Drawing.Size(660, 328);
            this.dataGridViewStepSetting.TabIndex = 30;
            // 
            // columnWave
            // 
            this.columnWave.HeaderText = "Wave";
            this.columnWave.Name = "columnWave";
            this.columnWave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWave.Width = 60;
            // 
            // columnRef
            // 
            this.columnRef.HeaderText = "Ref";
            this.columnRef.Name = "columnRef";
            this.columnRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRef.Width = 60;
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "Time";
            this.columnTime.Name = "columnTime";
            this.columnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnTime.Width = 80;
            // 
            // columnPause
            // 
            this.columnPause.HeaderText = "Pause";
            this.columnPause.Name = "columnPause";
            this.columnPause.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnPause.Width = 45;
            // 
            // columnLoad
            // 
            this.columnLoad.HeaderText = "Load";
            this.columnLoad.Name = "columnLoad";
            this.columnLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnLoad.Width = 45;
            // 
            // columnTrig
            // 
            this.columnTrig.HeaderText = "Trig";
            this.columnTrig.Name = "columnTrig";
            this.columnTrig.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnTrig.Width = 45;
            // 
            // columnWaveVal1
            // 
            this.columnWaveVal1.HeaderText = "Val1";
            this.columnWaveVal1.Name = "columnWaveVal1";
            this.columnWaveVal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal1.Width = 50;
            // 
            // columnWaveVal2
            // 
            this.columnWaveVal2.HeaderText = "Val2";
            this.columnWaveVal2.Name = "columnWaveVal2";
            this.columnWaveVal2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal2.Width = 50;
            // 
            // columnWaveVal3
            // 
            this.columnWaveVal3.HeaderText = "Val3";
            this.columnWaveVal3.Name = "columnWaveVal3";
            this.columnWaveVal3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal3.Width = 50;
            // 
            // columnWaveVal4
            // 
            this.columnWaveVal4.HeaderText = "Val4";
            this.columnWaveVal4.Name = "columnWaveVal4";
            this.columnWaveVal4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal4.Width = 50;
            // 
            // columnWaveVal5
            // 
            this.columnWaveVal5.HeaderText = "Val5";
            this.columnWaveVal5.Name = "columnWaveVal5";
            this.columnWaveVal5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal5.Width = 50;
            // 
            // columnWaveVal6
            // 
            this.columnWaveVal6.HeaderText = "Val6";
            this.columnWaveVal6.Name = "columnWaveVal6";
            this.columnWaveVal6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWaveVal6.Width = 50;
            // 
            // contextMenuStripStep
            // 
            this.contextMenuStripStep.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStripStepDeleteStep,
            this.contextMenuStripStepCopyStep,
            this.contextMenuStripStepPasteStep,
            this.contextMenuStripStepSetWave});
            this.contextMenuStripStep.Name = "contextMenuStripStep";
            this.contextMenuStripStep.Size = new System.Drawing.Size(137, 92);
            // 
            // contextMenuStripStepDeleteStep
            // 
            this.contextMenuStripStepDeleteStep.Name = "contextMenuStripStepDeleteStep";
            this.contextMenuStripStepDeleteStep.Size = new System.Drawing.Size(136, 22);
            this.contextMenuStripStepDeleteStep.Text = "Delete Step";
            this.contextMenuStripStepDeleteStep.Click += new System.EventHandler(this.contextMenuStripStepDeleteStep_Click);
            // 
            // contextMenuStripStepCopyStep
            // 
            this.contextMenuStripStepCopyStep.Name = "contextMenuStripStepCopyStep";
            this.contextMenuStripStepCopyStep.Size = new System.Drawing.Size(136, 22);
            this.contextMenuStripStepCopyStep.Text = "Copy Step";
            this.contextMenuStripStepCopyStep.Click += new System.EventHandler(this.contextMenuStripStepCopyStep_Click);
            // 
            // contextMenuStripStepPasteStep
            // 
            this.contextMenuStripStepPasteStep.Enabled = false;
            this.contextMenuStripStepPasteStep.Name = "contextMenuStripStepPasteStep";
            this.contextMenuStripStepPasteStep.Size = new System.Drawing.Size(136, 22);
            this.contextMenuStripStepPasteStep.Text = "Paste Step";
            this.contextMenuStripStepPasteStep.Click += new System.EventHandler(this.contextMenuStripStepPasteStep_Click);
            // 
            // contextMenuStripStepSetWave
            // 
            this.contextMenuStripStepSetWave.Name = "contextMenuStripStepSetWave";
            this.contextMenuStripStepSetWave.Size = new System.Drawing.Size(136, 22);
            this.contextMenuStripStepSetWave.Text = "Set Wave";
            this.contextMenuStripStepSetWave.Click += new System.EventHandler(this.contextMenuStripStepSetWave_Click);
            // 
            // saveFileDialogFile
            // 
            // 
            // ComSerialPort
            // 
            this.ComSerialPort.ReadTimeout = 1000;
            this.ComSerialPort.WriteTimeout = 1000;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 690);
            this.Controls.Add(this.dataGridViewStepSetting);
            this.Controls.Add(this.btnLogExport);
            this.Controls.Add(this.btnLogCLR);
            this.Controls.Add(this.lstDebuglist);
            this.Controls.Add(this.groupBoxRead);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.buttonCom);
            this.Controls.Add(this.groupBoxStepSetting);
            this.Controls.Add(this.groupBoxSend);
            this.Controls.Add(this.groupBoxProgramWave);
            this.Controls.Add(this.groupBoxBranch);
            this.Controls.Add(this.groupBoxGroupSetting);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "VALSADEX";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.groupBoxGroupSetting.ResumeLayout(false);
            this.groupBoxGroupSetting.PerformLayout();
            this.groupBoxBranch.ResumeLayout(false);
            this.groupBoxBranch.PerformLayout();
            this.groupBoxProgramWave.ResumeLayout(false);
            this.groupBoxProgramWave.PerformLayout();
            this.groupBoxSend.ResumeLayout(false);
            this.groupBoxSend.PerformLayout();
            this.groupBoxStepSetting.ResumeLayout(false);
            this.groupBoxStepSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStepSetting)).EndInit();
            this.contextMenuStripStep.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGpib;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUsb;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRs232c;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
        private System.Windows.Forms.GroupBox groupBoxGroupSetting;
        private System.Windows.Forms.GroupBox groupBoxBranch;
        private System.Windows.Forms.GroupBox groupBoxProgramWave;
        private System.Windows.Forms.GroupBox groupBoxSend;
        private System.Windows.Forms.GroupBox groupBoxStepSetting;
        private System.Windows.Forms.Label labelGroupSettingMode;
        private System.Windows.Forms.Label labelGroupSettingIRange;
        private System.Windows.Forms.Label labelGroupSettingVRange;
        private System.Windows.Forms.Label labelGroupSettingCycle;
        private System.Windows.Forms.Label labelGroupSettingEndState;
        private System.Windows.Forms.Label labelGroupSettingCvccCc;
        private System.Windows.Forms.Label labelGroupSettingCvcrCr;
        private System.Windows.Forms.Label labelGroupSettingMemo;
        private System.Windows.Forms.ComboBox comboBoxGroupSettingMode;
        private System.Windows.Forms.ComboBox comboBoxGroupSettingIRange;
        private System.Windows.Forms.ComboBox comboBoxGroupSettingVRange;
        private System.Windows.Forms.TextBox textBoxGroupSettingCycle;
        private System.Windows.Forms.ComboBox comboBoxGroupSettingEndState;
        private System.Windows.Forms.Label labelGroupSettingEndVal;
        private System.Windows.Forms.TextBox textBoxGroupSettingEndVal;
        private System.Windows.Forms.TextBox textBoxGroupSettingCvccCc;
        private System.Windows.Forms.TextBox textBoxGroupSettingCvcrCr;
        private System.Windows.Forms.Label labelGroupSettingCvcrCrRef;
        private System.Windows.Forms.TextBox textBoxGroupSettingMemo;
        private System.Windows.Forms.Label labelBranchEnable;
        private System.Windows.Forms.Label labelBranchValue;
        private System.Windows.Forms.Label labelBranchTo;
        private System.Windows.Forms.Label labelBranchNo;
        private System.Windows.Forms.Label labelBranchI;
        private System.Windows.Forms.ComboBox comboBranchI_Enable;
        private System.Windows.Forms.TextBox txtBranch_IValue;
        private System.Windows.Forms.ComboBox comboBranchI_To;
        private System.Windows.Forms.ComboBox comboBranchI_no;
        private System.Windows.Forms.ComboBox comboBranchI_gr;
        private System.Windows.Forms.Label labelBranchV;
        private System.Windows.Forms.ComboBox comboBranchV_Enable;
        private System.Windows.Forms.TextBox txtBranch_VValue;
        private System.Windows.Forms.ComboBox comboBranchV_To;
        private System.Windows.Forms.ComboBox comboBranchV_no;
        private System.Windows.Forms.ComboBox comboBranchV_gr;
        private System.Windows.Forms.Label labelBranchT;
        private System.Windows.Forms.ComboBox comboBranchT_Enable;
        private System.Windows.Forms.TextBox txtBranch_TValue;
        private System.Windows.Forms.ComboBox comboBranchT_To;
        private System.Windows.Forms.ComboBox comboBranchT_no;
        private System.Windows.Forms.ComboBox comboBranchT_gr;
        private System.Windows.Forms.TreeView treeViewProgramWave;
        private System.Windows.Forms.Label labelSettingWave;
        private System.Windows.Forms.TextBox txtSettingWave;
        private System.Windows.Forms.Label labelWaveRange;
        private System.Windows.Forms.ComboBox comboWaveRange;
        private System.Windows.Forms.Label labelWavePara;
        private System.Windows.Forms.TextBox txtWavePara1;
        private System.Windows.Forms.TextBox txtWavePara2;
        private System.Windows.Forms.TextBox txtWavePara3;
        private System.Windows.Forms.TextBox txtWavePara4;
        private System.Windows.Forms.TextBox txtWavePara5;
        private System.Windows.Forms.TextBox txtWavePara6;
        private System.Windows.Forms.Button buttonCom;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.GroupBox groupBoxRead;
        private System.Windows.Forms.Button buttonSendGroup;
        private System.Windows.Forms.Button buttonSendStep;
        private System.Windows.Forms.Button btnSendOrder;
        private System.Windows.Forms.Button btnSendWave;
        private System.Windows.Forms.Button buttonSendImport;
        private System.Windows.Forms.Label labelStepSettingWave;
        private System.Windows.Forms.ComboBox comboBoxStepSettingWave;
        private System.Windows.Forms.Label labelStepSettingRef;
        private System.Windows.Forms.TextBox textBoxStepSettingRef;
        private System.Windows.Forms.Label labelStepSettingCrRef;
        private System.Windows.Forms.Label labelStepSettingTime;
        private System.Windows.Forms.TextBox textBoxStepSettingTime;
        private System.Windows.Forms.Label labelStepSettingPause;
        private System.Windows.Forms.ComboBox comboBoxStepSettingPause;
        private System.Windows.Forms.Label labelStepSettingLoad;
        private System.Windows.Forms.ComboBox comboBoxStepSettingLoad;
        private System.Windows.Forms.Label labelStepSettingTrig;
        private System.Windows.Forms.ComboBox comboBoxStepSettingTrig;
        private System.Windows.Forms.Label labelStepSettingAddVal;
        private System.Windows.Forms.TextBox textBoxStepSettingAddVal;
        private System.Windows.Forms.Label labelStepSettingAddCount;
        private System.Windows.Forms.TextBox textBoxStepSettingAddCount;
        private System.Windows.Forms.Label labelStepSettingStepCounter;
        private System.Windows.Forms.TextBox textBoxStepSettingStepCounter;
        private System.Windows.Forms.Label labelStepWave;
        private System.Windows.Forms.TextBox textBoxStepWave1;
        private System.Windows.Forms.TextBox textBoxStepWave2;
        private System.Windows.Forms.TextBox textBoxStepWave3;
        private System.Windows.Forms.TextBox textBoxStepWave4;
        private System.Windows.Forms.TextBox textBoxStepWave5;
        private System.Windows.Forms.TextBox textBoxStepWave6;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAutoAdd;
        private System.Windows.Forms.Button btnDelAll;
        private System.Windows.Forms.ListBox lstDebuglist;
        private System.Windows.Forms.Button btnLogCLR;
        private System.Windows.Forms.Button btnLogExport;
        private System.Windows.Forms.DataGridView dataGridViewStepSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWave;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPause;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTrig;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal4;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal5;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWaveVal6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStep;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripStepDeleteStep;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripStepCopyStep;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripStepPasteStep;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripStepSetWave;
        private System.Windows.Forms.SaveFileDialog saveFileDialogFile;
        private System.IO.Ports.SerialPort ComSerialPort;
    }
}
