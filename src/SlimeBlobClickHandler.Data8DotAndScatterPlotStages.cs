/*
 * Builds the content for a run of statistics lesson stages: one dot-plot question and a group of
 * scatter-plot stages about positive, negative and no relationship. Each static method fills an
 * AlgPlaneSpec with points, line segments, filled shapes and text labels, all placed in the same 0
 * to 16 by 0 to 10 plane. For a multiple-choice stage it hands the spec and the question text to
 * LessonStageData.AlGraphChoice. Data8_14_1 instead wraps three specs in AlTask calls and passes
 * the resulting array to LessonStageData.AlClickTasks. The methods share no state, and every call
 * builds its arrays afresh. In every stage TextValues and TextPos have the same count, one
 * position entry per label.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a dot plot whose tick marks sit at x = 2, 4, ..., 14 and are labelled 0 to 6, so a
    /// data value v is placed at x = 2 + 2v. The six dots at x = 4, 6, 6, 8, 8, 10 therefore read
    /// as the values 1, 2, 2, 3, 3 and 4. Dots sharing a column are stacked by raising y from 2.9
    /// to 3.65, a step of 0.75, so two equal values are not drawn on top of each other.
    /// </summary>
    private static LessonStageData Data8_13_7()
    {
        // The eyebrow is the header text and also the step counter, so "PRACTICE 5 OF 5" has to stay
        // consistent with the other practice stages in this set.
        string eyebrow = "PRACTICE 5 OF 5";
        // The question depends on the figure leaving the column at x = 12, the one labelled 5,
        // without any dot. The "?" label is placed there at y = 3.6, at about the height of a
        // stacked dot. Adding a point at x = 12 would contradict both the question and the answer
        // texts.
        string question = "A dot plot has no dots above the value 5. What does that tell you?";
        string body = "";
        // The plane spans 16 units across and 10 up inside a 520 by 325 area, so 520 / 16 and 325
        // / 10 both give 32.5 per unit and shapes keep their proportions. The first segment is the
        // number line at y = 2.4, running from 1.7 to 14.3, a little past the end ticks. Each
        // later segment is a short tick from y = 2.25 to 2.55, standing over the number label
        // placed at y = 1.8.
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] { 4f, 2.9f, 2f, 0f },
                new float[] { 6f, 2.9f, 2f, 0f },
                new float[] { 6f, 3.65f, 2f, 0f },
                new float[] { 8f, 2.9f, 2f, 0f },
                new float[] { 8f, 3.65f, 2f, 0f },
                new float[] { 10f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 2.25f, 4f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 2.25f, 6f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2.25f, 8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 2.25f, 10f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 2.25f, 12f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6", "?", "nothing above 5" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f },
                new float[] { 4f, 1.8f, 6f, 13f },
                new float[] { 6f, 1.8f, 6f, 13f },
                new float[] { 8f, 1.8f, 6f, 13f },
                new float[] { 10f, 1.8f, 6f, 13f },
                new float[] { 12f, 1.8f, 6f, 13f },
                new float[] { 14f, 1.8f, 6f, 13f },
                new float[] { 12f, 3.6f, 2f, 22f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // The 0 after the choice list lines up with the first choice, "5 appeared zero times in
        // the data", which is the one the following message explains. The index refers to a
        // position in the array, so reordering the choices means moving the index with the right
        // answer. Both closing strings restate that an empty column is a frequency of zero.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "5 appeared zero times in the data", "5 is the mean", "5 is impossible to measure" }, 0, "An empty column means that value never appeared in the data.", "An empty column simply means that value has a frequency of zero.");
    }

    /// <summary>
    /// Builds one stage holding three click tasks on the same figure: three framed plots side by
    /// side, named Plot A, Plot B and Plot C, each with eight points. Every box is 4.4 units wide,
    /// spanning x = 0.8 to 5.2, 5.9 to 10.3 and 11 to 15.4, all from y = 1.5 to 7.4, with a 0.7 gap
    /// between boxes. The name labels at x = 3, 8.1 and 13.2 sit at the box centres, for example
    /// (5.9 + 10.3) / 2 = 8.1.
    /// </summary>
    private static LessonStageData Data8_14_1()
    {
        string eyebrow = "TRY IT";
        // This is the shared heading for the stage; the wording of each separate click target
        // comes from the second argument of each AlTask call.
        string question = "Click the right answer on the figure.";
        string body = "";
        // The size 3 matches the three assignments below. Growing the array without filling the
        // new slot leaves a default entry in it.
        AlgClickTask[] tasks = new AlgClickTask[3];
        // The fourth argument lines up with the plot the prompt describes: 0 here picks Plot A,
        // the first box, whose points climb from y = 2.68 at x = 1.54 to y = 6.34 at x = 4.62.
        // Each box is drawn by four segments in the order bottom, right, top, left. A matching
        // entry in Polys lists the same four corners after its two leading values.
        tasks[0] = AlTask(
            11,
            "Click the plot with a POSITIVE relationship.",
            "Check which way the points trend as you move right.",
            0f,
            1f,
            0f,
            new AlgPlaneSpec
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
                    new float[] {1.54f, 2.68f, 2f, 0f},
                    new float[] {1.98f, 3.34f, 2f, 0f},
                    new float[] {2.42f, 3.64f, 2f, 0f},
                    new float[] {2.86f, 4.48f, 2f, 0f},
                    new float[] {3.3f, 4.66f, 2f, 0f},
                    new float[] {3.74f, 5.32f, 2f, 0f},
                    new float[] {4.18f, 5.74f, 2f, 0f},
                    new float[] {4.62f, 6.34f, 2f, 0f},
                    new float[] {6.64f, 6.26f, 2f, 0f},
                    new float[] {7.08f, 5.63f, 2f, 0f},
                    new float[] {7.52f, 5.35f, 2f, 0f},
                    new float[] {7.96f, 4.55f, 2f, 0f},
                    new float[] {8.4f, 4.38f, 2f, 0f},
                    new float[] {8.84f, 3.75f, 2f, 0f},
                    new float[] {9.28f, 3.35f, 2f, 0f},
                    new float[] {9.72f, 2.78f, 2f, 0f},
                    new float[] {11.74f, 4.6f, 2f, 0f},
                    new float[] {12.18f, 2.74f, 2f, 0f},
                    new float[] {12.62f, 5.86f, 2f, 0f},
                    new float[] {13.06f, 3.7f, 2f, 0f},
                    new float[] {13.5f, 6.16f, 2f, 0f},
                    new float[] {13.94f, 3.1f, 2f, 0f},
                    new float[] {14.38f, 5.26f, 2f, 0f},
                    new float[] {14.82f, 4.12f, 2f, 0f}
                },
                Segments = new float[][]
                {
                    new float[] {0.8f, 1.5f, 5.2f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 1.5f, 5.2f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 7.4f, 0.8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {0.8f, 7.4f, 0.8f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 1.5f, 10.3f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 1.5f, 10.3f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 7.4f, 5.9f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 7.4f, 5.9f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 1.5f, 15.4f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 1.5f, 15.4f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 7.4f, 11f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 7.4f, 11f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f}
                },
                Polys = new float[][]
                {
                    new float[] {1f, 0.08f, 0.8f, 1.5f, 5.2f, 1.5f, 5.2f, 7.4f, 0.8f, 7.4f},
                    new float[] {1f, 0.08f, 5.9f, 1.5f, 10.3f, 1.5f, 10.3f, 7.4f, 5.9f, 7.4f},
                    new float[] {1f, 0.08f, 11f, 1.5f, 15.4f, 1.5f, 15.4f, 7.4f, 11f, 7.4f}
                },
                TextValues = new string[] {"Plot A", "Plot B", "Plot C"},
                TextPos = new float[][]
                {
                    new float[] {3f, 8.2f, 2f, 18f},
                    new float[] {8.1f, 8.2f, 2f, 18f},
                    new float[] {13.2f, 8.2f, 2f, 18f}
                }
            }
        );
        // Uses the same figure as the first task, rebuilt in full; 1 here matches Plot B, whose
        // points fall from y = 6.26 at x = 6.64 to y = 2.78 at x = 9.72. Each task builds its own
        // AlgPlaneSpec, so any edit to the figure must be made in all three copies, or the plots
        // will change from one prompt to the next.
        tasks[1] = AlTask(
            11,
            "Click the plot with a NEGATIVE relationship.",
            "Check which way the points trend as you move right.",
            1f,
            1f,
            0f,
            new AlgPlaneSpec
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
                    new float[] {1.54f, 2.68f, 2f, 0f},
                    new float[] {1.98f, 3.34f, 2f, 0f},
                    new float[] {2.42f, 3.64f, 2f, 0f},
                    new float[] {2.86f, 4.48f, 2f, 0f},
                    new float[] {3.3f, 4.66f, 2f, 0f},
                    new float[] {3.74f, 5.32f, 2f, 0f},
                    new float[] {4.18f, 5.74f, 2f, 0f},
                    new float[] {4.62f, 6.34f, 2f, 0f},
                    new float[] {6.64f, 6.26f, 2f, 0f},
                    new float[] {7.08f, 5.63f, 2f, 0f},
                    new float[] {7.52f, 5.35f, 2f, 0f},
                    new float[] {7.96f, 4.55f, 2f, 0f},
                    new float[] {8.4f, 4.38f, 2f, 0f},
                    new float[] {8.84f, 3.75f, 2f, 0f},
                    new float[] {9.28f, 3.35f, 2f, 0f},
                    new float[] {9.72f, 2.78f, 2f, 0f},
                    new float[] {11.74f, 4.6f, 2f, 0f},
                    new float[] {12.18f, 2.74f, 2f, 0f},
                    new float[] {12.62f, 5.86f, 2f, 0f},
                    new float[] {13.06f, 3.7f, 2f, 0f},
                    new float[] {13.5f, 6.16f, 2f, 0f},
                    new float[] {13.94f, 3.1f, 2f, 0f},
                    new float[] {14.38f, 5.26f, 2f, 0f},
                    new float[] {14.82f, 4.12f, 2f, 0f}
                },
                Segments = new float[][]
                {
                    new float[] {0.8f, 1.5f, 5.2f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 1.5f, 5.2f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 7.4f, 0.8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {0.8f, 7.4f, 0.8f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 1.5f, 10.3f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 1.5f, 10.3f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 7.4f, 5.9f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 7.4f, 5.9f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 1.5f, 15.4f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 1.5f, 15.4f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 7.4f, 11f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 7.4f, 11f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f}
                },
                Polys = new float[][]
                {
                    new float[] {1f, 0.08f, 0.8f, 1.5f, 5.2f, 1.5f, 5.2f, 7.4f, 0.8f, 7.4f},
                    new float[] {1f, 0.08f, 5.9f, 1.5f, 10.3f, 1.5f, 10.3f, 7.4f, 5.9f, 7.4f},
                    new float[] {1f, 0.08f, 11f, 1.5f, 15.4f, 1.5f, 15.4f, 7.4f, 11f, 7.4f}
                },
                TextValues = new string[] {"Plot A", "Plot B", "Plot C"},
                TextPos = new float[][]
                {
                    new float[] {3f, 8.2f, 2f, 18f},
                    new float[] {8.1f, 8.2f, 2f, 18f},
                    new float[] {13.2f, 8.2f, 2f, 18f}
                }
            }
        );
        // Here 2 matches Plot C, whose y values jump between 2.74 and 6.16 with no steady
        // direction as x runs from 11.74 to 14.82. In all three boxes x advances by 0.44 per
        // point, starting 0.74 units inside the left edge; for example, 11.74 - 11 = 0.74. The
        // hint text is identical for all three tasks.
        tasks[2] = AlTask(
            11,
            "Click the plot with NO relationship.",
            "Check which way the points trend as you move right.",
            2f,
            1f,
            0f,
            new AlgPlaneSpec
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
                    new float[] {1.54f, 2.68f, 2f, 0f},
                    new float[] {1.98f, 3.34f, 2f, 0f},
                    new float[] {2.42f, 3.64f, 2f, 0f},
                    new float[] {2.86f, 4.48f, 2f, 0f},
                    new float[] {3.3f, 4.66f, 2f, 0f},
                    new float[] {3.74f, 5.32f, 2f, 0f},
                    new float[] {4.18f, 5.74f, 2f, 0f},
                    new float[] {4.62f, 6.34f, 2f, 0f},
                    new float[] {6.64f, 6.26f, 2f, 0f},
                    new float[] {7.08f, 5.63f, 2f, 0f},
                    new float[] {7.52f, 5.35f, 2f, 0f},
                    new float[] {7.96f, 4.55f, 2f, 0f},
                    new float[] {8.4f, 4.38f, 2f, 0f},
                    new float[] {8.84f, 3.75f, 2f, 0f},
                    new float[] {9.28f, 3.35f, 2f, 0f},
                    new float[] {9.72f, 2.78f, 2f, 0f},
                    new float[] {11.74f, 4.6f, 2f, 0f},
                    new float[] {12.18f, 2.74f, 2f, 0f},
                    new float[] {12.62f, 5.86f, 2f, 0f},
                    new float[] {13.06f, 3.7f, 2f, 0f},
                    new float[] {13.5f, 6.16f, 2f, 0f},
                    new float[] {13.94f, 3.1f, 2f, 0f},
                    new float[] {14.38f, 5.26f, 2f, 0f},
                    new float[] {14.82f, 4.12f, 2f, 0f}
                },
                Segments = new float[][]
                {
                    new float[] {0.8f, 1.5f, 5.2f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 1.5f, 5.2f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.2f, 7.4f, 0.8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {0.8f, 7.4f, 0.8f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 1.5f, 10.3f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 1.5f, 10.3f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {10.3f, 7.4f, 5.9f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {5.9f, 7.4f, 5.9f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 1.5f, 15.4f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 1.5f, 15.4f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {15.4f, 7.4f, 11f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f},
                    new float[] {11f, 7.4f, 11f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f}
                },
                Polys = new float[][]
                {
                    new float[] {1f, 0.08f, 0.8f, 1.5f, 5.2f, 1.5f, 5.2f, 7.4f, 0.8f, 7.4f},
                    new float[] {1f, 0.08f, 5.9f, 1.5f, 10.3f, 1.5f, 10.3f, 7.4f, 5.9f, 7.4f},
                    new float[] {1f, 0.08f, 11f, 1.5f, 15.4f, 1.5f, 15.4f, 7.4f, 11f, 7.4f}
                },
                TextValues = new string[] {"Plot A", "Plot B", "Plot C"},
                TextPos = new float[][]
                {
                    new float[] {3f, 8.2f, 2f, 18f},
                    new float[] {8.1f, 8.2f, 2f, 18f},
                    new float[] {13.2f, 8.2f, 2f, 18f}
                }
            }
        );
        // The tasks are handed over in array order, so tasks[0] to tasks[2] set the sequence in which the
        // prompts appear.
        return LessonStageData.AlClickTasks(eyebrow, question, body, tasks);
    }

    /// <summary>
    /// Draws a five-point scatter plot on a pair of axes. The vertical axis runs from (3, 1.8) to
    /// (3, 8.4) and the horizontal one from (3, 1.8) to (14.5, 1.8). The axis names are placed
    /// below the x axis at (8.7, 0.7) and left of the y axis at (1.4, 5). The later scatter-plot
    /// stages reuse these two segments and label positions.
    /// </summary>
    private static LessonStageData Data8_14_2()
    {
        string eyebrow = "CHECK";
        string question = "As hours studied goes up, test scores go up too. What kind of relationship is this?";
        string body = "";
        // The points are spaced about 1.78 units apart in x (5.18, 6.97, 8.75, ...), and each y is
        // higher than the one before, from 3.84 up to 6.97. That steady rise is the pattern the
        // question describes.
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {5.18f, 3.84f, 2f, 0f},
                new float[] {6.97f, 4.42f, 2f, 0f},
                new float[] {8.75f, 5.35f, 2f, 0f},
                new float[] {10.53f, 6.16f, 2f, 0f},
                new float[] {12.32f, 6.97f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"hours studied", "score"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f}
            }
        };
        // "Positive" is listed first, matching the index 0; the final string asks the learner to
        // compare the directions of the two variables instead of naming the answer.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "Positive", "Negative", "No relationship" }, 0, "Both variables increase together, which is a positive relationship.", "Think about whether both values are moving in the same direction.");
    }

    /// <summary>
    /// Shows eight points falling from y = 6.78 to 3.05 as x steps by 1.19, from 4.59 to 12.91.
    /// Data8_14_7 draws the identical point set under different axis names.
    /// </summary>
    private static LessonStageData Data8_14_3()
    {
        // Data8_14_3 to Data8_14_7 number themselves 1 to 5 of 5, so adding or removing one of
        // these stages means renumbering the others.
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A scatter plot shows points trending downward from left to right. What relationship is this?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {4.59f, 6.78f, 2f, 0f},
                new float[] {5.78f, 6.11f, 2f, 0f},
                new float[] {6.97f, 5.8f, 2f, 0f},
                new float[] {8.16f, 4.95f, 2f, 0f},
                new float[] {9.34f, 4.76f, 2f, 0f},
                new float[] {10.53f, 4.09f, 2f, 0f},
                new float[] {11.72f, 3.66f, 2f, 0f},
                new float[] {12.91f, 3.05f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"x", "y", "trending downward"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f},
                new float[] {8f, 9.4f, 2f, 15f}
            }
        };
        // "Negative" is placed first so that index 0 lines up with it. In Data8_14_2 the same 0
        // marks "Positive", because the index names a position, not a word.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "Negative", "Positive", "No relationship" }, 0, "As one variable increases, the other decreases — a negative relationship.", "Look at the direction the points trend as you move right.");
    }

    /// <summary>
    /// Uses the same eight x positions as Data8_14_3 but lets y go up and down in turn (5, 3, 6.35,
    /// 4.03, 6.68, ...), so no straight trend can be read from left to right. A third label at (8,
    /// 9.4) names the pattern above the axes.
    /// </summary>
    private static LessonStageData Data8_14_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A scatter plot shows points scattered with no clear pattern. What relationship is this?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {4.59f, 5f, 2f, 0f},
                new float[] {5.78f, 3f, 2f, 0f},
                new float[] {6.97f, 6.35f, 2f, 0f},
                new float[] {8.16f, 4.03f, 2f, 0f},
                new float[] {9.34f, 6.68f, 2f, 0f},
                new float[] {10.53f, 3.39f, 2f, 0f},
                new float[] {11.72f, 5.71f, 2f, 0f},
                new float[] {12.91f, 4.48f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"x", "y", "no clear pattern"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f},
                new float[] {8f, 9.4f, 2f, 15f}
            }
        };
        // "No relationship" is listed first here, so index 0 lines up with it. The last message
        // says a clear upward or downward trend is what the other two answers would need.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "No relationship", "Positive", "Negative" }, 0, "Points with no clear trend show no relationship.", "A clear upward or downward trend is needed for a positive or negative relationship.");
    }

    /// <summary>
    /// Reuses the five points and the axes of Data8_14_2. The middle point, at (8.75, 5.35),
    /// carries 0 as its third value where every other point carries 2. The caption at (8, 9.4)
    /// reads "each point = one pair".
    /// </summary>
    private static LessonStageData Data8_14_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "In a scatter plot of Hours Studied vs. Test Score, what does each point represent?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {5.18f, 3.84f, 2f, 0f},
                new float[] {6.97f, 4.42f, 2f, 0f},
                new float[] {8.75f, 5.35f, 0f, 0f},
                new float[] {10.53f, 6.16f, 2f, 0f},
                new float[] {12.32f, 6.97f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"hours studied", "score", "each point = one pair"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f},
                new float[] {8f, 9.4f, 2f, 15f}
            }
        };
        // Only the first choice describes a single point; the other two are summaries of the whole
        // data set, which is the contrast the final message draws.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "One pair of values, hours and score", "The average score", "The total number of students" }, 0, "Every point pairs one hours-studied value with one test-score value.", "Each point represents a single pair of matched values, not a summary.");
    }

    /// <summary>
    /// Shows eight points rising from y = 2.94 to 6.87 over the same x positions as Data8_14_3,
    /// with temperature on the horizontal axis and sales on the vertical one. No caption label is
    /// added, so TextValues and TextPos each have two entries.
    /// </summary>
    private static LessonStageData Data8_14_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "A scatter plot of ice cream sales vs. temperature trends upward. What relationship is shown?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {4.59f, 2.94f, 2f, 0f},
                new float[] {5.78f, 3.65f, 2f, 0f},
                new float[] {6.97f, 3.97f, 2f, 0f},
                new float[] {8.16f, 4.87f, 2f, 0f},
                new float[] {9.34f, 5.06f, 2f, 0f},
                new float[] {10.53f, 5.77f, 2f, 0f},
                new float[] {11.72f, 6.22f, 2f, 0f},
                new float[] {12.91f, 6.87f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"temperature", "ice cream sales"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f}
            }
        };
        // "Positive" is first, so index 0 lines up with it, as in Data8_14_2, which uses the same
        // choice order.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "Positive", "Negative", "No relationship" }, 0, "As temperature rises, sales rise too — a positive relationship.", "Consider whether both variables increase together.");
    }

    /// <summary>
    /// Repeats the falling point set of Data8_14_3 exactly, now named hours of TV against test
    /// score. It leaves out the caption label that stage places at (8, 9.4).
    /// </summary>
    private static LessonStageData Data8_14_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "A scatter plot of hours of TV watched vs. test score trends downward. What relationship is shown?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec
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
                new float[] {4.59f, 6.78f, 2f, 0f},
                new float[] {5.78f, 6.11f, 2f, 0f},
                new float[] {6.97f, 5.8f, 2f, 0f},
                new float[] {8.16f, 4.95f, 2f, 0f},
                new float[] {9.34f, 4.76f, 2f, 0f},
                new float[] {10.53f, 4.09f, 2f, 0f},
                new float[] {11.72f, 3.66f, 2f, 0f},
                new float[] {12.91f, 3.05f, 2f, 0f}
            },
            Segments = new float[][] { new float[] {3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[] {3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f} },
            TextValues = new string[] {"hours of TV", "test score"},
            TextPos = new float[][]
            {
                new float[] {8.7f, 0.7f, 6f, 14f},
                new float[] {1.4f, 5f, 6f, 14f}
            }
        };
        // The explanation and the hint both turn on the two variables moving in opposite
        // directions, as the falling points show. "Negative" sits first so that index 0 lines up
        // with it.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[] { "Negative", "Positive", "No relationship" }, 0, "As TV hours increase, scores decrease — a negative relationship.", "Consider whether the variables move in opposite directions.");
    }
}
