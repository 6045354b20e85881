/*
 * Builds fixed lesson stages as static factories: each method returns a new LessonStageData made
 * by LessonStageData.AlGraphChoice (a heading, a question, an empty string, a figure and three
 * options), or, in Geo6_43_1, by LessonStageData.AlClickTasks over three AlTask items. Every
 * figure is an AlgPlaneSpec literal whose Points, Segments, Polys and TextPos entries start with
 * coordinates in the plane's own units, inside XMin..XMax and YMin..YMax. The methods read no
 * fields and share no state, so they can be called in any order, and each call builds fresh
 * arrays. In every stage TextValues and TextPos have the same length, and entry i of TextPos
 * places string i. Every AlGraphChoice call passes 0 after its options, and in each the first
 * option is the answer the feedback strings describe.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a vector from (-2,-2) to (3,1) with a horizontal leg to (3,-2) and a vertical leg back
    /// up to the tip. The plane is 16 by 12 units drawn on 520 by 390, which is 32.5 per unit on
    /// both axes, so lengths and angles are not stretched. Every stage of the 42 group uses these
    /// same bounds.
    /// </summary>
    private static LessonStageData Geo6_42_2()
    {
        // The two short segments that start at the tip (3,1) form the arrowhead. The shaft runs
        // (5,3), a unit step along it is about (0.86,0.51), and half a unit back from the tip
        // gives (2.57,0.74), which is exactly the midpoint of the barb ends (2.69,0.54) and
        // (2.45,0.94). Moving either end of the shaft means recomputing both barbs this way.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "What two properties fully describe a vector?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { -2f, -2f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { -2f, -2f, 3f, 1f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 1f, 2.69f, 0.54f, 0, 0, 0, 0, 0, 0f },
                    new[] { 3f, 1f, 2.45f, 0.94f, 0, 0, 0, 0, 0, 0f },
                    new[] { -2f, -2f, 3f, -2f, 1f, 0f, 0f, 0f, 0f, 1f },
                    new[] { 3f, -2f, 3f, 1f, 2f, 0f, 0f, 0f, 0f, 1f }
                },
                TextValues = new[] { "magnitude (length)", "direction" },
                TextPos = new[]
                {
                    new[] { 1.8f, 0.9f, 2, 14f },
                    new[] { -2.6f, -0.5f, 1, 14f }
                }
            },
            new[] { "Magnitude and direction", "Color and size", "Length and width" }, 0,
            "Correct!", "A vector needs magnitude and direction.");
    }

    /// <summary>
    /// Draws v = (3,4) from the origin, with a leg 3 along x and a leg 4 up to (3,4): the right
    /// triangle behind √(3² + 4²) = √25 = 5, the first option. Each label's third TextPos value
    /// matches the fifth value of the segment it names: "3" with the x-leg (1), "4" with the y-leg
    /// (2), and "|v| = ?" with the shaft (0).
    /// </summary>
    private static LessonStageData Geo6_42_3()
    {
        // The barb ends (2.89,3.46) and (2.51,3.74) average to (2.70,3.60), which is 0.5 back from
        // (3,4) along the unit direction (0.6,0.8). The arrowheads in the other vector stages sit
        // close to the same rule.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "What is the magnitude of the vector (3, 4)?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { 0f, 0f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { 0f, 0f, 3f, 4f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 4f, 2.89f, 3.46f, 0, 0, 0, 0, 0, 0f },
                    new[] { 3f, 4f, 2.51f, 3.74f, 0, 0, 0, 0, 0, 0f },
                    new[] { 0f, 0f, 3f, 0f, 1f, 0f, 0f, 0f, 0f, 1f },
                    new[] { 3f, 0f, 3f, 4f, 2f, 0f, 0f, 0f, 0f, 1f }
                },
                TextValues = new[] { "3", "4", "|v| = ?" },
                TextPos = new[]
                {
                    new[] { 1.5f, -0.8f, 1, 16f },
                    new[] { 3.7f, 2.0f, 2, 16f },
                    new[] { 0.6f, 2.7f, 0, 16f }
                }
            },
            new[] { "5", "7", "12" }, 0,
            "Correct — √(9 + 16) = 5.", "Use √(x² + y²).");
    }

    /// <summary>
    /// Lays A = (1,2) and B = (3,4) head to tail: A runs from (-3,-2) to (-2,0), and B runs from
    /// (-2,0) to (1,4). The last segment joins A's tail to B's tip, a displacement of (1 - (-3), 4
    /// - (-2)) = (4,6), the first option. That segment has a 1 in its last slot, while both arrows
    /// have 0.
    /// </summary>
    private static LessonStageData Geo6_42_4()
    {
        // A's head is drawn by the two short segments with fifth value 0 and B's head by the two
        // with 1, matching the 0 and 1 of their labels. Because B starts at A's tip, moving A
        // means moving B, both heads and the closing segment together.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "Add the vectors (1, 2) and (3, 4). What is the result?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { -3f, -2f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { -3f, -2f, -2f, 0f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { -2f, 0f, -2.01f, -0.5f, 0, 0, 0, 0, 0, 0f },
                    new[] { -2f, 0f, -2.39f, -0.31f, 0, 0, 0, 0, 0, 0f },
                    new[] { -2f, 0f, 1f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 1f, 4f, 0.9f, 3.51f, 1, 0, 0, 0, 0, 0f },
                    new[] { 1f, 4f, 0.56f, 3.76f, 1, 0, 0, 0, 0, 0f },
                    new[] { -3f, -2f, 1f, 4f, 2f, 0f, 0f, 0f, 0f, 1f }
                },
                TextValues = new[] { "A", "B", "A + B = ?" },
                TextPos = new[]
                {
                    new[] { -2.8f, -1.7f, 0, 16f },
                    new[] { 0f, 2.3f, 1, 16f },
                    new[] { -1.6f, 1.7f, 2, 15f }
                }
            },
            new[] { "(4, 6)", "(3, 8)", "(2, 2)" }, 0,
            "Correct — add x's, then add y's.", "Add the x-components together, then the y-components.");
    }

    /// <summary>
    /// Uses the same head-to-tail layout with axis-aligned vectors: A = (4,0) runs from (-3,-2) to
    /// (1,-2), B = (0,3) runs up to (1,1), and the closing segment from (-3,-2) to (1,1) is (4,3).
    /// The option (4,0) equals A alone.
    /// </summary>
    private static LessonStageData Geo6_42_5()
    {
        // The heads on these axis-aligned arrows are easy to check. A's barbs end at x = 0.55,
        // which is 0.45 back from its tip, at y = -2 ± 0.21. B's barbs end at y = 0.55, which is
        // 0.45 below its tip, at x = 1 ± 0.21.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Add (4, 0) and (0, 3). What is the resultant?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { -3f, -2f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { -3f, -2f, 1f, -2f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 1f, -2f, 0.55f, -2.21f, 0, 0, 0, 0, 0, 0f },
                    new[] { 1f, -2f, 0.55f, -1.79f, 0, 0, 0, 0, 0, 0f },
                    new[] { 1f, -2f, 1f, 1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 1f, 1f, 1.21f, 0.55f, 1, 0, 0, 0, 0, 0f },
                    new[] { 1f, 1f, 0.79f, 0.55f, 1, 0, 0, 0, 0, 0f },
                    new[] { -3f, -2f, 1f, 1f, 2f, 0f, 0f, 0f, 0f, 1f }
                },
                TextValues = new[] { "A", "B", "A + B = ?" },
                TextPos = new[]
                {
                    new[] { -1.3f, -2.7f, 0, 16f },
                    new[] { 1.5f, -0.2f, 1, 16f },
                    new[] { -1.6f, 0.2f, 2, 15f }
                }
            },
            new[] { "(4, 3)", "(0, 0)", "(4, 0)" }, 0,
            "Correct!", "Add the x-components, then the y-components.");
    }

    /// <summary>
    /// Both arrows start at the point (-3,3). v ends at (0,2), a change of (3,-1), and 2v ends at
    /// (3,1), a change of (6,-2), the first option. Because they share a tail, the two arrows lie
    /// on one line, with the second twice as long.
    /// </summary>
    private static LessonStageData Geo6_42_6()
    {
        // No segment here has a 1 in its last slot. The shaft and head of v use 0 and those of 2v
        // use 2, matching the third TextPos values of the labels "v" and "2v = ?".
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "What is 2 × the vector (3, −1)?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { -3f, 3f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { -3f, 3f, 0f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 0f, 2f, -0.5f, 1.94f, 0, 0, 0, 0, 0, 0f },
                    new[] { 0f, 2f, -0.36f, 2.34f, 0, 0, 0, 0, 0, 0f },
                    new[] { -3f, 3f, 3f, 1f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 1f, 2.5f, 0.94f, 2, 0, 0, 0, 0, 0f },
                    new[] { 3f, 1f, 2.64f, 1.34f, 2, 0, 0, 0, 0, 0f }
                },
                TextValues = new[] { "v", "2v = ?" },
                TextPos = new[]
                {
                    new[] { 0.3f, 2.8f, 0, 15f },
                    new[] { 3.3f, 1.8f, 2, 15f }
                }
            },
            new[] { "(6, −2)", "(5, 1)", "(3, −2)" }, 0,
            "Correct — double each component.", "Multiply both components by 2.");
    }

    /// <summary>
    /// Draws one horizontal arrow from (-4,0) to (3,0), heading 0°, with its head 0.5 back at x =
    /// 2.5 and y = ±0.23. The shaft spans 7 plot units, and the 10 appears only in the label; x =
    /// 10 × cos 0° = 10 × 1 = 10 gives the first option.
    /// </summary>
    private static LessonStageData Geo6_42_7()
    {
        // Both labels sit at x = -0.5, one 0.9 above the shaft and one 0.9 below it, so neither
        // covers the arrow.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "A vector has magnitude 10 at 0°. What is its x-component?",
            "",
            new AlgPlaneSpec
            {
                XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
                Points = new[] { new[] { -4f, 0f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { -4f, 0f, 3f, 0f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 0f, 2.5f, -0.23f, 0, 0, 0, 0, 0, 0f },
                    new[] { 3f, 0f, 2.5f, 0.23f, 0, 0, 0, 0, 0, 0f }
                },
                TextValues = new[] { "magnitude 10 at 0°", "x-component = ?" },
                TextPos = new[]
                {
                    new[] { -0.5f, 0.9f, 2, 15f },
                    new[] { -0.5f, -0.9f, 1, 15f }
                }
            },
            new[] { "10", "0", "1" }, 0,
            "Correct! At 0°, cos 0° = 1, so x = 10.", "Use x = magnitude × cos(angle).");
    }

    /// <summary>
    /// Builds one click stage of three tasks on the same isosceles triangle A(8,7.7), B(3.5,1.8),
    /// C(12.5,1.8). A lies on x = 8, halfway between B and C, so AB and AC have equal length. The
    /// plane is 16 by 10 units on 520 by 325, again 32.5 per unit on both axes. Each AlTask gets
    /// its own full copy of the AlgPlaneSpec, so a change to the figure must be made in all three
    /// copies.
    /// </summary>
    private static LessonStageData Geo6_43_1()
    {
        // The two short segments with fifth value 2 are tick marks, each centred on the midpoint
        // of a leg: (5.75,4.75) for AB and (10.25,4.75) for AC, that is (8+3.5)/2 and (8+12.5)/2
        // across and (7.7+1.8)/2 up. In each Polys entry the first two numbers are not
        // coordinates; the six after them are the vertices A, B, C in order.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right part of the figure.", "",
            new AlgClickTask[]
            {
                AlTask(10, "Click the side that is EQUAL to AB.", "The tick marks show which sides match: AB and AC.", 2f, 0f, 0f, new AlgPlaneSpec
                {
                    XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                    Points = new[] { new[] { 8f, 7.7f, 2f, 0f }, new[] { 3.5f, 1.8f, 2f, 0f }, new[] { 12.5f, 1.8f, 2f, 0f } },
                    Segments = new[]
                    {
                        new[] { 8f, 7.7f, 3.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 3.5f, 1.8f, 12.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 12.5f, 1.8f, 8f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.92f, 4.62f, 5.58f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.08f, 4.62f, 10.42f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f }
                    },
                    Polys = new[] { new[] { 1f, 0.22f, 8f, 7.7f, 3.5f, 1.8f, 12.5f, 1.8f } },
                    TextValues = new[] { "Given: AB = AC", "A", "B", "C" },
                    TextPos = new[]
                    {
                        new[] { 8f, 9.3f, 2, 17f },
                        new[] { 8f, 8.35f, 7, 16f },
                        new[] { 2.9f, 1.54f, 7, 16f },
                        new[] { 13.1f, 1.54f, 7, 16f }
                    }
                }),
                AlTask(12, "Click vertex C — the angle we want to show equals angle B.", "Vertex C is the bottom-right corner.", 2f, 0f, 1.4f, new AlgPlaneSpec
                {
                    XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                    Points = new[] { new[] { 8f, 7.7f, 2f, 0f }, new[] { 3.5f, 1.8f, 2f, 0f }, new[] { 12.5f, 1.8f, 2f, 0f } },
                    Segments = new[]
                    {
                        new[] { 8f, 7.7f, 3.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 3.5f, 1.8f, 12.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 12.5f, 1.8f, 8f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.92f, 4.62f, 5.58f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.08f, 4.62f, 10.42f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f }
                    },
                    Polys = new[] { new[] { 1f, 0.22f, 8f, 7.7f, 3.5f, 1.8f, 12.5f, 1.8f } },
                    TextValues = new[] { "Given: AB = AC", "A", "B", "C" },
                    TextPos = new[]
                    {
                        new[] { 8f, 9.3f, 2, 17f },
                        new[] { 8f, 8.35f, 7, 16f },
                        new[] { 2.9f, 1.54f, 7, 16f },
                        new[] { 13.1f, 1.54f, 7, 16f }
                    }
                }),
                AlTask(10, "Click the base of the triangle, side BC.", "The base is the bottom side, from B to C.", 1f, 0f, 0f, new AlgPlaneSpec
                {
                    XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                    Points = new[] { new[] { 8f, 7.7f, 2f, 0f }, new[] { 3.5f, 1.8f, 2f, 0f }, new[] { 12.5f, 1.8f, 2f, 0f } },
                    Segments = new[]
                    {
                        new[] { 8f, 7.7f, 3.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 3.5f, 1.8f, 12.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 12.5f, 1.8f, 8f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.92f, 4.62f, 5.58f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.08f, 4.62f, 10.42f, 4.88f, 2f, 0f, 0f, 0f, 0f, 0f }
                    },
                    Polys = new[] { new[] { 1f, 0.22f, 8f, 7.7f, 3.5f, 1.8f, 12.5f, 1.8f } },
                    TextValues = new[] { "Given: AB = AC", "A", "B", "C" },
                    TextPos = new[]
                    {
                        new[] { 8f, 9.3f, 2, 17f },
                        new[] { 8f, 8.35f, 7, 16f },
                        new[] { 2.9f, 1.54f, 7, 16f },
                        new[] { 13.1f, 1.54f, 7, 16f }
                    }
                })
            });
    }

    /// <summary>
    /// Draws two lines crossing at the point (8,5) and two arcs of radius 1.2 around it, one above
    /// the crossing and one below, marking angles 1 and 2. Each arc is a chain of 19 short chords
    /// whose end points lie on the lines. For example, (9.09,5.5) is 1.2 from (8,5) and lies on the
    /// line of slope 5/11 through it, since 5 + 1.09 × 5/11 ≈ 5.5.
    /// </summary>
    private static LessonStageData Geo6_43_2()
    {
        // The upper arc runs from x = 9.09 to 6.91 through its top at (8,6.2), and the lower arc
        // runs from 6.91 back to 9.09 through (8,3.8). Their labels sit just outside, at (8,7) and
        // (8,3). Changing the crossing point or the slope of either line means recomputing every
        // chord end.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "Which reason justifies \"vertical angles are equal\"?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { 2.5f, 2.5f, 13.5f, 7.5f, 0f, 0f, 0f, 1f, 1f, 0f },
                    new[] { 2.5f, 7.5f, 13.5f, 2.5f, 1f, 0f, 0f, 1f, 1f, 0f },
                    new[] { 9.09f, 5.5f, 9.03f, 5.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.03f, 5.62f, 8.94f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.94f, 5.74f, 8.85f, 5.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.85f, 5.85f, 8.74f, 5.95f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.74f, 5.95f, 8.62f, 6.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.62f, 6.03f, 8.49f, 6.09f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.49f, 6.09f, 8.36f, 6.15f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.36f, 6.15f, 8.22f, 6.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.22f, 6.18f, 8.07f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.07f, 6.2f, 7.93f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.93f, 6.2f, 7.78f, 6.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.78f, 6.18f, 7.64f, 6.15f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.64f, 6.15f, 7.51f, 6.09f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.51f, 6.09f, 7.38f, 6.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.38f, 6.03f, 7.26f, 5.95f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.26f, 5.95f, 7.15f, 5.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.15f, 5.85f, 7.06f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.06f, 5.74f, 6.97f, 5.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.97f, 5.62f, 6.91f, 5.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.91f, 4.5f, 6.97f, 4.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.97f, 4.38f, 7.06f, 4.26f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.06f, 4.26f, 7.15f, 4.15f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.15f, 4.15f, 7.26f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.26f, 4.05f, 7.38f, 3.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.38f, 3.97f, 7.51f, 3.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.51f, 3.91f, 7.64f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.64f, 3.85f, 7.78f, 3.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.78f, 3.82f, 7.93f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.93f, 3.8f, 8.07f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.07f, 3.8f, 8.22f, 3.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.22f, 3.82f, 8.36f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.36f, 3.85f, 8.49f, 3.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.49f, 3.91f, 8.62f, 3.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.62f, 3.97f, 8.74f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.74f, 4.05f, 8.85f, 4.15f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.85f, 4.15f, 8.94f, 4.26f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.94f, 4.26f, 9.03f, 4.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.03f, 4.38f, 9.09f, 4.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                },
                TextValues = new[] { "1", "2", "Angles 1 and 2 are vertical angles" },
                TextPos = new[]
                {
                    new[] { 8f, 7f, 2, 17f },
                    new[] { 8f, 3f, 2, 17f },
                    new[] { 8f, 9.40f, 2, 15f }
                }
            },
            new[] { "Vertical Angles Theorem", "Given", "Definition of angle" }, 0,
            "Correct! The Vertical Angles Theorem states vertical angles are always equal.",
            "Think about which reason has already been proven true in general — a theorem.");
    }

    /// <summary>
    /// Shows the chain AB = AC, AC = DE as three horizontal bars of equal drawn length, each from x
    /// = 2 to 8, at y = 7.5, 5 and 2.5. Their names sit to the right at x = 10.5, and the two given
    /// equalities sit further right at x = 13. This spec sets no Points.
    /// </summary>
    private static LessonStageData Geo6_43_3()
    {
        // Each bar carries short vertical marks centred on x = 5, its midpoint, and the DE bar has
        // two of them, at 4.89 and 5.11. The fifth values 0, 1 and 2 on the bars match the third
        // TextPos values of their names AB, AC and DE.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "\"If AB = AC and AC = DE, then AB = DE.\" Which property is this?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 2f, 7.5f, 8f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5f, 7.72f, 5f, 7.28f, 2, 0, 0, 0, 0, 0f },
                    new[] { 2f, 5f, 8f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5f, 5.22f, 5f, 4.78f, 2, 0, 0, 0, 0, 0f },
                    new[] { 5f, 5.22f, 5f, 4.78f, 2, 0, 0, 0, 0, 0f },
                    new[] { 2f, 2.5f, 8f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.89f, 2.72f, 4.89f, 2.28f, 2, 0, 0, 0, 0, 0f },
                    new[] { 5.11f, 2.72f, 5.11f, 2.28f, 2, 0, 0, 0, 0, 0f }
                },
                TextValues = new[] { "AB", "AC", "DE", "AB = AC", "AC = DE" },
                TextPos = new[]
                {
                    new[] { 10.5f, 7.5f, 0, 17f },
                    new[] { 10.5f, 5f, 1, 17f },
                    new[] { 10.5f, 2.5f, 2, 17f },
                    new[] { 13f, 6.2f, 6, 14f },
                    new[] { 13f, 3.7f, 6, 14f }
                }
            },
            new[] { "Transitive Property", "Definition", "Postulate" }, 0,
            "Correct! If a = b and b = c, then a = c.", "Notice the chain: AB = AC, AC = DE, so AB = DE.");
    }

    /// <summary>
    /// Draws triangle ABC with B(4,2.5) and A(8,7.5), and places D(8,2.5) on BC halfway along it,
    /// since (4+12)/2 = 8. The segment from D up to A splits the figure into triangles ABD and ACD
    /// that share side AD, the shared side the reflexive answer rests on. In the Polys entry the
    /// six numbers after the first two are B, C and A.
    /// </summary>
    private static LessonStageData Geo6_43_4()
    {
        // Vertex C, at (12, 2.5), appears in the points, the segments and the shaded polygon, so a
        // move of C has to be made in all three.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "\"AB = AB\" is justified by which property?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 4f, 2.5f, 2f, 0f }, new[] { 12f, 2.5f, 2f, 0f }, new[] { 8f, 7.5f, 2f, 0f }, new[] { 8f, 2.5f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { 4f, 2.5f, 12f, 2.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12f, 2.5f, 8f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 7.5f, 4f, 2.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 2.5f, 8f, 7.5f, 2, 0, 0, 0, 0, 0f }
                },
                Polys = new[] { new[] { 1f, 0.15f, 4f, 2.5f, 12f, 2.5f, 8f, 7.5f } },
                TextValues = new[] { "B", "C", "A", "D", "AD", "AD is a side of both triangles: AD = AD" },
                TextPos = new[]
                {
                    new[] { 3.4f, 2.25f, 7, 16f },
                    new[] { 12.6f, 2.25f, 7, 16f },
                    new[] { 8f, 8.15f, 7, 16f },
                    new[] { 8f, 1.3f, 7, 16f },
                    new[] { 8.7f, 5f, 2, 16f },
                    new[] { 8f, 9.3f, 6, 14f }
                }
            },
            new[] { "Reflexive Property", "Symmetric Property", "Transitive Property" }, 0,
            "Correct — anything equals itself.", "A thing equals itself: that is reflexive.");
    }

    /// <summary>
    /// Puts A(2.5,5), M(8,5) and B(13.5,5) on one horizontal line, so AM and MB are both 5.5 units.
    /// The short marks at x = 5.25 and 10.75 are centred on the midpoints of AM and MB, (2.5+8)/2
    /// and (8+13.5)/2, and show the two halves as equal.
    /// </summary>
    private static LessonStageData Geo6_43_5()
    {
        // The vertex letters use a third TextPos value of 7 and a last value of 20, and sit 0.9
        // above their points. The caption uses 2 and sits at (8,9.35), just under the top bound y
        // = 10.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "M is the midpoint of segment AB. Which reason gives AM = MB?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 2.5f, 5f, 2f, 0f }, new[] { 8f, 5f, 2f, 0f }, new[] { 13.5f, 5f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { 2.5f, 5f, 13.5f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.25f, 5.22f, 5.25f, 4.78f, 2, 0, 0, 0, 0, 0f },
                    new[] { 10.75f, 5.22f, 10.75f, 4.78f, 2, 0, 0, 0, 0, 0f }
                },
                TextValues = new[] { "A", "M", "B", "M is the midpoint of AB" },
                TextPos = new[]
                {
                    new[] { 2.5f, 5.9f, 7, 20f },
                    new[] { 8f, 5.9f, 7, 20f },
                    new[] { 13.5f, 5.9f, 7, 20f },
                    new[] { 8f, 9.35f, 2, 16f }
                }
            },
            new[] { "Definition of midpoint", "Given", "Reflexive Property" }, 0,
            "Correct — a midpoint splits a segment into two equal parts.", "The midpoint definition gives two equal parts.");
    }
}
