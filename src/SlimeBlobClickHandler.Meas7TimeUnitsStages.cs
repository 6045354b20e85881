/*
 * Builds the stages of a multiple-choice lesson on units of time. Each static method draws a
 * figure by filling a fresh AlgPlaneSpec with hard-coded coordinate rows. It then passes that
 * figure to LessonStageData.AlGraphChoice with a header, a question, three answer texts, the value
 * 0 and two feedback strings. The methods share no state and read no input, so each call returns a
 * new stage and any one can be edited alone. In every stage the first option is the one the
 * feedback text gives as right. The headers run from CHECK through PRACTICE 4 OF 5.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    // ---- Grade 7 · Ch 7: Units of Time ----
    private static LessonStageData Meas7_7_2()
        {
        // The house and school are written twice: once as Segments rows for their outlines and
        // once as Polys rows with the same corner values. The house body runs 1.68 to 3.92 across
        // and 3.2 to 5.72 up; the school runs 11.4 to 14.6 across and 2.6 to 5.6 up. Moving a
        // building therefore means editing both lists. The first TextPos values of the labels, 2.8
        // and 13, equal the x of each roof apex, which places "home" and "school" over their
        // buildings.
        var walkMapPlane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            // Two distant landmarks: school is far across the map.
            Segments = new float[][]
            {
                new[]{ 1.68f, 3.2f, 3.92f, 3.2f, 0, 0,0,0,0,0 },
                new[]{ 3.92f, 3.2f, 3.92f, 5.72f, 0, 0,0,0,0,0 },
                new[]{ 3.92f, 5.72f, 1.68f, 5.72f, 0, 0,0,0,0,0 },
                new[]{ 1.68f, 5.72f, 1.68f, 3.2f, 0, 0,0,0,0,0 },
                new[]{ 1.40f, 5.72f, 4.20f, 5.72f, 0, 0,0,0,0,0 },
                new[]{ 4.20f, 5.72f, 2.80f, 6.7f, 0, 0,0,0,0,0 },
                new[]{ 2.80f, 6.7f, 1.40f, 5.72f, 0, 0,0,0,0,0 },
                new[]{ 1.68f, 4.46f, 3.92f, 4.46f, 6, 0,0,0,0,0 },
                new[]{ 2.06f, 4.88f, 2.55f, 4.88f, 2, 0,0,0,0,0 }, new[]{ 2.55f, 4.88f, 2.55f, 5.37f, 2, 0,0,0,0,0 },
                new[]{ 2.55f, 5.37f, 2.06f, 5.37f, 2, 0,0,0,0,0 }, new[]{ 2.06f, 5.37f, 2.06f, 4.88f, 2, 0,0,0,0,0 },
                new[]{ 3.04f, 4.88f, 3.53f, 4.88f, 2, 0,0,0,0,0 }, new[]{ 3.53f, 4.88f, 3.53f, 5.37f, 2, 0,0,0,0,0 },
                new[]{ 3.53f, 5.37f, 3.04f, 5.37f, 2, 0,0,0,0,0 }, new[]{ 3.04f, 5.37f, 3.04f, 4.88f, 2, 0,0,0,0,0 },
                new[]{ 2.55f, 3.20f, 3.04f, 3.20f, 2, 0,0,0,0,0 }, new[]{ 3.04f, 3.20f, 3.04f, 3.97f, 2, 0,0,0,0,0 },
                new[]{ 3.04f, 3.97f, 2.55f, 3.97f, 2, 0,0,0,0,0 }, new[]{ 2.55f, 3.97f, 2.55f, 3.20f, 2, 0,0,0,0,0 },
                new[]{ 2.03f, 3.41f, 2.38f, 3.41f, 2, 0,0,0,0,0 }, new[]{ 2.38f, 3.41f, 2.38f, 3.90f, 2, 0,0,0,0,0 },
                new[]{ 2.38f, 3.90f, 2.03f, 3.90f, 2, 0,0,0,0,0 }, new[]{ 2.03f, 3.90f, 2.03f, 3.41f, 2, 0,0,0,0,0 },
                new[]{ 3.22f, 3.41f, 3.57f, 3.41f, 2, 0,0,0,0,0 }, new[]{ 3.57f, 3.41f, 3.57f, 3.90f, 2, 0,0,0,0,0 },
                new[]{ 3.57f, 3.90f, 3.22f, 3.90f, 2, 0,0,0,0,0 }, new[]{ 3.22f, 3.90f, 3.22f, 3.41f, 2, 0,0,0,0,0 },
                new[]{ 11.40f, 2.6f, 14.6f, 2.6f, 2, 0,0,0,0,0 }, new[]{ 14.6f, 2.6f, 14.6f, 5.6f, 2, 0,0,0,0,0 },
                new[]{ 14.6f, 5.6f, 11.40f, 5.6f, 2, 0,0,0,0,0 }, new[]{ 11.40f, 5.6f, 11.40f, 2.6f, 2, 0,0,0,0,0 },
                new[]{ 11.2f, 5.6f, 14.8f, 5.6f, 2, 0,0,0,0,0 }, new[]{ 14.8f, 5.6f, 13f, 7.0f, 2, 0,0,0,0,0 }, new[]{ 13f, 7.0f, 11.2f, 5.6f, 2, 0,0,0,0,0 },
                // the walk line
                new[]{ 5.00f, 3.0f, 11.00f, 3.0f, 6, 0,0,0,0,1 },
                new[]{ 8.29f, 4.75f, 8.23f, 4.92f, 2, 0,0,0,0,0 }, new[]{ 8.23f, 4.92f, 8.09f, 5.02f, 2, 0,0,0,0,0 },
                new[]{ 8.09f, 5.02f, 7.91f, 5.02f, 2, 0,0,0,0,0 }, new[]{ 7.91f, 5.02f, 7.77f, 4.92f, 2, 0,0,0,0,0 },
                new[]{ 7.77f, 4.92f, 7.71f, 4.75f, 2, 0,0,0,0,0 }, new[]{ 7.71f, 4.75f, 7.77f, 4.58f, 2, 0,0,0,0,0 },
                new[]{ 7.77f, 4.58f, 7.91f, 4.48f, 2, 0,0,0,0,0 }, new[]{ 7.91f, 4.48f, 8.09f, 4.48f, 2, 0,0,0,0,0 },
                new[]{ 8.09f, 4.48f, 8.23f, 4.58f, 2, 0,0,0,0,0 }, new[]{ 8.23f, 4.58f, 8.29f, 4.75f, 2, 0,0,0,0,0 },
                new[]{ 8.00f, 4.46f, 8.00f, 3.67f, 2, 0,0,0,0,0 }, new[]{ 8.00f, 3.67f, 7.64f, 2.95f, 2, 0,0,0,0,0 }, new[]{ 8.00f, 3.67f, 8.36f, 2.95f, 2, 0,0,0,0,0 },
                new[]{ 8.00f, 4.30f, 7.55f, 3.85f, 2, 0,0,0,0,0 }, new[]{ 8.00f, 4.30f, 8.45f, 3.85f, 2, 0,0,0,0,0 },
            },
            Polys = new float[][]
            {
                new[]{ 1f, 0.3f, 1.68f, 3.20f, 3.92f, 3.20f, 3.92f, 5.72f, 1.68f, 5.72f },
                new[]{ 0f, 0.4f, 1.40f, 5.72f, 4.20f, 5.72f, 2.80f, 6.7f },
                new[]{ 2f, 0.6f, 2.06f, 4.88f, 2.55f, 4.88f, 2.55f, 5.37f, 2.06f, 5.37f },
                new[]{ 2f, 0.6f, 3.04f, 4.88f, 3.53f, 4.88f, 3.53f, 5.37f, 3.04f, 5.37f },
                new[]{ 2f, 0.6f, 2.55f, 3.20f, 3.04f, 3.20f, 3.04f, 3.97f, 2.55f, 3.97f },
                new[]{ 2f, 0.6f, 2.03f, 3.41f, 2.38f, 3.41f, 2.38f, 3.90f, 2.03f, 3.90f },
                new[]{ 2f, 0.6f, 3.22f, 3.41f, 3.57f, 3.41f, 3.57f, 3.90f, 3.22f, 3.90f },
                new[]{ 2f, 0.3f, 11.40f, 2.6f, 14.6f, 2.6f, 14.6f, 5.6f, 11.40f, 5.6f },
                new[]{ 2f, 0.4f, 11.2f, 5.6f, 14.8f, 5.6f, 13f, 7.0f },
                new[]{ 2f, 0.8f, 8.29f, 4.75f, 8.23f, 4.92f, 8.09f, 5.02f, 7.91f, 5.02f, 7.77f, 4.92f, 7.71f, 4.75f, 7.77f, 4.58f, 7.91f, 4.48f, 8.09f, 4.48f, 8.23f, 4.58f },
            },
            TextValues = new[] { "home", "school", "time to walk = ?" },
            TextPos = new[] { new[]{ 2.8f, 8f, 7f, 15f }, new[]{ 13f, 8f, 7f, 15f }, new[]{ 8f, 1.4f, 2f, 17f } }
        };
        // The answer list is Minutes, Seconds, Hours, with the value 0 after it, and the first
        // entry is the unit that fits a walk. The third argument is string.Empty, as in every
        // stage here.
        return LessonStageData.AlGraphChoice(
            "CHECK", "Which unit would you use for how long it takes to walk to school?", string.Empty,
            walkMapPlane,
            new[] { "Minutes (min)", "Seconds (sec)", "Hours (hr)" },
            0,
            "Correct!",
            "Not quite — think about it again.");
        }

        /// <summary>
        /// Second stage: builds a clock face and asks for 2 minutes in seconds, worked as 2 × 60 =
        /// 120.
        /// </summary>
        private static LessonStageData Meas7_7_3()
        {
        // Twelve tick rows sit on rays from the point (8, 5.2). Each starts 2.58 units out and
        // ends 3.0 out, for example (8, 7.78) to (8, 8.2) straight up, or (10.58, 5.2) to (11,
        // 5.2) to the right. The value 3.0 is also the third value of the Circles row centred
        // there. Both hand rows point straight up, 2.46 and 1.5 long, so they overlap. The sixteen
        // short rows after them trace an arc 3.5 units from the centre, from (11.03, 3.45), about
        // 30 degrees below the horizontal, round to (8.0, 8.7) at the top.
        var clockPlane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]{ new[]{ 8f, 5.2f, 7f, 0 } },
            Segments = new float[][]
            {
                new[]{ 8f, 7.78f, 8.0f, 8.2f, 6, 0,0,0,0,0 },
                new[]{ 9.29f, 7.43f, 9.5f, 7.8f, 6, 0,0,0,0,0 },
                new[]{ 10.23f, 6.49f, 10.6f, 6.7f, 6, 0,0,0,0,0 },
                new[]{ 10.58f, 5.2f, 11f, 5.2f, 6, 0,0,0,0,0 },
                new[]{ 10.23f, 3.91f, 10.6f, 3.7f, 6, 0,0,0,0,0 },
                new[]{ 9.29f, 2.97f, 9.5f, 2.6f, 6, 0,0,0,0,0 },
                new[]{ 8f, 2.62f, 8f, 2.2f, 6, 0,0,0,0,0 },
                new[]{ 6.71f, 2.97f, 6.50f, 2.6f, 6, 0,0,0,0,0 }, new[]{ 5.77f, 3.91f, 5.40f, 3.7f, 6, 0,0,0,0,0 },
                new[]{ 5.42f, 5.2f, 5.0f, 5.2f, 6, 0,0,0,0,0 }, new[]{ 5.77f, 6.49f, 5.4f, 6.7f, 6, 0,0,0,0,0 }, new[]{ 6.71f, 7.43f, 6.50f, 7.8f, 6, 0,0,0,0,0 },
                new[]{ 8f, 5.20f, 8f, 7.66f, 0, 0,0,0,0,0 }, new[]{ 8f, 5.20f, 8f, 6.7f, 2, 0,0,0,0,0 },
                new[]{ 11.03f, 3.45f, 11.21f, 3.81f, 2, 0,0,0,0,0 }, new[]{ 11.21f, 3.81f, 11.35f, 4.20f, 2, 0,0,0,0,0 },
                new[]{ 11.35f, 4.20f, 11.45f, 4.59f, 2, 0,0,0,0,0 }, new[]{ 11.45f, 4.59f, 11.49f, 5.00f, 2, 0,0,0,0,0 },
                new[]{ 11.49f, 5.00f, 11.49f, 5.40f, 2, 0,0,0,0,0 }, new[]{ 11.49f, 5.40f, 11.45f, 5.81f, 2, 0,0,0,0,0 },
                new[]{ 11.45f, 5.81f, 11.35f, 6.20f, 2, 0,0,0,0,0 }, new[]{ 11.35f, 6.2f, 11.21f, 6.59f, 2, 0,0,0,0,0 },
                new[]{ 11.21f, 6.59f, 11.03f, 6.95f, 2, 0,0,0,0,0 }, new[]{ 11.03f, 6.95f, 10.81f, 7.29f, 2, 0,0,0,0,0 },
                new[]{ 10.81f, 7.29f, 10.55f, 7.6f, 2, 0,0,0,0,0 }, new[]{ 10.55f, 7.6f, 10.25f, 7.88f, 2, 0,0,0,0,0 },
                new[]{ 10.25f, 7.88f, 9.92f, 8.12f, 2, 0,0,0,0,0 }, new[]{ 9.92f, 8.12f, 9.57f, 8.33f, 2, 0,0,0,0,0 },
                new[]{ 9.57f, 8.33f, 9.20f, 8.49f, 2, 0,0,0,0,0 }, new[]{ 9.20f, 8.49f, 8.81f, 8.61f, 2, 0,0,0,0,0 },
                new[]{ 8.81f, 8.61f, 8.41f, 8.68f, 2, 0,0,0,0,0 }, new[]{ 8.41f, 8.68f, 8.0f, 8.7f, 2, 0,0,0,0,0 },
            },
            Circles = new[]{ new[]{ 8f, 5.20f, 3.0f, 5.0f } },
            TextValues = new[] { "2 minutes = ? seconds" },
            TextPos = new[] { new[]{ 8f, 9.2f, 2f, 16f } }
        };
        // The options are 120, 20 and 60 seconds: 120 is 2 × 60, and 60 is the count for a single
        // minute. Both feedback strings show the same working, so a wrong pick still sees the
        // result.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5", "How many seconds are in 2 minutes?", string.Empty,
            clockPlane,
            new[] { "120 sec", "20 sec", "60 sec" },
            0,
            "1 minute = 60 seconds, so 2 minutes = 120 seconds.",
            "Not quite — 1 minute = 60 seconds, so 2 minutes = 120 seconds.");
        }

        /// <summary>
        /// Third stage: a calendar grid with a question about a day-scale unit, so no numeric
        /// working is involved.
        /// </summary>
        private static LessonStageData Meas7_7_4()
        {
        // The outer box spans 3 to 13 across and 1.6 to 8.0 up. Six inner verticals step by 10 / 7
        // ≈ 1.43 (4.43, 5.86 … 11.57), giving seven columns. Four inner horizontals step by 6.4 /
        // 5 = 1.28 (2.88 … 6.72), giving five rows. Resizing the box means recomputing both steps.
        // The single Polys row repeats the box corners. Width 520 over Height 325 is 1.6, the same
        // ratio as the 16 by 10 coordinate range used by every plane here.
        var calendarPlane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            // A small calendar grid
            Segments = new float[][]
            {
                new[]{ 3.0f, 1.6f, 13.00f, 1.6f, 6, 0,0,0,0,0 }, new[]{ 13.00f, 1.6f, 13.0f, 8.0f, 6, 0,0,0,0,0 },
                new[]{ 13.0f, 8.0f, 3.00f, 8.0f, 6, 0,0,0,0,0 }, new[]{ 3.00f, 8.0f, 3.00f, 1.6f, 6, 0,0,0,0,0 },
                new[]{ 4.43f, 1.6f, 4.43f, 8.0f, 6, 0,0,0,0,0 }, new[]{ 5.86f, 1.6f, 5.86f, 8.0f, 6, 0,0,0,0,0 },
                new[]{ 7.29f, 1.6f, 7.29f, 8.0f, 6, 0,0,0,0,0 }, new[]{ 8.71f, 1.6f, 8.71f, 8.0f, 6, 0,0,0,0,0 },
                new[]{ 10.14f, 1.6f, 10.14f, 8.0f, 6, 0,0,0,0,0 }, new[]{ 11.57f, 1.6f, 11.57f, 8.0f, 6, 0,0,0,0,0 },
                new[]{ 3.0f, 2.88f, 13.0f, 2.88f, 6, 0,0,0,0,0 }, new[]{ 3.0f, 4.16f, 13.0f, 4.16f, 6, 0,0,0,0,0 },
                new[]{ 3.0f, 5.44f, 13.0f, 5.44f, 6, 0,0,0,0,0 }, new[]{ 3.0f, 6.72f, 13.0f, 6.72f, 6, 0,0,0,0,0 },
            },
            Polys = new float[][]
            {
                new[]{ 1f, 0.10f, 3.0f, 1.6f, 13.0f, 1.6f, 13.0f, 8.0f, 3.00f, 8.0f }
            },
            TextValues = new[] { "a school year lasts about ___ ?" },
            TextPos = new[] { new[]{ 8f, 9.0f, 2f, 16f } }
        };
        // Days comes first, in line with the value 0 passed after the options. The wrong-answer
        // text repeats the right-answer text after a short prefix.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5", "Which unit fits how long a school year lasts?", string.Empty,
            calendarPlane,
            new[] { "Days", "Hours", "Seconds" },
            0,
            "A school year is best measured in days (or months), not hours or seconds.",
            "Not quite — A school year is best measured in days (or months), not hours or seconds.");
        }

        /// <summary>
        /// Fourth stage: uses the clock face from Meas7_7_3 but asks for 3 hours in minutes, worked
        /// as 3 × 60 = 180.
        /// </summary>
        private static LessonStageData Meas7_7_5()
        {
        // The ticks, centre point and Circles row are copied from Meas7_7_3, so a change to the
        // face must be made in both methods. Here the shorter hand points right, 1.5 units from
        // (8, 5.2) to (9.5, 5.2), while the longer one still points up. The arc is a quarter turn
        // 3.5 units from the centre, from (11.50, 5.20) to (8.0, 8.7).
        var clockPlane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]{ new[]{ 8f, 5.2f, 7f, 0 } },
            Segments = new float[][]
            {
                new[]{ 8f, 7.78f, 8.0f, 8.2f, 6, 0,0,0,0,0 },
                new[]{ 9.29f, 7.43f, 9.5f, 7.8f, 6, 0,0,0,0,0 },
                new[]{ 10.23f, 6.49f, 10.6f, 6.7f, 6, 0,0,0,0,0 },
                new[]{ 10.58f, 5.2f, 11f, 5.2f, 6, 0,0,0,0,0 },
                new[]{ 10.23f, 3.91f, 10.6f, 3.7f, 6, 0,0,0,0,0 },
                new[]{ 9.29f, 2.97f, 9.5f, 2.6f, 6, 0,0,0,0,0 },
                new[]{ 8f, 2.62f, 8f, 2.2f, 6, 0,0,0,0,0 },
                new[]{ 6.71f, 2.97f, 6.50f, 2.6f, 6, 0,0,0,0,0 }, new[]{ 5.77f, 3.91f, 5.40f, 3.7f, 6, 0,0,0,0,0 },
                new[]{ 5.42f, 5.2f, 5.0f, 5.2f, 6, 0,0,0,0,0 }, new[]{ 5.77f, 6.49f, 5.4f, 6.7f, 6, 0,0,0,0,0 }, new[]{ 6.71f, 7.43f, 6.50f, 7.8f, 6, 0,0,0,0,0 },
                new[]{ 8f, 5.20f, 8f, 7.66f, 0, 0,0,0,0,0 },
                new[]{ 8f, 5.20f, 9.5f, 5.20f, 2, 0,0,0,0,0 },
                new[]{ 11.50f, 5.20f, 11.47f, 5.62f, 2, 0,0,0,0,0 },
                new[]{ 11.47f, 5.62f, 11.4f, 6.04f, 2, 0,0,0,0,0 }, new[]{ 11.4f, 6.04f, 11.27f, 6.44f, 2, 0,0,0,0,0 },
                new[]{ 11.27f, 6.44f, 11.1f, 6.83f, 2, 0,0,0,0,0 }, new[]{ 11.10f, 6.83f, 10.88f, 7.19f, 2, 0,0,0,0,0 },
                new[]{ 10.88f, 7.19f, 10.62f, 7.52f, 2, 0,0,0,0,0 }, new[]{ 10.62f, 7.52f, 10.32f, 7.82f, 2, 0,0,0,0,0 },
                new[]{ 10.32f, 7.82f, 9.99f, 8.08f, 2, 0,0,0,0,0 }, new[]{ 9.99f, 8.08f, 9.63f, 8.30f, 2, 0,0,0,0,0 },
                new[]{ 9.63f, 8.3f, 9.24f, 8.47f, 2, 0,0,0,0,0 }, new[]{ 9.24f, 8.47f, 8.84f, 8.60f, 2, 0,0,0,0,0 },
                new[]{ 8.84f, 8.6f, 8.42f, 8.67f, 2, 0,0,0,0,0 }, new[]{ 8.42f, 8.67f, 8.0f, 8.7f, 2, 0,0,0,0,0 },
            },
            Circles = new[]{ new[]{ 8f, 5.20f, 3.0f, 5.0f } },
            TextValues = new[] { "3 hours = ? minutes" },
            TextPos = new[] { new[]{ 8f, 9.2f, 2f, 16f } }
        };
        // The distractors, 30 and 90, both fall short of the right 180. The feedback text spells
        // out the 60-minutes-per-hour step.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5", "How many minutes are in 3 hours?", string.Empty,
            clockPlane,
            new[] { "180 min", "30 min", "90 min" },
            0,
            "1 hour = 60 minutes, so 3 hours = 180 minutes.",
            "Not quite — 1 hour = 60 minutes, so 3 hours = 180 minutes.");
        }

        /// <summary>
        /// Fifth stage, labelled PRACTICE 4 OF 5: pairs a shoe outline with a small clock and asks
        /// which activity lasts about 30 seconds.
        /// </summary>
        private static LessonStageData Meas7_7_6()
        {
        // The seven rows from (2, 3.95) close the shoe outline, and the first Polys row lists the
        // same vertices for its fill. The clock is centred at (11.5, 5). Its twelve ticks start
        // 2.0 units out and end 2.4 out, for example (13.5, 5) to (13.9, 5), and 2.4 is also the
        // third value of the Circles row. The small square, 11.1 to 11.9 across and 7.4 to 8.2 up,
        // sits directly on the top tick's end at (11.5, 7.4). The single hand runs 1.84 units
        // straight down from the centre to (11.5, 3.16).
        var shoeClockPlane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]{ new[]{ 11.5f, 5f, 7f, 0 } },
            Segments = new float[][]
            {
                new[]{ 2f, 3.95f, 8.0f, 3.95f, 0, 0,0,0,0,0 }, new[]{ 8f, 3.95f, 8.15f, 4.7f, 0, 0,0,0,0,0 },
                new[]{ 8.15f, 4.7f, 6.50f, 5.3f, 0, 0,0,0,0,0 }, new[]{ 6.5f, 5.3f, 5f, 6.35f, 0, 0,0,0,0,0 },
                new[]{ 5f, 6.35f, 2.3f, 6.35f, 0, 0,0,0,0,0 }, new[]{ 2.3f, 6.35f, 2f, 5.6f, 0, 0,0,0,0,0 },
                new[]{ 2f, 5.6f, 2f, 3.95f, 0, 0,0,0,0,0 },
                new[]{ 11.1f, 7.4f, 11.9f, 7.4f, 2, 0,0,0,0,0 }, new[]{ 11.9f, 7.4f, 11.9f, 8.2f, 2, 0,0,0,0,0 },
                new[]{ 11.9f, 8.2f, 11.1f, 8.2f, 2, 0,0,0,0,0 }, new[]{ 11.1f, 8.2f, 11.1f, 7.4f, 2, 0,0,0,0,0 },
                // clock tick marks
                new[]{ 13.50f, 5f, 13.90f, 5f, 6, 0,0,0,0,0 }, new[]{ 13.23f, 6f, 13.58f, 6.2f, 6, 0,0,0,0,0 },
                new[]{ 12.50f, 6.73f, 12.70f, 7.08f, 6, 0,0,0,0,0 }, new[]{ 11.50f,7f, 11.5f, 7.4f, 6, 0,0,0,0,0 },
                new[]{ 10.50f, 6.73f, 10.30f, 7.08f,6, 0,0,0,0,0 }, new[]{ 9.77f, 6f, 9.42f, 6.2f, 6, 0,0,0,0,0 },
                new[]{ 9.50f, 5f, 9.10f, 5f, 6, 0,0,0,0,0 }, new[]{ 9.77f, 4f, 9.42f, 3.8f, 6, 0,0,0,0,0 },
                new[]{ 10.50f, 3.27f, 10.30f, 2.92f, 6, 0,0,0,0,0 }, new[]{ 11.50f,3f, 11.5f, 2.6f, 6, 0,0,0,0,0 },
                new[]{ 12.50f, 3.27f, 12.70f, 2.92f, 6, 0,0,0,0,0 }, new[]{ 13.23f, 4f, 13.58f, 3.8f, 6, 0,0,0,0,0 },
                new[]{ 11.50f, 5f, 11.50f, 3.16f, 0, 0,0,0,0,0 },
            },
            Polys = new float[][]
            {
                new[]{ 0f, 0.45f, 2.0f, 3.95f, 8.0f, 3.95f, 8.15f, 4.7f, 6.50f, 5.3f, 5f, 6.35f, 2.3f, 6.35f, 2.0f, 5.6f },
                new[]{ 2f, 0.60f, 11.1f, 7.4f, 11.9f, 7.4f, 11.9f, 8.2f, 11.1f, 8.2f }
            },
            Circles = new[]{ new[]{ 11.50f, 5f, 2.4f, 5f } },
            TextValues = new[] { "about 30 seconds" },
            TextPos = new[] { new[]{ 8f, 1.6f, 2f, 17f } }
        };
        // Only the first option names a task measured in seconds; the other two take far longer,
        // as the right-answer feedback states.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5", "Which activity most likely takes about 30 seconds?", string.Empty,
            shoeClockPlane,
            new[] { "Tying your shoes", "Watching a movie", "Sleeping overnight" },
            0,
            "Tying your shoes takes about 30 seconds — a short task fits seconds.",
            "Not quite — Tying your shoes takes about 30 seconds — a short task fits seconds.");
        }
}
