/*
 * Builds the practice and check stages for a unit on regression lines and reading a bar chart.
 * Each static method describes a figure as an AlgPlaneSpec on a 16 by 10 plane, drawn at 520 by
 * 325 with zoom 1.35. It then wraps that figure in a LessonStageData, either a multiple-choice
 * question through AlGraphChoice or a set of click tasks through AlClickTasks. The methods share
 * no state and can be called in any order, and every call builds new arrays. In every spec,
 * TextValues and TextPos are parallel arrays, so the label at index i is drawn at TextPos[i].
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// This stage asks what a prediction from a regression line is, and the figure marks one
    /// prediction read off the fitted line.
    /// </summary>
    private static LessonStageData Data8_25_4() {
        // The sixth point repeats the fourth point's coordinates (9.51, 5.48) with 4 in its third
        // slot instead of 2. The last two segments run from that point down to the x axis at y =
        // 1.8 and across to the y axis at x = 3. The fitted segment from (3.4, 2.87) to (13.34,
        // 7.17) has a slope of about 4.30 / 9.94 ≈ 0.433, which gives about 5.51 at x = 9.51, so
        // the marked point sits on the line.
        var spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.93f,3.55f,2f,0f}, new float[]{6.46f,4.03f,2f,0f}, new float[]{7.99f,4.81f,2f,0f}, new float[]{9.51f,5.48f,2f,0f}, new float[]{11.04f,6.16f,2f,0f}, new float[]{9.51f,5.48f,4f,0f} },
            Segments = new float[][] {
                new float[]{3f,1.8f,3f,8.4f,7,0,0,0,0,0},
                new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                new float[]{3.4f,2.87f,13.34f,7.17f,0,0,0,0,0,0},
                new float[]{9.51f,1.8f,9.51f,5.48f,4,0,0,0,0,1},
                new float[]{3f,5.48f,9.51f,5.48f,4,0,0,0,0,1}
            },
            TextValues = new[]{"hours studied", "score", "an estimate, not a guarantee"},
            TextPos = new[]{new[]{8.7f, 0.7f, 6f, 14f}, new[]{1.4f, 5f, 6f, 14f}, new[]{8f, 9.4f, 2f, 15f}}
        };
        // The 0 picks the first option, "An estimate based on the trend", which is the answer the
        // first explanation string supports.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "A prediction from a regression line is best described as:",
            "",
            spec,
            new[]{"An estimate based on the trend", "A guaranteed exact result", "Unrelated to the data"},
            0,
            "Regression predictions are estimates, not guarantees.", "Predictions are estimates — actual values can differ.");
    }

    /// <summary>
    /// This uses the same five points, axes and fitted line as the previous stage, without the
    /// marked prediction or its guide lines. The two stages show the same plot only while both
    /// copies of these numbers match.
    /// </summary>
    private static LessonStageData Data8_25_5() {
        // The top label changes to "strong correlation", and the question asks whether that
        // implies causation.
        var spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.93f,3.55f,2f,0f}, new float[]{6.46f,4.03f,2f,0f}, new float[]{7.99f,4.81f,2f,0f}, new float[]{9.51f,5.48f,2f,0f}, new float[]{11.04f,6.16f,2f,0f} },
            Segments = new float[][] {
                new float[]{3f,1.8f,3f,8.4f,7,0,0,0,0,0},
                new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                new float[]{3.4f,2.87f,13.34f,7.17f,0,0,0,0,0,0}
            },
            TextValues = new[]{"hours studied", "score", "strong correlation"},
            TextPos = new[]{new[]{8.7f, 0.7f, 6f, 14f}, new[]{1.4f, 5f, 6f, 14f}, new[]{8f, 9.4f, 2f, 15f}}
        };
        // There are only two options here, and index 0 selects "No".
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Does a strong correlation guarantee that one variable causes the other?",
            "",
            spec,
            new[]{"No", "Yes"},
            0,
            "Correlation does not prove causation, even when the relationship looks strong.",
            "A strong correlation is not proof of causation.");
    }

    /// <summary>
    /// The figure is two side-by-side panels split by the vertical segment at x = 8. The right
    /// panel's axes (x = 9.1) and axis-label slots (12.41, 8.17) are the left panel's values
    /// shifted by 8.
    /// </summary>
    private static LessonStageData Data8_25_6() {
        // The empty strings in TextValues keep TextPos aligned index by index, so removing one
        // would shift every later label onto the wrong position. The right-hand labels sit at
        // x = 12, near the centre of the right panel.
        var spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[]{2.22f,4.07f,2f,0f}, new float[]{3.11f,4.44f,2f,0f}, new float[]{3.99f,5.19f,2f,0f}, new float[]{4.88f,5.19f,2f,0f}, new float[]{5.76f,5.93f,2f,0f}, new float[]{6.65f,6.31f,2f,0f},
                new float[]{10.02f,5f,2f,0f}, new float[]{10.71f,3.84f,2f,0f}, new float[]{11.4f,5.78f,2f,0f}, new float[]{12.09f,4.44f,2f,0f}, new float[]{12.78f,5.97f,2f,0f}, new float[]{13.47f,4.07f,2f,0f}, new float[]{14.16f,5.41f,2f,0f}, new float[]{14.85f,4.7f,2f,0f}
            },
            Segments = new float[][] {
                new float[]{1.1f,3.14f,1.1f,6.97f,7,0,0,0,0,0},
                new float[]{1.1f,3.14f,7.77f,3.14f,7,0,0,0,0,0},
                new float[]{1.33f,3.69f,7.54f,6.5f,0,0,0,0,0,0},
                new float[]{9.1f,3.14f,9.1f,6.97f,7,0,0,0,0,0},
                new float[]{9.1f,3.14f,15.77f,3.14f,7,0,0,0,0,0},
                new float[]{9.33f,4.44f,15.54f,5.56f,0,0,0,0,0,0},
                new float[]{8,0.8f,8,9.2f,6,0,0,0,0,1}
            },
            TextValues = new[]{"", "", "points close to the line", "", "", "points far from the line", "good fit", "poor fit"},
            TextPos = new[]{
                new[]{4.41f, 2.51f, 6f, 11f}, new[]{0.17f, 5f, 6f, 11f}, new[]{4f, 7.55f, 2f, 12f}, new[]{12.41f, 2.51f, 6f, 11f}, new[]{8.17f, 5f, 6f, 11f}, new[]{12f, 7.55f, 2f, 12f}, new[]{4f, 9.3f, 2f, 14f}, new[]{12f, 9.3f, 2f, 14f}
            }
        };
        // The correct option is index 0, points clustering near the line, which matches the left
        // panel labelled "good fit".
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "A regression line fits a scatter plot well when:",
            "",
            spec,
            new[]{"The points cluster closely around the line", "The points are scattered randomly far from the line", "There is only one data point"},
            0,
            "A good fit means the points sit close to the line.", "A widely scattered set of points does not fit a line well.");
    }

    /// <summary>
    /// This stage asks about a positive slope, and its points show one: each point's y is larger
    /// than the one before it.
    /// </summary>
    private static LessonStageData Data8_25_7() {
        // The fitted segment runs from (3.4, 2.49) to (14.1, 7.38), a slope of 4.89 / 10.7 ≈
        // 0.457. The eight points fall close to it from x = 4.59 to 12.91.
        var spec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.59f,2.94f,2f,0f}, new float[]{5.78f,3.65f,2f,0f}, new float[]{6.97f,3.97f,2f,0f}, new float[]{8.16f,4.87f,2f,0f}, new float[]{9.34f,5.06f,2f,0f}, new float[]{10.53f,5.77f,2f,0f}, new float[]{11.72f,6.22f,2f,0f}, new float[]{12.91f,6.87f,2f,0f} },
            Segments = new float[][] {
                new float[]{3f,1.8f,3f,8.4f,7,0,0,0,0,0},
                new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                new float[]{3.4f,2.49f,14.1f,7.38f,0,0,0,0,0,0}
            },
            TextValues = new[]{"x", "y", "positive slope: the line rises"},
            TextPos = new[]{new[]{8.7f, 0.7f, 6f, 14f}, new[]{1.4f, 5f, 6f, 14f}, new[]{8f, 9.4f, 2f, 15f}}
        };
        // Index 0, "y increases", is the option that matches the rising line.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "If a regression line has a positive slope, what happens to y as x increases?",
            "",
            spec,
            new[]{"y increases", "y decreases", "y stays the same"},
            0,
            "A positive slope means y increases as x increases.", "A positive slope means the line rises, not falls.");
    }

    /// <summary>
    /// The chart maps rainfall to height at 1.6 plane units per 20 on the scale, with the baseline
    /// at y = 1.8. A bar top at y gives (y − 1.8) / 0.08. Jan at 3.4 gives 20, Feb at 3.8 gives 25,
    /// Mar at 5 gives 40, Apr at 6.2 gives 55 and May at 7.4 gives 70, matching the value labels.
    /// </summary>
    private static LessonStageData Data8_26_1() {
        // As a local function, RainSpec returns a new AlgPlaneSpec on each call, so the two click
        // tasks get separate objects rather than one shared figure.
        AlgPlaneSpec RainSpec() => new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{3f,1.8f,3f,8.4f,7,0,0,0,0,0},
                new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                new float[]{3f,3.4f,14.5f,3.4f,6,0,0,0,0,0},
                new float[]{3f,5f,14.5f,5f,6,0,0,0,0,0},
                new float[]{3f,6.6f,14.5f,6.6f,6,0,0,0,0,0},
                new float[]{3f,8.2f,14.5f,8.2f,6,0,0,0,0,0},
                new float[]{3.73f,1.8f,5.29f,1.8f,1,0,0,0,0,0}, new float[]{5.29f,1.8f,5.29f,3.4f,1,0,0,0,0,0}, new float[]{5.29f,3.4f,3.73f,3.4f,1,0,0,0,0,0}, new float[]{3.73f,3.4f,3.73f,1.8f,1,0,0,0,0,0},
                new float[]{5.95f,1.8f,7.51f,1.8f,1,0,0,0,0,0}, new float[]{7.51f,1.8f,7.51f,3.8f,1,0,0,0,0,0}, new float[]{7.51f,3.8f,5.95f,3.8f,1,0,0,0,0,0}, new float[]{5.95f,3.8f,5.95f,1.8f,1,0,0,0,0,0},
                new float[]{8.17f,1.8f,9.73f,1.8f,1,0,0,0,0,0}, new float[]{9.73f,1.8f,9.73f,5f,1,0,0,0,0,0}, new float[]{9.73f,5f,8.17f,5f,1,0,0,0,0,0}, new float[]{8.17f,5f,8.17f,1.8f,1,0,0,0,0,0},
                new float[]{10.39f,1.8f,11.95f,1.8f,1,0,0,0,0,0}, new float[]{11.95f,1.8f,11.95f,6.2f,1,0,0,0,0,0}, new float[]{11.95f,6.2f,10.39f,6.2f,1,0,0,0,0,0}, new float[]{10.39f,6.2f,10.39f,1.8f,1,0,0,0,0,0},
                new float[]{12.61f,1.8f,14.17f,1.8f,1,0,0,0,0,0}, new float[]{14.17f,1.8f,14.17f,7.4f,1,0,0,0,0,0}, new float[]{14.17f,7.4f,12.61f,7.4f,1,0,0,0,0,0}, new float[]{12.61f,7.4f,12.61f,1.8f,1,0,0,0,0,0}
            },
            Polys = new float[][] {
                new float[]{1f,0.45f,3.73f,1.8f,5.29f,1.8f,5.29f,3.4f,3.73f,3.4f},
                new float[]{1f,0.45f,5.95f,1.8f,7.51f,1.8f,7.51f,3.8f,5.95f,3.8f},
                new float[]{1f,0.45f,8.17f,1.8f,9.73f,1.8f,9.73f,5f,8.17f,5f},
                new float[]{1f,0.45f,10.39f,1.8f,11.95f,1.8f,11.95f,6.2f,10.39f,6.2f},
                new float[]{1f,0.45f,12.61f,1.8f,14.17f,1.8f,14.17f,7.4f,12.61f,7.4f}
            },
            TextValues = new[]{"0","20","40","60","80","Jan","20","Feb","25","Mar","40","Apr","55","May","70","Rainfall by month"},
            TextPos = new[]{
                new[]{2.4f, 1.8f, 6f, 13f}, new[]{2.4f, 3.4f, 6f, 13f}, new[]{2.4f, 5f, 6f, 13f}, new[]{2.4f, 6.6f, 6f, 13f}, new[]{2.4f, 8.2f, 6f, 13f},
                new[]{4.51f, 1.2f, 7f, 14f}, new[]{4.51f, 3.9f, 2f, 15f}, new[]{6.73f, 1.2f, 7f, 14f}, new[]{6.73f, 4.3f, 2f, 15f}, new[]{8.95f, 1.2f, 7f, 14f}, new[]{8.95f, 5.5f, 2f, 15f},
                new[]{11.17f, 1.2f, 7f, 14f}, new[]{11.17f, 6.7f, 2f, 15f}, new[]{13.39f, 1.2f, 7f, 14f}, new[]{13.39f, 7.9f, 2f, 15f}, new[]{8f, 9.4f, 2f, 15f}
            }
        };
        // The numbers 4f and 0f line up with May and Jan as the fifth and first bars when counted
        // from zero. Those are the tallest and shortest bars, which the two prompts ask for.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "", new[]{
            AlTask(11, "Click the month with the MOST rainfall.", "Find the tallest bar — the biggest rainfall.", 4f, 1f, 0f, RainSpec()),
            AlTask(11, "Click the month with the LEAST rainfall.", "Find the shortest bar.", 0f, 1f, 0f, RainSpec())
        });
    }

    /// <summary>
    /// This repeats RainSpec's bars, gridlines and labels inline, changing only the title to
    /// "Rainfall (mm)". A change to the bar heights must be made in both places, or the two stages
    /// will disagree.
    /// </summary>
    private static LessonStageData Data8_26_2() {
        // Each bar is drawn as four outline segments plus one filled polygon with the same
        // corners. The bars are 1.56 wide with a 2.22 spacing. Each value label sits 0.5 above its
        // bar top, at the bar's centre x, which is also where the month name is placed.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "Which month had the most rainfall?",
            "",
            new AlgPlaneSpec {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3f,1.8f,3f,8.4f,7,0,0,0,0,0},
                    new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                    new float[]{3f,3.4f,14.5f,3.4f,6,0,0,0,0,0},
                    new float[]{3f,5f,14.5f,5f,6,0,0,0,0,0},
                    new float[]{3f,6.6f,14.5f,6.6f,6,0,0,0,0,0},
                    new float[]{3f,8.2f,14.5f,8.2f,6,0,0,0,0,0},
                    new float[]{3.73f,1.8f,5.29f,1.8f,1,0,0,0,0,0}, new float[]{5.29f,1.8f,5.29f,3.4f,1,0,0,0,0,0}, new float[]{5.29f,3.4f,3.73f,3.4f,1,0,0,0,0,0}, new float[]{3.73f,3.4f,3.73f,1.8f,1,0,0,0,0,0},
                    new float[]{5.95f,1.8f,7.51f,1.8f,1,0,0,0,0,0}, new float[]{7.51f,1.8f,7.51f,3.8f,1,0,0,0,0,0}, new float[]{7.51f,3.8f,5.95f,3.8f,1,0,0,0,0,0}, new float[]{5.95f,3.8f,5.95f,1.8f,1,0,0,0,0,0},
                    new float[]{8.17f,1.8f,9.73f,1.8f,1,0,0,0,0,0}, new float[]{9.73f,1.8f,9.73f,5f,1,0,0,0,0,0}, new float[]{9.73f,5f,8.17f,5f,1,0,0,0,0,0}, new float[]{8.17f,5f,8.17f,1.8f,1,0,0,0,0,0},
                    new float[]{10.39f,1.8f,11.95f,1.8f,1,0,0,0,0,0}, new float[]{11.95f,1.8f,11.95f,6.2f,1,0,0,0,0,0}, new float[]{11.95f,6.2f,10.39f,6.2f,1,0,0,0,0,0}, new float[]{10.39f,6.2f,10.39f,1.8f,1,0,0,0,0,0},
                    new float[]{12.61f,1.8f,14.17f,1.8f,1,0,0,0,0,0}, new float[]{14.17f,1.8f,14.17f,7.4f,1,0,0,0,0,0}, new float[]{14.17f,7.4f,12.61f,7.4f,1,0,0,0,0,0}, new float[]{12.61f,7.4f,12.61f,1.8f,1,0,0,0,0,0}
                },
                Polys = new float[][] {
                    new float[]{1f,0.45f,3.73f,1.8f,5.29f,1.8f,5.29f,3.4f,3.73f,3.4f},
                    new float[]{1f,0.45f,5.95f,1.8f,7.51f,1.8f,7.51f,3.8f,5.95f,3.8f},
                    new float[]{1f,0.45f,8.17f,1.8f,9.73f,1.8f,9.73f,5f,8.17f,5f},
                    new float[]{1f,0.45f,10.39f,1.8f,11.95f,1.8f,11.95f,6.2f,10.39f,6.2f},
                    new float[]{1f,0.45f,12.61f,1.8f,14.17f,1.8f,14.17f,7.4f,12.61f,7.4f}
                },
                TextValues = new[]{"0","20","40","60","80","Jan","20","Feb","25","Mar","40","Apr","55","May","70","Rainfall (mm)"},
                TextPos = new[]{
                    new[]{2.4f, 1.8f, 6f, 13f}, new[]{2.4f, 3.4f, 6f, 13f}, new[]{2.4f, 5f, 6f, 13f}, new[]{2.4f, 6.6f, 6f, 13f}, new[]{2.4f, 8.2f, 6f, 13f},
                    new[]{4.51f, 1.2f, 7f, 14f}, new[]{4.51f, 3.9f, 2f, 15f}, new[]{6.73f, 1.2f, 7f, 14f}, new[]{6.73f, 4.3f, 2f, 15f}, new[]{8.95f, 1.2f, 7f, 14f}, new[]{8.95f, 5.5f, 2f, 15f},
                    new[]{11.17f, 1.2f, 7f, 14f}, new[]{11.17f, 6.7f, 2f, 15f}, new[]{13.39f, 1.2f, 7f, 14f}, new[]{13.39f, 7.9f, 2f, 15f}, new[]{8f, 9.4f, 2f, 15f}
                }
            },
            new[]{"May", "Mar", "Apr"},
            0,
            "May had 70, the highest rainfall of the five months.", "Check the rainfall column for the highest value.");
    }
}
