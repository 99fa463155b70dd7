/*
 * Tests the production line configuration form and its procedure dialogs by driving the FlowBox
 * canvas directly: mouse and key handlers are invoked by reflection at flow coordinates, and node
 * positions on a new canvas come from At. Edit wraps each test in Ui.Run, logs in, opens the form
 * and always closes it, so most expected message lists end with the discard confirmation.
 * Procedure data is read from each node's TagNonSerialized ProcedureEntity; save tests check
 * refusal messages, and the theory builds small flows from a compact text to reach each flow
 * check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.Basics.FlowSetting;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.PCModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 生产线配置（F_PC_0203）、检验属性（F_PC_0206）与工序属性（F_PC_0207）
    /// </summary>
    public class F_PC_0203Tests
    {
        /// <summary>
        /// Confirmation raised when the form is closed after editing; Edit always closes the form,
        /// so it ends most message lists.
        /// </summary>
        private const string Discard = "确定要放弃对生产线的编辑，并关闭画面";
        /// <summary>
        /// Refusal for a procedure total above the licensed count; flows that pass all other checks
        /// in these tests end at this message instead of saving.
        /// </summary>
        private const string Licence = "工序总数量超过了授权数量，如需增加授权，请联系系统供应商。";

        #region 画面与流程图的操作

        /// <summary>
        /// 打开生产线配置画面（已登录），执行 body 后关闭画面（放弃编辑的确认记入 Ui.Messages）
        /// </summary>
        private static void Edit(Constant.FormMode mode, int lineID, string lineCode, Action<F_PC_0203, FlowBox> body)
        {
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                F_PC_0203 form = new F_PC_0203(mode, lineID, lineCode, "坐便器生产线", "", 1);
                form.Show();
                // The finally closes the form even when an assertion in body throws.
                try
                {
                    body(form, Ui.Get<FlowBox>(form, "flowBox"));
                }
                finally
                {
                    form.Close();
                }
            });
        }

        /// <summary>
        /// 生产线 SC01（种子数据）的编辑
        /// </summary>
        private static void EditSC01(Action<F_PC_0203, FlowBox> body)
        {
            Edit(Constant.FormMode.UPDATE, 1, "SC01", body);
        }

        /// <summary>
        /// 画布上的鼠标操作（左键），坐标为流程图坐标
        /// </summary>
        private static void Mouse(FlowBox box, string method, Point p)
        {
            // Control's protected mouse handlers are called on CanvasControl by reflection, so no
            // real mouse is needed; the click count is 2 only for OnMouseDoubleClick.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box.CanvasControl, new object[] { new MouseEventArgs(MouseButtons.Left, method == "OnMouseDoubleClick" ? 2 : 1, p.X, p.Y, 0) });
        }

        /// <summary>
        /// 新画面上第 n 个节点（从 1 起）的中心
        /// </summary>
        private static Point At(int n)
        {
            // Nodes are spaced 110 apart from x 30, plus 24 to reach the centre: At(1) = (54, 54),
            // At(3) = (30 + 220 + 24, 54) = (274, 54).
            return new Point(30 + 110 * (n - 1) + 24, 54);
        }

        /// <summary>
        /// 用工序连接线按钮从 a 拖到 b 画线
        /// </summary>
        private static void Line(F_PC_0203 form, FlowBox box, Point a, Point b)
        {
            // btnLine is clicked before each line; the line is drawn by pressing at a, moving to b
            // and releasing at b.
            Ui.Click(form, "btnLine");
            Mouse(box, "OnMouseDown", a);
            Mouse(box, "OnMouseMove", b);
            Mouse(box, "OnMouseUp", b);
        }

        /// <summary>
        /// 节点的工序实体
        /// </summary>
        private static ProcedureEntity Entity(FlowNode node)
        {
            return (ProcedureEntity)node.TagNonSerialized;
        }

        #endregion

        #region 打开

        [Fact]
        public void ExistingLineShowsItsFlowAndProcedures()
        {
            EditSC01((form, box) =>
            {
                // SC01 is a chain of three nodes, 注浆 to 修坯 to 成检, with image types 1, 1 and 2.
                Assert.Equal(new[] { "注浆", "修坯", "成检" }, box.AllNodes.Select(n => n.Name));
                Assert.Same(box.AllNodes[0], box.AllNodes[1].InLines.Single().NodeBegin);
                Assert.Same(box.AllNodes[2], box.AllNodes[1].OutLines.Single().NodeEnd);
                Assert.Equal(new[] { 1, 1, 2 }, box.AllNodes.Select(n => n.NodeImageType));
                // The width box shows the canvas width stored for the line.
                Assert.Equal("800", Ui.Get<C_TXT_Digital>(form, "txtFlowWidth").Text);
                ProcedureEntity check = Entity(box.AllNodes[2]);
                Assert.Equal(3, check.ProcedureID);
                // The check node's entity brings its defect and user tables with it.
                Assert.Equal(new[] { "KL", "BX" }, check.ProcedureDefectTable.AsEnumerable().Select(r => r["DefectCode"].ToString()));
                Assert.Equal("JY01", check.ProcedureUserTable.Rows[0]["UserCode"]);
            });
            Assert.Equal(new[] { Discard }, Ui.Messages);
        }

        [Fact]
        public void LineOpensWhenTheProcedureOfANodeIsNoLongerActive()
        {
            string[] names = null;
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                // Procedure 2 gets ValueFlag 0 before the form opens; the flow is still expected
                // to show all three nodes, with the check node's entity intact.
                Server.ServerData.Table("Procedure").Select("ProcedureID = 2")[0]["ValueFlag"] = 0;
                F_PC_0203 form = new F_PC_0203(Constant.FormMode.UPDATE, 1, "SC01", "坐便器生产线", "", 1);
                form.Show();
                FlowBox box = Ui.Get<FlowBox>(form, "flowBox");
                names = box.AllNodes.Select(n => n.Name).ToArray();
                Assert.Equal(3, Entity(box.AllNodes[2]).ProcedureID);
                form.Close();
            });
            Assert.Equal(new[] { "注浆", "修坯", "成检" }, names);
        }

        [Fact]
        public void MenuOpensANewEmptyLine()
        {
            FlowBox box = null;
            Ui.Run(() =>
            {
                Program.LogIn("admin");
                F_Main main = new F_Main();
                main.Show();
                // The menu opens the new-line form as a dialog, so the action is queued before the
                // menu click.
                Ui.Dialogs.Enqueue(form =>
                {
                    box = Ui.Get<FlowBox>(form, "flowBox");
                    // Closing even an untouched new line raises the discard confirmation.
                    Ui.Click(form, "btnClose");
                });
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "生产线配置").PerformClick();
            });
            Assert.Empty(box.AllNodes);
            Assert.Equal(new[] { Discard }, Ui.Messages);
        }

        #endregion

        #region 编辑流程图

        [Fact]
        public void NodesAreAddedLinkedMovedAndDeleted()
        {
            Edit(Constant.FormMode.Add, 0, "", (form, box) =>
            {
                Ui.Click(form, "btnPiece");
                Ui.Click(form, "btnPiece");
                Ui.Click(form, "btnCheck");
                FlowNode first = box.AllNodes[0], second = box.AllNodes[1], check = box.AllNodes[2];
                // Two piece nodes and one check node get ProcedureModel 1, 1 and 2.
                Assert.Equal(new[] { 1, 1, 2 }, box.AllNodes.Select(n => Entity(n).ProcedureModel));
                Line(form, box, At(1), At(2));
                Line(form, box, At(2), At(3));
                Assert.Same(second, first.OutLines.Single().NodeEnd);
                Assert.False(first.OutLines[0].ShowName);

                // Dragging node 3 down to y 254 moves it; a click on node 2 then selects it for
                // the Delete key.
                Mouse(box, "OnMouseDown", At(3));
                Mouse(box, "OnMouseMove", new Point(At(3).X, 254));
                Mouse(box, "OnMouseUp", new Point(At(3).X, 254));
                Mouse(box, "OnMouseDown", At(2));
                Mouse(box, "OnMouseUp", At(2));
                // Delete removes node 2 together with both of its lines, leaving the first and
                // check nodes unlinked.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box.CanvasControl, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(new[] { first, check }, box.AllNodes);
                Assert.Empty(first.OutLines);
                Assert.Empty(check.InLines);

                // 移动后的节点在新位置上可以连线
                Line(form, box, At(1), new Point(At(3).X, 254));
                Assert.Same(check, first.OutLines.Single().NodeEnd);
            });
        }

        [Fact]
        public void CanvasSizeIsSetAndTheFlowExported()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "F_PC_0203Tests.png");
            // Removes any leftover file, so the Bitmap below proves this run wrote it.
            System.IO.File.Delete(file);
            EditSC01((form, box) =>
            {
                Ui.Get<C_TXT_Digital>(form, "txtFlowWidth").Text = "1000";
                Ui.Get<C_TXT_Digital>(form, "txtFlowHeigth").Text = "700";
                // btnFlowSetting applies the width and height boxes to the canvas.
                Ui.Click(form, "btnFlowSetting");
                Assert.Equal(new Size(1000, 700), box.CanvasSize);

                // The save dialog's controls are reached through Ui.Get by name; the action is
                // queued before btnExpImage opens the dialog.
                SaveFileDialog dialog = Ui.Get<SaveFileDialog>(form, "saveFileDialog1");
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Ui.Click(dialog, "openSaveButton");
                });
                Ui.Click(form, "btnExpImage");
            });
            using (Bitmap image = new Bitmap(file))
            {
                // The exported image has the canvas size just set.
                Assert.Equal(new Size(1000, 700), image.Size);
            }
            System.IO.File.Delete(file);
        }

        #endregion

        #region 工序属性

        [Fact]
        public void DoubleClickedCheckNodeIsEditedInF_PC_0206()
        {
            EditSC01((form, box) =>
            {
                FlowNode check = box.AllNodes[2];
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.Get<C_TextBox>(d, "txtProcedureName").Text = "终检";
                    C_DataGridView defects = Ui.Get<C_DataGridView>(d, "dgvDefect");
                    ((DataTable)defects.DataSource).Rows.Add();
                    defects.Rows[2].Cells["DefectCode"].Value = "QP";
                    C_DataGridView goods = Ui.Get<C_DataGridView>(d, "dgvGoods");
                    ((DataTable)goods.DataSource).Rows.Add();
                    goods.Rows[1].Cells["GoodsCode"].Value = "P2001";
                    C_DataGridView users = Ui.Get<C_DataGridView>(d, "dgvUser");
                    ((DataTable)users.DataSource).Rows.Add();
                    users.Rows[1].Cells["UserCode"].Value = "JY01";
                    // JY01 is already listed, so this save is refused with the duplicate user
                    // message; changing the row to CX01 lets the second save through.
                    Ui.Click(d, "btnSave");
                    users.Rows[1].Cells["UserCode"].Value = "CX01";
                    Ui.Click(d, "btnSave");
                });
                Mouse(box, "OnMouseDoubleClick", At(3));
                Assert.Equal("终检", check.Name);
                Assert.Equal("终检", Entity(check).ProcedureName);
                // The new defect gets DefectID 3, after the existing 1 and 2.
                Assert.Equal(new[] { "1|KL", "2|BX", "3|QP" }, Entity(check).ProcedureDefectTable.AsEnumerable().Select(r => r["DefectID"] + "|" + r["DefectCode"]));
                // The added P2001 row carries its goods type name 洗面盆.
                Assert.Equal("洗面盆", Entity(check).ProcedureGoodsTable.Rows[1]["GoodsTypeName"]);
                Assert.Equal(new[] { "JY01", "CX01" }, Entity(check).ProcedureUserTable.AsEnumerable().Select(r => r["UserCode"].ToString()));
            });
            Assert.Equal(new[] { "生产工号在列表中重复出现。", Discard }, Ui.Messages);
        }

        [Fact]
        public void DefectsDeletedInF_PC_0206AreLeftOutWhenSaved()
        {
            EditSC01((form, box) =>
            {
                FlowNode check = box.AllNodes[2];
                Ui.Dialogs.Enqueue(d =>
                {
                    C_DataGridView defects = Ui.Get<C_DataGridView>(d, "dgvDefect");
                    // Row 0 is deleted twice, because after the first deletion the second defect
                    // moves up to row 0.
                    Ui.DeleteRow(defects.Rows[0].Cells["DefectCode"]);
                    Ui.DeleteRow(defects.Rows[0].Cells["DefectCode"]);
                    Ui.Click(d, "btnSave");
                    d.Close();
                });
                Mouse(box, "OnMouseDoubleClick", At(3));
                Assert.Empty(Entity(check).ProcedureDefectTable.Rows);
            });
            Assert.Equal(new[] { Discard }, Ui.Messages);
        }

        [Fact]
        public void DoubleClickedPieceNodeIsEditedInF_PC_0207()
        {
            Edit(Constant.FormMode.Add, 0, "", (form, box) =>
            {
                Ui.Click(form, "btnPiece");
                FlowNode node = box.AllNodes[0];
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.Get<C_TextBox>(d, "txtProcedureCode").Text = "A1";
                    Ui.Get<C_TextBox>(d, "txtProcedureName").Text = "装窑";
                    // Model type LOADCARTYPE and rBtnNoNeed are asserted below as ModelType 1,
                    // MustFlag 0 and CanSkip True.
                    Ui.Get<DKListBoxComboBox>(d, "ddlProcessModelType").ListBox.SelectedValue = (int)Constant.ProcedureModelType.LOADCARTYPE;
                    Ui.Get<C_RadioButton>(d, "rBtnNoNeed").Checked = true;
                    // This save is refused for lack of an organisation (W005 for 组织机构); choosing
                    // CXCJ lets the second save through with OrganizationID 2.
                    Ui.Click(d, "btnSave");
                    dkOrganizationSearchBox organization = Ui.Get<dkOrganizationSearchBox>(d, "sbOrganizationID");
                    Ui.Get<TextBox>(organization, "txtCode").Text = "CXCJ";
                    organization.SelectTypedCode();
                    Ui.Click(d, "btnSave");
                });
                Mouse(box, "OnMouseDoubleClick", At(1));
                ProcedureEntity entity = Entity(node);
                Assert.Equal("A1|装窑|1|2|0", entity.ProcedureCode + "|" + entity.ProcedureName + "|" + entity.ModelType + "|" + entity.OrganizationID + "|" + entity.MustFlag);
                Assert.Equal("A1|装窑|True", node.Code + "|" + node.Name + "|" + node.CanSkip);
            });
            Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "组织机构"), Discard }, Ui.Messages);
        }

        [Fact]
        public void CheckNodeCodeSavedInF_PC_0206CannotBeTakenByAnotherNode()
        {
            Edit(Constant.FormMode.Add, 0, "", (form, box) =>
            {
                Ui.Click(form, "btnCheck");
                Ui.Click(form, "btnPiece");
                // Each node is given organisation 2 so that the organisation is not what stops a
                // save.
                box.AllNodes.ForEach(n => Entity(n).OrganizationID = 2);
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.Get<C_TextBox>(d, "txtProcedureCode").Text = "J1";
                    Ui.EnterInNewRow(Ui.Get<C_DataGridView>(d, "dgvGoods"), "GoodsCode", "P2001");
                    Ui.EnterInNewRow(Ui.Get<C_DataGridView>(d, "dgvUser"), "UserCode", "JY01");
                    Ui.Click(d, "btnSave");
                });
                Mouse(box, "OnMouseDoubleClick", At(1));
                Assert.Equal("J1", box.AllNodes[0].Code);
                Ui.Dialogs.Enqueue(d =>
                {
                    // The piece node tries the code J1 already used by the check node; its save is
                    // refused and the node keeps the code "2".
                    Ui.Get<C_TextBox>(d, "txtProcedureCode").Text = "J1";
                    Ui.Click(d, "btnSave");
                    d.Close();
                });
                Mouse(box, "OnMouseDoubleClick", At(2));
                Assert.Equal("2", box.AllNodes[1].Code);
            });
            Assert.Equal(new[] { "工序编码在本生产线中已经存在！", Discard }, Ui.Messages);
        }

        [Fact]
        public void F_PC_0206KeepsTheCodeOfAnExistingCheckNodeReadOnly()
        {
            List<bool> readOnly = new List<bool>();
            EditSC01((form, box) =>
            {
                // Adds a fourth node, a new check node at At(4); the saved check node at At(3)
                // should show a read-only code, the new one an editable code.
                Ui.Click(form, "btnCheck");
                foreach (Point p in new[] { At(3), At(4) })
                {
                    Ui.Dialogs.Enqueue(d =>
                    {
                        readOnly.Add(Ui.Get<C_TextBox>(d, "txtProcedureCode").ReadOnly);
                        d.Close();
                    });
                    Mouse(box, "OnMouseDoubleClick", p);
                }
            });
            Assert.Equal(new[] { true, false }, readOnly);
        }

        [Fact]
        public void F_PC_0206InEditModeSavesTheProcedure()
        {
            EditSC01((form, box) =>
            {
                // Built directly with the third node and true; its save is expected to write at
                // once, as GetProductionLineDetail(1) shows the new name after the run.
                F_PC_0206 dialog = new F_PC_0206(box.AllNodes[2], box, true);
                dialog.Show();
                Ui.Get<C_TextBox>(dialog, "txtProcedureName").Text = "终检";
                Ui.Click(dialog, "btnSave");
            });
            DataTable procedures = PCModuleProxy.Service.GetProductionLineDetail(1).Tables["procedureTable"];
            Assert.Equal("终检", procedures.Select("ProcedureID = 3")[0]["ProcedureName"]);
            // MSG_CMN_I001 is formatted with the new name and 保存.
            Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "终检", "保存"), Discard }, Ui.Messages);
        }

        #endregion

        #region 保存

        [Fact]
        public void SavingAValidLineEndsAtTheLicenceRefusal()
        {
            EditSC01((form, box) => Ui.Click(form, "btnSave"));
            Assert.Equal(new[] { Licence, Discard }, Ui.Messages);
        }

        [Fact]
        public void SavingANewLineWithAnExistingCodeIsRefused()
        {
            // A new line reusing the code SC01, with two linked piece nodes so the flow passes, is
            // refused with W006 for 生产线编码.
            Edit(Constant.FormMode.Add, 0, "SC01", (form, box) =>
            {
                Ui.Click(form, "btnPiece");
                Ui.Click(form, "btnPiece");
                box.AllNodes.ForEach(n => Entity(n).OrganizationID = 2);
                Line(form, box, At(1), At(2));
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W006, "生产线编码"), Discard }, Ui.Messages);
        }

        [Fact]
        public void SavingALineChangedMeanwhileIsRefused()
        {
            EditSC01((form, box) =>
            {
                // Renewing the timestamp of ProductionLine row 0 after the form loaded makes the
                // save answer MSG_CMN_W012.
                Server.ServerData.Table("ProductionLine").Rows[0]["OPTimeStamp"] = DateTime.Now;
                Ui.Click(form, "btnSave");
            });
            Assert.Equal(new[] { Messages.MSG_CMN_W012, Discard }, Ui.Messages);
        }

        [Fact]
        public void DeletedProcedureWithProductsInProcessIsRestored()
        {
            EditSC01((form, box) =>
            {
                FlowNode fettling = box.AllNodes[1];
                Mouse(box, "OnMouseDown", At(2));
                Mouse(box, "OnMouseUp", At(2));
                // The first context-menu item only marks the selected node Research; the save then
                // restores it to Normal with its line, since 修坯 has products in process.
                box.CanvasControl.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(FlowNodeState.Research, fettling.NodeState);
                Ui.Click(form, "btnSave");
                Assert.Equal(FlowNodeState.Normal, fettling.NodeState);
                Assert.Same(fettling, box.AllNodes[0].OutLines.Single().NodeEnd);
            });
            Assert.Equal(new[] { "修坯有在产产品不能删除", Licence, Discard }, Ui.Messages);
        }

        #endregion

        #region 流程检查

        /// <summary>
        /// 新建生产线 SC02：按 nodes 放置节点（P 标准计件工序、C 检验工序，后跟工序类型，u 为撤销计件），
        /// 按 lines 连线（"1>2"；"1>" 的结束端点在空白处），各节点属于成型车间，保存，返回第一条消息
        /// </summary>
        [Theory]
        [InlineData("P0", "", "节点【工序1】是孤立工序！")]
        [InlineData("P8", "", Licence)]
        [InlineData("P0 P8", "1>2", "连线【连线1】结束端点不能连接干补节点！")]
        [InlineData("P0 P0", "1>", "连线【连线1】结束端点没有连接节点！")]
        [InlineData("P0 P0", "1>2 2>1", "有循环节点存在，请重新设置！")]
        [InlineData("C0 P0", "1>2", "开始节点【工序1】不能是成品检验或者入窑前检验工序！")]
        [InlineData("P6 P0", "1>2", "开始节点【工序1】工序类别不能是窑车补件工序！")]
        [InlineData("P0 P0u", "1>2", "结束节点工序2不能撤销计件！")]
        [InlineData("P0 P2", "1>2", "节点【工序2】是入窑工序，在工序流程中必须先经过装窑车工序！")]
        [InlineData("P1 P2 P3", "1>2 2>3", "节点【工序3】是出窑工序，在后续工序流程中必须要经过卸窑车工序！")]
        [InlineData("P1 P2 P3 P4", "1>2 2>3 3>4", Licence)]
        public void FlowIsCheckedBeforeSaving(string nodes, string lines, string message)
        {
            Edit(Constant.FormMode.Add, 0, "SC02", (form, box) =>
            {
                foreach (string node in nodes.Split(' '))
                {
                    // A node starting with P is made with btnPiece, anything else with btnCheck.
                    Ui.Click(form, node[0] == 'P' ? "btnPiece" : "btnCheck");
                    ProcedureEntity entity = Entity(box.AllNodes.Last());
                    // The digits after the letter become ModelType once a trailing u is stripped:
                    // "P0u" gives ModelType 0 and UnDo 1.
                    entity.ModelType = int.Parse(node.Substring(1).TrimEnd('u'));
                    entity.UnDo = node.EndsWith("u") ? 1 : 0;
                    entity.OrganizationID = 2;
                }
                // An empty lines text splits to nothing, so single-node cases draw no line.
                foreach (string line in lines.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Endpoints are single digits read by position: "1>2" draws At(1) to At(2),
                    // while "1>" has length 2 and ends at (400, 400), away from every node.
                    Line(form, box, At(line[0] - '0'), line.Length > 2 ? At(line[2] - '0') : new Point(400, 400));
                }
                Ui.Click(form, "btnSave");
            });
            // Only the first refusal appears before the discard confirmation, so each case expects
            // exactly one message of its own.
            Assert.Equal(new[] { message, Discard }, Ui.Messages);
        }

        #endregion
    }
}
