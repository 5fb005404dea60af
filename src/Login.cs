using System;
using System.Windows.Forms;

namespace WelteLor
{
    /// <summary>
    /// 程序入口：创建主窗体，供各子窗体作为父窗体使用。
    /// </summary>
    public class Login
    {
        public static MainForm frm;

        /// <summary>
        /// 应用程序的主入口点。消息循环不绑定主窗体，退出在 MainForm_Closing 确认后由 MainForm.Dispose 调用 Application.Exit 结束。
        /// </summary>
        [STAThread]
        static void Main()
        {
            frm = new MainForm();
            frm.Show();
            Application.Run();
        }
    }
}
