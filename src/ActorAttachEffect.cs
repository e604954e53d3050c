using System.Collections;
using UnityEngine;
using Nirvana;

public sealed class ActorAttachEffect : MonoBehaviour
{

	[SerializeField]
#if UNITY_EDITOR
	[HelpBox("Do not user the event in the clip.")]
#endif
	[Tooltip("The effect prefab")]
	[AssetType(typeof(EffectControl))]
	private AssetID effectAsset;
	[SerializeField] Transform attachTransform;
	[SerializeField] Vector3 scale = new Vector3(1, 1, 1);
	Vector3 position = new Vector3(0, 0, 0);
	public bool playOnAwake;
	bool hasEffect = false;
	GameObject effect;

	void OnEnable()
	{
		if (playOnAwake)
		{
			PlayEffect();
		}
		else
		{
			StopEffect();
		}
	}

	public AssetID EffectAsset { get => effectAsset; set => effectAsset = value; }
    public Transform AttachTransform { set => attachTransform = value; }
	public Vector3 SetPosition { set => position = value; }
    public Vector3 Scale { set => scale = value; }

	public void PlayEffect()
	{
		if (hasEffect || effectAsset.IsEmpty)
		{
			return;
		}

		hasEffect = true;
		StartCoroutine(LoadEffect());
	}

	public void StopEffect()
	{
		hasEffect = false;
		if (effect != null)
		{
			Destroy(effect);
			effect = null;
		}
	}

	// A StopEffect before the load ends leaves the loaded prefab uninstantiated.
	IEnumerator LoadEffect()
	{
		WaitLoadObject wait = AssetManager.LoadObject(effectAsset, typeof(GameObject));
		yield return wait;
		GameObject prefab = wait.GetObject<GameObject>();
		if (prefab == null)
		{
			hasEffect = false;
		}

		if (!hasEffect || effect != null)
		{
			yield break;
		}

		effect = Instantiate(prefab, attachTransform != null ? attachTransform : transform);
		effect.transform.localPosition = position;
		effect.transform.localScale = scale;
	}
}
