/*
 * Runs each test body on its own STA thread with freshly seeded server data, and helps drive forms
 * from the test. A timer on that thread watches for modal forms: it answers message boxes from
 * Confirm and records their text in Messages, gives other modal forms the next queued Dialogs
 * action, and closes and records any that are left. Reflection helpers read private fields, call
 * private handlers and simulate keys, clicks and grid entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 在界面线程上执行测试：消息框记录其文字后关闭，其他模态画面交给测试的处理
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// This is MessageBox's private form type; HandleModal compares each modal form against it
        /// and reads its text and button fields by reflection.
        /// </summary>
        private static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        /// <summary>
        /// 已关闭的消息框的文字
        /// </summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// 对确认消息框的回答（是/确定）
        /// </summary>
        public static bool Confirm { get; set; }

        /// <summary>
        /// 对依次出现的模态画面的处理
        /// </summary>
        public static Queue<Action<Form>> Dialogs { get; } = new Queue<Action<Form>>();

        /// <summary>
        /// 以新的种子数据，在界面线程上执行测试，结束时关闭所有画面
        /// </summary>
        public static void Run(Action body)
        {
            TestServer.Reset();
            Messages.Clear();
            Dialogs.Clear();
            // These defaults are reset before every run, so answers or queued actions from an
            // earlier test do not carry over.
            Confirm = true;
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                // Holds the forms already acted on; HashSet.Add returns false for these, so each
                // modal form is handled only once.
                HashSet<Form> handled = new HashSet<Form>();
                // A Windows Forms timer ticks through this thread's message loop, so it still
                // fires every 50 ms while a dialog opened by body is blocked inside ShowDialog.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => HandleModal(handled);
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    // The list is copied because closing forms changes OpenForms, and it is
                    // reversed so the most recently opened forms close first.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        form.Close();
                    }
                }
            });
            // Windows Forms needs a single-threaded apartment on its UI thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Rethrows on the calling thread and keeps the original stack trace, so the test
                // fails with the body's own exception.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// 处理新出现的模态画面
        /// </summary>
        private static void HandleModal(HashSet<Form> handled)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
            {
                if (form.GetType() == MessageBoxForm)
                {
                    Messages.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                    // Setting DialogResult ends the message box's modal loop. For example, with
                    // Confirm false a YesNo box gets No, an OKCancel box gets Cancel, and an OK
                    // box still gets OK.
                    form.DialogResult = yesNo ? (Confirm ? DialogResult.Yes : DialogResult.No)
                        : (Confirm || buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Cancel);
                }
                else if (Dialogs.Count > 0)
                {
                    // 在画面的消息循环中执行：其中打开的消息框由之后的计时器处理
                    Action<Form> action = Dialogs.Dequeue();
                    form.BeginInvoke((MethodInvoker)(() => action(form)));
                }
                else
                {
                    // A modal form with no queued action is recorded so the test can detect it,
                    // then closed so the body is no longer blocked.
                    Messages.Add("未处理的画面：" + form.Text);
                    form.Close();
                }
            }
        }

        /// <summary>
        /// 画面的私有字段（控件）
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            // Walks up through the base types, because a private field declared in a base class is
            // not returned when searching the derived type.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// 执行画面的事件处理（私有方法），参数为 (null, EventArgs.Empty) 或指定值
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A method with two parameters is treated as an event handler and gets a null sender
            // with empty event arguments.
            if (args.Length == 0 && method.GetParameters().Length == 2)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            return method.Invoke(owner, args);
        }

        /// <summary>
        /// 用户在勾选框单元格上按空格键（使其成为当前单元格后）
        /// </summary>
        public static void Tick(DataGridViewCell cell)
        {
            cell.DataGridView.CurrentCell = cell;
            // Calls the grid's non-public key processing, so the space key goes through the grid's
            // own handling, just as a real key press would.
            Call(cell.DataGridView, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Space));
        }

        /// <summary>
        /// 用户选择单元格所在的行，按 Delete 键
        /// </summary>
        public static void DeleteRow(DataGridViewCell cell)
        {
            cell.DataGridView.CurrentCell = cell;
            // The Delete key removes the selected rows, so the row is selected first.
            cell.OwningRow.Selected = true;
            Call(cell.DataGridView, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
        }

        /// <summary>
        /// 用户在表格的新行的单元格中输入文字
        /// </summary>
        public static void EnterInNewRow(DataGridView grid, string column, string text)
        {
            // The grid must show a new row; otherwise NewRowIndex is -1 and the row lookup fails.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// 点击按钮或工具栏按钮
        /// </summary>
        public static void Click(object owner, string name)
        {
            // The named field may hold a ToolStripItem or a Button; any other type makes the cast
            // fail.
            object item = Get<object>(owner, name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }
    }
}
