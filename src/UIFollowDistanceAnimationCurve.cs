/*
 * Holds an editable curve asset whose default eases from 1 at time 0 down to 0 at time 1; the
 * Curve property exposes it read-only.
 */
using UnityEngine;
using UnityEngine.Serialization;

[CreateAssetMenu(fileName = "AnimationCurve", menuName = "UIFollow/AnimationCurve")]
public class UIFollowDistanceAnimationCurve : ScriptableObject
{
    /// <summary>
    /// Zero tangents flatten both ends, so the default falls in an S shape rather than a straight
    /// line, for example giving 0.5 at time 0.5.
    /// </summary>
    [SerializeField]
    private AnimationCurve curve = new AnimationCurve(new Keyframe()
    {
        time = 0,
        value = 1,
        inTangent = 0,
        outTangent = 0,
        inWeight = 0,
        outWeight = 0,
        weightedMode = WeightedMode.None
    }, new Keyframe()
    {
        time = 1,
        value = 0,
        inTangent = 0,
        outTangent = 0,
        inWeight = 0,
        outWeight = 0,
        weightedMode = WeightedMode.None
    });

    public AnimationCurve Curve
    {
        get
        {
            return curve;
        }
    }
}
