/*
 * What a layer rendered in its last frame: the effects that ran, in order.
 */
using System.Collections.Generic;

namespace YYPostProcessing {
    public sealed class YYLayerRenderEffect {
        public readonly List<YYPostProcessEffectSettings> effects = new List<YYPostProcessEffectSettings>();
    }
}
