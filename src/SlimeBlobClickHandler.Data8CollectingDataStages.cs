/*
 * Builds fixed lesson stages from literal data. Each private static method puts together an
 * eyebrow, a question, an empty body and an AlgPlaneSpec figure, hands them to a LessonStageData
 * factory and returns the result. Most stages go through AlGraphChoice, which takes a list of
 * options, the index of the correct one and a right and a wrong feedback line; Data8_1_1 instead
 * packs two AlTask click tasks into AlClickTasks. The methods share no state and build fresh
 * arrays on every call, so they can be called in any order. Every figure uses the same 16 by 10
 * plane drawn at 520 by 325 with zoom 1.35.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws two matching panels split by a vertical rule at x = 8, each a thin plate under a block
    /// with a downward arrow above it. The plate widths carry the point of the question: the left
    /// plate runs 3.44 to 4.56, width 1.12, and the right one 10.88 to 13.12, width 2.24, exactly
    /// twice as wide. Both blocks are 1.56 wide (3.22 to 4.78 and 11.22 to 12.78), and both arrows
    /// run the same length, from 6.9 down to 5.22. Keep that 1:2 plate ratio if either plate is
    /// resized.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Meas7_20_7()
    {
        // The count in this label is literal text, not taken from any list, so adding or removing
        // a practice stage means editing these strings by hand; the Data8 stages below carry 1 to
        // 4 OF 5.
        var eyebrow = "PRACTICE 5 OF 5";
        var question = "If you double the area while force stays the same, pressure:";
        var body = "";
        // Each Polys row lists the same corners as a closed run of Segments, in the same order,
        // after two leading values. Move a rectangle in one list and the other must move with it,
        // or the fill and its outline drift apart. The right arrow's shaft and label sit at x = 12.
        // TextValues and TextPos are matched
        // by index and must stay the same length: six labels, six positions.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new[] { 0.36f, 3.43f, 7.64f, 3.43f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.44f, 3.43f, 4.56f, 3.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.56f, 3.43f, 4.56f, 3.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.56f, 3.66f, 3.44f, 3.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.44f, 3.66f, 3.44f, 3.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.22f, 3.66f, 4.78f, 3.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.78f, 3.66f, 4.78f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.78f, 5f, 3.22f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.22f, 5f, 3.22f, 3.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 6.9f, 4f, 5.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 5.22f, 3.78f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 5.22f, 4.22f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.36f, 3.43f, 15.64f, 3.43f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.88f, 3.43f, 13.12f, 3.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.12f, 3.43f, 13.12f, 3.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.12f, 3.66f, 10.88f, 3.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.88f, 3.66f, 10.88f, 3.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.22f, 3.66f, 12.78f, 3.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.78f, 3.66f, 12.78f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.78f, 5f, 11.22f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.22f, 5f, 11.22f, 3.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 6.9f, 12f, 5.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5.22f, 11.78f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 5.22f, 12.22f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            },
            Polys = new[] {
                new[] { 0f, 0.6f, 3.44f, 3.43f, 4.56f, 3.43f, 4.56f, 3.66f, 3.44f, 3.66f },
                new[] { 2f, 0.35f, 3.22f, 3.66f, 4.78f, 3.66f, 4.78f, 5f, 3.22f, 5f },
                new[] { 0f, 0.6f, 10.88f, 3.43f, 13.12f, 3.43f, 13.12f, 3.66f, 10.88f, 3.66f },
                new[] { 2f, 0.35f, 11.22f, 3.66f, 12.78f, 3.66f, 12.78f, 5f, 11.22f, 5f },
            },
            TextValues = new[] { "same force", "area A", "same force", "area 2A", "area A", "area 2A" },
            TextPos = new[] {
                new[] { 5.46f, 6.23f, 0f, 13f },
                new[] { 4f, 2.98f, 1f, 12f },
                new[] { 13.46f, 6.23f, 0f, 13f },
                new[] { 12f, 2.98f, 1f, 12f },
                new[] { 4f, 9.3f, 2f, 15f },
                new[] { 12f, 9.3f, 2f, 15f },
            },
        };
        // The 0 between the options and the feedback lines points at the option the first feedback
        // line explains, here "Is cut in half": with the plate doubled, pressure goes from F / A
        // to F / 2A, half as much. In every stage here the right answer is listed first, so keep
        // the index in step if the options are reordered.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new[]
            {
                "Is cut in half",
                "Doubles",
                "Stays the same"
            },
            0,
            "Pressure = force ÷ area, so doubling the area halves the pressure.",
            "Not quite — Pressure = force ÷ area, so doubling the area halves the pressure.");
    }

    /// <summary>
    /// Two click tasks share one layout of three equal cards, each 3.77 wide with 0.35 gaps: 2 to
    /// 5.77, 6.12 to 9.88 and 10.23 to 14, all from y = 3 to 6.4. Card labels sit at the card
    /// centres, for example (6.12 + 9.88) / 2 = 8 for the middle card and (3 + 6.4) / 2 = 4.7 for
    /// the height. In each Polys row, the first leading value equals the fifth value of the
    /// Segments rows that outline the same shape (here 2), and that pairing holds in every figure
    /// in this file.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_1()
    {
        var eyebrow = "TRY IT";
        // This question line covers both tasks below; each task adds its own instruction string
        // and a caption on its figure at y = 9.4.
        var question = "Click the right answer on the figure.";
        var body = "";
        // Both AlTask calls pass the same 11, 1f, 1f and 0f and an identical figure; only the
        // instruction, the explanation string after it and the card texts differ. In both tasks
        // the right card is the middle one, "12 kg" and then "Sunny", placed at x = 8.
        return SlimeBlobClickHandler.LessonStageData.AlClickTasks(
            eyebrow,
            question,
            body,
            new[]
            {
                AlTask(11, "Click the card that is QUANTITATIVE data.", "Quantitative data uses numbers.", 1f, 1f, 0f, new AlgPlaneSpec
                {
                    XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                    Segments = new[] {
                        new[] { 2f,    3f,    5.77f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.77f, 3f,    5.77f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.77f, 6.4f,  2f,    6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 2f,    6.4f,  2f,    3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 6.12f, 3f,    9.88f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 9.88f, 3f,    9.88f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 9.88f, 6.4f,  6.12f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 6.12f, 6.4f,  6.12f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.23f, 3f,   14f,   3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 14f,   3f,    14f,   6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 14f,   6.4f,  10.23f, 6.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.23f, 6.4f, 10.23f, 3f,   2f, 0f, 0f, 0f, 0f, 0f },
                    },
                    Polys = new[]
                    {
                        new[] { 2f, 0.22f, 2f,    3f,    5.77f, 3f, 5.77f, 6.4f, 2f, 6.4f },
                        new[] { 2f, 0.22f, 6.12f, 3f,    9.88f, 3f, 9.88f, 6.4f, 6.12f, 6.4f },
                        new[] { 2f, 0.22f, 10.23f, 3f,   14f,   3f, 14f, 6.4f, 10.23f, 6.4f },
                    },
                    TextValues = new[] { "Blue", "12 kg", "Dragon", "Which is quantitative (a number)?" },
                    TextPos = new[]
                    {
                        new[] { 3.88f, 4.7f, 7f, 22f },
                        new[] { 8f, 4.7f, 7f, 22f },
                        new[] { 12.12f, 4.7f, 7f, 22f },
                        new[] { 8f, 9.4f, 2f, 15f },
                    },
                }),
                AlTask(11, "Click the card that is QUALITATIVE data.", "Qualitative data describes something — no number.", 1f, 1f, 0f, new AlgPlaneSpec
                {
                    XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                    Segments = new[] {
                        new[] { 2f,    3f,    5.77f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.77f, 3f,    5.77f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 5.77f, 6.4f,  2f,    6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 2f,    6.4f,  2f,    3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 6.12f, 3f,    9.88f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 9.88f, 3f,    9.88f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 9.88f, 6.4f,  6.12f, 6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 6.12f, 6.4f,  6.12f, 3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.23f, 3f,   14f,   3f,    2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 14f,   3f,    14f,   6.4f,  2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 14f,   6.4f,  10.23f, 6.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new[] { 10.23f, 6.4f, 10.23f, 3f,   2f, 0f, 0f, 0f, 0f, 0f },
                    },
                    Polys = new[]
                    {
                        new[] { 2f, 0.22f, 2f,    3f,    5.77f, 3f, 5.77f, 6.4f, 2f, 6.4f },
                        new[] { 2f, 0.22f, 6.12f, 3f,    9.88f, 3f, 9.88f, 6.4f, 6.12f, 6.4f },
                        new[] { 2f, 0.22f, 10.23f, 3f,   14f,   3f, 14f, 6.4f, 10.23f, 6.4f },
                    },
                    TextValues = new[] { "Age 12", "Sunny", "150 cm", "Which is qualitative (a description)?" },
                    TextPos = new[]
                    {
                        new[] { 3.88f, 4.7f, 7f, 22f },
                        new[] { 8f, 4.7f, 7f, 22f },
                        new[] { 12.12f, 4.7f, 7f, 22f },
                        new[] { 8f, 9.4f, 2f, 15f },
                    },
                }),
            });
    }

    /// <summary>
    /// Draws a round outline of twenty points around (6, 5), reaching 1.5 to each side and 1.4 up
    /// and down, with a short stroke rising from its top at (6, 6.4). Beside it sit a flat base
    /// from 9 to 12.6 and a box on that base that holds the "150 g" label. The Polys row for the
    /// round shape repeats all twenty corners in Segments order, so moving one point means editing
    /// it in both places.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_2()
    {
        var eyebrow = "CHECK";
        var question = "Which of these is data? Think about what can actually be recorded and compared.";
        var body = "";
        // The "150 g" label at (10.8, 5) is the box centre, (10 + 11.6) / 2 and (4.2 + 5.8) / 2.
        // The caption repeats the wording of the right-answer feedback, and option 0 is the
        // measured statement that the label shows.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 7.5f, 5f, 7.43f, 5.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.43f, 5.43f, 7.21f, 5.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.21f, 5.82f, 6.88f, 6.13f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.88f, 6.13f, 6.46f, 6.33f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.46f, 6.33f, 6f, 6.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 6.4f, 5.54f, 6.33f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.54f, 6.33f, 5.12f, 6.13f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.12f, 6.13f, 4.79f, 5.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.79f, 5.82f, 4.57f, 5.43f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.57f, 5.43f, 4.5f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.5f, 5f, 4.57f, 4.57f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.57f, 4.57f, 4.79f, 4.18f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.79f, 4.18f, 5.12f, 3.87f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.12f, 3.87f, 5.54f, 3.67f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.54f, 3.67f, 6f, 3.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 3.6f, 6.46f, 3.67f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.46f, 3.67f, 6.88f, 3.87f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.88f, 3.87f, 7.21f, 4.18f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.21f, 4.18f, 7.43f, 4.57f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.43f, 4.57f, 7.5f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 6.4f, 6.3f, 7.1f, 4f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9f, 3.4f, 12.6f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.6f, 3.4f, 12.6f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.6f, 4.2f, 9f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9f, 4.2f, 9f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10f, 4.2f, 11.6f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.6f, 4.2f, 11.6f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.6f, 5.8f, 10f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10f, 5.8f, 10f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0f, 0.5f, 7.5f, 5f, 7.43f, 5.43f, 7.21f, 5.82f, 6.88f, 6.13f, 6.46f, 6.33f, 6f, 6.4f, 5.54f, 6.33f, 5.12f, 6.13f, 4.79f, 5.82f, 4.57f, 5.43f, 4.5f, 5f, 4.57f, 4.57f, 4.79f, 4.18f, 5.12f, 3.87f, 5.54f, 3.67f, 6f, 3.6f, 6.46f, 3.67f, 6.88f, 3.87f, 7.21f, 4.18f, 7.43f, 4.57f },
                    new[] { 7f, 0.3f, 9f, 3.4f, 12.6f, 3.4f, 12.6f, 4.2f, 9f, 4.2f },
                    new[] { 2f, 0.2f, 10f, 4.2f, 11.6f, 4.2f, 11.6f, 5.8f, 10f, 5.8f },
                },
                TextValues = new[] { "150 g", "data we can record and compare" },
                TextPos = new[]
                {
                    new[] { 10.8f, 5f, 2f, 18f },
                    new[] { 8f, 9f, 2f, 15f },
                },
            },
            new[]
            {
                "The apple weighs 150 g",
                "A red apple sitting on a table",
                "I think apples are tasty"
            },
            0,
            "A measurement like 150 g is data we can record and compare.",
            "That is a description or an opinion, not something measured or counted.");
    }

    /// <summary>
    /// Draws a bar chart with a vertical axis at x = 3, a baseline at y = 1.8 and grid lines at
    /// 3.93, 6.07 and 8.2 for the values 4, 8 and 12. The scale is 6.4 plot units for 12, about
    /// 0.533 per unit, so a bar's top is 1.8 + value × 0.533: Dragon 12 reaches 8.2, Slime 7
    /// reaches 5.53 and Phoenix 5 reaches 4.47. Change a value, and its bar outline, its Polys row
    /// and its value label must all move together.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_3()
    {
        var eyebrow = "PRACTICE 1 OF 5";
        var question = "Which of these is an example of data?";
        var body = "";
        // TextValues comes in groups: four axis numbers, then a name and a value for each bar,
        // then the caption, eleven in all, and TextPos follows the same order. Axis numbers sit at
        // x = 2.4, left of the axis, and names sit at y = 1.2, below the baseline. Each value
        // label sits 0.5 above its bar top, for example 5.53 + 0.5 = 6.03 for Slime, and the bar
        // centres are 5.25, 8.95 and 12.65.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.96f, 1.8f, 6.54f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.54f, 1.8f, 6.54f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.54f, 8.2f, 3.96f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.96f, 8.2f, 3.96f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.65f, 1.8f, 10.24f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.24f, 1.8f, 10.24f, 5.53f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.24f, 5.53f, 7.65f, 5.53f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.65f, 5.53f, 7.65f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.35f, 1.8f, 13.94f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13.94f, 1.8f, 13.94f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13.94f, 4.47f, 11.35f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.35f, 4.47f, 11.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 1f, 0.45f, 3.96f, 1.8f, 6.54f, 1.8f, 6.54f, 8.2f, 3.96f, 8.2f },
                    new[] { 1f, 0.45f, 7.65f, 1.8f, 10.24f, 1.8f, 10.24f, 5.53f, 7.65f, 5.53f },
                    new[] { 1f, 0.45f, 11.35f, 1.8f, 13.94f, 1.8f, 13.94f, 4.47f, 11.35f, 4.47f },
                },
                TextValues = new[]
                {
                    "0", "4", "8", "12",
                    "Dragon", "12",
                    "Slime", "7",
                    "Phoenix", "5",
                    "12 students said Dragon",
                },
                TextPos = new[]
                {
                    new[] { 2.4f, 1.8f, 6f, 13f },
                    new[] { 2.4f, 3.93f, 6f, 13f },
                    new[] { 2.4f, 6.07f, 6f, 13f },
                    new[] { 2.4f, 8.2f, 6f, 13f },
                    new[] { 5.25f, 1.2f, 7f, 14f },
                    new[] { 5.25f, 8.7f, 2f, 15f },
                    new[] { 8.95f, 1.2f, 7f, 14f },
                    new[] { 8.95f, 6.03f, 2f, 15f },
                    new[] { 12.65f, 1.2f, 7f, 14f },
                    new[] { 12.65f, 4.97f, 2f, 15f },
                    new[] { 8f, 9.4f, 2f, 15f },
                },
            },
            new[]
            {
                "12 students said their favorite pet is a dragon",
                "A picture of a dragon",
                "A story about a dragon"
            },
            0,
            "Counted answers from real people are data.",
            "That is not an observation, measurement, or recorded answer.");
    }

    /// <summary>
    /// Shows one card from (5.5, 3.2) to (10.5, 7) with its word at the centre, (8, 5.1); the
    /// outline rows and the single Polys row share 5 as the paired value. Only two options are
    /// given, with the right one first.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_4()
    {
        var eyebrow = "PRACTICE 2 OF 5";
        var question = "Is blue qualitative or quantitative data?";
        var body = "";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 5.5f, 3.2f, 10.5f, 3.2f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.5f, 3.2f, 10.5f, 7f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.5f, 7f, 5.5f, 7f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.5f, 7f, 5.5f, 3.2f, 5f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[] { new[] { 5f, 0.6f, 5.5f, 3.2f, 10.5f, 3.2f, 10.5f, 7f, 5.5f, 7f } },
                TextValues = new[] { "Blue" },
                TextPos = new[] { new[] { 8f, 5.1f, 7f, 26f } },
            },
            new[]
            {
                "Qualitative",
                "Quantitative"
            },
            0,
            "Blue describes something, so it is qualitative.",
            "Blue is not a number, so it is not quantitative.");
    }

    /// <summary>
    /// Shows one card from (5.8, 3) to (10.2, 6.8) split by a line at its midpoint, y = 4.9. The
    /// "12 kg" label sits at 5.9, close to the upper half's centre of (4.9 + 6.8) / 2 = 5.85, and
    /// the caption sits under the card at y = 2.2. Both feedback lines name quantitative as the
    /// answer.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_5()
    {
        var eyebrow = "PRACTICE 3 OF 5";
        var question = "Is 12 kg qualitative or quantitative data?";
        var body = "";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 5.8f, 3f, 10.2f, 3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.2f, 3f, 10.2f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.2f, 6.8f, 5.8f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.8f, 6.8f, 5.8f, 3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.8f, 4.9f, 10.2f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[] { new[] { 2f, 0.3f, 5.8f, 3f, 10.2f, 3f, 10.2f, 6.8f, 5.8f, 6.8f } },
                TextValues = new[] { "12 kg", "measured with a number" },
                TextPos = new[] { new[] { 8f, 5.9f, 7f, 26f }, new[] { 8f, 2.2f, 2f, 15f } },
            },
            new[]
            {
                "Quantitative",
                "Qualitative"
            },
            0,
            "12 kg is a number, so it is quantitative.",
            "12 kg is measured with a number, so it is quantitative.");
    }

    /// <summary>
    /// Draws a small stick figure left of an upright rectangle: a ten-point head of radius about
    /// 0.5 around (4, 6), a body from 5.49 down to 4.08, legs to y = 2.8 and arms from (4, 5.2).
    /// The rectangle spans 6.44 to 9.56 across and 2.96 to 7.04 up, and it has a strip 0.3 wide
    /// along its left edge plus two short lines at 6.08 and 5.48. The head, the rectangle and the
    /// strip each have a Polys row that repeats their Segments corners.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_6()
    {
        var eyebrow = "PRACTICE 4 OF 5";
        var question = "A researcher wants to know how many hours students spend reading each week. Which information answers that?";
        var body = "";
        // The only label sits at (12, 5), right of the rectangle, and holds a line break so it
        // reads as two lines. Option 0 is the one that gives a count of hours, which is what the
        // question asks for.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new[] {
                    new[] { 4.51f, 6f, 4.41f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.41f, 6.3f, 4.16f, 6.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.16f, 6.49f, 3.84f, 6.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.84f, 6.49f, 3.59f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.59f, 6.3f, 3.49f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.49f, 6f, 3.59f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.59f, 5.7f, 3.84f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.84f, 5.51f, 4.16f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.16f, 5.51f, 4.41f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.41f, 5.7f, 4.51f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4f, 5.49f, 4f, 4.08f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4f, 4.08f, 3.36f, 2.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4f, 4.08f, 4.64f, 2.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4f, 5.2f, 3.2f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4f, 5.2f, 4.8f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.44f, 2.96f, 9.56f, 2.96f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.56f, 2.96f, 9.56f, 7.04f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.56f, 7.04f, 6.44f, 7.04f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.44f, 7.04f, 6.44f, 2.96f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.44f, 2.96f, 6.74f, 2.96f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.74f, 2.96f, 6.74f, 7.04f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.74f, 7.04f, 6.44f, 7.04f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.44f, 7.04f, 6.44f, 2.96f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.28f, 6.08f, 9.08f, 6.08f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.28f, 5.48f, 9.08f, 5.48f, 7f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 2f, 0.8f, 4.51f, 6f, 4.41f, 6.3f, 4.16f, 6.49f, 3.84f, 6.49f, 3.59f, 6.3f, 3.49f, 6f, 3.59f, 5.7f, 3.84f, 5.51f, 4.16f, 5.51f, 4.41f, 5.7f },
                    new[] { 5f, 0.4f, 6.44f, 2.96f, 9.56f, 2.96f, 9.56f, 7.04f, 6.44f, 7.04f },
                    new[] { 2f, 0.6f, 6.44f, 2.96f, 6.74f, 2.96f, 6.74f, 7.04f, 6.44f, 7.04f },
                },
                TextValues = new[] { "? hours\nper week" },
                TextPos = new[] { new[] { 12f, 5f, 2f, 18f } },
            },
            new[]
            {
                "Number of hours spent reading",
                "Favorite book genre",
                "Favorite reading spot"
            },
            0,
            "That directly answers how many hours students read.",
            "That does not tell us how many hours were spent reading.");
    }
}
