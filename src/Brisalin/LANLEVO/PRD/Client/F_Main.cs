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
            // Assigning MainMenuStrip and also adding it to Controls lets the menus of child forms
            // merge into it.
            MainMenuStrip = new MenuStrip();
            ToolStripMenuItem menu = new ToolStripMenuItem("PC模块");
            MainMenuStrip.Items.Add(menu);
            Controls.Add(MainMenuStrip);
            // Screens reached through Instance are single shared windows. The others are built on
            // each click, shown modally and disposed when closed.
            menu.DropDownItems.Add("成型线变产查询", null, (s, e) => F_PC_0501.Instance.ActivateForm());
            menu.DropDownItems.Add("模具档案", null, (s, e) => F_PC_1001.Instance.ActivateForm());
            menu.DropDownItems.Add("生产线配置", null, (s, e) => { using (Form form = new F_PC_0203(Basics.BaseResources.Constant.FormMode.Add, 0, "", "", "", 1)) { form.ShowDialog(); } });
            menu.DropDownItems.Add("模具盘点", null, (s, e) => { using (Form form = new PMModule.F_PC_1102()) { form.ShowDialog(); } });
            menu.DropDownItems.Add("模具管理", null, (s, e) => F_PC_0101_1_1.Instance.ActivateForm());
            menu.DropDownItems.Add("模具履历", null, (s, e) => F_PC_0105_1.Instance.ShowDialog(this));
            menu.DropDownItems.Add("模具库存结转", null, (s, e) => F_PC_1201.Instance.ActivateForm());
            menu.DropDownItems.Add("员工关联", null, (s, e) => { using (Form form = new F_PC_0602(null, null)) { form.ShowDialog(); } });
            menu.DropDownItems.Add("班次配置", null, (s, e) => { using (Form form = new F_PC_0402(Basics.BaseResources.Constant.FormMode.Add)) { form.ShowDialog(); } });
        }
        #endregion
    }
}
