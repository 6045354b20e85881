/*
 * Builds the stage lists for four lessons on functions and graphs, as static methods on the
 * partial SlimeBlobClickHandler. Each method allocates a nine-slot LessonStageData array and fills
 * it in order through factory calls: a Teach card in slot 0, one or two interactive or check
 * stages, five numbered practice questions, and a Complete card in slot 8. Most stages carry an
 * AlgPlaneSpec that sets the plotted ranges, the panel size and the lines, points, circles or
 * labels to draw. The numbers in each spec therefore have to agree with the question text, the
 * answer options and the chosen answer index. The methods read no fields, and every call returns a
 * new array.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// Lesson on systems of two linear equations. Each pair of plotted lines meets at the point the
    /// stage asks about, so changing a slope or intercept means solving for the crossing again and
    /// updating the target, the marked point, the options and the feedback together.
    /// </summary>
    static LessonStageData[] FunctionsL20()
    {
        // The length is fixed at nine, and s[8] holds the completion card. Inserting a stage means
        // growing this array and moving the completion index; otherwise a slot stays null or the
        // card is overwritten.
        LessonStageData[] s = new LessonStageData[9];
        s[0] = LessonStageData.Teach("DISCOVER", "Two Equations, One Shared Point", "A system is two equations that must both be true at the same time.", "The solution is the point where both roads meet.");
        // The target (2, 4) comes from solving x + 2 = −x + 6: 2x = 4, so x = 2 and y = 4. The
        // plane runs from −1 to 7 in x and from −1 to 8 in y, so the crossing lies well inside it.
        s[1] = LessonStageData.AlPlaneTargets(
            "INTERACT",
            "Two Roads",
            "Road A is y = x + 2. Road B is y = −x + 6. Click where they cross.",
            new AlgPlaneSpec
            {
                XMin = -1f, XMax = 7f, YMin = -1f, YMax = 8f, Width = 360f, Height = 210f,
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 2f,  0f, 0f }, // y = x+2, color 0
                    new float[] { 1f, -1f, 6f, 0f, 1f }  // y = -x+6, color 1
                }
            },
            0.6f,
            0.6f,
            new float[] { 2f, 4f },
            true,
            false,
            "Click near where the two roads cross.",
            new string[] { "SOLUTION FOUND: (2,4)\n4 = 2+2   4 = −2+6" });
        // The marked point (2, 4) is the crossing found in the previous stage. The integer after
        // the option list is the zero-based position of the correct option, so reordering the
        // options means updating that index.
        s[2] = LessonStageData.AlGraphChoice(
            "VERIFY",
            "y=x+2 and y=−x+6 intersect at (2,4). Does this point satisfy BOTH equations?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 4f, 2f, 1f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 2f,  0f, 0f, 0f },   // y = x+2, green
                    new float[] { 1f, -1f, 6f, 0f, 1f, 0f }    // y = -x+6, gold
                }
            },
            new string[] { "Yes — 4=2+2 and 4=-2+6 both check out", "Only the first equation", "Neither equation" },
            0,
            "Both equations are true at (2,4), which is why it is the systems solution.",
            "Substitute (2,4) into both equations — both should come out true.");
        // Uses the same two lines and crossing point as the VERIFY stage, here as a question about
        // the concept rather than a calculation.
        s[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "What does the solution to a system of equations represent?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 4f, 2f, 0f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 2f,  0f, 0f, 0f },   // y = x+2, green
                    new float[] { 1f, -1f, 6f, 0f, 1f, 0f }    // gold
                }
            },
            new string[] { "A point that makes both equations true at once", "Any point on either line", "The y-intercept of one line" },
            0,
            "The solution must satisfy every equation in the system simultaneously.",
            "A solution to a SYSTEM must work for every equation, not just one.");
        // y = x − 1 and y = −x + 5 meet where x − 1 = −x + 5, which gives x = 3 and y = 2. The
        // drawn point therefore sits exactly on the crossing, and the first option is the right
        // one.
        s[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "y=x−1 and y=−x+5. Is (3,2) the solution?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 3f, 2f, 2f, 1f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, -1f, 0f, 0f, 0f },  // y = x-1, green
                    new float[] { 1f, -1f, 5f, 0f, 1f, 0f }   // gold
                }
            },
            new string[] { "Yes, both equations check out", "No" },
            0,
            "2=3−1 and 2=−3+5 — both are true.",
            "Substitute (3,2) into both equations and check each one.");
        // This is the only stage in the lesson whose answer index is 1. The point (2, 4) lies on y
        // = 2x but not on y = x + 3, since 2 + 3 = 5. The two lines actually cross where 2x = x +
        // 3, at (3, 6), away from the plotted point.
        s[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "y=2x and y=x+3. Is (2,4) the solution?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 4f, 2f, 1f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 2f, 0f,  0f, 0f, 0f },  // y = 2x, green
                    new float[] { 1f, 1f, 3f,  0f, 1f, 0f }   // y = x+3, gold
                }
            },
            new string[] { "Yes", "No — check both equations" },
            1,
            "4=2(2)=4 checks, but 4=2+3=5 fails — so (2,4) is NOT the solution.",
            "Check the second equation carefully: does 4 equal 2+3?");
        // y = x and y = −x + 4 meet where x = −x + 4, giving (2, 2), which is the point drawn
        // here. The next stage reuses the same plane unchanged.
        s[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "Where two lines cross on a graph represents:",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 2f, 2f, 0f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 0f,  0f, 0f, 0f },  // y = x, green
                    new float[] { 1f, -1f, 4f, 0f, 1f, 0f }   // y = -x+4, gold
                }
            },
            new string[] { "The system's solution", "Always the origin", "Nothing meaningful" },
            0,
            "The intersection point is exactly where both equations agree.",
            "The crossing point is the systems solution, not something arbitrary.");
        // Repeats the previous stage's plane exactly; only the question, the options and the
        // feedback differ.
        s[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "Why must a system's solution work for every equation, not just one?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 2f, 2f, 0f } },
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 0f,  0f, 0f, 0f },  // y = x, green
                    new float[] { 1f, -1f, 4f, 0f, 1f, 0f }   // y = -x+4, gold
                }
            },
            new string[] { "Because the definition of a system requires all equations to hold simultaneously", "Because it is a rule with no reason", "Because only two-equation systems exist" },
            0,
            "A system is defined as multiple conditions that must ALL be true together.",
            "This follows directly from what a system of equations means.");
        // Closing card. Its emoji string ends in U+FE0F, the Unicode variation selector that
        // requests emoji-style rendering of the symbol before it.
        s[8] = LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Systems of Equations");
        return s;
    }

    /// <summary>
    /// Lesson on the definition of a function and the vertical line test. Following the inline
    /// comments in the next lesson, an entry of the form {3, a, …} draws the vertical line x = a.
    /// It is paired here with a circle or a line to show how many times that x is hit.
    /// </summary>
    static LessonStageData[] FunctionsL21()
    {
        LessonStageData[] s = new LessonStageData[9];
        s[0] = LessonStageData.Teach("LEARN", "One x → One y", "A function cannot have two y-values for one x.", "A function shows a relationship between inputs and outputs. If a vertical line ever crosses the shape more than once, it's not a function.");
        // The two marked points (2, 3.46) and (2, −3.46) share x = 2, the same x as the vertical
        // line entry, and both satisfy x² + y² ≈ 16, because 3.46 ≈ √12. The option list puts "No"
        // first, so index 0 marks it as the correct answer.
        s[1] = LessonStageData.AlGraphChoice(
            "TRY IT",
            "The Vertical Line Test",
            "A vertical line sweeps across a circle and touches it twice. Is a circle a function?",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 3.46f, 2f, 0f }, new float[] { 2f, -3.46f, 2f, 0f } },
                Lines = new float[][] { new float[] { 3f, 2f, 0f, 0f, 2f, 1f } },
                Circles = new float[][] { new float[] { 0f, 0f, 4f, 0f } }
            },
            new string[] { "No", "Yes" },
            0,
            "Correct!",
            "");

        // Reading {1, 0.5, 0} as y = 0.5x, the point (2, 1) lies on that line, since 0.5 · 2 = 1.
        // The vertical line at x = 2 passes through that single point.
        s[2] = LessonStageData.AlGraphChoice(
            "CHECK",
            "Is a straight, non-vertical line a function?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, 1f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 0.5f, 0f, 0f, 0f, 0f }, new float[] { 3f, 2f, 0f, 0f, 2f, 1f } }
            },
            new string[] { "Yes", "No" },
            0,
            "Any vertical line crosses it only once, so it passes the test.",
            "Check whether a vertical line could cross it twice.");

        // Uses the same vertical line at x = 2 and the same circle entry as the TRY IT stage, but
        // leaves the two crossings unmarked.
        s[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Is a circle a function?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][] { new float[] { 3f, 2f, 0f, 0f, 2f, 1f } },
                Circles = new float[][] { new float[] { 0f, 0f, 4f, 0f } }
            },
            new string[] { "No — one x can give two y-values", "Yes — it is smooth", "Yes — it is round" },
            0,
            "Pick almost any x inside a circle and there are two y-values.",
            "Circles are NOT functions.");

        // The marked point (2, −1.8) sits on the vertical line x = 2 drawn by the second line
        // entry.
        s[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "A function gives how many outputs for each input?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 2f, -1.8f, 2f, 0f } },
                Lines = new float[][] { new float[] { 2f, 0.3f, 0f, -3f, 0f, 0f }, new float[] { 3f, 2f, 0f, 0f, 2f, 1f } }
            },
            new string[] { "Exactly one", "Two", "As many as it wants" },
            0,
            "Every x value gives only one y value.",
            "One input, one output.");

        // A variant of the TRY IT picture moved to x = 1. The points (1, ±3.35) satisfy x² + y² ≈
        // 12.25, since 1 + 3.35² ≈ 12.22, so they share one x while having two y-values.
        s[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "What does the vertical line test check?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 1f, 3.35f, 2f, 0f }, new float[] { 1f, -3.35f, 2f, 0f } },
                Lines = new float[][] { new float[] { 3f, 1f, 0f, 0f, 2f, 1f } },
                Circles = new float[][] { new float[] { 0f, 0f, 3.5f, 0f } }
            },
            new string[] { "Whether any x has more than one y", "Whether a line is steep", "Whether the graph has a y-intercept" },
            0,
            "It checks that each x has only one y.",
            "A vertical line marks one x-value.");

        // Only the circle entry is drawn here, with no vertical line and no points; the question
        // text supplies the two crossings.
        s[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "A vertical line crosses a graph twice. The graph is:",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Circles = new float[][] { new float[] { 0f, 0f, 4f, 0f } }
            },
            new string[] { "Not a function", "A function", "A straight line" },
            0,
            "If a vertical line crosses more than once, it's not a function.",
            "Two crossings means one x has two y-values.");

        // The vertical line here sits at x = −2, the mirror of the x = 2 used in the earlier
        // stages of this lesson.
        s[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "A student said circles are functions. What is wrong with that?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][] { new float[] { 3f, -2f, 0f, 0f, 2f, 1f } },
                Circles = new float[][] { new float[] { 0f, 0f, 4f, 0f } }
            },
            new string[] { "Almost every x inside has two y-values", "Circles are functions", "Circles have no x-values" },
            0,
            "A circle looks smooth and simple, but it fails the vertical line test.",
            "Sweep a vertical line across the circle.");

        // Closing card for the lesson on the definition of a function.
        s[8] = LessonStageData.Complete("📈", "Lesson Complete: What Is a Function");
        return s;
    }

    /// <summary>
    /// Lesson on f(x) notation. Each question stage draws the rule as {1, m, b, …}, read as y = mx
    /// + b, plus a vertical line {3, a, …} at the input a being asked about. The answer is the
    /// y-value where the two lines meet, so the input in the question, the vertical line and the
    /// correct option must change together.
    /// </summary>
    static LessonStageData[] FunctionsL22()
    {
        LessonStageData[] s = new LessonStageData[9];
        s[0] = LessonStageData.Teach("LEARN", "f(x) Is Just Another Way of Writing y", "f(a) means: plug in x = a and calculate.", "f(x) means the output of a function — the y-value for a given x. For f(x) = x + 1, f(2) = 3.");
        // The width of 271 matches the 10 : 14 ratio of the x span (−4 to 6) to the y span (−4 to
        // 10), since 380 · 10 / 14 ≈ 271. Here f(3) = 2 · 3 + 1 = 7, which is option 0; "6" is 2 ·
        // 3 without the +1, and "3" is the input itself.
        s[1] = LessonStageData.AlGraphChoice(
            "TRY IT",
            "Find f(3)",
            "f(x) = 2x + 1. What is f(3)?",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 2f, 1f, 0f, 0f, 0f },  // y = 2x+1, green
                    new float[] { 3f, 3f, 0f, 0f, 2f, 1f }   // x = 3, gold
                }
            },
            new string[] { "7", "6", "3" },
            0, "Correct!", "");
        // x + 3 at x = 2 gives 5, so the two drawn lines meet at (2, 5), inside the y range that
        // runs up to 10.
        s[2] = LessonStageData.AlGraphChoice(
            "CHECK",
            "Find f(2) if f(x) = x + 3.",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 3f, 0f, 0f, 0f },   // y = x+3, green
                    new float[] { 3f, 2f, 0f, 0f, 2f, 1f }    // x = 2, gold
                }
            },
            new string[] { "5", "2", "3" },
            0,
            "f(2) = 2 + 3 = 5.",
            "Plug in x = 2, then calculate.");
        // The correct output, −2, is negative; the y range starts at −4, which keeps the crossing
        // (−1, −2) on the plane.
        s[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Find f(−1) if f(x) = 2x.",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 2f, 0f, 0f, 0f, 0f },   // y = 2x, green
                    new float[] { 3f, -1f, 0f, 0f, 2f, 1f }   // x = -1, gold
                }
            },
            new string[] { "−2", "2", "−1" },
            0,
            "f(−1) = 2(−1) = −2.",
            "Plug in x = −1, then calculate.");
        // The lines cross at (4, 2). The option "6" is 4 + 2 rather than 4 − 2, and "4" is the
        // input itself.
        s[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "f(x) = x − 2. What is f(4)?",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, -2f, 0f, 0f, 0f },  // y = x-2, green
                    new float[] { 3f, 4f, 0f, 0f, 2f, 1f }    // x = 4, gold
                }
            },
            new string[] { "2", "6", "4" },
            0,
            "f(4) = 4 − 2 = 2.",
            "Plug in x = 4, then subtract 2.");
        // −2 + 5 = 3, so the lines cross at (2, 3). The option "7" is 2 + 5, and "−3" is the
        // correct answer with its sign flipped.
        s[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "f(x) = −x + 5. What is f(2)?",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, -1f, 5f, 0f, 0f, 0f },  // y = -x+5, green
                    new float[] { 3f, 2f, 0f, 0f, 2f, 1f }    // x = 2, gold
                }
            },
            new string[] { "3", "7", "−3" },
            0,
            "f(2) = −2 + 5 = 3.",
            "Plug in x = 2, then calculate.");
        // 3 · (−1) + 1 = −2, so the lines cross at (−1, −2), still above the y minimum of −4.
        s[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "f(x) = 3x + 1. What is f(−1)?",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 3f, 1f, 0f, 0f, 0f },   // y = 3x+1, green
                    new float[] { 3f, -1f, 0f, 0f, 2f, 1f }   // x = -1, gold
                }
            },
            new string[] { "−2", "4", "−3" },
            0,
            "f(−1) = 3(−1) + 1 = −2.",
            "Plug in x = −1: 3(−1) + 1.");
        // Uses the same plane as the TRY IT stage. The wrong value 3 in the question equals the
        // input, while y = 2x + 1 and x = 3 actually cross at y = 7.
        s[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "For f(x) = 2x + 1, a student said f(3) = 3. What did they do wrong?",
            "",
            new AlgPlaneSpec
            {
                XMin = -4f, XMax = 6f, YMin = -4f, YMax = 10f, Width = 271f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 2f, 1f, 0f, 0f, 0f },   // y = 2x+1, green
                    new float[] { 3f, 3f, 0f, 0f, 2f, 1f }    // x = 3, gold
                }
            },
            new string[] { "They repeated the input instead of calculating", "They added incorrectly", "Nothing — that is correct" },
            0,
            "f(3) means \"plug 3 in and calculate\" — not \"the answer is 3\".",
            "Plug 3 into the rule and calculate.");
        // Closing card for the lesson on function notation.
        s[8] = LessonStageData.Complete("📈", "Lesson Complete: Function Notation");
        return s;
    }

    /// <summary>
    /// Mixed review lesson covering plotting, intersections, slope, the vertical line test, axes,
    /// y-intercepts and quadrants. Most of its planes span −6 to 6 on both axes at 380 by 380.
    /// </summary>
    static LessonStageData[] FunctionsL23()
    {
        LessonStageData[] s = new LessonStageData[9];
        s[0] = LessonStageData.Teach("LEARN", "Graphs Combine Points, Lines & Relationships", "Plotting, reading, slope, intercepts, functions and systems all work on one plane.", "This lesson reviews everything you've learned about graphs — points, lines, slope, functions, and equations, all together.");
        // AlClickTasks takes an array of AlTask results, each with its own prompt, hint, target
        // coordinates, the 0.6 value also used by the other click stages, and its own plane. The
        // first target, (3, −2), is on an empty plane. The second, (2, 2), is where y = x and y =
        // −x + 4 meet, since x = −x + 4 gives x = 2.
        s[1] = LessonStageData.AlClickTasks(
            "TRY IT",
            "Everything on One Graph",
            "",
            new AlgClickTask[]
            {
                AlTask(0, "Plot the point (3, −2).", "Move right 3, then down 2.", 3f, -2f, 0.6f,
                    new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }),
                AlTask(0, "Click the intersection of the two lines.", "The lines meet at the single point where they cross.", 2f, 2f, 0.6f,
                    new AlgPlaneSpec
                    {
                        XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                        ColoredAxes = true,
                        Lines = new float[][]
                        {
                            new float[] { 1f, 1f, 0f,  0f, 0f, 0f },  // y = x, green
                            new float[] { 1f, -1f, 4f, 0f, 1f, 0f }   // y = -x+4, gold
                        }
                    })
            });
        // Reading {1, 1, 1} as y = x + 1, the line passes through both marked points (−2 + 1 = −1
        // and 2 + 1 = 3). The Triangle array lists the coordinates of those two points, and the
        // slope is (3 − (−1)) / (2 − (−2)) = 4 / 4 = 1.
        s[2] = LessonStageData.AlGraphChoice(
            "CHECK",
            "Find the slope between (−2, −1) and (2, 3).",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { -2f, -1f, 2f, 1f }, new float[] { 2f, 3f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 1f, 1f, 0f, 0f, 0f } },
                Triangle = new float[] { -2f, -1f, 2f, 3f }
            },
            new string[] { "1", "−1", "2" },
            0,
            "Rise 4 over run 4 gives a slope of 1.",
            "Slope = rise ÷ run.");

        // Repeats the straight-line function question from the lesson on the definition of a
        // function, using the line {1, 1, 0.5} and drawing no vertical line.
        s[3] = LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Is a straight, non-vertical line a function?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 1f, 0.5f, 0f, 0f, 0f } }
            },
            new string[] { "Yes", "No" },
            0,
            "A vertical line crosses it only once.",
            "Use the vertical line test.");

        // Uses the same two lines as the second click task, now as a multiple-choice question. The
        // options "(4, 0)" and "(0, 4)" are the x- and y-intercepts of y = −x + 4, not the
        // crossing.
        s[4] = LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "The lines y = x and y = −x + 4 cross at:",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][]
                {
                    new float[] { 1f, 1f, 0f,  0f, 0f, 0f },  // y = x, green
                    new float[] { 1f, -1f, 4f, 0f, 1f, 0f }   // y = -x+4, gold
                }
            },
            new string[] { "(2, 2)", "(4, 0)", "(0, 4)" },
            0,
            "x = −x + 4 gives x = 2, so y = 2.",
            "Set the two equations equal to find where they meet.");
        // No lines are drawn, only the point (0, 5), which sits one unit below the top edge of the
        // plane at YMax = 6.
        s[5] = LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "The point (0, 5) is on the…",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 5f, 2f, 1f } }
            },
            new string[] { "y-axis", "x-axis", "Neither axis" },
            0,
            "x = 0, so (0, 5) is on the y-axis.",
            "Points on the y-axis have x = 0.");
        // Reading {1, 2, −3} as y = 2x − 3, the line crosses the y-axis at (0, −3). The option "2"
        // is the slope.
        s[6] = LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "What is the y-intercept of y = 2x − 3?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Lines = new float[][] { new float[] { 1f, 2f, -3f, 0f, 0f, 0f } }
            },
            new string[] { "−3", "2", "3" },
            0,
            "Plug in x = 0: y = −3.",
            "The y-intercept is where x = 0.");
        // The first two numbers of each label entry place that quadrant name at ±4.5 inside its
        // own quadrant; for example, "II" goes at (−4.5, 4.5). The marked point (−3, 4) also lies
        // in quadrant II.
        s[7] = LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "A student gave a slope when asked for an intercept. What should you do?",
            "",
            new AlgPlaneSpec
            {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f,
                ColoredAxes = true,
                Points = new float[][] { new float[] { -3f, 4f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 0f } },
                TextValues = new string[] { "I", "II", "III", "IV" },
                TextPos = new float[][]
                {
                    new float[] { 4.5f, 4.5f, 4f },
                    new float[] { -4.5f, 4.5f, 2f },
                    new float[] { -4.5f, -4.5f, 3f },
                    new float[] { 4.5f, -4.5f, 5f }
                }
            },
            new string[] { "Read the question carefully — skills are mixed on purpose", "Always answer with the slope", "Skip the question" },
            0,
            "Different skills are mixed together on purpose — slow down.",
            "Read carefully so you answer the right question.");
        // Closing card for the review lesson.
        s[8] = LessonStageData.Complete("📈", "Lesson Complete: Master Graph Review");
        return s;
    }
}
