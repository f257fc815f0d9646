// Stand-in for the Garretor dispenser service registry: managers are registered and looked up by name.
using System.Collections.Generic;

namespace Garretor.Dispenser;

public class GlobalManager
{
	public static GlobalManager Instance { get; } = new GlobalManager();

	private readonly Dictionary<string, object> managers = new Dictionary<string, object>();

	public void RegisterManager(string name, object manager)
	{
		lock (managers)
			managers[name] = manager;
	}

	// Returns default(T) when nothing of type T is registered under the name.
	public T GetManager<T>(string name)
	{
		lock (managers)
			return managers.TryGetValue(name, out var m) && m is T t ? t : default;
	}
}
