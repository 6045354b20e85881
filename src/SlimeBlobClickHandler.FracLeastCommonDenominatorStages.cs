/*
 * Builds the lesson stages for the least-common-denominator practice questions and for the start
 * of the adding-fractions lesson. Each practice method fills a fresh AlgPlaneSpec with two rows of
 * outlined, filled boxes and index-matched labels that list the multiples of two numbers. It then
 * passes that diagram, a question and three answer choices to LessonStageData.AlGraphChoice.
 * FractionsL13 puts the adding-fractions stages in play order, with a teaching card first and a
 * completion card last. Every method is static and uses only locals, so each call builds new
 * objects and no state is shared between stages.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice 2 asks what LCD stands for, over a diagram listing multiples of 3 in the top row
    /// and multiples of 4 in the bottom row.
    /// </summary>
    private static LessonStageData Frac12_4()
    {
        // The step labels count 2 through 5 across Frac12_4 to Frac12_7 and are typed by hand, so
        // reordering or adding a stage means editing these strings too.
        string step = "PRACTICE 2 OF 5";
        string title = "What does LCD stand for?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        // The plane spans 0–16 by 0–10 and is drawn 520 by 325, so 520/16 = 32.5 and 325/10 = 32.5
        // per unit on both axes; the 1.2 by 1.1 boxes keep their shape only while these four
        // bounds and both sizes change together.
        geo.XMin = 0f;
        geo.XMax = 16f;
        geo.YMin = 0f;
        geo.YMax = 10f;
        geo.Width = 520f;
        geo.Height = 325f;
        geo.Zoom = 1.35f;
        geo.Geo = true;
        // Each row begins with one line's endpoints (x1, y1, x2, y2), and each group of four rows
        // traces one box: bottom edge, right edge, top edge, then left edge back to the start.
        // Boxes are 1.2 wide and start 1.6 apart at x = 3.8, 5.4, 7.0, 8.6 and 10.2. The top row,
        // y 6.05 to 7.15, has five boxes for the five multiples of 3. The bottom row, y 3.45 to
        // 4.55, has four boxes for the multiples of 4. That gives 9 × 4 = 36 rows.
        geo.Segments = new float[][] {
            new float[] { 3.8f, 6.05f, 5f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 6.05f, 5f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.15f, 3.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 7.15f, 3.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 6.05f, 6.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 6.05f, 6.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.15f, 5.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 7.15f, 5.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 6.05f, 8.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 6.05f, 8.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 7.15f, 7f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 7.15f, 7f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 6.05f, 9.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 6.05f, 9.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 7.15f, 8.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 7.15f, 8.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 6.05f, 11.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.4f, 6.05f, 11.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.4f, 7.15f, 10.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 7.15f, 10.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 3.45f, 5f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 3.45f, 5f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 4.55f, 3.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.55f, 3.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 3.45f, 6.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 3.45f, 6.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 4.55f, 5.4f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 4.55f, 5.4f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 3.45f, 8.2f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 3.45f, 8.2f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 4.55f, 7f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 4.55f, 7f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 3.45f, 9.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 3.45f, 9.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 4.55f, 8.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 4.55f, 8.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // After two leading values, each polygon repeats the four corners of one outlined box, in
        // the same corner order as its segments. There are nine polygons here, one per box, so a
        // box added to or removed from Segments needs the same change in this list.
        geo.Polys = new float[][] {
            new float[] { 1f, 0.3f, 3.8f, 6.05f, 5f, 6.05f, 5f, 7.15f, 3.8f, 7.15f },
            new float[] { 1f, 0.3f, 5.4f, 6.05f, 6.6f, 6.05f, 6.6f, 7.15f, 5.4f, 7.15f },
            new float[] { 1f, 0.3f, 7f, 6.05f, 8.2f, 6.05f, 8.2f, 7.15f, 7f, 7.15f },
            new float[] { 1f, 0.3f, 8.6f, 6.05f, 9.8f, 6.05f, 9.8f, 7.15f, 8.6f, 7.15f },
            new float[] { 1f, 0.3f, 10.2f, 6.05f, 11.4f, 6.05f, 11.4f, 7.15f, 10.2f, 7.15f },
            new float[] { 1f, 0.3f, 3.8f, 3.45f, 5f, 3.45f, 5f, 4.55f, 3.8f, 4.55f },
            new float[] { 1f, 0.3f, 5.4f, 3.45f, 6.6f, 3.45f, 6.6f, 4.55f, 5.4f, 4.55f },
            new float[] { 1f, 0.3f, 7f, 3.45f, 8.2f, 3.45f, 8.2f, 4.55f, 7f, 4.55f },
            new float[] { 1f, 0.3f, 8.6f, 3.45f, 9.8f, 3.45f, 9.8f, 4.55f, 8.6f, 4.55f }
        };
        // Labels pair with TextPos by index, and both arrays have 12 entries. The row title "of 3"
        // comes before its five numbers and "of 4" before its four, with the caption last. The
        // number 12 appears in both rows, which is the shared value the caption points to.
        geo.TextValues = new string[] { "of 3", "3", "6", "9", "12", "15", "of 4", "4", "8", "12", "16", "The LCD is the first number both lists share" };
        // The first two values of each entry place its label. Number labels sit at box centres:
        // for the first box, 3.8 + 1.2/2 = 4.4 and (6.05 + 7.15)/2 = 6.6, and bottom-row labels
        // use (3.45 + 4.55)/2 = 4.0. Row titles sit at x = 2, left of the first box. The caption
        // sits at (8, 9), mid-width near the top of the plane.
        geo.TextPos = new float[][] {
            new float[] { 2f, 6.6f, 2f, 16f },
            new float[] { 4.4f, 6.6f, 7f, 22f },
            new float[] { 6f, 6.6f, 7f, 22f },
            new float[] { 7.6f, 6.6f, 7f, 22f },
            new float[] { 9.2f, 6.6f, 7f, 22f },
            new float[] { 10.8f, 6.6f, 7f, 22f },
            new float[] { 2f, 4f, 2f, 16f },
            new float[] { 4.4f, 4f, 7f, 22f },
            new float[] { 6f, 4f, 7f, 22f },
            new float[] { 7.6f, 4f, 7f, 22f },
            new float[] { 9.2f, 4f, 7f, 22f },
            new float[] { 8f, 9f, 2f, 15f }
        };
        // In every stage in this file the correct answer is the first entry of the choice array.
        // The first closing string explains the right answer, and the second restates the rule.
        return LessonStageData.AlGraphChoice(step, title, body, geo,
            new string[] { "Least Common Denominator", "Largest Common Divisor", "Lowest Common Digit" }, 0,
            "LCD is the least (smallest) denominator two fractions can share.",
            "LCD specifically stands for Least Common Denominator.");
    }

    /// <summary>
    /// Practice 3 asks for the LCD of 4 and 6, using the same box layout as Frac12_4 but with four
    /// boxes on top and three below.
    /// </summary>
    private static LessonStageData Frac12_5()
    {
        string step = "PRACTICE 3 OF 5";
        // The title spells out both lists, so the diagram repeats what the question already gives.
        // The expected answer is the least common multiple of 4 and 6, which is 12.
        string title = "Multiples of 4: 4,8,12,16. Multiples of 6: 6,12,18. What is the LCD?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f;
        geo.XMax = 16f;
        geo.YMin = 0f;
        geo.YMax = 10f;
        geo.Width = 520f;
        geo.Height = 325f;
        geo.Zoom = 1.35f;
        geo.Geo = true;
        // There are 28 rows for 7 boxes × 4 sides: four top-row boxes span x 3.8 to 9.8, and three
        // bottom-row boxes span x 3.8 to 8.2.
        geo.Segments = new float[][] {
            new float[] { 3.8f, 6.05f, 5f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 6.05f, 5f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.15f, 3.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 7.15f, 3.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 6.05f, 6.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 6.05f, 6.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.15f, 5.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 7.15f, 5.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 6.05f, 8.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 6.05f, 8.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 7.15f, 7f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 7.15f, 7f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 6.05f, 9.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 6.05f, 9.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 7.15f, 8.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 7.15f, 8.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 3.45f, 5f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 3.45f, 5f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 4.55f, 3.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.55f, 3.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 3.45f, 6.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 3.45f, 6.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 4.55f, 5.4f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 4.55f, 5.4f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 3.45f, 8.2f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 3.45f, 8.2f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 4.55f, 7f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 4.55f, 7f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // There are seven polygons, one for each outlined box above, in the same top-then-bottom
        // order.
        geo.Polys = new float[][] {
            new float[] { 1f, 0.3f, 3.8f, 6.05f, 5f, 6.05f, 5f, 7.15f, 3.8f, 7.15f },
            new float[] { 1f, 0.3f, 5.4f, 6.05f, 6.6f, 6.05f, 6.6f, 7.15f, 5.4f, 7.15f },
            new float[] { 1f, 0.3f, 7f, 6.05f, 8.2f, 6.05f, 8.2f, 7.15f, 7f, 7.15f },
            new float[] { 1f, 0.3f, 8.6f, 6.05f, 9.8f, 6.05f, 9.8f, 7.15f, 8.6f, 7.15f },
            new float[] { 1f, 0.3f, 3.8f, 3.45f, 5f, 3.45f, 5f, 4.55f, 3.8f, 4.55f },
            new float[] { 1f, 0.3f, 5.4f, 3.45f, 6.6f, 3.45f, 6.6f, 4.55f, 5.4f, 4.55f },
            new float[] { 1f, 0.3f, 7f, 3.45f, 8.2f, 3.45f, 8.2f, 4.55f, 7f, 4.55f }
        };
        // There are ten labels, matching the ten TextPos entries. "12" is the third number in the
        // top row (x 7.6) but the second in the bottom row (x 6.0), so the shared value does not
        // line up vertically.
        geo.TextValues = new string[] { "of 4", "4", "8", "12", "16", "of 6", "6", "12", "18", "Look for the first number in both lists" };
        geo.TextPos = new float[][] {
            new float[] { 2f, 6.6f, 2f, 16f },
            new float[] { 4.4f, 6.6f, 7f, 22f },
            new float[] { 6f, 6.6f, 7f, 22f },
            new float[] { 7.6f, 6.6f, 7f, 22f },
            new float[] { 9.2f, 6.6f, 7f, 22f },
            new float[] { 2f, 4f, 2f, 16f },
            new float[] { 4.4f, 4f, 7f, 22f },
            new float[] { 6f, 4f, 7f, 22f },
            new float[] { 7.6f, 4f, 7f, 22f },
            new float[] { 8f, 9f, 2f, 15f }
        };
        // The 24 is a common multiple of 4 and 6 but not the least one, and 6 is a multiple of 6
        // but not of 4. That leaves only the first choice, 12, as correct.
        return LessonStageData.AlGraphChoice(step, title, body, geo,
            new string[] { "12", "24", "6" }, 0,
            "12 is the first shared multiple.",
            "Find the smallest number appearing in both lists.");
    }

    /// <summary>
    /// Practice 4 asks a conceptual question over exactly the same diagram as Frac12_4: the same
    /// segments, polygons and labels. Each method builds its own arrays, so an edit to one diagram
    /// does not carry over to the other.
    /// </summary>
    private static LessonStageData Frac12_6()
    {
        string step = "PRACTICE 4 OF 5";
        string title = "Why is finding the LEAST common denominator useful, rather than just any common one?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f;
        geo.XMax = 16f;
        geo.YMin = 0f;
        geo.YMax = 10f;
        geo.Width = 520f;
        geo.Height = 325f;
        geo.Zoom = 1.35f;
        geo.Geo = true;
        // Same 36 rows as Frac12_4: five boxes for multiples of 3 on top and four for multiples of
        // 4 below.
        geo.Segments = new float[][] {
            new float[] { 3.8f, 6.05f, 5f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 6.05f, 5f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.15f, 3.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 7.15f, 3.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 6.05f, 6.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 6.05f, 6.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.15f, 5.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 7.15f, 5.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 6.05f, 8.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 6.05f, 8.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 7.15f, 7f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 7.15f, 7f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 6.05f, 9.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 6.05f, 9.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 7.15f, 8.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 7.15f, 8.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 6.05f, 11.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.4f, 6.05f, 11.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.4f, 7.15f, 10.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.2f, 7.15f, 10.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 3.45f, 5f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 3.45f, 5f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 4.55f, 3.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.55f, 3.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 3.45f, 6.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 3.45f, 6.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 4.55f, 5.4f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 4.55f, 5.4f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 3.45f, 8.2f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 3.45f, 8.2f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 4.55f, 7f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 4.55f, 7f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 3.45f, 9.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 3.45f, 9.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 4.55f, 8.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 4.55f, 8.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        geo.Polys = new float[][] {
            new float[] { 1f, 0.3f, 3.8f, 6.05f, 5f, 6.05f, 5f, 7.15f, 3.8f, 7.15f },
            new float[] { 1f, 0.3f, 5.4f, 6.05f, 6.6f, 6.05f, 6.6f, 7.15f, 5.4f, 7.15f },
            new float[] { 1f, 0.3f, 7f, 6.05f, 8.2f, 6.05f, 8.2f, 7.15f, 7f, 7.15f },
            new float[] { 1f, 0.3f, 8.6f, 6.05f, 9.8f, 6.05f, 9.8f, 7.15f, 8.6f, 7.15f },
            new float[] { 1f, 0.3f, 10.2f, 6.05f, 11.4f, 6.05f, 11.4f, 7.15f, 10.2f, 7.15f },
            new float[] { 1f, 0.3f, 3.8f, 3.45f, 5f, 3.45f, 5f, 4.55f, 3.8f, 4.55f },
            new float[] { 1f, 0.3f, 5.4f, 3.45f, 6.6f, 3.45f, 6.6f, 4.55f, 5.4f, 4.55f },
            new float[] { 1f, 0.3f, 7f, 3.45f, 8.2f, 3.45f, 8.2f, 4.55f, 7f, 4.55f },
            new float[] { 1f, 0.3f, 8.6f, 3.45f, 9.8f, 3.45f, 9.8f, 4.55f, 8.6f, 4.55f }
        };
        // The labels and caption are copied from Frac12_4, so the caption still refers to the
        // lists of 3 and 4 even though the title asks a general question.
        geo.TextValues = new string[] { "of 3", "3", "6", "9", "12", "15", "of 4", "4", "8", "12", "16", "The LCD is the first number both lists share" };
        geo.TextPos = new float[][] {
            new float[] { 2f, 6.6f, 2f, 16f },
            new float[] { 4.4f, 6.6f, 7f, 22f },
            new float[] { 6f, 6.6f, 7f, 22f },
            new float[] { 7.6f, 6.6f, 7f, 22f },
            new float[] { 9.2f, 6.6f, 7f, 22f },
            new float[] { 10.8f, 6.6f, 7f, 22f },
            new float[] { 2f, 4f, 2f, 16f },
            new float[] { 4.4f, 4f, 7f, 22f },
            new float[] { 6f, 4f, 7f, 22f },
            new float[] { 7.6f, 4f, 7f, 22f },
            new float[] { 9.2f, 4f, 7f, 22f },
            new float[] { 8f, 9f, 2f, 15f }
        };
        // The first option is the correct one. The other two choices state that size does not
        // matter or that larger is required, which the explanation strings reject.
        return LessonStageData.AlGraphChoice(step, title, body, geo,
            new string[] { "It keeps the numbers as small and simple as possible", "Larger denominators are always required", "It does not actually matter" }, 0,
            "The smallest shared denominator keeps calculations simpler.",
            "Using the smallest common denominator avoids unnecessarily large numbers.");
    }

    /// <summary>
    /// Practice 5 asks for the LCD of 5 and 10, with the same four-over-three box layout as
    /// Frac12_5.
    /// </summary>
    private static LessonStageData Frac12_7()
    {
        string step = "PRACTICE 5 OF 5";
        // Here 10 is a multiple of 5, so the least common multiple is simply the larger
        // denominator, 10.
        string title = "Multiples of 5: 5,10,15,20. Multiples of 10: 10,20,30. What is the LCD?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f;
        geo.XMax = 16f;
        geo.YMin = 0f;
        geo.YMax = 10f;
        geo.Width = 520f;
        geo.Height = 325f;
        geo.Zoom = 1.35f;
        geo.Geo = true;
        // There are 28 rows for seven boxes: four on top for 5, 10, 15 and 20, and three below for
        // 10, 20 and 30.
        geo.Segments = new float[][] {
            new float[] { 3.8f, 6.05f, 5f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 6.05f, 5f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.15f, 3.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 7.15f, 3.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 6.05f, 6.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 6.05f, 6.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.15f, 5.4f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 7.15f, 5.4f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 6.05f, 8.2f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 6.05f, 8.2f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 7.15f, 7f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 7.15f, 7f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 6.05f, 9.8f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 6.05f, 9.8f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.8f, 7.15f, 8.6f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.6f, 7.15f, 8.6f, 6.05f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 3.45f, 5f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 3.45f, 5f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 4.55f, 3.8f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.55f, 3.8f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 3.45f, 6.6f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 3.45f, 6.6f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 4.55f, 5.4f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 4.55f, 5.4f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 3.45f, 8.2f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 3.45f, 8.2f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.2f, 4.55f, 7f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 4.55f, 7f, 3.45f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        geo.Polys = new float[][] {
            new float[] { 1f, 0.3f, 3.8f, 6.05f, 5f, 6.05f, 5f, 7.15f, 3.8f, 7.15f },
            new float[] { 1f, 0.3f, 5.4f, 6.05f, 6.6f, 6.05f, 6.6f, 7.15f, 5.4f, 7.15f },
            new float[] { 1f, 0.3f, 7f, 6.05f, 8.2f, 6.05f, 8.2f, 7.15f, 7f, 7.15f },
            new float[] { 1f, 0.3f, 8.6f, 6.05f, 9.8f, 6.05f, 9.8f, 7.15f, 8.6f, 7.15f },
            new float[] { 1f, 0.3f, 3.8f, 3.45f, 5f, 3.45f, 5f, 4.55f, 3.8f, 4.55f },
            new float[] { 1f, 0.3f, 5.4f, 3.45f, 6.6f, 3.45f, 6.6f, 4.55f, 5.4f, 4.55f },
            new float[] { 1f, 0.3f, 7f, 3.45f, 8.2f, 3.45f, 8.2f, 4.55f, 7f, 4.55f }
        };
        // "10" is the second number in the top row (x 6.0) and the first in the bottom row (x
        // 4.4), so the shared value again sits in different columns.
        geo.TextValues = new string[] { "of 5", "5", "10", "15", "20", "of 10", "10", "20", "30", "Look for the first number in both lists" };
        geo.TextPos = new float[][] {
            new float[] { 2f, 6.6f, 2f, 16f },
            new float[] { 4.4f, 6.6f, 7f, 22f },
            new float[] { 6f, 6.6f, 7f, 22f },
            new float[] { 7.6f, 6.6f, 7f, 22f },
            new float[] { 9.2f, 6.6f, 7f, 22f },
            new float[] { 2f, 4f, 2f, 16f },
            new float[] { 4.4f, 4f, 7f, 22f },
            new float[] { 6f, 4f, 7f, 22f },
            new float[] { 7.6f, 4f, 7f, 22f },
            new float[] { 8f, 9f, 2f, 15f }
        };
        // The 50 equals 5 × 10, a common multiple but not the least, and 5 is not a multiple of
        // 10. Only the first choice, 10, is correct.
        return LessonStageData.AlGraphChoice(step, title, body, geo,
            new string[] { "10", "50", "5" }, 0,
            "10 is the first shared multiple.",
            "Find the smallest number appearing in both lists.");
    }

    /// <summary>
    /// Returns the adding-fractions lesson in play order. Index 0 is the teaching card, 1 to 7 are
    /// Frac13_1 to Frac13_7, and 8 is the completion card, for nine stages in all. Each call builds
    /// new stage objects.
    /// </summary>
    private static LessonStageData[] FractionsL13()
    {
        // The teaching card adds the numerators, 1 + 2 = 3, and keeps the shared denominator 4,
        // giving 3/4.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Add the Pieces, Keep the Size", "1/4 + 2/4 = 3/4", "1 quarter plus 2 quarters is 3 quarters — the denominator tells you the size of the pieces, and it does not change."),
            Frac13_1(),
            Frac13_2(),
            Frac13_3(),
            Frac13_4(),
            Frac13_5(),
            Frac13_6(),
            Frac13_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Adding Fractions")
        };
    }

    /// <summary>
    /// The first hands-on stage of the adding-fractions lesson. Its plane uses the same bounds,
    /// size, zoom and Geo flag as the practice diagrams, but sets no segments, polygons or labels.
    /// </summary>
    private static LessonStageData Frac13_1()
    {
        // The float array holds 1, 2 and 4, the same numbers as the sum 1/4 + 2/4 in the prompt.
        // The message string restates that sum, and the last argument is null.
        return LessonStageData.AlGeoLab("TRY IT", "Add 1/4 + 2/4: set the two bars and read the sum. The pieces stay the same size.",
            new AlgPlaneSpec() { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 104,
            0, 0, new float[] { 1f, 2f, 4f }, new int[] { 0, 4, 0, 0, 4, 0 }, "1/4 + 2/4 = 3/4: count the pieces, keep the size!", null);
    }
}
