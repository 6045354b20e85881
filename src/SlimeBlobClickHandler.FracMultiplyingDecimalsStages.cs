/*
 * Builds the data for a run of decimal multiplication and division lesson screens as static
 * methods on the shared partial class. Each builder fills an AlgPlaneSpec with a picture (a 10 by
 * 10 grid with shaded strips for multiplication, a row of equal boxes for division, or text alone)
 * and passes it to LessonStageData.AlGraphChoice with a prompt, three choices, the correct index
 * and two help texts. FractionsL30 lists its stages in an array whose order sets their order in
 * the lesson. None of the shown builders reads or writes any field, so they can be called in any
 * order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.InputSystem;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows 0.2 × 0.5 as a 2-column strip crossing a 5-row strip on a 10 by 10 grid. The overlap
    /// holds 10 cells, the 0.10 answer.
    /// </summary>
    private static LessonStageData Frac29_3()
    {
        // The "N OF 5" labels are typed by hand in each builder, so reordering or adding practice
        // stages means editing these strings too.
        string eyebrow = "PRACTICE 1 OF 5";
        string title = "0.2 × 0.5 =";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // The 16 by 10 plot range has the same 1.6 ratio as the 520 by 325 size, so each unit is
        // 32.5 in both directions and grid cells come out square.
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
        plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // Eleven vertical lines at x = 1.8 + 0.64·i and eleven horizontal lines at y = 1.6 +
        // 0.64·j make 10 by 10 cells of 0.64 units, spanning x 1.8–8.2 and y 1.6–8.0. Each row
        // holds the two end points, then the 7 shared by the whole grid, then zeros.
        plane.Segments = new float[][] { new float[] { 1.8f, 1.6f, 1.8f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 2.44f, 1.6f, 2.44f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.08f, 1.6f, 3.08f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.72f, 1.6f, 3.72f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 4.36f, 1.6f, 4.36f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5, 1.6f, 5, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5.64f, 1.6f, 5.64f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.28f, 1.6f, 6.28f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.92f, 1.6f, 6.92f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 7.56f, 1.6f, 7.56f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 8.2f, 1.6f, 8.2f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.24f, 8.2f, 2.24f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 3.52f, 8.2f, 3.52f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.08f, 8.2f, 6.08f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 7.36f, 8.2f, 7.36f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 8, 8.2f, 8, 7, 0, 0, 0, 0, 0 } };
        // Each poly holds a first value, a second value, then four corners counterclockwise from
        // bottom-left. The first strip ends at x 3.08, which is (3.08 − 1.8) / 0.64 = 2 columns.
        // The second ends at y 4.8, which is 5 rows. The third is their 2 by 5 overlap, and its
        // second value, 0.7, is twice the strips' 0.35.
        plane.Polys = new float[][] { new float[] { 0, 0.35f, 1.8f, 1.6f, 3.08f, 1.6f, 3.08f, 8, 1.8f, 8 }, new float[] { 5, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.8f, 1.8f, 4.8f }, new float[] { 2, 0.7f, 1.8f, 1.6f, 3.08f, 1.6f, 3.08f, 4.8f, 1.8f, 4.8f } };
        plane.TextValues = new string[] { "0.2 wide", "0.5 tall", "overlap = product", "0.2 × 0.5 on a 10 by 10 grid" };
        // Each entry is x, y, a third value and a font size. The third values 0, 5 and 2 match the
        // first values of the width strip, the height strip and the overlap poly, which ties each
        // label to its shape, so change them together.
        plane.TextPos = new float[][] { new float[] { 12f, 7.2f, 0, 20 }, new float[] { 12f, 5.8f, 5, 20 }, new float[] { 12f, 4.4f, 2, 20 }, new float[] { 8, 9.4f, 2, 15 } };
        // The correct answer is index 0, so it must stay first in the choices array. The same
        // holds for every choice stage in this file.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "0.10", "0.7", "1.0" }, 0, "2×5=10 out of 100 cells gives 0.10.", "Multiply the digits, then count total decimal places in both factors.");
    }

    /// <summary>
    /// Same grid as Frac29_3. Only the strip edges, labels and answers change.
    /// </summary>
    private static LessonStageData Frac29_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string title = "0.6 × 0.3 =";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
        plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] { new float[] { 1.8f, 1.6f, 1.8f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 2.44f, 1.6f, 2.44f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.08f, 1.6f, 3.08f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.72f, 1.6f, 3.72f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 4.36f, 1.6f, 4.36f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5, 1.6f, 5, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5.64f, 1.6f, 5.64f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.28f, 1.6f, 6.28f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.92f, 1.6f, 6.92f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 7.56f, 1.6f, 7.56f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 8.2f, 1.6f, 8.2f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.24f, 8.2f, 2.24f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 3.52f, 8.2f, 3.52f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.08f, 8.2f, 6.08f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 7.36f, 8.2f, 7.36f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 8, 8.2f, 8, 7, 0, 0, 0, 0, 0 } };
        // x 5.64 gives (5.64 − 1.8) / 0.64 = 6 columns and y 3.52 gives 3 rows, so the overlap
        // holds 6 × 3 = 18 cells, which is 0.18.
        plane.Polys = new float[][] { new float[] { 0, 0.35f, 1.8f, 1.6f, 5.64f, 1.6f, 5.64f, 8, 1.8f, 8 }, new float[] { 5, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 3.52f, 1.8f, 3.52f }, new float[] { 2, 0.7f, 1.8f, 1.6f, 5.64f, 1.6f, 5.64f, 3.52f, 1.8f, 3.52f } };
        plane.TextValues = new string[] { "0.6 wide", "0.3 tall", "overlap = product", "0.6 × 0.3 on a 10 by 10 grid" };
        plane.TextPos = new float[][] { new float[] { 12f, 7.2f, 0, 20 }, new float[] { 12f, 5.8f, 5, 20 }, new float[] { 12f, 4.4f, 2, 20 }, new float[] { 8, 9.4f, 2, 15 } };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "0.18", "0.9", "1.8" }, 0, "6×3=18 out of 100 cells gives 0.18.", "Multiply the digits, then count total decimal places in both factors.");
    }

    /// <summary>
    /// Asks about counting decimal places rather than the product, but still draws the 0.3 × 0.4
    /// grid as a visual cue.
    /// </summary>
    private static LessonStageData Frac29_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string title = "0.3 has how many decimal places, and 0.4 has how many? What is the total for the product?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
        plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] { new float[] { 1.8f, 1.6f, 1.8f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 2.44f, 1.6f, 2.44f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.08f, 1.6f, 3.08f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.72f, 1.6f, 3.72f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 4.36f, 1.6f, 4.36f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5, 1.6f, 5, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5.64f, 1.6f, 5.64f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.28f, 1.6f, 6.28f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.92f, 1.6f, 6.92f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 7.56f, 1.6f, 7.56f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 8.2f, 1.6f, 8.2f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.24f, 8.2f, 2.24f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 3.52f, 8.2f, 3.52f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.08f, 8.2f, 6.08f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 7.36f, 8.2f, 7.36f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 8, 8.2f, 8, 7, 0, 0, 0, 0, 0 } };
        // x 3.72 is 3 columns and y 4.16 is 4 rows, so the overlap covers 12 of 100 cells.
        plane.Polys = new float[][] { new float[] { 0, 0.35f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 8, 1.8f, 8 }, new float[] { 5, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.16f, 1.8f, 4.16f }, new float[] { 2, 0.7f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 4.16f, 1.8f, 4.16f } };
        plane.TextValues = new string[] { "0.3 wide", "0.4 tall", "overlap = product", "0.3 × 0.4 on a 10 by 10 grid" };
        plane.TextPos = new float[][] { new float[] { 12f, 7.2f, 0, 20 }, new float[] { 12f, 5.8f, 5, 20 }, new float[] { 12f, 4.4f, 2, 20 }, new float[] { 8, 9.4f, 2, 15 } };
        // All three choices are full sentences, and the first is the correct one.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "1 and 1, totaling 2 decimal places", "2 and 2, totaling 4", "0 and 0, totaling 0" }, 0, "Each factor has 1 decimal place, so the product has 1+1=2 decimal places.", "Count the digits after the decimal point in each factor, then add those counts together.");
    }

    /// <summary>
    /// Same layout for 0.7 × 0.2.
    /// </summary>
    private static LessonStageData Frac29_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string title = "0.7 × 0.2 =";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
        plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] { new float[] { 1.8f, 1.6f, 1.8f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 2.44f, 1.6f, 2.44f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.08f, 1.6f, 3.08f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.72f, 1.6f, 3.72f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 4.36f, 1.6f, 4.36f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5, 1.6f, 5, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5.64f, 1.6f, 5.64f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.28f, 1.6f, 6.28f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.92f, 1.6f, 6.92f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 7.56f, 1.6f, 7.56f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 8.2f, 1.6f, 8.2f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.24f, 8.2f, 2.24f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 3.52f, 8.2f, 3.52f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.08f, 8.2f, 6.08f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 7.36f, 8.2f, 7.36f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 8, 8.2f, 8, 7, 0, 0, 0, 0, 0 } };
        // x 6.28 gives (6.28 − 1.8) / 0.64 = 7 columns and y 2.88 gives 2 rows, so the overlap
        // holds 14 cells.
        plane.Polys = new float[][] { new float[] { 0, 0.35f, 1.8f, 1.6f, 6.28f, 1.6f, 6.28f, 8, 1.8f, 8 }, new float[] { 5, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 2.88f, 1.8f, 2.88f }, new float[] { 2, 0.7f, 1.8f, 1.6f, 6.28f, 1.6f, 6.28f, 2.88f, 1.8f, 2.88f } };
        plane.TextValues = new string[] { "0.7 wide", "0.2 tall", "overlap = product", "0.7 × 0.2 on a 10 by 10 grid" };
        plane.TextPos = new float[][] { new float[] { 12f, 7.2f, 0, 20 }, new float[] { 12f, 5.8f, 5, 20 }, new float[] { 12f, 4.4f, 2, 20 }, new float[] { 8, 9.4f, 2, 15 } };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "0.14", "0.9", "1.4" }, 0, "7×2=14 out of 100 cells gives 0.14.", "Multiply the digits, then count total decimal places in both factors.");
    }

    /// <summary>
    /// A conceptual question that reuses the 0.3 × 0.4 picture from Frac29_5.
    /// </summary>
    private static LessonStageData Frac29_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string title = "Why does the area model give exactly a 100-cell grid for tenths × tenths?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
        plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] { new float[] { 1.8f, 1.6f, 1.8f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 2.44f, 1.6f, 2.44f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.08f, 1.6f, 3.08f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 3.72f, 1.6f, 3.72f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 4.36f, 1.6f, 4.36f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5, 1.6f, 5, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 5.64f, 1.6f, 5.64f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.28f, 1.6f, 6.28f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 6.92f, 1.6f, 6.92f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 7.56f, 1.6f, 7.56f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 8.2f, 1.6f, 8.2f, 8, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.24f, 8.2f, 2.24f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 3.52f, 8.2f, 3.52f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.08f, 8.2f, 6.08f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 7.36f, 8.2f, 7.36f, 7, 0, 0, 0, 0, 0 }, new float[] { 1.8f, 8, 8.2f, 8, 7, 0, 0, 0, 0, 0 } };
        // These polys and labels are copies of the literals in Frac29_5, not shared references, so
        // editing one stage's picture leaves the other unchanged.
        plane.Polys = new float[][] { new float[] { 0, 0.35f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 8, 1.8f, 8 }, new float[] { 5, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.16f, 1.8f, 4.16f }, new float[] { 2, 0.7f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 4.16f, 1.8f, 4.16f } };
        plane.TextValues = new string[] { "0.3 wide", "0.4 tall", "overlap = product", "0.3 × 0.4 on a 10 by 10 grid" };
        plane.TextPos = new float[][] { new float[] { 12f, 7.2f, 0, 20 }, new float[] { 12f, 5.8f, 5, 20 }, new float[] { 12f, 4.4f, 2, 20 }, new float[] { 8, 9.4f, 2, 15 } };
        // The two help texts here both restate the 10 × 10 reasoning instead of giving a
        // multiply-and-count tip.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "Because 10 rows times 10 columns creates 100 total cells", "The grid size is arbitrary", "It should be a 10-cell grid instead" }, 0, "Splitting into 10 rows and 10 columns naturally creates 100 total cells — hundredths.", "Multiplying tenths by tenths naturally produces a 10×10 = 100 cell grid.");
    }

/// <summary>
/// Returns the dividing-decimals lesson as an ordered array: an intro teach card, one plain choice,
/// the stages built by Frac30_2 through Frac30_7 in turn, and a completion card.
/// </summary>
private static LessonStageData[] FractionsL30()
{
    // The Choice call gives index 0 as correct, matching "8" first. Its trailing arguments are
    // passed through unchanged.
    return new LessonStageData[] {
LessonStageData.Teach("SEE", "How Many Groups Fit?", "4.8 ÷ 0.6 = 8", "Multiply both numbers by 10 to make the divisor a whole number: 48 ÷ 6 = 8, the same answer."),
LessonStageData.Choice("TRY IT", "Count the Groups", "What is 4.8 ÷ 0.6?", new string[] { "8", "9", "0.8" }, 0, "Correct!", "", false, 0, null, "apple"),
Frac30_2(),
Frac30_3(),
Frac30_4(),
Frac30_5(),
Frac30_6(),
Frac30_7(),
LessonStageData.Complete("🥧", "Lesson Complete: Dividing Decimals")
};
}

/// <summary>
/// Pictures 4.8 ÷ 0.6 as eight equal boxes in a row, one per group of 0.6, so counting the boxes
/// gives 8.
/// </summary>
private static LessonStageData Frac30_2()
{
    string eyebrow = "CHECK";
    string title = "4.8 ÷ 0.6 =";
    string body = "";
    AlgPlaneSpec plane = new AlgPlaneSpec();
    plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
    plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
    // Each box is four segments tracing its edges counterclockwise from bottom-left. Box k starts
    // at x = 2.03 + 1.5·k and is 1.44 wide, leaving a 0.06 gap, so eight boxes span 2.03 to 13.97.
    // The fifth value of each edge matches the first value of its box's poly.
    plane.Segments = new float[][] {
        new float[] { 2.03f, 4.4f, 3.47f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 3.47f, 4.4f, 3.47f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 3.47f, 5.6f, 2.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 2.03f, 5.6f, 2.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 3.53f, 4.4f, 4.97f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 4.97f, 4.4f, 4.97f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 4.97f, 5.6f, 3.53f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 3.53f, 5.6f, 3.53f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 5.03f, 4.4f, 6.47f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 6.47f, 4.4f, 6.47f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 6.47f, 5.6f, 5.03f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 5.03f, 5.6f, 5.03f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 6.53f, 4.4f, 7.97f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 7.97f, 4.4f, 7.97f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 7.97f, 5.6f, 6.53f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 6.53f, 5.6f, 6.53f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 8.03f, 4.4f, 9.47f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 9.47f, 4.4f, 9.47f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 9.47f, 5.6f, 8.03f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 8.03f, 5.6f, 8.03f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 9.53f, 4.4f, 10.97f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 10.97f, 4.4f, 10.97f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 10.97f, 5.6f, 9.53f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 9.53f, 5.6f, 9.53f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 11.03f, 4.4f, 12.47f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 12.47f, 4.4f, 12.47f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 12.47f, 5.6f, 11.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 11.03f, 5.6f, 11.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 12.53f, 4.4f, 13.97f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 13.97f, 4.4f, 13.97f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 13.97f, 5.6f, 12.53f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[] { 12.53f, 5.6f, 12.53f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f }
    };
    // One poly fills each outlined box with the same corners, in the same left-to-right order as
    // the outlines. The first values cycle 0, 5, 1, 2, 4, 3, 0, 5, so to add or remove a box, edit
    // both arrays together.
    plane.Polys = new float[][] {
        new float[] { 0f, 0.4f, 2.03f, 4.4f, 3.47f, 4.4f, 3.47f, 5.6f, 2.03f, 5.6f },
        new float[] { 5f, 0.4f, 3.53f, 4.4f, 4.97f, 4.4f, 4.97f, 5.6f, 3.53f, 5.6f },
        new float[] { 1f, 0.4f, 5.03f, 4.4f, 6.47f, 4.4f, 6.47f, 5.6f, 5.03f, 5.6f },
        new float[] { 2f, 0.4f, 6.53f, 4.4f, 7.97f, 4.4f, 7.97f, 5.6f, 6.53f, 5.6f },
        new float[] { 4f, 0.4f, 8.03f, 4.4f, 9.47f, 4.4f, 9.47f, 5.6f, 8.03f, 5.6f },
        new float[] { 3f, 0.4f, 9.53f, 4.4f, 10.97f, 4.4f, 10.97f, 5.6f, 9.53f, 5.6f },
        new float[] { 0f, 0.4f, 11.03f, 4.4f, 12.47f, 4.4f, 12.47f, 5.6f, 11.03f, 5.6f },
        new float[] { 5f, 0.4f, 12.53f, 4.4f, 13.97f, 4.4f, 13.97f, 5.6f, 12.53f, 5.6f }
    };
    plane.TextValues = new string[] { "4.8 split into groups of 0.6", "count the groups" };
    // Both labels sit at x 8, the midpoint of the 2.03–13.97 row of boxes. One is above the boxes
    // at y 7.3 and one below at y 3.3.
    plane.TextPos = new float[][] { new float[] { 8f, 7.3f, 7f, 20f }, new float[] { 8f, 3.3f, 2f, 18f } };
    // The hint scales both numbers by 10 (4.8 → 48, 0.6 → 6), which does not change the quotient.
    return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "8", "0.8", "80" }, 0, "Eight groups of 0.6 fit inside 4.8.", "Multiply both numbers by 10 to get 48 ÷ 6, then divide.");
}

/// <summary>
/// Shows no segments or polys, only two text labels, because dividing by the whole number 2 needs
/// no grid.
/// </summary>
private static LessonStageData Frac30_3()
{
    string eyebrow = "PRACTICE 1 OF 5";
    string title = "4.8 ÷ 2 =";
    string body = "";
    AlgPlaneSpec plane = new AlgPlaneSpec();
    plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10;
    plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
    // The question is repeated as large text in the middle of the plot, with a smaller prompt
    // below it.
    plane.TextValues = new string[] { "4.8 ÷ 2", "how many times does 2 fit?" };
    // The first label has font size 40 (its fourth value), the second 20.
    plane.TextPos = new float[][] { new float[] { 8f, 6f, 7f, 40f }, new float[] { 8f, 3.8f, 2f, 20f } };
    // Choices 24 and 0.24 are the answer with the decimal point moved one place either way. The
    // correct 2.4 is at index 0.
    return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[] { "2.4", "24", "0.24" }, 0, "4.8 split into 2 equal groups is 2.4 each.", "Divide 4.8 by 2 directly.");
}

}
