/*
 * Builds the stage lists for two percent lessons: discounts (FractionsL42) and sales tax
 * (FractionsL43). Each list opens with a Teach stage and a plain Choice stage and closes with a
 * Complete stage, with the numbered helper methods supplying the graph-choice stages in between.
 * Each helper fills a fresh AlgPlaneSpec on the same 16 by 10 plane, with two filled rectangles
 * whose widths match the percent, plus text labels. It then wraps the plane in
 * LessonStageData.AlGraphChoice with a prompt, three options, the index of the correct one,
 * feedback and a hint. All methods are static and share no state.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;

using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns the discount lesson's stages in order. The "CHECK" and "PRACTICE n OF 5" headers are
    /// typed into each helper, not computed, so reordering or removing a helper leaves the
    /// numbering out of step unless the headers are edited too.
    /// </summary>
    static LessonStageData[] FractionsL42()
    {
        // The Teach text works the same sum as its subtitle, $80 × 0.25 = $20 and $80 − $20 = $60.
        // The following Choice repeats that item, so its correct option "$60" sits at index 0.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Discount Removed, Sale Price Remains", "$80 item, 25% OFF = $60", "A discount is a percentage decrease applied to a price.\nStep 1: discount = 25% of $80 = $80 × 0.25 = $20\nStep 2: subtract it: $80 − $20 = $60 sale price"),
            LessonStageData.Choice("TRY IT", "The Magic Shop", "The Wizard Cloak costs $80 and is 25% off. What is the sale price?",
                new[] { "$60", "$80", "$20" }, 0,
                "Correct!", "", false, 0, null, "apple"),
            Frac42_2(),
            Frac42_3(),
            Frac42_4(),
            Frac42_5(),
            Frac42_6(),
            Frac42_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Discounts"),
        };
    }

    /// <summary>
    /// Draws one 12.4-unit bar from x = 1.8 to 14.2, split so that the kept part is (1 − discount)
    /// of the width. At 20% the split is 1.8 + 12.4 × 0.8 = 11.72, which leaves 11.72 to 14.2 (2.48
    /// units, 20% of 12.4) for the discount.
    /// </summary>
    static LessonStageData Frac42_2()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // Every helper in this file uses these same plane bounds, size and zoom. All coordinates
        // in Segments, Polys and TextPos are in these plane units, not pixels.
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // Four outline segments per rectangle, each starting with its two endpoints. The fifth
        // value is 1 for the kept part and 3 for the discount part, the same number that leads the
        // matching entry in Polys.
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 11.72f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.72f, 4.6f, 11.72f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.72f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.72f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 11.72f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 11.72f, 6f, 11.72f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        // Each polygon lists two leading values and then four corner points. Both rectangles span
        // y = 4.6 to 6 and meet at the split x, so moving the split means changing it here and in
        // all eight segments above.
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 11.72f, 4.6f, 11.72f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 11.72f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 11.72f, 6f }
        };
        plane.TextValues = new[] { "keep", "-20%", "original = $40", "$40 item, 20% off" };
        // Each label is placed by the TextPos entry at the same index in TextValues. The first two
        // x values centre the labels on their parts: (1.8 + 11.72) / 2 = 6.76 and (11.72 + 14.2) /
        // 2 = 12.96, at the bar's mid-height of 5.3.
        plane.TextPos = new[] { new float[] { 6.76f, 5.3f, 7.0f, 18 }, new float[] { 12.96f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // Index 0 marks "$32" as correct. "$8" is the discount alone and "$48" adds the discount
        // instead of subtracting it.
        return LessonStageData.AlGraphChoice("CHECK", "A $40 wand is 20% off. What is the sale price?", "", plane,
            new string[] { "$32", "$8", "$48" }, 0, "20% of $40 is $8, and $40−$8=$32.", "Calculate the discount amount first, then subtract it from the original price.");
    }

    /// <summary>
    /// Same layout at 10%: split = 1.8 + 12.4 × 0.9 = 12.96. The labels sit at (1.8 + 12.96) / 2 =
    /// 7.38 and (12.96 + 14.2) / 2 = 13.58.
    /// </summary>
    static LessonStageData Frac42_3()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 12.96f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.96f, 4.6f, 12.96f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.96f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.96f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 12.96f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 12.96f, 6f, 12.96f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 12.96f, 4.6f, 12.96f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 12.96f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 12.96f, 6f }
        };
        plane.TextValues = new[] { "keep", "-10%", "original = $100", "$100 item, 10% off" };
        plane.TextPos = new[] { new float[] { 7.38f, 5.3f, 7.0f, 18 }, new float[] { 13.58f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // "$90" is correct at index 0. "$10" is only the discount and "$110" adds it.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A $100 shield is 10% off. What is the sale price?", "", plane,
            new string[] { "$90", "$10", "$110" }, 0, "10% of $100 is $10, and $100−$10=$90.", "Calculate the discount first, then subtract from the original price.");
    }

    /// <summary>
    /// This stage asks for the discount amount, not the sale price, so the correct answer is 0.15 ×
    /// $120 = $18 rather than $102. The split is 1.8 + 12.4 × 0.85 = 12.34.
    /// </summary>
    static LessonStageData Frac42_4()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 12.34f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.34f, 4.6f, 12.34f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.34f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.34f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 12.34f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 12.34f, 6f, 12.34f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 12.34f, 4.6f, 12.34f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 12.34f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 12.34f, 6f }
        };
        plane.TextValues = new[] { "keep", "-15%", "original = $120", "$120 item, 15% off" };
        plane.TextPos = new[] { new float[] { 7.07f, 5.3f, 7.0f, 18 }, new float[] { 13.27f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // "$102" is listed as the sale price, so it sits among the wrong options here. "$15" is
        // the percent read as dollars.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A $120 crystal is 15% off. What is the discount amount?", "", plane,
            new string[] { "$18", "$15", "$102" }, 0, "15% of $120 = $18.", "Multiply the price by the discount percent as a decimal.");
    }

    /// <summary>
    /// The 25% split is 1.8 + 12.4 × 0.75 = 11.1. The question asks for the remaining percent, so
    /// the diagram shows the kept 75% against the removed 25% with no dollar result.
    /// </summary>
    static LessonStageData Frac42_5()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 11.1f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 4.6f, 11.1f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 11.1f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 6f, 11.1f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 11.1f, 4.6f, 11.1f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 11.1f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 11.1f, 6f }
        };
        plane.TextValues = new[] { "keep", "-25%", "original = $100", "A sale takes a percentage off" };
        plane.TextPos = new[] { new float[] { 6.45f, 5.3f, 7.0f, 18 }, new float[] { 12.65f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // "75%" at index 0 comes from 100% − 25%, the share left of the bar.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "If an item is 25% off, what percentage of the original price remains?", "", plane,
            new string[] { "75%", "25%", "50%" }, 0, "100%−25%=75% of the price remains.", "Subtract the discount percent from 100% to find what remains.");
    }

    /// <summary>
    /// The 30% split is 1.8 + 12.4 × 0.7 = 10.48. Its labels sit at (1.8 + 10.48) / 2 = 6.14 and
    /// (10.48 + 14.2) / 2 = 12.34.
    /// </summary>
    static LessonStageData Frac42_6()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 10.48f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 10.48f, 4.6f, 10.48f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 10.48f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 10.48f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 10.48f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 10.48f, 6f, 10.48f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 10.48f, 4.6f, 10.48f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 10.48f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 10.48f, 6f }
        };
        plane.TextValues = new[] { "keep", "-30%", "original = $60", "$60 item, 30% off" };
        plane.TextPos = new[] { new float[] { 6.14f, 5.3f, 7.0f, 18 }, new float[] { 12.34f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // 0.30 × $60 = $18, and $60 − $18 = $42, which is index 0. "$90" comes from adding 30 to
        // 60.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A $60 potion set is 30% off. What is the sale price?", "", plane,
            new string[] { "$42", "$18", "$90" }, 0, "30% of $60 is $18, and $60−$18=$42.", "Calculate the discount first, then subtract from the original price.");
    }

    /// <summary>
    /// Reuses the 25% diagram from Frac42_5 value for value, although the question is a conceptual
    /// one about why a discount is a decrease. A change to that diagram has to be copied here by
    /// hand.
    /// </summary>
    static LessonStageData Frac42_7()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 11.1f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 4.6f, 11.1f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 4.6f, 14.2f, 4.6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 11.1f, 6f, 3f,0f,0f,0f,0f,0f }, new float[] { 11.1f, 6f, 11.1f, 4.6f, 3f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 11.1f, 4.6f, 11.1f, 6f, 1.8f, 6f }, new float[] { 3f, 0.5f, 11.1f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 11.1f, 6f }
        };
        plane.TextValues = new[] { "keep", "-25%", "original = $100", "A sale takes a percentage off" };
        plane.TextPos = new[] { new float[] { 6.45f, 5.3f, 7.0f, 18 }, new float[] { 12.65f, 5.3f, 7.0f, 18 }, new float[] { 8f, 3.4f, 7.0f, 20 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // The correct explanation is listed first, so the correct index is 0.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Why is a discount considered a percentage decrease?", "", plane,
            new string[] { "Because it removes a percentage of value from the original price", "Because it always adds money to the price", "Discounts are unrelated to percentages" }, 0,
            "A discount subtracts a calculated percentage from the price, making it a decrease.",
            "A discount specifically REMOVES value, which is the definition of a percentage decrease.");
    }

    /// <summary>
    /// Returns the sales-tax lesson's stages in the same shape as FractionsL42: Teach, Choice, six
    /// graph-choice helpers, then Complete.
    /// </summary>
    static LessonStageData[] FractionsL43()
    {
        // The Teach text works $50 × 0.10 = $5 and $50 + $5 = $55. In the TRY IT Choice, 40 × 1.08
        // = 43.2, which is index 0, while "40" leaves the price unchanged.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Tax Added, Total Grows", "$50 book, 10% tax = $55 total", "Unlike a discount, sales tax ADDS a percentage to the price.\nStep 1: tax = 10% of $50 = $50 × 0.10 = $5\nStep 2: add it: $50 + $5 = $55 total"),
            LessonStageData.Choice("TRY IT", "Checkout", "What is 40 increased by 8%?",
                new[] { "43.2", "40", "51.2" }, 0,
                "Correct!", "", false, 0, null, "apple"),
            Frac43_2(),
            Frac43_3(),
            Frac43_4(),
            Frac43_5(),
            Frac43_6(),
            Frac43_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Sales Tax"),
        };
    }

    /// <summary>
    /// In the tax layout the whole 12.4-unit bar stands for the total, so the base price takes 12.4
    /// / (1 + tax) of it. At 10% that is 12.4 / 1.1 ≈ 11.27, which puts the split at 13.07 and
    /// leaves 1.13 units, about 10% of the base width, for the tax.
    /// </summary>
    static LessonStageData Frac43_2()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // The fifth value here is 2 for the tax part, matching the leading 2 in its polygon. The
        // discount helpers use 3 for their discount part.
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 13.07f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.07f, 4.6f, 13.07f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.07f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.07f, 4.6f, 14.2f, 4.6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 13.07f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 13.07f, 6f, 13.07f, 4.6f, 2f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 13.07f, 4.6f, 13.07f, 6f, 1.8f, 6f }, new float[] { 2f, 0.5f, 13.07f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 13.07f, 6f }
        };
        // These stages have three labels and no "original" line, so TextPos holds three matching
        // entries. The price label uses the last value 20 instead of the 18 given to the percent
        // label.
        plane.TextValues = new[] { "$50", "+10%", "$50 item plus 10% tax" };
        plane.TextPos = new[] { new float[] { 7.44f, 5.3f, 7.0f, 20 }, new float[] { 13.64f, 5.3f, 7.0f, 18 }, new float[] { 8f, 9.2f, 2f, 15 } };
        return LessonStageData.AlGraphChoice("CHECK", "A $50 book has 10% sales tax. What is the total?", "", plane,
            new string[] { "$55", "$5", "$45" }, 0, "10% of $50 is $5, and $50+$5=$55.", "Calculate the tax amount first, then ADD it to the price.");
    }

    /// <summary>
    /// At 5%, 12.4 / 1.05 ≈ 11.81, so the split falls at 13.61 and the tax piece is only 0.59 units
    /// wide. Its label at 13.9 is centred on that thin piece.
    /// </summary>
    static LessonStageData Frac43_3()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 13.61f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.61f, 4.6f, 13.61f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.61f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.61f, 4.6f, 14.2f, 4.6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 13.61f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 13.61f, 6f, 13.61f, 4.6f, 2f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 13.61f, 4.6f, 13.61f, 6f, 1.8f, 6f }, new float[] { 2f, 0.5f, 13.61f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 13.61f, 6f }
        };
        plane.TextValues = new[] { "$30", "+5%", "$30 item plus 5% tax" };
        plane.TextPos = new[] { new float[] { 7.7f, 5.3f, 7.0f, 20 }, new float[] { 13.9f, 5.3f, 7.0f, 18 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // $30 × 0.05 = $1.50 and $30 + $1.50 = $31.50, which is index 0. "$28.50" subtracts the
        // tax instead.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A $30 item has 5% sales tax. What is the total?", "", plane,
            new string[] { "$31.50", "$1.50", "$28.50" }, 0, "5% of $30 is $1.50, and $30+$1.50=$31.50.", "Calculate the tax first, then add it to the price.");
    }

    /// <summary>
    /// At 7.5%, 12.4 / 1.075 ≈ 11.53, so the split is at 13.33. The question asks for the tax
    /// amount, so $80 × 0.075 = $6.00 is correct rather than the $86 total.
    /// </summary>
    static LessonStageData Frac43_4()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 13.33f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.33f, 4.6f, 13.33f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.33f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.33f, 4.6f, 14.2f, 4.6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 13.33f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 13.33f, 6f, 13.33f, 4.6f, 2f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 13.33f, 4.6f, 13.33f, 6f, 1.8f, 6f }, new float[] { 2f, 0.5f, 13.33f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 13.33f, 6f }
        };
        plane.TextValues = new[] { "$80", "+7.5%", "$80 item plus 7.5% tax" };
        plane.TextPos = new[] { new float[] { 7.57f, 5.3f, 7.0f, 20 }, new float[] { 13.77f, 5.3f, 7.0f, 18 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // "$7.50" is the percent read as dollars and "$74.00" subtracts the tax.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A $80 item has 7.5% sales tax. What is the tax amount?", "", plane,
            new string[] { "$6.00", "$7.50", "$74.00" }, 0, "7.5% of $80 = $6.00.", "Multiply the price by the tax percent as a decimal.");
    }

    /// <summary>
    /// Unlike the other helpers, this one draws two equal 4.6-unit boxes (3.05 to 7.65 and 8.35 to
    /// 12.95, y 4.2 to 5.8) with an arrow between them, not a split bar. Both polygons lead with 1
    /// and use the lower 0.25 second value.
    /// </summary>
    static LessonStageData Frac43_5()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        // Segments 5 to 7 form the arrow: a shaft from x 7.7 to 8.3 at y = 5, and two short
        // strokes that go back from the tip at 8.3 to (8.1, 5.18) and (8.1, 4.82).
        plane.Segments = new float[][]{
            new float[] { 3.05f, 4.2f, 7.65f, 4.2f, 1f,0f,0f,0f,0f,0f }, new float[] { 7.65f, 4.2f, 7.65f, 5.8f, 1f,0f,0f,0f,0f,0f }, new float[] { 7.65f, 5.8f, 3.05f, 5.8f, 1f,0f,0f,0f,0f,0f }, new float[] { 3.05f, 5.8f, 3.05f, 4.2f, 1f,0f,0f,0f,0f,0f }, new float[] { 7.7f, 5f, 8.3f, 5f, 2f,0f,0f,0f,0f,0f }, new float[] { 8.3f, 5f, 8.1f, 5.18f, 2f,0f,0f,0f,0f,0f }, new float[] { 8.3f, 5f, 8.1f, 4.82f, 2f,0f,0f,0f,0f,0f }, new float[] { 8.35f, 4.2f, 12.95f, 4.2f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.95f, 4.2f, 12.95f, 5.8f, 1f,0f,0f,0f,0f,0f }, new float[] { 12.95f, 5.8f, 8.35f, 5.8f, 1f,0f,0f,0f,0f,0f }, new float[] { 8.35f, 5.8f, 8.35f, 4.2f, 1f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.25f, 3.05f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 3.05f, 5.8f }, new float[] { 1f, 0.25f, 8.35f, 4.2f, 12.95f, 4.2f, 12.95f, 5.8f, 8.35f, 5.8f }
        };
        // The box labels are centred at (3.05 + 7.65) / 2 = 5.35 and (8.35 + 12.95) / 2 = 10.65.
        // The caption sits higher, at y = 8.6.
        plane.TextValues = new[] { "discount: subtract", "tax: add", "Two opposite jobs" };
        plane.TextPos = new[] { new float[] { 5.35f, 5.0f, 7.0f, 24 }, new float[] { 10.65f, 5.0f, 7.0f, 24 }, new float[] { 8f, 8.6f, 2f, 15 } };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "What is the key difference between a discount and sales tax?", "", plane,
            new string[] { "A discount removes money; sales tax adds money", "They both always remove money", "They both always add money" }, 0,
            "A discount is a percentage decrease; sales tax is a percentage increase.",
            "Discount and tax move in opposite directions — one subtracts, one adds.");
    }

    /// <summary>
    /// At 6%, 12.4 / 1.06 ≈ 11.70, so the split is at 13.5 and the labels sit at (1.8 + 13.5) / 2 =
    /// 7.65 and (13.5 + 14.2) / 2 = 13.85.
    /// </summary>
    static LessonStageData Frac43_6()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{
            new float[] { 1.8f, 4.6f, 13.5f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.5f, 4.6f, 13.5f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.5f, 6f, 1.8f, 6f, 1f,0f,0f,0f,0f,0f }, new float[] { 1.8f, 6f, 1.8f, 4.6f, 1f,0f,0f,0f,0f,0f }, new float[] { 13.5f, 4.6f, 14.2f, 4.6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 4.6f, 14.2f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 14.2f, 6f, 13.5f, 6f, 2f,0f,0f,0f,0f,0f }, new float[] { 13.5f, 6f, 13.5f, 4.6f, 2f,0f,0f,0f,0f,0f }
        };
        plane.Polys = new float[][]{
            new float[] { 1f, 0.4f, 1.8f, 4.6f, 13.5f, 4.6f, 13.5f, 6f, 1.8f, 6f }, new float[] { 2f, 0.5f, 13.5f, 4.6f, 14.2f, 4.6f, 14.2f, 6f, 13.5f, 6f }
        };
        plane.TextValues = new[] { "$25", "+6%", "$25 item plus 6% tax" };
        plane.TextPos = new[] { new float[] { 7.65f, 5.3f, 7.0f, 20 }, new float[] { 13.85f, 5.3f, 7.0f, 18 }, new float[] { 8f, 9.2f, 2f, 15 } };
        // $25 × 0.06 = $1.50 and $25 + $1.50 = $26.50, which is index 0. "$1.50" is the tax alone
        // and "$23.50" subtracts it.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A $25 item has 6% sales tax. What is the total?", "", plane,
            new string[] { "$26.50", "$1.50", "$23.50" }, 0, "6% of $25 is $1.50, and $25+$1.50=$26.50.", "Calculate the tax first, then add it to the price.");
    }
}
