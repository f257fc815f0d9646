// Stand-in for the Garretor dispenser UPH entity: OK/NG counts of one hour.
using System;

namespace Garretor.Dispenser.Entities.ProcessUPHs;

public class ProcessUPHEntity
{
	public DateTime Hour { get; set; }
	public int OK { get; set; }
	public int NG { get; set; }
}
