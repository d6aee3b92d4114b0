/*
 * Reads the radio's settings out of the shared byte image ShareData.DataList and turns them into
 * the text shown in the setup form's grids, combo boxes, radio buttons and text boxes. LoadConfig
 * is the entry point: it decodes fixed offsets into display strings through small helpers and
 * calls LoadChannel to fill the 16-row channel grid for the selected group. Every helper picks
 * English or Chinese text from ShareData.English, so the language must be set before loading.
 * Several out-of-range bytes are rewritten in DataList to a default while they are shown, so later
 * code reading the image sees the normalized value.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        public void LoadConfig()
        {
            int i = 0;
            int j = 0;
            string str = "";

            // The current channel is stored big-endian in two bytes. The value is unsigned, so the
            // lower check only catches 0; 0 or anything above 960 falls back to channel 1.
            UInt16 value = Byte2short(ShareData.DataList[969], ShareData.DataList[970]);
            if (value <= 0 || value > 960)
                value = 1;
            // The 1-based channel number is split into a 16-channel group and a position inside
            // it: channel 35 gives (35-1)/16 = group index 2 and (35-1)%16 = channel index 2.
            cmbMainCurrentGroup.SelectedIndex = (value - 1) / 16;
            cmbMainCurrentChannel.SelectedIndex = (value - 1) % 16;

            // LoadChannel picks its group from cmbMainGroup through GetGroup, not from the combo
            // set just above.
            LoadChannel();

            //Left
            dgvConfigurationLeft[0, 0].Value = GetStatus(ShareData.DataList[917]);
            // With both flags false, GetSecond only multiplies by the step unless the byte exceeds
            // 40: a stored 4 shows as 60S, while 41 or more shows OFF.
            dgvConfigurationLeft[0, 1].Value = GetSecond(ShareData.DataList[918], false, false, 40, 15);
            // The off flag makes a stored 0 read OFF; any other value up to 10 is in whole
            // seconds, so 3 reads 30S.
            dgvConfigurationLeft[0, 2].Value = GetSecond(ShareData.DataList[919], true, false, 10, 1);
            if (ShareData.English)
            {
                // Values 0 to 3 map to four labels. Anything else is shown as the first label but
                // is not written back.
                switch (ShareData.DataList[929])
                {
                    case 0x00:
                        str = "OFF";
                        break;
                    case 0x01:
                        str = "BOT";
                        break;
                    case 0x02:
                        str = "EOT";
                        break;
                    case 0x03:
                        str = "BOTH";
                        break;
                    default:
                        str = "OFF";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[929])
                {
                    case 0x00:
                        str = "关";
                        break;
                    case 0x01:
                        str = "起始";
                        break;
                    case 0x02:
                        str = "结束";
                        break;
                    case 0x03:
                        str = "起始+结束";
                        break;
                    default:
                        str = "关";
                        break;
                }
            }
            // Column 0 of the left grid holds one setting per row, in the fixed row order used
            // here.
            dgvConfigurationLeft[0, 3].Value = str;
            dgvConfigurationLeft[0, 4].Value = GetStatus(ShareData.DataList[921]);
            dgvConfigurationLeft[0, 5].Value = GetStatus(ShareData.DataList[924]);
            if (ShareData.English)
            {
                // Only 0 and 2 are kept. A stored 1 or any unknown value is shown as OFF and reset
                // to 0 in DataList, so a later save writes 0.
                switch (ShareData.DataList[952])
                {
                    case 0x00:
                        str = "OFF";
                        break;
                    case 0x02:
                        str = "ANI-ST";
                        break;
                    case 0x01:
                    default:
                        str = "OFF";
                        ShareData.DataList[952] = 0;
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[952])
                {
                    case 0x00:
                        str = "关";
                        break;
                    case 0x02:
                        str = "身份码侧音";
                        break;
                    case 0x01:
                    default:
                        str = "关";
                        ShareData.DataList[952] = 0;
                        break;
                }
            }
            dgvConfigurationLeft[0, 6].Value = str;
            dgvConfigurationLeft[0, 7].Value = GetStatus(ShareData.DataList[944]);
            // The byte counts 100 ms steps up to 30, so 5 shows as 500ms. Above 30, GetMS shows a
            // single step, 100ms.
            dgvConfigurationLeft[0, 8].Value = GetMS(ShareData.DataList[945], false, false, 30, 100);
            if (ShareData.English)
            {
                // This setting has no OFF choice. Its first label is both the value for 0 and the
                // fallback for out-of-range bytes.
                switch (ShareData.DataList[955])
                {
                    case 0x00:
                        str = "BOT";
                        break;
                    case 0x01:
                        str = "EOT";
                        break;
                    case 0x02:
                        str = "BOTH";
                        break;
                    default:
                        str = "BOT";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[955])
                {
                    case 0x00:
                        str = "起始";
                        break;
                    case 0x01:
                        str = "结束";
                        break;
                    case 0x02:
                        str = "起始+结束";
                        break;
                    default:
                        str = "起始";
                        break;
                }
            }
            dgvConfigurationLeft[0, 9].Value = str;
            // Three-way choice; unknown bytes display as the first choice.
            if (ShareData.English)
            {
                switch (ShareData.DataList[927])
                {
                    case 0x00:
                        str = "TO";
                        break;
                    case 0x01:
                        str = "CO";
                        break;
                    case 0x02:
                        str = "SE";
                        break;
                    default:
                        str = "TO";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[927])
                {
                    case 0x00:
                        str = "时间";
                        break;
                    case 0x01:
                        str = "载波";
                        break;
                    case 0x02:
                        str = "搜索";
                        break;
                    default:
                        str = "时间";
                        break;
                }
            }
            dgvConfigurationLeft[0, 10].Value = str;

            if (ShareData.English)
            {
                // Zero means off; any other byte is shown as a level number, so 3 becomes "3Level"
                // in English.
                if (ShareData.DataList[926] == 0x00)
                    str = "OFF";
                else
                    str = string.Format("{0}Level", ShareData.DataList[926]);
            }
            else
            {
                if (ShareData.DataList[926] == 0x00)
                    str = "关";
                else
                    str = string.Format("{0}级", ShareData.DataList[926]);
            }
            dgvConfigurationLeft[0, 11].Value = str;
            dgvConfigurationLeft[0, 12].Value = GetStatus(ShareData.DataList[953]);
            dgvConfigurationLeft[0, 13].Value = GetStatus(ShareData.DataList[956]);
            // The two bytes form a big-endian channel number, shown as CH-nnn by GetChannel.
            dgvConfigurationLeft[0, 14].Value = GetChannel(ShareData.DataList[942], ShareData.DataList[943]);

            //Right
            dgvConfigurationRight[0, 0].Value = GetMS(ShareData.DataList[966], false, false, 50, 10);
            // Same 10 ms step as the row above: a stored 20 reads 200ms, and anything above 50
            // reads 10ms.
            dgvConfigurationRight[0, 1].Value = GetMS(ShareData.DataList[967], false, false, 50, 10);
            // Four fixed tone choices indexed 0 to 3. Any other byte falls back to the first entry
            // without being rewritten.
            if (ShareData.DataList[960] == 0x00)
                str = "1750";
            else if (ShareData.DataList[960] == 0x01)
                str = "2100";
            else if (ShareData.DataList[960] == 0x02)
                str = "1000";
            else if (ShareData.DataList[960] == 0x03)
                str = "1450";
            else
                str = "1750";
            dgvConfigurationRight[0, 2].Value = str;
            dgvConfigurationRight[0, 3].Value = GetStatus(ShareData.DataList[996]);
            // GetScramblerFreq treats any byte above 8 as off.
            dgvConfigurationRight[0, 4].Value = GetScramblerFreq(ShareData.DataList[973]);

            //VFOMode
            dgvVFOMode[0, 0].Value = GetMode(ShareData.DataList[964]);
            // The two VFO records start 64 bytes apart, at 1024 and 1088. Each field below is read
            // at the same offset within each record, and the layout matches the 16-byte channel
            // records used by LoadChannel.
            dgvVFOMode[1, 0].Value = GetMode(ShareData.DataList[965]);
            // Only the first frequency of each VFO gets a fallback: an erased or non-numeric value
            // is replaced by the lowest radio frequency with five decimals. The second frequency
            // (offset +4) may stay empty.
            str = GetFrequency(1024);
            if (string.IsNullOrEmpty(str) || !ShareData.IsNumberic(str))
                str = string.Format("{0:F5}", ShareData.RadioFreqLow);
            dgvVFOSetting[0, 0].Value = str;
            str = GetFrequency(1088);
            if (string.IsNullOrEmpty(str) || !ShareData.IsNumberic(str))
                str = string.Format("{0:F5}", ShareData.RadioFreqLow);
            dgvVFOSetting[1, 0].Value = str;
            dgvVFOSetting[0, 1].Value = GetFrequency(1028);
            dgvVFOSetting[1, 1].Value = GetFrequency(1092);
            dgvVFOSetting[0, 2].Value = GetQTDQT(1032);
            dgvVFOSetting[1, 2].Value = GetQTDQT(1096);
            dgvVFOSetting[0, 3].Value = GetQTDQT(1034);
            dgvVFOSetting[1, 3].Value = GetQTDQT(1098);
            // Power, bandwidth, mute mode and the value shown in row 7 all come from bits of the
            // record's flag bytes at +12 and +13. Bandwidth, mute mode and row 7 share the same
            // byte at +13.
            dgvVFOSetting[0, 4].Value = GetPower(ShareData.DataList[1036]);
            dgvVFOSetting[1, 4].Value = GetPower(ShareData.DataList[1100]);
            dgvVFOSetting[0, 5].Value = GetBandwidth(ShareData.DataList[1037]);
            dgvVFOSetting[1, 5].Value = GetBandwidth(ShareData.DataList[1101]);
            dgvVFOSetting[0, 6].Value = GetMuteMode(ShareData.DataList[1037]);
            dgvVFOSetting[1, 6].Value = GetMuteMode(ShareData.DataList[1101]);
            dgvVFOSetting[0, 7].Value = GetDirections(ShareData.DataList[1037]);
            dgvVFOSetting[1, 7].Value = GetDirections(ShareData.DataList[1101]);
            dgvVFOSetting[0, 8].Value = GetSteppedFrequency(ShareData.DataList[1038]);
            dgvVFOSetting[1, 8].Value = GetSteppedFrequency(ShareData.DataList[1102]);
            // The last byte of each VFO record is shown as a plain decimal number, with no range
            // check.
            dgvVFOSetting[0, 9].Value = ShareData.DataList[1039].ToString();
            dgvVFOSetting[1, 9].Value = ShareData.DataList[1103].ToString();

            // The high nibble holds the long-press choice and the low nibble the short-press
            // choice. For this key, nibbles above 7 are out of range: the combo shows entry 0 and
            // only that nibble is cleared in DataList. For example, 0x95 becomes 0x05, with long
            // index 0 and short index 5.
            if (((ShareData.DataList[961] >> 4) & 0x0F) > 0x07)
            {
                cmbPF1DEFI.SelectedIndex = 0x00;
                ShareData.DataList[961] = (byte)(ShareData.DataList[961] & 0x0F);   //长按侧键1
            }
            else
                cmbPF1DEFI.SelectedIndex = (ShareData.DataList[961] >> 4) & 0x0F;   //长按侧键1
            // This check reads the byte after any high-nibble reset above. That is harmless
            // because only the low nibble is tested here.
            if ((ShareData.DataList[961] & 0x0F) > 0x07)
            {
                cmbPF1Slight.SelectedIndex = 0x00;
                ShareData.DataList[961] = (byte)(ShareData.DataList[961] & 0xF0);   //短按侧键1
            }
            else
                cmbPF1Slight.SelectedIndex = ShareData.DataList[961] & 0x0F;   //短按侧键1
            // The second key has one fewer choice, so its nibbles are valid only up to 6. Invalid
            // nibbles are cleared the same way as for the first key.
            if (((ShareData.DataList[962] >> 4) & 0x0F) > 0x06)
            {
                cmbPF2Long.SelectedIndex = 0x00;
                ShareData.DataList[962] = (byte)(ShareData.DataList[962] & 0x0F);   //长按侧键2
            }
            else
                cmbPF2Long.SelectedIndex = (ShareData.DataList[962] >> 4) & 0x0F;   //长按侧键2
            if ((ShareData.DataList[962] & 0x0F) > 0x06)
            {
                cmbPF2Slight.SelectedIndex = 0x00;
                ShareData.DataList[962] = (byte)(ShareData.DataList[962] & 0xF0);   //短按侧键2
            }
            else
                cmbPF2Slight.SelectedIndex = ShareData.DataList[962] & 0x0F;    //短按侧键2

            //Security
            txtDeviceSn.Text = GetSn();
            // The display text is up to 16 bytes from offset 897, cut at the first 0xFF.
            txtDisplayEdit.Text = GetName(897, 16, 0xFF);

            //Scan
            if (ShareData.DataList[993] > 10)
            {
                // A scan selection above 10 is out of range. The ALL button is chosen and the byte
                // is reset to 0, which is the value that also means ALL below.
                rdbScanAALL.Checked = true;
                ShareData.DataList[993] = 0;
            }
            else
            {
                // Values 0 to 10 select one of eleven radio buttons. The range check above
                // guarantees a case always matches.
                switch (ShareData.DataList[993])
                {
                    case 0:
                        rdbScanAALL.Checked = true;
                        break;
                    case 1:
                        rdbScanA1.Checked = true;
                        break;
                    case 2:
                        rdbScanA2.Checked = true;
                        break;
                    case 3:
                        rdbScanA3.Checked = true;
                        break;
                    case 4:
                        rdbScanA4.Checked = true;
                        break;
                    case 5:
                        rdbScanA5.Checked = true;
                        break;
                    case 6:
                        rdbScanA6.Checked = true;
                        break;
                    case 7:
                        rdbScanA7.Checked = true;
                        break;
                    case 8:
                        rdbScanA8.Checked = true;
                        break;
                    case 9:
                        rdbScanA9.Checked = true;
                        break;
                    case 10:
                        rdbScanA10.Checked = true;
                        break;
                }
            }

            // Same rule as the first scan list: above 10 means ALL, and the byte is reset to 0.
            if (ShareData.DataList[994] > 10)
            {
                rdbScanBALL.Checked = true;
                ShareData.DataList[994] = 0;
            }
            else
            {
                switch (ShareData.DataList[994])
                {
                    case 0:
                        rdbScanBALL.Checked = true;
                        break;
                    case 1:
                        rdbScanB1.Checked = true;
                        break;
                    case 2:
                        rdbScanB2.Checked = true;
                        break;
                    case 3:
                        rdbScanB3.Checked = true;
                        break;
                    case 4:
                        rdbScanB4.Checked = true;
                        break;
                    case 5:
                        rdbScanB5.Checked = true;
                        break;
                    case 6:
                        rdbScanB6.Checked = true;
                        break;
                    case 7:
                        rdbScanB7.Checked = true;
                        break;
                    case 8:
                        rdbScanB8.Checked = true;
                        break;
                    case 9:
                        rdbScanB9.Checked = true;
                        break;
                    case 10:
                        rdbScanB10.Checked = true;
                        break;
                }
            }

            j = 0;
            // Ten scan ranges sit at the start of the image, 4 bytes each: a big-endian start
            // channel then a big-endian end channel. i walks the byte offset in steps of 4 while j
            // counts the range, so range j=2 reads bytes 8 to 11.
            for (i = 0; i < 40; i += 4, j++)
            {
                switch (j)
                {
                    case 0:
                        cmbCHFrom1.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo1.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 1:
                        cmbCHFrom2.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo2.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 2:
                        cmbCHFrom3.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo3.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 3:
                        cmbCHFrom4.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo4.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 4:
                        cmbCHFrom5.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo5.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 5:
                        cmbCHFrom6.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo6.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 6:
                        cmbCHFrom7.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo7.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 7:
                        cmbCHFrom8.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo8.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 8:
                        cmbCHFrom9.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo9.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                    case 9:
                        cmbCHFrom10.Text = GetChannel(ShareData.DataList[i], ShareData.DataList[i + 1]);
                        cmbCHTo10.Text = GetChannel(ShareData.DataList[i + 2], ShareData.DataList[i + 3]);
                        break;
                }
            }

            // Twenty groups are allowed, with index 0 to 19. A larger byte selects group 0 and is
            // reset in DataList.
            if (ShareData.DataList[1002] > 19)
            {
                cmbCurrentGroup.SelectedIndex = 0;
                ShareData.DataList[1002] = 0;
            }
            else
                cmbCurrentGroup.SelectedIndex = ShareData.DataList[1002];

            // The call list has 20 rows. Each row reads a 6-byte code block and a 6-byte name
            // block from separate tables.
            for (i = 0; i < 20; i++)
            {
                dgvCall[0, i].Value = GetCode(i, 0);
                dgvCall[1, i].Value = GetCallName(i, 1);
            }
        }

        /// <summary>
        /// Returns the index of the first channel in the group chosen in cmbMainGroup, because each
        /// group holds 16 channels. Index 3 gives 48.
        /// </summary>
        private int GetGroup()
        {
            return cmbMainGroup.SelectedIndex * 16;
        }

        /// <summary>
        /// Fills the 16 rows of dgvMain from consecutive 16-byte channel records for the selected
        /// group. A row is blanked and locked unless its marker byte equals 0x9e and its first
        /// frequency falls within RadioFreqLow..RadioFreqHigh. In that case the remaining columns
        /// are decoded and unlocked.
        /// </summary>
        private void LoadChannel()
        {
            int i = 0;
            int j = 0;
            int position = 0;
            double value = 0;
            string str = "";
            for (i = 0; i < 16; i++)
            {
                // The marker table holds one byte per channel at 25217 plus the absolute channel
                // index.
                if (ShareData.DataList[25217 + GetGroup() + i] != 0x9e)
                {
                    InitRow(i);
                    continue;
                }
                // The table's start address is stored as two bytes, high times 256 plus low. Each
                // channel takes 16 bytes: first frequency at +0, second at +4, the two tone codes
                // at +8 and +10, then flag bytes at +12 and +13.
                position = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (i + GetGroup()) * 16;
                str = GetFrequency(position);
                // An erased, non-numeric or unparsable frequency becomes 0 and then goes through
                // the same range check, so it takes the same path as an out-of-range value.
                if (!string.IsNullOrEmpty(str) && ShareData.IsNumberic(str))
                {
                    try
                    {
                        value = double.Parse(str);
                    }
                    catch
                    {
                        value = 0;
                    }
                }
                else
                {
                    value = 0;
                }
                if (value > ShareData.RadioFreqHigh || value < ShareData.RadioFreqLow)
                {
                    InitRow(i);
                    continue;
                }
                dgvMain[0, i].Value = str;
                // The second frequency does not blank the row when it is invalid. Only its own
                // cell is cleared.
                str = GetFrequency(position + 4);
                if (!string.IsNullOrEmpty(str) && ShareData.IsNumberic(str))
                {
                    try
                    {
                        value = double.Parse(str);
                    }
                    catch
                    {
                        value = 0;
                    }
                }
                else
                {
                    value = 0;
                }
                if (value > ShareData.RadioFreqHigh || value < ShareData.RadioFreqLow)
                {
                    dgvMain[1, i].Value = "";
                    // An invalid second frequency leaves its cell editable whenever the
                    // first-frequency cell holds text.
                    if (string.IsNullOrEmpty(dgvMain[0, i].Value.ToString()))
                        dgvMain[1, i].ReadOnly = true;
                    else
                        dgvMain[1, i].ReadOnly = false;
                }
                else
                {
                    dgvMain[1, i].Value = str;
                    dgvMain[1, i].ReadOnly = false;
                }

                //QT
                str = "";
                // The tone columns are decoded only when the first frequency cell is not empty.
                if (!string.IsNullOrEmpty(dgvMain[0, i].Value.ToString()))
                {
                    str = GetQTDQT(position + 8);
                    dgvMain[2, i].Value = str;
                    dgvMain[2, i].ReadOnly = false;
                }
                else
                {
                    dgvMain[2, i].Value = "";
                    dgvMain[2, i].ReadOnly = true;
                    // When the first frequency is empty, the whole 16-byte record is rewritten in
                    // DataList. Bytes 8 to 11, the two tone fields, become 0x00, which GetQTDQT
                    // reads as none. All other bytes become 0xFF, which GetFrequency reads as
                    // empty.
                    for (j = 0; j < 16; j++)
                    {
                        if (j >= 8 && j <= 11)
                            ShareData.DataList[position + j] = 0x00;
                        else
                            ShareData.DataList[position + j] = 0xFF;
                    }
                }

                //DQT
                str = "";
                if (!string.IsNullOrEmpty(dgvMain[0, i].Value.ToString()))
                {
                    str = GetQTDQT(position + 10);
                    dgvMain[3, i].Value = str;
                    dgvMain[3, i].ReadOnly = false;
                }
                else
                {
                    dgvMain[3, i].Value = "";
                    dgvMain[3, i].ReadOnly = true;
                }
                str = "";
                // Power uses bit 0x02 of the byte at +12, while bandwidth and mute mode share the
                // byte at +13.
                if (!string.IsNullOrEmpty(dgvMain[0, i].Value.ToString()))
                {
                    dgvMain[4, i].Value = GetPower(ShareData.DataList[position + 12]);
                    dgvMain[5, i].Value = GetBandwidth(ShareData.DataList[position + 13]);
                    dgvMain[6, i].Value = GetMuteMode(ShareData.DataList[position + 13]);
                    // Bit 0x20 of the same flag byte drives the ON/OFF text in column 7.
                    if ((ShareData.DataList[position + 13] & 0x20) > 0x00)
                    {
                        if (ShareData.English)
                            str = "ON";
                        else
                            str = "开";
                    }
                    else
                    {
                        if (ShareData.English)
                            str = "OFF";
                        else
                            str = "关";
                    }
                    dgvMain[7, i].Value = str;
                    dgvMain[8, i].ReadOnly = false;
                    // Channel names live in a separate table of 8 bytes per channel. The table's
                    // start address is stored like the channel table's, and names end at the first
                    // 0x00 byte or after 8 bytes.
                    dgvMain[8, i].Value = GetName(ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (i + GetGroup()) * 8, 8, 0x00);
                }
                else
                {
                    dgvMain[4, i].Value = "";
                    dgvMain[5, i].Value = "";
                    dgvMain[6, i].Value = "";
                    dgvMain[7, i].Value = "";
                    dgvMain[8, i].Value = "";
                    dgvMain[8, i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Blanks one channel row: it empties the frequency cell, lets ClearRow handle the rest,
        /// then locks columns 1 to 8 so nothing can be typed without a first frequency.
        /// </summary>
        private void InitRow(int row)
        {
            dgvMain[0, row].Value = "";
            ClearRow(row);
            for (int col = 1; col <= 8; col++)
            {
                dgvMain[col, row].ReadOnly = true;
            }
        }

        /// <summary>
        /// Decodes a 4-byte big-endian frequency at nBegin into a string with five decimals. All
        /// four bytes set to 0xFF means an erased value and yields an empty string.
        /// </summary>
        private string GetFrequency(int nBegin)
        {
            if (ShareData.DataList[nBegin] == 0xff && ShareData.DataList[nBegin + 1] == 0xff && ShareData.DataList[nBegin + 2] == 0xff && ShareData.DataList[nBegin + 3] == 0xff)
                return "";

            string str = "";
            Int64 value = 0;
            // Formatting each byte as two hex digits and parsing the result as hex rebuilds the
            // big-endian 32-bit integer. For example, 00 DD 40 A0 gives 14500000.
            str = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", ShareData.DataList[nBegin], ShareData.DataList[nBegin + 1], ShareData.DataList[nBegin + 2], ShareData.DataList[nBegin + 3]);
            value = long.Parse(str, System.Globalization.NumberStyles.HexNumber);
            // The stored integer counts units of 1/100000, so 14500000 becomes "145.00000".
            str = string.Format("{0:F5}", (double)value / 100000);
            return str;
        }

        /// <summary>
        /// Decodes a 2-byte tone field at nBegin. Two zero bytes mean none. Bit 0x40 of the first
        /// byte selects a digital code. Otherwise the field holds a tenths value shown with one
        /// decimal.
        /// </summary>
        private string GetQTDQT(int nBegin)
        {
            System.Text.StringBuilder stb = new System.Text.StringBuilder();

            string str = "";
            string result = "";
            if (ShareData.DataList[nBegin] == 0x00 && ShareData.DataList[nBegin + 1] == 0x00)
            {
                if (ShareData.English)
                    result = "None";
                else
                    result = "关";
            }
            else if ((ShareData.DataList[nBegin] & 0x40) > 0x00)
            {
                // Digital codes are "D", then "I" or "N" from bit 0x20, then three octal digits
                // taken from the second byte.
                stb.Append("D");
                if ((ShareData.DataList[nBegin] & 0x20) > 0x00)
                    stb.Append("I");
                else
                    stb.Append("N");
                // The top two bits of the second byte give the first digit, and bit 0x01 of the
                // first byte adds 4 so that digit can reach 7.
                if ((ShareData.DataList[nBegin] & 0x01) > 0x00)
                    str = string.Format("{0}", ((ShareData.DataList[nBegin + 1] & 0xc0) / 0x40) + 0x04);
                else
                    str = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0xc0) / 0x40);
                stb.Append(str);
                // Bits 5 to 3 give the second digit and bits 2 to 0 the third. For example, 0x41
                // then 0x53 gives 1+4=5, 2 and 3, so "DN523".
                str = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0x38) / 0x08);
                stb.Append(str);
                str = string.Format("{0}", (ShareData.DataList[nBegin + 1] & 0x07));
                stb.Append(str);
                result = stb.ToString();
            }
            else
            {
                // The 12-bit value uses the first byte's low nibble as the high part: 0x03 then
                // 0xE8 gives 1000, shown as "100.0".
                int value = (ShareData.DataList[nBegin] & 0x0F) * 256 + ShareData.DataList[nBegin + 1];
                // Values of 0 or above 2541 display as none instead of a number.
                if (value > 2541 || value <= 0)
                {
                    if (ShareData.English)
                        result = "None";
                    else
                        result = "关";
                }
                else
                    result = string.Format("{0:F1}", (double)value / 10);
            }
            return result;
        }

        /// <summary>
        /// Only exactly 1 reads as ON. Zero and every other value read as OFF.
        /// </summary>
        private string GetStatus(int nValue)
        {
            string str = "";
            if (ShareData.English)
            {
                if (nValue == 0x00)
                    str = "OFF";
                else if (nValue == 0x01)
                    str = "ON";
                else
                    str = "OFF";
            }
            else
            {
                if (nValue == 0x00)
                    str = "关";
                else if (nValue == 0x01)
                    str = "开";
                else
                    str = "关";
            }
            return str;
        }

        /// <summary>
        /// Formats a byte as a count of seconds: nValue times nStep. Anything above nMax reads OFF.
        /// With off set, 0 reads OFF. With both flags set, 0 reads ON and exactly nMax reads OFF.
        /// </summary>
        private string GetSecond(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string str = "";
            if (ShareData.English)
            {
                if (nValue > nMax)
                    str = "OFF";
                else if (on && off)
                {
                    if (nValue == 0x00)
                        str = "ON";
                    else if (nValue == nMax)
                        str = "OFF";
                    else
                        str = string.Format("{0}S", nValue * nStep);
                }
                else if (off)
                {
                    if (nValue == 0x00)
                        str = "OFF";
                    else
                        str = string.Format("{0}S", nValue * nStep);
                }
                else
                {
                    str = string.Format("{0}S", nValue * nStep);
                }
            }
            else
            {
                if (nValue > nMax)
                    str = "关";
                else if (on && off)
                {
                    if (nValue == 0x00)
                        str = "开";
                    else if (nValue == nMax)
                        str = "关";
                    else
                        str = string.Format("{0}秒", nValue * nStep);
                }
                else if (off)
                {
                    if (nValue == 0x00)
                        str = "关";
                    else
                        str = string.Format("{0}秒", nValue * nStep);
                }
                else
                {
                    str = string.Format("{0}秒", nValue * nStep);
                }
            }
            return str;
        }

        /// <summary>
        /// Formats a byte as milliseconds, nValue times nStep, following the same flag rules as
        /// GetSecond for values up to nMax.
        /// </summary>
        private string GetMS(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string str = "";
            if (ShareData.English)
            {
                // Above nMax, with both flags false as in every call in this file, the text is a
                // single step. So 31 with nStep 100 gives 100ms.
                if (nValue > nMax)
                {
                    if (on)
                        str = "OFF";
                    else
                        str = string.Format("{0}ms", nStep);
                }
                else if (on && off)
                {
                    if (nValue == 0x00)
                        str = "ON";
                    else if (nValue == nMax)
                        str = "OFF";
                    else
                        str = string.Format("{0}ms", nValue * nStep);
                }
                else if (off)
                {
                    if (nValue == 0x00)
                        str = "OFF";
                    else
                        str = string.Format("{0}ms", nValue * nStep);
                }
                else
                {
                    str = string.Format("{0}ms", nValue * nStep);
                }
            }
            else
            {
                if (nValue > nMax)
                {
                    if (off)
                        str = "关";
                    else
                        str = string.Format("{0}毫秒", nStep);
                }
                else if (on && off)
                {
                    if (nValue == 0x00)
                        str = "开";
                    else if (nValue == nMax)
                        str = "关";
                    else
                        str = string.Format("{0}毫秒", nValue * nStep);
                }
                else if (off)
                {
                    if (nValue == 0x00)
                        str = "关";
                    else
                        str = string.Format("{0}毫秒", nValue * nStep);
                }
                else
                {
                    str = string.Format("{0}毫秒", nValue * nStep);
                }
            }
            return str;
        }

        /// <summary>
        /// Maps 0 to the Chinese-language label and every other value to the English-language
        /// label, each worded in the current interface language.
        /// </summary>
        private string GetLanguage(int nValue)
        {
            string str = "";
            if (ShareData.English)
            {
                if (nValue == 0x00)
                    str = "CHINESE";
                else if (nValue == 0x01)
                    str = "ENHLISH";
                else
                    str = "ENHLISH";
            }
            else
            {
                if (nValue == 0x00)
                    str = "中文";
                else if (nValue == 0x01)
                    str = "英文";
                else
                    str = "英文";
            }
            return str;
        }

        private string GetScramblerFreq(int nValue)
        {
            // Bytes above 8 are treated as 0. Zero shows OFF, and 1 to 8 give 3100 to 3800 Hz in
            // 100 Hz steps, so 5 gives 3500Hz.
            if (nValue > 0x08)
                nValue = 0;
            string str = "";
            if (ShareData.English)
            {
                if (nValue == 0x00)
                    str = "OFF";
                else
                    str = string.Format("{0}Hz", 3000 + nValue * 100);
            }
            else
            {
                if (nValue == 0x00)
                    str = "关";
                else
                    str = string.Format("{0}Hz", 3000 + nValue * 100);
            }
            return str;
        }

        /// <summary>
        /// Joins two bytes big-endian into an unsigned 16-bit value, so 0x01 and 0x2C give 300.
        /// </summary>
        private ushort Byte2short(Byte high, Byte low)
        {
            ushort result = 0;
            result = high;
            result <<= 8;
            result += low;
            return result;
        }

        /// <summary>
        /// Formats a big-endian channel number as CH- followed by at least three digits. A stored 0
        /// is shown as channel 1, so 0x00, 0x00 gives CH-001 and 0x00, 0x2A gives CH-042.
        /// </summary>
        private string GetChannel(Byte high, Byte low)
        {
            ushort nValue = Byte2short(high, low);
            if (nValue == 0x00)
                nValue += 1;
            return string.Format("CH-{0:D3}", nValue);
        }

        /// <summary>
        /// Reads a text field of nLen bytes at nBegin, stopping at the first byte equal to end. A
        /// terminator in the first byte or a zero length gives an empty string. If no terminator is
        /// found, all nLen bytes are decoded with the platform's default encoding.
        /// </summary>
        private string GetName(int nBegin, int nLen, byte end)
        {
            if (nLen <= 0x00)
                return "";
            byte[] array = new byte[nLen];
            int byteCount = 0;
            int i = 0;
            Array.Copy(ShareData.DataList, nBegin, array, 0, nLen);
            for (i = 0; i < nLen; i++)
            {
                if (array[i] == end)
                {
                    byteCount = i;
                    break;
                }
            }
            // i reaches nLen only when the loop finishes without finding the terminator. In that
            // case byteCount stays 0 from its initial value, so it is set to the full length here.
            if (i >= nLen)
                byteCount = nLen;
            if (byteCount > 0)
            {
                byte[] bytes = new byte[byteCount];
                Array.Copy(array, bytes, byteCount);
                return System.Text.Encoding.Default.GetString(bytes);
            }
            return "";
        }

        private string GetSn()
        {
            int nBegin = 946;
            byte[] byData = new byte[6];
            // The serial is the 6 bytes at 946, handed to Byte2String together with two nibble
            // masks.
            Array.Copy(ShareData.DataList, nBegin, byData, 0, 6);
            return Byte2String(byData, 0x0F, 0xF0);
        }

        private string GetMode(int nValue)
        {
            string str = "";
            if (ShareData.English)
            {
                switch (nValue)
                {
                    case 0x00:
                        str = "VFO";
                        break;
                    case 0x01:
                        str = "CH";
                        break;
                    case 0x02:
                        str = "CH+Freq";
                        break;
                    case 0x03:
                        str = "CH+Name";
                        break;
                    default:
                        str = "VFO";
                        break;
                }
            }
            else
            {
                switch (nValue)
                {
                    case 0x00:
                        str = "频率模式";
                        break;
                    case 0x01:
                        str = "信道号";
                        break;
                    case 0x02:
                        str = "信道号+频率";
                        break;
                    case 0x03:
                        str = "信道号+信道名称";
                        break;
                    default:
                        str = "频率模式";
                        break;
                }
            }
            return str;
        }

        /// <summary>
        /// Call codes are stored as 6-byte blocks from offset 128, one per row. Row 19 starts at
        /// 242, so the 20 rows end just before the name table at 256.
        /// </summary>
        private string GetCode(int row, int col)
        {
            int nBegin = 128 + row * 6;
            byte[] byData = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, byData, 0, 6);
            return Byte2String(byData, 0xFF);
        }

        private string GetCallName(int row, int col)
        {
            // Call names are 6-byte blocks from offset 256, cut at the first 0xFF.
            int nBegin = 256 + row * 6;
            return GetName(nBegin, 6, 0xFF);
        }

        private string GetPower(int nValue)
        {
            string str = "";
            // Only bit 0x02 is tested: set means high, clear means low.
            if ((nValue & 0x02) > 0x00)
            {
                if (ShareData.English)
                    str = "High";
                else
                    str = "高";
            }
            else
            {
                if (ShareData.English)
                    str = "Low";
                else
                    str = "低";
            }
            return str;
        }

        private string GetBandwidth(int nValue)
        {
            string str = "";
            // Only bit 0x01 is tested: set means wide, clear means narrow.
            if ((nValue & 0x01) > 0x00)
            {
                if (ShareData.English)
                    str = "Wide";
                else
                    str = "宽带";
            }
            else
            {
                if (ShareData.English)
                    str = "Narrow";
                else
                    str = "窄带";
            }

            return str;
        }

        private string GetMuteMode(int nValue)
        {
            string str = "";
            int result = 0;
            // Mute mode comes from bits 1 and 2. For example, 0x04 masks to 0x04, shifts to 2 and
            // reads "QT*DTMF". The unused value 3 falls back to "QT".
            result = nValue & 0x06;
            result >>= 1;
            if (result == 0x00)
            {
                str = "QT";
            }
            else if (result == 0x01)
            {
                str = "QT+DTMF";
            }
            else if (result == 0x02)
            {
                str = "QT*DTMF";
            }
            else
            {
                str = "QT";
            }
            return str;
        }
    }
}
