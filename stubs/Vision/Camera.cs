// Stand-in for the vision device's camera control (PLCEx.Dispensing.Main.Camera): a plain panel that paints its
// current scheme, holds the list of vision operations and the set of vision schemes, and records the user level.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Dispensing.Main.Camera;

public class Camera : System.Windows.Forms.Control
{
	public class CloneObject
	{
		public List<string> visionOperates = new List<string>();
	}

	readonly HashSet<string> schemes = new HashSet<string>();

	public Camera()
	{
		Cam = this;
	}

	public static Camera Cam { get; private set; }

	public CloneObject cloneobject = new CloneObject();

	public string Scheme { get; private set; }

	public ZalbetoAvision.User Level { get; private set; }

	public void UpdataUser(ZalbetoAvision.User level)
	{
		Level = level;
	}

	public void CloneScheme(string name) => schemes.Add(name);

	// The flag of the two-argument forms is not used by this stand-in.
	public void CloneScheme(string name, bool flag) => CloneScheme(name);

	public bool OpenScheme(string name)
	{
		if (!schemes.Contains(name))
			return false;
		Scheme = name;
		Invalidate();
		return true;
	}

	public bool OpenScheme(string name, bool flag) => OpenScheme(name);

	public void DeleteScheme(string name) => schemes.Remove(name);

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		TextRenderer.DrawText(e.Graphics, $"{GetType().Name}: {Scheme}", Font, ClientRectangle, ForeColor,
			TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
	}
}
