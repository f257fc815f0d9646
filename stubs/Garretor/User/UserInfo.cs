// Stand-in for the Garretor user record: name, role, bound card and password of one user.
using Garretor.User.Enums;

namespace Garretor.User.Entities.User;

public class UserInfo
{
	public string Dicname { get; set; }

	public RoleType Role { get; set; }

	public string UserCard { get; set; }

	public string Password { get; set; }
}
