/// <summary>
/// Blur shader choices: none, two Gaussian kernel sizes or a bilateral blur.
/// </summary>
public enum BlurShaderType
{
    None,
    GaussianBlur7, GaussianBlur17, Bilateral
}
