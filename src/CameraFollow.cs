/*
 * Third-person follow camera: orbits its Target (plus TargetOffset, or a focal point) at Distance,
 * pitch and yaw from swipes and pinches clamped to their limits, each eased by its smoothing rate
 * (0 = at once); turns back behind the target by itself after autoRotationCD seconds without
 * input; the field of view can be tweened; an audio listener rides on the followed point.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Input methods (Swipe, Pinch, ChangeAngle) only move targetAngle and distance. Each LateUpdate
/// then eases angle, currentDistance and the followed point toward those values, and Place builds
/// the transform from the eased values. MoveToTarget, SyncRotation and SyncImmediate skip the
/// easing for the point, the angle, or both plus distance. A focal point takes precedence over
/// Target. With neither set, LateUpdate leaves the camera where it is.
/// </summary>
public class CameraFollow : MonoBehaviour
{
    public Transform Target;
    public Vector3 TargetOffset;
    public float SmoothOffsetSpeed;
    public bool AllowRotation = true;
    public bool IsChangeAngle;
    public bool AllowXRotation = true;
    public bool AllowYRotation = true;
    public Vector2 RotationSensitivity = Vector2.one;
    public float MinPitchAngle = -10f;
    public float MaxPitchAngle = 80f;
    public float MinYawAngle = -180f;
    public float MaxYawAngle = 180f;
    public float RotationSmoothing = 10f;
    public bool AutoSmoothing = true;
    public bool AllowZoom = true;
    public float MaxDistance = 20f;
    public float MinDistance = 2f;
    public float ZoomSmoothing = 10f;
    public float autoRotationCD = 3f;
    public float autoRotationSpeedX = 30f;
    public float autoRotationSpeedY = 90f;
    public float bestRotationX = 30f;
    public bool StopCameraUpdate;
    public bool AutoRotation;
    public AudioListener AudioListener;

    private Vector2 originAngle = new Vector2(30f, 0f);
    private float distance = 10f;
    private float fieldOfView = 60f;
    private Vector2 angle, targetAngle;
    private float currentDistance;
    private Vector3 point;
    private float idleTime;
    private bool isFly;
    private Transform focalPoint;
    private bool ownFocalPoint;
    private Action distanceChanged;

    /// <summary>
    /// The angles (pitch, yaw) the camera starts from; setting them turns the camera there.
    /// </summary>
    public Vector2 OriginAngle
    {
        get { return originAngle; }
        set
        {
            originAngle = value;
            // Only targetAngle changes here, so the camera eases to the new angles over the
            // following frames instead of jumping.
            targetAngle = value;
        }
    }

    public float Distance
    {
        get { return distance; }
        set
        {
            float clamped = Mathf.Clamp(value, MinDistance, MaxDistance);
            // The callback runs only when the clamped value differs. With MinDistance 2 and
            // distance already 2, setting 1 clamps to 2 and nothing fires.
            if (clamped != distance)
            {
                distance = clamped;
                if (distanceChanged != null)
                {
                    distanceChanged();
                }
            }
        }
    }

    public float FieldOfView
    {
        get { return fieldOfView; }
        set
        {
            fieldOfView = value;
            SyncFieldOfView();
        }
    }

    public static CameraFollow Bind(GameObject go)
    {
        return go.GetComponent<CameraFollow>() ?? go.AddComponent<CameraFollow>();
    }

    protected virtual void Awake()
    {
        // Current and target start equal, so the first frames do not ease from zero.
        angle = targetAngle = originAngle;
        currentDistance = distance;
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            // The cached value starts from the camera's own field of view, so tweens begin from
            // what is on screen.
            fieldOfView = cam.fieldOfView;
        }
    }

    public void SyncFieldOfView()
    {
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            cam.fieldOfView = fieldOfView;
        }
    }

    public Tweener DOFieldOfView(float endValue, float duration)
    {
        // The tween writes through the property, so every step reaches the camera.
        return DOTween.To(() => FieldOfView, v => FieldOfView = v, endValue, duration);
    }

    public void SetDistanceChangeCallback(Action callback)
    {
        distanceChanged = callback;
    }

    /// <summary>
    /// In flight the camera may also look up from below the target.
    /// </summary>
    public void SetIsFlyState(bool value)
    {
        isFly = value;
        ClampRotationAndDistance();
    }

    public void Swipe(float x, float y)
    {
        if (!AllowRotation)
        {
            return;
        }

        if (AllowYRotation)
        {
            // Horizontal movement turns yaw (y). Vertical movement changes pitch (x) with the
            // opposite sign.
            targetAngle.y += x * RotationSensitivity.x;
        }

        if (AllowXRotation)
        {
            targetAngle.x -= y * RotationSensitivity.y;
        }

        // Any swipe restarts the idle timer that delays auto rotation.
        idleTime = 0;
        ClampRotationAndDistance();
    }

    public void Pinch(float delta)
    {
        if (AllowZoom)
        {
            // A positive delta moves closer. The property clamps the value and may raise the
            // distance callback.
            Distance = distance - delta;
            idleTime = 0;
        }
    }

    public void ChangeAngle(Vector2 value)
    {
        targetAngle = value;
        IsChangeAngle = true;
        ClampRotationAndDistance();
    }

    public void ClampRotationAndDistance()
    {
        // In flight the pitch range becomes symmetric: with the defaults it is -80 to 80 instead
        // of -10 to 80.
        float minPitch = isFly ? -MaxPitchAngle : MinPitchAngle;
        targetAngle.x = Mathf.Clamp(targetAngle.x, minPitch, MaxPitchAngle);
        // Yaw is clamped only when its range is narrower than a full turn. The default -180 to 180
        // spans exactly 360, so yaw stays free.
        if (MaxYawAngle - MinYawAngle < 360f)
        {
            targetAngle.y = Mathf.Clamp(targetAngle.y, MinYawAngle, MaxYawAngle);
        }

        // Writes the field directly, so no distance callback is raised here.
        distance = Mathf.Clamp(distance, MinDistance, MaxDistance);
    }

    public void CreateFocalPoint(GameObject go)
    {
        ClearFocalPoint();
        // With no object given, a new point is created at the currently followed position. Only
        // such a self-made point is destroyed by ClearFocalPoint.
        ownFocalPoint = go == null;
        focalPoint = ownFocalPoint ? new GameObject("FocalPoint").transform : go.transform;
        if (ownFocalPoint)
        {
            focalPoint.position = FollowedPoint();
        }
    }

    public void ClearFocalPoint()
    {
        if (ownFocalPoint && focalPoint != null)
        {
            Destroy(focalPoint.gameObject);
        }

        focalPoint = null;
        ownFocalPoint = false;
    }

    public void MoveToTarget()
    {
        point = FollowedPoint();
        Place();
    }

    public void SyncRotation()
    {
        angle = targetAngle;
        Place();
    }

    public void SyncImmediate()
    {
        ClampRotationAndDistance();
        angle = targetAngle;
        currentDistance = distance;
        point = FollowedPoint();
        Place();
    }

    private Vector3 FollowedPoint()
    {
        if (focalPoint != null)
        {
            return focalPoint.position;
        }

        // Without a target the last eased point is returned, so the camera stays still.
        return Target != null ? Target.position + TargetOffset : point;
    }

    private void LateUpdate()
    {
        if (StopCameraUpdate || (Target == null && focalPoint == null))
        {
            return;
        }

        float dt = Time.deltaTime;
        idleTime += dt;
        // After autoRotationCD seconds without a swipe or pinch, pitch drifts toward bestRotationX
        // and yaw toward the target's facing, at their speeds in degrees per second.
        if (AutoRotation && Target != null && idleTime >= autoRotationCD)
        {
            targetAngle.x = Mathf.MoveTowards(targetAngle.x, bestRotationX, autoRotationSpeedX * dt);
            targetAngle.y = Mathf.MoveTowardsAngle(targetAngle.y, Target.eulerAngles.y, autoRotationSpeedY * dt);
        }

        point = Vector3.Lerp(point, FollowedPoint(), Rate(SmoothOffsetSpeed, dt));
        float rotate = AutoSmoothing ? Rate(RotationSmoothing, dt) : 1f;
        angle = new Vector2(Mathf.LerpAngle(angle.x, targetAngle.x, rotate), Mathf.LerpAngle(angle.y, targetAngle.y, rotate));
        currentDistance = Mathf.Lerp(currentDistance, distance, Rate(ZoomSmoothing, dt));
        // The flag clears once both axes are within 0.01 degrees of their targets.
        if (IsChangeAngle && Mathf.Abs(Mathf.DeltaAngle(angle.x, targetAngle.x)) < 0.01f && Mathf.Abs(Mathf.DeltaAngle(angle.y, targetAngle.y)) < 0.01f)
        {
            IsChangeAngle = false;
        }

        Place();
    }

    private static float Rate(float smoothing, float dt)
    {
        // This is the fraction of the remaining gap closed this frame. Smoothing 10 at dt 0.016
        // closes 0.16 of it. Zero or negative smoothing, or a product of 1 or more, jumps at once.
        return smoothing > 0 ? Mathf.Clamp01(smoothing * dt) : 1f;
    }

    private void Place()
    {
        Quaternion rotation = Quaternion.Euler(angle.x, angle.y, 0);
        // The camera sits currentDistance back along its own forward axis, so it always looks at
        // point.
        transform.position = point - rotation * Vector3.forward * currentDistance;
        transform.rotation = rotation;
        if (AudioListener != null)
        {
            // The listener hears from the followed point, not from the camera.
            AudioListener.transform.position = point;
        }
    }
}
