public partial class SlimeBlobClickHandler
{
    // ── FRACTIONS L5: Improper Fractions ─────────────────────────────────────────
    static LessonStageData[] FractionsL5()
    {
        // Stages run Teach, Choice, the built stages, then Complete. In the Choice call, index 1
        // picks "Improper fraction", which is the answer the definition gives for 5/4 since 5 ≥ 4.
        return new[]
        {
            LessonStageData.Teach("SEE", "Numerator At Least As Big As Denominator",
                "An improper fraction has numerator ≥ denominator.",
                "5/4 means more than one whole — group the pieces to see how many wholes fit."),
            LessonStageData.Choice("TRY IT", "Group the Pieces",
                "Is 5/4 a proper fraction or an improper fraction?",
                new[] { "Proper fraction", "Improper fraction" }, 1,
                "Correct!", "", false, 0, null, "apple"),
            Frac5_2(),
            Frac5_3(),
            Frac5_4(),
            Frac5_5(),
            Frac5_6(),
            Frac5_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Improper Fractions")
        };
    }

    /// <summary>
    /// Builds a choice stage whose picture shows 5/4 as two bars of four cells, with five cells
    /// shaded.
    /// </summary>
    static LessonStageData Frac5_2()
    {
        string eyebrow = "CHECK"; string title = "5/4 grouped into wholes of 4 gives:"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // two bars of four cells: the first fully shaded, one cell of the second shaded
        plane.Segments = new[]
        {
            new float[] { 3.53f, 3.9f, 3.53f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 4.6f, 3.9f, 4.6f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5.68f, 3.9f, 5.68f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 6.75f, 3.9f, 6.75f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 7.83f, 3.9f, 7.83f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 3.53f, 3.9f, 7.83f, 3.9f, 7, 0, 0, 0, 0, 0 },
            new float[] { 3.53f, 5.3f, 7.83f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8.18f, 3.9f, 8.18f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 9.25f, 3.9f, 9.25f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 10.33f, 3.9f, 10.33f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11.4f, 3.9f, 11.4f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 12.48f, 3.9f, 12.48f, 5.3f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8.18f, 3.9f, 12.48f, 3.9f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8.18f, 5.3f, 12.48f, 5.3f, 7, 0, 0, 0, 0, 0 }
        };
        // The shading follows the bar lines. After the two leading values, the first polygon spans
        // x 3.53 to 7.83, which is the whole first bar. The second spans 8.18 to 9.25, one cell
        // about 1.07 wide. Moving a bar line without moving its polygon leaves the shading out of
        // line.
        plane.Polys = new[]
        {
            new float[] { 0f, 0.5f, 3.53f, 3.9f, 7.83f, 3.9f, 7.83f, 5.3f, 3.53f, 5.3f },
            new float[] { 0f, 0.5f, 8.18f, 3.9f, 9.25f, 3.9f, 9.25f, 5.3f, 8.18f, 5.3f }
        };
        plane.TextValues = new[] { "5/4 shown with bars of 4" };
        // Places the caption at x 8, the middle of the 0 to 16 range, above the bars, which lie
        // between y 3.9 and 5.3.
        plane.TextPos = new[] { new float[] { 8f, 9f, 2, 15 } };
        // Option 0 is correct: 5 ÷ 4 gives 1 whole with remainder 1, as the explanation text
        // traces.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "1 whole with 1 left over", "4 wholes", "1 whole with 4 left over" }, 0,
            "5 ÷ 4 = 1 remainder 1, so it is 1 whole and 1/4 left over.",
            "Divide the numerator by the denominator to find whole groups and the remainder.");
    }
}
