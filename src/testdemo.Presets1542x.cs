/*
 * Pushes fixed parameter presets to a device through the HMI helper and keeps several combo boxes
 * of the testdemo form in step with its register text boxes. For most registers, a preset puts the
 * same value into a TB_write box and a TB_ box, sends the TB_ box's text to device1 at the
 * matching address, and then sleeps a few milliseconds before the next write, so a whole preset
 * blocks the UI thread while it runs. Each preset then sends a fixed series of command strings to
 * address 47000 and finishes by calling BtnSave_Click. The EnabledChanged handlers turn a register
 * box's number into a combo label, while the SelectedIndexChanged handlers go the other way and
 * write the chosen number to the device. The remaining handlers only show or hide help labels and
 * panels.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PROTOCOL;
namespace MODBUS.GUI
{
    public partial class testdemo : Form
    {
        #region
        /// <summary>
        /// Sends the 15421 preset as 35 numbered writes followed by 6 command strings, in a fixed
        /// order with a pause after each write. The numbered pauses are eight of 5 ms and
        /// twenty-seven of 10 ms (40 + 270 = 310 ms), and the strings add 6 × 15 = 90 ms, so the
        /// handler spends at least 400 ms in Thread.Sleep on the UI thread, on top of the time the
        /// writes take. Changing a value means changing both the TB_write box and the TB_ box,
        /// because the value sent is read back from the TB_ box.
        /// </summary>
        private void 設定15421版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //====== 參數設定=========
            {
                // The TB_write box and the TB_ box both get the preset value, so the form shows
                // what was sent; the HMI call reads its argument from TB_40776.Text, not from the
                // literal.
                TB_write40776.Text = "500";
                TB_40776.Text = "500";
                HMI.WriteWord(device1, 40776, TB_40776.Text);
                System.Threading.Thread.Sleep(5);
                // dohset gets its label before 42105 is written; the number that reaches the
                // device is the "4" in TB_42105, which the presets send with WriteString rather
                // than WriteWord.
                dohset.Text = "4=撞壁夾回原點";
                TB_42105.Text = "4";
                HMI.WriteString(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(5);

                // autorunh's label and the value in TB_42106 are set separately here; the device
                // receives the TB_42106 text, "1", through WriteWord.
                autorunh.Text = "1=開機自動回原點";
                TB_42106.Text = "1";
                HMI.WriteWord(device1, 42106, TB_42106.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42104.Text = "50";
                TB_42104.Text = "50";
                HMI.WriteWord(device1, 42104, TB_42104.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42007.Text = "500";
                TB_42007.Text = "500";
                HMI.WriteWord(device1, 42007, TB_42007.Text);
                System.Threading.Thread.Sleep(10);

                TB_write40723.Text = "100";
                TB_40723.Text = "100";
                HMI.WriteWord(device1, 40723, TB_40723.Text);
                System.Threading.Thread.Sleep(10);

                // From here on, every 43xxx address is sent with WriteFloat and takes decimal text
                // such as "78.5", while the 40xxx and 42xxx addresses go through WriteWord with
                // whole numbers.
                TB_write43102.Text = "117";
                TB_43102.Text = "117";
                HMI.WriteFloat(device1, 43102, TB_43102.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43100.Text = "78.5";
                TB_43100.Text = "78.5";
                HMI.WriteFloat(device1, 43100, TB_43100.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40718.Text = "999";
                TB_40718.Text = "999";
                HMI.WriteWord(device1, 40718, TB_40718.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40711.Text = "200";
                TB_40711.Text = "200";
                HMI.WriteWord(device1, 40711, TB_40711.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42006.Text = "100";
                TB_42006.Text = "100";
                HMI.WriteWord(device1, 42006, TB_42006.Text);
                System.Threading.Thread.Sleep(5);


                // Each combo box and its TB_420xx box get the same mode number, "1", for the input
                // addressed by 42002 to 42005; the matching EnabledChanged handlers further down
                // map these numbers to labels.
                In2combox.Text = "1";
                TB_42002.Text = "1";
                HMI.WriteWord(device1, 42002, TB_42002.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42021.Text = "1";
                TB_42021.Text = "1";
                HMI.WriteWord(device1, 42021, TB_42021.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42022.Text = "50";
                TB_42022.Text = "50";
                HMI.WriteWord(device1, 42022, TB_42022.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43004.Text = "80";
                TB_43004.Text = "80";
                HMI.WriteFloat(device1, 43004, TB_43004.Text);
                System.Threading.Thread.Sleep(5);

                In3combox.Text = "1";
                TB_42003.Text = "1";
                HMI.WriteWord(device1, 42003, TB_42003.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42032.Text = "60";
                TB_42032.Text = "60";
                HMI.WriteWord(device1, 42032, TB_42032.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43006.Text = "100";
                TB_43006.Text = "100";
                HMI.WriteFloat(device1, 43006, TB_43006.Text);
                System.Threading.Thread.Sleep(10);

                In4combox.Text = "1";
                TB_42004.Text = "1";
                HMI.WriteWord(device1, 42004, TB_42004.Text);

                System.Threading.Thread.Sleep(10);
                TB_write42042.Text = "70";
                TB_42042.Text = "70";
                HMI.WriteWord(device1, 42042, TB_42042.Text);
                System.Threading.Thread.Sleep(10);


                In5combox.Text = "1";
                TB_42005.Text = "1";
                HMI.WriteWord(device1, 42005, TB_42005.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42052.Text = "80";
                TB_42052.Text = "80";
                HMI.WriteWord(device1, 42052, TB_42052.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43002.Text = "1";
                TB_43002.Text = "1";
                HMI.WriteFloat(device1, 43002, TB_43002.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43010.Text = "116.5";
                TB_43010.Text = "116.5";
                HMI.WriteFloat(device1, 43010, TB_43010.Text);
                System.Threading.Thread.Sleep(10);

                // 43032 and 43042 are written again further down in this preset, and the later
                // write is the one the device and both boxes keep.
                TB_write43032.Text = "100";
                TB_43032.Text = "100";
                HMI.WriteFloat(device1, 43032, TB_43032.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43042.Text = "100";
                TB_43042.Text = "100";
                HMI.WriteFloat(device1, 43042, TB_43042.Text);
                System.Threading.Thread.Sleep(10);

                // 42050 receives the preset's own number, 15421, as a plain word.
                TB_write42050.Text = "15421";
                TB_42050.Text = "15421";
                HMI.WriteWord(device1, 42050, TB_42050.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43000.Text = "49";
                TB_43000.Text = "49";
                HMI.WriteFloat(device1, 43000, TB_43000.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43008.Text = "111.1";
                TB_43008.Text = "111.1";
                HMI.WriteFloat(device1, 43008, TB_43008.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43012.Text = "100";
                TB_43012.Text = "100";
                HMI.WriteFloat(device1, 43012, TB_43012.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43022.Text = "100";
                TB_43022.Text = "100";
                HMI.WriteFloat(device1, 43022, TB_43022.Text);
                System.Threading.Thread.Sleep(10);




                // This repeats the earlier 43032 write with the same 100. The next step overwrites
                // 43042's earlier 100 with 500, so 500 is the final value for that address.
                TB_write43032.Text = "100";
                TB_43032.Text = "100";
                HMI.WriteFloat(device1, 43032, TB_43032.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43042.Text = "500";
                TB_43042.Text = "500";
                HMI.WriteFloat(device1, 43042, TB_43042.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43106.Text = "10";
                TB_43106.Text = "10";
                HMI.WriteFloat(device1, 43106, TB_43106.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43104.Text = "77.7";
                TB_43104.Text = "77.7";
                HMI.WriteFloat(device1, 43104, TB_43104.Text);
                System.Threading.Thread.Sleep(10);

                // All six command strings go to the same address, 47000, one at a time, with 15 ms
                // between them. The two SAVE strings are sent last, after every numbered register
                // and the three parameter strings.
                HMI.WriteString(device1, 47000, ("PN66=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN67=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN2=H1001"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("FU=1"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE C"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE D0"));
                System.Threading.Thread.Sleep(15);
                // Runs the BtnSave click handler only after every write and save has been sent,
                // passing on this menu item's sender and args.
                BtnSave_Click(sender, e);

            }

        }

        #endregion

        /// <summary>
        /// Shows label15 while the pointer rests on the driver-parameter menu item, and the
        /// MouseLeave handler below hides it again. The next two pairs of handlers do the same for
        /// label39 and label43.
        /// </summary>
        private void 驅動器參數設ToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            label15.Visible = true;
        }

        private void 驅動器參數設ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            label15.Visible = false;
        }

        private void 檔案ToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            label39.Visible = true;
        }

        private void 檔案ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            label39.Visible = false;
        }

        private void 其它參數ToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            label43.Visible = true;
        }

        private void 其它參數ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            label43.Visible = false;
        }

        /// <summary>
        /// Only shows panel1. No handler in this file hides it again.
        /// </summary>
        private void 其它參數ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }

        /// <summary>
        /// Lets the user send 43104 on its own by pressing Enter in TB_write43104. This handler
        /// sends the TB_write box's text directly and does not copy it into TB_43104, unlike the
        /// presets, which send the TB_ box.
        /// </summary>
        private void TB_write43104_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key other than Return is ignored, and e.Handled is left unchanged.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return))
            {
                // Empty or whitespace-only text returns before anything is sent, so no write and
                // no pause happen.
                if (string.IsNullOrWhiteSpace(TB_write43104.Text))
                    return;
                // HMI.WriteFloat parses with the current culture and sends nothing for text it
                // cannot parse.
                HMI.WriteFloat(device1, 43104, TB_write43104.Text);
                // The 15 ms pause blocks the UI thread after the write, keeping the same spacing
                // between device writes that the presets use.
                System.Threading.Thread.Sleep(15);
            }
        }

        /// <summary>
        /// Maps the number in TB_42105 to a homing label in dohset when dohset's Enabled state
        /// changes. The checks are independent ifs on exact text, so only "4", "5" or "2" changes
        /// the label, and any other value leaves dohset as it is.
        /// </summary>
        private void dohset_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42105.Text == "4")
            {
                dohset.Text = "4=撞壁夾回原點";
            }

            if (TB_42105.Text == "5")
            {
                dohset.Text = " 5= 撞壁開回原點";
            }
            if (TB_42105.Text == "2")
            {
                dohset.Text = "2=sensor回原點";
            }
        }

        /// <summary>
        /// Maps TB_42005's mode number to an In5combox label when the box's Enabled state changes.
        /// Only "1", "2", "3", "5" and "6" have labels; "4", empty text or anything else leaves
        /// In5combox unchanged.
        /// </summary>
        private void TB_42005_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42005.Text == "1")
            {
                In5combox.Text = "1=間距";
            }

            if (TB_42005.Text == "2")
            {
                In5combox.Text = "2 =回原點";
            }
            if (TB_42005.Text == "3")
            {
                In5combox.Text = "3=HOFF";
            }

            if (TB_42005.Text == "5")
            {
                In5combox.Text = "5=寸正轉";
            }
            if (TB_42005.Text == "6")
            {
                In5combox.Text = "6=寸反轉";
            }
        }

        private void dohset_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the homing mode chosen in dohset to the device. For each of the three exact
        /// labels it sends a PN3 command string to 47000 first, then puts the matching number into
        /// TB_42105 and sends it to 42105 as a word, with 15 ms after each send. Text that matches
        /// none of the three labels sends nothing.
        /// </summary>
        private void dohset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dohset.Text == "4=撞壁夾回原點")
            {

                // The command string goes out before the register write in every branch. For the
                // "4" label, the calls are "PN3=H044" to 47000 and then 4 to 42105.
                HMI.WriteString(device1, 47000, ("PN3=H044"));
                System.Threading.Thread.Sleep(15);
                TB_42105.Text = "4";
                HMI.WriteWord(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(15);
            }
            if (dohset.Text == "5=撞壁開回原點")
            {
                HMI.WriteString(device1, 47000, ("PN3=H045"));
                System.Threading.Thread.Sleep(15);
                TB_42105.Text = "5";
                HMI.WriteWord(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(15);
            }
            if (dohset.Text == "2=sensor回原點")
            {

                HMI.WriteString(device1, 47000, ("PN3=H042"));
                System.Threading.Thread.Sleep(15);
                TB_42105.Text = "2";
                HMI.WriteWord(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(15);

            }
        }

        /// <summary>
        /// Writes the auto-home choice to 42106: "0" or "1", depending on which of the two exact
        /// labels autorunh shows. Any other text, including the "1=開機自動回原點" label the presets put
        /// into autorunh, matches neither branch and sends nothing.
        /// </summary>
        private void autorunh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (autorunh.Text == "0=開機不回原點")
            {
                TB_42106.Text = "0";
                HMI.WriteWord(device1, 42106, TB_42106.Text);
                System.Threading.Thread.Sleep(15);
            }
            if (autorunh.Text == "1=開機自動撞壁回原點")
            {
                TB_42106.Text = "1";
                HMI.WriteWord(device1, 42106, TB_42106.Text);
                System.Threading.Thread.Sleep(15);
            }
        }

        /// <summary>
        /// Does the same mapping as dohset_EnabledChanged, triggered by TB_42105's own Enabled
        /// state. For "5" it writes the label exactly as dohset_SelectedIndexChanged compares it.
        /// </summary>
        private void TB_42105_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42105.Text == "5")
            {
                dohset.Text = "5=撞壁開回原點";
            }
            if (TB_42105.Text == "4")
            {
                dohset.Text = "4=撞壁夾回原點";
            }
            if (TB_42105.Text == "2")
            {
                dohset.Text = "2=sensor回原點";
            }
        }

        /// <summary>
        /// Shows TB_42106's value as an autorunh label, but only for exactly "1" or "0". These
        /// labels are the strings autorunh_SelectedIndexChanged compares against.
        /// </summary>
        private void TB_42106_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42106.Text == "1")
            {
                autorunh.Text = "1=開機自動撞壁回原點";
            }
            if (TB_42106.Text == "0")
            {
                autorunh.Text = "0=開機不回原點";
            }
        }

        /// <summary>
        /// Uses the same value-to-label table as TB_42005_EnabledChanged, here for TB_42002 and
        /// In2combox. Again, "4" and any unlisted value leave the combo unchanged.
        /// </summary>
        private void TB_42002_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42002.Text == "1")
            {
                In2combox.Text = "1=間距";
            }

            if (TB_42002.Text == "2")
            {
                In2combox.Text = "2 =回原點";
            }
            if (TB_42002.Text == "3")
            {
                In2combox.Text = "3=HOFF";
            }

            if (TB_42002.Text == "5")
            {
                In2combox.Text = "5=寸正轉";
            }
            if (TB_42002.Text == "6")
            {
                In2combox.Text = "6=寸反轉";
            }
        }

        /// <summary>
        /// Uses the same table for TB_42003 and In3combox.
        /// </summary>
        private void TB_42003_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42003.Text == "1")
            {
                In3combox.Text = "1=間距";
            }

            if (TB_42003.Text == "2")
            {
                In3combox.Text = "2 =回原點";
            }
            if (TB_42003.Text == "3")
            {
                In3combox.Text = "3=HOFF";
            }

            if (TB_42003.Text == "5")
            {
                In3combox.Text = "5=寸正轉";
            }
            if (TB_42003.Text == "6")
            {
                In3combox.Text = "6=寸反轉";
            }
        }

        /// <summary>
        /// Uses the same table for TB_42004 and In4combox.
        /// </summary>
        private void TB_42004_EnabledChanged(object sender, EventArgs e)
        {
            if (TB_42004.Text == "1")
            {
                In4combox.Text = "1=間距";
            }

            if (TB_42004.Text == "2")
            {
                In4combox.Text = "2 =回原點";
            }
            if (TB_42004.Text == "3")
            {
                In4combox.Text = "3=HOFF";
            }

            if (TB_42004.Text == "5")
            {
                In4combox.Text = "5=寸正轉";
            }
            if (TB_42004.Text == "6")
            {
                In4combox.Text = "6=寸反轉";
            }
        }

        /// <summary>
        /// On every key down in BtnMA, this checks the control's current text. panel2 is shown only
        /// while the text equals "1111" exactly, and any other text hides it again.
        /// </summary>
        private void BtnMA_KeyDown(object sender, KeyEventArgs e)
        {
            if (BtnMA.Text == "1111")
            {
                panel2.Visible = true;
            }
            else
            {
                panel2.Visible = false;
            }
        }


        /// <summary>
        /// label40 is visible only while the pointer is over dohset: MouseMove shows it on every
        /// movement, and MouseLeave hides it.
        /// </summary>
        private void dohset_MouseLeave(object sender, EventArgs e)
        {
            label40.Visible = false;
        }

        private void dohset_MouseMove(object sender, MouseEventArgs e)
        {
            label40.Visible = true;
        }

        /// <summary>
        /// label51 follows the pointer over autorunh in the same way.
        /// </summary>
        private void autorunh_MouseMove(object sender, MouseEventArgs e)
        {
            label51.Visible = true;
        }

        private void autorunh_MouseLeave(object sender, EventArgs e)
        {
            label51.Visible = false;
        }
        #region
        /// <summary>
        /// Sends the 15422 preset. It uses most of the same addresses as 15421 but in a different
        /// order, and it writes 40776 near the end instead of first. The 43012, 43022, 43032 and
        /// 43042 writes are interleaved with the input-mode writes, and 42050 receives 15422. It
        /// ends with the same six command strings and the same call to BtnSave_Click.
        /// </summary>
        private void 設定15422版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                dohset.Text = "4=撞壁夾回原點";
                TB_42105.Text = "4";
                HMI.WriteString(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(5);
                autorunh.Text = "1=開機自動回原點";
                TB_42106.Text = "1";
                HMI.WriteWord(device1, 42106, TB_42106.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42104.Text = "50";
                TB_42104.Text = "50";
                HMI.WriteWord(device1, 42104, TB_42104.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42007.Text = "500";
                TB_42007.Text = "500";
                HMI.WriteWord(device1, 42007, TB_42007.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40723.Text = "100";
                TB_40723.Text = "100";
                HMI.WriteWord(device1, 40723, TB_40723.Text);
                System.Threading.Thread.Sleep(5);

                // This preset's 43102, 43100 and 43104 values are 154, 97 and 96.3, compared with
                // 117, 78.5 and 77.7 in the 15421 preset.
                TB_write43102.Text = "154";
                TB_43102.Text = "154";
                HMI.WriteFloat(device1, 43102, TB_43102.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43000.Text = "49";
                TB_43000.Text = "49";
                HMI.WriteFloat(device1, 43000, TB_43000.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43100.Text = "97";
                TB_43100.Text = "97";
                HMI.WriteFloat(device1, 43100, TB_43100.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40718.Text = "999";
                TB_40718.Text = "999";
                HMI.WriteWord(device1, 40718, TB_40718.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40711.Text = "200";
                TB_40711.Text = "200";
                HMI.WriteWord(device1, 40711, TB_40711.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42006.Text = "100";
                TB_42006.Text = "100";
                HMI.WriteWord(device1, 42006, TB_42006.Text);
                System.Threading.Thread.Sleep(5);


                In2combox.Text = "1";
                TB_42002.Text = "1";
                HMI.WriteWord(device1, 42002, TB_42002.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43012.Text = "20";
                TB_43012.Text = "20";
                HMI.WriteFloat(device1, 43012, TB_43012.Text);
                System.Threading.Thread.Sleep(10);

                TB_write42021.Text = "1";
                TB_42021.Text = "1";
                HMI.WriteWord(device1, 42021, TB_42021.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42022.Text = "50";
                TB_42022.Text = "50";
                HMI.WriteWord(device1, 42022, TB_42022.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43004.Text = "100";
                TB_43004.Text = "100";
                HMI.WriteFloat(device1, 43004, TB_43004.Text);
                System.Threading.Thread.Sleep(5);

                In3combox.Text = "1";
                TB_42003.Text = "1";
                HMI.WriteWord(device1, 42003, TB_42003.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43022.Text = "5";
                TB_43022.Text = "5";
                // No pause follows this write; the 42032 write is sent straight after it.
                HMI.WriteFloat(device1, 43022, TB_43022.Text);

                TB_write42032.Text = "60";
                TB_42032.Text = "60";
                HMI.WriteWord(device1, 42032, TB_42032.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43006.Text = "100";
                TB_43006.Text = "100";
                HMI.WriteFloat(device1, 43006, TB_43006.Text);
                System.Threading.Thread.Sleep(5);

                In4combox.Text = "1";
                TB_42004.Text = "1";
                HMI.WriteWord(device1, 42004, TB_42004.Text);

                System.Threading.Thread.Sleep(10);
                TB_write43032.Text = "20";
                TB_43032.Text = "20";
                // The 43032 write is followed directly by the 42042 write, with no pause between
                // them.
                HMI.WriteFloat(device1, 43032, TB_43032.Text);

                TB_write42042.Text = "70";
                TB_42042.Text = "70";
                HMI.WriteWord(device1, 42042, TB_42042.Text);
                System.Threading.Thread.Sleep(10);




                TB_write43008.Text = "111.1";
                TB_43008.Text = "111.1";
                HMI.WriteFloat(device1, 43008, TB_43008.Text);
                System.Threading.Thread.Sleep(10);

                In5combox.Text = "1";
                TB_42005.Text = "1";
                HMI.WriteWord(device1, 42005, TB_42005.Text);
                System.Threading.Thread.Sleep(10);






                // 43042 and 42052 are sent back to back, and a single 10 ms pause follows the
                // pair.
                TB_write43042.Text = "20";
                TB_43042.Text = "20";
                HMI.WriteFloat(device1, 43042, TB_43042.Text);
                TB_write42052.Text = "80";
                TB_42052.Text = "80";
                HMI.WriteWord(device1, 42052, TB_42052.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43010.Text = "150";
                TB_43010.Text = "150";
                HMI.WriteFloat(device1, 43010, TB_43010.Text);
                System.Threading.Thread.Sleep(10);




                // 42050 holds the preset's number, here 15422.
                TB_write42050.Text = "15422";
                TB_42050.Text = "15422";
                HMI.WriteWord(device1, 42050, TB_42050.Text);
                System.Threading.Thread.Sleep(10);


                // 40776 is written at this point in this preset, whereas the 15421 preset writes
                // it first.
                TB_write40776.Text = "500";
                TB_40776.Text = "500";
                HMI.WriteWord(device1, 40776, TB_40776.Text);
                System.Threading.Thread.Sleep(5);
                TB_write43002.Text = "100";
                TB_43002.Text = "100";
                HMI.WriteFloat(device1, 43002, TB_43002.Text);
                System.Threading.Thread.Sleep(10);



                TB_write43104.Text = "96.3";
                TB_43104.Text = "96.3";
                HMI.WriteFloat(device1, 43104, TB_43104.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43106.Text = "10";
                TB_43106.Text = "10";
                HMI.WriteFloat(device1, 43106, TB_43106.Text);
                System.Threading.Thread.Sleep(10);

                // This is the same six-string command series as the 15421 preset, in the same
                // order.
                HMI.WriteString(device1, 47000, ("PN66=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN67=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN2=H1001"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("FU=1"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE C"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE D0"));
                System.Threading.Thread.Sleep(15);
                BtnSave_Click(sender, e);
            }





        }


        /// <summary>
        /// Sends the 15420 preset. It first calls CLRTXT_Click with the same sender and args and
        /// waits 20 ms, then writes its registers. Unlike the other two presets, it also writes 0
        /// to 42100 and labels the input combos "1=移動間距" instead of "1". It sends PN67 before PN66
        /// and finishes with BtnSave_Click. 42050 receives 15420.
        /// </summary>
        private void 設定15420版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // CLRTXT_Click runs before any preset value is placed in the boxes, so anything it
                // changes on the form is overwritten afterwards by the values below.
                CLRTXT_Click(sender, e);
                System.Threading.Thread.Sleep(20);
                dohset.Text = "4=撞壁夾回原點";
                TB_42105.Text = "4";
                HMI.WriteString(device1, 42105, TB_42105.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42007.Text = "400";
                TB_42007.Text = "400";
                HMI.WriteWord(device1, 42007, TB_42007.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42021.Text = "1";
                TB_42021.Text = "1";
                HMI.WriteWord(device1, 42021, TB_42021.Text);
                System.Threading.Thread.Sleep(10);
                autorunh.Text = "1=開機自動回原點";
                TB_42106.Text = "1";
                HMI.WriteWord(device1, 42106, TB_42106.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40711.Text = "200";
                TB_40711.Text = "200";
                HMI.WriteWord(device1, 40711, TB_40711.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40718.Text = "999";
                TB_40718.Text = "999";
                HMI.WriteWord(device1, 40718, TB_40718.Text);
                System.Threading.Thread.Sleep(5);

                TB_write40723.Text = "100";
                TB_40723.Text = "100";
                HMI.WriteWord(device1, 40723, TB_40723.Text);
                System.Threading.Thread.Sleep(5);


                // The combo gets a full label here, while TB_42002 still carries only the number
                // "1", and that number is what reaches the device.
                In2combox.Text = "1=移動間距";
                TB_42002.Text = "1";
                HMI.WriteWord(device1, 42002, TB_42002.Text);
                System.Threading.Thread.Sleep(10);







                TB_write42022.Text = "50";
                TB_42022.Text = "50";
                HMI.WriteWord(device1, 42022, TB_42022.Text);
                System.Threading.Thread.Sleep(10);


                TB_write42104.Text = "80";
                TB_42104.Text = "80";
                HMI.WriteWord(device1, 42104, TB_42104.Text);
                System.Threading.Thread.Sleep(5);


                TB_write42006.Text = "100";
                TB_42006.Text = "100";
                HMI.WriteWord(device1, 42006, TB_42006.Text);
                System.Threading.Thread.Sleep(10);


                // 42100 is written only by this preset; the 15421 and 15422 presets leave it as it
                // is.
                TB_write42100.Text = "0";
                TB_42100.Text = "0";
                HMI.WriteWord(device1, 42100, TB_42100.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43004.Text = "56.5";
                TB_43004.Text = "56.5";
                HMI.WriteFloat(device1, 43004, TB_43004.Text);
                System.Threading.Thread.Sleep(10);
                In3combox.Text = "1=移動間距";
                TB_42003.Text = "1";
                HMI.WriteWord(device1, 42003, TB_42003.Text);
                System.Threading.Thread.Sleep(5);

                TB_write42032.Text = "50";
                TB_42032.Text = "50";
                HMI.WriteWord(device1, 42032, TB_42032.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43006.Text = "60";
                TB_43006.Text = "60";
                HMI.WriteFloat(device1, 43006, TB_43006.Text);
                System.Threading.Thread.Sleep(5);

                In4combox.Text = "1=移動間距";
                TB_42004.Text = "1";
                HMI.WriteWord(device1, 42004, TB_42004.Text);

                System.Threading.Thread.Sleep(10);
                TB_write42042.Text = "60";
                TB_42042.Text = "60";
                HMI.WriteWord(device1, 42042, TB_42042.Text);
                System.Threading.Thread.Sleep(10);







                TB_write43008.Text = "67.8";
                TB_43008.Text = "67.8";
                HMI.WriteFloat(device1, 43008, TB_43008.Text);
                System.Threading.Thread.Sleep(10);



                In5combox.Text = "1=移動間距";
                TB_42005.Text = "1";
                HMI.WriteWord(device1, 42005, TB_42005.Text);
                System.Threading.Thread.Sleep(10);






                TB_write42052.Text = "60";
                TB_42052.Text = "60";
                HMI.WriteWord(device1, 42052, TB_42052.Text);
                System.Threading.Thread.Sleep(10);

                TB_write43010.Text = "74";
                TB_43010.Text = "74";
                HMI.WriteFloat(device1, 43010, TB_43010.Text);
                System.Threading.Thread.Sleep(10);




                TB_write40776.Text = "500";
                TB_40776.Text = "500";
                HMI.WriteWord(device1, 40776, TB_40776.Text);
                System.Threading.Thread.Sleep(10);


                TB_write42050.Text = "15420";
                TB_42050.Text = "15420";
                HMI.WriteWord(device1, 42050, TB_42050.Text);
                System.Threading.Thread.Sleep(10);

                // The four 43012, 43022, 43032 and 43042 values (5.2, 15.2, 25.2 and 30) are
                // written as one consecutive group here, each followed by 5 ms.
                TB_write43012.Text = "5.2";
                TB_43012.Text = "5.2";
                HMI.WriteFloat(device1, 43012, TB_43012.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43022.Text = "15.2";
                TB_43022.Text = "15.2";
                HMI.WriteFloat(device1, 43022, TB_43022.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43032.Text = "25.2";
                TB_43032.Text = "25.2";
                HMI.WriteFloat(device1, 43032, TB_43032.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43042.Text = "30";
                TB_43042.Text = "30";
                HMI.WriteFloat(device1, 43042, TB_43042.Text);
                System.Threading.Thread.Sleep(5);


                TB_write43000.Text = "49";
                TB_43000.Text = "49";
                HMI.WriteFloat(device1, 43000, TB_43000.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43002.Text = "100";
                TB_43002.Text = "100";
                HMI.WriteFloat(device1, 43002, TB_43002.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43100.Text = "56.5";
                TB_43100.Text = "56.5";
                HMI.WriteFloat(device1, 43100, TB_43100.Text);
                System.Threading.Thread.Sleep(5);
                TB_write43102.Text = "74";
                TB_43102.Text = "74";
                HMI.WriteFloat(device1, 43102, TB_43102.Text);
                System.Threading.Thread.Sleep(5);
                TB_write43106.Text = "10";
                TB_43106.Text = "10";
                HMI.WriteFloat(device1, 43106, TB_43106.Text);
                System.Threading.Thread.Sleep(5);

                TB_write43104.Text = "56.2";
                TB_43104.Text = "56.2";
                HMI.WriteFloat(device1, 43104, TB_43104.Text);
                System.Threading.Thread.Sleep(10);

                // The first two command strings go out in the reverse order of the other presets
                // (PN67, then PN66), followed by the same remaining four strings.
                HMI.WriteString(device1, 47000, ("PN67=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN66=100"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("PN2=H1001"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("FU=1"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE C"));
                System.Threading.Thread.Sleep(15);
                HMI.WriteString(device1, 47000, ("SAVE D0"));
                System.Threading.Thread.Sleep(15);
                // BtnSave_Click runs only after the last command string and its pause, and it
                // receives this menu item's sender and args.
                BtnSave_Click(sender, e);
            }





        }
        #endregion

        /// <summary>
        /// label52 is visible only while the pointer is over TB_write43104: MouseHover shows it,
        /// and MouseLeave hides it.
        /// </summary>
        private void TB_write43104_MouseHover(object sender, EventArgs e)
        {
            label52.Visible = true;
        }

        private void TB_write43104_MouseLeave(object sender, EventArgs e)
        {
            label52.Visible = false;
        }
    }

}
