/*
 * Builds the lesson stages for the conic-section and Pascal's-triangle part of an advanced math
 * chapter, as static methods that each return one LessonStageData. The three conic practice
 * questions hand-plot a fixed 0–16 by 0–10 plane with the equation's origin at (8, 4.8), axes,
 * tick marks, labels and the curve as a chain of short straight chords, then wrap the plot in a
 * multiple-choice stage through LessonStageData.AlGraphChoice. The Pascal stages start with an
 * AlGeoLab lab and follow with two choice questions that draw the triangle as positioned text.
 * Every builder makes its own AlgPlaneSpec and touches no fields, so the methods share no state.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ════════════════ ADVANCED MATH · CHAPTER 10 — CONIC SECTIONS & PASCAL'S TRIANGLE ════════════════

    // ─── Ch10 data builders ─────────────────────────────────────────────────────────────────────

    private static LessonStageData Adv10_19_5()
    {
        // The two builders that follow carry 4 OF 5 and 5 OF 5, so these eyebrow counts have to be
        // kept in step if practice stages are added, dropped or reordered.
        string eyebrow  = "PRACTICE 3 OF 5";
        string question = "x² + y² = 25 describes a...";
        // Body stays empty because the question line and the drawn plot carry the whole prompt.
        string body     = "";
        // The horizontal axis (first segment, y = 4.8) and the vertical axis (second, x = 8) cross
        // at the equation's origin. Radius 5 is drawn as 11.17 − 8 = 3.17 plane units, about 0.633
        // per unit, so the ±4 ticks sit at 8 ± 2.53 = 5.47 and 10.53. Each Segments row starts x1,
        // y1, x2, y2; the circle is a closed chain in which each chord starts where the last
        // ended, from (11.17, 4.8) back to it. TextValues and TextPos pair by index ("−4" at
        // (5.47, 4.3) sits just under its tick), so both need the same length and order.
        AlgPlaneSpec spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 4.2f, 4.8f, 11.8f, 4.8f, 0f,0f,0f,0f,0f,0f },
                new float[]{ 8f, 1f, 8f, 8.6f, 5, 0f,0f,0f,0f,0f },
                new float[]{ 5.47f, 4.68f, 5.47f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 10.53f, 4.68f, 10.53f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 2.27f, 8.12f, 2.27f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 7.33f, 8.12f, 7.33f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 11.17f, 4.8f, 11.13f, 5.3f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.13f, 5.3f, 11.01f, 5.78f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.01f, 5.78f, 10.82f, 6.24f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.82f, 6.24f, 10.56f, 6.66f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.56f, 6.66f, 10.24f, 7.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.24f, 7.04f, 9.86f, 7.36f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.86f, 7.36f, 9.44f, 7.62f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.44f, 7.62f, 8.98f, 7.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.98f, 7.81f, 8.5f, 7.93f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.5f, 7.93f, 8f, 7.97f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8f, 7.97f, 7.5f, 7.93f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.5f, 7.93f, 7.02f, 7.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.02f, 7.81f, 6.56f, 7.62f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.56f, 7.62f, 6.14f, 7.36f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.14f, 7.36f, 5.76f, 7.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.76f, 7.04f, 5.44f, 6.66f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.44f, 6.66f, 5.18f, 6.24f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.18f, 6.24f, 4.99f, 5.78f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.99f, 5.78f, 4.87f, 5.3f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.87f, 5.3f, 4.83f, 4.8f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.83f, 4.8f, 4.87f, 4.3f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.87f, 4.3f, 4.99f, 3.82f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.99f, 3.82f, 5.18f, 3.36f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.18f, 3.36f, 5.44f, 2.94f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.44f, 2.94f, 5.76f, 2.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.76f, 2.56f, 6.14f, 2.24f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.14f, 2.24f, 6.56f, 1.98f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.56f, 1.98f, 7.02f, 1.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.02f, 1.79f, 7.5f, 1.67f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.5f, 1.67f, 8f, 1.63f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8f, 1.63f, 8.5f, 1.67f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.5f, 1.67f, 8.98f, 1.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.98f, 1.79f, 9.44f, 1.98f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.44f, 1.98f, 9.86f, 2.24f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.86f, 2.24f, 10.24f, 2.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.24f, 2.56f, 10.56f, 2.94f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.56f, 2.94f, 10.82f, 3.36f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.82f, 3.36f, 11.01f, 3.82f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.01f, 3.82f, 11.13f, 4.3f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.13f, 4.3f, 11.17f, 4.8f, 2, 0f,0f,0f,0f,0f }
            },
            TextValues = new string[] { "−4", "4", "−4", "4", "x² + y² = 25" },
            TextPos = new float[][] {
                new float[]{ 5.47f, 4.3f, 6f, 12f }, new float[]{ 10.53f, 4.3f, 6f, 12f },
                new float[]{ 7.45f, 2.27f, 6f, 12f }, new float[]{ 7.45f, 7.33f, 6f, 12f },
                new float[]{ 8f, 9.4f, 2f, 15f }
            }
        };
        // The right answer is listed first, and the 0 after the options array matches that first
        // entry, Circle; reordering the options means changing that index as well. The last two
        // strings are the reply on a correct pick and a hint that points back to the Core Rule
        // table.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Circle", "Ellipse", "Parabola" }, 0,
            "Correct!", "Compare the equation form to the table from the Core Rule stage.");
    }

    /// <summary>
    /// Builds the ellipse question on the same plane, centre and choice wrapper as the circle
    /// stage, with the shape stretched along x.
    /// </summary>
    private static LessonStageData Adv10_19_6()
    {
        string eyebrow  = "PRACTICE 4 OF 5";
        string question = "x²/16 + y²/4 = 1 describes a...";
        string body     = "";
        // Here a = 4 and b = 2 share one scale of about 1.085 plane units per unit: the right
        // vertex 12.34 is 8 + 4 × 1.085 and the top 6.97 is 4.8 + 2 × 1.085. So the closed chord
        // chain passes exactly through the outer x ticks (3.66, 12.34) and both y ticks (2.63,
        // 6.97), which lets the learner read a and b off the plot. The horizontal axis runs
        // 2.57–13.43, a little past both vertices. Adding the ±2 x ticks and two y ticks grows
        // TextValues and TextPos to seven paired items each.
        AlgPlaneSpec spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.57f, 4.8f, 13.43f, 4.8f, 0f,0f,0f,0f,0f,0f },
                new float[]{ 8f, 1f, 8f, 8.6f, 5, 0f,0f,0f,0f,0f },
                new float[]{ 3.66f, 4.68f, 3.66f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 5.83f, 4.68f, 5.83f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 10.17f, 4.68f, 10.17f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 12.34f, 4.68f, 12.34f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 2.63f, 8.12f, 2.63f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 6.97f, 8.12f, 6.97f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 12.34f, 4.8f, 12.29f, 5.14f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.29f, 5.14f, 12.13f, 5.47f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.13f, 5.47f, 11.87f, 5.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.87f, 5.79f, 11.51f, 6.08f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.51f, 6.08f, 11.07f, 6.34f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.07f, 6.34f, 10.55f, 6.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.55f, 6.56f, 9.97f, 6.73f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.97f, 6.73f, 9.34f, 6.87f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.34f, 6.87f, 8.68f, 6.94f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.68f, 6.94f, 8f, 6.97f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8f, 6.97f, 7.32f, 6.94f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.32f, 6.94f, 6.66f, 6.87f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.66f, 6.87f, 6.03f, 6.73f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.03f, 6.73f, 5.45f, 6.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.45f, 6.56f, 4.93f, 6.34f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.93f, 6.34f, 4.49f, 6.08f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.49f, 6.08f, 4.13f, 5.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.13f, 5.79f, 3.87f, 5.47f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.87f, 5.47f, 3.71f, 5.14f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.71f, 5.14f, 3.66f, 4.8f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.66f, 4.8f, 3.71f, 4.46f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.71f, 4.46f, 3.87f, 4.13f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.87f, 4.13f, 4.13f, 3.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.13f, 3.81f, 4.49f, 3.52f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.49f, 3.52f, 4.93f, 3.26f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.93f, 3.26f, 5.45f, 3.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.45f, 3.04f, 6.03f, 2.87f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.03f, 2.87f, 6.66f, 2.73f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 6.66f, 2.73f, 7.32f, 2.66f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 7.32f, 2.66f, 8f, 2.63f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8f, 2.63f, 8.68f, 2.66f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 8.68f, 2.66f, 9.34f, 2.73f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.34f, 2.73f, 9.97f, 2.87f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 9.97f, 2.87f, 10.55f, 3.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.55f, 3.04f, 11.07f, 3.26f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.07f, 3.26f, 11.51f, 3.52f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.51f, 3.52f, 11.87f, 3.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.87f, 3.81f, 12.13f, 4.13f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.13f, 4.13f, 12.29f, 4.46f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.29f, 4.46f, 12.34f, 4.8f, 2, 0f,0f,0f,0f,0f }
            },
            TextValues = new string[] { "−4", "−2", "2", "4", "−2", "2", "x²/16 + y²/4 = 1" },
            TextPos = new float[][] {
                new float[]{ 3.66f, 4.3f, 6f, 12f }, new float[]{ 5.83f, 4.3f, 6f, 12f }, new float[]{ 10.17f, 4.3f, 6f, 12f }, new float[]{ 12.34f, 4.3f, 6f, 12f },
                new float[]{ 7.45f, 2.63f, 6f, 12f }, new float[]{ 7.45f, 6.97f, 6f, 12f },
                new float[]{ 8f, 9.4f, 2f, 15f }
            }
        };
        // Ellipse is first and is chosen by the 0 index; Circle and Hyperbola are the distractors.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Ellipse", "Circle", "Hyperbola" }, 0,
            "Correct!", "Compare the equation form to the table from the Core Rule stage.");
    }

    /// <summary>
    /// Builds the hyperbola question; unlike the two earlier curves it draws two open branches
    /// instead of one closed loop.
    /// </summary>
    private static LessonStageData Adv10_19_7()
    {
        string eyebrow  = "PRACTICE 5 OF 5";
        string question = "x²/9 − y²/4 = 1 describes a...";
        string body     = "";
        // With a = 3 and b = 2 the scale is 0.76 plane units per unit: vertices at 8 ± 3 × 0.76 =
        // 5.72 and 10.28, y ticks at 4.8 ± 2 × 0.76 = 3.28 and 6.32. Each branch is its own chord
        // chain running bottom to top through its vertex, the left one mirrored about x = 8 (1.24
        // = 16 − 14.76), with no closing chord. A branch tip at (14.76, 9.04) is about (8.89,
        // 5.58) in equation units, and 8.89²/9 − 5.58²/4 ≈ 8.78 − 7.78 = 1. The branches run
        // beyond the horizontal axis, which only spans 2.68–13.32.
        AlgPlaneSpec spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.68f, 4.8f, 13.32f, 4.8f, 0f,0f,0f,0f,0f,0f },
                new float[]{ 8f, 1f, 8f, 8.6f, 5, 0f,0f,0f,0f,0f },
                new float[]{ 3.44f, 4.68f, 3.44f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 5.72f, 4.68f, 5.72f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 10.28f, 4.68f, 10.28f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 12.56f, 4.68f, 12.56f, 4.92f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 3.28f, 8.12f, 3.28f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 7.88f, 6.32f, 8.12f, 6.32f, 7, 0f,0f,0f,0f,0f },
                new float[]{ 14.76f, 0.56f, 14.01f, 1.09f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 14.01f, 1.09f, 13.36f, 1.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 13.36f, 1.56f, 12.8f, 1.99f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.8f, 1.99f, 12.31f, 2.37f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.31f, 2.37f, 11.88f, 2.71f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.88f, 2.71f, 11.52f, 3.01f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.52f, 3.01f, 11.21f, 3.29f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.21f, 3.29f, 10.95f, 3.55f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.95f, 3.55f, 10.74f, 3.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.74f, 3.79f, 10.57f, 4.01f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.57f, 4.01f, 10.44f, 4.22f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.44f, 4.22f, 10.35f, 4.42f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.35f, 4.42f, 10.3f, 4.61f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.3f, 4.61f, 10.28f, 4.8f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.28f, 4.8f, 10.3f, 4.99f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.3f, 4.99f, 10.35f, 5.18f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.35f, 5.18f, 10.44f, 5.38f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.44f, 5.38f, 10.57f, 5.59f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.57f, 5.59f, 10.74f, 5.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.74f, 5.81f, 10.95f, 6.05f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 10.95f, 6.05f, 11.21f, 6.31f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.21f, 6.31f, 11.52f, 6.59f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.52f, 6.59f, 11.88f, 6.89f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 11.88f, 6.89f, 12.31f, 7.23f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.31f, 7.23f, 12.8f, 7.61f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 12.8f, 7.61f, 13.36f, 8.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 13.36f, 8.04f, 14.01f, 8.51f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 14.01f, 8.51f, 14.76f, 9.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 1.24f, 0.56f, 1.99f, 1.09f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 1.99f, 1.09f, 2.64f, 1.56f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 2.64f, 1.56f, 3.2f, 1.99f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.2f, 1.99f, 3.69f, 2.37f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.69f, 2.37f, 4.12f, 2.71f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.12f, 2.71f, 4.48f, 3.01f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.48f, 3.01f, 4.79f, 3.29f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.79f, 3.29f, 5.05f, 3.55f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.05f, 3.55f, 5.26f, 3.79f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.26f, 3.79f, 5.43f, 4.01f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.43f, 4.01f, 5.56f, 4.22f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.56f, 4.22f, 5.65f, 4.42f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.65f, 4.42f, 5.7f, 4.61f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.7f, 4.61f, 5.72f, 4.8f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.72f, 4.8f, 5.7f, 4.99f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.7f, 4.99f, 5.65f, 5.18f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.65f, 5.18f, 5.56f, 5.38f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.56f, 5.38f, 5.43f, 5.59f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.43f, 5.59f, 5.26f, 5.81f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.26f, 5.81f, 5.05f, 6.05f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 5.05f, 6.05f, 4.79f, 6.31f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.79f, 6.31f, 4.48f, 6.59f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.48f, 6.59f, 4.12f, 6.89f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 4.12f, 6.89f, 3.69f, 7.23f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.69f, 7.23f, 3.2f, 7.61f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 3.2f, 7.61f, 2.64f, 8.04f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 2.64f, 8.04f, 1.99f, 8.51f, 2, 0f,0f,0f,0f,0f },
                new float[]{ 1.99f, 8.51f, 1.24f, 9.04f, 2, 0f,0f,0f,0f,0f }
            },
            TextValues = new string[] { "−6", "−3", "3", "6", "−2", "2", "x²/9 − y²/4 = 1" },
            TextPos = new float[][] {
                new float[]{ 3.44f, 4.3f, 6f, 12f }, new float[]{ 5.72f, 4.3f, 6f, 12f },
                new float[]{ 10.28f, 4.3f, 6f, 12f }, new float[]{ 12.56f, 4.3f, 6f, 12f },
                new float[]{ 7.45f, 3.28f, 6f, 12f }, new float[]{ 7.45f, 6.32f, 6f, 12f },
                new float[]{ 8f, 9.4f, 2f, 15f }
            }
        };
        // Hyperbola is first and matches index 0; all three conic stages give the same hint text.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Hyperbola", "Ellipse", "Parabola" }, 0,
            "Correct!", "Compare the equation form to the table from the Core Rule stage.");
    }

    /// <summary>
    /// Opens the Pascal's-triangle part with an interactive lab stage instead of a choice question.
    /// </summary>
    private static LessonStageData Adv10_20_1()
    {
        // The float array begins with 4 and 2, the row and position the prompt asks for, and the
        // closing text gives the value for that pick: C(4, 2) = 4! / (2! · 2!) = 24 / 4 = 6, the
        // same as 3 + 3 from the two entries above it in row 3. This plane spec sets only the
        // shared bounds and size, with no segments or text of its own.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Pick row 4 and position 2 in Pascal's triangle, and see where that number comes from.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            79, 0, 0, new float[] { 4f, 2f, 0f }, new int[] { 0, 5, 2, 0, 5, 1 },
            "Row 4, position 2 is 6 = 3 + 3 — and C(4, 2) = 6, the same number!",
            null);
    }

    /// <summary>
    /// Concept check that shows rows 0 to 5 of the triangle as text and asks what kind of expansion
    /// it gives coefficients for.
    /// </summary>
    private static LessonStageData Adv10_20_2()
    {
        string eyebrow  = "CHECK";
        string question = "Pascal's triangle gives the coefficients for expanding...";
        string body     = "";
        // The triangle is drawn only with text. Rows step down 1.3 plane units from y = 8.5 to y =
        // 2, neighbours in a row sit 1.7 apart, and each row starts 0.85 further left, so each
        // entry lands halfway under the two entries above it: the 6 at (8, 3.3) sits under the 3s
        // at 7.15 and 8.85. TextValues lists the numbers row by row, left to right, then the
        // caption, and TextPos follows the same order, 22 entries each.
        AlgPlaneSpec spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] {
                "1",
                "1", "1",
                "1", "2", "1",
                "1", "3", "3", "1",
                "1", "4", "6", "4", "1",
                "1", "5", "10", "10", "5", "1",
                "Each number is the sum of the two above it"
            },
            TextPos = new float[][] {
                new float[]{ 8f, 8.5f, 7f, 18f },
                new float[]{ 7.15f, 7.2f, 7f, 18f }, new float[]{ 8.85f, 7.2f, 7f, 18f },
                new float[]{ 6.3f, 5.9f, 7f, 18f }, new float[]{ 8f, 5.9f, 7f, 18f }, new float[]{ 9.7f, 5.9f, 7f, 18f },
                new float[]{ 5.45f, 4.6f, 7f, 18f }, new float[]{ 7.15f, 4.6f, 7f, 18f }, new float[]{ 8.85f, 4.6f, 7f, 18f }, new float[]{ 10.55f, 4.6f, 7f, 18f },
                new float[]{ 4.6f, 3.3f, 7f, 18f }, new float[]{ 6.3f, 3.3f, 7f, 18f }, new float[]{ 8f, 3.3f, 7f, 18f }, new float[]{ 9.7f, 3.3f, 7f, 18f }, new float[]{ 11.4f, 3.3f, 7f, 18f },
                new float[]{ 3.75f, 2f, 7f, 18f }, new float[]{ 5.45f, 2f, 7f, 18f }, new float[]{ 7.15f, 2f, 7f, 18f }, new float[]{ 8.85f, 2f, 7f, 18f }, new float[]{ 10.55f, 2f, 7f, 18f }, new float[]{ 12.25f, 2f, 7f, 18f },
                new float[]{ 8f, 9.5f, 2f, 15f }
            }
        };
        // The right choice is first with index 0; the reply on a wrong pick steers the learner to
        // the two-term meaning of binomial.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "A binomial raised to a whole-number power", "Any polynomial at all", "Only squares" }, 0,
            "Correct! Pascal's triangle is specifically for expanding a two-term expression raised to a whole-number power.",
            "Think back to what \"bi\" in \"binomial\" means.");
    }

    /// <summary>
    /// Practice question that reuses the check stage's triangle layout and adds a highlighted row 5
    /// with position labels under each number.
    /// </summary>
    private static LessonStageData Adv10_20_3()
    {
        string eyebrow  = "PRACTICE 1 OF 5";
        string question = "The 3rd coefficient (counting from 0) in row 5 of Pascal's triangle equals which combination?";
        string body     = "";
        // Four segments trace a closed rectangle from (2.48, 1.45) to (13.52, 2.55) that frames
        // row 5, whose numbers sit at y = 2 from x = 3.75 to 12.25; the Polys entry lists the same
        // four corners after its first two values. Rows 0–4 reuse the check stage's positions. In
        // row 5 each number is followed by its k label at the same x but y = 1.25, so TextValues
        // and TextPos alternate value and label in lockstep, and dropping one item would shift
        // every later label onto the wrong number.
        AlgPlaneSpec spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.48f, 1.45f, 13.52f, 1.45f, 1f,0f,0f,0f,0f,0f },
                new float[]{ 13.52f, 1.45f, 13.52f, 2.55f, 1f,0f,0f,0f,0f,0f },
                new float[]{ 13.52f, 2.55f, 2.48f, 2.55f, 1f,0f,0f,0f,0f,0f },
                new float[]{ 2.48f, 2.55f, 2.48f, 1.45f, 1f,0f,0f,0f,0f,0f }
            },
            Polys = new float[][] {
                new float[]{ 1f, 0.25f, 2.48f, 1.45f, 13.52f, 1.45f, 13.52f, 2.55f, 2.48f, 2.55f }
            },
            TextValues = new string[] {
                "1",
                "1", "1",
                "1", "2", "1",
                "1", "3", "3", "1",
                "1", "4", "6", "4", "1",
                "1", "k=0", "5", "k=1", "10", "k=2", "10", "k=3", "5", "k=4", "1", "k=5",
                "Row 5 of Pascal's triangle"
            },
            TextPos = new float[][] {
                new float[]{ 8f, 8.5f, 7f, 18f },
                new float[]{ 7.15f, 7.2f, 7f, 18f }, new float[]{ 8.85f, 7.2f, 7f, 18f },
                new float[]{ 6.3f, 5.9f, 7f, 18f }, new float[]{ 8f, 5.9f, 7f, 18f }, new float[]{ 9.7f, 5.9f, 7f, 18f },
                new float[]{ 5.45f, 4.6f, 7f, 18f }, new float[]{ 7.15f, 4.6f, 7f, 18f }, new float[]{ 8.85f, 4.6f, 7f, 18f }, new float[]{ 10.55f, 4.6f, 7f, 18f },
                new float[]{ 4.6f, 3.3f, 7f, 18f }, new float[]{ 6.3f, 3.3f, 7f, 18f }, new float[]{ 8f, 3.3f, 7f, 18f }, new float[]{ 9.7f, 3.3f, 7f, 18f }, new float[]{ 11.4f, 3.3f, 7f, 18f },
                new float[]{ 3.75f, 2f, 7f, 18f }, new float[]{ 3.75f, 1.25f, 6f, 12f },
                new float[]{ 5.45f, 2f, 7f, 18f }, new float[]{ 5.45f, 1.25f, 6f, 12f },
                new float[]{ 7.15f, 2f, 7f, 18f }, new float[]{ 7.15f, 1.25f, 6f, 12f },
                new float[]{ 8.85f, 2f, 7f, 18f }, new float[]{ 8.85f, 1.25f, 6f, 12f },
                new float[]{ 10.55f, 2f, 7f, 18f }, new float[]{ 10.55f, 1.25f, 6f, 12f },
                new float[]{ 12.25f, 2f, 7f, 18f }, new float[]{ 12.25f, 1.25f, 6f, 12f },
                new float[]{ 8f, 9.5f, 2f, 15f }
            }
        };
        // Option 0, C(5, 3), is the value labelled k=3 in the drawing: 5! / (3! · 2!) = 120 / 12 =
        // 10. The two distractors swap the arguments, C(3, 5), or use position 5, C(5, 5).
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "C(5, 3)", "C(3, 5)", "C(5, 5)" }, 0,
            "Correct! The coefficient at position k in row n always equals C(n, k).",
            "The pattern is C(row, position) — row 5, position 3.");
    }
}
