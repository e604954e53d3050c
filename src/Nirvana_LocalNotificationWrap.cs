/*
 * Declares an empty Lua static library named LocalNotification.
 */
using System;
using LuaInterface;

public class Nirvana_LocalNotificationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LocalNotification");
		L.EndStaticLibs();
	}
}
