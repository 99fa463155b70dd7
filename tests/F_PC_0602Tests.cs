/*
 * Tests the staff link form (F_PC_0602), which links employees to a work number per job, in Add
 * mode (null, null) and in Edit mode (user ID, code). The tests edit the grid through its cells or
 * its bound DataTable, save, and then check the links by reopening the form for user 1001 or by
 * reading the UserStaff table. Grid rows are read as "work number job|staff code|staff name|staff
 * job" strings. Ui.Messages collects the messages shown, and some tests add rows to ServerData
 * beforehand to give user 5 a second link.
 */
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
    /// 员工关联（F_PC_0602）。工号 1001（user 5）：工种 01 注浆工(4)、XPG 修坯工(2)，已关联 注浆工/S006
    /// </summary>
    public class F_PC_0602Tests
    {
        [Fact]
        public void MenuLinksStaffToAWorkNumberByJob()
        {
            string[] reopened = null;
            Ui.Run(() =>
            {
                F_Main main = new F_Main();
                main.Show();
                // Two callbacks are queued in order, and each PerformClick below opens one dialog
                // that takes the next callback: the first adds and saves the link, and the second
                // reopens the form to read it.
                Ui.Dialogs.Enqueue(form =>
                {
                    PickUser(form, "1001");
                    AddLink(form, 2, "S008");
                    Ui.Click(form, "btnSave");
                    form.Close();
                });
                MenuItem(main, "员工关联").PerformClick();
                Ui.Dialogs.Enqueue(form =>
                {
                    PickUser(form, "1001");
                    reopened = Links(form);
                    form.Close();
                });
                MenuItem(main, "员工关联").PerformClick();
            });
            Assert.Equal(new[] { "员工关联保存成功。" }, Ui.Messages);
            // The new 修坯工/S008 link is expected first, ahead of the existing 注浆工/S006 link.
            Assert.Equal(new[] { "修坯工|S008|孙三|修坯工", "注浆工|S006|赵一|注浆工" }, reopened);
        }

        [Fact]
        public void LinkCommittedWithEnterIsSavedWithoutTheNewRowItMovedTo()
        {
            string[] reopened = null;
            Ui.Run(() =>
            {
                F_PC_0602 form = new F_PC_0602(null, null);
                form.Show();
                PickUser(form, "1001");
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvDataJobs");
                grid.Select();
                int row = grid.NewRowIndex;
                Enter(grid, row, "UserJobsCode", 2);
                grid.CurrentCell = grid.Rows[row].Cells["StaffCode"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "S008";
                // Enter 提交并移到新行，再点击保存（焦点离开表格）
                Ui.Call(grid, "ProcessDialogKey", Keys.Enter);
                // Selecting the button moves focus out of the grid before the click, so the save
                // runs with the grid's current cell on the empty new row.
                Ui.Get<Button>(form, "btnSave").Select();
                Ui.Click(form, "btnSave");
                reopened = Reopen();
            });
            // The save succeeds, so the empty row the Enter key moved to is not treated as an
            // incomplete link.
            Assert.Equal(new[] { "员工关联保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { "修坯工|S008|孙三|修坯工", "注浆工|S006|赵一|注浆工" }, reopened);
        }

        [Fact]
        public void EditModeLoadsTheLinksOfTheWorkNumber()
        {
            Ui.Run(() =>
            {
                // Passing a user ID and code opens Edit mode: edit title, disabled work number
                // box, and the user's links already loaded.
                F_PC_0602 form = new F_PC_0602(5, "1001");
                form.Show();
                Assert.Equal(FormTitles.F_PC_0602_EDIT, form.Text);
                Assert.False(Ui.Get<dkUserInfoSearchBox>(form, "dkUser").Enabled);
                Assert.Equal(new[] { "注浆工|S006|赵一|注浆工" }, Links(form));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void DeletedLastLinkIsGoneWhenTheWorkNumberIsReopened()
        {
            string[] reopened = null;
            Ui.Run(() =>
            {
                // A second link is added for user 5 directly in the server table: job 2 with staff
                // 8, which the reopened form shows as 修坯工/S008.
                ServerData.Table("UserStaff").Rows.Add(5, 2, 8);
                F_PC_0602 form = new F_PC_0602(null, null);
                form.Show();
                PickUser(form, "1001");
                // Row 1 holds the original S006 link, so deleting it leaves only the S008 link for
                // the save.
                Ui.DeleteRow(Ui.Get<C_DataGridView>(form, "dgvDataJobs").Rows[1].Cells["StaffCode"]);
                Ui.Click(form, "btnSave");
                reopened = Reopen();
            });
            Assert.Equal(new[] { "员工关联保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { "修坯工|S008|孙三|修坯工" }, reopened);
        }

        [Fact]
        public void StaffEnteredTwiceIsWarnedAndItsRowRemoved()
        {
            Ui.Run(() =>
            {
                F_PC_0602 form = new F_PC_0602(5, "1001");
                form.Show();
                AddLink(form, 2, "S006");
                // The duplicate row is removed after the warning, leaving only the original link.
                Assert.Equal(new[] { "注浆工|S006|赵一|注浆工" }, Links(form));
            });
            Assert.Equal(new[] { "员工信息不可重复配置!" }, Ui.Messages);
        }

        [Fact]
        public void UnknownStaffCodeIsRefused()
        {
            Ui.Run(() =>
            {
                F_PC_0602 form = new F_PC_0602(5, "1001");
                form.Show();
                // A staff code with no match gives the common no-data message, and its row is
                // removed as well.
                AddLink(form, 2, "S999");
                Assert.Equal(new[] { "注浆工|S006|赵一|注浆工" }, Links(form));
            });
            Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);
        }

        [Fact]
        public void UnknownJobRemovesItsOwnRowInASortedGrid()
        {
            string[] reopened = null;
            Ui.Run(() =>
            {
                ServerData.Table("UserStaff").Rows.Add(5, 2, 8);
                F_PC_0602 form = new F_PC_0602(5, "1001");
                form.Show();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvDataJobs");
                // After sorting by staff code, S006 is in row 0, while in the unsorted order of
                // the previous test it was row 1.
                grid.Sort(grid.Columns["StaffCode"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.Equal("S006", grid.Rows[0].Cells["StaffCode"].Value);
                // Job 99 is not one of the work number's jobs, so saving drops this row; the test
                // checks that the sorted row holding S006 is the one dropped, not the row at that
                // index in the unsorted data.
                grid.Rows[0].Cells["UserJobsCode"].Value = 99;
                Ui.Click(form, "btnSave");
                reopened = Reopen();
            });
            Assert.Equal(new[] { "员工关联保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { "修坯工|S008|孙三|修坯工" }, reopened);
        }

        [Fact]
        public void SaveNeedsAStaffMemberForEachJob()
        {
            Ui.Run(() =>
            {
                F_PC_0602 form = new F_PC_0602(5, "1001");
                form.Show();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvDataJobs");
                // Only a job is chosen in the new row, and the save must refuse a job that has no
                // staff member.
                Enter(grid, grid.NewRowIndex, "UserJobsCode", 2);
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { "请为已选择工种配置员工!" }, Ui.Messages);
            // Only the original link of user 5 may remain in UserStaff after the refused save.
            Assert.Single(ServerData.Table("UserStaff").Select("UserID = 5"));
        }

        [Fact]
        public void ServerRefusesAStaffMemberLinkedTwiceAndTheFormCloses()
        {
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                Ui.Dialogs.Enqueue(form =>
                {
                    // 同一员工的第二行（不经表格的重复检查）
                    DataTable links = ((F_PC_0602)form).DataSource.Tables[0];
                    // Adding the row to the bound table skips the grid's own duplicate check, so
                    // the second S006 link only meets the server's check.
                    links.Rows.Add(2, "修坯工", 6, "S006", "赵一", "注浆工");
                    Ui.Click(form, "btnSave");
                    form.Close();
                });
                result = new F_PC_0602(5, "1001").ShowDialog();
            });
            // The refused save closes the form with Cancel, and the message names the duplicated
            // staff code.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(new[] { "员工信息不可重复配置!（S006）" }, Ui.Messages);
            // The server keeps only the link to staff 6, so the refused save leaves UserStaff
            // unchanged.
            Assert.Equal(new[] { 6 }, ServerData.Table("UserStaff").Select("UserID = 5").Select(r => (int)r["StaffID"]));
        }

        /// <summary>
        /// 在工号检索框中输入工号并确定
        /// </summary>
        private static void PickUser(Form form, string code)
        {
            dkUserInfoSearchBox box = Ui.Get<dkUserInfoSearchBox>(form, "dkUser");
            box.Text = code;
            box.SelectTypedCode();
        }

        /// <summary>
        /// 在表格的新行中选择工种，再输入员工编码
        /// </summary>
        private static void AddLink(Form form, int jobsID, string staffCode)
        {
            C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvDataJobs");
            int row = grid.NewRowIndex;
            Enter(grid, row, "UserJobsCode", jobsID);
            Enter(grid, row, "StaffCode", staffCode);
        }

        /// <summary>
        /// 编辑单元格：下拉列表选择值，文本框输入文字
        /// </summary>
        private static void Enter(C_DataGridView grid, int row, string column, object value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            // Job columns edit through a ComboBox and take the job ID as SelectedValue, while the
            // staff code is typed as text.
            ComboBox combo = grid.EditingControl as ComboBox;
            if (combo != null)
            {
                combo.SelectedValue = value;
            }
            else
            {
                grid.EditingControl.Text = value.ToString();
            }
            grid.EndEdit();
        }

        /// <summary>
        /// 表格中的关联：工号工种|员工编码|员工姓名|员工工种
        /// </summary>
        private static string[] Links(Form form)
        {
            // The template new row is skipped so that only real link rows are compared.
            return Ui.Get<C_DataGridView>(form, "dgvDataJobs").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["UserJobsName"].Value + "|" + r.Cells["StaffCode"].Value + "|" + r.Cells["StaffName"].Value + "|" + r.Cells["JobsName"].Value).ToArray();
        }

        /// <summary>
        /// 重新打开工号 1001 的员工关联画面，返回其中的关联
        /// </summary>
        private static string[] Reopen()
        {
            // A new Edit-mode form for user 5 (1001) loads the links from the server data, so it
            // shows what the save actually stored.
            F_PC_0602 form = new F_PC_0602(5, "1001");
            form.Show();
            return Links(form);
        }

        private static ToolStripItem MenuItem(F_Main main, string text)
        {
            // The item is searched in the first top-level menu, and Single throws unless exactly
            // one item has that text.
            return ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }
    }
}
