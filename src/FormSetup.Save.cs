/*
 * Edits the radio's memory image in ShareData.DataList from the setup form's grids. Channel rows
 * sit at a 16-byte stride and names at an 8-byte stride, each shifted by GetGroup(), and a per-row
 * byte at 25217 must equal 158 before a row can be copied or pasted. Frequencies are stored as MHz
 * times 100000 in four bytes, most significant first, and tones as a two-byte pair built by
 * FormatValue. CopyRow records a source in copyRow and clearRow, PasteRow consumes and resets it,
 * and a cut clears the source through ClearRow. The RowPostPaint handlers draw row numbers or
 * English or Chinese labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Normalises a VFO frequency typed into dgvVFOSetting and stores it in the image. Column 0
        /// and column 1 select two blocks 64 bytes apart, at 1024 and 1088; row 0 is the current
        /// frequency in the block's first four bytes and row 1 is the offset in the next four. The
        /// cleaned text is written back to the grid's current cell, so this must run while the
        /// edited cell is still current.
        /// </summary>
        void JudgeValue(int row, int col, string content)
        {
            int start = 0;
            if (col == 0)
            {
                start = 1024;
            }
            if (col == 1)
            {
                start = 1088;
            }
            // Empty input and a lone dot fall back to defaults. In column 0, row 0 gets 400.02500;
            // in column 1, row 0 gets 136.02500. Row 1 gets 0.00000 in either column.
            if (String.IsNullOrEmpty(content) || content == ".")
            {
                if (col == 0)
                {
                    if (row == 0)
                    {
                        content = "400.02500";
                    }
                    if (row == 1)
                    {
                        content = "0.00000";
                    }
                }
                if (col == 1)
                {
                    if (row == 0)
                    {
                        content = "136.02500";
                    }
                    if (row == 1)
                    {
                        content = "0.00000";
                    }
                }
            }
            double value = 0;
            uint freqValue = 0;
            Byte[] freqBytes = null;
            // Text that Double.Parse rejects becomes 0, which row 0 then raises to RadioFreqLow
            // and row 1 keeps as 0.
            try
            {
                value = Double.Parse(content);
            }
            catch
            {
                value = 0;
            }
            // The current frequency is clamped to the radio's range, so 600 becomes RadioFreqHigh
            // rather than being rejected.
            if (row == 0)
            {
                if (value > ShareData.RadioFreqHigh || value < ShareData.RadioFreqLow)
                {
                    if (value > ShareData.RadioFreqHigh)
                    {
                        value = ShareData.RadioFreqHigh;
                    }
                    else
                    {
                        value = ShareData.RadioFreqLow;
                    }
                }
            }
            // The offset is not clamped. Anything negative or above RadioFreqHigh is reset to 0
            // rather than to a limit.
            if (row == 1)
            {
                if (value > ShareData.RadioFreqHigh || value < 0)
                {
                    value = 0;
                }
            }
            // Formatting to five decimals and parsing back makes the stored number match exactly
            // what the grid shows.
            content = String.Format("{0:F5}", value);
            dgvVFOSetting.CurrentCell.Value = content;
            value = Double.Parse(content);
            if (row == 0)
            {
                // Scaling by 100000 gives whole units of 10 Hz. For 400.025 this is 40002500, hex
                // 0x026263C4, so the bytes 0x02, 0x62, 0x63, 0xC4 are stored in that order.
                value = value * 100000.0;
                freqValue = UInt32.Parse(value.ToString());
                // BitConverter returns the least significant byte first on little-endian Windows.
                // Writing indexes 3 down to 0 therefore puts the most significant byte at the
                // lowest address.
                freqBytes = BitConverter.GetBytes(freqValue);
                ShareData.DataList[start + 0] = freqBytes[3];
                ShareData.DataList[start + 1] = freqBytes[2];
                ShareData.DataList[start + 2] = freqBytes[1];
                ShareData.DataList[start + 3] = freqBytes[0];
            }
            if (row == 1)
            {
                // The offset uses the same scaling and byte order, four bytes further on; an
                // offset of 5.0 becomes 500000.
                freqValue = UInt32.Parse((value * 100000.0).ToString());
                freqBytes = BitConverter.GetBytes(freqValue);
                ShareData.DataList[start + 4] = freqBytes[3];
                ShareData.DataList[start + 5] = freqBytes[2];
                ShareData.DataList[start + 6] = freqBytes[1];
                ShareData.DataList[start + 7] = freqBytes[0];
            }
        }

        /// <summary>
        /// Returns a channel row to the empty state in both the grid and the image. The row is
        /// shifted by GetGroup() to find its slot, so the same visible row maps to different memory
        /// in each group. Column 0 text is left alone; PasteRow blanks it itself before calling
        /// this for a cut.
        /// </summary>
        void ClearRow(int row)
        {
            int i = 0;
            int nIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (row + GetGroup()) * 16;
            dgvMain[1, row].Value = "";
            dgvMain[2, row].Value = "";
            dgvMain[3, row].Value = "";
            dgvMain[4, row].Value = "";
            dgvMain[5, row].Value = "";
            dgvMain[6, row].Value = "";
            dgvMain[7, row].Value = "";
            dgvMain[8, row].Value = "";
            for (i = 0; i < 16; i++)
            {
                // Bytes 8 to 11 hold the decode and encode tone pairs written by FormatValue. Zero
                // there matches the pair FormatValue stores for the off entry, while every other
                // channel byte is filled with 255.
                if (i >= 8 && i <= 11)
                {
                    ShareData.DataList[nIndex + i] = 0;
                }
                else
                {
                    ShareData.DataList[nIndex + i] = 255;
                }
            }
            // The row's 8-byte name slot is found in the separate name area and zeroed.
            nIndex = ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (row + GetGroup()) * 8;
            for (i = 0; i < 8; i++)
            {
                ShareData.DataList[nIndex + i] = 0;
            }
            // Setting the row's flag byte to 0 means CopyRow and PasteRow, which both require 158
            // here, will no longer accept this row as a source.
            ShareData.DataList[25217 + GetGroup() + row] = 0;
        }

        /// <summary>
        /// Resets only the field under mainColumn in row mainRow to its default, updating the
        /// current cell text and the image bytes together. The channel offset is built from mainRow
        /// shifted by GetGroup(), as in every other routine.
        /// </summary>
        public void ClearValue()
        {
            int i = 0;
            int nIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (mainRow + GetGroup()) * 16;
            byte bTemp = 0;
            byte[] freqBytes = null;
            UInt32 freqValue = 0;
            switch (mainColumn)
            {
                case 0:// Frequency
                    // 145.9375 MHz times 100000 is 14593750, hex 0x00DEAED6, which is stored as
                    // 0x00, 0xDE, 0xAE, 0xD6.
                    freqValue = UInt32.Parse((145.9375d * 100000).ToString());
                    freqBytes = BitConverter.GetBytes(freqValue);
                    ShareData.DataList[nIndex + 0] = freqBytes[3];
                    ShareData.DataList[nIndex + 1] = freqBytes[2];
                    ShareData.DataList[nIndex + 2] = freqBytes[1];
                    ShareData.DataList[nIndex + 3] = freqBytes[0];
                    dgvMain.CurrentCell.Value = "145.93750";
                    tabChannel.Focus();
                    break;
                case 1:// TX
                    // The TX default is the same 145.93750, written to bytes 4 to 7 in the same
                    // most-significant-first order.
                    freqValue = UInt32.Parse(Convert.ToString(145.9375d * 100000));
                    freqBytes = BitConverter.GetBytes(freqValue);
                    ShareData.DataList[nIndex + 4] = freqBytes[3];
                    ShareData.DataList[nIndex + 5] = freqBytes[2];
                    ShareData.DataList[nIndex + 6] = freqBytes[1];
                    ShareData.DataList[nIndex + 7] = freqBytes[0];
                    dgvMain.CurrentCell.Value = "145.93750";
                    tabChannel.Focus();
                    break;
                case 2:// DSQ Decode
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "None";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "关";
                    }
                    // A zero pair is the same encoding FormatValue writes for the first, off,
                    // entry of the tone list.
                    ShareData.DataList[nIndex + 8] = 0;
                    ShareData.DataList[nIndex + 9] = 0;
                    // The in-cell editing combo is hidden so that it stops showing the old choice
                    // over the reset cell.
                    cmb_Main.Visible = false;
                    break;
                case 3:// DSQ Encode
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "None";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "关";
                    }
                    ShareData.DataList[nIndex + 10] = 0;
                    ShareData.DataList[nIndex + 11] = 0;
                    cmb_Main.Visible = false;
                    break;
                case 4:// Power
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "High";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "高";
                    }
                    // Power takes a whole byte, and 2 is the value the grid shows as High.
                    ShareData.DataList[nIndex + 12] = 2;
                    cmb_Main.Visible = false;
                    break;
                case 5:// Bandwidth
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "Wide";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "宽带";
                    }
                    // Bandwidth shares byte 13 with other flags, so only bit 0 is changed: & 254
                    // clears it and | 1 sets it. For example, 0x40 becomes 0x41.
                    bTemp = ShareData.DataList[nIndex + 13];
                    bTemp = (byte)(bTemp & 254);
                    ShareData.DataList[nIndex + 13] = (byte)(bTemp | 1);
                    cmb_Main.Visible = false;
                    break;
                case 6:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "QT";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "QT";
                    }
                    // Mask 249 is binary 11111001. It clears bits 1 and 2 of byte 13 and leaves
                    // the rest, so 0x27 becomes 0x21.
                    ShareData.DataList[nIndex + 13] = (Byte)(ShareData.DataList[nIndex + 13] & 249);
                    cmb_Main.Visible = false;
                    break;
                case 7:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "ON";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "开";
                    }
                    // Mask 223 clears bit 5 and | 32 sets it again, so this column's default
                    // always leaves bit 5 set. For example, 0x01 becomes 0x21.
                    bTemp = ShareData.DataList[nIndex + 13];
                    bTemp = (byte)(bTemp & 223);
                    ShareData.DataList[nIndex + 13] = (byte)(bTemp | 32);
                    cmb_Main.Visible = false;
                    break;
                case 8:
                    // The name lives in a separate area at an 8-byte stride, so its offset is
                    // recomputed before the bytes are zeroed.
                    nIndex = ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (mainRow + GetGroup()) * 8;
                    for (i = 0; i < 8; i++)
                    {
                        ShareData.DataList[nIndex + i] = 0;
                    }
                    dgvMain.CurrentCell.Value = "";
                    tabChannel.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Marks mainRow as the source for the next PasteRow, with clear true meaning a cut. It
        /// records only when the row's flag byte is 158 and its first column has text. Otherwise
        /// any earlier copyRow and clearRow stay as they were.
        /// </summary>
        public void CopyRow(bool clear)
        {
            if (ShareData.DataList[25217 + GetGroup() + mainRow] == 158 && dgvMain[0, mainRow].Value != null && !String.IsNullOrEmpty(dgvMain[0, mainRow].Value.ToString()))
            {
                copyRow = mainRow;
                clearRow = clear;
            }
        }

        /// <summary>
        /// Copies the 16 channel bytes, the 8 name bytes and the flag byte from copyRow to mainRow,
        /// both shifted by GetGroup(), and then copies the nine grid cells.
        /// </summary>
        public void PasteRow()
        {
            if (copyRow < 0)
            {
                return;
            }
            // Pasting onto the source itself returns before the reset at the end, so the copy
            // stays pending.
            if (copyRow == mainRow)
            {
                return;
            }
            // The source is checked again because it may have been cleared since CopyRow recorded
            // it.
            if (ShareData.DataList[25217 + GetGroup() + copyRow] == 158 && dgvMain[0, copyRow].Value != null && !String.IsNullOrEmpty(dgvMain[0, copyRow].Value.ToString()))
            {
                String strValue = "";
                int i = 0;
                int nIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (mainRow + GetGroup()) * 16;
                int copyIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (copyRow + GetGroup()) * 16;
                for (i = 0; i < 16; i++)
                {
                    ShareData.DataList[nIndex + i] = ShareData.DataList[copyIndex + i];
                }
                nIndex = ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (mainRow + GetGroup()) * 8;
                copyIndex = ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (copyRow + GetGroup()) * 8;
                for (i = 0; i < 8; i++)
                {
                    ShareData.DataList[nIndex + i] = ShareData.DataList[copyIndex + i];
                }
                // The flag byte is copied too, so the target also holds 158 and can itself be
                // copied later.
                ShareData.DataList[25217 + GetGroup() + mainRow] = ShareData.DataList[25217 + GetGroup() + copyRow];
                for (i = 0; i < 9; i++)
                {
                    strValue = dgvMain[i, copyRow].Value.ToString();
                    // The name cell in column 8 is unlocked on the target so the pasted name can
                    // be edited; for a cut, the source's name cell is locked again below.
                    if (i == 8)
                    {
                        dgvMain[i, mainRow].ReadOnly = false;
                    }
                    dgvMain[i, mainRow].Value = strValue;
                }
                // For a cut, the source's column 0 is blanked here and ClearRow then resets
                // columns 1 to 8 and all of the source's bytes.
                if (clearRow)
                {
                    dgvMain[8, copyRow].ReadOnly = true;
                    dgvMain[0, copyRow].Value = "";
                    ClearRow(copyRow);
                }
                tabChannel.Focus();
            }
            // The pending copy is dropped even when the source check failed, so a failed paste
            // needs a new CopyRow.
            copyRow = -1;
            clearRow = false;
        }
        /// <summary>
        /// Turns a tone entry into a two-byte pair, baseValue then tail, and writes the normalised
        /// text back to dgvTemp. The first item of cmbTemp is the off entry and gives 0, 0. Text
        /// starting with D is a digital code, and anything else is read as a tone frequency. nType
        /// 0 stores the pair into a channel row and nType 1 into the VFO block.
        /// </summary>
        void FormatValue(String strValue, ComboBox cmbTemp, DataGridView dgvTemp, int row, int col, int nType)
        {
            // Empty input is replaced by the off label for the current language, so it is expected
            // to match cmbTemp.Items[0] and store 0, 0.
            if (String.IsNullOrEmpty(strValue))
            {
                if (ShareData.English)
                {
                    strValue = "None";
                }
                else
                {
                    strValue = "关";
                }
            }
            String text = "";
            String value = "";
            int baseValue = 0;
            int code = 0;
            Byte tail = 0;
            Double freq = 0;
            text = strValue.ToUpper();
            if (text != cmbTemp.Items[0].ToString().ToUpper())
            {
                if (text.Substring(0, 1) == "D")
                {
                    value = text;
                    dgvTemp[col, row].Value = value;
                    // Characters 2 to 4 are three octal digits, packed three bits each. D754N
                    // gives 7*64 + 5*8 + 4 = 492, hex 0x1EC.
                    value = value.Substring(2, 3);
                    baseValue = int.Parse(value);
                    code = baseValue / 100 * 64 + baseValue % 100 / 10 * 8 + baseValue % 10;
                    // The bits above the low byte go into baseValue with 0x40 set. The frequency
                    // branch sets 0x80 instead, so the high byte tells the two kinds apart. For
                    // 0x1EC, baseValue is 0x41 and tail is 0xEC.
                    baseValue = ((code & 0x1F00) / 256);
                    code &= 0xFF;
                    baseValue &= 0x7F;
                    baseValue |= 0x40;
                    tail = (Byte)code;
                    if (text.Substring(1, 1) == "I")
                    {
                        baseValue |= 0x20;
                    }
                }
                else// CTC
                {
                    try
                    {
                        freq = Double.Parse(text);
                    }
                    catch
                    {
                        freq = 0;
                    }
                    // Unparseable, zero or negative text becomes 67.0. Other values are clamped to
                    // the range 67 to 254.1 and cut, not rounded, to one decimal, so 88.57 becomes
                    // 88.5.
                    if (freq <= 0)
                    {
                        dgvTemp[col, row].Value = "67.0";
                        text = "67.0";
                    }
                    else
                    {
                        if (freq < 67)
                        {
                            freq = 67;
                        }
                        else if (freq > 254.1)
                        {
                            freq = 254.1;
                        }
                        baseValue = (int)(freq * 10);
                        freq = baseValue / 10.0;
                        value = String.Format("{0:F1}", freq);
                        dgvTemp[col, row].Value = value;
                        text = value;
                    }
                    // The frequency times 10 is split into high and low bytes. For 88.5 this gives
                    // 885, hex 0x375, so baseValue is 3 | 0x80 = 0x83 and tail is 0x75.
                    code = (int)(Double.Parse(text) * 10);
                    baseValue = code / 256;
                    baseValue |= 0x80;
                    code &= 0xFF;
                    tail = (Byte)code;
                }
            }
            else
            {
                tail = 0;
                baseValue = 0;
                dgvTemp[col, row].Value = strValue;
            }
            int nIndex = 0;
            // For a channel row, column 2 is decode and writes bytes 8 and 9. Any other column is
            // encode and writes bytes 10 and 11.
            if (nType == 0)
            {
                nIndex = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (row + GetGroup()) * 16;
                if (col == 2)// Dec
                {
                    ShareData.DataList[nIndex + 8] = (Byte)baseValue;
                    ShareData.DataList[nIndex + 9] = tail;
                }
                else// Enc
                {
                    ShareData.DataList[nIndex + 10] = (Byte)baseValue;
                    ShareData.DataList[nIndex + 11] = tail;
                }

            }
            // The VFO pairs sit right after the eight frequency bytes that JudgeValue writes: 1032
            // is 1024 + 8 for col 0, and 1096 is 1088 + 8 for col 1. Row 2 is decode, row 3 is
            // encode two bytes later, and other rows write nothing.
            if (nType == 1)
            {
                if (col == 0)
                {
                    nIndex = 1032;
                    if (row == 2)// Dec
                    {
                        ShareData.DataList[nIndex] = (Byte)baseValue;
                        ShareData.DataList[nIndex + 1] = tail;
                    }
                    if (row == 3)// Enc
                    {
                        ShareData.DataList[nIndex + 2] = (Byte)baseValue;
                        ShareData.DataList[nIndex + 3] = tail;
                    }
                }
                else
                {
                    nIndex = 1096;
                    if (row == 2)// Dec
                    {
                        ShareData.DataList[nIndex] = (Byte)baseValue;
                        ShareData.DataList[nIndex + 1] = tail;
                    }
                    if (row == 3)// Enc
                    {
                        ShareData.DataList[nIndex + 2] = (Byte)baseValue;
                        ShareData.DataList[nIndex + 3] = tail;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the device serial as up to six digit bytes starting at 946. The area is first
        /// filled with 240, and a serial shorter than six digits is ended by 15, so "1234" becomes
        /// 1, 2, 3, 4, 15, 240.
        /// </summary>
        void SaveSn(string content)
        {
            int start = 946;// 6
            int i;
            // 先清除区域
            for (i = 0; i < 6; i++)
            {
                ShareData.DataList[start + i] = 240;
            }
            if (String.IsNullOrEmpty(content))
            {
                return;
            }
            // The length check counts bytes in the default encoding. Longer input empties
            // txtDeviceSn and leaves the area all 240.
            Byte[] bTemp = Encoding.Default.GetBytes(content);
            if (bTemp.Length > 6)
            {
                txtDeviceSn.Text = "";
                return;
            }
            // Every character must be a decimal digit, because String2Byte parses each one on its
            // own.
            bTemp = String2Byte(content);
            Array.Copy(bTemp, 0, ShareData.DataList, start, bTemp.Length);
            if (bTemp.Length < 6)
            {
                ShareData.DataList[start + bTemp.Length] = 15;
            }
        }
        /// <summary>
        /// Stores a call code as up to six digit bytes in a 6-byte slot per row starting at 128, so
        /// row 2 uses 140 to 145. Unlike SaveSn there is no end marker: unused bytes stay 255 from
        /// the clearing loop. Input that is too long blanks the dgvCall cell and leaves the slot
        /// all 255.
        /// </summary>
        void SaveCode(int row, int col, string content)
        {
            int start = 128 + row * 6;
            int i;
            // 先清除区域
            for (i = 0; i < 6; i++)
            {
                ShareData.DataList[start + i] = 255;
            }
            if (String.IsNullOrEmpty(content))
            {
                return;
            }
            Byte[] bTemp = Encoding.Default.GetBytes(content);
            if (bTemp.Length > 6)
            {
                dgvCall[col, row].Value = "";
                return;
            }
            bTemp = String2Byte(content);
            Array.Copy(bTemp, 0, ShareData.DataList, start, bTemp.Length);
        }
        /// <summary>
        /// Converts each character to its digit value, one byte per character, so "507" gives 5, 0,
        /// 7. Empty input gives null, and any non-digit makes byte.Parse throw.
        /// </summary>
        Byte[] String2Byte(string content)
        {
            if (String.IsNullOrEmpty(content))
            {
                return null;
            }
            Byte[] bTemp = new Byte[content.Length];
            for (int i = 0; i < content.Length; i++)
            {
                bTemp[i] = byte.Parse(content.Substring(i, 1));
            }
            return bTemp;
        }
        /// <summary>
        /// Reverses String2Byte by appending each byte's decimal text until it meets the end byte
        /// or the array ends. With end 15, the bytes 1, 2, 15, 240 give "12". A byte above 9 is
        /// appended as several characters.
        /// </summary>
        String Byte2String(Byte[] content, byte end)
        {
            if (content == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == end)
                {
                    break;
                }
                sb.Append(content[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Works like the two-argument form, but any byte equal to empty before the end byte makes
        /// the whole result "". A slot still holding its fill value, such as 240, 240 with empty
        /// 240, therefore reads as no value. Bytes after the end byte are not checked.
        /// </summary>
        String Byte2String(Byte[] content, byte end, byte empty)
        {
            if (content == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == empty)
                {
                    return "";
                }
                if (content[i] == end)
                {
                    break;
                }
                sb.Append(content[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 保存扫描
        /// </summary>
        /// <param name="nValue"></param>
        /// <param name="nType">1 扫描A组 2 扫描B组</param>
        void SaveScan(int nValue, int nType)
        {
            // The value is cast to a byte, so only its low 8 bits are kept; for example, 300
            // stores 44. Any nType other than 1 or 2 writes nothing.
            if (nType == 1)
            {
                ShareData.DataList[0x3E1] = (Byte)nValue;
            }
            if (nType == 2)
            {
                ShareData.DataList[0x3E2] = (Byte)nValue;
            }
        }
        /// <summary>
        /// Stores a scan range's start (nType 1) or end (nType 2) channel in the first 40 bytes:
        /// range row takes four bytes from row * 4, start then end, two bytes each, high first.
        /// </summary>
        void SaveScanChannel(UInt16 nValue, int row, int nType)
        {
            int start = row * 4;
            if (nType == 1)
            {
                ShareData.DataList[start] = (Byte)(nValue >> 8);
                ShareData.DataList[start + 1] = (Byte)(nValue & 0xFF);
            }
            if (nType == 2)
            {
                ShareData.DataList[start + 2] = (Byte)(nValue >> 8);
                ShareData.DataList[start + 3] = (Byte)(nValue & 0xFF);
            }
        }
        /// <summary>
        /// Shows an information box whose caption follows ShareData.English; the message text is
        /// passed through unchanged.
        /// </summary>
        void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FormSetup_Load(object sender, EventArgs e)
        {
            InitForm();
            LoadLanguage();
        }

        /// <summary>
        /// Only the first Resize sets the tab control to the form's height. adjustTab then stays
        /// true, so later resizes leave the height alone.
        /// </summary>
        private void FormSetup_Resize(object sender, EventArgs e)
        {
            if (!adjustTab)
            {
                tabControl.Height = this.Height;
                adjustTab = true;
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the row header and moves it left as the number grows: x
        /// offset 20 for 1 to 9, 17 for 10 to 99 and 12 from 100.
        /// </summary>
        private void dgvMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;

            SolidBrush b = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            if (e.RowIndex + 1 > 0 && e.RowIndex + 1 < 10)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            }
            else if (e.RowIndex + 1 >= 10 && e.RowIndex + 1 < 100)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 17, e.RowBounds.Location.Y + 4);
            }
            else
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 12, e.RowBounds.Location.Y + 4);
            }
            b.Dispose();
        }

        /// <summary>
        /// Uses the same numbering for dgvCall, with x offset 40 below 10 and 37 from 10 up; there
        /// is no separate three-digit case.
        /// </summary>
        private void dgvCall_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;

            SolidBrush b = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            if (e.RowIndex + 1 > 0 && e.RowIndex + 1 < 10)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            else
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 37, e.RowBounds.Location.Y + 4);
            }
            b.Dispose();
        }

        /// <summary>
        /// Every row of dgvVFOMode gets the same working-mode label, with the English text drawn 10
        /// pixels further left than the Chinese.
        /// </summary>
        private void dgvVFOMode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            String dataName = "";
            SolidBrush b = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                dataName = "Working Mode";
                e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
            }
            else
            {
                dataName = "工作模式";
                e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            b.Dispose();
        }

        /// <summary>
        /// Every row of dgvVFOCh gets the same work-channel label, with x offset 45 in English and
        /// 40 in Chinese.
        /// </summary>
        private void dgvVFOCh_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            String dataName = "";
            SolidBrush b = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                dataName = "Work CH";
                e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
            }
            else
            {
                dataName = "工作信道";
                e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
            }
            b.Dispose();
        }

        /// <summary>
        /// Labels dgvVFOSetting rows 0 to 9. Rows 0 and 1 are the frequency and offset that
        /// JudgeValue stores, and rows 2 and 3 are the decode and encode tones that FormatValue
        /// stores with nType 1. Rows past 9 get no label.
        /// </summary>
        private void dgvVFOSetting_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            String dataName = "";
            SolidBrush b = new SolidBrush(dg.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                // Each label's x offset is a fixed number chosen per row and language, not
                // measured from the text width.
                switch (e.RowIndex)
                {
                    case 0:
                        dataName = "Current Freq";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                        break;
                    case 1:
                        dataName = "OFF-SET";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 2:
                        dataName = "Dec QT/DQT";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                        break;
                    case 3:
                        dataName = "Enc QT/DQT";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                        break;
                    case 4:
                        dataName = "TX Power";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 5:
                        dataName = "W/N";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 6:
                        dataName = "Mute Mode";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 7:
                        dataName = "SFT-D";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                        break;
                    case 8:
                        dataName = "STEP";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                        break;
                    case 9:
                        dataName = "SQL";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (e.RowIndex)
                {
                    case 0:
                        dataName = "当前频率";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 1:
                        dataName = "频差频率";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 2:
                        dataName = "QT/DQT解码";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 3:
                        dataName = "QT/DQT编码";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                        break;
                    case 4:
                        dataName = "发射功率";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 5:
                        dataName = "带宽";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                        break;
                    case 6:
                        dataName = "静音方式";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 7:
                        dataName = "频差方向";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 8:
                        dataName = "步进频率";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    case 9:
                        dataName = "静噪等级";
                        e.Graphics.DrawString(dataName, dg.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                        break;
                    default:
                        break;
                }
            }
            b.Dispose();
        }
    }
}
