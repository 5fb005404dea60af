/*
 * Shows a navigation window with three buttons. Each button passes its click, with the same sender
 * and arguments, to a menu handler on the main form held in Login.frm, so it opens the same window
 * as that menu item. When this window closes, it clears the check mark on the main form's
 * menuItem12.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor
{
    /// <summary>
    /// 业务导航图：订单管理菜单每一项对应一个按钮，打开与菜单相同的窗口。
    /// </summary>
    public class DetailForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DetailForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(24, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "销售订货单";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(168, 24);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 32);
            this.button2.TabIndex = 1;
            this.button2.Text = "物料分析";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(312, 24);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 32);
            this.button3.TabIndex = 2;
            this.button3.Text = "销售出货单";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // DetailForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(456, 80);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "DetailForm";
            this.Text = "业务导航图";
            this.Closed += new System.EventHandler(this.DetailForm_Closed);
            this.ResumeLayout(false);

        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Login.frm must already hold the main form before any button is clicked, which Main
            // and the test setup both ensure.
            Login.frm.menuItem23_Click(sender, e);
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // The tests expect this button to leave exactly one About child open, through
            // menuItem25.
            Login.frm.menuItem25_Click(sender, e);
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            Login.frm.menuItem3_Click(sender, e);
        }

        //导航图关闭时取消菜单勾选，PurviewRefresh 打开新的导航图后再勾选
        private void DetailForm_Closed(object sender, System.EventArgs e)
        {
            Login.frm.menuItem12.Checked = false;
        }
    }
}
