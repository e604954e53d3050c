/*
 * Serializable list pairing a prefab folder with an atlas folder, created as an asset from the
 * Checker menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "UIBundleDependChecker", menuName = "Checker/UIBundleDependChecker")]
public class UIBundleDependChecker : ScriptableObject
{
    [System.Serializable]
    public struct UIDependItem
    {
        public UnityEngine.Object prefabFloder;
        public UnityEngine.Object atlasFloder;

    }

    public System.Collections.Generic.List<UIDependItem> list;
}
