using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

namespace MODBUS.GUI
{
    public partial class testdemo: Form
    {
        /// <summary>
        /// Each SuspendLayout or BeginInit here must stay paired with ResumeLayout or EndInit
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStripMenuItem 檔案ToolStripMenuItem;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(testdemo));
            參數上傳ToolStripMenuItem = new ToolStripMenuItem();
            參數下載ToolStripMenuItem = new ToolStripMenuItem();
            modbus功能表ToolStripMenuItem = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            CLRTXT = new Button();
            RXSEND = new Button();
            tableLayoutPanel2 = new TableLayoutPanel();
            BtnStop = new Button();
            refresh = new Button();
            BtnStart = new Button();
            connect = new Button();
            disconnect = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            NumUDTimeout = new NumericUpDown();
            comports = new ComboBox();
            LblComPort = new Label();
            baudrates = new ComboBox();
            LblBaud = new Label();
            status = new Label();
            LblRetryCount = new Label();
            LblTimeout = new Label();
            LblDelayTime = new Label();
            NumUDDelayTime = new NumericUpDown();
            NumUDRetryCount = new NumericUpDown();
            RBtnComStatus = new RadioButton();
            label49 = new Label();
            TB_Station = new TextBox();
            BtnSave = new Button();
            BtnRestart = new Button();
            BtnClrencng = new Button();
            BtnReset = new Button();
            STOP = new Button();
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            label53 = new Label();
            BtnMA = new TextBox();
            TB_write42050 = new TextBox();
            panel2 = new Panel();
            label68 = new Label();
            TB_write42100 = new TextBox();
            TB_42100 = new TextBox();
            label67 = new Label();
            label65 = new Label();
            TB_43002 = new TextBox();
            label56 = new Label();
            label55 = new Label();
            pn2 = new ComboBox();
            TB_write40776 = new TextBox();
            TB_40702 = new TextBox();
            TB_write40711 = new TextBox();
            listBox1 = new ListBox();
            label41 = new Label();
            TB_42111 = new TextBox();
            TB_42021 = new TextBox();
            TB_40711 = new TextBox();
            TB_write42021 = new TextBox();
            TB_write43002 = new TextBox();
            label42 = new Label();
            ID1X1 = new CheckBox();
            ID1X0 = new CheckBox();
            buttonhome = new Button();
            BtnW0020 = new Button();
            BtnW0020F = new Button();
            MAIN = new Panel();
            label63 = new Label();
            label59 = new Label();
            label58 = new Label();
            label57 = new Label();
            label52 = new Label();
            label51 = new Label();
            groupBox3 = new GroupBox();
            label64 = new Label();
            label62 = new Label();
            TB_30033d8 = new TextBox();
            label54 = new Label();
            groupBox11 = new GroupBox();
            green2picture = new PictureBox();
            red2picture = new PictureBox();
            groupBox10 = new GroupBox();
            greenpicture = new PictureBox();
            redpicture = new PictureBox();
            label37 = new Label();
            label3 = new Label();
            TB_40510 = new TextBox();
            TB_40401 = new TextBox();
            label28 = new Label();
            TB_42050 = new TextBox();
            label44 = new Label();
            TB_40400 = new TextBox();
            TB_40776 = new TextBox();
            label36 = new Label();
            TB_40725 = new TextBox();
            label24 = new Label();
            label32 = new Label();
            label48 = new Label();
            TB_30001 = new TextBox();
            label9 = new Label();
            TB_40766 = new TextBox();
            TB_30002 = new TextBox();
            label10 = new Label();
            TB_30034 = new TextBox();
            TB_30004 = new TextBox();
            label17 = new Label();
            label7 = new Label();
            TB_30033 = new TextBox();
            label8 = new Label();
            label16 = new Label();
            TB_30006 = new TextBox();
            label11 = new Label();
            TB_30008 = new TextBox();
            TB_30010 = new TextBox();
            label14 = new Label();
            TB_30009 = new TextBox();
            label13 = new Label();
            label43 = new Label();
            label40 = new Label();
            label39 = new Label();
            label15 = new Label();
            groupBox4 = new GroupBox();
            groupBox12 = new GroupBox();
            TB_40528 = new TextBox();
            label73 = new Label();
            label72 = new Label();
            label71 = new Label();
            TB_43006_1 = new TextBox();
            TB_43004_1 = new TextBox();
            TB_43012_1 = new TextBox();
            runBox_2 = new PictureBox();
            runBox2_2 = new PictureBox();
            groupBox7 = new GroupBox();
            TB_write43042 = new TextBox();
            TB_43042 = new TextBox();
            btnoff5 = new PictureBox();
            ID1X5 = new CheckBox();
            btnon5 = new PictureBox();
            label31 = new Label();
            TB_write42052 = new TextBox();
            TB_write43010 = new TextBox();
            TB_43010 = new TextBox();
            TB_42005 = new TextBox();
            TB_42052 = new TextBox();
            label22 = new Label();
            label20 = new Label();
            label19 = new Label();
            In5combox = new ComboBox();
            groupBox8 = new GroupBox();
            TB_write43106 = new TextBox();
            label66 = new Label();
            TB_43106 = new TextBox();
            label61 = new Label();
            label60 = new Label();
            label2 = new Label();
            TB_write43000 = new TextBox();
            TB_43000 = new TextBox();
            TB_write42007 = new TextBox();
            TB_42007 = new TextBox();
            label33 = new Label();
            label12 = new Label();
            TB_write43104 = new TextBox();
            label35 = new Label();
            TB_43104 = new TextBox();
            TB_40718 = new TextBox();
            TB_write40718 = new TextBox();
            groupBox9 = new GroupBox();
            CLRPS = new Button();
            label70 = new Label();
            runBox1 = new PictureBox();
            TB_43110 = new TextBox();
            TB_write43110 = new TextBox();
            TB_43108 = new TextBox();
            label69 = new Label();
            TB_write42006 = new TextBox();
            TB_42006 = new TextBox();
            label38 = new Label();
            runBox2 = new PictureBox();
            IN3Box = new GroupBox();
            TB_write43032 = new TextBox();
            TB_43032 = new TextBox();
            btnoff4 = new PictureBox();
            btnon4 = new PictureBox();
            label30 = new Label();
            ID1X4 = new CheckBox();
            TB_write42042 = new TextBox();
            TB_write43008 = new TextBox();
            TB_43008 = new TextBox();
            label5 = new Label();
            In4combox = new ComboBox();
            label6 = new Label();
            label46 = new Label();
            TB_42042 = new TextBox();
            TB_42004 = new TextBox();
            groupBox6 = new GroupBox();
            autorunh = new ComboBox();
            dohset = new ComboBox();
            HBox = new PictureBox();
            GHBox = new PictureBox();
            label34 = new Label();
            TB_43102 = new TextBox();
            label26 = new Label();
            label45 = new Label();
            TB_42105 = new TextBox();
            TB_42106 = new TextBox();
            TB_write42104 = new TextBox();
            TB_42104 = new TextBox();
            TB_write43100 = new TextBox();
            TB_43100 = new TextBox();
            label1 = new Label();
            label4 = new Label();
            TB_40723 = new TextBox();
            TB_write40723 = new TextBox();
            label43102 = new Label();
            TB_write43102 = new TextBox();
            groupBox5 = new GroupBox();
            TB_write43022 = new TextBox();
            TB_43022 = new TextBox();
            btnoff3 = new PictureBox();
            ID1X3 = new CheckBox();
            btnon3 = new PictureBox();
            label29 = new Label();
            TB_write42032 = new TextBox();
            TB_write43006 = new TextBox();
            TB_43006 = new TextBox();
            TB_42032 = new TextBox();
            label27 = new Label();
            In3combox = new ComboBox();
            label50 = new Label();
            label47 = new Label();
            TB_42003 = new TextBox();
            groupBox2 = new GroupBox();
            TB_43012 = new TextBox();
            TB_write43012 = new TextBox();
            btnoff2 = new PictureBox();
            btnon2 = new PictureBox();
            ID1X2 = new CheckBox();
            label23 = new Label();
            TB_42022 = new TextBox();
            TB_write43004 = new TextBox();
            TB_42002 = new TextBox();
            label21 = new Label();
            In2combox = new ComboBox();
            label25 = new Label();
            TB_write42022 = new TextBox();
            label18 = new Label();
            TB_43004 = new TextBox();
            menuStrip1 = new MenuStrip();
            驅動器參數設ToolStripMenuItem = new ToolStripMenuItem();
            電動夾爪ToolStripMenuItem = new ToolStripMenuItem();
            設定21528ToolStripMenuItem = new ToolStripMenuItem();
            設定15420版本ToolStripMenuItem1 = new ToolStripMenuItem();
            設定15421版本ToolStripMenuItem1 = new ToolStripMenuItem();
            設定15422版本ToolStripMenuItem1 = new ToolStripMenuItem();
            設定15560版本ToolStripMenuItem1 = new ToolStripMenuItem();
            設定15561版本ToolStripMenuItem = new ToolStripMenuItem();
            設定15562版本ToolStripMenuItem1 = new ToolStripMenuItem();
            設定15600版本ToolStripMenuItem = new ToolStripMenuItem();
            設定74600版本ToolStripMenuItem = new ToolStripMenuItem();
            設定74601版本ToolStripMenuItem = new ToolStripMenuItem();
            設定74602版本ToolStripMenuItem = new ToolStripMenuItem();
            設定電動缸ToolStripMenuItem = new ToolStripMenuItem();
            設定15425版本ToolStripMenuItem = new ToolStripMenuItem();
            設定15566版本ToolStripMenuItem = new ToolStripMenuItem();
            滑台ToolStripMenuItem = new ToolStripMenuItem();
            滑台15480ToolStripMenuItem = new ToolStripMenuItem();
            設定15565版本ToolStripMenuItem = new ToolStripMenuItem();
            其它參數ToolStripMenuItem = new ToolStripMenuItem();
            其它參數ToolStripMenuItem1 = new ToolStripMenuItem();
            label74 = new Label();
            label75 = new Label();
            label76 = new Label();
            label77 = new Label();
            label78 = new Label();
            label79 = new Label();
            label80 = new Label();
            檔案ToolStripMenuItem = new ToolStripMenuItem();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumUDTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumUDDelayTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumUDRetryCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            MAIN.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)green2picture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)red2picture).BeginInit();
            groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)greenpicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)redpicture).BeginInit();
            groupBox4.SuspendLayout();
            groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)runBox_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)runBox2_2).BeginInit();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnon5).BeginInit();
            groupBox8.SuspendLayout();
            groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)runBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)runBox2).BeginInit();
            IN3Box.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnon4).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)HBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GHBox).BeginInit();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnon3).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnon2).BeginInit();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // 參數上傳ToolStripMenuItem
            // 
            參數上傳ToolStripMenuItem.Name = "參數上傳ToolStripMenuItem";
            參數上傳ToolStripMenuItem.Size = new Size(158, 22);
            參數上傳ToolStripMenuItem.Text = "參數上傳";
            參數上傳ToolStripMenuItem.Click += 參數上傳ToolStripMenuItem_Click;
            // 
            // 參數下載ToolStripMenuItem
            // 
            參數下載ToolStripMenuItem.Name = "參數下載ToolStripMenuItem";
            參數下載ToolStripMenuItem.Size = new Size(158, 22);
            參數下載ToolStripMenuItem.Text = "參數下載";
            參數下載ToolStripMenuItem.Click += 參數下載ToolStripMenuItem_Click;
            // 
            // modbus功能表ToolStripMenuItem
            // 
            modbus功能表ToolStripMenuItem.Name = "modbus功能表ToolStripMenuItem";
            modbus功能表ToolStripMenuItem.Size = new Size(158, 22);
            modbus功能表ToolStripMenuItem.Text = "Modbus功能表";
            modbus功能表ToolStripMenuItem.Click += modbus功能表ToolStripMenuItem_Click;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = SystemColors.GradientInactiveCaption;
            groupBox1.Controls.Add(CLRTXT);
            groupBox1.Controls.Add(RXSEND);
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Controls.Add(BtnSave);
            groupBox1.Controls.Add(BtnRestart);
            groupBox1.Controls.Add(BtnClrencng);
            groupBox1.Controls.Add(BtnReset);
            groupBox1.Controls.Add(STOP);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Margin = new Padding(3, 2, 3, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 2, 3, 2);
            groupBox1.Size = new Size(137, 592);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "連線模組";
            // 
            // CLRTXT
            // 
            CLRTXT.Location = new Point(27, 542);
            CLRTXT.Name = "CLRTXT";
            CLRTXT.Size = new Size(78, 28);
            CLRTXT.TabIndex = 261;
            CLRTXT.Text = "CLRTXT";
            CLRTXT.UseVisualStyleBackColor = true;
            CLRTXT.Click += CLRTXT_Click;
            // 
            // RXSEND
            // 
            RXSEND.Location = new Point(27, 515);
            RXSEND.Name = "RXSEND";
            RXSEND.Size = new Size(78, 28);
            RXSEND.TabIndex = 232;
            RXSEND.Text = "RX";
            RXSEND.UseVisualStyleBackColor = true;
            RXSEND.Click += RXSEND_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(BtnStop, 0, 4);
            tableLayoutPanel2.Controls.Add(refresh, 0, 0);
            tableLayoutPanel2.Controls.Add(BtnStart, 0, 3);
            tableLayoutPanel2.Controls.Add(connect, 0, 1);
            tableLayoutPanel2.Controls.Add(disconnect, 0, 2);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(3, 219);
            tableLayoutPanel2.Margin = new Padding(3, 2, 3, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28531F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28531F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28531F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28531F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(131, 160);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // BtnStop
            // 
            BtnStop.Dock = DockStyle.Fill;
            BtnStop.Location = new Point(40, 134);
            BtnStop.Margin = new Padding(40, 5, 40, 5);
            BtnStop.Name = "BtnStop";
            BtnStop.Size = new Size(51, 21);
            BtnStop.TabIndex = 25;
            BtnStop.Text = " 停止";
            BtnStop.UseVisualStyleBackColor = true;
            BtnStop.Click += BtnStop_Click;
            // 
            // refresh
            // 
            refresh.Dock = DockStyle.Fill;
            refresh.Location = new Point(40, 5);
            refresh.Margin = new Padding(40, 5, 40, 5);
            refresh.Name = "refresh";
            refresh.Size = new Size(51, 26);
            refresh.TabIndex = 3;
            refresh.Text = "刷新";
            refresh.UseVisualStyleBackColor = true;
            refresh.Click += refresh_Click;
            // 
            // BtnStart
            // 
            BtnStart.Dock = DockStyle.Fill;
            BtnStart.Location = new Point(40, 103);
            BtnStart.Margin = new Padding(40, 5, 40, 5);
            BtnStart.Name = "BtnStart";
            BtnStart.Size = new Size(51, 21);
            BtnStart.TabIndex = 25;
            BtnStart.Text = " 執行";
            BtnStart.UseVisualStyleBackColor = true;
            BtnStart.Click += BtnStart_Click;
            // 
            // connect
            // 
            connect.Dock = DockStyle.Fill;
            connect.Location = new Point(40, 41);
            connect.Margin = new Padding(40, 5, 40, 5);
            connect.Name = "connect";
            connect.Size = new Size(51, 21);
            connect.TabIndex = 1;
            connect.Text = "連線";
            connect.UseVisualStyleBackColor = true;
            connect.Click += connect_Click;
            // 
            // disconnect
            // 
            disconnect.Dock = DockStyle.Fill;
            disconnect.Location = new Point(40, 72);
            disconnect.Margin = new Padding(40, 5, 40, 5);
            disconnect.Name = "disconnect";
            disconnect.Size = new Size(51, 21);
            disconnect.TabIndex = 5;
            disconnect.Text = "斷線";
            disconnect.UseVisualStyleBackColor = true;
            disconnect.Click += disconnect_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(NumUDTimeout, 1, 3);
            tableLayoutPanel1.Controls.Add(comports, 1, 0);
            tableLayoutPanel1.Controls.Add(LblComPort, 0, 0);
            tableLayoutPanel1.Controls.Add(baudrates, 1, 2);
            tableLayoutPanel1.Controls.Add(LblBaud, 0, 2);
            tableLayoutPanel1.Controls.Add(status, 0, 6);
            tableLayoutPanel1.Controls.Add(LblRetryCount, 0, 5);
            tableLayoutPanel1.Controls.Add(LblTimeout, 0, 3);
            tableLayoutPanel1.Controls.Add(LblDelayTime, 0, 4);
            tableLayoutPanel1.Controls.Add(NumUDDelayTime, 1, 4);
            tableLayoutPanel1.Controls.Add(NumUDRetryCount, 1, 5);
            tableLayoutPanel1.Controls.Add(RBtnComStatus, 1, 6);
            tableLayoutPanel1.Controls.Add(label49, 0, 1);
            tableLayoutPanel1.Controls.Add(TB_Station, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(3, 17);
            tableLayoutPanel1.Margin = new Padding(3, 2, 3, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(131, 202);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // NumUDTimeout
            // 
            NumUDTimeout.Dock = DockStyle.Fill;
            NumUDTimeout.Location = new Point(68, 78);
            NumUDTimeout.Margin = new Padding(3, 2, 3, 2);
            NumUDTimeout.Name = "NumUDTimeout";
            NumUDTimeout.Size = new Size(60, 22);
            NumUDTimeout.TabIndex = 28;
            NumUDTimeout.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // comports
            // 
            comports.Dock = DockStyle.Fill;
            comports.FormattingEnabled = true;
            comports.Location = new Point(68, 2);
            comports.Margin = new Padding(3, 2, 3, 2);
            comports.Name = "comports";
            comports.Size = new Size(60, 20);
            comports.TabIndex = 29;
            // 
            // LblComPort
            // 
            LblComPort.AutoSize = true;
            LblComPort.Dock = DockStyle.Fill;
            LblComPort.Location = new Point(3, 0);
            LblComPort.Name = "LblComPort";
            LblComPort.Size = new Size(59, 24);
            LblComPort.TabIndex = 4;
            LblComPort.Text = "通訊埠";
            LblComPort.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // baudrates
            // 
            baudrates.Dock = DockStyle.Fill;
            baudrates.FormattingEnabled = true;
            baudrates.Location = new Point(68, 54);
            baudrates.Margin = new Padding(3, 2, 3, 2);
            baudrates.Name = "baudrates";
            baudrates.Size = new Size(60, 20);
            baudrates.TabIndex = 2;
            baudrates.Text = "115200";
            // 
            // LblBaud
            // 
            LblBaud.AutoSize = true;
            LblBaud.Dock = DockStyle.Fill;
            LblBaud.Location = new Point(3, 52);
            LblBaud.Name = "LblBaud";
            LblBaud.Size = new Size(59, 24);
            LblBaud.TabIndex = 4;
            LblBaud.Text = "Baud";
            LblBaud.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // status
            // 
            status.AutoSize = true;
            status.Dock = DockStyle.Fill;
            status.Location = new Point(3, 154);
            status.Name = "status";
            status.Size = new Size(59, 48);
            status.TabIndex = 4;
            status.Text = "連線狀態";
            status.TextAlign = ContentAlignment.MiddleCenter;
            status.Click += status_Click;
            // 
            // LblRetryCount
            // 
            LblRetryCount.AutoSize = true;
            LblRetryCount.Dock = DockStyle.Fill;
            LblRetryCount.Location = new Point(3, 128);
            LblRetryCount.Name = "LblRetryCount";
            LblRetryCount.Size = new Size(59, 26);
            LblRetryCount.TabIndex = 4;
            LblRetryCount.Text = "Retry";
            LblRetryCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblTimeout
            // 
            LblTimeout.AutoSize = true;
            LblTimeout.Dock = DockStyle.Fill;
            LblTimeout.Location = new Point(3, 76);
            LblTimeout.Name = "LblTimeout";
            LblTimeout.Size = new Size(59, 26);
            LblTimeout.TabIndex = 4;
            LblTimeout.Text = "Timeout";
            LblTimeout.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblDelayTime
            // 
            LblDelayTime.AutoSize = true;
            LblDelayTime.Dock = DockStyle.Fill;
            LblDelayTime.Location = new Point(3, 102);
            LblDelayTime.Name = "LblDelayTime";
            LblDelayTime.Size = new Size(59, 26);
            LblDelayTime.TabIndex = 4;
            LblDelayTime.Text = "DelayTime";
            LblDelayTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // NumUDDelayTime
            // 
            NumUDDelayTime.Dock = DockStyle.Fill;
            NumUDDelayTime.Location = new Point(68, 104);
            NumUDDelayTime.Margin = new Padding(3, 2, 3, 2);
            NumUDDelayTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            NumUDDelayTime.Name = "NumUDDelayTime";
            NumUDDelayTime.Size = new Size(60, 22);
            NumUDDelayTime.TabIndex = 28;
            NumUDDelayTime.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // NumUDRetryCount
            // 
            NumUDRetryCount.Dock = DockStyle.Fill;
            NumUDRetryCount.Location = new Point(68, 130);
            NumUDRetryCount.Margin = new Padding(3, 2, 3, 2);
            NumUDRetryCount.Name = "NumUDRetryCount";
            NumUDRetryCount.Size = new Size(60, 22);
            NumUDRetryCount.TabIndex = 28;
            NumUDRetryCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // RBtnComStatus
            // 
            RBtnComStatus.AutoCheck = false;
            RBtnComStatus.AutoSize = true;
            RBtnComStatus.Dock = DockStyle.Fill;
            RBtnComStatus.Enabled = false;
            RBtnComStatus.FlatStyle = FlatStyle.Flat;
            RBtnComStatus.Location = new Point(68, 156);
            RBtnComStatus.Margin = new Padding(3, 2, 3, 2);
            RBtnComStatus.Name = "RBtnComStatus";
            RBtnComStatus.Size = new Size(60, 44);
            RBtnComStatus.TabIndex = 29;
            RBtnComStatus.Text = "未連線";
            RBtnComStatus.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Dock = DockStyle.Fill;
            label49.Location = new Point(3, 24);
            label49.Name = "label49";
            label49.Size = new Size(59, 28);
            label49.TabIndex = 4;
            label49.Text = "站號";
            label49.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TB_Station
            // 
            TB_Station.Dock = DockStyle.Fill;
            TB_Station.Location = new Point(68, 27);
            TB_Station.Name = "TB_Station";
            TB_Station.Size = new Size(60, 22);
            TB_Station.TabIndex = 30;
            TB_Station.Text = "1";
            TB_Station.TextChanged += TB_Station_TextChanged;
            // 
            // BtnSave
            // 
            BtnSave.Location = new Point(27, 409);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(78, 23);
            BtnSave.TabIndex = 138;
            BtnSave.Text = "存檔";
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnRestart
            // 
            BtnRestart.Location = new Point(27, 380);
            BtnRestart.Name = "BtnRestart";
            BtnRestart.Size = new Size(78, 30);
            BtnRestart.TabIndex = 139;
            BtnRestart.Text = "重新開機";
            BtnRestart.UseVisualStyleBackColor = true;
            BtnRestart.Click += BtnRestart_Click;
            // 
            // BtnClrencng
            // 
            BtnClrencng.Location = new Point(27, 431);
            BtnClrencng.Margin = new Padding(3, 2, 3, 2);
            BtnClrencng.Name = "BtnClrencng";
            BtnClrencng.Size = new Size(78, 28);
            BtnClrencng.TabIndex = 34;
            BtnClrencng.Text = "HOFF";
            BtnClrencng.UseVisualStyleBackColor = true;
            BtnClrencng.Click += BtnClrencng_Click;
            // 
            // BtnReset
            // 
            BtnReset.Location = new Point(27, 459);
            BtnReset.Margin = new Padding(3, 2, 3, 2);
            BtnReset.Name = "BtnReset";
            BtnReset.Size = new Size(78, 28);
            BtnReset.TabIndex = 163;
            BtnReset.Text = "RESET";
            BtnReset.UseVisualStyleBackColor = true;
            BtnReset.Click += BtnReset_Click;
            // 
            // STOP
            // 
            STOP.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, 136);
            STOP.Location = new Point(27, 487);
            STOP.Margin = new Padding(3, 2, 3, 2);
            STOP.Name = "STOP";
            STOP.Size = new Size(78, 28);
            STOP.TabIndex = 200;
            STOP.Text = "STOP";
            STOP.UseVisualStyleBackColor = true;
            STOP.UseWaitCursor = true;
            STOP.Click += STOP_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(3, 2, 3, 2);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(MAIN);
            splitContainer1.Size = new Size(950, 592);
            splitContainer1.SplitterDistance = 137;
            splitContainer1.TabIndex = 27;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.Controls.Add(label53);
            panel1.Controls.Add(BtnMA);
            panel1.Controls.Add(TB_write42050);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(label42);
            panel1.Controls.Add(ID1X1);
            panel1.Controls.Add(ID1X0);
            panel1.Controls.Add(buttonhome);
            panel1.Controls.Add(BtnW0020);
            panel1.Controls.Add(BtnW0020F);
            panel1.Location = new Point(827, 38);
            panel1.Name = "panel1";
            panel1.Size = new Size(315, 500);
            panel1.TabIndex = 224;
            panel1.Visible = false;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(61, 41);
            label53.Name = "label53";
            label53.Size = new Size(53, 12);
            label53.TabIndex = 228;
            label53.Text = "馬達版本";
            // 
            // BtnMA
            // 
            BtnMA.Location = new Point(120, 9);
            BtnMA.Margin = new Padding(3, 2, 3, 2);
            BtnMA.Name = "BtnMA";
            BtnMA.Size = new Size(45, 22);
            BtnMA.TabIndex = 243;
            BtnMA.Text = "1111";
            BtnMA.KeyDown += BtnMA_KeyDown;
            // 
            // TB_write42050
            // 
            TB_write42050.Location = new Point(120, 35);
            TB_write42050.Margin = new Padding(3, 2, 3, 2);
            TB_write42050.Name = "TB_write42050";
            TB_write42050.Size = new Size(45, 22);
            TB_write42050.TabIndex = 223;
            TB_write42050.UseWaitCursor = true;
            // 
            // panel2
            // 
            panel2.CausesValidation = false;
            panel2.Controls.Add(label68);
            panel2.Controls.Add(TB_write42100);
            panel2.Controls.Add(TB_42100);
            panel2.Controls.Add(label67);
            panel2.Controls.Add(label65);
            panel2.Controls.Add(TB_43002);
            panel2.Controls.Add(label56);
            panel2.Controls.Add(label55);
            panel2.Controls.Add(pn2);
            panel2.Controls.Add(TB_write40776);
            panel2.Controls.Add(TB_40702);
            panel2.Controls.Add(TB_write40711);
            panel2.Controls.Add(listBox1);
            panel2.Controls.Add(label41);
            panel2.Controls.Add(TB_42111);
            panel2.Controls.Add(TB_42021);
            panel2.Controls.Add(TB_40711);
            panel2.Controls.Add(TB_write42021);
            panel2.Controls.Add(TB_write43002);
            panel2.Cursor = System.Windows.Forms.Cursors.Arrow;
            panel2.Location = new Point(6, 72);
            panel2.Name = "panel2";
            panel2.Size = new Size(306, 425);
            panel2.TabIndex = 224;
            panel2.Visible = false;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(21, 121);
            label68.Name = "label68";
            label68.Size = new Size(77, 12);
            label68.TabIndex = 260;
            label68.Text = "靜止停止電流";
            // 
            // TB_write42100
            // 
            TB_write42100.Location = new Point(170, 118);
            TB_write42100.Margin = new Padding(3, 2, 3, 2);
            TB_write42100.Name = "TB_write42100";
            TB_write42100.Size = new Size(60, 22);
            TB_write42100.TabIndex = 259;
            TB_write42100.KeyDown += TB_write42100_KeyDown_1;
            // 
            // TB_42100
            // 
            TB_42100.Location = new Point(104, 118);
            TB_42100.Margin = new Padding(3, 2, 3, 2);
            TB_42100.Name = "TB_42100";
            TB_42100.Size = new Size(60, 22);
            TB_42100.TabIndex = 258;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new Point(89, 101);
            label67.Name = "label67";
            label67.Size = new Size(75, 12);
            label67.TabIndex = 257;
            label67.Text = "IMX最大轉距";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(10, 75);
            label65.Name = "label65";
            label65.Size = new Size(95, 12);
            label65.TabIndex = 256;
            label65.Text = "速度每秒mm積數";
            // 
            // TB_43002
            // 
            TB_43002.BackColor = System.Drawing.Color.White;
            TB_43002.ForeColor = System.Drawing.Color.Blue;
            TB_43002.Location = new Point(104, 72);
            TB_43002.Margin = new Padding(3, 2, 3, 2);
            TB_43002.Name = "TB_43002";
            TB_43002.Size = new Size(60, 22);
            TB_43002.TabIndex = 255;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(33, 51);
            label56.Name = "label56";
            label56.Size = new Size(65, 12);
            label56.TabIndex = 253;
            label56.Text = "解析度倍率";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(10, 15);
            label55.Name = "label55";
            label55.Size = new Size(41, 12);
            label55.TabIndex = 244;
            label55.Text = "正反轉";
            // 
            // pn2
            // 
            pn2.FormattingEnabled = true;
            pn2.Items.AddRange(new object[] { "1000=順轉", "1001=逆轉" });
            pn2.Location = new Point(123, 12);
            pn2.Name = "pn2";
            pn2.Size = new Size(84, 20);
            pn2.TabIndex = 243;
            pn2.Text = "1000=順轉";
            // 
            // TB_write40776
            // 
            TB_write40776.Location = new Point(170, 94);
            TB_write40776.Margin = new Padding(3, 2, 3, 2);
            TB_write40776.Name = "TB_write40776";
            TB_write40776.Size = new Size(60, 22);
            TB_write40776.TabIndex = 211;
            TB_write40776.KeyDown += TB_write40776_KeyDown;
            TB_write40776.KeyPress += TB_write40776_KeyPress;
            // 
            // TB_40702
            // 
            TB_40702.BackColor = System.Drawing.Color.White;
            TB_40702.ForeColor = System.Drawing.Color.Blue;
            TB_40702.Location = new Point(57, 10);
            TB_40702.Margin = new Padding(3, 2, 3, 2);
            TB_40702.Name = "TB_40702";
            TB_40702.Size = new Size(60, 22);
            TB_40702.TabIndex = 243;
            // 
            // TB_write40711
            // 
            TB_write40711.Location = new Point(170, 144);
            TB_write40711.Margin = new Padding(3, 2, 3, 2);
            TB_write40711.Name = "TB_write40711";
            TB_write40711.Size = new Size(60, 22);
            TB_write40711.TabIndex = 203;
            TB_write40711.KeyDown += TB_write40711_KeyDown;
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 12;
            listBox1.Items.AddRange(new object[] { "氣型號2開頭", "", "21528", "21542", "", "CS型號1開頭", "15420", "15421", "15422", "15560", "15561", "15562", "74601", "74602", "74603", "", "電動缸", "15425", "15565" });
            listBox1.Location = new Point(13, 307);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(242, 112);
            listBox1.TabIndex = 218;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(55, 150);
            label41.Name = "label41";
            label41.Size = new Size(41, 12);
            label41.TabIndex = 220;
            label41.Text = "加速度";
            // 
            // TB_42111
            // 
            TB_42111.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            TB_42111.Location = new Point(99, 336);
            TB_42111.Margin = new Padding(3, 2, 3, 2);
            TB_42111.Name = "TB_42111";
            TB_42111.Size = new Size(60, 22);
            TB_42111.TabIndex = 138;
            TB_42111.Text = "  ";
            TB_42111.UseWaitCursor = true;
            TB_42111.TextChanged += TB_42111_TextChanged_1;
            // 
            // TB_42021
            // 
            TB_42021.BackColor = System.Drawing.Color.White;
            TB_42021.ForeColor = System.Drawing.Color.Blue;
            TB_42021.Location = new Point(104, 48);
            TB_42021.Margin = new Padding(3, 2, 3, 2);
            TB_42021.Name = "TB_42021";
            TB_42021.Size = new Size(60, 22);
            TB_42021.TabIndex = 236;
            // 
            // TB_40711
            // 
            TB_40711.BackColor = System.Drawing.Color.White;
            TB_40711.ForeColor = System.Drawing.Color.Blue;
            TB_40711.Location = new Point(104, 144);
            TB_40711.Margin = new Padding(3, 2, 3, 2);
            TB_40711.Name = "TB_40711";
            TB_40711.Size = new Size(60, 22);
            TB_40711.TabIndex = 221;
            // 
            // TB_write42021
            // 
            TB_write42021.Location = new Point(170, 46);
            TB_write42021.Margin = new Padding(3, 2, 3, 2);
            TB_write42021.Name = "TB_write42021";
            TB_write42021.Size = new Size(60, 22);
            TB_write42021.TabIndex = 197;
            TB_write42021.KeyDown += TB_write42021_KeyDown;
            TB_write42021.KeyPress += TB_write42021_KeyPress;
            // 
            // TB_write43002
            // 
            TB_write43002.Location = new Point(170, 72);
            TB_write43002.Name = "TB_write43002";
            TB_write43002.Size = new Size(60, 22);
            TB_write43002.TabIndex = 254;
            TB_write43002.KeyDown += TB_write43002_KeyDown;
            TB_write43002.KeyPress += TB_write43002_KeyPress;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(85, 12);
            label42.Name = "label42";
            label42.Size = new Size(29, 12);
            label42.TabIndex = 223;
            label42.Text = "密碼";
            // 
            // ID1X1
            // 
            ID1X1.AutoSize = true;
            ID1X1.Location = new Point(171, 12);
            ID1X1.Name = "ID1X1";
            ID1X1.Size = new Size(42, 16);
            ID1X1.TabIndex = 213;
            ID1X1.Text = "IN1";
            ID1X1.UseVisualStyleBackColor = true;
            ID1X1.UseWaitCursor = true;
            // 
            // ID1X0
            // 
            ID1X0.AutoSize = true;
            ID1X0.Location = new Point(219, 12);
            ID1X0.Name = "ID1X0";
            ID1X0.Size = new Size(42, 16);
            ID1X0.TabIndex = 212;
            ID1X0.Text = "IN0";
            ID1X0.UseVisualStyleBackColor = true;
            ID1X0.UseWaitCursor = true;
            // 
            // buttonhome
            // 
            buttonhome.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, 136);
            buttonhome.Location = new Point(6, 7);
            buttonhome.Margin = new Padding(3, 2, 3, 2);
            buttonhome.Name = "buttonhome";
            buttonhome.Size = new Size(60, 28);
            buttonhome.TabIndex = 180;
            buttonhome.Text = "關閉";
            buttonhome.UseVisualStyleBackColor = true;
            buttonhome.Click += buttonhome_Click;
            // 
            // BtnW0020
            // 
            BtnW0020.Location = new Point(219, 31);
            BtnW0020.Margin = new Padding(3, 2, 3, 2);
            BtnW0020.Name = "BtnW0020";
            BtnW0020.Size = new Size(50, 28);
            BtnW0020.TabIndex = 36;
            BtnW0020.Text = "OUT1";
            BtnW0020.UseVisualStyleBackColor = true;
            BtnW0020.UseWaitCursor = true;
            BtnW0020.Click += BtnW0020_Click;
            // 
            // BtnW0020F
            // 
            BtnW0020F.Location = new Point(168, 31);
            BtnW0020F.Margin = new Padding(3, 2, 3, 2);
            BtnW0020F.Name = "BtnW0020F";
            BtnW0020F.Size = new Size(50, 28);
            BtnW0020F.TabIndex = 133;
            BtnW0020F.Text = "CLR1";
            BtnW0020F.UseVisualStyleBackColor = true;
            BtnW0020F.UseWaitCursor = true;
            BtnW0020F.Click += BtnW0020F_Click;
            // 
            // MAIN
            // 
            MAIN.Controls.Add(label63);
            MAIN.Controls.Add(label59);
            MAIN.Controls.Add(label58);
            MAIN.Controls.Add(label57);
            MAIN.Controls.Add(label52);
            MAIN.Controls.Add(label51);
            MAIN.Controls.Add(groupBox3);
            MAIN.Controls.Add(label43);
            MAIN.Controls.Add(label40);
            MAIN.Controls.Add(label39);
            MAIN.Controls.Add(label15);
            MAIN.Controls.Add(groupBox4);
            MAIN.Controls.Add(menuStrip1);
            MAIN.Location = new Point(3, 2);
            MAIN.Margin = new Padding(3, 2, 3, 2);
            MAIN.Name = "MAIN";
            MAIN.Size = new Size(797, 588);
            MAIN.TabIndex = 0;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(209, 11);
            label63.Name = "label63";
            label63.Size = new Size(265, 12);
            label63.TabIndex = 232;
            label63.Text = "Encoder容許誤差.如果在誤差內Ready 則on 反之off";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(209, 11);
            label59.Name = "label59";
            label59.Size = new Size(200, 12);
            label59.TabIndex = 232;
            label59.Text = "距離輸入單位mm 最小可輸入 0.01mm";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(213, 11);
            label58.Name = "label58";
            label58.Size = new Size(224, 12);
            label58.TabIndex = 232;
            label58.Text = "速度輸入 每秒mm 最慢0.1mm  最快500mm";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(213, 11);
            label57.Name = "label57";
            label57.Size = new Size(214, 12);
            label57.TabIndex = 232;
            label57.Text = "轉距輸入 1~100% (以最大電流限制計算)";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(209, 11);
            label52.Name = "label52";
            label52.Size = new Size(472, 12);
            label52.TabIndex = 228;
            label52.Text = "轉到最小間距.或原點上時..用電子卡尺量實際的座標.在乘倍率.=offset pusle =原點座標設定";
            label52.Visible = false;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(207, 12);
            label51.Name = "label51";
            label51.Size = new Size(137, 12);
            label51.TabIndex = 228;
            label51.Text = "初使值1=開機自動回原點";
            label51.Visible = false;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = SystemColors.GradientInactiveCaption;
            groupBox3.Controls.Add(label64);
            groupBox3.Controls.Add(label62);
            groupBox3.Controls.Add(TB_30033d8);
            groupBox3.Controls.Add(label54);
            groupBox3.Controls.Add(groupBox11);
            groupBox3.Controls.Add(groupBox10);
            groupBox3.Controls.Add(label37);
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(TB_40510);
            groupBox3.Controls.Add(TB_40401);
            groupBox3.Controls.Add(label28);
            groupBox3.Controls.Add(TB_42050);
            groupBox3.Controls.Add(label44);
            groupBox3.Controls.Add(TB_40400);
            groupBox3.Controls.Add(TB_40776);
            groupBox3.Controls.Add(label36);
            groupBox3.Controls.Add(TB_40725);
            groupBox3.Controls.Add(label24);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(label48);
            groupBox3.Controls.Add(TB_30001);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(TB_40766);
            groupBox3.Controls.Add(TB_30002);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(TB_30034);
            groupBox3.Controls.Add(TB_30004);
            groupBox3.Controls.Add(label17);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(TB_30033);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(TB_30006);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(TB_30008);
            groupBox3.Controls.Add(TB_30010);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(TB_30009);
            groupBox3.Controls.Add(label13);
            groupBox3.Location = new Point(0, 30);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(153, 548);
            groupBox3.TabIndex = 39;
            groupBox3.TabStop = false;
            groupBox3.Text = "現在驅動器狀態";
            groupBox3.Enter += groupBox3_Enter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(123, 414);
            label64.Name = "label64";
            label64.Size = new Size(11, 12);
            label64.TabIndex = 260;
            label64.Text = "g";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(7, 413);
            label62.Name = "label62";
            label62.Size = new Size(41, 12);
            label62.TabIndex = 259;
            label62.Text = "推拉力";
            // 
            // TB_30033d8
            // 
            TB_30033d8.BackColor = System.Drawing.Color.White;
            TB_30033d8.Font = new Font("新細明體", 12F, FontStyle.Regular, GraphicsUnit.Point, 136);
            TB_30033d8.ForeColor = System.Drawing.Color.Blue;
            TB_30033d8.Location = new Point(54, 407);
            TB_30033d8.Margin = new Padding(3, 2, 3, 2);
            TB_30033d8.Name = "TB_30033d8";
            TB_30033d8.Size = new Size(67, 27);
            TB_30033d8.TabIndex = 258;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(4, 353);
            label54.Name = "label54";
            label54.Size = new Size(77, 12);
            label54.TabIndex = 257;
            label54.Text = "目標最大電流";
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(green2picture);
            groupBox11.Controls.Add(red2picture);
            groupBox11.Location = new Point(80, 443);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(44, 49);
            groupBox11.TabIndex = 256;
            groupBox11.TabStop = false;
            groupBox11.Text = "out";
            // 
            // green2picture
            // 
            green2picture.Image = (Image)resources.GetObject("green2picture.Image");
            green2picture.Location = new Point(6, 17);
            green2picture.Name = "green2picture";
            green2picture.Size = new Size(32, 32);
            green2picture.TabIndex = 254;
            green2picture.TabStop = false;
            green2picture.Visible = false;
            // 
            // red2picture
            // 
            red2picture.Image = (Image)resources.GetObject("red2picture.Image");
            red2picture.Location = new Point(6, 17);
            red2picture.Name = "red2picture";
            red2picture.Size = new Size(32, 32);
            red2picture.TabIndex = 253;
            red2picture.TabStop = false;
            red2picture.Visible = false;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(greenpicture);
            groupBox10.Controls.Add(redpicture);
            groupBox10.Location = new Point(30, 443);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(44, 49);
            groupBox10.TabIndex = 255;
            groupBox10.TabStop = false;
            groupBox10.Text = "rpm";
            // 
            // greenpicture
            // 
            greenpicture.Image = (Image)resources.GetObject("greenpicture.Image");
            greenpicture.Location = new Point(6, 17);
            greenpicture.Name = "greenpicture";
            greenpicture.Size = new Size(32, 32);
            greenpicture.TabIndex = 254;
            greenpicture.TabStop = false;
            greenpicture.Visible = false;
            // 
            // redpicture
            // 
            redpicture.Image = (Image)resources.GetObject("redpicture.Image");
            redpicture.Location = new Point(6, 17);
            redpicture.Name = "redpicture";
            redpicture.Size = new Size(32, 32);
            redpicture.TabIndex = 253;
            redpicture.TabStop = false;
            redpicture.Visible = false;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(19, 385);
            label37.Name = "label37";
            label37.Size = new Size(29, 12);
            label37.TabIndex = 252;
            label37.Text = "尺寸";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(121, 383);
            label3.Name = "label3";
            label3.Size = new Size(23, 12);
            label3.TabIndex = 251;
            label3.Text = "mm";
            // 
            // TB_40510
            // 
            TB_40510.BackColor = System.Drawing.Color.White;
            TB_40510.Font = new Font("新細明體", 12F, FontStyle.Regular, GraphicsUnit.Point, 136);
            TB_40510.ForeColor = System.Drawing.Color.Blue;
            TB_40510.Location = new Point(54, 378);
            TB_40510.Margin = new Padding(3, 2, 3, 2);
            TB_40510.Name = "TB_40510";
            TB_40510.Size = new Size(68, 27);
            TB_40510.TabIndex = 250;
            // 
            // TB_40401
            // 
            TB_40401.BackColor = System.Drawing.Color.White;
            TB_40401.ForeColor = System.Drawing.Color.Blue;
            TB_40401.Location = new Point(86, 279);
            TB_40401.Margin = new Padding(3, 2, 3, 2);
            TB_40401.Name = "TB_40401";
            TB_40401.Size = new Size(60, 22);
            TB_40401.TabIndex = 206;
            TB_40401.Text = "  ";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(40, 284);
            label28.Name = "label28";
            label28.Size = new Size(41, 12);
            label28.TabIndex = 205;
            label28.Text = "IN觸發";
            // 
            // TB_42050
            // 
            TB_42050.BackColor = System.Drawing.Color.White;
            TB_42050.ForeColor = System.Drawing.Color.Blue;
            TB_42050.Location = new Point(86, 23);
            TB_42050.Margin = new Padding(3, 2, 3, 2);
            TB_42050.Name = "TB_42050";
            TB_42050.Size = new Size(60, 22);
            TB_42050.TabIndex = 175;
            TB_42050.Text = "  ";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(29, 27);
            label44.Name = "label44";
            label44.Size = new Size(53, 12);
            label44.TabIndex = 176;
            label44.Text = "馬達版本";
            // 
            // TB_40400
            // 
            TB_40400.BackColor = System.Drawing.Color.White;
            TB_40400.ForeColor = System.Drawing.Color.Blue;
            TB_40400.Location = new Point(86, 256);
            TB_40400.Margin = new Padding(3, 2, 3, 2);
            TB_40400.Name = "TB_40400";
            TB_40400.Size = new Size(60, 22);
            TB_40400.TabIndex = 173;
            TB_40400.Text = "  ";
            // 
            // TB_40776
            // 
            TB_40776.BackColor = System.Drawing.Color.White;
            TB_40776.ForeColor = System.Drawing.Color.Blue;
            TB_40776.Location = new Point(85, 349);
            TB_40776.Margin = new Padding(3, 2, 3, 2);
            TB_40776.Name = "TB_40776";
            TB_40776.Size = new Size(60, 22);
            TB_40776.TabIndex = 204;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(39, 262);
            label36.Name = "label36";
            label36.Size = new Size(41, 12);
            label36.TabIndex = 174;
            label36.Text = "自運轉";
            // 
            // TB_40725
            // 
            TB_40725.BackColor = System.Drawing.Color.White;
            TB_40725.ForeColor = System.Drawing.Color.Blue;
            TB_40725.Location = new Point(86, 302);
            TB_40725.Margin = new Padding(3, 2, 3, 2);
            TB_40725.Name = "TB_40725";
            TB_40725.Size = new Size(60, 22);
            TB_40725.TabIndex = 215;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(11, 309);
            label24.Name = "label24";
            label24.Size = new Size(70, 12);
            label24.TabIndex = 199;
            label24.Text = "Encoder ERR";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(5, 331);
            label32.Name = "label32";
            label32.Size = new Size(77, 12);
            label32.TabIndex = 205;
            label32.Text = "連續運轉電流";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(5, 288);
            label48.Name = "label48";
            label48.Size = new Size(0, 12);
            label48.TabIndex = 139;
            // 
            // TB_30001
            // 
            TB_30001.BackColor = System.Drawing.Color.White;
            TB_30001.ForeColor = System.Drawing.Color.Blue;
            TB_30001.Location = new Point(86, 47);
            TB_30001.Margin = new Padding(3, 2, 3, 2);
            TB_30001.Name = "TB_30001";
            TB_30001.Size = new Size(60, 22);
            TB_30001.TabIndex = 0;
            TB_30001.Text = "  ";
            TB_30001.TextChanged += TB_30001_TextChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(28, 53);
            label9.Name = "label9";
            label9.Size = new Size(53, 12);
            label9.TabIndex = 1;
            label9.Text = "現在轉速";
            // 
            // TB_40766
            // 
            TB_40766.BackColor = System.Drawing.Color.White;
            TB_40766.ForeColor = System.Drawing.Color.Blue;
            TB_40766.Location = new Point(86, 326);
            TB_40766.Margin = new Padding(3, 2, 3, 2);
            TB_40766.Name = "TB_40766";
            TB_40766.Size = new Size(60, 22);
            TB_40766.TabIndex = 203;
            // 
            // TB_30002
            // 
            TB_30002.BackColor = System.Drawing.Color.White;
            TB_30002.ForeColor = System.Drawing.Color.Blue;
            TB_30002.Location = new Point(86, 71);
            TB_30002.Margin = new Padding(3, 2, 3, 2);
            TB_30002.Name = "TB_30002";
            TB_30002.Size = new Size(60, 22);
            TB_30002.TabIndex = 2;
            TB_30002.Text = "  ";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(17, 78);
            label10.Name = "label10";
            label10.Size = new Size(65, 12);
            label10.TabIndex = 3;
            label10.Text = "編碼器位置";
            // 
            // TB_30034
            // 
            TB_30034.BackColor = System.Drawing.Color.White;
            TB_30034.ForeColor = System.Drawing.Color.Blue;
            TB_30034.Location = new Point(86, 233);
            TB_30034.Margin = new Padding(3, 2, 3, 2);
            TB_30034.Name = "TB_30034";
            TB_30034.Size = new Size(60, 22);
            TB_30034.TabIndex = 21;
            TB_30034.Text = "  ";
            // 
            // TB_30004
            // 
            TB_30004.BackColor = System.Drawing.Color.White;
            TB_30004.ForeColor = System.Drawing.Color.Blue;
            TB_30004.Location = new Point(86, 95);
            TB_30004.Margin = new Padding(3, 2, 3, 2);
            TB_30004.Name = "TB_30004";
            TB_30004.Size = new Size(60, 22);
            TB_30004.TabIndex = 4;
            TB_30004.Text = "  ";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(28, 239);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 20;
            label17.Text = "峰值電流";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(29, 100);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 5;
            label7.Text = "脈波位置";
            // 
            // TB_30033
            // 
            TB_30033.BackColor = System.Drawing.Color.White;
            TB_30033.ForeColor = System.Drawing.Color.Blue;
            TB_30033.Location = new Point(86, 210);
            TB_30033.Margin = new Padding(3, 2, 3, 2);
            TB_30033.Name = "TB_30033";
            TB_30033.Size = new Size(60, 22);
            TB_30033.TabIndex = 19;
            TB_30033.Text = "  ";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(41, 124);
            label8.Name = "label8";
            label8.Size = new Size(41, 12);
            label8.TabIndex = 6;
            label8.Text = "IN狀態";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(29, 216);
            label16.Name = "label16";
            label16.Size = new Size(53, 12);
            label16.TabIndex = 18;
            label16.Text = "立即電流";
            // 
            // TB_30006
            // 
            TB_30006.BackColor = System.Drawing.Color.White;
            TB_30006.ForeColor = System.Drawing.Color.Blue;
            TB_30006.Location = new Point(86, 118);
            TB_30006.Margin = new Padding(3, 2, 3, 2);
            TB_30006.Name = "TB_30006";
            TB_30006.Size = new Size(60, 22);
            TB_30006.TabIndex = 7;
            TB_30006.TextChanged += TB_30006_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(17, 148);
            label11.Name = "label11";
            label11.Size = new Size(65, 12);
            label11.TabIndex = 8;
            label11.Text = "驅動器狀態";
            // 
            // TB_30008
            // 
            TB_30008.BackColor = System.Drawing.Color.White;
            TB_30008.ForeColor = System.Drawing.Color.Blue;
            TB_30008.Location = new Point(86, 141);
            TB_30008.Margin = new Padding(3, 2, 3, 2);
            TB_30008.Name = "TB_30008";
            TB_30008.Size = new Size(60, 22);
            TB_30008.TabIndex = 9;
            TB_30008.Text = "  ";
            // 
            // TB_30010
            // 
            TB_30010.BackColor = System.Drawing.Color.White;
            TB_30010.ForeColor = System.Drawing.Color.Blue;
            TB_30010.Location = new Point(86, 187);
            TB_30010.Margin = new Padding(3, 2, 3, 2);
            TB_30010.Name = "TB_30010";
            TB_30010.Size = new Size(60, 22);
            TB_30010.TabIndex = 15;
            TB_30010.Text = "  ";
            TB_30010.TextChanged += TB_30010_TextChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(30, 192);
            label14.Name = "label14";
            label14.Size = new Size(52, 12);
            label14.TabIndex = 14;
            label14.Text = "OUT狀態";
            // 
            // TB_30009
            // 
            TB_30009.BackColor = System.Drawing.Color.White;
            TB_30009.ForeColor = System.Drawing.Color.Blue;
            TB_30009.Location = new Point(86, 164);
            TB_30009.Margin = new Padding(3, 2, 3, 2);
            TB_30009.Name = "TB_30009";
            TB_30009.Size = new Size(60, 22);
            TB_30009.TabIndex = 13;
            TB_30009.Text = "  ";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(29, 170);
            label13.Name = "label13";
            label13.Size = new Size(53, 12);
            label13.TabIndex = 12;
            label13.Text = "故障代碼";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(218, 12);
            label43.Name = "label43";
            label43.Size = new Size(77, 12);
            label43.TabIndex = 232;
            label43.Text = "進階參數設定";
            label43.Visible = false;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(207, 12);
            label40.Name = "label40";
            label40.Size = new Size(471, 12);
            label40.TabIndex = 65;
            label40.Text = "只有撞壁夾回原點.間距mm才會準...用sensor回原點.需另行輸入(在金字塔內輸入最小間距)";
            label40.Visible = false;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(207, 12);
            label39.Name = "label39";
            label39.Size = new Size(206, 12);
            label39.TabIndex = 64;
            label39.Text = "參數存電腦 / 電腦參數檔下載到驅動器";
            label39.Visible = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(207, 12);
            label15.Name = "label15";
            label15.Size = new Size(187, 12);
            label15.TabIndex = 63;
            label15.Text = "選擇馬達版本和(夾爪/滑台/電動缸)";
            label15.Visible = false;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Honeydew;
            groupBox4.Controls.Add(groupBox12);
            groupBox4.Controls.Add(groupBox7);
            groupBox4.Controls.Add(groupBox8);
            groupBox4.Controls.Add(groupBox9);
            groupBox4.Controls.Add(IN3Box);
            groupBox4.Controls.Add(groupBox6);
            groupBox4.Controls.Add(groupBox5);
            groupBox4.Controls.Add(groupBox2);
            groupBox4.Location = new Point(152, 30);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(978, 548);
            groupBox4.TabIndex = 61;
            groupBox4.TabStop = false;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(label79);
            groupBox12.Controls.Add(TB_40528);
            groupBox12.Controls.Add(label73);
            groupBox12.Controls.Add(label72);
            groupBox12.Controls.Add(label71);
            groupBox12.Controls.Add(TB_43006_1);
            groupBox12.Controls.Add(TB_43004_1);
            groupBox12.Controls.Add(TB_43012_1);
            groupBox12.Controls.Add(runBox_2);
            groupBox12.Controls.Add(runBox2_2);
            groupBox12.Location = new Point(329, 438);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(318, 104);
            groupBox12.TabIndex = 266;
            groupBox12.TabStop = false;
            groupBox12.Text = "超高速來回運轉  (IN2,IN3)";
            // 
            // TB_40528
            // 
            TB_40528.BackColor = System.Drawing.Color.White;
            TB_40528.ForeColor = System.Drawing.Color.Blue;
            TB_40528.Location = new Point(172, 46);
            TB_40528.Margin = new Padding(3, 2, 3, 2);
            TB_40528.Name = "TB_40528";
            TB_40528.Size = new Size(60, 22);
            TB_40528.TabIndex = 268;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new Point(33, 73);
            label73.Name = "label73";
            label73.Size = new Size(44, 12);
            label73.TabIndex = 267;
            label73.Text = "IN3 mm";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(33, 49);
            label72.Name = "label72";
            label72.Size = new Size(44, 12);
            label72.TabIndex = 261;
            label72.Text = "IN2 mm";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(32, 25);
            label71.Name = "label71";
            label71.Size = new Size(47, 12);
            label71.TabIndex = 266;
            label71.Text = "IN2速度";
            // 
            // TB_43006_1
            // 
            TB_43006_1.BackColor = System.Drawing.Color.White;
            TB_43006_1.ForeColor = System.Drawing.Color.Blue;
            TB_43006_1.Location = new Point(85, 68);
            TB_43006_1.Margin = new Padding(3, 2, 3, 2);
            TB_43006_1.Name = "TB_43006_1";
            TB_43006_1.Size = new Size(60, 22);
            TB_43006_1.TabIndex = 258;
            // 
            // TB_43004_1
            // 
            TB_43004_1.BackColor = System.Drawing.Color.White;
            TB_43004_1.ForeColor = System.Drawing.Color.Blue;
            TB_43004_1.Location = new Point(85, 44);
            TB_43004_1.Margin = new Padding(3, 2, 3, 2);
            TB_43004_1.Name = "TB_43004_1";
            TB_43004_1.Size = new Size(60, 22);
            TB_43004_1.TabIndex = 261;
            // 
            // TB_43012_1
            // 
            TB_43012_1.BackColor = System.Drawing.Color.White;
            TB_43012_1.ForeColor = System.Drawing.Color.Blue;
            TB_43012_1.Location = new Point(84, 20);
            TB_43012_1.Margin = new Padding(3, 2, 3, 2);
            TB_43012_1.Name = "TB_43012_1";
            TB_43012_1.Size = new Size(60, 22);
            TB_43012_1.TabIndex = 261;
            // 
            // runBox_2
            // 
            runBox_2.Image = (Image)resources.GetObject("runBox_2.Image");
            runBox_2.Location = new Point(253, 14);
            runBox_2.Name = "runBox_2";
            runBox_2.Size = new Size(50, 50);
            runBox_2.TabIndex = 225;
            runBox_2.TabStop = false;
            runBox_2.MouseDown += runBox_2_MouseDown;
            // 
            // runBox2_2
            // 
            runBox2_2.Image = (Image)resources.GetObject("runBox2_2.Image");
            runBox2_2.Location = new Point(253, 15);
            runBox2_2.Name = "runBox2_2";
            runBox2_2.Size = new Size(50, 50);
            runBox2_2.TabIndex = 226;
            runBox2_2.TabStop = false;
            runBox2_2.MouseDown += runBox2_2_MouseDown;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label78);
            groupBox7.Controls.Add(TB_write43042);
            groupBox7.Controls.Add(TB_43042);
            groupBox7.Controls.Add(btnoff5);
            groupBox7.Controls.Add(ID1X5);
            groupBox7.Controls.Add(btnon5);
            groupBox7.Controls.Add(label31);
            groupBox7.Controls.Add(TB_write42052);
            groupBox7.Controls.Add(TB_write43010);
            groupBox7.Controls.Add(TB_43010);
            groupBox7.Controls.Add(TB_42005);
            groupBox7.Controls.Add(TB_42052);
            groupBox7.Controls.Add(label22);
            groupBox7.Controls.Add(label20);
            groupBox7.Controls.Add(label19);
            groupBox7.Controls.Add(In5combox);
            groupBox7.Location = new Point(330, 315);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(318, 120);
            groupBox7.TabIndex = 223;
            groupBox7.TabStop = false;
            groupBox7.Text = "IN5 參數";
            // 
            // TB_write43042
            // 
            TB_write43042.Location = new Point(148, 40);
            TB_write43042.Margin = new Padding(3, 2, 3, 2);
            TB_write43042.Name = "TB_write43042";
            TB_write43042.Size = new Size(90, 22);
            TB_write43042.TabIndex = 259;
            TB_write43042.KeyDown += TB_write43042_KeyDown;
            TB_write43042.KeyPress += TB_write43042_KeyPress;
            // 
            // TB_43042
            // 
            TB_43042.BackColor = System.Drawing.Color.White;
            TB_43042.ForeColor = System.Drawing.Color.Blue;
            TB_43042.Location = new Point(83, 39);
            TB_43042.Margin = new Padding(3, 2, 3, 2);
            TB_43042.Name = "TB_43042";
            TB_43042.Size = new Size(60, 22);
            TB_43042.TabIndex = 259;
            // 
            // btnoff5
            // 
            btnoff5.Image = (Image)resources.GetObject("btnoff5.Image");
            btnoff5.Location = new Point(252, 18);
            btnoff5.Name = "btnoff5";
            btnoff5.Size = new Size(50, 50);
            btnoff5.TabIndex = 250;
            btnoff5.TabStop = false;
            btnoff5.MouseDown += btnoff5_MouseDown;
            btnoff5.MouseUp += btnoff5_MouseUp;
            // 
            // ID1X5
            // 
            ID1X5.AutoSize = true;
            ID1X5.Location = new Point(261, 75);
            ID1X5.Name = "ID1X5";
            ID1X5.Size = new Size(42, 16);
            ID1X5.TabIndex = 217;
            ID1X5.Text = "IN5";
            ID1X5.UseVisualStyleBackColor = true;
            ID1X5.CheckedChanged += ID1X5_CheckedChanged;
            ID1X5.MouseDown += ID1X5_MouseDown;
            // 
            // btnon5
            // 
            btnon5.Image = (Image)resources.GetObject("btnon5.Image");
            btnon5.Location = new Point(252, 18);
            btnon5.Name = "btnon5";
            btnon5.Size = new Size(50, 50);
            btnon5.TabIndex = 250;
            btnon5.TabStop = false;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(9, 94);
            label31.Name = "label31";
            label31.Size = new Size(71, 12);
            label31.TabIndex = 252;
            label31.Text = "移動間距mm";
            // 
            // TB_write42052
            // 
            TB_write42052.Location = new Point(148, 64);
            TB_write42052.Margin = new Padding(3, 2, 3, 2);
            TB_write42052.Name = "TB_write42052";
            TB_write42052.Size = new Size(90, 22);
            TB_write42052.TabIndex = 255;
            TB_write42052.KeyDown += TB_write42052_KeyDown;
            TB_write42052.KeyPress += TB_write42052_KeyPress;
            // 
            // TB_write43010
            // 
            TB_write43010.Location = new Point(148, 89);
            TB_write43010.Margin = new Padding(3, 2, 3, 2);
            TB_write43010.Name = "TB_write43010";
            TB_write43010.Size = new Size(90, 22);
            TB_write43010.TabIndex = 251;
            TB_write43010.KeyDown += TB_write43010_KeyDown;
            TB_write43010.KeyPress += TB_write43010_KeyPress;
            // 
            // TB_43010
            // 
            TB_43010.BackColor = System.Drawing.Color.White;
            TB_43010.ForeColor = System.Drawing.Color.Blue;
            TB_43010.Location = new Point(83, 88);
            TB_43010.Margin = new Padding(3, 2, 3, 2);
            TB_43010.Name = "TB_43010";
            TB_43010.Size = new Size(60, 22);
            TB_43010.TabIndex = 250;
            // 
            // TB_42005
            // 
            TB_42005.BackColor = System.Drawing.Color.White;
            TB_42005.ForeColor = System.Drawing.Color.Blue;
            TB_42005.Location = new Point(83, 15);
            TB_42005.Margin = new Padding(3, 2, 3, 2);
            TB_42005.Name = "TB_42005";
            TB_42005.Size = new Size(60, 22);
            TB_42005.TabIndex = 247;
            TB_42005.EnabledChanged += TB_42005_EnabledChanged;
            // 
            // TB_42052
            // 
            TB_42052.BackColor = System.Drawing.Color.White;
            TB_42052.ForeColor = System.Drawing.Color.Blue;
            TB_42052.Location = new Point(83, 64);
            TB_42052.Margin = new Padding(3, 2, 3, 2);
            TB_42052.Name = "TB_42052";
            TB_42052.Size = new Size(60, 22);
            TB_42052.TabIndex = 254;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(24, 19);
            label22.Name = "label22";
            label22.Size = new Size(53, 12);
            label22.TabIndex = 249;
            label22.Text = "動作設定";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(21, 44);
            label20.Name = "label20";
            label20.Size = new Size(54, 12);
            label20.TabIndex = 252;
            label20.Text = "速度mm/s";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(38, 69);
            label19.Name = "label19";
            label19.Size = new Size(38, 12);
            label19.TabIndex = 253;
            label19.Text = "轉距%";
            // 
            // In5combox
            // 
            In5combox.FormattingEnabled = true;
            In5combox.Items.AddRange(new object[] { "1=移動間距", "2=回原點", "3=HOFF", "5=寸正轉", "6=寸反轉" });
            In5combox.Location = new Point(147, 17);
            In5combox.Name = "In5combox";
            In5combox.Size = new Size(94, 20);
            In5combox.TabIndex = 248;
            In5combox.Text = "1=移動間距";
            In5combox.SelectedIndexChanged += In5combox_SelectedIndexChanged;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(TB_write43106);
            groupBox8.Controls.Add(label66);
            groupBox8.Controls.Add(TB_43106);
            groupBox8.Controls.Add(label61);
            groupBox8.Controls.Add(label60);
            groupBox8.Controls.Add(label2);
            groupBox8.Controls.Add(TB_write43000);
            groupBox8.Controls.Add(TB_43000);
            groupBox8.Controls.Add(TB_write42007);
            groupBox8.Controls.Add(TB_42007);
            groupBox8.Controls.Add(label33);
            groupBox8.Controls.Add(label12);
            groupBox8.Controls.Add(TB_write43104);
            groupBox8.Controls.Add(label35);
            groupBox8.Controls.Add(TB_43104);
            groupBox8.Controls.Add(TB_40718);
            groupBox8.Controls.Add(TB_write40718);
            groupBox8.Location = new Point(330, 14);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(318, 176);
            groupBox8.TabIndex = 222;
            groupBox8.TabStop = false;
            groupBox8.Text = "參數";
            // 
            // TB_write43106
            // 
            TB_write43106.Location = new Point(142, 113);
            TB_write43106.Margin = new Padding(3, 2, 3, 2);
            TB_write43106.Name = "TB_write43106";
            TB_write43106.Size = new Size(60, 22);
            TB_write43106.TabIndex = 258;
            TB_write43106.KeyDown += TB_write43106_KeyDown;
            TB_write43106.KeyPress += TB_write43106_KeyPress;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(13, 120);
            label66.Name = "label66";
            label66.Size = new Size(65, 12);
            label66.TabIndex = 259;
            label66.Text = "原點偏移量";
            // 
            // TB_43106
            // 
            TB_43106.BackColor = System.Drawing.Color.White;
            TB_43106.ForeColor = System.Drawing.Color.Blue;
            TB_43106.Location = new Point(80, 113);
            TB_43106.Margin = new Padding(3, 2, 3, 2);
            TB_43106.Name = "TB_43106";
            TB_43106.Size = new Size(60, 22);
            TB_43106.TabIndex = 257;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(208, 45);
            label61.Name = "label61";
            label61.Size = new Size(23, 12);
            label61.TabIndex = 238;
            label61.Text = "mm";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(208, 95);
            label60.Name = "label60";
            label60.Size = new Size(23, 12);
            label60.TabIndex = 237;
            label60.Text = "mm";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(23, 94);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 236;
            label2.Text = "馬達1圈=";
            // 
            // TB_write43000
            // 
            TB_write43000.Location = new Point(142, 88);
            TB_write43000.Margin = new Padding(3, 2, 3, 2);
            TB_write43000.Name = "TB_write43000";
            TB_write43000.Size = new Size(60, 22);
            TB_write43000.TabIndex = 235;
            TB_write43000.KeyDown += TB_write43000_KeyDown;
            TB_write43000.KeyPress += TB_write43000_KeyPress;
            // 
            // TB_43000
            // 
            TB_43000.BackColor = System.Drawing.Color.White;
            TB_43000.ForeColor = System.Drawing.Color.Blue;
            TB_43000.Location = new Point(80, 88);
            TB_43000.Margin = new Padding(3, 2, 3, 2);
            TB_43000.Name = "TB_43000";
            TB_43000.Size = new Size(60, 22);
            TB_43000.TabIndex = 234;
            // 
            // TB_write42007
            // 
            TB_write42007.Location = new Point(142, 64);
            TB_write42007.Margin = new Padding(3, 2, 3, 2);
            TB_write42007.Name = "TB_write42007";
            TB_write42007.Size = new Size(60, 22);
            TB_write42007.TabIndex = 233;
            TB_write42007.KeyDown += TB_write42007_KeyDown;
            TB_write42007.KeyPress += TB_write42007_KeyPress;
            // 
            // TB_42007
            // 
            TB_42007.BackColor = System.Drawing.Color.White;
            TB_42007.ForeColor = System.Drawing.Color.Blue;
            TB_42007.Location = new Point(81, 64);
            TB_42007.Margin = new Padding(3, 2, 3, 2);
            TB_42007.Name = "TB_42007";
            TB_42007.Size = new Size(60, 22);
            TB_42007.TabIndex = 232;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(4, 73);
            label33.Name = "label33";
            label33.Size = new Size(77, 12);
            label33.TabIndex = 206;
            label33.Text = "最大電流限制";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(4, 47);
            label12.Name = "label12";
            label12.Size = new Size(77, 12);
            label12.TabIndex = 221;
            label12.Text = "原點座標設定";
            // 
            // TB_write43104
            // 
            TB_write43104.ForeColor = System.Drawing.Color.Blue;
            TB_write43104.Location = new Point(143, 39);
            TB_write43104.Margin = new Padding(3, 2, 3, 2);
            TB_write43104.Name = "TB_write43104";
            TB_write43104.Size = new Size(60, 22);
            TB_write43104.TabIndex = 222;
            TB_write43104.KeyDown += TB_write43104_KeyDown;
            TB_write43104.MouseLeave += TB_write43104_MouseLeave;
            TB_write43104.MouseHover += TB_write43104_MouseHover;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(39, 21);
            label35.Name = "label35";
            label35.Size = new Size(42, 12);
            label35.TabIndex = 229;
            label35.Text = "EP到位";
            // 
            // TB_43104
            // 
            TB_43104.BackColor = System.Drawing.Color.White;
            TB_43104.ForeColor = System.Drawing.Color.Blue;
            TB_43104.Location = new Point(80, 39);
            TB_43104.Margin = new Padding(3, 2, 3, 2);
            TB_43104.Name = "TB_43104";
            TB_43104.Size = new Size(60, 22);
            TB_43104.TabIndex = 220;
            TB_43104.Text = "  ";
            // 
            // TB_40718
            // 
            TB_40718.BackColor = System.Drawing.Color.White;
            TB_40718.ForeColor = System.Drawing.Color.Blue;
            TB_40718.Location = new Point(80, 16);
            TB_40718.Margin = new Padding(3, 2, 3, 2);
            TB_40718.Name = "TB_40718";
            TB_40718.Size = new Size(60, 22);
            TB_40718.TabIndex = 228;
            // 
            // TB_write40718
            // 
            TB_write40718.Location = new Point(143, 16);
            TB_write40718.Margin = new Padding(3, 2, 3, 2);
            TB_write40718.Name = "TB_write40718";
            TB_write40718.Size = new Size(60, 22);
            TB_write40718.TabIndex = 219;
            TB_write40718.KeyDown += TB_write40718_KeyDown;
            TB_write40718.KeyPress += TB_write40718_KeyPress;
            TB_write40718.MouseLeave += TB_write40718_MouseLeave;
            TB_write40718.MouseMove += TB_write40718_MouseMove;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(label80);
            groupBox9.Controls.Add(CLRPS);
            groupBox9.Controls.Add(label70);
            groupBox9.Controls.Add(runBox1);
            groupBox9.Controls.Add(TB_43110);
            groupBox9.Controls.Add(TB_write43110);
            groupBox9.Controls.Add(TB_43108);
            groupBox9.Controls.Add(label69);
            groupBox9.Controls.Add(TB_write42006);
            groupBox9.Controls.Add(TB_42006);
            groupBox9.Controls.Add(label38);
            groupBox9.Controls.Add(runBox2);
            groupBox9.Location = new Point(6, 438);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(318, 104);
            groupBox9.TabIndex = 231;
            groupBox9.TabStop = false;
            groupBox9.Text = "自運轉  in1/ in2/ in3/ in4";
            // 
            // CLRPS
            // 
            CLRPS.Location = new Point(147, 34);
            CLRPS.Name = "CLRPS";
            CLRPS.Size = new Size(89, 28);
            CLRPS.TabIndex = 262;
            CLRPS.Text = "次數清0";
            CLRPS.UseVisualStyleBackColor = true;
            CLRPS.Click += CLRPS_Click;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(20, 69);
            label70.Name = "label70";
            label70.Size = new Size(53, 12);
            label70.TabIndex = 265;
            label70.Text = "目標次數";
            // 
            // runBox1
            // 
            runBox1.Image = (Image)resources.GetObject("runBox1.Image");
            runBox1.Location = new Point(253, 15);
            runBox1.Name = "runBox1";
            runBox1.Size = new Size(50, 50);
            runBox1.TabIndex = 225;
            runBox1.TabStop = false;
            runBox1.MouseDown += runBox1_MouseDown;
            // 
            // TB_43110
            // 
            TB_43110.BackColor = System.Drawing.Color.White;
            TB_43110.ForeColor = System.Drawing.Color.Blue;
            TB_43110.Location = new Point(81, 65);
            TB_43110.Margin = new Padding(3, 2, 3, 2);
            TB_43110.Name = "TB_43110";
            TB_43110.Size = new Size(60, 22);
            TB_43110.TabIndex = 264;
            // 
            // TB_write43110
            // 
            TB_write43110.Location = new Point(147, 64);
            TB_write43110.Margin = new Padding(3, 2, 3, 2);
            TB_write43110.Name = "TB_write43110";
            TB_write43110.Size = new Size(89, 22);
            TB_write43110.TabIndex = 263;
            TB_write43110.KeyDown += TB_write43110_KeyDown;
            TB_write43110.KeyPress += TB_write43110_KeyPress;
            // 
            // TB_43108
            // 
            TB_43108.BackColor = System.Drawing.Color.White;
            TB_43108.ForeColor = System.Drawing.Color.Blue;
            TB_43108.Location = new Point(81, 39);
            TB_43108.Margin = new Padding(3, 2, 3, 2);
            TB_43108.Name = "TB_43108";
            TB_43108.Size = new Size(60, 22);
            TB_43108.TabIndex = 262;
            TB_43108.Text = "0";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(40, 45);
            label69.Name = "label69";
            label69.Size = new Size(29, 12);
            label69.TabIndex = 261;
            label69.Text = "次數";
            // 
            // TB_write42006
            // 
            TB_write42006.Location = new Point(147, 12);
            TB_write42006.Margin = new Padding(3, 2, 3, 2);
            TB_write42006.Name = "TB_write42006";
            TB_write42006.Size = new Size(89, 22);
            TB_write42006.TabIndex = 166;
            TB_write42006.KeyDown += TB_write42006_KeyDown;
            TB_write42006.KeyPress += TB_write42006_KeyPress;
            // 
            // TB_42006
            // 
            TB_42006.BackColor = System.Drawing.Color.White;
            TB_42006.ForeColor = System.Drawing.Color.Blue;
            TB_42006.Location = new Point(81, 12);
            TB_42006.Margin = new Padding(3, 2, 3, 2);
            TB_42006.Name = "TB_42006";
            TB_42006.Size = new Size(60, 22);
            TB_42006.TabIndex = 165;
            TB_42006.Text = "200";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(22, 17);
            label38.Name = "label38";
            label38.Size = new Size(53, 12);
            label38.TabIndex = 214;
            label38.Text = "間隔時間";
            // 
            // runBox2
            // 
            runBox2.Image = (Image)resources.GetObject("runBox2.Image");
            runBox2.Location = new Point(253, 15);
            runBox2.Name = "runBox2";
            runBox2.Size = new Size(50, 50);
            runBox2.TabIndex = 226;
            runBox2.TabStop = false;
            runBox2.MouseDown += runBox2_MouseDown;
            // 
            // IN3Box
            // 
            IN3Box.BackColor = Color.Honeydew;
            IN3Box.Controls.Add(label77);
            IN3Box.Controls.Add(TB_write43032);
            IN3Box.Controls.Add(TB_43032);
            IN3Box.Controls.Add(btnoff4);
            IN3Box.Controls.Add(btnon4);
            IN3Box.Controls.Add(label30);
            IN3Box.Controls.Add(ID1X4);
            IN3Box.Controls.Add(TB_write42042);
            IN3Box.Controls.Add(TB_write43008);
            IN3Box.Controls.Add(TB_43008);
            IN3Box.Controls.Add(label5);
            IN3Box.Controls.Add(In4combox);
            IN3Box.Controls.Add(label6);
            IN3Box.Controls.Add(label46);
            IN3Box.Controls.Add(TB_42042);
            IN3Box.Controls.Add(TB_42004);
            IN3Box.Location = new Point(6, 315);
            IN3Box.Name = "IN3Box";
            IN3Box.Size = new Size(318, 120);
            IN3Box.TabIndex = 206;
            IN3Box.TabStop = false;
            IN3Box.Text = "IN4參數";
            // 
            // TB_write43032
            // 
            TB_write43032.Location = new Point(148, 40);
            TB_write43032.Margin = new Padding(3, 2, 3, 2);
            TB_write43032.Name = "TB_write43032";
            TB_write43032.Size = new Size(90, 22);
            TB_write43032.TabIndex = 259;
            TB_write43032.KeyDown += TB_write43032_KeyDown;
            TB_write43032.KeyPress += TB_write43032_KeyPress;
            // 
            // TB_43032
            // 
            TB_43032.BackColor = System.Drawing.Color.White;
            TB_43032.ForeColor = System.Drawing.Color.Blue;
            TB_43032.Location = new Point(82, 39);
            TB_43032.Margin = new Padding(3, 2, 3, 2);
            TB_43032.Name = "TB_43032";
            TB_43032.Size = new Size(60, 22);
            TB_43032.TabIndex = 258;
            // 
            // btnoff4
            // 
            btnoff4.Image = (Image)resources.GetObject("btnoff4.Image");
            btnoff4.Location = new Point(252, 18);
            btnoff4.Name = "btnoff4";
            btnoff4.Size = new Size(50, 50);
            btnoff4.TabIndex = 241;
            btnoff4.TabStop = false;
            btnoff4.MouseDown += btnoff4_MouseDown;
            btnoff4.MouseUp += btnoff4_MouseUp;
            // 
            // btnon4
            // 
            btnon4.Image = (Image)resources.GetObject("btnon4.Image");
            btnon4.Location = new Point(252, 18);
            btnon4.Name = "btnon4";
            btnon4.Size = new Size(50, 50);
            btnon4.TabIndex = 241;
            btnon4.TabStop = false;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(9, 94);
            label30.Name = "label30";
            label30.Size = new Size(71, 12);
            label30.TabIndex = 249;
            label30.Text = "移動間距mm";
            // 
            // ID1X4
            // 
            ID1X4.AutoSize = true;
            ID1X4.Location = new Point(261, 75);
            ID1X4.Name = "ID1X4";
            ID1X4.Size = new Size(42, 16);
            ID1X4.TabIndex = 216;
            ID1X4.Text = "IN4";
            ID1X4.UseVisualStyleBackColor = true;
            ID1X4.CheckedChanged += ID1X4_CheckedChanged;
            ID1X4.MouseDown += ID1X4_MouseDown;
            // 
            // TB_write42042
            // 
            TB_write42042.Location = new Point(148, 64);
            TB_write42042.Margin = new Padding(3, 2, 3, 2);
            TB_write42042.Name = "TB_write42042";
            TB_write42042.Size = new Size(90, 22);
            TB_write42042.TabIndex = 242;
            TB_write42042.KeyDown += TB_write42042_KeyDown;
            TB_write42042.KeyPress += TB_write42042_KeyPress;
            // 
            // TB_write43008
            // 
            TB_write43008.Location = new Point(148, 89);
            TB_write43008.Margin = new Padding(3, 2, 3, 2);
            TB_write43008.Name = "TB_write43008";
            TB_write43008.Size = new Size(90, 22);
            TB_write43008.TabIndex = 248;
            TB_write43008.KeyDown += TB_write43008_KeyDown;
            TB_write43008.KeyPress += TB_write43008_KeyPress;
            // 
            // TB_43008
            // 
            TB_43008.BackColor = System.Drawing.Color.White;
            TB_43008.ForeColor = System.Drawing.Color.Blue;
            TB_43008.Location = new Point(82, 88);
            TB_43008.Margin = new Padding(3, 2, 3, 2);
            TB_43008.Name = "TB_43008";
            TB_43008.Size = new Size(60, 22);
            TB_43008.TabIndex = 247;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(38, 69);
            label5.Name = "label5";
            label5.Size = new Size(38, 12);
            label5.TabIndex = 241;
            label5.Text = "轉距%";
            // 
            // In4combox
            // 
            In4combox.FormattingEnabled = true;
            In4combox.Items.AddRange(new object[] { "1=移動間距", "2=回原點", "3=HOFF", "5=寸正轉", "6=寸反轉" });
            In4combox.Location = new Point(147, 17);
            In4combox.Name = "In4combox";
            In4combox.Size = new Size(92, 20);
            In4combox.TabIndex = 240;
            In4combox.Text = "1=移動間距";
            In4combox.SelectedIndexChanged += In4combox_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 44);
            label6.Name = "label6";
            label6.Size = new Size(54, 12);
            label6.TabIndex = 240;
            label6.Text = "速度mm/s";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(24, 19);
            label46.Name = "label46";
            label46.Size = new Size(53, 12);
            label46.TabIndex = 237;
            label46.Text = "動作設定";
            // 
            // TB_42042
            // 
            TB_42042.BackColor = System.Drawing.Color.White;
            TB_42042.ForeColor = System.Drawing.Color.Blue;
            TB_42042.Location = new Point(82, 64);
            TB_42042.Margin = new Padding(3, 2, 3, 2);
            TB_42042.Name = "TB_42042";
            TB_42042.Size = new Size(60, 22);
            TB_42042.TabIndex = 196;
            // 
            // TB_42004
            // 
            TB_42004.BackColor = System.Drawing.Color.White;
            TB_42004.ForeColor = System.Drawing.Color.Blue;
            TB_42004.Location = new Point(83, 15);
            TB_42004.Margin = new Padding(3, 2, 3, 2);
            TB_42004.Name = "TB_42004";
            TB_42004.Size = new Size(60, 22);
            TB_42004.TabIndex = 216;
            TB_42004.EnabledChanged += TB_42004_EnabledChanged;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = Color.Honeydew;
            groupBox6.Controls.Add(label75);
            groupBox6.Controls.Add(autorunh);
            groupBox6.Controls.Add(dohset);
            groupBox6.Controls.Add(HBox);
            groupBox6.Controls.Add(GHBox);
            groupBox6.Controls.Add(label34);
            groupBox6.Controls.Add(TB_43102);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(label45);
            groupBox6.Controls.Add(TB_42105);
            groupBox6.Controls.Add(TB_42106);
            groupBox6.Controls.Add(TB_write42104);
            groupBox6.Controls.Add(TB_42104);
            groupBox6.Controls.Add(TB_write43100);
            groupBox6.Controls.Add(TB_43100);
            groupBox6.Controls.Add(label1);
            groupBox6.Controls.Add(label4);
            groupBox6.Controls.Add(TB_40723);
            groupBox6.Controls.Add(TB_write40723);
            groupBox6.Controls.Add(label43102);
            groupBox6.Controls.Add(TB_write43102);
            groupBox6.Location = new Point(5, 14);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(319, 178);
            groupBox6.TabIndex = 199;
            groupBox6.TabStop = false;
            groupBox6.Text = "IN1參數設定 原點SENSOR只能接in1";
            // 
            // autorunh
            // 
            autorunh.FormattingEnabled = true;
            autorunh.Items.AddRange(new object[] { "1=開機自動撞壁回原點", "0=開機不回原點" });
            autorunh.Location = new Point(148, 45);
            autorunh.Name = "autorunh";
            autorunh.Size = new Size(143, 20);
            autorunh.TabIndex = 241;
            autorunh.Text = "1=開機自動撞壁回原點";
            autorunh.SelectedIndexChanged += autorunh_SelectedIndexChanged;
            autorunh.MouseLeave += autorunh_MouseLeave;
            autorunh.MouseMove += autorunh_MouseMove;
            // 
            // dohset
            // 
            dohset.FormattingEnabled = true;
            dohset.Items.AddRange(new object[] { "5=撞壁開回原點", "4=撞壁夾回原點", "2=sensor回原點" });
            dohset.Location = new Point(149, 19);
            dohset.Name = "dohset";
            dohset.Size = new Size(142, 20);
            dohset.TabIndex = 241;
            dohset.Text = "4=撞壁夾回原點";
            dohset.SelectedIndexChanged += dohset_SelectedIndexChanged;
            dohset.MouseLeave += dohset_MouseLeave;
            dohset.MouseMove += dohset_MouseMove;
            // 
            // HBox
            // 
            HBox.Image = (Image)resources.GetObject("HBox.Image");
            HBox.Location = new Point(253, 82);
            HBox.Name = "HBox";
            HBox.Size = new Size(50, 50);
            HBox.TabIndex = 232;
            HBox.TabStop = false;
            HBox.MouseDown += HBox_MouseDown;
            HBox.MouseUp += HBox_MouseUp;
            // 
            // GHBox
            // 
            GHBox.Image = (Image)resources.GetObject("GHBox.Image");
            GHBox.Location = new Point(253, 81);
            GHBox.Name = "GHBox";
            GHBox.Size = new Size(50, 50);
            GHBox.TabIndex = 242;
            GHBox.TabStop = false;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(10, 24);
            label34.Name = "label34";
            label34.Size = new Size(65, 12);
            label34.TabIndex = 231;
            label34.Text = "回原點方向";
            // 
            // TB_43102
            // 
            TB_43102.BackColor = System.Drawing.Color.White;
            TB_43102.ForeColor = System.Drawing.Color.Blue;
            TB_43102.Location = new Point(85, 118);
            TB_43102.Margin = new Padding(3, 2, 3, 2);
            TB_43102.Name = "TB_43102";
            TB_43102.Size = new Size(60, 22);
            TB_43102.TabIndex = 228;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(11, 73);
            label26.Name = "label26";
            label26.Size = new Size(65, 12);
            label26.TabIndex = 236;
            label26.Text = "回原點轉距";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(11, 49);
            label45.Name = "label45";
            label45.Size = new Size(65, 12);
            label45.TabIndex = 233;
            label45.Text = "開機回原點";
            // 
            // TB_42105
            // 
            TB_42105.BackColor = System.Drawing.Color.White;
            TB_42105.ForeColor = System.Drawing.Color.Blue;
            TB_42105.Location = new Point(84, 21);
            TB_42105.Margin = new Padding(3, 2, 3, 2);
            TB_42105.Name = "TB_42105";
            TB_42105.Size = new Size(60, 22);
            TB_42105.TabIndex = 232;
            TB_42105.EnabledChanged += TB_42105_EnabledChanged;
            // 
            // TB_42106
            // 
            TB_42106.BackColor = System.Drawing.Color.White;
            TB_42106.ForeColor = System.Drawing.Color.Blue;
            TB_42106.Location = new Point(85, 45);
            TB_42106.Margin = new Padding(3, 2, 3, 2);
            TB_42106.Name = "TB_42106";
            TB_42106.Size = new Size(60, 22);
            TB_42106.TabIndex = 234;
            TB_42106.EnabledChanged += TB_42106_EnabledChanged;
            // 
            // TB_write42104
            // 
            TB_write42104.Location = new Point(148, 69);
            TB_write42104.Margin = new Padding(3, 2, 3, 2);
            TB_write42104.Name = "TB_write42104";
            TB_write42104.Size = new Size(89, 22);
            TB_write42104.TabIndex = 217;
            TB_write42104.KeyDown += TB_write42104_KeyDown;
            // 
            // TB_42104
            // 
            TB_42104.BackColor = System.Drawing.Color.White;
            TB_42104.ForeColor = System.Drawing.Color.Blue;
            TB_42104.Location = new Point(85, 69);
            TB_42104.Margin = new Padding(3, 2, 3, 2);
            TB_42104.Name = "TB_42104";
            TB_42104.Size = new Size(60, 22);
            TB_42104.TabIndex = 216;
            // 
            // TB_write43100
            // 
            TB_write43100.Location = new Point(148, 144);
            TB_write43100.Margin = new Padding(3, 2, 3, 2);
            TB_write43100.Name = "TB_write43100";
            TB_write43100.Size = new Size(89, 22);
            TB_write43100.TabIndex = 229;
            TB_write43100.KeyDown += TB_write43100_KeyDown;
            TB_write43100.KeyPress += TB_write43100_KeyPress;
            // 
            // TB_43100
            // 
            TB_43100.BackColor = System.Drawing.Color.White;
            TB_43100.ForeColor = System.Drawing.Color.Blue;
            TB_43100.Location = new Point(85, 143);
            TB_43100.Margin = new Padding(3, 2, 3, 2);
            TB_43100.Name = "TB_43100";
            TB_43100.Size = new Size(60, 22);
            TB_43100.TabIndex = 227;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 99);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 164;
            label1.Text = "回原點速度";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 149);
            label4.Name = "label4";
            label4.Size = new Size(65, 12);
            label4.TabIndex = 225;
            label4.Text = "軟體負極限";
            // 
            // TB_40723
            // 
            TB_40723.BackColor = System.Drawing.Color.White;
            TB_40723.ForeColor = System.Drawing.Color.Blue;
            TB_40723.Location = new Point(85, 94);
            TB_40723.Margin = new Padding(3, 2, 3, 2);
            TB_40723.Name = "TB_40723";
            TB_40723.Size = new Size(60, 22);
            TB_40723.TabIndex = 214;
            // 
            // TB_write40723
            // 
            TB_write40723.Location = new Point(148, 94);
            TB_write40723.Margin = new Padding(3, 2, 3, 2);
            TB_write40723.Name = "TB_write40723";
            TB_write40723.Size = new Size(89, 22);
            TB_write40723.TabIndex = 215;
            TB_write40723.KeyDown += TB_write40723_KeyDown;
            TB_write40723.KeyPress += TB_write40723_KeyPress;
            // 
            // label43102
            // 
            label43102.AutoSize = true;
            label43102.Location = new Point(12, 123);
            label43102.Name = "label43102";
            label43102.Size = new Size(65, 12);
            label43102.TabIndex = 226;
            label43102.Text = "軟體正極限";
            // 
            // TB_write43102
            // 
            TB_write43102.Location = new Point(148, 118);
            TB_write43102.Margin = new Padding(3, 2, 3, 2);
            TB_write43102.Name = "TB_write43102";
            TB_write43102.Size = new Size(89, 22);
            TB_write43102.TabIndex = 230;
            TB_write43102.KeyDown += TB_write43102_KeyDown;
            TB_write43102.KeyPress += TB_write43102_KeyPress;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.Honeydew;
            groupBox5.Controls.Add(label76);
            groupBox5.Controls.Add(TB_write43022);
            groupBox5.Controls.Add(TB_43022);
            groupBox5.Controls.Add(btnoff3);
            groupBox5.Controls.Add(ID1X3);
            groupBox5.Controls.Add(btnon3);
            groupBox5.Controls.Add(label29);
            groupBox5.Controls.Add(TB_write42032);
            groupBox5.Controls.Add(TB_write43006);
            groupBox5.Controls.Add(TB_43006);
            groupBox5.Controls.Add(TB_42032);
            groupBox5.Controls.Add(label27);
            groupBox5.Controls.Add(In3combox);
            groupBox5.Controls.Add(label50);
            groupBox5.Controls.Add(label47);
            groupBox5.Controls.Add(TB_42003);
            groupBox5.Location = new Point(330, 193);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(318, 120);
            groupBox5.TabIndex = 198;
            groupBox5.TabStop = false;
            groupBox5.Text = "IN3 參數";
            // 
            // TB_write43022
            // 
            TB_write43022.Location = new Point(148, 40);
            TB_write43022.Margin = new Padding(3, 2, 3, 2);
            TB_write43022.Name = "TB_write43022";
            TB_write43022.Size = new Size(90, 22);
            TB_write43022.TabIndex = 243;
            TB_write43022.KeyDown += TB_write43022_KeyDown;
            TB_write43022.KeyPress += TB_write43022_KeyPress;
            // 
            // TB_43022
            // 
            TB_43022.BackColor = System.Drawing.Color.White;
            TB_43022.ForeColor = System.Drawing.Color.Blue;
            TB_43022.Location = new Point(83, 39);
            TB_43022.Margin = new Padding(3, 2, 3, 2);
            TB_43022.Name = "TB_43022";
            TB_43022.Size = new Size(60, 22);
            TB_43022.TabIndex = 257;
            // 
            // btnoff3
            // 
            btnoff3.Image = (Image)resources.GetObject("btnoff3.Image");
            btnoff3.Location = new Point(252, 18);
            btnoff3.Name = "btnoff3";
            btnoff3.Size = new Size(50, 50);
            btnoff3.TabIndex = 256;
            btnoff3.TabStop = false;
            btnoff3.MouseDown += btnoff3_MouseDown;
            btnoff3.MouseUp += btnoff3_MouseUp;
            // 
            // ID1X3
            // 
            ID1X3.AutoSize = true;
            ID1X3.ForeColor = SystemColors.MenuText;
            ID1X3.Location = new Point(261, 75);
            ID1X3.Name = "ID1X3";
            ID1X3.Size = new Size(42, 16);
            ID1X3.TabIndex = 215;
            ID1X3.Text = "IN3";
            ID1X3.UseVisualStyleBackColor = true;
            ID1X3.CheckedChanged += ID1X3_CheckedChanged;
            ID1X3.MouseDown += ID1X3_MouseDown;
            // 
            // btnon3
            // 
            btnon3.Image = (Image)resources.GetObject("btnon3.Image");
            btnon3.Location = new Point(252, 18);
            btnon3.Name = "btnon3";
            btnon3.Size = new Size(50, 50);
            btnon3.TabIndex = 256;
            btnon3.TabStop = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(9, 94);
            label29.Name = "label29";
            label29.Size = new Size(71, 12);
            label29.TabIndex = 243;
            label29.Text = "移動間距mm";
            // 
            // TB_write42032
            // 
            TB_write42032.Location = new Point(148, 64);
            TB_write42032.Margin = new Padding(3, 2, 3, 2);
            TB_write42032.Name = "TB_write42032";
            TB_write42032.Size = new Size(90, 22);
            TB_write42032.TabIndex = 246;
            TB_write42032.KeyDown += TB_write42032_KeyDown;
            TB_write42032.KeyPress += TB_write42032_KeyPress;
            // 
            // TB_write43006
            // 
            TB_write43006.Location = new Point(148, 89);
            TB_write43006.Margin = new Padding(3, 2, 3, 2);
            TB_write43006.Name = "TB_write43006";
            TB_write43006.Size = new Size(90, 22);
            TB_write43006.TabIndex = 242;
            TB_write43006.KeyDown += TB_write43006_KeyDown;
            TB_write43006.KeyPress += TB_write43006_KeyPress;
            // 
            // TB_43006
            // 
            TB_43006.BackColor = System.Drawing.Color.White;
            TB_43006.ForeColor = System.Drawing.Color.Blue;
            TB_43006.Location = new Point(83, 88);
            TB_43006.Margin = new Padding(3, 2, 3, 2);
            TB_43006.Name = "TB_43006";
            TB_43006.Size = new Size(60, 22);
            TB_43006.TabIndex = 241;
            // 
            // TB_42032
            // 
            TB_42032.BackColor = System.Drawing.Color.White;
            TB_42032.ForeColor = System.Drawing.Color.Blue;
            TB_42032.Location = new Point(83, 64);
            TB_42032.Margin = new Padding(3, 2, 3, 2);
            TB_42032.Name = "TB_42032";
            TB_42032.Size = new Size(60, 22);
            TB_42032.TabIndex = 245;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(38, 69);
            label27.Name = "label27";
            label27.Size = new Size(38, 12);
            label27.TabIndex = 244;
            label27.Text = "轉距%";
            // 
            // In3combox
            // 
            In3combox.FormattingEnabled = true;
            In3combox.Items.AddRange(new object[] { "1=移動間距", "2=回原點", "3=HOFF", "5=寸正轉", "6=寸反轉" });
            In3combox.Location = new Point(147, 17);
            In3combox.Name = "In3combox";
            In3combox.Size = new Size(92, 20);
            In3combox.TabIndex = 239;
            In3combox.Text = "1=移動間距";
            In3combox.SelectedIndexChanged += In3combox_SelectedIndexChanged;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(20, 44);
            label50.Name = "label50";
            label50.Size = new Size(54, 12);
            label50.TabIndex = 243;
            label50.Text = "速度mm/s";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(24, 19);
            label47.Name = "label47";
            label47.Size = new Size(53, 12);
            label47.TabIndex = 239;
            label47.Text = "動作設定";
            // 
            // TB_42003
            // 
            TB_42003.BackColor = System.Drawing.Color.White;
            TB_42003.ForeColor = System.Drawing.Color.Blue;
            TB_42003.Location = new Point(83, 15);
            TB_42003.Margin = new Padding(3, 2, 3, 2);
            TB_42003.Name = "TB_42003";
            TB_42003.Size = new Size(60, 22);
            TB_42003.TabIndex = 196;
            TB_42003.EnabledChanged += TB_42003_EnabledChanged;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Honeydew;
            groupBox2.Controls.Add(label74);
            groupBox2.Controls.Add(TB_43012);
            groupBox2.Controls.Add(TB_write43012);
            groupBox2.Controls.Add(btnoff2);
            groupBox2.Controls.Add(btnon2);
            groupBox2.Controls.Add(ID1X2);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(TB_42022);
            groupBox2.Controls.Add(TB_write43004);
            groupBox2.Controls.Add(TB_42002);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(In2combox);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(TB_write42022);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(TB_43004);
            groupBox2.Location = new Point(6, 193);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(318, 120);
            groupBox2.TabIndex = 197;
            groupBox2.TabStop = false;
            groupBox2.Text = "IN2 參數";
            // 
            // TB_43012
            // 
            TB_43012.BackColor = System.Drawing.Color.White;
            TB_43012.ForeColor = System.Drawing.Color.Blue;
            TB_43012.Location = new Point(84, 39);
            TB_43012.Margin = new Padding(3, 2, 3, 2);
            TB_43012.Name = "TB_43012";
            TB_43012.Size = new Size(60, 22);
            TB_43012.TabIndex = 260;
            // 
            // TB_write43012
            // 
            TB_write43012.Location = new Point(148, 40);
            TB_write43012.Margin = new Padding(3, 2, 3, 2);
            TB_write43012.Name = "TB_write43012";
            TB_write43012.Size = new Size(90, 22);
            TB_write43012.TabIndex = 253;
            TB_write43012.KeyDown += TB_write43012_KeyDown;
            TB_write43012.KeyPress += TB_write43012_KeyPress;
            TB_write43012.MouseLeave += TB_write43012_MouseLeave;
            TB_write43012.MouseHover += TB_write43012_MouseHover;
            // 
            // btnoff2
            // 
            btnoff2.Image = (Image)resources.GetObject("btnoff2.Image");
            btnoff2.Location = new Point(252, 18);
            btnoff2.Name = "btnoff2";
            btnoff2.Size = new Size(50, 50);
            btnoff2.TabIndex = 225;
            btnoff2.TabStop = false;
            btnoff2.MouseDown += btnoff2_MouseDown;
            btnoff2.MouseUp += btnoff2_MouseUp;
            // 
            // btnon2
            // 
            btnon2.Image = (Image)resources.GetObject("btnon2.Image");
            btnon2.Location = new Point(252, 18);
            btnon2.Name = "btnon2";
            btnon2.Size = new Size(50, 50);
            btnon2.TabIndex = 226;
            btnon2.TabStop = false;
            // 
            // ID1X2
            // 
            ID1X2.AutoSize = true;
            ID1X2.Location = new Point(261, 75);
            ID1X2.Name = "ID1X2";
            ID1X2.Size = new Size(42, 16);
            ID1X2.TabIndex = 214;
            ID1X2.Text = "IN2";
            ID1X2.UseVisualStyleBackColor = true;
            ID1X2.CheckedChanged += ID1X2_CheckedChanged;
            ID1X2.MouseDown += ID1X2_MouseDown;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(9, 94);
            label23.Name = "label23";
            label23.Size = new Size(71, 12);
            label23.TabIndex = 240;
            label23.Text = "移動間距mm";
            // 
            // TB_42022
            // 
            TB_42022.BackColor = System.Drawing.Color.White;
            TB_42022.ForeColor = System.Drawing.Color.Blue;
            TB_42022.Location = new Point(84, 64);
            TB_42022.Margin = new Padding(3, 2, 3, 2);
            TB_42022.Name = "TB_42022";
            TB_42022.Size = new Size(60, 22);
            TB_42022.TabIndex = 239;
            // 
            // TB_write43004
            // 
            TB_write43004.Location = new Point(148, 89);
            TB_write43004.Margin = new Padding(3, 2, 3, 2);
            TB_write43004.Name = "TB_write43004";
            TB_write43004.Size = new Size(90, 22);
            TB_write43004.TabIndex = 184;
            TB_write43004.KeyDown += TB_write43004_KeyDown;
            TB_write43004.KeyPress += TB_write43004_KeyPress;
            // 
            // TB_42002
            // 
            TB_42002.BackColor = System.Drawing.Color.White;
            TB_42002.ForeColor = System.Drawing.Color.Blue;
            TB_42002.Location = new Point(83, 15);
            TB_42002.Margin = new Padding(3, 2, 3, 2);
            TB_42002.Name = "TB_42002";
            TB_42002.Size = new Size(60, 22);
            TB_42002.TabIndex = 190;
            TB_42002.EnabledChanged += TB_42002_EnabledChanged;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(24, 19);
            label21.Name = "label21";
            label21.Size = new Size(53, 12);
            label21.TabIndex = 238;
            label21.Text = "動作設定";
            // 
            // In2combox
            // 
            In2combox.FormattingEnabled = true;
            In2combox.Items.AddRange(new object[] { "1=移動間距", "2=回原點", "3=HOFF", "5=寸正轉", "6=寸反轉" });
            In2combox.Location = new Point(147, 17);
            In2combox.Name = "In2combox";
            In2combox.Size = new Size(92, 20);
            In2combox.TabIndex = 1;
            In2combox.Text = "1=移動間距";
            In2combox.SelectedIndexChanged += In2combox_SelectedIndexChanged;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(38, 69);
            label25.Name = "label25";
            label25.Size = new Size(38, 12);
            label25.TabIndex = 200;
            label25.Text = "轉距%";
            // 
            // TB_write42022
            // 
            TB_write42022.Location = new Point(148, 64);
            TB_write42022.Margin = new Padding(3, 2, 3, 2);
            TB_write42022.Name = "TB_write42022";
            TB_write42022.Size = new Size(90, 22);
            TB_write42022.TabIndex = 202;
            TB_write42022.KeyDown += TB_write42022_KeyDown;
            TB_write42022.KeyPress += TB_write42022_KeyPress;
            TB_write42022.MouseLeave += TB_write42022_MouseLeave;
            TB_write42022.MouseHover += TB_write42022_MouseHover;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(24, 42);
            label18.Name = "label18";
            label18.Size = new Size(54, 12);
            label18.TabIndex = 189;
            label18.Text = "速度mm/s";
            // 
            // TB_43004
            // 
            TB_43004.BackColor = System.Drawing.Color.White;
            TB_43004.ForeColor = System.Drawing.Color.Blue;
            TB_43004.Location = new Point(84, 88);
            TB_43004.Margin = new Padding(3, 2, 3, 2);
            TB_43004.Name = "TB_43004";
            TB_43004.Size = new Size(60, 22);
            TB_43004.TabIndex = 182;
            TB_43004.MouseLeave += TB_43004_MouseLeave;
            TB_43004.MouseHover += TB_43004_MouseHover;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.WhiteSmoke;
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] { 檔案ToolStripMenuItem, 驅動器參數設ToolStripMenuItem, 其它參數ToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(797, 28);
            menuStrip1.TabIndex = 62;
            menuStrip1.Text = "檔案";
            // 
            // 驅動器參數設ToolStripMenuItem
            // 
            驅動器參數設ToolStripMenuItem.AutoToolTip = true;
            驅動器參數設ToolStripMenuItem.BackColor = Color.Transparent;
            驅動器參數設ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 電動夾爪ToolStripMenuItem, 設定電動缸ToolStripMenuItem, 滑台ToolStripMenuItem, 設定15565版本ToolStripMenuItem });
            驅動器參數設ToolStripMenuItem.Image = (Image)resources.GetObject("驅動器參數設ToolStripMenuItem.Image");
            驅動器參數設ToolStripMenuItem.Name = "驅動器參數設ToolStripMenuItem";
            驅動器參數設ToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            驅動器參數設ToolStripMenuItem.Size = new Size(32, 24);
            驅動器參數設ToolStripMenuItem.Tag = "123";
            驅動器參數設ToolStripMenuItem.MouseLeave += 驅動器參數設ToolStripMenuItem_MouseLeave;
            驅動器參數設ToolStripMenuItem.MouseHover += 驅動器參數設ToolStripMenuItem_MouseHover;
            // 
            // 電動夾爪ToolStripMenuItem
            // 
            電動夾爪ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 設定21528ToolStripMenuItem, 設定15420版本ToolStripMenuItem1, 設定15421版本ToolStripMenuItem1, 設定15422版本ToolStripMenuItem1, 設定15560版本ToolStripMenuItem1, 設定15561版本ToolStripMenuItem, 設定15562版本ToolStripMenuItem1, 設定15600版本ToolStripMenuItem, 設定74600版本ToolStripMenuItem, 設定74601版本ToolStripMenuItem, 設定74602版本ToolStripMenuItem });
            電動夾爪ToolStripMenuItem.Name = "電動夾爪ToolStripMenuItem";
            電動夾爪ToolStripMenuItem.Size = new Size(193, 22);
            電動夾爪ToolStripMenuItem.Text = "電動夾爪";
            // 
            // 設定21528ToolStripMenuItem
            // 
            設定21528ToolStripMenuItem.Name = "設定21528ToolStripMenuItem";
            設定21528ToolStripMenuItem.Size = new Size(157, 22);
            設定21528ToolStripMenuItem.Text = "設定21528版本";
            設定21528ToolStripMenuItem.Click += 設定21528版本ToolStripMenuItem_Click;
            // 
            // 設定15420版本ToolStripMenuItem1
            // 
            設定15420版本ToolStripMenuItem1.Name = "設定15420版本ToolStripMenuItem1";
            設定15420版本ToolStripMenuItem1.Size = new Size(157, 22);
            設定15420版本ToolStripMenuItem1.Text = "設定15420版本";
            設定15420版本ToolStripMenuItem1.Click += 設定15420版本ToolStripMenuItem_Click;
            // 
            // 設定15421版本ToolStripMenuItem1
            // 
            設定15421版本ToolStripMenuItem1.Name = "設定15421版本ToolStripMenuItem1";
            設定15421版本ToolStripMenuItem1.Size = new Size(157, 22);
            設定15421版本ToolStripMenuItem1.Text = "設定15421版本";
            設定15421版本ToolStripMenuItem1.Click += 設定15421版本ToolStripMenuItem_Click;
            // 
            // 設定15422版本ToolStripMenuItem1
            // 
            設定15422版本ToolStripMenuItem1.Name = "設定15422版本ToolStripMenuItem1";
            設定15422版本ToolStripMenuItem1.Size = new Size(157, 22);
            設定15422版本ToolStripMenuItem1.Text = "設定15422版本";
            設定15422版本ToolStripMenuItem1.Click += 設定15422版本ToolStripMenuItem_Click;
            // 
            // 設定15560版本ToolStripMenuItem1
            // 
            設定15560版本ToolStripMenuItem1.Name = "設定15560版本ToolStripMenuItem1";
            設定15560版本ToolStripMenuItem1.Size = new Size(157, 22);
            設定15560版本ToolStripMenuItem1.Text = "設定15560版本";
            設定15560版本ToolStripMenuItem1.Click += 設定15560版本ToolStripMenuItem1_Click;
            // 
            // 設定15561版本ToolStripMenuItem
            // 
            設定15561版本ToolStripMenuItem.Name = "設定15561版本ToolStripMenuItem";
            設定15561版本ToolStripMenuItem.Size = new Size(157, 22);
            設定15561版本ToolStripMenuItem.Text = "設定15561版本";
            設定15561版本ToolStripMenuItem.Click += 設定15561版本ToolStripMenuItem_Click;
            // 
            // 設定15562版本ToolStripMenuItem1
            // 
            設定15562版本ToolStripMenuItem1.Name = "設定15562版本ToolStripMenuItem1";
            設定15562版本ToolStripMenuItem1.Size = new Size(157, 22);
            設定15562版本ToolStripMenuItem1.Text = "設定15562版本";
            設定15562版本ToolStripMenuItem1.Click += 設定15562版本ToolStripMenuItem1_Click;
            // 
            // 設定15600版本ToolStripMenuItem
            // 
            設定15600版本ToolStripMenuItem.Name = "設定15600版本ToolStripMenuItem";
            設定15600版本ToolStripMenuItem.Size = new Size(157, 22);
            設定15600版本ToolStripMenuItem.Text = "設定15600版本";
            // 
            // 設定74600版本ToolStripMenuItem
            // 
            設定74600版本ToolStripMenuItem.Name = "設定74600版本ToolStripMenuItem";
            設定74600版本ToolStripMenuItem.Size = new Size(157, 22);
            設定74600版本ToolStripMenuItem.Text = "設定74600版本";
            設定74600版本ToolStripMenuItem.Click += 設定74600版本ToolStripMenuItem_Click;
            // 
            // 設定74601版本ToolStripMenuItem
            // 
            設定74601版本ToolStripMenuItem.Name = "設定74601版本ToolStripMenuItem";
            設定74601版本ToolStripMenuItem.Size = new Size(157, 22);
            設定74601版本ToolStripMenuItem.Text = "設定74601版本";
            設定74601版本ToolStripMenuItem.Click += 設定74601版本ToolStripMenuItem_Click;
            // 
            // 設定74602版本ToolStripMenuItem
            // 
            設定74602版本ToolStripMenuItem.Name = "設定74602版本ToolStripMenuItem";
            設定74602版本ToolStripMenuItem.Size = new Size(157, 22);
            設定74602版本ToolStripMenuItem.Text = "設定74602版本";
            // 
            // 設定電動缸ToolStripMenuItem
            // 
            設定電動缸ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 設定15425版本ToolStripMenuItem, 設定15566版本ToolStripMenuItem });
            設定電動缸ToolStripMenuItem.Name = "設定電動缸ToolStripMenuItem";
            設定電動缸ToolStripMenuItem.Size = new Size(193, 22);
            設定電動缸ToolStripMenuItem.Text = "設定電動缸";
            設定電動缸ToolStripMenuItem.Click += 設定電動缸ToolStripMenuItem_Click;
            // 
            // 設定15425版本ToolStripMenuItem
            // 
            設定15425版本ToolStripMenuItem.Name = "設定15425版本ToolStripMenuItem";
            設定15425版本ToolStripMenuItem.Size = new Size(157, 22);
            設定15425版本ToolStripMenuItem.Text = "設定15425版本";
            // 
            // 設定15566版本ToolStripMenuItem
            // 
            設定15566版本ToolStripMenuItem.Name = "設定15566版本ToolStripMenuItem";
            設定15566版本ToolStripMenuItem.Size = new Size(157, 22);
            設定15566版本ToolStripMenuItem.Text = "設定15566版本";
            設定15566版本ToolStripMenuItem.Click += 設定15566版本ToolStripMenuItem_Click;
            // 
            // 滑台ToolStripMenuItem
            // 
            滑台ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 滑台15480ToolStripMenuItem });
            滑台ToolStripMenuItem.Name = "滑台ToolStripMenuItem";
            滑台ToolStripMenuItem.Size = new Size(193, 22);
            滑台ToolStripMenuItem.Text = "滑台";
            // 
            // 滑台15480ToolStripMenuItem
            // 
            滑台15480ToolStripMenuItem.Name = "滑台15480ToolStripMenuItem";
            滑台15480ToolStripMenuItem.Size = new Size(197, 22);
            滑台15480ToolStripMenuItem.Text = "KK滑台PICH10=15480";
            滑台15480ToolStripMenuItem.Click += 滑台15480ToolStripMenuItem_Click;
            // 
            // 設定15565版本ToolStripMenuItem
            // 
            設定15565版本ToolStripMenuItem.Name = "設定15565版本ToolStripMenuItem";
            設定15565版本ToolStripMenuItem.Size = new Size(193, 22);
            設定15565版本ToolStripMenuItem.Text = "設定15565版本輸送帶";
            設定15565版本ToolStripMenuItem.Click += 設定15565版本ToolStripMenuItem_Click;
            // 
            // 其它參數ToolStripMenuItem
            // 
            其它參數ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 其它參數ToolStripMenuItem1 });
            其它參數ToolStripMenuItem.Image = (Image)resources.GetObject("其它參數ToolStripMenuItem.Image");
            其它參數ToolStripMenuItem.Name = "其它參數ToolStripMenuItem";
            其它參數ToolStripMenuItem.Size = new Size(32, 24);
            其它參數ToolStripMenuItem.MouseLeave += 其它參數ToolStripMenuItem_MouseLeave;
            其它參數ToolStripMenuItem.MouseHover += 其它參數ToolStripMenuItem_MouseHover;
            // 
            // 其它參數ToolStripMenuItem1
            // 
            其它參數ToolStripMenuItem1.Name = "其它參數ToolStripMenuItem1";
            其它參數ToolStripMenuItem1.Size = new Size(122, 22);
            其它參數ToolStripMenuItem1.Text = "其它參數";
            其它參數ToolStripMenuItem1.Click += 其它參數ToolStripMenuItem1_Click;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(254, 97);
            label74.Name = "label74";
            label74.Size = new Size(47, 12);
            label74.TabIndex = 261;
            label74.Text = "40401=2";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(252, 139);
            label75.Name = "label75";
            label75.Size = new Size(53, 12);
            label75.TabIndex = 262;
            label75.Text = "40401=99";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(253, 97);
            label76.Name = "label76";
            label76.Size = new Size(47, 12);
            label76.TabIndex = 262;
            label76.Text = "40401=3";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(254, 100);
            label77.Name = "label77";
            label77.Size = new Size(47, 12);
            label77.TabIndex = 263;
            label77.Text = "40401=4";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(250, 98);
            label78.Name = "label78";
            label78.Size = new Size(47, 12);
            label78.TabIndex = 264;
            label78.Text = "40401=5";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(251, 75);
            label79.Name = "label79";
            label79.Size = new Size(53, 12);
            label79.TabIndex = 265;
            label79.Text = "40400=10";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(254, 73);
            label80.Name = "label80";
            label80.Size = new Size(47, 12);
            label80.TabIndex = 264;
            label80.Text = "40400=1";
            // 
            // 檔案ToolStripMenuItem
            // 
            檔案ToolStripMenuItem.DoubleClickEnabled = true;
            檔案ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 參數上傳ToolStripMenuItem, 參數下載ToolStripMenuItem, modbus功能表ToolStripMenuItem });
            檔案ToolStripMenuItem.Image = (Image)resources.GetObject("檔案ToolStripMenuItem.Image");
            檔案ToolStripMenuItem.Name = "檔案ToolStripMenuItem";
            檔案ToolStripMenuItem.ShortcutKeyDisplayString = "";
            檔案ToolStripMenuItem.Size = new Size(32, 24);
            檔案ToolStripMenuItem.Tag = "";
            檔案ToolStripMenuItem.TextImageRelation = TextImageRelation.TextAboveImage;
            檔案ToolStripMenuItem.ToolTipText = "58368";
            檔案ToolStripMenuItem.MouseHover += 檔案ToolStripMenuItem_MouseHover;
            檔案ToolStripMenuItem.MouseLeave += 檔案ToolStripMenuItem_MouseLeave;
            // 
            // testdemo
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoValidate = AutoValidate.Disable;
            BackgroundImageLayout = ImageLayout.None;
            CausesValidation = false;
            ClientSize = new Size(950, 592);
            Controls.Add(splitContainer1);
            this.DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MainMenuStrip = menuStrip1;
            Margin = new Padding(3, 2, 3, 2);
            Name = "testdemo";
            SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "1111MOTOR(215) 電動夾爪/滑台/電動缸/輸送帶控制器20250326";
            FormClosed += Form1_FormClosed;
            Load += Form1_Load;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumUDTimeout).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumUDDelayTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumUDRetryCount).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            MAIN.ResumeLayout(false);
            MAIN.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)green2picture).EndInit();
            ((System.ComponentModel.ISupportInitialize)red2picture).EndInit();
            groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)greenpicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)redpicture).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)runBox_2).EndInit();
            ((System.ComponentModel.ISupportInitialize)runBox2_2).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff5).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnon5).EndInit();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)runBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)runBox2).EndInit();
            IN3Box.ResumeLayout(false);
            IN3Box.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff4).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnon4).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)HBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)GHBox).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff3).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnon3).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnoff2).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnon2).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
