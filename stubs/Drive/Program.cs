// Stand-in for the servo drive, a device that is not rebuilt: a Modbus RTU slave on one station
// (default 1; a bare number as an argument changes it) that reads requests on standard input and
// answers on standard output, so that socat can join it to a pseudo-terminal. Registers live in
// memory: what is written is kept and read back, and one never written reads 0 unless it was
// seeded as reg=value (3xxxx an input register, 4xxxx a holding register). Each write it takes is
// printed on standard error, one line each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Drive
{
    static class Program
    {
        static int station = 1;
        static Dictionary<int, ushort> registers = new Dictionary<int, ushort>();

        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                string[] pair = arg.Split('=');
                if (pair.Length == 1)
                {
                    station = int.Parse(arg);
                }
                else
                {
                    registers[int.Parse(pair[0])] = (ushort)int.Parse(pair[1]);
                }
            }
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[512];
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    pending.Add(buffer[i]);
                }
                while (pending.Count >= 4)
                {
                    // Functions 03 to 06 have eight bytes, 16 has nine and its data; any other
                    // request is taken as it came.
                    int length = pending[1] >= 3 && pending[1] <= 6 ? 8 : pending[1] == 16 ? (pending.Count > 6 ? 9 + pending[6] : int.MaxValue) : pending.Count;
                    if (pending.Count < length)
                    {
                        break;
                    }
                    byte[] frame = pending.GetRange(0, length).ToArray();
                    pending.RemoveRange(0, length);
                    if (Crc(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
                    {
                        // No answer, and what follows is dropped until the line is quiet again.
                        pending.Clear();
                        break;
                    }
                    if (frame[0] != station)
                    {
                        continue;
                    }
                    byte[] reply = Answer(frame);
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }

        static byte[] Answer(byte[] frame)
        {
            int function = frame[1];
            int address = frame[2] << 8 | frame[3];
            int value = frame[4] << 8 | frame[5];
            List<byte> reply = new List<byte> { frame[0], frame[1] };
            if (function == 3 || function == 4)
            {
                int first = (function == 3 ? 40001 : 30001) + address;
                reply.Add((byte)(2 * value));
                for (int reg = first; reg < first + value; reg++)
                {
                    ushort word;
                    registers.TryGetValue(reg, out word);
                    reply.Add((byte)(word >> 8));
                    reply.Add((byte)word);
                }
            }
            else if (function == 5)
            {
                Console.Error.WriteLine("coil " + address + (value == 0xFF00 ? " on" : " off"));
                reply.AddRange(new byte[] { frame[2], frame[3], frame[4], frame[5] });
            }
            else if (function == 6)
            {
                registers[40001 + address] = (ushort)value;
                Console.Error.WriteLine("write " + (40001 + address) + " = " + value);
                reply.AddRange(new byte[] { frame[2], frame[3], frame[4], frame[5] });
            }
            else if (function == 16)
            {
                StringBuilder line = new StringBuilder("write " + (40001 + address) + " =");
                for (int i = 0; i < value; i++)
                {
                    ushort word = (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]);
                    registers[40001 + address + i] = word;
                    line.Append(" " + word);
                }
                // A block that reads as ASCII text (a zero byte may pad it) is shown as text too.
                int end = frame[6] > 0 && frame[6 + frame[6]] == 0 ? frame[6] - 1 : frame[6];
                bool text = end > 0;
                for (int i = 0; i < end; i++)
                {
                    text &= frame[7 + i] >= 32 && frame[7 + i] < 127;
                }
                Console.Error.WriteLine(text ? line + " \"" + Encoding.ASCII.GetString(frame, 7, end) + "\"" : line.ToString());
                reply.AddRange(new byte[] { frame[2], frame[3], frame[4], frame[5] });
            }
            else
            {
                // Exception 01: the function is not supported.
                reply[1] = (byte)(function | 0x80);
                reply.Add(1);
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        static int Crc(byte[] bytes, int count)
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
