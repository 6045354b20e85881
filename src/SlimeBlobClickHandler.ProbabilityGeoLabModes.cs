/*
 * Draws the probability and counting modes of the geometry lab and starts the algebra-lab widgets.
 * Each GeoMode method reads its stage's mode, a slider level or the shared geoState counters,
 * draws shapes and labels with the Geo* helpers, writes the status and slider captions through ref
 * parameters, and returns whether the stage's goal is met. GeoModeArrange keeps a bitmask in
 * algInts[0], so its result depends on earlier calls. StartAlgebraLabWidget calls ResetAlgebraLab,
 * hides the readout label, picks a start method by the stage's WidgetKind string, and sizes the
 * root rect to the height that method returns.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Picks a simulation by s.AlB: 0 coin flips, 2 die rolls, 3 coin plus die, 4 drawing gems from
    /// a bag, 6 prize pulls, and any other value five-coin shots. geoState[0] is the trial count in
    /// every mode, and the meaning of the other geoState slots changes per mode. Returns true once
    /// that mode's trial or draw goal is reached.
    /// </summary>
    bool GeoModeExperiment(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        int mode = s.AlB;
        // The clamp keeps the GeoBatches index within 0..3, so level 7 reads GeoBatches[3] and a
        // negative level reads GeoBatches[0].
        int batch = GeoBatches[Mathf.Clamp(level, 0, 3)];
        int trials = geoState[0];
        sliderText = "Trials per click: " + batch;
        if (mode == 0)
        {
            int heads = geoState[1];
            GeoBarChart(new [] { heads, trials - heads }, new [] { "Heads", "Tails" }, -1, 1);
            // With zero trials the frequency is 0 rather than a division by zero. For example, 47
            // heads in 90 trials gives 0.5222, which shows as 0.522 after rounding to thousandths.
            float freq = trials == 0 ? 0f : (float)heads / trials;
            GeoText(8.5f, 8.9f, "Trials: " + trials + "   Heads: " + heads + "   Tails: " + (trials - heads), 2, 16f);
            status = trials == 0 ? "Flip the coin and watch the results pile up." :
                "Experimental P(heads) = " + heads + "/" + trials + " = " + GeoNum(Mathf.Round(freq * 1000f) / 1000f) + "   (theory: 0.5)";
            // The coin mode is complete after 100 flips.
            return trials >= 100;
        }
        if (mode == 2)
        {
            // The die mode clears the batch caption.
            sliderText = "";
            GeoRect(6.2f, 3.2f, 9.8f, 6.8f, 1, 0.3f, 1);
            GeoText(8f, 5f, trials == 0 ? "?" : geoState[1].ToString(), 2, 60f);
            GeoText(8f, 8.6f, "Experiment: rolling the die", 6, 16f);
            GeoText(8f, 2.2f, trials == 0 ? "Outcome: —" : "Outcome: " + geoState[1], 2, 20f);
            status = trials == 0 ? "Press the button to run the experiment." : "Rolls so far: " + trials + " of 3   ·   the roll is the experiment, the number is the outcome";
            // The die mode is complete after three rolls.
            return trials >= 3;
        }
        if (mode == 3)
        {
            Vector2 coin = new Vector2(5f, 5.6f);
            var hex = new Vector2[18];
            // Eighteen points 20 degrees apart cover 360 degrees and outline a round coin of
            // radius 1.4 around (5, 5.6).
            for (int i = 0; i < 18; i++) hex[i] = GeoPol(coin.x, coin.y, 1.4f, i * 20f);
            GeoPoly(2, 0.4f, hex);
            GeoOutline(2, hex);
            // geoState[1] holds the coin face, where 1 means heads and any other value means
            // tails. geoState[2] holds the die face.
            GeoText(coin.x, coin.y, trials == 0 ? "?" : geoState[1] == 1 ? "H" : "T", 7, 40f);
            GeoRect(9.3f, 4.2f, 12.1f, 7f, 1, 0.3f, 1);
            GeoText(10.7f, 5.6f, trials == 0 ? "?" : geoState[2].ToString(), 7, 40f);
            GeoText(5f, 8.2f, "coin", 6, 15f);
            GeoText(10.7f, 8.2f, "die", 6, 15f);
            // geoState[3] counts trials that gave heads and a 6. For example, 4 of 50 shows 0.08.
            int both = geoState[3];
            GeoText(8f, 2.6f, "Heads AND a 6:  " + both + " of " + trials + (trials > 0 ? "  =  " + GeoNum(Mathf.Round(both * 1000f / trials) / 1000f) : ""), 2, 17f);
            status = "P(heads) × P(6) = 1/2 × 1/6 = 1/12 ≈ 0.083   —   the coin never changes the die";
            return trials >= 50;
        }
        if (mode == 4)
        {
            // Level 1 means the drawn gem stays out of the bag.
            bool keepOut = level == 1;
            // The caption reports which replacement setting the current level selects.
            sliderText = keepOut ? "Replace: OFF (keep the gem out)" : "Replace: ON (put it back)";
            int red = geoState[2];
            int blue = geoState[3];
            GeoRect(2.5f, 2f, 8.5f, 7.6f, 6, 0.1f, 6);
            int slot = 0;
            // Red gems are drawn first in colour 0 and blue gems after them in colour 5. They are
            // laid out four per row, 1.4 apart, with rows 1.5 lower each time. Slot 5 lands in
            // column 1, row 1, at (4.8, 4.9).
            for (int i = 0; i < red + blue; i++)
            {
                GeoDot(3.4f + (slot % 4) * 1.4f, 6.4f - (slot / 4) * 1.5f, i < red ? 0 : 5);
                slot++;
            }
            GeoText(5.5f, 8.3f, "the bag", 6, 15f);
            // A negative geoState[4] means no gem has been drawn yet. A value of 1 means red and
            // any other value means blue.
            if (geoState[4] >= 0)
            {
                GeoDot(12f, 5.2f, geoState[4] == 1 ? 0 : 5);
                GeoText(12f, 3.8f, geoState[4] == 1 ? "you drew red" : "you drew blue", 7, 15f);
            }
            else
            {
                GeoText(12f, 5.2f, "draw a gem", 6, 15f);
            }
            // An empty bag shows the word "empty" instead of "0/0".
            string frac = (red + blue) == 0 ? "empty" : red + "/" + (red + blue);
            status = "P(red on the next draw) = " + frac + "   ·   gems in the bag: " + (red + blue);
            // geoState[7] and geoState[8] count the draws made under each replacement setting.
            // Each setting that reaches 2 draws adds 1, and the stage completes only when both
            // have.
            int done = (geoState[7] >= 2 ? 1 : 0) + (geoState[8] >= 2 ? 1 : 0);
            status += "\nTry both settings — 2 draws each (" + done + " of 2)";
            return done == 2;
        }
        if (mode == 6)
        {
            // A scale of 0.24 maps prizes of 0..50 coins onto x 2..14, because 50 × 0.24 = 12.
            float scale = 0.24f;
            float axisY = 4.4f;
            GeoSeg(new Vector2(2f, axisY), new Vector2(14f, axisY), 7, false);
            for (int tick = 0; tick <= 50; tick += 10)
            {
                GeoSeg(new Vector2(2f + tick * scale, axisY), new Vector2(2f + tick * scale, axisY + 0.3f), 7, false);
                GeoText(2f + tick * scale, axisY - 0.6f, tick.ToString(), 6, 13f);
            }
            // The expected value is 0.5·0 + 0.3·10 + 0.2·50 = 13, which places the gold marker at
            // 2 + 13·0.24 = 5.12.
            float meanX = 2f + 13f * scale;
            GeoPoly(2, 0.9f, new Vector2(meanX, axisY + 0.05f), new Vector2(meanX - 0.4f, axisY + 0.8f), new Vector2(meanX + 0.4f, axisY + 0.8f));
            GeoText(meanX, axisY + 1.5f, "expected value = 13", 2, 15f);
            GeoText(8f, 8.6f, "0 coins (50%)   10 coins (30%)   50 coins (20%)", 6, 15f);
            if (trials > 0)
            {
                // geoState[1] is the running coin total. Dividing it by the pull count gives the
                // sample mean, and the mean is clamped to 0..50 so its marker stays on the axis.
                // For example, 1300 coins over 100 pulls gives 13 and puts the marker right under
                // the expected value.
                float sampleMean = (float)geoState[1] / trials;
                float sampleX = 2f + Mathf.Clamp(sampleMean, 0f, 50f) * scale;
                GeoPoly(0, 0.9f, new Vector2(sampleX, axisY - 0.05f), new Vector2(sampleX - 0.4f, axisY - 0.9f), new Vector2(sampleX + 0.4f, axisY - 0.9f));
                GeoText(sampleX, axisY - 1.6f, "average = " + GeoNum(Mathf.Round(sampleMean * 10f) / 10f), 0, 16f);
            }
            // geoState[2] holds the prize from the latest pull.
            GeoText(8f, 2.4f, "Pulls: " + trials + (trials > 0 ? "   last prize: " + geoState[2] + " coins" : ""), 7, 16f);
            status = trials == 0 ? "Pull the lever and watch the running average." : "The running average settles toward the expected value as the pulls pile up";
            return trials >= 100;
        }
        // Five-coin mode: geoState[8] through geoState[13] count the shots that gave 0 to 5 heads.
        // The theory value 10/32 is C(5,3) over 2^5 outcomes.
        int[] headCounts = new int[6];
        for (int i = 0; i < 6; i++) headCounts[i] = geoState[8 + i];
        GeoBarChart(headCounts, new[] { "0 H", "1 H", "2 H", "3 H", "4 H", "5 H" }, 3, 1);
        GeoText(8.5f, 8.9f, "Shots: " + trials + "  (5 coins each)", 2, 16f);
        int exactlyThree = headCounts[3];
        status = "Exactly 3 heads: " + exactlyThree + " of " + trials + (trials > 0 ? " = " + GeoNum(Mathf.Round(exactlyThree * 1000f / trials) / 1000f) : "") + "   ·   theory: 10/32 = 0.3125";
        return trials >= 50;
    }

    /// <summary>
    /// The level is the probability in tenths, from 0 to 10, and the marker sits at 2 +
    /// 12·level/10. For example, level 7 puts it at x = 10.4 and labels it "likely". The stage
    /// completes when the level equals target[0] rounded to an int.
    /// </summary>
    bool GeoModeChanceScale(LessonStageData s, int level, float[] target, ref string status, ref string sliderText)
    {
        sliderText = "Probability: " + GeoNum(level / 10f);
        float x1 = 2f, x2 = 14f, y = 4.4f;
        GeoRect(x1, y - 0.3f, x2, y + 0.3f, 1, 0.3f, 1);
        var labels = new[] { "Impossible", "Unlikely", "Even chance", "Likely", "Certain" };
        var vals = new[] { 0f, 0.25f, 0.5f, 0.75f, 1f };
        for (int i = 0; i < 5; i++)
        {
            // Each of the five reference ticks is placed at its fraction of the 2..14 bar.
            float px = x1 + (x2 - x1) * vals[i];
            GeoSeg(new Vector2(px, y - 0.5f), new Vector2(px, y + 0.5f), 7, false);
            GeoText(px, y - 1.2f, GeoNum(vals[i]), 6, 14f);
            GeoText(px, y + 1.3f, labels[i], 6, 13f);
        }
        float markerX = x1 + (x2 - x1) * level / 10f;
        GeoPoly(2, 0.95f, new Vector2(markerX, y + 0.35f), new Vector2(markerX - 0.45f, y + 1.9f), new Vector2(markerX + 0.45f, y + 1.9f));
        GeoText(markerX, y + 2.6f, "the event", 2, 16f);
        // The checks run in order: 10 is certain, 0 is impossible and 5 is an even chance. After
        // those, levels 6 to 9 read "likely" and levels 1 to 4 read "unlikely".
        status = "Marker at " + GeoNum(level / 10f) + (level == 10 ? "  —  certain" : level == 0 ? "  —  impossible" : level == 5 ? "  —  an even chance" : level >= 5 ? "  —  likely" : "  —  unlikely");
        return level == Mathf.RoundToInt(target[0]);
    }

    /// <summary>
    /// Levels 1 to 6 reveal die faces one at a time, and levels 7 to 10 reveal the two-coin
    /// outcomes. For example, level 8 shows all six faces plus HH and HT. The stage completes at
    /// level 10.
    /// </summary>
    bool GeoModeSampleSpace(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        sliderText = "Outcomes listed: " + level + " of 10";
        for (int i = 0; i < 6; i++)
        {
            float px = 3.2f + i * 1.6f;
            bool known = i < level;
            // A revealed box uses colour 2 with a stronger fill. A hidden box uses colour 6 with a
            // faint fill.
            GeoRect(px, 6f, px + 1.2f, 7.2f, known ? 2 : 6, known ? 0.45f : 0.08f, known ? 2 : 6);
            GeoText(px + 0.6f, 6.6f, (i + 1).ToString(), known ? 7 : 6, 20f);
        }
        GeoText(8f, 8.2f, "Rolling a die", 6, 15f);
        var two = new[] { "HH", "HT", "TH", "TT" };
        for (int i = 0; i < 4; i++)
        {
            float px = 4.4f + i * 2f;
            // Coin box i lights up only after all six die faces are listed, because it needs level
            // > 6 + i.
            bool known = level > 6 + i;
            GeoRect(px, 2.4f, px + 1.6f, 3.6f, known ? 1 : 6, known ? 0.45f : 0.08f, known ? 1 : 6);
            GeoText(px + 0.8f, 3f, two[i], known ? 7 : 6, 20f);
        }
        GeoText(8f, 4.4f, "Flipping two coins", 6, 15f);
        status = level < 6 ? "List every face of the die…" : level < 10 ? "Now every result of flipping two coins…" : "Complete! 6 outcomes for the die, 4 for two coins.";
        return level == 10;
    }

    /// <summary>
    /// The first `level` of ten dots are blue (colour 5) and the rest are colour 0. The bar splits
    /// at x = 2 + 12·level/10, so level 3 splits it at 5.6. The stage completes when the level
    /// equals target[0] rounded to an int.
    /// </summary>
    bool GeoModeComplement(LessonStageData s, int level, float[] target, ref string status, ref string sliderText)
    {
        sliderText = "Blue gems: " + level + " of 10";
        for (int i = 0; i < 10; i++) GeoDot(2.6f + i * 1.2f, 6.2f, i < level ? 5 : 0);
        GeoText(4.4f, 7.4f, "EVENT (blue)", 5, 14f);
        GeoText(11.4f, 7.4f, "NOT the event", 0, 14f);
        float split = 12f * level / 10f;
        GeoRect(2f, 3.6f, 2f + split, 4.6f, 5, 0.5f, 5);
        GeoRect(2f + split, 3.6f, 14f, 4.6f, 0, 0.5f, 0);
        GeoText(8f, 2.6f, "P(blue) = " + level + "/10      P(not blue) = " + (10 - level) + "/10", 2, 17f);
        status = "P(blue) + P(not blue) = " + level + "/10 + " + (10 - level) + "/10 = 1";
        return level == Mathf.RoundToInt(target[0]);
    }

    /// <summary>
    /// AlB 0 sorts the numbers 1..6 with B meaning "greater than 4". Any other AlB sorts 1..10 with
    /// B meaning "greater than 5". Only numbers up to the current level are placed, and the stage
    /// completes once all of them are.
    /// </summary>
    bool GeoModeVenn(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        int total = s.AlB == 0 ? 6 : 10;
        int greaterThan = s.AlB == 0 ? 4 : 5;
        sliderText = "Numbers sorted: " + level + " of " + total;
        // Each entry holds centre x, centre y, radius and a colour index. A new pair is added on
        // every call.
        geoCircles.Add(new float[] { 6f, 5f, 3.2f, 0 });
        geoCircles.Add(new float[] { 10f, 5f, 3.2f, 1 });
        GeoText(4.6f, 8.6f, "A: even", 0, 17f);
        GeoText(11.4f, 8.6f, "B: greater than " + greaterThan, 1, 17f);
        int onlyA = 0, onlyB = 0, both = 0, neither = 0;
        string bothList = "";
        for (int i = 1; i <= level; i++)
        {
            bool inA = i % 2 == 0;
            bool inB = i > greaterThan;
            float px, py;
            // Numbers in a region stack downward 0.95 apart, and numbers in neither set run left
            // to right along y = 1.5. With AlB 0 at level 6, the 6 lands in both sets, 2 and 4 in
            // A only, 5 in B only, and 1 and 3 in neither, so bothList ends as "6".
            if (inA && inB) { px = 8f; py = 6.2f - both++ * 0.95f; bothList += (bothList == "" ? "" : ", ") + i; }
            else if (inA) { px = 4.6f; py = 6.2f - onlyA++ * 0.95f; }
            else if (inB) { px = 11.4f; py = 6.2f - onlyB++ * 0.95f; }
            else { px = 2.4f + neither++ * 1.1f; py = 1.5f; }
            GeoText(px, py, i.ToString(), 7, 20f);
        }
        GeoText(1.2f, 1.5f, "neither", 6, 12f);
        status = level == 0 ? "Sort each number into the correct zone." : "A ∩ B so far: " + (bothList == "" ? "nothing yet" : bothList);
        return level == total;
    }

    /// <summary>
    /// Level 1 draws the H and T branches, each marked 1/2. Level 2 adds two leaves per branch, and
    /// each full path shows 1/4. The stage completes at level 2.
    /// </summary>
    bool GeoModeTree(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        sliderText = "Tree levels grown: " + level + " of 2";
        Vector2 start = new Vector2(2.4f, 5f);
        GeoDot(start.x, start.y, 2);
        GeoText(start.x, start.y - 0.8f, "start", 6, 13f);
        if (level >= 1)
        {
            var nodes = new[] { new Vector2(6.4f, 7.2f), new Vector2(6.4f, 2.8f) };
            var names = new[] { "H", "T" };
            for (int i = 0; i < 2; i++)
            {
                GeoSeg(start, nodes[i], 0);
                GeoDot(nodes[i].x, nodes[i].y, 2);
                GeoText(nodes[i].x + 0.7f, nodes[i].y, names[i], 7, 18f);
                Vector2 mid = (start + nodes[i]) / 2f;
                GeoText(mid.x - 0.6f, mid.y + (i == 0 ? 0.6f : -0.6f), "1/2", 2, 14f);
                if (level >= 2)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        // The leaf with j = 0 sits one unit above its parent and the other one
                        // unit below. names[i] + names[j] yields HH, HT, TH and TT.
                        Vector2 leaf = new Vector2(11f, nodes[i].y + (j == 0 ? 1f : -1f));
                        GeoSeg(nodes[i], leaf, 1);
                        GeoDot(leaf.x, leaf.y, 1);
                        GeoText(leaf.x + 1.6f, leaf.y, names[i] + names[j] + "  1/4", 7, 15f);
                        Vector2 lmid = (nodes[i] + leaf) / 2f;
                        GeoText(lmid.x, lmid.y + (j == 0 ? 0.5f : -0.5f), "1/2", 2, 13f);
                    }
                }
            }
        }
        status = level == 0 ? "Grow the tree one flip at a time." : level == 1 ? "One flip: 2 branches — heads or tails." : "Two flips: 4 paths, each 1/2 × 1/2 = 1/4.";
        return level == 2;
    }

    /// <summary>
    /// Twenty-four people sit in three rows of eight. Indices 0 to 7 have blue robes, and the
    /// wizards are indices 0 to 2 and 8 to 12, which makes 8 wizards with 3 of them in blue. The
    /// fixed 8/24 and 3/8 texts depend on those index ranges.
    /// </summary>
    bool GeoModeFilter(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        sliderText = level == 0 ? "Filter: OFF (everyone)" : "Filter: BLUE ROBES";
        for (int i = 0; i < 24; i++)
        {
            bool hasHat = i < 8;
            bool isWizard = (i < 3) || (i >= 8 && i < 13);
            // With the filter on, people outside the blue group are drawn in the dim colour 6
            // instead of being removed.
            bool shown = level == 0 || hasHat;
            float px = 2.4f + (i % 8) * 1.3f;
            float py = 7.2f - (i / 8) * 1.5f;
            GeoDot(px, py, shown ? (hasHat ? 5 : 0) : 6);
            if (isWizard)
                GeoOutline(shown ? 2 : 6, new Vector2(px - 0.4f, py - 0.4f), new Vector2(px + 0.4f, py - 0.4f), new Vector2(px + 0.4f, py + 0.4f), new Vector2(px - 0.4f, py + 0.4f));
        }
        GeoText(8f, 8.8f, "gold squares = wizards   ·   blue dots = blue robes", 6, 13f);
        GeoText(8f, 2f, level == 0 ? "P(wizard) = 8/24" : "P(wizard | blue) = 3/8", 2, 22f);
        status = level == 0 ? "Everyone is in the sample space: 8 wizards out of 24 people." : "Given blue, only the 8 blue people count — 3 of them are wizards.";
        return level == 1;
    }

    /// <summary>
    /// Draws one cell per hat and armor pair, labelled with a hat letter and an armor number. For
    /// example, B3 is hat index 1 with armor index 2. The total multiplies in 2 boots, so 3 hats
    /// and 4 armors give 24. The stage completes when the total equals target[0] rounded to an int.
    /// </summary>
    bool GeoModeCounting(LessonStageData s, int hats, int armors, float[] target, ref string status, ref string sliderA, ref string sliderB)
    {
        sliderA = "Hats: " + hats;
        sliderB = "Armors: " + armors;
        for (int h = 0; h < hats; h++)
            for (int a = 0; a < armors; a++)
            {
                float px = 3.6f + h * 1.6f;
                float py = 7f - a * 1.3f;
                GeoRect(px, py, px + 1.3f, py + 1f, 1, 0.35f, 1);
                GeoText(px + 0.65f, py + 0.5f, ((char)('A' + h)) + (a + 1).ToString(), 7, 13f);
            }
        GeoText(11.2f, 6.4f, "× 2 boots", 2, 20f);
        int total = hats * armors * 2;
        GeoText(11.2f, 4.6f, "= " + total, 2, 34f);
        GeoText(3.6f, 8.7f, "hat × armor pairs", 6, 14f);
        status = hats + " hats × " + armors + " armors × 2 boots = " + total + " characters";
        return total == Mathf.RoundToInt(target[0]);
    }

    bool GeoModeLineup(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        sliderText = "Knights placed: " + level + " of 4";
        var names = new[] { "A", "B", "C", "D" };
        for (int i = 0; i < 4; i++)
        {
            float px = 3.2f + i * 2.8f;
            bool placed = i < level;
            GeoRect(px, 3.6f, px + 2.2f, 5.4f, placed ? 2 : 6, placed ? 0.45f : 0.08f, placed ? 2 : 6);
            GeoText(px + 1.1f, 4.5f, placed ? "Knight " + names[i] : "empty", placed ? 7 : 6, 15f);
            // Slot i shows 4 − i choices, because each earlier slot has used up one knight.
            GeoText(px + 1.1f, 6.3f, (4 - i) + " choices", 1, 15f);
        }
        int ways = 1;
        string product = "";
        // The loop builds "4 × 3 × 2 × 1" and ways = 24 whatever the level is. Only the filled
        // slots follow the slider.
        for (int i = 0; i < 4; i++) { ways *= (4 - i); product += (i > 0 ? " × " : "") + (4 - i); }
        GeoText(8f, 2.2f, "4! = " + product + " = " + ways, 2, 20f);
        // Position p had 5 − p choices, so level 1 reports 4, which matches slot 0's caption.
        status = level == 0 ? "Fill the line one position at a time." : "Position " + level + " had " + (5 - level) + " choices.";
        return level == 4;
    }

    /// <summary>
    /// Completion needs every level from 0 to 5 to have been visited, not just the current one. The
    /// level must stay in 0..5 because it indexes six-entry key arrays.
    /// </summary>
    bool GeoModeArrange(LessonStageData s, int level, ref string status, ref string sliderText)
    {
        // The bitmask in algInts[0] keeps growing across calls. After visiting levels 0, 2 and 5
        // it holds 0b100101, so seen becomes 3.
        algInts[0] |= 1 << level;
        int seen = 0;
        for (int i = 0; i < 6; i++) if ((algInts[0] & (1 << i)) != 0) seen++;
        if (s.AlB == 0)
        {
            var keys = new[] { "ABC", "ACB", "BAC", "BCA", "CAB", "CBA" };
            sliderText = "Arrangement " + (level + 1) + " of 6";
            string key = keys[level];
            var labels = new[] { "1st (gold)", "2nd (silver)", "3rd (bronze)" };
            for (int pos = 0; pos < 3; pos++)
            {
                float px = 3.4f + pos * 3.6f;
                // Podium heights step down from 3.4 to 2.6 to 1.8 for first, second and third
                // place.
                float height = pos == 0 ? 3.4f : pos == 1 ? 2.6f : 1.8f;
                GeoRect(px, 1.8f, px + 3f, 1.8f + height, pos == 0 ? 2 : pos == 1 ? 6 : 0, 0.35f, pos == 0 ? 2 : pos == 1 ? 6 : 0);
                GeoText(px + 1.5f, 1.8f + height + 0.9f, "Hero " + key[pos], 7, 20f);
                GeoText(px + 1.5f, 1.8f + height / 2f, labels[pos], 6, 13f);
            }
            GeoText(8f, 8.6f, "Same 3 heroes — different positions, different arrangements", 6, 14f);
            status = "Arrangements seen: " + seen + " of 6   (3! = 6)";
        }
        else
        {
            var teamKeys = new[] { "AB", "AC", "AD", "BC", "BD", "CD" };
            sliderText = "Team " + (level + 1) + " of 6";
            string team = teamKeys[level];
            for (int i = 0; i < 4; i++)
            {
                float px = 3.6f + i * 2.6f;
                // A hero is highlighted when its letter appears in the current team string.
                bool inTeam = team.IndexOf((char)('A' + i)) >= 0;
                var poly = new Vector2[14];
                // Fourteen points evenly spaced around 360 degrees outline a round token of radius
                // 1 for each hero.
                for (int j = 0; j < 14; j++) poly[j] = GeoPol(px, 5.2f, 1f, j * 360f / 14f);
                GeoPoly(inTeam ? 2 : 6, inTeam ? 0.6f : 0.1f, poly);
                GeoText(px, 5.2f, ((char)('A' + i)).ToString(), 7, 24f);
            }
            GeoText(8f, 8.2f, "Choose 2 heroes for a team — order doesn't matter", 6, 14f);
            // The string on the left makes the two chars concatenate as text, so "AB" shows "BA".
            GeoText(8f, 2.4f, "Team " + team + " is the same team as " + team[1] + team[0], 2, 18f);
            status = "Different teams seen: " + seen + " of 6   (C(4,2) = 6)";
        }
        return seen == 6;
    }

    /// <summary>
    /// Maps value linearly from the range min..max onto 0..AlLineWidth. For example, with min −5
    /// and max 5, the value 0 lands at half the width. It expects max to be greater than min.
    /// </summary>
    float AlLineX(int min, int max, float value)
    {
        return (value - min) / (max - min) * AlLineWidth;
    }

    /// <summary>
    /// Reuses the plane rect as a strip at the given top edge. Its fill and outline are made
    /// transparent and the plane parts are hidden, and then the axis bar is drawn at AlLineY. One
    /// tick and one label are placed for each integer from min to max.
    /// </summary>
    void AlShowNumberLine(int min, int max, float top)
    {
        algSpec = null;
        algPlaneRect.gameObject.SetActive(true);
        RatioPlace(algPlaneRect, 0f, top, AlLineWidth, AlLineHeight);
        algPlaneImage.color = new Color(0, 0, 0, 0);
        algPlaneOutline.effectColor = new Color(0, 0, 0, 0);
        AlHidePlaneParts();
        AlSetBar(algAxisX, new Vector2(0f, AlLineY), new Vector2(AlLineWidth, AlLineY), 6f, OuzoBorderBright);
        // The loop is also limited by algGridV.Count, so a range with more integers than the
        // pooled bars draws only the first ones. For example, min −3 and max 3 uses 7 ticks,
        // indices 0 to 6.
        for (int i = 0; i <= max - min && i < algGridV.Count; i++)
        {
            float x = AlLineX(min, max, min + i);
            AlSetBar(algGridV[i], new Vector2(x, AlLineY - 8f), new Vector2(x, AlLineY + 8f), 2.5f, OuzoBorderBright);
            AlPlaceTick(algTickX[i], (min + i).ToString(), new Vector2(0.5f, 1f), new Vector2(x, AlLineY - 12f), 30f, 13f);
        }
    }

    void AlPlaceLineDot(int dotIndex, float px, bool visible, bool filled, bool marker)
    {
        Image dot = algDots[dotIndex];
        dot.gameObject.SetActive(visible);
        // A hidden dot is only deactivated, and its position and colours stay unchanged.
        if (!visible) return;
        RectTransform rt = dot.rectTransform;
        rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.zero; rt.pivot = new Vector2(0.5f, 0.5f);
        rt.sizeDelta = marker ? new Vector2(22f, 22f) : new Vector2(18f, 18f);
        rt.anchoredPosition = new Vector2(px, AlLineY);
        rt.localRotation = Quaternion.identity;
        // Filled dots and the marker are gold. An open dot has a dark centre with a gold outline,
        // and the marker has a dark outline, so the two stay distinct.
        dot.color = marker || filled ? OuzoGoldBright : OuzoVoidDeep;
        Outline outline = dot.GetComponent<Outline>();
        outline.effectColor = marker ? OuzoVoidDeep : OuzoGoldBright;
    }

    float StartAlgebraLabWidget(LessonStageData stage)
    {
        // Runs before the switch, so every start method begins after ResetAlgebraLab with the
        // readout label hidden.
        ResetAlgebraLab();
        lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);
        float h;
        switch (stage.WidgetKind)
        {
            case "AL_ValueChest": h = AlStartValueChest(stage); break;
            case "AL_CardBuilder": h = AlStartCardBuilder(stage); break;
            case "AL_Substitution": h = AlStartSubstitution(stage); break;
            case "AL_TermSorter": h = AlStartTermSorter(stage); break;
            case "AL_Distributor": h = AlStartDistributor(stage); break;
            case "AL_Balance": h = AlStartBalance(stage); break;
            case "AL_FractionScale": h = AlStartFractionScale(stage); break;
            case "AL_DecimalSlider": h = AlStartDecimalSlider(stage); break;
            case "AL_FormulaMachine": h = AlStartFormulaMachine(stage); break;
            case "AL_NumberLine": h = AlStartNumberLine(stage); break;
            case "AL_AbsPortal": h = AlStartAbsPortal(stage); break;
            case "AL_CoordRoad": h = AlStartCoordRoad(stage); break;
            case "AL_PlaneTargets": h = AlStartPlaneTargets(stage); break;
            case "AL_PlaneSlope": h = AlStartPlaneSlope(stage); break;
            case "AL_PlaneSliders": h = AlStartPlaneSliders(stage); break;
            case "AL_StepScript": h = AlStartStepScript(stage); break;
            case "AL_AreaModel": h = AlStartAreaModel(stage); break;
            case "AL_FactorFinder": h = AlStartFactorFinder(stage); break;
            case "AL_SquareCompleter": h = AlStartSquareCompleter(stage); break;
            case "AL_Growth": h = AlStartGrowth(stage); break;
            case "AL_ExpTower": h = AlStartExpTower(stage); break;
            case "AL_PathRule": h = AlStartPathRule(stage); break;
            case "AL_PathFormula": h = AlStartPathFormula(stage); break;
            case "AL_Sigma": h = AlStartSigma(stage); break;
            case "AL_GraphChoice": h = AlStartGraphChoice(stage); break;
            case "AL_ClickTasks": h = AlStartClickTasks(stage); break;
            case "AL_GeoLab": h = AlStartGeoLab(stage); break;
            // An unknown widget kind still gets a height of 100.
            default: h = 100f; break;
        }
        // The root is stretched across the parent's top edge with its pivot at the top, so h sets
        // how far it extends downward.
        lessonRedAlgebraRootRect.anchorMin = new Vector2(0f, 1f);
        lessonRedAlgebraRootRect.anchorMax = new Vector2(1f, 1f);
        lessonRedAlgebraRootRect.pivot = new Vector2(0.5f, 1f);
        lessonRedAlgebraRootRect.sizeDelta = new Vector2(0f, h);
        lessonRedAlgebraRootRect.anchoredPosition = Vector2.zero;
        SetInteractiveRootHeight(h);
        return h;
    }

    /// <summary>
    /// Shows the first text followed by "= ?" above a row of chips built from AlNums. The fixed
    /// height of 176 covers the chip row placed at y = 124.
    /// </summary>
    float AlStartValueChest(LessonStageData s)
    {
        AlLabel(0, s.AlTexts[0] + " = ?", OuzoText, 0f, 0f, 540f, 40f, 32f);
        AlChipRow(0, AlValueLabels(s.AlNums), 0f, 124f, 56f, 20f);
        return 176f;
    }

    /// <summary>
    /// Stacks its parts downward with a running y: an optional plane plus a 12 gap, an optional
    /// quoted prompt (40), the chip row (54), an answer label (48) and a feedback label (34). With
    /// no plane and a prompt present, y goes 0, 40, 94, 142 and then 176.
    /// </summary>
    float AlStartCardBuilder(LessonStageData s)
    {
        float y = 0f;
        if (s.AlPlane != null)
        {
            AlShowPlane(s.AlPlane, 0f, 0f);
            AlAddSpecPoints();
            AlAddAllLines();
            // The triangle overlay is enabled only when the plane spec has a Triangle.
            algShowTriangle = s.AlPlane.Triangle != null;
            AlRedrawPlane();
            y = s.AlPlane.Height + 12f;
        }
        if (!string.IsNullOrEmpty(s.AlTexts[0]))
        {
            AlLabel(4, "\"" + s.AlTexts[0] + "\"", OuzoGoldBright, 0f, y, 540f, 34f, 22f);
            y += 40f;
        }
        AlChipRow(0, s.AlTexts2, 0f, y, 56f, 20f);
        y += 54f;
        AlLabel(0, "", OuzoText, 0f, y, 540f, 44f, 32f);
        y += 48f;
        AlLabel(2, "", OuzoGreen, 0f, y, 540f, 28f, 19f);
        y += 34f;
        // algAnchorY records where the stack ends. When AlA is positive, the returned height adds
        // AlLineY of room below that point.
        algAnchorY = y;
        return y + (s.AlA > 0 ? AlLineY : 0f);
    }

    float AlStartSubstitution(LessonStageData s)
    {
        // AlA and AlB form the expression, so AlA 3 and AlB 4 show "3x + 4". The row below offers
        // one "x = n" chip for each entry in AlNums.
        AlLabel(0, s.AlA.ToString() + "x + " + s.AlB, OuzoText, 0f, 0f, 540f, 46f, 34f);
        var labels = new string[s.AlNums.Length];
        for (int i = 0; i < labels.Length; i++) labels[i] = "x = " + s.AlNums[i];
        AlChipRow(0, labels, 0f, 54f, 70f, 20f);
        // The empty label in slot 3 starts at y = 158 and is 92 tall, and the returned 254 leaves
        // 4 units below it.
        AlLabel(3, "", OuzoGoldBright, 0f, 158f, 540f, 92f, 18f, false);
        return 254f;
    }
}
