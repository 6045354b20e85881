/*
 * Builds the stage data for two fraction and percentage lessons: the last three practice stages of
 * one lesson, where a fraction becomes a percentage, and the stage list of the next lesson, where
 * a percentage becomes a simplified fraction. Most stages build a fresh AlgPlaneSpec with the same
 * 16 by 10 plane, draw a 10 by 10 grid of segments and shade whole rows with polygons so the
 * shaded count matches the percentage. They then pass the spec, three answer strings and feedback
 * text to LessonStageData.AlGraphChoice. Each method is static and builds its own arrays, so no
 * state is shared between stages. FractionsL35 calls the stage builders in a fixed sequence and
 * returns them as one array.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows 3/10 as 30 shaded squares of a 100-square grid, so the pupil can read the percentage
    /// as hundredths.
    /// </summary>
    static LessonStageData Frac34_5()
    {
        // 3/10
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "3/10 as a percentage is:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        // The plane is 16 by 10 units on a 520 by 325 area, and 16/10 = 520/325 = 1.6, so a unit
        // spans the same number of pixels on both axes when the plane fills that area; this keeps
        // the 0.66 by 0.66 grid cells square, and every grid stage in this file uses these same
        // values.
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        // Each segment is x1, y1, x2, y2, a style value and six zeros. The lines step 0.66 apart,
        // so 2.00 + 10 × 0.66 = 8.60 across and 1.50 + 10 × 0.66 = 8.10 up, giving 10 columns by
        // 10 rows. The border and the middle lines at x 5.30 and y 4.80 carry 7, while the other
        // inner lines carry 6.
        graph.Segments = new float[][] {
            new float[] {2.00f, 1.50f, 2.00f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 1.50f, 8.60f, 1.50f, 7, 0, 0, 0, 0, 0},
            new float[] {2.66f, 1.50f, 2.66f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.16f, 8.60f, 2.16f, 6, 0, 0, 0, 0, 0},
            new float[] {3.32f, 1.50f, 3.32f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.82f, 8.60f, 2.82f, 6, 0, 0, 0, 0, 0},
            new float[] {3.98f, 1.50f, 3.98f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 3.48f, 8.60f, 3.48f, 6, 0, 0, 0, 0, 0},
            new float[] {4.64f, 1.50f, 4.64f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.14f, 8.60f, 4.14f, 6, 0, 0, 0, 0, 0},
            new float[] {5.30f, 1.50f, 5.30f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.80f, 8.60f, 4.80f, 7, 0, 0, 0, 0, 0},
            new float[] {5.96f, 1.50f, 5.96f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 5.46f, 8.60f, 5.46f, 6, 0, 0, 0, 0, 0},
            new float[] {6.62f, 1.50f, 6.62f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.12f, 8.60f, 6.12f, 6, 0, 0, 0, 0, 0},
            new float[] {7.28f, 1.50f, 7.28f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.78f, 8.60f, 6.78f, 6, 0, 0, 0, 0, 0},
            new float[] {7.94f, 1.50f, 7.94f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 7.44f, 8.60f, 7.44f, 6, 0, 0, 0, 0, 0},
            new float[] {8.60f, 1.50f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 8.10f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
        };
        // Each polygon has two leading values and then four corner points. Every polygon here
        // spans the full width, 2.00 to 8.60, and one 0.66-tall row, stacked down from the top
        // edge at 8.10 (8.10→7.44, 7.44→6.78, 6.78→6.12). That is 3 rows of 10, or 30 squares,
        // which matches 30%.
        graph.Polys = new float[][] {
            new float[] {2.00f, 0.5f, 2.00f, 7.44f, 8.60f, 7.44f, 8.60f, 8.10f, 2.00f, 8.10f},
            new float[] {2.00f, 0.5f, 2.00f, 6.78f, 8.60f, 6.78f, 8.60f, 7.44f, 2.00f, 7.44f},
            new float[] {2.00f, 0.5f, 2.00f, 6.12f, 8.60f, 6.12f, 8.60f, 6.78f, 2.00f, 6.78f}
        };
        // Entries pair by index with TextPos. The first two labels sit at x 12.3, right of the
        // grid's edge at 8.60, and the caption sits at y 9.4, above the grid's top at 8.10.
        graph.TextValues = new string[] { "3/10", "out of 100:", "3/10 of the grid" };
        graph.TextPos = new float[][] { new float[] { 12.3f, 7.4f, 0, 22 }, new float[] { 12.3f, 6.1f, 7, 22 }, new float[] { 8.0f, 9.4f, 2, 15 } };
        // The 0 after the choices points at "30%", the value the first feedback string works out.
        // The last string restates the decimal-then-×100 method.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "30%", "3%", "13%" }, 0,
            "3/10 = 0.3 = 30%.",
            "Convert to a decimal first, then multiply by 100.");
    }

    /// <summary>
    /// Draws a three-box chain, 0.75 → × 100 → 75%, instead of a grid, to back a conceptual
    /// question about why ×100 gives a percent.
    /// </summary>
    static LessonStageData Frac34_6()
    {

        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Why does multiplying a decimal by 100 give you a percentage?";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        // Each box is four style-1 segments, 2.6 wide and 1.6 tall, spanning y 4.20 to 5.80. The
        // boxes start at x 3.40, 6.70 and 10.00, leaving 0.7-unit gaps. Each gap holds a style-2
        // arrow: a 0.6-long shaft at y 5.00 and two head strokes that end 0.2 back and 0.18 above
        // and below the tip.
        graph.Segments = new float[][] {
            new float[] {3.40f, 4.20f, 6.00f, 4.20f, 1, 0, 0, 0, 0, 0},
            new float[] {6.00f, 4.20f, 6.00f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {6.00f, 5.80f, 3.40f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {3.40f, 5.80f, 3.40f, 4.20f, 1, 0, 0, 0, 0, 0},
            new float[] {6.05f, 5.00f, 6.65f, 5.00f, 2, 0, 0, 0, 0, 0},
            new float[] {6.65f, 5.00f, 6.45f, 5.18f, 2, 0, 0, 0, 0, 0},
            new float[] {6.65f, 5.00f, 6.45f, 4.82f, 2, 0, 0, 0, 0, 0},
            new float[] {6.70f, 4.20f, 9.30f, 4.20f, 1, 0, 0, 0, 0, 0},
            new float[] {9.30f, 4.20f, 9.30f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {9.30f, 5.80f, 6.70f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {6.70f, 5.80f, 6.70f, 4.20f, 1, 0, 0, 0, 0, 0},
            new float[] {9.35f, 5.00f, 9.95f, 5.00f, 2, 0, 0, 0, 0, 0},
            new float[] {9.95f, 5.00f, 9.75f, 5.18f, 2, 0, 0, 0, 0, 0},
            new float[] {9.95f, 5.00f, 9.75f, 4.82f, 2, 0, 0, 0, 0, 0},
            new float[] {10.00f, 4.20f, 12.60f, 4.20f, 1, 0, 0, 0, 0, 0},
            new float[] {12.60f, 4.20f, 12.60f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {12.60f, 5.80f, 10.00f, 5.80f, 1, 0, 0, 0, 0, 0},
            new float[] {10.00f, 5.80f, 10.00f, 4.20f, 1, 0, 0, 0, 0, 0},
        };
        // These polygons repeat the box corners exactly, so moving a box means editing its four
        // segments, its polygon and its label's x together. Their leading pair, 1 and 0.25,
        // differs from the 2 and 0.5 used on the grid stages.
        graph.Polys = new float[][] {
            new float[] {1, 0.25f, 3.40f, 4.20f, 6.00f, 4.20f, 6.00f, 5.80f, 3.40f, 5.80f},
            new float[] {1, 0.25f, 6.70f, 4.20f, 9.30f, 4.20f, 9.30f, 5.80f, 6.70f, 5.80f},
            new float[] {1, 0.25f, 10.00f, 4.20f, 12.60f, 4.20f, 12.60f, 5.80f, 10.00f, 5.80f}
        };
        graph.TextValues = new string[] { "0.75", "× 100", "75%", "Decimal times 100 is a percent" };
        // Label x values are the box centres, for example (3.40 + 6.00) / 2 = 4.70, and y 5.00 is
        // the box middle. The caption at y 8.6 sits above the chain.
        graph.TextPos = new float[][] { new float[] { 4.70f, 5.00f, 7.0f, 24 }, new float[] { 8.00f, 5.00f, 7.0f, 24 }, new float[] { 11.30f, 5.00f, 7.0f, 24 }, new float[] { 8.00f, 8.6f, 2, 15 } };
        // Index 0 picks the first, longest choice, the only one matching the feedback that percent
        // means hundredths.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Because percent means out of 100, so scaling to hundredths gives the percent directly", "Multiplying by 100 is an arbitrary step with no meaning", "It only works for some decimals" }, 0,
            "Since percent IS hundredths, multiplying by 100 converts directly to that scale.",
            "The ×100 step exists specifically because percent means parts per hundred.");
    }

    /// <summary>
    /// Uses the same grid as the 3/10 stage but shades 35 squares for 7/20.
    /// </summary>
    static LessonStageData Frac34_7()
    {
        // 7/20
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "7/20 as a percentage is:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        // This grid and its polygons share coordinates. Changing the origin 2.00, 1.50 or the 0.66
        // step means recomputing every segment, every polygon corner and the label positions.
        graph.Segments = new float[][] {
            new float[] {2.00f, 1.50f, 2.00f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 1.50f, 8.60f, 1.50f, 7, 0, 0, 0, 0, 0},
            new float[] {2.66f, 1.50f, 2.66f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.16f, 8.60f, 2.16f, 6, 0, 0, 0, 0, 0},
            new float[] {3.32f, 1.50f, 3.32f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.82f, 8.60f, 2.82f, 6, 0, 0, 0, 0, 0},
            new float[] {3.98f, 1.50f, 3.98f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 3.48f, 8.60f, 3.48f, 6, 0, 0, 0, 0, 0},
            new float[] {4.64f, 1.50f, 4.64f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.14f, 8.60f, 4.14f, 6, 0, 0, 0, 0, 0},
            new float[] {5.30f, 1.50f, 5.30f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.80f, 8.60f, 4.80f, 7, 0, 0, 0, 0, 0},
            new float[] {5.96f, 1.50f, 5.96f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 5.46f, 8.60f, 5.46f, 6, 0, 0, 0, 0, 0},
            new float[] {6.62f, 1.50f, 6.62f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.12f, 8.60f, 6.12f, 6, 0, 0, 0, 0, 0},
            new float[] {7.28f, 1.50f, 7.28f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.78f, 8.60f, 6.78f, 6, 0, 0, 0, 0, 0},
            new float[] {7.94f, 1.50f, 7.94f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 7.44f, 8.60f, 7.44f, 6, 0, 0, 0, 0, 0},
            new float[] {8.60f, 1.50f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 8.10f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},

        };
        // Three full rows give 30 squares. The fourth polygon covers only half a row, x 2.00 to
        // 5.30, which is 3.30 / 0.66 = 5 squares, for 35 in all = 7/20.
        graph.Polys = new float[][] {
            new float[] {2.00f, 0.5f, 2.00f, 7.44f, 8.60f, 7.44f, 8.60f, 8.10f, 2.00f, 8.10f},
            new float[] {2.00f, 0.5f, 2.00f, 6.78f, 8.60f, 6.78f, 8.60f, 7.44f, 2.00f, 7.44f},
            new float[] {2.00f, 0.5f, 2.00f, 6.12f, 8.60f, 6.12f, 8.60f, 6.78f, 2.00f, 6.78f},
            new float[] {2.00f, 0.5f, 2.00f, 5.46f, 5.30f, 5.46f, 5.30f, 6.12f, 2.00f, 6.12f}
        };
        // The labels reuse the 3/10 stage's positions, so only the strings change between the two
        // stages.
        graph.TextValues = new string[] { "7/20", "out of 100:", "7/20 of the grid" };
        graph.TextPos = new float[][] { new float[] { 12.3f, 7.4f, 0, 22 }, new float[] { 12.3f, 6.1f, 7, 22 }, new float[] { 8.0f, 9.4f, 2, 15 } };
        // 7 ÷ 20 = 0.35, and 0.35 × 100 = 35, which is why "35%" sits at index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "35%", "7%", "20%" }, 0,
            "7/20 = 0.35 = 35%.",
            "Convert to a decimal first (7÷20), then multiply by 100.");
    }

    /// <summary>
    /// Returns the lesson's stages in order: a teaching card with a worked example, Frac35_1
    /// through Frac35_7, then a completion card.
    /// </summary>
    static LessonStageData[] FractionsL35()
    {
        // The worked example 60/100 = 3/5 is the same conversion that Frac35_1 asks for and
        // Frac35_2 checks.
        return new LessonStageData[] { LessonStageData.Teach(
            "SEE", "Write Over 100, Then Simplify", "60% = 60/100 = 3/5",
            "Every percentage is already a fraction over 100 — just simplify it."),
            Frac35_1(), Frac35_2(), Frac35_3(), Frac35_4(), Frac35_5(), Frac35_6(), Frac35_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Converting Percentages to Fractions") };
    }

    /// <summary>
    /// This is the hands-on step where the pupil shades squares. The first targets value, 60, matches
    /// the 60% in the prompt and in the check message, so changing the percentage means changing
    /// all three.
    /// </summary>
    static LessonStageData Frac35_1()
    {
        // 60%
        return LessonStageData.AlGeoLab("TRY IT", "Convert 60% to a fraction: shade 60 squares and read it as a fraction out of 100.",
            new AlgPlaneSpec() { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            mode: 102,
            variant: 0,
            code: 0,
            targets: new float[] { 60, 0, 0 },
            sliders: new int[] { 0, 100, 0, 0, 0, 0 },
            doneMsg: "60% = 60/100 = 3/5 when simplified!");
    }

    /// <summary>
    /// Checks the 60% conversion from the shading step by showing 60 squares shaded and asking for
    /// the simplest fraction.
    /// </summary>
    static LessonStageData Frac35_2()
    {
        // 60%
        string eyebrow = "CHECK";
        string question = "60% simplified as a fraction is:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        // Same 10 by 10 grid as the fraction-to-percent stages, with identical coordinates and
        // styles.
        graph.Segments = new float[][] {
            new float[] {2.00f, 1.50f, 2.00f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 1.50f, 8.60f, 1.50f, 7, 0, 0, 0, 0, 0},
            new float[] {2.66f, 1.50f, 2.66f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.16f, 8.60f, 2.16f, 6, 0, 0, 0, 0, 0},
            new float[] {3.32f, 1.50f, 3.32f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.82f, 8.60f, 2.82f, 6, 0, 0, 0, 0, 0},
            new float[] {3.98f, 1.50f, 3.98f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 3.48f, 8.60f, 3.48f, 6, 0, 0, 0, 0, 0},
            new float[] {4.64f, 1.50f, 4.64f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.14f, 8.60f, 4.14f, 6, 0, 0, 0, 0, 0},
            new float[] {5.30f, 1.50f, 5.30f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.80f, 8.60f, 4.80f, 7, 0, 0, 0, 0, 0},
            new float[] {5.96f, 1.50f, 5.96f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 5.46f, 8.60f, 5.46f, 6, 0, 0, 0, 0, 0},
            new float[] {6.62f, 1.50f, 6.62f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.12f, 8.60f, 6.12f, 6, 0, 0, 0, 0, 0},
            new float[] {7.28f, 1.50f, 7.28f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.78f, 8.60f, 6.78f, 6, 0, 0, 0, 0, 0},
            new float[] {7.94f, 1.50f, 7.94f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 7.44f, 8.60f, 7.44f, 6, 0, 0, 0, 0, 0},
            new float[] {8.60f, 1.50f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 8.10f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
        };
        // Six full rows from the top, 8.10 down to 4.14, make 6 × 10 = 60 squares. The sixth row
        // ends exactly on the heavier middle line at y 4.80 plus one more row, so the shading is
        // easy to count against it.
        graph.Polys = new float[][] {
            new float[] {2.00f, 0.5f, 2.00f, 7.44f, 8.60f, 7.44f, 8.60f, 8.10f, 2.00f, 8.10f},
            new float[] {2.00f, 0.5f, 2.00f, 6.78f, 8.60f, 6.78f, 8.60f, 7.44f, 2.00f, 7.44f},
            new float[] {2.00f, 0.5f, 2.00f, 6.12f, 8.60f, 6.12f, 8.60f, 6.78f, 2.00f, 6.78f},
            new float[] {2.00f, 0.5f, 2.00f, 5.46f, 8.60f, 5.46f, 8.60f, 6.12f, 2.00f, 6.12f},
            new float[] {2.00f, 0.5f, 2.00f, 4.80f, 8.60f, 4.80f, 8.60f, 5.46f, 2.00f, 5.46f},
            new float[] {2.00f, 0.5f, 2.00f, 4.14f, 8.60f, 4.14f, 8.60f, 4.80f, 2.00f, 4.80f}
        };
        // The label strings name the same 60 as the shaded rows, so changing the percentage means
        // changing the polygons, these strings, the choices and the feedback together.
        graph.TextValues = new string[] { "60%", "= 60/100", "60% of the grid" };
        graph.TextPos = new float[][] { new float[] { 12.3f, 7.4f, 2, 22 }, new float[] { 12.3f, 6.1f, 7, 22 }, new float[] { 8.0f, 9.4f, 2, 15 } };
        // All three choices equal 60/100, but only "3/5" at index 0 is fully simplified: 60 ÷ 20 =
        // 3 and 100 ÷ 20 = 5, with 20 as the greatest common factor the feedback names.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "3/5", "6/10", "60/100" }, 0,
            "60/100 simplifies to 3/5 using GCF 20.",
            "Write the percent as a fraction over 100, then simplify using the GCF.");
    }

    /// <summary>
    /// Same layout as the 60% check, with five shaded rows for 50%.
    /// </summary>
    static LessonStageData Frac35_3()
    {
        // 50%
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "50% simplified as a fraction is:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        graph.Segments = new float[][] {
            new float[] {2.00f, 1.50f, 2.00f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 1.50f, 8.60f, 1.50f, 7, 0, 0, 0, 0, 0},
            new float[] {2.66f, 1.50f, 2.66f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.16f, 8.60f, 2.16f, 6, 0, 0, 0, 0, 0},
            new float[] {3.32f, 1.50f, 3.32f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.82f, 8.60f, 2.82f, 6, 0, 0, 0, 0, 0},
            new float[] {3.98f, 1.50f, 3.98f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 3.48f, 8.60f, 3.48f, 6, 0, 0, 0, 0, 0},
            new float[] {4.64f, 1.50f, 4.64f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.14f, 8.60f, 4.14f, 6, 0, 0, 0, 0, 0},
            new float[] {5.30f, 1.50f, 5.30f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.80f, 8.60f, 4.80f, 7, 0, 0, 0, 0, 0},
            new float[] {5.96f, 1.50f, 5.96f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 5.46f, 8.60f, 5.46f, 6, 0, 0, 0, 0, 0},
            new float[] {6.62f, 1.50f, 6.62f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.12f, 8.60f, 6.12f, 6, 0, 0, 0, 0, 0},
            new float[] {7.28f, 1.50f, 7.28f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.78f, 8.60f, 6.78f, 6, 0, 0, 0, 0, 0},
            new float[] {7.94f, 1.50f, 7.94f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 7.44f, 8.60f, 7.44f, 6, 0, 0, 0, 0, 0},
            new float[] {8.60f, 1.50f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 8.10f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
        };
        // Five full rows, from y 8.10 down to the middle line at 4.80, make 50 squares: the whole
        // top half of the grid.
        graph.Polys = new float[][] {
            new float[] {2.00f, 0.5f, 2.00f, 7.44f, 8.60f, 7.44f, 8.60f, 8.10f, 2.00f, 8.10f},
            new float[] {2.00f, 0.5f, 2.00f, 6.78f, 8.60f, 6.78f, 8.60f, 7.44f, 2.00f, 7.44f},
            new float[] {2.00f, 0.5f, 2.00f, 6.12f, 8.60f, 6.12f, 8.60f, 6.78f, 2.00f, 6.78f},
            new float[] {2.00f, 0.5f, 2.00f, 5.46f, 8.60f, 5.46f, 8.60f, 6.12f, 2.00f, 6.12f},
            new float[] {2.00f, 0.5f, 2.00f, 4.80f, 8.60f, 4.80f, 8.60f, 5.46f, 2.00f, 5.46f}
        };
        graph.TextValues = new string[] { "50%", "= 50/100", "50% of the grid" };
        graph.TextPos = new float[][] { new float[] { 12.3f, 7.4f, 2, 22 }, new float[] { 12.3f, 6.1f, 7, 22 }, new float[] { 8.0f, 9.4f, 2, 15 } };
        // "1/2" at index 0 is the fully reduced form, since 50/100 divided by 50 gives 1/2. The
        // other two choices are equal but not reduced.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "1/2", "5/10", "50/100" }, 0,
            "50/100 simplifies to 1/2.",
            "Write over 100, then simplify using the GCF.");
    }

    /// <summary>
    /// Same layout again, shading 25 squares for 25%.
    /// </summary>
    static LessonStageData Frac35_4()
    {
        // 25%
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "25% simplified as a fraction is:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        graph.Segments = new float[][] {
            new float[] {2.00f, 1.50f, 2.00f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 1.50f, 8.60f, 1.50f, 7, 0, 0, 0, 0, 0},
            new float[] {2.66f, 1.50f, 2.66f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.16f, 8.60f, 2.16f, 6, 0, 0, 0, 0, 0},
            new float[] {3.32f, 1.50f, 3.32f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 2.82f, 8.60f, 2.82f, 6, 0, 0, 0, 0, 0},
            new float[] {3.98f, 1.50f, 3.98f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 3.48f, 8.60f, 3.48f, 6, 0, 0, 0, 0, 0},
            new float[] {4.64f, 1.50f, 4.64f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.14f, 8.60f, 4.14f, 6, 0, 0, 0, 0, 0},
            new float[] {5.30f, 1.50f, 5.30f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 4.80f, 8.60f, 4.80f, 7, 0, 0, 0, 0, 0},
            new float[] {5.96f, 1.50f, 5.96f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 5.46f, 8.60f, 5.46f, 6, 0, 0, 0, 0, 0},
            new float[] {6.62f, 1.50f, 6.62f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.12f, 8.60f, 6.12f, 6, 0, 0, 0, 0, 0},
            new float[] {7.28f, 1.50f, 7.28f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 6.78f, 8.60f, 6.78f, 6, 0, 0, 0, 0, 0},
            new float[] {7.94f, 1.50f, 7.94f, 8.10f, 6, 0, 0, 0, 0, 0},
            new float[] {2.00f, 7.44f, 8.60f, 7.44f, 6, 0, 0, 0, 0, 0},
            new float[] {8.60f, 1.50f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
            new float[] {2.00f, 8.10f, 8.60f, 8.10f, 7, 0, 0, 0, 0, 0},
        };
        // Two full rows give 20 squares. The third polygon stops at x 5.30, half a row of 5
        // squares, for 25 in all.
        graph.Polys = new float[][] {
            new float[] {2.00f, 0.5f, 2.00f, 7.44f, 8.60f, 7.44f, 8.60f, 8.10f, 2.00f, 8.10f},
            new float[] {2.00f, 0.5f, 2.00f, 6.78f, 8.60f, 6.78f, 8.60f, 7.44f, 2.00f, 7.44f},
            new float[] {2.00f, 0.5f, 2.00f, 6.12f, 5.30f, 6.12f, 5.30f, 6.78f, 2.00f, 6.78f}
        };
        graph.TextValues = new string[] { "25%", "= 25/100", "25% of the grid" };
        graph.TextPos = new float[][] { new float[] { 12.3f, 7.4f, 2, 22 }, new float[] { 12.3f, 6.1f, 7, 22 }, new float[] { 8.0f, 9.4f, 2, 15 } };
        // 25/100 divided by its greatest common factor 25 gives 1/4, the choice at index 0. "2/8"
        // is equal but still reducible.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "1/4", "25/100", "2/8" }, 0,
            "25/100 simplifies to 1/4.",
            "Write over 100, then simplify using the GCF.");
    }
}
