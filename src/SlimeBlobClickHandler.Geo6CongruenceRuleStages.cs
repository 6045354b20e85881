/*
 * Builds four multiple-choice practice stages on triangle congruence, one static factory per
 * stage, each returning a LessonStageData from LessonStageData.AlGraphChoice. Every factory fills
 * a fresh AlgPlaneSpec with the same frame and the same two triangles, ABC on the left of a
 * vertical divider at x = 8 and DEF on the right. The stages differ only in the marks drawn on top
 * as extra short segments (tick marks on sides, arcs at corners), in the question text and in the
 * answer options. No state is shared between the methods, so they can be called in any order.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>W6-11.3 — SSS practice (1 of 5).</summary>
    static LessonStageData Geo6_11_3()
    {
        // The counter in the tag is written by hand in each stage, and these four stages run from
        // 1 to 4. Inserting or reordering a stage means editing every tag after it.
        string tag = "PRACTICE 1 OF 5";
        // The question names the parts that match. The tick marks drawn in the figure below must
        // agree with it: here all three side pairs carry marks and no angle does.
        string question =
            "All three sides of one triangle match all three sides of another. Which rule is this?";
        string body = "";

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
            Points = new[]
            {
                new float[] { 1f, 3.12f, 2f, 0f },
                new float[] { 6f, 3.12f, 2f, 0f },
                new float[] { 2.5f, 6.38f, 2f, 0f },
                new float[] { 13.56f, 2f, 2f, 0f },
                new float[] { 13.56f, 7.4f, 2f, 0f },
                new float[] { 10.04f, 3.62f, 2f, 0f },
            },
            Segments = new[]
            {
                new float[] { 1f, 3.12f, 6f, 3.12f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 6f, 3.12f, 2.5f, 6.38f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.5f, 6.38f, 1f, 3.12f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2f, 13.56f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 7.4f, 10.04f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.04f, 3.62f, 13.56f, 2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6, 0, 0, 0, 0, 1 },
                new float[] { 4.1f, 4.59f, 4.4f, 4.91f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.96f, 5.36f, 11.64f, 5.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2f, 4.76f, 1.6f, 4.94f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.9f, 4.56f, 1.5f, 4.74f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.79f, 3.06f, 11.61f, 2.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.99f, 2.96f, 11.81f, 2.56f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.28f, 3.35f, 3.28f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.5f, 3.35f, 3.5f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.72f, 3.35f, 3.72f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.48f, 13.78f, 4.48f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.7f, 13.78f, 4.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.92f, 13.78f, 4.92f, 2, 0, 0, 0, 0, 0 },
            },
            Polys = new[]
            {
                new float[] { 1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f },
                new float[] { 2f, 0.25f, 13.56f, 2f, 13.56f, 7.4f, 10.04f, 3.62f },
            },
            TextValues = new[] { "A", "B", "C", "D", "E", "F" },
            TextPos = new[]
            {
                new float[] { 0.42f, 2.83f, 7f, 16f },
                new float[] { 6.61f, 2.89f, 7f, 16f },
                new float[] { 2.31f, 7f, 7f, 16f },
                new float[] { 13.85f, 1.42f, 7f, 16f },
                new float[] { 13.79f, 8.01f, 7f, 16f },
                new float[] { 9.42f, 3.43f, 7f, 16f },
            },
        };

        // The arguments are passed by position: tag, question, body, plane, options, the index 0,
        // then the two feedback lines. In every stage here the option named by the "Correct"
        // feedback is listed first, at index 0. Reordering the options therefore means changing
        // that index so it still points at the right answer.
        return LessonStageData.AlGraphChoice(
            tag,
            question,
            body,
            plane,
            new[] { "SSS", "SAS", "AAA" },
            0,
            "Correct — Side-Side-Side.",
            "Three matching sides is SSS.");
    }

    /// <summary>W6-11.4 — SAS practice (2 of 5).</summary>
    static LessonStageData Geo6_11_4()
    {
        // This is the second practice. Its triangles and frame are identical to practice 1; only
        // the marks change.
        string tag = "PRACTICE 2 OF 5";
        // The wording stresses that the matching angle lies between the two matching sides. The
        // figure shows this with marks on AB, CA and angle A, and on DE, FD and angle D.
        string question =
            "Two sides and the angle between them match. Which rule is this?";
        string body = "";

        // The marks now show two sides and the angle between them. AB and DE carry two ticks each:
        // AB's ticks are at x = 3.39 and 3.61 around its midpoint 3.5, and DE's are at y = 4.59
        // and 4.81 around its midpoint 4.7. CA and FD carry one tick each. Angles A and D each get
        // one arc, built as a chain of short straight segments at radius 0.8 from the vertex. The
        // arc at A starts at (1.8, 3.12), which is 0.8 to the right of A on side AB, and ends near
        // (1.34, 3.85) on side AC. The arc at D starts at (13.56, 2.8), which is 0.8 above D on
        // side DE, and bends toward DF. Because each arc spans from one marked side to the other,
        // it marks the included angle.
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
            Points = new[]
            {
                new float[] { 1f, 3.12f, 2f, 0f },
                new float[] { 6f, 3.12f, 2f, 0f },
                new float[] { 2.5f, 6.38f, 2f, 0f },
                new float[] { 13.56f, 2f, 2f, 0f },
                new float[] { 13.56f, 7.4f, 2f, 0f },
                new float[] { 10.04f, 3.62f, 2f, 0f },
            },
            Segments = new[]
            {
                new float[] { 1f, 3.12f, 6f, 3.12f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 6f, 3.12f, 2.5f, 6.38f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.5f, 6.38f, 1f, 3.12f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2f, 13.56f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 7.4f, 10.04f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.04f, 3.62f, 13.56f, 2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6, 0, 0, 0, 0, 1 },
                new float[] { 1.95f, 4.66f, 1.55f, 4.84f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.89f, 3.01f, 11.71f, 2.61f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.39f, 3.35f, 3.39f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.61f, 3.35f, 3.61f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.59f, 13.78f, 4.59f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.81f, 13.78f, 4.81f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.8f, 3.12f, 1.79f, 3.22f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.79f, 3.22f, 1.78f, 3.31f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.78f, 3.31f, 1.75f, 3.39f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.75f, 3.39f, 1.72f, 3.48f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.72f, 3.48f, 1.67f, 3.56f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.67f, 3.56f, 1.62f, 3.63f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.62f, 3.63f, 1.56f, 3.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.56f, 3.7f, 1.49f, 3.76f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.49f, 3.76f, 1.42f, 3.81f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.42f, 3.81f, 1.34f, 3.85f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2.8f, 13.46f, 2.79f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.46f, 2.79f, 13.37f, 2.78f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.37f, 2.78f, 13.29f, 2.75f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.29f, 2.75f, 13.2f, 2.72f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.2f, 2.72f, 13.12f, 2.67f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.12f, 2.67f, 13.05f, 2.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.05f, 2.62f, 12.98f, 2.56f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.98f, 2.56f, 12.92f, 2.49f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.92f, 2.49f, 12.87f, 2.42f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.87f, 2.42f, 12.83f, 2.34f, 2, 0, 0, 0, 0, 0 },
            },
            Polys = new[]
            {
                new float[] { 1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f },
                new float[] { 2f, 0.25f, 13.56f, 2f, 13.56f, 7.4f, 10.04f, 3.62f },
            },
            TextValues = new[] { "A", "B", "C", "D", "E", "F" },
            TextPos = new[]
            {
                new float[] { 0.42f, 2.83f, 7f, 16f },
                new float[] { 6.61f, 2.89f, 7f, 16f },
                new float[] { 2.31f, 7f, 7f, 16f },
                new float[] { 13.85f, 1.42f, 7f, 16f },
                new float[] { 13.79f, 8.01f, 7f, 16f },
                new float[] { 9.42f, 3.43f, 7f, 16f },
            },
        };

        // "SAS" is listed first so the index 0 names it. The distractors SSS and ASA reuse the
        // rule names from practices 1 and 3.
        return LessonStageData.AlGraphChoice(
            tag,
            question,
            body,
            plane,
            new[] { "SAS", "SSS", "ASA" },
            0,
            "Correct — Side-Angle-Side.",
            "The angle sits between the two sides, so it is SAS.");
    }

    /// <summary>W6-11.5 — ASA practice (3 of 5).</summary>
    static LessonStageData Geo6_11_5()
    {
        // This is the third practice, again with the same triangle geometry.
        string tag = "PRACTICE 3 OF 5";
        // Here the wording flips the SAS case around: two angles and the side that joins them.
        string question =
            "Two angles and the side between them match. Which rule is this?";
        string body = "";

        // Side BC and side EF each carry one tick, at the same midpoints used in practice 1. Four
        // arcs of radius about 0.8 mark the angles at the two ends of those sides. The arc at B
        // runs in seven chords from (5.41, 3.67) down to (5.2, 3.12), which is 0.8 left of B on
        // side BA. The arc at E ends at (13.56, 6.6), which is 0.8 below E. The arcs at C and F
        // are longer chains. For C, the point (2.16, 5.65) lies about 0.805 from C at (2.5, 6.38).
        // So the marked angles are B and C, with BC between them, and E and F, with EF between
        // them. That matches the ASA wording.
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
            Points = new[]
            {
                new float[] { 1f, 3.12f, 2f, 0f },
                new float[] { 6f, 3.12f, 2f, 0f },
                new float[] { 2.5f, 6.38f, 2f, 0f },
                new float[] { 13.56f, 2f, 2f, 0f },
                new float[] { 13.56f, 7.4f, 2f, 0f },
                new float[] { 10.04f, 3.62f, 2f, 0f },
            },
            Segments = new[]
            {
                new float[] { 1f, 3.12f, 6f, 3.12f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 6f, 3.12f, 2.5f, 6.38f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.5f, 6.38f, 1f, 3.12f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2f, 13.56f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 7.4f, 10.04f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.04f, 3.62f, 13.56f, 2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6, 0, 0, 0, 0, 1 },
                new float[] { 5.41f, 3.67f, 5.36f, 3.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.36f, 3.6f, 5.31f, 3.53f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.31f, 3.53f, 5.27f, 3.46f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.27f, 3.46f, 5.24f, 3.38f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.24f, 3.38f, 5.22f, 3.29f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.22f, 3.29f, 5.2f, 3.21f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.2f, 3.21f, 5.2f, 3.12f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.01f, 6.81f, 13.08f, 6.76f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.08f, 6.76f, 13.15f, 6.71f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.15f, 6.71f, 13.22f, 6.67f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.22f, 6.67f, 13.3f, 6.64f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.3f, 6.64f, 13.39f, 6.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.39f, 6.62f, 13.47f, 6.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.47f, 6.6f, 13.56f, 6.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.16f, 5.65f, 2.25f, 5.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.25f, 5.62f, 2.34f, 5.59f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.34f, 5.59f, 2.43f, 5.58f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.43f, 5.58f, 2.52f, 5.58f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.52f, 5.58f, 2.61f, 5.58f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.61f, 5.58f, 2.7f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.7f, 5.6f, 2.79f, 5.63f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.79f, 5.63f, 2.87f, 5.67f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.87f, 5.67f, 2.95f, 5.71f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.95f, 5.71f, 3.02f, 5.77f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.02f, 5.77f, 3.09f, 5.83f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.77f, 3.28f, 10.8f, 3.37f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.8f, 3.37f, 10.83f, 3.46f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.83f, 3.46f, 10.84f, 3.55f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.84f, 3.55f, 10.84f, 3.64f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.84f, 3.64f, 10.84f, 3.73f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.84f, 3.73f, 10.82f, 3.82f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.82f, 3.82f, 10.79f, 3.91f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.79f, 3.91f, 10.75f, 3.99f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.75f, 3.99f, 10.71f, 4.07f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.71f, 4.07f, 10.65f, 4.14f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.65f, 4.14f, 10.59f, 4.21f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.1f, 4.59f, 4.4f, 4.91f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.96f, 5.36f, 11.64f, 5.66f, 2, 0, 0, 0, 0, 0 },
            },
            Polys = new[]
            {
                new float[] { 1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f },
                new float[] { 2f, 0.25f, 13.56f, 2f, 13.56f, 7.4f, 10.04f, 3.62f },
            },
            TextValues = new[] { "A", "B", "C", "D", "E", "F" },
            TextPos = new[]
            {
                new float[] { 0.42f, 2.83f, 7f, 16f },
                new float[] { 6.61f, 2.89f, 7f, 16f },
                new float[] { 2.31f, 7f, 7f, 16f },
                new float[] { 13.85f, 1.42f, 7f, 16f },
                new float[] { 13.79f, 8.01f, 7f, 16f },
                new float[] { 9.42f, 3.43f, 7f, 16f },
            },
        };

        // "ASA" is placed at index 0. The option order differs from the earlier stages, so the
        // correct answer is always first but the distractors are not in the same order across
        // stages.
        return LessonStageData.AlGraphChoice(
            tag,
            question,
            body,
            plane,
            new[] { "ASA", "SAS", "SSS" },
            0,
            "Correct — Angle-Side-Angle.",
            "Two angles with the side between them is ASA.");
    }

    /// <summary>W6-11.6 — what a congruence match means (practice 4 of 5).</summary>
    static LessonStageData Geo6_11_6()
    {
        // This is the fourth practice. Unlike practices 1 to 3, it asks what congruence means
        // instead of which rule applies.
        string tag = "PRACTICE 4 OF 5";
        // The question ends with a colon and is completed by the options passed below.
        string question =
            "Congruent triangles have matching:";
        string body = "";

        // Every side pair and every angle pair is marked here, to show a full match. The ticks are
        // the same as in practice 1: one on BC and EF, two on CA and FD, three on AB and DE. There
        // are six arcs, all of radius 0.7, slightly tighter than the 0.8 arcs in practices 2 and
        // 3. For example, the arc at A starts at (1.7, 3.12), which is 0.7 right of A. The arc at
        // D starts at (13.56, 2.7), which is 0.7 above D. The arc at B ends at (5.3, 3.12), and
        // the arc at E ends at (13.56, 6.7). For C, the point (2.21, 5.74) lies 0.70 from C. The
        // figure thus agrees with the option that every side and angle matches.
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
            Points = new[]
            {
                new float[] { 1f, 3.12f, 2f, 0f },
                new float[] { 6f, 3.12f, 2f, 0f },
                new float[] { 2.5f, 6.38f, 2f, 0f },
                new float[] { 13.56f, 2f, 2f, 0f },
                new float[] { 13.56f, 7.4f, 2f, 0f },
                new float[] { 10.04f, 3.62f, 2f, 0f },
            },
            Segments = new[]
            {
                new float[] { 1f, 3.12f, 6f, 3.12f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 6f, 3.12f, 2.5f, 6.38f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.5f, 6.38f, 1f, 3.12f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2f, 13.56f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 7.4f, 10.04f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.04f, 3.62f, 13.56f, 2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6, 0, 0, 0, 0, 1 },
                new float[] { 4.1f, 4.59f, 4.4f, 4.91f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.96f, 5.36f, 11.64f, 5.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.7f, 3.12f, 1.7f, 3.2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.7f, 3.2f, 1.68f, 3.28f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.68f, 3.28f, 1.66f, 3.36f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.66f, 3.36f, 1.63f, 3.43f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.63f, 3.43f, 1.59f, 3.5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.59f, 3.5f, 1.54f, 3.57f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.54f, 3.57f, 1.49f, 3.63f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.49f, 3.63f, 1.43f, 3.68f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.43f, 3.68f, 1.36f, 3.72f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.36f, 3.72f, 1.29f, 3.76f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.56f, 2.7f, 13.48f, 2.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.48f, 2.7f, 13.4f, 2.68f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.4f, 2.68f, 13.32f, 2.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.32f, 2.66f, 13.25f, 2.63f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.25f, 2.63f, 13.18f, 2.59f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.18f, 2.59f, 13.11f, 2.54f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.11f, 2.54f, 13.05f, 2.49f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.05f, 2.49f, 13f, 2.43f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13f, 2.43f, 12.96f, 2.36f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.96f, 2.36f, 12.92f, 2.29f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2f, 4.76f, 1.6f, 4.94f, 2, 0, 0, 0, 0, 0 },
                new float[] { 1.9f, 4.56f, 1.5f, 4.74f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.79f, 3.06f, 11.61f, 2.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.99f, 2.96f, 11.81f, 2.56f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.49f, 3.6f, 5.44f, 3.54f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.44f, 3.54f, 5.4f, 3.48f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.4f, 3.48f, 5.36f, 3.42f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.36f, 3.42f, 5.34f, 3.35f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.34f, 3.35f, 5.32f, 3.27f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.32f, 3.27f, 5.3f, 3.2f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.3f, 3.2f, 5.3f, 3.12f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.08f, 6.89f, 13.14f, 6.84f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.14f, 6.84f, 13.2f, 6.8f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.2f, 6.8f, 13.26f, 6.76f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.26f, 6.76f, 13.33f, 6.74f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.33f, 6.74f, 13.41f, 6.72f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.41f, 6.72f, 13.48f, 6.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.48f, 6.7f, 13.56f, 6.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.28f, 3.35f, 3.28f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.5f, 3.35f, 3.5f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.72f, 3.35f, 3.72f, 2.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.48f, 13.78f, 4.48f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.7f, 13.78f, 4.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 13.34f, 4.92f, 13.78f, 4.92f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.21f, 5.74f, 2.28f, 5.71f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.28f, 5.71f, 2.36f, 5.69f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.36f, 5.69f, 2.44f, 5.68f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.44f, 5.68f, 2.52f, 5.68f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.52f, 5.68f, 2.6f, 5.68f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.6f, 5.68f, 2.67f, 5.7f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.67f, 5.7f, 2.75f, 5.72f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.75f, 5.72f, 2.82f, 5.75f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.82f, 5.75f, 2.89f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.89f, 5.8f, 2.96f, 5.84f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.96f, 5.84f, 3.01f, 5.9f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.68f, 3.33f, 10.71f, 3.4f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.71f, 3.4f, 10.73f, 3.48f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.73f, 3.48f, 10.74f, 3.56f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.74f, 3.56f, 10.74f, 3.64f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.74f, 3.64f, 10.74f, 3.72f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.74f, 3.72f, 10.72f, 3.79f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.72f, 3.79f, 10.7f, 3.87f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.7f, 3.87f, 10.67f, 3.94f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.67f, 3.94f, 10.62f, 4.01f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.62f, 4.01f, 10.58f, 4.08f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.58f, 4.08f, 10.52f, 4.13f, 2, 0, 0, 0, 0, 0 },
            },
            Polys = new[]
            {
                new float[] { 1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f },
                new float[] { 2f, 0.25f, 13.56f, 2f, 13.56f, 7.4f, 10.04f, 3.62f },
            },
            TextValues = new[] { "A", "B", "C", "D", "E", "F" },
            TextPos = new[]
            {
                new float[] { 0.42f, 2.83f, 7f, 16f },
                new float[] { 6.61f, 2.89f, 7f, 16f },
                new float[] { 2.31f, 7f, 7f, 16f },
                new float[] { 13.85f, 1.42f, 7f, 16f },
                new float[] { 13.79f, 8.01f, 7f, 16f },
                new float[] { 9.42f, 3.43f, 7f, 16f },
            },
        };

        // Only the first option is the right answer, and the index 0 points to it. The other two
        // options are distractors, and the second feedback line explains congruence as an exact
        // match in size and shape.
        return LessonStageData.AlGraphChoice(
            tag,
            question,
            body,
            plane,
            new[] { "Every side and angle", "Only angles", "Only sides' colors" },
            0,
            "Correct — everything matches.",
            "Congruent means an exact match in size and shape.");
    }
}
