// Stand-in for the Garretor window theme switch: holds the theme the Garretor views are drawn with.
using Garretor.Windows.Themes;

namespace Garretor.Windows;

public static class Theme
{
	public static ThemeBase CurrentTheme { get; set; }
}
