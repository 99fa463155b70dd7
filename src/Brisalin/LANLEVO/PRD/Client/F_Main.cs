using System;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.PCModule;

namespace Brisalin.LANLEVO.PRD.Client
{
    /// <summary>
    /// 主画面：各功能画面的容器
    /// </summary>
    public class F_Main : Form
    {
        #region 构造函数
        public F_Main()
        {
            Text = "LANLEVO PRD 生产管理";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = new MenuStrip();
            ToolStripMenuItem menu = new ToolStripMenuItem("PC模块");
            MainMenuStrip.Items.Add(menu);
            Controls.Add(MainMenuStrip);
            menu.DropDownItems.Add("成型线变产查询", null, (s, e) => F_PC_0501.Instance.ActivateForm());
            menu.DropDownItems.Add("模具档案", null, (s, e) => F_PC_1001.Instance.ActivateForm());
        }
        #endregion
    }
}
