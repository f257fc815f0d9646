// Stand-in for the Garretor internationalization service: keeps the current language code (zh_ww, ja_jp, ...).
namespace Garretor.Internationalization;

public static class GlobalInternationalizationManager
{
	public static LanguageManager Language { get; } = new LanguageManager();
}

public class LanguageManager
{
	public string CurrentLanguage { get; private set; }

	public void SetCurrentLanguage(string code)
	{
		CurrentLanguage = code;
	}
}
