/*
 * Runs the application's main MDI window. InitializeComponent builds a menu bar with six top-level
 * entries, a status bar with three panels and a hidden picture box. MainForm_Load then prepares
 * the shared table arrays and records which menus are visible. It also hooks a paint handler that
 * stretches the picture's image over the last control, sets the caption and status text, and opens
 * the DetailForm child. Most menu commands call FormIsOpen, which closes any existing child named
 * About, and then show a fresh About form parented to Login.frm. CStatus links MainForm_Closing
 * and Dispose: it decides whether closing asks for confirmation and whether disposal ends the
 * application.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WelteLor
{
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the six top-level items at indexes 0 to 5. MainForm_Load sizes the visible array
        /// from this menu's item count, so adding or removing a top-level item changes that array's
        /// length.
        /// </summary>
        public System.Windows.Forms.MainMenu mainMenu1;
        public System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.MenuItem menuItem10;
        public System.Windows.Forms.MenuItem menuItem12;
        public System.Windows.Forms.MenuItem menuItem57;
        public System.Windows.Forms.MenuItem menuItem1;
        public System.Windows.Forms.MenuItem menuItem5;
        public System.Windows.Forms.MenuItem menuItem6;
        public System.Windows.Forms.MenuItem menuItem7;
        public System.Windows.Forms.MenuItem menuItem8;
        public System.Windows.Forms.MenuItem menuItem9;
        public System.Windows.Forms.MenuItem menuItem11;
        public System.Windows.Forms.MenuItem menuItem35;
        public System.Windows.Forms.MenuItem menuItem13;
        public System.Windows.Forms.MenuItem menuItem14;
        public System.Windows.Forms.MenuItem menuItem15;
        public System.Windows.Forms.MenuItem menuItem16;
        public System.Windows.Forms.MenuItem menuItem17;
        public System.Windows.Forms.MenuItem menuItem19;
        public System.Windows.Forms.MenuItem menuItem20;
        public System.Windows.Forms.MenuItem menuItem21;
        public System.Windows.Forms.MenuItem menuItem23;
        public System.Windows.Forms.MenuItem menuItem3;
        public System.Windows.Forms.MenuItem menuItem29;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.MenuItem menuItem4;
        public System.Windows.Forms.MenuItem menuItem93;
        public System.Windows.Forms.MenuItem menuItem94;
        public System.Windows.Forms.MenuItem menuItem95;
        public System.Windows.Forms.MenuItem menuItem52;
        public System.Windows.Forms.MenuItem menuItem60;
        public System.Windows.Forms.MenuItem menuItem63;
        public System.Windows.Forms.MenuItem menuItem184;
        public System.Windows.Forms.MenuItem menuItem50;
        public System.Windows.Forms.MenuItem menuItem54;
        public System.Windows.Forms.MenuItem menuItem220;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        private System.Windows.Forms.StatusBarPanel statusBarPanel5;
        public System.Windows.Forms.MenuItem menuItem315;
        private PictureBox pictureBox2;
            /// <summary>
            /// Set from pictureBox2.Image in MainForm_Load and drawn by Default_Paint1. pictureBox2
            /// itself stays hidden, so the image only appears through that paint handler.
            /// </summary>
            private Image img;

        #region 相关字段
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        public System.ComponentModel.Container components = null;
        /// <summary>
        /// Read by MainForm_Closing and Dispose: -1 skips cleanup, 1 closes quietly, and anything
        /// else asks for confirmation and then exits.
        /// </summary>
        public int CStatus = 0;
        #endregion 相关字段 
    
        #region 相关变量
        //支持更换票据样式
        public static int billstyle = 0;
        public static int SystemStyle = 0;
        public static int IsPlan = 0;
        public static int ShowLabSowell = 1;
        public static string C_Name = "";
        public static string C_Addr = "";
        public static string C_Phone;
        public static string C_Fax;
        public static int C_Length = 0;
        public static int C_Width = 0;
        public static System.Drawing.Image image = null;
        private MenuItem menuItem22;
        /// <summary>
        /// Each of DT, DB and DB2 has twenty slots. They stay null until MainForm_Load fills every
        /// slot with a new DataTable, so they must not be read before the form has loaded.
        /// </summary>
        public System.Data.DataTable[] DT = new System.Data.DataTable[20];
        public System.Data.DataTable[] DB = new System.Data.DataTable[20];
        public System.Data.DataTable[] DB2 = new System.Data.DataTable[20];
        public int[] goodsid = new int[0];
        SqlCommand cmd1 = new SqlCommand();
        public string InitYear = "";
        public string dbname = "";
        public string last_batch = "";
        public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public string split;
        public string PrintField = "";
        public string combo_place;
        public string ACCSTATUS = "";
        public string ISTATUS = "";
        public string OSTATUS = "";
        public string MStatus = "";
        public int SSTime = 0;
        public string WYear = "";
        public int VOEnable = 0;
        public int UPEnable = 0;
        public int AddEnable = 0;
        private MenuItem menuItem18;
        public MenuItem menuItem24;
        public MenuItem menuItem25;
        public string InitView;//窗口记录
        public string address;
        public string address2;
        public string Width;
        public string DataType;
        public string AllowEditing;
        public string ComboList;
        public string ViewName;
        private SqlDataReader read;
        /// <summary>
        /// One entry per top-level menu, filled in MainForm_Load: 1 if the item was visible at load
        /// time, else 0. With the current menu it has six entries.
        /// </summary>
        public int[] visible;
        public MenuItem menuItem2;
        /// <summary>
        /// Refers to the DetailForm most recently created by PurviewRefresh. It is not cleared when
        /// that form is later closed by menuItem12_Click or menuItem57_Click.
        /// </summary>
        public DetailForm dfrm;

        public string PCEnable;
        #endregion 相关变量
        
        #region 系统启动菜单加载
        /// <summary>
        /// Only builds the controls. The tables, the paint hook and the DetailForm child are set up
        /// later in MainForm_Load, so they are not available until the form has loaded.
        /// </summary>
        public MainForm()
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
            // CStatus -1 skips all cleanup, including base.Dispose. A value of 1 disposes without
            // ending the application. Any other value calls Application.Exit; the question was
            // already asked in MainForm_Closing.
            if (CStatus != -1)
            {
                if( disposing )
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
                if (CStatus != 1)
                    Application.Exit();
            }  
        }

        /// <summary>
        /// Asks before the main window closes. Answering No cancels the close, so the window and its
        /// children stay open.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For example, CStatus 0 shows the Yes/No box, and a No answer sets e.Cancel. The
            // values -1 and 1 let the close go ahead without asking.
            if (CStatus != -1 && CStatus != 1)
            {
                if (DialogResult.No == MessageBox.Show("确实要退出系统吗", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    e.Cancel = true;
            }
        }


        //系统启动菜单加载
        public void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem54 = new System.Windows.Forms.MenuItem();
            this.menuItem50 = new System.Windows.Forms.MenuItem();
            this.menuItem93 = new System.Windows.Forms.MenuItem();
            this.menuItem94 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem95 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.menuItem184 = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem52 = new System.Windows.Forms.MenuItem();
            this.menuItem60 = new System.Windows.Forms.MenuItem();
            this.menuItem63 = new System.Windows.Forms.MenuItem();
            this.menuItem315 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem57 = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuItem220 = new System.Windows.Forms.MenuItem();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel5 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem11,
            this.menuItem35,
            this.menuItem52,
            this.menuItem10,
            this.menuItem22});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem54,
            this.menuItem50,
            this.menuItem93,
            this.menuItem94,
            this.menuItem4,
            this.menuItem5,
            this.menuItem6,
            this.menuItem7,
            this.menuItem8,
            this.menuItem9});
            this.menuItem1.Text = "文件(&A)";
            // 
            // menuItem54
            // 
            this.menuItem54.Index = 0;
            this.menuItem54.Text = "公司信息设置(&A)";
            this.menuItem54.Click += new System.EventHandler(this.menuItem54_Click);
            // 
            // menuItem50
            // 
            this.menuItem50.Index = 1;
            this.menuItem50.Text = "-";
            // 
            // menuItem93
            // 
            this.menuItem93.Index = 2;
            this.menuItem93.Text = "用户管理(&B)";
            this.menuItem93.Click += new System.EventHandler(this.menuItem93_Click);
            // 
            // menuItem94
            // 
            this.menuItem94.Index = 3;
            this.menuItem94.Text = "-";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "系统日志(&C)";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Text = "数据备份(&D)";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 6;
            this.menuItem6.Text = "修改口令(&E)";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 7;
            this.menuItem7.Text = "更换操作员(&F)";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 8;
            this.menuItem8.Text = "-";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 9;
            this.menuItem9.Text = "退出(&G)";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem21,
            this.menuItem95,
            this.menuItem16,
            this.menuItem20,
            this.menuItem13,
            this.menuItem14,
            this.menuItem19,
            this.menuItem15,
            this.menuItem17,
            this.menuItem29,
            this.menuItem184});
            this.menuItem11.Text = "基础资料(&B)";
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 0;
            this.menuItem21.Text = "货品资料(&A)";
            this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
            // 
            // menuItem95
            // 
            this.menuItem95.Index = 1;
            this.menuItem95.Text = "颜色资料(&B)";
            this.menuItem95.Click += new System.EventHandler(this.menuItem95_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 2;
            this.menuItem16.Text = "基本单位(&C)";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 3;
            this.menuItem20.Text = "-";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 4;
            this.menuItem13.Text = "客户资料(&D)";
            this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 5;
            this.menuItem14.Text = "供应商资料(&E)";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 6;
            this.menuItem19.Text = "-";
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 7;
            this.menuItem15.Text = "员工资料(&F)";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 8;
            this.menuItem17.Text = "仓库资料(&G)";
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem29
            // 
            this.menuItem29.Index = 9;
            this.menuItem29.Text = "-";
            // 
            // menuItem184
            // 
            this.menuItem184.Index = 10;
            this.menuItem184.Text = "结帐方式(&H)";
            this.menuItem184.Click += new System.EventHandler(this.menuItem184_Click);
            // 
            // menuItem35
            // 
            this.menuItem35.Index = 2;
            this.menuItem35.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem23,
            this.menuItem25,
            this.menuItem3});
            this.menuItem35.Text = "订单管理(&C)";
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 0;
            this.menuItem23.Text = "销售订货单(&A)";
            this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Index = 1;
            this.menuItem25.Text = "物料分析(&B)";
            this.menuItem25.Click += new System.EventHandler(this.menuItem25_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "销售出货单(&C)";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem52
            // 
            this.menuItem52.Index = 3;
            this.menuItem52.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem60,
            this.menuItem63,
            this.menuItem315});
            this.menuItem52.Text = "报表中心(&D)";
            // 
            // menuItem60
            // 
            this.menuItem60.Index = 0;
            this.menuItem60.Text = "销售订货明细表(&A)";
            this.menuItem60.Click += new System.EventHandler(this.menuItem60_Click);
            // 
            // menuItem63
            // 
            this.menuItem63.Index = 1;
            this.menuItem63.Text = "销售出货明细表(&B)";
            this.menuItem63.Click += new System.EventHandler(this.menuItem63_Click);
            // 
            // menuItem315
            // 
            this.menuItem315.Index = 2;
            this.menuItem315.Text = "物料组装反查表(&F)";
            this.menuItem315.Click += new System.EventHandler(this.menuItem315_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 4;
            this.menuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem12,
            this.menuItem57});
            this.menuItem10.Text = "窗口(&E)";
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 0;
            this.menuItem12.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.menuItem12.Text = "业务导航图(&A)";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuItem57
            // 
            this.menuItem57.Index = 1;
            this.menuItem57.Text = "全部关闭(&B)";
            this.menuItem57.Click += new System.EventHandler(this.menuItem57_Click);
            // 
            // menuItem22
            // 
            this.menuItem22.Index = 5;
            this.menuItem22.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem18,
            this.menuItem24});
            this.menuItem22.Text = "帮助(&F)";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "软件注册(&A)";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 1;
            this.menuItem18.Text = "使用教程(&B)";
            // 
            // menuItem24
            // 
            this.menuItem24.Index = 2;
            this.menuItem24.Text = "关于软件(&C)";
            this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
            // 
            // menuItem220
            // 
            this.menuItem220.Index = -1;
            this.menuItem220.Text = "";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 378);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel2,
            this.statusBarPanel5,
            this.statusBarPanel1});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(768, 19);
            this.statusBar1.TabIndex = 1;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Text = "当前管理员：";
            this.statusBarPanel2.Width = 250;
            // 
            // statusBarPanel5
            // 
            this.statusBarPanel5.Text = "软件版本：V2.0";
            this.statusBarPanel5.Width = 300;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Text = "技术支持：";
            this.statusBarPanel1.Width = 330;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(8, 320);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(768, 397);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.statusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Menu = this.mainMenu1;
            this.Name = "MainForm";
            this.Text = "简易打单软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 相关方法
        /// <summary>
        /// Runs once when the form loads. The steps run in order: tables, the menu visibility
        /// snapshot, the paint hook, then the texts, with the DetailForm child opened last.
        /// </summary>
        public void MainForm_Load(object sender, System.EventArgs e)
        {
            DataColumn dc;
            // DT.Length is 20, so the loop creates twenty tables in each of the three arrays. Only
            // DT's tables get columns, id and parentname, both strings. DB and DB2 start with no
            // columns.
            for (int i = 0; i < DT.Length; i++)
            {
                DT[i] = new DataTable();
                DB[i] = new DataTable();
                DB2[i] = new DataTable();
                dc = new DataColumn("id", Type.GetType("System.String"));
                DT[i].Columns.Add(dc);
                dc = new DataColumn("parentname", Type.GetType("System.String"));
                DT[i].Columns.Add(dc);
            }
            // The snapshot is taken once, so later changes to a menu's Visible property are not
            // reflected in this array.
            visible = new int[mainMenu1.MenuItems.Count];
            for (int i = 0; i < mainMenu1.MenuItems.Count; i++)
            {
                if (mainMenu1.MenuItems[i].Visible)
                    visible[i] = 1;
                else
                    visible[i] = 0;
            }
            // img must be assigned before the Paint handler is attached, because Default_Paint1
            // draws whatever img holds.
            img = pictureBox2.Image;
            // Hooks the last entry of Controls. InitializeComponent adds pictureBox2 and
            // statusBar1 before setting IsMdiContainer, and the handler paints img over whichever
            // control is last.
            this.Controls[base.Controls.Count - 1].Paint += new PaintEventHandler(this.Default_Paint1); //第二个参数可以使用 C#自带的来响应事件   
            // Called before PurviewRefresh, so the caption and status texts are set before the
            // DetailForm child appears.
            ACCSTATUS_Refresh();
            PurviewRefresh();
        }

        /// <summary>
        /// Replaces the caption set in InitializeComponent with fixed text. It also overwrites the
        /// designer texts of statusBarPanel2 and statusBarPanel1; statusBarPanel5 keeps its version
        /// text.
        /// </summary>
        public void ACCSTATUS_Refresh()
        {
            this.Text = "示例软件公司";
            statusBarPanel2.Text = "当前操作员：管理员";
            statusBarPanel1.Text = "技术支持：13800000000    QQ：10000";
        }

        /// <summary>
        /// Makes sure a DetailForm child is open and that menuItem12 shows a check mark.
        /// </summary>
        public void PurviewRefresh()
        {
            int found = 0;
            // Each child named DetailForm is closed and replaced by a new one with the same name
            // and parent. dfrm ends up referring to the last form created.
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i].Name == "DetailForm")
                {
                    found = 1;
                    this.MdiChildren[i].Close();
                    dfrm = new DetailForm();
                    dfrm.Name = "DetailForm";
                    dfrm.MdiParent = this;
                    dfrm.Show();
                }
            }
            // When no DetailForm child exists, the first one is created here, for example on the
            // first call from MainForm_Load.
            if (found == 0)
            {
                dfrm = new DetailForm();
                dfrm.Name = "DetailForm";
                dfrm.MdiParent = this;
                dfrm.Show();
            }
            // Keeps the navigation item's check mark in step with the form just shown.
            // menuItem12_Click reads this mark to decide whether to close or to open.
            menuItem12.Checked = true;
        }
  
        /// <summary>
        /// Draws through a Graphics taken from the control's window handle, not through e.Graphics.
        /// The image is scaled to the control's current size: an area 800 by 500 gets the image
        /// stretched to 800 by 500.
        /// </summary>
        public void Default_Paint1(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Any exception from drawing is swallowed, for example the ArgumentNullException
            // DrawImage throws when img is null, so painting never raises an error.
            try
            {
                using (System.Drawing.Graphics gi = System.Drawing.Graphics.FromHwnd(this.Controls[base.Controls.Count - 1].Handle))
                    gi.DrawImage(img, 0, 0, base.Controls[base.Controls.Count - 1].Width, base.Controls[base.Controls.Count - 1].Height);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Searches this form's MdiChildren for the first child whose Name equals sFormName. If one
        /// is found, it activates that child, sets it to Normal and then closes the active child,
        /// which after Activate is that same child. The method returns false on every path, so a
        /// caller's early return never runs. For example, clicking an About item while About is
        /// open closes the old window, and the caller then shows a new one.
        /// </summary>
        public bool FormIsOpen(string sFormName)
        {
            bool found = false;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i].Name == sFormName)
                {
                    this.MdiChildren[i].Activate(); //调用Form.Activate方法
                    this.MdiChildren[i].WindowState = FormWindowState.Normal;
                    found = true;
                    break;
                }
            }
            if (found)
            {
                // ActiveMdiChild is the form activated just above, so this closes the match rather
                // than some other child.
                this.ActiveMdiChild.Close();
            }
            return false;
        }
        #endregion

        #region 基础资料菜单项点击
        /// <summary>
        /// Opens a fresh About child. It follows the same four steps as every About-opening handler
        /// below: FormIsOpen closes any existing About, then a new form is named, parented, set to
        /// Normal and shown.
        /// </summary>
        public void menuItem93_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
            #region 用户管理
                About MyForm = new About();				//子窗体的实例化
                // The Name "About" is what FormIsOpen searches for on the next click, so the old
                // window can be found and closed.
                MyForm.Name = "About";
                // The parent comes from Login.frm, while FormIsOpen searches this form's
                // MdiChildren. The old About window is only found when the two are the same form.
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                // Normal state means the new window opens neither maximized nor minimized,
                // whatever state the previous About window was in.
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
            #endregion

        }

        /// <summary>
        /// Shows the About child in the same way as menuItem93_Click.
        /// </summary>
        public void menuItem4_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
            #region 系统日志
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
            #endregion
        }

        /// <summary>
        /// Same About sequence as above; after it, exactly one About window is open.
        /// </summary>
        public void menuItem5_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示

        }

        public void menuItem6_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示

        }

        /// <summary>
        /// Replaces any open About window with a new one.
        /// </summary>
        public void menuItem7_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// The exit confirmation is asked in MainForm_Closing.
        /// </summary>
        public void menuItem9_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the About child using the shared About-opening steps.
        /// </summary>
        public void menuItem21_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示

        }

        public void menuItem95_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Same close-then-show sequence as the other About handlers.
        /// </summary>
        public void menuItem13_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
       
        }

        public void menuItem14_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        public void menuItem15_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Uses the same FormIsOpen guard and About creation as the handlers above it.
        /// </summary>
        public void menuItem16_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        public void menuItem17_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        public void menuItem184_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Shows the About child in the same way as the other order and report items.
        /// </summary>
        public void menuItem23_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        public void menuItem3_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Same About sequence as above.
        /// </summary>
        public void menuItem60_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        public void menuItem63_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Shows the About child in the same way as the handlers above.
        /// </summary>
        public void menuItem61_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
       
        }

        public void menuItem64_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
       
        }

        /// <summary>
        /// Toggles the DetailForm child and uses this item's Checked state to track whether it is
        /// open.
        /// </summary>
        public void menuItem12_Click(object sender, System.EventArgs e)
        {
            // sender is the clicked MenuItem, here menuItem12 as wired in InitializeComponent.
            MenuItem item = (MenuItem)sender;
            // Checked means the child should be closed now. The mark is cleared only when a
            // DetailForm child is actually found and closed, so if none is open the item stays
            // checked and the click changes nothing.
            if (item.Checked)
            {
                //正在使用关闭
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    if (this.MdiChildren[i].Name == "DetailForm")
                    {
                        this.MdiChildren[i].Close();
                        item.Checked = false;
                        return;
                    }
                }
            }
            else              
            {     
                // Setting Checked here and again inside PurviewRefresh changes the same item when
                // sender is menuItem12.
                item.Checked = true;  
                PurviewRefresh();   
            }
        }
        #endregion

        #region 窗口菜单项点击
        public void menuItem57_Click(object sender, System.EventArgs e)
        {
            //关闭所有窗口
            // Walks down from the last child: each Close takes the child out of MdiChildren.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                // Children with an empty Name stay open. Every form this class opens gets a Name,
                // either About or DetailForm, so all of those are closed.
                if (this.MdiChildren[i].Name != "")
                {
                    this.MdiChildren[i].Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces any open About child with a new one, through the same steps as the other About
        /// handlers.
        /// </summary>
        public void menuItem54_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
            #region 公司信息设置
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
            #endregion
        }

        /// <summary>
        /// Shows the About child in the same way as the handlers above.
        /// </summary>
        public void menuItem212_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Shows the About child, closing any earlier one first through FormIsOpen.
        /// </summary>
        public void menuItem315_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
       
        }

        #region 帮助菜单项点击
        /// <summary>
        /// Shows the About child; FormIsOpen closes any existing one first.
        /// </summary>
        public void menuItem24_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }

        /// <summary>
        /// Same close-then-show steps as the About handlers above.
        /// </summary>
        public void menuItem2_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
            About MyForm = new About();				//子窗体的实例化
            MyForm.Name = "About";
            MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
            MyForm.WindowState = FormWindowState.Normal;
            MyForm.Show();//进行窗体显示
        }
        #endregion

        /// <summary>
        /// Shows the About child in the same way; after the click, one About window remains open.
        /// </summary>
        public void menuItem25_Click(object sender, System.EventArgs e)
        {
            if (FormIsOpen("About"))
                return;
                About MyForm = new About();				//子窗体的实例化
                MyForm.Name = "About";
                MyForm.MdiParent = Login.frm;//这个必须要设置父窗体，将子窗体被父窗体包含
                MyForm.WindowState = FormWindowState.Normal;
                MyForm.Show();//进行窗体显示
        }
    }
}
