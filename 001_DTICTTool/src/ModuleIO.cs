/// <summary>
/// Pairs an I/O type code with its channel count.
/// </summary>
public class ModuleIO
{
    public uint io_type;
    public uint amount_channel;

    public ModuleIO(uint _io_type, uint _amount_channel)
    {
        io_type = _io_type;
        amount_channel = _amount_channel;
    }
}
