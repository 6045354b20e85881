/*
 * Builds the stage definitions for lessons 10.13 and 10.14 of the advanced course. Each one is a
 * static factory on the partial SlimeBlobClickHandler class that returns a new LessonStageData and
 * shares no state with the others. Four are multiple-choice stages made with AlGraphChoice. Each
 * passes a tag, a question, an empty body, an AlgPlaneSpec whose segments, polygons and labels are
 * placed by hand, the answer strings, the index of the correct answer, and the text for a right
 * answer and a hint. The other stage is an interactive lab made with AlGeoLab. All five planes use
 * the same bounds (0–16 by 0–10), size (520 by 325) and zoom (1.35), so all their coordinates
 * share one grid.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ── Advanced Course 10.13 / 10.14 (Fundamental Theorem of Calculus) ──

    // 10.13 - Practice 5 of 5: the integral of a constant.
    private static LessonStageData Adv10_13_7()
    {
        // Tag, question and body become the first three arguments of AlGraphChoice, in that order,
        // as in every choice stage in this file.
        const string tag = "PRACTICE 5 OF 5";
        // The expected answer is 5x + C, because the derivative of 5x is the constant 5, and the
        // graph below draws that constant.
        const string question = "∫ 5 dx = ?";
        // The body is left empty because the question and the graph labels carry the whole task.
        const string body = "";
        // The hand-placed coordinates follow a fixed mapping. The x-axis starts at plane x 2.4,
        // and each unit is 2.24 wide: the ticks at 4.64, 9.12 and 13.6 carry the labels 1, 3 and
        // 5. The y-axis starts at plane y 1.4, and each unit is 0.875 tall: the ticks at 3.15, 4.9
        // and 6.65 carry 2, 4 and 6. So the horizontal run at 5.78 is y = 5, since 1.4 + 5 × 0.875
        // ≈ 5.78. It spans 2.4 to 13.6, which is x from 0 to 5, and is built from short chained
        // pieces about 0.37 wide. Each piece ends where the next one starts.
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
                new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.64f, 1.28f, 4.64f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.12f, 1.28f, 9.12f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.60f, 1.28f, 13.60f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.28f, 3.15f, 2.52f, 3.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.28f, 4.9f, 2.52f, 4.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.28f, 6.65f, 2.52f, 6.65f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 5.78f, 2.77f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.77f, 5.78f, 3.15f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.15f, 5.78f, 3.52f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 5.78f, 3.89f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.89f, 5.78f, 4.27f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 5.78f, 4.64f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.64f, 5.78f, 5.01f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.01f, 5.78f, 5.39f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.39f, 5.78f, 5.76f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.76f, 5.78f, 6.13f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.13f, 5.78f, 6.51f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 5.78f, 6.88f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.88f, 5.78f, 7.25f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.25f, 5.78f, 7.63f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.63f, 5.78f, 8f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 5.78f, 8.37f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.37f, 5.78f, 8.75f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.75f, 5.78f, 9.12f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.12f, 5.78f, 9.49f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.49f, 5.78f, 9.87f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.87f, 5.78f, 10.24f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.24f, 5.78f, 10.61f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.61f, 5.78f, 10.99f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.99f, 5.78f, 11.36f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.36f, 5.78f, 11.73f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.73f, 5.78f, 12.11f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.11f, 5.78f, 12.48f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.48f, 5.78f, 12.85f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.85f, 5.78f, 13.23f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.23f, 5.78f, 13.6f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "1", "3", "5", "2", "4", "6", "The integrand f(x) = 5", "What has this as its derivative?" },
            TextPos = new float[][]
            {
                new float[] { 4.64f, 0.9f, 6f, 12f },
                new float[] { 9.12f, 0.9f, 6f, 12f },
                new float[] { 13.6f, 0.9f, 6f, 12f },
                new float[] { 1.85f, 3.15f, 6f, 12f },
                new float[] { 1.85f, 4.9f, 6f, 12f },
                new float[] { 1.85f, 6.65f, 6f, 12f },
                new float[] { 8f, 9.4f, 2, 15 },
                new float[] { 8f, 0.3f, 2, 15 }
            }
        };
        // The answers are listed in order, and the index 0 selects "5x + C" as correct. If the
        // answers are reordered, this index must move with them, or the wrong answer will be
        // scored as right. The hint restates the reverse power rule: 5 is 5x⁰, so the exponent
        // becomes 1 and dividing by 1 gives 5x.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "5x + C", "5 + C", "x + C" }, 0,
            "Correct!",
            "Try reversing the power rule: raise the exponent by 1, then divide by that new exponent.");
    }

    // 10.14 - b) TRY IT: drag the upper bound to 3 under y = x + 1.
    private static LessonStageData Adv10_14_1()
    {
        // The lab's plane spec has only bounds and no segments, polygons or labels, unlike the
        // choice stages. The feedback figure follows from the antiderivative of x + 1, which is
        // x²/2 + x. At 3 that is 4.5 + 3 = 7.5. At the lower bound 0 it is 0, so the area is 7.5 −
        // 0 = 7.5.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Drag the upper bound to 3 and watch the area under y = x + 1 match the formula.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            73, 4, 0,
            new float[] { 3f, 0f, 0f }, new int[] { 1, 5, 1, 0, 0, 0 },
            "A = 3²/2 + 3 = 7.5 — evaluate the antiderivative at the top, subtract at the bottom!",
            null);
    }

    // 10.14 - c) Mini-quiz.
    private static LessonStageData Adv10_14_2()
    {
        // A concept check between the lab and the numbered practice stages, using the same choice
        // layout.
        const string tag = "CHECK";
        // The question ends in an ellipsis so that each answer reads as its completion. The first
        // answer is the correct one.
        const string question = "To find the area under a curve using an antiderivative, you...";
        // The body is empty for the same reason as the other choice stages.
        const string body = "";
        // This plane keeps the 2.24-per-unit x scale with origin 2.4, but its y scale is
        // different. The ticks at 3.73 and 6.07 are labelled 2 and 4, so each unit is about 1.17
        // tall above the origin at 1.4. With that scale, the slanted chain traces y = x + 1. At x
        // = 0 it starts at 1.4 + 1.17 ≈ 2.57, and at x = 5 (plane x 13.6) it ends at 1.4 + 6 ×
        // 1.17 ≈ 8.4. The polygons are strips 0.56 wide, a quarter unit each, running from 2.4 to
        // 9.12. Their top edges follow the line, so together they fill the region from x = 0 to x
        // = 3. The "A(3) = ?" label asks about that region.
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
                new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.64f, 1.28f, 4.64f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.88f, 1.28f, 6.88f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.12f, 1.28f, 9.12f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.36f, 1.28f, 11.36f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.28f, 3.73f, 2.52f, 3.73f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.28f, 6.07f, 2.52f, 6.07f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 2.57f, 2.87f, 2.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.87f, 2.81f, 3.33f, 3.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.33f, 3.05f, 3.8f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.8f, 3.3f, 4.27f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 3.54f, 4.73f, 3.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.73f, 3.78f, 5.2f, 4.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.03f, 5.67f, 4.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.67f, 4.27f, 6.13f, 4.51f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.13f, 4.51f, 6.6f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 4.75f, 7.07f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.07f, 5f, 7.53f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.53f, 5.24f, 8f, 5.48f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 5.48f, 8.47f, 5.73f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.47f, 5.73f, 8.93f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.93f, 5.97f, 9.4f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.4f, 6.21f, 9.87f, 6.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.87f, 6.46f, 10.33f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.33f, 6.7f, 10.8f, 6.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 6.94f, 11.27f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.27f, 7.18f, 11.73f, 7.43f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.73f, 7.43f, 12.2f, 7.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.2f, 7.67f, 12.67f, 7.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.67f, 7.91f, 13.13f, 8.16f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.13f, 8.16f, 13.6f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.35f, 2.4f, 1.4f, 2.96f, 1.4f, 2.96f, 2.86f, 2.4f, 2.57f },
                new float[] { 2f, 0.35f, 2.96f, 1.4f, 3.52f, 1.4f, 3.52f, 3.15f, 2.96f, 2.86f },
                new float[] { 2f, 0.35f, 3.52f, 1.4f, 4.08f, 1.4f, 4.08f, 3.44f, 3.52f, 3.15f },
                new float[] { 2f, 0.35f, 4.08f, 1.4f, 4.64f, 1.4f, 4.64f, 3.73f, 4.08f, 3.44f },
                new float[] { 2f, 0.35f, 4.64f, 1.4f, 5.2f, 1.4f, 5.2f, 4.03f, 4.64f, 3.73f },
                new float[] { 2f, 0.35f, 5.2f, 1.4f, 5.76f, 1.4f, 5.76f, 4.32f, 5.2f, 4.03f },
                new float[] { 2f, 0.35f, 5.76f, 1.4f, 6.32f, 1.4f, 6.32f, 4.61f, 5.76f, 4.32f },
                new float[] { 2f, 0.35f, 6.32f, 1.4f, 6.88f, 1.4f, 6.88f, 4.9f, 6.32f, 4.61f },
                new float[] { 2f, 0.35f, 6.88f, 1.4f, 7.44f, 1.4f, 7.44f, 5.19f, 6.88f, 4.9f },
                new float[] { 2f, 0.35f, 7.44f, 1.4f, 8f, 1.4f, 8f, 5.48f, 7.44f, 5.19f },
                new float[] { 2f, 0.35f, 8f, 1.4f, 8.56f, 1.4f, 8.56f, 5.78f, 8f, 5.48f },
                new float[] { 2f, 0.35f, 8.56f, 1.4f, 9.12f, 1.4f, 9.12f, 6.07f, 8.56f, 5.78f }
            },
            TextValues = new string[] { "1", "2", "3", "4", "2", "4", "Area under y = x + 1 from 0 to 3", "A(3) = ?" },
            TextPos = new float[][]
            {
                new float[] { 4.64f, 0.9f, 6f, 12f },
                new float[] { 6.88f, 0.9f, 6f, 12f },
                new float[] { 9.12f, 0.9f, 6f, 12f },
                new float[] { 11.36f, 0.9f, 6f, 12f },
                new float[] { 1.85f, 3.73f, 6f, 12f },
                new float[] { 1.85f, 6.07f, 6f, 12f },
                new float[] { 8f, 9.4f, 2, 15 },
                new float[] { 8f, 0.7f, 2, 15 }
            }
        };
        // Index 0 again marks the first answer correct. The other two answers describe "Just plug
        // in the upper bound" and multiplying the bounds. The wrong-answer hint refers to the
        // bracket notation stage rather than giving the rule, while the text for a right answer
        // restates it.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "Evaluate it at the upper bound, then subtract its value at the lower bound", "Just plug in the upper bound", "Multiply the two bounds together" }, 0,
            "Correct! Evaluate the antiderivative at the top, subtract its value at the bottom.",
            "Think back to the bracket notation stage.");
    }

    // 10.14 - d) Practice 1 of 5.
    private static LessonStageData Adv10_14_3()
    {
        // First of the five numbered practice stages in 10.14. Its tag follows the same "PRACTICE
        // n OF 5" pattern as 10.13's last stage.
        const string tag = "PRACTICE 1 OF 5";
        // The bracket label drawn in the plane supplies the expression the question refers to, so
        // the question itself names no function.
        const string question = "What do the square brackets with bounds on them mean?";
        // The body is empty. The bracket label inside the box carries the content.
        const string body = "";
        // This plane draws no axes. The four segments chain the corners (2, 2.4), (14, 2.4), (14,
        // 7.4) and (2, 7.4) back to the start to form a closed box. The single polygon fills the
        // same corners, so the outline and the fill line up. If the box is resized, both must
        // change together. The bracket label and the instruction line sit inside the box at y 6.4
        // and 4.9. The title sits above it at 8.4. The bracketed example matches the lab stage:
        // (3²/2 + 3) − (0²/2 + 0) = 7.5.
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
                new float[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
            },
            TextValues = new string[] { "[ x²/2 + x ]  from 0 to 3", "plug in the top, plug in the bottom, subtract", "Bracket notation" },
            TextPos = new float[][]
            {
                new float[] { 8f, 6.4f, 2, 24 },
                new float[] { 8f, 4.9f, 7, 20 },
                new float[] { 8f, 8.4f, 2, 15 }
            }
        };
        // Index 0 marks the first answer correct. The hint repeats the rule almost word for word,
        // so a learner who answers wrongly is shown the procedure directly.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "Evaluate the antiderivative at both bounds, then subtract", "Multiply the antiderivative by the bounds", "Add the bounds to the antiderivative" }, 0,
            "Correct! Plug in the top number, plug in the bottom number, then subtract.",
            "Plug in the top bound, plug in the bottom bound, then subtract.");
    }

    // 10.14 - e) Practice 2 of 5: exact area as the limit of thin rectangles.
    private static LessonStageData Adv10_14_4()
    {
        // Second practice stage, using the same layout as the first.
        const string tag = "PRACTICE 2 OF 5";
        // The answer, "Thin rectangles", links this stage to the Riemann-sum picture drawn below.
        const string question = "A curved region's exact area is really the limit of what simpler shape's area formula?";
        // The body is empty, like the other choice stages.
        const string body = "";
        // The same axis lines as the other graphed stages start at (2.4, 1.4). Each rectangle is
        // drawn twice: as four chained segments whose fifth value is 0, and as a filled polygon
        // over the same corners. Moving a rectangle means editing both. The rectangles are about
        // 1.22 wide and sit side by side from 2.4 to 12.14. The rising curve is drawn separately,
        // with 1 as the fifth value. Each rectangle's top meets the curve at its right edge. For
        // example, the second spans 3.62 to 4.83 with its top at 1.78, where the curve runs
        // between 1.72 at 4.64 and 1.84 at 5.01. Because the curve rises, each rectangle extends
        // slightly above the curve to the left of its right edge.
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
                new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.4f, 3.62f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.62f, 1.4f, 3.62f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.62f, 1.5f, 2.4f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.5f, 2.4f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.62f, 1.4f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.83f, 1.4f, 4.83f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.83f, 1.78f, 3.62f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.62f, 1.78f, 3.62f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.83f, 1.4f, 6.05f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 1.4f, 6.05f, 2.26f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 2.26f, 4.83f, 2.26f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.83f, 2.26f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 1.4f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.27f, 1.4f, 7.27f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.27f, 2.92f, 6.05f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 2.92f, 6.05f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.27f, 1.4f, 8.49f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 1.4f, 8.49f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 3.78f, 7.27f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.27f, 3.78f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 1.4f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 1.4f, 9.7f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 4.82f, 8.49f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 4.82f, 8.49f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 1.4f, 10.92f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.92f, 1.4f, 10.92f, 6.06f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.92f, 6.06f, 9.7f, 6.06f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 6.06f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.92f, 1.4f, 12.14f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.14f, 1.4f, 12.14f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.14f, 7.49f, 10.92f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.92f, 7.49f, 10.92f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 1.4f, 2.77f, 1.41f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.77f, 1.41f, 3.15f, 1.44f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.15f, 1.44f, 3.52f, 1.48f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.52f, 1.48f, 3.89f, 1.54f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.89f, 1.54f, 4.27f, 1.62f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.27f, 1.62f, 4.64f, 1.72f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.64f, 1.72f, 5.01f, 1.84f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.01f, 1.84f, 5.39f, 1.97f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.39f, 1.97f, 5.76f, 2.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.76f, 2.12f, 6.13f, 2.29f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.13f, 2.29f, 6.51f, 2.48f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 2.48f, 6.88f, 2.69f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.88f, 2.69f, 7.25f, 2.91f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.25f, 2.91f, 7.63f, 3.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.63f, 3.15f, 8f, 3.41f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 3.41f, 8.37f, 3.69f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.37f, 3.69f, 8.75f, 3.98f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.75f, 3.98f, 9.12f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.12f, 4.3f, 9.49f, 4.63f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.49f, 4.63f, 9.87f, 4.98f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.87f, 4.98f, 10.24f, 5.34f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.24f, 5.34f, 10.61f, 5.73f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.61f, 5.73f, 10.99f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.99f, 6.13f, 11.36f, 6.55f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.36f, 6.55f, 11.73f, 6.99f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.73f, 6.99f, 12.11f, 7.45f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.11f, 7.45f, 12.48f, 7.92f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.3f, 2.4f, 1.4f, 3.62f, 1.4f, 3.62f, 1.5f, 2.4f, 1.5f },
                new float[] { 2f, 0.3f, 3.62f, 1.4f, 4.83f, 1.4f, 4.83f, 1.78f, 3.62f, 1.78f },
                new float[] { 2f, 0.3f, 4.83f, 1.4f, 6.05f, 1.4f, 6.05f, 2.26f, 4.83f, 2.26f },
                new float[] { 2f, 0.3f, 6.05f, 1.4f, 7.27f, 1.4f, 7.27f, 2.92f, 6.05f, 2.92f },
                new float[] { 2f, 0.3f, 7.27f, 1.4f, 8.49f, 1.4f, 8.49f, 3.78f, 7.27f, 3.78f },
                new float[] { 2f, 0.3f, 8.49f, 1.4f, 9.7f, 1.4f, 9.7f, 4.82f, 8.49f, 4.82f },
                new float[] { 2f, 0.3f, 9.7f, 1.4f, 10.92f, 1.4f, 10.92f, 6.06f, 9.7f, 6.06f },
                new float[] { 2f, 0.3f, 10.92f, 1.4f, 12.14f, 1.4f, 12.14f, 7.49f, 10.92f, 7.49f }
            },
            TextValues = new string[] { "Thin rectangles approach the exact area" },
            TextPos = new float[][]
            {
                new float[] { 8f, 9.4f, 2, 14 }
            }
        };
        // Index 0 marks "Thin rectangles" as correct. The hint sums up the sequence of shapes the
        // lesson uses to approximate area, ending in the integral that the text for a right answer
        // names as the limit of a Riemann sum.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "Thin rectangles", "Circles", "Triangles only" }, 0,
            "Correct! An integral is the limit of a Riemann sum built from thin rectangles.",
            "Think back to the progression: rectangle → trapezoid → many rectangles → integral.");
    }
}
