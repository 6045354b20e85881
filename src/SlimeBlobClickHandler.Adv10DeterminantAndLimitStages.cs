/*
 * Builds the determinant and limit lesson stages, each a private static method that returns a
 * LessonStageData made from a hand-laid drawing plane and question text. Every graph stage fills
 * an AlgPlaneSpec with the same 0–16 by 0–10 plot bounds, 520 by 325 size and 1.35 zoom. It then
 * adds segments, optional filled polygons, points and labels, and passes them to
 * LessonStageData.AlGraphChoice with the question, three answers, the right answer's index and two
 * feedback lines. One stage goes to AlGeoLab instead. The methods share no state, so each can be
 * called alone and in any order, and in every choice stage here the right answer sits at index 0.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a small square together with its image under a zero determinant, so the learner sees
    /// the area vanish before choosing; choice 0, "It collapsed to zero", is the correct one.
    /// </summary>
    private static LessonStageData Adv10_4_4()
    {
        // The badge numbering within a practice set is written out by hand, so adding or removing
        // a stage means renumbering its neighbours.
        string badge = "PRACTICE 2 OF 5";
        string question = "If det(A) = 0, what happened to the transformed square's area?";
        string body = "";
        // These bounds, size and zoom recur unchanged in every stage of this file, so a change to
        // the layout grid has to be repeated in each.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // In each row the first four values are the endpoints (x1, y1, x2, y2) in plot units, and
        // the fifth varies between axis, outline and image rows. The first two rows are axes
        // crossing at (4.96, 1.76), and the next four trace a square of side 1.52 from that
        // corner. The last two rows run from (4.96, 1.76) and (6.48, 3.28) to (9.52, 6.32). Both
        // have slope 1 and lie on y = x − 3.2, so the whole image falls on one line: the flattened
        // square with no area.
        plane.Segments = new float[][] {
            new float[] { 4.2f, 1.76f, 11.8f, 1.76f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.96f, 1f, 4.96f, 8.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.96f, 1.76f, 6.48f, 1.76f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.48f, 1.76f, 6.48f, 3.28f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.48f, 3.28f, 4.96f, 3.28f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.96f, 3.28f, 4.96f, 1.76f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.96f, 1.76f, 9.52f, 6.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.48f, 3.28f, 9.52f, 6.32f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // After two leading values the row repeats the square's four corners, filling the original
        // square so it stays visible beside its collapsed image; these corners must match the
        // outline segments or the fill and edge drift apart.
        plane.Polys = new float[][] {
            new float[] { 6f, 0.30f, 4.96f, 1.76f, 6.48f, 1.76f, 6.48f, 3.28f, 4.96f, 3.28f }
        };
        // TextValues and TextPos are parallel arrays: row i of TextPos places string i, starting
        // with its x and y in plot units, so both must keep the same length and order; (8, 9.3) is
        // near the top centre of the 16-wide plane.
        plane.TextValues = new string[] { "det(A) = 0: the square is squashed flat" };
        plane.TextPos = new float[][] {
            new float[] { 8f, 9.3f, 2f, 15f }
        };
        // The three choices come with the correct index 0, then the praise text and the hint text.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "It collapsed to zero", "It doubled", "It stayed the same" }, 0,
            "Correct! det = 0 means the parallelogram flattens — zero area remains.",
            "When det = 0, the area-scaling factor is 0, so no area remains.");
    }

    /// <summary>
    /// Draws the matrix [[2,3],[1,4]] in brackets with a cross over its diagonals. Worked: 2·4 −
    /// 3·1 = 8 − 3 = 5, which is choice 0. The distractor 11 is the sum 8 + 3, and 8 is the main
    /// product alone.
    /// </summary>
    private static LessonStageData Adv10_4_5()
    {
        string badge = "PRACTICE 3 OF 5";
        string question = "det([[2,3],[1,4]]) = ?";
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
        // Rows one to three draw the left bracket as a bar at x = 6.28 with short ticks toward the
        // matrix, and rows four to six mirror it at x = 9.72. The last two rows cross between the
        // cells. (7.45, 5.55)–(8.55, 4.45) joins top-left to bottom-right, the main diagonal, and
        // the other joins bottom-left to top-right.
        plane.Segments = new float[][] {
            new float[] { 6.28f, 3.4f, 6.28f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.28f, 6.6f, 6.48f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.28f, 3.4f, 6.48f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 3.4f, 9.72f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 6.6f, 9.52f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 3.4f, 9.52f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.45f, 5.55f, 8.55f, 4.45f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.45f, 4.45f, 8.55f, 5.55f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // Entries are listed row by row. The first four TextPos rows place them on a 2 by 2 grid
        // at x 7.2 and 8.8, with y 5.8 on top and 4.2 below, so the entry order decides which cell
        // each number lands in and which diagonal it sits on.
        plane.TextValues = new string[] { "2", "3", "1", "4", "det = (main diagonal) − (other diagonal)" };
        plane.TextPos = new float[][] {
            new float[] { 7.2f, 5.8f, 7f, 26f },
            new float[] { 8.8f, 5.8f, 7f, 26f },
            new float[] { 7.2f, 4.2f, 7f, 26f },
            new float[] { 8.8f, 4.2f, 7f, 26f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "5", "11", "8" }, 0,
            "Correct!", "Multiply the diagonals, then subtract.");
    }

    /// <summary>
    /// Reuses the bracket-and-cross drawing of the stage above; only the four matrix strings and
    /// the choices change. Worked: 7·5 − 2·3 = 35 − 6 = 29, choice 0. 35 is the main product alone
    /// and 41 the sum of both products.
    /// </summary>
    private static LessonStageData Adv10_4_6()
    {
        string badge = "PRACTICE 4 OF 5";
        string question = "det([[7,2],[3,5]]) = ?";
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
        // Identical to the previous stage's segment list, so the cross still meets the cells laid
        // out by TextPos below.
        plane.Segments = new float[][] {
            new float[] { 6.28f, 3.4f, 6.28f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.28f, 6.6f, 6.48f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.28f, 3.4f, 6.48f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 3.4f, 9.72f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 6.6f, 9.52f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.72f, 3.4f, 9.52f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.45f, 5.55f, 8.55f, 4.45f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.45f, 4.45f, 8.55f, 5.55f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.TextValues = new string[] { "7", "2", "3", "5", "det = (main diagonal) − (other diagonal)" };
        plane.TextPos = new float[][] {
            new float[] { 7.2f, 5.8f, 7f, 26f },
            new float[] { 8.8f, 5.8f, 7f, 26f },
            new float[] { 7.2f, 4.2f, 7f, 26f },
            new float[] { 8.8f, 4.2f, 7f, 26f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "29", "35", "41" }, 0,
            "Correct!", "Multiply the diagonals, then subtract.");
    }

    /// <summary>
    /// Shows the identity matrix beside a square it leaves unchanged. Worked: 1·1 − 0·0 = 1, choice
    /// 0.
    /// </summary>
    private static LessonStageData Adv10_4_7()
    {
        string badge = "PRACTICE 5 OF 5";
        string question = "det([[1,0],[0,1]]) = ?";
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
        // The axes cross at (5.89, 2.69), and the next four rows outline a square of side 4.22
        // from that corner. The last six rows draw a small bracket pair at x 11.68 and 13.52,
        // spanning y 1.8 to 3.4, around the matrix labels.
        plane.Segments = new float[][] {
            new float[] { 4.2f, 2.69f, 11.8f, 2.69f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.89f, 1f, 5.89f, 8.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.89f, 2.69f, 10.11f, 2.69f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.11f, 2.69f, 10.11f, 6.91f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.11f, 6.91f, 5.89f, 6.91f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.89f, 6.91f, 5.89f, 2.69f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.68f, 1.8f, 11.68f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.68f, 3.4f, 11.88f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.68f, 1.8f, 11.88f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.52f, 1.8f, 13.52f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.52f, 3.4f, 13.32f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.52f, 1.8f, 13.32f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // Fills the same four corners as the outline, so the square reads as an area and not just
        // an edge.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.40f, 5.89f, 2.69f, 10.11f, 2.69f, 10.11f, 6.91f, 5.89f, 6.91f }
        };
        // Here the title comes first, unlike the earlier stages, so the four matrix entries are
        // rows one to four of TextPos. They are placed row by row at x 12.2 and 13, y 3 and 2.2,
        // inside the small brackets.
        plane.TextValues = new string[] { "The identity matrix leaves the square alone", "1", "0", "0", "1" };
        plane.TextPos = new float[][] {
            new float[] { 8f, 9.4f, 2f, 15f },
            new float[] { 12.2f, 3f, 7f, 18f },
            new float[] { 13f, 3f, 7f, 18f },
            new float[] { 12.2f, 2.2f, 7f, 18f },
            new float[] { 13f, 2.2f, 7f, 18f }
        };
        // The hint reuses the diagonal rule of the earlier practice stages, which gives 1·1 − 0·0
        // here.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "1", "0", "2" }, 0,
            "Correct!", "Multiply the diagonals, then subtract.");
    }

    /// <summary>
    /// Opens the limit topic with an interactive stage instead of a multiple-choice one. AlGeoLab
    /// gets a bare plane with bounds but no shapes or labels, a set of integer and float arguments
    /// whose meaning lies with AlGeoLab, the closing message, and null last. The message's f(x) =
    /// x² at x = 2 gives 2² = 4, the limit it names.
    /// </summary>
    private static LessonStageData Adv10_5_1()
    {
        return LessonStageData.AlGeoLab("TRY IT",
            "Slide the distance h toward 0. x creeps toward 2 along f(x) = x². Watch f(x) settle.",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true
            },
            72, 0, 0, new float[] { 6f, 0f, 0f }, new int[] { 0, 6, 0, 0, 0, 0 },
            "As x gets closer to 2, f(x) settles on 4 — that settled value is the limit!", null);
    }

    /// <summary>
    /// A conceptual check on what a limit is, drawn as a curve with a hole at x = 2 and a point
    /// approaching it from each side.
    /// </summary>
    private static LessonStageData Adv10_5_2()
    {
        // CHECK stands outside the numbered practice set, which restarts at 1 in the next stage.
        string badge = "CHECK";
        string question = "A limit describes what a function does as x...";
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
        // Both points sit on the curve at x 7.2 and 10.4. Each is 1.6 plot units, half a tick
        // step, from the marked x = 8.8, showing approach from the left and from the right.
        plane.Points = new float[][] {
            new float[] { 7.2f, 2.97f, 0f, 0f },
            new float[] { 10.4f, 5.78f, 5f, 0f }
        };
        // Rows 1–2 are axes from (2.4, 1.4), and rows 3–5 are ticks at x 5.6, 8.8 and 12, labelled
        // 1, 2 and 3, so one unit is 3.2 plot units. The next 36 rows step 0.28 in x along a curve
        // whose heights fit 1.4 + 0.7·u² with u = (x − 2.4)/3.2; u = 2 gives 4.2. Then come the
        // vertical line at x = 8.8, the only row whose last value is 1, and ten rows forming a
        // ring of radius about 0.16 around (8.8, 4.2), the hole on the curve.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.6f, 1.28f, 5.6f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.8f, 1.28f, 8.8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 1.28f, 12f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.68f, 1.41f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 1.41f, 2.96f, 1.42f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 1.42f, 3.24f, 1.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 1.45f, 3.52f, 1.49f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 1.49f, 3.8f, 1.53f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 1.53f, 4.08f, 1.59f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 1.59f, 4.36f, 1.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 1.66f, 4.64f, 1.74f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 1.74f, 4.92f, 1.83f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 1.83f, 5.2f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 1.94f, 5.48f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 2.05f, 5.76f, 2.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 2.17f, 6.04f, 2.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 2.31f, 6.32f, 2.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 2.45f, 6.6f, 2.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 2.61f, 6.88f, 2.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 2.77f, 7.16f, 2.95f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 2.95f, 7.44f, 3.14f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 3.14f, 7.72f, 3.33f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 3.33f, 8f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 3.54f, 8.28f, 3.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 3.76f, 8.56f, 3.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 3.99f, 8.84f, 4.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 4.24f, 9.12f, 4.49f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 4.49f, 9.4f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 4.75f, 9.68f, 5.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 5.02f, 9.96f, 5.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 5.31f, 10.24f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 5.6f, 10.52f, 5.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 5.91f, 10.8f, 6.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 6.22f, 11.08f, 6.55f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 6.55f, 11.36f, 6.89f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 6.89f, 11.64f, 7.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 7.24f, 11.92f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 7.6f, 12.2f, 7.97f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 7.97f, 12.48f, 8.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.8f, 1.4f, 8.8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[] { 8.96f, 4.2f, 8.93f, 4.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.93f, 4.29f, 8.85f, 4.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.85f, 4.35f, 8.75f, 4.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.75f, 4.35f, 8.67f, 4.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.67f, 4.29f, 8.64f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.64f, 4.2f, 8.67f, 4.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.67f, 4.11f, 8.75f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.75f, 4.05f, 8.85f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.85f, 4.05f, 8.93f, 4.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.93f, 4.11f, 8.96f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // Tick labels sit at y 0.9 under their ticks, the title is near the top, and "x = 2" sits
        // just above the axis at the vertical line.
        plane.TextValues = new string[] { "1", "2", "3", "As x approaches 2 from both sides…", "x = 2" };
        plane.TextPos = new float[][] {
            new float[] { 5.6f, 0.9f, 6f, 12f },
            new float[] { 8.8f, 0.9f, 6f, 12f },
            new float[] { 12f, 0.9f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
            new float[] { 8.8f, 1.82f, 6f, 13f }
        };
        // The hint points back to the ring drawn on the curve: the function is undefined there,
        // yet the curve still heads toward one height.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "Gets arbitrarily close to a value", "Equals a specific value exactly", "Becomes undefined" }, 0,
            "Correct! A limit is about the value a function approaches, not necessarily equals.",
            "Think back to the hole in the graph — the function was undefined, yet the limit still existed.");
    }

    /// <summary>
    /// Asks the learner to read limit notation, using a straight line through x = 5 with points at
    /// 4 and 6 on either side.
    /// </summary>
    private static LessonStageData Adv10_5_3()
    {
        string badge = "PRACTICE 1 OF 5";
        string question = "What does \"lim (x→5) f(x) = 12\" mean?";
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
        // The points at x 6.13 and 9.87 match the ticks labelled 4 and 6, one tick step of 1.87
        // plot units on each side of x = 5 at 8.
        plane.Points = new float[][] {
            new float[] { 6.13f, 4.03f, 0f, 0f },
            new float[] { 9.87f, 5.78f, 5f, 0f }
        };
        // The axes and ticks follow the previous stage's pattern but with a tick step of 1.87. The
        // 40 rows after the ticks step 0.28 in x from 2.4 to 13.6, each rising about 0.13, so
        // together they draw a straight line. Unlike the previous stage there is no ring, so this
        // graph shows no hole at x = 5. The last row is the vertical guide at x = 8.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.13f, 1.28f, 6.13f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.28f, 8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.87f, 1.28f, 9.87f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.27f, 2.68f, 2.41f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 2.41f, 2.96f, 2.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 2.54f, 3.24f, 2.67f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 2.67f, 3.52f, 2.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 2.8f, 3.8f, 2.93f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 2.93f, 4.08f, 3.06f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 3.06f, 4.36f, 3.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 3.19f, 4.64f, 3.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 3.32f, 4.92f, 3.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 3.46f, 5.2f, 3.59f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 3.59f, 5.48f, 3.72f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 3.72f, 5.76f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 3.85f, 6.04f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 3.98f, 6.32f, 4.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 4.11f, 6.6f, 4.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 4.24f, 6.88f, 4.38f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 4.38f, 7.16f, 4.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 4.51f, 7.44f, 4.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 4.64f, 7.72f, 4.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 4.77f, 8f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 4.9f, 8.28f, 5.03f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 5.03f, 8.56f, 5.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 5.16f, 8.84f, 5.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 5.29f, 9.12f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 5.42f, 9.4f, 5.56f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 5.56f, 9.68f, 5.69f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 5.69f, 9.96f, 5.82f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 5.82f, 10.24f, 5.95f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 5.95f, 10.52f, 6.08f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 6.08f, 10.8f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 6.21f, 11.08f, 6.34f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 6.34f, 11.36f, 6.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 6.48f, 11.64f, 6.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 6.61f, 11.92f, 6.74f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 6.74f, 12.2f, 6.87f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 6.87f, 12.48f, 7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.48f, 7f, 12.76f, 7.13f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.76f, 7.13f, 13.04f, 7.26f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.04f, 7.26f, 13.32f, 7.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 7.39f, 13.6f, 7.53f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        plane.TextValues = new string[] { "4", "5", "6", "As x → 5, f(x) → 12", "x = 5" };
        plane.TextPos = new float[][] {
            new float[] { 6.13f, 0.9f, 6f, 12f },
            new float[] { 8f, 0.9f, 6f, 12f },
            new float[] { 9.87f, 0.9f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
            new float[] { 8f, 1.82f, 6f, 13f }
        };
        // Choice two claims f(5) must be exactly 12, which the praise text rules out, and choice
        // three swaps input and output.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "As x gets closer to 5, f(x) gets closer to 12", "f(5) is always exactly 12", "x equals 12 when f(x) = 5" }, 0,
            "Correct! A limit describes the approached value, not necessarily the value at that exact point.",
            "A limit is about what f(x) approaches, not a rule that redefines the input and output.");
    }

    /// <summary>
    /// Shows a jump and asks whether a limit exists. The one-sided values 1 and 3 are given in
    /// labels, not read off ticks, because this plane draws none.
    /// </summary>
    private static LessonStageData Adv10_5_4()
    {
        string badge = "PRACTICE 2 OF 5";
        string question = "Since the left and right values disagree, what can we say about the limit at the jump?";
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
        // The single point at (8, 6.07) sits where the right-hand piece begins at the jump.
        plane.Points = new float[][] {
            new float[] { 8f, 6.07f, 2f, 0f }
        };
        // After the axes come two horizontal pieces: y 2.96 from x 2.4 to 7.86 on the left and y
        // 6.07 from 8 to 13.6 on the right. Then comes the vertical guide at x = 8. The ten
        // closing rows draw a ring of radius about 0.16 around (8, 2.96), where the left piece
        // ends.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.96f, 7.86f, 2.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 6.07f, 13.6f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[] { 8.16f, 2.96f, 8.13f, 3.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 3.05f, 8.05f, 3.11f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 3.11f, 7.95f, 3.11f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 3.11f, 7.87f, 3.05f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 3.05f, 7.84f, 2.96f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.84f, 2.96f, 7.87f, 2.86f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.87f, 2.86f, 7.95f, 2.8f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.95f, 2.8f, 8.05f, 2.8f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.05f, 2.8f, 8.13f, 2.86f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.13f, 2.86f, 8.16f, 2.96f, 3f, 0f, 0f, 0f, 0f, 0f }
        };
        // Labels sit 0.7 above each piece: (5.2, 3.66) over the left at 2.96 and (10.8, 6.77) over
        // the right at 6.07. No tick labels are drawn, so the jump's x value of 2 comes only from
        // the title.
        plane.TextValues = new string[] { "from the left: 1", "from the right: 3", "A jump at x = 2" };
        plane.TextPos = new float[][] {
            new float[] { 5.2f, 3.66f, 0f, 14f },
            new float[] { 10.8f, 6.77f, 5f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Choice 1 tempts with the average (1 + 3)/2 = 2 and choice 2 with the left value; neither
        // fits, because the one-sided values 1 and 3 differ.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new string[] { "The limit does not exist", "The limit is 2, the average", "The limit is always the left value" }, 0,
            "Correct! For a limit to exist, the left side and the right side must approach the same value.",
            "A limit needs the left and right approach values to agree — here they do not.");
    }
}
