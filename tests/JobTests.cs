/*
 * Drives the program through each job a user does and checks both what the forms show and the
 * bytes left in ShareData.DataList. Each test opens a fresh App, which starts FormMain on a
 * zero-filled image and reaches FormSetup's controls. The test then types into grid cells, picks
 * from in-cell combos, sets combo indexes or runs menu items. Channel records sit 16 bytes apart
 * from 0x0500, names 8 bytes apart from 0x4100, and each channel's in-use flag at 25217 plus its
 * index. ShareData is static, so tests run one at a time and each App resets it first.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    /// <summary>One test for each thing the user does, each from the program's start.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsFormSetupInsideWithItsThreeTabs()
        {
            using (App app = new App())
            {
                // FormSetup is FormMain's first MDI child; its tab titles are English because App
                // sets English to true.
                Assert.IsType<FormSetup>(app.Setup);
                Assert.True(app.Setup.Visible);
                Assert.Equal(FormWindowState.Maximized, app.Setup.WindowState);
                Assert.Equal(new[] { "Main Memory Group", "Configuration Settings", "Key Settings" }, app.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Text));
            }
        }

        [Fact]
        public void AddChannel_NormalisesClampsFillsDefaults_AndEmptyRxClearsTheRow()
        {
            using (App app = new App())
            {
                // Frequencies are kept in units of 10 Hz, four bytes high byte first: 145.5 MHz is
                // 14,550,000 = 0x00DE03F0, written to both Rx and Tx because a new channel takes
                // its Rx as Tx.
                App.Type(app.Grid, 0, 0, "145.5");
                // 600 MHz lies above RadioFreqHigh, so it is clamped to 520 MHz, stored as
                // 52,000,000 = 0x03197500.
                App.Type(app.Grid, 0, 1, "600");
                // A lone dot takes the low band edge, 136 MHz.
                App.Type(app.Grid, 0, 2, ".");

                // A new channel gets no tones, High power, Wide, QT mute, scan add ON and no name;
                // bytes 12 and 13 hold 0x02 and 0x21 for these.
                Assert.Equal(new[] { "145.50000", "145.50000", "None", "None", "High", "Wide", "QT", "ON", "" }, app.Row(0));
                Assert.Equal(new byte[] { 0x00, 0xDE, 0x03, 0xF0, 0x00, 0xDE, 0x03, 0xF0, 0, 0, 0, 0, 0x02, 0x21 }, App.Bytes(App.Channel(0), 14));
                Assert.Equal(0x9E, ShareData.DataList[25217]);
                Assert.Equal("520.00000", app.Row(1)[1]);
                Assert.Equal(new byte[] { 0x03, 0x19, 0x75, 0x00 }, App.Bytes(App.Channel(1), 4));
                Assert.Equal("136.00000", app.Row(2)[0]);

                // Emptying Rx deletes the channel: the row blanks, the record's first eight bytes
                // become 0xFF, the in-use flag becomes 0, and the Tx cell turns read-only.
                App.Type(app.Grid, 0, 0, "");
                Assert.All(app.Row(0), text => Assert.Equal("", text));
                Assert.All(App.Bytes(App.Channel(0), 8), value => Assert.Equal(0xFF, value));
                Assert.Equal(0, ShareData.DataList[25217]);
                Assert.True(app.Grid[1, 0].ReadOnly);
            }
        }

        [Fact]
        public void TxFreq_IsStored_AndEmptyTxClearsTxAndEncodeTone()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                // Only Tx changes, in bytes 4 to 7: 146 MHz is 14,600,000 = 0x00DEC740.
                App.Type(app.Grid, 1, 0, "146");
                Assert.Equal("146.00000", app.Row(0)[1]);
                Assert.Equal(new byte[] { 0x00, 0xDE, 0xC7, 0x40 }, App.Bytes(App.Channel(0) + 4, 4));

                App.Pick(app.Grid, 3, 0, "88.5");
                // Emptying Tx also drops the encode tone: bytes 4 to 7 become 0xFF, and bytes 10
                // and 11, which held the 88.5 picked above, return to zero.
                App.Type(app.Grid, 1, 0, "");
                Assert.Equal("", app.Row(0)[3]);
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0, 0, 0, 0 }, App.Bytes(App.Channel(0) + 4, 8));
            }
        }

        [Fact]
        public void Tones_PickedInTheCell_ArePackedAsCtcssAndDcs()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                App.Pick(app.Grid, 2, 0, "88.5");
                App.Pick(app.Grid, 3, 0, "DN754");

                Assert.Equal("88.5", app.Row(0)[2]);
                Assert.Equal("DN754", app.Row(0)[3]);
                // Column 2's tone goes to bytes 8 and 9 and column 3's to bytes 10 and 11, high
                // byte first. CTCSS is tenths of a hertz with 0x8000 set, so 88.5 gives 885 =
                // 0x375, stored as 0x8375. DCS N is the octal code with 0x4000 set, so 754 octal
                // is 492 = 0x1EC, stored as 0x41EC.
                Assert.Equal(new byte[] { 0x83, 0x75, 0x41, 0xEC }, App.Bytes(App.Channel(0) + 8, 4));
            }
        }

        [Fact]
        public void PowerBandwidthMuteAndScanAdd_SetByte12AndTheBitsOfByte13()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                App.Pick(app.Grid, 4, 0, "Low");
                App.Pick(app.Grid, 5, 0, "Narrow");
                App.Pick(app.Grid, 6, 0, "QT*DTMF");
                App.Pick(app.Grid, 7, 0, "OFF");

                Assert.Equal(new[] { "Low", "Narrow", "QT*DTMF", "OFF" }, app.Row(0).Skip(4).Take(4));
                // Power is byte 12, Low 0 and High 2. In byte 13 these numbers show Wide as bit 0,
                // mute in bits 1 and 2 (QT 0, QT+DTMF 1, QT*DTMF 2) and scan add as 0x20. Narrow,
                // QT*DTMF and OFF give 0x04; QT+DTMF and Wide then give 0x03.
                Assert.Equal(new byte[] { 0x00, 0x04 }, App.Bytes(App.Channel(0) + 12, 2));

                App.Pick(app.Grid, 6, 0, "QT+DTMF");
                App.Pick(app.Grid, 5, 0, "Wide");
                Assert.Equal(0x03, ShareData.DataList[App.Channel(0) + 13]);
            }
        }

        [Fact]
        public void ChannelName_IsStored_AndOneOverEightBytesIsRefused()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                App.Type(app.Grid, 8, 0, "HOME");
                Assert.Equal("HOME", app.Row(0)[8]);
                // Names are ASCII, zero-padded to eight bytes at 0x4100 plus 8 per channel.
                Assert.Equal(new byte[] { 0x48, 0x4F, 0x4D, 0x45, 0, 0, 0, 0 }, App.Bytes(0x4100, 8));

                // Five Chinese characters do not fit in the eight bytes, so the name is refused:
                // the cell blanks and all eight bytes are zeroed.
                App.Type(app.Grid, 8, 0, "中文信道名");
                Assert.Equal("", app.Row(0)[8]);
                Assert.All(App.Bytes(0x4100, 8), value => Assert.Equal(0, value));
            }
        }

        [Fact]
        public void Groups_EachShowTheirOwnSixteenChannels()
        {
            using (App app = new App())
            {
                ComboBox group = app.Get<ComboBox>("cmbMainGroup");
                App.Type(app.Grid, 0, 0, "145.5");
                // The grid shows sixteen channels per group, and group index 1 starts at channel
                // 16, so its row 0 is empty even though channel 0 is set.
                group.SelectedIndex = 1;
                Assert.Equal("", app.Row(0)[0]);

                // Row 0 of group 1 writes channel 16: its flag goes to 25217 + 16 and its record
                // to 0x0500 + 256. 430 MHz is 43,000,000 = 0x029020C0.
                App.Type(app.Grid, 0, 0, "430");
                Assert.Equal(0x9E, ShareData.DataList[25217 + 16]);
                Assert.Equal(new byte[] { 0x02, 0x90, 0x20, 0xC0 }, App.Bytes(App.Channel(16), 4));

                // Switching groups reloads the rows from the image, so each group shows its own
                // channel again.
                group.SelectedIndex = 0;
                Assert.Equal("145.50000", app.Row(0)[0]);
                group.SelectedIndex = 1;
                Assert.Equal("430.00000", app.Row(0)[0]);
            }
        }

        [Fact]
        public void CurrentGroupAndChannel_AreStoredHighByteFirst()
        {
            using (App app = new App())
            {
                app.Get<ComboBox>("cmbMainCurrentGroup").SelectedIndex = 19;
                app.Get<ComboBox>("cmbMainCurrentChannel").SelectedIndex = 3;
                // The current channel is stored one-based, high byte first, at 969 and 970: group
                // 19, channel 3 gives 19 × 16 + 3 + 1 = 308 = 0x0134.
                Assert.Equal(new byte[] { 0x01, 0x34 }, App.Bytes(969, 2));
            }
        }

        [Fact]
        public void CopyCutPaste_MoveWholeChannelRows()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                App.Type(app.Grid, 8, 0, "HOME");
                App.Type(app.Grid, 0, 1, "430");

                app.Grid.CurrentCell = app.Grid[0, 2];
                // Paste with nothing copied leaves the target row empty.
                app.Menu("mnuPaste");
                Assert.Equal("", app.Row(2)[0]);

                app.Grid.CurrentCell = app.Grid[0, 0];
                app.Menu("mnuCopy");
                app.Grid.CurrentCell = app.Grid[0, 2];
                // Copy takes the whole channel: its 16-byte record, its name and its in-use flag
                // all reappear at channel 2.
                app.Menu("mnuPaste");
                Assert.Equal(app.Row(0), app.Row(2));
                Assert.Equal(App.Bytes(App.Channel(0), 16), App.Bytes(App.Channel(2), 16));
                Assert.Equal("HOME", System.Text.Encoding.ASCII.GetString(App.Bytes(0x4100 + 2 * 8, 4)));
                Assert.Equal(0x9E, ShareData.DataList[25217 + 2]);

                app.Grid.CurrentCell = app.Grid[0, 1];
                // Cut moves the channel and deletes the source the same way emptying Rx does.
                app.Menu("mnuCut");
                app.Grid.CurrentCell = app.Grid[0, 3];
                app.Menu("mnuPaste");
                Assert.Equal("430.00000", app.Row(3)[0]);
                Assert.All(app.Row(1), text => Assert.Equal("", text));
                Assert.All(App.Bytes(App.Channel(1), 8), value => Assert.Equal(0xFF, value));
                Assert.Equal(0, ShareData.DataList[25217 + 1]);
            }
        }

        [Fact]
        public void Clear_ResetsOneFieldOfTheChannelInTheShownGroup()
        {
            using (App app = new App())
            {
                app.Get<ComboBox>("cmbMainGroup").SelectedIndex = 1;
                App.Type(app.Grid, 0, 0, "145.5");
                App.Type(app.Grid, 8, 0, "HOME");
                App.Pick(app.Grid, 4, 0, "Low");
                // Clear acts on the current cell, here the Power cell left by the last pick, and
                // writes only the shown group's channel. Channel 16 gets High (0x02), while
                // channel 0's byte 12 reads 0xFF.
                app.Menu("mnuClear");
                Assert.Equal("High", app.Row(0)[4]);
                Assert.Equal(0x02, ShareData.DataList[App.Channel(16) + 12]);
                Assert.Equal(0xFF, ShareData.DataList[App.Channel(0) + 12]);

                app.Grid.CurrentCell = app.Grid[8, 0];
                // With the Name cell current, Clear zeroes that channel's eight name bytes at
                // 0x4100 + 16 × 8.
                app.Menu("mnuClear");
                Assert.Equal("", app.Row(0)[8]);
                Assert.All(App.Bytes(0x4100 + 16 * 8, 8), value => Assert.Equal(0, value));
            }
        }

        [Fact]
        public void ConfigurationLeft_StoresTheChosenFunctions()
        {
            using (App app = new App())
            {
                app.Show("tabConfiguration");
                DataGridView grid = app.Get<DataGridView>("dgvConfigurationLeft");
                App.Pick(grid, 0, 1, "600S");
                App.Pick(grid, 0, 3, "BOTH");
                // Each row stores its choice as a number in its own byte. A channel choice takes
                // two bytes, high byte first, so CH-012 gives 0, 12 at 942 and 943.
                App.Pick(grid, 0, 14, "CH-012");

                Assert.Equal(new object[] { "600S", "BOTH", "CH-012" }, new[] { grid[0, 1].Value, grid[0, 3].Value, grid[0, 14].Value });
                Assert.Equal(40, ShareData.DataList[918]);
                Assert.Equal(3, ShareData.DataList[929]);
                Assert.Equal(new byte[] { 0, 12 }, App.Bytes(942, 2));
            }
        }

        [Fact]
        public void ConfigurationRight_StoresTheChosenFunctions()
        {
            using (App app = new App())
            {
                app.Show("tabConfiguration");
                DataGridView grid = app.Get<DataGridView>("dgvConfigurationRight");
                App.Pick(grid, 0, 0, "100ms");
                // Choices are stored as numbers, not text: 100ms gives 10 at 966 and 3300Hz gives
                // 3 at 973.
                App.Pick(grid, 0, 4, "3300Hz");

                Assert.Equal("3300Hz", grid[0, 4].Value);
                Assert.Equal(10, ShareData.DataList[966]);
                Assert.Equal(3, ShareData.DataList[973]);
            }
        }

        [Fact]
        public void SideKeys_ShareBytes961And962ByNibble()
        {
            using (App app = new App())
            {
                app.Show("tabKey");
                app.Get<ComboBox>("cmbPF1DEFI").SelectedIndex = 3;
                // PF1's DEFI index sits in the high nibble of 961 and its Slight index in the low
                // nibble: 3 and 7 give 0x37.
                app.Get<ComboBox>("cmbPF1Slight").SelectedIndex = 7;
                Assert.Equal(0x37, ShareData.DataList[961]);
                // Changing DEFI to 1 rewrites only the high nibble and keeps the 7, giving 0x17.
                app.Get<ComboBox>("cmbPF1DEFI").SelectedIndex = 1;
                Assert.Equal(0x17, ShareData.DataList[961]);

                app.Get<ComboBox>("cmbPF2Slight").SelectedIndex = 2;
                // In 962, Long takes the high nibble and Slight the low one: 6 and 2 give 0x62.
                app.Get<ComboBox>("cmbPF2Long").SelectedIndex = 6;
                Assert.Equal(0x62, ShareData.DataList[962]);
            }
        }

        [Fact]
        public void AniIdAndDisplayText_AreSavedOnLeave_AndMoreThanSixDigitsEmptiesTheAniIdBox()
        {
            using (App app = new App())
            {
                app.Show("tabKey");
                TextBox box = app.Get<TextBox>("txtDeviceSn");
                TextBox display = app.Get<TextBox>("txtDisplayEdit");
                app.Setup.ActiveControl = box;
                box.Text = "1234";
                // The box is saved only when focus leaves it, so ActiveControl is moved away to
                // make the write happen.
                app.Setup.ActiveControl = display;
                // The ANI ID fills bytes 946 to 951 with one digit per byte, and the rest is
                // filled as shown: 1234 gives 1, 2, 3, 4, 15, 240.
                Assert.Equal(new byte[] { 1, 2, 3, 4, 15, 240 }, App.Bytes(946, 6));

                app.Setup.ActiveControl = box;
                // Seven digits overrun the six-byte field, so the box is emptied and all six bytes
                // become 240.
                box.Text = "1234567";
                app.Setup.ActiveControl = display;
                Assert.Equal("", box.Text);
                Assert.All(App.Bytes(946, 6), value => Assert.Equal(240, value));

                // Sixteen bytes fill the display text's field and leave byte 913 as it was.
                ShareData.DataList[913] = 0x5A;
                display.Text = "ABCDEFGHIJKLMNOP";
                app.Setup.ActiveControl = box;
                Assert.Equal(System.Text.Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOP\x5A"), App.Bytes(897, 17));
            }
        }

        [Fact]
        public void Language_TurnsTextsAndValuesChineseAndBack()
        {
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                // Chinese sets English to false and rewrites tab titles, menu texts and the values
                // of loaded cells; frequencies keep their number format.
                app.Menu("mnuChinese");
                Assert.False(ShareData.English);
                Assert.Equal(new[] { "主信道组", "配置设置", "侧键设置" }, app.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal(new[] { "145.50000", "145.50000", "关", "关", "高", "宽带", "QT", "开", "" }, app.Row(0));
                Assert.Equal("文件", app.Main.MainMenuStrip.Items["mnuFile"].Text);

                // English puts each text back, including the Power cell's High.
                app.Menu("mnuEnglish");
                Assert.Equal("Main Memory Group", app.Get<TabPage>("tabChannel").Text);
                Assert.Equal("High", app.Row(0)[4]);
                Assert.Equal("File", app.Main.MainMenuStrip.Items["mnuFile"].Text);
            }
        }

        [Fact]
        public void SaveThenOpen_BringsTheImageBack_AndAFileOfAnotherLengthIsRefused()
        {
            string image = App.TempFile("image.bin");
            string other = App.TempFile("short.bin");
            // The 100-byte file has a different length from the 0x6800-byte image.
            File.WriteAllBytes(other, new byte[100]);
            using (App app = new App())
            {
                App.Type(app.Grid, 0, 0, "145.5");
                byte[] saved = (byte[])ShareData.DataList.Clone();
                // Answer types the path into the save dialog; the file must match the image byte
                // for byte.
                app.Answer("mnuSave", image);
                Assert.Equal(saved, File.ReadAllBytes(image));

                // The channel is deleted first so that Open is seen to bring it back.
                App.Type(app.Grid, 0, 0, "");
                app.Answer("mnuOpen", image);
                Assert.Equal("145.50000", app.Row(0)[0]);
                Assert.Equal(saved, ShareData.DataList);

                // A file of another length brings a System prompts message after the Open dialog
                // and leaves the image unchanged.
                Assert.Equal(new[] { "Open", "System prompts" }, app.Answer("mnuOpen", other));
                Assert.Equal(saved, ShareData.DataList);
            }
        }

        [Fact]
        public void Exit_ByMenuOrCloseButton_ClosesTheProgram_WhileFormSetupAloneRefuses()
        {
            using (App app = new App())
            {
                // Closing FormSetup by itself is refused: the form stays undisposed and ExitApp
                // stays false.
                app.Setup.Close();
                Assert.False(app.Setup.IsDisposed);
                Assert.False(ShareData.ExitApp);

                // The Exit menu sets ExitApp and disposes FormMain.
                app.Menu("mnuExit");
                Assert.True(ShareData.ExitApp);
                Assert.True(app.Main.IsDisposed);
            }
            using (App app = new App())
            {
                // Closing the main window directly also ends the program, without going through
                // the menu.
                app.Main.Close();
                Assert.True(app.Main.IsDisposed);
            }
        }
    }
}
