/*
 * Builds fixed lesson stages, each a quiz question or a lab, as LessonStageData values: first
 * binomial coefficients read from Pascal's triangle, then proof by induction shown as a row of
 * dominoes. Each method is static and shares no state with the others, so they can be called in
 * any order and each call builds fresh arrays. Each method puts together its strings and an
 * AlgPlaneSpec and passes them to one of two factories: AlGraphChoice for multiple-choice stages
 * or AlGeoLab for the one interactive stage. Every spec uses the same 0–16 by 0–10 plane, 520 by
 * 325 size and 1.35 zoom, so the pictures are all laid out in one coordinate space.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Asks how many terms the fourth-power expansion has, so the answer is 4 + 1 = 5.
    /// </summary>
    private static LessonStageData Adv10_20_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string promptText = "How many coefficients are in the expansion of (a + b)⁴?";
        string body = "";
        // The four Segments chain end to end: each one starts where the one before it ends,
        // tracing a rectangle from (2, 2.4) to (14, 7.4). The Poly repeats those corners in its
        // last eight numbers. The TextValues and TextPos arrays are parallel, three entries each.
        // The first two numbers of a TextPos entry are plane coordinates: the expansion line sits
        // at y 6.4 and the question at 4.9, both inside the box, and the caption sits at 8.4,
        // above it.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f } }, TextValues = new[] { "(a + b)⁴ = a⁴ + ?a³b + ?a²b² + ?ab³ + b⁴", "how many coefficients?", "The expansion" }, TextPos = new[] { new[] { 8f, 6.4f, 2f, 22f }, new[] { 8f, 4.9f, 7f, 18f }, new[] { 8f, 8.4f, 2f, 15f } } };
        // Choice "5" is first and the index is 0, matching the success text. "4" and "16" are the
        // exponent and 2⁴.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "5", "4", "16" }, 0, "Correct! Row 4 of Pascal's triangle is 1, 4, 6, 4, 1: five numbers.", "Row n of Pascal's triangle has n + 1 numbers.");
    }
    /// <summary>
    /// Shows the first six rows of Pascal's triangle and asks which one is the cubic row.
    /// </summary>
    private static LessonStageData Adv10_20_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string promptText = "What are the coefficients for (a + b)³?";
        string body = "";
        // The 21 numbers are rows 0 to 5 in reading order, followed by one caption. Row r, entry i
        // sits at x = 8 − 0.85·r + 1.7·i and y = 8.5 − 1.3·r. For example, row 3, entry 1 gives 8
        // − 2.55 + 1.7 = 7.15 at y 4.7, which the code rounds to the 4.6 in its positions. TextPos
        // must keep 22 entries in the same order, or the labels shift onto the wrong slots.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, TextValues = new[] { "1", "1", "1", "1", "2", "1", "1", "3", "3", "1", "1", "4", "6", "4", "1", "1", "5", "10", "10", "5", "1", "Coefficients for (a + b)³ are one of these rows" }, TextPos = new[] { new[] { 8f, 8.5f, 7f, 18f }, new[] { 7.15f, 7.2f, 7f, 18f }, new[] { 8.85f, 7.2f, 7f, 18f }, new[] { 6.3f, 5.9f, 7f, 18f }, new[] { 8f, 5.9f, 7f, 18f }, new[] { 9.7f, 5.9f, 7f, 18f }, new[] { 5.45f, 4.6f, 7f, 18f }, new[] { 7.15f, 4.6f, 7f, 18f }, new[] { 8.85f, 4.6f, 7f, 18f }, new[] { 10.55f, 4.6f, 7f, 18f }, new[] { 4.6f, 3.3f, 7f, 18f }, new[] { 6.3f, 3.3f, 7f, 18f }, new[] { 8f, 3.3f, 7f, 18f }, new[] { 9.7f, 3.3f, 7f, 18f }, new[] { 11.4f, 3.3f, 7f, 18f }, new[] { 3.75f, 2f, 7f, 18f }, new[] { 5.45f, 2f, 7f, 18f }, new[] { 7.15f, 2f, 7f, 18f }, new[] { 8.85f, 2f, 7f, 18f }, new[] { 10.55f, 2f, 7f, 18f }, new[] { 12.25f, 2f, 7f, 18f }, new[] { 8f, 9.5f, 2f, 15f } } };
        // "1, 3, 3, 1" is the right answer at index 0. The other choices are rows 2 and 4, both
        // visible in the picture, so the learner has to pick the correct row.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "1, 3, 3, 1", "1, 2, 1", "1, 4, 6, 4, 1" }, 0, "Correct!", "Build the rows of Pascal's triangle: each number is the sum of the two above it.");
    }
    /// <summary>
    /// Shows rows 0 to 4 in full and row 5 with its inner entries hidden, so the learner has to
    /// build row 5 from row 4.
    /// </summary>
    private static LessonStageData Adv10_20_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        // Counting from k = 0, position 2 in row 5 is the third number.
        string promptText = "In row 5, what is the coefficient at position k = 2 (0-indexed)?";
        string body = "";
        // The first 15 texts are rows 0 to 4, laid out as in the stage before. After them, row 5
        // alternates a value at y 2 with its k label just below at y 1.25, twelve entries in all,
        // so TextValues and TextPos stay paired one to one. The two ends show 1, and k = 1 to 4
        // show "?". The last entry is the caption, which makes 28 in each array.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, TextValues = new[] { "1", "1", "1", "1", "2", "1", "1", "3", "3", "1", "1", "4", "6", "4", "1", "1", "k=0", "?", "k=1", "?", "k=2", "?", "k=3", "?", "k=4", "1", "k=5", "Build row 5 from row 4" }, TextPos = new[] { new[] { 8f, 8.5f, 7f, 18f }, new[] { 7.15f, 7.2f, 7f, 18f }, new[] { 8.85f, 7.2f, 7f, 18f }, new[] { 6.3f, 5.9f, 7f, 18f }, new[] { 8f, 5.9f, 7f, 18f }, new[] { 9.7f, 5.9f, 7f, 18f }, new[] { 5.45f, 4.6f, 7f, 18f }, new[] { 7.15f, 4.6f, 7f, 18f }, new[] { 8.85f, 4.6f, 7f, 18f }, new[] { 10.55f, 4.6f, 7f, 18f }, new[] { 4.6f, 3.3f, 7f, 18f }, new[] { 6.3f, 3.3f, 7f, 18f }, new[] { 8f, 3.3f, 7f, 18f }, new[] { 9.7f, 3.3f, 7f, 18f }, new[] { 11.4f, 3.3f, 7f, 18f }, new[] { 3.75f, 2f, 7f, 18f }, new[] { 3.75f, 1.25f, 6f, 12f }, new[] { 5.45f, 2f, 2f, 18f }, new[] { 5.45f, 1.25f, 6f, 12f }, new[] { 7.15f, 2f, 2f, 18f }, new[] { 7.15f, 1.25f, 6f, 12f }, new[] { 8.85f, 2f, 2f, 18f }, new[] { 8.85f, 1.25f, 6f, 12f }, new[] { 10.55f, 2f, 2f, 18f }, new[] { 10.55f, 1.25f, 6f, 12f }, new[] { 12.25f, 2f, 7f, 18f }, new[] { 12.25f, 1.25f, 6f, 12f }, new[] { 8f, 9.5f, 2f, 15f } } };
        // The answer is 4 + 6 = 10, the two row-4 numbers above slot k = 2. The wrong choices are
        // 5, at k = 1, and 1, at an end.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "10", "5", "1" }, 0, "Correct!", "Build the rows of Pascal's triangle: each number is the sum of the two above it.");
    }
    /// <summary>
    /// Asks for the sum of row 4, which is 1 + 4 + 6 + 4 + 1 = 16 = 2⁴.
    /// </summary>
    private static LessonStageData Adv10_20_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string promptText = "What is the sum of all coefficients in row 4?";
        string body = "";
        // The Segments trace a thin rectangle from (3.33, 2.75) to (12.68, 3.85) around row 4.
        // That row sits at y 3.3 and runs from x 4.6 to 11.4, so the box frames it with some
        // margin. The Poly repeats the same corners. Rows 0 to 5 and the caption follow the layout
        // of Adv10_20_5. If the triangle layout changes, these box corners must move with it.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 3.33f, 2.75f, 12.68f, 2.75f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.68f, 2.75f, 12.68f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.68f, 3.85f, 3.33f, 3.85f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.33f, 3.85f, 3.33f, 2.75f, 1f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 1f, 0.25f, 3.33f, 2.75f, 12.68f, 2.75f, 12.68f, 3.85f, 3.33f, 3.85f } }, TextValues = new[] { "1", "1", "1", "1", "2", "1", "1", "3", "3", "1", "1", "4", "6", "4", "1", "1", "5", "10", "10", "5", "1", "Row 4: 1, 4, 6, 4, 1" }, TextPos = new[] { new[] { 8f, 8.5f, 7f, 18f }, new[] { 7.15f, 7.2f, 7f, 18f }, new[] { 8.85f, 7.2f, 7f, 18f }, new[] { 6.3f, 5.9f, 7f, 18f }, new[] { 8f, 5.9f, 7f, 18f }, new[] { 9.7f, 5.9f, 7f, 18f }, new[] { 5.45f, 4.6f, 7f, 18f }, new[] { 7.15f, 4.6f, 7f, 18f }, new[] { 8.85f, 4.6f, 7f, 18f }, new[] { 10.55f, 4.6f, 7f, 18f }, new[] { 4.6f, 3.3f, 7f, 18f }, new[] { 6.3f, 3.3f, 7f, 18f }, new[] { 8f, 3.3f, 7f, 18f }, new[] { 9.7f, 3.3f, 7f, 18f }, new[] { 11.4f, 3.3f, 7f, 18f }, new[] { 3.75f, 2f, 7f, 18f }, new[] { 5.45f, 2f, 7f, 18f }, new[] { 7.15f, 2f, 7f, 18f }, new[] { 8.85f, 2f, 7f, 18f }, new[] { 10.55f, 2f, 7f, 18f }, new[] { 12.25f, 2f, 7f, 18f }, new[] { 8f, 9.5f, 2f, 15f } } };
        // "16" is first, at index 0. "10" and "8" are left for the learner to reject.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "16", "10", "8" }, 0, "Correct!", "Build the rows of Pascal's triangle: each number is the sum of the two above it.");
    }
    /// <summary>
    /// Unlike the other stages, this one builds a lab rather than a choice. Its spec carries only
    /// the shared viewport, with no Segments, Polys or text.
    /// </summary>
    private static LessonStageData Adv10_21_1()
    {
        // The two arrays are passed straight to the lab and their meaning is set by AlGeoLab. The
        // 80 and the two zeros before them are likewise lab settings taken as given. The null last
        // argument leaves out the action text.
        return LessonStageData.AlGeoLab("TRY IT", "Toggle both proofs: the base case and the inductive step. Which are needed to topple every domino?", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 80, 0, 0, new[] { 1f, 1f, 0f }, new[] { 0, 1, 0, 0, 1, 0 }, "Both! The base case pushes the first domino and the step guarantees each knocks the next!", null);
    }
    /// <summary>
    /// Checks the two parts of an induction proof against a picture of ten dominoes.
    /// </summary>
    private static LessonStageData Adv10_21_2()
    {
        string eyebrow = "CHECK";
        string promptText = "A complete proof by mathematical induction requires...";
        string body = "";
        // The first twelve segments draw three slanted quadrilaterals, each shifted 1.4 to the
        // right of the one before. The next 28 draw seven upright rectangles 0.5 wide and 2.4
        // tall, with their left edges at x 5.2, 6.6, … 13.6. That keeps the same 1.4 spacing, so
        // the ten shapes sit in one evenly spaced row. The fifth segment value for each group
        // matches the first value of its ten Polys. The labels "1" to "10" sit under each shape at
        // x = 1.25 + 1.4·i, y 1.8.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 1.27f, 3.04f, 1.5f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.5f, 2.6f, 3.62f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.62f, 3.73f, 3.38f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.38f, 4.17f, 1.27f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2.67f, 3.04f, 2.9f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2.9f, 2.6f, 5.02f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.02f, 3.73f, 4.78f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.78f, 4.17f, 2.67f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.07f, 3.04f, 4.3f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.3f, 2.6f, 6.42f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.42f, 3.73f, 6.18f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.18f, 4.17f, 4.07f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.2f, 2.6f, 5.7f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.7f, 2.6f, 5.7f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.7f, 5f, 5.2f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.2f, 5f, 5.2f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.6f, 2.6f, 7.1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.1f, 2.6f, 7.1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.1f, 5f, 6.6f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.6f, 5f, 6.6f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 8f, 2.6f, 8.5f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.5f, 2.6f, 8.5f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.5f, 5f, 8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 8f, 5f, 8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.4f, 2.6f, 9.9f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.9f, 2.6f, 9.9f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.9f, 5f, 9.4f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.4f, 5f, 9.4f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.8f, 2.6f, 11.3f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.3f, 2.6f, 11.3f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.3f, 5f, 10.8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.8f, 5f, 10.8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.2f, 2.6f, 12.7f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.7f, 2.6f, 12.7f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.7f, 5f, 12.2f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.2f, 5f, 12.2f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.6f, 2.6f, 14.1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.1f, 2.6f, 14.1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.1f, 5f, 13.6f, 5f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.6f, 5f, 13.6f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 2f, 0.55f, 1.27f, 3.04f, 1.5f, 2.6f, 3.62f, 3.73f, 3.38f, 4.17f }, new[] { 2f, 0.55f, 2.67f, 3.04f, 2.9f, 2.6f, 5.02f, 3.73f, 4.78f, 4.17f }, new[] { 2f, 0.55f, 4.07f, 3.04f, 4.3f, 2.6f, 6.42f, 3.73f, 6.18f, 4.17f }, new[] { 5f, 0.55f, 5.2f, 2.6f, 5.7f, 2.6f, 5.7f, 5f, 5.2f, 5f }, new[] { 5f, 0.55f, 6.6f, 2.6f, 7.1f, 2.6f, 7.1f, 5f, 6.6f, 5f }, new[] { 5f, 0.55f, 8f, 2.6f, 8.5f, 2.6f, 8.5f, 5f, 8f, 5f }, new[] { 5f, 0.55f, 9.4f, 2.6f, 9.9f, 2.6f, 9.9f, 5f, 9.4f, 5f }, new[] { 5f, 0.55f, 10.8f, 2.6f, 11.3f, 2.6f, 11.3f, 5f, 10.8f, 5f }, new[] { 5f, 0.55f, 12.2f, 2.6f, 12.7f, 2.6f, 12.7f, 5f, 12.2f, 5f }, new[] { 5f, 0.55f, 13.6f, 2.6f, 14.1f, 2.6f, 14.1f, 5f, 13.6f, 5f } }, TextValues = new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "The first domino falls and each knocks down the next" }, TextPos = new[] { new[] { 1.25f, 1.8f, 6f, 12f }, new[] { 2.65f, 1.8f, 6f, 12f }, new[] { 4.05f, 1.8f, 6f, 12f }, new[] { 5.45f, 1.8f, 6f, 12f }, new[] { 6.85f, 1.8f, 6f, 12f }, new[] { 8.25f, 1.8f, 6f, 12f }, new[] { 9.65f, 1.8f, 6f, 12f }, new[] { 11.05f, 1.8f, 6f, 12f }, new[] { 12.45f, 1.8f, 6f, 12f }, new[] { 13.85f, 1.8f, 6f, 12f }, new[] { 8f, 8.6f, 2f, 15f } } };
        // The first choice names both parts and is the one accepted through index 0.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "Both a base case and an inductive step", "Only a base case", "Testing every number individually" }, 0, "Correct! Both pieces are required — the first domino and the guarantee that each knocks over the next.", "Think back to the two-step schema.");
    }
    /// <summary>
    /// Contrasts the base case with the inductive step and asks what the step establishes.
    /// </summary>
    private static LessonStageData Adv10_21_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string promptText = "What does the inductive step actually prove?";
        string body = "";
        // Two stacked boxes: the upper one spans y 5.4 to 7.6 and the lower one y 2.4 to 4.6, both
        // from x 1.6 to 14.4. Each uses its own fifth segment value, 2 or 1, and that value
        // matches the first number of its Poly. The base-case text is centred in the upper box at
        // y 6.5, the inductive-step text in the lower box at 3.5, and the caption at 8.9 sits
        // above both.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 1.6f, 5.4f, 14.4f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 5.4f, 14.4f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 7.6f, 1.6f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.6f, 7.6f, 1.6f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.6f, 2.4f, 14.4f, 2.4f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 2.4f, 14.4f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 4.6f, 1.6f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.6f, 4.6f, 1.6f, 2.4f, 1f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 2f, 0.2f, 1.6f, 5.4f, 14.4f, 5.4f, 14.4f, 7.6f, 1.6f, 7.6f }, new[] { 1f, 0.2f, 1.6f, 2.4f, 14.4f, 2.4f, 14.4f, 4.6f, 1.6f, 4.6f } }, TextValues = new[] { "Base case: P(1) is true", "Inductive step: if P(k) is true, then P(k+1) is true", "The two pieces of a proof by induction" }, TextPos = new[] { new[] { 8f, 6.5f, 7f, 22f }, new[] { 8f, 3.5f, 7f, 18f }, new[] { 8f, 8.9f, 2f, 15f } } };
        // Index 0 selects the implication answer. The second choice describes the base case and so
        // tests the difference between the two parts.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "That truth at one step forces truth at the next step", "That the statement is true for k = 1", "That the statement is false" }, 0, "Correct! The inductive step is the \"domino knocks the next domino\" guarantee.", "The inductive step connects k to k + 1: if P(k) is true, then P(k+1) is true.");
    }
    /// <summary>
    /// This is the only stage in this class with two choices, a yes or no about reaching a value
    /// that was never checked.
    /// </summary>
    private static LessonStageData Adv10_21_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string promptText = "Could induction still prove a statement true for all n, even if nobody ever checked n = 1,000,000 directly?";
        string body = "";
        // Eight slanted quadrilaterals, each 1.75 to the right of the one before, drawn from x
        // 1.27 up to 15.87. The last one almost touches the plane's right edge at 16, so the row
        // runs across the whole width. Each quad is drawn twice, once as four chained segments and
        // once as a Poly with the same corners. There are only two texts, both captions above the
        // row.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 1.27f, 3.04f, 1.5f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.5f, 2.6f, 3.62f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.62f, 3.73f, 3.38f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.38f, 4.17f, 1.27f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.02f, 3.04f, 3.25f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.25f, 2.6f, 5.37f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.37f, 3.73f, 5.13f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.13f, 4.17f, 3.02f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.77f, 3.04f, 5f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 5f, 2.6f, 7.12f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.12f, 3.73f, 6.88f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.88f, 4.17f, 4.77f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.52f, 3.04f, 6.75f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.75f, 2.6f, 8.87f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.87f, 3.73f, 8.63f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.63f, 4.17f, 6.52f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.27f, 3.04f, 8.5f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.5f, 2.6f, 10.62f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.62f, 3.73f, 10.38f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.38f, 4.17f, 8.27f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.02f, 3.04f, 10.25f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.25f, 2.6f, 12.37f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.37f, 3.73f, 12.13f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.13f, 4.17f, 10.02f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.77f, 3.04f, 12f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 12f, 2.6f, 14.12f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.12f, 3.73f, 13.88f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.88f, 4.17f, 11.77f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.52f, 3.04f, 13.75f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.75f, 2.6f, 15.87f, 3.73f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 15.87f, 3.73f, 15.63f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 15.63f, 4.17f, 13.52f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 2f, 0.55f, 1.27f, 3.04f, 1.5f, 2.6f, 3.62f, 3.73f, 3.38f, 4.17f }, new[] { 2f, 0.55f, 3.02f, 3.04f, 3.25f, 2.6f, 5.37f, 3.73f, 5.13f, 4.17f }, new[] { 2f, 0.55f, 4.77f, 3.04f, 5f, 2.6f, 7.12f, 3.73f, 6.88f, 4.17f }, new[] { 2f, 0.55f, 6.52f, 3.04f, 6.75f, 2.6f, 8.87f, 3.73f, 8.63f, 4.17f }, new[] { 2f, 0.55f, 8.27f, 3.04f, 8.5f, 2.6f, 10.62f, 3.73f, 10.38f, 4.17f }, new[] { 2f, 0.55f, 10.02f, 3.04f, 10.25f, 2.6f, 12.37f, 3.73f, 12.13f, 4.17f }, new[] { 2f, 0.55f, 11.77f, 3.04f, 12f, 2.6f, 14.12f, 3.73f, 13.88f, 4.17f }, new[] { 2f, 0.55f, 13.52f, 3.04f, 13.75f, 2.6f, 15.87f, 3.73f, 15.63f, 4.17f } }, TextValues = new[] { "The chain never breaks: n = 1, 2, 3, …", "P(1,000,000) is true too — nobody checks it by hand" }, TextPos = new[] { new[] { 8f, 8.6f, 2f, 15f }, new[] { 8f, 6.6f, 2f, 16f } } };
        // The "Yes" answer is first and matches the correct index 0.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "Yes — the chain guarantees it without checking it directly", "No — every single value must be checked by hand" }, 0, "Correct! The chain reaction covers every case at once — that's the entire power of induction.", "Think back to the domino row — nobody checks each domino individually.");
    }
    /// <summary>
    /// Uses the same framed box and text positions as Adv10_20_4, with the claim and the base-case
    /// question in place of the expansion.
    /// </summary>
    private static LessonStageData Adv10_21_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string promptText = "In a proof that 2ⁿ > n for all n ≥ 1, what is the base case?";
        string body = "";
        // The claim is at y 6.4, the "n = ?" question at 4.9 inside the box, and the caption at
        // 8.4 above it. The coordinates match Adv10_20_4 exactly, so a layout change in one should
        // be copied to the other to keep the stages consistent.
        AlgPlaneSpec algPlaneSpec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Segments = new[] { new[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f } }, Polys = new[] { new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f } }, TextValues = new[] { "Claim: 2ⁿ > n for all n ≥ 1", "the base case is the first domino: n = ?", "A proof by induction" }, TextPos = new[] { new[] { 8f, 6.4f, 2f, 22f }, new[] { 8f, 4.9f, 7f, 18f }, new[] { 8f, 8.4f, 2f, 15f } } };
        // For n ≥ 1 the first domino is n = 1, so index 0 selects 2¹ > 1. The other two choices
        // are the step's hypothesis and an arbitrary later value.
        return LessonStageData.AlGraphChoice(eyebrow, promptText, body, algPlaneSpec, new string[] { "Show 2¹ > 1", "Show 2ᵏ > k", "Show 2<sup>100</sup> > 100" }, 0, "Correct!", "Think back to the two-step structure of an induction proof.");
    }
}
