// Stand-in for Unity's UnityEngine.UI auto layout: not the engine; only what the game's code calls.
// A plain version of the layout rules: min/preferred/flexible sizes from LayoutElement, layout groups and text
// (an estimate, see TMP_Text.GetPreferredValues); groups place their active children from the top-left, widths
// first, then heights; ContentSizeFitter sets its own height to its preferred height. Runs on
// LayoutRebuilder.ForceRebuildLayoutImmediate, and for every root canvas on Canvas.ForceUpdateCanvases and
// before each PointerInput action.
using System.Collections.Generic;
using TMPro;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class LayoutElement : UIBehaviour
    {
        public virtual float minWidth { get; set; } = -1f;
        public virtual float minHeight { get; set; } = -1f;
        public virtual float preferredWidth { get; set; } = -1f;
        public virtual float preferredHeight { get; set; } = -1f;
        public virtual float flexibleWidth { get; set; } = -1f;
    }

    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode { Unconstrained, PreferredSize }
        /// <summary>
        /// Only vertical fitting exists here, and only to the preferred size; Unity's
        /// ContentSizeFitter also has horizontalFit and a MinSize mode.
        /// </summary>
        public FitMode verticalFit { get; set; }
    }

    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset(0, 0, 0, 0);
        public TextAnchor childAlignment { get; set; }

        internal RectTransform rt => (RectTransform)transform;
        internal float Pad(int axis) => axis == 0 ? padding.left + padding.right : padding.top + padding.bottom;

        internal List<RectTransform> Children()
        {
            var list = new List<RectTransform>();
            for (int i = 0; i < transform.childCount; i++)
                if (transform.GetChild(i) is RectTransform c && c.gameObject.activeSelf) list.Add(c);
            return list;
        }

        /// <summary>0 = left/top, 0.5 = centre, 1 = right/bottom.</summary>
        internal float Align(int axis)
        {
            string s = childAlignment.ToString();
            if (axis == 0) return s.EndsWith("Center") ? 0.5f : s.EndsWith("Right") ? 1f : 0f;
            return s.StartsWith("Middle") ? 0.5f : s.StartsWith("Lower") ? 1f : 0f;
        }

        /// <summary>Where content of the given size (without padding) starts along the axis.</summary>
        internal float Start(int axis, float required)
        {
            float size = axis == 0 ? rt.rect.width : rt.rect.height;
            return (axis == 0 ? padding.left : padding.top) + (size - required - Pad(axis)) * Align(axis);
        }

        /// <summary>(min, preferred, flexible) of the group along the axis.</summary>
        internal abstract Sz Sizes(int axis);
        internal abstract void Place(int axis);
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
        public bool childControlWidth { get; set; } = true;
        public bool childControlHeight { get; set; } = true;
        public bool childForceExpandWidth { get; set; } = true;
        public bool childForceExpandHeight { get; set; } = true;
        internal abstract bool Vertical { get; }

        Sz ChildSizes(RectTransform c, int axis)
        {
            bool control = axis == 0 ? childControlWidth : childControlHeight;
            Sz s = control ? Layout.Sizes(c, axis) : new Sz(Layout.At(c.sizeDelta, axis), Layout.At(c.sizeDelta, axis), 0f);
            if (axis == 0 ? childForceExpandWidth : childForceExpandHeight) s.flex = Mathf.Max(s.flex, 1f);
            return s;
        }

        internal override Sz Sizes(int axis)
        {
            var kids = Children();
            bool along = (axis == 1) == Vertical;
            Sz t = default;
            foreach (var c in kids)
            {
                Sz s = ChildSizes(c, axis);
                if (along) t = new Sz(t.min + s.min, t.pref + s.pref, t.flex + s.flex);
                else t = new Sz(Mathf.Max(t.min, s.min), Mathf.Max(t.pref, s.pref), Mathf.Max(t.flex, s.flex));
            }
            float extra = Pad(axis) + (along && kids.Count > 1 ? spacing * (kids.Count - 1) : 0f);
            return new Sz(t.min + extra, t.pref + extra, t.flex);
        }

        internal override void Place(int axis)
        {
            bool control = axis == 0 ? childControlWidth : childControlHeight;
            float size = axis == 0 ? rt.rect.width : rt.rect.height;
            float inner = size - Pad(axis);
            var kids = Children();
            if ((axis == 1) != Vertical)
            {
                foreach (var c in kids)
                {
                    Sz s = ChildSizes(c, axis);
                    float req = Mathf.Clamp(inner, s.min, s.flex > 0f ? size : s.pref), own = Layout.At(c.sizeDelta, axis);
                    float pos = Start(axis, req);
                    if (control) Layout.Set(c, axis, pos, req);
                    else Layout.Set(c, axis, pos + (req - own) * Align(axis), own);
                }
                return;
            }
            Sz total = Sizes(axis);
            float at = axis == 0 ? padding.left : padding.top, perFlex = 0f, lerp = 0f;
            float surplus = size - total.pref;
            if (surplus > 0f)
            {
                if (total.flex == 0f) at = Start(axis, total.pref - Pad(axis));
                else perFlex = surplus / total.flex;
            }
            if (total.min != total.pref) lerp = Mathf.Clamp01((size - total.min) / (total.pref - total.min));
            foreach (var c in kids)
            {
                Sz s = ChildSizes(c, axis);
                float len = Mathf.Lerp(s.min, s.pref, lerp) + s.flex * perFlex, own = Layout.At(c.sizeDelta, axis);
                if (control) Layout.Set(c, axis, at, len);
                else Layout.Set(c, axis, at + (len - own) * Align(axis), own);
                at += len + spacing;
            }
        }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { internal override bool Vertical => false; }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { internal override bool Vertical => true; }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount }
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }
        public int constraintCount { get; set; } = 2;

        int Columns(int n)
        {
            if (constraint == Constraint.FixedColumnCount) return Mathf.Max(1, constraintCount);
            float step = cellSize.x + spacing.x;
            return step <= 0f ? Mathf.Max(1, n) : Mathf.Max(1, Mathf.FloorToInt((rt.rect.width - Pad(0) + spacing.x + 0.001f) / step));
        }

        float Cell(int axis) => Layout.At(cellSize, axis);
        float Gap(int axis) => Layout.At(spacing, axis);

        internal override Sz Sizes(int axis)
        {
            int n = Children().Count, cols = Columns(n);
            // With the Flexible constraint, the width reported here uses the columns that fit the
            // grid's current width, for both minimum and preferred; Unity reports one column as
            // the minimum and ceil(sqrt(n)) columns as the preferred width.
            int count = axis == 0 ? Mathf.Min(cols, n) : (n + cols - 1) / cols;
            float len = Pad(axis) + count * (Cell(axis) + Gap(axis)) - (count > 0 ? Gap(axis) : 0f);
            return new Sz(len, len, 0f);
        }

        internal override void Place(int axis)
        {
            var kids = Children();
            int cols = Columns(kids.Count);
            int count = axis == 0 ? Mathf.Min(cols, kids.Count) : (kids.Count + cols - 1) / cols;
            float start = Start(axis, count * (Cell(axis) + Gap(axis)) - Gap(axis));
            for (int i = 0; i < kids.Count; i++)
                Layout.Set(kids[i], axis, start + (axis == 0 ? i % cols : i / cols) * (Cell(axis) + Gap(axis)), Cell(axis));
        }
    }

    /// <summary>
    /// No wheel, drag or inertia handling exists here, so scrollSensitivity and movementType have
    /// no effect and the content moves only when verticalNormalizedPosition is set; Unity's
    /// ScrollRect also scrolls on wheel and drag.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour
    {
        public enum MovementType { Clamped }
        float m_Vertical = 1f;
        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; }
        public float scrollSensitivity { get; set; } = 1f;

        /// <summary>1 = top, 0 = bottom; setting it moves the content (pivoted at its top) within the viewport.</summary>
        public float verticalNormalizedPosition
        {
            get => m_Vertical;
            set
            {
                m_Vertical = Mathf.Clamp01(value);
                if (content == null) return;
                RectTransform view = viewport != null ? viewport : (RectTransform)transform;
                Vector2 p = content.anchoredPosition;
                p.y = (1f - m_Vertical) * Mathf.Max(0f, content.rect.height - view.rect.height);
                content.anchoredPosition = p;
            }
        }
    }

    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { Layout.Run(layoutRoot, 0); Layout.Run(layoutRoot, 1); }

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Hook() => Canvas.onForceUpdate += RebuildAll;

        /// <summary>Stand-in only: lays out every root canvas (on Canvas.ForceUpdateCanvases and pointer input).</summary>
        public static void RebuildAll()
        {
            foreach (Canvas c in Object.FindObjectsByType<Canvas>())
                if (c.rootCanvas == c && c.transform is RectTransform r) ForceRebuildLayoutImmediate(r);
        }
    }

    public static class LayoutUtility
    {
        public static float GetPreferredHeight(RectTransform rect) => Layout.Sizes(rect, 1).pref;
    }

    /// <summary>Min, preferred and flexible size along one axis.</summary>
    internal struct Sz
    {
        public float min, pref, flex;
        public Sz(float min, float pref, float flex) { this.min = min; this.pref = pref; this.flex = flex; }
    }

    static class Layout
    {
        internal static float At(Vector2 v, int axis) => axis == 0 ? v.x : v.y;

        /// <summary>(min, preferred, flexible) of an object along the axis; an enabled LayoutElement's set values win.</summary>
        internal static Sz Sizes(RectTransform rt, int axis)
        {
            Sz s = default;
            LayoutGroup g = rt.GetComponent<LayoutGroup>();
            if (g != null && g.enabled) s = g.Sizes(axis);
            TMP_Text t = rt.GetComponent<TMP_Text>();
            if (t != null && t.enabled)
            {
                Vector4 m = t.margin;
                float width = rt.rect.width - m.x - m.z;
                Vector2 p = t.GetPreferredValues(t.text, axis == 0 || width <= 0f ? 0f : width, 0f);
                s.pref = Mathf.Max(s.pref, axis == 0 ? p.x + m.x + m.z : p.y + m.y + m.w);
            }
            Image img = rt.GetComponent<Image>();
            if (img != null && img.enabled && img.sprite != null && img.type == Image.Type.Simple)
                s.pref = Mathf.Max(s.pref, axis == 0 ? img.sprite.rect.width : img.sprite.rect.height);
            LayoutElement le = rt.GetComponent<LayoutElement>();
            if (le != null && le.enabled)
            {
                float min = axis == 0 ? le.minWidth : le.minHeight, pref = axis == 0 ? le.preferredWidth : le.preferredHeight;
                if (min >= 0f) s.min = min;
                if (pref >= 0f) s.pref = pref;
                // A LayoutElement gives a flexible size only along the width here, as it has no
                // flexibleHeight; in Unity its flexibleHeight sets the flexible height the same
                // way.
                if (axis == 0 && le.flexibleWidth >= 0f) s.flex = le.flexibleWidth;
            }
            s.pref = Mathf.Max(s.min, s.pref);
            return s;
        }

        /// <summary>Puts the child at pos from its parent's left (axis 0) or top (axis 1) edge with the given size.</summary>
        internal static void Set(RectTransform c, int axis, float pos, float size)
        {
            Vector2 amin = c.anchorMin, amax = c.anchorMax, sd = c.sizeDelta, ap = c.anchoredPosition, pv = c.pivot;
            if (axis == 0) { amin.x = amax.x = 0f; sd.x = size; ap.x = pos + size * pv.x; }
            else { amin.y = amax.y = 1f; sd.y = size; ap.y = -pos - size * (1f - pv.y); }
            c.anchorMin = amin; c.anchorMax = amax; c.sizeDelta = sd; c.anchoredPosition = ap;
        }

        /// <summary>Top-down over the active tree: the fitter sizes its object, then the group places the children.</summary>
        internal static void Run(RectTransform rt, int axis)
        {
            if (!rt.gameObject.activeInHierarchy) return;
            ContentSizeFitter fit = rt.GetComponent<ContentSizeFitter>();
            if (axis == 1 && fit != null && fit.enabled && fit.verticalFit == ContentSizeFitter.FitMode.PreferredSize)
            {
                float parent = rt.parent is RectTransform p ? p.rect.height : 0f;
                Vector2 sd = rt.sizeDelta;
                sd.y = Sizes(rt, 1).pref - parent * (rt.anchorMax.y - rt.anchorMin.y);
                rt.sizeDelta = sd;
            }
            LayoutGroup g = rt.GetComponent<LayoutGroup>();
            if (g != null && g.enabled) g.Place(axis);
            for (int i = 0; i < rt.childCount; i++)
                if (rt.GetChild(i) is RectTransform c) Run(c, axis);
        }
    }
}
