/*
 * Builds the lesson stages for a pie-chart question and a run of histogram exercises. Each stage
 * is a static method that returns a fresh LessonStageData and reads no shared state. The
 * multiple-choice stages all follow one path: fixed prompt strings, then an AlgPlaneSpec whose
 * segments, filled polygons, circles and labels are placed by hand on a 0–16 by 0–10 plane, then a
 * chips array, then a single call to LessonStageData.AlGraphChoice. The TRY IT stage instead
 * passes a bare plane to LessonStageData.AlGeoLab. Nothing here computes chart geometry from data,
 * so every count, percentage and bar height is typed in by hand, both as label text and as
 * coordinates.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>Pie: least popular activity is the smallest slice.</summary>
    private static LessonStageData Data8_10_7()
    {
        // The eyebrow is a literal heading. The "n OF 5" counters across these stages are typed by
        // hand, not derived from position, so adding or reordering a stage means editing each
        // string.
        const string eyebrow = "PRACTICE 5 OF 5";
        // These three percentages must agree with the wedge angles, the slice labels and the
        // legend text in the spec below, because none of them is computed from the others. The
        // legend repeats them as "Reading 40%" and so on, beside 0.6-unit squares at x 11 stacked
        // 1.2 apart. Each legend label is centred level with its square, for example 7.1 + 0.3 =
        // 7.4.
        const string prompt = "A pie chart shows Reading 40%, Games 35%, Sports 25%. Which activity is least popular?";
        const string explainBody =
            "";
        // The pie is a radius-3.5 circle centred at (6, 5), cut by three radii running clockwise
        // from the top, (6, 8.5). Reading takes 144 degrees (40% of 360) down to (8.06, 2.17),
        // which is 3.5 units out at -54 degrees. Games takes 126 degrees (35%) on to (2.5, 5), and
        // Sports closes the last 90 degrees (25%). Each filled wedge starts at the centre after
        // its two leading values, then follows its arc. Percent labels sit about 2.17 units out on
        // each wedge's middle angle; for Reading that angle is 18 degrees, giving (8.06, 5.67).
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 6f, 5f, 6f, 8.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 5f, 8.06f, 2.17f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 5f, 2.5f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 7.1f, 11.6f, 7.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 7.1f, 11.6f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 7.7f, 11f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 7.7f, 11f, 7.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 5.9f, 11.6f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 5.9f, 11.6f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 6.5f, 11f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 6.5f, 11f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 4.7f, 11.6f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 4.7f, 11.6f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 5.3f, 11f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 5.3f, 11f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 0f, 0.5f, 6f, 5f, 6f, 8.5f, 6.49f, 8.47f, 6.96f, 8.36f, 7.42f, 8.20f, 7.85f, 7.97f, 8.25f, 7.68f, 8.6f, 7.34f, 8.9f, 6.96f, 9.15f, 6.53f, 9.33f, 6.08f, 9.45f, 5.61f, 9.5f, 5.12f, 9.48f, 4.63f, 9.4f, 4.15f, 9.25f, 3.69f, 9.03f, 3.25f, 8.76f, 2.85f, 8.43f, 2.48f, 8.06f, 2.17f },
                new[] { 1f, 0.5f, 6f, 5f, 8.06f, 2.17f, 7.65f, 1.91f, 7.21f, 1.72f, 6.75f, 1.58f, 6.27f, 1.51f, 5.79f, 1.51f, 5.32f, 1.57f, 4.85f, 1.69f, 4.41f, 1.88f, 4f, 2.13f, 3.62f, 2.43f, 3.29f, 2.78f, 3.02f, 3.17f, 2.79f, 3.6f, 2.63f, 4.05f, 2.53f, 4.52f, 2.5f, 5f },
                new[] { 2f, 0.5f, 6f, 5f, 2.5f, 5f, 2.53f, 5.46f, 2.62f, 5.91f, 2.77f, 6.34f, 2.97f, 6.75f, 3.22f, 7.13f, 3.53f, 7.47f, 3.87f, 7.78f, 4.25f, 8.03f, 4.66f, 8.23f, 5.09f, 8.38f, 5.54f, 8.47f, 6f, 8.5f },
                new[] { 0f, 0.6f, 11f, 7.1f, 11.6f, 7.1f, 11.6f, 7.7f, 11f, 7.7f },
                new[] { 1f, 0.6f, 11f, 5.9f, 11.6f, 5.9f, 11.6f, 6.5f, 11f, 6.5f },
                new[] { 2f, 0.6f, 11f, 4.7f, 11.6f, 4.7f, 11.6f, 5.3f, 11f, 5.3f }
            },
            Circles = new[] { new[] { 6f, 5f, 3.5f, 6f } },
            TextValues = new[] { "40%", "35%", "25%", "Reading 40%", "Games 35%", "Sports 25%" },
            TextPos = new[] { new[] { 8.06f, 5.67f, 7f, 15f }, new[] { 5.01f, 3.07f, 7f, 15f }, new[] { 4.47f, 6.53f, 7f, 15f }, new[] { 13.2f, 7.4f, 0f, 14f }, new[] { 13.2f, 6.2f, 1f, 14f }, new[] { 13.2f, 5f, 2f, 14f } }
        };
        // Sports, the right answer, sits at index 0, matching the 0 passed after chips below.
        // Every stage in this file keeps its answer first the same way, so reorder chips and that
        // argument together.
        string[] chips = { "Sports", "Reading", "Games" };
        // Arguments go in a fixed order: eyebrow, prompt, explanation, plane, choices, and the 0
        // that lines up with the answer chip. They end with a line confirming the answer's
        // reasoning and a hint pointing back at the chart.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "Sports has the smallest slice at 25%.",
            "Look for the smallest slice in the chart.");
    }

    /// <summary>Histogram TRY IT: toggling gaps.</summary>
    private static LessonStageData Data8_11_1()
    {
        // Unlike the choice stages, this plane sets only bounds, pixel size, zoom and the Geo
        // flag, with no segments, polygons or labels. Its bounds and size match every other stage
        // here, and the 520:325 size has the same 16:10 ratio as the coordinate span. The numeric
        // arguments and the closing null are passed through as they stand. The message states the
        // idea the toggle is meant to show.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Toggle between the histogram and the bar graph — what happens to the gaps?",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            36,
            0,
            0,
            new float[3],
            new[] { 0, 1, 1, 0, 0, 0 },
            "Histogram bars touch because the intervals are continuous!",
            null);
    }

    /// <summary>Histogram CHECK: count scores in each interval.</summary>
    private static LessonStageData Data8_11_2()
    {
        // Uses a CHECK heading rather than a counter, setting this stage apart from the numbered
        // practice stages that follow.
        const string eyebrow = "CHECK";
        // Worked from the prompt: 3, 4 and 5 land in 1–5; 7, 8 and 9 in 6–10; and 11, 12, 13 and
        // 15 in 11–15. That gives counts 3, 3 and 4, and the bar heights, count labels and answer
        // chip all encode that result.
        const string prompt = "Scores 3, 4, 5, 7, 8, 9, 11, 12, 13, 15 are grouped into 1–5, 6–10, and 11–15. Which interval has the most values?";
        const string explainBody =
            "";
        // The y axis runs up from a baseline at 1.8, with a grid line every 1.6 units per count,
        // so a count c has its top at 1.8 + 1.6c: 3 gives 6.6 and 4 gives 8.2. The three bars
        // split 3.1 to 14.4 into widths of about 3.77 and share edges at 6.87 and 10.63, so they
        // touch. Each bar is drawn twice, as four outline segments and as a filled polygon with
        // the same corners. Count labels sit 0.5 above a bar top, and interval labels sit at y
        // 1.2, centred on the bar: (3.1 + 6.87) / 2 ≈ 4.98.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 1.8f, 6.87f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 1.8f, 6.87f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 6.6f, 3.1f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 6.6f, 3.1f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 1.8f, 10.63f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 1.8f, 10.63f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 6.6f, 6.87f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 6.6f, 6.87f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 1.8f, 14.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 1.8f, 14.4f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 8.2f, 10.63f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 8.2f, 10.63f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.45f, 3.1f, 1.8f, 6.87f, 1.8f, 6.87f, 6.6f, 3.1f, 6.6f },
                new[] { 1f, 0.45f, 6.87f, 1.8f, 10.63f, 1.8f, 10.63f, 6.6f, 6.87f, 6.6f },
                new[] { 1f, 0.45f, 10.63f, 1.8f, 14.4f, 1.8f, 14.4f, 8.2f, 10.63f, 8.2f }
            },
            TextValues = new[] { "0", "1", "2", "3", "4", "count", "3", "1–5", "3", "6–10", "4", "11–15" },
            TextPos = new[]
            {
                new[] { 2.4f, 1.8f, 6f, 13f },
                new[] { 2.4f, 3.4f, 6f, 13f },
                new[] { 2.4f, 5f, 6f, 13f },
                new[] { 2.4f, 6.6f, 6f, 13f },
                new[] { 2.4f, 8.2f, 6f, 13f },
                new[] { 1f, 5f, 6f, 13f },
                new[] { 4.98f, 7.1f, 2f, 14f },
                new[] { 4.98f, 1.2f, 7f, 14f },
                new[] { 8.75f, 7.1f, 2f, 14f },
                new[] { 8.75f, 1.2f, 7f, 14f },
                new[] { 12.52f, 8.7f, 2f, 14f },
                new[] { 12.52f, 1.2f, 7f, 14f }
            }
        };
        // 11–15 is listed first to match the 0 passed below. The other two intervals both have
        // count 3, so neither could be a second right answer.
        string[] chips = { "11–15", "1–5", "6–10" };
        // The confirming line names the four values counted. The hint only asks the learner to
        // recount, without naming an interval.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "11, 12, 13, and 15 make four values — the tallest bar.",
            "Count how many scores fall in each interval.");
    }

    /// <summary>Histogram PRACTICE 1: why bars touch.</summary>
    private static LessonStageData Data8_11_3()
    {
        // Starts the "OF 5" numbering for the histogram practice stages.
        const string eyebrow = "PRACTICE 1 OF 5";
        // This question is conceptual, so the chart below serves as an illustration. The left
        // panel reuses the counts 3, 3 and 4 from the CHECK stage over numeric intervals, and the
        // right panel shows the same counts over fruit names, with gaps.
        const string prompt = "Why do histogram bars touch while bar graph bars have gaps?";
        const string explainBody =
            "";
        // Two charts share the plane, split by a vertical segment at x = 8. Both use a baseline at
        // 3.21 and 0.89 units per count, so count 3 tops out near 5.9 and count 4 near 6.79. On
        // the left, three bars about 2.1 wide share edges at 3.37 and 5.47. On the right, bars
        // about 1.46 wide leave gaps of 0.62, for example from 11.19 to 11.81. TextValues and
        // TextPos pair up by index, 25 entries each, so adding a label means adding to both arrays
        // at the same place.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 1.2f, 3.21f, 1.2f, 6.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.2f, 3.21f, 7.64f, 3.21f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.2f, 4.1f, 7.64f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.2f, 5f, 7.64f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.2f, 5.9f, 7.64f, 5.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.2f, 6.79f, 7.64f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.26f, 3.21f, 3.37f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.37f, 3.21f, 3.37f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.37f, 5.9f, 1.26f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.26f, 5.9f, 1.26f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.37f, 3.21f, 5.47f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.47f, 3.21f, 5.47f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.47f, 5.9f, 3.37f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.37f, 5.9f, 3.37f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.47f, 3.21f, 7.58f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.58f, 3.21f, 7.58f, 6.79f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.58f, 6.79f, 5.47f, 6.79f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.47f, 6.79f, 5.47f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 3.21f, 9.2f, 6.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 3.21f, 15.64f, 3.21f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 4.1f, 15.64f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 5f, 15.64f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 5.9f, 15.64f, 5.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 6.79f, 15.64f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.73f, 3.21f, 11.19f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.19f, 3.21f, 11.19f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.19f, 5.9f, 9.73f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.73f, 5.9f, 9.73f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.81f, 3.21f, 13.26f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.26f, 3.21f, 13.26f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.26f, 5.9f, 11.81f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.81f, 5.9f, 11.81f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.88f, 3.21f, 15.33f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 15.33f, 3.21f, 15.33f, 6.79f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 15.33f, 6.79f, 13.88f, 6.79f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.88f, 6.79f, 13.88f, 3.21f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.45f, 1.26f, 3.21f, 3.37f, 3.21f, 3.37f, 5.9f, 1.26f, 5.9f },
                new[] { 1f, 0.45f, 3.37f, 3.21f, 5.47f, 3.21f, 5.47f, 5.9f, 3.37f, 5.9f },
                new[] { 1f, 0.45f, 5.47f, 3.21f, 7.58f, 3.21f, 7.58f, 6.79f, 5.47f, 6.79f },
                new[] { 1f, 0.45f, 9.73f, 3.21f, 11.19f, 3.21f, 11.19f, 5.9f, 9.73f, 5.9f },
                new[] { 1f, 0.45f, 11.81f, 3.21f, 13.26f, 3.21f, 13.26f, 5.9f, 11.81f, 5.9f },
                new[] { 1f, 0.45f, 13.88f, 3.21f, 15.33f, 3.21f, 15.33f, 6.79f, 13.88f, 6.79f }
            },
            TextValues = new[] { "0", "1", "2", "3", "4", "count", "3", "1–5", "3", "6–10", "4", "11–15", "0", "1", "2", "3", "4", "Apple", "3", "Banana", "3", "Orange", "4", "histogram: bars touch", "bar graph: gaps" },
            TextPos = new[]
            {
                new[] { 0.86f, 3.21f, 6f, 11f },
                new[] { 0.86f, 4.1f, 6f, 11f },
                new[] { 0.86f, 5f, 6f, 11f },
                new[] { 0.86f, 5.9f, 6f, 11f },
                new[] { 0.86f, 6.79f, 6f, 11f },
                new[] { 0.08f, 5f, 6f, 11f },
                new[] { 2.31f, 6.18f, 2f, 11f },
                new[] { 2.31f, 2.87f, 7f, 11f },
                new[] { 4.42f, 6.18f, 2f, 11f },
                new[] { 4.42f, 2.87f, 7f, 11f },
                new[] { 6.53f, 7.07f, 2f, 11f },
                new[] { 6.53f, 2.87f, 7f, 11f },
                new[] { 8.86f, 3.21f, 6f, 11f },
                new[] { 8.86f, 4.1f, 6f, 11f },
                new[] { 8.86f, 5f, 6f, 11f },
                new[] { 8.86f, 5.9f, 6f, 11f },
                new[] { 8.86f, 6.79f, 6f, 11f },
                new[] { 10.46f, 2.87f, 7f, 11f },
                new[] { 10.46f, 6.18f, 2f, 12f },
                new[] { 12.53f, 2.87f, 7f, 11f },
                new[] { 12.53f, 6.18f, 2f, 12f },
                new[] { 14.6f, 2.87f, 7f, 11f },
                new[] { 14.6f, 7.07f, 2f, 12f },
                new[] { 4f, 9.3f, 2f, 14f },
                new[] { 12f, 9.3f, 2f, 14f }
            }
        };
        // The first chip is the right one, matching the 0 below. The two other chips give reasons
        // unrelated to what the intervals represent.
        string[] chips = { "Histograms represent continuous numerical ranges", "It just looks nicer", "Bar graphs are always taller" };
        // The confirming line ties touching bars to continuous intervals, the same idea the TRY IT
        // stage states after its toggle.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "Touching bars show that the intervals are continuous, with no gaps between ranges.",
            "Think about what the intervals in a histogram actually represent.");
    }

    /// <summary>Histogram PRACTICE 2: count values in 1–5.</summary>
    private static LessonStageData Data8_11_4()
    {
        // Practice 2 and 3 share one dataset and one chart, asking about each interval in turn.
        const string eyebrow = "PRACTICE 2 OF 5";
        // Worked: 2, 3, 3 and 5 lie in 1–5, and 6, 7, 9 and 10 lie in 6–10, so both counts are 4.
        // The repeated 3 counts twice, which is why 4 rather than 3 is right.
        const string prompt = "Data: 2, 3, 3, 5, 6, 7, 9, 10. How many values fall in 1–5?";
        const string explainBody =
            "";
        // The y axis runs to 5 here, so the grid step shrinks to 1.28. With the baseline at 1.8,
        // count 4 tops out at 1.8 + 4 × 1.28 = 6.92. Two touching bars, each 5.65 wide, split 3.1
        // to 14.4 at 8.75. Their labels are centred near 5.93 and 11.57, and the data line sits at
        // the top at y 9.4. Both bars have the same height because both counts are 4.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 3.08f, 14.5f, 3.08f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 4.36f, 14.5f, 4.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 5.64f, 14.5f, 5.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 6.92f, 14.5f, 6.92f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 1.8f, 8.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 1.8f, 8.75f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 6.92f, 3.1f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 6.92f, 3.1f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 1.8f, 14.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 1.8f, 14.4f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 6.92f, 8.75f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 6.92f, 8.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.45f, 3.1f, 1.8f, 8.75f, 1.8f, 8.75f, 6.92f, 3.1f, 6.92f },
                new[] { 1f, 0.45f, 8.75f, 1.8f, 14.4f, 1.8f, 14.4f, 6.92f, 8.75f, 6.92f }
            },
            TextValues = new[] { "0", "1", "2", "3", "4", "5", "count", "4", "1–5", "4", "6–10", "Data: 2, 3, 3, 5, 6, 7, 9, 10" },
            TextPos = new[]
            {
                new[] { 2.4f, 1.8f, 6f, 13f },
                new[] { 2.4f, 3.08f, 6f, 13f },
                new[] { 2.4f, 4.36f, 6f, 13f },
                new[] { 2.4f, 5.64f, 6f, 13f },
                new[] { 2.4f, 6.92f, 6f, 13f },
                new[] { 2.4f, 8.2f, 6f, 13f },
                new[] { 1f, 5f, 6f, 13f },
                new[] { 5.93f, 7.42f, 2f, 14f },
                new[] { 5.93f, 1.2f, 7f, 14f },
                new[] { 11.57f, 7.42f, 2f, 14f },
                new[] { 11.57f, 1.2f, 7f, 14f },
                new[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // Chips hold numbers as strings. 4 is first to match the 0 below, and 3 is the count a
        // learner gets by counting the repeated 3 only once.
        string[] chips = { "4", "3", "5" };
        // The hint's word "inclusive" brings the boundary value 5 into the count.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "2, 3, 3, and 5 make four values in that interval.",
            "Count every value between 1 and 5, inclusive.");
    }

    /// <summary>Histogram PRACTICE 3: count values in 6–10.</summary>
    private static LessonStageData Data8_11_5()
    {
        const string eyebrow = "PRACTICE 3 OF 5";
        // "The same data" refers to the list given in Data8_11_4. This prompt does not repeat it,
        // but the chart's top label does.
        const string prompt = "Using the same data, how many values fall in 6–10?";
        const string explainBody =
            "";
        // This spec matches the one in Data8_11_4 value for value, so both stages show the same
        // chart. An edit to one needs the same edit to the other to keep the pair consistent.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 3.08f, 14.5f, 3.08f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 4.36f, 14.5f, 4.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 5.64f, 14.5f, 5.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 6.92f, 14.5f, 6.92f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 1.8f, 8.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 1.8f, 8.75f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 6.92f, 3.1f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 6.92f, 3.1f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 1.8f, 14.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 1.8f, 14.4f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 6.92f, 8.75f, 6.92f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.75f, 6.92f, 8.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.45f, 3.1f, 1.8f, 8.75f, 1.8f, 8.75f, 6.92f, 3.1f, 6.92f },
                new[] { 1f, 0.45f, 8.75f, 1.8f, 14.4f, 1.8f, 14.4f, 6.92f, 8.75f, 6.92f }
            },
            TextValues = new[] { "0", "1", "2", "3", "4", "5", "count", "4", "1–5", "4", "6–10", "Data: 2, 3, 3, 5, 6, 7, 9, 10" },
            TextPos = new[]
            {
                new[] { 2.4f, 1.8f, 6f, 13f },
                new[] { 2.4f, 3.08f, 6f, 13f },
                new[] { 2.4f, 4.36f, 6f, 13f },
                new[] { 2.4f, 5.64f, 6f, 13f },
                new[] { 2.4f, 6.92f, 6f, 13f },
                new[] { 2.4f, 8.2f, 6f, 13f },
                new[] { 1f, 5f, 6f, 13f },
                new[] { 5.93f, 7.42f, 2f, 14f },
                new[] { 5.93f, 1.2f, 7f, 14f },
                new[] { 11.57f, 7.42f, 2f, 14f },
                new[] { 11.57f, 1.2f, 7f, 14f },
                new[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // Same chips and same answer position as the previous stage, since 6–10 also holds four
        // values.
        string[] chips = { "4", "3", "5" };
        // The hint's inclusive bounds bring 6 and 10 into the count; without the endpoints only 7
        // and 9 would remain, giving 2.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "6, 7, 9, and 10 make four values in that interval.",
            "Count every value between 6 and 10, inclusive.");
    }

    /// <summary>Histogram PRACTICE 4: which interval is taller.</summary>
    private static LessonStageData Data8_11_6()
    {
        const string eyebrow = "PRACTICE 4 OF 5";
        // These frequencies come from the CHECK stage's data, and the chart below uses that
        // stage's scale, so the two stages read alike.
        const string prompt = "Interval 11–15 has frequency 4, and 6–10 has frequency 3. Which bar is taller?";
        const string explainBody =
            "";
        // Same axis as the CHECK stage: baseline 1.8 and 1.6 units per count, so 3 reaches 6.6 and
        // 4 reaches 8.2. Only the 6–10 and 11–15 bars are drawn, touching at 10.63. The 1–5
        // interval keeps its label at x 4.98 but has no bar or count. There are 12 text values
        // against 12 positions, so the pairing by index still holds even though 1–5 has no count
        // entry.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 1.8f, 10.63f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 1.8f, 10.63f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 6.6f, 6.87f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.87f, 6.6f, 6.87f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 1.8f, 14.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 1.8f, 14.4f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.4f, 8.2f, 10.63f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.63f, 8.2f, 10.63f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.45f, 6.87f, 1.8f, 10.63f, 1.8f, 10.63f, 6.6f, 6.87f, 6.6f },
                new[] { 1f, 0.45f, 10.63f, 1.8f, 14.4f, 1.8f, 14.4f, 8.2f, 10.63f, 8.2f }
            },
            TextValues = new[] { "0", "1", "2", "3", "4", "count", "1–5", "3", "6–10", "4", "11–15", "11–15 has frequency 4, 6–10 has 3" },
            TextPos = new[]
            {
                new[] { 2.4f, 1.8f, 6f, 13f },
                new[] { 2.4f, 3.4f, 6f, 13f },
                new[] { 2.4f, 5f, 6f, 13f },
                new[] { 2.4f, 6.6f, 6f, 13f },
                new[] { 2.4f, 8.2f, 6f, 13f },
                new[] { 1f, 5f, 6f, 13f },
                new[] { 4.98f, 1.2f, 7f, 14f },
                new[] { 8.75f, 7.1f, 2f, 14f },
                new[] { 8.75f, 1.2f, 7f, 14f },
                new[] { 12.52f, 8.7f, 2f, 14f },
                new[] { 12.52f, 1.2f, 7f, 14f },
                new[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // 11–15 is first to match the 0 below. "They are equal" stays wrong only while the two
        // frequencies differ.
        string[] chips = { "11–15", "6–10", "They are equal" };
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            explainBody,
            spec,
            chips,
            0,
            "A frequency of 4 makes a taller bar than a frequency of 3.",
            "Compare the two frequencies again.");
    }
}
