/*
 * Checks the PROTOCOL library against a serial line whose far end the test controls: either a
 * socat pty pair, where the test reads each request and chooses the reply, or the Drive script,
 * which prints each write it takes. Device builds a station-1 client on a line already opened by
 * ModbusManagerConnect. Exchange runs a blocking write on a pool thread while the test answers it,
 * so the number of tries a write makes can be counted.
 */
using PROTOCOL;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using Xunit;

namespace MODBUS.GUI.Tests
{
    /// <summary>
    /// The rules of the PROTOCOL library that the jobs rest on.
    /// </summary>
    public class ProtocolTests
    {
        private const string Line = "/tmp/modbus-test-line";
        private const string Peer = "/tmp/modbus-test-peer";
        // WriteWord(client, 40001, "1") on station 1, and the replies the test gives it.
        private static readonly byte[] Request = { 0x01, 0x06, 0x00, 0x00, 0x00, 0x01, 0x48, 0x0A };
        /// <summary>
        /// Same as Request except the last byte.
        /// </summary>
        private static readonly byte[] BadCrc = { 0x01, 0x06, 0x00, 0x00, 0x00, 0x01, 0x48, 0x0B };
        private static readonly byte[] OtherStation = { 0x02, 0x06, 0x00, 0x00, 0x00, 0x01, 0x48, 0x39 };
        private static readonly byte[] ExceptionReply = { 0x01, 0x86, 0x02, 0xC3, 0xA1 };

        private static ModbusClient Device(string port, Dictionary<int, DataType> address)
        {
            ModbusClient client = HMI.CreateDevice(1, address);
            client.ComPortName = port;
            HMI.AddDevice(ref client);
            return client;
        }

        /// <summary>
        /// The write while the test, on the other end of the line, reads each try and answers it
        /// with the next reply (null: no answer).
        /// </summary>
        private static bool Exchange(SerialPort peer, ModbusClient client, params byte[][] replies)
        {
            // The write runs on its own thread because it blocks until it is answered or gives up,
            // and the answers must come from this thread.
            Task<bool> write = Task.Run(() => HMI.WriteWord(client, 40001, "1"));
            foreach (byte[] reply in replies)
            {
                byte[] request = new byte[8];
                // Read may return fewer bytes than asked, so the loop adds up partial reads until
                // all 8 are in; the 3000 ms ReadTimeout throws if a try never arrives.
                for (int read = 0; read < 8; read += peer.Read(request, read, 8 - read))
                {
                }
                Assert.Equal(Request, request);
                if (reply != null)
                {
                    peer.Write(reply, 0, reply.Length);
                }
            }
            bool acknowledged = write.Result;
            // Nothing left unread means the write made no try beyond one per reply given.
            Assert.Equal(0, peer.BytesToRead);
            return acknowledged;
        }

        [Fact]
        public void Frames_FailOnBadCrcOtherStationExceptionOrSilence_AndAreTriedRetryCountMoreTimes()
        {
            // socat links two raw ptys, so whatever is written at Line is read at Peer and the
            // other way round.
            using (Process pair = Process.Start("socat", "pty,link=" + Line + ",raw,echo=0 pty,link=" + Peer + ",raw,echo=0"))
            {
                Assert.True(Session.WaitFor(() => File.Exists(Line) && File.Exists(Peer)));
                using (SerialPort peer = new SerialPort(Peer) { ReadTimeout = 3000 })
                {
                    peer.Open();
                    HMI.ModbusManagerConnect(Line, "9600", 8, Parity.None, false, StopBits.One, false, 100, 0, 1);
                    ModbusClient client = Device(Line, new Dictionary<int, DataType> { { 40001, DataType.W } });
                    // Under Modbus, a write-single-register reply echoes the request, so Request
                    // itself is the good answer and one try is enough.
                    Assert.True(Exchange(peer, client, Request));
                    // Two failing replies give exactly two tries and then false; a third try would
                    // be left unread and fail the check in Exchange.
                    Assert.False(Exchange(peer, client, BadCrc, BadCrc));
                    Assert.False(Exchange(peer, client, OtherStation, OtherStation));
                    Assert.False(Exchange(peer, client, ExceptionReply, ExceptionReply));
                    // The first try goes unanswered and times out; the second is answered, so the
                    // write still succeeds.
                    Assert.True(Exchange(peer, client, null, Request));
                    ModbusManager.Instance.DisConnect(Line);
                }
                pair.Kill();
            }
        }

        [Fact]
        public void Encodings_OfEachDataTypeTextAndBcd_ReachTheDriveAndReadBack()
        {
            using (Drive drive = new Drive(Line))
            {
                HMI.ModbusManagerConnect(Line, "9600", 8, Parity.None, false, StopBits.One, false, 100, 5, 2);
                ModbusClient client = Device(Line, new Dictionary<int, DataType>
                {
                    { 40001, DataType.W },
                    { 40002, DataType.INT16 },
                    { 40003, DataType.D },
                    { 40005, DataType.INT32 },
                    { 40007, DataType.FLOAT },
                    { 40009, DataType.BCD },
                });
                // Each write is checked against the line the drive printed for it below.
                Assert.True(HMI.WriteWord(client, 40001, "65535"));
                Assert.True(HMI.WriteWord(client, 40002, "-2"));
                Assert.True(HMI.WriteDoubleWord(client, 40003, "4000000000"));
                Assert.True(HMI.WriteDoubleWord(client, 40005, "-100000"));
                Assert.True(HMI.WriteFloat(client, 40007, "-1.5"));
                Assert.True(HMI.WriteBCD16(client, 40009, "1234", true));
                Assert.True(HMI.WriteBCD16(client, 40010, "1234", false));
                Assert.True(HMI.WriteString(client, 40011, "SAVE D0"));
                // Text that is no number of its kind sends nothing.
                Assert.False(HMI.WriteWord(client, 40001, "65536"));
                Assert.False(HMI.WriteFloat(client, 40007, "x"));
                Assert.False(HMI.WriteBCD16(client, 40009, "12345", true));
                // Worked values: -2 as a word is 65534; 4000000000 = 61035·65536 + 10240, high
                // word first; -100000 is 2^32-100000 = 65534·65536 + 31072; -1.5f has bits
                // 0xBFC00000, giving 49088 and 0; BCD 1234 packs to 0x1234 = 4660, or stays 1234
                // with false; text puts two ASCII characters per register, first in the high byte
                // ("SA" = 0x5341 = 21313), and pads the odd last one with zero.
                Assert.Equal(new[]
                {
                    "write 40001 = 65535",
                    "write 40002 = 65534",
                    "write 40003 = 61035 10240",
                    "write 40005 = 65534 31072",
                    "write 40007 = 49088 0",
                    "write 40009 = 4660",
                    "write 40010 = 1234",
                    "write 40011 = 21313 22085 8260 12288 \"SAVE D0\"",
                }, drive.Writes);
                ModbusManager.Instance.Start(client);
                // 40009 is the last key, so this waits until the poll has read back the whole
                // table.
                Session.WaitFor(() => 1234.Equals(ModbusManager.Instance.getValue(client, 40009)));
                // Each value comes back as the type of its DataType, and the BCD register is
                // decoded back to 1234.
                Assert.Equal(new object[] { (ushort)65535, (short)-2, 4000000000u, -100000, -1.5f, 1234 }, client.GetDatas().Values);
                ModbusManager.Instance.DisConnect(Line);
            }
        }

        [Fact]
        public void DisConnect_OfAPortThatIsNotConnected_ChangesNothing()
        {
            // A copy, so the comparison is with the list as it was before the call.
            List<string> before = new List<string>(ModbusManager.Instance.ModbusList);
            ModbusManager.Instance.DisConnect("/dev/ttyUSB77");
            Assert.Equal(before, ModbusManager.Instance.ModbusList);
            // A device on a port that is not connected sends nothing.
            ModbusClient client = HMI.CreateDevice(1, new Dictionary<int, DataType>());
            client.ComPortName = "/dev/ttyUSB77";
            // This client was never added with AddDevice, and its port has no connection.
            Assert.False(HMI.WriteWord(client, 40001, "1"));
        }
    }
}
