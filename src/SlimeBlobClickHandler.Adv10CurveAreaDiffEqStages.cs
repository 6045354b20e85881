/*
 * Builds lesson stages for a calculus unit: three practice questions on areas under lines, one
 * interactive lab on dy/dt = ky, and three questions on differential equations shown as text
 * inside a framed card. Each method is static, takes no input, and returns a new LessonStageData
 * from one of two factory calls: AlGraphChoice for multiple choice, or AlGeoLab for the lab. Every
 * plane spec uses the same 16 by 10 coordinate space at 520 by 325 with zoom 1.35. The graphs are
 * drawn in plane coordinates: the origin, ticks, labels, curve pieces and shaded strips are fixed
 * numbers, not sampled from a function. Each choice array puts the correct answer first, which
 * matches the 0 passed right after it.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler
{

    /// <summary>
    /// Practice stage for ∫[0→2] (x + 3) dx. The graph puts the origin at plane (2.4, 1.4). One
    /// unit of x is 2.8 plane units, since the ticks at 5.20, 8.00 and 10.80 are labelled 1, 2 and
    /// 3. One unit of y is 1 plane unit, since the ticks at 3.40, 5.40 and 7.40 are labelled 2, 4
    /// and 6. So y = x + 3 starts at plane y 4.4 and reaches (8.0, 6.4) at x = 2.
    /// </summary>
    private static LessonStageData Adv10_14_5()
    {
        const string phase = "PRACTICE 3 OF 5";
        // The graph title at plane (8.00, 9.40) repeats these bounds in words, so the prompt and
        // that title must change together.
        const string prompt = "∫[0→2] (x + 3) dx = ?";
        const string body = "";

        // Each segment row holds ten floats: start x and y, end x and y, then a fifth value that
        // differs between the x axis (0), the y axis (5), the ticks (7) and the curve (2),
        // followed by zeros. The curve spans the whole axis in 24 equal pieces, out to x = 4. The
        // 12 polygons stop at plane x 8.0, so only the interval from 0 to 2 is shaded. Each
        // polygon starts with the same two values, then four x,y corners. Each strip is 1/6 of a
        // unit of x wide, and its top edge follows the line.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new[] { 2.4f, 1.40f, 13.60f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 1.40f, 2.40f, 8.40f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.20f, 1.28f, 5.20f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 1.28f, 8.00f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.80f, 1.28f, 10.80f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 3.40f, 2.52f, 3.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 5.40f, 2.52f, 5.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 7.40f, 2.52f, 7.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 4.40f, 2.87f, 4.57f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.87f, 4.57f, 3.33f, 4.73f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.33f, 4.73f, 3.80f, 4.90f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.80f, 4.90f, 4.27f, 5.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.27f, 5.07f, 4.73f, 5.23f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.73f, 5.23f, 5.20f, 5.40f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.20f, 5.40f, 5.67f, 5.57f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.67f, 5.57f, 6.13f, 5.73f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.13f, 5.73f, 6.60f, 5.90f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.60f, 5.90f, 7.07f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.07f, 6.07f, 7.53f, 6.23f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.53f, 6.23f, 8.00f, 6.40f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 6.40f, 8.47f, 6.57f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.47f, 6.57f, 8.93f, 6.73f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.93f, 6.73f, 9.40f, 6.90f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.40f, 6.90f, 9.87f, 7.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.87f, 7.07f, 10.33f, 7.23f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.33f, 7.23f, 10.80f, 7.40f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.80f, 7.40f, 11.27f, 7.57f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.27f, 7.57f, 11.73f, 7.73f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.73f, 7.73f, 12.20f, 7.90f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.20f, 7.90f, 12.67f, 8.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.67f, 8.07f, 13.13f, 8.23f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.13f, 8.23f, 13.60f, 8.40f, 2, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]{
                new[] { 2f, 0.35f, 2.40f, 1.40f, 2.87f, 1.40f, 2.87f, 4.57f, 2.40f, 4.40f },
                new[] { 2f, 0.35f, 2.87f, 1.40f, 3.33f, 1.40f, 3.33f, 4.73f, 2.87f, 4.57f },
                new[] { 2f, 0.35f, 3.33f, 1.40f, 3.80f, 1.40f, 3.80f, 4.90f, 3.33f, 4.73f },
                new[] { 2f, 0.35f, 3.80f, 1.40f, 4.27f, 1.40f, 4.27f, 5.07f, 3.80f, 4.90f },
                new[] { 2f, 0.35f, 4.27f, 1.40f, 4.73f, 1.40f, 4.73f, 5.23f, 4.27f, 5.07f },
                new[] { 2f, 0.35f, 4.73f, 1.40f, 5.20f, 1.40f, 5.20f, 5.40f, 4.73f, 5.23f },
                new[] { 2f, 0.35f, 5.20f, 1.40f, 5.67f, 1.40f, 5.67f, 5.57f, 5.20f, 5.40f },
                new[] { 2f, 0.35f, 5.67f, 1.40f, 6.13f, 1.40f, 6.13f, 5.73f, 5.67f, 5.57f },
                new[] { 2f, 0.35f, 6.13f, 1.40f, 6.60f, 1.40f, 6.60f, 5.90f, 6.13f, 5.73f },
                new[] { 2f, 0.35f, 6.60f, 1.40f, 7.07f, 1.40f, 7.07f, 6.07f, 6.60f, 5.90f },
                new[] { 2f, 0.35f, 7.07f, 1.40f, 7.53f, 1.40f, 7.53f, 6.23f, 7.07f, 6.07f },
                new[] { 2f, 0.35f, 7.53f, 1.40f, 8.00f, 1.40f, 8.00f, 6.40f, 7.53f, 6.23f }
            },
            TextValues = new[] { "1", "2", "3", "2", "4", "6", "Area under y = x + 3 from 0 to 2" },
            TextPos = new float[][] {
                new[] { 5.20f, 0.90f, 6f, 12f },
                new[] { 8.00f, 0.90f, 6f, 12f },
                new[] { 10.80f, 0.90f, 6f, 12f },
                new[] { 1.85f, 3.40f, 6f, 12f },
                new[] { 1.85f, 5.40f, 6f, 12f },
                new[] { 1.85f, 7.40f, 6f, 12f },
                new[] { 8.00f, 9.40f, 2f, 15f }
            }
        };

        // F(x) = x²/2 + 3x gives F(2) − F(0) = 2 + 6 = 8, which is the first entry.
        string[] choices = new[] { "8", "10", "6" };
        // The 0 points at that first entry. The last two strings read as praise and as a hint. The
        // prompt, tick labels, title and shaded span all describe the same integral, so moving a
        // bound means editing all of them.
        return LessonStageData.AlGraphChoice(phase, prompt, body, plane, choices, 0, "Correct!", "Find the antiderivative, evaluate at both bounds, then subtract.");
    }

    /// <summary>
    /// Practice stage for ∫[1→3] 4 dx. The x scale and x ticks match the previous stage. The y
    /// ticks sit at 3.73 and 6.07 for 2 and 4, which is about 1.167 plane units per unit of y above
    /// 1.4. That puts the line y = 4 at plane y 6.07.
    /// </summary>
    private static LessonStageData Adv10_14_6()
    {
        const string phase = "PRACTICE 4 OF 5";
        const string prompt = "∫[1→3] 4 dx = ?";
        const string body = "";

        // The horizontal line crosses the full axis in 24 pieces. Shading starts at plane x 5.20,
        // the tick for x = 1, and ends at 10.80, the tick for x = 3. Its 12 rectangles each run
        // from the axis up to 6.07.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new[] { 2.4f, 1.40f, 13.60f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 1.40f, 2.40f, 8.40f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.20f, 1.28f, 5.20f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 1.28f, 8.00f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.80f, 1.28f, 10.80f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 3.73f, 2.52f, 3.73f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 6.07f, 2.52f, 6.07f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 6.07f, 2.87f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.87f, 6.07f, 3.33f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.33f, 6.07f, 3.80f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.80f, 6.07f, 4.27f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.27f, 6.07f, 4.73f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.73f, 6.07f, 5.20f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.20f, 6.07f, 5.67f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.67f, 6.07f, 6.13f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.13f, 6.07f, 6.60f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.60f, 6.07f, 7.07f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.07f, 6.07f, 7.53f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.53f, 6.07f, 8.00f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 6.07f, 8.47f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.47f, 6.07f, 8.93f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.93f, 6.07f, 9.40f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.40f, 6.07f, 9.87f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.87f, 6.07f, 10.33f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.33f, 6.07f, 10.80f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.80f, 6.07f, 11.27f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.27f, 6.07f, 11.73f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.73f, 6.07f, 12.20f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.20f, 6.07f, 12.67f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.67f, 6.07f, 13.13f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.13f, 6.07f, 13.60f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]{
                new[] { 2f, 0.35f, 5.20f, 1.40f, 5.67f, 1.40f, 5.67f, 6.07f, 5.20f, 6.07f },
                new[] { 2f, 0.35f, 5.67f, 1.40f, 6.13f, 1.40f, 6.13f, 6.07f, 5.67f, 6.07f },
                new[] { 2f, 0.35f, 6.13f, 1.40f, 6.60f, 1.40f, 6.60f, 6.07f, 6.13f, 6.07f },
                new[] { 2f, 0.35f, 6.60f, 1.40f, 7.07f, 1.40f, 7.07f, 6.07f, 6.60f, 6.07f },
                new[] { 2f, 0.35f, 7.07f, 1.40f, 7.53f, 1.40f, 7.53f, 6.07f, 7.07f, 6.07f },
                new[] { 2f, 0.35f, 7.53f, 1.40f, 8.00f, 1.40f, 8.00f, 6.07f, 7.53f, 6.07f },
                new[] { 2f, 0.35f, 8.00f, 1.40f, 8.47f, 1.40f, 8.47f, 6.07f, 8.00f, 6.07f },
                new[] { 2f, 0.35f, 8.47f, 1.40f, 8.93f, 1.40f, 8.93f, 6.07f, 8.47f, 6.07f },
                new[] { 2f, 0.35f, 8.93f, 1.40f, 9.40f, 1.40f, 9.40f, 6.07f, 8.93f, 6.07f },
                new[] { 2f, 0.35f, 9.40f, 1.40f, 9.87f, 1.40f, 9.87f, 6.07f, 9.40f, 6.07f },
                new[] { 2f, 0.35f, 9.87f, 1.40f, 10.33f, 1.40f, 10.33f, 6.07f, 9.87f, 6.07f },
                new[] { 2f, 0.35f, 10.33f, 1.40f, 10.80f, 1.40f, 10.80f, 6.07f, 10.33f, 6.07f }
            },
            TextValues = new[] { "1", "2", "3", "2", "4", "Area under y = 4 from 1 to 3" },
            TextPos = new float[][] {
                new[] { 5.20f, 0.90f, 6f, 12f },
                new[] { 8.00f, 0.90f, 6f, 12f },
                new[] { 10.80f, 0.90f, 6f, 12f },
                new[] { 1.85f, 3.73f, 6f, 12f },
                new[] { 1.85f, 6.07f, 6f, 12f },
                new[] { 8.00f, 9.40f, 2f, 15f }
            }
        };

        // A constant integrand gives a rectangle: width 3 − 1 = 2 times height 4 is 8, the first
        // entry. 4 is the height alone and 12 is 4 × 3.
        string[] choices = new[] { "8", "4", "12" };
        // Same argument order as the previous stage. The 0 again matches the correct value at the
        // front of the array.
        return LessonStageData.AlGraphChoice(phase, prompt, body, plane, choices, 0, "Correct!", "Find the antiderivative, evaluate at both bounds, then subtract.");
    }

    /// <summary>
    /// Practice stage for the area under f(x) = x on [0, 6]. The x ticks move to 5.60, 8.80 and 12
    /// for 2, 4 and 6, so one unit of x is 1.6 plane units, while one unit of y stays 1 plane unit.
    /// The drawn line therefore rises 0.625 plane units per plane unit across.
    /// </summary>
    private static LessonStageData Adv10_14_7()
    {
        const string phase = "PRACTICE 5 OF 5";
        const string prompt = "What is the area under f(x) = x from x = 0 to x = 6?";
        const string body = "";

        // The curve runs to plane x 13.60, which is x = 7 at plane y 8.40. The 12 polygons end at
        // plane x 12, the x = 6 tick, at height 7.4, which is y = 6. Each polygon is 0.8 plane
        // units (half a unit of x) wide. Each is a trapezoid whose top rises 0.5, so together they
        // fill exactly the triangle under the line.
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
            Segments = new float[][]
            {
                new[] { 2.4f, 1.40f, 13.60f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 1.40f, 2.40f, 8.40f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.60f, 1.28f, 5.60f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.80f, 1.28f, 8.80f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 1.28f, 12f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 3.40f, 2.52f, 3.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 5.40f, 2.52f, 5.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.28f, 7.40f, 2.52f, 7.40f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.40f, 1.40f, 2.87f, 1.69f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.87f, 1.69f, 3.33f, 1.98f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.33f, 1.98f, 3.80f, 2.27f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.80f, 2.27f, 4.27f, 2.57f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.27f, 2.57f, 4.73f, 2.86f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.73f, 2.86f, 5.20f, 3.15f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.20f, 3.15f, 5.67f, 3.44f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.67f, 3.44f, 6.13f, 3.73f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.13f, 3.73f, 6.60f, 4.03f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.60f, 4.03f, 7.07f, 4.32f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.07f, 4.32f, 7.53f, 4.61f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.53f, 4.61f, 8.00f, 4.90f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.00f, 4.90f, 8.47f, 5.19f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.47f, 5.19f, 8.93f, 5.48f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.93f, 5.48f, 9.40f, 5.78f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.40f, 5.78f, 9.87f, 6.07f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.87f, 6.07f, 10.33f, 6.36f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.33f, 6.36f, 10.80f, 6.65f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.80f, 6.65f, 11.27f, 6.94f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.27f, 6.94f, 11.73f, 7.23f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.73f, 7.23f, 12.20f, 7.53f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.20f, 7.53f, 12.67f, 7.82f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.67f, 7.82f, 13.13f, 8.11f, 2, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.13f, 8.11f, 13.60f, 8.40f, 2, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]{
                new[] { 2f, 0.35f, 2.40f, 1.40f, 3.20f, 1.40f, 3.20f, 1.90f, 2.40f, 1.40f },
                new[] { 2f, 0.35f, 3.20f, 1.40f, 4.00f, 1.40f, 4.00f, 2.40f, 3.20f, 1.90f },
                new[] { 2f, 0.35f, 4.00f, 1.40f, 4.80f, 1.40f, 4.80f, 2.90f, 4.00f, 2.40f },
                new[] { 2f, 0.35f, 4.80f, 1.40f, 5.60f, 1.40f, 5.60f, 3.40f, 4.80f, 2.90f },
                new[] { 2f, 0.35f, 5.60f, 1.40f, 6.40f, 1.40f, 6.40f, 3.90f, 5.60f, 3.40f },
                new[] { 2f, 0.35f, 6.40f, 1.40f, 7.20f, 1.40f, 7.20f, 4.40f, 6.40f, 3.90f },
                new[] { 2f, 0.35f, 7.20f, 1.40f, 8.00f, 1.40f, 8.00f, 4.90f, 7.20f, 4.40f },
                new[] { 2f, 0.35f, 8.00f, 1.40f, 8.80f, 1.40f, 8.80f, 5.40f, 8.00f, 4.90f },
                new[] { 2f, 0.35f, 8.80f, 1.40f, 9.60f, 1.40f, 9.60f, 5.90f, 8.80f, 5.40f },
                new[] { 2f, 0.35f, 9.60f, 1.40f, 10.40f, 1.40f, 10.40f, 6.40f, 9.60f, 5.90f },
                new[] { 2f, 0.35f, 10.40f, 1.40f, 11.20f, 1.40f, 11.20f, 6.90f, 10.40f, 6.40f },
                new[] { 2f, 0.35f, 11.20f, 1.40f, 12f, 1.40f, 12f, 7.40f, 11.20f, 6.90f }
            },
            TextValues = new[] { "2", "4", "6", "2", "4", "6", "Area under y = x from 0 to 6" },
            TextPos = new float[][]
            {
                new[] { 5.60f, 0.90f, 6f, 12f },
                new[] { 8.80f, 0.90f, 6f, 12f },
                new[] { 12f, 0.90f, 6f, 12f },
                new[] { 1.85f, 3.40f, 6f, 12f },
                new[] { 1.85f, 5.40f, 6f, 12f },
                new[] { 1.85f, 7.40f, 6f, 12f },
                new[] { 8.00f, 9.40f, 2f, 15f }
            }
        };

        // The shaded region is a triangle with base 6 and height 6, so its area is 6 × 6 / 2 = 18,
        // the first entry. 36 is the product without the halving.
        string[] choices = new[] { "18", "36", "9" };
        // The arguments are in the same order as the one-line calls above, just split across
        // lines.
        return LessonStageData.AlGraphChoice(
            phase,
            prompt,
            body,
            plane,
            choices,
            0,
            "Correct!",
            "Find the antiderivative, evaluate at both bounds, then subtract.");
    }

    /// <summary>
    /// Interactive stage built with AlGeoLab rather than a multiple-choice call. Its plane spec
    /// carries only bounds, size, zoom and the Geo flag, with no segments, polygons or text.
    /// Anything drawn must therefore come from the values passed after it.
    /// </summary>
    private static LessonStageData Adv10_15_1()
    {
        // The numbers 74, 0 and 0, the float array and the int array are passed through unchanged;
        // this method does not read them. The prompt asks for k of at least 1.5. The sentence that
        // follows is worded as feedback once the curve climbs, and the final argument is null.
        return LessonStageData.AlGeoLab("TRY IT",
            "dy/dt = ky. Raise k to at least 1.5 and watch how the curve responds.", new AlgPlaneSpec
        {
            XMin = 0, XMax = 16f, YMin = 0, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        },
            74,
            0, 0,
            new float[] { 6f, 0, 0 },
            new [] { 1, 8, 2, 0, 0, 0 },
            "A larger k means faster proportional growth — the curve climbs steeply!",
            null);
    }

    /// <summary>
    /// Concept check laid out as a card. Four segments trace a rectangle from (2.0, 2.4) to (14.0,
    /// 7.4), and one polygon covers the same four corners. The polygon's second value, 0.1, is
    /// lower than the 0.35 used for the area strips.
    /// </summary>
    private static LessonStageData Adv10_15_2()
    {
        const string phase = "CHECK";
        const string prompt = "A differential equation is best described as an equation involving...";
        const string body = "";

        // The TextPos rows pair with the TextValues rows by index. The equation sits at y 6.40 and
        // the explanation at 4.90, both inside the box; the heading sits at 8.40, above the top
        // edge at 7.4. All three are centred at x 8.0, the middle of the 2 to 14 frame.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new[] { 2.0f, 2.4f, 14.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 2.4f, 14.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 7.4f, 2.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.0f, 7.4f, 2.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new[] { 2f, 0.1f, 2.0f, 2.4f, 14.0f, 2.4f, 14.0f, 7.4f, 2.0f, 7.4f }
            },
            TextValues = new[]
            {
                "dy/dt = ky",
                "a rule that ties y to its own rate of change",
                "A differential equation"
            },
            TextPos = new float[][]
            {
                new[] { 8.0f, 6.40f, 2f, 30f },
                new[] { 8.0f, 4.90f, 7f, 26f },
                new[] { 8.0f, 8.40f, 2f, 15f }
            }
        };

        // The correct description is listed first, matching the 0 below.
        string[] choices = new[] { "A function and one or more of its derivatives", "Only constants", "Only integrals" };
        // Unlike the integral stages, the right-pick message restates the idea, and the other
        // message points back to the equation on the card.
        return LessonStageData.AlGraphChoice(phase, prompt, body, plane, choices, 0,
            "Correct! A differential equation ties a function to its own derivative(s).",
            "Think back to dy/dt = ky — what two things does it connect?");
    }

    /// <summary>
    /// Practice stage that reuses the card frame, fill and text positions from the check stage.
    /// Only the three strings, the choices and the messages differ.
    /// </summary>
    private static LessonStageData Adv10_15_3()
    {
        // The phase labels restart at 1 of 5 here after the integral set ended at 5 of 5.
        const string phase = "PRACTICE 1 OF 5";
        const string prompt = "dy/dt = ky is an equation relating y to...";
        const string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new[] { 2.0f, 2.4f, 14.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 2.4f, 14.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 7.4f, 2.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.0f, 7.4f, 2.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new[] { 2f, 0.1f, 2.0f, 2.4f, 14.0f, 2.4f, 14.0f, 7.4f, 2.0f, 7.4f }
            },
            TextValues = new[]
            {
                "dy/dt = ky",
                "the rate of change depends on y itself",
                "What does it relate?"
            },
            TextPos = new float[][]
            {
                new[] { 8.0f, 6.40f, 2f, 30f },
                new[] { 8.0f, 4.90f, 7f, 26f },
                new[] { 8.0f, 8.40f, 2f, 15f }
            }
        };

        // The right answer again sits at index 0. The wrong-pick text reminds that dy/dt is
        // derivative notation.
        string[] choices = new[] { "Its own rate of change", "A completely unrelated variable", "Its integral" };
        return LessonStageData.AlGraphChoice(phase, prompt, body, plane, choices, 0,
            "Correct! dy/dt is the derivative of y, so this equation ties y to its own rate of change.",
            "Remember: dy/dt is notation for a derivative.");
    }

    /// <summary>
    /// Slope question answered by putting the point into dy/dx = x − y. It uses the same card, but
    /// the fourth TextPos value for the first two rows is smaller, 28 and 24 instead of 30 and 26.
    /// </summary>
    private static LessonStageData Adv10_15_4()
    {
        const string phase = "PRACTICE 2 OF 5";
        // The point appears here, on the card's second line and in both messages, so changing it
        // means editing all four places.
        const string prompt = "At the point (1.1, 1.0), what is the slope for dy/dx = x − y?";
        const string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new[] { 2.0f, 2.4f, 14.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 2.4f, 14.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.0f, 7.4f, 2.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.0f, 7.4f, 2.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new[] { 2f, 0.1f, 2.0f, 2.4f, 14.0f, 2.4f, 14.0f, 7.4f, 2.0f, 7.4f }
            },
            TextValues = new[]
            {
                "dy/dx = x − y",
                "at the point x = 1.1, y = 1.0",
                "Find the slope"
            },
            TextPos = new float[][]
            {
                new[] { 8.0f, 6.40f, 2f, 28f },
                new[] { 8.0f, 4.90f, 7f, 24f },
                new[] { 8.0f, 8.40f, 2f, 15f }
            }
        };

        // x − y = 1.1 − 1.0 = 0.1, listed first. 2.1 is x + y, and 1.1 is x alone.
        string[] choices = new[] { "0.1", "2.1", "1.1" };
        // Both messages repeat the arithmetic, so they must be updated if the point or the
        // equation changes.
        return LessonStageData.AlGraphChoice(phase, prompt, body, plane, choices, 0,
            "Correct! 1.1 − 1.0 = 0.1.",
            "Use slope = x − y with x = 1.1 and y = 1.0.");
    }
}
