/*
 * Builds the stage data for two lessons. One is the last four practice stages of dividing by a
 * decimal. The other is the start of the percentage lesson, with its full stage list. Each stage
 * builder fills an AlgPlaneSpec on a 16 by 10 plane with outlined edges (Segments), shaded shapes
 * (Polys) and labels (TextValues placed by the matching TextPos row). It hands that spec, with a
 * tag, prompt and answer options, to a LessonStageData factory. FractionsL31 lists these builders
 * between a Teach stage and a Complete stage. Every builder is static, shares no state and makes a
 * new spec on each call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;
using UnityEngine.InputSystem.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice stage for 6.3 ÷ 0.9. It draws one tile per group of 0.9, so the picture shows seven
    /// tiles, which is the answer the learner has to count.
    /// </summary>
    private static LessonStageData Frac30_4()
    {
        // The tag states the stage's place among the practice stages, so keep it in step with the
        // stage order if builders are moved.
        string tag = "PRACTICE 2 OF 5";
        string prompt = "6.3 ÷ 0.9 =";
        string body = "";
        // The band from x = 2 to x = 14 is split into as many equal tiles as the quotient, and
        // each tile is pulled in by 0.03 on both sides. Here 12 / 7 ≈ 1.714, so the first tile
        // spans 2.03 to about 3.68. All tiles sit between y = 4.4 and 5.6, centred on the plane's
        // middle height of 5. Each tile is four segments that trace its rectangle, plus one Poly
        // with the same four corners. The fifth number of a segment equals the first number of
        // that tile's Poly. That number runs 0, 5, 1, 2, 4, 3 and then repeats, so neighbouring
        // tiles differ.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2.03f, 4.4f, 3.68f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.68f, 4.4f, 3.68f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.68f, 5.6f, 2.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.03f, 5.6f, 2.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.74f, 4.4f, 5.4f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.4f, 4.4f, 5.4f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.4f, 5.6f, 3.74f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.74f, 5.6f, 3.74f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.46f, 4.4f, 7.11f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.11f, 4.4f, 7.11f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.11f, 5.6f, 5.46f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.46f, 5.6f, 5.46f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.17f, 4.4f, 8.83f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.83f, 4.4f, 8.83f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.83f, 5.6f, 7.17f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.17f, 5.6f, 7.17f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.89f, 4.4f, 10.54f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.54f, 4.4f, 10.54f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.54f, 5.6f, 8.89f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.89f, 5.6f, 8.89f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.6f, 4.4f, 12.26f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.26f, 4.4f, 12.26f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.26f, 5.6f, 10.6f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.6f, 5.6f, 10.6f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.32f, 4.4f, 13.97f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 4.4f, 13.97f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 5.6f, 12.32f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.32f, 5.6f, 12.32f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 0f, 0.4f, 2.03f, 4.4f, 3.68f, 4.4f, 3.68f, 5.6f, 2.03f, 5.6f },
                new[] { 5f, 0.4f, 3.74f, 4.4f, 5.4f, 4.4f, 5.4f, 5.6f, 3.74f, 5.6f },
                new[] { 1f, 0.4f, 5.46f, 4.4f, 7.11f, 4.4f, 7.11f, 5.6f, 5.46f, 5.6f },
                new[] { 2f, 0.4f, 7.17f, 4.4f, 8.83f, 4.4f, 8.83f, 5.6f, 7.17f, 5.6f },
                new[] { 4f, 0.4f, 8.89f, 4.4f, 10.54f, 4.4f, 10.54f, 5.6f, 8.89f, 5.6f },
                new[] { 3f, 0.4f, 10.6f, 4.4f, 12.26f, 4.4f, 12.26f, 5.6f, 10.6f, 5.6f },
                new[] { 0f, 0.4f, 12.32f, 4.4f, 13.97f, 4.4f, 13.97f, 5.6f, 12.32f, 5.6f },
            },
            TextValues = new[] { "6.3 split into groups of 0.9", "count the groups" },
            TextPos = new[]
            {
                new[] { 8f, 7.3f, 7f, 20f },
                new[] { 8f, 3.3f, 2f, 18f },
            },
        };
        // The first option, at index 0, is the true quotient 7. The options 0.7 and 70 are the
        // same digit with the decimal point moved one place either way. The last two strings
        // explain the step of turning 6.3 ÷ 0.9 into 63 ÷ 9.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[] { "7", "0.7", "70" }, 0,
            "Multiply both by 10: 63 ÷ 9 = 7.",
            "Multiply both numbers by 10 to make the divisor a whole number.");
    }

    /// <summary>
    /// Concept check with no tiles. A worked pair, 4.8 ÷ 0.6 and 48 ÷ 6, both equal 8, and this
    /// shows why scaling both numbers keeps the quotient.
    /// </summary>
    private static LessonStageData Frac30_5()
    {
        string tag = "PRACTICE 3 OF 5";
        string prompt = "Why does multiplying both numbers by 10 not change the answer?";
        string body = "";
        // Two boxes 3.4 units wide sit symmetrically about x = 8 (4.25 + 11.75 = 16), joined by an
        // arrow. The arrow shaft runs from 7.7 to 8.3 at y = 5, and two short strokes run back
        // from its tip at (8.3, 5) to form the head. The first and third labels sit at the box
        // centres, for example (4.25 + 7.65) / 2 = 5.95. The "× 10 both" label sits just above the
        // arrow.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 4.25f, 4.2f, 7.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.65f, 5.8f, 4.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.25f, 5.8f, 4.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.7f, 5f, 8.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.3f, 5f, 8.1f, 5.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.3f, 5f, 8.1f, 4.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.35f, 4.2f, 11.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.75f, 4.2f, 11.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.75f, 5.8f, 8.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 1f, 0.25f, 4.25f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 4.25f, 5.8f },
                new[] { 1f, 0.25f, 8.35f, 4.2f, 11.75f, 4.2f, 11.75f, 5.8f, 8.35f, 5.8f },
            },
            TextValues = new[] { "4.8 ÷ 0.6", "× 10 both", "48 ÷ 6", "Multiply both by 10" },
            TextPos = new[]
            {
                new[] { 5.95f, 5f, 7f, 24f },
                new[] { 8f, 6.1f, 2f, 16f },
                new[] { 10.05f, 5f, 7f, 24f },
                new[] { 8f, 8.6f, 2f, 15f },
            },
        };
        // The option at index 0 is the only one that states the rule. The other two deny the rule
        // or call it chance.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[]
            {
                "Because scaling both the dividend and divisor by the same factor preserves the division result",
                "It actually does change the answer",
                "Multiplying by 10 is just a coincidence that happens to work",
            },
            0,
            "Scaling both numbers equally keeps the ratio between them the same.",
            "As long as both numbers scale by the same factor, the division result stays identical.");
    }

    /// <summary>
    /// Practice stage for 1.6 ÷ 0.4. It uses the same tile layout as the 6.3 ÷ 0.9 stage, with four
    /// tiles.
    /// </summary>
    private static LessonStageData Frac30_6()
    {
        string tag = "PRACTICE 4 OF 5";
        string prompt = "1.6 ÷ 0.4 =";
        string body = "";
        // The width 12 / 4 = 3 gives tiles of 2.03–4.97, 5.03–7.97, 8.03–10.97 and 11.03–13.97.
        // The edge values run 0, 5, 1, 2, the first four of the repeating sequence.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2.03f, 4.4f, 4.97f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.97f, 4.4f, 4.97f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.97f, 5.6f, 2.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.03f, 5.6f, 2.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.03f, 4.4f, 7.97f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.97f, 4.4f, 7.97f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.97f, 5.6f, 5.03f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.03f, 5.6f, 5.03f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.03f, 4.4f, 10.97f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.97f, 4.4f, 10.97f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.97f, 5.6f, 8.03f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.03f, 5.6f, 8.03f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.03f, 4.4f, 13.97f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 4.4f, 13.97f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 5.6f, 11.03f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.03f, 5.6f, 11.03f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 0f, 0.4f, 2.03f, 4.4f, 4.97f, 4.4f, 4.97f, 5.6f, 2.03f, 5.6f },
                new[] { 5f, 0.4f, 5.03f, 4.4f, 7.97f, 4.4f, 7.97f, 5.6f, 5.03f, 5.6f },
                new[] { 1f, 0.4f, 8.03f, 4.4f, 10.97f, 4.4f, 10.97f, 5.6f, 8.03f, 5.6f },
                new[] { 2f, 0.4f, 11.03f, 4.4f, 13.97f, 4.4f, 13.97f, 5.6f, 11.03f, 5.6f },
            },
            TextValues = new[] { "1.6 split into groups of 0.4", "count the groups" },
            TextPos = new[]
            {
                new[] { 8f, 7.3f, 7f, 20f },
                new[] { 8f, 3.3f, 2f, 18f },
            },
        };
        // The quotient 4 is at index 0. The options 0.4 and 40 differ only by where the decimal
        // point goes.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[] { "4", "0.4", "40" }, 0,
            "Multiply both by 10: 16 ÷ 4 = 4.",
            "Multiply both numbers by 10 to make the divisor a whole number.");
    }

    /// <summary>
    /// Practice stage for 9.6 ÷ 1.2, drawn as eight tiles in the same band as the other division
    /// stages.
    /// </summary>
    private static LessonStageData Frac30_7()
    {
        string tag = "PRACTICE 5 OF 5";
        string prompt = "9.6 ÷ 1.2 =";
        string body = "";
        // The width 12 / 8 = 1.5 gives tiles such as 2.03–3.47 and 3.53–4.97. With eight tiles the
        // edge value sequence wraps, so the seventh and eighth tiles reuse 0 and 5 from the first
        // two.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2.03f, 4.4f, 3.47f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.47f, 4.4f, 3.47f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.47f, 5.6f, 2.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.03f, 5.6f, 2.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.53f, 4.4f, 4.97f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.97f, 4.4f, 4.97f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.97f, 5.6f, 3.53f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.53f, 5.6f, 3.53f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.03f, 4.4f, 6.47f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.47f, 4.4f, 6.47f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.47f, 5.6f, 5.03f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.03f, 5.6f, 5.03f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.53f, 4.4f, 7.97f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.97f, 4.4f, 7.97f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.97f, 5.6f, 6.53f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.53f, 5.6f, 6.53f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.03f, 4.4f, 9.47f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.47f, 4.4f, 9.47f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.47f, 5.6f, 8.03f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.03f, 5.6f, 8.03f, 4.4f, 4f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.53f, 4.4f, 10.97f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.97f, 4.4f, 10.97f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.97f, 5.6f, 9.53f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.53f, 5.6f, 9.53f, 4.4f, 3f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.03f, 4.4f, 12.47f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.47f, 4.4f, 12.47f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.47f, 5.6f, 11.03f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.03f, 5.6f, 11.03f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.53f, 4.4f, 13.97f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 4.4f, 13.97f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.97f, 5.6f, 12.53f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.53f, 5.6f, 12.53f, 4.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 0f, 0.4f, 2.03f, 4.4f, 3.47f, 4.4f, 3.47f, 5.6f, 2.03f, 5.6f },
                new[] { 5f, 0.4f, 3.53f, 4.4f, 4.97f, 4.4f, 4.97f, 5.6f, 3.53f, 5.6f },
                new[] { 1f, 0.4f, 5.03f, 4.4f, 6.47f, 4.4f, 6.47f, 5.6f, 5.03f, 5.6f },
                new[] { 2f, 0.4f, 6.53f, 4.4f, 7.97f, 4.4f, 7.97f, 5.6f, 6.53f, 5.6f },
                new[] { 4f, 0.4f, 8.03f, 4.4f, 9.47f, 4.4f, 9.47f, 5.6f, 8.03f, 5.6f },
                new[] { 3f, 0.4f, 9.53f, 4.4f, 10.97f, 4.4f, 10.97f, 5.6f, 9.53f, 5.6f },
                new[] { 0f, 0.4f, 11.03f, 4.4f, 12.47f, 4.4f, 12.47f, 5.6f, 11.03f, 5.6f },
                new[] { 5f, 0.4f, 12.53f, 4.4f, 13.97f, 4.4f, 13.97f, 5.6f, 12.53f, 5.6f },
            },
            TextValues = new[] { "9.6 split into groups of 1.2", "count the groups" },
            TextPos = new[]
            {
                new[] { 8f, 7.3f, 7f, 20f },
                new[] { 8f, 3.3f, 2f, 18f },
            },
        };
        // The quotient 8 is at index 0. The options 0.8 and 80 are the one-place decimal slips.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[] { "8", "0.8", "80" }, 0,
            "Multiply both by 10: 96 ÷ 12 = 8.",
            "Multiply both numbers by 10 to make the divisor a whole number.");
    }

    /// <summary>
    /// Builds the percentage lesson as an array of stages. It starts with a Teach stage that links
    /// 25%, 25/100 and 0.25, and ends with a Complete stage. Each stage builder is called anew
    /// every time this method runs.
    /// </summary>
    private static LessonStageData[] FractionsL31()
    {
        // The position of each entry in this array sets the stage's place in the lesson. The CHECK
        // tag and the "PRACTICE n OF 5" tags inside the builders assume this order.
        return new[]
        {
            LessonStageData.Teach("SEE", "Percent Means Out of 100",
                "25% = 25/100 = 0.25",
                "A percentage is just a fraction with a denominator of 100 — the same amount, a different notation."),

            Frac31_1(),
            Frac31_2(),
            Frac31_3(),
            Frac31_4(),
            Frac31_5(),
            Frac31_6(),
            Frac31_7(),

            LessonStageData.Complete("🥧", "Lesson Complete: What Is a Percentage?"),
        };
    }

    /// <summary>
    /// Hands-on stage built with AlGeoLab rather than a multiple-choice call. Its plane has the
    /// same bounds and size as the other stages but no preset shapes.
    /// </summary>
    private static LessonStageData Frac31_1()
    {
        // The 40 in the float array and the 100 in the int array are the figures that the prompt
        // and the success message quote, so change them together with the text.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Shade 40 squares of the grid and read the percentage.",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
                Geo = true,
            },
            102, 0, 0, new[] { 40f, 0f, 0f },
            new[] { 0, 100, 0, 0, 0, 0 },
            "40 squares out of 100 is 40%!", null);
    }

    /// <summary>
    /// Check stage that asks for 25 shaded squares out of 100 to be read as a percentage.
    /// </summary>
    private static LessonStageData Frac31_2()
    {
        string tag = "CHECK";
        string prompt = "25 shaded squares out of 100 represents:";
        string body = "";
        // The grid is 10 by 10, running from (2, 1.5) to (8.6, 8.1) with cells 0.66 wide. That
        // takes 11 vertical and 11 horizontal lines, drawn as 22 full-length segments. The outer
        // edges and the midlines at x = 5.3 and y = 4.8 (2 + 5 × 0.66) carry edge value 7; the
        // other lines carry 6. Three Polys shade the two top rows of ten and then a half row, from
        // x = 2 to 5.3, of five: 10 + 10 + 5 = 25 squares. The two upper labels sit to the right
        // of the grid at x = 12.3, and the third sits above it.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f },
                new[] { 2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f },
                new[] { 2f, 0.5f, 2f, 6.12f, 5.3f, 6.12f, 5.3f, 6.78f, 2f, 6.78f },
            },
            TextValues = new[] { "25 out of 100", "25%", "Each square is 1%" },
            TextPos = new[]
            {
                new[] { 12.3f, 7.4f, 7f, 22f },
                new[] { 12.3f, 6.1f, 2f, 22f },
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // The answer 25% is at index 0. The options 0.025 and 2.5% are readings that are off by a
        // factor of ten.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[] { "25%", "0.025", "2.5%" }, 0,
            "25 out of 100 is 25%.", "A percentage directly counts squares shaded out of 100.");
    }

    /// <summary>
    /// First numbered practice stage. It uses the same grid as the check stage, with sixty squares
    /// shaded.
    /// </summary>
    private static LessonStageData Frac31_3()
    {
        string tag = "PRACTICE 1 OF 5";
        string prompt = "60 shaded squares out of 100 represents:";
        string body = "";
        // The grid lines match the check stage exactly. The six Polys each shade a full row of
        // ten, going down from the top edge at 8.1 to y = 4.14, which gives 6 × 10 = 60 squares.
        // The 60% fill therefore ends one row below the bold midline at 4.8.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new[]
            {
                new[] { 2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f },
                new[] { 2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f },
                new[] { 2f, 0.5f, 2f, 6.12f, 8.6f, 6.12f, 8.6f, 6.78f, 2f, 6.78f },
                new[] { 2f, 0.5f, 2f, 5.46f, 8.6f, 5.46f, 8.6f, 6.12f, 2f, 6.12f },
                new[] { 2f, 0.5f, 2f, 4.8f, 8.6f, 4.8f, 8.6f, 5.46f, 2f, 5.46f },
                new[] { 2f, 0.5f, 2f, 4.14f, 8.6f, 4.14f, 8.6f, 4.8f, 2f, 4.8f },
            },
            TextValues = new[] { "60 out of 100", "60%", "Each square is 1%" },
            TextPos = new[]
            {
                new[] { 12.3f, 7.4f, 7f, 22f },
                new[] { 12.3f, 6.1f, 2f, 22f },
                new[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // The answer 60% is at index 0. The options 0.6% and 6% move the decimal point, which
        // tests whether the learner reads the count directly as a percentage.
        return LessonStageData.AlGraphChoice(tag, prompt, body, plane,
            new[] { "60%", "0.6%", "6%" }, 0,
            "60 out of 100 is 60%.", "The percent sign directly represents parts out of 100.");
    }
}
