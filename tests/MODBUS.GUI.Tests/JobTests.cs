using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PROTOCOL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CheckBox = System.Windows.Forms.CheckBox;
using Xunit;

namespace MODBUS.GUI.Tests
{
    /// <summary>
    /// One test a job of JOBS.md, from the program's start against the drive stand-in.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The drive command buttons are clicked in this order, so the expected log in
        /// DriveCommands lists their writes in the same order.
        /// </summary>
        private static readonly string[] Commands = { "BtnSave", "BtnRestart", "STOP", "RXSEND", "BtnClrencng", "BtnReset", "BtnW0020", "BtnW0020F", "CLRPS", "CLRTXT" };

        [Fact]
        public void Start_FillsThePortAndBaudLists()
        {
            using (Session s = new Session())
            {
                Assert.Contains(Session.Port, s.Get(() => s.Field<ComboBox>("comports").Items.Cast<string>().ToList()));
                // The baud items are compared as boxed ints, not strings, so the list must hold
                // the numbers themselves.
                Assert.Equal(new object[] { 9600, 38400, 57600, 115200 }, s.Get(() => s.Field<ComboBox>("baudrates").Items.Cast<object>().ToArray()));
                Assert.True(s.Get(() => s.Field<Button>("connect").Enabled));
                Assert.False(s.Get(() => s.Field<Button>("BtnStart").Enabled));
            }
        }

        [Fact]
        public void Refresh_ListsAPortThatCameUpAfterStart()
        {
            using (Session s = new Session())
            using (new Drive("/dev/ttyUSB8"))
            {
                // The port comes up only after the session has started, so the list must not show
                // it until refresh is clicked.
                Assert.DoesNotContain("/dev/ttyUSB8", s.Get(() => s.Field<ComboBox>("comports").Items.Cast<string>().ToList()));
                s.Click("refresh");
                Assert.Contains("/dev/ttyUSB8", s.Get(() => s.Field<ComboBox>("comports").Items.Cast<string>().ToList()));
                Assert.True(s.Get(() => s.Field<ComboBox>("comports").DroppedDown));
                // Closes the drop-down list that refresh opened, leaving the window as it was.
                s.Do(() => s.Field<ComboBox>("comports").DroppedDown = false);
            }
        }

        [Fact]
        public void Connect_OpensThePortAndPollsDevice1()
        {
            // The drive seeds 42111 and 30008 before the first poll, so both boxes can show the
            // drive's values rather than zeros.
            using (Session s = new Session("42111=1111", "30008=7"))
            {
                s.Connect();
                Assert.Equal("連線中", s.Text("RBtnComStatus"));
                Assert.Contains(Session.Port, ModbusManager.Instance.ModbusList);
                s.Shows("TB_30008", "7");
                s.Shows("TB_42111", "1111");
            }
        }

        [Fact]
        public void LiveStatus_ShowsEveryRegisterDecodedAndFollowsIt()
        {
            using (Session s = new Session("30001=3", "30006=5", "30009=4660", "30033=100", "42111=1111", "43000=16712"))
            {
                s.Connect();
                // 43000 is a FLOAT, read from two registers with the high word first. The seeded
                // 16712 is 0x4148 and the unseeded low word is 0, giving 0x41480000, which is
                // 12.5.
                s.Shows("TB_43000", "12.5");
                // 30009 is decoded as BCD one nibble at a time: 4660 is 0x1234, so it shows 1234.
                s.Shows("TB_30009", "1234");
                s.Shows("TB_30006", "5");
                s.Shows("TB_30033d8", "3600");
                // The expected pattern true, false, true matches the bits of 5 (binary 101), the
                // value seeded at 30006.
                Assert.Equal(new[] { true, false, true, false, false, false }, s.Get(() => new[] { "ID1X0", "ID1X1", "ID1X2", "ID1X3", "ID1X4", "ID1X5" }.Select(x => s.Field<CheckBox>(x).Checked).ToArray()));
                // 30001 = 3 lights the red lamp, 30010 = 0 its own red one.
                Assert.Equal(new[] { false, true, false, true }, s.Get(() => new[] { "greenpicture", "redpicture", "green2picture", "red2picture" }.Select(x => s.Field<PictureBox>(x).Visible).ToArray()));
                Assert.True(s.Get(() => s.Field<GroupBox>("groupBox5").Enabled && s.Field<GroupBox>("IN3Box").Enabled));
            }
        }

        [Fact]
        public void StopAndRun_StopAndStartPollingDevice1()
        {
            using (Session s = new Session("42104=50"))
            {
                s.Connect();
                s.Shows("TB_42104", "50");
                s.Click("BtnStop");
                // Polling is stopped but the port is still open, so disconnect is offered.
                Assert.True(s.Get(() => s.Field<Button>("disconnect").Enabled));
                s.Enter("TB_write42104", "77");
                // A write does not depend on polling. Send needs only the device's port to be
                // connected, so the drive still takes the value.
                Assert.Equal(new[] { "write 42104 = 77" }, s.Sent());
                Thread.Sleep(1500);
                // With polling stopped, the box keeps the last value read. After this wait it is
                // still 50, even though the drive now holds 77.
                Assert.Equal("50", s.Text("TB_42104"));
                s.Click("BtnStart");
                // Once polling restarts, the next read of 42104 returns the 77 written while it
                // was stopped.
                s.Shows("TB_42104", "77");
            }
        }

        [Fact]
        public void Disconnect_AndClosingTheWindow_ClosesThePort()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Click("BtnStop");
                s.Click("disconnect");
                Assert.Equal("未連線", s.Text("RBtnComStatus"));
                Assert.DoesNotContain(Session.Port, ModbusManager.Instance.ModbusList);
                Assert.True(s.Get(() => s.Field<Button>("connect").Enabled));
                s.Enter("TB_write42104", "12");
                // After disconnecting, the device's port is gone from the manager, so Send returns
                // false before framing anything and the drive logs nothing.
                Assert.Empty(s.Sent());
                s.Connect();
                Assert.Contains(Session.Port, ModbusManager.Instance.ModbusList);
                s.Close();
                // Closing the window must close the port as well, removing it from ModbusList just
                // as disconnect did.
                Assert.DoesNotContain(Session.Port, ModbusManager.Instance.ModbusList);
            }
        }

        [Fact]
        public void Station_MovesDevice1AndIgnoresTextThatIsNoNumber()
        {
            using (Session s = new Session("2", "42111=1111"))
            {
                // The drive answers station 2 only and skips requests for station 1 without a
                // reply. Reads of device 1 therefore fail and keep the unread value.
                s.Connect(false);
                Thread.Sleep(1500);
                // An unread register holds a bare object, which shows here as an empty box.
                Assert.Equal("", s.Text("TB_42111"));
                s.Do(() => s.Field<TextBox>("TB_Station").Text = "2");
                s.Shows("TB_42111", "1111");
                s.Mark();
                s.Do(() => s.Field<TextBox>("TB_Station").Text = "2x");
                s.Enter("TB_write42104", "5");
                s.Do(() => s.Field<TextBox>("TB_Station").Text = "");
                s.Enter("TB_write42104", "6");
                // Text that is not a number leaves the station at 2, so both writes still reach
                // the drive and are logged.
                Assert.Equal(new[] { "write 42104 = 5", "write 42104 = 6" }, s.Sent());
            }
        }

        [Fact]
        public void WriteOneParameter_WritesWordAndFloatBoxesAndSkipsBlankOnes()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Enter("TB_write42100", "100");
                // 16.5 is 0x41840000 as an IEEE float. It goes out as the words 0x4184 (16772) and
                // 0, which is the second expected line.
                s.Enter("TB_write43004", "16.5");
                // float.TryParse rejects "1x", so WriteFloat returns false and sends nothing.
                s.Enter("TB_write43004", "1x");
                s.Enter("TB_write43006", " ");
                // Only two writes appear: the rejected "1x" and the blank box add nothing to the
                // log.
                Assert.Equal(new[] { "write 42100 = 100", "write 43004 = 16772 0" }, s.Sent());
                s.Shows("TB_42100", "100");
                s.Shows("TB_43004", "16.5");
            }
        }

        [Fact]
        public void DriveCommands_SendTheirStringsCoilsAndZeros()
        {
            using (Session s = new Session("42111=1111"))
            {
                s.Connect();
                // 其它參數 shows panel1, which holds OUT1 and CLR1.
                s.Click("其它參數ToolStripMenuItem1");
                // The 9 typed here must not be sent. The assertion after the commands expects this
                // box to be emptied by them.
                s.Do(() => s.Field<TextBox>("TB_write42104").Text = "9");
                foreach (string button in Commands)
                {
                    s.Click(button);
                }
                // "SAVE C" is 6 bytes and fills 3 registers, starting with 'S','A' = 0x5341 =
                // 21313. "SAVE D0" is 7 bytes, padded to 8, so its last word is '0' followed by a
                // zero byte, 0x3000 = 12288. The drive still prints such padded blocks as text.
                // Coils are logged on for 0xFF00 and off for 0.
                Assert.Equal(new[]
                {
                    "write 47000 = 21313 22085 8259 \"SAVE C\"",
                    "write 47000 = 21313 22085 8260 12288 \"SAVE D0\"",
                    "write 47000 = 21061 21317 21536 18432 \"RESET H\"",
                    "write 47000 = 20016 15664 \"N0=0\"",
                    "write 47000 = 21332 20304 \"STOP\"",
                    "write 47000 = 21080 \"RX\"",
                    "coil 5 on",
                    "coil 5 off",
                    "coil 200 on",
                    "coil 200 off",
                    "write 43108 = 0 0",
                    "write 40528 = 0 0",
                }, s.Sent());
                Assert.Equal("", s.Text("TB_write42104"));
            }
        }

        [Fact]
        public void ModeDropdowns_WriteTheirCodes()
        {
            using (Session s = new Session("42111=1111"))
            {
                s.Connect();
                s.Do(() =>
                {
                    // Each chosen item's leading number is the value written: 3, 2, 5, 6, then 2
                    // and 1 for the last two boxes, in selection order.
                    s.Field<ComboBox>("In2combox").SelectedItem = "3=HOFF";
                    s.Field<ComboBox>("In3combox").SelectedItem = "2=回原點";
                    s.Field<ComboBox>("In4combox").SelectedItem = "5=寸正轉";
                    s.Field<ComboBox>("In5combox").SelectedItem = "6=寸反轉";
                    s.Field<ComboBox>("dohset").SelectedItem = "2=sensor回原點";
                    s.Field<ComboBox>("autorunh").SelectedItem = "1=開機自動撞壁回原點";
                });
                Assert.Equal(new[]
                {
                    "write 42002 = 3",
                    "write 42003 = 2",
                    "write 42004 = 5",
                    "write 42005 = 6",
                    "write 47000 = 20558 13117 18480 13362 \"PN3=H042\"",
                    "write 42105 = 2",
                    "write 42106 = 1",
                }, s.Sent());
            }
        }

        [Fact]
        public void ManualActions_WriteTheirCodesWhileHeldAndZeroAfter()
        {
            using (Session s = new Session("42111=1111"))
            {
                s.Connect();
                // Mouse-downs are raised directly on the controls, so the expected writes to 40401
                // and 40400 come in exactly this event order.
                s.Mouse("ID1X2", "OnMouseDown");
                s.Do(() => s.Field<CheckBox>("ID1X2").Checked = true);
                s.Mouse("ID1X2", "OnMouseDown");
                s.Mouse("btnoff3", "OnMouseDown");
                // Pressing btnoff3 hides it while it is held, until the matching mouse-up.
                Assert.False(s.Get(() => s.Field<PictureBox>("btnoff3").Visible));
                s.Mouse("btnoff3", "OnMouseUp");
                s.Mouse("HBox", "OnMouseDown");
                s.Mouse("runBox1", "OnMouseDown");
                s.Mouse("runBox_2", "OnMouseDown");
                s.Mouse("runBox2", "OnMouseDown");
                Assert.Equal(new[]
                {
                    "write 40401 = 2",
                    "write 40401 = 0",
                    "write 40401 = 3",
                    "write 40401 = 0",
                    "write 40401 = 99",
                    "write 40400 = 1",
                    "write 40400 = 10",
                    "write 40400 = 0",
                }, s.Sent());
                Assert.True(s.Get(() => s.Field<PictureBox>("runBox1").Visible));
            }
        }

        [Fact]
        public void Preset15421_FillsItsBoxesAndWritesItsValuesThenTheSaves()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Click("設定15421版本ToolStripMenuItem1");
                List<string> writes = s.Sent();
                Assert.Equal("write 40776 = 500", writes[0]);
                // The string writes are picked out of the full log by register 47000 and compared
                // by their quoted text. The text is the part between the first pair of double
                // quotes.
                Assert.Equal(new[] { "PN66=100", "PN67=100", "PN2=H1001", "FU=1", "SAVE C", "SAVE D0", "SAVE C", "SAVE D0" }, writes.Where(w => w.StartsWith("write 47000 ")).Select(w => w.Split('"')[1]));
                // Each step writes its own register: 43032 and 43042 twice, 43008 once.
                Assert.Equal(new[] { "write 43032 = 17096 0", "write 43032 = 17096 0" }, writes.Where(w => w.StartsWith("write 43032 ")));
                // 17096 is 0x42C8, which as a float high word is 100.0. 17402 is 0x43FA, which is
                // 500.0, the value the box holds at the end.
                Assert.Equal(new[] { "write 43042 = 17096 0", "write 43042 = 17402 0" }, writes.Where(w => w.StartsWith("write 43042 ")));
                // 43008 must appear exactly once among the preset's writes.
                Assert.Single(writes, w => w.StartsWith("write 43008 "));
                Assert.Equal("500", s.Text("TB_write43042"));
                s.Shows("TB_43042", "500");
            }
        }

        [Fact]
        public async Task ParameterUpload_SavesEveryHoldingRegisterToADocx()
        {
            using (Session s = new Session("42111=1111", "43000=16712"))
            {
                s.Connect();
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
                // The file dialog is answered in parallel with the click; the test awaits the
                // answer before opening the saved file.
                Task answer = s.AnswerFileDialog(path);
                s.Click("參數上傳ToolStripMenuItem");
                await answer;
                using (WordprocessingDocument document = WordprocessingDocument.Open(path, false))
                {
                    List<string> lines = document.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText).ToList();
                    // One paragraph is written per holding register, as "reg: value". No line
                    // starts with 3, so input registers (3xxxx) are left out of the upload.
                    Assert.Equal(44, lines.Count);
                    Assert.Contains("42111: 1111", lines);
                    // Values in the file are written decoded: the float at 43000 appears as 12.5,
                    // not as its raw words.
                    Assert.Contains("43000: 12.5", lines);
                    Assert.DoesNotContain(lines, line => line.StartsWith("3"));
                }
                File.Delete(path);
            }
        }

        [Fact]
        public async Task ParameterDownload_WritesEachEntryByItsDataType()
        {
            using (Session s = new Session())
            {
                s.Connect();
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
                using (WordprocessingDocument document = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    // As a word processor saves it: paragraph properties, a blank paragraph, and
                    // the section properties last.
                    document.AddMainDocumentPart().Document = new Document(new Body(
                        new Paragraph(new ParagraphProperties(), new Run(new Text("42104: 33"))),
                        new Paragraph(),
                        new Paragraph(new Run(new Text("43000: 2.5"))),
                        new Paragraph(new Run(new Text("40702: 1234"))),
                        new SectionProperties(new PageSize())));
                }
                Task answer = s.AnswerFileDialog(path);
                s.Click("參數下載ToolStripMenuItem");
                await answer;
                // Each entry is written by its register's data type. 33 goes out as one word. 2.5
                // is 0x40200000, written as 16416 and 0. The BCD 1234 is written as 0x1234, which
                // is 4660.
                Assert.Equal(new[] { "write 42104 = 33", "write 43000 = 16416 0", "write 40702 = 4660" }, s.Sent());
                // The BCD word 4660 reads back as 1234, so the box matches the file.
                s.Shows("TB_40702", "1234");
                File.Delete(path);
            }
        }

        [Fact]
        public void ModbusMenu_OpensTheTableOfDevice1()
        {
            using (Session s = new Session("42111=1111"))
            {
                s.Click("modbus功能表ToolStripMenuItem");
                Form1 table = null;
                // The table window opens on its own message loop, so it is looked up among the
                // open forms and waited for.
                Assert.True(Session.WaitFor(() => (table = Session.OpenForms().OfType<Form1>().FirstOrDefault()) != null));
                Func<List<string>> rows = () => s.Get(() => table.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                    .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))).ToList());
                // Form1 lists only the manager's devices, so before connecting the table must have
                // no rows.
                Assert.Empty(rows());
                s.Connect();
                Assert.True(Session.WaitFor(() => rows().Contains(Session.Port + " 1 42111 1111")));
                // 53 rows means one row per register of every device the manager holds.
                Assert.Equal(53, rows().Count);
                s.Enter("TB_write42104", "61");
                // The table refreshes on its own timer, so the written 61 appears once polling
                // reads 42104 back.
                Assert.True(Session.WaitFor(() => rows().Contains(Session.Port + " 1 42104 61")));
                s.Do(() => table.Close());
            }
        }

        [Fact]
        public void OtherParameters_ShowsPanel1AndWith1111Panel2()
        {
            using (Session s = new Session())
            {
                s.Connect();
                s.Click("其它參數ToolStripMenuItem1");
                Assert.True(s.Get(() => s.Field<Panel>("panel1").Visible));
                s.Click("buttonhome");
                Assert.False(s.Get(() => s.Field<Panel>("panel1").Visible));
                s.Click("其它參數ToolStripMenuItem1");
                s.Do(() => s.Field<TextBox>("BtnMA").Text = "1111");
                // The code is entered with Return. 1111 shows panel2, and any other code such as
                // 1112 hides it again.
                s.Raise("BtnMA", "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.True(s.Get(() => s.Field<Panel>("panel2").Visible));
                s.Do(() => s.Field<TextBox>("BtnMA").Text = "1112");
                s.Raise("BtnMA", "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.False(s.Get(() => s.Field<Panel>("panel2").Visible));
            }
        }

        [Fact]
        public void HoverHints_ShowWhileThePointerIsOver()
        {
            using (Session s = new Session())
            {
                // The hint label is visible only between hover and leave. The combo box uses
                // mouse-move rather than hover to show its hint.
                s.Raise("驅動器參數設ToolStripMenuItem", "OnMouseHover", EventArgs.Empty);
                Assert.True(s.Get(() => s.Field<Label>("label15").Visible));
                s.Raise("驅動器參數設ToolStripMenuItem", "OnMouseLeave", EventArgs.Empty);
                Assert.False(s.Get(() => s.Field<Label>("label15").Visible));
                s.Mouse("dohset", "OnMouseMove");
                Assert.True(s.Get(() => s.Field<Label>("label40").Visible));
                s.Raise("dohset", "OnMouseLeave", EventArgs.Empty);
                Assert.False(s.Get(() => s.Field<Label>("label40").Visible));
            }
        }
    }
}
