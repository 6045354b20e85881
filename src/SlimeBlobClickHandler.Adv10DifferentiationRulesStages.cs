/*
 * Builds the stage data for a run of derivative lessons: practice questions, checks and two slider
 * labs. Each static method fills an AlgPlaneSpec and passes it, with the prompt strings, to either
 * LessonStageData.AlGraphChoice or LessonStageData.AlGeoLab, and returns what that factory gives
 * back. The methods share no state and do not call each other, so their order here does not
 * matter. Every plane uses the same 0–16 by 0–10 frame, 520 by 325 size and 1.35 zoom. Shapes and
 * labels are placed in those plane units, not in the maths units shown on the drawn axes, so each
 * drawing carries its own scale.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws f(x) = x² with its tangent at x = 0.5. The x axis maps maths x to plane x as 6.13 +
    /// 3.73x, so the tick labels −1, 1 and 2 fall at 2.4, 9.87 and 13.6. The curve's plane y is
    /// 2.18 + 1.555x², which gives y = 8.4 at x = 2. At x = 0.5 this puts the marked point at about
    /// (8, 2.57).
    /// </summary>
    private static LessonStageData Adv10_7_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "What is f'(0.5)?";
        string body = "";
        // The first Segments row is the x axis, drawn along the curve's lowest height of 2.18. The
        // second is the y axis, placed at plane x 6.13 where x = 0. The next three rows are the
        // ticks under the three labels.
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
            Points = new float[1][]
            {
                new float[4] { 8f, 2.57f, 0f, 0f }
            },
            Segments = new float[47][]
            {
                new float[10] { 2.4f, 2.18f, 13.6f, 2.18f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.13f, 1.4f, 6.13f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.4f, 2.06f, 2.4f, 2.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.87f, 2.06f, 9.87f, 2.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.6f, 2.06f, 13.6f, 2.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.4f, 3.73f, 2.68f, 3.51f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.68f, 3.51f, 2.96f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.96f, 3.3f, 3.24f, 3.11f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.24f, 3.11f, 3.52f, 2.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.52f, 2.94f, 3.8f, 2.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.8f, 2.79f, 4.08f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.08f, 2.65f, 4.36f, 2.53f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.36f, 2.53f, 4.64f, 2.43f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.64f, 2.43f, 4.92f, 2.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.92f, 2.34f, 5.2f, 2.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.2f, 2.27f, 5.48f, 2.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.48f, 2.23f, 5.76f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.76f, 2.19f, 6.04f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.04f, 2.18f, 6.32f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.32f, 2.18f, 6.6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.6f, 2.2f, 6.88f, 2.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.88f, 2.24f, 7.16f, 2.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.16f, 2.3f, 7.44f, 2.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.44f, 2.37f, 7.72f, 2.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.72f, 2.46f, 8f, 2.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8f, 2.57f, 8.28f, 2.69f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.28f, 2.69f, 8.56f, 2.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.56f, 2.83f, 8.84f, 3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.84f, 3f, 9.12f, 3.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.12f, 3.17f, 9.4f, 3.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.4f, 3.37f, 9.68f, 3.58f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.68f, 3.58f, 9.96f, 3.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.96f, 3.81f, 10.24f, 4.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.24f, 4.06f, 10.52f, 4.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.52f, 4.33f, 10.8f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.8f, 4.61f, 11.08f, 4.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.08f, 4.91f, 11.36f, 5.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.36f, 5.23f, 11.64f, 5.56f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.64f, 5.56f, 11.92f, 5.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.92f, 5.91f, 12.2f, 6.29f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.2f, 6.29f, 12.48f, 6.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.48f, 6.67f, 12.76f, 7.08f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.76f, 7.08f, 13.04f, 7.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.04f, 7.5f, 13.32f, 7.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.32f, 7.94f, 13.6f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.76f, 1.63f, 10.24f, 3.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8f, 1.4f, 8f, 2.57f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            TextValues = new string[4] { "−1", "1", "2", "f(x) = x²: the tangent at x = 0.5" },
            TextPos = new float[4][]
            {
                new float[4] { 2.4f, 1.68f, 6f, 12f },
                new float[4] { 9.87f, 1.68f, 6f, 12f },
                new float[4] { 13.6f, 1.68f, 6f, 12f },
                new float[4] { 8f, 9.4f, 2f, 15f }
            }
        };
        // The 0 matches the first option, "1", which is the right answer: f'(x) = 2x, so f'(0.5) =
        // 2·0.5 = 1. "0.5" is x itself and "0.25" is f(0.5). The drawn tangent agrees. It climbs
        // 1.87 plane units over 4.48, which is 1.87/1.555 ≈ 1.20 in y over 4.48/3.73 ≈ 1.20 in x,
        // a slope of 1.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "1", "0.5", "0.25" }, 0, "Correct!", "Substitute the given x into 2x.");
    }

    /// <summary>
    /// A slider lab with a bare plane: no points, segments or text, only the shared frame. The
    /// numeric arguments after the plane go to AlGeoLab exactly as written.
    /// </summary>
    private static LessonStageData Adv10_8_1()
    {
        // The closing message follows term by term. 3x⁴ becomes 4·3x³ = 12x³, 2x² becomes 2·2x =
        // 4x, and the constant −7 becomes 0, giving 12x³ + 4x.
        return LessonStageData.AlGeoLab("TRY IT", "f(x) = 3x⁴ + 2x² − 7. Slide to differentiate each term with its own rule.", new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        }, 72, 4, 0, new float[3] { 3f, 0f, 0f }, new int[6] { 0, 3, 0, 0, 0, 0 }, "Power rule on the first two terms, constant rule on the last: f'(x) = 12x³ + 4x!");
    }

    /// <summary>
    /// Draws the flat line y = 9 on axes with a different scale from the tangent stage. The x axis
    /// sits at plane y 2.4 and the y axis at plane x 8. The y ticks at 4.4 and 6.4 carry the labels
    /// 4 and 8, so each maths unit of y is 0.5 plane units.
    /// </summary>
    private static LessonStageData Adv10_8_2()
    {
        string eyebrow = "CHECK";
        string question = "What is d/dx of a plain constant, like 9?";
        string body = "";
        // By that scale y = 9 lands at 2.4 + 9·0.5 = 6.9. Every chord after the axes and ticks
        // runs from one 6.9 to another, so the line has zero rise everywhere. The 40 chords are
        // each 0.28 wide and cover 2.4 to 13.6. The last TextPos row puts the "how steep" prompt
        // at plane y 0.3, below the axis.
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
            Segments = new float[46][]
            {
                new float[10] { 2.4f, 2.4f, 13.6f, 2.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8f, 1.4f, 8f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.27f, 2.28f, 4.27f, 2.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.73f, 2.28f, 11.73f, 2.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.88f, 4.4f, 8.12f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.88f, 6.4f, 8.12f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.4f, 6.9f, 2.68f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.68f, 6.9f, 2.96f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.96f, 6.9f, 3.24f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.24f, 6.9f, 3.52f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.52f, 6.9f, 3.8f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3.8f, 6.9f, 4.08f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.08f, 6.9f, 4.36f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.36f, 6.9f, 4.64f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.64f, 6.9f, 4.92f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 4.92f, 6.9f, 5.2f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.2f, 6.9f, 5.48f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.48f, 6.9f, 5.76f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.76f, 6.9f, 6.04f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.04f, 6.9f, 6.32f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.32f, 6.9f, 6.6f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.6f, 6.9f, 6.88f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.88f, 6.9f, 7.16f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.16f, 6.9f, 7.44f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.44f, 6.9f, 7.72f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 7.72f, 6.9f, 8f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8f, 6.9f, 8.28f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.28f, 6.9f, 8.56f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.56f, 6.9f, 8.84f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 8.84f, 6.9f, 9.12f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.12f, 6.9f, 9.4f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.4f, 6.9f, 9.68f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.68f, 6.9f, 9.96f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.96f, 6.9f, 10.24f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.24f, 6.9f, 10.52f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.52f, 6.9f, 10.8f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.8f, 6.9f, 11.08f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.08f, 6.9f, 11.36f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.36f, 6.9f, 11.64f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.64f, 6.9f, 11.92f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 11.92f, 6.9f, 12.2f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.2f, 6.9f, 12.48f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.48f, 6.9f, 12.76f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 12.76f, 6.9f, 13.04f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.04f, 6.9f, 13.32f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.32f, 6.9f, 13.6f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[6] { "−2", "2", "4", "8", "y = 9: a plain constant", "how steep is a flat line?" },
            TextPos = new float[6][]
            {
                new float[4] { 4.27f, 1.9f, 6f, 12f },
                new float[4] { 11.73f, 1.9f, 6f, 12f },
                new float[4] { 7.45f, 4.4f, 6f, 12f },
                new float[4] { 7.45f, 6.4f, 6f, 12f },
                new float[4] { 8f, 9.4f, 2f, 15f },
                new float[4] { 8f, 0.3f, 2f, 15f }
            }
        };
        // The first option, "0", is the correct one, matching the index 0. "9" is the constant's
        // value and "1" is the slope of y = x.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "0", "9", "1" }, 0, "Correct! A constant never changes, so its slope — and derivative — is always 0.", "Think about a flat horizontal line — what is its slope?");
    }

    /// <summary>
    /// Draws x², +, 4x as three equal boxes rather than a graph. Each box is 3 wide and 1.8 tall:
    /// 2.5–5.5, 6.5–9.5 and 10.5–13.5, all spanning 4.1 to 5.9.
    /// </summary>
    private static LessonStageData Adv10_8_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "d/dx [x² + 4x] = ?";
        string body = "";
        // Each box appears twice, as four outline segments and as a Polys row. A Polys row holds
        // two leading values and then the same four corners in order. The first three TextPos rows
        // sit at the box centres, (4, 5), (8, 5) and (12, 5), so the term labels line up with
        // their boxes. Moving a box means changing its segments, its Polys corners and its text
        // centre together.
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
            Segments = new float[12][]
            {
                new float[10] { 2.5f, 4.1f, 5.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.5f, 4.1f, 5.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.5f, 5.9f, 2.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.5f, 5.9f, 2.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.5f, 4.1f, 9.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.5f, 4.1f, 9.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.5f, 5.9f, 6.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.5f, 5.9f, 6.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.5f, 4.1f, 13.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.5f, 4.1f, 13.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.5f, 5.9f, 10.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.5f, 5.9f, 10.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[3][]
            {
                new float[10] { 1f, 0.25f, 2.5f, 4.1f, 5.5f, 4.1f, 5.5f, 5.9f, 2.5f, 5.9f },
                new float[10] { 1f, 0.25f, 6.5f, 4.1f, 9.5f, 4.1f, 9.5f, 5.9f, 6.5f, 5.9f },
                new float[10] { 1f, 0.25f, 10.5f, 4.1f, 13.5f, 4.1f, 13.5f, 5.9f, 10.5f, 5.9f }
            },
            TextValues = new string[4] { "x²", "+", "4x", "Differentiate each term, then add" },
            TextPos = new float[4][]
            {
                new float[4] { 4f, 5f, 7f, 26f },
                new float[4] { 8f, 5f, 7f, 26f },
                new float[4] { 12f, 5f, 7f, 26f },
                new float[4] { 8f, 8.6f, 2f, 15f }
            }
        };
        // The options show the sum rule. d/dx x² = 2x and d/dx 4x = 4 add to 2x + 4. "2x + 4x"
        // leaves 4x unchanged, and "x + 4" drops the factor 2 from x².
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "2x + 4", "2x + 4x", "x + 4" }, 0, "Correct! d/dx x² = 2x, and d/dx 4x = 4. Added together: 2x + 4.", "Differentiate each term on its own, then add the results.");
    }

    /// <summary>
    /// Draws one box inside another to stand for the outer squaring around an inner expression. The
    /// outer box spans 3–13 by 2–7.6 and the inner one 6–10 by 3.6–6. Each box has four outline
    /// segments and a matching Polys row.
    /// </summary>
    private static LessonStageData Adv10_8_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "In y = (3x + 1)², what is the \"inside\" function?";
        string body = "";
        // The "?" label sits at (8, 4.8), the centre of the inner box. The "outside" label at y
        // 6.9 falls between the inner top (6) and the outer top (7.6). The hint at y 2.8 sits
        // below the inner box but still inside the outer one. The formula label at 8.5 sits above
        // both boxes.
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
            Segments = new float[8][]
            {
                new float[10] { 3f, 2f, 13f, 2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13f, 2f, 13f, 7.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13f, 7.6f, 3f, 7.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 3f, 7.6f, 3f, 2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6f, 3.6f, 10f, 3.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10f, 3.6f, 10f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10f, 6f, 6f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6f, 6f, 6f, 3.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[2][]
            {
                new float[10] { 1f, 0.2f, 3f, 2f, 13f, 2f, 13f, 7.6f, 3f, 7.6f },
                new float[10] { 2f, 0.3f, 6f, 3.6f, 10f, 3.6f, 10f, 6f, 6f, 6f }
            },
            TextValues = new string[4] { "?", "outside:  ( )²", "y = (3x + 1)²", "which piece sits inside?" },
            TextPos = new float[4][]
            {
                new float[4] { 8f, 4.8f, 2f, 34f },
                new float[4] { 8f, 6.9f, 1f, 18f },
                new float[4] { 8f, 8.5f, 7f, 22f },
                new float[4] { 8f, 2.8f, 6f, 14f }
            }
        };
        // Index 0 picks "3x + 1", the expression being squared. "( )²" is the outer operation and
        // "y" is the whole result.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "3x + 1", "( )²", "y" }, 0, "Correct! 3x + 1 sits inside the squaring operation.", "Look for the piece being squared — that is the inside function.");
    }

    /// <summary>
    /// A plain card rather than a graph. One rectangle runs from 2 to 14 across and 2.4 to 7.4 up,
    /// given once as segments and once as a Polys row with the same corners. The power rule sits in
    /// it at y 6.4 with a note at 4.9, and the title sits above the card at 8.4.
    /// </summary>
    private static LessonStageData Adv10_8_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "d/dx x³ = ?";
        string body = "";
        // The first label holds a <sup> tag, which is TextMesh Pro rich-text markup. It shows n−1
        // as a superscript only where the text is drawn with rich text enabled.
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
            Segments = new float[4][]
            {
                new float[10] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[1][]
            {
                new float[10] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
            },
            TextValues = new string[3] { "d/dx xⁿ = n · x<sup>n−1</sup>", "bring the exponent down, subtract 1", "The power rule" },
            TextPos = new float[3][]
            {
                new float[4] { 8f, 6.4f, 2f, 24f },
                new float[4] { 8f, 4.9f, 7f, 20f },
                new float[4] { 8f, 8.4f, 2f, 15f }
            }
        };
        // The power rule with n = 3 gives 3·x³⁻¹ = 3x², the first option. "x²" forgets to bring
        // the 3 down, and "3x" subtracts 2 from the exponent instead of 1.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "3x²", "x²", "3x" }, 0, "Correct!", "Apply the power rule to each term, then combine with the sum rule.");
    }

    /// <summary>
    /// Reuses the card layout from the power-rule stage unchanged. Only the label text and its two
    /// sizes differ.
    /// </summary>
    private static LessonStageData Adv10_8_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "d/dx (6x²) = ?";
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
            Segments = new float[4][]
            {
                new float[10] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[1][]
            {
                new float[10] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
            },
            TextValues = new string[3] { "d/dx (6x²)", "the constant 6 stays as a multiplier", "Constant multiples" },
            TextPos = new float[3][]
            {
                new float[4] { 8f, 6.4f, 2f, 26f },
                new float[4] { 8f, 4.9f, 7f, 22f },
                new float[4] { 8f, 8.4f, 2f, 15f }
            }
        };
        // The constant multiplier stays, so d/dx (6x²) = 6·2x = 12x, which matches index 0. "6x"
        // drops the exponent's factor 2, and "12x²" brings the 2 down but keeps the old exponent.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "12x", "6x", "12x²" }, 0, "Correct!", "Apply the power rule to each term, then combine with the sum rule.");
    }

    /// <summary>
    /// The same three-box layout as the x² + 4x stage. The labels are now x⁴, − and 2x, centred in
    /// the same three boxes, so the coordinates can stay identical.
    /// </summary>
    private static LessonStageData Adv10_8_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "d/dx (x⁴ − 2x) = ?";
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
            Segments = new float[12][]
            {
                new float[10] { 2.5f, 4.1f, 5.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.5f, 4.1f, 5.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 5.5f, 5.9f, 2.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 2.5f, 5.9f, 2.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.5f, 4.1f, 9.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.5f, 4.1f, 9.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 9.5f, 5.9f, 6.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 6.5f, 5.9f, 6.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.5f, 4.1f, 13.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.5f, 4.1f, 13.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 13.5f, 5.9f, 10.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[10] { 10.5f, 5.9f, 10.5f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[3][]
            {
                new float[10] { 1f, 0.25f, 2.5f, 4.1f, 5.5f, 4.1f, 5.5f, 5.9f, 2.5f, 5.9f },
                new float[10] { 1f, 0.25f, 6.5f, 4.1f, 9.5f, 4.1f, 9.5f, 5.9f, 6.5f, 5.9f },
                new float[10] { 1f, 0.25f, 10.5f, 4.1f, 13.5f, 4.1f, 13.5f, 5.9f, 10.5f, 5.9f }
            },
            TextValues = new string[4] { "x⁴", "−", "2x", "Apply the power rule to each term" },
            TextPos = new float[4][]
            {
                new float[4] { 4f, 5f, 7f, 26f },
                new float[4] { 8f, 5f, 7f, 26f },
                new float[4] { 12f, 5f, 7f, 26f },
                new float[4] { 8f, 8.6f, 2f, 15f }
            }
        };
        // Term by term, x⁴ gives 4x³ and −2x gives −2, so the first option is correct. "4x³ − 2x"
        // leaves the linear term as it was, and "x³ − 2" differentiates only the exponent drop
        // without the factor 4.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[3] { "4x³ − 2", "4x³ − 2x", "x³ − 2" }, 0, "Correct!", "Apply the power rule to each term, then combine with the sum rule.");
    }

    /// <summary>
    /// A second slider lab, again on a bare plane with only the shared frame. Its numeric arguments
    /// differ from the first lab's in the second value, the first entry of the float array and the
    /// second entry of the int array. All of them are passed to AlGeoLab as written.
    /// </summary>
    private static LessonStageData Adv10_9_1()
    {
        // The prompt and closing message tie the lab to velocity as the derivative of position. At
        // the top of the throw, velocity is 0 and the position curve is flat.
        return LessonStageData.AlGeoLab("TRY IT", "Slide the time along the throw. Find the moment the character momentarily stops at the top.", new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        }, 72, 5, 0, new float[3] { 5f, 0f, 0f }, new int[6] { 0, 10, 0, 0, 0, 0 }, "At the top, velocity is 0 — the position curve is flat there!");
    }
}
