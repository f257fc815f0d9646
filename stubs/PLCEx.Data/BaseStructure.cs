// Stand-in for PLCEx.Data.Main.BaseStructure: a PLC memory view type, only named as a type argument of PlcBase<T>.
namespace PLCEx.Data.Main.BaseStructure;

public class Bit16_Base
{
}
