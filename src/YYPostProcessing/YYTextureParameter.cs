/*
 * A Texture effect parameter.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public sealed class YYTextureParameter : YYParameterOverride<UnityEngine.Texture> {
    }
}
