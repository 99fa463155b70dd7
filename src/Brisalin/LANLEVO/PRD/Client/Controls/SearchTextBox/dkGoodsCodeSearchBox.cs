/*
 * Lookup box for a product code that keeps the chosen product's ID, code, name and specification
 * consistent with the text shown. It gives the base class the request name, the code column, and
 * the pick columns and headers, and overrides SelectRows and ClearSelection to fill or empty the
 * product fields. Setting Text to anything other than the selected code empties the selection.
 * GoodsCode stores the code before it sets Text, so displaying a selection never clears it.
 */
using System;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 产品型号检索框（标题＋产品编码输入框＋检索按钮）
    /// </summary>
    public class dkGoodsCodeSearchBox : SearchBoxBase
    {
        private string _goodsCode;
        private bool _isMustInput;

        #region 属性
        /// <summary>
        /// 输入框中显示的代码（设定为与 GoodsCode 不同的文字时清除选择，不检索）
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Any text differing from the selected code drops the selection, e.g. with "P100"
                // selected, setting "P10" nulls GoodsID, name and specification and empties the
                // stored code while the box shows "P10".
                if (value != _goodsCode)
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
                // The label is hidden when the title is null or empty, so an empty caption is not
                // shown.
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
                    // ResetForeColor returns the label to its default or inherited color rather
                    // than a fixed one.
                    lblTitle.ResetForeColor();
                }
            }
        }

        /// <summary>
        /// 数据权限的范围
        /// </summary>
        public byte PurviewType { get; set; }

        /// <summary>
        /// 数据源（不使用：候补由服务器检索）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 产品编码输入框的背景色
        /// </summary>
        public Color TxtGoodsBackColor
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
        /// 选择的产品ID（没有时为 null）
        /// </summary>
        public int? GoodsID { get; set; }

        /// <summary>
        /// 选择的产品编码（设定时显示在输入框中）
        /// </summary>
        public string GoodsCode
        {
            get
            {
                return _goodsCode;
            }
            set
            {
                // The field is set before Text so the Text setter sees a matching code and does
                // not clear the selection just made.
                _goodsCode = value;
                Text = value;
            }
        }

        /// <summary>
        /// 选择的产品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 选择的产品规格
        /// </summary>
        public string GoodsSpecification { get; set; }

        /// <summary>
        /// 多选时的产品ID（逗号分隔）
        /// </summary>
        public string GoodsIDS { get; set; }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetGoods";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
                return "GoodsCode";
            }
        }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected override string[] PickColumns
        {
            get
            {
                // These column names, plus GoodsID, must exist in the candidate rows for
                // SelectRows to read them.
                return new string[] { "GoodsCode", "GoodsName", "GoodsSpecification" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "产品编码", "产品名称", "规格" };
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 选择产品
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            // Only the first row is used, so rows must hold at least one; a DBNull or non-numeric
            // GoodsID makes Convert.ToInt32 throw.
            GoodsID = Convert.ToInt32(rows[0]["GoodsID"]);
            GoodsCode = rows[0]["GoodsCode"].ToString();
            GoodsName = rows[0]["GoodsName"].ToString();
            GoodsSpecification = rows[0]["GoodsSpecification"].ToString();
        }

        /// <summary>
        /// 清除选择的产品
        /// </summary>
        protected override void ClearSelection()
        {
            GoodsID = null;
            // Writing the field directly leaves the displayed text alone; going through GoodsCode
            // would also assign Text.
            _goodsCode = string.Empty;
            GoodsName = null;
            GoodsSpecification = null;
        }
        #endregion
    }
}
