/*
 * Draws slider-driven measurement, chart and lab scenes. Each GeoMode method turns an integer
 * slider position into a quantity using a fixed step (50 mL, 10 cm, 0.1 cm, 5 km/h, 5 cm², 5%). It
 * draws the scene with GeoPoly, GeoSeg, GeoOutline, GeoText and GeoDot, and appends circles to
 * geoCircles. Slider and status text go back to the caller through ref strings. Most modes return
 * true when the derived value matches a goal read from g, while the gravity mode returns true once
 * all three worlds have been visited, a fact it tracks across calls in the bits of algInts[0].
 * Several modes branch on s.AlB to choose one of two variants, and the chart modes share the
 * GeoRect and GeoChartFrame helpers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// sliderValue indexes the three parallel arrays below, so it must be 0, 1 or 2.
    /// </summary>
    private bool GeoModeGravity(LessonStageData s, int sliderValue, ref string status, ref string sliderText)
    {
        string[] loc = { "Earth", "Moon", "Mars" };
        float[] wgt = { 588f, 98f, 222f };
        int[] ballColour = { 5, 6, 0 };
        sliderText = "Location: " + loc[sliderValue];
        // Bit sliderValue of algInts[0] records that this location has been shown. The bits build up across
        // calls, so the learner can visit the worlds in any order.
        algInts[0] |= 1 << sliderValue;
        Vector2 ball = new Vector2(4.6f, 2.4f);
        // The ball radius depends on the location: index 1 gets 2.2, index 0 gets 3.2 and index 2
        // gets 2.7.
        float br = sliderValue == 1 ? 2.2f : (sliderValue == 0 ? 3.2f : 2.7f);
        Vector2[] bc = new Vector2[36];
        // Thirty-six points at 10° steps fill a polygon that approximates the circle, and the same
        // circle is also recorded exactly in geoCircles as x, y, radius and colour.
        for (int i = 0; i < 36; i++) bc[i] = GeoPol(ball.x, ball.y, br, i * 10f);
        GeoPoly(ballColour[sliderValue], 0.35f, bc);
        geoCircles.Add(new float[] { ball.x, ball.y, br, ballColour[sliderValue] });
        // The pole sits on top of the circle, and every segment and the diamond below are placed
        // relative to it.
        Vector2 pole = new Vector2(ball.x, ball.y + br);
        GeoSeg(pole, pole + new Vector2(0f, 1.3f), 7, false, false, false);
        GeoSeg(pole + new Vector2(0f, 0.6f), pole + new Vector2(-0.5f, 1f), 7, false, false, false);
        GeoSeg(pole + new Vector2(0f, 0.6f), pole + new Vector2(0.5f, 1f), 7, false, false, false);
        GeoSeg(pole, pole + new Vector2(-0.35f, 0f), 7, false, false, false);
        Vector2 wt = pole + new Vector2(0f, 1.6f);
        GeoPoly(7, 0.9f, new Vector2[] { GeoPol(wt.x, wt.y, 0.3f, 0f), GeoPol(wt.x, wt.y, 0.3f, 90f), GeoPol(wt.x, wt.y, 0.3f, 180f), GeoPol(wt.x, wt.y, 0.3f, 270f) });
        // A ball colour of 6 gets its label in colour 7; the other locations reuse the ball
        // colour.
        GeoText(ball.x, 0.5f, loc[sliderValue], ballColour[sliderValue] == 6 ? 7 : ballColour[sliderValue], 17f);
        // Two bars side by side so comparing them is immediate.
        float baseY = 1.6f, maxH = 6.2f;
        // Weight is scaled so the first entry, 588, fills maxH. For example, 98 gives 6.2 × 98 /
        // 588 ≈ 1.03 units, and 222 gives ≈ 2.34.
        float heavyH = maxH * wgt[sliderValue] / 588f;
        // The mass bar is always drawn at full height, because mass does not change between
        // locations.
        GeoPoly(1, 0.5f, new Vector2[] { new Vector2(9.2f, baseY), new Vector2(10.8f, baseY), new Vector2(10.8f, baseY + maxH), new Vector2(9.2f, baseY + maxH) });
        GeoOutline(1, new Vector2[] { new Vector2(9.2f, baseY), new Vector2(10.8f, baseY), new Vector2(10.8f, baseY + maxH), new Vector2(9.2f, baseY + maxH) });
        GeoPoly(2, 0.5f, new Vector2[] { new Vector2(12.2f, baseY), new Vector2(13.8f, baseY), new Vector2(13.8f, baseY + heavyH), new Vector2(12.2f, baseY + heavyH) });
        GeoOutline(2, new Vector2[] { new Vector2(12.2f, baseY), new Vector2(13.8f, baseY), new Vector2(13.8f, baseY + heavyH), new Vector2(12.2f, baseY + heavyH) });
        GeoText(10f, baseY + maxH + 0.6f, "Mass", 1, 15f);
        GeoText(10f, baseY - 0.55f, "60 kg", 1, 15f);
        GeoText(13f, baseY + maxH + 0.6f, "Weight", 2, 15f);
        GeoText(13f, baseY - 0.55f, GeoNum(wgt[sliderValue]) + " N", 2, 15f);
        int tested = 0;
        // Counts how many of bits 0–2 are set, which is the number of distinct locations shown so
        // far.
        for (int j = 0; j < 3; j++) if ((algInts[0] & (1 << j)) != 0) tested++;
        status = "Mass = 60 kg on every world   ·   Weight = " + GeoNum(wgt[sliderValue]) + " N on the " + loc[sliderValue] + "\nVisited " + tested + " of 3 places";
        // Completion depends only on the visit count, not on which location is currently selected.
        return tested == 3;
    }

    private bool GeoModeBeaker(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // Each slider step is 50 mL, and the drawing maps 0–1000 mL onto the tank height.
        int vol = sliderValue * 50;
        sliderText = "Water: " + vol + " mL";
        float tx0 = 6f, tx1 = 10f, ty0 = 1.2f, ty1 = 8.6f;
        // Water height is linear in volume. For example, 400 mL gives 1.2 + 7.4 × 0.4 = 4.16.
        float wy = ty0 + (ty1 - ty0) * vol / 1000f;
        // At 0 mL no water polygon is drawn, which avoids a zero-height shape.
        if (vol > 0) GeoPoly(5, 0.45f, new Vector2[] { new Vector2(tx0, ty0), new Vector2(tx1, ty0), new Vector2(tx1, wy), new Vector2(tx0, wy) });
        // The two walls rise 0.3 above the 1000 mL line, and no top edge is drawn.
        GeoSeg(new Vector2(tx0, ty1 + 0.3f), new Vector2(tx0, ty0), 7, false, false, false);
        GeoSeg(new Vector2(tx0, ty0), new Vector2(tx1, ty0), 7, false, false, false);
        GeoSeg(new Vector2(tx1, ty0), new Vector2(tx1, ty1 + 0.3f), 7, false, false, false);
        // A tick appears every 100 mL, with longer ticks at 0, 500 and 1000. Since i steps by 100,
        // the label test only passes at those three values.
        for (int i = 0; i <= 1000; i += 100)
        {
            float gy = ty0 + (ty1 - ty0) * i / 1000f;
            GeoSeg(new Vector2(tx1, gy), new Vector2(tx1 - (i % 500 == 0 ? 0.9f : 0.5f), gy), 6, false, false, false);
            if (i % 250 == 0 || i == 500) GeoText(tx1 + 1.2f, gy, i + " mL", 6, 13f);
        }
        // The target marker uses the same mL-to-height mapping as the water.
        float ty = ty0 + (ty1 - ty0) * g[0] / 1000f;
        GeoSeg(new Vector2(tx0 - 1.6f, ty), new Vector2(tx0, ty), 2, true, false, false);
        GeoText(tx0 - 3f, ty, "target " + GeoNum(g[0]) + " mL", 2, 14f);
        status = vol + " mL = " + GeoNum(vol / 1000f) + " L";
        // g[0] is rounded and must equal vol exactly, so the goal is only reachable when it rounds
        // to a multiple of 50.
        return vol == Mathf.RoundToInt(g[0]);
    }

    private bool GeoModeThermometer(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // The slider reads directly in °C on a 0–40 scale.
        sliderText = "Temperature: " + sliderValue + "°C";
        float tx0 = 7.3f, tx1 = 8.7f, ty0 = 2.2f, ty1 = 8.6f;
        Vector2[] bulb = new Vector2[24];
        // The bulb is a 24-point polygon at 15° steps, centred below the column.
        for (int i = 0; i < 24; i++) bulb[i] = GeoPol(8f, 1.5f, 1f, i * 15f);
        GeoPoly(0, 0.7f, bulb);
        geoCircles.Add(new float[] { 8f, 1.5f, 1f, 7f });
        // For example, 20 °C fills to 2.2 + 6.4 × 20 / 40 = 5.4.
        float fill = ty0 + (ty1 - ty0) * sliderValue / 40f;
        // The fill starts 0.4 below ty0 so that it overlaps the bulb, which reaches y = 2.5, and
        // the two shapes read as one liquid.
        GeoPoly(0, 0.7f, new Vector2[] { new Vector2(tx0 + 0.25f, ty0 - 0.4f), new Vector2(tx1 - 0.25f, ty0 - 0.4f), new Vector2(tx1 - 0.25f, fill), new Vector2(tx0 + 0.25f, fill) });
        GeoSeg(new Vector2(tx0, ty0 - 0.4f), new Vector2(tx0, ty1 + 0.2f), 7, false, false, false);
        GeoSeg(new Vector2(tx1, ty0 - 0.4f), new Vector2(tx1, ty1 + 0.2f), 7, false, false, false);
        GeoSeg(new Vector2(tx0, ty1 + 0.2f), new Vector2(tx1, ty1 + 0.2f), 7, false, false, false);
        // A tick appears every 5°, and ticks every 10° are longer and labelled.
        for (int i = 0; i <= 40; i += 5)
        {
            float gy = ty0 + (ty1 - ty0) * i / 40f;
            GeoSeg(new Vector2(tx1, gy), new Vector2(tx1 + (i % 10 == 0 ? 0.7f : 0.4f), gy), 6, false, false, false);
            if (i % 10 == 0) GeoText(tx1 + 1.5f, gy, i + "°C", 6, 14f);
        }
        float ty = ty0 + (ty1 - ty0) * g[0] / 40f;
        GeoSeg(new Vector2(tx0 - 2.2f, ty), new Vector2(tx0, ty), 2, true, false, false);
        GeoText(tx0 - 3.6f, ty, "target " + GeoNum(g[0]) + "°C", 2, 14f);
        // Status bands: 0 is freezing, values below 15 are cold, values below 28 are comfortable,
        // and anything else is hot.
        status = sliderValue + "°C" + (sliderValue == 0 ? "  —  water freezes" : sliderValue < 15 ? "  —  cold" : sliderValue < 28 ? "  —  comfortable" : "  —  hot");
        return sliderValue == Mathf.RoundToInt(g[0]);
    }

    private bool GeoModeScaledBar(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // When AlB is 0 the mode compares a centimetre value with a fixed 4.5 m bar; otherwise it
        // converts map centimetres to kilometres.
        if (s.AlB == 0)
        {
            // Each slider step is 10 cm, and the goal in g[0] is also in cm.
            int cm = sliderValue * 10;
            sliderText = "Your value: " + cm + " cm";
            GeoPoly(1, 0.4f, new Vector2[] { new Vector2(2f, 6.4f), new Vector2(11f, 6.4f), new Vector2(11f, 7.6f), new Vector2(2f, 7.6f) });
            GeoOutline(1, new Vector2[] { new Vector2(2f, 6.4f), new Vector2(11f, 6.4f), new Vector2(11f, 7.6f), new Vector2(2f, 7.6f) });
            GeoText(6.5f, 8.3f, "4.5 m", 1, 18f);
            // The red bar uses 2 units per metre, so 450 cm gives 9 units, the same as the 2→11
            // blue bar. It is capped at 12.
            float redLen = Mathf.Min(12f, cm / 100f * 2f);
            // The fill is skipped for a near-zero bar, but the outline below still draws with a
            // minimum width of 0.02 so the bar stays visible.
            if (redLen > 0.01f)
                GeoPoly(2, 0.4f, new Vector2[] { new Vector2(2f, 3.4f), new Vector2(2f + redLen, 3.4f), new Vector2(2f + redLen, 4.6f), new Vector2(2f, 4.6f) });
            GeoOutline(2, new Vector2[] { new Vector2(2f, 3.4f), new Vector2(2f + Mathf.Max(redLen, 0.02f), 3.4f), new Vector2(2f + Mathf.Max(redLen, 0.02f), 4.6f), new Vector2(2f, 4.6f) });
            // The label is centred on the bar but sits at least 1.5 units from its start, so short
            // bars keep a readable label.
            GeoText(2f + Mathf.Max(redLen / 2f, 1.5f), 2.5f, cm + " cm  =  " + GeoNum(cm / 100f) + " m", 2, 18f);
            GeoText(8f, 5.3f, "same length?", 6, 14f);
            status = "1 m = 100 cm   →   " + cm + " cm = " + GeoNum(cm / 100f) + " m";
            return cm == Mathf.RoundToInt(g[0]);
        }
        // In the map variant the slider is map centimetres and each one is 10 km. For example, 5
        // cm becomes 50 km.
        int km = sliderValue * 10;
        sliderText = "Map distance: " + sliderValue + " cm";
        // The map bar uses 1.2 units per cm without a cap, while the real-life bar below uses the
        // same rate capped at 12. The two bars match up to 10 cm.
        GeoPoly(1, 0.4f, new Vector2[] { new Vector2(2f, 6.4f), new Vector2(2f + sliderValue * 1.2f, 6.4f), new Vector2(2f + sliderValue * 1.2f, 7.6f), new Vector2(2f, 7.6f) });
        GeoOutline(1, new Vector2[] { new Vector2(2f, 6.4f), new Vector2(2f + Mathf.Max(sliderValue * 1.2f, 0.02f), 6.4f), new Vector2(2f + Mathf.Max(sliderValue * 1.2f, 0.02f), 7.6f), new Vector2(2f, 7.6f) });
        GeoText(2f + Mathf.Max(sliderValue * 0.6f, 1.2f), 8.3f, sliderValue + " cm on the map", 1, 17f);
        float redW = Mathf.Min(12f, sliderValue * 1.2f);
        GeoPoly(2, 0.4f, new Vector2[] { new Vector2(2f, 3f), new Vector2(2f + redW, 3f), new Vector2(2f + redW, 4.2f), new Vector2(2f, 4.2f) });
        GeoOutline(2, new Vector2[] { new Vector2(2f, 3f), new Vector2(2f + Mathf.Max(redW, 0.02f), 3f), new Vector2(2f + Mathf.Max(redW, 0.02f), 4.2f), new Vector2(2f, 4.2f) });
        GeoText(2f + Mathf.Max(redW / 2f, 1.5f), 2.1f, km + " km in real life", 2, 17f);
        GeoText(8f, 5.3f, "scale: 1 cm = 10 km", 6, 15f);
        status = sliderValue + " cm × 10 km/cm = " + km + " km";
        // Here the goal g[0] is in kilometres.
        return km == Mathf.RoundToInt(g[0]);
    }

    private bool GeoModePrecision(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // Each slider step is a tenth of a centimetre.
        float reading = sliderValue / 10f;
        sliderText = "Your reading: " + GeoNum(reading) + " cm";
        float x0 = 2f, tick = 1.2f, ry = 4f;
        // The measured object is g[1] cm long, drawn at 1.2 units per cm, which is the same scale
        // as the ruler beneath it.
        GeoPoly(1, 0.35f, new Vector2[] { new Vector2(x0, 5.3f), new Vector2(x0 + g[1] * tick, 5.3f), new Vector2(x0 + g[1] * tick, 6.6f), new Vector2(x0, 6.6f) });
        GeoOutline(1, new Vector2[] { new Vector2(x0, 5.3f), new Vector2(x0 + g[1] * tick, 5.3f), new Vector2(x0 + g[1] * tick, 6.6f), new Vector2(x0, 6.6f) });
        GeoSeg(new Vector2(x0, ry), new Vector2(x0 + 10f * tick, ry), 7, false, false, false);
        // The ruler runs 0–10 cm, with a numbered tick each centimetre and a shorter tick at each
        // half.
        for (int i = 0; i <= 10; i++)
        {
            GeoSeg(new Vector2(x0 + i * tick, ry), new Vector2(x0 + i * tick, ry + 0.55f), 7, false, false, false);
            GeoText(x0 + i * tick, ry - 0.55f, i.ToString(), 6, 14f);
            if (i < 10) GeoSeg(new Vector2(x0 + (i + 0.5f) * tick, ry), new Vector2(x0 + (i + 0.5f) * tick, ry + 0.3f), 6, false, false, false);
        }
        // The reading marker sits at the slider's position on the same ruler scale.
        float mf = x0 + reading * tick;
        GeoSeg(new Vector2(mf, ry - 0.1f), new Vector2(mf, 7.2f), 2, true, false, false);
        GeoDot(mf, ry, 2);
        GeoText(x0 + 10f * tick + 0.9f, ry, "cm", 6, 14f);
        status = "Reading: " + GeoNum(reading) + " cm   (the edge is between the ticks — estimate the fraction!)";
        // The goal is read from g[1] here. A tolerance of 0.06 accepts every tenth within that
        // distance. For example, for g[1] = 3.45, both 3.4 and 3.5 pass.
        return Mathf.Abs(reading - g[1]) < 0.06f;
    }

    private bool GeoModeSpeed(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // Each slider step is 5 km/h. The route length comes from g[2], and the travel time is
        // distance over speed.
        float v = sliderValue * 5f;
        float dist = g[2];
        float hours = dist / v;
        sliderText = "Speed: " + GeoNum(v) + " km/h";
        GeoSeg(new Vector2(2f, 4f), new Vector2(14f, 4f), 6, false, false, false);
        GeoSeg(new Vector2(2f, 3.6f), new Vector2(2f, 4.4f), 6, false, false, false);
        GeoSeg(new Vector2(14f, 3.6f), new Vector2(14f, 4.4f), 6, false, false, false);
        GeoText(2f, 3f, "start", 6, 14f);
        GeoText(14f, 3f, GeoNum(dist) + " km", 6, 14f);
        // The car shows how far it gets in one hour as a share of the route, capped at the end.
        // For example, 120 km at 30 km/h gives 0.25, so mx = 5.
        float frac = Mathf.Min(1f, v / dist);
        float mx = 2f + 12f * frac;
        GeoSeg(new Vector2(2f, 4f), new Vector2(mx, 4f), 0, false, false, false);
        // The car is a box with two dots for wheels, placed at mx.
        GeoPoly(0, 0.8f, new Vector2[] { new Vector2(mx - 0.6f, 4.15f), new Vector2(mx + 0.6f, 4.15f), new Vector2(mx + 0.6f, 4.9f), new Vector2(mx - 0.6f, 4.9f) });
        GeoDot(mx - 0.35f, 4.15f, 7);
        GeoDot(mx + 0.35f, 4.15f, 7);
        GeoText(mx, 5.6f, "after 1 hour", 1, 14f);
        GeoText(8f, 8.2f, "Time = distance ÷ speed = " + GeoNum(dist) + " ÷ " + GeoNum(v), 2, 18f);
        // The status shows hours rounded to two decimals, while the check below uses the unrounded
        // value.
        status = "Travel time = " + GeoNum(Mathf.Round(hours * 100f) / 100f) + " hours";
        // hours must be within 0.005 of g[0]. For example, with g[2] = 120 and g[0] = 4, only 30
        // km/h (slider 6) passes.
        return Mathf.Abs(hours - g[0]) < 0.005f;
    }

    private bool GeoModePath(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        sliderText = "Distance walked: " + sliderValue + " m";
        // These six points form a zigzag whose segments total 12 + 3 + 12 + 3 + 12 = 42 drawing
        // units.
        Vector2[] pts = { new Vector2(2f, 2f), new Vector2(14f, 2f), new Vector2(14f, 5f), new Vector2(2f, 5f), new Vector2(2f, 8f), new Vector2(14f, 8f) };
        float total = 0f;
        for (int i = 0; i + 1 < pts.Length; i++) total += Vector2.Distance(pts[i], pts[i + 1]);
        // sliderValue is read out of 40 and turned into a fraction of the drawn path length.
        float left = total * sliderValue / 40f;
        Vector2 last = pts[0];
        // The loop walks the segments, drawing each fully covered one and subtracting its length.
        // For example, slider 20 gives left = 21: 12 and 3 are consumed, leaving 6 of the third
        // segment.
        for (int i = 0; i + 1 < pts.Length; i++)
        {
            float seg = Vector2.Distance(pts[i], pts[i + 1]);
            if (left >= seg)
            {
                GeoSeg(pts[i], pts[i + 1], 0, false, false, false);
                left -= seg;
                last = pts[i + 1];
            }
            else
            {
                // The first segment that is only partly covered is split at the fraction left /
                // seg.
                Vector2 end = Vector2.Lerp(pts[i], pts[i + 1], left / seg);
                // The walked part is skipped when it is tiny. The rest of this segment and every
                // later segment are drawn with colour 6 and the first flag set.
                if (left > 0.01f) GeoSeg(pts[i], end, 0, false, false, false);
                GeoSeg(end, pts[i + 1], 6, true, false, false);
                last = end;
                left = 0f;
                for (int j = i + 1; j + 1 < pts.Length; j++) GeoSeg(pts[j], pts[j + 1], 6, true, false, false);
                break;
            }
        }
        // The red dot marks where walking stopped. After a full walk it is the final point.
        GeoDot(last.x, last.y, 2);
        GeoText(pts[0].x, pts[0].y - 0.7f, "start", 6, 13f);
        GeoText(pts[pts.Length - 1].x, pts[pts.Length - 1].y + 0.7f, "40 m of path", 6, 13f);
        GeoText(8f, 9.4f, "Total distance = every step you take", 2, 15f);
        status = "Distance = " + sliderValue + " m";
        // The goal compares metres, meaning the raw slider value out of 40, with g[0].
        return sliderValue == Mathf.RoundToInt(g[0]);
    }

    private bool GeoModeTime(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        sliderText = "Elapsed: " + sliderValue + " min";
        // g[2] and g[3] are the start and end clock times, counted in minutes. They are only
        // drawn; the check compares the elapsed slider value with g[0].
        int t0 = Mathf.RoundToInt(g[2]), t1 = Mathf.RoundToInt(g[3]);
        for (int k = 0; k < 2; k++)
        {
            int t = k == 0 ? t0 : t1;
            Vector2 c = new Vector2(k == 0 ? 4.2f : 11.8f, 6.3f);
            float r = 2.3f;
            geoCircles.Add(new float[] { c.x, c.y, r, 5f });
            // Twelve hour marks are drawn every 30°, running from the inner 88% of the radius to
            // the rim.
            for (int i = 0; i < 12; i++) GeoSeg(GeoPol(c.x, c.y, r * 0.88f, 90f - i * 30f), GeoPol(c.x, c.y, r, 90f - i * 30f), 6, false, false, false);
            // Angles start at 90° and decrease as time passes: 6° per minute for the minute hand,
            // and 30° per hour plus 0.5° per minute for the hour hand. For example, t = 135 gives
            // mAng = 0 and hAng = 22.5.
            float mAng = 90f - (t % 60) * 6f;
            float hAng = 90f - ((t / 60 % 12) * 30f + (t % 60) * 0.5f);
            GeoSeg(c, GeoPol(c.x, c.y, r * 0.85f, mAng), 0, false, false, false);
            GeoSeg(c, GeoPol(c.x, c.y, r * 0.55f, hAng), 2, false, false, false);
            GeoDot(c.x, c.y, 7);
            // Hours are taken modulo 12, with 0 shown as 12, and minutes are zero-padded. For
            // example, 135 shows as 2:15.
            GeoText(c.x, c.y - r - 0.7f, ((t / 60 % 12 == 0) ? 12 : t / 60 % 12) + ":" + (t % 60).ToString("00"), k == 0 ? 1 : 2, 18f);
        }
        GeoText(8f, 6.3f, "→", 7, 24f);
        GeoText(4.2f, 9.4f, "Start", 1, 15f);
        GeoText(11.8f, 9.4f, "End", 2, 15f);
        float tx = 2f, tx1 = 14f, ty = 1.4f;
        GeoSeg(new Vector2(tx, ty), new Vector2(tx1, ty), 6, false, false, false);
        // The timeline spans 0–90 minutes, and the dot is clamped to its ends.
        float f = Mathf.Clamp01(sliderValue / 90f);
        if (sliderValue > 0) GeoSeg(new Vector2(tx, ty), new Vector2(tx + (tx1 - tx) * f, ty), 0, false, false, false);
        GeoDot(tx + (tx1 - tx) * f, ty, 2);
        GeoText(8f, 0.5f, sliderValue + " minutes have passed", 6, 14f);
        // From 60 minutes up the status switches to hours and minutes. For example, 75 shows as "1
        // hr 15 min".
        status = "Elapsed time: " + (sliderValue >= 60 ? (sliderValue / 60) + " hr " + (sliderValue % 60) + " min" : sliderValue + " min");
        return sliderValue == Mathf.RoundToInt(g[0]);
    }

    private bool GeoModePressure(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        // Each slider step adds 5 cm² of area. The force comes from g[2], and pressure is force
        // over area.
        float area = sliderValue * 5f;
        float force = g[2];
        float p = force / area;
        sliderText = "Contact area: " + GeoNum(area) + " cm²";
        // The block width grows from 1.2 to 9 as area goes from 0 to 100 cm², and Lerp clamps
        // above that. For example, 50 cm² gives 5.1.
        float bw = Mathf.Lerp(1.2f, 9f, area / 100f);
        GeoSeg(new Vector2(1.5f, 2.2f), new Vector2(14.5f, 2.2f), 6, false, false, false);
        GeoPoly(1, 0.4f, new Vector2[] { new Vector2(8f - bw / 2f, 2.2f), new Vector2(8f + bw / 2f, 2.2f), new Vector2(8f + bw / 2f, 3.4f), new Vector2(8f - bw / 2f, 3.4f) });
        GeoOutline(1, new Vector2[] { new Vector2(8f - bw / 2f, 2.2f), new Vector2(8f + bw / 2f, 2.2f), new Vector2(8f + bw / 2f, 3.4f), new Vector2(8f - bw / 2f, 3.4f) });
        GeoText(8f, 1.4f, "contact area: " + GeoNum(area) + " cm²", 1, 15f);
        // The weight box and the downward arrow above it are fixed, because only the contact area
        // changes.
        GeoPoly(6, 0.6f, new Vector2[] { new Vector2(6.6f, 3.4f), new Vector2(9.4f, 3.4f), new Vector2(9.4f, 5.6f), new Vector2(6.6f, 5.6f) });
        GeoSeg(new Vector2(8f, 8.6f), new Vector2(8f, 5.9f), 0, false, false, false);
        GeoSeg(new Vector2(8f, 5.9f), new Vector2(7.6f, 6.4f), 0, false, false, false);
        GeoSeg(new Vector2(8f, 5.9f), new Vector2(8.4f, 6.4f), 0, false, false, false);
        GeoText(10.4f, 7.3f, "force = " + GeoNum(force) + " N", 0, 16f);
        status = "Pressure = " + GeoNum(force) + " ÷ " + GeoNum(area) + " = " + GeoNum(Mathf.Round(p * 100f) / 100f) + " N/cm²";
        // p must be within 0.005 of g[0]. For example, with a force of 200 and g[0] = 4, only 50
        // cm² (slider 10) passes.
        return Mathf.Abs(p - g[0]) < 0.005f;
    }

    // ─────────────────────────────────────────────
    private void GeoRect(float x0, float y0, float x1, float y1, int fill, float alpha, int edge)
    {
        // The fill and edge colours are separate. Corners go (x0,y0), (x1,y0), (x1,y1), (x0,y1)
        // for both the fill and the outline.
        GeoPoly(fill, alpha, new Vector2[] { new Vector2(x0, y0), new Vector2(x1, y0), new Vector2(x1, y1), new Vector2(x0, y1) });
        GeoOutline(edge, new Vector2[] { new Vector2(x0, y0), new Vector2(x1, y0), new Vector2(x1, y1), new Vector2(x0, y1) });
    }

    private void GeoChartFrame(float top, float step, string yLabel)
    {
        // The axes are fixed at x = 3 and y = 1.8, and the plotted area is 6.4 units tall, so a
        // value v sits at 1.8 + 6.4 × v / top.
        GeoSeg(new Vector2(3f, 1.8f), new Vector2(3f, 8.4f), 7, false, false, false);
        GeoSeg(new Vector2(3f, 1.8f), new Vector2(14.5f, 1.8f), 7, false, false, false);
        // The 0.01 margin keeps the top line despite float accumulation. For example, top 8 with
        // step 1 labels 0 through 8.
        for (float v = 0f; v <= top + 0.01f; v += step)
        {
            float y = 1.8f + 6.4f * v / top;
            // No gridline is drawn at 0, because the x-axis already lies there.
            if (v > 0f) GeoSeg(new Vector2(3f, y), new Vector2(14.5f, y), 6, false, false, false);
            GeoText(2.4f, y, GeoNum(v), 6, 13f);
        }
        if (!string.IsNullOrEmpty(yLabel)) GeoText(1.2f, 5f, yLabel, 6, 13f);
    }

    // Chart modes: a single bar chart whose apple bar follows the slider, and a grouped chart
    // comparing Class A (fixed) with Class B, whose basketball bar follows the slider.
    private bool GeoModeBars(LessonStageData s, int sliderValue, float[] g, ref string status, ref string sliderText)
    {
        if (s.AlB == 0)
        {
            sliderText = "Apples: " + sliderValue;
            GeoChartFrame(8f, 1f, "votes");
            string[] nm = { "Apple", "Banana", "Orange" };
            // Apple is at index 0, so the first bar moves with the slider.
            float[] vot = { sliderValue, 2f, 1f };   // Apple drags; Banana 2, Orange 1
            int[] fl = { 0, 2, 1 };
            for (int i = 0; i < 3; i++)
            {
                float x = 4.2f + i * 3.6f;
                // Bar heights use the frame's scale for top 8, and the value label sits 0.5 above
                // each bar.
                GeoRect(x, 1.8f, x + 2.4f, 1.8f + 6.4f * vot[i] / 8f, fl[i], 0.45f, fl[i]);
                GeoText(x + 1.2f, 1.2f, nm[i], 7, 15f);
                GeoText(x + 1.2f, 1.8f + 6.4f * vot[i] / 8f + 0.5f, GeoNum(vot[i]), 2, 15f);
            }
            status = "Apple = " + sliderValue + "   Banana = 2   Orange = 1   →   the taller the bar, the more votes";
            return sliderValue == Mathf.RoundToInt(g[0]);
        }

        sliderText = "Class B basketball votes: " + sliderValue;
        // The grouped chart uses a 12-vote scale with gridlines every 2.
        GeoChartFrame(12f, 2f, "votes");
        string[] cls = { "Soccer", "Basketball", "Tennis" };
        float[] ca = { 8f, 6f, 3f };        // Class A fixed
        float[] cb = { 5f, sliderValue, 4f };        // Class B drags
        for (int i = 0; i < 3; i++)
        {
            float x = 3.8f + i * 3.6f;
            // Each category has two 1.4-wide bars 0.1 apart: Class A on the left and Class B on
            // the right, both on the 12-vote scale.
            GeoRect(x, 1.8f, x + 1.4f, 1.8f + 6.4f * ca[i] / 12f, 2, 0.45f, 2);
            GeoRect(x + 1.5f, 1.8f, x + 2.9f, 1.8f + 6.4f * cb[i] / 12f, 1, 0.45f, 1);
            GeoText(x + 1.45f, 1.2f, cls[i], 7, 15f);
        }
        // Legend.
        GeoRect(10.5f, 8.9f, 11f, 9.3f, 2, 0.6f, 2);
        GeoText(12f, 9.1f, "Class A", 2, 13f);
        GeoRect(13f, 8.9f, 13.5f, 9.3f, 1, 0.6f, 1);
        GeoText(14.4f, 9.1f, "B", 1, 13f);
        // The gap is B minus A, so it is negative when Class B has fewer votes.
        status = "Basketball: Class A 6, Class B " + sliderValue + "   →   gap = " + (sliderValue - 6);
        return sliderValue == Mathf.RoundToInt(g[0]);
    }

    // Pie mode: two sliders set the first two slices in 5% steps; the third slice takes what is left of 100%.
    private bool GeoModePie(LessonStageData s, int sliderValue, int sliderValue2, float[] g, ref string status, ref string sliderA, ref string sliderB)
    {
        // Each slider step is 5%. The third slice takes whatever remains, and never goes below 0.
        // For example, sliders 8 and 6 give 40%, 30% and 30%.
        int p1 = sliderValue * 5, p2 = sliderValue2 * 5, ot = p1 + p2, gr = Mathf.Max(0, 100 - ot);
        sliderA = (s.AlB == 1 ? "Red: " : "Dogs: ") + p1 + "%";
        sliderB = (s.AlB == 1 ? "Blue: " : "Cats: ") + p2 + "%";
        Vector2 c = new Vector2(6f, 5.2f);
        float r = 3.6f;
        geoCircles.Add(new float[] { c.x, c.y, r, 6 });
        float[] vals = { p1, p2, gr };
        string[] labs = s.AlB == 1 ? new[] { "Red", "Blue", "Green" } : new[] { "Dogs", "Cats", "Birds" };
        int[] fl = { 0, 1, 2 };
        float scale = ot > 100 ? 100f / ot : 1f;   // only when it over-fills: draw what fits
        // Slices start at 90° and continue by decreasing angle, each one beginning where the
        // previous slice ended.
        float a0 = 90f;
        for (int i = 0; i < 3; i++)
        {
            // Each percent is 3.6°. For example, 60 + 60 gives a scale of 100/120, so each slice
            // spans 180° and together they fill the circle.
            float ang = vals[i] * scale * 3.6f;
            if (ang > 0.1f)
            {
                System.Collections.Generic.List<Vector2> wedge = new System.Collections.Generic.List<Vector2>();
                wedge.Add(c);
                // Arc points are at most 8° apart, with at least two steps, so small slices still
                // form a wedge.
                int steps = Mathf.Max(2, Mathf.CeilToInt(ang / 8f));
                for (int k = 0; k <= steps; k++) wedge.Add(GeoPol(c.x, c.y, r, a0 - ang * k / steps));
                GeoPoly(fl[i], 0.5f, wedge.ToArray());
                // A radius line marks the start edge of each drawn slice.
                GeoSeg(c, GeoPol(c.x, c.y, r, a0), fl[i], false, false, false);
                Vector2 m = GeoPol(c.x, c.y, r * 0.62f, a0 - ang / 2f);
                // Percent labels are placed at 62% of the radius along the slice's middle angle,
                // and only for slices of 10% or more.
                if (vals[i] >= 10f) GeoText(m.x, m.y, GeoNum(vals[i]) + "%", 7, 15f);
            }
            a0 -= ang;
        }
        for (int i = 0; i < 3; i++)
        {
            GeoRect(11f, 7.2f - i * 1.2f, 11.6f, 7.8f - i * 1.2f, fl[i], 0.6f, fl[i]);
            GeoText(13.2f, 7.5f - i * 1.2f, labs[i] + " " + GeoNum(vals[i]) + "%", fl[i], 15f);
        }
        // When the first two slices exceed 100%, the remainder is 0, so the shown total is above
        // 100 and a warning is added.
        status = "Total = " + p1 + " + " + p2 + " + " + gr + " = " + (p1 + p2 + gr) + "%" + (ot > 100 ? "   (too much — a pie is only 100%!)" : "");
        // Both slices must match their goals in g[0] and g[1], and their sum must not exceed 100%.
        return p1 == Mathf.RoundToInt(g[0]) && p2 == Mathf.RoundToInt(g[1]) && ot <= 100;
    }
}
