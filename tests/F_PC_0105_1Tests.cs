/*
 * Tests the mould history form: one test first writes history through the mould management form,
 * then opens the history screen from the main menu and searches it three ways; the others check
 * the refusal of a search without a line and the no-data message. Search selects a line, clicks
 * btnSearch and flattens each result row to code:type:begin:end, with dates as yyyy-MM-dd and
 * empty text for null dates, or returns null when the grid has no DataSource.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 模具履历（F_PC_0105_1）
    /// </summary>
    public class F_PC_0105_1Tests
    {
        /// <summary>
        /// 选择成型线并查询，返回一览（成型模具编号:履历类型:开始日期:结束日期）
        /// </summary>
        private static string[] Search(Form form, string lineCode)
        {
            ScbGroutingLine line = Ui.Get<ScbGroutingLine>(form, "scbGroutingLine");
            line.Text = lineCode;
            line.SelectTypedCode();
            Ui.Click(form, "btnSearch");
            DataTable rows = (DataTable)Ui.Get<DataGridView>(form, "dgvMouldRecord").DataSource;
            // A null DataSource is passed on as null; SearchMatchingNothingSaysNoData relies on
            // this to see that no table was bound.
            return rows == null ? null : rows.AsEnumerable().Select(r => r["GroutingMouldCode"] + ":" + r["GMouldRecordType"] + ":"
                + (r.IsNull("BeginDate") ? "" : ((DateTime)r["BeginDate"]).ToString("yyyy-MM-dd")) + ":" + (r.IsNull("EndDate") ? "" : ((DateTime)r["EndDate"]).ToString("yyyy-MM-dd"))).ToArray();
        }

        [Fact]
        public void MenuListsTheHistoryWrittenByPositionOperationsAndFiltersItByTypeAndDate()
        {
            string[] all = null, changes = null, today = null;
            Ui.Run(() =>
            {
                F_PC_0101_1_1 lines = F_PC_0101_1_1Tests.Open(1, "A01");
                // Three operations on three A01 positions, each with just Save in its dialog, add
                // history records that begin today.
                F_PC_0101_1_1Tests.Operate(lines, "tsbtnDisable", d => Ui.Click(d, "btnSave"), "A01-003");
                F_PC_0101_1_1Tests.Operate(lines, "tsbtnRepairMould", d => Ui.Click(d, "btnSave"), "A01-001");
                F_PC_0101_1_1Tests.Operate(lines, "tsbtnChangeMould", d => Ui.Click(d, "btnSave"), "A01-002");
                F_Main main = new F_Main();
                main.Show();
                // The menu opens the history form as a dialog, so all searches are queued
                // beforehand and the form is closed at the end to let the menu click return.
                Ui.Dialogs.Enqueue(form =>
                {
                    all = Search(form, "A01");
                    // Filters by type "3"; every row of this result is expected to show the type
                    // 换模.
                    Ui.Get<ComboBox>(form, "cmbGMouldRecordType").SelectedValue = "3";
                    changes = Search(form, "A01");
                    // Type "-1" with chkStart ticked is expected to return exactly the three
                    // records begun today.
                    Ui.Get<ComboBox>(form, "cmbGMouldRecordType").SelectedValue = "-1";
                    Ui.Get<CheckBox>(form, "chkStart").Checked = true;
                    today = Search(form, "A01");
                    form.Close();
                });
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "模具履历").PerformClick();
            });
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            string[] operated = { "A01-002:换模:" + day + ":", "A01-001:维修:" + day + ":", "A01-003:停用:" + day + ":" };
            // The three new records come first, the newest first, out of ten rows for A01 in all.
            Assert.Equal(operated, all.Take(3));
            Assert.Equal(10, all.Length);
            // Four mould-change records, A01-002 twice: the one just written and an older one.
            Assert.Equal(new[] { "A01-002", "A01-007", "A01-006", "A01-002" }, changes.Select(c => c.Split(':')[0]));
            Assert.All(changes, c => Assert.Contains(":换模:", c));
            Assert.Equal(operated, today);
            Assert.Equal(new[] { "模具管理-停用成功", "模具管理-维修成功", "模具管理-换模成功" }, Ui.Messages);
        }

        [Fact]
        public void SearchWithoutALineAsksForOne()
        {
            Ui.Run(() =>
            {
                // Opened directly rather than through the menu, and searched with no line
                // selected.
                F_PC_0105_1 form = new F_PC_0105_1();
                form.Show();
                Ui.Click(form, "btnSearch");
            });
            // MSG_CMN_W005 formatted with the field name 成型线.
            Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "成型线") }, Ui.Messages);
        }

        [Fact]
        public void SearchMatchingNothingSaysNoData()
        {
            Ui.Run(() =>
            {
                F_PC_0105_1 form = new F_PC_0105_1();
                form.Show();
                // The remarks text NONE matches no A01 record, so no table is bound and
                // MSG_CMN_I002 is the only message.
                Ui.Get<TextBox>(form, "txtRemarks").Text = "NONE";
                Assert.Null(Search(form, "A01"));
            });
            Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);
        }
    }
}
