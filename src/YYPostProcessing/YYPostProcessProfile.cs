/*
 * A set of effect settings a volume applies. The getters hand back the profile's settings of each
 * kind (null when it has none). SetQualityChange switches effects for a quality level (0 is the
 * highest): below it the full-screen depth of field and wave are left out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace YYPostProcessing {
    public sealed class YYPostProcessProfile : ScriptableObject {
        public List<YYPostProcessEffectSettings> settings = new List<YYPostProcessEffectSettings>();

        public bool isDirty = true;

        public bool HasSettings(Type type) {
            return settings.Exists(s => s != null && s.GetType() == type);
        }

        private T Get<T>() where T : YYPostProcessEffectSettings {
            return settings.Find(s => s is T) as T;
        }

        public YYWave GetWaveSetting() {
            return Get<YYWave>();
        }

        public YYDepthOfField GetDepthOfField() {
            return Get<YYDepthOfField>();
        }

        public WGBloom GetYYBloom() {
            return Get<WGBloom>();
        }

        public YYColorGrading GetClorGrading() {
            return Get<YYColorGrading>();
        }

        public void SetQualityChange(int level) {
            foreach (var setting in settings) {
                if (setting is YYDepthOfField || setting is YYWave) {
                    setting.active = level == 0;
                }
            }
            isDirty = true;
        }
    }
}
