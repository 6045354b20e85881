/*
 * Builds the lesson data for five continuity practice questions and one try-it lab on secants and
 * tangents, each as a private static method that returns a LessonStageData. The five practice
 * methods follow one recipe. Each sets the plane bounds and size on a new AlgPlaneSpec, then adds
 * point rows, ten-value segment rows and two parallel label arrays. It then passes the spec, the
 * question and its choices to LessonStageData.AlGraphChoice. The try-it method packs a similar
 * plane into one AlGeoLab call. Every call builds fresh objects and arrays, so the methods share
 * no state and can be called in any order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice stage where a function has a value and a limit at the same x, but the two differ.
    /// The drawing is a straight rising chain of segments with a gap, a small loop in the gap and a
    /// separate point well above it, all on one vertical guide line.
    /// </summary>
    private static LessonStageData Adv10_6_3() { string eyebrow = "PRACTICE 1 OF 5";
        string question = "If f(3) exists and lim (x→3) f(x) exists, but they are different numbers, is f continuous at x = 3?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        // The plane spans 16 by 10 units inside a 520 by 325 box, which gives 32.5 per unit on
        // both axes (520 / 16 and 325 / 10), so shapes keep their proportions; every stage in this
        // file uses these same bounds, size and zoom.
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The single point row sits at (8, 6.65), on the same x as the loop's centre but 1.75
        // higher (6.65 - 4.9), so the two marks show two different heights at one x.
        algPlaneSpec.Points = new float[][]
        {
            new float[] { 8f, 6.65f, 0f, 0f }
        };
        // The first four values of each row are a start and an end point, as the chaining of rows
        // shows. The first two rows start at (2.4, 1.4) and run right to 13.6 and up to 8.4,
        // framing the rest. The chain that follows steps about 0.34 in x and 0.16 in y, a straight
        // line, but skips the step from 7.78 to 8.22, leaving a gap with midpoint (8, 4.895). The
        // next ten rows close a loop about 0.16 wide around (8, 4.9). The last row is a vertical
        // line at x = 8 across the frame, and it alone has a nonzero tenth value.
        algPlaneSpec.Segments = new float[][]
        {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.27f, 2.74f, 2.43f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.74f, 2.43f, 3.07f, 2.59f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.07f, 2.59f, 3.41f, 2.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.41f, 2.75f, 3.74f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.74f, 2.9f, 4.08f, 3.06f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 3.06f, 4.42f, 3.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.42f, 3.22f, 4.75f, 3.38f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.75f, 3.38f, 5.09f, 3.53f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.09f, 3.53f, 5.42f, 3.69f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.42f, 3.69f, 5.76f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 3.85f, 6.1f, 4.01f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.1f, 4.01f, 6.43f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.43f, 4.17f, 6.77f, 4.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.77f, 4.32f, 7.1f, 4.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 4.48f, 7.44f, 4.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 4.64f, 7.78f, 4.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.22f, 5f, 8.56f, 5.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 5.16f, 8.9f, 5.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.9f, 5.32f, 9.23f, 5.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.23f, 5.48f, 9.57f, 5.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.57f, 5.63f, 9.9f, 5.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 5.79f, 10.24f, 5.95f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 5.95f, 10.58f, 6.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.58f, 6.11f, 10.91f, 6.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.91f, 6.27f, 11.25f, 6.42f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.25f, 6.42f, 11.58f, 6.58f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.58f, 6.58f, 11.92f, 6.74f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 6.74f, 12.26f, 6.89f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.26f, 6.89f, 12.59f, 7.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.59f, 7.05f, 12.93f, 7.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.93f, 7.21f, 13.26f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.26f, 7.37f, 13.6f, 7.53f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.16f, 4.9f, 8.13f, 4.99f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 4.99f, 8.05f, 5.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 5.05f, 7.95f, 5.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 5.05f, 7.87f, 4.99f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 4.99f, 7.84f, 4.9f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.84f, 4.9f, 7.87f, 4.81f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 4.81f, 7.95f, 4.75f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 4.75f, 8.05f, 4.75f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 4.75f, 8.13f, 4.81f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 4.81f, 8.16f, 4.9f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // Labels pair by index with the TextPos rows, each of which opens with the text's x and y.
        // "f(3)" sits level with the point at y 6.65, 2.43 to its right, and "limit" sits right of
        // the gap, below the chain. The heading is at x 8, y 9.4, above the frame's top of 8.4.
        // Both arrays have three entries.
        algPlaneSpec.TextValues = new string[] { "f(3)", "limit", "f(3) exists and the limit exists…" };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[] { 10.43f, 6.65f, 0f, 14f },
            new float[] { 10.8f, 4.46f, 2f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // The choices are passed with index 0, and the first choice is the one the message
        // starting "Correct!" explains; the last two strings read as the message for a right
        // answer and a hint for a wrong one. In all five practice stages the supported answer is
        // listed first with index 0, so the order and the index must change together.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] { "No — all three conditions must hold", "Yes" }, 0, "Correct! Even if the first two conditions hold, condition 3 must also hold — the values must match.", "All three conditions are required together, not just the first two.");
    }

    /// <summary>
    /// Practice stage for a jump: two flat pieces at different heights meet the guide line at x =
    /// 8, with the loop at the left piece's end and the point at the right piece's start.
    /// </summary>
    private static LessonStageData Adv10_6_4() { string eyebrow = "PRACTICE 2 OF 5";
        string question = "Which condition fails at a jump discontinuity?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The point is at (8, 6.07), the right piece's start. Its third value, 2, differs from the
        // 0 used in the other stages' point rows.
        algPlaneSpec.Points = new float[][]
        {
            new float[] { 8f, 6.07f, 2f, 0f }
        };
        // Here each piece is a single row rather than a chain. One runs at y 2.96 from x 2.4 to
        // 7.86, near the loop's left edge at 7.84. The other runs at y 6.07 from 8 to 13.6, so the
        // jump is 3.11 high. The guide line comes before the loop rows, and the loop circles (8,
        // 2.96), the left piece's end.
        algPlaneSpec.Segments = new float[][]
        {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.96f, 7.86f, 2.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 6.07f, 13.6f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[] { 8.16f, 2.96f, 8.13f, 3.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 3.05f, 8.05f, 3.11f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 3.11f, 7.95f, 3.11f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 3.11f, 7.87f, 3.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 3.05f, 7.84f, 2.96f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.84f, 2.96f, 7.87f, 2.86f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 2.86f, 7.95f, 2.8f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 2.8f, 8.05f, 2.8f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 2.8f, 8.13f, 2.86f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 2.86f, 8.16f, 2.96f, 3f, 0f, 0f, 0f, 0f, 0f }
        };
        // "from the left: 1" and "from the right: 3" each sit 0.7 above their piece (3.66 over
        // 2.96, 6.77 over 6.07), and each label is centred over its side of x = 8.
        algPlaneSpec.TextValues = new string[] { "from the left: 1", "from the right: 3", "A jump discontinuity" };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[] { 5.2f, 3.66f, 0f, 14f },
            new float[] { 10.8f, 6.77f, 5f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 marks the first choice, condition 2, which matches the message that the two
        // sides disagree and the limit fails to exist.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] { "Condition 2 — the limit does not exist", "Condition 1 — f(a) does not exist", "All functions with jumps are continuous" }, 0, "Correct! The left and right sides disagree, so the limit does not exist — condition 2 fails.", "Compare this to the previous lesson: what happens when left and right values disagree?");
    }

    /// <summary>
    /// Practice stage where value and limit agree: an unbroken curve with a point on it, the one
    /// case among the five drawn without a gap or loop.
    /// </summary>
    private static LessonStageData Adv10_6_5() { string eyebrow = "PRACTICE 3 OF 5";
        string question = "f(4) = 9, and lim (x→4) f(x) = 9. Is f continuous at x = 4?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The point at (9.87, 4.53) lies on the curve: between rows (9.75, 4.44) and (10.1, 4.72),
        // y at 9.87 is 4.44 + 0.12 / 0.35 × 0.28 ≈ 4.54.
        algPlaneSpec.Points = new float[][]
        {
            new float[] { 9.87f, 4.53f, 0f,  0f }
        };
        // Rows step 0.35 in x with a growing rise, 0.01 in the first step and 0.41 in the last, so
        // the chain bends upward instead of running straight. No step is left out, so there is no
        // gap to fill, and the guide line moves to x = 9.87 to pass through the point.
        algPlaneSpec.Segments = new float[][]
        {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.58f, 2.75f, 1.59f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.75f, 1.59f, 3.1f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.1f, 1.61f, 3.45f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.45f, 1.64f, 3.8f, 1.69f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 1.69f, 4.15f, 1.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.15f, 1.75f, 4.5f, 1.82f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 1.82f, 4.85f, 1.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.85f, 1.9f, 5.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 2f, 5.55f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.55f, 2.11f, 5.9f, 2.23f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.9f, 2.23f, 6.25f, 2.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.25f, 2.37f, 6.6f, 2.52f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 2.52f, 6.95f, 2.68f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.95f, 2.68f, 7.3f, 2.85f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.3f, 2.85f, 7.65f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.65f, 3.04f, 8f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 3.24f, 8.35f, 3.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.35f, 3.46f, 8.7f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.7f, 3.68f, 9.05f, 3.92f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.05f, 3.92f, 9.4f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 4.17f, 9.75f, 4.44f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.75f, 4.44f, 10.1f, 4.72f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.1f, 4.72f, 10.45f, 5.01f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.45f, 5.01f, 10.8f, 5.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 5.31f, 11.15f, 5.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.15f, 5.63f, 11.5f, 5.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 5.96f, 11.85f, 6.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.85f, 6.31f, 12.2f, 6.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 6.66f, 12.55f, 7.03f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.55f, 7.03f, 12.9f, 7.41f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.9f, 7.41f, 13.25f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.25f, 7.81f, 13.6f, 8.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.87f, 1.4f, 9.87f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // With two labels, TextPos has two rows as well. The value label sits at x 12.29, 2.42
        // right of the point, the same offset used in the first practice stage.
        algPlaneSpec.TextValues = new string[] { "f(4) = 9", "f(4) = 9 and the limit is 9" };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[] { 12.29f, 4.53f, 0f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // The right-answer text here is only "Correct!", and the hint string is the same in this
        // stage and the next two.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] { "Yes", "No", "Not enough information" }, 0, "Correct!", "Check all three conditions in order — the first one that fails breaks continuity.");
    }

    /// <summary>
    /// Practice stage with a hole and no value: a line broken at the guide line, a loop in the
    /// break and no point.
    /// </summary>
    private static LessonStageData Adv10_6_6() { string eyebrow = "PRACTICE 4 OF 5";
        string question = "h(1) does not exist. Is h continuous at x = 1?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // No Points list is set, so this spec carries only segments and labels. The left chain
        // steps about 0.155 in x and 0.065 in y, and the right chain about 0.505 and 0.21. Both
        // climb at a slope near 0.42, so they read as one line. The gap runs from (4.86, 4.76) to
        // (5.54, 5.04), so it is 0.68 wide, with midpoint (5.2, 4.9). The loop, 0.32 across, sits
        // at that midpoint without touching either end, and the guide line is at x = 5.2.
        algPlaneSpec.Segments = new float[][]
        {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 3.73f, 2.55f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.55f, 3.8f, 2.71f, 3.86f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.71f, 3.86f, 2.86f, 3.93f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.86f, 3.93f, 3.02f, 3.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.02f, 3.99f, 3.17f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.17f, 4.05f, 3.32f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.32f, 4.12f, 3.48f, 4.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.48f, 4.18f, 3.63f, 4.25f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.63f, 4.25f, 3.79f, 4.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.79f, 4.31f, 3.94f, 4.38f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.94f, 4.38f, 4.09f, 4.44f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.09f, 4.44f, 4.25f, 4.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.25f, 4.5f, 4.4f, 4.57f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.4f, 4.57f, 4.56f, 4.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.56f, 4.63f, 4.71f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.71f, 4.7f, 4.86f, 4.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.54f, 5.04f, 6.04f, 5.25f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 5.25f, 6.54f, 5.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.54f, 5.46f, 7.05f, 5.67f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.05f, 5.67f, 7.55f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.55f, 5.88f, 8.06f, 6.09f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.06f, 6.09f, 8.56f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 6.3f, 9.06f, 6.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.06f, 6.51f, 9.57f, 6.72f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.57f, 6.72f, 10.07f, 6.93f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.07f, 6.93f, 10.58f, 7.14f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.58f, 7.14f, 11.08f, 7.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 7.35f, 11.58f, 7.56f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.58f, 7.56f, 12.09f, 7.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.09f, 7.77f, 12.59f, 7.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.59f, 7.98f, 13.1f, 8.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.1f, 8.19f, 13.6f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.36f, 4.9f, 5.33f, 4.99f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.33f, 4.99f, 5.25f, 5.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.25f, 5.05f, 5.15f, 5.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.15f, 5.05f, 5.07f, 4.99f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.07f, 4.99f, 5.04f, 4.9f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.04f, 4.9f, 5.07f, 4.81f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.07f, 4.81f, 5.15f, 4.75f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.15f, 4.75f, 5.25f, 4.75f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.25f, 4.75f, 5.33f, 4.81f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.33f, 4.81f, 5.36f, 4.9f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 1.4f, 5.2f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // "hole at x = 1" sits at (9.4, 4.32), about 2.3 below the right chain, whose y at 9.4 is
        // about 6.65.
        algPlaneSpec.TextValues = new string[] { "hole at x = 1", "h(1) does not exist" };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[] { 9.4f, 4.32f, 2f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 again marks the first choice, "No", the answer the shared hint leads to when the
        // first condition fails.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] { "No", "Yes", "Only if the limit exists" }, 0, "Correct!", "Check all three conditions in order — the first one that fails breaks continuity.");
    }

    /// <summary>
    /// Practice stage where value and limit differ, with the value drawn below the gap instead of
    /// above it as in the first practice stage.
    /// </summary>
    private static LessonStageData Adv10_6_7() { string eyebrow = "PRACTICE 5 OF 5";
        string question = "k(5) = 3, but lim (x→5) k(x) = 7. Is k continuous at x = 5?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The point at (8, 3.5) is 2.8 below the loop's centre at (8, 6.3).
        algPlaneSpec.Points = new float[][]
        {
            new float[] { 8f, 3.5f, 0f, 0f }
        };
        // Same layout as the first practice stage, with a straight chain stepping about 0.34 in x
        // and 0.125 in y. The step from 7.78 to 8.22 is left out, a ten-row loop circles the gap's
        // midpoint (8, 6.3), and the guide line runs at x = 8.
        algPlaneSpec.Segments = new float[][]
        {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 4.2f, 2.74f, 4.33f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.74f, 4.33f, 3.07f, 4.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.07f, 4.45f, 3.41f, 4.58f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.41f, 4.58f, 3.74f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.74f, 4.7f, 4.08f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 4.83f, 4.42f, 4.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.42f, 4.96f, 4.75f, 5.08f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.75f, 5.08f, 5.09f, 5.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.09f, 5.21f, 5.42f, 5.33f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.42f, 5.33f, 5.76f, 5.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 5.46f, 6.1f, 5.59f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.1f, 5.59f, 6.43f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.43f, 5.71f, 6.77f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.77f, 5.84f, 7.1f, 5.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 5.96f, 7.44f, 6.09f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 6.09f, 7.78f, 6.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.22f, 6.38f, 8.56f, 6.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 6.51f, 8.9f, 6.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.9f, 6.64f, 9.23f, 6.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.23f, 6.76f, 9.57f, 6.89f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.57f, 6.89f, 9.9f, 7.01f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 7.01f, 10.24f, 7.14f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 7.14f, 10.58f, 7.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.58f, 7.27f, 10.91f, 7.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.91f, 7.39f, 11.25f, 7.52f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.25f, 7.52f, 11.58f, 7.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.58f, 7.64f, 11.92f, 7.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 7.77f, 12.26f, 7.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.26f, 7.9f, 12.59f, 8.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.59f, 8.02f, 12.93f, 8.15f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.93f, 8.15f, 13.26f, 8.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.26f, 8.27f, 13.6f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.16f, 6.3f, 8.13f, 6.39f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 6.39f, 8.05f, 6.45f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 6.45f, 7.95f, 6.45f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 6.45f, 7.87f, 6.39f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 6.39f, 7.84f, 6.3f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.84f, 6.3f, 7.87f, 6.21f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 6.21f, 7.95f, 6.15f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 6.15f, 8.05f, 6.15f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 6.15f, 8.13f, 6.21f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 6.21f, 8.16f, 6.3f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // The value label sits level with the point at y 3.5, 2.43 to its right. The limit label
        // sits right of the loop, below the chain, and the heading is again at (8, 9.4).
        algPlaneSpec.TextValues = new string[] { "k(5) = 3", "limit 7", "k(5) = 3 but the curve heads to 7" };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[] { 10.43f, 3.5f, 0f, 14f },
            new float[] { 10.8f, 5.95f, 2f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // The choices are the third stage's with Yes and No swapped, so the supported answer,
        // "No", stays first at index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] { "No", "Yes", "Not enough information" }, 0, "Correct!", "Check all three conditions in order — the first one that fails breaks continuity.");
    }

    /// <summary>
    /// Try-it lab built in one call, with the plane set by an object initializer using the same
    /// bounds, size and zoom as the practice stages. The closing text gives the secant slope as 2 +
    /// h, so h = 0.5 reads 2.5 and h = 0.1 reads 2.1, nearing 2. The final argument is null.
    /// </summary>
    private static LessonStageData Adv10_7_1() { return LessonStageData.AlGeoLab("TRY IT", "Shrink h toward 0. The second point slides in and the secant settles into the tangent.", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 72, 3, 0, new float[] { 6f, 0f, 0f }, new int[] { 0, 6, 0, 0, 0, 0 }, "As h → 0 the secant slope 2 + h becomes the tangent slope 2 — the derivative!", null); }
}
