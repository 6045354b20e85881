/*
 * Builds three multiple-choice lesson stages, each with a coordinate plane drawn from
 * hand-computed coordinates: a rotating field F(x, y) = (−y, x) with a marked radius, the same
 * field as a plain practice picture, and outward gradient arrows of x² + y² between two level
 * rings. Each method fills a fresh AlgPlaneSpec with a 0–16 by 0–10 view and the same size and
 * zoom, adds points, segments, circles and text as parallel arrays, and passes it with the
 * question, choices and feedback to LessonStageData.AlGraphChoice. The methods share no state and
 * can be called in any order. Every drawing treats (8, 5) as the origin of the math, so all
 * vectors are computed from offsets to that center.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Check stage for the rotating field. Apart from the point, the radius segment and the labels,
    /// its plane matches Adv10_18_3, so a change to the field arrows has to be copied into both
    /// methods to keep the two pictures the same.
    /// </summary>
    private static LessonStageData Adv10_18_2()
    {
        string eyebrow = "CHECK";
        // The answer rests on F·r = (−y)x + x·y = 0 for every offset (x, y) from the center, so
        // each arrow is at a right angle to its radius.
        string question = "In the field F(x, y) = (−y, x), what is true about every vector's relationship to the radius at its point?";
        string body = "";
        // The 16 by 10 unit range has the same 1.6 ratio as the 520 by 325 size. Mapped onto that
        // area, a unit is equally long on both axes, so right angles and circles in the drawing
        // are not stretched. Changing one range without the matching size would skew the drawing.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Marks (10, 5), two units right of the center (8, 5). Its offset (2, 0) is the value
        // shown by the "(2, 0)" label.
        plane.Points = new float[][]
        {
            new float[] { 10.00f, 5.00f, 2f, 0 }
        };
        // Each spoke starts on a 5 by 5 grid (x in 5, 6.5, 8, 9.5, 11; y in 2, 3.5, 5, 6.5, 8).
        // Its end is the start plus 0.28 × F of the start's offset from (8, 5). For example, (5,
        // 2) has offset (−3, −3), F = (3, −3), scaled to (0.84, −0.84), so the spoke ends at
        // (5.84, 1.16). The grid skips (8, 5), where F is (0, 0), which leaves 24 arrows of three
        // rows each, 72 rows in all. The two arrowhead strokes run about 0.22 units back from the
        // tip, roughly 30° on either side of the shaft. At (5.84, 1.16) they reach (5.78, 1.37)
        // and (5.63, 1.22).
        plane.Segments = new float[][]
        {
            // spoke from (5,2) to (5.84,1.16)
            new float[] { 5.00f, 2.00f, 5.84f, 1.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.84,1.16
            new float[] { 5.84f, 1.16f, 5.78f, 1.37f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.84,1.16
            new float[] { 5.84f, 1.16f, 5.63f, 1.22f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,3.5) to (5.42,2.66)
            new float[] { 5.00f, 3.50f, 5.42f, 2.66f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.42,2.66
            new float[] { 5.42f, 2.66f, 5.43f, 2.88f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.42,2.66
            new float[] { 5.42f, 2.66f, 5.24f, 2.78f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,5) to (5,4.16)
            new float[] { 5.00f, 5.00f, 5.00f, 4.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5,4.16
            new float[] { 5.00f, 4.16f, 5.11f, 4.35f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5,4.16
            new float[] { 5.00f, 4.16f, 4.89f, 4.35f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,6.5) to (4.58,5.66)
            new float[] { 5.00f, 6.50f, 4.58f, 5.66f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.58,5.66
            new float[] { 4.58f, 5.66f, 4.76f, 5.78f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.58,5.66
            new float[] { 4.58f, 5.66f, 4.57f, 5.88f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,8) to (4.16,7.16)
            new float[] { 5.00f, 8.00f, 4.16f, 7.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.16,7.16
            new float[] { 4.16f, 7.16f, 4.37f, 7.22f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.16,7.16
            new float[] { 4.16f, 7.16f, 4.22f, 7.37f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,2) to (7.34,1.58)
            new float[] { 6.50f, 2.00f, 7.34f, 1.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.34,1.58
            new float[] { 7.34f, 1.58f, 7.22f, 1.76f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.34,1.58
            new float[] { 7.34f, 1.58f, 7.12f, 1.57f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,3.5) to (6.92,3.08)
            new float[] { 6.50f, 3.50f, 6.92f, 3.08f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.92,3.08
            new float[] { 6.92f, 3.08f, 6.86f, 3.29f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.92,3.08
            new float[] { 6.92f, 3.08f, 6.71f, 3.14f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,5) to (6.5,4.58)
            new float[] { 6.50f, 5.00f, 6.50f, 4.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.5,4.58
            new float[] { 6.50f, 4.58f, 6.61f, 4.77f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.5,4.58
            new float[] { 6.50f, 4.58f, 6.39f, 4.77f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,6.5) to (6.08,6.08)
            new float[] { 6.50f, 6.50f, 6.08f, 6.08f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.08,6.08
            new float[] { 6.08f, 6.08f, 6.29f, 6.14f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.08,6.08
            new float[] { 6.08f, 6.08f, 6.14f, 6.29f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,8) to (5.66,7.58)
            new float[] { 6.50f, 8.00f, 5.66f, 7.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.66,7.58
            new float[] { 5.66f, 7.58f, 5.88f, 7.57f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.66,7.58
            new float[] { 5.66f, 7.58f, 5.78f, 7.76f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,2) to (8.84,2)
            new float[] { 8.00f, 2.00f, 8.84f, 2.00f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.84,2
            new float[] { 8.84f, 2.00f, 8.65f, 2.11f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.84,2
            new float[] { 8.84f, 2.00f, 8.65f, 1.89f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,3.5) to (8.42,3.5)
            new float[] { 8.00f, 3.50f, 8.42f, 3.50f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.42,3.5
            new float[] { 8.42f, 3.50f, 8.23f, 3.61f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.42,3.5
            new float[] { 8.42f, 3.50f, 8.23f, 3.39f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,6.5) to (7.58,6.5)
            new float[] { 8.00f, 6.50f, 7.58f, 6.50f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.58,6.5
            new float[] { 7.58f, 6.50f, 7.77f, 6.39f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.58,6.5
            new float[] { 7.58f, 6.50f, 7.77f, 6.61f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,8) to (7.16,8)
            new float[] { 8.00f, 8.00f, 7.16f, 8.00f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.16,8
            new float[] { 7.16f, 8.00f, 7.35f, 7.89f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.16,8
            new float[] { 7.16f, 8.00f, 7.35f, 8.11f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,2) to (10.34,2.42)
            new float[] { 9.50f, 2.00f, 10.34f, 2.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.34,2.42
            new float[] { 10.34f, 2.42f, 10.12f, 2.43f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.34,2.42
            new float[] { 10.34f, 2.42f, 10.22f, 2.24f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,3.5) to (9.92,3.92)
            new float[] { 9.50f, 3.50f, 9.92f, 3.92f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.92,3.92
            new float[] { 9.92f, 3.92f, 9.71f, 3.86f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.92,3.92
            new float[] { 9.92f, 3.92f, 9.86f, 3.71f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,5) to (9.5,5.42)
            new float[] { 9.50f, 5.00f, 9.50f, 5.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.5,5.42
            new float[] { 9.50f, 5.42f, 9.39f, 5.23f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.5,5.42
            new float[] { 9.50f, 5.42f, 9.61f, 5.23f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,6.5) to (9.08,6.92)
            new float[] { 9.50f, 6.50f, 9.08f, 6.92f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.08,6.92
            new float[] { 9.08f, 6.92f, 9.14f, 6.71f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.08,6.92
            new float[] { 9.08f, 6.92f, 9.29f, 6.86f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,8) to (8.66,8.42)
            new float[] { 9.50f, 8.00f, 8.66f, 8.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.66,8.42
            new float[] { 8.66f, 8.42f, 8.78f, 8.24f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.66,8.42
            new float[] { 8.66f, 8.42f, 8.88f, 8.43f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,2) to (11.84,2.84)
            new float[] { 11.00f, 2.00f, 11.84f, 2.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.84,2.84
            new float[] { 11.84f, 2.84f, 11.63f, 2.78f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.84,2.84
            new float[] { 11.84f, 2.84f, 11.78f, 2.63f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,3.5) to (11.42,4.34)
            new float[] { 11.00f, 3.50f, 11.42f, 4.34f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.42,4.34
            new float[] { 11.42f, 4.34f, 11.24f, 4.22f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.42,4.34
            new float[] { 11.42f, 4.34f, 11.43f, 4.12f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,5) to (11,5.84)
            new float[] { 11.00f, 5.00f, 11.00f, 5.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11,5.84
            new float[] { 11.00f, 5.84f, 10.89f, 5.65f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11,5.84
            new float[] { 11.00f, 5.84f, 11.11f, 5.65f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,6.5) to (10.58,7.34)
            new float[] { 11.00f, 6.50f, 10.58f, 7.34f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.58,7.34
            new float[] { 10.58f, 7.34f, 10.57f, 7.12f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.58,7.34
            new float[] { 10.58f, 7.34f, 10.76f, 7.22f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,8) to (10.16,8.84)
            new float[] { 11.00f, 8.00f, 10.16f, 8.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.16,8.84
            new float[] { 10.16f, 8.84f, 10.22f, 8.63f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.16,8.84
            new float[] { 10.16f, 8.84f, 10.37f, 8.78f, 1f, 0, 0, 0, 0, 0 },

            // radius from the center (8,5) to the marked point (10,5)
            new float[] { 8.00f, 5.00f, 10.00f, 5.00f, 0f, 0, 0, 0, 0, 1f }
        };
        // TextValues and TextPos are parallel arrays. Entry i of one pairs with entry i of the
        // other, so both need the same length and order.
        plane.TextValues = new string[]
        {
            "(2, 0)",
            "F(x, y) = (−y, x)"
        };
        // The first label sits at (10.1, 5.55), just above and right of the marked point (10, 5).
        // The title sits at y = 9.5, near the top edge of the 0–10 range.
        plane.TextPos = new float[][]
        {
            new float[] { 10.1f, 5.55f, 2, 14 },
            new float[] { 8.0f, 9.5f, 2, 15 }
        };
        // The correct index 0 picks the first choice, the one the "Correct!" text describes;
        // reordering the choices means changing the index too. Worked check at the marked point: r
        // = (2, 0), F = (−0, 2) = (0, 2), and r·F = 2·0 + 0·2 = 0, so the field there is
        // perpendicular to the radius.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "It is always perpendicular to the radius", "It always points toward the origin", "It is always the same length everywhere" }, 0, "Correct! Every vector in F(x, y) = (−y, x) is perpendicular to the radius, which is exactly what makes it rotate.", "Think back to the particle's circular path — what direction keeps something moving in a circle?");
    }

    /// <summary>
    /// First practice stage. It shows the same 72 field rows as Adv10_18_2 but has no point and no
    /// radius segment, so the question is only about what a field attaches to each point.
    /// </summary>
    private static LessonStageData Adv10_18_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What does a vector field assign to each point?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // These rows match the first 72 rows of Adv10_18_2 one for one. Each is 0.28 × F(offset
        // from (8, 5)), with two 0.22-long arrowhead strokes at the tip.
        plane.Segments = new float[][]
        {
            // spoke from (5,2) to (5.84,1.16)
            new float[] { 5.00f, 2.00f, 5.84f, 1.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.84,1.16
            new float[] { 5.84f, 1.16f, 5.78f, 1.37f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.84,1.16
            new float[] { 5.84f, 1.16f, 5.63f, 1.22f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,3.5) to (5.42,2.66)
            new float[] { 5.00f, 3.50f, 5.42f, 2.66f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.42,2.66
            new float[] { 5.42f, 2.66f, 5.43f, 2.88f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.42,2.66
            new float[] { 5.42f, 2.66f, 5.24f, 2.78f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,5) to (5,4.16)
            new float[] { 5.00f, 5.00f, 5.00f, 4.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5,4.16
            new float[] { 5.00f, 4.16f, 5.11f, 4.35f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5,4.16
            new float[] { 5.00f, 4.16f, 4.89f, 4.35f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,6.5) to (4.58,5.66)
            new float[] { 5.00f, 6.50f, 4.58f, 5.66f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.58,5.66
            new float[] { 4.58f, 5.66f, 4.76f, 5.78f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.58,5.66
            new float[] { 4.58f, 5.66f, 4.57f, 5.88f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (5,8) to (4.16,7.16)
            new float[] { 5.00f, 8.00f, 4.16f, 7.16f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.16,7.16
            new float[] { 4.16f, 7.16f, 4.37f, 7.22f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 4.16,7.16
            new float[] { 4.16f, 7.16f, 4.22f, 7.37f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,2) to (7.34,1.58)
            new float[] { 6.50f, 2.00f, 7.34f, 1.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.34,1.58
            new float[] { 7.34f, 1.58f, 7.22f, 1.76f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.34,1.58
            new float[] { 7.34f, 1.58f, 7.12f, 1.57f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,3.5) to (6.92,3.08)
            new float[] { 6.50f, 3.50f, 6.92f, 3.08f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.92,3.08
            new float[] { 6.92f, 3.08f, 6.86f, 3.29f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.92,3.08
            new float[] { 6.92f, 3.08f, 6.71f, 3.14f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,5) to (6.5,4.58)
            new float[] { 6.50f, 5.00f, 6.50f, 4.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.5,4.58
            new float[] { 6.50f, 4.58f, 6.61f, 4.77f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.5,4.58
            new float[] { 6.50f, 4.58f, 6.39f, 4.77f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,6.5) to (6.08,6.08)
            new float[] { 6.50f, 6.50f, 6.08f, 6.08f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.08,6.08
            new float[] { 6.08f, 6.08f, 6.29f, 6.14f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 6.08,6.08
            new float[] { 6.08f, 6.08f, 6.14f, 6.29f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (6.5,8) to (5.66,7.58)
            new float[] { 6.50f, 8.00f, 5.66f, 7.58f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.66,7.58
            new float[] { 5.66f, 7.58f, 5.88f, 7.57f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 5.66,7.58
            new float[] { 5.66f, 7.58f, 5.78f, 7.76f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,2) to (8.84,2)
            new float[] { 8.00f, 2.00f, 8.84f, 2.00f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.84,2
            new float[] { 8.84f, 2.00f, 8.65f, 2.11f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.84,2
            new float[] { 8.84f, 2.00f, 8.65f, 1.89f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,3.5) to (8.42,3.5)
            new float[] { 8.00f, 3.50f, 8.42f, 3.50f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.42,3.5
            new float[] { 8.42f, 3.50f, 8.23f, 3.61f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.42,3.5
            new float[] { 8.42f, 3.50f, 8.23f, 3.39f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,6.5) to (7.58,6.5)
            new float[] { 8.00f, 6.50f, 7.58f, 6.50f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.58,6.5
            new float[] { 7.58f, 6.50f, 7.77f, 6.39f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.58,6.5
            new float[] { 7.58f, 6.50f, 7.77f, 6.61f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (8,8) to (7.16,8)
            new float[] { 8.00f, 8.00f, 7.16f, 8.00f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.16,8
            new float[] { 7.16f, 8.00f, 7.35f, 7.89f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 7.16,8
            new float[] { 7.16f, 8.00f, 7.35f, 8.11f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,2) to (10.34,2.42)
            new float[] { 9.50f, 2.00f, 10.34f, 2.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.34,2.42
            new float[] { 10.34f, 2.42f, 10.12f, 2.43f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.34,2.42
            new float[] { 10.34f, 2.42f, 10.22f, 2.24f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,3.5) to (9.92,3.92)
            new float[] { 9.50f, 3.50f, 9.92f, 3.92f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.92,3.92
            new float[] { 9.92f, 3.92f, 9.71f, 3.86f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.92,3.92
            new float[] { 9.92f, 3.92f, 9.86f, 3.71f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,5) to (9.5,5.42)
            new float[] { 9.50f, 5.00f, 9.50f, 5.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.5,5.42
            new float[] { 9.50f, 5.42f, 9.39f, 5.23f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.5,5.42
            new float[] { 9.50f, 5.42f, 9.61f, 5.23f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,6.5) to (9.08,6.92)
            new float[] { 9.50f, 6.50f, 9.08f, 6.92f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.08,6.92
            new float[] { 9.08f, 6.92f, 9.14f, 6.71f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 9.08,6.92
            new float[] { 9.08f, 6.92f, 9.29f, 6.86f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (9.5,8) to (8.66,8.42)
            new float[] { 9.50f, 8.00f, 8.66f, 8.42f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.66,8.42
            new float[] { 8.66f, 8.42f, 8.78f, 8.24f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 8.66,8.42
            new float[] { 8.66f, 8.42f, 8.88f, 8.43f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,2) to (11.84,2.84)
            new float[] { 11.00f, 2.00f, 11.84f, 2.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.84,2.84
            new float[] { 11.84f, 2.84f, 11.63f, 2.78f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.84,2.84
            new float[] { 11.84f, 2.84f, 11.78f, 2.63f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,3.5) to (11.42,4.34)
            new float[] { 11.00f, 3.50f, 11.42f, 4.34f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.42,4.34
            new float[] { 11.42f, 4.34f, 11.24f, 4.22f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11.42,4.34
            new float[] { 11.42f, 4.34f, 11.43f, 4.12f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,5) to (11,5.84)
            new float[] { 11.00f, 5.00f, 11.00f, 5.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11,5.84
            new float[] { 11.00f, 5.84f, 10.89f, 5.65f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 11,5.84
            new float[] { 11.00f, 5.84f, 11.11f, 5.65f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,6.5) to (10.58,7.34)
            new float[] { 11.00f, 6.50f, 10.58f, 7.34f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.58,7.34
            new float[] { 10.58f, 7.34f, 10.57f, 7.12f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.58,7.34
            new float[] { 10.58f, 7.34f, 10.76f, 7.22f, 1f, 0, 0, 0, 0, 0 },

            // spoke from (11,8) to (10.16,8.84)
            new float[] { 11.00f, 8.00f, 10.16f, 8.84f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.16,8.84
            new float[] { 10.16f, 8.84f, 10.22f, 8.63f, 1f, 0, 0, 0, 0, 0 },
            // arrowhead at 10.16,8.84
            new float[] { 10.16f, 8.84f, 10.37f, 8.78f, 1f, 0, 0, 0, 0, 0 }
        };
        // One caption, so TextPos below holds exactly one position, at the same top-center spot as
        // the title in Adv10_18_2.
        plane.TextValues = new string[]
        {
            "Every point gets its own vector"
        };
        plane.TextPos = new float[][]
        {
            new float[] { 8.0f, 9.5f, 2, 15 }
        };
        // Index 0 points at the first choice, the one that mentions magnitude and direction. The
        // last string repeats that idea as a hint about length and direction.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "A vector, with both magnitude and direction", "A single number", "A color only" }, 0, "Correct! Every point in a vector field gets its own vector, not just a number.", "Every arrow in a vector field has both a length (magnitude) and a direction.");
    }

    /// <summary>
    /// Second practice stage. It draws eight gradient arrows of f = x² + y² around (8, 5), placed
    /// between two level rings, so that every arrow visibly crosses the rings outward.
    /// </summary>
    private static LessonStageData Adv10_18_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "For f(x, y) = x² + y², the gradient arrow points toward...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Marks the center (8, 5), the minimum of f in these shifted coordinates. The gradient
        // (2x, 2y) is zero there, so no arrow starts at it.
        plane.Points = new float[][]
        {
            new float[] { 8.00f, 5.00f, 6, 0 }
        };
        // The eight spokes start on a circle of radius about 2.25 around (8, 5), at 22.5° plus
        // multiples of 45°. Each runs about 0.9 units straight out along its own radial line. For
        // example, the start (10.08, 5.86) has offset (2.08, 0.86), where the gradient is (4.16,
        // 1.72). The spoke (0.83, 0.35) points the same way but is shortened to a fixed length, so
        // it shows direction only. Radius 2.25 lies between the rings at 1.5 and 3, so every arrow
        // starts in the gap and points across the outer ring. These rows use 2 in the fifth slot
        // where the field stages use 1.
        plane.Segments = new float[][]
        {
            // spoke from (10.08,5.86) to (10.91,6.21)
            new float[] { 10.08f, 5.86f, 10.91f, 6.21f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 10.91,6.21
            new float[] { 10.91f, 6.21f, 10.69f, 6.23f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 10.91,6.21
            new float[] { 10.91f, 6.21f, 10.78f, 6.03f, 2, 0, 0, 0, 0, 0 },

            // spoke from (8.86,7.08) to (9.21,7.91)
            new float[] { 8.86f, 7.08f, 9.21f, 7.91f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 9.21,7.91
            new float[] { 9.21f, 7.91f, 9.03f, 7.78f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 9.21,7.91
            new float[] { 9.21f, 7.91f, 9.23f, 7.69f, 2, 0, 0, 0, 0, 0 },

            // spoke from (7.14,7.08) to (6.79,7.91)
            new float[] { 7.14f, 7.08f, 6.79f, 7.91f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 6.79,7.91
            new float[] { 6.79f, 7.91f, 6.77f, 7.69f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 6.79,7.91
            new float[] { 6.79f, 7.91f, 6.97f, 7.78f, 2, 0, 0, 0, 0, 0 },

            // spoke from (5.92,5.86) to (5.09,6.21)
            new float[] { 5.92f, 5.86f, 5.09f, 6.21f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 5.09,6.21
            new float[] { 5.09f, 6.21f, 5.22f, 6.03f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 5.09,6.21
            new float[] { 5.09f, 6.21f, 5.31f, 6.23f, 2, 0, 0, 0, 0, 0 },

            // spoke from (5.92,4.14) to (5.09,3.79)
            new float[] { 5.92f, 4.14f, 5.09f, 3.79f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 5.09,3.79
            new float[] { 5.09f, 3.79f, 5.31f, 3.77f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 5.09,3.79
            new float[] { 5.09f, 3.79f, 5.22f, 3.97f, 2, 0, 0, 0, 0, 0 },

            // spoke from (7.14,2.92) to (6.79,2.09)
            new float[] { 7.14f, 2.92f, 6.79f, 2.09f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 6.79,2.09
            new float[] { 6.79f, 2.09f, 6.97f, 2.22f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 6.79,2.09
            new float[] { 6.79f, 2.09f, 6.77f, 2.31f, 2, 0, 0, 0, 0, 0 },

            // spoke from (8.86,2.92) to (9.21,2.09)
            new float[] { 8.86f, 2.92f, 9.21f, 2.09f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 9.21,2.09
            new float[] { 9.21f, 2.09f, 9.23f, 2.31f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 9.21,2.09
            new float[] { 9.21f, 2.09f, 9.03f, 2.22f, 2, 0, 0, 0, 0, 0 },

            // spoke from (10.08,4.14) to (10.91,3.79)
            new float[] { 10.08f, 4.14f, 10.91f, 3.79f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 10.91,3.79
            new float[] { 10.91f, 3.79f, 10.78f, 3.97f, 2, 0, 0, 0, 0, 0 },
            // arrowhead at 10.91,3.79
            new float[] { 10.91f, 3.79f, 10.69f, 3.77f, 2, 0, 0, 0, 0, 0 }
        };
        // Two rings centered at (8, 5) with radii 1.5 and 3. Measured from that center they are
        // the level sets f = 2.25 and f = 9. Equal f along a ring is why the gradient is
        // perpendicular to each ring.
        plane.Circles = new float[][]
        {
            new float[] { 8.00f, 5.00f, 1.5f, 6 },
            new float[] { 8.00f, 5.00f, 3, 6 }
        };
        plane.TextValues = new string[]
        {
            "level rings of x² + y²",
            "f(x, y) = x² + y²"
        };
        // The ring caption goes at (8, 1), below the outer ring, whose lowest point is at y = 5 −
        // 3 = 2. The title uses the same top position as in the other two stages.
        plane.TextPos = new float[][]
        {
            new float[] { 8.0f, 1.0f, 6, 14 },
            new float[] { 8.0f, 9.5f, 2, 15 }
        };
        // Index 0 again selects the first choice. The two wrong choices are placed so that
        // "decreases fastest" tests the sign of the gradient and "the origin" tests its direction
        // against the outward arrows.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "The direction the function increases fastest", "The origin, always", "The direction the function decreases fastest" }, 0, "Correct! The gradient always points toward the steepest increase — here, straight outward.", "The gradient always points across the level rings toward the steepest increase.");
    }
}
