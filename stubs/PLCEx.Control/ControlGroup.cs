// Stand-in for PLCEx.Control.ControlGroup of the PLCEx control library: the I/O monitor control, here a
// plain user control (it repaints when invalidated) carrying the theme its host sets.
using System.Windows.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Control.ControlGroup;

public class IOControl : UserControl
{
	public BaseTheme.ThemeType CurrTheme { get; set; }
}
