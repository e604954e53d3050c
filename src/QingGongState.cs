/*
 * States of the QingGong movement, from None through Up, Down, landing and Stop.
 */
using UnityEngine;

public enum QingGongState
{
    None,
    Up,
    Down,                   
    ReadyToGround,
    OnGround,
    Stop
}
