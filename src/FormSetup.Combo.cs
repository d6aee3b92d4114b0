/*
 * Edits the settings grids through drop-down combo boxes and writes each choice straight into the
 * shared memory image ShareData.DataList. A click or current-cell change calls EditCell with a
 * number naming the grid (1 left configuration, 2 right configuration, 3 VFO mode, 4 VFO channel,
 * 5 VFO settings). A later SelectedIndexChanged on the matching combo encodes the index into fixed
 * byte offsets and copies the combo text into the current cell. The row and column fields read
 * here, such as mainRow or VFOSettingColumn, must still point at that cell when the selection
 * changes.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.IO.Ports;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Draws a label into the row header after each of rows 0 to 14 is painted; any other row
        /// gets no label. The language follows ShareData.English at paint time, and each X offset
        /// is a fixed constant per label, so changing a label's text may need a new offset.
        /// </summary>
        private void dgvConfigurationLeft_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            String str = "";
            // One brush in the header text colour is made per paint call and disposed at the end
            // of the method.
            SolidBrush brush = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English == true)
            {
                switch (e.RowIndex)
                {
                    case 0:            str = "Voice Guide";                       e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 1:            str = "Time-out Timer";                    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);            break;
                    case 2:            str = "TOT Pre-alert";                       e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);            break;
                    case 3:            str = "Roger";                                    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);            break;
                    case 4:            str = "Batter Save";                           e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 5:            str = "Beep";                                    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);            break;
                    case 6:            str = "Sidetone";                               e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);            break;
                    case 7:            str = "ANI-ID Switch";                     e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 8:            str = "PTT-ID Delay";                      e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 9:            str = "PTT-ID";                                   e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);            break;
                    case 10:          str = "Scan Mode";                         e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 11:          str = "VOX";                                      e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);            break;
                    case 12:          str = "Busy Lock-A";                       e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);            break;
                    case 13:          str = "PRICH-SW";                          e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);            break;
                    case 14:          str = "PRI-CH";                               e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);            break;          
                }
            }
            else
            {
                switch (e.RowIndex)
                {
                    case 0:       str = "操作提示语音";           e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;
                    case 1:       str = "发射超时定时器";           e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4); break;
                    case 2:       str = "发射超时预警定时器";        e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4); break;
                    case 3:       str = "发射提示音";        e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 4:       str = "省电模式";           e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 5:       str = "哔音";             e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4); break;
                    case 6:       str = "侧音设置";           e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 7:       str = "身份码发送开头";    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;
                    case 8:       str = "身份码发送延时";    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;
                    case 9:       str = "身份码发送方式";    e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;
                    case 10:      str = "扫描方式";          e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 11:      str = "声控发射";          e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 12:      str = "繁忙禁发";       e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 13:      str = "优先信道开关";     e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4); break;
                    case 14:      str = "优先信道选择";     e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4); break;
                }
            }  
            brush.Dispose();
        }

        /// <summary>
        /// Same scheme as the left grid, for rows 0 to 4.
        /// </summary>
        private void dgvConfigurationRight_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            String str = "";
            SolidBrush brush = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English == true)
            {
                switch (e.RowIndex)
                {
                    case 0: str = "DTMF Transmit time"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4); break;
                    case 1: str = "DTMF Interval time"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4); break;
                    case 2: str = "ALERT"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4); break;
                    case 3: str = "RPT Tone"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 4: str = "Scrambler Freq"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4); break;
                }
            }
            else
            {
                switch (e.RowIndex)
                {
                    case 0: str = "DTMF码长"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 1: str = "DTMF码距"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4); break;
                    case 2: str = "单音频脉冲频率"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4); break;
                    case 3: str = "中转回执音"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;
                    case 4: str = "扰频频率"; e.Graphics.DrawString(str, dgv.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4); break;                   
                }
            }            
            brush.Dispose();
        }

        /// <summary>
        /// Handles the main channel grid for columns 2 to 7 only; a change in any other column
        /// writes nothing.
        /// </summary>
        private void cmb_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte temp = 0x00; int temp1=0; int start=0;
            if ((mainColumn == 2) || (mainColumn == 3) || (mainColumn == 4) || (mainColumn == 5) || (mainColumn == 6) || (mainColumn == 7))
            {
                // Each row owns a 16-byte record: base = cnChannelListStartH*256 +
                // cnChannelListStartL, plus (mainRow + GetGroup()) * 16. For example, mainRow 3
                // with GetGroup() returning 0 gives base + 48.
                start = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (mainRow + GetGroup()) * 16;
                switch (mainColumn)
                {
                    // Columns 2 and 3 go through FormatValue with a last argument of 0; the VFO
                    // settings grid passes 1 for its matching rows.
                    case 2: FormatValue(cmb_Main.Text, cmb_Main, dgvMain, mainRow, mainColumn, 0); break;
                    case 3: FormatValue(cmb_Main.Text, cmb_Main, dgvMain, mainRow, mainColumn, 0); break;

                    // The index is doubled before it is stored, so index 3 writes 6 to byte 12 of
                    // the record.
                    case 4: temp = byte.Parse((cmb_Main.SelectedIndex * 2).ToString()); ShareData.DataList[start + 12] = temp; dgvMain.CurrentCell.Value = cmb_Main.Text; break;
                    // Only bit 0 of byte 13 changes: 0xfe clears it and the index sets it again
                    // for index 1, and all other bits are kept.
                    case 5: temp = ShareData.DataList[start + 13]; temp &= (0xfe); temp1 = cmb_Main.SelectedIndex; ShareData.DataList[start + 13] = (byte)(temp | temp1); dgvMain.CurrentCell.Value = cmb_Main.Text; break;
                    // Bits 1 and 2 of byte 13 form one field. Mask 0xf9 clears both, then index 1
                    // sets 0x02 and any higher index sets 0x04. For example, 0xFF with index 2
                    // becomes 0xF9 and then 0xFD.
                    case 6:
                        if (cmb_Main.SelectedIndex == 0)
                            ShareData.DataList[start + 13] = (byte)(ShareData.DataList[start + 13] & 0xf9);
                        else
                            if (cmb_Main.SelectedIndex == 1)
                            {
                                ShareData.DataList[start + 13] = (byte)(ShareData.DataList[start + 13] & 0xf9);
                                ShareData.DataList[start + 13] = (byte)(ShareData.DataList[start + 13] | 0x02);
                            }
                            else
                            {
                                ShareData.DataList[start + 13] = (byte)(ShareData.DataList[start + 13] & 0xf9);
                                ShareData.DataList[start + 13] = (byte)(ShareData.DataList[start + 13] | 0x04);
                            }
                        dgvMain.CurrentCell.Value = cmb_Main.Text; break;
                    // Mask 0xdf clears bit 5 and the index times 32 sets it, so index 1 on a byte
                    // of 0x00 gives 0x20.
                    case 7: temp = ShareData.DataList[start + 13]; temp &= (0xdf); temp1 = cmb_Main.SelectedIndex * 32; ShareData.DataList[start + 13] = (byte)(temp | temp1); dgvMain.CurrentCell.Value = cmb_Main.Text; break;
                }
            }              
        }

        /// <summary>
        /// Hides the floating combo once it loses focus so it does not stay drawn over the grid.
        /// </summary>
        private void cmb_Main_LostFocus(object sender, EventArgs e)
        {
            cmb_Main.Visible = false;
        }

        /// <summary>
        /// Each left-configuration row maps to one byte of DataList, but the offsets do not follow
        /// row order (row 3 goes to 929, row 9 to 955). Any change to this table has to be checked
        /// case by case. Most rows store the index unchanged.
        /// </summary>
        private void cmb_ConfigurationLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            UInt16 temp = 0x00;
            switch (configurationLeftRow)
            {
                case 0:      ShareData.DataList[917] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                // Rows 1 and 8 store index + 1, so the first entry (index 0) writes 1.
                case 1:      ShareData.DataList[918] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex+1).ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 2:      ShareData.DataList[919] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 3:      ShareData.DataList[929] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 4:      ShareData.DataList[921] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 5:      ShareData.DataList[924] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                // Row 6 writes 0x00 for the first entry and 0x02 for any other entry.
                case 6:     
                    if (cmb_ConfigurationLeft.SelectedIndex == 0)
                        ShareData.DataList[952] = 0x00;
                    else
                        ShareData.DataList[952] = 0x02;
                    dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 7:      ShareData.DataList[944] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 8:      ShareData.DataList[945] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex+1).ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 9:      ShareData.DataList[955] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 10:      ShareData.DataList[927] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 11:      ShareData.DataList[926] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 12:      ShareData.DataList[953] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                case 13:      ShareData.DataList[956] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString()); dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
                // Row 14 stores index + 1 as 16 bits, high byte at 942 and low byte at 943 (on a
                // little-endian machine GetBytes puts the low byte at [0]). For example, index 299
                // gives 300 = 0x012C, so 942 = 0x01 and 943 = 0x2C.
                case 14:      temp = UInt16.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString()); ShareData.DataList[942] = BitConverter.GetBytes(temp)[1]; ShareData.DataList[943] = BitConverter.GetBytes(temp)[0]; dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text; break;
            }
        }

        private void cmb_ConfigurationLeft_LostFocus(object sender, EventArgs e)
        {
            cmb_ConfigurationLeft.Visible = false;
        }

        private void cmb_ConfigurationRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (configurationRightRow)
            {
                // Rows 0 and 1 store index + 5, so index 0 writes 5 and index 3 writes 8; rows 2
                // to 4 store the raw index.
                case 0:      ShareData.DataList[966] = byte.Parse((cmb_ConfigurationRight.SelectedIndex+5).ToString()); dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text; break;
                case 1:      ShareData.DataList[967] = byte.Parse((cmb_ConfigurationRight.SelectedIndex+5).ToString()); dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text; break;
                case 2:      ShareData.DataList[960] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString()); dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text; break;
                case 3:      ShareData.DataList[996] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString()); dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text; break;
                case 4:      ShareData.DataList[973] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString()); dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text; break;
            }
        }


        private void cmb_ConfigurationRight_LostFocus(object sender, EventArgs e)
        {
            cmb_ConfigurationRight.Visible = false;
        }

        /// <summary>
        /// Scrolling moves the cell out from under the combo, so the combo is hidden rather than
        /// left covering another row.
        /// </summary>
        private void dgvConfigurationLeft_Scroll(object sender, ScrollEventArgs e)
        {
            cmb_ConfigurationLeft.Visible = false;
        }

        private void dgvConfigurationLeft_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// CurrentCellChanged and CellClick both call EditCell, so moving by keyboard and clicking
        /// the cell that is already current both open the editor. A click that changes the current
        /// cell raises both events, so EditCell runs twice.
        /// </summary>
        private void dgvConfigurationLeft_CurrentCellChanged(object sender, EventArgs e)
        {
            EditCell(dgvConfigurationLeft, 1);
        }

        private void dgvConfigurationLeft_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvConfigurationLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCell(dgvConfigurationLeft, 1);
        }

        private void dgvConfigurationRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCell(dgvConfigurationRight, 2);
        }

        private void dgvConfigurationRight_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }  

        private void dgvConfigurationRight_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void dgvConfigurationRight_Scroll(object sender, ScrollEventArgs e)
        {
            cmb_ConfigurationRight.Visible = false;
        }

        /// <summary>
        /// Mirrors the left grid, with 2 as the right grid's number for EditCell.
        /// </summary>
        private void dgvConfigurationRight_CurrentCellChanged(object sender, EventArgs e)
        {
            EditCell(dgvConfigurationRight, 2);
        }

        /// <summary>
        /// Column 0 writes byte 964 and column 1 writes byte 965; in any other column no byte is
        /// written, but the cell text is still updated.
        /// </summary>
        private void cmb_VFOMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VFOModeColumn == 0) ShareData.DataList[964] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
            if(VFOModeColumn == 1) ShareData.DataList[965] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
            dgvVFOMode.CurrentCell.Value = cmb_VFOMode.Text;
        }

        private void cmb_VFOMode_LostFocus(object sender, EventArgs e)
        {
            cmb_VFOMode.Visible = false;
        }  

        private void cmb_VFOCh_SelectedIndexChanged(object sender, EventArgs e)
        {

        } 

        private void cmb_VFOCh_LostFocus(object sender, EventArgs e)
        {
            cmb_VFOCh.Visible = false;
        }

        /// <summary>
        /// The two VFO columns map to two byte blocks 64 apart: column 0 uses 1036 to 1039 and
        /// column 1 uses 1100 to 1103. Rows 4 to 7 encode their fields the same way as the channel
        /// record's bytes 12 and 13. Rows 0 and 1 and any unlisted row change nothing here.
        /// </summary>
        private void cmb_VFOSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte temp = 0x00;
            int temp1 = 0;
            switch(VFOSettingRow)
            {                
                case 2:
                case 3:
                    // Rows 2 and 3 pass 1 as FormatValue's last argument, where the main grid
                    // passes 0.
                    FormatValue(cmb_VFOSetting.Text, cmb_VFOSetting, dgvVFOSetting, VFOSettingRow, VFOSettingColumn, 1);
                    break;
                case 4:
                    // The index is doubled as in the channel grid, so index 2 writes 4.
                    temp = byte.Parse((cmb_VFOSetting.SelectedIndex * 2).ToString());
                    if (VFOSettingColumn == 0) ShareData.DataList[1036] = temp;
                    if (VFOSettingColumn == 1) ShareData.DataList[1100] = temp;
                    dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
                    break;
                case 5:
                    // Only bit 0 is replaced, by index 0 or 1; the other bits of the byte are
                    // kept.
                    if (VFOSettingColumn == 0)
                    {
                        temp = ShareData.DataList[1037];
                        temp &= (0xfe);
                        temp1 = cmb_VFOSetting.SelectedIndex;
                        ShareData.DataList[1037] = (byte)(temp | temp1);
                    }
                    if (VFOSettingColumn == 1)
                    {
                        temp = ShareData.DataList[1101];
                        temp &= (0xfe);
                        temp1 = cmb_VFOSetting.SelectedIndex;
                        ShareData.DataList[1101] = (byte)(temp | temp1);
                    }
                    dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
                    break;
                // Bits 1 and 2 share one field: 0xf9 clears both, then index 1 sets 0x02 and any
                // higher index sets 0x04.
                case 6:
                    if (VFOSettingColumn == 0)
                    {
                        if (cmb_VFOSetting.SelectedIndex == 0)
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xf9);
                        else if (cmb_VFOSetting.SelectedIndex == 1)
                        {
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xf9);
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x02);
                        }
                        else
                        {
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xf9);
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x04);
                        }
                            
                    }
                    if (VFOSettingColumn == 1)
                    {
                        if (cmb_VFOSetting.SelectedIndex == 0)
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xf9);
                        else if (cmb_VFOSetting.SelectedIndex == 1)
                        {
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xf9);
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x02);
                        }
                        else
                        {
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xf9);
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x04);
                        }
                            
                    }
                    dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
                    break;
                // Bits 5 and 6 share one field: 0x9f clears both, then index 1 sets 0x20 and any
                // higher index sets 0x40. For example, 0x7F with index 2 becomes 0x1F and then
                // 0x5F.
                case 7:
                    if (VFOSettingColumn == 0)
                    {
                        if (cmb_VFOSetting.SelectedIndex == 0)
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9f);
                        else if (cmb_VFOSetting.SelectedIndex == 1)
                        {
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9f);
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x20);
                        }
                        else
                        {
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9f);
                            ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x40);
                        }
                            
                    }
                    if (VFOSettingColumn == 1)
                    {
                        if (cmb_VFOSetting.SelectedIndex == 0)
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9f);
                        else if (cmb_VFOSetting.SelectedIndex == 1)
                        {
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9f);
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x20);
                        }
                        else
                        {
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9f);
                            ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x40);
                        }
                            
                    } dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
                    break;
                // Rows 8 and 9 store the raw index, at 1038 or 1102 and at 1039 or 1103, chosen by
                // column.
                case 8:
                    if (VFOSettingColumn == 0) ShareData.DataList[1038] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
                    if (VFOSettingColumn == 1) ShareData.DataList[1102] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
                    dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
                    break;
                case 9:
                    if (VFOSettingColumn == 0) ShareData.DataList[1039] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
                    if (VFOSettingColumn == 1) ShareData.DataList[1103] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
                    dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text; break;
            }
            
        }  

        private void cmb_VFOSetting_LostFocus(object sender, EventArgs e)
        {
            cmb_VFOSetting.Visible = false;
        }

        /// <summary>
        /// The VFO grids pass 3, 4 and 5 to EditCell and open their editors on click only, since no
        /// CurrentCellChanged handler is attached here.
        /// </summary>
        private void dgvVFOMode_CellClick(object sender, DataGridViewCellEventArgs e)
        {            
            EditCell(dgvVFOMode, 3);
        }

        private void dgvVFOCh_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCell(dgvVFOCh, 4);
        }

        private void dgvVFOSetting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCell(dgvVFOSetting, 5);
        } 

        private void dgvVFOMode_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvVFOCh_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }
    }  
}
