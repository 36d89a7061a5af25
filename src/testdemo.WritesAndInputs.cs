/*
 * Event handlers that let an operator read and write a connected device's registers through the
 * HMI helpers and `device1`. Text boxes commit on Enter, writing a word or float to a fixed
 * address. Combo boxes write a mode code. Press-and-hold pictures set register 40401 while held
 * and clear it on release, and the run pictures switch 40400. Status text boxes drive indicator
 * pictures and input checkboxes, while the menu items push a preset parameter set or export all
 * registers from 40000 up to a Word file. Each write is followed by a `Thread.Sleep` on the UI
 * thread, so the form does not respond during that pause.
 */
using System;
using System.Collections.Generic;


using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PROTOCOL;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
namespace MODBUS.GUI {
	public partial class testdemo : Form {
		/// <summary>
		/// Only the Enter key commits, and text that is empty or only whitespace writes nothing.
		/// Every `TB_write…` KeyDown handler below follows this pattern with its own fixed address.
		/// Addresses 43100, 43102, 43006, 43008 and 43010 use `WriteFloat`, and the rest use
		/// `WriteWord`.
		/// </summary>
		private void TB_write43100_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write43100.Text)) {
					return;
				}
				// HMI.WriteFloat sends nothing for text that is not a number.
				HMI.WriteFloat(this.device1, 43100, this.TB_write43100.Text);
				// Blocks the UI thread for 15 ms after the write, so a second Enter can only be
				// processed after the pause.
				Thread.Sleep(15);
			}
		}

		private void TB_write43102_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write43102.Text)) {
					return;
				}
				HMI.WriteFloat(this.device1, 43102, this.TB_write43102.Text);
				Thread.Sleep(15);
			}
		}

		/// <summary>
		/// Marks the Enter character as handled so the TextBox does not process it itself. The
		/// KeyDown handler has already done the write by the time KeyPress arrives. The other
		/// `TB_write…` KeyPress handlers do the same.
		/// </summary>
		private void TB_write43100_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write43102_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void groupBox3_Enter(object sender, EventArgs e) {
		}

		private void TB_write40776_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write40776.Text)) {
					return;
				}
				// The raw box text goes to `WriteWord` unparsed, so how non-numeric or
				// out-of-range text is treated is decided there.
				HMI.WriteWord(this.device1, 40776, this.TB_write40776.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42021_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42021.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42021, this.TB_write42021.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42042_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42042.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42042, this.TB_write42042.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42052_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42052.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42052, this.TB_write42052.Text);
				Thread.Sleep(15);
			}
		}

		private void In2combox_SelectionChangeCommitted(object sender, EventArgs e) {
		}

		/// <summary>
		/// Turns the chosen item into the number before its "=", mirrors it in `TB_42002` and
		/// writes it to 42002. The five comparisons use distinct strings, so at most one branch
		/// runs. Text matching none of them, including an edited or empty value, writes nothing.
		/// </summary>
		private void In2combox_SelectedIndexChanged(object sender, EventArgs e) {
			// For example, choosing "2=回原點" sets `TB_42002` to "2" and writes 2 to 42002, followed
			// by a 15 ms pause.
			if (this.In2combox.Text == "1=移動間距") {
				this.TB_42002.Text = "1";
				HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
				Thread.Sleep(15);
			}
			if (this.In2combox.Text == "2=回原點") {
				this.TB_42002.Text = "2";
				HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
				Thread.Sleep(15);
			}
			if (this.In2combox.Text == "3=HOFF") {
				this.TB_42002.Text = "3";
				HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
				Thread.Sleep(15);
			}
			if (this.In2combox.Text == "5=寸正轉") {
				this.TB_42002.Text = "5";
				HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
				Thread.Sleep(15);
			}
			if (this.In2combox.Text == "6=寸反轉") {
				this.TB_42002.Text = "6";
				HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
				Thread.Sleep(15);
			}
		}

		/// <summary>
		/// Same item-to-code mapping as `In2combox`, but it targets `TB_42003` and register 42003.
		/// </summary>
		private void In3combox_SelectedIndexChanged(object sender, EventArgs e) {
			if (this.In3combox.Text == "1=移動間距") {
				this.TB_42003.Text = "1";
				HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
				Thread.Sleep(15);
			}
			if (this.In3combox.Text == "2=回原點") {
				this.TB_42003.Text = "2";
				HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
				Thread.Sleep(15);
			}
			if (this.In3combox.Text == "3=HOFF") {
				this.TB_42003.Text = "3";
				HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
				Thread.Sleep(15);
			}
			if (this.In3combox.Text == "5=寸正轉") {
				this.TB_42003.Text = "5";
				HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
				Thread.Sleep(15);
			}
			if (this.In3combox.Text == "6=寸反轉") {
				this.TB_42003.Text = "6";
				HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
				Thread.Sleep(15);
			}
		}

		/// <summary>
		/// Same mapping, targeting `TB_42005` and register 42005.
		/// </summary>
		private void In5combox_SelectedIndexChanged(object sender, EventArgs e) {
			if (this.In5combox.Text == "1=移動間距") {
				this.TB_42005.Text = "1";
				HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
				Thread.Sleep(15);
			}
			if (this.In5combox.Text == "2=回原點") {
				this.TB_42005.Text = "2";
				HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
				Thread.Sleep(15);
			}
			if (this.In5combox.Text == "3=HOFF") {
				this.TB_42005.Text = "3";
				HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
				Thread.Sleep(15);
			}
			if (this.In5combox.Text == "5=寸正轉") {
				this.TB_42005.Text = "5";
				HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
				Thread.Sleep(15);
			}
			if (this.In5combox.Text == "6=寸反轉") {
				this.TB_42005.Text = "6";
				HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
				Thread.Sleep(15);
			}
		}

		/// <summary>
		/// Same mapping, targeting `TB_42004` and register 42004.
		/// </summary>
		private void In4combox_SelectedIndexChanged(object sender, EventArgs e) {
			if (this.In4combox.Text == "1=移動間距") {
				this.TB_42004.Text = "1";
				HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
				Thread.Sleep(15);
			}
			if (this.In4combox.Text == "2=回原點") {
				this.TB_42004.Text = "2";
				HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
				Thread.Sleep(15);
			}
			if (this.In4combox.Text == "3=HOFF") {
				this.TB_42004.Text = "3";
				HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
				Thread.Sleep(15);
			}
			if (this.In4combox.Text == "5=寸正轉") {
				this.TB_42004.Text = "5";
				HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
				Thread.Sleep(15);
			}
			if (this.In4combox.Text == "6=寸反轉") {
				this.TB_42004.Text = "6";
				HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42012_KeyPress(object sender, KeyPressEventArgs e) {
		}

		private void TB_write42042_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write42052_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write42021_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Like the other float handlers, this one leaves non-numeric text to HMI.WriteFloat, which
		/// sends nothing for it.
		/// </summary>
		private void TB_write43006_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write43006.Text)) {
					return;
				}
				HMI.WriteFloat(this.device1, 43006, this.TB_write43006.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write43006_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write43008_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write43008.Text)) {
					return;
				}
				HMI.WriteFloat(this.device1, 43008, this.TB_write43008.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write43008_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write43010_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write43010.Text)) {
					return;
				}
				HMI.WriteFloat(this.device1, 43010, this.TB_write43010.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write43010_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write42022_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42022.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42022, this.TB_write42022.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42022_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write42032_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42032.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42032, this.TB_write42032.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42032_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write40718_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write40718.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 40718, this.TB_write40718.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write40718_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		private void TB_write42006_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				if (string.IsNullOrWhiteSpace(this.TB_write42006.Text)) {
					return;
				}
				HMI.WriteWord(this.device1, 42006, this.TB_write42006.Text);
				Thread.Sleep(15);
			}
		}

		private void TB_write42006_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Writes 1 to 40400, the value `runBox1` writes, but it leaves the run pictures'
		/// visibility unchanged.
		/// </summary>
		private void openmin_Click(object sender, EventArgs e) {
			this.TB_40400.Text = "1";
			HMI.WriteWord(this.device1, 40400, this.TB_40400.Text);
			Thread.Sleep(15);
		}

		/// <summary>
		/// Enables the five group boxes and `IN3Box` together, and disables them together.
		/// </summary>
		private void TB_42111_TextChanged_1(object sender, EventArgs e) {
			// An exact, case-sensitive match on "1111" is required. Any other text, including
			// empty or padded text, disables all six controls.
			if (this.TB_42111.Text == "1111") {
				this.groupBox5.Enabled = true;
				this.groupBox6.Enabled = true;
				this.groupBox7.Enabled = true;
				this.groupBox8.Enabled = true;
				this.groupBox2.Enabled = true;
				this.IN3Box.Enabled = true;
			}
			else {
				this.groupBox5.Enabled = false;
				this.groupBox6.Enabled = false;
				this.groupBox7.Enabled = false;
				this.groupBox8.Enabled = false;
				this.groupBox2.Enabled = false;
				this.IN3Box.Enabled = false;
			}
		}

		/// <summary>
		/// Exports a snapshot of the device's register values to a .docx file, one paragraph per
		/// register.
		/// </summary>
		private void 參數上傳ToolStripMenuItem_Click(object sender, EventArgs e) {
			// Returns without showing the dialog while the `connect` control is enabled.
			if (this.connect.Enabled) {
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			saveFileDialog.Filter = "Word File (.docx)|*.docx";
			saveFileDialog.DefaultExt = ".docx";
			saveFileDialog.FileName = "";
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string path = saveFileDialog.FileName;
				// The values are read once here, before the document is built, so later changes on
				// the device do not appear in this file.
				Dictionary<int, object> datas = this.device1.GetDatas();
				using (WordprocessingDocument wordprocessingDocument = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document)) {
					MainDocumentPart mainDocumentPart = wordprocessingDocument.AddMainDocumentPart();
					mainDocumentPart.Document = new DocumentFormat.OpenXml.Wordprocessing.Document();
					Body body = mainDocumentPart.Document.AppendChild(new Body());
					foreach (int key in datas.Keys) {
						// Keys below 40000 are skipped. Paragraphs follow the dictionary's
						// enumeration order, not sorted address order.
						if (key >= 40000) {
							// For example, key 40400 with value 1 produces the line "40400: 1". It
							// is echoed to the console and appended as a paragraph holding one run
							// of text.
							string text = key.ToString() + ": " + datas[key].ToString();
							Console.WriteLine(text);
							body.AppendChild(new Paragraph()).AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Run()).AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Text(text));
						}
					}
					// Saves before the `using` block disposes the package and closes the file. If
					// the dialog is cancelled, no file is created.
					wordprocessingDocument.Save();
				}
			}
		}

		private void buttonhome_Click(object sender, EventArgs e) {
			this.panel1.Visible = false;
		}

		/// <summary>
		/// Pushes a fixed parameter set. Each step updates the display boxes first and then writes
		/// the value, in the order shown. The sleeps add up to 190 ms of UI-thread blocking before
		/// `BtnSave_Click` runs.
		/// </summary>
		private void 設定21528版本ToolStripMenuItem_Click(object sender, EventArgs e) {
			this.dohset.Text = "0=夾回";
			this.TB_42105.Text = "0";
			// Unlike the neighbouring registers, 42105 is written through `WriteString`.
			HMI.WriteString(this.device1, 42105, this.TB_42105.Text);
			Thread.Sleep(5);
			// 42021 is written twice in this sequence, first with 1 here and later with 300, so
			// the 300 write is the later one.
			this.TB_42021.Text = "1";
			HMI.WriteWord(this.device1, 42021, this.TB_42021.Text);
			Thread.Sleep(10);
			this.autorunh.Text = "1=開機自動回原點";
			this.TB_42106.Text = "1";
			HMI.WriteWord(this.device1, 42106, this.TB_42106.Text);
			Thread.Sleep(5);
			this.TB_write42104.Text = "50";
			this.TB_42104.Text = "50";
			HMI.WriteWord(this.device1, 42104, this.TB_42104.Text);
			Thread.Sleep(5);
			this.TB_write40723.Text = "200";
			this.TB_40723.Text = "200";
			HMI.WriteWord(this.device1, 40723, this.TB_40723.Text);
			Thread.Sleep(5);
			this.TB_write43102.Text = "300.0";
			this.TB_43102.Text = "300.0";
			HMI.WriteFloat(this.device1, 43102, this.TB_43102.Text);
			Thread.Sleep(5);
			this.TB_write43100.Text = "0";
			this.TB_43100.Text = "0";
			HMI.WriteFloat(this.device1, 43100, this.TB_43100.Text);
			Thread.Sleep(5);
			this.TB_write40718.Text = "999";
			this.TB_40718.Text = "999";
			HMI.WriteWord(this.device1, 40718, this.TB_40718.Text);
			Thread.Sleep(10);
			this.TB_write40711.Text = "200";
			this.TB_40711.Text = "200";
			HMI.WriteWord(this.device1, 40711, this.TB_40711.Text);
			Thread.Sleep(5);
			this.TB_write42006.Text = "100";
			this.TB_42006.Text = "100";
			HMI.WriteWord(this.device1, 42006, this.TB_42006.Text);
			Thread.Sleep(5);
			// "1" equals none of the strings the In2 handler compares. The same holds for the
			// texts set on In3, In4 and In5 below, so any handler this raises writes nothing. The
			// register write is done explicitly on the next lines.
			this.In2combox.Text = "1";
			this.TB_42002.Text = "1";
			HMI.WriteWord(this.device1, 42002, this.TB_42002.Text);
			Thread.Sleep(10);
			this.TB_write42021.Text = "300";
			this.TB_42021.Text = "300";
			HMI.WriteWord(this.device1, 42021, this.TB_42021.Text);
			Thread.Sleep(5);
			this.TB_write42022.Text = "50";
			this.TB_42022.Text = "50";
			HMI.WriteWord(this.device1, 42022, this.TB_42022.Text);
			Thread.Sleep(10);
			this.TB_write43004.Text = "16.1";
			this.TB_43004.Text = "16.1";
			HMI.WriteFloat(this.device1, 43004, this.TB_43004.Text);
			Thread.Sleep(5);
			this.In3combox.Text = "1";
			this.TB_42003.Text = "1";
			HMI.WriteWord(this.device1, 42003, this.TB_42003.Text);
			Thread.Sleep(5);
			this.TB_write42032.Text = "60";
			this.TB_42032.Text = "60";
			HMI.WriteWord(this.device1, 42032, this.TB_42032.Text);
			Thread.Sleep(5);
			this.TB_write43006.Text = "20.12";
			this.TB_43006.Text = "20.12";
			HMI.WriteFloat(this.device1, 43006, this.TB_43006.Text);
			Thread.Sleep(5);
			this.In4combox.Text = "1=間距";
			this.TB_42004.Text = "1";
			HMI.WriteWord(this.device1, 42004, this.TB_42004.Text);
			Thread.Sleep(5);
			this.TB_write42042.Text = "60";
			this.TB_42042.Text = "60";
			HMI.WriteWord(this.device1, 42042, this.TB_42042.Text);
			Thread.Sleep(5);
			this.TB_write43008.Text = "20.5";
			this.TB_43008.Text = "20.5";
			HMI.WriteFloat(this.device1, 43008, this.TB_43008.Text);
			Thread.Sleep(5);
			this.In5combox.Text = "1";
			this.TB_42005.Text = "1";
			HMI.WriteWord(this.device1, 42005, this.TB_42005.Text);
			Thread.Sleep(5);
			this.TB_write42052.Text = "80";
			this.TB_42052.Text = "80";
			HMI.WriteWord(this.device1, 42052, this.TB_42052.Text);
			Thread.Sleep(5);
			this.TB_write43010.Text = "29.5";
			this.TB_43010.Text = "29.5";
			HMI.WriteFloat(this.device1, 43010, this.TB_43010.Text);
			Thread.Sleep(5);
			this.TB_write43104.Text = "21330";
			this.TB_43104.Text = "21330";
			HMI.WriteFloat(this.device1, 43104, this.TB_43104.Text);
			Thread.Sleep(10);
			// Three text commands go to 47000 in this fixed order, after every register write,
			// with 15 ms between them.
			HMI.WriteString(this.device1, 47000, "PN2=H1000");
			Thread.Sleep(15);
			HMI.WriteString(this.device1, 47000, "SAVE C");
			Thread.Sleep(15);
			HMI.WriteString(this.device1, 47000, "SAVE D0");
			Thread.Sleep(15);
			// Once every write is done, this calls the BtnSave click handler, passing on the
			// menu's sender and arguments.
			this.BtnSave_Click(sender, e);
		}

		/// <summary>
		/// Each click opens a new, non-modal `Form1`, so several can be open at once.
		/// </summary>
		private void modbus功能表ToolStripMenuItem_Click(object sender, EventArgs e) {
			new Form1 {
				StartPosition = FormStartPosition.CenterParent
			}.Show();
		}

		/// <summary>
		/// Unpacks the low six bits of the register text into checkboxes `ID1X0` to `ID1X5`.
		/// </summary>
		private void TB_30006_TextChanged(object sender, EventArgs e) {
			// The text must be a whole number, or `Convert.ToInt32` throws.
			int bits = Convert.ToInt32(this.TB_30006.Text);
			System.Windows.Forms.CheckBox[] inputs = new System.Windows.Forms.CheckBox[] {
				this.ID1X0,
				this.ID1X1,
				this.ID1X2,
				this.ID1X3,
				this.ID1X4,
				this.ID1X5
			};
			for (int i = 0; i < inputs.Length; i++) {
				// Bit i drives checkbox i. For example, 37 (binary 100101) checks X0, X2 and X5
				// and clears X1, X3 and X4. Bits above bit 5 are ignored, so 64 clears all six.
				inputs[i].Checked = (bits >> i & 1) == 1;
			}
		}

		/// <summary>
		/// When an input is active, its `btnoff` picture is hidden. The same applies to X4, X3 and
		/// X2 below.
		/// </summary>
		private void ID1X5_CheckedChanged(object sender, EventArgs e) {
			if (this.ID1X5.Checked) {
				this.btnoff5.Visible = false;
			}
			else {
				this.btnoff5.Visible = true;
			}
		}

		private void ID1X4_CheckedChanged(object sender, EventArgs e) {
			if (this.ID1X4.Checked) {
				this.btnoff4.Visible = false;
			}
			else {
				this.btnoff4.Visible = true;
			}
		}

		private void ID1X3_CheckedChanged(object sender, EventArgs e) {
			if (this.ID1X3.Checked) {
				this.btnoff3.Visible = false;
			}
			else {
				this.btnoff3.Visible = true;
			}
		}

		private void ID1X2_CheckedChanged(object sender, EventArgs e) {
			if (this.ID1X2.Checked) {
				this.btnoff2.Visible = false;
			}
			else {
				this.btnoff2.Visible = true;
			}
		}

		private void TB_30010_TextChanged(object sender, EventArgs e) {
			// A value of "0" shows the red picture and anything else shows the green one.
			if (this.TB_30010.Text == "0") {
				this.green2picture.Visible = false;
				this.red2picture.Visible = true;
			}
			else {
				this.green2picture.Visible = true;
				this.red2picture.Visible = false;
			}
		}

		private void TB_30001_TextChanged(object sender, EventArgs e) {
			// This is the reverse of `TB_30010`: "0" shows green here, and any other text shows
			// red.
			if (this.TB_30001.Text == "0") {
				this.greenpicture.Visible = true;
				this.redpicture.Visible = false;
			}
			else {
				this.greenpicture.Visible = false;
				this.redpicture.Visible = true;
			}
		}

		/// <summary>
		/// While the mouse is held down, 40401 holds 2 and the off picture is hidden. Release
		/// writes 0 and shows it again. `boxin2off` and `btnoff2` write the same values.
		/// </summary>
		private void boxin2off_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "2";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff2.Visible = false;
		}

		private void boxin2off_MouseUp(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "0";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff2.Visible = true;
		}

		private void btnoff2_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "2";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff2.Visible = false;
		}

		private void btnoff2_MouseUp(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "0";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff2.Visible = true;
		}

		/// <summary>
		/// Same momentary pattern as `btnoff2`, with value 3. `btnoff4` and `btnoff5` use 4 and 5.
		/// </summary>
		private void btnoff3_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "3";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff3.Visible = false;
		}

		private void btnoff3_MouseUp(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "0";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff3.Visible = true;
		}

		private void btnoff4_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "4";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff4.Visible = false;
		}

		private void btnoff4_MouseUp(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "0";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff4.Visible = true;
		}

		private void btnoff5_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "5";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff5.Visible = false;
		}

		private void btnoff5_MouseUp(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "0";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(5);
			this.btnoff5.Visible = true;
		}

		/// <summary>
		/// Writes 99 to 40401 and pauses 15 ms, longer than the momentary buttons' 5 ms.
		/// </summary>
		private void HBox_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40401.Text = "99";
			HMI.WriteWord(this.device1, 40401, this.TB_40401.Text);
			Thread.Sleep(15);
			this.HBox.Visible = false;
		}

		/// <summary>
		/// Release only restores visibility and writes nothing, so 40401 keeps 99 until another
		/// handler writes it.
		/// </summary>
		private void HBox_MouseUp(object sender, MouseEventArgs e) {
			this.HBox.Visible = true;
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// Writes 1 to 40400, then leaves only `runBox2` visible. `runBox2_MouseDown` reverses
		/// this, so one click on each restores the starting pictures.
		/// </summary>
		private void runBox1_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40400.Text = "1";
			HMI.WriteWord(this.device1, 40400, this.TB_40400.Text);
			Thread.Sleep(15);
			this.runBox1.Visible = false;
			this.runBox_2.Visible = false;
			this.runBox2.Visible = true;
		}

		/// <summary>
		/// Writes 0 to 40400, then shows `runBox1` and `runBox_2` again and hides `runBox2`.
		/// </summary>
		private void runBox2_MouseDown(object sender, MouseEventArgs e) {
			this.TB_40400.Text = "0";
			HMI.WriteWord(this.device1, 40400, this.TB_40400.Text);
			Thread.Sleep(15);
			this.runBox1.Visible = true;
			this.runBox2.Visible = false;
			this.runBox_2.Visible = true;
		}
	}
}
