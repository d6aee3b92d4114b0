/*
 * Hosts the settings editor FormSetup as a maximized MDI child and drives it from the menu. File
 * commands read or write the whole shared memory image ShareData.DataList; a loaded file is copied
 * into that array and FormSetup.LoadConfig then refreshes the grids. Edit commands forward to
 * FormSetup's row and cell operations. The language commands flip ShareData.English, which both
 * forms read, and then relabel each form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Created with the field rather than in Load, so the edit and language handlers always
        /// have an instance to call.
        /// </summary>
        private FormSetup formSetup = new FormSetup();

        public FormMain()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it overwrites the designer's English captions;
            // when ShareData.English is false the menus open in Chinese.
            LoadLanguage();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // MdiParent is set before Show so the child opens inside this container, which the
            // designer marks as an MDI container.
            formSetup.MdiParent = this;
            formSetup.WindowState = FormWindowState.Maximized;
            formSetup.Show();
        }

        /// <summary>
        /// Relabels only the File, Edit and Language menus and their command items; the English and
        /// 中文 items keep the same captions in both modes.
        /// </summary>
        private void LoadLanguage()
        {
            if (ShareData.English)
            {
                this.mnuFile.Text = "File";
                this.mnuOpen.Text = "Open...";
                this.mnuSave.Text = "Save...";
                this.mnuExit.Text = "Exit";
                this.mnuEdit.Text = "Edit";
                this.mnuCopy.Text = "Copy";
                this.mnuCut.Text = "Cut";
                this.mnuPaste.Text = "Paste";
                this.mnuClear.Text = "Clear";
                this.mnuLanguage.Text = "Language";
            }
            else
            {
                this.mnuFile.Text = "文件";
                this.mnuOpen.Text = "打开...";
                this.mnuSave.Text = "保存...";
                this.mnuExit.Text = "退出";
                this.mnuEdit.Text = "编辑";
                this.mnuCopy.Text = "复制";
                this.mnuCut.Text = "剪切";
                this.mnuPaste.Text = "粘贴";
                this.mnuClear.Text = "清除";
                this.mnuLanguage.Text = "语言";
            }
        }

        /// <summary>
        /// The image file stands in for the radio: a file of any other length than DataList is
        /// refused and the image stays as it was.
        /// </summary>
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            byte[] data = File.ReadAllBytes(openFileDialog.FileName);
            if (data.Length != ShareData.DataList.Length)
            {
                if (ShareData.English)
                {
                    MessageBox.Show("The file is not a memory image of this radio.", "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("该文件不是本机的内存映像。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // Copies into the existing array instead of replacing it, so the DataList instance
            // stays the same and every reader sees the new bytes.
            Array.Copy(data, ShareData.DataList, data.Length);
            formSetup.LoadConfig();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // Writes the whole image as it stands, with no length or content check.
            File.WriteAllBytes(saveFileDialog.FileName, ShareData.DataList);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            ShareData.ExitApp = true;
            this.Close();
        }

        /// <summary>
        /// FormSetup refuses to close until ShareData.ExitApp is set, and an MDI child's refusal
        /// cancels its parent's close too, so the main window sets it and closes anyway.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShareData.ExitApp = true;
            e.Cancel = false;
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            // Copy and Cut share CopyRow, and only the flag differs: false here, true for Cut.
            formSetup.CopyRow(false);
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            formSetup.CopyRow(true);
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            formSetup.PasteRow();
        }

        private void mnuClear_Click(object sender, EventArgs e)
        {
            formSetup.ClearValue();
        }

        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            // Both LoadLanguage calls read ShareData.English, so the flag has to be set before
            // either of them runs.
            ShareData.English = true;
            formSetup.LoadLanguage();
            LoadLanguage();
        }

        private void mnuChinese_Click(object sender, EventArgs e)
        {
            ShareData.English = false;
            formSetup.LoadLanguage();
            LoadLanguage();
        }
    }
}
