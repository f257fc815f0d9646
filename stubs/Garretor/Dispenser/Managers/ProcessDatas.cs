// Stand-in for the Garretor dispenser process data manager: the callers only hold a reference to it.
namespace Garretor.Dispenser.Managers.ProcessDatas;

public interface IProcessDataManager
{
}

public class ProcessDataManager : IProcessDataManager
{
}
