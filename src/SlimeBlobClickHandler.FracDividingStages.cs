/*
 * Builds the lesson stages for three fraction topics: the last practice questions on multiplying
 * fractions, a full lesson on dividing fractions, and the start of a lesson on taking a fraction
 * of a whole number. Every method is static, keeps no state and returns new LessonStageData on
 * each call, so the lesson methods can be called again to get a fresh stage list. Each question
 * method sets up an AlgPlaneSpec on the same 16 by 10 plane at 520 by 325 and zoom 1.35. It draws
 * grid or bar lines, shaded polygons and text labels, then passes that picture, the prompt, three
 * answer options and two feedback texts to LessonStageData.AlGraphChoice. The lesson methods list
 * their stages in play order: a teaching card, a first try, the practice questions, then a
 * completion card.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Area-model question for 1/2 × 1/2, asking what the overlap of the two shaded parts means;
    /// Frac15_7 draws exactly the same picture.
    /// </summary>
    private static LessonStageData Frac15_5()
    {
        // The "3 OF 5" counter is plain text and is not worked out from the stage's place in a
        // lesson, so it must be edited by hand if stages are reordered.
        string label = "PRACTICE 3 OF 5";
        string prompt = "In the area model, what does the overlapping shaded region represent?";
        string supportText = "";
        // The grid is a 6.4 by 6.4 square from (1.8, 1.6) to (8.2, 8), cut in half by the lines at
        // x = 5 and y = 4.8. Each Segments row begins with the two endpoints x1, y1, x2, y2. The
        // last eight numbers of each Polys row are four corners: the left column (x 1.8–5, full
        // height), the bottom row (y 1.6–4.8, full width), and their overlap. The overlap is 3.2 ×
        // 3.2 = 10.24 of the 40.96 square, which is 1/4 and matches the "overlap = 1/4" label.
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
                new float[] { 1.8f, 1.6f, 1.8f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.6f, 5f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 1.6f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 8f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.35f, 1.8f, 1.6f, 5f, 1.6f, 5f, 8f, 1.8f, 8f },
                new float[] { 5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.8f, 1.8f, 4.8f },
                new float[] { 2f, 0.7f, 1.8f, 1.6f, 5f, 1.6f, 5f, 4.8f, 1.8f, 4.8f }
            },
            TextValues = new string[] { "1/2 x 1/2", "overlap = 1/4", "The area model" },
            TextPos = new float[][]
            {
                new float[] { 12f, 7.2f, 7f, 20f },
                new float[] { 12f, 5.8f, 2f, 20f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // The correct option is listed first, and the 0 after the options is its index, which the
        // first feedback text explains. Moving an option means changing that index too.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "The product of the two fractions", "The sum of the two fractions", "Nothing meaningful" },
            0,
            "The overlap of the two shaded directions IS the multiplication result.",
            "The overlapping cells specifically represent the multiplied result.");
    }

    /// <summary>
    /// Asks for 2/5 × 3/4 on a 4-column by 5-row grid, so the 20 cells in the picture are the
    /// denominator of the expected answer 6/20.
    /// </summary>
    private static LessonStageData Frac15_6()
    {
        string label = "PRACTICE 4 OF 5";
        string prompt = "2/5 × 3/4 =";
        string supportText = "";
        // The vertical lines are 1.6 apart at x 1.8, 3.4, 5, 6.6, 8.2, which gives 4 columns. The
        // horizontal lines are 1.28 apart from 1.6 to 8, which gives 5 rows. The first polygon
        // covers x 1.8–6.6, three of the four columns (3/4). The second covers y 1.6–4.16, two of
        // the five rows (2/5). Their overlap is 3 columns × 2 rows = 6 of the 20 cells. If you
        // change either fraction, the line spacing and all three polygons have to change together.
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
                new float[] { 1.8f, 1.6f, 1.8f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.4f, 1.6f, 3.4f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.6f, 5f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 1.6f, 6.6f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 1.6f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 2.88f, 8.2f, 2.88f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 4.16f, 8.2f, 4.16f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 5.44f, 8.2f, 5.44f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 6.72f, 8.2f, 6.72f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 8f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.35f, 1.8f, 1.6f, 6.6f, 1.6f, 6.6f, 8f, 1.8f, 8f },
                new float[] { 5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.16f, 1.8f, 4.16f },
                new float[] { 2f, 0.7f, 1.8f, 1.6f, 6.6f, 1.6f, 6.6f, 4.16f, 1.8f, 4.16f }
            },
            TextValues = new string[] { "2/5 (blue rows)", "3/4 (coral columns)", "overlap = product", "2/5 of 3/4" },
            TextPos = new float[][]
            {
                new float[] { 12f, 7.2f, 5f, 20f },
                new float[] { 12f, 5.8f, 0f, 20f },
                new float[] { 12f, 4.4f, 2f, 20f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // The answer is given unsimplified as 6/20 to match the 20-cell grid. The feedback
        // explains that it reduces to 3/10, so none of the options is in lowest terms.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "6/20", "5/9", "6/9" },
            0,
            "2×3=6 and 5×4=20, giving 6/20 (simplifies to 3/10).",
            "Multiply numerators together, and denominators together.");
    }

    /// <summary>
    /// A concept question on why multiplying needs no common denominator. It reuses the 1/2 × 1/2
    /// area model from Frac15_5, and both its options and its feedback are about reasoning, not
    /// about a number.
    /// </summary>
    private static LessonStageData Frac15_7()
    {
        string label = "PRACTICE 5 OF 5";
        string prompt = "Why is multiplying fractions NOT like adding them (no need for a common denominator)?";
        string supportText = "";
        // This spec is copied line for line from Frac15_5, not shared with it, so a change to one
        // picture does not affect the other.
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
                new float[] { 1.8f, 1.6f, 1.8f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.6f, 5f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 1.6f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 1.6f, 8.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 4.8f, 8.2f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.8f, 8f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.35f, 1.8f, 1.6f, 5f, 1.6f, 5f, 8f, 1.8f, 8f },
                new float[] { 5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.8f, 1.8f, 4.8f },
                new float[] { 2f, 0.7f, 1.8f, 1.6f, 5f, 1.6f, 5f, 4.8f, 1.8f, 4.8f }
            },
            TextValues = new string[] { "1/2 x 1/2", "overlap = 1/4", "The area model" },
            TextPos = new float[][]
            {
                new float[] { 12f, 7.2f, 7f, 20f },
                new float[] { 12f, 5.8f, 2f, 20f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // As in the other questions, the first option is the right one and the 0 index points to
        // it.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] {
                "Because multiplication just scales quantities directly, without needing matching piece sizes",
                "Because multiplication is actually the same as addition",
                "Common denominators are still required for multiplication"
            },
            0,
            "Multiplication scales values directly — it does not require the pieces to be the same size first.",
            "Unlike addition, multiplying fractions works directly without needing a shared denominator.");
    }

    /// <summary>
    /// Returns the dividing-fractions lesson in play order: a teaching card, a quick
    /// multiple-choice try, one check, five numbered practice questions from Frac16_3 to Frac16_7,
    /// and a completion card.
    /// </summary>
    private static LessonStageData[] FractionsL16()
    {
        // The array is built new on each call, so the stages returned by one call are never shared
        // with another.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "Division Asks: How Many Fit Inside?",
                "1/2 ÷ 1/4 asks: how many 1/4 pieces fit inside 1/2?",
                "The answer is 2. Later, for harder cases, we flip the second fraction and multiply instead."),
            LessonStageData.Choice(
                "TRY IT",
                "Count the Pieces",
                "What is 3/4 ÷ 1/4?",
                new[] { "12/4", "3/16", "13/4" },
                0,
                "Correct!",
                "",
                false,
                0,
                null,
                "apple"),
            Frac16_2(),
            Frac16_3(),
            Frac16_4(),
            Frac16_5(),
            Frac16_6(),
            Frac16_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Dividing Fractions")
        };
    }

    /// <summary>
    /// A check question for 1/2 ÷ 1/4, shown as a bar cut into quarters with the half shaded and
    /// marked off in quarter-length pieces.
    /// </summary>
    private static LessonStageData Frac16_2()
    {
        string label = "CHECK";
        string prompt = "1/2 ÷ 1/4 =";
        string supportText = "";
        // The bar runs from x 2.4 to 13.6, which is 11.2 units, and is cut every 2.8 into four
        // quarters. The polygon shades 2.4–8, two quarters, which is 1/2. The thin lines at y 3.9
        // with short ticks from 3.75 to 4.05 draw two brackets, 2.4–5.2 and 5.2–8. Each bracket is
        // one 1/4 piece, so counting the brackets gives the answer 2.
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
                new float[] { 2.4f, 4.3f, 2.4f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.3f, 5.2f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.3f, 8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.3f, 10.8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.6f, 4.3f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 4.3f, 13.6f, 4.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 5.7f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.9f, 5.2f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.75f, 2.4f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.75f, 5.2f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.9f, 8f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.75f, 5.2f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 3.75f, 8f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.5f, 2.4f, 4.3f, 8f, 4.3f, 8f, 5.7f, 2.4f, 5.7f }
            },
            TextValues = new string[]
            {
                "How many 1/4 pieces fit inside 1/2?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 15f }
            }
        };
        // The wrong options 1/8 and 4 come from multiplying the fractions (1/2 × 1/4) or from
        // counting all four quarters of the bar.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "2", "1/8", "4" },
            0,
            "Two 1/4 pieces fit inside 1/2.",
            "Ask how many of the divisors pieces fit inside the first fraction.");
    }

    /// <summary>
    /// The same quarter bar as Frac16_2, but with three quarters shaded, to ask for 3/4 ÷ 1/4.
    /// </summary>
    private static LessonStageData Frac16_3()
    {
        // Frac16_3 to Frac16_7 are labelled 1 to 5 of 5 and sit in that order in FractionsL16,
        // just after the unnumbered CHECK stage.
        string label = "PRACTICE 1 OF 5";
        string prompt = "3/4 ÷ 1/4 =";
        string supportText = "";
        // The shading now ends at 10.8, three of the four 2.8-wide quarters. A third bracket from
        // 8 to 10.8 is added, so the three brackets match the answer 3.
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
                new float[] { 2.4f, 4.3f, 2.4f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.3f, 5.2f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.3f, 8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.3f, 10.8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.6f, 4.3f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 4.3f, 13.6f, 4.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 5.7f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.9f, 5.2f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.75f, 2.4f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.75f, 5.2f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.9f, 8f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.75f, 5.2f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 3.75f, 8f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 3.9f, 10.8f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 3.75f, 8f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 3.75f, 10.8f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.5f, 2.4f, 4.3f, 10.8f, 4.3f, 10.8f, 5.7f, 2.4f, 5.7f }
            },
            TextValues = new string[]
            {
                "How many 1/4 pieces fit inside 3/4?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "3", "1/3", "12" },
            0,
            "Three 1/4 pieces fit inside 3/4.",
            "Ask how many quarters fit inside three quarters.");
    }

    /// <summary>
    /// Asks for the keep-change-flip form of 3/4 ÷ 2/5, while the picture shows the same division
    /// as pieces counted on a bar.
    /// </summary>
    private static LessonStageData Frac16_4()
    {
        string label = "PRACTICE 2 OF 5";
        string prompt = "To divide 3/4 ÷ 2/5, what is the keep-change-flip version?";
        string supportText = "";
        // The same 11.2-unit bar is cut every 0.56 into 20 twentieths, a unit small enough for
        // both fractions to land on cell edges. The shading covers 2.4–10.8, which is 8.4 / 0.56 =
        // 15 cells, so 15/20 = 3/4. The bracket covers 2.4–6.88, which is 4.48 / 0.56 = 8 cells,
        // so 8/20 = 2/5. The piece therefore fits 15/8 times, the same result Frac16_5 asks for.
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
                new float[] { 2.4f, 4.3f, 2.4f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.96f, 4.3f, 2.96f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 4.3f, 3.52f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.08f, 4.3f, 4.08f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.64f, 4.3f, 4.64f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.3f, 5.2f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.76f, 4.3f, 5.76f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.32f, 4.3f, 6.32f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.88f, 4.3f, 6.88f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.44f, 4.3f, 7.44f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.3f, 8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.56f, 4.3f, 8.56f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.12f, 4.3f, 9.12f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.68f, 4.3f, 9.68f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.24f, 4.3f, 10.24f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.3f, 10.8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.36f, 4.3f, 11.36f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.92f, 4.3f, 11.92f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.48f, 4.3f, 12.48f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.04f, 4.3f, 13.04f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.6f, 4.3f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 4.3f, 13.6f, 4.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 5.7f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.9f, 6.88f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.75f, 2.4f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.88f, 3.75f, 6.88f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.5f, 2.4f, 4.3f, 10.8f, 4.3f, 10.8f, 5.7f, 2.4f, 5.7f }
            },
            TextValues = new string[]
            {
                "How many 2/5 pieces fit inside 3/4?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 15f }
            }
        };
        // The wrong options flip nothing (3/4 × 2/5) or flip the first fraction instead of the
        // second (4/3 × 2/5), and the second feedback text names exactly those mistakes.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "3/4 × 5/2", "3/4 × 2/5", "4/3 × 2/5" },
            0,
            "Keep the first fraction, change ÷ to ×, and flip the second fraction.",
            "Only the SECOND fraction gets flipped, and the operation changes to multiplication.");
    }

    /// <summary>
    /// Works out the product 3/4 × 5/2 that came out of Frac16_4. The picture shows the division
    /// turning into that product, with two boxes joined by an arrow.
    /// </summary>
    private static LessonStageData Frac16_5()
    {
        string label = "PRACTICE 3 OF 5";
        string prompt = "3/4 × 5/2 =";
        string supportText = "";
        // The left box spans x 4.65–7.65 and the right box 8.35–11.35, both over y 4.2–5.8. The
        // arrow's shaft runs from 7.7 to 8.3 at y = 5, with two short head strokes back to x 8.1.
        // The first two text positions, 6.15 and 9.85, are the centres of the two boxes, so the
        // labels "3/4 ÷ 2/5" and "3/4 × 5/2" sit inside them. Moving a box means moving its
        // label's x as well.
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
                new float[] { 4.65f, 4.2f, 7.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.65f, 5.8f, 4.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.65f, 5.8f, 4.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.7f, 5f, 8.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.3f, 5f, 8.1f, 5.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.3f, 5f, 8.1f, 4.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.35f, 4.2f, 11.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.35f, 4.2f, 11.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.35f, 5.8f, 8.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 4.65f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 4.65f, 5.8f },
                new float[] { 1f, 0.25f, 8.35f, 4.2f, 11.35f, 4.2f, 11.35f, 5.8f, 8.35f, 5.8f }
            },
            TextValues = new string[]
            {
                "3/4 ÷ 2/5",
                "change ÷ to ×, flip",
                "3/4 × 5/2",
                "Keep, change, flip"
            },
            TextPos = new float[][]
            {
                new float[] { 6.15f, 5f, 7f, 24f },
                new float[] { 8f, 6.1f, 2f, 16f },
                new float[] { 9.85f, 5f, 7f, 24f },
                new float[] { 8f, 8.6f, 2f, 15f }
            }
        };
        // The wrong options 8/15 and 15/2 come from multiplying across in the wrong direction and
        // from leaving the denominators unmultiplied.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "15/8", "8/15", "15/2" },
            0,
            "3×5=15 and 4×2=8, giving 15/8.",
            "Multiply numerators together and denominators together.");
    }

    /// <summary>
    /// Asks for 1/3 ÷ 1/6 on a bar cut into sixths, with one third shaded and marked off in
    /// sixth-length pieces.
    /// </summary>
    private static LessonStageData Frac16_6()
    {
        string label = "PRACTICE 4 OF 5";
        string prompt = "1/3 ÷ 1/6 =";
        string supportText = "";
        // The 11.2-unit bar is cut into six parts of 11.2 / 6 ≈ 1.867. The cut points are rounded
        // to two decimals (4.27, 6.13, 9.87, 11.73), so the cells differ by up to about 0.01
        // units. The shading covers 2.4–6.13, two sixths, which is 1/3. The two brackets, 2.4–4.27
        // and 4.27–6.13, are one sixth each and give the answer 2.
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
                new float[] { 2.4f, 4.3f, 2.4f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 4.3f, 4.27f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.13f, 4.3f, 6.13f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.3f, 8f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.87f, 4.3f, 9.87f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.73f, 4.3f, 11.73f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.6f, 4.3f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 4.3f, 13.6f, 4.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 5.7f, 13.6f, 5.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.9f, 4.27f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.75f, 2.4f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 3.75f, 4.27f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 3.9f, 6.13f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 3.75f, 4.27f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.13f, 3.75f, 6.13f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 0f, 0.5f, 2.4f, 4.3f, 6.13f, 4.3f, 6.13f, 5.7f, 2.4f, 5.7f }
            },
            TextValues = new string[]
            {
                "How many 1/6 pieces fit inside 1/3?"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 15f }
            }
        };
        // The wrong options come from dividing the wrong way round (1/2) and from multiplying the
        // fractions (1/18).
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] { "2", "1/2", "1/18" },
            0,
            "Two 1/6 pieces fit inside 1/3.",
            "Ask how many sixths fit inside one third.");
    }

    /// <summary>
    /// A concept question asking why keep-change-flip is valid. It reuses the two-box picture from
    /// Frac16_5, and its options and feedback explain the reciprocal rule instead of asking for a
    /// number.
    /// </summary>
    private static LessonStageData Frac16_7()
    {
        string label = "PRACTICE 5 OF 5";
        string prompt = "Why does keep-change-flip actually work, rather than being an arbitrary trick?";
        string supportText = "";
        // This spec is a separate copy of the Frac16_5 picture, so the two have to be edited
        // together if they should keep looking the same.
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
                new float[] { 4.65f, 4.2f, 7.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.65f, 5.8f, 4.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.65f, 5.8f, 4.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.7f, 5f, 8.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.3f, 5f, 8.1f, 5.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.3f, 5f, 8.1f, 4.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.35f, 4.2f, 11.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.35f, 4.2f, 11.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.35f, 5.8f, 8.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 4.65f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 4.65f, 5.8f },
                new float[] { 1f, 0.25f, 8.35f, 4.2f, 11.35f, 4.2f, 11.35f, 5.8f, 8.35f, 5.8f }
            },
            TextValues = new string[]
            {
                "3/4 ÷ 2/5",
                "change ÷ to ×, flip",
                "3/4 × 5/2",
                "Keep, change, flip"
            },
            TextPos = new float[][]
            {
                new float[] { 6.15f, 5f, 7f, 24f },
                new float[] { 8f, 6.1f, 2f, 16f },
                new float[] { 9.85f, 5f, 7f, 24f },
                new float[] { 8f, 8.6f, 2f, 15f }
            }
        };
        // The first option, the reciprocal explanation, is the correct one, and the 0 index
        // selects it.
        return LessonStageData.AlGraphChoice(
            label,
            prompt,
            supportText,
            plane,
            new string[] {
                "Dividing by a fraction is the same as multiplying by its reciprocal",
                "It is simply a rule to memorize with no reason",
                "It only works for some fractions"
            },
            0,
            "Dividing by a number equals multiplying by its reciprocal — this is true for fractions too.",
            "The rule follows directly from the mathematical meaning of division as multiplying by a reciprocal.");
    }

    /// <summary>
    /// Returns the lesson on taking a fraction of a whole number in play order: a teaching card,
    /// seven stages from Frac17_1 to Frac17_7, and a completion card.
    /// </summary>
    private static LessonStageData[] FractionsL17()
    {
        // The teaching card works 3/4 × 8 as 8 split into 4 groups of 2, then 3 of those groups,
        // which gives 6. Frac17_1 asks the learner to carry out that same split.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "A Fraction Can Act on a Number",
                "3/4 × 8 = 6",
                "Split 8 objects into 4 equal groups, then take 3 of those groups."),
            Frac17_1(),
            Frac17_2(),
            Frac17_3(),
            Frac17_4(),
            Frac17_5(),
            Frac17_6(),
            Frac17_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Fractions of Whole Numbers")
        };
    }

    /// <summary>
    /// The first interactive stage of the lesson: instead of picking from options, the learner
    /// builds 3/4 of 8 on a geometry lab plane.
    /// </summary>
    private static LessonStageData Frac17_1()
    {
        // The plane keeps the same bounds, size and zoom as the question stages but sets no
        // segments, polygons or text. The feedback text follows the teaching card: 8 ÷ 4 = 2 items
        // per group, and 3 groups × 2 = 6.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "What is 3/4 of 8? Split 8 items into 4 equal groups, then select 3 groups.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            107,
            0,
            0,
            new float[] { 3f, 0f, 8f, 4f },
            new int[] { 0, 4, 0, 0, 0, 0 },
            "3 groups × 2 items = 6, so 3/4 of 8 is 6!",
            null);
    }
}
