/*
 * Builds lesson stages that compare and order decimals by drawing them as shaded bars. Each stage
 * method fills a new AlgPlaneSpec with a 16 by 10 plane. It draws two or three bars that run from
 * x = 3 (value 0) to x = 13 (value 1) and are split into tenths by tick segments. It shades each
 * bar to its value's length, places labels, and passes everything to
 * LessonStageData.AlGraphChoice. FractionsL25 collects nine stages in the order they play. No
 * method reads or writes shared state, so the methods can be called in any order and as often as
 * needed.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Practice 4 of 5: 0.45 on top, 0.5 below.
    private static LessonStageData Frac24_6()
    {
        // The count in the eyebrow is typed by hand, so adding or removing a practice stage means
        // renumbering the eyebrows of the neighbouring stages as well.
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Why is it a mistake to think 0.45 > 0.5 just because 45 > 5?";
        // The body is empty in every graph stage of this file, so the prompt and the drawn bars
        // carry the whole question.
        string body = "";

        // Each call creates its own spec and fresh arrays, so editing one stage's drawing data
        // cannot affect any other stage.
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // The x range from 0 to 16 leaves room for value labels left of the bars at x = 2 and a
        // margin right of the bar end at x = 13.
        spec.XMin = 0f;
        spec.XMax = 16f;
        // The y range from 0 to 10 holds the end labels at y = 1.2, the bars in the middle, and
        // the caption at y = 9.4.
        spec.YMin = 0f;
        spec.YMax = 10f;
        // 520 by 325 keeps the plane's 16:10 ratio: 520 / 16 = 32.5 and 325 / 10 = 32.5 per unit
        // on both axes. If one pair of values changes without the other, the bars stretch.
        spec.Width = 520f;
        spec.Height = 325f;
        // Zoom and Geo take these same values in every stage of this file.
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Each row holds two end points (x1, y1, x2, y2), a fifth value, and five zeros. A bar has
        // eleven vertical ticks at x = 3 through 13, one per tenth. The two end ticks carry 7 and
        // the nine inner ticks carry 6, and the bottom and top edges follow at 7. That makes 13
        // rows per bar, or 26 for the two bars here.
        spec.Segments = new float[][] {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.75f, 3.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 3.75f, 4.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 3.75f, 5.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 3.75f, 6.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 3.75f, 7.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 3.75f, 8.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 3.75f, 9.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 3.75f, 10.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 3.75f, 11.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 3.75f, 12f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 3.75f, 13.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.75f, 13.0f, 3.75f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.85f, 13.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
        };
        // Each row holds a leading index, 0.45, and then four rectangle corners. A decimal v ends
        // at x = 3 + 10v, so 0.45 reaches 7.5, halfway between two ticks, and 0.5 reaches 8,
        // exactly on the fifth tick. The leading indices 0 and 5 match the third value of each
        // bar's label row in TextPos.
        spec.Polys = new float[][] {
            new float[] { 0f, 0.45f, 3f, 6.85f, 7.5f, 6.85f, 7.5f, 7.95f, 3f, 7.95f },
            new float[] { 5f, 0.45f, 3f, 3.75f, 8f, 3.75f, 8f, 4.85f, 3f, 4.85f },
        };
        // TextValues and TextPos are parallel arrays: row i of TextPos places entry i here. Both
        // must keep the same length and order.
        spec.TextValues = new string[] { "0.45", "0.5", "0", "1", "Compare the lengths" };
        // Each row starts with x and y. Bar labels sit at x = 2, one unit left of the bar start,
        // and halfway up their bar: (6.85 + 7.95) / 2 = 7.4 and (3.75 + 4.85) / 2 = 4.3. "0" and
        // "1" sit under the bar ends at x = 3 and 13. The caption is centred at x = 8, midway
        // between them.
        spec.TextPos = new float[][] {
            new float[] { 2f, 7.4f, 0f, 20f },
            new float[] { 2f, 4.3f, 5f, 20f },
            new float[] { 3f, 1.2f, 6f, 14f },
            new float[] { 13f, 1.2f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };

        // The index after the options, 0 here, picks the correct option, so reordering the options
        // means updating that index. The two trailing strings explain the answer: the first states
        // it and the second gives the method.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] {
                "Because the place values do not match up without adding a trailing zero to 0.5 first",
                "It is not actually a mistake",
                "Comparing digit counts always works"
            },
            0,
            "Without matching decimal places (0.50), comparing the raw digits directly is misleading.",
            "You must align the decimal places first — 0.5 is really 0.50, which is bigger than 0.45."
        );
    }

    // Practice 5 of 5: 0.09 on top, 0.1 below.
    private static LessonStageData Frac24_7()
    {
        // This stage uses Frac24_6's plane and two-bar layout unchanged; only the bar lengths and
        // the texts differ.
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "Which is larger: 0.09 or 0.1?";
        string body = "";

        // The plane and size values match Frac24_6, so both practices are drawn at the same scale.
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // These are the same 26 rows as Frac24_6: bars at y 6.85 to 7.95 and 3.75 to 4.85, each
        // 1.1 tall with 2.0 between their bottoms.
        spec.Segments = new float[][] {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.75f, 3.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 3.75f, 4.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 3.75f, 5.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 3.75f, 6.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 3.75f, 7.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 3.75f, 8.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 3.75f, 9.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 3.75f, 10.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 3.75f, 11.0f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 3.75f, 12f, 4.85f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 3.75f, 13.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.75f, 13.0f, 3.75f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.85f, 13.0f, 4.85f, 7f, 0f,0f,0f,0f,0f },
        };
        // 0.09 ends at 3 + 10 × 0.09 = 3.9, just short of the first tick at x = 4. 0.1 ends right
        // on that tick, so the top bar is visibly shorter even though 9 > 1.
        spec.Polys = new float[][] {
            new float[] { 0f, 0.45f, 3f, 6.85f, 3.9f, 6.85f, 3.9f, 7.95f, 3f, 7.95f },
            new float[] { 5f, 0.45f, 3f, 3.75f, 4f, 3.75f, 4f, 4.85f, 3f, 4.85f },
        };
        // The first two entries label the top and bottom bars in that order. The leading indices 0
        // and 5 in Polys pair with the third values 0 and 5 of these rows.
        spec.TextValues = new string[] { "0.09", "0.1", "0", "1", "Compare the lengths" };
        spec.TextPos = new float[][] {
            new float[] { 2f, 7.4f, 0f, 20f },
            new float[] { 2f, 4.3f, 5f, 20f },
            new float[] { 3f, 1.2f, 6f, 14f },
            new float[] { 13f, 1.2f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };

        // Index 0 selects "0.1 (0.10 > 0.09)", the first option, which names the longer bottom
        // bar.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "0.1 (0.10 > 0.09)", "0.09", "Equal" },
            0,
            "0.10 is greater than 0.09.",
            "Write 0.1 as 0.10, then compare digit by digit with 0.09."
        );
    }

    // 2.5 Ordering Decimals -- Same Idea as Ordering Fractions, 9 stages.
    private static LessonStageData[] FractionsL25()
    {
        // The stages play in array order: teach, try, check, five practices, then completion. The
        // practice eyebrows count "1 OF 5" upward in the same order as the Frac25 methods listed
        // here.
        return new LessonStageData[]
        {
            LessonStageData.Teach(
                "SEE",
                "Same Idea as Ordering Fractions",
                "0.25 < 0.4 < 0.6 < 0.75",
                "A decimal is a fraction, so ordering decimals works exactly the same way as ordering fractions."
            ),
            LessonStageData.Choice(
                "TRY IT",
                "Order the Decimals",
                "Which of these is the smallest: 0.4, 0.25, 0.75, 0.6?",
                new string[] { "0.4", "0.25", "0.75" },
                1,
                "Correct!",
                "",
                false,
                0,
                null,
                "apple"
            ),
            Frac25_2(),
            Frac25_3(),
            Frac25_4(),
            Frac25_5(),
            Frac25_6(),
            Frac25_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Ordering Decimals")
        };
    }

    // Check: 0.6, 0.25 and 0.75 stacked top to bottom; 0.25 is the smallest.
    private static LessonStageData Frac25_2()
    {
        // CHECK has no count because it comes before the five numbered practices in FractionsL25's
        // order.
        string eyebrow = "CHECK";
        string prompt = "Which is smallest: 0.6, 0.25, or 0.75?";
        string body = "";

        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Three bars make 39 rows, 13 per bar, at y 6.85 to 7.95, 4.78 to 5.88 and 2.72 to 3.82.
        // Each bar is 1.1 tall, with gaps of 0.97 and 0.96 between them, tighter than the two-bar
        // layout.
        spec.Segments = new float[][] {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 3.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 4.78f, 4.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 4.78f, 5.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 4.78f, 6.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 4.78f, 7.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 4.78f, 8.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 4.78f, 9.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 4.78f, 10.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 4.78f, 11.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 4.78f, 12f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 4.78f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 13.0f, 4.78f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 5.88f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 3.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 2.72f, 4.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 2.72f, 5.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 2.72f, 6.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 2.72f, 7.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 2.72f, 8.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 2.72f, 9.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 2.72f, 10.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 2.72f, 11.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 2.72f, 12f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 2.72f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 13.0f, 2.72f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.82f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
        };
        // 0.6 ends at 9 on the sixth tick, 0.25 at 5.5 between the second and third ticks, and
        // 0.75 at 10.5. The leading indices 0, 5 and 1 follow the bars from top to bottom and
        // match the label rows below.
        spec.Polys = new float[][] {
            new float[] { 0f, 0.45f, 3f, 6.85f, 9f, 6.85f, 9f, 7.95f, 3f, 7.95f },
            new float[] { 5f, 0.45f, 3f, 4.78f, 5.5f, 4.78f, 5.5f, 5.88f, 3f, 5.88f },
            new float[] { 1f, 0.45f, 3f, 2.72f, 10.5f, 2.72f, 10.5f, 3.82f, 3f, 3.82f },
        };
        // The first three texts follow the bars from top to bottom, so the correct answer, 0.25,
        // is the middle bar.
        spec.TextValues = new string[] { "0.6", "0.25", "0.75", "0", "1", "Order by length" };
        // Label heights are the bar midpoints: (4.78 + 5.88) / 2 = 5.33 and (2.72 + 3.82) / 2 =
        // 3.27. The third values 0, 5 and 1 match the Polys indices of those bars.
        spec.TextPos = new float[][] {
            new float[] { 2f, 7.4f, 0f, 20f },
            new float[] { 2f, 5.33f, 5f, 20f },
            new float[] { 2f, 3.27f, 1f, 20f },
            new float[] { 3f, 1.2f, 6f, 14f },
            new float[] { 13f, 1.2f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };

        // The options are ordered differently from the bars, with 0.25 first so that index 0
        // selects it.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "0.25", "0.6", "0.75" },
            0,
            "0.25 is the smallest of the three.",
            "Compare the decimals by aligning their place values."
        );
    }

    // Practice 1 of 5: 0.3, 0.03 and 0.33 stacked top to bottom.
    private static LessonStageData Frac25_3()
    {
        // This is the first numbered practice, placed right after the CHECK stage in FractionsL25.
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "Order 0.3, 0.03, 0.33 from smallest to largest.";
        string body = "";

        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The 39-row, three-bar tick frame is the same as in Frac25_2; only Polys and the texts
        // differ between these stages.
        spec.Segments = new float[][] {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 3.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 4.78f, 4.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 4.78f, 5.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 4.78f, 6.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 4.78f, 7.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 4.78f, 8.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 4.78f, 9.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 4.78f, 10.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 4.78f, 11.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 4.78f, 12f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 4.78f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 13.0f, 4.78f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 5.88f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 3.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 2.72f, 4.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 2.72f, 5.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 2.72f, 6.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 2.72f, 7.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 2.72f, 8.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 2.72f, 9.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 2.72f, 10.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 2.72f, 11.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 2.72f, 12f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 2.72f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 13.0f, 2.72f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.82f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
        };
        // 0.3 ends at 6 on the third tick, 0.03 at 3.3 inside the first tenth, and 0.33 at 6.3,
        // just past the end of 0.3. That shows the extra hundredths as a small overhang.
        spec.Polys = new float[][] {
            new float[] { 0f, 0.45f, 3f, 6.85f, 6f, 6.85f, 6f, 7.95f, 3f, 7.95f },
            new float[] { 5f, 0.45f, 3f, 4.78f, 3.3f, 4.78f, 3.3f, 5.88f, 3f, 5.88f },
            new float[] { 1f, 0.45f, 3f, 2.72f, 6.3f, 2.72f, 6.3f, 3.82f, 3f, 3.82f },
        };
        // The bar labels run 0.3, 0.03, 0.33 from top to bottom, which is not sorted, so the
        // learner has to compare the lengths.
        spec.TextValues = new string[] { "0.3", "0.03", "0.33", "0", "1", "Order by length" };
        spec.TextPos = new float[][] {
            new float[] { 2f, 7.4f, 0f, 20f },
            new float[] { 2f, 5.33f, 5f, 20f },
            new float[] { 2f, 3.27f, 1f, 20f },
            new float[] { 3f, 1.2f, 6f, 14f },
            new float[] { 13f, 1.2f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };

        // Option 0 is the ascending order 0.03, 0.3, 0.33. The second option is the descending
        // order, and the third repeats the bars' top-to-bottom order.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "0.03, 0.3, 0.33", "0.33, 0.3, 0.03", "0.3, 0.03, 0.33" },
            0,
            "0.03 < 0.3 < 0.33.",
            "Align the decimal places and compare digit by digit."
        );
    }

    // Ordering Decimals Practice 2 of 5: 0.9, 0.09 and 0.99 stacked top to bottom.
    private static LessonStageData Frac25_4()
    {
        // This is the second practice; the stages after it run in the order FractionsL25 lists
        // them.
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "Which is largest: 0.9, 0.09, or 0.99?";
        string body = "";

        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The three-bar frame is the same again. A bar reaching x = 13 would fill its row up to
        // the "1" end label.
        spec.Segments = new float[][] {
            new float[] { 3.0f, 6.85f, 3.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 6.85f, 4.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 6.85f, 5.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 6.85f, 6.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 6.85f, 7.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 6.85f, 8.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 6.85f, 9.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 6.85f, 10.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 6.85f, 11.0f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 6.85f, 12f, 7.95f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 6.85f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 6.85f, 13.0f, 6.85f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 7.95f, 13.0f, 7.95f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 3.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 4.78f, 4.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 4.78f, 5.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 4.78f, 6.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 4.78f, 7.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 4.78f, 8.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 4.78f, 9.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 4.78f, 10.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 4.78f, 11.0f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 4.78f, 12f, 5.88f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 4.78f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 4.78f, 13.0f, 4.78f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 5.88f, 13.0f, 5.88f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 3.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 4.0f, 2.72f, 4.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 5.0f, 2.72f, 5.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 6.0f, 2.72f, 6.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 7.0f, 2.72f, 7.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 8.0f, 2.72f, 8.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 9.0f, 2.72f, 9.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 10.0f, 2.72f, 10.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 11.0f, 2.72f, 11.0f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 12f, 2.72f, 12f, 3.82f, 6f, 0f,0f,0f,0f,0f },
            new float[] { 13.0f, 2.72f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 2.72f, 13.0f, 2.72f, 7f, 0f,0f,0f,0f,0f },
            new float[] { 3.0f, 3.82f, 13.0f, 3.82f, 7f, 0f,0f,0f,0f,0f },
        };
        // The 0.9 bar ends at x = 12, on the ninth tick. 0.09 ends
        // at 3.9 and 0.99 at 12.9, just short of the "1" end at x = 13.
        spec.Polys = new float[][] {
            new float[] { 0f, 0.45f, 3f, 6.85f, 12f, 6.85f, 12f, 7.95f, 3f, 7.95f },
            new float[] { 5f, 0.45f, 3f, 4.78f, 3.9f, 4.78f, 3.9f, 5.88f, 3f, 5.88f },
            new float[] { 1f, 0.45f, 3f, 2.72f, 12.9f, 2.72f, 12.9f, 3.82f, 3f, 3.82f },
        };
        // The labels follow the bars from top to bottom, so the largest value, 0.99, is the bottom
        // bar.
        spec.TextValues = new string[] { "0.9", "0.09", "0.99", "0", "1", "Order by length" };
        spec.TextPos = new float[][] {
            new float[] { 2f, 7.4f, 0f, 20f },
            new float[] { 2f, 5.33f, 5f, 20f },
            new float[] { 2f, 3.27f, 1f, 20f },
            new float[] { 3f, 1.2f, 6f, 14f },
            new float[] { 13f, 1.2f, 6f, 14f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };

        // Index 0 selects 0.99, the bar ending at 12.9. The next option, 0.9, ends one tenth
        // shorter, at 12.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            prompt,
            body,
            spec,
            new string[] { "0.99", "0.9", "0.09" },
            0,
            "0.99 is the largest of the three.",
            "Align the decimal places before comparing."
        );
    }
}
