/*
 * Depth test modes: Disabled first, then comparisons from Never to Always.
 */
using UnityEngine;

public enum ZTestMode
{
    Disabled,
    Never,
    Less,
    Equal,
    LessEqual,
    Greater,
    NotEqual,
    GreaterEqual,
    Always
}
