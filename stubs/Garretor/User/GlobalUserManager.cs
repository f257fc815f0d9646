// Stand-in for the Garretor sign-in service: the current user, the known users and the login/logout events.
using System;
using System.Collections.Generic;
using Garretor.User.Entities.User;
using Garretor.User.Enums;

namespace Garretor.User;

public interface IUserManager
{
}

public class GlobalUserManager : IUserManager
{
	public static GlobalUserManager Instance { get; } = new GlobalUserManager();

	public List<UserInfo> Users { get; } = new List<UserInfo>();

	public UserInfo CurrentUserInfo { get; private set; }

	public event EventHandler<UserInfo> OnUserLoginChanged;

	public event EventHandler<UserInfo> OnUserLogoutChanged;

	public void UserLogin(UserInfo user)
	{
		CurrentUserInfo = user;
		OnUserLoginChanged?.Invoke(this, user);
	}

	public void UserLogout(LogoutStatusType type, UserInfo user)
	{
		CurrentUserInfo = null;
		OnUserLogoutChanged?.Invoke(this, user);
	}
}
