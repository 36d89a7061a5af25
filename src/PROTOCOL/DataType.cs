namespace PROTOCOL
{
    /// <summary>
    /// How a register of a device's address table is read and shown. W, INT16 and BCD take one
    /// 16-bit register, D, INT32 and FLOAT take two, the high word first.
    /// </summary>
    public enum DataType
    {
        W,
        INT16,
        D,
        INT32,
        FLOAT,
        BCD,
    }
}
