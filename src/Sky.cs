/*
 * Renders a gradient skybox by baking SkyGradient into a texture one pixel wide, then passing it
 * with the sun, moon and starfield settings to a material built from SkyboxShader, which becomes
 * RenderSettings.skybox. Each Update first makes sure the material exists, then updateMaterial
 * rebakes a texture only when its dirty flag is set or the chosen height changes, and sets every
 * uniform. A blend runs as a call sequence: StartBlending bakes a second texture, UpdateBlending
 * moves the factor, and StopBlending makes the target the base gradient. OnDisable destroys the
 * material and both textures, so re-enabling rebuilds everything.
 */
using System;
using UnityEngine;

[ExecuteInEditMode, DisallowMultipleComponent]
public class Sky : MonoBehaviour {
    /// <summary>
    /// The default is fully opaque and runs from a pale warm colour at time 0 to a blue at time 1.
    /// </summary>
    public Gradient SkyGradient = new Gradient {
        alphaKeys = new[] { new GradientAlphaKey(1, 0), new GradientAlphaKey(1, 1) },
        colorKeys = new[] { new GradientColorKey(new Color(0.94f, 0.97f, 0.83f), 0), new GradientColorKey(new Color(0.35f, 0.45f, 0.62f), 1) }
    };

    public Shader SkyboxShader;

    /// <summary>
    /// Each value is the texture height in pixels; the width is always 1.
    /// </summary>
    public enum EnumTextureSize { _32x1 = 32, _64x1 = 64, _128x1 = 128, _256x1 = 256, _512x1 = 512, _1024x1 = 1024 }
    public EnumTextureSize TextureSize = EnumTextureSize._32x1;

    /// <summary>
    /// A colour whose grayscale is effectively zero, such as black, switches the sun layer off.
    /// </summary>
    public Color SunColor = new Color(0.51f, 0.32f, 0.03f);

    [Range(-10, 10)] public float SunOffset;

    [Range(-180, 180)] public float MoonRotX = 45;
    [Range(-180, 180)] public float MoonRotY;
    [Range(0, 1)] public float MoonSize = 0.8f;
	public Texture2D MoonTex;
    /// <summary>
    /// Zero turns the moon keyword off and skips its uniforms.
    /// </summary>
    [Range(0, 1)] public float MoonAlpha;

    public Cubemap SpaceTex;
    [Range(-180, 180)] public float SpaceRotX;
    [Range(-180, 180)] public float SpaceRotY;
    [Range(-180, 180)] public float SpaceRotZ;
    [Range(0, 1)] public float SpaceAlpha;

    [Range(1, 50)] public float Stretch = 16;

    [Range(0f, 8f)] public float Exposure = 1;

    /// <summary>
    /// Only StartBlending sets this flag and only StopBlending clears it; updateMaterial reads it
    /// to choose between the one-texture and two-texture paths.
    /// </summary>
    bool isBlending;
    Gradient _blendGradient = new Gradient();
    float _blendFactor;

    /// <summary>
    /// Copies the keys into the existing SkyGradient instead of keeping the caller's object, then
    /// flags the main texture for rebaking on the next Update.
    /// </summary>
    public void SetGradient(Gradient gradient) {
        SkyGradient.SetKeys(gradient.colorKeys, gradient.alphaKeys);
        _tex0Dirty = true;
    }

    /// <summary>
    /// A null gradient only logs a warning and leaves the state as it was. Calling this during a
    /// blend replaces the target and resets the factor to 0.
    /// </summary>
    public void StartBlending(Gradient gradient) {
        if (gradient == null) {
            Debug.LogWarning("【渐变天空盒】Gradient为null");
            return;
        }
        isBlending = true;
        _blendGradient.SetKeys(gradient.colorKeys, gradient.alphaKeys);
        _blendFactor = 0.0f;

        _tex1Dirty = true;
    }

    /// <summary>
    /// Valid only between StartBlending and StopBlending. The factor is stored as given, without
    /// clamping, and reaches the shader on the next Update.
    /// </summary>
    public void UpdateBlending(float factor) {
        if (!isBlending) {
            Debug.LogWarning("【渐变天空盒】没有在blending状态");
            return;
        }
        _blendFactor = factor;
    }

    /// <summary>
    /// The keys are copied before the flag is cleared, so the next Update bakes the target into the
    /// main texture and turns BLEND_ON off in the same frame.
    /// </summary>
    public void StopBlending() {
        if (!isBlending) {
            Debug.LogWarning("【渐变天空盒】没有在blending状态");
            return;
        }
        SkyGradient.SetKeys(_blendGradient.colorKeys, _blendGradient.alphaKeys);
        _tex0Dirty = true;
        isBlending = false;
    }

    /// <summary>
    /// Inspector edits rebake on the next Update. Nothing is needed while disabled, because
    /// OnDisable already marks the texture dirty.
    /// </summary>
    private void OnValidate() {
        if (!enabled) return;
        _tex0Dirty = true;
    }

    /// <summary>
    /// The material is created with DontSave, so it has to be destroyed here explicitly.
    /// </summary>
    private void OnDisable() {
        if (_material) {
            DestroyImmediate(_material);
            _material = null;
        }
        if (_tex0) DestroyImmediate(_tex0);
        if (_tex1) DestroyImmediate(_tex1);
        _tex0 = null;
        _tex1 = null;
        _tex0Dirty = true;
        _tex1Dirty = true;
    }
    private void Update() {
        // A missing SkyboxShader disables the component, so the warning is logged once instead of
        // every frame.
        if (!initMaterial()) {
            Debug.LogWarning("【渐变天空盒】无法创建天空盒材质，天空盒已关闭");
            enabled = false;
            return;
        }
        updateMaterial();
    }
    /// <summary>
    /// The material is created only once, but RenderSettings.skybox is reassigned on every call.
    /// </summary>
    bool initMaterial() {
        if (!_material) {
            if (!SkyboxShader) return false;
            _material = new Material(SkyboxShader) { hideFlags = HideFlags.DontSave };
        }
        RenderSettings.skybox = _material;
        return true;
    }

    bool updateMaterial() {
        if (!_material) return false;

        // A change of enum value makes a new texture, and the new texture forces a rebake.
        int pixelCount = (int)TextureSize;
        if (!_tex0 || _tex0.height != pixelCount) {
            if (_tex0) DestroyImmediate(_tex0);
            _tex0 = new Texture2D(1, pixelCount, TextureFormat.RGB24, false) { wrapMode = TextureWrapMode.Clamp, filterMode = FilterMode.Bilinear, anisoLevel = 1 };
            _tex0Dirty = true;
        }
        if (_tex0Dirty) {
            var colors = new Color[pixelCount];
            // Samples run from 0 to 1 inclusive. With 32 pixels, pixel i uses time i/31, so pixel
            // 0 gets the first key and pixel 31 the last.
            for (int i = 0; i < pixelCount; ++i) {
                colors[i] = SkyGradient.Evaluate((float)i / (pixelCount - 1));
            }
            _tex0.SetPixels(colors);
            _tex0.Apply();
            _tex0Dirty = false;
        }
        _material.SetTexture("_MainTex", _tex0);
        _material.SetFloat("_Stretch", Stretch);
        _material.SetFloat("_Exposure", Exposure);

        if (SunColor.grayscale < float.Epsilon) {
            _material.DisableKeyword("SUN_ON");
            _material.EnableKeyword("SUN_OFF");
        }
        else {
            _material.DisableKeyword("SUN_OFF");
            _material.EnableKeyword("SUN_ON");
            _material.SetColor("_SunColor", SunColor);
            _material.SetFloat("_SunOffset", SunOffset);
        }

        if (MoonAlpha < float.Epsilon) {
            _material.DisableKeyword("MOON_ON");
            _material.EnableKeyword("MOON_OFF");
        }
        else {
            _material.DisableKeyword("MOON_OFF");
            _material.EnableKeyword("MOON_ON");
            var moonDir = Quaternion.Euler(MoonRotX, MoonRotY, 0) * Vector3.forward;
            // The value falls as MoonSize rises: 0 gives 8, 1 gives 0.5, and the default 0.8 gives
            // 8 - 7.5 * 0.8 = 2.
            var moonSizeInv = Mathf.Lerp(8f, 0.5f, MoonSize);
			
            _material.SetTexture("_MoonTex", MoonTex);
            // The xyz components carry the rotated forward direction and w carries the inverse
            // size, so one vector uniform holds both.
            _material.SetVector("_MoonDirSize", new Vector4(moonDir.x, moonDir.y, moonDir.z, moonSizeInv));
            _material.SetFloat("_MoonAlpha", MoonAlpha);
        }

        if (SpaceAlpha < float.Epsilon) {
            _material.DisableKeyword("SPACE_ON");
            _material.EnableKeyword("SPACE_OFF");
        }
        else {
            _material.DisableKeyword("SPACE_OFF");
            _material.EnableKeyword("SPACE_ON");
            // This is a rotation-only matrix: no translation and unit scale.
            var trans = Matrix4x4.TRS(Vector3.zero, Quaternion.Euler(SpaceRotX, SpaceRotY, SpaceRotZ), Vector3.one);
            _material.SetTexture("_SpaceTex", SpaceTex);
            _material.SetMatrix("_SpaceTrans", trans);
            _material.SetFloat("_SpaceAlpha", SpaceAlpha);
        }

        // The second texture is made, sized and sampled exactly like _tex0, so the two line up
        // texel for texel.
        if (isBlending) {
            if (!_tex1 || _tex1.height != pixelCount) {
                if (_tex1) DestroyImmediate(_tex1);
                _tex1 = new Texture2D(1, pixelCount, TextureFormat.RGB24, false) { wrapMode = TextureWrapMode.Clamp, filterMode = FilterMode.Bilinear, anisoLevel = 1 };
                _tex1Dirty = true;
            }
            if (_tex1Dirty) {
                var colors = new Color[pixelCount];
                for (int i = 0; i < pixelCount; ++i) {
                    colors[i] = _blendGradient.Evaluate((float)i / (pixelCount - 1));
                }
                _tex1.SetPixels(colors);
                _tex1.Apply();
                _tex1Dirty = false;
            }
            _material.EnableKeyword("BLEND_ON");
            _material.SetTexture("_BlendTex", _tex1);
            _material.SetFloat("_BlendFactor", _blendFactor);
        }
        else {
            // Unlike the other layers, no matching OFF keyword is enabled here.
            _material.DisableKeyword("BLEND_ON");
        }

        return true;
    }

    Material _material;
    /// <summary>
    /// Both flags start true, so the first updateMaterial bakes every texture it creates.
    /// </summary>
    bool _tex0Dirty = true;

    Texture2D _tex0;
    bool _tex1Dirty = true;

    Texture2D _tex1;
}
