using System.Windows.Forms;
using PRINEFEN;
using NORRIRIX_IFC;


namespace VALSADEX
{   
    public partial class FormMain : Form
    {        

        #region 変数/定数定義

        //< デバイスインターフェース定義
        private enum DeviceInterface
        {
            GP_IB,
            USB,            
            RS_232C
        }
        
        /// <summary>
        /// GPIB error code N reads its mnemonic at index N, so entries must stay in code order;
        /// empty strings hold codes without a mnemonic.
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
        /// Used as the device address for every instrument call; starts at 1.
        /// </summary>
        static int m_DeviceAddr = 1;                //!< デバイス番号
        static string m_Buffer = "";                //!< コントロールIF側のバッファ        
        static bool m_IsFormLoaded = false;         //!< フォームロード処理済フラグ
        /// <summary>
        /// Set while the timer task runs.
        /// </summary>
        static bool m_IsTimerTsk = false;           //!< タイマータスクの実行中かどうかのフラグ
        #endregion

    }
}
