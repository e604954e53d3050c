using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif
[ExecuteInEditMode]
[AddComponentMenu("Physics/Visualized Box Collider")]
[RequireComponent(typeof(BoxCollider))]
[DisallowMultipleComponent]
public class DrawColorBoxColider : MonoBehaviour
{
	#region 方法：Awake—销毁此组件
	private void Awake()
	{
		if (Application.isPlaying)
			Destroy(this);
	}
	#endregion

	#region 属性
	protected int _layer;
	public Color Color = Color.black;
	#endregion
}
