/*
 * Draws a pressed UI element above its siblings and puts it back afterwards. It moves the element
 * to the last sibling slot on press, and back to its recorded slot on release, when the pointer
 * leaves, or when the object is disabled. The press flag connects these handlers.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PressActivator : MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IPointerEnterHandler,IPointerExitHandler
{
    //记录鼠标当前是否按下
    private bool is_click = false;
    /// <summary>
    /// Number of siblings, read once from the parent at Start.
    /// </summary>
    private int count = 0;
    private int real_index = 0;

    void Start()
    {
        // Skipped when count is already nonzero, so the parent is read only once.
        if (count == 0 )
        {
            Transform parent = transform.parent;
            count = parent.childCount;
        }
        // The starting slot is saved here, and every restore moves the element back to it.
        real_index = transform.GetSiblingIndex();
    }
    private void OnDisable()
    {
        // Restores the slot only if a press was active, because the pointer-up handler will not
        // run on a disabled object.
        if (is_click)
            transform.SetSiblingIndex(real_index);
        //禁用时相当于放开按
        is_click = false;
    }
    //鼠标按下
    public void OnPointerDown(PointerEventData eventData)
    {
        //将该按键置底
        is_click = true;
        // The last sibling slot is drawn over the others: with five siblings, count - 1 = 4.
        transform.SetSiblingIndex(count - 1);
    }
    //鼠标抬起
    public void OnPointerUp(PointerEventData eventData)
    {   
        //恢复该按键原来的层级
        is_click = false;
        transform.SetSiblingIndex(real_index);
    }
    //鼠标进入
    public void OnPointerEnter(PointerEventData eventData)
    {
        //如果当前已经按下该按键且鼠标重新移入,按键重新压到底
        if (is_click)
            transform.SetSiblingIndex(count - 1);
    }
    //鼠标离开
    public void OnPointerExit(PointerEventData eventData)
    {
        //如果此时拖拽UI显示范围之外,则恢复该按键原来的层级
        if (is_click)
        {
            transform.SetSiblingIndex(real_index);
        }
    }
}
