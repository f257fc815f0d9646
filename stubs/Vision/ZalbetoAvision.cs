// Stand-in for the ZalbetoAvision vision library: its camera class and its user levels.
namespace ZalbetoAvision;

public enum User { Guest, Admin, OP, Mgr }

public class C_ZaldeRen : PLCEx.Dispensing.Main.Camera.Camera
{
}
