/*
 * An effect parameter holding a value of type T. Interp steps from one value to the other (types
 * that can blend override it); Override sets the value and marks it overriding.
 */
using System;

namespace YYPostProcessing {
    [Serializable]
    public class YYParameterOverride<T> : YYParameterOverride {
        public T value;

        public YYParameterOverride() : this(default(T), false) {
        }

        public YYParameterOverride(T value) : this(value, false) {
        }

        public YYParameterOverride(T value, bool overrideState) {
            this.value = value;
            this.overrideState = overrideState;
        }

        internal override void Interp(YYParameterOverride from, YYParameterOverride to, float t) {
            Interp(((YYParameterOverride<T>)from).value, ((YYParameterOverride<T>)to).value, t);
        }

        public virtual void Interp(T from, T to, float t) {
            value = t > 0f ? to : from;
        }

        public void Override(T x) {
            overrideState = true;
            value = x;
        }

        internal override void SetValue(YYParameterOverride parameter) {
            value = ((YYParameterOverride<T>)parameter).value;
        }

        public override int GetHash() {
            unchecked {
                int hash = 17;
                hash = hash * 23 + overrideState.GetHashCode();
                hash = hash * 23 + (value == null ? 0 : value.GetHashCode());
                return hash;
            }
        }
    }
}
