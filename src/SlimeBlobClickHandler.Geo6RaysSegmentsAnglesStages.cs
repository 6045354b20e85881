/*
 * Builds the question and lab stages for the geometry 6 lessons on rays, segments and angles, as
 * static methods on this partial MonoBehaviour. Most methods fill a fresh AlgPlaneSpec on the same
 * 16 by 10 plane with dots, drawn segments and text labels. They then hand it to
 * LessonStageData.AlGraphChoice with three answer strings and the index of the correct one. The
 * two TRY IT methods pass a bare spec to LessonStageData.AlGeoLab instead. No method reads or
 * writes shared state, so each can be called any number of times and in any order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ════════════════════════════════════════════════════
    // GEOMETRY 6 — LESSONS 3 + 4 + 5 (Rays, Segments, Angles)
    // ════════════════════════════════════════════════════

    private static LessonStageData Geo6_3_4()
    {
        // P2: "Ray AB starts at A" — allowed-but-wrong "At B". Answer A.
        var spec = new AlgPlaneSpec();
        // Width and Height keep the plane's 16:10 shape: 520 / 16 and 325 / 10 both give 32.5, so
        // the two axes share one scale, which the angle pictures further down depend on to keep
        // their shape.
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Only A gets a dot; B at x 11.5 is marked by its label alone, since that end of the ray
        // carries the arrow instead of a dot.
        spec.Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f } };
        // Per the comments in Geo6_4_6, a 1 in the ninth value alone gives the dot-and-arrow end,
        // a 1 in the eighth as well gives arrows at both ends, and zeros in both give a plain
        // segment.
        spec.Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 0, 1, 0 } };  // ray: endpoint + arrow
        // TextValues and TextPos are paired by index: "A" goes above x 4.5, "B" above x 11.5 and
        // the caption near the top at x 8, the middle of the plane; every spec here keeps both
        // arrays the same length.
        spec.TextValues = new string[] { "A", "B", "Ray AB" };
        spec.TextPos = new float[][] {
            new float[]{ 4.5f, 5.85f, 7, 20 }, new float[]{ 11.5f, 5.85f, 7, 20 }, new float[]{ 8f, 9.35f, 2, 17 }
        };
        // The 0 after the options marks "At A" as correct; the last two strings are the message
        // for a right pick and the hint for a wrong one.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
            "Ray AB starts at A and passes through B. Where does it start?", "",
            spec, new string[] { "At A", "At B", "Halfway between them" }, 0,
            "Correct — the first letter names the endpoint.", "The first letter of a ray's name is its endpoint.");
    }

    /// <summary>
    /// Same drawing as Geo6_3_4; only the caption, question and answers change.
    /// </summary>
    private static LessonStageData Geo6_3_5()
    {
        // P3: flashlight picture. Answer A (A ray).
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 0, 1, 0 } };
        spec.TextValues = new string[] { "A", "B", "Ray AB — one endpoint, one arrow" };
        spec.TextPos = new float[][] {
            new float[]{ 4.5f, 5.85f, 7, 20 }, new float[]{ 11.5f, 5.85f, 7, 20 }, new float[]{ 8f, 9.35f, 2, 17 }
        };
        // "A ray" at index 0 is the answer, matching the one-dot, one-arrow picture.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
            "A flashlight beam is a good picture of what?", "",
            spec, new string[] { "A ray", "A line", "A segment" }, 0,
            "Correct — it starts at the light and keeps going.", "A beam starts at a point and travels on, like a ray.");
    }

    private static LessonStageData Geo6_3_6()
    {
        // P4: which figure has one dot and one arrow? Ray = index 0.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Three figures stacked at y 8, 5 and 2, top to bottom, in the same order as the options:
        // the ray row has one dot, the line and segment rows two each.
        spec.Points = new float[][] {
            new float[]{ 4.5f, 8f, 2, 0 }, new float[]{ 4.5f, 5f, 2, 0 }, new float[]{ 11.5f, 5f, 2, 0 },
            new float[]{ 4.5f, 2f, 2, 0 }, new float[]{ 11.5f, 2f, 2, 0 }
        };
        // The rows differ only in the eighth and ninth values: the top sets only the ninth, the
        // middle sets both, the bottom neither, giving ray, line and segment.
        spec.Segments = new float[][] {
            new float[]{ 4.5f, 8f, 11.5f, 8f, 0, 0, 0, 0, 1, 0 },
            new float[]{ 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 1, 1, 0 },
            new float[]{ 4.5f, 2f, 11.5f, 2f, 0, 0, 0, 0, 0, 0 }
        };
        // Index 0, "A ray", is the top row, the only one with a single dot.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
            "Which figure has one dot and one arrow?", "",
            spec, new string[] { "A ray", "A line", "A segment" }, 0,
            "Correct — one endpoint and one arrow make a ray.", "Count the dots and arrows again.");
    }

    /// <summary>
    /// Reuses the captioned ray picture of Geo6_3_5; "Yes" is listed but wrong, and index 0 is the
    /// right answer.
    /// </summary>
    private static LessonStageData Geo6_3_7()
    {
        // P5: endless vs measurable. Allowed-but-wrong "Yes". Answer A (No — it goes on forever).
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 0, 1, 0 } };
        spec.TextValues = new string[] { "A", "B", "Ray AB — one endpoint, one arrow" };
        spec.TextPos = new float[][] {
            new float[]{ 4.5f, 5.85f, 7, 20 }, new float[]{ 11.5f, 5.85f, 7, 20 }, new float[]{ 8f, 9.35f, 2, 17 }
        };
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "Can a ray be measured to find its total length?", "",
            spec, new string[] { "No — it goes on forever", "Yes", "Only if it is short" }, 0,
            "Correct — a ray never ends.", "A ray extends forever, so it has no fixed length.");
    }

    /// <summary>
    /// The spec has plane bounds only, with no points, segments or labels set here. The 6 that
    /// leads the float array equals the target in the prompt and lies between the first two
    /// integers, 1 and 14.
    /// </summary>
    private static LessonStageData Geo6_4_1()
    {
        // TRY IT: slider sets the length of Segment AB; target 6.
        return LessonStageData.AlGeoLab("TRY IT",
            "Drag the slider until Segment AB is exactly 6 units long.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            9,
            0, 0, new float[] { 6f, -999f, 0f},
            new int[] { 1, 14, 3, 0, 0, 0 }, "Exactly 6 units — a segment has a fixed, measurable length!", null);
    }

    /// <summary>
    /// Same lab layout as Geo6_4_1; the float array now leads with 90, the target angle from the
    /// prompt, which lies between the first two integers, 0 and 180.
    /// </summary>
    private static LessonStageData Geo6_5_1()
    {
        // TRY IT: slider sets the angle; target 90 degrees.
        return LessonStageData.AlGeoLab("TRY IT",
            "Drag the slider until the angle is exactly 90° — a right angle.", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            1,
            0, 0, new float[] { 90f, -999f, 0f},
            new int[] { 0, 180, 40, 0, 0, 0 }, "A perfect corner: 90°, a right angle!", null);
    }

    private static LessonStageData Geo6_4_3()
    {
        // P1: number line 0–10, A=2, B=8. Answer A ("6").
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // A and B sit on the ticks for 2 and 8: value v is drawn at x = 1.5 + 1.3 v, so 2 gives
        // 4.1 and 8 gives 11.9.
        spec.Points = new float[][] {
            new float[]{ 4.1f, 4.5f, 2, 0 }, new float[]{ 11.9f, 4.5f, 2, 0 }
        };
        // The axis runs from 1.2 to 14.8, a little past the end ticks at 1.5 for 0 and 14.5 for
        // 10, with one tick every 1.3 units between them.
        spec.Segments = new float[][] {
            new float[]{ 1.2f, 4.5f, 14.8f, 4.5f, 6, 0, 0, 0, 0, 0 },      // long thick axis
            new float[]{ 1.5f, 4.2f, 1.5f, 4.8f, 6, 0, 0, 0, 0, 0 },       // tick marks
            new float[]{ 2.8f, 4.2f, 2.8f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 4.1f, 4.2f, 4.1f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 5.4f, 4.2f, 5.4f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 6.7f, 4.2f, 6.7f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 4.2f, 8.0f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 9.3f, 4.2f, 9.3f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 10.6f, 4.2f, 10.6f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 11.9f, 4.2f, 11.9f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 13.2f, 4.2f, 13.2f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 14.5f, 4.2f, 14.5f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 4.1f, 4.5f, 11.9f, 4.5f, 0, 0, 0, 0, 0, 0 },     // emphasised 2→8 from A to B
            new float[]{ 4.1f, 4.56f, 11.9f, 4.56f, 0, 0, 0, 0, 0, 0 }   // thicken the segment
        };
        // Eleven tick numbers, then A, B and the question label, fourteen strings matched by
        // fourteen positions; numbers sit at y 3.6 below the axis, A and B at 5.4 above it.
        spec.TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "A", "B", "length = ?" };
        spec.TextPos = new float[][] {
            new float[]{ 1.5f, 3.6f, 6, 13 }, new float[]{ 2.8f, 3.6f, 6, 13 }, new float[]{ 4.1f, 3.6f, 6, 13 },
            new float[]{ 5.4f, 3.6f, 6, 13 }, new float[]{ 6.7f, 3.6f, 6, 13 }, new float[]{ 8.0f, 3.6f, 6, 13 },
            new float[]{ 9.3f, 3.6f, 6, 13 }, new float[]{ 10.6f, 3.6f, 6, 13 }, new float[]{ 11.9f, 3.6f, 6, 13 },
            new float[]{ 13.2f, 3.6f, 6, 13 }, new float[]{ 14.5f, 3.6f, 6, 13 },
            new float[]{ 4.1f, 5.4f, 7, 17 }, new float[]{ 11.9f, 5.4f, 7, 17 }, new float[]{ 8f, 6.6f, 2, 17 }
        };
        // The wrong options 10 and 16 are 2 + 8 and 2 × 8.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "A segment runs from 2 to 8 on a number line. How long is it?", "",
            spec, new string[] { "6", "10", "16" }, 0,
            "Correct — 8 − 2 = 6.", "Subtract the endpoints: 8 − 2.");
    }

    private static LessonStageData Geo6_4_4()
    {
        // P2: number line −4 to 5, A=−3, B=4. Answer A ("7").
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Here 13 units of x cover nine steps, from −4 at 1.5 to 5 at 14.5, about 1.444 per step,
        // so −3 lands at 2.94 and 4 at 1.5 + 8 × 1.444 ≈ 13.06.
        spec.Points = new float[][] {
            new float[]{ 2.94f, 4.5f, 2, 0 }, new float[]{ 13.06f, 4.5f, 2, 0 }
        };
        // Same layout as Geo6_4_3 with ten ticks instead of eleven; the last two entries draw A to
        // B twice, 0.06 apart, for a thicker stroke.
        spec.Segments = new float[][] {
            new float[]{ 1.2f, 4.5f, 14.8f, 4.5f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 1.5f, 4.2f, 1.5f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 2.94f, 4.2f, 2.94f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 4.39f, 4.2f, 4.39f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 5.83f, 4.2f, 5.83f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 7.28f, 4.2f, 7.28f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 8.72f, 4.2f, 8.72f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 10.17f, 4.2f, 10.17f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 11.61f, 4.2f, 11.61f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 13.06f, 4.2f, 13.06f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 14.5f, 4.2f, 14.5f, 4.8f, 6, 0, 0, 0, 0, 0 },
            new float[]{ 2.94f, 4.5f, 13.06f, 4.5f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2.94f, 4.56f, 13.06f, 4.56f, 0, 0, 0, 0, 0, 0 }
        };
        // Ten numbers plus A, B and "length = ?" give thirteen labels, matched by thirteen
        // positions.
        spec.TextValues = new string[] { "−4", "−3", "−2", "−1", "0", "1", "2", "3", "4", "5", "A", "B", "length = ?" };
        spec.TextPos = new float[][] {
            new float[]{ 1.5f, 3.6f, 6, 13 }, new float[]{ 2.94f, 3.6f, 6, 13 }, new float[]{ 4.39f, 3.6f, 6, 13 },
            new float[]{ 5.83f, 3.6f, 6, 13 }, new float[]{ 7.28f, 3.6f, 6, 13 }, new float[]{ 8.72f, 3.6f, 6, 13 },
            new float[]{ 10.17f, 3.6f, 6, 13 }, new float[]{ 11.61f, 3.6f, 6, 13 }, new float[]{ 13.06f, 3.6f, 6, 13 },
            new float[]{ 14.5f, 3.6f, 6, 13 },
            new float[]{ 2.94f, 5.4f, 7, 17 }, new float[]{ 13.06f, 5.4f, 7, 17 }, new float[]{ 8f, 6.6f, 2, 17 }
        };
        // The wrong options are 4 + (−3) = 1 and 4 × 3 = 12.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
            "A segment runs from −3 to 4 on a number line. How long is it?", "",
            spec, new string[] { "7", "1", "12" }, 0,
            "Correct — 4 − (−3) = 7.", "Subtract: 4 − (−3) = 7.");
    }

    private static LessonStageData Geo6_4_5()
    {
        // P3: one line A, B, C with AB=5, BC=3. Answer A ("8").
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // B sits at the middle of A and C in the drawing, 5.5 units from each; the lengths 5 and 3
        // come only from the labels and the question text.
        spec.Points = new float[][] {
            new float[]{ 2.5f, 5f, 2, 0 }, new float[]{ 8f, 5f, 2, 0 }, new float[]{ 13.5f, 5f, 2, 0 }
        };
        spec.Segments = new float[][] {
            new float[]{ 2.5f, 5f, 13.5f, 5f, 0, 0, 0, 0, 0, 0 }          // the line
        };
        // "5" and "3" are placed at x 5.25 and 10.75, the midpoints of AB and BC, just under the
        // line at y 4.1; "AC = ?" sits above at y 7.4.
        spec.TextValues = new string[] { "A", "B", "C", "5", "3", "AC = ?" };
        spec.TextPos = new float[][] {
            new float[]{ 2.5f, 5.9f, 7, 20 }, new float[]{ 8f, 5.9f, 7, 20 }, new float[]{ 13.5f, 5.9f, 7, 20 },
            new float[]{ 5.25f, 4.1f, 2, 17 }, new float[]{ 10.75f, 4.1f, 2, 17 }, new float[]{ 8f, 7.4f, 2, 18 }
        };
        // The wrong options are 5 − 3 = 2 and 5 × 3 = 15.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
            "Segment AB is 5 units long and Segment BC is 3 units long, with B between A and C. How long is Segment AC?", "",
            spec, new string[] { "8 units", "2 units", "15 units" }, 0,
            "Correct — 5 + 3 = 8.", "Add the two pieces: 5 + 3.");
    }

    private static LessonStageData Geo6_4_6()
    {
        // P4: which figure is a segment? Answer index 0.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Two dots on the top row, one on the middle and two on the bottom; with the rows below
        // they give a segment, a ray and a line from top to bottom, the order of the options.
        spec.Points = new float[][] {
            new float[]{ 4.5f, 8f, 2, 0 }, new float[]{ 11.5f, 8f, 2, 0 },
            new float[]{ 4.5f, 5f, 2, 0 }, new float[]{ 4.5f, 2f, 2, 0 }, new float[]{ 11.5f, 2f, 2, 0 }
        };
        spec.Segments = new float[][] {
            new float[]{ 4.5f, 8f, 11.5f, 8f, 0, 0, 0, 0, 0, 0 },       // dot-dot line segment (no arrows)
            new float[]{ 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 0, 1, 0 },       // one end shows dot, one shows arrow
            new float[]{ 4.5f, 2f, 11.5f, 2f, 0, 0, 0, 1, 1, 0 }        // arrows at both ends
        };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
            "Which figure has two dots and no arrows?", "",
            spec, new string[] { "A segment", "A ray", "A line" }, 0,
            "Correct — two endpoints and no arrows mean a segment.", "Arrows mean it goes on forever.");
    }

    private static LessonStageData Geo6_4_7()
    {
        // P5: line A, M, B with AB=10, M the midpoint. Answer A ("5").
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // M at x 8 is the midpoint of A at 2.5 and B at 13.5: (2.5 + 13.5) / 2 = 8.
        spec.Points = new float[][] {
            new float[]{ 2.5f, 5f, 2, 0 }, new float[]{ 8f, 5f, 2, 0 }, new float[]{ 13.5f, 5f, 2, 0 }
        };
        spec.Segments = new float[][] {
            new float[]{ 2.5f, 5f, 13.5f, 5f, 0, 0, 0, 0, 0, 0 }          // the line AB
        };
        // The length caption goes above the line at y 7.6 and "M is halfway" below it at y 3.9,
        // both centred on M's x.
        spec.TextValues = new string[] { "A", "M", "B", "10 units long", "M is halfway" };
        spec.TextPos = new float[][] {
            new float[]{ 2.5f, 5.9f, 7, 20 }, new float[]{ 8f, 5.9f, 7, 20 }, new float[]{ 13.5f, 5.9f, 7, 20 },
            new float[]{ 8f, 7.6f, 2, 17 }, new float[]{ 8f, 3.9f, 6, 15 }
        };
        // The wrong options echo the whole length, 10, and the divisor, 2.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "A point M is exactly halfway along a segment that is 10 units long. How far is M from each end?", "",
            spec, new string[] { "5 units", "10 units", "2 units" }, 0,
            "Correct — halfway means 10 ÷ 2 = 5.", "Halfway splits the length in two equal parts.");
    }

    private static LessonStageData Geo6_4_2()
    {
        // CHECK: answer A. Wrong picks: B = ray, C = line.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Unlike the ray pictures, both ends get a dot here, and the segment row has no arrow
        // values set.
        spec.Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f } };
        spec.Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0, 0, 0, 0, 0, 0 } };
        spec.TextValues = new string[] { "A", "B", "Segment AB — two endpoints" };
        spec.TextPos = new float[][] {
            new float[]{ 4.5f, 5.85f, 7, 20 }, new float[]{ 11.5f, 5.85f, 7, 20 }, new float[]{ 8f, 9.35f, 2, 17 }
        };
        // The three statements describe a segment, a ray and a line, in that order; index 0, the
        // segment, is correct.
        return LessonStageData.AlGraphChoice("CHECK",
            "Which statement correctly describes a line segment?", "",
            spec, new string[] {
                "It has two endpoints and a fixed, measurable length",
                "It extends forever in one direction",
                "It has no endpoints at all"
            }, 0,
            "Correct! Two endpoints, one fixed length.", "Remember: a segment has two endpoints and a measurable length.");
    }

    private static LessonStageData Geo6_5_2()
    {
        // CHECK: answer A. Wrong picks: B = right, C = obtuse.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Every angle picture here shares the vertex at (7, 2.4) and a 6-unit horizontal arm out
        // to x 13.
        spec.Points = new float[][] { new float[] { 7f, 2.4f, 2f, 0f } };
        // The second arm is 6 units long at 35°: 6 × cos 35° ≈ 4.91 and 6 × sin 35° ≈ 3.44, giving
        // (11.91, 5.84). The arc has radius 1.5 about the vertex, in five chords of 7° each,
        // ending at about (8.23, 3.26) on the second arm.
        spec.Segments = new float[][] {
            new float[]{ 7f, 2.4f, 13f, 2.4f, 0, 0, 0, 0, 0, 0 },          // horizontal ray
            new float[]{ 7f, 2.4f, 11.91f, 5.84f, 1, 0, 0, 0, 0, 0 },       // target angle: 35 degrees
            new float[]{ 8.5f, 2.4f, 8.49f, 2.58f, 2, 0, 0, 0, 0, 0 },     // arc starting
            new float[]{ 8.49f, 2.58f, 8.46f, 2.76f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.46f, 2.76f, 8.40f, 2.94f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.40f, 2.94f, 8.32f, 3.1f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.32f, 3.1f, 8.23f, 3.26f, 2, 0, 0, 0, 0, 0 }   // arc end
        };
        spec.TextValues = new string[] { "35°" };
        // The label at (9.48, 3.18) is about 2.6 units from the vertex at 17.5°, half of 35°, so
        // it sits inside the angle just past the arc.
        spec.TextPos = new float[][] { new float[]{ 9.48f, 3.18f, 2, 18 } };
        // The wrong options are the two other classes named in the hint, right and obtuse.
        return LessonStageData.AlGraphChoice("CHECK",
            "An angle measuring 35° is best described as:", "",
            spec, new string[] { "Acute", "Right", "Obtuse" }, 0,
            "Correct! Anything under 90° is acute.", "Remember: acute < 90° < obtuse, and exactly 90° is a right angle.");
    }

    private static LessonStageData Geo6_5_3()
    {
        // P1: 90° angle, answer A (Right). Wrong: B = Acute, C = Obtuse.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[] { 7f, 2.4f, 2f, 0f } };
        // The upright arm rises 6 units from the vertex to match the horizontal one; the two
        // marker strokes 0.8 units out close a small square in the corner, drawn in place of an
        // arc for 90°.
        spec.Segments = new float[][] {
            new float[]{ 7f, 2.4f, 13f, 2.4f, 0, 0, 0, 0, 0, 0 },          // horizontal ray
            new float[]{ 7f, 2.4f, 7f, 8.4f, 1, 0, 0, 0, 0, 0 },           // target 90-degree ray
            new float[]{ 7.8f, 2.4f, 7.8f, 3.2f, 2, 0, 0, 0, 0, 0 },       // square corner mark
            new float[]{ 7f, 3.2f, 7.8f, 3.2f, 2, 0, 0, 0, 0, 0 }
        };
        spec.TextValues = new string[] { "Right angle" };
        // The caption sits at (8, 9.35), the same place as the captions of the ray and segment
        // pictures.
        spec.TextPos = new float[][] { new float[]{ 8f, 9.35f, 2, 17 } };
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "An angle measures 90°. What kind is it?", "",
            spec, new string[] { "Right", "Acute", "Obtuse" }, 0,
            "Correct — 90° is a right angle.", "A 90° angle is a right angle.");
    }

    private static LessonStageData Geo6_5_4()
    {
        // P2: 120° angle, answer A (Obtuse). Wrong: B = Acute, C = Right.
        var spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[] { 7f, 2.4f, 2f, 0f } };
        // The second arm ends at (4, 7.6): 6 × cos 120° = −3 and 6 × sin 120° ≈ 5.2 from the
        // vertex. The arc keeps radius 1.5 and runs from (8.5, 2.4) to (6.25, 3.70) in 18 chords
        // of about 6.7° each, so it stops on the second arm.
        spec.Segments = new float[][] {
            new float[]{ 7f, 2.4f, 13f, 2.4f, 0, 0, 0, 0, 0, 0 },          // horizontal ray
            new float[]{ 7f, 2.4f, 4f, 7.6f, 1, 0, 0, 0, 0, 0 },           // target 120-degree ray
            new float[]{ 8.50f, 2.40f, 8.49f, 2.57f, 2, 0, 0, 0, 0, 0 },   // arc segments
            new float[]{ 8.49f, 2.57f, 8.46f, 2.75f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.46f, 2.75f, 8.41f, 2.91f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.41f, 2.91f, 8.34f, 3.07f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.34f, 3.07f, 8.25f, 3.22f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.25f, 3.22f, 8.15f, 3.36f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.15f, 3.36f, 8.03f, 3.49f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.03f, 3.49f, 7.90f, 3.60f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.90f, 3.60f, 7.75f, 3.70f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.75f, 3.70f, 7.59f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.59f, 3.78f, 7.43f, 3.84f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.43f, 3.84f, 7.26f, 3.88f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.26f, 3.88f, 7.09f, 3.90f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.09f, 3.90f, 6.91f, 3.90f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.91f, 3.90f, 6.74f, 3.88f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.74f, 3.88f, 6.57f, 3.84f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.57f, 3.84f, 6.41f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.41f, 3.78f, 6.25f, 3.70f, 2, 0, 0, 0, 0, 0 }    // arc end
        };
        spec.TextValues = new string[] { "120°" };
        // The label at (8.30, 4.65) lies about 2.6 units from the vertex at 60°, half of 120°,
        // which puts it inside the opening.
        spec.TextPos = new float[][] { new float[]{ 8.30f, 4.65f, 2, 18 } };
        // Index 0, "Obtuse", is correct; acute and right are the wrong picks.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
            "An angle measures 120°. What kind is it?", "",
            spec, new string[] { "Obtuse", "Acute", "Right" }, 0,
            "Correct — between 90° and 180° is obtuse.", "120° is more than 90°, so it is obtuse.");
    }
}
