/*
 * Exercises the stocktaking sheet screen F_PC_1102: creating a sheet from the menu with conditions
 * and counters, editing counters and remarks, refusing invalid input, and rejecting unknown user
 * codes in the counters grid. Each test works the form inside Ui.Run, then checks the
 * MouldChecked, MouldCheckedDetail and MouldCheckedUser tables in ServerData along with the texts
 * collected in Ui.Messages. Counters are entered into the grid's new row, and the saved sheet is
 * reopened by its ID to confirm what the form reads back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Server;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 模具盘点单（F_PC_1102）
    /// </summary>
    public class F_PC_1102Tests
    {
        /// <summary>
        /// The dialog handler fills the sheet, enters two counters and defers the save, so the
        /// save's message box opens after the handler returns. The remarks are read before saving
        /// and are built from the conditions: both product codes, and statuses in stock and
        /// waiting, since status 1 is ticked by default and status 3 is ticked here.
        /// </summary>
        [Fact]
        public void MenuCreatesSheetWithConditionsAndCounters()
        {
            string remarks = null;
            Ui.Run(() =>
            {
                Client.Program.LogIn("admin");
                F_Main main = new F_Main();
                main.Show();
                Ui.Dialogs.Enqueue(form =>
                {
                    Ui.Get<C_TextBox>(form, "txtInvoiceName").Text = "年末盘点";
                    ScbGoods goods = Ui.Get<ScbGoods>(form, "scbGoods");
                    // Two codes typed with a comma and confirmed with SelectTypedCode select both
                    // products at once.
                    goods.Text = "ZB-101,MP-201";
                    goods.SelectTypedCode();
                    Ui.Get<C_CheckBox>(form, "chkStatus3").Checked = true;
                    EnterUser(form, "1001");
                    EnterUser(form, "2001");
                    remarks = Ui.Get<C_TextBox>(form, "txtRemarks").Text;
                    // 保存的消息框在本处理结束后显示，以便关闭
                    form.BeginInvoke((MethodInvoker)(() => Ui.Click(form, "btnSave")));
                });
                ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "模具盘点").PerformClick();
                Assert.Equal(new[] { "新建盘点单保存成功。" }, Ui.Messages);
                // Mono 的多行文本框的换行有时为 \n
                remarks = remarks.Replace("\r\n", "\n");
                Assert.Equal("产品编码: ZB-101,MP-201\n模具状态: 在库, 待产", remarks);

                DataRow sheet = ServerData.Table("MouldChecked").Select("CheckName = '年末盘点'").Single();
                int id = (int)sheet["CheckedID"];
                // Moulds 1, 2 and 3 are the ones the sheet's conditions match, sorted by MouldID
                // before comparing.
                Assert.Equal(new[] { 1, 2, 3 }, ServerData.Table("MouldCheckedDetail").Select("CheckedID = " + id, "MouldID").Select(r => (int)r["MouldID"]));
                F_PC_1102 opened = new F_PC_1102(id);
                opened.Show();
                // The reopened form's title carries the sheet number generated on save.
                Assert.Equal("编辑盘点单【" + sheet["CheckedNo"] + "】", opened.Text);
                Assert.Equal("年末盘点", Ui.Get<C_TextBox>(opened, "txtInvoiceName").Text);
                Assert.Equal(remarks, Ui.Get<C_TextBox>(opened, "txtRemarks").Text.Replace("\r\n", "\n"));
                Assert.Equal(new[] { "1001", "2001" }, UserCodes(opened));
            });
        }

        [Fact]
        public void EditChangesCountersAndRemarks()
        {
            Ui.Run(() =>
            {
                F_PC_1102 form = new F_PC_1102(1);
                form.Show();
                Assert.Equal("编辑盘点单【PD20260001】", form.Text);
                Assert.Equal(new[] { "2001" }, UserCodes(form));
                // Deleting the only counter and entering 1002 replaces the set; after the save
                // only UserID 6 remains for sheet 1.
                Ui.DeleteRow(Ui.Get<C_DataGridView>(form, "dgvFunctionUsers").Rows[0].Cells["UserCode"]);
                EnterUser(form, "1002");
                Ui.Get<C_TextBox>(form, "txtRemarks").Text = "改由李四盘点";
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { "编辑盘点单【PD20260001】保存成功。" }, Ui.Messages);
            DataRow sheet = ServerData.Table("MouldChecked").Select("CheckedID = 1").Single();
            Assert.Equal("改由李四盘点", sheet["Remarks"]);
            Assert.Equal(new[] { 6 }, ServerData.Table("MouldCheckedUser").Select("CheckedID = 1").Select(r => (int)r["UserID"]));
        }

        [Fact]
        public void DeletingTheLastCounterKeepsTheOthersAndTheGridTakesInput()
        {
            Ui.Run(() =>
            {
                F_PC_1102 form = new F_PC_1102(1);
                form.Show();
                EnterUser(form, "1002");
                // Row 1 is the 1002 entered just before, the last row above the new row, so
                // deleting it must keep 2001 and leave the grid still accepting the next code.
                Ui.DeleteRow(Ui.Get<C_DataGridView>(form, "dgvFunctionUsers").Rows[1].Cells["UserCode"]);
                Assert.Equal(new[] { "2001" }, UserCodes(form));
                EnterUser(form, "1001");
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { "编辑盘点单【PD20260001】保存成功。" }, Ui.Messages);
            // After the save the counters are UserIDs 5 and 7, sorted before comparing.
            Assert.Equal(new[] { 5, 7 }, ServerData.Table("MouldCheckedUser").Select("CheckedID = 1", "UserID").Select(r => (int)r["UserID"]));
        }

        [Fact]
        public void SaveRefusesMissingConditionsAndLongRemarks()
        {
            int sheets = 0;
            Ui.Run(() =>
            {
                sheets = ServerData.Table("MouldChecked").Rows.Count;
                F_PC_1102 form = new F_PC_1102();
                form.Show();
                // The three saves show the order of the checks. The second still has no product
                // yet reports the missing status, and the third still has no status yet reports
                // the long remarks, so remarks length is checked first, then status, then product
                // or category.
                Ui.Click(form, "btnSave");
                Ui.Get<C_CheckBox>(form, "chkStatus1").Checked = false;
                Ui.Click(form, "btnSave");
                // 501 characters is one over the 500-character limit named in the message.
                Ui.Get<C_TextBox>(form, "txtRemarks").Text = new string('备', 501);
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { "新建盘点单失败\n盘点品名编码和类别均未选择。", "最少选择一个模具状态", "备注的内容超过最大长度【500个字】，请重新输入" }, Ui.Messages);
            // None of the three refused saves adds a sheet.
            Assert.Equal(sheets, ServerData.Table("MouldChecked").Rows.Count);
        }

        [Fact]
        public void UnknownUserCodeIsRefusedInTheCountersGrid()
        {
            Ui.Run(() =>
            {
                F_PC_1102 form = new F_PC_1102(1);
                form.Show();
                // An unknown code is refused with MSG_CMN_I002, and its row stays in the grid with
                // an empty code.
                EnterUser(form, "9999");
                Assert.Equal(new[] { "2001", "" }, UserCodes(form));
            });
            Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);
        }

        /// <summary>
        /// 在盘点工号表格的新行中输入工号
        /// </summary>
        private static void EnterUser(Form form, string code)
        {
            Ui.EnterInNewRow(Ui.Get<C_DataGridView>(form, "dgvFunctionUsers"), "UserCode", code);
        }

        /// <summary>
        /// 盘点工号表格中的工号
        /// </summary>
        private static string[] UserCodes(Form form)
        {
            // The new row is skipped, and appending "" turns a null cell value into an empty
            // string.
            return Ui.Get<C_DataGridView>(form, "dgvFunctionUsers").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["UserCode"].Value + "").ToArray();
        }
    }
}
