/*
 * Builds five multiple-choice practice stages on area, each as a static method that returns a
 * LessonStageData. Every method fills one AlgPlaneSpec with the same plane bounds and size. It
 * then lists line segments for a rectangle's outline and unit grid, adds a filled polygon over the
 * same corners, and adds text labels. It hands the spec, three choice strings, the index 0 and two
 * feedback strings to LessonStageData.AlGraphChoice. The methods share no state and none calls
 * another; the eyebrow text numbers them 1 to 5 of 5.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Square stage: the figure spans x 5.5 to 10.5 and y 2.2 to 7.2, so each side is 5 plane
    /// units, matching the 5 in the question.
    /// </summary>
    static LessonStageData Meas7_6_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A square has sides of 5 units. What is its area?";
        string body = "";
        var spec = new AlgPlaneSpec();
        // The x range of 16 over the y range of 10 is 1.6, the same as 520 over 325, and every
        // stage keeps this pairing, so a unit along x and a unit along y map to equal sizes if the
        // plane is stretched linearly onto that size.
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520; spec.Height = 325; spec.Zoom = 1.35f; spec.Geo = true;
        // Rows come in three groups: four outline edges, then the grid rows with fifth value 6
        // (six vertical at x 5.5 to 10.5 and six horizontal at y 2.2 to 7.2, one unit apart,
        // giving 5 × 5 = 25 cells), then the same four outline edges again. The first four values
        // of each row are endpoint coordinates that match the polygon corners below.
        spec.Segments = new float[][] {
            new float[] { 5.5f, 2.2f, 10.5f, 2.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.5f, 2.2f, 10.5f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.5f, 7.2f, 5.5f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 7.2f, 5.5f, 2.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 2.2f, 5.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6.5f, 2.2f, 6.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 7.5f, 2.2f, 7.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 8.5f, 2.2f, 8.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 9.5f, 2.2f, 9.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.5f, 2.2f, 10.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 2.2f, 10.5f, 2.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 3.2f, 10.5f, 3.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 4.2f, 10.5f, 4.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 5.2f, 10.5f, 5.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 6.2f, 10.5f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 7.2f, 10.5f, 7.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 2.2f, 10.5f, 2.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.5f, 2.2f, 10.5f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.5f, 7.2f, 5.5f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5.5f, 7.2f, 5.5f, 2.2f, 0, 0, 0, 0, 0, 0 }
        };
        // After its two leading values, the polygon lists the four corners in the same order the
        // outline edges visit them.
        spec.Polys = new float[][] { new float[] { 1f, 0.3f, 5.5f, 2.2f, 10.5f, 2.2f, 10.5f, 7.2f, 5.5f, 7.2f } };
        // Labels pair with TextPos rows by index, and both arrays have the same length in every
        // stage.
        spec.TextValues = new string[] { "5", "5", "Area = ?" };
        // (8, 1.55) sits below the bottom edge at y 2.2, (11.7, 4.7) sits right of the edge at x
        // 10.5 and level with its midpoint, and (8, 9.35) is near the top of the 0 to 10 range,
        // centred on the 0 to 16 x range.
        spec.TextPos = new float[][] { new float[] { 8f, 1.55f, 2f, 15f }, new float[] { 11.7f, 4.7f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
        // The index 0 points at the first choice, "25 unit²", the result both feedback strings
        // work out; the second feedback string repeats the first after a "Not quite —" prefix.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "25 unit²", "10 unit²", "20 unit²" }, 0,
            "Area of a square = side × side = 5 × 5 = 25 unit².",
            "Not quite — Area of a square = side × side = 5 × 5 = 25 unit².");
    }

    /// <summary>
    /// Asks for the kind of unit rather than a value; the figure is a 4 by 3 grid rectangle with no
    /// side labels.
    /// </summary>
    static LessonStageData Meas7_6_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "What are area units always expressed in?";
        string body = "";
        var spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520; spec.Height = 325; spec.Zoom = 1.35f; spec.Geo = true;
        // Width 6 to 10 is 4 units and height 3.2 to 6.2 is 3, so five vertical and four
        // horizontal grid rows mark 4 × 3 = 12 cells. The outline edges again appear both before
        // and after the grid rows.
        spec.Segments = new float[][] {
            new float[] { 6f, 3.2f, 10f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 6.2f, 6f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 6f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 6f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 7f, 3.2f, 7f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 8f, 3.2f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 9f, 3.2f, 9f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 10f, 3.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 4.2f, 10f, 4.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 5.2f, 10f, 5.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 10f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 10f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 6.2f, 6f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 6f, 3.2f, 0, 0, 0, 0, 0, 0 }
        };
        spec.Polys = new float[][] { new float[] { 1f, 0.3f, 6f, 3.2f, 10f, 3.2f, 10f, 6.2f, 6f, 6.2f } };
        // The only label is the fill-in-the-blank banner, so TextPos holds a single row.
        spec.TextValues = new string[] { "Area is counted in ___ units" };
        spec.TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Square units", "Linear units", "Cubic units" }, 0,
            "Area measures a 2D surface, so it's always in square units.",
            "Not quite — Area measures a 2D surface, so it's always in square units.");
    }

    /// <summary>
    /// The rectangle runs from x 5 to 11 and from y 3.7 to 5.7, which is 6 units by 2, as the
    /// question states.
    /// </summary>
    static LessonStageData Meas7_6_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A rectangle is 6 units wide and 2 units tall. Its area is:";
        string body = "";
        var spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520; spec.Height = 325; spec.Zoom = 1.35f; spec.Geo = true;
        // Seven vertical rows at x 5 to 11 and three horizontal rows at y 3.7, 4.7 and 5.7 split
        // the rectangle into 6 × 2 = 12 cells, the value of the first choice.
        spec.Segments = new float[][] {
            new float[] { 5f, 3.7f, 11f, 3.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 3.7f, 11f, 5.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 5.7f, 5f, 5.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5f, 5.7f, 5f, 3.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5f, 3.7f, 5f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.7f, 6f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 7f, 3.7f, 7f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 8f, 3.7f, 8f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 9f, 3.7f, 9f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.7f, 10f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 11f, 3.7f, 11f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5f, 3.7f, 11f, 3.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.7f, 11f, 4.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5f, 5.7f, 11f, 5.7f, 6, 0, 0, 0, 0, 0 },
            new float[] { 5f, 3.7f, 11f, 3.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 3.7f, 11f, 5.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 5.7f, 5f, 5.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 5f, 5.7f, 5f, 3.7f, 0, 0, 0, 0, 0, 0 }
        };
        spec.Polys = new float[][] { new float[] { 1f, 0.3f, 5f, 3.7f, 11f, 3.7f, 11f, 5.7f, 5f, 5.7f } };
        // "length 6" is placed at y 3.05, below the bottom edge at 3.7. "width 2" is placed at x
        // 12.2, right of the edge at 11 and level with its midpoint 4.7.
        spec.TextValues = new string[] { "length 6", "width 2", "Area = ?" };
        spec.TextPos = new float[][] { new float[] { 8f, 3.05f, 2f, 15f }, new float[] { 12.2f, 4.7f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
        // Of the other choices, 8 equals 6 + 2 and 16 equals 2 × (6 + 2); choice 0, 12, is the
        // product 6 × 2.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "12 unit²", "8 unit²", "16 unit²" }, 0,
            "Area = width × height = 6 × 2 = 12 unit².",
            "Not quite — Area = width × height = 6 × 2 = 12 unit².");
    }

    /// <summary>
    /// Two rectangles built from the same 0.62-unit cell: the small one is 3 cells by 2 and the
    /// large one 6 by 4, so the area ratio is 24 / 6 = 4.
    /// </summary>
    static LessonStageData Meas7_6_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "If you double both the width and height of a rectangle, its area:";
        string body = "";
        var spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520; spec.Height = 325; spec.Zoom = 1.35f; spec.Geo = true;
        // Small box: x 3.07 to 4.93 is 1.86 = 3 × 0.62 and y 4.19 to 5.43 is 1.24 = 2 × 0.62.
        // Large box: x 10.14 to 13.86 is 3.72 = 6 × 0.62 and y 3.57 to 6.05 is 2.48 = 4 × 0.62.
        // Both boxes are centred at y 4.81, the small one at x 4 and the large one at x 12.
        // Changing the cell size means moving every grid row and both polygons together.
        spec.Segments = new float[][] {
            new float[] { 3.07f, 4.19f, 4.93f, 4.19f, 0, 0, 0, 0, 0, 0 },
            new float[] { 4.93f, 4.19f, 4.93f, 5.43f, 0, 0, 0, 0, 0, 0 },
            new float[] { 4.93f, 5.43f, 3.07f, 5.43f, 0, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 5.43f, 3.07f, 4.19f, 0, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 4.19f, 3.07f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.69f, 4.19f, 3.69f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 4.31f, 4.19f, 4.31f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 4.93f, 4.19f, 4.93f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 4.19f, 4.93f, 4.19f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 4.81f, 4.93f, 4.81f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 5.43f, 4.93f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 4.19f, 4.93f, 4.19f, 0, 0, 0, 0, 0, 0 },
            new float[] { 4.93f, 4.19f, 4.93f, 5.43f, 0, 0, 0, 0, 0, 0 },
            new float[] { 4.93f, 5.43f, 3.07f, 5.43f, 0, 0, 0, 0, 0, 0 },
            new float[] { 3.07f, 5.43f, 3.07f, 4.19f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 3.57f, 13.86f, 3.57f, 0, 0, 0, 0, 0, 0 },
            new float[] { 13.86f, 3.57f, 13.86f, 6.05f, 0, 0, 0, 0, 0, 0 },
            new float[] { 13.86f, 6.05f, 10.14f, 6.05f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 6.05f, 10.14f, 3.57f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 3.57f, 10.14f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.76f, 3.57f, 10.76f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 11.38f, 3.57f, 11.38f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 12f, 3.57f, 12f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 12.62f, 3.57f, 12.62f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 13.24f, 3.57f, 13.24f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 13.86f, 3.57f, 13.86f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 3.57f, 13.86f, 3.57f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 4.19f, 13.86f, 4.19f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 4.81f, 13.86f, 4.81f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 5.43f, 13.86f, 5.43f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 6.05f, 13.86f, 6.05f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 3.57f, 13.86f, 3.57f, 0, 0, 0, 0, 0, 0 },
            new float[] { 13.86f, 3.57f, 13.86f, 6.05f, 0, 0, 0, 0, 0, 0 },
            new float[] { 13.86f, 6.05f, 10.14f, 6.05f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10.14f, 6.05f, 10.14f, 3.57f, 0, 0, 0, 0, 0, 0 },
            new float[] { 8f, 0.8f, 8f, 9.2f, 6, 0, 0, 0, 0, 1 }
        };
        // There is one polygon per box, and each lists that box's four corners after the same two
        // leading values.
        spec.Polys = new float[][] {
            new float[] { 1f, 0.3f, 3.07f, 4.19f, 4.93f, 4.19f, 4.93f, 5.43f, 3.07f, 5.43f },
            new float[] { 1f, 0.3f, 10.14f, 3.57f, 13.86f, 3.57f, 13.86f, 6.05f, 10.14f, 6.05f }
        };
        // The labels give the dimensions in cell counts, 3 × 2 and 6 × 4, and their positions use
        // x 4 and 12, the centres of the two boxes.
        spec.TextValues = new string[] { "3 × 2", "6 × 4 (both doubled)" };
        // The second label shares its x = 12 with one of the large box's grid lines.
        spec.TextPos = new float[][] { new float[] { 4f, 8.6f, 2f, 15f }, new float[] { 12f, 8.6f, 2f, 15f } };
        // Choice 0, "Quadruples", matches 6 × 4 = 24 being four times 3 × 2 = 6.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Quadruples", "Doubles", "Triples" }, 0,
            "Doubling both dimensions multiplies area by 2 × 2 = 4.",
            "Not quite — Doubling both dimensions multiplies area by 2 × 2 = 4.");
    }

    /// <summary>
    /// Draws the same 4 by 3 rectangle and grid as Meas7_6_4, this time with side labels and a
    /// banner that leaves the second factor blank.
    /// </summary>
    static LessonStageData Meas7_6_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Which formula gives the area of a rectangle?";
        string body = "";
        var spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520; spec.Height = 325; spec.Zoom = 1.35f; spec.Geo = true;
        // These rows repeat Meas7_6_4's list exactly but are a separate array, so editing one
        // figure does not change the other.
        spec.Segments = new float[][] {
            new float[] { 6f, 3.2f, 10f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 6.2f, 6f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 6f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 6f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 7f, 3.2f, 7f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 8f, 3.2f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 9f, 3.2f, 9f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 10f, 3.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 4.2f, 10f, 4.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 5.2f, 10f, 5.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 10f, 6.2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 6f, 3.2f, 10f, 3.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 3.2f, 10f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 10f, 6.2f, 6f, 6.2f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 6.2f, 6f, 3.2f, 0, 0, 0, 0, 0, 0 }
        };
        spec.Polys = new float[][] { new float[] { 1f, 0.3f, 6f, 3.2f, 10f, 3.2f, 10f, 6.2f, 6f, 6.2f } };
        spec.TextValues = new string[] { "length 4", "width 3", "Area of a rectangle = length × ?" };
        // "length 4" is placed at y 2.55, below the bottom edge at 3.2. "width 3" is placed at x
        // 11.2, right of the edge at x 10. The banner stays at the shared top-centre position.
        spec.TextPos = new float[][] { new float[] { 8f, 2.55f, 2f, 15f }, new float[] { 11.2f, 4.7f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
        // Choice 0 is the product of the two labelled sides, 4 × 3; the other two choices use a
        // sum or add a third factor.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "length × width", "length + width", "length × width × height" }, 0,
            "Area of a rectangle = length × width.",
            "Not quite — Area of a rectangle = length × width.");
    }
}
