/*
 * Hands registration to HP_ScratchImageWrap under the Lua class name BY_ScratchImage.
 */
using LuaInterface;

public class BY_ScratchImageWrap
{
	public static void Register(LuaState L)
	{
		HP_ScratchImageWrap.Register(L, "BY_ScratchImage");
	}
}
