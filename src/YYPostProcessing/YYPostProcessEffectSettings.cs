/*
 * Base of a post effect's settings: whether the volume system uses it (active), the enabled switch
 * (on by default), its parameters (every parameter field, in declaration order) and whether the
 * effect should run for a render context.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace YYPostProcessing {
    public class YYPostProcessEffectSettings : ScriptableObject {
        public bool active = true;

        public YYBoolParameter enabled = new YYBoolParameter { overrideState = true, value = true };

        internal List<YYParameterOverride> parameters {
            get {
                var list = new List<YYParameterOverride>();
                foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                    if (typeof(YYParameterOverride).IsAssignableFrom(field.FieldType)) {
                        list.Add((YYParameterOverride)field.GetValue(this));
                    }
                }
                return list;
            }
        }

        public void SetAllOverridesTo(bool state, bool excludeEnabled = true) {
            foreach (var parameter in parameters) {
                if (excludeEnabled && parameter == enabled) {
                    continue;
                }
                parameter.overrideState = state;
            }
        }

        public virtual bool IsEnabledAndSupported(YYPostProcessRenderContext context) {
            return enabled.value;
        }
    }
}
