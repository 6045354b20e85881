/*
 * Builds geometry lesson stages, one per method, each returning a LessonStageData from
 * AlGraphChoice or AlGeoLab. AlGraphChoice pairs a question and three options with a drawn figure;
 * AlGeoLab sets up a TRY IT stage on an empty plane. Each figure is just an AlgPlaneSpec: arrays
 * of points, segments, circles, polygons and labels, in plane units on the same 0 to 16 by 0 to 10
 * view. Curved marks are chains of short straight segments whose ends come from cosines and sines
 * around a corner, so the coordinates have to be recomputed whenever a shape moves. The methods
 * are static and share no state, so they can be called in any order; PentagonExteriorAngles is the
 * only helper, and it is used by two stages.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a straight angle: two 6-unit rays leave the vertex (8, 2.4) in opposite directions,
    /// and the entries whose fifth value is 2 trace a half circle of radius 1.5 above the vertex.
    /// The half circle runs from (9.5, 2.4) round to (6.5, 2.4) in 18 chords of 10° each. For
    /// example, the first chord ends at 8 + 1.5·cos 10° ≈ 9.48 and 2.4 + 1.5·sin 10° ≈ 2.66, the
    /// values written at its end.
    /// </summary>
    private static LessonStageData Geo6_5_5()
    {
        // The view is 16 units across 520 and 10 units across 325, which is 32.5 per unit on both
        // axes. A unit is therefore as tall as it is wide, and angles and circles drawn to scale
        // keep their shape. Every spec in this file repeats these numbers, and all coordinates
        // assume them, so changing one bound or size without its partner alters that ratio for
        // every figure.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 2.4f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 8f, 2.4f, 2f, 2.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2.4f, 14f, 2.4f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 2.4f, 9.48f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.48f, 2.66f, 9.41f, 2.91f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.41f, 2.91f, 9.3f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 3.15f, 9.15f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.15f, 3.36f, 8.96f, 3.55f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.96f, 3.55f, 8.75f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.75f, 3.7f, 8.51f, 3.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.51f, 3.81f, 8.26f, 3.88f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.26f, 3.88f, 8f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3.9f, 7.74f, 3.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.74f, 3.88f, 7.49f, 3.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.49f, 3.81f, 7.25f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.25f, 3.7f, 7.04f, 3.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.04f, 3.55f, 6.85f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.85f, 3.36f, 6.7f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 3.15f, 6.59f, 2.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.59f, 2.91f, 6.52f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.52f, 2.66f, 6.5f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "180°" },
            TextPos = new float[][] { new float[] { 8f, 4.6f, 2f, 18f } } };
        // In every choice call in this file, the option that the success text explains is listed
        // first and the number after the options is 0. Keep the two in step when reordering
        // options.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "An angle measures 180°. What kind is it?", "", spec,
            new string[] { "Straight", "Obtuse", "Right" }, 0,
            "Correct — 180° makes a straight line, a straight angle.", "Its two rays point in opposite directions and form a straight line.");
    }

    private static LessonStageData Geo6_5_6()
    {
        // Draws a 50° angle at the vertex (7, 2.4). The second ray ends at (10.86, 7), which is
        // √(3.86² + 4.6²) ≈ 6 units away at atan(4.6 / 3.86) ≈ 50°. The five entries with fifth
        // value 2 are chords of radius 1.5 from 0° to 50° in 10° steps, ending at (7.96, 3.55).
        // The "50°" label sits 2.6 units out at about 25°, halfway through the angle. "vertex = ?"
        // is 1.1 below the vertex, next to the point the question asks about.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 7f, 2.4f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7f, 2.4f, 13f, 2.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7f, 2.4f, 10.86f, 7f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.5f, 2.4f, 8.48f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.48f, 2.66f, 8.41f, 2.91f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.41f, 2.91f, 8.3f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.3f, 3.15f, 8.15f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.15f, 3.36f, 7.96f, 3.55f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "50°", "vertex = ?" },
            TextPos = new float[][] { new float[] { 9.36f, 3.5f, 2f, 18f }, new float[] { 7f, 1.3f, 2f, 16f } } };
        // The two wrong options name the other things the figure shows: the arc of chords and the
        // degree label.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What is the shared endpoint of the two rays of an angle called?", "", spec,
            new string[] { "The vertex", "The arc", "The degree" }, 0,
            "Correct — the rays meet at the vertex.", "The point where the two rays start is the vertex.");
    }

    private static LessonStageData Geo6_5_7()
    {
        // Shows a full turn as a circle of radius 2.8 around (8, 5), plus one ray from the center
        // to (10.8, 5). The ray is exactly one radius long, so it ends on the circle where the
        // turn starts and finishes. The caption at y = 9.1 clears the circle's top at 5 + 2.8 =
        // 7.8.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } },
            Segments = new float[][] { new float[] { 8f, 5f, 10.8f, 5f, 1f, 0f, 0f, 0f, 0f, 0f } },
            Circles = new float[][] { new float[] { 8f, 5f, 2.8f, 2f } },
            TextValues = new string[] { "one full turn = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.1f, 2f, 18f } } };
        // The hint builds the answer from the straight angle of the earlier stage: twice 180° is
        // 360°.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "How many degrees are in one full turn?", "", spec,
            new string[] { "360°", "180°", "90°" }, 0,
            "Correct — a full turn is 360°.", "Half a turn is 180°, so a full turn is twice that.");
    }

    private static LessonStageData Geo6_6_1()
    {
        // The spec has no points, segments or labels, so everything on screen comes from AlGeoLab
        // and its numeric arguments. The first float, 60, equals the angle named in the
        // instruction and again in the feedback, so a new target has to change all three together.
        // Geo6_8_1 has the same layout with 90.
        return LessonStageData.AlGeoLab("TRY IT", "Drag the slider until the protractor reads exactly 60°.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            1, 1, 0, new float[] { 60f, -999f, 0f }, new int[] { 0, 180, 20, 0, 0, 0 },
            "60° — read from the 0° that lines up with the first ray!", null);
    }

    private static LessonStageData Geo6_6_2()
    {
        // Draws a protractor of radius 6 centered on the vertex (8, 2). The first 18 entries with
        // fifth value 6 are rim chords in 10° steps from (14, 2) round to (2, 2). The next 19 are
        // outward ticks, one at each 10°. They are 0.5 long at 0°, 30°, 60° and so on, and about
        // 0.25 long elsewhere, so the long ticks line up with the 30° scale. The measured ray ends
        // on the rim at (11, 7.2), which is the 60° point since 6·cos 60° = 3 and 6·sin 60° ≈ 5.2.
        // Four chords of 15° and radius 1.5 mark the angle, ending at (8.75, 3.3).
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 14f, 2f, 13.91f, 3.04f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.91f, 3.04f, 13.64f, 4.05f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.64f, 4.05f, 13.2f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 5f, 12.6f, 5.86f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.6f, 5.86f, 11.86f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.86f, 6.6f, 11f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 7.2f, 10.05f, 7.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.05f, 7.64f, 9.04f, 7.91f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.04f, 7.91f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 8f, 6.96f, 7.91f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.96f, 7.91f, 5.95f, 7.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.95f, 7.64f, 5f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 7.2f, 4.14f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.14f, 6.6f, 3.4f, 5.86f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5.86f, 2.8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5f, 2.36f, 4.05f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.36f, 4.05f, 2.09f, 3.04f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.09f, 3.04f, 2f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2f, 14.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.91f, 3.04f, 14.16f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.64f, 4.05f, 13.87f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 5f, 13.63f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.6f, 5.86f, 12.79f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.86f, 6.6f, 12.02f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 7.2f, 11.25f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.05f, 7.64f, 10.14f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.04f, 7.91f, 9.09f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 8f, 8f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.96f, 7.91f, 6.91f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.95f, 7.64f, 5.86f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 7.2f, 4.75f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.14f, 6.6f, 3.98f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5.86f, 3.21f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5f, 2.37f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.36f, 4.05f, 2.13f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.09f, 3.04f, 1.84f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2f, 1.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 14f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 11f, 7.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 2f, 9.45f, 2.39f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.45f, 2.39f, 9.3f, 2.75f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 2.75f, 9.06f, 3.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.06f, 3.06f, 8.75f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "center mark", "0°" },
            TextPos = new float[][] { new float[] { 8f, 1.2f, 2f, 15f }, new float[] { 14.6f, 2.6f, 6f, 13f } } };
        // The "0°" label at (14.6, 2.6) sits just past the right end of the base ray, beside the
        // long 0° tick. This is the same alignment that the hint and the TRY IT feedback tell the
        // learner to read from.
        return LessonStageData.AlGraphChoice("CHECK", "Where do you put the center mark of a protractor?", "", spec,
            new string[] { "On the vertex of the angle", "At the end of a ray", "Anywhere inside the angle" }, 0,
            "Correct! The center mark sits on the vertex.", "Remember: the center mark goes on the vertex, with one ray on 0°.");
    }

    private static LessonStageData Geo6_6_3()
    {
        // Copies the protractor of Geo6_6_2 entry for entry, so a change to the rim or ticks has
        // to be made in both. Here the measured ray ends at (10.05, 7.64), 6 units out at
        // atan(5.64 / 2.05) ≈ 70°. Five 14° chords of radius 1.5 mark the angle, ending at (8.51,
        // 3.41). The seven labels are 7.05 units from the center at each 30°. For 30°, that is 8 +
        // 7.05·cos 30° ≈ 14.11 and 2 + 7.05·sin 30° ≈ 5.52.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 14f, 2f, 13.91f, 3.04f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.91f, 3.04f, 13.64f, 4.05f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.64f, 4.05f, 13.2f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 5f, 12.6f, 5.86f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.6f, 5.86f, 11.86f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.86f, 6.6f, 11f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 7.2f, 10.05f, 7.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.05f, 7.64f, 9.04f, 7.91f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.04f, 7.91f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 8f, 6.96f, 7.91f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.96f, 7.91f, 5.95f, 7.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.95f, 7.64f, 5f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 7.2f, 4.14f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.14f, 6.6f, 3.4f, 5.86f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5.86f, 2.8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5f, 2.36f, 4.05f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.36f, 4.05f, 2.09f, 3.04f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.09f, 3.04f, 2f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2f, 14.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.91f, 3.04f, 14.16f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.64f, 4.05f, 13.87f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 5f, 13.63f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.6f, 5.86f, 12.79f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.86f, 6.6f, 12.02f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 7.2f, 11.25f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.05f, 7.64f, 10.14f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.04f, 7.91f, 9.09f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 8f, 8f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.96f, 7.91f, 6.91f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.95f, 7.64f, 5.86f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 7.2f, 4.75f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.14f, 6.6f, 3.98f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5.86f, 3.21f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5f, 2.37f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.36f, 4.05f, 2.13f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.09f, 3.04f, 1.84f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2f, 1.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 14f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 10.05f, 7.64f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 2f, 9.46f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.46f, 2.36f, 9.32f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.32f, 2.7f, 9.11f, 3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.11f, 3f, 8.84f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.84f, 3.24f, 8.51f, 3.41f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "0°", "30°", "60°", "90°", "120°", "150°", "180°" },
            TextPos = new float[][] {
                new float[] { 15.05f, 2f, 6f, 13f }, new float[] { 14.11f, 5.52f, 6f, 13f }, new float[] { 11.53f, 8.11f, 6f, 13f }, new float[] { 8f, 9.05f, 6f, 13f },
                new float[] { 4.48f, 8.11f, 6f, 13f }, new float[] { 1.89f, 5.52f, 6f, 13f }, new float[] { 0.95f, 2f, 6f, 13f }
            } };
        // The wrong option 110° is 180° − 70°, the number that the same ray crosses on the scale
        // running from the other end. The hint names it so the learner can tell the two readings
        // apart.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A ray crosses 70° on the scale that starts at 0° on the right. What is the angle?", "", spec,
            new string[] { "70°", "110°", "180°" }, 0,
            "Correct — read the scale that starts at 0° on the first ray.", "Use the scale whose 0° lines up with the first ray; 110° is the other scale.");
    }

    private static LessonStageData Geo6_7_4()
    {
        // Draws two rails at y = 3.5 and y = 6.5, both from x = 1.5 to 14.5, so the gap is 3 units
        // along their whole length. Seven ties with fifth value 6 stand at x = 2 to 14 in steps of
        // 2, and each reaches half a unit past both rails.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 3.5f, 14.5f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.5f, 6.5f, 14.5f, 6.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 3f, 2f, 7f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 3f, 4f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 3f, 6f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3f, 8f, 7f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 3f, 10f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 3f, 12f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14f, 3f, 14f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "railroad tracks" },
            TextPos = new float[][] { new float[] { 8f, 8.6f, 2f, 17f } } };
        // The wrong options name the other two line relations taught alongside parallel lines; the
        // rails as drawn neither meet nor cross.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "The two rails of a railroad track are a good picture of what?", "", spec,
            new string[] { "Parallel lines", "Perpendicular lines", "Crossing lines" }, 0,
            "Correct — the rails stay the same distance apart and never meet.", "The rails never meet and keep the same gap.");
    }

    private static LessonStageData Geo6_7_5()
    {
        // Lines a and b have the same slope. a rises 4 over 10 from (2, 2) to (12, 6), and b rises
        // 4 over 10 from (4, 0.8) to (14, 4.8), so both are 0.4. b is shifted 2 right and 1.2
        // down, so the lines keep a fixed gap and never meet inside the view. In each name label,
        // the third value equals the fifth value of the line it names.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 2f, 2f, 12f, 6f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 4f, 0.8f, 14f, 4.8f, 1f, 0f, 0f, 1f, 1f, 0f } },
            TextValues = new string[] { "a", "b", "a is parallel to b" },
            TextPos = new float[][] { new float[] { 3f, 3.4f, 0f, 18f }, new float[] { 5f, 0.5f, 1f, 18f }, new float[] { 8f, 9f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Line a is parallel to line b. How many times do they meet?", "", spec,
            new string[] { "Never", "Once", "Twice" }, 0,
            "Correct — parallel lines never intersect.", "Parallel lines never meet, no matter how far they extend.");
    }

    private static LessonStageData Geo6_7_6()
    {
        // Both lines rise 7.5 over 2.5, a slope of 3, so the "?" line is drawn parallel to y = 3x
        // + 2, shifted 3.5 to the right. The correct option, y = 3x − 5, keeps the slope 3 and
        // changes only the intercept. y = −3x + 2 keeps the intercept but flips the slope's sign,
        // and y = 2x + 3 swaps the two numbers.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 5f, 1f, 7.5f, 8.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.5f, 1f, 11f, 8.5f, 1f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new string[] { "y = 3x + 2", "?" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 16f }, new float[] { 11.6f, 8.6f, 1f, 18f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which line is parallel to y = 3x + 2?", "", spec,
            new string[] { "y = 3x − 5", "y = −3x + 2", "y = 2x + 3" }, 0,
            "Correct — same slope 3, different intercept.", "Parallel lines have the same slope.");
    }

    private static LessonStageData Geo6_7_7()
    {
        // Draws three horizontal lines at y = 2, 4.6 and 7.2, spaced 2.6 apart and spanning x = 2
        // to 14. The names a, b and c sit just left of each line at x = 1.3, 0.6 above it, and the
        // caption at y = 9.3 is above the top line.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 2f, 2f, 14f, 2f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 2f, 4.6f, 14f, 4.6f, 1f, 0f, 0f, 1f, 1f, 0f }, new float[] { 2f, 7.2f, 14f, 7.2f, 0f, 0f, 0f, 1f, 1f, 0f } },
            TextValues = new string[] { "a", "b", "c", "a is parallel to b, b is parallel to c" },
            TextPos = new float[][] { new float[] { 1.3f, 2.6f, 0f, 18f }, new float[] { 1.3f, 5.2f, 1f, 18f }, new float[] { 1.3f, 7.8f, 0f, 18f }, new float[] { 8f, 9.3f, 2f, 16f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Line a is parallel to line b, and line b is parallel to line c. How are lines a and c related?", "", spec,
            new string[] { "Parallel", "Perpendicular", "They cross once" }, 0,
            "Correct — all three point in the same direction, so a and c never meet.", "Lines that share a direction with b share it with each other too.");
    }

    private static LessonStageData Geo6_8_1()
    {
        // The first float, 90, is the right angle named in both the instruction and the feedback.
        // Apart from its own leading arguments and the third int, 40 where Geo6_6_1 has 20, this
        // call matches Geo6_6_1 value for value.
        return LessonStageData.AlGeoLab("TRY IT", "Rotate Line B until it is perpendicular to Line A.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            1, 3, 0, new float[] { 90f, -999f, 0f }, new int[] { 0, 180, 40, 0, 0, 0 },
            "A right angle — perpendicular lines meet at exactly 90°!", null);
    }

    private static LessonStageData Geo6_8_2()
    {
        // A horizontal line at y = 5 crosses a vertical line at x = 8 at the marked point (8, 5).
        // The two short entries with fifth value 2 form a 0.8 by 0.8 corner in the upper-right
        // quarter, and the "?" label sits just outside that corner at (9.1, 6.1).
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2f, 5f, 14f, 5f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8f, 0.8f, 8f, 9.2f, 1f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8.8f, 5f, 8.8f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 5.8f, 8f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "?" },
            TextPos = new float[][] { new float[] { 9.1f, 6.1f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("CHECK", "Perpendicular lines meet at what angle?", "", spec,
            new string[] { "90°", "45°", "180°" }, 0,
            "Correct! Perpendicular lines form right angles.", "Remember: perpendicular means meeting at a right angle, 90°.");
    }

    private static LessonStageData Geo6_8_3()
    {
        // Uses the crossing of Geo6_8_2, but the eight small entries trace a 1.4 by 1.4 square
        // centered on (8, 5), reaching 0.7 out on each side. Each of the four quarters therefore
        // gets its own right-angle corner, matching the answer 4.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2f, 5f, 14f, 5f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8f, 0.8f, 8f, 9.2f, 1f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8.7f, 5f, 8.7f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.7f, 5.7f, 8f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 5.7f, 7.3f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.3f, 5.7f, 7.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.3f, 5f, 7.3f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.3f, 4.3f, 8f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 4.3f, 8.7f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.7f, 4.3f, 8.7f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "how many right angles?" },
            TextPos = new float[][] { new float[] { 12f, 8.6f, 2f, 16f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Two perpendicular lines cross. How many right angles do they form?", "", spec,
            new string[] { "4", "1", "2" }, 0,
            "Correct — all four angles are 90°.", "Count the corners around the crossing point.");
    }

    private static LessonStageData Geo6_8_4()
    {
        // The vertical line starts at the crossing point (8, 3) and runs up to y = 9.2, so only
        // one side of the horizontal line is shown. The right-angle square is 0.8 units, and the
        // "90°" label sits just beyond its outer corner.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 3f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2f, 3f, 14f, 3f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8f, 3f, 8f, 9.2f, 1f, 0f, 0f, 0f, 1f, 0f }, new float[] { 8.8f, 3f, 8.8f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 3.8f, 8f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "90°", "direction = ?" },
            TextPos = new float[][] { new float[] { 9.2f, 4.1f, 2f, 17f }, new float[] { 11.5f, 7.5f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A line meets a horizontal line at 90°. Which way does it run?", "", spec,
            new string[] { "Straight up and down (vertical)", "Horizontal as well", "Diagonally, at 45°" }, 0,
            "Correct — a line perpendicular to a horizontal line is vertical.", "At 90° to a flat line the other line stands straight up.");
    }

    private static LessonStageData Geo6_8_5()
    {
        // Shows one correct and one wrong picture side by side. The left square runs from (3, 2)
        // to (8, 7), 5 units a side, with a 0.7 corner mark at (8, 2). The two vertical entries at
        // x = 10 and x = 13, 3 apart, are the rails. The ladder in the third option has no
        // drawing.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 3f, 2f, 8f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 7f, 3f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 7f, 3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2.7f, 7.3f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.3f, 2.7f, 7.3f, 2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 2f, 10f, 8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 2f, 13f, 8f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "square corner", "rails" },
            TextPos = new float[][] { new float[] { 5.5f, 8f, 2f, 16f }, new float[] { 11.5f, 8.8f, 1f, 16f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which is a picture of perpendicular lines?", "", spec,
            new string[] { "Two sides at the corner of a square", "Two railroad rails", "The two sides of a ladder" }, 0,
            "Correct — the sides at a square corner meet at 90°.", "Rails and ladder sides never meet; look for a square corner.");
    }

    private static LessonStageData Geo6_8_6()
    {
        // Draws one 0.6 corner mark, in the upper-right quarter only, labelled "90°". Each of the
        // other three quarters gets a "?" at (7, 5.9), (7, 4.1) or (9, 4.1), one unit across and
        // 0.9 up or down from the crossing. That gives one unknown label for each of the three
        // angles the question asks about.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2f, 5f, 14f, 5f, 0f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8f, 0.8f, 8f, 9.2f, 1f, 0f, 0f, 1f, 1f, 0f }, new float[] { 8.6f, 5f, 8.6f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.6f, 5.6f, 8f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "90°", "?", "?", "?" },
            TextPos = new float[][] { new float[] { 9f, 5.9f, 2f, 17f }, new float[] { 7f, 5.9f, 2f, 17f }, new float[] { 7f, 4.1f, 2f, 17f }, new float[] { 9f, 4.1f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Two lines cross and one of the angles is 90°. What are the other three angles?", "", spec,
            new string[] { "All 90°", "All 45°", "90°, 45° and 45°" }, 0,
            "Correct — all four angles are equal, so each is 90°.", "Perpendicular lines make four equal angles.");
    }

    private static LessonStageData Geo6_8_7()
    {
        // One line passes through (5.5, 0) and (10.5, 10), slope 10 / 5 = 2. The other passes
        // through (2, 8) and (14, 2), slope −6 / 12 = −0.5. Both pass through (8, 5), and 2 × −0.5
        // = −1, so they are perpendicular as drawn. The corner mark goes 0.7 along each line from
        // the crossing, to (8.31, 5.63) and (7.37, 5.31), and joins them through (7.69, 5.94).
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 5f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 5.5f, 0f, 10.5f, 10f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 8f, 14f, 2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.31f, 5.63f, 7.69f, 5.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.69f, 5.94f, 7.37f, 5.31f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "slope 2", "slope ?" },
            TextPos = new float[][] { new float[] { 11.4f, 9.4f, 0f, 16f }, new float[] { 13.6f, 1.6f, 1f, 16f } } };
        // The wrong options 2 and −2 each do only one of the two steps the feedback names, keeping
        // the slope or only changing its sign.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "A line has slope 2. What is the slope of a line perpendicular to it?", "", spec,
            new string[] { "−1/2", "2", "−2" }, 0,
            "Correct — flip the slope and change its sign: −1/2.", "Perpendicular slopes multiply to −1.");
    }

    private static LessonStageData Geo6_9_1()
    {
        // The first float, 40, is the third angle named in the instruction. The int array holds
        // two equal triples of 10, 120 and 60. Any pair A and B that adds to 140 meets the goal,
        // because 180 − 140 = 40, which is the case the feedback works out.
        return LessonStageData.AlGeoLab("TRY IT", "Set angles A and B so that the third angle, C, is exactly 40°.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            6, 0, 0, new float[] { 40f, 0f, 0f }, new int[] { 10, 120, 60, 10, 120, 60 },
            "A + B = 140°, so C = 180° − 140° = 40° — the three angles always make 180°!", null);
    }

    private static LessonStageData Geo6_9_2()
    {
        // The triangle's corners appear three times: as Points, as the ends of the three sides,
        // and as the pairs after the two leading values of the Polys entry. Moving a corner means
        // editing all three places. Measured from the drawing, A at (4, 2) is atan(5.65 / 3.26) ≈
        // 60°, B at (12, 2) is atan(5.65 / 4.74) ≈ 50°, and C is the remaining 70°.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 4f, 2f, 2f, 0f }, new float[] { 12f, 2f, 2f, 0f }, new float[] { 7.26f, 7.65f, 2f, 0f } },
            Segments = new float[][] { new float[] { 4f, 2f, 12f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 2f, 7.26f, 7.65f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.26f, 7.65f, 4f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4f, 2f, 12f, 2f, 7.26f, 7.65f } },
            TextValues = new string[] { "A", "B", "C", "A + B + C = ?" },
            TextPos = new float[][] { new float[] { 3.5f, 1.4f, 7f, 16f }, new float[] { 12.5f, 1.4f, 7f, 16f }, new float[] { 7.26f, 8.25f, 7f, 16f }, new float[] { 8f, 9.5f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("CHECK", "The three interior angles of any triangle add up to:", "", spec,
            new string[] { "180°", "360°", "90°" }, 0,
            "Correct! Every triangle's angles add to 180°.", "Remember: the angles of a triangle always total 180°.");
    }

    private static LessonStageData Geo6_9_3()
    {
        // The triangle is built so the labels are true. A at (3.5, 2) has atan(6.35 / 5.33) ≈ 50°,
        // and B at (12.5, 2) has atan(6.35 / 3.67) ≈ 60°, which leaves 70° at C, the correct
        // option. Radius-1 chords of 10° mark the two given angles: five at A from (4.5, 2) up to
        // 50°, and six at B from 120° down to (11.5, 2). The "?" sits 1.3 below C, inside the
        // shape.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 3.5f, 2f, 2f, 0f }, new float[] { 12.5f, 2f, 2f, 0f }, new float[] { 8.83f, 8.35f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 3.5f, 2f, 12.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 2f, 8.83f, 8.35f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.83f, 8.35f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.5f, 2f, 4.48f, 2.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.48f, 2.17f, 4.44f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.44f, 2.34f, 4.37f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.37f, 2.5f, 4.27f, 2.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.27f, 2.64f, 4.14f, 2.77f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 2.87f, 11.86f, 2.77f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.86f, 2.77f, 11.73f, 2.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.73f, 2.64f, 11.63f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.63f, 2.5f, 11.56f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.56f, 2.34f, 11.52f, 2.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.52f, 2.17f, 11.5f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 3.5f, 2f, 12.5f, 2f, 8.83f, 8.35f } },
            TextValues = new string[] { "50°", "60°", "?" },
            TextPos = new float[][] { new float[] { 5.3f, 2.6f, 2f, 16f }, new float[] { 10.7f, 2.6f, 2f, 16f }, new float[] { 8.83f, 7.05f, 2f, 18f } } };
        // 110° is the wrong option that results from subtracting only one of the two angles, 180 −
        // 70, or from adding the two given angles.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Two angles of a triangle are 50° and 60°. What is the third angle?", "", spec,
            new string[] { "70°", "110°", "90°" }, 0,
            "Correct — 180 − 50 − 60 = 70.", "Subtract both angles from 180°.");
    }

    private static LessonStageData Geo6_15_3()
    {
        // Draws a regular pentagon with sides of 4 units. The base from (6, 2.15) to (10, 2.15) is
        // 4, and the left side from (4.77, 5.95) to (6, 2.15) is √(1.23² + 3.8²) ≈ 4. With n = 5,
        // the formula in the hint gives 3 × 180 = 540. The wrong options 360 and 720 are the sums
        // for n = 4 and n = 6.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 8.3f, 2f, 0f }, new float[] { 4.77f, 5.95f, 2f, 0f }, new float[] { 6f, 2.15f, 2f, 0f }, new float[] { 10f, 2.15f, 2f, 0f },
                new float[] { 11.23f, 5.95f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 8f, 8.3f, 4.77f, 5.95f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.77f, 5.95f, 6f, 2.15f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 2.15f, 10f, 2.15f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 2.15f, 11.23f, 5.95f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.23f, 5.95f, 8f, 8.3f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 8f, 8.3f, 4.77f, 5.95f, 6f, 2.15f, 10f, 2.15f, 11.23f, 5.95f } },
            TextValues = new string[] { "pentagon: angle sum = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.4f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "What is the interior angle sum of a pentagon?", "", spec,
            new string[] { "540°", "360°", "720°" }, 0,
            "Correct — (5 − 2) × 180 = 540.", "Use (n − 2) × 180 with n = 5.");
    }

    private static LessonStageData Geo6_15_4()
    {
        // Draws a regular octagon with sides of 2.6. The base from (6.7, 1.76) to (9.3, 1.76) is
        // 2.6, and each slanted side moves 1.84 in both x and y, which gives 1.84 × √2 ≈ 2.6. The
        // answer is (8 − 2) × 180 = 1080. 1440 is 8 × 180, and 900 is the sum for seven sides.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 6.7f, 8.04f, 2f, 0f }, new float[] { 4.86f, 6.2f, 2f, 0f }, new float[] { 4.86f, 3.6f, 2f, 0f }, new float[] { 6.7f, 1.76f, 2f, 0f },
                new float[] { 9.3f, 1.76f, 2f, 0f }, new float[] { 11.14f, 3.6f, 2f, 0f }, new float[] { 11.14f, 6.2f, 2f, 0f }, new float[] { 9.3f, 8.04f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 6.7f, 8.04f, 4.86f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.86f, 6.2f, 4.86f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.86f, 3.6f, 6.7f, 1.76f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 1.76f, 9.3f, 1.76f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 1.76f, 11.14f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.14f, 3.6f, 11.14f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.14f, 6.2f, 9.3f, 8.04f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 8.04f, 6.7f, 8.04f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 6.7f, 8.04f, 4.86f, 6.2f, 4.86f, 3.6f, 6.7f, 1.76f, 9.3f, 1.76f, 11.14f, 3.6f, 11.14f, 6.2f, 9.3f, 8.04f } },
            TextValues = new string[] { "octagon: angle sum = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.4f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What is the interior angle sum of an octagon?", "", spec,
            new string[] { "1080°", "1440°", "900°" }, 0,
            "Correct — (8 − 2) × 180 = 1080.", "An octagon has 8 sides: (8 − 2) × 180.");
    }

    private static LessonStageData Geo6_15_5()
    {
        // Draws a regular hexagon with every corner 3.4 from the center (8, 4.9). For example,
        // (9.7, 7.84) lies 1.7 across and 2.94 up, which is 3.4 at 60°. The twelve entries with
        // fifth value 2 are a radius-0.8 arc at the left corner (4.6, 4.9) from −60° to +60° in
        // 10° steps, covering its 120° interior angle. The "?" label sits 1.5 right of that
        // corner, inside the shape.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 11.4f, 4.9f, 2f, 0f }, new float[] { 9.7f, 7.84f, 2f, 0f }, new float[] { 6.3f, 7.84f, 2f, 0f }, new float[] { 4.6f, 4.9f, 2f, 0f },
                new float[] { 6.3f, 1.96f, 2f, 0f }, new float[] { 9.7f, 1.96f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 11.4f, 4.9f, 9.7f, 7.84f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.7f, 7.84f, 6.3f, 7.84f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.3f, 7.84f, 4.6f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.6f, 4.9f, 6.3f, 1.96f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.3f, 1.96f, 9.7f, 1.96f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.7f, 1.96f, 11.4f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 4.21f, 5.11f, 4.29f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.11f, 4.29f, 5.21f, 4.39f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.21f, 4.39f, 5.29f, 4.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.29f, 4.5f, 5.35f, 4.63f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 4.63f, 5.39f, 4.76f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.39f, 4.76f, 5.4f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.4f, 4.9f, 5.39f, 5.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.39f, 5.04f, 5.35f, 5.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 5.17f, 5.29f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.29f, 5.3f, 5.21f, 5.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.21f, 5.41f, 5.11f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.11f, 5.51f, 5f, 5.59f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 11.4f, 4.9f, 9.7f, 7.84f, 6.3f, 7.84f, 4.6f, 4.9f, 6.3f, 1.96f, 9.7f, 1.96f } },
            TextValues = new string[] { "?", "regular hexagon" },
            TextPos = new float[][] { new float[] { 6.1f, 4.9f, 2f, 18f }, new float[] { 8f, 9.4f, 2f, 17f } } };
        // The wrong options are the interior angles of the regular pentagon, 540 ÷ 5 = 108, and of
        // the regular octagon, 1080 ÷ 8 = 135, from the two previous stages.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Each interior angle of a regular hexagon measures:", "", spec,
            new string[] { "120°", "108°", "135°" }, 0,
            "Correct — 720° ÷ 6 = 120°.", "The sum is (6 − 2) × 180 = 720°; share it among 6 equal angles.");
    }

    private static LessonStageData Geo6_15_6()
    {
        // The quadrilateral (3, 2), (13, 2), (13, 5.24), (3, 7) is built so its angles match the
        // labels. The top side falls 1.76 over 10, about 10°, which leaves 100° at (13, 5.24) and
        // 80° at (3, 7). Two 0.7 squares mark the base right angles. Ten 10° chords of radius 0.9
        // mark the 100° corner, and eight mark the 80° corner under the "?". The total is 90 + 90
        // + 100 + 80 = 360.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 3f, 2f, 13f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 2f, 13f, 5.24f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 5.24f, 3f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 7f, 3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.7f, 2f, 3.7f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.7f, 2.7f, 3f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13f, 2.7f, 12.3f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.3f, 2.7f, 12.3f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.11f, 5.39f, 12.1f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.1f, 5.24f, 12.11f, 5.08f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.11f, 5.08f, 12.15f, 4.93f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.15f, 4.93f, 12.22f, 4.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.22f, 4.79f, 12.31f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.31f, 4.66f, 12.42f, 4.55f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.42f, 4.55f, 12.55f, 4.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.55f, 4.46f, 12.69f, 4.39f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.69f, 4.39f, 12.84f, 4.35f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.84f, 4.35f, 13f, 4.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 6.1f, 3.16f, 6.11f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.16f, 6.11f, 3.31f, 6.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.31f, 6.15f, 3.45f, 6.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.45f, 6.22f, 3.58f, 6.31f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.58f, 6.31f, 3.69f, 6.42f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.69f, 6.42f, 3.78f, 6.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.78f, 6.55f, 3.85f, 6.69f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.85f, 6.69f, 3.89f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 2f, 13f, 2f, 13f, 5.24f, 3f, 7f } },
            TextValues = new string[] { "90°", "90°", "100°", "?" },
            TextPos = new float[][] { new float[] { 4.2f, 3f, 2f, 16f }, new float[] { 11.8f, 3f, 2f, 16f }, new float[] { 11.5f, 4.24f, 2f, 16f }, new float[] { 4.3f, 6f, 2f, 18f } } };
        // The answer is 360 − 280 = 80. The wrong options 90 and 100 repeat angles that are
        // already given.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Three angles of a quadrilateral are 90°, 90° and 100°. What is the fourth angle?", "", spec,
            new string[] { "80°", "90°", "100°" }, 0,
            "Correct — 360 − 90 − 90 − 100 = 80.", "A quadrilateral's angles add to 360°.");
    }

    private static LessonStageData Geo6_15_7()
    {
        // Has no shapes at all, only three stacked labels at y = 6.4, 4.4 and 2.6, read from top
        // to bottom as the given sum, the formula and the unknown.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] { "angle sum = 900°", "(n − 2) × 180° = 900°", "n = ?" },
            TextPos = new float[][] { new float[] { 8f, 6.4f, 2f, 22f }, new float[] { 8f, 4.4f, 7f, 18f }, new float[] { 8f, 2.6f, 2f, 20f } } };
        // Working back through the formula, 900 ÷ 180 = 5 = n − 2, so n = 7. The option 5 is what
        // stopping after the division gives.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "A polygon's interior angles add up to 900°. How many sides does it have?", "", spec,
            new string[] { "7", "5", "9" }, 0,
            "Correct — 900 ÷ 180 = 5, and n − 2 = 5 gives n = 7.", "Divide by 180, then add 2.");
    }

    private static LessonStageData Geo6_16_1()
    {
        // The first float, 6, is the number of sides of the hexagon that the feedback names, since
        // 360 ÷ 6 = 60 is the exterior angle in the instruction. As in the other TRY IT stages,
        // the plane itself is empty.
        return LessonStageData.AlGeoLab("TRY IT", "Find the regular polygon whose exterior angles are each 60°.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            2, 1, 0, new float[] { 6f, 0f, 0f }, new int[] { 3, 12, 4, 0, 0, 0 },
            "A hexagon: 360° ÷ 6 = 60° at every vertex!", null);
    }

    /// <summary>
    /// The regular pentagon of Geo6_16_2 and Geo6_16_3 with its five exterior angles marked, and
    /// the caption above it.
    /// </summary>
    private static AlgPlaneSpec PentagonExteriorAngles(string caption, float captionSize)
    {
        // Draws a regular pentagon with sides of 3.76, for example the base from (6.12, 2.21) to
        // (9.88, 2.21). At each corner, an entry with fifth value 6 extends the side arriving
        // there by 1.4 units, going counterclockwise from the top (8, 8). At (4.96, 5.79), the
        // arriving side moved (−3.04, −2.21), and 1.4 more along it reaches (3.82, 4.97). Each
        // exterior angle gets six 12° chords of radius 0.8, which is 72° per corner, and five
        // corners make 360°. captionSize lands in the fourth value of the only label entry.
        return new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 8f, 2f, 0f }, new float[] { 4.96f, 5.79f, 2f, 0f }, new float[] { 6.12f, 2.21f, 2f, 0f }, new float[] { 9.88f, 2.21f, 2f, 0f },
                new float[] { 11.04f, 5.79f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 8f, 8f, 4.96f, 5.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.96f, 5.79f, 6.12f, 2.21f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.12f, 2.21f, 9.88f, 2.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.88f, 2.21f, 11.04f, 5.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.04f, 5.79f, 8f, 8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.96f, 5.79f, 3.82f, 4.97f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.31f, 5.32f, 4.42f, 5.19f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.42f, 5.19f, 4.56f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.56f, 5.1f, 4.71f, 5.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.71f, 5.03f, 4.87f, 4.99f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.87f, 4.99f, 5.04f, 4.99f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.04f, 4.99f, 5.2f, 5.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.12f, 2.21f, 6.55f, 0.88f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.37f, 1.45f, 6.52f, 1.52f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.52f, 1.52f, 6.65f, 1.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.65f, 1.62f, 6.77f, 1.74f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.77f, 1.74f, 6.85f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.85f, 1.89f, 6.9f, 2.04f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.9f, 2.04f, 6.92f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.88f, 2.21f, 11.28f, 2.21f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.68f, 2.21f, 10.66f, 2.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.66f, 2.38f, 10.61f, 2.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.61f, 2.54f, 10.53f, 2.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 2.68f, 10.42f, 2.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.42f, 2.81f, 10.28f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.28f, 2.9f, 10.13f, 2.97f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.04f, 5.79f, 11.48f, 7.12f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.29f, 6.55f, 11.13f, 6.58f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.13f, 6.58f, 10.96f, 6.58f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.96f, 6.58f, 10.8f, 6.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 6.55f, 10.64f, 6.48f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.64f, 6.48f, 10.51f, 6.38f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.51f, 6.38f, 10.4f, 6.26f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 8f, 6.87f, 8.82f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.35f, 8.47f, 7.27f, 8.33f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.27f, 8.33f, 7.22f, 8.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.22f, 8.17f, 7.2f, 8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.2f, 8f, 7.22f, 7.83f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.22f, 7.83f, 7.27f, 7.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.27f, 7.67f, 7.35f, 7.53f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 8f, 8f, 4.96f, 5.79f, 6.12f, 2.21f, 9.88f, 2.21f, 11.04f, 5.79f } },
            TextValues = new string[] { caption },
            TextPos = new float[][] { new float[] { 8f, 9.5f, 2f, captionSize } } };
    }

    private static LessonStageData Geo6_16_2()
    {
        // The caption becomes the figure's only label, at size 17. Geo6_16_3 passes a longer
        // caption at 16, on the same pentagon.
        var spec = PentagonExteriorAngles("exterior angles: sum = ?", 17f);
        return LessonStageData.AlGraphChoice("CHECK", "The exterior angles of any convex polygon add up to:", "", spec,
            new string[] { "360°", "180°", "540°" }, 0,
            "Correct! Walking around the shape you turn one full turn: 360°.", "Remember: the exterior angles always total 360°.");
    }

    private static LessonStageData Geo6_16_3()
    {
        // The answer is 360 ÷ 5 = 72. The wrong option 108 is the pentagon's interior angle, 180 −
        // 72.
        var spec = PentagonExteriorAngles("regular pentagon: each exterior angle = ?", 16f);
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Each exterior angle of a regular pentagon is:", "", spec,
            new string[] { "72°", "108°", "60°" }, 0,
            "Correct — 360° ÷ 5 = 72°.", "Divide 360° by the number of sides.");
    }

    private static LessonStageData Geo6_16_4()
    {
        // The vertex is (8, 3). One side runs left to (2.5, 3), and the other runs 5 units to
        // (9.71, 7.7) at atan(4.7 / 1.71) ≈ 70°, so the interior angle is 180 − 70 = 110°. The
        // entry with fifth value 6 extends the left side past the vertex to (13.5, 3). Eleven
        // radius-1 chords of 10° cover the interior angle from 70° to 180°. Seven radius-1.5
        // chords cover the exterior angle from 0° to 70°, next to the "?".
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 3f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2.5f, 3f, 8f, 3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3f, 9.71f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3f, 13.5f, 3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.34f, 3.94f, 8.17f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.17f, 3.98f, 8f, 4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 4f, 7.83f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.83f, 3.98f, 7.66f, 3.94f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.66f, 3.94f, 7.5f, 3.87f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.5f, 3.87f, 7.36f, 3.77f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.36f, 3.77f, 7.23f, 3.64f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.23f, 3.64f, 7.13f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.13f, 3.5f, 7.06f, 3.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.06f, 3.34f, 7.02f, 3.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.02f, 3.17f, 7f, 3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 3f, 9.48f, 3.26f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.48f, 3.26f, 9.41f, 3.51f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.41f, 3.51f, 9.3f, 3.75f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 3.75f, 9.15f, 3.96f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.15f, 3.96f, 8.96f, 4.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.96f, 4.15f, 8.75f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.75f, 4.3f, 8.51f, 4.41f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "110°", "?" },
            TextPos = new float[][] { new float[] { 6.7f, 4.4f, 2f, 16f }, new float[] { 10f, 4.2f, 2f, 18f } } };
        // The answer is 180 − 110 = 70. The wrong option 250 is 360 − 110, the angle measured the
        // long way round.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "An interior angle of a polygon is 110°. What is the exterior angle at that vertex?", "", spec,
            new string[] { "70°", "110°", "250°" }, 0,
            "Correct — 180 − 110 = 70.", "Interior and exterior at a vertex make 180°.");
    }

    private static LessonStageData Geo6_16_5()
    {
        // Has no shapes, only three stacked labels giving the shape type, the exterior angle and
        // the unknown. The answer is 360 ÷ 40 = 9; 8 sides would give 45° each.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] { "regular polygon", "each exterior angle = 40°", "number of sides = ?" },
            TextPos = new float[][] { new float[] { 8f, 7.4f, 7f, 18f }, new float[] { 8f, 5.4f, 2f, 20f }, new float[] { 8f, 3.4f, 2f, 18f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A regular polygon has exterior angles of 40° each. How many sides does it have?", "", spec,
            new string[] { "9", "8", "40" }, 0,
            "Correct — 360 ÷ 40 = 9.", "Divide 360° by one exterior angle.");
    }

    private static LessonStageData Geo6_16_6()
    {
        // Places an equilateral triangle with side 4.16 on the left and a regular hexagon of
        // radius 2.3 around (11.7, 4.8) on the right. Each corner of both shapes has a 1.4-unit
        // extension of the arriving side, built the same way as in PentagonExteriorAngles. The
        // exterior angles are 3 × 120° and 6 × 60°, both 360°, which is the point of the question.
        // No angle arcs are drawn.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 4.3f, 7f, 2f, 0f }, new float[] { 2.22f, 3.4f, 2f, 0f }, new float[] { 6.38f, 3.4f, 2f, 0f }, new float[] { 14f, 4.8f, 2f, 0f },
                new float[] { 12.85f, 6.79f, 2f, 0f }, new float[] { 10.55f, 6.79f, 2f, 0f }, new float[] { 9.4f, 4.8f, 2f, 0f }, new float[] { 10.55f, 2.81f, 2f, 0f },
                new float[] { 12.85f, 2.81f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 4.3f, 7f, 2.22f, 3.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.22f, 3.4f, 6.38f, 3.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.38f, 3.4f, 4.3f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.22f, 3.4f, 1.52f, 2.19f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.38f, 3.4f, 7.78f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 7f, 3.6f, 8.21f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 4.8f, 12.85f, 6.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.85f, 6.79f, 10.55f, 6.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.55f, 6.79f, 9.4f, 4.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.4f, 4.8f, 10.55f, 2.81f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.55f, 2.81f, 12.85f, 2.81f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.85f, 2.81f, 14f, 4.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.85f, 6.79f, 12.15f, 8f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.55f, 6.79f, 9.15f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 4.8f, 8.7f, 3.59f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.55f, 2.81f, 11.25f, 1.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.85f, 2.81f, 14.25f, 2.81f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14f, 4.8f, 14.7f, 6.01f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4.3f, 7f, 2.22f, 3.4f, 6.38f, 3.4f }, new float[] { 1f, 0.25f, 14f, 4.8f, 12.85f, 6.79f, 10.55f, 6.79f, 9.4f, 4.8f, 10.55f, 2.81f, 12.85f, 2.81f } },
            TextValues = new string[] { "sum = ?", "sum = ?" },
            TextPos = new float[][] { new float[] { 4.3f, 9.2f, 2f, 17f }, new float[] { 11.7f, 9.2f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Does the sum of the exterior angles change when a polygon has more sides?", "", spec,
            new string[] { "No — it is always 360°", "Yes — it grows", "Yes — it shrinks" }, 0,
            "Correct — any convex polygon's exterior angles add to 360°.", "More sides means smaller exterior angles, but the total stays the same.");
    }

    private static LessonStageData Geo6_35_3()
    {
        // A right triangle with A at (5.44, 2), the right angle at B (11.5, 2) under a 0.6 square,
        // and C at (11.5, 5.5). A is atan(3.5 / 6.06) ≈ 30°, marked by three radius-1.2 chords. As
        // drawn, BC is 3.5 and AC is √(6.06² + 3.5²) ≈ 7, the same 2 to 1 ratio as the answer b =
        // 20 to a = 10. Each side's label carries the letter of the corner opposite it.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 5.44f, 2f, 2f, 0f }, new float[] { 11.5f, 2f, 2f, 0f }, new float[] { 11.5f, 5.5f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 5.44f, 2f, 11.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.5f, 2f, 11.5f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.5f, 5.5f, 5.44f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.5f, 2.6f, 10.9f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.9f, 2.6f, 10.9f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.64f, 2f, 6.62f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.62f, 2.21f, 6.57f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.57f, 2.41f, 6.48f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 5.44f, 2f, 11.5f, 2f, 11.5f, 5.5f } },
            TextValues = new string[] { "A", "B", "C", "30°", "a = 10", "b = ?", "sin 30° = 0.5" },
            TextPos = new float[][] {
                new float[] { 4.94f, 1.4f, 7f, 16f }, new float[] { 12f, 1.4f, 7f, 16f }, new float[] { 12f, 5.9f, 7f, 16f }, new float[] { 7.44f, 2.45f, 2f, 15f },
                new float[] { 12.7f, 3.75f, 0f, 16f }, new float[] { 7.87f, 4.55f, 2f, 16f }, new float[] { 8f, 8.8f, 7f, 16f }
            } };
        // The answer is b = 10 ÷ 0.5 × sin 90° = 20. The wrong option 5 is 10 × 0.5, multiplying
        // by sin A instead of dividing.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "In a triangle, a = 10, A = 30° and B = 90°. What is b? (sin 30° = 0.5)", "", spec,
            new string[] { "20", "10", "5" }, 0,
            "Correct — 10 ÷ 0.5 = 20, and b = 20 × sin 90° = 20.", "Find a ÷ sin A first, then multiply by sin B = 1.");
    }

    private static LessonStageData Geo6_35_4()
    {
        // The angles are 50° at A (4, 2), from atan(5.65 / 4.74), 60° at B (12, 2), from atan(5.65
        // / 3.26), and 70° at C. The lower-case labels sit beside the side opposite each corner:
        // "a" right of BC's midpoint (10.37, 4.83), "b" left of AC's midpoint (6.37, 4.83), and
        // "c" under AB.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 4f, 2f, 2f, 0f }, new float[] { 12f, 2f, 2f, 0f }, new float[] { 8.74f, 7.65f, 2f, 0f } },
            Segments = new float[][] { new float[] { 4f, 2f, 12f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 2f, 8.74f, 7.65f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.74f, 7.65f, 4f, 2f, 0f, 0f, 0f, 0f, 0f, 0f } },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4f, 2f, 12f, 2f, 8.74f, 7.65f } },
            TextValues = new string[] { "A", "B", "C", "a", "b", "c", "a ÷ sin A = ?" },
            TextPos = new float[][] {
                new float[] { 3.5f, 1.4f, 7f, 16f }, new float[] { 12.5f, 1.4f, 7f, 16f }, new float[] { 8.74f, 8.25f, 7f, 16f }, new float[] { 10.97f, 4.82f, 0f, 16f },
                new float[] { 5.77f, 4.82f, 0f, 16f }, new float[] { 8f, 1.3f, 0f, 16f }, new float[] { 8f, 9.5f, 2f, 17f }
            } };
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Which ratio is equal to a ÷ sin A?", "", spec,
            new string[] { "b ÷ sin B", "sin B ÷ a", "a ÷ sin B" }, 0,
            "Correct — each side over the sine of its opposite angle gives the same number.", "Pair each side with the sine of the angle opposite it.");
    }

    private static LessonStageData Geo6_35_5()
    {
        // An isosceles triangle with apex (8, 4.89) above the middle of the base from (3, 2) to
        // (13, 2). Each base angle is atan(2.89 / 5) ≈ 30°, marked by three radius-1.2 chords.
        // Both slanted sides are √(25 + 8.35) ≈ 5.77, so the drawn a and b are equal. The wrong
        // options 3 and 12 are half and double a.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 3f, 2f, 2f, 0f }, new float[] { 13f, 2f, 2f, 0f }, new float[] { 8f, 4.89f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 3f, 2f, 13f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 2f, 8f, 4.89f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 4.89f, 3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.2f, 2f, 4.18f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.18f, 2.21f, 4.13f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.13f, 2.41f, 4.04f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.96f, 2.6f, 11.87f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.87f, 2.41f, 11.82f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.82f, 2.21f, 11.8f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 2f, 13f, 2f, 8f, 4.89f } },
            TextValues = new string[] { "30°", "30°", "b = ?", "a = 6", "A", "B" },
            TextPos = new float[][] {
                new float[] { 5f, 2.45f, 2f, 15f }, new float[] { 11f, 2.45f, 2f, 15f }, new float[] { 5.1f, 4.24f, 2f, 16f }, new float[] { 10.9f, 4.24f, 0f, 16f },
                new float[] { 2.5f, 1.4f, 7f, 16f }, new float[] { 13.5f, 1.4f, 7f, 16f }
            } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "In a triangle, A = 30°, B = 30° and a = 6. What is b?", "", spec,
            new string[] { "6", "3", "12" }, 0,
            "Correct — sin A = sin B, so b = a = 6.", "Equal angles sit opposite equal sides.");
    }

    private static LessonStageData Geo6_35_6()
    {
        // The angles are 40° at A (3, 2), from atan(5.65 / 6.74), 60° at B (13, 2), from atan(5.65
        // / 3.26), and 80° at C. Four and six radius-1.2 chords mark A and B, and the "80°" label
        // sits 1.4 below C. The sides confirm the rule in the question: AB = 10 is opposite 80°,
        // AC ≈ 8.8 is opposite 60°, and BC ≈ 6.52 is opposite 40°.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 3f, 2f, 2f, 0f }, new float[] { 13f, 2f, 2f, 0f }, new float[] { 9.74f, 7.65f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 3f, 2f, 13f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 2f, 9.74f, 7.65f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.74f, 7.65f, 3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.2f, 2f, 4.18f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.18f, 2.21f, 4.13f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.13f, 2.41f, 4.04f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.04f, 2.6f, 3.92f, 2.77f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.4f, 3.04f, 12.23f, 2.92f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.23f, 2.92f, 12.08f, 2.77f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.08f, 2.77f, 11.96f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.96f, 2.6f, 11.87f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.87f, 2.41f, 11.82f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.82f, 2.21f, 11.8f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 3f, 2f, 13f, 2f, 9.74f, 7.65f } },
            TextValues = new string[] { "40°", "60°", "80°", "longest side?" },
            TextPos = new float[][] { new float[] { 5f, 2.5f, 2f, 15f }, new float[] { 11.1f, 2.5f, 2f, 15f }, new float[] { 9.74f, 6.25f, 2f, 15f }, new float[] { 8f, 9.5f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "In any triangle, the longest side is opposite:", "", spec,
            new string[] { "The largest angle", "The smallest angle", "Always the right angle" }, 0,
            "Correct — a bigger angle has a bigger sine, so a longer opposite side.", "Compare: the side opposite 80° is longer than the side opposite 40°.");
    }

    private static LessonStageData Geo6_35_7()
    {
        // At A (2.5, 2), atan(2.73 / 6.26) ≈ 23.6° gives sin A ≈ 0.4. At B (13.5, 2), atan(2.73 /
        // 4.74) ≈ 30° gives sin B = 0.5. Both match the labels. The drawn sides BC ≈ 5.47 and AC ≈
        // 6.83 are in the ratio 1.25, the same as 0.5 ÷ 0.4 and 10 ÷ 8. Three radius-1.2 chords of
        // about 7.9° mark A, and three of 10° mark B.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 2.5f, 2f, 2f, 0f }, new float[] { 13.5f, 2f, 2f, 0f }, new float[] { 8.76f, 4.73f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 2.5f, 2f, 13.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.5f, 2f, 8.76f, 4.73f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.76f, 4.73f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.7f, 2f, 3.69f, 2.16f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.69f, 2.16f, 3.66f, 2.33f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.66f, 2.33f, 3.6f, 2.48f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.46f, 2.6f, 12.37f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.37f, 2.41f, 12.32f, 2.21f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.32f, 2.21f, 12.3f, 2f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 2.5f, 2f, 13.5f, 2f, 8.76f, 4.73f } },
            TextValues = new string[] { "a = 8", "b = ?", "sin A = 0.4", "sin B = 0.5" },
            TextPos = new float[][] { new float[] { 12.03f, 3.97f, 0f, 16f }, new float[] { 5.03f, 4.07f, 2f, 16f }, new float[] { 4.4f, 1.2f, 7f, 15f }, new float[] { 11.6f, 1.2f, 7f, 15f } } };
        // The wrong option 6.4 is 8 × 0.4 ÷ 0.5, with the sines swapped. 16 is 8 ÷ 0.5.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "In a triangle, a = 8, sin A = 0.4 and sin B = 0.5. What is b?", "", spec,
            new string[] { "10", "6.4", "16" }, 0,
            "Correct — 8 ÷ 0.4 = 20, and b = 20 × 0.5 = 10.", "Use a ÷ sin A = b ÷ sin B, so b = 8 × 0.5 ÷ 0.4.");
    }

    private static LessonStageData Geo6_36_1()
    {
        // With a = 6 and b = 8, the cosine rule gives c² = 36 + 64 − 2·6·8·cos C = 100 − 96·cos C.
        // At 90°, cos C = 0, so c² = 100 and c = 10. At 120°, cos C = −0.5, so c² = 148 and c ≈
        // 12.17. The first float is that 90°, the angle past which the feedback says c exceeds 10.
        return LessonStageData.AlGeoLab("TRY IT", "Sides a = 6 and b = 8 stay fixed. Open angle C past 90° and watch side c grow longer than 10.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            6, 2, 0, new float[] { 90f, 0f, 0f }, new int[] { 10, 170, 60, 0, 0, 0 },
            "Past 90°, cos C is negative, so c² = 100 − 96·cos C is more than 100 and c is longer than 10!", null);
    }

    private static LessonStageData Geo6_40_2()
    {
        // Draws a cube whose front face is a 4.5-unit square from (5, 1.8) to (9.5, 6.3), with the
        // back face shifted by (2.2, 1.6). Nine entries with fifth value 0 are outer edges. Three
        // with fifth value 6 and last value 1 meet at the back corner (7.2, 3.4), giving 12 edges
        // in all. The three Polys shade the front, top and right faces, each listing its four
        // corners after two leading values.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 5f, 1.8f, 9.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 1.8f, 9.5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 6.3f, 5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 6.3f, 5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5f, 6.3f, 7.2f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.2f, 7.9f, 11.7f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.7f, 7.9f, 11.7f, 3.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.7f, 3.4f, 9.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 6.3f, 11.7f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.8f, 7.2f, 3.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 7.2f, 3.4f, 11.7f, 3.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 7.2f, 3.4f, 7.2f, 7.9f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 5f, 1.8f, 9.5f, 1.8f, 9.5f, 6.3f, 5f, 6.3f }, new float[] { 2f, 0.25f, 5f, 6.3f, 9.5f, 6.3f, 11.7f, 7.9f, 7.2f, 7.9f },
                new float[] { 0f, 0.25f, 9.5f, 1.8f, 11.7f, 3.4f, 11.7f, 7.9f, 9.5f, 6.3f }
            },
            TextValues = new string[] { "cube: faces = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.5f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("CHECK", "How many faces does a cube have?", "", spec,
            new string[] { "6", "8", "12" }, 0,
            "Correct! Top, bottom, front, back, left and right.", "Remember: count every flat side, including the hidden ones.");
    }

    private static LessonStageData Geo6_40_3()
    {
        // Copies the cube of Geo6_40_2 segment for segment and polygon for polygon, so a change to
        // the cube has to be made in both. It adds seven points, one at each corner except the
        // back corner (7.2, 3.4). Counting the segments gives the answer, 12.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 5f, 1.8f, 2f, 0f }, new float[] { 9.5f, 1.8f, 2f, 0f }, new float[] { 9.5f, 6.3f, 2f, 0f }, new float[] { 5f, 6.3f, 2f, 0f },
                new float[] { 11.7f, 3.4f, 2f, 0f }, new float[] { 11.7f, 7.9f, 2f, 0f }, new float[] { 7.2f, 7.9f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 5f, 1.8f, 9.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 1.8f, 9.5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 6.3f, 5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 6.3f, 5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5f, 6.3f, 7.2f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.2f, 7.9f, 11.7f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.7f, 7.9f, 11.7f, 3.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.7f, 3.4f, 9.5f, 1.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 6.3f, 11.7f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.8f, 7.2f, 3.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 7.2f, 3.4f, 11.7f, 3.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 7.2f, 3.4f, 7.2f, 7.9f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 5f, 1.8f, 9.5f, 1.8f, 9.5f, 6.3f, 5f, 6.3f }, new float[] { 2f, 0.25f, 5f, 6.3f, 9.5f, 6.3f, 11.7f, 7.9f, 7.2f, 7.9f },
                new float[] { 0f, 0.25f, 9.5f, 1.8f, 11.7f, 3.4f, 11.7f, 7.9f, 9.5f, 6.3f }
            },
            TextValues = new string[] { "cube: edges = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.5f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "How many edges does a cube have?", "", spec,
            new string[] { "12", "6", "8" }, 0,
            "Correct — 4 on top, 4 on the bottom and 4 upright.", "Count the top square, the bottom square and the edges joining them.");
    }

    private static LessonStageData Geo6_40_4()
    {
        // The front triangle is (4, 2), (8, 2), (6, 5.2), and the back triangle is the same
        // shifted by (4, 1.6). Six entries with last value 0 and three with last value 1, the
        // three that meet at the back corner (8, 3.6), make the prism's nine edges and six
        // corners. Only the front triangle is shaded.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4f, 2f, 8f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 6f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 5.2f, 4f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2f, 12f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 5.2f, 10f, 6.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 6.8f, 12f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 2f, 8f, 3.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8f, 3.6f, 12f, 3.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8f, 3.6f, 10f, 6.8f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] { new float[] { 1f, 0.3f, 4f, 2f, 8f, 2f, 6f, 5.2f } },
            TextValues = new string[] { "triangular prism: vertices = ?" },
            TextPos = new float[][] { new float[] { 8f, 9.3f, 2f, 17f } } };
        // The wrong option 9 is the prism's edge count, which appears as the number of entries in
        // the figure.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "How many vertices does a triangular prism have?", "", spec,
            new string[] { "6", "5", "9" }, 0,
            "Correct — 3 on each triangle end: 3 + 3 = 6.", "Count the corners of both triangle ends.");
    }

    private static LessonStageData Geo6_40_5()
    {
        // A square pyramid with base (4, 2), (10, 2), (12, 3.6), (6, 3.6) and apex (8, 8). There
        // are exactly eight segments, one per edge. The two with last value 1 run from the back
        // base corner (6, 3.6). Putting V = 5 and F = 5 into the side label gives 5 − E + 5 = 2,
        // so E = 8.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 6f, 3.6f, 4f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4f, 2f, 10f, 2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 2f, 12f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 3.6f, 6f, 3.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 4f, 2f, 8f, 8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 2f, 8f, 8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 3.6f, 8f, 8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 3.6f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4f, 2f, 10f, 2f, 8f, 8f }, new float[] { 0f, 0.25f, 10f, 2f, 12f, 3.6f, 8f, 8f } },
            TextValues = new string[] { "F = 5, V = 5, E = ?", "V − E + F = 2" },
            TextPos = new float[][] { new float[] { 8f, 9.3f, 2f, 17f }, new float[] { 12.5f, 6.5f, 7f, 15f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A square pyramid has 5 faces and 5 vertices. How many edges does it have?", "", spec,
            new string[] { "8", "10", "12" }, 0,
            "Correct — 5 − E + 5 = 2, so E = 8.", "Use Euler's formula: V − E + F = 2.");
    }

    private static LessonStageData Geo6_40_6()
    {
        // Draws three solids labelled A to C from left to right, in the same order as the options.
        // A is a circle of radius 2 around (3.5, 5) with a lower half-ellipse across it, nine
        // chords from (1.5, 5) to (5.5, 5) dipping to 4.41. B is a cube with a 2.6-unit front face
        // from (7.2, 3.5), the back shifted by (1.2, 0.9). C is a pyramid rising from (11.8, 3.5),
        // (14.2, 3.5) and (15.2, 4.4) to (13.5, 7).
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 5f, 1.62f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.62f, 4.79f, 1.97f, 4.61f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.97f, 4.61f, 2.5f, 4.48f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.5f, 4.48f, 3.15f, 4.41f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.15f, 4.41f, 3.85f, 4.41f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.85f, 4.41f, 4.5f, 4.48f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.5f, 4.48f, 5.03f, 4.61f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.03f, 4.61f, 5.38f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.38f, 4.79f, 5.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.2f, 3.5f, 9.8f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.8f, 3.5f, 9.8f, 6.1f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.8f, 6.1f, 7.2f, 6.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.2f, 6.1f, 7.2f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.2f, 6.1f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.4f, 7f, 11f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 7f, 11f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11f, 4.4f, 9.8f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.8f, 6.1f, 11f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.2f, 3.5f, 8.4f, 4.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8.4f, 4.4f, 11f, 4.4f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8.4f, 4.4f, 8.4f, 7f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 11.8f, 3.5f, 14.2f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.2f, 3.5f, 15.2f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.8f, 3.5f, 13.5f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.5f, 7f, 14.2f, 3.5f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 15.2f, 4.4f, 13.5f, 7f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.3f, 7.2f, 3.5f, 9.8f, 3.5f, 9.8f, 6.1f, 7.2f, 6.1f }, new float[] { 2f, 0.25f, 7.2f, 6.1f, 9.8f, 6.1f, 11f, 7f, 8.4f, 7f },
                new float[] { 0f, 0.25f, 9.8f, 3.5f, 11f, 4.4f, 11f, 7f, 9.8f, 6.1f }, new float[] { 0f, 0.25f, 11.8f, 3.5f, 14.2f, 3.5f, 13.5f, 7f }
            },
            Circles = new float[][] { new float[] { 3.5f, 5f, 2f, 1f } },
            TextValues = new string[] { "A", "B", "C", "which has no flat face?" },
            TextPos = new float[][] { new float[] { 3.5f, 2.2f, 7f, 16f }, new float[] { 8.5f, 2.7f, 7f, 16f }, new float[] { 13.5f, 2.7f, 7f, 16f }, new float[] { 8f, 9.3f, 2f, 17f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which solid has no flat faces at all?", "", spec,
            new string[] { "A sphere", "A cube", "A pyramid" }, 0,
            "Correct — a sphere is curved all over.", "Faces are flat; look for the solid that is curved everywhere.");
    }

    private static LessonStageData Geo6_40_7()
    {
        // Has no shapes, only the given counts and the formula. Solving 12 − 30 + F = 2 gives F =
        // 20, the first option.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] { "V = 12, E = 30, F = ?", "V − E + F = 2" },
            TextPos = new float[][] { new float[] { 8f, 6.4f, 2f, 22f }, new float[] { 8f, 4.2f, 7f, 18f } } };
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "A polyhedron has 12 vertices and 30 edges. How many faces does it have?", "", spec,
            new string[] { "20", "18", "40" }, 0,
            "Correct — 12 − 30 + F = 2, so F = 20.", "Put the numbers into V − E + F = 2.");
    }
}
