using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Draw-mode input for the chalk plate.
///
/// The canvas is a Texture2D of the size given to Init, shown through a
/// RawImage on this object. Changing the ink only affects later strokes.
/// </summary>
public class ChalkDrawSurface : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler {
    Texture2D tex;
    Color32[] px;
    int w, h;
    RawImage rawImage;
    Vector2 last;
    bool down;

    // Visible slice height as a fraction (0 erased → 1 whole). Texels above
    // (1 − frac) stay written, but input and UVs both confine to the visible
    // bottom band.
    float frac = 1f;

    public bool HasContent { get; private set; }

    Color32 ink = new Color32(255, 255, 255, 255);

    public void Init(int width, int height) {
        w = width;
        h = height;
        tex = new Texture2D(w, h, TextureFormat.RGBA32, mipChain: false);
        // Point filtering so a non-native-aspect card stretches the bitmap
        // instead of smudging it.
        tex.filterMode = FilterMode.Point;
        px = new Color32[w * h];
        tex.SetPixels32(px);
        tex.Apply();
        var ri = gameObject.GetComponent<RawImage>();
        if (ri == null) ri = gameObject.AddComponent<RawImage>();
        ri.texture = tex;
        ri.color = Color.white;
        ri.raycastTarget = true;
        rawImage = ri;
    }

    /// <summary>Shows only the bottom fraction of the canvas.</summary>
    public void SetVisible(float fraction) {
        frac = Mathf.Clamp01(fraction);
        if (rawImage != null) rawImage.uvRect = new Rect(0f, 0f, 1f, frac);
    }

    public void SetInk(Color32 c) { ink = c; }

    /// <summary>
    /// Encode the visible slice as PNG.
    /// </summary>
    public byte[] EncodePng() {
        if (tex == null || px == null) return null;
        // At least one row so the encoded image is never empty.
        int vh = Mathf.Max(1, Mathf.RoundToInt(h * frac));
        var t = new Texture2D(w, vh, TextureFormat.RGBA32, mipChain: false);
        var view = new Color32[w * vh];
        // Rows are bottom-origin, so the visible band is the first w*vh texels; with w=100, h=80
        // and frac 0.5 that is rows 0 to 39, 4000 texels.
        System.Array.Copy(px, 0, view, 0, w * vh);
        t.SetPixels32(view);
        t.Apply();
        var bytes = t.EncodeToPNG();
        // The temporary texture is not collected with the byte array and must be destroyed here.
        Destroy(t);
        return bytes;
    }

    /// <summary>Discards the player's markup.</summary>
    public void Clear() {
        if (px == null) return;
        for (int i = 0; i < px.Length; i++) px[i] = default;
        tex.SetPixels32(px);
        tex.Apply();
        HasContent = false;
    }

    /// <summary>
    /// The visible band maps to the bottom frac of the canvas; texels stay
    /// bottom-origin end to end, so the encoded slice is a prefix of the canvas.
    /// </summary>
    bool ToTexel(PointerEventData e, out Vector2 texel) {
        var rt = (RectTransform)transform;
        bool inside = RectTransformUtility.ScreenPointToLocalPointInRectangle(
            rt, e.position, e.pressEventCamera, out Vector2 lp);
        Rect rect = rt.rect;
        texel = new Vector2(
            (lp.x - rect.xMin) / rect.width * w,
            (lp.y - rect.yMin) / rect.height * h * frac);
        // A press outside the rect is ignored, and a drag sample outside it is dropped while the
        // stroke stays live.
        return inside && rect.Contains(lp);
    }

    public void OnPointerDown(PointerEventData e) {
        if (!ToTexel(e, out Vector2 t)) return;
        down = true;
        last = t;
        Stamp(t);
        tex.SetPixels32(px);
        tex.Apply();
    }

    public void OnDrag(PointerEventData e) {
        if (!down) return;
        if (!ToTexel(e, out Vector2 t)) return;
        // Interpolate between samples so a fast flick leaves a continuous
        // stroke instead of beads.
        float dist = Vector2.Distance(last, t);
        // One stamp per texel of travel keeps gaps below the stamp radius; a sample that has not
        // moved still stamps once.
        int steps = Mathf.Max(1, Mathf.CeilToInt(dist));
        // Starting at i=1 skips the previous point, which was stamped already.
        for (int i = 1; i <= steps; i++) Stamp(Vector2.Lerp(last, t, i / (float)steps));
        last = t;
        tex.SetPixels32(px);
        tex.Apply();
    }

    public void OnPointerUp(PointerEventData e) { down = false; }

    void Stamp(Vector2 p) {
        int cx = Mathf.RoundToInt(p.x), cy = Mathf.RoundToInt(p.y);
        const int r = 3;
        for (int dy = -r; dy <= r; dy++) {
            for (int dx = -r; dx <= r; dx++) {
                // Keeps the stamp a disc of radius 3 texels rather than a 7x7 square.
                if (dx * dx + dy * dy > r * r) continue;
                int x = cx + dx, y = cy + dy;
                // Stamps near the edge are clipped per texel so a stroke can run off the canvas.
                if (x < 0 || y < 0 || x >= w || y >= h) continue;
                px[y * w + x] = ink;
            }
        }
        // Set even when every texel was clipped, so a stamp entirely outside the canvas still
        // counts as content.
        HasContent = true;
    }
}
