/*
 * Shows a number variable on the Slider beside it: the first value is set at once; later changes
 * are set at once (TweenType.None) or moved to at tweenSpeed units a second (TweenType.Linear).
 */
using UnityEngine;
using UnityEngine.UI;

namespace Nirvana
{
    /// <summary>
    /// Binding goes through the base class: Awake calls BindVariables, which looks up the variable
    /// named by valueBind and subscribes, and OnDestroy unsubscribes. Both handlers only record the
    /// value in target, setting the slider directly when no tween applies, while Update closes any
    /// remaining gap each frame.
    /// </summary>
    [RequireComponent(typeof(Slider))]
    public sealed class UIVariableBindSlider : UIVariableBind
    {
        public enum TweenType
        {
            None,
            Linear,
        }

        public float tweenSpeed = 1f;

        public TweenType tweenType;

        [SerializeField]
        private string valueBind;

        private UIVariable variable;
        private float target;

        public float TweenSpeed
        {
            get { return tweenSpeed; }
            // Negative speeds are clamped to zero, so MoveTowards never steps away from the
            // target.
            set { tweenSpeed = Mathf.Max(0f, value); }
        }

        public override void BindVariables()
        {
            base.BindVariables();
            variable = FindVariable(valueBind);
            if (variable == null)
            {
                return;
            }

            variable.OnValueInitialized += OnValueInitialized;
            variable.OnValueChanged += OnValueChanged;
            // Called once now, so the slider shows the current value without waiting for an event.
            OnValueInitialized();
        }

        public override void UnbindVariables()
        {
            if (variable != null)
            {
                variable.OnValueInitialized -= OnValueInitialized;
                variable.OnValueChanged -= OnValueChanged;
                variable = null;
            }

            base.UnbindVariables();
        }

        private float Value
        {
            // Integer variables are read with GetInteger and widened to float; every other type
            // goes through GetFloat.
            get { return variable.Type == UIVariableType.Integer ? variable.GetInteger() : variable.GetFloat(); }
        }

        private void OnValueInitialized()
        {
            target = Value;
            GetComponent<Slider>().value = target;
        }

        private void OnValueChanged()
        {
            target = Value;
            // With zero speed Update would never reach the target, so the value is set directly.
            if (tweenType == TweenType.None || tweenSpeed <= 0f)
            {
                GetComponent<Slider>().value = target;
            }
        }

        private void Update()
        {
            Slider slider = GetComponent<Slider>();
            // After unbinding, variable is null and the slider stays where it was.
            if (variable != null && slider.value != target)
            {
                // For example, moving from 0 to 10 at speed 4 with 0.5 s frames gives 2, 4, 6, 8,
                // then exactly 10, with no overshoot.
                slider.value = Mathf.MoveTowards(slider.value, target, tweenSpeed * Time.deltaTime);
            }
        }
    }
}
