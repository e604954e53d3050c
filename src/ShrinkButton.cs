/*
 * Animates side-menu toggle buttons that collapse and expand. When the Toggle changes, running
 * tweens are killed, each listed button is resized, its moving part slides, and its CanvasGroup
 * fades along with the slide. A parent notification dot shows whenever a visible child's dot is
 * active. Tweens are stored so a new change can stop them first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;

/// <summary>
/// 侧边导航--伸缩按钮组件
/// </summary>
public class ShrinkButton : MonoBehaviour
{
    [SerializeField] private int normalWidth;//伸缩状态下的宽度
    [SerializeField] private int spaceing;//伸缩状态与非伸缩状态下的间距

    [SerializeField] private GameObject redPoint;//用于主界面左侧边栏的红点，不带的就不传
    [SerializeField] private ShrinkTransList[] transList;

    [SerializeField] private float changeTime = 0.5f;//改变时间

    /// <summary>
    /// Holds the size and move tweens of the last change, so ClearTween can stop them.
    /// </summary>
    private List<Tween> tweenList = new List<Tween>();

    public void ClearTween()
    {
        for (int i = 0, max = tweenList.Count; i < max; i++)
        {
            Tween tween = tweenList[i];
            if(tween != null)
            {
                // Kill(false) stops without completing, so a collapse that is interrupted skips
                // its OnComplete deactivation.
                tween.Kill(false);
            }
        }

        tweenList.Clear();
    }

    private void Start()
    {
        Toggle toggle = transform.GetComponent<Toggle>();
        if(null != toggle)
        {
            // Applies the current state once at start, and this is animated too.
            ShrinkOrUnShrink(toggle.isOn);
            //监听
            toggle.onValueChanged.AddListener((bool value) => 
            {
                ToggleIsOnChange(value);
            });
        }
    }

    private void ToggleIsOnChange(bool value)
    {
        // Old tweens are stopped first so they do not fight the new ones over the same properties.
        ClearTween();
        ShrinkOrUnShrink(value);

        if(value)
        {
            // The dot is checked again only when the toggle turns on.
            CheckRedPoint();
        }
    }

    //检查最外层父物体的红点
    public void CheckRedPoint()
    {
        int point = GetRedPoint();

        if(null != redPoint)
        {
            if(point == 1)
            {
                redPoint.SetActive(true);
            }
            else
            {
                redPoint.SetActive(false);
            }
        }
    }

    //获取红点状态
    public int GetRedPoint()
    {
        // Returns 1 if any listed dot is active and its button is active in the hierarchy,
        // otherwise 0.
        int hasRedPoint = 0;

        for (int i = 0, max = transList.Length; i < max; i++)
        {
            ShrinkTransList list = transList[i];
            GameObject obj = list.GetGameObj();
            GameObject redPoint = list.GetRedPointObj();

            if (null != redPoint)
            {
                if (redPoint.activeSelf && obj.activeInHierarchy)
                {
                    hasRedPoint = 1;
                    break;
                }
            }
        }

        return hasRedPoint;
    }

    private void ShrinkOrUnShrink(bool value)
    {
        // Collapsed: width is -spaceing and the moving part goes to x = 0. Expanded with
        // normalWidth 200: width 200 and x = -100.
        int width = -spaceing;
        int xValue = 0;
        if(value)
        {
            width = normalWidth;
            xValue = -(normalWidth / 2);
        }

        for (int i = 0, max = transList.Length; i < max; i++)
        {
            ShrinkTransList list = transList[i];
            // Entries with no button, moving part or RectTransform are skipped.
            if (null == list.GetGameObj()) continue;

            GameObject move = list.GetMoveObj();
            if (null == move) continue;

            RectTransform move_rect = move.GetComponent<RectTransform>();
            if (null == move_rect) continue;

            RectTransform btn = list.GetGameObj().GetComponent<RectTransform>();
            CanvasGroup canvas_group = btn.GetComponent<CanvasGroup>();

            Tweener sizeTween = btn.DOSizeDelta(new Vector2(width, btn.sizeDelta.y), changeTime).SetEase(Ease.InOutQuad);
            Tweener moveTween = move_rect.DOAnchorPosX(xValue, changeTime);

            if (value)
            {
                // When expanding, the part is shown at once so the slide can be seen.
                move_rect.gameObject.SetActive(true);
            }
            else
            {
                moveTween.OnComplete(() =>
                {
                    move_rect.gameObject.SetActive(false);
                });
            }

            sizeTween.OnUpdate(() =>
            {
                // Alpha follows the slide: x = -100 with normalWidth 200 gives 1, and x = 0 gives
                // 0.
                float alpha = Mathf.Abs(move_rect.anchoredPosition.x) / (normalWidth / 2);
                if (null != canvas_group)
                {
                    canvas_group.alpha = alpha;
                }
            });

            // SetUpdate(true) keeps the tweens running when Time.timeScale is zero.
            sizeTween.SetUpdate(true);
            moveTween.SetUpdate(true);

            tweenList.Add(sizeTween);
            tweenList.Add(moveTween);
        }
    }
}

/// <summary>
/// One menu entry: the button that is resized, the child part that slides, and an optional dot.
/// </summary>
[Serializable]
public sealed class ShrinkTransList
{
    [SerializeField] private GameObject gameObj;
    [SerializeField] private GameObject move;//移动部分的父物体obj
    [SerializeField] private GameObject redPoint;//有二级界面的obj，需要显示其红点方便选择

    public GameObject GetGameObj()
    {
        return gameObj;
    }

    public GameObject GetMoveObj()
    {
        return move;
    }

    public GameObject GetRedPointObj()
    {
        return redPoint;
    }
}
