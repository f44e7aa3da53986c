/*
 * Declares the state of CustManager, a form class derived from PublicLib.CommonMDI: two private
 * search strings, a component container and the DevExpress controls the form holds as fields. None
 * of the fields has an initializer, so each one is null until it is assigned, and any code that
 * touches a control before then throws a NullReferenceException. The class declares no methods of
 * its own, only fields. The controls fall into three groups: a search bar, a detail area of
 * labelled editors that each sit in their own PanelControl, and two grids, gridControl_Main and
 * gridControl_Excel, each with its own GridView and GridColumn fields.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;

using PublicLib;  
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;

namespace FENNEDOR
{
    /// <summary>
    /// 거래처 관리.
    /// </summary>
    public partial class CustManager : PublicLib.CommonMDI
    {
        /// <summary>
        /// A private string with no initializer, so it starts as null rather than as an empty
        /// string, and any code that reads it must allow for null.
        /// </summary>
        private string m_SEARCH;
        /// <summary>
        /// Stored beside m_SEARCH with the same default of null; the two are separate fields, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private string m_SEARCH_TYPE_CD;

        /// <summary>
        /// An IContainer reference. Nothing in these declarations assigns it, so it remains null
        /// until some code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A DevExpress SplitterControl lets the user drag the boundary between the docked controls
        /// on either side of it. Moving it changes their sizes at run time but does not change any
        /// of the field references.
        /// </summary>
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_CUST_CD;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_BIZ_NO;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_OWNER_NM;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_BIZ_ITEMS;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_BIZ_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_CUST_NM;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit_FAX_NO;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit_TEL_NO;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit_HP_NO;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit_SALER_NM;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit_ADDR2;
        private DevExpress.XtraEditors.TextEdit textEdit_ADDR1;
        /// <summary>
        /// A DevExpress ButtonEdit is a text editor with embedded buttons, and clicking one raises
        /// the ButtonClick event. The text can also be typed directly, so its value need not come
        /// from a button action.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_POST_NO;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        /// <summary>
        /// A DateEdit holds its value in EditValue, which is null when no date is set. Code that
        /// reads it must check for null before converting it to a DateTime.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit_CLOSE_DATE;
        /// <summary>
        /// A CheckEdit reports its state through Checked and EditValue. It sits beside
        /// dateEdit_CLOSE_DATE, but the two controls are independent fields and neither updates the
        /// other by itself.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_CLOSE_YN;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        /// <summary>
        /// A DevExpress LookUpEdit shows a drop-down list drawn from the data source set on its
        /// Properties. EditValue holds the ValueMember of the selected row, or null when nothing is
        /// selected, so readers must handle null. The other lookUpEdit_ fields behave the same way,
        /// each with its own data source.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CUST_TYPE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl22;
        private DevExpress.XtraEditors.PanelControl panelControl31;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VAT_TYPE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.PanelControl panelControl27;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_APPLY_UNIT_COST_CD;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl30;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SEND_TYPE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.PanelControl panelControl26;
        private DevExpress.XtraEditors.PanelControl panelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit_SALE_RATE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit_P_BOX_QTY;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.PanelControl panelControl28;
        /// <summary>
        /// Declared as a plain TextEdit rather than a DateEdit, so its EditValue is not limited to
        /// date values the way the dateEdit_ fields are.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_REG_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.PanelControl panelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.PanelControl panelControl34;
        private DevExpress.XtraEditors.TextEdit textEdit_TAX_EMAIL;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.PanelControl panelControl33;
        private DevExpress.XtraEditors.TextEdit textEdit_EMAIL;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UNIT_COST_PRINT_YN;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NO_AUTO_TAX_YN;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NO_IN_MONEY_PRINT_YN;
        private DevExpress.XtraEditors.PanelControl panelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.PanelControl panelControl37;
        private DevExpress.XtraEditors.TextEdit textEdit_BANK_ACC_NO;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.PanelControl panelControl48;
        private DevExpress.XtraEditors.TextEdit textEdit_TAX_HP_NO;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.PanelControl panelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.PanelControl panelControl42;
        private DevExpress.XtraEditors.TextEdit textEdit_TAX_MANAGER_NM;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.PanelControl panelControl38;
        private DevExpress.XtraEditors.TextEdit textEdit_BANK_OWNER_NM;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.PanelControl panelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit_DEPOSIT_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.PanelControl panelControl40;
        private DevExpress.XtraEditors.TextEdit textEdit_CAR_NO;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// A MemoEdit is a multi-line text editor, so its text can contain line breaks that
        /// single-line TextEdit fields do not normally hold.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit_REMARK;
        private DevExpress.XtraEditors.PanelControl panelControl41;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SEARCH_TYPE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.PanelControl panelControl44;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_EMP_ID;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit textEdit_ARC_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TAX_SMS_YN;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_BANK_CD;
        private DevExpress.XtraEditors.PanelControl panelControl24;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_BIZ_TYPE_CD;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl25;
        private DevExpress.XtraEditors.TextEdit textEdit_CREDIT_LIMIT;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit_LAST_CORRECT_DATE;
        private DevExpress.XtraEditors.TextEdit textEdit_LAST_BIZ_DATE;
        /// <summary>
        /// A SimpleButton does nothing by itself; its effect depends entirely on the handler
        /// attached to its Click event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_CorrectPlan;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_JONG_NO;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_TYPE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl45;
        private DevExpress.XtraEditors.TextEdit textEdit_HP_NO_3;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.PanelControl panelControl43;
        private DevExpress.XtraEditors.TextEdit textEdit_HP_NO_2;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.PanelControl panelControl47;
        private DevExpress.XtraEditors.DateEdit dateEdit_OPEN_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.PanelControl panelControl46;
        private DevExpress.XtraEditors.DateEdit dateEdit_BIRTH_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ChangeLog;
        private DevExpress.XtraEditors.PanelControl panelControl49;
        /// <summary>
        /// The main GridControl. It displays data through gridView_Main, and its columns are the
        /// GridColumn fields that follow. The control and the view are separate objects, so row and
        /// column operations go through the view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// A RepositoryItemLookUpEdit is an in-place editor for grid cells, attached to a column
        /// through its ColumnEdit property. It is a separate object from
        /// lookUpEdit_APPLY_UNIT_COST_CD, so each needs its own data source.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_APPLY_UNIT_COST_CD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl50;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BatchChangeLevel;
        private DevExpress.XtraEditors.PanelControl panelControl51;
        /// <summary>
        /// A LookUpEdit whose EditValue is null until a row is chosen. Any batch action that reads
        /// it must handle the empty case.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_LEVEL;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        /// <summary>
        /// A second GridControl with its own view, gridView_Excel, and its own columns. Because its
        /// data source is separate from gridControl_Main, changes to one grid are not reflected in
        /// the other.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Excel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Excel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// A second in-place lookup editor for grid cells. It is a separate object from
        /// repositoryItemLookUpEdit_APPLY_UNIT_COST_CD, so setting a data source on one does not
        /// fill the other.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.PanelControl panelControl52;
        /// <summary>
        /// A TextEdit whose EditValue is untyped. Text entered here has to be parsed before any
        /// numeric use, and empty or non-numeric input must be handled at that point.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_START_ARC_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.PanelControl panelControl53;
        private DevExpress.XtraEditors.TextEdit textEdit_LOGIN_ID;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit textEdit_LOGIN_PWD;
        /// <summary>
        /// One of a pair of buttons; their behaviour depends only on the Click handlers attached to
        /// each, and nothing in these declarations links them to each other.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_BIZ_DOC_View;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BIZ_DOC_Upload;

        #region Custom Code
        #endregion
    }
}
