/*
 * Builds lesson UI pieces in code and runs the placement entry test. Sprites for rounded
 * rectangles, circles, stars, gems, checks and crosses are drawn pixel by pixel into 64×64 white
 * textures, so callers can tint them. Each getter caches its sprite in a field, so the texture is
 * built only on the first call. Apple icons are built once as Body, Stem and Leaf children, and
 * ConfigureVisualIcon later restyles them as stars or gems by looking up those child names. The
 * placement part filters lesson content into shuffled multiple-choice questions grouped by
 * pathway, turns per-pathway scores into a starting pathway, and keeps the result and a
 * pending-test flag in PlayerPrefs, which PlacementBootCheck reads once per boot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Parents the label to lessonRedContentRoot when no parent is given. Setting minHeight equal
    /// to preferredHeight stops a layout group from squeezing the label shorter than that. Text
    /// wraps, and anything past the box is truncated rather than resized, because auto-sizing is
    /// off.
    /// </summary>
    TextMeshProUGUI CreateLessonRedBoxLabel(string name, float fontSize, Color color, float preferredHeight, Transform parent = null, bool stretchToParent = false, float stretchInsetX = 10f)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(TextMeshProUGUI), typeof(LayoutElement));
        // Passing false keeps the new object's local position and scale instead of converting them
        // from world space.
        go.transform.SetParent(parent != null ? parent : lessonRedContentRoot, false);
        if (stretchToParent)
        {
            // Fill the parent while keeping a small inset on each side.
            RectTransform srt = go.GetComponent<RectTransform>();
            srt.anchorMin = Vector2.zero;
            srt.anchorMax = Vector2.one;
            // With the default inset of 10, the label fills the parent less 10 units left and
            // right and 2 units top and bottom.
            srt.offsetMin = new Vector2(stretchInsetX, 2f);
            srt.offsetMax = new Vector2(-stretchInsetX, -2f);
        }
        TextMeshProUGUI label = go.GetComponent<TextMeshProUGUI>();
        label.fontSize = fontSize;
        label.enableAutoSizing = false;
        label.color = color;
        label.textWrappingMode = TextWrappingModes.Normal;
        label.overflowMode = TextOverflowModes.Truncate;
        // Turning off raycasts lets clicks pass through the label to whatever lies beneath it.
        label.raycastTarget = false;
        LayoutElement layoutElement = go.GetComponent<LayoutElement>();
        layoutElement.preferredHeight = preferredHeight;
        layoutElement.minHeight = preferredHeight;
        return label;
    }
    Sprite GetRoundedRectSprite()
    {
        // The texture is built only while the cached sprite is null; later calls reuse the same
        // sprite.
        if (_roundedRectSprite != null) return _roundedRectSprite;
        int size = 64, radius = 18;
        Texture2D tex = new Texture2D(size, size, TextureFormat.RGBA32, false) { filterMode = FilterMode.Bilinear, wrapMode = TextureWrapMode.Clamp };
        Color32[] pixels = new Color32[size * size];
        for (int y = 0; y < size; y++)
        {
            for (int x = 0; x < size; x++)
            {
                // cornerCx stays at -1 for pixels outside the four 18×18 corner squares, and those
                // pixels stay fully opaque.
                float cornerCx = -1f, cornerCy = -1f;
                // Corner centres sit at radius and at size-1-radius (45). For example, pixel (0,0)
                // is about 25.5 from (18,18), giving alpha clamp(18-25.5+0.5) = 0, which is
                // transparent. Pixel (18,5) is 13 away and stays opaque.
                if (x < radius && y < radius) { cornerCx = radius; cornerCy = radius; }
                else if (x >= size - radius && y < radius) { cornerCx = size - 1 - radius; cornerCy = radius; }
                else if (x < radius && y >= size - radius) { cornerCx = radius; cornerCy = size - 1 - radius; }
                else if (x >= size - radius && y >= size - radius) { cornerCx = size - 1 - radius; cornerCy = size - 1 - radius; }
                float alpha = 1f;
                if (cornerCx >= 0f)
                {
                    float dist = Mathf.Sqrt((x - cornerCx) * (x - cornerCx) + (y - cornerCy) * (y - cornerCy));
                    // Alpha falls from 1 to 0 across about one pixel at the curve, which gives a
                    // soft, anti-aliased edge.
                    alpha = Mathf.Clamp01(radius - dist + 0.5f);
                }
                pixels[y * size + x] = new Color(1f, 1f, 1f, alpha);
            }
        }
        // Apply uploads the pixel array to the texture; without it, the sprite would show the
        // texture's initial contents.
        tex.SetPixels32(pixels); tex.Apply();
        // The 18-pixel border on every side tells a Sliced image to keep the corners at a fixed
        // size and stretch only the middle.
        _roundedRectSprite = Sprite.Create(tex, new Rect(0, 0, size, size), new Vector2(0.5f, 0.5f), 100f, 0, SpriteMeshType.FullRect, new Vector4(radius, radius, radius, radius));
        _roundedRectSprite.name = "LessonRedBoxRoundedRect";
        return _roundedRectSprite;
    }
    /// <summary>
    /// Sliced mode depends on the border set in GetRoundedRectSprite, so the corners keep their
    /// radius at any size.
    /// </summary>
    void ApplyRoundedStyle(Image image) { image.sprite = GetRoundedRectSprite(); image.type = Image.Type.Sliced; }
    Sprite GetCircleSprite()
    {
        if (_circleSprite != null) return _circleSprite;
        int size = 64;
        Texture2D tex = new Texture2D(size, size, TextureFormat.RGBA32, false) { filterMode = FilterMode.Bilinear, wrapMode = TextureWrapMode.Clamp };
        Color32[] pixels = new Color32[size * size];
        // Distances are measured from pixel centres (x+0.5, y+0.5) to (32,32) with a radius of 32.
        // For example, pixel (0,31) is 31.5 away and gets alpha 1, while pixel (0,0) is about 44.5
        // away and gets alpha 0.
        Vector2 center = new Vector2(size / 2f, size / 2f);
        for (int y = 0; y < size; y++)
        {
            for (int x = 0; x < size; x++)
            {
                float dist = Vector2.Distance(new Vector2(x + 0.5f, y + 0.5f), center);
                float alpha = Mathf.Clamp01(size / 2f - dist + 0.5f);
                pixels[y * size + x] = new Color(1f, 1f, 1f, alpha);
            }
        }
        tex.SetPixels32(pixels); tex.Apply();
        _circleSprite = Sprite.Create(tex, new Rect(0, 0, size, size), new Vector2(0.5f, 0.5f), 100f);
        _circleSprite.name = "LessonRedBoxCircle";
        return _circleSprite;
    }

    // Addition group: icons + dynamic count readout.
    GameObject CreateAdditionGroupColumn(string name, Transform parent, List<GameObject> iconPool, out TextMeshProUGUI readoutLabel)
    {
        // Builds a vertical column with an icon row on top and a readout label below. All 12 apple
        // icons are created up front and added to iconPool. ConfigureAdditionGroup later shows or
        // hides them, and the caller writes the count into readoutLabel.
        GameObject column = new GameObject(name, typeof(RectTransform), typeof(VerticalLayoutGroup), typeof(LayoutElement));
        column.transform.SetParent(parent, false);
        VerticalLayoutGroup vlg = column.GetComponent<VerticalLayoutGroup>();
        vlg.childAlignment = TextAnchor.MiddleCenter;
        vlg.spacing = 6f;
        // The group sets and stretches the widths of its children but leaves their heights alone.
        vlg.childControlWidth = true;
        vlg.childControlHeight = false;
        vlg.childForceExpandWidth = true;
        vlg.childForceExpandHeight = false;
        GameObject row = new GameObject("IconRow", typeof(RectTransform), typeof(HorizontalLayoutGroup), typeof(LayoutElement));
        row.transform.SetParent(column.transform, false);
        HorizontalLayoutGroup hlg = row.GetComponent<HorizontalLayoutGroup>();
        hlg.childAlignment = TextAnchor.MiddleCenter;
        hlg.spacing = 4f;
        // The row does not resize its icons, so their 22×22 size comes from sizeDelta.
        hlg.childControlWidth = false;
        hlg.childControlHeight = false;
        hlg.childForceExpandWidth = false;
        hlg.childForceExpandHeight = false;
        LayoutElement rowLayout = row.GetComponent<LayoutElement>();
        rowLayout.preferredHeight = 56f;
        rowLayout.minHeight = 56f;
        // This fixed cap is the most icons a group can ever show; a higher count in
        // ConfigureAdditionGroup still shows only 12.
        const int maxForGroup = 12;
        for (int i = 0; i < maxForGroup; i++)
        {
            GameObject icon = CreateAppleIcon(name + "Icon" + i);
            icon.transform.SetParent(row.transform, false);
            icon.GetComponent<RectTransform>().sizeDelta = new Vector2(22f, 22f);
            LayoutElement le = icon.AddComponent<LayoutElement>();
            le.preferredWidth = 22f;
            le.preferredHeight = 22f;
            iconPool.Add(icon);
        }
        // The readout is passed in as the parent explicitly, so it lands in this column and not in
        // lessonRedContentRoot.
        readoutLabel = CreateLessonRedBoxLabel("Readout", 18f, OuzoText, 24f, column.transform, false);
        readoutLabel.alignment = TextAlignmentOptions.Center;
        readoutLabel.fontStyle = FontStyles.Bold;
        return column;
    }
    void ConfigureAdditionGroup(List<GameObject> pool, int count, string iconKind)
    {
        // Shows the first count icons and hides the rest. For example, with count 5 and a pool of
        // 12, icons 0–4 are shown and styled while 5–11 are hidden. A count of zero or less hides
        // them all. Only visible icons are restyled.
        for (int i = 0; i < pool.Count; i++)
        {
            bool active = i < count;
            pool[i].SetActive(active);
            if (active) ConfigureVisualIcon(pool[i], iconKind);
        }
    }
    // Geometry icon: apple (circle with leaf and stem).
    GameObject CreateAppleIcon(string name)
    {
        // The children are named Body, Stem and Leaf because ConfigureVisualIcon finds them by
        // exactly those names.
        GameObject root = new GameObject(name, typeof(RectTransform));
        GameObject bodyGo = new GameObject("Body", typeof(RectTransform), typeof(Image));
        bodyGo.transform.SetParent(root.transform, false);
        RectTransform bodyRt = bodyGo.GetComponent<RectTransform>();
        bodyRt.anchorMin = new Vector2(0f, 0f);
        // The body fills the lower 90% of the icon, leaving the top tenth for the stem and leaf.
        bodyRt.anchorMax = new Vector2(1f, 0.9f);
        bodyRt.offsetMin = Vector2.zero;
        bodyRt.offsetMax = Vector2.zero;
        Image bodyImg = bodyGo.GetComponent<Image>();
        bodyImg.sprite = GetCircleSprite();
        bodyImg.color = new Color(0.82f, 0.16f, 0.18f);
        bodyImg.raycastTarget = false;
        GameObject stemGo = new GameObject("Stem", typeof(RectTransform), typeof(Image));
        stemGo.transform.SetParent(root.transform, false);
        RectTransform stemRt = stemGo.GetComponent<RectTransform>();
        stemRt.anchorMin = new Vector2(0.5f, 0.9f);
        stemRt.anchorMax = new Vector2(0.5f, 0.9f);
        // With the pivot at its bottom, the stem grows upward from the body's top edge, set 2
        // units left of centre.
        stemRt.pivot = new Vector2(0.5f, 0f);
        stemRt.sizeDelta = new Vector2(3f, 8f);
        stemRt.anchoredPosition = new Vector2(-2f, 0f);
        Image stemImg = stemGo.GetComponent<Image>();
        stemImg.color = new Color(0.4f, 0.27f, 0.14f);
        stemImg.raycastTarget = false;
        GameObject leafGo = new GameObject("Leaf", typeof(RectTransform), typeof(Image));
        leafGo.transform.SetParent(root.transform, false);
        RectTransform leafRt = leafGo.GetComponent<RectTransform>();
        leafRt.anchorMin = new Vector2(0.5f, 0.9f);
        leafRt.anchorMax = new Vector2(0.5f, 0.9f);
        // The leaf pivots on its left edge, so the 30° turn swings it up and out to the right from
        // the stem's base.
        leafRt.pivot = new Vector2(0f, 0.5f);
        leafRt.sizeDelta = new Vector2(9f, 5f);
        leafRt.anchoredPosition = new Vector2(0f, 5f);
        leafRt.localRotation = Quaternion.Euler(0f, 0f, 30f);
        Image leafImg = leafGo.GetComponent<Image>();
        ApplyRoundedStyle(leafImg);
        leafImg.color = new Color(0.36f, 0.62f, 0.28f);
        leafImg.raycastTarget = false;
        root.AddComponent<LessonIconHoverScale>();
        return root;
    }
    // Star sprite: 5-pointed star.
    Sprite GetStarSprite()
    {
        // Ten vertices alternate between an outer radius of 31 and an inner radius of 13.02, which
        // gives five points. Pixels are filled by a plain inside/outside test, so edges are hard,
        // unlike the circle.
        if (_starSprite != null) return _starSprite;
        Vector2 center = new Vector2(32f, 32f);
        Vector2[] verts = new Vector2[10];
        for (int i = 0; i < 10; i++)
        {
            // Angles start at 90° and step by 36°: i=0 is the outer point straight up, i=1 an
            // inner corner at 126°, and so on.
            float angle = Mathf.PI / 2f + i * Mathf.PI * 2f / 10f;
            float r = (i % 2 == 0) ? 31f : 13.02f;
            verts[i] = center + new Vector2(Mathf.Cos(angle) * r, Mathf.Sin(angle) * r);
        }
        Texture2D tex = new Texture2D(64, 64, TextureFormat.RGBA32, false) { filterMode = FilterMode.Bilinear, wrapMode = TextureWrapMode.Clamp };
        Color32[] pixels = new Color32[64 * 64];
        for (int y = 0; y < 64; y++)
        {
            for (int x = 0; x < 64; x++)
            {
                bool inside = PointInPolygon(new Vector2(x + 0.5f, y + 0.5f), verts);
                pixels[y * 64 + x] = new Color(1f, 1f, 1f, inside ? 1f : 0f);
            }
        }
        tex.SetPixels32(pixels); tex.Apply();
        _starSprite = Sprite.Create(tex, new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f), 100f);
        _starSprite.name = "LessonRedBoxStar";
        return _starSprite;
    }
    // Gem sprite: pentagon gem.
    Sprite GetGemSprite()
    {
        if (_gemSprite != null) return _gemSprite;
        // The coordinates are in texture pixels, and row 0 of a Texture2D is its bottom. The flat
        // edge at y 12 is therefore near the bottom, and the single vertex at y 58 is near the
        // top.
        Vector2[] verts = {
            new Vector2(16, 12), new Vector2(48, 12), new Vector2(60, 26), new Vector2(32, 58), new Vector2(4, 26)
        };
        Texture2D tex = new Texture2D(64, 64, TextureFormat.RGBA32, false) { filterMode = FilterMode.Bilinear, wrapMode = TextureWrapMode.Clamp };
        Color32[] pixels = new Color32[64 * 64];
        for (int y = 0; y < 64; y++)
        {
            for (int x = 0; x < 64; x++)
            {
                bool inside = PointInPolygon(new Vector2(x + 0.5f, y + 0.5f), verts);
                pixels[y * 64 + x] = new Color(1f, 1f, 1f, inside ? 1f : 0f);
            }
        }
        tex.SetPixels32(pixels); tex.Apply();
        _gemSprite = Sprite.Create(tex, new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f), 100f);
        _gemSprite.name = "LessonRedBoxGem";
        return _gemSprite;
    }
    static bool PointInPolygon(Vector2 p, Vector2[] verts)
    {
        // Even-odd ray casting: each polygon edge that crosses the horizontal ray running right
        // from p flips inside. An odd number of crossings means p is inside.
        bool inside = false;
        int j = verts.Length - 1;
        for (int i = 0; i < verts.Length; i++)
        {
            // The first test only passes when the two endpoints lie on opposite sides of p.y, so
            // their y values differ and the division below never divides by zero.
            if (((verts[i].y > p.y) != (verts[j].y > p.y)) &&
                (p.x < (verts[j].x - verts[i].x) * (p.y - verts[i].y) / (verts[j].y - verts[i].y) + verts[i].x))
                inside = !inside;
            // j trails i, so each pass checks edge (j, i); the first pass checks the closing edge
            // from the last vertex back to the first.
            j = i;
        }
        return inside;
    }
    static float DistanceToSegment(Vector2 p, Vector2 a, Vector2 b)
    {
        Vector2 ab = b - a;
        // Projects p onto the line through a and b as a fraction t of the segment. The clamp to
        // [0,1] makes points past either end measure to the nearest endpoint. Max guards a
        // zero-length segment: when a equals b, t is 0 and the result is the distance to a.
        float t = Vector2.Dot(p - a, ab) / Mathf.Max(ab.sqrMagnitude, 0.0001f);
        t = Mathf.Clamp01(t);
        Vector2 closest = a + ab * t;
        return Vector2.Distance(p, closest);
    }

    /// <summary>
    /// Each row s of segments holds one stroke's two endpoints. Each pixel takes its distance to
    /// the nearest stroke. This method does not cache; the calling getters do.
    /// </summary>
    static Sprite BuildStrokeSprite(string spriteName, Vector2[,] segments, float thickness)
    {
        Texture2D tex = new Texture2D(64, 64, TextureFormat.RGBA32, false) { filterMode = FilterMode.Bilinear, wrapMode = TextureWrapMode.Clamp };
        Color32[] pixels = new Color32[64 * 64];
        int segCount = segments.GetLength(0);
        for (int y = 0; y < 64; y++)
        {
            for (int x = 0; x < 64; x++)
            {
                Vector2 p = new Vector2(x + 0.5f, y + 0.5f);
                float minDist = float.MaxValue;
                for (int s = 0; s < segCount; s++)
                {
                    float d = DistanceToSegment(p, segments[s, 0], segments[s, 1]);
                    if (d < minDist) minDist = d;
                }
                // With thickness 8, pixels within 3.5 of a stroke are opaque, pixels beyond 4.5
                // are transparent, and alpha ramps between them. For example, a distance of 4
                // gives 0.5.
                float alpha = Mathf.Clamp01((thickness / 2f) - minDist + 0.5f);
                pixels[y * 64 + x] = new Color(1f, 1f, 1f, alpha);
            }
        }
        tex.SetPixels32(pixels); tex.Apply();
        Sprite sprite = Sprite.Create(tex, new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f), 100f);
        sprite.name = spriteName;
        return sprite;
    }
    // Check and cross marks.
    Sprite GetCheckmarkSprite()
    {
        if (_checkmarkSprite != null) return _checkmarkSprite;
        // Both strokes share (25,15), so the short left arm and the long right arm meet at one
        // corner.
        Vector2[,] segs = new Vector2[,] {
            { new Vector2(13, 30), new Vector2(25, 15) },
            { new Vector2(25, 15), new Vector2(52, 47) }
        };
        _checkmarkSprite = BuildStrokeSprite("LessonRedBoxCheckmark", segs, 8f);
        return _checkmarkSprite;
    }
    Sprite GetCrossSprite()
    {
        if (_crossSprite != null) return _crossSprite;
        Vector2[,] segs = new Vector2[,] {
            { new Vector2(14, 14), new Vector2(50, 50) },
            { new Vector2(14, 50), new Vector2(50, 14) }
        };
        _crossSprite = BuildStrokeSprite("LessonRedBoxCross", segs, 8f);
        return _crossSprite;
    }
    /// <summary>
    /// Restyles an icon made by CreateAppleIcon. Pooled icons can change kind between calls, so
    /// each branch resets the body's sprite, type, colour and anchors and sets stem and leaf
    /// visibility explicitly. Star and gem stretch the body to the full icon. Any other kind,
    /// including null, restores the apple. The code assumes all three children exist.
    /// </summary>
    void ConfigureVisualIcon(GameObject iconRoot, string kind)
    {
        Transform bodyTr = iconRoot.transform.Find("Body");
        Transform stemTr = iconRoot.transform.Find("Stem");
        Transform leafTr = iconRoot.transform.Find("Leaf");
        Image body = bodyTr.GetComponent<Image>();
        if (kind == "star")
        {
            // gold star, single icon
            body.sprite = GetStarSprite();
            // Setting Simple explicitly keeps the star from inheriting a Sliced type that an
            // earlier use of this pooled icon may have set.
            body.type = Image.Type.Simple;
            body.color = OuzoGoldBright;
            RectTransform brt = (RectTransform)bodyTr;
            brt.anchorMin = new Vector2(0f, 0f); brt.anchorMax = new Vector2(1f, 1f);
            brt.offsetMin = Vector2.zero; brt.offsetMax = Vector2.zero;
            stemTr.gameObject.SetActive(false);
            leafTr.gameObject.SetActive(false);
            return;
        }
        if (kind == "gem")
        {
            // blue gem, single icon
            body.sprite = GetGemSprite();
            body.type = Image.Type.Simple;
            body.color = OuzoGemBlue;
            RectTransform brt = (RectTransform)bodyTr;
            brt.anchorMin = new Vector2(0f, 0f); brt.anchorMax = new Vector2(1f, 1f);
            brt.offsetMin = Vector2.zero; brt.offsetMax = Vector2.zero;
            stemTr.gameObject.SetActive(false);
            leafTr.gameObject.SetActive(false);
            return;
        }
        // apple (default)
        body.sprite = GetCircleSprite();
        body.type = Image.Type.Simple;
        body.color = new Color(0.82f, 0.16f, 0.18f);
        RectTransform rt = (RectTransform)bodyTr;
        rt.anchorMin = new Vector2(0f, 0f); rt.anchorMax = new Vector2(1f, 0.9f);
        rt.offsetMin = Vector2.zero; rt.offsetMax = Vector2.zero;
        stemTr.gameObject.SetActive(true);
        leafTr.gameObject.SetActive(true);
    }
    // ========================================================================
    // =========================== PLACEMENT TEST =============================
    // ========================================================================
    // A short entry quiz that decides which pathway a new student starts at.
    // It takes up to 4 questions from each pathway; the result is the first
    // pathway where the student scored too low.

    public static bool PlacementDone => PlayerPrefs.GetInt(PlacementDoneKey, 0) == 1;
    /// <summary>
    /// A stored value outside the range is clamped to the nearest pathway, so a negative value
    /// becomes 0.
    /// </summary>
    public static int PlacementStartPathway => Mathf.Clamp(PlayerPrefs.GetInt(PlacementStartKey, 0), 0, PathwayNames.Length - 1);
    // Total pathways on offer.
    public static int PathwayTotal => PathwayNames.Length;
    public static string PathwayTitle(int pathway)
    {
        // An index outside the range gives an empty title instead of throwing.
        if (pathway < 0 || pathway >= PathwayNames.Length) return "";
        return PathwayNames[pathway];
    }

    // ---- Question builder (derived from content, no hand-written duplicates) ----
    // A question is "placement friendly" if it is a PRACTICE/CHECK stage with 2+
    // choices and no visualizer: no object counter, no big text, no widget.
    // Graph-choice questions are kept only if their text doesn't refer to a picture.
    static bool IsPlacementFriendly(LessonStageData st)
    {
        // Checks run in order, and any failure rejects the stage. The prefix match is ordinal and
        // case-sensitive, so "CHECK 2" passes but "check" does not.
        if (st.Eyebrow == null) return false;
        if (!st.Eyebrow.StartsWith("PRACTICE", StringComparison.Ordinal)
            && !st.Eyebrow.StartsWith("CHECK", StringComparison.Ordinal)) return false;
        // CorrectIndex must point at a real choice; otherwise MakePlacementQuestion could not
        // carry the right answer across the shuffle.
        if (st.Choices == null || st.Choices.Length < 2 || st.CorrectIndex < 0 || st.CorrectIndex >= st.Choices.Length) return false;
        if (string.IsNullOrEmpty(st.Title)) return false;
        // Graph-choice stages are accepted here, before the Choice-only rule below would reject
        // them as interactive, but only if the title and body don't match PlacementPictureWords.
        if (st.Kind == LessonStageData.StageKind.Interactive && st.WidgetKind == "AL_GraphChoice")
            return !PlacementPictureWords.IsMatch(st.Title + " " + st.BodyText);
        // anything else (counters, story builders, drawing, etc.) needs a visualizer
        if (st.Kind != LessonStageData.StageKind.Choice) return false;
        if (st.VisualObjectCount > 0) return false;
        if (!string.IsNullOrEmpty(st.VisualBigText)) return false;
        if (!string.IsNullOrEmpty(st.WidgetKind)) return false;
        return true;
    }

    // Convert one content question into a test question, shuffling the choices.
    static PlacementQuestion MakePlacementQuestion(int pathway, string lessonName, LessonStageData st)
    {
        // The question text is the title, plus the body on a new line when there is one, both
        // passed through FixGlyphs.
        string text = FixGlyphs(st.Title);
        if (!string.IsNullOrEmpty(st.BodyText)) text += "\n" + FixGlyphs(st.BodyText);
        int n = st.Choices.Length;
        int[] order = new int[n];
        for (int i = 0; i < n; i++) order[i] = i;
        // Fisher–Yates shuffle: order[k] is the original index of the choice shown at k.
        // Random.Range with ints excludes its upper bound, so i+1 lets j equal i.
        for (int i = n - 1; i > 0; i--)
        {
            int j = UnityEngine.Random.Range(0, i + 1);
            int t = order[i]; order[i] = order[j]; order[j] = t;
        }
        string[] choices = new string[n];
        int correct = 0;
        // For example, with choices A, B, C, a correct index of 1 and order [2,0,1], the shown
        // choices are C, A, B and correct becomes 2.
        for (int k = 0; k < n; k++)
        {
            choices[k] = FixGlyphs(st.Choices[order[k]]);
            if (order[k] == st.CorrectIndex) correct = k;
        }
        return new PlacementQuestion { Pathway = pathway, LessonName = lessonName, Text = text, Choices = choices, CorrectIndex = correct };
    }

    // Build the test: for each pathway, take one placement-friendly question per
    // lesson deck, shuffle them and keep up to 4. Order is shuffled WITHIN a
    // pathway, never across, so pathways stay contiguous for scoring.
    public static PlacementQuestion[] BuildPlacementQuestions()
    {
        // Takes at most one randomly picked friendly stage from each lesson deck of each pathway,
        // then keeps a random 4 per pathway. A missing stage array leaves that pathway empty, and
        // a missing name gives an empty lesson name. A pathway with fewer usable decks adds fewer
        // than 4 questions. Questions are appended pathway by pathway, in pathway order.
        var all = new List<PlacementQuestion>();
        for (int p = 0; p < PathwayNames.Length; p++)
        {
            var pool = new List<PlacementQuestion>();
            var decks = p < PathwayContentStages.Length ? PathwayContentStages[p] : null;
            var names = (p < PathwayContentLessonNames.Length) ? PathwayContentLessonNames[p] : null;
            if (decks != null)
            for (int d = 0; d < decks.Length; d++)
            {
                if (decks[d] == null) continue;
                var ok = new List<LessonStageData>();
                foreach (var st in decks[d]) if (IsPlacementFriendly(st)) ok.Add(st);
                if (ok.Count == 0) continue;
                string lname = (names != null && d < names.Length) ? names[d] : "";
                pool.Add(MakePlacementQuestion(p, lname, ok[UnityEngine.Random.Range(0, ok.Count)]));
            }
            // Shuffling before cutting to 4 means which decks are represented changes from one
            // test to the next.
            for (int i = pool.Count - 1; i > 0; i--)
            {
                int j = UnityEngine.Random.Range(0, i + 1);
                var t = pool[i]; pool[i] = pool[j]; pool[j] = t;
            }
            for (int k = 0; k < 4 && k < pool.Count; k++) all.Add(pool[k]);
        }
        return all.ToArray();
    }

    // Save the scores and return the pathway the student should start at:
    // the first pathway with fewer than 3 correct, else the last one.
    public static int SavePlacement(int[] correctPerPathway)
    {
        // Starts from the last pathway and moves to the first one scoring below 3. For example,
        // [4,3,2,4] gives 2, and all scores of 3 or more keep the last pathway. Missing entries
        // count as 0, so a null array gives 0.
        int start = PathwayNames.Length - 1;
        for (int p = 0; p < PathwayNames.Length; p++)
        {
            int c = (correctPerPathway != null && p < correctPerPathway.Length) ? correctPerPathway[p] : 0;
            if (c < 3) { start = p; break; }
        }
        PlayerPrefs.SetInt(PlacementStartKey, start);
        // Scores are stored as comma-joined text, such as "4,3,2"; a null array stores an empty
        // string.
        PlayerPrefs.SetString(PlacementScoresKey, correctPerPathway != null ? string.Join(",", Array.ConvertAll(correctPerPathway, c => c.ToString())) : "");
        PlayerPrefs.SetInt(PlacementDoneKey, 1);
        // Save writes the start, scores and done flag to storage now rather than at some later
        // point.
        PlayerPrefs.Save();
        return start;
    }

    // Flags the placement test to run on the next boot.
    public static void RequestPlacement()
    {
        // PlacementBootCheck reads and clears this flag on a later boot.
        PlayerPrefs.SetInt(PlacementPendingKey, 1);
        PlayerPrefs.Save();
    }

    bool PlacementBusy()
    {
        // The test counts as busy while any of its three phases is on screen: intro, questions or
        // result.
        return placementActive || placementIntro || placementResultShowing;
    }

    // Runs once per boot. If a placement test was requested and not done yet,
    // open the first lesson panel in exam mode and show the test intro.
    void PlacementBootCheck()
    {
        // The field guard makes repeat calls on the same instance do nothing.
        if (placementBootDone) return;
        placementBootDone = true;
        if (PlayerPrefs.GetInt(PlacementPendingKey, 0) != 1) return;
        // The pending flag is cleared before PlacementDone is checked, so a request made after the
        // test was already done is dropped rather than kept.
        PlayerPrefs.SetInt(PlacementPendingKey, 0);
        PlayerPrefs.Save();
        if (PlacementDone) return;
        // The exam flags and pathway 0 are set before the panels open, so those calls run with
        // exam mode on and practice mode off.
        placementIntro = true;
        examMode = true;
        practiceMode = false;
        selectedPathwayIndex = 0;
        OpenPathwaysPanel(true);
        OpenLessonPanel(0, true);
        PlacementShowIntro();
    }

    void PlacementShowIntro()
    {
        // The placeholder is refreshed first, and the labels below then overwrite its text.
        RefreshLessonRedBoxPlaceholder();
        lessonRedEyebrowLabel.text = "PLACEMENT TEST";
        lessonRedTitleLabel.text = "Find your starting pathway";
        lessonRedBodyLabel.gameObject.SetActive(true);
        lessonRedBodyLabel.fontSize = 32f;
        lessonRedBodyLabel.alignment = TMPro.TextAlignmentOptions.TopLeft;
        // The counts come from PathwayNames.Length. For example, 5 pathways read as 20 questions,
        // 4 from each of the 5 pathways.
        lessonRedBodyLabel.text = "Before you enter the OUZO Chambers, answer " + (4 * PathwayNames.Length) + " questions - " + 4 + " from each of the " + PathwayNames.Length + " pathways. "
            + "Some use pictures and tools, just like the lessons.\n\n"
            + "Your answers decide which pathway you start at. Nothing is marked until the very end, and you can't go back.\n\n"
            + "Press Start the test on the left when you are ready.";
        ExamRebuildList();
    }

    // A stage usable in the placement test: a PRACTICE/CHECK choice, or one of
    // the supported interactive widgets.
    static bool IsPlacementStage(LessonStageData st)
    {
        // A broader filter than IsPlacementFriendly. Choice stages may carry visuals but still
        // need a PRACTICE or CHECK eyebrow. Interactive stages need no eyebrow but must use one of
        // three named widgets. Any other kind is rejected.
        if (st.Choices == null || st.Choices.Length < 2 || st.CorrectIndex < 0 || st.CorrectIndex >= st.Choices.Length) return false;
        if (string.IsNullOrEmpty(st.Title)) return false;
        if (st.Kind == LessonStageData.StageKind.Choice)
            return st.Eyebrow != null && (st.Eyebrow.StartsWith("PRACTICE", StringComparison.Ordinal)
                || st.Eyebrow.StartsWith("CHECK", StringComparison.Ordinal));
        return st.Kind == LessonStageData.StageKind.Interactive
            && (st.WidgetKind == "ObjectCounter" || st.WidgetKind == "EstimationField" || st.WidgetKind == "AL_GraphChoice");
    }
    static bool PlacementHasWidget(LessonStageData st)
    {
        // True for any interactive stage, and for a stage with object visuals or big text, even a
        // plain choice.
        return st.Kind == LessonStageData.StageKind.Interactive || st.VisualObjectCount > 0 || !string.IsNullOrEmpty(st.VisualBigText);
    }
}
