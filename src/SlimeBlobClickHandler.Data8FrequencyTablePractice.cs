/*
 * Builds two practice stages, each showing a small two-column frequency table on a drawing plane
 * and asking a multiple-choice question about it. Each static method fills an AlgPlaneSpec with
 * the same grid of cell edges and shaded cells and adds its own labels. It then passes the spec,
 * three answer options, an answer index and two feedback strings to LessonStageData.AlGraphChoice.
 * The methods share no state and can be called in any order, and every call builds fresh arrays.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Takes no input and returns a new stage on every call, because each new[] expression
    /// allocates its arrays again, so no caller holds an instance that another caller also sees.
    /// The question asks for the largest count in a three-row table of fruit.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_5_3()
    {
        // The progress label is a fixed string and does not come from the method name. Reordering
        // or resizing the practice set means editing this text and the matching label in Data8_5_4
        // by hand.
        const string eyebrow = "PRACTICE 1 OF 5";
        // The counts named here are repeated as separate strings in TextValues, and the fruit
        // names reappear in the options and feedback below. Nothing links these copies, so
        // changing a count means editing all of them. With Apple 4, Banana 2 and Orange 5, Orange
        // is the largest.
        const string question = "Table: Apple 4, Banana 2, Orange 5 — which fruit has the highest frequency?";
        const string body = "";
        // The plane spans 16 by 10 units on a 520 by 325 panel. Both 520 / 16 and 325 / 10 give
        // 32.5 per unit, so x and y share one scale and the cells keep their shape. Each row is
        // 1.2 units tall: the header spans 7.4 to 8.6, then the rows below span 6.2 to 7.4, 5 to
        // 6.2 and 3.8 to 5. The left column runs from 3.5 to 8 and the right one from 8 to
        // 12. Every cell appears twice, as four edges in Segments and as one
        // quad in Polys, so moving a cell means editing both. Header cells carry 2 in the fifth
        // segment slot and 2, 0.3 as their leading poly values. Body cells carry 6 and 1, 0.1,
        // which is what sets the header row apart. TextValues[i] is placed by TextPos[i], so the
        // two arrays must keep the same length and order. An x of 5.75 centres text in the left
        // column, since (3.5 + 8) / 2 = 5.75. The y values 8, 6.8, 5.6 and 4.4 are the midpoints
        // of the four rows.
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3.5f, 7.4f, 8f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 8f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 8.6f, 3.5f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 8.6f, 3.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 12f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 7.4f, 12f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 8.6f, 8f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 8.6f, 8f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 6.2f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 3.5f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 7.4f, 3.5f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 12f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 6.2f, 12f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 7.4f, 8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 5f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 3.5f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 6.2f, 3.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 12f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5f, 12f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 6.2f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 3.8f, 8f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.8f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 3.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 5f, 3.5f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.8f, 12f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 3.8f, 12f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 8f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 2f, 0.3f, 3.5f, 7.4f, 8f, 7.4f, 8f, 8.6f, 3.5f, 8.6f },
                new[] { 2f, 0.3f, 8f, 7.4f, 12f, 7.4f, 12f, 8.6f, 8f, 8.6f },
                new[] { 1f, 0.1f, 3.5f, 6.2f, 8f, 6.2f, 8f, 7.4f, 3.5f, 7.4f },
                new[] { 1f, 0.1f, 8f, 6.2f, 12f, 6.2f, 12f, 7.4f, 8f, 7.4f },
                new[] { 1f, 0.1f, 3.5f, 5f, 8f, 5f, 8f, 6.2f, 3.5f, 6.2f },
                new[] { 1f, 0.1f, 8f, 5f, 12f, 5f, 12f, 6.2f, 8f, 6.2f },
                new[] { 1f, 0.1f, 3.5f, 3.8f, 8f, 3.8f, 8f, 5f, 3.5f, 5f },
                new[] { 1f, 0.1f, 8f, 3.8f, 12f, 3.8f, 12f, 5f, 8f, 5f },
            },
            TextValues = new[] { "Fruit", "Frequency", "Apple", "4", "Banana", "2", "Orange", "5" },
            TextPos = new[]
            {
                new[] { 5.75f, 8f, 2f, 16f },
                new[] { 10f, 8f, 2f, 16f },
                new[] { 5.75f, 6.8f, 7f, 16f },
                new[] { 10f, 6.8f, 7f, 16f },
                new[] { 5.75f, 5.6f, 7f, 16f },
                new[] { 10f, 5.6f, 7f, 16f },
                new[] { 5.75f, 4.4f, 7f, 16f },
                new[] { 10f, 4.4f, 7f, 16f },
            }
        };
        // The 0 matches the position of Orange in the options array, the choice that the first
        // feedback string describes; the second string is the hint for trying again. Reordering
        // the options means updating this index as well.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            spec,
            new[] { "Orange", "Apple", "Banana" },
            0,
            "Orange has the highest frequency at 5.",
            "Compare all three frequencies again — one is higher.");
    }

    /// <summary>
    /// Builds its stage on the same grid as Data8_5_3. The 32 segments and 8 polys are copied value
    /// for value, so moving a cell or changing the header styling must be done in both methods.
    /// Only the labels differ, plus a ninth text item placed above the table.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_5_4()
    {
        // Must stay in step with the label in Data8_5_3 if the number of practice questions
        // changes from five.
        const string eyebrow = "PRACTICE 2 OF 5";
        // The missing value follows from the total: 20 - 6 - 9 = 5. The numbers 6, 9 and 20 also
        // appear in TextValues and in the feedback text, and the ? cell marks the answer's place,
        // so all copies must be kept matching.
        const string question =
            "A table shows Cats 6, Dogs 9, Birds ?, with 20 total observations. What is the frequency of Birds?";
        const string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 3.5f, 7.4f, 8f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 8f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 8.6f, 3.5f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 8.6f, 3.5f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 12f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 7.4f, 12f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 8.6f, 8f, 8.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 8.6f, 8f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 6.2f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 3.5f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 7.4f, 3.5f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 12f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 6.2f, 12f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 7.4f, 8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 7.4f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 5f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 3.5f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 6.2f, 3.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 12f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5f, 12f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 6.2f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 6.2f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 3.8f, 8f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.8f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 3.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.5f, 5f, 3.5f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.8f, 12f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 3.8f, 12f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5f, 8f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 5f, 8f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 2f, 0.3f, 3.5f, 7.4f, 8f, 7.4f, 8f, 8.6f, 3.5f, 8.6f },
                new[] { 2f, 0.3f, 8f, 7.4f, 12f, 7.4f, 12f, 8.6f, 8f, 8.6f },
                new[] { 1f, 0.1f, 3.5f, 6.2f, 8f, 6.2f, 8f, 7.4f, 3.5f, 7.4f },
                new[] { 1f, 0.1f, 8f, 6.2f, 12f, 6.2f, 12f, 7.4f, 8f, 7.4f },
                new[] { 1f, 0.1f, 3.5f, 5f, 8f, 5f, 8f, 6.2f, 3.5f, 6.2f },
                new[] { 1f, 0.1f, 8f, 5f, 12f, 5f, 12f, 6.2f, 8f, 6.2f },
                new[] { 1f, 0.1f, 3.5f, 3.8f, 8f, 3.8f, 8f, 5f, 3.5f, 5f },
                new[] { 1f, 0.1f, 8f, 3.8f, 12f, 3.8f, 12f, 5f, 8f, 5f },
            },
            TextValues = new[] { "Pet", "Frequency", "Cats", "6", "Dogs", "9", "Birds", "?", "20 observations in total" },
            TextPos = new[]
            {
                new[] { 5.75f, 8f, 2f, 16f },
                new[] { 10f, 8f, 2f, 16f },
                new[] { 5.75f, 6.8f, 7f, 16f },
                new[] { 10f, 6.8f, 7f, 16f },
                new[] { 5.75f, 5.6f, 7f, 16f },
                new[] { 10f, 5.6f, 7f, 16f },
                new[] { 5.75f, 4.4f, 7f, 16f },
                new[] { 10f, 4.4f, 7f, 16f },
                new[] { 8f, 9.4f, 2f, 15f },
            }
        };
        // The first option, 5, is the value the subtraction gives and the one the first feedback
        // string explains, so the index stays 0. The option 6 equals the Cats count. The ninth
        // text item sits at y 9.4, above the header's top edge at 8.6, and at x 8, half of the
        // 16-unit width. Its TextPos entry keeps TextValues and TextPos at nine entries each, in
        // the same order.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            spec,
            new[] { "5", "3", "6" },
            0,
            "20 minus 6 minus 9 leaves 5 for Birds.",
            "Subtract the known frequencies from the total to find the missing one.");
    }
}
