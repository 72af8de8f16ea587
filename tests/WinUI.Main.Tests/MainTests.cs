/*
 * Builds each module's main window through Program.CreateMain, clicks named menu items inside one
 * UiTest.Run, and checks which MDI child forms result. The children are compared by type name, in
 * MdiChildren's order. Every test disposes the children and the window it built in a finally
 * block, so no window outlives its test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
    /// <summary>
    /// Each module's main window as the program starts it (signed in, then Program.CreateMain), with its menus
    /// opening their forms as MDI children.
    /// </summary>
    public class MainTests
    {
        static List<string> OpenChildren(string module, params string[] menuItems)
        {
            // The window is built only with a signed-in company, as the program would have one
            // before calling CreateMain.
            Assert.NotEqual(0, UiTest.CompanyID);
            Form main = Program.CreateMain(module);
            List<string> children = new List<string>();
            try
            {
                UiTest.Run(delegate
                {
                    main.Show();
                    foreach (string item in menuItems)
                        UiTest.Get<ToolStripMenuItem>(main, item).PerformClick();
                    // Names are collected inside the same Run, after all clicks. The expected
                    // arrays list them in the order the menu items were clicked.
                    children.AddRange(main.MdiChildren.Select(f => f.GetType().Name));
                });
            }
            finally
            {
                // Runs even if a click throws.
                foreach (Form child in main.MdiChildren) child.Dispose();
                main.Dispose();
            }
            return children;
        }

        [Fact]
        public void CustomerServiceMenusOpenTheirForms()
        {
            Assert.Equal(new[] { "Customer", "Contact", "Remind", "MemberCard", "Start" },
                OpenChildren("CustomerService", "CustomerToolStripMenuItem", "LinkmanToolStripMenuItem",
                    "RemindToolStripMenuItem", "MemberCardToolStripMenuItem", "StartToolStripMenuItem"));
        }

        [Fact]
        public void MaterialPurchaseMenusOpenTheirForms()
        {
            Assert.Equal(new[] { "PurchaseOrder", "Purchase", "PurchaseProduct" },
                OpenChildren("MaterialPurchase", "PurchaseOrderToolStripMenuItem", "PurchaseToolStripMenuItem",
                    "PurchaseProductToolStripMenuItem"));
        }

        [Fact]
        public void SaleDistributionMenusOpenTheirForms()
        {
            Assert.Equal(new[] { "SaleOrder", "Sale", "SaleProduct" },
                OpenChildren("SaleDistribution", "SaleOrderToolStripMenuItem", "SaleToolStripMenuItem",
                    "SaleProductToolStripMenuItem"));
        }

        [Fact]
        public void StockProductMenusOpenTheirForms()
        {
            Assert.Equal(new[] { "Product", "Inventory", "StockOrder", "StockProduct" },
                OpenChildren("StockProduct", "ProductToolStripMenuItem", "InventoryToolStripMenuItem",
                    "StockOrderToolStripMenuItem", "StockProductToolStripMenuItem"));
        }

        [Fact]
        public void FinanceGainKeepsItsExpiredTrialBeforeTheBusinessMenus()
        {
            // FinanceGain's Main's own expiry check stays in force: the voucher menu opens nothing, the start page still opens.
            Assert.Equal(new[] { "Start" }, OpenChildren("FinanceGain", "voucherMenu", "StartToolStripMenuItem"));
        }

        [Fact]
        public void MainLoadsItsBackgroundWhenStartedFromAnotherDirectory()
        {
            Assert.NotEqual(0, UiTest.CompanyID);
            string directory = Environment.CurrentDirectory;
            Form main = Program.CreateMain("CustomerService");
            try
            {
                // The current directory becomes a new, empty temporary folder before Show. The
                // assertion still requires a background image.
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                UiTest.Run(delegate { main.Show(); });
                Assert.NotNull(main.BackgroundImage);
            }
            finally
            {
                // The old directory is restored first, so later tests run from where they started.
                Environment.CurrentDirectory = directory;
                foreach (Form child in main.MdiChildren) child.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void UnknownModuleOpensNoWindow()
        {
            // A module name CreateMain doesn't know yields null rather than a window.
            Assert.Null(Program.CreateMain("Nothing"));
        }
    }
}
