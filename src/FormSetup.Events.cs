/*
 * Turns grid edits, combo selections, radio buttons and text boxes into writes to the shared byte
 * buffer ShareData.DataList, which the form reads back to show its controls. Grid handlers first
 * record which cell is current, and the column or row they recorded then decides which key filter,
 * length limit and save routine apply when an edit ends. Some settings are packed as nibbles or as
 * two-byte channel numbers at fixed offsets, so each handler masks off the half or byte it owns
 * and keeps the rest. The scan-range combo boxes are filled and loaded on demand by a one-shot
 * timer armed when the fifth tab is selected. The window refuses to close until ShareData.ExitApp
 * is set.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
	public partial class FormSetup : Form
	{
		/// <summary>
		/// Only rows 0 and 1 of this grid are validated, matching the rows that get the numeric key
		/// filter in dgvVFOSetting_EditingControlShowing. A null current cell or value is passed on
		/// as an empty string rather than skipped.
		/// </summary>
		private void dgvVFOSetting_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (this.VFOSettingRow == 0 || this.VFOSettingRow == 1)
			{
				string content = string.Empty;
				if (((DataGridView) sender).CurrentCell != null && ((DataGridView) sender).CurrentCell.Value != null)
				{
					content = ((DataGridView) sender).CurrentCell.Value.ToString();
				}
				this.JudgeValue(e.RowIndex, e.ColumnIndex, content);
			}
		}

		private void dgvVFOMode_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		}

		private void dgvVFOCh_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		}

		private void dgvVFOSetting_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// DataGridView reuses one text box editing control for every text cell, so the handler
			// is always removed first: this keeps it from being attached twice and strips the
			// filter when the user moves to a row that should accept any text.
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl) e.Control;
				dataGridViewTextBoxEditingControl.KeyPress -= this.dataGridViewTextBox_KeyPress;
				if (this.VFOSettingRow == 0 || this.VFOSettingRow == 1)
				{
					dataGridViewTextBoxEditingControl.KeyPress += this.dataGridViewTextBox_KeyPress;
				}
			}
		}

		/// <summary>
		/// The overlay combo boxes sit at a fixed position over a cell, so each scroll hides them
		/// rather than leaving them over a row that has moved.
		/// </summary>
		private void dgvVFOMode_Scroll(object sender, ScrollEventArgs e)
		{
			this.cmb_VFOMode.Visible = false;
		}

		private void dgvVFOCh_Scroll(object sender, ScrollEventArgs e)
		{
			this.cmb_VFOCh.Visible = false;
		}

		private void dgvVFOSetting_Scroll(object sender, ScrollEventArgs e)
		{
			this.cmb_VFOSetting.Visible = false;
		}

		/// <summary>
		/// Each grid calls EditCell with its own index (3, 4, 5, and 0 for dgvMain), so the shared
		/// routine can tell the grids apart.
		/// </summary>
		private void dgvVFOMode_CurrentCellChanged(object sender, EventArgs e)
		{
			this.EditCell(this.dgvVFOMode, 3);
		}

		private void dgvVFOCh_CurrentCellChanged(object sender, EventArgs e)
		{
			this.EditCell(this.dgvVFOCh, 4);
		}

		private void dgvVFOSetting_CurrentCellChanged(object sender, EventArgs e)
		{
			this.EditCell(this.dgvVFOSetting, 5);
		}

		/// <summary>
		/// Clicking the cell that is already current raises no CurrentCellChanged, so the click
		/// also runs EditCell.
		/// </summary>
		private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			this.EditCell(this.dgvMain, 0);
		}

		/// <summary>
		/// The value is read from CurrentCell, not from the cell at e.RowIndex and e.ColumnIndex,
		/// and mainColumn decides the route: columns 0 and 1 go to CheckValue, column 8 goes to
		/// SaveName with kind 0.
		/// </summary>
		private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (this.mainColumn == 0 || this.mainColumn == 1)
			{
				string content = string.Empty;
				if (((DataGridView) sender).CurrentCell != null && ((DataGridView) sender).CurrentCell.Value != null)
				{
					content = ((DataGridView) sender).CurrentCell.Value.ToString();
				}
				this.CheckValue(e.RowIndex, e.ColumnIndex, content);
			}
			if (this.mainColumn == 8)
			{
				string content = string.Empty;
				if (((DataGridView) sender).CurrentCell != null && ((DataGridView) sender).CurrentCell.Value != null)
				{
					content = ((DataGridView) sender).CurrentCell.Value.ToString();
				}
				this.SaveName(e.RowIndex, e.ColumnIndex, content, 0);
			}
		}

		private void dgvMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl) e.Control;
				dataGridViewTextBoxEditingControl.KeyPress -= this.dataGridViewTextBox_KeyPress;
				// Columns 0 and 1 accept only digits, backspace and '.', and column 8 is capped at
				// 8 characters, mirroring the routing in dgvMain_CellEndEdit.
				if (this.mainColumn == 0 || this.mainColumn == 1)
				{
					dataGridViewTextBoxEditingControl.KeyPress += this.dataGridViewTextBox_KeyPress;
				}
				if (this.mainColumn == 8)
				{
					dataGridViewTextBoxEditingControl.MaxLength = 8;
				}
			}
		}

		/// <summary>
		/// Filters typed keys for numeric cells: digits, backspace and the decimal point pass
		/// through, and every other key is marked handled so the text box drops it.
		/// </summary>
		private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Mono commits the editing control's text when an edit ends even if nothing was typed, so
		/// a value the code writes into the cell being edited (a picked tone, Paste, Clear) is put
		/// into the editing control as well; .NET keeps such a value either way.
		/// </summary>
		private void dgvMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.dgvMain.RefreshEdit();
		}

		private void dgvMain_Scroll(object sender, ScrollEventArgs e)
		{
			this.cmb_Main.Visible = false;
		}

		private void dgvMain_CurrentCellChanged(object sender, EventArgs e)
		{
			// EditCell runs first, then mainRow picks the edit mode: row 15 enters edit only when
			// a key is typed, and every other row enters edit as soon as its cell becomes current.
			this.EditCell(this.dgvMain, 0);
			if (this.mainRow == 15)
			{
				this.dgvMain.EditMode = DataGridViewEditMode.EditOnKeystroke;
				return;
			}
			this.dgvMain.EditMode = DataGridViewEditMode.EditOnEnter;
		}

		/// <summary>
		/// Byte 961 holds two settings, and this combo owns the high nibble. The low nibble is kept
		/// and the index is shifted up by four bits. For example, byte 0x25 with index 3 becomes
		/// 0x05 | 0x30 = 0x35.
		/// </summary>
		private void cmbPF1DEFI_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte b = 0;
			int keyFunction = 0;
			b = ShareData.DataList[961];
			b &= 15;
			keyFunction = this.cmbPF1DEFI.SelectedIndex * 16;
			ShareData.DataList[961] = (byte) (b | keyFunction);
		}

		private void cmbPF3DEFI_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The serial number is saved when focus leaves the box, with surrounding spaces trimmed,
		/// so typing alone writes nothing.
		/// </summary>
		private void txtDeviceSn_Leave(object sender, EventArgs e)
		{
			this.SaveSn(this.txtDeviceSn.Text.Trim());
		}

		/// <summary>
		/// Unlike the grid filter, the serial number box also rejects '.', so only digits and
		/// backspace get through.
		/// </summary>
		private void txtDeviceSn_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// callColumn is set by dgvCall_CurrentCellChanged, so the save route follows the cell that
		/// was current: column 0 goes to SaveCode and column 1 goes to SaveName with kind 1.
		/// </summary>
		private void dgvCall_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (this.callColumn == 0)
			{
				string content = string.Empty;
				if (((DataGridView) sender).CurrentCell != null && ((DataGridView) sender).CurrentCell.Value != null)
				{
					content = ((DataGridView) sender).CurrentCell.Value.ToString();
				}
				this.SaveCode(e.RowIndex, e.ColumnIndex, content);
			}
			if (this.callColumn == 1)
			{
				string content = string.Empty;
				if (((DataGridView) sender).CurrentCell != null && ((DataGridView) sender).CurrentCell.Value != null)
				{
					content = ((DataGridView) sender).CurrentCell.Value.ToString();
				}
				this.SaveName(e.RowIndex, e.ColumnIndex, content, 1);
			}
		}

		private void dgvCall_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl) e.Control;
				// Both call columns are capped at 6 characters, but only the code column in column
				// 0 gets the digit filter.
				dataGridViewTextBoxEditingControl.MaxLength = 6;
				dataGridViewTextBoxEditingControl.KeyPress -= this.dataGridViewTextBox_KeyPress;
				if (this.callColumn == 0)
				{
					dataGridViewTextBoxEditingControl.KeyPress += this.dataGridViewTextBox_KeyPress;
				}
			}
		}

		/// <summary>
		/// Records the current call-grid cell. CellEndEdit and EditingControlShowing rely on these
		/// fields and not on their own event arguments.
		/// </summary>
		private void dgvCall_CurrentCellChanged(object sender, EventArgs e)
		{
			if (this.dgvCall.CurrentCell == null)
			{
				return;
			}
			this.callRow = this.dgvCall.CurrentCell.RowIndex;
			this.callColumn = this.dgvCall.CurrentCell.ColumnIndex;
		}

		/// <summary>
		/// A close request is cancelled unless ShareData.ExitApp is already set, so the user cannot
		/// close this window by itself.
		/// </summary>
		private void FormSetup_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!ShareData.ExitApp)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// CheckedChanged fires for the button being cleared as well as the one being set, so each
		/// handler saves only when its own button becomes checked. The first argument is 0 for ALL
		/// and N for group N, and the second is 1 for side A and 2 for side B.
		/// </summary>
		private void rdbScanAALL_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanAALL.Checked)
			{
				this.SaveScan(0, 1);
			}
		}

		private void rdbScanBALL_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanBALL.Checked)
			{
				this.SaveScan(0, 2);
			}
		}

		private void rdbScanA1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA1.Checked)
			{
				this.SaveScan(1, 1);
			}
		}

		private void rdbScanB1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB1.Checked)
			{
				this.SaveScan(1, 2);
			}
		}

		private void rdbScanA2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA2.Checked)
			{
				this.SaveScan(2, 1);
			}
		}

		private void rdbScanB2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB2.Checked)
			{
				this.SaveScan(2, 2);
			}
		}

		private void rdbScanA3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA3.Checked)
			{
				this.SaveScan(3, 1);
			}
		}

		private void rdbScanB3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB3.Checked)
			{
				this.SaveScan(3, 2);
			}
		}

		private void rdbScanA4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA4.Checked)
			{
				this.SaveScan(4, 1);
			}
		}

		private void rdbScanB4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB4.Checked)
			{
				this.SaveScan(4, 2);
			}
		}

		private void rdbScanA5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA5.Checked)
			{
				this.SaveScan(5, 1);
			}
		}

		private void rdbScanB5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB5.Checked)
			{
				this.SaveScan(5, 2);
			}
		}

		private void rdbScanA6_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA6.Checked)
			{
				this.SaveScan(6, 1);
			}
		}

		private void rdbScanB6_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB6.Checked)
			{
				this.SaveScan(6, 2);
			}
		}

		private void rdbScanA7_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA7.Checked)
			{
				this.SaveScan(7, 1);
			}
		}

		private void rdbScanB7_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB7.Checked)
			{
				this.SaveScan(7, 2);
			}
		}

		private void rdbScanA8_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA8.Checked)
			{
				this.SaveScan(8, 1);
			}
		}

		private void rdbScanB8_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB8.Checked)
			{
				this.SaveScan(8, 2);
			}
		}

		private void rdbScanA9_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA9.Checked)
			{
				this.SaveScan(9, 1);
			}
		}

		private void rdbScanB9_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB9.Checked)
			{
				this.SaveScan(9, 2);
			}
		}

		private void rdbScanA10_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanA10.Checked)
			{
				this.SaveScan(10, 1);
			}
		}

		private void rdbScanB10_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdbScanB10.Checked)
			{
				this.SaveScan(10, 2);
			}
		}

		/// <summary>
		/// SaveScanChannel numbers groups from 0, one less than SaveScan does, and takes 1 for a
		/// range start and 2 for a range end. The channel is the zero-based index plus one, so
		/// "CH-001" at index 0 is sent as 1, and a cleared selection at index -1 is sent as 0.
		/// </summary>
		private void cmbCHFrom1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom1.SelectedIndex + 1).ToString()), 0, 1);
		}

		private void cmbCHTo1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo1.SelectedIndex + 1).ToString()), 0, 2);
		}

		private void cmbCHFrom2_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom2.SelectedIndex + 1).ToString()), 1, 1);
		}

		private void cmbCHTo2_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo2.SelectedIndex + 1).ToString()), 1, 2);
		}

		private void cmbCHFrom3_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom3.SelectedIndex + 1).ToString()), 2, 1);
		}

		private void cmbCHTo3_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo3.SelectedIndex + 1).ToString()), 2, 2);
		}

		private void cmbCHFrom4_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom4.SelectedIndex + 1).ToString()), 3, 1);
		}

		private void cmbCHTo4_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo4.SelectedIndex + 1).ToString()), 3, 2);
		}

		private void cmbCHFrom5_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom5.SelectedIndex + 1).ToString()), 4, 1);
		}

		private void cmbCHTo5_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo5.SelectedIndex + 1).ToString()), 4, 2);
		}

		private void cmbCHFrom6_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom6.SelectedIndex + 1).ToString()), 5, 1);
		}

		private void cmbCHTo6_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo6.SelectedIndex + 1).ToString()), 5, 2);
		}

		private void cmbCHFrom7_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom7.SelectedIndex + 1).ToString()), 6, 1);
		}

		private void cmbCHTo7_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo7.SelectedIndex + 1).ToString()), 6, 2);
		}

		private void cmbCHFrom8_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom8.SelectedIndex + 1).ToString()), 7, 1);
		}

		private void cmbCHTo8_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo8.SelectedIndex + 1).ToString()), 7, 2);
		}

		private void cmbCHFrom9_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom9.SelectedIndex + 1).ToString()), 8, 1);
		}

		private void cmbCHTo9_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo9.SelectedIndex + 1).ToString()), 8, 2);
		}

		private void cmbCHFrom10_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHFrom10.SelectedIndex + 1).ToString()), 9, 1);
		}

		private void cmbCHTo10_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SaveScanChannel(ushort.Parse((this.cmbCHTo10.SelectedIndex + 1).ToString()), 9, 2);
		}

		private void cmbCurrentGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbCurrentGroup.SelectedIndex < 0)
			{
				return;
			}
			// The zero-based group index is stored directly in byte 1002.
			ShareData.DataList[1002] = byte.Parse(this.cmbCurrentGroup.SelectedIndex.ToString());
		}

		/// <summary>
		/// The display text is saved when focus leaves the box, trimmed, through SaveName with kind
		/// 2. The row and column arguments are fixed at 0.
		/// </summary>
		private void txtDisplayEdit_Leave(object sender, EventArgs e)
		{
			this.SaveName(0, 0, this.txtDisplayEdit.Text.Trim(), 2);
		}

		private void timerInit_Tick(object sender, EventArgs e)
		{
			// The timer is disabled at once, so each arming by tabControl_SelectedIndexChanged
			// loads the controls exactly once.
			this.timerInit.Enabled = false;
			string text = string.Empty;
			int num = 0;
			// The 999 entries, CH-001 to CH-999, are added to all twenty combo boxes only once.
			// Only the first pair is checked, on the assumption that all twenty are filled
			// together.
			if (this.cmbCHFrom1.Items.Count <= 0 && this.cmbCHTo1.Items.Count <= 0)
			{
				for (num = 1; num <= 999; num++)
				{
					text = string.Format("CH-{0:D3}", num);
					this.cmbCHFrom1.Items.Add(text);
					this.cmbCHTo1.Items.Add(text);
					this.cmbCHFrom2.Items.Add(text);
					this.cmbCHTo2.Items.Add(text);
					this.cmbCHFrom3.Items.Add(text);
					this.cmbCHTo3.Items.Add(text);
					this.cmbCHFrom4.Items.Add(text);
					this.cmbCHTo4.Items.Add(text);
					this.cmbCHFrom5.Items.Add(text);
					this.cmbCHTo5.Items.Add(text);
					this.cmbCHFrom6.Items.Add(text);
					this.cmbCHTo6.Items.Add(text);
					this.cmbCHFrom7.Items.Add(text);
					this.cmbCHTo7.Items.Add(text);
					this.cmbCHFrom8.Items.Add(text);
					this.cmbCHTo8.Items.Add(text);
					this.cmbCHFrom9.Items.Add(text);
					this.cmbCHTo9.Items.Add(text);
					this.cmbCHFrom10.Items.Add(text);
					this.cmbCHTo10.Items.Add(text);
				}
			}
			// The first 40 bytes of the buffer hold ten scan ranges of four bytes each: two bytes
			// for the start channel, then two for the end. Loop counter i picks the combo pair and
			// num steps by 4, so group 3 (i = 2) reads bytes 8 and 9 for its start and bytes 10
			// and 11 for its end.
			int i = 0;
			num = 0;
			while (num < 40)
			{
				switch (i)
				{
				case 0:
					this.cmbCHFrom1.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo1.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 1:
					this.cmbCHFrom2.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo2.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 2:
					this.cmbCHFrom3.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo3.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 3:
					this.cmbCHFrom4.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo4.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 4:
					this.cmbCHFrom5.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo5.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 5:
					this.cmbCHFrom6.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo6.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 6:
					this.cmbCHFrom7.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo7.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 7:
					this.cmbCHFrom8.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo8.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 8:
					this.cmbCHFrom9.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo9.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				case 9:
					this.cmbCHFrom10.Text = this.GetChannel(ShareData.DataList[num], ShareData.DataList[num + 1]);
					this.cmbCHTo10.Text = this.GetChannel(ShareData.DataList[num + 2], ShareData.DataList[num + 3]);
					break;
				}
				i++;
				num += 4;
			}
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting tab index 4 arms the one-shot timer. The combo boxes are then filled and
			// loaded on a later tick, after the tab switch has finished.
			if (this.tabControl.SelectedIndex == 4)
			{
				this.timerInit.Enabled = true;
			}
		}

		/// <summary>
		/// This combo owns the low nibble of byte 961, which it shares with cmbPF1DEFI. Masking
		/// with 240 keeps the high nibble, so byte 0x35 with index 7 becomes 0x30 | 7 = 0x37.
		/// </summary>
		private void cmbPF1Slight_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte b = 0;
			int keyFunction = 0;
			b = ShareData.DataList[961];
			b &= 240;
			keyFunction = this.cmbPF1Slight.SelectedIndex;
			ShareData.DataList[961] = (byte) (b | keyFunction);
		}

		/// <summary>
		/// Byte 962 uses the same nibble split as byte 961: this combo owns the high nibble and
		/// cmbPF2Slight owns the low one.
		/// </summary>
		private void cmbPF2Long_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte b = 0;
			int keyFunction = 0;
			b = ShareData.DataList[962];
			b &= 15;
			keyFunction = this.cmbPF2Long.SelectedIndex * 16;
			ShareData.DataList[962] = (byte) (b | keyFunction);
		}

		private void cmbPF2Slight_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte b = 0;
			int keyFunction = 0;
			b = ShareData.DataList[962];
			b &= 240;
			keyFunction = this.cmbPF2Slight.SelectedIndex;
			ShareData.DataList[962] = (byte) (b | keyFunction);
		}

		/// <summary>
		/// Both current-channel combos run the same calculation, because a change to either one
		/// changes the result. The guard skips it while either combo has no selection, as happens
		/// during loading.
		/// </summary>
		private void cmbMainCurrentGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbMainCurrentGroup.SelectedIndex < 0 || this.cmbMainCurrentChannel.SelectedIndex < 0)
			{
				return;
			}
			// The channel number is group × 16 + channel + 1 and is stored high byte first.
			// BitConverter gives low-byte-first on little-endian Windows, so index [1] goes to
			// byte 969 and index [0] to byte 970. For example, group 20 and channel 3 give 324 =
			// 0x0144, so byte 969 = 0x01 and byte 970 = 0x44.
			ushort currentChannel = ushort.Parse((this.cmbMainCurrentGroup.SelectedIndex * 16 + this.cmbMainCurrentChannel.SelectedIndex + 1).ToString());
			ShareData.DataList[969] = BitConverter.GetBytes(currentChannel)[1];
			ShareData.DataList[970] = BitConverter.GetBytes(currentChannel)[0];
		}

		private void cmbMainCurrentChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbMainCurrentGroup.SelectedIndex < 0 || this.cmbMainCurrentChannel.SelectedIndex < 0)
			{
				return;
			}
			ushort currentChannel = ushort.Parse((this.cmbMainCurrentGroup.SelectedIndex * 16 + this.cmbMainCurrentChannel.SelectedIndex + 1).ToString());
			ShareData.DataList[969] = BitConverter.GetBytes(currentChannel)[1];
			ShareData.DataList[970] = BitConverter.GetBytes(currentChannel)[0];
		}

		/// <summary>
		/// The first change after initForm is set is ignored, and the flag is cleared so later
		/// changes go through. Each real group change resets copyRow to -1 and clearRow to false
		/// before LoadChannel refills the grid.
		/// </summary>
		private void cmbMainGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.initForm)
			{
				this.initForm = false;
				return;
			}
			this.copyRow = -1;
			this.clearRow = false;
			this.LoadChannel();
		}

		/// <summary>
		/// Disposes the designer's component container only on an explicit dispose, not during
		/// finalization, and then lets the base Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
