using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    void AlClickTaskClick(LessonStageData s, float gx, float gy)
    {
        // A click is ignored while a correct answer is pending its delay (algFlagA set) or once
        // every task in the stage has been answered.
        if (algFlagA || s.AlTasks == null || algStep >= s.AlTasks.Length) return;

        AlgClickTask t = s.AlTasks[algStep];
        bool correct = false;
        bool pinpoint = false;
        float pinX = 0f;
        float pinY = 0f;

        switch (t.Kind)
        {
            case 0: // place the point (A, B), tolerance C
                // When C is zero or negative the tolerance falls back to 0.6, the same band the
                // axis tasks use.
                float tol = t.C > 0f ? t.C : 0.6f;
                correct = Mathf.Abs(gx - t.A) < tol && Mathf.Abs(gy - t.B) < tol;
                pinpoint = true;
                pinX = t.A;
                pinY = t.B;
                break;

            case 1: // click the x-axis
                correct = Mathf.Abs(gy) < 0.6f;
                break;

            case 2: // click the y-axis
                correct = Mathf.Abs(gx) < 0.6f;
                break;

            case 3: // click the origin
                correct = Mathf.Abs(gx) < 0.6f && Mathf.Abs(gy) < 0.6f;
                pinpoint = true;
                break;

            case 4: // click on the x-axis; pins the nearest whole number
                correct = Mathf.Abs(gy) < 0.6f;
                pinpoint = true;
                pinX = Mathf.Round(gx);
                break;

            case 5: // click on the y-axis; pins the nearest whole number
                correct = Mathf.Abs(gx) < 0.6f;
                pinpoint = true;
                pinY = Mathf.Round(gy);
                break;

            case 6: // click on the line named by index A
                float[] line = t.Plane.Lines[Mathf.RoundToInt(t.A)];
                // Lines are rows of floats; a first value of 3 marks a vertical line whose x sits
                // in slot 1, since a vertical line has no slope to test against.
                if (Mathf.RoundToInt(line[0]) == 3)
                    correct = Mathf.Abs(gx - line[1]) < 0.5f; // a wall: x = constant
                else
                    correct = Mathf.Abs(gy - (line[1] * gx + line[2])) / Mathf.Sqrt(1f + line[1] * line[1]) < 0.5f;
                break;

            case 7: // click anywhere inside the quadrant named by A (1..4)
            {
                int quadrant = Mathf.RoundToInt(t.A);
                // Points exactly on an axis (gx or gy equal to 0) fall in no quadrant, and a
                // quadrant value outside 1..4 is never correct.
                correct = (quadrant == 1 && gx > 0f && gy > 0f)
                       || (quadrant == 2 && gx < 0f && gy > 0f)
                       || (quadrant == 3 && gx < 0f && gy < 0f)
                       || (quadrant == 4 && gx > 0f && gy < 0f);
                break;
            }

            case 8: // click strictly above (C = 1) or below the line y = A·x + B
            {
                float signedGap = gy - (t.A * gx + t.B);
                // The 0.3 margin rejects clicks too close to the line to count clearly as above or
                // below.
                correct = Mathf.RoundToInt(t.C) == 1 ? signedGap > 0.3f : signedGap < -0.3f;
                pinpoint = true;
                // Pins snap to the nearest half unit, so a click at (1.3, 2.8) pins at (1.5, 3).
                pinX = Mathf.Round(gx * 2f) / 2f;
                pinY = Mathf.Round(gy * 2f) / 2f;
                break;
            }

            case 9: // plot any point off both axes
                // This is the complement of the axis test: both coordinates must be at least 0.6
                // away from zero.
                correct = Mathf.Abs(gx) >= 0.6f && Mathf.Abs(gy) >= 0.6f;
                pinpoint = true;
                pinX = Mathf.Round(gx);
                pinY = Mathf.Round(gy);
                break;

            case 10: // tap the segment named by index A
                correct = AlDistanceToShape(t.Plane.Segments[Mathf.RoundToInt(t.A)], gx, gy) < 0.5f;
                break;

            case 11: // tap inside the polygon(s) named by index
            {
                int start = Mathf.RoundToInt(t.A);
                // B gives how many consecutive polygons from index A count; zero or a negative
                // value still tests one polygon. The loop stops at the end of the polygon array,
                // so an oversized count is cut short.
                int count = Mathf.Max(1, Mathf.RoundToInt(t.B));
                for (int k = start; k < start + count && k < t.Plane.Polys.Length; k++)
                    if (AlInsidePolygon(t.Plane.Polys[k], gx, gy)) correct = true;
                break;
            }

            case 12: // tap near the point named by index A, within C
            {
                float[] point = t.Plane.Points[Mathf.RoundToInt(t.A)];
                // When C is zero or negative the tolerance falls back to 0.8 units.
                correct = (Vector2.Distance(new Vector2(gx, gy), new Vector2(point[0], point[1])) < (t.C > 0f ? t.C : 0.8f));
                break;
            }

            case 13: // tap on the named curve (circle outline)
            {
                float[] cc = t.Plane.Circles[Mathf.RoundToInt(t.A)];
                // The click counts when its distance from the centre is within 0.6 of the radius,
                // whichever side of the outline it lands on.
                correct = Mathf.Abs(Vector2.Distance(new Vector2(gx, gy), new Vector2(cc[0], cc[1])) - cc[2]) < 0.6f;
                break;
            }

            case 14: // tap INSIDE the named circle region
            {
                float[] cc2 = t.Plane.Circles[Mathf.RoundToInt(t.A)];
                correct = Vector2.Distance(new Vector2(gx, gy), new Vector2(cc2[0], cc2[1])) < cc2[2];
                break;
            }
        }

        if (!correct)
        {
            // On a wrong answer the step does not advance and no point is pinned, so the learner
            // can try again on the same task.
            algLabels[2].color = OuzoRed;
            algLabels[2].text = t.WrongMsg;
            return;
        }

        // Set before the coroutine starts so further clicks during the 0.9 s feedback delay are
        // dropped, and one answer cannot advance the step twice.
        algFlagA = true;
        if (pinpoint)
        {
            // The origin task never assigns a pin position in its case, so the pin is forced to
            // (0, 0) rather than to where the learner clicked.
            if (t.Kind == 3)
            {
                pinX = 0f;
                pinY = 0f;
            }
            AlAddPoint(pinX, pinY, 2f, 1f);
            AlRedrawPlane();
        }

        algLabels[2].color = OuzoGreen;
        algLabels[2].text = "Correct!";
        // The version is captured now so the coroutine can tell whether the lesson was reset or
        // switched while it waited.
        StartCoroutine(AlNextClickTaskCoroutine(s, algVersion));
    }

    IEnumerator AlNextClickTaskCoroutine(LessonStageData s, int version)
    {
        yield return new WaitForSeconds(0.9f);
        // A changed algVersion means this task sequence is stale; advancing it would skip a task
        // in whatever is now loaded.
        if (version != algVersion) yield break;
        algStep++;
        // The stage completes only after the last task's delay has run out.
        if (algStep >= s.AlTasks.Length)
        {
            algLabels[2].text = "All tasks complete!";
            CompleteRatioLab();
        }
        else
        {
            AlLoadClickTask(s, algStep);
        }
    }

    // ══════════════════  DRAWBUTTON HELPERS — geometry module  ══════════════════

    /// <summary>Clears the per-rebuild accumulators — called at the start of
    /// every build. The shape primitives below only APPEND to them.</summary>
    void GeoBegin()
    {
        geoSegs.Clear(); geoPolys.Clear(); geoPts.Clear();
        geoCircles.Clear(); geoTexts.Clear(); geoTextPos.Clear();
    }

    /// <summary>Publishes the accumulators into the shared plane spec and
    /// redraws it. Planted points fill the plane's dots, up to as many dots
    /// as there are.</summary>
    void GeoEnd()
    {
        AlgPlaneSpec sp = algSpec;
        // The arrays are written into the spec that algSpec refers to, so whatever draws from it
        // picks up this build.
        sp.Segments = geoSegs.ToArray();
        sp.Polys = geoPolys.ToArray();
        sp.Circles = geoCircles.ToArray();
        sp.TextValues = geoTexts.ToArray();
        sp.TextPos = geoTextPos.ToArray();
        algPlanePoints.Clear();
        // Points beyond the number of available dots are dropped in the order they were added, so
        // the earliest GeoDot calls win.
        foreach (float[] g in geoPts)
            if (algPlanePoints.Count < algDots.Count) algPlanePoints.Add(g);
        AlRedrawPlane();
    }

    /// <summary>A point on a circle centred at (cx,cy) — degrees, 0 = east,
    /// counter-clockwise.</summary>
    static Vector2 GeoPol(float cx, float cy, float r, float degrees)
    {
        float a = degrees * Mathf.Deg2Rad;
        return new Vector2(cx + r * Mathf.Cos(a), cy + r * Mathf.Sin(a));
    }

    /// <summary>Appends a segment between two corners, tagged with a colour id.
    /// extendStart/extendEnd flag each end to be extended by the renderer;
    /// dashed draws it as dashes.</summary>
    void GeoSeg(Vector2 a, Vector2 b, int colour, bool dashed = false, bool extendStart = false, bool extendEnd = false)
    {
        // Slots 5 and 6 are always zero here; the extend flags sit in slots 7 and 8 and the dashed
        // flag in slot 9.
        geoSegs.Add(new float[] { a.x, a.y, b.x, b.y, colour, 0f, 0f,
            extendStart ? 1f : 0f, extendEnd ? 1f : 0f, dashed ? 1f : 0f });
    }

    /// <summary>An arc around a centre, as chord-approximated segments of at
    /// most 7 degrees each.</summary>
    void GeoArc(Vector2 c, float r, float from, float to, int colour)
    {
        // At least two chords even for a tiny arc. A 90° arc gives ceil(90 / 7) = 13 chords of
        // about 6.9° each.
        int steps = Mathf.Max(2, Mathf.CeilToInt(Mathf.Abs(to - from) / 7f));
        Vector2 prev = GeoPol(c.x, c.y, r, from);
        for (int i = 1; i <= steps; i++)
        {
            // Works for either direction: when to is less than from the arc runs clockwise.
            Vector2 cur = GeoPol(c.x, c.y, r, from + (to - from) * i / steps);
            GeoSeg(prev, cur, colour);
            prev = cur;
        }
    }

    /// <summary>A filled (transparent) polygon — triangles, sector slices,
    /// shaded areas.</summary>
    void GeoPoly(int colour, float alpha, params Vector2[] corners)
    {
        // Row layout: colour, alpha, then x and y for each corner. A triangle makes a row of 8
        // floats.
        float[] row = new float[2 + corners.Length * 2];
        row[0] = colour;
        row[1] = alpha;
        for (int i = 0; i < corners.Length; i++)
        {
            row[2 + i * 2] = corners[i].x;
            row[3 + i * 2] = corners[i].y;
        }
        geoPolys.Add(row);
    }

    /// <summary>Outlines a polygon with segments (no fill).</summary>
    void GeoOutline(int colour, params Vector2[] corners)
    {
        // The modulo closes the shape by joining the last corner back to the first.
        for (int i = 0; i < corners.Length; i++)
            GeoSeg(corners[i], corners[(i + 1) % corners.Length], colour);
    }

    /// <summary>A text label anywhere on the plane.</summary>
    void GeoText(float x, float y, string text, int colour = 7, float size = 15f)
    {
        geoTexts.Add(text);
        geoTextPos.Add(new float[] { x, y, colour, size });
    }

    /// <summary>A dot on the plane, added to the point list that GeoEnd
    /// publishes.</summary>
    void GeoDot(float x, float y, int colour = 2)
    {
        geoPts.Add(new float[] { x, y, colour, 0f });
    }

    /// <summary>A right-angle corner marker for a perpendicular pair — two
    /// short segments forming an L, each arm size units long from the
    /// vertex.</summary>
    void GeoRightMark(Vector2 vertex, Vector2 toA, Vector2 toB, float size, int colour = 2)
    {
        // The arms follow the directions toward toA and toB, whatever the distance to those
        // points; if either point equals the vertex, that arm has zero length.
        Vector2 dirA = (toA - vertex).normalized * size;
        Vector2 dirB = (toB - vertex).normalized * size;
        GeoSeg(vertex + dirA, vertex + dirA + dirB, colour);
        GeoSeg(vertex + dirB, vertex + dirA + dirB, colour);
    }

    static string GeoNum(float value) => AlNum(value, "0.##");

    /// <summary>The standard name for a small polygon's side count, falling
    /// back to "N-gon".</summary>
    static string GeoPolygonName(int n)
    {
        string[] names = { "", "", "", "Triangle", "Quadrilateral", "Pentagon", "Hexagon", "Heptagon", "Octagon", "Nonagon", "Decagon", "Hendecagon", "Dodecagon" };
        // Indices 0 to 2 give an empty name, and counts of 13 or more become "13-gon" and so on. A
        // negative n gives text such as "-1-gon".
        return (n >= 0 && n < names.Length) ? names[n] : n + "-gon";
    }

    // ══════════════════  ADVANCED DRAWBUTTON HELPERS  ══════════════════

    static AdvFrame AdvMakeFrame(float ox, float oy, float x0, float y0, float sx, float sy)
    {
        AdvFrame fr = new AdvFrame();
        fr.ox = ox; fr.oy = oy; fr.x0 = x0; fr.y0 = y0; fr.sx = sx; fr.sy = sy;
        return fr;
    }

    /// <summary>A number rounded for labels — whole when whole, else 2 dp.</summary>
    static string AdvNum(float v) => GeoNum(Mathf.Round(v * 100f) / 100f);

    /// <summary>Formats a complex number a + bi.</summary>
    static string AdvSigned(int a, int b)
    {
        if (b == 0) return a.ToString();
        if (a == 0) return b + "i";
        // A negative imaginary part is shown with a separate minus sign and its absolute value, so
        // 3 and -2 give "3 − 2i".
        return a + (b < 0 ? " − " : " + ") + Mathf.Abs(b) + "i";
    }

    /// <summary>Axis lines with tick marks (and optional numbers) across the
    /// current window.</summary>
    void AdvAxes(AdvFrame fr, float x1, float y1, float xStep, float yStep, bool labels)
    {
        // When zero lies inside the window the axis passes through it; otherwise it is pinned to
        // the window's low edge.
        float ox = (fr.x0 <= 0f && 0f <= x1) ? 0f : fr.x0;   // vertical axis
        float oy = (fr.y0 <= 0f && 0f <= y1) ? 0f : fr.y0;   // horizontal axis
        GeoSeg(fr.P(fr.x0, oy), fr.P(x1, oy), 0);
        GeoSeg(fr.P(ox, fr.y0), fr.P(ox, y1), 5);
        if (xStep > 0f)
            for (float x = Mathf.Ceil(fr.x0 / xStep) * xStep; x <= x1 + 0.001f; x += xStep)
            {
                if (Mathf.Abs(x - ox) < 0.001f) continue;
                Vector2 t = fr.P(x, oy);
                GeoSeg(t + new Vector2(0f, -0.12f), t + new Vector2(0f, 0.12f), 7);
                if (labels) GeoText(t.x, t.y - 0.5f, GeoNum(x), 6, 12f);
            }
        if (yStep > 0f)
            for (float y = Mathf.Ceil(fr.y0 / yStep) * yStep; y <= y1 + 0.001f; y += yStep)
            {
                if (Mathf.Abs(y - oy) < 0.001f) continue;
                Vector2 t = fr.P(ox, y);
                GeoSeg(t + new Vector2(-0.12f, 0f), t + new Vector2(0.12f, 0f), 7);
                if (labels) GeoText(t.x - 0.5f, t.y, GeoNum(y), 6, 12f);
            }
    }

    /// <summary>Draws y = fn(x) as chord segments. ylo/yhi clip it: a point
    /// outside that band is left out, and NaN does the same, breaking the
    /// line rather than drawing across the gap.</summary>
    void AdvCurve(AdvFrame fr, System.Func<float, float> fn, float xa, float xb, int steps, float ylo, float yhi, int colour)
    {
        bool started = false;
        Vector2 prev = Vector2.zero;
        for (int i = 0; i <= steps; i++)
        {
            float x = xa + (xb - xa) * i / steps;
            float y = fn(x);
            // Resetting started means the next valid point begins a new run, so no chord is drawn
            // across the gap.
            if (float.IsNaN(y) || y < ylo || y > yhi) { started = false; continue; }
            Vector2 cur = fr.P(x, y);
            if (started) GeoSeg(prev, cur, colour);
            prev = cur;
            started = true;
        }
    }

    /// <summary>Shades the area between y = fn(x) and the x-axis as vertical
    /// strips — colour 3 where a strip's mean height is below zero, the given
    /// colour otherwise.</summary>
    void AdvFillUnder(AdvFrame fr, System.Func<float, float> fn, float xa, float xb, int strips, int colour, float alpha)
    {
        for (int i = 0; i < strips; i++)
        {
            float x0 = xa + (xb - xa) * i / strips;
            float x1 = xa + (xb - xa) * (i + 1) / strips;
            float y0 = fn(x0);
            float y1 = fn(x1);
            // The sum of the two end heights is below zero exactly when their mean is below zero,
            // which is how a strip is chosen for colour 3.
            int col = (y0 + y1 < 0f) ? 3 : colour;
            GeoPoly(col, alpha, fr.P(x0, 0f), fr.P(x1, 0f), fr.P(x1, y1), fr.P(x0, y0));
        }
    }

    /// <summary>A circle outline, segmented at 36°.</summary>
    void AdvRing(Vector2 c, float r, int colour)
    {
        for (int i = 0; i < 10; i++)
            GeoSeg(GeoPol(c.x, c.y, r, i * 36f), GeoPol(c.x, c.y, r, (i + 1) * 36f), colour);
    }

    /// <summary>A numbers matrix drawn as text cells between drawn square
    /// brackets.</summary>
    void AdvMatrix(float cx, float cy, int[,] m, float cell, int colour, float size)
    {
        int rows = m.GetLength(0), cols = m.GetLength(1);
        float w = cols * cell, h = rows * cell;
        // The 0.12 margin keeps the bracket lines clear of the outermost cells.
        float left = cx - w / 2f - 0.12f, right = cx + w / 2f + 0.12f;
        float top = cy + h / 2f, bottom = cy - h / 2f;
        GeoSeg(new Vector2(left, bottom), new Vector2(left, top), 7);
        GeoSeg(new Vector2(left, top), new Vector2(left + 0.2f, top), 7);
        GeoSeg(new Vector2(left, bottom), new Vector2(left + 0.2f, bottom), 7);
        GeoSeg(new Vector2(right, bottom), new Vector2(right, top), 7);
        GeoSeg(new Vector2(right, top), new Vector2(right - 0.2f, top), 7);
        GeoSeg(new Vector2(right, bottom), new Vector2(right - 0.2f, bottom), 7);
        for (int i = 0; i < rows; i++)
            for (int j = 0; j < cols; j++)
                GeoText(cx - w / 2f + (j + 0.5f) * cell, cy + h / 2f - (i + 0.5f) * cell, m[i, j].ToString().Replace("-", "−"), colour, size);
    }

    /// <summary>Complex plane — real part on the x-axis, imaginary part on
    /// the y-axis, one labelled point set by both sliders.</summary>
    bool GeoModeComplex(LessonStageData s, int valA, int valB, float[] sol, ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "Real part: " + valA;
        sliderB = "Imaginary part: " + valB;
        AdvFrame fr = AdvMakeFrame(3.2f, 1f, -6f, -5f, 0.8f, 0.8f);
        for (int x = -6; x <= 6; x++) GeoSeg(fr.P(x, -5f), fr.P(x, 5f), 6);
        for (int y = -5; y <= 5; y++) GeoSeg(fr.P(-6f, y), fr.P(6f, y), 6);
        GeoSeg(fr.P(-6f, 0f), fr.P(6f, 0f), 0);
        GeoSeg(fr.P(0f, -5f), fr.P(0f, 5f), 5);
        GeoText(7.2f + 7f, fr.P(0f, 0f).y, "Real", 0, 14f);
        GeoText(fr.P(0f, 0f).x, 9.55f, "Imaginary", 5, 14f);
        for (int i = -4; i <= 4; i += 2)
        {
            if (i == 0) continue;
            GeoText(fr.P(i, 0f).x, fr.P(0f, 0f).y - 0.45f, i.ToString().Replace("-", "−"), 6, 12f);
            GeoText(fr.P(0f, 0f).x - 0.5f, fr.P(0f, i).y, i.ToString().Replace("-", "−"), 6, 12f);
        }
        Vector2 p = fr.P(valA, valB);
        GeoSeg(fr.P(0f, 0f), p, 1);
        GeoSeg(fr.P(valA, 0f), p, 2, true);
        GeoSeg(fr.P(0f, valB), p, 2, true);
        GeoDot(p.x, p.y, 2);
        // Near the right or top edge the label flips to the other side of the point.
        float lx = (valA > 3) ? p.x - 1.3f : p.x + 1.3f;
        float ly = (valB >= 4) ? p.y - 0.6f : p.y + 0.6f;
        GeoText(lx, ly, AdvSigned(valA, valB), 2, 17f);
        status = "Real part = " + valA + "   Imaginary part = " + valB + "   Number: " + AdvSigned(valA, valB);
        return valA == Mathf.RoundToInt(sol[0]) && valB == Mathf.RoundToInt(sol[1]);
    }

    /// <summary>Matrix lessons: kind 0 shows a matrix's dimensions as a grid
    /// of cells, kind 1 steps through addition, subtraction and scalar
    /// multiples, and otherwise the determinant of [[a, 1], [2, d]] is shown
    /// as the area of the unit square's image.</summary>
    bool GeoModeMatrix(LessonStageData s, int valA, int valB, float[] sol, ref string status, ref string sliderA, ref string sliderB)
    {
        int kind = s.AlB;
        if (kind == 0)
        {
            sliderA = "Rows: " + valA;
            sliderB = "Columns: " + valB;
            float cell = 1.3f;
            float left = 8f - valB * cell / 2f, top = 5.4f + valA * cell / 2f;
            for (int i = 0; i < valA; i++)
                for (int j = 0; j < valB; j++)
                    GeoRect(left + j * cell + 0.06f, top - (i + 1) * cell + 0.06f, left + (j + 1) * cell - 0.06f, top - i * cell - 0.06f, 1, 0.35f, 1);
            GeoText(left - 1.4f, 5.4f, "rows: " + valA, 0, 16f);
            GeoText(8f, top + 0.7f, "columns: " + valB, 5, 16f);
            string shape = (valA == valB) ? "square matrix" : (valA == 1) ? "row matrix" : (valB == 1) ? "column matrix" : "rectangular matrix";
            GeoText(8f, 0.9f, valA + " × " + valB + " — " + shape, 2, 18f);
            status = "Dimension = rows × columns = " + valA + " × " + valB + "   (" + shape + ")";
            return valA == Mathf.RoundToInt(sol[0]) && valB == Mathf.RoundToInt(sol[1]);
        }
        if (kind == 1)
        {
            string[] names = { "A + B", "A − B", "k × A" };
            // The slider value is clamped so any value picks one of the three operations.
            int opIdx = Mathf.Clamp(valA, 0, 2);
            sliderA = "Operation: " + names[opIdx];
            sliderB = "Scalar k: " + valB;
            // geoState[0] keeps one bit per operation tried; the task is only solved when all
            // three bits are set (value 7), whichever order they were tried in.
            geoState[0] |= 1 << opIdx;

            int[,] A = { { 2, 1 }, { 4, 3 } };
            int[,] B = { { 1, 3 }, { 0, 2 } };
            int[,] result = new int[2, 2];
            for (int i = 0; i < 2; i++)
                for (int j = 0; j < 2; j++)
                    result[i, j] = (opIdx == 0) ? A[i, j] + B[i, j]
                                 : (opIdx == 1) ? A[i, j] - B[i, j]
                                 : valB * A[i, j];

            if (opIdx == 2)
            {
                GeoText(3.2f, 5f, valB.ToString(), 2, 34f);
                GeoText(5.3f, 5f, "×", 7, 30f);
                AdvMatrix(7.4f, 5f, A, 1.35f, 7, 22f);
                GeoText(7.4f, 3.2f, "A", 6, 15f);
            }
            else
            {
                AdvMatrix(3.2f, 5f, A, 1.35f, 7, 22f);
                GeoText(5.3f, 5f, opIdx == 0 ? "+" : "−", 7, 30f);
                AdvMatrix(7.4f, 5f, B, 1.35f, 7, 22f);
                GeoText(3.2f, 3.2f, "A", 6, 15f);
                GeoText(7.4f, 3.2f, "B", 6, 15f);
            }
            GeoText(9.5f, 5f, "=", 7, 30f);
            AdvMatrix(11.6f, 5f, result, 1.35f, 2, 22f);
            GeoText(11.6f, 3.2f, "result", 6, 15f);

            status = (opIdx == 2) ? "Multiply EVERY entry by k = " + valB
                                  : "Combine entries in the SAME position: " + (opIdx == 0 ? "add" : "subtract") + " matching cells";
            int tried = (geoState[0] & 1) + ((geoState[0] >> 1) & 1) + ((geoState[0] >> 2) & 1);
            status += "\nOperations tried: " + tried + " of 3";
            return geoState[0] == 7;
        }

        sliderA = "a = " + valA;
        sliderB = "d = " + valB;
        // The determinant of [[a, 1], [2, d]] is a·d − 2. For a = 2, d = 1 it is 0, which solves
        // the task.
        int det = valA * valB - 2;
        AdvFrame fr = AdvMakeFrame(2.4f, 1.4f, 0f, 0f, 1.05f, 1.05f);
        GeoPoly(6, 0.3f, fr.P(0f, 0f), fr.P(1f, 0f), fr.P(1f, 1f), fr.P(0f, 1f));
        GeoOutline(6, fr.P(0f, 0f), fr.P(1f, 0f), fr.P(1f, 1f), fr.P(0f, 1f));
        Vector2 o = fr.P(0f, 0f);
        // The images of the unit vectors are the matrix columns (a, 2) and (1, d); their sum is
        // the far corner of the parallelogram.
        Vector2 u = fr.P(valA, 2f);
        Vector2 v = fr.P(1f, valB);
        Vector2 uv = fr.P(valA + 1f, 2f + valB);
        GeoPoly((det == 0) ? 3 : 2, 0.4f, o, u, uv, v);
        GeoOutline(0, o, u, uv, v);
        GeoSeg(o, u, 0);
        GeoSeg(o, v, 5);
        GeoText(2f + 10.2f, 7.6f, "matrix A", 6, 14f);
        AdvMatrix(2f + 10.2f, 6.3f, new int[,] { { valA, 1 }, { 2, valB } }, 1.1f, 7, 22f);
        GeoText(2f + 10.2f, 4.6f, "det = a·d − 1·2", 7, 16f);
        GeoText(2f + 10.2f, 3.7f, "= " + det.ToString().Replace("-", "−"), (det == 0) ? 0 : 2, 24f);
        GeoText(2f + 10.2f, 2.5f, "area = " + Mathf.Abs(det), 1, 16f);
        status = (det != 0) ? "The parallelogram has area |det| = " + Mathf.Abs(det) + ". Shrink the area toward 0." : "det = 0: the square collapsed to a line — no area left (a singular matrix)";
        return det == 0;
    }

    /// <summary>Clips the line through (px, py) with slope m to the x range
    /// xa..xb and the y band ylo..yhi, returning both ends mapped through
    /// the frame.</summary>
    static void AdvLineClip(AdvFrame fr, float px, float py, float m, float xa, float xb, float ylo, float yhi, out Vector2 p1, out Vector2 p2)
    {
        float lx = xa, hx = xb;
        // For a near-horizontal line no y clipping is done and the full x range is kept.
        if (Mathf.Abs(m) > 0.0001f)
        {
            // These are the x values where the line meets the bottom and top of the band; a
            // negative slope swaps their order, so min and max are taken.
            float t1 = px + (ylo - py) / m;
            float t2 = px + (yhi - py) / m;
            float tmin = Mathf.Min(t1, t2), tmax = Mathf.Max(t1, t2);
            lx = Mathf.Max(lx, tmin);
            hx = Mathf.Min(hx, tmax);
        }
        p1 = fr.P(lx, py + m * (lx - px));
        p2 = fr.P(hx, py + m * (hx - px));
    }
}
