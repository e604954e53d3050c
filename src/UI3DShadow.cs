/*
 * Finds a child ShadowProjector once on Awake, aims it along a child light's forward direction and
 * limits it to the UI3D layer; SetTarget then forwards a new target to it.
 */
using Nirvana;
using Unity.Collections;
using UnityEngine;

public class UI3DShadow : MonoBehaviour
{
	private ShadowProjector shadowProjector;

	private void Awake()
	{
		shadowProjector = GetComponentInChildren<ShadowProjector>();
		// Passing true also finds a light on an inactive child, and its direction is read only
		// this once.
		shadowProjector.SetLightForward(GetComponentInChildren<Light>(true).transform.forward);
		shadowProjector.SetCullingMasks(new string[] { "UI3D" });
		shadowProjector.SetIsReplaceShadow(false);
	}

	private void Update()
	{
		TryUpdateApplyLight();
	}

	/// <summary>
	/// 设置投影计算目标，如果设置为空，则和投影器位置相同
	/// </summary>
	/// <param name="target"></param>
	public void SetTarget(Transform target)
	{
		// Returns without effect when no projector has been found, such as when called before
		// Awake.
		if (null == shadowProjector)
		{
			return;
		}

		shadowProjector.SetTarget(target);
	}

    void TryUpdateApplyLight() {
    }
}
