/*
 * Holds a process-wide test-type selection that starts as UnSet.
 */
using UnityEngine;

public class WGWrapperTool {
     public enum eTestType
    {
        UnSet = 0,
        GOT = 1,
        GPM = 2,
        GOT_TEST = 3,
        PA = 4
    }
    public static eTestType TestType = eTestType.UnSet;
}
