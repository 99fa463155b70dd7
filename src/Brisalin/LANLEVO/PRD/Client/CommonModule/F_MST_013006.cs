using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 条码打印（基础数据模块的画面）：把条码做成 Code 39 条码标签，在打印预览中显示，从预览打印
    /// </summary>
    public static class F_MST_013006
    {
        #region 常量
        /// <summary>
        /// Code 39 可表示的字符
        /// </summary>
        private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        /// <summary>
        /// Code 39 各字符的条与空（条、空、条…共9个，1 为宽，0 为窄）
        /// </summary>
        private static readonly string[] Code39Patterns =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010101000",
            "010100010", "010001010", "000101010", "010010100",
        };

        /// <summary>
        /// 宽单元是窄单元的倍数
        /// </summary>
        private const int WideRatio = 3;
        #endregion

        #region 打印
        /// <summary>
        /// 打印条码：每个条码一页标签（Code 39 条码及其文字），在调用画面所有的打印预览中显示
        /// </summary>
        /// <param name="barcodes">条码（逗号分隔）</param>
        /// <param name="copies">份数</param>
        /// <param name="owner">调用画面</param>
        public static void PrintBarcode(string barcodes, int copies, IWin32Window owner)
        {
            // Empty entries from doubled or trailing commas are dropped; each remaining entry is
            // trimmed only when it is drawn.
            string[] labels = barcodes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Both handlers share this counter. BeginPrint resets it because the preview renders
            // the pages once and printing from the preview renders them again.
            int page = 0;
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                document.DocumentName = "条码打印";
                // Sizes and margins are in hundredths of an inch, so this is a 2.5 × 1.2 inch
                // label whose margin area is 230 × 100.
                document.DefaultPageSettings.PaperSize = new PaperSize("Label", 250, 120);
                document.DefaultPageSettings.Margins = new Margins(10, 10, 10, 10);
                document.PrinterSettings.Copies = (short)copies;
                document.BeginPrint += (s, e) =>
                {
                    page = 0;
                    // 没有安装打印机或没有条码时不能打印（预览也不能生成页面）
                    e.Cancel = !document.PrinterSettings.IsValid || labels.Length == 0;
                };
                document.PrintPage += (s, e) =>
                {
                    // The post-increment draws the current label and then advances, so
                    // HasMorePages turns false after the last one.
                    DrawLabel(e.Graphics, e.MarginBounds, labels[page++].Trim());
                    e.HasMorePages = page < labels.Length;
                };
                dialog.Document = document;
                dialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// 画一个标签：上部为 Code 39 条码（起止符 *），下部为条码文字
        /// </summary>
        private static void DrawLabel(Graphics g, Rectangle bounds, string barcode)
        {
            // Upper-casing lets lower-case input through, since the character table holds only
            // capitals. The asterisks are the start and stop characters.
            string code = "*" + barcode.ToUpperInvariant() + "*";
            // An inner '*' would be read as a stop character, so it is rejected along with any
            // character outside the table.
            if (code.Substring(1, code.Length - 2).Any(c => c == '*' || Code39Chars.IndexOf(c) < 0))
            {
                throw new ArgumentException("条码【" + barcode + "】含有 Code 39 不能表示的字符。");
            }
            // 每个字符：3个宽单元、6个窄单元及字符间的1个窄空
            float narrow = bounds.Width / (code.Length * (3 * WideRatio + 7) - 1f);
            // Example: for "AB" the code "*AB*" takes 4 × 16 − 1 = 63 narrow units, so a 230-wide
            // area gives narrow ≈ 3.65 and the last bar ends at the right margin.
            float x = bounds.Left;
            float barHeight = bounds.Height * 0.7f;
            foreach (char c in code)
            {
                string pattern = Code39Patterns[Code39Chars.IndexOf(c)];
                for (int i = 0; i < pattern.Length; i++)
                {
                    float width = pattern[i] == '1' ? narrow * WideRatio : narrow;
                    // Even positions are bars and odd ones are spaces, so every character starts
                    // and ends with a bar.
                    if (i % 2 == 0)
                    {
                        g.FillRectangle(Brushes.Black, x, bounds.Top, width, barHeight);
                    }
                    x += width;
                }
                x += narrow;
            }
            using (Font font = new Font("宋体", 10f))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            {
                // The caption shows the barcode as given, with no case change and no asterisks.
                g.DrawString(barcode, font, Brushes.Black, new RectangleF(bounds.Left, bounds.Top + barHeight, bounds.Width, bounds.Height - barHeight), format);
            }
        }
        #endregion
    }
}
