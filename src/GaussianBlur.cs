/*
 * Blurs its camera's picture: the image is scaled down by 2^downSample, then blurred iteration
 * times with the shader's vertical (pass 0) and horizontal (pass 1) passes, the radius widening
 * each time.
 */
using UnityEngine;

public class GaussianBlur : MonoBehaviour
{
    public Shader shader;
    public float BlurRadius = 1f;
    public int downSample = 1;
    public int iteration = 2;

    private Material material;

    public Material _Material
    {
        get
        {
            if (material == null && shader != null)
            {
                material = new Material(shader);
            }

            return material;
        }
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Material mat = _Material;
        // With no shader assigned, no material exists, and the frame is copied through unchanged.
        if (mat == null)
        {
            Graphics.Blit(source, destination);
            return;
        }

        // Each shift halves the size once per step: 1920 >> 1 is 960. A large downSample such as
        // 12 on 1080 gives 0, which Mathf.Max raises to 1.
        int width = Mathf.Max(1, (source != null ? source.width : Screen.width) >> downSample);
        int height = Mathf.Max(1, (source != null ? source.height : Screen.height) >> downSample);
        RenderTexture buffer = RenderTexture.GetTemporary(width, height, 0);
        Graphics.Blit(source, buffer);
        for (int i = 0; i < iteration; i++)
        {
            // The radius grows on each pass. With BlurRadius 1 and iteration 2, the passes use 1,
            // then 2.
            mat.SetFloat("_BlurRadius", BlurRadius * (1 + i));
            RenderTexture temp = RenderTexture.GetTemporary(width, height, 0);
            Graphics.Blit(buffer, temp, mat, 0);
            Graphics.Blit(temp, buffer, mat, 1);
            // Each temporary is released inside its own loop pass. The scaled buffer is released
            // only after the final copy to destination.
            RenderTexture.ReleaseTemporary(temp);
        }

        Graphics.Blit(buffer, destination);
        RenderTexture.ReleaseTemporary(buffer);
    }
}
