// Stand-in for Unity's UnityEngine.UI selectables: not the engine; only what the game's code calls.
// Colour transitions are not drawn (nothing is rendered); interactable gates the input.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public enum Transition { None, ColorTint }
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }
        public Transition transition { get; set; } = Transition.ColorTint;
        internal bool Usable => isActiveAndEnabled && interactable;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        /// <summary>
        /// Any pointer button fires onClick here; Unity's Button reacts only to the left button.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) { if (Usable) onClick.Invoke(); }
    }

    /// <summary>Value clamped to [minValue, maxValue] (rounded with wholeNumbers); a press or drag sets it from the pointer's x.</summary>
    public class Slider : Selectable, IPointerDownHandler, IDragHandler
    {
        public enum Direction { LeftToRight }
        public class SliderEvent : UnityEvent<float> { }

        float m_Min, m_Max = 1f, m_Value;
        bool m_Whole;
        public Direction direction { get; set; }
        public RectTransform fillRect { get; set; }
        public RectTransform handleRect { get; set; }
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public float minValue { get => m_Min; set { m_Min = value; Set(m_Value, true); } }
        public float maxValue { get => m_Max; set { m_Max = value; Set(m_Value, true); } }
        public bool wholeNumbers { get => m_Whole; set { m_Whole = value; Set(m_Value, true); } }
        public virtual float value { get => m_Value; set => Set(value, true); }
        public virtual void SetValueWithoutNotify(float input) => Set(input, false);

        void Set(float input, bool notify)
        {
            float v = Mathf.Clamp(input, m_Min, m_Max);
            if (m_Whole) v = Mathf.Round(v);
            if (v == m_Value) return;
            m_Value = v;
            // The fill spans from the left to the value, the handle sits at it.
            float n = m_Max == m_Min ? 0f : (v - m_Min) / (m_Max - m_Min);
            if (fillRect != null) { fillRect.anchorMin = Vector2.zero; fillRect.anchorMax = new Vector2(n, 1f); }
            if (handleRect != null) { handleRect.anchorMin = new Vector2(n, 0f); handleRect.anchorMax = new Vector2(n, 1f); }
            if (notify) onValueChanged.Invoke(v);
        }

        /// <summary>
        /// A press or drag with any pointer button moves the value here; Unity's Slider reacts only
        /// to the left button.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData) => OnDrag(eventData);

        public void OnDrag(PointerEventData eventData)
        {
            if (!Usable) return;
            var area = (handleRect != null ? handleRect.parent : fillRect != null ? fillRect.parent : transform) as RectTransform;
            if (area == null || !RectTransformUtility.ScreenPointToLocalPointInRectangle(area, eventData.position, null, out Vector2 lp)) return;
            Rect r = area.rect;
            value = Mathf.Lerp(m_Min, m_Max, Mathf.Clamp01((lp.x - r.xMin) / r.width));
        }
    }
}
