/*
 * Builds fixed lesson stages for a geometry unit: the last distance-formula practice item, then
 * loops on midpoints, special right triangles and the Pythagorean theorem. Each static method
 * creates a fresh AlgPlaneSpec for a coordinate plane with points, segments, shaded polygons and
 * text labels. It then passes that spec to one of two LessonStageData factories: AlGeoLab for the
 * sandbox that opens a loop, or AlGraphChoice for check and practice items with three answer
 * strings. The methods read and write no fields of the class, so they can be called in any order.
 * Every choice item lists its correct answer first and passes 0 as that index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Distance item: read two plotted points, apply the distance
    // formula, pick the integer answer.
    static LessonStageData Geo6_27_7()
    {
        // The "N OF 5" counts in these eyebrow strings are fixed text, so adding or reordering
        // items means editing them by hand.
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Distance from (1, 2) to (7, 10)?";
        string body = "";
        // The plane spans 15 x-units and 12 y-units at 500 by 400, giving about 33.3 per unit on
        // both axes. Every spec in this file keeps Width ÷ (XMax − XMin) equal to Height ÷ (YMax −
        // YMin) in the same way. The first two segments are the legs: (1,2)–(7,2) is 6 long and
        // (7,2)–(7,10) is 8 long, meeting at (7,2). The next two draw a 0.6-unit square corner
        // marker there.
        var spec = new AlgPlaneSpec
        {
            XMin = -4f, XMax = 11f, YMin = 0f, YMax = 12f,
            Width = 500f, Height = 400f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 1f, 2f, 2f, 1f },
                new[] { 7f, 10f, 2f, 1f }
            },
            Segments = new[] {
                new[] { 1f, 2f, 7f, 2f, 1f, 0f, 0f, 0f, 0f, 1f },
                new[] { 7f, 2f, 7f, 10f, 1f, 0f, 0f, 0f, 0f, 1f },
                new[] { 6.4f, 2f, 6.4f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 2.6f, 6.4f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                // d = hypotenuse from (1,2) to (7,10)
                new[] { 1f, 2f, 7f, 10f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "d = ?"
            },
            TextPos = new[] {
                new[] { 4.5f, 6.83f, 0f, 17f }
            }
        };
        // Δx = 7 − 1 = 6 and Δy = 10 − 2 = 8, so √(36 + 64) = √100 = 10. The distractor 14 is the
        // plain sum 6 + 8, and 8 is the vertical leg alone.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "10", "14", "8" }, 0,
            "Correct — Δx = 6, Δy = 8, so 10.", "Δx = 6 and Δy = 8.");
    }

    // === Midpoint EXIT-TICKET loop (6.28) ===
    // Item 1 = guided sandbox. Item 2 = check, then graph-choice practice items.
    static LessonStageData Geo6_28_1()
    {
        // This sandbox spec holds only the plane bounds and no Points or Segments, unlike the
        // choice items below. The three-value array starts with 0, 0, matching the origin that the
        // prompt names as the target.
        return LessonStageData.AlGeoLab("TRY IT",
            "Move point B so that the midpoint M lands exactly on the origin.",
            new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true },
            12, 3, 0, new[] { 0f, 0f, 0f }, new[] { -7, 7, 4, -5, 5, 3 },
            "The midpoint is the average of the coordinates — it lands on (0, 0)!");
    }

    /// <summary>
    /// M = ((0 + 10) ÷ 2, (0 + 4) ÷ 2) = (5, 2), which is the third entry in Points; its third
    /// value differs from the endpoints'. The "M = ?" label sits at M + (0.55, 0.6). The distractor
    /// (10, 4) is the far endpoint, and (5, 4) halves only x.
    /// </summary>
    static LessonStageData Geo6_28_2()
    {
        string eyebrow = "CHECK";
        string question = "What is the midpoint of (0, 0) and (10, 4)?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -2f, XMax = 12f, YMin = -2f, YMax = 6f,
            Width = 520f, Height = 297f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 0f, 0f, 2f, 1f },
                new[] { 10f, 4f, 2f, 1f },
                new[] { 5f, 2f, 4f, 0f }
            },
            Segments = new[] {
                new[] { 0f, 0f, 10f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "M = ?"
            },
            TextPos = new[] {
                new[] { 5.55f, 2.6f, 4f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(5, 2)", "(10, 4)", "(5, 4)" }, 0,
            "Correct!", "Average the x values, then average the y values.");
    }

    /// <summary>
    /// Halving each coordinate of (8, 6) gives M = (4, 3), the third plotted point. (2, 1.5) halves
    /// twice, giving the point a quarter of the way along the segment, and (8, 6) is the endpoint
    /// itself. The label again sits at M + (0.55, 0.6).
    /// </summary>
    static LessonStageData Geo6_28_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Midpoint of (0, 0) and (8, 6)?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -2f, XMax = 10f, YMin = -2f, YMax = 8f,
            Width = 480f, Height = 400f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 0f, 0f, 2f, 1f },
                new[] { 8f, 6f, 2f, 1f },
                new[] { 4f, 3f, 4f, 0f }
            },
            Segments = new[] {
                new[] { 0f, 0f, 8f, 6f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "M = ?"
            },
            TextPos = new[] {
                new[] { 4.55f, 3.6f, 4f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(4, 3)", "(8, 6)", "(2, 1.5)" }, 0,
            "Correct — half of each.", "Average the x values and the y values.");
    }

    /// <summary>
    /// The sums 2 + 6 = 8 and 2 + 10 = 12 halve to M = (4, 6). The distractor (8, 12) keeps the
    /// sums without dividing, which is the step the hint names. The view starts at y = 0, so both
    /// endpoints and the label at (4.55, 6.6) fit.
    /// </summary>
    static LessonStageData Geo6_28_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Midpoint of (2, 2) and (6, 10)?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -4f, XMax = 11f, YMin = 0f, YMax = 12f,
            Width = 500f, Height = 400f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 2f, 2f, 2f, 1f },
                new[] { 6f, 10f, 2f, 1f },
                new[] { 4f, 6f, 4f, 0f }
            },
            Segments = new[] {
                new[] { 2f, 2f, 6f, 10f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "M = ?"
            },
            TextPos = new[] {
                new[] { 4.55f, 6.6f, 4f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(4, 6)", "(8, 12)", "(4, 4)" }, 0,
            "Correct — (2 + 6) ÷ 2 = 4 and (2 + 10) ÷ 2 = 6.",
            "Add then divide by 2.");
    }

    /// <summary>
    /// The endpoints mirror each other across the y-axis, so (−4 + 4) ÷ 2 = 0 and M is the origin.
    /// The y range is only 4 units, so Height drops to 173 to keep 520 ÷ 12 ≈ 173 ÷ 4 ≈ 43.3 per
    /// unit.
    /// </summary>
    static LessonStageData Geo6_28_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Midpoint of (−4, 0) and (4, 0)?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -6f, XMax = 6f, YMin = -2f, YMax = 2f,
            Width = 520f, Height = 173f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { -4f, 0f, 2f, 1f },
                new[] { 4f, 0f, 2f, 1f },
                new[] { 0f, 0f, 4f, 0f }
            },
            Segments = new[] {
                new[] { -4f, 0f, 4f, 0f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "M = ?"
            },
            TextPos = new[] {
                new[] { 0.55f, 0.6f, 4f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(0, 0)", "(4, 0)", "(−4, 0)" }, 0,
            "Correct — they balance out.",
            "(−4 + 4) ÷ 2 = 0.");
    }

    /// <summary>
    /// M = ((1 + 3) ÷ 2, (5 + 9) ÷ 2) = (2, 7). (4, 14) is the unhalved sums, and (1, 2) halves the
    /// differences 3 − 1 and 9 − 5 instead. YMin = 3 keeps the range 3 to 11 around the points at y
    /// = 5 and y = 9.
    /// </summary>
    static LessonStageData Geo6_28_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Midpoint of (1, 5) and (3, 9)?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -3f, XMax = 7f, YMin = 3f, YMax = 11f,
            Width = 500f, Height = 400f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 1f, 5f, 2f, 1f },
                new[] { 3f, 9f, 2f, 1f },
                new[] { 2f, 7f, 4f, 0f }
            },
            Segments = new[] {
                new[] { 1f, 5f, 3f, 9f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "M = ?"
            },
            TextPos = new[] {
                new[] { 2.55f, 7.6f, 4f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(2, 7)", "(4, 14)", "(1, 2)" }, 0,
            "Correct — (1 + 3) ÷ 2 = 2 and (5 + 9) ÷ 2 = 7.",
            "Add then divide by 2.");
    }

    /// <summary>
    /// This item reverses the midpoint rule: B = 2M − A = (2 × 3 − 1, 2 × 3 − 1) = (5, 5). Points
    /// holds A, M and B in that order, and the single segment runs from A to B, so M sits halfway
    /// along it. The distractor (2, 2) is the midpoint of A and M, and (3, 3) is M itself.
    /// </summary>
    static LessonStageData Geo6_28_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "The midpoint of segment AB is (3, 3) and A is (1, 1). What is B?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = -2f, XMax = 8f, YMin = -2f, YMax = 6f, Width = 500f, Height = 400f,
            Zoom = 1.35f, ColoredAxes = true,
            Points = new[] {
                new[] { 1f, 1f, 2f, 1f },
                new[] { 3f, 3f, 4f, 1f },
                new[] { 5f, 5f, 3f, 0f }
            },
            Segments = new[] {
                new[] { 1f, 1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] {
                "B = ?"
            },
            TextPos = new[] {
                new[] { 5.7f, 5.5f, 3f, 17f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "(5, 5)", "(2, 2)", "(3, 3)" }, 0,
            "Correct — B is as far past the midpoint as A is before it.",
            "The midpoint is halfway, so B = (2 × 3 − 1, 2 × 3 − 1).");
    }

    // === 30-60-90 Triangles EXIT-TICKET loop (6.30) ===
    // Item 1 = guided sandbox. Item 2 = check, then practice items.
    static LessonStageData Geo6_30_1()
    {
        // This lab sets Geo = true rather than ColoredAxes, as do all the triangle items below.
        // The three-value array opens with 10, the hypotenuse the prompt asks for, and the success
        // text applies the 1 : √3 : 2 ratio to a short leg of 5.
        return LessonStageData.AlGeoLab("TRY IT",
            "This is a 30-60-90 triangle. Resize it until the hypotenuse is exactly 10.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            5, 1, 0, new[] { 10f, 0f, 0.01f }, new[] { 1, 8, 3, 0, 0, 0 },
            "The hypotenuse is double the short leg: 2 × 5 = 10!");
    }

    /// <summary>
    /// The right angle is at A (3.95, 1.3). Both drawn legs measure 7.1 units (11.05 − 3.95 and 8.4
    /// − 1.3), so the triangle looks isosceles while the labels say 6. The two short segments at A
    /// draw a 0.6-unit corner square. Polys repeats the three vertices as x, y pairs after two
    /// leading values. TextValues and TextPos both have eight entries, paired by index. The answer
    /// 6√2 ≈ 8.49; the choice 6 repeats a leg, and 12 applies the doubling rule of a 30-60-90
    /// triangle.
    /// </summary>
    static LessonStageData Geo6_30_2()
    {
        string eyebrow = "CHECK";
        string question = "A 45-45-90 triangle has legs of 6. What is the hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 3.95f, 1.3f, 2f, 0f },
                new[] { 11.05f, 1.3f, 2f, 0f },
                new[] { 3.95f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 3.95f, 1.3f, 11.05f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.05f, 1.3f, 3.95f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.95f, 8.4f, 3.95f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.55f, 1.3f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.95f, 1.9f, 4.55f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 3.95f, 1.3f, 11.05f, 1.3f, 3.95f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "6", "6", "hyp = ?",
                "45°", "45°"
            },
            TextPos = new[] {
                new[] { 3.35f, 0.7f, 7f, 16f }, new[] { 11.65f, 0.9f, 7f, 16f }, new[] { 3.55f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 3.1f, 4.85f, 0f, 16f }, new[] { 8.14f, 5.49f, 2f, 16f },
                new[] { 9.25f, 1.8f, 6f, 14f }, new[] { 4.85f, 7.2f, 6f, 14f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "6√2", "6", "12" }, 0,
            "Correct! In a 45-45-90 triangle, hypotenuse = leg × √2.", "Remember the ratio: 1 : 1 : √2.");
    }

    /// <summary>
    /// The legs are drawn 10.5 wide and 6.06 tall, a ratio of about 1.73 ≈ √3. So the vertical side
    /// is the short leg labelled 5, and the horizontal side is the long leg. The 30° label sits
    /// near (13, 1.82), opposite the short leg, and the 60° label sits near the top vertex.
    /// </summary>
    static LessonStageData Geo6_30_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "In a 30-60-90 triangle, the short leg is 5. What is the hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 2.5f, 1.82f, 2f, 0f },
                new[] { 13f, 1.82f, 2f, 0f },
                new[] { 2.5f, 7.88f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 2.5f, 1.82f, 13f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 1.82f, 2.5f, 7.88f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.5f, 7.88f, 2.5f, 1.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.1f, 1.82f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.5f, 2.42f, 3.1f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 2.5f, 1.82f, 13f, 1.82f, 2.5f, 7.88f }
            },
            TextValues = new[] {
                "short = 5", "long = ?", "hyp = ?", "30°", "60°"
            },
            TextPos = new[] {
                new[] { 1.3f, 4.85f, 2f, 15f }, new[] { 7.75f, 1.12f, 1f, 15f }, new[] { 8.65f, 5.65f, 0f, 15f },
                new[] { 11.4f, 2.27f, 6f, 14f }, new[] { 3.2f, 6.98f, 6f, 14f }
            }
        };
        // Hypotenuse = 2 × 5 = 10; the choice 5 repeats the short leg, and 15 triples it. "long =
        // ?" is shown but not asked; its value, 5√3 ≈ 8.66, is not among the choices.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "10", "5", "15" }, 0,
            "Correct! The hypotenuse is double the short leg.", "Remember the ratio 1 : √3 : 2.");
    }

    // === Pythagorean Theorem — compute an exact hypotenuse EXIT-TICKET loop (6.29) ===
    // Item 1 = guided sandbox (c = 13 from 5 & 12). Item 2 = check, then
    // graph-choice practice items with integer answers.
    static LessonStageData Geo6_29_1()
    {
        // As in the other labs, the array opens with the target length, 13 here. Legs 5 and 12
        // give 25 + 144 = 169 = 13².
        return LessonStageData.AlGeoLab("TRY IT", "Stretch the legs until the hypotenuse is exactly 13 (hint: 5 and 12).",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            5, 0, 0, new[] { 13f, 0f, 0.01f }, new[] { 1, 12, 3, 1, 12, 4 },
            "5² + 12² = 169 = 13² — a right triangle!");
    }

    /// <summary>
    /// Each Pythagorean item puts the right angle at A, with a vertical leg from y = 1.3 to 8.4
    /// (7.1 units) and a base centred on x = 7.5. The base width sets the leg ratio: here 10.16 −
    /// 4.84 = 5.32, and 5.32 ÷ 7.1 ≈ 0.75 = 9 ÷ 12. 81 + 144 = 225 gives 15; 21 adds the legs, and
    /// 108 multiplies them.
    /// </summary>
    static LessonStageData Geo6_29_2()
    {
        string eyebrow = "CHECK";
        string question = "A right triangle has legs 9 and 12. What is its hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 4.84f, 1.3f, 2f, 0f },
                new[] { 10.16f, 1.3f, 2f, 0f },
                new[] { 4.84f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 4.84f, 1.3f, 10.16f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.16f, 1.3f, 4.84f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 8.4f, 4.84f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.44f, 1.3f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 1.9f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 4.84f, 1.3f, 10.16f, 1.3f, 4.84f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "9", "12", "c = ?"
            },
            TextPos = new[] {
                new[] { 4.24f, 0.7f, 7f, 16f }, new[] { 10.76f, 0.9f, 7f, 16f }, new[] { 4.44f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 3.99f, 4.85f, 0f, 16f }, new[] { 8.22f, 5.39f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "15", "21", "108" }, 0,
            "Correct! 81 + 144 = 225, and √225 = 15.", "Compute 9² + 12², then take the square root.");
    }

    /// <summary>
    /// Legs 6 and 8 have the same 3 : 4 ratio as legs 9 and 12, so the coordinates are reused
    /// unchanged and only the labels differ. 36 + 64 = 100 gives 10, while 14 and 48 are the sum
    /// and the product.
    /// </summary>
    static LessonStageData Geo6_29_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A right triangle has legs 6 and 8. What is the hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 4.84f, 1.3f, 2f, 0f },
                new[] { 10.16f, 1.3f, 2f, 0f },
                new[] { 4.84f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 4.84f, 1.3f, 10.16f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.16f, 1.3f, 4.84f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 8.4f, 4.84f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.44f, 1.3f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 1.9f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 4.84f, 1.3f, 10.16f, 1.3f, 4.84f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "6", "8", "c = ?"
            },
            TextPos = new[] {
                new[] { 4.24f, 0.7f, 7f, 16f }, new[] { 10.76f, 0.9f, 7f, 16f }, new[] { 4.44f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 3.99f, 4.85f, 0f, 16f }, new[] { 8.22f, 5.39f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "10", "14", "48" }, 0,
            "Correct! 36 + 64 = 100, and √100 = 10.", "Compute 6² + 8², then take the square root.");
    }

    /// <summary>
    /// For legs 5 and 12, the base narrows to 8.98 − 6.02 = 2.96, and 2.96 ÷ 7.1 ≈ 0.417 ≈ 5 ÷ 12.
    /// The label positions shift with the base. 25 + 144 = 169 gives 13; 17 and 60 are the sum and
    /// the product.
    /// </summary>
    static LessonStageData Geo6_29_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A right triangle has legs 5 and 12. What is the hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 6.02f, 1.3f, 2f, 0f },
                new[] { 8.98f, 1.3f, 2f, 0f },
                new[] { 6.02f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 6.02f, 1.3f, 8.98f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.98f, 1.3f, 6.02f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.02f, 8.4f, 6.02f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.62f, 1.3f, 6.62f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.02f, 1.9f, 6.62f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 6.02f, 1.3f, 8.98f, 1.3f, 6.02f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "5", "12", "c = ?"
            },
            TextPos = new[] {
                new[] { 5.42f, 0.7f, 7f, 16f }, new[] { 9.58f, 0.9f, 7f, 16f }, new[] { 5.62f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 5.17f, 4.85f, 0f, 16f }, new[] { 8.33f, 5.2f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "13", "17", "60" }, 0,
            "Correct — 25 + 144 = 169, and √169 = 13.", "Compute 5² + 12², then take the square root.");
    }

    /// <summary>
    /// The base is 9.39 − 5.61 = 3.78, and 3.78 ÷ 7.1 ≈ 0.532 ≈ 8 ÷ 15. 64 + 225 = 289 gives 17; 23
    /// adds the legs, and 120 multiplies them.
    /// </summary>
    static LessonStageData Geo6_29_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A right triangle has legs 8 and 15. What is the hypotenuse?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 5.61f, 1.3f, 2f, 0f },
                new[] { 9.39f, 1.3f, 2f, 0f },
                new[] { 5.61f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 5.61f, 1.3f, 9.39f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.39f, 1.3f, 5.61f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.61f, 8.4f, 5.61f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.21f, 1.3f, 6.21f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.61f, 1.9f, 6.21f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 5.61f, 1.3f, 9.39f, 1.3f, 5.61f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "8", "15", "c = ?"
            },
            TextPos = new[] {
                new[] { 5.01f, 0.7f, 7f, 16f }, new[] { 9.99f, 0.9f, 7f, 16f }, new[] { 5.21f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 4.76f, 4.85f, 0f, 16f }, new[] { 8.29f, 5.27f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "17", "23", "120" }, 0,
            "Correct — 64 + 225 = 289, and √289 = 17.", "Compute 8² + 15².");
    }

    // The hypotenuse is given; find the MISSING LEG (b = √(c² − a²)).
    static LessonStageData Geo6_29_6()
    {
        // This item reuses the drawing for legs 6 and 8, but the "?" now sits on the vertical
        // 8-unit leg and "10" on the hypotenuse, through the same TextPos rows. 100 − 36 = 64 and
        // √64 = 8; the choice 4 subtracts the lengths without squaring, and 16 adds them.
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "The hypotenuse is 10 and one leg is 6. What is the other leg?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 4.84f, 1.3f, 2f, 0f },
                new[] { 10.16f, 1.3f, 2f, 0f },
                new[] { 4.84f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 4.84f, 1.3f, 10.16f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.16f, 1.3f, 4.84f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 8.4f, 4.84f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.44f, 1.3f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.84f, 1.9f, 5.44f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 4.84f, 1.3f, 10.16f, 1.3f, 4.84f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "6", "?", "10"
            },
            TextPos = new[] {
                new[] { 4.24f, 0.7f, 7f, 16f }, new[] { 10.76f, 0.9f, 7f, 16f }, new[] { 4.44f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 3.99f, 4.85f, 0f, 16f }, new[] { 8.22f, 5.39f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "8", "4", "16" }, 0,
            "Correct — 100 − 36 = 64, and √64 = 8.", "Subtract: c² − a² = b².");
    }

    /// <summary>
    /// This item reuses the drawing for legs 5 and 12, with "?" on the vertical leg that carries 12
    /// and "13" on the hypotenuse. 169 − 25 = 144 and √144 = 12; the choice 8 is 13 − 5 and 18 is
    /// 13 + 5, both skipping the squares.
    /// </summary>
    static LessonStageData Geo6_29_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "The hypotenuse is 13 and one leg is 5. What is the other leg?";
        string body = "";
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Points = new[] {
                new[] { 6.02f, 1.3f, 2f, 0f },
                new[] { 8.98f, 1.3f, 2f, 0f },
                new[] { 6.02f, 8.4f, 2f, 0f }
            },
            Segments = new[] {
                new[] { 6.02f, 1.3f, 8.98f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.98f, 1.3f, 6.02f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.02f, 8.4f, 6.02f, 1.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.62f, 1.3f, 6.62f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.02f, 1.9f, 6.62f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.25f, 6.02f, 1.3f, 8.98f, 1.3f, 6.02f, 8.4f }
            },
            TextValues = new[] {
                "A", "B", "C",
                "5", "?", "13"
            },
            TextPos = new[] {
                new[] { 5.42f, 0.7f, 7f, 16f }, new[] { 9.58f, 0.9f, 7f, 16f }, new[] { 5.62f, 9.05f, 7f, 16f },
                new[] { 7.5f, 0.55f, 0f, 16f }, new[] { 5.17f, 4.85f, 0f, 16f }, new[] { 8.33f, 5.2f, 2f, 16f }
            }
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new[] { "12", "8", "18" }, 0,
            "Correct — 169 − 25 = 144, and √144 = 12.", "Subtract: 13² − 5² = b².");
    }
}
