/*
 * Builds the figure and answer data for one graph-reading practice stage and a run of stages about
 * misleading graphs. Each method is independent and returns a LessonStageData from a
 * LessonStageData factory, with no shared state and no required call order. Every figure is an
 * AlgPlaneSpec over the same 16 by 10 plane, drawn at 520 by 325 with zoom 1.35 and Geo set, so
 * all coordinates are plane units. Bars are four outline segments plus a filled polygon that
 * repeats the outline's corners. Each TextValues entry is placed by the TextPos entry at the same
 * index, so the two arrays must keep the same length and order.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Layouts;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler
{
    /// <summary>
    /// Two line charts side by side on a shared baseline at y 3.21. The left panel spans x 1.2 to
    /// 7.64 and the right spans 9.2 to 15.64, split by the vertical segment at x 8, the only
    /// segment whose last entry is 1. Each panel has five points joined by four point-to-point
    /// segments, so moving a point means editing both segments that touch it. Tick labels sit 0.34
    /// left of each axis (0.86 and 8.86), and month labels sit 0.34 below the baseline (2.87) at
    /// the points' x values.
    /// </summary>
    static LessonStageData Data8_26_7()
    {
        // Gridlines sit 0.89 apart above the 3.21 baseline. A point's value is (y − 3.21) / 0.89,
        // times 20 on the left axis or times 5 on the right. The left points 4.1…6.34 read about
        // 20, 40, 55, 70, and the right points 4.1…6.43 read about 5, 7, 10, 14, 18. Both series
        // rise every month, which the correct-answer feedback relies on. The "Crop growth" title
        // sits at x = 12 and "Rainfall" at x = 4.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "Based on the evidence, which conclusion is best supported by the data?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Points = new[] { new[] { 1.98f, 4.1f, 2f, 0f }, new[] { 3.38f, 4.33f, 2f, 0f }, new[] { 4.78f, 5f, 2f, 0f }, new[] { 6.18f, 5.67f, 2f, 0f }, new[] { 7.58f, 6.34f, 2f, 0f }, new[] { 9.98f, 4.1f, 2f, 0f }, new[] { 11.38f, 4.46f, 2f, 0f }, new[] { 12.78f, 5f, 2f, 0f }, new[] { 14.18f, 5.72f, 2f, 0f }, new[] { 15.58f, 6.43f, 2f, 0f } },
                Segments = new[] { new[] { 1.2f, 3.21f, 1.2f, 6.9f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 3.21f, 7.64f, 3.21f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 4.1f, 7.64f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 5f, 7.64f, 5f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 5.9f, 7.64f, 5.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 6.79f, 7.64f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.98f, 4.1f, 3.38f, 4.33f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.38f, 4.33f, 4.78f, 5f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.78f, 5f, 6.18f, 5.67f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.18f, 5.67f, 7.58f, 6.34f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 3.21f, 9.2f, 6.9f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 3.21f, 15.64f, 3.21f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 4.1f, 15.64f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 5f, 15.64f, 5f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 5.9f, 15.64f, 5.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.2f, 6.79f, 15.64f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.98f, 4.1f, 11.38f, 4.46f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.38f, 4.46f, 12.78f, 5f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.78f, 5f, 14.18f, 5.72f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.18f, 5.72f, 15.58f, 6.43f, 0f, 0f, 0f, 0f, 0f, 0f }, new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f } },
                TextValues = new[] { "0", "20", "40", "60", "80", "Jan", "Feb", "Mar", "Apr", "May", "0", "5", "10", "15", "20", "Jan", "Feb", "Mar", "Apr", "May", "Rainfall", "Crop growth" },
                TextPos = new[] { new[] { 0.86f, 3.21f, 6f, 11f }, new[] { 0.86f, 4.1f, 6f, 11f }, new[] { 0.86f, 5f, 6f, 11f }, new[] { 0.86f, 5.9f, 6f, 11f }, new[] { 0.86f, 6.79f, 6f, 11f }, new[] { 1.98f, 2.87f, 7f, 11f }, new[] { 3.38f, 2.87f, 7f, 11f }, new[] { 4.78f, 2.87f, 7f, 11f }, new[] { 6.18f, 2.87f, 7f, 11f }, new[] { 7.58f, 2.87f, 7f, 11f }, new[] { 8.86f, 3.21f, 6f, 11f }, new[] { 8.86f, 4.1f, 6f, 11f }, new[] { 8.86f, 5f, 6f, 11f }, new[] { 8.86f, 5.9f, 6f, 11f }, new[] { 8.86f, 6.79f, 6f, 11f }, new[] { 9.98f, 2.87f, 7f, 11f }, new[] { 11.38f, 2.87f, 7f, 11f }, new[] { 12.78f, 2.87f, 7f, 11f }, new[] { 14.18f, 2.87f, 7f, 11f }, new[] { 15.58f, 2.87f, 7f, 11f }, new[] { 4f, 9.3f, 2f, 14f }, new[] { 12f, 9.3f, 2f, 14f } }
            },
            new[]
            {
                "As rainfall increased, crop growth generally increased",
                "Rainfall has no effect on crop growth",
                "Crop growth caused the rainfall"
            },
            0,
            "Both datasets rise together every month, supporting this conclusion.",
            "Look at whether the evidence actually supports that statement."
        );
    }

    /// <summary>
    /// One click task over three stacked answer boxes, with the question text at y 9 above them.
    /// The boxes are listed top to bottom in the same order as their labels. The correct statement,
    /// "The axis starts at 80", is in the top box.
    /// </summary>
    static LessonStageData Data8_27_1()
    {
        // Each box is drawn twice: once as four outline segments with code 2, and once as a
        // polygon whose first two entries are 2 and 0.22. All three boxes share these values, so
        // nothing in the drawing marks the right one. Each label's y is its box's midpoint, for
        // example (6.7 + 8.4) / 2 = 7.55 and (2.5 + 4.2) / 2 = 3.35. To move a box, change its
        // segments, its polygon and its label position together.
        return LessonStageData.AlClickTasks(
            "TRY IT",
            "Click the right answer on the figure.",
            "",
            new AlgClickTask[]
            {
                AlTask(11, "Click what is misleading about this graph.", "Look at where the y-axis starts.", 0f, 1f, 0f,
                    new AlgPlaneSpec
                    {
                        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                        Width = 520f, Height = 325f, Zoom = 1.35f,
                        Geo = true,
                        Segments = new[] { new[] { 2f, 6.7f, 14f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 6.7f, 14f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 8.4f, 2f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 8.4f, 2f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 4.6f, 14f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 4.6f, 14f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 6.3f, 2f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 6.3f, 2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 2.5f, 14f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 2.5f, 14f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 4.2f, 2f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 4.2f, 2f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f } },
                        Polys = new[] { new[] { 2f, 0.22f, 2f, 6.7f, 14f, 6.7f, 14f, 8.4f, 2f, 8.4f }, new[] { 2f, 0.22f, 2f, 4.6f, 14f, 4.6f, 14f, 6.3f, 2f, 6.3f }, new[] { 2f, 0.22f, 2f, 2.5f, 14f, 2.5f, 14f, 4.2f, 2f, 4.2f } },
                        TextValues = new[] { "The axis starts at 80", "The bars have no color", "The graph has a title", "Bars A = 100, B = 110 — what is misleading?" },
                        TextPos = new[] { new[] { 8f, 7.55f, 7f, 15f }, new[] { 8f, 5.45f, 7f, 15f }, new[] { 8f, 3.35f, 7f, 15f }, new[] { 8f, 9f, 2f, 15f } }
                    })
            }
        );
    }

    /// <summary>
    /// The figure shows the fault it asks about. Five gridlines sit an even 1.4 apart (1.8, 3.2,
    /// 4.6, 6, 7.4) but are labelled 0, 10, 20, 40, 50, so one 1.4 step stands for 10 and another
    /// for 20.
    /// </summary>
    static LessonStageData Data8_27_2()
    {
        // The first bar (x 5 to 7, code 1) tops out at the "20" line, 4.6, and the second (x 9 to
        // 11, code 2) at the "40" line, 6. On screen the second bar is 4.2 tall against 2.8, only
        // 1.5 times as tall, although 40 is twice 20. The first option, "Unequal intervals", is
        // the one the success feedback explains.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "A graph's axis jumps 0, 10, 20, 40, 50 — the spacing is not consistent. What problem is this?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[] { new[] { 3f, 1.8f, 3f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 1.8f, 14f, 1.8f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 3.2f, 14f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 4.6f, 14f, 4.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 6f, 14f, 6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 7.4f, 14f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 5f, 1.8f, 7f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7f, 1.8f, 7f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7f, 4.6f, 5f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 5f, 4.6f, 5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9f, 1.8f, 11f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11f, 1.8f, 11f, 6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11f, 6f, 9f, 6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 9f, 6f, 9f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f } },
                Polys = new[] { new[] { 1f, 0.4f, 5f, 1.8f, 7f, 1.8f, 7f, 4.6f, 5f, 4.6f }, new[] { 2f, 0.4f, 9f, 1.8f, 11f, 1.8f, 11f, 6f, 9f, 6f } },
                TextValues = new[] { "0", "10", "20", "40", "50", "the spacing of the axis is not even" },
                TextPos = new[] { new[] { 2.3f, 1.8f, 6f, 14f }, new[] { 2.3f, 3.2f, 6f, 14f }, new[] { 2.3f, 4.6f, 6f, 14f }, new[] { 2.3f, 6f, 6f, 14f }, new[] { 2.3f, 7.4f, 6f, 14f }, new[] { 8f, 9f, 2f, 15f } }
            },
            new[]
            {
                "Unequal intervals",
                "Missing labels",
                "3D distortion"
            },
            0,
            "The gaps between axis values are not equal, which distorts how the data looks.",
            "This is specifically about the spacing between axis values, not labels or 3D effects."
        );
    }

    /// <summary>
    /// Three bars stand on a bare L-shaped axis, and the only text is the caption at y 9. With no
    /// ticks and no category labels, the bars can only be compared by height.
    /// </summary>
    static LessonStageData Data8_27_3()
    {
        // All three bars start at y 1.8 and use code 1 with the same fill. Their heights are 3.0
        // (to 4.8), 5.2 (to 7) and 4.1 (to 5.9). Unlike the other stages, this one has only two
        // options, and "No", the first, is the answer the feedback supports.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "A graph has bars but no axis labels at all. Can you confidently interpret it?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[] { new[] { 3f, 1.8f, 3f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 1.8f, 14f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.5f, 1.8f, 6.5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.5f, 1.8f, 6.5f, 4.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.5f, 4.8f, 4.5f, 4.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.5f, 4.8f, 4.5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.7f, 1.8f, 9.7f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.7f, 1.8f, 9.7f, 7f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.7f, 7f, 7.7f, 7f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.7f, 7f, 7.7f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.9f, 1.8f, 12.9f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.9f, 1.8f, 12.9f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.9f, 5.9f, 10.9f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.9f, 5.9f, 10.9f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f } },
                Polys = new[] { new[] { 1f, 0.4f, 4.5f, 1.8f, 6.5f, 1.8f, 6.5f, 4.8f, 4.5f, 4.8f }, new[] { 1f, 0.4f, 7.7f, 1.8f, 9.7f, 1.8f, 9.7f, 7f, 7.7f, 7f }, new[] { 1f, 0.4f, 10.9f, 1.8f, 12.9f, 1.8f, 12.9f, 5.9f, 10.9f, 5.9f } },
                TextValues = new[] { "no axis labels, no title" },
                TextPos = new[] { new[] { 8f, 9f, 2f, 15f } }
            },
            new[]
            {
                "No",
                "Yes"
            },
            0,
            "Without labels, you cannot know what the numbers actually represent.",
            "Missing labels make a graph impossible to interpret with confidence."
        );
    }

    /// <summary>
    /// Each bar is built from three polygons: a front face (second entry 0.4), a top face (0.25)
    /// and a side face (0.55). Only the front face gets outline segments. The front faces hold the
    /// true ratio: bar A rises 4.0 (1.8 to 5.8) and bar B rises 4.4 (1.8 to 6.2), and 4.4 / 4.0 =
    /// 1.1, the same as 110 / 100. Codes 1 and 2 tell the two bars apart, and their faces must be
    /// edited as a group.
    /// </summary>
    static LessonStageData Data8_27_4()
    {
        // Bar A's depth faces reach x 7.5 (its front edge 6.7 plus 0.8) and rise 0.6. Bar B's
        // depth faces reach x 12 (its front edge 11.2 plus 0.8) and rise 0.6.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "A 3D bar graphic makes a bar of 110 look dramatically larger than a bar of 100. What is happening?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[] { new[] { 4.5f, 1.8f, 6.7f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.7f, 1.8f, 6.7f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.7f, 5.8f, 4.5f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.5f, 5.8f, 4.5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9f, 1.8f, 11.2f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 1.8f, 11.2f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 6.2f, 9f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 9f, 6.2f, 9f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f } },
                Polys = new[] { new[] { 1f, 0.4f, 4.5f, 1.8f, 6.7f, 1.8f, 6.7f, 5.8f, 4.5f, 5.8f }, new[] { 1f, 0.25f, 4.5f, 5.8f, 6.7f, 5.8f, 7.5f, 6.4f, 5.3f, 6.4f }, new[] { 1f, 0.55f, 6.7f, 1.8f, 7.5f, 2.4f, 7.5f, 6.4f, 6.7f, 5.8f }, new[] { 2f, 0.4f, 9f, 1.8f, 11.2f, 1.8f, 11.2f, 6.2f, 9f, 6.2f }, new[] { 2f, 0.25f, 9f, 6.2f, 11.2f, 6.2f, 12f, 6.8f, 9.8f, 6.8f }, new[] { 2f, 0.55f, 11.2f, 1.8f, 12f, 2.4f, 12f, 6.8f, 11.2f, 6.2f } },
                TextValues = new[] { "100 vs 110 in 3D" },
                TextPos = new[] { new[] { 8f, 9f, 2f, 15f } }
            },
            new[]
            {
                "Visual effects are exaggerating the difference",
                "The data itself changed",
                "Nothing is wrong"
            },
            0,
            "3D effects can visually exaggerate small differences.",
            "The underlying data did not change — only the visual presentation is distorting it."
        );
    }

    /// <summary>
    /// A two-bar chart with its axis starting at 80. Gridlines at 1.8, 3.93, 6.07 and 8.2 are about
    /// 2.13 apart and are labelled 80, 90, 100, 110. The vertical axis runs up to 8.4, just past
    /// the top gridline.
    /// </summary>
    static LessonStageData Data8_27_5()
    {
        // Bar A reaches the 100 line (6.07) and bar B reaches the 110 line (8.2). Their drawn
        // heights are 4.27 and 6.4, so B looks 1.5 times as tall although its value is only 10%
        // larger. Each value label sits 0.5 above its bar top (6.57 and 8.7), and the letters A
        // and B sit at y 1.2, below the baseline.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Why is a truncated (non-zero) axis considered misleading?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[] { new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.23f, 1.8f, 8.12f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.12f, 1.8f, 8.12f, 6.07f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.12f, 6.07f, 4.23f, 6.07f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.23f, 6.07f, 4.23f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.78f, 1.8f, 13.67f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.67f, 1.8f, 13.67f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.67f, 8.2f, 9.78f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.78f, 8.2f, 9.78f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f } },
                Polys = new[] { new[] { 1f, 0.45f, 4.23f, 1.8f, 8.12f, 1.8f, 8.12f, 6.07f, 4.23f, 6.07f }, new[] { 1f, 0.45f, 9.78f, 1.8f, 13.67f, 1.8f, 13.67f, 8.2f, 9.78f, 8.2f } },
                TextValues = new[] { "80", "90", "100", "110", "A", "100", "B", "110", "the axis starts at 80" },
                TextPos = new[] { new[] { 2.4f, 1.8f, 6f, 13f }, new[] { 2.4f, 3.93f, 6f, 13f }, new[] { 2.4f, 6.07f, 6f, 13f }, new[] { 2.4f, 8.2f, 6f, 13f }, new[] { 6.17f, 1.2f, 7f, 14f }, new[] { 6.17f, 6.57f, 2f, 15f }, new[] { 11.72f, 1.2f, 7f, 14f }, new[] { 11.72f, 8.7f, 2f, 15f }, new[] { 8f, 9.4f, 2f, 15f } }
            },
            new[]
            {
                "It makes small differences look bigger than they are",
                "It makes the graph load faster",
                "It is required by math textbooks"
            },
            0,
            "A truncated axis exaggerates small differences, misleading the viewer.",
            "That is not why a truncated axis is a problem."
        );
    }

    /// <summary>
    /// Three mini charts share the baseline y 3.85 and the gridlines 4.62, 5.38 and 6.15, about
    /// 0.77 apart. They are titled "Graph 1", "Graph 2" and "Graph 3" at x 3, 8 and 13. Graph 1 (x
    /// 1.2 to 5.34) repeats the truncated 80 to 110 axis: its bars top out at 5.38 and 6.15,
    /// heights 1.53 and 2.30, a 1.5 ratio.
    /// </summary>
    static LessonStageData Data8_27_6()
    {
        // Graph 2 has no axis. Its 3D bars have front faces 1.44 and 1.58 tall, and their depth
        // faces shift 0.29 right and 0.21 up, for example from 7.53 to 7.82 and from 5.29 to 5.5.
        // Graph 3 labels the same gridlines 0, 40, 80, 120, so each step is worth 40. Bar A's top
        // at 5.77 is (5.77 − 3.85) / 0.77 ≈ 2.5 steps, about 100, and bar B's top at 5.96 is ≈
        // 2.75 steps, about 110. The first option, which describes this honest chart, is the one
        // the success feedback affirms.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "Three graphs show the same dataset, but only one starts its axis at zero with equal intervals and clear labels. Which should you trust?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[] { new[] { 1.2f, 3.85f, 1.2f, 6.22f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 3.85f, 5.34f, 3.85f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 4.62f, 5.34f, 4.62f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 5.38f, 5.34f, 5.38f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.2f, 6.15f, 5.34f, 6.15f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.64f, 3.85f, 3.04f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.04f, 3.85f, 3.04f, 5.38f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.04f, 5.38f, 1.64f, 5.38f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.64f, 5.38f, 1.64f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.64f, 3.85f, 5.04f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.04f, 3.85f, 5.04f, 6.15f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.04f, 6.15f, 3.64f, 6.15f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.64f, 6.15f, 3.64f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.74f, 3.85f, 7.53f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.53f, 3.85f, 7.53f, 5.29f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.53f, 5.29f, 6.74f, 5.29f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.74f, 5.29f, 6.74f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.36f, 3.85f, 9.15f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.15f, 3.85f, 9.15f, 5.43f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.15f, 5.43f, 8.36f, 5.43f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.36f, 5.43f, 8.36f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 3.85f, 11.2f, 6.22f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 3.85f, 15.34f, 3.85f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 4.62f, 15.34f, 4.62f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 5.38f, 15.34f, 5.38f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.2f, 6.15f, 15.34f, 6.15f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.64f, 3.85f, 13.04f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.04f, 3.85f, 13.04f, 5.77f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.04f, 5.77f, 11.64f, 5.77f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.64f, 5.77f, 11.64f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 3.85f, 15.04f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 15.04f, 3.85f, 15.04f, 5.96f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 15.04f, 5.96f, 13.64f, 5.96f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 5.96f, 13.64f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f } },
                Polys = new[] { new[] { 1f, 0.45f, 1.64f, 3.85f, 3.04f, 3.85f, 3.04f, 5.38f, 1.64f, 5.38f }, new[] { 1f, 0.45f, 3.64f, 3.85f, 5.04f, 3.85f, 5.04f, 6.15f, 3.64f, 6.15f }, new[] { 1f, 0.4f, 6.74f, 3.85f, 7.53f, 3.85f, 7.53f, 5.29f, 6.74f, 5.29f }, new[] { 1f, 0.25f, 6.74f, 5.29f, 7.53f, 5.29f, 7.82f, 5.5f, 7.03f, 5.5f }, new[] { 1f, 0.55f, 7.53f, 3.85f, 7.82f, 4.06f, 7.82f, 5.5f, 7.53f, 5.29f }, new[] { 2f, 0.4f, 8.36f, 3.85f, 9.15f, 3.85f, 9.15f, 5.43f, 8.36f, 5.43f }, new[] { 2f, 0.25f, 8.36f, 5.43f, 9.15f, 5.43f, 9.44f, 5.65f, 8.65f, 5.65f }, new[] { 2f, 0.55f, 9.15f, 3.85f, 9.44f, 4.06f, 9.44f, 5.65f, 9.15f, 5.43f }, new[] { 1f, 0.45f, 11.64f, 3.85f, 13.04f, 3.85f, 13.04f, 5.77f, 11.64f, 5.77f }, new[] { 1f, 0.45f, 13.64f, 3.85f, 15.04f, 3.85f, 15.04f, 5.96f, 13.64f, 5.96f } },
                TextValues = new[] { "80", "90", "100", "110", "A", "100", "B", "110", "100 vs 110 in 3D", "0", "40", "80", "120", "A", "100", "B", "110", "Graph 1", "Graph 2", "Graph 3" },
                TextPos = new[] { new[] { 0.98f, 3.85f, 6f, 11f }, new[] { 0.98f, 4.62f, 6f, 11f }, new[] { 0.98f, 5.38f, 6f, 11f }, new[] { 0.98f, 6.15f, 6f, 11f }, new[] { 2.34f, 3.63f, 7f, 11f }, new[] { 2.34f, 5.56f, 2f, 12f }, new[] { 4.34f, 3.63f, 7f, 11f }, new[] { 4.34f, 6.33f, 2f, 12f }, new[] { 8f, 6.44f, 2f, 12f }, new[] { 10.98f, 3.85f, 6f, 11f }, new[] { 10.98f, 4.62f, 6f, 11f }, new[] { 10.98f, 5.38f, 6f, 11f }, new[] { 10.98f, 6.15f, 6f, 11f }, new[] { 12.34f, 3.63f, 7f, 11f }, new[] { 12.34f, 5.95f, 2f, 12f }, new[] { 14.34f, 3.63f, 7f, 11f }, new[] { 14.34f, 6.14f, 2f, 12f }, new[] { 3f, 9f, 2f, 14f }, new[] { 8f, 9f, 2f, 14f }, new[] { 13f, 9f, 2f, 14f } }
            },
            new[]
            {
                "The one with proper axis, intervals, and labels",
                "The one with the biggest-looking bars",
                "The one with 3D bars"
            },
            0,
            "A properly constructed graph is the trustworthy one.",
            "Bigger-looking or 3D bars are often signs of a misleading graph, not a trustworthy one."
        );
    }
}
