/*
 * Serializes a reference to a panel object, and the component also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIPrefabPanel : MonoBehaviour
{
    [SerializeField]
    private GameObject panel;
}
