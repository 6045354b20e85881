/*
 * Builds two practice stages for a metric-units lesson as part of SlimeBlobClickHandler. Each
 * method fills an AlgPlaneSpec with edge segments, filled shapes (Polys) and labels, using the
 * same plane size and zoom. It then passes the plane, three answer strings, the index of the
 * correct answer and two messages (one confirming, one starting "Not quite") to
 * LessonStageData.AlGraphChoice. The methods share no state and can be called in any order.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    private static LessonStageData Meas7_9_6()
    {
        // The eyebrow text counts this stage as the fourth of five; Meas7_9_7 is labelled fifth.
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "5 meters equals how many centimeters?";
        string body = "";

        AlgPlaneSpec pl = new AlgPlaneSpec();
        // The plane spans 0..16 by 0..10 units, and every coordinate used below falls inside that
        // range.
        pl.XMin = 0f; pl.XMax = 16f; pl.YMin = 0f; pl.YMax = 10f;
        pl.Width = 520f; pl.Height = 325f; pl.Zoom = 1.35f; pl.Geo = true;
        // The first twenty rows draw five adjacent boxes, four edges each, every box 2.6 wide
        // between x=1.5 and 14.5 and spanning y 4.0 to 5.2. The last three rows draw a line at
        // y=3.0 across all five boxes (13.0 = 5 × 2.6), with end ticks from 2.75 to 3.25. Each
        // box's edge rows share a fifth value that matches the first value of that box's Polys
        // row.
        pl.Segments = new float[][] {
            new float[] { 1.5f, 4.0f, 4.1f, 4.0f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.1f, 4.0f, 4.1f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.1f, 5.2f, 1.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 5.2f, 1.5f, 4.0f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.1f, 4.0f, 6.7f, 4.0f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.7f, 4.0f, 6.7f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.7f, 5.2f, 4.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.1f, 5.2f, 4.1f, 4.0f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.7f, 4.0f, 9.3f, 4.0f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.3f, 4.0f, 9.3f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.3f, 5.2f, 6.7f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.7f, 5.2f, 6.7f, 4.0f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.3f, 4.0f, 11.9f, 4.0f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.9f, 4.0f, 11.9f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.9f, 5.2f, 9.3f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.3f, 5.2f, 9.3f, 4.0f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.9f, 4.0f, 14.5f, 4.0f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.5f, 4.0f, 14.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.5f, 5.2f, 11.9f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.9f, 5.2f, 11.9f, 4.0f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 3.0f, 14.5f, 3.0f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 2.75f, 1.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.5f, 2.75f, 14.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // After two leading values, each row repeats one box's four corners, so every filled shape
        // lines up with the outline drawn above.
        pl.Polys = new float[][] {
            new float[] { 0f, 0.4f, 1.5f, 4.0f, 4.1f, 4.0f, 4.1f, 5.2f, 1.5f, 5.2f },
            new float[] { 1f, 0.4f, 4.1f, 4.0f, 6.7f, 4.0f, 6.7f, 5.2f, 4.1f, 5.2f },
            new float[] { 2f, 0.4f, 6.7f, 4.0f, 9.3f, 4.0f, 9.3f, 5.2f, 6.7f, 5.2f },
            new float[] { 5f, 0.4f, 9.3f, 4.0f, 11.9f, 4.0f, 11.9f, 5.2f, 9.3f, 5.2f },
            new float[] { 0f, 0.4f, 11.9f, 4.0f, 14.5f, 4.0f, 14.5f, 5.2f, 11.9f, 5.2f }
        };
        // TextValues and TextPos are index-matched: entry i of one pairs with entry i of the
        // other, so both arrays must keep the same length and order.
        pl.TextValues = new string[] { "1 m = 100 cm", "1 m = 100 cm", "1 m = 100 cm", "1 m = 100 cm", "1 m = 100 cm", "5 m = ? cm" };
        // The first two values place each label. Box labels sit at box centers, e.g. x 2.8 =
        // (1.5+4.1)/2 and y 4.6 = (4.0+5.2)/2. The question label sits at x=8, the midpoint of the
        // 1.5..14.5 span, just below the y=3.0 line.
        pl.TextPos = new float[][] {
            new float[] { 2.8f, 4.6f, 7f, 15f }, new float[] { 5.4f, 4.6f, 7f, 15f },
            new float[] { 8.0f, 4.6f, 7f, 15f }, new float[] { 10.6f, 4.6f, 7f, 15f },
            new float[] { 13.2f, 4.6f, 7f, 15f }, new float[] { 8f, 2.4f, 2f, 17f }
        };

        // Index 0 marks "500 cm" as correct, matching 5 × 100 in both messages; reordering the
        // choices means updating this index.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, pl,
            new string[] { "500 cm", "50 cm", "5000 cm" }, 0,
            "1 m = 100 cm, so 5 m = 500 cm.",
            "Not quite — 1 m = 100 cm, so 5 m = 500 cm.");
    }

    private static LessonStageData Meas7_9_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Which metric unit is 1000 times smaller than a kilometer?";
        string body = "";

        AlgPlaneSpec pl = new AlgPlaneSpec();
        pl.XMin = 0f; pl.XMax = 16f; pl.YMin = 0f; pl.YMax = 10f;
        pl.Width = 520f; pl.Height = 325f; pl.Zoom = 1.35f; pl.Geo = true;
        // The first sixteen rows draw four stacked boxes, each 7 wide (4.5..11.5) and 1.4 tall
        // with 0.7 gaps, ordered km, m, cm, mm from the top. The last three rows are vertical
        // segments at x=13 running downward, each crossing the gap between two boxes, e.g. 7.5 to
        // 6.2 between km and m.
        pl.Segments = new float[][] {
            new float[] { 4.5f, 7.2f, 11.5f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 7.2f, 11.5f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 8.6f, 4.5f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 8.6f, 4.5f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 5.1f, 11.5f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 5.1f, 11.5f, 6.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 6.5f, 4.5f, 6.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 6.5f, 4.5f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 7.5f, 13.0f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 5.4f, 13.0f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 3.3f, 13.0f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        pl.Polys = new float[][] {
            new float[] { 2f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
            new float[] { 2f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
            new float[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
            new float[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
        };
        pl.TextValues = new string[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "1000 times smaller than a kilometer?" };
        // Unit labels sit at box centers (x=8; y 7.9, 5.8, 3.7, 1.6). The ratio labels at y 6.85,
        // 4.75 and 2.65 are the midpoints of the three x=13 segments, e.g. (7.5+6.2)/2 = 6.85 for
        // "× 1000".
        pl.TextPos = new float[][] {
            new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f },
            new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f },
            new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f },
            new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f }
        };

        // Choice 0, "Meter", is correct, consistent with 1 km = 1000 m; this index must follow the
        // choice if the array is reordered.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, pl,
            new string[] { "Meter", "Centimeter", "Millimeter" }, 0,
            "1 km = 1000 m, so the meter is 1000 times smaller than the kilometer.",
            "Not quite — 1 km = 1000 m, so the meter is 1000 times smaller than the kilometer.");
    }
}
