/*
 * Shakes cameras: each shake swings the cameras numberOfShakes times along a random direction
 * (scaled by shakeAmount, turning by rotationAmount) at speed radians a second, starting at
 * distance and losing decay of its size after each swing. Cancelling fades the shakes out. The
 * static calls go to the instance (the first one awake); IMGUI can be shaken along with them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Every DoShake overload ends in the last one, which appends a ShakeState. Each Update first takes
/// off the offset it added to every camera the frame before. It then advances all shakes, sums
/// their swings into one offset and one rotation, and adds those to each camera's local transform.
/// That lets other scripts move the cameras between frames without the shake piling up. Cancelling
/// scales every swing down to nothing. Events fire when a shake starts, for each camera every
/// frame, and once when the last shake ends.
/// </summary>
public class CameraShake : MonoBehaviour
{
    public static CameraShake instance;

    public List<Camera> cameras = new List<Camera>();
    public int numberOfShakes = 2;
    public Vector3 shakeAmount = Vector3.one;
    public Vector3 rotationAmount = Vector3.one;
    public float distance = 0.1f;
    public float speed = 50f;
    public float decay = 0.2f;
    public float guiShakeModifier = 1f;
    public bool multiplyByTimeScale = true;

    private readonly List<ShakeState> shakes = new List<ShakeState>();
    /// <summary>
    /// Holds what was added to each camera last frame so Restore can subtract exactly that amount.
    /// </summary>
    private readonly Dictionary<Camera, KeyValuePair<Vector3, Quaternion>> applied = new Dictionary<Camera, KeyValuePair<Vector3, Quaternion>>();
    private Vector3 offset;
    private Quaternion rotationOffset = Quaternion.identity;
    private float cancelTime, cancelLeft;
    private bool cancelling;
    private Matrix4x4 guiMatrix;

    public event Action cameraShakeStarted;

    public event Action allCameraShakesCompleted;

    public event Action<Camera, Vector3, Quaternion> cameraShake;

    public static bool isShaking
    {
        get { return instance != null && instance.IsShaking(); }
    }

    public static bool isCancelling
    {
        get { return instance != null && instance.IsCancelling(); }
    }

    private class ShakeState
    {
        public int shakesLeft;
        public Vector3 amount, rotation, direction;
        public float size, speed, decay, phase;
        public bool scaled;
        public Action callback;
    }

    public static void Shake()
    {
        instance.DoShake();
    }

    public static void Shake(Action callback)
    {
        instance.DoShake(callback);
    }

    public static void Shake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale)
    {
        instance.DoShake(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, guiShakeModifier, multiplyByTimeScale);
    }

    public static void Shake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale, Action callback)
    {
        instance.DoShake(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, guiShakeModifier, multiplyByTimeScale, callback);
    }

    public static void CancelShake()
    {
        instance.DoCancelShake();
    }

    public static void CancelShake(float time)
    {
        instance.DoCancelShake(time);
    }

    public static void BeginShakeGUI()
    {
        instance.DoBeginShakeGUI();
    }

    public static void EndShakeGUI()
    {
        instance.DoEndShakeGUI();
    }

    public static void BeginShakeGUILayout()
    {
        instance.DoBeginShakeGUILayout();
    }

    public static void EndShakeGUILayout()
    {
        instance.DoEndShakeGUILayout();
    }

    private void Awake()
    {
        // The first instance to wake keeps the static slot; later ones do not replace it.
        if (instance == null)
        {
            instance = this;
        }

        // An empty list falls back to this object's camera, or else Camera.main.
        if (cameras.Count == 0)
        {
            Camera own = GetComponent<Camera>();
            cameras.Add(own != null ? own : Camera.main);
        }
    }

    private void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    public bool IsShaking()
    {
        return shakes.Count > 0;
    }

    public bool IsCancelling()
    {
        return cancelling;
    }

    public void DoShake()
    {
        DoShake(null);
    }

    public void DoShake(Action callback)
    {
        DoShake(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, guiShakeModifier, multiplyByTimeScale, callback);
    }

    public void DoShake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale)
    {
        DoShake(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, guiShakeModifier, multiplyByTimeScale, null);
    }

    public void DoShake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale, Action callback)
    {
        // This modifier is shared, so the latest shake sets the GUI scale for all running shakes.
        this.guiShakeModifier = guiShakeModifier;
        shakes.Add(new ShakeState
        {
            shakesLeft = numberOfShakes, amount = shakeAmount, rotation = rotationAmount, direction = Random.onUnitSphere,
            size = distance, speed = speed, decay = decay, scaled = multiplyByTimeScale, callback = callback,
        });
        if (cameraShakeStarted != null)
        {
            cameraShakeStarted();
        }
    }

    public void DoCancelShake()
    {
        DoCancelShake(0f);
    }

    /// <summary>
    /// Fades every shake out over time seconds (at once for 0).
    /// </summary>
    public void DoCancelShake(float time)
    {
        // With nothing shaking there is nothing to fade, so cancelling stays off.
        if (shakes.Count == 0)
        {
            return;
        }

        cancelling = true;
        // cancelTime keeps the full length so Update can compute the fraction remaining.
        cancelTime = cancelLeft = time;
    }

    public void DoBeginShakeGUI()
    {
        guiMatrix = GUI.matrix;
        // The previous matrix is saved so DoEndShakeGUI can restore it. Begin and End calls must
        // come in pairs.
        GUI.matrix = Matrix4x4.TRS(offset * guiShakeModifier, rotationOffset, Vector3.one) * guiMatrix;
    }

    public void DoEndShakeGUI()
    {
        GUI.matrix = guiMatrix;
    }

    public void DoBeginShakeGUILayout()
    {
        Vector3 o = offset * guiShakeModifier;
        // Only the x and y of the offset move the layout area.
        GUILayout.BeginArea(new Rect(o.x, o.y, Screen.width, Screen.height));
    }

    public void DoEndShakeGUILayout()
    {
        GUILayout.EndArea();
    }

    private void Update()
    {
        // Last frame's offset is removed before the new one is computed, so offsets never
        // accumulate.
        Restore();
        bool wasShaking = shakes.Count > 0;
        offset = Vector3.zero;
        Vector3 turn = Vector3.zero;
        float fade = 1f;
        if (cancelling)
        {
            cancelLeft -= Time.deltaTime;
            // With time 0.5, after 0.25 s the fade is 0.5. A cancel with time 0 gives fade 0,
            // which removes every shake this frame.
            fade = cancelTime > 0 ? Mathf.Clamp01(cancelLeft / cancelTime) : 0f;
        }

        // The loop runs backwards so RemoveAt does not skip the next entry.
        for (int i = shakes.Count - 1; i >= 0; i--)
        {
            ShakeState s = shakes[i];
            // Phase is in radians. Scaled shakes follow Time.timeScale and freeze when it is 0;
            // unscaled ones keep going.
            s.phase += s.speed * (s.scaled ? Time.deltaTime : Time.unscaledDeltaTime);
            // Each full 2π is one swing, and the while loop handles several swings in one long
            // frame. With speed 50 and a 0.2 s frame, phase 10 gives one swing with 3.72 left
            // over. That swing shrinks size from 0.1 to 0.08 when decay is 0.2 and picks a new
            // direction.
            while (s.phase >= 2 * Mathf.PI && s.shakesLeft > 0)
            {
                s.phase -= 2 * Mathf.PI;
                s.shakesLeft--;
                s.size *= 1f - s.decay;
                s.direction = Random.onUnitSphere;
            }

            // A shake ends when its swings run out or the cancel fade reaches zero. Its callback
            // runs after it has been removed.
            if (s.shakesLeft <= 0 || fade <= 0f)
            {
                shakes.RemoveAt(i);
                if (s.callback != null)
                {
                    s.callback();
                }

                continue;
            }

            // The swing follows a sine of the phase, scaled by the decayed size and the cancel
            // fade.
            float swing = Mathf.Sin(s.phase) * s.size * fade;
            offset += Vector3.Scale(s.amount, s.direction) * swing;
            turn += Vector3.Scale(s.rotation, s.direction) * swing;
        }

        rotationOffset = Quaternion.Euler(turn);
        if (shakes.Count == 0)
        {
            offset = Vector3.zero;
            rotationOffset = Quaternion.identity;
            cancelling = false;
            // wasShaking limits the event to the frame in which the last shake ends.
            if (wasShaking && allCameraShakesCompleted != null)
            {
                allCameraShakesCompleted();
            }

            return;
        }

        foreach (Camera cam in cameras)
        {
            if (cam == null)
            {
                continue;
            }

            Transform t = cam.transform;
            t.localPosition += offset;
            // The turn is applied after the camera's own local rotation, which is the same side
            // Restore undoes.
            t.localRotation = t.localRotation * rotationOffset;
            // Recorded here so the next Restore takes off exactly what this frame added.
            applied[cam] = new KeyValuePair<Vector3, Quaternion>(offset, rotationOffset);
            if (cameraShake != null)
            {
                cameraShake(cam, offset, rotationOffset);
            }
        }
    }

    private void Restore()
    {
        foreach (KeyValuePair<Camera, KeyValuePair<Vector3, Quaternion>> item in applied)
        {
            if (item.Key != null)
            {
                Transform t = item.Key.transform;
                t.localPosition -= item.Value.Key;
                // Multiplying by the inverse on the same side cancels the added turn.
                t.localRotation = t.localRotation * Quaternion.Inverse(item.Value.Value);
            }
        }

        applied.Clear();
    }
}
