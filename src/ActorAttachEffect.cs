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
		
	}

	public void StopEffect()
	{
		
	}	
}
