/*
 * Pushes fixed parameter sets to a device and lets single values be sent by hand. A preset menu
 * handler puts each value into a pair of text boxes, mostly a TB_write box and a TB_ box. It
 * writes the TB_ box's text to the register in its name on device1 through HMI.WriteWord,
 * WriteFloat or WriteString, and pauses a few milliseconds before the next write. It then sends
 * text commands to register 47000 and runs BtnSave_Click. Enter-key handlers send one box's text,
 * the clear handlers blank boxes or zero registers, and two MouseDown handlers toggle register
 * 40400 and swap which run panels show; all of it runs on the UI thread, so the Sleep calls hold
 * the form until a preset ends.
 */
using System;
using System.Threading;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using PROTOCOL;

namespace MODBUS.GUI
{
  public partial class testdemo : System.Windows.Forms.Form
  {
    /// <summary>
    /// First preset. Each step sets both boxes, sends the TB_ box's text rather than the TB_write
    /// box's, then sleeps 5 or 10 ms before the next write. If the two boxes ever held different
    /// text, the TB_ value is the one the device would get. Register 40766 is the one entry here
    /// with no TB_write box set.
    /// </summary>
    private void 滑台15480ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      TB_write40711.Text = "50"; TB_40711.Text = "50";
      HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);
      TB_write40718.Text = "20";TB_40718.Text = "20";
      HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);
      TB_write40723.Text = "150";TB_40723.Text = "150";
      HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);
      TB_write40776.Text = "800"; TB_40776.Text = "800" ;
      HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10); 
      TB_40766.Text = "100" ;
      HMI.WriteWord(device1, 40766, TB_40766.Text); Thread.Sleep(10);
     
      // The combo box gets the display text, and TB_42105 gets the number that text begins with,
      // 4, which is what is sent. The same pairing holds for autorunh with 42106 and for In2combox
      // to In5combox with 42002 to 42005.
      dohset.Text = "4=撞壁夾回原點"; TB_42105.Text = "4";
      HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(10);
      autorunh.Text = "0=開機不回原點"; TB_42106.Text = "0" ;
      HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(10);
      TB_write42104.Text = "100";TB_42104.Text = "100";
      HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(10);
      TB_write43102.Text = "500000"; TB_43102.Text = "500000"; 
      HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(10);
      TB_write43100.Text = "0"; TB_43100.Text = "0";
      HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(10);
      TB_write42006.Text = "100";  TB_42006.Text = "100";
      HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);
      In2combox.Text = "1=移動間距";  TB_42002.Text = "1";
      HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);
      TB_write42021.Text = "10"; TB_42021.Text = "10";
      HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(10);
      TB_write42022.Text = "100"; TB_42022.Text = "100";
      HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);
      TB_write43004.Text = "100"; TB_43004.Text = "100";
      HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);
      In3combox.Text = "1=移動間距";  TB_42003.Text = "1";
      HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);
      TB_write42032.Text = "100"; TB_42032.Text = "100";
      HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);
      TB_write43000.Text = "5"; TB_43000.Text = "5";
      HMI.WriteFloat(device1, 43000, TB_43000.Text); Thread.Sleep(10);
      TB_write43002.Text = "1"; TB_43002.Text = "1";
      HMI.WriteFloat(device1, 43002, TB_43002.Text); Thread.Sleep(10);
      TB_write43006.Text = "200"; TB_43006.Text = "200";
      HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);
      In4combox.Text = "1=移動間距";  TB_42004.Text = "1";
      HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);
      TB_write42042.Text = "100"; TB_42042.Text = "100";
      HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);

      TB_write43008.Text = "300";TB_43008.Text = "300";
      HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);
      TB_write43010.Text = "250"; TB_43010.Text = "250";
      HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
      TB_write43012.Text = "10"; TB_43012.Text = "10";
      HMI.WriteFloat(device1, 43012, TB_43012.Text); Thread.Sleep(10);
      TB_write43022.Text = "20"; TB_43022.Text = "20";
      HMI.WriteFloat(device1, 43022, TB_43022.Text); Thread.Sleep(10);
      TB_write43032.Text = "30";TB_43032.Text = "30";
      HMI.WriteFloat(device1, 43032, TB_43032.Text); Thread.Sleep(10);
      In5combox.Text = "1=移動間距";  TB_42005.Text = "1";
      HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);
      TB_write42052.Text = "100"; TB_42052.Text = "100";
      HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);
      // Second write of 42021 in this preset. The 160 replaces the 10 sent at the top, so the
      // device is left with 160. Only TB_42021 changes here, so TB_write42021 still reads 10
      // afterward. Moving this pair above the first 42021 write would leave 10 instead.
      TB_42021.Text = "160";
      HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(10);
      TB_write42050.Text = "15480"; TB_42050.Text = "15480";
      HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);
      TB_write43042.Text = "20"; TB_43042.Text = "20";
      HMI.WriteFloat(device1, 43042, TB_43042.Text); Thread.Sleep(10);
      TB_write43104.Text = "0"; TB_43104.Text = "0";
      HMI.WriteFloat(device1, 43104, TB_43104.Text); Thread.Sleep(10);
      TB_write43106.Text = "500";  TB_43106.Text = "500";
      HMI.WriteFloat(device1, 43106, TB_43106.Text); Thread.Sleep(10); 
      // Text commands all go to the one register 47000, one per call with a 15 ms pause. The two
      // SAVE commands follow every PN setting, SAVE C before SAVE D0.
      HMI.WriteString(device1, 47000, "PN60=50"); Thread.Sleep(15); 
      HMI.WriteString(device1, 47000, "PN67=100"); Thread.Sleep(15);  
      HMI.WriteString(device1, 47000, "PN2=H1001"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "PN92=H0010"); Thread.Sleep(15);   
      HMI.WriteString(device1, 47000, "SAVE C"); Thread.Sleep(15); 
      HMI.WriteString(device1, 47000, "SAVE D0"); Thread.Sleep(15);

      // Runs the BtnSave handler with this sender and event args, after the whole preset and the
      // save commands have been sent.
      BtnSave_Click(sender, e);
    }
    /// <summary>
    /// Sends TB_write43106 to float register 43106 on Enter, and blank or whitespace-only text
    /// sends nothing. Unlike the presets, the value comes from the TB_write box, and TB_43106 is
    /// left as it was.
    /// </summary>
    void TB_write43106_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (String.IsNullOrWhiteSpace(TB_write43106.Text))
        {
          return;
        }
        HMI.WriteFloat(device1, 43106, TB_write43106.Text); Thread.Sleep(15); 
      }
    }
    /// <summary>
    /// Marks the Enter character as handled, so the single-line box doesn't process it after
    /// KeyDown has already sent the value.
    /// </summary>
    void TB_write43106_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)13) e.Handled = true;
    }

    /// <summary>
    /// Second preset, with the same step pattern as the first but its own values. It also sets
    /// 42007 and writes 42021 only once. It leaves 40766 and 43106 untouched, so those keep
    /// whatever the device already held.
    /// </summary>
    private void 設定74600版本ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      TB_write40711.Text = "200"; TB_40711.Text = "200";
      HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);
      TB_write40718.Text = "999"; TB_40718.Text = "999";
      HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);
      TB_write40723.Text = "100"; TB_40723.Text = "100";
      HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);
      TB_write40776.Text = "500";TB_40776.Text = "500" ;
      HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10);
      
      dohset.Text = "4=撞壁夾回原點"; TB_42105.Text = "4";
      HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(5);
      TB_write42007.Text = "500";TB_42007.Text = "500";
      HMI.WriteWord(device1, 42007, TB_42007.Text); Thread.Sleep(5);
      TB_write42021.Text = "1"; TB_42021.Text = "1";
      HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(10);

      // This preset sends 1 to 42106, where the first preset sent 0.
      autorunh.Text = "1=開機自動回原點"; TB_42106.Text = "1";
      HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(5);
      In2combox.Text = "1=移動間距"; TB_42002.Text = "1";
      HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);

      TB_write42022.Text = "50"; TB_42022.Text = "50";
      HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);
      TB_write42104.Text = "80";TB_42104.Text = "80";
      HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(5);
      TB_write42006.Text = "100"; TB_42006.Text = "100";
      HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);
      TB_write43004.Text = "56.5"; TB_43004.Text = "56.5" ;
      HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);
      In3combox.Text = "1=移動間距"; TB_42003.Text = "1";
      HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);
      TB_write42032.Text = "50"; TB_42032.Text = "50";
      HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);
      TB_write43006.Text = "60"; TB_43006.Text = "60";
      HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);
      In4combox.Text = "1=移動間距"; TB_42004.Text = "1";
      HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);
      TB_write42042.Text = "60"; TB_42042.Text = "60";
      HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);
      TB_write43008.Text = "67.8"; TB_43008.Text = "67.8";
      HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);

      In5combox.Text = "1=移動間距"; TB_42005.Text = "1";
      HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);
      TB_write42052.Text = "60"; TB_42052.Text = "60";
      HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);
      TB_write43010.Text = "74";TB_43010.Text = "74";
      HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
      TB_write42050.Text = "19420"; TB_42050.Text = "19420";
      HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);
      TB_write43000.Text = "121";TB_43000.Text = "121";
      HMI.WriteFloat(device1, 43000, TB_43000.Text); Thread.Sleep(5);
      TB_write43002.Text = "70"; TB_43002.Text = "70";
      HMI.WriteFloat(device1, 43002, TB_43002.Text); Thread.Sleep(5);

      // 43100 and 43102 get the same numbers that 43004 and 43010 got above, 56.5 and 74.
      TB_write43100.Text = "56.5"; TB_43100.Text = "56.5";
      HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(5);
      TB_write43102.Text = "74";TB_43102.Text = "74";
      HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(5);
      TB_write43012.Text = "5.2";TB_43012.Text = "5.2";
      HMI.WriteFloat(device1, 43012, TB_43012.Text); Thread.Sleep(5);
      TB_write43022.Text = "15.2"; TB_43022.Text = "15.2";
      HMI.WriteFloat(device1, 43022, TB_43022.Text); Thread.Sleep(5);
      TB_write43032.Text = "25.2"; TB_43032.Text = "25.2";
      HMI.WriteFloat(device1, 43032, TB_43032.Text); Thread.Sleep(5);
      TB_write43042.Text = "30"; TB_43042.Text = "30";
      HMI.WriteFloat(device1, 43042, TB_43042.Text); Thread.Sleep(5);
      TB_write43104.Text = "56.2"; TB_43104.Text = "56.2";
      HMI.WriteFloat(device1, 43104, TB_43104.Text); Thread.Sleep(10);
      
      // Compared with the first preset's command list, PN60 and PN92 give way to PN66 and FU=1,
      // PN67 is 70 and PN2 is H1000 rather than H1001. The list still ends with SAVE C and SAVE
      // D0.
      HMI.WriteString(device1, 47000, "PN67=70"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "PN66=100"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "PN2=H1000"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "FU=1"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "SAVE C"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "SAVE D0"); Thread.Sleep(15);
      BtnSave_Click(sender, e);

    }
    /// <summary>
    /// On Enter, sends TB_write42100's text as a word to 42100, and ignores blank text.
    /// </summary>
    void TB_write42100_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (String.IsNullOrWhiteSpace(TB_write42100.Text))
        {
          return;
        }
        HMI.WriteWord(device1, 42100, TB_write42100.Text); Thread.Sleep(15); 
      }
    }
    /// <summary>
    /// Sends the RX text command to register 47000. No box on the form is updated here.
    /// </summary>
    private void RXSEND_Click(object sender, EventArgs e)
    {
      HMI.WriteString(device1, 47000, "RX"); Thread.Sleep(15);

    }
    /// <summary>
    /// Empties both boxes of ten register pairs on screen only. No register is written, so the
    /// device keeps its values. A later Enter in a cleared TB_write box, such as 42007 or 43106,
    /// sends nothing because of the blank-text check.
    /// </summary>
    private void CLRTXT_Click(object sender, EventArgs e)
    {
      TB_write42104.Text = "";TB_42104.Text = "";
      TB_write40723.Text = "";TB_40723.Text = "";
      TB_write43102.Text = "";TB_43102.Text = "";
      TB_write43100.Text = "";TB_43100.Text = "";
      TB_write40718.Text = "";TB_40718.Text = "";
      TB_write40711.Text = "";TB_40711.Text = "";
      TB_write43104.Text = "";TB_43104.Text = "";
      TB_write42007.Text = "";TB_42007.Text = "";
      TB_write43000.Text = "";TB_43000.Text = "";
      TB_write43106.Text = ""; TB_43106.Text = "";
    }
    /// <summary>
    /// On Enter, sends TB_write42007 to word register 42007, and skips whitespace-only text.
    /// </summary>
    void TB_write42007_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (String.IsNullOrWhiteSpace(TB_write42007.Text))
        {
          return;
        }
        HMI.WriteWord(device1, 42007, TB_write42007.Text); Thread.Sleep(15); 
      }
    }
    /// <summary>
    /// Swallows Enter so it isn't processed as a character after KeyDown has sent the value.
    /// </summary>
    void TB_write42007_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)13) e.Handled = true;
    }
    /// <summary>
    /// Swallows Enter in TB_write40776 the same way as the other KeyPress handlers.
    /// </summary>
    private void TB_write40776_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)13) e.Handled = true;
    }

    /// <summary>
    /// Third preset. It writes 42100 and 43106 in addition to most of the registers the other
    /// presets write, then ends with the same save commands and BtnSave handler.
    /// </summary>
    private void 設定74601版本ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      dohset.Text = "4=撞壁夾回原點"; TB_42105.Text = "4";
      HMI.WriteString(device1, 42105, TB_42105.Text); Thread.Sleep(10);
      autorunh.Text = "1=開機自動回原點"; TB_42106.Text = "1";
      HMI.WriteWord(device1, 42106, TB_42106.Text); Thread.Sleep(10);
      TB_write42104.Text = "100";TB_42104.Text = "100";
      HMI.WriteWord(device1, 42104, TB_42104.Text); Thread.Sleep(5);
      // TB_write40723 shows 100 but TB_40723 gets 10. The write takes TB_40723's text, so 10 is
      // what reaches 40723.
      TB_write40723.Text = "100"; TB_40723.Text = "10";
      HMI.WriteWord(device1, 40723, TB_40723.Text); Thread.Sleep(5);
      TB_write43102.Text = "168"; TB_43102.Text = "168";
      HMI.WriteFloat(device1, 43102, TB_43102.Text); Thread.Sleep(5);
      TB_write43100.Text = "110"; TB_43100.Text = "110";
      HMI.WriteFloat(device1, 43100, TB_43100.Text); Thread.Sleep(5);
      TB_write40718.Text = "999"; TB_40718.Text = "999";
      HMI.WriteWord(device1, 40718, TB_40718.Text); Thread.Sleep(5);
      TB_write40711.Text = "100"; TB_40711.Text = "100";
      HMI.WriteWord(device1, 40711, TB_40711.Text); Thread.Sleep(5);
      TB_write40776.Text = "800";TB_40776.Text = "800";
      HMI.WriteWord(device1, 40776, TB_40776.Text); Thread.Sleep(10);
      TB_write42006.Text = "100"; TB_42006.Text = "100";
      HMI.WriteWord(device1, 42006, TB_42006.Text); Thread.Sleep(5);
      TB_write42007.Text = "600"; TB_42007.Text = "600";
      HMI.WriteWord(device1, 42007, TB_42007.Text); Thread.Sleep(5);
      In2combox.Text = "1=移動間距"; TB_42002.Text = "1";
      HMI.WriteWord(device1, 42002, TB_42002.Text); Thread.Sleep(10);
      // 42021 is written twice in a row, 100 then 1. The second write decides, so 1 is left in the
      // device and in both boxes.
      TB_write42021.Text = "100"; TB_42021.Text = "100";
      HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(5);
      TB_write42021.Text = "1"; TB_42021.Text = "1";
      HMI.WriteWord(device1, 42021, TB_42021.Text); Thread.Sleep(5);
      TB_write42022.Text = "50"; TB_42022.Text = "50";
      HMI.WriteWord(device1, 42022, TB_42022.Text); Thread.Sleep(10);
      TB_write43004.Text = "112"; TB_43004.Text = "112";
      HMI.WriteFloat(device1, 43004, TB_43004.Text); Thread.Sleep(5);
      In3combox.Text = "1=移動間距"; TB_42003.Text = "1";
      HMI.WriteWord(device1, 42003, TB_42003.Text); Thread.Sleep(5);
      TB_write42032.Text = "50"; TB_42032.Text = "50";
      HMI.WriteWord(device1, 42032, TB_42032.Text); Thread.Sleep(5);
      In4combox.Text = "1=移動間距"; TB_42004.Text = "1";
      HMI.WriteWord(device1, 42004, TB_42004.Text); Thread.Sleep(10);
      In5combox.Text = "1=移動間距"; TB_42005.Text = "1";
      HMI.WriteWord(device1, 42005, TB_42005.Text); Thread.Sleep(10);
      TB_write42042.Text = "60"; TB_42042.Text = "60";
      HMI.WriteWord(device1, 42042, TB_42042.Text); Thread.Sleep(10);
      TB_write42100.Text = "100"; TB_42100.Text = "100";
      HMI.WriteWord(device1, 42100, TB_42100.Text); Thread.Sleep(10);
      TB_write43008.Text = "145";TB_43008.Text = "145";
      HMI.WriteFloat(device1, 43008, TB_43008.Text); Thread.Sleep(10);
      TB_write42052.Text = "60"; TB_42052.Text = "60";
      HMI.WriteWord(device1, 42052, TB_42052.Text); Thread.Sleep(10);
      TB_write43010.Text = "168";TB_43010.Text = "168";
      HMI.WriteFloat(device1, 43010, TB_43010.Text); Thread.Sleep(10);
      TB_write42050.Text = "7461"; TB_42050.Text = "7461";
      HMI.WriteWord(device1, 42050, TB_42050.Text); Thread.Sleep(10);
      TB_write43000.Text = "82";TB_43000.Text = "82";
      HMI.WriteFloat(device1, 43000, TB_43000.Text); Thread.Sleep(10);
      TB_write43002.Text = "10"; TB_43002.Text = "10";
      HMI.WriteFloat(device1, 43002, TB_43002.Text); Thread.Sleep(10);

      TB_write43006.Text = "123.4"; TB_43006.Text = "123.4";
      HMI.WriteFloat(device1, 43006, TB_43006.Text); Thread.Sleep(5);
      TB_write43012.Text = "200"; TB_43012.Text = "200";
      HMI.WriteFloat(device1, 43012, TB_43012.Text); Thread.Sleep(10);
      TB_write43022.Text = "200"; TB_43022.Text = "200";
      HMI.WriteFloat(device1, 43022, TB_43022.Text); Thread.Sleep(10);
      TB_write43032.Text = "200"; TB_43032.Text = "200";
      HMI.WriteFloat(device1, 43032, TB_43032.Text); Thread.Sleep(10);
      TB_write43042.Text = "300";TB_43042.Text = "300";
      HMI.WriteFloat(device1, 43042, TB_43042.Text); Thread.Sleep(10);
      TB_write43104.Text = "141.5";TB_43104.Text = "141.5";
      HMI.WriteFloat(device1, 43104, TB_43104.Text); Thread.Sleep(10);
      // 43106 gets 10 here. The first preset sends 500 and the second doesn't write it.
      TB_write43106.Text = "10"; TB_43106.Text = "10";
      HMI.WriteFloat(device1, 43106, TB_43106.Text); Thread.Sleep(10);

      // These are the second preset's commands in a different order, with PN2 first and then PN66.
      // PN67 is 100 instead of 70, and FU=1 and both SAVE commands follow.
      HMI.WriteString(device1, 47000, "PN2=H1000"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "PN66=100"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "PN67=100"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "FU=1"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "SAVE C"); Thread.Sleep(15);
      HMI.WriteString(device1, 47000, "SAVE D0"); Thread.Sleep(15);
      BtnSave_Click(sender, e);
    }

    /// <summary>
    /// Zeroes two float registers, 43108 and 40528. 43108 takes its "0" from TB_43108, while 40528
    /// gets the literal with no box involved. The entry box for 43110 is set to 0 on screen, but
    /// register 43110 itself isn't written here.
    /// </summary>
    private void CLRPS_Click(object sender, EventArgs e)
    {
      TB_write43110.Text = "0";  TB_43108.Text = "0";
      HMI.WriteFloat(device1, 43108, TB_43108.Text); Thread.Sleep(10);
      HMI.WriteFloat(device1, 40528, "0");Thread.Sleep(10);
    }

    /// <summary>
    /// On Enter, sends TB_write43110 as a float to register 43110, once the blank-text check
    /// passes.
    /// </summary>
    private void TB_write43110_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (String.IsNullOrWhiteSpace(TB_write43110.Text))
        {  
          return;
        }
        // HMI.WriteFloat sends nothing for text that isn't a number in the current culture.
        HMI.WriteFloat(device1, 43110, TB_write43110.Text);
        Thread.Sleep(15);
      }
    }
    /// <summary>
    /// Suppresses the Enter character once KeyDown has handled it.
    /// </summary>
    void TB_write43110_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)13) e.Handled = true;
    }

    /// <summary>
    /// Switches to the run view. It writes 10 to register 40400, shows runBox2 in place of runBox1
    /// and hides this trigger. It then copies the current TB_43012, TB_43004 and TB_43006 text into
    /// the run panel's _1 boxes, so those show what the main boxes held at the moment of the click.
    /// </summary>
    private void runBox_2_MouseDown(object sender, MouseEventArgs e)
    {
      TB_40400.Text = "10";
      HMI.WriteWord(device1, 40400, TB_40400.Text); Thread.Sleep(15);
      runBox1.Visible = false;
      runBox2.Visible = true;
      runBox_2.Visible = false;
      TB_43012_1.Text = TB_43012.Text;
      TB_43004_1.Text = TB_43004.Text;
      TB_43006_1.Text = TB_43006.Text;
    }

    /// <summary>
    /// Undoes runBox_2_MouseDown. It writes 0 to 40400 and brings back runBox1 and the runBox_2
    /// trigger. The _1 boxes keep the values copied earlier, since nothing here clears them.
    /// </summary>
    private void runBox2_2_MouseDown(object sender, MouseEventArgs e)
    {
      TB_40400.Text = "0";
      HMI.WriteWord(device1, 40400, TB_40400.Text); Thread.Sleep(15);
      runBox1.Visible = true;
      runBox2.Visible = false;
      runBox_2.Visible = true;
    }

    /// <summary>
    /// Releases the components container only when disposing is true and it exists, then lets the
    /// base Form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
