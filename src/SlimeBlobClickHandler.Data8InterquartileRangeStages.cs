/*
 * Builds the interquartile-range lesson stages as a set of static factory methods on the partial
 * SlimeBlobClickHandler. Each method fills a new AlgPlaneSpec with a fixed drawing on a 16 by 10
 * plane: box plots, or a row of number tiles with quartile markers. The drawing's positions encode
 * the same numbers the question states. The method then passes the plane, prompt, answer options,
 * the index 0 and two feedback strings to LessonStageData.AlGraphChoice. The methods share no
 * fields and build a fresh spec on every call, so they can be called in any order.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Interquartile range: side-by-side box plots, compare spread
    private static LessonStageData Data8_21_2()
    {
        // Two box plots sit side by side, split by the vertical segment at x = 8. Each panel's
        // axis has ticks 2.4 plane units apart, labelled 0 to 30, so one data unit is 0.24 plane
        // units. The left panel starts at x = 0.4 and the right one at x = 8.4. Tracing the left
        // box: whisker ends 2.8 and 3.76 give 10 and 14, box edges 3.04 and 3.52 give 11 and 13,
        // and the median line at 3.28 gives 12. The same arithmetic on the right panel gives 2, 5,
        // 12, 18 and 25. Both sets match the question's data.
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
                new float[] { 0.22f, 3.14f, 7.78f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 0.4f, 3.05f, 0.4f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 3.05f, 2.8f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.05f, 5.2f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 3.05f, 7.6f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5.12f, 3.04f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 5.12f, 3.76f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 4.91f, 2.8f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.76f, 4.91f, 3.76f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.04f, 4.85f, 3.52f, 4.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 4.85f, 3.52f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 5.39f, 3.04f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.04f, 5.39f, 3.04f, 4.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.28f, 4.85f, 3.28f, 5.39f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.22f, 3.14f, 15.78f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.4f, 3.05f, 8.4f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 3.05f, 10.8f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 3.05f, 13.2f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 15.6f, 3.05f, 15.6f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.88f, 5.12f, 9.6f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.72f, 5.12f, 14.4f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.88f, 4.91f, 8.88f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.4f, 4.91f, 14.4f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 4.85f, 12.72f, 4.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.72f, 4.85f, 12.72f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.72f, 5.39f, 9.6f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 5.39f, 9.6f, 4.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.28f, 4.85f, 11.28f, 5.39f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.35f, 3.04f, 4.85f, 3.52f, 4.85f, 3.52f, 5.39f, 3.04f, 5.39f },
                new float[] { 1f, 0.35f, 9.6f, 4.85f, 12.72f, 4.85f, 12.72f, 5.39f, 9.6f, 5.39f },
            },
            TextValues = new string[] { "0", "10", "20", "30", "0", "10", "20", "30", "Dataset A", "Dataset B" },
            TextPos = new float[][]
            {
                new float[] { 0.4f, 2.78f, 6f, 11f },
                new float[] { 2.8f, 2.78f, 6f, 11f },
                new float[] { 5.2f, 2.78f, 6f, 11f },
                new float[] { 7.6f, 2.78f, 6f, 11f },
                new float[] { 8.4f, 2.78f, 6f, 11f },
                new float[] { 10.8f, 2.78f, 6f, 11f },
                new float[] { 13.2f, 2.78f, 6f, 11f },
                new float[] { 15.6f, 2.78f, 6f, 11f },
                new float[] { 4f, 9.3f, 2f, 14f },
                new float[] { 12f, 9.3f, 2f, 14f },
            },
        };

        // The five option strings are shown in order, and the 0 lines up with "Dataset B", the
        // first option, which the first feedback string explains. In the drawing, the quartiles of
        // a five-value set are its second and fourth values. That gives Dataset A an IQR of 13 −
        // 11 = 2 and Dataset B an IQR of 18 − 5 = 13, so B is larger. Reordering the options would
        // require the 0 and the feedback strings to change with them.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "Dataset A: 10, 11, 12, 13, 14. Dataset B: 2, 5, 12, 18, 25. Which has the larger IQR?",
            "",
            plane,
            new string[] { "Dataset B", "Dataset A", "They are equal" },
            0,
            "Dataset Bs values are far more spread out in the middle, giving it a larger IQR.",
            "Compare how spread out the middle values are in each dataset.");
    }

    // Data tiles with Q1 and Q3 markers
    private static LessonStageData Data8_21_3()
    {
        // Eight square tiles, each about 1.53 units wide with a small gap, run from x = 1.55 to
        // 14.45 between y = 4.2 and 5.8. Each tile has its own outline segments and a filled
        // polygon with the same corners. Its value is printed at the tile centre, for example 2.31
        // for "2". The marker at x = 4.75 falls in the gap between the tiles for 4 and 5, which
        // shows Q1 = (4 + 5) / 2 = 4.5. The marker at 11.25 falls between 10 and 12, which shows
        // Q3 = 11. Moving a tile means its outline, polygon and label position must all change
        // together.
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
                new float[] { 1.55f, 4.2f, 3.08f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.08f, 4.2f, 3.08f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.08f, 5.8f, 1.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.55f, 5.8f, 1.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.17f, 4.2f, 4.7f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.7f, 4.2f, 4.7f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.7f, 5.8f, 3.17f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.17f, 5.8f, 3.17f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 4.2f, 6.33f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.33f, 4.2f, 6.33f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.33f, 5.8f, 4.8f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 5.8f, 4.8f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.42f, 4.2f, 7.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.95f, 4.2f, 7.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.95f, 5.8f, 6.42f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.42f, 5.8f, 6.42f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.05f, 4.2f, 9.57f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.57f, 4.2f, 9.57f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.57f, 5.8f, 8.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.05f, 5.8f, 8.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.68f, 4.2f, 11.2f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 4.2f, 11.2f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 5.8f, 9.68f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.68f, 5.8f, 9.68f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.3f, 4.2f, 12.82f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.82f, 4.2f, 12.82f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.82f, 5.8f, 11.3f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.3f, 5.8f, 11.3f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.93f, 4.2f, 14.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.45f, 4.2f, 14.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.45f, 5.8f, 12.93f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.93f, 5.8f, 12.93f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.75f, 3.6f, 4.75f, 6.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.25f, 3.6f, 11.25f, 6.5f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.4f, 1.55f, 4.2f, 3.08f, 4.2f, 3.08f, 5.8f, 1.55f, 5.8f },
                new float[] { 1f, 0.4f, 3.17f, 4.2f, 4.7f, 4.2f, 4.7f, 5.8f, 3.17f, 5.8f },
                new float[] { 1f, 0.4f, 4.8f, 4.2f, 6.33f, 4.2f, 6.33f, 5.8f, 4.8f, 5.8f },
                new float[] { 1f, 0.4f, 6.42f, 4.2f, 7.95f, 4.2f, 7.95f, 5.8f, 6.42f, 5.8f },
                new float[] { 1f, 0.4f, 8.05f, 4.2f, 9.57f, 4.2f, 9.57f, 5.8f, 8.05f, 5.8f },
                new float[] { 1f, 0.4f, 9.68f, 4.2f, 11.2f, 4.2f, 11.2f, 5.8f, 9.68f, 5.8f },
                new float[] { 1f, 0.4f, 11.3f, 4.2f, 12.82f, 4.2f, 12.82f, 5.8f, 11.3f, 5.8f },
                new float[] { 1f, 0.4f, 12.93f, 4.2f, 14.45f, 4.2f, 14.45f, 5.8f, 12.93f, 5.8f },
            },
            TextValues = new string[] { "2", "4", "5", "7", "8", "10", "12", "15", "Q1 = 4.5, Q3 = 11", "Q1", "Q3" },
            TextPos = new float[][]
            {
                new float[] { 2.31f, 5f, 7f, 22f },
                new float[] { 3.94f, 5f, 7f, 22f },
                new float[] { 5.56f, 5f, 7f, 22f },
                new float[] { 7.19f, 5f, 7f, 22f },
                new float[] { 8.81f, 5f, 7f, 22f },
                new float[] { 10.44f, 5f, 7f, 22f },
                new float[] { 12.06f, 5f, 7f, 22f },
                new float[] { 13.69f, 5f, 7f, 22f },
                new float[] { 8f, 8.8f, 2f, 15f },
                new float[] { 4.75f, 7.1f, 0f, 16f },
                new float[] { 11.25f, 7.1f, 0f, 16f },
            },
        };

        // Index 0 points at "6.5", which is 11 − 4.5 from the quartiles given in the question and
        // in the caption drawn on the plane.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Data: 2, 4, 5, 7, 8, 10, 12, 15 with Q1 = 4.5 and Q3 = 11. What is the IQR?",
            "",
            plane,
            new string[] { "6.5", "4.5", "11" },
            0,
            "11 − 4.5 = 6.5.",
            "IQR = Q3 minus Q1.");
    }

    // Labelled box plot: what the IQR measures
    private static LessonStageData Data8_21_4()
    {
        // A single box plot sits above an axis whose ticks at x = 2, 6, 10 and 14 are labelled 0,
        // 10, 20 and 30, so one data unit equals 0.4 plane units from an origin at x = 2. Reading
        // it back: whisker ends at 3.6 and 13.2 give 4 and 28, box edges at 6 and 10.8 give 10 and
        // 22, and the median at 8 gives 15. The five name labels at y = 6.25 share the x values of
        // the features they name.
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
                new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 1.75f, 6f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 1.75f, 10f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.6f, 5.2f, 6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 5.2f, 13.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.6f, 4.85f, 3.6f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 4.85f, 13.2f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 4.75f, 10.8f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.75f, 10.8f, 5.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 5.65f, 6f, 5.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 5.65f, 6f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.35f, 6f, 4.75f, 10.8f, 4.75f, 10.8f, 5.65f, 6f, 5.65f },
            },
            TextValues = new string[] { "0", "10", "20", "30", "Min", "Q1", "Median", "Q3", "Max", "the IQR is the width of the box" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.3f, 6f, 13f },
                new float[] { 6f, 1.3f, 6f, 13f },
                new float[] { 10f, 1.3f, 6f, 13f },
                new float[] { 14f, 1.3f, 6f, 13f },
                new float[] { 3.6f, 6.25f, 6f, 13f },
                new float[] { 6f, 6.25f, 6f, 13f },
                new float[] { 8f, 6.25f, 6f, 13f },
                new float[] { 10.8f, 6.25f, 6f, 13f },
                new float[] { 13.2f, 6.25f, 6f, 13f },
                new float[] { 8f, 9.4f, 2f, 15f },
            },
        };

        // This is a concept question, so no arithmetic is checked against the drawing. The box
        // still shows the point of the caption: its width of 10.8 − 6 = 4.8 plane units reads as
        // an IQR of 12. The option at index 0 is the one both the prompt and the first feedback
        // string describe.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "What does the IQR measure?",
            "",
            plane,
            new string[] { "The spread of the middle 50% of the data", "The average of all the data", "The most frequent value" },
            0,
            "IQR measures how spread out the middle 50% of the data is.",
            "That describes the mean or the mode, not the IQR.");
    }

    // Box plot with Q1 = 20 and Q3 = 35
    private static LessonStageData Data8_21_5()
    {
        // Six ticks 2.4 units apart, starting at x = 2, are labelled 0 to 50, so one data unit is
        // 0.24 plane units. The box edges at 6.8 and 10.4 therefore sit at 20 and 35, matching the
        // caption and the question. The median line at 8.48 gives 27, and the whisker ends at 4.4
        // and 12.8 give 10 and 45. Changing the quartiles in the text means moving the box
        // segments, its polygon and the Q1/Q3 label x values to match.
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
                new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 1.75f, 4.4f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 1.75f, 6.8f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 1.75f, 9.2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.6f, 1.75f, 11.6f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 5.2f, 6.8f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 5.2f, 12.8f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 4.85f, 4.4f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.8f, 4.85f, 12.8f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 4.75f, 10.4f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 4.75f, 10.4f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 5.65f, 6.8f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 5.65f, 6.8f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.48f, 4.75f, 8.48f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.35f, 6.8f, 4.75f, 10.4f, 4.75f, 10.4f, 5.65f, 6.8f, 5.65f },
            },
            TextValues = new string[] { "0", "10", "20", "30", "40", "50", "Min", "Q1", "Median", "Q3", "Max", "Q1 = 20, Q3 = 35" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.3f, 6f, 13f },
                new float[] { 4.4f, 1.3f, 6f, 13f },
                new float[] { 6.8f, 1.3f, 6f, 13f },
                new float[] { 9.2f, 1.3f, 6f, 13f },
                new float[] { 11.6f, 1.3f, 6f, 13f },
                new float[] { 14f, 1.3f, 6f, 13f },
                new float[] { 4.4f, 6.25f, 6f, 13f },
                new float[] { 6.8f, 6.25f, 6f, 13f },
                new float[] { 8.48f, 6.25f, 6f, 13f },
                new float[] { 10.4f, 6.25f, 6f, 13f },
                new float[] { 12.8f, 6.25f, 6f, 13f },
                new float[] { 8f, 9.4f, 2f, 15f },
            },
        };

        // The correct option "15" comes from 35 − 20, which equals the box width of 3.6 plane
        // units divided by 0.24. The two wrong options are the quartile values themselves, so
        // picking one shows the learner read a single quartile instead of subtracting.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "A box plot shows Q1 = 20 and Q3 = 35. What is the IQR?",
            "",
            plane,
            new string[] { "15", "20", "35" },
            0,
            "35 − 20 = 15.",
            "Subtract Q1 from Q3.");
    }

    // Side-by-side box plots with quartiles given
    private static LessonStageData Data8_21_6()
    {
        // This stage uses the same two-panel layout and scale as the CHECK stage: 0.24 plane units
        // per data unit, with origins at x = 0.4 and 8.4. Only the box positions differ. Dataset A
        // reads as min 2, Q1 10, median 12, Q3 14 and max 20. Dataset B reads as min 0, Q1 5,
        // median 15, Q3 25 and max 30. These values agree with the two captions drawn above the
        // panels.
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
                new float[] { 0.22f, 3.14f, 7.78f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 0.4f, 3.05f, 0.4f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 3.05f, 2.8f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 3.05f, 5.2f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 3.05f, 7.6f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 0.88f, 5.12f, 2.8f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.76f, 5.12f, 5.2f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 0.88f, 4.91f, 0.88f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.91f, 5.2f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 4.85f, 3.76f, 4.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.76f, 4.85f, 3.76f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.76f, 5.39f, 2.8f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5.39f, 2.8f, 4.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.28f, 4.85f, 3.28f, 5.39f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.22f, 3.14f, 15.78f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.4f, 3.05f, 8.4f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 3.05f, 10.8f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 3.05f, 13.2f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 15.6f, 3.05f, 15.6f, 3.23f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.4f, 5.12f, 9.6f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.4f, 5.12f, 15.6f, 5.12f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.4f, 4.91f, 8.4f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 15.6f, 4.91f, 15.6f, 5.33f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 4.85f, 14.4f, 4.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.4f, 4.85f, 14.4f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.4f, 5.39f, 9.6f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 5.39f, 9.6f, 4.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 4.85f, 12f, 5.39f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.35f, 2.8f, 4.85f, 3.76f, 4.85f, 3.76f, 5.39f, 2.8f, 5.39f },
                new float[] { 2f, 0.35f, 9.6f, 4.85f, 14.4f, 4.85f, 14.4f, 5.39f, 9.6f, 5.39f },
            },
            TextValues = new string[] { "0", "10", "20", "30", "0", "10", "20", "30", "A: Q1 10, Q3 14", "B: Q1 5, Q3 25" },
            TextPos = new float[][]
            {
                new float[] { 0.4f, 2.78f, 6f, 11f },
                new float[] { 2.8f, 2.78f, 6f, 11f },
                new float[] { 5.2f, 2.78f, 6f, 11f },
                new float[] { 7.6f, 2.78f, 6f, 11f },
                new float[] { 8.4f, 2.78f, 6f, 11f },
                new float[] { 10.8f, 2.78f, 6f, 11f },
                new float[] { 13.2f, 2.78f, 6f, 11f },
                new float[] { 15.6f, 2.78f, 6f, 11f },
                new float[] { 4f, 9.3f, 2f, 14f },
                new float[] { 12f, 9.3f, 2f, 14f },
            },
        };

        // The worked numbers in the first feedback string follow from the stated quartiles.
        // Dataset A gives 14 − 10 = 4 and Dataset B gives 25 − 5 = 20, so "Dataset B" at index 0
        // is the larger. Because the question itself gives the quartiles, the drawn boxes serve as
        // a visual check and are not needed to compute the answer.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "Dataset A has Q1=10, Q3=14. Dataset B has Q1=5, Q3=25. Which has the larger IQR?",
            "",
            plane,
            new string[] { "Dataset B", "Dataset A", "They are equal" },
            0,
            "Dataset Bs IQR is 20, much larger than Dataset As IQR of 4.",
            "Calculate Q3 minus Q1 for each dataset and compare.");
    }

    // Labelled box plot: IQR formula
    private static LessonStageData Data8_21_7()
    {
        // The geometry here repeats the earlier labelled box plot exactly: the same axis scale of
        // 0.4 plane units per data unit, the same box from 10 to 22, and the same whiskers from 4
        // to 28. Only the caption text at (8, 9.4) differs. The two specs are separate literals,
        // so editing one plot does not change the other.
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
                new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 1.75f, 6f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 1.75f, 10f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.6f, 5.2f, 6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 5.2f, 13.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.6f, 4.85f, 3.6f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 4.85f, 13.2f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 4.75f, 10.8f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.75f, 10.8f, 5.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 5.65f, 6f, 5.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 5.65f, 6f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.35f, 6f, 4.75f, 10.8f, 4.75f, 10.8f, 5.65f, 6f, 5.65f },
            },
            TextValues = new string[] { "0", "10", "20", "30", "Min", "Q1", "Median", "Q3", "Max", "IQR = Q3 − Q1" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.3f, 6f, 13f },
                new float[] { 6f, 1.3f, 6f, 13f },
                new float[] { 10f, 1.3f, 6f, 13f },
                new float[] { 14f, 1.3f, 6f, 13f },
                new float[] { 3.6f, 6.25f, 6f, 13f },
                new float[] { 6f, 6.25f, 6f, 13f },
                new float[] { 8f, 6.25f, 6f, 13f },
                new float[] { 10.8f, 6.25f, 6f, 13f },
                new float[] { 13.2f, 6.25f, 6f, 13f },
                new float[] { 8f, 9.4f, 2f, 15f },
            },
        };

        // The formula option at index 0 matches the first feedback string. On the drawn plot, the
        // distractor "Max minus Min" would give 28 − 4 = 24, which is the full range, while Q3
        // minus Q1 gives 22 − 10 = 12, which is the box width.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "What is the formula for IQR?",
            "",
            plane,
            new string[] { "Q3 minus Q1", "Max minus Min", "Mean minus Median" },
            0,
            "IQR equals Q3 minus Q1.",
            "That describes range or another measure, not the IQR.");
    }
}
