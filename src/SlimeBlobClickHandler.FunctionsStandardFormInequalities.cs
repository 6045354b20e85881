/*
 * Builds the fixed content of four lessons as arrays of LessonStageData: converting scientific
 * notation back to standard form, reading a y-intercept, plotting and testing points on a line,
 * and graphing linear inequalities. Each static method assembles its stages from LessonStageData
 * factory calls and returns them in the order the stage labels imply, from the opening explanation
 * through PRACTICE 1 OF 5 to PRACTICE 5 OF 5. Every lesson has the same nine-stage shape: an
 * explanation, one interactive stage, one check question, five practice questions and a completion
 * card. The methods read no fields and allocate new arrays on each call, so callers share no state
 * through them.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Standard-form lesson; the array initializer sizes itself from its entries, so stages can be
    /// added or removed without keeping a count in step, unlike the later lessons that fill a fixed
    /// nine-slot array.
    /// </summary>
    static LessonStageData[] FunctionsL16()
    {
        // The chain 6.3 × 10⁴ → 6.3000 → 63,000 first pads zeros so the decimal has four places to
        // move, then moves it. Negative exponents are written with <sup> rich-text tags, while
        // positive ones use superscript digit characters. In every Choice call the integer after
        // the options is 0 and the first option is the correct one, e.g. 4,200 for 4.2 × 1000.
        return new[]
        {
            LessonStageData.Teach(
                "SEE", "Move the Decimal Back",
                "4.2 × 10³ = 4,200",
                "A positive exponent moves the decimal right. A negative exponent moves it left: 3.5 × 10<sup>−2</sup> = 0.035."),
            LessonStageData.WithBody(
                LessonStageData.InteractiveMentalMathChain(
                    "TRY IT",
                    "Expand the Number",
                    new[] { "6.3 × 10⁴", "6.3000", "63,000" }),
                "Press Continue to convert 6.3 × 10⁴ back into standard form."),
            LessonStageData.Choice("CHECK", "4.2 × 10³ in standard form is:", "", new[] { "4,200", "420", "42,000" }, 0, "Move the decimal 3 places right: 4,200.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "5 × 10² in standard form is:", "", new[] { "500", "50", "5,000" }, 0, "Move the decimal 2 places right: 500.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "9.1 × 10⁵ in standard form is:", "", new[] { "910,000", "91,000", "9,100,000" }, 0, "Move the decimal 5 places right: 910,000.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "3.5 × 10<sup>−2</sup> in standard form is:", "", new[] { "0.035", "35", "0.35" }, 0, "A negative exponent moves the decimal left: 0.035.", "A NEGATIVE exponent moves the decimal LEFT, making the number smaller than 1.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why does a negative exponent move the decimal LEFT instead of right?", "", new[] { "Because a negative exponent represents repeated division rather than multiplication", "Negative exponents work exactly like positive ones", "Negative exponents are not actually valid" }, 0, "A negative exponent means dividing by 10 repeatedly, which shifts the decimal left, shrinking the number.", "Negative exponents represent division by powers of ten, which moves the decimal in the opposite direction.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "1.8 × 10<sup>−3</sup> in standard form is:", "", new[] { "0.0018", "1800", "0.18" }, 0, "Move the decimal 3 places left: 0.0018.", "A negative exponent moves the decimal left, making the number smaller than 1.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Standard Form")
        };
    }

    /// <summary>
    /// Y-intercept lesson. In each line array the second and third values are the same numbers as
    /// the slope and constant in the prompt, e.g. y = −x + 4 appears as -1f, 4f, so editing an
    /// equation in the text means editing those values too.
    /// </summary>
    static LessonStageData[] FunctionsL17()
    {
        // Sized to exactly nine and every slot from 0 to 8 is assigned below; adding a stage needs
        // a larger size, and any slot left unassigned stays null.
        var stages = new LessonStageData[9];

        stages[0] = LessonStageData.Teach(
            "LEARN", "y-intercept happens when x = 0", "To find the y-intercept, plug in x = 0 and solve for y.", "The y-intercept is where a line crosses the y-axis. In y = mx + b, it is the number b.");

        // The coordinates 0f, 3f and 0f, 4f passed to AlTask are the points (0, 3) and (0, 4), the
        // y-intercepts of the two equations in the prompts.
        stages[1] = LessonStageData.AlClickTasks(
            "TRY IT", "Different Intercepts", "",
            new AlgClickTask[] {
                AlTask(0, "Click the y-intercept of y = 2x + 3.", "The y-intercept is where the line crosses the y-axis (x = 0).", 0f, 3f, 0.6f,
                    new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Lines = new float[][] { new float[] { 1f, 2f, 3f, 0f, 0f, 0f } } }),
                AlTask(0, "Click the y-intercept of y = −x + 4.", "The y-intercept is where the line crosses the y-axis (x = 0).", 0f, 4f, 0.6f,
                    new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Lines = new float[][] { new float[] { 1f, -1f, 4f, 0f, 0f, 0f } } })
            });

        // The plane repeats the second click task's line, y = −x + 4, so the check asks about a
        // graph the learner has just clicked; answer index 0 selects "4".
        stages[2] = LessonStageData.AlGraphChoice(
            "CHECK", "What is the y-intercept of y = −x + 4?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, -1f, 4f, 0f, 0f, 0f } } },
            new[] { "4", "−1", "−4" }, 0,
            "Plug in x = 0: y = 4.", "The y-intercept is the constant term.");

        // The distractors 2 and 3 are the slope and the intercept without its sign, the slips the
        // retry text warns about.
        stages[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5", "What is the y-intercept of y = 2x − 3?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 2f, -3f, 0f, 0f, 0f } } },
            new[] { "−3", "2", "3" }, 0,
            "Plug in x = 0: y = −3.", "The y-intercept is the constant term, including its sign.");

        // The marked point (0, 2) is where y = x + 2 meets the y-axis: putting x = 0 gives y = 2.
        stages[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5", "The y-intercept happens when:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 2f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 1f, 2f, 0f, 0f, 0f } } },
            new[] { "x = 0", "y = 0", "x = 1" }, 0,
            "The y-intercept is where the line crosses the y-axis, at x = 0.", "Points on the y-axis have x = 0.");

        // The marked point (−2, 0) is where the same line y = x + 2 crosses the x-axis: setting y
        // = 0 gives 0 = x + 2, so x = −2.
        stages[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5", "A student pointed to where the line crosses the x-axis and called it the y-intercept. What is that point called?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { -2f, 0f, 3f, 0f } },
                Lines = new float[][] { new float[] { 1f, 1f, 2f, 0f, 0f, 0f } } },
            new[] { "The x-intercept", "The origin", "The slope" }, 0,
            "Y-intercept = crosses the y-axis (x = 0). X-intercept = crosses the x-axis (y = 0).", "Crossing the x-axis gives the x-intercept.");

        // The x range is halved to −3..3 and the width to 190 so a unit keeps about the same pixel
        // size on both axes: 380 / 12 ≈ 31.7 per unit, and 6 × 31.7 ≈ 190. The steep line y = 5x
        // leaves the plane near x = ±1.2.
        stages[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5", "What is the y-intercept of y = 5x?", "",
            new AlgPlaneSpec { XMin = -3f, XMax = 3f, YMin = -6f, YMax = 6f, Width = 190f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 5f, 0f, 0f, 0f, 0f } } },
            new[] { "0", "5", "1" }, 0,
            "Plug in x = 0: y = 0.", "Plug in x = 0.");

        // The bounds widen to −8..8 so the intercept at y = 7 lies well inside the plane rather
        // than near the edge of a −6..6 range.
        stages[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5", "What is the y-intercept of y = x + 7?", "",
            new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -8f, YMax = 8f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, 7f, 0f, 0f, 0f } } },
            new[] { "7", "1", "−7" }, 0,
            "Plug in x = 0: y = 7.", "The y-intercept is the constant term.");

        // The completion card fills the last slot, after the fifth practice question.
        stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Y-Intercept");
        return stages;
    }

    /// <summary>
    /// Graphing-by-hand lesson built on y = 2x + 1; most planes draw that line, and the questions
    /// ask whether given points satisfy it.
    /// </summary>
    static LessonStageData[] FunctionsL18()
    {
        var stages = new LessonStageData[9];

        stages[0] = LessonStageData.Teach(
            "DISCOVER", "Building the Graph by Hand", "y = 2x + 1", "This time, click directly on the grid to place each point — no table to guide you.");

        // The target list holds x, y pairs in click order, (0, 1), (1, 3), (2, 5), each satisfying
        // y = 2x + 1 (2·2 + 1 = 5); the three feedback strings line up with the three pairs, the
        // last one reporting the drawn line.
        stages[1] = LessonStageData.AlPlaneTargets("INTERACT", "Place the Points", "Click on the grid near (0,1), then near (1,3), then near (2,5). Getting close enough locks the point in.",
            new AlgPlaneSpec { XMin = -1f, XMax = 4f, YMin = -1f, YMax = 7f, Width = 360f, Height = 210f, Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f } } },
            0.5f, 0.6f, new[] { 0f, 1f, 1f, 3f, 2f, 5f }, true, true,
            "Click near (0, 1) on the grid.",
            new[] { "Point locked! Now click near (1, 3).", "Point locked! Now click near (2, 5).", "All points locked — the line is drawn!" });

        // Width 242 keeps units square for the −2..5 by −2..9 range: 380 / 11 ≈ 34.5 pixels per
        // unit, and 7 × 34.5 ≈ 242. The y range reaches 9 so the point (3, 7) sits inside the
        // plane.
        stages[2] = LessonStageData.AlGraphChoice("VERIFY",
            "The line y = 2x + 1 is drawn. Does the point (3,7) belong on it?", "",
            new AlgPlaneSpec { XMin = -2f, XMax = 5f, YMin = -2f, YMax = 9f, Width = 242f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 3f, 7f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new[] { "Yes, since 2(3)+1=7", "No" }, 0,
            "2(3) + 1 = 7, which matches — the point is on the line.", "Substitute x=3 into the equation and check whether the result is 7.");

        // The answer index is 1, selecting the second option, because (1, 4) is off the line: 2·1
        // + 1 = 3, not 4.
        stages[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5", "For the line y = 2x + 1, does (1,4) lie on it?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 1f, 4f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new[] { "Yes", "No, 2(1)+1=3, not 4" }, 1,
            "2(1)+1 = 3, not 4, so this point is not on the line.", "Substitute x=1 into the equation and compare to the given y-value.");

        // Two points share x = 1: (1, 3) satisfies y = 2x + 1 and (1, 1) does not, giving a
        // visible contrast for the rule being asked about.
        stages[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5", "What must be true for a point to lie on a line's graph?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 1f, 3f, 4f, 1f }, new float[] { 1f, 1f, 3f, 1f } },
                Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new[] { "Its coordinates must satisfy the equation", "It must be near the x-axis", "It must have a positive x-value" }, 0,
            "A point lies on the line exactly when its (x,y) satisfies the equation.", "The test is whether the equation holds true for that points coordinates.");

        // The line array's −1 matches the constant in y = x − 1; (0, −1) is that line's
        // y-intercept, so the answer is Yes.
        stages[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5", "For y = x − 1, does (0,-1) lie on the line?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, -1f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 1f, -1f, 0f, 0f, 0f } } },
            new[] { "Yes", "No" }, 0,
            "0 − 1 = −1, which matches.", "Substitute x=0 into the equation.");

        // All three plotted points, (−1, −1), (0, 1) and (1, 3), satisfy y = 2x + 1, e.g. 2·(−1) +
        // 1 = −1, so the line passes through every marker.
        stages[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5", "Why do we draw a full line instead of just plotting isolated points?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { -1f, -1f, 2f, 0f }, new float[] { 0f, 1f, 2f, 0f }, new float[] { 1f, 3f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new[] { "Because every point on the line is also a valid solution", "Because lines look nicer", "Because only two points ever matter" }, 0,
            "The whole line represents every (x,y) pair that satisfies the equation, not just the plotted ones.", "The line shows that infinitely many points satisfy the equation, not just the few you plotted.");

        // The values -1f, 4f match y = −x + 4, and (2, 2) satisfies it: −2 + 4 = 2, so option 0 is
        // correct.
        stages[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5", "For y = -x + 4, does (2,2) lie on the line?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 2f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, -1f, 4f, 0f, 0f, 0f } } },
            new[] { "Yes, since -2+4=2", "No" }, 0,
            "-(2)+4 = 2, which matches.", "Substitute x=2 into the equation and check the result.");

        // The character U+FE0F after the alembic symbol requests emoji rather than text
        // presentation of it.
        stages[8] = LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Graphing Linear Equations");
        return stages;
    }

    /// <summary>
    /// Linear-inequalities lesson: dashed versus solid boundaries and which side to shade. Where a
    /// Shades array is given, its second and third values match the boundary line's slope and
    /// constant.
    /// </summary>
    static LessonStageData[] FunctionsL19()
    {
        // Nine slots again, each filled once from 0 to 8.
        var stages = new LessonStageData[9];

        stages[0] = LessonStageData.Teach(
            "LEARN", "Dashed = Not Included, Solid = Included",
            "Dashed line (> or <): points ON the line don't count. Solid line (≥ or ≤): points ON the line DO count.",
            "Inequalities show a range of values, not just one line. Instead of a line, we shade a region.");

        // A single click task; its plane draws the line with slope 1 and constant 0, the boundary
        // y = x named in the prompt.
        stages[1] = LessonStageData.AlClickTasks("TRY IT", "y > x + 1 vs. y < x + 1", "",
            new AlgClickTask[] {
                AlTask(8, "Click a point that satisfies y > x.", "y > x means the point must be ABOVE the line y = x.", 1f, 0f, 1f,
                    new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 1f } } })
            });

        // Answer index 0 selects Dashed, since > leaves out points on the boundary.
        stages[2] = LessonStageData.AlGraphChoice(
            "CHECK", "Should the boundary line of y > x + 1 be dashed or solid?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, 1f, 0f, 0f, 0f } },
                Shades = new float[][] { new float[] { 1f, 1f, 1f, 1f } } },
            new[] { "Dashed", "Solid" }, 0,
            "\">\" means points ON the line don't count, so it is dashed.", "Strict inequalities (> or <) use a dashed line.");

        // The y = x boundary from the click task returns with no shaded region, so the learner
        // must choose the side.
        stages[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5", "Where do you shade for y > x?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 1f } } },
            new[] { "Above the line", "Below the line", "Only on the line" }, 0,
            "\"Greater than\" means ABOVE the line.", "y > means shade above; y < means shade below.");

        // The Shades entry's −1 matches the constant in y ≤ x − 1, the same value the line array
        // carries.
        stages[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5", "For y ≤ x − 1, the boundary line is:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, -1f, 0f, 0f, 0f } },
                Shades = new float[][] { new float[] { 0f, 1f, -1f, 1f } } },
            new[] { "Solid", "Dashed" }, 0,
            "\"≤\" includes points on the line, so it is solid.", "≥ and ≤ use a solid line.");

        // Slope 0 makes the boundary the horizontal line y = 1; the third option, a vertical line
        // x = 1, tests mixing up the axes.
        stages[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5", "Which region matches y > 1?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 0f, 1f, 0f, 0f, 1f } } },
            new[] { "Above the horizontal line y = 1", "Below the horizontal line y = 1", "Right of the vertical line x = 1" }, 0,
            "y > 1 shades everything above the line y = 1.", "y > means shade above.");

        // The shading stands for the student's wrong work below y = x, so the correct option names
        // the error rather than a region.
        stages[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5", "A student shaded BELOW the line for y > x. What is the mistake?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 1f } },
                Shades = new float[][] { new float[] { 0f, 1f, 0f, 3f } } },
            new[] { "\"Greater than\" means above, not below", "Nothing is wrong", "The line should be curved" }, 0,
            "y > means shade above. y < means shade below.", "Double check which side matches the inequality.");

        // Substituting (0, 0) turns 0 < 0 + 1 into 0 < 1, which is true, so option 0 is correct.
        stages[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5", "Is (0, 0) a solution of y < x + 1?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 0f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 1f, 1f, 0f, 0f, 1f } } },
            new[] { "Yes, since 0 < 1", "No, since 0 > 1", "No, since 0 = 1" }, 0,
            "0 < 0 + 1 is true, so (0, 0) is a solution.", "Substitute x = 0 and y = 0 into the inequality.");

        // The completion card closes the lesson in the last slot.
        stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Linear Inequalities");
        return stages;
    }
}
