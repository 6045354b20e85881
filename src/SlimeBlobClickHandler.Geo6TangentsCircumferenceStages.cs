/*
 * Builds the stage data for a run of circle and area geometry lessons: chords and diameters,
 * tangent, secant and external lines, circumference, and one rectangle-area lab. Most stages fill
 * an AlgPlaneSpec over the same 16 by 10 plane with points, segments, circles and text, then pass
 * it with a prompt, three answer strings, correct index 0 and two feedback lines to
 * LessonStageData.AlGraphChoice. Geo6_20_1 instead builds three AlTask click tasks on one
 * tangent/secant/external figure and wraps them with AlClickTasks. Geo6_21_1 and Geo6_22_1 pass a
 * shape-free spec and small number arrays to AlGeoLab. Every method is static and builds new
 * objects on each call, so no state is shared between stages.
 */
using System.IO.Compression;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Asks whether every chord is a diameter, over a figure with four chords of which only one
    /// passes through the centre O.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_19_4()
    {
        // Each practice stage carries its own "N OF 5" label as text, so adding or removing a
        // practice stage means relabelling its neighbours by hand.
        string sectionLabel = "PRACTICE 2 OF 5";
        string prompt = "Is every chord a diameter?";
        string body = "";
        // 520/16 and 325/10 both give 32.5, so one plane unit spans the same size across and up if
        // each range is stretched to its side; this holds for every spec in the file. Every chord
        // endpoint lies 3.6 from (8, 4.9), the circle's third value; for example (7.37, 8.45) is
        // offset (-0.63, 3.55), and sqrt(0.40 + 12.60) ≈ 3.6. Only the third segment, (6.77, 1.52)
        // to (9.23, 8.28), has its midpoint at (8, 4.9), so it is the single diameter drawn.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 7.37f, 8.45f, 4.62f, 3.67f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.38f, 6.13f, 5.69f, 7.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.77f, 1.52f, 9.23f, 8.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.8f, 1.78f, 11.38f, 3.67f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "O"
            },
            TextPos = new float[][]
            {
                new float[] { 7.5f, 5.4f, 7f, 15f }
            }
        };
        // The correct option is listed first and index 0 is passed, as in every choice stage here;
        // reordering the strings without changing that index would mark a wrong answer as correct.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "No — only chords through the center",
            "Yes",
            "Only long ones"
        }, 0, "Correct — most chords miss the center.", "Only chords through the exact center are diameters.");
    }

    /// <summary>
    /// Asks for the longest chord of a circle whose diameter is 20, showing a horizontal diameter
    /// through O.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_19_5()
    {
        string sectionLabel = "PRACTICE 3 OF 5";
        string prompt = "A circle has a diameter of 20. What is the longest chord?";
        string body = "";
        // The segment from (4.4, 4.9) to (11.6, 4.9) passes through the centre and is 7.2 long,
        // twice the 3.6 drawn radius, so the figure is to scale only in shape while its label says
        // d = 20. That label sits at y = 4.1, just under the segment, and the two end points mark
        // where the diameter meets the circle.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f },
                new float[] { 4.4f, 4.9f, 2f, 0f },
                new float[] { 11.6f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "O",
                "d = 20"
            },
            TextPos = new float[][]
            {
                new float[] { 7.5f, 5.4f, 7f, 15f },
                new float[] { 8f, 4.1f, 2f, 17f }
            }
        };
        // The distractors are the radius, 20 / 2 = 10, and double the diameter, 40.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "20",
            "10",
            "40"
        }, 0, "Correct — the diameter is the longest chord.", "The longest chord equals the diameter.");
    }

    /// <summary>
    /// Asks whether a chord lies inside or on the circle, with endpoints labelled P and Q.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_19_6()
    {
        string sectionLabel = "PRACTICE 4 OF 5";
        string prompt = "A chord connects two points on a circle. Is the chord inside or on the circle?";
        string body = "";
        // P and Q both lie on the drawn circle: P is offset (-2.31, 2.76) from (8, 4.9), giving
        // sqrt(5.34 + 7.62) ≈ 3.6, and Q is offset (3.38, 1.23), also ≈ 3.6. Their labels sit
        // slightly further out along the same directions so the text does not cover the circle.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 5.69f, 7.66f, 1f, 0f },
                new float[] { 11.38f, 6.13f, 1f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 5.69f, 7.66f, 11.38f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "P",
                "Q"
            },
            TextPos = new float[][]
            {
                new float[] { 5.2f, 8.23f, 7f, 17f },
                new float[] { 12.09f, 6.39f, 7f, 17f }
            }
        };
        // The first option wins, matching the drawing where only P and Q touch the circle.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "Its endpoints are on the circle; the rest is inside",
            "It is entirely outside",
            "It is entirely on the circle"
        }, 0, "Correct — only the endpoints touch the circle.", "The chord's endpoints are on the circle and the rest is inside.");
    }

    /// <summary>
    /// Asks whether a 12-long chord can be a diameter when the radius is 5, so it depends on
    /// comparing 12 with 2 × 5.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_19_7()
    {
        string sectionLabel = "PRACTICE 5 OF 5";
        string prompt = "A radius is 5 and a chord is 12 long. Could the chord be a diameter?";
        string body = "";
        // The first segment runs from the centre to (9.8, 8.02), offset (1.8, 3.12) and about 3.6
        // long, as the labelled radius. The chord from (4.74, 6.42) to (11.48, 5.83) has both ends
        // about 3.6 from the centre and a length near sqrt(6.74² + 0.59²) ≈ 6.77, shorter than the
        // 7.2 drawn diameter, which agrees with the answer. The label "chord = 12?" at (8, 7.6)
        // sits above the chord.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f },
                new float[] { 4.74f, 6.42f, 2f, 0f },
                new float[] { 11.48f, 5.83f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8f, 4.9f, 9.8f, 8.02f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.74f, 6.42f, 11.48f, 5.83f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "r = 5",
                "chord = 12?"
            },
            TextPos = new float[][]
            {
                new float[] { 9.3f, 3.9f, 0f, 16f },
                new float[] { 8f, 7.6f, 2f, 17f }
            }
        };
        // With r = 5 the diameter is 10, which is less than 12, so the first option is correct.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "No — the diameter would be 10",
            "Yes",
            "Only if it's curved"
        }, 0, "Correct — the diameter is 10, and no chord is longer.", "No chord can be longer than the diameter, 10.");
    }

    /// <summary>
    /// Builds one click stage of three tasks on the same tangent, secant and external-line figure;
    /// each task asks for a different line.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_1()
    {
        string sectionLabel = "TRY IT";
        string prompt = "Click the right part of the figure.";
        string body = "";
        // The array is sized for exactly three tasks and every slot is filled before the return,
        // so adding a task means raising this size too.
        SlimeBlobClickHandler.AlgClickTask[] tasks = new SlimeBlobClickHandler.AlgClickTask[3];
        // The circle has centre (8, 4.9) and radius 3, so its top is (8, 7.9), where the
        // horizontal segment at y = 7.9 touches it once. The two 0.5-long segments meeting at
        // (8.5, 7.4) draw a small square corner between that tangent and the vertical radius. The
        // line at y = 3.87 is 1.03 below the centre and crosses at x = 8 ± sqrt(9 − 1.03²) = 8 ±
        // 2.82, which gives the points at 5.18 and 10.82. The line at y = 0.6 is 4.3 below the
        // centre, more than the radius, so it misses.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f },
                new float[] { 5.18f, 3.87f, 1f, 0f },
                new float[] { 10.82f, 3.87f, 1f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.98f, 3.87f, 12.02f, 3.87f, 1f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 3f, 0.6f, 13f, 0.6f, 3f, 0f, 0f, 1f, 1f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            }
        };
        // The 0 passed here matches the tangent's position in Segments, and the later tasks pass 4
        // and 5, the secant's and the external line's positions; reordering Segments without
        // changing these values would point the tasks at other lines.
        tasks[0] = AlTask(10, "Click the TANGENT — it touches the circle exactly once.", "The tangent touches the circle at exactly one point, at the end of a perpendicular radius.", 0f, 0f, 0f, spec);
        // The spec is rebuilt with the same content, so each task holds its own AlgPlaneSpec
        // object and no two tasks share one.
        spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f },
                new float[] { 5.18f, 3.87f, 1f, 0f },
                new float[] { 10.82f, 3.87f, 1f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.98f, 3.87f, 12.02f, 3.87f, 1f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 3f, 0.6f, 13f, 0.6f, 3f, 0f, 0f, 1f, 1f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            }
        };
        // The 4 here matches the y = 3.87 secant, the fifth entry in Segments.
        tasks[1] = AlTask(10, "Click the SECANT — it crosses the circle at two points.", "A secant passes through the circle, crossing it twice.", 4f, 0f, 0f, spec);
        // This is the same figure again, built new for the third task.
        spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f },
                new float[] { 5.18f, 3.87f, 1f, 0f },
                new float[] { 10.82f, 3.87f, 1f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.98f, 3.87f, 12.02f, 3.87f, 1f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 3f, 0.6f, 13f, 0.6f, 3f, 0f, 0f, 1f, 1f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            }
        };
        // The 5 here matches the y = 0.6 line, the last entry in Segments, which stays 4.3 units
        // from the centre.
        tasks[2] = AlTask(10, "Click the EXTERNAL line — it never touches the circle.", "The external line stays completely outside the circle.", 5f, 0f, 0f, spec);
        // The shared prompt above stays on screen while each task supplies its own instruction and
        // hint.
        return SlimeBlobClickHandler.LessonStageData.AlClickTasks(sectionLabel, prompt, body, tasks);
    }

    /// <summary>
    /// Checks both the name of a line that touches once and the angle it makes with the radius.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_2()
    {
        string sectionLabel = "CHECK";
        string prompt = "A line touches a circle at exactly one point. What is it called, and what angle does the radius make with it?";
        string body = "";
        // This is the tangent figure from the click stage without the secant and external line:
        // tangent at y = 7.9, radius from (8, 4.9) up to the touch point, and the square-corner
        // mark. The caption at (8, 9.3) sits above the tangent.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            },
            TextValues = new string[]
            {
                "touches at exactly one point"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.3f, 2f, 16f }
            }
        };
        // The first option pairs "Tangent" with 90°, matching the corner mark drawn at the touch
        // point.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "Tangent, 90°",
            "Secant, 45°",
            "External line, 0°"
        }, 0, "Correct! Tangent, and always a 90° angle with the radius.", "A line touching a circle at exactly one point has a special name and a special angle.");
    }

    /// <summary>
    /// Asks for the name of a line that crosses the circle twice.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_3()
    {
        string sectionLabel = "PRACTICE 1 OF 5";
        string prompt = "A line crosses a circle at two points. What is it?";
        string body = "";
        // The circle has centre (8, 4.9) and radius 3.2, and the line at y = 6.5 is 1.6 above the
        // centre, so it crosses at x = 8 ± sqrt(10.24 − 2.56) = 8 ± 2.77, which gives the two
        // points at 5.23 and 10.77. The segment runs from 3.23 to 12.77, two units past each
        // crossing, so it reads as a line through the circle.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 5.23f, 6.5f, 1f, 0f },
                new float[] { 10.77f, 6.5f, 1f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3.23f, 6.5f, 12.77f, 6.5f, 1f, 0f, 0f, 1f, 1f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.2f, 5f }
            },
            TextValues = new string[]
            {
                "crosses the circle twice"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 16f }
            }
        };
        // "Secant" is first and so is the answer at index 0.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "Secant",
            "Tangent",
            "External line"
        }, 0, "Correct — two points means secant.", "Crossing at two points makes a secant.");
    }

    /// <summary>
    /// Asks for the name of a line that never meets the circle.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_4()
    {
        string sectionLabel = "PRACTICE 2 OF 5";
        string prompt = "A line never touches a circle. What is it?";
        string body = "";
        // This spec sets no Points, only the line, the circle and a caption. The circle's top is
        // 4.2 + 2.8 = 7.0, and the line at y = 8.4 stays 1.4 above it while spanning x = 2 to 14,
        // wider than the circle's 5.2 to 10.8.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[] { 2f, 8.4f, 14f, 8.4f, 3f, 0f, 0f, 1f, 1f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.2f, 2.8f, 5f }
            },
            TextValues = new string[]
            {
                "never touches the circle"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.3f, 2f, 15f }
            }
        };
        // The first option, "External line", is the answer.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "External line",
            "Tangent",
            "Secant"
        }, 0, "Correct — it never meets the circle.", "A line that misses the circle is external.");
    }

    /// <summary>
    /// Asks how many points a tangent shares with the circle, reusing the tangent-and-radius
    /// figure.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_5()
    {
        string sectionLabel = "PRACTICE 3 OF 5";
        string prompt = "How many points does a tangent share with the circle?";
        string body = "";
        // The geometry is the same as in Geo6_20_2, with the single touch point at (8, 7.9), the
        // top of the radius-3 circle centred at (8, 4.9).
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            },
            TextValues = new string[]
            {
                "touches at exactly one point"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.3f, 2f, 16f }
            }
        };
        // "1" is first; the distractors 2 and 0 are the secant and external-line counts.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "1",
            "2",
            "0"
        }, 0, "Correct — exactly one.", "A tangent touches at exactly one point.");
    }

    /// <summary>
    /// Asks for the distance from the centre to a tangent line when the perpendicular radius is 5.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_6()
    {
        string sectionLabel = "PRACTICE 4 OF 5";
        string prompt = "A tangent meets a circle at point P. The radius to P is 5 and is perpendicular to the tangent. What is the distance from the center to the tangent line?";
        string body = "";
        // The drawn radius is 3 long but labelled r = 5; the label at (8.9, 6.4) sits just right
        // of the radius midpoint (8, 6.4). The question caption is placed low, at y = 1.1, below
        // the circle's bottom at 1.9, so it does not overlap the figure.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 7.9f, 2f, 0f },
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3f, 7.9f, 13f, 7.9f, 2f, 0f, 0f, 1f, 1f, 0f },
                new float[] { 8f, 4.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 8f, 7.4f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.5f, 7.9f, 8.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3f, 5f }
            },
            TextValues = new string[]
            {
                "touches at exactly one point",
                "r = 5",
                "distance from the center to the line = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.3f, 2f, 16f },
                new float[] { 8.9f, 6.4f, 0f, 16f },
                new float[] { 8f, 1.1f, 6f, 14f }
            }
        };
        // The answer equals the radius, 5; 10 is the diameter and 2.5 is half the radius.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "5",
            "10",
            "2.5"
        }, 0, "Correct — the radius is that shortest distance.", "The perpendicular radius is the distance from the center to the line.");
    }

    /// <summary>
    /// Asks which line touches a circle once, using a ball resting on a floor.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_20_7()
    {
        string sectionLabel = "PRACTICE 5 OF 5";
        string prompt = "Which line touches a circle just once, like a ball touching a flat floor?";
        string body = "";
        // After its first two values, the polygon lists 36 coordinate pairs, 10 degrees apart, on
        // the radius-2.2 circle about (8, 4.2); for example (10.2, 4.2) is at 0°, (10.17, 4.58) is
        // at 10° since 2.2 × sin 10° ≈ 0.38, and (8, 6.4) is at 90°. Its lowest vertex, (8, 2), is
        // also the single Point and lies on the floor segment at y = 2, which is the one place the
        // ball touches.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 2f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1f, 2f, 15f, 2f, 2f, 0f, 0f, 1f, 1f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.3f, 10.2f, 4.2f, 10.17f, 4.58f, 10.07f, 4.95f, 9.91f, 5.3f, 9.69f, 5.61f, 9.41f, 5.89f, 9.1f, 6.11f, 8.75f, 6.27f, 8.38f, 6.37f, 8f, 6.4f, 7.62f, 6.37f, 7.25f, 6.27f, 6.9f, 6.11f, 6.59f, 5.89f, 6.31f, 5.61f, 6.09f, 5.3f, 5.93f, 4.95f, 5.83f, 4.58f, 5.8f, 4.2f, 5.83f, 3.82f, 5.93f, 3.45f, 6.09f, 3.1f, 6.31f, 2.79f, 6.59f, 2.51f, 6.9f, 2.29f, 7.25f, 2.13f, 7.62f, 2.03f, 8f, 2f, 8.38f, 2.03f, 8.75f, 2.13f, 9.1f, 2.29f, 9.41f, 2.51f, 9.69f, 2.79f, 9.91f, 3.1f, 10.07f, 3.45f, 10.17f, 3.82f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.2f, 2.2f, 5f }
            },
            TextValues = new string[]
            {
                "the floor"
            },
            TextPos = new float[][]
            {
                new float[] { 13f, 1.2f, 6f, 14f }
            }
        };
        // "Tangent" is first and so is the answer; the feedback ties the floor to the tangent
        // idea.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "Tangent",
            "Secant",
            "Chord"
        }, 0, "Correct — a floor is tangent to a ball.", "A tangent touches once.");
    }

    /// <summary>
    /// Builds the circumference lab, where the learner changes a radius to reach a circumference
    /// near 31.4.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_1()
    {
        // The spec holds only the plane settings and no shapes, so anything the lab draws is not
        // set in this spec.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        };
        // Only the first three entries are set; the last three keep the int default of 0.
        int[] array = new int[6];
        array[0] = 1;
        array[1] = 8;
        array[2] = 3;
        // The 31.4 target agrees with the success text, since 2 × π × 5 ≈ 31.42, so a radius of 5
        // is the expected end value. The prompt says "about", and the third float here is 0.1,
        // while the area lab below, which asks for an exact 24, passes 0 there.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Change the radius until the circumference is about 31.4.", spec, 3, 1, 1, new float[]
        {
            31.4f,
            0f,
            0.1f
        }, array, "C = 2 × π × 5 ≈ 31.4 — a circle with radius 5!", null);
    }

    /// <summary>
    /// Asks for the circumference of a radius-4 circle using π ≈ 3.14.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_2()
    {
        string sectionLabel = "CHECK";
        string prompt = "A circle has a radius of 4. What is its circumference? (Use π ≈ 3.14)";
        string body = "";
        // The radius segment ends at (10.55, 7.45), offset (2.55, 2.55), which is about 3.6 long
        // at 45°, reaching the drawn circle. The "r = 4" label sits near that segment's middle,
        // and "C = ?" sits above the circle.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8f, 4.9f, 10.55f, 7.45f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "r = 4",
                "C = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8.95f, 6.55f, 0f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 2 × 3.14 × 4 = 25.12 is first; 12.56 is 3.14 × 4 with the 2 left out, and 50.24 is 3.14
        // × 4², the area.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "25.12",
            "12.56",
            "50.24"
        }, 0, "Correct! C = 2 × 3.14 × 4 = 25.12.", "Use C = 2πr with r = 4.");
    }

    /// <summary>
    /// Asks for the circumference from a diameter of 10.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_3()
    {
        string sectionLabel = "PRACTICE 1 OF 5";
        string prompt = "A circle has a diameter of 10. Circumference? (π ≈ 3.14)";
        string body = "";
        // The drawn diameter from (4.4, 4.9) to (11.6, 4.9) is 7.2 long, with its "d = 10" label
        // under it at y = 4.1.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "d = 10",
                "C = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 4.1f, 2f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 3.14 × 10 = 31.4 is first; 15.7 treats 10 as the radius's double wrongly, 3.14 × 5, and
        // 62.8 doubles again, 2 × 3.14 × 10.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "31.4",
            "15.7",
            "62.8"
        }, 0, "Correct — 3.14 × 10 = 31.4.", "Use C = π × d.");
    }

    /// <summary>
    /// Asks for the circumference from a radius of 5, using the same 45° radius figure as
    /// Geo6_21_2.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_4()
    {
        string sectionLabel = "PRACTICE 2 OF 5";
        string prompt = "A circle has a radius of 5. Circumference? (π ≈ 3.14)";
        string body = "";
        // Only the "r = 5" label differs from the radius-4 check; the drawn radius stays 3.6.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8f, 4.9f, 10.55f, 7.45f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "r = 5",
                "C = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8.95f, 6.55f, 0f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 2 × 3.14 × 5 = 31.4 is first; 15.7 is 3.14 × 5 and 78.5 is 3.14 × 25, the area.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "31.4",
            "15.7",
            "78.5"
        }, 0, "Correct — 2 × 3.14 × 5 = 31.4.", "Use C = 2πr.");
    }

    /// <summary>
    /// Asks for the circumference from a radius of 3, again on the 45° radius figure.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_5()
    {
        string sectionLabel = "PRACTICE 3 OF 5";
        string prompt = "A circle has a radius of 3. Circumference? (π ≈ 3.14)";
        string body = "";
        // Only the label text changes; the geometry matches the other radius questions.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8f, 4.9f, 10.55f, 7.45f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "r = 3",
                "C = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8.95f, 6.55f, 0f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 2 × 3.14 × 3 = 18.84 is first; 9.42 is 3.14 × 3 and 28.26 is 3.14 × 9, the area.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "18.84",
            "9.42",
            "28.26"
        }, 0, "Correct — 2 × 3.14 × 3 = 18.84.", "Use C = 2πr with r = 3.");
    }

    /// <summary>
    /// Asks for the circumference from a diameter of 7, using the horizontal-diameter figure.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_6()
    {
        string sectionLabel = "PRACTICE 4 OF 5";
        string prompt = "A circle has a diameter of 7. Circumference? (π ≈ 3.14)";
        string body = "";
        // The drawn diameter is 7.2 long, close to the labelled 7 but still not to scale.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "d = 7",
                "C = ?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 4.1f, 2f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 3.14 × 7 = 21.98 is first; 43.96 doubles it as if 7 were the radius, and 10.99 is 3.14 ×
        // 3.5.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "21.98",
            "43.96",
            "10.99"
        }, 0, "Correct — 3.14 × 7 = 21.98.", "Use C = π × d.");
    }

    /// <summary>
    /// Works backwards from a circumference of 62.8 to the diameter.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_21_7()
    {
        string sectionLabel = "PRACTICE 5 OF 5";
        string prompt = "A circle has a circumference of 62.8. What is its diameter? (π ≈ 3.14)";
        string body = "";
        // The labels are swapped compared with the forward questions, with "d = ?" on the diameter
        // and the known "C = 62.8" above the circle.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 8f, 4.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][]
            {
                new float[] { 8f, 4.9f, 3.6f, 5f }
            },
            TextValues = new string[]
            {
                "d = ?",
                "C = 62.8"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 4.1f, 2f, 17f },
                new float[] { 8f, 9.3f, 2f, 17f }
            }
        };
        // 62.8 ÷ 3.14 = 20 is first; 10 is the matching radius and 40 is twice the diameter.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(sectionLabel, prompt, body, spec, new string[]
        {
            "20",
            "10",
            "40"
        }, 0, "Correct — 62.8 ÷ 3.14 = 20.", "Divide the circumference by π.");
    }

    /// <summary>
    /// Builds the rectangle-area lab, where the learner resizes a rectangle until its area is 24.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_22_1()
    {
        // As in the circumference lab, the spec has plane settings only and no shapes.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        };
        // All six entries are set here, in two groups of three; the first and third values of each
        // group repeat the 1 and 3 pattern seen in the circumference lab.
        int[] array = new int[6];
        array[0] = 1;
        array[1] = 10;
        array[2] = 3;
        array[3] = 1;
        array[4] = 8;
        array[5] = 3;
        // The first float, 24, matches the area named in the prompt and the success text, for
        // example a 6 by 4 or 8 by 3 rectangle. The next two floats are 0, while the circumference
        // lab passes 0.1 as its third value.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Resize the rectangle until its area is exactly 24 square units.", spec, 4, 0, 0, new float[]
        {
            24f,
            0f,
            0f
        }, array, "Area = length × width = 24!", null);
    }
}
