/*
 * Dialog for editing one wave step. The caller loads current values with SetWaveData and reads the
 * edited values back with GetWaveData as one comma-joined string. Picking a wave shape in
 * comboBoxWaveSelect relabels seven value columns, shows or hides them, loads default values and
 * swaps the preview picture. A shared TextChanged handler rewrites the repeat-count box of the
 * current shape so it holds a whole number from 1 to 9999 or "INF". Apart from the stored copies
 * in the m_ fields, the controls themselves hold the edited state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 169
//lang Debug
//lang Ignore Start
#pragma warning restore 169

namespace VALSADEX
{
	/// <summary>
	/// Form 
	/// </summary>
	public class FormWaveSet : Form
	{
		/// <summary> 減醜 蘭砂 螃憮</summary>
		const int	M_STEP_MAX	= 1024;
		/// <summary> 減醜 蘭砂 螃憮</summary>
		const int	M_GROUP_MAX	= 10;

		/// <summary> H 莢區 蹺渠</summary>
		const int	M_RANGE_HIGH	= 0;
		/// <summary> L 莢區 蹺渠</summary>
		const int	M_RANGE_LOW		= 1;

		/// <summary> CC 賅萇 蹺渠</summary>
		const int	M_MODE_CC		= 0;

		//--------------------------------------------------------------
		#region 滌
		#endregion

		//--------------------------------------------------------------
		#region 詭幗轎熱
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveSel;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal1;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal2;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal3;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal4;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal5;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal6;
		/// <summary> 攪ん 摺 </summary>
		private string m_StepWaveVal7;

		/// <summary> 斜溧攪 </summary>
		private int m_GroupNo = 0;
		/// <summary> 蝸蛔酈 </summary>
		private int m_StepNo = 0;

		/// <summary> 賅萇璋 </summary>
		private int m_Mode = M_MODE_CC;
		/// <summary> 賅萇璋 </summary>
		private int m_Range	= M_RANGE_HIGH;
		#endregion

		//--------------------------------------------------------------
		#region 爾羹 滌
		/// <summary>
		/// 沫辦賅 模濰 葆雖 餉薯*2
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned by InitializeComponent below, so it stays null and the
			// check guards this call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 毀菟繼 等檜攪 雖錳 嬪и 詭模萄
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.PictureBox pictureBoxWave;
		private System.Windows.Forms.ComboBox comboBoxWaveSelect;
		/// <summary>
		/// textBoxValN, labelValN and labelUnitN make up seven columns.
		/// comboBoxWaveSelect_SelectedIndexChanged rewrites each column's caption, unit, default
		/// value and visibility. All seven boxes share textBoxVal_TextChanged.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxVal1;
		private System.Windows.Forms.Label labelVal1;
		private System.Windows.Forms.Label labelWaveSel;
		private System.Windows.Forms.Label labelUnit1;
		private System.Windows.Forms.Label labelUnit;
		private System.Windows.Forms.TextBox textBoxVal2;
		private System.Windows.Forms.Label labelVal2;
		private System.Windows.Forms.Label labelUnit2;
		private System.Windows.Forms.TextBox textBoxVal3;
		private System.Windows.Forms.Label labelVal3;
		private System.Windows.Forms.Label labelUnit3;
		private System.Windows.Forms.TextBox textBoxVal4;
		private System.Windows.Forms.Label labelVal4;
		private System.Windows.Forms.Label labelUnit4;
		private System.Windows.Forms.TextBox textBoxVal5;
		private System.Windows.Forms.Label labelVal5;
		private System.Windows.Forms.Label labelUnit5;
		private System.Windows.Forms.TextBox textBoxVal6;
		private System.Windows.Forms.Label labelVal6;
		private System.Windows.Forms.Label labelUnit6;
		private System.Windows.Forms.TextBox textBoxVal7;
		private System.Windows.Forms.Label labelVal7;
		private System.Windows.Forms.Label labelUnit7;
		private System.Windows.Forms.Label labelWaveRange;
		private System.Windows.Forms.ComboBox comboWaveRange;


		/// <summary>
		/// 淬摹洗薑
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonClose = new System.Windows.Forms.Button();
			this.comboBoxWaveSelect = new System.Windows.Forms.ComboBox();
			this.textBoxVal1 = new System.Windows.Forms.TextBox();
			this.labelVal1 = new System.Windows.Forms.Label();
			this.labelWaveSel = new System.Windows.Forms.Label();
			this.labelUnit1 = new System.Windows.Forms.Label();
			this.labelUnit = new System.Windows.Forms.Label();
			this.textBoxVal2 = new System.Windows.Forms.TextBox();
			this.labelVal2 = new System.Windows.Forms.Label();
			this.labelUnit2 = new System.Windows.Forms.Label();
			this.textBoxVal3 = new System.Windows.Forms.TextBox();
			this.labelVal3 = new System.Windows.Forms.Label();
			this.labelUnit3 = new System.Windows.Forms.Label();
			this.textBoxVal4 = new System.Windows.Forms.TextBox();
			this.labelVal4 = new System.Windows.Forms.Label();
			this.labelUnit4 = new System.Windows.Forms.Label();
			this.textBoxVal5 = new System.Windows.Forms.TextBox();
			this.labelVal5 = new System.Windows.Forms.Label();
			this.labelUnit5 = new System.Windows.Forms.Label();
			this.textBoxVal6 = new System.Windows.Forms.TextBox();
			this.labelVal6 = new System.Windows.Forms.Label();
			this.labelUnit6 = new System.Windows.Forms.Label();
			this.textBoxVal7 = new System.Windows.Forms.TextBox();
			this.labelVal7 = new System.Windows.Forms.Label();
			this.labelUnit7 = new System.Windows.Forms.Label();
			this.labelWaveRange = new System.Windows.Forms.Label();
			this.comboWaveRange = new System.Windows.Forms.ComboBox();
			this.pictureBoxWave = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWave)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(528, 103);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(80, 30);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// comboBoxWaveSelect
			// 
			this.comboBoxWaveSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWaveSelect.FormattingEnabled = true;
			this.comboBoxWaveSelect.Items.AddRange(new object[] {
            "RAMP ",
            "SQUAR",
            "SINE ",
            "TRI  ",
            "PULSE",
            "RUSH "});
			this.comboBoxWaveSelect.Location = new System.Drawing.Point(23, 40);
			this.comboBoxWaveSelect.Name = "comboBoxWaveSelect";
			this.comboBoxWaveSelect.Size = new System.Drawing.Size(75, 20);
			this.comboBoxWaveSelect.TabIndex = 15;
			this.comboBoxWaveSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxWaveSelect_SelectedIndexChanged);
			// 
			// textBoxVal1
			// 
			this.textBoxVal1.Location = new System.Drawing.Point(126, 41);
			this.textBoxVal1.Name = "textBoxVal1";
			this.textBoxVal1.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal1.TabIndex = 17;
			this.textBoxVal1.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal1
			// 
			this.labelVal1.AutoSize = true;
			this.labelVal1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal1.Location = new System.Drawing.Point(132, 22);
			this.labelVal1.Name = "labelVal1";
			this.labelVal1.Size = new System.Drawing.Size(39, 15);
			this.labelVal1.TabIndex = 18;
			this.labelVal1.Text = "Freq";
			// 
			// labelWaveSel
			// 
			this.labelWaveSel.AutoSize = true;
			this.labelWaveSel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelWaveSel.Location = new System.Drawing.Point(12, 22);
			this.labelWaveSel.Name = "labelWaveSel";
			this.labelWaveSel.Size = new System.Drawing.Size(97, 15);
			this.labelWaveSel.TabIndex = 18;
			this.labelWaveSel.Text = "Wave Select";
			// 
			// labelUnit1
			// 
			this.labelUnit1.AutoSize = true;
			this.labelUnit1.Location = new System.Drawing.Point(144, 63);
			this.labelUnit1.Name = "labelUnit1";
			this.labelUnit1.Size = new System.Drawing.Size(18, 12);
			this.labelUnit1.TabIndex = 19;
			this.labelUnit1.Text = "Hz";
			// 
			// labelUnit
			// 
			this.labelUnit.AutoSize = true;
			this.labelUnit.Location = new System.Drawing.Point(97, 63);
			this.labelUnit.Name = "labelUnit";
			this.labelUnit.Size = new System.Drawing.Size(24, 12);
			this.labelUnit.TabIndex = 20;
			this.labelUnit.Text = "unit";
			// 
			// textBoxVal2
			// 
			this.textBoxVal2.Location = new System.Drawing.Point(198, 41);
			this.textBoxVal2.Name = "textBoxVal2";
			this.textBoxVal2.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal2.TabIndex = 17;
			this.textBoxVal2.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal2
			// 
			this.labelVal2.AutoSize = true;
			this.labelVal2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal2.Location = new System.Drawing.Point(204, 22);
			this.labelVal2.Name = "labelVal2";
			this.labelVal2.Size = new System.Drawing.Size(41, 15);
			this.labelVal2.TabIndex = 18;
			this.labelVal2.Text = "Duty";
			// 
			// labelUnit2
			// 
			this.labelUnit2.AutoSize = true;
			this.labelUnit2.Location = new System.Drawing.Point(216, 63);
			this.labelUnit2.Name = "labelUnit2";
			this.labelUnit2.Size = new System.Drawing.Size(11, 12);
			this.labelUnit2.TabIndex = 19;
			this.labelUnit2.Text = "%";
			// 
			// textBoxVal3
			// 
			this.textBoxVal3.Location = new System.Drawing.Point(270, 41);
			this.textBoxVal3.Name = "textBoxVal3";
			this.textBoxVal3.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal3.TabIndex = 17;
			this.textBoxVal3.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal3
			// 
			this.labelVal3.AutoSize = true;
			this.labelVal3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal3.Location = new System.Drawing.Point(271, 22);
			this.labelVal3.Name = "labelVal3";
			this.labelVal3.Size = new System.Drawing.Size(38, 15);
			this.labelVal3.TabIndex = 18;
			this.labelVal3.Text = "Rise";
			// 
			// labelUnit3
			// 
			this.labelUnit3.AutoSize = true;
			this.labelUnit3.Location = new System.Drawing.Point(288, 63);
			this.labelUnit3.Name = "labelUnit3";
			this.labelUnit3.Size = new System.Drawing.Size(32, 12);
			this.labelUnit3.TabIndex = 19;
			this.labelUnit3.Text = "msec";
			// 
			// textBoxVal4
			// 
			this.textBoxVal4.Location = new System.Drawing.Point(341, 41);
			this.textBoxVal4.Name = "textBoxVal4";
			this.textBoxVal4.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal4.TabIndex = 17;
			this.textBoxVal4.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal4
			// 
			this.labelVal4.AutoSize = true;
			this.labelVal4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal4.Location = new System.Drawing.Point(342, 22);
			this.labelVal4.Name = "labelVal4";
			this.labelVal4.Size = new System.Drawing.Size(32, 15);
			this.labelVal4.TabIndex = 18;
			this.labelVal4.Text = "Fall";
			// 
			// labelUnit4
			// 
			this.labelUnit4.AutoSize = true;
			this.labelUnit4.Location = new System.Drawing.Point(359, 63);
			this.labelUnit4.Name = "labelUnit4";
			this.labelUnit4.Size = new System.Drawing.Size(32, 12);
			this.labelUnit4.TabIndex = 19;
			this.labelUnit4.Text = "msec";
			// 
			// textBoxVal5
			// 
			this.textBoxVal5.Location = new System.Drawing.Point(411, 41);
			this.textBoxVal5.Name = "textBoxVal5";
			this.textBoxVal5.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal5.TabIndex = 17;
			this.textBoxVal5.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal5
			// 
			this.labelVal5.AutoSize = true;
			this.labelVal5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal5.Location = new System.Drawing.Point(417, 22);
			this.labelVal5.Name = "labelVal5";
			this.labelVal5.Size = new System.Drawing.Size(41, 15);
			this.labelVal5.TabIndex = 18;
			this.labelVal5.Text = "Set1";
			// 
			// labelUnit5
			// 
			this.labelUnit5.AutoSize = true;
			this.labelUnit5.Location = new System.Drawing.Point(429, 63);
			this.labelUnit5.Name = "labelUnit5";
			this.labelUnit5.Size = new System.Drawing.Size(13, 12);
			this.labelUnit5.TabIndex = 19;
			this.labelUnit5.Text = "A";
			// 
			// textBoxVal6
			// 
			this.textBoxVal6.Location = new System.Drawing.Point(482, 41);
			this.textBoxVal6.Name = "textBoxVal6";
			this.textBoxVal6.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal6.TabIndex = 17;
			this.textBoxVal6.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal6
			// 
			this.labelVal6.AutoSize = true;
			this.labelVal6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal6.Location = new System.Drawing.Point(488, 22);
			this.labelVal6.Name = "labelVal6";
			this.labelVal6.Size = new System.Drawing.Size(41, 15);
			this.labelVal6.TabIndex = 18;
			this.labelVal6.Text = "Set2";
			// 
			// labelUnit6
			// 
			this.labelUnit6.AutoSize = true;
			this.labelUnit6.Location = new System.Drawing.Point(500, 63);
			this.labelUnit6.Name = "labelUnit6";
			this.labelUnit6.Size = new System.Drawing.Size(13, 12);
			this.labelUnit6.TabIndex = 19;
			this.labelUnit6.Text = "A";
			// 
			// textBoxVal7
			// 
			this.textBoxVal7.Location = new System.Drawing.Point(552, 41);
			this.textBoxVal7.Name = "textBoxVal7";
			this.textBoxVal7.Size = new System.Drawing.Size(56, 19);
			this.textBoxVal7.TabIndex = 17;
			this.textBoxVal7.TextChanged += new System.EventHandler(this.textBoxVal_TextChanged);
			// 
			// labelVal7
			// 
			this.labelVal7.AutoSize = true;
			this.labelVal7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVal7.Location = new System.Drawing.Point(558, 22);
			this.labelVal7.Name = "labelVal7";
			this.labelVal7.Size = new System.Drawing.Size(39, 15);
			this.labelVal7.TabIndex = 18;
			this.labelVal7.Text = "Cycl";
			// 
			// labelUnit7
			// 
			this.labelUnit7.AutoSize = true;
			this.labelUnit7.Location = new System.Drawing.Point(570, 63);
			this.labelUnit7.Name = "labelUnit7";
			this.labelUnit7.Size = new System.Drawing.Size(33, 12);
			this.labelUnit7.TabIndex = 19;
			this.labelUnit7.Text = "times";
			// 
			// labelWaveRange
			// 
			this.labelWaveRange.AutoSize = true;
			this.labelWaveRange.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelWaveRange.Location = new System.Drawing.Point(21, 89);
			this.labelWaveRange.Name = "labelWaveRange";
			this.labelWaveRange.Size = new System.Drawing.Size(51, 12);
			this.labelWaveRange.TabIndex = 25;
			this.labelWaveRange.Text = "I Range";
			// 
			// comboWaveRange
			// 
			this.comboWaveRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboWaveRange.FormattingEnabled = true;
			this.comboWaveRange.Items.AddRange(new object[] {
            "H",
            "M",
            "L"});
			this.comboWaveRange.Location = new System.Drawing.Point(23, 104);
			this.comboWaveRange.Name = "comboWaveRange";
			this.comboWaveRange.Size = new System.Drawing.Size(61, 20);
			this.comboWaveRange.TabIndex = 24;
			// 
			// pictureBoxWave
			// 
			this.pictureBoxWave.Image = global::VALSADEX.Properties.Resources.Ramp;
			this.pictureBoxWave.Location = new System.Drawing.Point(66, 161);
			this.pictureBoxWave.Name = "pictureBoxWave";
			this.pictureBoxWave.Size = new System.Drawing.Size(494, 266);
			this.pictureBoxWave.TabIndex = 2;
			this.pictureBoxWave.TabStop = false;
			// 
			// FormWaveSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(620, 439);
			this.Controls.Add(this.labelWaveRange);
			this.Controls.Add(this.comboWaveRange);
			this.Controls.Add(this.labelUnit);
			this.Controls.Add(this.labelUnit7);
			this.Controls.Add(this.labelUnit6);
			this.Controls.Add(this.labelUnit5);
			this.Controls.Add(this.labelUnit4);
			this.Controls.Add(this.labelUnit3);
			this.Controls.Add(this.labelUnit2);
			this.Controls.Add(this.labelUnit1);
			this.Controls.Add(this.labelWaveSel);
			this.Controls.Add(this.labelVal7);
			this.Controls.Add(this.labelVal6);
			this.Controls.Add(this.labelVal5);
			this.Controls.Add(this.labelVal4);
			this.Controls.Add(this.labelVal3);
			this.Controls.Add(this.labelVal2);
			this.Controls.Add(this.labelVal1);
			this.Controls.Add(this.textBoxVal7);
			this.Controls.Add(this.textBoxVal6);
			this.Controls.Add(this.textBoxVal5);
			this.Controls.Add(this.textBoxVal4);
			this.Controls.Add(this.textBoxVal3);
			this.Controls.Add(this.textBoxVal2);
			this.Controls.Add(this.textBoxVal1);
			this.Controls.Add(this.comboBoxWaveSelect);
			this.Controls.Add(this.pictureBoxWave);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWaveSet";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WaveSet";
			this.Load += new System.EventHandler(this.FormWaveSet_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxWave)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		//--------------------------------------------------------------
		#region 儅撩濠
		/// <summary>
		/// 儅撩濠
		/// </summary>
		public FormWaveSet()
		{
			// Creates every control, so SetWaveData and GetWaveData can only be called after this
			// has run.
			InitializeComponent();
		}
		#endregion

		#region 儅撩濠
		/// <summary>
		/// Stores the step's values in the m_ fields and pushes them into the controls. Of the
		/// stored fields, only m_Mode is read again by the code here.
		/// </summary>
		public void SetWaveData(
			int		Mode,
			int		Range,
			int		GroupNo,
			int		StepNo,
			string	StepWaveSel,
			string	StepWaveVal1,
			string	StepWaveVal2,
			string	StepWaveVal3,
			string	StepWaveVal4,
			string	StepWaveVal5,
			string	StepWaveVal6,
			string	StepWaveVal7)
		{
			m_Mode			= Mode;
			m_Range			= Range;
			m_GroupNo		= GroupNo;
			m_StepNo		= StepNo;
			m_StepWaveSel	= StepWaveSel;
			m_StepWaveVal1	= StepWaveVal1;
			m_StepWaveVal2	= StepWaveVal2;
			m_StepWaveVal3	= StepWaveVal3;
			m_StepWaveVal4	= StepWaveVal4;
			m_StepWaveVal5	= StepWaveVal5;
			m_StepWaveVal6	= StepWaveVal6;
			m_StepWaveVal7	= StepWaveVal7;

			// This comes before the value boxes are filled. Selecting a shape fires
			// comboBoxWaveSelect_SelectedIndexChanged, which overwrites the boxes with defaults,
			// and the lines below then replace those defaults with the caller's values. The string
			// must match an item exactly, trailing spaces included, such as "SINE ".
			comboBoxWaveSelect.Text		= StepWaveSel;
			// Items are H, M and L at indexes 0 to 2. A Range outside -1..2 makes the ComboBox
			// throw ArgumentOutOfRangeException.
			comboWaveRange.SelectedIndex= Range;
			// Each Text assignment fires textBoxVal_TextChanged, so a passed cycle value such as
			// "0" or "12000" ends up in the box as "INF".
			textBoxVal1.Text			= m_StepWaveVal1;
			textBoxVal2.Text			= m_StepWaveVal2;
			textBoxVal3.Text			= m_StepWaveVal3;
			textBoxVal4.Text			= m_StepWaveVal4;
			textBoxVal5.Text			= m_StepWaveVal5;
			textBoxVal6.Text			= m_StepWaveVal6;


			// In CC mode the range is fixed and only the shape can be chosen. In any other mode it
			// is the other way round.
			if(m_Mode == M_MODE_CC)
			{
				comboWaveRange.Enabled			= false;
				comboBoxWaveSelect.Enabled		= true;
			}
			else
			{
				comboWaveRange.Enabled			= true;
				comboBoxWaveSelect.Enabled		= false;
			}
		}
		#endregion

		#region GetWaveData()
		public string GetWaveData()
		{
			string msg;

			// Joins eight fields: range, shape text with its padding, then boxes 1 to 6. Boxes
			// hidden by the shape handler were emptied, so RAMP with defaults and range H gives
			// "H,RAMP ,0.00,1.00,,,,".
			msg = comboWaveRange.Text + "," +
					comboBoxWaveSelect.Text + "," +
					textBoxVal1.Text + "," +
					textBoxVal2.Text + "," +
					textBoxVal3.Text + "," +
					textBoxVal4.Text + "," +
					textBoxVal5.Text + "," +
					textBoxVal6.Text ;

			return msg;
		}
		#endregion

		//--------------------------------------------------------------
		#region Form檜漸お 醞 し瞪
		private void FormWaveSet_Load(object sender, EventArgs e)
		{
		}
		#endregion

		//--------------------------------------------------------------
		#region 幗薑した
		/// <summary>
		/// 幗薑した
		/// </summary>
		private void buttonSet_Click(object sender, EventArgs e)
		{
			if(m_Mode == M_MODE_CC)
			{
			}
			else
			{
			}
		}
		#endregion

		#region 絲雖滌戲煎 曖п霜
		/// <summary>
		/// 絲雖滌戲煎 曖п霜
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Only closes the form. The caller still has to fetch the values with GetWaveData.
			Close();
		}
		#endregion
		#region Wave Select 滲熱檜漸お
		/// <summary>
		/// Wave Select 滲熱檜漸お
		/// </summary>
		private void comboBoxWaveSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each branch compares against the exact item text, including trailing spaces. Text
			// matching no item leaves every control as it was.
			if(comboBoxWaveSelect.Text == "SQUAR")
			{
				
				// Square wave uses six boxes. Box 6 is the repeat count that
				// textBoxVal_TextChanged normalizes. Box 7 is hidden but its text is left as it
				// was.
				textBoxVal1.Visible = true;	textBoxVal1.Text = "1000";
				textBoxVal2.Visible = true;	textBoxVal2.Text = "50.0";
				textBoxVal3.Visible = true;	textBoxVal3.Text = "0.01";
				textBoxVal4.Visible = true;	textBoxVal4.Text = "0.00";
				textBoxVal5.Visible = true;	textBoxVal5.Text = "0.00";
				textBoxVal6.Visible = true;	textBoxVal6.Text = "1";
				textBoxVal7.Visible = false;
				
				labelVal1.Text = "Freq";
				labelVal2.Text = "Duty";
				labelVal3.Text = "TrTf";
				labelVal4.Text = "Iset1";
				labelVal5.Text = "Iset2";
				labelVal6.Text = "Cycle";
				labelVal7.Text = "";
				
				labelUnit1.Text = "Hz";
				labelUnit2.Text = "%";
				labelUnit3.Text = "msec";
				labelUnit4.Text = "A";
				labelUnit5.Text = "A";
				// A count of 0 is accepted by the user but rewritten to "INF" by
				// textBoxVal_TextChanged, which is what this unit caption announces.
				labelUnit6.Text = "times 0:INF";
				labelUnit7.Text = "";			
				
				pictureBoxWave.Image	= global::VALSADEX.Properties.Resources.Rect;
			}
			else if(comboBoxWaveSelect.Text == "RAMP ")
			{
				// Ramp needs only two values. The unused boxes are emptied as well as hidden, so
				// GetWaveData emits empty fields for them.
				textBoxVal1.Visible = true;	textBoxVal1.Text = "0.00";
				textBoxVal2.Visible = true;	textBoxVal2.Text = "1.00";
				textBoxVal3.Visible = false;	textBoxVal3.Text = "";
				textBoxVal4.Visible = false;	textBoxVal4.Text = "";
				textBoxVal5.Visible = false;	textBoxVal5.Text = "";
				textBoxVal6.Visible = false;	textBoxVal6.Text = "";
				textBoxVal7.Visible = false;	textBoxVal7.Text = "";
				
				labelVal1.Text = "Iset";
				labelVal2.Text = "Tt";
				labelVal3.Text = "";
				labelVal4.Text = "";
				labelVal5.Text = "";
				labelVal6.Text = "";
				labelVal7.Text = "";

				labelUnit1.Text = "A";
				labelUnit2.Text = "sec";
				labelUnit3.Text = "";
				labelUnit4.Text = "";
				labelUnit5.Text = "";
				labelUnit6.Text = "";
				labelUnit7.Text = "";
			
				pictureBoxWave.Image	= global::VALSADEX.Properties.Resources.Ramp;
			}
			else if(comboBoxWaveSelect.Text == "SINE ")
			{
				// For sine the repeat count sits in box 4, and that is the box
				// textBoxVal_TextChanged checks in this case.
				textBoxVal1.Visible = true;	textBoxVal1.Text = "1000";
				textBoxVal2.Visible = true;	textBoxVal2.Text = "0.00";
				textBoxVal3.Visible = true;	textBoxVal3.Text = "0.00";
				textBoxVal4.Visible = true;	textBoxVal4.Text = "1";
				textBoxVal5.Visible = false;	textBoxVal5.Text = "";
				textBoxVal6.Visible = false;	textBoxVal6.Text = "";
				textBoxVal7.Visible = false;	textBoxVal7.Text = "";
				
				labelVal1.Text = "Freq";
				labelVal2.Text = "P-P";
				labelVal3.Text = "Cent";
				labelVal4.Text = "Cycle";
				labelVal5.Text = "";
				labelVal6.Text = "";
				labelVal7.Text = "";

				labelUnit1.Text = "Hz";
				labelUnit2.Text = "A";
				labelUnit3.Text = "A";
				labelUnit4.Text = "times 0:INF";
				labelUnit5.Text = "";
				labelUnit6.Text = "";
				labelUnit7.Text = "";
			
				pictureBoxWave.Image	= global::VALSADEX.Properties.Resources.Sine;
			}
			else if(comboBoxWaveSelect.Text == "TRI  ")
			{
				// For triangle the repeat count moves to box 5, with duty in box 4.
				textBoxVal1.Visible = true;	textBoxVal1.Text = "1000";
				textBoxVal2.Visible = true;	textBoxVal2.Text = "0.00";
				textBoxVal3.Visible = true;	textBoxVal3.Text = "0.00";
				textBoxVal4.Visible = true;	textBoxVal4.Text = "50.0";
				textBoxVal5.Visible = true;	textBoxVal5.Text = "1";
				textBoxVal6.Visible = false;	textBoxVal6.Text = "";
				textBoxVal7.Visible = false;	textBoxVal7.Text = "";

				labelVal1.Text = "Freq";
				labelVal2.Text = "P-P";
				labelVal3.Text = "Cent";
				labelVal4.Text = "Duty";
				labelVal5.Text = "Cycle";
				labelVal6.Text = "";
				labelVal7.Text = "";
				
				labelUnit1.Text = "Hz";
				labelUnit2.Text = "A";
				labelUnit3.Text = "A";
				labelUnit4.Text = "%";
				labelUnit5.Text = "times 0:INF";
				labelUnit6.Text = "";
				labelUnit7.Text = "";
				
				pictureBoxWave.Image	= global::VALSADEX.Properties.Resources.Tri;
			}
			else if(comboBoxWaveSelect.Text == "PULSE")
			{
				// For pulse, box 4 is the pulse count, clamped to 1..10 by textBoxVal_TextChanged,
				// and box 6 is the repeat count.
				textBoxVal1.Visible = true;	textBoxVal1.Text = "0.00";
				textBoxVal2.Visible = true;	textBoxVal2.Text = "0.00";
				textBoxVal3.Visible = true;	textBoxVal3.Text = "100.0";
				textBoxVal4.Visible = true;	textBoxVal4.Text = "1";
				textBoxVal5.Visible = true;	textBoxVal5.Text = "1.00";
				textBoxVal6.Visible = true;	textBoxVal6.Text = "1";
				textBoxVal7.Visible = false;	textBoxVal7.Text = "";
				
				labelVal1.Text = "Iset1";	labelUnit1.Text = "A";
				labelVal2.Text = "Iset2";	labelUnit2.Text = "A";
				labelVal3.Text = "Tp";		labelUnit3.Text = "usec";
				labelVal4.Text = "Pcount";	labelUnit4.Text = "times";
				labelVal5.Text = "Tb";		labelUnit5.Text = "msec";
				labelVal6.Text = "Cycle";	labelUnit6.Text = "times 0:INF";
				labelVal7.Text = "";		labelUnit7.Text = "";
				
				pictureBoxWave.Image	= global::VALSADEX.Properties.Resources.Burst;
			}
            else if (comboBoxWaveSelect.Text == "RUSH ")
            {
                // Rush has no repeat count, and textBoxVal_TextChanged has no branch for it, so
                // none of its boxes are normalized.
                textBoxVal1.Visible = true; labelVal1.Text = "Iset1"; labelUnit1.Text = "A"; textBoxVal1.Text = "0.00";
                textBoxVal2.Visible = true; labelVal2.Text = "Iset2"; labelUnit2.Text = "A"; textBoxVal2.Text = "0.00";
                textBoxVal3.Visible = true; labelVal3.Text = "Tset"; labelUnit3.Text = "sec"; textBoxVal3.Text = "0.10";
                textBoxVal4.Visible = true; labelVal4.Text = "TC"; labelUnit4.Text = "sec"; textBoxVal4.Text = "0.01";
                textBoxVal5.Visible = false;labelVal5.Text = ""; labelUnit5.Text = ""; textBoxVal5.Text = "";
                textBoxVal6.Visible = false;labelVal6.Text = ""; labelUnit6.Text = ""; textBoxVal6.Text = "";
                textBoxVal7.Visible = false;labelVal7.Text = ""; labelUnit7.Text = ""; textBoxVal7.Text = "";

                pictureBoxWave.Image = global::VALSADEX.Properties.Resources.RUSH;
            }
		}
		#endregion
		#region textBoxVal_TextChanged
		/// <summary>
		/// Runs when any of the seven boxes changes, not only the count box. It rewrites the count
		/// box of the current shape, so editing Freq also re-checks Cycle.
		/// </summary>
		private void textBoxVal_TextChanged(object sender, EventArgs e)
		{
			string val;
			int runval;

			if((comboBoxWaveSelect.Text == "SQUAR"))
			{
				val = textBoxVal6.Text;

				// Accepts "inf" in any letter case and stores it as "INF".
				if(val.ToUpper() == "INF")
				{
					val = "INF";
				}
				else if(val.ToUpper() == "I")
				{
					val = "INF";
				}
				else
				{
					// Any text that is not a whole number, including an empty box, falls back to
					// "1".
					if (int.TryParse(val, out runval) == false)
					{
						val = "1"; 
					}


					if(val == "")			val = "1"; 
					// Whole numbers outside 1 to 9999 become "INF": "0", "-5" and "12000" all end
					// up as "INF", while "250" is kept.
					if(int.Parse(val) <  1 || int.Parse(val) > 9999)	val = "INF";
				}
				// Writing the box fires this handler again, but the rewritten value maps to itself
				// ("INF" stays "INF", "250" stays "250"). The text is then unchanged, so no
				// further event fires.
				textBoxVal6.Text = val;
			}
			else if(comboBoxWaveSelect.Text == "SINE ")
			{
				val = textBoxVal4.Text;

				if(val.ToUpper() == "INF")
				{
					val = "INF";
				}
				else if(val.ToUpper() == "I")
				{
					val = "INF";
				}
				else
				{
					if (int.TryParse(val, out runval) == false)
					{
						val = "1"; 
					}

					if(val == "")			val = "1"; 
					if(int.Parse(val) <  1 || int.Parse(val) > 9999)	val = "INF";
				}
				textBoxVal4.Text = val;
			}
			else if(comboBoxWaveSelect.Text == "TRI  ")
			{
				val = textBoxVal5.Text;

				if(val.ToUpper() == "INF")
				{
					val = "INF";
				}
				else if(val.ToUpper() == "I")
				{
					val = "INF";
				}
				else
				{
					if (int.TryParse(val, out runval) == false)
					{
						val = "1"; 
					}

					if(val == "")			val = "1"; 
					if(int.Parse(val) <  1 || int.Parse(val) > 9999)	val = "INF";
				}
				textBoxVal5.Text = val;
			}
			else if(comboBoxWaveSelect.Text == "PULSE")
			{
				val = textBoxVal6.Text;

				if(val.ToUpper() == "INF")
				{
					val = "INF";
				}
				else if(val.ToUpper() == "I")
				{
					val = "INF";
				}
				else
				{
					if (int.TryParse(val, out runval) == false)
					{
						val = "1"; 
					}


					if(val == "")			val = "1"; 
					if(int.Parse(val) <  1 || int.Parse(val) > 9999)	val = "INF";
				}
				textBoxVal6.Text = val;

				// The pulse count has no "INF" form. Text that is not a number, and numbers below
				// 1, become "1".
				val = textBoxVal4.Text;

				if (int.TryParse(val, out runval) == false)
				{
					val = "1"; 
				}

				if(val == "")			val = "1";
				if(int.Parse(val) <  1)	val = "1"; 
				// Values above 9 become "10": "15" gives "10", and on the re-fired event "10" maps
				// to itself, so the box settles within 1 to 10.
				if(int.Parse(val) > 9)	val = "10";

				textBoxVal4.Text = val;

			}
		}
		#endregion
	}
}
