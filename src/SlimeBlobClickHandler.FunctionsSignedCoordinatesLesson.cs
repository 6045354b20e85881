/*
 * Builds the stage list for a lesson on signed coordinates: a teaching stage mapping each sign to
 * a direction, two plot tasks at (3, −2) and (−4, 1), a CHECK question, five practice questions
 * and a completion stage. All planes span −6 to 6 on both axes at 380 by 380 with colored axes.
 * Each multiple-choice stage passes 0 after its options, and in each the first option matches the
 * point or rule the prompt describes.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns a new array on each call and reads no fields, so the stages depend only on the
    /// literals below. Where a stage has two segments, the first runs along x from the origin and
    /// the second climbs or drops in y. For (3, −2) that is (0, 0) to (3, 0), then (3, 0) down to
    /// (3, −2). PRACTICE 3 uses a single segment from (0, 0) to (0, −3), since x is 0 and there is
    /// no horizontal leg.
    /// </summary>
    private static LessonStageData[] FunctionsL4()
    {
        // The plot tasks pass each prompt's target coordinates followed by 0.6, the same value the
        // plotting lesson's plot tasks use. PRACTICE 4 plots both (4, 2) and (−4, 2), the point
        // the student placed and the one asked for, with different third values in their Points
        // entries. PRACTICE 5 offers three points that all share |x| = 2 and |y| = 3, so only the
        // signs separate the correct (−2, 3) from the others.
        return new[]
        {
            LessonStageData.Teach("LEARN", "Signs = Directions",
                "Left = negative x · Right = positive x · Down = negative y · Up = positive y",
                "Coordinates can be positive or negative. The sign tells you which direction to move on the graph. Always check the sign before you move."),
            LessonStageData.AlClickTasks("TRY IT", "Four Directions", "", new[]
            {
                AlTask(0, "Plot (3, −2).", "Move right 3, then down 2.", 3f, -2f, 0.6f,
                    new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true }),
                AlTask(0, "Plot (−4, 1).", "A negative x means move LEFT instead of right.", -4f, 1f, 0.6f,
                    new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true })
            }),
            LessonStageData.AlGraphChoice("CHECK", "Which direction is (−3, 2)?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -3f, 2f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, -3f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { -3f, 0f, -3f, 2f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Left and up", "Right and up", "Left and down" }, 0,
                "Negative x is left and positive y is up.",
                "Negative x means left; positive y means up."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "To plot (3, −2), how do you move from the origin?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 3f, -2f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, 3f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { 3f, 0f, 3f, -2f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Right 3, down 2", "Left 3, down 2", "Right 3, up 2" }, 0,
                "Positive x goes right; negative y goes down.",
                "Check each sign before you move."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "To plot (−4, 1), how do you move from the origin?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -4f, 1f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, -4f, 0f, 3f, 0f, 0f, 0f, 0f, 1f }, new[] { -4f, 0f, -4f, 1f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Left 4, up 1", "Right 4, up 1", "Left 4, down 1" }, 0,
                "Negative x goes left; positive y goes up.",
                "A negative x means move LEFT."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A negative y-coordinate means moving:", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 0f, -3f, 2f, 1f } }, Segments = new[] { new[] { 0f, 0f, 0f, -3f, 5f, 0f, 0f, 0f, 0f, 1f } } },
                new[] { "Down", "Up", "Left" }, 0,
                "Down = negative y.",
                "Up is positive y; down is negative y."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student plotted (4, 2) instead of (−4, 2). What went wrong?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 4f, 2f, 3f, 1f }, new[] { -4f, 2f, 4f, 1f } } },
                new[] { "They ignored the negative sign and went right instead of left", "They swapped x and y", "They moved too far up" }, 0,
                "They forgot the negative sign and went RIGHT instead of LEFT.",
                "Always check the sign before you move."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which point is up and to the left of the origin?", "",
                new AlgPlaneSpec { XMin = -6, XMax = 6, YMin = -6, YMax = 6, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -2f, 3f, 2f, 1f }, new[] { 2f, 3f, 2f, 1f }, new[] { -2f, -3f, 2f, 1f } } },
                new[] { "(−2, 3)", "(2, 3)", "(−2, −3)" }, 0,
                "Negative x is left and positive y is up.",
                "Left needs a negative x; up needs a positive y."),
            LessonStageData.Complete("📈", "Lesson Complete: Positive & Negative Coordinates")
        };
    }
}
