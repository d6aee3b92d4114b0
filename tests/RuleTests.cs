/*
 * Checks the encodings and limits behind the jobs: how tones are packed into a channel record and
 * read back, which out-of-range values an opened image has reset, how scan ranges are stored, and
 * how VFO frequencies are defaulted and clamped. Each test starts a fresh App. Some write
 * ShareData.DataList directly and then either switch the group away and back or open a file, so
 * the form reads the bytes anew.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UV8D.Tests
{
    /// <summary>The rules the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void Tones_ArePackedAndReadBack_CtcssDcsNAndI()
        {
            using (App app = new App())
            {
                ComboBox group = app.Get<ComboBox>("cmbMainGroup");
                App.Type(app.Grid, 0, 0, "145.5");
                App.Type(app.Grid, 0, 1, "146");
                // Switching to group 1 and back reloads rows 0 and 1 from the image, so the picks
                // below work on loaded rows.
                group.SelectedIndex = 1;
                group.SelectedIndex = 0;

                // Loaded rows take tones in their own cells, which the grid is editing.
                App.Pick(app.Grid, 2, 0, "DI754");
                App.Pick(app.Grid, 3, 0, "67.0");
                // Moving the current cell ends the grid's edit, which commits the two picks.
                app.Grid.CurrentCell = app.Grid[0, 1];
                Assert.Equal(new[] { "DI754", "67.0" }, app.Row(0).Skip(2).Take(2));
                Assert.Equal(new byte[] { 0x61, 0xEC, 0x82, 0x9E }, App.Bytes(App.Channel(0) + 8, 4));

                // 256.0 Hz lies past the list's 254.1; DN023 packs to 0x40, 0x13.
                ShareData.DataList[App.Channel(1) + 8] = 0x8A;
                ShareData.DataList[App.Channel(1) + 10] = 0x40;
                ShareData.DataList[App.Channel(1) + 11] = 0x13;
                group.SelectedIndex = 1;
                group.SelectedIndex = 0;
                Assert.Equal(new[] { "DI754", "67.0" }, app.Row(0).Skip(2).Take(2));
                Assert.Equal(new[] { "None", "DN023" }, app.Row(1).Skip(2).Take(2));
            }
        }

        [Fact]
        public void OpenedImage_HasItsOutOfRangeValuesReset()
        {
            byte[] image = new byte[ShareData.DataList.Length];
            image[952] = 0x01;
            image[961] = 0xF3;
            image[962] = 0x75;
            image[993] = 11;
            image[1002] = 25;
            // No current channel: 0xFFFF lies past channel 960.
            image[969] = 0xFF;
            image[970] = 0xFF;
            // Channel 1 in use, but at 600 MHz.
            image[25217] = 0x9E;
            // 0x03938700 is 60,000,000 units of 10 Hz, that is 600 MHz, above the 520 MHz edge.
            new byte[] { 0x03, 0x93, 0x87, 0x00 }.CopyTo(image, App.Channel(0));
            string file = App.TempFile("reset.bin");
            File.WriteAllBytes(file, image);
            using (App app = new App())
            {
                app.Answer("mnuOpen", file);

                // Bytes 952, 993 and 1002 go to 0. Out-of-range nibbles are reset one at a time:
                // 0xF3 keeps its Slight 3 and 0x75 keeps its 5, while both high nibbles go to 0.
                Assert.Equal(new byte[] { 0, 0x03, 0x05, 0, 0 }, new[] { 952, 961, 962, 993, 1002 }.Select(index => ShareData.DataList[index]));
                Assert.Equal("OFF", app.Get<DataGridView>("dgvConfigurationLeft")[0, 6].Value);
                Assert.Equal(3, app.Get<ComboBox>("cmbPF1Slight").SelectedIndex);
                Assert.Equal(0, app.Get<ComboBox>("cmbPF1DEFI").SelectedIndex);
                // The current group falls back to index 0, and the out-of-band channel is deleted
                // like an emptied row.
                Assert.Equal(0, app.Get<ComboBox>("cmbMainCurrentGroup").SelectedIndex);
                Assert.Equal("", app.Row(0)[0]);
                Assert.Equal(0, ShareData.DataList[25217]);
                Assert.All(App.Bytes(App.Channel(0), 8), value => Assert.Equal(0xFF, value));
            }
        }

        [Fact]
        public void ScanRanges_StoreStartAndEndChannelsHighByteFirst()
        {
            using (App app = new App())
            {
                ComboBox from = app.Field<ComboBox>("cmbCHFrom3");
                ComboBox to = app.Field<ComboBox>("cmbCHTo3");
                // The one-shot timer fills the range combos, as selecting the Scan tab would.
                app.Field<System.Windows.Forms.Timer>("timerInit").Enabled = true;
                // Pumps messages for at most 100 × 20 ms, about two seconds, until the timer has
                // filled the range combos.
                for (int i = 0; i < 100 && from.Items.Count == 0; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                from.SelectedIndex = 299;
                to.SelectedIndex = 4;
                // Range ends are one-based channel numbers, high byte first: index 299 is channel
                // 300 = 0x012C and index 4 is channel 5.
                Assert.Equal(new byte[] { 0x01, 0x2C, 0x00, 0x05 }, App.Bytes(8, 4));
                Assert.Equal(new byte[] { 0x00, 0x01, 0x00, 0x01 }, App.Bytes(12, 4));
            }
        }

        [Fact]
        public void VfoFrequency_EmptyOrLoneDotTakesTheColumnsDefault_AndIsClamped()
        {
            using (App app = new App())
            {
                DataGridView grid = app.Field<DataGridView>("dgvVFOSetting");
                App.Type(grid, 1, 0, ".");
                // In column 1, a lone dot gives 136.025 MHz, 13,602,500 = 0x00CF8EC4, stored at
                // 1088.
                Assert.Equal("136.02500", grid[1, 0].Value);
                Assert.Equal(new byte[] { 0x00, 0xCF, 0x8E, 0xC4 }, App.Bytes(1088, 4));

                App.Type(grid, 0, 0, "");
                // An empty column 0 takes its own default, 400.025 MHz = 0x026263C4, stored at
                // 1024.
                Assert.Equal("400.02500", grid[0, 0].Value);
                Assert.Equal(new byte[] { 0x02, 0x62, 0x63, 0xC4 }, App.Bytes(1024, 4));

                App.Type(grid, 0, 1, "600");
                Assert.Equal("0.00000", grid[0, 1].Value);
                App.Type(grid, 0, 0, "600");
                // 600 MHz in row 0 is clamped to the 520 MHz band edge.
                Assert.Equal("520.00000", grid[0, 0].Value);
            }
        }
    }
}
