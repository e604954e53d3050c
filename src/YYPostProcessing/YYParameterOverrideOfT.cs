/*
 * An effect parameter holding a value of type T.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public class YYParameterOverride<T> : YYParameterOverride {
        public T value;
    }
}
