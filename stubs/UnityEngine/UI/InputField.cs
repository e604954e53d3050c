// Stand-in for uGUI's InputField (UnityEngine.UI): keeps text, caret and selection, validates and limits input, updates its label and fires its events; renders nothing.
using System;
using System.Text;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public enum TouchScreenKeyboardType
    {
        Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5, NamePhonePad = 6,
        EmailAddress = 7, NintendoNetworkAccount = 8, Social = 9, Search = 10, DecimalPad = 11
    }
}

namespace UnityEngine.UI
{
    public partial class InputField : Selectable, IUpdateSelectedHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerClickHandler, ISubmitHandler, ICanvasElement, ILayoutElement
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        [Serializable] public partial class SubmitEvent : UnityEvent<string> { }
        [Serializable] public partial class OnChangeEvent : UnityEvent<string> { }

        [SerializeField] protected Text m_TextComponent;
        [SerializeField] protected Graphic m_Placeholder;
        [SerializeField] private ContentType m_ContentType = ContentType.Standard;
        [SerializeField] private InputType m_InputType = InputType.Standard;
        [SerializeField] private char m_AsteriskChar = '*';
        [SerializeField] private TouchScreenKeyboardType m_KeyboardType;
        [SerializeField] private LineType m_LineType = LineType.SingleLine;
        [SerializeField] private bool m_HideMobileInput;
        [SerializeField] private CharacterValidation m_CharacterValidation = CharacterValidation.None;
        [SerializeField] private int m_CharacterLimit;
        [SerializeField] private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        [SerializeField] private OnValidateInput m_OnValidateInput;
        [SerializeField] private Color m_CaretColor = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f);
        [SerializeField] private bool m_CustomCaretColor;
        [SerializeField] private Color m_SelectionColor = new Color(168f / 255f, 206f / 255f, 255f / 255f, 192f / 255f);
        [SerializeField] protected string m_Text = string.Empty;
        [SerializeField] private float m_CaretBlinkRate = 0.85f;
        [SerializeField] private int m_CaretWidth = 1;
        [SerializeField] private bool m_ReadOnly;
        protected int m_CaretPosition, m_CaretSelectPosition;
        private bool m_AllowInput, m_WasCanceled;
        private string m_OriginalText = "";

        protected InputField() { }

        public Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; UpdateLabel(); } }
        public float caretBlinkRate { get { return m_CaretBlinkRate; } set { m_CaretBlinkRate = value; } }
        public int caretWidth { get { return m_CaretWidth; } set { m_CaretWidth = value; } }
        public Color caretColor { get { return m_CustomCaretColor ? m_CaretColor : (textComponent != null ? textComponent.color : m_CaretColor); } set { m_CaretColor = value; } }
        public bool customCaretColor { get { return m_CustomCaretColor; } set { m_CustomCaretColor = value; } }
        public Color selectionColor { get { return m_SelectionColor; } set { m_SelectionColor = value; } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public OnValidateInput onValidateInput { get { return m_OnValidateInput; } set { m_OnValidateInput = value; } }
        public int characterLimit { get { return m_CharacterLimit; } set { m_CharacterLimit = Math.Max(0, value); if (m_CharacterLimit > 0 && m_Text.Length > m_CharacterLimit) text = m_Text.Substring(0, m_CharacterLimit); } }
        public ContentType contentType { get { return m_ContentType; } set { m_ContentType = value; EnforceContentType(); } }
        public LineType lineType { get { return m_LineType; } set { m_LineType = value; } }
        public InputType inputType { get { return m_InputType; } set { m_InputType = value; m_ContentType = ContentType.Custom; UpdateLabel(); } }
        public TouchScreenKeyboardType keyboardType { get { return m_KeyboardType; } set { m_KeyboardType = value; m_ContentType = ContentType.Custom; } }
        public CharacterValidation characterValidation { get { return m_CharacterValidation; } set { m_CharacterValidation = value; m_ContentType = ContentType.Custom; } }
        public bool readOnly { get { return m_ReadOnly; } set { m_ReadOnly = value; } }
        public bool multiLine { get { return m_LineType != LineType.SingleLine; } }
        public char asteriskChar { get { return m_AsteriskChar; } set { m_AsteriskChar = value; UpdateLabel(); } }
        public bool shouldHideMobileInput { get { return m_HideMobileInput; } set { m_HideMobileInput = value; } }
        public bool wasCanceled { get { return m_WasCanceled; } }
        public bool isFocused { get { return m_AllowInput; } }

        public string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value) return;
                value = (value ?? "").Replace("\0", "");
                if (m_LineType == LineType.SingleLine) value = value.Replace("\n", "").Replace("\t", "");
                if (m_OnValidateInput != null || m_CharacterValidation != CharacterValidation.None)
                {
                    var sb = new StringBuilder(value.Length);
                    foreach (char c in value)
                    {
                        char v = m_OnValidateInput != null ? m_OnValidateInput(sb.ToString(), sb.Length, c) : Validate(sb.ToString(), sb.Length, c);
                        if (v != 0) sb.Append(v);
                    }
                    value = sb.ToString();
                }
                m_Text = m_CharacterLimit > 0 && value.Length > m_CharacterLimit ? value.Substring(0, m_CharacterLimit) : value;
                m_CaretPosition = Mathf.Clamp(m_CaretPosition, 0, m_Text.Length);
                m_CaretSelectPosition = Mathf.Clamp(m_CaretSelectPosition, 0, m_Text.Length);
                SendOnValueChanged();
                UpdateLabel();
            }
        }

        public int caretPosition { get { return m_CaretSelectPosition; } set { selectionAnchorPosition = value; selectionFocusPosition = value; } }
        public int selectionAnchorPosition { get { return m_CaretPosition; } set { m_CaretPosition = Mathf.Clamp(value, 0, m_Text.Length); } }
        public int selectionFocusPosition { get { return m_CaretSelectPosition; } set { m_CaretSelectPosition = Mathf.Clamp(value, 0, m_Text.Length); } }

        private void EnforceContentType()
        {
            switch (m_ContentType)
            {
                case ContentType.Standard: m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.None; break;
                case ContentType.Autocorrected: m_InputType = InputType.AutoCorrect; m_CharacterValidation = CharacterValidation.None; break;
                case ContentType.IntegerNumber: m_LineType = LineType.SingleLine; m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.Integer; break;
                case ContentType.DecimalNumber: m_LineType = LineType.SingleLine; m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.Decimal; break;
                case ContentType.Alphanumeric: m_LineType = LineType.SingleLine; m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.Alphanumeric; break;
                case ContentType.Name: m_LineType = LineType.SingleLine; m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.Name; break;
                case ContentType.EmailAddress: m_LineType = LineType.SingleLine; m_InputType = InputType.Standard; m_CharacterValidation = CharacterValidation.EmailAddress; break;
                case ContentType.Password: m_LineType = LineType.SingleLine; m_InputType = InputType.Password; m_CharacterValidation = CharacterValidation.None; break;
                case ContentType.Pin: m_LineType = LineType.SingleLine; m_InputType = InputType.Password; m_CharacterValidation = CharacterValidation.Integer; break;
            }
            UpdateLabel();
        }

        /// <summary>Returns ch if it may be added at pos under characterValidation, else 0.</summary>
        protected char Validate(string text, int pos, char ch)
        {
            switch (m_CharacterValidation)
            {
                case CharacterValidation.None: return ch;
                case CharacterValidation.Integer:
                case CharacterValidation.Decimal:
                    if (ch >= '0' && ch <= '9') return ch;
                    if (ch == '-' && pos == 0 && text.IndexOf('-') < 0) return ch;
                    if (ch == '.' && m_CharacterValidation == CharacterValidation.Decimal && text.IndexOf('.') < 0) return ch;
                    return (char)0;
                case CharacterValidation.Alphanumeric:
                    return char.IsLetterOrDigit(ch) && ch < 128 ? ch : (char)0;
                case CharacterValidation.Name:
                    if (char.IsLetter(ch)) return pos == 0 || text[pos - 1] == ' ' ? char.ToUpper(ch) : char.ToLower(ch);
                    if (ch == '\'' && text.IndexOf('\'') < 0 && pos > 0 && text[pos - 1] != ' ') return ch;
                    if (ch == ' ' && pos > 0 && text[pos - 1] != ' ' && text[pos - 1] != '\'') return ch;
                    return (char)0;
                case CharacterValidation.EmailAddress:
                    if (ch < 128 && char.IsLetterOrDigit(ch)) return ch;
                    if (ch == '@' && text.IndexOf('@') < 0) return ch;
                    if ("!#$%&'*+-/=?^_`{|}~".IndexOf(ch) >= 0) return ch;
                    if (ch == '.' && pos > 0 && text[pos - 1] != '.') return ch;
                    return (char)0;
            }
            return ch;
        }

        private void SendOnValueChanged() { if (m_OnValueChanged != null) m_OnValueChanged.Invoke(m_Text); }
        private void SendOnSubmit() { if (m_OnEndEdit != null) m_OnEndEdit.Invoke(m_Text); }

        protected void UpdateLabel()
        {
            if (m_TextComponent != null)
                m_TextComponent.text = m_InputType == InputType.Password ? new string(m_AsteriskChar, m_Text.Length) : m_Text;
            if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }
        public void ForceLabelUpdate() { UpdateLabel(); }

        protected override void OnEnable() { base.OnEnable(); if (m_Text == null) m_Text = string.Empty; UpdateLabel(); }
        protected override void OnDisable() { DeactivateInputField(); base.OnDisable(); }

        /// <summary>
        /// Activation happens at once here; Unity's InputField only flags it and activates in the
        /// next LateUpdate, where on non-touch platforms it also selects all the text. This stub
        /// leaves both ends of the selection at the end of the text instead.
        /// </summary>
        public void ActivateInputField()
        {
            if (!IsActive() || !IsInteractable() || m_AllowInput) return;
            m_AllowInput = true;
            m_WasCanceled = false;
            m_OriginalText = m_Text;
            m_CaretPosition = m_CaretSelectPosition = m_Text.Length;
        }

        public void DeactivateInputField()
        {
            if (!m_AllowInput) return;
            m_AllowInput = false;
            if (m_WasCanceled) text = m_OriginalText;
            m_CaretPosition = m_CaretSelectPosition = 0;
            SendOnSubmit();
        }

        public void MoveTextStart(bool shift) { m_CaretSelectPosition = 0; if (!shift) m_CaretPosition = 0; }
        public void MoveTextEnd(bool shift) { m_CaretSelectPosition = m_Text.Length; if (!shift) m_CaretPosition = m_Text.Length; }

        private bool hasSelection { get { return m_CaretPosition != m_CaretSelectPosition; } }
        private void DeleteSelection()
        {
            if (!hasSelection) return;
            int a = Math.Min(m_CaretPosition, m_CaretSelectPosition), b = Math.Max(m_CaretPosition, m_CaretSelectPosition);
            m_Text = m_Text.Remove(a, b - a);
            m_CaretPosition = m_CaretSelectPosition = a;
        }

        private void Append(char c)
        {
            if (m_ReadOnly) return;
            int pos = Math.Min(m_CaretPosition, m_CaretSelectPosition);
            if (m_OnValidateInput != null) c = m_OnValidateInput(m_Text, pos, c);
            else if (m_CharacterValidation != CharacterValidation.None) c = Validate(m_Text, pos, c);
            if (c == 0) return;
            DeleteSelection();
            if (m_CharacterLimit > 0 && m_Text.Length >= m_CharacterLimit) return;
            m_Text = m_Text.Insert(m_CaretPosition, c.ToString());
            m_CaretPosition = m_CaretSelectPosition = m_CaretPosition + 1;
            SendOnValueChanged();
            UpdateLabel();
        }

        private void Erase(bool forward)
        {
            if (m_ReadOnly) return;
            if (hasSelection) DeleteSelection();
            else if (forward && m_CaretPosition < m_Text.Length) m_Text = m_Text.Remove(m_CaretPosition, 1);
            else if (!forward && m_CaretPosition > 0) { m_Text = m_Text.Remove(m_CaretPosition - 1, 1); m_CaretPosition = m_CaretSelectPosition = m_CaretPosition - 1; }
            else return;
            SendOnValueChanged();
            UpdateLabel();
        }

        /// <summary>Applies one key event: editing and caret keys, Return ends a single-line edit, Escape cancels, other characters are appended.</summary>
        public void ProcessEvent(Event e)
        {
            // This handles fewer keys than Unity's key handling. Ctrl/Command shortcuts (select
            // all, copy, cut, paste), word jumps and the up and down arrows are not handled. Those
            // keys fall through to the character check, so their character is appended if it is
            // printable.
            if (e == null || !m_AllowInput) return;
            switch (e.keyCode)
            {
                case KeyCode.Backspace: Erase(false); return;
                case KeyCode.Delete: Erase(true); return;
                case KeyCode.Home: MoveTextStart(e.shift); return;
                case KeyCode.End: MoveTextEnd(e.shift); return;
                // Unity's left arrow without Shift collapses an existing selection to its start
                // without moving further; here the caret steps one place left of the focus end.
                // The right arrow does the same, to the right.
                case KeyCode.LeftArrow: m_CaretSelectPosition = Math.Max(0, m_CaretSelectPosition - 1); if (!e.shift) m_CaretPosition = m_CaretSelectPosition; return;
                case KeyCode.RightArrow: m_CaretSelectPosition = Math.Min(m_Text.Length, m_CaretSelectPosition + 1); if (!e.shift) m_CaretPosition = m_CaretSelectPosition; return;
                case KeyCode.Return:
                case KeyCode.KeypadEnter:
                    if (m_LineType != LineType.MultiLineNewline) { DeactivateInputField(); return; }
                    break;
                case KeyCode.Escape: m_WasCanceled = true; DeactivateInputField(); return;
            }
            char c = e.character;
            if (!multiLine && (c == '\t' || c == '\r' || c == '\n')) return;
            if (c == '\r' || c == (char)3) c = '\n';
            if (c != 0 && (c == '\n' || !char.IsControl(c))) Append(c);
        }

        /// <summary>
        /// Unity's version drains the pending keyboard events here and applies them while focused.
        /// This stub only marks the event used and reads no keys, so edits only happen when
        /// ProcessEvent is called directly.
        /// </summary>
        public virtual void OnUpdateSelected(BaseEventData eventData) { if (isFocused) eventData.Use(); }
        public override void OnSelect(BaseEventData eventData) { base.OnSelect(eventData); ActivateInputField(); }
        public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
        /// <summary>
        /// Unity's override also selects and activates the field and moves the caret to the pressed
        /// character; this stub only calls the base.
        /// </summary>
        public override void OnPointerDown(PointerEventData eventData) { base.OnPointerDown(eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField(); }
        public virtual void OnSubmit(BaseEventData eventData) { if (IsActive() && IsInteractable() && !isFocused) ActivateInputField(); }
        /// <summary>
        /// Unity extends the selection while dragging with the left button; these drag handlers do
        /// nothing.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }

        /// <summary>
        /// Unity rebuilds the caret and selection highlight geometry here during canvas updates;
        /// this stub draws nothing, so the caret, selection and colour settings never become
        /// visible.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate update) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth
        {
            get
            {
                if (m_TextComponent == null) return 0;
                return m_TextComponent.cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, m_TextComponent.GetGenerationSettings(Vector2.zero)) / m_TextComponent.pixelsPerUnit;
            }
        }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight
        {
            get
            {
                if (m_TextComponent == null) return 0;
                var settings = m_TextComponent.GetGenerationSettings(new Vector2(m_TextComponent.rectTransform.rect.size.x, 0f));
                return m_TextComponent.cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, settings) / m_TextComponent.pixelsPerUnit;
            }
        }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 1; } }
    }
}
