/*
 * Builds the screen data for decimal-ordering practice stages and for a lesson on rounding
 * decimals. Each stage method fills a fresh AlgPlaneSpec with a 16 by 10 coordinate window and
 * hand-placed segments, filled polygons, points and text. It then passes that plane, along with
 * the question, the answer options, the index of the correct option and two feedback strings, to
 * LessonStageData.AlGraphChoice. FractionsL26 puts the rounding stages in order between a teach
 * stage, a choice stage and a completion stage. No state is shared: every call builds new arrays,
 * so changing one stage's drawing leaves the others untouched.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice stage asking the learner to order 0.5, 0.05 and 0.55. Each value is drawn as a
    /// filled bar on a ten-tenths strip, so comparing decimals becomes comparing bar lengths.
    /// </summary>
    static LessonStageData Frac25_5()
    {
        string tag = "PRACTICE 3 OF 5";
        string title = "Order 0.5, 0.05, 0.55 from smallest to largest.";
        string body = "";
        // The window is 16 by 10 units drawn at 520 by 325. That gives the same ratio of 1.6 on
        // both axes, so one unit is 32.5 across and 32.5 high before Zoom is applied. Tick spacing
        // and bar lengths therefore look the same horizontally and vertically. Changing only one
        // of Width, Height, XMax or YMax would stretch the strips.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // There are three identical strips, and each spans x = 3 to x = 13. That makes 10 units
        // equal one whole, so each internal tick marks one tenth. The end ticks and the top and
        // bottom edges use 7.0 in the fifth slot, while the inner ticks use 6.0.
        plane.Segments = new float[][]
        {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 4.78f, 3.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 4.78f, 4.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 4.78f, 5.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 4.78f, 6.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 4.78f, 7.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.78f, 8.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 4.78f, 9.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 4.78f, 10.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 4.78f, 11.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 4.78f, 12f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 4.78f, 13.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 4.78f, 13.0f, 4.78f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 5.88f, 13.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.72f, 3.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 2.72f, 4.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 2.72f, 5.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 2.72f, 6.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 2.72f, 7.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 2.72f, 8.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 2.72f, 9.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 2.72f, 10.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 2.72f, 11.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 2.72f, 12f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 2.72f, 13.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.72f, 13.0f, 2.72f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 3.82f, 13.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };
        // Each bar is a rectangle from x = 3 out to 3 + 10 × value, spanning the full height of
        // its strip. For example, 0.5 ends at 8, 0.05 ends at 3.5 (half a tick) and 0.55 ends at
        // 8.5. Entries 3 to 10 are the four corners in order. The first entry (0, 5, 1) equals the
        // third entry of the matching label in TextPos, so a bar and its label are set the same
        // way.
        plane.Polys = new float[][]
        {
            new float[] { 0.0f, 0.45f, 3.0f, 6.85f, 8.0f, 6.85f, 8.0f, 7.95f, 3.0f, 7.95f },
            new float[] { 5.0f, 0.45f, 3.0f, 4.78f, 3.5f, 4.78f, 3.5f, 5.88f, 3.0f, 5.88f },
            new float[] { 1.0f, 0.45f, 3.0f, 2.72f, 8.5f, 2.72f, 8.5f, 3.82f, 3.0f, 3.82f }
        };

        // TextValues and TextPos are filled in step: entry i here is placed by entry i of TextPos.
        // Adding a label to one array without the other would misalign every later label.
        plane.TextValues = new string[]
        {
            "0.5", "0.05", "0.55", "0", "1", "Order by length"
        };
        // The three value labels sit at x = 2, just left of where the strips start, and at each
        // strip's vertical middle. For example, (6.85 + 7.95) / 2 = 7.4. The "0" and "1" labels
        // sit under x = 3 and x = 13, the two ends of every strip. The heading is centred at x =
        // 8, halfway along the strips.
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 7.4f, 0f, 20f },
            new float[] { 2.0f, 5.33f, 5f, 20f },
            new float[] { 2.0f, 3.27f, 1f, 20f },
            new float[] { 3.0f, 1.2f, 6f, 14f },
            new float[] { 13.0f, 1.2f, 6f, 14f },
            new float[] { 8.0f, 9.4f, 2f, 15f }
        };

        // The correct index is 0, which points at "0.05, 0.5, 0.55". Reordering the option strings
        // means updating this index too, or the wrong option is scored as right.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "0.05, 0.5, 0.55", "0.55, 0.5, 0.05", "0.5, 0.05, 0.55" },
            0, "0.05 < 0.5 < 0.55.",
            "Align the decimal places and compare digit by digit.");
    }

    /// <summary>
    /// Practice stage asking why decimals order like fractions. It draws four bars, for 0.25, 0.4,
    /// 0.6 and 0.75, on the same ten-tenths strips used in the other ordering stages.
    /// </summary>
    static LessonStageData Frac25_6()
    {
        string tag = "PRACTICE 4 OF 5";
        string title = "Why does ordering decimals use the exact same logic as ordering fractions?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // These are four strips instead of three, each 1.1 units tall, with tops at 7.95, 6.4,
        // 4.85 and 3.3. The gap between strips shrinks to 0.45 units so that all four fit between
        // the heading and the end labels. As in Frac25_5, x = 3 to 13 is one whole, ticks fall on
        // every unit, and the ends and edges use 7.0 in the fifth entry.
        plane.Segments = new float[][]
        {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 5.3f, 3.0f, 6.4f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 5.3f, 4.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 5.3f, 5.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 5.3f, 6.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 5.3f, 7.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 5.3f, 8.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 5.3f, 9.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 5.3f, 10.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 5.3f, 11.0f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 5.3f, 12f, 6.4f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 5.3f, 13.0f, 6.4f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 5.3f, 13.0f, 5.3f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 6.4f, 13.0f, 6.4f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 3.75f, 3.0f, 4.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 3.75f, 4.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 3.75f, 5.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 3.75f, 6.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 3.75f, 7.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 3.75f, 8.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 3.75f, 9.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 3.75f, 10.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 3.75f, 11.0f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 3.75f, 12f, 4.85f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 3.75f, 13.0f, 4.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 3.75f, 13.0f, 3.75f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 4.85f, 13.0f, 4.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.2f, 3.0f, 3.3f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 2.2f, 4.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 2.2f, 5.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 2.2f, 6.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 2.2f, 7.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 2.2f, 8.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 2.2f, 9.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 2.2f, 10.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 2.2f, 11.0f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 2.2f, 12f, 3.3f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 2.2f, 13.0f, 3.3f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.2f, 13.0f, 2.2f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 3.3f, 13.0f, 3.3f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };
        // Bar ends again follow 3 + 10 × value. For example, 0.25 gives 5.5, 0.4 gives 7, 0.6
        // gives 9 and 0.75 gives 10.5. Each bar's vertical extent matches its strip exactly. The
        // first entries 0, 5, 1 and 2 match the third entries of the four value labels.
        plane.Polys = new float[][]
        {
            new float[] { 0.0f, 0.45f, 3.0f, 6.85f, 5.5f, 6.85f, 5.5f, 7.95f, 3.0f, 7.95f },
            new float[] { 5.0f, 0.45f, 3.0f, 5.3f, 7.0f, 5.3f, 7.0f, 6.4f, 3.0f, 6.4f },
            new float[] { 1.0f, 0.45f, 3.0f, 3.75f, 9.0f, 3.75f, 9.0f, 4.85f, 3.0f, 4.85f },
            new float[] { 2.0f, 0.45f, 3.0f, 2.2f, 10.5f, 2.2f, 10.5f, 3.3f, 3.0f, 3.3f }
        };

        // There are seven labels here because of the extra strip. TextPos must keep the same count
        // and order.
        plane.TextValues = new string[]
        {
            "0.25", "0.4", "0.6", "0.75", "0", "1", "Order by length"
        };
        // The value labels sit at the new strip middles. For example, (5.3 + 6.4) / 2 = 5.85 and
        // (2.2 + 3.3) / 2 = 2.75. The "0", "1" and heading positions are the same as in Frac25_5.
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 7.4f, 0f, 20f },
            new float[] { 2.0f, 5.85f, 5f, 20f },
            new float[] { 2.0f, 4.3f, 1f, 20f },
            new float[] { 2.0f, 2.75f, 2f, 20f },
            new float[] { 3.0f, 1.2f, 6f, 14f },
            new float[] { 13.0f, 1.2f, 6f, 14f },
            new float[] { 8.0f, 9.4f, 2f, 15f }
        };

        // The question here is conceptual and the bars only illustrate it. The answer is option 0,
        // the statement that a decimal is a fraction written another way.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[]
            {
                "Because a decimal is simply a fraction written in a different form",
                "They are unrelated processes",
                "Decimals cannot be compared like fractions"
            },
            0, "Since a decimal is a fraction, the same value-comparison logic applies directly.",
            "A decimal is a fraction underneath, so the exact same ordering logic applies.");
    }

    /// <summary>
    /// Final ordering practice, asking for the smallest of 0.15, 0.5 and 0.05. It reuses the
    /// three-strip layout and label positions of Frac25_5, with different bar lengths.
    /// </summary>
    static LessonStageData Frac25_7()
    {
        string tag = "PRACTICE 5 OF 5";
        string title = "Which is smallest: 0.15, 0.5, or 0.05?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // These strips have the same coordinates as the three-strip layout in Frac25_5, so the
        // label y values 7.4, 5.33 and 3.27 still fall on their middles.
        plane.Segments = new float[][]
        {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 4.78f, 3.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 4.78f, 4.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 4.78f, 5.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 4.78f, 6.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 4.78f, 7.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.78f, 8.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 4.78f, 9.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 4.78f, 10.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 4.78f, 11.0f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 4.78f, 12f, 5.88f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 4.78f, 13.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 4.78f, 13.0f, 4.78f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 5.88f, 13.0f, 5.88f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.72f, 3.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.0f, 2.72f, 4.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.0f, 2.72f, 5.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.0f, 2.72f, 6.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.0f, 2.72f, 7.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 2.72f, 8.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.0f, 2.72f, 9.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.0f, 2.72f, 10.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.0f, 2.72f, 11.0f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 2.72f, 12f, 3.82f, 6.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.0f, 2.72f, 13.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 2.72f, 13.0f, 2.72f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.0f, 3.82f, 13.0f, 3.82f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };
        // The bars end at 3 + 10 × value: 0.15 reaches 4.5, 0.5 reaches 8 and 0.05 reaches 3.5.
        // The shortest bar, on the bottom strip, marks the answer.
        plane.Polys = new float[][]
        {
            new float[] { 0.0f, 0.45f, 3.0f, 6.85f, 4.5f, 6.85f, 4.5f, 7.95f, 3.0f, 7.95f },
            new float[] { 5.0f, 0.45f, 3.0f, 4.78f, 8.0f, 4.78f, 8.0f, 5.88f, 3.0f, 5.88f },
            new float[] { 1.0f, 0.45f, 3.0f, 2.72f, 3.5f, 2.72f, 3.5f, 3.82f, 3.0f, 3.82f }
        };

        // The labels are listed top strip first, so "0.05" is third here even though it is the
        // smallest value and the first option.
        plane.TextValues = new string[]
        {
            "0.15", "0.5", "0.05", "0", "1", "Order by length"
        };
        // These positions are the same as in Frac25_5. Entry i still lines up with TextValues
        // entry i and with the i-th strip from the top.
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 7.4f, 0f, 20f },
            new float[] { 2.0f, 5.33f, 5f, 20f },
            new float[] { 2.0f, 3.27f, 1f, 20f },
            new float[] { 3.0f, 1.2f, 6f, 14f },
            new float[] { 13.0f, 1.2f, 6f, 14f },
            new float[] { 8.0f, 9.4f, 2f, 15f }
        };

        // Option 0, "0.05", is correct. The options are listed in ascending order, unlike the
        // labels on the diagram.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "0.05", "0.15", "0.5" },
            0, "0.05 is the smallest of the three.",
            "Align decimal places: 0.05, 0.15, and 0.50, then compare.");
    }

    /// <summary>
    /// Assembles the rounding lesson in the order written: a teach stage, a two-option choice
    /// stage, the generated practice stages and a completion stage. Each call builds every stage
    /// anew.
    /// </summary>
    static LessonStageData[] FractionsL26()
    {
        // The teach and choice stages both use the 4.67 example. In the choice stage, index 1
        // marks "4.7" as the correct answer, since 4.67 lies 0.03 from 4.7 but 0.07 from 4.6.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Round to the Nearer Value", "4.67 rounds to 4.7", "4.67 sits between 4.6 and 4.7 — and it is closer to 4.7."),

            LessonStageData.Choice("TRY IT", "Which Is Closer?",
                "Is 4.67 closer to 4.6 or 4.7?",
                new string[] { "4.6", "4.7" }, 1, "Correct!", "", false, 0, null, "apple"),

            Frac26_2(),
            Frac26_3(),
            Frac26_4(),
            Frac26_5(),
            Frac26_6(),
            Frac26_7(),

            LessonStageData.Complete("🥧", "Lesson Complete: Rounding Decimals")
        };
    }

    /// <summary>
    /// Check stage asking to round 3.846 to the nearest hundredth. It draws a number line whose
    /// left end, midpoint and right end are 3.84, 3.845 and 3.85, with a dot at 3.846.
    /// </summary>
    static LessonStageData Frac26_2()
    {
        string tag = "CHECK";
        string title = "3.846 rounded to the nearest hundredth is:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // The line runs from x = 2 to x = 14, so 12 units span 0.01. A value v sits at 2 + 12 × (v
        // − low) / (high − low). For 3.846 that is 2 + 12 × 0.6 = 9.2, which is right of the
        // midpoint tick at 8 and so nearer 3.85.
        plane.Points = new float[][]
        {
            new float[] { 9.2f, 4.5f, 2.0f, 0.0f }
        };
        // One horizontal line at y = 4.5 is drawn, plus short ticks from 4.3 to 4.7 at both ends
        // and at the midpoint x = 8. The same four segments appear in every rounding stage, and
        // only the labels and the dot change.
        plane.Segments = new float[][]
        {
            new float[] { 2.0f, 4.5f, 14.0f, 4.5f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.0f, 4.3f, 2.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.3f, 8.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.0f, 4.3f, 14.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };

        // The order is fixed across all rounding stages: lower bound, midpoint, upper bound, the
        // value being rounded, then the prompt. TextPos follows that same order.
        plane.TextValues = new string[]
        {
            "3.84", "3.845", "3.85", "3.846", "Which end is it closer to?"
        };
        // The three tick labels sit below the line at y = 3.8, under x = 2, 8 and 14. The value
        // label is raised to y = 5.45 directly above the dot, so its x must equal the dot's x in
        // Points.
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 3.8f, 6f, 14f },
            new float[] { 8.0f, 3.8f, 6f, 14f },
            new float[] { 14.0f, 3.8f, 6f, 14f },
            new float[] { 9.2f, 5.45f, 2f, 17f },
            new float[] { 8.0f, 9.2f, 2f, 15f }
        };

        // Option 0, "3.85", is correct. The distractor "3.8" is the answer rounded to tenths
        // instead of hundredths.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "3.85", "3.84", "3.8" },
            0, "The digit after the hundredths place is 6, which rounds up: 3.84 becomes 3.85.",
            "Look at the digit right after the place you are rounding to — 5 or more rounds up.");
    }

    /// <summary>
    /// Practice stage rounding 7.23 to the nearest tenth on a line from 7.2 to 7.3. This is the one
    /// rounding stage where the answer is the lower end.
    /// </summary>
    static LessonStageData Frac26_3()
    {
        string tag = "PRACTICE 1 OF 5";
        string title = "7.23 rounded to the nearest tenth is:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // 7.23 is 0.3 of the way from 7.2 to 7.3, so x = 2 + 12 × 0.3 = 5.6. That is left of the
        // midpoint at 8, which shows the value rounds down.
        plane.Points = new float[][]
        {
            new float[] { 5.6f, 4.5f, 2.0f, 0.0f }
        };
        plane.Segments = new float[][]
        {
            new float[] { 2.0f, 4.5f, 14.0f, 4.5f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.0f, 4.3f, 2.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.3f, 8.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.0f, 4.3f, 14.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };

        // The midpoint label 7.25 is the halfway value. Values below it round to 7.2.
        plane.TextValues = new string[]
        {
            "7.2", "7.25", "7.3", "7.23", "Which end is it closer to?"
        };
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 3.8f, 6f, 14f },
            new float[] { 8.0f, 3.8f, 6f, 14f },
            new float[] { 14.0f, 3.8f, 6f, 14f },
            new float[] { 5.6f, 5.45f, 2f, 17f },
            new float[] { 8.0f, 9.2f, 2f, 15f }
        };

        // Option 0, "7.2", is correct because the next digit, 3, is below 5.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "7.2", "7.3", "7.0" },
            0, "The digit after the tenths place is 3, which rounds down.",
            "Look at the digit right after the tenths place — below 5 rounds down.");
    }

    /// <summary>
    /// Practice stage rounding 5.68 to the nearest tenth on a line from 5.6 to 5.7.
    /// </summary>
    static LessonStageData Frac26_4()
    {
        string tag = "PRACTICE 2 OF 5";
        string title = "5.68 rounded to the nearest tenth is:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // 5.68 is 0.8 of the way along, so x = 2 + 12 × 0.8 = 11.6, past the midpoint and close to
        // 5.7. The value label in TextPos uses the same 11.6.
        plane.Points = new float[][]
        {
            new float[] { 11.6f, 4.5f, 2.0f, 0.0f }
        };
        plane.Segments = new float[][]
        {
            new float[] { 2.0f, 4.5f, 14.0f, 4.5f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.0f, 4.3f, 2.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.3f, 8.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.0f, 4.3f, 14.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };

        plane.TextValues = new string[]
        {
            "5.6", "5.65", "5.7", "5.68", "Which end is it closer to?"
        };
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 3.8f, 6f, 14f },
            new float[] { 8.0f, 3.8f, 6f, 14f },
            new float[] { 14.0f, 3.8f, 6f, 14f },
            new float[] { 11.6f, 5.45f, 2f, 17f },
            new float[] { 8.0f, 9.2f, 2f, 15f }
        };

        // Option 0, "5.7", is correct because the next digit, 8, is 5 or more. "6.0" is the result
        // of rounding to ones instead.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "5.7", "5.6", "6.0" },
            0, "The digit after the tenths place is 8, which rounds up.",
            "Look at the digit right after the tenths place — 5 or more rounds up.");
    }

    /// <summary>
    /// Practice stage asking which digit decides rounding to hundredths. Its diagram reuses the
    /// 4.67 example from the teach stage of FractionsL26, although that is a tenths example.
    /// </summary>
    static LessonStageData Frac26_5()
    {
        string tag = "PRACTICE 3 OF 5";
        string title = "What digit do you check when rounding to the nearest hundredth?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // 4.67 is 0.7 of the way from 4.6 to 4.7, so x = 2 + 12 × 0.7 = 10.4.
        plane.Points = new float[][]
        {
            new float[] { 10.4f, 4.5f, 2.0f, 0.0f }
        };
        plane.Segments = new float[][]
        {
            new float[] { 2.0f, 4.5f, 14.0f, 4.5f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.0f, 4.3f, 2.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.3f, 8.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.0f, 4.3f, 14.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };

        // The labels describe rounding to tenths (4.6 to 4.7), not hundredths. The diagram only
        // shows the near-end idea behind the question.
        plane.TextValues = new string[]
        {
            "4.6", "4.65", "4.7", "4.67", "Which end is it closer to?"
        };
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 3.8f, 6f, 14f },
            new float[] { 8.0f, 3.8f, 6f, 14f },
            new float[] { 14.0f, 3.8f, 6f, 14f },
            new float[] { 10.4f, 5.45f, 2f, 17f },
            new float[] { 8.0f, 9.2f, 2f, 15f }
        };

        // Option 0, "The thousandths digit", is correct because it is the digit one place past
        // hundredths.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "The thousandths digit", "The tenths digit", "The ones digit" },
            0, "You check the digit just past the place you are rounding to.",
            "Rounding to hundredths means checking the very next digit, thousandths.");
    }

    /// <summary>
    /// Practice stage rounding 2.449 to the nearest hundredth on a line from 2.44 to 2.45. The
    /// value lies close to the upper end.
    /// </summary>
    static LessonStageData Frac26_6()
    {
        string tag = "PRACTICE 4 OF 5";
        string title = "2.449 rounded to the nearest hundredth is:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0.0f;
        plane.XMax = 16.0f;
        plane.YMin = 0.0f;
        plane.YMax = 10.0f;
        plane.Width = 520.0f;
        plane.Height = 325.0f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // 2.449 is 0.9 of the way from 2.44 to 2.45, so x = 2 + 12 × 0.9 = 12.8, only 1.2 units
        // short of the right end at 14.
        plane.Points = new float[][]
        {
            new float[] { 12.8f, 4.5f, 2.0f, 0.0f }
        };
        plane.Segments = new float[][]
        {
            new float[] { 2.0f, 4.5f, 14.0f, 4.5f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.0f, 4.3f, 2.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.0f, 4.3f, 8.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.0f, 4.3f, 14.0f, 4.7f, 7.0f, 0f, 0f, 0f, 0f, 0f }
        };

        plane.TextValues = new string[]
        {
            "2.44", "2.445", "2.45", "2.449", "Which end is it closer to?"
        };
        plane.TextPos = new float[][]
        {
            new float[] { 2.0f, 3.8f, 6f, 14f },
            new float[] { 8.0f, 3.8f, 6f, 14f },
            new float[] { 14.0f, 3.8f, 6f, 14f },
            new float[] { 12.8f, 5.45f, 2f, 17f },
            new float[] { 8.0f, 9.2f, 2f, 15f }
        };

        // Option 0, "2.45", is correct because the thousandths digit, 9, rounds the hundredths up.
        // "2.4" is the result of rounding to tenths instead.
        return LessonStageData.AlGraphChoice(tag, title, body, plane,
            new string[] { "2.45", "2.44", "2.4" },
            0, "The thousandths digit is 9, which rounds the hundredths digit up.",
            "Check the thousandths digit to decide whether to round the hundredths digit up.");
    }
}
