/*
 * Builds five static lesson stages on a metric length ladder: one stage of four tap tasks and four
 * multiple-choice questions, each with a figure on a 16 by 10 plane drawn at 520 by 325 with zoom
 * 1.35. Each method fills plain local variables and describes its figure as an AlgPlaneSpec of
 * segments, optional filled polygons, points and positioned text. It then hands everything to a
 * LessonStageData factory: AlClickTasks for the tap stage and AlGraphChoice for the others. The
 * methods share no state and can be called in any order, and every call builds fresh arrays. The
 * ladder figure is written out five times with the same coordinates, so a layout change must be
 * repeated in each copy to keep rungs, labels and tap targets aligned.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns one stage whose four tasks ask for the ladder rungs from top to bottom: km, then m,
    /// then cm, then mm. The target index in each task (0 to 3) is also the rung's position in
    /// Polys and its label's position in TextValues, so task i is answered by the i-th rung from
    /// the top. Reordering Polys without changing the indices would move the right answer to a
    /// different rung.
    /// </summary>
    private static LessonStageData Meas7_9_1()
    {
        // Every task in this stage is click-task kind 11: a tap inside the polygon named by its
        // fourth argument.
        const int tapPolygonKind = 11;
        string eyebrow = "TRY IT";
        string prompt = "Click the right answer on the figure.";
        string extra = "";
        // The array length fixes the stage at four tasks, and each slot is filled below in ladder
        // order before the array goes to the factory.
        AlgClickTask[] tasks = new AlgClickTask[4];
        // Index 0 picks polygon 0, the top rung spanning y 7.2 to 8.6, whose "km" label is centred
        // at y 7.9. Each rung is 1.4 high and rungs repeat every 2.1 units, leaving 0.7 gaps. The
        // first sixteen segments trace the four rung outlines, four edges each, matching the
        // vertex lists in Polys. The last three are vertical strokes at x 13 across the gaps: for
        // example, 7.5 to 6.2 straddles the gap from 7.2 down to 6.5, beside "× 1000" at y 6.85,
        // that gap's midpoint.
        tasks[0] = AlTask(
            tapPolygonKind,
            "Click the largest unit first: the kilometer (km).",
            "That's not the next rung — go in order: km → m → cm → mm.",
            0f,
            1f,
            0f,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 4.5f, 7.2f, 11.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 7.2f, 11.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 8.6f, 4.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 8.6f, 4.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 5.1f, 11.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.1f, 11.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 6.5f, 4.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 6.5f, 4.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 7.5f, 13f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 5.4f, 13f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 3.3f, 13f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[] {
                    new[] { 1f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
                    new[] { 1f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
                    new[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
                    new[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
                },
                TextValues = new[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "Climb the ladder from the largest unit to the smallest" },
                TextPos = new[] { new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f }, new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f }, new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f }, new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f } }
            });
        // Index 1 picks polygon 1, the second rung (y 5.1 to 6.5, with "m" at its midpoint 5.8).
        // The figure is otherwise identical to the first task's, and all four tasks share the same
        // wrong-answer text.
        tasks[1] = AlTask(
            tapPolygonKind,
            "Next: the meter (m).",
            "That's not the next rung — go in order: km → m → cm → mm.",
            1f,
            1f,
            0f,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 4.5f, 7.2f, 11.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 7.2f, 11.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 8.6f, 4.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 8.6f, 4.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 5.1f, 11.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.1f, 11.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 6.5f, 4.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 6.5f, 4.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 7.5f, 13f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 5.4f, 13f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 3.3f, 13f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[] {
                    new[] { 1f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
                    new[] { 1f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
                    new[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
                    new[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
                },
                TextValues = new[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "Climb the ladder from the largest unit to the smallest" },
                TextPos = new[] { new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f }, new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f }, new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f }, new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f } }
            });
        // Index 2 picks the third rung, y 3 to 4.4, whose "cm" label sits at its midpoint 3.7.
        // Between the second and third rungs, "× 100" sits at y 4.75, halfway through the 4.4 to
        // 5.1 gap.
        tasks[2] = AlTask(
            tapPolygonKind,
            "Next: the centimeter (cm).",
            "That's not the next rung — go in order: km → m → cm → mm.",
            2f,
            1f,
            0f,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 4.5f, 7.2f, 11.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 7.2f, 11.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 8.6f, 4.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 8.6f, 4.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 5.1f, 11.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.1f, 11.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 6.5f, 4.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 6.5f, 4.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 7.5f, 13f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 5.4f, 13f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 3.3f, 13f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[] {
                    new[] { 1f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
                    new[] { 1f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
                    new[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
                    new[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
                },
                TextValues = new[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "Climb the ladder from the largest unit to the smallest" },
                TextPos = new[] { new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f }, new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f }, new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f }, new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f } }
            });
        // Index 3 picks the bottom rung, y 0.9 to 2.3, labelled "mm" at 1.6, with "× 10" at y 2.65
        // in the gap above it. The headline text at y 9.6 lies past the top rung's 8.6 edge but
        // inside the plane's YMax of 10.
        tasks[3] = AlTask(
            tapPolygonKind,
            "Last: the millimeter (mm).",
            "That's not the next rung — go in order: km → m → cm → mm.",
            3f,
            1f,
            0f,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 4.5f, 7.2f, 11.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 7.2f, 11.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 8.6f, 4.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 8.6f, 4.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 5.1f, 11.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.1f, 11.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 6.5f, 4.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 6.5f, 4.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 7.5f, 13f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 5.4f, 13f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13f, 3.3f, 13f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[] {
                    new[] { 1f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
                    new[] { 1f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
                    new[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
                    new[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
                },
                TextValues = new[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "Climb the ladder from the largest unit to the smallest" },
                TextPos = new[] { new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f }, new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f }, new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f }, new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f } }
            });
        // The prompts' "first", "Next" and "Last" wording depends on the array order set above, so
        // the tasks must not be reordered independently of their prompts.
        return LessonStageData.AlClickTasks(eyebrow, prompt, extra, tasks);
    }

    /// <summary>
    /// Builds a check that shows a one-centimetre ruler and asks how many millimetres it holds; the
    /// expected answer is "10", the first option.
    /// </summary>
    private static LessonStageData Meas7_9_2()
    {
        string eyebrow = "CHECK";
        string question = "How many millimeters are in 1 centimeter?";
        string extra = "";
        // The baseline runs from x 3 to 13, with a tick at every whole x from 3 to 13: eleven
        // ticks marking ten equal spaces, so counting the spaces gives the answer. The two end
        // ticks rise to 5.6 while the nine inner ones stop at 5.1, which sets apart the ends
        // labelled "0" and "1 cm".
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new[] { 3f, 4.5f, 13f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 4.5f, 3f, 5.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 4.5f, 4f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5f, 4.5f, 5f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 4.5f, 6f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 4.5f, 7f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.5f, 8f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9f, 4.5f, 9f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10f, 4.5f, 10f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 4.5f, 11f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 4.5f, 12f, 5.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 4.5f, 13f, 5.6f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] { "0", "1 cm", "1 cm = ? mm" },
            TextPos = new[] { new float[] { 3f, 3.7f, 6f, 13f }, new float[] { 13f, 3.7f, 6f, 14f }, new float[] { 8f, 7.3f, 2f, 17f } }
        };
        // The 0 after the options points at "10", the first entry, which is the answer to the
        // question. The options array and this index have to change together: moving "10" without
        // updating the index would make a wrong option count as right.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            extra,
            plane,
            new[] { "10", "1", "100" },
            0,
            "Correct!",
            "Not quite — think about it again.");
    }

    /// <summary>
    /// Builds a practice question on a metre stick asking how many centimetres make 1 metre,
    /// answered by "100", the first option.
    /// </summary>
    private static LessonStageData Meas7_9_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "How many centimeters are in 1 meter?";
        string extra = "";
        // The stick runs 12 units from x 2 to 14 with a tick every 1.2, giving eleven ticks and
        // ten spaces, so each space stands for 10 of the 100 cm. The "50" label at x 8 is the
        // midpoint (2 + 14) / 2. The separate segment at y 6.6, with short end caps from 6.35 to
        // 6.85, spans the same 2 to 14 width and brackets the whole stick next to the question
        // text at y 7.2.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new[] { 2f, 4.5f, 14f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.5f, 2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.2f, 4.5f, 3.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.4f, 4.5f, 4.4f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.6f, 4.5f, 5.6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.8f, 4.5f, 6.8f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.5f, 8f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.2f, 4.5f, 9.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.4f, 4.5f, 10.4f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.6f, 4.5f, 11.6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.8f, 4.5f, 12.8f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 4.5f, 14f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.6f, 14f, 6.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.35f, 2f, 6.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 6.35f, 14f, 6.85f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] { "0", "50", "100", "cm", "1 meter = ? cm" },
            TextPos = new[] { new float[] { 2f, 3.7f, 6f, 13f }, new float[] { 8f, 3.7f, 6f, 13f }, new float[] { 14f, 3.7f, 6f, 13f }, new float[] { 2f, 3f, 6f, 13f }, new float[] { 8f, 7.2f, 2f, 17f } }
        };
        // Index 0 selects "100". Both feedback strings state the conversion, so the learner sees
        // the fact whether the answer was right or wrong.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            extra,
            plane,
            new[] { "100", "10", "1000" },
            0,
            "1 meter = 100 centimeters.",
            "Not quite — 1 meter = 100 centimeters.");
    }

    /// <summary>
    /// Builds a practice question on a kilometre line asking how many metres make 1 kilometre,
    /// answered by "1000", the first option.
    /// </summary>
    private static LessonStageData Meas7_9_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "How many meters are in 1 kilometer?";
        string extra = "";
        // The line runs 13 units from x 1.5 to 14.5, with a point at each end and nine inner ticks
        // every 1.3 (2.8, 4.1, up to 13.2), splitting it into ten equal parts. Unlike the ruler
        // figures it carries no number labels, only the question. Its bracket at y 5.6, with caps
        // from 5.35 to 5.85, covers the same 1.5 to 14.5 span.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[] { new[] { 1.5f, 4f, 2f, 0f }, new[] { 14.5f, 4f, 2f, 0f } },
            Segments = new[] {
                new[] { 1.5f, 4f, 14.5f, 4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.8f, 3.8f, 2.8f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.1f, 3.8f, 4.1f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.4f, 3.8f, 5.4f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.7f, 3.8f, 6.7f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.8f, 8f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.3f, 3.8f, 9.3f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.6f, 3.8f, 10.6f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.9f, 3.8f, 11.9f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.2f, 3.8f, 13.2f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.5f, 5.6f, 14.5f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.5f, 5.35f, 1.5f, 5.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.5f, 5.35f, 14.5f, 5.85f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] { "1 kilometer = ? meters" },
            TextPos = new[] { new float[] { 8f, 6.2f, 2f, 17f } }
        };
        // Index 0 selects "1000"; keep it in step with the options array if the choices are
        // reordered.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            extra,
            plane,
            new[] { "1000", "10", "100" },
            0,
            "1 kilometer = 1000 meters.",
            "Not quite — 1 kilometer = 1000 meters.");
    }

    /// <summary>
    /// Builds a question on which operation turns a bigger unit into a smaller one, answered by
    /// "Multiply", the first option.
    /// </summary>
    private static LessonStageData Meas7_9_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Converting from a bigger unit to a smaller one (like m to cm), you should:";
        string extra = "";
        // Uses the same rung outlines, polygons, unit labels and factor labels as the tap tasks;
        // only the last text entry changes, to the multiply-or-divide question. The polygons are
        // still drawn, but this stage only asks for a choice. Reading down the ladder, each factor
        // label sits between a bigger unit and the next smaller one: for example, 3 m becomes 3 ×
        // 100 = 300 cm.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new[] { 4.5f, 7.2f, 11.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 7.2f, 11.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 8.6f, 4.5f, 8.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 8.6f, 4.5f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 5.1f, 11.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 5.1f, 11.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 6.5f, 4.5f, 6.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 6.5f, 4.5f, 5.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 3f, 11.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 3f, 11.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 4.4f, 4.5f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 4.4f, 4.5f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 0.9f, 11.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 0.9f, 11.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.5f, 2.3f, 4.5f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.5f, 2.3f, 4.5f, 0.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 7.5f, 13f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 5.4f, 13f, 4.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 3.3f, 13f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[] {
                new[] { 1f, 0.3f, 4.5f, 7.2f, 11.5f, 7.2f, 11.5f, 8.6f, 4.5f, 8.6f },
                new[] { 1f, 0.3f, 4.5f, 5.1f, 11.5f, 5.1f, 11.5f, 6.5f, 4.5f, 6.5f },
                new[] { 1f, 0.3f, 4.5f, 3f, 11.5f, 3f, 11.5f, 4.4f, 4.5f, 4.4f },
                new[] { 1f, 0.3f, 4.5f, 0.9f, 11.5f, 0.9f, 11.5f, 2.3f, 4.5f, 2.3f }
            },
            TextValues = new[] { "km   (kilometer)", "m   (meter)", "cm   (centimeter)", "mm   (millimeter)", "× 1000", "× 100", "× 10", "bigger → smaller: multiply or divide?" },
            TextPos = new[] { new float[] { 8f, 7.9f, 7f, 17f }, new float[] { 8f, 5.8f, 7f, 17f }, new float[] { 8f, 3.7f, 7f, 17f }, new float[] { 8f, 1.6f, 7f, 17f }, new float[] { 14.4f, 6.85f, 2f, 15f }, new float[] { 14.4f, 4.75f, 2f, 15f }, new float[] { 14.4f, 2.65f, 2f, 15f }, new float[] { 8f, 9.6f, 2f, 15f } }
        };
        // Index 0 selects "Multiply". The wrong-answer text repeats the rule in full, so the
        // learner sees the explanation either way.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            extra,
            plane,
            new[] { "Multiply", "Divide", "Add 10" },
            0,
            "Going from bigger to smaller units means multiplying by the scale factor.",
            "Not quite — Going from bigger to smaller units means multiplying by the scale factor.");
    }
}
