using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UV8D.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on a fresh zero-filled image, and reaches its
    /// controls by name.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly FormMain Main;
        public readonly Form Setup;

        public App()
        {
            ShareData.DataList = new byte[ShareData.DataList.Length];
            ShareData.English = true;
            ShareData.ExitApp = false;
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
            Setup = Main.MdiChildren[0];
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Setup.Controls.Find(name, true)[0];
        }

        /// <summary>LoadLanguage detaches the VFO, Scan and Call tabs, so their controls are reached by field.</summary>
        public T Field<T>(string name)
        {
            return Field<T>(Setup, name);
        }

        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("dgvMain"); }
        }

        public void Show(string tab)
        {
            Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(tab);
        }

        public void Menu(string name)
        {
            Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(top => top.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == name).PerformClick();
        }

        public string[] Row(int row)
        {
            return Enumerable.Range(0, 9).Select(col => Convert.ToString(Grid[col, row].Value)).ToArray();
        }

        public static void Type(DataGridView grid, int col, int row, string text)
        {
            grid.CurrentCell = grid[col, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Picks an item of the grid's in-cell combo, which the form shows over the current cell.</summary>
        public static void Pick(DataGridView grid, int col, int row, string item)
        {
            grid.CurrentCell = grid[col, row];
            ComboBox combo = grid.Controls.OfType<ComboBox>().Single();
            combo.SelectedIndex = combo.Items.IndexOf(item);
        }

        /// <summary>
        /// A folder of the tests' own: Mono's file dialog hangs on accept while it still makes
        /// thumbnails of the pictures in its folder, by default the last folder used.
        /// </summary>
        static string Folder
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "UV8D.Tests")).FullName; }
        }

        public static string TempFile(string name)
        {
            string file = Path.Combine(Folder, name);
            File.Delete(file);
            return file;
        }

        public static int Channel(int index)
        {
            return 0x0500 + index * 16;
        }

        public static byte[] Bytes(int start, int count)
        {
            return ShareData.DataList.Skip(start).Take(count).ToArray();
        }

        /// <summary>
        /// Runs a menu item that opens modal windows and answers each from inside its loop: a file
        /// dialog gets the next file name, any other window is closed. Returns their captions.
        /// </summary>
        public List<string> Answer(string menuItem, params string[] fileNames)
        {
            List<string> captions = new List<string>();
            Form answered = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (dialog == null)
                {
                    return;
                }
                // A dialog that is still open on a later tick is answered again.
                if (dialog != answered)
                {
                    answered = dialog;
                    captions.Add(dialog.Text);
                }
                if (captions.Count <= fileNames.Length)
                {
                    dialog.Controls.OfType<ComboBox>().First(combo => combo.DropDownStyle == ComboBoxStyle.DropDown).Text = fileNames[captions.Count - 1];
                    dialog.AcceptButton.PerformClick();
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            Field<FileDialog>(Main, "openFileDialog").InitialDirectory = Folder;
            Field<FileDialog>(Main, "saveFileDialog").InitialDirectory = Folder;
            Menu(menuItem);
            timer.Dispose();
            return captions;
        }

        public void Dispose()
        {
            ShareData.ExitApp = true;
            Main.Close();
            Main.Dispose();
        }
    }
}
