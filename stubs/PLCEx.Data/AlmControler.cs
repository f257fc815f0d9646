// Stand-in for PLCEx.Data.Main.AlmControler: the PLC alarm bits (PLC.Alm), the alarm list mirrored from the
// alarm manager, the AlmOccur event raised when the bit of a listed alarm changes, and the list's file.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PLCEx.Data.Main.AlmControler;

public delegate void AlmEventHandler(object sender, AlmStruct Alm);

public struct AlmStruct
{
	public AlmStruct(ushort index, int type, int porgramNum, int subIndex, int unitId, int alcd, double resetAddress, bool enabled)
	{
		Index = index;
		Type = type;
		PorgramNum = porgramNum;
		SubIndex = subIndex;
		UnitId = unitId;
		ALCD = alcd;
		ResetAddress = resetAddress;
		Enabled = enabled;
		State = false;
	}

	public ushort Index { get; }
	public int Type { get; }
	public int PorgramNum { get; }
	public int SubIndex { get; }
	public int UnitId { get; }
	public int ALCD { get; }
	public double ResetAddress { get; }
	internal bool Enabled { get; }
	public bool State { get; internal set; }
}

// Alarm bit i of the table is word i / 16, bit i % 16; an AlmList entry with Index i watches that bit.
public class AlmTable
{
	readonly ushort[] words = new ushort[4096];

	public List<AlmStruct> AlmList { get; } = new List<AlmStruct>();

	public string FilePath { get; set; } = "AlmList.xml";

	public event AlmEventHandler AlmOccur;

	public bool this[int word, byte bit]
	{
		get => (words[word] >> bit & 1) != 0;
		set
		{
			lock (words)
			{
				if (this[word, bit] == value)
					return;
				words[word] = (ushort)(value ? words[word] | 1 << bit : words[word] & ~(1 << bit));
			}
			int index = word * 16 + bit;
			foreach (var alm in AlmList.ToArray())
			{
				if (alm.Index != index || !alm.Enabled)
					continue;
				var occurred = alm;
				occurred.State = value;
				AlmOccur?.Invoke(this, occurred);
			}
		}
	}

	public void AlmListSerializer()
	{
		new XElement("AlmList", AlmList.ToArray().Select(a => new XElement("Alm",
			new XAttribute("Index", a.Index), new XAttribute("Type", a.Type), new XAttribute("PorgramNum", a.PorgramNum),
			new XAttribute("SubIndex", a.SubIndex), new XAttribute("UnitId", a.UnitId), new XAttribute("ALCD", a.ALCD),
			new XAttribute("ResetAddress", a.ResetAddress)))).Save(FilePath);
	}
}
