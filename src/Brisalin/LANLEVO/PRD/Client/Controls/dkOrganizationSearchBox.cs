using System;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 组织机构检索框（组织机构编码输入框＋检索按钮）
    /// </summary>
    public class dkOrganizationSearchBox : SearchBoxBase
    {
        private int? _organizationID;
        private string _organizationCode;

        #region 属性
        /// <summary>
        /// 输入框中显示的代码（设定为与 OrganizationCode 不同的文字时清除选择，不检索）
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (value != _organizationCode)
                {
                    ClearSelection();
                }
                base.Text = value;
            }
        }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 是否只能选择末级组织机构（组织机构没有层级，不影响检索）
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        /// <summary>
        /// 数据权限的范围
        /// </summary>
        public byte PurviewType { get; set; }

        /// <summary>
        /// 当前用户所属组织机构的编码
        /// </summary>
        public string CurrentUserOrganizationCode { get; set; }

        /// <summary>
        /// 数据源（不使用：候补由服务器检索）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 组织机构编码输入框的背景色
        /// </summary>
        public Color TxtOrganizationBackColor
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
        /// 选择的组织机构ID（没有时为 null）；程序中设定时检索并显示其编码
        /// </summary>
        public int? OrganizationID
        {
            get
            {
                return _organizationID;
            }
            set
            {
                _organizationID = value;
                DataRow found = null;
                if (value.HasValue)
                {
                    foreach (DataRow row in Lookup(string.Empty).Rows)
                    {
                        if (Convert.ToInt32(row["OrganizationID"]) == value.Value)
                        {
                            found = row;
                            break;
                        }
                    }
                }
                OrganizationCode = found == null ? string.Empty : found["OrganizationCode"].ToString();
                OrganizationName = found == null ? string.Empty : found["OrganizationName"].ToString();
            }
        }

        /// <summary>
        /// 选择的组织机构编码（设定时显示在输入框中）
        /// </summary>
        public string OrganizationCode
        {
            get
            {
                return _organizationCode;
            }
            set
            {
                _organizationCode = value;
                Text = value;
            }
        }

        /// <summary>
        /// 选择的组织机构名称
        /// </summary>
        public string OrganizationName { get; set; }

        /// <summary>
        /// 多选时的组织机构ID（逗号分隔）
        /// </summary>
        public string OrganizationIDS { get; set; }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetOrganization";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
                return "OrganizationCode";
            }
        }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected override string[] PickColumns
        {
            get
            {
                return new string[] { "OrganizationCode", "OrganizationName" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "组织机构编码", "组织机构名称" };
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 选择组织机构
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            _organizationID = Convert.ToInt32(rows[0]["OrganizationID"]);
            OrganizationCode = rows[0]["OrganizationCode"].ToString();
            OrganizationName = rows[0]["OrganizationName"].ToString();
        }

        /// <summary>
        /// 清除选择的组织机构
        /// </summary>
        protected override void ClearSelection()
        {
            _organizationID = null;
            _organizationCode = string.Empty;
            OrganizationName = string.Empty;
        }
        #endregion
    }
}
