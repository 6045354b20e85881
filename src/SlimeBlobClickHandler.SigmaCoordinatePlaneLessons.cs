/*
 * Supplies the stage lists for four lessons: one on sigma notation and three that introduce the
 * coordinate plane. Each static method builds a new LessonStageData array through the type's
 * factory methods, in the order the stages appear. That order is a teaching stage, an interactive
 * stage, a check question, five practice questions and a completion stage. Graph stages carry an
 * AlgPlaneSpec describing the plane to draw, and the click-task stage bundles AlgClickTask entries
 * made by AlTask. The methods share no state, so every call returns a fresh array.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the sigma-notation lesson with an array initializer, so the array's length is simply
    /// the number of listed entries (nine) and a stage can be added or removed without resizing
    /// anything by hand.
    /// </summary>
    private static LessonStageData[] AlgebraL40()
    {
        // The AlSigma stage's numbers 1, 5 and 2 match the start, stop and multiplier in its
        // prompt Σ (n=1 to 5) 2n, and "2n" is the term shown; its terms are 2, 4, 6, 8, 10,
        // summing to 30. In every Choice stage below the correct answer is listed first, which is
        // why each passes 0 after its options. For example, Σ (n=2 to 5) n gives 2+3+4+5 = 14, the
        // first option.
        return new LessonStageData[] {
            LessonStageData.Teach("DISCOVER", "A Compact Instruction for Adding",
                "1 + 2 + 3 + 4 + 5 = Σ (n=1 to 5) n",
                "Σ means \"add.\" n=1 is the start. 5 is where it stops. n is what gets added each time."),
            LessonStageData.AlSigma("INTERACT", "The Sigma Summoning Circle",
                "Σ (n=1 to 5) 2n. Click to generate each term, then add them all.",
                1, 5, 2, "2n"),
            LessonStageData.Choice("VERIFY", "In Σ (n=1 to 5) n, what does the bottom 'n=1' tell you?", "",
                new string[]{ "Where to start", "Where to stop", "What to add each time" }, 0,
                "The bottom value is the starting point for n.",
                "The bottom of the sigma notation sets the starting value of n.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Σ (n=1 to 4) n expands to:", "",
                new string[]{ "1+2+3+4 = 10", "1+4 = 5", "4 × 4 = 16" }, 0,
                "Generate n=1,2,3,4 and add them: 1+2+3+4=10.",
                "Generate every value of n from 1 to 4, then add them all.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Σ (n=2 to 5) n expands to:", "",
                new string[]{ "2+3+4+5 = 14", "2+5 = 7", "1+2+3+4+5 = 15" }, 0,
                "Starting at 2 instead of 1: 2+3+4+5=14.",
                "The starting value here is 2, not 1 — generate from 2 to 5.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Σ (n=1 to 4) 2n expands to:", "",
                new string[]{ "2+4+6+8 = 20", "1+2+3+4 = 10", "2×4 = 8" }, 0,
                "Apply 2n to each n: 2(1),2(2),2(3),2(4) = 2,4,6,8, summing to 20.",
                "Apply the expression 2n to each value of n before adding.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What sigma expression builds 5+6+7+8?", "",
                new string[]{ "Σ (n=5 to 8) n", "Σ (n=1 to 4) n", "Σ (n=8 to 5) n" }, 0,
                "Starting at 5 and ending at 8, adding n each time, produces exactly this sum.",
                "Match the starting and ending values to the actual numbers being added.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Σ (k=1 to 5) (2k+1) expands to:", "",
                new string[]{ "3+5+7+9+11 = 35", "1+2+3+4+5 = 15", "2+4+6+8+10 = 30" }, 0,
                "Apply 2k+1 to each k from 1 to 5: 3,5,7,9,11, summing to 35.",
                "Apply the full expression 2k+1 to each value of k, not just k itself.", true, 0, null, "apple"),
            LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Sigma Notation"),
        };
    }

    /// <summary>
    /// Builds the coordinate-plane basics lesson: name the axes, find the origin and read points as
    /// (x, y).
    /// </summary>
    private static LessonStageData[] FunctionsL0()
    {
        // Fixed at nine slots: 0 teaches, 1 is the click tasks, 2 is the check, 3 to 7 are
        // practice 1 to 5, and 8 completes. Every index is assigned below, so a new stage means
        // enlarging this size and shifting the later indices.
        LessonStageData[] functionsL0Stages = new LessonStageData[9];
        functionsL0Stages[0] = LessonStageData.Teach("LEARN", "Two Axes, One Origin", "A graph has an x-axis (left to right) and a y-axis (up and down).", "Graphs use numbers to show positions. The center, where the two axes cross, is called the origin. Every point on a graph uses (x, y).");
        // Three click tasks run x-axis, then y-axis, then origin, and each passes its own plane
        // spec. The leading number goes with the instruction: 1 with clicking the x-axis and 3
        // with clicking the origin, the same pairing used in the other two lessons.
        functionsL0Stages[1] = LessonStageData.AlClickTasks("TRY IT", "Building a Graph", "", new AlgClickTask[] { AlTask(1, "Click the x-axis.", "Remember: horizontal = x-axis.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(2, "Click the y-axis.", "Remember: vertical = y-axis.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(3, "Click the origin.", "The origin is exactly where both axes cross.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }) });
        // Each graph question passes 0 as the answer index because the right option is listed
        // first; reordering options means changing this index too. Every plane in this lesson
        // spans −6 to 6 on both axes at the same size and zoom, so a change to the plane must be
        // made in each copy.
        functionsL0Stages[2] = LessonStageData.AlGraphChoice("CHECK", "Which axis is the horizontal one?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }, new string[]{ "The x-axis", "The y-axis" }, 0, "Remember: horizontal = x-axis.", "x is always horizontal; y is always vertical.");
        functionsL0Stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which axis is the vertical one?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }, new string[]{ "The y-axis", "The x-axis" }, 0, "Remember: vertical = y-axis.", "The y-axis is the one that runs up and down.");
        // The single point's first two values, 0 and 0, place it on the origin that the question
        // asks the learner to name.
        functionsL0Stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What is the point where the two axes cross called?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "The origin", "A quadrant", "The slope" }, 0, "The origin is exactly where both axes cross.", "Look for the point where the two lines meet.");
        // The point's first two values give (3, 2). The first four values of each segment run from
        // (0, 0) to (3, 0) and then from (3, 0) to (3, 2), tracing x first and then y, which is
        // the order the right answer "(x, y)" names.
        functionsL0Stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Every point on a graph is written as:", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 3f, 2f, 2f, 1f } }, Segments = new float[][] { new float[] { 0f, 0f, 3f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new float[] { 3f, 0f, 3f, 2f, 5f, 0f, 0f, 0f, 0f, 1f } } }, new string[]{ "(x, y)", "(y, x)", "x + y" }, 0, "Points always use (x, y) — x first, then y.", "The x-coordinate always comes first.");
        functionsL0Stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student thought the vertical line was the x-axis. What is the correct fact?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }, new string[]{ "x is horizontal and y is vertical", "x is vertical and y is horizontal", "Both axes are horizontal" }, 0, "x is always horizontal. y is always vertical. No exceptions.", "Horizontal is x; vertical is y.");
        // The three points sit at (3, 2), (0, 4) and (−5, 0), matching the options in order. Only
        // (3, 2) has both coordinates nonzero, so it is the one off both axes.
        functionsL0Stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which point is NOT on either axis?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 3f, 2f, 4f, 1f }, new float[] { 0f, 4f, 4f, 1f }, new float[] { -5f, 0f, 4f, 1f } } }, new string[]{ "(3, 2)", "(0, 4)", "(−5, 0)" }, 0, "(3, 2) has x ≠ 0 and y ≠ 0, so it sits off both axes.", "Points on an axis have x = 0 or y = 0.");
        // The completion stage closes the lesson and takes only an icon and a title.
        functionsL0Stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Coordinate Plane Basics");
        return functionsL0Stages;
    }

    /// <summary>
    /// Builds the origin lesson, which stresses that only the exact coordinates (0, 0) count as the
    /// origin.
    /// </summary>
    private static LessonStageData[] FunctionsL1()
    {
        // Uses the same nine-slot layout as the basics lesson, with every index filled.
        LessonStageData[] functionsL1Stages = new LessonStageData[9];
        functionsL1Stages[0] = LessonStageData.Teach("LEARN", "Where the Axes Meet", "The origin is always (0, 0).", "The origin is where the x-axis and y-axis meet — no matter what graph you're looking at. Only (0, 0) counts, never \"close enough\".");
        // The second task shows two candidate points, (0, 3) and (0, 0). Both have x = 0, so the
        // wrong one sits on the y-axis and cannot be told apart by its x alone; the learner must
        // check that y is also 0.
        functionsL1Stages[1] = LessonStageData.AlClickTasks("TRY IT", "Origin Portal", "", new AlgClickTask[] { AlTask(3, "Click the origin.", "The origin is exactly where both axes cross.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(0, "Which point is the origin? Click it.", "The origin is exactly (0, 0) — where both axes cross.", 0f, 0f, 0.6f, new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 3f, 1f, 0f }, new float[] { 0f, 0f, 1f, 0f } } }) });
        // A point drawn at (0, 0) marks the origin while the question asks for its coordinates;
        // the first option "(0, 0)" is the answer at index 0.
        functionsL1Stages[2] = LessonStageData.AlGraphChoice("CHECK", "What are the coordinates of the origin?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "(0, 0)", "(1, 1)", "(0, 1)" }, 0, "The origin is always (0, 0).", "Both coordinates of the origin are zero.");
        // The point drawn at (0, 3) is on an axis but is not the origin, which is the trap in the
        // two wrong options.
        functionsL1Stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Is (0, 3) the origin?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 3f, 2f, 1f } } }, new string[]{ "No — its y-coordinate is 3", "Yes — its x-coordinate is 0", "Yes — it is on an axis" }, 0, "Only (0, 0) is the origin.", "Both x and y must be 0.");
        functionsL1Stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "At the origin, what does x = 0 mean?", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "No left or right movement", "No up or down movement", "Move right 1" }, 0, "x = 0 means no left/right movement.", "x controls left/right movement.");
        functionsL1Stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "At the origin, what does y = 0 mean?", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "No up or down movement", "No left or right movement", "Move up 1" }, 0, "y = 0 means no up/down movement.", "y controls up/down movement.");
        // The options include (0.1, 0) and (0, −1), points near the origin but not on it, backing
        // the rule that only exact zeros qualify.
        functionsL1Stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which point is exactly the origin?", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "(0, 0)", "(0.1, 0)", "(0, −1)" }, 0, "Only (0, 0) counts — never \"close enough\".", "The origin needs both coordinates to be exactly 0.");
        functionsL1Stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "The origin is where the ___ meet.", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, 0f, 2f, 0f } } }, new string[]{ "x-axis and y-axis", "two quadrants", "two slopes" }, 0, "The origin is where the x-axis and y-axis meet.", "The origin sits where the two axes cross.");
        functionsL1Stages[8] = LessonStageData.Complete("📈", "Lesson Complete: The Origin");
        return functionsL1Stages;
    }

    /// <summary>
    /// Builds the axes lesson: x-axis points have y = 0 and y-axis points have x = 0.
    /// </summary>
    private static LessonStageData[] FunctionsL2()
    {
        // Uses the same nine-slot layout, every index assigned before the return.
        LessonStageData[] functionsL2Stages = new LessonStageData[9];
        functionsL2Stages[0] = LessonStageData.Teach("LEARN", "Left/Right and Up/Down", "x = left/right · y = up/down", "The x-axis is horizontal and the y-axis is vertical. On the x-axis, every point has y = 0. On the y-axis, every point has x = 0.");
        // Four tasks in order: click the x-axis, click the y-axis, place a point on the x-axis,
        // then place one on the y-axis. The first two reuse leading numbers 1 and 2 as in the
        // basics lesson, and the placement tasks use 4 and 5.
        functionsL2Stages[1] = LessonStageData.AlClickTasks("TRY IT", "Each Axis, Highlighted", "", new AlgClickTask[] { AlTask(1, "Click the x-axis.", "The x-axis is the HORIZONTAL line.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(2, "Click the y-axis.", "The y-axis is the VERTICAL line.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(4, "Place a point ON the x-axis.", "Points on the x-axis must have y = 0.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }), AlTask(5, "Place a point ON the y-axis.", "Points on the y-axis must have x = 0.", 0f, 0f, 0f, new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }) });
        functionsL2Stages[2] = LessonStageData.AlGraphChoice("CHECK", "Which axis is the HORIZONTAL line?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }, new string[]{ "The x-axis", "The y-axis" }, 0, "The x-axis is the horizontal line.", "The x-axis is the HORIZONTAL line.");
        functionsL2Stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which axis is the VERTICAL line?", "", new AlgPlaneSpec{ XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true }, new string[]{ "The y-axis", "The x-axis" }, 0, "The y-axis is the vertical line.", "The y-axis is the VERTICAL line.");
        // The three points at x = −4, 2 and 5 all have y = 0, so they lie along the x-axis and
        // illustrate the answer "y = 0".
        functionsL2Stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Every point on the x-axis has:", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { -4f, 0f, 4f, 1f }, new float[] { 2f, 0f, 4f, 1f }, new float[] { 5f, 0f, 4f, 1f } } }, new string[]{ "y = 0", "x = 0", "x = y" }, 0, "Points on the x-axis have y = 0.", "Points on the x-axis must have y = 0.");
        // Mirrors the previous stage: points at y = −3, 2 and 5 all have x = 0, placing them on
        // the y-axis.
        functionsL2Stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Every point on the y-axis has:", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, -3f, 4f, 1f }, new float[] { 0f, 2f, 4f, 1f }, new float[] { 0f, 5f, 4f, 1f } } }, new string[]{ "x = 0", "y = 0", "x = y" }, 0, "Points on the y-axis have x = 0.", "Points on the y-axis must have x = 0.");
        // (5, 0) has y = 0, so it lies on the x-axis; the third option "Neither" catches learners
        // who expect a point to need both coordinates zero to be on an axis.
        functionsL2Stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which axis is the point (5, 0) on?", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 5f, 0f, 2f, 1f } } }, new string[]{ "The x-axis", "The y-axis", "Neither" }, 0, "y = 0, so (5, 0) sits on the x-axis.", "Check which coordinate is 0.");
        // (0, −3) has x = 0, so it lies on the y-axis even though its y value is negative.
        functionsL2Stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which axis is the point (0, −3) on?", "", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Points = new float[][] { new float[] { 0f, -3f, 2f, 1f } } }, new string[]{ "The y-axis", "The x-axis", "Neither" }, 0, "x = 0, so (0, −3) sits on the y-axis.", "Check which coordinate is 0.");
        // Final stage; its title names the lesson as X-Axis & Y-Axis.
        functionsL2Stages[8] = LessonStageData.Complete("📈", "Lesson Complete: X-Axis & Y-Axis");
        return functionsL2Stages;
    }
}
