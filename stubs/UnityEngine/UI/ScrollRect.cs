// Stand-in for uGUI's ScrollRect (UnityEngine.UI): real content/viewport bounds, normalized positions, dragging, scrolling, inertia and elasticity; renders nothing.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public partial class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        [Serializable] public partial class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private bool m_Horizontal = true, m_Vertical = true;
        [SerializeField] private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] private float m_Elasticity = 0.1f;
        [SerializeField] private bool m_Inertia = true;
        [SerializeField] private float m_DecelerationRate = 0.135f;
        [SerializeField] private float m_ScrollSensitivity = 1.0f;
        [SerializeField] private RectTransform m_Viewport;
        [SerializeField] private Scrollbar m_HorizontalScrollbar, m_VerticalScrollbar;
        [SerializeField] private ScrollbarVisibility m_HorizontalScrollbarVisibility, m_VerticalScrollbarVisibility;
        [SerializeField] private float m_HorizontalScrollbarSpacing, m_VerticalScrollbarSpacing;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        private Vector2 m_PointerStartLocalCursor, m_ContentStartPosition;
        private Vector2 m_ViewMin, m_ViewSize, m_ContentMin, m_ContentSize, m_PrevContentMin, m_PrevContentSize, m_PrevViewMin, m_PrevViewSize, m_PrevPosition;
        private Vector2 m_Velocity;
        private bool m_Dragging, m_HasRebuiltLayout;
        private float m_ElasticSpeedX, m_ElasticSpeedY;

        protected ScrollRect() { }

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public float elasticity { get { return m_Elasticity; } set { m_Elasticity = value; } }
        public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }
        public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public ScrollbarVisibility horizontalScrollbarVisibility { get { return m_HorizontalScrollbarVisibility; } set { m_HorizontalScrollbarVisibility = value; } }
        public ScrollbarVisibility verticalScrollbarVisibility { get { return m_VerticalScrollbarVisibility; } set { m_VerticalScrollbarVisibility = value; } }
        public float horizontalScrollbarSpacing { get { return m_HorizontalScrollbarSpacing; } set { m_HorizontalScrollbarSpacing = value; } }
        public float verticalScrollbarSpacing { get { return m_VerticalScrollbarSpacing; } set { m_VerticalScrollbarSpacing = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }
        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; } }

        public Scrollbar horizontalScrollbar
        {
            get { return m_HorizontalScrollbar; }
            set
            {
                if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
                m_HorizontalScrollbar = value;
                if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
            }
        }
        public Scrollbar verticalScrollbar
        {
            get { return m_VerticalScrollbar; }
            set
            {
                if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
                m_VerticalScrollbar = value;
                if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.AddListener(SetVerticalNormalizedPosition);
            }
        }

        /// <summary>
        /// This stub does nothing in the Prelayout pass and handles only PostLayout, unlike Unity's
        /// ScrollRect, which also caches its scrollbar data during Prelayout.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
            if (executing != CanvasUpdate.PostLayout) return;
            UpdateBounds();
            UpdateScrollbars(Vector2.zero);
            UpdatePrevData();
            m_HasRebuiltLayout = true;
        }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
            if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.AddListener(SetVerticalNormalizedPosition);
            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this);
            SetDirty();
        }
        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
            if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
            m_HasRebuiltLayout = false;
            m_Velocity = Vector2.zero;
            LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform);
            base.OnDisable();
        }
        public override bool IsActive() { return base.IsActive() && m_Content != null; }

        private void EnsureLayoutHasRebuilt() { if (!m_HasRebuiltLayout && !CanvasUpdateRegistry.IsRebuildingLayout()) Canvas.ForceUpdateCanvases(); }
        public virtual void StopMovement() { m_Velocity = Vector2.zero; }

        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive()) return;
            EnsureLayoutHasRebuilt();
            UpdateBounds();
            Vector2 delta = data.scrollDelta;
            delta.y *= -1;
            if (vertical && !horizontal) { if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y)) delta.y = delta.x; delta.x = 0; }
            if (horizontal && !vertical) { if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x)) delta.x = delta.y; delta.y = 0; }
            Vector2 position = m_Content.anchoredPosition + delta * m_ScrollSensitivity;
            if (m_MovementType == MovementType.Clamped) position += CalculateOffset(position - m_Content.anchoredPosition);
            SetContentAnchoredPosition(position);
            UpdateBounds();
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) m_Velocity = Vector2.zero; }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            UpdateBounds();
            m_PointerStartLocalCursor = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnEndDrag(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) m_Dragging = false; }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            Vector2 localCursor;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out localCursor)) return;
            UpdateBounds();
            Vector2 position = m_ContentStartPosition + (localCursor - m_PointerStartLocalCursor);
            Vector2 offset = CalculateOffset(position - m_Content.anchoredPosition);
            position += offset;
            if (m_MovementType == MovementType.Elastic)
            {
                if (offset.x != 0) position.x = position.x - RubberDelta(offset.x, m_ViewSize.x);
                if (offset.y != 0) position.y = position.y - RubberDelta(offset.y, m_ViewSize.y);
            }
            SetContentAnchoredPosition(position);
        }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal) position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical) position.y = m_Content.anchoredPosition.y;
            if (position != m_Content.anchoredPosition) { m_Content.anchoredPosition = position; UpdateBounds(); }
        }

        /// <summary>Moves the content by velocity (decelerating) or springs it back inside the view; sends onValueChanged when bounds or position moved.</summary>
        protected virtual void LateUpdate()
        {
            if (m_Content == null) return;
            EnsureLayoutHasRebuilt();
            UpdateBounds();
            float dt = Time.unscaledDeltaTime;
            Vector2 offset = CalculateOffset(Vector2.zero);
            if (dt > 0f && !m_Dragging && (offset != Vector2.zero || m_Velocity != Vector2.zero))
            {
                Vector2 position = m_Content.anchoredPosition;
                float px = position.x, py = position.y, vx = m_Velocity.x, vy = m_Velocity.y;
                Step(ref px, ref vx, ref m_ElasticSpeedX, offset.x, dt);
                Step(ref py, ref vy, ref m_ElasticSpeedY, offset.y, dt);
                position = new Vector2(px, py);
                m_Velocity = new Vector2(vx, vy);
                if (m_MovementType == MovementType.Clamped) position += CalculateOffset(position - m_Content.anchoredPosition);
                SetContentAnchoredPosition(position);
            }
            if (m_Dragging && m_Inertia && dt > 0f)
            {
                Vector2 newVelocity = (m_Content.anchoredPosition - m_PrevPosition) / dt;
                m_Velocity = Vector2.Lerp(m_Velocity, newVelocity, dt * 10);
            }
            if (m_ViewMin != m_PrevViewMin || m_ViewSize != m_PrevViewSize || m_ContentMin != m_PrevContentMin || m_ContentSize != m_PrevContentSize || m_Content.anchoredPosition != m_PrevPosition)
            {
                UpdateScrollbars(offset);
                m_OnValueChanged.Invoke(normalizedPosition);
                UpdatePrevData();
            }
        }

        private void Step(ref float pos, ref float velocity, ref float elasticSpeed, float offset, float dt)
        {
            if (m_MovementType == MovementType.Elastic && offset != 0)
            {
                elasticSpeed = velocity;
                pos = SmoothDamp(pos, pos + offset, ref elasticSpeed, m_Elasticity, dt);
                if (Mathf.Abs(elasticSpeed) < 1) elasticSpeed = 0;
                velocity = elasticSpeed;
            }
            else if (m_Inertia)
            {
                velocity *= Mathf.Pow(m_DecelerationRate, dt);
                if (Mathf.Abs(velocity) < 1) velocity = 0;
                pos += velocity * dt;
            }
            else velocity = 0;
        }

        private static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime, float deltaTime)
        {
            smoothTime = Mathf.Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime, x = omega * deltaTime;
            float exp = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
            float change = current - target, temp = (currentVelocity + omega * change) * deltaTime;
            currentVelocity = (currentVelocity - omega * temp) * exp;
            float output = target + (change + temp) * exp;
            if ((target - current > 0f) == (output > target)) { output = target; currentVelocity = (output - target) / deltaTime; }
            return output;
        }

        protected void UpdatePrevData()
        {
            m_PrevPosition = m_Content == null ? Vector2.zero : m_Content.anchoredPosition;
            m_PrevViewMin = m_ViewMin; m_PrevViewSize = m_ViewSize; m_PrevContentMin = m_ContentMin; m_PrevContentSize = m_ContentSize;
        }

        private void UpdateScrollbars(Vector2 offset)
        {
            if (m_HorizontalScrollbar != null)
            {
                m_HorizontalScrollbar.size = m_ContentSize.x > 0 ? Mathf.Clamp01((m_ViewSize.x - Mathf.Abs(offset.x)) / m_ContentSize.x) : 1;
                m_HorizontalScrollbar.Set(horizontalNormalizedPosition, false);
            }
            if (m_VerticalScrollbar != null)
            {
                m_VerticalScrollbar.size = m_ContentSize.y > 0 ? Mathf.Clamp01((m_ViewSize.y - Mathf.Abs(offset.y)) / m_ContentSize.y) : 1;
                m_VerticalScrollbar.Set(verticalNormalizedPosition, false);
            }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
        }
        public float horizontalNormalizedPosition
        {
            get
            {
                UpdateBounds();
                if (m_ContentSize.x <= m_ViewSize.x || Mathf.Approximately(m_ContentSize.x, m_ViewSize.x)) return m_ViewMin.x > m_ContentMin.x ? 1 : 0;
                return (m_ViewMin.x - m_ContentMin.x) / (m_ContentSize.x - m_ViewSize.x);
            }
            set { SetNormalizedPosition(value, 0); }
        }
        public float verticalNormalizedPosition
        {
            get
            {
                UpdateBounds();
                if (m_ContentSize.y <= m_ViewSize.y || Mathf.Approximately(m_ContentSize.y, m_ViewSize.y)) return m_ViewMin.y > m_ContentMin.y ? 1 : 0;
                return (m_ViewMin.y - m_ContentMin.y) / (m_ContentSize.y - m_ViewSize.y);
            }
            set { SetNormalizedPosition(value, 1); }
        }
        private void SetHorizontalNormalizedPosition(float value) { SetNormalizedPosition(value, 0); }
        private void SetVerticalNormalizedPosition(float value) { SetNormalizedPosition(value, 1); }

        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            EnsureLayoutHasRebuilt();
            UpdateBounds();
            float hidden = LayoutGroup.Axis(m_ContentSize, axis) - LayoutGroup.Axis(m_ViewSize, axis);
            float contentMinPos = LayoutGroup.Axis(m_ViewMin, axis) - value * hidden;
            Vector3 local = m_Content.localPosition;
            float current = axis == 0 ? local.x : local.y;
            float newLocal = current + contentMinPos - LayoutGroup.Axis(m_ContentMin, axis);
            if (Mathf.Abs(current - newLocal) <= 0.01f) return;
            if (axis == 0) { local.x = newLocal; m_Velocity.x = 0; } else { local.y = newLocal; m_Velocity.y = 0; }
            m_Content.localPosition = local;
            UpdateBounds();
        }

        private static float RubberDelta(float overStretching, float viewSize)
        {
            return (1 - (1 / ((Mathf.Abs(overStretching) * 0.55f / viewSize) + 1))) * viewSize * Mathf.Sign(overStretching);
        }

        protected override void OnRectTransformDimensionsChange() { SetDirty(); }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return -1; } }
        public virtual float preferredWidth { get { return -1; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return -1; } }
        public virtual float preferredHeight { get { return -1; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return -1; } }
        /// <summary>
        /// Here horizontal and vertical layout only refresh the bounds. Unity's ScrollRect also
        /// places the scrollbars and, according to the scrollbar visibility and spacing settings,
        /// hides them and shrinks or expands the viewport. In this stub those four settings are
        /// stored but have no effect.
        /// </summary>
        public virtual void SetLayoutHorizontal() { UpdateBounds(); }
        public virtual void SetLayoutVertical() { UpdateBounds(); }

        /// <summary>View and content bounds in the viewport's space; content smaller than the view is grown to it about the content pivot.</summary>
        protected void UpdateBounds()
        {
            var vr = viewRect.rect;
            m_ViewMin = vr.min; m_ViewSize = vr.size;
            if (m_Content == null) { m_ContentMin = Vector2.zero; m_ContentSize = Vector2.zero; return; }
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
            foreach (var c in corners)
            {
                Vector3 p = viewRect.InverseTransformPoint(c);
                min = Vector2.Min(min, p); max = Vector2.Max(max, p);
            }
            Vector2 size = max - min, center = (min + max) * 0.5f, pivot = m_Content.pivot;
            float ex = m_ViewSize.x - size.x, ey = m_ViewSize.y - size.y;
            if (ex > 0) { center.x -= ex * (pivot.x - 0.5f); size.x = m_ViewSize.x; }
            if (ey > 0) { center.y -= ey * (pivot.y - 0.5f); size.y = m_ViewSize.y; }
            m_ContentSize = size;
            m_ContentMin = center - size * 0.5f;
        }

        private Vector2 CalculateOffset(Vector2 delta)
        {
            Vector2 offset = Vector2.zero;
            if (m_MovementType == MovementType.Unrestricted) return offset;
            Vector2 min = m_ContentMin + delta, max = m_ContentMin + m_ContentSize + delta, viewMax = m_ViewMin + m_ViewSize;
            if (m_Horizontal)
            {
                float maxOffset = viewMax.x - max.x, minOffset = m_ViewMin.x - min.x;
                if (minOffset < -0.001f) offset.x = minOffset; else if (maxOffset > 0.001f) offset.x = maxOffset;
            }
            if (m_Vertical)
            {
                float maxOffset = viewMax.y - max.y, minOffset = m_ViewMin.y - min.y;
                if (maxOffset > 0.001f) offset.y = maxOffset; else if (minOffset < -0.001f) offset.y = minOffset;
            }
            return offset;
        }

        protected void SetDirty() { if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform); }
    }
}
