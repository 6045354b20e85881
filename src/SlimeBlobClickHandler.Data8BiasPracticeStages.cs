/*
 * Builds three practice stages about biased surveys, each as a static factory returning
 * LessonStageData from LessonStageData.AlGraphChoice. Every method fills an AlgPlaneSpec with the
 * same 16 by 10 bounds, 520 by 325 size, zoom and Geo flag, and draws its picture from line
 * segments, filled polygons and positioned labels. It then passes the prompt strings, a list of
 * answer options, the index 0 and two feedback strings to that factory. The methods share no state
 * and can be called in any order, and each call allocates fresh arrays.
 */
using TMPro;
using UnityEngine;

/// <summary>
/// Behavior slime blob click handler.
/// </summary>
public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Pairs a drawn person and speech bubble with three answer options, and the bubble holds the
    /// loaded question. The 0 passed after the options points at the first one, the same wording
    /// shown in the bubble, and the first feedback string describes that wording as pushing toward
    /// agreement.
    /// </summary>
    static LessonStageData Data8_4_3()
    {
        // body is passed to AlGraphChoice as an empty string in all three steps.
        string eyebrow = "PRACTICE 1 OF 5", question = "Which question is biased?", body = "";
        // Each segment holds ten floats: the endpoints x1, y1, x2, y2, a fifth value, then five
        // zeros. Each poly begins with the same value as the segments tracing its outline, then a
        // fraction, then x,y pairs. The first ten segments form a ten-sided head around (3.2, 5)
        // with radius about 0.51 (3.71 = 3.2 + 0.51), and the next five form body, legs and arms.
        // The rectangle from x 5.2 to 14.4 and y 4.2 to 7.6, with a triangle at its lower left, is
        // the bubble, and its centre (9.8, 5.9) is the first TextPos.
        AlgPlaneSpec plane = new AlgPlaneSpec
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
                new[]{3.71f,5f,3.61f,5.30f,2,0,0,0,0,0},
                new[]{3.61f,5.30f,3.36f,5.49f,2,0,0,0,0,0},
                new[]{3.36f,5.49f,3.04f,5.49f,2,0,0,0,0,0},
                new[]{3.04f,5.49f,2.79f,5.30f,2,0,0,0,0,0},
                new[]{2.79f,5.30f,2.69f,5f,2,0,0,0,0,0},
                new[]{2.69f,5f,2.79f,4.70f,2,0,0,0,0,0},
                new[]{2.79f,4.70f,3.04f,4.51f,2,0,0,0,0,0},
                new[]{3.04f,4.51f,3.36f,4.51f,2,0,0,0,0,0},
                new[]{3.36f,4.51f,3.61f,4.70f,2,0,0,0,0,0},
                new[]{3.61f,4.70f,3.71f,5f,2,0,0,0,0,0},
                new[]{3.2f,4.49f,3.2f,3.08f,2,0,0,0,0,0},
                new[]{3.2f,3.08f,2.56f,1.80f,2,0,0,0,0,0},
                new[]{3.2f,3.08f,3.84f,1.80f,2,0,0,0,0,0},
                new[]{3.20f,4.20f,2.40f,3.40f,2,0,0,0,0,0},
                new[]{3.20f,4.20f,4.00f,3.40f,2,0,0,0,0,0},
                new[]{5.20f,4.20f,14.40f,4.20f,0,0,0,0,0,0},
                new[]{14.40f,4.20f,14.40f,7.60f,0,0,0,0,0,0},
                new[]{14.40f,7.60f,5.20f,7.60f,0,0,0,0,0,0},
                new[]{5.20f,7.60f,5.20f,4.20f,0,0,0,0,0,0},
                new[]{5.20f,4.80f,5.20f,4.00f,0,0,0,0,0,0},
                new[]{5.20f,4.00f,4.50f,4.00f,0,0,0,0,0,0},
                new[]{4.50f,4.00f,5.20f,4.80f,0,0,0,0,0,0},
            },
            Polys = new float[][]
            {
                new[]{2,0.8f,3.71f,5f,3.61f,5.30f,3.36f,5.49f,3.04f,5.49f,2.79f,5.30f,2.69f,5f,2.79f,4.70f,3.04f,4.51f,3.36f,4.51f,3.61f,4.70f},
                new[]{0,0.18f,5.2f,4.20f,14.40f,4.20f,14.40f,7.60f,5.20f,7.60f},
                new[]{0,0.3f,5.2f,4.80f,5.20f,4.00f,4.50f,4.00f},
            },
            TextValues = new[] { "Don't you think walking to school is exhausting?", "Which question is biased?" },
            TextPos = new[] { new[] { 9.8f, 5.9f, 7f, 15f }, new[] { 8f, 9.4f, 2f, 15f } },
        };
        // Options are passed in display order, so the 0 must change if the first option moves. The
        // last two strings read as the explanation of the correct option and the reply to any
        // other choice. The second label at (8, 9.4) sits at the horizontal middle of the 0 to 16
        // range, near the top edge.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[]
            {
                "Don't you think walking to school is exhausting?",
                "How do you get to school?",
                "How long does your trip to school take?",
            }, 0,
            "This question pushes people toward agreeing that walking is exhausting.", "That question is neutral, not biased.");
    }

    /// <summary>
    /// Shows a grid of twenty markers under a caption and asks whether a fan-club-only sample is
    /// biased. The 0 after the two options selects the first option, the "Yes" answer.
    /// </summary>
    static LessonStageData Data8_4_4()
    {
        // The eyebrows of the three methods read 1, 2 and 3 of 5 in order, so reordering or
        // inserting stages means editing these strings by hand.
        string eyebrow = "PRACTICE 2 OF 5";
        // The question names the fan club, matching the caption drawn at the top of the plane, so
        // the two texts should be edited together.
        string question = "A survey about a new video game is only given to people in the game's fan club. Is the sample biased?";
        string body = "";
        // Mixed int and float literals make each inner array a float[], so new[] here yields the
        // same float[][] as the explicit form in the other methods. Each point is {x, y, 5, 0},
        // with ten markers per row at x 3 to 12 and rows at y 6.85 and 5.35. Each marker gets a
        // 0.5 by 0.51 box 0.23 below it (for x = 3: x 2.75 to 3.25, y 6.11 to 6.62), drawn with
        // value 5 and filled by a matching poly. Only the first four markers of the top row, x 3
        // to 6, also get a larger frame drawn with value 2, spanning y 5.98 to 7.35.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new[]{3,6.85f,5,0}, new[]{4,6.85f,5,0}, new[]{5,6.85f,5,0}, new[]{6,6.85f,5,0}, new[]{7,6.85f,5,0}, new[]{8,6.85f,5,0}, new[]{9,6.85f,5,0}, new[]{10,6.85f,5,0}, new[]{11,6.85f,5,0}, new[]{12f, 6.85f, 5, 0},
                new[]{3,5.35f,5,0}, new[]{4,5.35f,5,0}, new[]{5,5.35f,5,0}, new[]{6,5.35f,5,0}, new[]{7,5.35f,5,0}, new[]{8,5.35f,5,0}, new[]{9,5.35f,5,0}, new[]{10,5.35f,5,0}, new[]{11,5.35f,5,0}, new[]{12f, 5.35f, 5, 0},
            },
            Segments = new[]
            {
                new[]{2.75f,6.11f,3.25f,6.11f,5,0,0,0,0,0}, new[]{3.25f,6.11f,3.25f,6.62f,5,0,0,0,0,0}, new[]{3.25f,6.62f,2.75f,6.62f,5,0,0,0,0,0}, new[]{2.75f,6.62f,2.75f,6.11f,5,0,0,0,0,0},
                new[]{2.58f,5.98f,3.42f,5.98f,2,0,0,0,0,0}, new[]{3.42f,5.98f,3.42f,7.35f,2,0,0,0,0,0}, new[]{3.42f,7.35f,2.58f,7.35f,2,0,0,0,0,0}, new[]{2.58f,7.35f,2.58f,5.98f,2,0,0,0,0,0},
                new[]{3.75f,6.11f,4.25f,6.11f,5,0,0,0,0,0}, new[]{4.25f,6.11f,4.25f,6.62f,5,0,0,0,0,0}, new[]{4.25f,6.62f,3.75f,6.62f,5,0,0,0,0,0}, new[]{3.75f,6.62f,3.75f,6.11f,5,0,0,0,0,0},
                new[]{3.58f,5.98f,4.42f,5.98f,2,0,0,0,0,0}, new[]{4.42f,5.98f,4.42f,7.35f,2,0,0,0,0,0}, new[]{4.42f,7.35f,3.58f,7.35f,2,0,0,0,0,0}, new[]{3.58f,7.35f,3.58f,5.98f,2,0,0,0,0,0},
                new[]{4.75f,6.11f,5.25f,6.11f,5,0,0,0,0,0}, new[]{5.25f,6.11f,5.25f,6.62f,5,0,0,0,0,0}, new[]{5.25f,6.62f,4.75f,6.62f,5,0,0,0,0,0}, new[]{4.75f,6.62f,4.75f,6.11f,5,0,0,0,0,0},
                new[]{4.58f,5.98f,5.42f,5.98f,2,0,0,0,0,0}, new[]{5.42f,5.98f,5.42f,7.35f,2,0,0,0,0,0}, new[]{5.42f,7.35f,4.58f,7.35f,2,0,0,0,0,0}, new[]{4.58f,7.35f,4.58f,5.98f,2,0,0,0,0,0},
                new[]{5.75f,6.11f,6.25f,6.11f,5,0,0,0,0,0}, new[]{6.25f,6.11f,6.25f,6.62f,5,0,0,0,0,0}, new[]{6.25f,6.62f,5.75f,6.62f,5,0,0,0,0,0}, new[]{5.75f,6.62f,5.75f,6.11f,5,0,0,0,0,0},
                new[]{5.58f,5.98f,6.42f,5.98f,2,0,0,0,0,0}, new[]{6.42f,5.98f,6.42f,7.35f,2,0,0,0,0,0}, new[]{6.42f,7.35f,5.58f,7.35f,2,0,0,0,0,0}, new[]{5.58f,7.35f,5.58f,5.98f,2,0,0,0,0,0},
                new[]{6.75f,6.11f,7.25f,6.11f,5,0,0,0,0,0}, new[]{7.25f,6.11f,7.25f,6.62f,5,0,0,0,0,0}, new[]{7.25f,6.62f,6.75f,6.62f,5,0,0,0,0,0}, new[]{6.75f,6.62f,6.75f,6.11f,5,0,0,0,0,0},
                new[]{7.75f,6.11f,8.25f,6.11f,5,0,0,0,0,0}, new[]{8.25f,6.11f,8.25f,6.62f,5,0,0,0,0,0}, new[]{8.25f,6.62f,7.75f,6.62f,5,0,0,0,0,0}, new[]{7.75f,6.62f,7.75f,6.11f,5,0,0,0,0,0},
                new[]{8.75f,6.11f,9.25f,6.11f,5,0,0,0,0,0}, new[]{9.25f,6.11f,9.25f,6.62f,5,0,0,0,0,0}, new[]{9.25f,6.62f,8.75f,6.62f,5,0,0,0,0,0}, new[]{8.75f,6.62f,8.75f,6.11f,5,0,0,0,0,0},
                new[]{9.75f,6.11f,10.25f,6.11f,5,0,0,0,0,0}, new[]{10.25f,6.11f,10.25f,6.62f,5,0,0,0,0,0}, new[]{10.25f,6.62f,9.75f,6.62f,5,0,0,0,0,0}, new[]{9.75f,6.62f,9.75f,6.11f,5,0,0,0,0,0},
                new[]{10.75f,6.11f,11.25f,6.11f,5,0,0,0,0,0}, new[]{11.25f,6.11f,11.25f,6.62f,5,0,0,0,0,0}, new[]{11.25f,6.62f,10.75f,6.62f,5,0,0,0,0,0}, new[]{10.75f,6.62f,10.75f,6.11f,5,0,0,0,0,0},
                new[]{11.75f,6.11f,12.25f,6.11f,5,0,0,0,0,0}, new[]{12.25f,6.11f,12.25f,6.62f,5,0,0,0,0,0}, new[]{12.25f,6.62f,11.75f,6.62f,5,0,0,0,0,0}, new[]{11.75f,6.62f,11.75f,6.11f,5,0,0,0,0,0},
                new[]{2.75f,4.61f,3.25f,4.61f,5,0,0,0,0,0}, new[]{3.25f,4.61f,3.25f,5.12f,5,0,0,0,0,0}, new[]{3.25f,5.12f,2.75f,5.12f,5,0,0,0,0,0}, new[]{2.75f,5.12f,2.75f,4.61f,5,0,0,0,0,0},
                new[]{3.75f,4.61f,4.25f,4.61f,5,0,0,0,0,0}, new[]{4.25f,4.61f,4.25f,5.12f,5,0,0,0,0,0}, new[]{4.25f,5.12f,3.75f,5.12f,5,0,0,0,0,0}, new[]{3.75f,5.12f,3.75f,4.61f,5,0,0,0,0,0},
                new[]{4.75f,4.61f,5.25f,4.61f,5,0,0,0,0,0}, new[]{5.25f,4.61f,5.25f,5.12f,5,0,0,0,0,0}, new[]{5.25f,5.12f,4.75f,5.12f,5,0,0,0,0,0}, new[]{4.75f,5.12f,4.75f,4.61f,5,0,0,0,0,0},
                new[]{5.75f,4.61f,6.25f,4.61f,5,0,0,0,0,0}, new[]{6.25f,4.61f,6.25f,5.12f,5,0,0,0,0,0}, new[]{6.25f,5.12f,5.75f,5.12f,5,0,0,0,0,0}, new[]{5.75f,5.12f,5.75f,4.61f,5,0,0,0,0,0},
                new[]{6.75f,4.61f,7.25f,4.61f,5,0,0,0,0,0}, new[]{7.25f,4.61f,7.25f,5.12f,5,0,0,0,0,0}, new[]{7.25f,5.12f,6.75f,5.12f,5,0,0,0,0,0}, new[]{6.75f,5.12f,6.75f,4.61f,5,0,0,0,0,0},
                new[]{7.75f,4.61f,8.25f,4.61f,5,0,0,0,0,0}, new[]{8.25f,4.61f,8.25f,5.12f,5,0,0,0,0,0}, new[]{8.25f,5.12f,7.75f,5.12f,5,0,0,0,0,0}, new[]{7.75f,5.12f,7.75f,4.61f,5,0,0,0,0,0},
                new[]{8.75f,4.61f,9.25f,4.61f,5,0,0,0,0,0}, new[]{9.25f,4.61f,9.25f,5.12f,5,0,0,0,0,0}, new[]{9.25f,5.12f,8.75f,5.12f,5,0,0,0,0,0}, new[]{8.75f,5.12f,8.75f,4.61f,5,0,0,0,0,0},
                new[]{9.75f,4.61f,10.25f,4.61f,5,0,0,0,0,0}, new[]{10.25f,4.61f,10.25f,5.12f,5,0,0,0,0,0}, new[]{10.25f,5.12f,9.75f,5.12f,5,0,0,0,0,0}, new[]{9.75f,5.12f,9.75f,4.61f,5,0,0,0,0,0},
                new[]{10.75f,4.61f,11.25f,4.61f,5,0,0,0,0,0}, new[]{11.25f,4.61f,11.25f,5.12f,5,0,0,0,0,0}, new[]{11.25f,5.12f,10.75f,5.12f,5,0,0,0,0,0}, new[]{10.75f,5.12f,10.75f,4.61f,5,0,0,0,0,0},
                new[]{11.75f,4.61f,12.25f,4.61f,5,0,0,0,0,0}, new[]{12.25f,4.61f,12.25f,5.12f,5,0,0,0,0,0}, new[]{12.25f,5.12f,11.75f,5.12f,5,0,0,0,0,0}, new[]{11.75f,5.12f,11.75f,4.61f,5,0,0,0,0,0},
            },
            Polys = new[]
            {
                new[]{5,0.6f,2.75f,6.11f,3.25f,6.11f,3.25f,6.62f,2.75f,6.62f},
                new[]{5,0.6f,3.75f,6.11f,4.25f,6.11f,4.25f,6.62f,3.75f,6.62f},
                new[]{5,0.6f,4.75f,6.11f,5.25f,6.11f,5.25f,6.62f,4.75f,6.62f},
                new[]{5,0.6f,5.75f,6.11f,6.25f,6.11f,6.25f,6.62f,5.75f,6.62f},
                new[]{5,0.6f,6.75f,6.11f,7.25f,6.11f,7.25f,6.62f,6.75f,6.62f},
                new[]{5,0.6f,7.75f,6.11f,8.25f,6.11f,8.25f,6.62f,7.75f,6.62f},
                new[]{5,0.6f,8.75f,6.11f,9.25f,6.11f,9.25f,6.62f,8.75f,6.62f},
                new[]{5,0.6f,9.75f,6.11f,10.25f,6.11f,10.25f,6.62f,9.75f,6.62f},
                new[]{5,0.6f,10.75f,6.11f,11.25f,6.11f,11.25f,6.62f,10.75f,6.62f},
                new[]{5,0.6f,11.75f,6.11f,12.25f,6.11f,12.25f,6.62f,11.75f,6.62f},
                new[]{5,0.6f,2.75f,4.61f,3.25f,4.61f,3.25f,5.12f,2.75f,5.12f},
                new[]{5,0.6f,3.75f,4.61f,4.25f,4.61f,4.25f,5.12f,3.75f,5.12f},
                new[]{5,0.6f,4.75f,4.61f,5.25f,4.61f,5.25f,5.12f,4.75f,5.12f},
                new[]{5,0.6f,5.75f,4.61f,6.25f,4.61f,6.25f,5.12f,5.75f,5.12f},
                new[]{5,0.6f,6.75f,4.61f,7.25f,4.61f,7.25f,5.12f,6.75f,5.12f},
                new[]{5,0.6f,7.75f,4.61f,8.25f,4.61f,8.25f,5.12f,7.75f,5.12f},
                new[]{5,0.6f,8.75f,4.61f,9.25f,4.61f,9.25f,5.12f,8.75f,5.12f},
                new[]{5,0.6f,9.75f,4.61f,10.25f,4.61f,10.25f,5.12f,9.75f,5.12f},
                new[]{5,0.6f,10.75f,4.61f,11.25f,4.61f,11.25f,5.12f,10.75f,5.12f},
                new[]{5,0.6f,11.75f,4.61f,12.25f,4.61f,12.25f,5.12f,11.75f,5.12f},
            },
            TextValues = new[] { "A survey handed out only to the game's fan club" },
            TextPos = new[] { new[] { 8f, 9.4f, 2f, 15f } },
        };
        // With only two options, the valid indices are 0 and 1. Both feedback strings give the
        // same reason, that fan club members are not representative.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[]
            {
                "Yes, it only includes people who already like the game",
                "No, fan club members represent everyone equally",
            }, 0,
            "Fan club members already like the game, so the sample is skewed.",
            "Fan club members are not representative of everyone.");
    }

    /// <summary>
    /// Reuses the person-and-bubble layout of Data8_4_3, but switches the bubble's segments and
    /// polys to value 1 and puts a neutral question in the bubble. Here the bubble text is the
    /// correct option, while in Data8_4_3 the bubble held the loaded one.
    /// </summary>
    static LessonStageData Data8_4_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        // The second label on the plane carries a shortened form of this question, so a change to
        // the wording here should also be made in TextValues.
        string question = "Which question is the fairest way to ask about lunch options?";
        string body = "";
        // The coordinates are written out again instead of being shared with Data8_4_3, so moving
        // the figure or bubble in one method leaves the other unchanged. The bubble value 1
        // appears in seven segments and in the first entry of the last two polys, and all nine
        // should be changed together to keep outline and fill on the same value.
        AlgPlaneSpec plane = new AlgPlaneSpec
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
                new[]{3.71f,5f,3.61f,5.30f,2,0,0,0,0,0},
                new[]{3.61f,5.30f,3.36f,5.49f,2,0,0,0,0,0},
                new[]{3.36f,5.49f,3.04f,5.49f,2,0,0,0,0,0},
                new[]{3.04f,5.49f,2.79f,5.30f,2,0,0,0,0,0},
                new[]{2.79f,5.30f,2.69f,5f,2,0,0,0,0,0},
                new[]{2.69f,5f,2.79f,4.70f,2,0,0,0,0,0},
                new[]{2.79f,4.70f,3.04f,4.51f,2,0,0,0,0,0},
                new[]{3.04f,4.51f,3.36f,4.51f,2,0,0,0,0,0},
                new[]{3.36f,4.51f,3.61f,4.70f,2,0,0,0,0,0},
                new[]{3.61f,4.70f,3.71f,5f,2,0,0,0,0,0},
                new[]{3.2f,4.49f,3.2f,3.08f,2,0,0,0,0,0},
                new[]{3.2f,3.08f,2.56f,1.80f,2,0,0,0,0,0},
                new[]{3.2f,3.08f,3.84f,1.80f,2,0,0,0,0,0},
                new[]{3.20f,4.20f,2.40f,3.40f,2,0,0,0,0,0},
                new[]{3.20f,4.20f,4.00f,3.40f,2,0,0,0,0,0},
                new[]{5.2f,4.2f,14.4f,4.2f,1,0,0,0,0,0},
                new[]{14.4f,4.2f,14.4f,7.6f,1,0,0,0,0,0},
                new[]{14.4f,7.6f,5.2f,7.6f,1,0,0,0,0,0},
                new[]{5.2f,7.6f,5.2f,4.2f,1,0,0,0,0,0},
                new[]{5.2f,4.8f,5.2f,4f,1,0,0,0,0,0},
                new[]{5.20f,4.00f,4.50f,4.00f,1,0,0,0,0,0},
                new[]{4.50f,4.00f,5.20f,4.80f,1,0,0,0,0,0},
            },
            Polys = new[]
            {
                new[]{2,0.8f,3.71f,5f,3.61f,5.30f,3.36f,5.49f,3.04f,5.49f,2.79f,5.30f,2.69f,5f,2.79f,4.70f,3.04f,4.51f,3.36f,4.51f,3.61f,4.70f},
                new[]{1,0.18f,5.2f,4.2f,14.4f,4.2f,14.4f,7.6f,5.2f,7.6f},
                new[]{1,0.3f,5.20f,4.80f,5.20f,4.00f,4.50f,4.00f},
            },
            TextValues = new[] { "What is your favorite lunch option?", "Fairest way to ask?" },
            TextPos = new[] { new[] { 9.8f, 5.9f, 7f, 15f }, new[] { 8f, 9.4f, 2f, 15f } },
        };
        // Only a single reply string follows the correct one, so both loaded questions, indices 1
        // and 2, get the same message. All three stages here put the correct option at index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[]
            {
                "What is your favorite lunch option?",
                "Isn't pizza clearly the best lunch option?",
                "Everyone prefers pizza, don't they?",
            }, 0,
            "This question is neutral and does not suggest an answer.",
            "That question pushes people toward one particular answer.");
    }
}
