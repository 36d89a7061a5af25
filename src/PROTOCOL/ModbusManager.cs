using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace PROTOCOL
{
    /// <summary>
    /// The one manager of the connected serial ports and of the devices on them. Each port has a
    /// background thread that reads the address table of every started device on it, one register
    /// a transaction; writes go out on the same port between two of those transactions.
    /// </summary>
    public class ModbusManager
    {
        public static ModbusManager Instance { get; } = new ModbusManager();

        /// <summary>
        /// The names of the connected ports, in connect order.
        /// </summary>
        public List<string> ModbusList { get; } = new List<string>();

        private readonly List<ModbusClient> devices = new List<ModbusClient>();
        private readonly Dictionary<string, Port> ports = new Dictionary<string, Port>();

        /// <summary>
        /// A connected port with the timing it was connected with: timeout is how many ms a reply
        /// may take, delay the ms between two transactions, retry count how many more times a
        /// failed transaction is tried.
        /// </summary>
        private class Port
        {
            public SerialPort Serial;
            public int Timeout;
            public int Delay;
            public int RetryCount;
            public Stopwatch SinceLast = Stopwatch.StartNew();
        }

        /// <summary>
        /// The devices the manager holds, for the Modbus table.
        /// </summary>
        public ReadOnlyCollection<ModbusClient> Devices
        {
            get { return devices.AsReadOnly(); }
        }

        internal void Connect(SerialPort serial, int timeout, int delay, int retryCount)
        {
            serial.Open();
            Port port = new Port { Serial = serial, Timeout = timeout, Delay = delay, RetryCount = retryCount };
            ports[serial.PortName] = port;
            ModbusList.Add(serial.PortName);
            new Thread(() => Poll(port)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Puts the device on the port named by its ComPortName; adding it again changes nothing.
        /// </summary>
        public void AddDevice(ref ModbusClient client)
        {
            lock (devices)
            {
                if (!devices.Contains(client))
                {
                    devices.Add(client);
                }
            }
        }

        public void Start(ModbusClient client)
        {
            client.Running = true;
        }

        public void Stop(ModbusClient client)
        {
            client.Running = false;
        }

        /// <summary>
        /// The current value of a register of the device, null for a register not in its table.
        /// </summary>
        public object getValue(ModbusClient client, int reg)
        {
            lock (client.Values)
            {
                object value;
                return client.Values.TryGetValue(reg, out value) ? value : null;
            }
        }

        /// <summary>
        /// Stops polling on the port, closes it and drops it and its devices. A name that is not
        /// connected, or none, does nothing.
        /// </summary>
        public void DisConnect(string portName)
        {
            Port port;
            if (portName == null || !ports.TryGetValue(portName, out port))
            {
                return;
            }
            ports.Remove(portName);
            ModbusList.Remove(portName);
            lock (devices)
            {
                devices.RemoveAll(d => d.ComPortName == portName);
            }
            lock (port)
            {
                port.Serial.Close();
            }
        }

        /// <summary>
        /// Sends one write request on the device's port and returns whether the drive acknowledged
        /// it; a device whose port is not connected sends nothing.
        /// </summary>
        internal bool Send(ModbusClient client, byte function, int address, byte[] data)
        {
            Port port;
            if (client.ComPortName == null || !ports.TryGetValue(client.ComPortName, out port))
            {
                return false;
            }
            return Transact(port, Frame(client.Station, function, address, data), 8) != null;
        }

        private void Poll(Port port)
        {
            while (port.Serial.IsOpen)
            {
                List<ModbusClient> started;
                lock (devices)
                {
                    started = devices.FindAll(d => d.Running && d.ComPortName == port.Serial.PortName);
                }
                if (started.Count == 0)
                {
                    Thread.Sleep(50);
                }
                foreach (ModbusClient client in started)
                {
                    foreach (KeyValuePair<int, DataType> entry in client.Address)
                    {
                        if (!client.Running || !port.Serial.IsOpen)
                        {
                            break;
                        }
                        Read(port, client, entry.Key, entry.Value);
                        // Leaves the port free for a write before the next read.
                        Thread.Sleep(Math.Max(1, port.Delay));
                    }
                }
            }
        }

        /// <summary>
        /// Reads one register of the table: 3xxxx with function 04, 4xxxx with function 03. A read
        /// that fails keeps the old value.
        /// </summary>
        private void Read(Port port, ModbusClient client, int reg, DataType type)
        {
            int count = type == DataType.W || type == DataType.INT16 || type == DataType.BCD ? 1 : 2;
            byte function = reg >= 40001 ? (byte)3 : (byte)4;
            int address = reg - (reg >= 40001 ? 40001 : 30001);
            byte[] reply = Transact(port, Frame(client.Station, function, address, new byte[] { 0, (byte)count }), 5 + 2 * count);
            if (reply == null)
            {
                return;
            }
            uint raw = count == 1 ? (uint)(reply[3] << 8 | reply[4]) : (uint)(reply[3] << 24 | reply[4] << 16 | reply[5] << 8 | reply[6]);
            lock (client.Values)
            {
                client.Values[reg] = Decode(type, raw);
            }
        }

        private static object Decode(DataType type, uint raw)
        {
            switch (type)
            {
                case DataType.W:
                    return (ushort)raw;
                case DataType.INT16:
                    return (short)raw;
                case DataType.D:
                    return raw;
                case DataType.INT32:
                    return (int)raw;
                case DataType.FLOAT:
                    return BitConverter.ToSingle(BitConverter.GetBytes(raw), 0);
                default:
                    // BCD: each nibble is one decimal digit, 0x1234 is 1234.
                    int number = 0;
                    for (int shift = 12; shift >= 0; shift -= 4)
                    {
                        number = number * 10 + (int)(raw >> shift & 0xF);
                    }
                    return number;
            }
        }

        /// <summary>
        /// Sends a request and returns its reply, or null when every try failed: no whole reply
        /// within the timeout, a bad CRC, another station or function, or an exception reply.
        /// </summary>
        private static byte[] Transact(Port port, byte[] request, int length)
        {
            lock (port)
            {
                for (int attempt = 0; attempt <= port.RetryCount; attempt++)
                {
                    if (!port.Serial.IsOpen)
                    {
                        return null;
                    }
                    int wait = port.Delay - (int)port.SinceLast.ElapsedMilliseconds;
                    if (wait > 0)
                    {
                        Thread.Sleep(wait);
                    }
                    byte[] reply = new byte[length];
                    int read = 0;
                    try
                    {
                        port.Serial.DiscardInBuffer();
                        port.Serial.Write(request, 0, request.Length);
                        Stopwatch clock = Stopwatch.StartNew();
                        while (read < length && clock.ElapsedMilliseconds < port.Timeout)
                        {
                            port.Serial.ReadTimeout = Math.Max(1, port.Timeout - (int)clock.ElapsedMilliseconds);
                            read += port.Serial.Read(reply, read, length - read);
                            // An exception reply is five bytes long: station, function | 0x80, code, CRC.
                            if (read == 5 && (reply[1] & 0x80) != 0)
                            {
                                break;
                            }
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                    catch (IOException)
                    {
                    }
                    port.SinceLast.Restart();
                    if (read == length && reply[0] == request[0] && reply[1] == request[1] && Crc(reply, length - 2) == (reply[length - 2] | reply[length - 1] << 8))
                    {
                        return reply;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// An RTU frame: station, function, the 16-bit address, the data and the CRC.
        /// </summary>
        private static byte[] Frame(int station, byte function, int address, byte[] data)
        {
            byte[] frame = new byte[data.Length + 6];
            frame[0] = (byte)station;
            frame[1] = function;
            frame[2] = (byte)(address >> 8);
            frame[3] = (byte)address;
            data.CopyTo(frame, 4);
            int crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>
        /// CRC-16 of Modbus RTU: polynomial 0xA001, start 0xFFFF, sent low byte first.
        /// </summary>
        private static int Crc(byte[] bytes, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= bytes[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }
    }
}
