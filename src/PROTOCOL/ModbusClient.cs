using System.Collections.Generic;
using System.Windows.Forms;

namespace PROTOCOL
{
    /// <summary>
    /// One drive on one port: its station, its address table and the last value read of each
    /// register in it.
    /// </summary>
    public class ModbusClient
    {
        public int Station { get; set; }
        public string ComPortName { get; set; }
        internal Dictionary<int, DataType> Address;
        internal Dictionary<int, object> Values = new Dictionary<int, object>();
        internal List<TextBox> Controls;
        internal volatile bool Running;

        internal ModbusClient(int station, Dictionary<int, DataType> address)
        {
            Station = station;
            Address = address;
            // A bare object stands for a register that has not been read yet.
            foreach (int reg in address.Keys)
            {
                Values[reg] = new object();
            }
        }

        /// <summary>
        /// A copy of the current value of every register, in the order of the address table.
        /// </summary>
        public Dictionary<int, object> GetDatas()
        {
            lock (Values)
            {
                return new Dictionary<int, object>(Values);
            }
        }
    }
}
