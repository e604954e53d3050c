/*
 * Poses the Animator at normalized time AnimTime of state AnimName whenever gizmos draw, including
 * outside play mode.
 */
using UnityEngine;

public class AnimEffectDebuger : MonoBehaviour
{
	Animator m_animator;
	public float AnimTime;
	public string AnimName = "stand";
	// Start is called before the first frame update
	void Start()
	{
		m_animator = this.gameObject.GetComponent<Animator>();
	}

	// Update is called once per frame
	void Update()
	{

	}
	private void OnDrawGizmos()
	{
		if (m_animator == null)
		{
			m_animator = this.gameObject.GetComponent<Animator>();
		}
		if (m_animator != null)
		{
			m_animator.Play(AnimName, 0, AnimTime);
			// Zero-length update applies the Play call at once, so the pose shows now.
			m_animator.Update(0f);
		}
	}
}
