// Stand-in for uGUI's selectables (UnityEngine.UI): Selectable, ColorBlock, Button, Toggle, ToggleGroup, Slider, Scrollbar and Dropdown keep state and fire their events; no tweening, renders nothing.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public partial struct ColorBlock : IEquatable<ColorBlock>
    {
        [SerializeField] private Color m_NormalColor, m_HighlightedColor, m_PressedColor, m_DisabledColor;
        [SerializeField] private float m_ColorMultiplier, m_FadeDuration;
        public Color normalColor { get { return m_NormalColor; } set { m_NormalColor = value; } }
        public Color highlightedColor { get { return m_HighlightedColor; } set { m_HighlightedColor = value; } }
        public Color pressedColor { get { return m_PressedColor; } set { m_PressedColor = value; } }
        public Color disabledColor { get { return m_DisabledColor; } set { m_DisabledColor = value; } }
        public float colorMultiplier { get { return m_ColorMultiplier; } set { m_ColorMultiplier = value; } }
        public float fadeDuration { get { return m_FadeDuration; } set { m_FadeDuration = value; } }
        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    m_NormalColor = new Color(1f, 1f, 1f, 1f), m_HighlightedColor = new Color(245 / 255f, 245 / 255f, 245 / 255f, 1f),
                    m_PressedColor = new Color(200 / 255f, 200 / 255f, 200 / 255f, 1f), m_DisabledColor = new Color(200 / 255f, 200 / 255f, 200 / 255f, 128 / 255f),
                    m_ColorMultiplier = 1f, m_FadeDuration = 0.1f
                };
            }
        }
        public override bool Equals(object obj) { return obj is ColorBlock && Equals((ColorBlock)obj); }
        public bool Equals(ColorBlock other)
        {
            return normalColor == other.normalColor && highlightedColor == other.highlightedColor && pressedColor == other.pressedColor &&
                   disabledColor == other.disabledColor && colorMultiplier == other.colorMultiplier && fadeDuration == other.fadeDuration;
        }
        public static bool operator ==(ColorBlock a, ColorBlock b) { return a.Equals(b); }
        public static bool operator !=(ColorBlock a, ColorBlock b) { return !a.Equals(b); }
        public override int GetHashCode() { return normalColor.GetHashCode() ^ (pressedColor.GetHashCode() << 2) ^ fadeDuration.GetHashCode(); }
    }

    [DisallowMultipleComponent]
    public partial class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        protected enum SelectionState { Normal, Highlighted, Pressed, Disabled }

        private static readonly List<Selectable> s_List = new List<Selectable>();
        [SerializeField] private Transition m_Transition = Transition.ColorTint;
        [SerializeField] private ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] private bool m_Interactable = true;
        [SerializeField] private Graphic m_TargetGraphic;
        private bool m_GroupsAllowInteraction = true;
        private bool isPointerInside, isPointerDown, hasSelection;

        protected Selectable() { }
        public static List<Selectable> allSelectables { get { return s_List; } }
        public Transition transition { get { return m_Transition; } set { if (m_Transition == value) return; m_Transition = value; OnSetProperty(); } }
        public ColorBlock colors { get { return m_Colors; } set { if (m_Colors == value) return; m_Colors = value; OnSetProperty(); } }
        public Graphic targetGraphic { get { return m_TargetGraphic; } set { if (m_TargetGraphic == value) return; m_TargetGraphic = value; OnSetProperty(); } }
        public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }
        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value) return;
                m_Interactable = value;
                if (!m_Interactable && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject) EventSystem.current.SetSelectedGameObject(null);
                OnSetProperty();
            }
        }

        public virtual bool IsInteractable() { return m_GroupsAllowInteraction && m_Interactable; }

        protected override void Awake() { if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>(); }
        protected override void OnCanvasGroupChanged()
        {
            bool allow = true;
            for (var t = transform; t != null; t = t.parent)
            {
                var g = t.GetComponent<CanvasGroup>();
                if (g == null || !g.enabled) continue;
                if (!g.interactable) { allow = false; break; }
                if (g.ignoreParentGroups) break;
            }
            if (allow == m_GroupsAllowInteraction) return;
            m_GroupsAllowInteraction = allow;
            OnSetProperty();
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            s_List.Add(this);
            OnCanvasGroupChanged();
            if (EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject) hasSelection = true;
            DoStateTransition(currentSelectionState, true);
        }
        protected override void OnDisable()
        {
            s_List.Remove(this);
            isPointerInside = isPointerDown = hasSelection = false;
            DoStateTransition(SelectionState.Normal, true);
            base.OnDisable();
        }
        protected override void OnDidApplyAnimationProperties() { OnSetProperty(); }
        private void OnSetProperty() { DoStateTransition(currentSelectionState, false); }

        protected SelectionState currentSelectionState
        {
            get
            {
                if (!IsInteractable()) return SelectionState.Disabled;
                if (isPointerDown) return SelectionState.Pressed;
                if (hasSelection || isPointerInside) return SelectionState.Highlighted;
                return SelectionState.Normal;
            }
        }

        /// <summary>ColorTint sets the target graphic's CanvasRenderer colour (colour x multiplier) at once; other transitions keep no state here.</summary>
        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            // Unity's SpriteSwap sets the image's overrideSprite for each state, and its Animation
            // sets the matching animator trigger; in this stub both do nothing.
            if (m_Transition != Transition.ColorTint || m_TargetGraphic == null) return;
            Color c;
            switch (state)
            {
                case SelectionState.Highlighted: c = m_Colors.highlightedColor; break;
                case SelectionState.Pressed: c = m_Colors.pressedColor; break;
                case SelectionState.Disabled: c = m_Colors.disabledColor; break;
                default: c = m_Colors.normalColor; break;
            }
            m_TargetGraphic.CrossFadeColor(c * m_Colors.colorMultiplier, instant ? 0f : m_Colors.fadeDuration, true, true);
        }

        private void Evaluate() { if (IsActive() && IsInteractable()) DoStateTransition(currentSelectionState, false); }
        protected bool IsHighlighted() { return IsActive() && IsInteractable() && (isPointerInside || hasSelection) && !isPointerDown; }
        protected bool IsPressed() { return IsActive() && IsInteractable() && isPointerDown; }

        /// <summary>
        /// The body is empty here, so arrow-key and gamepad moves never change the selection. In
        /// Unity, Selectable.OnMove finds the neighbour from its Navigation settings and selects
        /// it. Slider here does not override this either, whereas Unity's Slider steps its value on
        /// moves along its own axis.
        /// </summary>
        public virtual void OnMove(AxisEventData eventData) { }
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject, eventData);
            isPointerDown = true;
            Evaluate();
        }
        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            isPointerDown = false;
            Evaluate();
        }
        public virtual void OnPointerEnter(PointerEventData eventData) { isPointerInside = true; Evaluate(); }
        public virtual void OnPointerExit(PointerEventData eventData) { isPointerInside = false; Evaluate(); }
        public virtual void OnSelect(BaseEventData eventData) { hasSelection = true; Evaluate(); }
        public virtual void OnDeselect(BaseEventData eventData) { hasSelection = false; Evaluate(); }
        public virtual void Select()
        {
            if (EventSystem.current == null || EventSystem.current.alreadySelecting) return;
            EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    public partial class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public partial class ButtonClickedEvent : UnityEvent { }
        [SerializeField] private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        protected Button() { }
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
        private void Press() { if (IsActive() && IsInteractable()) m_OnClick.Invoke(); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Press(); }
        /// <summary>
        /// Unity's Button also tints to the pressed colour on submit and fades back after the fade
        /// duration; here submit only invokes onClick.
        /// </summary>
        public virtual void OnSubmit(BaseEventData eventData) { Press(); }
    }

    public partial class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum ToggleTransition { None, Fade }
        [Serializable] public partial class ToggleEvent : UnityEvent<bool> { }

        public ToggleTransition toggleTransition = ToggleTransition.Fade;
        public Graphic graphic;
        [SerializeField] private ToggleGroup m_Group;
        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] private bool m_IsOn;
        protected Toggle() { }

        public ToggleGroup group { get { return m_Group; } set { m_Group = value; SetToggleGroup(m_Group, true); PlayEffect(true); } }
        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }

        protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); PlayEffect(true); }
        protected override void OnDisable() { SetToggleGroup(null, false); base.OnDisable(); }

        private void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            var old = m_Group;
            if (m_Group != null) m_Group.UnregisterToggle(this);
            if (setMemberValue) m_Group = newGroup;
            if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
            if (newGroup != null && newGroup != old && isOn && IsActive()) newGroup.NotifyToggleOn(this);
        }

        internal void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            if (m_Group != null && IsActive() && (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)))
            {
                m_IsOn = true;
                m_Group.NotifyToggleOn(this, sendCallback);
            }
            PlayEffect(toggleTransition == ToggleTransition.None);
            if (sendCallback) onValueChanged.Invoke(m_IsOn);
        }

        private void PlayEffect(bool instant) { if (graphic != null) graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, instant ? 0f : 0.1f, true); }
        private void InternalToggle() { if (IsActive() && IsInteractable()) isOn = !isOn; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) InternalToggle(); }
        public virtual void OnSubmit(BaseEventData eventData) { InternalToggle(); }
    }

    [DisallowMultipleComponent]
    public partial class ToggleGroup : UIBehaviour
    {
        [SerializeField] private bool m_AllowSwitchOff;
        private readonly List<Toggle> m_Toggles = new List<Toggle>();
        protected ToggleGroup() { }
        public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }

        public void NotifyToggleOn(Toggle toggle) { NotifyToggleOn(toggle, true); }
        public void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            foreach (var t in m_Toggles.ToArray()) if (t != toggle) t.Set(false, sendCallback);
        }
        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }
        public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
        public bool AnyTogglesOn() { return m_Toggles.Exists(t => t.isOn); }
        public IEnumerable<Toggle> ActiveToggles() { return m_Toggles.FindAll(t => t.isOn); }
        public void SetAllTogglesOff() { SetAllTogglesOff(true); }
        public void SetAllTogglesOff(bool sendCallback)
        {
            bool old = m_AllowSwitchOff;
            m_AllowSwitchOff = true;
            foreach (var t in m_Toggles.ToArray()) t.Set(false, sendCallback);
            m_AllowSwitchOff = old;
        }
    }

    public partial class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public partial class SliderEvent : UnityEvent<float> { }

        [SerializeField] private RectTransform m_FillRect, m_HandleRect;
        [SerializeField] private Direction m_Direction = Direction.LeftToRight;
        [SerializeField] private float m_MinValue, m_MaxValue = 1f, m_Value;
        [SerializeField] private bool m_WholeNumbers;
        [SerializeField] private SliderEvent m_OnValueChanged = new SliderEvent();
        protected Slider() { }

        public RectTransform fillRect { get { return m_FillRect; } set { m_FillRect = value; UpdateVisuals(); } }
        public RectTransform handleRect { get { return m_HandleRect; } set { m_HandleRect = value; UpdateVisuals(); } }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; UpdateVisuals(); } }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value, true); UpdateVisuals(); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value, true); UpdateVisuals(); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value, true); UpdateVisuals(); } }
        public virtual float value { get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value, true); } }
        public float normalizedValue
        {
            get { return Mathf.Approximately(minValue, maxValue) ? 0f : Mathf.InverseLerp(minValue, maxValue, value); }
            set { this.value = Mathf.Lerp(minValue, maxValue, value); }
        }
        public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        private int axis { get { return m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft ? 0 : 1; } }
        private bool reverse { get { return m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom; } }

        protected virtual void Set(float input, bool sendCallback)
        {
            float v = Mathf.Clamp(input, minValue, maxValue);
            if (m_WholeNumbers) v = Mathf.Round(v);
            if (m_Value == v) return;
            m_Value = v;
            UpdateVisuals();
            if (sendCallback) m_OnValueChanged.Invoke(v);
        }

        protected override void OnEnable() { base.OnEnable(); Set(m_Value, false); UpdateVisuals(); }

        private void UpdateVisuals()
        {
            float nv = normalizedValue;
            if (m_FillRect != null)
            {
                Vector2 min = Vector2.zero, max = Vector2.one;
                if (reverse) { if (axis == 0) min.x = 1 - nv; else min.y = 1 - nv; }
                else { if (axis == 0) max.x = nv; else max.y = nv; }
                m_FillRect.anchorMin = min; m_FillRect.anchorMax = max;
            }
            if (m_HandleRect != null)
            {
                Vector2 min = Vector2.zero, max = Vector2.one;
                float p = reverse ? 1 - nv : nv;
                if (axis == 0) { min.x = max.x = p; } else { min.y = max.y = p; }
                m_HandleRect.anchorMin = min; m_HandleRect.anchorMax = max;
            }
        }

        /// <summary>
        /// This maps the pointer across this object's own rect and moves the value straight there.
        /// Unity's Slider measures against the parent rect of the fill or handle. When the press
        /// lands on the handle, Unity keeps the grab offset so the handle does not jump under the
        /// cursor.
        /// </summary>
        private void UpdateDrag(PointerEventData eventData, Camera cam)
        {
            var rt = transform as RectTransform;
            Vector2 local;
            if (rt == null || !RectTransformUtility.ScreenPointToLocalPointInRectangle(rt, eventData.position, cam, out local)) return;
            var r = rt.rect;
            float v = axis == 0 ? Mathf.InverseLerp(r.xMin, r.xMax, local.x) : Mathf.InverseLerp(r.yMin, r.yMax, local.y);
            normalizedValue = reverse ? 1f - v : v;
        }
        private bool MayDrag(PointerEventData e) { return IsActive() && IsInteractable() && e.button == PointerEventData.InputButton.Left; }
        public override void OnPointerDown(PointerEventData eventData) { if (!MayDrag(eventData)) return; base.OnPointerDown(eventData); UpdateDrag(eventData, eventData.pressEventCamera); }
        public virtual void OnDrag(PointerEventData eventData) { if (MayDrag(eventData)) UpdateDrag(eventData, eventData.pressEventCamera); }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }

    public partial class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public partial class ScrollEvent : UnityEvent<float> { }

        [SerializeField] private RectTransform m_HandleRect;
        [SerializeField] private Direction m_Direction = Direction.LeftToRight;
        [SerializeField] private float m_Value, m_Size = 0.2f;
        [SerializeField] private int m_NumberOfSteps;
        [SerializeField] private ScrollEvent m_OnValueChanged = new ScrollEvent();
        protected Scrollbar() { }

        public RectTransform handleRect { get { return m_HandleRect; } set { m_HandleRect = value; UpdateVisuals(); } }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; UpdateVisuals(); } }
        public float value
        {
            get { float v = m_Value; if (m_NumberOfSteps > 1) v = Mathf.Round(v * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1); return v; }
            set { Set(value, true); }
        }
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); UpdateVisuals(); } }
        public int numberOfSteps { get { return m_NumberOfSteps; } set { m_NumberOfSteps = value; Set(m_Value, true); UpdateVisuals(); } }
        public ScrollEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        internal void Set(float input, bool sendCallback)
        {
            float old = m_Value;
            m_Value = Mathf.Clamp01(input);
            if (old == value) return;
            UpdateVisuals();
            if (sendCallback) m_OnValueChanged.Invoke(value);
        }

        private void UpdateVisuals()
        {
            if (m_HandleRect == null) return;
            bool horizontal = m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft;
            bool rev = m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom;
            float movement = value * (1 - size);
            float lo = rev ? 1 - movement - size : movement, hi = rev ? 1 - movement : movement + size;
            Vector2 min = Vector2.zero, max = Vector2.one;
            if (horizontal) { min.x = lo; max.x = hi; } else { min.y = lo; max.y = hi; }
            m_HandleRect.anchorMin = min; m_HandleRect.anchorMax = max;
        }

        /// <summary>
        /// This maps the pointer across the whole rect straight to value. Unity's Scrollbar keeps
        /// the grab offset within the handle and divides by the track length less the handle size.
        /// Pressing outside the handle also does not page here, while Unity keeps stepping toward
        /// the pointer as long as it is held.
        /// </summary>
        private void UpdateDrag(PointerEventData eventData)
        {
            var rt = transform as RectTransform;
            Vector2 local;
            if (eventData.button != PointerEventData.InputButton.Left || rt == null ||
                !RectTransformUtility.ScreenPointToLocalPointInRectangle(rt, eventData.position, eventData.pressEventCamera, out local)) return;
            var r = rt.rect;
            bool horizontal = m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft;
            bool rev = m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom;
            float v = horizontal ? Mathf.InverseLerp(r.xMin, r.xMax, local.x) : Mathf.InverseLerp(r.yMin, r.yMax, local.y);
            Set(rev ? 1f - v : v, true);
        }
        public virtual void OnBeginDrag(PointerEventData eventData) { if (IsActive() && IsInteractable()) UpdateDrag(eventData); }
        public virtual void OnDrag(PointerEventData eventData) { if (IsActive() && IsInteractable()) UpdateDrag(eventData); }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }

    public partial class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable]
        public partial class OptionData
        {
            [SerializeField] private string m_Text;
            [SerializeField] private Sprite m_Image;
            public OptionData() { }
            public OptionData(string text) { m_Text = text; }
            public OptionData(Sprite image) { m_Image = image; }
            public OptionData(string text, Sprite image) { m_Text = text; m_Image = image; }
            public string text { get { return m_Text; } set { m_Text = value; } }
            public Sprite image { get { return m_Image; } set { m_Image = value; } }
        }
        [Serializable]
        public partial class OptionDataList
        {
            [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
            public List<OptionData> options { get { return m_Options; } set { m_Options = value; } }
        }
        [Serializable] public partial class DropdownEvent : UnityEvent<int> { }

        [SerializeField] private RectTransform m_Template;
        [SerializeField] private Text m_CaptionText;
        [SerializeField] private Image m_CaptionImage;
        [SerializeField] private Text m_ItemText;
        [SerializeField] private Image m_ItemImage;
        [SerializeField] private int m_Value;
        [SerializeField] private OptionDataList m_Options = new OptionDataList();
        [SerializeField] private DropdownEvent m_OnValueChanged = new DropdownEvent();
        private GameObject m_Dropdown;
        protected Dropdown() { }

        public RectTransform template { get { return m_Template; } set { m_Template = value; } }
        public Text captionText { get { return m_CaptionText; } set { m_CaptionText = value; RefreshShownValue(); } }
        public Image captionImage { get { return m_CaptionImage; } set { m_CaptionImage = value; RefreshShownValue(); } }
        public Text itemText { get { return m_ItemText; } set { m_ItemText = value; } }
        public Image itemImage { get { return m_ItemImage; } set { m_ItemImage = value; } }
        public List<OptionData> options { get { return m_Options.options; } set { m_Options.options = value; RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, options.Count - 1);
                RefreshShownValue();
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        protected override void Awake() { base.Awake(); if (m_Template != null) m_Template.gameObject.SetActive(false); }
        protected override void OnEnable() { base.OnEnable(); RefreshShownValue(); }

        public void RefreshShownValue()
        {
            var data = options.Count > 0 ? options[Mathf.Clamp(m_Value, 0, options.Count - 1)] : new OptionData();
            if (m_CaptionText != null) m_CaptionText.text = data.text ?? "";
            if (m_CaptionImage != null) { m_CaptionImage.sprite = data.image; m_CaptionImage.enabled = m_CaptionImage.sprite != null; }
        }
        public void AddOptions(List<OptionData> options) { this.options.AddRange(options); RefreshShownValue(); }
        public void AddOptions(List<string> options) { foreach (var s in options) this.options.Add(new OptionData(s)); RefreshShownValue(); }
        public void AddOptions(List<Sprite> options) { foreach (var s in options) this.options.Add(new OptionData(s)); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }

        public virtual void OnPointerClick(PointerEventData eventData) { Show(); }
        public virtual void OnSubmit(BaseEventData eventData) { Show(); }
        public virtual void OnCancel(BaseEventData eventData) { Hide(); }

        /// <summary>Clones the template as "Dropdown List" and, when it holds a Toggle, one item per option (text and image set, current value on).</summary>
        public void Show()
        {
            // Unity's Show also adds a full-screen blocker that closes the list on an outside
            // click. It gives the list its own canvas sort order, sizes it to fit the items and
            // fades it in. None of this happens in this stub.
            if (!IsActive() || !IsInteractable() || m_Dropdown != null || m_Template == null) return;
            m_Dropdown = CreateDropdownList(m_Template.gameObject);
            m_Dropdown.name = "Dropdown List";
            m_Dropdown.SetActive(true);
            var item = m_Dropdown.GetComponentInChildren<Toggle>(true);
            if (item == null) return;
            for (int i = 0; i < options.Count; i++)
            {
                var go = Instantiate(item.gameObject, item.transform.parent, false);
                go.name = "Item " + i + (options[i].text != null ? ": " + options[i].text : "");
                go.SetActive(true);
                var toggle = go.GetComponent<Toggle>();
                var text = go.GetComponentInChildren<Text>(true);
                if (text != null) text.text = options[i].text ?? "";
                var images = go.GetComponentsInChildren<Image>(true);
                foreach (var img in images) if (img.gameObject != go && m_ItemImage != null && img.name == m_ItemImage.name) { img.sprite = options[i].image; img.enabled = img.sprite != null; }
                toggle.isOn = i == m_Value;
                int index = i;
                toggle.onValueChanged.AddListener(on => { if (on) { value = index; Hide(); } });
            }
            item.gameObject.SetActive(false);
        }

        public void Hide()
        {
            // The list is destroyed at once here. Unity fades it out, destroys it after a short
            // delay and removes the blocker as well.
            if (m_Dropdown != null) { DestroyDropdownList(m_Dropdown); m_Dropdown = null; }
            Select();
        }

        protected virtual GameObject CreateDropdownList(GameObject template) { return Instantiate(template, template.transform.parent, false); }
        protected virtual void DestroyDropdownList(GameObject dropdownList) { Destroy(dropdownList); }
    }
}
