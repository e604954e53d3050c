/*
 * Base of an effect parameter: whether it overrides the value beneath it.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public abstract class YYParameterOverride {
        public bool overrideState;
    }
}
