/*
 * Supplies static lesson-stage definitions for a geometry sequence on perimeter, cube surface area
 * and volume, as one part of the SlimeBlobClickHandler class. Each method builds and returns a new
 * LessonStageData and shares no state with the others. Most build an AlgPlaneSpec drawing of the
 * shape and pass it, with a question, a hint, three answer strings and two closing strings, to
 * LessonStageData.AlGraphChoice. The two TRY IT methods instead pass a plane with no shapes and
 * target numbers to LessonStageData.AlGeoLab. Banner text such as "PRACTICE 3 OF 5" is a literal
 * in each method, so reordering or adding a question means editing the neighbouring banners by
 * hand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Perimeter question on a 3-4-5 triangle drawn to scale. AB is 12.4 plot units, CA about 9.93
    /// and BC about 7.44, each 2.48 units per side unit, so the drawn sides keep the 5:4:3 ratio of
    /// the labels. The angle at C is right, since the dot product of CA (−7.94, −5.96) and CB
    /// (4.46, −5.96) is about 0.
    /// </summary>
    private static LessonStageData Geo6_23_5()
    {
        // The practice banners count within a set: Geo6_23_5 to Geo6_23_7 are 3 to 5 of five, and
        // the Geo6_24 set restarts at 1 after its CHECK stage.
        string banner = "PRACTICE 3 OF 5";
        string question = "A triangle has sides 3, 4, and 5. What is its perimeter?";
        // Every choice stage here passes its hint again as the final AlGraphChoice argument,
        // without the "HINT: " prefix, so an edit to one must be copied to the other.
        string hint = "HINT: Add all three sides.";

        // The x range 0 to 16 and y range 0 to 10 share the 1.6 ratio of the 520 by 325 size, 32.5
        // per unit on each axis. Every plot in this file uses this same frame, so shapes can be
        // copied between stages. The three Points are the vertices in A, B, C order, matching the
        // first three TextValues. The vertex coordinates repeat in Points, Segments and the Polys
        // row, so moving a vertex means changing all three, plus its label. TextValues pair by
        // index with TextPos rows; for example, "5" at (7.79, 1.2) sits under the AB midpoint (8,
        // 1.92).
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 1.8f, 1.92f, 2f, 0f },
                new float[] { 14.2f, 1.92f, 2f, 0f },
                new float[] { 9.74f, 7.88f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 1.8f, 1.92f, 14.2f, 1.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.2f, 1.92f, 9.74f, 7.88f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.74f, 7.88f, 1.8f, 1.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.78f, 2.48f, 13.08f, 2.48f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.5f, 1.92f, 13.08f, 2.48f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 1.8f, 1.92f, 14.2f, 1.92f, 9.74f, 7.88f }
            },
            TextValues = new string[] { "A", "B", "C", "3", "4", "5" },
            TextPos = new float[][] {
                new float[] { 1.18f, 1.74f, 7f, 16f },
                new float[] { 14.81f, 1.71f, 7f, 16f },
                new float[] { 9.92f, 8.5f, 7f, 16f },
                new float[] { 12.69f, 5.11f, 0f, 15f },
                new float[] { 5.06f, 5.15f, 0f, 15f },
                new float[] { 7.79f, 1.2f, 0f, 15f }
            }
        };

        // The choices are 12, the sum; 6, half of 3 × 4; and 60, the product 3 × 4 × 5. In every
        // AlGraphChoice call in this file, the right answer is listed first and the integer after
        // the array is 0. The first closing string states the worked answer, and the second
        // restates the hint.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "12", "6", "60" }, 0,
            "Correct — 3 + 4 + 5 = 12.",
            "Add all three sides."
        );
    }

    /// <summary>
    /// Perimeter of a regular hexagon. The six vertices sit about 3.7 plot units apart: (8, 8.6) to
    /// (4.8, 6.75) is √(3.2² + 1.85²) ≈ 3.70, which matches the vertical side from y 3.05 to 6.75.
    /// </summary>
    private static LessonStageData Geo6_23_6()
    {
        string banner = "PRACTICE 4 OF 5";
        string question = "A regular hexagon has side 4. What is its perimeter?";
        string hint = "HINT: Six equal sides: 6 × 4.";

        // The first six Segments trace the outline from vertex to vertex. The last six are each
        // about 0.44 units long and each is centred on a side's midpoint. For example, (6.51,
        // 7.48)–(6.29, 7.87) centres on (6.4, 7.675), the midpoint of the top-left side. A single
        // label above the shape stands in for per-side numbers.
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 8.6f, 2f, 0f },
                new float[] { 4.8f, 6.75f, 2f, 0f },
                new float[] { 4.8f, 3.05f, 2f, 0f },
                new float[] { 8f, 1.2f, 2f, 0f },
                new float[] { 11.2f, 3.05f, 2f, 0f },
                new float[] { 11.2f, 6.75f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 8f, 8.6f, 4.8f, 6.75f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 6.75f, 4.8f, 3.05f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 3.05f, 8f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 1.2f, 11.2f, 3.05f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 3.05f, 11.2f, 6.75f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 6.75f, 8f, 8.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 7.48f, 6.29f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.02f, 4.9f, 4.58f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 2.32f, 6.29f, 1.93f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.49f, 2.32f, 9.71f, 1.93f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.98f, 4.9f, 11.42f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.49f, 7.48f, 9.71f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 8f, 8.6f, 4.8f, 6.75f, 4.8f, 3.05f, 8f, 1.2f, 11.2f, 3.05f, 11.2f, 6.75f }
            },
            TextValues = new string[] { "each side = 4" },
            TextPos = new float[][] {
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };

        // The choices are 24, which is 6 × 4, and the distractors 16, which is 4 × 4, and 10,
        // which is 6 + 4.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "24", "16", "10" }, 0,
            "Correct — 6 × 4 = 24.",
            "Six equal sides: 6 × 4."
        );
    }

    /// <summary>
    /// Reverse perimeter problem, where the width comes from the perimeter and the length. The
    /// rectangle is drawn 9 by 5 plot units, so it is not scaled to the labelled values.
    /// </summary>
    private static LessonStageData Geo6_23_7()
    {
        string banner = "PRACTICE 5 OF 5";
        string question = "A rectangle has perimeter 30 and length 10. What is its width?";
        string hint = "HINT: Half the perimeter is length + width.";

        // Each label sits outside the edge it names. "length 10" is at y 1, below the bottom edge
        // at 2.2. "width ?" is at x 14, right of the edge at 12.5. The perimeter caption is at y
        // 9.35, above the top edge at 7.2. The Polys row lists the four corners counter-clockwise,
        // in the same order as the outline segments.
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 3.5f, 2.2f, 12.5f, 2.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 2.2f, 12.5f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 7.2f, 3.5f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.5f, 7.2f, 3.5f, 2.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.5f, 2.2f, 12.5f, 2.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 2.2f, 12.5f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 7.2f, 3.5f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.5f, 7.2f, 3.5f, 2.2f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 3.5f, 2.2f, 12.5f, 2.2f, 12.5f, 7.2f, 3.5f, 7.2f }
            },
            TextValues = new string[] { "length 10", "width ?", "Perimeter = 30" },
            TextPos = new float[][] {
                new float[] { 8f, 1f, 2f, 15f },
                new float[] { 14f, 4.7f, 2f, 15f },
                new float[] { 8f, 9.35f, 2f, 17f }
            }
        };

        // Trace: 30 ÷ 2 = 15 is length plus width, and 15 − 10 = 5. The distractors are 20, which
        // is 30 − 10 without halving, and 10, the given length.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "5", "20", "10" }, 0,
            "Correct — half the perimeter is 15, and 15 − 10 = 5.",
            "Half the perimeter is length + width."
        );
    }

    /// <summary>
    /// Interactive lab for cube surface area rather than a choice question. The plane spec carries
    /// only the frame, with no shapes. The first entry of the float array equals the target 96
    /// named in the prompt. The success text gives the solution: side 4, since 6 × 4² = 6 × 16 =
    /// 96. The trailing argument is null here and in Geo6_25_1.
    /// </summary>
    private static LessonStageData Geo6_24_1()
    {
        // The 96 appears in the prompt, the float array and the success text, and nothing in this
        // method ties them together, so all three must be changed in step.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Resize the cube until its surface area is exactly 96.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            15, 0, 0,
            new float[] { 96f, 0f, 0f },
            new int[] { 1, 6, 2, 0, 0, 0 },
            "6 × 4² = 96 — a cube with side length 4!",
            null);
    }

    /// <summary>
    /// Surface area of a side-2 cube: 6 × 2² = 6 × 4 = 24. Geo6_24_4, Geo6_24_5, Geo6_24_6 and
    /// Geo6_25_2 use the same drawing with only the "side = n" label changed, so the drawn cube is
    /// the same size whatever n is.
    /// </summary>
    private static LessonStageData Geo6_24_2()
    {
        string banner = "CHECK";
        string question = "A cube has a side length of 2. What is its surface area?";
        string hint = "HINT: Surface area = 6 × side².";

        // Cube in oblique view. The front square runs from 4.53 to 9.32 across and from 1.6 to
        // 6.38 up, about 4.79 by 4.78 units. The back face is that square shifted by (2.15, 1.82).
        // The first ten segments share one leading value. The last three, which also end in 1, are
        // the edges meeting at the back corner (6.68, 3.42) behind the front face. The three Polys
        // rows are the front, top and right faces, in that order.
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
                new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
                new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
            },
            TextValues = new string[] { "side = 2" },
            TextPos = new float[][] {
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 8, the volume 2³, and 12, which is 6 × 2 without squaring.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "24", "8", "12" }, 0,
            "Correct! 6 × 2² = 6 × 4 = 24.",
            "Surface area = 6 × side²."
        );
    }

    /// <summary>
    /// Counting question. The picture is the smaller cube also used by Geo6_24_7: a front square of
    /// 4.35 units with a depth shift of (1.95, 1.65).
    /// </summary>
    private static LessonStageData Geo6_24_3()
    {
        string banner = "PRACTICE 1 OF 5";
        string question = "How many faces does a cube have?";
        string hint = "HINT: A cube has six faces.";

        // The four TextValues pair by index with the four TextPos rows. The question caption is at
        // the top, then "front", "top" and "side" are each placed inside the matching face. For
        // example, "top" at (8, 6.77) lies within the top parallelogram, whose y runs from 5.95 to
        // 7.6.
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.85f, 1.6f, 9.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 1.6f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 5.95f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.85f, 5.95f, 4.85f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.85f, 5.95f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 5.95f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.15f, 7.6f, 6.8f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 7.6f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 1.6f, 11.15f, 3.25f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.15f, 3.25f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 3.25f, 11.15f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.8f, 3.25f, 6.8f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.85f, 1.6f, 6.8f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.85f, 1.6f, 9.2f, 1.6f, 9.2f, 5.95f, 4.85f, 5.95f },
                new float[] { 2f, 0.35f, 4.85f, 5.95f, 9.2f, 5.95f, 11.15f, 7.6f, 6.8f, 7.6f },
                new float[] { 0f, 0.3f, 9.2f, 1.6f, 11.15f, 3.25f, 11.15f, 7.6f, 9.2f, 5.95f }
            },
            TextValues = new string[] { "A cube has ___ faces?", "front", "top", "side" },
            TextPos = new float[][] {
                new float[] { 8f, 9.35f, 2f, 17f },
                new float[] { 7.02f, 3.77f, 7f, 15f },
                new float[] { 8f, 6.77f, 7f, 15f },
                new float[] { 10.17f, 4.6f, 7f, 15f }
            }
        };

        // 6 is the face count; 8 is the number of a cube's corners.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "6", "4", "8" }, 0,
            "Correct — six square faces.",
            "A cube has six faces.");
    }

    /// <summary>
    /// Side-5 cube, drawn the same as Geo6_24_2 with only the label changed. Trace: 5² = 25, and 6
    /// × 25 = 150.
    /// </summary>
    private static LessonStageData Geo6_24_4()
    {
        string banner = "PRACTICE 2 OF 5";
        string question = "A cube has side 5. What is its surface area?";
        string hint = "HINT: 6 × 5².";

        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
                new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
                new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
            },
            TextValues = new string[] { "side = 5" },
            TextPos = new float[][] {
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 125, which is 5³ (the volume), and 30, which is 6 × 5 without
        // squaring.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "150", "125", "30" }, 0,
            "Correct — 6 × 25 = 150.",
            "6 × 5².");
    }

    /// <summary>
    /// Side-1 cube with the same drawing. Since 1² = 1, each face has area 1 and the six faces
    /// total 6.
    /// </summary>
    private static LessonStageData Geo6_24_5()
    {
        string banner = "PRACTICE 3 OF 5";
        string question = "A cube has side 1. What is its surface area?";
        string hint = "HINT: Six faces of area 1 each.";

        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
                new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
                new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
            },
            TextValues = new string[] { "side = 1" },
            TextPos = new float[][] {
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 1, the area of one face, and 3, the number of faces the drawing
        // fills in.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "6", "1", "3" }, 0,
            "Correct — 6 × 1 = 6.",
            "Six faces of area 1 each.");
    }

    /// <summary>
    /// Side-10 cube with the same drawing. Trace: 10² = 100, and 6 × 100 = 600.
    /// </summary>
    private static LessonStageData Geo6_24_6()
    {
        string banner = "PRACTICE 4 OF 5";
        string question = "A cube has side 10. What is its surface area?";
        string hint = "HINT: 6 × 10².";

        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
                new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
                new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
            },
            TextValues = new string[] { "side = 10" },
            TextPos = new float[][] {
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 100, one face (10²), and 60, which is 6 × 10 without squaring.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "600", "100", "60" }, 0,
            "Correct — 6 × 100 = 600.",
            "6 × 10².");
    }

    /// <summary>
    /// Inverse of the surface-area formula: 96 ÷ 6 = 16 is one face's area, and √16 = 4 is the
    /// side. It uses the smaller cube from Geo6_24_3.
    /// </summary>
    private static LessonStageData Geo6_24_7()
    {
        string banner = "PRACTICE 5 OF 5";
        string question = "A cube has a surface area of 96. What is its side length?";
        string hint = "HINT: Divide 96 by 6 to get 16, then take the square root.";

        // Two TextValues pair with two TextPos rows. The given area sits at the top (8, 9.35), and
        // the unknown sits at (2.6, 8.7), where the larger-cube stages put "side = n".
        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.85f, 1.6f, 9.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 1.6f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 5.95f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.85f, 5.95f, 4.85f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.85f, 5.95f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 5.95f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.15f, 7.6f, 6.8f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 7.6f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 1.6f, 11.15f, 3.25f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.15f, 3.25f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 3.25f, 11.15f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.8f, 3.25f, 6.8f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.85f, 1.6f, 6.8f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.85f, 1.6f, 9.2f, 1.6f, 9.2f, 5.95f, 4.85f, 5.95f },
                new float[] { 2f, 0.35f, 4.85f, 5.95f, 9.2f, 5.95f, 11.15f, 7.6f, 6.8f, 7.6f },
                new float[] { 0f, 0.3f, 9.2f, 1.6f, 11.15f, 3.25f, 11.15f, 7.6f, 9.2f, 5.95f }
            },
            TextValues = new string[] { "Surface area = 96", "side = ?" },
            TextPos = new float[][] {
                new float[] { 8f, 9.35f, 2f, 17f },
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 6, the divisor, and 16, the face area before taking the square root.
        // The check 6 × 4² = 96 confirms the answer 4.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "4", "6", "16" }, 0,
            "Correct — 6 × 16 = 96, so the side is 4.",
            "Divide 96 by 6 to get 16, then take the square root.");
    }

    /// <summary>
    /// Volume lab. The prompt fixes width 3 and target 24, so length × height must be 24 ÷ 3 = 8,
    /// for example 2 × 4 or 1 × 8. The float array's first entry repeats 24, and the prompt, that
    /// entry and the success text must be kept in step by hand.
    /// </summary>
    private static LessonStageData Geo6_25_1()
    {
        // Unlike Geo6_24_1, the three integers after the plane are 15, 1, 1 rather than 15, 0, 0,
        // and the integer array has no zero entries.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Stack the box until its volume is exactly 24 (its width is 3).",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            15, 1, 1,
            new float[] { 24f, 0f, 0f },
            new int[] { 1, 8, 3, 1, 6, 1 },
            "Volume = length × width × height = 24!",
            null);
    }

    /// <summary>
    /// Volume of a side-3 cube: 3 × 3 × 3 = 27. It is drawn with the same cube as the side-2
    /// surface-area check.
    /// </summary>
    private static LessonStageData Geo6_25_2()
    {
        string banner = "CHECK";
        string question = "A cube has a side length of 3. What is its volume?";
        string hint = "HINT: Volume = side × side × side.";

        AlgPlaneSpec plot = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
                new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
                new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
            },
            TextValues = new string[] { "side = 3" },
            TextPos = new float[][] {
                new float[] { 2.6f, 8.7f, 2f, 17f }
            }
        };

        // The distractors are 9, one face's area (3²), and 18, which is 6 × 3.
        return LessonStageData.AlGraphChoice(
            banner, question, hint, plot,
            new string[] { "27", "9", "18" }, 0,
            "Correct! 3 × 3 × 3 = 27.",
            "Volume = side × side × side.");
    }
}
