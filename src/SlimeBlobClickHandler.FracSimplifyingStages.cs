/*
 * Builds fraction-lesson stages as static LessonStageData values. One factory returns the full
 * simplifying-fractions sequence. Each helper fills an AlgPlaneSpec with bar outlines, shaded
 * rectangles and labels, then passes it with a question, answer options and feedback to
 * LessonStageData.AlGraphChoice. Every plane uses the same 0–16 by 0–10 window, and every bar runs
 * from x 3.4 to 13.6, so its pieces split a 10.2-unit width evenly. Each shaded rectangle ends on
 * a divider, so shaded width over 10.2 equals the fraction printed beside the bar; no helper keeps
 * state, and each call builds fresh arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.TextCore.LowLevel;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Compares 1/2 with 2/4 on two stacked bars of equal length, so the shaded widths match even
    /// though the bottom bar has twice as many pieces.
    /// </summary>
    private static LessonStageData Frac7_6()
    {
        var phase = "PRACTICE 4 OF 5"; var title = "Why does the shaded amount stay the same when you split every piece?"; var body = "";
        var plane = new AlgPlaneSpec();
            // Every plane in this file uses this window and pixel size; no coordinate below is
            // computed from these bounds, so changing the X or Y range would leave all the
            // hard-coded positions out of place.
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // The first four numbers of each row are two end points: vertical rows are piece
                // dividers, horizontal rows are the bar's top and bottom edges. Top bar (y
                // 6.15–7.45) has dividers at 3.4, 8.5, 13.6, giving 2 pieces of 5.1; bottom bar (y
                // 2.75–4.05) has dividers every 2.55, giving 4 pieces.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,6.15f,8.5f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,2.75f,5.95f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,2.75f,8.5f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,2.75f,11.05f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // After two leading values, each row lists four x,y corners of a filled rectangle.
                // Both end at x 8.5: (8.5−3.4)/10.2 = 0.5, which is 1 of 2 top pieces and 2 of 4
                // bottom pieces, so the two shaded areas are equal.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f },
                    new float[]{ 2f,0.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f },
                };
                // Labels pair by index with the TextPos rows, so both arrays must keep the same
                // length and order.
                plane.TextValues = new string[]{ "1/2","2/4","Same shaded amount","split every piece: the amount never changes" };
                // The first two numbers of each row place the label; y 6.8 and 3.4 are the
                // vertical middles of the top and bottom bars, while y 9.4 and 0.55 put the
                // caption above and the footnote below them.
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f },new float[]{ 8f,0.55f,2f,15f } };
        // The integer after the options matches the correct option, here index 0; the two strings
        // after it read as the message for a right answer and the explanation for a wrong one.
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "Because both the shaded count and total count scale together, keeping the same ratio", "Because splitting always changes the value", "It does not actually stay the same" }, 0,
            "Scaling both numbers by the same factor preserves the underlying proportion.",
            "The shaded fraction of the whole is unchanged because both numbers scale together.");
    }
    /// <summary>
    /// Shows a single bar for 2/5 and asks for an equivalent among text options; no second bar is
    /// drawn, so the answer has to come from the numbers.
    /// </summary>
    private static LessonStageData Frac7_7()
    {
        var phase = "PRACTICE 5 OF 5"; var title = "Which of these is equivalent to 2/5?"; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // One bar centred at y 5.1 (4.45–5.75) split into 5 pieces of 10.2/5 = 2.04, with
                // dividers at 3.4, 5.44, 7.48, 9.52, 11.56 and 13.6.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,4.45f,3.4f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 5.44f,4.45f,5.44f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 7.48f,4.45f,7.48f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 9.52f,4.45f,9.52f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 11.56f,4.45f,11.56f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,4.45f,13.6f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.45f,13.6f,4.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,5.75f,13.6f,5.75f, 7f,0,0,0,0,0f },
                };
                // The shaded rectangle stops at 7.48, two pieces from the left: (7.48−3.4)/2.04 =
                // 2, matching the 2/5 label.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,4.45f,7.48f,4.45f,7.48f,5.75f,3.4f,5.75f },
                };
                // Two labels only: the fraction beside the bar at y 5.1 and a prompt at the top,
                // matching the two TextPos rows.
                plane.TextValues = new string[]{ "2/5","Find a fraction with the same shaded amount" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,5.1f,7f,20f },new float[]{ 8f,9.4f,2f,15f } };
        // Option 0, 4/10, is the only one scaling both parts by the same factor; 4/5 doubles only
        // the top and 2/10 only the bottom.
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "4/10", "4/5", "2/10" }, 0,
            "2×2=4 and 5×2=10, so 4/10 matches.", "Both numbers must scale by the same factor to remain equivalent.");
    }
    /// <summary>Simplifying fractions using the greatest common factor.</summary>
    private static LessonStageData[] FractionsL8()
    {
        // Stage order: an explanation, a GCF question, the six plane-based checks, then the
        // completion screen. The Frac8 helpers' phase labels count CHECK and then PRACTICE 1 to 5,
        // so reordering the calls here puts those labels out of step.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Divide by the Greatest Common Factor",
                "6/8 = 3/4", "Dividing both numbers by their greatest common factor (GCF) simplifies the fraction without changing its value."),
            LessonStageData.Choice("TRY IT", "Find the GCF",
                "What is the greatest common factor of 12 and 18 (used to simplify the fraction 12/18)?",
                new[] { "2", "3", "6", "9" }, 2,
                "Correct!", "", visualIconKind: "apple"),
            Frac8_2(), Frac8_3(), Frac8_4(), Frac8_5(), Frac8_6(), Frac8_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Simplifying Fractions")
        };
    }
    /// <summary>
    /// Draws 12/18 above 2/3, showing that dividing both parts by 6 keeps the shaded length.
    /// </summary>
    private static LessonStageData Frac8_2()
    {
        var phase = "CHECK"; var title = "12/18 simplified using GCF=6 gives:"; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // Top bar: 18 pieces of 10.2/18 ≈ 0.567, with divider x values rounded to two
                // decimals (3.97, 4.53, …), so they are close to but not exact multiples. Bottom
                // bar: 3 pieces of 3.4.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.97f,6.15f,3.97f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.53f,6.15f,4.53f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.1f,6.15f,5.1f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.67f,6.15f,5.67f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.23f,6.15f,6.23f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,6.15f,6.8f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.37f,6.15f,7.37f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.93f,6.15f,7.93f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,6.15f,8.5f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.07f,6.15f,9.07f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.63f,6.15f,9.63f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,6.15f,10.2f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.77f,6.15f,10.77f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.33f,6.15f,11.33f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.9f,6.15f,11.9f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.47f,6.15f,12.47f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.03f,6.15f,13.03f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,2.75f,6.8f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,2.75f,10.2f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // Both rectangles end at 10.2: (10.2−3.4)/0.567 = 12 of 18 pieces on top and
                // 6.8/3.4 = 2 of 3 below, so 12/18 = 2/3.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f },
                    new float[]{ 2f,0.5f,3.4f,2.75f,10.2f,2.75f,10.2f,4.05f,3.4f,4.05f },
                };
                // Labels name both fractions, a caption and the GCF step; the footnote's divisor
                // must match the GCF given in the title.
                plane.TextValues = new string[]{ "12/18","2/3","Same amount, bigger pieces","divide top and bottom by 6" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f },new float[]{ 8f,0.55f,2f,15f } };
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "2/3", "6/12", "4/6" }, 0,
            "12÷6=2 and 18÷6=3.", "Divide both the numerator and denominator by the GCF, 6.");
    }
    /// <summary>
    /// Same two-bar layout as Frac8_2, with 10/15 above and 2/3 below.
    /// </summary>
    private static LessonStageData Frac8_3()
    {
        var phase = "PRACTICE 1 OF 5"; var title = "Simplify 10/15 using its GCF, 5."; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // Top bar has 15 pieces of 10.2/15 = 0.68; the bottom bar has 3 pieces of 3.4,
                // identical to the bottom bar in Frac8_2.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.08f,6.15f,4.08f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.76f,6.15f,4.76f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.44f,6.15f,5.44f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.12f,6.15f,6.12f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,6.15f,6.8f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.48f,6.15f,7.48f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.16f,6.15f,8.16f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.84f,6.15f,8.84f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.52f,6.15f,9.52f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,6.15f,10.2f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.88f,6.15f,10.88f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.56f,6.15f,11.56f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.24f,6.15f,12.24f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.92f,6.15f,12.92f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,2.75f,6.8f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,2.75f,10.2f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // Right edge 10.2 covers 6.8/0.68 = 10 of 15 top pieces and 2 of 3 bottom pieces.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f },
                    new float[]{ 2f,0.5f,3.4f,2.75f,10.2f,2.75f,10.2f,4.05f,3.4f,4.05f },
                };
                plane.TextValues = new string[]{ "10/15","2/3","Same amount, bigger pieces","divide top and bottom by 5" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f },new float[]{ 8f,0.55f,2f,15f } };
        // 5/10 is what subtracting 5 from each part gives, not dividing; only option 0 comes from
        // 10÷5 and 15÷5.
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "2/3", "5/10", "1/3" }, 0,
            "10÷5=2 and 15÷5=3.", "Divide both numbers by 5.");
    }
    /// <summary>
    /// Same two-bar layout with 8/12 above and 2/3 below.
    /// </summary>
    private static LessonStageData Frac8_4()
    {
        var phase = "PRACTICE 2 OF 5"; var title = "Simplify 8/12 using its GCF, 4."; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // Top bar has 12 pieces of 10.2/12 = 0.85; the bottom bar has 3 pieces of 3.4.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.25f,6.15f,4.25f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.1f,6.15f,5.1f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,6.15f,5.95f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,6.15f,6.8f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.65f,6.15f,7.65f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,6.15f,8.5f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.35f,6.15f,9.35f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,6.15f,10.2f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,6.15f,11.05f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.9f,6.15f,11.9f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.75f,6.15f,12.75f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,2.75f,6.8f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,2.75f,10.2f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // Right edge 10.2 covers 6.8/0.85 = 8 of 12 top pieces and 2 of 3 bottom pieces.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f },
                    new float[]{ 2f,0.5f,3.4f,2.75f,10.2f,2.75f,10.2f,4.05f,3.4f,4.05f },
                };
                plane.TextValues = new string[]{ "8/12","2/3","Same amount, bigger pieces","divide top and bottom by 4" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f },new float[]{ 8f,0.55f,2f,15f } };
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "2/3", "4/8", "1/3" }, 0,
            "8÷4=2 and 12÷4=3.", "Divide both numbers by 4.");
    }
    /// <summary>
    /// Contrasts 6/8 with 3/8: halving only the numerator halves the shaded amount while the piece
    /// size stays the same.
    /// </summary>
    private static LessonStageData Frac8_5()
    {
        var phase = "PRACTICE 3 OF 5"; var title = "What happens if you divide only the numerator, not the denominator?"; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // Both bars use the same 8 pieces of 10.2/8 = 1.275 (rounded dividers 4.67, 5.95,
                // 7.22, …), so only the shaded length differs between them.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.67f,6.15f,4.67f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,6.15f,5.95f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.22f,6.15f,7.22f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,6.15f,8.5f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.78f,6.15f,9.78f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,6.15f,11.05f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.32f,6.15f,12.32f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 4.67f,2.75f,4.67f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,2.75f,5.95f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 7.22f,2.75f,7.22f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,2.75f,8.5f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 9.78f,2.75f,9.78f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,2.75f,11.05f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 12.32f,2.75f,12.32f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // Top rectangle ends at 11.05: 7.65/1.275 = 6 pieces, giving 6/8. Bottom ends at
                // 7.22: about 3.82/1.275 = 3 pieces, giving 3/8, half the top.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,11.05f,6.15f,11.05f,7.45f,3.4f,7.45f },
                    new float[]{ 3f,0.5f,3.4f,2.75f,7.22f,2.75f,7.22f,4.05f,3.4f,4.05f },
                };
                // Only three labels here, with no footnote, so TextPos has three rows to match.
                plane.TextValues = new string[]{ "6/8","3/8","Dividing only the top changes the amount" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f } };
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "The fraction's value changes, breaking the simplification", "Nothing changes", "It always still works" }, 0,
            "Both numbers must be divided together, or the value is no longer equivalent.",
            "Dividing only one side changes the actual value of the fraction.");
    }
    /// <summary>
    /// A single bar for 5/9, with no second bar, since the fraction is already in lowest terms.
    /// </summary>
    private static LessonStageData Frac8_6()
    {
        var phase = "PRACTICE 4 OF 5"; var title = "Is 5/9 fully simplified?"; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // 9 pieces of 10.2/9 ≈ 1.133 on a bar centred at y 5.1, the same height as the
                // label below.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,4.45f,3.4f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 4.53f,4.45f,4.53f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 5.67f,4.45f,5.67f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,4.45f,6.8f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 7.93f,4.45f,7.93f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 9.07f,4.45f,9.07f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,4.45f,10.2f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 11.33f,4.45f,11.33f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 12.47f,4.45f,12.47f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,4.45f,13.6f,5.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.45f,13.6f,4.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,5.75f,13.6f,5.75f, 7f,0,0,0,0,0f },
                };
                // Ends at 9.07: (9.07−3.4)/1.133 ≈ 5 pieces, so 5 of 9 are shaded.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,4.45f,9.07f,4.45f,9.07f,5.75f,3.4f,5.75f },
                };
                plane.TextValues = new string[]{ "5/9","Can this fraction be made simpler?" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,5.1f,7f,20f },new float[]{ 8f,9.4f,2f,15f } };
        // Factors of 5 are 1 and 5, and of 9 are 1, 3 and 9; only 1 is shared, so option 0 is
        // correct.
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "Yes, 5 and 9 share no common factor greater than 1", "No, it simplifies further", "Cannot tell" }, 0,
            "5 and 9 have no common factor besides 1, so it is already simplified.",
            "Check whether 5 and 9 share any common factor greater than 1 — they do not.");
    }
    /// <summary>
    /// Two-bar layout with 9/12 above and 3/4 below; the bottom bar has 4 pieces instead of the 3
    /// used in the other GCF stages.
    /// </summary>
    private static LessonStageData Frac8_7()
    {
        var phase = "PRACTICE 5 OF 5"; var title = "Simplify 9/12 using its GCF, 3."; var body = "";
        var plane = new AlgPlaneSpec();
            plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
                // Top bar has 12 pieces of 0.85; the bottom bar has 4 pieces of 2.55, with
                // dividers at 5.95, 8.5 and 11.05.
                plane.Segments = new float[][]{
                    new float[]{ 3.4f,6.15f,3.4f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 4.25f,6.15f,4.25f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.1f,6.15f,5.1f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,6.15f,5.95f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 6.8f,6.15f,6.8f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 7.65f,6.15f,7.65f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,6.15f,8.5f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 9.35f,6.15f,9.35f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 10.2f,6.15f,10.2f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,6.15f,11.05f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 11.9f,6.15f,11.9f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 12.75f,6.15f,12.75f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,6.15f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,6.15f,13.6f,6.15f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,7.45f,13.6f,7.45f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,3.4f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 5.95f,2.75f,5.95f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 8.5f,2.75f,8.5f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 11.05f,2.75f,11.05f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 13.6f,2.75f,13.6f,4.05f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,2.75f,13.6f,2.75f, 7f,0,0,0,0,0f },
                    new float[]{ 3.4f,4.05f,13.6f,4.05f, 7f,0,0,0,0,0f },
                };
                // Right edge 11.05 covers 7.65/0.85 = 9 of 12 top pieces and 7.65/2.55 = 3 of 4
                // bottom pieces, so 9/12 = 3/4.
                plane.Polys = new float[][]{
                    new float[]{ 0f,0.5f,3.4f,6.15f,11.05f,6.15f,11.05f,7.45f,3.4f,7.45f },
                    new float[]{ 2f,0.5f,3.4f,2.75f,11.05f,2.75f,11.05f,4.05f,3.4f,4.05f },
                };
                plane.TextValues = new string[]{ "9/12","3/4","Same amount, bigger pieces","divide top and bottom by 3" };
                plane.TextPos = new float[][]{ new float[]{ 2.4f,6.8f,7f,20f },new float[]{ 2.4f,3.4f,7f,20f },new float[]{ 8f,9.4f,2f,15f },new float[]{ 8f,0.55f,2f,15f } };
        // 3/12 divides only the numerator and 9/4 only the denominator; option 0 divides both by
        // 3.
        return LessonStageData.AlGraphChoice(phase, title, body, plane,
            new[] { "3/4", "3/12", "9/4" }, 0,
            "9÷3=3 and 12÷3=4.", "Divide both numbers by 3.");
    }
}
