/*
 * Drives the shift setting form (F_PC_0402) through the main menu and directly in Add and Edit
 * mode, then compares what the grid shows and which rows reached the server tables. Each test runs
 * its UI steps inside Ui.Run. It checks the message texts collected in Ui.Messages. Modal dialogs
 * are handled by callbacks queued in Ui.Dialogs before the action that opens them. The helpers
 * pick a work number in the search box, type into grid cells, and read grid rows and saved detail
 * rows back as "a|b" strings so that a whole result can be compared at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using Brisalin.LANLEVO.PRD.Server;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 班次配置（F_PC_0402）。工号 CX01（user 2）：员工 S001/成型工、S002/修坯工，班次配置 1；CX02（user 3）：员工 S003/成型工
    /// </summary>
    public class F_PC_0402Tests
    {
        /// <summary>
        /// Add path from the menu: picking CX02 (user 3) fills the grid with its single employee
        /// S003, saving stores that row under today's date, and the form stays open with an empty
        /// search box.
        /// </summary>
        [Fact]
        public void MenuAddsTodaysShiftSettingForAWorkNumber()
        {
            DialogResult result = DialogResult.None;
            string[] picked = null;
            string cleared = null;
            Ui.Run(() =>
            {
                F_Main main = new F_Main();
                main.Show();
                // The callback must be queued before PerformClick below, because the menu item
                // opens the form as a dialog and only the queued callback can act on it.
                Ui.Dialogs.Enqueue(form =>
                {
                    PickUser(form, "CX02");
                    picked = Details(form);
                    Ui.Click(form, "btnSave");
                    // Read after the save to check that a successful save empties the work number
                    // box for the next entry.
                    cleared = Ui.Get<dkUserInfoSearchBox>(form, "dkUserInfo").Text;
                    Ui.Click(form, "btnCancel");
                    // Cancel is clicked after a successful save, yet the test expects OK, so the
                    // result set by the save survives the Cancel.
                    result = form.DialogResult;
                    form.Close();
                });
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "班次配置").PerformClick();
            });
            Assert.Equal(new[] { "成型工|S003|王五|在职" }, picked);
            Assert.Equal(new[] { "班次配置保存成功。" }, Ui.Messages);
            Assert.Equal("", cleared);
            Assert.Equal(DialogResult.OK, result);
            // "3|1" is StaffID|UJobsId, meaning staff 3 (S003) saved with job 1 for user 3 today.
            Assert.Equal(new[] { "3|1" }, SavedDetails(3, DateTime.Today));
        }

        [Fact]
        public void BackFillOnADateThatHasASettingIsRefused()
        {
            Ui.Run(() =>
            {
                F_PC_0402 form = new F_PC_0402(Constant.FormMode.Add);
                form.Show();
                // The same user and back-fill date are saved twice: the first pass creates the
                // setting and the second must be refused.
                for (int i = 0; i < 2; i++)
                {
                    PickUser(form, "CX02");
                    Ui.Get<C_DateTimePicker>(form, "dtpAccountDate").Value = DateTime.Today.AddDays(-1);
                    Ui.Click(form, "btnSave");
                }
            });
            Assert.Equal(new[] { "班次配置保存成功。", "选择日期已存在班次配置，不可再次补录!" }, Ui.Messages);
            // Only one setting exists for yesterday, and SavedDetails would throw if the refused
            // second save had added another.
            Assert.Equal(new[] { "3|1" }, SavedDetails(3, DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void EditReplacesTheStaffOfASetting()
        {
            DialogResult result = DialogResult.None;
            string[] opened = null;
            string[] edited = null;
            Ui.Run(() =>
            {
                Ui.Dialogs.Enqueue(form =>
                {
                    opened = Details(form);
                    // Typing S005 into the second row's StaffCode replaces S002 and fills in name
                    // and status, while the job (修坯工) stays as it was.
                    Enter(Ui.Get<C_DataGridView>(form, "dgvClassesDetail"), 1, "StaffCode", "S005");
                    edited = Details(form);
                    Ui.Click(form, "btnSave");
                    form.Close();
                });
                // 由班次配置一览（不在本代码中）设定属性后打开
                F_PC_0402 edit = new F_PC_0402(Constant.FormMode.Edit) { ClassesSettingID = 1, UserId = 2, UserCode = "CX01", UserName1 = "成型1组" };
                result = edit.ShowDialog();
            });
            Assert.Equal(new[] { "成型工|S001|张三|在职", "修坯工|S002|李四|在职" }, opened);
            Assert.Equal(new[] { "成型工|S001|张三|在职", "修坯工|S005|钱七|离职" }, edited);
            Assert.Equal(new[] { "班次配置保存成功。" }, Ui.Messages);
            Assert.Equal(DialogResult.OK, result);
            // Ordered by ClassesDetailID: the first detail keeps staff 1/job 1, and the second now
            // holds staff 5 with job 2, the job of the replaced row.
            Assert.Equal(new[] { "1|1", "5|2" }, ServerData.Table("ClassesDetail").Select("ClassesSettingID = 1", "ClassesDetailID").Select(r => r["StaffID"] + "|" + r["UJobsId"]));
        }

        [Fact]
        public void ClearedJobIsRestoredInItsOwnRowAfterARowWasDeleted()
        {
            string[] edited = null;
            Ui.Run(() =>
            {
                Ui.Dialogs.Enqueue(form =>
                {
                    C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvClassesDetail");
                    // After the first row (S001) is deleted, the former second row (S002) becomes
                    // index 0, and the next line clears the job in that row.
                    Ui.DeleteRow(grid.Rows[0].Cells["StaffCode"]);
                    grid.Rows[0].Cells["UJobsId"].Value = DBNull.Value;
                    edited = Details(form);
                    Ui.Click(form, "btnSave");
                    form.Close();
                });
                new F_PC_0402(Constant.FormMode.Edit) { ClassesSettingID = 1, UserId = 2, UserCode = "CX01", UserName1 = "成型1组" }.ShowDialog();
            });
            // The grid still shows 修坯工 for S002, so the cleared job is refilled from that row's
            // own data, not from the deleted row's 成型工.
            Assert.Equal(new[] { "修坯工|S002|李四|在职" }, edited);
            Assert.Equal(new[] { "班次配置保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { "2|2" }, ServerData.Table("ClassesDetail").Select("ClassesSettingID = 1").Select(r => r["StaffID"] + "|" + r["UJobsId"]));
        }

        [Fact]
        public void SaveNeedsDetailsAndAJobForEveryStaffMember()
        {
            Ui.Run(() =>
            {
                F_PC_0402 form = new F_PC_0402(Constant.FormMode.Add);
                form.Show();
                // First save with no work number and an empty grid, which must fail with the "at
                // least one detail" message.
                Ui.Click(form, "btnSave");
                PickUser(form, "CX02");
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvClassesDetail");
                // S005 is typed into the new row without choosing a job, so the save that follows
                // finds a staff row that has no job.
                Enter(grid, grid.NewRowIndex, "StaffCode", "S005");
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { "至少要有一条班次配置明细信息!", "请为所有员工配置工种!" }, Ui.Messages);
            // Neither failed save may create a ClassesSetting for user 3.
            Assert.Empty(ServerData.Table("ClassesSetting").Select("UserID = 3"));
        }

        /// <summary>
        /// 在工号检索框中输入工号并确定
        /// </summary>
        private static void PickUser(Form form, string code)
        {
            dkUserInfoSearchBox box = Ui.Get<dkUserInfoSearchBox>(form, "dkUserInfo");
            box.Text = code;
            // Setting Text alone does not select a user; SelectTypedCode confirms the typed code
            // so that the form loads that user's details.
            box.SelectTypedCode();
        }

        /// <summary>
        /// 编辑单元格：输入文字
        /// </summary>
        private static void Enter(C_DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) opens the cell editor with its text selected, and EndEdit commits
            // the typed text so that the form's cell validation and lookups run.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// 表格中的明细：工号工种|员工编号|员工姓名|员工状态
        /// </summary>
        private static string[] Details(Form form)
        {
            // The template new row is skipped, and the job column uses FormattedValue so that the
            // job name is compared instead of its ID.
            return Ui.Get<C_DataGridView>(form, "dgvClassesDetail").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["UJobsId"].FormattedValue + "|" + r.Cells["StaffCode"].Value + "|" + r.Cells["Staffname"].Value + "|" + r.Cells["staffStatusName"].Value).ToArray();
        }

        /// <summary>
        /// 工号在配置日期保存的明细：员工ID|工号工种
        /// </summary>
        private static string[] SavedDetails(int userID, DateTime date)
        {
            // Single throws unless exactly one setting of this user has this exact AccountDate, so
            // a duplicate setting also fails the test.
            DataRow setting = ServerData.Table("ClassesSetting").Select("UserID = " + userID).Single(r => (DateTime)r["AccountDate"] == date);
            return ServerData.Table("ClassesDetail").Select("ClassesSettingID = " + setting["ClassesSettingID"]).Select(r => r["StaffID"] + "|" + r["UJobsId"]).ToArray();
        }
    }
}
