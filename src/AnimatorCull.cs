/*
 * Pauses and restores the first Animator found on this object or its children. On first use it
 * caches the animator, its enabled flag, the current state hash of each layer and its parameter
 * list. Each TryInitAnimator step fills only what is still missing, so the method can be called
 * again and again. SetIsCulled(true) disables the animator and remembers its flag.
 * SetIsCulled(false) replays the cached states, resets the parameters and then puts the flag back.
 */
using UnityEngine;

public class AnimatorCull : MonoBehaviour
{
    /// <summary>
    /// 是否已经尝试过获取animator
    /// </summary>
    private bool hadGetAnimator = false;

    /// <summary>
    /// 默认动画mecanim属性
    /// </summary>
    private int[] defaultStateNames = null;

    /// <summary>
    /// 默认动画mecanim变量值
    /// </summary>
    private AnimatorControllerParameter[] defaultParamters = null;

    /// <summary>
    /// animator
    /// </summary>
    private Animator animator = null;

    /// <summary>
    /// 原始的Animator Enable状态
    /// </summary>
    private bool oldAnimatorEnabled = true;

    private void Awake()
    {
        TryInitAnimator();
    }

    public Animator TryInitAnimator()
    {
        // 缓存原始状态
        ResetAnimator();
        ResetDefaultStateName();
        ResetDefaultParameter();
        return animator;
    }

    private Animator ResetAnimator()
    {
        // hadGetAnimator makes the child search run only once, even when no Animator is found.
        if (null == animator && false == hadGetAnimator && null != gameObject)
        {
            hadGetAnimator = true;
            animator = gameObject.GetComponentInChildren<Animator>();
            if (null != animator)
            {
                oldAnimatorEnabled = animator.enabled;
            }
        }

        return animator;
    }

    private void ResetDefaultStateName()
    {
        // This is retried while the controller is null, so a controller assigned later is still
        // captured on the next call.
        if (null == defaultStateNames
            && null != animator
            && null != animator.runtimeAnimatorController)
        {
            // The states captured are the ones playing at the first successful call, usually in
            // Awake.
            defaultStateNames = new int[animator.layerCount];

            for (int i = 0; i < animator.layerCount; ++i)
            {
                AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(i);
                defaultStateNames[i] = info.shortNameHash;
            }
        }
    }

    private void ResetDefaultParameter()
    {
        if (null == defaultParamters
            && null != animator
            && null != animator.runtimeAnimatorController)
        {
            AnimatorControllerParameter[] values = animator.parameters;
            // Parameters go into a separate array that is filled element by element.
            defaultParamters = new AnimatorControllerParameter[values.Length];

            for (int i = 0; i < values.Length; ++i)
            {
                defaultParamters[i] = values[i];
            }
        }
    }

    /// <summary>
    /// 还原动画模块模块
    /// </summary>
    public void ResumeAnimatorData()
    {
        // 缓存原始状态
        TryInitAnimator();

        if (null == animator)
        {
            return;
        }

        // 还原动画
        if (null != animator.runtimeAnimatorController && null != defaultStateNames && defaultStateNames.Length == animator.layerCount)
        {
            // The states are replayed only while the layer count still matches the number of
            // cached hashes.
            for (int i = 0; i < animator.layerCount; ++i)
            {
                animator.Play(defaultStateNames[i], i);
            }
        }

        // 还原动画变量
        if (null != animator.runtimeAnimatorController && null != defaultParamters)
        {
            // Parameters are reset to the controller's default values, not to the values at
            // capture time; trigger parameters are not touched.
            for (int i = 0; i < defaultParamters.Length; ++i)
            {
                var paramter = defaultParamters[i];
                if (paramter.type == AnimatorControllerParameterType.Int)
                {
                    animator.SetInteger(paramter.name, paramter.defaultInt);
                }
                if (paramter.type == AnimatorControllerParameterType.Float)
                {
                    animator.SetFloat(paramter.name, paramter.defaultFloat);
                }
                if (paramter.type == AnimatorControllerParameterType.Bool)
                {
                    animator.SetBool(paramter.name, paramter.defaultBool);
                }
            }
        }
    }

    /// <summary>
    /// 设置是否被剔除
    /// </summary>
    /// <param name="isCulled"></param>
    public void SetIsCulled(bool isCulled)
    {
        // 缓存原始状态
        TryInitAnimator();

        // 还原序列帧数据
        if (false == isCulled)
        {
            // 还原数据
            ResumeAnimatorData();
        }

        // 设置是否启用动画
        if (null != animator)
        {
            if (isCulled)
            {
                // Cull and uncull calls should alternate, because a second cull in a row stores
                // false here and the next uncull then leaves the animator disabled.
                oldAnimatorEnabled = animator.enabled;
                animator.enabled = false;
            }
            else
            {
                // This runs after ResumeAnimatorData, so the states are replayed before the
                // animator is enabled again.
                animator.enabled = oldAnimatorEnabled;
            }
        }

    }
}
