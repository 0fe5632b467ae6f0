/*
 * Holds the form's state. This covers the chosen device interface, the GPIB handles and timeout,
 * and the grid limits. It also holds per-group settings for four groups, two-dimensional step
 * tables indexed by group and step, and a set of single-step fields used as a copy buffer.
 */
using System.Windows.Forms;
using PRINEFEN;
using NationalInstruments.NI4882;


namespace VALSADEX
{   
    public partial class FormMain : Form
    {        

        #region 変数/定数定義

        //< デバイスインターフェース定義
        private enum DeviceInterface
        {
            /// <summary>
            /// GPIB is the first member, so it is the enum's default value, and m_DeviceInterface
            /// also starts as GPIB.
            /// </summary>
            GPIB,
            USB,            
            RS_232C
        }
        
        /// <summary>
        /// The 21 entries are looked up by position, and the empty strings fill positions that have
        /// no mnemonic; any index above 20 throws IndexOutOfRangeException.
        /// </summary>
        static string[] m_GpibErrorMnemonic = { 
                "EDVR", 
                "ECIC", 
                "ENOL", 
                "EADR", 
                "EARG", 
                "ESAC", 
                "EABO", 
                "ENEB", 
                "EDMA",
                "",
                "EOIP",
                "ECAP",
                "EFSO",
                "",
                "EBUS",
                "ESTB",
                "ESRQ", 
                "", 
                "",
                "",
                "ETAB"                
        };
        
        /// <summary>
        /// Because these four fields are static, they are shared by every FormMain instance rather
        /// than kept per form.
        /// </summary>
        static int m_DeviceAddr = 1;                //!< デバイス番号
        static string m_Buffer = "";                //!< コントロールIF側のバッファ        
        static bool m_IsFormLoaded = false;         //!< フォームロード処理済フラグ
        static bool m_IsTimerTsk = false;           //!< タイマータスクの実行中かどうかのフラグ

        /// <summary>
        /// This also sizes the second dimension of every step table, so valid step indices run from
        /// 0 to 1017.
        /// </summary>
        const int M_STEP_MAX = 1018;                //!< ステップ数(グリッドの行数)
        const int M_COL_CNT = 12;                   //!< グリッドの列数
        const int M_GPIB_ARRAYSIZE = 1024;          //!< GPIB受信バイト数
        /// <summary>
        /// These three values are the default contents of a step's wave selection and its first two
        /// wave values.
        /// </summary>
        const string M_DEFAULT_STEP_WAVE_SEL = "SQUAR";
        const string M_DEFAULT_STEP_WAVE_VAL1 = "1000";
        const string M_DEFAULT_STEP_WAVE_VAL2 = "50.0";

        private DeviceInterface m_DeviceInterface = DeviceInterface.GPIB;
        /// <summary>
        /// These GPIB fields use types from the NationalInstruments.NI4882 library.
        /// </summary>
        private LangInt m_GpibLangInt;
        private GpibConstants m_GpibConstants;
        private int m_GpibDev;
        private int m_GpibTimeout;

        private int m_GroupNo = 0;                  //!< 現在のグループ
        private int m_Pos = 0;                      //!< 入力済ステップ数
        private int m_StartStep = 0;
        private int m_EndStep = 0;
        private int m_TempMode = 0;                 //!< 0:CC 1:CR 2:CP 3:CV
        private int m_TempRangeC = 0;
        private int m_TempRangeV = 0;

        /// <summary>
        /// Each per-group array has four slots, matching the first dimension of the step tables.
        /// Only the mode array is filled at creation, and the other string arrays start with null
        /// elements.
        /// </summary>
        private string[] m_GroupMode = { "CC", "CC", "CC", "CC" };
        private string[] m_GroupIRange = new string[4];
        private string[] m_GroupVRange = new string[4];
        private string[] m_GroupCycle = new string[4];
        private string[] m_GroupEndState = new string[4];
        private string[] m_GroupEndValue = new string[4];
        private string[] m_GroupCvccCc = new string[4];
        private string[] m_GroupCvcrCr = new string[4];
        private int[] m_StepCount = new int[4];
        private int[] m_StepStart = new int[4];
        private int[] m_StepEnd = new int[4];

        /// <summary>
        /// Each table has 4 × 1018 = 4072 cells indexed [group, step], and each table holds one
        /// column of a step, so one step is the same [g, s] cell across all sixteen tables.
        /// </summary>
        private string[,] m_StepRef = new string[4, M_STEP_MAX];
        private string[,] m_StepTime = new string[4, M_STEP_MAX];
        private string[,] m_StepMeas = new string[4, M_STEP_MAX];
        private string[,] m_StepWave = new string[4, M_STEP_MAX];
        private string[,] m_StepLoad = new string[4, M_STEP_MAX];
        private string[,] m_StepPause = new string[4, M_STEP_MAX];
        private string[,] m_StepTrig = new string[4, M_STEP_MAX];
        private string[,] m_StepPass = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveSel = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal1 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal2 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal3 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal4 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal5 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal6 = new string[4, M_STEP_MAX];
        private string[,] m_StepWaveVal7 = new string[4, M_STEP_MAX];

        //< 分岐設定 0:有効 1:値 2:分岐先 3:番号 (InitializeComponentの後で作成)
        private string[,] m_Group_BranI;
        /// <summary>
        /// Until these are assigned, reading them throws NullReferenceException.
        /// </summary>
        private string[,] m_Group_BranV;
        private string[,] m_Group_BranT;

        //< コピーしたステップ
        private string m_TempStepRef, m_TempStepTime, m_TempStepMeas, m_TempStepWave, m_TempStepLoad;
        /// <summary>
        /// There is one field per step table, so a copied step is one [group, step] slice. The
        /// fields stay null until a step is copied.
        /// </summary>
        private string m_TempStepPause, m_TempStepTrig, m_TempStepPass, m_TempStepWaveSel;
        private string m_TempStepWaveVal1, m_TempStepWaveVal2, m_TempStepWaveVal3, m_TempStepWaveVal4;
        private string m_TempStepWaveVal5, m_TempStepWaveVal6, m_TempStepWaveVal7;

        //< プログラム波形 0:RAMP 1:SQUAR 2:SINE 3:TRI 4:PULSE 5:RUSH
        private string[] m_MSGroup_Wave = new string[6];
        #endregion

    }
}
