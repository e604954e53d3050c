/*
 * Runs a tutorial spotlight by shrinking a hole in a full-screen material until it just surrounds
 * uiRect. Awake publishes the instance. If DoChangeEffect is called before Start has found the
 * Image's material, it sets isPlay, and Start launches the animation later. ChangeEffect sets
 * _Radius and two center points on the material every frame. OnRenderImage also blits the screen
 * through the same material.
 */
using UnityEngine;
using System.Collections;

public class GuideMask : MonoBehaviour
{
    public static GuideMask Instance;
    private Material ma;

    /// <summary>
    /// Starting radius that every animation resets to.
    /// </summary>
    private static float radius = 2;

    /// <summary>
    /// Multiplier applied to the shrink speed each frame near the end, with a floor of 0.05.
    /// </summary>
    public float Acceleration;

    /// <summary>
    /// Initial shrink rate, in radius units per second of the capped time step.
    /// </summary>
    public float ChangeSpeed = 1;

    public float waitTime = 0.8f;

    public RectTransform uiRect;
    public Camera cam;
    public RectTransform rootRect;
    /// <summary>
    /// Radius from the previous step, checked against the slowdown threshold.
    /// </summary>
    private float count;
    private bool isPlay;
    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        if (ma == null)
        {

            UnityEngine.UI.Image temp = this.GetComponent<UnityEngine.UI.Image>();
            if (temp)
            {
                ma = temp.material;
            }

            if ( ma == null)
            {
                Debug.LogError("Can not find GuideMaskShader!");
                return;
            }

            if (isPlay)
            {
                isPlay = false;
                StartCoroutine(ChangeEffect());
            }
        }
        
    }
    void Update()
    {

    }

    public void DoChangeEffect()
    {
        if (ma == null)
        {
            isPlay = true;
            return;
        }

        StartCoroutine(ChangeEffect());
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, ma);
    }

    IEnumerator ChangeEffect()
    {

        if (rootRect!=null && uiRect!=null && cam!=null)
        {
            this.ma.SetFloat("_Radius", radius);
            this.ma.SetFloat("_Center_X", 0.5f);
            this.ma.SetFloat("_Center_Y", 0.5f);
            this.ma.SetFloat("_Center_XR", 0.5f);
            this.ma.SetFloat("_Center_YR", 0.5f);
            // Root aspect ratio, used to convert a size measured against the root height into one
            // measured against the root width, and back.
            float pro = rootRect.rect.width / rootRect.rect.height;

            yield return new WaitForSecondsRealtime(waitTime);
            float addDis = ChangeSpeed;
            float ui_w = uiRect.rect.width/ rootRect.rect.width;
            float ui_h = uiRect.rect.height / rootRect.rect.height;
            float min_radius = 0.1f;
            if (uiRect.rect.width> uiRect.rect.height)
            {
                // Stopping radius derived from the target size. For ui_w 0.4 and ui_h 0.2, the
                // result is 0.141 + 0.316 ≈ 0.458.
                min_radius = Mathf.Sqrt(0.5f * ui_h * ui_h) + Mathf.Sqrt(ui_w * ui_w - ui_w * ui_h + 0.5f * ui_h * ui_h) ;
        
            }
            else
            {
                min_radius = Mathf.Sqrt(0.5f * ui_w * ui_w) + Mathf.Sqrt(ui_h * ui_h - ui_h * ui_w + 0.5f * ui_w * ui_w) ;
            }
            float center_x = 0;
            float center_y = 0;
            count = radius;
            while (this.ma.GetFloat("_Radius") > min_radius)
            {
                // The target position is read again every frame, so the spotlight follows a moving
                // control.
                var pos = cam.WorldToScreenPoint(uiRect.position);
                Vector2 localPos;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(rootRect, pos,cam, out localPos);
                
                // Converts the target's center to a 0..1 fraction of the root. For a root width of
                // 1000, localPos.x 100 and pivot 0.5, the result is (100 + 500) / 1000 = 0.6.
                center_x = (localPos.x + (0.5f - uiRect.pivot.x) * uiRect.rect.width + rootRect.rect.width / 2) / rootRect.rect.width;
                center_y = (localPos.y + (0.5f - uiRect.pivot.y) * uiRect.rect.height + rootRect.rect.height / 2) / rootRect.rect.height;
                if (uiRect.rect.width > uiRect.rect.height)
                {
                    // For a wide target the two centers sit half a width minus half a height apart
                    // from the middle. The height is divided by pro so it is measured in
                    // root-width units.
                    this.ma.SetFloat("_Center_X",center_x - 0.5f * ui_w + 0.5f * ui_h / pro) ;
                    this.ma.SetFloat("_Center_Y", center_y);
                    this.ma.SetFloat("_Center_XR", center_x + 0.5f * ui_w - 0.5f * ui_h / pro);
                    this.ma.SetFloat("_Center_YR", center_y);
                }
                else
                {

                    this.ma.SetFloat("_Center_X", center_x);
                    // For a tall target the centers are spread vertically. The width is multiplied
                    // by pro so it is measured in root-height units.
                    this.ma.SetFloat("_Center_Y",center_y -0.5f * ui_h + 0.5f * ui_w * pro);
                    this.ma.SetFloat("_Center_XR", center_x);
                    this.ma.SetFloat("_Center_YR", center_y + 0.5f * ui_h - 0.5f * ui_w * pro);
                }
                // Once the radius is within 0.25 of the stop value, the speed is multiplied by
                // Acceleration each frame. ChangeSpeed 1 with Acceleration 0.9 gives 0.9, then
                // 0.81, and so on down to 0.05.
                if (count - min_radius <=0.25f)
                {
                    addDis = Mathf.Max(addDis * Acceleration, 0.05f);
                }
                count = ma.GetFloat("_Radius") - Mathf.Min(Time.unscaledDeltaTime, 0.03f) * addDis;//为了解决锁帧引起的速度太快问题
                    // The radius is clamped to min_radius, which ends the loop on the next check.
                    this.ma.SetFloat("_Radius", Mathf.Max(count, min_radius));
                yield return 0;
            }
        }
        else
        {
            // Without all three references the radius is only reset and nothing animates.
            this.ma.SetFloat("_Radius", radius);
            yield return 0;
        }
        yield return 0;
    }

}
