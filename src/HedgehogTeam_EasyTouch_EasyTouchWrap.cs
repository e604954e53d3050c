using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap 
{
}
