/*
 * Tests the MDI main form by clicking its menu items and checking the child windows it opens. Each
 * test starts from a new MainForm, which is also stored in Login.frm because child windows call
 * back through that static field. The tests treat CStatus 1 as closing without a confirmation
 * prompt, so setup and teardown both set it. Children filters MdiChildren by Name so a test can
 * count the windows of one kind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// 所有测试共用一个显示，不并行运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelteLor.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly MainForm frm;

        public MainFormTests()
        {
            // 与程序启动相同的连接方式；CStatus = 1 使关闭时不弹出退出确认
            Login.frm = new MainForm();
            Login.frm.CStatus = 1;
            Login.frm.Show();
            frm = Login.frm;
        }

        public void Dispose()
        {
            // A test may leave CStatus at 0 or -1, and either value would keep the form open
            // during teardown.
            frm.CStatus = 1;
            // Calling Close on a disposed form throws, and the exit test ends with the form
            // already disposed.
            if (!frm.IsDisposed)
                frm.Close();
        }

        private Form[] Children(string name)
        {
            return frm.MdiChildren.Where(f => f.Name == name).ToArray();
        }

        [Fact]
        public void StartOpensNavigationWindowAndFillsTables()
        {
            Assert.Equal("示例软件公司", frm.Text);
            Form child = Assert.Single(frm.MdiChildren);
            Assert.IsType<DetailForm>(child);
            Assert.Equal("DetailForm", child.Name);
            Assert.True(frm.menuItem12.Checked);
            Assert.Equal(20, frm.DT.Length);
            Assert.All(frm.DT, t => Assert.Equal(new[] { "id", "parentname" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            Assert.All(frm.DB, t => Assert.Empty(t.Columns));
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, frm.visible);
        }

        [Fact]
        public void ExitDisposesOnlyWhenCleanupIsNotSkipped()
        {
            // 退出确认框出现后选“否”：主窗体与导航窗体都应保持打开
            Timer answer = new Timer { Interval = 100 };
            // The exit prompt is modal, so PerformClick below blocks until the prompt closes. This
            // tick runs inside the dialog's message loop and answers No once a window titled 系统提示
            // appears.
            answer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "系统提示");
                if (box != null)
                {
                    answer.Stop();
                    // Setting DialogResult on a modal form closes it with that result.
                    box.DialogResult = DialogResult.No;
                }
            };
            answer.Start();
            frm.CStatus = 0;
            frm.menuItem9.PerformClick();
            answer.Dispose();
            Assert.False(frm.IsDisposed);
            Assert.Same(frm.dfrm, Assert.Single(Children("DetailForm")));
            Assert.True(frm.menuItem12.Checked);
            // With -1, the close does not go through. Only the later value 1 lets it dispose the
            // main form.
            frm.CStatus = -1;
            frm.menuItem9.PerformClick();
            Assert.False(frm.IsDisposed);
            frm.CStatus = 1;
            frm.menuItem9.PerformClick();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void MenuItemsReplaceTheOneAboutWindow()
        {
            frm.menuItem54.PerformClick();
            Form first = Assert.Single(Children("About"));
            Assert.IsType<About>(first);
            Assert.Same(Login.frm, first.MdiParent);
            // menuItem24 replaces the existing About window instead of adding a second one, and it
            // leaves the navigation window open.
            frm.menuItem24.PerformClick();
            Assert.NotSame(first, Assert.Single(Children("About")));
            Assert.Single(Children("DetailForm"));
        }

        [Fact]
        public void NavigationItemClosesAndReopensTheWindow()
        {
            DetailForm nav = frm.dfrm;
            // When the item is checked, a click closes the navigation window and clears the mark.
            // A second click creates a new DetailForm and sets the mark again.
            frm.menuItem12.PerformClick();
            Assert.Empty(Children("DetailForm"));
            Assert.False(frm.menuItem12.Checked);
            frm.menuItem12.PerformClick();
            Assert.NotSame(nav, Assert.Single(Children("DetailForm")));
            Assert.True(frm.menuItem12.Checked);
        }

        [Fact]
        public void ClosingNavigationWindowClearsTheMarkSoTheItemReopensIt()
        {
            // Closing the window directly depends on DetailForm_Closed to clear the mark.
            frm.dfrm.Close();
            Assert.False(frm.menuItem12.Checked);
            frm.menuItem12.PerformClick();
            Assert.Single(Children("DetailForm"));
            Assert.True(frm.menuItem12.Checked);
        }

        [Fact]
        public void ChartButtonOpensAbout()
        {
            frm.dfrm.Controls.OfType<Button>().Single(b => b.Text == "物料分析").PerformClick();
            Assert.IsType<About>(Assert.Single(Children("About")));
        }

        [Fact]
        public void CloseAllLeavesOnlyTheUnnamedChild()
        {
            frm.menuItem23.PerformClick();
            Form unnamed = new Form();
            unnamed.MdiParent = frm;
            unnamed.Show();
            // Close-all removes the window that menuItem23 opened and the navigation window, but
            // keeps the form that has no Name.
            frm.menuItem57.PerformClick();
            Assert.Same(unnamed, Assert.Single(frm.MdiChildren));
        }
    }
}
