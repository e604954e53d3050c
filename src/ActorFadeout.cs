/*
 * Fades an actor out: the alpha of its renderers' main colour (_MainColor, else _Color) goes to 0
 * over fadeTime seconds; each finished material leaves the list, and when it is empty the actor is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorFadeout : MonoBehaviour
{
    public float fadeTime = 1f;

    private readonly List<Material> fading = new List<Material>();
    private readonly List<float> startAlpha = new List<float>();
    private readonly List<string> colorNames = new List<string>();
    private float elapsed;

    public int GetListSize()
    {
        return fading.Count;
    }

    private void Start()
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            foreach (Material mat in r.materials)
            {
                string colorName = mat.HasProperty("_MainColor") ? "_MainColor" : "_Color";
                fading.Add(mat);
                colorNames.Add(colorName);
                startAlpha.Add(mat.GetColor(colorName).a);
            }
        }
    }

    private void Update()
    {
        elapsed += Time.deltaTime;
        float k = fadeTime > 0 ? Mathf.Clamp01(1f - elapsed / fadeTime) : 0f;
        for (int i = fading.Count - 1; i >= 0; i--)
        {
            Color c = fading[i].GetColor(colorNames[i]);
            c.a = startAlpha[i] * k;
            fading[i].SetColor(colorNames[i], c);
            if (k <= 0f)
            {
                fading.RemoveAt(i);
                startAlpha.RemoveAt(i);
                colorNames.RemoveAt(i);
            }
        }

        if (fading.Count == 0)
        {
            Destroy(gameObject);
        }
    }
}
