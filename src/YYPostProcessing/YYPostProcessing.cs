/*
 * Declares metadata and settings types for a post-processing stack. Field attributes carry display
 * names, lower bounds and trackball modes, and a class attribute links an effect's settings type
 * to its renderer type and menu entry. WGBloom is one such settings class, tagged through the
 * internal constructor for built-in effects, with parameter objects for intensity, threshold,
 * knee, ratio, iterations and lens dirt. YYBloomDebug mirrors those values as plain fields on a
 * MonoBehaviour. Two empty classes close the parameter override type over GradingMode and
 * Tonemapper.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace YYPostProcessing {
    // Display name.
    // For post-process effects.
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class YYDisplayNameAttribute : Attribute {
        public readonly string displayName;

        public YYDisplayNameAttribute(string displayName) {
            this.displayName = displayName;
        }
    }
	
	// Minimum value
	public class YYMinAttribute : Attribute {

        /// <summary>
        /// The lowest allowed value for a field.
        /// </summary>
        public readonly float min;

        /// <summary>
        /// Attribute used to set the lowest allowed value for a field.
        /// </summary>
        /// <param name="min">Minimum allowed value.</param>
        public YYMinAttribute(float min)
        {
            this.min = min;
        }
    }
	
	/// <summary>
	/// No AttributeUsage is declared, so C# defaults apply: any target, one instance per target.
	/// </summary>
	public class YYPostProcessAttribute : Attribute {

        public readonly Type renderer;

        public readonly YYPostProcessEvent eventType;

        public readonly string menuItem;

        public readonly bool allowInSceneView;

        // Only used internally
        internal readonly bool builtinEffect;

        /// <summary>
        /// This attribute tells the system which renderer to use for a post-processing
        /// effect.
        /// </summary>
        /// <param name="renderer">The type of the associated renderer</param>
        /// <param name="eventType">The type of event for this effect</param>
        /// <param name="menuItem">The item name in the effects list</param>
        /// <param name="allowInSceneView">Can the effect be visible in the Scene view?</param>
        public YYPostProcessAttribute(Type renderer, YYPostProcessEvent eventType, string menuItem, bool allowInSceneView = true)
        {
            this.renderer = renderer;
            this.eventType = eventType;
            this.menuItem = menuItem;
            this.allowInSceneView = allowInSceneView;
            builtinEffect = false;
        }

        /// <summary>
        /// Marks the effect as built-in and leaves eventType at the enum's zero value.
        /// </summary>
        internal YYPostProcessAttribute(Type renderer, string menuItem, bool allowInSceneView = true)
        {
            this.renderer = renderer;
            this.menuItem = menuItem;
            this.allowInSceneView = allowInSceneView;
            builtinEffect = true;
        }
    }
    /// <summary>
    /// Compares events by value and hashes each one to its integer value, so YYPostProcessEvent can
    /// key hashed collections.
    /// </summary>
    internal struct PostProcessEventComparer : IEqualityComparer<YYPostProcessEvent> {
        public bool Equals(YYPostProcessEvent x, YYPostProcessEvent y) {
            return x == y;
        }

        public int GetHashCode(YYPostProcessEvent obj) {
            return (int)obj;
        }
    }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class YYTrackballAttribute : Attribute {
        public enum Mode {
            None,
            Lift,
            Gamma,
            Gain
        }

        public readonly Mode mode;

        public YYTrackballAttribute(Mode mode) {
            this.mode = mode;
        }
    }
    /// <summary>
    /// Also runs in edit mode. The anamorphicRatio slider here spans 2 to 6 with a default of 3,
    /// against 2 to 12 with a default of 2 in WGBloom.
    /// </summary>
    [ExecuteInEditMode]
    public class YYBloomDebug : YYPostProcessEffectRendererDebug {

        public Texture dirtTexture;
		
		public float m_intensity = 1f;
		
		[Range(0f, 5f)]
		public float threshold = 1f;
		
		[Range(0f, 1f)]
		public float softKnee = .5f;
		
		[Range(2f, 6f)]
		public int anamorphicRatio = 3;
		
		[Range(0f, 3f)]
		public int diffusion = 1;
		
		public float dirtIntensity = 1f;
    }

    /// <summary>
    /// Render is virtual and empty, so a subclass that does not override it, such as YYBloomDebug,
    /// draws nothing.
    /// </summary>
    public class YYPostProcessEffectRendererDebug : MonoBehaviour {
        public YYPostProcessEffectRendererDebug() {

        }

        public virtual void Render(YYPostProcessRenderContext context) {
		}
    }
	
	/// <summary>
	/// This overload is the internal one, so builtinEffect is true, and the effect is allowed in
	/// the Scene view.
	/// </summary>
	[Serializable]
    [YYPostProcessAttribute(typeof(YYBloomRenderer), "VELVERO/Bloom", true)]
    public sealed class WGBloom : YYPostProcessEffectSettings {
		
        [YYMinAttribute(0f), Tooltip("Strength of the bloom filter. Values higher than 1 will " +
            "make bloom contribute more energy to the final render.")]
        public YYFloatParameter intensity = new YYFloatParameter { value = 1f };
		
        [YYMinAttribute(0f), Tooltip("Filters out pixels under this level of brightness. " +
            "Value is in gamma-space.")]
        public YYFloatParameter threshold = new YYFloatParameter { value = 1f };
		
        [Range(0f, 1f), Tooltip("Makes transitions between under/over-threshold gradual. 0 for a " +
            "hard threshold, 1 for a soft threshold).")]
        public YYFloatParameter softKnee = new YYFloatParameter { value = 0.5f };
		
        /// <summary>
        /// Slider from 2 to 12, starting at 2.
        /// </summary>
        [Range(2f, 12f), Tooltip("RT 的几分之一，越大性能越好")]
        public YYIntParameter anamorphicRatio = new YYIntParameter { value = 2 };
		
        [Range(0f, 3f), Tooltip("迭代次数")]
        public YYIntParameter diffusion = new YYIntParameter { value = 1 };
		
        [Tooltip("The lens dirt texture used to add smudges or dust to the bloom " +
            "effect.")]
        public YYTextureParameter dirtTexture = new YYTextureParameter { value = null };
		
        [YYMinAttribute(0f), Tooltip("干扰强度")]
        public YYFloatParameter dirtIntensity = new YYFloatParameter { value = 1f };
		
		[Tooltip("逐渐变小")]
        public YYBoolParameter boolSmaller = new YYBoolParameter { value = true };

        /// <summary>
        /// Requires the inherited enabled parameter to be on and intensity above zero, so an
        /// intensity of exactly 0 turns the effect off.
        /// </summary>
        public override bool IsEnabledAndSupported(YYPostProcessRenderContext context) {
            return enabled.value && intensity.value > 0f;
        }
    }
	
    /// <summary>
    /// Closed, serializable subclasses that let enum-typed overrides for GradingMode and Tonemapper
    /// be declared as ordinary fields.
    /// </summary>
    [Serializable]
    public sealed class YYGradingModeParameter : YYParameterOverride<GradingMode> {
    }
	
	[Serializable]
    public sealed class YYTonemapperParameter : YYParameterOverride<Tonemapper> {
    }
}
