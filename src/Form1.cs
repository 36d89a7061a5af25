using PROTOCOL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MODBUS.GUI
{
    /// <summary>
    /// The Modbus table: every register of every device that the manager holds, with its port,
    /// station, register and current value, kept current while the window is open.
    /// </summary>
    public class Form1 : Form
    {
        private ListView table;
        private Timer timer;

        public Form1()
        {
            Text = "Modbus功能表";
            ClientSize = new System.Drawing.Size(420, 480);
            table = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            table.Columns.Add("Port", 120);
            table.Columns.Add("Station", 60);
            table.Columns.Add("Register", 80);
            table.Columns.Add("Value", 120);
            Controls.Add(table);
            timer = new Timer { Interval = 500 };
            timer.Tick += timer_Tick;
            Load += timer_Tick;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            List<string[]> rows = new List<string[]>();
            foreach (ModbusClient client in ModbusManager.Instance.Devices)
            {
                foreach (KeyValuePair<int, object> data in client.GetDatas())
                {
                    // A bare object is a register that has not been read yet.
                    string value = string.Equals(data.Value.ToString(), "System.Object") ? "" : data.Value.ToString();
                    rows.Add(new string[] { client.ComPortName, client.Station.ToString(), data.Key.ToString(), value });
                }
            }
            if (table.Items.Count != rows.Count)
            {
                table.Items.Clear();
                foreach (string[] row in rows)
                {
                    table.Items.Add(new ListViewItem(row));
                }
                return;
            }
            // Same rows as before: only the texts that changed are set, so the view keeps its place.
            for (int i = 0; i < rows.Count; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (table.Items[i].SubItems[j].Text != rows[i][j])
                    {
                        table.Items[i].SubItems[j].Text = rows[i][j];
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
