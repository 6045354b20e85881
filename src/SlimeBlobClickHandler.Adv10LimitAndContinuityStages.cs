/*
 * Builds five consecutive lesson stages on limits and continuity: three practice questions that
 * ask for a limit at a point, a hands-on lab, and a check question about how many conditions
 * continuity needs. Each static method builds a new AlgPlaneSpec in plot coordinates, fills in
 * whatever points, segments, polygons and labels the stage needs, and passes it with the prompt
 * text to a LessonStageData factory. The methods share no state and depend on no call order, so
 * each call returns a freshly built stage. The three practice stages use the same 16 by 10 plane
 * and the same layout of axis, ticks, curve, guide line and labels. In each one the correct choice
 * is listed first.
 */
using System.Security.Cryptography;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice stage for the limit of x² + 1 as x approaches 3. The tick marks are 2.49 plot units
    /// apart: 4.89, 7.38, 9.87 and 12.36 carry the labels 1 to 4, so data x = 3 sits at plot x
    /// 9.87.
    /// </summary>
    private static LessonStageData Adv10_5_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "lim (x→3) (x² + 1) = ?";
        // The body is left empty because the question and the graph carry the whole prompt.
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        // The 520 by 325 size has the same 1.6 ratio as the 16 by 10 range, so both axes get 32.5
        // size units per plot unit if the plane is scaled linearly.
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The two points sit on the curve at plot x 8.37 and 11.36, which is data x 2.4 and 3.6.
        // They are 0.6 either side of 3, and each one equals an endpoint of a curve segment.
        algPlaneSpec.Points = new float[][]
        {
        new float[]{ 8.37f, 3.77f, 0f, 0f },
        new float[]{ 11.36f, 6.29f, 5f, 0f }
        };
        // The first entry is a horizontal line at plot y 1.4. The second is a vertical line at
        // plot x 2.4, which is data x 0 (4.89 − 2.49). Next come four short tick marks, then a
        // chain of segments 0.28 wide in x, each starting where the previous one ends, which
        // traces the curve. The last entry is the vertical line at 9.87, the only one whose final
        // value is 1.
        algPlaneSpec.Segments = new float[][]
        {
        new float[]{ 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.89f, 1.28f, 4.89f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.38f, 1.28f, 7.38f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.87f, 1.28f, 9.87f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.36f, 1.28f, 12.36f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.4f, 1.75f, 2.68f, 1.75f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.68f, 1.75f, 2.96f, 1.77f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.96f, 1.77f, 3.24f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.24f, 1.79f, 3.52f, 1.82f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.52f, 1.82f, 3.8f, 1.86f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.8f, 1.86f, 4.08f, 1.91f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.08f, 1.91f, 4.36f, 1.97f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.36f, 1.97f, 4.64f, 2.03f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.64f, 2.03f, 4.92f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.92f, 2.11f, 5.2f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.2f, 2.19f, 5.48f, 2.29f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.48f, 2.29f, 5.76f, 2.39f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.76f, 2.39f, 6.04f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.04f, 2.5f, 6.32f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.32f, 2.62f, 6.6f, 2.75f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.6f, 2.75f, 6.88f, 2.88f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.88f, 2.88f, 7.16f, 3.03f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.16f, 3.03f, 7.44f, 3.19f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.44f, 3.19f, 7.72f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.72f, 3.35f, 8f, 3.52f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8f, 3.52f, 8.28f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.28f, 3.7f, 8.56f, 3.89f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.56f, 3.89f, 8.84f, 4.09f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.84f, 4.09f, 9.12f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.12f, 4.3f, 9.4f, 4.52f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.4f, 4.52f, 9.68f, 4.74f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.68f, 4.74f, 9.96f, 4.98f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.96f, 4.98f, 10.24f, 5.22f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.24f, 5.22f, 10.52f, 5.48f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.52f, 5.48f, 10.8f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.8f, 5.74f, 11.08f, 6.01f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.08f, 6.01f, 11.36f, 6.29f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.36f, 6.29f, 11.64f, 6.57f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.64f, 6.57f, 11.92f, 6.87f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.92f, 6.87f, 12.2f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.2f, 7.18f, 12.48f, 7.49f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.48f, 7.49f, 12.76f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.76f, 7.81f, 13.04f, 8.15f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.87f, 1.4f, 9.87f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // The values pair up by index with the TextPos rows: four tick labels, a heading, and the
        // label for the guide line.
        algPlaneSpec.TextValues = new string[]
        {
        "1",
        "2",
        "3",
        "4",
        "x approaches 3",
        "x = 3"
        };
        // Each row starts with the label's plot x and y. The tick labels are 0.5 below the axis
        // line at their tick's x. The "x = 3" label is placed at x 9.87, the same x as the guide
        // segment.
        algPlaneSpec.TextPos = new float[][]
        {
        new float[]{ 4.89f, 0.9f, 6f, 12f },
        new float[]{ 7.38f, 0.9f, 6f, 12f },
        new float[]{ 9.87f, 0.9f, 6f, 12f },
        new float[]{ 12.36f, 0.9f, 6f, 12f },
        new float[]{ 8f, 9.4f, 2f, 15f },
        new float[]{ 9.87f, 1.82f, 6f, 13f }
        };
        // Index 0 picks "10", which is 3² + 1. The last string is the hint text, which describes
        // solving by direct substitution.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, algPlaneSpec,
            new string[]{ "10", "9", "4" }, 0,
            "Correct!",
            "If the function is defined and smooth there, substitute the value directly.");
    }

    /// <summary>
    /// Practice stage for the limit of 5x − 2 as x approaches 0. Here the ticks at 5.2 and 10.8 are
    /// −1 and 1, so one data unit spans 2.8 plot units and data x 0 sits at plot x 8.
    /// </summary>
    private static LessonStageData Adv10_5_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "lim (x→0) (5x − 2) = ?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The points are at plot x 6.32 and 9.68, which is data x −0.6 and 0.6, the same spacing
        // of 0.6 either side of the limit point as the previous stage.
        algPlaneSpec.Points = new float[][]
        {
        new float[]{ 6.32f, 3.85f, 0f, 0f },
        new float[]{ 9.68f, 5.95f, 5f, 0f }
        };
        // Here the horizontal axis line sits at plot y 5.6 instead of near the bottom. The
        // vertical line at plot x 8 is data x 0. Every curve segment rises by the same amount,
        // about 0.175 per 0.28 step, so the chain draws a straight line. The final guide line
        // reuses x 8 because the approach value is 0.
        algPlaneSpec.Segments = new float[][]
        {
        new float[]{ 2.4f, 5.6f, 13.6f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8f, 1.4f, 8f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.2f, 5.48f, 5.2f, 5.72f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.8f, 5.48f, 10.8f, 5.72f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.4f, 1.4f, 2.68f, 1.57f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.68f, 1.57f, 2.96f, 1.75f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.96f, 1.75f, 3.24f, 1.92f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.24f, 1.92f, 3.52f, 2.1f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.52f, 2.1f, 3.8f, 2.27f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.8f, 2.27f, 4.08f, 2.45f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.08f, 2.45f, 4.36f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.36f, 2.62f, 4.64f, 2.8f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.64f, 2.8f, 4.92f, 2.97f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.92f, 2.97f, 5.2f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.2f, 3.15f, 5.48f, 3.32f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.48f, 3.32f, 5.76f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.76f, 3.5f, 6.04f, 3.67f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.04f, 3.67f, 6.32f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.32f, 3.85f, 6.6f, 4.03f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.6f, 4.03f, 6.88f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.88f, 4.2f, 7.16f, 4.38f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.16f, 4.38f, 7.44f, 4.55f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.44f, 4.55f, 7.72f, 4.72f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.72f, 4.72f, 8f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8f, 4.9f, 8.28f, 5.07f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.28f, 5.07f, 8.56f, 5.25f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.56f, 5.25f, 8.84f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.84f, 5.42f, 9.12f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.12f, 5.6f, 9.4f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.4f, 5.78f, 9.68f, 5.95f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.68f, 5.95f, 9.96f, 6.12f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.96f, 6.12f, 10.24f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.24f, 6.3f, 10.52f, 6.47f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.52f, 6.47f, 10.8f, 6.65f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.8f, 6.65f, 11.08f, 6.82f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.08f, 6.82f, 11.36f, 7f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.36f, 7f, 11.64f, 7.17f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.64f, 7.17f, 11.92f, 7.35f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.92f, 7.35f, 12.2f, 7.53f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.2f, 7.53f, 12.48f, 7.7f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.48f, 7.7f, 12.76f, 7.88f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.76f, 7.88f, 13.04f, 8.05f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.04f, 8.05f, 13.32f, 8.22f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.32f, 8.22f, 13.6f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8f, 1.4f, 8f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // The minus signs are the Unicode minus character, as in the answer choices, not ASCII
        // hyphens.
        algPlaneSpec.TextValues = new string[]
        {
        "−1",
        "1",
        "x approaches 0",
        "x = 0"
        };
        // The first two rows put the tick labels 0.5 below the axis line at 5.6. The last row puts
        // the "x = 0" label at the guide's x of 8.
        algPlaneSpec.TextPos = new float[][]
        {
        new float[]{ 5.2f, 5.1f, 6f, 12f },
        new float[]{ 10.8f, 5.1f, 6f, 12f },
        new float[]{ 8f, 9.4f, 2f, 15f },
        new float[]{ 8f, 1.82f, 6f, 13f }
        };
        // Index 0 picks "−2", which is 5·0 − 2. The wrong choices are the coefficient and the
        // input value.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, algPlaneSpec,
            new string[]{ "−2", "5", "0" }, 0,
            "Correct!",
            "If the function is defined and smooth there, substitute the value directly.");
    }

    /// <summary>
    /// Practice stage for the limit of x² − x as x approaches −1. The ticks at 4.64, 6.88 and 11.36
    /// are −2, −1 and 1, so one data unit spans 2.24 plot units and data x 0 sits at plot x 9.12.
    /// </summary>
    private static LessonStageData Adv10_5_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "lim (x→−1) (x² − x) = ?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The points at plot x 5.76 and 8 are data x −1.5 and −0.5, which are 0.5 either side of
        // −1.
        algPlaneSpec.Points = new float[][]
        {
        new float[]{ 5.76f, 3.96f, 0f, 0f },
        new float[]{ 8f, 2.34f, 5f, 0f }
        };
        // The vertical line at 9.12 is data x 0. The curve falls from the top left and reaches its
        // lowest value, 1.8, at plot x 10.24. That is data x (10.24 − 9.12) / 2.24 = 0.5, the
        // vertex of x² − x. The chain then rises again symmetrically. The guide line at 6.88 marks
        // x = −1.
        algPlaneSpec.Segments = new float[][]
        {
        new float[]{ 2.4f, 1.94f, 13.6f, 1.94f, 0f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.12f, 1.4f, 9.12f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.64f, 1.82f, 4.64f, 2.06f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.88f, 1.82f, 6.88f, 2.06f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.36f, 1.82f, 11.36f, 2.06f, 7f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.4f, 8.4f, 2.68f, 7.94f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.68f, 7.94f, 2.96f, 7.49f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.96f, 7.49f, 3.24f, 7.06f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.24f, 7.06f, 3.52f, 6.65f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.52f, 6.65f, 3.8f, 6.25f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 3.8f, 6.25f, 4.08f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.08f, 5.88f, 4.36f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.36f, 5.51f, 4.64f, 5.17f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.64f, 5.17f, 4.92f, 4.84f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 4.92f, 4.84f, 5.2f, 4.53f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.2f, 4.53f, 5.48f, 4.24f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.48f, 4.24f, 5.76f, 3.96f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.76f, 3.96f, 6.04f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.04f, 3.7f, 6.32f, 3.45f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.32f, 3.45f, 6.6f, 3.23f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.6f, 3.23f, 6.88f, 3.02f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.88f, 3.02f, 7.16f, 2.82f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.16f, 2.82f, 7.44f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.44f, 2.65f, 7.72f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 7.72f, 2.49f, 8f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8f, 2.34f, 8.28f, 2.22f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.28f, 2.22f, 8.56f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.56f, 2.11f, 8.84f, 2.01f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 8.84f, 2.01f, 9.12f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.12f, 1.94f, 9.4f, 1.88f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.4f, 1.88f, 9.68f, 1.84f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.68f, 1.84f, 9.96f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.96f, 1.81f, 10.24f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.24f, 1.8f, 10.52f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.52f, 1.81f, 10.8f, 1.84f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.8f, 1.84f, 11.08f, 1.88f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.08f, 1.88f, 11.36f, 1.94f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.36f, 1.94f, 11.64f, 2.01f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.64f, 2.01f, 11.92f, 2.11f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 11.92f, 2.11f, 12.2f, 2.22f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.2f, 2.22f, 12.48f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.48f, 2.34f, 12.76f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 12.76f, 2.49f, 13.04f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.04f, 2.65f, 13.32f, 2.82f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.32f, 2.82f, 13.6f, 3.02f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.88f, 1.4f, 6.88f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // There are five labels here, against four and six in the other practice stages, because
        // the number of ticks changes. The count must stay equal to the number of TextPos rows.
        algPlaneSpec.TextValues = new string[]
        {
        "−2",
        "−1",
        "1",
        "x approaches −1",
        "x = −1"
        };
        // The tick labels sit 0.5 below the axis line at 1.94. The "x = −1" label is placed at the
        // guide's x of 6.88.
        algPlaneSpec.TextPos = new float[][]
        {
        new float[]{ 4.64f, 1.44f, 6f, 12f },
        new float[]{ 6.88f, 1.44f, 6f, 12f },
        new float[]{ 11.36f, 1.44f, 6f, 12f },
        new float[]{ 8f, 9.4f, 2f, 15f },
        new float[]{ 6.88f, 1.82f, 6f, 13f }
        };
        // Index 0 picks "2", which is (−1)² − (−1) = 1 + 1. The hint text is the same as in the
        // other practice stages.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, algPlaneSpec,
            new string[]{ "2", "0", "−2" }, 0,
            "Correct!",
            "If the function is defined and smooth there, substitute the value directly.");
    }

    /// <summary>
    /// Lab stage that asks the learner to compare three graphs against the continuity conditions at
    /// x = 2. Unlike the other stages, it builds the spec inline with only bounds, size, zoom and
    /// Geo set, and no shapes or labels.
    /// </summary>
    private static LessonStageData Adv10_6_1()
    {
        // The numbers, the three-element float array and the int array are passed to AlGeoLab
        // unchanged. Their meaning is set inside that factory, so changes must follow its
        // expectations. The final argument is null.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Flip through the three graphs. For each one, check the three conditions at x = 2.",
            new AlgPlaneSpec {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
            },
            72, 2, 0, new float[3],
            new int[] { 0, 2, 0, 0, 0, 0 },
            "Only the smooth curve passes all three tests — holes and jumps break continuity!",
            null);
    }

    /// <summary>
    /// Check stage asking how many conditions continuity at a point needs. Its diagram shows three
    /// boxed conditions joined left to right by arrows.
    /// </summary>
    private static LessonStageData Adv10_6_2()
    {
        string eyebrow = "CHECK";
        string question = "How many conditions must all be true for continuity at a point?";
        string body = "";
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Each box is drawn as four segments forming a closed rectangle, 3.6 wide and 1.8 tall,
        // between plot y 4.1 and 5.9. Each arrow between boxes uses three segments: a shaft at y 5
        // and two short strokes meeting at its tip. The boxes are at x 2.1–5.7, 6.2–9.8 and
        // 10.3–13.9.
        algPlaneSpec.Segments = new float[][]
        {
        new float[]{ 2.1f, 4.1f, 5.7f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.7f, 4.1f, 5.7f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.7f, 5.9f, 2.1f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 2.1f, 5.9f, 2.1f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 5.78f, 5f, 6.12f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.12f, 5f, 5.9f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.12f, 5f, 5.9f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.2f, 4.1f, 9.8f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.8f, 4.1f, 9.8f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.8f, 5.9f, 6.2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 6.2f, 5.9f, 6.2f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 9.88f, 5f, 10.22f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.22f, 5f, 10f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.22f, 5f, 10f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.3f, 4.1f, 13.9f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.9f, 4.1f, 13.9f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 13.9f, 5.9f, 10.3f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
        new float[]{ 10.3f, 5.9f, 10.3f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // Each row has two leading values (1 and 0.25), then the four corners of one rectangle in
        // the same order as its outline segments. Moving a box means changing both its outline
        // segments and this row.
        algPlaneSpec.Polys = new float[][]
        {
        new float[]{ 1f, 0.25f, 2.1f, 4.1f, 5.7f, 4.1f, 5.7f, 5.9f, 2.1f, 5.9f },
        new float[]{ 1f, 0.25f, 6.2f, 4.1f, 9.8f, 4.1f, 9.8f, 5.9f, 6.2f, 5.9f },
        new float[]{ 1f, 0.25f, 10.3f, 4.1f, 13.9f, 4.1f, 13.9f, 5.9f, 10.3f, 5.9f }
        };
        // The first three labels go inside the boxes, and the fourth is a caption above them.
        algPlaneSpec.TextValues = new string[]
        {
        "1  f(a) exists",
        "2  limit exists",
        "3  they match",
        "All three must hold together"
        };
        // The box labels are centered at each rectangle's midpoint: (2.1 + 5.7) / 2 = 3.9, then 8
        // and 12.1, all at y 5. The caption is at y 8.6, above the boxes.
        algPlaneSpec.TextPos = new float[][]
        {
        new float[]{ 3.9f, 5f, 7f, 15f },
        new float[]{ 8f, 5f, 7f, 15f },
        new float[]{ 12.1f, 5f, 7f, 15f },
        new float[]{ 8f, 8.6f, 2f, 15f }
        };
        // Index 0 picks "Three", matching the three boxes drawn above. The hint refers the learner
        // to an earlier stage of the lesson.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec,
            new string[]{ "Three", "One", "Two" }, 0,
            "Correct! All three conditions must hold together.",
            "Look back at the lock chain from the core rule stage.");
    }
}
