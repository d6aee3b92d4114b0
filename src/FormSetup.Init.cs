/*
 * Converts stored setting values into display text and builds the setup form's grids and overlay
 * combo boxes. InitForm selects the first group, lets InitGrid size every grid (InitGrid ends by
 * calling InitReadOnly), and then makes each overlay combo box a hidden child of its grid with its
 * handlers attached. InitCombobox fills the fixed-list combo boxes in English or Chinese according
 * to ShareData.English. LoadComboBox refills one shared overlay combo box for a given grid, and
 * the list it builds depends on the row or column field recorded for that grid. Those fields must
 * therefore be set before it is called.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace UV8D
{
    public partial class FormSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads only bits 5 and 6 of nValue (mask 96 = 0x60) and shifts them down to a value from
        /// 0 to 3, so every other bit is ignored. For example, 0x45 &amp; 0x60 = 0x40, which shifts
        /// to 2 and gives the minus-shift text. The value 3 has no entry of its own and falls back
        /// to the OFF text. In both languages, indexes 0 to 2 follow the same order as the
        /// dgvVFOSetting row 7 list built by LoadComboBox.
        /// </summary>
        private string GetDirections(int nValue)
        {
            String s = "";
            int nTmp = 0;

            nTmp = (nValue & 96);
            nTmp >>= 5;
            if (ShareData.English)
            {
                switch (nTmp)
                {
                    case 0:
                        s = "OFF";
                        break;

                    case 1:
                        s = "Plus Shift";
                        break;

                    case 2:
                        s = "Minus Shift";
                        break;

                    default:
                        s = "OFF";
                        break;
                }

                return s;
            }

            switch (nTmp)
            {
                case 0:
                    s = "关";
                    break;

                case 1:
                    s = "加频";
                    break;

                case 2:
                    s = "减频";
                    break;

                default:
                    s = "关";
                    break;
            }

            return s;
        }

        /// <summary>
        /// Unlike GetDirections, nValue is used whole with no mask. Values 0 to 7 give the same
        /// eight strings, in the same order, that LoadComboBox adds for dgvVFOSetting row 8, so a
        /// stored value equals the item index. Any other value, negative ones included, gives
        /// "2.5K".
        /// </summary>
        private string GetSteppedFrequency(int nValue)
        {
            String s = "";

            switch (nValue)
            {
                case 0:
                    s = "2.5K";
                    break;

                case 1:
                    s = "5K";
                    break;

                case 2:
                    s = "6.25K";
                    break;

                case 3:
                    s = "10K";
                    break;

                case 4:
                    s = "12.5K";
                    break;

                case 5:
                    s = "25K";
                    break;

                case 6:
                    s = "50K";
                    break;

                case 7:
                    s = "100K";
                    break;

                default:
                    s = "2.5K";
                    break;
            }

            return s;
        }

        private void InitForm()
        {
			// Setting this index raises cmbMainGroup_SelectedIndexChanged whenever the selection
			// actually changes. While initForm is set, that handler clears the flag and returns
			// without resetting copyRow and clearRow or calling LoadChannel.
			cmbMainGroup.SelectedIndex = 0;
			
            // InitGrid sets the row counts and then calls InitReadOnly, which indexes individual
            // cells, so the grids have their rows before any cell is touched.
            InitGrid();

            // Here try to initialize the ComboBox controls.
            cmb_Main.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each overlay combo box starts hidden and in DropDownList style, so only a listed
            // item can be chosen. Adding it to the grid's Controls collection places it in grid
            // coordinates, and the grid's Scroll handler hides it again.
            cmb_Main.Visible = false;
            // Handlers are attached with +=, so a second call to InitForm would make each of them
            // run twice per event.
            cmb_Main.SelectedIndexChanged += new EventHandler(cmb_Main_SelectedIndexChanged);
            cmb_Main.LostFocus += new EventHandler(cmb_Main_LostFocus);
            dgvMain.Controls.Add(cmb_Main);
            // This handler is attached for the whole of dgvMain, so it runs for a value change in
            // any cell, not only in the cell being edited.
            dgvMain.CellValueChanged += new DataGridViewCellEventHandler(dgvMain_CellValueChanged);

            cmb_ConfigurationLeft.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_ConfigurationLeft.Visible = false;
            cmb_ConfigurationLeft.SelectedIndexChanged += new EventHandler(cmb_ConfigurationLeft_SelectedIndexChanged);
            cmb_ConfigurationLeft.LostFocus += new EventHandler(cmb_ConfigurationLeft_LostFocus);
            dgvConfigurationLeft.Controls.Add(cmb_ConfigurationLeft);

            cmb_ConfigurationRight.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_ConfigurationRight.Visible = false;
            cmb_ConfigurationRight.SelectedIndexChanged += new EventHandler(cmb_ConfigurationRight_SelectedIndexChanged);
            cmb_ConfigurationRight.LostFocus += new EventHandler(cmb_ConfigurationRight_LostFocus);
            dgvConfigurationRight.Controls.Add(cmb_ConfigurationRight);

            cmb_VFOMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOMode.Visible = false;
            cmb_VFOMode.SelectedIndexChanged += new EventHandler(cmb_VFOMode_SelectedIndexChanged);
            cmb_VFOMode.LostFocus += new EventHandler(cmb_VFOMode_LostFocus);
            dgvVFOMode.Controls.Add(cmb_VFOMode);

            cmb_VFOCh.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOCh.Visible = false;
            cmb_VFOCh.SelectedIndexChanged += new EventHandler(cmb_VFOCh_SelectedIndexChanged);
            cmb_VFOCh.LostFocus += new EventHandler(cmb_VFOCh_LostFocus);
            dgvVFOCh.Controls.Add(cmb_VFOCh);

            cmb_VFOSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOSetting.Visible = false;
            cmb_VFOSetting.SelectedIndexChanged += new EventHandler(cmb_VFOSetting_SelectedIndexChanged);
            cmb_VFOSetting.LostFocus += new EventHandler(cmb_VFOSetting_LostFocus);
            dgvVFOSetting.Controls.Add(cmb_VFOSetting);
        }

        /// <summary>
        /// The row counts set here are the bounds that the rest of the form relies on. InitReadOnly
        /// loops over 16, 15 and 10 rows, and dgvMain_CurrentCellChanged treats row 15 as the last
        /// row of dgvMain. Changing a count means changing those loops as well.
        /// </summary>
        private void InitGrid()
        {
            int i = 0;

            // Init the contents of dgvMain.
            dgvMain.RowHeadersWidth = 55;
            // Sixteen rows, numbered 0 to 15. Row 15 is the one that dgvMain_CurrentCellChanged
            // switches to edit-on-keystroke mode.
            dgvMain.RowCount = 16;
            for (i = 0; i < 16; i++)
            {
                dgvMain.Rows[i].Resizable = DataGridViewTriState.False;
            }

            // Init the contents of dgvConfigurationLeft.
            dgvConfigurationLeft.RowHeadersWidth = 200;
            dgvConfigurationLeft.RowCount = 15;

            // Init the contents of dgvConfigurationRight.
            dgvConfigurationRight.RowHeadersWidth = 200;
            dgvConfigurationRight.RowCount = 15;
            // One loop covers both configuration grids because each has 15 rows. If their counts
            // ever differ, this loop would index a row that does not exist.
            for (i = 0; i < 15; i++)
            {
                dgvConfigurationLeft.Rows[i].Resizable = DataGridViewTriState.False;
                dgvConfigurationRight.Rows[i].Resizable = DataGridViewTriState.False;
            }

            // Init the contents of dgvVFOMode.
            dgvVFOMode.RowHeadersWidth = 150;
            dgvVFOMode.RowCount = 1;
            dgvVFOMode.Rows[0].Resizable = DataGridViewTriState.False;

            // Init the contents of dgvVFOCh.
            dgvVFOCh.RowHeadersWidth = 150;
            dgvVFOCh.RowCount = 1;
            dgvVFOCh.Rows[0].Resizable = DataGridViewTriState.False;

            // Init the contents of dgvVFOSetting.
            dgvVFOSetting.RowHeadersWidth = 150;
            // Ten rows. Rows 0 and 1 take typed numbers through the key filter, and rows 2 to 9
            // get their lists from LoadComboBox case 5.
            dgvVFOSetting.RowCount = 10;
            for (i = 0; i < 10; i++)
            {
                dgvVFOSetting.Rows[i].Resizable = DataGridViewTriState.False;
            }

            // Init dgvCall.
            dgvCall.RowHeadersWidth = 100;
            // Twenty rows. callRow, recorded by dgvCall_CurrentCellChanged, is an index into these
            // rows.
            dgvCall.RowCount = 20;
            for (i = 0; i < 20; i++)
            {
                dgvCall.Rows[i].Resizable = DataGridViewTriState.False;
            }
            // This call runs last because cell indexing such as dgvMain[i, row] throws for a row
            // that does not yet exist.
            InitReadOnly();
        }

        private void InitReadOnly()
        {
            int i = 0;

            // Covers columns 0 to 8 of dgvMain. Column 0 is left editable, and columns 1 to 8 are
            // locked cell by cell. All nine columns are made unsortable, so a header click never
            // reorders the rows.
            for (i = 0; i < 9; i++)
            {
                if (i != 0)
                {
                    // Cell by cell: Mono keeps a cell read-only while its column is, and CheckValue,
                    // LoadChannel and PasteRow unlock single cells.
                    for (int row = 0; row < 16; row++)
                    {
                        dgvMain[i, row].ReadOnly = true;
                    }
                }

                dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            for (i = 0; i < 15; i++)
            {
                // Only column 0 of dgvConfigurationRight is locked, in all 15 rows. Its other
                // columns keep their designer setting.
                dgvConfigurationRight[0, i].ReadOnly = true;
            }

            // The count 0xa is ten rows. Rows 0 and 1 stay editable in both columns, matching the
            // rows that dgvVFOSetting_CellEndEdit validates. Rows 2 to 9 are locked in columns 0
            // and 1, and these are the rows for which LoadComboBox builds lists.
            for (i = 0; i < 0xa; i++)
            {
                if (i != 0 && i != 1)
                {
                    dgvVFOSetting[0, i].ReadOnly = true;
                    dgvVFOSetting[1, i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Each list is cleared before it is filled, so a repeat call replaces the items rather
        /// than doubling them. The item order matters because the SelectedIndexChanged handlers
        /// store the index itself, not the text.
        /// </summary>
        private void InitCombobox()
        {
            int i = 0;

            if (ShareData.English)
            {
                cmbMainCurrentGroup.Items.Clear();
                // There are 60 groups of 16 channels. The current-channel handlers compute group ×
                // 16 + channel + 1, so the largest value is 59 × 16 + 15 + 1 = 960, which fits in
                // the two bytes it is stored in.
                for (i = 1; i <= 60; i++)
                {
                    cmbMainCurrentGroup.Items.Add(i.ToString());
                }

                cmbMainCurrentChannel.Items.Clear();
                for (i = 1; i <= 16; i++)
                {
                    cmbMainCurrentChannel.Items.Add(i.ToString());
                }

                // Eight entries give indexes 0 to 7, which fit in a nibble.
                // cmbPF1DEFI_SelectedIndexChanged multiplies by 16, so "Radio" at index 7 writes
                // 0x70 into the high nibble of byte 961.
                cmbPF1DEFI.Items.Clear();
                cmbPF1DEFI.Items.Add("TX Power");
                cmbPF1DEFI.Items.Add("Monitor");
                cmbPF1DEFI.Items.Add("VOX");
                cmbPF1DEFI.Items.Add("Scramble");
                cmbPF1DEFI.Items.Add("Scan");
                cmbPF1DEFI.Items.Add("SOS");
                cmbPF1DEFI.Items.Add("Alarm");
                cmbPF1DEFI.Items.Add("Radio");


                cmbPF1Slight.Items.Clear();
                cmbPF1Slight.Items.Add("TX Power");
                cmbPF1Slight.Items.Add("Monitor");
                cmbPF1Slight.Items.Add("VOX");
                cmbPF1Slight.Items.Add("Scramble");
                cmbPF1Slight.Items.Add("Scan");
                cmbPF1Slight.Items.Add("SOS");
                cmbPF1Slight.Items.Add("Alarm");
                cmbPF1Slight.Items.Add("Radio");

                // Both PF2 lists stop at seven entries (indexes 0 to 6) and have no "Radio" item,
                // unlike the PF1 lists.
                cmbPF2Long.Items.Clear();
                cmbPF2Long.Items.Add("TX Power");
                cmbPF2Long.Items.Add("Monitor");
                cmbPF2Long.Items.Add("VOX");
                cmbPF2Long.Items.Add("Scramble");
                cmbPF2Long.Items.Add("Scan");
                cmbPF2Long.Items.Add("SOS");
                cmbPF2Long.Items.Add("Alarm");

                cmbPF2Slight.Items.Clear();
                cmbPF2Slight.Items.Add("TX Power");
                cmbPF2Slight.Items.Add("Monitor");
                cmbPF2Slight.Items.Add("VOX");
                cmbPF2Slight.Items.Add("Scramble");
                cmbPF2Slight.Items.Add("Scan");
                cmbPF2Slight.Items.Add("SOS");
                cmbPF2Slight.Items.Add("Alarm");

                // This list has its own six entries, so its indexes 0 to 5 do not line up with the
                // PF1 and PF2 lists.
                cmbPF3DEFI.Items.Clear();
                cmbPF3DEFI.Items.Add("UNDEF");
                cmbPF3DEFI.Items.Add("Scan");
                cmbPF3DEFI.Items.Add("Lamp");
                cmbPF3DEFI.Items.Add("Alarm");
                cmbPF3DEFI.Items.Add("SOS");
                cmbPF3DEFI.Items.Add("Radio");

                cmbCurrentGroup.Items.Clear();
                // Twenty groups are labelled 1 to 20, but cmbCurrentGroup_SelectedIndexChanged
                // stores the zero-based index, 0 to 19, in byte 1002.
                for (i = 0; i < 20; i++)
                {
                    cmbCurrentGroup.Items.Add((i + 1).ToString());
                }
            }
            else
            {
                // The Chinese branch fills the same controls with the same counts in the same
                // order, so a stored index means the same setting in either language.
                cmbMainCurrentGroup.Items.Clear();
                for (i = 1; i <= 60; i++)
                {
                    cmbMainCurrentGroup.Items.Add(i.ToString());
                }

                cmbMainCurrentChannel.Items.Clear();
                for (i = 1; i <= 16; i++)
                {
                    cmbMainCurrentChannel.Items.Add(i.ToString());
                }

                cmbPF1DEFI.Items.Clear();
                cmbPF1DEFI.Items.Add("发射功率");
                cmbPF1DEFI.Items.Add("监听");
                cmbPF1DEFI.Items.Add("声控");
                cmbPF1DEFI.Items.Add("扰频器");
                cmbPF1DEFI.Items.Add("扫描");
                cmbPF1DEFI.Items.Add("SOS");
                cmbPF1DEFI.Items.Add("远程报警");
                cmbPF1DEFI.Items.Add("收音机");

                cmbPF1Slight.Items.Clear();
                cmbPF1Slight.Items.Add("发射功率");
                cmbPF1Slight.Items.Add("监听");
                cmbPF1Slight.Items.Add("声控");
                cmbPF1Slight.Items.Add("扰频器");
                cmbPF1Slight.Items.Add("扫描");
                cmbPF1Slight.Items.Add("SOS");
                cmbPF1Slight.Items.Add("远程报警");
                cmbPF1Slight.Items.Add("收音机");

                cmbPF2Long.Items.Clear();
                cmbPF2Long.Items.Add("发射功率");
                cmbPF2Long.Items.Add("监听");
                cmbPF2Long.Items.Add("声控");
                cmbPF2Long.Items.Add("扰频器");
                cmbPF2Long.Items.Add("扫描");
                cmbPF2Long.Items.Add("SOS");
                cmbPF2Long.Items.Add("远程报警");

                cmbPF2Slight.Items.Clear();
                cmbPF2Slight.Items.Add("发射功率");
                cmbPF2Slight.Items.Add("监听");
                cmbPF2Slight.Items.Add("声控");
                cmbPF2Slight.Items.Add("扰频器");
                cmbPF2Slight.Items.Add("扫描");
                cmbPF2Slight.Items.Add("SOS");
                cmbPF2Slight.Items.Add("远程报警");

                cmbPF3DEFI.Items.Clear();
                cmbPF3DEFI.Items.Add("无定义");
                cmbPF3DEFI.Items.Add("扫描");
                cmbPF3DEFI.Items.Add("长灯");
                cmbPF3DEFI.Items.Add("远程报警");
                cmbPF3DEFI.Items.Add("SOS报警");
                cmbPF3DEFI.Items.Add("收音机");

                cmbCurrentGroup.Items.Clear();
                for (i = 0; i < 20; i++)
                {
                    cmbCurrentGroup.Items.Add((i + 1).ToString());
                }
            }
        }

        /// <summary>
        /// The index argument picks the grid: 0 for dgvMain, 1 and 2 for the left and right
        /// configuration grids, and 3 to 5 for the VFO grids. These match the indexes the
        /// CurrentCellChanged handlers pass to EditCell. A null combo box or an index outside 0 to
        /// 5 returns with the old items left in place. Otherwise the list is cleared, and a row or
        /// column that has no branch below ends with an empty list, for example dgvMain columns 0,
        /// 1 and 8, or dgvVFOSetting rows 0 and 1.
        /// </summary>
        private void LoadComboBox(ComboBox cmb_Temp, int index)
        {
            int i = 0;

            if (cmb_Temp == null)
            {
                return;
            }

            if (index < 0 || index > 5)
            {
                return;
            }

            // The list is cleared only after both guards pass, so a rejected call keeps the
            // previous list.
            cmb_Temp.Items.Clear();

            switch (index)
            {
                // dgvMain.
                case 0:
                    // Columns 2 and 3 share the tone list from LoadQTDQT. The column 6 list is the
                    // same in both languages, while columns 4, 5 and 7 each get two items with the
                    // off, low or narrow choice at index 0.
                    if (mainColumn == 2 || mainColumn == 3)
                    {
                        LoadQTDQT(cmb_Temp);
                    }

                    if (mainColumn == 6)
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    if (mainColumn == 4)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("High");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("高");
                        }
                    }

                    if (mainColumn == 5)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }
                    }

                    if (mainColumn == 7)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }
                    }
                    break;

                // dgvConfigurationLeft.
                case 1:
                    // Row 14 gets CH-001 to CH-016 ahead of the language branch. No language
                    // branch matches row 14, so these 16 entries are its whole list.
                    if (configurationLeftRow == 14)
                    {
                        for (i = 1; i <= 16; i++)
                        {
                            cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                        }
                    }

                    if (ShareData.English)
                    {
                        if (configurationLeftRow == 0 || configurationLeftRow == 4 || configurationLeftRow == 5
                            || configurationLeftRow == 7 || configurationLeftRow == 12 || configurationLeftRow == 13)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        if (configurationLeftRow == 1)
                        {
                            // Forty entries in steps of 15 seconds, so index n means (n + 1) × 15
                            // seconds. For example, index 3 gives 60S and index 39 gives 600S.
                            for (i = 1; i <= 40; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i * 15));
                            }
                        }

                        // With OFF at index 0, index n means n seconds, from 1 to 10.
                        if (configurationLeftRow == 2)
                        {
                            cmb_Temp.Items.Add("OFF");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i));
                            }
                        }

                        if (configurationLeftRow == 3)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        if (configurationLeftRow == 6)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ANI-ST");
                        }

                        if (configurationLeftRow == 8)
                        {
                            // Thirty entries, so index n means (n + 1) × 100 ms. Index 0 is 100ms
                            // and index 29 is 3000ms.
                            for (i = 1; i <= 30; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                            }
                        }

                        if (configurationLeftRow == 9)
                        {
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        if (configurationLeftRow == 10)
                        {
                            cmb_Temp.Items.Add("TO");
                            cmb_Temp.Items.Add("CO");
                            cmb_Temp.Items.Add("SE");
                        }

                        // With OFF at index 0, the index equals the level number, from 1 to 10.
                        if (configurationLeftRow == 11)
                        {
                            cmb_Temp.Items.Add("OFF");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}Level", i));
                            }
                        }
                    }
                    else
                    {
                        // The Chinese branch keeps the same row numbers, item counts and order as
                        // the English one, so a selected index is stored the same way whichever
                        // language is shown.
                        if (configurationLeftRow == 0 || configurationLeftRow == 4 || configurationLeftRow == 5
                            || configurationLeftRow == 7 || configurationLeftRow == 12 || configurationLeftRow == 13)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationLeftRow == 1)
                        {
                            for (i = 1; i <= 40; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i * 15));
                            }
                        }

                        if (configurationLeftRow == 2)
                        {
                            cmb_Temp.Items.Add("关");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i));
                            }
                        }

                        if (configurationLeftRow == 3)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 6)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("身份码侧音");
                        }

                        if (configurationLeftRow == 8)
                        {
                            for (i = 1; i <= 30; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 100));
                            }
                        }

                        if (configurationLeftRow == 9)
                        {
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 10)
                        {
                            cmb_Temp.Items.Add("时间");
                            cmb_Temp.Items.Add("载波");
                            cmb_Temp.Items.Add("搜索");
                        }

                        if (configurationLeftRow == 11)
                        {
                            cmb_Temp.Items.Add("关");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}级", i));
                            }
                        }
                    }
                    break;


                // dgvConfigurationRight.
                case 2:
                    // The four tones are listed as 1750, 2100, 1000 and 1450, so the item index is
                    // a position in this list, not a rank by frequency.
                    if (configurationRightRow == 2)
                    {
                        cmb_Temp.Items.Add("1750");
                        cmb_Temp.Items.Add("2100");
                        cmb_Temp.Items.Add("1000");
                        cmb_Temp.Items.Add("1450");
                    }

                    if (ShareData.English)
                    {
                        if (configurationRightRow == 3)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        if (configurationRightRow == 0 || configurationRightRow == 1)
                        {
                            // The loop runs i from 5 to 50, giving 46 entries, so index n means (n
                            // + 5) × 10 ms. Index 0 is 50ms and index 45 is 500ms.
                            for (i = 5; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 10));
                            }
                        }

                        if (configurationRightRow == 4)
                        {
                            cmb_Temp.Items.Add("OFF");

                            // OFF sits at index 0, and index n from 1 to 8 means 3000 + 100n Hz,
                            // so index 1 is 3100Hz and index 8 is 3800Hz. The Hz labels are the
                            // same in both languages.
                            for (i = 1; i <= 8; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}Hz", 3000 + i * 100));
                            }
                        }
                    }
                    else
                    {
                        if (configurationRightRow == 3)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationRightRow == 0 || configurationRightRow == 1)
                        {
                            for (i = 5; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 10));
                            }
                        }

                        if (configurationRightRow == 4)
                        {
                            cmb_Temp.Items.Add("关");

                            for (i = 1; i <= 8; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}Hz", 3000 + i * 100));
                            }
                        }
                    }
                    break;


                // dgvVFOMode.
                case 3:
                    // Four modes, in the same order in both languages, so the index stored for
                    // dgvVFOMode does not depend on the language.
                    if (ShareData.English)
                    {
                        cmb_Temp.Items.Add("VFO");
                        cmb_Temp.Items.Add("CH");
                        cmb_Temp.Items.Add("CH+Freq");
                        cmb_Temp.Items.Add("CH+Name");
                    }
                    else
                    {
                        cmb_Temp.Items.Add("频率模式");
                        cmb_Temp.Items.Add("信道号");
                        cmb_Temp.Items.Add("信道号+频率");
                        cmb_Temp.Items.Add("信道号+信道名称");
                    }
                    break;

                // dgvVFOCh.
                case 4:
                    // All 999 entries are rebuilt on every call for this grid, because the list
                    // was cleared above.
                    for (i = 1; i <= 999; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                    }

                    break;

                // dgvVFOSetting.
                case 5:
                    // Rows 2 and 3 share the tone list that dgvMain uses for columns 2 and 3, and
                    // row 6 repeats dgvMain's column 6 list.
                    if (VFOSettingRow == 2 || VFOSettingRow == 3)
                    {
                        LoadQTDQT(cmb_Temp);
                    }

                    if (VFOSettingRow == 6)
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    // These eight entries must keep the order of GetSteppedFrequency, which turns
                    // a stored value from 0 to 7 back into the same text.
                    if (VFOSettingRow == 8)
                    {
                        cmb_Temp.Items.Add("2.5K");
                        cmb_Temp.Items.Add("5K");
                        cmb_Temp.Items.Add("6.25K");
                        cmb_Temp.Items.Add("10K");
                        cmb_Temp.Items.Add("12.5K");
                        cmb_Temp.Items.Add("25K");
                        cmb_Temp.Items.Add("50K");
                        cmb_Temp.Items.Add("100K");
                    }

                    if (VFOSettingRow == 9)
                    {
                        // The items are the digits "0" to "9", so the selected index equals the
                        // digit.
                        for (i = 0; i <= 9; i++)
                        {
                            cmb_Temp.Items.Add(i.ToString());
                        }
                    }

                    if (VFOSettingRow == 4)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("High");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("高");
                        }
                    }

                    if (VFOSettingRow == 5)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }
                    }

                    // Indexes 0 to 2 match the values that GetDirections reads from bits 5 and 6,
                    // so a stored value and its item index agree.
                    if (VFOSettingRow == 7)
                    {
                        if (ShareData.English)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("Plus Shift");
                            cmb_Temp.Items.Add("Minus Shift");
                        }
                        else
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("加频");
                            cmb_Temp.Items.Add("减频");
                        }
                    }
                    break;

                default:
                    break;
            }
        }
    }
}
