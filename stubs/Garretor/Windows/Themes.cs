// Stand-in for the Garretor themes: the dark and the light theme the main form picks.
namespace Garretor.Windows.Themes;

public abstract class ThemeBase
{
}

public class Dark : ThemeBase
{
}

public class Light : ThemeBase
{
}
