/*
 * Builds fixed lesson stages for a fractions course as static methods on the partial
 * SlimeBlobClickHandler class. Frac11_4 through Frac11_7 are multiple-choice practice stages on
 * scaling a fraction to an equivalent one. FractionsL12 assembles the least-common-denominator
 * lesson from an intro card, Frac12_1 through Frac12_7 and a completion card. Each stage method
 * builds a fresh AlgPlaneSpec with the same 0–16 by 0–10 bounds, 520×325 size, 1.35 zoom and Geo
 * flag, fills it with drawing data, and hands it to a LessonStageData factory. The methods share
 * no state, so they can be called in any order and any number of times.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows 1/2 and 2/4 as two equal-length bars with the same width shaded, and asks why
    /// numerator and denominator must be scaled together.
    /// </summary>
    static LessonStageData Frac11_4()
    {
        string section = "PRACTICE 2 OF 5";
        string title = "Why must both the numerator and denominator be multiplied by the same number?";
        string detail = "";

        // Every stage in this file uses these same plane bounds and size, so x and y values below
        // are in the 0–16 by 0–10 plane units rather than pixels.
        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0f;
        algPlane.XMax = 16f;
        algPlane.YMin = 0f;
        algPlane.YMax = 10f;
        algPlane.Width = 520f;
        algPlane.Height = 325f;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // Read as x,y pairs, the first four values of each row give a line's two ends, and the
        // remaining six values are identical on every row. The top bar spans y 6.15–7.45 and the
        // bottom bar y 2.75–4.05, both from x 3.4 to 13.6, a width of 10.2. The top bar has one
        // divider at 8.5 (3.4 + 5.1), making halves; the bottom bar has dividers every 2.55 (5.95,
        // 8.5, 11.05), making quarters.
        algPlane.Segments = new float[][] {
            new float[] { 3.4f, 6.15f, 3.4f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 6.15f, 8.5f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 6.15f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 6.15f, 13.6f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 7.45f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 3.4f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 2.75f, 5.95f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.75f, 8.5f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.05f, 2.75f, 11.05f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.75f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 13.6f, 2.75f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.05f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // After two leading values, each row lists four corner points of a shaded rectangle. Both
        // rectangles run from x 3.4 to 8.5, so one half of the top bar and two quarters of the
        // bottom bar cover the same width, which is the equality the question relies on.
        algPlane.Polys = new float[][] {
            new float[] { 0f, 0.5f, 3.4f, 6.15f, 8.5f, 6.15f, 8.5f, 7.45f, 3.4f, 7.45f },
            new float[] { 2f, 0.5f, 3.4f, 2.75f, 8.5f, 2.75f, 8.5f, 4.05f, 3.4f, 4.05f }
        };
        // TextPos holds one entry per string here, in the same order: the two fraction labels,
        // then the caption.
        algPlane.TextValues = new string[] { "1/2", "2/4", "Multiply top and bottom by the same number" };
        // The bar labels sit at x 2.4, left of the bars' 3.4 start, and at y 6.8 and 3.4, the
        // vertical midpoints of the top (6.15–7.45) and bottom (2.75–4.05) bars. The caption row
        // uses different third and fourth values from the two bar labels.
        algPlane.TextPos = new float[][] {
            new float[] { 2.4f, 6.8f, 7f, 20f },
            new float[] { 2.4f, 3.4f, 7f, 20f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // The 0 lines up with the first entry of the choices array, which is the correct answer in
        // every stage of this file. The first of the two closing strings explains the correct
        // choice and the second points the learner toward the method.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "To keep the fraction's value unchanged", "It does not matter", "Only the denominator needs to change" },
            0,
            "Scaling both numbers together preserves the original value.",
            "Changing only one number would change the fractions actual value.");
    }

    /// <summary>
    /// Shows 1/4 above 3/12 with equal shaded widths and asks for the twelfths form of 1/4.
    /// </summary>
    static LessonStageData Frac11_5()
    {
        string section = "PRACTICE 3 OF 5";
        string title = "1/4 converted to twelfths becomes:";
        string detail = "";

        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0f;
        algPlane.XMax = 16f;
        algPlane.YMin = 0f;
        algPlane.YMax = 10f;
        algPlane.Width = 520f;
        algPlane.Height = 325f;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // The top bar is cut into quarters every 2.55 units (5.95, 8.5, 11.05). The bottom bar is
        // cut into twelfths every 0.85 units, from 3.4 through 13.6, which is 10.2 / 12 = 0.85.
        // The ends at 3.4 and 13.6 and the two long horizontal edges close both bars.
        algPlane.Segments = new float[][] {
            new float[] { 3.4f, 6.15f, 3.4f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 6.15f, 5.95f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 6.15f, 8.5f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.05f, 6.15f, 11.05f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 6.15f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 6.15f, 13.6f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 7.45f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 3.4f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.25f, 2.75f, 4.25f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.1f, 2.75f, 5.1f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 2.75f, 5.95f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.8f, 2.75f, 6.8f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.65f, 2.75f, 7.65f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.75f, 8.5f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.35f, 2.75f, 9.35f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 2.75f, 10.2f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.05f, 2.75f, 11.05f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.9f, 2.75f, 11.9f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.75f, 2.75f, 12.75f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.75f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 13.6f, 2.75f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.05f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // Both shaded rectangles end at x 5.95. On top that is one 2.55-wide quarter; on the
        // bottom it is three 0.85-wide twelfths (3 × 0.85 = 2.55), matching the "3/12" label and
        // the correct choice.
        algPlane.Polys = new float[][] {
            new float[] { 0f, 0.5f, 3.4f, 6.15f, 5.95f, 6.15f, 5.95f, 7.45f, 3.4f, 7.45f },
            new float[] { 2f, 0.5f, 3.4f, 2.75f, 5.95f, 2.75f, 5.95f, 4.05f, 3.4f, 4.05f }
        };
        // "3/12" is both the bottom bar's label and the first choice, so the picture shows the
        // answer the question asks for.
        algPlane.TextValues = new string[] { "1/4", "3/12", "Same amount, smaller pieces" };
        algPlane.TextPos = new float[][] {
            new float[] { 2.4f, 6.8f, 7f, 20f },
            new float[] { 2.4f, 3.4f, 7f, 20f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // The correct-choice feedback traces the scaling: 1 × 3 = 3 and 4 × 3 = 12.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "3/12", "1/12", "4/12" },
            0,
            "1×3=3 and 4×3=12.",
            "Multiply both numbers by 3 to reach twelfths.");
    }

    /// <summary>
    /// Shows 1/2 above 1/3 with different piece sizes and asks for a denominator both could share;
    /// 6 is the listed answer.
    /// </summary>
    static LessonStageData Frac11_6()
    {
        string section = "PRACTICE 4 OF 5";
        string title = "What denominator could both 1/2 and 1/3 use?";
        string detail = "";

        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0f;
        algPlane.XMax = 16f;
        algPlane.YMin = 0f;
        algPlane.YMax = 10f;
        algPlane.Width = 520f;
        algPlane.Height = 325f;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // The top bar keeps the halves divider at 8.5. The bottom bar is cut into thirds every 3.4
        // units (6.8, 10.2), since 10.2 / 3 = 3.4.
        algPlane.Segments = new float[][] {
            new float[] { 3.4f, 6.15f, 3.4f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 6.15f, 8.5f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 6.15f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 6.15f, 13.6f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 7.45f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 3.4f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.8f, 2.75f, 6.8f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 2.75f, 10.2f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.75f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 13.6f, 2.75f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.05f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // The top shading covers one half (3.4 to 8.5) and the bottom covers one third (3.4 to
        // 6.8). The two rows carry different leading values (0 and 5), unlike the matching pair in
        // Frac11_4.
        algPlane.Polys = new float[][] {
            new float[] { 0f, 0.5f, 3.4f, 6.15f, 8.5f, 6.15f, 8.5f, 7.45f, 3.4f, 7.45f },
            new float[] { 5f, 0.5f, 3.4f, 2.75f, 6.8f, 2.75f, 6.8f, 4.05f, 3.4f, 4.05f }
        };
        algPlane.TextValues = new string[] { "1/2", "1/3", "Different pieces: find pieces both can use" };
        algPlane.TextPos = new float[][] {
            new float[] { 2.4f, 6.8f, 7f, 20f },
            new float[] { 2.4f, 3.4f, 7f, 20f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // Among "6", "5" and "2", only 6 is divisible by both 2 and 3, which the correct-choice
        // feedback states.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "6", "5", "2" },
            0,
            "6 is a multiple of both 2 and 3.",
            "Find a number that both 2 and 3 divide into evenly.");
    }

    /// <summary>
    /// Asks whether splitting every piece changes a fraction's amount, reusing the same
    /// halves-versus-quarters picture as Frac11_4.
    /// </summary>
    static LessonStageData Frac11_7()
    {
        string section = "PRACTICE 5 OF 5";
        string title = "Does splitting every piece of a fraction change the amount it represents?";
        string detail = "";

        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0f;
        algPlane.XMax = 16f;
        algPlane.YMin = 0f;
        algPlane.YMax = 10f;
        algPlane.Width = 520f;
        algPlane.Height = 325f;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // These segments are identical to Frac11_4: halves on the top bar and quarters on the
        // bottom bar, so the top piece split in two gives the bottom pieces.
        algPlane.Segments = new float[][] {
            new float[] { 3.4f, 6.15f, 3.4f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 6.15f, 8.5f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 6.15f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 6.15f, 13.6f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 7.45f, 13.6f, 7.45f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 3.4f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 2.75f, 5.95f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.75f, 8.5f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.05f, 2.75f, 11.05f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.75f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 2.75f, 13.6f, 2.75f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.05f, 13.6f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // Both rectangles again end at x 8.5, so the shaded width is the same before and after the
        // split, which supports the "No" answer at index 0.
        algPlane.Polys = new float[][] {
            new float[] { 0f, 0.5f, 3.4f, 6.15f, 8.5f, 6.15f, 8.5f, 7.45f, 3.4f, 7.45f },
            new float[] { 2f, 0.5f, 3.4f, 2.75f, 8.5f, 2.75f, 8.5f, 4.05f, 3.4f, 4.05f }
        };
        // The labels and caption are the same strings as in Frac11_4.
        algPlane.TextValues = new string[] { "1/2", "2/4", "Multiply top and bottom by the same number" };
        algPlane.TextPos = new float[][] {
            new float[] { 2.4f, 6.8f, 7f, 20f },
            new float[] { 2.4f, 3.4f, 7f, 20f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // Both "Yes" choices claim a change in one direction; the picture's equal shaded widths
        // are what rule them out.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "No, the amount stays the same", "Yes, it always increases", "Yes, it always decreases" },
            0,
            "Splitting every piece equally keeps the represented amount unchanged.",
            "The visual splits into smaller pieces, but the shaded amount stays fixed.");
    }

    /// <summary>
    /// Returns the stages for the least-common-denominator lesson, listed in this order: a Teach
    /// intro, the seven Frac12 stages, then a Complete card. Each call builds a new array and new
    /// stage objects.
    /// </summary>
    static LessonStageData[] FractionsL12()
    {
        // The Teach card gives the rule that the following stages check: list multiples of each
        // denominator and take the first shared one.
        return new LessonStageData[] {
            LessonStageData.Teach(
                "SEE",
                "The First Number Both Lists Share",
                "LCD = the smallest common denominator two fractions can share.",
                "List multiples of each denominator and find the first one they have in common."),
            Frac12_1(),
            Frac12_2(),
            Frac12_3(),
            Frac12_4(),
            Frac12_5(),
            Frac12_6(),
            Frac12_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Least Common Denominator (LCD)")
        };
    }

    /// <summary>
    /// Builds an interactive lab stage asking for the least common denominator of 3 and 4, with 12
    /// named as the answer in its feedback.
    /// </summary>
    static LessonStageData Frac12_1()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // These integer literals convert implicitly to the float plane fields, giving the same
        // bounds, size and zoom as the float-literal stages above.
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // The values 3, 4 and 12 in the float array match the denominators in the prompt and the
        // LCD named in the feedback. The last argument is passed as null.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Find the LEAST common denominator for 3 and 4: the fewest equal pieces that work for both.",
            plane,
            106, 1, 0,
            new float[] { 1f, 3f, 1f, 4f, 12f },
            new int[] { 2, 12, 2, 0, 0, 0 },
            "12 is the smallest number of pieces that works for both: the LCD!",
            null
        );
    }

    /// <summary>
    /// Shows the multiples of 3 and 4 as two rows of labelled boxes and asks which value is the
    /// LCD.
    /// </summary>
    static LessonStageData Frac12_2()
    {
        string section = "CHECK";
        string title = "Multiples of 3: 3,6,9,12,15. Multiples of 4: 4,8,12,16. What is the LCD?";
        string detail = "";

        // Integer literals are used here for bounds and size; they convert implicitly to float, so
        // the plane matches the other stages.
        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0;
        algPlane.XMax = 16;
        algPlane.YMin = 0;
        algPlane.YMax = 10;
        algPlane.Width = 520;
        algPlane.Height = 325;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // Every four rows trace one closed box corner to corner, 1.2 wide and 1.1 tall, with left
        // edges 1.6 apart (3.80, 5.40, 7.00, 8.60, 10.20). There are five boxes in the top row at
        // y 6.05–7.15 for the five multiples of 3, and four boxes in the bottom row at y 3.45–4.55
        // for the four multiples of 4.
        algPlane.Segments = new float[][] {
            new float[] { 3.80f, 6.05f, 5.00f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 6.05f, 5.00f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 7.15f, 3.80f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 7.15f, 3.80f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 6.05f, 6.60f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 6.05f, 6.60f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 7.15f, 5.40f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 7.15f, 5.40f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 6.05f, 8.20f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 6.05f, 8.20f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 7.15f, 7.00f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 7.15f, 7.00f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 6.05f, 9.80f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 6.05f, 9.80f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 7.15f, 8.60f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 7.15f, 8.60f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 10.20f, 6.05f, 11.40f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 11.40f, 6.05f, 11.40f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 11.40f, 7.15f, 10.20f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 10.20f, 7.15f, 10.20f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 3.45f, 5.00f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 3.45f, 5.00f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 4.55f, 3.80f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 4.55f, 3.80f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 3.45f, 6.60f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 3.45f, 6.60f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 4.55f, 5.40f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 4.55f, 5.40f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 3.45f, 8.20f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 3.45f, 8.20f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 4.55f, 7.00f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 4.55f, 7.00f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 3.45f, 9.80f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 3.45f, 9.80f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 4.55f, 8.60f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 4.55f, 8.60f, 3.45f, 1f, 0,0,0,0,0 }
        };
        // One shaded rectangle fills each box drawn above, with five in the top row and four in
        // the bottom row, all sharing the same two leading values.
        algPlane.Polys = new float[][] {
            new float[] { 1f, 0.30f, 3.80f, 6.05f, 5.00f, 6.05f, 5.00f, 7.15f, 3.80f, 7.15f },
            new float[] { 1f, 0.30f, 5.40f, 6.05f, 6.60f, 6.05f, 6.60f, 7.15f, 5.40f, 7.15f },
            new float[] { 1f, 0.30f, 7.00f, 6.05f, 8.20f, 6.05f, 8.20f, 7.15f, 7.00f, 7.15f },
            new float[] { 1f, 0.30f, 8.60f, 6.05f, 9.80f, 6.05f, 9.80f, 7.15f, 8.60f, 7.15f },
            new float[] { 1f, 0.30f, 10.20f, 6.05f, 11.40f, 6.05f, 11.40f, 7.15f, 10.20f, 7.15f },
            new float[] { 1f, 0.30f, 3.80f, 3.45f, 5.00f, 3.45f, 5.00f, 4.55f, 3.80f, 4.55f },
            new float[] { 1f, 0.30f, 5.40f, 3.45f, 6.60f, 3.45f, 6.60f, 4.55f, 5.40f, 4.55f },
            new float[] { 1f, 0.30f, 7.00f, 3.45f, 8.20f, 3.45f, 8.20f, 4.55f, 7.00f, 4.55f },
            new float[] { 1f, 0.30f, 8.60f, 3.45f, 9.80f, 3.45f, 9.80f, 4.55f, 8.60f, 4.55f }
        };
        // Each row starts with an "of N" row label followed by its multiples. The final string is
        // the caption, for a total of 12 strings matched one to one by TextPos.
        algPlane.TextValues = new string[] {
            "of 3", "3", "6", "9", "12", "15",
            "of 4", "4", "8", "12", "16",
            "Look for the first number in both lists"
        };
        // Each number label is centered on its box: 4.40 is the midpoint of 3.80 and 5.00, and
        // 6.60 is the midpoint of 6.05 and 7.15. The row labels sit at x 2.00, left of the first
        // box. "12" is at x 9.20 in the top row but at x 7.60 in the bottom row, so the shared
        // value is not vertically aligned.
        algPlane.TextPos = new float[][] {
            new float[] { 2.00f, 6.60f, 2.00f, 16f },
            new float[] { 4.40f, 6.60f, 7.0f, 22f },
            new float[] { 6.00f, 6.60f, 7.0f, 22f },
            new float[] { 7.60f, 6.60f, 7.0f, 22f },
            new float[] { 9.20f, 6.60f, 7.0f, 22f },
            new float[] { 10.80f, 6.60f, 7.0f, 22f },
            new float[] { 2.00f, 4.00f, 2.00f, 16f },
            new float[] { 4.40f, 4.00f, 7.0f, 22f },
            new float[] { 6.00f, 4.00f, 7.0f, 22f },
            new float[] { 7.60f, 4.00f, 7.0f, 22f },
            new float[] { 9.20f, 4.00f, 7.0f, 22f },
            new float[] { 8.00f, 9.00f, 2.00f, 15f }
        };

        // "12" is at index 0 of the choices, matching the 0 argument; "24" is also a common
        // multiple, but not the smallest.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "12", "24", "3" },
            0,
            "12 is the first number appearing in both lists.",
            "Find the smallest number that appears in both multiple lists."
        );
    }

    /// <summary>
    /// Uses the same box-row layout as Frac12_2, but for the multiples of 2 and 5.
    /// </summary>
    static LessonStageData Frac12_3()
    {
        string section = "PRACTICE 1 OF 5";
        string title = "Multiples of 2: 2,4,6,8. Multiples of 5: 5,10,15. What is the LCD?";
        string detail = "";

        AlgPlaneSpec algPlane = new AlgPlaneSpec();
        algPlane.XMin = 0;
        algPlane.XMax = 16;
        algPlane.YMin = 0;
        algPlane.YMax = 10;
        algPlane.Width = 520;
        algPlane.Height = 325;
        algPlane.Zoom = 1.35f;
        algPlane.Geo = true;
        // Four top boxes hold the four listed multiples of 2, and three bottom boxes hold the
        // three multiples of 5, with the same 1.2 × 1.1 size and 1.6 spacing as Frac12_2.
        algPlane.Segments = new float[][] {
            new float[] { 3.80f, 6.05f, 5.00f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 6.05f, 5.00f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 7.15f, 3.80f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 7.15f, 3.80f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 6.05f, 6.60f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 6.05f, 6.60f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 7.15f, 5.40f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 7.15f, 5.40f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 6.05f, 8.20f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 6.05f, 8.20f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 7.15f, 7.00f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 7.15f, 7.00f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 6.05f, 9.80f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 6.05f, 9.80f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 9.80f, 7.15f, 8.60f, 7.15f, 1f, 0,0,0,0,0 },
            new float[] { 8.60f, 7.15f, 8.60f, 6.05f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 3.45f, 5.00f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 3.45f, 5.00f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 5.00f, 4.55f, 3.80f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 3.80f, 4.55f, 3.80f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 3.45f, 6.60f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 3.45f, 6.60f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 6.60f, 4.55f, 5.40f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 5.40f, 4.55f, 5.40f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 3.45f, 8.20f, 3.45f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 3.45f, 8.20f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 8.20f, 4.55f, 7.00f, 4.55f, 1f, 0,0,0,0,0 },
            new float[] { 7.00f, 4.55f, 7.00f, 3.45f, 1f, 0,0,0,0,0 }
        };
        // There are seven shaded rectangles, one per box: four in the top row and three in the
        // bottom row.
        algPlane.Polys = new float[][] {
            new float[] { 1f, 0.30f, 3.80f, 6.05f, 5.00f, 6.05f, 5.00f, 7.15f, 3.80f, 7.15f },
            new float[] { 1f, 0.30f, 5.40f, 6.05f, 6.60f, 6.05f, 6.60f, 7.15f, 5.40f, 7.15f },
            new float[] { 1f, 0.30f, 7.00f, 6.05f, 8.20f, 6.05f, 8.20f, 7.15f, 7.00f, 7.15f },
            new float[] { 1f, 0.30f, 8.60f, 6.05f, 9.80f, 6.05f, 9.80f, 7.15f, 8.60f, 7.15f },
            new float[] { 1f, 0.30f, 3.80f, 3.45f, 5.00f, 3.45f, 5.00f, 4.55f, 3.80f, 4.55f },
            new float[] { 1f, 0.30f, 5.40f, 3.45f, 6.60f, 3.45f, 6.60f, 4.55f, 5.40f, 4.55f },
            new float[] { 1f, 0.30f, 7.00f, 3.45f, 8.20f, 3.45f, 8.20f, 4.55f, 7.00f, 4.55f }
        };
        // There are ten strings here: two row labels, seven values and the caption. Each lines up
        // by index with TextPos.
        algPlane.TextValues = new string[] {
            "of 2", "2", "4", "6", "8",
            "of 5", "5", "10", "15",
            "Look for the first number in both lists"
        };
        // The positions reuse the Frac12_2 centers, with the top row stopping at x 9.20 and the
        // bottom row at x 7.60 to fit the shorter lists.
        algPlane.TextPos = new float[][] {
            new float[] { 2.00f, 6.60f, 2.00f, 16f },
            new float[] { 4.40f, 6.60f, 7.0f, 22f },
            new float[] { 6.00f, 6.60f, 7.0f, 22f },
            new float[] { 7.60f, 6.60f, 7.0f, 22f },
            new float[] { 9.20f, 6.60f, 7.0f, 22f },
            new float[] { 2.00f, 4.00f, 2.00f, 16f },
            new float[] { 4.40f, 4.00f, 7.0f, 22f },
            new float[] { 6.00f, 4.00f, 7.0f, 22f },
            new float[] { 7.60f, 4.00f, 7.0f, 22f },
            new float[] { 8.00f, 9.00f, 2.00f, 15f }
        };

        // "10" sits at index 0 of the choices, matching the 0 argument, while "2" and "5" are the
        // two denominators themselves.
        return LessonStageData.AlGraphChoice(
            section,
            title,
            detail,
            algPlane,
            new string[] { "10", "2", "5" },
            0,
            "10 is the first shared multiple.",
            "Find the smallest number appearing in both lists."
        );
    }
}
