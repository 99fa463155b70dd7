/*
 * Edits one production line's process flow on a FlowBox canvas and sends it to the service as a
 * ProductionLineEntity. Load fetches the line's DataSet, loads the stored flow bytes into the
 * canvas and attaches a ProcedureEntity, built from the procedure rows and per-node child tables,
 * to each node's TagNonSerialized. The add-node buttons, the node dialogs and the save path all
 * read or change those entities. Save restores deleted nodes that may not be removed, runs
 * CheckIntegrity2 (which validates the graph and assigns NodeType), then SetPorcessFlow2 (which
 * builds each node's predecessor and successor lists), and finally calls SaveProductionLine. Load
 * must run before the add buttons, because they clone empty child tables from productionDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.Basics.FlowSetting;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0203 : FormBase
    {
        /// <summary>
        /// Line code and name passed in by the caller; Load copies them into the read-only text
        /// boxes, and save reads them back from those boxes.
        /// </summary>
        private string _lineCode;
        private string _lineName;
        /// <summary>
        /// Remarks are not edited on this form; the constructor's value is copied into the save
        /// data unchanged.
        /// </summary>
        private string _remarks;
        private int _valueflag;
        /// <summary>
        /// Decides the mode: UPDATE makes the node dialogs keep codes read-only, checks deleted
        /// nodes with the service, sends the real line ID and includes every node in the save list.
        /// </summary>
        private Constant.FormMode _editStatus;
        /// <summary>
        /// Sent to GetProductionLineDetail in Load and, in UPDATE mode only, used as
        /// ProductionLineID on save; any other mode saves with ID 0.
        /// </summary>
        private int _lineID = -1;
        /// <summary>
        /// Gets the ID that SaveProductionLine returns on each successful save, so the caller can
        /// read which lines were written.
        /// </summary>
        private List<int> _IDList = new List<int>();
        /// <summary>
        /// 生产线ID列表
        /// </summary>
        public List<int> IDList

        {
            get { return _IDList; }
            set { _IDList = value; }
        }
        /// <summary>
        /// Stays null until Load fills it; Load, the add-node buttons and CheckIntegrity2 index its
        /// tables by name ("lineTable", "procedureTable", "procedureGoodsTable" and so on).
        /// </summary>
        private DataSet productionDataSet = null;

        /// <summary>
        /// 生产线工序计划设置
        /// </summary>
        public DataSet ProductionDataSet
        {
            get { return productionDataSet; }
            set { productionDataSet = value; }
        }
        /// <summary>
        /// Number of procedureTable rows with ValueFlag=0, counted in Load; CheckIntegrity2 runs
        /// its code-clash check only when this is above zero.
        /// </summary>
        private int _ValueFlagRow = 0;
        /// <summary>
        /// Set in Load to the node whose ItemID equals _nodeno; stays null when no node matches or
        /// _nodeno is null.
        /// </summary>
        private FlowNode _currentnode = null;
        /// <summary>
        /// Read from the first lineTable row in Load and sent back unchanged in the save data; for
        /// a line with no lineTable row it keeps the default DateTime.
        /// </summary>
        private DateTime _optimestamp;

        /// <summary>
        /// 乐观时间戳
        /// </summary>
        public DateTime OPTimeStamp

        {
            get { return _optimestamp; }
            set { _optimestamp = value; }
        }

        /// <summary>
        /// Set to the line code text only after a successful save, for the caller to read.
        /// </summary>
        private string _productionlinecode;
        /// <summary>
        /// 生产线编码
        /// </summary>
        public string ProductionlineCode

        {
            get { return _productionlinecode; }
            set { _productionlinecode = value; }
        }

        /// <summary>
        /// True only after a successful save; F_PC_0203_FormClosing then closes without asking for
        /// confirmation.
        /// </summary>
        private bool _hasClose = false;
        /// <summary>
        /// Optional node to focus on; the six-argument constructor leaves it null, so no node can
        /// match it in Load.
        /// </summary>
        private int? _nodeno;
        /// <summary>
        /// Only stores the arguments; no data is fetched until the Load event, so fields such as
        /// productionDataSet stay null until the form is shown.
        /// </summary>
        public F_PC_0203(Constant.FormMode editStatus, int lineID, string lineCode, string lineName, string remarks, int valueflag)
        {
            InitializeComponent();
            this._lineID = lineID;
            this._lineCode = lineCode;
            this._lineName = lineName;
            this._remarks = remarks;
            this._valueflag = valueflag;
            this._editStatus = editStatus;
        }

        /// <summary>
        /// Same as the six-argument constructor but also records the node number that Load uses to
        /// pick _currentnode.
        /// </summary>
        public F_PC_0203(Constant.FormMode editStatus, int lineID, string lineCode, string lineName, string remarks, int valueflag, int? nodeno)
        {
            InitializeComponent();
            this._lineID = lineID;
            this._lineCode = lineCode;
            this._lineName = lineName;
            this._remarks = remarks;
            this._valueflag = valueflag;
            this._editStatus = editStatus;
            this._nodeno = nodeno;
        }
        /// <summary>
        /// 画面初期化
        /// </summary>
        private void F_PC_0203_Load(object sender, EventArgs e)
        {
            // Puts focus on the line code box, which the designer makes read-only.
            txtLineCode.Focus();
            // 获取生产线工序计划
            this.ProductionDataSet = PCModuleProxy.Service.GetProductionLineDetail(this._lineID);
            DataTable linetable = this.ProductionDataSet.Tables["lineTable"];
            // A new line has no lineTable row; then the canvas keeps its designer size of 800x600
            // and its background, and OPTimeStamp is not set.
            if (linetable != null && linetable.Rows.Count > 0)
            {
                // The FlowXML column holds the serialized flow as a byte array, and the cast
                // requires that type; a DBNull there would throw.
                flowBox.LoadFlow((byte[])linetable.Rows[0]["FlowXML"]);
                OPTimeStamp = Convert.ToDateTime(linetable.Rows[0]["OPTimeStamp"]);
            }
            // Shows the canvas size produced by the loaded flow, or the designer's 800x600, so
            // btnFlowSetting starts from the current size and not the designer's 2000.
            txtFlowWidth.Text = flowBox.CanvasSize.Width.ToString();
            txtFlowHeigth.Text = flowBox.CanvasSize.Height.ToString();

            // ValueFlag separates the rows: the ValueFlag=0 count is kept for CheckIntegrity2,
            // while only ValueFlag=1 rows feed the nodes below.
            DataTable procedureTable = this.ProductionDataSet.Tables["procedureTable"];
            //取得原始编码记录数
            _ValueFlagRow = procedureTable.Select("ValueFlag=0").Length;


            // DefaultView is the table's shared view, so this RowFilter remains on procedureTable
            // in the DataSet; DataTable.Select ignores the view, which is why CheckIntegrity2's
            // later Select still sees the ValueFlag=0 rows.
            DataView dataview = procedureTable.DefaultView;
            dataview.RowFilter = "ValueFlag=1";
            // ToTable copies only the rows the filter lets through into a new table, so
            // procedureTable now refers to a ValueFlag=1 copy and the dataset table keeps all its
            // rows.
            procedureTable = dataview.ToTable();

            // For each node on the canvas, the matching procedure row sets the node's image, skip
            // flag, code, name and remark, and a ProcedureEntity is built with its five child
            // tables.
            foreach (FlowNode node in flowBox.AllNodes)
            {

                // Nodes are matched to rows by NodeNo = ItemID; when several rows match, only the
                // first (rows[0]) is used below.
                DataRow[] rows = procedureTable.Select("NodeNo=" + node.ItemID);



                //保存当前节点
                if (node.ItemID == this._nodeno)
                {
                    // Keeps the node that matches the number given to the constructor; with a null
                    // _nodeno the comparison is false for every node.
                    this._nodeno = node.ItemID;
                    this._currentnode = node;
                }

                // A node with no ValueFlag=1 row gets nothing from this loop: no image, no flags
                // and no ProcedureEntity.
                if (rows.Length != 0)
                {
                    // ProcedureModel becomes the node's image type: 1 for the standard piece nodes
                    // that btnPiece_Click creates, 2 for the check nodes that btnCheck_Click
                    // creates.
                    node.NodeImageType = Convert.ToInt32(rows[0]["ProcedureModel"]);
                }
                else
                {
                    continue;
                }


                // Only model 1 nodes pick an image by modeltype: the into-kiln, load-car and
                // unload-car types each get their own embedded 64-pixel image, and any other type
                // gets the generic flow image; every other model gets the check image.
                if (node.NodeImageType == 1)
                {
                    if (Convert.ToInt32(rows[0]["modeltype"]) == ((int)Constant.ProcedureModelType.INTOKILNCHECKTYPE))
                    {
                        // Bitmap(Type, string) loads an embedded resource from the form's
                        // assembly, and the given name is combined with the namespace of
                        // GetType().
                        node.NodeImage = new Bitmap(GetType(), "images.入窑64-01.png");
                    }
                    else if (Convert.ToInt32(rows[0]["modeltype"]) == ((int)Constant.ProcedureModelType.LOADCARTYPE))
                    {
                        node.NodeImage = new Bitmap(GetType(), "images.装车64-01.png");
                    }
                    else if (Convert.ToInt32(rows[0]["modeltype"]) == ((int)Constant.ProcedureModelType.UNLOADCARTYPE))
                    {
                        node.NodeImage = new Bitmap(GetType(), "images.卸车64-01.png");
                    }
                    else
                    {
                        node.NodeImage = new Bitmap(GetType(), "images.newflow.png");
                    }
                }
                else
                {
                    node.NodeImage = new Bitmap(GetType(), "images.newflowcheck.png");
                }
                // Only the Need value of MustFlag makes a node mandatory; any other value,
                // including the NOTMUST value tested elsewhere, sets CanSkip to true.
                if (Convert.ToInt32(rows[0]["MustFlag"].ToString()) == (int)Constant.ProcedureMustFlag.Need)
                {
                    node.CanSkip = false;
                }
                else
                {
                    node.CanSkip = true;
                }
                // Code, name and remark are copied onto the node as well, so the canvas shows them
                // independently of the entity.
                node.Code = rows[0]["ProcedureCode"].ToString();
                node.Name = rows[0]["ProcedureName"].ToString();
                node.Remark = rows[0]["Remarks"].ToString();

                // Copies the row into the entity that the checks and the save read later;
                // Convert.ToInt32 throws on an empty string and on DBNull, and Load has no handler
                // of its own, so a missing value in any of these columns stops the load.
                ProcedureEntity newProcedureEntity = new ProcedureEntity();
                newProcedureEntity.ProcedureID = Convert.ToInt32(rows[0]["ProcedureID"].ToString());
                newProcedureEntity.ProcedureCode = rows[0]["ProcedureCode"].ToString();
                newProcedureEntity.ProcedureName = rows[0]["ProcedureName"].ToString();
                newProcedureEntity.ProcedureModel = Convert.ToInt32(rows[0]["ProcedureModel"].ToString());
                newProcedureEntity.ModelType = Convert.ToInt32(rows[0]["modeltype"].ToString());
                newProcedureEntity.NodeType = Convert.ToInt32(rows[0]["nodetype"].ToString());
                newProcedureEntity.MustFlag = Convert.ToInt32(rows[0]["MustFlag"].ToString());
                newProcedureEntity.CollectType = Convert.ToInt32(rows[0]["CollectType"].ToString());
                newProcedureEntity.PieceType = Convert.ToInt32(rows[0]["PieceType"].ToString());

                newProcedureEntity.IsSpecialRework = Convert.ToInt32(rows[0]["isspecialrework"].ToString());
                newProcedureEntity.IsSemireWork = Convert.ToInt32(rows[0]["isSemireWork"].ToString());
                newProcedureEntity.OrganizationID = Convert.ToInt32(rows[0]["OrganizationID"].ToString());
                newProcedureEntity.Remarks = rows[0]["Remarks"].ToString();
                // These columns are converted straight from the object, not through ToString; a
                // DBNull value here also makes the conversion throw.
                newProcedureEntity.NodeNo = Convert.ToInt32(rows[0]["NodeNo"]);
                newProcedureEntity.MissPriority = Convert.ToInt32(rows[0]["misspriority"]);
                newProcedureEntity.DisplayNo = Convert.ToInt32(rows[0]["DisplayNo"]);
                newProcedureEntity.UnDo = Convert.ToInt32(rows[0]["UNDOFLAG"]);
                newProcedureEntity.DeliverType = Convert.ToInt32(rows[0]["DeliverType"]);
                newProcedureEntity.BarCodePrintCopies = Convert.ToInt32(rows[0]["BarCodePrintCopies"]);
                newProcedureEntity.BarCodeFlag = Convert.ToInt32(rows[0]["BarCodeFlag"]);

                // Each of the five child tables goes through the same steps: rows with this NodeNo
                // are copied into a new table, or, when there are none, an empty Clone with the
                // same columns is used, so the entity never holds a null table.
                DataRow[] ProductGoodsTableRows = productionDataSet.Tables["procedureGoodsTable"].Select("NodeNo =" + node.ItemID);

                // CopyToDataTable throws on an empty sequence, so the empty case has to take the
                // Clone branch.
                if (ProductGoodsTableRows != null && ProductGoodsTableRows.Length != 0)
                {
                    newProcedureEntity.ProcedureGoodsTable = ProductGoodsTableRows.CopyToDataTable<DataRow>();
                    // The copied table is given the same name as its dataset table, which is the
                    // name the empty Clone in the other branch already has.
                    newProcedureEntity.ProcedureGoodsTable.TableName = "procedureGoodsTable";
                }
                else
                {
                    newProcedureEntity.ProcedureGoodsTable = productionDataSet.Tables["procedureGoodsTable"].Clone();
                }

                DataRow[] ProductUserTableRows = productionDataSet.Tables["procedureUserTable"].Select("NodeNo =" + node.ItemID);

                if (ProductUserTableRows != null && ProductUserTableRows.Length != 0)
                {
                    newProcedureEntity.ProcedureUserTable = ProductUserTableRows.CopyToDataTable<DataRow>();
                    newProcedureEntity.ProcedureUserTable.TableName = "procedureUserTable";
                }
                else
                {
                    newProcedureEntity.ProcedureUserTable = productionDataSet.Tables["procedureUserTable"].Clone();
                }


                DataRow[] ProductProcedureDefectTableRows = productionDataSet.Tables["procedureDefectTable"].Select("NodeNo =" + node.ItemID);

                if (ProductProcedureDefectTableRows != null && ProductProcedureDefectTableRows.Length != 0)
                {
                    newProcedureEntity.ProcedureDefectTable = ProductProcedureDefectTableRows.CopyToDataTable<DataRow>();
                    newProcedureEntity.ProcedureDefectTable.TableName = "procedureDefectTable";
                }
                else
                {
                    newProcedureEntity.ProcedureDefectTable = productionDataSet.Tables["procedureDefectTable"].Clone();
                }

                DataRow[] ProductProcedureJobsTableRows = productionDataSet.Tables["defectProcedureJobsTable"].Select("NodeNo =" + node.ItemID);

                if (ProductProcedureJobsTableRows != null && ProductProcedureJobsTableRows.Length != 0)
                {
                    newProcedureEntity.DefectProcedureJobsTable = ProductProcedureJobsTableRows.CopyToDataTable<DataRow>();
                    newProcedureEntity.DefectProcedureJobsTable.TableName = "defectProcedureJobsTable";
                }
                else
                {
                    newProcedureEntity.DefectProcedureJobsTable = productionDataSet.Tables["defectProcedureJobsTable"].Clone();
                }

                //窑具
                DataRow[] ProductProcedureKilnTableRows = productionDataSet.Tables["procedureKilnTable"].Select("NodeNo =" + node.ItemID);

                if (ProductProcedureKilnTableRows != null && ProductProcedureKilnTableRows.Length != 0)
                {
                    newProcedureEntity.ProcedureKilnTable = ProductProcedureKilnTableRows.CopyToDataTable<DataRow>();
                    newProcedureEntity.ProcedureKilnTable.TableName = "procedureKilnTable";
                }
                else
                {
                    newProcedureEntity.ProcedureKilnTable = productionDataSet.Tables["procedureKilnTable"].Clone();
                }

                // From here on the node's procedure data lives only in this tag; the checks, the
                // flow setup and the save all cast TagNonSerialized to ProcedureEntity.
                node.TagNonSerialized = newProcedureEntity;


            }

            // Redraws the canvas so the images and names set in the loop become visible.
            flowBox.RefreshItems();

            // The text boxes show the constructor's code and name, not values from the DataSet.
            txtLineCode.Text = this._lineCode;
            txtLineName.Text = this._lineName;

            // The handler is attached at the end of Load, so double-clicks during the node setup
            // above cannot open a dialog.
            this.flowBox.NodeDoubleClick += new NodeDoubleClickEventHandler(flowBox_NodeDoubleClick);


        }
        /// <summary>
        /// 流程图节点双击响应问题
        /// </summary>
        private void flowBox_NodeDoubleClick(object sender, NodeEventArgs e)
        {
            // Image type 2 (check nodes) opens F_PC_0206 and every other type opens F_PC_0207;
            // both receive the node and the canvas, and in UPDATE mode the procedure code is made
            // read-only.
            if (e.Node.NodeImageType == 2)
            {
                //流程节点信息
                F_PC_0206 f_PC_0206 = new F_PC_0206(e.Node, flowBox);
                if (_editStatus == Constant.FormMode.UPDATE)
                {
                    f_PC_0206.IsReadOnlyCode = true;
                }
                // ShowDialog blocks until the dialog closes, so the RefreshItems below shows any
                // changes the dialog made to the node.
                f_PC_0206.ShowDialog();
            }
            else
            {
                //流程节点信息
                F_PC_0207 f_PC_0207 = new F_PC_0207(e.Node, flowBox);
                if (_editStatus == Constant.FormMode.UPDATE)
                {
                    f_PC_0207.IsReadOnlyCode = true;
                }
                f_PC_0207.ShowDialog();
            }
            flowBox.RefreshItems();
        }

        /// <summary>
        /// 设置画布大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlowSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the Text of both boxes directly; empty or non-numeric text throws
                // FormatException, which the catch passes to ExceptionManager, and the canvas is
                // left unchanged.
                int width = Convert.ToInt32(this.txtFlowWidth.Text);
                int height = Convert.ToInt32(this.txtFlowHeigth.Text);
                // Width and height are applied together as one Size; for example, 1200 and 900
                // give a 1200x900 canvas before SaveFlow is called.
                flowBox.CanvasSize = new Size(width, height);
                this.flowBox.SaveFlow();
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 标准计件工序
        /// </summary>
        private void btnPiece_Click(object sender, EventArgs e)
        {
            try
            {
                // DrawingNode supplies the new node and its ItemID; the ItemID becomes both NodeNo
                // and the starting procedure code, so a node with ItemID 7 begins with code "7".
                FlowNode newNode = flowBox.DrawingNode();
                newNode.NodeImageType = 1;
                ProcedureEntity newProcedureEntity = new ProcedureEntity();
                newProcedureEntity.NodeNo = newNode.ItemID;
                newProcedureEntity.ProcedureCode = newNode.ItemID.ToString();
                newProcedureEntity.ProcedureName = newNode.Name;
                // Defaults for a new standard piece node: collect one, mandatory, model 1 and the
                // jobs price table piece type; the user can change these later through the node
                // dialog.
                newProcedureEntity.CollectType = (int)Constant.ProcedureCollectType.CollectOne;
                newProcedureEntity.MustFlag = (int)Constant.ProcedureMustFlag.Need;
                newProcedureEntity.ProcedureModel = 1;
                newProcedureEntity.PieceType = (int)Constant.ProcedurePieceType.JobsPriceTable;
                // The empty Clones give the new node child tables with the same columns as the
                // loaded data; this needs productionDataSet, so it only works after Load.
                newProcedureEntity.ProcedureGoodsTable = productionDataSet.Tables["procedureGoodsTable"].Clone();
                newProcedureEntity.ProcedureUserTable = productionDataSet.Tables["procedureUserTable"].Clone();
                newProcedureEntity.ProcedureDefectTable = productionDataSet.Tables["procedureDefectTable"].Clone();
                newProcedureEntity.DefectProcedureJobsTable = productionDataSet.Tables["defectProcedureJobsTable"].Clone();
                newProcedureEntity.ProcedureKilnTable = productionDataSet.Tables["procedureKilnTable"].Clone();

                newNode.TagNonSerialized = newProcedureEntity;
                // Uses the button's own icon as the node image, so the new node looks like the
                // button that created it.
                newNode.NodeImage = btnPiece.BackgroundImage;

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 检测计件工序
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                FlowNode newNode = flowBox.DrawingNode();
                // Image type 2 and ProcedureModel 2 mark a check node, which double-click opens in
                // F_PC_0206 and which CheckIntegrity2 rejects as a start node.
                newNode.NodeImageType = 2;
                ProcedureEntity newProcedureEntity = new ProcedureEntity();
                newProcedureEntity.NodeNo = newNode.ItemID;
                newProcedureEntity.ProcedureCode = newNode.ItemID.ToString();
                newProcedureEntity.ProcedureName = newNode.Name;
                newProcedureEntity.CollectType = (int)Constant.ProcedureCollectType.CollectOne;
                newProcedureEntity.MustFlag = (int)Constant.ProcedureMustFlag.Need;
                newProcedureEntity.ProcedureModel = 2;
                newProcedureEntity.PieceType = (int)Constant.ProcedurePieceType.JobsPriceTable;

                
                // Only four child tables are cloned here; ProcedureKilnTable keeps whatever value
                // a new ProcedureEntity has.
                newProcedureEntity.ProcedureGoodsTable = productionDataSet.Tables["procedureGoodsTable"].Clone();
                newProcedureEntity.ProcedureUserTable = productionDataSet.Tables["procedureUserTable"].Clone();
                newProcedureEntity.ProcedureDefectTable = productionDataSet.Tables["procedureDefectTable"].Clone();
                newProcedureEntity.DefectProcedureJobsTable = productionDataSet.Tables["defectProcedureJobsTable"].Clone();
                newNode.TagNonSerialized = newProcedureEntity;
                newNode.NodeImage = btnCheck.BackgroundImage;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 工序连接线
        /// </summary>
        private void btnLine_Click(object sender, EventArgs e)
        {
            // DrawingLine returns null when no line is started; the message then shows only the
            // canvas's BoxMode name.
            FlowLine line = flowBox.DrawingLine();
            if (line == null)
            {
                MessageBox.Show(flowBox.BoxMode.ToString());
            }
            else
            {
                // Hides the name label on each new line.
                line.ShowName = false;
            }
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the validation that reads flowBox.CheckedNodes and CheckedLines; its
                // boolean result is not used here.
                bool checkFlag = flowBox.CheckFlow();

                bool isDelete = false;
                // In UPDATE mode the service is asked about each deleted node's ProcedureID; the
                // first node it reports as having products in process is restored and named in a
                // warning, and the loop stops there, so at most one node is restored per click.
                if (this._editStatus == Constant.FormMode.UPDATE)
                {
                    //验证
                    if (flowBox.DeletedNodes.Count > 0)
                    {
                        // The loop walks a copy of DeletedNodes, so restoring a node inside it
                        // cannot change the sequence being walked.
                        FlowNode[] nodes = flowBox.DeletedNodes.ToArray();
                        for (int i = 0; i < nodes.Length; i++)
                        {

                            // Deleted nodes must still carry their ProcedureEntity, because its
                            // ProcedureID is the key for this query.
                            bool hasProductsInProcess = PCModuleProxy.Service.GetAllowDelete(((ProcedureEntity)nodes[i].TagNonSerialized).ProcedureID);
                            if (hasProductsInProcess)
                            {
                                //撤销节点
                                flowBox.UndeleteNodeByNodeCode(nodes[i].ItemCode);

                                //提示
                                MessageBox.Show(((ProcedureEntity)nodes[i].TagNonSerialized).ProcedureName + "有在产产品不能删除", this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The save goes on after a restore; this flag only makes the flow
                                // be checked again before validation.
                                isDelete = true;
                                break;
                            }
                        }
                    }

                    //刷新节点
                    flowBox.RefreshItems();
                }

                //刷新流程
                if (isDelete)
                {
                    flowBox.CheckFlow();
                }

                //流程检查
                if (!CheckIntegrity2())
                {
                    // CheckIntegrity2 has already shown its own message, so this only leaves the
                    // form open.
                    return;
                }

                // Must follow CheckIntegrity2: that check assigns NodeType, and this call then
                // resets NodeType for model types 8 and 9 and fills ProcedureFlowDetailList; in
                // the other order those values would be overwritten.
                SetPorcessFlow2();
                ProductionLineEntity saveData = new ProductionLineEntity();
                if (this._editStatus == Constant.FormMode.UPDATE)
                {
                    saveData.ProductionLineID = this._lineID;
                }
                else
                {
                    // ID 0 in any mode but UPDATE; on success the service returns the ID it
                    // assigned.
                    saveData.ProductionLineID = 0;
                }
                saveData.FlowXML = flowBox.SaveFlowXml();
                saveData.ProductionLineCode = this.txtLineCode.Text.Trim();
                saveData.ProductionLineName = this.txtLineName.Text.Trim();
                saveData.Remarks = this._remarks;
                saveData.OPTimeStamp = this.OPTimeStamp;
                List<ProcedureEntity> procedureEntitys = new List<ProcedureEntity>();
                // Walks AllNodes, not CheckedNodes, and maps node state to ProcedureState:
                // Highlight 1, Research 2, anything else 0. UPDATE sends every node; other modes
                // leave out Research nodes, so Highlight, Research and a plain node give two
                // entries, with states 1 and 0.
                for (int i = 0; i < flowBox.AllNodes.Count; i++)
                {
                    FlowNode node = flowBox.AllNodes[i];
                    // A node without a ProcedureEntity gives null here, and setting ProcedureState
                    // then throws; the catch below reports it and nothing is saved.
                    ProcedureEntity newProcedureEntity = node.TagNonSerialized as ProcedureEntity;
                    if (this._editStatus == Constant.FormMode.UPDATE)
                    {

                        if (node.NodeState == FlowNodeState.Highlight)
                        {
                            newProcedureEntity.ProcedureState = 1;
                        }
                        else if (node.NodeState == FlowNodeState.Research)
                        {
                            newProcedureEntity.ProcedureState = 2;
                        }
                        else
                        {
                            newProcedureEntity.ProcedureState = 0;
                        }
                        procedureEntitys.Add(newProcedureEntity);
                    }
                    else
                    {
                        if (node.NodeState == FlowNodeState.Highlight)
                        {
                            newProcedureEntity.ProcedureState = 1;
                             procedureEntitys.Add(newProcedureEntity);
                        }
                        else if (node.NodeState == FlowNodeState.Research)
                        {
                            newProcedureEntity.ProcedureState = 2;
                        }
                        else
                        {
                            newProcedureEntity.ProcedureState = 0;
                            procedureEntitys.Add(newProcedureEntity);
                        }
                    }
                    
                }
                
                saveData.ProcedureList = procedureEntitys;
                // A positive result is the saved line's ID; -7, -3 and -10 each get their own
                // warning (-3 names the production line code, -10 says the licensed procedure
                // count is exceeded), and any other value gets the generic save-failed warning.
                int result = PCModuleProxy.Service.SaveProductionLine(saveData);
                if (result > 0)
                {
                    // On success the ID is recorded, the code is made available to the caller, and
                    // _hasClose is set before Close so FormClosing does not ask again.
                    this.IDList.Add(result);

                    this.ProductionlineCode = txtLineCode.Text;
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, FormTitles.F_PC_0202, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _hasClose = true;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (result == -7)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "生产线编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result == -10)
                    {
                        MessageBox.Show("工序总数量超过了授权数量，如需增加授权，请联系系统供应商。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, FormTitles.F_PC_0202, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // On failure the form stays open with _hasClose still false, so the user can
                    // fix the flow and save again.
                    return;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through F_PC_0203_FormClosing, which asks for confirmation unless a save has
            // succeeded; Escape reaches this too, because the designer sets this button as the
            // CancelButton.
            this.Close();
        }

        /// <summary>
        /// 关闭窗口时判断是否保存
        /// </summary>
        private void F_PC_0203_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing unsaved edits; the dialog defaults to Cancel (Button2), and
            // choosing Cancel sets e.Cancel so the form stays open.
            if (_hasClose)
            {
                return;
            }
            else
            {
                DialogResult msgResult = MessageBox.Show("确定要放弃对生产线的编辑，并关闭画面", this.Text,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (msgResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Suggests "&lt;line name&gt;.png" as the file name; cancelling the dialog writes nothing.
        /// </summary>
        private void btnExpImage_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveFileDialog1.FileName = txtLineName.Text + ".png";
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
                // The new bitmap copies CanvasImage mainly for its size; DrawToBitmap then draws
                // the whole canvas control over it, from (0,0) to the bitmap's width and height,
                // and the result is saved as PNG.
                Bitmap bit = new Bitmap(flowBox.CanvasImage);
                flowBox.CanvasControl.DrawToBitmap(bit, new Rectangle(0, 0, bit.Width, bit.Height));
                bit.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                bit.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 入窑反向检查 checkNode当前检查节点 backNode当前反向查找节点
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="backNode"></param>
        /// <returns></returns>
        private string BackIntoKilnCheck(FlowNode checkNode, FlowNode backNode)
        {
            // Walks upstream from backNode along in-lines. Each predecessor that is load car or
            // window repair ends that path as passed; into kiln, out kiln or unload car fails it;
            // any other type is searched further. Reaching a node with no in-lines fails, so every
            // upstream path must pass a load car or window repair step first.
            if (backNode.InLines.Count == 0)
            {
                return string.Format("节点【{0}】是入窑工序，在工序流程中必须先经过装窑车工序！", checkNode.Name);
            }
            else
            {

                foreach (FlowLine inLine in backNode.InLines)
                {
                    // For example, start A (simple) → B (load car) → C (into kiln): from C the
                    // predecessor B is load car, so the result is null. With A → C directly, A is
                    // searched, has no in-lines, and the error comes back.
                    if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE)
                    {
                        //TYPE=1 装窑车代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                    {
                        //TYPE=6 窑车补件代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                        )
                    {
                        //TYPE=2 入窑 TYPE=3 出窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是入窑工序，在工序流程中必须先经过装窑车工序！", checkNode.Name);
                    }
                    else
                    {
                        // The first non-null result from any branch ends the whole search; null
                        // means every branch passed.
                        string checkResult = BackIntoKilnCheck(checkNode, inLine.NodeBegin);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// 装窑车前向检查
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="ForwardNode"></param>
        /// <returns></returns>
        private string ForwardLoadCarCheck(FlowNode checkNode, FlowNode ForwardNode)
        {
            // Mirror of the backward checks, walking downstream along out-lines: an into-kiln
            // successor passes that path, load car, out kiln or unload car fails it, other types
            // are searched further, and a node with no out-lines fails. CheckIntegrity calls it
            // for load car nodes.
            if (ForwardNode.OutLines.Count == 0)
            {
                return string.Format("节点【{0}】是装窑车工序，在后续工序流程中必须要经过入窑工序！", checkNode.Name);
            }
            else
            {
                foreach (FlowLine forwardNodeLine in ForwardNode.OutLines)
                {
                    if (((ProcedureEntity)forwardNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE)
                    {
                        //TYPE=2 入窑代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)forwardNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                      || ((ProcedureEntity)forwardNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE
                      || ((ProcedureEntity)forwardNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                      )
                    {
                        //TYPE=1 装窑车 TYPE=3 出窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是装窑车工序，在后续工序流程中必须要经过入窑工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = ForwardLoadCarCheck(checkNode, forwardNodeLine.NodeEnd);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 入窑前向检查
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="ForwardNode"></param>
        /// <returns></returns>
        private string ForwardIntoKilnCheck(FlowNode checkNode, FlowNode ForwardNode)
        {
            // Downstream rule for an into-kiln node: every path must reach an out-kiln step before
            // another load car, into kiln or unload car step, and before the flow ends.
            if (ForwardNode.OutLines.Count == 0)
            {
                return string.Format("节点【{0}】是入窑工序，在后续工序流程中必须要经过出窑工序！", checkNode.Name);
            }
            else
            {
                foreach (FlowLine checkNodeLine in ForwardNode.OutLines)
                {
                    if (((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE)
                    {
                        //TYPE=3 出窑代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                        || ((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE
                        || ((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                        )
                    {
                        //TYPE=1 装窑车 TYPE=2 入窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是入窑工序，在后续工序流程中必须要经过出窑工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = ForwardIntoKilnCheck(checkNode, checkNodeLine.NodeEnd);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 出窑前向检查
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="ForwardNode"></param>
        /// <returns></returns>
        private string ForwardOutKilnCheck(FlowNode checkNode, FlowNode ForwardNode)
        {
            // Downstream rule for an out-kiln node: every path must reach an unload car step
            // before any other kiln-stage step or the end of the flow. Both integrity checks call
            // it together with BackOutKilnCheck.
            if (ForwardNode.OutLines.Count == 0)
            {
                return string.Format("节点【{0}】是出窑工序，在后续工序流程中必须要经过卸窑车工序！", checkNode.Name);
            }
            else
            {
                foreach (FlowLine checkNodeLine in ForwardNode.OutLines)
                {
                    if (((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE)
                    {
                        //TYPE=4 卸窑车代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                        || ((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE
                        || ((ProcedureEntity)checkNodeLine.NodeEnd.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE
                        )
                    {
                        //TYPE=1 装窑车 TYPE=2 入窑 TYPE=3 出窑代表不通过，则报错
                        return string.Format("节点【{0}】是出窑工序，在后续工序流程中必须要经过卸窑车工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = ForwardOutKilnCheck(checkNode, checkNodeLine.NodeEnd);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 出窑反向检查 checkNode当前检查节点 backNode当前反向查找节点
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="backNode"></param>
        /// <returns></returns>
        private string BackOutKilnCheck(FlowNode checkNode, FlowNode backNode)
        {
            // Upstream rule for an out-kiln node: every path back must meet an into-kiln step
            // before a load car, out kiln or unload car step, or before reaching a node with no
            // in-lines.
            if (backNode.InLines.Count == 0)
            {
                return string.Format("节点【{0}】是出窑工序，在工序流程中必须先经过入窑工序！", checkNode.Name);
            }
            else
            {

                foreach (FlowLine inLine in backNode.InLines)
                {
                    if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE)
                    {
                        //TYPE=2 入窑代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                        )
                    {
                        //TYPE=1 装窑车 TYPE=3 出窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是出窑工序，在工序流程中必须先经过入窑工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = BackOutKilnCheck(checkNode, inLine.NodeBegin);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 卸窑车反向检查 checkNode当前检查节点 backNode当前反向查找节点
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="backNode"></param>
        /// <returns></returns>
        private string BackUnloadCarCheck(FlowNode checkNode, FlowNode backNode)
        {
            // Upstream rule for an unload car node: every path back must meet an out-kiln step
            // before load car, into kiln or unload car, and before the start of the flow.
            if (backNode.InLines.Count == 0)
            {
                return string.Format("节点【{0}】是卸窑车工序，在工序流程中必须先经过出窑工序！", checkNode.Name);
            }
            else
            {

                foreach (FlowLine inLine in backNode.InLines)
                {
                    if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE)
                    {
                        //TYPE=3 出窑代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE
                        || ((ProcedureEntity)inLine.NodeBegin.TagNonSerialized).ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                        )
                    {
                        //TYPE=1 装窑车 TYPE=2 入窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是卸窑车工序，在工序流程中必须先经过出窑工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = BackUnloadCarCheck(checkNode, inLine.NodeBegin);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 入窑前检查反向检查 checkNode当前检查节点 backNode当前反向查找节点
        /// </summary>
        /// <param name="checkNode"></param>
        /// <param name="backNode"></param>
        /// <returns></returns>
        private string BackIntoKilnCheckCheck(FlowNode checkNode, FlowNode backNode)
        {
            // Upstream rule used for INTOKILNCHECKTYPE_EX nodes: a load car predecessor passes;
            // into kiln or unload car fails; every other type, including out kiln and window
            // repair, is searched further.
            if (backNode.InLines.Count == 0)
            {
                return string.Format("节点【{0}】是入窑前检验工序，在工序流程中必须先经过装窑车工序！", checkNode.Name);
            }
            else
            {

                foreach (FlowLine inLine in backNode.InLines)
                {
                    // The predecessor's entity is fetched once with as; unlike the other checks,
                    // which cast again in every condition, this reads the same object in each
                    // branch.
                    ProcedureEntity newProcedureEntity = inLine.NodeBegin.TagNonSerialized as ProcedureEntity;

                    if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE)
                    {
                        //TYPE=1 装窑车代表该节点被访问  通过则退出查找
                        continue;
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE
                        || newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE
                        || newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE
                        )
                    {
                        //TYPE=2 入窑 TYPE=4 卸窑车代表不通过，则报错
                        return string.Format("节点【{0}】是入窑前检验工序，在工序流程中必须先经过装窑车工序！", checkNode.Name);
                    }
                    else
                    {
                        string checkResult = BackIntoKilnCheckCheck(checkNode, inLine.NodeBegin);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            return checkResult;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reports whether checkNode can reach itself: it returns false when a path of out-lines
        /// leads back to checkNode, true otherwise. checkNode.NextNodes serves as the visited set,
        /// so a node already seen returns true at once and each node is expanded only once.
        /// </summary>
        private bool LoopNodeCheck(FlowNode checkNode, FlowNode nextNode)
        {
            // This test comes before the visited test, so returning to checkNode reports the cycle
            // even though checkNode was added to NextNodes on the first call.
            if (checkNode.Equals(nextNode))
            {
                return false;
            }
            // The first call passes null and starts the walk at checkNode itself. For A → B → A, A
            // is added, then B, and B's out-line leads back to A, giving false.
            if (nextNode == null)
            {
                nextNode = checkNode;
            }
            if (checkNode.NextNodes.Contains(nextNode))
            {
                return true;
            }
            else
            {
                checkNode.NextNodes.Add(nextNode);
                foreach (FlowLine nextLine in nextNode.OutLines)
                {
                    // One false from any branch ends the walk; with A → B, A → C and B → C, C is
                    // reached a second time, is already in NextNodes, and that branch returns
                    // true.
                    if (!LoopNodeCheck(checkNode, nextLine.NodeEnd))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 检测流程图
        /// </summary>
        /// <returns></returns>
        public bool CheckIntegrity()
        {
            // Older version of CheckIntegrity2; btnSave_Click calls CheckIntegrity2. It shows the
            // first rule broken in a message box and returns false, and it writes NodeType into
            // each entity as it goes, so the nodes checked before a failure are already changed.
            if (flowBox.CheckedNodes.Count == 0)
            {
                MessageBox.Show("请配置工序节点！", "Error");
                return false;
            }
            else
            {
                // Each checked line needs both end nodes, and no two lines may join the same begin
                // and end pair; the inner loop compares each line only with the lines after it.
                for (int j = 0; j < flowBox.CheckedLines.Count; j++)
                {
                    FlowLine line = flowBox.CheckedLines[j];

                    if (line.NodeBegin == null)
                    {
                        MessageBox.Show("连线【" + line.Name + "】开始端点没有连接节点！", "Error");
                        return false;
                    }
                    if (line.NodeEnd == null)
                    {
                        MessageBox.Show("连线【" + line.Name + "】结束端点没有连接节点！", "Error");
                        return false;
                    }

                    for (int p = j + 1; p < flowBox.CheckedLines.Count; p++)
                    {
                        FlowLine line2 = flowBox.CheckedLines[p];
                        if (line.NodeBegin.Equals(line2.NodeBegin) && line.NodeEnd.Equals(line2.NodeEnd))
                        {
                            MessageBox.Show("连线【" + line.Name + "】与连线【" + line2.Name + "】属于重复连接节点！", "Error");
                            return false;
                        }
                    }
                }

                int endNodes = 0;
                for (int i = 0; i < flowBox.CheckedNodes.Count; i++)
                {
                    FlowNode node = flowBox.CheckedNodes[i];

                    ProcedureEntity newProcedureEntity = node.TagNonSerialized as ProcedureEntity;
                    // Every checked node needs an organization ID above zero, and this is tested
                    // before any graph rule.
                    if (newProcedureEntity.OrganizationID <= 0)
                    {
                        MessageBox.Show("节点【" + node.Name + "】的组织机构不能为空！", "Error");
                        return false;
                    }

                    //检测是否存在死循环
                    if (!LoopNodeCheck(node, null))
                    {
                        MessageBox.Show("有循环节点存在，请重新设置！", "Error");
                        return false;
                    }

                    // A node with no in-lines is a start node: it must have out-lines, be image
                    // type 1, be mandatory, may be special rework only when it is simple or load
                    // car, and may not be window repair.
                    if (node.InLines.Count == 0)
                    {
                        if (node.OutLines.Count == 0)
                        {
                            MessageBox.Show("节点【" + node.Name + "】是孤立工序！", "Error");
                            return false;
                        }
                        if (node.NodeImageType != 1)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】不能是成品检验或者入窑前检验工序！", "Error");
                            return false;
                        }
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】不能是非必须工序！", "Error");
                            return false;
                        }

                        if (newProcedureEntity.IsSpecialRework == (int)Constant.SpecialReworkFlag.YES && newProcedureEntity.ModelType != (int)Constant.ProcedureModelType.SIMPLE && newProcedureEntity.ModelType != (int)Constant.ProcedureModelType.LOADCARTYPE)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】是特定返工工序时，工序类别必须是标准计件或装窑车！", "Error");
                            return false;
                        }
                        if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.JIAOPINPROCEDURE && newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】是交坯工序时为必须工序！", "Error");
                            return false;
                        }
                        else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】工序类别不能是窑车补件工序！", "Error");
                            return false;
                        }

                        // Start nodes get STARTNODE unless they are special rework, which makes
                        // them NORMALNODE.
                        newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.STARTNODE;
                        if (newProcedureEntity.IsSpecialRework == ((int)Constant.SpecialReworkFlag.YES))
                        {
                            newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                        }
                    }
                    else
                    {
                        // Nodes with in-lines may not be special rework; a save-type node must
                        // have exactly one out-line and it must lead to a window repair node; an
                        // INTOKILNCHECKTYPE_EX node must pass BackIntoKilnCheckCheck and lead to
                        // exactly one save-type node.
                        if (newProcedureEntity.IsSpecialRework == ((int)Constant.SpecialReworkFlag.YES))
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】不能设置为特殊返工工序！", "Error");
                            return false;
                        }
                        if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.SAVETYPE)
                        {
                            if (node.OutLines.Count > 1 || node.OutLines.Count == 0)
                            {
                                MessageBox.Show("中间节点【" + node.Name + "】是坯库工序，要求必须指向唯一一个窑车补件工序！", "Error");
                                return false;
                            }
                            else
                            {
                                ProcedureEntity nextProcedureEntity = node.OutLines[0].NodeEnd.TagNonSerialized as ProcedureEntity;
                                if (nextProcedureEntity.ModelType != (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                                {
                                    MessageBox.Show("中间节点【" + node.Name + "】是坯库工序，要求必须指向唯一一个窑车补件工序！", "Error");
                                    return false;
                                }
                            }
                        }
                        if(newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE_EX)
                        {
                            string intoKilnResult = BackIntoKilnCheckCheck(node, node);
                            if (!string.IsNullOrEmpty(intoKilnResult))
                            {
                                MessageBox.Show(intoKilnResult, "Error");
                                return false;
                            }
                            if(node.OutLines.Count != 1)
                            {
                                MessageBox.Show("中间节点【" + node.Name + "】是入窑前检验工序，要求必须指向唯一一个坯库工序！", "Error");
                                return false;
                            }
                            else
                            {
                                if (((ProcedureEntity)node.OutLines[0].NodeEnd.TagNonSerialized).ModelType != (int)Constant.ProcedureModelType.SAVETYPE)
                                {
                                    MessageBox.Show("中间节点【" + node.Name + "】是入窑前检验工序，要求必须指向唯一一个坯库工序！", "Error");
                                    return false;
                                }
                            }
                        }
                    }
                    // A window repair node must have exactly one in-line, coming from a save-type
                    // node.
                    if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                    {
                        if (node.InLines.Count != 1)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是窑车补件工序，要求前工序必须是坯库工序！", "Error");
                            return false;
                        }
                        if (((ProcedureEntity)node.InLines[0].NodeBegin.TagNonSerialized).ModelType != (int)Constant.ProcedureModelType.SAVETYPE)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是窑车补件工序，要求前工序必须是坯库工序！", "Error");
                            return false;
                        }
                    }

                    // Kiln-stage rules by model type: load car must be mandatory and pass the
                    // forward check; into kiln must be mandatory and pass the backward check; out
                    // kiln must pass both its backward and forward checks; unload car must be
                    // mandatory.
                    if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE)
                    {
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是装窑车工序，要求为必须工序！", "Error");
                            return false;
                        }
                        string checkResult = ForwardLoadCarCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE)
                    {
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是入窑工序，要求为必须工序！", "Error");
                            return false;
                        }
                        string checkResult = BackIntoKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE)
                    {
                        string checkResult = BackOutKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                        checkResult = ForwardOutKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE)
                    {
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是卸窑车工序，要求为必须工序！", "Error");
                            return false;
                        }
                    }

                    // Last step for each node: any node with out-lines is set to NORMALNODE, and a
                    // node without out-lines is counted and set to ENDNODE.
                    if (node.OutLines.Count > 0)
                    {
                        newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                    }
                    else
                    {
                        endNodes++;
                        newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.ENDNODE;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 设置流程表
        /// </summary>
        public void SetPorcessFlow()
        {
            // For each checked node, collects its successors (FlowFlag 2) and predecessors
            // (FlowFlag 1) into a new list stored as ProcedureFlowDetailList. btnSave_Click uses
            // SetPorcessFlow2, which also handles model types 8 and 9.
            foreach (FlowNode item in flowBox.CheckedNodes)
            {
                
                FlowNode currentNode = item;
                List<ProcedureFlowEntity> flowList = new List<ProcedureFlowEntity>();

                //向下级联
                SetArrive(currentNode, currentNode, flowList);

                SetFrom(currentNode, currentNode, flowList);
                ((ProcedureEntity)currentNode.TagNonSerialized).ProcedureFlowDetailList = flowList;
            }
        }

        /// <summary>
        /// Adds a FlowFlag 2 entry for each direct successor, and carries on through any successor
        /// marked NOTMUST, so nodes beyond a skippable step also count as reachable. For A → B
        /// (NOTMUST) → C, A's list gets B and C.
        /// </summary>
        private void SetArrive(FlowNode node, FlowNode nextNode, List<ProcedureFlowEntity> flowList)
        {
            foreach (FlowLine line in nextNode.OutLines)
            {
                // An entry is added only when no entry in the list has this ArriveNodeNo yet, so
                // reaching a node by two paths adds it once.
                if (flowList.Where(p => p.ArriveNodeNo == (line.NodeEnd.TagNonSerialized as ProcedureEntity).NodeNo).Count() == 0)
                {
                    flowList.Add(new ProcedureFlowEntity()
                    {
                        FlowFlag = 2,
                        ArriveNodeNo = (line.NodeEnd.TagNonSerialized as ProcedureEntity).NodeNo,
                    });
                }

                // The recursion stops at mandatory nodes; no visited set is kept here, so it
                // relies on the loop check having rejected cycles.
                if (((ProcedureEntity)line.NodeEnd.TagNonSerialized).MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                {
                    SetArrive(node, line.NodeEnd, flowList);
                }

            }
        }

        /// <summary>
        /// Backward mirror of SetArrive: adds a FlowFlag 1 entry for each predecessor and continues
        /// through NOTMUST predecessors. For A → B (NOTMUST) → C, C's list gets B and A.
        /// </summary>
        private void SetFrom(FlowNode node, FlowNode fromNode, List<ProcedureFlowEntity> flowList)
        {
            foreach (FlowLine line in fromNode.InLines)
            {
                // This duplicate test compares against every entry, including the FlowFlag 2
                // entries SetArrive added, so a node already listed as a successor is not added
                // again as a predecessor.
                if (flowList.Where(p => p.ArriveNodeNo == (line.NodeBegin.TagNonSerialized as ProcedureEntity).NodeNo).Count() == 0)
                {
                    flowList.Add(new ProcedureFlowEntity()
                    {
                        FlowFlag = 1,
                        ArriveNodeNo = (line.NodeBegin.TagNonSerialized as ProcedureEntity).NodeNo,
                    });
                }

                if (((ProcedureEntity)line.NodeBegin.TagNonSerialized).MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                {
                    SetFrom(node, line.NodeBegin, flowList);
                }
            }
        }

        /// <summary>
        /// 检测流程图
        /// </summary>
        /// <returns></returns>
        public bool CheckIntegrity2()
        {
            // Graph and data validation that btnSave_Click runs before saving. It shows the first
            // rule broken and returns false, and it writes each entity's NodeType as it goes.
            // Compared with CheckIntegrity, it also limits model types 8 and 9, checks procedure
            // codes against the ValueFlag=0 rows, and chooses NodeType by a different rule.
            if (flowBox.CheckedNodes.Count == 0)
            {
                MessageBox.Show("请配置工序节点！", "Error");
                return false;
            }
            else
            {
                // Each line needs both ends; a model type 8 node may not be at either end of a
                // line, a model type 9 node may not be a line's end, and no two lines may join the
                // same begin and end pair.
                for (int j = 0; j < flowBox.CheckedLines.Count; j++)
                {
                    FlowLine line = flowBox.CheckedLines[j];

                    if (line.NodeBegin == null)
                    {
                        MessageBox.Show("连线【" + line.Name + "】开始端点没有连接节点！", "Error");
                        return false;
                    }
                    if (line.NodeEnd == null)
                    {
                        MessageBox.Show("连线【" + line.Name + "】结束端点没有连接节点！", "Error");
                        return false;
                    }
                    if (line.NodeBegin != null)
                    {
                        // The messages name the node that type 8 stands for; the value is compared
                        // as a plain number, not through Constant.ProcedureModelType.
                        if (((ProcedureEntity)line.NodeBegin.TagNonSerialized).ModelType == 8)
                        {
                            MessageBox.Show("连线【" + line.Name + "】开始端点不能连接干补节点！", "Error");
                            return false;
                        }
                        if (((ProcedureEntity)line.NodeEnd.TagNonSerialized).ModelType == 8)
                        {
                            MessageBox.Show("连线【" + line.Name + "】结束端点不能连接干补节点！", "Error");
                            return false;
                        }
                        if (((ProcedureEntity)line.NodeEnd.TagNonSerialized).ModelType == 9)
                        {
                            MessageBox.Show("连线【" + line.Name + "】结束端点不能连接回收节点！", "Error");
                            return false;
                        }
                    }
                    else if (line.NodeEnd != null)
                    {
                        if (((ProcedureEntity)line.NodeBegin.TagNonSerialized).ModelType == 8)
                        {
                            MessageBox.Show("连线【" + line.Name + "】结束端点不能连接干补节点！", "Error");
                            return false;
                        }
                    }

                    for (int p = j + 1; p < flowBox.CheckedLines.Count; p++)
                    {
                        FlowLine line2 = flowBox.CheckedLines[p];
                        if (line.NodeBegin.Equals(line2.NodeBegin) && line.NodeEnd.Equals(line2.NodeEnd))
                        {
                            MessageBox.Show("连线【" + line.Name + "】与连线【" + line2.Name + "】属于重复连接节点！", "Error");
                            return false;
                        }
                    }
                }

                // Runs only when Load counted ValueFlag=0 rows: if any checked node's code equals
                // the code of such a row, the first clash found is reported and the save stops.
                DataTable procedureCodeTable = ProductionDataSet.Tables["procedureTable"];
                if (_ValueFlagRow > 0)
                {
                    bool codeExists = false;
                    string newprocedurecode = "";
                    string newprocedurename = "";
                    for (int i = 0; i < flowBox.CheckedNodes.Count; i++)
                    {
                        FlowNode node = flowBox.CheckedNodes[i];

                        ProcedureEntity newProcedureEntity = node.TagNonSerialized as ProcedureEntity;


                        // Single quotes are doubled for the filter syntax, and a null code counts
                        // as empty; for example, code O'K becomes ProcedureCode='O''K'.
                        DataRow[] procedurecoderow = procedureCodeTable.Select("ValueFlag=0 and ProcedureCode='" + (newProcedureEntity.ProcedureCode ?? "").Replace("'", "''") + "'");
                        //取得原始编码记录数

                        if (procedurecoderow.Length != 0)
                        {
                            codeExists = true;
                            newprocedurecode = newProcedureEntity.ProcedureCode;
                            newprocedurename = newProcedureEntity.ProcedureName;
                            break;
                        }

                    }
                    if (codeExists)
                    {
                        MessageBox.Show(newprocedurename + "工序【" + newprocedurecode + "】编码已经存在！", "Error");
                        return false;
                    }
                }

                int endNodes = 0;
                for (int i = 0; i < flowBox.CheckedNodes.Count; i++)
                {
                    FlowNode node = flowBox.CheckedNodes[i];

                    ProcedureEntity newProcedureEntity = node.TagNonSerialized as ProcedureEntity;
                    // Same per-node start as CheckIntegrity: the organization ID must be above
                    // zero, then LoopNodeCheck must find no cycle through the node.
                    if (newProcedureEntity.OrganizationID <= 0)
                    {
                        MessageBox.Show("节点【" + node.Name + "】的组织机构不能为空！", "Error");
                        return false;
                    }

                    //检测是否存在死循环
                    if (!LoopNodeCheck(node, null))
                    {
                        MessageBox.Show("有循环节点存在，请重新设置！", "Error");
                        return false;
                    }

                    // Start-node rules: a node with neither in-lines nor out-lines is allowed only
                    // when it is model type 8; otherwise the start node must be image type 1,
                    // special rework only when simple or load car, and not window repair. Unlike
                    // CheckIntegrity, a start node may be NOTMUST here.
                    if (node.InLines.Count == 0)
                    {
                        if (node.OutLines.Count == 0 && newProcedureEntity.ModelType != 8)
                        {
                            MessageBox.Show("节点【" + node.Name + "】是孤立工序！", "Error");
                            return false;
                        }
                        if (node.NodeImageType != 1)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】不能是成品检验或者入窑前检验工序！", "Error");
                            return false;
                        }

                        if (newProcedureEntity.IsSpecialRework == (int)Constant.SpecialReworkFlag.YES && newProcedureEntity.ModelType != (int)Constant.ProcedureModelType.SIMPLE && newProcedureEntity.ModelType != (int)Constant.ProcedureModelType.LOADCARTYPE)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】是特定返工工序时，工序类别必须是标准计件或装窑车！", "Error");
                            return false;
                        }
                        if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.JIAOPINPROCEDURE && newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】是交坯工序时为必须工序！", "Error");
                            return false;
                        }
                        else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                        {
                            MessageBox.Show("开始节点【" + node.Name + "】工序类别不能是窑车补件工序！", "Error");
                            return false;
                        }

                        // Preliminary start value; the NodeType step at the end of the loop sets
                        // NodeType again for every node.
                        newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.STARTNODE;
                        if (newProcedureEntity.IsSpecialRework == ((int)Constant.SpecialReworkFlag.YES))
                        {
                            newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                        }
                    }
                    else
                    {
                        // Middle-node rules: no special rework; a save-type node must lead to
                        // exactly one window repair node; an INTOKILNCHECKTYPE_EX node must pass
                        // BackIntoKilnCheckCheck and have exactly one out-line, whatever type its
                        // target is.
                        if (newProcedureEntity.IsSpecialRework == (int)Constant.SpecialReworkFlag.YES)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】不能设置为特殊返工工序！", "Error");
                            return false;
                        }
                        if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.SAVETYPE)
                        {
                            if (node.OutLines.Count > 1 || node.OutLines.Count == 0)
                            {
                                MessageBox.Show("中间节点【" + node.Name + "】是坯库工序，要求必须指向唯一一个窑车补件工序！", "Error");
                                return false;
                            }
                            else
                            {
                                ProcedureEntity nextProcedureEntity = node.OutLines[0].NodeEnd.TagNonSerialized as ProcedureEntity;
                                if (nextProcedureEntity.ModelType != (int)Constant.ProcedureModelType.WINDOWREPAIRTYPE)
                                {
                                    MessageBox.Show("中间节点【" + node.Name + "】是坯库工序，要求必须指向唯一一个窑车补件工序！", "Error");
                                    return false;
                                }
                            }
                        }
                        if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE_EX)
                        {
                            string intoKilnResult = BackIntoKilnCheckCheck(node, node);
                            if (!string.IsNullOrEmpty(intoKilnResult))
                            {
                                MessageBox.Show(intoKilnResult, "Error");
                                return false;
                            }
                            if (node.OutLines.Count != 1)
                            {
                                MessageBox.Show("中间节点【" + node.Name + "】是入窑前检验工序，要求必须指向唯一一个坯库工序！", "Error");
                                return false;
                            }
                        }
                    }

                    // Kiln-stage rules here: load car and unload car must be mandatory, into kiln
                    // must pass the backward check, and out kiln must pass both its backward and
                    // forward checks; load car has no forward check in this version.
                    if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE)
                    {
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是装窑车工序，要求为必须工序！", "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE)
                    {
                        string checkResult = BackIntoKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.OUTKILNTYPE)
                    {
                        string checkResult = BackOutKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                        checkResult = ForwardOutKilnCheck(node, node);
                        if (!string.IsNullOrEmpty(checkResult))
                        {
                            MessageBox.Show(checkResult, "Error");
                            return false;
                        }
                    }
                    else if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE)
                    {
                        if (newProcedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NOTMUST)
                        {
                            MessageBox.Show("中间节点【" + node.Name + "】是卸窑车工序，要求为必须工序！", "Error");
                            return false;
                        }
                    }

                    // Final NodeType: with in-lines and out-lines, STARTNODE if the canvas marks
                    // the node's CheckedNodeType as endnode, otherwise NORMALNODE. With out-lines
                    // only, NORMALNODE for special rework, otherwise STARTNODE. With no out-lines,
                    // ENDNODE.
                    if (node.OutLines.Count > 0)
                    {
                        if (node.InLines.Count > 0)
                        {
                            if (node.CheckedNodeType == FlowNodeType.endnode)
                            {
                                newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.STARTNODE;
                            }
                            else
                            {
                                newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                            }
                        }
                        else
                        {
                            if (newProcedureEntity.IsSpecialRework == ((int)Constant.SpecialReworkFlag.YES))
                            {
                                newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                            }
                            else
                            {
                                newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.STARTNODE;
                            }
                        }
                    }
                    else
                    {
                        // End nodes other than model type 8 are counted, and a simple end node may
                        // not have UnDo set to 1; type 8 nodes also get ENDNODE here, which
                        // SetPorcessFlow2 later changes to NORMALNODE.
                        if (newProcedureEntity.ModelType != 8)
                        {
                            if (newProcedureEntity.ModelType == (int)Constant.ProcedureModelType.SIMPLE && newProcedureEntity.UnDo == 1)
                            {
                                MessageBox.Show("结束节点" + node.Name + "不能撤销计件！", "Error");
                                return false;
                            }
                            endNodes++;
                        }
                        newProcedureEntity.NodeType = (int)Constant.ProcedureNodeType.ENDNODE;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 设置流程表
        /// </summary>
        public void SetPorcessFlow2()
        {
            // Same list building as SetPorcessFlow, run after CheckIntegrity2 in the save. Model
            // type 8 nodes end with no flow list and NORMALNODE; model type 9 nodes keep their
            // list but are forced to NORMALNODE, replacing the NodeType CheckIntegrity2 gave them.
            foreach (FlowNode item in flowBox.CheckedNodes)
            {
                FlowNode currentNode = item;
                List<ProcedureFlowEntity> flowList = new List<ProcedureFlowEntity>();

                //向下级联
                SetArrive(currentNode, currentNode, flowList);

                // Both lists are built even for type 8 nodes; the check below then throws that
                // list away.
                SetFrom(currentNode, currentNode, flowList);

                if (((ProcedureEntity)currentNode.TagNonSerialized).ModelType == 8)
                {
                    ((ProcedureEntity)currentNode.TagNonSerialized).ProcedureFlowDetailList = null;
                    ((ProcedureEntity)currentNode.TagNonSerialized).NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                }
                else
                {
                    // Type 9 can only begin lines (CheckIntegrity2 rejects it as a line's end), so
                    // its list holds only successors, yet it is still stored as a normal node.
                    if (((ProcedureEntity)currentNode.TagNonSerialized).ModelType == 9)
                    {
                        ((ProcedureEntity)currentNode.TagNonSerialized).NodeType = (int)Constant.ProcedureNodeType.NORMALNODE;
                    }
                    ((ProcedureEntity)currentNode.TagNonSerialized).ProcedureFlowDetailList = flowList;
                }


            }
        }
    }
}
