/*
 * Builds four multiple-choice practice stages about definite integrals. Each static method fills
 * an AlgPlaneSpec with drawing data, then passes it to LessonStageData.AlGraphChoice together with
 * the question text, three choices, the correct index and two feedback messages. Every plane uses
 * the same 0–16 by 0–10 frame at 520 by 325, and all positions below are given in that frame.
 * Segments rows begin with the x1, y1, x2, y2 of a line piece, Polys rows hold a two-value prefix
 * followed by four corner points, and each TextValues label is placed by the TextPos row at the
 * same index. The math-to-plane scale is worked out by hand in each method and the methods share
 * no state, so moving a tick means moving the matching curve pieces, strips and labels as well.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the "lower bound" question. It draws a rising straight line over x = 0 to 8, marks
    /// ticks at 2, 4, 6 and 7, and shades the region from x = 2 to x = 7 in ten strips. The choice
    /// list is ordered so that index 0, "2", is the answer.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Adv10_12_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "In ∫[2→7] f(x) dx, what is the lower bound?";
        string body = "";
        // The same frame values are repeated in all four methods. The pixel size 520 × 325 has the
        // ratio 1.6, which matches the 16 × 10 plane range, so one plane unit spans the same
        // number of pixels horizontally and vertically.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Slots 0 through 45 are each filled below. If the length is changed, the assignments must
        // change with it, because any slot left unassigned stays null inside Segments.
        float[][] segments = new float[46][];
        // This is the horizontal axis at y = 1.4. Its left end at 2.4 is math x = 0, and every x
        // tick below is measured from that point. In the three graph methods, the fifth value
        // follows one grouping: 0 for the horizontal axis, 5 for the vertical axis, 7 for ticks
        // and 2 for the plotted line pieces.
        segments[0] = new float[10]
        {
      2.4f,
      1.4f,
      13.6f,
      1.4f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The vertical axis rises from the origin (2.4, 1.4) to y = 8.4. It shares its bottom end
        // with the horizontal axis, so both axes meet at one corner.
        segments[1] = new float[10]
        {
      2.4f,
      1.4f,
      2.4f,
      8.4f,
      5f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // This is the tick for math x = 2. One math unit is about 1.32 plane units, so 2.4 + 2 ×
        // 1.32 = 5.04. Each tick runs from 1.28 to 1.52, which is 0.12 on either side of the axis
        // at 1.4.
        segments[2] = new float[10]
        {
      5.04f,
      1.28f,
      5.04f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // This is the tick for x = 4: 2.4 + 4 × 1.32 ≈ 7.67. The strip edge at 7.67 in Polys
        // coincides with it.
        segments[3] = new float[10]
        {
      7.67f,
      1.28f,
      7.67f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // This is the tick for x = 6: 2.4 + 6 × 1.32 ≈ 10.31. It is also the right edge of
        // polys[7].
        segments[4] = new float[10]
        {
      10.31f,
      1.28f,
      10.31f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // This is the tick for x = 7, the upper bound: 2.4 + 7 × 1.32 ≈ 11.62. The last shaded
        // strip ends exactly here.
        segments[5] = new float[10]
        {
      11.62f,
      1.28f,
      11.62f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // Segments 6 to 45 are forty pieces, each 0.28 wide, covering 2.4 to 13.6 (11.2 / 0.28 =
        // 40). Each piece starts where the previous one ends. Each rises by about 0.11, so
        // together they draw one straight line from y = 3.15 to y = 7.61. Editing one endpoint
        // without editing its neighbour opens a gap in the line.
        segments[6] = new float[10]
        {
      2.4f,
      3.15f,
      2.68f,
      3.26f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[7] = new float[10]
        {
      2.68f,
      3.26f,
      2.96f,
      3.37f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[8] = new float[10]
        {
      2.96f,
      3.37f,
      3.24f,
      3.48f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[9] = new float[10]
        {
      3.24f,
      3.48f,
      3.52f,
      3.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[10] = new float[10]
        {
      3.52f,
      3.6f,
      3.8f,
      3.71f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[11] = new float[10]
        {
      3.8f,
      3.71f,
      4.08f,
      3.82f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[12] = new float[10]
        {
      4.08f,
      3.82f,
      4.36f,
      3.93f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[13] = new float[10]
        {
      4.36f,
      3.93f,
      4.64f,
      4.04f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[14] = new float[10]
        {
      4.64f,
      4.04f,
      4.92f,
      4.15f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[15] = new float[10]
        {
      4.92f,
      4.15f,
      5.2f,
      4.27f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[16] = new float[10]
        {
      5.2f,
      4.27f,
      5.48f,
      4.38f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[17] = new float[10]
        {
      5.48f,
      4.38f,
      5.76f,
      4.49f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[18] = new float[10]
        {
      5.76f,
      4.49f,
      6.04f,
      4.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[19] = new float[10]
        {
      6.04f,
      4.6f,
      6.32f,
      4.71f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[20] = new float[10]
        {
      6.32f,
      4.71f,
      6.6f,
      4.82f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[21] = new float[10]
        {
      6.6f,
      4.82f,
      6.88f,
      4.94f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[22] = new float[10]
        {
      6.88f,
      4.94f,
      7.16f,
      5.05f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[23] = new float[10]
        {
      7.16f,
      5.05f,
      7.44f,
      5.16f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[24] = new float[10]
        {
      7.44f,
      5.16f,
      7.72f,
      5.27f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[25] = new float[10]
        {
      7.72f,
      5.27f,
      8f,
      5.38f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[26] = new float[10]
        {
      8f,
      5.38f,
      8.28f,
      5.49f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[27] = new float[10]
        {
      8.28f,
      5.49f,
      8.56f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[28] = new float[10]
        {
      8.56f,
      5.6f,
      8.84f,
      5.72f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[29] = new float[10]
        {
      8.84f,
      5.72f,
      9.12f,
      5.83f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[30] = new float[10]
        {
      9.12f,
      5.83f,
      9.4f,
      5.94f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[31] = new float[10]
        {
      9.4f,
      5.94f,
      9.68f,
      6.05f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[32] = new float[10]
        {
      9.68f,
      6.05f,
      9.96f,
      6.16f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[33] = new float[10]
        {
      9.96f,
      6.16f,
      10.24f,
      6.27f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[34] = new float[10]
        {
      10.24f,
      6.27f,
      10.52f,
      6.39f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[35] = new float[10]
        {
      10.52f,
      6.39f,
      10.8f,
      6.5f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[36] = new float[10]
        {
      10.8f,
      6.5f,
      11.08f,
      6.61f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[37] = new float[10]
        {
      11.08f,
      6.61f,
      11.36f,
      6.72f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[38] = new float[10]
        {
      11.36f,
      6.72f,
      11.64f,
      6.83f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[39] = new float[10]
        {
      11.64f,
      6.83f,
      11.92f,
      6.94f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[40] = new float[10]
        {
      11.92f,
      6.94f,
      12.2f,
      7.05f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[41] = new float[10]
        {
      12.2f,
      7.05f,
      12.48f,
      7.17f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[42] = new float[10]
        {
      12.48f,
      7.17f,
      12.76f,
      7.28f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[43] = new float[10]
        {
      12.76f,
      7.28f,
      13.04f,
      7.39f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[44] = new float[10]
        {
      13.04f,
      7.39f,
      13.32f,
      7.5f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[45] = new float[10]
        {
      13.32f,
      7.5f,
      13.6f,
      7.61f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        plane.Segments = segments;
        // Ten strips shade the region between the bounds. They cover 5.04 to 11.62, which is math
        // x = 2 to 7, so each strip is 0.658 wide, or half a math unit. The rows start with 2 and
        // 0.35, followed by the corners bottom-left, bottom-right, top-right and top-left. The two
        // bottom corners sit on the axis at 1.4, and the top corners follow the drawn line.
        float[][] polys = new float[10][];
        // The first strip starts on the lower-bound tick at 5.04. Its top-right height of 4.46 at
        // x = 5.69 lies on the line, between segment 18's 4.49 at 5.76 and segment 17's 4.38 at
        // 5.48.
        polys[0] = new float[10]
        {
      2f,
      0.35f,
      5.04f,
      1.4f,
      5.69f,
      1.4f,
      5.69f,
      4.46f,
      5.04f,
      4.2f
        };
        polys[1] = new float[10]
        {
      2f,
      0.35f,
      5.69f,
      1.4f,
      6.35f,
      1.4f,
      6.35f,
      4.72f,
      5.69f,
      4.46f
        };
        polys[2] = new float[10]
        {
      2f,
      0.35f,
      6.35f,
      1.4f,
      7.01f,
      1.4f,
      7.01f,
      4.99f,
      6.35f,
      4.72f
        };
        polys[3] = new float[10]
        {
      2f,
      0.35f,
      7.01f,
      1.4f,
      7.67f,
      1.4f,
      7.67f,
      5.25f,
      7.01f,
      4.99f
        };
        polys[4] = new float[10]
        {
      2f,
      0.35f,
      7.67f,
      1.4f,
      8.33f,
      1.4f,
      8.33f,
      5.51f,
      7.67f,
      5.25f
        };
        polys[5] = new float[10]
        {
      2f,
      0.35f,
      8.33f,
      1.4f,
      8.99f,
      1.4f,
      8.99f,
      5.78f,
      8.33f,
      5.51f
        };
        polys[6] = new float[10]
        {
      2f,
      0.35f,
      8.99f,
      1.4f,
      9.65f,
      1.4f,
      9.65f,
      6.04f,
      8.99f,
      5.78f
        };
        polys[7] = new float[10]
        {
      2f,
      0.35f,
      9.65f,
      1.4f,
      10.31f,
      1.4f,
      10.31f,
      6.3f,
      9.65f,
      6.04f
        };
        polys[8] = new float[10]
        {
      2f,
      0.35f,
      10.31f,
      1.4f,
      10.96f,
      1.4f,
      10.96f,
      6.56f,
      10.31f,
      6.3f
        };
        // The last strip ends at 11.62, the tick for x = 7. Its top of 6.82 matches the line near
        // segment 39, which begins at (11.64, 6.83).
        polys[9] = new float[10]
        {
      2f,
      0.35f,
      10.96f,
      1.4f,
      11.62f,
      1.4f,
      11.62f,
      6.82f,
      10.96f,
      6.56f
        };
        plane.Polys = polys;
        // The four tick labels and the caption must stay in the same order as the TextPos rows
        // below. Both arrays hold five entries, and the labels are matched to rows by index.
        plane.TextValues = new string[5]
        {
      "2",
      "4",
      "6",
      "7",
      "The region from x = 2 to x = 7"
        };
        // The first two values of each row are the label's plane position. The tick labels sit at
        // y = 0.9, half a unit below the axis, under their ticks. The caption sits at (8, 9.4),
        // centred in the 0–16 width near the top. The third and fourth values are 6, 12 for every
        // tick label and 2, 15 for the caption.
        plane.TextPos = new float[5][]
        {
      new float[4]
      {
        5.04f,
        0.9f,
        6f,
        12f
      },
      new float[4]{ 7.67f, 0.9f, 6f, 12f },
      new float[4]{ 10.31f, 0.9f, 6f, 12f },
      new float[4]{ 11.62f, 0.9f, 6f, 12f },
      new float[4]{ 8f, 9.4f, 2f, 15f }
        };
        string correctMsg = "Correct! The bottom number, 2, is the lower bound where accumulation starts.";
        string[] choices = new string[3]{ "2", "7", "5" };
        string wrongMsg = "The lower bound sits at the bottom of the integral sign.";
        // The correct index 0 selects choices[0], "2", which is the value correctMsg names.
        // Reordering the choices requires changing this index to match.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, choices, 0, correctMsg, wrongMsg);
    }

    /// <summary>
    /// Builds the "swapped bounds" question on a plain number line. It has no axes, curve or shaded
    /// strips. One arrow runs from 1 to 5, a second runs from 5 back to 1, and each carries its own
    /// label. Index 0, "−12", is the answer.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Adv10_12_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "If ∫[1→5] f(x) dx = 12, what is ∫[5→1] f(x) dx?";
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
        // The sixteen pieces are laid out as follows: one number line, nine ticks, and two arrows
        // made of a shaft and two head strokes each.
        float[][] segments = new float[16][];
        // The number line runs along y = 4 from 2 to 14. Here one math unit is 1.5 plane units, so
        // math 0 sits at 2 and math 8 sits at 14.
        segments[0] = new float[10]
        {
      2f,
      4f,
      14f,
      4f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // Ticks sit at 2 + 1.5 × k for k = 0 to 8. For example, math 1 is at 3.5 and math 5 is at
        // 9.5, and these are the two ends used by the arrows. Each tick runs 0.15 above and below
        // the line.
        segments[1] = new float[10]
        {
      2f,
      3.85f,
      2f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[2] = new float[10]
        {
      3.5f,
      3.85f,
      3.5f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[3] = new float[10]
        {
      5f,
      3.85f,
      5f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[4] = new float[10]
        {
      6.5f,
      3.85f,
      6.5f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[5] = new float[10]
        {
      8f,
      3.85f,
      8f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[6] = new float[10]
        {
      9.5f,
      3.85f,
      9.5f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[7] = new float[10]
        {
      11f,
      3.85f,
      11f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[8] = new float[10]
        {
      12.5f,
      3.85f,
      12.5f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[9] = new float[10]
        {
      14f,
      3.85f,
      14f,
      4.15f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The forward arrow's shaft runs left to right at y = 5.2, from math 1 (3.5) to math 5
        // (9.5). All three of its pieces share the fifth value 1.
        segments[10] = new float[10]
        {
      3.5f,
      5.2f,
      9.5f,
      5.2f,
      1f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The two head strokes both start at the shaft's right end (9.5, 5.2). They angle back to
        // 9.31, one stroke 0.11 up and one 0.11 down, so the head points right.
        segments[11] = new float[10]
        {
      9.5f,
      5.2f,
      9.31f,
      5.31f,
      1f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[12] = new float[10]
        {
      9.5f,
      5.2f,
      9.31f,
      5.09f,
      1f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The reverse arrow's shaft runs from 9.5 back to 3.5 at y = 7, and its head strokes sit
        // at the 3.5 end. All three pieces use 0 as the fifth value, while the forward arrow uses
        // 1.
        segments[13] = new float[10]
        {
      9.5f,
      7f,
      3.5f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // These strokes mirror the forward arrowhead. They leave (3.5, 7) toward 3.69, so the head
        // points left, at math 1.
        segments[14] = new float[10]
        {
      3.5f,
      7f,
      3.69f,
      6.89f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[15] = new float[10]
        {
      3.5f,
      7f,
      3.69f,
      7.11f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        plane.Segments = segments;
        // Entries 0–8 label the ticks 0 through 8. Entries 9 and 10 label the two arrows, and
        // entry 11 is the caption. The array holds twelve entries, which must match the twelve
        // TextPos rows.
        plane.TextValues = new string[12]
        {
      "0",
      "1",
      "2",
      "3",
      "4",
      "5",
      "6",
      "7",
      "8",
      "from 1 to 5: 12",
      "from 5 back to 1: ?",
      "Swapping the bounds"
        };
        // Tick labels sit at y = 3.3, 0.7 below the line, at the same x as their ticks. Both arrow
        // labels are centred at 6.5, the midpoint of 3.5 and 9.5. They sit 0.7 above their shafts,
        // at 5.9 and 7.7. Their third values, 1 and 0, match the fifth values of the arrows they
        // describe.
        plane.TextPos = new float[12][]
        {
      new float[4]
      {
        2f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        3.5f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        5f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        6.5f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        8f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        9.5f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        11f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        12.5f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        14f,
        3.3f,
        6f,
        12f
      },
      new float[4]
      {
        6.5f,
        5.9f,
        1f,
        16f
      },
      new float[4]
      {
        6.5f,
        7.7f,
        0f,
        16f
      },
      new float[4]{ 8f, 9.4f, 2f, 15f }
        };
        string correctMsg = "Correct! Swapping the bounds always flips the sign of the result.";
        // "−12" uses the same minus-sign character as the question text, which is a different
        // character from a keyboard hyphen. Any code that compares choice strings sees them as
        // distinct.
        string[] choices = new string[3]{ "−12", "12", "0" };
        string wrongMsg = "Swapping the bounds negates the integral.";
        // Index 0 picks "−12", the negated value that correctMsg and wrongMsg describe.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, choices, 0, correctMsg, wrongMsg);
    }

    /// <summary>
    /// Builds the "constant function" question. The horizontal line y = 3 is drawn across the
    /// plane, and the part from x = 0 to x = 4 is shaded as four unit-wide strips. Together they
    /// form a 4 by 3 rectangle whose area, 12, is the answer at index 0.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Adv10_12_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "∫[0→4] 3 dx = ? (a constant function forms a rectangle)";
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
        // The forty-nine pieces are laid out as follows: two axes, four x ticks, three y ticks and
        // forty pieces for the line.
        float[][] segments = new float[49][];
        segments[0] = new float[10]
        {
      2.4f,
      1.4f,
      13.6f,
      1.4f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[1] = new float[10]
        {
      2.4f,
      1.4f,
      2.4f,
      8.4f,
      5f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // In this method, one math unit on x is 2.24 plane units. The tick for x = 1 is at 2.4 +
        // 2.24 = 4.64, and x = 4 is at 2.4 + 4 × 2.24 = 11.36.
        segments[2] = new float[10]
        {
      4.64f,
      1.28f,
      4.64f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[3] = new float[10]
        {
      6.88f,
      1.28f,
      6.88f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[4] = new float[10]
        {
      9.12f,
      1.28f,
      9.12f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[5] = new float[10]
        {
      11.36f,
      1.28f,
      11.36f,
      1.52f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The vertical scale is 1.4 plane units per math unit, so ticks for y = 1, 2 and 3 sit at
        // 2.8, 4.2 and 5.6. These ticks lie horizontally, running from 2.28 to 2.52, which is 0.12
        // on either side of the vertical axis at 2.4.
        segments[6] = new float[10]
        {
      2.28f,
      2.8f,
      2.52f,
      2.8f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[7] = new float[10]
        {
      2.28f,
      4.2f,
      2.52f,
      4.2f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[8] = new float[10]
        {
      2.28f,
      5.6f,
      2.52f,
      5.6f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The line y = 3 is drawn at 1.4 + 3 × 1.4 = 5.6. It uses the same forty 0.28-wide pieces
        // from 2.4 to 13.6 as the sloped line in Adv10_12_3, but here every piece is flat.
        segments[9] = new float[10]
        {
      2.4f,
      5.6f,
      2.68f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[10] = new float[10]
        {
      2.68f,
      5.6f,
      2.96f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[11] = new float[10]
        {
      2.96f,
      5.6f,
      3.24f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[12] = new float[10]
        {
      3.24f,
      5.6f,
      3.52f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[13] = new float[10]
        {
      3.52f,
      5.6f,
      3.8f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[14] = new float[10]
        {
      3.8f,
      5.6f,
      4.08f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[15] = new float[10]
        {
      4.08f,
      5.6f,
      4.36f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[16] = new float[10]
        {
      4.36f,
      5.6f,
      4.64f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[17] = new float[10]
        {
      4.64f,
      5.6f,
      4.92f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[18] = new float[10]
        {
      4.92f,
      5.6f,
      5.2f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[19] = new float[10]
        {
      5.2f,
      5.6f,
      5.48f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[20] = new float[10]
        {
      5.48f,
      5.6f,
      5.76f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[21] = new float[10]
        {
      5.76f,
      5.6f,
      6.04f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[22] = new float[10]
        {
      6.04f,
      5.6f,
      6.32f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[23] = new float[10]
        {
      6.32f,
      5.6f,
      6.6f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[24] = new float[10]
        {
      6.6f,
      5.6f,
      6.88f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[25] = new float[10]
        {
      6.88f,
      5.6f,
      7.16f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[26] = new float[10]
        {
      7.16f,
      5.6f,
      7.44f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[27] = new float[10]
        {
      7.44f,
      5.6f,
      7.72f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[28] = new float[10]
        {
      7.72f,
      5.6f,
      8f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[29] = new float[10]
        {
      8f,
      5.6f,
      8.28f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[30] = new float[10]
        {
      8.28f,
      5.6f,
      8.56f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[31] = new float[10]
        {
      8.56f,
      5.6f,
      8.84f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[32] = new float[10]
        {
      8.84f,
      5.6f,
      9.12f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[33] = new float[10]
        {
      9.12f,
      5.6f,
      9.4f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[34] = new float[10]
        {
      9.4f,
      5.6f,
      9.68f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[35] = new float[10]
        {
      9.68f,
      5.6f,
      9.96f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[36] = new float[10]
        {
      9.96f,
      5.6f,
      10.24f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[37] = new float[10]
        {
      10.24f,
      5.6f,
      10.52f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[38] = new float[10]
        {
      10.52f,
      5.6f,
      10.8f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[39] = new float[10]
        {
      10.8f,
      5.6f,
      11.08f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[40] = new float[10]
        {
      11.08f,
      5.6f,
      11.36f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[41] = new float[10]
        {
      11.36f,
      5.6f,
      11.64f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[42] = new float[10]
        {
      11.64f,
      5.6f,
      11.92f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[43] = new float[10]
        {
      11.92f,
      5.6f,
      12.2f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[44] = new float[10]
        {
      12.2f,
      5.6f,
      12.48f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[45] = new float[10]
        {
      12.48f,
      5.6f,
      12.76f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[46] = new float[10]
        {
      12.76f,
      5.6f,
      13.04f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[47] = new float[10]
        {
      13.04f,
      5.6f,
      13.32f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[48] = new float[10]
        {
      13.32f,
      5.6f,
      13.6f,
      5.6f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        plane.Segments = segments;
        // Each strip is one math unit wide (2.24) and reaches from the axis at 1.4 up to the line
        // at 5.6, which is three units tall. The four strips cover 2.4 to 11.36, which is x = 0 to
        // 4. Their total area in math units is 4 × 3 = 12, the value at choices[0].
        plane.Polys = new float[4][]
        {
      new float[10]
      {
        2f,
        0.35f,
        2.4f,
        1.4f,
        4.64f,
        1.4f,
        4.64f,
        5.6f,
        2.4f,
        5.6f
      },
      new float[10]
      {
        2f,
        0.35f,
        4.64f,
        1.4f,
        6.88f,
        1.4f,
        6.88f,
        5.6f,
        4.64f,
        5.6f
      },
      new float[10]
      {
        2f,
        0.35f,
        6.88f,
        1.4f,
        9.12f,
        1.4f,
        9.12f,
        5.6f,
        6.88f,
        5.6f
      },
      new float[10]
      {
        2f,
        0.35f,
        9.12f,
        1.4f,
        11.36f,
        1.4f,
        11.36f,
        5.6f,
        9.12f,
        5.6f
      }
        };
        // The first four labels mark x = 1 to 4, the next three mark y = 1 to 3, and the last is
        // the caption. The array holds eight entries, which must match the eight TextPos rows by
        // index.
        plane.TextValues = new string[8]
        {
      "1",
      "2",
      "3",
      "4",
      "1",
      "2",
      "3",
      "f(x) = 3 from 0 to 4"
        };
        // The x labels sit at y = 0.9, below their ticks. The y labels sit at x = 1.85, 0.55 left
        // of the vertical axis, at the same heights as the y ticks. The caption again sits at (8,
        // 9.4).
        plane.TextPos = new float[8][]
        {
      new float[4]
      {
        4.64f,
        0.9f,
        6f,
        12f
      },
      new float[4]
      {
        6.88f,
        0.9f,
        6f,
        12f
      },
      new float[4]
      {
        9.12f,
        0.9f,
        6f,
        12f
      },
      new float[4]
      {
        11.36f,
        0.9f,
        6f,
        12f
      },
      new float[4]
      {
        1.85f,
        2.8f,
        6f,
        12f
      },
      new float[4]
      {
        1.85f,
        4.2f,
        6f,
        12f
      },
      new float[4]
      {
        1.85f,
        5.6f,
        6f,
        12f
      },
      new float[4]{ 8f, 9.4f, 2f, 15f }
        };
        string correctMsg = "Correct!";
        string[] choices = new string[3]{ "12", "3", "4" };
        // This hint text is identical to the one in Adv10_12_6, so a single string serves both the
        // rectangle question and the symmetry question.
        string wrongMsg = "Think about the shape of the region, or the symmetry of the function.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, choices, 0, correctMsg, wrongMsg);
    }

    /// <summary>
    /// Builds the "odd function over symmetric bounds" question. The origin is centred on the
    /// plane, x³ is drawn from just beyond −3 to just beyond 3, and the regions above and below the
    /// axis are shaded as two mirrored sets of ten strips. Their areas cancel, so the answer at
    /// index 0 is "0".
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Adv10_12_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "∫[−3→3] x³ dx = ? (an odd function over symmetric bounds)";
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
        float[][] segments = new float[44][];
        // The horizontal axis sits at y = 4.9, and the vertical axis (segment 1) stands at x = 8.
        // This puts the origin at (8, 4.9), the centre point that both the curve and the strips
        // mirror around.
        segments[0] = new float[10]
        {
      2.4f,
      4.9f,
      13.6f,
      4.9f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[1] = new float[10]
        {
      8f,
      1.4f,
      8f,
      8.4f,
      5f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // Ticks sit at 8 ± k × 1.647. For example, −3 is at 8 − 3 × 1.647 ≈ 3.06 and 3 is at
        // 12.94. Each tick spans 4.78 to 5.02, which is 0.12 on either side of the axis.
        segments[2] = new float[10]
        {
      3.06f,
      4.78f,
      3.06f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[3] = new float[10]
        {
      4.71f,
      4.78f,
      4.71f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[4] = new float[10]
        {
      6.35f,
      4.78f,
      6.35f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[5] = new float[10]
        {
      9.65f,
      4.78f,
      9.65f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[6] = new float[10]
        {
      11.29f,
      4.78f,
      11.29f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[7] = new float[10]
        {
      12.94f,
      4.78f,
      12.94f,
      5.02f,
      7f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // The thirty-six curve pieces, each 0.28 wide, run from (2.96, 1.56) to (13.04, 8.24).
        // Both ends are 5.04 across and 3.34 vertically from the origin, so the curve is
        // point-symmetric about (8, 4.9). On this scale, 27 math units map to 3.15 plane units,
        // about 0.117 each.
        segments[8] = new float[10]
        {
      2.96f,
      1.56f,
      3.24f,
      2.08f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[9] = new float[10]
        {
      3.24f,
      2.08f,
      3.52f,
      2.55f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[10] = new float[10]
        {
      3.52f,
      2.55f,
      3.8f,
      2.97f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[11] = new float[10]
        {
      3.8f,
      2.97f,
      4.08f,
      3.33f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[12] = new float[10]
        {
      4.08f,
      3.33f,
      4.36f,
      3.64f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[13] = new float[10]
        {
      4.36f,
      3.64f,
      4.64f,
      3.91f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[14] = new float[10]
        {
      4.64f,
      3.91f,
      4.92f,
      4.14f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[15] = new float[10]
        {
      4.92f,
      4.14f,
      5.2f,
      4.33f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[16] = new float[10]
        {
      5.2f,
      4.33f,
      5.48f,
      4.48f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[17] = new float[10]
        {
      5.48f,
      4.48f,
      5.76f,
      4.61f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[18] = new float[10]
        {
      5.76f,
      4.61f,
      6.04f,
      4.7f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[19] = new float[10]
        {
      6.04f,
      4.7f,
      6.32f,
      4.78f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[20] = new float[10]
        {
      6.32f,
      4.78f,
      6.6f,
      4.83f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[21] = new float[10]
        {
      6.6f,
      4.83f,
      6.88f,
      4.86f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[22] = new float[10]
        {
      6.88f,
      4.86f,
      7.16f,
      4.88f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[23] = new float[10]
        {
      7.16f,
      4.88f,
      7.44f,
      4.9f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        // Near the origin, x³ rounds to the axis height. For that reason, the pieces from 7.44 to
        // 8.56 all sit flat at y = 4.9.
        segments[24] = new float[10]
        {
      7.44f,
      4.9f,
      7.72f,
      4.9f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[25] = new float[10]
        {
      7.72f,
      4.9f,
      8f,
      4.9f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[26] = new float[10]
        {
      8f,
      4.9f,
      8.28f,
      4.9f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[27] = new float[10]
        {
      8.28f,
      4.9f,
      8.56f,
      4.9f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[28] = new float[10]
        {
      8.56f,
      4.9f,
      8.84f,
      4.92f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[29] = new float[10]
        {
      8.84f,
      4.92f,
      9.12f,
      4.94f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[30] = new float[10]
        {
      9.12f,
      4.94f,
      9.4f,
      4.97f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[31] = new float[10]
        {
      9.4f,
      4.97f,
      9.68f,
      5.02f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[32] = new float[10]
        {
      9.68f,
      5.02f,
      9.96f,
      5.1f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[33] = new float[10]
        {
      9.96f,
      5.1f,
      10.24f,
      5.19f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[34] = new float[10]
        {
      10.24f,
      5.19f,
      10.52f,
      5.32f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[35] = new float[10]
        {
      10.52f,
      5.32f,
      10.8f,
      5.47f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[36] = new float[10]
        {
      10.8f,
      5.47f,
      11.08f,
      5.66f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[37] = new float[10]
        {
      11.08f,
      5.66f,
      11.36f,
      5.89f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[38] = new float[10]
        {
      11.36f,
      5.89f,
      11.64f,
      6.16f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[39] = new float[10]
        {
      11.64f,
      6.16f,
      11.92f,
      6.47f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[40] = new float[10]
        {
      11.92f,
      6.47f,
      12.2f,
      6.83f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[41] = new float[10]
        {
      12.2f,
      6.83f,
      12.48f,
      7.25f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[42] = new float[10]
        {
      12.48f,
      7.25f,
      12.76f,
      7.72f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        segments[43] = new float[10]
        {
      12.76f,
      7.72f,
      13.04f,
      8.24f,
      2f,
      0.0f,
      0.0f,
      0.0f,
      0.0f,
      0.0f
        };
        plane.Segments = segments;
        // Polys 0–9 shade x = 0 to 3, covering 8 to 12.94 above the axis. Polys 10–19 shade x = −3
        // to 0, covering 3.06 to 8 below it. Each strip is 0.494 wide, or 0.3 math units. The
        // right-hand set starts with 2 and the left-hand set with 3, and this leading value is the
        // only prefix difference between the two halves.
        float[][] polys = new float[20][];
        // The first strip has every corner at y = 4.9, so it has zero height. The curve is still
        // on the axis between 8 and 8.49.
        polys[0] = new float[10]
        {
      2f,
      0.35f,
      8f,
      4.9f,
      8.49f,
      4.9f,
      8.49f,
      4.9f,
      8f,
      4.9f
        };
        polys[1] = new float[10]
        {
      2f,
      0.35f,
      8.49f,
      4.9f,
      8.99f,
      4.9f,
      8.99f,
      4.93f,
      8.49f,
      4.9f
        };
        polys[2] = new float[10]
        {
      2f,
      0.35f,
      8.99f,
      4.9f,
      9.48f,
      4.9f,
      9.48f,
      4.99f,
      8.99f,
      4.93f
        };
        polys[3] = new float[10]
        {
      2f,
      0.35f,
      9.48f,
      4.9f,
      9.98f,
      4.9f,
      9.98f,
      5.1f,
      9.48f,
      4.99f
        };
        polys[4] = new float[10]
        {
      2f,
      0.35f,
      9.98f,
      4.9f,
      10.47f,
      4.9f,
      10.47f,
      5.29f,
      9.98f,
      5.1f
        };
        polys[5] = new float[10]
        {
      2f,
      0.35f,
      10.47f,
      4.9f,
      10.96f,
      4.9f,
      10.96f,
      5.58f,
      10.47f,
      5.29f
        };
        polys[6] = new float[10]
        {
      2f,
      0.35f,
      10.96f,
      4.9f,
      11.46f,
      4.9f,
      11.46f,
      5.98f,
      10.96f,
      5.58f
        };
        polys[7] = new float[10]
        {
      2f,
      0.35f,
      11.46f,
      4.9f,
      11.95f,
      4.9f,
      11.95f,
      6.51f,
      11.46f,
      5.98f
        };
        polys[8] = new float[10]
        {
      2f,
      0.35f,
      11.95f,
      4.9f,
      12.45f,
      4.9f,
      12.45f,
      7.2f,
      11.95f,
      6.51f
        };
        // The tallest right-hand strip ends at the x = 3 tick. Its top-right corner at 8.05 is
        // 3.15 above the axis, which is 27 × 0.117.
        polys[9] = new float[10]
        {
      2f,
      0.35f,
      12.45f,
      4.9f,
      12.94f,
      4.9f,
      12.94f,
      8.05f,
      12.45f,
      7.2f
        };
        // The left-hand strips hang below the axis, so their top corners sit lower than their
        // bottom ones. This strip's outer corner at 1.75 is 3.15 below 4.9, the exact mirror of
        // polys[9]'s 8.05. Keeping each pair mirrored is what makes the shaded areas visibly
        // cancel to 0.
        polys[10] = new float[10]
        {
      3f,
      0.35f,
      3.06f,
      4.9f,
      3.55f,
      4.9f,
      3.55f,
      2.6f,
      3.06f,
      1.75f
        };
        polys[11] = new float[10]
        {
      3f,
      0.35f,
      3.55f,
      4.9f,
      4.05f,
      4.9f,
      4.05f,
      3.29f,
      3.55f,
      2.6f
        };
        polys[12] = new float[10]
        {
      3f,
      0.35f,
      4.05f,
      4.9f,
      4.54f,
      4.9f,
      4.54f,
      3.82f,
      4.05f,
      3.29f
        };
        polys[13] = new float[10]
        {
      3f,
      0.35f,
      4.54f,
      4.9f,
      5.04f,
      4.9f,
      5.04f,
      4.22f,
      4.54f,
      3.82f
        };
        polys[14] = new float[10]
        {
      3f,
      0.35f,
      5.04f,
      4.9f,
      5.53f,
      4.9f,
      5.53f,
      4.51f,
      5.04f,
      4.22f
        };
        polys[15] = new float[10]
        {
      3f,
      0.35f,
      5.53f,
      4.9f,
      6.02f,
      4.9f,
      6.02f,
      4.7f,
      5.53f,
      4.51f
        };
        polys[16] = new float[10]
        {
      3f,
      0.35f,
      6.02f,
      4.9f,
      6.52f,
      4.9f,
      6.52f,
      4.81f,
      6.02f,
      4.7f
        };
        polys[17] = new float[10]
        {
      3f,
      0.35f,
      6.52f,
      4.9f,
      7.01f,
      4.9f,
      7.01f,
      4.87f,
      6.52f,
      4.81f
        };
        polys[18] = new float[10]
        {
      3f,
      0.35f,
      7.01f,
      4.9f,
      7.51f,
      4.9f,
      7.51f,
      4.9f,
      7.01f,
      4.87f
        };
        // Like polys[0], this strip is flat at 4.9. It closes the left-hand set exactly at the
        // vertical axis, x = 8.
        polys[19] = new float[10]
        {
      3f,
      0.35f,
      7.51f,
      4.9f,
      8f,
      4.9f,
      8f,
      4.9f,
      7.51f,
      4.9f
        };
        plane.Polys = polys;
        // The negative labels use the same minus-sign character as the question text. The seven
        // entries must match the seven TextPos rows.
        plane.TextValues = new string[7]
        {
      "−3",
      "−2",
      "−1",
      "1",
      "2",
      "3",
      "f(x) = x³ from −3 to 3"
        };
        // Because the axis is raised to 4.9, the tick labels sit at y = 4.4, 0.5 below it, at the
        // x of their ticks. The origin at 8 has no label.
        plane.TextPos = new float[7][]
        {
      new float[4]
      {
        3.06f,
        4.4f,
        6f,
        12f
      },
      new float[4]
      {
        4.71f,
        4.4f,
        6f,
        12f
      },
      new float[4]
      {
        6.35f,
        4.4f,
        6f,
        12f
      },
      new float[4]
      {
        9.65f,
        4.4f,
        6f,
        12f
      },
      new float[4]
      {
        11.29f,
        4.4f,
        6f,
        12f
      },
      new float[4]
      {
        12.94f,
        4.4f,
        6f,
        12f
      },
      new float[4]{ 8f, 9.4f, 2f, 15f }
        };
        string correctMsg = "Correct!";
        string[] choices = new string[3]{ "0", "81", "−81" };
        string wrongMsg = "Think about the shape of the region, or the symmetry of the function.";
        // Index 0 selects "0", the result of the cancelling areas. The other two choices are the
        // equal-magnitude positive and negative values.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, plane, choices, 0, correctMsg, wrongMsg);
    }
}
