/*
 * Disables this object's Animator at start and enables it once delayTime seconds have passed.
 */
using UnityEngine;


public class DelayAnimator : MonoBehaviour
{
    /// <summary>
    /// 延迟播放animator动画
    /// </summary>
    public float delayTime = 5;
    private float startTime;
    private Animator ani;
    private bool needDelay = true;

    // Use this for initialization
    void Start()
    {
        // Only this object is searched, not its children; with no Animator the script does
        // nothing.
        ani = this.gameObject.GetComponent<Animator>();

        if (ani)
            ani.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {

        if (needDelay && ani)
        {
            startTime += Time.deltaTime;

            // Time is counted from the first Update; with delayTime 5, the animator starts on the
            // first frame at or past 5 seconds.
            if (startTime >= delayTime)
            {
                needDelay = false;
                ani.enabled = true;
            }
        }
    }
}
