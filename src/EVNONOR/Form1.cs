/*
 * Runs one window that turns number-ball picks into tickets and then cuts the ticket list down.
 * Clicking balls marks candidate and key numbers. btExecute_Click reads those picks through
 * CodeOfNormal and CodeOfKey and appends tickets to vwResults. The tickets are either drawn at
 * random or taken from XCompress combinations and thinned by their overlap with tickets already
 * kept. btFilting_Click then blanks tickets whose statistics are not listed on the checked filter
 * pages, and the sort routine drops those blank rows. The draw history is downloaded once, into
 * openCodes and statsCodes, and the filter pages show its counts only after the machine-bound code
 * check has disabled btCertify.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Management;

using PELLATRA.Software.Entity;

namespace EVNONOR
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
    public class Form1 : Form
	{
		private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private Panel panel1;
        private Timer timer1;
        private ImageList imageList2;
        /// <summary>
        /// Ball grid indexed [row, number - 1]. Rows 0 and 1 hold areas 0 and 1 of the candidate
        /// box (groupBox2); rows 2 and 3 hold the same areas of the key box (groupBox4). Each Tag
        /// reads "image_30" or "image_100". The first part is the imageList3 index and the suffix
        /// marks the ball as unselected (translucent) or selected. CodeOfNormal, CodeOfKey and
        /// btReset_Click read only that suffix.
        /// </summary>
        private PictureBox[,] picBox;
        /// <summary>
        /// Game settings read everywhere. game[k].select is the number of balls shown for area k,
        /// and game[0].result is how many area-0 numbers one ticket holds (its digit string is
        /// result * 2 long). iDomain is the number of areas, and FilterMin holds the default
        /// spinner values.
        /// </summary>
        private Games game;
        /// <summary>
        /// Guard flag. Setting spinner values and the matrix combo's first selection in Form1_Load
        /// raises their change events. The handlers that check this flag would otherwise read
        /// nuBox, chBox or cbMatrixStyle while those are still being filled.
        /// </summary>
        private bool bContructed;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader21;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripMenuItem LoadToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem ClearToolStripMenuItem;
        private ToolStripMenuItem DeleteToolStripMenuItem;
        private ToolStripMenuItem RemoveDuplicatedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem DivideToolStripMenuItem;
        private ToolStripMenuItem CombineToolStripMenuItem;
        /// <summary>
        /// Draw records as downloaded, each "issue/numbers", in file order; the last entry is taken
        /// as the latest draw. vwOpens_Enter fills it once and retries on later calls while it is
        /// still empty.
        /// </summary>
        private ArrayList openCodes;
        /// <summary>
        /// Statistics for filter n, 0 to 12, in tree and tab order. Row 2n counts how many draws
        /// had each value. Row 2n + 1 counts how many draws have come since that value last
        /// appeared. Columns are the values themselves, 0 to 499; the pattern filters use the B2I
        /// number of their pattern.
        /// </summary>
        private int[,] statsCodes;
        private Panel panel13;
        private Panel pnMain;
        private Panel pnResult2;
        private ProgressBar progressBar1;
        private Panel pnFilter2;
        private Button btFilting;
        private Label label5;
        private Panel pnBasic2;
        private Label lkMatrix;
        private Label label1;
        private Button btExecute;
        private Panel pnTop;
        private WebBrowser webBrowser1;
        private Panel pnMedia;
        private WebBrowser webBrowser2;
        private Panel pnHelp;
        private GroupBox groupBox6;
        private Label lkHelp;
        private Panel pnResult;
        private Label lkResultsCount;
        private ListView vwResults;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private Panel pnMoney;
        private GroupBox groupBox5;
        private Label txtBasic;
        private Panel pnFilter;
        private TabControl tbFilters;
        private TabPage tpCompress;
        private TabPage tpFilter;
        private Panel pnBasic;
        private GroupBox groupBox2;
        private Panel pnSpace;
        private ToolStripMenuItem ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem SortToolStripMenuItem;
        /// <summary>
        /// Lower and upper bound spinners, filled only for the range filters (indexes 0, 1 and 5 to
        /// 9). The ratio and pattern filters leave their rows null.
        /// </summary>
        private NumericUpDown[,] nuBox;
        private GroupBox groupBox4;
        /// <summary>
        /// Check boxes per filter index. Range filters use columns 0 to 18: odd, even, big, small,
        /// prime, composite, remainders 0 to 2 by three, then last digits 0 to 9. Ratio filters put
        /// the split i:(result - i) at column i. Pattern filters use two boxes per position, at j*2
        /// and j*2 + 1.
        /// </summary>
        private CheckBox[,] chBox;
        private RadioButton rdRand;
        private RadioButton rdKey;
        private RadioButton rdMatrix2;
        private ComboBox cbMatrixStyle;
        private RadioButton rdMatrix;
        private RadioButton rdCompressAll;
        private TabPage tabPage1;
        /// <summary>
        /// Counts timer ticks up to 1000 and then stays there, so each one-off step in timer1_Tick
        /// runs once.
        /// </summary>
        private int TimerLoop;
        private ListView vwOpens;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel1;
        private Label label7;
        private Label label6;
        private Label label4;
        private ComboBox cbCodeNumberRand;
        private Label label3;
        private Label label2;
        private LinkLabel linkLabel3;
        private ComboBox cbCodeStyle;
        private Button btBetting;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader9;
        private TreeView treeView1;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private ListView vwFilterSum;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private TabPage tabPage3;
        private ListView vwFilterOdd;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private TabPage tabPage5;
        private ListView vwFilterGroupOdd;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader22;
        private TabPage tabPage6;
        private ListView vwFilterTailsum;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private TabPage tabPage7;
        private ListView vwFilterBig;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private TabPage tabPage8;
        private ListView vwFilterPrime;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private TabPage tabPage9;
        private ListView vwFilterAC;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private TabPage tabPage10;
        private ListView vwFilterDistance;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private TabPage tabPage11;
        private ListView vwFilterLike;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private TabPage tabPage12;
        private ListView vwFilterCross;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private TabPage tabPage13;
        private ListView vwFilterOffset;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private TabPage tabPage14;
        private ListView vwFilterGroupBig;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private TabPage tabPage15;
        private ListView vwFilterGroupPrime;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ComboBox cbCodeStyleRand;
        private ImageList imageList3;
        private TabPage tabPage4;
        private Label label8;
        private TabPage tabPage16;
        private Label label9;
        private Label label13;
        private Button btCertify;
        private LinkLabel linkLabel4;
        private TextBox txtPassword;
        private Label label12;
        private TextBox txtMachine;
        private Label label11;
        private TextBox txtSerial;
        private Label label10;
        private Label label15;
        private LinkLabel linkLabel5;
        private Label label14;
        private Label label16;
        private LinkLabel linkLabel6;
        /// <summary>
        /// Raw hardware string from MachineInfo. txtMachine shows its hash, and SerialCheck hashes
        /// it again, so it must be filled before any check.
        /// </summary>
        private String CPUInfo = "";
        /// <summary>
        /// Code being checked or already accepted; SerialCheck compares it with the code it derives
        /// for this machine.
        /// </summary>
        private String SerialPassword = "";
        /// <summary>
        /// Last error message stored by Log, for example from a failed download.
        /// </summary>
        private String _Err = "";
        private Button btReset;
        

		/// <summary>
		/// These array sizes are the limits the rest of the form relies on. They allow 4 grid rows
		/// of up to 50 balls, and 14 filter slots with 2 spinners and 20 check boxes each.
		/// statsCodes gets 50 rows of 500 values. They are created before Form1_Load fills them.
		/// </summary>
		public Form1()
		{
			InitializeComponent();

            this.picBox = new PictureBox[4, 50];
            this.nuBox = new NumericUpDown[14, 2];
            this.chBox = new CheckBox[14, 20];

            this.game = new Games(1177);
            this.openCodes = new ArrayList();
            this.statsCodes = new int[50, 500];
		}

        /// <summary>
        /// Disposing the designer container also frees the timer and image lists created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout. tabControl1's page order differs from the page names and is the filter
        /// index used everywhere: 0 sum (tabPage2), 1 tail sum (tabPage6), 2 odd:even (tabPage3), 3
        /// big:small (tabPage7), 4 prime:composite (tabPage8), 5 AC (tabPage9), 6 distance
        /// (tabPage10), 7 span (tabPage13), 8 like (tabPage11), 9 cross (tabPage12), 10 to 12 the
        /// patterns (tabPage5, 14, 15), 13 an empty page. treeView1's nodes follow the same order.
        /// imageList3 holds three 50-image sets, at 0, 50 and 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("号码和值");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("号码尾和");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("奇偶比");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("大小比");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("质合比");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("AC值");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("号码间距");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("跨度");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("相似系数");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("交叉系数");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("奇偶形态");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("大小形态");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("质合形态");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pnSpace = new System.Windows.Forms.Panel();
            this.pnMain = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pnResult2 = new System.Windows.Forms.Panel();
            this.btBetting = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pnFilter2 = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.btFilting = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pnBasic2 = new System.Windows.Forms.Panel();
            this.lkMatrix = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btExecute = new System.Windows.Forms.Button();
            this.pnTop = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnMedia = new System.Windows.Forms.Panel();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.pnHelp = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lkHelp = new System.Windows.Forms.Label();
            this.pnResult = new System.Windows.Forms.Panel();
            this.lkResultsCount = new System.Windows.Forms.Label();
            this.vwResults = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.SortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnMoney = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtBasic = new System.Windows.Forms.Label();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.tbFilters = new System.Windows.Forms.TabControl();
            this.tpCompress = new System.Windows.Forms.TabPage();
            this.cbCodeStyleRand = new System.Windows.Forms.ComboBox();
            this.cbCodeStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbCodeNumberRand = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdRand = new System.Windows.Forms.RadioButton();
            this.rdKey = new System.Windows.Forms.RadioButton();
            this.rdMatrix2 = new System.Windows.Forms.RadioButton();
            this.cbMatrixStyle = new System.Windows.Forms.ComboBox();
            this.rdMatrix = new System.Windows.Forms.RadioButton();
            this.rdCompressAll = new System.Windows.Forms.RadioButton();
            this.tpFilter = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.vwFilterSum = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.vwFilterTailsum = new System.Windows.Forms.ListView();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.vwFilterOdd = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.vwFilterBig = new System.Windows.Forms.ListView();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.vwFilterPrime = new System.Windows.Forms.ListView();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.vwFilterAC = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.vwFilterDistance = new System.Windows.Forms.ListView();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.vwFilterOffset = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.vwFilterLike = new System.Windows.Forms.ListView();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.vwFilterCross = new System.Windows.Forms.ListView();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.vwFilterGroupOdd = new System.Windows.Forms.ListView();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.vwFilterGroupBig = new System.Windows.Forms.ListView();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.vwFilterGroupPrime = new System.Windows.Forms.ListView();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.vwOpens = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btCertify = new System.Windows.Forms.Button();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMachine = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnBasic = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveDuplicatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.DivideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CombineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.btReset = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.pnResult2.SuspendLayout();
            this.pnFilter2.SuspendLayout();
            this.pnBasic2.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnMedia.SuspendLayout();
            this.pnHelp.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnResult.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnMoney.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.pnFilter.SuspendLayout();
            this.tbFilters.SuspendLayout();
            this.tpCompress.SuspendLayout();
            this.tpFilter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.pnBasic.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Black;
            this.imageList1.Images.SetKeyName(0, "bt0-0.bmp");
            this.imageList1.Images.SetKeyName(1, "bt0-1.bmp");
            this.imageList1.Images.SetKeyName(2, "bt1-0.bmp");
            this.imageList1.Images.SetKeyName(3, "bt1-1.bmp");
            this.imageList1.Images.SetKeyName(4, "bt3-0.bmp");
            this.imageList1.Images.SetKeyName(5, "bt3-1.bmp");
            this.imageList1.Images.SetKeyName(6, "btc-0.bmp");
            this.imageList1.Images.SetKeyName(7, "btc-1.bmp");
            this.imageList1.Images.SetKeyName(8, "btb-0.bmp");
            this.imageList1.Images.SetKeyName(9, "btb-1.bmp");
            this.imageList1.Images.SetKeyName(10, "bta-0.bmp");
            this.imageList1.Images.SetKeyName(11, "bta-1.bmp");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 741);
            this.panel1.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
            this.panel13.Controls.Add(this.pnSpace);
            this.panel13.Controls.Add(this.pnMain);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1016, 741);
            this.panel13.TabIndex = 1;
            // 
            // pnSpace
            // 
            this.pnSpace.Location = new System.Drawing.Point(12, 708);
            this.pnSpace.Name = "pnSpace";
            this.pnSpace.Size = new System.Drawing.Size(200, 100);
            this.pnSpace.TabIndex = 2;
            // 
            // pnMain
            // 
            this.pnMain.AutoScroll = true;
            this.pnMain.AutoSize = true;
            this.pnMain.BackColor = System.Drawing.Color.FromArgb(127, 160, 46);
            this.pnMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnMain.BackgroundImage")));
            this.pnMain.Controls.Add(this.linkLabel2);
            this.pnMain.Controls.Add(this.linkLabel1);
            this.pnMain.Controls.Add(this.pnResult2);
            this.pnMain.Controls.Add(this.pnFilter2);
            this.pnMain.Controls.Add(this.pnBasic2);
            this.pnMain.Controls.Add(this.pnTop);
            this.pnMain.Controls.Add(this.pnMedia);
            this.pnMain.Controls.Add(this.pnHelp);
            this.pnMain.Controls.Add(this.pnResult);
            this.pnMain.Controls.Add(this.pnMoney);
            this.pnMain.Controls.Add(this.pnFilter);
            this.pnMain.Controls.Add(this.pnBasic);
            this.pnMain.Location = new System.Drawing.Point(2, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(996, 835);
            this.pnMain.TabIndex = 1;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabel2.Location = new System.Drawing.Point(350, 86);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(167, 12);
            this.linkLabel2.TabIndex = 16;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "浏览最新图表确定过滤条件...";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.Khaki;
            this.linkLabel1.Location = new System.Drawing.Point(12, 86);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(203, 12);
            this.linkLabel1.TabIndex = 15;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "浏览最新走势图确定复式投注方案...";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pnResult2
            // 
            this.pnResult2.BackColor = System.Drawing.SystemColors.Control;
            this.pnResult2.Controls.Add(this.btBetting);
            this.pnResult2.Controls.Add(this.progressBar1);
            this.pnResult2.Location = new System.Drawing.Point(719, 496);
            this.pnResult2.Name = "pnResult2";
            this.pnResult2.Size = new System.Drawing.Size(274, 32);
            this.pnResult2.TabIndex = 12;
            // 
            // btBetting
            // 
            this.btBetting.BackColor = System.Drawing.Color.RoyalBlue;
            this.btBetting.ForeColor = System.Drawing.Color.White;
            this.btBetting.Location = new System.Drawing.Point(191, 3);
            this.btBetting.Name = "btBetting";
            this.btBetting.Size = new System.Drawing.Size(75, 23);
            this.btBetting.TabIndex = 14;
            this.btBetting.Text = "购买>>";
            this.btBetting.UseVisualStyleBackColor = false;
            this.btBetting.Click += new System.EventHandler(this.btBetting_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(174, 19);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 13;
            // 
            // pnFilter2
            // 
            this.pnFilter2.BackColor = System.Drawing.SystemColors.Control;
            this.pnFilter2.Controls.Add(this.linkLabel3);
            this.pnFilter2.Controls.Add(this.btFilting);
            this.pnFilter2.Controls.Add(this.label5);
            this.pnFilter2.Location = new System.Drawing.Point(343, 496);
            this.pnFilter2.Name = "pnFilter2";
            this.pnFilter2.Size = new System.Drawing.Size(373, 32);
            this.pnFilter2.TabIndex = 11;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(7, 3);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(222, 24);
            this.linkLabel3.TabIndex = 2;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "成为星河高级会员即可立即获得每期推荐的专家预测号码(仅需200元/年)";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // btFilting
            // 
            this.btFilting.BackColor = System.Drawing.Color.DarkGreen;
            this.btFilting.ForeColor = System.Drawing.Color.White;
            this.btFilting.Location = new System.Drawing.Point(289, 3);
            this.btFilting.Name = "btFilting";
            this.btFilting.Size = new System.Drawing.Size(75, 23);
            this.btFilting.TabIndex = 1;
            this.btFilting.Text = "过滤>>";
            this.btFilting.UseVisualStyleBackColor = false;
            this.btFilting.Click += new System.EventHandler(this.btFilting_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 12);
            this.label5.TabIndex = 0;
            // 
            // pnBasic2
            // 
            this.pnBasic2.BackColor = System.Drawing.SystemColors.Control;
            this.pnBasic2.Controls.Add(this.btReset);
            this.pnBasic2.Controls.Add(this.lkMatrix);
            this.pnBasic2.Controls.Add(this.label1);
            this.pnBasic2.Controls.Add(this.btExecute);
            this.pnBasic2.Location = new System.Drawing.Point(3, 496);
            this.pnBasic2.Name = "pnBasic2";
            this.pnBasic2.Size = new System.Drawing.Size(337, 32);
            this.pnBasic2.TabIndex = 10;
            // 
            // lkMatrix
            // 
            this.lkMatrix.AutoSize = true;
            this.lkMatrix.ForeColor = System.Drawing.Color.Red;
            this.lkMatrix.Location = new System.Drawing.Point(72, 8);
            this.lkMatrix.Name = "lkMatrix";
            this.lkMatrix.Size = new System.Drawing.Size(53, 12);
            this.lkMatrix.TabIndex = 2;
            this.lkMatrix.Text = "全排组合";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "选号方式：";
            // 
            // btExecute
            // 
            this.btExecute.BackColor = System.Drawing.Color.Maroon;
            this.btExecute.ForeColor = System.Drawing.Color.White;
            this.btExecute.Location = new System.Drawing.Point(257, 3);
            this.btExecute.Name = "btExecute";
            this.btExecute.Size = new System.Drawing.Size(75, 23);
            this.btExecute.TabIndex = 0;
            this.btExecute.Text = "缩水>>";
            this.btExecute.UseVisualStyleBackColor = false;
            this.btExecute.Click += new System.EventHandler(this.btExecute_Click);
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Transparent;
            this.pnTop.Controls.Add(this.webBrowser1);
            this.pnTop.Location = new System.Drawing.Point(3, 12);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(987, 52);
            this.pnTop.TabIndex = 9;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Location = new System.Drawing.Point(176, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(809, 46);
            this.webBrowser1.TabIndex = 2;
            // 
            // pnMedia
            // 
            this.pnMedia.BackColor = System.Drawing.SystemColors.Control;
            this.pnMedia.Controls.Add(this.webBrowser2);
            this.pnMedia.Location = new System.Drawing.Point(343, 574);
            this.pnMedia.Name = "pnMedia";
            this.pnMedia.Padding = new System.Windows.Forms.Padding(5);
            this.pnMedia.Size = new System.Drawing.Size(650, 257);
            this.pnMedia.TabIndex = 8;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(5, 5);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(640, 247);
            this.webBrowser2.TabIndex = 0;
            // 
            // pnHelp
            // 
            this.pnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.pnHelp.Controls.Add(this.groupBox6);
            this.pnHelp.Location = new System.Drawing.Point(3, 660);
            this.pnHelp.Name = "pnHelp";
            this.pnHelp.Padding = new System.Windows.Forms.Padding(5);
            this.pnHelp.Size = new System.Drawing.Size(337, 171);
            this.pnHelp.TabIndex = 7;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lkHelp);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(5, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(327, 161);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "实时帮助信息";
            // 
            // lkHelp
            // 
            this.lkHelp.Location = new System.Drawing.Point(11, 21);
            this.lkHelp.Name = "lkHelp";
            this.lkHelp.Size = new System.Drawing.Size(310, 137);
            this.lkHelp.TabIndex = 1;
            // 
            // pnResult
            // 
            this.pnResult.BackColor = System.Drawing.SystemColors.Control;
            this.pnResult.Controls.Add(this.lkResultsCount);
            this.pnResult.Controls.Add(this.vwResults);
            this.pnResult.Controls.Add(this.menuStrip1);
            this.pnResult.Location = new System.Drawing.Point(719, 104);
            this.pnResult.Name = "pnResult";
            this.pnResult.Padding = new System.Windows.Forms.Padding(5);
            this.pnResult.Size = new System.Drawing.Size(274, 392);
            this.pnResult.TabIndex = 6;
            // 
            // lkResultsCount
            // 
            this.lkResultsCount.AutoSize = true;
            this.lkResultsCount.Location = new System.Drawing.Point(8, 14);
            this.lkResultsCount.Name = "lkResultsCount";
            this.lkResultsCount.Size = new System.Drawing.Size(47, 12);
            this.lkResultsCount.TabIndex = 17;
            this.lkResultsCount.Text = "共 0 注";
            this.lkResultsCount.Visible = false;
            // 
            // vwResults
            // 
            this.vwResults.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader3});
            this.vwResults.GridLines = true;
            this.vwResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwResults.Location = new System.Drawing.Point(8, 29);
            this.vwResults.Name = "vwResults";
            this.vwResults.Size = new System.Drawing.Size(258, 354);
            this.vwResults.SmallImageList = this.imageList2;
            this.vwResults.TabIndex = 16;
            this.vwResults.UseCompatibleStateImageBehavior = false;
            this.vwResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "序号";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "号码";
            this.columnHeader3.Width = 176;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "space.gif");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.menuStrip1.Location = new System.Drawing.Point(193, 6);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(73, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator1,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.SortToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripSeparator2,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem3.Text = "计算结果";
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.ToolStripMenuItem.Text = "在线购买足彩";
            this.ToolStripMenuItem.Click += new System.EventHandler(this.btBetting_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(241, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem5.Text = "保存&Save...";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem6.Text = "读取&Load...";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.LoadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(241, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem7.Text = "清空&Clear";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem8.Text = "删除&Delete";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // SortToolStripMenuItem
            // 
            this.SortToolStripMenuItem.Name = "SortToolStripMenuItem";
            this.SortToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.SortToolStripMenuItem.Text = "重新排序So&rt";
            this.SortToolStripMenuItem.Click += new System.EventHandler(this.SortToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem9.Text = "删除重复号码&Remove Duplicated";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.RemoveDuplicatedToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(241, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Enabled = false;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem10.Text = "拆分复式号码D&ivide";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Enabled = false;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem11.Text = "合并单式号码C&ombine";
            // 
            // pnMoney
            // 
            this.pnMoney.BackColor = System.Drawing.SystemColors.Control;
            this.pnMoney.Controls.Add(this.groupBox5);
            this.pnMoney.Location = new System.Drawing.Point(3, 574);
            this.pnMoney.Name = "pnMoney";
            this.pnMoney.Padding = new System.Windows.Forms.Padding(5);
            this.pnMoney.Size = new System.Drawing.Size(337, 89);
            this.pnMoney.TabIndex = 7;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtBasic);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(5, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(327, 79);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "方案信息";
            // 
            // txtBasic
            // 
            this.txtBasic.AutoEllipsis = true;
            this.txtBasic.Location = new System.Drawing.Point(9, 19);
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.Size = new System.Drawing.Size(312, 50);
            this.txtBasic.TabIndex = 1;
            // 
            // pnFilter
            // 
            this.pnFilter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFilter.Controls.Add(this.tbFilters);
            this.pnFilter.Location = new System.Drawing.Point(343, 104);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Padding = new System.Windows.Forms.Padding(5);
            this.pnFilter.Size = new System.Drawing.Size(373, 392);
            this.pnFilter.TabIndex = 5;
            // 
            // tbFilters
            // 
            this.tbFilters.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbFilters.Controls.Add(this.tpCompress);
            this.tbFilters.Controls.Add(this.tpFilter);
            this.tbFilters.Controls.Add(this.tabPage1);
            this.tbFilters.Controls.Add(this.tabPage16);
            this.tbFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFilters.ItemSize = new System.Drawing.Size(30, 20);
            this.tbFilters.Location = new System.Drawing.Point(5, 5);
            this.tbFilters.Name = "tbFilters";
            this.tbFilters.SelectedIndex = 0;
            this.tbFilters.Size = new System.Drawing.Size(363, 382);
            this.tbFilters.TabIndex = 0;
            // 
            // tpCompress
            // 
            this.tpCompress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpCompress.Controls.Add(this.cbCodeStyleRand);
            this.tpCompress.Controls.Add(this.cbCodeStyle);
            this.tpCompress.Controls.Add(this.label7);
            this.tpCompress.Controls.Add(this.label6);
            this.tpCompress.Controls.Add(this.label4);
            this.tpCompress.Controls.Add(this.cbCodeNumberRand);
            this.tpCompress.Controls.Add(this.label3);
            this.tpCompress.Controls.Add(this.label2);
            this.tpCompress.Controls.Add(this.rdRand);
            this.tpCompress.Controls.Add(this.rdKey);
            this.tpCompress.Controls.Add(this.rdMatrix2);
            this.tpCompress.Controls.Add(this.cbMatrixStyle);
            this.tpCompress.Controls.Add(this.rdMatrix);
            this.tpCompress.Controls.Add(this.rdCompressAll);
            this.tpCompress.Location = new System.Drawing.Point(4, 24);
            this.tpCompress.Name = "tpCompress";
            this.tpCompress.Padding = new System.Windows.Forms.Padding(3);
            this.tpCompress.Size = new System.Drawing.Size(355, 354);
            this.tpCompress.TabIndex = 0;
            this.tpCompress.Text = "缩水方式";
            this.tpCompress.UseVisualStyleBackColor = true;
            // 
            // cbCodeStyleRand
            // 
            this.cbCodeStyleRand.Enabled = false;
            this.cbCodeStyleRand.FormattingEnabled = true;
            this.cbCodeStyleRand.Location = new System.Drawing.Point(182, 71);
            this.cbCodeStyleRand.Name = "cbCodeStyleRand";
            this.cbCodeStyleRand.Size = new System.Drawing.Size(108, 20);
            this.cbCodeStyleRand.TabIndex = 33;
            // 
            // cbCodeStyle
            // 
            this.cbCodeStyle.FormattingEnabled = true;
            this.cbCodeStyle.Location = new System.Drawing.Point(88, 12);
            this.cbCodeStyle.Name = "cbCodeStyle";
            this.cbCodeStyle.Size = new System.Drawing.Size(110, 20);
            this.cbCodeStyle.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(28, 282);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(307, 47);
            this.label7.TabIndex = 31;
            this.label7.Text = "超级矩阵＝旋转矩阵＋星河智能过滤，是最佳的缩水选号计算工具。智能过滤结合了星河彩票专家的最新研究成果，可大大减少投注额同时保证中奖。";
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(28, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(307, 43);
            this.label6.TabIndex = 30;
            this.label6.Text = "以世界著名的彩票缩水计算公式《旋转矩阵》为依据生成最佳，最少的号码。按保？中？公式出生不同数量的号码，中奖概率与生成注数成反比。";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(28, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(307, 31);
            this.label4.TabIndex = 29;
            this.label4.Text = "按给定的备选号码和胆号码组成全部可能的组合，再过滤可大大减少注数。";
            // 
            // cbCodeNumberRand
            // 
            this.cbCodeNumberRand.Enabled = false;
            this.cbCodeNumberRand.FormattingEnabled = true;
            this.cbCodeNumberRand.Items.AddRange(new object[] {
            "5注",
            "10注",
            "20注",
            "50注",
            "100注",
            "200注",
            "500注",
            "1000注",
            "2000注",
            "5000注",
            "10000注",
            "20000注"});
            this.cbCodeNumberRand.Location = new System.Drawing.Point(89, 71);
            this.cbCodeNumberRand.Name = "cbCodeNumberRand";
            this.cbCodeNumberRand.Size = new System.Drawing.Size(87, 20);
            this.cbCodeNumberRand.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(28, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 31);
            this.label3.TabIndex = 27;
            this.label3.Text = "按给定的若干号码随机生成最佳（自动嵌入智能筛选）的机选号码。";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(28, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 31);
            this.label2.TabIndex = 26;
            this.label2.Text = "按给定的复式号码(不含胆号码)组成全部可能的组合(单式或复式)，再过滤可大大减少注数。";
            // 
            // rdRand
            // 
            this.rdRand.AutoSize = true;
            this.rdRand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdRand.ForeColor = System.Drawing.Color.Maroon;
            this.rdRand.Location = new System.Drawing.Point(11, 72);
            this.rdRand.Name = "rdRand";
            this.rdRand.Size = new System.Drawing.Size(71, 16);
            this.rdRand.TabIndex = 25;
            this.rdRand.TabStop = true;
            this.rdRand.Text = "随机选号";
            this.rdRand.UseVisualStyleBackColor = true;
            this.rdRand.CheckedChanged += new System.EventHandler(this.rdRand_CheckedChanged);
            // 
            // rdKey
            // 
            this.rdKey.AutoSize = true;
            this.rdKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdKey.ForeColor = System.Drawing.Color.Maroon;
            this.rdKey.Location = new System.Drawing.Point(12, 133);
            this.rdKey.Name = "rdKey";
            this.rdKey.Size = new System.Drawing.Size(71, 16);
            this.rdKey.TabIndex = 24;
            this.rdKey.TabStop = true;
            this.rdKey.Text = "胆拖选号";
            this.rdKey.UseVisualStyleBackColor = true;
            this.rdKey.CheckedChanged += new System.EventHandler(this.rdKey_CheckedChanged);
            // 
            // rdMatrix2
            // 
            this.rdMatrix2.AutoSize = true;
            this.rdMatrix2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdMatrix2.ForeColor = System.Drawing.Color.Maroon;
            this.rdMatrix2.Location = new System.Drawing.Point(12, 263);
            this.rdMatrix2.Name = "rdMatrix2";
            this.rdMatrix2.Size = new System.Drawing.Size(155, 16);
            this.rdMatrix2.TabIndex = 23;
            this.rdMatrix2.TabStop = true;
            this.rdMatrix2.Text = "超级矩阵(星河矩阵)";
            this.rdMatrix2.UseVisualStyleBackColor = true;
            this.rdMatrix2.CheckedChanged += new System.EventHandler(this.rdMatrix2_CheckedChanged);
            // 
            // cbMatrixStyle
            // 
            this.cbMatrixStyle.Enabled = false;
            this.cbMatrixStyle.FormattingEnabled = true;
            this.cbMatrixStyle.Location = new System.Drawing.Point(89, 189);
            this.cbMatrixStyle.Name = "cbMatrixStyle";
            this.cbMatrixStyle.Size = new System.Drawing.Size(87, 20);
            this.cbMatrixStyle.TabIndex = 22;
            this.cbMatrixStyle.SelectedIndexChanged += new System.EventHandler(this.rdMatrix_CheckedChanged);
            // 
            // rdMatrix
            // 
            this.rdMatrix.AutoSize = true;
            this.rdMatrix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdMatrix.ForeColor = System.Drawing.Color.Maroon;
            this.rdMatrix.Location = new System.Drawing.Point(12, 193);
            this.rdMatrix.Name = "rdMatrix";
            this.rdMatrix.Size = new System.Drawing.Size(71, 16);
            this.rdMatrix.TabIndex = 21;
            this.rdMatrix.Text = "旋转矩阵";
            this.rdMatrix.UseVisualStyleBackColor = true;
            this.rdMatrix.CheckedChanged += new System.EventHandler(this.rdMatrix_CheckedChanged);
            // 
            // rdCompressAll
            // 
            this.rdCompressAll.AutoSize = true;
            this.rdCompressAll.Checked = true;
            this.rdCompressAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdCompressAll.ForeColor = System.Drawing.Color.Maroon;
            this.rdCompressAll.Location = new System.Drawing.Point(11, 16);
            this.rdCompressAll.Name = "rdCompressAll";
            this.rdCompressAll.Size = new System.Drawing.Size(71, 16);
            this.rdCompressAll.TabIndex = 20;
            this.rdCompressAll.TabStop = true;
            this.rdCompressAll.Text = "全排组合";
            this.rdCompressAll.UseVisualStyleBackColor = true;
            this.rdCompressAll.CheckedChanged += new System.EventHandler(this.rdCompressAll_CheckedChanged);
            // 
            // tpFilter
            // 
            this.tpFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpFilter.Controls.Add(this.label8);
            this.tpFilter.Controls.Add(this.tabControl1);
            this.tpFilter.Controls.Add(this.treeView1);
            this.tpFilter.Location = new System.Drawing.Point(4, 24);
            this.tpFilter.Name = "tpFilter";
            this.tpFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilter.Size = new System.Drawing.Size(355, 354);
            this.tpFilter.TabIndex = 1;
            this.tpFilter.Text = "过滤条件";
            this.tpFilter.UseVisualStyleBackColor = true;
            this.tpFilter.Enter += new System.EventHandler(this.tpFilter_Enter);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(7, 262);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 84);
            this.label8.TabIndex = 2;
            this.label8.Text = "如果成为付费软件用户，您可以看到各种过滤条件的频率与遗漏，便于确定准确的过滤条件。";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.ItemSize = new System.Drawing.Size(20, 17);
            this.tabControl1.Location = new System.Drawing.Point(103, -10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(251, 360);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.vwFilterSum);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(243, 335);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "和";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // vwFilterSum
            // 
            this.vwFilterSum.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterSum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.vwFilterSum.GridLines = true;
            this.vwFilterSum.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterSum.Location = new System.Drawing.Point(53, 179);
            this.vwFilterSum.Name = "vwFilterSum";
            this.vwFilterSum.Size = new System.Drawing.Size(169, 150);
            this.vwFilterSum.SmallImageList = this.imageList2;
            this.vwFilterSum.TabIndex = 28;
            this.vwFilterSum.UseCompatibleStateImageBehavior = false;
            this.vwFilterSum.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "和值";
            this.columnHeader10.Width = 42;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "频率";
            this.columnHeader11.Width = 52;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "遗漏";
            this.columnHeader12.Width = 48;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.vwFilterTailsum);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(243, 335);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "尾";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Enter += new System.EventHandler(this.tabPage6_Enter);
            // 
            // vwFilterTailsum
            // 
            this.vwFilterTailsum.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterTailsum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterTailsum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25});
            this.vwFilterTailsum.GridLines = true;
            this.vwFilterTailsum.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterTailsum.Location = new System.Drawing.Point(53, 179);
            this.vwFilterTailsum.Name = "vwFilterTailsum";
            this.vwFilterTailsum.Size = new System.Drawing.Size(169, 150);
            this.vwFilterTailsum.SmallImageList = this.imageList2;
            this.vwFilterTailsum.TabIndex = 57;
            this.vwFilterTailsum.UseCompatibleStateImageBehavior = false;
            this.vwFilterTailsum.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "数值";
            this.columnHeader23.Width = 42;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "频率";
            this.columnHeader24.Width = 52;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "遗漏";
            this.columnHeader25.Width = 48;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.vwFilterOdd);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(243, 335);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "奇偶";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // vwFilterOdd
            // 
            this.vwFilterOdd.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterOdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterOdd.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.vwFilterOdd.GridLines = true;
            this.vwFilterOdd.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterOdd.Location = new System.Drawing.Point(53, 117);
            this.vwFilterOdd.Name = "vwFilterOdd";
            this.vwFilterOdd.Size = new System.Drawing.Size(169, 212);
            this.vwFilterOdd.SmallImageList = this.imageList2;
            this.vwFilterOdd.TabIndex = 29;
            this.vwFilterOdd.UseCompatibleStateImageBehavior = false;
            this.vwFilterOdd.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "数值";
            this.columnHeader13.Width = 42;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "频率";
            this.columnHeader14.Width = 52;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "遗漏";
            this.columnHeader15.Width = 48;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.vwFilterBig);
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(243, 335);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "大小";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Enter += new System.EventHandler(this.tabPage7_Enter);
            // 
            // vwFilterBig
            // 
            this.vwFilterBig.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterBig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterBig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28});
            this.vwFilterBig.GridLines = true;
            this.vwFilterBig.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterBig.Location = new System.Drawing.Point(53, 117);
            this.vwFilterBig.Name = "vwFilterBig";
            this.vwFilterBig.Size = new System.Drawing.Size(169, 212);
            this.vwFilterBig.SmallImageList = this.imageList2;
            this.vwFilterBig.TabIndex = 38;
            this.vwFilterBig.UseCompatibleStateImageBehavior = false;
            this.vwFilterBig.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "数值";
            this.columnHeader26.Width = 42;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "频率";
            this.columnHeader27.Width = 52;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "遗漏";
            this.columnHeader28.Width = 48;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.vwFilterPrime);
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(243, 335);
            this.tabPage8.TabIndex = 6;
            this.tabPage8.Text = "质合";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // vwFilterPrime
            // 
            this.vwFilterPrime.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterPrime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterPrime.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31});
            this.vwFilterPrime.GridLines = true;
            this.vwFilterPrime.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterPrime.Location = new System.Drawing.Point(53, 117);
            this.vwFilterPrime.Name = "vwFilterPrime";
            this.vwFilterPrime.Size = new System.Drawing.Size(169, 212);
            this.vwFilterPrime.SmallImageList = this.imageList2;
            this.vwFilterPrime.TabIndex = 47;
            this.vwFilterPrime.UseCompatibleStateImageBehavior = false;
            this.vwFilterPrime.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "数值";
            this.columnHeader29.Width = 42;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "频率";
            this.columnHeader30.Width = 52;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "遗漏";
            this.columnHeader31.Width = 48;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.vwFilterAC);
            this.tabPage9.Location = new System.Drawing.Point(4, 21);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(243, 335);
            this.tabPage9.TabIndex = 7;
            this.tabPage9.Text = "AC";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabPage9.Enter += new System.EventHandler(this.tabPage9_Enter);
            // 
            // vwFilterAC
            // 
            this.vwFilterAC.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterAC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34});
            this.vwFilterAC.GridLines = true;
            this.vwFilterAC.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterAC.Location = new System.Drawing.Point(53, 179);
            this.vwFilterAC.Name = "vwFilterAC";
            this.vwFilterAC.Size = new System.Drawing.Size(169, 150);
            this.vwFilterAC.SmallImageList = this.imageList2;
            this.vwFilterAC.TabIndex = 86;
            this.vwFilterAC.UseCompatibleStateImageBehavior = false;
            this.vwFilterAC.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "数值";
            this.columnHeader32.Width = 42;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "频率";
            this.columnHeader33.Width = 52;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "遗漏";
            this.columnHeader34.Width = 48;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.vwFilterDistance);
            this.tabPage10.Location = new System.Drawing.Point(4, 21);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(243, 335);
            this.tabPage10.TabIndex = 8;
            this.tabPage10.Text = "间距";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.tabPage10.Enter += new System.EventHandler(this.tabPage10_Enter);
            // 
            // vwFilterDistance
            // 
            this.vwFilterDistance.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterDistance.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37});
            this.vwFilterDistance.GridLines = true;
            this.vwFilterDistance.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterDistance.Location = new System.Drawing.Point(53, 179);
            this.vwFilterDistance.Name = "vwFilterDistance";
            this.vwFilterDistance.Size = new System.Drawing.Size(169, 150);
            this.vwFilterDistance.SmallImageList = this.imageList2;
            this.vwFilterDistance.TabIndex = 115;
            this.vwFilterDistance.UseCompatibleStateImageBehavior = false;
            this.vwFilterDistance.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "数值";
            this.columnHeader35.Width = 42;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "频率";
            this.columnHeader36.Width = 52;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "遗漏";
            this.columnHeader37.Width = 48;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.vwFilterOffset);
            this.tabPage13.Location = new System.Drawing.Point(4, 21);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(243, 335);
            this.tabPage13.TabIndex = 11;
            this.tabPage13.Text = "跨度";
            this.tabPage13.UseVisualStyleBackColor = true;
            this.tabPage13.Enter += new System.EventHandler(this.tabPage13_Enter);
            // 
            // vwFilterOffset
            // 
            this.vwFilterOffset.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterOffset.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46});
            this.vwFilterOffset.GridLines = true;
            this.vwFilterOffset.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterOffset.Location = new System.Drawing.Point(53, 179);
            this.vwFilterOffset.Name = "vwFilterOffset";
            this.vwFilterOffset.Size = new System.Drawing.Size(169, 150);
            this.vwFilterOffset.SmallImageList = this.imageList2;
            this.vwFilterOffset.TabIndex = 115;
            this.vwFilterOffset.UseCompatibleStateImageBehavior = false;
            this.vwFilterOffset.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "数值";
            this.columnHeader44.Width = 42;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "频率";
            this.columnHeader45.Width = 52;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "遗漏";
            this.columnHeader46.Width = 48;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.vwFilterLike);
            this.tabPage11.Location = new System.Drawing.Point(4, 21);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(243, 335);
            this.tabPage11.TabIndex = 9;
            this.tabPage11.Text = "相似";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.tabPage11.Enter += new System.EventHandler(this.tabPage11_Enter);
            // 
            // vwFilterLike
            // 
            this.vwFilterLike.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterLike.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterLike.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40});
            this.vwFilterLike.GridLines = true;
            this.vwFilterLike.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterLike.Location = new System.Drawing.Point(53, 179);
            this.vwFilterLike.Name = "vwFilterLike";
            this.vwFilterLike.Size = new System.Drawing.Size(169, 150);
            this.vwFilterLike.SmallImageList = this.imageList2;
            this.vwFilterLike.TabIndex = 115;
            this.vwFilterLike.UseCompatibleStateImageBehavior = false;
            this.vwFilterLike.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "数值";
            this.columnHeader38.Width = 42;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "频率";
            this.columnHeader39.Width = 52;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "遗漏";
            this.columnHeader40.Width = 48;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.vwFilterCross);
            this.tabPage12.Location = new System.Drawing.Point(4, 21);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(243, 335);
            this.tabPage12.TabIndex = 10;
            this.tabPage12.Text = "交叉";
            this.tabPage12.UseVisualStyleBackColor = true;
            this.tabPage12.Enter += new System.EventHandler(this.tabPage12_Enter);
            // 
            // vwFilterCross
            // 
            this.vwFilterCross.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterCross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterCross.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43});
            this.vwFilterCross.GridLines = true;
            this.vwFilterCross.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterCross.Location = new System.Drawing.Point(53, 179);
            this.vwFilterCross.Name = "vwFilterCross";
            this.vwFilterCross.Size = new System.Drawing.Size(169, 150);
            this.vwFilterCross.SmallImageList = this.imageList2;
            this.vwFilterCross.TabIndex = 115;
            this.vwFilterCross.UseCompatibleStateImageBehavior = false;
            this.vwFilterCross.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "数值";
            this.columnHeader41.Width = 42;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "频率";
            this.columnHeader42.Width = 52;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "遗漏";
            this.columnHeader43.Width = 48;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.vwFilterGroupOdd);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(243, 335);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "奇形";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // vwFilterGroupOdd
            // 
            this.vwFilterGroupOdd.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterGroupOdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterGroupOdd.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader22});
            this.vwFilterGroupOdd.GridLines = true;
            this.vwFilterGroupOdd.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterGroupOdd.Location = new System.Drawing.Point(10, 179);
            this.vwFilterGroupOdd.Name = "vwFilterGroupOdd";
            this.vwFilterGroupOdd.Size = new System.Drawing.Size(212, 150);
            this.vwFilterGroupOdd.SmallImageList = this.imageList2;
            this.vwFilterGroupOdd.TabIndex = 36;
            this.vwFilterGroupOdd.UseCompatibleStateImageBehavior = false;
            this.vwFilterGroupOdd.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "形态";
            this.columnHeader19.Width = 86;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "频率";
            this.columnHeader20.Width = 52;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "遗漏";
            this.columnHeader22.Width = 48;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.vwFilterGroupBig);
            this.tabPage14.Location = new System.Drawing.Point(4, 21);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(243, 335);
            this.tabPage14.TabIndex = 12;
            this.tabPage14.Text = "大形";
            this.tabPage14.UseVisualStyleBackColor = true;
            this.tabPage14.Enter += new System.EventHandler(this.tabPage14_Enter);
            // 
            // vwFilterGroupBig
            // 
            this.vwFilterGroupBig.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterGroupBig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterGroupBig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49});
            this.vwFilterGroupBig.GridLines = true;
            this.vwFilterGroupBig.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterGroupBig.Location = new System.Drawing.Point(10, 179);
            this.vwFilterGroupBig.Name = "vwFilterGroupBig";
            this.vwFilterGroupBig.Size = new System.Drawing.Size(212, 150);
            this.vwFilterGroupBig.SmallImageList = this.imageList2;
            this.vwFilterGroupBig.TabIndex = 66;
            this.vwFilterGroupBig.UseCompatibleStateImageBehavior = false;
            this.vwFilterGroupBig.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "形态";
            this.columnHeader47.Width = 90;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "频率";
            this.columnHeader48.Width = 52;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "遗漏";
            this.columnHeader49.Width = 48;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.vwFilterGroupPrime);
            this.tabPage15.Location = new System.Drawing.Point(4, 21);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(243, 335);
            this.tabPage15.TabIndex = 13;
            this.tabPage15.Text = "质形";
            this.tabPage15.UseVisualStyleBackColor = true;
            this.tabPage15.Enter += new System.EventHandler(this.tabPage15_Enter);
            // 
            // vwFilterGroupPrime
            // 
            this.vwFilterGroupPrime.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwFilterGroupPrime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwFilterGroupPrime.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52});
            this.vwFilterGroupPrime.GridLines = true;
            this.vwFilterGroupPrime.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwFilterGroupPrime.Location = new System.Drawing.Point(10, 179);
            this.vwFilterGroupPrime.Name = "vwFilterGroupPrime";
            this.vwFilterGroupPrime.Size = new System.Drawing.Size(212, 150);
            this.vwFilterGroupPrime.SmallImageList = this.imageList2;
            this.vwFilterGroupPrime.TabIndex = 66;
            this.vwFilterGroupPrime.UseCompatibleStateImageBehavior = false;
            this.vwFilterGroupPrime.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "形态";
            this.columnHeader50.Width = 89;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "频率";
            this.columnHeader51.Width = 52;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "遗漏";
            this.columnHeader52.Width = 48;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(243, 335);
            this.tabPage4.TabIndex = 14;
            this.tabPage4.Text = "空";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.SystemColors.Control;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Indent = 14;
            this.treeView1.ItemHeight = 19;
            this.treeView1.Location = new System.Drawing.Point(2, 13);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "号码和值";
            treeNode2.Name = "节点1";
            treeNode2.Text = "号码尾和";
            treeNode3.Name = "节点2";
            treeNode3.Text = "奇偶比";
            treeNode4.Name = "节点3";
            treeNode4.Text = "大小比";
            treeNode5.Name = "节点4";
            treeNode5.Text = "质合比";
            treeNode6.Name = "节点5";
            treeNode6.Text = "AC值";
            treeNode7.Name = "节点6";
            treeNode7.Text = "号码间距";
            treeNode8.Name = "节点9";
            treeNode8.Text = "跨度";
            treeNode9.Name = "节点7";
            treeNode9.Text = "相似系数";
            treeNode10.Name = "节点8";
            treeNode10.Text = "交叉系数";
            treeNode11.Name = "节点11";
            treeNode11.Text = "奇偶形态";
            treeNode12.Name = "节点12";
            treeNode12.Text = "大小形态";
            treeNode13.Name = "节点13";
            treeNode13.Text = "质合形态";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            this.treeView1.Size = new System.Drawing.Size(95, 242);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vwOpens);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(355, 354);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "最新开奖";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // vwOpens
            // 
            this.vwOpens.BackColor = System.Drawing.SystemColors.HighlightText;
            this.vwOpens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vwOpens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9});
            this.vwOpens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vwOpens.GridLines = true;
            this.vwOpens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vwOpens.Location = new System.Drawing.Point(3, 3);
            this.vwOpens.Name = "vwOpens";
            this.vwOpens.Size = new System.Drawing.Size(349, 348);
            this.vwOpens.SmallImageList = this.imageList2;
            this.vwOpens.TabIndex = 17;
            this.vwOpens.UseCompatibleStateImageBehavior = false;
            this.vwOpens.View = System.Windows.Forms.View.Details;
            this.vwOpens.Enter += new System.EventHandler(this.vwOpens_Enter);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "期号";
            this.columnHeader5.Width = 74;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "中奖号码";
            this.columnHeader6.Width = 176;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "和值";
            this.columnHeader7.Width = 44;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "奇偶";
            // 
            // tabPage16
            // 
            this.tabPage16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage16.Controls.Add(this.linkLabel6);
            this.tabPage16.Controls.Add(this.label16);
            this.tabPage16.Controls.Add(this.label15);
            this.tabPage16.Controls.Add(this.linkLabel5);
            this.tabPage16.Controls.Add(this.label14);
            this.tabPage16.Controls.Add(this.label13);
            this.tabPage16.Controls.Add(this.btCertify);
            this.tabPage16.Controls.Add(this.linkLabel4);
            this.tabPage16.Controls.Add(this.txtPassword);
            this.tabPage16.Controls.Add(this.label12);
            this.tabPage16.Controls.Add(this.txtMachine);
            this.tabPage16.Controls.Add(this.label11);
            this.tabPage16.Controls.Add(this.txtSerial);
            this.tabPage16.Controls.Add(this.label10);
            this.tabPage16.Controls.Add(this.label9);
            this.tabPage16.Location = new System.Drawing.Point(4, 24);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(355, 354);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Text = "付费软件";
            this.tabPage16.UseVisualStyleBackColor = true;
            this.tabPage16.Enter += new System.EventHandler(this.tabPage16_Enter);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(228, 257);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(77, 12);
            this.linkLabel6.TabIndex = 14;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "[怎样付款？]";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(97, 306);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(179, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "联系ＱＱ：10000001 10000002";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(97, 257);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "软件价格：38元人民币";
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(159, 289);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(125, 12);
            this.linkLabel5.TabIndex = 11;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "http://www.lorvitra.example";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(97, 290);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "星河：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(97, 273);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "联系电话：400-000-0000";
            // 
            // btCertify
            // 
            this.btCertify.Location = new System.Drawing.Point(99, 206);
            this.btCertify.Name = "btCertify";
            this.btCertify.Size = new System.Drawing.Size(75, 23);
            this.btCertify.TabIndex = 8;
            this.btCertify.Text = "验证";
            this.btCertify.UseVisualStyleBackColor = true;
            this.btCertify.Click += new System.EventHandler(this.btCertify_Click);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(180, 211);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(65, 12);
            this.linkLabel4.TabIndex = 7;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "[自助查询]";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(99, 178);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 21);
            this.txtPassword.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 183);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "正版验证码：";
            // 
            // txtMachine
            // 
            this.txtMachine.Location = new System.Drawing.Point(99, 149);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.ReadOnly = true;
            this.txtMachine.Size = new System.Drawing.Size(200, 21);
            this.txtMachine.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "主机验证码：";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(99, 120);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new System.Drawing.Size(200, 21);
            this.txtSerial.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "软件序列号：";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(97, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(213, 66);
            this.label9.TabIndex = 0;
            this.label9.Text = "免费软件与付费软件的唯一区别在于付费软件用户可以实时看到各种过滤条件的，基于星河全部最新开奖数据而统计出来的频率与遗漏，便于精准确定合适的过滤条件。";
            // 
            // pnBasic
            // 
            this.pnBasic.AutoSize = true;
            this.pnBasic.BackColor = System.Drawing.SystemColors.Control;
            this.pnBasic.Controls.Add(this.groupBox4);
            this.pnBasic.Controls.Add(this.groupBox2);
            this.pnBasic.Location = new System.Drawing.Point(3, 104);
            this.pnBasic.Name = "pnBasic";
            this.pnBasic.Padding = new System.Windows.Forms.Padding(5);
            this.pnBasic.Size = new System.Drawing.Size(337, 392);
            this.pnBasic.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(5, 194);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(327, 189);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "定胆号码";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 189);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "备选号码";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "号码";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "胜";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "平";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "负";
            this.columnHeader21.Width = 30;
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.SaveToolStripMenuItem.Text = "保存&Save...";
            // 
            // LoadToolStripMenuItem
            // 
            this.LoadToolStripMenuItem.Name = "LoadToolStripMenuItem";
            this.LoadToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.LoadToolStripMenuItem.Text = "读取&Load...";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(241, 6);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.ClearToolStripMenuItem.Text = "清空&Clear";
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.DeleteToolStripMenuItem.Text = "删除&Delete";
            // 
            // RemoveDuplicatedToolStripMenuItem
            // 
            this.RemoveDuplicatedToolStripMenuItem.Name = "RemoveDuplicatedToolStripMenuItem";
            this.RemoveDuplicatedToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.RemoveDuplicatedToolStripMenuItem.Text = "删除重复号码&Remove Duplicated";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(241, 6);
            // 
            // DivideToolStripMenuItem
            // 
            this.DivideToolStripMenuItem.Name = "DivideToolStripMenuItem";
            this.DivideToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.DivideToolStripMenuItem.Text = "拆分复式号码D&ivide";
            // 
            // CombineToolStripMenuItem
            // 
            this.CombineToolStripMenuItem.Name = "CombineToolStripMenuItem";
            this.CombineToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.CombineToolStripMenuItem.Text = "合并单式号码C&ombine";
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "b01.gif");
            this.imageList3.Images.SetKeyName(1, "b02.gif");
            this.imageList3.Images.SetKeyName(2, "b03.gif");
            this.imageList3.Images.SetKeyName(3, "b04.gif");
            this.imageList3.Images.SetKeyName(4, "b05.gif");
            this.imageList3.Images.SetKeyName(5, "b06.gif");
            this.imageList3.Images.SetKeyName(6, "b07.gif");
            this.imageList3.Images.SetKeyName(7, "b08.gif");
            this.imageList3.Images.SetKeyName(8, "b09.gif");
            this.imageList3.Images.SetKeyName(9, "b10.gif");
            this.imageList3.Images.SetKeyName(10, "b11.gif");
            this.imageList3.Images.SetKeyName(11, "b12.gif");
            this.imageList3.Images.SetKeyName(12, "b13.gif");
            this.imageList3.Images.SetKeyName(13, "b14.gif");
            this.imageList3.Images.SetKeyName(14, "b15.gif");
            this.imageList3.Images.SetKeyName(15, "b16.gif");
            this.imageList3.Images.SetKeyName(16, "b17.gif");
            this.imageList3.Images.SetKeyName(17, "b18.gif");
            this.imageList3.Images.SetKeyName(18, "b19.gif");
            this.imageList3.Images.SetKeyName(19, "b20.gif");
            this.imageList3.Images.SetKeyName(20, "b21.gif");
            this.imageList3.Images.SetKeyName(21, "b22.gif");
            this.imageList3.Images.SetKeyName(22, "b23.gif");
            this.imageList3.Images.SetKeyName(23, "b24.gif");
            this.imageList3.Images.SetKeyName(24, "b25.gif");
            this.imageList3.Images.SetKeyName(25, "b26.gif");
            this.imageList3.Images.SetKeyName(26, "b27.gif");
            this.imageList3.Images.SetKeyName(27, "b28.gif");
            this.imageList3.Images.SetKeyName(28, "b29.gif");
            this.imageList3.Images.SetKeyName(29, "b30.gif");
            this.imageList3.Images.SetKeyName(30, "b31.gif");
            this.imageList3.Images.SetKeyName(31, "b32.gif");
            this.imageList3.Images.SetKeyName(32, "b33.gif");
            this.imageList3.Images.SetKeyName(33, "b34.gif");
            this.imageList3.Images.SetKeyName(34, "b35.gif");
            this.imageList3.Images.SetKeyName(35, "b36.gif");
            this.imageList3.Images.SetKeyName(36, "b37.gif");
            this.imageList3.Images.SetKeyName(37, "b38.gif");
            this.imageList3.Images.SetKeyName(38, "b39.gif");
            this.imageList3.Images.SetKeyName(39, "b40.gif");
            this.imageList3.Images.SetKeyName(40, "b41.gif");
            this.imageList3.Images.SetKeyName(41, "b42.gif");
            this.imageList3.Images.SetKeyName(42, "b43.gif");
            this.imageList3.Images.SetKeyName(43, "b44.gif");
            this.imageList3.Images.SetKeyName(44, "b45.gif");
            this.imageList3.Images.SetKeyName(45, "b46.gif");
            this.imageList3.Images.SetKeyName(46, "b47.gif");
            this.imageList3.Images.SetKeyName(47, "b48.gif");
            this.imageList3.Images.SetKeyName(48, "b49.gif");
            this.imageList3.Images.SetKeyName(49, "b50.gif");
            this.imageList3.Images.SetKeyName(50, "r01.gif");
            this.imageList3.Images.SetKeyName(51, "r02.gif");
            this.imageList3.Images.SetKeyName(52, "r03.gif");
            this.imageList3.Images.SetKeyName(53, "r04.gif");
            this.imageList3.Images.SetKeyName(54, "r05.gif");
            this.imageList3.Images.SetKeyName(55, "r06.gif");
            this.imageList3.Images.SetKeyName(56, "r07.gif");
            this.imageList3.Images.SetKeyName(57, "r08.gif");
            this.imageList3.Images.SetKeyName(58, "r09.gif");
            this.imageList3.Images.SetKeyName(59, "r10.gif");
            this.imageList3.Images.SetKeyName(60, "r11.gif");
            this.imageList3.Images.SetKeyName(61, "r12.gif");
            this.imageList3.Images.SetKeyName(62, "r13.gif");
            this.imageList3.Images.SetKeyName(63, "r14.gif");
            this.imageList3.Images.SetKeyName(64, "r15.gif");
            this.imageList3.Images.SetKeyName(65, "r16.gif");
            this.imageList3.Images.SetKeyName(66, "r17.gif");
            this.imageList3.Images.SetKeyName(67, "r18.gif");
            this.imageList3.Images.SetKeyName(68, "r19.gif");
            this.imageList3.Images.SetKeyName(69, "r20.gif");
            this.imageList3.Images.SetKeyName(70, "r21.gif");
            this.imageList3.Images.SetKeyName(71, "r22.gif");
            this.imageList3.Images.SetKeyName(72, "r23.gif");
            this.imageList3.Images.SetKeyName(73, "r24.gif");
            this.imageList3.Images.SetKeyName(74, "r25.gif");
            this.imageList3.Images.SetKeyName(75, "r26.gif");
            this.imageList3.Images.SetKeyName(76, "r27.gif");
            this.imageList3.Images.SetKeyName(77, "r28.gif");
            this.imageList3.Images.SetKeyName(78, "r29.gif");
            this.imageList3.Images.SetKeyName(79, "r30.gif");
            this.imageList3.Images.SetKeyName(80, "r31.gif");
            this.imageList3.Images.SetKeyName(81, "r32.gif");
            this.imageList3.Images.SetKeyName(82, "r33.gif");
            this.imageList3.Images.SetKeyName(83, "r34.gif");
            this.imageList3.Images.SetKeyName(84, "r35.gif");
            this.imageList3.Images.SetKeyName(85, "r36.gif");
            this.imageList3.Images.SetKeyName(86, "r37.gif");
            this.imageList3.Images.SetKeyName(87, "r38.gif");
            this.imageList3.Images.SetKeyName(88, "r39.gif");
            this.imageList3.Images.SetKeyName(89, "r40.gif");
            this.imageList3.Images.SetKeyName(90, "r41.gif");
            this.imageList3.Images.SetKeyName(91, "r42.gif");
            this.imageList3.Images.SetKeyName(92, "r43.gif");
            this.imageList3.Images.SetKeyName(93, "r44.gif");
            this.imageList3.Images.SetKeyName(94, "r45.gif");
            this.imageList3.Images.SetKeyName(95, "r46.gif");
            this.imageList3.Images.SetKeyName(96, "r47.gif");
            this.imageList3.Images.SetKeyName(97, "r48.gif");
            this.imageList3.Images.SetKeyName(98, "r49.gif");
            this.imageList3.Images.SetKeyName(99, "r50.gif");
            this.imageList3.Images.SetKeyName(100, "w01.gif");
            this.imageList3.Images.SetKeyName(101, "w02.gif");
            this.imageList3.Images.SetKeyName(102, "w03.gif");
            this.imageList3.Images.SetKeyName(103, "w04.gif");
            this.imageList3.Images.SetKeyName(104, "w05.gif");
            this.imageList3.Images.SetKeyName(105, "w06.gif");
            this.imageList3.Images.SetKeyName(106, "w07.gif");
            this.imageList3.Images.SetKeyName(107, "w08.gif");
            this.imageList3.Images.SetKeyName(108, "w09.gif");
            this.imageList3.Images.SetKeyName(109, "w10.gif");
            this.imageList3.Images.SetKeyName(110, "w11.gif");
            this.imageList3.Images.SetKeyName(111, "w12.gif");
            this.imageList3.Images.SetKeyName(112, "w13.gif");
            this.imageList3.Images.SetKeyName(113, "w14.gif");
            this.imageList3.Images.SetKeyName(114, "w15.gif");
            this.imageList3.Images.SetKeyName(115, "w16.gif");
            this.imageList3.Images.SetKeyName(116, "w17.gif");
            this.imageList3.Images.SetKeyName(117, "w18.gif");
            this.imageList3.Images.SetKeyName(118, "w19.gif");
            this.imageList3.Images.SetKeyName(119, "w20.gif");
            this.imageList3.Images.SetKeyName(120, "w21.gif");
            this.imageList3.Images.SetKeyName(121, "w22.gif");
            this.imageList3.Images.SetKeyName(122, "w23.gif");
            this.imageList3.Images.SetKeyName(123, "w24.gif");
            this.imageList3.Images.SetKeyName(124, "w25.gif");
            this.imageList3.Images.SetKeyName(125, "w26.gif");
            this.imageList3.Images.SetKeyName(126, "w27.gif");
            this.imageList3.Images.SetKeyName(127, "w28.gif");
            this.imageList3.Images.SetKeyName(128, "w29.gif");
            this.imageList3.Images.SetKeyName(129, "w30.gif");
            this.imageList3.Images.SetKeyName(130, "w31.gif");
            this.imageList3.Images.SetKeyName(131, "w32.gif");
            this.imageList3.Images.SetKeyName(132, "w33.gif");
            this.imageList3.Images.SetKeyName(133, "w34.gif");
            this.imageList3.Images.SetKeyName(134, "w35.gif");
            this.imageList3.Images.SetKeyName(135, "w36.gif");
            this.imageList3.Images.SetKeyName(136, "w37.gif");
            this.imageList3.Images.SetKeyName(137, "w38.gif");
            this.imageList3.Images.SetKeyName(138, "w39.gif");
            this.imageList3.Images.SetKeyName(139, "w40.gif");
            this.imageList3.Images.SetKeyName(140, "w41.gif");
            this.imageList3.Images.SetKeyName(141, "w42.gif");
            this.imageList3.Images.SetKeyName(142, "w43.gif");
            this.imageList3.Images.SetKeyName(143, "w44.gif");
            this.imageList3.Images.SetKeyName(144, "w45.gif");
            this.imageList3.Images.SetKeyName(145, "w46.gif");
            this.imageList3.Images.SetKeyName(146, "w47.gif");
            this.imageList3.Images.SetKeyName(147, "w48.gif");
            this.imageList3.Images.SetKeyName(148, "w49.gif");
            this.imageList3.Images.SetKeyName(149, "w50.gif");
            // 
            // btReset
            // 
            this.btReset.Location = new System.Drawing.Point(207, 3);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(47, 23);
            this.btReset.TabIndex = 3;
            this.btReset.Text = "清空";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "幸运足彩-胜负彩免费缩水软件-星河彩票网50018.EXAMPLE";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panel1.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.pnResult2.ResumeLayout(false);
            this.pnFilter2.ResumeLayout(false);
            this.pnFilter2.PerformLayout();
            this.pnBasic2.ResumeLayout(false);
            this.pnBasic2.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnMedia.ResumeLayout(false);
            this.pnHelp.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.pnResult.ResumeLayout(false);
            this.pnResult.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnMoney.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            this.tbFilters.ResumeLayout(false);
            this.tpCompress.ResumeLayout(false);
            this.tpCompress.PerformLayout();
            this.tpFilter.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.pnBasic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Startup order matters. The code check runs first, so btCertify.Enabled, which gates the
        /// statistics columns, is settled before any filter list is filled. The filter controls and
        /// ball grids are built next, and bContructed is set last.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SerialLoad();
            // Shown modally, so the rest of the setup waits until the welcome form closes.
            FrmWelcome F = new FrmWelcome();
            F.ShowDialog();

            Version ver = new Version(Application.ProductVersion);
            string verString = ver.ToString();
            this.Text = game.cTitle + "免费缩水软件" + verString.Replace(".0.0", "") + "版-星河彩票网50018.EXAMPLE";

            // A fixed tab strip one pixel high hides tabControl1's tabs, so pages are switched
            // through treeView1 instead. Index 13 is the empty page, shown until a filter is
            // picked; tpFilter_Enter relies on this.
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            tabControl1.SelectedIndex = 13;

            // 加载在线页面
            webBrowser1.Navigate("http://zucai.lorvitra.example/utility/ads.aspx");
            // The news page is chosen by the game id.
            webBrowser2.Navigate("http://down.lorvitra.example/interface/software/news.aspx?game=" + this.game.id);

            // Places pnSpace right under pnMain, as Form1_Resize does again later.
            pnSpace.Left = pnMain.Left;
            pnSpace.Height = 20;
            pnSpace.Width = 918;
            pnSpace.Top = pnMain.Top + pnMain.Height;

            // Lists ticket sizes from game[0].result up to ten more, capped at game[0].select so a
            // ticket never needs more distinct numbers than there are balls. Example: result 5 and
            // select 12 give sizes 5 to 12. The first entry is a single ticket; larger sizes are
            // multiple tickets.
            for (int k = game[0].result; k <= game[0].result + 10 && k <= game[0].select; k++)
            {
                // Ids 1167 and 1331 carry a "+1" or "+2" suffix in the item text. btExecute_Click
                // removes it before reading the size, so the suffix digit does not join the
                // number.
                if (this.game.id == 1167)
                {
                    if (k == game[0].result)
                        cbCodeStyle.Items.Add(k + "+1单式号码");
                    else
                        cbCodeStyle.Items.Add(k + "+1复式号码");

                    if (k == game[0].result)
                        cbCodeStyleRand.Items.Add(k + "+1单式号码");
                    else
                        cbCodeStyleRand.Items.Add(k + "+1复式号码");
                }
                else if (this.game.id == 1331)
                {
                    if (k == game[0].result)
                        cbCodeStyle.Items.Add(k + "+2单式号码");
                    else
                        cbCodeStyle.Items.Add(k + "+2复式号码");
                    if (k == game[0].result)
                        cbCodeStyleRand.Items.Add(k + "+2单式号码");
                    else
                        cbCodeStyleRand.Items.Add(k + "+2复式号码");
                }
                else
                {
                    if (k == game[0].result)
                        cbCodeStyle.Items.Add(k + "单式号码");
                    else
                        cbCodeStyle.Items.Add(k + "复式号码");

                    if (k == game[0].result)
                        cbCodeStyleRand.Items.Add(k + "单式号码");
                    else
                        cbCodeStyleRand.Items.Add(k + "复式号码");
                }

            }
            // Index 0, the single-ticket size, is the default in both modes.
            cbCodeStyle.SelectedIndex = 0;
            cbCodeStyleRand.SelectedIndex = 0;
            cbCodeNumberRand.SelectedIndex = 0;

            // Offers guarantee levels from game[0].result downward, at most four of them and never
            // below 3. Example: result 6 gives 中6保6 down to 中6保3, and result 4 gives 中4保4 and
            // 中4保3. btExecute_Click reads the number after 保 back out.
            for (int k = game[0].result; k >= game[0].result - 3 && k > 2; k--)
            {
                cbMatrixStyle.Items.Add("中" + game[0].result + "保" + k);
            }
            // Selecting raises rdMatrix_CheckedChanged, which ignores it because bContructed is
            // still false.
            cbMatrixStyle.SelectedIndex = 0;

            // FilterMin holds four numbers per range filter: minimum, maximum, initial lower bound
            // and initial upper bound. Blocks 0 to 6 feed filter indexes 0, 1 and 5 to 9.
            int[] values = new int[4];

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i];
            // Each builder gets the page's own Enter handler and wires it to every control, so the
            // list refreshes whenever a setting changes.
            FilterValueControls(0, tabPage2, "和值", values, new EventHandler(tabPage2_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 4];
            FilterValueControls(1, tabPage6, "尾和", values, new EventHandler(tabPage6_Enter));

            // Ratio pages have no spinners and take no FilterMin block.
            FilterOBPControls(2, tabPage3, "奇偶", new EventHandler(tabPage3_Enter));
            FilterOBPControls(3, tabPage7, "大小", new EventHandler(tabPage7_Enter));
            FilterOBPControls(4, tabPage8, "质合", new EventHandler(tabPage8_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 8];
            FilterValueControls(5, tabPage9, "ＡＣ", values, new EventHandler(tabPage9_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 12];
            FilterValueControls(6, tabPage10, "间距", values, new EventHandler(tabPage10_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 16];
            FilterValueControls(7, tabPage13, "跨度", values, new EventHandler(tabPage13_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 20];
            FilterValueControls(8, tabPage11, "相似", values, new EventHandler(tabPage11_Enter));

            for (int i = 0; i < 4; i++)
                values[i] = game.FilterMin[i + 24];
            FilterValueControls(9, tabPage12, "交叉", values, new EventHandler(tabPage12_Enter));

            // Pattern pages take one pair of boxes per ticket position.
            FilterPositionControls(10, tabPage5, "奇偶", new EventHandler(tabPage5_Enter));
            FilterPositionControls(11, tabPage14, "大小", new EventHandler(tabPage14_Enter));
            FilterPositionControls(12, tabPage15, "质合", new EventHandler(tabPage15_Enter));

            // Candidate balls go to groupBox2 (picBox rows 0 and 1) and key balls to groupBox4
            // (rows 2 and 3).
            BallsBuilder(this.groupBox2, 1);
            BallsBuilder(this.groupBox4, 2);
            this.bContructed = true;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            int width = this.panel13.Width;

            // Centres pnMain in panel13 with integer division; when panel13 is narrower than
            // pnMain, Left goes negative.
            this.pnMain.Left = (width - pnMain.Width) / 2;

            // pnSpace is kept directly below pnMain at a fixed 918 by 20.
            pnSpace.Left = pnMain.Left;
            pnSpace.Height = 20;
            pnSpace.Width = 918;
            pnSpace.Top = pnMain.Top + pnMain.Height;


        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the whole message loop, not just this form. Mono's Exit raises FormClosing
            // again with ApplicationExitCall, which must not call Exit once more.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }



        /// <summary>
        /// Adds one range filter page with two bound spinners and nineteen check boxes, all stored
        /// in nuBox and chBox under Index so filterPageAction can read them. Every box starts
        /// checked and each spinner starts at its FilterMin value, so the first refresh lists the
        /// whole default range.
        /// </summary>
        private void FilterValueControls(int Index, object Parent, string Title, int[] Values, EventHandler action)
        {
            TabPage owner = (TabPage)Parent;

            // left is the column of the first control in each row; each later row moves top down
            // by 20 or 24 pixels.
            int left = 53;
            int top = 28;

            Label lb0 = new Label();
            lb0.Location = new System.Drawing.Point(51, 14);
            lb0.Size = new System.Drawing.Size(180, 12);
            lb0.Text = "符合以下条件号码保留！";
            lb0.ForeColor = Color.Red;
            owner.Controls.Add(lb0);

            Label lb1 = new Label();
            lb1.Location = new System.Drawing.Point(10, top + 4);
            lb1.Size = new System.Drawing.Size(41, 12);
            lb1.Text = "范围：";
            lb1.ForeColor = Color.Red;
            owner.Controls.Add(lb1);

            NumericUpDown num0 = new NumericUpDown();
            num0.Location = new System.Drawing.Point(left, top);
            num0.Size = new System.Drawing.Size(52,21);
            // Every change to a bound or a box runs action, the page's refresh, so the list below
            // mirrors the current settings.
            num0.ValueChanged += new System.EventHandler(action.Invoke);
            // Minimum and Maximum are set before Value, because NumericUpDown rejects a Value
            // outside its range.
            num0.Minimum = Values[0];
            num0.Maximum = Values[1];
            num0.Value = Values[2];
            this.nuBox[Index, 0] = num0;
            owner.Controls.Add(num0);

            Label lb2 = new Label();
            lb2.AutoSize = true;
            lb2.Location = new System.Drawing.Point(111, top + 4);
            lb2.Size = new System.Drawing.Size(53, 12);
            lb2.Text = "≤" + Title + "≤";
            owner.Controls.Add(lb2);

            NumericUpDown num1 = new NumericUpDown();
            num1.Location = new System.Drawing.Point(167, top);
            num1.Size = new System.Drawing.Size(52,21);
            num1.ValueChanged += new System.EventHandler(action.Invoke);
            num1.Minimum = Values[0];
            num1.Maximum = Values[1];
            num1.Value = Values[3];
            this.nuBox[Index, 1] = num1;
            owner.Controls.Add(num1);

            top += 24;
            Label lb3 = new Label();
            lb3.Location = new System.Drawing.Point(10, top + 2);
            lb3.Size = new System.Drawing.Size(41, 12);
            lb3.Text = "奇偶：";
            lb3.ForeColor = Color.Red;
            owner.Controls.Add(lb3);

            CheckBox chk0 = new CheckBox();
            chk0.Location = new System.Drawing.Point(left, top);
            chk0.Checked = true;
            chk0.Text = "奇(单)";
            chk0.Size = new System.Drawing.Size(60, 16);
            chk0.CheckedChanged += new System.EventHandler(action.Invoke);
            // Column order here (0 to 1 parity, 2 to 3 big and small, 4 to 5 prime and composite,
            // 6 to 8 remainders, 9 to 18 last digits) is the order filterPageAction tests.
            this.chBox[Index, 0] = chk0;
            owner.Controls.Add(chk0);

            CheckBox chk1 = new CheckBox();
            chk1.Location = new System.Drawing.Point(left + 62, top);
            chk1.Checked = true;
            chk1.Text = "偶(双)";
            chk1.CheckedChanged += new System.EventHandler(action.Invoke);
            chk1.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 1] = chk1;
            owner.Controls.Add(chk1);

            top += 20;
            Label lb4 = new Label();
            lb4.Location = new System.Drawing.Point(10, top + 2);
            lb4.Size = new System.Drawing.Size(41, 12);
            lb4.Text = "大小：";
            lb4.ForeColor = Color.Red;
            owner.Controls.Add(lb4);

            CheckBox chk2 = new CheckBox();
            chk2.Location = new System.Drawing.Point(left, top);
            chk2.Checked = true;
            chk2.Text = "大数";
            chk2.CheckedChanged += new System.EventHandler(action.Invoke);
            chk2.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 2] = chk2;
            owner.Controls.Add(chk2);

            CheckBox chk3 = new CheckBox();
            chk3.Location = new System.Drawing.Point(left + 62, top);
            chk3.Checked = true;
            chk3.Text = "小数";
            chk3.CheckedChanged += new System.EventHandler(action.Invoke);
            chk3.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 3] = chk3;
            owner.Controls.Add(chk3);

            top += 20;
            Label lb5 = new Label();
            lb5.Location = new System.Drawing.Point(10, top + 2);
            lb5.Size = new System.Drawing.Size(41, 12);
            lb5.Text = "质合：";
            lb5.ForeColor = Color.Red;
            owner.Controls.Add(lb5);

            CheckBox chk4 = new CheckBox();
            chk4.Location = new System.Drawing.Point(left, top);
            chk4.Checked = true;
            chk4.Text = "质数";
            chk4.CheckedChanged += new System.EventHandler(action.Invoke);
            chk4.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 4] = chk4;
            owner.Controls.Add(chk4);

            CheckBox chk5 = new CheckBox();
            chk5.Location = new System.Drawing.Point(left + 62, top);
            chk5.Checked = true;
            chk5.Text = "合数";
            chk5.CheckedChanged += new System.EventHandler(action.Invoke);
            chk5.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 5] = chk5;
            owner.Controls.Add(chk5);

            top += 20;
            Label lb6 = new Label();
            lb6.Location = new System.Drawing.Point(10, top + 2);
            lb6.Size = new System.Drawing.Size(41, 12);
            lb6.Text = "除３：";
            lb6.ForeColor = Color.Red;
            owner.Controls.Add(lb6);

            CheckBox chk6 = new CheckBox();
            chk6.Location = new System.Drawing.Point(left, top);
            chk6.Checked = true;
            chk6.Text = "余0";
            chk6.ForeColor = Color.Maroon;
            chk6.CheckedChanged += new System.EventHandler(action.Invoke);
            chk6.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 6] = chk6;
            owner.Controls.Add(chk6);

            CheckBox chk7 = new CheckBox();
            chk7.Location = new System.Drawing.Point(left + 62, top);
            chk7.Checked = true;
            chk7.Text = "余1";
            chk7.ForeColor = Color.Maroon;
            chk7.CheckedChanged += new System.EventHandler(action.Invoke);
            chk7.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 7] = chk7;
            owner.Controls.Add(chk7);

            CheckBox chk8 = new CheckBox();
            chk8.Location = new System.Drawing.Point(left + 62 * 2, top);
            chk8.Checked = true;
            chk8.Text = "余2";
            chk8.ForeColor = Color.Maroon;
            chk8.CheckedChanged += new System.EventHandler(action.Invoke);
            chk8.Size = new System.Drawing.Size(60, 16);
            this.chBox[Index, 8] = chk8;
            owner.Controls.Add(chk8);

            Label lb7 = new Label();
            lb7.Location = new System.Drawing.Point(10, top + 24);
            lb7.Size = new System.Drawing.Size(41, 12);
            lb7.Text = "尾数：";
            lb7.ForeColor = Color.Red;
            owner.Controls.Add(lb7);

            // Ten last-digit boxes, five per row and 31 pixels apart. top moves down before digits
            // 0 and 5, so they form two rows under the 尾数 label.
            for (int i=0;i<10;i++)
            {
                if (i % 5 == 0)
                {
                    top += 20;
                }
                CheckBox chk = new CheckBox();
                chk.Location = new System.Drawing.Point(left + 31 * (i % 5), top);
                chk.Checked = true;
                chk.Text = i.ToString();
                chk.CheckedChanged += new System.EventHandler(action.Invoke);
                chk.Size = new System.Drawing.Size(24, 16);
                this.chBox[Index, 9 + i] = chk;
                owner.Controls.Add(chk);
            }

            Button vwDel = new Button();
            // Below the page's list, its first control, which Mono scales to its font.
            vwDel.Location = new System.Drawing.Point(left, owner.Controls[0].Bottom);
            vwDel.Size = new System.Drawing.Size(48, 20);
            vwDel.Text = "删除";
            vwDel.Click += new System.EventHandler(vwDelete);
            owner.Controls.Add(vwDel);
            // Replaces the direct Enter wiring from InitializeComponent with the guarded one.
            FilterPageEnter(owner, action);
        }
        /// <summary>
        /// Builds a ratio page with one check box for each split i:(result - i), i running from 0
        /// to game[0].result, two per row and stored at chBox[Index, i]. Example: title 奇偶 with
        /// result 5 gives six boxes, and the box for i = 2 reads "2:3(2奇3偶)". result + 1 must fit
        /// chBox's 20 columns.
        /// </summary>
        private void FilterOBPControls(int Index, object Parent, string Title, EventHandler action)
        {
            TabPage owner = (TabPage)Parent;

            Label lb0 = new Label();
            lb0.Location = new System.Drawing.Point(51, 14);
            lb0.Size = new System.Drawing.Size(180, 12);
            lb0.Text = "符合以下条件号码保留！";
            lb0.ForeColor = Color.Red;
            owner.Controls.Add(lb0);

            Label lb1 = new Label();
            lb1.Location = new System.Drawing.Point(10, 32);
            lb1.Size = new System.Drawing.Size(41, 12);
            lb1.Text = Title + "：";
            lb1.ForeColor = Color.Red;
            owner.Controls.Add(lb1);

            int top = 30;
            for (int i = 0; i <= game[0].result; i++)
            {
                CheckBox chk = new CheckBox();
                chk.Checked = true;
                chk.Location = new System.Drawing.Point(53 + i % 2 * 96, top);
                chk.Size = new System.Drawing.Size(90, 16);
                // Substring(0, 1) and Substring(1, 1) take the title's two characters to name each
                // side of the split.
                chk.Text = i + ":" + (game[0].result - i).ToString() + "(" + i + Title.Substring(0, 1) + (game[0].result - i).ToString() + Title.Substring(1, 1) + ")";
                chk.CheckedChanged += new System.EventHandler(action.Invoke);
                // top moves only after each odd i, so the boxes pair up left and right.
                if ((i % 2) ==1)
                    top += 22;

                this.chBox[Index, i] = chk;
                owner.Controls.Add(chk);
            }

            Button vwDel = new Button();
            // owner.Controls[0] is the page's ListView from InitializeComponent, so the button
            // sits under the list.
            vwDel.Location = new System.Drawing.Point(53, owner.Controls[0].Bottom);
            vwDel.Size = new System.Drawing.Size(48, 20);
            vwDel.Text = "删除";
            vwDel.Click += new System.EventHandler(vwDelete);
            owner.Controls.Add(vwDel);
            FilterPageEnter(owner, action);
        }

        /// <summary>
        /// Builds a pattern page. Each of the game[0].result ticket positions gets a box for the
        /// title's first character at chBox[Index, j*2] and one for its second character at j*2 +
        /// 1. filterPageGroup reads them in that order, so at most ten positions fit.
        /// </summary>
        private void FilterPositionControls(int Index, object Parent, string Title, EventHandler action)
        {
            TabPage owner = (TabPage)Parent;

            Label lb0 = new Label();
            lb0.Location = new System.Drawing.Point(51, 14);
            lb0.Size = new System.Drawing.Size(180, 12);
            lb0.Text = "符合以下条件号码保留！";
            lb0.ForeColor = Color.Red;
            owner.Controls.Add(lb0);

            int top = 30;
            for (int j = 0; j < this.game[0].result; j++)
            {
                Label lb1 = new Label();
                lb1.Location = new System.Drawing.Point(6, top);
                lb1.Size = new System.Drawing.Size(47, 12);
                lb1.Text = "第" + (j + 1) +"位：";
                lb1.ForeColor = Color.Red;
                owner.Controls.Add(lb1);

                CheckBox chk0 = new CheckBox();
                chk0.Checked = true;
                chk0.Location = new System.Drawing.Point(53, top);
                chk0.Size = new System.Drawing.Size(90, 16);
                chk0.Text = Title.Substring(0, 1) + "数";
                chk0.CheckedChanged += new System.EventHandler(action.Invoke);
                this.chBox[Index, j * 2] = chk0;
                owner.Controls.Add(chk0);

                CheckBox chk1 = new CheckBox();
                chk1.Checked = true;
                chk1.Location = new System.Drawing.Point(53 + 96, top);
                chk1.Size = new System.Drawing.Size(90, 16);
                chk1.Text = Title.Substring(1, 1) + "数";
                chk1.CheckedChanged += new System.EventHandler(action.Invoke);
                this.chBox[Index, j * 2 + 1] = chk1;
                owner.Controls.Add(chk1);

                top += 20;
            }

            Button vwDel = new Button();
            vwDel.Location = new System.Drawing.Point(10, owner.Controls[0].Bottom);
            vwDel.Size = new System.Drawing.Size(48, 20);
            vwDel.Text = "删除";
            vwDel.Click += new System.EventHandler(vwDelete);
            owner.Controls.Add(vwDel);
            FilterPageEnter(owner, action);
        }

        /// <summary>
        /// Mono raises a TabPage's Enter on every focus move between the controls inside it, and
        /// each refill drops the list's selection. The page fills only as focus comes in from
        /// outside, as Windows raises it.
        /// </summary>
        private void FilterPageEnter(TabPage owner, EventHandler action)
        {
            bool inside = false;
            // action compares equal to the handler InitializeComponent wired, since delegates with
            // the same method and target are equal, so this removal leaves only the guarded
            // wrapper.
            owner.Enter -= action;
            // inside is captured separately for each page. It turns true on the first Enter and
            // false again on Leave, so one visit refreshes once.
            owner.Enter += delegate(object sender, EventArgs e)
            {
                if (!inside)
                    action(sender, e);
                inside = true;
            };
            owner.Leave += delegate { inside = false; };
        }

        /// <summary>
        /// Returns a new bitmap of srcImage with every pixel's alpha scaled by 0.3, the translucent
        /// look of an unselected ball (tag suffix "_30"). The caller owns the result and disposes
        /// it; srcImage is left untouched.
        /// </summary>
        private Image OpacityImage(Image srcImage)
        {
            float[][] matrix = new float[5][];
            matrix[0] = new float[] { 1f, 0f, 0f, 0f, 0f };
            matrix[1] = new float[] { 0f, 1f, 0f, 0f, 0f };
            matrix[2] = new float[] { 0f, 0f, 1f, 0f, 0f };
            matrix[3] = new float[] { 0f, 0f, 0f, 0.3f, 0f };
            matrix[4] = new float[] { 0f, 0f, 0f, 0f, 1f }; 
            System.Drawing.Imaging.ColorMatrix ColorMatrix = new System.Drawing.Imaging.ColorMatrix(matrix);

            System.Drawing.Imaging.ImageAttributes ImageAtt = new System.Drawing.Imaging.ImageAttributes();
            ImageAtt.SetColorMatrix(ColorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
            Bitmap Bmp = new Bitmap(srcImage.Width, srcImage.Height);
            Graphics Gh = System.Drawing.Graphics.FromImage(Bmp);
            Gh.DrawImage(srcImage, new Rectangle(0, 0, srcImage.Width, srcImage.Height), 0, 0, srcImage.Width, srcImage.Height, GraphicsUnit.Pixel, ImageAtt);
            Gh.Dispose();
            ImageAtt.Dispose();
            return Bmp;
        }

        /// <summary>
        /// Creates game[k].select picture boxes for each area k inside the given group box and
        /// records them in picBox at row (index - 1) * 2 + k. Ball i takes image start + i - 1. The
        /// candidate box starts area 0 at 50 and area 1 at 0, and the key box uses 100.
        /// </summary>
        private void BallsBuilder(object owner, int index)
        {
            int left = 15;
            int top = 20;
            int step = 27;
            int vStep = 26;
            int indexStart = 50;
            if (index == 2)
                indexStart = 100;
            GroupBox gb = (GroupBox)owner;
            for (int k = 0; k < game.iDomain; k++)
            {
                // Only the candidate box switches its second area to the first image set; the key
                // box keeps 100 for every area.
                if (index == 1 && k == 1) indexStart = 0;
                for (int i = 1; i <= game[k].select; i++)
                {
                    PictureBox pb = new PictureBox();
                    pb.Left = left;
                    pb.Top = top;
                    pb.Cursor = Cursors.Hand;
                    pb.Size = new System.Drawing.Size(25, 25);
                    pb.TabStop = false;
                    int index0 = indexStart + i - 1;
                    pb.Image = OpacityImage(imageList3.Images[index0]);
                    // Every ball starts unselected and translucent.
                    pb.Tag = index0.ToString() + "_" + "30";
                    pb.Click += new System.EventHandler(this.pb_Click);
                    this.picBox[(index - 1) * 2 + k, i - 1] = pb;
                    gb.Controls.Add(pb);
                    // Balls sit 27 pixels apart. After the eleventh ball in a row, left reaches
                    // 312 and wraps, so each row holds eleven balls, and every area starts on a
                    // new row.
                    left += step;
                    if (left > 300)
                    {
                        left = 15;
                        top += vStep;
                    }
                }
                left = 15;
                top += vStep;
            }
        }

        #region 按键程序控制

	    /// <summary>
	    /// Toggles one ball between selected and unselected, then refreshes the pick counts shown
	    /// in txtBasic.
	    /// </summary>
	    private void pb_Click(object sender, EventArgs e)
		{
			PictureBox pb = (PictureBox)sender;

			// tags[0] is the imageList3 index and tags[1] the state.
			string[] tags = pb.Tag.ToString().Split('_');
			int index = int.Parse(tags[0]);
			// The replaced image is pb's own copy, so it is freed once the new one is shown.
			Image old = pb.Image;
			// A selected ball shows the list image itself; an unselected one shows a fresh
			// translucent copy.
			if (tags[1] == "30")
			{
				pb.Image = imageList3.Images[index];
				pb.Tag = tags[0] + "_100";
			}
			else
			{
				pb.Image = OpacityImage(imageList3.Images[index]);
				pb.Tag = tags[0] + "_30";
			}
			old.Dispose();

            // Each pick appears as "NN," (three characters), so length divided by 3 counts them;
            // for example, "01,05,12," gives 3. The "|" written after every area means the split
            // yields an index 1 even for a one-area game.
            string codeNormal = CodeOfNormal();
            string[] normals = codeNormal.Split('|');

            string codeKey = CodeOfKey();
            string[] keys = codeKey.Split('|');

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("备选号: 红球" + normals[0].Length / 3 + "个 蓝球" + normals[1].Length / 3 + "个;");
            sb.AppendLine("胆号码: 红球" + keys[0].Length / 3 + "个 蓝球" + keys[1].Length / 3 + "个;");

            txtBasic.Text = sb.ToString();
		}

		#endregion

        #region 一般函数

        private void Log(string err)
        {
            this._Err = err;
        }

        private string UrlDownload(string url)
        {
            if (!url.StartsWith("http://")) return "";
            try
            {
                string pageContent = "";
                Encoding enc = Encoding.GetEncoding("GB2312");
                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                httpRequest.Timeout = 30000;
                using (HttpWebResponse response = (HttpWebResponse)httpRequest.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), enc))
                    {
                        pageContent = reader.ReadToEnd();
                    }
                    response.Close();
                }
                return pageContent;
            }
            catch (System.Exception Err)
            {
                Log(Err.Message);
                return "";
            }
        }
        #endregion

        #region 菜单项程序执行

        /// <summary>
        /// Renumbers the first column 1, 2, 3 in list order; generated rows are added as "0" and
        /// rely on this.
        /// </summary>
        private void vwResultsOrder()
        {
            for (int i = 0; i < vwResults.Items.Count; i++)
            {
                vwResults.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Writes the ticket column in GB2312, one row per line with a trailing space; a blank row
        /// becomes a bare space.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = ".txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < vwResults.Items.Count; i++)
                {
                    sb.AppendLine(vwResults.Items[i].SubItems[1].Text + " ");
                }
                Encoding enc = Encoding.GetEncoding("GB2312");
                File.WriteAllText(saveFileDialog1.FileName, sb.ToString(), enc);
            }
        }

        /// <summary>
        /// Appends tickets from a text file to the current list, trimming each line and skipping
        /// lines under 14 characters. Each row's number is its line position in the file, not in
        /// the list, until the list is renumbered.
        /// </summary>
        private void LoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = ".txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string[] codes = File.ReadAllLines(openFileDialog1.FileName);

                for (int j = 0; j < codes.Length; j++)
                {
                    if (codes[j].Length >= 14)
                    {
                        ListViewItem vi = vwResults.Items.Add((j + 1).ToString());
                        vi.SubItems.Add(codes[j].Trim());
                    }
                }
            }
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the first selected row until none remain; each removal shrinks
            // SelectedItems, so the loop ends.
            while (vwResults.SelectedItems.Count > 0)
            {
                vwResults.Items.Remove(vwResults.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Keeps one row per distinct ticket text and drops blank rows. The list is rebuilt from
        /// the Hashtable, whose enumeration order is not the original list order, and numbered from
        /// 1.
        /// </summary>
        private void RemoveDuplicatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hashtable hash = new Hashtable();
            for (int i = 0; i < vwResults.Items.Count; i++)
            {
                if (vwResults.Items[i].SubItems[1].Text != "")
                {
                    if (hash[vwResults.Items[i].SubItems[1].Text] == null)
                    {
                        hash.Add(vwResults.Items[i].SubItems[1].Text, vwResults.Items[i].SubItems[1].Text);
                    }
                }
            }
            vwResults.Items.Clear();

            IDictionaryEnumerator ite = hash.GetEnumerator();
            int j = 1;
            while (ite.MoveNext())
            {
                string item = (string)ite.Value;
                ListViewItem vi = vwResults.Items.Add(j.ToString());
                vi.SubItems.Add(item);
                j++;
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            vwResults.Items.Clear();
        }

        /// <summary>
        /// Rebuilds the list from its non-blank tickets, ordered by CompareResult and numbered from
        /// 1. Because blank rows are left out, this is also the step that removes the rows
        /// btFilting_Click emptied.
        /// </summary>
        private void SortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList listAll = new ArrayList();
            for (int i = 0; i < vwResults.Items.Count; i++)
            {
                if (vwResults.Items[i].SubItems[1].Text != "")
                {
                    listAll.Add(vwResults.Items[i].SubItems[1].Text);
                }
            }
            vwResults.Items.Clear();

            IComparer com = new CompareResult();
            listAll.Sort(com);

            vwResults.BeginUpdate();
            for (int j = 0; j < listAll.Count; j++)
            {
                string item = (string)listAll[j];
                ListViewItem vi = vwResults.Items.Add((j + 1).ToString());
                vi.SubItems.Add(item);
            }
            vwResults.EndUpdate();
        }
        /// <summary>
        /// Opens the default browser on a page chosen by game.cPath; the first item of the results
        /// menu is wired here as well.
        /// </summary>
        private void btBetting_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lorvitra.example/" + this.game.cPath);
        }
        #endregion

        #region 基础号码函数

        /// <summary>
        /// 正常状态下的复式号码
        /// 格式为:01,02,03,|01,|
        /// </summary>
        /// <returns></returns>
        private string CodeOfNormal()
        {
            // Walks picBox rows 0 to iDomain - 1, appending "NN," for each ball whose tag ends in
            // "_100" and a "|" after each area. Example: balls 1, 2 and 3 in area 0 plus ball 1 in
            // area 1 give "01,02,03,|01,|"; an area with no picks contributes just "|".
            StringBuilder codeN = new StringBuilder();
            for (int j = 0; j < this.game.iDomain; j++)
            {
                for (int i = 0; i < this.game[j].select; i++)
                {
                    string tagValue = picBox[j, i].Tag.ToString();
                    string[] tags = tagValue.Split('_');
                    if (tags[1] == "100")
                    {
                        codeN.Append(string.Format("{0:D2}", (i + 1)) + ",");
                    }
                }
                codeN.Append("|");
            }
            return codeN.ToString();
        }


        /// <summary>
        /// 胆拖状态下的胆码
        /// 格式为:01,02,03,|01,|
        /// </summary>
        /// <returns></returns>
        private string CodeOfKey()
        {
            // Same walk as CodeOfNormal, but over picBox rows 2 and 3, the key box.
            StringBuilder codeK = new StringBuilder();

            for (int j = 0; j < this.game.iDomain; j++)
            {
                for (int i = 0; i < this.game[j].select; i++)
                {
                    string tagValue = picBox[2 + j, i].Tag.ToString();
                    string[] tags = tagValue.Split('_');
                    if (tags[1] == "100")
                    {
                        codeK.Append(string.Format("{0:D2}", (i + 1)) + ",");
                    }
                }
                codeK.Append("|");
            }
            return codeK.ToString();
        }

        /// <summary>
        /// Sorts a comma list and removes duplicates by marking each number in a 50-slot table and
        /// reading the table back from 1 to 49, then drops the trailing comma. Example:
        /// "07,03,07,12" gives "03,07,12". Empty pieces are skipped, a 0 is marked but never read
        /// back, and 50 or more lies outside the table.
        /// </summary>
        private string CodeFormat(string v)
        {
            int[] nums = new int[50];
            foreach (string item in v.Split(','))
            {
                if (item != "") nums[int.Parse(item)] = 1;
            }
            string code = "";
            for (int i = 1; i < 50; i++)
            {
                if (nums[i] > 0) code += string.Format("{0:D2}", i) + ",";
            }
            if (code.EndsWith(","))
            {
                code = code.Substring(0, code.Length - 1);
            }
            return code;
        }

        /// <summary>
        /// Drops one trailing comma, so "01,02," becomes "01,02"; a string without one comes back
        /// as is.
        /// </summary>
        private string CodeUntail(string v)
        {
            if (v.EndsWith(","))
            {
                return v.Substring(0, v.Length - 1);
            }
            return v;
        }


        /// <summary>
        /// 清除码中的重复号码
        /// </summary>
        /// <param name="codeNormal"></param>
        /// <param name="codeKey"></param>
        /// <returns></returns>
        private string CodeUnduplicated(string codeNormal, string codeKey)
        {
            // Removes every "NN," of codeKey from codeNormal by plain text replacement. Example:
            // normal "01,02,03," with key "02,05," gives "01,03,". It relies on each normal entry
            // ending in a comma, as CodeOfNormal writes them.
            string code = codeNormal;
            foreach (string num in codeKey.Split(','))
            {
                if (num != "")
                    code = code.Replace(num + ",", "");
            }
            return code;
        }

        /// <summary>
        /// Marks in a 50-slot table the first game[0].result numbers of a ticket, after turning '+'
        /// into ','. Numbers past that count, including those after the '+', are not marked.
        /// </summary>
        private int[] Code2Array(string code)
        {
            int[] nums = new int[50];
            code = code.Replace("+", ",");
            string[] slabs = code.Split(',');
            for (int i = 0; i < slabs.Length && i < this.game[0].result; i++)
            {
                if (slabs[i] != "") nums[int.Parse(slabs[i])] = 1;
            }
            return nums;
        }

        /// <summary>
        /// Returns the largest number of numbers the ticket shares with any ticket in al, or 0 for
        /// an empty list. Example: ticket 01 to 05 against 01,02,03,09,10 and 04,11,12,13,14 gives
        /// 3.
        /// </summary>
        private int CodeDuplicatNumber(ArrayList al, string code)
        {
            int[] iCode = Code2Array(code);

            int duplicatNumber = 0;
            for (int i = 0; i < al.Count; i++)
            {
                string item = (string)al[i];
                int[] compa = Code2Array(item);
                int iDuplicat = 0;
                for (int j = 0; j < 50; j++)
                {
                    // A slot summing to 2 is marked in both tables.
                    if (compa[j] + iCode[j] == 2)
                    {
                        iDuplicat++;
                    }
                }
                if (iDuplicat > duplicatNumber)
                {
                    duplicatNumber = iDuplicat;
                }
            }
            return duplicatNumber;
        }

        /// <summary>
        /// Applies fixed rejections only when area 0 has more than 15 balls; smaller games accept
        /// every ticket. Example: select 35 gives select / 3 = 11. A ticket is then refused when
        /// f.Left is 11 or more, f.Right is 24 or less, Even or Odd is zero, or Small or Big is
        /// zero.
        /// </summary>
        private bool CodeBasicFilting(string code)
        {
            if (game[0].select > 15)
            {
                Features f = new Features();
                // Features receives the ticket's digits only.
                f.Code = Common.PureNumber(code);

                if (f.Left >= (game[0].select / 3))
                {
                    return false;
                } 
                else if (f.Right <= (game[0].select - game[0].select / 3))
                {
                    return false;
                }
                else if (f.Even == 0 || f.Odd == 0)
                {
                    return false;
                }
                else if (f.Small == 0 || f.Big == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// C(n,m) step by step: after step i, Sn holds C(n-m+i, i), so each division is exact and
        /// no step goes far past the result. Example: C(10,3) gives 8, then 36, then 120. m = 0
        /// gives 1.
        /// </summary>
        private long CodeCombineNumber(int n, int m)
        {
            long Sn = 1;
            for (int i = 1; i <= m; i++)
                Sn = Sn * (n - m + i) / i;
            return Sn;
        }
        #endregion

        #region 基本过滤施工程序
        /// <summary>
        /// Builds tickets from the ball picks and appends them to vwResults, which is not cleared
        /// first. It reads and counts the picks, then either draws random tickets or filters the
        /// XCompress combinations and thins them by overlap. Afterwards the list is renumbered and,
        /// when small enough, sorted.
        /// </summary>
        private void btExecute_Click(object sender, EventArgs e)
        {
            #region 取代码和准备工作
            //获取图形按钮控制的基础代码，正常状态和胆码状态
            string code = CodeOfNormal();
            // slabs holds the candidate numbers of areas 0 and 1 and slabs1 the key numbers, all
            // in "NN," form. The trailing '|' after every area guarantees both indexes exist.
            string[] slabs = code.Split('|');
            string codeKey = CodeOfKey();
            string[] slabs1 = codeKey.Split('|');

            //先清除基本选号区可能存在和胆码区重复的号码，保证号码不会重复。
            slabs[0] = CodeUnduplicated(slabs[0], slabs1[0]);
            slabs[1] = CodeUnduplicated(slabs[1], slabs1[1]);

            //数学组合算法计算出来的组数
            int mF = slabs[0].Length / 3;
            // mF and mK count the area-0 candidates and keys, and m2F and m2K do the same for area
            // 1, each as length / 3.
            int mK = slabs1[0].Length / 3;
            int m2F = slabs[1].Length / 3;
            int m2K = slabs1[1].Length / 3;

            // The area names appear only in messages; other game ids get empty names.
            string redL = "";
            if (this.game.id == 1167) redL = "红球";
            if (this.game.id == 1331) redL = "前区";
            string blueL = "";
            if (this.game.id == 1167) blueL = "蓝球";
            if (this.game.id == 1331) blueL = "后区";

            //如果胆码数量达到中奖数字数量，则不正常啊，提示警告。
            if (mK >= game[0].result)
            {
                MessageBox.Show(redL + "胆号码数量太多了，不能达到或超过" + game[0].result + "个。", "数据准备错误");
                return;
            }

            // Outside random mode, area 0 must have enough numbers to fill one ticket. A shortfall
            // in area 1 only prompts, because the area-1 part can be drawn at random later.
            if (!rdRand.Checked)
            {
                /*正常情况下，非机选区域的备用号码数量和胆码加起来最少应该达到中奖数字数量，否则不算合法*/
                if (mF + mK < game[0].result)
                {
                    MessageBox.Show(redL + "备选号＋胆号码数量不够" + game[0].result + "个，无法继续计算。", "数据准备错误");
                    return;
                }
                else if (this.game.iDomain > 1 && m2F + m2K < game[1].result)
                {
                    if (MessageBox.Show(blueL + "备选号＋胆号码数量不够" + game[1].result + "个，将采用随机选号。\n继续吗？", "号码齐备性提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            /*如果过胆拖状态而胆码数量为零，则不合法，返回*/
            if (rdKey.Checked && mK < 1)
            {
                MessageBox.Show("胆拖选号至少应该选择1个" + redL + "胆号码。", "数据准备错误");
                return;
            }
            #endregion

            #region 获取过滤模式和生成号码组的数量
            //获取过滤的方式，并取得正确保多在保多码数量，以此选出比正常数量多的号码
            //用全排再删除的方式解决号码生成问题。
            int codeStyle = game[0].result;
            // codeStyle is the count of area-0 numbers per ticket, keys included, and starts at
            // game[0].result. In full-combination and random modes it comes from the size combo:
            // "7复式号码" and "7+1复式号码" both give 7 once "+1" or "+2" is removed.
            int codeStyleMatrix = game[0].result;
            if (rdCompressAll.Checked)
            {
                string codeString = cbCodeStyle.Items[cbCodeStyle.SelectedIndex].ToString();
                codeString = codeString.Replace("+1", "");
                codeString = codeString.Replace("+2", "");
                codeString = Common.PureNumber(codeString);
                codeStyle = int.Parse(codeString);
                codeStyleMatrix = codeStyle;
            }
            if (rdRand.Checked)
            {
                string codeStringRand = cbCodeStyleRand.Items[cbCodeStyleRand.SelectedIndex].ToString();
                codeStringRand = codeStringRand.Replace("+1", "");
                codeStringRand = codeStringRand.Replace("+2", "");
                codeStringRand = Common.PureNumber(codeStringRand);
                codeStyle = int.Parse(codeStringRand);
                codeStyleMatrix = codeStyle;
            }
            //组合数量（由过滤模式决定）－　胆码数量
            codeStyle = codeStyle - mK;

            // The count is estimated only when there are more candidates than a ticket needs.
            // Example: 20 candidates and codeStyle 6 give C(20,6) = 38760, above 20000, so the
            // user is asked before the long run.
            if (mF > codeStyle)
            {
                if (CodeCombineNumber(mF, codeStyle) > 20000)
                {
                    if (MessageBox.Show("预计缩水结果数量将比较多，运行时间较长！\n继续执行吗？", "长时间计算提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            //计算机器产生号码的数量
            int counterRand = 0;
            // Random mode takes its ticket count from the combo text; for example, "500注" gives
            // 500.
            if (rdRand.Checked)
            {
                counterRand = int.Parse(Common.PureNumber(cbCodeNumberRand.Items[cbCodeNumberRand.SelectedIndex].ToString()));
            }

            #endregion

            #region 生成代码并选出满足过滤算法的号码
            //生成代码并选出满足过滤算法的号码
            // Mono's ListView lays itself out again on every add unless updates are held.
            vwResults.BeginUpdate();
            // Random drawing is used only in random mode when fewer numbers are picked than a
            // ticket needs. With enough picks, random mode goes through the combination branch
            // below.
            if (rdRand.Checked && (mF + mK) < game[0].result)
            {
                // Keys and candidates merge into one pool that every random ticket starts from.
                slabs[0] = slabs[0] + slabs1[0];
                slabs[1] = slabs[1] + slabs1[1];

                int index = 0;
                // index counts accepted tickets only; a ticket refused by CodeBasicFilting is
                // drawn again.
                while (index < counterRand)
                {
                    int count = slabs[0].Length / 3;
                    string makeCode = slabs[0];
                    string item = "";
                    // Adds random area-0 numbers not yet present until codeStyleMatrix numbers,
                    // keys included, are held. Form1_Load caps that size at game[0].select, so
                    // enough distinct numbers exist.
                    while (count < codeStyleMatrix)
                    {
                        item = string.Format("{0:D2}", XRandom.Rand(game[0].select)) + ",";
                        if (!makeCode.Contains(item))
                        {
                            makeCode += item;
                            count++;
                        }
                    }
                    if (CodeBasicFilting(makeCode))
                    {
                        // With enough area-1 picks they are attached as they stand. Otherwise a
                        // random area-1 part is drawn: one number, or RandLotteryString when more
                        // are needed.
                        if (slabs[1].Length / 3 >= game[1].result)
                        {
                            makeCode = CodeFormat(makeCode);
                            if (game.iDomain > 1)
                            {
                                makeCode = makeCode + "+" + CodeUntail(slabs[1]);
                            }
                        }
                        else
                        {
                            makeCode = CodeFormat(makeCode);
                            if (game.iDomain > 1)
                            {
                                if (game[1].result == 1)
                                {
                                    makeCode = makeCode + "+" + CodeUntail(string.Format("{0:D2}", XRandom.Rand(game[1].select)));
                                }
                                else
                                    makeCode = makeCode + "+" + XRandom.RandLotteryString(game[1].result, game[1].select);
                            }
                        }
                        // Rows start numbered "0"; vwResultsOrder renumbers them after the loop.
                        ListViewItem iteml = vwResults.Items.Add("0");
                        iteml.SubItems.Add(makeCode);
                        index++;
                    }
                }
            }
            else
            {
                // XCompress is given codeStyle and the area-0 candidates without keys. Its output
                // is split on '|' into comma lists, and the keys are added back to each list
                // below.
                XCompress compress = new XCompress();
                string str = compress.Execute(codeStyle, CodeUntail(slabs[0]));
                string[] strs = str.Split('|');
                ArrayList list2 = new ArrayList();
                // When duplicatNumber equals game[0].result, the overlap check is off. The
                // rotating matrix reads k from "中{result}保k"; for example, "中6保5" loses "中6" and
                // "保" to leave 5. The super matrix uses result - 1.
                int duplicatNumber = game[0].result;
                if (this.rdMatrix.Checked == true)
                {
                    string valStyle = this.cbMatrixStyle.Items[this.cbMatrixStyle.SelectedIndex].ToString();
                    valStyle = valStyle.Replace("中" + game[0].result, "").Replace("保", "");
                    duplicatNumber = int.Parse(valStyle);
                }
                if (this.rdMatrix2.Checked == true)
                {
                    duplicatNumber = game[0].result - 1;
                }

                // Maximum is one more than the highest i, so setting Value stays in range.
                progressBar1.Maximum = strs.Length + 1;
                progressBar1.Value = 0;
                int truecount = 0;
                for (int i = 0; i < strs.Length; i++)
                {
                    progressBar1.Value = i;
                    string item = strs[i];
                    if (item.Trim() == "") continue;
                    // Key numbers are joined to the combination and the whole set is sorted by
                    // CodeFormat.
                    string newStr = CodeFormat(item + "," + CodeUntail(slabs1[0]));
                    if (rdMatrix2.Checked || rdRand.Checked)
                    {
                        if (!CodeBasicFilting(newStr))
                        {
                            continue;
                        }
                    }
                    // Greedy thinning: a ticket sharing duplicatNumber or more numbers with any
                    // kept ticket is skipped, so the outcome depends on XCompress's order.
                    // Example: at 中6保5, a ticket sharing five numbers with a kept one is dropped.
                    if (duplicatNumber < game[0].result && CodeDuplicatNumber(list2, newStr) >= duplicatNumber)
                    {
                        continue;
                    }
                    // The area-1 part is candidates plus keys when both exist, otherwise whichever
                    // exists, otherwise one random number.
                    if (game.iDomain > 1)
                    {
                        if (slabs[1].Length > 0)//有基本蓝球
                        {
                            if (slabs1[1].Length > 0)//有蓝球胆
                            {
                                newStr = newStr + "+" + CodeUntail(slabs[1] + slabs1[1]);
                            }
                            else
                            {
                                newStr = newStr + "+" + CodeUntail(slabs[1]);
                            }
                        }
                        else if (slabs1[1].Length > 0)
                        {
                            newStr = newStr + "+" + CodeUntail(slabs1[1]);
                        }
                        else
                        {
                            string sstr = string.Format("{0:D2}", XRandom.Rand(game[1].select));
                            newStr = newStr + "+" + CodeUntail(sstr);
                        }
                    }
                    ListViewItem iteml = vwResults.Items.Add("0");
                    iteml.SubItems.Add(newStr);
                    // Only kept tickets go into list2, the set that overlap is measured against.
                    list2.Add(newStr);
                    truecount++;
                }
            }
            vwResults.EndUpdate();
            #endregion

            #region 后处理排序和清除操作
            // Renumbering comes first, so a list over 2000 rows, which is not sorted, is still
            // numbered.
            vwResultsOrder();
            if (vwResults.Items.Count <= 2000)
            {
                SortToolStripMenuItem_Click(sender, e);
            }
            progressBar1.Value = 0;

            #endregion
        }

        #endregion

        #region 图表分析控制打开过滤条件页
        /// <summary>
        /// Joins the first column of every row as "(v)" pieces; for example, 20 and 21 give
        /// "(20)(21)". The brackets let Contains test whole values, so "(2)" does not match inside
        /// "(20)". An empty list gives "", which means no filter.
        /// </summary>
        private string filterValues(ListView vw)
        {
            StringBuilder sb = new StringBuilder();
            for (int i=0;i<vw.Items.Count;i++)
            {
                sb.Append("(" + vw.Items[i].SubItems[0].Text + ")");
            }

            return sb.ToString();
        }
        /// <summary>
        /// Filters the tickets already in vwResults in place. Each checked tree node turns its page
        /// list into an allowed-value string. A ticket whose value for any active filter is missing
        /// from that string has its text blanked, and the sort then drops the blank rows.
        /// </summary>
        private void btFilting_Click(object sender, EventArgs e)
        {
            string filter_Sum = "";
            if (treeView1.Nodes[0].Checked)
                filter_Sum = filterValues(vwFilterSum);

            string filter_Tailsum = "";
            if (treeView1.Nodes[1].Checked)
                filter_Tailsum = filterValues(vwFilterTailsum);

            string filter_Odd = "";
            if (treeView1.Nodes[2].Checked)
                filter_Odd = filterValues(vwFilterOdd);

            string filter_Big = "";
            if (treeView1.Nodes[3].Checked)
                filter_Big = filterValues(vwFilterBig);

            string filter_Prime = "";
            if (treeView1.Nodes[4].Checked)
                filter_Prime = filterValues(vwFilterPrime);

            string filter_AC = "";
            if (treeView1.Nodes[5].Checked)
                filter_AC = filterValues(vwFilterAC);

            string filter_Distance = "";
            if (treeView1.Nodes[6].Checked)
                filter_Distance = filterValues(vwFilterDistance);

            string filter_Offset = "";
            if (treeView1.Nodes[7].Checked)
                filter_Offset = filterValues(vwFilterOffset);

            string filter_Like = "";
            if (treeView1.Nodes[8].Checked)
                filter_Like = filterValues(vwFilterLike);

            string filter_Cross = "";
            if (treeView1.Nodes[9].Checked)
                filter_Cross = filterValues(vwFilterCross);

            string filter_GOdd = "";
            if (treeView1.Nodes[10].Checked)
                filter_GOdd = filterValues(vwFilterGroupOdd);

            // Pattern lists hold characters. They are turned into 1/0 digit strings, with 奇, 大 and
            // 质 as 1, to compare with a.OddStyle and its siblings, which B2I elsewhere reads as
            // digits.
            filter_GOdd = filter_GOdd.Replace("奇", "1");
            filter_GOdd = filter_GOdd.Replace("偶", "0");

            string filter_GBig = "";
            if (treeView1.Nodes[11].Checked)
                filter_GBig = filterValues(vwFilterGroupBig);

            filter_GBig = filter_GBig.Replace("大", "1");
            filter_GBig = filter_GBig.Replace("小", "0");

            string filter_GPrime = "";
            if (treeView1.Nodes[12].Checked)
                filter_GPrime = filterValues(vwFilterGroupPrime);

            filter_GPrime = filter_GPrime.Replace("质", "1");
            filter_GPrime = filter_GPrime.Replace("合", "0");

            // A checked node whose list was emptied also yields "", so it counts as unset and is
            // ignored below.
            if ((filter_Sum == "") && (filter_Tailsum == "") && (filter_Odd == "") && (filter_Big == "")
                && (filter_Prime == "") && (filter_AC == "") && (filter_Distance == "")
                && (filter_Offset == "") && (filter_Like == "") && (filter_Cross == "") && (filter_GOdd == "")
                && (filter_GBig == "") && (filter_GPrime == ""))
            {
                MessageBox.Show("您或许设置了过滤条件，但是没有选中！\n请点击黑白框[X]以选中合适的过滤条件！", "设置错误");
                return;
            }

            progressBar1.Maximum = vwResults.Items.Count;
            progressBar1.Value = 0;

            Analyst a = new Analyst();
            a.Info = game[0].info;
            // 相似系数 and 交叉系数 measure each ticket against the latest draw.
            if (openCodes.Count < 1)
            {
                vwOpens_Enter(this, null);
            }
            if (openCodes.Count > 0)
            {
                // The latest record's first result * 2 digits are pushed once, before any ticket
                // is read.
                a.Code = Common.PureNumber(((string)openCodes[openCodes.Count - 1]).Split('/')[1]).Substring(0, this.game[0].result * 2);
                a.Push();
            }
            int removeCount = 0;
            int otherCount = 0;
            for (int i = 0; i < vwResults.Items.Count; i++)
            {
                progressBar1.Value = i;
                string code = vwResults.Items[i].SubItems[1].Text;
                string[] parts = code.Split('+');
                // Only the part before '+' is tested, and only when it has exactly result numbers;
                // other tickets are counted in otherCount and left alone. Example: with result 5,
                // "01,02,03,04,05+07" is tested, while a six-number ticket is skipped.
                if (Common.PureNumber(parts[0]).Length != (game[0].result * 2))
                {
                    otherCount++;
                    continue;
                }
                a.Code = Common.PureNumber(parts[0]);
                // Any failing filter blanks the ticket and ends its checks. The order of the chain
                // decides only which test catches a ticket, not which tickets go.
                if (filter_Sum != "" && !filter_Sum.Contains("(" + a.Sum + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Tailsum != "" && !filter_Tailsum.Contains("(" + a.TailSum + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_AC != "" && !filter_AC.Contains("(" + a.AC + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Distance != "" && !filter_Distance.Contains("(" + a.Distance + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Offset != "" && !filter_Offset.Contains("(" + a.Offset + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Like != "" && !filter_Like.Contains("(" + a.Like + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Cross != "" && !filter_Cross.Contains("(" + a.CrossLike + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Odd != "" && !filter_Odd.Contains("(" + a.Odd + ":" + a.Even + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Big != "" && !filter_Big.Contains("(" + a.Big + ":" + a.Small + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_Prime != "" && !filter_Prime.Contains("(" + a.Prime + ":" + a.Composite + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_GOdd != "" && !filter_GOdd.Contains("(" + a.OddStyle + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_GBig != "" && !filter_GBig.Contains("(" + a.BigStyle + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
                else if (filter_GPrime != "" && !filter_GPrime.Contains("(" + a.PrimeStyle + ")"))
                {
                    vwResults.Items[i].SubItems[1].Text = "";
                    removeCount++;
                }
            }

            progressBar1.Value = 0;

            // Sorting drops the blanked rows and renumbers the rest.
            if (removeCount > 0)
            {
                SortToolStripMenuItem_Click(sender, e);
                vwResultsOrder();
                MessageBox.Show("成功过滤掉 " + removeCount + " 注号码,"+otherCount+"注未处理！", "过滤结果");
            }
            else
            {
                MessageBox.Show("没有过滤任何号码！", "过滤结果");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://zoushitu.lorvitra.example/");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://tubiao.lorvitra.example/");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.lorvitra.example/member/vip/");
        }
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.lorvitra.example/");
        }
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sends the serial in upper case, the game id and the machine code in lower case as
            // query values.
            Process.Start("http://down.lorvitra.example/interface/query.aspx?id=" + this.txtSerial.Text.ToUpper() + "&game=" + this.game.id + "&machine=" + this.txtMachine.Text.ToLower());
        }
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://down.lorvitra.example/interface/payment.aspx");
        }
        #endregion

        #region 过滤方式的单选组程序
        /// <summary>
        /// Each mode handler enables only the combo that mode reads in btExecute_Click, and shows
        /// the mode name in lkMatrix.
        /// </summary>
        private void rdCompressAll_CheckedChanged(object sender, EventArgs e)
        {
            this.cbCodeStyle.Enabled = true;
            this.cbCodeStyleRand.Enabled = false;
            this.cbCodeNumberRand.Enabled = false;
            this.cbMatrixStyle.Enabled = false;
            this.lkMatrix.Text = ((RadioButton)sender).Text;
        }

        private void rdRand_CheckedChanged(object sender, EventArgs e)
        {
            this.cbCodeStyle.Enabled = false;
            this.cbCodeStyleRand.Enabled = true;
            this.cbCodeNumberRand.Enabled = true;
            this.cbMatrixStyle.Enabled = false;
            this.lkMatrix.Text = ((RadioButton)sender).Text;
        }

        private void rdKey_CheckedChanged(object sender, EventArgs e)
        {
            this.cbCodeStyle.Enabled = false;
            this.cbCodeStyleRand.Enabled = false;
            this.cbCodeNumberRand.Enabled = false;
            this.cbMatrixStyle.Enabled = false;
            this.lkMatrix.Text = ((RadioButton)sender).Text;
        }

        /// <summary>
        /// Also wired to cbMatrixStyle's SelectedIndexChanged, so changing the guarantee level
        /// updates the label. It returns until bContructed, so the first selection made in
        /// Form1_Load is ignored.
        /// </summary>
        private void rdMatrix_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bContructed) return;
            this.cbCodeStyle.Enabled = false;
            this.cbCodeStyleRand.Enabled = false;
            this.cbCodeNumberRand.Enabled = false;
            this.cbMatrixStyle.Enabled = true;
            this.lkMatrix.Text = rdMatrix.Text + "(" + this.cbMatrixStyle.Items[this.cbMatrixStyle.SelectedIndex] + ")";
        }

        private void rdMatrix2_CheckedChanged(object sender, EventArgs e)
        {
            this.cbCodeStyle.Enabled = false;
            this.cbCodeStyleRand.Enabled = false;
            this.cbCodeNumberRand.Enabled = false;
            this.cbMatrixStyle.Enabled = false;
            this.lkMatrix.Text = ((RadioButton)sender).Text;
        }


        #endregion
        #region 过滤条件各项程序
        /// <summary>
        /// Node index equals tab index, so selecting a node shows its page and its help text.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tabControl1.SelectedIndex = treeView1.SelectedNode.Index;
            this.lkHelp.Text = XHelp.Memo(treeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Refills a range list with every value from the lower to the upper spinner that passes
        /// all the boxes. Example: range 20 to 27 with odd cleared gives 20, 22, 24, 26. Clearing
        /// big as well removes 26, leaving 20, 22, 24.
        /// </summary>
        private void filterPageAction(int Index, ListView vwList)
        {
            if (!bContructed) return;
            if (openCodes.Count < 1)
            {
                // Loads the draws first, so the statistics columns have data when they are shown.
                vwOpens_Enter(this, null);
            }
            // Reading a typed bound commits it and runs this again, so read both before clearing.
            int minVal = (int)nuBox[Index, 0].Value;
            int maxVal = (int)nuBox[Index, 1].Value;
            vwList.Items.Clear();
            // Bounds entered the wrong way round are swapped rather than giving an empty list.
            if (minVal > maxVal)
            {
                int temp = maxVal;
                maxVal = minVal;
                minVal = temp;
            }
            for (int i = minVal; i <= maxVal; i++)
            {
                if (!chBox[Index, 0].Checked && (i % 2 == 1)) continue;
                if (!chBox[Index, 1].Checked && (i % 2 == 0)) continue;
                // Big and small look at the last digit: 5 to 9 is big, 0 to 4 small.
                if (!chBox[Index, 2].Checked && (i % 10 >= 5)) continue;
                if (!chBox[Index, 3].Checked && (i % 10 <= 4)) continue;

                // CSingle.isPrime's result is compared with 1 and with 0; a value giving neither
                // passes both boxes.
                if (!chBox[Index, 4].Checked && (CSingle.isPrime(i)) == 1) continue;
                if (!chBox[Index, 5].Checked && (CSingle.isPrime(i)) == 0) continue;

                // Columns 6 to 8 test the remainder after division by 3.
                if (!chBox[Index, 6].Checked && (i % 3 == 0)) continue;
                if (!chBox[Index, 7].Checked && (i % 3 == 1)) continue;
                if (!chBox[Index, 8].Checked && (i % 3 == 2)) continue;


                // Columns 9 to 18 test the last digit, 0 to 9.
                if (!chBox[Index, 9].Checked && (i % 10 == 0)) continue;
                if (!chBox[Index, 10].Checked && (i % 10 == 1)) continue;
                if (!chBox[Index, 11].Checked && (i % 10 == 2)) continue;
                if (!chBox[Index, 12].Checked && (i % 10 == 3)) continue;
                if (!chBox[Index, 13].Checked && (i % 10 == 4)) continue;
                if (!chBox[Index, 14].Checked && (i % 10 == 5)) continue;
                if (!chBox[Index, 15].Checked && (i % 10 == 6)) continue;
                if (!chBox[Index, 16].Checked && (i % 10 == 7)) continue;
                if (!chBox[Index, 17].Checked && (i % 10 == 8)) continue;
                if (!chBox[Index, 18].Checked && (i % 10 == 9)) continue;

                ListViewItem vi = vwList.Items.Add(i.ToString());
                // The frequency and gap columns appear only after SerialLoad or btCertify has
                // verified the code and disabled btCertify. The value i must stay below 500.
                if (!btCertify.Enabled)
                {
                    vi.SubItems.Add(statsCodes[Index * 2, i].ToString());
                    vi.SubItems.Add(statsCodes[Index * 2 + 1, i].ToString());
                }
            }
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            filterPageAction(0, vwFilterSum);
        }

        private void tabPage6_Enter(object sender, EventArgs e)
        {
            filterPageAction(1, vwFilterTailsum);
        }

        private void tabPage9_Enter(object sender, EventArgs e)
        {
            filterPageAction(5, vwFilterAC);
        }

        private void tabPage10_Enter(object sender, EventArgs e)
        {
            filterPageAction(6, vwFilterDistance);

        }

        private void tabPage13_Enter(object sender, EventArgs e)
        {
            filterPageAction(7, vwFilterOffset);

        }

        private void tabPage11_Enter(object sender, EventArgs e)
        {
            filterPageAction(8, vwFilterLike);
        }

        private void tabPage12_Enter(object sender, EventArgs e)
        {
            filterPageAction(9, vwFilterCross);
        }

        /// <summary>
        /// Lists each checked odd:even split as "i:(result - i)", the text btFilting_Click compares
        /// with; its statistics sit in column i.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            int Index = 2;
            vwFilterOdd.Items.Clear();
            for (int i = 0; i <= game[0].result; i++)
            {
                if (chBox[Index, i].Checked)
                {
                    ListViewItem vi = vwFilterOdd.Items.Add(i.ToString() + ":" + (game[0].result - i).ToString());
                    if (!btCertify.Enabled)
                    {
                        vi.SubItems.Add(statsCodes[Index * 2, i].ToString());
                        vi.SubItems.Add(statsCodes[Index * 2 + 1, i].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same as tabPage3_Enter for big:small, filter index 3.
        /// </summary>
        private void tabPage7_Enter(object sender, EventArgs e)
        {
            int Index = 3;
            vwFilterBig.Items.Clear();
            for (int i = 0; i <= game[0].result; i++)
            {
                if (chBox[Index, i].Checked)
                {
                    ListViewItem vi = vwFilterBig.Items.Add(i.ToString() + ":" + (game[0].result - i).ToString());
                    if (!btCertify.Enabled)
                    {
                        vi.SubItems.Add(statsCodes[Index * 2, i].ToString());
                        vi.SubItems.Add(statsCodes[Index * 2 + 1, i].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same as tabPage3_Enter for prime:composite, filter index 4.
        /// </summary>
        private void tabPage8_Enter(object sender, EventArgs e)
        {
            int Index = 4;
            vwFilterPrime.Items.Clear();
            for (int i = 0; i <= game[0].result; i++)
            {
                if (chBox[Index, i].Checked)
                {
                    ListViewItem vi = vwFilterPrime.Items.Add(i.ToString() + ":" + (game[0].result - i).ToString());
                    if (!btCertify.Enabled)
                    {
                        vi.SubItems.Add(statsCodes[Index * 2, i].ToString());
                        vi.SubItems.Add(statsCodes[Index * 2 + 1, i].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adds to vw every string that takes one character from each comma-separated group, for
        /// three to seven groups. Example: "奇偶,奇,奇偶" gives 奇奇奇, 奇奇偶, 偶奇奇 and 偶奇偶. A group with no
        /// characters yields no items at all.
        /// </summary>
        private void filterRecure(string strData, ListView vw)
        {
            string[] array = strData.Split(',');
            int count = array.Length;
            for (int i = 0; i < array[0].Length; i++)
            {
                string item1 = array[0].Substring(i, 1);
                for (int j = 0; j < array[1].Length; j++)
                {
                    string item2 = array[1].Substring(j, 1);
                    for (int k = 0; k < array[2].Length; k++)
                    {
                        string item3 = array[2].Substring(k, 1);
                        if (count == 3)
                        {
                            vw.Items.Add(item1 + item2 + item3);
                        }
                        else
                        {
                            for (int l = 0; l < array[3].Length; l++)
                            {
                                string item4 = array[3].Substring(l, 1);
                                if (count == 4)
                                {
                                    vw.Items.Add(item1 + item2 + item3 + item4);
                                }
                                else
                                {
                                    for (int m = 0; m < array[4].Length; m++)
                                    {
                                        string item5 = array[4].Substring(m, 1);
                                        if (count == 5)
                                        {
                                            vw.Items.Add(item1 + item2 + item3 + item4 + item5);
                                        }
                                        else
                                        {
                                            for (int n = 0; n < array[5].Length; n++)
                                            {
                                                string item6 = array[5].Substring(n, 1);
                                                if (count == 6)
                                                {
                                                    vw.Items.Add(item1 + item2 + item3 + item4 + item5 + item6);
                                                }
                                                else
                                                {
                                                    for (int o = 0; o < array[6].Length; o++)
                                                    {
                                                        string item7 = array[6].Substring(o, 1);
                                                        vw.Items.Add(item1 + item2 + item3 + item4 + item5 + item6 + item7);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds each position's allowed characters from its pair of boxes, writing "0" for the
        /// first and "1" for the second. It swaps these for the title's characters and expands
        /// every combination. Example: result 3 with the second box of position 2 cleared gives
        /// "01,0,01", then "奇偶,奇,奇偶", four patterns.
        /// </summary>
        private void filterPageGroup(int Index, string title, ListView vw)
        {
            vw.Items.Clear();
            string strData = "";
            for (int i = 0; i < this.game[0].result; i++)
            {
                if (chBox[Index, i * 2].Checked)
                {
                    strData += "0";
                }
                if (chBox[Index, i * 2 + 1].Checked)
                {
                    strData += "1";
                }

                strData += ",";
            }
            // Removes the final comma.
            strData = strData.Substring(0, strData.Length - 1);
            strData = strData.Replace("0", title.Substring(0, 1));
            strData = strData.Replace("1", title.Substring(1, 1));

            filterRecure(strData, vw);

            // Statistics look up each pattern as binary, with 奇, 大 and 质 as 1, so 奇偶奇 reads 101,
            // column 5.
            if (!btCertify.Enabled)
                for (int i = 0; i < vw.Items.Count; i++)
                {
                    string v = vw.Items[i].SubItems[0].Text;
                    v = v.Replace("奇", "1");
                    v = v.Replace("偶", "0");
                    v = v.Replace("大", "1");
                    v = v.Replace("小", "0");
                    v = v.Replace("质", "1");
                    v = v.Replace("合", "0");
                    vw.Items[i].SubItems.Add(statsCodes[Index * 2, B2I(v)].ToString());
                    vw.Items[i].SubItems.Add(statsCodes[Index * 2 + 1, B2I(v)].ToString());
                }
        }

        private void tabPage5_Enter(object sender, EventArgs e)
        {
            filterPageGroup(10, "奇偶", vwFilterGroupOdd);
        }

        private void tabPage14_Enter(object sender, EventArgs e)
        {
            filterPageGroup(11, "大小", vwFilterGroupBig);
        }

        private void tabPage15_Enter(object sender, EventArgs e)
        {
            filterPageGroup(12, "质合", vwFilterGroupPrime);
        }

        /// <summary>
        /// Deletes the selected values from the list on the page shown; tab index maps to lists in
        /// the order set up in InitializeComponent.
        /// </summary>
        private void vwDelete(object sender, EventArgs e)
        {
            ListView vw = null;
            if (tabControl1.SelectedIndex == 0) vw = vwFilterSum;
            if (tabControl1.SelectedIndex == 1) vw = vwFilterTailsum;
            if (tabControl1.SelectedIndex == 2) vw = vwFilterOdd;
            if (tabControl1.SelectedIndex == 3) vw = vwFilterBig;
            if (tabControl1.SelectedIndex == 4) vw = vwFilterPrime;
            if (tabControl1.SelectedIndex == 5) vw = vwFilterAC;
            if (tabControl1.SelectedIndex == 6) vw = vwFilterDistance;
            if (tabControl1.SelectedIndex == 7) vw = vwFilterOffset;
            if (tabControl1.SelectedIndex == 8) vw = vwFilterLike;
            if (tabControl1.SelectedIndex == 9) vw = vwFilterCross;
            if (tabControl1.SelectedIndex == 10) vw = vwFilterGroupOdd;
            if (tabControl1.SelectedIndex == 11) vw = vwFilterGroupBig;
            if (tabControl1.SelectedIndex == 12) vw = vwFilterGroupPrime;

            while (vw.SelectedItems.Count > 0)
            {
                vw.Items.Remove(vw.SelectedItems[0]);
            }

        }

        private void tpFilter_Enter(object sender, EventArgs e)
        {
            // On the first visit the empty page 13 is still showing, so the sum page is selected
            // and filled directly.
            if (tabControl1.SelectedIndex == 13)
            {
                tabControl1.SelectedIndex = 0;
                tabPage2_Enter(sender, e);
            }
        }
        #endregion

        #region 购买验证程序
        /// <summary>
        /// Joins three WMI values: the first non-empty processor id, the first non-empty disk
        /// model, and the MAC address of the first IP-enabled adapter that has one. A missing part
        /// is left out, so the result can be shorter or empty.
        /// </summary>
        private String MachineInfo()
        {
            String Key = "";
            string cpuInfo = "";
            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                if (cpuInfo != "")
                {
                    Key += cpuInfo;
                    break;
                }
            }

            string sHardDiskSerialNumber = "";
            ManagementClass mS = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection mSS = mS.GetInstances();
            foreach (ManagementObject mm in mSS)
            {
                sHardDiskSerialNumber = (string)mm.Properties["Model"].Value;
                if (sHardDiskSerialNumber != "")
                {
                    Key += sHardDiskSerialNumber;
                    break;
                }
            }

            ManagementClass mn = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection mno = mn.GetInstances();
            foreach (ManagementObject mo in mno)
            {
                if ((bool)mo["IPEnabled"])
                {
                    if (mo["MacAddress"].ToString() != "")
                    {
                        Key += mo["MacAddress"].ToString();
                        break;
                    }
                }
                mo.Dispose();
            }
            return Key;
        }

        /// <summary>
        /// Builds the serial from a fixed prefix and the creation times of the Windows folder and
        /// its system32 folder, formatted with the two patterns shown. Unchanged folder times give
        /// the same serial on every run.
        /// </summary>
        private String SerialNumber()
        {
            System.IO.FileInfo f = new System.IO.FileInfo(Environment.GetEnvironmentVariable("windir"));
            var Key = "lorvitra-" + f.CreationTime.ToString("yyyy-01MM-dd");

            System.IO.FileInfo f1 = new System.IO.FileInfo(Environment.GetEnvironmentVariable("windir") + "\\system32");
            Key += f1.CreationTime.ToString("mm-hhss");
            return Key;
        }

        /// <summary>
        /// If a saved code file exists for this game id, this fills the machine and serial boxes
        /// when they are empty and checks the saved code. A match fills txtPassword and disables
        /// btCertify, which unlocks the statistics columns. A mismatch clears the code and leaves
        /// btCertify enabled. With no file, nothing changes.
        /// </summary>
        private void SerialLoad()
        {
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "/lorvitra" + this.game.id + ".sn"))
            {
                if (txtMachine.Text == "" || txtSerial.Text == "")
                {
                    // CPUInfo must be set before SerialCheck, which hashes it.
                    CPUInfo = MachineInfo();
                    txtMachine.Text = MD5(CPUInfo);
                    txtSerial.Text = SerialNumber();
                }
                SerialPassword = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "/lorvitra" + this.game.id + ".sn");
                if (SerialCheck())
                {
                    txtPassword.Text = SerialPassword;
                    btCertify.Enabled = false;
                }
                else
                {
                    SerialPassword = "";
                    txtPassword.Text = "";
                    btCertify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The expected code is MD5(MD5(CPUInfo) + serial), both through the helper below, compared
        /// as exact text. The helper returns lower-case hex, so an entry typed in upper case does
        /// not match.
        /// </summary>
        private bool SerialCheck()
        {
            string sd = SerialNumber();

            if (MD5(MD5(CPUInfo) + sd) == SerialPassword)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes the input after replacing every '-' with a fixed string and appending a fixed
        /// suffix plus the game id, using Encoding.Default bytes. It returns 32 lower-case hex
        /// characters, the length btCertify_Click requires, and a different game id gives a
        /// different hash for the same input.
        /// </summary>
        private string MD5(string inputString)
        {
            inputString = inputString.Replace("-", "<SALT_PLACEHOLDER>");
            inputString = inputString + "_lorvitra.EXAMPLE_" + this.game.id;
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            string ret = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(inputString))).Replace("-", "");
            return ret.ToLower();
        }

        /// <summary>
        /// Checks a typed code. On success it saves the code to the per-game file SerialLoad reads
        /// at the next start, then disables the entry box and btCertify.
        /// </summary>
        private void btCertify_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text.Length != 32)
            {
                MessageBox.Show("软件验证码错误!\n请联系星河获得正式版本的软件验证码。", "错误");
                return;
            }

            SerialPassword = txtPassword.Text;
            if (SerialCheck())
            {
                File.WriteAllText(System.Windows.Forms.Application.StartupPath + "/lorvitra" + this.game.id + ".sn", SerialPassword);
                txtPassword.Enabled = false;
                btCertify.Enabled = false;
                MessageBox.Show("软件验证正确，可正常使用了！", "正确");
            }
            else
            {
                SerialPassword = "";
                txtPassword.Text = "";
                btCertify.Enabled = true;

                MessageBox.Show("软件验证错误！", "错误");
            }
        }

        /// <summary>
        /// Fills the machine and serial boxes once, either on entering the page or at the timer's
        /// hundredth tick.
        /// </summary>
        private void tabPage16_Enter(object sender, EventArgs e)
        {
            if (txtMachine.Text == "" || txtSerial.Text == "")
            {
                CPUInfo = MachineInfo();
                txtMachine.Text = MD5(CPUInfo);
                txtSerial.Text = SerialNumber();
            }
        }
        #endregion

        /// <summary>
        /// Reads a digit string as base 2, most significant digit first; for example, "101" gives
        /// 5. Empty or null gives -1, which StatsInRange refuses, and a non-digit character makes
        /// int.Parse throw.
        /// </summary>
        private int B2I(string binary)
        {
            if (string.IsNullOrEmpty(binary)) return -1;
            int result = 0;
            for (int i = 0; i < binary.Length; i++)
            {
                result += int.Parse(binary[i].ToString()) * (int)Math.Pow(2, binary.Length - i - 1);
            }
            return result;
        }

        /// <summary>
        /// True only when every value is a valid statsCodes column, 0 to 499. This keeps
        /// vwOpens_Enter from indexing outside the table for an unusual draw.
        /// </summary>
        private bool StatsInRange(params int[] values)
        {
            foreach (int v in values)
            {
                if (v < 0 || v >= statsCodes.GetLength(1)) return false;
            }
            return true;
        }

        /// <summary>
        /// Narrows a range filter's bound spinners to the values seen in past draws, widened by one
        /// on each side. Example: counts nonzero from 60 to 140 give 59 to 141. With no draws, min
        /// stays 0 and max becomes 1, and since max - min is not over 1 the spinners are left
        /// untouched.
        /// </summary>
        private void NumericAjust(int ControlIndex)
        {
            int Index = ControlIndex * 2;
            int min = 0;
            int max = 0;
            for (int i = 0; i < 500; i++)
            {
                // min 0 doubles as "not found yet", so the first nonzero column becomes min and
                // every later one moves max.
                if (statsCodes[Index, i] != 0)
                {
                    if (min == 0)
                    {
                        min = i;
                    }
                    max = i;
                }
            }
            if (min > 1)
            {
                min--;
            }
            max++;
            if (max - min > 1)
            {
                nuBox[ControlIndex, 0].Minimum = min;
                nuBox[ControlIndex, 0].Maximum = max;
                nuBox[ControlIndex, 1].Minimum = min;
                nuBox[ControlIndex, 1].Maximum = max;
            }
        }

        /// <summary>
        /// Downloads the draw history once and keeps each "issue/numbers" record that has enough
        /// digits and in-range statistics. It updates statsCodes in record order, so the last
        /// record counts as the latest, then lists up to 50 records, newest first. If the download
        /// fails nothing is kept, and the next call tries again.
        /// </summary>
        private void vwOpens_Enter(object sender, EventArgs e)
        {
            if (openCodes.Count < 1)
            {
                Analyst a = new Analyst();
                a.Info = this.game[0].info;

                string resStr = UrlDownload("http://down.lorvitra.example/interface/software/open.aspx?game=" + this.game.id);
                foreach (string v in resStr.Split('|'))
                {
                    string s = v.Trim();
                    if (s.Length > 0)
                    {
                        string[] arr = s.Split('/');
                        if (arr.Length < 2) continue;
                        string digits = Common.PureNumber(arr[1]);
                        if (digits.Length < this.game[0].result * 2) continue;
                        a.Code = digits.Substring(0, this.game[0].result * 2);
                        if (!StatsInRange(a.Sum, a.TailSum, a.Odd, a.Big, a.Prime, a.AC, a.Distance,
                            a.Offset, a.Like, a.CrossLike, B2I(a.OddStyle), B2I(a.BigStyle), B2I(a.PrimeStyle)))
                            continue;
                        openCodes.Add(s);
                        // Before this draw is counted, every gap in every odd row grows by one;
                        // the draw's own value then has its count raised and its gap reset to 0.
                        // Example: a sum of 100 seen in one draw and absent from the two after it
                        // ends with gap 2.
                        for (int i = 1; i < 26; i += 2)
                        {
                            for (int j = 0; j < 500; j++)
                            {
                                statsCodes[i, j]++;
                            }
                        }
                        statsCodes[0, a.Sum]++;
                        statsCodes[2, a.TailSum]++;
                        statsCodes[4, a.Odd]++;
                        statsCodes[6, a.Big]++;
                        statsCodes[8, a.Prime]++;
                        statsCodes[10, a.AC]++;
                        statsCodes[12, a.Distance]++;
                        statsCodes[14, a.Offset]++;
                        statsCodes[16, a.Like]++;
                        statsCodes[18, a.CrossLike]++;
                        statsCodes[20, B2I(a.OddStyle)]++;
                        statsCodes[22, B2I(a.BigStyle)]++;
                        statsCodes[24, B2I(a.PrimeStyle)]++;

                        statsCodes[1, a.Sum] = 0;
                        statsCodes[3, a.TailSum] = 0;
                        statsCodes[5, a.Odd] = 0;
                        statsCodes[7, a.Big] = 0;
                        statsCodes[9, a.Prime] = 0;
                        statsCodes[11, a.AC] = 0;
                        statsCodes[13, a.Distance] = 0;
                        statsCodes[15, a.Offset] = 0;
                        statsCodes[17, a.Like] = 0;
                        statsCodes[19, a.CrossLike] = 0;
                        statsCodes[21, B2I(a.OddStyle)] = 0;
                        statsCodes[23, B2I(a.BigStyle)] = 0;
                        statsCodes[25, B2I(a.PrimeStyle)] = 0;

                        // Push follows the statistics of each accepted draw, in record order.
                        a.Push();
                    }
                }

                // k caps the list at 50 rows while m walks back from the newest record.
                for (int k = 0, m = openCodes.Count - 1; m >= 0 && k < 50; k++, m--)
                {
                    string s = (string)openCodes[m];
                    string[] arr = s.Split('/');
                    a.Code = Common.PureNumber(arr[1]).Substring(0, this.game[0].result * 2);

                    ListViewItem vi = vwOpens.Items.Add(arr[0]);
                    vi.SubItems.Add(arr[1]);
                    vi.SubItems.Add(a.Sum.ToString());
                    vi.SubItems.Add(a.Odd + ":" + a.Even);
                }
            }
        }

        /// <summary>
        /// Runs one-off startup work on the one-second timer once the window is up. Draws load at
        /// tick 1, the range spinners are narrowed to the draw statistics at tick 6, and the
        /// machine and serial boxes fill at tick 100.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerLoop < 1000)
            {
                TimerLoop++;
            }
            if (TimerLoop == 1)
            {
                vwOpens_Enter(sender, e);
            }
            if (TimerLoop == 6)
            {
                // Only filter indexes 0, 1 and 5 to 9 have spinners.
                this.NumericAjust(0);
                this.NumericAjust(1);
                this.NumericAjust(5);
                this.NumericAjust(6);
                this.NumericAjust(7);
                this.NumericAjust(8);
                this.NumericAjust(9);
            }
            if (TimerLoop == 100)
            {
                tabPage16_Enter(sender, e);
            }
        }

        /// <summary>
        /// Checking or clearing a node also shows its page, since node index equals tab index;
        /// btFilting_Click reads the check state later.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e == null) return;
            if (!this.bContructed) return;
            int Index = e.Node.Index;
            tabControl1.SelectedIndex = Index;
            treeView1.SelectedNode = treeView1.Nodes[Index];
            this.lkHelp.Text = XHelp.Memo(treeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Unselects every ball in both boxes and all areas, with row i*2 + j being box i, area j.
        /// Only selected balls change: each gets a fresh translucent image and disposes the image
        /// it replaces.
        /// </summary>
        private void btReset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 2; i++)
                for (int j = 0; j < this.game.iDomain; j++)
                {
                    for (int k = 0; k < this.game[j].select; k++)
                    {
                        PictureBox pb = picBox[i * 2 + j, k];
                        string[] tags = pb.Tag.ToString().Split('_');
                        int index = int.Parse(tags[0]);
                        if (tags[1] == "100")
                        {
                            Image old = pb.Image;
                            pb.Image = OpacityImage(imageList3.Images[index]);
                            pb.Tag = tags[0] + "_30";
                            old.Dispose();
                        }
                    }
                }
        }
	}
}
