/*
 * Draws the picture boards for a set of logic and arithmetic lessons and reports progress through
 * ref caption strings and a completion flag. The logic boards are domino induction, proof and law
 * steps, two-set Venn operations and single logic gates. Each GeoMode method reads its slider
 * values and stage data, issues drawing calls through the Geo helpers, writes slider captions and
 * a status line, and returns true when the stage counts as complete. Progress that must outlive
 * one redraw lives in the shared geoState array, such as bitmasks of viewed operations or finished
 * examples. GeoModeWritten chooses WrAddition, WrSubtraction, WrMultiplication or WrDivision from
 * s.AlB; each clamps the step, draws the board up to that step and returns its step count. Small
 * Wr helpers turn column indices into x positions and wrap the explanation text into the
 * right-hand panel.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using TMPro;
using System;
using System.Collections.Generic;
using UnityEngine.Networking;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Slider values of 1 mean a piece of the proof is proven. Ten dominoes are drawn, and the
    /// first `falls` of them are tipped over around their top-right corner.
    /// </summary>
    private bool GeoModeDomino(LessonStageData s, int a, int b, ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "Base case P(1): " + (a == 1 ? "proven" : "not proven");
        sliderB = "Inductive step: " + (b == 1 ? "proven" : "not proven");
        // With only the base case proven, just domino 1 topples (falls = 1); with only the
        // inductive step, none does.
        int falls = a == 1 && b == 1 ? 10 : (a == 1 ? 1 : 0);    // only by proving BOTH
        float theta = 1.0821041f;
        for (int i = 0; i < 10; i++)
        {
            // Dominoes sit 1.4 units apart, so domino 1 is at x 1.4 and domino 10 at x 14.0.
            float px = 1.4f + i * 1.4f;
            // Corners of a 0.5 by 2.4 slab, relative to the pivot, hanging down from it so its
            // right edge lies under the pivot.
            Vector2[] basePts = { new Vector2(-0.5f, 0f), new Vector2(0f, 0f), new Vector2(0f, 2.4f), new Vector2(-0.5f, 2.4f) };
            Vector2 pivot = new Vector2(px + 0.5f, 2.6f);
            Vector2[] quad = new Vector2[4];
            for (int j = 0; j < 4; j++)
            {
                Vector2 local = basePts[j];
                if (i < falls)                                    // toppled: pivot fixed, fall angle theta
                    local = new Vector2(local.x * Mathf.Cos(theta) + local.y * Mathf.Sin(theta), -local.x * Mathf.Sin(theta) + local.y * Mathf.Cos(theta));
                quad[j] = pivot + local;
            }
            // Toppled dominoes take colour 2 and a stronger fill; standing ones take colour 5.
            GeoPoly(i < falls ? 2 : 5, i < falls ? 0.600f : 0.5f, quad);
            GeoOutline(i < falls ? 2 : 5, quad);
            GeoText(px + 0.25f, 1.9f, (i + 1).ToString(), 6, 12f);
        }
        GeoText(8f, 8.6f, "Base case (the first domino falls): " + (a == 1 ? "proven" : "not yet"), a == 1 ? 4 : 0, 15f);
        GeoText(8f, 7.7f, "Inductive step (each domino knocks the next): " + (b == 1 ? "proven" : "not yet"), b == 1 ? 4 : 0, 15f);
        // Four messages cover the four combinations of the two sliders; only the both-proven case
        // gets colour 2.
        string msg = a == 1 && b == 1 ? "Every domino falls: P(n) is true for all n" : (a == 1 ? "The first falls, but nothing guarantees the next" : (b == 1 ? "Each would knock the next, but nothing starts the chain" : "Prove both pieces to topple the whole row"));
        GeoText(8f, 6.6f, msg, a == 1 && b == 1 ? 2 : 6, 16f);
        status = "An induction proof needs BOTH a base case and an inductive step";
        return a == 1 && b == 1;
    }
    /// <summary>
    /// s.AlB picks the board. A nonzero value selects the Boolean-law board, and zero selects the
    /// five-step proof board; each returns true once its last step is shown.
    /// </summary>
    private bool GeoModeSteps(LessonStageData s, int a, ref string status, ref string sliderText)
    {
        if (s.AlB == 0)
        {
            // Board A: the structure of a proof by contradiction.
            string[] names = { "Claim", "Opposite", "Deduction", "Contradiction", "Conclusion" };
            string[] claims = {
                "Claim: √2 is irrational.",
                "Assume the opposite: √2 = a/b,",
                "Deduction: 2b² = a², so a is even,",
                "Contradiction: a and b are both even,",
                "Conclusion: the opposite is impossible," };
            string[] notes = { "(it cannot be written as a fraction)", "a fraction in lowest terms.", "and then b must be even too.", "but they had no common factor!", "so √2 is irrational." };
            // The slider is clamped to 1..5 so that cur - 1 always indexes the five-entry arrays;
            // a value of 0 shows step 1.
            int cur = Mathf.Clamp(a, 1, 5);
            sliderText = "Step " + cur + " of 5: " + names[cur - 1];
            for (int i = 0; i < 5; i++)
            {
                float bx = 0.4f + i * 3.05f;
                bool current = i == cur - 1, done = i < cur - 1;
                // Colour and fill mark each box as current (2), already passed (1) or still to
                // come (6).
                GeoRect(bx, 7.3f, bx + 3.0f, 8.7f, current ? 2 : done ? 1 : 6, current ? 0.55f : done ? 0.30f : 0.10f, current ? 2 : done ? 1 : 6);
                GeoText(bx + 1.5f, 8.0f, names[i], current ? 7 : done ? 1 : 6, 10f);
            }
            GeoText(8f, 5.0f, claims[cur - 1], 2, 18f);
            GeoText(8f, 4.0f, notes[cur - 1], 7, 18f);
            status = "Assume the opposite, follow the logic, and find where it breaks";
            return cur == 5;
        }
        // Board B: the laws used, step by step, on  Y = (A AND 1) OR (A AND 0).
        string[] exprs = { "Y = A·1 + A·0", "Y = A + A·0", "Y = A + 0", "Y = A" };
        string[] laws = { "A·1 = A", "A·0 = 0", "A + 0 = A" };
        // cur2 counts the laws applied so far, and exprs[cur2] is the expression after that many
        // laws. It is clamped to 0..3 to match the four expressions.
        int cur2 = Mathf.Clamp(a, 0, 3);
        sliderText = "Laws applied: " + cur2 + " of 3";
        GeoText(8f, 7.2f, exprs[cur2], cur2 == 3 ? 4 : 2, 34f);
        for (int i2 = 0; i2 < 3; i2++)
        {
            float lx = 4.2f + i2 * 3.8f;
            bool used = i2 < cur2;
            // Law boxes to the left of cur2 are lit as used; the others stay dim.
            GeoRect(lx - 1.5f, 2.6f, lx + 1.5f, 3.9f, used ? 1 : 6, used ? 0.35f : 0.10f, used ? 1 : 6);
            GeoText(lx, 3.25f, laws[i2], used ? 7 : 6, 17f);
        }
        GeoText(8f, 1.5f, cur2 == 3 ? "Three laws simplified the whole circuit down to A" : "Apply the laws in order", cur2 == 3 ? 4 : 6, 15f);
        status = "Each law replaces part of the expression without changing what the circuit does";
        return cur2 == 3;
    }
    /// <summary>
    /// Returns the point where a ray from c at angle deg (degrees) leaves the box. For each axis it
    /// takes the ray length to the wall it is heading toward, and the nearer of the two is the
    /// first wall hit. A near-zero direction component gets 1e9, so the other axis decides. For
    /// example, c = (6.3, 5) at 0° gives tx = 8.3 and ty = 1e9, so the result is (14.6, 5). The
    /// arithmetic assumes c lies inside the box.
    /// </summary>
    private static Vector2 AdvRectRay(Vector2 c, float deg, float xmin, float ymin, float xmax, float ymax)
    {
        float rad = deg * Mathf.Deg2Rad, dx = Mathf.Cos(rad), dy = Mathf.Sin(rad);
        float tx = dx > 1e-4f ? (xmax - c.x) / dx : (dx < -1e-4f ? (xmin - c.x) / dx : 1e9f);
        float ty = dy > 1e-4f ? (ymax - c.y) / dy : (dy < -1e-4f ? (ymin - c.y) / dy : 1e9f);
        float t = Mathf.Min(tx, ty);
        return new Vector2(c.x + dx * t, c.y + dy * t);
    }

    // Venn picture: two circles inside a universal box, with the region the selected
    // operation produces shaded. geoState[0] is a bitmask of the operations viewed so far,
    // so the lesson completes only once every operation has been viewed.
    private bool GeoModeVenn2(LessonStageData s, int a, ref string status, ref string sliderText)
        {
            // Each operation's note lists the elements of A = {1,2,3,4} and B = {3,4,5,6} that
            // fall in it, out of the eight labelled spots.
            string[] opNames = { "A union B", "A \u2229 B", "A \u2212 B", "A complement" };
            string[] opNotes = { "in A or B (or both): 1, 2, 3, 4, 5, 6", "in both A and B: 3, 4", "in A but not in B: 1, 2", "everything outside A: 5, 6, 7, 8" };
            int cur = Mathf.Clamp(a, 0, 3);
            sliderText = "Operation: " + opNames[cur];
            // Sets bit cur, so moving the slider across all four operations builds the mask up to
            // 15.
            geoState[0] |= 1 << cur;
            Vector2 cA = new Vector2(6.3f, 5f), cB = new Vector2(9.7f, 5f);
            float rc = 2.6f, bx0 = 1.4f, by0 = 1.2f, bx1 = 14.6f, by1 = 8.8f;
            // The centres are 3.4 apart, so the circles meet where the x offset from either centre
            // is 1.7. half is the angle, seen from A's centre, between the line of centres and
            // each crossing point.
            float half = Mathf.Acos(1.7f / rc) * Mathf.Rad2Deg;
            if (cur == 0)                      // union: the whole figure
            {
                Vector2[] u = new Vector2[36], v = new Vector2[36];
                for (int i = 0; i < 36; i++) { u[i] = GeoPol(cA.x, cA.y, rc, i * 10f); v[i] = GeoPol(cB.x, cB.y, rc, i * 10f); }
                GeoPoly(2, 0.35f, u); GeoPoly(2, 0.35f, v);
            }
            else if (cur == 1)                 // intersection: the lens
            {
                List<Vector2> pts = new List<Vector2>();
                // The lens is traced along A's arc facing B (-half to +half), then along B's arc
                // facing A (180 - half to 180 + half).
                for (int i = 0; i <= 12; i++) pts.Add(GeoPol(cA.x, cA.y, rc, -half + 2f * half * i / 12f));
                for (int i = 0; i <= 12; i++) pts.Add(GeoPol(cB.x, cB.y, rc, 180f - half + 2f * half * i / 12f));
                GeoPoly(2, 0.5f, pts.ToArray());
            }
            else if (cur == 2)                 // A minus B: A's part outside B
            {
                List<Vector2> pts = new List<Vector2>();
                pts.Add(cA);
                // The crescent starts at A's centre and follows A's outer arc the long way round,
                // from half to 360 - half. It then comes back along B's inner arc, from 180 + half
                // down to 180 - half.
                for (int i = 0; i <= 24; i++) pts.Add(GeoPol(cA.x, cA.y, rc, half + (360f - 2f * half) * i / 24f));
                for (int i = 0; i <= 12; i++) pts.Add(GeoPol(cB.x, cB.y, rc, 180f + half - 2f * half * i / 12f));
                GeoPoly(2, 0.5f, pts.ToArray());
            }
            else                               // complement: box minus A (exact, cut through A's own outline)
            {
                // The area outside A is filled as 24 wedges of 15°. Each joins an arc chord of A
                // to the box edge along the same two rays.
                int segs = 24;
                for (int i = 0; i < segs; i++)
                {
                    float d1 = i * (360f / segs), d2 = d1 + 360f / segs;
                    Vector2 p1 = GeoPol(cA.x, cA.y, rc, d1), p2 = GeoPol(cA.x, cA.y, rc, d2);
                    Vector2 r1 = AdvRectRay(cA, d1, bx0, by0, bx1, by1), r2 = AdvRectRay(cA, d2, bx0, by0, bx1, by1);
                    // c1 is true when the ray at d1 exits through the left or right side of the
                    // box rather than the top or bottom.
                    bool c1 = Mathf.Abs(r1.x - bx0) < 0.01f || Mathf.Abs(r1.x - bx1) < 0.01f;
                    bool c2 = Mathf.Abs(r2.x - bx0) < 0.01f || Mathf.Abs(r2.x - bx1) < 0.01f;
                    // When the two rays exit through different kinds of side, a box corner lies
                    // between them. The corner is added as a fifth point, taking x from the ray
                    // that hit a vertical side and y from the other ray.
                    if (c1 != c2) GeoPoly(2, 0.35f, new Vector2[] { p1, p2, r2, new Vector2(c1 ? r1.x : r2.x, c1 ? r2.y : r1.y), r1 });
                    else GeoPoly(2, 0.35f, new Vector2[] { p1, p2, r2, r1 });
                }
            }
            GeoOutline(6, new Vector2[] { new Vector2(bx0, by0), new Vector2(bx1, by0), new Vector2(bx1, by1), new Vector2(bx0, by1) });
            // Each circle entry holds centre x, centre y and radius, then the same 1 or 5 value
            // used for that set's label below.
            geoCircles.Add(new float[] { cA.x, cA.y, rc, 1 });
            geoCircles.Add(new float[] { cB.x, cB.y, rc, 5 });
            GeoText(4.3f, 7.6f, "A", 1, 20f);
            GeoText(11.7f, 7.6f, "B", 5, 20f);
            // Label spots for elements 1 to 8: 1 and 2 in A only, 3 and 4 in the overlap, 5 and 6
            // in B only, and 7 and 8 outside both circles.
            float[][] ll = { new float[] { 5.0f, 5.9f }, new float[] { 5.0f, 4.1f }, new float[] { 8.0f, 5.9f }, new float[] { 8.0f, 4.1f },
                             new float[] { 11.0f, 5.9f }, new float[] { 11.0f, 4.1f }, new float[] { 2.6f, 7.9f }, new float[] { 13.4f, 2.1f } };
            for (int i = 0; i < 8; i++) GeoText(ll[i][0], ll[i][1], (i + 1).ToString(), 7, 18f);
            GeoText(8f, 0.6f, opNames[cur] + ": " + opNotes[cur], 2, 14f);
            // Adds the four mask bits to count how many distinct operations have been shown.
            status = "A = {1, 2, 3, 4}   B = {3, 4, 5, 6}   Operations viewed: " + ((geoState[0] & 1) + (geoState[0] >> 1 & 1) + (geoState[0] >> 2 & 1) + (geoState[0] >> 3 & 1)) + " of 4";
            return geoState[0] == 15;
        }
        // Gate picture: a TRUE input or output is a lit lamp, a FALSE one is dark. The stage
        // completes when the inputs are set to the target row.
    private bool GeoModeGate(LessonStageData s, int a, int b, float[] variant, ref string status, ref string sliderA, ref string sliderB)
        {
            // A NOT gate has only input P, so everything drawn for Q is skipped, and P is centred
            // on the gate at y 5.
            int kind = s.AlB;                       // 0 NOT, 1 AND, 2 OR
            bool vp = a == 1, vq = b == 1;
            sliderA = "P = " + (vp ? "TRUE" : "FALSE");
            sliderB = "Q = " + (vq ? "TRUE" : "FALSE");
            // The output is computed from the same two bools that set the lamp colours, so lit
            // means TRUE for inputs and output alike.
            bool outv = kind == 1 ? (vp && vq) : (kind == 0 ? !vp : (vp || vq));
            string opName = kind == 1 ? "AND" : (kind == 0 ? "NOT" : "OR");
            float py = kind == 0 ? 5f : 6.6f, qy = 3.4f;
            GeoDot(3f, py, vp ? 4 : 6);
            GeoText(3f, py - 0.8f, "P = " + (vp ? "TRUE" : "FALSE"), vp ? 4 : 6, 14f);
            GeoSeg(new Vector2(3.5f, py), new Vector2(6.0f, kind == 0 ? 5f : py), vp ? 4 : 6);
            if (kind != 0)
            {
                GeoDot(3f, qy, vq ? 4 : 6);
                GeoText(3f, qy - 0.8f, "Q = " + (vq ? "TRUE" : "FALSE"), vq ? 4 : 6, 14f);
                GeoSeg(new Vector2(3.5f, qy), new Vector2(6.0f, qy), vq ? 4 : 6);
            }
            GeoRect(6f, kind == 0 ? 3.8f : 2.6f, 9f, kind == 0 ? 6.2f : 7.4f, 2, 0.25f, 2);
            GeoText(7.5f, 5f, opName, 2, 26f);
            GeoSeg(new Vector2(9.0f, 5f), new Vector2(11.6f, 5f), outv ? 4 : 6);
            GeoDot(12.2f, 5f, outv ? 4 : 6);
            string lamp = kind == 1 ? "P AND Q" : (kind == 0 ? "\u00acP" : "P OR Q");
            GeoText(12.2f, 4f, lamp + " = " + (outv ? "TRUE" : "FALSE"), outv ? 4 : 6, 14f);
            status = kind == 1 ? "AND is TRUE only when BOTH inputs are TRUE" : (kind == 0 ? "NOT flips the value: \u00acFALSE is TRUE, \u00acTRUE is FALSE" : "OR is TRUE when AT LEAST ONE input is TRUE");
            // variant holds the target row as floats, which are rounded before comparing. For NOT
            // only P has to match, because the Q slider has no effect.
            return a == Mathf.RoundToInt(variant[0]) && (kind == 0 || b == Mathf.RoundToInt(variant[1]));
        }
    // The written-method worked board: the digits, carries, borrows and strike-throughs of
    // the real method are drawn as text and flat segments on screen.
    private static float WrX(int col)
    {
        // For example, column 3 (thousands) sits at 6.6 - 3.45 = 3.15.
        return 6.6f - col * 1.15f;                   // col 0 = ones, each next column to the left
    }
    /// <summary>
    /// Returns exactly n digits, ones first, padding with zeros and dropping any higher digits;
    /// WrDigits(47, 2) gives [7, 4].
    /// </summary>
    private static int[] WrDigits(int v, int n)
    {
        int[] d = new int[n];
        for (int i = 0; i < n; i++) { d[i] = v % 10; v /= 10; }
        return d;
    }
    /// <summary>
    /// Indices above 4 all read "ten-thousands", and negative ones read "ones".
    /// </summary>
    private static string WrPlace(int k)
    {
        return new string[] { "ones", "tens", "hundreds", "thousands", "ten-thousands" }[Mathf.Clamp(k, 0, 4)];
    }
    private static int WrRound(int v, int unit)
    {
        // Uses integer division, so 3847 at unit 100 gives 3897 / 100 * 100 = 3800, and 456 at
        // unit 10 gives 460.
        return (v + unit / 2) / unit * unit;         // round half up to the nearest unit
    }
    /// <summary>
    /// Greedy wrap on single spaces. A word longer than max still gets a line of its own, and an
    /// empty text yields no lines.
    /// </summary>
    private static List<string> WrWrap(string text, int max)
    {
        List<string> lines = new List<string>();
        string cur = "";
        foreach (string w in text.Split(' '))
        {
            if (cur.Length > 0 && cur.Length + 1 + w.Length > max) { lines.Add(cur); cur = w; }
            else cur = cur.Length == 0 ? w : cur + " " + w;
        }
        if (cur.Length > 0) lines.Add(cur);
        return lines;
    }
    /// <summary>
    /// Draws the heading in the right-hand panel, then wraps every argument to 20 characters and
    /// places the results 0.72 units apart downward from y 8.1, with no lower limit.
    /// </summary>
    private void WrExplain(string head, params string[] lines)
    {
        GeoText(12.2f, 9.0f, head, 2, 22f);
        float y = 8.1f;
        foreach (string line in lines)
            foreach (string t in WrWrap(line, 20))
            {
                GeoText(12.2f, y, t, 7, 18f);
                y -= 0.72f;
            }
    }
    /// <summary>
    /// Shades a strip 1.1 units wide centred on the column, used to mark the column being worked
    /// on.
    /// </summary>
    private void WrBand(int col, float y0, float y1)
    {
        float x = WrX(col);
        GeoPoly(5, 0.18f, new Vector2[] {
            new Vector2(x - 0.55f, y0), new Vector2(x + 0.55f, y0),
            new Vector2(x + 0.55f, y1), new Vector2(x - 0.55f, y1) });
    }
    /// <summary>
    /// Draws the value's decimal digits so its last digit lands on rightCol, spreading to the left.
    /// For 14 at column 2, "1" goes in column 3 and "4" in column 2.
    /// </summary>
    private void WrNumber(int value, int rightCol, float y, int colour, float size)
    {
        string t = value.ToString();
        for (int i = 0; i < t.Length; i++)
            GeoText(WrX(rightCol + t.Length - 1 - i), y, t[i].ToString(), colour, size);
    }

    // The written-method stage. geoState[1] is the worked example shown, geoState[2] how many of its steps
    // are shown, geoState[3] that example's step count, and geoState[0] a bitmask of the
    // examples finished so far, which is what the lesson completes on.
    private bool GeoModeWritten(LessonStageData s, int a, int b, ref string status, ref string sliderA, ref string sliderB)
        {
            // geoState[1] is zero-based, so ex runs from 1 to 4 and picks both the operands inside
            // the method and exName[ex - 1].
            int kind = s.AlB;
            int ex = Mathf.Clamp(geoState[1] + 1, 1, 4);
            string[] exName = kind == 2 ? new string[] { "1-digit × 1-digit", "2-digit × 2-digit", "3-digit × 1-digit", "4-digit × 1-digit" }
                                        : new string[] { "1-digit numbers", "2-digit numbers", "3-digit numbers", "4-digit numbers" };
            // The stored step is passed in before clamping; each Wr method clamps it itself and
            // returns its total step count.
            int st = Mathf.Max(0, geoState[2]);
            int total = kind == 2 ? WrMultiplication(ex, st)
                       : (kind == 1 ? WrSubtraction(ex, st)
                       : (kind == 0 ? WrAddition(ex, st) : WrDivision(ex, st, kind == 4)));
            // Clamping here writes any overshoot back to geoState[2], so the stored step never
            // exceeds the example's step count.
            st = Mathf.Min(st, total);
            geoState[2] = st;
            geoState[3] = total;
            // An example counts as finished only while its last step is on screen; bit ex - 1 then
            // stays set.
            if (st == total) geoState[0] |= 1 << (ex - 1);
            for (int k = 1; k <= total; k++)
            {
                float sx = 1.4f + (k - 1) * 0.95f;
                // One tile per step along the bottom: past steps are colour 4, the current step
                // colour 2, and later steps colour 6 with a faint fill.
                GeoRect(sx - 0.35f, 0.30f, sx + 0.35f, 0.95f, k < st ? 4 : (k == st ? 2 : 6),
                        k <= st ? 0.5f : 0.12f, k <= st ? (k == st ? 2 : 4) : 6);
                GeoText(sx, 0.63f, k.ToString(), k <= st ? 7 : 6, 14f);
            }
            int done = (geoState[0] & 1) + (geoState[0] >> 1 & 1) + (geoState[0] >> 2 & 1) + (geoState[0] >> 3 & 1);
            status = "Example " + ex + " of 4: " + exName[ex - 1]
                    + (st == 0 ? "\nPress the button to start." : (st < total ? "\nStep " + st + " of " + total + ". Read it, then press the button."
                       : (done == 4 ? "\nYou finished all four examples!" : "\nThat is the whole method! Press the button for the next size.")));
            algAction.Label.text = st < total ? (st == 0 ? "Start the steps \u2192" : "Next step \u2192") : (ex < 4 ? "Next: " + exName[ex] + " \u2192" : "All examples done!");
            // The button is disabled only on the final step of example 4, where there is nothing
            // left to advance to.
            algAction.Button.interactable = !(st == total && ex == 4);
            return done == 4;
        }
    // Column addition: one step per column from the right, then a final step with the
    // answer and a check. Each carry is written above the next column as it happens.
    private int WrAddition(int size, int step)
        {
            // For these operands the digit count equals size, so n = size. There is one step per
            // column plus a final answer step, giving steps = n + 1.
            int[][] sizes = new int[][] { new int[] { 8, 5 }, new int[] { 47, 38 }, new int[] { 456, 378 }, new int[] { 3847, 2769 } };
            int av = sizes[size - 1][0], bv = sizes[size - 1][1];
            int n = size;
            int steps = n + 1;
            step = Mathf.Clamp(step, 0, steps);
            int[] ad = WrDigits(av, n), bd = WrDigits(bv, n);
            int[] sdg = new int[n], carryIn = new int[n];
            int carry = 0;
            // For 456 + 378: 6 + 8 = 14 writes 4 and carries 1, 5 + 7 + 1 = 13 writes 3 and
            // carries 1, and 4 + 3 + 1 = 8, so the final carry is 0.
            for (int c = 0; c < n; c++)
            {
                // carryIn[c] records the carry coming into column c before it is added, so the
                // explanation can show it: for 47 + 38 the ones give 7 + 8 = 15, and the tens get
                // carryIn[1] = 1.
                carryIn[c] = carry;
                int t = ad[c] + bd[c] + carry;
                sdg[c] = t % 10;
                carry = t / 10;
            }
            const float carryRow = 8.5f, topRow = 7.4f, opRow = 6.3f, lineRow = 5.7f, sumRow = 4.6f;
            // upto is the number of sum digits revealed so far; the final answer step adds no
            // further column.
            int upto = Mathf.Min(step, n);
            if (step >= 1 && step <= n) WrBand(step - 1, 3.85f, 9.0f);                 // the column in hand
            for (int c = 0; c < n; c++)
            {
                GeoText(WrX(c), topRow, ad[c].ToString(), 7, 30f);
                GeoText(WrX(c), opRow, bd[c].ToString(), 7, 30f);
            }
            GeoText(WrX(n), opRow, "+", 2, 30f);
            GeoSeg(new Vector2(WrX(n) - 0.5f, lineRow), new Vector2(WrX(0) + 0.6f, lineRow), 7);
            for (int c = 0; c < upto; c++)
            {
                GeoText(WrX(c), sumRow, sdg[c].ToString(), step - 1 == c ? 2 : 4, 30f);
                // The carry is recomputed from the column total rather than read from carryIn; the
                // top column's carry is not drawn above, because it is written as the leading sum
                // digit at the final step.
                if (ad[c] + bd[c] + carryIn[c] >= 10 && c + 1 < n)
                    GeoText(WrX(c + 1), carryRow, "1", 0, 20f);             // the carry, one column up
            }
            // For 8 + 5 the carry of 1 is drawn at column 1, in front of the 3, giving 13.
            if (step == steps && carry > 0)
                GeoText(WrX(n), sumRow, carry.ToString(), 2, 30f);          // the final carry becomes the leading digit
            string head = step == 0 ? "Get ready" : "Step " + step + " of " + steps;
            if (step == 0) WrExplain(head, "Line up the digits by", "place value: ones under", "ones, tens under tens.",
                                         "Then add one column at", "a time, starting on the", "right (the ones).");
            else if (step <= n)
            {
                int c = step - 1;
                int t = ad[c] + bd[c] + carryIn[c];
                string arith = ad[c] + " + " + bd[c] + (carryIn[c] > 0 ? " + " + carryIn[c] + " (carry)" : "") + " = " + t;
                WrExplain(head, "Add the " + WrPlace(c) + " column:", arith,
                          t >= 10 ? "Write " + sdg[c] + " and carry 1" : "Write " + t,
                          t >= 10 ? (c + 1 < n ? "to the " + WrPlace(c + 1) + " column." : "(the 1 goes in front).") : "No carry this time.");
            }
            else WrExplain(head, "All columns added.", carry > 0 ? "Bring the carry down." : "Nothing left to carry.",
                               "Answer:", av + " + " + bv + " = " + (av + bv),
                               size == 1 ? "Check: swap them —" : "Check by estimating:",
                               size == 1 ? "5 + 8 = 13 too" : (WrRound(av, size == 4 ? 100 : 10) + " + " + WrRound(bv, size == 4 ? 100 : 10) + " = " + (WrRound(av, size == 4 ? 100 : 10) + WrRound(bv, size == 4 ? 100 : 10))));
            return steps;
        }
        // Column subtraction: one step per column from the right, then the answer and a check.
        // When a column borrows, the digits involved are struck through and their new values
        // are written above them.
    private int WrSubtraction(int size, int step)
        {
            int[][] sizes = new int[][] { new int[] { 9, 4 }, new int[] { 62, 38 }, new int[] { 745, 368 }, new int[] { 6432, 2785 } };
            int av = sizes[size - 1][0], bv = sizes[size - 1][1];
            int n = size;
            int steps = n + 1;
            step = Mathf.Clamp(step, 0, steps);
            int[] ad = WrDigits(av, n), bd = WrDigits(bv, n);
            // lend holds the top digits after the lower columns have taken their loans, lefttop
            // each column's top after its own borrow, and outd the answer digits.
            int[] lend = (int[])ad.Clone(), outd = new int[n], lefttop = new int[n];
            bool[] borrows = new bool[n];
            for (int c = 0; c < n; c++)
            {
                int top = lend[c];
                // A borrow adds 10 here and takes 1 from the next column's top. For 745 - 368: 15
                // - 8 = 7, then the tens drop from 4 to 3 and borrow to give 13 - 6 = 7, then 6 -
                // 3 = 3, so the answer is 377.
                if (top < bd[c]) { borrows[c] = true; top += 10; if (c + 1 < n) lend[c + 1]--; }
                lefttop[c] = top;
                outd[c] = top - bd[c];
            }
            const float carryRow = 8.5f, topRow = 7.4f, opRow = 6.3f, lineRow = 5.7f, sumRow = 4.6f;
            int upto = Mathf.Min(step, n);
            if (step >= 1 && step <= n) WrBand(step - 1, 3.85f, 9.0f);
            for (int c = 0; c < n; c++)
            {
                GeoText(WrX(c), topRow, ad[c].ToString(), 7, 30f);
                GeoText(WrX(c), opRow, bd[c].ToString(), 7, 30f);
                // A top digit is struck through once a revealed column has borrowed from it, or
                // once it has itself borrowed. Both conditions refer only to columns already
                // revealed.
                bool asLender = c > 0 && borrows[c - 1] && c - 1 < upto, asBorrow = borrows[c] && c < upto;
                if (asLender || asBorrow)
                {
                    GeoSeg(new Vector2(WrX(c) - 0.3f, topRow - 0.2f), new Vector2(WrX(c) + 0.3f, topRow + 0.3f), 3);
                    // The replacement value is the original digit, less 1 if it lent and plus 10
                    // if it borrowed. The tens of 745 at step 2 show 4 - 1 + 10 = 13, in colour 0
                    // because they borrowed.
                    GeoText(WrX(c), carryRow, (ad[c] - (asLender ? 1 : 0) + (asBorrow ? 10 : 0)).ToString(),
                            asBorrow ? 0 : 2, 24f);
                }
            }
            GeoText(WrX(n), opRow, "−", 2, 30f);
            GeoSeg(new Vector2(WrX(n) - 0.5f, lineRow), new Vector2(WrX(0) + 0.6f, lineRow), 7);
            for (int c = 0; c < upto; c++)
                GeoText(WrX(c), sumRow, outd[c].ToString(), step - 1 == c ? 2 : 4, 30f);
            string head = step == 0 ? "Get ready" : "Step " + step + " of " + steps;
            if (step == 0) WrExplain(head, "Line up the digits, with", "the bigger number on top.", "Subtract column by",
                                         "column from the right.", "If the top digit is too", "small, borrow from the", "next column.");
            else if (step <= n)
            {
                int c = step - 1;
                bool lent = c > 0 && borrows[c - 1];
                // left is the top digit after lending to the column below, before any borrow of
                // its own.
                int left = ad[c] - (lent ? 1 : 0);
                List<string> lines = new List<string>(new string[] { "Subtract the " + WrPlace(c) + ":" });
                if (lent) lines.Add("(it lent 1: " + ad[c] + " is now " + left + ")");
                if (borrows[c])
                {
                    lines.Add(left + " is less than " + bd[c] + ", so");
                    lines.Add("borrow from the " + WrPlace(c + 1) + ":");
                    lines.Add(ad[c + 1] + " becomes " + (ad[c + 1] - 1) + "; " + left + " becomes " + lefttop[c]);
                    lines.Add(lefttop[c] + " − " + bd[c] + " = " + outd[c] + ". Write " + outd[c] + ".");
                }
                else
                {
                    lines.Add(left + " − " + bd[c] + " = " + outd[c]);
                    lines.Add("Write " + outd[c] + ".");
                }
                WrExplain(head, lines.ToArray());
            }
            else WrExplain(head, "All columns done.", "Answer:", av + " − " + bv + " = " + (av - bv), "Check by adding back:", (av - bv) + " + " + bv + " = " + av);
            return steps;
        }
        // Short multiplication by a one-digit number: one step per top digit, with each carry
        // written above the next column. The 2-digit by 2-digit example has its own method.
    private int WrMultiplication(int size, int step)
        {
            // The 2-digit by 2-digit example is handled by WrMultiply2x2; every other size uses a
            // one-digit multiplier.
            if (size == 2) return WrMultiply2x2(step);
            int av = size == 1 ? 7 : (size == 3 ? 358 : 2749);
            int bv = size == 1 ? 6 : (size == 3 ? 4 : 6);
            // The step count follows the top number's digit count: 358 gives nd = 3 and so 4
            // steps.
            int nd = av.ToString().Length;
            int steps = nd + 1;
            step = Mathf.Clamp(step, 0, steps);
            int[] dig = WrDigits(av, nd);
            int[] carryIn = new int[nd], prod = new int[nd];
            int carry = 0;
            for (int i = 0; i < nd; i++)
            {
                // carryIn[i] is the carry coming into digit i, and prod[i] includes it; for 358 × 4:
                // 8×4 = 32, then 5×4 + 3 = 23, then 3×4 + 2 = 14.
                carryIn[i] = carry;
                prod[i] = dig[i] * bv + carry;
                carry = prod[i] / 10;
            }
            const float carryRow = 8.5f, topRow = 7.4f, opRow = 6.3f, lineRow = 5.7f, sumRow = 4.6f;
            int upto = Mathf.Min(step, nd);
            if (step >= 1 && step <= nd) WrBand(step - 1, 3.85f, 9.0f);
            for (int i = 0; i < nd; i++) GeoText(WrX(i), topRow, dig[i].ToString(), 7, 30f);
            GeoText(WrX(nd), opRow, "×", 2, 30f);
            GeoText(WrX(0), opRow, bv.ToString(), 7, 30f);
            GeoSeg(new Vector2(WrX(nd) - 0.5f, lineRow), new Vector2(WrX(0) + 0.6f, lineRow), 7);
            for (int i = 0; i < upto; i++)
            {
                // Every digit except the last writes only its units digit and puts any tens above
                // the next column. The last digit writes its whole product, so 3 × 4 + 2 = 14
                // fills both the hundreds and thousands places.
                if (i < nd - 1)
                {
                    GeoText(WrX(i), sumRow, (prod[i] % 10).ToString(), step - 1 == i ? 2 : 4, 30f);
                    if (prod[i] >= 10) GeoText(WrX(i + 1), carryRow, (prod[i] / 10).ToString(), 0, 20f);
                }
                else WrNumber(prod[i], i, sumRow, step - 1 == i ? 2 : 4, 30f);
            }
            string head = step == 0 ? "Get ready" : "Step " + step + " of " + steps;
            if (step == 0) WrExplain(head, "Write the big number on", "top and " + bv + " underneath.", "Multiply each top digit",
                                    "by " + bv + ", starting on the", "right. When the answer", "has two digits, carry", "the tens to the left.");
            else if (step <= nd)
            {
                int i = step - 1;
                // The carry is shown as a second addition only when there is one, for example "5 ×
                // 4 = 20, + 3 = 23".
                string arith = dig[i] + " × " + bv + " = " + (dig[i] * bv) + (carryIn[i] > 0 ? ", + " + carryIn[i] + " = " + prod[i] : "");
                WrExplain(head, "Multiply the " + WrPlace(i) + " digit:", arith,
                          i == nd - 1 ? "Last digit: write " + prod[i] : (prod[i] >= 10 ? "Write " + (prod[i] % 10) + " and carry " + (prod[i] / 10) : "Write " + prod[i] + "."),
                          i == nd - 1 ? "in full." : (prod[i] >= 10 ? "to the " + WrPlace(i + 1) + " column." : "Nothing to carry."));
            }
            else WrExplain(head, "Every digit is done.", "Answer:", av + " × " + bv + " = " + (av * bv), size == 1 ? "Check: swap them —" : "Check by rounding:",
                           size == 1 ? bv + " × " + av + " = " + (bv * av) + " too" : (WrRound(av, size == 4 ? 100 : (size == 3 ? 10 : 1)) + " × " + bv + " = " + (WrRound(av, size == 4 ? 100 : (size == 3 ? 10 : 1)) * bv)));
            // Returned without drawing anything further, so the caller can clamp its stored step
            // and draw the step tiles.
            return steps;
        }
}
