/*
 * Fits a ground-circle effect to a skill: it scales the effect against its authored size, turns
 * it, and stretches its animation so one cycle lasts the skill's total time. Awake caches the
 * Animator's base speed and clip length for Play. Without an Animator, Play drives the legacy
 * Animation components in its children instead.
 */
using UnityEngine;
using FrameWork.EffectSystem;
using FrameWork.ObjectPoolSystem;
using FrameWork.EventSystem;
using System;
using Nirvana;

public sealed class Fazhen : MonoBehaviour
{
    [SerializeField]
    private Vector2 originalSize;

    [SerializeField]
    private Animator animator;

    private float originalTime;
    private float originalSpeed = 1;
    private float initSpeed = -1;

    // Use this for initialization
    void Awake()
    {
        if (null == animator)
        {
            return;
        }
        AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
        originalSpeed = stateInfo.speed;
        originalTime = stateInfo.length;
    }

    void OnEnable()
    {
    }

    public void SetSize(Vector2 size)
    {
        if (size.Equals(Vector2.zero) || originalSize.Equals(Vector2.zero))
        {
            return;
        }
        Vector3 scale = transform.localScale;
        // Scale is the wanted size divided by the authored size, and z follows y. Size (4,2) on an
        // original of (2,2) gives scale (2,1,1). A zero on either side leaves the scale unchanged.
        scale.x = size.x / originalSize.x;
        scale.y = size.y / originalSize.y;
        scale.z = scale.y;
        transform.localScale = scale;
    }

    public void SetRotateY(float angle)
    {
        Vector3 target = transform.eulerAngles;
        target.y = angle;
        transform.eulerAngles = target;
    }

    public void SetInitSpeed(float speed)
    {
        initSpeed = speed;
    }

    public void Play(float elapse_time, float total_time)
    {
        // With an Animator and a near-zero total time, nothing plays. The legacy path runs only
        // when there is no Animator and the total time is nonzero.
        if (null == animator || total_time <= float.Epsilon)
        {
            if (null == animator && total_time != 0)
            {
                Animation[] animations = transform.GetComponentsInChildren<Animation>();
                if (animations != null && animations.Length > 0)
                {
                    if (elapse_time <= float.Epsilon)
                    {
                        elapse_time = 0f;
                    }

                    for (int i = 0; i < animations.Length; i++)
                    {
                        foreach (AnimationState state in animations[i])
                        {
                            // Unless SetInitSpeed set a base speed, the first state's speed
                            // becomes the base for every state. A 2 s clip over 4 s at base 1
                            // plays at 0.5.
                            if (initSpeed < 0)
                            {
                                initSpeed = state.speed;
                            }
                            state.speed = state.length / total_time * initSpeed;
                        }
                        animations[i].Play();
                    }
                }
            }
            return;
        }

        if (elapse_time <= float.Epsilon)
        {
            elapse_time = 0f;
        }
        AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
        // The speed is scaled so the cached clip length spans total_time, and play starts at
        // elapse/total. A 2 s clip, 4 s total and 1 s elapsed give speed 0.5, starting from 0.25.
        animator.speed = originalTime / total_time * originalSpeed;
        animator.Play(stateInfo.fullPathHash, 0, elapse_time / total_time);
    }
}
