using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Limits. A point converges onto the limit, and the secant slope updates
    /// live as the second point slides in, settling on the tangent.
    /// </summary>
    private bool GeoModeCalculus(LessonStageData s, int sliderValue, ref string status, ref string sliderText)
    {
        int cm = s.AlB;
        if (cm == 0)
        {
            // slide the gap h: x = 2 - h closes in on the limit at 2
            float[] gaps = { 1f, 0.5f, 0.25f, 0.1f, 0.05f, 0.02f, 0.01f };
            // Clamping to the array bounds keeps an out-of-range slider from indexing past the
            // seven gaps; the last gap, 0.01, completes the stage.
            float h = gaps[Mathf.Clamp(sliderValue, 0, 6)];
            // The approaching point lies on y = x²; with h = 0.1 it is x = 1.9, f(x) = 3.61.
            float xb = 2f - h, yb = xb * xb;
            sliderText = "Distance from 2: " + AdvNum(h);
            AdvFrame ft = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 2.6f, 0.7f);
            AdvAxes(ft, 3.4f, 10f, 1f, 2f, true);
            AdvCurve(ft, t => t * t, 0f, 3.4f, 40, 0f, 10f, 2);

            // the limit the curve is approaching — closed dot at x = 2
            GeoSeg(ft.P(0f, 4f), ft.P(3.4f, 4f), 4, true, false, false);
            // the second point sliding in to meet the limit
            GeoSeg(ft.P(xb, 0f), ft.P(xb, yb), 1, true, false, false);
            GeoSeg(ft.P(0f, yb), ft.P(xb, yb), 1, true, false, false);
            GeoDot(ft.P(2f, 4f).x, ft.P(2f, 4f).y, 5);
            GeoDot(ft.P(xb, yb).x, ft.P(xb, yb).y, 2);

            GeoText(13.6f, 7.8f, "x = " + AdvNum(xb), 7, 16f);
            GeoText(13.6f, 6.8f, "f(x) = " + AdvNum(yb), 2, 16f);
            GeoText(13.6f, 5.6f, "limit = 4", 4, 16f);

            status = "As x gets closer to 2, f(x) settles near 4 (h = " + AdvNum(h) + ")";
            return sliderValue == 6;
        }
        if (cm == 2)
        {
            // three limit situations, one toggle: is_continuous = (f(a)==L) and (L exists)
            string[] names = { "smooth curve", "curve with a hole", "curve with a jump" };
            int mode = Mathf.Clamp(sliderValue, 0, 2);
            sliderText = "Graph: " + names[mode];
            // Each graph type seen sets its own bit, so the stage can only complete once all three
            // have been viewed, in any order; the bits stay set across calls.
            geoState[0] |= 1 << mode;

            AdvFrame fc = AdvMakeFrame(2.4f, 1.4f, 0f, 0f, 2f, 1.15f);
            AdvAxes(fc, 4f, 6f, 0f, 0f, false);
            GeoSeg(fc.P(2f, 0f), fc.P(2f, 6f), 6, true, false, false);
            GeoText(fc.P(2f, 0f).x, 0.8f, "x = 2", 6, 13f);

            bool hasF, hasLim, equal;
            if (mode == 0)           // unbroken: f(2) = 2.2 and the limit is 2.2
            {
                AdvCurve(fc, t => 0.3f * t * t + 1f, 0f, 4f, 40, 0f, 6f, 2);
                GeoDot(fc.P(2f, 2.2f).x, fc.P(2f, 2.2f).y, 2);
                hasF = hasLim = equal = true;
            }
            else if (mode == 1)      // removable hole: limit 3 but no f(2)
            {
                AdvCurve(fc, t => t + 1f, 0f, 1.92f, 12, 0f, 6f, 2);
                AdvCurve(fc, t => t + 1f, 2.08f, 4f, 12, 0f, 6f, 2);
                AdvRing(fc.P(2f, 3f), 0.16f, 3);          // open circle
                hasF = false; hasLim = true; equal = false;
            }
            else                     // jump: no single limit
            {
                AdvCurve(fc, t => 0.5f * t + 1f, 0f, 2f, 16, 0f, 6f, 2);
                AdvCurve(fc, t => 0.5f * t + 3f, 2f, 4f, 16, 0f, 6f, 2);
                AdvRing(fc.P(2f, 2f), 0.16f, 3);
                GeoDot(fc.P(2f, 4f).x, fc.P(2f, 4f).y, 2);
                hasF = true; hasLim = false; equal = false;
            }

            GeoText(13f, 8.2f, "1. f(2) exists", 7, 14f);
            GeoText(13f, 7.6f, hasF ? "yes" : "NO", hasF ? 4 : 0, 16f);
            GeoText(13f, 6.6f, "2. limit exists", 7, 14f);
            GeoText(13f, 6f, hasLim ? "yes" : "NO", hasLim ? 4 : 0, 16f);
            GeoText(13f, 5f, "3. they match", 7, 14f);
            GeoText(13f, 4.4f, equal ? "yes" : "NO", equal ? 4 : 0, 16f);
            GeoText(13f, 3f, hasF && hasLim && equal ? "continuous" : "NOT continuous", hasF && hasLim && equal ? 4 : 0, 17f);

            // Counts the set bits among the three low bits: bits 0 and 2 set gives 2.
            int seen = (geoState[0] & 1) + (geoState[0] >> 1 & 1) + (geoState[0] >> 2 & 1);
            status = "Could you trace it without lifting your pen?  Graphs checked: " + seen + " of 3";
            // Completion needs exactly bits 0 to 2 set, which is 7.
            return geoState[0] == 7;
        }
        if (cm == 3)
        {
            // the secant slope 2 + h settles on the tangent slope 2 as h shrinks
            float[] gaps = { 2f, 1.5f, 1f, 0.5f, 0.25f, 0.1f, 0.01f };
            // Secant slope through (1,1) and (1+h, (1+h)²) is ((1+h)² − 1)/h = 2 + h; h = 0.5
            // gives 2.5.
            float h = gaps[Mathf.Clamp(sliderValue, 0, 6)];
            // This value is passed as the secant's slope, not as a point, since the clip call
            // takes a point and a slope.
            float secantSlope = 2f + h;
            sliderText = "h = " + AdvNum(h);

            AdvFrame ft = AdvMakeFrame(2.6f, 1.2f, -0.5f, -1f, 2.3f, 0.75f);
            AdvAxes(ft, 3.5f, 10f, 0f, 0f, false);
            AdvCurve(ft, t => t * t, -0.5f, 3.2f, 40, -1f, 10f, 6);      // context

            // the tangent through (1,1) with slope 2, clipped to the panel
            AdvLineClip(ft, 1f, 1f, 2f, -0.5f, 3.4f, -0.9f, 9.6f, out Vector2 ta, out Vector2 tb);
            GeoSeg(ta, tb, 4, true, false, false);
            // the secant through (1,1) and (1+h, ...)
            AdvLineClip(ft, 1f, 1f, secantSlope, -0.4f, 3.4f, -0.9f, 9.6f, out Vector2 sa, out Vector2 sb);
            GeoSeg(sa, sb, 0, false, false, false);

            GeoDot(ft.P(1f, 1f).x, ft.P(1f, 1f).y, 5);
            GeoDot(ft.P(1f + h, (1f + h) * (1f + h)).x, ft.P(1f + h, (1f + h) * (1f + h)).y, 2);

            GeoText(13.6f, 7.8f, "h = " + AdvNum(h), 7, 16f);
            GeoText(13.6f, 6.6f, "secant slope", 0, 14f);
            GeoText(13.6f, 5.8f, "= " + AdvNum(2f + h), 0, 20f);
            GeoText(13.6f, 4.4f, "tangent slope", 4, 14f);
            GeoText(13.6f, 3.6f, "= 2", 4, 20f);

            status = "The second point slides in: the secant slope (2 + h) settles on the tangent slope 2";
            return sliderValue == 6;
        }
        if (cm == 4)
        {
            int n = Mathf.Clamp(sliderValue, 0, 3);
            sliderText = "Terms differentiated: " + n + " of 3";
            string[] fx = { "3x⁴", "2x²", "−7" };
            string[] outs = { "12x³", "4x", "0" };
            string[] rules = { "power rule", "power rule", "constant rule" };

            GeoText(8f, 8.6f, "f(x) = 3x⁴ + 2x² − 7", 7, 22f);
            for (int i = 0; i < 3; i++)
            {
                // all three boxes are always drawn; terms not yet handled are dimmed
                float cx = 4.2f + i * 3.8f;
                // Boxes for terms already handled use the highlight colour; the rest stay dim.
                GeoRect(cx - 1.5f, 5.6f, cx + 1.5f, 7.2f, i < n ? 2 : 6, 0.25f, i < n ? 2 : 6);
                GeoText(cx, 6.4f, fx[i], 7, 24f);
                if (i < n)
                {
                    GeoText(cx, 4.7f, "↓ " + rules[i], 1, 14f);
                    GeoRect(cx - 1.5f, 2.9f, cx + 1.5f, 4.3f, 1, 0.3f, 1);
                    GeoText(cx, 3.6f, outs[i], 2, 24f);
                }
            }
            if (n == 3)
                GeoText(8f, 1.5f, "f'(x) = 12x³ + 4x", 4, 24f);

            status = n == 3 ? "Add the pieces: the derivative of a sum is the sum of the derivatives"
                            : "Slide to apply the rule to each term, one at a time";
            return n == 3;
        }
        else if (cm == 5)
        {
            int t = Mathf.Clamp(sliderValue, 0, 10);
            sliderText = "Time t = " + t;
            AdvFrame fp = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 0.95f, 0.28f);
            AdvAxes(fp, 10f, 25f, 0f, 0f, false);
            AdvCurve(fp, u => 10f * u - u * u, 0f, 10f, 40, 0f, 25f, 2);
            // Height s(t) = 10t − t², velocity its derivative 10 − 2t; the top is at t = 5, where
            // height is 25 and velocity is 0.
            float height = 10f * t - t * t;
            float velocity = 10f - 2f * t;
            GeoDot(fp.P(t, height).x, fp.P(t, height).y, 2);
            GeoSeg(fp.P(t, 0f), fp.P(t, height), 1, true, false, false);
            GeoSeg(new Vector2(14.3f, 1.4f), new Vector2(14.3f, 8.4f), 6, false, false, false);  // height gauge
            GeoDot(14.3f, 1.4f + height * 0.28f, 4);
            GeoText(14.3f, 9f, "height", 6, 13f);
            GeoText(7f, 9.3f, "position s(t)", 2, 15f);
            // Exact zero comparison is sound here because t is a whole number, so 10 − 2t is an
            // exact integer in float.
            string moving = velocity > 0 ? "moving up" : (velocity == 0 ? "momentarily stopped" : "moving down");
            // The minus sign is swapped for the typographic one to match the other on-screen
            // formulas.
            GeoText(7f, 8.5f, "velocity v = 10 − 2t = " + velocity.ToString().Replace("-", "−") + "  (" + moving + ")",
                    velocity == 0 ? 4 : 7, 15f);
            status = velocity == 0 ? "At the top of the throw, velocity is 0 — the character is momentarily still"
                                   : "Slide the time to the very top of the throw";
            return t == 5;
        }
        else
        {
            // optimisation: a fixed fence, the slider sets the width
            int width = Mathf.Clamp(sliderValue, 0, 20);
            sliderText = "Width x = " + width;
            // The width and length always add up to 20; area x(20 − x) peaks at x = 10 with 100.
            float length = 20 - width;
            // plot
            GeoRect(1.4f, 1.6f, 1.4f + width * 0.3f, 1.6f + length * 0.3f, 1, 0.35f, 1);
            GeoText(4.4f, 0.9f, "width x = " + width, 5, 14f);
            GeoText(4.4f, 8.6f, "length y = 20 − x = " + (int)length, 0, 14f);
            // area versus width
            AdvFrame fo = AdvMakeFrame(8.9f, 1.6f, 0f, 0f, 0.28f, 0.055f);
            AdvAxes(fo, 20f, 100f, 0f, 0f, false);
            AdvCurve(fo, u => u * (20f - u), 0f, 20f, 40, 0f, 100f, 2);
            float area = width * length;
            GeoDot(fo.P(width, area).x, fo.P(width, area).y, 2);
            GeoSeg(fo.P(width, 0f), fo.P(width, area), 1, true, false, false);
            GeoText(11.7f, 8.4f, "A(x) = 20x − x²", 2, 15f);
            GeoText(11.7f, 0.9f, "area = " + area, 2, 16f);
            status = width == 10 ? "The peak: width 10 gives the largest area, 100"
                                 : "Slide the width until the area is as large as it can be";
            return width == 10;
        }
    }
    /// <summary>
    /// Integrals. Slice or shade the area under the curve; the working appears beside it.
    /// </summary>
    private bool GeoModeIntegral(LessonStageData s, int sliderValue, int sliderValue2, float[] reqs, ref string status, ref string sliderA, ref string sliderB)
    {
        int im = s.AlB;
        if (im == 0)
        {
            // slice the area into rectangles, smallest first
            int n = 1 << Mathf.Clamp(sliderValue, 0, 6);
            sliderA = "Rectangles: n = " + n;
            AdvFrame ft = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 4.3f, 1.5f);
            AdvAxes(ft, 2.2f, 4.5f, 0.5f, 1f, false);
            float dx = 2f / n;
            float sum = 0f;
            for (int i = 0; i < n; i++)
            {
                // each strip's height is taken at its right edge
                float x0 = i * dx, x1 = (i + 1) * dx;
                float y1 = x1 * x1;
                sum += y1 * dx;
                // Above 16 strips the filled rectangles would be too thin to read, so only their
                // outline tops and right sides are drawn.
                if (n <= 16)
                    GeoRect(ft.P(x0, 0f).x, ft.P(x0, 0f).y, ft.P(x1, y1).x, ft.P(x1, y1).y, 2, 0.3f, 1);
                else
                {
                    GeoSeg(ft.P(x0, y1), ft.P(x1, y1), 1, false, false, false);
                    GeoSeg(ft.P(x1, y1), ft.P(x1, 0f), 1, false, false, false);
                }
            }
            AdvCurve(ft, t => t * t, 0f, 2.2f, 40, 0f, 4.5f, 0);

            GeoText(13.5f, 7.6f, "n = " + n, 7, 16f);
            GeoText(13.5f, 6.6f, "sum ≈ " + AdvNum(sum), 2, 17f);
            GeoText(13.5f, 5.4f, "exact = 8/3", 4, 15f);
            GeoText(13.5f, 4.6f, "≈ 2.667", 4, 15f);
            status = "More, thinner rectangles: the sum " + AdvNum(sum) + " closes in on the exact area 2.667";
            return sliderValue == 6;
        }
        if (im == 1)
        {
            // the definite integral is the area between the two boundaries
            int a = sliderValue, b = sliderValue2;
            sliderA = "Start a = " + a;
            sliderB = "End b = " + b;
            AdvFrame fi = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 2.2f, 0.4f);
            AdvAxes(fi, 4.2f, 18f, 1f, 0f, true);
            System.Func<float, float> fn = t => t * t + 1f;
            // Shading and the area formula apply only when the end is to the right of the start;
            // otherwise the area shown is 0.
            if (b > a) AdvFillUnder(fi, fn, a, b, 16, 2, 0.35f);
            AdvCurve(fi, fn, 0f, 4.1f, 40, 0f, 18f, 0);
            GeoSeg(fi.P(a, 0f), fi.P(a, fn(a)), 1, true, false, false);
            GeoSeg(fi.P(b, 0f), fi.P(b, fn(b)), 1, true, false, false);

            // F(x) = x³/3 + x evaluated at b minus at a. For a = 1, b = 3: (9 + 3) − (1/3 + 1) =
            // 10.667.
            float area = (b > a) ? (b * b * b / 3f + b) - (a * a * a / 3f + a) : 0f;
            GeoText(8f, 9.3f, b > a ? "∫[" + a + "→" + b + "] (x² + 1) dx = [x³/3 + x] = " + AdvNum(area)
                                    : "Pick an end boundary to the right of the start", 2, 15f);
            status = "The shaded area between the boundaries: " + AdvNum(area);
            return a == Mathf.RoundToInt(reqs[0]) && b == Mathf.RoundToInt(reqs[1]);
        }
        if (im == 3)
        {
            // one antiderivative stack: C slides it up and down
            int c = sliderValue;
            sliderA = "C = " + c;
            AdvFrame fa = AdvMakeFrame(8f, 3.4f, 0f, 0f, 1.4f, 0.5f);
            AdvAxes(fa, 3f, 12f, 0f, 0f, false);
            // faint stack the selected antiderivative belongs to
            for (int C = -3; C <= 3; C += 3)
            {
                // Copying the loop counter into a local gives each lambda a fixed value for its
                // curve.
                float cc = C;
                AdvCurve(fa, t => t * t + cc, -3f, 3f, 30, -4f, 12f, 6);
                AdvLineClip(fa, 1f, 1f + cc, 2f, 0.4f, 1.6f, -4f, 12f, out Vector2 ta, out Vector2 tb);
                GeoSeg(ta, tb, 1, false, false, false);
            }
            // chosen one, brighter, with one tangent to show why dy/dx survives
            float cSel = c;
            AdvCurve(fa, t => t * t + cSel, -3f, 3f, 30, -4f, 12f, 2);
            AdvLineClip(fa, 1f, 1f + cSel, 2f, 0.3f, 1.7f, -4f, 12f, out Vector2 xa, out Vector2 xb);
            GeoSeg(xa, xb, 4, false, false, false);
            GeoText(12.8f, 8.6f, "y = x² + C", 2, 16f);
            GeoText(12.8f, 7.6f, "C = " + c, 2, 16f);
            GeoText(12.8f, 6.4f, "slope 2x is the", 4, 14f);
            GeoText(12.8f, 5.7f, "same on every curve", 4, 14f);
            status = "Sliding C moves the whole curve up or down — its shape and its derivative 2x never change";
            return c == Mathf.RoundToInt(reqs[0]);
        }
        // otherwise: the accumulation function — A(x) grows as the sweep line moves right
        int bHi = Mathf.Max(sliderValue, 1);     // at least 1
        sliderA = "Upper bound b = " + bHi;
        AdvFrame fg = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 1.8f, 0.9f);
        AdvAxes(fg, 5.5f, 6.5f, 1f, 0f, true);
        System.Func<float, float> fm = t => t + 1f;
        AdvFillUnder(fg, fm, 0f, bHi, 12, 2, 0.35f);
        AdvCurve(fg, fm, 0f, 5.5f, 11, 0f, 7f, 0);
        GeoSeg(fg.P(bHi, 0f), fg.P(bHi, bHi + 1f), 1, true, false, false);
        // Area under x + 1 from 0 to b is b²/2 + b; for b = 4 that is 8 + 4 = 12.
        float A = bHi * bHi / 2f + bHi;
        GeoText(8f, 9.3f, "A = " + bHi + "²/2 + " + bHi + " = " + AdvNum(A) + "   (from 0 to " + bHi + " under y = x + 1)",
                2, 15f);
        status = "Evaluate the antiderivative x²/2 + x at the top bound, then subtract its value at 0";
        return bHi == Mathf.RoundToInt(reqs[0]);
    }
    /// <summary>
    /// Differential Equations. The slider sets k in dy/dt = ky and the
    /// exponential curve grows faster as k rises.
    /// </summary>
    private bool GeoModeGrowth(LessonStageData s, int sliderValue, float[] reqs, ref string status, ref string sliderText)
    {
        // the slider shapes the exponential curve, from flat to fast growth
        float k = sliderValue / 4f;                      // 0, 0.25 ... 
        sliderText = "k = " + AdvNum(k);
        AdvFrame fg = AdvMakeFrame(2.6f, 1.4f, 0f, 0f, 1.9f, 0.75f);
        AdvAxes(fg, 5f, 10f, 1f, 2f, true);
        AdvCurve(fg, t => 0.5f * Mathf.Exp(k * t), 0f, 5f, 50, 0f, 10f, 2);
        GeoText(13.4f, 8.6f, "dy/dt = ky", 7, 18f);
        GeoText(13.4f, 7.4f, "k = " + AdvNum(k), 2, 18f);
        GeoText(13.4f, 6.2f, k >= 1.5f ? "grows very fast" : (k >= 1f ? "grows fast" : "grows slowly"), 4, 14f);
        status = "A larger k means a faster proportional growth rate";
        // Any k at or past the required step counts, not just an exact match.
        return sliderValue >= Mathf.RoundToInt(reqs[0]);
    }
    /// <summary>
    /// Vectors and Polar Plane. A polar point becomes a Cartesian right
    /// triangle; one slider sets the radius, another sets the angle.
    /// </summary>
    private bool GeoModePolar(LessonStageData s, int a, int th, float[] reqs, ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "r = " + a;
        sliderB = "θ = " + th + "°";
        // the polar grid: concentric rings and two axes
        Vector2 pole = new Vector2(6.5f, 5f);
        // Scale from polar units to plot units; the largest ring, r = 6, sits 4.5 plot units from
        // the pole.
        float sr = 0.75f;                                // one unit = 0.75 plot px
        for (int ring = 2; ring <= 6; ring += 2)
            geoCircles.Add(new float[] { pole.x, pole.y, ring * sr, 6f });
        GeoSeg(new Vector2(pole.x - 6.4f * sr, pole.y), new Vector2(pole.x + 6.4f * sr, pole.y), 0, false, false, false);
        GeoSeg(new Vector2(pole.x, pole.y - 6.4f * sr), new Vector2(pole.x, pole.y + 6.4f * sr), 5, false, false, false);
        for (int ring = 2; ring <= 6; ring += 2)
            GeoText(pole.x + ring * sr, pole.y - 0.35f, ring.ToString(), 6, 12f);

        // the polar point and its Cartesian coordinates
        float cx = a * Mathf.Cos(th * Mathf.Deg2Rad);
        float cy = a * Mathf.Sin(th * Mathf.Deg2Rad);
        Vector2 P = new Vector2(pole.x + cx * sr, pole.y + cy * sr);
        GeoSeg(pole, P, 1, false, false, false);                        // r
        // The angle arc is skipped at 0°, where it would have no length.
        if (th > 0) GeoArc(pole, 0.9f, 0f, th, 2);                      // the angle
        GeoSeg(new Vector2(P.x, pole.y), P, 2, true, false, false);     // leg along x
        GeoSeg(new Vector2(pole.x, P.y), P, 2, true, false, false);     // leg along y
        GeoDot(P.x, P.y, 2);
        GeoText(13.2f, 8.4f, "r = " + a, 1, 17f);
        GeoText(13.2f, 7.5f, "θ = " + th + "°", 2, 17f);
        GeoText(13.2f, 6.3f, "x = r·cos θ", 7, 15f);
        GeoText(13.2f, 5.6f, "= " + AdvNum(cx), 0, 17f);
        GeoText(13.2f, 4.5f, "y = r·sin θ", 7, 15f);
        GeoText(13.2f, 3.8f, "= " + AdvNum(cy), 5, 17f);
        status = "Polar (" + a + ", " + th + "°)  =  Cartesian (" + AdvNum(cx) + ", " + AdvNum(cy) + ")";
        return a == Mathf.RoundToInt(reqs[0]) && th == Mathf.RoundToInt(reqs[1]);
    }
    /// <summary>
    /// Parametric Equations. A hidden parameter t runs the circle: cos t
    /// and sin t change together as t sweeps a full revolution.
    /// </summary>
    private bool GeoModeParametric(LessonStageData s, int t, ref string status, ref string sliderText)
    {
        sliderText = "t = " + t + "°";
        Vector2 centre = new Vector2(5.6f, 5f);
        float rad = 3f;                                  // the radius in plot pixels
        geoCircles.Add(new float[] { centre.x, centre.y, rad, 6f });
        GeoSeg(new Vector2(centre.x - 3.6f, centre.y), new Vector2(centre.x + 3.6f, centre.y), 0, false, false, false);
        GeoSeg(new Vector2(centre.x, centre.y - 3.6f), new Vector2(centre.x, centre.y + 3.6f), 5, false, false, false);
        // The swept arc is skipped at t = 0 for the same reason.
        if (t > 0) GeoArc(centre, rad, 0f, t, 2);

        float cs = Mathf.Cos(t * Mathf.Deg2Rad);
        float sn = Mathf.Sin(t * Mathf.Deg2Rad);
        Vector2 P = new Vector2(centre.x + cs * rad, centre.y + sn * rad);
        // the two shadows the point casts: the x-clock and the y-clock
        GeoSeg(new Vector2(P.x, centre.y), P, 1, true, false, false);
        GeoSeg(new Vector2(centre.x, P.y), P, 1, true, false, false);
        GeoDot(P.x, P.y, 2);
        GeoText(12.4f, 8.4f, "t = " + t + "°", 2, 18f);
        GeoText(12.4f, 7.2f, "x(t) = cos t", 0, 15f);
        GeoText(12.4f, 6.5f, "= " + AdvNum(cs), 0, 17f);
        GeoText(12.4f, 5.4f, "y(t) = sin t", 5, 15f);
        GeoText(12.4f, 4.7f, "= " + AdvNum(sn), 5, 17f);
        // the shared time slider
        GeoRect(10.4f, 2.6f, 14.4f, 3.1f, 6, 0.15f, 6);
        // The fill runs over the 4-unit track in proportion to t out of 360°; t = 90 fills 1 unit.
        if (t > 0) GeoRect(10.4f, 2.6f, 10.4f + 4f * t / 360f, 3.1f, 2, 0.6f, 2);
        GeoText(12.4f, 2f, "the hidden clock t", 6, 13f);
        status = t == 360 ? "One full sweep of t carries the point once around the circle"
                          : "Drag t from 0° all the way to 360° and watch the point travel";
        return t == 360;
    }
    private void AdvArrow(Vector2 tail, Vector2 head, int colour)
    {
        GeoSeg(tail, head, colour, false, false, false);
        Vector2 d = head - tail;                                  // wings of the arrowhead
        // Too short an arrow has no usable direction, so the arrowhead is skipped.
        if (d.sqrMagnitude < 0.0001f) return;
        float ang = Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg;
        // Wings sit 150° either side of the shaft direction, so they point back towards the tail.
        GeoSeg(head, GeoPol(head.x, head.y, 0.22f, ang + 150f), colour, false, false, false);
        GeoSeg(head, GeoPol(head.x, head.y, 0.22f, ang - 150f), colour, false, false, false);
    }

    /// <summary>
    /// Vector Fields. A sweep of arrows shows the field (−y, x)
    /// turning everywhere; the slider sets the start, time runs a particle round.
    /// </summary>
    private bool GeoModeField(LessonStageData s, int startR, int t, ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "Start distance from origin: " + startR;
        sliderB = "Time: " + t + "° of 360°";
        AdvFrame f = AdvMakeFrame(8f, 5f, 0f, 0f, 1f, 1f);
        // the field (−y, x) at a sweep of points
        float[] g = { -3f, -1.5f, 0f, 1.5f, 3f };
        foreach (float gx in g)
            foreach (float gy in g)
                if (gx != 0f || gy != 0f)
                {
                    Vector2 tail = f.P(gx, gy);
                    // Each arrow is the field (−y, x) scaled by 0.28 so neighbouring arrows do not
                    // overlap; at (3, 0) the head is at (3, 0.84).
                    Vector2 head = f.P(gx - gy * 0.28f, gy + gx * 0.28f);
                    AdvArrow(tail, head, 1);
                }
        Vector2 start = f.P(0f, 0f);
        // the start circle and the particle riding with the field
        if (t > 0) GeoArc(start, startR * 1f, 0f, t, 2);
        // The particle follows the circle of radius startR, which is a flow line of (−y, x).
        float px = startR * Mathf.Cos(t * Mathf.Deg2Rad);
        float py = startR * Mathf.Sin(t * Mathf.Deg2Rad);
        Vector2 bead = f.P(px, py);
        GeoDot(bead.x, bead.y, 2);
        GeoText(8f, 9.5f, "F(x, y) = (−y, x)", 7, 18f);
        GeoText(8f, 0.6f, "at (" + AdvNum(px) + ", " + AdvNum(py) + ") the vector is ("
                          + AdvNum(-py) + ", " + AdvNum(px) + ")", 2, 14f);
        status = t == 360 ? "The particle looped once around the origin — the field rotates everything"
                          : "Slide time to 360° and watch the particle follow the arrows";
        return t == 360;
    }

    /// <summary>
    /// Conic Sections. A focus; the eccentricity slider alone picks circle,
    /// ellipse, parabola or hyperbola. The curve is built from its polar
    /// equation about the focus, sampled point by point and joined with segments.
    /// </summary>
    private bool GeoModeConic(LessonStageData s, int sliderValue, float[] reqs, ref string status, ref string sliderText)
    {
        float ecc = sliderValue / 10f;
        sliderText = "Eccentricity e = " + AdvNum(ecc);
        Vector2 focus = new Vector2(5.5f, 5f);
        float ell = 2.4f;                        // the focal semi-latus rectum
        bool drawing = false;
        Vector2 last = Vector2.zero;
        for (int deg = 0; deg <= 360; deg += 3)
        {
            float th = deg * Mathf.Deg2Rad;
            float den = 1f - ecc * Mathf.Cos(th);
            if (Mathf.Abs(den) < 0.02f) { drawing = false; continue; }
            // Polar form about the focus, r = ℓ / (1 − e·cosθ). For e = 0.5 at θ = 0 this gives
            // 2.4 / 0.5 = 4.8; at θ = 180° it gives 2.4 / 1.5 = 1.6.
            float rOut = ell / den;
            Vector2 point = new Vector2(focus.x + rOut * Mathf.Cos(th),
                                        focus.y + rOut * Mathf.Sin(th));
            // Points far from the focus or outside the plot panel also break the run, so a
            // hyperbola's far branch is never joined to the near one by a stray segment.
            if (Mathf.Abs(rOut) > 40f || point.x < 0.8f || point.x > 15.2f
                || point.y < 0.6f || point.y > 9.2f) { drawing = false; continue; }
            // A segment is drawn only when the previous sample was kept, so every break leaves a
            // real gap.
            if (drawing) GeoSeg(last, point, 2, false, false, false);
            last = point;
            drawing = true;
        }
        GeoDot(focus.x, focus.y, 4);
        GeoText(focus.x, focus.y - 0.6f, "focus", 4, 12f);
        // The type is taken from the slider's whole-number value, so e = 1 is tested without float
        // rounding.
        string kind = sliderValue == 0 ? "circle" : (sliderValue < 10 ? "ellipse" : (sliderValue == 10 ? "parabola" : "hyperbola"));
        GeoText(3.4f, 9.5f, "e = " + AdvNum(ecc) + " — " + kind, 7, 16f);
        status = "e = 0 circle, 0 < e < 1 ellipse, e = 1 parabola, e > 1 hyperbola — push past 1 and the curve breaks open";
        return sliderValue >= Mathf.RoundToInt(reqs[0]);
    }

    /// <summary>
    /// Combinatorics. Pascal's Triangle builds each number by adding the
    /// two above it; the top row and the two slanting sides are always 1.
    /// </summary>
    static int AdvChoose(int n, int k)
    {
        // Positions outside the row give 0, so callers can ask for neighbours beyond either edge.
        if (k < 0 || k > n) return 0;
        int c = 1;
        // The running product stays an exact integer at each step because c holds C(n−k+i, i)
        // after step i; multiplying before dividing keeps the division exact. For C(5,2): 1·4/1 =
        // 4, then 4·5/2 = 10.
        for (int i = 1; i <= k; i++) c = c * (n - k + i) / i;
        return c;
    }

    private bool GeoModePascal(LessonStageData s, int sliderValue, int sliderValue2, float[] reqs, ref string status, ref string sliderA, ref string sliderB)
    {
        int n = Mathf.Clamp(sliderValue, 0, 5);
        // The position is clamped to the chosen row, so k never exceeds n and the cursor always
        // sits on a shown number.
        int k = Mathf.Clamp(sliderValue2, 0, n);
        sliderA = "Row n = " + n;
        sliderB = "Position k = " + k;
        // the triangle: row n holds C(n,0) … C(n,n), numbers are counted left to right
        float dxs = 1.7f, dys = 1.35f;                   // the isoceles grid
        System.Func<int, int, Vector2> Pos = (r, c) =>
            new Vector2(8f + (c - r / 2f) * dxs, 8.7f - r * dys);
        // the current row, lit as a strip behind its numbers
        Vector2 rowL = Pos(n, 0), rowR = Pos(n, n);
        GeoRect(rowL.x - 0.75f, rowL.y - 0.55f, rowR.x + 0.75f, rowL.y + 0.55f, 1, 0.25f, 1);
        for (int r = 0; r <= 5; r++)
            for (int c = 0; c <= r; c++)
            {
                bool hot = (r == n && c == k);
                Vector2 pos = Pos(r, c);
                GeoText(pos.x, pos.y, AdvChoose(r, c).ToString(), hot ? 2 : 7, hot ? 26f : 18f);
            }
        // the two numbers feeding the one under the cursor
        if (n > 0)
        {
            // The left parent exists only when k > 0 and the right parent only when k < n; these
            // are the two slanting sides whose values stay 1.
            if (k > 0) GeoSeg(Pos(n, k) + new Vector2(-0.15f, 0.4f),
                                Pos(n - 1, k - 1) + new Vector2(0.15f, -0.4f), 2, true, false, false);
            if (k < n) GeoSeg(Pos(n, k) + new Vector2(0.15f, 0.4f),
                                   Pos(n - 1, k) + new Vector2(-0.15f, -0.4f), 2, true, false, false);
        }
        GeoText(1.5f, rowL.y, "row " + n, 1, 15f);
        int value = AdvChoose(n, k);
        status = "Row " + n + ", position " + k + ": C(" + n + ", " + k + ") = " + value
                 + "   — the sum of the two numbers above it";
        return n == Mathf.RoundToInt(reqs[0]) && k == Mathf.RoundToInt(reqs[1]);
    }
}
