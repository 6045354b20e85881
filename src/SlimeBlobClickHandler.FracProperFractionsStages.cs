public partial class SlimeBlobClickHandler
{
    // ── FRACTIONS L4: Proper Fractions ───────────────────────────────────────────
    static LessonStageData[] FractionsL4()
    {
        // Stage order sets the labels. After the Teach and Choice cards, Frac4_2 is the CHECK
        // stage, Frac4_3 to Frac4_7 carry PRACTICE 1 to 5 OF 5, and the Complete card ends the
        // lesson. In the Choice call, index 0 picks "< 1" since 3/5 is below one whole.
        return new[]
        {
            LessonStageData.Teach("SEE", "Numerator Smaller Than Denominator",
                "A proper fraction has numerator < denominator.",
                "1/2, 3/4, and 5/8 are all proper fractions — each is less than 1 whole."),
            LessonStageData.Choice("TRY IT", "Compare to 1",
                "Is the fraction 3/5 less than, equal to, or greater than 1?",
                new[] { "< 1", "= 1", "> 1" }, 0, "Correct!", "", false, 0, null, "apple"),
            Frac4_2(),
            Frac4_3(),
            Frac4_4(),
            Frac4_5(),
            Frac4_6(),
            Frac4_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Proper Fractions")
        };
    }

    /// <summary>
    /// Builds a choice stage with a number line from 0 to 2 and a point for 3/5 placed left of the
    /// tick for 1.
    /// </summary>
    static LessonStageData Frac4_2()
    {
        string eyebrow = "CHECK"; string title = "Is 3/5 a proper fraction?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // Points sit at x = 2 + 6 × value, because the line runs from x 2 (value 0) to x 14 (value
        // 2), six plane units per whole. For example, 3/5 = 0.6 gives 2 + 3.6 = 5.6.
        plane.Points = new[] { new float[] { 5.6f, 4.5f, 0, 0 } };
        // The first segment is the axis at y 4.5. The other five are short ticks from y 4.3 to
        // 4.7, placed every 3 units, one per half step.
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        // Labels pair by index with TextPos: the first five name the ticks, the sixth names the
        // point and the last is the prompt. Both arrays need the same length and order.
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "3/5", "Where does it sit compared with 1?" };
        // Tick labels sit below the line at y 3.8, the fraction label sits above its point at y
        // 5.45 with the same x, and the prompt sits near the top.
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 5.6f, 5.45f, 0, 17 }, new float[] { 8f, 9.2f, 2, 15 }
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Yes, since 3 < 5", "No", "Cannot tell" }, 0,
            "The numerator (3) is smaller than the denominator (5), so it is proper.",
            "Check whether the numerator is smaller than the denominator.");
    }

    static LessonStageData Frac4_3()
    {
        string eyebrow = "PRACTICE 1 OF 5"; string title = "Is 7/8 a proper fraction?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // 7/8 = 0.875 maps to 2 + 6 × 0.875 = 7.25, just left of the tick for 1 at x 8.
        plane.Points = new[] { new float[] { 7.25f, 4.5f, 0, 0 } };
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "7/8", "Where does it sit compared with 1?" };
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 7.25f, 5.45f, 0, 17 }, new float[] { 8f, 9.2f, 2, 15 }
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Yes, 7 < 8", "No, 7 > 8", "Cannot tell" }, 0,
            "7 is less than 8, so it is a proper fraction.",
            "Compare the numerator to the denominator.");
    }

    static LessonStageData Frac4_4()
    {
        string eyebrow = "PRACTICE 2 OF 5"; string title = "Is 5/5 a proper fraction?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // 5/5 = 1 lands exactly on the tick for 1 at x 8. This is the boundary case: a proper
        // fraction needs its point strictly left of that tick.
        plane.Points = new[] { new float[] { 8f, 4.5f, 0, 0 } };
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "5/5", "Where does it sit compared with 1?" };
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 8f, 5.45f, 0, 17 }, new float[] { 8f, 9.2f, 2, 15 }
        };
        // Option 0 is "No" here, whereas in the earlier stages option 0 was "Yes". Every
        // AlGraphChoice call in this file passes 0 as the correct index, but the wording of that
        // option changes.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "No, since 5 = 5", "Yes", "Cannot tell" }, 0,
            "A proper fraction needs numerator STRICTLY less than denominator; 5/5 equals 1, not less than 1.",
            "Proper fractions must be strictly less than 1 — equal is not less than.");
    }

    static LessonStageData Frac4_5()
    {
        string eyebrow = "PRACTICE 3 OF 5"; string title = "Is a proper fraction always less than 1?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // Reuses the positions of 3/5 (5.6) and 7/8 (7.25) from the earlier stages, both left of x
        // 8, as two examples under 1. The third values, 0 and 5, differ between the two points.
        plane.Points = new[] { new float[] { 5.6f, 4.5f, 0, 0 }, new float[] { 7.25f, 4.5f, 5, 0 } };
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "3/5", "7/8", "Where does it sit compared with 1?" };
        // The labels for 3/5 and 7/8 carry the same third values as their points, 0 and 5.
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 5.6f, 5.45f, 0, 17 }, new float[] { 7.25f, 5.45f, 5, 17 },
            new float[] { 8f, 9.2f, 2, 15 }
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Yes, always", "No, sometimes greater than 1", "Only if the denominator is even" }, 0,
            "By definition, a proper fraction represents less than one whole.",
            "That is exactly the defining property of a proper fraction.");
    }

    static LessonStageData Frac4_6()
    {
        string eyebrow = "PRACTICE 4 OF 5"; string title = "Is 2/9 a proper fraction?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // 2/9 ≈ 0.222 maps to 2 + 6 × 0.222 ≈ 3.33, near the left end of the line.
        plane.Points = new[] { new float[] { 3.33f, 4.5f, 0, 0 } };
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "2/9", "Where does it sit compared with 1?" };
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 3.33f, 5.45f, 0, 17 }, new float[] { 8f, 9.2f, 2, 15 }
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Yes, 2 < 9", "No", "Cannot tell" }, 0,
            "2 is less than 9, so it is proper.", "Compare the numerator to the denominator.");
    }

    static LessonStageData Frac4_7()
    {
        // This is the only stage here with three points, one per option, so the picture can be
        // checked against each choice.
        string eyebrow = "PRACTICE 5 OF 5"; string title = "Which of these is NOT a proper fraction?"; string body = "";
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        };
        // 9/8 = 1.125 gives 2 + 6.75 = 8.75, the only point right of the tick for 1 at x 8. 3/10
        // gives 3.8, and 1/2 gives 5, on the 0.5 tick.
        plane.Points = new[] { new float[] { 8.75f, 4.5f, 0, 0 }, new float[] { 3.8f, 4.5f, 5, 0 }, new float[] { 5f, 4.5f, 1, 0 } };
        plane.Segments = new[]
        {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7, 0, 0, 0, 0, 0 },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 5f, 4.3f, 5f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 11f, 4.3f, 11f, 4.7f, 7, 0, 0, 0, 0, 0 },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7, 0, 0, 0, 0, 0 }
        };
        // Fraction labels follow the same order as the points and the options (9/8, 3/10, 1/2), so
        // each label's TextPos entry reuses its point's x.
        plane.TextValues = new[] { "0", "0.5", "1", "1.5", "2", "9/8", "3/10", "1/2", "Where does it sit compared with 1?" };
        plane.TextPos = new[]
        {
            new float[] { 2f, 3.8f, 6, 14 }, new float[] { 5f, 3.8f, 6, 14 }, new float[] { 8f, 3.8f, 6, 14 },
            new float[] { 11f, 3.8f, 6, 14 }, new float[] { 14f, 3.8f, 6, 14 },
            new float[] { 8.75f, 5.45f, 0, 17 }, new float[] { 3.8f, 5.45f, 5, 17 }, new float[] { 5f, 5.45f, 1, 17 },
            new float[] { 8f, 9.2f, 2, 15 }
        };
        // Option 0, 9/8, is the answer because it is the one fraction whose numerator is not less
        // than its denominator. The drawing shows it as the only point past 1.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "9/8", "3/10", "1/2" }, 0,
            "9/8 has numerator greater than denominator, so it is not proper.",
            "Look for the fraction where the numerator is NOT smaller than the denominator.");
    }
}
