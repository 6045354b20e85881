// Stand-in for Unity's UnityEngine.UI graphics: not the engine; only what the game's code calls.
// Nothing is rendered. A graphic's mesh is built by its OnPopulateMesh when BuildMesh() (stand-in only) is
// called, so it always reflects the graphic's current state; SetVerticesDirty has nothing left to do.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public static UIVertex simpleVert = new UIVertex { color = new Color32(255, 255, 255, 255) };
    }

    public class VertexHelper
    {
        readonly System.Collections.Generic.List<UIVertex> verts = new System.Collections.Generic.List<UIVertex>();
        readonly System.Collections.Generic.List<int> indices = new System.Collections.Generic.List<int>();
        public void Clear() { verts.Clear(); indices.Clear(); }
        public void AddVert(UIVertex v) => verts.Add(v);
        public void AddTriangle(int idx0, int idx1, int idx2) { indices.Add(idx0); indices.Add(idx1); indices.Add(idx2); }
        /// <summary>One vertex per index: the triangles in order.</summary>
        public void GetUIVertexStream(System.Collections.Generic.List<UIVertex> stream) { stream.Clear(); foreach (int i in indices) stream.Add(verts[i]); }
    }

    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        Color m_Color = Color.white;
        public virtual Color color { get => m_Color; set => m_Color = value; }
        public virtual bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
        public Rect GetPixelAdjustedRect() => rectTransform.rect;
        public virtual void SetVerticesDirty() { }
        protected virtual void OnPopulateMesh(VertexHelper vh) => vh.Clear();

        /// <summary>Stand-in only: runs OnPopulateMesh on a fresh VertexHelper and returns it.</summary>
        public VertexHelper BuildMesh() { var vh = new VertexHelper(); OnPopulateMesh(vh); return vh; }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced }
        public Sprite sprite { get; set; }
        public Type type { get; set; }
        public bool preserveAspect { get; set; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    }

    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; }
    }

    public abstract class BaseMeshEffect : UIBehaviour { }

    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
    }

    public class Outline : Shadow { }

    public class GraphicRaycaster : BaseRaycaster { }

    /// <summary>Clips raycasts (EventSystem.RaycastAll) to its rect.</summary>
    [RequireComponent(typeof(RectTransform))]
    public class RectMask2D : UIBehaviour { }

    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize }
        public ScaleMode uiScaleMode { get; set; }
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
    }
}
