/*
 * Edits the channel and configuration tables of a settings form. EditCell floats one of six combo
 * boxes over the current grid cell when that cell is editable. CheckValue turns typed frequency
 * text into display text and four-byte values in the shared ShareData.DataList image, and SaveName
 * writes three kinds of name into fixed-size byte areas of the same image. Row and column fields
 * such as mainRow and mainColumn persist between EditCell calls and remember which cell each combo
 * last covered; a final EditCell call with no current cell commits the last main-grid entry
 * through CheckValue. Display text follows ShareData.English, in English or Chinese.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Replaces the combo's items with 279 entries in a fixed order: index 0 is the off entry,
        /// indexes 1–50 are decimal strings from 67.0 to 254.1, indexes 51–164 are 114 codes with
        /// the DN prefix, and indexes 165–278 are 114 codes with the DI prefix. Because the list is
        /// rebuilt from scratch, any selected index or text the caller wants must be set after this
        /// call.
        /// </summary>
        private void LoadQTDQT(ComboBox cmb_Temp)
        {
            // Clearing first means repeated calls on the same combo do not stack duplicate
            // entries.
            cmb_Temp.Items.Clear();
            // Only this first entry depends on the language flag; every other entry has the same
            // text in both languages.
            if (ShareData.English) { cmb_Temp.Items.Add("None"); }
            else { cmb_Temp.Items.Add("关"); }
            // Indexes 1 to 50 hold these decimal strings in rising numeric order.
            cmb_Temp.Items.Add("67.0");
            cmb_Temp.Items.Add("69.3");
            cmb_Temp.Items.Add("71.9");
            cmb_Temp.Items.Add("74.4");
            cmb_Temp.Items.Add("77.0");
            cmb_Temp.Items.Add("79.7");
            cmb_Temp.Items.Add("82.5");
            cmb_Temp.Items.Add("85.4");
            cmb_Temp.Items.Add("88.5");
            cmb_Temp.Items.Add("91.5");
            cmb_Temp.Items.Add("94.8");
            cmb_Temp.Items.Add("97.4");
            cmb_Temp.Items.Add("100.0");
            cmb_Temp.Items.Add("103.5");
            cmb_Temp.Items.Add("107.2");
            cmb_Temp.Items.Add("110.9");
            cmb_Temp.Items.Add("114.8");
            cmb_Temp.Items.Add("118.8");
            cmb_Temp.Items.Add("123.0");
            cmb_Temp.Items.Add("127.3");
            cmb_Temp.Items.Add("131.8");
            cmb_Temp.Items.Add("136.5");
            cmb_Temp.Items.Add("141.3");
            cmb_Temp.Items.Add("146.2");
            cmb_Temp.Items.Add("151.4");
            cmb_Temp.Items.Add("156.7");
            cmb_Temp.Items.Add("159.8");
            cmb_Temp.Items.Add("162.2");
            cmb_Temp.Items.Add("165.5");
            cmb_Temp.Items.Add("167.9");
            cmb_Temp.Items.Add("171.3");
            cmb_Temp.Items.Add("173.8");
            cmb_Temp.Items.Add("177.3");
            cmb_Temp.Items.Add("179.9");
            cmb_Temp.Items.Add("183.5");
            cmb_Temp.Items.Add("186.2");
            cmb_Temp.Items.Add("189.9");
            cmb_Temp.Items.Add("192.8");
            cmb_Temp.Items.Add("196.6");
            cmb_Temp.Items.Add("199.5");
            cmb_Temp.Items.Add("203.5");
            cmb_Temp.Items.Add("206.5");
            cmb_Temp.Items.Add("210.7");
            cmb_Temp.Items.Add("218.1");
            cmb_Temp.Items.Add("225.7");
            cmb_Temp.Items.Add("229.1");
            cmb_Temp.Items.Add("233.6");
            cmb_Temp.Items.Add("241.8");
            cmb_Temp.Items.Add("250.3");
            cmb_Temp.Items.Add("254.1");
            // Indexes 51 to 164 hold the DN codes, sorted by their three-digit part.
            cmb_Temp.Items.Add("DN023");
            cmb_Temp.Items.Add("DN025");
            cmb_Temp.Items.Add("DN026");
            cmb_Temp.Items.Add("DN031");
            cmb_Temp.Items.Add("DN032");
            cmb_Temp.Items.Add("DN036");
            cmb_Temp.Items.Add("DN043");
            cmb_Temp.Items.Add("DN047");
            cmb_Temp.Items.Add("DN050");
            cmb_Temp.Items.Add("DN051");
            cmb_Temp.Items.Add("DN053");
            cmb_Temp.Items.Add("DN054");
            cmb_Temp.Items.Add("DN055");
            cmb_Temp.Items.Add("DN065");
            cmb_Temp.Items.Add("DN071");
            cmb_Temp.Items.Add("DN072");
            cmb_Temp.Items.Add("DN073");
            cmb_Temp.Items.Add("DN074");
            cmb_Temp.Items.Add("DN114");
            cmb_Temp.Items.Add("DN115");
            cmb_Temp.Items.Add("DN116");
            cmb_Temp.Items.Add("DN122");
            cmb_Temp.Items.Add("DN125");
            cmb_Temp.Items.Add("DN131");
            cmb_Temp.Items.Add("DN132");
            cmb_Temp.Items.Add("DN134");
            cmb_Temp.Items.Add("DN135");
            cmb_Temp.Items.Add("DN143");
            cmb_Temp.Items.Add("DN145");
            cmb_Temp.Items.Add("DN152");
            cmb_Temp.Items.Add("DN155");
            cmb_Temp.Items.Add("DN156");
            cmb_Temp.Items.Add("DN162");
            cmb_Temp.Items.Add("DN165");
            cmb_Temp.Items.Add("DN172");
            cmb_Temp.Items.Add("DN174");
            cmb_Temp.Items.Add("DN205");
            cmb_Temp.Items.Add("DN212");
            cmb_Temp.Items.Add("DN217");
            cmb_Temp.Items.Add("DN223");
            cmb_Temp.Items.Add("DN225");
            cmb_Temp.Items.Add("DN226");
            cmb_Temp.Items.Add("DN243");
            cmb_Temp.Items.Add("DN244");
            cmb_Temp.Items.Add("DN245");
            cmb_Temp.Items.Add("DN246");
            cmb_Temp.Items.Add("DN251");
            cmb_Temp.Items.Add("DN252");
            cmb_Temp.Items.Add("DN254");
            cmb_Temp.Items.Add("DN255");
            cmb_Temp.Items.Add("DN261");
            cmb_Temp.Items.Add("DN263");
            cmb_Temp.Items.Add("DN265");
            cmb_Temp.Items.Add("DN266");
            cmb_Temp.Items.Add("DN271");
            cmb_Temp.Items.Add("DN274");
            cmb_Temp.Items.Add("DN305");
            cmb_Temp.Items.Add("DN306");
            cmb_Temp.Items.Add("DN311");
            cmb_Temp.Items.Add("DN315");
            cmb_Temp.Items.Add("DN325");
            cmb_Temp.Items.Add("DN331");
            cmb_Temp.Items.Add("DN332");
            cmb_Temp.Items.Add("DN343");
            cmb_Temp.Items.Add("DN345");
            cmb_Temp.Items.Add("DN346");
            cmb_Temp.Items.Add("DN351");
            cmb_Temp.Items.Add("DN356");
            cmb_Temp.Items.Add("DN364");
            cmb_Temp.Items.Add("DN365");
            cmb_Temp.Items.Add("DN371");
            cmb_Temp.Items.Add("DN411");
            cmb_Temp.Items.Add("DN412");
            cmb_Temp.Items.Add("DN413");
            cmb_Temp.Items.Add("DN423");
            cmb_Temp.Items.Add("DN425");
            cmb_Temp.Items.Add("DN431");
            cmb_Temp.Items.Add("DN432");
            cmb_Temp.Items.Add("DN445");
            cmb_Temp.Items.Add("DN446");
            cmb_Temp.Items.Add("DN452");
            cmb_Temp.Items.Add("DN454");
            cmb_Temp.Items.Add("DN455");
            cmb_Temp.Items.Add("DN462");
            cmb_Temp.Items.Add("DN464");
            cmb_Temp.Items.Add("DN465");
            cmb_Temp.Items.Add("DN466");
            cmb_Temp.Items.Add("DN503");
            cmb_Temp.Items.Add("DN506");
            cmb_Temp.Items.Add("DN516");
            cmb_Temp.Items.Add("DN523");
            cmb_Temp.Items.Add("DN526");
            cmb_Temp.Items.Add("DN532");
            cmb_Temp.Items.Add("DN534");
            cmb_Temp.Items.Add("DN546");
            cmb_Temp.Items.Add("DN565");
            cmb_Temp.Items.Add("DN606");
            cmb_Temp.Items.Add("DN612");
            cmb_Temp.Items.Add("DN624");
            cmb_Temp.Items.Add("DN627");
            cmb_Temp.Items.Add("DN631");
            cmb_Temp.Items.Add("DN632");
            cmb_Temp.Items.Add("DN645");
            cmb_Temp.Items.Add("DN654");
            cmb_Temp.Items.Add("DN662");
            cmb_Temp.Items.Add("DN664");
            cmb_Temp.Items.Add("DN703");
            cmb_Temp.Items.Add("DN712");
            cmb_Temp.Items.Add("DN723");
            cmb_Temp.Items.Add("DN731");
            cmb_Temp.Items.Add("DN732");
            cmb_Temp.Items.Add("DN734");
            cmb_Temp.Items.Add("DN743");
            cmb_Temp.Items.Add("DN754");
            // Indexes 165 to 278 repeat the same three-digit parts with the DI prefix, so a DN
            // code at index n has its DI counterpart at index n + 114.
            cmb_Temp.Items.Add("DI023");
            cmb_Temp.Items.Add("DI025");
            cmb_Temp.Items.Add("DI026");
            cmb_Temp.Items.Add("DI031");
            cmb_Temp.Items.Add("DI032");
            cmb_Temp.Items.Add("DI036");
            cmb_Temp.Items.Add("DI043");
            cmb_Temp.Items.Add("DI047");
            cmb_Temp.Items.Add("DI050");
            cmb_Temp.Items.Add("DI051");
            cmb_Temp.Items.Add("DI053");
            cmb_Temp.Items.Add("DI054");
            cmb_Temp.Items.Add("DI055");
            cmb_Temp.Items.Add("DI065");
            cmb_Temp.Items.Add("DI071");
            cmb_Temp.Items.Add("DI072");
            cmb_Temp.Items.Add("DI073");
            cmb_Temp.Items.Add("DI074");
            cmb_Temp.Items.Add("DI114");
            cmb_Temp.Items.Add("DI115");
            cmb_Temp.Items.Add("DI116");
            cmb_Temp.Items.Add("DI122");
            cmb_Temp.Items.Add("DI125");
            cmb_Temp.Items.Add("DI131");
            cmb_Temp.Items.Add("DI132");
            cmb_Temp.Items.Add("DI134");
            cmb_Temp.Items.Add("DI135");
            cmb_Temp.Items.Add("DI143");
            cmb_Temp.Items.Add("DI145");
            cmb_Temp.Items.Add("DI152");
            cmb_Temp.Items.Add("DI155");
            cmb_Temp.Items.Add("DI156");
            cmb_Temp.Items.Add("DI162");
            cmb_Temp.Items.Add("DI165");
            cmb_Temp.Items.Add("DI172");
            cmb_Temp.Items.Add("DI174");
            cmb_Temp.Items.Add("DI205");
            cmb_Temp.Items.Add("DI212");
            cmb_Temp.Items.Add("DI217");
            cmb_Temp.Items.Add("DI223");
            cmb_Temp.Items.Add("DI225");
            cmb_Temp.Items.Add("DI226");
            cmb_Temp.Items.Add("DI243");
            cmb_Temp.Items.Add("DI244");
            cmb_Temp.Items.Add("DI245");
            cmb_Temp.Items.Add("DI246");
            cmb_Temp.Items.Add("DI251");
            cmb_Temp.Items.Add("DI252");
            cmb_Temp.Items.Add("DI254");
            cmb_Temp.Items.Add("DI255");
            cmb_Temp.Items.Add("DI261");
            cmb_Temp.Items.Add("DI263");
            cmb_Temp.Items.Add("DI265");
            cmb_Temp.Items.Add("DI266");
            cmb_Temp.Items.Add("DI271");
            cmb_Temp.Items.Add("DI274");
            cmb_Temp.Items.Add("DI305");
            cmb_Temp.Items.Add("DI306");
            cmb_Temp.Items.Add("DI311");
            cmb_Temp.Items.Add("DI315");
            cmb_Temp.Items.Add("DI325");
            cmb_Temp.Items.Add("DI331");
            cmb_Temp.Items.Add("DI332");
            cmb_Temp.Items.Add("DI343");
            cmb_Temp.Items.Add("DI345");
            cmb_Temp.Items.Add("DI346");
            cmb_Temp.Items.Add("DI351");
            cmb_Temp.Items.Add("DI356");
            cmb_Temp.Items.Add("DI364");
            cmb_Temp.Items.Add("DI365");
            cmb_Temp.Items.Add("DI371");
            cmb_Temp.Items.Add("DI411");
            cmb_Temp.Items.Add("DI412");
            cmb_Temp.Items.Add("DI413");
            cmb_Temp.Items.Add("DI423");
            cmb_Temp.Items.Add("DI425");
            cmb_Temp.Items.Add("DI431");
            cmb_Temp.Items.Add("DI432");
            cmb_Temp.Items.Add("DI445");
            cmb_Temp.Items.Add("DI446");
            cmb_Temp.Items.Add("DI452");
            cmb_Temp.Items.Add("DI454");
            cmb_Temp.Items.Add("DI455");
            cmb_Temp.Items.Add("DI462");
            cmb_Temp.Items.Add("DI464");
            cmb_Temp.Items.Add("DI465");
            cmb_Temp.Items.Add("DI466");
            cmb_Temp.Items.Add("DI503");
            cmb_Temp.Items.Add("DI506");
            cmb_Temp.Items.Add("DI516");
            cmb_Temp.Items.Add("DI523");
            cmb_Temp.Items.Add("DI526");
            cmb_Temp.Items.Add("DI532");
            cmb_Temp.Items.Add("DI534");
            cmb_Temp.Items.Add("DI546");
            cmb_Temp.Items.Add("DI565");
            cmb_Temp.Items.Add("DI606");
            cmb_Temp.Items.Add("DI612");
            cmb_Temp.Items.Add("DI624");
            cmb_Temp.Items.Add("DI627");
            cmb_Temp.Items.Add("DI631");
            cmb_Temp.Items.Add("DI632");
            cmb_Temp.Items.Add("DI645");
            cmb_Temp.Items.Add("DI654");
            cmb_Temp.Items.Add("DI662");
            cmb_Temp.Items.Add("DI664");
            cmb_Temp.Items.Add("DI703");
            cmb_Temp.Items.Add("DI712");
            cmb_Temp.Items.Add("DI723");
            cmb_Temp.Items.Add("DI731");
            cmb_Temp.Items.Add("DI732");
            cmb_Temp.Items.Add("DI734");
            cmb_Temp.Items.Add("DI743");
            cmb_Temp.Items.Add("DI754");
        }
        #region 保存单元格的内容
        /// <summary>
        /// The index (0–5) picks which combo and which pair of row/column fields serve the grid: 0
        /// cmb_Main, 1 cmb_ConfigurationLeft, 2 cmb_ConfigurationRight, 3 cmb_VFOMode, 4 cmb_VFOCh
        /// and 5 cmb_VFOSetting. For the current cell the method records row and column in that
        /// pair's fields. If the cell is editable, it loads the combo, copies the cell text into it
        /// and lays the combo over the cell; otherwise it hides the combo. Errors are shown through
        /// ShowInfo, not rethrown.
        /// </summary>
        private void EditCell(DataGridView dgv_Temp, int index)
        {
            if (dgv_Temp == null) return;
            // Index values outside 0–5 have no case below, so they are rejected here before any
            // field changes.
            if (index < 0 || index > 5) return;
            // No current cell means the grid has been left, for example just before a page change
            // or a save, as the region heading notes.
            if (dgv_Temp.CurrentCell == null)
            {
                #region 最后离开了当前的单元格列表，在页面跳转或者保存之前触发
                //最后应该有一个离开当前单元格列表的操作
                if (index == 0 && mainRow >= 0)
                {
                    // An untouched cell has a null Value; it is passed on as an empty string,
                    // which CheckValue treats as clearing the cell.
                    string temp = "";
                    if (dgv_Temp[mainColumn, mainRow].Value != null)
                    {
                        temp = dgv_Temp[mainColumn, mainRow].Value.ToString();
                    }
                    // mainRow and mainColumn still hold the cell last covered by cmb_Main, so that
                    // is the cell committed here.
                    CheckValue(mainRow, mainColumn, temp);
                    // Resetting both fields to -1 makes a further call with no current cell skip
                    // the commit, so each visited cell is committed once.
                    mainRow = -1;
                    
                     mainColumn = -1;
                }
                #endregion
                return;
            }
            try
            {
                switch (index)
                {
                    #region 当前和离开的单元格列表是不同的单元格，当前如果是可编辑则放入编辑窗口，不是可编辑的则隐藏编辑窗口。
                    // Main channel grid: the combo is offered only for columns 2 to 7 of a row
                    // that already has text in column 0.
                    case 0:
                        // Moving to a different row hides the combo first, so a combo shown for
                        // the previous row does not stay over the new one.
                        if (mainRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }
                        // The position is stored before the editability check, so the final commit
                        // knows the last visited cell even when no combo was shown for it.
                        mainRow = dgv_Temp.CurrentCell.RowIndex;
                        mainColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Every other column, including 0 and 1, takes the else branch and hides
                        // cmb_Main.
                        if (mainColumn >= 2 && mainColumn <= 7)
                        {
                            // This check reads column 0 of dgvMain itself. A row whose column 0 is
                            // empty returns before the combo is loaded or moved.
                            if (dgvMain[0, mainRow].Value == null || dgvMain[0, mainRow].Value.ToString() == "") return;
                            // Passing false asks for the whole cell rectangle, not only its
                            // visible part. The rectangle is relative to the grid, so these
                            // coordinates line up with the cell only when the combo shares the
                            // grid's origin.
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            // LoadComboBox receives the same index, so the option list it loads
                            // belongs to the pair chosen by this case.
                            LoadComboBox(cmb_Main, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            // The text is set after LoadComboBox, so refilling the items cannot
                            // overwrite what the cell showed.
                            cmb_Main.Text = temp;
                            cmb_Main.Left = cellRect.Left;
                            cmb_Main.Top = cellRect.Top;
                            cmb_Main.Width = cellRect.Width;
                            cmb_Main.Height = cellRect.Height;
                            // The grid takes focus first and the combo last, so keyboard input
                            // ends up in the combo.
                            dgv_Temp.Focus();
                            cmb_Main.Visible = true;
                            cmb_Main.Focus();
                        }
                        else
                        {
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    // Left configuration grid: cmb_ConfigurationLeft covers column 0 in any row,
                    // and any other column hides it.
                    case 1:
                        if (configurationLeftRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationLeftRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationLeftColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (configurationLeftColumn == 0)
                        {
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            LoadComboBox(cmb_ConfigurationLeft, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            cmb_ConfigurationLeft.Text = temp;
                            cmb_ConfigurationLeft.Left = cellRect.Left;
                            cmb_ConfigurationLeft.Top = cellRect.Top;
                            cmb_ConfigurationLeft.Width = cellRect.Width;
                            cmb_ConfigurationLeft.Height = cellRect.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationLeft.Visible = true;
                            cmb_ConfigurationLeft.Focus();
                        }
                        else
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    // Right configuration grid: the same steps as case 1, with an extra row limit
                    // below.
                    case 2:
                        if (configurationRightRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationRightRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationRightColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Only column 0 in rows 0 to 4 gets the combo; for example, row 5, column
                        // 0 hides it.
                        if (configurationRightColumn == 0 && configurationRightRow <= 4)
                        {
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            LoadComboBox(cmb_ConfigurationRight, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            cmb_ConfigurationRight.Text = temp;
                            cmb_ConfigurationRight.Left = cellRect.Left;
                            cmb_ConfigurationRight.Top = cellRect.Top;
                            cmb_ConfigurationRight.Width = cellRect.Width;
                            cmb_ConfigurationRight.Height = cellRect.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationRight.Visible = true;
                            cmb_ConfigurationRight.Focus();
                        }
                        else
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    // cmb_VFOMode serves both columns 0 and 1 in every row of its grid.
                    case 3:
                        if (VFOModeRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOModeRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOModeColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (VFOModeColumn == 0 || VFOModeColumn == 1)
                        {
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            LoadComboBox(cmb_VFOMode, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            cmb_VFOMode.Text = temp;
                            cmb_VFOMode.Left = cellRect.Left;
                            cmb_VFOMode.Top = cellRect.Top;
                            cmb_VFOMode.Width = cellRect.Width;
                            cmb_VFOMode.Height = cellRect.Height;
                            dgv_Temp.Focus();
                            cmb_VFOMode.Visible = true;
                            cmb_VFOMode.Focus();
                        }
                        else
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    // The same rule as case 3, applied to cmb_VFOCh and its own row and column
                    // fields.
                    case 4:
                        if (VFOChRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOChRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOChColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        if (VFOChColumn == 0 || VFOChColumn == 1)
                        {
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            LoadComboBox(cmb_VFOCh, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            cmb_VFOCh.Text = temp;
                            cmb_VFOCh.Left = cellRect.Left;
                            cmb_VFOCh.Top = cellRect.Top;
                            cmb_VFOCh.Width = cellRect.Width;
                            cmb_VFOCh.Height = cellRect.Height;
                            dgv_Temp.Focus();
                            cmb_VFOCh.Visible = true;
                            cmb_VFOCh.Focus();
                        }
                        else
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    // cmb_VFOSetting adds a row limit to the two-column rule of cases 3 and 4.
                    case 5:
                        if (VFOSettingRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOSettingRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOSettingColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Rows 0 and 1 never get the combo; from row 2 on, columns 0 and 1 do.
                        if (VFOSettingRow > 1 && (VFOSettingColumn == 0 || VFOSettingColumn == 1))
                        {
                            Rectangle cellRect = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);
                            LoadComboBox(cmb_VFOSetting, index);
                            string temp = "";
                            if (dgv_Temp.CurrentCell.Value != null) temp = dgv_Temp.CurrentCell.Value.ToString();
                            cmb_VFOSetting.Text = temp;
                            cmb_VFOSetting.Left = cellRect.Left;
                            cmb_VFOSetting.Top = cellRect.Top;
                            cmb_VFOSetting.Width = cellRect.Width;
                            cmb_VFOSetting.Height = cellRect.Height;
                            dgv_Temp.Focus();
                            cmb_VFOSetting.Visible = true;
                            cmb_VFOSetting.Focus();
                        }
                        else
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // An exception from grid access or from LoadComboBox becomes a message. The row
                // and column fields may already hold the new cell at that point.
                ShowInfo(ex.Message);
            }
        }
        #endregion

        #region 修改对应多通道列表的值
        /// <summary>
        /// Commits one cell of the main channel grid. The row picks a 16-byte channel record in
        /// ShareData.DataList. Column 0 writes the frequency into bytes 0–3, and column 1 writes it
        /// into bytes 4–7. The text is clamped to RadioFreqLow..RadioFreqHigh, rewritten with five
        /// decimals into dgvMain.CurrentCell, then stored big-endian in units of 1/100000. Empty
        /// text clears the cell instead. A new channel in column 0 also gets default display
        /// columns and default record bytes.
        /// </summary>
        private void CheckValue(int row, int col, string content)
        {
            // The formatted value is written back into dgvMain.CurrentCell below, so without a
            // current cell the method changes nothing.
            if (dgvMain.CurrentCell == null) return;
            // Example: if the start bytes were 0x10 and 0x00 and row + GetGroup() were 3, position
            // = 16 * 256 + 0 + 3 * 16 = 4144, and the record spans bytes 4144–4159.
            int position = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + (row + GetGroup()) * 16;

            if (string.IsNullOrEmpty(content))
            {
                // Clearing column 0 removes the channel: columns 1 and 8 become read-only, and
                // ClearRow resets the row.
                if (col == 0)
                {
                    dgvMain[1, row].ReadOnly = true;
                    dgvMain[8, row].ReadOnly = true;
                    ClearRow(row);
                }
                // Clearing column 1 blanks column 3, fills bytes 4–7 with 0xFF and zeroes bytes
                // 10–11. Bytes 0–3 keep their value.
                if (col == 1)
                {
                    dgvMain[3, row].Value = "";
                    for (int i = 4; i < 8; i++) ShareData.DataList[position + i] = 255;
                    ShareData.DataList[position + 10] = 0x00;
                    ShareData.DataList[position + 11] = 0x00;
                }
                // Empty text never reaches the parsing and clamping below.
                return;
            }
            // A lone "." would not parse as a number, so it is replaced by the lowest allowed
            // frequency written with five decimals.
            if (content == ".") content = string.Format("{0:F5}", ShareData.RadioFreqLow);
            double freq = 0;
            UInt32 freqValue;
            byte[] freqBytes = null;
            try
            {
                // Text that does not parse becomes 0, which the clamp below then raises to
                // RadioFreqLow whenever that limit is above zero.
                freq = double.Parse(content);
            }
            catch
            {
                freq = 0;
            }

            // Out-of-range values are pulled to the nearer limit rather than rejected; for
            // example, any value above RadioFreqHigh becomes exactly RadioFreqHigh.
            if ((freq > ShareData.RadioFreqHigh) || (freq < ShareData.RadioFreqLow))
            {
                if (freq > ShareData.RadioFreqHigh) freq = ShareData.RadioFreqHigh;
                else freq = ShareData.RadioFreqLow;
            }

            // Formatting to five decimals and parsing back makes the stored number match the text
            // shown; for example, 145.5 becomes "145.50000".
            content = string.Format("{0:F5}", freq);
            // The text goes to the grid's current cell, not to the cell addressed by row and col.
            dgvMain.CurrentCell.Value = content;
            freq = double.Parse(content);
            if (col == 0)
            {
                // An empty column 2 marks a channel that is new. Its display columns 2–7 get
                // default text in the current language, and record bytes 8–13 get fixed starting
                // values.
                if (dgvMain[2, row].Value == null || dgvMain[2, row].Value.ToString() == "")
                {
                    if (ShareData.English)
                    {
                        dgvMain[2, row].Value = "None";
                        dgvMain[3, row].Value = "None";
                        dgvMain[4, row].Value = "High";
                        dgvMain[5, row].Value = "Wide";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "ON";
                    }
                    else
                    {
                        dgvMain[2, row].Value = "关";
                        dgvMain[3, row].Value = "关";
                        dgvMain[4, row].Value = "高";
                        dgvMain[5, row].Value = "宽带";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "开";
                    }
                    // Column 8 starts empty but becomes editable now that the channel exists;
                    // clearing column 0 makes it read-only again.
                    dgvMain[8, row].Value = "";
                    dgvMain[8, row].ReadOnly = false;
                    // Bytes 8–11 are zeroed, and bytes 12–13 get fixed values that complete the
                    // default record for a new channel.
                    ShareData.DataList[position + 8] = 0x00;
                    ShareData.DataList[position + 9] = 0x00;
                    ShareData.DataList[position + 10] = 0x00;
                    ShareData.DataList[position + 11] = 0x00;
                    ShareData.DataList[position + 12] = 0x02;
                    ShareData.DataList[position + 13] = 0x21;
                    // This byte sits outside the 16-byte record, one per row at 25217 + GetGroup()
                    // + row, and is set only when a new channel is created.
                    ShareData.DataList[25217 + GetGroup() + row] = 0x9E;
                }
                // Math.Round keeps binary rounding from losing one unit. Example: 145.5 gives
                // 14550000 = 0x00DE03F0; on a little-endian host GetBytes returns F0 03 DE 00, and
                // writing indexes 3 down to 0 stores 00 DE 03 F0, big-endian.
                freqValue = (uint)Math.Round(freq * 100000);
                freqBytes = BitConverter.GetBytes(freqValue);
                ShareData.DataList[position] = freqBytes[3];
                ShareData.DataList[position + 1] = freqBytes[2];
                ShareData.DataList[position + 2] = freqBytes[1];
                ShareData.DataList[position + 3] = freqBytes[0];
                // If column 1 is still empty, it receives the same text, and bytes 4–7 receive the
                // same value, so a new channel fills both slots at once; a column 1 that already
                // holds text is left alone.
                if (dgvMain[1, row].Value == null || dgvMain[1, row].Value.ToString() == "")
                {
                    dgvMain[1, row].ReadOnly = false;
                    dgvMain[1, row].Value = content;
                    freqValue = (uint)Math.Round(freq * 100000);
                    freqBytes = BitConverter.GetBytes(freqValue);
                    ShareData.DataList[position + 4] = freqBytes[3];
                    ShareData.DataList[position + 5] = freqBytes[2];
                    ShareData.DataList[position + 6] = freqBytes[1];
                    ShareData.DataList[position + 7] = freqBytes[0];
                }
            }
            // A column 1 entry rewrites only bytes 4–7; bytes 0–3 and the column 0 text are
            // untouched.
            if (col == 1)
            {
                // A blank column 3 is set to the off text in the current language whenever column
                // 1 receives a value.
                if (dgvMain[3, row].Value.ToString() == "")
                {
                    if (ShareData.English) dgvMain[3, row].Value = "None";
                    else dgvMain[3, row].Value = "关";
                }
                // This is the same big-endian encoding as for column 0, written into the second
                // four-byte slot.
                freqValue = (uint)Math.Round(freq * 100000);
                freqBytes = BitConverter.GetBytes(freqValue);
                ShareData.DataList[position + 4] = freqBytes[3];
                ShareData.DataList[position + 5] = freqBytes[2];
                ShareData.DataList[position + 6] = freqBytes[1];
                ShareData.DataList[position + 7] = freqBytes[0];
            }
        }
        #endregion

        #region 修改频道名称
        /// <summary>
        /// Writes name text into ShareData.DataList, in one of three areas chosen by nType. Type 0
        /// is an 8-byte channel name per row padded with 0x00, type 1 is a 6-byte entry at 256 +
        /// row * 6 padded with 0xFF, and type 2 is a 16-byte text at 897, ended by 0x00 and padded
        /// with 0xFF. For these three types the area is reset before anything else, so empty or
        /// too-long text leaves it blank.
        /// </summary>
        private void SaveName(int row, int col, string content, int nType)
        {
            int position = 0;
            int i = 0;
            if (nType == 0)
            {
                // Channel names are laid out 8 bytes apart; for example, row 2 with GetGroup() = 0
                // starts 16 bytes past the name area start.
                position = ShareData.cnChannelNameStartH * 256 + ShareData.cnChannelNameStartL + (row + GetGroup()) * 8;
                for (i = 0; i < 8; i++) ShareData.DataList[position + i] = 0x00;
            }

            if (nType == 1)
            {
                // Row 0 starts at byte 256, row 1 at 262 and row 2 at 268, with no gap between
                // entries.
                position = 256 + row * 6;
                for (i = 0; i < 6; i++) ShareData.DataList[position + i] = 255;
            }

            if (nType == 2)
            {
                position = 897;
                for (i = 0; i < 16; i++) ShareData.DataList[position + i] = 0xff;
            }

            // The fill above has already run, so empty text leaves the area blank; that is how a
            // name is deleted.
            if (string.IsNullOrEmpty(content)) return;
            byte[] arr = null;
            if (nType == 0)
            {

                // The limit counts bytes from Encoding.Default, not characters, so text that needs
                // more than one byte per character fits fewer characters.
                arr = System.Text.Encoding.Default.GetBytes(content);

                // Too-long text is erased from the grid cell, and the area stays filled with 0x00,
                // so the name is dropped rather than cut short.
                if (arr.Length > 8)
                {

                    dgvMain[col, row].Value = "";

                    return;

                }
            }

            if (nType == 1)
            {

                arr = System.Text.Encoding.Default.GetBytes(content);

                // Over 6 bytes clears the dgvCall cell, and the entry stays 0xFF.
                if (arr.Length > 6)
                {

                    dgvCall[col, row].Value = "";

                    return;

                }
            }

            if (nType == 2)
            {
                byte[] textBytes = System.Text.Encoding.Default.GetBytes(content);

                // Over 16 bytes clears txtDisplayEdit, and the 16-byte area stays 0xFF.
                if (textBytes.Length > 16)
                {
                    txtDisplayEdit.Text = "";
                    return;
                }
                // A terminator is added only when it fits. "ABC" gives 41 42 43 00, and the
                // remaining 12 bytes keep 0xFF; text of exactly 16 bytes is copied with no
                // terminator.
                arr = new byte[Math.Min(textBytes.Length + 1, 16)];
                Array.Copy(textBytes, arr, textBytes.Length);
                if (textBytes.Length < 16) arr[textBytes.Length] = 0x00;
            }
            // Only arr.Length bytes are copied, so a shorter name keeps the padding written at the
            // start of the method.
            Array.Copy(arr, 0x00, ShareData.DataList, position, arr.Length);
        }
        #endregion

        #region 修改密码
        private void SavePassword(int row, int col, string content)
        {
        }
        #endregion
    }
}
