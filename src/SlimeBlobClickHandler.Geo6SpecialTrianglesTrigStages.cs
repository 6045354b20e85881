/*
 * Builds one lesson stage per static method for special right triangles and the sine, cosine and
 * tangent ratios, and each method returns LessonStageData from a LessonStageData factory. Most
 * stages fill a new AlgPlaneSpec with a right triangle: its vertices, its sides, a right-angle
 * marker, a shaded polygon and text labels. That spec goes to AlGraphChoice together with three
 * answer strings and two feedback messages. The two TRY IT stages instead pass AlGeoLab a spec
 * holding only its bounds, along with numeric settings. The methods share no state and read no
 * input, so they can be called in any order, and each call builds new arrays.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Asks for the long leg when the short leg is 3, on a drawing kept to the same proportions.
    /// The vertical leg is 7.88 − 1.82 = 6.06 and the horizontal leg is 13 − 2.5 = 10.5. Since 6.06
    /// × √3 ≈ 10.50, the long leg on screen really is √3 times the short one.
    /// </summary>
    private static LessonStageData Geo6_30_4()
    {
        string label = "PRACTICE 2 OF 5";
        string prompt = "In a 30-60-90 triangle, the short leg is 3. What is the long leg?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // Every stage in this file uses this plane: x 0–16 and y 0–10, drawn at 520 by 325 with
        // zoom 1.35 and Geo set. The 16:10 data range has the same 1.6 proportion as 520:325,
        // which gives 32.5 per unit on each axis.
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Each point row starts with its x and y, and the three rows are the triangle's vertices.
        // The same coordinates reappear as segment endpoints and polygon corners below, so moving
        // a vertex means editing all three arrays.
        spec.Points = new float[][] { new float[] { 2.5f, 1.82f, 2f, 0f }, new float[] { 13f, 1.82f, 2f, 0f }, new float[] { 2.5f, 7.88f, 2f, 0f } };
        // The first three rows are the sides, each listing its two endpoints first. The last two
        // rows carry a 2 in the fifth slot, unlike the sides, and draw a 0.6-unit square in the
        // corner at (2.5, 1.82) that marks the right angle.
        spec.Segments = new float[][] { new float[] { 2.5f, 1.82f, 13f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 1.82f, 2.5f, 7.88f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.5f, 7.88f, 2.5f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.1f, 1.82f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.5f, 2.42f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f } };
        // One polygon spans the same three vertices, which are listed after its two leading
        // values, 1 and 0.25.
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.5f, 1.82f, 13f, 1.82f, 2.5f, 7.88f } };
        // TextPos rows pair with these strings by index, five and five here, so adding or removing
        // a label means editing both arrays together.
        spec.TextValues = new string[] { "short = 3", "long = ?", "hyp = ?", "30°", "60°" };
        // "short = 3" sits at x 1.3 beside the vertical leg, and "long" sits under the base at y
        // 1.12. The 30° label is near the vertex at (13, 1.82), where the angle is atan(6.06 ÷
        // 10.5) ≈ 30°.
        spec.TextPos = new float[][] { new float[] { 1.3f, 4.85f, 2f, 15f }, new float[] { 7.75f, 1.12f, 1f, 15f }, new float[] { 8.65f, 5.65f, 0f, 15f }, new float[] { 11.4f, 2.27f, 6f, 14f }, new float[] { 3.2f, 6.98f, 6f, 14f } };
        // Every choice array in this file lists the right answer first, matching the 0 passed
        // after it. The last two strings are the message for a correct pick and the hint. Here the
        // answer is 3 × √3 ≈ 5.20.
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "3√3", "6", "3√2" }, 0, "Correct — long leg = short leg × √3.", "The long leg is short leg × √3.");
    }

    /// <summary>
    /// Reuses the previous stage's drawing unchanged; only the labels move the given value from the
    /// short leg to the hypotenuse. On the drawing the hypotenuse is √(10.5² + 6.06²) ≈ 12.12,
    /// twice the 6.06 short leg, so halving 14 gives 7.
    /// </summary>
    private static LessonStageData Geo6_30_5()
    {
        string label = "PRACTICE 3 OF 5";
        string prompt = "In a 30-60-90 triangle, the hypotenuse is 14. What is the short leg?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 2.5f, 1.82f, 2f, 0f }, new float[] { 13f, 1.82f, 2f, 0f }, new float[] { 2.5f, 7.88f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 2.5f, 1.82f, 13f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 1.82f, 2.5f, 7.88f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.5f, 7.88f, 2.5f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.1f, 1.82f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.5f, 2.42f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.5f, 1.82f, 13f, 1.82f, 2.5f, 7.88f } };
        spec.TextValues = new string[] { "short = ?", "long = ?", "hyp = 14", "30°", "60°" };
        spec.TextPos = new float[][] { new float[] { 1.3f, 4.85f, 2f, 15f }, new float[] { 7.75f, 1.12f, 1f, 15f }, new float[] { 8.65f, 5.65f, 0f, 15f }, new float[] { 11.4f, 2.27f, 6f, 14f }, new float[] { 3.2f, 6.98f, 6f, 14f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "7", "28", "14√3" }, 0, "Correct — the short leg is half the hypotenuse.", "Halve the hypotenuse.");
    }

    /// <summary>
    /// A 45-45-90 triangle whose legs are 11.05 − 3.95 = 7.1 and 8.4 − 1.3 = 7.1 long. That makes
    /// the on-screen hypotenuse 7.1 × √2 ≈ 10.04, matching the ratio the question asks about.
    /// </summary>
    private static LessonStageData Geo6_30_6()
    {
        string label = "PRACTICE 4 OF 5";
        string prompt = "A 45-45-90 triangle has a hypotenuse of 8√2. What is each leg?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The right vertex is written as 11.049999999999999f, which as a float is the same value
        // as 11.05.
        spec.Points = new float[][] { new float[] { 3.95f, 1.3f, 2f, 0f }, new float[] { 11.049999999999999f, 1.3f, 2f, 0f }, new float[] { 3.95f, 8.4f, 2f, 0f } };
        // Draws the sides again, plus a 0.6-unit right-angle square at the corner (3.95, 1.3) with
        // its far corner at (4.55, 1.9).
        spec.Segments = new float[][] { new float[] { 3.95f, 1.3f, 11.049999999999999f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.049999999999999f, 1.3f, 3.95f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 8.4f, 3.95f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.55f, 1.3f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 1.9f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 3.95f, 1.3f, 11.049999999999999f, 1.3f, 3.95f, 8.4f } };
        // Eight labels: three vertex letters, two leg labels, the hypotenuse label and two 45°
        // marks. Judged by their TextPos positions, "A" and "B" mark the base ends and "C" marks
        // the top vertex.
        spec.TextValues = new string[] { "A", "B", "C", "leg = ?", "leg = ?", "hyp = 8√2", "45°", "45°" };
        // The leg labels sit at x 7.5, the middle of the base, (3.95 + 11.05) ÷ 2. They also sit
        // at y 4.85, exactly halfway up the vertical leg, (1.3 + 8.4) ÷ 2.
        spec.TextPos = new float[][] { new float[] { 3.35f, 0.7f, 7f, 16f }, new float[] { 11.65f, 0.9f, 7f, 16f }, new float[] { 3.55f, 9.05f, 7f, 16f }, new float[] { 7.5f, 0.55f, 0f, 16f }, new float[] { 3.1f, 4.85f, 0f, 16f }, new float[] { 8.14f, 5.49f, 2f, 16f }, new float[] { 9.25f, 1.8f, 6f, 14f }, new float[] { 4.85f, 7.2f, 6f, 14f } };
        // 8√2 ÷ √2 = 8, so "8" is listed first, with 16 and 8√2 as the alternatives.
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "8", "16", "8√2" }, 0, "Correct — leg = hypotenuse ÷ √2.", "Divide the hypotenuse by √2.");
    }

    /// <summary>
    /// Same drawing as Geo6_30_6, but with numeric leg labels "4" in place of "leg = ?". The answer
    /// listed first is 4 × √2 ≈ 5.66.
    /// </summary>
    private static LessonStageData Geo6_30_7()
    {
        string label = "PRACTICE 5 OF 5";
        string prompt = "A 45-45-90 triangle has legs of 4. What is its hypotenuse?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 3.95f, 1.3f, 2f, 0f }, new float[] { 11.049999999999999f, 1.3f, 2f, 0f }, new float[] { 3.95f, 8.4f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 3.95f, 1.3f, 11.049999999999999f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.049999999999999f, 1.3f, 3.95f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 8.4f, 3.95f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.55f, 1.3f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 1.9f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 3.95f, 1.3f, 11.049999999999999f, 1.3f, 3.95f, 8.4f } };
        spec.TextValues = new string[] { "A", "B", "C", "4", "4", "hyp = ?", "45°", "45°" };
        spec.TextPos = new float[][] { new float[] { 3.35f, 0.7f, 7f, 16f }, new float[] { 11.65f, 0.9f, 7f, 16f }, new float[] { 3.55f, 9.05f, 7f, 16f }, new float[] { 7.5f, 0.55f, 0f, 16f }, new float[] { 3.1f, 4.85f, 0f, 16f }, new float[] { 8.14f, 5.49f, 2f, 16f }, new float[] { 9.25f, 1.8f, 6f, 14f }, new float[] { 4.85f, 7.2f, 6f, 14f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "4√2", "8", "4" }, 0, "Correct — leg × √2.", "Multiply the leg by √2.");
    }

    /// <summary>
    /// An interactive stage built by AlGeoLab instead of a multiple-choice graph. Its plane carries
    /// only the shared bounds, size, zoom and Geo flag, with no points, segments or labels.
    /// </summary>
    private static LessonStageData Geo6_31_1()
    {
        // The 0.6 in the float array is the sin θ value named in the prompt, and sin 37° ≈ 0.602,
        // the angle the closing message cites. The integer array starts with 1 and 89 here, where
        // Geo6_32_1 passes 0 and 360. That fits an angle inside a right triangle here versus a
        // point going around a circle there.
        return LessonStageData.AlGeoLab("TRY IT", "Drag the angle until sin θ reads about 0.60 — the classic 3-4-5 triangle.", new AlgPlaneSpec() { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 7, 1, 0, new float[] { 0.6f, 0f, 0.01f }, new int[] { 1, 89, 20, 0, 0, 0 }, "sin θ = opposite ÷ hypotenuse ≈ 0.6 (about 37°)!", null);
    }

    /// <summary>
    /// A concept check drawn on a smaller triangle with legs 8.52 − 3 = 5.52 and 5.81 − 1.5 = 4.31.
    /// Its hypotenuse is √(5.52² + 4.31²) ≈ 7.0, and θ at the left vertex (3, 1.5) is about
    /// atan(4.31 ÷ 5.52) ≈ 38°.
    /// </summary>
    private static LessonStageData Geo6_31_2()
    {
        string label = "CHECK";
        string prompt = "Which ratio gives you the Tangent of an angle?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The vertices, in order: the θ corner, the top corner, and the right-angle corner at
        // (8.52, 1.5).
        spec.Points = new float[][] { new float[] { 3f, 1.5f, 2f, 0f }, new float[] { 8.52f, 5.81f, 2f, 0f }, new float[] { 8.52f, 1.5f, 2f, 0f } };
        // After the three sides and the 0.5-unit right-angle square come six short chords from
        // (4.3, 1.5) to (4.02, 2.3). All lie about 1.3 from (3, 1.5), so together they trace the
        // arc marking θ from 0° up to roughly 38°, the slope of the hypotenuse.
        spec.Segments = new float[][] { new float[] { 3f, 1.5f, 8.52f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 1.5f, 8.52f, 5.81f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 5.81f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.02f, 1.5f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 2f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 1.5f, 4.29f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.29f, 1.64f, 4.27f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.79f, 4.23f, 1.92f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.23f, 1.92f, 4.17f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.17f, 2.06f, 4.11f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.11f, 2.18f, 4.02f, 2.3f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 1.5f, 8.52f, 1.5f, 8.52f, 5.81f } };
        spec.TextValues = new string[] { "θ", "adjacent", "opposite", "hypotenuse" };
        // Each side's name is placed beside it: "adjacent" under the base, "opposite" right of the
        // vertical side at x 10.12, and "hypotenuse" left of the slanted side. θ sits just right
        // of the arc.
        spec.TextPos = new float[][] { new float[] { 5.1f, 2f, 2f, 16f }, new float[] { 5.76f, 0.85f, 1f, 15f }, new float[] { 10.12f, 3.65f, 2f, 15f }, new float[] { 4.16f, 4.35f, 0f, 15f } };
        // The correct choice is first again; the other two choices are the sine and cosine ratios.
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "Opposite ÷ Adjacent", "Opposite ÷ Hypotenuse", "Adjacent ÷ Hypotenuse" }, 0, "Correct! TOA: Tangent = Opposite ÷ Adjacent.", "Remember TOA: Tangent = Opposite ÷ Adjacent.");
    }

    /// <summary>
    /// The 6-8-10 triangle is drawn at a scale of about 1.133. The base is 12.03 − 2.97 = 9.06 = 8
    /// × 1.1325, and the height is 8.2 − 1.4 = 6.8 ≈ 6 × 1.133, so the labelled 6, 8 and 10 match
    /// the picture.
    /// </summary>
    private static LessonStageData Geo6_31_3()
    {
        string label = "PRACTICE 1 OF 5";
        string prompt = "A right triangle has opposite = 6, adjacent = 8, hypotenuse = 10. What is sin?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 2.97f, 1.4f, 2f, 0f }, new float[] { 12.03f, 8.2f, 2f, 0f }, new float[] { 12.03f, 1.4f, 2f, 0f } };
        // The θ arc again uses six chords of radius 1.3, here running from (4.27, 1.4) to (4.01,
        // 2.18) about the vertex (2.97, 1.4). It ends at atan(0.78 ÷ 1.04) ≈ 36.9°, the angle
        // whose tangent is 6/8.
        spec.Segments = new float[][] { new float[] { 2.97f, 1.4f, 12.03f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 1.4f, 12.03f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 8.2f, 2.97f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.43f, 1.4f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 2f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.4f, 4.26f, 1.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.26f, 1.54f, 4.24f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.24f, 1.68f, 4.2f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 1.81f, 4.15f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.15f, 1.94f, 4.08f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.08f, 2.06f, 4.01f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.97f, 1.4f, 12.03f, 1.4f, 12.03f, 8.2f } };
        // The labels put "8" on the base, "6" on the vertical side and "10" on the hypotenuse, so
        // θ's opposite side is 6 and its adjacent side is 8.
        spec.TextValues = new string[] { "θ", "8", "6", "10" };
        // 12.929999999999998f is the float for 12.93, which places the "6" label 0.9 right of the
        // vertical side at x 12.03.
        spec.TextPos = new float[][] { new float[] { 5.17f, 1.85f, 2f, 16f }, new float[] { 7.5f, 0.7f, 1f, 16f }, new float[] { 12.929999999999998f, 4.8f, 2f, 16f }, new float[] { 6.5f, 5.6f, 0f, 16f } };
        // 6 ÷ 10 = 0.6; the distractors 8/10 and 6/8 are the cosine and tangent of the same angle.
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "6/10", "8/10", "6/8" }, 0, "Correct — sin = opposite ÷ hypotenuse = 6/10 = 0.6.", "SOH: sine is opposite over hypotenuse.");
    }

    /// <summary>
    /// Same figure and labels as Geo6_31_3; only the question and choices change, with 8 ÷ 10 = 0.8
    /// listed first.
    /// </summary>
    private static LessonStageData Geo6_31_4()
    {
        string label = "PRACTICE 2 OF 5";
        string prompt = "Same triangle (6, 8, 10). What is cos?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 2.97f, 1.4f, 2f, 0f }, new float[] { 12.03f, 8.2f, 2f, 0f }, new float[] { 12.03f, 1.4f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 2.97f, 1.4f, 12.03f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 1.4f, 12.03f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 8.2f, 2.97f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.43f, 1.4f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 2f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.4f, 4.26f, 1.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.26f, 1.54f, 4.24f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.24f, 1.68f, 4.2f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 1.81f, 4.15f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.15f, 1.94f, 4.08f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.08f, 2.06f, 4.01f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.97f, 1.4f, 12.03f, 1.4f, 12.03f, 8.2f } };
        spec.TextValues = new string[] { "θ", "8", "6", "10" };
        spec.TextPos = new float[][] { new float[] { 5.17f, 1.85f, 2f, 16f }, new float[] { 7.5f, 0.7f, 1f, 16f }, new float[] { 12.929999999999998f, 4.8f, 2f, 16f }, new float[] { 6.5f, 5.6f, 0f, 16f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "8/10", "6/10", "10/8" }, 0, "Correct — cos = adjacent ÷ hypotenuse = 0.8.", "CAH: cosine is adjacent over hypotenuse.");
    }

    /// <summary>
    /// Same figure again, where tan θ = 6 ÷ 8 = 0.75. The other choices, 8/6 and 6/10, invert the
    /// ratio or use sine.
    /// </summary>
    private static LessonStageData Geo6_31_5()
    {
        string label = "PRACTICE 3 OF 5";
        string prompt = "Same triangle (6, 8, 10). What is tan?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 2.97f, 1.4f, 2f, 0f }, new float[] { 12.03f, 8.2f, 2f, 0f }, new float[] { 12.03f, 1.4f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 2.97f, 1.4f, 12.03f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 1.4f, 12.03f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 8.2f, 2.97f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.43f, 1.4f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 2f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.4f, 4.26f, 1.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.26f, 1.54f, 4.24f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.24f, 1.68f, 4.2f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 1.81f, 4.15f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.15f, 1.94f, 4.08f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.08f, 2.06f, 4.01f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.97f, 1.4f, 12.03f, 1.4f, 12.03f, 8.2f } };
        spec.TextValues = new string[] { "θ", "8", "6", "10" };
        spec.TextPos = new float[][] { new float[] { 5.17f, 1.85f, 2f, 16f }, new float[] { 7.5f, 0.7f, 1f, 16f }, new float[] { 12.929999999999998f, 4.8f, 2f, 16f }, new float[] { 6.5f, 5.6f, 0f, 16f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "6/8", "8/6", "6/10" }, 0, "Correct — tan = opposite ÷ adjacent = 0.75.", "TOA: tangent is opposite over adjacent.");
    }

    /// <summary>
    /// Reuses the named-sides figure of Geo6_31_2, so the word hypotenuse is on screen while the
    /// question asks about SOH.
    /// </summary>
    private static LessonStageData Geo6_31_6()
    {
        string label = "PRACTICE 4 OF 5";
        string prompt = "What does the H in SOH stand for?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 3f, 1.5f, 2f, 0f }, new float[] { 8.52f, 5.81f, 2f, 0f }, new float[] { 8.52f, 1.5f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 3f, 1.5f, 8.52f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 1.5f, 8.52f, 5.81f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 5.81f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.02f, 1.5f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 2f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 1.5f, 4.29f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.29f, 1.64f, 4.27f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.79f, 4.23f, 1.92f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.23f, 1.92f, 4.17f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.17f, 2.06f, 4.11f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.11f, 2.18f, 4.02f, 2.3f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 1.5f, 8.52f, 1.5f, 8.52f, 5.81f } };
        spec.TextValues = new string[] { "θ", "adjacent", "opposite", "hypotenuse" };
        spec.TextPos = new float[][] { new float[] { 5.1f, 2f, 2f, 16f }, new float[] { 5.76f, 0.85f, 1f, 15f }, new float[] { 10.12f, 3.65f, 2f, 15f }, new float[] { 4.16f, 4.35f, 0f, 15f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "Hypotenuse", "Height", "Half" }, 0, "Correct — Sine = Opposite ÷ Hypotenuse.", "The H stands for hypotenuse.");
    }

    /// <summary>
    /// Returns to the 6-8-10 figure, where the "10" label on the slanted side is the largest of the
    /// three, in line with the answer listed first.
    /// </summary>
    private static LessonStageData Geo6_31_7()
    {
        string label = "PRACTICE 5 OF 5";
        string prompt = "Which side is always the longest in a right triangle?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 2.97f, 1.4f, 2f, 0f }, new float[] { 12.03f, 8.2f, 2f, 0f }, new float[] { 12.03f, 1.4f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 2.97f, 1.4f, 12.03f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 1.4f, 12.03f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 8.2f, 2.97f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.43f, 1.4f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 2f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.4f, 4.26f, 1.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.26f, 1.54f, 4.24f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.24f, 1.68f, 4.2f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 1.81f, 4.15f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.15f, 1.94f, 4.08f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.08f, 2.06f, 4.01f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 2.97f, 1.4f, 12.03f, 1.4f, 12.03f, 8.2f } };
        spec.TextValues = new string[] { "θ", "8", "6", "10" };
        spec.TextPos = new float[][] { new float[] { 5.17f, 1.85f, 2f, 16f }, new float[] { 7.5f, 0.7f, 1f, 16f }, new float[] { 12.929999999999998f, 4.8f, 2f, 16f }, new float[] { 6.5f, 5.6f, 0f, 16f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "The hypotenuse", "The adjacent side", "The opposite side" }, 0, "Correct — the hypotenuse, across from the right angle.", "The longest side is opposite the right angle.");
    }

    /// <summary>
    /// A second AlGeoLab stage with the same bare plane as Geo6_31_1. sin 60° ≈ 0.866 rounds to the
    /// 0.87 target in the float array, and 60° is the angle named in the completion message.
    /// </summary>
    private static LessonStageData Geo6_32_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Drag the point around the circle until sin θ is about 0.87.", new AlgPlaneSpec() { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 7, 0, 0, new float[] { 0.87f, 0f, 0.01f }, new int[] { 0, 360, 20, 0, 0, 0 }, "The sine is the height of the point — about 0.87 at 60°!", null);
    }

    /// <summary>
    /// The last stage here uses the named-sides figure of Geo6_31_2 and Geo6_31_6. The hypotenuse
    /// answer is listed first, and the feedback repeats sin = opposite ÷ hypotenuse.
    /// </summary>
    private static LessonStageData Geo6_32_2()
    {
        string label = "CHECK";
        string prompt = "Sine compares the opposite side to which other side?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 3f, 1.5f, 2f, 0f }, new float[] { 8.52f, 5.81f, 2f, 0f }, new float[] { 8.52f, 1.5f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 3f, 1.5f, 8.52f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 1.5f, 8.52f, 5.81f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 5.81f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.02f, 1.5f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 2f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 1.5f, 4.29f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.29f, 1.64f, 4.27f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 1.79f, 4.23f, 1.92f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.23f, 1.92f, 4.17f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.17f, 2.06f, 4.11f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.11f, 2.18f, 4.02f, 2.3f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 1.5f, 8.52f, 1.5f, 8.52f, 5.81f } };
        spec.TextValues = new string[] { "θ", "adjacent", "opposite", "hypotenuse" };
        spec.TextPos = new float[][] { new float[] { 5.1f, 2f, 2f, 16f }, new float[] { 5.76f, 0.85f, 1f, 15f }, new float[] { 10.12f, 3.65f, 2f, 15f }, new float[] { 4.16f, 4.35f, 0f, 15f } };
        return LessonStageData.AlGraphChoice(label, prompt, body, spec, new string[] { "Hypotenuse", "Adjacent", "Itself" }, 0, "Correct! sin = opposite ÷ hypotenuse.", "Sine is opposite over hypotenuse.");
    }
}
