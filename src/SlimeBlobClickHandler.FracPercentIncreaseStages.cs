/*
 * Builds fixed lesson content for percent topics as static factory methods on the partial class:
 * the last three practice stages of a find-the-whole lesson, the full stage list for a
 * percentage-increase lesson, and the stage list for a percentage-decrease lesson. Each diagram
 * stage fills an AlgPlaneSpec with a 16 by 10 plane of line segments, one or two filled polygons
 * and positioned text labels. It then hands that plane to LessonStageData.AlGraphChoice with a
 * question, three options, an explanation and a hint. The lesson-list methods call the stage
 * builders in display order and place them between a teaching stage, a quick choice stage and a
 * completion stage. Every call builds fresh arrays and objects, so nothing is cached or shared
 * between calls.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    #region Fractions – lesson 38 stages

    /// <summary>
    /// Builds a practice stage asking for the whole when 12 is 20% of it, drawn as a percent bar
    /// from 0% to 100% with the first fifth shaded.
    /// </summary>
    private static LessonStageData Frac38_5()
    {
        // The bar runs from x = 1.8 to x = 14.2, a length of 12.4, between y = 4.6 and y = 6. Its
        // 21 vertical ticks split it into twenty 0.62-wide steps of 5% each, so a percent p sits
        // at 1.8 + 12.4 × p / 100, and 20% lands at 1.8 + 2.48 = 4.28. The two long horizontal
        // segments close the bar's top and bottom, the short segment from y 6.05 to 6.6 flags the
        // 20% mark, and the polygon's last eight values trace the corners of the shaded span from
        // 1.8 to 4.28. The part label '12' sits at 3.04, midway across that span.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 1.8f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.42f, 4.6f, 2.42f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.04f, 4.6f, 3.04f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.66f, 4.6f, 3.66f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.28f, 4.6f, 4.28f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.9f, 4.6f, 4.9f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.52f, 4.6f, 5.52f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.14f, 4.6f, 6.14f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.76f, 4.6f, 6.76f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.38f, 4.6f, 7.38f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.6f, 8f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.62f, 4.6f, 8.62f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.24f, 4.6f, 9.24f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.86f, 4.6f, 9.86f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.48f, 4.6f, 10.48f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.1f, 4.6f, 11.1f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 4.6f, 11.72f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.34f, 4.6f, 12.34f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.96f, 4.6f, 12.96f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.58f, 4.6f, 13.58f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 4.6f, 14.2f, 4.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.28f, 6.05f, 4.28f, 6.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    2f, 0.5f, 1.8f, 4.6f, 4.28f, 4.6f, 4.28f, 6f,
                    1.8f, 6f
                }
            },
            TextValues = new[] { "0%", "100%", "20%", "whole = ?", "12", "12 is 20% of what number?" },
            TextPos = new[]
            {
                new[] { 1.8f, 3.7f, 6f, 14f },
                new[] { 14.2f, 3.7f, 6f, 14f },
                new[] { 4.28f, 7f, 2f, 20f },
                new[] { 8f, 2.6f, 7f, 20f },
                new[] { 3.04f, 5.3f, 7f, 20f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The options list the answer the explanation derives (12 × 5 = 60) first, and the 0 that
        // follows matches that position. The distractors are the part itself and 12 × 0.2 = 2.4,
        // the result of multiplying instead of dividing.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "12 is 20% of what number?",
            "",
            plane,
            new[] { "60", "12", "2.4" },
            0,
            "20% is 1/5, so the whole is 12×5=60.",
            "If 12 is one fifth, multiply by 5 to find the whole.");
    }

    /// <summary>
    /// Builds a conceptual practice stage about the whole-from-part formula, illustrated with a bar
    /// where 20 is 25% of an unknown whole.
    /// </summary>
    private static LessonStageData Frac38_6()
    {
        // Uses the same bar and tick layout as the 20% stage; only the marker and the shading edge
        // move to 25%, which is 1.8 + 12.4 × 0.25 = 4.9. The part label '20' centres at (1.8 +
        // 4.9) / 2 = 3.35. The diagram leaves the whole as '?'; by the formula in the correct
        // option it would be 20 ÷ 0.25 = 80. The top caption here names the three quantities
        // rather than repeating the question.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 1.8f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.42f, 4.6f, 2.42f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.04f, 4.6f, 3.04f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.66f, 4.6f, 3.66f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.28f, 4.6f, 4.28f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.9f, 4.6f, 4.9f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.52f, 4.6f, 5.52f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.14f, 4.6f, 6.14f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.76f, 4.6f, 6.76f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.38f, 4.6f, 7.38f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.6f, 8f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.62f, 4.6f, 8.62f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.24f, 4.6f, 9.24f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.86f, 4.6f, 9.86f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.48f, 4.6f, 10.48f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.1f, 4.6f, 11.1f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 4.6f, 11.72f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.34f, 4.6f, 12.34f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.96f, 4.6f, 12.96f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.58f, 4.6f, 13.58f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 4.6f, 14.2f, 4.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.9f, 6.05f, 4.9f, 6.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    2f, 0.5f, 1.8f, 4.6f, 4.9f, 4.6f, 4.9f, 6f,
                    1.8f, 6f
                }
            },
            TextValues = new[] { "0%", "100%", "25%", "whole = ?", "20", "Part, percent, whole" },
            TextPos = new[]
            {
                new[] { 1.8f, 3.7f, 6f, 14f },
                new[] { 14.2f, 3.7f, 6f, 14f },
                new[] { 4.9f, 7f, 2f, 20f },
                new[] { 8f, 2.6f, 7f, 20f },
                new[] { 3.35f, 5.3f, 7f, 20f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The correct formula comes first. The two distractors use multiplication and addition,
        // the operations the hint contrasts with division.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "What is the formula for finding the whole from a part and a percent?",
            "",
            plane,
            new[]
            {
                "Whole = Part ÷ (Percent as a decimal)",
                "Whole = Part × Percent",
                "Whole = Part + Percent"
            },
            0,
            "Dividing the part by the percent (as a decimal) reverses the percent-of calculation.",
            "The formula reverses percentage-of-a-number by dividing, not multiplying or adding.");
    }

    /// <summary>
    /// Builds the last practice stage of the find-the-whole set, asking what number 6 is 75% of,
    /// with three quarters of the bar shaded.
    /// </summary>
    private static LessonStageData Frac38_7()
    {
        // 75% maps to 1.8 + 12.4 × 0.75 = 11.1, which coincides with one of the 5% ticks, so the
        // marker and the shading edge share that x. The '6' label sits at (1.8 + 11.1) / 2 = 6.45.
        // To change the percent, the marker segment, the polygon's right edge, the percent label
        // and the part label must all move together, because nothing derives them from a single
        // value.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 1.8f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.42f, 4.6f, 2.42f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.04f, 4.6f, 3.04f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.66f, 4.6f, 3.66f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.28f, 4.6f, 4.28f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.9f, 4.6f, 4.9f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.52f, 4.6f, 5.52f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.14f, 4.6f, 6.14f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.76f, 4.6f, 6.76f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.38f, 4.6f, 7.38f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.6f, 8f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.62f, 4.6f, 8.62f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.24f, 4.6f, 9.24f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.86f, 4.6f, 9.86f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.48f, 4.6f, 10.48f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.1f, 4.6f, 11.1f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 4.6f, 11.72f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.34f, 4.6f, 12.34f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.96f, 4.6f, 12.96f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.58f, 4.6f, 13.58f, 6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 4.6f, 14.2f, 4.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 14.2f, 6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.1f, 6.05f, 11.1f, 6.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    2f, 0.5f, 1.8f, 4.6f, 11.1f, 4.6f, 11.1f, 6f,
                    1.8f, 6f
                }
            },
            TextValues = new[] { "0%", "100%", "75%", "whole = ?", "6", "6 is 75% of what number?" },
            TextPos = new[]
            {
                new[] { 1.8f, 3.7f, 6f, 14f },
                new[] { 14.2f, 3.7f, 6f, 14f },
                new[] { 11.1f, 7f, 2f, 20f },
                new[] { 8f, 2.6f, 7f, 20f },
                new[] { 6.45f, 5.3f, 7f, 20f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The answer 8 comes from 6 ÷ 0.75. The distractors are the part itself and 6 × 0.75 =
        // 4.5, which takes 75% of the part instead of reversing the calculation.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "6 is 75% of what number?",
            "",
            plane,
            new[] { "8", "6", "4.5" },
            0,
            "6 ÷ 0.75 = 8.",
            "Divide the part by the percent written as a decimal.");
    }

    #endregion

    #region Fractions – lesson 39

    /// <summary>
    /// Returns the nine stages of the percentage-increase lesson in the order they are shown: an
    /// explanation, a warm-up choice, one check, five practice stages and a completion screen.
    /// </summary>
    private static LessonStageData[] FractionsL39()
    {
        // The array order is the play order, so the titles inside the builders (CHECK, then
        // PRACTICE 1 OF 5 through 5 OF 5) depend on Frac39_2 to Frac39_7 staying in this sequence.
        // The warm-up puts 60 first, since 20% of 50 is 10 and 50 + 10 = 60. Its remaining
        // arguments are passed through to LessonStageData.Choice as they stand.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "Find the Percent, Then Add It",
                "100 increased by 20% = 120",
                "Find the percent of the original, then add it on.\n" +
                "Step 1: 20% of 100 = 100 × 0.20 = 20\n" +
                "Step 2: add it: 100 + 20 = 120"),

            LessonStageData.Choice(
                "TRY IT",
                "Increase the Price",
                "What is 50 increased by 20%?",
                new[] { "60", "50", "80" },
                0,
                "Correct!",
                "",
                false,
                0,
                null,
                "apple"),

            Frac39_2(),
            Frac39_3(),
            Frac39_4(),
            Frac39_5(),
            Frac39_6(),
            Frac39_7(),

            LessonStageData.Complete("🥧", "Lesson Complete: Percentage Increase")
        };
    }

    /// <summary>
    /// Builds the check stage for 100 increased by 20%, drawn as one bar split into the original
    /// amount and the added part.
    /// </summary>
    private static LessonStageData Frac39_2()
    {
        // The full bar from 1.8 to 14.2 stands for the final total, here 120. The original 100
        // therefore ends at 1.8 + 12.4 × 100 / 120 ≈ 12.13, and the remaining 2.07 holds the 20
        // added. Each piece is outlined by four segments and filled by its own polygon; the two
        // polygons differ in their two leading values and their x range. Labels are centred in
        // each piece: (1.8 + 12.13) / 2 ≈ 6.97 and (12.13 + 14.2) / 2 ≈ 13.17.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 12.13f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 12.13f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 12.13f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 12.13f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 12.13f, 4.6f, 12.13f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 12.13f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    12.13f, 6f
                }
            },
            TextValues = new[] { "100", "+20%", "100 increased by 20%" },
            TextPos = new[]
            {
                new[] { 6.97f, 5.3f, 7f, 20f },
                new[] { 13.17f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The correct total comes first, followed by the increase alone (20) and the decreased
        // value (80) as the two slips.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "100 increased by 20% equals:",
            "",
            plane,
            new[] { "120", "20", "80" },
            0,
            "20% of 100 is 20, and 100+20=120.",
            "Find the percent of the original first, then add it to the original.");
    }

    /// <summary>
    /// Builds practice 1, 50 increased by 10%, with the split placed by the ratio of the original
    /// to the total.
    /// </summary>
    private static LessonStageData Frac39_3()
    {
        // The total is 55, so the original ends at 1.8 + 12.4 × 50 / 55 ≈ 13.07, leaving a narrow
        // 1.13-wide piece for the 5 added. Label centres are (1.8 + 13.07) / 2 ≈ 7.44 and (13.07 +
        // 14.2) / 2 ≈ 13.64. The split x appears in six segments and both polygons, and both label
        // positions are based on it, so all of them must change together.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 13.07f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.07f, 4.6f, 13.07f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.07f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.07f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 13.07f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.07f, 6f, 13.07f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 13.07f, 4.6f, 13.07f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 13.07f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    13.07f, 6f
                }
            },
            TextValues = new[] { "50", "+10%", "50 increased by 10%" },
            TextPos = new[]
            {
                new[] { 7.44f, 5.3f, 7f, 20f },
                new[] { 13.64f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The distractors are the increase alone (5) and the result of adding 10 rather than 10%
        // (60).
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "50 increased by 10% equals:",
            "",
            plane,
            new[] { "55", "5", "60" },
            0,
            "10% of 50 is 5, and 50+5=55.",
            "Find 10% of 50 first, then add it to 50.");
    }

    /// <summary>
    /// Builds practice 2, 200 increased by 15%, using the same two-piece bar.
    /// </summary>
    private static LessonStageData Frac39_4()
    {
        // A total of 230 puts the split at 1.8 + 12.4 × 200 / 230 ≈ 12.58. The labels sit at (1.8
        // + 12.58) / 2 = 7.19 and (12.58 + 14.2) / 2 = 13.39.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 12.58f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.58f, 4.6f, 12.58f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.58f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.58f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 12.58f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.58f, 6f, 12.58f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 12.58f, 4.6f, 12.58f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 12.58f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    12.58f, 6f
                }
            },
            TextValues = new[] { "200", "+15%", "200 increased by 15%" },
            TextPos = new[]
            {
                new[] { 7.19f, 5.3f, 7f, 20f },
                new[] { 13.39f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // 230 comes first; 15 is the percent number itself, and 215 comes from adding 15 instead
        // of 15% of 200.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "200 increased by 15% equals:",
            "",
            plane,
            new[] { "230", "15", "215" },
            0,
            "15% of 200 is 30, and 200+30=230.",
            "Find 15% of 200 first, then add it to 200.");
    }

    /// <summary>
    /// Builds practice 3, a conceptual question about the two steps of an increase, drawn over the
    /// 100 plus 20% diagram.
    /// </summary>
    private static LessonStageData Frac39_5()
    {
        // This plane matches the one in Frac39_2 value for value. Each builder constructs its own
        // copy, so an edit to one diagram does not carry over to the other.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 12.13f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 12.13f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 12.13f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 12.13f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 12.13f, 4.6f, 12.13f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 12.13f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    12.13f, 6f
                }
            },
            TextValues = new[] { "100", "+20%", "100 increased by 20%" },
            TextPos = new[]
            {
                new[] { 6.97f, 5.3f, 7f, 20f },
                new[] { 13.17f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The correct option states the two steps in order. The distractors skip computing the
        // increase amount, which is the step the hint points at.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "What are the two steps for finding a percentage increase?",
            "",
            plane,
            new[]
            {
                "Find the percent of the original, then add it to the original",
                "Multiply the original by the percent number directly",
                "Just add the percent number to the original"
            },
            0,
            "Calculate the increase amount first, then add it to the starting value.",
            "You must first calculate the actual increase amount before adding it.");
    }

    /// <summary>
    /// Builds practice 4, 80 increased by 25%.
    /// </summary>
    private static LessonStageData Frac39_6()
    {
        // A total of 100 gives the split at 1.8 + 12.4 × 80 / 100 = 11.72, the same x as the 80%
        // tick on the lesson 38 percent bar. The labels sit at (1.8 + 11.72) / 2 = 6.76 and (11.72
        // + 14.2) / 2 = 12.96.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 11.72f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 4.6f, 11.72f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 11.72f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.72f, 6f, 11.72f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 11.72f, 4.6f, 11.72f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 11.72f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    11.72f, 6f
                }
            },
            TextValues = new[] { "80", "+25%", "80 increased by 25%" },
            TextPos = new[]
            {
                new[] { 6.76f, 5.3f, 7f, 20f },
                new[] { 12.96f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // 100 comes first; 20 is the increase alone, and 105 comes from adding 25 rather than 25%
        // of 80.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "80 increased by 25% equals:",
            "",
            plane,
            new[] { "100", "20", "105" },
            0,
            "25% of 80 is 20, and 80+20=100.",
            "Find 25% of 80 first, then add it to 80.");
    }

    /// <summary>
    /// Builds the final practice stage, a conceptual question about viewing the result as 120% of
    /// the original, again over the 100 plus 20% diagram.
    /// </summary>
    private static LessonStageData Frac39_7()
    {
        // This is a third copy of the Frac39_2 plane. Its bar proportions already show the idea
        // being asked about: the original fills 100/120 of the length and the added piece fills
        // 20/120.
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
            Segments = new[]
            {
                new[] { 1.8f, 4.6f, 12.13f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 12.13f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 1.8f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6f, 1.8f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 4.6f, 14.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 4.6f, 14.2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.2f, 6f, 12.13f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.13f, 6f, 12.13f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[]
                {
                    1f, 0.4f, 1.8f, 4.6f, 12.13f, 4.6f, 12.13f, 6f,
                    1.8f, 6f
                },
                new[]
                {
                    2f, 0.5f, 12.13f, 4.6f, 14.2f, 4.6f, 14.2f, 6f,
                    12.13f, 6f
                }
            },
            TextValues = new[] { "100", "+20%", "100 increased by 20%" },
            TextPos = new[]
            {
                new[] { 6.97f, 5.3f, 7f, 20f },
                new[] { 13.17f, 5.3f, 7f, 18f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };

        // The correct option comes first. The explanation and the hint both restate the 100% + 20%
        // = 120% framing from the question.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "Why is 100% + 20% = 120% a useful way to think about percentage increase?",
            "",
            plane,
            new[]
            {
                "Because the original amount is always 100% of itself, plus the added percent",
                "The original amount is never considered 100%",
                "Percentage increase has nothing to do with the original 100%"
            },
            0,
            "Viewing the original as 100% makes the final total simply 100% plus the increase.",
            "Treating the original as 100% frames the whole increase as a single combined percentage.");
    }

    #endregion

    #region Fractions – lesson 40

    /// <summary>
    /// Returns the percentage-decrease lesson's stages in play order, following the increase
    /// lesson's layout with subtraction in place of addition.
    /// </summary>
    private static LessonStageData[] FractionsL40()
    {
        // The teaching stage works through 100 − 20 = 80. In the warm-up, the first option 170 is
        // 200 − 30, where 30 is 15% of 200, while 185 is what subtracting 15 instead of 15% gives.
        // The six Frac40 builders sit between the warm-up and the completion stage, and their
        // order matters in the same way as in FractionsL39.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "Find the Percent, Then Subtract It",
                "100 decreased by 20% = 80",
                "Find the percent of the original, then take it away.\n" +
                "Step 1: 20% of 100 = 100 × 0.20 = 20\n" +
                "Step 2: subtract it: 100 − 20 = 80"),

            LessonStageData.Choice(
                "TRY IT",
                "Decrease the Price",
                "What is 200 decreased by 15%?",
                new[] { "170", "200", "185" },
                0,
                "Correct!",
                "",
                false,
                0,
                null,
                "apple"),

            Frac40_2(),
            Frac40_3(),
            Frac40_4(),
            Frac40_5(),
            Frac40_6(),
            Frac40_7(),

            LessonStageData.Complete("🥧", "Lesson Complete: Percentage Decrease")
        };
    }
    #endregion
}
