/*
 * A 3D model shown inside UI: its renderers (and those of objects added under it) are put on the
 * UI layer and get sorting orders above the canvas from the OverrideOrderGroupMgr group it joins
 * while enabled; they can be greyed and clipped through their materials' keywords.
 */
using UnityEngine;

public class UI3DModel : MonoBehaviour, IOverrideOrder
{
    /// <summary>
    /// Holds the canvas of the group joined in OnEnable, which is used to mark that group dirty and
    /// to leave it; it is set to null in OnDisable.
    /// </summary>
    private Canvas groupCanvas;
    private bool isGrey;
    private bool supportClip;

    public GameObject GetTarget()
    {
        return gameObject;
    }

    /// <summary>
    /// Either setter reapplies both keywords, from the current pair of flags, to every renderer
    /// under the model, inactive ones included.
    /// </summary>
    public void SetIsGrey(bool flag)
    {
        isGrey = flag;
        ApplyKeywords(gameObject);
    }

    public void SetIsSupportClip(bool flag)
    {
        supportClip = flag;
        ApplyKeywords(gameObject);
    }

    public void OnAddGameobject(GameObject go)
    {
        UtilU3d.SetLayer(go, gameObject.layer);
        // An added object takes the model's layer and its current grey and clip keywords, so it
        // matches the renderers already under the model.
        ApplyKeywords(go);
        OverrideOrderGroupMgr.Instance.SetGroupCanvasDirty(groupCanvas);
    }

    public void OnRemoveGameObject(GameObject go)
    {
        // Removed objects get both keywords turned off, whatever the model's flags are.
        ClearKeywords(go);
        OverrideOrderGroupMgr.Instance.SetGroupCanvasDirty(groupCanvas);
    }

    public void SetOverrideOrder(int order, int orderInterval, int maxOrder, out int incOrder)
    {
        // Sorts every renderer under the model, inactive ones too, starting at order and limited
        // by maxOrder; the result of SortRenderers goes out as incOrder.
        incOrder = UIEffect.SortRenderers(GetComponentsInChildren<Renderer>(true), order, maxOrder);
    }

    private void OnEnable()
    {
        groupCanvas = OverrideOrderGroupMgr.Instance.AddToGroup(this);
    }

    private void OnDisable()
    {
        OverrideOrderGroupMgr.Instance.RemoveFromGroup(groupCanvas, this);
        groupCanvas = null;
    }

    private void ApplyKeywords(GameObject root)
    {
        foreach (Renderer r in root.GetComponentsInChildren<Renderer>(true))
        {
            // Renderer.materials gives this renderer its own material instances, so keywords set
            // here do not change shared materials used by other renderers.
            foreach (Material material in r.materials)
            {
                SetKeyword(material, "ENABLE_GRAY", isGrey);
                SetKeyword(material, "UNITY_UI_CLIP_RECT", supportClip);
            }
        }
    }

    private static void ClearKeywords(GameObject root)
    {
        foreach (Renderer r in root.GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material material in r.materials)
            {
                SetKeyword(material, "ENABLE_GRAY", false);
                SetKeyword(material, "UNITY_UI_CLIP_RECT", false);
            }
        }
    }

    private static void SetKeyword(Material material, string keyword, bool on)
    {
        if (on)
        {
            material.EnableKeyword(keyword);
        }
        else
        {
            material.DisableKeyword(keyword);
        }
    }
}
