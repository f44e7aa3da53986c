/*
 * Runs the chain head-store screen. The top grid lists head stores from "ChainManager_Get",
 * filtered by the search text. Focusing a row loads the member customers of that head store into
 * the detail grid through "ChainManager_GetDetail". Add and edit open ChainForm, and delete calls
 * "ChainManager_Delete". Register and unregister both send a one-column CUST_CD table to
 * "ChainManager_Save", differing only in REG_YN. Every action reads CH_CD from the focused row of
 * gridView_Main, and each handler sets the cursor back to Arrow on both success and failure.
 */
using ClientLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PublicLib;
using System;
using System.Data;
using System.Windows.Forms;

namespace FENNEDOR
{
    public partial class ChainManager : CommonMDI
	{
		/// <summary>
		/// Only event wiring happens here; grid selection modes are set later in Shown, and the
		/// first search runs there too.
		/// </summary>
		public ChainManager()
		{
			InitializeComponent();

			this.textEdit_Search.KeyPress += delegate (System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
				// Pressing Enter in the search box runs the same query as the search button.
				if (e.KeyChar == '\r') {
					this.searchProc();
				}
			};

			this.simpleButton_Search.Click += delegate (System.Object sender, System.EventArgs e) {
				this.searchProc();
			};

			this.gridView_Main.CustomColumnDisplayText += delegate (System.Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {

				// R_NO is a display-only row number, the data-source index plus one, so the first
				// source row shows "1". The number follows data-source order, not the on-screen
				// sort order.
				if (UtilClass.isEqual(e.Column.FieldName, "R_NO")) {
					e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
				}
			};

			this.gridView_Det.CustomColumnDisplayText += delegate (System.Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {

				if (UtilClass.isEqual(e.Column.FieldName, "R_NO")) {
					e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
				}
			};

			this.gridView_Main.DoubleClick += delegate (System.Object sender, System.EventArgs e) {
				System.Drawing.Point pt = this.gridControl_Main.PointToClient(System.Windows.Forms.Control.MousePosition);
				// The hit test keeps a double-click on a header or empty area from opening the
				// edit dialog.
				if (this.gridView_Main.CalcHitInfo(pt).InRowCell) {
					this.editProc();
				}
			};

			this.simpleButton_Add.Click += delegate (System.Object sender, System.EventArgs e) {
				// An empty code opens ChainForm for a new record; the list is reloaded only when
				// the dialog returns Yes.
				using (ChainForm frm = new ChainForm("")) {
					if (frm.ShowDialog() == DialogResult.Yes) {
						this.searchProc();
					}
				}
			};

			this.simpleButton_Delete.Click += delegate (System.Object sender, System.EventArgs e) {

				try {
					DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
					if (currentRow == null) {
						return;
					}

					// The prompt warns that the chain stores registered under this head store are
					// deleted as well; any answer but Yes stops here.
					if (MessageBox.Show("등록된 체인점까지 모두 삭제됩니다. 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
						return;
					}

					this.Cursor = Cursors.WaitCursor;

					CommonService.SerializedSqlParam[] arrSqlParams = new CommonService.SerializedSqlParam[]
					{
							ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD,ParameterDirection.Input),
							ClientClass.CreateSqlParameter("CH_CD", SqlDbType.NVarChar, currentRow["CH_CD"],ParameterDirection.Input),
							ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE ,ParameterDirection.Input),
					};
					CommonService.ResultData rsData = ClientClass.SetData("ChainManager_Delete", arrSqlParams);
					// A failure reported inside ResultData is rethrown, so the catch block
					// restores the cursor and shows the message.
					if (rsData.isError) { throw new Exception(rsData.ResultValue); }

					this.Cursor = Cursors.Arrow;
					this.searchProc();
				}
				catch (Exception ex) {
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(ex.Message);
				}
			};

			this.simpleButton_Edit.Click += delegate (System.Object sender, System.EventArgs e) {
				this.editProc();
			};

			this.simpleButton_Reg.Click += delegate (System.Object sender, System.EventArgs e) {
				try {
					DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
					if (currentRow == null) {
						return;
					}

					// The picked customers are read from the dialog's grid before the using block
					// disposes it, so this read must stay inside the block.
					using (CustSearchForm frm = new CustSearchForm()) {

						if (frm.ShowDialog() != DialogResult.Yes) {
							return;
						}

						int[] selectedRows = frm.gridView_Main.GetSelectedRows();
						if (selectedRows == null || selectedRows.Length < 1) {
							return;
						}

						this.Cursor = Cursors.WaitCursor;

						// Each selected customer becomes one row of a table named ADATA holding
						// only CUST_CD. For example, three checked customers give three rows.
						DataTable temp = new DataTable();
						temp.Columns.Add("CUST_CD", typeof(System.String));
						temp.TableName = "ADATA";

						for (int i = 0; i < selectedRows.Length; i++) {
							DataRow newRow = temp.NewRow();
							newRow["CUST_CD"] = frm.gridView_Main.GetDataRow(selectedRows[i])["CUST_CD"];
							temp.Rows.Add(newRow);
						}

						// This guard restores the cursor, because the wait cursor is already set
						// when it returns.
						if (temp.Rows.Count < 1) {
							this.Cursor = Cursors.Arrow;
							return;
						}

						CommonService.ResultData rsData1 = new CommonService.ResultData();
						rsData1.TableData = temp;
						CommonService.ResultData[] tableData = { rsData1 };

						// REG_YN "Y" registers the customers under this CH_CD; the unregister
						// handler sends the same procedure and parameters with "N".
						CommonService.SerializedSqlParam[] arrSqlParams = new CommonService.SerializedSqlParam[]
						{
							ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD,ParameterDirection.Input),
							ClientClass.CreateSqlParameter("CH_CD", SqlDbType.NVarChar, currentRow["CH_CD"],ParameterDirection.Input),							
							ClientClass.CreateSqlParameter("REG_YN", SqlDbType.NVarChar, "Y",ParameterDirection.Input),
							ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID,ParameterDirection.Input),
							ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE,ParameterDirection.Input),
						};
						CommonService.ResultData rsData = ClientClass.SetTableData("ChainManager_Save", tableData, arrSqlParams);
						if (rsData.isError) { throw new Exception(rsData.ResultValue); }

						this.Cursor = Cursors.Arrow;
						// Only the detail grid is reloaded, because registration changes the
						// member list and not the head-store list.
						this.ShowDetail();
					}
				}
				catch (Exception ex) {
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(ex.Message);
				}
			};

			this.simpleButton_UnReg.Click += delegate (System.Object sender, System.EventArgs e) {
				try {
					DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
					if (currentRow == null) {
						return;
					}

					// These selections come from the checkbox selector column that Shown enables
					// on gridView_Det.
					int[] selectedRows = this.gridView_Det.GetSelectedRows();
					if (selectedRows == null || selectedRows.Length < 1) {
						return;
					}

					this.Cursor = Cursors.WaitCursor;

					DataTable temp = new DataTable();
					temp.Columns.Add("CUST_CD", typeof(System.String));
					temp.TableName = "ADATA";

					// Builds the same ADATA layout as registration, here from the customers
					// checked in the detail grid.
					for (int i = 0; i < selectedRows.Length; i++) {
						DataRow newRow = temp.NewRow();
						newRow["CUST_CD"] = this.gridView_Det.GetDataRow(selectedRows[i])["CUST_CD"];
						temp.Rows.Add(newRow);
					}

					if (temp.Rows.Count < 1) {
						this.Cursor = Cursors.Arrow;
						return;
					}

					CommonService.ResultData rsData1 = new CommonService.ResultData();
					rsData1.TableData = temp;
					CommonService.ResultData[] tableData = { rsData1 };

					CommonService.SerializedSqlParam[] arrSqlParams = new CommonService.SerializedSqlParam[]
					{
							ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD,ParameterDirection.Input),
							ClientClass.CreateSqlParameter("CH_CD", SqlDbType.NVarChar, currentRow["CH_CD"],ParameterDirection.Input),							
							ClientClass.CreateSqlParameter("REG_YN", SqlDbType.NVarChar, "N",ParameterDirection.Input),
							ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID,ParameterDirection.Input),
							ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE,ParameterDirection.Input),
					};
					CommonService.ResultData rsData = ClientClass.SetTableData("ChainManager_Save", tableData, arrSqlParams);
					if (rsData.isError) { throw new Exception(rsData.ResultValue); }

					this.Cursor = Cursors.Arrow;
					this.ShowDetail();
				}
				catch (Exception ex) {
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(ex.Message);
				}
			};

			// Every change of focused head store reloads its member list, which keeps the detail
			// grid matched to the focused row.
			this.gridView_Main.FocusedRowChanged += delegate (System.Object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
				this.ShowDetail();
			};

			this.Shown += delegate (System.Object sender, System.EventArgs e) {
				try {
					// The head-store grid stays single-select so that one CH_CD drives every
					// action. The detail grid uses checkbox multi-select so that several customers
					// can be unregistered at once.
					this.gridView_Main.OptionsSelection.MultiSelect = false;
					this.gridView_Main.OptionsSelection.EnableAppearanceFocusedCell = true;
					this.gridView_Main.OptionsSelection.EnableAppearanceFocusedRow = true;

					this.gridView_Det.OptionsSelection.MultiSelect = true;
					this.gridView_Det.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
					this.gridView_Det.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

					this.searchProc();
				}
				catch (Exception ex) {
					// If setup or the first search throws, the form shows the message and closes.
					MessageBox.Show(ex.Message);
					this.Close();
				}
			};
		}

		/// <summary>
		/// Overrides the base screen's search. It clears the grid first, so a failed query leaves
		/// it empty instead of showing stale rows. Only the first result table is bound.
		/// </summary>
		public override void searchProc()
		{
			try {
				this.gridControl_Main.DataSource = null;
				this.Cursor = Cursors.WaitCursor;

				//조회
				CommonService.SerializedSqlParam[] arrSqlParams = new CommonService.SerializedSqlParam[]
				{
					ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD,ParameterDirection.Input),
					ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, this.textEdit_Search.Text,ParameterDirection.Input),
					ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE ,ParameterDirection.Input),
				};
				CommonService.ResultData rsData = ClientClass.GetData("ChainManager_Get", arrSqlParams);
				if (rsData.isError) { throw new Exception(rsData.ResultValue); }

				this.gridControl_Main.DataSource = rsData.DataList.Tables[0];

				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex) {
				this.Cursor = Cursors.Arrow;
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Loads the members of the focused head store. With no focused row, for example after a
		/// search returns nothing, it clears the detail grid and makes no call.
		/// </summary>
		private void ShowDetail()
		{
			try {
				DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
				if (currentRow == null) {
					this.gridControl_Det.DataSource = null;
					return;
				}

				this.Cursor = Cursors.WaitCursor;

				// The old list is cleared before the query, so a failure does not leave the
				// previous head store's members on screen.
				this.gridControl_Det.DataSource = null;
				//조회
				CommonService.SerializedSqlParam[] arrSqlParams = new CommonService.SerializedSqlParam[]
				{
					ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD,ParameterDirection.Input),
					ClientClass.CreateSqlParameter("CH_CD", SqlDbType.NVarChar, currentRow["CH_CD"],ParameterDirection.Input),
					ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE ,ParameterDirection.Input),
				};
				CommonService.ResultData rsData = ClientClass.GetData("ChainManager_GetDetail", arrSqlParams);
				if (rsData.isError) { throw new Exception(rsData.ResultValue); }

				this.gridControl_Det.DataSource = rsData.DataList.Tables[0];

				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex) {
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		private void editProc()
		{
			// With no focused row there is nothing to edit, so double-click and the edit button do
			// nothing.
			DataRow currentRow = this.gridView_Main.GetFocusedDataRow();
			if (currentRow == null) {
				return;
			}

			// The dialog gets both the CH_CD string and the whole row. It takes the same
			// Yes-means-changed rule as adding.
			using (ChainForm frm = new ChainForm(UtilClass.toStr(currentRow["CH_CD"], ""), currentRow)) {
				if (frm.ShowDialog() == DialogResult.Yes) {
					this.searchProc();
				}
			}
		}

		public override void excelProc()
		{
			// Only the head-store grid is exported; the detail grid is not included.
			this.ExportExcelGrid(this.gridControl_Main);
		}
	}
}
