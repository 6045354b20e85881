/*
 * Builds static lesson stages for a probability unit: one complement question, then the
 * independent-events stages (a hands-on lab, a check and five practice questions), then the
 * opening lab and check of a draw-without-replacement stage. Each method creates a fresh
 * AlgPlaneSpec with the same 16×10 bounds, 520×325 size and 1.35 zoom, adds outlines, fills and
 * labels, and returns it through a LessonStageData factory. No method reads or writes shared
 * state, and every call allocates new arrays, so the order in which stages are built does not
 * matter.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows the whole as a 2-to-14 bar split at x = 9.2, so each part's width carries its
    /// probability: the left part is 7.2 wide and the right part 4.8, and 7.2/12 = 0.6 while 4.8/12
    /// = 0.4, the answer.
    /// </summary>
    static LessonStageData Prob9_7_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "P(drawing a red gem) = 0.6. What is P(not drawing red)?";
        string body = "";
        // Every choice stage in this class starts from these same bounds and size, so labels
        // placed at x = 8 sit on the horizontal middle of the 0–16 range.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each segment row begins with its two endpoints, and each row ends where the next begins,
        // so rows one to four close the left rectangle and rows five to eight close the right one
        // along the shared edge at x = 9.2.
        plane.Segments = new float[][] {
            new float[] { 2f, 3.9f, 9.2f, 3.9f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 3.9f, 9.2f, 5.3f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 5.3f, 2f, 5.3f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 2f, 5.3f, 2f, 3.9f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 3.9f, 14f, 3.9f, 0, 0, 0, 0, 0, 0 },
            new float[] { 14f, 3.9f, 14f, 5.3f, 0, 0, 0, 0, 0, 0 },
            new float[] { 14f, 5.3f, 9.2f, 5.3f, 0, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 5.3f, 9.2f, 3.9f, 0, 0, 0, 0, 0, 0 },
        };
        // Each fill row has two leading values followed by x,y vertex pairs, so these 10-value
        // rows hold four corners each, the same corners as the matching outlines above.
        plane.Polys = new float[][] {
            new float[] { 1f, 0.45f, 2f, 3.9f, 9.2f, 3.9f, 9.2f, 5.3f, 2f, 5.3f },
            new float[] { 0f, 0.45f, 9.2f, 3.9f, 14f, 3.9f, 14f, 5.3f, 9.2f, 5.3f },
        };
        // Entry i here is placed by row i of TextPos, so both arrays must keep the same length and
        // order when a label is added or removed.
        plane.TextValues = new string[] { "red 0.6", "?", "the whole = 1", "P(drawing a red gem) = 0.6" };
        // The first two values of each row are coordinates: "red 0.6" sits at (5.6, 4.6), the
        // middle of x 2–9.2 and y 3.9–5.3, and "?" sits at 11.6, the middle of 9.2–14.
        plane.TextPos = new float[][] {
            new float[] { 5.6f, 4.6f, 7f, 17f },
            new float[] { 11.6f, 4.6f, 7f, 17f },
            new float[] { 8f, 6.2f, 2f, 15f },
            new float[] { 8f, 9.2f, 2f, 15f },
        };
        // Every choice stage in this class puts the option that the following explanation works
        // out first and passes 0 after the option list; a reordered list has to keep those two in
        // step.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "0.4", "0.6", "1.6" }, 0,
            "1 − 0.6 = 0.4.",
            "Subtract 0.6 from 1.");
    }

    /// <summary>
    /// The lab gets only bounds and size, with no points, outlines, fills or labels of its own. Its
    /// closing text expects heads with a 6 about 1/12 of the time, which is 1/2 × 1/6, the product
    /// asked for in the check that follows.
    /// </summary>
    static LessonStageData Prob9_8_1() { return LessonStageData.AlGeoLab("TRY IT", "Flip the coin and roll the die again and again (50+ pairs). Does either machine affect the other?", new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 51, 3, 0, new float[3], new int[] { 0, 3, 0, 0, 0, 0 }, "Heads-and-6 happens about 1/12 of the time — the machines are independent!", "Flip & roll"); }
    /// <summary>
    /// Draws a coin on the left and a die face on the right, joined by the word "and", to match the
    /// product question.
    /// </summary>
    static LessonStageData Prob9_8_2()
    {
        string eyebrow = "CHECK";
        string question = "P(heads) = 1/2. P(rolling a 6) = 1/6. What is P(heads AND rolling a 6)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Six dots in two columns of three, all inside the square outlined further down, which
        // spans x 10.15–11.85 and y 4.15–5.85.
        plane.Points = new float[][] {
            new float[] { 10.55f, 5.45f, 7f, 0 },
            new float[] { 11.45f, 5.45f, 7f, 0 },
            new float[] { 10.55f, 5f, 7f, 0 },
            new float[] { 11.45f, 5f, 7f, 0 },
            new float[] { 10.55f, 4.55f, 7f, 0 },
            new float[] { 11.45f, 4.55f, 7f, 0 },
        };
        // The first sixteen rows trace a circle of radius 1 around (5, 5), going from (6, 5) back
        // to (6, 5); the last four close the square around the dots.
        plane.Segments = new float[][] {
            new float[] { 6f, 5f, 5.92f, 5.38f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.92f, 5.38f, 5.71f, 5.71f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.71f, 5.71f, 5.38f, 5.92f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.38f, 5.92f, 5f, 6f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5f, 6f, 4.62f, 5.92f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.62f, 5.92f, 4.29f, 5.71f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.29f, 5.71f, 4.08f, 5.38f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.08f, 5.38f, 4f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4f, 5f, 4.08f, 4.62f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.08f, 4.62f, 4.29f, 4.29f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.29f, 4.29f, 4.62f, 4.08f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.62f, 4.08f, 5f, 4f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4f, 5.38f, 4.08f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.38f, 4.08f, 5.71f, 4.29f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.71f, 4.29f, 5.92f, 4.62f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.92f, 4.62f, 6f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 10.15f, 4.15f, 11.85f, 4.15f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 11.85f, 4.15f, 11.85f, 5.85f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 11.85f, 5.85f, 10.15f, 5.85f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 10.15f, 5.85f, 10.15f, 4.15f, 1f, 0, 0, 0, 0, 0 },
        };
        // The circle fill lists the same sixteen vertices as the outline without repeating the
        // start point, giving 2 + 16 × 2 = 34 values; the square fill lists four corners.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 6f, 5f, 5.92f, 5.38f, 5.71f, 5.71f, 5.38f, 5.92f, 5f, 6f, 4.62f, 5.92f, 4.29f, 5.71f, 4.08f, 5.38f, 4f, 5f, 4.08f, 4.62f, 4.29f, 4.29f, 4.62f, 4.08f, 5f, 4f, 5.38f, 4.08f, 5.71f, 4.29f, 5.92f, 4.62f },
            new float[] { 1f, 0.25f, 10.15f, 4.15f, 11.85f, 4.15f, 11.85f, 5.85f, 10.15f, 5.85f },
        };
        // "H" is placed at the circle's centre (5, 5) and "and" at x = 8, halfway between the
        // circle at x = 5 and the square centred at x = 11.
        plane.TextValues = new string[] { "H", "and", "P(heads) = 1/2, P(6) = 1/6 — P(both) = ?" };
        plane.TextPos = new float[][] {
            new float[] { 5f, 5f, 7f, 26f },
            new float[] { 8f, 5f, 2f, 20f },
            new float[] { 8f, 8.4f, 2f, 15f },
        };
        // The correct option is the product 1/2 × 1/6 = 1/12; the distractors 1/8 and 7/6 do not
        // equal that product.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "1/12", "1/8", "7/6" }, 0,
            "1/2 × 1/6 = 1/12.",
            "Multiply the two probabilities together.");
    }
    /// <summary>
    /// Splits the plane into an "event A" half with a coin and an "event B" half with a die face,
    /// to go with a definition question.
    /// </summary>
    static LessonStageData Prob9_8_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What makes two events independent?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Four dots in a 2×2 grid around (12, 5), inside the smaller square outlined below.
        plane.Points = new float[][] {
            new float[] { 11.75f, 5.25f, 7f, 0 },
            new float[] { 12.25f, 5.25f, 7f, 0 },
            new float[] { 11.75f, 4.75f, 7f, 0 },
            new float[] { 12.25f, 4.75f, 7f, 0 },
        };
        // The sixteen-row circle here has radius 0.5 around (4, 5); after the square, the last row
        // is a vertical line at x = 8 from y 0.8 to 9.2 that divides the two halves, and it is the
        // only row in the class whose tenth value is non-zero.
        plane.Segments = new float[][] {
            new float[] { 4.5f, 5f, 4.47f, 5.19f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.47f, 5.19f, 4.36f, 5.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.36f, 5.36f, 4.19f, 5.47f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.19f, 5.47f, 4f, 5.5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4f, 5.5f, 3.81f, 5.47f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.81f, 5.47f, 3.64f, 5.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.64f, 5.36f, 3.53f, 5.19f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.53f, 5.19f, 3.5f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.5f, 5f, 3.53f, 4.81f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.53f, 4.81f, 3.64f, 4.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.64f, 4.64f, 3.81f, 4.53f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 3.81f, 4.53f, 4f, 4.5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4f, 4.5f, 4.19f, 4.53f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.19f, 4.53f, 4.36f, 4.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.36f, 4.64f, 4.47f, 4.81f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.47f, 4.81f, 4.5f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 11.52f, 4.52f, 12.48f, 4.52f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 12.48f, 4.52f, 12.48f, 5.48f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 12.48f, 5.48f, 11.52f, 5.48f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 11.52f, 5.48f, 11.52f, 4.52f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0, 0, 0, 0, 1 },
        };
        // The circle fill again skips the repeated start vertex; the square fill uses the corners
        // 11.52–12.48 on both axes.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 4.5f, 5f, 4.47f, 5.19f, 4.36f, 5.36f, 4.19f, 5.47f, 4f, 5.5f, 3.81f, 5.47f, 3.64f, 5.36f, 3.53f, 5.19f, 3.5f, 5f, 3.53f, 4.81f, 3.64f, 4.64f, 3.81f, 4.53f, 4f, 4.5f, 4.19f, 4.53f, 4.36f, 4.64f, 4.47f, 4.81f },
            new float[] { 1f, 0.25f, 11.52f, 4.52f, 12.48f, 4.52f, 12.48f, 5.48f, 11.52f, 5.48f },
        };
        // The "event A" and "event B" headings sit at x = 4 and x = 12, above the centres of the
        // coin and the die face.
        plane.TextValues = new string[] { "H", "event A", "event B" };
        plane.TextPos = new float[][] {
            new float[] { 4f, 5f, 7f, 19f },
            new float[] { 4f, 9.3f, 2f, 14f },
            new float[] { 12f, 9.3f, 2f, 14f },
        };
        // Only the first option states the definition; the other two describe events that always
        // or never occur together.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "One event doesn't affect the other's probability", "They always happen together", "They can never both happen" }, 0,
            "Independence means one event has no effect on the other.",
            "That is not the definition of independent events.");
    }

    /// <summary>
    /// Draws P(A) and P(B) as two bars on a common baseline at y = 1.8, each bar's height being ten
    /// times its probability.
    /// </summary>
    static LessonStageData Prob9_8_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "P(A) = 1/3, P(B) = 1/4, and A and B are independent. What is P(A and B)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The first row is the shared baseline from x 3 to 14. Bar A rises from 1.8 to 5.13, a
        // height of 3.33 ≈ 10 × 1/3, and bar B rises to 4.3, a height of 2.5 = 10 × 1/4; changing
        // a probability means moving the top edge rows and the matching fill corners together.
        plane.Segments = new float[][] {
            new float[] { 3f, 1.8f, 14f, 1.8f, 7f, 0, 0, 0, 0, 0 },
            new float[] { 4.5f, 1.8f, 7.5f, 1.8f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 7.5f, 1.8f, 7.5f, 5.13f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 7.5f, 5.13f, 4.5f, 5.13f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 4.5f, 5.13f, 4.5f, 1.8f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 9.5f, 1.8f, 12.5f, 1.8f, 0, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 1.8f, 12.5f, 4.3f, 0, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 4.3f, 9.5f, 4.3f, 0, 0, 0, 0, 0, 0 },
            new float[] { 9.5f, 4.3f, 9.5f, 1.8f, 0, 0, 0, 0, 0, 0 },
        };
        // The two fills match the bar outlines corner for corner and differ only in the first
        // leading value.
        plane.Polys = new float[][] {
            new float[] { 1f, 0.4f, 4.5f, 1.8f, 7.5f, 1.8f, 7.5f, 5.13f, 4.5f, 5.13f },
            new float[] { 0f, 0.4f, 9.5f, 1.8f, 12.5f, 1.8f, 12.5f, 4.3f, 9.5f, 4.3f },
        };
        // The value labels sit 0.5 above each bar top (5.13 + 0.5 = 5.63 and 4.3 + 0.5 = 4.8), and
        // the "P(A)" and "P(B)" names sit below the baseline at y = 1.2.
        plane.TextValues = new string[] { "P(A)", "0.33", "P(B)", "0.25", "A and B are independent — P(A and B) = ?" };
        plane.TextPos = new float[][] {
            new float[] { 6f, 1.2f, 7f, 14f },
            new float[] { 6f, 5.63f, 2f, 16f },
            new float[] { 11f, 1.2f, 7f, 14f },
            new float[] { 11f, 4.8f, 2f, 16f },
            new float[] { 8f, 9f, 2f, 15f },
        };
        // 1/3 × 1/4 = 1/12; the distractor 1/7 adds the denominators, and 2/7 adds the fractions
        // as if numerators and denominators could be summed.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "1/12", "1/7", "2/7" }, 0,
            "1/3 × 1/4 = 1/12.",
            "Multiply the two probabilities: 1/3 × 1/4.");
    }

    /// <summary>
    /// Reuses the coin-and-die drawing of the product check: the points, outlines and fills are the
    /// same values, and only the top label and the question change.
    /// </summary>
    static LessonStageData Prob9_8_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Does rolling a die affect the outcome of a separate coin flip?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Points = new float[][] {
            new float[] { 10.55f, 5.45f, 7f, 0 },
            new float[] { 11.45f, 5.45f, 7f, 0 },
            new float[] { 10.55f, 5f, 7f, 0 },
            new float[] { 11.45f, 5f, 7f, 0 },
            new float[] { 10.55f, 4.55f, 7f, 0 },
            new float[] { 11.45f, 4.55f, 7f, 0 },
        };
        // Same circle of radius 1 around (5, 5) and same square from 10.15 to 11.85 as in the
        // product check, so a change to one drawing has to be copied into the other to keep them
        // alike.
        plane.Segments = new float[][] {
            new float[] { 6f, 5f, 5.92f, 5.38f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.92f, 5.38f, 5.71f, 5.71f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.71f, 5.71f, 5.38f, 5.92f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.38f, 5.92f, 5f, 6f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5f, 6f, 4.62f, 5.92f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.62f, 5.92f, 4.29f, 5.71f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.29f, 5.71f, 4.08f, 5.38f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.08f, 5.38f, 4f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4f, 5f, 4.08f, 4.62f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.08f, 4.62f, 4.29f, 4.29f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.29f, 4.29f, 4.62f, 4.08f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 4.62f, 4.08f, 5f, 4f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4f, 5.38f, 4.08f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.38f, 4.08f, 5.71f, 4.29f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.71f, 4.29f, 5.92f, 4.62f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.92f, 4.62f, 6f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 10.15f, 4.15f, 11.85f, 4.15f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 11.85f, 4.15f, 11.85f, 5.85f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 11.85f, 5.85f, 10.15f, 5.85f, 1f, 0, 0, 0, 0, 0 },
            new float[] { 10.15f, 5.85f, 10.15f, 4.15f, 1f, 0, 0, 0, 0, 0 },
        };
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 6f, 5f, 5.92f, 5.38f, 5.71f, 5.71f, 5.38f, 5.92f, 5f, 6f, 4.62f, 5.92f, 4.29f, 5.71f, 4.08f, 5.38f, 4f, 5f, 4.08f, 4.62f, 4.29f, 4.29f, 4.62f, 4.08f, 5f, 4f, 5.38f, 4.08f, 5.71f, 4.29f, 5.92f, 4.62f },
            new float[] { 1f, 0.25f, 10.15f, 4.15f, 11.85f, 4.15f, 11.85f, 5.85f, 10.15f, 5.85f },
        };
        // Label positions match the product check, so "H" stays centred in the coin and the prompt
        // stays at y = 8.4.
        plane.TextValues = new string[] { "H", "and", "Does the die change the coin?" };
        plane.TextPos = new float[][] {
            new float[] { 5f, 5f, 7f, 26f },
            new float[] { 8f, 5f, 2f, 20f },
            new float[] { 8f, 8.4f, 2f, 15f },
        };
        // A two-option stage; the answer still comes first, so the 0 that follows still selects
        // "No".
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "No", "Yes" }, 0,
            "The die and the coin do not influence each other at all.",
            "These two experiments have nothing to do with each other.");
    }

    /// <summary>
    /// Draws two coins side by side for two flips in a row, with no die.
    /// </summary>
    static LessonStageData Prob9_8_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "P(heads) = 1/2 for two separate coin flips. What is P(heads then heads)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Two sixteen-row circles of radius 0.9, centred at (6.8, 5) and (9.2, 5), so they are 2.4
        // apart and leave a 0.6 gap between them.
        plane.Segments = new float[][] {
            new float[] { 7.7f, 5f, 7.63f, 5.34f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.63f, 5.34f, 7.44f, 5.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.44f, 5.64f, 7.14f, 5.83f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.14f, 5.83f, 6.8f, 5.9f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.8f, 5.9f, 6.46f, 5.83f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.46f, 5.83f, 6.16f, 5.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.16f, 5.64f, 5.97f, 5.34f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.97f, 5.34f, 5.9f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.9f, 5f, 5.97f, 4.66f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 5.97f, 4.66f, 6.16f, 4.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.16f, 4.36f, 6.46f, 4.17f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.46f, 4.17f, 6.8f, 4.1f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 6.8f, 4.1f, 7.14f, 4.17f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.14f, 4.17f, 7.44f, 4.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.44f, 4.36f, 7.63f, 4.66f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 7.63f, 4.66f, 7.7f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 10.1f, 5f, 10.03f, 5.34f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 10.03f, 5.34f, 9.84f, 5.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.84f, 5.64f, 9.54f, 5.83f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.54f, 5.83f, 9.2f, 5.9f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 5.9f, 8.86f, 5.83f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.86f, 5.83f, 8.56f, 5.64f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.56f, 5.64f, 8.37f, 5.34f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.37f, 5.34f, 8.3f, 5f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.3f, 5f, 8.37f, 4.66f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.37f, 4.66f, 8.56f, 4.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.56f, 4.36f, 8.86f, 4.17f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 8.86f, 4.17f, 9.2f, 4.1f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 4.1f, 9.54f, 4.17f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.54f, 4.17f, 9.84f, 4.36f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 9.84f, 4.36f, 10.03f, 4.66f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 10.03f, 4.66f, 10.1f, 5f, 2f, 0, 0, 0, 0, 0 },
        };
        // Both coin fills use the same two leading values, so the coins look alike.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 7.7f, 5f, 7.63f, 5.34f, 7.44f, 5.64f, 7.14f, 5.83f, 6.8f, 5.9f, 6.46f, 5.83f, 6.16f, 5.64f, 5.97f, 5.34f, 5.9f, 5f, 5.97f, 4.66f, 6.16f, 4.36f, 6.46f, 4.17f, 6.8f, 4.1f, 7.14f, 4.17f, 7.44f, 4.36f, 7.63f, 4.66f },
            new float[] { 2f, 0.3f, 10.1f, 5f, 10.03f, 5.34f, 9.84f, 5.64f, 9.54f, 5.83f, 9.2f, 5.9f, 8.86f, 5.83f, 8.56f, 5.64f, 8.37f, 5.34f, 8.3f, 5f, 8.37f, 4.66f, 8.56f, 4.36f, 8.86f, 4.17f, 9.2f, 4.1f, 9.54f, 4.17f, 9.84f, 4.36f, 10.03f, 4.66f },
        };
        // Each "H" sits at its circle's centre, and "P = ?" sits below the coins at y = 2.4.
        plane.TextValues = new string[] { "H", "H", "Two separate flips: heads then heads", "P = ?" };
        plane.TextPos = new float[][] {
            new float[] { 6.8f, 5f, 7f, 23f },
            new float[] { 9.2f, 5f, 7f, 23f },
            new float[] { 8f, 9f, 2f, 15f },
            new float[] { 8f, 2.4f, 2f, 16f },
        };
        // 1/2 × 1/2 = 1/4; the distractors 1/2 and 1 are the chance of one flip and a certain
        // event.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "1/4", "1/2", "1" }, 0,
            "1/2 × 1/2 = 1/4.",
            "Multiply the probability of the first flip by the probability of the second.");
    }

    /// <summary>
    /// A single framed box holding the formula prompt, with no event pictures.
    /// </summary>
    static LessonStageData Prob9_8_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "What is the formula for two independent events both happening?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The frame runs from x 2 to 14 and y 2.4 to 7.4, so both labels at x = 8 sit on its
        // horizontal centre.
        plane.Segments = new float[][] {
            new float[] { 2f, 2.4f, 14f, 2.4f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 14f, 2.4f, 14f, 7.4f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 14f, 7.4f, 2f, 7.4f, 2f, 0, 0, 0, 0, 0 },
            new float[] { 2f, 7.4f, 2f, 2.4f, 2f, 0, 0, 0, 0, 0 },
        };
        plane.Polys = new float[][] {
            new float[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f },
        };
        // The first label is 1 below the frame top (7.4 − 1 = 6.4) and the second sits 1.5 below
        // it, at 4.9.
        plane.TextValues = new string[] { "P(A and B) = ?", "for independent events" };
        plane.TextPos = new float[][] {
            new float[] { 8f, 6.4f, 2f, 22f },
            new float[] { 8f, 4.9f, 7f, 18f },
        };
        // Options list the product first and the sum and the difference after it; the wrong-answer
        // text names adding as the contrast.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "P(A) × P(B)", "P(A) + P(B)", "P(A) − P(B)" }, 0,
            "For independent events, multiply their probabilities.",
            "Adding is for a different situation — independent events get multiplied.");
    }

    /// <summary>
    /// Same bounds-only plane as the first independence lab; the two lab calls differ in the
    /// integer after 51 (3 there, 4 here) and in the second entry of the six-integer array (3
    /// there, 1 here).
    /// </summary>
    static LessonStageData Prob9_9_1() { return LessonStageData.AlGeoLab("TRY IT", "Draw gems with Replace ON, then OFF (slider), twice each. Watch the fraction change.", new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 51, 4, 0, new float[3], new int[] { 0, 1, 0, 0, 0, 0 }, "With replacement the bag never changes; without it, every draw changes the odds!", "Draw a gem"); }
    /// <summary>
    /// Pictures the bag before the draw: three gems of one kind and two of another inside a framed
    /// box.
    /// </summary>
    static LessonStageData Prob9_9_2()
    {
        string eyebrow = "CHECK";
        string question = "A bag has 3 red and 2 blue gems. You draw a red gem and DO NOT replace it. What is P(red) on the next draw?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0;
        plane.XMax = 16;
        plane.YMin = 0;
        plane.YMax = 10;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Five gems evenly spaced 1.6 apart along y = 6.5, from x 4.6 to 11; the first three share
        // one third value and the last two share another, matching the 3 red and 2 blue in the
        // question.
        plane.Points = new float[][] {
            new float[] { 4.6f, 6.5f, 0, 0 },
            new float[] { 6.2f, 6.5f, 0, 0 },
            new float[] { 7.8f, 6.5f, 0, 0 },
            new float[] { 9.4f, 6.5f, 5, 0 },
            new float[] { 11f, 6.5f, 5, 0 },
        };
        // The bag frame spans x 3.5 to 12.5, so its centre is x = 8, where "the bag" label and
        // both prompts are placed.
        plane.Segments = new float[][] {
            new float[] { 3.5f, 2f, 12.5f, 2f, 6f, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 2f, 12.5f, 7.6f, 6f, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 7.6f, 3.5f, 7.6f, 6f, 0, 0, 0, 0, 0 },
            new float[] { 3.5f, 7.6f, 3.5f, 2f, 6f, 0, 0, 0, 0, 0 },
        };
        plane.Polys = new float[][] {
            new float[] { 6f, 0.1f, 3.5f, 2f, 12.5f, 2f, 12.5f, 7.6f, 3.5f, 7.6f },
        };
        // "the bag" sits just above the frame top (7.6 to 8.4), the note about the draw sits above
        // it at 9.4, and the prompt sits below the frame at 1.2.
        plane.TextValues = new string[] { "the bag", "A red gem was drawn and NOT replaced", "P(red) on the next draw = ?" };
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.4f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
            new float[] { 8f, 1.2f, 2f, 15f },
        };
        // Removing one red leaves 3 − 1 = 2 red out of 5 − 1 = 4 gems, giving 2/4; 3/5 is the
        // chance before the draw, and 3/4 keeps the old red count over the new total.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "2/4", "3/5", "3/4" }, 0,
            "After removing one red, 2 red remain out of 4 total gems.",
            "One red gem is gone, and the total count dropped too — recompute the fraction.");
    }
}
