/*
 * A string-and-integer pair used as a dictionary key. Its comparer matches both fields exactly and
 * hashes by XORing their hash codes.
 */
using System.Collections.Generic;

public struct String_Int_Key {
    public string strValue;

    public int intValue;

    public String_Int_Key(string strValue, int intValue)
    {
        this.strValue = strValue;
        this.intValue = intValue;
    }
}

public class String_Int_Comparer : IEqualityComparer<String_Int_Key>
{
    private static volatile String_Int_Comparer defaultComparer;

    public String_Int_Comparer()
    {
    }

    public static String_Int_Comparer Default
    {
        get
        {
            if (defaultComparer == null)
            {
                defaultComparer = new String_Int_Comparer();
            }
            return defaultComparer;
        }
    }

    public bool Equals(String_Int_Key x, String_Int_Key y)
    {
        return (x.strValue == y.strValue && x.intValue == y.intValue);
    }

    public int GetHashCode(String_Int_Key obj)
    {
        // Both fields feed the hash, so keys that are equal under Equals always get equal hashes.
        // strValue must not be null here.
        int hash = obj.strValue.GetHashCode();
        hash ^= obj.intValue.GetHashCode();
        return hash;
    }
}
