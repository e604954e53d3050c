/*
 * Makes objects bob up and down around their starting local position. All instances share one
 * looping tween value that runs from -1 to 1, started by the first enabled instance and killed
 * when the last one is disabled. Each Update offsets y by that value times distance.
 */
using UnityEngine;
using DG.Tweening;

public class FloatTween : MonoBehaviour
{
    public static int speed = 1;

    public float distance = 10;

    private static float floatValue;

    private static Tween floatTween;

    private static int behaviourCount;

    private Vector3 originalPos;

    void Start()
    {
        originalPos = transform.localPosition;
    }
    public static void SetSpeed(int newSpeed)
    {
        speed = newSpeed;
    }
    void OnEnable()
    {
        if (behaviourCount == 0)
        {
            if (speed == 0)
            {
                speed = 1;
            }

            // One leg lasts 1/speed seconds, so speed 2 swings from -1 to 1 in 0.5 s. SetSpeed
            // only changes tweens created here.
            floatTween = DOTween.To(x => floatValue = x, -1, 1, 1f / speed).
                SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear);
        }

        behaviourCount++;
    }
    void OnDisable()
    {
        behaviourCount--;
        if (behaviourCount == 0 && floatTween != null)
        {
            floatTween.Kill();
            floatTween = null;
        }
    }
    void Update()
    {
        transform.localPosition = new Vector3(originalPos.x,(originalPos.y + floatValue * distance),originalPos.z);
    }
}
