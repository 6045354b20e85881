/*
 * Builds the lesson stages for histograms, stem-and-leaf plots and dot plots as static factories
 * on a partial MonoBehaviour. Each method takes no arguments and reads no fields. It creates a new
 * AlgPlaneSpec with its own arrays and passes it to LessonStageData.AlGraphChoice for a
 * multiple-choice stage, or to LessonStageData.AlGeoLab for a hands-on TRY IT stage. Every stage
 * uses the same 16 by 10 plane, 520 by 325 size and 1.35 zoom, so drawing coordinates from one
 * stage carry over to the others. Within a spec, TextValues and TextPos line up by index: each
 * label takes the position stored at its own index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Histogram practice question: three touching bars, drawn as outlines with filled polygons
    /// behind them, over a count axis. The touching-bar description is the right answer.
    /// </summary>
    static LessonStageData Data8_11_7()
    {
        // The count axis rises 1.6 plane units per count from the x-axis at y 1.8, so a count of 3
        // reaches 1.8 + 3 × 1.6 = 6.6 and a count of 4 reaches 8.2, the bar tops below.
        // Neighbouring bars share the edges 6.87 and 10.63, which is what makes them touch. Labels
        // are centred on their bar, for example (3.1 + 6.87) / 2 ≈ 4.98. Heights sit 0.5 above the
        // bar top and intervals sit at 1.2, below the axis. After two leading values, each Polys
        // entry repeats the four corners of its outline.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which correctly describes a histogram?", "",
            new AlgPlaneSpec
            {
                XMin = 0,
                XMax = 16,
                YMin = 0,
                YMax = 10,
                Width = 520,
                Height = 325,
                Zoom = 1.35f,
                Geo = true,
                Segments = new float[][]
                {
                    // axes
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0},
                    new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                    // gridlines (light) to scaffold the bar heights
                    new float[]{3,3.4f,14.5f,3.4f,6,0,0,0,0,0},
                    new float[]{3,5.0f,14.5f,5.0f,6,0,0,0,0,0},
                    new float[]{3,6.6f,14.5f,6.6f,6,0,0,0,0,0},
                    new float[]{3,8.2f,14.5f,8.2f,6,0,0,0,0,0},
                    // bar 1 outline (1-5, height 6.6)
                    new float[]{3.1f,1.8f,6.87f,1.8f,1,0,0,0,0,0},
                    new float[]{6.87f,1.8f,6.87f,6.6f,1,0,0,0,0,0},
                    new float[]{6.87f,6.6f,3.1f,6.6f,1,0,0,0,0,0},
                    new float[]{3.1f,6.6f,3.1f,1.8f,1,0,0,0,0,0},
                    // bar 2 outline (6-10, height 6.6)
                    new float[]{6.87f,1.8f,10.63f,1.8f,1,0,0,0,0,0},
                    new float[]{10.63f,1.8f,10.63f,6.6f,1,0,0,0,0,0},
                    new float[]{10.63f,6.6f,6.87f,6.6f,1,0,0,0,0,0},
                    new float[]{6.87f,6.6f,6.87f,1.8f,1,0,0,0,0,0},
                    // bar 3 outline (11-15, height 8.2)
                    new float[]{10.63f,1.8f,14.4f,1.8f,1,0,0,0,0,0},
                    new float[]{14.4f,1.8f,14.4f,8.2f,1,0,0,0,0,0},
                    new float[]{14.4f,8.2f,10.63f,8.2f,1,0,0,0,0,0},
                    new float[]{10.63f,8.2f,10.63f,1.8f,1,0,0,0,0,0}
                },
                Polys = new float[][]
                {
                    new float[]{1, 0.45f, 3.1f,1.8f, 6.87f,1.8f, 6.87f,6.6f, 3.1f,6.6f},
                    new float[]{1, 0.45f, 6.87f,1.8f, 10.63f,1.8f, 10.63f,6.6f, 6.87f,6.6f},
                    new float[]{1, 0.45f, 10.63f,1.8f, 14.4f,1.8f, 14.4f,8.2f, 10.63f,8.2f}
                },
                TextValues = new string[]{"0","1","2","3","4","count","3","1–5","3","6–10","4","11–15","bars for numerical intervals"},
                TextPos = new float[][]{
                    // value ticks along the left axis
                    new float[]{2.4f,1.8f,6,13},
                    new float[]{2.4f,3.4f,6,13},
                    new float[]{2.4f,5.0f,6,13},
                    new float[]{2.4f,6.6f,6,13},
                    new float[]{2.4f,8.2f,6,13},
                    // y-axis label
                    new float[]{1,5,6,13},
                    // bar heights above each bar, intervals below
                    new float[]{4.98f,7.1f,2,14},
                    new float[]{4.98f,1.2f,7,14},
                    new float[]{8.75f,7.1f,2,14},
                    new float[]{8.75f,1.2f,7,14},
                    new float[]{12.52f,8.7f,2,14},
                    new float[]{12.52f,1.2f,7,14},
                    // caption above the chart
                    new float[]{8,9.4f,2,15}
                }
            }, new[] { "Bars for numerical intervals, touching each other", "Bars for categories, with gaps between them", "A single line connecting data points" }, 0,
            "A histogram uses touching bars to show numerical intervals.",
            "That describes a bar graph or a line graph, not a histogram.");
    }

    /// <summary>
    /// Hands-on stem-and-leaf stage. Its spec holds only the plane bounds and size, with no
    /// segments, points or labels.
    /// </summary>
    static LessonStageData Data8_12_1()
    {
        // The closing message reads as the six values 21, 23, 25, 31, 34 and 38, split over two
        // stems of three leaves each. The final argument is null.
        return LessonStageData.AlGeoLab("TRY IT",
            "Place the numbers one by one — the leaves sort themselves in order.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            38, 4, 0, new float[] { 6, 0, 0 }, new[] { 0, 6, 0, 0, 0, 0 },
            "Stem 2 | 1 3 5 and stem 3 | 1 4 8 — a stem-and-leaf plot!", null);
    }

    /// <summary>
    /// Stem-and-leaf check asking for the largest value. The answer is the last leaf of the last
    /// stem, 3 and 6, read as 36.
    /// </summary>
    static LessonStageData Data8_12_2()
    {
        // This is the table layout the stem-and-leaf stages share. The headers sit at y 8.4 over a
        // rule at y 7.9 running from x 3.5 to 13, with a divider at x 6.2. Rows sit at y 7.0 and
        // 5.6, 1.4 apart, and the divider runs down to 4.8 so it covers both rows. Leaf strings
        // shift right 0.38 per extra leaf: 7.37 for two, 7.75 for three, 8.13 for four. In every
        // choice stage here, the correct option is listed first beside the 0, and the last two
        // strings are the right-answer and wrong-answer feedback.
        return LessonStageData.AlGraphChoice("CHECK", "Given the plot 2 | 1 3 5 8 and 3 | 0 2 6, what is the largest number?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[]{6.2f,7.9f,6.2f,4.8f,7,0,0,0,0,0},
                    new float[]{3.5f,7.9f,13,7.9f,6,0,0,0,0,0}
                },
                TextValues = new string[] { "Stem", "Leaves", "2", "1 3 5 8", "3", "0 2 6" },
                TextPos = new float[][]
                {
                    new float[]{5,8.4f,6,16},
                    new float[]{9,8.4f,6,16},
                    new float[]{5,7.0f,7,24},
                    new float[]{8.13f,7.0f,7,24},
                    new float[]{5,5.6f,7,24},
                    new float[]{7.75f,5.6f,7,24}
                }
            }, new[] { "36", "28", "31" }, 0,
            "Stem 3 with leaf 6 makes 36, the largest value.",
            "Look at the highest stem and its highest leaf.");
    }

    /// <summary>
    /// One-row version of the table. The divider stops at 6.2, just below the single row at 7.0,
    /// instead of running down to 4.8.
    /// </summary>
    static LessonStageData Data8_12_3()
    {
        // The distractors 2.5 and 205 join the stem and leaf with a decimal point and with a 0
        // between them. The answer 25 puts tens digit 2 beside ones digit 5.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "In the plot 2 | 1 3 5, what number does stem 2, leaf 5 represent?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[]{6.2f,7.9f,6.2f,6.2f,7,0,0,0,0,0},
                    new float[]{3.5f,7.9f,13,7.9f,6,0,0,0,0,0}
                },
                TextValues = new string[] { "Stem", "Leaves", "2", "1 3 5" },
                TextPos = new float[][]
                {
                    new float[]{5,8.4f,6,16},
                    new float[]{9,8.4f,6,16},
                    new float[]{5,7.0f,2,24},
                    new float[]{7.75f,7.0f,7,24}
                }
            }, new[] { "25", "2.5", "205" }, 0,
            "Stem 2 and leaf 5 combine to make 25.",
            "The stem is the tens digit and the leaf is the ones digit — combine them directly.");
    }

    /// <summary>
    /// Digit-splitting question with no plot. A large 47 sits at y 6.0 with a smaller tens and ones
    /// caption beneath it at y 3.2, both centred at x 8.
    /// </summary>
    static LessonStageData Data8_12_4()
    {
        // The spec matches Data8_12_5 exactly. Only the question, the option order and the
        // feedback change, so here the stem 4 is listed first and there the leaf 7 is.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "For the number 47, what is the stem?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                TextValues = new string[] { "47", "tens digit | ones digit" },
                TextPos = new float[][] { new float[]{8,6.0f,2,60}, new float[]{8,3.2f,7,18} }
            }, new[] { "4", "7", "47" }, 0,
            "4 is the tens digit, so it is the stem.",
            "The stem is the tens digit, not the ones digit.");
    }

    /// <summary>
    /// Mirror of Data8_12_4 that asks for the leaf instead of the stem.
    /// </summary>
    static LessonStageData Data8_12_5()
    {
        // The same three option strings are reordered so that 7, the right answer, sits at index
        // 0.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "For the number 47, what is the leaf?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                TextValues = new string[] { "47", "tens digit | ones digit" },
                TextPos = new float[][] { new float[]{8,6.0f,2,60}, new float[]{8,3.2f,7,18} }
            }, new[] { "7", "4", "47" }, 0,
            "7 is the ones digit, so it is the leaf.",
            "The leaf is the ones digit, not the tens digit.");
    }

    /// <summary>
    /// Counting stage. Stem 1 holds leaves 4 and 7 and stem 2 holds 2, 2 and 5, so the total is 2 +
    /// 3 = 5, with the repeated leaf 2 counted twice.
    /// </summary>
    static LessonStageData Data8_12_6()
    {
        // The two-leaf row sits at x 7.37 and the three-leaf row at 7.75, following the
        // 0.38-per-leaf step.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A plot shows 1 | 4 7 and 2 | 2 2 5. How many total data values are shown?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[]{6.2f,7.9f,6.2f,4.8f,7,0,0,0,0,0},
                    new float[]{3.5f,7.9f,13,7.9f,6,0,0,0,0,0}
                },
                TextValues = new string[] { "Stem", "Leaves", "1", "4 7", "2", "2 2 5" },
                TextPos = new float[][]
                {
                    new float[]{5,8.4f,6,16},
                    new float[]{9,8.4f,6,16},
                    new float[]{5,7.0f,7,24},
                    new float[]{7.37f,7.0f,7,24},
                    new float[]{5,5.6f,7,24},
                    new float[]{7.75f,5.6f,7,24}
                }
            }, new[] { "5", "3", "4" }, 0,
            "Two leaves on stem 1 and three leaves on stem 2 make five values total.",
            "Count every leaf across both stem rows.");
    }

    /// <summary>
    /// Median stage on the same five values as Data8_12_6, with a caption added at the top. With
    /// five values the median is the third in order.
    /// </summary>
    static LessonStageData Data8_12_7()
    {
        // The caption is TextValues index 6 and pairs with the last TextPos entry at (8, 9.4). The
        // distractors 14 and 25 are the smallest and largest of the five values.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Using 1 | 4 7 and 2 | 2 2 5, which value is the median when all five are ordered?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[]{6.2f,7.9f,6.2f,4.8f,7,0,0,0,0,0},
                    new float[]{3.5f,7.9f,13,7.9f,6,0,0,0,0,0}
                },
                TextValues = new string[] { "Stem", "Leaves", "1", "4 7", "2", "2 2 5", "five values, in order" },
                TextPos = new float[][]
                {
                    new float[]{5,8.4f,6,16},
                    new float[]{9,8.4f,6,16},
                    new float[]{5,7.0f,7,24},
                    new float[]{7.37f,7.0f,7,24},
                    new float[]{5,5.6f,7,24},
                    new float[]{7.75f,5.6f,7,24},
                    new float[]{8,9.4f,2,15}
                }
            }, new[] { "22", "14", "25" }, 0,
            "Ordered: 14, 17, 22, 22, 25 — the middle value is 22.",
            "List all five values in order, then find the middle one.");
    }

    /// <summary>
    /// Hands-on dot-plot stage for the data 1, 2, 2, 3, 3, 3, 4. Like Data8_12_1, its spec holds
    /// only bounds and size.
    /// </summary>
    static LessonStageData Data8_13_1()
    {
        // Compared with Data8_12_1, the arrays hold 7 where that stage holds 6, and the fourth
        // argument is 2 rather than 4. The final argument is null in both.
        return LessonStageData.AlGeoLab("TRY IT",
            "Drop the dots for 1, 2, 2, 3, 3, 3, 4 with the slider.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            38, 2, 0, new float[] { 7, 0, 0 }, new[] { 0, 7, 0, 0, 0, 0 },
            "Each dot is one data point — and 3 has the tallest stack!", null);
    }

    /// <summary>
    /// Dot-plot check for the most frequent value. Data8_13_3 and Data8_13_4 repeat this plane
    /// exactly, so all three questions show the same picture.
    /// </summary>
    static LessonStageData Data8_13_2()
    {
        // The axis sits at y 2.4 with ticks every 2.4 units from x 2.0, so a value v is drawn at x
        // = 2.0 + 2.4v: 1 goes to 4.4, 3 to 9.2 and 4 to 11.6. Dots stack upward from y 2.9 in
        // steps of 0.75, so the three dots for 3 sit at 2.9, 3.65 and 4.4. Tick labels 0 to 5 sit
        // 0.6 below the axis, at y 1.8.
        return LessonStageData.AlGraphChoice("CHECK", "In the dot plot for 1, 2, 2, 3, 3, 3, 4 — which value appears most often?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new float[][]
                {
                    new float[]{4.4f,2.9f,2,0},
                    new float[]{6.8f,2.9f,2,0},
                    new float[]{6.8f,3.65f,2,0},
                    new float[]{9.2f,2.9f,2,0},
                    new float[]{9.2f,3.65f,2,0},
                    new float[]{9.2f,4.4f,2,0},
                    new float[]{11.6f,2.9f,2,0}
                },
                Segments = new float[][]
                {
                    new float[]{1.7f,2.4f,14.3f,2.4f,7,0,0,0,0,0},
                    new float[]{2.0f,2.25f,2.0f,2.55f,7,0,0,0,0,0},
                    new float[]{4.4f,2.25f,4.4f,2.55f,7,0,0,0,0,0},
                    new float[]{6.8f,2.25f,6.8f,2.55f,7,0,0,0,0,0},
                    new float[]{9.2f,2.25f,9.2f,2.55f,7,0,0,0,0,0},
                    new float[]{11.6f,2.25f,11.6f,2.55f,7,0,0,0,0,0},
                    new float[]{14.0f,2.25f,14.0f,2.55f,7,0,0,0,0,0}
                },
                TextValues = new string[] { "0", "1", "2", "3", "4", "5" },
                TextPos = new float[][] {
                    new float[]{2.0f,1.8f,6,13},
                    new float[]{4.4f,1.8f,6,13},
                    new float[]{6.8f,1.8f,6,13},
                    new float[]{9.2f,1.8f,6,13},
                    new float[]{11.6f,1.8f,6,13},
                    new float[]{14.0f,1.8f,6,13}
                }
            }, new[] { "3", "1", "2" }, 0,
            "3 has the tallest stack, appearing three times.",
            "Look for the tallest stack of dots.");
    }

    /// <summary>
    /// Total-count stage on the same plane. The right answer equals the number of Points entries,
    /// which is seven.
    /// </summary>
    static LessonStageData Data8_13_3()
    {
        // Adding or removing a dot changes the correct total, so the first option and the sum in
        // the feedback must change with it.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A dot plot shows dots at 1 (×1), 2 (×2), 3 (×3), 4 (×1). What is the total number of data points?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new float[][]
                {
                    new float[]{4.4f,2.9f,2,0},
                    new float[]{6.8f,2.9f,2,0},
                    new float[]{6.8f,3.65f,2,0},
                    new float[]{9.2f,2.9f,2,0},
                    new float[]{9.2f,3.65f,2,0},
                    new float[]{9.2f,4.4f,2,0},
                    new float[]{11.6f,2.9f,2,0}
                },
                Segments = new float[][]
                {
                    new float[]{1.7f,2.4f,14.3f,2.4f,7,0,0,0,0,0},
                    new float[]{2.0f,2.25f,2.0f,2.55f,7,0,0,0,0,0},
                    new float[]{4.4f,2.25f,4.4f,2.55f,7,0,0,0,0,0},
                    new float[]{6.8f,2.25f,6.8f,2.55f,7,0,0,0,0,0},
                    new float[]{9.2f,2.25f,9.2f,2.55f,7,0,0,0,0,0},
                    new float[]{11.6f,2.25f,11.6f,2.55f,7,0,0,0,0,0},
                    new float[]{14.0f,2.25f,14.0f,2.55f,7,0,0,0,0,0}
                },
                TextValues = new string[] { "0", "1", "2", "3", "4", "5" },
                TextPos = new float[][] {
                    new float[]{2.0f,1.8f,6,13},
                    new float[]{4.4f,1.8f,6,13},
                    new float[]{6.8f,1.8f,6,13},
                    new float[]{9.2f,1.8f,6,13},
                    new float[]{11.6f,1.8f,6,13},
                    new float[]{14.0f,1.8f,6,13}
                }
            }, new[] { "7", "6", "8" }, 0,
            "1 + 2 + 3 + 1 = 7 total data points.",
            "Add up the number of dots at every value.");
    }

    /// <summary>
    /// Same plane again. Only the value 2, at x 6.8, has two dots, at y 2.9 and 3.65.
    /// </summary>
    static LessonStageData Data8_13_4()
    {
        // The distractors 1 and 4 are the single-dot values, drawn at x 4.4 and 11.6.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Using the same dot plot, which value has exactly 2 dots?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new float[][]
                {
                    new float[]{4.4f,2.9f,2,0},
                    new float[]{6.8f,2.9f,2,0},
                    new float[]{6.8f,3.65f,2,0},
                    new float[]{9.2f,2.9f,2,0},
                    new float[]{9.2f,3.65f,2,0},
                    new float[]{9.2f,4.4f,2,0},
                    new float[]{11.6f,2.9f,2,0}
                },
                Segments = new float[][]
                {
                    new float[]{1.7f,2.4f,14.3f,2.4f,7,0,0,0,0,0},
                    new float[]{2.0f,2.25f,2.0f,2.55f,7,0,0,0,0,0},
                    new float[]{4.4f,2.25f,4.4f,2.55f,7,0,0,0,0,0},
                    new float[]{6.8f,2.25f,6.8f,2.55f,7,0,0,0,0,0},
                    new float[]{9.2f,2.25f,9.2f,2.55f,7,0,0,0,0,0},
                    new float[]{11.6f,2.25f,11.6f,2.55f,7,0,0,0,0,0},
                    new float[]{14.0f,2.25f,14.0f,2.55f,7,0,0,0,0,0}
                },
                TextValues = new string[] { "0", "1", "2", "3", "4", "5" },
                TextPos = new float[][] {
                    new float[]{2.0f,1.8f,6,13},
                    new float[]{4.4f,1.8f,6,13},
                    new float[]{6.8f,1.8f,6,13},
                    new float[]{9.2f,1.8f,6,13},
                    new float[]{11.6f,1.8f,6,13},
                    new float[]{14.0f,1.8f,6,13}
                }
            }, new[] { "2", "1", "4" }, 0,
            "The value 2 has exactly two dots stacked above it.",
            "Check the height of each stack again.");
    }

    /// <summary>
    /// Each axis spans 10 units over 6.96 plane units, about 0.696 per unit. Plot A starts at x
    /// 0.52, so its dots at 1.22, 2.61, 3.30, 4.70, 5.39 and 7.48 are the values 1, 3, 4, 6, 7 and
    /// 10. Plot B starts at x 8.52, so 11.30, 12 and 12.70 are the values 4, 5 and 6. Stacked dots
    /// rise 0.43. The ranges are 10 − 1 = 9 for A and 6 − 4 = 2 for B. The captions sit centred
    /// over each plot, at x 4 and 12, on either side of the segment at x 8.
    /// </summary>
    static LessonStageData Data8_13_5()
    {
        // The dots for B sit at 11.30, 12 (two stacked) and 12.70.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Dot Plot A ranges from 1 to 10. Dot Plot B ranges from 4 to 6. Which has the greater spread?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new float[][]
                {
                    new float[]{1.22f,4.71f,2,0},
                    new float[]{2.61f,4.71f,2,0},
                    new float[]{3.30f,4.71f,2,0},
                    new float[]{4.70f,4.71f,2,0},
                    new float[]{5.39f,4.71f,2,0},
                    new float[]{7.48f,4.71f,2,0},
                    new float[]{11.30f,4.71f,2,0},
                    new float[]{12f,4.71f,2,0},
                    new float[]{12f,5.14f,2,0},
                    new float[]{12.70f,4.71f,2,0}
                },
                Segments = new float[][]
                {
                    new float[]{0.35f,4.42f,7.65f,4.42f,7,0,0,0,0,0},
                    new float[]{0.52f,4.33f,0.52f,4.51f,7,0,0,0,0,0},
                    new float[]{1.91f,4.33f,1.91f,4.51f,7,0,0,0,0,0},
                    new float[]{3.30f,4.33f,3.30f,4.51f,7,0,0,0,0,0},
                    new float[]{4.70f,4.33f,4.70f,4.51f,7,0,0,0,0,0},
                    new float[]{6.09f,4.33f,6.09f,4.51f,7,0,0,0,0,0},
                    new float[]{7.48f,4.33f,7.48f,4.51f,7,0,0,0,0,0},
                    new float[]{8.35f,4.42f,15.65f,4.42f,7,0,0,0,0,0},
                    new float[]{8.52f,4.33f,8.52f,4.51f,7,0,0,0,0,0},
                    new float[]{9.91f,4.33f,9.91f,4.51f,7,0,0,0,0,0},
                    new float[]{11.30f,4.33f,11.30f,4.51f,7,0,0,0,0,0},
                    new float[]{12.70f,4.33f,12.70f,4.51f,7,0,0,0,0,0},
                    new float[]{14.09f,4.33f,14.09f,4.51f,7,0,0,0,0,0},
                    new float[]{15.48f,4.33f,15.48f,4.51f,7,0,0,0,0,0},
                    new float[]{8.0f,0.8f,8.0f,9.2f,6,0,0,0,0,1}
                },
                TextValues = new string[] { "0", "2", "4", "6", "8", "10", "0", "2", "4", "6", "8", "10", "Dot plot A: 1 to 10", "Dot plot B: 4 to 6" },
                TextPos = new float[][] {
                    new float[]{0.52f,4.07f,6,11},
                    new float[]{1.91f,4.07f,6,11},
                    new float[]{3.30f,4.07f,6,11},
                    new float[]{4.70f,4.07f,6,11},
                    new float[]{6.09f,4.07f,6,11},
                    new float[]{7.48f,4.07f,6,11},
                    new float[]{8.52f,4.07f,6,11},
                    new float[]{9.91f,4.07f,6,11},
                    new float[]{11.30f,4.07f,6,11},
                    new float[]{12.70f,4.07f,6,11},
                    new float[]{14.09f,4.07f,6,11},
                    new float[]{15.48f,4.07f,6,11},
                    new float[]{4.0f,9.3f,2,14},
                    new float[]{12f,9.3f,2,14}
                }
            }, new[] { "Dot Plot A", "Dot Plot B", "They are equal" }, 0,
            "A spread from 1 to 10 is wider than 4 to 6.",
            "Compare the distance between the smallest and largest values in each plot.");
    }

    /// <summary>
    /// Definition stage. A single dot sits at x 9.2, which is the value 3 on the shared 2.0 + 2.4v
    /// axis, with a caption at the top.
    /// </summary>
    static LessonStageData Data8_13_6()
    {
        // The axis, ticks and tick labels match the check stage. Only the lone point and the
        // caption at index 6 differ.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What does each dot in a dot plot represent?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new float[][]
                {
                    new float[]{9.2f,2.9f,2,0}
                },
                Segments = new float[][]
                {
                    new float[]{1.7f,2.4f,14.3f,2.4f,7,0,0,0,0,0},
                    new float[]{2.0f,2.25f,2.0f,2.55f,7,0,0,0,0,0},
                    new float[]{4.4f,2.25f,4.4f,2.55f,7,0,0,0,0,0},
                    new float[]{6.8f,2.25f,6.8f,2.55f,7,0,0,0,0,0},
                    new float[]{9.2f,2.25f,9.2f,2.55f,7,0,0,0,0,0},
                    new float[]{11.6f,2.25f,11.6f,2.55f,7,0,0,0,0,0},
                    new float[]{14.0f,2.25f,14.0f,2.55f,7,0,0,0,0,0}
                },
                TextValues = new string[] { "0", "1", "2", "3", "4", "5", "one dot = one piece of data" },
                TextPos = new float[][] {
                    new float[]{2.0f,1.8f,6,13},
                    new float[]{4.4f,1.8f,6,13},
                    new float[]{6.8f,1.8f,6,13},
                    new float[]{9.2f,1.8f,6,13},
                    new float[]{11.6f,1.8f,6,13},
                    new float[]{14.0f,1.8f,6,13},
                    new float[]{8.0f,9.4f,2,15}
                }
            }, new[] { "One piece of data", "The average of all data", "The total number of categories" }, 0,
            "Each dot represents a single data point.",
            "A dot plot shows individual data points, not a summary statistic.");
    }
}
