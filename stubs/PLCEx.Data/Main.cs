// Stand-in for PLCEx.Data.Main: RunnelList<T>, a fixed-size list that keeps the last n pushed values in order.
using System.Collections.Generic;

namespace PLCEx.Data.Main;

public class RunnelList<T>
{
	readonly Queue<T> items = new Queue<T>();
	readonly int size;

	public RunnelList(int size)
	{
		this.size = size;
	}

	public void Push(T value)
	{
		items.Enqueue(value);
		if (items.Count > size)
			items.Dequeue();
	}

	public T[] ToArray() => items.ToArray();
}
