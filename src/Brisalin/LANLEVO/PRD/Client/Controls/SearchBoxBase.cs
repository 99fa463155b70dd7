/*
 * Base user control for code search boxes, made of a hidden title label, a code text box and a
 * "..." button. Subclasses name the server lookup, the code column and the pick-list columns, and
 * receive results through SelectRows and ClearSelection. Pressing Enter, or leaving the box after
 * the user has typed, runs SelectTypedCode, which queries the server once per code and needs an
 * exact case-insensitive match for each; the button opens SearchPickDialog on a lookup result. The
 * _edited and _settingText flags keep programmatic Text changes from counting as typing. Server
 * failures surface as ApplicationException, and each event handler shows them through
 * ExceptionManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 检索框的共通部分：（标题）＋代码输入框＋检索按钮。
    /// 输入的代码按回车或离开时确定（与代码一致的项目被选择），检索按钮显示候补一览。
    /// 候补由服务器的 SearchBox 请求（Code：输入的代码）取得。
    /// </summary>
    public abstract class SearchBoxBase : UserControl
    {
        /// <summary>
        /// 必须输入项目的标题颜色
        /// </summary>
        protected static readonly Color MustInputColor = Color.FromArgb(155, 39, 39);

        /// <summary>
        /// 标题
        /// </summary>
        protected readonly Label lblTitle = new Label();

        /// <summary>
        /// 代码输入框
        /// </summary>
        protected readonly TextBox txtCode = new TextBox();

        /// <summary>
        /// 检索按钮
        /// </summary>
        protected readonly Button btnSearch = new Button();

        /// <summary>
        /// 用户在输入框中修改了文字（离开时确定）
        /// </summary>
        private bool _edited;

        /// <summary>
        /// 正在由程序设定文字
        /// </summary>
        private bool _settingText;

        /// <summary>
        /// 构造函数
        /// </summary>
        protected SearchBoxBase()
        {
            lblTitle.AutoSize = true;
            lblTitle.Dock = DockStyle.Left;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Visible = false;
            btnSearch.Dock = DockStyle.Right;
            btnSearch.Width = 22;
            btnSearch.Text = "...";
            btnSearch.Font = new Font(FontFamily.GenericSansSerif, 7F);
            // TabStop false keeps Tab moving on from the text box instead of stopping on the
            // button.
            btnSearch.TabStop = false;
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            txtCode.Dock = DockStyle.Fill;
            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            txtCode.TextChanged += new EventHandler(txtCode_TextChanged);
            // Docking is laid out from the last control in the collection backwards, so the label
            // takes the left edge first, then the button the right edge, and the text box, added
            // first, fills what remains.
            Controls.Add(txtCode);
            Controls.Add(btnSearch);
            Controls.Add(lblTitle);
            Height = txtCode.Height;
        }

        #region 属性
        /// <summary>
        /// 输入框中显示的代码（设定时不检索）
        /// </summary>
        public override string Text
        {
            get
            {
                return txtCode.Text;
            }
            set
            {
                // _settingText makes TextChanged ignore this change, and _edited is cleared after
                // it, so a programmatic value never triggers a search on Leave.
                _settingText = true;
                txtCode.Text = value;
                _settingText = false;
                _edited = false;
            }
        }

        /// <summary>
        /// 检索请求的名称（SearchBox 命名空间中的 Name）
        /// </summary>
        protected abstract string LookupName { get; }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected abstract string CodeMember { get; }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected abstract string[] PickColumns { get; }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected abstract string[] PickHeaders { get; }

        /// <summary>
        /// 是否可以选择多个项目（输入的代码以逗号分隔）
        /// </summary>
        protected virtual bool AllowMultiple
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 选择与输入的代码一致的项目（回车或离开输入框时）；没有一致的项目时清除选择，输入为空时也清除
        /// </summary>
        public void SelectTypedCode()
        {
            // Cleared first, so a Leave that follows an Enter does not search again.
            _edited = false;
            List<DataRow> rows = new List<DataRow>();
            foreach (string code in GetTypedCodes())
            {
                DataRow row = null;
                // Lookup returns candidates that contain the code, and only an exact,
                // case-insensitive match on CodeMember is accepted; for example, typing "a01"
                // picks the row with code A01 but not A010.
                foreach (DataRow candidate in Lookup(code).Rows)
                {
                    if (string.Equals(candidate[CodeMember].ToString(), code, StringComparison.OrdinalIgnoreCase))
                    {
                        row = candidate;
                        break;
                    }
                }
                if (row == null)
                {
                    // One unmatched code clears the whole choice; for example, with "A01,X99", A01
                    // is found but X99 is not, so nothing is selected and the text stays.
                    ClearSelection();
                    return;
                }
                rows.Add(row);
            }
            // Empty or all-blank input gives no codes and clears the choice.
            if (rows.Count == 0)
            {
                ClearSelection();
                return;
            }
            SelectRows(rows.ToArray());
        }
        #endregion

        #region 处理
        /// <summary>
        /// 选择项目：保存选择、以其代码设定 Text，选择变化时发出事件
        /// </summary>
        /// <param name="rows">选择的行（一个以上）</param>
        protected abstract void SelectRows(DataRow[] rows);

        /// <summary>
        /// 清除选择（不改变输入的文字）
        /// </summary>
        protected abstract void ClearSelection();

        /// <summary>
        /// 设定检索请求的其他条件
        /// </summary>
        /// <param name="properties">请求参数</param>
        protected virtual void SetLookupProperties(Dictionary<string, object> properties)
        {
        }

        /// <summary>
        /// 向服务器检索候补（代码或名称包含 code 的项目；code 为空时全部）
        /// </summary>
        /// <param name="code">输入的代码</param>
        protected DataTable Lookup(string code)
        {
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "SearchBox";
            cre.Name = LookupName;
            cre.Properties["Code"] = code;
            // Called after Code is set, so subclass filters travel in the same request.
            SetLookupProperties(cre.Properties);
            ServiceResultEntity result = PCModuleProxyNew.Service.HandleRequest(cre);
            // Only status 0 (Success and its aliases) passes; a null result or any other status,
            // SuccessedAndNoMessage included, throws with the server's message, which the handlers
            // below show.
            if (result == null || result.Status != Constant.ServiceResultStatus.Success)
            {
                throw new ApplicationException(result == null ? "检索失败" : result.Message);
            }
            return result.Data.Tables[0];
        }

        /// <summary>
        /// 把选择的行放入一个表（复制）
        /// </summary>
        protected static DataTable ToTable(DataRow[] rows)
        {
            // Clone copies only the schema and ImportRow copies the values, so the choice no
            // longer depends on the lookup table; rows must not be empty.
            DataTable table = rows[0].Table.Clone();
            foreach (DataRow row in rows)
            {
                table.ImportRow(row);
            }
            return table;
        }

        /// <summary>
        /// 输入的代码（多选时以逗号分隔）
        /// </summary>
        private List<string> GetTypedCodes()
        {
            List<string> codes = new List<string>();
            // In multi mode the text is split at commas; each code is trimmed and duplicates are
            // dropped by an exact, case-sensitive comparison, so " A01,,B02, A01" gives A01 and
            // B02.
            foreach (string code in AllowMultiple ? txtCode.Text.Split(',') : new string[] { txtCode.Text })
            {
                if (code.Trim().Length > 0 && !codes.Contains(code.Trim()))
                {
                    codes.Add(code.Trim());
                }
            }
            return codes;
        }

        /// <summary>
        /// 回车时确定输入的代码
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // SuppressKeyPress keeps the Enter from reaching the text box as a key press.
            e.SuppressKeyPress = true;
            try
            {
                SelectTypedCode();
            }
            catch (Exception ex)
            {
                // Errors, including failed lookups, are shown in a message box captioned with the
                // parent form's text or, outside a form, the control's name.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, ParentForm == null ? Name : ParentForm.Text, ex);
            }
        }

        /// <summary>
        /// 离开时确定修改过的代码
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Skips the server round trip when the user only passed through the box or the text
            // was set by code.
            if (!_edited)
            {
                return;
            }
            try
            {
                SelectTypedCode();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, ParentForm == null ? Name : ParentForm.Text, ex);
            }
        }

        /// <summary>
        /// 记录用户的修改
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // Any user change, including clearing the box, marks it edited, so the next Leave
            // either searches or clears the choice.
            if (!_settingText)
            {
                _edited = true;
            }
        }

        /// <summary>
        /// 显示候补一览，选择的项目成为选择
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Multi mode lists all candidates regardless of the text, while single mode
                // filters by the trimmed text; the typed codes are passed to the dialog as well.
                DataTable candidates = Lookup(AllowMultiple ? string.Empty : txtCode.Text.Trim());
                using (SearchPickDialog dialog = new SearchPickDialog(candidates, PickColumns, PickHeaders, AllowMultiple, CodeMember, GetTypedCodes()))
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // Cleared so later Leave events do not search again over the chosen value.
                    _edited = false;
                    if (dialog.SelectedRows.Length == 0)
                    {
                        // An OK with no rows empties the box and clears the choice.
                        Text = string.Empty;
                        ClearSelection();
                    }
                    else
                    {
                        SelectRows(dialog.SelectedRows);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, ParentForm == null ? Name : ParentForm.Text, ex);
            }
        }
        #endregion
    }
}
