using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the stage list for the quadrants lesson. It runs teach, then two click tasks, then
    /// one check, five practice questions and the completion screen, and the stages keep that
    /// order. Every choice question here lists its correct answer first and passes index 0. If you
    /// reorder any choices array, change that index to match, or the feedback will mark the wrong
    /// option as correct.
    /// </summary>
    private static LessonStageData[] FunctionsL3()
    {
        return new[]
        {
            LessonStageData.Teach("LEARN", "Signs Decide the Quadrant",
                "I (+, +) · II (−, +) · III (−, −) · IV (+, −)",
                "The graph is split into 4 sections called quadrants. Each quadrant has a different combination of positive and negative values. Always check x's sign first, then y's sign."),
            LessonStageData.AlClickTasks("TRY IT", "The Four Quadrants", "", new[]
            {
                AlTask(7, "Click Quadrant I.", "Quadrant I is the top-right section, where x and y are both positive.", 1f, 0f, 0f, new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } }),
                AlTask(7, "Click Quadrant III.", "Quadrant III is the bottom-left section, where x and y are both negative.", 3f, 0f, 0f, new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } })
            }),
            LessonStageData.AlGraphChoice("CHECK", "Which quadrant is (2, −3) in?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 2f, -3f, 2f, 1f } },
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "Quadrant IV", "Quadrant I", "Quadrant III" }, 0,
                "x is positive and y is negative, so it is Quadrant IV.",
                "Check x's sign first, then y's sign."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which quadrant is (−4, 5) in?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -4f, 5f, 2f, 1f } },
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "Quadrant II", "Quadrant I", "Quadrant III" }, 0,
                "x is negative and y is positive, so it is Quadrant II.",
                "Check x's sign first, then y's sign."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Which quadrant has BOTH coordinates negative?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "Quadrant III", "Quadrant II", "Quadrant IV" }, 0,
                "(−, −) is Quadrant III.",
                "Both signs negative means the bottom-left section."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which quadrant is (3, 6) in?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { 3f, 6f, 2f, 1f } },
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "Quadrant I", "Quadrant II", "Quadrant IV" }, 0,
                "Both coordinates are positive, so it is Quadrant I.",
                "Positive x and positive y is the top-right section."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student saw (−3, 5) and guessed Quadrant IV. Which quadrant is it really?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -3f, 5f, 2f, 1f } },
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "Quadrant II", "Quadrant III", "Quadrant I" }, 0,
                "x is negative and y is positive, so it is Quadrant II.",
                "Always check x's sign first, then y's sign."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which point is in Quadrant III?", "",
                new AlgPlaneSpec { XMin = -8, XMax = 8, YMin = -8, YMax = 8, Width = 380, Height = 380, Zoom = 1.35f, ColoredAxes = true,
                    Points = new[] { new[] { -2f, -7f, 2f, 1f }, new[] { 2f, -7f, 2f, 1f }, new[] { -2f, 7f, 2f, 1f } },
                    TextValues = new[] { "I", "II", "III", "IV" },
                    TextPos = new[] { new[] { 5f, 5f, 4f }, new[] { -5f, 5f, 2f }, new[] { -5f, -5f, 3f }, new[] { 5f, -5f, 5f } } },
                new[] { "(−2, −7)", "(2, −7)", "(−2, 7)" }, 0,
                "(−, −) belongs to Quadrant III.",
                "Quadrant III needs both coordinates negative."),
            LessonStageData.Complete("📈", "Lesson Complete: Quadrants")
        };
    }
}
