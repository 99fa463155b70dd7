/*
 * Covers the carry-over list F_PC_1201, the carry-over form F_PC_1202 and the automatic carry-over
 * settings dialog it opens. Months are computed relative to today through Month, so the
 * expectations follow the calendar: searching lists carried months newest first, and the details
 * grid shows the current month's stock by product type and code. Tests undo a month together with
 * the later ones, carry over the month next in turn, refuse invalid carry-overs, and save
 * automatic settings that carry over once the chosen day of the month is reached.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using Brisalin.WinForm.Controls;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 模具库存结转（F_PC_1201）、结转（F_PC_1202）、自动结转设置（F_PC_1204）
    /// </summary>
    public class F_PC_1201Tests
    {
        /// <summary>
        /// 相对当月的月份（yyyyMM）
        /// </summary>
        private static string Month(int offset)
        {
            // Offset 0 is the current month and -1 the one before; AddMonths also crosses into the
            // previous year when needed.
            return DateTime.Today.AddMonths(offset).ToString("yyyyMM");
        }

        private static DataTable Grid(Form form, string name)
        {
            return (DataTable)Ui.Get<C_DataGridView>(form, name).DataSource;
        }

        private static string[] Column(DataTable table, string column)
        {
            return table.AsEnumerable().Select(r => r[column].ToString()).ToArray();
        }

        private static string Details(Form form)
        {
            // Rows are read in the details table's order, each formatted as type name/product
            // code=mould count and joined with commas.
            return string.Join(",", Grid(form, "dgvDetail").AsEnumerable().Select(r => r["goodstypeName2"] + "/" + r["GoodsCode"] + "=" + r["MouldNum"]));
        }

        private static F_PC_1201 OpenAndSearch()
        {
            Program.LogIn("admin");
            F_PC_1201 form = F_PC_1201.Instance;
            form.Show();
            // Searching right after showing fills both grids before the test starts.
            Ui.Click(form, "tsbtnSearch");
            return form;
        }

        /// <summary>
        /// 从主画面的菜单打开
        /// </summary>
        private static F_PC_1201 OpenFromMenu(out F_Main main)
        {
            Program.LogIn("admin");
            main = new F_Main();
            main.Show();
            ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "模具库存结转").PerformClick();
            return main.MdiChildren.OfType<F_PC_1201>().Single();
        }

        /// <summary>
        /// 自动结转设置画面：设定后保存
        /// </summary>
        private static void SaveSettings(F_PC_1201 form, bool autoFlag, params decimal[] days)
        {
            // Every day in the list is typed and saved in turn inside one handler; a refused value
            // leaves the dialog open, so the next value can be saved.
            Ui.Dialogs.Enqueue(dialog =>
            {
                Ui.Get<ChkCheckBox>(dialog, "chkAutoFlag").Checked = autoFlag;
                foreach (decimal day in days)
                {
                    Ui.Get<TxtNumerical>(dialog, "txtCarryoverDay").DataValue = day;
                    Ui.Click(dialog, "btnSave");
                }
            });
            Ui.Click(form, "tsbtnAutoCarryover");
        }

        [Fact]
        public void MenuOpensCarryOverAndSearchListsTheMonthsInRange()
        {
            Ui.Run(() =>
            {
                F_Main main;
                F_PC_1201 form = OpenFromMenu(out main);

                Ui.Click(form, "tsbtnSearch");
                // The default range lists the months two and three back, newest first, and the
                // details show the first of them.
                Assert.Equal(new[] { Month(-2), Month(-3) }, Column(Grid(form, "dgvCarryOver"), "YYYYMM"));
                Assert.Equal("洗面盆/MP-201=2,坐便器/ZB-101=2", Details(form));

                // Moving the end month back to three months ago drops the later month from the
                // list.
                Ui.Get<DtpMonth>(form, "dtpMonthEnd").Value = DateTime.Today.AddMonths(-3);
                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(new[] { Month(-3) }, Column(Grid(form, "dgvCarryOver"), "YYYYMM"));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SelectingAMonthShowsItsDetail()
        {
            Ui.Run(() =>
            {
                F_PC_1201 form = OpenAndSearch();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvCarryOver");
                // Row 1 is the month three back; making it current shows that month's details.
                grid.CurrentCell = grid.Rows[1].Cells["YYYYMM"];
                Assert.Equal("坐便器/ZB-101=3", Details(form));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void UndoAfterTwoConfirmationsRemovesTheMonthAndTheLaterOnes()
        {
            Ui.Run(() =>
            {
                F_PC_1201 form = OpenAndSearch();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvCarryOver");
                grid.CurrentCell = grid.Rows[1].Cells["YYYYMM"];
                // Undoing the older month removes it along with every later carried month, leaving
                // the list empty; both confirmations are answered and appear in the messages.
                Ui.Click(form, "tsbtnUndoCarryover");
                Assert.Empty(Grid(form, "dgvCarryOver").Rows);
            });
            Assert.Equal(new[] { "确定要对【" + Month(-3) + "】及以后的库存结转进行反结转？", "反结转将会删除已结转数据，是否继续？", "【" + Month(-3) + "】及以后库存反结转成功。" }, Ui.Messages);
        }

        [Fact]
        public void CarryOverFromF_PC_1202IsListedWithTheCounts()
        {
            Ui.Run(() =>
            {
                F_Main main;
                F_PC_1201 form = OpenFromMenu(out main);
                Ui.Click(form, "tsbtnCarryover");
                F_PC_1202 carry = main.MdiChildren.OfType<F_PC_1202>().Single();
                // AddDays(1 - Day) moves to the first day of the current month, and AddMonths(-1)
                // to the first of the previous one; on the 17th that is AddDays(-16) and then one
                // month back.
                DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
                Assert.Equal(month, Ui.Get<DtpMonth>(carry, "dtpMonth").Value);
                // While carried months exist, only the month next in turn may be carried, so the
                // month picker is locked.
                Assert.False(Ui.Get<DtpMonth>(carry, "dtpMonth").Enabled);
                Assert.Equal(month, Ui.Get<DtpDate>(carry, "dtpBeginDate").Value);
                Assert.Equal(month.AddMonths(1).AddDays(-1), Ui.Get<DtpDate>(carry, "dtpEndDate").Value);
                Ui.Get<TxtTextBox>(carry, "txtRemarks").Text = "月末结转";
                Ui.Click(carry, "tsbtnCarryover");
                // After the carry-over the form moves on to the next month in turn.
                Assert.Equal(month.AddMonths(1), Ui.Get<DtpMonth>(carry, "dtpMonth").Value);

                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(Month(-1) + " 月末结转", Grid(form, "dgvCarryOver").AsEnumerable().Select(r => r["YYYYMM"] + " " + r["Remarks"]).First());
                Assert.Equal("坐便器/C1001=6,洗面盆/MP-201=2,洗面盆/P2001=2,小便器/U3001=1,坐便器/ZB-101=2,坐便器/ZB-102=1", Details(form));
            });
            Assert.Equal(new[] { "【" + Month(-1) + "】库存结转成功。" }, Ui.Messages);
        }

        [Fact]
        public void AutomaticSettingsAreSavedReadBackAndCarryOverWhenDue()
        {
            bool autoFlag = false;
            decimal? day = null;
            Ui.Run(() =>
            {
                F_PC_1201 form = OpenAndSearch();
                // The automatic day is set to today, so by the next search the previous month
                // appears carried with the remark 自动结转.
                SaveSettings(form, true, DateTime.Today.Day);
                // Reopening the dialog reads back the saved flag and day, which are checked after
                // Run.
                Ui.Dialogs.Enqueue(dialog =>
                {
                    autoFlag = Ui.Get<ChkCheckBox>(dialog, "chkAutoFlag").Checked;
                    day = Ui.Get<TxtNumerical>(dialog, "txtCarryoverDay").DataValue;
                    dialog.Close();
                });
                Ui.Click(form, "tsbtnAutoCarryover");

                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(Month(-1) + " 自动结转", Grid(form, "dgvCarryOver").AsEnumerable().Select(r => r["YYYYMM"] + " " + r["Remarks"]).First());
            });
            Assert.True(autoFlag);
            Assert.Equal(DateTime.Today.Day, day);
            Assert.Equal(new[] { "自动结转设置保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void AutomaticCarryOverRefusesADayOutside1To31AndWaitsForItsDay()
        {
            Ui.Run(() =>
            {
                F_PC_1201 form = OpenAndSearch();
                // 月末日以外：明天的日还没有到
                int tomorrow = DateTime.Today.AddDays(1).Day;
                // 32 is refused first, then tomorrow's day is saved. When tomorrow is the 1st,
                // today is the last day of the month, so 1 is used and that day has already
                // passed; only then is the previous month carried.
                SaveSettings(form, true, 32, tomorrow == 1 ? 1 : tomorrow);
                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(tomorrow == 1, Column(Grid(form, "dgvCarryOver"), "YYYYMM").Contains(Month(-1)));
            });
            Assert.Equal(new[] { "结转日必须在1～31之间。", "自动结转设置保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void CarryOverRefusesACarriedMonthAMonthOutOfTurnAndAnEndBeforeTheBegin()
        {
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                F_PC_1202 carry = F_PC_1202.Instance;
                carry.Show();
                DtpMonth month = Ui.Get<DtpMonth>(carry, "dtpMonth");
                // The month two back is already carried, the current month is out of turn, and the
                // previous month with an end date before its begin date is refused; each is
                // reported in that order.
                month.Value = DateTime.Today.AddMonths(-2);
                Ui.Click(carry, "tsbtnCarryover");
                month.Value = DateTime.Today;
                Ui.Click(carry, "tsbtnCarryover");
                month.Value = DateTime.Today.AddMonths(-1);
                // The DtpDate value is nullable, so it is unwrapped before going one day back.
                Ui.Get<DtpDate>(carry, "dtpEndDate").Value = Ui.Get<DtpDate>(carry, "dtpBeginDate").Value.Value.AddDays(-1);
                Ui.Click(carry, "tsbtnCarryover");
            });
            DateTime begin = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            Assert.Equal(new[] { "【" + Month(-2) + "】已经结转，请先反结转。", "只能结转【" + Month(-1) + "】。", "结束日期不能早于起始日期【" + begin.ToString("yyyy-MM-dd") + "】。" }, Ui.Messages);
        }

        [Fact]
        public void WithNothingCarriedTheUserPicksTheMonth()
        {
            Ui.Run(() =>
            {
                F_PC_1201 form = OpenAndSearch();
                C_DataGridView grid = Ui.Get<C_DataGridView>(form, "dgvCarryOver");
                grid.CurrentCell = grid.Rows[1].Cells["YYYYMM"];
                // Undoing the month three back clears every carried month, so the carry-over form
                // allows any month.
                Ui.Click(form, "tsbtnUndoCarryover");
                Ui.Click(form, "tsbtnCarryover");
                F_PC_1202 carry = F_PC_1202.Instance;
                DtpMonth month = Ui.Get<DtpMonth>(carry, "dtpMonth");
                Assert.True(month.Enabled);
                month.Value = DateTime.Today.AddMonths(-4);
                // Picking a month moves the begin date to that month's value.
                Assert.Equal(month.Value, Ui.Get<DtpDate>(carry, "dtpBeginDate").Value);
                Ui.Click(carry, "tsbtnCarryover");

                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(new[] { Month(-4) }, Column(Grid(form, "dgvCarryOver"), "YYYYMM"));
                Assert.Equal("坐便器/ZB-101=1", Details(form));
            });
            Assert.Equal("【" + Month(-4) + "】库存结转成功。", Ui.Messages.Last());
        }
    }
}
