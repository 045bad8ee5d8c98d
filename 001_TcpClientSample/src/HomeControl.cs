/*
 * Runs a Pocket PC remote-control form that reads config.ini_ from the application folder, shows
 * each configured program as a grid of up to twelve image buttons, and turns taps, arrow keys and
 * file-list picks into short text commands for a TCP server. HomeControl_Load reads a fixed header
 * of server, password and count lines, then passes every later line to ReadSetup, which fills the
 * 1-based MyFile and MyProgram arrays. UpdateButtons redraws the picture boxes from
 * MyProgram[CurrProgram]. Every command goes through SendMessage, which logs it and starts a
 * worker thread that opens a new connection, writes the text as ASCII and reads the reply. Replies
 * reach the UI only through BeginInvoke, either as log lines via ShowMessage or as entries in
 * listBoxFiles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.WindowsCE.Forms;

namespace TcpClientSample
{
	public class HomeControl : System.Windows.Forms.Form
	{
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioFileEnq;
		private System.Windows.Forms.RadioButton radioFilePlay;
		private System.Windows.Forms.TextBox textFileSearch;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBoxFiles;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabControl TabControl1;
		private System.Windows.Forms.PictureBox btnProgNext;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox btnProgPrev;
		private System.Windows.Forms.PictureBox pic10;
		private System.Windows.Forms.PictureBox pic6;
		private System.Windows.Forms.PictureBox pic2;
		private System.Windows.Forms.PictureBox pic4;
		private System.Windows.Forms.PictureBox pic1;
		private System.Windows.Forms.PictureBox pic3;
		private System.Windows.Forms.ComboBox comboBoxFiles;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox btnSync;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TextBox textBoxServerPort;
		private System.Windows.Forms.PictureBox btnDicsConnect;
		private System.Windows.Forms.TextBox textBoxServerIP;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.PictureBox pic8;
		private System.Windows.Forms.PictureBox pic5;
		private System.Windows.Forms.PictureBox pic11;
		private System.Windows.Forms.PictureBox pic7;
		private System.Windows.Forms.PictureBox pic9;
		private System.Windows.Forms.PictureBox pic12;
		private System.Windows.Forms.PictureBox btnConnect;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxPrograms;
		private System.Windows.Forms.ImageList imageList1;

		#region Eigene Felder

		/// <summary>
		/// Counts start at 1 and are replaced by the MyFilesCount= and MyProgramsCount= lines; they
		/// bound every 1-based loop over MyFile and MyProgram.
		/// </summary>
		int MyFilesCount=1;
		int MyProgramsCount=1;
		/// <summary>
		/// 1-based index into MyProgram of the program whose buttons are shown; the next and
		/// previous buttons wrap it within 1..MyProgramsCount.
		/// </summary>
		int CurrProgram=1;
		/// <summary>
		/// Matches the twelve picture boxes pic1..pic12; ReadSetup accepts BTN1 to BTN12 keys only.
		/// </summary>
		int BtnCount=12;
		/// <summary>
		/// Set by ShowMessage when the server replies exactly "connected" and cleared by the
		/// disconnect button.
		/// </summary>
		bool Connected=false;

		/// <summary>
		/// One button slot: Image is a path relative to m_ProgramFolder, and a PosX or PosY of 0
		/// makes UpdateButtons use the slot's default grid position.
		/// </summary>
		public struct Btns 
		{
			public string Name;
			public string Image;
			public int PosX;
			public int PosY;
		};

		/// <summary>
		/// Btn is allocated with BtnCount + 1 entries in HomeControl_Load, so slots 1..12 are used
		/// and index 0 stays empty.
		/// </summary>
		public struct Programs 
		{
			public string ProgramName;
			public string ProgramImagePath;
			public Btns[] Btn;
		}
		/// <summary>
		/// Only an ActionType of exactly "Play" selects the play radio button at load; any other
		/// value, or none, selects enqueue.
		/// </summary>
		public struct Files 
		{
			public string Name;
			public string ActionType;
		}

		/// <summary>
		/// Both arrays are sized count + 1 and indexed from 1; element 0 is never filled.
		/// </summary>
		Files[] MyFile;
		Programs[] MyProgram;

		#endregion

		private string m_message = "";
        /// <summary>
        /// ReadSetup copies ServerIP and ServerPort here on every config line; the send path reads
        /// the text boxes instead.
        /// </summary>
        private string m_serverIp      = "0.0.0.0";
        private int    m_serverPort    = 696;
		/// <summary>
		/// TrimEnd removes any trailing separators before exactly one is appended, so "\App" and
		/// "\App\" both become "\App\"; config.ini_ and button images are resolved against this
		/// folder.
		/// </summary>
		private string m_ProgramFolder =AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar; //"\\Program Files\\Home Control\\" on the Pocket PC

		private string m_sendMessageText  = "";
		private string m_sendMessageText2 = "";
		/// <summary>
		/// Parsed from the Port= line of the config file.
		/// </summary>
		private int ServerPort;
		private System.Windows.Forms.ListBox listBoxlog;
		private System.Windows.Forms.TextBox textPwd;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ToolBar toolBar1;
		/// <summary>
		/// Set from the IP= line at load and kept equal to the IP text box by
		/// textBoxServerIP_TextChanged.
		/// </summary>
		private string ServerIP;
        
		public HomeControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose (disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeControl));
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnSync = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxFiles = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioFileEnq = new System.Windows.Forms.RadioButton();
			this.radioFilePlay = new System.Windows.Forms.RadioButton();
			this.textFileSearch = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.listBoxFiles = new System.Windows.Forms.ListBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.textBoxPrograms = new System.Windows.Forms.TextBox();
			this.pic12 = new System.Windows.Forms.PictureBox();
			this.pic9 = new System.Windows.Forms.PictureBox();
			this.pic7 = new System.Windows.Forms.PictureBox();
			this.pic11 = new System.Windows.Forms.PictureBox();
			this.pic5 = new System.Windows.Forms.PictureBox();
			this.pic8 = new System.Windows.Forms.PictureBox();
			this.pic3 = new System.Windows.Forms.PictureBox();
			this.pic1 = new System.Windows.Forms.PictureBox();
			this.pic2 = new System.Windows.Forms.PictureBox();
			this.pic4 = new System.Windows.Forms.PictureBox();
			this.pic10 = new System.Windows.Forms.PictureBox();
			this.pic6 = new System.Windows.Forms.PictureBox();
			this.btnProgPrev = new System.Windows.Forms.PictureBox();
			this.btnProgNext = new System.Windows.Forms.PictureBox();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.textPwd = new System.Windows.Forms.TextBox();
			this.listBoxlog = new System.Windows.Forms.ListBox();
			this.btnConnect = new System.Windows.Forms.PictureBox();
			this.textBoxServerPort = new System.Windows.Forms.TextBox();
			this.btnDicsConnect = new System.Windows.Forms.PictureBox();
			this.textBoxServerIP = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.tabPage2.Controls.Add(this.btnSync);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.comboBoxFiles);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.radioFileEnq);
			this.tabPage2.Controls.Add(this.radioFilePlay);
			this.tabPage2.Controls.Add(this.textFileSearch);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.listBoxFiles);
			this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject("tabPage2.Location")));
			this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject("tabPage2.Size")));
			this.tabPage2.Text = resources.GetString("tabPage2.Text");
			// 
			// btnSync
			// 
			this.btnSync.Image = ((System.Drawing.Image)(resources.GetObject("btnSync.Image")));
			this.btnSync.Location = ((System.Drawing.Point)(resources.GetObject("btnSync.Location")));
			this.btnSync.Size = ((System.Drawing.Size)(resources.GetObject("btnSync.Size")));
			this.btnSync.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("btnSync.SizeMode")));
			this.btnSync.Visible = ((System.Boolean)(resources.GetObject("btnSync.Visible")));
			this.btnSync.Click += new System.EventHandler(this.buttonSyncList_Click);
			// 
			// label1
			// 
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((System.Boolean)(resources.GetObject("label1.Visible")));
			// 
			// comboBoxFiles
			// 
			this.comboBoxFiles.BackColor = System.Drawing.Color.DimGray;
			this.comboBoxFiles.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxFiles.Font")));
			this.comboBoxFiles.ForeColor = System.Drawing.Color.White;
			this.comboBoxFiles.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxFiles.Location")));
			this.comboBoxFiles.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxFiles.Size")));
			this.comboBoxFiles.Visible = ((System.Boolean)(resources.GetObject("comboBoxFiles.Visible")));
			this.comboBoxFiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxFiles_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((System.Boolean)(resources.GetObject("label3.Visible")));
			// 
			// radioFileEnq
			// 
			this.radioFileEnq.Font = ((System.Drawing.Font)(resources.GetObject("radioFileEnq.Font")));
			this.radioFileEnq.ForeColor = System.Drawing.Color.White;
			this.radioFileEnq.Location = ((System.Drawing.Point)(resources.GetObject("radioFileEnq.Location")));
			this.radioFileEnq.Size = ((System.Drawing.Size)(resources.GetObject("radioFileEnq.Size")));
			this.radioFileEnq.Text = resources.GetString("radioFileEnq.Text");
			this.radioFileEnq.Visible = ((System.Boolean)(resources.GetObject("radioFileEnq.Visible")));
			// 
			// radioFilePlay
			// 
			this.radioFilePlay.Checked = true;
			this.radioFilePlay.Font = ((System.Drawing.Font)(resources.GetObject("radioFilePlay.Font")));
			this.radioFilePlay.ForeColor = System.Drawing.Color.White;
			this.radioFilePlay.Location = ((System.Drawing.Point)(resources.GetObject("radioFilePlay.Location")));
			this.radioFilePlay.Size = ((System.Drawing.Size)(resources.GetObject("radioFilePlay.Size")));
			this.radioFilePlay.Text = resources.GetString("radioFilePlay.Text");
			this.radioFilePlay.Visible = ((System.Boolean)(resources.GetObject("radioFilePlay.Visible")));
			// 
			// textFileSearch
			// 
			this.textFileSearch.BackColor = System.Drawing.Color.DimGray;
			this.textFileSearch.Font = ((System.Drawing.Font)(resources.GetObject("textFileSearch.Font")));
			this.textFileSearch.ForeColor = System.Drawing.Color.White;
			this.textFileSearch.Location = ((System.Drawing.Point)(resources.GetObject("textFileSearch.Location")));
			this.textFileSearch.MaxLength = ((System.Int32)(resources.GetObject("textFileSearch.MaxLength")));
			this.textFileSearch.Multiline = ((System.Boolean)(resources.GetObject("textFileSearch.Multiline")));
			this.textFileSearch.PasswordChar = ((System.Char)(resources.GetObject("textFileSearch.PasswordChar")));
			this.textFileSearch.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textFileSearch.ScrollBars")));
			this.textFileSearch.Size = ((System.Drawing.Size)(resources.GetObject("textFileSearch.Size")));
			this.textFileSearch.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textFileSearch.TextAlign")));
			this.textFileSearch.Visible = ((System.Boolean)(resources.GetObject("textFileSearch.Visible")));
			this.textFileSearch.WordWrap = ((System.Boolean)(resources.GetObject("textFileSearch.WordWrap")));
			this.textFileSearch.TextChanged += new System.EventHandler(this.textFileSearch_TextChanged);
			// 
			// label2
			// 
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((System.Boolean)(resources.GetObject("label2.Visible")));
			// 
			// listBoxFiles
			// 
			this.listBoxFiles.BackColor = System.Drawing.Color.DimGray;
			this.listBoxFiles.Font = ((System.Drawing.Font)(resources.GetObject("listBoxFiles.Font")));
			this.listBoxFiles.ForeColor = System.Drawing.Color.White;
			this.listBoxFiles.Location = ((System.Drawing.Point)(resources.GetObject("listBoxFiles.Location")));
			this.listBoxFiles.Size = ((System.Drawing.Size)(resources.GetObject("listBoxFiles.Size")));
			this.listBoxFiles.Visible = ((System.Boolean)(resources.GetObject("listBoxFiles.Visible")));
			this.listBoxFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxFiles_SelectedIndexChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.tabPage3.Controls.Add(this.textBoxPrograms);
			this.tabPage3.Controls.Add(this.pic12);
			this.tabPage3.Controls.Add(this.pic9);
			this.tabPage3.Controls.Add(this.pic7);
			this.tabPage3.Controls.Add(this.pic11);
			this.tabPage3.Controls.Add(this.pic5);
			this.tabPage3.Controls.Add(this.pic8);
			this.tabPage3.Controls.Add(this.pic3);
			this.tabPage3.Controls.Add(this.pic1);
			this.tabPage3.Controls.Add(this.pic2);
			this.tabPage3.Controls.Add(this.pic4);
			this.tabPage3.Controls.Add(this.pic10);
			this.tabPage3.Controls.Add(this.pic6);
			this.tabPage3.Controls.Add(this.btnProgPrev);
			this.tabPage3.Controls.Add(this.btnProgNext);
			this.tabPage3.Location = ((System.Drawing.Point)(resources.GetObject("tabPage3.Location")));
			this.tabPage3.Size = ((System.Drawing.Size)(resources.GetObject("tabPage3.Size")));
			this.tabPage3.Text = resources.GetString("tabPage3.Text");
			// 
			// textBoxPrograms
			// 
			this.textBoxPrograms.BackColor = System.Drawing.Color.Black;
			this.textBoxPrograms.Enabled = ((System.Boolean)(resources.GetObject("textBoxPrograms.Enabled")));
			this.textBoxPrograms.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPrograms.Font")));
			this.textBoxPrograms.ForeColor = System.Drawing.Color.White;
			this.textBoxPrograms.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPrograms.Location")));
			this.textBoxPrograms.MaxLength = ((System.Int32)(resources.GetObject("textBoxPrograms.MaxLength")));
			this.textBoxPrograms.Multiline = ((System.Boolean)(resources.GetObject("textBoxPrograms.Multiline")));
			this.textBoxPrograms.PasswordChar = ((System.Char)(resources.GetObject("textBoxPrograms.PasswordChar")));
			this.textBoxPrograms.ReadOnly = true;
			this.textBoxPrograms.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPrograms.ScrollBars")));
			this.textBoxPrograms.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPrograms.Size")));
			this.textBoxPrograms.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPrograms.TextAlign")));
			this.textBoxPrograms.Visible = ((System.Boolean)(resources.GetObject("textBoxPrograms.Visible")));
			this.textBoxPrograms.WordWrap = ((System.Boolean)(resources.GetObject("textBoxPrograms.WordWrap")));
			// 
			// pic12
			// 
			this.pic12.Location = ((System.Drawing.Point)(resources.GetObject("pic12.Location")));
			this.pic12.Size = ((System.Drawing.Size)(resources.GetObject("pic12.Size")));
			this.pic12.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic12.SizeMode")));
			this.pic12.Visible = ((System.Boolean)(resources.GetObject("pic12.Visible")));
			this.pic12.Click += new System.EventHandler(this.pic12_Click);
			// 
			// pic9
			// 
			this.pic9.Location = ((System.Drawing.Point)(resources.GetObject("pic9.Location")));
			this.pic9.Size = ((System.Drawing.Size)(resources.GetObject("pic9.Size")));
			this.pic9.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic9.SizeMode")));
			this.pic9.Visible = ((System.Boolean)(resources.GetObject("pic9.Visible")));
			this.pic9.Click += new System.EventHandler(this.pic9_Click);
			// 
			// pic7
			// 
			this.pic7.Location = ((System.Drawing.Point)(resources.GetObject("pic7.Location")));
			this.pic7.Size = ((System.Drawing.Size)(resources.GetObject("pic7.Size")));
			this.pic7.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic7.SizeMode")));
			this.pic7.Visible = ((System.Boolean)(resources.GetObject("pic7.Visible")));
			this.pic7.Click += new System.EventHandler(this.pic7_Click);
			// 
			// pic11
			// 
			this.pic11.Location = ((System.Drawing.Point)(resources.GetObject("pic11.Location")));
			this.pic11.Size = ((System.Drawing.Size)(resources.GetObject("pic11.Size")));
			this.pic11.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic11.SizeMode")));
			this.pic11.Visible = ((System.Boolean)(resources.GetObject("pic11.Visible")));
			this.pic11.Click += new System.EventHandler(this.pic11_Click);
			// 
			// pic5
			// 
			this.pic5.Location = ((System.Drawing.Point)(resources.GetObject("pic5.Location")));
			this.pic5.Size = ((System.Drawing.Size)(resources.GetObject("pic5.Size")));
			this.pic5.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic5.SizeMode")));
			this.pic5.Visible = ((System.Boolean)(resources.GetObject("pic5.Visible")));
			this.pic5.Click += new System.EventHandler(this.pic5_Click);
			// 
			// pic8
			// 
			this.pic8.Location = ((System.Drawing.Point)(resources.GetObject("pic8.Location")));
			this.pic8.Size = ((System.Drawing.Size)(resources.GetObject("pic8.Size")));
			this.pic8.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic8.SizeMode")));
			this.pic8.Visible = ((System.Boolean)(resources.GetObject("pic8.Visible")));
			this.pic8.Click += new System.EventHandler(this.pic8_Click);
			// 
			// pic3
			// 
			this.pic3.Location = ((System.Drawing.Point)(resources.GetObject("pic3.Location")));
			this.pic3.Size = ((System.Drawing.Size)(resources.GetObject("pic3.Size")));
			this.pic3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic3.SizeMode")));
			this.pic3.Visible = ((System.Boolean)(resources.GetObject("pic3.Visible")));
			this.pic3.Click += new System.EventHandler(this.pic3_Click);
			// 
			// pic1
			// 
			this.pic1.Location = ((System.Drawing.Point)(resources.GetObject("pic1.Location")));
			this.pic1.Size = ((System.Drawing.Size)(resources.GetObject("pic1.Size")));
			this.pic1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic1.SizeMode")));
			this.pic1.Visible = ((System.Boolean)(resources.GetObject("pic1.Visible")));
			this.pic1.Click += new System.EventHandler(this.pic1_Click);
			// 
			// pic2
			// 
			this.pic2.Location = ((System.Drawing.Point)(resources.GetObject("pic2.Location")));
			this.pic2.Size = ((System.Drawing.Size)(resources.GetObject("pic2.Size")));
			this.pic2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic2.SizeMode")));
			this.pic2.Visible = ((System.Boolean)(resources.GetObject("pic2.Visible")));
			this.pic2.Click += new System.EventHandler(this.pic2_Click);
			// 
			// pic4
			// 
			this.pic4.Location = ((System.Drawing.Point)(resources.GetObject("pic4.Location")));
			this.pic4.Size = ((System.Drawing.Size)(resources.GetObject("pic4.Size")));
			this.pic4.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic4.SizeMode")));
			this.pic4.Visible = ((System.Boolean)(resources.GetObject("pic4.Visible")));
			this.pic4.Click += new System.EventHandler(this.pic4_Click);
			// 
			// pic10
			// 
			this.pic10.Location = ((System.Drawing.Point)(resources.GetObject("pic10.Location")));
			this.pic10.Size = ((System.Drawing.Size)(resources.GetObject("pic10.Size")));
			this.pic10.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic10.SizeMode")));
			this.pic10.Visible = ((System.Boolean)(resources.GetObject("pic10.Visible")));
			this.pic10.Click += new System.EventHandler(this.pic10_Click);
			// 
			// pic6
			// 
			this.pic6.Location = ((System.Drawing.Point)(resources.GetObject("pic6.Location")));
			this.pic6.Size = ((System.Drawing.Size)(resources.GetObject("pic6.Size")));
			this.pic6.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic6.SizeMode")));
			this.pic6.Visible = ((System.Boolean)(resources.GetObject("pic6.Visible")));
			this.pic6.Click += new System.EventHandler(this.pic6_Click);
			// 
			// btnProgPrev
			// 
			this.btnProgPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnProgPrev.Image")));
			this.btnProgPrev.Location = ((System.Drawing.Point)(resources.GetObject("btnProgPrev.Location")));
			this.btnProgPrev.Size = ((System.Drawing.Size)(resources.GetObject("btnProgPrev.Size")));
			this.btnProgPrev.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("btnProgPrev.SizeMode")));
			this.btnProgPrev.Visible = ((System.Boolean)(resources.GetObject("btnProgPrev.Visible")));
			this.btnProgPrev.Click += new System.EventHandler(this.btnProgPrev_Click);
			// 
			// btnProgNext
			// 
			this.btnProgNext.Image = ((System.Drawing.Image)(resources.GetObject("btnProgNext.Image")));
			this.btnProgNext.Location = ((System.Drawing.Point)(resources.GetObject("btnProgNext.Location")));
			this.btnProgNext.Size = ((System.Drawing.Size)(resources.GetObject("btnProgNext.Size")));
			this.btnProgNext.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("btnProgNext.SizeMode")));
			this.btnProgNext.Visible = ((System.Boolean)(resources.GetObject("btnProgNext.Visible")));
			this.btnProgNext.Click += new System.EventHandler(this.btnProgNext_Click);
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.tabPage1);
			this.TabControl1.Controls.Add(this.tabPage2);
			this.TabControl1.Controls.Add(this.tabPage3);
			this.TabControl1.Controls.Add(this.tabPage4);
			this.TabControl1.Font = ((System.Drawing.Font)(resources.GetObject("TabControl1.Font")));
			this.TabControl1.Location = ((System.Drawing.Point)(resources.GetObject("TabControl1.Location")));
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = ((System.Drawing.Size)(resources.GetObject("TabControl1.Size")));
			this.TabControl1.Visible = ((System.Boolean)(resources.GetObject("TabControl1.Visible")));
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.textPwd);
			this.tabPage1.Controls.Add(this.listBoxlog);
			this.tabPage1.Controls.Add(this.btnConnect);
			this.tabPage1.Controls.Add(this.textBoxServerPort);
			this.tabPage1.Controls.Add(this.btnDicsConnect);
			this.tabPage1.Controls.Add(this.textBoxServerIP);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Location = ((System.Drawing.Point)(resources.GetObject("tabPage1.Location")));
			this.tabPage1.Size = ((System.Drawing.Size)(resources.GetObject("tabPage1.Size")));
			this.tabPage1.Text = resources.GetString("tabPage1.Text");
			// 
			// label11
			// 
			this.label11.Font = ((System.Drawing.Font)(resources.GetObject("label11.Font")));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
			this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
			this.label11.Text = resources.GetString("label11.Text");
			this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
			this.label11.Visible = ((System.Boolean)(resources.GetObject("label11.Visible")));
			// 
			// textPwd
			// 
			this.textPwd.BackColor = System.Drawing.Color.DimGray;
			this.textPwd.Font = ((System.Drawing.Font)(resources.GetObject("textPwd.Font")));
			this.textPwd.ForeColor = System.Drawing.Color.White;
			this.textPwd.Location = ((System.Drawing.Point)(resources.GetObject("textPwd.Location")));
			this.textPwd.MaxLength = ((System.Int32)(resources.GetObject("textPwd.MaxLength")));
			this.textPwd.Multiline = ((System.Boolean)(resources.GetObject("textPwd.Multiline")));
			this.textPwd.PasswordChar = ((System.Char)(resources.GetObject("textPwd.PasswordChar")));
			this.textPwd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textPwd.ScrollBars")));
			this.textPwd.Size = ((System.Drawing.Size)(resources.GetObject("textPwd.Size")));
			this.textPwd.Text = resources.GetString("textPwd.Text");
			this.textPwd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textPwd.TextAlign")));
			this.textPwd.Visible = ((System.Boolean)(resources.GetObject("textPwd.Visible")));
			this.textPwd.WordWrap = ((System.Boolean)(resources.GetObject("textPwd.WordWrap")));
			// 
			// listBoxlog
			// 
			this.listBoxlog.BackColor = System.Drawing.Color.DimGray;
			this.listBoxlog.Font = ((System.Drawing.Font)(resources.GetObject("listBoxlog.Font")));
			this.listBoxlog.ForeColor = System.Drawing.Color.White;
			this.listBoxlog.Location = ((System.Drawing.Point)(resources.GetObject("listBoxlog.Location")));
			this.listBoxlog.Size = ((System.Drawing.Size)(resources.GetObject("listBoxlog.Size")));
			this.listBoxlog.Visible = ((System.Boolean)(resources.GetObject("listBoxlog.Visible")));
			// 
			// btnConnect
			// 
			this.btnConnect.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
			this.btnConnect.Location = ((System.Drawing.Point)(resources.GetObject("btnConnect.Location")));
			this.btnConnect.Size = ((System.Drawing.Size)(resources.GetObject("btnConnect.Size")));
			this.btnConnect.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("btnConnect.SizeMode")));
			this.btnConnect.Visible = ((System.Boolean)(resources.GetObject("btnConnect.Visible")));
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// textBoxServerPort
			// 
			this.textBoxServerPort.BackColor = System.Drawing.Color.DimGray;
			this.textBoxServerPort.Font = ((System.Drawing.Font)(resources.GetObject("textBoxServerPort.Font")));
			this.textBoxServerPort.ForeColor = System.Drawing.Color.White;
			this.textBoxServerPort.Location = ((System.Drawing.Point)(resources.GetObject("textBoxServerPort.Location")));
			this.textBoxServerPort.MaxLength = ((System.Int32)(resources.GetObject("textBoxServerPort.MaxLength")));
			this.textBoxServerPort.Multiline = ((System.Boolean)(resources.GetObject("textBoxServerPort.Multiline")));
			this.textBoxServerPort.PasswordChar = ((System.Char)(resources.GetObject("textBoxServerPort.PasswordChar")));
			this.textBoxServerPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxServerPort.ScrollBars")));
			this.textBoxServerPort.Size = ((System.Drawing.Size)(resources.GetObject("textBoxServerPort.Size")));
			this.textBoxServerPort.Text = resources.GetString("textBoxServerPort.Text");
			this.textBoxServerPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxServerPort.TextAlign")));
			this.textBoxServerPort.Visible = ((System.Boolean)(resources.GetObject("textBoxServerPort.Visible")));
			this.textBoxServerPort.WordWrap = ((System.Boolean)(resources.GetObject("textBoxServerPort.WordWrap")));
			// 
			// btnDicsConnect
			// 
			this.btnDicsConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnDicsConnect.Image")));
			this.btnDicsConnect.Location = ((System.Drawing.Point)(resources.GetObject("btnDicsConnect.Location")));
			this.btnDicsConnect.Size = ((System.Drawing.Size)(resources.GetObject("btnDicsConnect.Size")));
			this.btnDicsConnect.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("btnDicsConnect.SizeMode")));
			this.btnDicsConnect.Visible = ((System.Boolean)(resources.GetObject("btnDicsConnect.Visible")));
			this.btnDicsConnect.Click += new System.EventHandler(this.btnDicsConnect_Click);
			// 
			// textBoxServerIP
			// 
			this.textBoxServerIP.BackColor = System.Drawing.Color.DimGray;
			this.textBoxServerIP.Font = ((System.Drawing.Font)(resources.GetObject("textBoxServerIP.Font")));
			this.textBoxServerIP.ForeColor = System.Drawing.Color.White;
			this.textBoxServerIP.Location = ((System.Drawing.Point)(resources.GetObject("textBoxServerIP.Location")));
			this.textBoxServerIP.MaxLength = ((System.Int32)(resources.GetObject("textBoxServerIP.MaxLength")));
			this.textBoxServerIP.Multiline = ((System.Boolean)(resources.GetObject("textBoxServerIP.Multiline")));
			this.textBoxServerIP.PasswordChar = ((System.Char)(resources.GetObject("textBoxServerIP.PasswordChar")));
			this.textBoxServerIP.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxServerIP.ScrollBars")));
			this.textBoxServerIP.Size = ((System.Drawing.Size)(resources.GetObject("textBoxServerIP.Size")));
			this.textBoxServerIP.Text = resources.GetString("textBoxServerIP.Text");
			this.textBoxServerIP.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxServerIP.TextAlign")));
			this.textBoxServerIP.Visible = ((System.Boolean)(resources.GetObject("textBoxServerIP.Visible")));
			this.textBoxServerIP.WordWrap = ((System.Boolean)(resources.GetObject("textBoxServerIP.WordWrap")));
			this.textBoxServerIP.TextChanged += new System.EventHandler(this.textBoxServerIP_TextChanged);
			// 
			// label7
			// 
			this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			this.label7.Visible = ((System.Boolean)(resources.GetObject("label7.Visible")));
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.label9);
			this.tabPage4.Controls.Add(this.label6);
			this.tabPage4.Location = ((System.Drawing.Point)(resources.GetObject("tabPage4.Location")));
			this.tabPage4.Size = ((System.Drawing.Size)(resources.GetObject("tabPage4.Size")));
			this.tabPage4.Text = resources.GetString("tabPage4.Text");
			// 
			// label10
			// 
			this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
			this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
			this.label10.Text = resources.GetString("label10.Text");
			this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
			this.label10.Visible = ((System.Boolean)(resources.GetObject("label10.Visible")));
			// 
			// label9
			// 
			this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
			this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
			this.label9.Text = resources.GetString("label9.Text");
			this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
			this.label9.Visible = ((System.Boolean)(resources.GetObject("label9.Visible")));
			// 
			// label6
			// 
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((System.Boolean)(resources.GetObject("label6.Visible")));
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox5.Location")));
			this.pictureBox5.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox5.Size")));
			this.pictureBox5.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox5.SizeMode")));
			this.pictureBox5.Visible = ((System.Boolean)(resources.GetObject("pictureBox5.Visible")));
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox6.Location")));
			this.pictureBox6.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox6.Size")));
			this.pictureBox6.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox6.SizeMode")));
			this.pictureBox6.Visible = ((System.Boolean)(resources.GetObject("pictureBox6.Visible")));
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox7.Location")));
			this.pictureBox7.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox7.Size")));
			this.pictureBox7.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox7.SizeMode")));
			this.pictureBox7.Visible = ((System.Boolean)(resources.GetObject("pictureBox7.Visible")));
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox8.Location")));
			this.pictureBox8.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox8.Size")));
			this.pictureBox8.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox8.SizeMode")));
			this.pictureBox8.Visible = ((System.Boolean)(resources.GetObject("pictureBox8.Visible")));
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox10.Location")));
			this.pictureBox10.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox10.Size")));
			this.pictureBox10.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox10.SizeMode")));
			this.pictureBox10.Visible = ((System.Boolean)(resources.GetObject("pictureBox10.Visible")));
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.textBox1.Font = ((System.Drawing.Font)(resources.GetObject("textBox1.Font")));
			this.textBox1.Location = ((System.Drawing.Point)(resources.GetObject("textBox1.Location")));
			this.textBox1.MaxLength = ((System.Int32)(resources.GetObject("textBox1.MaxLength")));
			this.textBox1.Multiline = ((System.Boolean)(resources.GetObject("textBox1.Multiline")));
			this.textBox1.PasswordChar = ((System.Char)(resources.GetObject("textBox1.PasswordChar")));
			this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox1.ScrollBars")));
			this.textBox1.Size = ((System.Drawing.Size)(resources.GetObject("textBox1.Size")));
			this.textBox1.Text = resources.GetString("textBox1.Text");
			this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox1.TextAlign")));
			this.textBox1.Visible = ((System.Boolean)(resources.GetObject("textBox1.Visible")));
			this.textBox1.WordWrap = ((System.Boolean)(resources.GetObject("textBox1.WordWrap")));
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.textBox2.Font = ((System.Drawing.Font)(resources.GetObject("textBox2.Font")));
			this.textBox2.Location = ((System.Drawing.Point)(resources.GetObject("textBox2.Location")));
			this.textBox2.MaxLength = ((System.Int32)(resources.GetObject("textBox2.MaxLength")));
			this.textBox2.Multiline = ((System.Boolean)(resources.GetObject("textBox2.Multiline")));
			this.textBox2.PasswordChar = ((System.Char)(resources.GetObject("textBox2.PasswordChar")));
			this.textBox2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox2.ScrollBars")));
			this.textBox2.Size = ((System.Drawing.Size)(resources.GetObject("textBox2.Size")));
			this.textBox2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox2.TextAlign")));
			this.textBox2.Visible = ((System.Boolean)(resources.GetObject("textBox2.Visible")));
			this.textBox2.WordWrap = ((System.Boolean)(resources.GetObject("textBox2.WordWrap")));
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.textBox3.Font = ((System.Drawing.Font)(resources.GetObject("textBox3.Font")));
			this.textBox3.ForeColor = System.Drawing.Color.Black;
			this.textBox3.Location = ((System.Drawing.Point)(resources.GetObject("textBox3.Location")));
			this.textBox3.MaxLength = ((System.Int32)(resources.GetObject("textBox3.MaxLength")));
			this.textBox3.Multiline = ((System.Boolean)(resources.GetObject("textBox3.Multiline")));
			this.textBox3.PasswordChar = ((System.Char)(resources.GetObject("textBox3.PasswordChar")));
			this.textBox3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox3.ScrollBars")));
			this.textBox3.Size = ((System.Drawing.Size)(resources.GetObject("textBox3.Size")));
			this.textBox3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox3.TextAlign")));
			this.textBox3.Visible = ((System.Boolean)(resources.GetObject("textBox3.Visible")));
			this.textBox3.WordWrap = ((System.Boolean)(resources.GetObject("textBox3.WordWrap")));
			// 
			// label4
			// 
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((System.Boolean)(resources.GetObject("label4.Visible")));
			// 
			// label5
			// 
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((System.Boolean)(resources.GetObject("label5.Visible")));
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.button1.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.button1.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.button1.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.Visible = ((System.Boolean)(resources.GetObject("button1.Visible")));
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.Images.Clear();
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource10"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource11"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource12"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource13"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource14"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource15"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource16"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource17"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource18"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource19"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource20"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource21"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource22"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource23"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource24"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource25"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource26"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource27"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource28"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource29"))));
			// 
			// HomeControl
			// 
			this.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.TabControl1);
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.HomeControl_Closing);
			this.Load += new System.EventHandler(this.HomeControl_Load);
			this.KeyPreview = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HomeControl_KeyDown);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		[STAThread]
		static void Main() 
		{
			Application.Run(new HomeControl());
		}

		/// <summary>
		/// Unhooks itself before Application.Exit so that the Closing raised while Exit closes the
		/// form does not call this handler again.
		/// </summary>
		private void HomeControl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Closing -= new System.ComponentModel.CancelEventHandler(this.HomeControl_Closing);
			Application.Exit();
		}



		#region Eigene Methoden
		/// <summary>
		/// Matches one key=value line against every File, Program and button key for the current
		/// counts and stores the value in the matching field. Keys with an index above the counts
		/// are ignored. Prefixes cannot collide: "File1Name=" does not match "File10Name=" because
		/// the character after "File1" differs. Example: "Program2BTN3PosX=120" with at least two
		/// programs sets MyProgram[2].Btn[3].PosX to 120. A non-numeric PosX or PosY makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private void ReadSetup(string SetupLine)
		{
			//Reading program configuration file
			for (int i=1; i<=MyFilesCount; i++)
			{
				if (SetupLine.StartsWith("File" + i + "Name="))
				{
					// Replace removes the key text wherever it occurs, so the stored value is the
					// rest of the line.
					MyFile[i].Name=SetupLine.Replace("File" + i + "Name=","");
				}
				if (SetupLine.StartsWith("File" + i + "ActionType="))
				{
					MyFile[i].ActionType=SetupLine.Replace("File" + i + "ActionType=","");
				}
			}

			for (int i=1; i<=MyProgramsCount; i++)
			{
				if (SetupLine.StartsWith("Program" + i + "Name="))
				{
					MyProgram[i].ProgramName=SetupLine.Replace("Program" + i + "Name=","");
				}
				if (SetupLine.StartsWith("Program" + i + "ImagePath="))
				{
					MyProgram[i].ProgramImagePath=SetupLine.Replace("Program" + i + "ImagePath=","");
				}
				// The button loop runs for each program index, so each line is tested against 12
				// button keys per program.
				for (int j=1; j<=BtnCount; j++)
				{
					if (SetupLine.StartsWith("Program" + i + "BTN" + j + "Name="))
					{
						MyProgram[i].Btn[j].Name=SetupLine.Replace("Program" + i + "BTN" + j + "Name=","");
					}
					if (SetupLine.StartsWith("Program" + i + "BTN" + j + "Image="))
					{
						MyProgram[i].Btn[j].Image=SetupLine.Replace("Program" + i + "BTN" + j + "Image=","");
					}
					if (SetupLine.StartsWith("Program" + i + "BTN" + j + "PosX="))
					{
						MyProgram[i].Btn[j].PosX=Convert.ToInt32(SetupLine.Replace("Program" + i + "BTN" + j + "PosX=",""));
					}
					if (SetupLine.StartsWith("Program" + i + "BTN" + j + "PosY="))
					{
						MyProgram[i].Btn[j].PosY=Convert.ToInt32(SetupLine.Replace("Program" + i + "BTN" + j + "PosY=",""));
					}
				}
			}
			m_serverIp   = ServerIP;
			m_serverPort = ServerPort;
		}
		#endregion


		/// <summary>
		/// Needs a fixed header: a section line, IP=, Port=, User=, Pwd=, a second section line,
		/// one more line, then MyFilesCount= and MyProgramsCount=. Every later line goes to
		/// ReadSetup. A missing file makes OpenText throw. A header cut short makes ReadLine return
		/// null, and the next Replace then throws.
		/// </summary>
		private void HomeControl_Load(object sender, System.EventArgs e)
		{
			System.IO.FileInfo controlFile = new System.IO.FileInfo(m_ProgramFolder + "config.ini_");
			System.IO.TextReader tr = controlFile.OpenText(); 

			#region IP-Config
			string SetupLine=tr.ReadLine(); //First Line: IP Section
			SetupLine=tr.ReadLine(); //Read IP from next line
			SetupLine=SetupLine.Replace("IP=","");
			textBoxServerIP.Text=SetupLine;
			ServerIP=SetupLine;

			SetupLine=tr.ReadLine(); //Read Port
			SetupLine=SetupLine.Replace("Port=","");
			textBoxServerPort.Text=SetupLine;
			// A non-numeric port makes Convert.ToInt32 throw and stops the load.
			ServerPort=Convert.ToInt32(SetupLine);

			// The User value is read to move past the line but is not kept.
			SetupLine=tr.ReadLine(); //Read User
			SetupLine=SetupLine.Replace("User=","");
			SetupLine=tr.ReadLine(); //Read Pwd
			SetupLine=SetupLine.Replace("Pwd=","");
			textPwd.Text=SetupLine;
			#endregion

			#region Other Config
			SetupLine=tr.ReadLine(); //Read Sec-Others
			// This line is skipped, so the counts must sit on the two lines that follow it.
			SetupLine=tr.ReadLine(); //Read Param-Numbers
			
			SetupLine=tr.ReadLine(); //Read Param-Numbers
			// If the expected key is absent, the count keeps its default of 1 and the line is not
			// passed to ReadSetup.
			if (SetupLine.StartsWith("MyFilesCount="))
			{
				SetupLine=SetupLine.Replace("MyFilesCount=","");
				MyFilesCount=Convert.ToInt32(SetupLine);
			}

			SetupLine=tr.ReadLine();
			if (SetupLine.StartsWith("MyProgramsCount="))
			{
				SetupLine=SetupLine.Replace("MyProgramsCount=","");
				MyProgramsCount=Convert.ToInt32(SetupLine);
			}
			
			//Initalize arrays
			MyFile = new Files[MyFilesCount + 1];
			// The arrays must exist before ReadSetup runs, because it writes into them by index.
			MyProgram = new Programs[MyProgramsCount + 1];
			for (int i=1; i<=MyProgramsCount; i++)
			{
				// Programs and Btns are structs, so this assigns directly to the array element;
				// MyProgram[0].Btn stays null.
				MyProgram[i].Btn = new Btns[BtnCount + 1];
			}
			#endregion

			#region Read Other Config Values and Sections
			SetupLine=tr.ReadLine();
			// Reads to end of file; key order after the header does not matter.
			while (SetupLine != null)
			{
				ReadSetup(SetupLine);
				SetupLine=tr.ReadLine();
			}

			#endregion

			tr.Close();
	
			//Fill the file list
			for (int i=1; i<=MyFilesCount; i++)
			{
				comboBoxFiles.Items.Add(MyFile[i].Name);
			}

			//Fill the programs list for first program
			CurrProgram=1;
			// Indexing element 1 needs both counts to be at least 1; a count of 0 gives arrays of
			// length 1 and this throws.
			textBoxPrograms.Text=MyProgram[1].ProgramName;
			// Setting SelectedItem raises comboBoxFiles_SelectedIndexChanged, which clears the
			// file list and the still-empty search box, so no filter command is sent during load.
			comboBoxFiles.SelectedItem=MyFile[1].Name;
			if (MyFile[1].ActionType=="Play")
			{
				radioFilePlay.Checked=true;
			}
			else
			{
				radioFileEnq.Checked=true;
			}
			UpdateButtons();

			//Update the log
			listBoxlog.Items.Add(controlFile.FullName.ToString() + "' loaded.");
			// The counts logged are those from the header, not the number of entries actually
			// found.
			listBoxlog.Items.Add("My Programs : " + MyProgramsCount);
			listBoxlog.Items.Add("My Files : " + MyFilesCount);
		}




		/// <summary>
		/// Wraps forward; with three programs the sequence is 1, 2, 3, 1.
		/// </summary>
		private void btnProgNext_Click(object sender, System.EventArgs e)
		{
			if (CurrProgram<MyProgramsCount)
			{
				CurrProgram=CurrProgram+1;
			}
			else
			{
				CurrProgram=1;
			}

			textBoxPrograms.Text=MyProgram[CurrProgram].ProgramName;
			UpdateButtons();
		}

		/// <summary>
		/// Wraps backward; from program 1 it goes to MyProgramsCount.
		/// </summary>
		private void btnProgPrev_Click(object sender, System.EventArgs e)
		{
			if (CurrProgram>1)
			{
				CurrProgram=CurrProgram-1;
			}
			else
			{
				CurrProgram=MyProgramsCount;
			}

			textBoxPrograms.Text=MyProgram[CurrProgram].ProgramName;
			UpdateButtons();
		}

		/// <summary>
		/// Rebuilds the twelve button slots for CurrProgram. Old bitmaps are disposed first,
		/// because each new Bitmap holds the decoded image until disposed. A slot is shown only if
		/// its Image path is non-empty. It is placed at the configured position unless either
		/// coordinate is 0, in which case it goes to a 3 by 4 grid with columns at x 18, 97 and 173
		/// and rows at y 43, 92, 141 and 190. Example: slot 5 with PosX 0 lands at (97, 92). A
		/// missing image file makes the Bitmap constructor throw.
		/// </summary>
		private void UpdateButtons()
		{
			//Reset all pictures
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			// Disposing and nulling happens before loading, so slots the new program leaves empty
			// show no stale image.
			foreach (PictureBox pic in new PictureBox[] { pic1, pic2, pic3, pic4, pic5, pic6, pic7, pic8, pic9, pic10, pic11, pic12 })
			{
				if (pic.Image!=null)
				{
					pic.Image.Dispose();
					pic.Image=null;
				}
			}
			pic1.Visible=false;
			pic2.Visible=false;
			pic3.Visible=false;
			pic4.Visible=false;
			pic5.Visible=false;
			pic6.Visible=false;
			pic7.Visible=false;
			pic8.Visible=false;
			pic9.Visible=false;
			pic10.Visible=false;
			pic11.Visible=false;
			pic12.Visible=false;

			// A null Image means the config has no Image key for this slot.
			if ( (MyProgram[CurrProgram].Btn[1].Image!="") && (MyProgram[CurrProgram].Btn[1].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[1].Image);
				pic1.Image=bb;
				// Both coordinates must be non-zero; PosX 0 with PosY 50 still falls back to the
				// default slot.
				if ( (MyProgram[CurrProgram].Btn[1].PosX!=0) &&(MyProgram[CurrProgram].Btn[1].PosY!=0) )
				{
					pic1.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[1].PosX, MyProgram[CurrProgram].Btn[1].PosY);
				}
				else
				{
					pic1.Location=new System.Drawing.Point(18, 43);
				}
				pic1.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[2].Image!="") && (MyProgram[CurrProgram].Btn[2].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[2].Image);
				pic2.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[2].PosX!=0) &&(MyProgram[CurrProgram].Btn[2].PosY!=0) )
				{
					pic2.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[2].PosX, MyProgram[CurrProgram].Btn[2].PosY);
				}
				else
				{
					pic2.Location=new System.Drawing.Point(97, 43);
				}
				pic2.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[3].Image!="") && (MyProgram[CurrProgram].Btn[3].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[3].Image);
				pic3.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[3].PosX!=0) &&(MyProgram[CurrProgram].Btn[3].PosY!=0) )
				{
					pic3.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[3].PosX, MyProgram[CurrProgram].Btn[3].PosY);
				}
				else
				{
					pic3.Location=new System.Drawing.Point(173, 43);
				}
				pic3.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[4].Image!="") && (MyProgram[CurrProgram].Btn[4].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[4].Image);
				pic4.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[4].PosX!=0) &&(MyProgram[CurrProgram].Btn[4].PosY!=0) )
				{
					pic4.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[4].PosX, MyProgram[CurrProgram].Btn[4].PosY);
				}
				else
				{
					pic4.Location=new System.Drawing.Point(18, 92);
				}
				pic4.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[5].Image!="") && (MyProgram[CurrProgram].Btn[5].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[5].Image);
				pic5.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[5].PosX!=0) &&(MyProgram[CurrProgram].Btn[5].PosY!=0) )
				{
					pic5.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[5].PosX, MyProgram[CurrProgram].Btn[5].PosY);
				}
				else
				{
					pic5.Location=new System.Drawing.Point(97, 92);
				}
				pic5.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[6].Image!="") && (MyProgram[CurrProgram].Btn[6].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[6].Image);
				pic6.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[6].PosX!=0) &&(MyProgram[CurrProgram].Btn[6].PosY!=0) )
				{
					pic6.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[6].PosX, MyProgram[CurrProgram].Btn[6].PosY);
				}
				else
				{
					pic6.Location=new System.Drawing.Point(173, 92);
				}
				pic6.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[7].Image!="") && (MyProgram[CurrProgram].Btn[7].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[7].Image);
				pic7.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[7].PosX!=0) &&(MyProgram[CurrProgram].Btn[7].PosY!=0) )
				{
					pic7.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[7].PosX, MyProgram[CurrProgram].Btn[7].PosY);
				}
				else
				{
					pic7.Location=new System.Drawing.Point(18, 141);
				}
				pic7.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[8].Image!="") && (MyProgram[CurrProgram].Btn[8].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[8].Image);
				pic8.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[8].PosX!=0) &&(MyProgram[CurrProgram].Btn[8].PosY!=0) )
				{
					pic8.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[8].PosX, MyProgram[CurrProgram].Btn[8].PosY);
				}
				else
				{
					pic8.Location=new System.Drawing.Point(97, 141);
				}
				pic8.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[9].Image!="") && (MyProgram[CurrProgram].Btn[9].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[9].Image);
				pic9.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[9].PosX!=0) &&(MyProgram[CurrProgram].Btn[9].PosY!=0) )
				{
					pic9.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[9].PosX, MyProgram[CurrProgram].Btn[9].PosY);
				}
				else
				{
					pic9.Location=new System.Drawing.Point(173, 141);
				}
				pic9.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[10].Image!="") && (MyProgram[CurrProgram].Btn[10].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[10].Image);
				pic10.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[10].PosX!=0) &&(MyProgram[CurrProgram].Btn[10].PosY!=0) )
				{
					pic10.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[10].PosX, MyProgram[CurrProgram].Btn[10].PosY);
				}
				else
				{
					pic10.Location=new System.Drawing.Point(18, 190);
				}
				pic10.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[11].Image!="") && (MyProgram[CurrProgram].Btn[11].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[11].Image);
				pic11.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[11].PosX!=0) &&(MyProgram[CurrProgram].Btn[11].PosY!=0) )
				{
					pic11.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[11].PosX, MyProgram[CurrProgram].Btn[11].PosY);
				}
				else
				{
					pic11.Location=new System.Drawing.Point(97, 190);
				}
				pic11.Visible=true;
			}

			if ( (MyProgram[CurrProgram].Btn[12].Image!="") && (MyProgram[CurrProgram].Btn[12].Image!=null) )
			{
				System.Drawing.Bitmap bb=new Bitmap(m_ProgramFolder + MyProgram[CurrProgram].Btn[12].Image);
				pic12.Image=bb;
				if ( (MyProgram[CurrProgram].Btn[12].PosX!=0) &&(MyProgram[CurrProgram].Btn[12].PosY!=0) )
				{
					pic12.Location=new System.Drawing.Point(MyProgram[CurrProgram].Btn[12].PosX, MyProgram[CurrProgram].Btn[12].PosY);
				}
				else
				{
					pic12.Location=new System.Drawing.Point(173, 190);
				}
				pic12.Visible=true;
			}
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;

		}


		/// <summary>
		/// Each pic handler passes only its slot number; BtnClicked adds the current program.
		/// </summary>
		private void pic1_Click(object sender, System.EventArgs e)
		{
			BtnClicked(1);
		}
		
		private void pic2_Click(object sender, System.EventArgs e)
		{
			BtnClicked(2);
		}
		
		private void pic3_Click(object sender, System.EventArgs e)
		{
			BtnClicked(3);
		}

		private void pic4_Click(object sender, System.EventArgs e)
		{
			BtnClicked(4);
		}

		private void pic5_Click(object sender, System.EventArgs e)
		{
			BtnClicked(5);
		}

		private void pic6_Click(object sender, System.EventArgs e)
		{
			BtnClicked(6);
		}

		private void pic7_Click(object sender, System.EventArgs e)
		{
			BtnClicked(7);
		}

		private void pic8_Click(object sender, System.EventArgs e)
		{
			BtnClicked(8);
		}

		private void pic9_Click(object sender, System.EventArgs e)
		{
			BtnClicked(9);
		}

		private void pic10_Click(object sender, System.EventArgs e)
		{
			BtnClicked(10);
		}
		
		private void pic11_Click(object sender, System.EventArgs e)
		{
			BtnClicked(11);
		}

		private void pic12_Click(object sender, System.EventArgs e)
		{
			BtnClicked(12);
		}

		/// <summary>
		/// Sends "Program{CurrProgram}|BTN{n}"; program 2, slot 5 gives "Program2|BTN5". The wait
		/// cursor covers only starting the send and SendMessage's 250 ms pause, not the server
		/// reply. Nothing checks Connected before sending.
		/// </summary>
		private void BtnClicked(int BtnNo)
		{
			listBoxlog.Items.Add("Sending " + MyProgram[CurrProgram].ProgramName + ",BTN" + BtnNo.ToString() + " ...");
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;

			SendMessage("Program" + CurrProgram.ToString() + "|BTN" + BtnNo.ToString(), "");

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}


		/// <summary>
		/// ShowMessage leaves out messages starting with "Pwd", so the password is not written to
		/// the log. A server reply of "connected" hides this button.
		/// </summary>
		private void btnConnect_Click(object sender, System.EventArgs e)
		{
			string pwdString="Pwd|" + textPwd.Text;
			SendMessage(pwdString, "");
		}

		/// <summary>
		/// "disc" is appended directly to the password text; password "abc" sends "Pwd|abcdisc".
		/// Connected is cleared and the connect button is shown again whatever the server replies.
		/// </summary>
		private void btnDicsConnect_Click(object sender, System.EventArgs e)
		{
			Connected=false;

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;

			SendMessage("Pwd|" + textPwd.Text + "disc", "");

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;

			btnConnect.Show();

		}

		/// <summary>
		/// Clears the list before asking, because the worker only appends. The index is made
		/// 1-based; with no selection SelectedIndex is -1 and the command becomes "list|file0".
		/// </summary>
		private void buttonSyncList_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			listBoxFiles.Items.Clear();
			SendMessage("list|file" + (comboBoxFiles.SelectedIndex+1) , "");
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}



		/// <summary>
		/// Logs the outgoing text through ShowMessage, then sends it on a new thread so the network
		/// call does not run on the UI thread. The second message is written on the same connection
		/// only when it is non-empty. Each call uses its own connection, so rapid calls can run at
		/// the same time.
		/// </summary>
		public void SendMessage(string message, string message2)
		{
			ShowMessage(message);
			m_sendMessageText=message;
			if (message2 != "")
			{
				ShowMessage(message2);
			}
			m_sendMessageText2=message2;

			//The thread gets its own copy of the message and the server, and reports its errors in the log
			string serverIP=textBoxServerIP.Text;
			string serverPort=textBoxServerPort.Text;
			System.Threading.Thread sendThread = new System.Threading.Thread(() =>
			{
				try
				{
					SendMessageThread(message, message2, serverIP, serverPort);
				}
				catch (Exception ex)
				{
					// BeginInvoke on a disposed form throws, so errors that arrive after the form
					// is gone are dropped.
					if (!IsDisposed)
					{
						BeginInvoke(new Action<string>(ShowMessage), ex.Message);
					}
				}
			});
			sendThread.Start();

			// Blocks the UI thread for 250 ms; the worker is not joined, so its reply may be
			// logged later.
			System.Threading.Thread.Sleep(250);



		}
		/// <summary>
		/// Runs on the worker thread. IPAddress.Parse throws on malformed text, and Connect throws
		/// when the server cannot be reached; SendMessage's thread body catches both and logs them.
		/// Text is sent as ASCII with no terminator, so characters outside ASCII arrive as '?'.
		/// </summary>
		private void SendMessageThread(string sendMessageText, string sendMessageText2, string serverIP, string serverPort)
		{
			IPAddress ipAddress = null;

			m_message = string.Empty;

			ipAddress=IPAddress.Parse(serverIP);
			TcpClient client = new TcpClient();
			client.Connect(new IPEndPoint(ipAddress, Convert.ToInt32(serverPort)));
			System.IO.Stream networkStream;

			byte[] outStream;
			string message;

			message=sendMessageText;
			outStream=System.Text.Encoding.ASCII.GetBytes(message.ToCharArray());
			client.GetStream().Write(outStream, 0, outStream.Length);
			networkStream = client.GetStream();

			if (sendMessageText2 != "")  
			{
				message=sendMessageText2;
				outStream=System.Text.Encoding.ASCII.GetBytes(message.ToCharArray());
				client.GetStream().Write(outStream, 0, outStream.Length);
				networkStream = client.GetStream();
			}

			byte[] inStream = null;
			int readBytes = 0;

			string data="";
			// A reply is read 40 bytes at a time, and one Read may return fewer bytes than are
			// waiting.
			int bSize = 40;
			inStream = new byte[bSize];
			readBytes = networkStream.Read(inStream, 0, bSize);
			data=System.Text.Encoding.ASCII.GetString(inStream,0,readBytes);
			// A reply to any other command is shown once, from its first read only; the rest is
			// not read before Close.
			if (!sendMessageText.StartsWith("list|file"))
			{
				BeginInvoke(new Action<string>(ShowMessage), data);
			}

			// For list replies, each read chunk becomes one list entry, so entries follow read
			// boundaries, not lines. The loop ends when the server closes the connection and Read
			// returns 0, and that empty chunk is not added.
			while(readBytes>0 && sendMessageText.StartsWith("list|file"))
			{	
				// Marshals to the UI thread, because listBoxFiles may only be changed on the
				// thread that created it.
				BeginInvoke(new Action<string>(file => listBoxFiles.Items.Add(file)), data);
				readBytes = networkStream.Read(inStream, 0, inStream.Length);
				data=System.Text.Encoding.ASCII.GetString(inStream,0,readBytes);
			}
			
			client.Close();

		}

		/// <summary>
		/// Handles outgoing commands and server replies alike, always on the UI thread. An exact
		/// "connected" marks the session connected. Empty text and text starting with "Pwd" are not
		/// logged. Text starting with "User" logs a connecting line. Anything else is logged with a
		/// '#' prefix, so reply "OK" and command "Program1|BTN3" appear as "#OK" and
		/// "#Program1|BTN3".
		/// </summary>
		private void ShowMessage(string message)
		{
			if (message=="connected")
			{
				Connected=true;
				btnConnect.Hide();
				listBoxlog.Items.Add("Connected to (" + textBoxServerIP.Text + ',' + textBoxServerPort.Text + ")!");
			}
			else
			{
				if ( (message != "") && (!message.StartsWith("Pwd")) )
				{
					if (message.StartsWith("User"))
					{
						listBoxlog.Items.Add("Connecting to (" + textBoxServerIP.Text + ',' + textBoxServerPort.Text + ")...");
					}
					else
					{
						listBoxlog.Items.Add("#" + message);
					}
				}
			}

		}

		private void listBoxFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
				// Clearing the list in the sync or combo box handlers raises this event with index
				// -1; returning avoids sending a command for no file.
				if (listBoxFiles.SelectedIndex==-1) //Cleared list: no file chosen
				{
					return;
				}
				System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
				// Sends "file{n}|e|{i}" or "file{n}|p|{i}", where n is the 1-based combo box entry
				// and i the 0-based list position; the second source and first item with play
				// checked gives "file2|p|0".
				if (radioFileEnq.Checked) 
				{
					SendMessage("file" + (comboBoxFiles.SelectedIndex+1) + "|e|" + listBoxFiles.SelectedIndex , "");
				}
				else
				{
					SendMessage("file" + (comboBoxFiles.SelectedIndex+1) + "|p|" + listBoxFiles.SelectedIndex , "");
				}
				System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}

		private void textFileSearch_TextChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			// Sends one filter command, on a new connection, for every change of the text,
			// including when it is cleared to empty.
			SendMessage("filter|" + textFileSearch.Text.ToString() , "");
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form even while a text box has focus. Up,
		/// Down, Left, Right and Return map to slots 5, 11, 7, 9 and 8, which in the default grid
		/// are the buttons above, below, left of, right of and at the centre of the third row.
		/// </summary>
		private void HomeControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Up)
			{
				BtnClicked(5);
			}
			if (e.KeyCode==Keys.Down)
			{
				BtnClicked(11);
			}
			if (e.KeyCode==Keys.Left)
			{
				BtnClicked(7);
			}
			if (e.KeyCode==Keys.Right)
			{
				BtnClicked(9);
			}
			if (e.KeyCode==Keys.Return)
			{
				BtnClicked(8);
			}

		}

		private void textBoxServerIP_TextChanged(object sender, System.EventArgs e)
		{
			ServerIP=textBoxServerIP.Text.ToString();
		}

		/// <summary>
		/// Switching the file source drops the old list; clearing a non-empty search box also
		/// raises textFileSearch_TextChanged and sends "filter|".
		/// </summary>
		private void comboBoxFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listBoxFiles.Items.Clear();
			textFileSearch.Text="";

		}





	}

}
