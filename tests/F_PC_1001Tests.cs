/*
 * Drives the mould archive screens through the main menu, toolbar buttons and modal dialogs inside
 * Ui.Run, then checks the grid's bound DataTable, the ServerData tables and the message texts
 * collected in Ui.Messages. A modal dialog is answered by a handler queued in Ui.Dialogs before
 * the click that opens it, and handlers are consumed in the order the dialogs appear. A handler
 * that has to click Save defers the click through Later, so the save's own message box opens after
 * the handler has returned. Printed labels are checked by rendering every page of the
 * PrintDocument to a bitmap and reading the Code 39 bars back into text. Shared helpers log in as
 * admin, search across all statuses, find rows and cells by barcode, and tick only the moulds an
 * operation should act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using ServerData = Brisalin.LANLEVO.PRD.Server.ServerData;
using Brisalin.WinForm.Controls;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 模具档案（F_PC_1001）与新建/编辑（F_PC_1002）、替换条码（F_PC_1003）、模具操作（F_PC_1004）、条码打印
    /// </summary>
    public class F_PC_1001Tests
    {
        /// <summary>
        /// Code 39 的条与空（1 为宽）：测试用到的字符
        /// </summary>
        private static readonly Dictionary<string, char> Code39 = new Dictionary<string, char>
        {
            { "010010100", '*' }, { "101000010", 'M' }, { "000110100", '0' }, { "100100001", '1' }, { "001100001", '2' }, { "101100000", '3' },
            { "000110001", '4' }, { "100110000", '5' }, { "001110000", '6' }, { "000100101", '7' }, { "100100100", '8' }, { "001100100", '9' },
        };

        #region 画面的作业
        /// <summary>
        /// The archive is reached through the first top-level menu by its item text, and each list
        /// is compared through the DisplayMember column of its bound table. The status list starts
        /// with values 1,2,3 checked, so the fourth item, scrapped, is unticked by default;
        /// SearchAll ticks index 3 for that reason.
        /// </summary>
        [Fact]
        public void MenuOpensTheArchiveWithItsLists()
        {
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                F_Main main = new F_Main();
                main.Show();
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "模具档案").PerformClick();
                F_PC_1001 form = main.MdiChildren.OfType<F_PC_1001>().Single();
                Assert.Equal(new[] { "石膏模", "高压树脂模" }, Texts(Ui.Get<CkcCheckedComboBox>(form, "ckcMouldType")));
                Assert.Equal(new[] { "某石膏厂", "某树脂厂" }, Texts(Ui.Get<CkcCheckedComboBox>(form, "ckcSuppliers")));
                Assert.Equal(new[] { "在库", "在产", "待产", "报废" }, Texts(Ui.Get<CalCheckAllListBox>(form, "calMouldStatus")));
                Assert.Equal("1,2,3", Ui.Get<CalCheckAllListBox>(form, "calMouldStatus").CheckedValue);
            });
            // Checked after Run: opening the screen must not raise any message box.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SearchShowsTheMouldsMatchingTheConditions()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = Open();
                // Both ends of the range are set to MouldID 1's production date, so the first
                // search may only return that mould.
                DateTime date = Convert.ToDateTime(ServerData.Table("Mould").Select("MouldID = 1")[0]["ProductionDate"]);
                Ui.Get<DtpDate>(form, "dtpPDateBegin").Value = date;
                Ui.Get<DtpDate>(form, "dtpPDateEnd").Value = date;
                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(new[] { "M0001" }, Barcodes(form));

                // Unticking chkPDate drops the date condition. The barcode text is lower case and
                // only a prefix, yet M0002 and M0006 are found, so the barcode condition matches
                // part of the code and ignores case; the user code 1002 narrows the result to
                // those two.
                Ui.Get<ChkCheckBox>(form, "chkPDate").Checked = false;
                Ui.Get<TxtCode>(form, "txtModelBarcode").Text = "m000";
                Ui.Get<TxtCode>(form, "txtUserCode").Text = "1002";
                Ui.Click(form, "tsbtnSearch");
                Assert.Equal(new[] { "M0002", "M0006" }, Barcodes(form));
            });
            Assert.Empty(Ui.Messages);
        }

        /// <summary>
        /// The new-mould dialog is answered first, then one print preview handler is queued for
        /// each of the three previews the save is expected to open. Each preview handler reads the
        /// labels off its pages and closes the preview.
        /// </summary>
        [Fact]
        public void AddThreeMouldsPrintsTheirLabels()
        {
            List<string> labels = new List<string>();
            decimal?[] defaults = null;
            Ui.Run(() =>
            {
                F_PC_1001 form = Open();
                Ui.Dialogs.Enqueue(f =>
                {
                    Pick(Ui.Get<ScbGoods>(f, "scbGoods"), "MP-201");
                    defaults = new[] { "txtWeight", "txtCost", "txtStandardGroutingNum", "txtOutputCount" }.Select(n => Ui.Get<TxtNumerical>(f, n).DataValue).ToArray();
                    Ui.Get<FtcFilterComboBox>(f, "ftcMouldType").SelectedValue = 2;
                    Ui.Get<FtcFilterComboBox>(f, "ftcSuppliers").SelectedValue = 2;
                    Ui.Get<TxtNumerical>(f, "txtMCount").DataValue = 3;
                    // Cancel follows Save in the same deferred call, so the dialog closes once the
                    // three moulds are stored.
                    Later(f, () => { Ui.Click(f, "btnSave"); Ui.Click(f, "btnCancel"); });
                });
                for (int i = 0; i < 3; i++)
                {
                    Ui.Dialogs.Enqueue(f => { labels.AddRange(Labels(((PrintPreviewDialog)f).Document)); f.Close(); });
                }
                Ui.Click(form, "tsbtnAdd");
                // The barcodes, in print order, must equal the MP-201 rows the grid shows after
                // the save, so the labels and the stored moulds agree one to one.
                Assert.Equal(labels, Rows(form).Where(r => r["GoodsCode"].Equals("MP-201")).Select(r => r["MouldBarcode"].ToString()));
            });
            Assert.Equal(new decimal?[] { 60m, 400m, 100m, 2m }, defaults);
            // Three distinct barcodes mean each new mould received its own barcode.
            Assert.Equal(3, labels.Distinct().Count());
            Assert.Equal(new[] { "新建模具档案保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void EditChangesTheMould()
        {
            string[] shown = null;
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // Edit acts on the current row, not on ticked rows, so the mould is chosen by
                // moving the current cell.
                Select(form, "M0006");
                Ui.Dialogs.Enqueue(f =>
                {
                    // Captured as soon as the dialog opens, before any change, so these are the
                    // values loaded from M0006; the weight's DataValue prints as 100.00.
                    shown = new[] { Ui.Get<TxtCode>(f, "txtBarcode").Text, Ui.Get<ScbGoods>(f, "scbGoods").Text, Ui.Get<dkUserInfoSearchBox>(f, "dkUserInfo").UserCode,
                        Ui.Get<FtcFilterComboBox>(f, "ftcMouldType").Text, Ui.Get<TxtNumerical>(f, "txtWeight").DataValue.ToString() };
                    Ui.Get<TxtNumerical>(f, "txtWeight").DataValue = 105.5m;
                    Ui.Get<TxtTextBox>(f, "txtRemarks").Text = "修补";
                    Later(f, () => Ui.Click(f, "btnSave"));
                });
                Ui.Click(form, "tsbtnEdit");
                DataRow row = Row(form, "M0006");
                // GoodsCode is compared too, to show the save did not alter the product left
                // untouched.
                Assert.Equal(new object[] { 105.5m, "修补", "ZB-102" }, new[] { row["Weight"], row["Remarks"], row["GoodsCode"] });
            });
            Assert.Equal(new[] { "M0006", "ZB-102", "1002", "石膏模", "100.00" }, shown);
            Assert.Equal(new[] { "编辑模具档案保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void ReplaceBarcodeChangesTheMouldBarcode()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                Select(form, "M0001");
                Ui.Dialogs.Enqueue(f =>
                {
                    Ui.Get<TxtCode>(f, "txtNewBarcode").Text = "M9999";
                    Later(f, () => Ui.Click(f, "btnSave"));
                });
                // Replacing the barcode works on the current row chosen by Select, like Edit.
                Ui.Click(form, "tsbtnChangeBarcode");
                Assert.Contains("M9999", Barcodes(form));
                Assert.DoesNotContain("M0001", Barcodes(form));
            });
            Assert.Equal(new[] { "替换模具条码保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void IssueMovesInStockMouldsToWaiting()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // M0001 and M0002 are ticked alone, so the issue applies to exactly those two
                // in-stock moulds; afterwards both read status 3.
                Operate(form, "tsbtnOut", f => { }, "M0001", "M0002");
                Assert.Equal(new object[] { 3, 3 }, new[] { Row(form, "M0001")["MouldStatus"], Row(form, "M0002")["MouldStatus"] });
            });
            Assert.Equal(new[] { "模具领用-【在库】模具保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void ReturnMovesWaitingMouldsToStock()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // The status is checked through its display name column, mouldstatusname, rather
                // than the status value.
                Operate(form, "tsbtnIn", f => { }, "M0003");
                Assert.Equal("在库", Row(form, "M0003")["mouldstatusname"]);
            });
            Assert.Equal(new[] { "模具回收-【待产】模具保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void ScrapRecordsTheReasonAndResponsibility()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // One scrap covers an in-stock mould and a waiting mould, matching the two
                // statuses named in the success message.
                Operate(form, "tsbtnScrap", f =>
                {
                    Ui.Get<FtcFilterComboBox>(f, "ftcScrapReason").SelectedValue = 12;
                    Ui.Get<TxtTextBox>(f, "txtScrapResponsibility").Text = "搬运不当";
                }, "M0001", "M0003");
                foreach (DataRow row in new[] { Row(form, "M0001"), Row(form, "M0003") })
                {
                    // Reason value 12 is stored by its name, and the scrap user and date come from
                    // the logged-in admin and today, not from the dialog.
                    Assert.Equal(new object[] { 4, "磨损", "搬运不当", "admin", DateTime.Today },
                        new[] { row["MouldStatus"], row["ScrapReason"], row["ScrapResponsibility"], row["ScrapUserCode"], Convert.ToDateTime(row["ScrapDate"]).Date });
                }
            });
            Assert.Equal(new[] { "模具报损-【在库、待产】模具保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void UndoScrapRestoresTheStatusBeforeScrap()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // M0003 starts at status 3; scrapping and then undoing must bring it back to 3 and
                // clear the scrap date and reason.
                Operate(form, "tsbtnScrap", f => Ui.Get<FtcFilterComboBox>(f, "ftcScrapReason").SelectedValue = 11, "M0003");
                Operate(form, "tsbtnUndoScrap", f => { }, "M0003");
                DataRow row = Row(form, "M0003");
                Assert.Equal(new object[] { 3, DBNull.Value, DBNull.Value }, new[] { row["MouldStatus"], row["ScrapDate"], row["ScrapReason"] });
            });
            Assert.Equal(new[] { "模具报损-【在库、待产】模具保存成功。", "报损撤销-【报废】模具保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void ChangeModelSetsTheProductOfAMouldInProduction()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // M0004 is in production; changing its product leaves its status at 2.
                Operate(form, "tsbtnChangeGoodsCode", f => Pick(Ui.Get<dkGoodsCodeSearchBox>(f, "dkGoodsCode"), "ZB-102"), "M0004");
                Assert.Equal(new object[] { "ZB-102", 2 }, new[] { Row(form, "M0004")["GoodsCode"], Row(form, "M0004")["MouldStatus"] });
            });
            Assert.Equal(new[] { "变更型号-【在库、在产、待产】模具保存成功。" }, Ui.Messages);
        }

        [Fact]
        public void PrintShowsTheLabelOfTheCurrentMould()
        {
            List<string> labels = new List<string>();
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // Printing follows the current row, so exactly one label, M0003, is expected.
                Select(form, "M0003");
                Ui.Dialogs.Enqueue(f => { labels.AddRange(Labels(((PrintPreviewDialog)f).Document)); f.Close(); });
                Ui.Click(form, "tsbtnPrint");
            });
            Assert.Equal(new[] { "M0003" }, labels);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SelectAllInvertAndNone()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                Ui.Click(form, "tsbtnSelectAll");
                // Sel holds the integers 1 and 0, which is why Assert.Equal compares against 1 and
                // not true.
                Assert.All(Rows(form), r => Assert.Equal(1, r["Sel"]));
                // Unticking M0002 in the data before inverting leaves M0002 as the only ticked row
                // afterwards.
                Row(form, "M0002")["Sel"] = 0;
                Ui.Click(form, "tsbtnReSelect");
                Assert.Equal(new[] { "M0002" }, Rows(form).Where(r => r["Sel"].Equals(1)).Select(r => r["MouldBarcode"]));
                Ui.Click(form, "tsbtnUnSelect");
                Assert.All(Rows(form), r => Assert.Equal(0, r["Sel"]));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void MouldsTickedOneAfterAnotherAreIssuedTogether()
        {
            string[] listed = null;
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // Ui.Tick works on the grid cells the way a user click would, unlike setting Sel
                // in the DataRow as Operate does.
                Ui.Tick(Cell(form, "M0001", "Sel"));
                Ui.Tick(Cell(form, "M0002", "Sel"));
                Ui.Dialogs.Enqueue(f =>
                {
                    // The operation dialog's own grid must list both ticked moulds in grid order
                    // before the save.
                    listed = ((DataTable)Ui.Get<C_DataGridView>(f, "dgvMould").DataSource).AsEnumerable().Select(r => r["MouldBarcode"].ToString()).ToArray();
                    Later(f, () => Ui.Click(f, "tsbtnSave"));
                });
                Ui.Click(form, "tsbtnOut");
            });
            Assert.Equal(new[] { "M0001", "M0002" }, listed);
            Assert.Equal(new[] { "模具领用-【在库】模具保存成功。" }, Ui.Messages);
            // Read from ServerData after Run, so the change is checked in the stored table and not
            // only in the grid.
            Assert.Equal(new object[] { 3, 3 }, new[] { 1, 2 }.Select(id => ServerData.Table("Mould").Select("MouldID = " + id)[0]["MouldStatus"]));
        }

        [Fact]
        public void ValuesOfOneShowTickedAndATickedMouldCanBeUnticked()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                Ui.Click(form, "tsbtnSelectAll");
                // After select all, ticking M0002 again clears it, so Sel returns to 0.
                Ui.Tick(Cell(form, "M0002", "Sel"));
                Assert.Equal(0, Row(form, "M0002")["Sel"]);
                // Ticked inspects the drawn pixels, proving a stored 1 is painted as a tick and a
                // 0 as an empty box.
                Assert.Equal(new[] { true, false }, new[] { "M0001", "M0002" }.Select(b => Ticked(Cell(form, b, "Sel"))));
                // 维修标识列在宽的画面中显示
                form.Width = 3000;
                // Only M0006 carries a repair flag among the two rows checked.
                Assert.Equal(new[] { true, false }, new[] { "M0006", "M0001" }.Select(b => Ticked(Cell(form, b, "RepairFlag"))));
            });
            Assert.Empty(Ui.Messages);
        }
        #endregion

        #region 规则
        /// <summary>
        /// Save is clicked before each fill, so each click fails on the next field still empty and
        /// the messages come out in field order. The last fill does nothing, because the seventh
        /// field, the output count, is left empty; all seven saves are refused and the Mould table
        /// still holds 16 rows.
        /// </summary>
        [Fact]
        public void NewMouldNeedsEveryRequiredField()
        {
            Ui.Run(() =>
            {
                F_PC_1002 form = NewMould();
                Action[] fills =
                {
                    () => Pick(Ui.Get<ScbGoods>(form, "scbGoods"), "ZB-102"),
                    () => Ui.Get<FtcFilterComboBox>(form, "ftcMouldType").SelectedValue = 1,
                    () => Ui.Get<FtcFilterComboBox>(form, "ftcSuppliers").SelectedValue = 1,
                    () => Ui.Get<TxtNumerical>(form, "txtWeight").DataValue = 100m,
                    () => Ui.Get<TxtNumerical>(form, "txtCost").DataValue = 600m,
                    () => Ui.Get<TxtNumerical>(form, "txtStandardGroutingNum").DataValue = 80m,
                    () => { },
                };
                foreach (Action fill in fills)
                {
                    Ui.Click(form, "btnSave");
                    fill();
                }
                Assert.Equal(16, ServerData.Table("Mould").Rows.Count);
            });
            Assert.Equal(new[] { "产品型号", "模具类型", "材料供应商", "模具重量", "模具成本", "标准注浆次数", "模具产出数量" }.Select(n => string.Format(Messages.MSG_CMN_W005, n)), Ui.Messages);
        }

        [Fact]
        public void MouldCountOutsideOneToFiveHundredIsRefused()
        {
            Ui.Run(() =>
            {
                F_PC_1002 form = NewMould();
                Pick(Ui.Get<ScbGoods>(form, "scbGoods"), "ZB-101");
                Ui.Get<FtcFilterComboBox>(form, "ftcMouldType").SelectedValue = 1;
                Ui.Get<FtcFilterComboBox>(form, "ftcSuppliers").SelectedValue = 1;
                // 501 is typed as text rather than set as DataValue, so the count passes through
                // the field's own text handling before the save refuses it.
                Ui.Get<TxtNumerical>(form, "txtMCount").Text = "501";
                Ui.Click(form, "btnSave");
                // Still 16 rows: a refused count adds no mould at all.
                Assert.Equal(16, ServerData.Table("Mould").Rows.Count);
            });
            Assert.Equal(new[] { "模具个数应为1～500。" }, Ui.Messages);
        }

        [Fact]
        public void BarcodeInUseIsRefused()
        {
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                // F_PC_1003 is opened directly for MouldID 1, without the archive screen.
                F_PC_1003 form = new F_PC_1003(1);
                form.Show();
                // M0002 already belongs to another mould, so the new barcode is refused and
                // MouldID 1 keeps M0001.
                Ui.Get<TxtCode>(form, "txtNewBarcode").Text = "M0002";
                Ui.Click(form, "btnSave");
                Assert.Equal("M0001", ServerData.Table("Mould").Select("MouldID = 1")[0]["MouldBarcode"]);
            });
            Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W006, "新模具条码【M0002】") }, Ui.Messages);
        }

        [Fact]
        public void MouldInTheWrongStatusIsRefused()
        {
            Ui.Run(() =>
            {
                F_PC_1001 form = SearchAll();
                // M0004 is in production, so the scrap button finds no mould in a status it
                // accepts and reports this before any dialog opens.
                Row(form, "M0004")["Sel"] = 1;
                Ui.Click(form, "tsbtnScrap");

                // F_PC_1004 is built directly for mould "1" with the Out operation.
                F_PC_1004 operation = new F_PC_1004("1", Constant.MouldOperationType.Out);
                operation.Show();
                // The stored status is changed after the dialog has loaded, so the refusal on save
                // shows the status is checked again against the stored table at that point.
                ServerData.Table("Mould").Select("MouldID = 1")[0]["MouldStatus"] = 3;
                Ui.Click(operation, "tsbtnSave");
                Assert.Equal(3, ServerData.Table("Mould").Select("MouldID = 1")[0]["MouldStatus"]);
            });
            Assert.Equal(new[] { "没有选择任何模具，或所选模具不是【在库】、【待产】状态", "模具【M0001】不是【在库】状态，不能操作。" }, Ui.Messages);
        }
        #endregion

        #region 共通
        /// <summary>
        /// 以 admin 登录，显示模具档案
        /// </summary>
        private static F_PC_1001 Open()
        {
            Program.LogIn("admin");
            // The archive uses the shared Instance rather than a new form.
            F_PC_1001 form = F_PC_1001.Instance;
            form.Show();
            return form;
        }

        /// <summary>
        /// 以 admin 登录，显示新建模具档案
        /// </summary>
        private static F_PC_1002 NewMould()
        {
            Program.LogIn("admin");
            F_PC_1002 form = new F_PC_1002(0);
            form.Show();
            return form;
        }

        /// <summary>
        /// 在检索框中输入代码并确定（同回车）
        /// </summary>
        private static void Pick(SearchBoxBase box, string code)
        {
            box.Text = code;
            // SelectTypedCode confirms the typed code the way Enter does, so the box resolves the
            // product as if chosen by hand.
            box.SelectTypedCode();
        }

        /// <summary>
        /// 显示模具档案，不按生产日期、按全部状态查询
        /// </summary>
        private static F_PC_1001 SearchAll()
        {
            F_PC_1001 form = Open();
            Ui.Get<ChkCheckBox>(form, "chkPDate").Checked = false;
            // Index 3 is the scrapped status, the only one not checked by default, so scrapped
            // moulds are listed too.
            Ui.Get<CalCheckAllListBox>(form, "calMouldStatus").SetItemChecked(3, true);
            Ui.Click(form, "tsbtnSearch");
            return form;
        }

        /// <summary>
        /// 一览的行
        /// </summary>
        private static IEnumerable<DataRow> Rows(F_PC_1001 form)
        {
            // Rows come from the bound DataTable, so they show stored values whether or not a row
            // is drawn on screen.
            return ((DataTable)Ui.Get<C_DataGridView>(form, "dgvMould").DataSource).AsEnumerable();
        }

        /// <summary>
        /// 一览的模具条码
        /// </summary>
        private static string[] Barcodes(F_PC_1001 form)
        {
            return Rows(form).Select(r => r["MouldBarcode"].ToString()).ToArray();
        }

        /// <summary>
        /// 一览中模具条码的行
        /// </summary>
        private static DataRow Row(F_PC_1001 form, string barcode)
        {
            // Single throws when the barcode is missing or appears twice, which stops the test at
            // once.
            return Rows(form).Single(r => r["MouldBarcode"].Equals(barcode));
        }

        /// <summary>
        /// 使模具条码的行成为当前行
        /// </summary>
        private static void Select(F_PC_1001 form, string barcode)
        {
            Ui.Get<C_DataGridView>(form, "dgvMould").CurrentCell = Cell(form, barcode, "MouldBarcode");
        }

        /// <summary>
        /// 一览中模具条码的行的单元格
        /// </summary>
        private static DataGridViewCell Cell(F_PC_1001 form, string barcode, string column)
        {
            // The row is found by the displayed MouldBarcode cell value, and the requested
            // column's cell is returned from that grid row.
            return Ui.Get<C_DataGridView>(form, "dgvMould").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MouldBarcode"].Value.Equals(barcode)).Cells[column];
        }

        /// <summary>
        /// 画面上的勾选框单元格画有勾（勾选框中央有深色的点）
        /// </summary>
        private static bool Ticked(DataGridViewCell cell)
        {
            DataGridView dgv = cell.DataGridView;
            // With cutOverflow false the whole cell rectangle is returned even when partly hidden;
            // the cell must still be shown, which is why the repair flag check widens the form
            // first.
            Rectangle bounds = dgv.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            using (Bitmap image = new Bitmap(dgv.Width, dgv.Height))
            {
                dgv.DrawToBitmap(image, new Rectangle(Point.Empty, dgv.Size));
                Point center = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                // A 9×9 square around the centre is checked, offsets -4 to 4; for a cell at (100,
                // 50) sized 20×40 the centre is (110, 70), covering x 106–114 and y 66–74. A
                // single pixel with brightness below 0.5 counts as a tick.
                return Enumerable.Range(-4, 9).Any(x => Enumerable.Range(-4, 9).Any(y => image.GetPixel(center.X + x, center.Y + y).GetBrightness() < 0.5f));
            }
        }

        /// <summary>
        /// 只勾选指定的模具，点击操作按钮，在模具操作画面中输入后保存
        /// </summary>
        private static void Operate(F_PC_1001 form, string button, Action<Form> fill, params string[] barcodes)
        {
            foreach (DataRow row in Rows(form))
            {
                // Every row is set to 1 or 0, so ticks left over from an earlier operation cannot
                // widen the selection.
                row["Sel"] = barcodes.Contains(row["MouldBarcode"]) ? 1 : 0;
            }
            // Queued before the button click, because the click opens the operation dialog modally
            // and only returns after it closes.
            Ui.Dialogs.Enqueue(f =>
            {
                fill(f);
                Later(f, () => Ui.Click(f, "tsbtnSave"));
            });
            Ui.Click(form, button);
        }

        /// <summary>
        /// 模态画面的处理结束后执行（处理中不能显示其他模态画面）
        /// </summary>
        private static void Later(Form form, Action action)
        {
            // BeginInvoke posts the action to the form's message queue, so it runs once the
            // current dialog handler has returned and the dialog's message loop is idle.
            form.BeginInvoke(action);
        }

        /// <summary>
        /// 列表控件各项目的文字
        /// </summary>
        private static string[] Texts(ListControl list)
        {
            // Each text is read from the DisplayMember column of the bound DataTable, in table
            // order.
            return ((DataTable)list.DataSource).AsEnumerable().Select(r => r[list.DisplayMember].ToString()).ToArray();
        }

        /// <summary>
        /// 在位图上画出打印文档的各页，读出各页的条码
        /// </summary>
        private static List<string> Labels(PrintDocument document)
        {
            // The document's protected print steps are driven through Ui.Call, with a bitmap
            // standing in for the printer. OnBeginPrint runs once, then OnPrintPage runs once per
            // page until HasMorePages is false, and every page yields one label.
            List<string> labels = new List<string>();
            Ui.Call(document, "OnBeginPrint", new PrintEventArgs());
            PrintPageEventArgs e;
            do
            {
                using (Bitmap page = new Bitmap(1000, 480))
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Scaling by 4 maps the 250×120 page to the 1000×480 bitmap, so a bar one page
                    // unit wide becomes four pixels and row 100 lies 25 units down the page.
                    g.ScaleTransform(4, 4);
                    e = new PrintPageEventArgs(g, new Rectangle(10, 10, 230, 100), new Rectangle(0, 0, 250, 120), new PageSettings());
                    Ui.Call(document, "OnPrintPage", e);
                    labels.Add(Read(page, 100));
                }
            }
            while (e.HasMorePages);
            return labels;
        }

        /// <summary>
        /// 读出位图第 y 行的 Code 39 条码（起止符之间的字符）
        /// </summary>
        private static string Read(Bitmap page, int y)
        {
            List<int> runs = new List<int>();
            bool dark = false;
            for (int x = 0; x < page.Width; x++)
            {
                // A pixel counts as dark when its red channel is below 128; labels print in black
                // on the white cleared background.
                bool pixel = page.GetPixel(x, y).R < 128;
                // Before the first run only a dark pixel opens one, so the white margin on the
                // left is skipped; after that each change between dark and light opens a new run.
                if (runs.Count == 0 ? pixel : pixel != dark)
                {
                    runs.Add(0);
                    dark = pixel;
                }
                if (runs.Count > 0)
                {
                    runs[runs.Count - 1]++;
                }
            }
            // The narrowest run is taken as the narrow element width, and any run longer than
            // twice that width reads as wide. With 4-pixel narrow bars, a 12-pixel bar is wide and
            // a 4-pixel one is narrow.
            int narrow = runs.Min();
            string text = string.Empty;
            // A character is nine runs followed by one narrow gap, so groups start every ten runs;
            // the trailing white run after the last bar never starts a group of nine.
            for (int i = 0; i + 9 <= runs.Count; i += 10)
            {
                text += Code39[string.Concat(runs.Skip(i).Take(9).Select(r => r > narrow * 2 ? "1" : "0"))];
            }
            // The start and stop characters are trimmed, leaving only the barcode between them.
            return text.Trim('*');
        }
        #endregion
    }
}
