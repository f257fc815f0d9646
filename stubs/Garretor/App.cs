// Stand-in for the Garretor application host: the main forms only keep a reference of this type.
namespace Garretor.App;

public interface IAppBuilder
{
}
