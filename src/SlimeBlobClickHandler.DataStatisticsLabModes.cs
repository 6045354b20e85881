/*
 * Draws the statistics lab stages and runs their random experiments. Each GeoMode method takes the
 * slider step a and draws one stage's picture with GeoSeg, GeoDot, GeoText, GeoPoly and GeoRect.
 * It writes the caption and slider label through the two ref strings and returns whether the
 * stage's win condition holds. GeoModeBuild picks one of several step-by-step builds from s.AlB.
 * GeoResetState and AlGeoAction share the geoState array: the first clears it and seeds the marble
 * bag, and the second advances counters or draws random trials before redrawing through
 * AlRefreshGeoLab. GeoBarChart draws counts scaled against the largest value, with a floor of 4.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ---- stage modes: each returns a described status + checks its own win ----

    private bool GeoModeMean(
        LessonStageData s,
        int a,
        float[] expected,
        ref string status,
        ref string sliderText
    )
    {
        // The data set is 4, 6 and a, so the mean is (10 + a) / 3; for example a = 5 gives 15 / 3
        // = 5.
        sliderText = "Third value: " + a;
        // u maps data units to scene units, so the axis from 0 to 20 spans 12 scene units to the
        // right of originX.
        const float u = 0.6f;
        const float originX = 2f,
            axisY = 3.6f;
        GeoSeg(
            new Vector2(originX, axisY),
            new Vector2(originX + 20f * u, axisY),
            7,
            false,
            false,
            false
        );
        // Draws eleven ticks, one every 2 units from 0 to 20, each with its number 0.55 below the
        // axis.
        for (int v = 0; v <= 20; v += 2)
        {
            GeoSeg(
                new Vector2(originX + v * u, axisY),
                new Vector2(originX + v * u, axisY + 0.3f),
                7,
                false,
                false,
                false
            );
            GeoText(originX + v * u, axisY - 0.55f, v.ToString(), 6, 13f);
        }
        float[] data = { 4f, 6f, a };
        float mean = (10f + a) / 3f;
        // Each value gets a dot 0.9 above the axis and a line dropping from it to the axis. Only
        // the third dot, the slider value, gets colour index 2.
        for (int i = 0; i < 3; i++)
        {
#pragma warning disable S4158
            GeoDot(originX + data[i] * u, axisY + 0.9f, i == 2 ? 2 : 0);
#pragma warning restore S4158
            GeoSeg(
                new Vector2(originX + data[i] * u, axisY + 0.9f),
                new Vector2(originX + data[i] * u, axisY),
                6,
                true,
                false,
                false
            );
        }
        // The triangle's apex sits just above the axis at the mean's x, and its base hangs 0.7
        // below, marking the balance point of the three dots.
        float value = originX + mean * u;
        GeoPoly(
            0,
            0.9f,
            new[]
            {
                new Vector2(value, axisY + 0.05f),
                new Vector2(value - 0.4f, axisY - 0.7f),
                new Vector2(value + 0.4f, axisY - 0.7f),
            }
        );
        // The mean is rounded to two decimals only for display; the win check below uses the
        // unrounded value.
        GeoText(value, axisY + 2.2f, "mean = " + GeoNum(Mathf.Round(mean * 100f) / 100f), 0, 18f);
        GeoText(8f, 8.3f, "Data: 4, 6, " + a, 2, 18f);
        status = "(4 + 6 + " + a + ") ÷ 3 = " + GeoNum(Mathf.Round(mean * 100f) / 100f);
        // Wins when the mean is within 0.01 of expected[0]; for expected[0] = 6 that needs a = 8,
        // since (10 + 8) / 3 = 6.
        return Mathf.Abs(mean - expected[0]) < 0.01f;
    }

    /// <summary>
    /// Shows five values centred on 50 and spaced by diff = 5a, so the mean never moves while the
    /// spread grows with the slider.
    /// </summary>
    private bool GeoModeSpread(
        LessonStageData s,
        int a,
        float[] expected,
        ref string status,
        ref string sliderText
    )
    {
        // u = 0.12 maps the 0 to 100 axis onto 12 scene units.
        const float u = 0.12f;
        float diff = a * 5f;
        sliderText = "Spread: " + GeoNum(diff);
        const float originX = 2f,
            axisY = 4f;
        GeoSeg(
            new Vector2(originX, axisY),
            new Vector2(originX + 100f * u, axisY),
            7,
            false,
            false,
            false
        );
        // Ticks every 10 units, eleven in all, labelled below the axis.
        for (int v = 0; v <= 100; v += 10)
        {
            GeoSeg(
                new Vector2(originX + v * u, axisY),
                new Vector2(originX + v * u, axisY + 0.3f),
                7,
                false,
                false,
                false
            );
            GeoText(originX + v * u, axisY - 0.55f, v.ToString(), 6, 13f);
        }
        float[] offsets = { -2f, -1f, 0f, 1f, 2f };
        string list = "";
        for (int i = 0; i < 5; i++)
        {
            // Offsets -2 to 2 scale the spacing; a = 2 gives diff 10 and values 30, 40, 50, 60,
            // 70.
            float value = 50f + offsets[i] * diff;
#pragma warning disable S4158
            GeoDot(originX + value * u, axisY + 0.9f, 2);
#pragma warning restore S4158
            list += (i > 0 ? ", " : "") + GeoNum(value);
        }
        const float meanLineX = originX + 50f * u;
        GeoSeg(
            new Vector2(meanLineX, axisY - 0.2f),
            new Vector2(meanLineX, axisY + 2.4f),
            0,
            true,
            false,
            false
        );
        GeoText(meanLineX, axisY + 2.9f, "mean = 50", 0, 16f);
        // This is the population standard deviation. The squared offsets sum to 10, and 10 / 5 =
        // 2, so std = diff × √2; a = 2 gives about 14.1.
        float std = diff * Mathf.Sqrt(2f);
        GeoText(8f, 8.3f, "Data: " + list, 2, 16f);
        // Because diff moves in steps of 5, the "no spread" note appears only when a = 0.
        status =
            "Standard deviation ≈ "
            + GeoNum(Mathf.Round(std * 10f) / 10f)
            + "   ·   the mean stays 50"
            + (std < 1f ? "  (no spread at all)" : "");
        // The win compares the slider step itself, not the deviation, with expected[0] rounded to
        // an integer.
        return a == Mathf.RoundToInt(expected[0]);
    }

    private bool GeoModeRegression(
        LessonStageData s,
        int a,
        float[] expected,
        ref string status,
        ref string sliderText
    )
    {
        // The plot area runs from (3, 1.8) to (14, 8.2). Hours 0 to 7 span the width and scores 40
        // to 100 span the height.
        sliderText = "Hours studied: " + a;
        const float x0 = 3f,
            x1 = 14f,
            y0 = 1.8f,
            y1 = 8.2f;
        GeoSeg(new Vector2(x0, y0), new Vector2(x0, y1), 7, false, false, false);
        GeoSeg(new Vector2(x0, y0), new Vector2(x1, y0), 7, false, false, false);
        // Ticks are labelled only for hours 0 to 6, but the scale divides by 7, so the last tick
        // stops short of the right edge.
        for (int v = 0; v <= 6; v++)
        {
            float x = x0 + (x1 - x0) * v / 7f;
            GeoSeg(new Vector2(x, y0), new Vector2(x, y0 + 0.25f), 7, false, false, false);
            GeoText(x, y0 - 0.55f, v.ToString(), 6, 13f);
        }
        // Horizontal grid lines are drawn at scores 40, 60, 80 and 100.
        for (int sc = 40; sc <= 100; sc += 20)
        {
            float y = y0 + (y1 - y0) * (sc - 40f) / 60f;
            GeoSeg(new Vector2(x0, y), new Vector2(x1, y), 6, false, false, false);
            GeoText(2.3f, y, sc.ToString(), 6, 13f);
        }
        GeoText(8.5f, 0.6f, "hours studied", 6, 13f);
        float[] hx = { 1f, 2f, 3f, 4f, 5f };
        float[] sy = { 55f, 60f, 68f, 75f, 82f };
        // Converts (hours, score) to scene space. For example, (3, 68) maps to about (7.71, 4.79).
        Func<float, float, Vector2> toScreen = (h, sc) =>
            new Vector2(x0 + (x1 - x0) * h / 7f, y0 + (y1 - y0) * (sc - 40f) / 60f);
        // Draws the fitted line score = 48 + 6.83 × hours from 0 to 6.5 hours, ending near score
        // 92.4.
        GeoSeg(toScreen(0f, 48f), toScreen(6.5f, 48f + 6.83f * 6.5f), 0, false, false, false);
        for (int i = 0; i < 5; i++)
        {
            Vector2 p = toScreen(hx[i], sy[i]);
            GeoDot(p.x, p.y, 1);
        }
        // The prediction is read off the same line; a = 4 gives 48 + 27.32 = 75.32, shown as "≈
        // 75".
        float pred = 48f + 6.83f * a;
        Vector2 q = toScreen(a, pred);
        // Dashed guides run down to the hours axis and across to the score axis from the predicted
        // point.
        GeoSeg(toScreen(a, 40f), q, 2, true, false, false);
        GeoSeg(new Vector2(x0, q.y), q, 2, true, false, false);
        GeoDot(q.x, q.y, 2);
        // The label is shifted right of the point but clamped to x1 - 0.4 so it stays inside the
        // plot.
        GeoText(
            Mathf.Min(q.x + 1.6f, x1 - 0.4f),
            q.y - 0.7f,
            "≈ " + GeoNum(Mathf.Round(pred)),
            2,
            16f
        );
        status =
            "Prediction for "
            + a
            + " hours: about "
            + GeoNum(Mathf.Round(pred))
            + "   (an estimate, not a guarantee)";
        // Wins when the unrounded prediction lies within expected[2] of expected[0].
        return Mathf.Abs(pred - expected[0]) <= expected[2];
    }

    private bool GeoModeHistToggle(LessonStageData s, int a, ref string status, ref string sliderText)
    {
        // Sets bit a in algInts[0] on each call, so the value builds up as views are shown: a = 0
        // sets 1 and a = 1 sets 2. It reaches 3 only after both views have been shown.
        algInts[0] |= 1 << a;
        sliderText = a == 0 ? "Histogram (intervals)" : "Bar graph (categories)";
        GeoChartFrame(4f, 1f, "count");
        string[] labels = a == 0 ? new[] { "1–5", "6–10", "11–15" } : new[] { "Apple", "Banana", "Orange" };
        float[] counts = { 3f, 3f, 4f };
        // With width 0 each bar fills its whole 3.6 slot and touches its neighbours. With 0.9 each
        // side is inset by 0.45, leaving 0.9 gaps.
        float barWidth = a == 0 ? 0f : 0.9f;
        float groupWidth = 3.6f;
        for (int i = 0; i < 3; i++)
        {
            float left = 3.4f + i * groupWidth;
            float barLeft = left + barWidth / 2f;
            float barRight = left + groupWidth - barWidth / 2f;
            // Maps count 0 to 4 onto height 1.8 to 8.2, so the count of 4 reaches the top.
            float height = 1.8f + 6.4f * counts[i] / 4f;
#pragma warning disable S4158
            GeoRect(barLeft, 1.8f, barRight, height, a == 0 ? 1 : 0, 0.45f, a == 0 ? 1 : 0);
#pragma warning restore S4158
            GeoText(left + groupWidth / 2f, 1.2f, labels[i], 7, 15f);
        }
        status =
            a == 0
                ? "A histogram: the bars touch, because the intervals are continuous number ranges."
                : "A bar graph: gaps separate the categories.";
        return algInts[0] == 3;
    }

    private bool GeoModeTally(LessonStageData s, int a, float[] expected, ref string status, ref string sliderText)
    {
        sliderText = "Tally count: " + a;
        // Splits a into full groups of five and leftover strokes; a = 13 gives 2 groups and 3
        // strokes.
        int groups = a / 5,
            strokes = a % 5;
        // The loop runs groups + 1 times so the partial group gets drawn; that last slot is
        // skipped when there are no leftover strokes.
        for (int i = 0; i <= groups; i++)
        {
            float x = 2.2f + i * 3f;
            int count = i < groups ? 5 : strokes;
            if (count == 0)
            {
                continue;
            }
            // At most four vertical strokes are drawn per group; a full group's fifth stroke is
            // the diagonal drawn below.
            for (int k = 0; k < Mathf.Min(4, count); k++)
            {
#pragma warning disable S4158
                GeoSeg(new Vector2(x + k * 0.5f, 3.4f), new Vector2(x + k * 0.5f, 6f), 2, false, false, false);
#pragma warning restore S4158
            }
            if (count == 5)
            {
                GeoSeg(new Vector2(x - 0.3f, 3.6f), new Vector2(x + 1.8f, 5.8f), 0, false, false, false);
            }
        }
        // "group" takes a plural s except when there is exactly one group.
        GeoText(8f, 8.2f, "Groups of five: " + groups + " full group" + (groups == 1 ? "" : "s") + " + " + strokes + " extra", 6, 15f);
        status = groups + " × 5 + " + strokes + " = " + a;
        return a == Mathf.RoundToInt(expected[0]);
    }

    private bool GeoModeBuild(LessonStageData s, int a, ref string status, ref string sliderText)
    {
        // s.AlB selects the build: 0 is the fruit frequency table, 2 and 3 are stacked plots, 4 is
        // stem and leaf, 5 is a line graph, 6 is the median by trimming, and any other value falls
        // through to the score histogram.
        int mode = s.AlB;
        if (mode == 0)
        {
            string[] data = {
                "Apple",
                "Banana",
                "Apple",
                "Orange",
                "Banana",
                "Apple",
                "Apple",
                "Orange",
            };
            sliderText = "Sorted: " + a + " of 8";
            string[] types = { "Apple", "Banana", "Orange" };
            int[] typeColour = { 0, 2, 1 };
            // Each item is a 14-sided polygon of radius 0.5 built with GeoPol; items already
            // sorted (i < a) get 0.15 instead of 0.7 in GeoPoly's second argument.
            for (int i = 0; i < 8; i++)
            {
                int t = Array.IndexOf(types, data[i]);
                float x = 2.2f + i * 1.5f;
                var mark = new Vector2[14];
                for (int v = 0; v < 14; v++)
                {
                    mark[v] = GeoPol(x, 8.2f, 0.5f, (v * 360f / 14f));
                }
                GeoPoly(typeColour[t], i < a ? 0.15f : 0.7f, mark);
                GeoText(x, 8.2f, data[i].Substring(0, 1), 7, 14f);
            }
            GeoText(2.2f, 9.3f, "the raw list", 6, 13f);
            // Only the first a items are tallied; a = 5 gives Apple 2, Banana 2, Orange 1.
            int[] tally = { 0, 0, 0 };
            for (int i = 0; i < a; i++)
            {
                tally[Array.IndexOf(types, data[i])]++;
            }
            GeoText(4f, 6.6f, "Fruit", 6, 15f);
            GeoText(8f, 6.6f, "Frequency", 6, 15f);
            GeoSeg(new Vector2(2f, 6.2f), new Vector2(11f, 6.2f), 6, false, false, false);
            for (int t = 0; t < 3; t++)
            {
                float row = 5.2f - t * 1.3f;
                GeoText(4f, row, types[t], typeColour[t], 17f);
                GeoText(8f, row, tally[t].ToString(), 7, 19f);
                // Each counted item also adds one small square to its row, 0.7 apart.
                for (int k = 0; k < tally[t]; k++)
                {
                    GeoRect(9.2f + k * 0.7f, row - 0.3f, 9.8f + k * 0.7f, row + 0.3f, typeColour[t], 0.6f, typeColour[t]);
                }
            }
            status = "Apple " + tally[0] + "   Banana " + tally[1] + "   Orange " + tally[2] + "   ·   total " + a;
            // Complete only when all 8 items are sorted, giving Apple 4, Banana 2, Orange 2.
            return a == 8;
        }
        if (mode == 2 || mode == 3)
        {
            float[] data = mode == 2
                ? new[] { 1f, 2f, 2f, 3f, 3f, 3f, 4f }
                : new[] { 2f, 3f, 3f, 4f, 4f, 4f, 5f };
            // The axis runs 0 to 5 for mode 2 and 1 to 6 for mode 3; both span six values, so unit
            // = 12 / 5 = 2.4.
            int min = mode == 2 ? 0 : 1,
                max = mode == 2 ? 5 : 6;
            sliderText = "Placed: " + a + " of 7";
            float unit = 12f / (max - min),
                baseX = 2f,
                rowY = 2.4f;
            GeoSeg(new Vector2(baseX - 0.3f, rowY), new Vector2(baseX + 12.3f, rowY), 7, false, false, false);
            for (int v = min; v <= max; v++)
            {
                float x = baseX + (v - min) * unit;
                GeoSeg(new Vector2(x, rowY - 0.15f), new Vector2(x, rowY + 0.15f), 7, false, false, false);
                GeoText(x, rowY - 0.65f, v.ToString(), 6, 15f);
            }
            // Stacks are indexed by the value itself, hence size max + 1; slots below min stay
            // unused.
            var stacks = new int[max + 1];
            for (int i = 0; i < a; i++)
            {
                // The stack height after incrementing sets the y offset, so the third 3 in mode 2
                // sits at rowY + 0.5 + 2 × 0.8.
                int v = Mathf.RoundToInt(data[i]);
                float x = baseX + (v - min) * unit;
                stacks[v]++;
                if (mode == 2)
                {
                    GeoDot(x, rowY + 0.5f + (stacks[v] - 1) * 0.8f, 2);
                }
                else
                {
                    GeoRect(
                        x - 0.5f,
                        rowY + 0.1f + (stacks[v] - 1) * 0.9f,
                        x + 0.5f,
                        rowY + 0.9f + (stacks[v] - 1) * 0.9f,
                        2,
                        0.5f,
                        2
                    );
                }
            }
            // The strict > keeps the smallest value on ties. The full data gives 3 with three dots
            // in mode 2 and 4 with three blocks in mode 3.
            int mostHeight = 0,
                bestValue = min;
            for (int v = min; v <= max; v++)
            {
                if (stacks[v] > mostHeight)
                {
                    mostHeight = stacks[v];
                    bestValue = v;
                }
            }
            status =
                a == 0
                    ? "Click the slider to drop the values in, one at a time."
                    : mode == 2
                              ? "Tallest stack so far: " + bestValue + " (" + mostHeight + " dots)"
                              : "Tallest tower so far: " + bestValue + " (" + mostHeight + " times) — the mode";
            return a == 7;
        }
        if (mode == 4)
        {
            int[] scores = { 21, 23, 25, 31, 34, 38 };
            sliderText = "Placed: " + a + " of 6";
            GeoText(8f, 8.6f, "Data: 21, 23, 25, 31, 34, 38", 2, 16f);
            GeoText(5f, 7.2f, "Stem", 6, 16f);
            GeoText(9f, 7.2f, "Leaves", 6, 16f);
            GeoSeg(new Vector2(6.2f, 6.9f), new Vector2(6.2f, 3.2f), 7, false, false, false);
            GeoSeg(new Vector2(3.5f, 6.7f), new Vector2(12f, 6.7f), 6, false, false, false);
            string leaves2 = "", leaves3 = "";
            // The tens digit picks the row: scores in the twenties go to stem 2 and all others to
            // stem 3. Leaves are joined with two spaces.
            for (int i = 0; i < a; i++)
            {
                if (scores[i] / 10 == 2)
                {
                    leaves2 += (leaves2 == "" ? "" : "  ") + scores[i] % 10;
                }
                else
                {
                    leaves3 += (leaves3 == "" ? "" : "  ") + scores[i] % 10;
                }
            }
            GeoText(5f, 5.6f, "2", 7, 22f);
            GeoText(5f, 4.2f, "3", 7, 22f);
            if (leaves2 != "")
            {
                // The x offset grows by 0.17 per character; "1  3  5" has 7 characters and lands
                // at about 7.99.
                GeoText(6.8f + leaves2.Length * 0.17f, 5.6f, leaves2, 2, 22f);
            }
            if (leaves3 != "")
            {
                GeoText(6.8f + leaves3.Length * 0.17f, 4.2f, leaves3, 2, 22f);
            }
            // Describes the value just placed; a = 4 gives 31, stem 3, leaf 1.
            status =
                a == 0
                    ? "Split each number: the tens digit is the stem, the ones digit is the leaf."
                    : "Just placed "
                          + scores[a - 1]
                          + " → stem "
                          + scores[a - 1] / 10
                          + ", leaf "
                          + scores[a - 1] % 10;
            return a == 6;
        }
        if (mode == 5)
        {
            string[] days = { "Mon", "Tue", "Wed", "Thu", "Fri" };
            float[] temps = { 20f, 22f, 25f, 21f, 24f };
            sliderText = "Days plotted: " + a + " of 5";
            GeoSeg(new Vector2(3f, 1.8f), new Vector2(3f, 8.4f), 7, false, false, false);
            GeoSeg(new Vector2(3f, 1.8f), new Vector2(14.5f, 1.8f), 7, false, false, false);
            for (int v = 15; v <= 30; v += 5)
            {
                // Maps 15° to 30° onto heights 1.8 to 8.2, with grid lines every 5°.
                float y = 1.8f + 6.4f * (v - 15) / 15f;
                GeoSeg(new Vector2(3f, y), new Vector2(14.5f, y), 6, false, false, false);
                GeoText(2.3f, y, v + "°", 6, 13f);
            }
            // previous is read only when i > 0, after the previous day's pass has set it, so its
            // zero start value is never drawn.
            Vector2 previous = Vector2.zero;
            for (int i = 0; i < 5; i++)
            {
                float x = 4.4f + i * 2.4f;
                GeoText(x, 1.2f, days[i], 7, 14f);
                // Every day label is drawn, but only the first a days get a point and a connecting
                // segment.
                if (i >= a)
                {
                    continue;
                }
                var point = new Vector2(x, 1.8f + 6.4f * (temps[i] - 15f) / 15f);
                if (i > 0)
                {
                    GeoSeg(previous, point, 0, false, false, false);
                }
                GeoDot(point.x, point.y, 2);
                GeoText(point.x, point.y + 0.65f, temps[i] + "°", 2, 14f);
                previous = point;
            }
            // Compares the latest day with the day before; a = 3 gives Wed 25° over 22°,
            // increasing, and a = 4 gives Thu 21°, decreasing.
            status =
                a == 0
                    ? "Plot each day's temperature and connect the points."
                    : days[a - 1]
                          + ": "
                          + temps[a - 1]
                          + "°"
                          + (a > 1 ? (temps[a - 1] > temps[a - 2] ? "   ↑ increasing" : temps[a - 1] < temps[a - 2] ? "   ↓ decreasing" : "   → constant") : "");
            return a == 5;
        }
        if (mode == 6)
        {
            string[] scores = { "2", "3", "5", "8", "9" };
            sliderText = "Rounds of removing the ends: " + a + " of 2";
            for (int i = 0; i < 5; i++)
            {
                float x = 3.4f + i * 2.3f;
                // Each round removes one value from each end: a = 1 removes indices 0 and 4, and a
                // = 2 also removes 1 and 3, leaving index 2, the value 5.
                bool removed = i < a || i >= 5 - a;
                bool isMedian = a == 2 && i == 2;
                GeoRect(x - 0.8f, 4.2f, x + 0.8f, 5.8f, isMedian ? 2 : removed ? 6 : 1, removed ? 0.1f : 0.45f, isMedian ? 2 : removed ? 6 : 1);
                GeoText(x, 5f, scores[i], removed ? 6 : 7, 22f);
            }
            GeoText(8f, 8.2f, "Data in order: 2, 3, 5, 8, 9", 2, 16f);
            status = a < 2 ? "Remove the smallest and largest remaining values…" : "Only 5 is left — the median is 5!";
            return a == 2;
        }
        // The first a scores are bucketed with limits 5 and 10 into 1–5, 6–10 and 11–15. The full
        // data gives 3, 3 and 4, which fits the height scale of 4.
        float[] scores2 = { 3f, 4f, 5f, 7f, 8f, 9f, 11f, 12f, 13f, 15f };
        sliderText = "Scores sorted: " + a + " of 10";
        var counts = new int[3];
        for (int i = 0; i < a; i++)
        {
            counts[scores2[i] <= 5f ? 0 : scores2[i] <= 10f ? 1 : 2]++;
        }
        GeoChartFrame(4f, 1f, "count");
        var intervalLabels = new[] { "1–5", "6–10", "11–15" };
        for (int i = 0; i < 3; i++)
        {
            float left = 3.4f + i * 3.6f;
            // Empty bins draw no rectangle, only their label.
            if (counts[i] > 0)
            {
                GeoRect(left, 1.8f, left + 3.6f, 1.8f + 6.4f * counts[i] / 4f, 1, 0.45f, 1);
            }
            GeoText(left + 1.8f, 1.2f, intervalLabels[i], 7, 15f);
        }
        GeoText(8.5f, 9.3f, "Scores: 3, 4, 5, 7, 8, 9, 11, 12, 13, 15", 2, 14f);
        status =
            "Counts so far — 1–5: " + counts[0] + "   6–10: " + counts[1] + "   11–15: " + counts[2];
        return a == 10;
    }

    private bool GeoModeSample(LessonStageData s, int a, ref string status, ref string sliderText)
    {
        sliderText = "Blue robes in the sample: " + a + " of 6";
        // Draws 20 figures in two rows of 10: indices 0 to 9 on the top row and 10 to 19 on the
        // bottom.
        for (int i = 0; i < 20; i++)
        {
            bool top = i < 10;
            int index = top ? i : i - 10;
            float x = 2.2f + index * 1.3f,
                rowY = top ? 6.6f : 3.6f;
            // The sample is always six figures: the first a of the top row and the first 6 - a of
            // the bottom row, so a = 3 gives the even mix that wins.
            bool inSample = top ? index < a : index < 6 - a;
            GeoDot(x, rowY + 0.75f, top ? 5 : 0);
            GeoRect(x - 0.35f, rowY - 0.4f, x + 0.35f, rowY + 0.4f, top ? 5 : 0, 0.7f, top ? 5 : 0);
            if (inSample)
            {
                GeoOutline(
                    2,
                    new[]
                    {
                        new Vector2(x - 0.55f, rowY - 0.6f),
                        new Vector2(x + 0.55f, rowY - 0.6f),
                        new Vector2(x + 0.55f, rowY + 1.15f),
                        new Vector2(x - 0.55f, rowY + 1.15f),
                    }
                );
            }
        }
        GeoText(3.2f, 8.3f, "blue robes", 5, 15f);
        GeoText(3.2f, 2.5f, "purple robes", 0, 15f);
        status =
            "Sample: "
            + a
            + " blue + "
            + (6 - a)
            + " purple"
            + (a == 3 ? "  —  an even mix, just like the village!" : "");
        return a == 3;
    }

    private void GeoResetState(LessonStageData s)
    {
        // Clears every slot. The marble stage then starts with 3 in slot 2 and 2 in slot 3, and
        // slot 4 holds -1, which is neither draw result 0 nor 1.
        Array.Clear(geoState, 0, geoState.Length);
        if (s.AlA == 51 && s.AlB == 4) // Bag of marbles
        {
            geoState[2] = 3;
            geoState[3] = 2;
            geoState[4] = -1;
        }
    }

    private void AlGeoAction(LessonStageData s)
    {
        // Stages 90 and 91 step through counters. Slot 2 rises until it reaches slot 3, then slot
        // 1 advances (up to 3, or 4 for stage 91) and slot 2 restarts at 0.
        if (s.AlA == 90 || s.AlA == 91)
        {
            if (geoState[2] < geoState[3])
            {
                geoState[2]++;
            }
            else if (geoState[1] < (s.AlA == 91 ? 4 : 3))
            {
                geoState[1]++;
                geoState[2] = 0;
            }
            AlRefreshGeoLab(s, true);
            return;
        }
        // Of the other stages, only 51 runs random experiments here.
        if (s.AlA != 51)
        {
            return;
        }
        // The batch size index comes from slider A clamped to 0 to 3 while the slider is visible,
        // and is 0 otherwise; it selects how many trials GeoBatches gives one click.
        int size = algSliderA.gameObject.activeSelf
            ? Mathf.Clamp(Mathf.RoundToInt(algSliderA.value), 0, 3)
            : 0;
        int batch = GeoBatches[size];
        switch (s.AlB)
        {
            // Slot 0 counts flips and slot 1 counts heads, each with chance 0.5.
            case 0: // Coin experiment
                for (int i = 0; i < batch; i++)
                {
                    geoState[0]++;
                    if (UnityEngine.Random.value < 0.5f)
                    {
                        geoState[1]++;
                    }
                }
                break;
            // The integer Range excludes its upper bound, so the roll is 1 to 6. This case ignores
            // the batch size, and slot 2 counts rolls only up to 3.
            case 2: // Die roll
                geoState[0]++;
                geoState[1] = UnityEngine.Random.Range(1, 7);
                geoState[2] = Mathf.Min(3, geoState[2] + 1);
                break;
            // Slots 1 and 2 keep only the last flip and roll, while slot 3 counts every
            // heads-and-6 trial, expected about 1 in 12.
            case 3: // Both combined
                for (int i = 0; i < batch; i++)
                {
                    bool heads = UnityEngine.Random.value < 0.5f;
                    int die = UnityEngine.Random.Range(1, 7);
                    geoState[0]++;
                    geoState[1] = heads ? 1 : 0;
                    geoState[2] = die;
                    if (heads && die == 6)
                    {
                        geoState[3]++;
                    }
                }
                break;
            case 4: // Bag of marbles
            {
                // Slider value 1 keeps the drawn marble out of the bag; any other value puts it
                // back.
                bool keepOut = Mathf.RoundToInt(algSliderA.value) == 1;
                int red = geoState[2],
                    green = geoState[3];
                // An emptied bag is refilled to 3 and 2 before drawing.
                if (red + green == 0)
                {
                    geoState[2] = red = 3;
                    geoState[3] = green = 2;
                }
                // A uniform index below red + green is red when it is below red; with 3 red and 2
                // green that chance is 3/5.
                bool isRed = UnityEngine.Random.Range(0, red + green) < red;
                geoState[4] = isRed ? 1 : 0;
                // Slot 7 counts draws with the marble put back and slot 8 counts draws with it
                // kept out.
                geoState[7 + (keepOut ? 1 : 0)]++;
                if (keepOut)
                {
                    if (isRed)
                    {
                        geoState[2]--;
                    }
                    else
                    {
                        geoState[3]--;
                    }
                }
                break;
            }
            case 6: // Noisy sensor: often exact, sometimes off
                for (int i = 0; i < batch; i++)
                {
                    float roll = UnityEngine.Random.value;
                    // Readings are 0 with chance 0.5, 10 with chance 0.3 and 50 with chance 0.2.
                    // Slot 1 sums them, so slot1 / slot0 tends toward 0 + 3 + 10 = 13.
                    int reading =
                        roll < 0.5f ? 0 : roll < 0.8f ? 10 : 50; // some are a long way off
                    geoState[0]++;
                    geoState[1] += reading;
                    geoState[2] = reading;
                }
                break;
            case 7: // Lucky draw: five coin flips, count the heads
                for (int i = 0; i < batch; i++)
                {
                    int heads = 0;
                    for (int f = 0; f < 5; f++)
                    {
                        if (UnityEngine.Random.value < 0.5f)
                        {
                            heads++;
                        }
                    }
                    geoState[0]++;
                    // Slots 8 to 13 hold a histogram of 0 to 5 heads, so this case needs geoState
                    // to have at least 14 slots.
                    geoState[8 + heads]++;
                }
                break;
        }
        // Every experiment ends by redrawing the lab with the updated state.
        AlRefreshGeoLab(s, true);
    }

    private void GeoBarChart(int[] values, string[] labels, int highlight, int colour)
    {
        // The scale never drops below 4, so small counts don't fill the height; with values {1, 2}
        // the taller bar is 5.6 × 2 / 4 = 2.8 high.
        int max = 4;
        foreach (int v in values)
        {
            max = Mathf.Max(max, v);
        }
        int n = values.Length;
        // Splits 11 scene units into n equal slots, with each bar inset 0.15 from its slot edges;
        // labels must have at least n entries.
        float slot = 11f / n;
        GeoSeg(new Vector2(3f, 1.8f), new Vector2(14.5f, 1.8f), 7, false, false, false);
        for (int i = 0; i < n; i++)
        {
            float x = 3.2f + i * slot;
            float height = 5.6f * values[i] / max;
            if (values[i] > 0)
            {
                // The bar at index highlight gets colour 2; an index outside the array highlights
                // nothing.
                GeoRect(
                    x + 0.15f,
                    1.8f,
                    x + slot - 0.15f,
                    1.8f + height,
                    i == highlight ? 2 : colour,
                    0.45f,
                    i == highlight ? 2 : colour
                );
            }
            GeoText(x + slot / 2f, 1.2f, labels[i], 7, 14f);
            if (values[i] > 0)
            {
                GeoText(x + slot / 2f, 1.8f + height + 0.5f, values[i].ToString(), 2, 14f);
            }
        }
    }
}
