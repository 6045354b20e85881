/*
 * Builds the stage data for two decimal-reading practice questions and for the comparing-decimals
 * lesson, all as static methods of the partial SlimeBlobClickHandler class. Each stage method
 * fills an AlgPlaneSpec with hand-placed line segments, filled polygons and text labels on a 16 by
 * 10 coordinate grid. It then passes that spec to LessonStageData.AlGraphChoice, together with the
 * question text, three answer options, the index of the correct option and two feedback strings.
 * FractionsL24 lists the lesson in display order: a teach stage, a quick choice, the six Frac24
 * stages and a completion stage. No state is shared, and each method builds new arrays on every
 * call, so stages can be created in any order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Place-value question for 0.125. Four equal boxes hold the digits 0, 1, 2 and 5, with a
    /// decimal point drawn between the first and second box and a place name under each digit.
    /// </summary>
    private static LessonStageData Frac23_6()
    {
        // Progress label shown with the stage. The count continues in Frac23_7, which is labelled
        // 5 of 5.
        const string eyebrow = "PRACTICE 4 OF 5";
        // The answer depends on counting three digits after the point, which the picture shows as
        // the last box being labelled thousandths.
        const string title = "How do you read 0.125?";
        const string body = "";
        // The 16 by 10 grid maps onto 520 by 325, so one grid unit is 32.5 in both directions
        // (520/16 = 325/10) and the boxes keep their drawn proportions. Each box is 2.18 wide and
        // 2.4 tall (y 3.9 to 6.3), outlined by four segments and filled by one polygon with the
        // same corners. The gap after the ones box is 0.62 rather than 0.12, which leaves room for
        // the point at x 5.7.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.21f, 3.9f, 5.39f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 5.39f, 3.9f, 5.39f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 5.39f, 6.3f, 3.21f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 3.21f, 6.3f, 3.21f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 6.01f, 3.9f, 8.19f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 8.19f, 3.9f, 8.19f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 8.19f, 6.3f, 6.01f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 6.01f, 6.3f, 6.01f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 8.31f, 3.9f, 10.49f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 10.49f, 3.9f, 10.49f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 10.49f, 6.3f, 8.31f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 8.31f, 6.3f, 8.31f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 10.61f, 3.9f, 12.79f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 12.79f, 3.9f, 12.79f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 12.79f, 6.3f, 10.61f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 10.61f, 6.3f, 10.61f, 3.9f, 1.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 1.0f,0.22f, 3.21f,3.9f, 5.39f,3.9f, 5.39f,6.3f, 3.21f,6.3f },
            new float[] { 1.0f,0.22f, 6.01f,3.9f, 8.19f,3.9f, 8.19f,6.3f, 6.01f,6.3f },
            new float[] { 1.0f,0.22f, 8.31f,3.9f, 10.49f,3.9f, 10.49f,6.3f, 8.31f,6.3f },
            new float[] { 1.0f,0.22f, 10.61f,3.9f, 12.79f,3.9f, 12.79f,6.3f, 10.61f,6.3f },

                },
            TextValues = new[] { "0", "ones", ".", "1", "tenths", "2", "hundredths", "5", "thousandths", "The last digit names the place" },
            TextPos = new[]
                {

            new float[] { 4.3f,5.10f,7f,34f }, new float[] { 4.3f,3.30f,6f,14f },
            new float[] { 5.7f,5.40f,2f,44f },
            new float[] { 7.1f,5.10f,7f,34f }, new float[] { 7.1f,3.30f,6f,14f },
            new float[] { 9.4f,5.10f,7f,34f }, new float[] { 9.4f,3.30f,6f,12f },
            new float[] { 11.7f,5.10f,7f,34f }, new float[] { 11.7f,3.30f,6f,12f },
            new float[] { 8.00f,8.60f,2f,15f },

                },
        };
        // TextValues and TextPos pair by index, so a box's digit and its place name share the
        // box's centre x, for example (3.21 + 5.39) / 2 = 4.3. The digit sits at y 5.10 inside the
        // box and the name at y 3.30, just below the bottom edge at 3.9. The option order has to
        // agree with the index 0 that follows, which points at thousandths, the correct reading.
        // Reordering the options therefore means changing that index too.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] {
            "One hundred twenty-five thousandths",
            "One hundred twenty-five hundredths",
            "Twelve point five" },
            0,
            "Three digits after the decimal point means thousandths.",
            "Count the digits after the decimal point to find the correct place name.");
    }

    /// <summary>
    /// Reuses the four-box picture from Frac23_6, changed only in the tenths digit, so the boxes
    /// show 0.625. The question moves from reading the number to asking why the digit count sets
    /// the place name.
    /// </summary>
    private static LessonStageData Frac23_7()
    {
        const string eyebrow = "PRACTICE 5 OF 5";
        // The caption "The last digit names the place" is drawn at (8.00, 8.60), centred on the
        // 16-wide grid above the boxes, and it backs the first option.
        const string title = "Why does the number of digits after the decimal point determine the place name used when reading it?";
        const string body = "";
        // The geometry matches Frac23_6 value for value. An edit to box positions there needs the
        // same edit here, or the two practice pictures will no longer line up.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.21f, 3.9f, 5.39f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 5.39f, 3.9f, 5.39f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 5.39f, 6.3f, 3.21f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 3.21f, 6.3f, 3.21f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 6.01f, 3.9f, 8.19f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 8.19f, 3.9f, 8.19f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 8.19f, 6.3f, 6.01f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 6.01f, 6.3f, 6.01f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 8.31f, 3.9f, 10.49f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 10.49f, 3.9f, 10.49f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 10.49f, 6.3f, 8.31f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 8.31f, 6.3f, 8.31f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 10.61f, 3.9f, 12.79f, 3.9f, 1.0f,0,0,0,0,0 },
            new float[] { 12.79f, 3.9f, 12.79f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 12.79f, 6.3f, 10.61f, 6.3f, 1.0f,0,0,0,0,0 },
            new float[] { 10.61f, 6.3f, 10.61f, 3.9f, 1.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 1.0f,0.22f, 3.21f,3.9f, 5.39f,3.9f, 5.39f,6.3f, 3.21f,6.3f },
            new float[] { 1.0f,0.22f, 6.01f,3.9f, 8.19f,3.9f, 8.19f,6.3f, 6.01f,6.3f },
            new float[] { 1.0f,0.22f, 8.31f,3.9f, 10.49f,3.9f, 10.49f,6.3f, 8.31f,6.3f },
            new float[] { 1.0f,0.22f, 10.61f,3.9f, 12.79f,3.9f, 12.79f,6.3f, 10.61f,6.3f },

                },
            TextValues = new[] { "0", "ones", ".", "6", "tenths", "2", "hundredths", "5", "thousandths", "The last digit names the place" },
            TextPos = new[]
                {

            new float[] { 4.3f,5.10f,7f,34f }, new float[] { 4.3f,3.30f,6f,14f },
            new float[] { 5.7f,5.40f,2f,44f },
            new float[] { 7.1f,5.10f,7f,34f }, new float[] { 7.1f,3.30f,6f,14f },
            new float[] { 9.4f,5.10f,7f,34f }, new float[] { 9.4f,3.30f,6f,12f },
            new float[] { 11.7f,5.10f,7f,34f }, new float[] { 11.7f,3.30f,6f,12f },
            new float[] { 8.00f,8.60f,2f,15f },

                },
        };
        // The correct reason is again option 0, matching the index argument. The feedback names
        // tenths, hundredths and thousandths, the three place labels drawn to the right of the
        // ones box.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] {
            "Because that count tells you exactly which place value the last digit occupies",
            "The digit count is unrelated to the place name",
            "Only the first digit after the decimal point ever matters" },
            0,
            "The last digits position (tenths, hundredths, thousandths) sets the place name for the whole decimal part.",
            "The place of the LAST digit is what determines the correct place name to use.");
    }

    // Chapter 24 — Comparing Decimals

    private static LessonStageData[] FractionsL24() => new[]
    {
        LessonStageData.Teach("SEE", "Line Up the Place Values", "0.7 = 0.70", "Adding a trailing zero does not change the value — it just makes comparison easier."),
        LessonStageData.Choice("TRY IT", "Compare the Bars", "Compare 0.7 and 0.65. Which symbol goes in between?", new[]{"<", ">", "="}, 1, "Correct!", "", false, 0, null, "apple"),
        Frac24_2(), Frac24_3(), Frac24_4(), Frac24_5(), Frac24_6(), Frac24_7(),
        LessonStageData.Complete("🥧", "Lesson Complete: Comparing Decimals"),
    };

    /// <summary>
    /// Bar comparison of 0.8 and 0.75. Two strips run from x 3 to x 13 and are labelled 0 and 1 at
    /// their ends. Unit ticks split each strip into ten tenths, and a filled bar in each strip
    /// shows the value by its length.
    /// </summary>
    private static LessonStageData Frac24_2()
    {
        // In the FractionsL24 order this CHECK stage comes before the numbered practice stages.
        const string eyebrow = "CHECK";
        // The answer rests on writing 0.8 as 0.80, the trailing-zero idea shown in the first stage
        // of FractionsL24.
        const string title = "Which is larger: 0.8 or 0.75?";
        const string body = "";
        // A value v fills its strip to x = 3 + 10 × v, so 0.8 ends at 11.0 and 0.75 at 10.5, half
        // a tick shorter. The top strip spans y 6.85 to 7.95 and the bottom strip 3.75 to 4.85.
        // The first label sits at y 7.40 beside the top strip and the second at y 4.30 beside the
        // bottom one. Each label's third TextPos value (0 or 5) equals the first Polys value of
        // its bar, so keep both together if the rows are swapped.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.0f,6.85f, 3.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,6.85f, 4.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,6.85f, 5.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,6.85f, 6.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,6.85f, 7.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,6.85f, 8.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,6.85f, 9.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,6.85f, 10.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,6.85f, 11.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,6.85f, 12.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,6.85f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,6.85f, 13.0f,6.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,7.95f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 3.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,3.75f, 4.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,3.75f, 5.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,3.75f, 6.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,3.75f, 7.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,3.75f, 8.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,3.75f, 9.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,3.75f, 10.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,3.75f, 11.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,3.75f, 12.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,3.75f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 13.0f,3.75f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,4.85f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 0.0f,0.45f, 3.0f,6.85f, 11.0f,6.85f, 11.0f,7.95f, 3.0f,7.95f },
            new float[] { 5.0f,0.45f, 3.0f,3.75f, 10.5f,3.75f, 10.5f,4.85f, 3.0f,4.85f },

                },
            TextValues = new[] { "0.8", "0.75", "0", "1", "Compare the lengths" },
            TextPos = new[]
                {

            new float[] { 2.00f,7.40f,0f,20f },
            new float[] { 2.00f,4.30f,5f,20f },
            new float[] { 3.00f,1.20f,6f,14f }, new float[] { 13.00f,1.20f,6f,14f },
            new float[] { 8.00f,9.40f,2f,15f },

                },
        };
        // Option 0 carries the padded comparison 0.80 > 0.75 in its text, and the last string
        // repeats the padding step as a hint.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "0.8 (0.80 > 0.75)", "0.75", "They are equal" }, 0,
            "0.8 written as 0.80 is greater than 0.75.",
            "Add a trailing zero to 0.8 so both numbers have the same number of decimal places, then compare.");
    }

    /// <summary>
    /// Same two-strip layout as Frac24_2, this time with 0.6 against 0.59, a pair where the number
    /// with more digits is the smaller one.
    /// </summary>
    private static LessonStageData Frac24_3()
    {
        // Practice numbering starts at 1 here and continues through the following Frac24 stages in
        // the FractionsL24 list.
        const string eyebrow = "PRACTICE 1 OF 5";
        const string title = "Which is larger: 0.6 or 0.59?";
        const string body = "";
        // Bar ends follow x = 3 + 10 × v, so 0.6 stops on the tick at 9.0 and 0.59 at 8.9. The
        // difference of 0.01 therefore shows as only 0.1 grid units, a sliver short of the tick.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.0f,6.85f, 3.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,6.85f, 4.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,6.85f, 5.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,6.85f, 6.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,6.85f, 7.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,6.85f, 8.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,6.85f, 9.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,6.85f, 10.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,6.85f, 11.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,6.85f, 12.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,6.85f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,6.85f, 13.0f,6.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,7.95f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 3.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,3.75f, 4.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,3.75f, 5.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,3.75f, 6.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,3.75f, 7.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,3.75f, 8.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,3.75f, 9.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,3.75f, 10.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,3.75f, 11.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,3.75f, 12.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,3.75f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 13.0f,3.75f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,4.85f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 0.0f,0.45f, 3.0f,6.85f, 9.0f,6.85f, 9.0f,7.95f, 3.0f,7.95f },
            new float[] { 5.0f,0.45f, 3.0f,3.75f, 8.9f,3.75f, 8.9f,4.85f, 3.0f,4.85f },

                },
            TextValues = new[] { "0.6", "0.59", "0", "1", "Compare the lengths" },
            TextPos = new[]
                {

            new float[] { 2.00f,7.40f,0f,20f },
            new float[] { 2.00f,4.30f,5f,20f },
            new float[] { 3.00f,1.20f,6f,14f }, new float[] { 13.00f,1.20f,6f,14f },
            new float[] { 8.00f,9.40f,2f,15f },

                },
        };
        // The hint pads 0.6 to 0.60 and then compares digit by digit: 6 tenths against 5 tenths
        // decides it before the hundredths are reached.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "0.6 (0.60 > 0.59)", "0.59", "Equal" }, 0,
            "0.60 is greater than 0.59.",
            "Write 0.6 as 0.60, then compare digit by digit.");
    }

    /// <summary>
    /// Equality case, in which 0.5 and 0.50 are drawn with identical bars so only the labels
    /// differ.
    /// </summary>
    private static LessonStageData Frac24_4()
    {
        const string eyebrow = "PRACTICE 2 OF 5";
        const string title = "Is 0.5 equal to 0.50?";
        const string body = "";
        // Both bars end at x = 3 + 10 × 0.5 = 8.0, giving the two fills the same length. Any
        // change to one bar's end would make the picture disagree with option 0.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.0f,6.85f, 3.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,6.85f, 4.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,6.85f, 5.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,6.85f, 6.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,6.85f, 7.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,6.85f, 8.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,6.85f, 9.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,6.85f, 10.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,6.85f, 11.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,6.85f, 12.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,6.85f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,6.85f, 13.0f,6.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,7.95f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 3.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,3.75f, 4.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,3.75f, 5.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,3.75f, 6.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,3.75f, 7.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,3.75f, 8.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,3.75f, 9.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,3.75f, 10.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,3.75f, 11.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,3.75f, 12.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,3.75f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 13.0f,3.75f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,4.85f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 0.0f,0.45f, 3.0f,6.85f, 8.0f,6.85f, 8.0f,7.95f, 3.0f,7.95f },
            new float[] { 5.0f,0.45f, 3.0f,3.75f, 8.0f,3.75f, 8.0f,4.85f, 3.0f,4.85f },

                },
            TextValues = new[] { "0.5", "0.50", "0", "1", "Compare the lengths" },
            TextPos = new[]
                {

            new float[] { 2.00f,7.40f,0f,20f },
            new float[] { 2.00f,4.30f,5f,20f },
            new float[] { 3.00f,1.20f,6f,14f }, new float[] { 13.00f,1.20f,6f,14f },
            new float[] { 8.00f,9.40f,2f,15f },

                },
        };
        // Option 0 states that the values are equal. The equal bar lengths in the picture already
        // rule out the other two options.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "Yes, they represent the same value", "No, they are different", "Cannot tell" }, 0,
            "Trailing zeros after the decimal point do not change the value.",
            "Adding a zero at the end of a decimal does not change what it represents.");
    }

    /// <summary>
    /// A comparison where the larger number, 0.45, also has more digits, the reverse of Frac24_3.
    /// The top strip holds 0.45 and the bottom strip 0.4.
    /// </summary>
    private static LessonStageData Frac24_5()
    {
        const string eyebrow = "PRACTICE 3 OF 5";
        const string title = "Which is larger: 0.45 or 0.4?";
        const string body = "";
        // 0.45 ends at 3 + 4.5 = 7.5 and 0.4 at 3 + 4.0 = 7.0, so the top bar runs half a tick
        // past the bottom one.
        var plane = new AlgPlaneSpec
        {
            XMin = 0,
            XMax = 16,
            YMin = 0,
            YMax = 10,
            Width = 520,
            Height = 325,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
                {

            new float[] { 3.0f,6.85f, 3.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,6.85f, 4.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,6.85f, 5.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,6.85f, 6.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,6.85f, 7.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,6.85f, 8.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,6.85f, 9.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,6.85f, 10.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,6.85f, 11.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,6.85f, 12.0f,7.95f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,6.85f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,6.85f, 13.0f,6.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,7.95f, 13.0f,7.95f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 3.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 4.0f,3.75f, 4.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 5.0f,3.75f, 5.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 6.0f,3.75f, 6.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 7.0f,3.75f, 7.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 8.0f,3.75f, 8.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 9.0f,3.75f, 9.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 10.0f,3.75f, 10.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 11.0f,3.75f, 11.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 12.0f,3.75f, 12.0f,4.85f, 6.0f,0,0,0,0,0 },
            new float[] { 13.0f,3.75f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,3.75f, 13.0f,3.75f, 7.0f,0,0,0,0,0 },
            new float[] { 3.0f,4.85f, 13.0f,4.85f, 7.0f,0,0,0,0,0 },

                },
            Polys = new[]
                {

            new float[] { 0.0f,0.45f, 3.0f,6.85f, 7.5f,6.85f, 7.5f,7.95f, 3.0f,7.95f },
            new float[] { 5.0f,0.45f, 3.0f,3.75f, 7.0f,3.75f, 7.0f,4.85f, 3.0f,4.85f },

                },
            TextValues = new[] { "0.45", "0.4", "0", "1", "Compare the lengths" },
            TextPos = new[]
                {

            new float[] { 2.00f,7.40f,0f,20f },
            new float[] { 2.00f,4.30f,5f,20f },
            new float[] { 3.00f,1.20f,6f,14f }, new float[] { 13.00f,1.20f,6f,14f },
            new float[] { 8.00f,9.40f,2f,15f },

                },
        };
        // As in Frac24_3, the hint pads the shorter decimal, here 0.4 to 0.40, so both numbers
        // have two places. The tenths then tie at 4, and 5 hundredths against 0 decides the
        // comparison.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "0.45 (0.45 > 0.40)", "0.4", "Equal" }, 0,
            "0.45 is greater than 0.40.",
            "Write 0.4 as 0.40, then compare digit by digit.");
    }
}
