using System;
using LuaInterface;

public class SELDAVEX_NotificationToLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_NotificationToLua), typeof(object), null);
		L.EndClass();
	}
}
