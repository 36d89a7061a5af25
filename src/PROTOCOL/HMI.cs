using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace PROTOCOL
{
    /// <summary>
    /// What a form calls: creating and binding devices, connecting a port, the refresh of the
    /// bound boxes and the writes. A write sends at once on the device's port and returns whether
    /// the drive acknowledged it; text that is not a number of its kind sends nothing.
    /// </summary>
    public static class HMI
    {
        /// <summary>
        /// Asked on each refresh for the text of one register: (comport, station, reg).
        /// </summary>
        public static event Func<string, int, int, string> DataProcessEvent;

        private static Timer refresh;

        public static ModbusClient CreateDevice(int station, Dictionary<int, DataType> address)
        {
            return new ModbusClient(station, address);
        }

        /// <summary>
        /// Binds box i to the i-th register of the device's address table.
        /// </summary>
        public static void SetControls(ref ModbusClient client, List<TextBox> controls)
        {
            client.Controls = controls;
        }

        /// <summary>
        /// Opens the port and adds its name to ModbusList. Timeout is how many ms a reply may
        /// take, delay the ms between two transactions on the port, retryCount how many more
        /// times a failed transaction is tried.
        /// </summary>
        public static void ModbusManagerConnect(string portName, string baudRate, int dataBits, Parity parity, bool dtrEnable, StopBits stopBits, bool rtsEnable, int timeout, int delay, int retryCount)
        {
            SerialPort serial = new SerialPort(portName, Convert.ToInt32(baudRate), parity, dataBits, stopBits);
            serial.DtrEnable = dtrEnable;
            serial.RtsEnable = rtsEnable;
            ModbusManager.Instance.Connect(serial, timeout, delay, retryCount);
        }

        public static void AddDevice(ref ModbusClient client)
        {
            ModbusManager.Instance.AddDevice(ref client);
        }

        /// <summary>
        /// Starts, once, a refresh on the form's UI thread that sets each bound box to the text
        /// DataProcessEvent gives for its register, where it differs. It ends with Stop or when
        /// the form closes.
        /// </summary>
        public static void Run(Form form)
        {
            if (refresh != null)
            {
                return;
            }
            refresh = new Timer { Interval = 200 };
            refresh.Tick += (sender, e) => Refresh();
            form.FormClosed += (sender, e) => Stop();
            refresh.Start();
        }

        public static void Stop()
        {
            if (refresh == null)
            {
                return;
            }
            refresh.Dispose();
            refresh = null;
        }

        private static void Refresh()
        {
            foreach (ModbusClient client in new List<ModbusClient>(ModbusManager.Instance.Devices))
            {
                if (client.Controls == null || DataProcessEvent == null)
                {
                    continue;
                }
                int i = 0;
                foreach (int reg in client.Address.Keys)
                {
                    if (i == client.Controls.Count)
                    {
                        break;
                    }
                    TextBox box = client.Controls[i++];
                    string text = DataProcessEvent(client.ComPortName, client.Station, reg);
                    if (box.Text != text)
                    {
                        box.Text = text;
                    }
                }
            }
        }

        /// <summary>
        /// One register, function 06; text an integer from -32768 to 65535.
        /// </summary>
        public static bool WriteWord(ModbusClient client, int reg, string text)
        {
            int value;
            if (!int.TryParse(text, out value) || value < -32768 || value > 65535)
            {
                return false;
            }
            return ModbusManager.Instance.Send(client, 6, reg - 40001, new byte[] { (byte)(value >> 8), (byte)value });
        }

        /// <summary>
        /// A 32-bit integer, signed or not, in two registers, the high word first.
        /// </summary>
        public static bool WriteDoubleWord(ModbusClient client, int reg, string text)
        {
            int signed;
            uint value;
            if (int.TryParse(text, out signed))
            {
                value = (uint)signed;
            }
            else if (!uint.TryParse(text, out value))
            {
                return false;
            }
            return WriteRegisters(client, reg, Words(value));
        }

        /// <summary>
        /// A 32-bit IEEE float in two registers, the high word first.
        /// </summary>
        public static bool WriteFloat(ModbusClient client, int reg, string text)
        {
            float value;
            if (!float.TryParse(text, out value))
            {
                return false;
            }
            return WriteRegisters(client, reg, Words(BitConverter.ToUInt32(BitConverter.GetBytes(value), 0)));
        }

        /// <summary>
        /// ASCII text, two characters a register, the first in the high byte; an odd length is
        /// padded with a zero byte.
        /// </summary>
        public static bool WriteString(ModbusClient client, int reg, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Array.Resize(ref bytes, (bytes.Length + 1) / 2 * 2);
            return WriteRegisters(client, reg, bytes);
        }

        /// <summary>
        /// A decimal number of up to four digits as packed BCD in one register (1234 is 0x1234)
        /// when bcd is true; the number as it is when false.
        /// </summary>
        public static bool WriteBCD16(ModbusClient client, int reg, string text, bool bcd)
        {
            if (!bcd)
            {
                return WriteWord(client, reg, text);
            }
            int value;
            if (!int.TryParse(text, out value) || value < 0 || value > 9999)
            {
                return false;
            }
            return WriteWord(client, reg, Convert.ToInt32(value.ToString(), 16).ToString());
        }

        /// <summary>
        /// Coil number bit on (1) or off (0), function 05.
        /// </summary>
        public static bool WriteBit(ModbusClient client, int bit, int value)
        {
            return ModbusManager.Instance.Send(client, 5, bit, new byte[] { value != 0 ? (byte)0xFF : (byte)0, 0 });
        }

        private static byte[] Words(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Registers from reg on, function 16.
        /// </summary>
        private static bool WriteRegisters(ModbusClient client, int reg, byte[] bytes)
        {
            byte[] data = new byte[bytes.Length + 3];
            data[1] = (byte)(bytes.Length / 2);
            data[2] = (byte)bytes.Length;
            bytes.CopyTo(data, 3);
            return ModbusManager.Instance.Send(client, 16, reg - 40001, data);
        }
    }
}
