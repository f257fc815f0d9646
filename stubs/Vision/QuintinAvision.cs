// Stand-in for the QuintinAvision vision library: its camera class, which records its own user level.
namespace QuintinAvision;

public enum User { Wafer, User }

public class C_KTvision : PLCEx.Dispensing.Main.Camera.Camera
{
	public User KTLevel { get; private set; }

	public void UpdataUser(User level)
	{
		KTLevel = level;
	}
}
