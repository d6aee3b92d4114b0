/*
 * Holds the controls and per-grid edit state of a settings form with channel, configuration, VFO,
 * key, scan and call tabs, and sets their captions for the chosen language. The constructor only
 * builds the designer layout. LoadLanguage must run afterwards: it sets every caption from
 * ShareData.English, removes the VFO, scan and call tabs from the tab control, prepares the six
 * standalone combo boxes through InitCombobox and hides them, then calls LoadConfig and repaints.
 * Each grid's row and column fields start at -1 and are shared state for the rest of the class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        #region 字段
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabChannel;
        private TabPage tabConfiguration;
        private TabPage tabVFO;
        private TabPage tabKey;
        private TabPage tabScan;
        private TabPage tabCall;
        /// <summary>
        /// dgvMain lists channels, and its top-left header names the channel-number column. The
        /// designer does not caption the nine text columns below; LoadLanguage sets their header
        /// text.
        /// </summary>
        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn colRxFreq;
        private DataGridViewTextBoxColumn colTxFreq;
        private DataGridViewTextBoxColumn colDecode;
        private DataGridViewTextBoxColumn colEncode;
        private DataGridViewTextBoxColumn colPower;
        private DataGridViewTextBoxColumn colWN;
        private DataGridViewTextBoxColumn colMuteMode;
        private DataGridViewTextBoxColumn colScanAdd;
        private DataGridViewTextBoxColumn colChName;
        private ComboBox cmbCurrentGroup;
        private Label lblCurrentGroup;
        private DataGridView dgvCall;
        private GroupBox gbxKeySet;
        private GroupBox gbxPF3;
        private GroupBox gbxPF2;
        private GroupBox gbxPTT;
        private GroupBox gbxPF1;
        private ComboBox cmbPF3DEFI;
        private Label lblPF3DEFI;
        private Label lblPF2Long;
        private Label lblPF2Slight;
        private TextBox txtPTTDEFI;
        private Label lblPTTDEFI;
        private ComboBox cmbPF1DEFI;
        private Label lblPF1DEFI;
        private DataGridView dgvVFOSetting;
        private DataGridView dgvVFOCh;
        private DataGridView dgvVFOMode;
        private DataGridViewTextBoxColumn colVFOSettingA;
        private DataGridViewTextBoxColumn colVFOSettingB;
        private DataGridViewTextBoxColumn colWorkCHA;
        private DataGridViewTextBoxColumn colWorkCHB;
        private DataGridViewTextBoxColumn colWorkingModeA;
        private DataGridViewTextBoxColumn colWorkingModeB;
        private DataGridView dgvConfigurationRight;
        private DataGridView dgvConfigurationLeft;
        private DataGridViewTextBoxColumn colCallCode;
        private DataGridViewTextBoxColumn colCallName;
        private DataGridViewTextBoxColumn colConfigurationLeftSet;
        private DataGridViewTextBoxColumn colConfigurationRightSet;
        private Label lblDisplayEdit;
        private TextBox txtDisplayEdit;
        private TextBox txtDeviceSn;
        private Label lblDeviceSn;
        private GroupBox gbxScanGroup;
        private GroupBox gbxChTo;
        private GroupBox gbxChFrom;
        private GroupBox gbxScanB;
        private GroupBox gbxScanA;
        /// <summary>
        /// Scan A and scan B each have an ALL button plus ten numbered buttons. The declarations
        /// list them out of order, so go by the name suffix rather than by position here.
        /// </summary>
        private RadioButton rdbScanA1;
        private RadioButton rdbScanAALL;
        private RadioButton rdbScanB10;
        private RadioButton rdbScanB9;
        private RadioButton rdbScanB8;
        private RadioButton rdbScanB7;
        private RadioButton rdbScanB6;
        private RadioButton rdbScanB5;
        private RadioButton rdbScanB4;
        private RadioButton rdbScanB3;
        private RadioButton rdbScanB2;
        private RadioButton rdbScanB1;
        private RadioButton rdbScanBALL;
        private RadioButton rdbScanA10;
        private RadioButton rdbScanA9;
        private RadioButton rdbScanA8;
        private RadioButton rdbScanA7;
        private RadioButton rdbScanA6;
        private RadioButton rdbScanA5;
        private RadioButton rdbScanA4;
        private RadioButton rdbScanA3;
        private RadioButton rdbScanA2;
        private ComboBox cmbCHFrom10;
        private ComboBox cmbCHFrom9;
        private ComboBox cmbCHFrom8;
        private ComboBox cmbCHFrom7;
        private ComboBox cmbCHFrom6;
        private ComboBox cmbCHFrom5;
        private ComboBox cmbCHFrom4;
        private ComboBox cmbCHFrom3;
        private ComboBox cmbCHFrom2;
        private ComboBox cmbCHFrom1;
        private Label lblCHFrom;
        private ComboBox cmbCHTo10;
        private ComboBox cmbCHTo9;
        private ComboBox cmbCHTo8;
        private ComboBox cmbCHTo7;
        private ComboBox cmbCHTo6;
        private ComboBox cmbCHTo5;
        private ComboBox cmbCHTo4;
        private ComboBox cmbCHTo3;
        private ComboBox cmbCHTo2;
        private ComboBox cmbCHTo1;
        private Label lblCHTo;
        /// <summary>
        /// Timer here resolves to System.Windows.Forms.Timer, because System.Threading is not
        /// imported, so its Tick event runs on the UI thread.
        /// </summary>
        private Timer timerInit;
        private ComboBox cmbPF2Slight;
        private ComboBox cmbPF2Long;
        private ComboBox cmbPF1Slight;
        private Label lblPF1Slight;
        private Label lblMainCurrentChannel;
        private Label lblMainCurrentGroup;
        private Label lblMainGroup;
        private ComboBox cmbMainCurrentChannel;
        private ComboBox cmbMainCurrentGroup;
        private ComboBox cmbMainGroup;

        /// <summary>
        /// These six combo boxes are created at field initialisation, before the constructor calls
        /// InitializeComponent. There is one for each grid except dgvCall. LoadLanguage passes
        /// through InitCombobox and then sets all six invisible.
        /// </summary>
        ComboBox cmb_Main = new ComboBox();
        ComboBox cmb_ConfigurationLeft = new ComboBox();
        ComboBox cmb_ConfigurationRight = new ComboBox();
        ComboBox cmb_VFOMode = new ComboBox();
        ComboBox cmb_VFOCh = new ComboBox();
        ComboBox cmb_VFOSetting = new ComboBox();
        
        /// <summary>
        /// Each grid has a column and row pair. -1 is below any valid DataGridView index, so it
        /// marks that no cell has been recorded yet for that grid.
        /// </summary>
        private int mainColumn = -1;
        private int mainRow = -1;
        /// <summary>
        /// copyRow uses the same -1 marker to mean that no row is held.
        /// </summary>
        private int copyRow = -1;

        private int configurationLeftColumn = -1;
        private int configurationLeftRow = -1;

        private int configurationRightColumn = -1;
        private int configurationRightRow = -1;

        private int VFOModeColumn = -1;
        private int VFOModeRow = -1;

        private int VFOChColumn = -1;
        private int VFOChRow = -1;

        private int VFOSettingColumn = -1;
        private int VFOSettingRow = -1;

        /// <summary>
        /// callColumn and callRow track cells in dgvCall, which has no matching standalone combo
        /// box among the six above.
        /// </summary>
        private int callColumn = -1;
        private int callRow = -1;

        /// <summary>
        /// initForm starts true, while adjustTab and clearRow start false.
        /// </summary>
        bool adjustTab = false;
        bool clearRow = false;
        bool initForm = true;
        #endregion

        #region FormSetup()
        /// <summary>
        /// Only InitializeComponent runs here. Captions, tab removal, combo setup and config
        /// loading all wait until LoadLanguage is called, so until then the controls keep their
        /// designer state.
        /// </summary>
        public FormSetup()
        {
            InitializeComponent();

            
        }
        #endregion
        #region LoadLanguage()
        /// <summary>
        /// Captions go onto every tab, grid header and key or scan label, even on tabs that end up
        /// hidden. Combo setup, hiding and config loading then follow in that fixed order, and each
        /// step relies on the one before it.
        /// </summary>
        public  void LoadLanguage()
        {
            // Setting Parent to null takes each tab page out of tabControl, which leaves the
            // channel, configuration and key tabs. Nothing in this method adds them back, so
            // calling it again keeps them removed, although their captions are still updated.
            tabVFO.Parent = null;
            tabScan.Parent = null;
            tabCall.Parent = null;

            // The value is compared with true, so false sends control to the else branch, which
            // writes the Chinese captions to the same set of controls.
            if (ShareData.English == true)
            {
                //tab
                this.tabChannel.Text = "Main Memory Group";
                this.tabConfiguration.Text = "Configuration Settings";
                this.tabVFO.Text = "VFO Settings"; 
                this.tabKey.Text = "Key Settings";
                this.tabScan.Text = "Scan Group";
                this.tabCall.Text = "Call Settings";

                //主信道
                this.lblMainGroup.Text = "Main Memory Group";
                this.lblMainCurrentGroup.Text = "Current Group";
                this.lblMainCurrentChannel.Text = "Current Channel";
                // The top-left header cell sits above the row headers, so this value captions the
                // row-header column that shows channel numbers, not a data column.
                this.dgvMain.TopLeftHeaderCell.Value = "CH No.";
                this.colRxFreq.HeaderText = "RX Freq";
                this.colTxFreq.HeaderText = "TX Freq";
                this.colDecode.HeaderText = "Dec QT/DQT";
                this.colEncode.HeaderText = "Enc QT/DQT";
                this.colPower.HeaderText = "TX Power";
                this.colWN.HeaderText = "W/N";
                this.colMuteMode.HeaderText = "Mute Mode";
                this.colScanAdd.HeaderText = "Scan Add";
                this.colChName.HeaderText = "CH-Name";

                //配置设置
                this.dgvConfigurationLeft.TopLeftHeaderCell.Value = "Function";
                this.dgvConfigurationRight.TopLeftHeaderCell.Value = "Function";
                this.colConfigurationLeftSet.HeaderText = "Settings";
                this.colConfigurationRightSet.HeaderText = "Settings";

                //VFO设置
                this.dgvVFOMode.TopLeftHeaderCell.Value = "Current Set";
                this.colWorkingModeA.HeaderText = "A";
                this.colWorkingModeB.HeaderText = "B";
                this.dgvVFOCh.TopLeftHeaderCell.Value = "Current Mode Set";
                this.colWorkCHA.HeaderText = "A";
                this.colWorkCHB.HeaderText = "B";
                this.dgvVFOSetting.TopLeftHeaderCell.Value = "VFO Settings";
                this.colVFOSettingA.HeaderText = "A";
                this.colVFOSettingB.HeaderText = "B";

                //侧键设置
                this.gbxKeySet.Text = "Key Set";
                this.gbxPF1.Text = "PF1";
                this.gbxPTT.Text = "PTT";
                this.gbxPF2.Text = "PF2";
                this.gbxPF3.Text = "PF3";
                this.lblPF1DEFI.Text = "Long";
                this.lblPF1Slight.Text = "Slight";
                this.lblPTTDEFI.Text = "DEFI";
                this.lblPF2Long.Text = "Long";
                this.lblPF2Slight.Text = "Slight";
                this.lblPF3DEFI.Text = "DEFI";
                this.lblDeviceSn.Text = "ANI-EDIT";
                this.lblDisplayEdit.Text = "Interface Display Edit";
                // txtPTTDEFI is a text box, not a combo box like the PF1, PF2 and PF3 settings, so
                // the PTT key's function is a fixed caption written here in each language.
                this.txtPTTDEFI.Text = "Send Key";

                //扫描分组
                this.gbxChFrom.Text = "CH-From";
                this.gbxChTo.Text = "CH-To";
                this.gbxScanA.Text = "Scan A";
                this.gbxScanB.Text = "Scan B";
                this.rdbScanAALL.Text = "ALL";
                this.rdbScanBALL.Text = "ALL";

                //选呼设置
                this.dgvCall.TopLeftHeaderCell.Value = "Call Group";
                // The English branch makes dgvCall 349 by 494 pixels, against 349 by 485 in the
                // Chinese branch. The form's layout therefore depends on which language was
                // applied last.
                this.dgvCall.Size = new Size(349, 494);
                this.colCallCode.HeaderText = "Call Code";
                this.colCallName.HeaderText = "Call Name";
                this.lblCurrentGroup.Text = "Current Group";

            }
            else
            {
                        //tab
                this.tabChannel.Text = "主信道组";
                this.tabConfiguration.Text = "配置设置";
                this.tabVFO.Text = "VFO设置";
                this.tabKey.Text = "侧键设置";
                this.tabScan.Text = "扫描分组";
                this.tabCall.Text = "选呼设置";

                //主信道
                this.lblMainGroup.Text = "主信道组";
                this.lblMainCurrentGroup.Text = "当前组";
                this.lblMainCurrentChannel.Text = "当前信道";
                this.dgvMain.TopLeftHeaderCell.Value = "信道号";
                this.colRxFreq.HeaderText = "接收频率";
                this.colTxFreq.HeaderText = "发射频率";
                this.colDecode.HeaderText = "QT/DQT解码";
                this.colEncode.HeaderText = "QT/DQT编码";
                this.colPower.HeaderText = "发射功率";
                this.colWN.HeaderText = "带宽";
                this.colMuteMode.HeaderText = "静音方式";
                this.colScanAdd.HeaderText = "扫描添加";
                this.colChName.HeaderText = "信道名称";

                //配置设置
                this.dgvConfigurationLeft.TopLeftHeaderCell.Value = "功能";
                this.dgvConfigurationRight.TopLeftHeaderCell.Value = "功能";
                this.colConfigurationLeftSet.HeaderText = "设置";
                this.colConfigurationRightSet.HeaderText = "设置";

                //VFO设置
                this.dgvVFOMode.TopLeftHeaderCell.Value = "工作模式设置";
                this.colWorkingModeA.HeaderText = "A";
                this.colWorkingModeB.HeaderText = "B";
                this.dgvVFOCh.TopLeftHeaderCell.Value = "工作信道设置";
                this.colWorkCHA.HeaderText = "A";
                this.colWorkCHB.HeaderText = "B";
                this.dgvVFOSetting.TopLeftHeaderCell.Value = "频率模式设置";
                this.colVFOSettingA.HeaderText = "A";
                this.colVFOSettingB.HeaderText = "B";

                //侧键设置
                this.gbxKeySet.Text = "侧键设置";
                this.gbxPF1.Text = "侧键1";
                this.gbxPTT.Text = "PTT键";
                this.gbxPF2.Text = "侧键2";
                this.gbxPF3.Text = "铡键3";
                this.lblPF1DEFI.Text = "长键";
                this.lblPF1Slight.Text = "短键";
                this.lblPTTDEFI.Text = "定义";
                this.lblPF2Long.Text = "长键";
                this.lblPF2Slight.Text = "短键";
                this.lblPF3DEFI.Text = "定义";
                this.lblDeviceSn.Text = "本机身份码";
                this.lblDisplayEdit.Text = "显示界面编辑";
                this.txtPTTDEFI.Text = "发射键";

                //扫描分组
                this.gbxChFrom.Text = "起始信道";
                this.gbxChTo.Text = "结束信道";
                this.gbxScanA.Text = "信道扫描A组";
                this.gbxScanB.Text = "信道扫描B组";
                this.rdbScanAALL.Text = "所有";
                this.rdbScanBALL.Text = "所有";

                //选呼设置
                this.dgvCall.TopLeftHeaderCell.Value = "选呼组";
                // The Chinese height is 9 pixels shorter than the English 494, and the width of
                // 349 is the same in both.
                this.dgvCall.Size = new Size(349, 485);
                this.colCallCode.HeaderText = "选呼码";
                this.colCallName.HeaderText = "选呼名称";
                this.lblCurrentGroup.Text = "当前选呼组";
            }

            //初始化Conmbobox
            InitCombobox();

            //设定可见性
            cmb_Main.Visible = false;
            // The six combo boxes are hidden after InitCombobox has run, so whatever that call
            // sets up, all six leave this method invisible.
            cmb_ConfigurationLeft.Visible = false;
            cmb_ConfigurationRight.Visible = false;
            cmb_VFOMode.Visible = false;
            cmb_VFOCh.Visible = false;
            cmb_VFOSetting.Visible = false;
            // LoadConfig runs only after the captions are set and the combo boxes are prepared and
            // hidden, so any values it writes go into controls already in their final state for
            // this language.
            this.LoadConfig();
            // Refresh invalidates the form and its child controls and repaints them at once, so
            // the new captions and the removed tabs show without waiting for the next paint.
            this.Refresh();
        }
        #endregion
    }
}
