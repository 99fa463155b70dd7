/*
 * Lookup box for an employee number that holds the chosen user's ID, code and name, and raises
 * UserValueChanged when a different user is selected. It gives the base class the request name,
 * the code column and the pick columns, adds the IsWorker flag to the lookup properties, and
 * overrides SelectRows and ClearSelection. Setting Text to anything other than the selected code
 * clears the selection. UserCode stores the code before setting Text, so a selection survives its
 * own display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 工号检索框（标题＋工号输入框＋检索按钮）
    /// </summary>
    public class dkUserInfoSearchBox : SearchBoxBase
    {
        /// <summary>
        /// Backing field for UserID; ClearSelection writes it directly so that clearing raises no
        /// event.
        /// </summary>
        private int? _userID;
        private string _userCode;
        private bool _isMustInput;

        #region 嵌套类型
        /// <summary>
        /// 工号变化事件的参数
        /// </summary>
        public class TextChangeEventArgs : EventArgs
        {
        }

        /// <summary>
        /// 工号变化事件的处理
        /// </summary>
        public delegate void TextBoxChangedHandle(object sender, TextChangeEventArgs e);
        #endregion

        #region 属性
        /// <summary>
        /// 输入框中显示的代码（设定为与 UserCode 不同的文字时清除选择，不检索）
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Example: with "E07" selected, setting "E0" clears ID and name, empties the
                // stored code, then shows "E0"; setting "E07" again would leave the selection
                // intact.
                if (value != _userCode)
                {
                    ClearSelection();
                }
                base.Text = value;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
            set
            {
                lblTitle.Text = value;
                // Hides the label when the title is null or empty.
                lblTitle.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// 是否为必须输入项目（标题以必须输入的颜色显示）
        /// </summary>
        public bool IsMustInput
        {
            get
            {
                return _isMustInput;
            }
            set
            {
                _isMustInput = value;
                if (value)
                {
                    lblTitle.ForeColor = MustInputColor;
                }
                else
                {
                    // Returns the label to its default or inherited color rather than a fixed one.
                    lblTitle.ResetForeColor();
                }
            }
        }

        /// <summary>
        /// 是否只检索生产工号
        /// </summary>
        public bool IsWorker { get; set; }

        /// <summary>
        /// 数据权限的范围
        /// </summary>
        public byte PurviewType { get; set; }

        /// <summary>
        /// 数据源（不使用：候补由服务器检索）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 工号输入框的背景色
        /// </summary>
        public Color TxtUserBackColor
        {
            get
            {
                return txtCode.BackColor;
            }
            set
            {
                txtCode.BackColor = value;
            }
        }

        /// <summary>
        /// 选择的用户ID（没有时为 null）；设定为（其他）用户时发出 UserValueChanged
        /// </summary>
        public int? UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                // The event fires only for a change to a non-null ID: null to 5 or 5 to 6 raises
                // it, while 5 to 5 or 5 to null does not.
                bool changed = value != _userID;
                _userID = value;
                if (changed && value.HasValue && UserValueChanged != null)
                {
                    UserValueChanged(this, new TextChangeEventArgs());
                }
            }
        }

        /// <summary>
        /// 选择的工号（设定时显示在输入框中）
        /// </summary>
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                // Storing the code first makes the following Text assignment match it, so the
                // selection is not cleared.
                _userCode = value;
                Text = value;
            }
        }

        /// <summary>
        /// 选择的用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 多选时的用户ID（逗号分隔）
        /// </summary>
        public string UserIDS { get; set; }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetUserInfo";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
                return "UserCode";
            }
        }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected override string[] PickColumns
        {
            get
            {
                return new string[] { "UserCode", "UserName" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "工号", "名称" };
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 选择了（其他）用户时（UserID、UserCode、UserName 已设定）
        /// </summary>
        public event TextBoxChangedHandle UserValueChanged;
        #endregion

        #region 处理
        /// <summary>
        /// 只检索生产工号时的条件
        /// </summary>
        protected override void SetLookupProperties(Dictionary<string, object> properties)
        {
            // Indexer assignment adds or overwrites the entry, so an IsWorker key already in the
            // dictionary causes no duplicate-key error.
            properties["IsWorker"] = IsWorker;
        }

        /// <summary>
        /// 选择用户
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            // Code and name are set before UserID, whose setter may raise UserValueChanged, so
            // handlers read current values; only rows[0] is used, and a DBNull UserID makes
            // Convert.ToInt32 throw.
            UserCode = rows[0]["UserCode"].ToString();
            UserName = rows[0]["UserName"].ToString();
            UserID = Convert.ToInt32(rows[0]["UserID"]);
        }

        /// <summary>
        /// 清除选择的用户
        /// </summary>
        protected override void ClearSelection()
        {
            // Writing the field skips the UserID setter, so clearing raises no event, and a later
            // pick of the same user counts as a change from null and raises it again.
            _userID = null;
            _userCode = string.Empty;
            UserName = null;
        }
        #endregion
    }
}
