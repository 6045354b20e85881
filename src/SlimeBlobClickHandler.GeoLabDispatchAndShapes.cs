/*
 * Draws an interactive lab sketch for a lesson stage and checks whether the learner's slider
 * settings reach the stage's target. AlStartGeoLab lays out the sliders, status label and action
 * button from the stage data, then calls AlRefreshGeoLab. AlRefreshGeoLab reads the visible
 * sliders and picks a drawing method by s.AlA, running it between GeoBegin and GeoEnd. It then
 * copies that method's status and slider text into the labels. Each GeoMode method draws its
 * shapes, fills the text through its ref parameters, and returns true when the values meet a
 * target taken mostly from s.AlFloats. On a refresh with check set, the first success sets
 * algFlagA and calls CompleteRatioLab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows xn/d1 and yn/d2 as filled lengths of two 10-unit bars, and cuts each bar into n
    /// pieces. With 1/2 and 1/3, n = 6 fits both (3/6 and 2/6), while n = 4 fails because 4 % 3 is
    /// not 0.
    /// </summary>
    private bool GeoModeCommonDenom(LessonStageData s, int a, float[] f,
        ref string status, ref string sliderText)
    {
        // f[1] and f[3] are used as integer divisors below, so they must round to nonzero
        // denominators.
        int xn = Mathf.RoundToInt(f[0]), d1 = Mathf.RoundToInt(f[1]);
        int yn = Mathf.RoundToInt(f[2]), d2 = Mathf.RoundToInt(f[3]);
        // Slider values below 2 still draw halves, so there is always at least one inner cut.
        int n = Mathf.Max(2, a);
        sliderText = "Cut both bars into " + n + " equal pieces";
        // A fraction fits when n is a multiple of its denominator, because then every 1/d step
        // lands exactly on a cut.
        bool fit1 = n % d1 == 0;
        bool fit2 = n % d2 == 0;
        GeoText(1.4f, 7.8f, xn + "/" + d1, 1, 22f);
        // The fill length is 10·xn/d1 and starts at x = 3. The 10f keeps the division in floats,
        // so 3/4 fills 7.5 units, out to x = 10.5.
        GeoPoly(1, 0.5f, new Vector2[]
        {
            new Vector2(3f, 7.2f), new Vector2(3f + 10f * xn / d1, 7.2f),
            new Vector2(3f + 10f * xn / d1, 8.4f), new Vector2(3f, 8.4f)
        });
        GeoText(1.4f, 4.6f, yn + "/" + d2, 5, 22f);
        GeoPoly(5, 0.5f, new Vector2[]
        {
            new Vector2(3f, 4.0f), new Vector2(3f + 10f * yn / d2, 4.0f),
            new Vector2(3f + 10f * yn / d2, 5.2f), new Vector2(3f, 5.2f)
        });
        for (int bar = 0; bar < 2; bar++)
        {
            float top = bar == 0 ? 7.2f : 4.0f;
            float bottom = bar == 0 ? 8.4f : 5.2f;
            GeoSeg(new Vector2(3f, top), new Vector2(13f, top), 7, false, false, false);
            GeoSeg(new Vector2(3f, bottom), new Vector2(13f, bottom), 7, false, false, false);
            // c runs from 0 to n inclusive, so both bar ends get a line along with the n − 1 inner
            // cuts.
            for (int c = 0; c <= n; c++)
            {
                GeoSeg(new Vector2(3f + 10f * c / n, top), new Vector2(3f + 10f * c / n, bottom),
                    7, false, false, false);
            }
        }
        // xn * n / d1 is integer division. It is exact only when fit1 holds, which is the only
        // case where it is shown: 1/2 with n = 6 gives "1/2 = 3/6".
        GeoText(8f, 6.3f, fit1 ? xn + "/" + d1 + " = " + (xn * n / d1) + "/" + n
            : xn + "/" + d1 + " does not land on the cuts", fit1 ? 4 : 0, 17f);
        GeoText(8f, 3.1f, fit2 ? yn + "/" + d2 + " = " + (yn * n / d2) + "/" + n
            : yn + "/" + d2 + " does not land on the cuts", fit2 ? 4 : 0, 17f);
        GeoText(8f, 1.6f, (fit1 && fit2) ? "Both fractions fit " + n + " equal pieces: a common denominator!"
            : "Change the number of pieces until both fit", (fit1 && fit2) ? 2 : 6, 16f);
        status = (fit1 && fit2) ? n + " is a common denominator"
            : "Find a number of pieces that both fractions can be measured in";
        // A nonzero AlB asks for one exact piece count from f[4]. Otherwise any common multiple of
        // both denominators passes.
        if (s.AlB != 0)
            return n == Mathf.RoundToInt(f[4]);
        return fit1 && fit2;
    }

    /// <summary>
    /// Splits f[2] items into f[3] equal groups and lights the first a groups. It succeeds when the
    /// number lit equals f[0].
    /// </summary>
    private bool GeoModeGroups(LessonStageData s, int a, float[] f,
        ref string status, ref string sliderText)
    {
        int total = Mathf.Max(1, Mathf.RoundToInt(f[2]));
        int groups = Mathf.Max(1, Mathf.RoundToInt(f[3]));
        // Integer division drops any remainder: 10 items in 3 groups shows 3 per group.
        int inside = total / groups;
        int taken = Mathf.Clamp(a, 0, groups);
        sliderText = "Groups selected: " + taken + " of " + groups;
        // Boxes shrink so that all groups plus their 0.25 gaps fit in 13.2 units, with 2.7 as the
        // largest width. For 4 groups the width is min(2.7, 3.05) = 2.7 and left0 = 8 − (11.8 −
        // 0.25)/2 = 2.225, which centres the row on x = 8.
        float width = Mathf.Min(2.7f, 13.2f / groups - 0.25f);
        float left0 = 8f - (groups * (width + 0.25f) - 0.25f) / 2f;
        for (int g = 0; g < groups; g++)
        {
            float left = left0 + g * (width + 0.25f);
            bool on = g < taken;
            GeoRect(left, 3.4f, left + width, 7.6f, on ? 2 : 6,
                on ? 0.35f : 0.08f, on ? 2 : 6);
            // Up to 3 items sit in one column. Larger counts use two columns, with even k at −0.35
            // and odd k at +0.35.
            int cols = inside <= 3 ? 1 : 2;
            int rows = Mathf.CeilToInt(inside / (float)cols);
            for (int k = 0; k < inside; k++)
            {
                // k / cols is the integer row index, and the rows are centred on y = 5.5. With 4
                // items in 2 rows, k = 0 and 1 sit at 5.975 and k = 2 and 3 at 5.025.
                GeoDot(left + width / 2f + (cols == 1 ? 0f : (k % 2 == 0 ? -0.35f : 0.35f)),
                    5.5f + ((rows - 1) / 2f - k / cols) * 0.95f, on ? 2 : 5);
            }
        }
        GeoText(8f, 8.6f, total + " items in " + groups + " equal groups: "
            + inside + " in each group", 7, 17f);
        GeoText(8f, 2.4f, taken + "/" + groups + " of " + total + " = "
            + taken + " × " + inside + " = " + (taken * inside), 2, 22f);
        status = "Select the groups: " + taken + "/" + groups + " of " + total + " is "
            + (taken * inside);
        return taken == Mathf.RoundToInt(f[0]);
    }

    /// <summary>
    /// Returns the y position just below the last control it placed. Modes 90 and 91 use a large
    /// action button and no sliders. Every other mode shows slider A from AlNums[0..2] and slider B
    /// from AlNums[3..5].
    /// </summary>
    private float AlStartGeoLab(LessonStageData s)
    {
        AlgPlaneSpec spec = s.AlPlane;
        AlShowPlane(spec, 0f, 0f);
        GeoResetState(s);
        float y = spec.Height + 8f;
        int[] n = s.AlNums;
        // In these two modes both sliders are hidden, so AlRefreshGeoLab reads a and b as 0.
        if (s.AlA == 90 || s.AlA == 91)
        {
            algSliderA.gameObject.SetActive(false);
            algLabels[5].gameObject.SetActive(false);
            algSliderB.gameObject.SetActive(false);
            algLabels[6].gameObject.SetActive(false);
            float actionY = spec.Height + 8f;
            AlLabel(2, "", OuzoGoldBright, 0f, actionY + 92f, 540f, 110f, 24f, true);
            AlShowAction(s.AlTexts.Length > 1 ? s.AlTexts[1] : "Start", actionY);
            RatioPlace(algAction.Rect, 0f, actionY, 480f, 66f);
            algAction.Label.fontSize = 27f;
            algInts[0] = 0;
            // The first refresh runs with check false, so the sketch and status appear without the
            // stage being completed.
            AlRefreshGeoLab(s, false);
            return actionY + 92f + 120f;
        }
        // A slider is shown only when its maximum exceeds its minimum. Each slider shown moves the
        // layout down 56 units.
        if (n[1] > n[0])
        {
            RatioSetSlider(algSliderA, algLabels[5], n[0], n[1], n[2], y, y + 24f);
            y += 56f;
        }
        else
        {
            algSliderA.gameObject.SetActive(false);
            algLabels[5].gameObject.SetActive(false);
        }
        if (n[4] > n[3])
        {
            RatioSetSlider(algSliderB, algLabels[6], n[3], n[4], n[5], y, y + 24f);
            y += 56f;
        }
        else
        {
            algSliderB.gameObject.SetActive(false);
            algLabels[6].gameObject.SetActive(false);
        }
        float statusY = y + 4f;
        AlLabel(2, "", OuzoGoldBright, 0f, statusY, 540f, 64f, 18f, true);
        // algInts[0] is reset before the first refresh in both layout paths.
        algInts[0] = 0;
        AlRefreshGeoLab(s, false);
        if (s.AlA == 51)           // Experiment — adds its Run button
        {
            AlShowAction(s.AlTexts != null && s.AlTexts.Length > 1 ? s.AlTexts[1] : "Run",
                statusY + 72f);
            return statusY + 72f + 54f;
        }
        return statusY + 72f;
    }

    /// <summary>
    /// Redraws the sketch for the current slider values and updates the labels. When check is true,
    /// it also completes the stage on the first success.
    /// </summary>
    private void AlRefreshGeoLab(LessonStageData s, bool check)
    {
        // A hidden slider reads as 0 rather than its stale value.
        int a = algSliderA.gameObject.activeSelf ? Mathf.RoundToInt(algSliderA.value) : 0;
        int b = algSliderB.gameObject.activeSelf ? Mathf.RoundToInt(algSliderB.value) : 0;
        float[] f = s.AlFloats;
        string st = "";
        string sa = "";
        string sb = "";
        bool ok = false;
        GeoBegin();
        // A value of AlA with no case draws nothing and leaves ok false, so the status stays empty
        // and the stage cannot complete.
        switch (s.AlA)
        {
            case 1: ok = GeoModeAngle(s, a, f, ref st, ref sa); break;
            case 2: ok = GeoModePolygon(s, a, f, ref st, ref sa); break;
            case 3: ok = GeoModeCircle(s, a, f, ref st, ref sa); break;
            case 4: ok = GeoModeRectangle(s, a, b, f, ref st, ref sa, ref sb); break;
            case 5: ok = GeoModeRightTriangle(s, a, b, f, ref st, ref sa, ref sb); break;
            case 6: ok = GeoModeTriangle(s, a, b, f, ref st, ref sa, ref sb); break;
            case 7: ok = GeoModeTrig(s, a, f, ref st, ref sa); break;
            case 8: ok = GeoModeTransform(s, a, b, f, ref st, ref sa, ref sb); break;
            case 9: ok = GeoModeSegment(s, a, f, ref st, ref sa); break;
            case 12: ok = GeoModeCoordinates(s, a, b, f, ref st, ref sa, ref sb); break;
            case 13: ok = GeoModeSymmetry(s, a, f, ref st, ref sa); break;
            case 15: ok = GeoModeBox(s, a, b, f, ref st, ref sa, ref sb); break;
            case 20: ok = GeoModeGravity(s, a, ref st, ref sa); break;
            case 21: ok = GeoModeBeaker(s, a, f, ref st, ref sa); break;
            case 22: ok = GeoModeThermometer(s, a, f, ref st, ref sa); break;
            case 23: ok = GeoModeScaledBar(s, a, f, ref st, ref sa); break;
            case 24: ok = GeoModePrecision(s, a, f, ref st, ref sa); break;
            case 26: ok = GeoModeSpeed(s, a, f, ref st, ref sa); break;
            case 27: ok = GeoModePath(s, a, f, ref st, ref sa); break;
            case 28: ok = GeoModeTime(s, a, f, ref st, ref sa); break;
            case 29: ok = GeoModePressure(s, a, f, ref st, ref sa); break;
            case 30: ok = GeoModeBars(s, a, f, ref st, ref sa); break;
            case 31: ok = GeoModePie(s, a, b, f, ref st, ref sa, ref sb); break;
            case 32: ok = GeoModeMean(s, a, f, ref st, ref sa); break;
            case 33: ok = GeoModeSpread(s, a, f, ref st, ref sa); break;
            case 34: ok = GeoModeRegression(s, a, f, ref st, ref sa); break;
            case 36: ok = GeoModeHistToggle(s, a, ref st, ref sa); break;
            case 37: ok = GeoModeTally(s, a, f, ref st, ref sa); break;
            case 38: ok = GeoModeBuild(s, a, ref st, ref sa); break;
            case 40: ok = GeoModeSample(s, a, ref st, ref sa); break;
            case 100: ok = GeoModeFraction(s, a, b, f, ref st, ref sa, ref sb); break;
            case 101: ok = GeoModeEquivalent(s, a, f, ref st, ref sa); break;
            case 102: ok = GeoModePercentGrid(s, a, f, ref st, ref sa); break;
            case 104: ok = GeoModeFractionSum(s, a, b, f, ref st, ref sa, ref sb); break;
            case 105: ok = GeoModeAreaModel(s, a, b, f, ref st, ref sa, ref sb); break;
            case 106: ok = GeoModeCommonDenom(s, a, f, ref st, ref sa); break;
            case 107: ok = GeoModeGroups(s, a, f, ref st, ref sa); break;
            case 91: ok = GeoModeOrder(s, a, b, ref st, ref sa, ref sb); break;
            case 90: ok = GeoModeWritten(s, a, b, ref st, ref sa, ref sb); break;
            case 70: ok = GeoModeComplex(s, a, b, f, ref st, ref sa, ref sb); break;
            case 71: ok = GeoModeMatrix(s, a, b, f, ref st, ref sa, ref sb); break;
            case 72: ok = GeoModeCalculus(s, a, ref st, ref sa); break;
            case 73: ok = GeoModeIntegral(s, a, b, f, ref st, ref sa, ref sb); break;
            case 74: ok = GeoModeGrowth(s, a, f, ref st, ref sa); break;
            case 75: ok = GeoModePolar(s, a, b, f, ref st, ref sa, ref sb); break;
            case 76: ok = GeoModeParametric(s, a, ref st, ref sa); break;
            case 77: ok = GeoModeField(s, a, b, ref st, ref sa, ref sb); break;
            case 78: ok = GeoModeConic(s, a, f, ref st, ref sa); break;
            case 79: ok = GeoModePascal(s, a, b, f, ref st, ref sa, ref sb); break;
            case 80: ok = GeoModeDomino(s, a, b, ref st, ref sa, ref sb); break;
            case 81: ok = GeoModeSteps(s, a, ref st, ref sa); break;
            case 82: ok = GeoModeVenn2(s, a, ref st, ref sa); break;
            case 83: ok = GeoModeGate(s, a, b, f, ref st, ref sa, ref sb); break;
            case 50: ok = GeoModeChanceScale(s, a, f, ref st, ref sa); break;
            case 51: ok = GeoModeExperiment(s, a, ref st, ref sa); break;
            case 52: ok = GeoModeSampleSpace(s, a, ref st, ref sa); break;
            case 54: ok = GeoModeComplement(s, a, f, ref st, ref sa); break;
            case 55: ok = GeoModeVenn(s, a, ref st, ref sa); break;
            case 56: ok = GeoModeTree(s, a, ref st, ref sa); break;
            case 57: ok = GeoModeFilter(s, a, ref st, ref sa); break;
            case 58: ok = GeoModeCounting(s, a, b, f, ref st, ref sa, ref sb); break;
            case 59: ok = GeoModeLineup(s, a, ref st, ref sa); break;
            case 60: ok = GeoModeArrange(s, a, ref st, ref sa); break;
        }
        GeoEnd();
        // sa and sb go only to labels of visible sliders, so a mode's text for a hidden slider is
        // discarded.
        if (algSliderA.gameObject.activeSelf) algLabels[5].text = sa;
        if (algSliderB.gameObject.activeSelf) algLabels[6].text = sb;
        algLabels[2].color = ok ? OuzoGreen : OuzoGoldBright;
        // After a success, AlTexts[0] is added on a new line under the status. It is skipped when
        // AlTexts is null or empty.
        algLabels[2].text = st + (ok && s.AlTexts != null && s.AlTexts.Length > 0
            ? "\n" + s.AlTexts[0] : "");
        // algFlagA keeps CompleteRatioLab from running again on later successes while the flag
        // stays set.
        if (ok && check && !algFlagA)
        {
            algFlagA = true;
            CompleteRatioLab();
        }
    }

    /// <summary>
    /// AlB picks one of six angle scenes. Every scene succeeds when a lies within f[2] degrees of
    /// either f[0] or f[1].
    /// </summary>
    private bool GeoModeAngle(LessonStageData s, int a, float[] f, ref string status, ref string sliderText)
    {
        int m = s.AlB;                 // 0 check an angle, 1 protractor, 2 parallel/cross, 3 perpendicular, 4 circle part, 5 diameter chord
        Vector2 c = new Vector2(8f, 2f);
        sliderText = m == 2 ? "Tilt of Line B = " + a + "°"
            : m == 5 ? "Angle between the two points = " + a + "°"
            : m == 4 ? "Arc = " + a + "°" : "Angle = " + a + "°";
        if (m == 0 || m == 1)
        {
            float len = m == 1 ? 6f : 6.5f;
            if (m == 1)
            {
                GeoArc(c, 6f, 0f, 180f, 6);
                // Ticks are drawn every 10°, and ticks at multiples of 30° reach out to 6.5
                // instead of 6.25. Only the 30° ticks get a number.
                for (int t = 0; t <= 180; t += 10)
                    GeoSeg(GeoPol(c.x, c.y, 6f, t), GeoPol(c.x, c.y, t % 30 == 0 ? 6.5f : 6.25f, t), 6, false, false, false);
                for (int t = 0; t <= 180; t += 30)
                {
                    Vector2 lab = GeoPol(c.x, c.y, 7.05f, t);
                    GeoText(lab.x, lab.y, t + "°", 6, 13f);
                }
            }
            GeoSeg(c, GeoPol(c.x, c.y, len, 0f), 0, false, false, false);
            GeoSeg(c, GeoPol(c.x, c.y, len, a), 1, false, false, false);
            if (a > 0) GeoArc(c, 1.5f, 0f, a, 2);
            if (a == 90) GeoRightMark(c, GeoPol(c.x, c.y, 1f, 0f), GeoPol(c.x, c.y, 1f, 90f), 0.7f, 2);
            GeoDot(c.x, c.y, 2);
            Vector2 lb = GeoPol(c.x, c.y, 2.6f, a / 2f);
            // Angles under 12° get no degree label.
            if (a >= 12) GeoText(lb.x, lb.y, a + "°", 2, 17f);
            // 0° falls under "Acute angle" because it is below 90, and any value other than 90 or
            // 180 that is above 90 reads "Obtuse angle".
            string name = a == 90 ? "Right angle" : a < 90 ? "Acute angle" : a == 180 ? "Straight angle" : "Obtuse angle";
            status = a + "°  —  " + name;
        }
        else if (m == 2)
        {
            GeoSeg(new Vector2(1f, 3f), new Vector2(15f, 3f), 0, false, true, true);
            Vector2 start = new Vector2(8f, 7f);
            Vector2 d = GeoPol(0f, 0f, 1f, a);
            GeoSeg(start, start + d, 1, false, true, true);
            GeoText(2.2f, 3.7f, "Line A", 0, 15f);
            GeoText(2.2f, 8.6f, "Line B", 1, 15f);
            // Line A lies at y = 3 and Line B starts at y = 7, so an intersection exists only for
            // non-horizontal tilts. The 8–172° window keeps d.y away from 0. At a = 90, t = −4 and
            // the lines cross at (8, 3). At a = 30, t = −8 and x ≈ 1.07, which falls outside 2–14,
            // so no mark is drawn.
            if (a > 8 && a < 172)
            {
                float t = -4f / d.y;                 // where Line B reaches Line A's height
                Vector2 x = start + d * t;
                if (x.x > 2f && x.x < 14f)
                {
                    GeoDot(x.x, x.y, 2);
                    GeoArc(x, 1.2f, 0f, a, 2);
                }
            }
            // Only exactly 0° or 180° counts as parallel, and 1° already reports a crossing.
            bool parallel = a == 0 || a == 180;
            status = parallel ? "Same direction — Line A and Line B never meet: parallel!"
                : "Tilted " + a + "° — extended far enough, the lines cross.";
        }
        else if (m == 3)
        {
            Vector2 c2 = new Vector2(8f, 5f);
            GeoSeg(new Vector2(2f, 5f), new Vector2(14f, 5f), 0, false, true, true);
            // Line B runs 3 units each way from the centre, so it crosses Line A in its middle.
            GeoSeg(c2 - GeoPol(0f, 0f, 3f, a), c2 + GeoPol(0f, 0f, 3f, a), 1, false, true, true);
            GeoDot(c2.x, c2.y, 2);
            if (a == 90) GeoRightMark(c2, c2 + Vector2.right, c2 + Vector2.up, 0.8f, 2);
            else if (a > 0 && a < 180) GeoArc(c2, 1.3f, 0f, a, 2);
            if (a > 0 && a < 180 && a != 90)
            {
                Vector2 lab = GeoPol(c2.x, c2.y, 2.3f, a / 2f);
                GeoText(lab.x, lab.y, a + "°", 2, 17f);
            }
            status = a == 90 ? "90° — the lines are perpendicular!" : "The lines meet at " + a + "°.";
        }
        else if (m == 4)
        {
            Vector2 c2 = new Vector2(8f, 5f);
            geoCircles.Add(new float[] { c2.x, c2.y, 3.8f, 5f });
            List<Vector2> sector = new List<Vector2> { c2 };
            // The sector is the centre followed by points every 10° up to a. The exact end point
            // is then added, which duplicates the last point when a is a multiple of 10.
            for (int t = 0; t <= a; t += 10) sector.Add(GeoPol(c2.x, c2.y, 3.8f, t));
            sector.Add(GeoPol(c2.x, c2.y, 3.8f, a));
            GeoPoly(1, 0.25f, sector.ToArray());
            GeoSeg(c2, GeoPol(c2.x, c2.y, 3.8f, 0f), 0, false, false, false);
            GeoSeg(c2, GeoPol(c2.x, c2.y, 3.8f, a), 0, false, false, false);
            GeoArc(c2, 3.8f, 0f, a, 2);
            GeoDot(c2.x, c2.y, 2);
            Vector2 lab = GeoPol(c2.x, c2.y, 1.7f, a / 2f);
            // Arc labels are shown from 25° upward.
            if (a >= 25) GeoText(lab.x, lab.y, a + "°", 2, 17f);
            status = "Arc = " + a + "°  —  " + (a < 180 ? "Minor arc" : a == 180 ? "Semicircle" : "Major arc");
        }
        else
        {
            Vector2 c2 = new Vector2(8f, 5f);
            geoCircles.Add(new float[] { c2.x, c2.y, 3.8f, 5f });
            // P stays fixed at 30° while Q moves to 30° + a, so a is the central angle between
            // them.
            Vector2 p = GeoPol(c2.x, c2.y, 3.8f, 30f), q = GeoPol(c2.x, c2.y, 3.8f, 30f + a);
            GeoSeg(p, q, 2, false, false, false);
            GeoDot(p.x, p.y, 0);
            GeoDot(q.x, q.y, 0);
            GeoDot(c2.x, c2.y, 1);
            Vector2 lp = GeoPol(c2.x, c2.y, 4.5f, 30f), lq = GeoPol(c2.x, c2.y, 4.5f, 30f + a);
            GeoText(lp.x, lp.y, "P", 7, 16f);
            GeoText(lq.x, lq.y, "Q", 7, 16f);
            GeoText(c2.x, c2.y - 0.6f, "center", 6, 12f);
            // Chord length is 2R·sin(θ/2). This takes 2R as 12, the
            // diameter named in the status text.
            float cp = 12f * Mathf.Sin(a * Mathf.Deg2Rad / 2f);
            status = "Chord PQ = " + GeoNum(Mathf.Round(cp * 10f) / 10f)
                + (a == 180 ? "  —  it passes through the center: a diameter!" : "  (the diameter is 12)");
        }
        return Mathf.Abs(a - f[0]) <= f[2] || Mathf.Abs(a - f[1]) <= f[2];
    }

    /// <summary>
    /// Draws a regular n-gon of radius 3.6 with its first vertex at the top (90°). AlB selects
    /// exterior angles, tessellation, or the angle sum. Success needs n to equal f[0] in every
    /// variant.
    /// </summary>
    private bool GeoModePolygon(LessonStageData s, int n, float[] f, ref string status, ref string sliderText)
    {
        sliderText = "Sides: n = " + n;
        Vector2 c = new Vector2(8f, 4.9f);
        float r = 3.6f;
        Vector2[] v = new Vector2[n];
        for (int i = 0; i < n; i++)
            v[i] = GeoPol(c.x, c.y, r, 90f + i * 360f / n);
        GeoPoly(1, 0.25f, v);
        GeoOutline(0, v);
        foreach (Vector2 p in v) GeoDot(p.x, p.y, 2);
        GeoText(8f, 9.3f, n + " sides  —  " + GeoPolygonName(n), 2, 18f);
        // For n = 6, the interior angle is 4·180/6 = 120° and the exterior angle is 360/6 = 60°.
        float interior = (n - 2) * 180f / n;
        float exterior = 360f / n;
        if (s.AlB == 1)
        {
            for (int i = 0; i < n; i++)
            {
                // The side from v[i] to v[i+1] is extended 1.4 past v[i+1]. The arc then sweeps
                // from that direction by one exterior angle, the turn taken at that corner.
                Vector2 a = v[i], b = v[(i + 1) % n];
                Vector2 dir = (b - a).normalized;
                GeoSeg(b, b + dir * 1.4f, 6, false, false, false);
                float d0 = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                GeoArc(b, 0.9f, d0, d0 + exterior, 2);
            }
            status = "Each exterior angle = 360° ÷ " + n + " = " + GeoNum(Mathf.Round(exterior * 100f) / 100f) + "°   ·   all together: 360°";
        }
        else if (s.AlB == 2)
        {
            // A pentagon has an interior angle of 108°, so fit = 3.33 and the tessellation test
            // below fails.
            float fit = 360f / interior;
            // The polygon tessellates alone only when 360 / interior is a whole number: 6 for
            // triangles, 4 for squares, 3 for hexagons. The 0.001 tolerance absorbs float error.
            bool tiles = Mathf.Abs(fit - Mathf.Round(fit)) < 0.001f;
            status = "Interior angle = " + GeoNum(Mathf.Round(interior * 100f) / 100f) + "°   ·   360° ÷ " + GeoNum(Mathf.Round(interior * 100f) / 100f) + " = " + GeoNum(Mathf.Round(fit * 100f) / 100f) + "\n" + (tiles ? "A whole number — it tessellates alone!" : "Not a whole number — gaps appear, no tessellation.");
        }
        else
        {
            status = "Angle sum = (" + n + " − 2) × 180° = " + GeoNum((n - 2) * 180f) + "°   ·   each angle = " + GeoNum(Mathf.Round(interior * 100f) / 100f) + "°";
        }
        return n == Mathf.RoundToInt(f[0]);
    }

    /// <summary>
    /// Draws a circle of radius r at half scale, so radius 6 is drawn 3 units wide. The status
    /// lists the diameter, circumference and area. For r = 3 these are C ≈ 18.85 and area ≈ 28.27.
    /// </summary>
    private bool GeoModeCircle(LessonStageData s, int r, float[] f, ref string status, ref string sliderText)
    {
        sliderText = "Radius: r = " + r;
        Vector2 c = new Vector2(8f, 4.9f);
        float rr = r * 0.5f;
        if (s.AlB == 2)
        {
            // Sub-mode 2 fills the circle with a 36-sided polygon at 10° steps as its shaded
            // interior.
            Vector2[] v = new Vector2[36];
            for (int i = 0; i < 36; i++) v[i] = GeoPol(c.x, c.y, rr, i * 10f);
            GeoPoly(1, 0.3f, v);
        }
        geoCircles.Add(new float[] { c.x, c.y, rr, 5f });
        GeoSeg(new Vector2(c.x - rr, c.y), new Vector2(c.x + rr, c.y), 2, false, false, false);
        Vector2 edge = GeoPol(c.x, c.y, rr, 50f);
        GeoSeg(c, edge, 0, false, false, false);
        GeoDot(c.x, c.y, 2);
        GeoDot(edge.x, edge.y, 0);
        Vector2 mid = GeoPol(c.x, c.y, rr * 0.55f, 50f);
        GeoText(mid.x - 0.55f, mid.y + 0.35f, "r = " + r, 0, 15f);
        GeoText(c.x, c.y - 0.55f, "d = " + (2 * r), 2, 15f);
        float circ = 2f * 3.1415927f * r;
        float area = 3.1415927f * r * r;
        status = "r = " + r + "   d = " + (2 * r) + "   C = 2πr ≈ " + GeoNum(Mathf.Round(circ * 100f) / 100f)
            + "\nArea = πr² ≈ " + GeoNum(Mathf.Round(area * 100f) / 100f);
        // AlC picks the checked quantity: 1 is the circumference, 2 the area, 3 the diameter, and
        // anything else the radius. The value must lie within f[2] of f[0].
        float value = s.AlC == 1 ? circ : s.AlC == 2 ? area : (s.AlC == 3 ? 2f * r : r);
        return Mathf.Abs(value - f[0]) <= f[2];
    }

    /// <summary>
    /// Draws a w × h rectangle at one drawing unit per unit, starting at (3, 1). Grid lines are
    /// laid over it so the unit squares can be counted.
    /// </summary>
    private bool GeoModeRectangle(LessonStageData s, int w, int h, float[] f,
        ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "Width: " + w + " units";
        sliderB = "Height: " + h + " units";
        Vector2 c = new Vector2(3f, 1f);
        GeoPoly(1, 0.3f, new Vector2[] { c, c + new Vector2(w, 0f), c + new Vector2(w, h), c + new Vector2(0f, h) });
        for (int i = 0; i <= w; i++)
            GeoSeg(c + new Vector2(i, 0f), c + new Vector2(i, h), 6, false, false, false);
        for (int j = 0; j <= h; j++)
            GeoSeg(c + new Vector2(0f, j), c + new Vector2(w, j), 6, false, false, false);
        GeoOutline(0, new Vector2[] { c, c + new Vector2(w, 0f), c + new Vector2(w, h), c + new Vector2(0f, h) });
        GeoText(c.x + w / 2f, 0.45f, "width " + w, 2, 15f);
        GeoText(c.x + w + 1.1f, c.y + h / 2f, "height " + h, 2, 15f);
        status = "Area = " + w + " × " + h + " = " + (w * h) + " square units\nPerimeter = 2 × (" + w + " + " + h + ") = " + (2 * (w + h)) + " units";
        // AlC = 1 checks the perimeter and any other value checks the area. For w = 4 and h = 3
        // those are 14 and 12. The 0.01 tolerance on these integer results amounts to an exact
        // match with f[0].
        return Mathf.Abs((s.AlC == 1 ? 2 * (w + h) : w * h) - f[0]) < 0.01f;
    }
}
