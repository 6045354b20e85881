/*
 * Builds the standard-deviation lesson stages: one check item and five numbered practice items,
 * all multiple choice. Each static method fills in its own question text and a fresh AlgPlaneSpec,
 * then hands both to LessonStageData.AlGraphChoice along with three answer options and two
 * feedback strings. The spec draws a 0–100 number line from segments, with dots for the data, a
 * triangle under the mean and index-matched text labels. Some stages use two number lines, one for
 * each dataset, and the rest use one wider line. The methods share no state and can be called in
 * any order.
 */
using UnityEngine;
using UnityEngine.InputSystem;

// ─────────────────────────────────────────────────────────────────────────────
// SlimeBlobClickHandler — "Standard Deviation"
// Two datasets with the same mean and very different spread on a number line.
// Standard deviation — how far points sit from the mean, on average.
// ─────────────────────────────────────────────────────────────────────────────
public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Check stage comparing the two datasets named in the question, drawn on two number lines, one
    /// on each side of a divider at x = 8.
    /// </summary>
    private static LessonStageData Data8_23_2()
    {
        // The dot positions in the spec below are worked out by hand from the values quoted in
        // this question, so editing a value here means moving its dot too. Body is left empty
        // because the spec carries the visuals.
        string eyebrow = "CHECK", question = "Dataset A: 48,49,50,51,52 (mean 50). Dataset B: 10,30,50,70,90 (mean 50). Which has the larger standard deviation?", body = "";
        // On the left line, value v sits at x = 0.52 + 0.0696·v: for example 48 → 3.86 and 50 →
        // 4.00. The right line uses the same step from 8.52, so 10 → 9.22 and 90 → 14.78. Dividing
        // by the count, A has squared deviations 4+1+0+1+4 = 10, variance 2 and SD ≈ 1.41. B has
        // 1600+400+0+400+1600 = 4000, variance 800 and SD ≈ 28.3. TextValues and TextPos are
        // paired by index (26 entries each), so a label must be added or removed in both.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            // Dataset A: bunched tightly around the mean of 50 on a y=4.83 line.
            Points = new float[][] {
                new[] { 3.86f, 4.83f, 2f, 0f }, new[] { 3.93f, 4.83f, 2f, 0f },
                new[] { 4.00f, 4.83f, 2f, 0f }, new[] { 4.07f, 4.83f, 2f, 0f }, new[] { 4.14f, 4.83f, 2f, 0f },
                // Dataset B: spread across the whole line, same mean of 50.
                new[] { 9.22f, 4.83f, 2f, 0f }, new[] { 10.61f, 4.83f, 2f, 0f }, new[] { 12f, 4.83f, 2f, 0f }, new[] { 13.39f, 4.83f, 2f, 0f }, new[] { 14.78f, 4.83f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 0.35f, 4.42f, 7.65f, 4.42f, 7f, 0,0,0,0,0f },
                new[] { 0.52f, 4.33f, 0.52f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 1.22f, 4.33f, 1.22f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 1.91f, 4.33f, 1.91f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 2.61f, 4.33f, 2.61f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 3.30f, 4.33f, 3.30f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 4.00f, 4.33f, 4.00f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 4.70f, 4.33f, 4.70f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 5.39f, 4.33f, 5.39f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 6.09f, 4.33f, 6.09f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 6.78f, 4.33f, 6.78f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 7.48f, 4.33f, 7.48f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 8.35f, 4.42f, 15.65f, 4.42f, 7f, 0,0,0,0,0f },
                new[] { 8.52f, 4.33f, 8.52f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 9.22f, 4.33f, 9.22f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 9.91f, 4.33f, 9.91f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 10.61f, 4.33f, 10.61f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 11.30f, 4.33f, 11.30f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 12f, 4.33f, 12f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 12.70f, 4.33f, 12.70f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 13.39f, 4.33f, 13.39f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 14.09f, 4.33f, 14.09f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 14.78f, 4.33f, 14.78f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 15.48f, 4.33f, 15.48f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0,0,0,0,1f }},
            Polys = new float[][] {
                new[] { 0f, 0.9f, 4f, 4.45f, 3.77f, 4.01f, 4.23f, 4.01f },
                new[] { 0f, 0.9f, 12f, 4.45f, 11.77f, 4.01f, 12.23f, 4.01f }},
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50", "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "Dataset A","Dataset B"},
            TextPos = new float[][] {
                new[] { 0.52f, 4.07f, 6, 11f }, new[] { 1.22f, 4.07f, 6, 11f }, new[] { 1.91f, 4.07f, 6, 11f }, new[] { 2.61f, 4.07f, 6, 11f }, new[] { 3.3f, 4.07f, 6, 11f },
                new[] { 4f, 4.07f, 6, 11f }, new[] { 4.7f, 4.07f, 6, 11f }, new[] { 5.39f, 4.07f, 6, 11f }, new[] { 6.09f, 4.07f, 6, 11f }, new[] { 6.78f, 4.07f, 6, 11f },
                new[] { 7.48f, 4.07f, 6, 11f },
                new[] { 4f, 5.81f, 0f, 13f },
                new[] { 8.52f, 4.07f, 6, 11f }, new[] { 9.22f, 4.07f, 6, 11f }, new[] { 9.91f, 4.07f, 6, 11f }, new[] { 10.61f, 4.07f, 6, 11f }, new[] { 11.3f, 4.07f, 6, 11f },
                new[] { 12f, 4.07f, 6, 11f }, new[] { 12.7f, 4.07f, 6, 11f }, new[] { 13.39f, 4.07f, 6, 11f }, new[] { 14.09f, 4.07f, 6, 11f }, new[] { 14.78f, 4.07f, 6, 11f },
                new[] { 15.48f, 4.07f, 6, 11f },
                new[] { 12f, 5.81f, 0f, 13f },
                new[] { 4f, 9.3f, 2, 14f },
                new[] { 12f, 9.3f, 2, 14f }}
        };
        // The 0 lines up with the first option, "Dataset B", which is the answer the first
        // feedback string confirms. The second string reads as a hint to the learner. If the
        // options are reordered, the index must move with them.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "Dataset B", "Dataset A", "They are equal" }, 0,
            "Dataset Bs values are far more spread out from the mean, giving it a larger standard deviation.", "Compare how far each datasets values sit from their shared mean of 50.");
    }

    /// <summary>
    /// Single number line with five dots bunched at the mean, showing what a small spread looks
    /// like.
    /// </summary>
    private static LessonStageData Data8_23_3()
    {
        // The eyebrow counts "1 OF 5" through "5 OF 5" across Data8_23_3..7. Adding or removing a
        // practice item means renumbering all five.
        string eyebrow = "PRACTICE 1 OF 5", question = "What does a small standard deviation tell you?", body = "";
        // This single line uses a wider scale than the two-line stages: value v sits at x = 2 +
        // 0.12·v, so the ticks fall every 1.2 units from 2 to 14. The dots at 7.76–8.24 therefore
        // stand for 48, 49, 50, 51 and 52, matching dataset A from the check stage. The triangle's
        // tip sits at (8, 4.05), just above the axis at 50. Its base sits at y = 3.3, below the
        // tick labels at y = 3.4.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new[] { 7.76f, 4.7f, 2f, 0f }, new[] { 7.88f, 4.7f, 2f, 0f }, new[] { 8f, 4.7f, 2f, 0f }, new[] { 8.12f, 4.7f, 2f, 0f }, new[] { 8.24f, 4.7f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0f },
                new[] { 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0f },
            },
            Polys = new float[][] {
                new[] { 0f, 0.9f, 8f, 4.05f, 7.6f, 3.3f, 8.4f, 3.3f },
            },
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "points stay close to the mean" },
            TextPos = new float[][] {
                new[] { 2f, 3.4f, 6f, 13f }, new[] { 3.2f, 3.4f, 6f, 13f }, new[] { 4.4f, 3.4f, 6f, 13f },
                new[] { 5.6f, 3.4f, 6f, 13f }, new[] { 6.8f, 3.4f, 6f, 13f }, new[] { 8f, 3.4f, 6f, 13f },
                new[] { 9.2f, 3.4f, 6f, 13f }, new[] { 10.4f, 3.4f, 6f, 13f }, new[] { 11.6f, 3.4f, 6f, 13f },
                new[] { 12.8f, 3.4f, 6f, 13f }, new[] { 14f, 3.4f, 6f, 13f },
                new[] { 8f, 6.4f, 0f, 16f },
                new[] { 8f, 9.4f, 2f, 15f }},
        };
        // The correct option is listed first to match index 0. The wrong-answer text only fits the
        // second option, and the learner sees it for "The mean is incorrect" too.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "Data points are tightly grouped near the mean", "Data points are widely spread out", "The mean is incorrect" }, 0,
            "A small standard deviation means the data sits close to the mean.", "That describes a large standard deviation, not a small one.");
    }

    /// <summary>
    /// Same axes and triangle as the previous stage, but the five dots are spread across the line
    /// to show a large spread.
    /// </summary>
    private static LessonStageData Data8_23_4()
    {
        // The question is the mirror of practice 1, and its first two options are the same texts
        // in swapped order.
        string eyebrow = "PRACTICE 2 OF 5", question = "What does a large standard deviation tell you?", body = "";
        // With x = 2 + 0.12·v, the dots at 3.2, 5.6, 8, 10.4 and 12.8 stand for 10, 30, 50, 70 and
        // 90, the same values as dataset B in the check stage. Their mean is still 50, under the
        // triangle.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new[] { 3.2f, 4.7f, 2f, 0f }, new[] { 5.6f, 4.7f, 2f, 0f }, new[] { 8f, 4.7f, 2f, 0f },
                new[] { 10.4f, 4.7f, 2f, 0f }, new[] { 12.8f, 4.7f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0f },
                new[] { 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0f },
            },
            Polys = new float[][] {
                new[] { 0f, 0.9f, 8f, 4.05f, 7.6f, 3.3f, 8.4f, 3.3f },
            },
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "points spread far from the mean" },
            TextPos = new float[][] {
                new[] { 2f, 3.4f, 6f, 13f }, new[] { 3.2f, 3.4f, 6f, 13f }, new[] { 4.4f, 3.4f, 6f, 13f },
                new[] { 5.6f, 3.4f, 6f, 13f }, new[] { 6.8f, 3.4f, 6f, 13f }, new[] { 8f, 3.4f, 6f, 13f },
                new[] { 9.2f, 3.4f, 6f, 13f }, new[] { 10.4f, 3.4f, 6f, 13f }, new[] { 11.6f, 3.4f, 6f, 13f },
                new[] { 12.8f, 3.4f, 6f, 13f }, new[] { 14f, 3.4f, 6f, 13f },
                new[] { 8f, 6.4f, 0f, 16f },
                new[] { 8f, 9.4f, 2f, 15f }},
        };
        // Index 0 marks "widely spread out". The second feedback string is written for the swapped
        // option and gets shown for "There is no mean" as well.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "Data points are widely spread out", "Data points are tightly grouped near the mean", "There is no mean" }, 0,
            "A large standard deviation means the data is spread far from the mean.", "That describes a small standard deviation, not a large one.");
    }

    /// <summary>
    /// Returns to the two-line layout of the check stage, but with different values, so the pair is
    /// not a repeat of it.
    /// </summary>
    private static LessonStageData Data8_23_5()
    {
        // The answer rests on the two dot sets having equal means and unequal spreads, so any
        // change to the points below must keep both means at 50.
        string eyebrow = "PRACTICE 3 OF 5", question = "Two datasets share the same mean. What can still differ between them?", body = "";
        // Using the left line's x = 0.52 + 0.0696·v, the left dots are 45, 48, 50, 52 and 55. The
        // right dots, measured from 8.52, are 20, 35, 50, 65 and 80. Both sets average 50. Their
        // variances, dividing by 5, are 58/5 = 11.6 (SD ≈ 3.4) and 2250/5 = 450 (SD ≈ 21.2). The
        // top captions read "mean 50" instead of the dataset names, and they keep the same
        // 26-entry pairing with TextPos.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new[] { 3.65f, 4.83f, 2f, 0f }, new[] { 3.86f, 4.83f, 2f, 0f }, new[] { 4.00f, 4.83f, 2f, 0f }, new[] { 4.14f, 4.83f, 2f, 0f }, new[] { 4.35f, 4.83f, 2f, 0f },
                new[] { 9.91f, 4.83f, 2f, 0f }, new[] { 10.96f, 4.83f, 2f, 0f }, new[] { 12f, 4.83f, 2f, 0f }, new[] { 13.04f, 4.83f, 2f, 0f }, new[] { 14.09f, 4.83f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 0.35f, 4.42f, 7.65f, 4.42f, 7f, 0,0,0,0,0f },
                new[] { 0.52f, 4.33f, 0.52f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 1.22f, 4.33f, 1.22f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 1.91f, 4.33f, 1.91f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 2.61f, 4.33f, 2.61f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 3.30f, 4.33f, 3.30f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 4.00f, 4.33f, 4.00f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 4.70f, 4.33f, 4.70f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 5.39f, 4.33f, 5.39f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 6.09f, 4.33f, 6.09f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 6.78f, 4.33f, 6.78f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 7.48f, 4.33f, 7.48f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 8.35f, 4.42f, 15.65f, 4.42f, 7f, 0,0,0,0,0f },
                new[] { 8.52f, 4.33f, 8.52f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 9.22f, 4.33f, 9.22f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 9.91f, 4.33f, 9.91f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 10.61f, 4.33f, 10.61f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 11.30f, 4.33f, 11.30f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 12f, 4.33f, 12f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 12.70f, 4.33f, 12.70f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 13.39f, 4.33f, 13.39f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 14.09f, 4.33f, 14.09f, 4.51f, 7f, 0,0,0,0,0f }, new[] { 14.78f, 4.33f, 14.78f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 15.48f, 4.33f, 15.48f, 4.51f, 7f, 0,0,0,0,0f },
                new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0,0,0,0,1f }},
            Polys = new float[][] {
                new[] { 0f, 0.9f, 4f, 4.45f, 3.77f, 4.01f, 4.23f, 4.01f },
                new[] { 0f, 0.9f, 12f, 4.45f, 11.77f, 4.01f, 12.23f, 4.01f }},
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50", "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "mean 50","mean 50"},
            TextPos = new float[][] {
                new[] { 0.52f, 4.07f, 6, 11f }, new[] { 1.22f, 4.07f, 6, 11f }, new[] { 1.91f, 4.07f, 6, 11f }, new[] { 2.61f, 4.07f, 6, 11f }, new[] { 3.3f, 4.07f, 6, 11f },
                new[] { 4f, 4.07f, 6, 11f }, new[] { 4.7f, 4.07f, 6, 11f }, new[] { 5.39f, 4.07f, 6, 11f }, new[] { 6.09f, 4.07f, 6, 11f }, new[] { 6.78f, 4.07f, 6, 11f },
                new[] { 7.48f, 4.07f, 6, 11f },
                new[] { 4f, 5.81f, 0f, 13f },
                new[] { 8.52f, 4.07f, 6, 11f }, new[] { 9.22f, 4.07f, 6, 11f }, new[] { 9.91f, 4.07f, 6, 11f }, new[] { 10.61f, 4.07f, 6, 11f }, new[] { 11.3f, 4.07f, 6, 11f },
                new[] { 12f, 4.07f, 6, 11f }, new[] { 12.7f, 4.07f, 6, 11f }, new[] { 13.39f, 4.07f, 6, 11f }, new[] { 14.09f, 4.07f, 6, 11f }, new[] { 14.78f, 4.07f, 6, 11f },
                new[] { 15.48f, 4.07f, 6, 11f },
                new[] { 12f, 5.81f, 0f, 13f },
                new[] { 4f, 9.3f, 2, 14f },
                new[] { 12f, 9.3f, 2, 14f }},
        };
        // Option 0 is "Their standard deviation". The third option is wrong even though both drawn
        // sets happen to have five values, because equal counts are not required.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "Their standard deviation", "Nothing, they must be identical", "Their number of values must be equal" }, 0,
            "Datasets can share a mean while having very different amounts of spread.", "Sharing a mean does not make two datasets identical — their spread can differ.");
    }

    /// <summary>
    /// Procedural question with a spec identical to the practice 2 stage except for the caption,
    /// which states the answer directly.
    /// </summary>
    private static LessonStageData Data8_23_6()
    {
        // The options offer the mean alongside two other summary statistics. Only the mean feeds
        // the deviation step that follows.
        string eyebrow = "PRACTICE 4 OF 5", question = "What is the first step in calculating standard deviation?", body = "";
        // The points, segments, triangle and label positions match the practice 2 spec exactly. A
        // layout change made there is not shared, so it has to be copied here by hand.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new[] { 3.2f, 4.7f, 2f, 0f }, new[] { 5.6f, 4.7f, 2f, 0f }, new[] { 8f, 4.7f, 2f, 0f },
                new[] { 10.4f, 4.7f, 2f, 0f }, new[] { 12.8f, 4.7f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0f },
                new[] { 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0f },
            },
            Polys = new float[][] {
                new[] { 0f, 0.9f, 8f, 4.05f, 7.6f, 3.3f, 8.4f, 3.3f },
            },
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "step 1: find the mean" },
            TextPos = new float[][] {
                new[] { 2f, 3.4f, 6f, 13f }, new[] { 3.2f, 3.4f, 6f, 13f }, new[] { 4.4f, 3.4f, 6f, 13f },
                new[] { 5.6f, 3.4f, 6f, 13f }, new[] { 6.8f, 3.4f, 6f, 13f }, new[] { 8f, 3.4f, 6f, 13f },
                new[] { 9.2f, 3.4f, 6f, 13f }, new[] { 10.4f, 3.4f, 6f, 13f }, new[] { 11.6f, 3.4f, 6f, 13f },
                new[] { 12.8f, 3.4f, 6f, 13f }, new[] { 14f, 3.4f, 6f, 13f },
                new[] { 8f, 6.4f, 0f, 16f },
                new[] { 8f, 9.4f, 2f, 15f }},
        };
        // The correct option is at index 0. The wrong-answer text repeats the correct step rather
        // than explaining what the mode or range would give.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "Find the mean", "Find the mode", "Find the range" }, 0,
            "Standard deviation calculations start by finding the mean.", "That is not the first step — start by finding the mean.");
    }

    /// <summary>
    /// Definition question. It reuses the practice 2 spec once more, and only the caption differs.
    /// </summary>
    private static LessonStageData Data8_23_7()
    {
        // "In general terms" asks for the idea, not a calculation, so none of the options involves
        // numbers.
        string eyebrow = "PRACTICE 5 OF 5", question = "In general terms, what does standard deviation describe?", body = "";
        // Again a hand-kept copy of the wide-spread layout, with values 10, 30, 50, 70 and 90 at x
        // = 2 + 0.12·v. The caption names spread around the mean and matches the correct option.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new[] { 3.2f, 4.7f, 2f, 0f }, new[] { 5.6f, 4.7f, 2f, 0f }, new[] { 8f, 4.7f, 2f, 0f },
                new[] { 10.4f, 4.7f, 2f, 0f }, new[] { 12.8f, 4.7f, 2f, 0f },
            },
            Segments = new float[][] {
                new[] { 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0f },
                new[] { 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0f }, new[] { 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0f },
                new[] { 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0f },
            },
            Polys = new float[][] {
                new[] { 0f, 0.9f, 8f, 4.05f, 7.6f, 3.3f, 8.4f, 3.3f },
            },
            TextValues = new string[] { "0","10","20","30","40","50","60","70","80","90","100","mean = 50",
                "how spread out around the mean" },
            TextPos = new float[][] {
                new[] { 2f, 3.4f, 6f, 13f }, new[] { 3.2f, 3.4f, 6f, 13f }, new[] { 4.4f, 3.4f, 6f, 13f },
                new[] { 5.6f, 3.4f, 6f, 13f }, new[] { 6.8f, 3.4f, 6f, 13f }, new[] { 8f, 3.4f, 6f, 13f },
                new[] { 9.2f, 3.4f, 6f, 13f }, new[] { 10.4f, 3.4f, 6f, 13f }, new[] { 11.6f, 3.4f, 6f, 13f },
                new[] { 12.8f, 3.4f, 6f, 13f }, new[] { 14f, 3.4f, 6f, 13f },
                new[] { 8f, 6.4f, 0f, 16f },
                new[] { 8f, 9.4f, 2f, 15f }},
        };
        // The distractors are the definitions of the mode and the median, which is what the shared
        // wrong-answer text names. The correct option is at index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "How spread out data is around the mean", "The most common value", "The middle value of ordered data" }, 0,
            "Standard deviation describes how spread out the data is around the mean.", "That describes the mode or median, not standard deviation.");
    }
}
