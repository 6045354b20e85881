/*
 * Builds the stage data for a run of geometry lessons: volume of boxes and cubes, points and
 * quadrants on the coordinate plane, and distance between two points. Each static factory fills an
 * AlgPlaneSpec with the visible range, pixel size, zoom and any drawn points, segments, filled
 * polygons and text labels. Most then pass that spec, the question text, three answer choices, the
 * position of the right one, a success message and a hint to LessonStageData.AlGraphChoice. The
 * two "TRY IT" stages instead pass their spec to LessonStageData.AlGeoLab. No state is shared:
 * every call builds new arrays, so editing one stage never changes another.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using System.Collections.Generic; // Dictionary<,>
using System.Collections;         // IEnumerator

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Volume question for a 5 × 2 × 3 box. The picture is drawn in oblique view: a front
    /// rectangle, plus a top face and a right face shifted up and to the right.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_25_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A box is 5 by 2 by 3. What is its volume?";
        // The body is left empty in every stage in this file, so the picture and the question
        // carry all of the content.
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane spans 16 units across 520 px and 10 units across 325 px, which is 32.5 px per
        // unit both ways, so the drawn box keeps its proportions.
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        // Geo is set on the volume boxes, while the coordinate and distance stages below set
        // ColoredAxes instead.
        plane.Geo = true;
        // Each row holds ten floats, and its first four are the endpoints of an edge, matching the
        // corners in the Polys rows. The front is 8.78 wide and 5.27 tall for length 5 and height
        // 3, which is about 1.756 units per unit of length both ways. The depth shift of (1.58,
        // 1.33) stands for width 2. The last three rows differ in their fifth and last values, and
        // all of them meet (4.4, 2.93), the one corner that no polygon covers.
        plane.Segments = new float[][]
        {
            new float[]{ 2.82f, 1.6f, 11.6f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.6f, 1.6f, 11.6f, 6.87f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.6f, 6.87f, 2.82f, 6.87f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.82f, 6.87f, 2.82f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.82f, 6.87f, 11.6f, 6.87f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.6f, 6.87f, 13.18f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.18f, 8.2f, 4.4f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.4f, 8.2f, 2.82f, 6.87f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.6f, 1.6f, 13.18f, 2.93f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.18f, 2.93f, 13.18f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.4f, 2.93f, 13.18f, 2.93f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4.4f, 2.93f, 4.4f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 2.82f, 1.6f, 4.4f, 2.93f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // Each row holds two leading values and then four x, y corners. The three rows are the
        // front, top and right faces, in that order, and they reuse the corner coordinates from
        // Segments exactly.
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.3f, 2.82f, 1.6f, 11.6f, 1.6f, 11.6f, 6.87f, 2.82f, 6.87f },
            new float[]{ 2f, 0.35f, 2.82f, 6.87f, 11.6f, 6.87f, 13.18f, 8.2f, 4.4f, 8.2f },
            new float[]{ 0f, 0.3f, 11.6f, 1.6f, 13.18f, 2.93f, 13.18f, 8.2f, 11.6f, 6.87f }
        };
        // TextValues and TextPos are parallel arrays: label i is placed at row i, so adding a
        // label means adding a row to both. The length label sits at x 7.21, the midpoint of 2.82
        // and 11.6, just below the bottom edge at y 1.6. The height label's y of 4.23 is the
        // midpoint of 1.6 and 6.87.
        plane.TextValues = new string[]{ "length 5", "height 3", "width 2" };
        plane.TextPos = new float[][]
        {
            new float[]{ 7.21f, 0.95f, 2f, 15f },
            new float[]{ 1.42f, 4.23f, 2f, 15f },
            new float[]{ 13.79f, 2.12f, 2f, 15f }
        };
        // The 0 after the choices matches the position of "30", the value the success text names.
        // The wrong choices are partial products: 10 = 5 × 2 and 15 = 5 × 3.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "30", "10", "15" }, 0, "Correct — 5 × 2 × 3 = 30.", "Multiply length × width × height.");
    }
    /// <summary>
    /// Cube question with side 2. The picture uses the same box layout as the 5 × 2 × 3 stage,
    /// redrawn with equal edges.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_25_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A cube has side 2. What is its volume?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The front is a near-square 4.79 wide by 4.78 tall, and the depth shift is (2.15, 1.82).
        plane.Segments = new float[][]
        {
            new float[]{ 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
            new float[]{ 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
            new float[]{ 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
        };
        // The single label sits at (2.6, 8.7), up and to the left, above the cube's top edge at y
        // 8.2.
        plane.TextValues = new string[]{ "side = 2" };
        plane.TextPos = new float[][]
        {
            new float[]{ 2.6f, 8.7f, 2f, 17f }
        };
        // 2 × 2 × 2 = 8. Of the distractors, 4 = 2 × 2 and 6 = 2 × 3.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "8", "6", "4" }, 0, "Correct — 2 × 2 × 2 = 8.", "Volume = side × side × side.");
    }
    /// <summary>
    /// Cube question with side 4. Its drawing is a separate copy of the same cube picture as the
    /// previous stage.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_25_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A cube has side 4. What is its volume?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // These rows match Geo6_25_4 row for row. Only the label and the choices change, so the
        // cube is not drawn to the scale of its side, and editing one copy leaves the other as it
        // was.
        plane.Segments = new float[][]
        {
            new float[]{ 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
            new float[]{ 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
            new float[]{ 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
        };
        plane.TextValues = new string[]{ "side = 4" };
        plane.TextPos = new float[][]
        {
            new float[]{ 2.6f, 8.7f, 2f, 17f }
        };
        // 4 × 4 × 4 = 64. Of the distractors, 16 = 4 × 4 and 12 = 4 × 3.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "64", "16", "12" }, 0, "Correct — 4³ = 64.", "Multiply 4 × 4 × 4.");
    }
    /// <summary>
    /// Missing-dimension question: given the volume and two edges, the learner picks the height.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_25_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "A box has length 4 and width 3 and a volume of 24. What is its height?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The front is 7.64 wide and 3.82 tall, which is 1.91 units per unit for both length 4 and
        // height 2. The box is therefore drawn at the answer's height even though its label reads
        // "height ?". The depth shift (2.58, 2.18) stands for width 3.
        plane.Segments = new float[][]
        {
            new float[]{ 2.89f, 1.6f, 10.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 10.53f, 1.6f, 10.53f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 10.53f, 5.42f, 2.89f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.89f, 5.42f, 2.89f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.89f, 5.42f, 10.53f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 10.53f, 5.42f, 13.11f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.11f, 7.6f, 5.47f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 5.47f, 7.6f, 2.89f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 10.53f, 1.6f, 13.11f, 3.78f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.11f, 3.78f, 13.11f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 5.47f, 3.78f, 13.11f, 3.78f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 5.47f, 3.78f, 5.47f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 2.89f, 1.6f, 5.47f, 3.78f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.3f, 2.89f, 1.6f, 10.53f, 1.6f, 10.53f, 5.42f, 2.89f, 5.42f },
            new float[]{ 2f, 0.35f, 2.89f, 5.42f, 10.53f, 5.42f, 13.11f, 7.6f, 5.47f, 7.6f },
            new float[]{ 0f, 0.3f, 10.53f, 1.6f, 13.11f, 3.78f, 13.11f, 7.6f, 10.53f, 5.42f }
        };
        // Four labels need four TextPos rows. The volume label at (8, 9.35) sits above the top
        // face at y 7.6, at the plane's horizontal centre.
        plane.TextValues = new string[]{ "length 4", "height ?", "width 3", "Volume = 24" };
        plane.TextPos = new float[][]
        {
            new float[]{ 6.71f, 0.95f, 2f, 15f },
            new float[]{ 1.49f, 3.51f, 2f, 15f },
            new float[]{ 13.22f, 2.54f, 2f, 15f },
            new float[]{ 8f, 9.35f, 2f, 17f }
        };
        // 24 ÷ (4 × 3) = 2. Of the distractors, 6 = 24 ÷ 4 and 7 = 4 + 3.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "2", "6", "7" }, 0, "Correct — 24 ÷ 12 = 2.", "Divide the volume by length × width.");
    }
    /// <summary>
    /// Volume question for a flat 10 × 4 × 1 slab.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_25_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "A box is 10 by 4 by 1. What is its volume?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The front is 9.49 wide and 0.95 tall, about 0.95 units per unit for both length 10 and
        // height 1. The depth shift is (1.71, 1.45). The base starts at y 3.7 rather than 1.6,
        // which lifts the thin slab toward the middle of the plane.
        plane.Segments = new float[][]
        {
            new float[]{ 2.4f, 3.7f, 11.89f, 3.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.89f, 3.7f, 11.89f, 4.65f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.89f, 4.65f, 2.4f, 4.65f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.4f, 4.65f, 2.4f, 3.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2.4f, 4.65f, 11.89f, 4.65f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.89f, 4.65f, 13.6f, 6.1f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.6f, 6.1f, 4.11f, 6.1f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.11f, 6.1f, 2.4f, 4.65f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 11.89f, 3.7f, 13.6f, 5.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 13.6f, 5.15f, 13.6f, 6.1f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4.11f, 5.15f, 13.6f, 5.15f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4.11f, 5.15f, 4.11f, 6.1f, 6f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 2.4f, 3.7f, 4.11f, 5.15f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.3f, 2.4f, 3.7f, 11.89f, 3.7f, 11.89f, 4.65f, 2.4f, 4.65f },
            new float[]{ 2f, 0.35f, 2.4f, 4.65f, 11.89f, 4.65f, 13.6f, 6.1f, 4.11f, 6.1f },
            new float[]{ 0f, 0.3f, 11.89f, 3.7f, 13.6f, 5.15f, 13.6f, 6.1f, 11.89f, 4.65f }
        };
        // The width label at x 14.15 sits just right of the right face's edge at x 13.6.
        plane.TextValues = new string[]{ "length 10", "height 1", "width 4" };
        plane.TextPos = new float[][]
        {
            new float[]{ 7.15f, 3.05f, 2f, 15f },
            new float[]{ 1f, 4.18f, 2f, 15f },
            new float[]{ 14.15f, 4.28f, 2f, 15f }
        };
        // 10 × 4 × 1 = 40. Of the distractors, 14 = 10 + 4 and 15 = 10 + 4 + 1.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "40", "15", "14" }, 0, "Correct — 10 × 4 × 1 = 40.", "Multiply length × width × height.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_1()
    {
        // This is an interactive AlGeoLab stage rather than a choice question. Its plane spans
        // −8..8 by −6..6 over 520 × 390 px, which is 32.5 px per unit both ways. The float array
        // starts with the treasure's coordinates (−3, 2) from the prompt. The int array's limits
        // of ±7 and ±5 sit one unit inside the plane's bounds.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Move the point to the treasure at (−3, 2).", new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = -8f,
            XMax = 8f,
            YMin = -6f,
            YMax = 6f,
            Width = 520f,
            Height = 390f,
            Zoom = 1.35f,
            ColoredAxes = true
        }, 12, 0, 0, new float[]{ -3f, 2f, 0f }, new int[]{ -7, 7, 0, -5, 5, 0 }, "Left 3, up 2 — you found (−3, 2)!", null);
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_2()
    {
        string eyebrow = "CHECK";
        string question = "Which coordinate is 4 units left and 1 unit down from the origin?";
        string body = "";
        // The plane spans 16 by 14 units over 457 × 400 px, about 28.6 px per unit both ways. All
        // of the Geo6_26 choice stages below repeat this plane.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        // The two points are the asked-for point (−4, −1) and the origin. Their third and fourth
        // values differ.
        plane.Points = new float[][]
        {
            new float[]{ -4f, -1f, 0f, 0f },
            new float[]{ 0f, 0f, 2f, 0f }
        };
        // The two segments trace a path from the origin to (−4, 0) and then to (−4, −1): four
        // left, then one down, exactly the moves the question describes.
        plane.Segments = new float[][]
        {
            new float[]{ 0f, 0f, -4f, 0f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ -4f, 0f, -4f, -1f, 2f, 0f, 0f, 0f, 0f, 1f }
        };
        // The "?" at (−3.1, −0.4) sits beside the path's corner, so the picture marks the spot
        // without naming the answer.
        plane.TextValues = new string[]{ "?" };
        plane.TextPos = new float[][]
        {
            new float[]{ -3.1f, -0.4f, 0f, 20f }
        };
        // Each wrong choice flips the sign of one coordinate of the right answer (−4, −1).
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "(−4, −1)", "(4, −1)", "(−4, 1)" }, 0, "Correct!", "Check the sign of each coordinate: left is negative x, down is negative y.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Which quadrant contains (3, −2)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        // A single point sits at the asked coordinates and there are no labels, so the answer has
        // to be read from the point's position against the axes.
        plane.Points = new float[][]
        {
            new float[]{ 3f, -2f, 2f, 1f }
        };
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "Quadrant IV", "Quadrant I", "Quadrant II" }, 0, "Correct — positive x, negative y is Quadrant IV.", "Right and down is Quadrant IV.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Which quadrant contains (−5, 2)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ -5f, 2f, 2f, 1f }
        };
        // In (−5, 2), x is negative and y is positive, so the point is in Quadrant II. The point
        // also stays inside the −8..8 x range.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "Quadrant II", "Quadrant I", "Quadrant III" }, 0, "Correct — left and up is Quadrant II.", "Left and up is Quadrant II.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Where is the point (0, 4)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ 0f, 4f, 2f, 1f }
        };
        // Because x is 0, the point lies on an axis and in no quadrant. "In Quadrant I" is offered
        // as a distractor since y is positive.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "On the y-axis", "On the x-axis", "In Quadrant I" }, 0, "Correct — x is 0, so it's on the y-axis.", "When x is 0, the point is on the y-axis.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Which quadrant contains (−1, −6)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ -1f, -6f, 2f, 1f }
        };
        // In (−1, −6), both signs are negative, so the point is in Quadrant III. A y of −6 still
        // falls inside YMin −7.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "Quadrant III", "Quadrant II", "Quadrant IV" }, 0, "Correct — left and down is Quadrant III.", "Left and down is Quadrant III.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_26_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "What are the coordinates of the origin?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -8f;
        plane.XMax = 8f;
        plane.YMin = -7f;
        plane.YMax = 7f;
        plane.Width = 457f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        // The point sits at the origin itself.
        plane.Points = new float[][]
        {
            new float[]{ 0f, 0f, 2f, 0f }
        };
        // The label at (2.4, 0.9) is placed up and to the right, clear of the origin point.
        plane.TextValues = new string[]{ "origin = (?, ?)" };
        plane.TextPos = new float[][]
        {
            new float[]{ 2.4f, 0.9f, 2f, 16f }
        };
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "(0, 0)", "(1, 1)", "(0, 1)" }, 0, "Correct — the origin is (0, 0).", "The origin is where the axes cross.");
    }
    /// <summary>
    /// Drag stage for distance. The float array holds the target distance 5 from A(1, 1) and, as
    /// its third value, the tolerance 0.01; the second value is not read. The int
    /// array has ±7 and ±5 ranges, each followed by 1 instead of 0.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_1()
    {
        // With A at (1, 1), moving B to (4, 5) gives Δx 3 and Δy 4, so √(9 + 16) = 5. The
        // whole-number points (6, 1), (1, −4), (−2, 5) and (5, 4) also give 5 and lie inside the
        // ±7 and ±5 limits. The plane matches Geo6_26_1, but the second int argument here is 2
        // instead of 0.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Move point B so that the distance from A(1, 1) to B is exactly 5.", new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = -8f,
            XMax = 8f,
            YMin = -6f,
            YMax = 6f,
            Width = 520f,
            Height = 390f,
            Zoom = 1.35f,
            ColoredAxes = true
        }, 12, 2, 0, new float[]{ 5f, 0f, 0.01f }, new int[]{ -7, 7, 1, -5, 5, 1 }, "d = √(Δx² + Δy²) = 5 — the Pythagorean theorem in action!", null);
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_2()
    {
        string eyebrow = "CHECK";
        string question = "What is the distance between (1, 1) and (4, 5)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane spans −3..7 by −1..7, which is 10 by 8 units over 500 × 400 px, or 50 px per
        // unit both ways.
        plane.XMin = -3f;
        plane.XMax = 7f;
        plane.YMin = -1f;
        plane.YMax = 7f;
        plane.Width = 500f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ 1f, 1f, 2f, 1f },
            new float[]{ 4f, 5f, 2f, 1f }
        };
        // The five rows are the horizontal leg (1, 1)→(4, 1), the vertical leg (4, 1)→(4, 5), two
        // 0.6-long segments that close a small square into the corner at (4, 1), and the
        // hypotenuse. The rows differ in their fifth and last values, but each pair has the same
        // values.
        plane.Segments = new float[][]
        {
            new float[]{ 1f, 1f, 4f, 1f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4f, 1f, 4f, 5f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 3.4f, 1f, 3.4f, 1.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 4f, 1.6f, 3.4f, 1.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 1f, 1f, 4f, 5f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        // The label at (3, 3.55) sits to the right of and above the hypotenuse's midpoint (2.5,
        // 3).
        plane.TextValues = new string[]{ "d = ?" };
        plane.TextPos = new float[][]
        {
            new float[]{ 3f, 3.55f, 0f, 17f }
        };
        // Δx = 3 and Δy = 4 give √25 = 5. Of the distractors, 4 is Δy alone and 7 = 3 + 4.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "5", "4", "7" }, 0, "Correct! √(3² + 4²) = √25 = 5.", "Δx = 3, Δy = 4. Use the distance formula.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Distance from (0, 0) to (6, 8)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane spans −4..10 by −2..10, which is 14 by 12 units over 467 × 400 px, about 33.4
        // and 33.3 px per unit.
        plane.XMin = -4f;
        plane.XMax = 10f;
        plane.YMin = -2f;
        plane.YMax = 10f;
        plane.Width = 467f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ 0f, 0f, 2f, 1f },
            new float[]{ 6f, 8f, 2f, 1f }
        };
        // Same five-row layout as Geo6_27_2, with the corner square at (6, 0) spanning x 5.4..6
        // and y 0..0.6.
        plane.Segments = new float[][]
        {
            new float[]{ 0f, 0f, 6f, 0f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 6f, 0f, 6f, 8f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 5.4f, 0f, 5.4f, 0.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6f, 0.6f, 5.4f, 0.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 0f, 0f, 6f, 8f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.TextValues = new string[]{ "d = ?" };
        plane.TextPos = new float[][]
        {
            new float[]{ 3.5f, 4.83f, 0f, 17f }
        };
        // 6² + 8² = 36 + 64 = 100, and √100 = 10. Of the distractors, 14 = 6 + 8 and 48 = 6 × 8.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "10", "14", "48" }, 0, "Correct — √(36 + 64) = 10.", "Use √(6² + 8²).");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Distance from (2, 3) to (2, 9)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = -4f;
        plane.XMax = 8f;
        // YMin is 1, so the x-axis at y 0 falls below the visible range. The plane is 12 by 10
        // units over 480 × 400 px, which is 40 px per unit.
        plane.YMin = 1f;
        plane.YMax = 11f;
        plane.Width = 480f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ 2f, 3f, 2f, 1f },
            new float[]{ 2f, 9f, 2f, 1f }
        };
        // Because Δx is 0, a single vertical segment is drawn, with no legs and no corner square.
        plane.Segments = new float[][]
        {
            new float[]{ 2f, 3f, 2f, 9f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.TextValues = new string[]{ "d = ?" };
        plane.TextPos = new float[][]
        {
            new float[]{ 2.5f, 6.69f, 0f, 17f }
        };
        // 9 − 3 = 6. Of the distractors, 36 = 6² and 12 = 3 + 9.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "6", "12", "36" }, 0, "Correct — same x, so subtract the y values.", "The points are on a vertical line, so just subtract.");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Distance from (0, 0) to (5, 12)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane spans −7..12 by −2..14, which is 19 by 16 units over 475 × 400 px, or 25 px
        // per unit. The top at 14 leaves room above the point (5, 12).
        plane.XMin = -7f;
        plane.XMax = 12f;
        plane.YMin = -2f;
        plane.YMax = 14f;
        plane.Width = 475f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ 0f, 0f, 2f, 1f },
            new float[]{ 5f, 12f, 2f, 1f }
        };
        plane.Segments = new float[][]
        {
            new float[]{ 0f, 0f, 5f, 0f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 5f, 0f, 5f, 12f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 4.4f, 0f, 4.4f, 0.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 5f, 0.6f, 4.4f, 0.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 0f, 0f, 5f, 12f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.TextValues = new string[]{ "d = ?" };
        plane.TextPos = new float[][]
        {
            new float[]{ 3f, 7.1f, 0f, 17f }
        };
        // 5² + 12² = 25 + 144 = 169, and √169 = 13. Of the distractors, 17 = 5 + 12 and 60 = 5 ×
        // 12.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "13", "17", "60" }, 0, "Correct — √(25 + 144) = 13.", "Use √(5² + 12²).");
    }
    private static SlimeBlobClickHandler.LessonStageData Geo6_27_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Distance from (−1, −1) to (2, 3)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane spans −4..5 by −3..5, which is 9 by 8 units over 450 × 400 px, or 50 px per
        // unit.
        plane.XMin = -4f;
        plane.XMax = 5f;
        plane.YMin = -3f;
        plane.YMax = 5f;
        plane.Width = 450f;
        plane.Height = 400f;
        plane.Zoom = 1.35f;
        plane.ColoredAxes = true;
        plane.Points = new float[][]
        {
            new float[]{ -1f, -1f, 2f, 1f },
            new float[]{ 2f, 3f, 2f, 1f }
        };
        // The legs run from (−1, −1) across to (2, −1) and up to (2, 3), with the corner square at
        // (2, −1). These are the Geo6_27_2 points shifted by (−2, −2).
        plane.Segments = new float[][]
        {
            new float[]{ -1f, -1f, 2f, -1f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 2f, -1f, 2f, 3f, 1f, 0f, 0f, 0f, 0f, 1f },
            new float[]{ 1.4f, -1f, 1.4f, -0.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 2f, -0.4f, 1.4f, -0.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ -1f, -1f, 2f, 3f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.TextValues = new string[]{ "d = ?" };
        plane.TextPos = new float[][]
        {
            new float[]{ 1f, 1.55f, 0f, 17f }
        };
        // Because of that shift, Δx and Δy are again 3 and 4, so the distance is 5. Of the
        // distractors, 7 = 3 + 4 and 4 is Δy alone.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{ "5", "7", "4" }, 0, "Correct — Δx = 3, Δy = 4, so 5.", "Δx = 3 and Δy = 4.");
    }
}
