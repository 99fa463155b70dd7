/*
 * Drives the mould management form for a grouting line through its toolbar operations and checks
 * both the grid the form shows and the server-side tables behind it. Each test runs its UI steps
 * inside Ui.Run, queues the action a dialog should perform before clicking the button that opens
 * it, and afterwards compares the messages raised with an exact, ordered list. Grid rows are read
 * through Positions, which flattens each row to code:status name:goods code:barcode, so one string
 * equality checks a whole line. Server tables are read or changed directly through ServerData, for
 * example to renew a timestamp or change a setting before the form acts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using ServerData = Brisalin.LANLEVO.PRD.Server.ServerData;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 模具管理（F_PC_0101_1_1）及其对话框 F_PC_0101_1_2/1_3/1_4、F_PC_0103_1
    /// </summary>
    public class F_PC_0101_1_1Tests
    {
        /// <summary>
        /// Most dialogs here need nothing but their btnSave clicked, so this is the default dialog
        /// action.
        /// </summary>
        private static readonly Action<Form> Save = d => Ui.Click(d, "btnSave");

        /// <summary>
        /// 上模：产品 C1001 两个成型模具（A01-009、A01-010），绑定两产出的模具 MB0009
        /// </summary>
        private static readonly Action<Form> MountMB0009 = d =>
        {
            PickGoods(d, "C1001");
            // Count 2 with btnAdd adds two positions; only row 0 is then bound, yet
            // MountAndUnloadMoulds expects both new positions, A01-009 and A01-010, to show
            // MB0009.
            Ui.Get<C_TXT_Digital>(d, "txtCount").Text = "2";
            Ui.Click(d, "btnAdd");
            Bind(d, 0, "MB0009");
            Save(d);
        };

        /// <summary>
        /// 打开成型线的模具管理（已检索）
        /// </summary>
        internal static F_PC_0101_1_1 Open(int lineID, string lineCode)
        {
            Program.LogIn("admin");
            F_PC_0101_1_1 form = new F_PC_0101_1_1();
            form.Show();
            // The line is set after Show, and callers read Grid straight away without clicking any
            // search button.
            form.SetGroutingLineIDAndGroutingLineCode(lineID, lineCode);
            return form;
        }

        internal static DataTable Grid(Form form)
        {
            // Tests work on the DataTable behind the grid rather than on its cells; Operate writes
            // the Sel column here.
            return (DataTable)Ui.Get<DataGridView>(form, "dgvGroutingLineDetail").DataSource;
        }

        /// <summary>
        /// 勾选成型模具，点击按钮，对出现的对话框执行 dialog
        /// </summary>
        internal static void Operate(F_PC_0101_1_1 form, string button, Action<Form> dialog, params string[] codes)
        {
            foreach (DataRow row in Grid(form).Rows)
            {
                // Every row is set, 1 for listed codes and 0 for all others, so ticks left by an
                // earlier operation on the same form do not carry over.
                row["Sel"] = codes.Contains(row["GroutingMouldCode"].ToString()) ? 1 : 0;
            }
            // Queued before the click, because the click opens the dialog this action must act on.
            Ui.Dialogs.Enqueue(dialog);
            Ui.Click(form, button);
        }

        /// <summary>
        /// 对话框中当前行绑定条码模具
        /// </summary>
        private static void Bind(Form dialog, int rowIndex, string barcode)
        {
            DataGridView grid = Ui.Get<DataGridView>(dialog, "dgvGroutingLineDetail");
            // CurrentCell chooses which position row receives the barcode when btnAddMouldBarcode
            // is clicked.
            grid.CurrentCell = grid.Rows[rowIndex].Cells["GroutingMouldCode"];
            Ui.Get<TextBox>(dialog, "txtBarcode").Text = barcode;
            Ui.Click(dialog, "btnAddMouldBarcode");
        }

        /// <summary>
        /// 选择产品
        /// </summary>
        private static void PickGoods(Form dialog, string goodsCode)
        {
            ScbGoods goods = Ui.Get<ScbGoods>(dialog, "scbGoods");
            goods.Text = goodsCode;
            goods.SelectTypedCode();
        }

        private static string Positions(Form form)
        {
            // Each row becomes code:status name:goods code:barcode, joined by commas; a null
            // barcode gives an empty last part, e.g. "A02-002:正常:P2001:".
            return string.Join(",", Grid(form).AsEnumerable().Select(r => r["GroutingMouldCode"] + ":" + r["GMOULDSTATUSNAME"] + ":" + r["GOODSCODE"] + ":" + r["MouldBarcode"]));
        }

        private static string Position(Form form, string code)
        {
            // The trailing colon keeps a code from also matching a longer code that starts with
            // it; Single throws unless exactly one position matches.
            return Positions(form).Split(',').Single(p => p.StartsWith(code + ":"));
        }

        internal static DataRow Mould(string barcode)
        {
            // Takes the first match by index, so it throws when no mould has that barcode.
            return ServerData.Table("Mould").Select("MouldBarcode = '" + barcode + "'")[0];
        }

        [Fact]
        public void MenuOpensMouldManagementAndSearchListsTheLinePositions()
        {
            string positions = null;
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                F_Main main = new F_Main();
                main.Show();
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "模具管理").PerformClick();
                F_PC_0101_1_1 form = main.MdiChildren.OfType<F_PC_0101_1_1>().Single();
                ScbGroutingLine line = Ui.Get<ScbGroutingLine>(form, "scbGroutingLine");
                // Selecting the line in the search box alone fills the grid; no search button is
                // clicked.
                line.Text = "A02";
                line.SelectTypedCode();
                positions = Positions(form);
            });
            // Of the four A02 positions only A02-001 has a bound mould, MB0007.
            Assert.Equal("A02-001:正常:P2001:MB0007,A02-002:正常:P2001:,A02-003:正常:P2001:,A02-004:正常:P2001:", positions);
            // Opening and searching must raise no message at all.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void DisableAndEnablePositions()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                // Disable and then enable A01-003 on the same form; Position reads the grid right
                // after each save, so the grid is expected to be reloaded by the form.
                Operate(form, "tsbtnDisable", Save, "A01-003");
                Assert.Equal("A01-003:停用:C1001:", Position(form, "A01-003"));
                Operate(form, "tsbtnStart", Save, "A01-003");
                Assert.Equal("A01-003:正常:C1001:", Position(form, "A01-003"));
            });
            // One success message per saved dialog, in the order of the operations.
            Assert.Equal(new[] { "模具管理-停用成功", "模具管理-启用成功" }, Ui.Messages);
        }

        [Fact]
        public void StartAndEndARepair()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                Operate(form, "tsbtnRepairMould", Save, "A01-001");
                // The barcode MB0001 stays on the position during the repair; only the status name
                // changes.
                Assert.Equal("A01-001:维修:C1001:MB0001", Position(form, "A01-001"));
                Operate(form, "tsbtnRepairMouldEnd", Save, "A01-001");
                Assert.Equal("A01-001:正常:C1001:MB0001", Position(form, "A01-001"));
            });
            Assert.Equal(new[] { "模具管理-维修成功", "模具管理-结束维修成功" }, Ui.Messages);
        }

        [Fact]
        public void MouldChangeScrapsTheOldMouldAndEndsWithANewBarcodedMould()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                Operate(form, "tsbtnChangeMould", d =>
                {
                    // Chooses rabMouldStatus4, scrap reason 11 and a responsibility text for the
                    // old mould; these values reappear in the Mould row asserted after the run.
                    Ui.Get<RadioButton>(d, "rabMouldStatus4").Checked = true;
                    Ui.Get<ComboBox>(d, "ftcScrapReason").SelectedValue = 11;
                    Ui.Get<TextBox>(d, "txtScrapResponsibility").Text = "操作不当";
                    Save(d);
                }, "A01-001");
                Assert.Equal("A01-001:换模:C1001:MB0001", Position(form, "A01-001"));
                // Ending the change binds MB0005 to the only position in the dialog, row 0, before
                // saving.
                Operate(form, "tsbtnChangeMouldEnd", d => { Bind(d, 0, "MB0005"); Save(d); }, "A01-001");
                Assert.Equal("A01-001:正常:C1001:MB0005", Position(form, "A01-001"));
            });
            Assert.Equal(new[] { "模具管理-换模成功", "模具管理-结束换模成功" }, Ui.Messages);
            DataRow old = Mould("MB0001");
            // The old mould keeps reason and responsibility, and its GroutingMouldCode gives no
            // text (a null or empty value concatenates as empty), so it no longer sits on a
            // position.
            Assert.Equal("4|11|操作不当|", old["MouldStatus"] + "|" + old["ScrapReasonID"] + "|" + old["ScrapResponsibility"] + "|" + old["GroutingMouldCode"]);
            // The new mould MB0005 now carries A01-001 as its position code.
            Assert.Equal("2|A01-001", Mould("MB0005")["MouldStatus"] + "|" + Mould("MB0005")["GroutingMouldCode"]);
        }

        [Fact]
        public void ProductChangeSendsTheMouldToWaitingAndEndsWithANewProduct()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                Operate(form, "tsbtnUpdateLine", d => { Ui.Get<RadioButton>(d, "rabMouldStatus3").Checked = true; Save(d); }, "A01-002");
                Assert.Equal("A01-002:变产:C1001:MB0002", Position(form, "A01-002"));
                // Ending picks P2001 and saves without binding a barcode, which raises the
                // not-all-bound prompt in the message list; the save still goes through and the
                // position ends with no barcode.
                Operate(form, "tsbtnUpdateLineEnd", d => { PickGoods(d, "P2001"); Save(d); }, "A01-002");
                Assert.Equal("A01-002:正常:P2001:", Position(form, "A01-002"));
            });
            Assert.Equal(new[] { "模具管理-变产成功", "不是所有成型模具都绑定了条码，是否继续保存？", "模具管理-结束变产成功" }, Ui.Messages);
            // The mould taken off keeps the value 3 chosen through rabMouldStatus3.
            Assert.Equal("3", Mould("MB0002")["MouldStatus"].ToString());
            DataRow record = ServerData.Table("GMouldRecord").Select("GroutingMouldCode = 'A01-002' AND GMouldRecordType = 5")[0];
            // The record of type 5 for A01-002 holds the old and new goods codes and a remark
            // built from both steps, "[变产][C1001]-[结束变产][P2001]".
            Assert.Equal("C1001>P2001:[变产][C1001]-[结束变产][P2001]", record["GoodsCode"] + ">" + record["ChangeGoodsCode"] + ":" + record["Remarks"]);
        }

        [Fact]
        public void WholeLineProductChangeStartsAndEndsWithNewPositions()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(2, "A02");
                // Whole-line operations take no ticked rows, so the dialog is queued and the
                // toolbar button clicked without Operate.
                Ui.Dialogs.Enqueue(Save);
                Ui.Click(form, "tsbtnChangeMouldAll");
                Assert.Equal("整线变产", Ui.Get<TextBox>(form, "txtLineGMouldStatus").Text);
                // While the whole line is being changed the grid shows no positions and the status
                // box reads 整线变产.
                Assert.Equal(0, Grid(form).Rows.Count);
                Ui.Dialogs.Enqueue(d =>
                {
                    PickGoods(d, "U3001");
                    Ui.Get<C_TXT_Digital>(d, "txtCount").Text = "2";
                    Ui.Click(d, "btnAdd");
                    Bind(d, 0, "MB0010");
                    Save(d);
                });
                Ui.Click(form, "tsbtnChangeMouldAllEnd");
                Assert.Equal("正常", Ui.Get<TextBox>(form, "txtLineGMouldStatus").Text);
                // Two new positions for U3001; only the first is bound, to MB0010.
                Assert.Equal("A02-001:正常:U3001:MB0010,A02-002:正常:U3001:", Positions(form));
            });
            Assert.Equal(new[] { "模具管理-整线变产成功", "不是所有成型模具都绑定了条码，是否继续保存？", "模具管理-整线变产结束成功" }, Ui.Messages);
            // MB0007, which sat on A02-001 before the change, is expected at status 1 afterwards.
            Assert.Equal("1", Mould("MB0007")["MouldStatus"].ToString());
            Assert.All(ServerData.Table("GMouldRecord").Select("GroutingLineID = 2 AND GMouldRecordType = 6 AND EndDate > '" + DateTime.Today.ToString("yyyy-MM-dd") + "'"),
                r => Assert.Equal("P2001>U3001", r["GoodsCode"] + ">" + r["ChangeGoodsCode"]));
        }

        [Fact]
        public void MountAndUnloadMoulds()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                Ui.Dialogs.Enqueue(MountMB0009);
                Ui.Click(form, "tsbtnOnLine");
                // Skip(8) leaves the last two positions, which must be the two just mounted.
                Assert.Equal("A01-009:正常:C1001:MB0009,A01-010:正常:C1001:MB0009", string.Join(",", Positions(form).Split(',').Skip(8)));
                // A01-001 and A01-003 are unloaded in one operation and drop out of the grid.
                Operate(form, "tsbtnUnload", Save, "A01-001", "A01-003");
                Assert.DoesNotContain("A01-001:", Positions(form));
                Assert.DoesNotContain("A01-003:", Positions(form));
            });
            Assert.Equal(new[] { "模具管理-上模成功", "模具管理-卸模成功" }, Ui.Messages);
            // MB0001, unloaded from A01-001, is expected at status 1.
            Assert.Equal("1", Mould("MB0001")["MouldStatus"].ToString());
            Assert.Equal("2|A01-009", Mould("MB0009")["MouldStatus"] + "|" + Mould("MB0009")["GroutingMouldCode"]);
        }

        [Fact]
        public void TickingAPositionTicksThePositionsOfTheSameMouldAndUnloadsThem()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                Ui.Dialogs.Enqueue(MountMB0009);
                Ui.Click(form, "tsbtnOnLine");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvGroutingLineDetail");
                // Ui.Tick is used on the grid cell instead of Operate so the form's own tick
                // handling runs; the test expects ticking A01-009 to tick A01-010 as well, since
                // both hold MB0009, and both are unloaded.
                Ui.Tick(grid.Rows.Cast<DataGridViewRow>().Single(r => "A01-009".Equals(r.Cells["GroutingMouldCode"].Value)).Cells["Sel"]);
                Ui.Dialogs.Enqueue(d =>
                {
                    // This unload dialog chooses rabMouldStatus4 and reason 11, and MB0009 is
                    // asserted at 4 afterwards.
                    Ui.Get<RadioButton>(d, "rabMouldStatus4").Checked = true;
                    Ui.Get<ComboBox>(d, "ftcScrapReason").SelectedValue = 11;
                    Save(d);
                });
                Ui.Click(form, "tsbtnUnload");
                Assert.DoesNotContain("A01-009:", Positions(form));
                Assert.DoesNotContain("A01-010:", Positions(form));
            });
            Assert.Equal(new[] { "模具管理-上模成功", "模具管理-卸模成功" }, Ui.Messages);
            Assert.Equal("4", Mould("MB0009")["MouldStatus"].ToString());
        }

        [Fact]
        public void PositionInTheWrongStatusIsRefused()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                // A01-005 is already under repair in the loaded data, so this repair is refused;
                // the next one mixes A01-004 and A01-005, which differ in status, and is refused
                // too.
                Operate(form, "tsbtnRepairMould", Save, "A01-005");
                Operate(form, "tsbtnRepairMould", Save, "A01-004", "A01-005");
                Assert.Equal("A01-005:维修:C1001:MB0003", Position(form, "A01-005"));
            });
            Assert.Equal(new[] { "模具状态为维修，不能进行维修操作。", "多种模具状态不能同时操作" }, Ui.Messages);
        }

        [Fact]
        public void StaleTimeStampAnswersDataChanged()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                // A fresh OPTimeStamp on the server row makes the form's copy stale, so the
                // disable save is answered with the data-changed message and the position stays
                // normal.
                ServerData.Table("GroutingLineDetail").Select("GroutingMouldCode = 'A01-003'")[0]["OPTimeStamp"] = ServerData.NewTimeStamp();
                Operate(form, "tsbtnDisable", Save, "A01-003");
                Assert.Equal("A01-003:正常:C1001:", Position(form, "A01-003"));
            });
            Assert.Equal(new[] { "数据已经被修改，请重新编辑" }, Ui.Messages);
        }

        [Fact]
        public void BarcodesAreRequiredWhenPC001Is2AndOnlyMouldsInStockOrWaitingBind()
        {
            Ui.Run(() =>
            {
                F_PC_0101_1_1 form = Open(1, "A01");
                // The test name takes SystemSetting row 0 to be PC001; with value "2" barcodes
                // become required.
                ServerData.Table("SystemSetting").Rows[0]["SettingValue"] = "2";
                Operate(form, "tsbtnChangeMouldEnd", d =>
                {
                    // MB0008 is refused because of its current status, so the save that follows
                    // finds an unbound position and is refused as well.
                    Bind(d, 0, "MB0008");
                    Save(d);
                    // The refused save leaves the dialog open, so it is closed here to let the
                    // click return.
                    d.Close();
                }, "A01-007");
                // The position stays in mould change, with no barcode.
                Assert.Equal("A01-007:换模:C1001:", Position(form, "A01-007"));
            });
            Assert.Equal(new[] { "此模具当前状态为【报废】，不能添加到成型线。", "不是所有成型模具都绑定了条码，请绑定条码模具后再保存。" }, Ui.Messages);
        }
    }
}
