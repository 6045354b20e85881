/*
 * Builds triangle lessons on angle counts, angle sums and classifying triangles by angles and by
 * sides. Each static method fills an AlgPlaneSpec with a 0–16 by 0–10 coordinate box, then hands
 * it with the question text to a LessonStageData factory. Every method except Geo6_10_1 adds
 * vertex points, side and marker segments, a filled polygon and labels, and builds a
 * multiple-choice stage with AlGraphChoice. Geo6_10_1 passes a plane with bounds only to AlGeoLab.
 * The methods read no fields and share no state, so they can be called in any order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the "how many angles" practice on an equilateral drawing. A(4.36,1.40), B(11.64,1.40)
    /// and C(8.00,7.70) give a base of 7.28 and a height of 6.30. Since 6.30 / 3.64 ≈ 1.73, every
    /// angle comes out at 60°.
    /// </summary>
    private static LessonStageData Geo6_9_4()
    {
        // The practice count runs from 2 to 5 across Geo6_9_4 through Geo6_9_7. Geo6_10_2 is
        // labelled CHECK, and Geo6_10_3 starts a new count at 1.
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "How many angles does a triangle have?";
        string body = "";
        // The first three segments are the sides, laid end to end on the Points coordinates. The
        // rest are short pieces, each starting where the previous one ends, that trace an arc
        // inside each vertex. The arc at A starts 0.90 right of A at (5.26,1.40) and ends at
        // (4.81,2.18), an offset of (0.45,0.78): radius about 0.90, at 60°. After two leading
        // values, the Polys row repeats the three vertices. TextValues and TextPos have equal
        // lengths and pair by index, with A, B and C placed just outside their corners.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 4.36f, 1.40f, 2f, 0f },
                new[] { 11.64f, 1.40f, 2f, 0f },
                new[] { 8.00f, 7.70f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 4.36f, 1.40f, 11.64f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.64f, 1.40f, 8.00f, 7.70f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 7.70f, 4.36f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.26f, 1.40f, 5.26f, 1.50f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.26f, 1.50f, 5.24f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.24f, 1.61f, 5.21f, 1.71f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.21f, 1.71f, 5.17f, 1.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.17f, 1.80f, 5.11f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.11f, 1.89f, 5.05f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.05f, 1.98f, 4.98f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.98f, 2.05f, 4.90f, 2.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.90f, 2.12f, 4.81f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.19f, 2.18f, 11.10f, 2.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.10f, 2.12f, 11.02f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.02f, 2.05f, 10.95f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.95f, 1.98f, 10.89f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.89f, 1.89f, 10.83f, 1.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.83f, 1.80f, 10.79f, 1.71f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.79f, 1.71f, 10.76f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.76f, 1.61f, 10.74f, 1.50f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.74f, 1.50f, 10.74f, 1.40f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.55f, 6.92f, 7.64f, 6.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.64f, 6.87f, 7.74f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.74f, 6.84f, 7.84f, 6.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.84f, 6.81f, 7.95f, 6.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.95f, 6.80f, 8.05f, 6.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.05f, 6.80f, 8.16f, 6.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.16f, 6.81f, 8.26f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.26f, 6.84f, 8.36f, 6.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.36f, 6.87f, 8.45f, 6.92f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 4.36f, 1.40f, 11.64f, 1.40f, 8.00f, 7.70f }
            },
            TextValues = new[] { "A", "B", "C", "A triangle has 3 angles" },
            TextPos = new[]
            {
                new[] { 3.8f, 1.07f, 7f, 16f },
                new[] { 12.2f, 1.07f, 7f, 16f },
                new[] { 8.0f, 8.35f, 7f, 16f },
                new[] { 8.0f, 9.35f, 2f, 17f }
            },
        };
        // The index 0 names "3", the option the "Correct" message confirms. Keep the index and the
        // option order in step if the options are reordered.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "3", "2", "4" }, 0, "Correct — three angles.", "A triangle has three vertices, so three angles.");
    }

    /// <summary>
    /// Draws a right isosceles triangle: A(1.80,1.80), B(14.20,1.80), C(8.00,8.00). Each slanted
    /// side rises 6.20 over a run of 6.20, so both base angles are 45° and the apex at C is 90°.
    /// The drawing therefore agrees with the answer it asks for.
    /// </summary>
    private static LessonStageData Geo6_9_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Two angles of a triangle are 45° and 45°. What is the third?";
        string body = "";
        // The arc at A runs from (2.70,1.80) to (2.44,2.44), an offset of (0.64,0.64) from A,
        // which is radius 0.90 at 45°. The arc at C runs from (7.36,7.36) to (8.64,7.36), both
        // points 0.64 across and 0.64 down from C, so it spans the full 90° apex. The "?" label at
        // (8.0,6.45) sits inside that arc, while the two "45°" labels sit inside the base arcs.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 1.80f, 1.80f, 2f, 0f },
                new[] { 14.2f, 1.80f, 2f, 0f },
                new[] { 8.00f, 8.00f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 1.80f, 1.80f, 14.2f, 1.80f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 1.80f, 8.00f, 8.00f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 8.00f, 1.80f, 1.80f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.70f, 1.80f, 2.69f, 1.90f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.69f, 1.90f, 2.68f, 2.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.68f, 2.00f, 2.65f, 2.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.65f, 2.10f, 2.61f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.61f, 2.19f, 2.56f, 2.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.56f, 2.28f, 2.50f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.50f, 2.36f, 2.44f, 2.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.56f, 2.44f, 13.50f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.50f, 2.36f, 13.44f, 2.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.44f, 2.28f, 13.39f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.39f, 2.19f, 13.35f, 2.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.35f, 2.10f, 13.32f, 2.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.32f, 2.00f, 13.31f, 1.90f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.31f, 1.90f, 13.30f, 1.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.36f, 7.36f, 7.44f, 7.29f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.44f, 7.29f, 7.53f, 7.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.53f, 7.23f, 7.63f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.63f, 7.18f, 7.73f, 7.14f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.73f, 7.14f, 7.84f, 7.11f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.84f, 7.11f, 7.95f, 7.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.95f, 7.10f, 8.05f, 7.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.05f, 7.10f, 8.16f, 7.11f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.16f, 7.11f, 8.27f, 7.14f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.27f, 7.14f, 8.37f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.37f, 7.18f, 8.47f, 7.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.47f, 7.23f, 8.56f, 7.29f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.56f, 7.29f, 8.64f, 7.36f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 1.80f, 1.80f, 14.2f, 1.80f, 8.00f, 8.00f }
            },
            TextValues = new[] { "A", "B", "C", "45°", "45°", "?" },
            TextPos = new[]
            {
                new[] { 1.18f, 1.59f, 7f, 16f },
                new[] { 14.82f, 1.59f, 7f, 16f },
                new[] { 8.0f, 8.65f, 7f, 16f },
                new[] { 3.27f, 2.29f, 2f, 15f },
                new[] { 12.73f, 2.29f, 2f, 15f },
                new[] { 8.0f, 6.45f, 2f, 15f }
            },
        };
        // 45 + 45 = 90, and 180 − 90 = 90, so index 0 picks "90°".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "90°", "45°", "180°" }, 0, "Correct — 180 − 90 = 90.", "45 + 45 = 90, and 180 − 90 = 90.");
    }

    /// <summary>
    /// Shows why two right angles cannot close a triangle. The plane has no Points or Polys, so no
    /// vertices are drawn and nothing is filled. The base runs from (4,1.5) to (12,1.5), with
    /// uprights at x = 4 and x = 12 rising to 8.2. Being parallel, the uprights never meet, and the
    /// label at (8,5.5) sits in the gap between them.
    /// </summary>
    private static LessonStageData Geo6_9_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Can a triangle have two right angles?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 4f, 1.5f, 12f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 1.5f, 4f, 8.2f, 1f, 0f, 0f, 0f, 0f, 1f },
                new[] { 12f, 1.5f, 12f, 8.2f, 1f, 0f, 0f, 0f, 0f, 1f },
                new[] { 4.7f, 1.5f, 4.7f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 2.2f, 4.7f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.3f, 1.5f, 11.3f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 2.2f, 11.3f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] { "these sides never meet", "90°", "90°" },
            TextPos = new[]
            {
                new[] { 8f, 5.5f, 2f, 15f },
                new[] { 4f, 9f, 2f, 16f },
                new[] { 12f, 9f, 2f, 16f }
            },
        };
        // The right-angle boxes at x = 4.7 and x = 11.3 sit 0.7 inside the two vertical sides
        // at x = 4 and x = 12; the "90°" labels sit above those sides.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "No — the angles would use up 180°", "Yes", "Only a tiny one" }, 0, "Correct — two right angles already total 180°.", "Two 90° angles use all 180° with no room for a third.");
    }

    /// <summary>
    /// Draws angles in the ratio 1:2:3. From A, C lies 9.30 across and 5.36 up: 5.36 / 9.30 ≈
    /// 0.576, about 30°. From B, C lies 3.10 back and 5.36 up: 5.36 / 3.10 ≈ 1.73, about 60°. That
    /// leaves 90° at C, matching x, 2x and 3x with x = 30.
    /// </summary>
    private static LessonStageData Geo6_9_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "The angles of a triangle are x, 2x, and 3x. What is x?";
        string body = "";
        // The arc at A ends at (2.58,2.67), an offset of (0.78,0.45) from A, which is 30°. The arc
        // at B runs from (13.75,2.99) down to (13.30,2.22), starting at an offset of (−0.45,0.77),
        // which is 60°. C gets two segments meeting at (10.84,6.63) that form a square corner
        // instead of an arc. The labels x, 2x and 3x sit inside A, B and C in that index order.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 1.8f, 2.22f, 2f, 0f },
                new[] { 14.2f, 2.22f, 2f, 0f },
                new[] { 11.1f, 7.58f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 1.8f, 2.22f, 14.2f, 2.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 2.22f, 11.1f, 7.58f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.1f, 7.58f, 1.8f, 2.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.70f, 2.22f, 2.70f, 2.31f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.70f, 2.31f, 2.68f, 2.40f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.68f, 2.40f, 2.66f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.66f, 2.49f, 2.62f, 2.58f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.62f, 2.58f, 2.58f, 2.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.75f, 2.99f, 13.66f, 2.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.66f, 2.94f, 13.58f, 2.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.58f, 2.87f, 13.51f, 2.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.51f, 2.79f, 13.45f, 2.71f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.45f, 2.71f, 13.40f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.40f, 2.62f, 13.35f, 2.52f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.35f, 2.52f, 13.32f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.32f, 2.42f, 13.31f, 2.32f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.31f, 2.32f, 13.30f, 2.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.49f, 7.23f, 10.84f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.45f, 6.98f, 10.84f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 1.8f, 2.22f, 14.2f, 2.22f, 11.1f, 7.58f }
            },
            TextValues = new[] { "A", "B", "C", "x", "2x", "3x" },
            TextPos = new[]
            {
                new[] { 1.17f, 2.06f, 7f, 16f },
                new[] { 14.81f, 2.00f, 7f, 16f },
                new[] { 11.42f, 8.15f, 7f, 16f },
                new[] { 3.30f, 2.59f, 2f, 15f },
                new[] { 12.74f, 2.72f, 2f, 15f },
                new[] { 10.35f, 6.29f, 2f, 15f }
            },
        };
        // x + 2x + 3x = 6x = 180, so x = 30 and index 0 picks "30°". The other two angles come out
        // at 60° and 90°.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "30°", "60°", "20°" }, 0, "Correct — 6x = 180, so x = 30°.", "Add them: 6x = 180.");
    }

    /// <summary>
    /// Unlike the other methods, this one calls AlGeoLab. Its plane is passed inline with bounds,
    /// size and zoom only, and carries no points, segments, polygons or labels, so the stage opens
    /// on an empty plane.
    /// </summary>
    private static LessonStageData Geo6_10_1()
    {
        // The int array holds the same three values, 10, 120 and 60, twice. new float[3] supplies
        // three zeros, and the final argument is null.
        return LessonStageData.AlGeoLab("TRY IT", "Build a triangle that is both RIGHT and ISOSCELES.", new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
        }, 6, 0, 1, new float[3], new[] { 10, 120, 60, 10, 120, 60 }, "Right isosceles — a 90° angle with two equal angles (and sides)!", null);
    }

    /// <summary>
    /// Reuses the right isosceles triangle and base-angle arcs from Geo6_9_5. Here the 90° at C is
    /// marked by a square corner instead of an arc, and the plane carries no angle values.
    /// </summary>
    private static LessonStageData Geo6_10_2()
    {
        string eyebrow = "CHECK";
        string question = "A triangle has one angle of exactly 90°. What is it by angles?";
        string body = "";
        // C's marker runs (7.51,7.51) → (8.00,7.01) → (8.49,7.51): a corner 0.99 below C with arms
        // reaching ±0.49 to either side, forming a square on the apex. TextValues holds only the
        // three vertex letters, so this square is the only sign of the right angle. That is the
        // sign the hint text points to.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 1.80f, 1.80f, 2f, 0f },
                new[] { 14.2f, 1.80f, 2f, 0f },
                new[] { 8.00f, 8.00f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 1.80f, 1.80f, 14.2f, 1.80f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 1.80f, 8.00f, 8.00f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 8.00f, 1.80f, 1.80f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.70f, 1.80f, 2.69f, 1.90f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.69f, 1.90f, 2.68f, 2.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.68f, 2.00f, 2.65f, 2.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.65f, 2.10f, 2.61f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.61f, 2.19f, 2.56f, 2.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.56f, 2.28f, 2.50f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.50f, 2.36f, 2.44f, 2.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.56f, 2.44f, 13.50f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.50f, 2.36f, 13.44f, 2.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.44f, 2.28f, 13.39f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.39f, 2.19f, 13.35f, 2.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.35f, 2.10f, 13.32f, 2.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.32f, 2.00f, 13.31f, 1.90f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.31f, 1.90f, 13.30f, 1.80f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.51f, 7.51f, 8.00f, 7.01f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.49f, 7.51f, 8.00f, 7.01f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 1.80f, 1.80f, 14.2f, 1.80f, 8.00f, 8.00f }
            },
            TextValues = new[] { "A", "B", "C" },
            TextPos = new[]
            {
                new[] { 1.18f, 1.59f, 7f, 16f },
                new[] { 14.82f, 1.59f, 7f, 16f },
                new[] { 8.0f, 8.65f, 7f, 16f }
            },
        };
        // Index 0 picks "Right", which matches the single 90° angle at C.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Right", "Acute", "Obtuse" }, 0, "Correct! One angle at exactly 90° makes it a right triangle.", "Look for the exact 90° angle.");
    }

    /// <summary>
    /// Draws the 5, 5, 5 triangle to scale. The base is 12.04 − 3.96 = 8.08, and each slanted side
    /// is √(4.04² + 7.00²) = √65.32 ≈ 8.08. All three drawn sides are therefore equal, so the
    /// figure matches the labels.
    /// </summary>
    private static LessonStageData Geo6_10_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A triangle has sides 5, 5, and 5. What is it?";
        string body = "";
        // Each side gets one tick, a short segment crossing its midpoint. The base tick stands at
        // x = 8.00, midway between 3.96 and 12.04, and the BC tick is centred on (10.02,4.90), the
        // midpoint of B and C. An equal tick count on every side marks all sides equal. The three
        // "5" labels sit outside the midpoints of BC, CA and AB in that index order.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 3.96f, 1.40f, 2f, 0f },
                new[] { 12.04f, 1.40f, 2f, 0f },
                new[] { 8.00f, 8.40f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 3.96f, 1.40f, 12.04f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.04f, 1.40f, 8.00f, 8.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 8.40f, 3.96f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.83f, 4.79f, 10.21f, 5.01f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.17f, 4.79f, 5.79f, 5.01f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 1.62f, 8.00f, 1.18f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 3.96f, 1.40f, 12.04f, 1.40f, 8.00f, 8.40f }
            },
            TextValues = new[] { "A", "B", "C", "5", "5", "5" },
            TextPos = new[]
            {
                new[] { 3.4f, 1.08f, 7f, 16f },
                new[] { 12.6f, 1.08f, 7f, 16f },
                new[] { 8f, 9.05f, 7f, 16f },
                new[] { 10.67f, 5.28f, 0f, 15f },
                new[] { 5.33f, 5.28f, 0f, 15f },
                new[] { 8f, 0.65f, 0f, 15f }
            },
        };
        // Index 0 picks "Equilateral".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Equilateral", "Isosceles", "Scalene" }, 0, "Correct — all sides are equal.", "All three sides match, so it is equilateral.");
    }

    /// <summary>
    /// Draws the 4, 4, 7 triangle to scale. AB = 9.90 − 1.80 = 8.10, and BC = √(4.30² + 6.86²) ≈
    /// 8.10. AC = √(12.40² + 6.86²) ≈ 14.17, and 14.17 / 8.10 ≈ 1.75, which is 7 / 4.
    /// </summary>
    private static LessonStageData Geo6_10_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A triangle has sides 4, 4, and 7. What is it?";
        string body = "";
        // Only the two equal sides carry a tick: AB at x = 5.85, midway between 1.80 and 9.90, and
        // BC at a tick centred near (12.05,4.90). The long side AC has none. The labels follow the
        // order BC, CA, AB, so the "7" at (7.64,5.56) belongs to AC and the two "4"s belong to the
        // ticked sides.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 1.80f, 1.47f, 2f, 0f },
                new[] { 9.90f, 1.47f, 2f, 0f },
                new[] { 14.2f, 8.33f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 1.80f, 1.47f, 9.90f, 1.47f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.90f, 1.47f, 14.2f, 8.33f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 8.33f, 1.80f, 1.47f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.86f, 5.02f, 12.24f, 4.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.85f, 1.69f, 5.85f, 1.25f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 1.80f, 1.47f, 9.90f, 1.47f, 14.2f, 8.33f }
            },
            TextValues = new[] { "A", "B", "C", "4", "7", "4" },
            TextPos = new[]
            {
                new[] { 1.18f, 1.26f, 7f, 16f },
                new[] { 10.21f, 0.90f, 7f, 16f },
                new[] { 14.70f, 8.74f, 7f, 16f },
                new[] { 12.76f, 5.14f, 0f, 15f },
                new[] { 7.64f, 5.56f, 0f, 15f },
                new[] { 5.27f, 0.99f, 0f, 15f }
            },
        };
        // Index 0 picks "Isosceles".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Isosceles", "Equilateral", "Scalene" }, 0, "Correct — exactly two sides are equal.", "Two sides match, so it is isosceles.");
    }

    /// <summary>
    /// Draws the 3, 4, 5 triangle to scale. AB = 12.40, BC = √(4.46² + 5.96²) ≈ 7.44 and AC =
    /// √(7.94² + 5.96²) ≈ 9.93. That is 3 : 4 : 5 scaled by about 2.48, so the triangle also has a
    /// right angle at C.
    /// </summary>
    private static LessonStageData Geo6_10_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A triangle has sides 3, 4, and 5. What is it by sides?";
        string body = "";
        // No side carries a tick, since no two sides are equal. The only marker is the square
        // corner at C, formed by two segments meeting at (9.6,6.9). The "3" label sits by BC, the
        // "4" by AC and the "5" below AB.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] { 1.80f, 1.92f, 2f, 0f },
                new[] { 14.2f, 1.92f, 2f, 0f },
                new[] { 9.74f, 7.88f, 2f, 0f }
            },
            Segments = new[]
            {
                new[] { 1.80f, 1.92f, 14.2f, 1.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 1.92f, 9.74f, 7.88f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.74f, 7.88f, 1.80f, 1.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.18f, 7.46f, 9.6f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.16f, 7.32f, 9.6f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 1.80f, 1.92f, 14.2f, 1.92f, 9.74f, 7.88f }
            },
            TextValues = new[] { "A", "B", "C", "3", "4", "5" },
            TextPos = new[]
            {
                new[] { 1.18f, 1.74f, 7f, 16f },
                new[] { 14.81f, 1.71f, 7f, 16f },
                new[] { 9.92f, 8.5f, 7f, 16f },
                new[] { 12.69f, 5.11f, 0f, 15f },
                new[] { 5.06f, 5.15f, 0f, 15f },
                new[] { 7.79f, 1.2f, 0f, 15f }
            },
        };
        // Index 0 picks "Scalene". The question asks about sides only, so the right angle drawn at
        // C does not change the answer.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Scalene", "Isosceles", "Equilateral" }, 0, "Correct — no sides match.", "All three lengths are different.");
    }
}
