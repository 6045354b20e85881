/*
 * Builds the ordered stage list for a plotting-points lesson as static data: one teaching stage, a
 * click-task stage of three graph tasks, a CHECK question, five numbered practice questions, and a
 * completion stage. The method takes no input and shares no state. Every plane spec is created
 * inline, each with a 380 by 380 area, zoom 1.35 and colored axes. Each multiple-choice stage
 * passes 0 after its option list, and in every one of them the first option is the answer the
 * prompt asks for.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns a fresh array on every call, since the return expression builds new stages each
    /// time, so a caller that edits the result does not change what later calls get. Stages appear
    /// in the order written here, ending with Complete. Most planes span −6 to 6 on both axes.
    /// PRACTICE 2 widens to −2 to 8 because its point (5, 7) has y = 7, which would fall outside a
    /// −6 to 6 range.
    /// </summary>
    private static LessonStageData[] FunctionsL5()
    {
        // Each Points entry starts with the point's x and y. Each Segments entry's first four
        // values read as start x, start y, end x, end y. For (2, 1) the first leg goes from (0, 0)
        // to (2, 0) and the second from (2, 0) to (2, 1), drawing the x-first-then-y path the
        // lesson teaches. The plot tasks pass the target coordinates from their prompts, such as 2
        // and 1, followed by 0.6, while the origin task passes 0 for all three of those values.
        return new[]
        {
            LessonStageData.Teach("LEARN", "x First, Then y",
                "(x, y): move along x first, then along y.",
                "Every point on a graph has an address called a coordinate. The first number tells you how far to move left or right. The second number tells you how far to move up or down."),
            LessonStageData.AlClickTasks("TRY IT", "Plotting (3, 2)", "", new[]
            {
                AlTask(3, "Click the origin — where the x-axis and y-axis meet.", "The origin is where the x-axis and y-axis meet. Look for where the two lines cross!", 0f, 0f, 0f,
                    new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true }),
                AlTask(0, "Plot the point (2, 1).", "Move right 2 spaces, then up 1 space.", 2f, 1f, 0.6f,
                    new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true }),
                AlTask(0, "Plot the point (−3, 4).", "A negative x means move LEFT instead of right.", -3f, 4f, 0.6f,
                    new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true })
            }),
            LessonStageData.AlGraphChoice("CHECK", "Where is the point (2, 1)?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 2f, 1f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, 2f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { 2f, 0f, 2f, 1f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Right 2, up 1", "Right 1, up 2", "Left 2, up 1" }, 0,
                "Move right 2 spaces, then up 1 space.",
                "Move right 2 spaces, then up 1 space."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which point is 3 left and 4 up from the origin?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -3f, 4f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, -3f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { -3f, 0f, -3f, 4f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "(−3, 4)", "(3, 4)", "(4, −3)" }, 0,
                "A negative x means move LEFT instead of right.",
                "Left 3 means x = −3; up 4 means y = 4."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "In the coordinate (5, 7), which number tells you how far to move up?", "",
                new AlgPlaneSpec { XMin = -2, XMax = 8, YMin = -2, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 5f, 7f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, 5f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { 5f, 0f, 5f, 7f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "7", "5", "Both" }, 0,
                "The second number tells you how far up or down.",
                "The first number is left/right; the second is up/down."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which point sits on the y-axis?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 0f, 4f, 2f, 1f }, new[] { 4f, 0f, 2f, 1f }, new[] { 4f, 4f, 2f, 1f } } },
                new[] { "(0, 4)", "(4, 0)", "(4, 4)" }, 0,
                "x = 0, so the point sits on the y-axis.",
                "Points on the y-axis have x = 0."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which point is the origin?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 0f, 0f, 2f, 0f } } },
                new[] { "(0, 0)", "(1, 1)", "(0, 1)" }, 0,
                "The origin is (0, 0).",
                "The origin has both coordinates equal to 0."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which quadrant does (−3, 4) land in?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -3f, 4f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, -3f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { -3f, 0f, -3f, 4f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Quadrant II", "Quadrant I", "Quadrant IV" }, 0,
                "x negative and y positive is Quadrant II.",
                "Check x's sign first, then y's sign."),
            LessonStageData.Complete("📈", "Lesson Complete: Plotting Points")
        };
    }
}
