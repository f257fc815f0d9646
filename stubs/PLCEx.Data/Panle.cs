// Stand-in for PLCEx.Data.Panle: PLC memory view types, only named as type arguments of PlcBase<T>.
namespace PLCEx.Data.Panle;

public class Panel_Base
{
}

public class IC_Base
{
}

public class FPC_Base
{
}

public class AG_Base
{
}

public class Mark_Base
{
}
