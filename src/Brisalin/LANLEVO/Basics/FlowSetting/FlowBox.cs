/*
 * Provides an editable flowchart control: a scrollable canvas holding process nodes joined by
 * directed lines, plus XML save and load. State lives in allNodes (new, normal and soft-deleted
 * Research nodes), lines (attached lines only) and deletedNodes. AttachLine and DetachLine keep
 * each node's InLines and OutLines in step with lines. Mouse and key handlers change this state
 * only in Edit mode and then invalidate the canvas, whose Paint runs Render. A line is drawn by
 * calling DrawingLine first, then pressing, dragging and releasing the left button on the canvas.
 * CheckFlow derives node types from the links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 流程图控件：可滚动的画布，放置工序节点并用连线连接，可保存为 XML
    /// </summary>
    public class FlowBox : UserControl
    {
        #region 常量

        /// <summary>
        /// 新节点放置网格：第一格离可见区域左上角的距离、横向和纵向间距
        /// </summary>
        private const int PlaceStart = 30, GridX = 110, GridY = 100;

        /// <summary>
        /// 点中连线的最大距离（像素）
        /// </summary>
        private const int HitDistance = 4;

        #endregion

        #region 字段

        /// <summary>
        /// The canvas is the only child, so AutoScroll scrolls it; when scrolled, canvas.Left and
        /// canvas.Top are negative offsets, which DrawingNode uses to find the visible area.
        /// </summary>
        private readonly FlowCanvas canvas = new FlowCanvas();
        /// <summary>
        /// Deleted new (Highlight) nodes are removed from this list outright, while deleted
        /// existing nodes stay here in Research state; LiveNodes filters them out.
        /// </summary>
        private readonly List<FlowNode> allNodes = new List<FlowNode>();
        /// <summary>
        /// Research nodes that UndeleteNodeByNodeCode can restore; LoadFlow empties it.
        /// </summary>
        private readonly List<FlowNode> deletedNodes = new List<FlowNode>();
        /// <summary>
        /// The pending line from DrawingLine is not in this list until a mouse-up connects it, so
        /// hit tests and XML skip it.
        /// </summary>
        private readonly List<FlowLine> lines = new List<FlowLine>();
        /// <summary>
        /// Snapshots that are replaced by CheckFlow and reset by LoadFlow; later edits do not
        /// update them.
        /// </summary>
        private List<FlowNode> checkedNodes = new List<FlowNode>();
        private List<FlowLine> checkedLines = new List<FlowLine>();
        private Size canvasSize = new Size(800, 600);
        private Image canvasBackgroundImage;
        /// <summary>
        /// Counters for the next ItemID; CancelLine hands the last line id back.
        /// </summary>
        private int nextNodeId = 1;
        private int nextLineId = 1;

        /// <summary>
        /// 选中的节点或连线
        /// </summary>
        private object selected;

        /// <summary>
        /// 正在拖动的节点及鼠标相对节点左上角的偏移
        /// </summary>
        private FlowNode dragNode;
        /// <summary>
        /// Keeps the grab point under the cursor while dragging, so the node does not jump to put
        /// its corner at the pointer.
        /// </summary>
        private Point dragOffset;

        /// <summary>
        /// DrawingLine 之后等待画出的连线，以及是否正在拖画
        /// </summary>
        private FlowLine pendingLine;
        /// <summary>
        /// True only between a left press and its release while pendingLine is set; Render draws
        /// pendingLine only while this is true.
        /// </summary>
        private bool lineDragging;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FlowBox()
        {
            AutoScroll = true;
            canvas.BackColor = Color.White;
            canvas.Size = canvasSize;
            // Screen painting and CanvasImage both go through Render, so they draw the same
            // picture.
            canvas.Paint += (s, e) => Render(e.Graphics);
            canvas.MouseDown += Canvas_MouseDown;
            canvas.MouseMove += Canvas_MouseMove;
            canvas.MouseUp += Canvas_MouseUp;
            canvas.MouseDoubleClick += Canvas_MouseDoubleClick;
            // Canvas_MouseDown focuses the canvas so that this KeyDown handler receives Delete and
            // Escape.
            canvas.KeyDown += Canvas_KeyDown;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("删除", null, (s, e) => DeleteSelected());
            // The menu opens only in Edit mode with something selected; the right-button branch of
            // Canvas_MouseDown sets selected to the item under the pointer, or null on empty
            // space.
            menu.Opening += (s, e) => e.Cancel = BoxMode != FlowBoxMode.Edit || selected == null;
            canvas.ContextMenuStrip = menu;
            Controls.Add(canvas);
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 工作模式（编辑或浏览）
        /// </summary>
        [DefaultValue(FlowBoxMode.Edit)]
        public FlowBoxMode BoxMode { get; set; }

        /// <summary>
        /// 画布背景图（平铺）
        /// </summary>
        public Image CanvasBackgroundImage
        {
            get { return canvasBackgroundImage; }
            set { canvasBackgroundImage = value; canvas.Invalidate(); }
        }

        /// <summary>
        /// 画布大小（随流程保存）
        /// </summary>
        public Size CanvasSize
        {
            get { return canvasSize; }
            // Resizing the canvas changes the scroll range; nodes left outside the new size are
            // not moved until SaveFlow clamps them.
            set { canvasSize = value; canvas.Size = value; canvas.Invalidate(); }
        }

        /// <summary>
        /// 流程名称（随流程保存）
        /// </summary>
        public string FlowName { get; set; }

        /// <summary>
        /// 所有节点，包括已删除（Research）的节点
        /// </summary>
        public List<FlowNode> AllNodes
        {
            get { return allNodes; }
        }

        /// <summary>
        /// 读入流程后删除的节点
        /// </summary>
        public List<FlowNode> DeletedNodes
        {
            get { return deletedNodes; }
        }

        /// <summary>
        /// 最近一次 CheckFlow 时的有效节点
        /// </summary>
        public List<FlowNode> CheckedNodes
        {
            get { return checkedNodes; }
        }

        /// <summary>
        /// 最近一次 CheckFlow 时的全部连线（含端点未连接的连线）
        /// </summary>
        public List<FlowLine> CheckedLines
        {
            get { return checkedLines; }
        }

        /// <summary>
        /// 画出整个流程的新图片，大小与画布相同
        /// </summary>
        public Image CanvasImage
        {
            get
            {
                // A new bitmap is built on each read, and the caller receives it. Render uses the
                // current selection, so a selected item is drawn in blue here too.
                Bitmap bitmap = new Bitmap(canvasSize.Width, canvasSize.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Render(g);
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 绘制流程的画布控件
        /// </summary>
        public Control CanvasControl
        {
            get { return canvas; }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 双击节点时发生
        /// </summary>
        public event NodeDoubleClickEventHandler NodeDoubleClick;

        #endregion

        #region 公开方法

        /// <summary>
        /// 在可见区域的第一个空位放置一个新节点（状态为新增）并选中，返回该节点
        /// </summary>
        public FlowNode DrawingNode()
        {
            // Each call uses up a new id, and the other identifiers derive from it: id 7 gives
            // ItemCode "N7", Code "7" and Name "工序7".
            int id = nextNodeId++;
            FlowNode node = new FlowNode
            {
                ItemID = id,
                ItemCode = "N" + id,
                Code = id.ToString(),
                Name = "工序" + id,
                NodeImageType = 1,
                NodeState = FlowNodeState.Highlight
            };
            Rectangle whole = new Rectangle(Point.Empty, canvasSize);
            // Visible area in canvas coordinates: when scrolled 200 pixels right, canvas.Left is
            // -200 and view.X is 200.
            Rectangle view = new Rectangle(-canvas.Left, -canvas.Top, ClientSize.Width, ClientSize.Height);
            // Trims the view to the canvas when the client area is larger than the canvas, so no
            // spot is chosen off the canvas.
            view.Intersect(whole);
            // Tries a free grid spot in the view, then anywhere on the canvas, and if the canvas
            // is full falls back to the view's first grid spot, clamped, even though that spot may
            // overlap another node.
            node.Location = FindFreeSpot(view) ?? FindFreeSpot(whole) ?? Clamp(new Point(view.X + PlaceStart, view.Y + PlaceStart), FlowNode.Side);
            allNodes.Add(node);
            selected = node;
            canvas.Invalidate();
            return node;
        }

        /// <summary>
        /// 进入画线状态并返回将要画出的连线：在画布上从开始节点按下鼠标，拖到结束节点松开。非编辑模式返回 null
        /// </summary>
        public FlowLine DrawingLine()
        {
            if (BoxMode != FlowBoxMode.Edit)
            {
                return null;
            }
            // Repeated calls before the line is finished return the same pending line without
            // using another id.
            if (pendingLine == null)
            {
                int id = nextLineId++;
                pendingLine = new FlowLine { ItemID = id, Name = "连线" + id };
                canvas.Cursor = Cursors.Cross;
            }
            return pendingLine;
        }

        /// <summary>
        /// 记录有效节点和全部连线，按连线确定节点类型，清空 NextNodes；有节点且所有连线两端都已连接时返回 true
        /// </summary>
        public bool CheckFlow()
        {
            checkedNodes = LiveNodes().ToList();
            checkedLines = new List<FlowLine>(lines);
            // Loops over allNodes, so deleted nodes are typed too; DeleteSelected has detached all
            // their lines, which makes them startnode.
            foreach (FlowNode node in allNodes)
            {
                node.NextNodes.Clear();
                // A node with no incoming lines is startnode even if it also has no outgoing
                // lines. A node with incoming lines but none outgoing is endnode. Example: for
                // A→B→C, A is start, B normal and C end.
                node.CheckedNodeType = node.InLines.Count == 0 ? FlowNodeType.startnode
                    : node.OutLines.Count == 0 ? FlowNodeType.endnode : FlowNodeType.normalnode;
            }
            // Succeeds with at least one live node when every line has both ends connected. A flow
            // with nodes and no lines also returns true. Cycles and reachability are not checked.
            return checkedNodes.Count > 0 && checkedLines.All(l => l.NodeBegin != null && l.NodeEnd != null);
        }

        /// <summary>
        /// 恢复已删除的节点及随它删除的连线，找不到时返回 false
        /// </summary>
        /// <param name="itemCode">节点标识 ItemCode</param>
        public bool UndeleteNodeByNodeCode(string itemCode)
        {
            // Searches only deletedNodes and takes the first match when more than one node shares
            // the ItemCode.
            FlowNode node = deletedNodes.FirstOrDefault(n => n.ItemCode == itemCode);
            if (node == null)
            {
                return false;
            }
            deletedNodes.Remove(node);
            node.NodeState = FlowNodeState.Normal;
            foreach (FlowLine line in node.RemovedLines)
            {
                // A line whose other end was never connected gives null here and is reattached
                // with its loose end.
                FlowNode other = line.NodeBegin == node ? line.NodeEnd : line.NodeBegin;
                if (other != null && other.NodeState == FlowNodeState.Research)
                {
                    // 另一端仍是删除状态：随另一端一起恢复
                    other.RemovedLines.Add(line);
                }
                else if (other == null || allNodes.Contains(other))
                {
                    // 另一端已彻底删除（新增节点被删除）时不恢复
                    AttachLine(line);
                }
            }
            // Cleared so that a later deletion of this node records only the lines it has then.
            node.RemovedLines.Clear();
            canvas.Invalidate();
            return true;
        }

        /// <summary>
        /// 重画节点和连线
        /// </summary>
        public void RefreshItems()
        {
            canvas.Invalidate();
        }

        /// <summary>
        /// 确定画布：把超出画布的节点和连线端点移回画布内并重画
        /// </summary>
        public void SaveFlow()
        {
            // Writes nothing. It only pulls nodes back inside the canvas, for example after
            // CanvasSize shrinks: with width 800, a node at X 790 moves to 752.
            foreach (FlowNode node in allNodes)
            {
                node.Location = Clamp(node.Location, FlowNode.Side);
            }
            foreach (FlowLine line in lines)
            {
                // Size 1 keeps a loose end on the last pixel: with width 800, X is at most 799.
                line.BeginPoint = Clamp(line.BeginPoint, 1);
                line.EndPoint = Clamp(line.EndPoint, 1);
            }
            canvas.Invalidate();
        }

        /// <summary>
        /// 把流程（画布大小、有效节点、连线）保存为 UTF-8 编码的 XML
        /// </summary>
        public byte[] SaveFlowXml()
        {
            // Attr returns null for null values and XElement ignores null content, so absent
            // names, remarks and unconnected Begin or End ids produce no attribute.
            XElement root = new XElement("Flow",
                Attr("Name", FlowName),
                Attr("Width", canvasSize.Width),
                Attr("Height", canvasSize.Height),
                Attr("NextNodeID", nextNodeId),
                Attr("NextLineID", nextLineId),
                LiveNodes().Select(n => new XElement("Node",
                    Attr("ID", n.ItemID),
                    Attr("ItemCode", n.ItemCode),
                    Attr("Code", n.Code),
                    Attr("Name", n.Name),
                    Attr("Remark", n.Remark),
                    Attr("ImageType", n.NodeImageType),
                    Attr("CanSkip", n.CanSkip),
                    Attr("X", n.Location.X),
                    Attr("Y", n.Location.Y))),
                lines.Select(l => new XElement("Line",
                    Attr("ID", l.ItemID),
                    Attr("Name", l.Name),
                    Attr("ShowName", l.ShowName),
                    Attr("Begin", l.NodeBegin?.ItemID),
                    Attr("End", l.NodeEnd?.ItemID),
                    Attr("BX", l.NodeBegin == null ? (int?)l.BeginPoint.X : null),
                    Attr("BY", l.NodeBegin == null ? (int?)l.BeginPoint.Y : null),
                    Attr("EX", l.NodeEnd == null ? (int?)l.EndPoint.X : null),
                    Attr("EY", l.NodeEnd == null ? (int?)l.EndPoint.Y : null))));
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte order mark. Disposing the writer before
                // ToArray flushes all output into the stream.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    root.Save(writer);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 读入 SaveFlowXml 保存的流程，所有节点为正常状态；null 或空数据得到空流程，格式错误时抛出 InvalidDataException
        /// </summary>
        /// <param name="data">流程 XML</param>
        public void LoadFlow(byte[] data)
        {
            // Parsing fills locals first, so a format error throws before the current flow is
            // touched.
            List<FlowNode> nodes = new List<FlowNode>();
            List<FlowLine> newLines = new List<FlowLine>();
            // With null or empty data, the canvas size and name are kept, the flow is emptied and
            // both id counters restart at 1.
            Size size = canvasSize;
            string name = FlowName;
            int nodeId = 1, lineId = 1;
            if (data != null && data.Length > 0)
            {
                try
                {
                    XElement root;
                    using (MemoryStream stream = new MemoryStream(data))
                    {
                        root = XDocument.Load(stream).Root;
                    }
                    if (root.Name != "Flow")
                    {
                        throw new FormatException("根元素不是 Flow");
                    }
                    // Width and Height are required: casting a missing XAttribute to int throws
                    // ArgumentNullException, which the catch below wraps.
                    size = new Size((int)root.Attribute("Width"), (int)root.Attribute("Height"));
                    name = (string)root.Attribute("Name");
                    foreach (XElement e in root.Elements("Node"))
                    {
                        nodes.Add(new FlowNode
                        {
                            ItemID = (int)e.Attribute("ID"),
                            ItemCode = (string)e.Attribute("ItemCode"),
                            Code = (string)e.Attribute("Code"),
                            Name = (string)e.Attribute("Name"),
                            Remark = (string)e.Attribute("Remark"),
                            NodeImageType = (int)e.Attribute("ImageType"),
                            CanSkip = (bool)e.Attribute("CanSkip"),
                            Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y"))
                        });
                    }
                    // Duplicate node IDs make ToDictionary throw. That error is also reported as
                    // InvalidDataException.
                    Dictionary<int, FlowNode> byId = nodes.ToDictionary(n => n.ItemID);
                    foreach (XElement e in root.Elements("Line"))
                    {
                        // A Begin or End id with no matching Node makes the dictionary lookup
                        // below throw KeyNotFoundException.
                        int? begin = (int?)e.Attribute("Begin"), end = (int?)e.Attribute("End");
                        newLines.Add(new FlowLine
                        {
                            ItemID = (int)e.Attribute("ID"),
                            Name = (string)e.Attribute("Name"),
                            ShowName = (bool)e.Attribute("ShowName"),
                            NodeBegin = begin == null ? null : byId[begin.Value],
                            NodeEnd = end == null ? null : byId[end.Value],
                            BeginPoint = new Point((int?)e.Attribute("BX") ?? 0, (int?)e.Attribute("BY") ?? 0),
                            EndPoint = new Point((int?)e.Attribute("EX") ?? 0, (int?)e.Attribute("EY") ?? 0)
                        });
                    }
                    // Takes the larger of the saved counter and the highest id plus one, so new
                    // items never reuse an id: NextNodeID 3 with node IDs 1 and 5 gives 6.
                    nodeId = Math.Max((int?)root.Attribute("NextNodeID") ?? 1, nodes.Select(n => n.ItemID + 1).DefaultIfEmpty(1).Max());
                    lineId = Math.Max((int?)root.Attribute("NextLineID") ?? 1, newLines.Select(l => l.ItemID + 1).DefaultIfEmpty(1).Max());
                }
                catch (Exception ex)
                {
                    throw new InvalidDataException("流程数据格式错误：" + ex.Message, ex);
                }
            }
            // Reached only after parsing succeeds; the whole flow, selection and line-drawing
            // state are replaced.
            allNodes.Clear();
            allNodes.AddRange(nodes);
            deletedNodes.Clear();
            lines.Clear();
            // Attaching rebuilds each loaded node's InLines and OutLines from the lines.
            newLines.ForEach(AttachLine);
            checkedNodes = new List<FlowNode>();
            checkedLines = new List<FlowLine>();
            nextNodeId = nodeId;
            nextLineId = lineId;
            FlowName = name;
            selected = null;
            dragNode = null;
            pendingLine = null;
            lineDragging = false;
            canvas.Cursor = Cursors.Default;
            // Set through the property so the canvas control is resized and repainted.
            CanvasSize = size;
        }

        #endregion

        #region 编辑

        /// <summary>
        /// 未删除的节点
        /// </summary>
        private IEnumerable<FlowNode> LiveNodes()
        {
            // Lazy, so each enumeration sees current states. Callers that change allNodes while
            // enumerating must copy the sequence first.
            return allNodes.Where(n => n.NodeState != FlowNodeState.Research);
        }

        /// <summary>
        /// 在区域内按行查找第一个与已有节点不重叠的网格位置，没有时返回 null
        /// </summary>
        private Point? FindFreeSpot(Rectangle area)
        {
            // Scans row by row and accepts a spot only if the whole icon fits in the area. For
            // area (0,0,800,600), spots are (30,30), (140,30), … then the row at Y 130.
            for (int y = area.Y + PlaceStart; y + FlowNode.Side <= area.Bottom; y += GridY)
            {
                for (int x = area.X + PlaceStart; x + FlowNode.Side <= area.Right; x += GridX)
                {
                    Rectangle spot = new Rectangle(x, y, FlowNode.Side, FlowNode.Side);
                    // Each existing node is widened by 40 pixels sideways and 30 vertically. A
                    // node at (30,30) blocks X up to 118, so the spot at X 140 is free.
                    if (!LiveNodes().Any(n => Rectangle.Inflate(n.Bounds, 40, 30).IntersectsWith(spot)))
                    {
                        return new Point(x, y);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 值为 null 时不写的 XML 属性
        /// </summary>
        private static XAttribute Attr(string name, object value)
        {
            return value == null ? null : new XAttribute(name, value);
        }

        /// <summary>
        /// 把大小为 size 的对象的左上角限制在画布内
        /// </summary>
        private Point Clamp(Point p, int size)
        {
            // With width 800 and size 48, X is held to 0..752. If the canvas is smaller than size,
            // the outer Max gives 0.
            return new Point(Math.Max(0, Math.Min(p.X, canvasSize.Width - size)), Math.Max(0, Math.Min(p.Y, canvasSize.Height - size)));
        }

        /// <summary>
        /// 把连线加入流程并连到两端节点
        /// </summary>
        private void AttachLine(FlowLine line)
        {
            lines.Add(line);
            line.NodeBegin?.OutLines.Add(line);
            line.NodeEnd?.InLines.Add(line);
        }

        /// <summary>
        /// 把连线从流程和两端节点上移除
        /// </summary>
        private void DetachLine(FlowLine line)
        {
            lines.Remove(line);
            line.NodeBegin?.OutLines.Remove(line);
            line.NodeEnd?.InLines.Remove(line);
        }

        /// <summary>
        /// 删除选中的节点或连线。新增的节点彻底删除；原有节点标记为删除（Research），记入 DeletedNodes 并记住它的连线
        /// </summary>
        private void DeleteSelected()
        {
            // The cast happens before the checks; selected is a FlowLine when node is null.
            FlowNode node = selected as FlowNode;
            if (BoxMode != FlowBoxMode.Edit || selected == null)
            {
                return;
            }
            if (node == null)
            {
                DetachLine((FlowLine)selected);
            }
            else
            {
                // The list is copied because DetachLine removes from InLines and OutLines, and
                // changing a list during foreach would throw.
                foreach (FlowLine line in node.InLines.Union(node.OutLines).ToList())
                {
                    DetachLine(line);
                    // Only existing nodes remember their lines for undelete; the lines of a new
                    // node are dropped with it.
                    if (node.NodeState == FlowNodeState.Normal)
                    {
                        node.RemovedLines.Add(line);
                    }
                }
                if (node.NodeState == FlowNodeState.Highlight)
                {
                    allNodes.Remove(node);
                }
                else
                {
                    node.NodeState = FlowNodeState.Research;
                    deletedNodes.Add(node);
                }
            }
            selected = null;
            canvas.Invalidate();
        }

        /// <summary>
        /// 取消画线状态
        /// </summary>
        private void CancelLine()
        {
            if (pendingLine != null)
            {
                // Hands the unused id back: a cancelled line with id 4 makes the next DrawingLine
                // reuse 4.
                nextLineId = pendingLine.ItemID;
                pendingLine = null;
                lineDragging = false;
                canvas.Cursor = Cursors.Default;
                canvas.Invalidate();
            }
        }

        #endregion

        #region 鼠标和键盘

        /// <summary>
        /// 左键：画线状态下开始画线，否则选中节点（开始拖动）或连线；右键：取消画线并选中要删除的对象
        /// </summary>
        private void Canvas_MouseDown(object sender, MouseEventArgs e)
        {
            canvas.Focus();
            if (BoxMode != FlowBoxMode.Edit)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                CancelLine();
                // A node wins over a line under the pointer. A click on empty space clears the
                // selection, so the context menu stays closed.
                selected = (object)HitNode(e.Location) ?? HitLine(e.Location);
            }
            else if (e.Button == MouseButtons.Left && pendingLine != null)
            {
                // Starting on empty space gives a null NodeBegin, and BeginPoint becomes the loose
                // end.
                pendingLine.NodeBegin = HitNode(e.Location);
                pendingLine.NodeEnd = null;
                // Both ends start at the press point, so the line begins with zero length and
                // grows while dragging.
                pendingLine.BeginPoint = pendingLine.EndPoint = Clamp(e.Location, 1);
                lineDragging = true;
            }
            else if (e.Button == MouseButtons.Left)
            {
                dragNode = HitNode(e.Location);
                if (dragNode != null)
                {
                    // Example: a node at (100,100) pressed at (120,110) gives offset (20,10).
                    dragOffset = new Point(e.X - dragNode.Location.X, e.Y - dragNode.Location.Y);
                }
                selected = (object)dragNode ?? HitLine(e.Location);
            }
            canvas.Invalidate();
        }

        /// <summary>
        /// 按住左键移动：拖画连线或拖动节点
        /// </summary>
        private void Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (BoxMode != FlowBoxMode.Edit || e.Button != MouseButtons.Left)
            {
                return;
            }
            if (lineDragging)
            {
                pendingLine.EndPoint = Clamp(e.Location, 1);
            }
            else if (dragNode != null)
            {
                // Clamped by the icon size so the whole icon stays on the canvas.
                dragNode.Location = Clamp(new Point(e.X - dragOffset.X, e.Y - dragOffset.Y), FlowNode.Side);
            }
            canvas.Invalidate();
        }

        /// <summary>
        /// 松开左键：结束拖动；画线时连到松开处的节点并加入流程（两端是同一节点或都未连接时不加入，继续画线状态）
        /// </summary>
        private void Canvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (BoxMode != FlowBoxMode.Edit || e.Button != MouseButtons.Left)
            {
                return;
            }
            if (lineDragging)
            {
                FlowLine line = pendingLine;
                lineDragging = false;
                line.NodeEnd = HitNode(e.Location);
                line.EndPoint = Clamp(e.Location, 1);
                // Equal ends, including both null, leave the line pending: the cursor stays a
                // cross and the next left press starts drawing again.
                if (line.NodeEnd != line.NodeBegin)
                {
                    pendingLine = null;
                    canvas.Cursor = Cursors.Default;
                    AttachLine(line);
                    selected = line;
                }
            }
            dragNode = null;
            canvas.Invalidate();
        }

        /// <summary>
        /// 左键双击节点：引发 NodeDoubleClick 事件
        /// </summary>
        private void Canvas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clears any drag started by the preceding MouseDown. This handler does not check
            // BoxMode, so the event also fires outside Edit mode.
            dragNode = null;
            FlowNode node = e.Button == MouseButtons.Left ? HitNode(e.Location) : null;
            if (node != null)
            {
                NodeDoubleClick?.Invoke(this, new NodeEventArgs(node));
            }
        }

        /// <summary>
        /// Delete 键删除选中的对象，Esc 键取消画线
        /// </summary>
        private void Canvas_KeyDown(object sender, KeyEventArgs e)
        {
            // DeleteSelected checks the mode itself, so Delete does nothing outside Edit mode.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelected();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CancelLine();
            }
        }

        /// <summary>
        /// 点中的节点（后画的优先），已删除的节点不参与
        /// </summary>
        private FlowNode HitNode(Point p)
        {
            // Takes the last match because later nodes are painted on top of earlier ones.
            return LiveNodes().LastOrDefault(n => n.Bounds.Contains(p));
        }

        /// <summary>
        /// 点中的连线（后画的优先）
        /// </summary>
        private FlowLine HitLine(Point p)
        {
            // A line is hit within 4 pixels of the segment between its node centres or loose ends.
            return lines.LastOrDefault(l => Distance(p, l.StartAt, l.EndAt) <= HitDistance);
        }

        /// <summary>
        /// 点到线段的距离
        /// </summary>
        private static double Distance(Point p, Point a, Point b)
        {
            // Projects p onto the segment; t is the position of the closest point, clamped to
            // 0..1. Example: a (0,0), b (10,0), p (5,3) give t 0.5, closest point (5,0) and
            // distance 3.
            double dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
            double t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }

        #endregion

        #region 绘制

        /// <summary>
        /// 画出背景、连线和节点
        /// </summary>
        private void Render(Graphics g)
        {
            // Painting order is white, then tiled background, then lines, then nodes, so icons
            // cover line ends.
            g.Clear(Color.White);
            if (canvasBackgroundImage != null)
            {
                using (TextureBrush brush = new TextureBrush(canvasBackgroundImage))
                {
                    g.FillRectangle(brush, 0, 0, canvasSize.Width, canvasSize.Height);
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (FlowLine line in lines)
                {
                    DrawLine(g, line, format);
                }
                if (lineDragging)
                {
                    DrawLine(g, pendingLine, format);
                }
                foreach (FlowNode node in LiveNodes())
                {
                    DrawNode(g, node, format);
                }
            }
        }

        /// <summary>
        /// 画带箭头的连线，端点在节点图标边上
        /// </summary>
        private void DrawLine(Graphics g, FlowLine line, StringFormat format)
        {
            Point a = line.StartAt, b = line.EndAt;
            // Only connected ends are clipped, so arrowheads touch the icon edge while loose ends
            // stay at their own point.
            PointF from = line.NodeBegin != null ? ClipToBox(a, b) : a;
            PointF to = line.NodeEnd != null ? ClipToBox(b, a) : b;
            Color color = selected == line ? Color.Blue : Color.Black;
            using (Pen pen = new Pen(color, selected == line ? 2 : 1))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawLine(pen, from, to);
                // A zero-length line is drawn without an arrowhead, avoiding a division by zero.
                // Otherwise the arrowhead tip sits on the end, with its base 10 pixels back and 4
                // pixels to each side.
                double length = Math.Sqrt((to.X - from.X) * (to.X - from.X) + (to.Y - from.Y) * (to.Y - from.Y));
                if (length > 0)
                {
                    float ux = (float)((to.X - from.X) / length), uy = (float)((to.Y - from.Y) / length);
                    g.FillPolygon(brush, new[]
                    {
                        to,
                        new PointF(to.X - 10 * ux + 4 * uy, to.Y - 10 * uy - 4 * ux),
                        new PointF(to.X - 10 * ux - 4 * uy, to.Y - 10 * uy + 4 * ux)
                    });
                }
            }
            if (line.ShowName)
            {
                // The name is centred on the midpoint of the unclipped endpoints.
                g.DrawString(line.Name ?? "", Font, Brushes.Black, (a.X + b.X) / 2f, (a.Y + b.Y) / 2f, format);
            }
        }

        /// <summary>
        /// 从节点中心 c 指向 p 的线段与节点图标边框的交点（p 在图标内时为中心）
        /// </summary>
        private static PointF ClipToBox(Point c, Point p)
        {
            // t scales the direction so that it first reaches the half-side on either axis.
            // Example: c (100,100), p (200,150) gives t = min(0.24, 0.48) and the point (124,112).
            // A t of at least 1 means p is inside the icon.
            float dx = p.X - c.X, dy = p.Y - c.Y, half = FlowNode.Side / 2f;
            float t = Math.Min(dx == 0 ? float.MaxValue : half / Math.Abs(dx), dy == 0 ? float.MaxValue : half / Math.Abs(dy));
            return t >= 1 ? c : new PointF(c.X + dx * t, c.Y + dy * t);
        }

        /// <summary>
        /// 画节点：图标（没有图标时画矩形），下方为名称；可跳过画虚线框，选中画蓝框
        /// </summary>
        private void DrawNode(Graphics g, FlowNode node, StringFormat format)
        {
            Rectangle r = node.Bounds;
            if (node.NodeImage != null)
            {
                g.DrawImage(node.NodeImage, r);
            }
            else
            {
                g.FillRectangle(Brushes.LightSteelBlue, r);
                g.DrawRectangle(Pens.Black, r);
            }
            if (node.CanSkip)
            {
                using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                {
                    g.DrawRectangle(pen, Rectangle.Inflate(r, 3, 3));
                }
            }
            if (selected == node)
            {
                using (Pen pen = new Pen(Color.Blue, 2))
                {
                    g.DrawRectangle(pen, Rectangle.Inflate(r, 5, 5));
                }
            }
            // The 100-pixel text box starts 26 pixels left of the 48-pixel icon, which centres it:
            // (100 - 48) / 2 = 26.
            g.DrawString(node.Name ?? "", Font, Brushes.Black, new RectangleF(r.X - 26, r.Bottom + 4, 100, 30), format);
        }

        #endregion
    }
}
