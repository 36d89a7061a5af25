/*
 * Applies fixed controller presets from menu items, loads register values from a Word file, sends
 * single float values when Enter is pressed, and handles stop-action check boxes and hover hints.
 * Every controller write goes to device1 through HMI. Each preset fills the form boxes and writes
 * their values one register at a time, pausing a few milliseconds after each write. It then sends
 * a run of text commands to register 47000 and finally calls BtnSave_Click. All handlers run on
 * the UI thread, so the Thread.Sleep pauses hold the form still until a handler finishes. The four
 * stop-action check boxes share register 40401 and the TB_40401 box.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PROTOCOL;
using System.IO;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using WP = DocumentFormat.OpenXml.Wordprocessing;

namespace MODBUS.GUI
{
    public partial class testdemo : Form
    {
        /// <summary>
        /// Preset for model version 15561. Each value goes into its form box and to the controller
        /// in the same step, so the screen shows what was sent. Register 42050 receives the version
        /// number itself. The method ends by running BtnSave_Click once every write is done.
        /// </summary>
        private void 設定15561版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 暫停清除
            // Each step sets the combo box text and the TB_ box, then sends the TB_ box text, so
            // the controller gets the bare digit and never the combo label. Register 42105 is sent
            // through WriteString while its neighbours use WriteWord, so that call's conversion is
            // the one applied to it.
            dohset.Text = "4=撞壁夾回原點";
            TB_42105.Text = "4";
            HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(5);

            // The combo text starts with the same digit that goes into TB_42106 (here 1). Change
            // both together or the screen and the controller will disagree.
            autorunh.Text = "1=開機自動回原點";
            TB_42106.Text = "1";
            HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(5);

 

            // Both the TB_write box and the TB_ box get a value, but the write reads only the TB_
            // box. Changing just the TB_write string here would alter the form and leave the
            // controller as before.
            TB_write42104.Text = "100";
            TB_42104.Text = "100";
            HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(5);

            TB_write40723.Text = "100";
            TB_40723.Text = "10";
            HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);

            // Registers in the 43xxx range go through WriteFloat, and their addresses step by two
            // (43100, 43102, 43104, 43106). A 32-bit float fills two 16-bit Modbus registers, so a
            // new float address must not fall on the second register of an existing pair.
            TB_write43102.Text = "168";
            TB_43102.Text = "168";
            HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(5);

            TB_write43100.Text = "110";
            TB_43100.Text = "110";
            HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(5);

            TB_write40718.Text = "999";
            TB_40718.Text = "999";
            HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);

            TB_write40711.Text = "100";
            TB_40711.Text = "100";
            HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);

            TB_write40776.Text = "800";
            TB_40776.Text = "800";
            // 40776 is followed by a 10 ms pause rather than 5 ms; the pauses in this method are 5
            // or 10 ms per register and 15 ms per text command.
            HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10);


            #endregion
            #region E2
            // E2 group: word registers 42006 and 42007, the selector 42002, its companions 42021
            // and 42022, and float 43004.
            TB_write42006.Text = "100";
            TB_42006.Text = "100";
            HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);

            TB_write42007.Text = "600";
            TB_42007.Text = "600";
            HMI.WriteWord(device1, 42007, TB_42007.Text); Thread.Sleep(5);

            // Selector registers 42002 to 42005 are each paired with a combo box. In this preset
            // all four get 1, and the combo text is set to the entry starting with "1".
            In2combox.Text = "1=移動間距";
            TB_42002.Text = "1";
            HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);

            TB_write42021.Text = "1";
            TB_42021.Text = "1";
            HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(5);

            TB_write42022.Text = "50";
            TB_42022.Text = "50";
            HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);

            TB_write43004.Text = "112";
            TB_43004.Text = "112";
            HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);

          
            #endregion
            #region A1
            In3combox.Text = "1=移動間距";
            TB_42003.Text = "1";
            HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);

            TB_write42032.Text = "50";
            TB_42032.Text = "50";
            HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);


            // A fractional value such as 123.4 is passed as text to WriteFloat, so whatever
            // parsing WriteFloat does decides how the decimal point is read.
            TB_write43006.Text = "123.4";
            TB_43006.Text = "123.4";
            HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);
            #endregion
            #region A2
            In4combox.Text = "1=移動間距";
            TB_42004.Text = "1";
            HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);

            TB_write42042.Text = "60";
            TB_42042.Text = "60";
            HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);

            TB_write43008.Text = "145";
            TB_43008.Text = "145";
            HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);
            #endregion
            #region A3
            In5combox.Text = "1=移動間距";
            TB_42005.Text = "1";
            HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);

            TB_write42052.Text = "60";
            TB_42052.Text = "60";
            HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);

            TB_write43010.Text = "168";
            TB_43010.Text = "168";
            HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
            #endregion


            // 15561 is below 32767, so it fits in a single 16-bit word register whether the
            // controller treats it as signed or unsigned.
            TB_write42050.Text = "15561";
            TB_42050.Text = "15561";
            HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);

            TB_write43000.Text = "41.2";
            TB_43000.Text = "41.2";
            HMI.WriteFloat(device1, 43000, TB_43000.Text); Thread.Sleep(10);

            TB_write43002.Text = "10";
            TB_43002.Text = "10";
            HMI.WriteFloat(device1, 43002, TB_43002.Text); Thread.Sleep(10);

            TB_write43012.Text = "200";
            TB_43012.Text = "200";
            HMI.WriteFloat(device1, 43012, TB_43012.Text); Thread.Sleep(10);

            TB_write43022.Text = "200";
            TB_43022.Text = "200";
            HMI.WriteFloat(device1, 43022, TB_43022.Text); Thread.Sleep(10);

            TB_write43032.Text = "200";
            TB_43032.Text = "200";
            HMI.WriteFloat(device1, 43032, TB_43032.Text); Thread.Sleep(10);

            TB_write43042.Text = "300";
            TB_43042.Text = "300";
            HMI.WriteFloat(device1, 43042, TB_43042.Text); Thread.Sleep(10);

            TB_write43104.Text = "110";
            TB_43104.Text = "110";
            HMI.WriteFloat(device1, 43104, TB_43104.Text); Thread.Sleep(10);

            TB_write43106.Text = "10";
            TB_43106.Text = "10";
            HMI.WriteFloat(device1, 43106, TB_43106.Text); Thread.Sleep(10);
            #region 伺服延遲
            // The text commands all go into the single register 47000, one after another, with 15
            // ms between them. The two SAVE strings are sent last, after every setting string, and
            // the sequence is kept in this order.
            HMI.WriteString(device1, 47000, "PN2=H1000");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN66=100");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN67=100");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "FU=1");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE C");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE D0");
            Thread.Sleep(15);
            #endregion

            BtnSave_Click(sender, e);
        }//設定15561版本
        private void 設定電動缸ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Preset for 15565. It follows the 15561 pattern, but most float targets are 0, the
        /// selectors alternate between 5 and 6, 40776 gets 400, and the text commands differ. It
        /// also ends with BtnSave_Click.
        /// </summary>
        private void 設定15565版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 暫停清除
            dohset.Text = "2=sensor回原點";
            TB_42105.Text = "4";
            HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(5);

            autorunh.Text = "0=開機不回原點";
            TB_42106.Text = "0";
            HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(5);

            // The order here differs from the 15561 preset only in lacking 40776, which this
            // preset writes later in its CAM region.
            TB_write42104.Text = "100";
            TB_42104.Text = "100";
            HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(5);

            TB_write40723.Text = "100";
            TB_40723.Text = "10";
            HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);

            TB_write43102.Text = "0";
            TB_43102.Text = "0";
            HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(5);

            TB_write43100.Text = "0";
            TB_43100.Text = "0";
            HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(5);

            TB_write40718.Text = "999";
            TB_40718.Text = "999";
            HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);

            TB_write40711.Text = "50";
            TB_40711.Text = "50";
            HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);

            #endregion
            #region 伺服
            TB_write42006.Text = "100";
            TB_42006.Text = "100";
            HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);

            // In this preset selectors 42002 and 42004 get 5 and selectors 42003 and 42005 get 6.
            // The combo text starts with the same digit that is written.
            In2combox.Text = "5=寸正轉";
            TB_42002.Text = "5";
            HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);

            TB_write42021.Text = "100";
            TB_42021.Text = "100";
            HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(5);

            TB_write42022.Text = "50";
            TB_42022.Text = "50";
            HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);

            TB_write43004.Text = "0";
            TB_43004.Text = "0";
            HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);
            #endregion
            #region A反轉
            In3combox.Text = "6=寸反轉";
            TB_42003.Text = "6";
            HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);

            TB_write42032.Text = "50";
            TB_42032.Text = "50";
            HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);


            TB_write43006.Text = "0";
            TB_43006.Text = "0";
            HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);
            #endregion
            #region A1正轉
            In4combox.Text = "5=寸正轉";
            TB_42004.Text = "5";
            HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);

            TB_write42042.Text = "60";
            TB_42042.Text = "60";
            HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);

            TB_write43008.Text = "0";
            TB_43008.Text = "0";
            HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);
            #endregion
            #region A2反轉
            In5combox.Text = "6=寸反轉";
            TB_42005.Text = "6";
            HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);

            TB_write42052.Text = "60";
            TB_42052.Text = "60";
            HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);

            TB_write43010.Text = "0";
            TB_43010.Text = "0";
            HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
            #endregion

            #region CAM設定
            // 40776 gets 400 here, against 800 in the 15561 and 15566 presets.
            TB_write40776.Text = "400";
            TB_40776.Text = "400";
            HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10);

            #endregion
            TB_write42050.Text = "15565";
            TB_42050.Text = "15565";
            HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);

            // TB_43104 is filled here, but its WriteFloat is sent later, between the PN60 and PN2
            // command strings. So 43104 reaches the controller in the middle of the command
            // sequence, not with the other registers.
            TB_write43104.Text = "1";
            TB_43104.Text = "1";

            #region 伺服延遲
            // Only three setting strings come before the 43104 write. The PN2 string and the two
            // SAVE strings follow it.
            HMI.WriteString(device1, 47000, "PN26=200");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN28=500");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN60=300");
            Thread.Sleep(15);
            HMI.WriteFloat(device1, 43104, TB_43104.Text);
            Thread.Sleep(10);
            HMI.WriteString(device1, 47000, "PN2=H1001");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE C");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE D0");
            Thread.Sleep(15);
            #endregion
            BtnSave_Click(sender, e);
        }//設定15565版本
        /// <summary>
        /// Reads register/value pairs from a Word document and writes each one to the controller.
        /// It returns at once, with no dialog, while the connect control is enabled.
        /// </summary>
        private void 參數下載ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (connect.Enabled) return;
            OpenFileDialog FileOpen = new OpenFileDialog();
            // The dialog opens in the user's Documents folder (SpecialFolder.Personal) and lists
            // only .docx files. Cancel leaves the controller untouched.
            FileOpen.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            FileOpen.Filter = "Word File (.docx)|*.docx";
            FileOpen.DefaultExt = ".docx";
            FileOpen.FileName = "";
            if (FileOpen.ShowDialog() == DialogResult.OK)
            {
                // The file is opened read-only (false). The using block disposes it even if a
                // write throws partway, but any values already sent stay in the controller.
                using (WordprocessingDocument wordDocument = WordprocessingDocument.Open(FileOpen.FileName, false))
                {
                    // Only top-level body children are visited. A paragraph's InnerText joins all
                    // of its runs, so a line typed as "42006: 100" arrives as one string even if
                    // Word split it into several runs.
                    DocumentFormat.OpenXml.OpenXmlElementList list = wordDocument.MainDocumentPart.Document.Body.ChildElements;
                    foreach (OpenXmlElement item in list)
                    {
                        // Splitting "42006: 100" on ':' gives "42006" and " 100". If the line has
                        // more colons, the extra pieces are ignored and only the second one is
                        // used.
                        string[] getdata = item.InnerText.Split(':');
                        // Entries whose text before the colon is not a whole number, such as blank
                        // paragraphs and the closing section properties, are skipped.
                        int addr;
                        if (!int.TryParse(getdata[0], out addr)) continue;
                        // The write call is chosen from the type that address holds for this
                        // register: W or INT16 as a word, D or INT32 as a double word, FLOAT as a
                        // float, and BCD through WriteBCD16. A register of any other type gets no
                        // write but still waits 15 ms. Substring(1) drops the first character
                        // after the colon, so " 100" becomes "100". The file therefore needs
                        // exactly one character, normally a space, after each colon.
                        if (address[addr] == PROTOCOL.DataType.W || address[addr] == PROTOCOL.DataType.INT16)
                            HMI.WriteWord(device1, addr, getdata[1].Substring(1));
                        else if (address[addr] == PROTOCOL.DataType.D || address[addr] == PROTOCOL.DataType.INT32)
                            HMI.WriteDoubleWord(device1, addr, getdata[1].Substring(1));
                        else if (address[addr] == PROTOCOL.DataType.FLOAT)
                            HMI.WriteFloat(device1, addr, getdata[1].Substring(1));
                        else if (address[addr] == PROTOCOL.DataType.BCD)
                            HMI.WriteBCD16(device1, addr, getdata[1].Substring(1), true);
                        // 15 ms between entries, the same spacing the presets use for text
                        // commands. A long file keeps the form unresponsive for that time per
                        // line.
                        Thread.Sleep(15);
                    }
                }//using
            }
        }//參數下載
        /// <summary>
        /// Enter sends this box's text to float register 43012 at once. Blank or whitespace-only
        /// text is ignored, and other keys do nothing. The text comes straight from TB_write43012,
        /// and the TB_43012 box is not updated.
        /// </summary>
        private void TB_write43012_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43012.Text)) return;
                HMI.WriteFloat(device1, 43012,TB_write43012.Text);
                Thread.Sleep(15);
            }
        }//送寸補償一設定值
        /// <summary>
        /// KeyPress follows KeyDown for the same Enter key. Marking '\r' as handled stops the text
        /// box from processing it further, such as the beep a single-line box gives.
        /// </summary>
        private void TB_write43012_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same Enter-to-send pattern as for 43012, but for float register 43032, read from
        /// TB_write43032.
        /// </summary>
        private void TB_write43032_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43032.Text)) return;
                HMI.WriteFloat(device1, 43032, TB_write43032.Text);
                Thread.Sleep(15);
            }
        }//送寸補償二設定值
        private void TB_write43032_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same pattern again, for float register 43022. Its handlers come after those for 43032 in
        /// the file, but nothing depends on that order.
        /// </summary>
        private void TB_write43022_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43022.Text)) return;
                HMI.WriteFloat(device1, 43022, TB_write43022.Text);
                Thread.Sleep(15);
            }
        }//送寸補償三設定值
        private void TB_write43022_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same pattern for float register 43042. Each Enter press sends once, so holding the key
        /// can repeat KeyDown and send repeatedly.
        /// </summary>
        private void TB_write43042_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43042.Text)) return;
                HMI.WriteFloat(device1, 43042, TB_write43042.Text);
                Thread.Sleep(15);
            }
        }//A寸補償設定值
        private void TB_write43042_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// MouseDown fires before a click toggles Checked, so Checked here is the state before the
        /// click. A checked box writes 0 to 40401 and shows btnoff2. An unchecked one writes 2 and
        /// hides btnoff2.
        /// </summary>
        private void ID1X2_MouseDown(object sender, MouseEventArgs e)
        {
            if (ID1X2.Checked)
            {
                TB_40401.Text = "0";//A2
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff2.Visible = true;
            }
            else
            {
                TB_40401.Text = "2";//A2
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff2.Visible = false;
            }
        }//停動作A2選擇動作
        /// <summary>
        /// Same logic with code 3. All four boxes write the same register 40401 and box TB_40401,
        /// so the last click decides the stored value. For example, clicking an unchecked ID1X3 and
        /// then a checked ID1X2 leaves 0.
        /// </summary>
        private void ID1X3_MouseDown(object sender, MouseEventArgs e)
        {
            if (ID1X3.Checked)
            {
                TB_40401.Text = "0";//A1
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff3.Visible = true;
            }
            else
            {
                TB_40401.Text = "3";//A1
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff3.Visible = false;
            }

        }//停動作A1選擇動作
        /// <summary>
        /// Same logic with code 4, showing or hiding btnoff4.
        /// </summary>
        private void ID1X4_MouseDown(object sender, MouseEventArgs e)
        {
            if (ID1X4.Checked)
            {
                TB_40401.Text = "0";//A3
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff4.Visible = true;
            }
            else
            {
                TB_40401.Text = "4";//A3
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff4.Visible = false;
            }

        }//停動作A3選擇動作
        /// <summary>
        /// Same logic with code 5, showing or hiding btnoff5. The codes 2 to 5 follow the box
        /// numbers ID1X2 to ID1X5.
        /// </summary>
        private void ID1X5_MouseDown(object sender, MouseEventArgs e)
        {
            if (ID1X5.Checked)
            {
                TB_40401.Text = "0";//頂升
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff5.Visible = true;
            }
            else
            {
                TB_40401.Text = "5";//頂升
                HMI.WriteWord(device1, 40401, TB_40401.Text); Thread.Sleep(5);
                btnoff5.Visible = false;
            }

        }//停動作頂升選擇動作

        /// <summary>
        /// label59 is shown only while the pointer rests on TB_43004. MouseHover shows it after the
        /// system hover delay, and MouseLeave hides it.
        /// </summary>
        private void TB_43004_MouseHover(object sender, EventArgs e)
        {
            label59.Visible = true;
        }
        private void TB_43004_MouseLeave(object sender, EventArgs e)
        {
            label59.Visible = false;
        }

        /// <summary>
        /// Same hover pairing for label58 over TB_write43012 and, below, for label57 over
        /// TB_write42022.
        /// </summary>
        private void TB_write43012_MouseHover(object sender, EventArgs e)
        {
            label58.Visible = true;
        }

        private void TB_write43012_MouseLeave(object sender, EventArgs e)
        {
            label58.Visible = false;
        }

        private void TB_write42022_MouseHover(object sender, EventArgs e)
        {
            label57.Visible = true;
        }

        private void TB_write42022_MouseLeave(object sender, EventArgs e)
        {
            label57.Visible = false;
        }

        /// <summary>
        /// For TB_write40718 the label appears on MouseMove rather than MouseHover. It shows as
        /// soon as the pointer moves over the box, with no hover delay, and MouseLeave hides it.
        /// </summary>
        private void TB_write40718_MouseLeave(object sender, EventArgs e)
        {
            label63.Visible = false;
        }

        private void TB_write40718_MouseMove(object sender, MouseEventArgs e)
        {
            label63.Visible = true;
        }


        /// <summary>
        /// Enter sends TB_write43000 to float register 43000. Blank text is skipped, and the paired
        /// KeyPress handler swallows the carriage return.
        /// </summary>
        private void TB_write43000_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43000.Text)) return;
                HMI.WriteFloat(device1, 43000, TB_write43000.Text);
                Thread.Sleep(15);
            }
        }
        private void TB_write43000_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Preset for 15566. It starts with 40718, 40711 and 40723 instead of the homing registers,
        /// uses a different register order from the other presets, and adds register 40766.
        /// </summary>
        private void 設定15566版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 暫停清除
            TB_write40718.Text = "20";
            TB_40718.Text = "20";
            HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);

            TB_write40711.Text = "50";
            TB_40711.Text = "50";
            HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);

            TB_write40723.Text = "80";
            TB_40723.Text = "80";
            HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);

            #region CAM設定
            TB_write40776.Text = "800";
            TB_40776.Text = "800";
            HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10);
            // 40766 has no TB_write box here. Only TB_40766 is set, and it is written straight
            // from that box.
            TB_40766.Text = "100";
            HMI.WriteWord(device1, 40766, TB_40766.Text); Thread.Sleep(10);

            #endregion

            dohset.Text = "4=撞壁夾回原點";
            TB_42105.Text = "4";
            HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(5);

            autorunh.Text = "0=開機不回原點";
            TB_42106.Text = "0";
            HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(5);

            TB_write42104.Text = "50";
            TB_42104.Text = "50";
            HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(5);

            // 500000 is sent as a float. It is a whole number below 2^24 (16777216), so a 32-bit
            // float holds it exactly.
            TB_write43102.Text = "500000";
            TB_43102.Text = "500000";
            HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(5);

            TB_write43100.Text = "0";
            TB_43100.Text = "0";
            HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(5);
            #endregion

            #region 馬達伺服

            TB_write42006.Text = "100";
            TB_42006.Text = "100";
            HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);

            In2combox.Text = "1=移動間距";
            TB_42002.Text = "1";
            HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);

            TB_write42021.Text = "10";
            TB_42021.Text = "10";
            HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(5);

            TB_write42022.Text = "100";
            TB_42022.Text = "100";
            HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);
            #endregion
            #region 寸
            // Only selector 42003 is set in this region. Its companion 42032 is written later,
            // after 42050.
            In3combox.Text = "1=移動間距";
            TB_42003.Text = "1";
            HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);
            #endregion

            #region A3
            In5combox.Text = "1=移動間距";
            TB_42005.Text = "1";
            HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);
            TB_write42052.Text = "100";
            TB_42052.Text = "100";
            HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);

            // 42021 is written a second time here, with 160. Because this is the later write, 160
            // is the value left in the controller and in both boxes.
            TB_write42021.Text = "160";
            TB_42021.Text = "160";
            HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(10);

            #endregion
            TB_write42050.Text = "15566";
            TB_42050.Text = "15566";
            HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);

            // 42032 comes after the version register here, unlike in the other presets, where it
            // follows selector 42003 directly.
            TB_write42032.Text = "100";
            TB_42032.Text = "100";
            HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);

            TB_write43000.Text = "5";
            TB_43000.Text = "5";
            HMI.WriteFloat(device1, 43000, TB_43000.Text); Thread.Sleep(10);

            TB_write43002.Text = "5";
            TB_43002.Text = "5";
            HMI.WriteFloat(device1, 43002, TB_43002.Text); Thread.Sleep(10);

            TB_write43006.Text = "200";
            TB_43006.Text = "200";
            HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);

            #region A2
            In4combox.Text = "1=移動間距";
            TB_42004.Text = "1";
            HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);

            TB_write42042.Text = "100";
            TB_42042.Text = "100";
            HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);

            TB_write43004.Text = "100";
            TB_43004.Text = "100";
            HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);
            #endregion
            #region A1
            TB_write43008.Text = "300";
            TB_43008.Text = "300";
            HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);
            #endregion
            #region A3
            TB_write43010.Text = "250";
            TB_43010.Text = "250";
            HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
            #endregion

            TB_write43012.Text = "10";
            TB_43012.Text = "10";
            HMI.WriteFloat(device1, 43012, TB_43012.Text); Thread.Sleep(10);

            TB_write43022.Text = "20";
            TB_43022.Text = "20";
            HMI.WriteFloat(device1, 43022, TB_43022.Text); Thread.Sleep(10);

            TB_write43042.Text = "20";
            TB_43042.Text = "20";
            HMI.WriteFloat(device1, 43042, TB_43042.Text); Thread.Sleep(10);

            TB_write43032.Text = "30";
            TB_43032.Text = "30";
            HMI.WriteFloat(device1, 43032, TB_43032.Text); Thread.Sleep(10);

            // 43104 gets 0 and 43106 gets 100 here. The 15561 preset sends 110 and 10 to the same
            // pair.
            TB_write43104.Text = "0";
            TB_43104.Text = "0";
            HMI.WriteFloat(device1, 43104, TB_43104.Text); Thread.Sleep(10);

            TB_write43106.Text = "100";
            TB_43106.Text = "100";
            HMI.WriteFloat(device1, 43106, TB_43106.Text); Thread.Sleep(10);

            #region 伺服排程延遲
            // As in the other presets, the strings go to 47000 at 15 ms spacing and end with the
            // two SAVE strings. PN92 is sent only by this preset.
            HMI.WriteString(device1, 47000, "PN60=50");//A2~A3延遲
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN67=100");//A3前推慢速
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN2=H1000");//A0移動間距
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "PN92=H0010");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE C");
            Thread.Sleep(15);
            HMI.WriteString(device1, 47000, "SAVE D0");
            Thread.Sleep(15);
            #endregion


            // BtnSave_Click runs after every register and command string, so it sees the boxes
            // already holding this preset's values.
            BtnSave_Click(sender, e);


        }//設定15566版本
        /// <summary>
        /// Enter sends TB_write43002 to float register 43002. Blank text is skipped, and the
        /// KeyPress handler below swallows the carriage return.
        /// </summary>
        private void TB_write43002_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (String.IsNullOrWhiteSpace(TB_write43002.Text)) return;
                HMI.WriteFloat(device1, 43002, TB_write43002.Text);
                Thread.Sleep(15);
            }
        }
        private void TB_write43002_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void 設定15560版本ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void 設定15562版本ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
    }
}
