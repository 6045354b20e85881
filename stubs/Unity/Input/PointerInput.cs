// Stand-in for the player's mouse in Unity: not the engine; the host's way to point, press, drag and release.
// An object with a Collider2D gets Unity's OnMouse* messages (every MonoBehaviour on it that declares them);
// any other object gets the UI pointer events: down/up/click/drag go to the first object up the parents that
// handles them (every enabled handler on it), enter/exit to the object and each of its parents. Each call
// moves Mouse.current.position; Click and Enter point at the rect centre (after a layout pass).
using System;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class PointerInput
    {
        static GameObject hovered, pressed, clickTarget;

        public static void Click(GameObject go)
        {
            if (IsCollider(go)) { Enter(go); Down(go, Mouse.current.position.ReadValue()); Up(go, Mouse.current.position.ReadValue()); Exit(go); return; }
            Vector2 p = Centre(go);
            Enter(go);
            Down(go, p);
            Up(go, p);
        }

        public static void Enter(GameObject go)
        {
            if (hovered != null && hovered != go) Exit(hovered);
            hovered = go;
            if (IsCollider(go)) { Send(go, "OnMouseEnter"); return; }
            Move(Centre(go));
            for (Transform t = go.transform; t != null; t = t.parent) Execute<IPointerEnterHandler>(t.gameObject, h => h.OnPointerEnter(Event()));
        }

        public static void Exit(GameObject go)
        {
            if (hovered == go) hovered = null;
            if (IsCollider(go)) { Send(go, "OnMouseExit"); return; }
            for (Transform t = go.transform; t != null; t = t.parent) Execute<IPointerExitHandler>(t.gameObject, h => h.OnPointerExit(Event()));
        }

        public static void Down(GameObject go, Vector2 screenPos)
        {
            Move(screenPos);
            pressed = go;
            if (IsCollider(go)) { Send(go, "OnMouseDown"); return; }
            ExecuteUp<IPointerDownHandler>(go, h => h.OnPointerDown(Event()));
            clickTarget = Find<IPointerClickHandler>(go);
        }

        public static void Drag(GameObject go, Vector2 screenPos)
        {
            Move(screenPos);
            if (IsCollider(go)) { Send(go, "OnMouseDrag"); return; }
            ExecuteUp<IDragHandler>(go, h => h.OnDrag(Event()));
        }

        /// <summary>A release on the object that was pressed is a click (OnMouseUpAsButton / IPointerClickHandler).</summary>
        public static void Up(GameObject go, Vector2 screenPos)
        {
            Move(screenPos);
            bool same = pressed == go;
            pressed = null;
            if (IsCollider(go)) { Send(go, "OnMouseUp"); if (same) Send(go, "OnMouseUpAsButton"); return; }
            ExecuteUp<IPointerUpHandler>(go, h => h.OnPointerUp(Event()));
            GameObject target = Find<IPointerClickHandler>(go);
            if (same && target != null && target == clickTarget) Execute<IPointerClickHandler>(target, h => h.OnPointerClick(Event()));
            clickTarget = null;
        }

        static bool IsCollider(GameObject go) => go.GetComponent<Collider2D>() != null;

        static void Move(Vector2 p) { LayoutRebuilder.RebuildAll(); Mouse.current.position.value = p; }

        static PointerEventData Event() => new PointerEventData(EventSystem.current) { position = Mouse.current.position.ReadValue() };

        static Vector2 Centre(GameObject go)
        {
            if (!(go.transform is RectTransform rt)) return Mouse.current.position.ReadValue();
            LayoutRebuilder.RebuildAll();
            var c = new Vector3[4];
            rt.GetWorldCorners(c);
            return new Vector2((c[0].x + c[2].x) * 0.5f, (c[0].y + c[2].y) * 0.5f);
        }

        static GameObject Find<T>(GameObject go) where T : class, IEventSystemHandler
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                foreach (MonoBehaviour b in t.GetComponents<MonoBehaviour>())
                    if (b is T && b.isActiveAndEnabled) return t.gameObject;
            return null;
        }

        static void ExecuteUp<T>(GameObject go, Action<T> f) where T : class, IEventSystemHandler
        {
            GameObject target = Find<T>(go);
            if (target != null) Execute(target, f);
        }

        /// <summary>Like Unity, a handler's exception is logged and the others still run.</summary>
        static void Execute<T>(GameObject go, Action<T> f) where T : class, IEventSystemHandler
        {
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            {
                if (!(b is T h) || !b.isActiveAndEnabled) continue;
                try { f(h); } catch (Exception e) { Debug.LogException(e); }
            }
        }

        static void Send(GameObject go, string message)
        {
            if (!go.activeInHierarchy) return;
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>()) EngineHost.Send(b, message);
        }
    }
}
