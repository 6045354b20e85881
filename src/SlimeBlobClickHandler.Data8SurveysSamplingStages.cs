/*
 * Builds the content of three lesson stages on surveys and sampling. Each one is a static method
 * of this partial class that returns a LessonStageData made by one of that type's factory methods.
 * Two stages are multiple-choice questions: each fills an AlgPlaneSpec with outlines, filled
 * shapes and labels, then passes it to AlGraphChoice along with the options, an option index and
 * two feedback lines. The third stage hands AlGeoLab a plane with only its bounds set, plus
 * numeric settings. All three use the same 16 by 10 plane shown at 520 by 325 with zoom 1.35. The
 * methods share no state and never call each other, so they can run in any order.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

// ============================================================================
//  SlimeBlobClickHandler — Data8 Surveys and Sampling stages
// ============================================================================


public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the last practice stage, a choice among three survey questions drawn over a sketch of
    /// a labelled rectangle. Every array is created inside the method, so no two calls share one.
    /// </summary>
    static LessonStageData Data8_2_7()
    {
        // The "5 of 5" count is plain text and is not worked out from any stage list. It has to be
        // edited by hand if practice stages are added, removed or reordered.
        string eyebrow = "PRACTICE 5 OF 5";
        // The goal in this prompt is repeated in the third plane label and decides which option
        // counts as right. A change here means checking both the label and the options passed
        // below.
        string question = "Pick the best survey question for this goal: find out how much time students spend reading each week.";
        string body = "";
        // The first four segments outline a 7 by 7.2 rectangle from (4.5, 1.2) to (11.5, 8.4). The
        // next four outline a 2.4 by 0.7 tab from (6.8, 8.1) to (9.2, 8.8) across its top edge,
        // and the last is a rule at y 5.65 from x 5 to 11. Both shapes are centred on x 8, and so
        // are all three labels. Each TextPos row starts with that label's x and y and pairs with
        // TextValues by index: "Reading time" at y 7.3 and "hours per week?" at 6.1 sit above the
        // rule, and the goal at 9.55 sits above the tab.
        var plane = new AlgPlaneSpec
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
                new float[] { 4.5f, 1.2f, 11.5f, 1.2f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 11.5f, 1.2f, 11.5f, 8.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 11.5f, 8.4f, 4.5f, 8.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 4.5f, 8.4f, 4.5f, 1.2f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 6.8f, 8.1f, 9.2f, 8.1f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 9.2f, 8.1f, 9.2f, 8.8f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 9.2f, 8.8f, 6.8f, 8.8f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 6.8f, 8.8f, 6.8f, 8.1f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 5f, 5.65f, 11f, 5.65f, 6f, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][]
            {
                new float[] { 7f, 0.08f, 4.5f, 1.2f, 11.5f, 1.2f, 11.5f, 8.4f, 4.5f, 8.4f },
                new float[] { 2f, 0.6f, 6.8f, 8.1f, 9.2f, 8.1f, 9.2f, 8.8f, 6.8f, 8.8f },
            },
            TextValues = new string[] { "Reading time", "hours per week?", "Goal: how much time students read" },
            TextPos = new float[][]
            {
                new float[] { 8f, 7.3f, 2f, 17f },
                new float[] { 8f, 6.1f, 7f, 14f },
                new float[] { 8f, 9.55f, 2f, 15f },
            },
        };
        // Index 0 points at the hours-per-week question, the one the first feedback line
        // describes. If the options array is reordered, that index has to move with it, or the two
        // closing strings will pair with the wrong picks.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "How many hours do you spend reading each week?", "Do you like reading?", "What is your favorite book?" },
            0,
            "That question directly measures reading time.",
            "That question does not measure how much time is spent reading.");
    }

    /// <summary>
    /// Builds a hands-on stage with no drawn shapes. Only the plane bounds are set, so the rest of
    /// what AlGeoLab does here comes from the numeric arguments.
    /// </summary>
    static LessonStageData Data8_3_1()
    {
        // Named arguments bind by name, so their order in this call can change freely, but each
        // value must still fit its parameter. targets is a three-element array left at its default
        // zeros. The "3 blue and 3 purple" in the done message is half of the "exactly 6" in the
        // prompt, so changing the count in one text means changing the other.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "The village is half blue robes, half purple. Choose exactly 6 villagers for a representative sample.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            mode: 40,
            variant: 0,
            code: 0,
            targets: new float[3],
            sliders: new int[] { 0, 6, 6, 0, 0, 0 },
            doneMsg: "An even mix — 3 blue and 3 purple — reflects the whole village!");
    }

    /// <summary>
    /// Builds a check question on a biased sample. Its plane shows two rows of ten squares, each
    /// with a point above it, with four squares boxed and one label across the top.
    /// </summary>
    static LessonStageData Data8_3_2()
    {
        // This label, like "PRACTICE" and "TRY IT" in the stages above, is display text only, and
        // nothing in this file reads it back.
        string eyebrow = "CHECK";
        // The prompt names the cafeteria workers without a count. The number 4 appears only in the
        // plane label and in the four outlined squares of the top row, so those two must agree if
        // either changes.
        string question = "A school wants to know what all students think about the cafeteria, but only asks the cafeteria workers. Is this a good sample?";
        string body = "";
        // The points sit at y 6.85 and 5.35, each 0.23 above the top of its row of squares (6.62
        // and 5.12). The squares are 0.5 wide, centred on x 3 through 12 one unit apart, and each
        // is built from four segments. The first four squares of the top row also get a wider 0.84
        // by 1.37 outline (x ± 0.42, y 5.98 to 7.35) that takes in both the square and its point.
        // The tenth point in each row sits at x 12, over the last square. The polys fill the twenty
        // squares in the same row-by-row order as their outlines, so add or move a square in both
        // lists. The single label pairs with the single TextPos entry.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 3f, 6.85f, 5f, 0 },
                new float[] { 4f, 6.85f, 5f, 0 },
                new float[] { 5f, 6.85f, 5f, 0 },
                new float[] { 6f, 6.85f, 5f, 0 },
                new float[] { 7f, 6.85f, 5f, 0 },
                new float[] { 8f, 6.85f, 5f, 0 },
                new float[] { 9f, 6.85f, 5f, 0 },
                new float[] { 10f, 6.85f, 5f, 0 },
                new float[] { 11f, 6.85f, 5f, 0 },
                new float[] { 12f, 6.85f, 5f, 0 },
                new float[] { 3f, 5.35f, 5f, 0 },
                new float[] { 4f, 5.35f, 5f, 0 },
                new float[] { 5f, 5.35f, 5f, 0 },
                new float[] { 6f, 5.35f, 5f, 0 },
                new float[] { 7f, 5.35f, 5f, 0 },
                new float[] { 8f, 5.35f, 5f, 0 },
                new float[] { 9f, 5.35f, 5f, 0 },
                new float[] { 10f, 5.35f, 5f, 0 },
                new float[] { 11f, 5.35f, 5f, 0 },
                new float[] { 12f, 5.35f, 5f, 0 },
            },
            Segments = new float[][]
            {
                new float[] { 2.75f, 6.11f, 3.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.25f, 6.11f, 3.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.25f, 6.62f, 2.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 2.75f, 6.62f, 2.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 2.58f, 5.98f, 3.42f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 3.42f, 5.98f, 3.42f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 3.42f, 7.35f, 2.58f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 2.58f, 7.35f, 2.58f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 3.75f, 6.11f, 4.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.25f, 6.11f, 4.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.25f, 6.62f, 3.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.75f, 6.62f, 3.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.58f, 5.98f, 4.42f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 4.42f, 5.98f, 4.42f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 4.42f, 7.35f, 3.58f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 3.58f, 7.35f, 3.58f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 4.75f, 6.11f, 5.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.25f, 6.11f, 5.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.25f, 6.62f, 4.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.75f, 6.62f, 4.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.58f, 5.98f, 5.42f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 5.42f, 5.98f, 5.42f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 5.42f, 7.35f, 4.58f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 4.58f, 7.35f, 4.58f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 6.11f, 6.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.25f, 6.11f, 6.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.25f, 6.62f, 5.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 6.62f, 5.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.58f, 5.98f, 6.42f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 6.42f, 5.98f, 6.42f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 6.42f, 7.35f, 5.58f, 7.35f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 5.58f, 7.35f, 5.58f, 5.98f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 6.75f, 6.11f, 7.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.25f, 6.11f, 7.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.25f, 6.62f, 6.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.75f, 6.62f, 6.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.75f, 6.11f, 8.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.25f, 6.11f, 8.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.25f, 6.62f, 7.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.75f, 6.62f, 7.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.75f, 6.11f, 9.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.25f, 6.11f, 9.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.25f, 6.62f, 8.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.75f, 6.62f, 8.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.75f, 6.11f, 10.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.25f, 6.11f, 10.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.25f, 6.62f, 9.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.75f, 6.62f, 9.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.75f, 6.11f, 11.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.25f, 6.11f, 11.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.25f, 6.62f, 10.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.75f, 6.62f, 10.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.75f, 6.11f, 12.25f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 12.25f, 6.11f, 12.25f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 12.25f, 6.62f, 11.75f, 6.62f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.75f, 6.62f, 11.75f, 6.11f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 2.75f, 4.61f, 3.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.25f, 4.61f, 3.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.25f, 5.12f, 2.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 2.75f, 5.12f, 2.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.75f, 4.61f, 4.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.25f, 4.61f, 4.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.25f, 5.12f, 3.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 3.75f, 5.12f, 3.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.75f, 4.61f, 5.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.25f, 4.61f, 5.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.25f, 5.12f, 4.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 4.75f, 5.12f, 4.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 4.61f, 6.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.25f, 4.61f, 6.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.25f, 5.12f, 5.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 5.12f, 5.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.75f, 4.61f, 7.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.25f, 4.61f, 7.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.25f, 5.12f, 6.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 6.75f, 5.12f, 6.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.75f, 4.61f, 8.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.25f, 4.61f, 8.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.25f, 5.12f, 7.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 7.75f, 5.12f, 7.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.75f, 4.61f, 9.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.25f, 4.61f, 9.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.25f, 5.12f, 8.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 8.75f, 5.12f, 8.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.75f, 4.61f, 10.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.25f, 4.61f, 10.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.25f, 5.12f, 9.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 9.75f, 5.12f, 9.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.75f, 4.61f, 11.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.25f, 4.61f, 11.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.25f, 5.12f, 10.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 10.75f, 5.12f, 10.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.75f, 4.61f, 12.25f, 4.61f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 12.25f, 4.61f, 12.25f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 12.25f, 5.12f, 11.75f, 5.12f, 5f, 0, 0, 0, 0, 0 },
                new float[] { 11.75f, 5.12f, 11.75f, 4.61f, 5f, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][]
            {
                new float[] { 5f, 0.6f, 2.75f, 6.11f, 3.25f, 6.11f, 3.25f, 6.62f, 2.75f, 6.62f },
                new float[] { 5f, 0.6f, 3.75f, 6.11f, 4.25f, 6.11f, 4.25f, 6.62f, 3.75f, 6.62f },
                new float[] { 5f, 0.6f, 4.75f, 6.11f, 5.25f, 6.11f, 5.25f, 6.62f, 4.75f, 6.62f },
                new float[] { 5f, 0.6f, 5.75f, 6.11f, 6.25f, 6.11f, 6.25f, 6.62f, 5.75f, 6.62f },
                new float[] { 5f, 0.6f, 6.75f, 6.11f, 7.25f, 6.11f, 7.25f, 6.62f, 6.75f, 6.62f },
                new float[] { 5f, 0.6f, 7.75f, 6.11f, 8.25f, 6.11f, 8.25f, 6.62f, 7.75f, 6.62f },
                new float[] { 5f, 0.6f, 8.75f, 6.11f, 9.25f, 6.11f, 9.25f, 6.62f, 8.75f, 6.62f },
                new float[] { 5f, 0.6f, 9.75f, 6.11f, 10.25f, 6.11f, 10.25f, 6.62f, 9.75f, 6.62f },
                new float[] { 5f, 0.6f, 10.75f, 6.11f, 11.25f, 6.11f, 11.25f, 6.62f, 10.75f, 6.62f },
                new float[] { 5f, 0.6f, 11.75f, 6.11f, 12.25f, 6.11f, 12.25f, 6.62f, 11.75f, 6.62f },
                new float[] { 5f, 0.6f, 2.75f, 4.61f, 3.25f, 4.61f, 3.25f, 5.12f, 2.75f, 5.12f },
                new float[] { 5f, 0.6f, 3.75f, 4.61f, 4.25f, 4.61f, 4.25f, 5.12f, 3.75f, 5.12f },
                new float[] { 5f, 0.6f, 4.75f, 4.61f, 5.25f, 4.61f, 5.25f, 5.12f, 4.75f, 5.12f },
                new float[] { 5f, 0.6f, 5.75f, 4.61f, 6.25f, 4.61f, 6.25f, 5.12f, 5.75f, 5.12f },
                new float[] { 5f, 0.6f, 6.75f, 4.61f, 7.25f, 4.61f, 7.25f, 5.12f, 6.75f, 5.12f },
                new float[] { 5f, 0.6f, 7.75f, 4.61f, 8.25f, 4.61f, 8.25f, 5.12f, 7.75f, 5.12f },
                new float[] { 5f, 0.6f, 8.75f, 4.61f, 9.25f, 4.61f, 9.25f, 5.12f, 8.75f, 5.12f },
                new float[] { 5f, 0.6f, 9.75f, 4.61f, 10.25f, 4.61f, 10.25f, 5.12f, 9.75f, 5.12f },
                new float[] { 5f, 0.6f, 10.75f, 4.61f, 11.25f, 4.61f, 11.25f, 5.12f, 10.75f, 5.12f },
                new float[] { 5f, 0.6f, 11.75f, 4.61f, 12.25f, 4.61f, 12.25f, 5.12f, 11.75f, 5.12f },
            },
            TextValues = new string[]
            {
                "Only 4 cafeteria workers were asked",
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // Option 0 is "Poor sample", matching the 0 passed next. Both feedback lines argue that
        // the group asked is too narrow. Swapping the option order without moving the index would
        // pair them with the wrong pick.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "Poor sample", "Good sample" },
            0,
            "Cafeteria workers are not representative of all students.",
            "Cafeteria workers are a very narrow group, not the whole student body.");
    }

}
