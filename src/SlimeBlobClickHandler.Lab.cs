/*
 * Draws step-by-step worked examples (47 × 36 and long division) and interactive fraction, percent
 * and order-of-operations screens onto a 16 × 10 geometry board, using the shared GeoText, GeoSeg,
 * GeoPoly, GeoRect and GeoDot drawers and the WrExplain panel. The walkthrough methods clamp the
 * step they are given, redraw everything visible up to that step, and return their last step
 * number so the caller knows where the walkthrough ends. The GeoMode methods take slider values
 * and a target array f, write the status and slider captions through ref parameters, and return
 * true when the current values hit the targets. GeoModeOrder alone keeps progress between calls,
 * in geoState. WrStage and OrdStage build the stage data that opens these screens.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Worked-example walkthroughs and hands-on geometry lab modes (order of operations, fractions, percent).
/// </summary>
public partial class SlimeBlobClickHandler
{
    // -----------------------------------------------------------------------
    // Worked-example walkthroughs (multiplication and division stages)
    // -----------------------------------------------------------------------

    /// <summary>
    /// Step-by-step vertical multiplication 47 × 36:
    ///   47
    /// × 36
    /// ─────
    ///   282   &lt;- 6 × 47
    ///  1410   &lt;- 30 × 47
    /// ──────
    ///  1692
    /// </summary>
    private int WrMultiply2x2(int step)
    {
        // Five steps after the "Get ready" step 0: two for the ones digit, two for the tens digit,
        // and one for the final sum.
        int max = 5;
        step = Mathf.Clamp(step, 0, max);
        // Board rows: carries, the two factors, rule, the two partial products, rule, answer.
        float yCarry = 8.7f;
        float yTop = 7.7f;
        float yBottom = 6.7f;
        float yLine = 6.15f;
        float yRow1 = 5.25f;
        float yRow2 = 4.25f;
        float yLine2 = 3.7f;
        float yAnswer = 2.75f;
        // Only steps 1 and 2 call WrBand, passing the column being worked: 0 (ones) at step 1 and
        // 1 (tens) at step 2.
        if (step >= 1 && step <= 2) WrBand(step - 1, 4.9f, 9.2f);
        // Column index 0 is the ones place and higher indices move left, so 47 is written as 7 at
        // column 0 and 4 at column 1.
        GeoText(WrX(0), yTop, "7", 7, 30f); GeoText(WrX(1), yTop, "4", 7, 30f);
        GeoText(WrX(2), yBottom, "×", 2, 30f); GeoText(WrX(1), yBottom, "3", 5, 30f);
        GeoText(WrX(0), yBottom, "6", 0, 30f);
        GeoSeg(new Vector2(WrX(2) - 0.5f, yLine), new Vector2(WrX(0) + 0.6f, yLine), 7, false, false, false);
        // The carry shown above the tens column changes with the digit in use: 4 from 6 × 7 = 42
        // on steps 1–2, then 2 from 3 × 7 = 21 on steps 3–4.
        if (step >= 1 && step <= 2) GeoText(WrX(1), yCarry, "4", 0, 20f);
        if (step >= 3 && step <= 4) GeoText(WrX(1), yCarry, "2", 5, 20f);
        // First partial product 282 appears in two steps: the 2 from 42 at step 1, then the 28
        // from 6 × 4 + 4 at step 2.
        if (step >= 1) GeoText(WrX(0), yRow1, "2", 0, 30f);
        if (step >= 2) { GeoText(WrX(1), yRow1, "8", 0, 30f); GeoText(WrX(2), yRow1, "2", 0, 30f); }
        // Step 3 places the zero that shifts the tens partial product one column left, plus the 1
        // from 21; step 4 adds 14 to finish 1410.
        if (step >= 3) { GeoText(WrX(0), yRow2, "0", 6, 30f); GeoText(WrX(1), yRow2, "1", 5, 30f); }
        if (step >= 4) { GeoText(WrX(2), yRow2, "4", 5, 30f); GeoText(WrX(3), yRow2, "1", 5, 30f); }
        // Step 5 draws the second rule, the sum 1692 across columns 0–3, and a plus sign left of
        // the first partial product.
        if (step >= 5)
        {
            GeoSeg(new Vector2(WrX(3) - 0.5f, yLine2), new Vector2(WrX(0) + 0.6f, yLine2), 7, false, false, false);
            GeoText(WrX(0), yAnswer, "2", 2, 30f); GeoText(WrX(1), yAnswer, "9", 2, 30f); GeoText(WrX(2), yAnswer, "6", 2, 30f); GeoText(WrX(3), yAnswer, "1", 2, 30f);
            GeoText(WrX(4), yRow1, "+", 2, 26f);
        }
        // Step 0 is labelled "Get ready"; from step 1 on the label counts against max, for example
        // "Step 3 of 5".
        string tag = step == 0 ? "Get ready" : "Step " + step + " of " + max;
        if (step == 0)
            WrExplain(tag, "Multiply 47 by each digit", "of 36 separately: first", "the 6 (ones), then the", "3 (tens). Then add the", "two partial products.");
        else if (step == 1)
            WrExplain(tag, "Multiply by the 6 (ones):", "6 × 7 = 42", "Write 2 and carry 4", "to the tens column.");
        else if (step == 2)
            WrExplain(tag, "Next digit of 47:", "6 × 4 = 24, + 4 = 28", "Write 28 in full.", "First partial product:", "47 × 6 = 282");
        else if (step == 3)
            WrExplain(tag, "Now multiply by the 3.", "It means 3 tens, so put", "a 0 in the ones place.", "3 × 7 = 21", "Write 1 and carry 2.");
        else if (step == 4)
            WrExplain(tag, "3 × 4 = 12, + 2 = 14", "Write 14 in full.", "Second partial product:", "47 × 30 = 1410");
        else
            WrExplain(tag, "Add the partial products:", "282 + 1410 = 1692", "Answer:", "47 × 36 = 1692", "Check: 50 × 40 = 2000");
        // The caller receives max so it can stop advancing once step 5 is reached.
        return max;
    }

    /// <summary>
    /// Step-by-step long division for one of four fixed examples (calculation sizes:
    /// 1-digit ÷ 1-digit, 2 ÷ 1, 3 ÷ 1, 4 ÷ 1). Every digit is written as its own piece.
    /// </summary>
    private int WrDivision(int size, int step, bool withRemainder = false)
    {
        // Index size - 1 is used, so size must be 1 to 4. The remainder set changes each dividend
        // so that the final subtraction leaves 1, 1, 2 and 3.
        int[][] examples = withRemainder
            ? new[] { new[] { 7, 2 }, new[] { 85, 4 }, new[] { 758, 3 }, new[] { 3651, 4 } }
            : new[] { new[] { 8, 2 }, new[] { 84, 4 }, new[] { 756, 3 }, new[] { 3648, 4 } };
        int dividend = examples[size - 1][0];
        int divisor = examples[size - 1][1];
        string dStr = dividend.ToString();
        // dLen is both the number of board columns and the loop bound for the digit walk.
        int dLen = dStr.Length;

        // Walk left to right: fold in digits until the running number fits the divisor.
        List<int[]> rows = new List<int[]>();
        // running carries the remainder into the next digit. Once the loop ends it holds the final
        // remainder, which the summary step reports.
        int running = 0;
        for (int i = 0; i < dLen; i++)
        {
            int curr = running * 10 + (dStr[i] - '0');
            // Leading digits that are smaller than the divisor are folded in without a row, unless
            // the digit is the last one. Once a first row exists, every later digit makes a row.
            // For 3648 ÷ 4, the 3 is folded, and rows follow for 36, 4 and 8, giving quotient 912.
            if (rows.Count > 0 || curr >= divisor || i >= dLen - 1)
            {
                int ans = curr / divisor;
                int sub = ans * divisor;
                running = curr - sub;
                // Each row holds {first column, last column, working number, quotient digit,
                // product, remainder}. The first row starts at column 0 so it covers the folded
                // digits; later rows cover one column.
                rows.Add(new[] { rows.Count == 0 ? 0 : i, i, curr, ans, sub, running });
            }
            else running = curr;
        }
        int rowCount = rows.Count;
        // There is one step per row plus a closing summary step, so 3648 ÷ 4 has steps 0 to 4.
        int totalMax = rowCount + 1;
        step = Mathf.Clamp(step, 0, totalMax);

        // Board coordinates.
        System.Func<int, float> cx = i => 4.7f + i * 1.15f;
        // The divisor sits left of the bracket, whose vertical and top strokes run to just past
        // the last dividend digit.
        GeoText(3.2f, 7.55f, divisor.ToString(), 5, 30f);
        GeoSeg(new Vector2(3.95f, 7.05f), new Vector2(3.95f, 8.15f), 7, false, false, false);
        GeoSeg(new Vector2(3.95f, 8.15f), new Vector2(cx(dLen - 1) + 0.6f, 8.15f), 7, false, false, false);
        for (int i = 0; i < dLen; i++)
            GeoText(cx(i), 7.55f, dStr[i].ToString(), 7, 30f);

        // On the summary step, shown caps at rowCount, so every row stays drawn.
        int shown = Mathf.Min(step, rowCount);
        if (step >= 1 && step <= rowCount)
        {
            int[] cur = rows[step - 1];
            // During a row's step, the dividend digits that form its working number are boxed,
            // from cur[0] to cur[1].
            GeoPoly(5, 0.2f, new[] {
                new Vector2(cx(cur[0]) - 0.55f, 7.05f), new Vector2(cx(cur[1]) + 0.55f, 7.05f),
                new Vector2(cx(cur[1]) + 0.55f, 8.05f), new Vector2(cx(cur[0]) - 0.55f, 8.05f) });
        }
        for (int k = 0; k < shown; k++)
        {
            int[] row = rows[k];
            // Each row takes 1.9 board units: the product line, then the remainder 0.95 below it.
            float yAns = 6.5f - k * 1.9f;
            float yRem = yAns - 0.95f;
            bool curNow = (step - 1 == k);
            // Each quotient digit sits above the last dividend column its row used, so the
            // quotient lines up with the dividend. The row of the current step is drawn in colour
            // 2, earlier rows in colour 4.
            GeoText(cx(row[1]), 8.7f, row[3].ToString(), curNow ? 2 : 4, 30f);
            string sStr = row[4].ToString();
            string rStr = row[5].ToString();
            for (int c = 0; c < sStr.Length; c++)
                GeoText(cx(row[1] - sStr.Length + 1 + c), yAns, sStr[c].ToString(), 7, 28f);
            // The rule starts at the left edge of whichever is wider, the product digits or the
            // columns the row spans, so it always underlines the whole working number.
            float lw = cx(row[1] - Mathf.Max(sStr.Length, row[1] - row[0] + 1) + 1) - 0.45f;
            GeoSeg(new Vector2(lw, yAns - 0.5f), new Vector2(cx(row[1]) + 0.5f, yAns - 0.5f), 7, false, false, false);
            for (int c = 0; c < rStr.Length; c++)
                GeoText(cx(row[1] - rStr.Length + 1 + c), yRem, rStr[c].ToString(), curNow ? 2 : 4, 28f);
            // Once the next row's step is reached, the brought-down dividend digit is written
            // beside this remainder, which forms the next working number on screen.
            if (k + 1 < rowCount && step - 1 >= k + 1)
                GeoText(cx(rows[k + 1][1]), yRem, dStr[rows[k + 1][1]].ToString(), 0, 28f);
        }

        string tagD = step == 0 ? "Get ready" : "Step " + step + " of " + totalMax;
        if (step == 0)
            WrExplain(tagD, "Write the divisor (" + divisor + ") outside", "the bracket and " + dividend + " inside.", "Work left to right:", "divide, multiply, subtract,", "then bring down a digit.");
        else if (step <= rowCount)
        {
            int ri = step - 1;
            int[] rr = rows[ri];
            List<string> lines = new List<string>();
            // A first row ending past column 0 means leading digits were folded in. The text names
            // how many digits were taken, for example 2 digits giving 36 in 3648 ÷ 4.
            if (ri == 0 && rr[1] > 0)
            {
                lines.Add(dStr[0] + " is too small to divide");
                lines.Add("by " + divisor + ", so take " + (rr[1] + 1) + " digits: " + rr[2]);
            }
            else if (ri == 0)
                lines.Add("Divide the first digit:");
            else
            {
                lines.Add("Bring down the " + dStr[rr[1]] + ": we");
                lines.Add("now have " + rr[2] + ".");
            }
            lines.Add(rr[2] + " ÷ " + divisor + " = " + rr[3] + ": write " + rr[3] + " on top");
            lines.Add(rr[3] + " × " + divisor + " = " + rr[4] + ": write it below");
            lines.Add("Subtract: " + rr[2] + " − " + rr[4] + " = " + rr[5]);
            // The remainder sentence is added only in remainder mode, on the last row, and only
            // when something is left over.
            if (withRemainder && ri == rowCount - 1 && rr[5] > 0)
                lines.Add("No digits left to bring down, so " + rr[5] + " is the remainder.");
            WrExplain(tagD, lines.ToArray());
        }
        else
        {
            string qStr = "";
            // The quotient is built by joining each row's digit in order, for example 9, 1, 2
            // giving "912", and then parsed to an int.
            foreach (int[] rr in rows) qStr += rr[3].ToString();
            int quot = int.Parse(qStr);
            // Remainder mode checks the answer as quotient × divisor + remainder, for example 912
            // × 4 + 3 = 3651. Plain mode checks quotient × divisor alone.
            if (withRemainder)
                WrExplain(tagD, "No digits left over.", "Remainder: " + running + " (smaller than " + divisor + ")",
                    "Answer:", dividend + " ÷ " + divisor + " = " + quot + " R " + running,
                    "Check: " + quot + " × " + divisor + " + " + running + " = " + dividend);
            else
                WrExplain(tagD, "No digits left over.", running == 0 ? "Remainder: 0" : "Remainder: " + running,
                    "Answer:", dividend + " ÷ " + divisor + " = " + quot,
                    "Check: " + quot + " × " + divisor + " = " + dividend);
        }
        // The caller receives totalMax, the summary step, as the last valid step.
        return totalMax;
    }


    // -----------------------------------------------------------------------
    // Stage tablet content (Add / Subtract / Multiply / Divide)
    // -----------------------------------------------------------------------

    private static LessonStageData WrStage(int op)
    {
        // op indexes both arrays, so it ranges from 0 to 4. Index 4 is the division-with-remainder
        // variant.
        string[] titles = { "How to Add on Paper", "How to Subtract on Paper", "How to Multiply on Paper", "How to Divide on Paper", "How to Divide with a Remainder" };
        string[] bodies = {
            "You can add 1, 2, 3 and 4-digit numbers: line up the places, add each column, carry when it reaches 10!",
            "You can subtract 1, 2, 3 and 4-digit numbers: line up the places, subtract each column, borrow when the top digit is too small!",
            "You can multiply on paper: multiply digit by digit, carry the tens, and add the partial products!",
            "You can divide on paper: divide, multiply, subtract, bring down, and repeat!",
            "You can divide with a remainder: the leftover is always smaller than the divisor, and quotient × divisor + remainder gives back the start!"
        };
        // The plane spans 0–16 by 0–10, the same coordinates the walkthrough drawings use. The
        // stage is built with 90 and op.
        return LessonStageData.AlGeoLab("HOW TO", titles[op] + ". Press the button to go one step at a time.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.7f, Geo = true },
            90, op, 0, new float[3], new int[6], bodies[op], "Start the steps →");
    }

    // -----------------------------------------------------------------------
    // Geometry lab modes
    // -----------------------------------------------------------------------

    private bool GeoModeOrder(LessonStageData s, int ex, int _, ref string status, ref string sliderA, ref string sliderB)
    {
        // geoState[0]: bitmask of examples already finished; geoState[1]: the
        // example on screen; geoState[2]: how many steps of it are showing.
        int example = Mathf.Clamp(geoState[1], 0, 4);
        // Row 0 of each OrdRows entry is the starting expression, and each later row is the result
        // after one more step, so the step count is rows.Length - 1.
        string[] rows = OrdRows[example];
        int full = rows.Length - 1;
        int step = Mathf.Clamp(geoState[2], 0, full);
        // The clamped step is written back so that geoState never holds a step outside the current
        // example.
        geoState[2] = step;
        geoState[3] = full;
        // Reaching the last step marks the example as finished in bit 'example' of geoState[0].
        // Repeating it leaves the bit unchanged.
        if (step == full) geoState[0] |= 1 << example;
        for (int i = 0; i <= step; i++)
        {
            // Rows stack downward 1.35 units apart. The current row is larger and in colour 2, and
            // earlier rows get a down arrow beneath them.
            float yy = 8.4f - i * 1.35f;
            bool cur = (i == step);
            GeoText(4.4f, yy, rows[i], cur ? 2 : 6, cur ? 34f : 26f);
            if (i < step) GeoText(4.4f, yy - 0.62f, "↓", 6, 20f);
        }
        // PEMDAS strip, re-colouring as the example moves through its levels.
        string letters = "PEMDAS";
        // Examples 0 to 3 each light one fixed level. Example 4 lights E, then MD, then AS on
        // steps 1 to 3, and nothing on step 0.
        string lit = example == 0 ? "P" : example == 1 ? "E" : example == 2 ? "MD" : example == 3 ? "AS" :
            (step == 1 ? "E" : step == 2 ? "MD" : step == 3 ? "AS" : "");
        for (int i = 0; i < 6; i++)
        {
            float xs = 1.4f + i * 1.15f;
            // A letter is lit when it appears in lit, so "MD" lights both M and D.
            bool hit = lit.IndexOf(letters[i]) >= 0;
            GeoRect(xs - 0.45f, 1.5f, xs + 0.45f, 2.4f, hit ? 2 : 6, hit ? 0.55f : 0.12f, hit ? 2 : 6);
            GeoText(xs, 1.95f, letters[i].ToString(), hit ? 7 : 6, 22f);
        }
        for (int i = 1; i <= full; i++)
        {
            float xs = 1.4f + (i - 1) * 0.95f;
            // The step boxes run from 1 to full. Finished steps use colour 4, the current step
            // colour 2, and later steps dim colour 6.
            GeoRect(xs - 0.35f, 0.3f, xs + 0.35f, 0.95f, i < step ? 4 : (i == step ? 2 : 6),
                i <= step ? 0.5f : 0.12f, i <= step ? (i == step ? 2 : 4) : 6);
            GeoText(xs, 0.63f, i.ToString(), i <= step ? 7 : 6, 14f);
        }
        // Each OrdText entry holds one explanation per step, with '|' marking line breaks.
        string[] lines = OrdText[example][step].Split('|');
        WrExplain(step == 0 ? "Get ready" : "Step " + step + " of " + full, lines);
        int done = 0;
        // Only the five low bits are counted, one per example, so all is true only after every
        // example has been run to its end.
        for (int b = 0; b < 5; b++) if ((geoState[0] >> b & 1) != 0) done++;
        bool all = done == 5;
        status = "Example " + (example + 1) + " of 5: " + OrdNames[example] +
            (step == 0 ? "\nPress the button to start." :
             step < full ? "\nStep " + step + " of " + full + ". Read it, then press the button." :
             all ? "\nYou finished all five examples!" : "\nThat is the whole rule! Press the button for the next one.");
        // On the last step, the button names the next example using the text before the colon in
        // its OrdNames entry.
        algAction.Label.text = step < full ? (step == 0 ? "Start the steps →" : "Next step →") :
            (example < 4 ? "Next: " + OrdNames[example + 1].Split(':')[0] + " →" : "All examples done!");
        // The button is disabled only at the end of the fifth example.
        algAction.Button.interactable = !(step == full && example == 4);
        return all;
    }

    /// <summary>
    /// Builds the order-of-operations stage on the same 16 × 10 plane as WrStage, using 91 with
    /// zeros for its other two numbers.
    /// </summary>
    private static LessonStageData OrdStage()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Order of Operations. Press the button to go one step at a time.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.7f, Geo = true },
            91, 0, 0, new float[3], new int[6],
            "You know the order: brackets, exponents, then multiply/divide, then add/subtract!",
            "Start the steps →");
    }


    /// <summary>Bar split into d equal parts; the first <paramref name="shaded"/> parts are filled.</summary>
    private void FrBar(float x0, float y0, float x1, float y1, int d, float shaded, int colour)
    {
        // w is one part's width. shaded may be fractional, so 2.5 fills two and a half parts. For
        // example, a 9-unit bar with d = 4 gives w = 2.25.
        float w = (x1 - x0) / d;
        if (shaded > 0)
            GeoPoly(colour, 0.5f, new Vector2(x0, y0), new Vector2(x0 + shaded * w, y0),
                new Vector2(x0 + shaded * w, y1), new Vector2(x0, y1));
        // d + 1 dividers are drawn, including both ends, which close the bar's sides.
        for (int i = 0; i <= d; i++)
            GeoSeg(new Vector2(x0 + i * w, y0), new Vector2(x0 + i * w, y1), 7, false, false, false);
        GeoSeg(new Vector2(x0, y0), new Vector2(x1, y0), 7, false, false, false);
        GeoSeg(new Vector2(x0, y1), new Vector2(x1, y1), 7, false, false, false);
    }

    /// <summary>Circle split into d equal sectors; only the first n are shaded.</summary>
    private void FrPie(float cx, float cy, float r, int d, int n, int colour)
    {
        for (int i = 0; i < d; i++)
        {
            // Sector edges start at 90° and move 360/d degrees per sector. The first n sectors in
            // that order are filled.
            float a0 = 90 - i * 360f / d;
            float a1 = 90 - (i + 1) * 360f / d;
            if (i < n)
            {
                List<Vector2> wedge = new List<Vector2>();
                wedge.Add(new Vector2(cx, cy));
                // The arc is sampled at most every 12°, with at least two segments. A quarter of
                // 90° gives ceil(7.5) = 8 segments.
                int steps = Mathf.Max(2, Mathf.CeilToInt(Mathf.Abs(a0 - a1) / 12f));
                for (int t = 0; t <= steps; t++)
                    wedge.Add(GeoPol(cx, cy, r, a0 + (a1 - a0) * t / steps));
                GeoPoly(colour, 0.5f, wedge.ToArray());
            }
            // Only d > 1 draws a radius at each sector's start edge. A single sector is the whole
            // disc and gets no divider.
            if (d > 1) GeoSeg(new Vector2(cx, cy), GeoPol(cx, cy, r, a0), 7, false, false, false);
        }
        // The outline is added to geoCircles as {centre x, centre y, radius, 7} rather than drawn
        // here.
        geoCircles.Add(new[] { cx, cy, r, 7f });
    }

    /// <summary>d equal squares in a near-square grid; the first n are shaded.</summary>
    private void FrSquares(float cx, float cy, float cell, int d, int n, int colour)
    {
        // Up to 4 squares go in one row; otherwise the method tries 5, 4 and 3 columns that divide
        // d evenly, and falls back to half of d rounded up. For d = 6 this gives 3 × 2, for d = 12
        // it gives 4 × 3, and for d = 7 it gives 4 columns with 3 squares in the second row.
        int cols = d <= 4 ? d : d % 5 == 0 ? 5 : d % 4 == 0 ? 4 : d % 3 == 0 ? 3 : Mathf.CeilToInt(d / 2f);
        int rows = Mathf.CeilToInt((float)d / cols);
        // The grid is centred on (cx, cy). Squares fill left to right from the top row and are
        // inset by 0.05 so gaps show between them.
        float left = cx - cols * cell / 2f, top = cy + rows * cell / 2f;
        for (int i = 0; i < d; i++)
        {
            int rw = i / cols, cl = i % cols;
            GeoRect(left + cl * cell + 0.05f, top - (rw + 1) * cell + 0.05f, left + (cl + 1) * cell - 0.05f, top - rw * cell - 0.05f,
                i < n ? colour : 6, i < n ? 0.5f : 0.1f, i < n ? colour : 6);
        }
    }

    private void FrDots(float cx, float cy, int d, int n)
    {
        // Up to 6 dots sit in one row; beyond that they use two rows of ceil(d/2), so 9 dots make
        // rows of 5 and 4. Each dot is 1.30 apart and centred on (cx, cy), with the first n in
        // colour 0 and the rest in colour 5.
        int cols = d <= 6 ? d : Mathf.CeilToInt(d / 2f);
        int rows = Mathf.CeilToInt((float)d / cols);
        for (int i = 0; i < d; i++)
        {
            int rw = i / cols, cl = i % cols;
            GeoDot(cx + (cl - (cols - 1) / 2f) * 1.30f, cy + ((rows - 1) / 2f - rw) * 1.30f, i < n ? 0 : 5);
        }
    }

    private bool GeoModeFraction(LessonStageData s, int sn, int sd, float[] f, ref string status, ref string sliderA, ref string sliderB)
    {
        // The denominator is kept at least 1 and the numerator between 0 and d, so the drawing
        // never shows more than one whole.
        int d = Mathf.Max(1, sd), n = Mathf.Clamp(sn, 0, d);
        // The slider caption shows the raw sn, not the clamped n.
        sliderA = "Parts shaded (numerator): " + sn;
        sliderB = "Equal parts in the whole (denominator): " + d;
        // s.AlB chooses the picture. Any value other than 0, 1 or 2 falls through to dots.
        int way = s.AlB; // 0 pie, 1 bar, 2 squares, 3 dots
        float cx = 5.6f, cy = 5.2f;
        if (way == 0) FrPie(cx, cy, 3.3f, d, n, 0);
        else if (way == 1) FrBar(1.6f, 4.3f, 10.6f, 6.1f, d, n, 0);
        else if (way == 2) FrSquares(cx, cy, d > 8 ? 1.15f : 1.5f, d, n, 0);
        else FrDots(cx, cy, d, n);
        GeoText(13f, 6.9f, n.ToString(), 0, 46f);
        GeoSeg(new Vector2(12.2f, 5.9f), new Vector2(13.8f, 5.9f), 7, false, false, false);
        GeoText(13f, 4.9f, d.ToString(), 5, 46f);
        GeoText(13f, 3.2f, way == 3 ? "of the gems are red" : "of the whole is shaded", 6, 14f);
        status = n + " out of " + d + " equal parts → the fraction is " + n + "/" + d;
        // A match needs the drawn n and d to equal the rounded targets f[0] and f[1], and also
        // needs the raw sn ≤ sd. If sn = 5 and sd = 4, n clamps to 4 but a 4/4 target is still not
        // accepted.
        return d == Mathf.RoundToInt(f[1]) && n == Mathf.RoundToInt(f[0]) && sn <= sd;
    }

    private bool GeoModeEquivalent(LessonStageData s, int factor, float[] f, ref string status, ref string sliderText)
    {
        // The fraction comes from the targets f[0] and f[1]. Only the split factor comes from the
        // slider, and it is kept at 1 or more.
        int n = Mathf.RoundToInt(f[0]), d = Mathf.RoundToInt(f[1]);
        int mult = Mathf.Max(1, factor);
        sliderText = "Split every piece into " + mult;
        GeoText(2f, 8.2f, "before", 6, 15f);
        FrBar(2.6f, 6.6f, 13.4f, 8.0f, d, n, 1);
        GeoText(8f, 9.1f, n + "/" + d, 1, 24f);
        GeoText(2f, 3.9f, "after", 6, 15f);
        // Both bars share the same length, so the shaded length does not change. For 3/4 split by
        // 2, the shading is 3 × 2.7 = 8.1 above and 6 × 1.35 = 8.1 below.
        FrBar(2.6f, 2.3f, 13.4f, 3.7f, d * mult, n * mult, 2);
        GeoText(8f, 1.2f, (n * mult) + "/" + (d * mult), 2, 24f);
        status = n + "/" + d + " = " + (n * mult) + "/" + (d * mult) + "  — the shaded amount stays the same, only the piece size changes";
        // A match needs the factor to equal the rounded target f[2].
        return mult == Mathf.RoundToInt(f[2]);
    }

    private bool GeoModePercentGrid(LessonStageData s, int shade, float[] f, ref string status, ref string sliderText)
    {
        // With AlB = 1, a 10-unit bar is split into tenths. Each tenth is exactly 1 unit wide, so
        // the 0, 0.5 and 1 labels sit at 1.6 + i.
        if (s.AlB == 1)
        {
            int n = Mathf.Clamp(shade, 0, 10);
            sliderText = "Tenths shaded: " + n;
            FrBar(1.6f, 4.4f, 11.6f, 6.2f, 10, n, 2);
            for (int i = 0; i <= 10; i += 5) GeoText(1.6f + i, 3.6f, GeoNum(i / 10f), 6, 13f);
            GeoText(13.2f, 6.6f, n + "/10", 2, 26f);
            GeoText(13.2f, 5.3f, "= " + GeoNum(n / 10f), 4, 26f);
            status = n + " out of 10 equal parts shaded → " + n + "/10 = " + GeoNum(n / 10f);
            return n == Mathf.RoundToInt(f[0]);
        }
        // hundred-square grid, filled ten to a row starting from the top row.
        int m = Mathf.Clamp(shade, 0, 100);
        sliderText = "Squares shaded: " + m;
        float left = 1.8f, bottom = 1.6f, e = 0.66f;
        for (int row = 0; row < 10; row++)
        {
            // Row 0 is drawn at the top, and each row takes up to ten of the remaining squares.
            // For m = 37, rows 0–2 are full, row 3 has 7, and the rest are empty.
            int on = Mathf.Clamp(m - row * 10, 0, 10);
            if (on > 0)
                GeoPoly(2, 0.5f, new Vector2(left, bottom + (9 - row) * e), new Vector2(left + on * e, bottom + (9 - row) * e),
                    new Vector2(left + on * e, bottom + (10 - row) * e), new Vector2(left, bottom + (10 - row) * e));
        }
        for (int i = 0; i <= 10; i++)
        {
            // Grid lines at 0, 5 and 10 use colour 7; the others use colour 6.
            GeoSeg(new Vector2(left + i * e, bottom), new Vector2(left + i * e, bottom + 10 * e), i % 5 == 0 ? 7 : 6, false, false, false);
            GeoSeg(new Vector2(left, bottom + i * e), new Vector2(left + 10 * e, bottom + i * e), i % 5 == 0 ? 7 : 6, false, false, false);
        }
        GeoText(12f, 7.4f, m + " out of 100", 7, 20f);
        GeoText(12f, 6.2f, m + "/100", 2, 30f);
        GeoText(12f, 5.0f, "= " + GeoNum(m / 100f), 4, 30f);
        GeoText(12f, 3.8f, "= " + m + "%", 0, 30f);
        status = m + " squares out of 100 = " + m + "/100 = " + GeoNum(m / 100f) + " = " + m + "%";
        return m == Mathf.RoundToInt(f[0]);
    }

    private bool GeoModeFractionSum(LessonStageData s, int sa, int sb, float[] f, ref string status, ref string sliderA, ref string sliderB)
    {
        // The shared denominator comes from target f[2] and is at least 2.
        int d = Mathf.Max(2, Mathf.RoundToInt(f[2]));
        bool add = s.AlB == 0;
        int a = Mathf.Clamp(sa, 0, d);
        // Subtraction caps the amount taken away at a, so the result is never negative. Addition
        // allows up to d for each fraction, so the sum can reach 2d.
        int b = add ? Mathf.Clamp(sb, 0, d) : Mathf.Clamp(sb, 0, a);
        sliderA = (add ? "First fraction: " : "Start with: ") + a + "/" + d;
        sliderB = (add ? "Add: " : "Take away: ") + b + "/" + d;
        GeoText(1.4f, 8.3f, a + "/" + d, 1, 20f);
        FrBar(3f, 7.7f, 13f, 8.9f, d, a, 1);
        GeoText(1.4f, 5.9f, add ? "+ " + b + "/" + d : "− " + b + "/" + d, add ? 5 : 3, 20f);
        if (add)
            FrBar(3f, 5.3f, 13f, 6.5f, d, b, 5);
        else
        {
            // The parts taken away are shown as the first b parts of a separate bar, in colour 3.
            FrBar(3f, 5.3f, 13f, 6.5f, d, b, 3);
            GeoText(8f, 6.9f, "these " + b + " pieces are removed", 3, 14f);
        }
        int outN = add ? a + b : a - b;
        GeoText(1.4f, 3.2f, "= " + outN + "/" + d, 2, 20f);
        // The result bar cannot show more than one whole; a sum beyond d is drawn full, and the
        // text below calls it an improper fraction.
        FrBar(3f, 2.6f, 13f, 3.8f, d, Mathf.Min(outN, d), 2);
        // Only addition with a sum above d gets the improper-fraction note. For example, 3/4 + 3/4
        // = 6/4, which shows a full result bar.
        GeoText(8f, 1.3f, add ? (outN > d ? "more than one whole: an improper fraction" : "the pieces stay the same size, only the count changes") : "the pieces stay the same size, only the count changes",
            6, 14f);
        status = a + "/" + d + (add ? " + " : " − ") + b + "/" + d + " = " + outN + "/" + d;
        // A match compares the clamped a and b with targets f[0] and f[1].
        return a == Mathf.RoundToInt(f[0]) && b == Mathf.RoundToInt(f[1]);
    }

    private bool GeoModeAreaModel(LessonStageData s, int sa, int sb, float[] f, ref string status, ref string sliderA, ref string sliderB)
    {
        // Column and row counts come from targets f[2] and f[3], each at least 1. Shading uses the
        // clamped slider values.
        int d1 = Mathf.Max(1, Mathf.RoundToInt(f[2])), d2 = Mathf.Max(1, Mathf.RoundToInt(f[3]));
        bool dec = s.AlB == 1;
        int n1 = Mathf.Clamp(sa, 0, d1), n2 = Mathf.Clamp(sb, 0, d2);
        // Decimal mode writes each slider value as tenths, so 10 reads as 1. The read-out then
        // divides the overlap by 100.
        sliderA = dec ? "Width: " + GeoNum(n1 / 10f) : "Shade " + n1 + " of " + d1 + " columns";
        sliderB = dec ? "Height: " + GeoNum(n2 / 10f) : "Shade " + n2 + " of " + d2 + " rows";
        float side = 6.6f, left = 1.8f, bottom = 1.9f;
        // The square is 6.6 units on each side. Shaded columns fill from the left and shaded rows
        // from the bottom, so their overlap is the bottom-left n1 × n2 block, which is redrawn
        // more opaque in colour 2.
        float cw = side / d1, ch = side / d2;
        if (n1 > 0)
            GeoPoly(0, 0.35f, new Vector2(left, bottom), new Vector2(left + n1 * cw, bottom),
                new Vector2(left + n1 * cw, bottom + side), new Vector2(left, bottom + side));
        if (n2 > 0)
            GeoPoly(5, 0.35f, new Vector2(left, bottom), new Vector2(left + side, bottom),
                new Vector2(left + side, bottom + n2 * ch), new Vector2(left, bottom + n2 * ch));
        if (n1 > 0 && n2 > 0)
            GeoPoly(2, 0.7f, new Vector2(left, bottom), new Vector2(left + n1 * cw, bottom),
                new Vector2(left + n1 * cw, bottom + n2 * ch), new Vector2(left, bottom + n2 * ch));
        for (int i = 0; i <= d1; i++)
            GeoSeg(new Vector2(left + i * cw, bottom), new Vector2(left + i * cw, bottom + side), 7, false, false, false);
        for (int i = 0; i <= d2; i++)
            GeoSeg(new Vector2(left, bottom + i * ch), new Vector2(left + side, bottom + i * ch), 7, false, false, false);
        // read-out box on the right
        int overlap = n1 * n2, total = d1 * d2;
        if (dec)
        {
            // The decimal read-out treats the grid as tenths by tenths, so 3 and 4 read as 0.3 ×
            // 0.4 = 12 of 100 squares = 0.12.
            GeoText(12.2f, 7.6f, GeoNum(n1 / 10f) + " × " + GeoNum(n2 / 10f), 7, 26f);
            GeoText(12.2f, 6.3f, "= " + overlap + " of 100 squares", 2, 18f);
            GeoText(12.2f, 5.1f, "= " + GeoNum(overlap / 100f), 4, 30f);
        }
        else
        {
            GeoText(12.2f, 7.6f, n1 + "/" + d1 + " × " + n2 + "/" + d2, 7, 24f);
            GeoText(12.2f, 6.3f, "overlap = " + overlap + " of " + total, 2, 18f);
            GeoText(12.2f, 5.1f, "= " + overlap + "/" + total, 4, 30f);
        }
        GeoText(12.2f, 3.6f, "gold = where both overlap", 2, 14f);
        status = dec ? GeoNum(n1 / 10f) + " × " + GeoNum(n2 / 10f) + " = " + GeoNum(overlap / 100f) :
            (n1 + "/" + d1 + " × " + n2 + "/" + d2 + " = " + overlap + "/" + total);
        // A match needs both clamped slider values to equal the rounded targets f[0] and f[1].
        return n1 == Mathf.RoundToInt(f[0]) && n2 == Mathf.RoundToInt(f[1]);
    }
}
