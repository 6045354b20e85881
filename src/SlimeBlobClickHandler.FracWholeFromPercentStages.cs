/*
 * Builds lesson stages for finding a percentage of a whole and for finding the whole from a known
 * part, each drawn as a multiple-choice question over a percent bar. Each method is static and
 * each graphic stage creates its own AlgPlaneSpec, so stages share no state and can be built in
 * any order; FractionsL38 alone fixes the order a learner sees them in. The bar spans x 1.8 to
 * 14.2 and is cut into 20 cells of 0.62, so one cell is 5% and a percent p sits at 1.8 + 12.4 × p
 * / 100. A shaded region covers 0% up to p, a short mark stands above p, and labels are paired
 * with positions by index.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Third practice stage of the percent-of-a-whole set asks for 20% of 60 and shades the bar up
    /// to the 20% point.
    /// </summary>
    private static LessonStageData Frac37_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string quizQuestion = "20% of 60 =";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        // 520 / 16 and 325 / 10 both give 32.5, so one plane unit covers the same size on both
        // axes; a range or size that breaks this ratio gives the two axes unequal scales.
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        // The first 21 rows are the cell boundaries in 0.62 steps from 1.8 to 14.2, each spanning
        // y 4.6 to 6; those at 0%, 20%, 40%, 60%, 80% and 100% carry 7 as their fifth value
        // instead of 6. The next two rows are the bar's bottom and top edges, and the last row is
        // the short mark above the bar at 20%: 1.8 + 12.4 × 0.2 = 4.28.
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.28f, 6.05f, 4.28f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        // After the two leading values come four corner points, running from the 0% edge at 1.8 to
        // the 20% boundary at 4.28 across the bar's full height of 4.6 to 6.
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 4.28f, 4.6f, 4.28f, 6.0f, 1.8f, 6.0f},
        };
        // Labels pair with TextPos rows by index, so adding or removing a label needs a matching
        // row there.
        geo.TextValues = new string[] { "0%", "100%", "20%", "whole = 60", "20% of 60" };
        // Each row starts with an x, y position: the end labels sit below the bar at y 3.7 on its
        // two edges, the percent label sits above the mark at the mark's x, the whole label is
        // centred at x 8 (midway between 1.8 and 14.2), and the caption is near the top at y 9.2.
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{4.28f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // "12" is listed first and 0 follows the choice list, matching the explanation's 60 ÷ 5;
        // "20" and "80" are the percent and its complement.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[] { "12", "20", "80" }, 0, "20% = 1/5, and 60÷5=12.", "Convert 20% to 1/5, then divide 60 by 5.");
    }

    /// <summary>
    /// Fourth practice stage asks for 75% of 12 on the same bar, shaded up to the 75% point.
    /// </summary>
    private static LessonStageData Frac37_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string quizQuestion = "75% of 12 =";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        // Only the last row differs from the previous stage: the mark moves to 1.8 + 12.4 × 0.75 =
        // 11.1, which is 15 cells in and falls on a boundary carrying 6.
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{11.1f, 6.05f, 11.1f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        // The shaded region runs from 1.8 to 11.1, covering 15 of the 20 cells.
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 11.1f, 4.6f, 11.1f, 6.0f, 1.8f, 6.0f},
        };
        // Only the percent and the whole change between these stages; the label order and the five
        // TextPos rows stay the same.
        geo.TextValues = new string[] { "0%", "100%", "75%", "whole = 12", "75% of 12" };
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{11.1f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // "9" is first: 12 ÷ 4 = 3 per quarter and 3 quarters give 9; "3" is the single quarter
        // and "75" is the percent itself.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[] { "9", "75", "3" }, 0, "75% = 3/4, and 3/4 of 12 = 9.", "Convert 75% to 3/4, then find 3/4 of 12.");
    }

    /// <summary>
    /// Last practice stage of the set asks a reasoning question, but the graphic still shows 25% of
    /// 80, with mark and shading ending at 1.8 + 3.1 = 4.9.
    /// </summary>
    private static LessonStageData Frac37_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string quizQuestion = "Why does converting a percent to a friendly fraction (like 25%=1/4) make the calculation easier?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 6.05f, 4.9f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 4.9f, 4.6f, 4.9f, 6.0f, 1.8f, 6.0f},
        };
        // The whole of 80 appears only in these labels and not in the question text, so the
        // picture carries the concrete example for this stage.
        geo.TextValues = new string[] { "0%", "100%", "25%", "whole = 80", "25% of 80" };
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{4.9f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // The reasoning answer is listed first, and 0 follows the list as in the numeric stages.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[]
        {
            "Because splitting into equal groups is often simpler than a direct percent formula",
            "Percentages cannot be converted to fractions",
            "It never actually makes anything easier"
        }, 0, "A simple fraction like 1/4 makes the group-splitting approach intuitive and fast.", "Friendly fractions turn the calculation into simple, concrete group-splitting.");
    }

    /// <summary>
    /// Returns the stages of the finding-the-whole lesson in order: a SEE stage, a TRY IT choice,
    /// the graphic stages, then the completion stage. Each stage's position in this array is the
    /// step number the inline comments use, so inserting a stage shifts every later step.
    /// </summary>
    private static LessonStageData[] FractionsL38()
    {
        // The SEE text works the TRY IT example: 25% is one quarter, one quarter is 20, and four
        // quarters give 4 × 20 = 80, which is the first TRY IT choice.
        return new LessonStageData[]
        {
            // Step 0: SEE
            LessonStageData.Teach("SEE", "If You Know Part of It, Scale Up to 100%", "20 is 25% of 80", "25% of the whole is 20, so find the whole from that.\nStep 1: 25% is one quarter = 20\nStep 2: the whole is 4 quarters: 4 × 20 = 80"),
            // Step 1: TRY IT
            LessonStageData.Choice("TRY IT", "Scale Up to 100%", "20 is 25% of what number?", new string[]{ "80", "90", "70" }, 0, "Correct!", "", false, 0, null, "apple"),
            // Step 2: Check, steps 3..7: Practice 1-5
            Frac38_2(), Frac38_3(), Frac38_4(), Frac38_5(), Frac38_6(), Frac38_7(),
            // Step 8: COMPLETE
            LessonStageData.Complete("🥧", "Lesson Complete: Finding the Whole from a Percentage")
        };
    }

    /// <summary>
    /// The check stage turns the question around: the part (15) is known and the whole is asked
    /// for, so the whole label reads "whole = ?" and an extra label shows the part inside the
    /// shaded region.
    /// </summary>
    private static LessonStageData Frac38_2()
    {
        string eyebrow = "CHECK";
        string quizQuestion = "15 is 50% of what number?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        // The mark sits at 50%: 1.8 + 6.2 = 8, which is also the bar's centre and the x of the
        // centred labels.
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{8f, 6.05f, 8f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        // The shading stops at x 8, covering exactly half of the 12.4-wide bar.
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 8f, 4.6f, 8f, 6.0f, 1.8f, 6.0f},
        };
        // These finding-the-whole stages use six labels instead of five; the fifth is the known
        // part, placed inside the shaded span.
        geo.TextValues = new string[] { "0%", "100%", "50%", "whole = ?", "15", "15 is 50% of what number?" };
        // The part label's x is the midpoint of the shaded region, (1.8 + 8) / 2 = 4.9, at y 5.3
        // inside the bar's 4.6 to 6 height.
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{8f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{4.9f, 5.3f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // "30" is first: 15 is half, so the whole is 15 × 2 = 30; "7.5" is what halving instead of
        // doubling gives.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[] { "30", "15", "7.5" }, 0, "If 50% is 15, doubling gives 100% = 30.", "If 15 is half (50%), the whole number is double that.");
    }

    /// <summary>
    /// First practice stage of the finding-the-whole set asks: 10 is 25% of what number? Mark and
    /// shading end at 4.9.
    /// </summary>
    private static LessonStageData Frac38_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string quizQuestion = "10 is 25% of what number?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 6.05f, 4.9f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        // The shading covers five cells, 1.8 to 4.9, one quarter of the bar.
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 4.9f, 4.6f, 4.9f, 6.0f, 1.8f, 6.0f},
        };
        geo.TextValues = new string[] { "0%", "100%", "25%", "whole = ?", "10", "10 is 25% of what number?" };
        // The "10" label sits at (1.8 + 4.9) / 2 = 3.35, the middle of the shaded quarter.
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{4.9f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{3.35f, 5.3f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // "40" is first: one quarter is 10, so 10 × 4 = 40; "2.5" comes from dividing by 4
        // instead.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[] { "40", "10", "2.5" }, 0, "25% is 1/4, so the whole is 10×4=40.", "If 10 is one quarter, multiply by 4 to find the whole.");
    }

    /// <summary>
    /// Second practice stage asks: 9 is 10% of what number? The mark and shading end two cells in,
    /// at 1.8 + 1.24 = 3.04.
    /// </summary>
    private static LessonStageData Frac38_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string quizQuestion = "9 is 10% of what number?";
        string body = "";
        AlgPlaneSpec geo = new AlgPlaneSpec();
        geo.XMin = 0f; geo.XMax = 16f; geo.YMin = 0f; geo.YMax = 10f; geo.Width = 520f; geo.Height = 325f; geo.Zoom = 1.35f; geo.Geo = true;
        geo.Segments = new float[][]
        {
            new float[]{1.8f, 4.6f, 1.8f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{2.42f, 4.6f, 2.42f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.04f, 4.6f, 3.04f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{3.66f, 4.6f, 3.66f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{4.28f, 4.6f, 4.28f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{4.9f, 4.6f, 4.9f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{5.52f, 4.6f, 5.52f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.14f, 4.6f, 6.14f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{6.76f, 4.6f, 6.76f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{7.38f, 4.6f, 7.38f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8f, 4.6f, 8f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{8.62f, 4.6f, 8.62f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{9.24f, 4.6f, 9.24f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{9.86f, 4.6f, 9.86f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{10.48f, 4.6f, 10.48f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.1f, 4.6f, 11.1f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{11.72f, 4.6f, 11.72f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{12.34f, 4.6f, 12.34f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{12.96f, 4.6f, 12.96f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{13.58f, 4.6f, 13.58f, 6, 6, 0, 0, 0, 0, 0},
            new float[]{14.2f, 4.6f, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 4.6f, 14.2f, 4.6f, 7, 0, 0, 0, 0, 0},
            new float[]{1.8f, 6, 14.2f, 6, 7, 0, 0, 0, 0, 0},
            new float[]{3.04f, 6.05f, 3.04f, 6.6f, 2, 0, 0, 0, 0, 0},
        };
        // The shading spans only two cells, 1.8 to 3.04, the narrowest region in this file.
        geo.Polys = new float[][]
        {
            new float[]{2f, 0.5f, 1.8f, 4.6f, 3.04f, 4.6f, 3.04f, 6.0f, 1.8f, 6.0f},
        };
        geo.TextValues = new string[] { "0%", "100%", "10%", "whole = ?", "9", "9 is 10% of what number?" };
        // The "9" label sits at (1.8 + 3.04) / 2 = 2.42, which is also the first inner cell
        // boundary, centring it over the narrow shaded span.
        geo.TextPos = new float[][]
        {
            new float[]{1.8f, 3.7f, 6f, 14f},
            new float[]{14.2f, 3.7f, 6f, 14f},
            new float[]{3.04f, 7f, 2f, 20f},
            new float[]{8f, 2.6f, 7f, 20f},
            new float[]{2.42f, 5.3f, 7f, 20f},
            new float[]{8f, 9.2f, 2f, 15f},
        };
        // "90" is first: one tenth is 9, so 9 × 10 = 90; "0.9" comes from dividing by 10 instead.
        return LessonStageData.AlGraphChoice(eyebrow, quizQuestion, body, geo, new string[] { "90", "9", "0.9" }, 0, "10% is 1/10, so the whole is 9×10=90.", "If 9 is one tenth, multiply by 10 to find the whole.");
    }
}
