/*
 * Builds the data for a graph-reading lesson: two questions on a paired bar chart of class votes
 * per sport, then a run of stages on a line graph of five days' temperatures. Each static method
 * fills a new AlgPlaneSpec on the same plane (0–16 by 0–10, 520 by 325, zoom 1.35). It draws the
 * chart itself from Segments, Polys, Points and text rows, then wraps the spec with
 * LessonStageData.AlGraphChoice or, once, AlGeoLab. The methods share no state and build new
 * arrays on every call. Data values map linearly onto plane coordinates, so a label and the shape
 * it describes must be edited together.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the paired-bar stage that asks which class has the larger total. The chart holds
    /// three sports with two bars each, and the labels and bar heights agree: Class A is 8, 6 and 3
    /// (17 in total) and Class B is 5, 9 and 4 (18 in total).
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_8_6()
    {
        // The vertical scale maps 0 votes to y 1.8, and each gridline step of about 1.067 adds 2
        // votes, so one vote is about 0.533. For example, the Class B basketball bar tops out at
        // 6.6, and (6.6 − 1.8) / 0.533 ≈ 9, which matches its "9" label. The first two Segments
        // rows are the axes, with fifth value 7. The next six are gridlines, with fifth value 6.
        // Each bar is then four rows that trace a closed rectangle. Its Polys row repeats the same
        // four corners after a leading 2 or 1 and a 0.45. The two small 0.4 by 0.4 squares near y
        // 9 are the legend. They use 0.6 in place of 0.45, and their leading 2 or 1 matches the
        // third TextPos value of the "Class A" and "Class B" labels. TextValues and TextPos pair
        // by index, and both hold 19 entries. Each value label sits 0.45 above its bar top and
        // centred on the bar. For example, the Class A soccer bar spans x 3.77–5.25 and tops at
        // 6.07, so its label is at (4.51, 6.52). Sport names sit at y 1.2, below the baseline.
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 2.87f, 14.5f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 7.13f, 14.5f, 7.13f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.77f, 1.8f, 5.25f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 1.8f, 5.25f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 6.07f, 3.77f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.77f, 6.07f, 3.77f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.35f, 1.8f, 6.83f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.83f, 1.8f, 6.83f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.83f, 4.47f, 5.35f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 4.47f, 5.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.47f, 1.8f, 8.95f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 1.8f, 8.95f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 5f, 7.47f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.47f, 5f, 7.47f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.05f, 1.8f, 10.53f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 1.8f, 10.53f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 6.6f, 9.05f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.05f, 6.6f, 9.05f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.17f, 1.8f, 12.65f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.65f, 1.8f, 12.65f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.65f, 3.4f, 11.17f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.17f, 3.4f, 11.17f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.75f, 1.8f, 14.23f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.23f, 1.8f, 14.23f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.23f, 3.93f, 12.75f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.75f, 3.93f, 12.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9f, 8.9f, 9.4f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 8.9f, 9.4f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 9.3f, 9f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 9.3f, 9f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 8.9f, 12.4f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.4f, 8.9f, 12.4f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.4f, 9.3f, 12f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 9.3f, 12f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.45f, 3.77f, 1.8f, 5.25f, 1.8f, 5.25f, 6.07f, 3.77f, 6.07f }, new float[] { 1f, 0.45f, 5.35f, 1.8f, 6.83f, 1.8f, 6.83f, 4.47f, 5.35f, 4.47f },
                new float[] { 2f, 0.45f, 7.47f, 1.8f, 8.95f, 1.8f, 8.95f, 5f, 7.47f, 5f },
                new float[] { 1f, 0.45f, 9.05f, 1.8f, 10.53f, 1.8f, 10.53f, 6.6f, 9.05f, 6.6f },
                new float[] { 2f, 0.45f, 11.17f, 1.8f, 12.65f, 1.8f, 12.65f, 3.4f, 11.17f, 3.4f },
                new float[] { 1f, 0.45f, 12.75f, 1.8f, 14.23f, 1.8f, 14.23f, 3.93f, 12.75f, 3.93f },
                new float[] { 2f, 0.6f, 9f, 8.9f, 9.4f, 8.9f, 9.4f, 9.3f, 9f, 9.3f }, new float[] { 1f, 0.6f, 12f, 8.9f, 12.4f, 8.9f, 12.4f, 9.3f, 12f, 9.3f },
            },
            TextValues = new string[]
            {
                "0", "2", "4", "6", "8", "10", "12", "votes",
                "Soccer", "8", "5", "Basketball", "6", "9", "Tennis", "3", "4", "Class A", "Class B"
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 2.87f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 5f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 7.13f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f }, new float[] { 1f, 5f, 6f, 13f },
                new float[] { 5.25f, 1.2f, 7f, 14f }, new float[] { 4.51f, 6.52f, 2f, 13f }, new float[] { 6.09f, 4.92f, 1f, 13f },
                new float[] { 8.95f, 1.2f, 7f, 14f }, new float[] { 8.21f, 5.45f, 2f, 13f }, new float[] { 9.79f, 7.05f, 1f, 13f },
                new float[] { 12.65f, 1.2f, 7f, 14f }, new float[] { 11.91f, 3.85f, 2f, 13f }, new float[] { 13.49f, 4.38f, 1f, 13f },
                new float[] { 10.4f, 9.1f, 2f, 13f }, new float[] { 13.4f, 9.1f, 1f, 13f },
            },
        };
        // In every call in this file, the integer after the option list is 0, and the first option
        // is the one the explanation text supports, so the options cannot be reordered without
        // changing it. Here the first option is "Class B", which matches 18 > 17.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "Class A totals 17 across all three sports. Class B totals 18. Which class has the greater total?",
            "",
            sp,
            new string[] { "Class B", "Class A", "They are equal" },
            0,
            "Class Bs totals add up to 18, one more than Class As 17.",
            "Add up each classes bars across all three sports.");
    }


    /// <summary>
    /// Reuses the bar chart from Data8_8_6 unchanged and asks for a single bar's value instead of a
    /// total. Any edit to the chart data must be made in both methods to keep the two practice
    /// stages consistent.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_8_7()
    {
        // The Class A tennis bar spans y 1.8 to 3.4, and (3.4 − 1.8) / 0.533 ≈ 3, which matches
        // its "3" label at (11.91, 3.85).
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 2.87f, 14.5f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 7.13f, 14.5f, 7.13f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.77f, 1.8f, 5.25f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 1.8f, 5.25f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 6.07f, 3.77f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.77f, 6.07f, 3.77f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.35f, 1.8f, 6.83f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.83f, 1.8f, 6.83f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.83f, 4.47f, 5.35f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 4.47f, 5.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.47f, 1.8f, 8.95f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 1.8f, 8.95f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 5f, 7.47f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.47f, 5f, 7.47f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.05f, 1.8f, 10.53f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 1.8f, 10.53f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 6.6f, 9.05f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.05f, 6.6f, 9.05f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.17f, 1.8f, 12.65f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.65f, 1.8f, 12.65f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.65f, 3.4f, 11.17f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.17f, 3.4f, 11.17f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.75f, 1.8f, 14.23f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.23f, 1.8f, 14.23f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.23f, 3.93f, 12.75f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.75f, 3.93f, 12.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9f, 8.9f, 9.4f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 8.9f, 9.4f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 9.3f, 9f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 9.3f, 9f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 8.9f, 12.4f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.4f, 8.9f, 12.4f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.4f, 9.3f, 12f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 9.3f, 12f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.45f, 3.77f, 1.8f, 5.25f, 1.8f, 5.25f, 6.07f, 3.77f, 6.07f }, new float[] { 1f, 0.45f, 5.35f, 1.8f, 6.83f, 1.8f, 6.83f, 4.47f, 5.35f, 4.47f },
                new float[] { 2f, 0.45f, 7.47f, 1.8f, 8.95f, 1.8f, 8.95f, 5f, 7.47f, 5f },
                new float[] { 1f, 0.45f, 9.05f, 1.8f, 10.53f, 1.8f, 10.53f, 6.6f, 9.05f, 6.6f },
                new float[] { 2f, 0.45f, 11.17f, 1.8f, 12.65f, 1.8f, 12.65f, 3.4f, 11.17f, 3.4f },
                new float[] { 1f, 0.45f, 12.75f, 1.8f, 14.23f, 1.8f, 14.23f, 3.93f, 12.75f, 3.93f },
                new float[] { 2f, 0.6f, 9f, 8.9f, 9.4f, 8.9f, 9.4f, 9.3f, 9f, 9.3f }, new float[] { 1f, 0.6f, 12f, 8.9f, 12.4f, 8.9f, 12.4f, 9.3f, 12f, 9.3f },
            },
            TextValues = new string[]
            {
                "0", "2", "4", "6", "8", "10", "12", "votes",
                "Soccer", "8", "5", "Basketball", "6", "9", "Tennis", "3", "4", "Class A", "Class B"
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 2.87f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 5f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 7.13f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f }, new float[] { 1f, 5f, 6f, 13f },
                new float[] { 5.25f, 1.2f, 7f, 14f }, new float[] { 4.51f, 6.52f, 2f, 13f }, new float[] { 6.09f, 4.92f, 1f, 13f },
                new float[] { 8.95f, 1.2f, 7f, 14f }, new float[] { 8.21f, 5.45f, 2f, 13f }, new float[] { 9.79f, 7.05f, 1f, 13f },
                new float[] { 12.65f, 1.2f, 7f, 14f }, new float[] { 11.91f, 3.85f, 2f, 13f }, new float[] { 13.49f, 4.38f, 1f, 13f },
                new float[] { 10.4f, 9.1f, 2f, 13f }, new float[] { 13.4f, 9.1f, 1f, 13f },
            },
        };
        // The first option, "3", is the answer that the explanation and the bar height support.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "How many students in Class A chose tennis?",
            "",
            sp,
            new string[] { "3", "4", "5" },
            0,
            "The Class A tennis bar reaches 3.",
            "Check the height of the Class A tennis bar.");
    }


    /// <summary>
    /// Opens the line-graph section with an interactive lab rather than a multiple-choice question.
    /// The completion text lists the same five temperatures that Data8_9_3 to Data8_9_5 draw.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_9_1()
    {
        // The spec here sets only the plane bounds and size. It has no Points, Segments or text,
        // unlike every other stage in this file. The numeric arguments and the two arrays are
        // passed through to AlGeoLab as they stand.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab(
            "TRY IT",
            "Plot each day's temperature — slide until all five points are on the graph.",
            new SlimeBlobClickHandler.AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            38,
            5,
            0,
            new[] { 5f, 0f, 0f },
            new[] { 0, 5, 0, 0, 0, 0 },
            "Mon 20°, Tue 22°, Wed 25°, Thu 21°, Fri 24° — a line graph!",
            null);
    }


    /// <summary>
    /// Builds a trend question on a four-day rising series (20, 22, 24, 26). Wednesday is 24 here,
    /// not the 25 used in the later stages. The fifth day is left blank for the learner to predict.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_9_2()
    {
        // The temperature scale maps 15° to y 1.8 and 30° to y 8.2, so one degree is about 0.427.
        // For example, 22° gives 1.8 + 7 × 0.427 ≈ 4.79, which is Tuesday's point. Days sit 2.5
        // apart, starting at x 4.4. There are only four Points, and the line segments (fifth value
        // 0) join them in day order. Gridlines here fall only at the labelled 15, 20, 25 and 30
        // steps.
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 3.93f, 2f, 0f }, new float[] { 6.9f, 4.79f, 2f, 0f }, new float[] { 9.4f, 5.64f, 2f, 0f }, new float[] { 11.9f, 6.49f, 2f, 0f },
            },
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.4f, 3.93f, 6.9f, 4.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.9f, 4.79f, 9.4f, 5.64f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 5.64f, 11.9f, 6.49f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            TextValues = new string[]
            {
                "15", "20", "25", "30",
                "Mon", "20°", "Tue", "22°", "Wed", "24°", "Thu", "26°", "Fri", "?",
                "rising each day: what comes next?",
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f },
                new float[] { 4.4f, 1.2f, 7f, 14f }, new float[] { 4.4f, 4.53f, 2f, 13f },
                new float[] { 6.9f, 1.2f, 7f, 14f }, new float[] { 6.9f, 5.39f, 2f, 13f },
                new float[] { 9.4f, 1.2f, 7f, 14f }, new float[] { 9.4f, 6.24f, 2f, 13f },
                new float[] { 11.9f, 1.2f, 7f, 14f }, new float[] { 11.9f, 7.09f, 2f, 13f },
                new float[] { 14.4f, 1.2f, 7f, 14f }, new float[] { 14.4f, 5f, 2f, 24f }, new float[] { 8f, 9.4f, 2f, 15f },
            },
        };
        // The explanation relies on the +2 step between the points. The first option, 28,
        // continues 26 by that same step.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "CHECK",
            "The graph shows temperatures rising each day: 20 → 22 → 24 → 26 → ?. Based on the trend, what might come next?",
            "",
            sp,
            new string[] { "28", "18", "21" },
            0,
            "The temperature keeps rising by about 2 degrees each day, so 28 fits the trend.",
            "Look at how much the temperature rises each day, then continue that pattern.");
    }


    /// <summary>
    /// Builds the first of three practice stages on the full five-day series 20, 22, 25, 21, 24.
    /// Points, segments and labels are shared with Data8_9_4 and Data8_9_5, with one difference
    /// noted below.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_9_3()
    {
        // Each temperature label sits 0.6 above its point. For example, Thursday is 21°, which
        // gives y 1.8 + 6 × 0.427 ≈ 4.36, so its label is at 4.96. The Wed-to-Thu segment has
        // fifth value 2, while every other connecting segment has 0. That segment spans the drop
        // the correct answer names. Data8_9_4 and Data8_9_5 use 0 for it.
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 3.93f, 2f, 0f }, new float[] { 6.9f, 4.79f, 2f, 0f }, new float[] { 9.4f, 6.07f, 2f, 0f }, new float[] { 11.9f, 4.36f, 2f, 0f }, new float[] { 14.4f, 5.64f, 2f, 0f },
            },
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.4f, 3.93f, 6.9f, 4.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.9f, 4.79f, 9.4f, 6.07f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 6.07f, 11.9f, 4.36f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 4.36f, 14.4f, 5.64f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            TextValues = new string[]
            {
                "15", "20", "25", "30",
                "Mon", "20°", "Tue", "22°", "Wed", "25°", "Thu", "21°", "Fri", "24°",
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f },
                new float[] { 4.4f, 1.2f, 7f, 14f }, new float[] { 4.4f, 4.53f, 2f, 13f },
                new float[] { 6.9f, 1.2f, 7f, 14f }, new float[] { 6.9f, 5.39f, 2f, 13f },
                new float[] { 9.4f, 1.2f, 7f, 14f }, new float[] { 9.4f, 6.67f, 2f, 13f },
                new float[] { 11.9f, 1.2f, 7f, 14f }, new float[] { 11.9f, 4.96f, 2f, 13f },
                new float[] { 14.4f, 1.2f, 7f, 14f }, new float[] { 14.4f, 6.24f, 2f, 13f },
            },
        };
        // Day-to-day changes are +2, +3, −4 and +3. Only Wed to Thu decreases, which makes the
        // first option correct.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Data: Mon 20, Tue 22, Wed 25, Thu 21, Fri 24. Between which two days did the temperature decrease the most?",
            "",
            sp,
            new string[] { "Wed to Thu", "Mon to Tue", "Thu to Fri" },
            0,
            "Temperature dropped from 25 to 21, a decrease of 4 degrees.",
            "Compare the change between each pair of days again.");
    }


    /// <summary>
    /// Repeats the five-day graph from Data8_9_3, but with the Wed-to-Thu segment drawn like the
    /// others, and asks for a single reading.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_9_4()
    {
        // Wednesday's point is at y 6.07. That equals the 25° gridline, since 1.8 + 10 × 0.427 ≈
        // 6.07, so the point sits exactly on a labelled line.
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 3.93f, 2f, 0f }, new float[] { 6.9f, 4.79f, 2f, 0f }, new float[] { 9.4f, 6.07f, 2f, 0f }, new float[] { 11.9f, 4.36f, 2f, 0f }, new float[] { 14.4f, 5.64f, 2f, 0f },
            },
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.4f, 3.93f, 6.9f, 4.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.9f, 4.79f, 9.4f, 6.07f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 6.07f, 11.9f, 4.36f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 4.36f, 14.4f, 5.64f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            TextValues = new string[]
            {
                "15", "20", "25", "30",
                "Mon", "20°", "Tue", "22°", "Wed", "25°", "Thu", "21°", "Fri", "24°",
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f },
                new float[] { 4.4f, 1.2f, 7f, 14f }, new float[] { 4.4f, 4.53f, 2f, 13f },
                new float[] { 6.9f, 1.2f, 7f, 14f }, new float[] { 6.9f, 5.39f, 2f, 13f },
                new float[] { 9.4f, 1.2f, 7f, 14f }, new float[] { 9.4f, 6.67f, 2f, 13f },
                new float[] { 11.9f, 1.2f, 7f, 14f }, new float[] { 11.9f, 4.96f, 2f, 13f },
                new float[] { 14.4f, 1.2f, 7f, 14f }, new float[] { 14.4f, 6.24f, 2f, 13f },
            },
        };
        // The first option, "25°", matches the Wednesday label. The other two options are values
        // that appear elsewhere in the lesson's data.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "Using the same data, what was the temperature on Wednesday?",
            "",
            sp,
            new string[] { "25°", "22°", "24°" },
            0,
            "Wednesday reached 25 degrees.",
            "Check the point plotted above Wednesday.");
    }


    /// <summary>
    /// Uses the same five-day graph as Data8_9_4, and asks for the minimum.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_9_5()
    {
        // Monday's point is at y 3.93, on the 20° gridline, and it is the lowest of the five
        // Points. The next lowest is Thursday at 4.36, which is 21°.
        var sp = new SlimeBlobClickHandler.AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 3.93f, 2f, 0f }, new float[] { 6.9f, 4.79f, 2f, 0f }, new float[] { 9.4f, 6.07f, 2f, 0f }, new float[] { 11.9f, 4.36f, 2f, 0f }, new float[] { 14.4f, 5.64f, 2f, 0f },
            },
            Segments = new float[][]
            {
                new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.4f, 3.93f, 6.9f, 4.79f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.9f, 4.79f, 9.4f, 6.07f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.4f, 6.07f, 11.9f, 4.36f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 4.36f, 14.4f, 5.64f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            TextValues = new string[]
            {
                "15", "20", "25", "30",
                "Mon", "20°", "Tue", "22°", "Wed", "25°", "Thu", "21°", "Fri", "24°",
            },
            TextPos = new float[][]
            {
                new float[] { 2.4f, 1.8f, 6f, 13f }, new float[] { 2.4f, 3.93f, 6f, 13f }, new float[] { 2.4f, 6.07f, 6f, 13f }, new float[] { 2.4f, 8.2f, 6f, 13f },
                new float[] { 4.4f, 1.2f, 7f, 14f }, new float[] { 4.4f, 4.53f, 2f, 13f },
                new float[] { 6.9f, 1.2f, 7f, 14f }, new float[] { 6.9f, 5.39f, 2f, 13f },
                new float[] { 9.4f, 1.2f, 7f, 14f }, new float[] { 9.4f, 6.67f, 2f, 13f },
                new float[] { 11.9f, 1.2f, 7f, 14f }, new float[] { 11.9f, 4.96f, 2f, 13f },
                new float[] { 14.4f, 1.2f, 7f, 14f }, new float[] { 14.4f, 6.24f, 2f, 13f },
            },
        };
        // The first option, "Monday", is the day whose plotted value (20°) is the smallest in the
        // series.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Which day had the lowest temperature?",
            "",
            sp,
            new string[] { "Monday", "Wednesday", "Thursday" },
            0,
            "Monday was the lowest at 20 degrees.",
            "Compare all five points to find the lowest one.");
    }


}
