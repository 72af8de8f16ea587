/*
 * Starts the Windows Forms client from the command line, taking a module name, a user name and a
 * password. It signs in, builds the named module's main window and runs the message loop until
 * that window closes. The exit code tells the caller how it ended: 2 for too few arguments or an
 * unknown module, 1 for a failed sign-in, and 0 after the window closes.
 */
using System;
using System.Windows.Forms;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.WinUI
{
    /// <summary>
    /// 程序入口：参数为模块名、用户名、口令；登录后打开该模块的主窗口
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // Only the count is checked; extra arguments are ignored.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("用法：EnterpriseResoursePlanning.WinUI.exe <CustomerService|FinanceGain|MaterialPurchase|SaleDistribution|StockProduct> <用户名> <口令>");
                return 2;
            }
            // Both calls must come before any window is created, including the error MessageBox
            // below; SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 登录在任何主窗口类型载入之前完成：主窗口读取 Common 的当前事件、账套与注册信息
            if (!Common.SignIn(args[1], args[2]))
            {
                MessageBox.Show("用户名或口令错误，无法登录！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            // The module name is checked only after sign-in succeeds, so a misspelled module still
            // prompts a sign-in and then exits with 2.
            Form main = CreateMain(args[0]);
            if (main == null)
            {
                Console.Error.WriteLine("未知的模块：" + args[0]);
                return 2;
            }
            // Run blocks until the main window is closed.
            Application.Run(main);
            return 0;
        }

        /// <summary>
        /// 按模块名创建主窗口
        /// </summary>
        public static Form CreateMain(string module)
        {
            // Matching is exact and case-sensitive, so "stockproduct" yields null. Each call
            // constructs a new window.
            switch (module)
            {
                case "CustomerService": return new CustomerService.WinUI.Main();
                case "FinanceGain": return new FinanceGain.WinUI.Main();
                case "MaterialPurchase": return new MaterialPurchase.WinUI.Main();
                case "SaleDistribution": return new SaleDistribution.WinUI.Main();
                case "StockProduct": return new StockProduct.WinUI.Main();
            }
            return null;
        }
    }
}
