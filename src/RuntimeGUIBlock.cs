/*
 * Shows or hides a blocking rectangle on the UI layer, sized and placed to match a GUI rect. Init
 * finds the root object, enables it only when RuntimeGUIMgr reports the GUI open, and caches the
 * child Block. ShowRect does nothing unless Init found the GUI open, and HideRect turns the child
 * off.
 */
using UnityEngine;

public class RuntimeGUIBlock {

    public GameObject gameObject;
    public RectTransform Block;

    private bool isCanActiveBlock;     //是否具有激活条件
    private bool activeState;   //当前显隐状态    

    public RuntimeGUIBlock() {
        
    }

    public void Init() {
        if (gameObject == null) {
            gameObject = GameObject.Find("GameRoot/UILayer/RuntimeGUIBlock");
        }
        if (gameObject == null) {
            return;
        }
        if (!RuntimeGUIMgr.Instance.IsGUIOpening()) {
            isCanActiveBlock = false;
        } else {
            isCanActiveBlock = true;
        }
        gameObject.SetActive(isCanActiveBlock);
        activeState = isCanActiveBlock;

        Block = gameObject.transform.Find("Block").GetComponent<RectTransform>();
    }

    public void ShowRect(Rect rect, float scale) {
        if (!isCanActiveBlock) {
            return;
        }
        if (Block == null) {
            return;
        }
        SetBlockActive(true);        
        Block.sizeDelta = new Vector2(rect.width, rect.height);
        float x = rect.position.x;
        // GUI rect y grows downward, so it is negated for the anchored position; e.g. rect (10,
        // 20, 100, 50) at scale 2 gives anchoredPosition (20, -40), sizeDelta (100, 50) and
        // localScale 2.
        float y = -rect.position.y;
        Block.anchoredPosition = new Vector2(x * scale, y * scale);
        Block.transform.localScale = new Vector3(scale, scale, scale);
    }

    public void HideRect() {
        if (Block == null) {
            return;
        }
        SetBlockActive(false);
    }

    private void SetBlockActive(bool isActive) {
        if (activeState == isActive) {
            return;
        }
        if (Block == null) {
            return;
        }
        Block.gameObject.SetActive(isActive);
        activeState = isActive;
    }
}
