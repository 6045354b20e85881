public partial class SlimeBlobClickHandler
{
    // ── FRACTIONS L3: practice stages ────────────────────────────────────────────

    static LessonStageData Frac3_3()
    {
        // The PRACTICE n OF 5 labels number Frac3_3 through Frac3_7 in sequence, so moving a stage
        // means renumbering its label.
        string eyebrow = "PRACTICE 1 OF 5"; string title = "4 out of 10 gems are red. What fraction are red?"; string body = "";
        var plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // Ten gems sit in two rows of five, spaced 1.9 apart and centred on x 8. The third value
        // is 0 on the first four points and 5 on the other six, the same 4 and 6 split as the
        // title.
        plane.Points = new[] { new float[] { 4.2f, 5.95f, 0, 0 }, new float[] { 6.1f, 5.95f, 0, 0 }, new float[] { 8f, 5.95f, 0, 0 }, new float[] { 9.9f, 5.95f, 0, 0 }, new float[] { 11.8f, 5.95f, 5, 0 }, new float[] { 4.2f, 4.05f, 5, 0 }, new float[] { 6.1f, 4.05f, 5, 0 }, new float[] { 8f, 4.05f, 5, 0 }, new float[] { 9.9f, 4.05f, 5, 0 }, new float[] { 11.8f, 4.05f, 5, 0 } };
        plane.TextValues = new[] { "A group of gems", "4 of 10 gems are red" };
        // TextPos entries line up by index with TextValues: the caption goes to the top centre (8,
        // 9) and the count line to the bottom centre (8, 1.4).
        plane.TextPos = new[] { new float[] { 8f, 9f, 2, 15 }, new float[] { 8f, 1.4f, 2, 17 } };
        // Option 0, "4/10", is correct. "10/4" swaps part and total, and "6/10" counts the other
        // gems; these are the two mix-ups the hint speaks to.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "4/10", "10/4", "6/10" }, 0, "4 red out of 10 total is 4/10.", "Red gems on top, total gems on the bottom.");
    }

    static LessonStageData Frac3_4()
    {
        string eyebrow = "PRACTICE 2 OF 5"; string title = "Does a fraction of a group work the same way as a fraction of a shape?"; string body = "";
        var plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // Eight gems sit left of centre, three with 0 in the third slot and five with 5. This is
        // the same 3 of 8 that the circle on the right shows shaded.
        plane.Points = new[] { new float[] { 2.85f, 5.55f, 0, 0 }, new float[] { 3.95f, 5.55f, 0, 0 }, new float[] { 5.05f, 5.55f, 0, 0 }, new float[] { 6.15f, 5.55f, 5, 0 }, new float[] { 2.85f, 4.45f, 5, 0 }, new float[] { 3.95f, 4.45f, 5, 0 }, new float[] { 5.05f, 4.45f, 5, 0 }, new float[] { 6.15f, 4.45f, 5, 0 } };
        // Eight spokes run from the centre (11.5, 5) to the rim at radius 2.2, one every 45°. The
        // diagonal ends use 2.2 × cos 45° ≈ 1.56, for example 11.5 + 1.56 = 13.06.
        plane.Segments = new[] { new float[] { 11.5f, 5f, 11.5f, 7.2f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.06f, 6.56f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.7f, 5f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.06f, 3.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 11.5f, 2.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.94f, 3.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.3f, 5f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.94f, 6.56f, 7, 0, 0, 0, 0, 0 } };
        // Three wedges are filled clockwise from the top spoke to the lower-right one. After the
        // two leading values, each polygon lists the centre, then rim points every 7.5°, for
        // example 11.5 + 2.2 × sin 7.5° ≈ 11.79. This makes each wedge outline follow the arc
        // rather than a straight chord.
        plane.Polys = new[] { new float[] { 0f, 0.5f, 11.5f, 5f, 11.5f, 7.2f, 11.79f, 7.18f, 12.07f, 7.13f, 12.34f, 7.03f, 12.6f, 6.91f, 12.84f, 6.75f, 13.06f, 6.56f }, new float[] { 0f, 0.5f, 11.5f, 5f, 13.06f, 6.56f, 13.25f, 6.34f, 13.41f, 6.1f, 13.53f, 5.84f, 13.63f, 5.57f, 13.68f, 5.29f, 13.7f, 5f },
            new float[] { 0f, 0.5f, 11.5f, 5f, 13.7f, 5f, 13.68f, 4.71f, 13.63f, 4.43f, 13.53f, 4.16f, 13.41f, 3.9f, 13.25f, 3.66f, 13.06f, 3.44f } };
        plane.Circles = new[] { new float[] { 11.5f, 5f, 2.2f, 7 } };
        plane.TextValues = new[] { "part of a group", "part of a shape", "Same idea: count the part, count the total" };
        plane.TextPos = new[] { new float[] { 4.5f, 1.8f, 2, 16 }, new float[] { 11.5f, 1.8f, 2, 16 }, new float[] { 8f, 9f, 2, 15 } };
        // Option 0 is correct. The plane pairs a 3 of 8 group with a 3 of 8 shape, so the same
        // count shows both ways.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Yes, count the part, count the total, same idea", "No, groups use a different rule", "Groups cannot be described with fractions" }, 0,
            "The same part-over-total logic applies whether it is a shape or a group.",
            "Fractions of groups follow the exact same counting logic as fractions of shapes.");
    }

    static LessonStageData Frac3_5()
    {
        string eyebrow = "PRACTICE 3 OF 5"; string title = "7 out of 7 gems are red. What fraction is that?"; string body = "";
        var plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // Seven gems sit in two rows, four on top and three below, all with 0 in the third slot.
        // No gem is set apart, so the picture shows the whole group, 7/7.
        plane.Points = new[] { new float[] { 5.15f, 5.95f, 0, 0 }, new float[] { 7.05f, 5.95f, 0, 0 }, new float[] { 8.95f, 5.95f, 0, 0 }, new float[] { 10.85f, 5.95f, 0, 0 }, new float[] { 5.15f, 4.05f, 0, 0 }, new float[] { 7.05f, 4.05f, 0, 0 }, new float[] { 8.95f, 4.05f, 0, 0 } };
        plane.TextValues = new[] { "A group of gems", "7 of 7 gems are red" };
        plane.TextPos = new[] { new float[] { 8f, 9f, 2, 15 }, new float[] { 8f, 1.4f, 2, 17 } };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "7/7", "0/7", "1/7" }, 0, "7 red out of 7 total is 7/7, a whole group.", "If every gem is red, the numerator equals the denominator.");
    }

    static LessonStageData Frac3_6()
    {
        string eyebrow = "PRACTICE 4 OF 5"; string title = "1 out of 4 gems are red. What fraction are red?"; string body = "";
        var plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // Four gems sit in one row on y 5. Only the first has 0 in the third slot, matching the
        // single red gem in the title.
        plane.Points = new[] { new float[] { 5.15f, 5f, 0, 0 }, new float[] { 7.05f, 5f, 5, 0 }, new float[] { 8.95f, 5f, 5, 0 }, new float[] { 10.85f, 5f, 5, 0 } };
        plane.TextValues = new[] { "A group of gems", "1 of 4 gems are red" };
        plane.TextPos = new[] { new float[] { 8f, 9f, 2, 15 }, new float[] { 8f, 1.4f, 2, 17 } };
        // 3/4 counts the gems that are not red and 4/1 swaps the parts, so only option 0 fits.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new[] { "1/4", "4/1", "3/4" }, 0, "1 red out of 4 total is 1/4.", "Red gems on top, total gems on the bottom.");
    }

    static LessonStageData Frac3_7()
    {
        string eyebrow = "PRACTICE 5 OF 5"; string title = "Why does this same system work for apples, coins, gems, or any collection?"; string body = "";
        var plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // The plane is built the same as Frac3_4's, point for point, but as a separate copy, so
        // editing one picture leaves the other unchanged.
        plane.Points = new[] { new float[] { 2.85f, 5.55f, 0, 0 }, new float[] { 3.95f, 5.55f, 0, 0 }, new float[] { 5.05f, 5.55f, 0, 0 }, new float[] { 6.15f, 5.55f, 5, 0 }, new float[] { 2.85f, 4.45f, 5, 0 }, new float[] { 3.95f, 4.45f, 5, 0 }, new float[] { 5.05f, 4.45f, 5, 0 }, new float[] { 6.15f, 4.45f, 5, 0 } };
        plane.Segments = new[] { new float[] { 11.5f, 5f, 11.5f, 7.2f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.06f, 6.56f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.7f, 5f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 13.06f, 3.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 11.5f, 2.8f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.94f, 3.44f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.3f, 5f, 7, 0, 0, 0, 0, 0 }, new float[] { 11.5f, 5f, 9.94f, 6.56f, 7, 0, 0, 0, 0, 0 } };
        plane.Polys = new[] { new float[] { 0f, 0.5f, 11.5f, 5f, 11.5f, 7.2f, 11.79f, 7.18f, 12.07f, 7.13f, 12.34f, 7.03f, 12.6f, 6.91f, 12.84f, 6.75f, 13.06f, 6.56f }, new float[] { 0f, 0.5f, 11.5f, 5f, 13.06f, 6.56f, 13.25f, 6.34f, 13.41f, 6.1f, 13.53f, 5.84f, 13.63f, 5.57f, 13.68f, 5.29f, 13.7f, 5f },
            new float[] { 0f, 0.5f, 11.5f, 5f, 13.7f, 5f, 13.68f, 4.71f, 13.63f, 4.43f, 13.53f, 4.16f, 13.41f, 3.9f, 13.25f, 3.66f, 13.06f, 3.44f } };
        plane.Circles = new[] { new float[] { 11.5f, 5f, 2.2f, 7 } };
        plane.TextValues = new[] { "part of a group", "part of a shape", "Same idea: count the part, count the total" };
        plane.TextPos = new[] { new float[] { 4.5f, 1.8f, 2, 16 }, new float[] { 11.5f, 1.8f, 2, 16 }, new float[] { 8f, 9f, 2, 15 } };
        // Option 0 is correct. The other two answers claim the rule depends on the kind of object,
        // which the side-by-side picture contradicts.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new[] { "Because a fraction only needs a count of parts and a count of the total", "Because all objects are secretly the same", "It only actually works for gems" }, 0,
            "Any collection can be described this way — a fraction just needs a part-count and a total-count.",
            "The fraction concept is general — it works for any countable collection of objects.");
    }
}
