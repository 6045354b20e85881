using UnityEngine;
using UnityEngine.UI;

/// <summary>Chalk drawing-paper — the note card's backing layer body. A
/// trapezoid: the yMin edge spans the rect minus the slant on the right; the
/// yMax edge is pulled in by its own left/right insets plus the slant on the
/// left.</summary>
public class ChalkShape : MaskableGraphic {
    /// <summary>Left/right insets at the yMax edge.</summary>
    public float insetL, insetR;
    /// <summary>Horizontal offset that slants both side edges.</summary>
    public float slant;

    /// <summary>
    /// The quad is rebuilt from scratch each time, so corners follow any change to the insets or
    /// slant once the graphic is marked dirty.
    /// </summary>
    protected override void OnPopulateMesh(VertexHelper vh) {
        vh.Clear();
        Rect r = GetPixelAdjustedRect();
        Vector2 bl = new Vector2(r.xMin, r.yMin),
                br = new Vector2(r.xMax - slant, r.yMin),
                tr = new Vector2(r.xMax - insetR, r.yMax),
                tl = new Vector2(r.xMin + insetL + slant, r.yMax);
        UIVertex v = UIVertex.simpleVert;
        v.color = color;
        // Vertex order bl, tl, tr, br makes triangles 0-1-2 and 2-3-0 cover the trapezoid without
        // overlap.
        v.position = bl; vh.AddVert(v);
        v.position = tl; vh.AddVert(v);
        v.position = tr; vh.AddVert(v);
        v.position = br; vh.AddVert(v);
        vh.AddTriangle(0, 1, 2);
        vh.AddTriangle(2, 3, 0);
    }
}
