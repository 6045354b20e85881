/*
 * Builds the stages that close a cosine lesson, cover a tangent lesson and open a Law of Sines
 * lesson. Each static method fills a new AlgPlaneSpec on the same 0–16 by 0–10 plane, sized 520 by
 * 325 at zoom 1.35 with Geo set. It then passes the spec to LessonStageData.AlGraphChoice for a
 * three-option question, or to AlGeoLab for a lab. In the choice stages, a triangle is drawn from
 * three side segments, a small square at the right angle and a polyline arc at each marked angle.
 * A shaded polygon covers the same corners, and text labels are placed beside it. The methods
 * share no state, and every choice stage lists its correct answer first.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Cosine practice on a 5-12-13 triangle. The labels carry the real lengths and the plane
    /// coordinates are scaled down. The distractors are the inverse ratio 13/5 and the difference
    /// 13 − 5 = 8.
    /// </summary>
    static LessonStageData Geo6_33_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Adjacent = 5 and hypotenuse = 13. What is cos?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The right angle sits at the third point, (8.92, 1.4). The base runs 2.84 units wide and
        // the vertical leg 6.8 units tall, so the drawing keeps the 5:12 scale of the labels.
        spec.Points = new float[][] {
            new float[] {6.08f, 1.4f, 2f, 0f},
            new float[] {8.92f, 8.2f, 2f, 0f},
            new float[] {8.92f, 1.4f, 2f, 0f}
        };
        // The three sides carry 0 in the fifth slot and every mark carries 2. Segments four and
        // five draw a 0.6-unit square at the right angle, spanning x 8.32–8.92 and y 1.4–2.0. The
        // other ten form an arc whose vertices lie 1.3 units from (6.08, 1.4). It runs from (7.38,
        // 1.4) on the base to (6.58, 2.6); there 1.2 ÷ 0.5 = 2.4 = 12/5, so it ends on the
        // hypotenuse at about 67.4°. Arcs use roughly one segment per 6–7 degrees.
        spec.Segments = new float[][] {
            new float[] {6.08f, 1.4f, 8.92f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.92f, 1.4f, 8.92f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.92f, 8.2f, 6.08f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.32f, 1.4f, 8.32f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.92f, 2f, 8.32f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.38f, 1.4f, 7.37f, 1.55f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.37f, 1.55f, 7.35f, 1.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.35f, 1.7f, 7.3f, 1.85f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.3f, 1.85f, 7.24f, 1.99f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.24f, 1.99f, 7.16f, 2.12f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.16f, 2.12f, 7.07f, 2.24f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.07f, 2.24f, 6.97f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.97f, 2.35f, 6.85f, 2.45f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.85f, 2.45f, 6.72f, 2.53f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.72f, 2.53f, 6.58f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // The first two numbers come before the corners. The six that follow are the same three
        // corners as Points, listed base first, so the fill matches the outline.
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 6.08f, 1.4f, 8.92f, 1.4f, 8.92f, 8.2f}
        };
        // The four strings line up by index with the four TextPos rows below, so adding or
        // removing a label means changing both arrays at the same position.
        spec.TextValues = new string[] {
            "θ",
            "5",
            "12",
            "13"
        };
        // In the numeric stages, θ sits 2.2 units right of its vertex (6.08 + 2.2 = 8.28). The
        // vertical-leg value sits 0.9 right of that leg (8.92 + 0.9 = 9.82). The base and
        // hypotenuse values stay at (7.5, 0.7) and (6.5, 5.6) whatever the triangle's shape.
        spec.TextPos = new float[][] {
            new float[] {8.28f, 1.85f, 2f, 16f},
            new float[] {7.5f, 0.7f, 1f, 16f},
            new float[] {9.82f, 4.8f, 2f, 16f},
            new float[] {6.5f, 5.6f, 0f, 16f}
        };
        // The 0 lines up with the first choice, "5/13", which the success text confirms. The last
        // two strings are the success and hint texts.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "5/13",
            "13/5",
            "8"
        }, 0, "Correct — adjacent over hypotenuse.", "cos = Adjacent ÷ Hypotenuse.");
    }

    // Lab
    static LessonStageData Geo6_34_1()
    {
        // The spec sets only the plane bounds, size, zoom and Geo flag, with no points, segments,
        // polygons or labels. The success text ties tan θ = 1.00 to 45°, the same equal-legs fact
        // that Geo6_34_4 and Geo6_34_5 test.
        return LessonStageData.AlGeoLab("TRY IT", "Drag the angle until tan θ is exactly 1.00.", new AlgPlaneSpec {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        }, 7, 1, 2, new float[] {1f, 0f, 0.02f}, new int[] {1, 89, 20, 0, 0, 0}, "tan 45° = 1 — opposite and adjacent are equal!", null);
    }

    /// <summary>
    /// Concept check that uses word labels instead of lengths. The legs are 5.52 wide and 4.31
    /// tall, so θ is near 38° and the two legs are clearly unequal.
    /// </summary>
    static LessonStageData Geo6_34_2()
    {
        string eyebrow = "CHECK";
        string question = "Tangent compares which two sides?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {3f, 1.5f, 2f, 0f},
            new float[] {8.52f, 5.81f, 2f, 0f},
            new float[] {8.52f, 1.5f, 2f, 0f}
        };
        // The right-angle square here is 0.5 units (x 8.02–8.52), not 0.6. The six-segment arc has
        // radius 1.3 from (3, 1.5) and ends at (4.02, 2.3). There 0.8 ÷ 1.02 ≈ 0.78 matches the
        // hypotenuse slope 4.31 ÷ 5.52.
        spec.Segments = new float[][] {
            new float[] {3f, 1.5f, 8.52f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.52f, 1.5f, 8.52f, 5.81f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.52f, 5.81f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.02f, 1.5f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.52f, 2f, 8.02f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.3f, 1.5f, 4.29f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.29f, 1.64f, 4.27f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.27f, 1.79f, 4.23f, 1.92f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.23f, 1.92f, 4.17f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.17f, 2.06f, 4.11f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.11f, 2.18f, 4.02f, 2.3f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 3f, 1.5f, 8.52f, 1.5f, 8.52f, 5.81f}
        };
        spec.TextValues = new string[] {
            "θ",
            "adjacent",
            "opposite",
            "hypotenuse"
        };
        // Each word label is placed from a side's midpoint. "adjacent" is at the base midpoint, (3
        // + 8.52) ÷ 2 = 5.76, and below it. "opposite" is 1.6 right of the vertical leg, at its
        // mid-height 3.65. "hypotenuse" is 1.6 left of and 0.7 above the hypotenuse midpoint
        // (5.76, 3.655). Word labels use 15 in the last slot, where number labels use 16.
        spec.TextPos = new float[][] {
            new float[] {5.1f, 2f, 2f, 16f},
            new float[] {5.76f, 0.85f, 1f, 15f},
            new float[] {10.12f, 3.65f, 2f, 15f},
            new float[] {4.16f, 4.35f, 0f, 15f}
        };
        // The distractors are the side pairs used by sine and cosine.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "Opposite and Adjacent",
            "Opposite and Hypotenuse",
            "Adjacent and Hypotenuse"
        }, 0, "Correct! TOA: Tangent = Opposite ÷ Adjacent.", "Remember TOA: Tangent = Opposite ÷ Adjacent.");
    }

    /// <summary>
    /// Tangent practice on a 9-12-15 triangle. The legs span 9.06 by 6.8 plane units, and 6.8 ÷
    /// 9.06 ≈ 0.7506, which matches 9/12. The distractors are the inverse 12/9 ≈ 1.33 and the
    /// product 9 × 12 = 108.
    /// </summary>
    static LessonStageData Geo6_34_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Opposite = 9 and adjacent = 12. What is tan?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {2.97f, 1.4f, 2f, 0f},
            new float[] {12.03f, 8.2f, 2f, 0f},
            new float[] {12.03f, 1.4f, 2f, 0f}
        };
        // The arc ends at (4.01, 2.18), 1.3 units from (2.97, 1.4). Its rise 0.78 over run 1.04
        // gives 0.75, so it stops on the hypotenuse at about 36.9° after six segments.
        spec.Segments = new float[][] {
            new float[] {2.97f, 1.4f, 12.03f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.03f, 1.4f, 12.03f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.03f, 8.2f, 2.97f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.43f, 1.4f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.03f, 2f, 11.43f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.27f, 1.4f, 4.26f, 1.54f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.26f, 1.54f, 4.24f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.24f, 1.68f, 4.2f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.2f, 1.81f, 4.15f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.15f, 1.94f, 4.08f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.08f, 2.06f, 4.01f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 2.97f, 1.4f, 12.03f, 1.4f, 12.03f, 8.2f}
        };
        spec.TextValues = new string[] {
            "θ",
            "12",
            "9",
            "15"
        };
        // θ sits at 2.97 + 2.2 = 5.17, and the 9 sits at 12.03 + 0.9 = 12.93, following the
        // offsets used in Geo6_33_7.
        spec.TextPos = new float[][] {
            new float[] {5.17f, 1.85f, 2f, 16f},
            new float[] {7.5f, 0.7f, 1f, 16f},
            new float[] {12.93f, 4.8f, 2f, 16f},
            new float[] {6.5f, 5.6f, 0f, 16f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "0.75",
            "1.33",
            "108"
        }, 0, "Correct! tan = 9/12 = 0.75.", "tan = Opposite ÷ Adjacent.");
    }

    /// <summary>
    /// Isosceles right triangle with legs of 6.8 by 6.8 plane units, so the hypotenuse runs at 45°.
    /// The label 7.07 is 5√2 rounded. The distractors are 5 − 5 = 0 and 5 + 5 = 10.
    /// </summary>
    static LessonStageData Geo6_34_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Opposite = 5 and adjacent = 5. What is tan?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {4.1f, 1.4f, 2f, 0f},
            new float[] {10.9f, 8.2f, 2f, 0f},
            new float[] {10.9f, 1.4f, 2f, 0f}
        };
        // At 45° the arc needs seven segments and ends at (5.02, 2.32). That point is 0.92 across
        // and 0.92 up from (4.1, 1.4), a radius of about 1.3.
        spec.Segments = new float[][] {
            new float[] {4.1f, 1.4f, 10.9f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.9f, 1.4f, 10.9f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.9f, 8.2f, 4.1f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.3f, 1.4f, 10.3f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.9f, 2f, 10.3f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.4f, 1.4f, 5.39f, 1.55f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.39f, 1.55f, 5.37f, 1.69f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.37f, 1.69f, 5.33f, 1.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.33f, 1.83f, 5.27f, 1.96f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.27f, 1.96f, 5.2f, 2.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.2f, 2.09f, 5.12f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.12f, 2.21f, 5.02f, 2.32f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 4.1f, 1.4f, 10.9f, 1.4f, 10.9f, 8.2f}
        };
        spec.TextValues = new string[] {
            "θ",
            "5",
            "5",
            "7.07"
        };
        spec.TextPos = new float[][] {
            new float[] {6.3f, 1.85f, 2f, 16f},
            new float[] {7.5f, 0.7f, 1f, 16f},
            new float[] {11.8f, 4.8f, 2f, 16f},
            new float[] {6.5f, 5.6f, 0f, 16f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "1",
            "0",
            "10"
        }, 0, "Correct — equal sides give tan = 1.", "Divide 5 by 5.");
    }

    /// <summary>
    /// Same 45° shape as Geo6_34_4 but with word labels only. The legs are both 4.95 long, so equal
    /// legs are the only cue the figure gives.
    /// </summary>
    static LessonStageData Geo6_34_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "What is tan 45°?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {3f, 1.5f, 2f, 0f},
            new float[] {7.95f, 6.45f, 2f, 0f},
            new float[] {7.95f, 1.5f, 2f, 0f}
        };
        // Square of 0.5 units again. The seven-segment arc ends at (3.92, 2.42), 0.92 across and
        // 0.92 up from the θ vertex.
        spec.Segments = new float[][] {
            new float[] {3f, 1.5f, 7.95f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.95f, 1.5f, 7.95f, 6.45f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.95f, 6.45f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.45f, 1.5f, 7.45f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.95f, 2f, 7.45f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.3f, 1.5f, 4.29f, 1.65f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.29f, 1.65f, 4.27f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.27f, 1.79f, 4.23f, 1.93f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.23f, 1.93f, 4.17f, 2.06f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.17f, 2.06f, 4.1f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.1f, 2.19f, 4.02f, 2.31f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.02f, 2.31f, 3.92f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 3f, 1.5f, 7.95f, 1.5f, 7.95f, 6.45f}
        };
        spec.TextValues = new string[] {
            "θ",
            "adjacent",
            "opposite",
            "hypotenuse"
        };
        // These use the same midpoint offsets as Geo6_34_2. The base midpoint 5.475 gives 5.47,
        // and the leg at 7.95 plus 1.6 gives 9.55. The hypotenuse midpoint (5.475, 3.975) shifted
        // by −1.6 and +0.7 gives (3.87, 4.67).
        spec.TextPos = new float[][] {
            new float[] {5.1f, 2f, 2f, 16f},
            new float[] {5.47f, 0.85f, 1f, 15f},
            new float[] {9.55f, 3.97f, 2f, 15f},
            new float[] {3.87f, 4.67f, 0f, 15f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "1",
            "0.5",
            "0"
        }, 0, "Correct — at 45° opposite and adjacent are equal.", "At 45° the two legs are equal.");
    }

    /// <summary>
    /// Tangent practice on a 6-8-10 triangle whose legs span 5.1 by 6.8, and 6.8 ÷ 5.1 ≈ 1.333 =
    /// 8/6. The distractors are the inverse 3/4 and the sum 6 + 8 = 14.
    /// </summary>
    static LessonStageData Geo6_34_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Opposite = 8 and adjacent = 6. What is tan?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {4.95f, 1.4f, 2f, 0f},
            new float[] {10.05f, 8.2f, 2f, 0f},
            new float[] {10.05f, 1.4f, 2f, 0f}
        };
        // Eight arc segments reach (5.73, 2.44). The rise 1.04 over run 0.78 gives 1.33, about
        // 53.1°, on the hypotenuse.
        spec.Segments = new float[][] {
            new float[] {4.95f, 1.4f, 10.05f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.05f, 1.4f, 10.05f, 8.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.05f, 8.2f, 4.95f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.45f, 1.4f, 9.45f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.05f, 2f, 9.45f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.25f, 1.4f, 6.24f, 1.55f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.24f, 1.55f, 6.22f, 1.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.22f, 1.7f, 6.17f, 1.84f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.17f, 1.84f, 6.11f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.11f, 1.98f, 6.04f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.04f, 2.11f, 5.95f, 2.23f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.95f, 2.23f, 5.85f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.85f, 2.34f, 5.73f, 2.44f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 4.95f, 1.4f, 10.05f, 1.4f, 10.05f, 8.2f}
        };
        spec.TextValues = new string[] {
            "θ",
            "6",
            "8",
            "10"
        };
        // θ sits at 4.95 + 2.2 = 7.15, and the 8 sits at 10.05 + 0.9 = 10.95.
        spec.TextPos = new float[][] {
            new float[] {7.15f, 1.85f, 2f, 16f},
            new float[] {7.5f, 0.7f, 1f, 16f},
            new float[] {10.95f, 4.8f, 2f, 16f},
            new float[] {6.5f, 5.6f, 0f, 16f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "4/3",
            "3/4",
            "14"
        }, 0, "Correct — 8 ÷ 6 = 4/3, about 1.33.", "Opposite over adjacent.");
    }

    /// <summary>
    /// A real 0° triangle has no height, so the figure is nearly flat instead. The opposite leg is
    /// 0.37 against an adjacent leg of 6.99, about 3°, and the label marks that side as tiny.
    /// </summary>
    static LessonStageData Geo6_34_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "What is tan 0°?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {3f, 1.5f, 2f, 0f},
            new float[] {9.99f, 1.87f, 2f, 0f},
            new float[] {9.99f, 1.5f, 2f, 0f}
        };
        // The arc has only two segments, running almost straight up x = 4.3 from y 1.5 to 1.57. At
        // that x the hypotenuse is at 1.5 + 1.3 × 0.37 ÷ 6.99 ≈ 1.569, so the short arc spans the
        // whole gap.
        spec.Segments = new float[][] {
            new float[] {3f, 1.5f, 9.99f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.99f, 1.5f, 9.99f, 1.87f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.99f, 1.87f, 3f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.49f, 1.5f, 9.49f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.99f, 2f, 9.49f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.3f, 1.5f, 4.3f, 1.53f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.3f, 1.53f, 4.3f, 1.57f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 3f, 1.5f, 9.99f, 1.5f, 9.99f, 1.87f}
        };
        spec.TextValues = new string[] {
            "θ",
            "adjacent",
            "opposite (tiny)",
            "hypotenuse"
        };
        // These follow the same midpoint rule. The base midpoint is 6.495, the leg label is at
        // 9.99 + 1.6 = 11.59, and the hypotenuse label is the midpoint (6.495, 1.685) shifted to
        // (4.9, 2.38).
        spec.TextPos = new float[][] {
            new float[] {5.1f, 2f, 2f, 16f},
            new float[] {6.5f, 0.85f, 1f, 15f},
            new float[] {11.59f, 1.68f, 2f, 15f},
            new float[] {4.9f, 2.38f, 0f, 15f}
        };
        // "Undefined" is the value of tan 90°, which makes it a distractor here.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "0",
            "1",
            "Undefined"
        }, 0, "Correct — no opposite side gives 0.", "At 0° the opposite side is 0.");
    }

    // Lab
    static LessonStageData Geo6_35_1()
    {
        // Like the tangent lab, the spec holds only the plane settings. The success text states
        // the matching ratios a ÷ sin A = b ÷ sin B = c ÷ sin C.
        return LessonStageData.AlGeoLab("TRY IT", "Make the triangle clearly obtuse (one angle over 100°) — do the three ratios still match?", new AlgPlaneSpec {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        }, 6, 1, 3, new float[] {100f, 0f, 0f}, new int[] {10, 120, 50, 10, 120, 60}, "Even with an obtuse angle, a ÷ sin A = b ÷ sin B = c ÷ sin C!", null);
    }

    /// <summary>
    /// The corners are A (2.78, 1.4), B (13.22, 1.4) and C (10.29, 7.7). The angles come to about
    /// 40° at A, 65° at B and 75° at C, so the drawn triangle is acute while the caption covers
    /// every kind.
    /// </summary>
    static LessonStageData Geo6_35_2()
    {
        string eyebrow = "CHECK";
        string question = "The Law of Sines works for which triangles?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
            new float[] {2.78f, 1.4f, 2f, 0f},
            new float[] {13.22f, 1.4f, 2f, 0f},
            new float[] {10.29f, 7.7f, 2f, 0f}
        };
        // The three angle arcs use radius 0.9 instead of 1.3. A's arc rises from the base to
        // (3.47, 1.98) in six segments. B's arc runs from (12.84, 2.22) on BC down to (12.32, 1.4)
        // on the base in ten. C's arc runs from (9.6, 7.12) on CA to (10.67, 6.88) on CB in
        // eleven, matching the larger angles.
        spec.Segments = new float[][] {
            new float[] {2.78f, 1.4f, 13.22f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.22f, 1.4f, 10.29f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.29f, 7.7f, 2.78f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.68f, 1.4f, 3.67f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.67f, 1.5f, 3.65f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.65f, 1.61f, 3.62f, 1.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.62f, 1.71f, 3.58f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.58f, 1.8f, 3.53f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.53f, 1.89f, 3.47f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.84f, 2.22f, 12.75f, 2.17f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.75f, 2.17f, 12.67f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.67f, 2.11f, 12.59f, 2.04f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.59f, 2.04f, 12.52f, 1.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.52f, 1.97f, 12.46f, 1.88f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.46f, 1.88f, 12.41f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.41f, 1.79f, 12.37f, 1.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.37f, 1.7f, 12.35f, 1.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.35f, 1.6f, 12.33f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.33f, 1.5f, 12.32f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.6f, 7.12f, 9.67f, 7.04f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.67f, 7.04f, 9.75f, 6.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.75f, 6.98f, 9.84f, 6.92f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.84f, 6.92f, 9.94f, 6.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.94f, 6.87f, 10.04f, 6.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.04f, 6.83f, 10.14f, 6.81f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.14f, 6.81f, 10.25f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.25f, 6.8f, 10.36f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.36f, 6.8f, 10.46f, 6.82f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.46f, 6.82f, 10.57f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.57f, 6.84f, 10.67f, 6.88f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][] {
            new float[] {1f, 0.25f, 2.78f, 1.4f, 13.22f, 1.4f, 10.29f, 7.7f}
        };
        // The ten labels fall into groups by the third TextPos value: corner names with 7, angle
        // names with 2, side names with 0, and a caption. Each lowercase letter sits on the side
        // opposite its uppercase corner: a by BC, b by CA and c under AB.
        spec.TextValues = new string[] {
            "A",
            "B",
            "C",
            "A",
            "B",
            "C",
            "a",
            "b",
            "c",
            "Any triangle: acute, right, or obtuse"
        };
        // Corner names sit just outside their corners, and angle names sit inside, near their
        // arcs. The caption is centered at x 8 of the 0–16 width, near the top at y 9.35, with 17
        // in the last slot.
        spec.TextPos = new float[][] {
            new float[] {2.16f, 1.18f, 7f, 16f},
            new float[] {13.81f, 1.12f, 7f, 16f},
            new float[] {10.51f, 8.31f, 7f, 16f},
            new float[] {4.24f, 1.91f, 2f, 15f},
            new float[] {11.82f, 2.06f, 2f, 15f},
            new float[] {9.76f, 6.24f, 2f, 15f},
            new float[] {12.46f, 4.8f, 0f, 15f},
            new float[] {5.85f, 4.87f, 0f, 15f},
            new float[] {7.74f, 0.69f, 0f, 15f},
            new float[] {8f, 9.35f, 2f, 17f}
        };
        // The 0 selects "Any triangle", which the success text confirms.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] {
            "Any triangle",
            "Only right triangles",
            "Only equilateral triangles"
        }, 0, "Correct! It works for any triangle.", "Remember: it works for right, acute, and obtuse triangles.");
    }
}
