/*
 * Builds three lesson stages about choosing between grams and kilograms, each as a static factory
 * returning LessonStageData. Meas7_2_1 builds four click tasks and passes the array to
 * LessonStageData.AlClickTasks. The four tasks share one figure layout: two labelled bins along
 * the bottom and a drawn object above them. Meas7_2_2 and Meas7_2_3 each describe a single figure
 * and pass it to LessonStageData.AlGraphChoice with three answer strings, an index and two
 * feedback strings. Every figure uses the same 16 by 10 plane drawn at 520 by 325, and every shape
 * is written out as literal arrays, so each call builds fresh arrays and no data is shared between
 * methods.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Segment rows start with x1, y1, x2, y2 in plane units, and consecutive rows chain end to
    /// start, which is how the closed outlines are formed. Polygon rows hold two leading values and
    /// then vertices as x, y pairs, and those vertices repeat the corners of the matching outline.
    /// Each of the four tasks repeats the same eight bin segments, two bin polygons and two bin
    /// labels before adding its own object. Changing the bin layout therefore means editing all
    /// four copies alike.
    /// </summary>
    static LessonStageData Meas7_2_1()
    {
        // The eyebrow, instruction and empty body are not used until the final call, where they go
        // to AlClickTasks together with the task array.
        string eyebrow = "TRY IT";
        string instruction = "Click the right answer on the figure.";
        string body = "";

        // The array length must match the four slots filled below. A larger array would reach
        // AlClickTasks with null entries. A smaller one would throw IndexOutOfRangeException at
        // the first assignment past its end.
        var tasks = new AlgClickTask[4];
        // The grams box spans x 2.0 to 7.83 and the kilograms box x 8.18 to 14.0, both from y 0.7
        // to 2.2, which leaves a 0.35 gap centred near x 8. Each label sits at its box centre:
        // (2.0 + 7.83) / 2 ≈ 4.91 and (0.7 + 2.2) / 2 = 1.45. The 520 by 325 size gives 32.5
        // pixels per unit on both axes of the 16 by 10 plane. The fourth argument is 0, the index
        // of "Grams (g)" in TextValues. The feather is a six-point closed outline plus one line
        // from (4.96, 4.96) ending at its rightmost vertex (10.72, 5.6).
        tasks[0] = AlTask(
            11,
            "Which bin fits a feather's mass?",
            "Not that one — think about how big (or how heavy, or how long) it really is.",
            0f,
            1f,
            0f,
            new AlgPlaneSpec {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new float[][] {
                    new float[] { 2.0f,0.7f,7.83f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,0.7f,7.83f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,2.2f,2.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 2.0f,2.2f,2.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,0.7f,14.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,0.7f,14.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,2.2f,8.18f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,2.2f,8.18f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 5.44f,5.12f,7.52f,7.04f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 7.52f,7.04f,10.24f,6.4f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,6.4f,10.72f,5.6f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 10.72f,5.6f,10.24f,4.8f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,4.8f,7.52f,4.16f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 7.52f,4.16f,5.44f,5.12f, 1, 0, 0, 0, 0, 0 },
                    new float[] { 4.96f,4.96f,10.72f,5.6f, 7, 0, 0, 0, 0, 0 },
                },
                Polys = new float[][] {
                    new float[] { 2.0f, 0.25f, 2.0f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 2.0f, 2.2f },
                    new float[] { 2.0f, 0.25f, 8.18f, 0.7f, 14.0f, 0.7f, 14.0f, 2.2f, 8.18f, 2.2f },
                    new float[] { 1.0f, 0.35f, 5.44f, 5.12f, 7.52f, 7.04f, 10.24f, 6.4f, 10.72f, 5.6f, 10.24f, 4.8f, 7.52f, 4.16f },
                },
                TextValues = new string[] { "Grams (g)", "Kilograms (kg)", "Feather" },
                TextPos = new float[][] {
                    new float[] { 4.91f, 1.45f, 7f, 18f },
                    new float[] { 11.09f, 1.45f, 7f, 18f },
                    new float[] { 8f, 8.8f, 2f, 18f },
                },
            }
        );
        // The backpack has an outer rectangle from x 6.24 to 9.76 and y 3.36 to 7.52. Inside it is
        // a smaller rectangle from x 6.72 to 9.28 and y 3.84 to 5.44. Above the top edge runs a
        // chain of short segments tracing a half circle centred at (8.0, 7.52) with radius 0.96.
        // That arc starts at x 8.96 = 8 + 0.96, peaks at y 8.48 = 7.52 + 0.96, ends at x 7.04, and
        // stays 0.32 below the label at y 8.8. Only the two rectangles get polygons. The fourth
        // argument is 1, the index of "Kilograms (kg)" in TextValues.
        tasks[1] = AlTask(
            11,
            "Which bin fits a backpack's mass?",
            "Not that one — think about how big (or how heavy, or how long) it really is.",
            1f,
            1f,
            0f,
            new AlgPlaneSpec {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new float[][] {
                    new float[] { 2.0f,0.7f,7.83f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,0.7f,7.83f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,2.2f,2.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 2.0f,2.2f,2.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,0.7f,14.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,0.7f,14.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,2.2f,8.18f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,2.2f,8.18f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.24f,3.36f,9.76f,3.36f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 9.76f,3.36f,9.76f,7.52f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 9.76f,7.52f,6.24f,7.52f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.24f,7.52f,6.24f,3.36f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.72f,3.84f,9.28f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.28f,3.84f,9.28f,5.44f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.28f,5.44f,6.72f,5.44f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.72f,5.44f,6.72f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.96f,7.52f,8.95f,7.64f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.95f,7.64f,8.93f,7.75f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.93f,7.75f,8.9f,7.86f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.9f,7.86f,8.85f,7.97f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.85f,7.97f,8.79f,8.07f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.79f,8.07f,8.72f,8.16f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.72f,8.16f,8.64f,8.24f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.64f,8.24f,8.55f,8.31f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.55f,8.31f,8.45f,8.37f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.45f,8.37f,8.34f,8.42f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.34f,8.42f,8.23f,8.45f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.23f,8.45f,8.12f,8.47f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.12f,8.47f,8.0f,8.48f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,8.48f,7.88f,8.47f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.88f,8.47f,7.77f,8.45f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.77f,8.45f,7.66f,8.42f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.66f,8.42f,7.55f,8.37f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.55f,8.37f,7.45f,8.31f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.45f,8.31f,7.36f,8.24f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.36f,8.24f,7.28f,8.16f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.28f,8.16f,7.21f,8.07f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.21f,8.07f,7.15f,7.97f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.15f,7.97f,7.1f,7.86f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.1f,7.86f,7.07f,7.75f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.07f,7.75f,7.05f,7.64f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 7.05f,7.64f,7.04f,7.52f, 7, 0, 0, 0, 0, 0 },
                },
                Polys = new float[][] {
                    new float[] { 2.0f, 0.25f, 2.0f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 2.0f, 2.2f },
                    new float[] { 2.0f, 0.25f, 8.18f, 0.7f, 14.0f, 0.7f, 14.0f, 2.2f, 8.18f, 2.2f },
                    new float[] { 0.0f, 0.4f, 6.24f, 3.36f, 9.76f, 3.36f, 9.76f, 7.52f, 6.24f, 7.52f },
                    new float[] { 2.0f, 0.4f, 6.72f, 3.84f, 9.28f, 3.84f, 9.28f, 5.44f, 6.72f, 5.44f },
                },
                TextValues = new string[] { "Grams (g)", "Kilograms (kg)", "Backpack" },
                TextPos = new float[][] {
                    new float[] { 4.91f, 1.45f, 7f, 18f },
                    new float[] { 11.09f, 1.45f, 7f, 18f },
                    new float[] { 8f, 8.8f, 2f, 18f },
                },
            }
        );
        // The candy is a 16-point ellipse centred at (8.0, 5.6), with half-width 1.12 (9.12 − 8.0)
        // and half-height 0.8 (6.4 − 5.6). A triangle sits on each side, with its tip on the
        // ellipse at (6.88, 5.6) or (9.12, 5.6) and its far edge upright at x 5.76 or 10.24, from
        // y 4.8 to 6.4. The polygons list the ellipse first, then the left triangle, then the
        // right one. The fourth argument is 0, as in the feather task.
        tasks[2] = AlTask(
            11,
            "Which bin fits a candy's mass?",
            "Not that one — think about how big (or how heavy, or how long) it really is.",
            0f,
            1f,
            0f,
            new AlgPlaneSpec {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new float[][] {
                    new float[] { 2.0f,0.7f,7.83f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,0.7f,7.83f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,2.2f,2.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 2.0f,2.2f,2.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,0.7f,14.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,0.7f,14.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,2.2f,8.18f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,2.2f,8.18f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.12f,5.6f,9.03f,5.91f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 9.03f,5.91f,8.79f,6.17f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.79f,6.17f,8.43f,6.34f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.43f,6.34f,8.0f,6.4f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,6.4f,7.57f,6.34f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 7.57f,6.34f,7.21f,6.17f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 7.21f,6.17f,6.97f,5.91f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.97f,5.91f,6.88f,5.6f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.88f,5.6f,6.97f,5.29f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.97f,5.29f,7.21f,5.03f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 7.21f,5.03f,7.57f,4.86f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 7.57f,4.86f,8.0f,4.8f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,4.8f,8.43f,4.86f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.43f,4.86f,8.79f,5.03f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 8.79f,5.03f,9.03f,5.29f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 9.03f,5.29f,9.12f,5.6f, 0, 0, 0, 0, 0, 0 },
                    new float[] { 6.88f,5.6f,5.76f,6.4f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 5.76f,6.4f,5.76f,4.8f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 5.76f,4.8f,6.88f,5.6f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.12f,5.6f,10.24f,6.4f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,6.4f,10.24f,4.8f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,4.8f,9.12f,5.6f, 2, 0, 0, 0, 0, 0 },
                },
                Polys = new float[][] {
                    new float[] { 2.0f, 0.25f, 2.0f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 2.0f, 2.2f },
                    new float[] { 2.0f, 0.25f, 8.18f, 0.7f, 14.0f, 0.7f, 14.0f, 2.2f, 8.18f, 2.2f },
                    new float[] { 0.0f, 0.6f, 9.12f, 5.6f, 9.03f, 5.91f, 8.79f, 6.17f, 8.43f, 6.34f, 8.0f, 6.4f, 7.57f, 6.34f, 7.21f, 6.17f, 6.97f, 5.91f, 6.88f, 5.6f, 6.97f, 5.29f, 7.21f, 5.03f, 7.57f, 4.86f, 8.0f, 4.8f, 8.43f, 4.86f, 8.79f, 5.03f, 9.03f, 5.29f },
                    new float[] { 2.0f, 0.6f, 6.88f, 5.6f, 5.76f, 6.4f, 5.76f, 4.8f },
                    new float[] { 2.0f, 0.6f, 9.12f, 5.6f, 10.24f, 6.4f, 10.24f, 4.8f },
                },
                TextValues = new string[] { "Grams (g)", "Kilograms (kg)", "Candy" },
                TextPos = new float[][] {
                    new float[] { 4.91f, 1.45f, 7f, 18f },
                    new float[] { 11.09f, 1.45f, 7f, 18f },
                    new float[] { 8f, 8.8f, 2f, 18f },
                },
            }
        );
        // The main ellipse is centred at (8.0, 5.8) with half-axes 2.1 and 1.05. A smaller ellipse
        // centred at (10.24, 6.64) with half-axes 0.84 and 0.70 overlaps its upper right, since
        // 10.24 − 0.84 = 9.4 lies inside the main ellipse's right end at 10.1. Four vertical lines
        // at x 6.6, 7.44, 8.7 and 9.54 drop from y 4.96 to 3.84. One slanted line starts near the
        // left end at (5.9, 6.22), and a small triangle peaks at (10.17, 7.9). Polygons cover the
        // two ellipses and the triangle but none of the lines. The fourth argument is 1, as in the
        // backpack task.
        tasks[3] = AlTask(
            11,
            "Which bin fits a dog's mass?",
            "Not that one — think about how big (or how heavy, or how long) it really is.",
            1f,
            1f,
            0f,
            new AlgPlaneSpec {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new float[][] {
                    new float[] { 2.0f,0.7f,7.83f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,0.7f,7.83f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.83f,2.2f,2.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 2.0f,2.2f,2.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,0.7f,14.0f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,0.7f,14.0f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 14.0f,2.2f,8.18f,2.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.18f,2.2f,8.18f,0.7f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.1f,5.8f,9.94f,6.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.94f,6.2f,9.48f,6.54f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.48f,6.54f,8.8f,6.77f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.8f,6.77f,8.0f,6.85f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,6.85f,7.2f,6.77f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.2f,6.77f,6.52f,6.54f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.52f,6.54f,6.06f,6.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.06f,6.2f,5.9f,5.8f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 5.9f,5.8f,6.06f,5.4f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.06f,5.4f,6.52f,5.06f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.52f,5.06f,7.2f,4.83f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.2f,4.83f,8.0f,4.75f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,4.75f,8.8f,4.83f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.8f,4.83f,9.48f,5.06f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.48f,5.06f,9.94f,5.4f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.94f,5.4f,10.1f,5.8f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 11.08f,6.64f,10.97f,6.99f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.97f,6.99f,10.66f,7.25f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.66f,7.25f,10.24f,7.34f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,7.34f,9.82f,7.25f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.82f,7.25f,9.51f,6.99f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.51f,6.99f,9.4f,6.64f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.4f,6.64f,9.51f,6.29f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.51f,6.29f,9.82f,6.03f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.82f,6.03f,10.24f,5.94f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.24f,5.94f,10.66f,6.03f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.66f,6.03f,10.97f,6.29f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.97f,6.29f,11.08f,6.64f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 6.6f,4.96f,6.6f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 7.44f,4.96f,7.44f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 8.7f,4.96f,8.7f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.54f,4.96f,9.54f,3.84f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 5.9f,6.22f,5.2f,7.06f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 9.96f,7.2f,10.38f,7.2f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.38f,7.2f,10.17f,7.9f, 2, 0, 0, 0, 0, 0 },
                    new float[] { 10.17f,7.9f,9.96f,7.2f, 2, 0, 0, 0, 0, 0 },
                },
                Polys = new float[][] {
                    new float[] { 2.0f, 0.25f, 2.0f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 2.0f, 2.2f },
                    new float[] { 2.0f, 0.25f, 8.18f, 0.7f, 14.0f, 0.7f, 14.0f, 2.2f, 8.18f, 2.2f },
                    new float[] { 2.0f, 0.4f, 10.1f, 5.8f, 9.94f, 6.2f, 9.48f, 6.54f, 8.8f, 6.77f, 8.0f, 6.85f, 7.2f, 6.77f, 6.52f, 6.54f, 6.06f, 6.2f, 5.9f, 5.8f, 6.06f, 5.4f, 6.52f, 5.06f, 7.2f, 4.83f, 8.0f, 4.75f, 8.8f, 4.83f, 9.48f, 5.06f, 9.94f, 5.4f },
                    new float[] { 2.0f, 0.5f, 11.08f, 6.64f, 10.97f, 6.99f, 10.66f, 7.25f, 10.24f, 7.34f, 9.82f, 7.25f, 9.51f, 6.99f, 9.4f, 6.64f, 9.51f, 6.29f, 9.82f, 6.03f, 10.24f, 5.94f, 10.66f, 6.03f, 10.97f, 6.29f },
                    new float[] { 2.0f, 0.6f, 9.96f, 7.2f, 10.38f, 7.2f, 10.17f, 7.9f },
                },
                TextValues = new string[] { "Grams (g)", "Kilograms (kg)", "Dog" },
                TextPos = new float[][] {
                    new float[] { 4.91f, 1.45f, 7f, 18f },
                    new float[] { 11.09f, 1.45f, 7f, 18f },
                    new float[] { 8f, 8.8f, 2f, 18f },
                },
            }
        );
        // The tasks reach AlClickTasks in the order built above: feather, backpack, candy, dog.
        return LessonStageData.AlClickTasks(eyebrow, instruction, body, tasks);
    }

    /// <summary>
    /// Single-question stage built from one figure. The index passed after the options is 0, which
    /// is the position of "Kilograms (kg)" in the options array, so the two must stay in step if
    /// the options are reordered. The bag outline is a quadrilateral 4.4 wide at its base (x 5.8 to
    /// 10.2, y 2.2) and 4.0 wide at its top (x 6.0 to 10.0, y 7.2).
    /// </summary>
    static LessonStageData Meas7_2_2()
    {
        string eyebrow = "CHECK";
        string instruction = "Which unit would you use to weigh a bag of flour at the grocery store?";
        string body = "";
        // The "flour" label sits at (8, 4.8), close to the bag's vertical middle (2.2 + 7.2) / 2 =
        // 4.7. The "mass = ?" label sits at y 1.8, which is 0.4 below the base edge.
        var spec = new AlgPlaneSpec {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][] {
                    new float[] { 5.8f,2.2f,10.2f,2.2f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 10.2f,2.2f,10.0f,7.2f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 10.0f,7.2f,6.0f,7.2f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 6.0f,7.2f,5.8f,2.2f, 7, 0, 0, 0, 0, 0 },
                    new float[] { 6.0f,7.2f,10.0f,7.2f, 7, 0, 0, 0, 0, 0 },
                },
            Polys = new float[][] {
                    new float[] { 7.0f, 0.3f, 5.8f, 2.2f, 10.2f, 2.2f, 10.0f, 7.2f, 6.0f, 7.2f },
                },
            TextValues = new string[] { "flour", "mass = ?" },
            TextPos = new float[][] {
                    new float[] { 8f, 4.8f, 2f, 15f },
                    new float[] { 8f, 1.8f, 2f, 17f },
                },
        };
        // After the spec come the three options, the index 0, and then the two feedback strings,
        // with the success text before the retry text.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            instruction,
            body,
            spec,
            new string[] { "Kilograms (kg)", "Grams (g)", "Neither — flour has no mass" },
            0,
            "Correct!",
            "Not quite — think about it again."
        );
    }

    /// <summary>
    /// The eyebrow hard-codes "1 OF 5", and nothing here computes that count. The grape is a
    /// 16-point circle centred at (8.0, 5.0) with radius 1.56 on both axes (9.56 − 8.0 and 6.56 −
    /// 5.0). One extra line runs from its top point (8.0, 6.56) out to (8.52, 7.6). Only the circle
    /// gets a polygon.
    /// </summary>
    static LessonStageData Meas7_2_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string instruction = "Which unit fits the mass of a single grape?";
        string body = "";
        // The single label, "mass = ?", sits at y 2.2, which is 1.24 below the circle's lowest
        // point at y 3.44.
        var spec = new AlgPlaneSpec {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][] {
                    new float[] { 9.56f,5.0f,9.44f,5.6f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 9.44f,5.6f,9.1f,6.1f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 9.1f,6.1f,8.6f,6.44f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 8.6f,6.44f,8.0f,6.56f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,6.56f,7.4f,6.44f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 7.4f,6.44f,6.9f,6.1f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 6.9f,6.1f,6.56f,5.6f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 6.56f,5.6f,6.44f,5.0f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 6.44f,5.0f,6.56f,4.4f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 6.56f,4.4f,6.9f,3.9f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 6.9f,3.9f,7.4f,3.56f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 7.4f,3.56f,8.0f,3.44f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,3.44f,8.6f,3.56f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 8.6f,3.56f,9.1f,3.9f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 9.1f,3.9f,9.44f,4.4f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 9.44f,4.4f,9.56f,5.0f, 5, 0, 0, 0, 0, 0 },
                    new float[] { 8.0f,6.56f,8.52f,7.6f, 4, 0, 0, 0, 0, 0 },
                },
            Polys = new float[][] {
                    new float[] { 5.0f, 0.6f, 9.56f, 5.0f, 9.44f, 5.6f, 9.1f, 6.1f, 8.6f, 6.44f, 8.0f, 6.56f, 7.4f, 6.44f, 6.9f, 6.1f, 6.56f, 5.6f, 6.44f, 5.0f, 6.56f, 4.4f, 6.9f, 3.9f, 7.4f, 3.56f, 8.0f, 3.44f, 8.6f, 3.56f, 9.1f, 3.9f, 9.44f, 4.4f },
                },
            TextValues = new string[] { "mass = ?" },
            TextPos = new float[][] {
                    new float[] { 8f, 2.2f, 2f, 17f },
                },
        };
        // Index 0 matches "Grams (g)", the first option. The retry string repeats the success
        // explanation after a "Not quite" lead-in, so editing the explanation means changing both
        // strings.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            instruction,
            body,
            spec,
            new string[] { "Grams (g)", "Kilograms (kg)", "Liters (L)" },
            0,
            "A grape is only a few grams — grams is the right scale.",
            "Not quite — A grape is only a few grams — grams is the right scale."
        );
    }
}
