// Stand-in for Unity's UnityEngine.EventSystems: not the engine; only what the game's code calls.
// Pointer events are sent by UnityEngine.PointerInput (the host's input); RaycastAll finds the graphics under a point.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour { }

    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }

    public class AbstractEventData { }

    public class BaseEventData : AbstractEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        /// <summary>Always null: every canvas is Screen Space Overlay.</summary>
        public Camera pressEventCamera { get; internal set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public abstract class BaseRaycaster : UIBehaviour { }
    public abstract class BaseInputModule : UIBehaviour { }
    public abstract class PointerInputModule : BaseInputModule { }
    public class StandaloneInputModule : PointerInputModule { }

    public class EventSystem : UIBehaviour
    {
        static EventSystem s_Current;

        /// <summary>The one set last, else any live active one.</summary>
        public static EventSystem current
        {
            get { if (s_Current == null) s_Current = FindAnyObjectByType<EventSystem>(); return s_Current; }
            set { s_Current = value; }
        }

        /// <summary>
        /// Every enabled Graphic with raycastTarget, active in the hierarchy of an enabled root canvas, whose rect
        /// holds the point and that no RectMask2D above it clips away; topmost first (higher sortingOrder canvases
        /// first, then later in draw order). Every canvas counts, with or without a GraphicRaycaster.
        /// </summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            var roots = new List<Canvas>();
            foreach (Canvas c in FindObjectsByType<Canvas>())
                if (c.enabled && c.rootCanvas == c) roots.Add(c);
            roots.Sort((a, b) => b.sortingOrder.CompareTo(a.sortingOrder));
            foreach (Canvas c in roots)
            {
                var hits = new List<RaycastResult>();
                Walk(c.transform, eventData.position, hits);
                hits.Reverse();
                raycastResults.AddRange(hits);
            }
        }

        static void Walk(Transform t, Vector2 p, List<RaycastResult> hits)
        {
            if (!t.gameObject.activeInHierarchy) return;
            bool inside = t is RectTransform rt && RectTransformUtility.RectangleContainsScreenPoint(rt, p, null);
            RectMask2D mask = t.GetComponent<RectMask2D>();
            if (mask != null && mask.enabled && !inside) return;
            Graphic g = t.GetComponent<Graphic>();
            if (g != null && g.enabled && g.raycastTarget && inside) hits.Add(new RaycastResult { gameObject = t.gameObject });
            for (int i = 0; i < t.childCount; i++) Walk(t.GetChild(i), p, hits);
        }
    }
}
