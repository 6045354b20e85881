/*
 * Builds Chapter 10 lesson stages: the last three slope-field practice questions and the first
 * five polar-coordinate stages. Each static method fills a fresh AlgPlaneSpec with the same 16 by
 * 10 plot area and size. It adds hand-computed drawing data (short segments, circles, points and
 * text labels) and passes it, with the prompt, options and feedback, to a LessonStageData factory:
 * AlGraphChoice for multiple-choice stages or AlGeoLab for the interactive stage. The methods
 * share no state. The drawn coordinates are worked out from each question's numbers, so changing a
 * number in a prompt means recomputing its geometry.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    #region Chapter 10 §15 — Practice problems

    /// <summary>
    /// Draws the slope field of dy/dx = x − y around (3, 1) as a 5 by 5 grid of segments 1.56 plot
    /// units apart, with the grid centre at (8, 4.9). Column i and row j (each −2 to 2) stand for x
    /// = 3 + i and y = 1 + j, so each segment's slope is 2 + i − j. The centre segment (7.75,
    /// 4.4)–(8.25, 5.4) rises 1 over 0.5, which is slope 2, the correct option.
    /// </summary>
    private static LessonStageData Adv10_15_5()
    {
        // The practice count runs 3, 4, 5 through the three slope-field stages; the polar section
        // starts its own count at 1 OF 5 in Adv10_16_3.
        const string label = "PRACTICE 3 OF 5";
        const string question = "For dy/dx = x − y, what is the slope at the point (3, 1)?";
        const string body = "";
        // The correct answer is listed first because correct is 0. Reordering these options
        // means changing that index too.
        var opts = new[] { "2", "4", "−2" };
        // Segments are listed column by column, left to right, and bottom to top within each
        // column. The first four numbers of each are its endpoints in plot coordinates. Every
        // segment is about 1.12 units long whatever its slope, so only its tilt changes: slope 0
        // spans 1.12 across, slope 1 spans 0.8 across and 0.8 up, and slope 2 spans 0.5 across and
        // 1 up. The "(3, 1)" label sits at (8.9, 5.35), just up and right of the centre point, and
        // the caption is centred near the top at y = 9.4.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 8f, 4.9f, 2f, 0f },
            },
            Segments = new[]
            {
    new[] { 4.63f, 1.28f, 5.13f, 2.28f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.48f, 2.94f, 5.28f, 3.74f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.32f, 4.9f, 5.44f, 4.9f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.48f, 6.86f, 5.28f, 6.06f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.63f, 8.52f, 5.13f, 7.52f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.26f, 1.25f, 6.62f, 2.31f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.19f, 2.84f, 6.69f, 3.84f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.04f, 4.5f, 6.84f, 5.3f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 5.88f, 6.46f, 7f, 6.46f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.04f, 8.42f, 6.84f, 7.62f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.86f, 1.24f, 8.14f, 2.32f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.82f, 2.81f, 8.18f, 3.87f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.75f, 4.4f, 8.25f, 5.4f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.6f, 6.06f, 8.4f, 6.86f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.44f, 8.02f, 8.56f, 8.02f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.45f, 1.23f, 9.67f, 2.33f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.42f, 2.8f, 9.7f, 3.88f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.38f, 4.37f, 9.74f, 5.43f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.31f, 5.96f, 9.81f, 6.96f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.16f, 7.62f, 9.96f, 8.42f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 11.03f, 1.23f, 11.21f, 2.33f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 11.01f, 2.79f, 11.23f, 3.89f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.98f, 4.36f, 11.26f, 5.44f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.94f, 5.93f, 11.3f, 6.99f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.87f, 7.52f, 11.37f, 8.52f, 1f, 0f, 0f, 0f, 0f, 0f },
},
            TextValues = new[] { "(3, 1)", "The slope field for dy/dx = x − y" },
            TextPos = new[]
            {
                new[] { 8.9f, 5.35f, 2f, 15f },
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // The hint is shared by all three slope-field stages. Here 3 − 1 = 2 matches the first
        // option. The two feedback strings are passed by position after the named correct
        // argument, which works only because correct is in its own position.
        return LessonStageData.AlGraphChoice(
            label, question, body, spec, opts,
            correct: 0,
            "Correct!",
            "Substitute the x and y values into x − y.");
    }

    /// <summary>
    /// Uses the same grid layout as Adv10_15_5, but centred on (0, 0), so each segment's slope is i
    /// − j. The whole diagonal i = j is flat, including the centre segment (7.44, 4.9)–(8.56, 4.9),
    /// which shows the zero slope that makes "0" correct.
    /// </summary>
    private static LessonStageData Adv10_15_6()
    {
        const string label = "PRACTICE 4 OF 5";
        const string question = "For dy/dx = x − y, what is the slope at the point (0, 0)?";
        const string body = "";
        // "0" is first and therefore correct. The distractors 1 and −1 are the slopes drawn one
        // column right and one column left of the centre.
        var opts = new[] { "0", "1", "−1" };
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 8f, 4.9f, 2f, 0f },
            },
            Segments = new[]
            {
    new[] { 4.32f, 1.78f, 5.44f, 1.78f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.48f, 3.74f, 5.28f, 2.94f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.63f, 5.4f, 5.13f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.7f, 6.99f, 5.06f, 5.93f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.74f, 8.56f, 5.02f, 7.48f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.04f, 1.38f, 6.84f, 2.18f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 5.88f, 3.34f, 7f, 3.34f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.04f, 5.3f, 6.84f, 4.5f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.19f, 6.96f, 6.69f, 5.96f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.26f, 8.55f, 6.62f, 7.49f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.75f, 1.28f, 8.25f, 2.28f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.6f, 2.94f, 8.4f, 3.74f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.44f, 4.9f, 8.56f, 4.9f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.6f, 6.86f, 8.4f, 6.06f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.75f, 8.52f, 8.25f, 7.52f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.38f, 1.25f, 9.74f, 2.31f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.31f, 2.84f, 9.81f, 3.84f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.16f, 4.5f, 9.96f, 5.3f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9f, 6.46f, 10.12f, 6.46f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.16f, 8.42f, 9.96f, 7.62f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.98f, 1.24f, 11.26f, 2.32f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.94f, 2.81f, 11.3f, 3.87f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.87f, 4.4f, 11.37f, 5.4f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.72f, 6.06f, 11.52f, 6.86f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.56f, 8.02f, 11.68f, 8.02f, 1f, 0f, 0f, 0f, 0f, 0f },
},
            TextValues = new[] { "(0, 0)", "The slope field for dy/dx = x − y" },
            TextPos = new[]
            {
                new[] { 8.9f, 5.35f, 2f, 15f },
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // correct: 0 selects "0", because 0 − 0 = 0.
        return LessonStageData.AlGraphChoice(
            label, question, body, spec, opts,
            correct: 0,
            "Correct!",
            "Substitute the x and y values into x − y.");
    }

    /// <summary>
    /// Uses the same grid centred on (2, 5), where each slope is −3 + i − j. The centre segment
    /// (7.82, 5.43)–(8.18, 4.37) falls about 1.06 over 0.36, close to −3. Segments are flat only
    /// where i − j = 3, for example (9, 1.78)–(10.12, 1.78) at the bottom of the fourth column.
    /// </summary>
    private static LessonStageData Adv10_15_7()
    {
        const string label = "PRACTICE 5 OF 5";
        const string question = "For dy/dx = x − y, is the slope at (2, 5) positive or negative?";
        const string body = "";
        // The options name signs instead of values. "Negative" is first because 2 − 5 = −3.
        var opts = new[] { "Negative", "Positive", "Zero" };
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 8f, 4.9f, 2f, 0f },
            },
            Segments = new[]
            {
    new[] { 4.7f, 2.31f, 5.06f, 1.25f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.74f, 3.88f, 5.02f, 2.8f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.77f, 5.45f, 4.99f, 4.35f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.79f, 7.01f, 4.97f, 5.91f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 4.8f, 8.58f, 4.96f, 7.46f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.19f, 2.28f, 6.69f, 1.28f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.26f, 3.87f, 6.62f, 2.81f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.3f, 5.44f, 6.58f, 4.36f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.33f, 7.01f, 6.55f, 5.91f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 6.35f, 8.57f, 6.53f, 7.47f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.6f, 2.18f, 8.4f, 1.38f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.75f, 3.84f, 8.25f, 2.84f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.82f, 5.43f, 8.18f, 4.37f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.86f, 7f, 8.14f, 5.92f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 7.89f, 8.57f, 8.11f, 7.47f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9f, 1.78f, 10.12f, 1.78f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.16f, 3.74f, 9.96f, 2.94f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.31f, 5.4f, 9.81f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.38f, 6.99f, 9.74f, 5.93f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 9.42f, 8.56f, 9.7f, 7.48f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.72f, 1.38f, 11.52f, 2.18f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.56f, 3.34f, 11.68f, 3.34f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.72f, 5.3f, 11.52f, 4.5f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.87f, 6.96f, 11.37f, 5.96f, 1f, 0f, 0f, 0f, 0f, 0f },
    new[] { 10.94f, 8.55f, 11.3f, 7.49f, 1f, 0f, 0f, 0f, 0f, 0f },
},
            TextValues = new[] { "(2, 5)", "The slope field for dy/dx = x − y" },
            TextPos = new[]
            {
                new[] { 8.9f, 5.35f, 2f, 15f },
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // correct: 0 picks "Negative". The hint is the same as in the other slope-field stages.
        return LessonStageData.AlGraphChoice(
            label, question, body, spec, opts,
            correct: 0,
            "Correct!",
            "Substitute the x and y values into x − y.");
    }

    #endregion

    #region Chapter 10 §16 — Polar Coordinates


    /// <summary>
    /// Builds the interactive stage. Its spec sets only the plot area and size and draws no shapes
    /// of its own. The worked result in doneMsg is the same conversion that Adv10_16_3 asks about:
    /// 5·cos 60° = 2.5 and 5·sin 60° ≈ 4.33. If the targets change here, that text and that later
    /// question no longer match.
    /// </summary>
    private static LessonStageData Adv10_16_1()
    {
        // The first two target values are the r = 5 and θ = 60° named in the prompt and in
        // doneMsg; the third is 0.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Set r = 5 and θ = 60°. Watch the Cartesian x and y update.",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            },
            mode: 75,
            variant: 0, code: 0,
            targets: new[] { 5f, 60f, 0f },
            sliders: new[] { 1, 6, 3, 0, 360, 0 },
            doneMsg:
                "(5, 60°) → x = 2.5, y ≈ 4.33: x = r·cos θ and y = r·sin θ!",
            null);
    }
    /// <summary>
    /// Draws a polar grid with the pole at (6.2, 5). The axes run 4.5 units each way, spokes are
    /// 4.2 long every 30°, and the rings have radii 2.1 and 4.2, labelled 3 and 6, so one polar
    /// unit is 0.7 plot units. The point r = 4, θ = 50° is 2.8 plot units out: (6.2 + 2.8·cos 50°,
    /// 5 + 2.8·sin 50°) ≈ (8.0, 7.14). The short chained segments from (7.1, 5) form an arc of
    /// radius 0.9 that ends near 50°, marking θ.
    /// </summary>
    private static LessonStageData Adv10_16_2()
    {
        const string label = "CHECK";
        const string question = "Polar coordinates locate a point using...";
        const string body = "";
        // The first option is the correct one, to match correct: 0 below.
        string[] options = new[] {"A distance from the origin and an angle","Two perpendicular distances","Only an angle"};
        // Each TextPos entry lines up with the string at the same index. "3" and "6" sit 2.1 and
        // 4.2 right of the pole, just under the axis. The r and θ readouts sit at x = 13, right of
        // the grid, and the caption is at the top.
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 8f, 7.14f, 2f, 0f },
            },
            Segments = new[]
            {
                new[] { 1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8f, 7.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.1f, 5f, 7.09f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.09f, 5.1f, 7.08f, 5.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.08f, 5.19f, 7.05f, 5.29f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.05f, 5.29f, 7.02f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.02f, 5.38f, 6.97f, 5.47f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.97f, 5.47f, 6.91f, 5.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.91f, 5.55f, 6.85f, 5.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.85f, 5.62f, 6.78f, 5.69f, 2f, 0f, 0f, 0f, 0f, 0f },

            },
            Circles = new[]
                       {
new[] { 6.2f, 5f, 2.1f, 6f },
new[] { 6.2f, 5f, 4.2f, 6f },
                       },
            TextValues = new[] {"3","6","r = 4","θ = 50°","A distance r and an angle θ"},
            TextPos = new[]
            {
    new[] { 8.3f, 4.6f, 6f, 12f },
    new[] { 10.4f, 4.6f, 6f, 12f },
    new[] { 13f, 7.2f, 1f, 18 },
    new[] { 13f, 6f, 2f, 18 },
    new[] { 8f, 9.4f, 2f, 15 },
},
        };
        // The feedback is passed with named arguments here. The correct index is still the first
        // option.
        return LessonStageData.AlGraphChoice(
            label, question, body,
            spec,options,correct:0,
            correctMsg: "Correct! Polar coordinates use a distance from the origin, r, and an angle, θ.",
            wrongMsg: "Think back to the very first definition in this lesson.");
    }
    /// <summary>
    /// Uses the same polar grid and 0.7 scale as Adv10_16_2. r = 5 becomes 3.5 plot units, and at
    /// 60° that gives (6.2 + 1.75, 5 + 3.03) = (7.95, 8.03), where both the point and the radius
    /// segment end. The θ arc again has radius 0.9 and stops at (6.65, 5.78), 0.45 across and 0.78
    /// up from the pole, which is 60°.
    /// </summary>
    private static LessonStageData Adv10_16_3()
    {
        const string label = "PRACTICE 1 OF 5";
        // The question says "approximately" because 5·sin 60° is 4.330… and is shown rounded to
        // 4.33.
        const string question = "A point has r = 5 and θ = 60°. Its Cartesian form is approximately...";
        const string body = "";
        // The distractors are the raw polar pair and the pair with cos and sin swapped.
        string[] options = new[] {"(2.5, 4.33)","(5, 60)","(4.33, 2.5)"};
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 7.95f, 8.03f, 2f, 0f },
            },
            Segments = new[]
            {
                new[] { 1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 7.95f, 8.03f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.1f, 5f, 7.09f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.09f, 5.1f, 7.08f, 5.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.08f, 5.21f, 7.05f, 5.31f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.05f, 5.31f, 7f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 5.4f, 6.95f, 5.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.95f, 5.49f, 6.89f, 5.58f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.89f, 5.58f, 6.82f, 5.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.82f, 5.65f, 6.74f, 5.72f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.74f, 5.72f, 6.65f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f }
            
            },
            Circles = new[]
                       {
new[] { 6.2f, 5f, 2.1f, 6f },
new[] { 6.2f, 5f, 4.2f, 6f },
                       },
            TextValues = new[] {"3","6","r = 5","θ = 60°","r = 5, θ = 60°"},
            TextPos = new[]
            {
                new[] { 8.3f, 4.6f, 6f, 12f },
                new[] { 10.4f, 4.6f, 6f, 12f },
                new[] { 13f, 7.2f, 1f, 18 },
                new[] { 13f, 6f, 2f, 18 },
                new[] { 8f, 9.4f, 2f, 15 },
            },
        };
        // The correct index is passed here by position as 0, which still picks "(2.5, 4.33)".
        return LessonStageData.AlGraphChoice(
            label, question, body,
            spec,options,0,
            correctMsg: "Correct! x = 5cos(60°) = 2.5, y = 5sin(60°) ≈ 4.33.",
            wrongMsg: "Apply x = r·cos θ and y = r·sin θ with r = 5, θ = 60°.");
    }
    /// <summary>
    /// Traces r = 2 sin θ with 18 segments, each covering a 10° step from the pole. The path
    /// reaches the top (6.2, 8.23) at θ = 90° and returns to the pole at 180°. The first step, θ =
    /// 10°, gives r ≈ 0.347; at about 1.615 plot units per unit that is (6.2 + 0.55, 5 + 0.10) =
    /// (6.75, 5.1). The same 18 segments are listed a second time for 180° to 360°, where r is
    /// negative and retraces the same circle, as the caption states. This stage has no point and no
    /// ring labels.
    /// </summary>
    private static LessonStageData Adv10_16_4()
    {
        const string label = "PRACTICE 2 OF 5";
        const string question = "What shape does r = 2sin θ trace?";
        const string body = "";
        // "A circle" is first, to match correct: 0.
        string[] options = new[] {"A circle","A straight line","A square"};
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 6.75f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.75f, 5.1f, 7.24f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.24f, 5.38f, 7.6f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.6f, 5.81f, 7.79f, 6.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.79f, 6.33f, 7.79f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.79f, 6.9f, 7.6f, 7.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.6f, 7.42f, 7.24f, 7.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.24f, 7.85f, 6.75f, 8.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.75f, 8.13f, 6.2f, 8.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 8.23f, 5.65f, 8.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.65f, 8.13f, 5.16f, 7.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.16f, 7.85f, 4.8f, 7.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.8f, 7.42f, 4.61f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.61f, 6.9f, 4.61f, 6.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.61f, 6.33f, 4.8f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.8f, 5.81f, 5.16f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.16f, 5.38f, 5.65f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.65f, 5.1f, 6.2f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 6.75f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.75f, 5.1f, 7.24f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.24f, 5.38f, 7.6f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.6f, 5.81f, 7.79f, 6.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.79f, 6.33f, 7.79f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.79f, 6.9f, 7.6f, 7.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.6f, 7.42f, 7.24f, 7.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.24f, 7.85f, 6.75f, 8.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.75f, 8.13f, 6.2f, 8.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 8.23f, 5.65f, 8.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.65f, 8.13f, 5.16f, 7.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.16f, 7.85f, 4.8f, 7.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.8f, 7.42f, 4.61f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.61f, 6.9f, 4.61f, 6.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.61f, 6.33f, 4.8f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.8f, 5.81f, 5.16f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.16f, 5.38f, 5.65f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.65f, 5.1f, 6.2f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },


            },
            Circles = new[]
                       {
new[] { 6.2f, 5f, 2.1f, 6f },
new[] { 6.2f, 5f, 4.2f, 6f },
                       },
            TextValues = new[] { "r = 2 sin θ traced as θ goes 0° to 360°" },
            TextPos = new[]
            {
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // The hint asks the learner to plot points; the drawn loop closes at the pole.
        return LessonStageData.AlGraphChoice(
            label, question, body,
            spec,options,correct:0,
            correctMsg: "Correct! r = 2sin θ traces a circle passing through the origin.",
            wrongMsg: "Sketch a few points of r = 2 sin θ: the path closes into a loop.");
    }
    /// <summary>
    /// Uses the same rings and spokes, but the labels now read 5 and 10, so radii 2.1 and 4.2 mean
    /// 0.42 plot units per polar unit. r = 10 becomes 4.2 along θ = 0°, so the point and the radius
    /// segment end at (10.4, 5) on the outer ring. With θ at 0°, no angle arc is drawn.
    /// </summary>
    private static LessonStageData Adv10_16_5()
    {
        const string label = "PRACTICE 3 OF 5";
        const string question = "r = 10, θ = 0°. What is (x, y)?";
        const string body = "";
        // The distractors are the coordinates swapped and the pole itself.
        string[] options = new[] {"(10, 0)","(0, 10)","(0, 0)"};
        var spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new[]
            {
                new[] { 10.4f, 5f, 2f, 0f },
            },
            Segments = new[]
            {
                new[] { 1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.2f, 5f, 10.4f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
            },
            Circles = new[]
                       {
new[] { 6.2f, 5f, 2.1f, 6f },
new[] { 6.2f, 5f, 4.2f, 6f },
                       },
            TextValues = new[] {"5","10","r = 10","θ = 0°","r = 10, θ = 0°"},
            TextPos = new[]
            {
                new[] { 8.3f, 4.6f, 6f, 12f },
                new[] { 10.4f, 4.6f, 6f, 12f },
                new[] { 13f, 7.2f, 1f, 18 },
                new[] { 13f, 6f, 2f, 18 },
                new[] { 8f, 9.4f, 2f, 15 },
            },
        };
        // The hint gives both conversion formulas: cos 0° = 1 and sin 0° = 0 give (10, 0).
        return LessonStageData.AlGraphChoice(
            label, question, body,
            spec,options,correct:0,
            correctMsg: "Correct!",
            wrongMsg: "Use x = r·cos θ and y = r·sin θ.");
    }

    #endregion
}
