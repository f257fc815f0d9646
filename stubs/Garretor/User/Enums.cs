// Stand-in for the Garretor user enums: user roles (lowest first) and how a logout came about.
namespace Garretor.User.Enums;

public enum RoleType
{
	Guest,
	Operator,
	Engineer,
	Admin,
	Mfr,
	Debug
}

public enum LogoutStatusType
{
	Active
}
