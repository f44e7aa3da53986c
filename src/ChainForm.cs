/*
 * Dialog for adding or editing one chain head office. The two-argument constructor first runs the
 * one-argument one, which builds the controls and wires the buttons, and then fills the editors
 * from the given row. saveProc checks that a name was typed and sends every field with the company
 * code, user id and locale to ChainForm_Save. It closes with Yes only when the call reports no
 * error; otherwise it shows the message and keeps the form open for another try.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientLib;
using DevExpress.XtraEditors;
using PublicLib;

namespace FENNEDOR
{
    /// <summary>
    /// 체인본점: adds a chain head office (no code given) or edits the one given with its row.
    /// 저장 stores it and closes with DialogResult.Yes; 취소 closes without saving.
    /// </summary>
    public class ChainForm : CommonForm
    {
        private TextEdit textEdit_CH_NM;
        private TextEdit textEdit_OWNER_NM;
        private TextEdit textEdit_HP_NO;
        private TextEdit textEdit_LOGIN_ID;
        private TextEdit textEdit_LOGIN_PWD;
        private CheckEdit checkEdit_DEL_YN;
        private MemoEdit memoEdit_REMARK;
        private SimpleButton simpleButton_Save;
        private SimpleButton simpleButton_Cancel;
        /// <summary>
        /// Sent unchanged as CH_CD; a null code reaches the procedure as SQL NULL.
        /// </summary>
        private string m_CH_CD;

        public ChainForm(string chCd)
        {
            InitializeComponent();
            m_CH_CD = chCd;

            simpleButton_Save.Click += (sender, e) => saveProc();
            simpleButton_Cancel.Click += (sender, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
        }

        public ChainForm(string chCd, DataRow row)
            : this(chCd)
        {
            // The row must have every column read here, because DataRow's string indexer throws
            // ArgumentException for an unknown column name.
            textEdit_CH_NM.Text = UtilClass.toStr(row["CH_NM"], "");
            textEdit_OWNER_NM.Text = UtilClass.toStr(row["OWNER_NM"], "");
            textEdit_HP_NO.Text = UtilClass.toStr(row["HP_NO"], "");
            textEdit_LOGIN_ID.Text = UtilClass.toStr(row["LOGIN_ID"], "");
            textEdit_LOGIN_PWD.Text = UtilClass.toStr(row["LOGIN_PWD"], "");
            // Only "Y" checks the box, matching the Y/N that saveProc sends back.
            checkEdit_DEL_YN.Checked = UtilClass.isEqual(row["DEL_YN"], "Y");
            memoEdit_REMARK.Text = UtilClass.toStr(row["REMARK"], "");
        }

        private void saveProc()
        {
            try
            {
                // A failed check goes straight to the catch, so nothing is sent and the form stays
                // open.
                if (UtilClass.isNull(textEdit_CH_NM.Text)) throw new Exception("체인본점명을 입력하십시오.");

                CommonService.SerializedSqlParam[] sqlParams =
                {
                    ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                    ClientClass.CreateSqlParameter("CH_CD", m_CH_CD),
                    ClientClass.CreateSqlParameter("CH_NM", textEdit_CH_NM.Text),
                    ClientClass.CreateSqlParameter("OWNER_NM", textEdit_OWNER_NM.Text),
                    ClientClass.CreateSqlParameter("HP_NO", textEdit_HP_NO.Text),
                    ClientClass.CreateSqlParameter("LOGIN_ID", textEdit_LOGIN_ID.Text),
                    ClientClass.CreateSqlParameter("LOGIN_PWD", textEdit_LOGIN_PWD.Text),
                    ClientClass.CreateSqlParameter("DEL_YN", checkEdit_DEL_YN.Checked ? "Y" : "N"),
                    ClientClass.CreateSqlParameter("REMARK", memoEdit_REMARK.Text),
                    ClientClass.CreateSqlParameter("REG_ID", ConstClass._USR_ID),
                    ClientClass.CreateSqlParameter("LOCALE", ConstClass._LOCALE),
                };
                CommonService.ResultData result = ClientClass.SetData("ChainForm_Save", sqlParams);
                if (result.isError) throw new Exception(result.ResultValue);

                // Reached only when ChainForm_Save reported no error.
                DialogResult = DialogResult.Yes;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Field puts a label at x 12 and an editor at x 115 on a 32-pixel row grid: row 2 gives
        /// the label y 79 and the editor y 76. Only row 6 yields a MemoEdit, so the cast for
        /// memoEdit_REMARK holds only for that row. Row 5 is filled by hand with the check box at
        /// the same offsets. The memo ends at y 274, above the buttons at 310.
        /// </summary>
        private void InitializeComponent()
        {
            TextEdit Field(string caption, int row)
            {
                Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + row * 32), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(100, 24) });
                TextEdit edit = row == 6 ? new MemoEdit { Size = new Size(260, 70) } : new TextEdit { Size = new Size(260, 24) };
                edit.Location = new Point(115, 12 + row * 32);
                Controls.Add(edit);
                return edit;
            }
            textEdit_CH_NM = Field("체인본점명", 0);
            textEdit_OWNER_NM = Field("체인점주", 1);
            textEdit_HP_NO = Field("연락처", 2);
            textEdit_LOGIN_ID = Field("로그인 아이디", 3);
            textEdit_LOGIN_PWD = Field("비밀번호", 4);
            checkEdit_DEL_YN = new CheckEdit { Location = new Point(115, 12 + 5 * 32), Size = new Size(260, 24) };
            checkEdit_DEL_YN.Properties.Caption = "사용안함";
            Controls.Add(checkEdit_DEL_YN);
            memoEdit_REMARK = (MemoEdit)Field("비고", 6);
            simpleButton_Save = new SimpleButton { Text = "저장", Location = new Point(195, 310), Size = new Size(85, 30) };
            simpleButton_Cancel = new SimpleButton { Text = "취소", Location = new Point(290, 310), Size = new Size(85, 30) };
            Controls.Add(simpleButton_Save);
            Controls.Add(simpleButton_Cancel);
            ClientSize = new Size(390, 352);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Text = "체인본점";
        }
    }
}
