/*
 * Account contract for setup, clearing, logout, and login or relogin, which report back through a
 * string, int, string callback.
 */
using System;
public interface IAccount
{
	void Init();
	void Clear();
	void StartLogin(Action<string, int, string> callback);
	void ReLogin(Action<string, int, string> callback);
	void Logout();
}
