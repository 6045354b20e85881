/*
 * Builds the lesson stages for a geometry unit on points, lines and rays, with each static method
 * returning one LessonStageData and sharing no state with the others. A stage is either a set of
 * click tasks over a drawn figure, made with AlTask and passed to LessonStageData.AlClickTasks, or
 * a multiple-choice question over one figure, made with LessonStageData.AlGraphChoice. Every
 * figure is an AlgPlaneSpec on the same 16 by 10 plane, whose parallel arrays place dots, straight
 * figures and text by plane coordinates. In each numbered group the stages go from a TRY IT click
 * stage to a CHECK question and then to numbered practice questions.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Three click tasks over one three-dot figure ask for A, then C, then B. In each call the
    /// fourth AlTask argument (0, 2, 1) matches the position of the wanted dot in Points and of its
    /// letter in TextValues, so reordering either array means changing that argument too.
    /// </summary>
    private static LessonStageData Geo6_1_1()
    {
        string eyebrow = "TRY IT"; string prompt = "Click the right part of the figure."; string body = "";
        AlgClickTask[] tasks = new AlgClickTask[3];
        // Each task builds its own copy of the figure. 520/16 and 325/10 both give 32.5, so the
        // plane's spans keep the same ratio as Width and Height; keep that ratio when changing a
        // span. TextPos[i] places TextValues[i], and each letter sits at its dot's x and 0.85
        // above its y (6.5 to 7.35, 3 to 3.85), so moving a dot means moving its label as well.
        tasks[0] = AlTask(12, "Click Point A.", "That's not Point A — look for the dot labeled A.", 0f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4f, 6.5f, 2f, 0f }, new float[] { 8f, 3f, 2f, 0f }, new float[] { 12f, 6.5f, 2f, 0f } }, TextValues = new string[] { "A", "B", "C" }, TextPos = new float[][] { new float[] { 4f, 7.35f, 7f, 20f }, new float[] { 8f, 3.85f, 7f, 20f }, new float[] { 12f, 7.35f, 7f, 20f } } });
        // Target 2 is the third dot, at (12, 6.5), whose label is C.
        tasks[1] = AlTask(12, "Click Point C.", "That's not Point C — look for the dot labeled C.", 2f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4f, 6.5f, 2f, 0f }, new float[] { 8f, 3f, 2f, 0f }, new float[] { 12f, 6.5f, 2f, 0f } }, TextValues = new string[] { "A", "B", "C" }, TextPos = new float[][] { new float[] { 4f, 7.35f, 7f, 20f }, new float[] { 8f, 3.85f, 7f, 20f }, new float[] { 12f, 7.35f, 7f, 20f } } });
        // Target 1 is the middle dot at (8, 3), which sits lower than A and C.
        tasks[2] = AlTask(12, "Click Point B.", "That's not Point B — look for the dot labeled B.", 1f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4f, 6.5f, 2f, 0f }, new float[] { 8f, 3f, 2f, 0f }, new float[] { 12f, 6.5f, 2f, 0f } }, TextValues = new string[] { "A", "B", "C" }, TextPos = new float[][] { new float[] { 4f, 7.35f, 7f, 20f }, new float[] { 8f, 3.85f, 7f, 20f }, new float[] { 12f, 7.35f, 7f, 20f } } });
        return LessonStageData.AlClickTasks(eyebrow, prompt, body, tasks);
    }

    /// <summary>
    /// Uses the dots of Geo6_1_1 and adds a fourth text as a caption. Its TextPos entry (8, 9.3)
    /// centres it near the top of the 10-unit plane, and its last two values (2, 17) differ from
    /// the letter labels' (7, 20).
    /// </summary>
    private static LessonStageData Geo6_1_2()
    {
        string eyebrow = "CHECK"; string prompt = "Which of these is a properly labeled point?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4f, 6.5f, 2f, 0f }, new float[] { 8f, 3f, 2f, 0f }, new float[] { 12f, 6.5f, 2f, 0f } }, TextValues = new string[] { "A", "B", "C", "Points are named with capital letters" }, TextPos = new float[][] { new float[] { 4f, 7.35f, 7f, 20f }, new float[] { 8f, 3.85f, 7f, 20f }, new float[] { 12f, 7.35f, 7f, 20f }, new float[] { 8f, 9.3f, 2f, 17f } } };
        // The 0 after the options array picks "Point M", the first option. In every AlGraphChoice
        // call here the right option comes first with index 0, followed by the message for a right
        // answer and then the one for a wrong answer.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Point M", "Point 7", "Point xy" }, 0, "Correct! A single capital letter is the standard way to name a point.", "Remember the rule: one capital letter, nothing else.");
    }

    /// <summary>
    /// One dot sits at the plane centre (8, 5), with two crossing strokes through it: a horizontal
    /// one from x 5.5 to 10.5 and a vertical one from y 2.5 to 7.5. Each is 5 units long and
    /// centred on the dot. The label P moves to (8.7, 5.8), to the right of and above the dot,
    /// which keeps it off the vertical stroke.
    /// </summary>
    private static LessonStageData Geo6_1_3()
    {
        string eyebrow = "PRACTICE 1 OF 5"; string prompt = "How many dimensions does a point have?"; string body = "";
        // In these ten-value Segments rows the first four values are the two end coordinates.
        // These crosshair rows set the fifth and tenth values, which the rows in the line and ray
        // stages leave at 0.
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 5.5f, 5f, 10.5f, 5f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8f, 2.5f, 8f, 7.5f, 6f, 0f, 0f, 0f, 0f, 1f } }, TextValues = new string[] { "P", "one exact location" }, TextPos = new float[][] { new float[] { 8.7f, 5.8f, 7f, 22f }, new float[] { 8f, 8.6f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "None — it has no size", "One", "Two" }, 0, "Correct — a point has no length, width, or height.", "A point is only a location, so it has no size in any direction.");
    }

    /// <summary>
    /// Two dots sit at the same height, 5 units apart, each with its letter 0.85 above it, and a
    /// caption near the top names both.
    /// </summary>
    private static LessonStageData Geo6_1_4()
    {
        string eyebrow = "PRACTICE 2 OF 5"; string prompt = "Which is the standard way to name a point?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 5.5f, 5f, 2f, 0f }, new float[] { 10.5f, 5f, 2f, 0f } }, TextValues = new string[] { "P", "Q", "Point P and Point Q" }, TextPos = new float[][] { new float[] { 5.5f, 5.85f, 7f, 20f }, new float[] { 10.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.3f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "A single capital letter", "A lowercase letter", "A number" }, 0, "Correct — capital letters name points.", "Points are named with one capital letter.");
    }

    /// <summary>
    /// A single dot labeled A, with a caption at (8, 8.6), lower than the 9.3 caption row of
    /// Geo6_1_2 and Geo6_1_4.
    /// </summary>
    private static LessonStageData Geo6_1_5()
    {
        string eyebrow = "PRACTICE 3 OF 5"; string prompt = "A dot drawn on paper is only a picture of a point. Why?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } }, TextValues = new string[] { "A", "a dot is only a picture of a point" }, TextPos = new float[][] { new float[] { 8f, 5.9f, 7f, 22f }, new float[] { 8f, 8.6f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "A real point has no size at all", "Real points are always big", "Dots are really tiny lines" }, 0, "Right — the dot is just a marker for an exact spot.", "A real point has no size, so any drawn dot is only a stand-in.");
    }

    /// <summary>
    /// Same single-dot layout as Geo6_1_5, labeled R. The right option "Point R" repeats the drawn
    /// label, and the two wrong options use a lowercase letter and a digit.
    /// </summary>
    private static LessonStageData Geo6_1_6()
    {
        string eyebrow = "PRACTICE 4 OF 5"; string prompt = "Which label is written the right way for a point?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } }, TextValues = new string[] { "R", "Point R" }, TextPos = new float[][] { new float[] { 8f, 5.9f, 7f, 22f }, new float[] { 8f, 8.6f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Point R", "Point r", "Point 9" }, 0, "Correct — Point R uses one capital letter.", "Lowercase letters and numbers are not point notation.");
    }

    /// <summary>
    /// Uses the crosshair figure of Geo6_1_3 with X as the label and a different caption; the two
    /// figures differ only in TextValues.
    /// </summary>
    private static LessonStageData Geo6_1_7()
    {
        string eyebrow = "PRACTICE 5 OF 5"; string prompt = "What does a point describe?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 5.5f, 5f, 10.5f, 5f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8f, 2.5f, 8f, 7.5f, 6f, 0f, 0f, 0f, 0f, 1f } }, TextValues = new string[] { "X", "an exact location" }, TextPos = new float[][] { new float[] { 8.7f, 5.8f, 7f, 22f }, new float[] { 8f, 8.6f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "An exact location", "A length", "A region" }, 0, "Correct — points mark exact locations.", "Length and regions need more than one point.");
    }

    /// <summary>
    /// Three rows at y 8, 5 and 2 each run from x 4.5 to 11.5. They differ in their eighth and
    /// ninth Segments values (1,1 / 0,1 / 0,0) and in their dots (two, one, two), and the prompts
    /// call them line, ray and segment in that order. The fourth AlTask argument (0, 1, 2) follows
    /// that row order, so all three tasks share one layout and only the target changes.
    /// </summary>
    private static LessonStageData Geo6_2_1()
    {
        string eyebrow = "TRY IT"; string prompt = "Click the right part of the figure."; string body = "";
        AlgClickTask[] tasks = new AlgClickTask[3];
        tasks[0] = AlTask(10, "Click the LINE — arrows on both ends.", "That one has an endpoint. A line has none — look for arrows on both ends.", 0f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } } });
        // Only the middle row has a single dot, at its left end x 4.5, and only its ninth value is
        // 1, matching the prompt's one endpoint and one arrow.
        tasks[1] = AlTask(10, "Click the RAY — one endpoint, one arrow.", "A ray has exactly one endpoint and one arrow.", 1f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } } });
        // The bottom row has dots at both ends and both values at 0, matching the prompt's two
        // endpoints and no arrows.
        tasks[2] = AlTask(10, "Click the SEGMENT — two endpoints, no arrows.", "A segment has two endpoints and no arrows.", 2f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } } });
        return LessonStageData.AlClickTasks(eyebrow, prompt, body, tasks);
    }

    /// <summary>
    /// A single row through A and B has both its eighth and ninth values at 1, matching the
    /// caption's "arrows on both ends". Geo6_2_3 and Geo6_2_6 use the same figure unchanged.
    /// </summary>
    private static LessonStageData Geo6_2_2()
    {
        string eyebrow = "CHECK"; string prompt = "Which statement correctly describes a line?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f } }, TextValues = new string[] { "A", "B", "Line AB — arrows on both ends" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "It extends forever in both directions with no endpoints", "It has one endpoint and one arrow", "It has a fixed, measurable length" }, 0, "Correct! No endpoints, no end.", "Remember: a line has no endpoints and extends forever both ways.");
    }

    private static LessonStageData Geo6_2_3()
    {
        string eyebrow = "PRACTICE 1 OF 5"; string prompt = "How many arrows does a line have when drawn?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f } }, TextValues = new string[] { "A", "B", "Line AB — arrows on both ends" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Two, one on each end", "One", "None" }, 0, "Correct — two arrows show it goes on forever both ways.", "A line needs an arrow at each end.");
    }

    /// <summary>
    /// The dots sit at (5, 3.5) and (11, 6.5), so the row through them rises 3 over 6 units, a
    /// slope of 1/2. The labels keep the 0.85 upward offset (4.35 and 7.35).
    /// </summary>
    private static LessonStageData Geo6_2_4()
    {
        string eyebrow = "PRACTICE 2 OF 5"; string prompt = "Through two different points, how many straight lines can you draw?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 5f, 3.5f, 2f, 0f }, new float[] { 11f, 6.5f, 2f, 0f } }, Segments = new float[][] { new float[] { 5f, 3.5f, 11f, 6.5f, 0f, 0f, 0f, 1f, 1f, 0f } }, TextValues = new string[] { "P", "Q", "Two points, one straight line" }, TextPos = new float[][] { new float[] { 5f, 4.35f, 7f, 20f }, new float[] { 11f, 7.35f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Exactly one", "Two", "Infinitely many" }, 0, "Correct — two points determine exactly one line.", "Two points pin down one single straight line.");
    }

    /// <summary>
    /// The rows here go top line (1,1), middle two dots with no values set, bottom one dot with
    /// only the ninth value set, which is a different order from Geo6_2_1. The options describe the
    /// figures by their ends, not by their position, so answer 0 does not depend on row order.
    /// </summary>
    private static LessonStageData Geo6_2_5()
    {
        string eyebrow = "PRACTICE 3 OF 5"; string prompt = "Which figure is an infinite line?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 1f, 0f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "The one with arrows on both ends", "The one with dots on both ends", "The one with one dot and one arrow" }, 0, "Correct — arrows on both ends mean infinite.", "Dots on the ends would mean endpoints, so it is not a line.");
    }

    private static LessonStageData Geo6_2_6()
    {
        string eyebrow = "PRACTICE 4 OF 5"; string prompt = "Can a line be measured to find its length?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f } }, TextValues = new string[] { "A", "B", "Line AB — arrows on both ends" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "No — it is infinite", "Yes, with a ruler", "Yes, but only if it is short" }, 0, "Correct — an infinite line has no fixed length.", "A line never ends, so it has no measurable length.");
    }

    /// <summary>
    /// Same layout as Geo6_2_2, with P and Q as labels and the caption "Line PQ", which matches
    /// option 0.
    /// </summary>
    private static LessonStageData Geo6_2_7()
    {
        string eyebrow = "PRACTICE 5 OF 5"; string prompt = "A line passes through points P and Q. What is it called?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f } }, TextValues = new string[] { "P", "Q", "Line PQ" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Line PQ", "Ray PQ", "Segment PQ" }, 0, "Correct — it is written Line PQ.", "Ray and segment describe figures with endpoints.");
    }

    /// <summary>
    /// All three tasks ask for the ray, but each one builds the figure with the rows in a different
    /// order, and the fourth AlTask argument follows the ray's row. The ray row sets only its ninth
    /// value and has one dot, so Points changes with every order while the other rows keep two dots
    /// each.
    /// </summary>
    private static LessonStageData Geo6_3_1()
    {
        string eyebrow = "TRY IT"; string prompt = "Click the right part of the figure."; string body = "";
        AlgClickTask[] tasks = new AlgClickTask[3];
        // The ray is the top row here, from its single dot at (4.5, 8), so the target is 0. The
        // line sits in the middle and the segment at the bottom.
        tasks[0] = AlTask(10, "Click the RAY.", "A ray has one endpoint and one arrow — try another figure.", 0f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 0f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } } });
        // The top row has both values at 0 and two dots, the middle row has both at 1, and the
        // bottom row is the ray with its one dot at (4.5, 2), so the target is 2.
        tasks[1] = AlTask(10, "Click the RAY.", "A ray has one endpoint and one arrow — try another figure.", 2f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 11.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 1f, 0f } } });
        // Same figure as Geo6_2_1, where index 1 is also the ray, in the middle row.
        tasks[2] = AlTask(10, "Click the RAY.", "A ray has one endpoint and one arrow — try another figure.", 1f, 0f, 0f, new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 8f, 2f, 0f }, new float[] { 11.5f, 8f, 2f, 0f }, new float[] { 4.5f, 5f, 2f, 0f }, new float[] { 4.5f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 8f, 11.5f, 8f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f }, new float[] { 4.5f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } } });
        return LessonStageData.AlClickTasks(eyebrow, prompt, body, tasks);
    }

    /// <summary>
    /// Points holds only A, yet TextValues places B at (11.5, 5.85), the far end of the row, so B
    /// is drawn as a label without a dot. The row sets only its ninth value, like the ray rows in
    /// Geo6_3_1.
    /// </summary>
    private static LessonStageData Geo6_3_2()
    {
        string eyebrow = "CHECK"; string prompt = "Which statement correctly describes a ray?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f } }, TextValues = new string[] { "A", "B", "Ray AB — one endpoint, one arrow" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "It has one endpoint and extends forever in one direction", "It has two endpoints", "It has no endpoints at all" }, 0, "Correct! One endpoint, one direction, forever.", "Remember: a ray has exactly one endpoint.");
    }

    /// <summary>
    /// Uses the figure of Geo6_3_2 unchanged. The eyebrow starts this group's practice count at 1
    /// of 5, and the single drawn dot matches the right answer "One".
    /// </summary>
    private static LessonStageData Geo6_3_3()
    {
        string eyebrow = "PRACTICE 1 OF 5"; string prompt = "How many endpoints does a ray have?"; string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[] { 4.5f, 5f, 2f, 0f } }, Segments = new float[][] { new float[] { 4.5f, 5f, 11.5f, 5f, 0f, 0f, 0f, 0f, 1f, 0f } }, TextValues = new string[] { "A", "B", "Ray AB — one endpoint, one arrow" }, TextPos = new float[][] { new float[] { 4.5f, 5.85f, 7f, 20f }, new float[] { 11.5f, 5.85f, 7f, 20f }, new float[] { 8f, 9.35f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "One", "Two", "None" }, 0, "Correct — one endpoint.", "A ray has exactly one endpoint.");
    }
}
