/*
 * Slides UI elements into their current anchored positions each time this object is enabled, and
 * can fade them in as well. Enabling sets a flag, and the next LateUpdate calls Play, which starts
 * one move tween per configured item and possibly one fade tween. Running tweens sit in a list,
 * leave it on completion and are killed if the object is destroyed.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

[HelpURL("https://www.baidu.com/s?wd=Hello World")]
[DisallowMultipleComponent]
public class UITweener : MonoBehaviour
{
    private RectTransform rect;

    private bool play;

    [SerializeField]
    private UITweenerItem[] itemList;

    /// <summary>
    /// Each tween removes itself on completion, so the list holds only tweens still running.
    /// </summary>
    private List<Tweener> tweenerList = new List<Tweener>();

    private void Awake()
    {
        if (rect == null)
        {
            rect = transform as RectTransform;
        }
    }

    private void OnDestroy()
    {
        if (tweenerList.Count > 0)
        {
            for (int i = 0; i < tweenerList.Count; i++)
            {
                var tween = tweenerList[i];
                // Kill(false) stops without jumping to end values, leaving elements where they
                // are.
                tween.Kill(false);
            }

            tweenerList.Clear();
        }
    }

    private void OnEnable()
    {
        play = true;
    }

    private void LateUpdate()
    {
        if(play)
        {
            // Clearing the flag first makes each enable start the tweens only once.
            play = false;
            Play();
        }
    }

    public void Play()
    {
        if(itemList == null)
        {
            return;
        }

        // Tweens still running from an earlier play are finished first, so each element is back
        // at its end position before that position is read as the new target.
        var running = tweenerList.ToArray();
        for (int i = 0; i < running.Length; i++)
        {
            running[i].Complete();
        }

        tweenerList.Clear();

        for (int i = 0; i < itemList.Length; i++)
        {
            StartTween(itemList[i]);
        }
    }

    private void StartTween(UITweenerItem item)
    {
        var rect = item.TargetRect;
        // For an unknown move type, from stays (0, 0), so the element moves from the anchor
        // origin.
        Vector2 from = new Vector2();
        // The current anchored position is the target, and the start is offset by Distance, so
        // LeftToRight with Distance 100 and target (20, 0) starts at (-80, 0).
        Vector2 to = rect.anchoredPosition;
        var distance = item.Distance;
        var moveType = item.MoveType;
        if (MoveTypeEnum.LeftToRight == moveType)
        {
            from = new Vector2(to.x - distance, to.y);
        }
        else if (moveType == MoveTypeEnum.RightToLeft)
        {
            from = new Vector2(to.x + distance, to.y);
        }
        else if (moveType == MoveTypeEnum.TopToDown)
        {
            from = new Vector2(to.x, to.y + distance);
        }
        else if (moveType == MoveTypeEnum.DownToTop)
        {
            from = new Vector2(to.x, to.y - distance);
        }

        rect.anchoredPosition = from;

        var time = item.MoveTime;
        var alpha = item.IsAlpha;
        if (alpha)
        {
            // A missing CanvasGroup is added so the fade has an alpha to drive.
            var canvasGroup = rect.GetComponent<CanvasGroup>();
            if (canvasGroup == null)
            {
                canvasGroup = rect.gameObject.AddComponent<CanvasGroup>();
            }

            var alphaEase = item.AlphaEase;
            // Alpha is set to 0 first, so the fade always runs from invisible to 1 over the move's
            // duration.
            canvasGroup.alpha = 0;
            var alphaTweener = canvasGroup.DOFade(1, time);
            alphaTweener.SetEase(alphaEase).OnComplete(() =>
            {
                alphaTweener.Kill(false);
                tweenerList.Remove(alphaTweener);
            });

            tweenerList.Add(alphaTweener);
        }

        var ease = item.Ease;
        var moveTweener = rect.DOAnchorPos(to, time);
        moveTweener.SetEase(ease).OnComplete(()=>
        {
            moveTweener.Kill(false);
            tweenerList.Remove(moveTweener);
        });

        tweenerList.Add(moveTweener);
    }
}

/// <summary>
/// Per-element settings filled in the inspector and read by UITweener.
/// </summary>
[System.Serializable]
public sealed class UITweenerItem
{
    [SerializeField]
    private RectTransform targetRect;

    [SerializeField]
    private MoveTypeEnum moveType;

    [SerializeField]
    private uint distance;

    [SerializeField]
    private DG.Tweening.Ease ease;

    [SerializeField]
    private bool isAlpha;

    [SerializeField]
    private DG.Tweening.Ease alphaEase;

    [SerializeField]
    private float moveTime;

    [SerializeField]
    private bool copyEase;

    public RectTransform TargetRect
    {
        get
        {
            return targetRect;
        }
    }

    public MoveTypeEnum MoveType
    {
        get
        {
            return moveType;
        }
    }

    public uint Distance
    {
        get
        {
            return distance;
        }
    }

    public DG.Tweening.Ease Ease
    {
        get
        {
            return ease;
        }
    }

    public bool IsAlpha
    {
        get
        {
            return isAlpha;
        }
    }

    public DG.Tweening.Ease AlphaEase
    {
        get
        {
            return alphaEase;
        }
    }

    public float MoveTime
    {
        get
        {
            return moveTime;
        }
    }
}
