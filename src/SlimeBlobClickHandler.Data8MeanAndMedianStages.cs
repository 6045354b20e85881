public partial class SlimeBlobClickHandler : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Builds a multiple-choice stage asking how the high value in 5, 5, 6, 8, 16 moves the mean.
    /// The data is drawn as a dot plot on a number line with a marker at the mean. The returned
    /// LessonStageData carries the prompt, the plane drawing, three options and two feedback
    /// strings.
    /// </summary>
    private static LessonStageData Data8_16_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string problem = "Data: 5, 5, 6, 8, 16. What does the outlier 16 do to the mean?";
        string body = "";
        // Every stage here sets the same bounds, size and zoom. The hand-placed coordinates in
        // each stage assume the 0–16 by 0–10 range, which puts the horizontal middle at x 8.
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each dot sits at x = 2 + 0.6 × value, the same mapping the tick labels use: 5 → 5, 6 →
        // 5.6, 8 → 6.8, 16 → 11.6. The second 5 is stacked at y 5.45 above the first at 4.7, so
        // repeated values form a column instead of overlapping. The outlier's entry differs from
        // the others in its third number.
        plane.Points = new float[][] { new float[] { 5f, 4.7f, 2f, 0f }, new float[] { 5f, 5.45f, 2f, 0f }, new float[] { 5.6f, 4.7f, 2f, 0f }, new float[] { 6.8f, 4.7f, 2f, 0f }, new float[] { 11.6f, 4.7f, 0f, 0f } };
        // The first segment is the number line itself, running from 1.7 to 14.3 just past the
        // outer ticks. The other eleven are short vertical ticks from 3.85 to 4.15 across the line
        // at y 4. They are spaced 1.2 apart from 2 to 14, one per label below.
        plane.Segments = new float[][] { new float[] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f } };
        // After two leading numbers, the pairs form a triangle with its tip at (6.8, 4.05), just
        // above the axis, and its base at y 3.3, marking the mean's position. The mean is (5 + 5 +
        // 6 + 8 + 16) ÷ 5 = 40 ÷ 5 = 8, and 2 + 0.6 × 8 = 6.8.
        plane.Polys = new float[][] { new float[] { 0f, 0.9f, 6.8f, 4.05f, 6.4f, 3.3f, 7.2f, 3.3f } };
        // The first eleven strings label the ticks 0 to 20 in steps of 2, so 1.2 plane units stand
        // for 2 data units. The last two are the mean caption and the headline. TextValues and
        // TextPos both hold thirteen entries and pair up by position.
        plane.TextValues = new string[] { "0", "2", "4", "6", "8", "10", "12", "14", "16", "18", "20", "mean = 8", "the outlier 16 pulls the mean" };
        // Tick labels sit at y 3.4, below the axis at 4, at the same x as their ticks. The mean
        // caption sits at (6.8, 6.4), straight above the mean's x. The headline is centered on x 8
        // near the top, at y 9.4.
        plane.TextPos = new float[][] { new float[] { 2f, 3.4f, 6f, 13f }, new float[] { 3.2f, 3.4f, 6f, 13f }, new float[] { 4.4f, 3.4f, 6f, 13f }, new float[] { 5.6f, 3.4f, 6f, 13f }, new float[] { 6.8f, 3.4f, 6f, 13f }, new float[] { 8f, 3.4f, 6f, 13f }, new float[] { 9.2f, 3.4f, 6f, 13f }, new float[] { 10.4f, 3.4f, 6f, 13f }, new float[] { 11.6f, 3.4f, 6f, 13f }, new float[] { 12.8f, 3.4f, 6f, 13f }, new float[] { 14f, 3.4f, 6f, 13f }, new float[] { 6.8f, 6.4f, 0f, 16f }, new float[] { 8f, 9.4f, 2f, 15f } };
        // The right answer is listed first, and the 0 after the options points at that first
        // entry. This holds in every question stage here, so reordering an options array means
        // changing that index too.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "Pulls it higher than most of the data", "Has no effect on it", "Always makes it the median" }, 0,
            "A high outlier pulls the mean upward, above where most values sit.",
            "An outlier can shift the mean noticeably, unlike the median.");
    }
    /// <summary>
    /// Builds a hands-on lab stage whose task asks the learner to strip the lowest and highest
    /// values in turns until one remains. The integer and float arguments go to AlGeoLab as they
    /// stand, and the completion message names 5 as the result.
    /// </summary>
    private static LessonStageData Data8_17_1()
    {
        // The plane is set through an object initializer with only bounds, size, zoom and Geo.
        // Unlike the question stages, it gets no points, segments, polygons or text.
        return LessonStageData.AlGeoLab("TRY IT", "Remove the smallest and largest values, round after round, until one is left.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            38, 6, 0, new float[] { 2f, 0f, 0f }, new int[] { 0, 2, 0, 0, 0, 0 },
            "The middle value is left: the median is 5!", null);
    }
    /// <summary>
    /// Builds a check question on an even-count median. Four labeled boxes hold 2, 4, 6 and 8, and
    /// the three options are the averaged answer 5 and the two middle values taken alone, 4 and 6.
    /// </summary>
    private static LessonStageData Data8_17_2()
    {
        string eyebrow = "CHECK";
        string problem = "Data: 2, 4, 6, 8 (an even count). The two middle values are 4 and 6. What is the median?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each box is outlined by four segments in the order bottom, right, top, left. Boxes are
        // 1.7 wide with a 0.1 gap and span 4.45 to 11.55, so the row is centered on x 8: (4.45 +
        // 11.55) ÷ 2 = 8. Adding or removing a box means changing four segments here, one polygon
        // and one label.
        plane.Segments = new float[][] { new float[] { 4.45f, 4.2f, 6.15f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 4.2f, 6.15f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 5.8f, 4.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.45f, 5.8f, 4.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 4.2f, 7.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 4.2f, 7.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 5.8f, 6.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 5.8f, 6.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 4.2f, 9.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 4.2f, 9.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 5.8f, 8.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 5.8f, 8.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 4.2f, 11.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 4.2f, 11.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 5.8f, 9.85f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 5.8f, 9.85f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f } };
        // After two leading numbers, each polygon repeats the four corners of one outlined box.
        // The fill and the outline must be edited together, or the fill will drift off its border.
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 4.45f, 4.2f, 6.15f, 4.2f, 6.15f, 5.8f, 4.45f, 5.8f }, new float[] { 1f, 0.4f, 6.25f, 4.2f, 7.95f, 4.2f, 7.95f, 5.8f, 6.25f, 5.8f }, new float[] { 1f, 0.4f, 8.05f, 4.2f, 9.75f, 4.2f, 9.75f, 5.8f, 8.05f, 5.8f }, new float[] { 1f, 0.4f, 9.85f, 4.2f, 11.55f, 4.2f, 11.55f, 5.8f, 9.85f, 5.8f } };
        plane.TextValues = new string[] { "2", "4", "6", "8", "an even count of values" };
        // Value labels sit at each box's center, for example (4.45 + 6.15) ÷ 2 = 5.3. They sit at
        // y 5, midway between 4.2 and 5.8. The caption goes below the row at (8, 2.6).
        plane.TextPos = new float[][] { new float[] { 5.3f, 5f, 7f, 22f }, new float[] { 7.1f, 5f, 7f, 22f }, new float[] { 8.9f, 5f, 7f, 22f }, new float[] { 10.7f, 5f, 7f, 22f }, new float[] { 8f, 2.6f, 2f, 16f } };
        // The answer averages the two middle values of the four: (4 + 6) ÷ 2 = 5. The wrong
        // options 4 and 6 are what a learner gets by picking one middle value alone.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "5", "4", "6" }, 0,
            "(4 + 6) ÷ 2 = 5.",
            "Average the two middle values to find the median.");
    }
    /// <summary>
    /// Builds an odd-count median practice. Five ordered values sit in a row of boxes, and the
    /// middle one, 9, is the answer.
    /// </summary>
    private static LessonStageData Data8_17_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string problem = "Data: 3, 7, 9, 12, 15. What is the median?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Five boxes of width 1.7 with 0.1 gaps run from 3.55 to 12.45. The extra box shifts the
        // row 0.9 left of the four-box layout, which keeps it centered on x 8.
        plane.Segments = new float[][] { new float[] { 3.55f, 4.2f, 5.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 4.2f, 5.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 5.8f, 3.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.55f, 5.8f, 3.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 4.2f, 7.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.05f, 4.2f, 7.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.05f, 5.8f, 5.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 5.8f, 5.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.15f, 4.2f, 8.85f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.85f, 4.2f, 8.85f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.85f, 5.8f, 7.15f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.15f, 5.8f, 7.15f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 4.2f, 10.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.65f, 4.2f, 10.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.65f, 5.8f, 8.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 5.8f, 8.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.75f, 4.2f, 12.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.45f, 4.2f, 12.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.45f, 5.8f, 10.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.75f, 5.8f, 10.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f } };
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 3.55f, 4.2f, 5.25f, 4.2f, 5.25f, 5.8f, 3.55f, 5.8f }, new float[] { 1f, 0.4f, 5.35f, 4.2f, 7.05f, 4.2f, 7.05f, 5.8f, 5.35f, 5.8f }, new float[] { 1f, 0.4f, 7.15f, 4.2f, 8.85f, 4.2f, 8.85f, 5.8f, 7.15f, 5.8f }, new float[] { 1f, 0.4f, 8.95f, 4.2f, 10.65f, 4.2f, 10.65f, 5.8f, 8.95f, 5.8f }, new float[] { 1f, 0.4f, 10.75f, 4.2f, 12.45f, 4.2f, 12.45f, 5.8f, 10.75f, 5.8f } };
        plane.TextValues = new string[] { "3", "7", "9", "12", "15" };
        // Labels sit at the box centers 4.4, 6.2, 8, 9.8 and 11.6, so the middle value 9 lands at
        // the plane's center, x 8.
        plane.TextPos = new float[][] { new float[] { 4.4f, 5f, 7f, 22f }, new float[] { 6.2f, 5f, 7f, 22f }, new float[] { 8f, 5f, 7f, 22f }, new float[] { 9.8f, 5f, 7f, 22f }, new float[] { 11.6f, 5f, 7f, 22f } };
        // With five values the median is at position (5 + 1) ÷ 2 = 3, which holds 9. The
        // distractors 7 and 12 are its neighbours.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "9", "7", "12" }, 0,
            "With five ordered values, the middle one is 9.",
            "Order the data, then find the middle value.");
    }
    /// <summary>
    /// Builds an even-count median practice on 1, 2, 3, 4, reusing the four-box layout of
    /// Data8_17_2 with only the labels and options changed.
    /// </summary>
    private static LessonStageData Data8_17_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string problem = "Data: 1, 2, 3, 4. What is the median?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // These sixteen outline segments are the same as in Data8_17_2 and Data8_17_7, four per
        // box. A layout change has to be repeated in each of those stages.
        plane.Segments = new float[][] { new float[] { 4.45f, 4.2f, 6.15f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 4.2f, 6.15f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 5.8f, 4.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.45f, 5.8f, 4.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 4.2f, 7.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 4.2f, 7.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 5.8f, 6.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 5.8f, 6.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 4.2f, 9.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 4.2f, 9.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 5.8f, 8.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 5.8f, 8.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 4.2f, 11.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 4.2f, 11.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 5.8f, 9.85f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 5.8f, 9.85f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f } };
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 4.45f, 4.2f, 6.15f, 4.2f, 6.15f, 5.8f, 4.45f, 5.8f }, new float[] { 1f, 0.4f, 6.25f, 4.2f, 7.95f, 4.2f, 7.95f, 5.8f, 6.25f, 5.8f }, new float[] { 1f, 0.4f, 8.05f, 4.2f, 9.75f, 4.2f, 9.75f, 5.8f, 8.05f, 5.8f }, new float[] { 1f, 0.4f, 9.85f, 4.2f, 11.55f, 4.2f, 11.55f, 5.8f, 9.85f, 5.8f } };
        plane.TextValues = new string[] { "1", "2", "3", "4" };
        plane.TextPos = new float[][] { new float[] { 5.3f, 5f, 7f, 22f }, new float[] { 7.1f, 5f, 7f, 22f }, new float[] { 8.9f, 5f, 7f, 22f }, new float[] { 10.7f, 5f, 7f, 22f } };
        // Positions 2 and 3 of four hold 2 and 3, so the median is (2 + 3) ÷ 2 = 2.5, a value that
        // is not in the data. The distractors are the two middle values taken alone.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "2.5", "2", "3" }, 0,
            "(2 + 3) ÷ 2 = 2.5.",
            "With an even count, average the two middle values.");
    }
    /// <summary>
    /// Builds a median practice whose problem lists the data unsorted as 10, 2, 8, 4, 6, while the
    /// boxes show it sorted. The drawing thus shows the first step of the solution.
    /// </summary>
    private static LessonStageData Data8_17_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string problem = "Data: 10, 2, 8, 4, 6. What is the median after ordering?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Same five-box outline as Data8_17_3, centered on x 8.
        plane.Segments = new float[][] { new float[] { 3.55f, 4.2f, 5.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 4.2f, 5.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.25f, 5.8f, 3.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.55f, 5.8f, 3.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 4.2f, 7.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.05f, 4.2f, 7.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.05f, 5.8f, 5.35f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.35f, 5.8f, 5.35f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.15f, 4.2f, 8.85f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.85f, 4.2f, 8.85f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.85f, 5.8f, 7.15f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.15f, 5.8f, 7.15f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 4.2f, 10.65f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.65f, 4.2f, 10.65f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.65f, 5.8f, 8.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.95f, 5.8f, 8.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.75f, 4.2f, 12.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.45f, 4.2f, 12.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.45f, 5.8f, 10.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.75f, 5.8f, 10.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f } };
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 3.55f, 4.2f, 5.25f, 4.2f, 5.25f, 5.8f, 3.55f, 5.8f }, new float[] { 1f, 0.4f, 5.35f, 4.2f, 7.05f, 4.2f, 7.05f, 5.8f, 5.35f, 5.8f }, new float[] { 1f, 0.4f, 7.15f, 4.2f, 8.85f, 4.2f, 8.85f, 5.8f, 7.15f, 5.8f }, new float[] { 1f, 0.4f, 8.95f, 4.2f, 10.65f, 4.2f, 10.65f, 5.8f, 8.95f, 5.8f }, new float[] { 1f, 0.4f, 10.75f, 4.2f, 12.45f, 4.2f, 12.45f, 5.8f, 10.75f, 5.8f } };
        // The box labels are in ascending order rather than the order in the problem text. The
        // sixth string restates that order as a caption below the row at (8, 2.6), placed like the
        // even-count caption in Data8_17_2.
        plane.TextValues = new string[] { "2", "4", "6", "8", "10", "ordered first: 2, 4, 6, 8, 10" };
        plane.TextPos = new float[][] { new float[] { 4.4f, 5f, 7f, 22f }, new float[] { 6.2f, 5f, 7f, 22f }, new float[] { 8f, 5f, 7f, 22f }, new float[] { 9.8f, 5f, 7f, 22f }, new float[] { 11.6f, 5f, 7f, 22f }, new float[] { 8f, 2.6f, 2f, 16f } };
        // Once sorted, the third of the five values is 6. The distractors 4 and 8 are the values
        // on either side of it.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "6", "4", "8" }, 0,
            "Ordered: 2, 4, 6, 8, 10 — the middle value is 6.",
            "Order the data first, then find the middle value.");
    }
    /// <summary>
    /// Builds a conceptual question contrasting an odd and an even count. Two groups of small boxes
    /// are split by a vertical line, each group has a caption, and the answer names the even case.
    /// </summary>
    private static LessonStageData Data8_17_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string problem = "When does a dataset need the two-middle-values averaging step?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Boxes here are 0.95 wide with about a 0.05 gap and span 4.55 to 5.45 in height. The left
        // group of three runs from 2.52 to 5.48, centered near x 4, and the right group of four
        // runs from 10.01 to 13.99, centered at 12. The last segment is the divider, a vertical
        // line at x 8 from 0.8 to 9.2. Its trailing numbers differ from those of the box outlines.
        plane.Segments = new float[][] { new float[] { 2.52f, 4.55f, 3.47f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.47f, 4.55f, 3.47f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.47f, 5.45f, 2.52f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.52f, 5.45f, 2.52f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.52f, 4.55f, 4.48f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.48f, 4.55f, 4.48f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.48f, 5.45f, 3.52f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.52f, 5.45f, 3.52f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.53f, 4.55f, 5.48f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.48f, 4.55f, 5.48f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.48f, 5.45f, 4.53f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.53f, 5.45f, 4.53f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.01f, 4.55f, 10.96f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.96f, 4.55f, 10.96f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.96f, 5.45f, 10.01f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.01f, 5.45f, 10.01f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.02f, 4.55f, 11.97f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.97f, 4.55f, 11.97f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.97f, 5.45f, 11.02f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.02f, 5.45f, 11.02f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 4.55f, 12.98f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.98f, 4.55f, 12.98f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.98f, 5.45f, 12.03f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.03f, 5.45f, 12.03f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.04f, 4.55f, 13.99f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.99f, 4.55f, 13.99f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.99f, 5.45f, 13.04f, 5.45f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.04f, 5.45f, 13.04f, 4.55f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f }
        };
        // Seven polygons, one per box: three for the odd group, then four for the even group. They
        // follow the same order as the outlines above.
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 2.52f, 4.55f, 3.47f, 4.55f, 3.47f, 5.45f, 2.52f, 5.45f }, new float[] { 1f, 0.4f, 3.52f, 4.55f, 4.48f, 4.55f, 4.48f, 5.45f, 3.52f, 5.45f }, new float[] { 1f, 0.4f, 4.53f, 4.55f, 5.48f, 4.55f, 5.48f, 5.45f, 4.53f, 5.45f }, new float[] { 1f, 0.4f, 10.01f, 4.55f, 10.96f, 4.55f, 10.96f, 5.45f, 10.01f, 5.45f }, new float[] { 1f, 0.4f, 11.02f, 4.55f, 11.97f, 4.55f, 11.97f, 5.45f, 11.02f, 5.45f }, new float[] { 1f, 0.4f, 12.03f, 4.55f, 12.98f, 4.55f, 12.98f, 5.45f, 12.03f, 5.45f }, new float[] { 1f, 0.4f, 13.04f, 4.55f, 13.99f, 4.55f, 13.99f, 5.45f, 13.04f, 5.45f } };
        plane.TextValues = new string[] { "1", "2", "3", "1", "2", "3", "4", "odd count", "even count" };
        // The digit labels sit at the box centers, for example (2.52 + 3.47) ÷ 2 ≈ 2.99. The
        // captions "odd count" and "even count" are centered over their groups at x 4 and 12, at y
        // 9.3, just above the divider's top end at 9.2.
        plane.TextPos = new float[][] { new float[] { 2.99f, 5f, 7f, 18f }, new float[] { 4f, 5f, 7f, 18f }, new float[] { 5.01f, 5f, 7f, 18f }, new float[] { 10.49f, 5f, 7f, 18f }, new float[] { 11.5f, 5f, 7f, 18f }, new float[] { 12.5f, 5f, 7f, 18f }, new float[] { 13.51f, 5f, 7f, 18f }, new float[] { 4f, 9.3f, 2f, 14f }, new float[] { 12f, 9.3f, 2f, 14f } };
        // Three values leave one middle value (2), while four leave two (2 and 3) that must be
        // averaged. That makes the first option the correct one.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "When there is an even number of values", "When there is an odd number of values", "Never" }, 0,
            "An even count leaves two middle values, which get averaged.",
            "That rule applies specifically when there is an even number of values.");
    }
    /// <summary>
    /// Builds an even-count median practice where every value is 5. It reuses the four-box layout,
    /// so only the labels and options change.
    /// </summary>
    private static LessonStageData Data8_17_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string problem = "Data: 5, 5, 5, 5. What is the median?";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][] { new float[] { 4.45f, 4.2f, 6.15f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 4.2f, 6.15f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.15f, 5.8f, 4.45f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.45f, 5.8f, 4.45f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 4.2f, 7.95f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 4.2f, 7.95f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.95f, 5.8f, 6.25f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.25f, 5.8f, 6.25f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 4.2f, 9.75f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 4.2f, 9.75f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.75f, 5.8f, 8.05f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.05f, 5.8f, 8.05f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 4.2f, 11.55f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 4.2f, 11.55f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.55f, 5.8f, 9.85f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.85f, 5.8f, 9.85f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f } };
        plane.Polys = new float[][] { new float[] { 1f, 0.4f, 4.45f, 4.2f, 6.15f, 4.2f, 6.15f, 5.8f, 4.45f, 5.8f }, new float[] { 1f, 0.4f, 6.25f, 4.2f, 7.95f, 4.2f, 7.95f, 5.8f, 6.25f, 5.8f }, new float[] { 1f, 0.4f, 8.05f, 4.2f, 9.75f, 4.2f, 9.75f, 5.8f, 8.05f, 5.8f }, new float[] { 1f, 0.4f, 9.85f, 4.2f, 11.55f, 4.2f, 11.55f, 5.8f, 9.85f, 5.8f } };
        plane.TextValues = new string[] { "5", "5", "5", "5" };
        plane.TextPos = new float[][] { new float[] { 5.3f, 5f, 7f, 22f }, new float[] { 7.1f, 5f, 7f, 22f }, new float[] { 8.9f, 5f, 7f, 22f }, new float[] { 10.7f, 5f, 7f, 22f } };
        // The two middle values are both 5, so (5 + 5) ÷ 2 = 5. The distractors 0 and 10 are not
        // in the data.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, plane,
            new string[] { "5", "0", "10" }, 0,
            "When every value is the same, the median equals that value.",
            "Order the data and find the middle — every value here is 5.");
    }
}
