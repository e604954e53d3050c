/*
 * The modes a local test session can record. The values run from 0 without gaps and UnSelect is
 * the highest, because the starter names every value from 0 through UnSelect.
 */
namespace DraneBex.CoreNative
{
    public enum eTestMode
    {
        Assets,
        Lua,
        Overview,
        UnSelect
    }
}
