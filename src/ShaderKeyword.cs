/// <summary>
/// Shader keyword identifiers, numbered from 0 in declared order.
/// </summary>
public enum ShaderKeyword
{
    ENABLE_MAIN_COLOR = 0,
    ENABLE_TINT_COLOR,
    ENABLE_RIM
}
