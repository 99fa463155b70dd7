/*
 * Starts the whole program and opens the line change query (F_PC_0501) from the menu, then runs
 * searches on its singleton instance. It checks the rows bound to the result grid and the messages
 * collected in Ui.Messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 程序的启动与成型线变产查询（F_PC_0501）
    /// </summary>
    public class F_PC_0501Tests
    {
        [Fact]
        public void StartLogsInAndMenuOpensLineChangeQuery()
        {
            F_PC_0501 opened = null;
            Ui.Run(() =>
            {
                // Program.Main blocks while the application runs, so a timer on the same UI thread
                // polls every 100 ms for the main window and performs the menu steps from inside
                // the running program.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    F_Main main = Application.OpenForms.OfType<F_Main>().FirstOrDefault();
                    // Ticks that fire before login has finished find no F_Main and simply wait for
                    // the next tick.
                    if (main == null)
                    {
                        return;
                    }
                    // Stopped first, so no later tick repeats the menu click while the main window
                    // is closing.
                    timer.Stop();
                    ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                    menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "成型线变产查询").PerformClick();
                    opened = main.MdiChildren.OfType<F_PC_0501>().Single();
                    // Closing the main window ends the message loop, which lets Program.Main
                    // return and the asserts run.
                    main.Close();
                };
                timer.Start();
                Program.Main();
            });
            // After the run the current user is expected to be admin, with no message shown during
            // startup.
            Assert.Equal("admin", LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode);
            Assert.Equal(FormTitles.F_PC_0501, opened.Text);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SearchShowsTheChangesMatchingTheConditions()
        {
            Ui.Run(() =>
            {
                F_PC_0501 form = F_PC_0501.Instance;
                form.Show();
                Ui.Get<C_TextBox>(form, "txtBuildingNo").Text = "1";
                Ui.Click(form, "btnSearch");
                DataTable rows = (DataTable)Ui.Get<C_DataGridView>(form, "dgvChangeInfo").DataSource;
                Assert.Equal(new[] { "A02|C1001|P2001" }, rows.AsEnumerable().Select(r => r["GroutingLineCode"] + "|" + r["goodsCodeB"] + "|" + r["goodsCodeA"]));

                Ui.Click(form, "btnClearCondition");
                // The start time filter applies only while its check box is ticked, and the date
                // is set to five days ago after the conditions were cleared.
                Ui.Get<C_CheckBox>(form, "cblStartTime").Checked = true;
                Ui.Get<C_DateTimePicker>(form, "dtpStartTime").Value = DateTime.Today.AddDays(-5);
                Ui.Click(form, "btnSearch");
                rows = (DataTable)Ui.Get<C_DataGridView>(form, "dgvChangeInfo").DataSource;
                Assert.Equal(new[] { "B02" }, rows.AsEnumerable().Select(r => r["GroutingLineCode"].ToString()));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SearchMatchingNothingSaysNoData()
        {
            Ui.Run(() =>
            {
                F_PC_0501 form = F_PC_0501.Instance;
                form.Show();
                Ui.Get<C_TextBox>(form, "txtGoodsCodeA").Text = "NONE";
                Ui.Click(form, "btnSearch");
            });
            // An empty search result is reported with the common no-data message, not with an
            // empty grid alone.
            Assert.Equal(new[] { Messages.MSG_CMN_I002 }, Ui.Messages);
        }
    }
}
