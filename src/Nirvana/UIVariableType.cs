/*
 * The kinds of value a UIVariable holds.
 */
namespace Nirvana
{
    public enum UIVariableType
    {
        Boolean,
        Integer,
        Float,
        String,
        Asset,
    }
}
