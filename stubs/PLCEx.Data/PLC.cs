// Stand-in for the PLCEx.Data PLC runtime: in-memory PLC memory (DT words, bit areas, mode flags, user level,
// recipe id, alarm bits) and a background scan loop that raises Work about every 10 ms.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using PLCEx.Data.Main.AlmControler;

namespace PLCEx.Data;

public static unsafe class PLC
{
	public enum UserClass { Guest, Operator, Engineer, Admin, Manufactor }
	public enum Bit_Type { X, Y, M, R, 直接输入, 直接输出, Bit, Word }
	public enum DT_Type { LD, DT }
	public enum ShowModeEnum { Unsigned, Little_E }
	public enum Data_Type { Int }
	public enum ShareMemoryType { Rtioc }

	public struct SysInfo
	{
		public long Cycle;
		public long RunTime;
	}

	public class DTWord
	{
		public int L;
	}

	const int Words = 100000;

	public static readonly SysInfo* Sys;
	public static readonly DTWord[] DT = NewArea(Words);
	public static readonly DTWord[] HR = NewArea(Words);
	public static readonly bool[] Manual = new bool[16];
	public static readonly bool[] Homeing = new bool[16];
	public static readonly bool[] Auto = new bool[16];
	public static readonly bool[] AutoStart = new bool[16];
	public static readonly bool[] AutoStop = new bool[16];
	public static readonly bool[] Wait = new bool[16];
	public static readonly AlmTable Alm = new AlmTable();
	public static UserClass User { get; set; }
	public static int CurrentID;
	public static event Action Work;

	static readonly ushort[][] bitAreas = new ushort[Enum.GetValues(typeof(Bit_Type)).Length][];
	static readonly object bitLock = new object();
	static volatile bool runing, stopping;
	static Thread scan;

	static PLC()
	{
		Sys = (SysInfo*)Marshal.AllocHGlobal(sizeof(SysInfo));
		*Sys = default;
		for (int i = 0; i < bitAreas.Length; i++)
			bitAreas[i] = new ushort[Words];
	}

	public static bool Runing => runing;

	internal static DTWord[] NewArea(int words)
	{
		var area = new DTWord[words];
		for (int i = 0; i < words; i++)
			area[i] = new DTWord();
		return area;
	}

	// addr is "word.bit": 249.15 -> word 249, bit 15; 3 -> word 3, bit 0.
	static (int word, int bit) Split(double addr)
	{
		int word = (int)addr;
		return (word, (int)Math.Round((addr - word) * 100));
	}

	public static bool GetBit(Bit_Type area, double addr)
	{
		var (word, bit) = Split(addr);
		return (bitAreas[(int)area][word] >> bit & 1) != 0;
	}

	public static void SetBit(Bit_Type area, double addr, bool v)
	{
		var (word, bit) = Split(addr);
		lock (bitLock)
		{
			ref ushort w = ref bitAreas[(int)area][word];
			w = (ushort)(v ? w | 1 << bit : w & ~(1 << bit));
		}
	}

	public static bool DFN(bool v, ref bool last)
	{
		bool changed = v != last;
		last = v;
		return changed;
	}

	public static void Start()
	{
		if (scan != null)
			return;
		stopping = false;
		Sys->Cycle = 0;
		Sys->RunTime = 0;
		runing = true;
		scan = new Thread(ScanLoop) { IsBackground = true, Name = "PLC scan" };
		scan.Start();
	}

	public static void Stop()
	{
		if (scan == null)
			return;
		stopping = true;
		scan.Join();
		scan = null;
		runing = false;
	}

	static void ScanLoop()
	{
		var since = Stopwatch.StartNew();
		var cycle = new Stopwatch();
		while (!stopping)
		{
			cycle.Restart();
			Work?.Invoke();
			Sys->Cycle = Micro(cycle);
			Sys->RunTime = Micro(since);
			Thread.Sleep(10);
		}
	}

	static long Micro(Stopwatch w) => w.ElapsedTicks * 1000000 / Stopwatch.Frequency;
}

// A view of `count` words of a PLC area from `start`.
public class PlcBase
{
	readonly PLC.DTWord[] area;
	readonly int start, count;

	public PlcBase(PLC.DTWord[] area, int start, int count)
	{
		this.area = area;
		this.start = start;
		this.count = count;
	}

	public int[] Read()
	{
		var values = new int[count];
		for (int i = 0; i < count; i++)
			values[i] = area[start + i].L;
		return values;
	}

	public void Write(int[] values)
	{
		for (int i = 0; i < count && i < values.Length; i++)
			area[start + i].L = values[i];
	}
}

// A view typed by its records; without an area it is the PLC's own table of T records (the station tables
// Panel/IC/FPC/AG/Mark).
public class PlcBase<T> : PlcBase
{
	static readonly PLC.DTWord[] table = PLC.NewArea(1024);

	public PlcBase(PLC.DTWord[] area, int start, int count) : base(area, start, count)
	{
	}

	public PlcBase() : base(table, 0, table.Length)
	{
	}
}
