/*
 * Builds four lesson stages for a geometry unit on classifying triangles and telling congruent
 * triangles from similar ones. Each static builder fills in a plane spec (view window, pixel box,
 * zoom, points, segments, filled polygons and text labels) and passes it, with prompt strings, to
 * a LessonStageData factory. Three stages end in AlGraphChoice with a fixed option list and two
 * feedback strings. The click stage instead puts two AlgClickTask entries made by AlTask into
 * AlClickTasks. The builders share no state and rebuild every array from literals on each call.
 * Because the figures are placed by hand, moving a vertex means editing each segment, polygon row
 * and label position that repeats it.
 */
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns the equilateral-triangle practice item. The vertices A(3.96,1.4), B(12.04,1.4) and
    /// C(8,8.4) give AB = 8.08 and AC = sqrt(4.04² + 7²) ≈ 8.08, so the drawing really has three
    /// 60° corners and matches its prompt.
    /// </summary>
    private static LessonStageData Geo6_10_6()
    {
        // The count continues in Geo6_10_7, which says 5 OF 5, so both eyebrows need renumbering
        // if an item is inserted.
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "A triangle has angles 60°, 60°, and 60°. What is it by angles?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // The view spans 16 by 10 plane units in a 520 by 325 box, so both axes get 32.5 pixels
        // per unit (520/16 = 325/10) and shapes are not stretched before the zoom is applied.
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Each row starts with x and y, and the three rows are the triangle's vertices. The other
        // arrays repeat these coordinates instead of referring to them, so a vertex that moves
        // here must be changed in each of them.
        spec.Points = new float[][]
        {
            new float[] { 3.96f, 1.4f, 2f, 0f },
            new float[] { 12.04f, 1.4f, 2f, 0f },
            new float[] { 8f, 8.4f, 2f, 0f }
        };
        // The first three rows are the sides A→B, B→C and C→A, with 0 in the fifth slot. The rows
        // with 2 in that slot form short chains whose ends stay about 0.9 units from a vertex. For
        // example, (4.86,1.4) is 0.9 to the right of A, and (4.41,2.18) lies 0.9 along AC, so each
        // chain bends around one corner between that corner's two sides.
        spec.Segments = new float[][]
        {
            new float[] { 3.96f, 1.4f, 12.04f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.04f, 1.4f, 8f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8.4f, 3.96f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.86f, 1.4f, 4.85f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.85f, 1.5f, 4.83f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.61f, 4.8f, 1.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.8f, 1.71f, 4.76f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.76f, 1.8f, 4.71f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.71f, 1.89f, 4.65f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.65f, 1.98f, 4.58f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.58f, 2.05f, 4.5f, 2.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.5f, 2.12f, 4.41f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.59f, 2.18f, 11.5f, 2.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.5f, 2.12f, 11.42f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.42f, 2.05f, 11.35f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.35f, 1.98f, 11.29f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.29f, 1.89f, 11.24f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.24f, 1.8f, 11.2f, 1.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.2f, 1.71f, 11.17f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.17f, 1.61f, 11.15f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.15f, 1.5f, 11.14f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.55f, 7.62f, 7.64f, 7.57f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.64f, 7.57f, 7.74f, 7.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.74f, 7.54f, 7.84f, 7.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.84f, 7.51f, 7.95f, 7.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 7.5f, 8.05f, 7.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 7.5f, 8.16f, 7.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.16f, 7.51f, 8.26f, 7.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.26f, 7.54f, 8.36f, 7.57f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.36f, 7.57f, 8.45f, 7.62f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // One filled polygon: two leading values, then the three vertices in the same order as the
        // point rows.
        spec.Polys = new float[][]
        {
            new float[] { 1f, 0.25f, 3.96f, 1.4f, 12.04f, 1.4f, 8f, 8.4f }
        };
        // Labels pair by index with the TextPos rows below, so the two arrays must keep the same
        // length and order. The first three name the vertices, and the last three sit beside the
        // corner chains.
        spec.TextValues = new string[]
        {
            "A",
            "B",
            "C",
            "60°",
            "60°",
            "60°"
        };
        // Each row begins with the label's x and y. Vertex labels sit just outside their corners;
        // "A" at (3.4,1.08) lies below and to the left of (3.96,1.4), for example. The 60° labels
        // sit inside the triangle, past each corner's arc.
        spec.TextPos = new float[][]
        {
            new float[] { 3.4f, 1.08f, 7f, 16f },
            new float[] { 12.6f, 1.08f, 7f, 16f },
            new float[] { 8f, 9.05f, 7f, 16f },
            new float[] { 5.3f, 2.18f, 2f, 15f },
            new float[] { 10.7f, 2.18f, 2f, 15f },
            new float[] { 8f, 6.85f, 2f, 15f }
        };

        // The 0 lines up with "Acute" in the first slot of the options, and both feedback strings
        // argue for Acute, so reordering the options means changing that integer too.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "Acute", "Right", "Obtuse" },
            0,
            "Correct — all angles are under 90°.",
            "Every angle is less than 90°, so it is acute.");
    }

    /// <summary>
    /// Returns the right-triangle practice item. With A(1.8,2.22), B(14.2,2.22) and C(11.1,7.58),
    /// AC rises 5.36 over 9.3 (slope ≈ 0.576, about 30°), and BC rises 5.36 over 3.1 (about 60°).
    /// The vectors CA = (-9.3,-5.36) and CB = (3.1,-5.36) have dot product -28.83 + 28.73 ≈ 0,
    /// which leaves 90° at C.
    /// </summary>
    private static LessonStageData Geo6_10_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "A triangle has angles 30°, 60°, and 90°. What is it by angles?";
        string body = "";
        // The window and pixel box are the same as in Geo6_10_6, so the two practice figures
        // render at the same scale.
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The base AB again lies on one horizontal line (y = 2.22), and the third vertex sits
        // above it.
        spec.Points = new float[][]
        {
            new float[] { 1.8f, 2.22f, 2f, 0f },
            new float[] { 14.2f, 2.22f, 2f, 0f },
            new float[] { 11.1f, 7.58f, 2f, 0f }
        };
        // After the three sides come two chains with 2 in the fifth slot, both at radius about
        // 0.9: the one at A runs from (2.7,2.22) to (2.58,2.67), and the one at B runs from
        // (13.75,2.99) to (13.3,2.22). The last two rows meet at (10.84,6.63) just inside C and
        // form a corner instead of a curve. Their directions (0.35,-0.6) and (0.61,0.35) have dot
        // product ≈ 0, so they are perpendicular.
        spec.Segments = new float[][]
        {
            new float[] { 1.8f, 2.22f, 14.2f, 2.22f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.2f, 2.22f, 11.1f, 7.58f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.1f, 7.58f, 1.8f, 2.22f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.7f, 2.22f, 2.7f, 2.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.7f, 2.31f, 2.68f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 2.4f, 2.66f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.66f, 2.49f, 2.62f, 2.58f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.62f, 2.58f, 2.58f, 2.67f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.75f, 2.99f, 13.66f, 2.94f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.66f, 2.94f, 13.58f, 2.87f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.58f, 2.87f, 13.51f, 2.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.51f, 2.79f, 13.45f, 2.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.45f, 2.71f, 13.4f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.4f, 2.62f, 13.35f, 2.52f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.35f, 2.52f, 13.32f, 2.42f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 2.42f, 13.31f, 2.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.31f, 2.32f, 13.3f, 2.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.49f, 7.23f, 10.84f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.45f, 6.98f, 10.84f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.Polys = new float[][]
        {
            new float[] { 1f, 0.25f, 1.8f, 2.22f, 14.2f, 2.22f, 11.1f, 7.58f }
        };
        // There are only five labels: the vertex names plus the 30° and 60° marks. Corner C has no
        // text, only the square corner drawn in the segments.
        spec.TextValues = new string[]
        {
            "A",
            "B",
            "C",
            "30°",
            "60°"
        };
        // These rows match the five labels by index. "30°" sits at (3.3,2.59), just past A's arc,
        // and "60°" at (12.74,2.72), just past B's arc.
        spec.TextPos = new float[][]
        {
            new float[] { 1.17f, 2.06f, 7f, 16f },
            new float[] { 14.81f, 2f, 7f, 16f },
            new float[] { 11.42f, 8.15f, 7f, 16f },
            new float[] { 3.3f, 2.59f, 2f, 15f },
            new float[] { 12.74f, 2.72f, 2f, 15f }
        };

        // "Right" is placed first here so that the 0 again names the answer, unlike the previous
        // item, where Acute came first.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "Right", "Acute", "Obtuse" },
            0,
            "Correct — it has a 90° angle.",
            "A 90° angle makes it a right triangle.");
    }

    /// <summary>
    /// Returns a two-part click stage that draws the same four right triangles both times. Each
    /// printed label is twice the drawn length. The target and Triangle B have legs 1.5 and 2
    /// (labels 3, 4, 5, with B mirrored). Triangle C has legs 3 and 4 (labels 6, 8, 10, exactly
    /// double). Triangle D has legs 1.5 and 2.4 and a hypotenuse of about 2.83 (labels 3, 4.8,
    /// 5.7), so it matches neither ratio.
    /// </summary>
    private static LessonStageData Geo6_11_1()
    {
        // The eyebrow and prompt are generic here; the actual question for each click is in the
        // strings passed to AlTask.
        string eyebrow = "TRY IT";
        string prompt = "Click the right part of the figure.";
        string body = "";
        // The array holds exactly two tasks, and they are handed to AlClickTasks in this order, so
        // the congruence question comes before the similarity one.
        AlgClickTask[] tasks = new AlgClickTask[2];
        // Only Triangle B fits this question: it has the target's legs 1.5 and 2 flipped left to
        // right, which keeps every side length. In this spec, only the target's three segment rows
        // and its polygon row carry 2 where the other triangles carry 0 or 1.
        tasks[0] = AlTask(
            11,
            "Click the triangle that is CONGRUENT to the gold target.",
            "Congruent means every side matches: 3, 4, and 5. Check the side lengths.",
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
                    new float[] { 1.5f, 6.3f, 2f, 0f },
                    new float[] { 3f, 6.3f, 2f, 0f },
                    new float[] { 1.5f, 8.3f, 2f, 0f },
                    new float[] { 11f, 6.3f, 2f, 0f },
                    new float[] { 9.5f, 6.3f, 2f, 0f },
                    new float[] { 11f, 8.3f, 2f, 0f },
                    new float[] { 1.5f, 0.9f, 2f, 0f },
                    new float[] { 4.5f, 0.9f, 2f, 0f },
                    new float[] { 1.5f, 4.9f, 2f, 0f },
                    new float[] { 9.5f, 0.9f, 2f, 0f },
                    new float[] { 11f, 0.9f, 2f, 0f },
                    new float[] { 9.5f, 3.3f, 2f, 0f }
                },
                Segments = new float[][]
                {
                    new float[] { 1.5f, 6.3f, 3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 3f, 6.3f, 1.5f, 8.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 8.3f, 1.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 6.3f, 9.5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 6.3f, 11f, 8.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 8.3f, 11f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 0.9f, 4.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 0.9f, 1.5f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 4.9f, 1.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 0.9f, 11f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 0.9f, 9.5f, 3.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 3.3f, 9.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new float[][]
                {
                    new float[] { 2f, 0.28f, 1.5f, 6.3f, 3f, 6.3f, 1.5f, 8.3f },
                    new float[] { 1f, 0.28f, 11f, 6.3f, 9.5f, 6.3f, 11f, 8.3f },
                    new float[] { 1f, 0.28f, 1.5f, 0.9f, 4.5f, 0.9f, 1.5f, 4.9f },
                    new float[] { 1f, 0.28f, 9.5f, 0.9f, 11f, 0.9f, 9.5f, 3.3f }
                },
                TextValues = new string[]
                {
                    "3",
                    "4",
                    "5",
                    "Target",
                    "3",
                    "4",
                    "5",
                    "Triangle B",
                    "6",
                    "8",
                    "10",
                    "Triangle C",
                    "3",
                    "4.8",
                    "5.7",
                    "Triangle D"
                },
                TextPos = new float[][]
                {
                    new float[] { 2.25f, 5.8f, 7f, 13f },
                    new float[] { 0.95f, 7.3f, 7f, 13f },
                    new float[] { 2.7f, 7.65f, 7f, 13f },
                    new float[] { 3f, 8.9f, 2f, 16f },
                    new float[] { 10.25f, 5.8f, 7f, 13f },
                    new float[] { 11.55f, 7.3f, 7f, 13f },
                    new float[] { 9.8f, 7.65f, 7f, 13f },
                    new float[] { 11f, 8.9f, 7f, 16f },
                    new float[] { 3f, 0.4f, 7f, 13f },
                    new float[] { 0.95f, 2.9f, 7f, 13f },
                    new float[] { 3.7f, 3.2f, 7f, 13f },
                    new float[] { 5.6f, 3.6f, 7f, 16f },
                    new float[] { 10.25f, 0.4f, 7f, 13f },
                    new float[] { 8.85f, 2.1f, 7f, 13f },
                    new float[] { 10.8f, 2.4f, 7f, 13f },
                    new float[] { 13.6f, 3.6f, 7f, 16f }
                }
            });
        // Apart from the wording, this call differs from the first only in its fourth argument (2f
        // instead of 1f). The figure is rebuilt literal for literal, so a change to one triangle
        // must be copied into both specs. The answer here is Triangle C, whose legs 3 and 4 are
        // twice the target's. D fails because its legs scale by 1.5/1.5 = 1 and 2.4/2 = 1.2, two
        // different ratios.
        tasks[1] = AlTask(
            11,
            "Click the triangle that is SIMILAR to the target but NOT congruent.",
            "Similar means the same shape but a different size — every side doubled or tripled.",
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
                    new float[] { 1.5f, 6.3f, 2f, 0f },
                    new float[] { 3f, 6.3f, 2f, 0f },
                    new float[] { 1.5f, 8.3f, 2f, 0f },
                    new float[] { 11f, 6.3f, 2f, 0f },
                    new float[] { 9.5f, 6.3f, 2f, 0f },
                    new float[] { 11f, 8.3f, 2f, 0f },
                    new float[] { 1.5f, 0.9f, 2f, 0f },
                    new float[] { 4.5f, 0.9f, 2f, 0f },
                    new float[] { 1.5f, 4.9f, 2f, 0f },
                    new float[] { 9.5f, 0.9f, 2f, 0f },
                    new float[] { 11f, 0.9f, 2f, 0f },
                    new float[] { 9.5f, 3.3f, 2f, 0f }
                },
                Segments = new float[][]
                {
                    new float[] { 1.5f, 6.3f, 3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 3f, 6.3f, 1.5f, 8.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 8.3f, 1.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 6.3f, 9.5f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 6.3f, 11f, 8.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 8.3f, 11f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 0.9f, 4.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 0.9f, 1.5f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 1.5f, 4.9f, 1.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 0.9f, 11f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 0.9f, 9.5f, 3.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.5f, 3.3f, 9.5f, 0.9f, 0f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new float[][]
                {
                    new float[] { 2f, 0.28f, 1.5f, 6.3f, 3f, 6.3f, 1.5f, 8.3f },
                    new float[] { 1f, 0.28f, 11f, 6.3f, 9.5f, 6.3f, 11f, 8.3f },
                    new float[] { 1f, 0.28f, 1.5f, 0.9f, 4.5f, 0.9f, 1.5f, 4.9f },
                    new float[] { 1f, 0.28f, 9.5f, 0.9f, 11f, 0.9f, 9.5f, 3.3f }
                },
                TextValues = new string[]
                {
                    "3",
                    "4",
                    "5",
                    "Target",
                    "3",
                    "4",
                    "5",
                    "Triangle B",
                    "6",
                    "8",
                    "10",
                    "Triangle C",
                    "3",
                    "4.8",
                    "5.7",
                    "Triangle D"
                },
                TextPos = new float[][]
                {
                    new float[] { 2.25f, 5.8f, 7f, 13f },
                    new float[] { 0.95f, 7.3f, 7f, 13f },
                    new float[] { 2.7f, 7.65f, 7f, 13f },
                    new float[] { 3f, 8.9f, 2f, 16f },
                    new float[] { 10.25f, 5.8f, 7f, 13f },
                    new float[] { 11.55f, 7.3f, 7f, 13f },
                    new float[] { 9.8f, 7.65f, 7f, 13f },
                    new float[] { 11f, 8.9f, 7f, 16f },
                    new float[] { 3f, 0.4f, 7f, 13f },
                    new float[] { 0.95f, 2.9f, 7f, 13f },
                    new float[] { 3.7f, 3.2f, 7f, 13f },
                    new float[] { 5.6f, 3.6f, 7f, 16f },
                    new float[] { 10.25f, 0.4f, 7f, 13f },
                    new float[] { 8.85f, 2.1f, 7f, 13f },
                    new float[] { 10.8f, 2.4f, 7f, 13f },
                    new float[] { 13.6f, 3.6f, 7f, 16f }
                }
            });

        // Puts both tasks under one eyebrow and prompt; the wording for each click was already
        // given to AlTask.
        return LessonStageData.AlClickTasks(eyebrow, prompt, body, tasks);
    }

    /// <summary>
    /// Returns the check question on what proves congruence. Triangle DEF is ABC scaled by about
    /// 1.24: AB = 5 while DE = 6.2, and AC ≈ 3.59 while DF ≈ 4.43. The angles match but the sizes
    /// differ, which is exactly the case that AAA cannot rule out.
    /// </summary>
    private static LessonStageData Geo6_11_2()
    {
        string eyebrow = "CHECK";
        string prompt = "Which is NOT enough on its own to prove two triangles are congruent?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The first three points are A, B and C on the left, and the last three are D, E and F on
        // the right. The vertex labels in TextValues follow the same order.
        spec.Points = new float[][]
        {
            new float[] { 1f, 3.12f, 2f, 0f },
            new float[] { 6f, 3.12f, 2f, 0f },
            new float[] { 2.5f, 6.38f, 2f, 0f },
            new float[] { 8.8f, 2.99f, 2f, 0f },
            new float[] { 15f, 2.99f, 2f, 0f },
            new float[] { 10.66f, 7.01f, 2f, 0f }
        };
        // The ABC sides carry 0 in the fifth slot and the DEF sides carry 2. Next is a vertical
        // line at x = 8 from y 0.8 to y 9.2, between the triangles (ABC ends at x 6 and DEF starts
        // at x 8.8); its fifth and last values, 6 and 1, differ from every other row. The chains
        // after it curve around each corner: radius 0.7 at A and B, 0.9 at D and E, about 0.6 at C
        // and about 0.9 at F. So the larger triangle gets the larger arcs.
        spec.Segments = new float[][]
        {
            new float[] { 1f, 3.12f, 6f, 3.12f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 3.12f, 2.5f, 6.38f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.5f, 6.38f, 1f, 3.12f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.8f, 2.99f, 15f, 2.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 15f, 2.99f, 10.66f, 7.01f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.66f, 7.01f, 8.8f, 2.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[] { 1.7f, 3.12f, 1.7f, 3.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.7f, 3.2f, 1.68f, 3.28f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.68f, 3.28f, 1.66f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.66f, 3.36f, 1.63f, 3.43f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.63f, 3.43f, 1.59f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.59f, 3.5f, 1.54f, 3.57f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.54f, 3.57f, 1.49f, 3.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.49f, 3.63f, 1.43f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.43f, 3.68f, 1.36f, 3.72f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.36f, 3.72f, 1.29f, 3.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 2.99f, 9.69f, 3.09f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.69f, 3.09f, 9.68f, 3.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 3.19f, 9.65f, 3.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.65f, 3.29f, 9.61f, 3.38f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.61f, 3.38f, 9.56f, 3.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.56f, 3.47f, 9.5f, 3.55f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 3.55f, 9.43f, 3.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.43f, 3.63f, 9.35f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.35f, 3.7f, 9.27f, 3.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.27f, 3.75f, 9.18f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.49f, 3.6f, 5.44f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.44f, 3.54f, 5.4f, 3.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.4f, 3.48f, 5.36f, 3.42f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.36f, 3.42f, 5.34f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.34f, 3.35f, 5.32f, 3.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.32f, 3.27f, 5.3f, 3.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.3f, 3.2f, 5.3f, 3.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.34f, 3.6f, 14.28f, 3.52f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.28f, 3.52f, 14.23f, 3.44f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.23f, 3.44f, 14.18f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.18f, 3.36f, 14.15f, 3.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.15f, 3.27f, 14.12f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.12f, 3.18f, 14.11f, 3.08f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.11f, 3.08f, 14.1f, 2.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.25f, 5.83f, 2.31f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.31f, 5.81f, 2.38f, 5.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.38f, 5.79f, 2.45f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.45f, 5.78f, 2.51f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.51f, 5.78f, 2.58f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.58f, 5.78f, 2.65f, 5.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.65f, 5.79f, 2.71f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.71f, 5.81f, 2.78f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.78f, 5.84f, 2.84f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.84f, 5.88f, 2.89f, 5.92f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.89f, 5.92f, 2.94f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.28f, 6.2f, 10.38f, 6.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.38f, 6.16f, 10.48f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.48f, 6.13f, 10.58f, 6.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.58f, 6.12f, 10.68f, 6.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.68f, 6.12f, 10.78f, 6.12f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.78f, 6.12f, 10.88f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.88f, 6.14f, 10.98f, 6.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.98f, 6.17f, 11.08f, 6.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 6.22f, 11.16f, 6.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.16f, 6.27f, 11.25f, 6.33f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.25f, 6.33f, 11.32f, 6.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // The left polygon's leading value is 1 and the right one's is 2, matching the side rows,
        // where only DEF's edges carry 2.
        spec.Polys = new float[][]
        {
            new float[] { 1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f },
            new float[] { 2f, 0.25f, 8.8f, 2.99f, 15f, 2.99f, 10.66f, 7.01f }
        };
        // Seven labels: the six vertex names, then a caption for the right-hand triangle.
        spec.TextValues = new string[]
        {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "same angles, bigger triangle"
        };
        // The caption row at (11.5,9.4) sits above F (10.66,7.01) and over the larger triangle. It
        // uses 2 and 14 where the vertex rows use 7 and 16.
        spec.TextPos = new float[][]
        {
            new float[] { 0.42f, 2.83f, 7f, 16f },
            new float[] { 6.61f, 2.89f, 7f, 16f },
            new float[] { 2.31f, 7f, 7f, 16f },
            new float[] { 8.22f, 2.69f, 7f, 16f },
            new float[] { 15.61f, 2.75f, 7f, 16f },
            new float[] { 10.47f, 7.64f, 7f, 16f },
            new float[] { 11.5f, 9.4f, 2f, 14f }
        };

        // "AAA" comes first so that the 0 points at it, and SSS and SAS are the distractors. The
        // hint repeats the figure's point that equal angles leave size open, as the scaled pair
        // DEF shows.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "AAA", "SSS", "SAS" },
            0,
            "Correct! AAA only proves similarity, not congruence.",
            "Remember: matching angles alone says nothing about size.");
    }
}
