/*
 * Base of an effect parameter: whether it overrides the value beneath it, blending towards another
 * parameter of its type and a hash of its state.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public abstract class YYParameterOverride {
        public bool overrideState;

        internal abstract void Interp(YYParameterOverride from, YYParameterOverride to, float t);

        internal abstract void SetValue(YYParameterOverride parameter);

        public abstract int GetHash();
    }
}
