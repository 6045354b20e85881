// Stand-in for Unity's canvas, camera, renderer and 2D collider components: not the engine; only
// what the game's code calls. Nothing is drawn; these hold the values the code sets and reads.
namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    // A canvas object is always a RectTransform (the game reads it from canvases built without one).
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        // Lets the UI stand-in run its layout pass when the game forces a canvas update.
        internal static System.Action onForceUpdate;
        public static void ForceUpdateCanvases() => onForceUpdate?.Invoke();
        public RenderMode renderMode { get; set; }
        public int sortingOrder { get; set; }
        public Camera worldCamera { get; set; }
        public Canvas rootCanvas
        {
            get
            {
                Canvas top = this;
                for (Transform t = transform.parent; t != null; t = t.parent)
                {
                    Canvas c = t.GetComponent<Canvas>();
                    if (c != null) top = c;
                }
                return top;
            }
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }

    public sealed class CanvasRenderer : Component { }

    public sealed class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public static Camera main
        {
            get
            {
                foreach (Camera c in Object.FindObjectsByType<Camera>())
                    if (c.enabled && c.gameObject.tag == "MainCamera") return c;
                return null;
            }
        }
        // Orthographic projection onto the 1920x1080 screen, origin bottom-left.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 d = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float ppu = EngineHost.ScreenHeight / (2f * orthographicSize);
            return new Vector3(EngineHost.ScreenWidth / 2f + d.x * ppu, EngineHost.ScreenHeight / 2f + d.y * ppu, d.z);
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class Collider2D : Behaviour { }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
    }
}
