/*
 * A settings screen that lists the printers installed on this PC and lets the user assign one to
 * each of three roles: order, bill and A4. The assignments are kept as a JSON object in
 * printer.ini under ConstClass._PATH. When the form is first shown, searchProc fills the checked
 * list and reloads any saved names into three read-only text boxes. Each role's button copies the
 * checked printer name into its box through printSetup. saveProc writes the three boxes back under
 * the same keys ORDER, BILL and A4 that searchProc reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PublicLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace FENNEDOR
{
	/// <summary>
	/// 프린터 설정 화면
	/// </summary>
	public class PrintManager : CommonMDI
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_PrintList;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.TextEdit textEdit_BillPrinter;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton simpleButton_OrderPrinter;
		private DevExpress.XtraEditors.SimpleButton simpleButton_BillPrinter;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.TextEdit textEdit_OrderPrinter;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton_A4Printer;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit_A4Printer;
		private DevExpress.XtraEditors.LabelControl labelControl2;

		public PrintManager()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// 이벤트 등록
			this.simpleButton_OrderPrinter.Click += delegate
			{
				// The three buttons share printSetup and differ only in the target text box, so a
				// new role needs a button, a text box and a JSON key in both searchProc and
				// saveProc.
				this.printSetup(this.textEdit_OrderPrinter);
			};

			this.simpleButton_BillPrinter.Click += delegate
			{
				this.printSetup(this.textEdit_BillPrinter);
			};
			
			this.simpleButton_A4Printer.Click += delegate
			{
				this.printSetup(this.textEdit_A4Printer);
			};

			// 프린터기 불러오기
			this.Shown += delegate
			{
				// searchProc handles its own errors, so this outer handler is a second guard that
				// closes the screen if anything still escapes.
				try
				{
					// 화면 초기화
					this.searchProc();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					this.Close();
				}
			};

		}

		/// <summary>
		/// 화면 초기화
		/// </summary>
		public override void searchProc()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Clearing first removes the placeholder items set in the designer and any earlier
				// load, so repeated calls never duplicate printers.
				this.checkedListBoxControl_PrintList.Items.Clear();

				// 로컬 PC에 설치되어 있는 프린터기 불러오기
				System.Drawing.Printing.PrinterSettings.StringCollection printList = System.Drawing.Printing.PrinterSettings.InstalledPrinters;

				for (int i = 0; i < printList.Count; i++)
				{
					DevExpress.XtraEditors.Controls.CheckedListBoxItem checkBoxItem = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
					// Saved assignments show only in the text boxes and are never reflected as
					// checks here.
					checkBoxItem.CheckState = CheckState.Unchecked;
					checkBoxItem.Description = UtilClass.toStr(printList[i], "");

					checkedListBoxControl_PrintList.Items.Add(checkBoxItem);
				}

				// 프린터기 불러오기
				if (File.Exists(ConstClass._PATH + "printer.ini"))
				{
					// 프린터 설정 파일 IO
					string printerConf = File.ReadAllText(ConstClass._PATH + "printer.ini");

					// 프린터 설정 내용 존재 여부
					if (!UtilClass.isNull(printerConf))
					{
						// 프린터 설정 Json객체 생성
						JObject jobj = JObject.Parse(printerConf);
						// If the file holds invalid JSON, Parse throws and the catch shows the
						// message, leaving the list filled but the text boxes unchanged.
						this.textEdit_OrderPrinter.Text = UtilClass.toStr(jobj["ORDER"], "");
						this.textEdit_BillPrinter.Text = UtilClass.toStr(jobj["BILL"], "");
						this.textEdit_A4Printer.Text = UtilClass.toStr(jobj["A4"], "");
					}
				}

				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 프린터기 설정
		/// </summary>
		/// <param name="_text"></param>
		private void printSetup(DevExpress.XtraEditors.TextEdit _text)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// With nothing checked, the thrown message is shown by the catch below and the
				// text box keeps its old value.
				if (this.checkedListBoxControl_PrintList.CheckedItems.Count < 1)
				{
					throw new Exception("프린터기를 선택하십시오.");
				}

				// The list is in single-check mode, so at most one item is expected and the loop
				// stops at the first one found; with items A, B, C and B checked, i = 1 copies
				// "B".
				for (int i = 0; i < this.checkedListBoxControl_PrintList.Items.Count; i++)
				{
					if (this.checkedListBoxControl_PrintList.Items[i].CheckState == CheckState.Checked)
					{
						_text.Text = this.checkedListBoxControl_PrintList.Items[i].Description;
						break;
					}
				}

				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 저장
		/// </summary>
		public override void saveProc()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// 프린터기 JSON 데이터 생성
				JObject jobj = new JObject();
				// Empty boxes are still written with "" values, so the file always holds all three
				// keys, and WriteAllText replaces the whole previous file.
				jobj["ORDER"] = UtilClass.toStr(this.textEdit_OrderPrinter.Text, "");
				jobj["BILL"] = UtilClass.toStr(this.textEdit_BillPrinter.Text, "");
				jobj["A4"] = UtilClass.toStr(this.textEdit_A4Printer.Text, "");

				// 프린터기 IO
				File.WriteAllText(ConstClass._PATH + "printer.ini", jobj.ToString());

				// The cursor is reset before the modal message so the user is not left with a wait
				// cursor while it is open.
				this.Cursor = Cursors.Arrow;

				MessageBox.Show("설정 완료!");
			}
			catch (Exception ex)
			{				
				this.Cursor = Cursors.Arrow;
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose(true), while base.Dispose runs in
			// every case.
			if (disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Designer 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintManager));
			this.checkedListBoxControl_PrintList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.textEdit_BillPrinter = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton_OrderPrinter = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_BillPrinter = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.textEdit_OrderPrinter = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton_A4Printer = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.textEdit_A4Printer = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_PrintList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_BillPrinter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderPrinter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_A4Printer.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Repository
			// 
			this.m_Repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_Repository_N0,
            this.m_Repository_N1,
            this.m_Repository_N2,
            this.m_Repository_N3,
            this.m_Repository_N4,
            this.m_Repository_DT,
            this.m_Repository_CheckYN});
			// 
			// m_Repository_N0
			// 
			this.m_Repository_N0.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N0.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N0.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N0.Mask.EditMask = "n0";
			this.m_Repository_N0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			// 
			// m_Repository_N1
			// 
			this.m_Repository_N1.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N1.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N1.Mask.EditMask = "n1";
			this.m_Repository_N1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			// 
			// m_Repository_N2
			// 
			this.m_Repository_N2.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N2.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N2.Mask.EditMask = "n2";
			this.m_Repository_N2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			// 
			// m_Repository_N3
			// 
			this.m_Repository_N3.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N3.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N3.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N3.Mask.EditMask = "n3";
			this.m_Repository_N3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			// 
			// m_Repository_N4
			// 
			this.m_Repository_N4.Appearance.Options.UseTextOptions = true;
			this.m_Repository_N4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N4.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_N4.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.m_Repository_N4.Mask.EditMask = "n4";
			this.m_Repository_N4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			// 
			// m_Repository_DT
			// 
			this.m_Repository_DT.AppearanceDropDown.Options.UseTextOptions = true;
			this.m_Repository_DT.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.m_Repository_DT.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_DT.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			// 
			// m_Repository_CheckYN
			// 
			this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
			this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
			this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			// 
			// checkedListBoxControl_PrintList
			// 
			this.checkedListBoxControl_PrintList.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
			this.checkedListBoxControl_PrintList.CheckOnClick = true;
			this.checkedListBoxControl_PrintList.ItemHeight = 23;
			this.checkedListBoxControl_PrintList.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "1"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "2"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "3"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "4"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "5"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "6")});
			this.checkedListBoxControl_PrintList.Location = new System.Drawing.Point(23, 50);
			this.checkedListBoxControl_PrintList.Name = "checkedListBoxControl_PrintList";
			this.checkedListBoxControl_PrintList.Size = new System.Drawing.Size(386, 612);
			this.checkedListBoxControl_PrintList.TabIndex = 0;
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.textEdit_BillPrinter);
			this.panelControl5.Controls.Add(this.labelControl4);
			this.panelControl5.Location = new System.Drawing.Point(631, 96);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(486, 31);
			this.panelControl5.TabIndex = 2;
			// 
			// textEdit_BillPrinter
			// 
			this.textEdit_BillPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEdit_BillPrinter.Location = new System.Drawing.Point(123, 2);
			this.textEdit_BillPrinter.MenuManager = this.m_BarManager;
			this.textEdit_BillPrinter.Name = "textEdit_BillPrinter";
			this.textEdit_BillPrinter.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.textEdit_BillPrinter.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textEdit_BillPrinter.Properties.AutoHeight = false;
			this.textEdit_BillPrinter.Properties.NullValuePrompt = "거래처명으로 검색";
			this.textEdit_BillPrinter.Properties.NullValuePromptShowForEmptyValue = true;
			this.textEdit_BillPrinter.Properties.ReadOnly = true;
			this.textEdit_BillPrinter.Size = new System.Drawing.Size(361, 27);
			this.textEdit_BillPrinter.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl4.Location = new System.Drawing.Point(2, 2);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl4.Size = new System.Drawing.Size(121, 27);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "거래명세표 프린터";
			// 
			// simpleButton_OrderPrinter
			// 
			this.simpleButton_OrderPrinter.AllowFocus = false;
			this.simpleButton_OrderPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_OrderPrinter.ImageOptions.Image")));
			this.simpleButton_OrderPrinter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_OrderPrinter.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_OrderPrinter.Location = new System.Drawing.Point(435, 50);
			this.simpleButton_OrderPrinter.Name = "simpleButton_OrderPrinter";
			this.simpleButton_OrderPrinter.Size = new System.Drawing.Size(190, 31);
			this.simpleButton_OrderPrinter.TabIndex = 6;
			this.simpleButton_OrderPrinter.TabStop = false;
			this.simpleButton_OrderPrinter.Text = "오더지 프린터로 지정";
			// 
			// simpleButton_BillPrinter
			// 
			this.simpleButton_BillPrinter.AllowFocus = false;
			this.simpleButton_BillPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BillPrinter.ImageOptions.Image")));
			this.simpleButton_BillPrinter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_BillPrinter.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_BillPrinter.Location = new System.Drawing.Point(435, 96);
			this.simpleButton_BillPrinter.Name = "simpleButton_BillPrinter";
			this.simpleButton_BillPrinter.Size = new System.Drawing.Size(190, 31);
			this.simpleButton_BillPrinter.TabIndex = 6;
			this.simpleButton_BillPrinter.TabStop = false;
			this.simpleButton_BillPrinter.Text = "거래명세표 프린터로 지정";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.textEdit_OrderPrinter);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Location = new System.Drawing.Point(631, 50);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(486, 31);
			this.panelControl1.TabIndex = 1;
			// 
			// textEdit_OrderPrinter
			// 
			this.textEdit_OrderPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEdit_OrderPrinter.Location = new System.Drawing.Point(123, 2);
			this.textEdit_OrderPrinter.Name = "textEdit_OrderPrinter";
			this.textEdit_OrderPrinter.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.textEdit_OrderPrinter.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textEdit_OrderPrinter.Properties.AutoHeight = false;
			this.textEdit_OrderPrinter.Properties.NullValuePrompt = "거래처명으로 검색";
			this.textEdit_OrderPrinter.Properties.NullValuePromptShowForEmptyValue = true;
			this.textEdit_OrderPrinter.Properties.ReadOnly = true;
			this.textEdit_OrderPrinter.Size = new System.Drawing.Size(361, 27);
			this.textEdit_OrderPrinter.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl1.Location = new System.Drawing.Point(2, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl1.Size = new System.Drawing.Size(121, 27);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "오더지 프린터";
			// 
			// simpleButton_A4Printer
			// 
			this.simpleButton_A4Printer.AllowFocus = false;
			this.simpleButton_A4Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_A4Printer.ImageOptions.Image")));
			this.simpleButton_A4Printer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_A4Printer.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_A4Printer.Location = new System.Drawing.Point(435, 144);
			this.simpleButton_A4Printer.Name = "simpleButton_A4Printer";
			this.simpleButton_A4Printer.Size = new System.Drawing.Size(190, 31);
			this.simpleButton_A4Printer.TabIndex = 6;
			this.simpleButton_A4Printer.TabStop = false;
			this.simpleButton_A4Printer.Text = "A4지 프린터기로 지정";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.textEdit_A4Printer);
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Location = new System.Drawing.Point(631, 144);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(486, 31);
			this.panelControl2.TabIndex = 3;
			// 
			// textEdit_A4Printer
			// 
			this.textEdit_A4Printer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEdit_A4Printer.Location = new System.Drawing.Point(123, 2);
			this.textEdit_A4Printer.Name = "textEdit_A4Printer";
			this.textEdit_A4Printer.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.textEdit_A4Printer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.textEdit_A4Printer.Properties.AutoHeight = false;
			this.textEdit_A4Printer.Properties.NullValuePrompt = "거래처명으로 검색";
			this.textEdit_A4Printer.Properties.NullValuePromptShowForEmptyValue = true;
			this.textEdit_A4Printer.Properties.ReadOnly = true;
			this.textEdit_A4Printer.Size = new System.Drawing.Size(361, 27);
			this.textEdit_A4Printer.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl2.Location = new System.Drawing.Point(2, 2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl2.Size = new System.Drawing.Size(121, 27);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "A4 프린터";
			// 
			// PrintManager
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1360, 692);
			this.Controls.Add(this.simpleButton_A4Printer);
			this.Controls.Add(this.simpleButton_BillPrinter);
			this.Controls.Add(this.simpleButton_OrderPrinter);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl5);
			this.Controls.Add(this.checkedListBoxControl_PrintList);
			this.Name = "PrintManager";
			this.Text = "프린터 설정";
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_PrintList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_BillPrinter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderPrinter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_A4Printer.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
