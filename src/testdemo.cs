/*
 * A Windows Forms test panel for one Modbus device on a serial port. It maps register numbers to
 * data types and binds each register to a display text box. It connects with the port and baud
 * rate the user picked and starts polling through the shared ModbusManager and the HMI helper.
 * Read values are shown, and the handlers write words, floats, bits and command strings back to
 * the device. Every handler works on the single device1 object: the constructor creates it,
 * connect_Click binds it to a port, and Start/Stop toggle its polling. The Disconnect button stays
 * disabled while polling is started, so the user must press Stop before disconnecting.
 */
using PROTOCOL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MODBUS.GUI
{
    public partial class testdemo : Form
    {
        /// <summary>
        /// The one device this form talks to; created in InitDevice1 and given its port name only
        /// at connect time, so handlers that write before connecting use a device with no port
        /// assigned.
        /// </summary>
        private ModbusClient device1;
        /// <summary>
        /// Process-wide manager singleton; the same instance owns the port list, polling start/stop
        /// and the cached register values read by getValue.
        /// </summary>
        private ModbusManager mmg = ModbusManager.Instance;
        /// <summary>
        /// Register number to data type map handed to HMI.CreateDevice; the FLOAT and INT32 entries
        /// sit two numbers apart (30002, 30004, 43000, 43002), matching 32-bit values that span two
        /// 16-bit Modbus registers.
        /// </summary>
        private Dictionary<int, DataType> address;
        /// <summary>
        /// Registers read by UpDateRegsUI, in order; each readable value is written to the next
        /// text box in textBoxes.
        /// </summary>
        private List<int> dev1Regs = new List<int>();
        /// <summary>
        /// Display boxes in the same order as the address map, so position i in this list belongs
        /// to the i-th register.
        /// </summary>
        private List<TextBox> textBoxes = new List<TextBox>();
        public int MSC1 = 1;
        public int MSC2 = 1;
        public float baseValue = 1;
        /// <summary>
        /// Disposed on disconnect and on form close when it is non-null.
        /// </summary>
        private System.Threading.Timer test;
        private IContainer components;
        private GroupBox groupBox1;
        public ComboBox comports;
        public ComboBox baudrates;
        private Button disconnect;
        private Label status;
        private Button connect;
        private Button refresh;
        private Button BtnStop;
        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown NumUDTimeout;
        private Label LblComPort;
        private Label LblBaud;
        private Label LblRetryCount;
        private Label LblTimeout;
        private Label LblDelayTime;
        private NumericUpDown NumUDDelayTime;
        private NumericUpDown NumUDRetryCount;
        private RadioButton RBtnComStatus;
        private TableLayoutPanel tableLayoutPanel2;
        private SplitContainer splitContainer1;
        private Label label49;
        private TextBox TB_Station;
        private Button BtnRestart;
        private Button BtnSave;
        private Panel MAIN;
        private GroupBox groupBox4;
        private GroupBox groupBox8;
        private TextBox TB_write40776;
        private TextBox TB_40711;
        private TextBox TB_write40711;
        private TextBox TB_write40718;
        private TextBox TB_40776;
        private Label label33;
        private Label label41;
        private TextBox TB_40766;
        private Label label32;
        private TextBox TB_40725;
        private Label label24;
        private GroupBox IN3Box;
        private Button STOP;
        private TextBox TB_write42104;
        private TextBox TB_42104;
        private Button BtnReset;
        private Button BtnClrencng;
        private Button buttonhome;
        private GroupBox groupBox6;
        private TextBox TB_42003;
        private TextBox TB_42004;
        private Label label38;
        private TextBox TB_42006;
        private TextBox TB_write42006;
        private GroupBox groupBox5;
        private TextBox TB_42002;
        private TextBox TB_write43002;
        private GroupBox groupBox2;
        private Label label25;
        private TextBox TB_write42021;
        private TextBox TB_42042;
        private Label label18;
        private GroupBox groupBox3;
        private TextBox TB_42111;
        private TextBox TB_42050;
        private Button BtnW0020F;
        private Label label44;
        private TextBox TB_40400;
        private Label label36;
        private Label label48;
        private Button BtnW0020;
        private TextBox TB_30001;
        private Label label9;
        private TextBox TB_30002;
        private Label label10;
        private TextBox TB_30034;
        private TextBox TB_30004;
        private Label label17;
        private Label label7;
        private TextBox TB_30033;
        private Label label8;
        private Label label16;
        private TextBox TB_30006;
        private Label label11;
        private TextBox TB_30008;
        private TextBox TB_30010;
        private Label label14;
        private TextBox TB_30009;
        private Label label13;
        private TextBox TB_40714;
        private TextBox TB_42105;
        private Label label34;
        private TextBox TB_42106;
        private Label label45;
        private Label label46;
        private TextBox TB_42021;
        private ComboBox In2combox;
        private Label label21;
        private TextBox TB_40401;
        private Label label28;
        private ComboBox In3combox;
        private Label label47;
        private GroupBox groupBox7;
        private TextBox TB_write42032;
        private TextBox TB_42032;
        private Label label27;
        private Label label50;
        private Label label5;
        private ComboBox In4combox;
        private Label label6;
        private TextBox TB_write42052;
        private TextBox TB_42005;
        private TextBox TB_42052;
        private Label label22;
        private Label label20;
        private Label label19;
        private ComboBox In5combox;
        private TextBox TB_write42042;
        private Label label29;
        private TextBox TB_write43006;
        private TextBox TB_43006;
        private Label label31;
        private TextBox TB_write43010;
        private TextBox TB_43010;
        private Label label30;
        private TextBox TB_write43008;
        private TextBox TB_43008;
        private Button BtnStart;
        private Label label23;
        private TextBox TB_42022;
        private TextBox TB_write43004;
        private TextBox TB_write42022;
        private TextBox TB_43004;
        private Label label26;
        private TextBox TB_write43100;
        private TextBox TB_43100;
        private Label label1;
        private Label label4;
        private TextBox TB_40723;
        private TextBox TB_write40723;
        private Label label43102;
        private TextBox TB_43102;
        private TextBox TB_write43102;
        private Panel panel1;
        private TextBox TB_40718;
        private Label label35;
        private TextBox TB_40510;
        private GroupBox groupBox9;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 參數上傳ToolStripMenuItem;
        private ToolStripMenuItem 驅動器參數設ToolStripMenuItem;
        private ToolStripMenuItem 參數下載ToolStripMenuItem;
        private ToolStripMenuItem modbus功能表ToolStripMenuItem;
        private Label label3;
        private Label label37;
        private CheckBox ID1X5;
        private CheckBox ID1X4;
        private CheckBox ID1X3;
        private CheckBox ID1X2;
        private CheckBox ID1X1;
        private CheckBox ID1X0;
        private PictureBox greenpicture;
        private PictureBox redpicture;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private PictureBox green2picture;
        private PictureBox red2picture;
        private PictureBox btnon2;
        private PictureBox btnoff2;
        private PictureBox btnoff5;
        private PictureBox btnon5;
        private PictureBox btnoff4;
        private PictureBox btnon4;
        private PictureBox btnoff3;
        private PictureBox btnon3;
        private PictureBox HBox;
        private PictureBox GHBox;
        private ListBox listBox1;
        private TextBox TB_43104;
        private PictureBox runBox1;
        private PictureBox runBox2;
        private Label label12;
        private Label label15;
        private Label label39;
        private Label label40;
        private ToolStripMenuItem 其它參數ToolStripMenuItem;
        private ToolStripMenuItem 其它參數ToolStripMenuItem1;
        private TextBox TB_write43104;
        private Panel panel2;
        private Label label42;
        private TextBox TB_write42050;
        private TextBox BtnMA;
        private ComboBox dohset;
        private ComboBox autorunh;
        private Label label43;
        private Label label51;
        private Label label52;
        private Label label53;
        private ToolStripMenuItem 設定電動缸ToolStripMenuItem;
        private ToolStripMenuItem 設定15565版本ToolStripMenuItem;
        private ComboBox pn2;
        private TextBox TB_40702;
        private Label label55;
        private ToolStripMenuItem 電動夾爪ToolStripMenuItem;
        private ToolStripMenuItem 設定21528ToolStripMenuItem;
        private ToolStripMenuItem 設定15420版本ToolStripMenuItem1;
        private ToolStripMenuItem 設定15421版本ToolStripMenuItem1;
        private ToolStripMenuItem 設定15422版本ToolStripMenuItem1;
        private ToolStripMenuItem 設定15560版本ToolStripMenuItem1;
        private ToolStripMenuItem 設定15561版本ToolStripMenuItem;
        private ToolStripMenuItem 設定15562版本ToolStripMenuItem1;
        private ToolStripMenuItem 設定15600版本ToolStripMenuItem;
        private TextBox TB_write43042;
        private TextBox TB_43042;
        private TextBox TB_write43032;
        private TextBox TB_43032;
        private TextBox TB_write43022;
        private TextBox TB_43022;
        private TextBox TB_write43012;
        private TextBox TB_write42007;
        private TextBox TB_42007;
        private Label label2;
        private TextBox TB_write43000;
        private TextBox TB_43000;
        private TextBox TB_43012;
        private Label label54;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label61;
        private Label label60;
        private Label label63;
        private Label label64;
        private Label label62;
        private TextBox TB_30033d8;
        private ToolStripMenuItem 設定15425版本ToolStripMenuItem;
        private ToolStripMenuItem 設定15566版本ToolStripMenuItem;
        private TextBox TB_43002;
        private Label label65;
        private ToolStripMenuItem 滑台ToolStripMenuItem;
        private ToolStripMenuItem 滑台15480ToolStripMenuItem;
        private Label label66;
        private TextBox TB_write43106;
        private TextBox TB_43106;
        private ToolStripMenuItem 設定74601版本ToolStripMenuItem;
        private ToolStripMenuItem 設定74600版本ToolStripMenuItem;
        private TextBox TB_42100;
        private Label label67;
        private Label label68;
        private TextBox TB_write42100;
        private Button RXSEND;
        private Button CLRTXT;
        private ToolStripMenuItem 設定74602版本ToolStripMenuItem;
        private Button CLRPS;
        private TextBox TB_write43110;
        private TextBox TB_43108;
        private Label label69;
        private Label label70;
        private TextBox TB_43110;
        private GroupBox groupBox12;
        private PictureBox runBox_2;
        private PictureBox runBox2_2;
        private Label label73;
        private Label label72;
        private Label label71;
        private TextBox TB_43006_1;
        private TextBox TB_43004_1;
        private TextBox TB_43012_1;
        private TextBox TB_40528;
        private Label label78;
        private Label label77;
        private Label label75;
        private Label label76;
        private Label label74;
        private Label label79;
        private Label label80;
        #region 連線device 設定 modbus property
        /// <summary>
        /// Builds device1 for station 1 from the register map and registers the matching display
        /// boxes with HMI; it reads the designer-created TB_ fields, so it must run after
        /// InitializeComponent.
        /// </summary>
        private void InitDevice1()
        {
            // Starting station; TB_Station_TextChanged can replace it later on device1.Station.
            int station = 1;
            // Adding a register here needs a matching text box added below at the same position,
            // or every later box shifts by one.
            address = new Dictionary<int, DataType>()
            {
                { 30001, DataType.INT16 },
                { 30002, DataType.INT32 },
                { 30004, DataType.INT32 },
                { 30006, DataType.W },
                { 30008, DataType.W },
                { 30009, DataType.BCD },
                { 30010, DataType.W },
                { 30033, DataType.INT16 },
                { 30034, DataType.INT16 },
                { 40400, DataType.W },
                { 40401, DataType.W },
                { 40702, DataType.BCD },
                { 40711, DataType.W },
                { 40718, DataType.W },
                { 40723, DataType.W },
                { 40725, DataType.W },
                { 40766, DataType.W },
                { 40776, DataType.W },
                { 40510, DataType.FLOAT },
                { 40528, DataType.FLOAT},
                { 42002, DataType.W },
                { 42003, DataType.W },
                { 42004, DataType.W },
                { 42005, DataType.W },
                { 42006, DataType.W },
                { 42007, DataType.W },
                { 42021, DataType.W },
                { 42022, DataType.W },
                { 42032, DataType.W },
                { 42042, DataType.W },
                { 42050, DataType.W },
                { 42052, DataType.W },
                { 42100, DataType.W },
                { 42104, DataType.W },
                { 42105, DataType.W },
                { 42106, DataType.W },
                { 42111, DataType.W },
                { 43000, DataType.FLOAT },
                { 43002, DataType.FLOAT },
                { 43004, DataType.FLOAT },
                { 43006, DataType.FLOAT },
                { 43008, DataType.FLOAT },
                { 43010, DataType.FLOAT },
                { 43012, DataType.FLOAT },
                { 43022, DataType.FLOAT },
                { 43032, DataType.FLOAT },
                { 43042, DataType.FLOAT },
                { 43100, DataType.FLOAT },
                { 43102, DataType.FLOAT },
                { 43104, DataType.FLOAT },
                { 43106, DataType.FLOAT },
                { 43108, DataType.FLOAT },
                { 43110, DataType.FLOAT },
                
            };
            
            // The device is created before any boxes are attached; SetControls takes it by ref so
            // HMI can update or replace the instance the field holds.
            device1 = HMI.CreateDevice(station, address);
            // Order follows the address map entry by entry, for example TB_30001 first, then
            // TB_30002, TB_30004.
            textBoxes.Add(TB_30001);
            textBoxes.Add(TB_30002);
            textBoxes.Add(TB_30004);
            textBoxes.Add(TB_30006);
            textBoxes.Add(TB_30008);
            textBoxes.Add(TB_30009);
            textBoxes.Add(TB_30010);
            textBoxes.Add(TB_30033);
            textBoxes.Add(TB_30034);
            textBoxes.Add(TB_40400);
            textBoxes.Add(TB_40401);
            textBoxes.Add(TB_40702);
            textBoxes.Add(TB_40711);
            textBoxes.Add(TB_40718);
            textBoxes.Add(TB_40723);
            textBoxes.Add(TB_40725); 
            textBoxes.Add(TB_40766);
            textBoxes.Add(TB_40776);
            textBoxes.Add(TB_40510);
            textBoxes.Add(TB_40528);
            textBoxes.Add(TB_42002);
            textBoxes.Add(TB_42003);
            textBoxes.Add(TB_42004);
            textBoxes.Add(TB_42005);
            textBoxes.Add(TB_42006);
            textBoxes.Add(TB_42007);
            textBoxes.Add(TB_42021);
            textBoxes.Add(TB_42022);
            textBoxes.Add(TB_42032);
            textBoxes.Add(TB_42042);
            textBoxes.Add(TB_42050);
            textBoxes.Add(TB_42052);
            textBoxes.Add(TB_42100);
            textBoxes.Add(TB_42104);
            textBoxes.Add(TB_42105);
            textBoxes.Add(TB_42106);
            textBoxes.Add(TB_42111);
            textBoxes.Add(TB_43000);
            textBoxes.Add(TB_43002);
            textBoxes.Add(TB_43004);
            textBoxes.Add(TB_43006);
            textBoxes.Add(TB_43008);
            textBoxes.Add(TB_43010);
            textBoxes.Add(TB_43012);
            textBoxes.Add(TB_43022);
            textBoxes.Add(TB_43032);
            textBoxes.Add(TB_43042);
            textBoxes.Add(TB_43100);
            textBoxes.Add(TB_43102);
            textBoxes.Add(TB_43104);
            textBoxes.Add(TB_43106); 
            textBoxes.Add(TB_43108); 
            textBoxes.Add(TB_43110); 
            // Hands the completed box list to HMI only after all boxes are added, so the device
            // sees the full set at once.
            HMI.SetControls(ref device1, textBoxes);
        }
        /// <summary>
        /// Creates the controls, then the device that depends on them, then subscribes to HMI so
        /// each refresh asks this form how to render a register.
        /// </summary>
        public testdemo()
        {
            InitializeComponent();
            // Must follow InitializeComponent; before it the TB_ fields are null and null entries
            // would go into textBoxes.
            InitDevice1();
            // Subscribed once per form instance; HMI calls this handler with a register number for
            // each value it displays.
            HMI.DataProcessEvent += Csd215DataProcessEvent;
        }
        #endregion

        #region DataProcessEvent用來每次刷新時，取得register應該代表的值。
        /// <summary>
        /// Returns the text HMI shows for a register, or an empty string when no usable value has
        /// been read yet; the comport and station arguments are ignored and the value always comes
        /// from device1.
        /// </summary>
        private string Csd215DataProcessEvent(string comport, int station, int reg)
        {
            string value = string.Empty;
            // Reads the manager's cached value for this register rather than issuing a new
            // request.
            object obj = mmg.getValue(device1, reg);
            if (obj == null)
            {
                return value;
            }

            // A bare object whose ToString is the type name "System.Object" is treated like no
            // value, so the box gets an empty string instead of that text.
            if (string.Equals(obj.ToString(), "System.Object"))
            {
                return value;
            }

            // Register 30033 also feeds a derived box: the raw value times 36, for example 100
            // read from the device shows 3600 in TB_30033d8.
            if (reg == 30033)
            {
                // BeginInvoke posts the update to the form's UI thread without waiting, since this
                // handler can run off that thread.
                this.BeginInvoke(new Action(() =>
                {
                    TB_30033d8.Text = (Convert.ToInt16(obj) * 36).ToString();
                }));
            }

            

            // The plain string form of the value goes back to HMI for the register's own box.
            return obj.ToString();
        }
        #endregion

        #region 連線，連線後 開始 讀取
        /// <summary>
        /// Opens the serial link with the chosen port and settings, binds device1 to the manager's
        /// first port, and starts polling; the order of binding, adding and starting matters
        /// because Start works on a device that has already been added.
        /// </summary>
        private void connect_Click(object sender, EventArgs e)
        {
            int timeout, delaytime, retryCount;
            // NumericUpDown values are decimals; the casts drop any fraction, so 2.9 becomes 2.
            timeout = (int)NumUDTimeout.Value;
            delaytime = (int)NumUDDelayTime.Value;
            retryCount = (int)NumUDRetryCount.Value;

            // Fixed framing of 8 data bits, no parity and one stop bit; the baud rate is passed as
            // the combo box text, such as "115200".
            HMI.ModbusManagerConnect(comports.Text, baudrates.Text, 8, System.IO.Ports.Parity.None, false, System.IO.Ports.StopBits.One, false, timeout, delaytime, retryCount);
            RBtnComStatus.Text = "連線中";
            RBtnComStatus.Checked = true;
            connect.Enabled = false;
            disconnect.Enabled = true;
            BtnMA.Enabled = true;
            TB_write42050.Enabled = true;
            BtnStart.Enabled = true;
            BtnStop.Enabled = true;
            // Takes the manager's first port entry, not the combo box text, so the code assumes
            // the manager holds at least one port after the connect call.
            device1.ComPortName = mmg.ModbusList[0];
            // The port name must be set before the device is added so it is registered under that
            // port.
            HMI.AddDevice(ref device1);

            BtnMA.Enabled = true;
            TB_write42050.Enabled = true;
            BtnStart.Enabled = true;
            BtnStop.Enabled = true;
            // Ends with Disconnect disabled even though it was enabled above; it is re-enabled
            // only by Stop, so polling must be stopped before disconnecting.
            disconnect.Enabled = false;


            // Starts manager polling for the device, then HMI.Run on this form, the same pair
            // BtnStart_Click uses.
            mmg.Start(device1);
            HMI.Run(this);
        }
        #endregion

        #region Refresh Port功能鈕
        /// <summary>
        /// Rescans the serial ports and opens the drop-down so the new list is shown at once.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            InitializeComports();
            comports.DroppedDown = true;
        }
        #endregion

        #region 建構BaudRate comboboxs
        /// <summary>
        /// Adds the baud rates as boxed ints; this method does not clear the list, so calling it a
        /// second time would duplicate the entries.
        /// </summary>
        private void InitializeCombobox()
        {
            object[] rates = new object[] { 9600, 38400, 57600, 115200 };
            baudrates.Items.AddRange(rates);
        }
        #endregion

        #region 建構comport comboboxs
        /// <summary>
        /// Refills the port list from the system and enables Connect only when at least one port
        /// exists.
        /// </summary>
        private void InitializeComports()
        {
            comports.Items.Clear();
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // Default string sort orders names character by character, so "COM10" comes before
            // "COM2".
            Array.Sort(ports);
            comports.Items.AddRange(ports);
            // With no ports the list stays empty and Connect is disabled, so connect_Click cannot
            // run without a port name.
            if (ports.Length == 0)
            {
                connect.Enabled = false;
                return;
            }
            connect.Enabled = true;
        }
        #endregion

        #region 斷線
        /// <summary>
        /// Closes the device's port and stops HMI, then returns the buttons to their unconnected
        /// state.
        /// </summary>
        private void disconnect_Click(object sender, EventArgs e)
        {
            if (test != null)
            {
                // The timer is disposed but the field is not cleared, unlike in Form1_FormClosed.
                test.Dispose();
            }
            // Disconnects the port the device was bound to, whatever the combo box shows now.
            mmg.DisConnect(device1.ComPortName);
            // HMI.Stop comes after the port is closed, and this handler is reachable only after
            // Stop re-enables the Disconnect button.
            HMI.Stop();

            RBtnComStatus.Text = "未連線";
            RBtnComStatus.Checked = false;
            connect.Enabled = true;
            disconnect.Enabled = false;

            BtnMA.Enabled = false;
            BtnStart.Enabled = false;
            BtnStop.Enabled = false;
        }
        #endregion

        #region from.Load() : Idle(), InitializeComports(), InitializeCombobox()
        /// <summary>
        /// Starts with every write and run control disabled until a connection is made, then fills
        /// both combo boxes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            BtnMA.Enabled = false;
            TB_write42050.Enabled = false;
            label57.Visible = false;
            label58.Visible = false;
            label59.Visible = false;
            label63.Visible = false;
            BtnStart.Enabled = false;
            BtnStop.Enabled = false;
            // Ports are scanned before baud rates; InitializeComports also decides whether Connect
            // starts enabled.
            InitializeComports();
            InitializeCombobox();
        }
        #endregion

        #region 開始 ，開始後 讀取 Regs
        /// <summary>
        /// Loop flag shared by Test, its background task and BtnStop_Click; clearing it ends the
        /// polling loop after its current pass.
        /// </summary>
        private bool isRunning = false;

        /// <summary>
        /// Posts one UI-thread pass that copies cached values into the display boxes.
        /// </summary>
        private void UpDateRegsUI()
        {
            // InvalidOperationException is swallowed because BeginInvoke throws it when the form's
            // window handle does not exist, for example after the form has closed.
            try
            {
                // The whole loop runs inside the posted action, so every text box is touched only
                // on the UI thread.
                this.BeginInvoke(new Action(() =>
                {
                    int count = 0;
                    //開始讀值
                    foreach (int reg in dev1Regs)
                    {
                        object obj = mmg.getValue(device1, reg);
                        if (obj != null)
                        {
                            if (!string.Equals(obj.ToString(), "System.Object"))
                            {
                                // count advances only when a value is shown, so if the second
                                // register has no value, the third register's value goes into
                                // textBoxes[1].
                                textBoxes[count++].Text = obj.ToString();
                            }
                        }
                    }
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Starts one background loop that keeps posting UI refreshes until isRunning is cleared; a
        /// second call while running returns at once and does not start another loop.
        /// </summary>
        private void Test()
        {
            if (isRunning)
            {
                return;
            }

            isRunning = true;
            // The flag is set before the task starts, so the while condition is already true on
            // the task's first check.
            Task.Factory.StartNew(() =>
            {
                while (isRunning)
                {
                    UpDateRegsUI();
                    // A 1 ms sleep between passes, so the loop queues refreshes to the UI thread
                    // almost continuously.
                    System.Threading.Thread.Sleep(1);
                }
            });
        }
        #endregion

        #region FormClose
        /// <summary>
        /// On close, disposes and clears the timer, then closes the device's port.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (test != null)
            {
                test.Dispose();
                // Cleared after disposal so the reference is not left pointing at a disposed
                // timer.
                test = null;
            }
            // Disconnects the port the device was bound to.
            mmg.DisConnect(device1.ComPortName);
        }
        #endregion

        /// <summary>
        /// Restarts polling after Stop with the same Start and Run pair as connect_Click, and
        /// disables Disconnect for as long as polling is started.
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Disconnect is locked first, so the port cannot be closed while polling is active.
            disconnect.Enabled = false;
            mmg.Start(device1);
            HMI.Run(this);
        }

        /// <summary>
        /// Ends the background refresh loop, stops the manager's polling for the device and only
        /// then allows Disconnect.
        /// </summary>
        private void BtnStop_Click(object sender, EventArgs e)
        {
            // Cleared before mmg.Stop so the refresh loop ends after its current pass.
            isRunning = false;
            mmg.Stop(device1);
            disconnect.Enabled = true;
        }

        /// <summary>
        /// Binds device1 to the manager's first port and adds it through the manager directly; it
        /// enables the run buttons only when a connection is already open.
        /// </summary>
        private void BtnAddDevice_Click(object sender, EventArgs e)
        {
            device1.ComPortName = mmg.ModbusList[0];
            mmg.AddDevice(ref device1);
            // Connect still being enabled means no connection is open, so the run buttons stay
            // disabled.
            if (connect.Enabled == true)
            {
                return;
            }
            BtnMA.Enabled = true;
            BtnStart.Enabled = true;
            BtnStop.Enabled = true;
        }

        /// <summary>
        /// Sets bit 5 on the device; the pause blocks the UI thread for 15 ms, so repeated clicks
        /// cannot send writes closer together than that.
        /// </summary>
        private void BtnClrencng_Click(object sender, EventArgs e)
        {
            // Bit 5 is set to 1 here; BtnReset_Click clears the same bit.
            HMI.WriteBit(device1, 5, 1);
            // Same 15 ms pause used after most single writes in this form.
            System.Threading.Thread.Sleep(15);
        }

        private void status_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets bit 200 to 1; BtnW0020F_Click writes 0 to the same bit.
        /// </summary>
        private void BtnW0020_Click(object sender, EventArgs e)
        {
            HMI.WriteBit(device1, 200, 1);
            System.Threading.Thread.Sleep(15);
        }

        /// <summary>
        /// Clears bit 200, the counterpart of BtnW0020_Click.
        /// </summary>
        private void BtnW0020F_Click(object sender, EventArgs e)
        {
            HMI.WriteBit(device1, 200, 0);
            System.Threading.Thread.Sleep(15);
        }

        /// <summary>
        /// Applies the typed station number to device1 on each edit; text that is empty or not an
        /// integer is ignored and the previous station stays.
        /// </summary>
        private void TB_Station_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TB_Station.Text))
            {
                return;
            }

            int station;

            // TryParse accepts a leading sign, so "-1" is applied while "3a" is ignored.
            if (!int.TryParse(TB_Station.Text, out station))
            {
                return;
            }

            // Only the device object's station changes.
            device1.Station = station;
        }

        /// <summary>
        /// Sends two command strings to register 47000, which is outside the polled address map, in
        /// a fixed order.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The second command is sent only after a 20 ms pause, the longest pause in this form.
            HMI.WriteString(device1, 47000, "SAVE C");
            // A 15 ms pause follows the last write, as with the single writes.
            System.Threading.Thread.Sleep(20);
            HMI.WriteString(device1, 47000, "SAVE D0");
            System.Threading.Thread.Sleep(15);
        }

        /// <summary>
        /// Writes one command string to register 47000 with no pause afterwards.
        /// </summary>
        private void BtnRestart_Click(object sender, EventArgs e)
        {
            HMI.WriteString(device1, 47000, "RESET H");
        }

        /// <summary>
        /// Clears bit 5, the counterpart of BtnClrencng_Click.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            HMI.WriteBit(device1, 5, 0);
            System.Threading.Thread.Sleep(15);
        }

        #region textbox enter press event
        /// <summary>
        /// Writes the typed text to word register 42100 when Enter is pressed; blank or
        /// whitespace-only text writes nothing.
        /// </summary>
        private void TB_write42100_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(TB_write42100.Text)) return;
                // The raw text is passed on, and HMI.WriteWord does the conversion to a register
                // value.
                HMI.WriteWord(device1, 42100, TB_write42100.Text);
                System.Threading.Thread.Sleep(15);
            }
        }
        #endregion

        #region close MIN personal file
        /// <summary>
        /// Writes 2 to register 40401; closemin_MouseUp writes 0 to the same register.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            // The display box is set first, and its text is what gets written, so the box and the
            // write carry the same value.
            TB_40401.Text = "2";
            HMI.WriteWord(device1, 40401, TB_40401.Text);
            System.Threading.Thread.Sleep(15);
        }

        private void TB_write42011_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void TB_write42012_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void TB_write42104_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(TB_write42104.Text)) return;
                HMI.WriteWord(device1, 42104, TB_write42104.Text);
                System.Threading.Thread.Sleep(15);
            }
        }
        #endregion

        #region closemin
        /// <summary>
        /// Writes 0 to register 40401 when the mouse button is released; close_Click writes 2.
        /// </summary>
        private void closemin_MouseUp(object sender, MouseEventArgs e)
        {
            TB_40401.Text = "0";
            HMI.WriteWord(device1, 40401, TB_40401.Text);
            System.Threading.Thread.Sleep(15);
        }
        #endregion

        #region STOP BUTTON
        /// <summary>
        /// Sends two command strings to register 47000 in order, pausing 15 ms after each.
        /// </summary>
        private void STOP_Click(object sender, EventArgs e)
        {
            // This command goes first, so the STOP string reaches the device after it.
            HMI.WriteString(device1, 47000, "N0=0");
            System.Threading.Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "STOP");
            System.Threading.Thread.Sleep(15);
        }
        #endregion

        #region Item2 Write event
        /// <summary>
        /// Enter writes the typed text to word register 40711; blank input is ignored.
        /// </summary>
        private void TB_write40711_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(TB_write40711.Text)) return;
                HMI.WriteWord(device1, 40711, TB_write40711.Text);
                System.Threading.Thread.Sleep(15);
            }
        }

        private void TB_write40723_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(TB_write40723.Text)) return;
                HMI.WriteWord(device1, 40723, TB_write40723.Text);
                System.Threading.Thread.Sleep(15);
            }
        }
        #endregion

        /// <summary>
        /// Marks Enter as handled at the KeyPress stage, so the single-line box does not process
        /// the carriage return (for example by beeping) after KeyDown has written the value.
        /// </summary>
        private void TB_write40723_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a carriage return is suppressed; every other character is still typed into the
            // box.
            if (e.KeyChar == '\r') e.Handled = true;
        }

        private void TB_write43004_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') e.Handled = true;
        }

        /// <summary>
        /// Enter writes the text to register 43004 as a float, matching its FLOAT entry in the
        /// address map; blank input is ignored.
        /// </summary>
        private void TB_write43004_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(TB_write43004.Text)) return;
                // WriteFloat rather than WriteWord because 43004 holds a 32-bit float spanning two
                // registers.
                HMI.WriteFloat(device1, 43004, TB_write43004.Text);
                System.Threading.Thread.Sleep(15);
            }
        }
    }
}
