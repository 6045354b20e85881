/*
 * Builds fixed lesson-stage data for two fraction lessons. Frac13_2 to Frac13_7 each return one
 * multiple-choice stage about adding fractions with the same denominator. Each of these draws up
 * to three bars, shades two of them and labels the sum in text. FractionsL14 puts the subtraction
 * lesson in order: a Teach stage, seven stage builders and a Complete stage. Frac14_1 is the first
 * of those builders and returns a geometry-lab stage. Every method is static and builds a new
 * AlgPlaneSpec and new arrays on each call, so the methods share no state and can be called in any
 * order.
 */
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the 1/4 + 2/4 check stage. It draws three bars, each cut into quarters, shades one
    /// quarter on the top bar and two on the middle bar, and leaves the bottom bar unshaded beside
    /// the "?" label.
    /// </summary>
    private static LessonStageData Frac13_2()
    {
        string eyebrow = "CHECK";
        string title = "1/4 + 2/4 =";
        string body = "";

        // Every Frac13 stage sets up the plane the same way, so bars drawn at the same values line
        // up from one stage to the next.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // The plane spans 16 by 10 units and is drawn 520 by 325. Both ratios are 1.6, so one unit
        // is 32.5 on each axis and the bars are not stretched. If you change one of these sizes,
        // change the other to match.
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each bar uses n+1 vertical segments plus two horizontal ones, so quarters take 7
        // segments per bar and 21 for three bars. The ends sit at 3.4 and 13.6, a width of 10.2.
        // The dividers are at 3.4 + k·10.2/n; for quarters that is 3.4 + k·2.55, which gives 5.95,
        // 8.5 and 11.05. The three bars span y 7–8.2, 4.4–5.6 and 1.8–3.
        plane.Segments = new float[][] {
            new float[]{3.4f,7f,3.4f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,7f,5.95f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,7f,8.5f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,7f,11.05f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,7f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7f,13.6f,7f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,8.2f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,3.4f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,4.4f,5.95f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,4.4f,8.5f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,4.4f,11.05f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,4.4f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,13.6f,4.4f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,5.6f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,3.4f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,1.8f,5.95f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,1.8f,8.5f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,1.8f,11.05f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,1.8f,13.6f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,13.6f,1.8f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,3f,13.6f,3f,7f,0f,0f,0f,0f,0f}
        };
        // Each polygon is two leading values followed by four corner points of a rectangle that
        // starts at the bar's left edge. The top one ends at 5.95, one quarter of the bar. The
        // middle one ends at 8.5, two quarters. To keep the picture right, the right-hand x must
        // equal a divider for the numerator: 3.4 + numerator·10.2/denominator.
        plane.Polys = new float[][] {
            new float[]{0f,0.5f,3.4f,7f,5.95f,7f,5.95f,8.2f,3.4f,8.2f},
            new float[]{5f,0.5f,3.4f,4.4f,8.5f,4.4f,8.5f,5.6f,3.4f,5.6f}
        };
        // The six strings go with the six TextPos entries below, in the same order. The first five
        // label the bars and operators, and the last is the caption above the bars.
        plane.TextValues = new string[] { "1/4", "+", "2/4", "=", "?", "Add the pieces: the size stays the same" };
        // The entries follow the list above: "1/4" at y 7.6 by the top bar, "+" at 5.8 between
        // bars, "2/4" at 5 and "?" at 2.4 by the lower bars. The caption sits at y 9.4, above
        // every bar.
        plane.TextPos = new float[][] { new float[]{2.4f,7.6f,7f,20f},
            new float[]{1.5f,5.8f,2f,30f},
            new float[]{2.4f,5f,7f,20f},
            new float[]{1.5f,3.2f,2f,30f},
            new float[]{2.4f,2.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // The choices pair the right sum with two common mistakes: adding the denominators (3/8)
        // and keeping only one addend (1/4). The 0 after the list matches where the right answer
        // sits. It is first in every Frac13 stage, so if you reorder the choices, update that
        // index too.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "3/4", "3/8", "1/4" }, 0, "1 quarter + 2 quarters = 3 quarters. The denominator stays 4.",
            "Add the numerators only — the denominator describes the piece size and does not change.");
    }

    /// <summary>
    /// Builds the 2/5 + 1/5 practice stage. The layout is the same as Frac13_2, but the bars are
    /// cut into fifths.
    /// </summary>
    private static LessonStageData Frac13_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string title = "2/5 + 1/5 =";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // For fifths the dividers step by 10.2/5 = 2.04, which gives 5.44, 7.48, 9.52 and 11.56.
        // Each bar therefore needs 6 vertical segments and 2 horizontal ones, 24 in all.
        plane.Segments = new float[][] {
            new float[]{3.4f,7f,3.4f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{5.44f,7f,5.44f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{7.48f,7f,7.48f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{9.52f,7f,9.52f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{11.56f,7f,11.56f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,7f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7f,13.6f,7f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,8.2f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,3.4f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{5.44f,4.4f,5.44f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{7.48f,4.4f,7.48f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{9.52f,4.4f,9.52f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{11.56f,4.4f,11.56f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,4.4f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,13.6f,4.4f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,5.6f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,3.4f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{5.44f,1.8f,5.44f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{7.48f,1.8f,7.48f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{9.52f,1.8f,9.52f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{11.56f,1.8f,11.56f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,1.8f,13.6f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,13.6f,1.8f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,3f,13.6f,3f,7f,0f,0f,0f,0f,0f}
        };
        // The top shading ends at 7.48 (3.4 + 2·2.04, two fifths). The middle shading ends at 5.44
        // (one fifth). Here the top addend is larger than the middle one, the reverse of Frac13_2.
        plane.Polys = new float[][] {
            new float[]{0f,0.5f,3.4f,7f,7.48f,7f,7.48f,8.2f,3.4f,8.2f},
            new float[]{5f,0.5f,3.4f,4.4f,5.44f,4.4f,5.44f,5.6f,3.4f,5.6f}
        };
        plane.TextValues = new string[] { "2/5", "+", "1/5", "=", "?", "Add the pieces: the size stays the same" };
        plane.TextPos = new float[][] { new float[]{2.4f,7.6f,7f,20f},
            new float[]{1.5f,5.8f,2f,30f},
            new float[]{2.4f,5f,7f,20f},
            new float[]{1.5f,3.2f,2f,30f},
            new float[]{2.4f,2.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // The wrong choices again come from adding the denominators (3/10) and from keeping one
        // addend (1/5).
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "3/5", "3/10", "1/5" }, 0, "2 fifths + 1 fifth = 3 fifths.",
            "Add only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// Builds the 3/8 + 2/8 practice stage with bars cut into eighths.
    /// </summary>
    private static LessonStageData Frac13_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string title = "3/8 + 2/8 =";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // For eighths the step is 10.2/8 = 1.275. The exact dividers (4.675, 7.225, 9.775, 12.325)
        // are rounded to two places as 4.67, 7.22, 9.78 and 12.32, so those pieces differ in width
        // by about 0.005. Each bar has 9 vertical segments plus 2 horizontal, 33 in all.
        plane.Segments = new float[][] {
            new float[]{3.4f,7f,3.4f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{4.67f,7f,4.67f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,7f,5.95f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{7.22f,7f,7.22f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,7f,8.5f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{9.78f,7f,9.78f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,7f,11.05f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{12.32f,7f,12.32f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,7f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7f,13.6f,7f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,8.2f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,3.4f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{4.67f,4.4f,4.67f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,4.4f,5.95f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{7.22f,4.4f,7.22f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,4.4f,8.5f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{9.78f,4.4f,9.78f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,4.4f,11.05f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{12.32f,4.4f,12.32f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,4.4f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,13.6f,4.4f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,5.6f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,3.4f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{4.67f,1.8f,4.67f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,1.8f,5.95f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{7.22f,1.8f,7.22f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,1.8f,8.5f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{9.78f,1.8f,9.78f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,1.8f,11.05f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{12.32f,1.8f,12.32f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,1.8f,13.6f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,13.6f,1.8f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,3f,13.6f,3f,7f,0f,0f,0f,0f,0f}
        };
        // The top shading ends at 7.22, the rounded 3.4 + 3·1.275, which is three eighths. The
        // middle shading ends at 5.95 (two eighths). Each end uses the same rounded value as its
        // divider segment, so the shading meets the line.
        plane.Polys = new float[][] {
            new float[]{0f,0.5f,3.4f,7f,7.22f,7f,7.22f,8.2f,3.4f,8.2f},
            new float[]{5f,0.5f,3.4f,4.4f,5.95f,4.4f,5.95f,5.6f,3.4f,5.6f}
        };
        plane.TextValues = new string[] { "3/8", "+", "2/8", "=", "?", "Add the pieces: the size stays the same" };
        plane.TextPos = new float[][] { new float[]{2.4f,7.6f,7f,20f},
            new float[]{1.5f,5.8f,2f,30f},
            new float[]{2.4f,5f,7f,20f},
            new float[]{1.5f,3.2f,2f,30f},
            new float[]{2.4f,2.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // The distractors 5/16 and 1/8 follow the same pattern as in the earlier stages: the sum
        // of the denominators, and one addend.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "5/8", "5/16", "1/8" }, 0, "3 eighths + 2 eighths = 5 eighths.",
            "Add only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// Builds a conceptual question. It draws only two quarter bars, with one and two pieces
    /// shaded, and has no sum or answer bar.
    /// </summary>
    private static LessonStageData Frac13_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string title = "Why does the denominator stay the same when adding same-denominator fractions?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // There are only two bars, spanning y 6.15–7.45 and 2.75–4.05, each a little taller (1.3)
        // than the 1.2 bars in the other stages. Each uses 5 vertical and 2 horizontal segments,
        // 14 in all.
        plane.Segments = new float[][] {
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,6.15f,5.95f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,6.15f,8.5f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,6.15f,11.05f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,6.15f,13.6f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7.45f,13.6f,7.45f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,2.75f,5.95f,4.05f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,2.75f,8.5f,4.05f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,2.75f,11.05f,4.05f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,2.75f,13.6f,4.05f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.05f,13.6f,4.05f,7f,0f,0f,0f,0f,0f}
        };
        // The shading ends at 5.95 and 8.5, one and two quarters, and the rectangles fit the new
        // bar heights.
        plane.Polys = new float[][] {
            new float[]{0f,0.5f,3.4f,6.15f,5.95f,6.15f,5.95f,7.45f,3.4f,7.45f},
            new float[]{5f,0.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}
        };
        // There are three strings and three positions, with no operator or "?" labels. The last
        // string is the caption at y 9.4, as in the other stages.
        plane.TextValues = new string[] { "1/4", "2/4", "Same-size pieces: just count them" };
        plane.TextPos = new float[][] { new float[]{2.4f,6.8f,7f,20f},
            new float[]{2.4f,3.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // The choice text is long, so the list is on its own line. Index 0 again marks the
        // piece-size explanation, which is first in the list.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[] { "Because the piece size is not changing — only the count of pieces", "Because denominators always stay the same in every case", "It is a rule with no reason" }, 0, "You are adding more pieces of the same size, not changing the size itself.",
            "The denominator represents piece size, which stays fixed when adding matching pieces.");
    }

    /// <summary>
    /// Builds the 4/9 + 3/9 practice stage with bars cut into ninths.
    /// </summary>
    private static LessonStageData Frac13_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string title = "4/9 + 3/9 =";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // For ninths the step is 10.2/9 ≈ 1.1333, which gives 4.53, 5.67, 6.8, 7.93, 9.07, 10.2,
        // 11.33 and 12.47 after rounding. Each bar has 10 vertical segments plus 2 horizontal, 36
        // in all.
        plane.Segments = new float[][] {
            new float[]{3.4f,7f,3.4f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{4.53f,7f,4.53f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{5.67f,7f,5.67f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{6.8f,7f,6.8f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{7.93f,7f,7.93f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{9.07f,7f,9.07f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{10.2f,7f,10.2f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{11.33f,7f,11.33f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{12.47f,7f,12.47f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,7f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7f,13.6f,7f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,8.2f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,3.4f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{4.53f,4.4f,4.53f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{5.67f,4.4f,5.67f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{6.8f,4.4f,6.8f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{7.93f,4.4f,7.93f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{9.07f,4.4f,9.07f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{10.2f,4.4f,10.2f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{11.33f,4.4f,11.33f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{12.47f,4.4f,12.47f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,4.4f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,13.6f,4.4f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,5.6f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,3.4f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{4.53f,1.8f,4.53f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{5.67f,1.8f,5.67f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{6.8f,1.8f,6.8f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{7.93f,1.8f,7.93f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{9.07f,1.8f,9.07f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{10.2f,1.8f,10.2f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{11.33f,1.8f,11.33f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{12.47f,1.8f,12.47f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,1.8f,13.6f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,13.6f,1.8f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,3f,13.6f,3f,7f,0f,0f,0f,0f,0f}
        };
        // The top shading ends at 7.93 (3.4 + 4·1.1333 ≈ 7.93, four ninths). The middle shading
        // ends at 6.8 (3.4 + 3·1.1333 = 6.8, three ninths).
        plane.Polys = new float[][] {
            new float[]{0f,0.5f,3.4f,7f,7.93f,7f,7.93f,8.2f,3.4f,8.2f},
            new float[]{5f,0.5f,3.4f,4.4f,6.8f,4.4f,6.8f,5.6f,3.4f,5.6f}
        };
        plane.TextValues = new string[] { "4/9", "+", "3/9", "=", "?", "Add the pieces: the size stays the same" };
        plane.TextPos = new float[][] { new float[]{2.4f,7.6f,7f,20f},
            new float[]{1.5f,5.8f,2f,30f},
            new float[]{2.4f,5f,7f,20f},
            new float[]{1.5f,3.2f,2f,30f},
            new float[]{2.4f,2.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // The distractors are 7/18 (9 + 9 in the denominator) and 1/9 (one ninth).
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "7/9", "7/18", "1/9" }, 0, "4 ninths + 3 ninths = 7 ninths.",
            "Add only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// Asks what the wrong answer 3/8 would mean. It reuses the Frac13_2 picture exactly, with the
    /// same segments, shading and labels, so the learner looks again at 1/4 + 2/4.
    /// </summary>
    private static LessonStageData Frac13_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string title = "What would 1/4 + 2/4 = 3/8 (adding denominators too) incorrectly represent?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{3.4f,7f,3.4f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,7f,5.95f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,7f,8.5f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,7f,11.05f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,7f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,7f,13.6f,7f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,8.2f,13.6f,8.2f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,3.4f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,4.4f,5.95f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,4.4f,8.5f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,4.4f,11.05f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,4.4f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,4.4f,13.6f,4.4f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,5.6f,13.6f,5.6f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,3.4f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{5.95f,1.8f,5.95f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{8.5f,1.8f,8.5f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{11.05f,1.8f,11.05f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{13.6f,1.8f,13.6f,3f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,1.8f,13.6f,1.8f,7f,0f,0f,0f,0f,0f},
            new float[]{3.4f,3f,13.6f,3f,7f,0f,0f,0f,0f,0f}
        };
        // These are the same two rectangles as in Frac13_2, one quarter and two quarters of a bar.
        plane.Polys = new float[][]
        {
            new float[]{0f,0.5f,3.4f,7f,5.95f,7f,5.95f,8.2f,3.4f,8.2f},
            new float[]{5f,0.5f,3.4f,4.4f,8.5f,4.4f,8.5f,5.6f,3.4f,5.6f}
        };
        plane.TextValues = new string[] { "1/4", "+", "2/4", "=", "?", "Add the pieces: the size stays the same" };
        plane.TextPos = new float[][] { new float[]{2.4f,7.6f,7f,20f},
            new float[]{1.5f,5.8f,2f,30f},
            new float[]{2.4f,5f,7f,20f},
            new float[]{1.5f,3.2f,2f,30f},
            new float[]{2.4f,2.4f,7f,20f},
            new float[]{8f,9.4f,2f,15}
        };

        // Index 0 selects "Pieces twice as small". Adding the denominators turns quarters into
        // eighths, and an eighth is half a quarter.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[] { "Pieces twice as small as they should be", "The exact correct answer", "A larger amount than expected" }, 0,
            "Adding the denominators would shrink the piece size, which is not what happened.",
            "Adding denominators changes the piece size, producing an incorrect, smaller result.");
    }

    /// <summary>
    /// Returns the subtraction lesson as an array of nine stages. The first is a Teach stage built
    /// from literal strings, then come Frac14_1 to Frac14_7, and the last is a Complete stage. Each
    /// call builds every stage again.
    /// </summary>
    private static LessonStageData[] FractionsL14()
    {
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Remove Pieces, Keep the Size", "3/4 − 1/4 = 2/4", "Remove pieces from the shaded bar — the denominator still describes the piece size."),
            Frac14_1(),
            Frac14_2(),
            Frac14_3(),
            Frac14_4(),
            Frac14_5(),
            Frac14_6(),
            Frac14_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Subtracting Fractions")
        };
    }

    /// <summary>
    /// Builds the opening hands-on stage of the subtraction lesson as a geometry lab on the same 16
    /// by 10, 520 by 325 plane as the addition stages. This plane is written with an object
    /// initializer and has no segments, shading or text.
    /// </summary>
    private static LessonStageData Frac14_1()
    {
        // The float array holds the three numbers in the prompt 5/6 − 2/6, in order: 5, 2 and 6.
        // If you change the prompt or the closing message, keep this array in step with them. The
        // final argument is passed as null.
        return LessonStageData.AlGeoLab("TRY IT", "Subtract 5/6 − 2/6: start with 5 pieces and take 2 away.",
            new AlgPlaneSpec{XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true},
            104, 1, 0, new float[]{5f,2f,6f}, new int[]{0,6,0,0,6,0}, "5/6 − 2/6 = 3/6: take the pieces away, keep the size!", null);
    }
}
