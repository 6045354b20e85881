/*
 * Builds seven static lesson stages on probability: the last practice questions on theoretical
 * probability (a die, a marble bag, a coin and the definition), then an adjustable lab and two
 * questions on whether spinner values form a valid model. Each method fills a new AlgPlaneSpec
 * over the same 16-by-10 frame with outlines, fills, points and labels. It then passes the spec,
 * the question, the choices and two feedback strings to a LessonStageData factory: AlGraphChoice
 * for multiple choice, or AlGeoLab for the lab. The methods share no state and build new arrays on
 * each call, so stages can be built in any order. Every shape is a raw coordinate array, so the
 * outline, fill and label rows for one figure must be edited together.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Controls;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the odd-number die question. Six equal squares are filled with 1 to 6 points, and the
    /// squares holding an odd count get different outline and fill values from the even ones. The
    /// feedback works it out as 3 odd faces of 6, so 3/6 = 1/2.
    /// </summary>
    private static LessonStageData Prob9_5_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "What is the theoretical probability of rolling an odd number?";
        string body = "";
        // The frame is shared by every stage here. The scale is 520/16 = 32.5 across and 325/10 =
        // 32.5 up, so one unit is the same length on both axes and squares and circles keep their
        // shape. If the range or size changes, keep the two ratios equal.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // There are 21 points, placed inside the six squares in groups of 1, 2, 3, 4, 5 and 6
        // (1+2+…+6 = 21). For example, the square centred at x 6.9 holds three points on a
        // diagonal: (6.45, 5.45), (6.9, 5) and (7.35, 4.55). Every point uses the same trailing
        // values.
        plane.Points = new float[][]
        {
            new float[] { 2.5f, 5f, 7, 0 },
            new float[] { 4.25f, 5.45f, 7, 0 },
            new float[] { 5.15f, 4.55f, 7, 0 },
            new float[] { 6.45f, 5.45f, 7, 0 },
            new float[] { 6.9f, 5f, 7, 0 },
            new float[] { 7.35f, 4.55f, 7, 0 },
            new float[] { 8.65f, 5.45f, 7, 0 },
            new float[] { 9.55f, 5.45f, 7, 0 },
            new float[] { 8.65f, 4.55f, 7, 0 },
            new float[] { 9.55f, 4.55f, 7, 0 },
            new float[] { 10.85f, 5.45f, 7, 0 },
            new float[] { 11.75f, 5.45f, 7, 0 },
            new float[] { 11.3f, 5f, 7, 0 },
            new float[] { 10.85f, 4.55f, 7, 0 },
            new float[] { 11.75f, 4.55f, 7, 0 },
            new float[] { 13.05f, 5.45f, 7, 0 },
            new float[] { 13.95f, 5.45f, 7, 0 },
            new float[] { 13.05f, 5f, 7, 0 },
            new float[] { 13.95f, 5f, 7, 0 },
            new float[] { 13.05f, 4.55f, 7, 0 },
            new float[] { 13.95f, 4.55f, 7, 0 },
        };
        // Four rows make up each square, and each row ends where the next begins, closing a
        // 1.7-unit outline. The squares start at x 1.65, 3.85, 6.05 and so on, a step of 2.2 (1.7
        // wide plus a 0.5 gap). The fifth value alternates: 2 for the squares holding 1, 3 and 5
        // points, and 1 for the others.
        plane.Segments = new float[][]
        {
            new float[] { 1.65f, 4.15f, 3.35f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 3.35f, 4.15f, 3.35f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 3.35f, 5.85f, 1.65f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 1.65f, 5.85f, 1.65f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 3.85f, 4.15f, 5.55f, 4.15f, 1, 0, 0, 0, 0, 0 },
            new float[] { 5.55f, 4.15f, 5.55f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 5.55f, 5.85f, 3.85f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 3.85f, 5.85f, 3.85f, 4.15f, 1, 0, 0, 0, 0, 0 },
            new float[] { 6.05f, 4.15f, 7.75f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.75f, 4.15f, 7.75f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.75f, 5.85f, 6.05f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.05f, 5.85f, 6.05f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.25f, 4.15f, 9.95f, 4.15f, 1, 0, 0, 0, 0, 0 },
            new float[] { 9.95f, 4.15f, 9.95f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 9.95f, 5.85f, 8.25f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 8.25f, 5.85f, 8.25f, 4.15f, 1, 0, 0, 0, 0, 0 },
            new float[] { 10.45f, 4.15f, 12.15f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 12.15f, 4.15f, 12.15f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 12.15f, 5.85f, 10.45f, 5.85f, 2, 0, 0, 0, 0, 0 },
            new float[] { 10.45f, 5.85f, 10.45f, 4.15f, 2, 0, 0, 0, 0, 0 },
            new float[] { 12.65f, 4.15f, 14.35f, 4.15f, 1, 0, 0, 0, 0, 0 },
            new float[] { 14.35f, 4.15f, 14.35f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 14.35f, 5.85f, 12.65f, 5.85f, 1, 0, 0, 0, 0, 0 },
            new float[] { 12.65f, 5.85f, 12.65f, 4.15f, 1, 0, 0, 0, 0, 0 },
        };
        // Each fill row holds two leading values and then the same four corners as its outline
        // square. Odd-count squares lead with 2f, 0.45 and even ones with 1f, 0.25, which matches
        // the outline pattern, so moving a square means editing its corners in both arrays.
        plane.Polys = new float[][]
        {
            new float[] { 2f, 0.45f, 1.65f, 4.15f, 3.35f, 4.15f, 3.35f, 5.85f, 1.65f, 5.85f },
            new float[] { 1f, 0.25f, 3.85f, 4.15f, 5.55f, 4.15f, 5.55f, 5.85f, 3.85f, 5.85f },
            new float[] { 2f, 0.45f, 6.05f, 4.15f, 7.75f, 4.15f, 7.75f, 5.85f, 6.05f, 5.85f },
            new float[] { 1f, 0.25f, 8.25f, 4.15f, 9.95f, 4.15f, 9.95f, 5.85f, 8.25f, 5.85f },
            new float[] { 2f, 0.45f, 10.45f, 4.15f, 12.15f, 4.15f, 12.15f, 5.85f, 10.45f, 5.85f },
            new float[] { 1f, 0.25f, 12.65f, 4.15f, 14.35f, 4.15f, 14.35f, 5.85f, 12.65f, 5.85f },
        };
        plane.TextValues = new string[] { "Rolling an odd number" };
        // The heading sits at y 9, above the squares, whose tops are at y 5.85. It is centred at x
        // 8, the middle of the 0–16 range.
        plane.TextPos = new float[][] { new float[] { 8f, 9f, 2, 15 } };
        // Zero is passed right after the choice list, and the first choice is the one the
        // explanation string works out. Keep the two in step if the choices are reordered. "1/3"
        // and "2/6" are equal fractions, and neither equals 3/6.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "1/2", "1/3", "2/6" },
            0,
            "3 odd faces (1, 3, 5) out of 6 total simplifies to 1/2.",
            "Count how many faces are odd, then simplify the fraction.");
    }

    /// <summary>
    /// Builds the marble-bag question. Ten points sit inside a box, split by their third value into
    /// groups of 4 and 6 to match the question.
    /// </summary>
    private static LessonStageData Prob9_5_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A bag has 4 red and 6 blue marbles. What is the theoretical probability of drawing red?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The points form two rows of five at y 6.5 and 5.1, with x stepping by 1.6. The first
        // four have 0 as their third value and the other six have 5, giving the 4 red and 6 blue
        // in the question. The switch happens at the fifth point of the top row, so changing the
        // counts means changing which rows carry which value.
        plane.Points = new float[][]
        {
            new float[] { 4.6f, 6.5f, 0f, 0f },
            new float[] { 6.2f, 6.5f, 0f, 0f },
            new float[] { 7.8f, 6.5f, 0f, 0f },
            new float[] { 9.4f, 6.5f, 0f, 0f },
            new float[] { 11f, 6.5f, 5f, 0f },
            new float[] { 4.6f, 5.1f, 5f, 0f },
            new float[] { 6.2f, 5.1f, 5f, 0f },
            new float[] { 7.8f, 5.1f, 5f, 0f },
            new float[] { 9.4f, 5.1f, 5f, 0f },
            new float[] { 11f, 5.1f, 5f, 0f },
        };
        // The box runs from x 3.5 to 12.5 and from y 2 to 7.6, a 9 by 5.6 outline that encloses
        // both rows of points with room on every side.
        plane.Segments = new float[][]
        {
            new float[] { 3.5f, 2f, 12.5f, 2f, 6, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 2f, 12.5f, 7.6f, 6, 0, 0, 0, 0, 0 },
            new float[] { 12.5f, 7.6f, 3.5f, 7.6f, 6, 0, 0, 0, 0, 0 },
            new float[] { 3.5f, 7.6f, 3.5f, 2f, 6, 0, 0, 0, 0, 0 },
        };
        // The fill repeats the box corners from the outline rows. Its low second value (0.1)
        // differs from the 0.45 and 0.25 used for the die squares.
        plane.Polys = new float[][]
        {
            new float[] { 6f, 0.1f, 3.5f, 2f, 12.5f, 2f, 12.5f, 7.6f, 3.5f, 7.6f },
        };
        plane.TextValues = new string[] { "the bag", "4 red and 6 blue marbles", "P(red) = ?" };
        // One label sits just above the box (y 8.4, box top 7.6) and the heading sits above that
        // at 9.4. The "P(red) = ?" prompt sits at 1.2, below the box bottom at 2. All three are
        // centred on x 8.
        plane.TextPos = new float[][]
        {
            new float[] { 8f, 8.4f, 6, 14 },
            new float[] { 8f, 9.4f, 2, 15 },
            new float[] { 8f, 1.2f, 2, 15 },
        };
        // The favourable count over the total gives 4/(4+6) = 4/10. The wrong choices are blue
        // over total (6/10) and red over blue (4/6).
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "4/10", "6/10", "4/6" },
            0,
            "4 red marbles out of 10 total gives 4/10.",
            "Put the favorable count (red) over the total number of marbles.");
    }

    /// <summary>
    /// Builds the fair-coin question with two coin faces drawn side by side as 16-sided polygons
    /// and labelled H and T.
    /// </summary>
    private static LessonStageData Prob9_5_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "What is the theoretical probability of flipping heads on a fair coin?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each coin is 16 chained segments around a centre, (6.8, 5) for the first and (9.2, 5)
        // for the second, with radius 0.9 and a vertex every 22.5°. For example, the first vertex
        // is (6.8+0.9, 5) = (7.7, 5), and the next is (6.8+0.9·cos22.5°, 5+0.9·sin22.5°) ≈ (7.63,
        // 5.34). The centres are 2.4 apart, which leaves a 0.6 gap between the rims.
        plane.Segments = new float[][]
        {
            new float[] { 7.7f, 5f, 7.63f, 5.34f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.63f, 5.34f, 7.44f, 5.64f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.44f, 5.64f, 7.14f, 5.83f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.14f, 5.83f, 6.8f, 5.9f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.8f, 5.9f, 6.46f, 5.83f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.46f, 5.83f, 6.16f, 5.64f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.16f, 5.64f, 5.97f, 5.34f, 2, 0, 0, 0, 0, 0 },
            new float[] { 5.97f, 5.34f, 5.9f, 5f, 2, 0, 0, 0, 0, 0 },
            new float[] { 5.9f, 5f, 5.97f, 4.66f, 2, 0, 0, 0, 0, 0 },
            new float[] { 5.97f, 4.66f, 6.16f, 4.36f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.16f, 4.36f, 6.46f, 4.17f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.46f, 4.17f, 6.8f, 4.1f, 2, 0, 0, 0, 0, 0 },
            new float[] { 6.8f, 4.1f, 7.14f, 4.17f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.14f, 4.17f, 7.44f, 4.36f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.44f, 4.36f, 7.63f, 4.66f, 2, 0, 0, 0, 0, 0 },
            new float[] { 7.63f, 4.66f, 7.7f, 5f, 2, 0, 0, 0, 0, 0 },
            new float[] { 10.1f, 5f, 10.03f, 5.34f, 2, 0, 0, 0, 0, 0 },
            new float[] { 10.03f, 5.34f, 9.84f, 5.64f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.84f, 5.64f, 9.54f, 5.83f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.54f, 5.83f, 9.2f, 5.9f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 5.9f, 8.86f, 5.83f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.86f, 5.83f, 8.56f, 5.64f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.56f, 5.64f, 8.37f, 5.34f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.37f, 5.34f, 8.3f, 5f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.3f, 5f, 8.37f, 4.66f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.37f, 4.66f, 8.56f, 4.36f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.56f, 4.36f, 8.86f, 4.17f, 2, 0, 0, 0, 0, 0 },
            new float[] { 8.86f, 4.17f, 9.2f, 4.1f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.2f, 4.1f, 9.54f, 4.17f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.54f, 4.17f, 9.84f, 4.36f, 2, 0, 0, 0, 0, 0 },
            new float[] { 9.84f, 4.36f, 10.03f, 4.66f, 2, 0, 0, 0, 0, 0 },
            new float[] { 10.03f, 4.66f, 10.1f, 5f, 2, 0, 0, 0, 0, 0 },
        };
        // The fills list the same 16 vertices per coin without repeating the closing point. The
        // two rows differ only in their second leading value (0.45 against 0.3).
        plane.Polys = new float[][]
        {
            new float[] { 2f, 0.45f, 7.7f, 5f, 7.63f, 5.34f, 7.44f, 5.64f, 7.14f, 5.83f, 6.8f, 5.9f, 6.46f, 5.83f, 6.16f, 5.64f, 5.97f, 5.34f, 5.9f, 5f, 5.97f, 4.66f, 6.16f, 4.36f, 6.46f, 4.17f, 6.8f, 4.1f, 7.14f, 4.17f, 7.44f, 4.36f, 7.63f, 4.66f },
            new float[] { 2f, 0.3f, 10.1f, 5f, 10.03f, 5.34f, 9.84f, 5.64f, 9.54f, 5.83f, 9.2f, 5.9f, 8.86f, 5.83f, 8.56f, 5.64f, 8.37f, 5.34f, 8.3f, 5f, 8.37f, 4.66f, 8.56f, 4.36f, 8.86f, 4.17f, 9.2f, 4.1f, 9.54f, 4.17f, 9.84f, 4.36f, 10.03f, 4.66f },
        };
        plane.TextValues = new string[] { "H", "T", "A fair coin", "P(heads) = ?" };
        // The H and T labels sit exactly on the coin centres, so moving a coin means moving its
        // label too. The heading and prompt sit above (y 9) and below (y 2.4) the coins.
        plane.TextPos = new float[][]
        {
            new float[] { 6.8f, 5f, 7, 23 },
            new float[] { 9.2f, 5f, 7, 23 },
            new float[] { 8f, 9f, 2, 15 },
            new float[] { 8f, 2.4f, 2, 16 },
        };
        // One favourable outcome over two possible outcomes gives 1/2. The other choices are 1/4
        // and the inverted fraction 2/1.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "1/2", "1/4", "2/1" },
            0,
            "One favorable outcome (heads) out of two total possibilities.",
            "There is 1 favorable outcome (heads) out of 2 total possible outcomes.");
    }

    /// <summary>
    /// Builds the definition question: a single box holding the formula for theoretical
    /// probability, with a note above it.
    /// </summary>
    private static LessonStageData Prob9_5_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Theoretical probability is calculated using:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The rectangle spans x 2–14 and y 2.4–7.4. It is centred on x 8, where every label is
        // anchored.
        plane.Segments = new float[][]
        {
            new float[] { 2f, 2.4f, 14f, 2.4f, 2, 0, 0, 0, 0, 0 },
            new float[] { 14f, 2.4f, 14f, 7.4f, 2, 0, 0, 0, 0, 0 },
            new float[] { 14f, 7.4f, 2f, 7.4f, 2, 0, 0, 0, 0, 0 },
            new float[] { 2f, 7.4f, 2f, 2.4f, 2, 0, 0, 0, 0, 0 },
        };
        plane.Polys = new float[][]
        {
            new float[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f },
        };
        plane.TextValues = new string[]
        {
            "theoretical probability =",
            "favorable outcomes ÷ total outcomes",
            "Worked out before any trials",
        };
        // The two formula lines sit inside the box at y 6.4 and 4.9. The note sits above the box
        // top at 8.4, and each text row uses the same index as its string in TextValues.
        plane.TextPos = new float[][]
        {
            new float[] { 8f, 6.4f, 2, 22 },
            new float[] { 8f, 4.9f, 7, 18 },
            new float[] { 8f, 8.4f, 2, 15 },
        };
        // The first choice matches the explanation. The second feedback string answers the "Only
        // actual trial results" choice by naming experimental probability.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "What's possible, before running any trials", "Only actual trial results", "A guess with no math" },
            0,
            "Theoretical probability comes from the possible outcomes, not from running trials.",
            "That describes experimental probability, not theoretical.");
    }
    /// <summary>
    /// Builds the adjustable lab stage on the same frame, with no shapes preset. The success text
    /// gives the arithmetic: 40 + 35 = 75, so Green's share is 100 − 75 = 25. The float array lists
    /// 40 and 35 with 0 in third place, and the final argument is null.
    /// </summary>
    private static LessonStageData Prob9_6_1()
    {
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Adjust the slices to Red 40% and Blue 35% — Green takes the rest so the model totals exactly 100%.",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f,
                YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f,
                Zoom = 1.35f,
                Geo = true,
            },
            31,
            1,
            0,
            new float[] { 40f, 35f, 0f },
            new int[] { 0, 20, 8, 0, 20, 7 },
            "40% + 35% + 25% = 100% — a valid probability model!",
            null);
    }

    /// <summary>
    /// Builds the invalid-spinner question. A pie of three wedges with a colour legend shows values
    /// 0.5, 0.3 and 0.4, which sum to 1.2.
    /// </summary>
    private static LessonStageData Prob9_6_2()
    {
        string eyebrow = "CHECK";
        string question = "A spinner shows Red 0.5, Blue 0.3, Green 0.4. What is wrong?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Three radii run from the centre (6, 5) at angles of 0°, 150° and 240°, measured
        // clockwise from the top, each ending on the 3.5 radius. For example, 150° gives
        // (6+3.5·sin150°, 5+3.5·cos150°) = (7.75, 1.97). The remaining rows draw three 0.6-unit
        // legend squares at x 11 and y 7.1, 5.9 and 4.7.
        plane.Segments = new float[][]
        {
            new float[] { 6f, 5f, 6f, 8.5f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 5f, 7.75f, 1.97f, 1, 0, 0, 0, 0, 0 },
            new float[] { 6f, 5f, 2.97f, 3.25f, 2, 0, 0, 0, 0, 0 },
            new float[] { 11f, 7.1f, 11.6f, 7.1f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 7.1f, 11.6f, 7.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 7.7f, 11f, 7.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 7.7f, 11f, 7.1f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 5.9f, 11.6f, 5.9f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 5.9f, 11.6f, 6.5f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 6.5f, 11f, 6.5f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11f, 6.5f, 11f, 5.9f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.7f, 11.6f, 4.7f, 2, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 4.7f, 11.6f, 5.3f, 2, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 5.3f, 11f, 5.3f, 2, 0, 0, 0, 0, 0 },
            new float[] { 11f, 5.3f, 11f, 4.7f, 2, 0, 0, 0, 0, 0 },
        };
        // Each wedge fill starts at the centre and then follows its arc. The wedges are sized by
        // value ÷ 1.2 rather than by value alone: 0.5/1.2 → 150°, 0.3/1.2 → 90° and 0.4/1.2 →
        // 120°, for a total of 360°, so the pie closes even though the values exceed 1. Each
        // wedge's leading value (0, 1, 2) matches its radius and legend square. The last row is a
        // small triangle just above the circle's top point (6, 8.5).
        plane.Polys = new float[][]
        {
            new float[]
            {
                0f, 0.5f,
                6f, 5f,
                6f, 8.5f,
                6.48f, 8.47f,
                6.95f, 8.37f,
                7.41f, 8.21f,
                7.83f, 7.98f,
                8.23f, 7.7f,
                8.58f, 7.37f,
                8.88f, 6.99f,
                9.12f, 6.58f,
                9.31f, 6.14f,
                9.44f, 5.67f,
                9.49f, 5.19f,
                9.49f, 4.71f,
                9.42f, 4.23f,
                9.28f, 3.77f,
                9.08f, 3.33f,
                8.82f, 2.93f,
                8.51f, 2.56f,
                8.15f, 2.24f,
                7.75f, 1.97f,
            },
            new float[]
            {
                1f, 0.5f,
                6f, 5f,
                7.75f, 1.97f,
                7.34f, 1.77f,
                6.91f, 1.62f,
                6.46f, 1.53f,
                6f, 1.5f,
                5.54f, 1.53f,
                5.09f, 1.62f,
                4.66f, 1.77f,
                4.25f, 1.97f,
                3.87f, 2.22f,
                3.53f, 2.53f,
                3.22f, 2.87f,
                2.97f, 3.25f,
            },
            new float[]
            {
                2f, 0.5f,
                6f, 5f,
                2.97f, 3.25f,
                2.77f, 3.66f,
                2.62f, 4.09f,
                2.53f, 4.54f,
                2.5f, 5f,
                2.53f, 5.46f,
                2.62f, 5.91f,
                2.77f, 6.34f,
                2.97f, 6.75f,
                3.22f, 7.13f,
                3.53f, 7.47f,
                3.87f, 7.78f,
                4.25f, 8.03f,
                4.66f, 8.23f,
                5.09f, 8.38f,
                5.54f, 8.47f,
                6f, 8.5f,
            },
            new float[] { 0f, 0.6f, 11f, 7.1f, 11.6f, 7.1f, 11.6f, 7.7f, 11f, 7.7f },
            new float[] { 1f, 0.6f, 11f, 5.9f, 11.6f, 5.9f, 11.6f, 6.5f, 11f, 6.5f },
            new float[] { 2f, 0.6f, 11f, 4.7f, 11.6f, 4.7f, 11.6f, 5.3f, 11f, 5.3f },
            new float[] { 2f, 0.95f, 6f, 8.8f, 5.5f, 9.6f, 6.5f, 9.6f },
        };
        // The circle's centre and radius must match the wedge arcs and the radius endpoints.
        // Changing them means recomputing every arc point.
        plane.Circles = new float[][] { new float[] { 6f, 5f, 3.5f, 6 } };
        plane.TextValues = new string[]
        {
            "0.5",
            "0.3",
            "0.4",
            "Red 0.5",
            "Blue 0.3",
            "Green 0.4",
            "Red 0.5, Blue 0.3, Green 0.4 — what is wrong?",
        };
        // Each value label sits at the middle angle of its wedge, about 2.17 units from the
        // centre. For example, red's middle angle of 75° gives (6+2.17·sin75°, 5+2.17·cos75°) ≈
        // (8.1, 5.56). The legend texts sit at x 13.2, level with the square centres at 7.4, 6.2
        // and 5.
        plane.TextPos = new float[][]
        {
            new float[] { 8.1f, 5.56f, 7, 15 },
            new float[] { 5.44f, 2.9f, 7, 15 },
            new float[] { 4.12f, 6.09f, 7, 15 },
            new float[] { 13.2f, 7.4f, 0, 14 },
            new float[] { 13.2f, 6.2f, 1, 14 },
            new float[] { 13.2f, 5f, 2, 14 },
            new float[] { 8f, 0.7f, 2, 15 },
        };
        // The sum is 0.5 + 0.3 + 0.4 = 1.2, which is more than 1. The hint tells the learner to
        // make that sum and compare it to 1.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "The probabilities add up to more than 1", "Nothing, it's valid", "There are too many colors" },
            0,
            "0.5 + 0.3 + 0.4 = 1.2, which is more than a whole — that is not a valid model.",
            "Add up all three probabilities and compare the total to 1.");
    }

    /// <summary>
    /// Builds the valid two-colour spinner question. The layout repeats the previous stage with two
    /// wedges and two legend rows.
    /// </summary>
    private static LessonStageData Prob9_6_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "A spinner has Red 0.4 and Blue 0.6, with no other colors. Is this a valid probability model?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The radii sit at 0° and at 144° = 0.4 × 360°, which puts the second endpoint at
        // (6+3.5·sin144°, 5+3.5·cos144°) ≈ (8.06, 2.17). Only the first two legend squares are
        // drawn.
        plane.Segments = new float[][]
        {
            new float[] { 6f, 5f, 6f, 8.5f, 0, 0, 0, 0, 0, 0 },
            new float[] { 6f, 5f, 8.06f, 2.17f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11f, 7.1f, 11.6f, 7.1f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 7.1f, 11.6f, 7.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 7.7f, 11f, 7.7f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 7.7f, 11f, 7.1f, 0, 0, 0, 0, 0, 0 },
            new float[] { 11f, 5.9f, 11.6f, 5.9f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 5.9f, 11.6f, 6.5f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11.6f, 6.5f, 11f, 6.5f, 1, 0, 0, 0, 0, 0 },
            new float[] { 11f, 6.5f, 11f, 5.9f, 1, 0, 0, 0, 0, 0 },
        };
        // The red arc runs from 0° to 144° and the blue arc from 144° back to the top, covering
        // 216° = 0.6 × 360°. The values total exactly 1, so unlike the previous stage no rescaling
        // is needed.
        plane.Polys = new float[][]
        {
            new float[]
            {
                0f, 0.5f,
                6f, 5f,
                6f, 8.5f,
                6.49f, 8.47f,
                6.96f, 8.36f,
                7.42f, 8.2f,
                7.85f, 7.97f,
                8.25f, 7.68f,
                8.6f, 7.34f,
                8.9f, 6.96f,
                9.15f, 6.53f,
                9.33f, 6.08f,
                9.45f, 5.61f,
                9.5f, 5.12f,
                9.48f, 4.63f,
                9.4f, 4.15f,
                9.25f, 3.69f,
                9.03f, 3.25f,
                8.76f, 2.85f,
                8.43f, 2.48f,
                8.06f, 2.17f,
            },
            new float[]
            {
                1f, 0.5f,
                6f, 5f,
                8.06f, 2.17f,
                7.64f, 1.91f,
                7.2f, 1.71f,
                6.73f, 1.58f,
                6.24f, 1.51f,
                5.76f, 1.51f,
                5.27f, 1.58f,
                4.8f, 1.71f,
                4.36f, 1.91f,
                3.94f, 2.17f,
                3.57f, 2.48f,
                3.24f, 2.85f,
                2.97f, 3.25f,
                2.75f, 3.69f,
                2.6f, 4.15f,
                2.52f, 4.63f,
                2.5f, 5.12f,
                2.55f, 5.61f,
                2.67f, 6.08f,
                2.85f, 6.53f,
                3.1f, 6.96f,
                3.4f, 7.34f,
                3.75f, 7.68f,
                4.15f, 7.97f,
                4.58f, 8.2f,
                5.04f, 8.36f,
                5.51f, 8.47f,
                6f, 8.5f,
            },
            new float[] { 0f, 0.6f, 11f, 7.1f, 11.6f, 7.1f, 11.6f, 7.7f, 11f, 7.7f },
            new float[] { 1f, 0.6f, 11f, 5.9f, 11.6f, 5.9f, 11.6f, 6.5f, 11f, 6.5f },
            new float[] { 2f, 0.95f, 6f, 8.8f, 5.5f, 9.6f, 6.5f, 9.6f },
        };
        plane.Circles = new float[][] { new float[] { 6f, 5f, 3.5f, 6 } };
        plane.TextValues = new string[]
        {
            "0.4",
            "0.6",
            "Red 0.4",
            "Blue 0.6",
            "Red 0.4 and Blue 0.6",
        };
        // The value labels sit at the middle angles 72° and 252°, about 2.17 from the centre,
        // giving (8.06, 5.67) and (3.94, 4.33). The legend texts align with the squares at y 7.4
        // and 6.2.
        plane.TextPos = new float[][]
        {
            new float[] { 8.06f, 5.67f, 7, 15 },
            new float[] { 3.94f, 4.33f, 7, 15 },
            new float[] { 13.2f, 7.4f, 0, 14 },
            new float[] { 13.2f, 6.2f, 1, 14 },
            new float[] { 8f, 0.7f, 2, 15 },
        };
        // The sum is 0.4 + 0.6 = 1, so the first choice holds. The hint points to checking that
        // sum.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "Yes, they add to 1", "No, it needs a third color", "No, the values are too high" },
            0,
            "0.4 + 0.6 = 1, a valid probability model.",
            "Check whether the two probabilities add up to exactly 1.");
    }
}
