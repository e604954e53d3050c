/*
 * Data of a qinggong (light-body) jump: how high (VerticalCurve) and how far along (HorizonCurve)
 * the actor is at each point of the jump, over Time seconds. A disabled curve is a straight line.
 */
using UnityEngine;

public class ActorQingGongObject : ScriptableObject
{
    public AnimationCurve VerticalCurve = new AnimationCurve();
    public AnimationCurve HorizonCurve = AnimationCurve.Linear(0, 0, 1, 1);
    public bool EnableVerticalCurve = true;
    public bool EnableHorizonCurve = true;
    public float Time = 1f;
}
