/*
 * Builds the expected-value and counting-principle stages of the probability lessons as static
 * factories, each returning one LessonStageData. Most stages fill an AlgPlaneSpec on a 16 by 10
 * plane (520 by 325, zoom 1.35, Geo on). They add segment, polygon, point and text arrays that
 * draw a bar chart, box diagram or line graph. That spec then goes with the question, three
 * choices and two explanation strings to LessonStageData.AlGraphChoice. Prob9_16_1 instead passes
 * a bare plane to LessonStageData.AlGeoLab. The methods share no state, each call builds fresh
 * arrays, and text labels use the same plane coordinates as the shapes.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // === PROBABILITY LESSON 15.2: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_2()
    {
        // The right answer is listed first, matching the 0 passed to AlGraphChoice. The
        // distractors match common slips: 20 is the plain mean (0 + 10 + 50) / 3, and 60 is the
        // sum of the rewards.
        var eyebrow = "CHECK";
        var question = "Rewards: 0 coins (50%), 10 coins (30%), 50 coins (20%). What is the expected value?";
        var choices = new string[] { "13 coins", "20 coins", "60 coins" };
        // Every chart stage repeats these bounds and size, so the hard-coded coordinates below
        // assume x in 0..16 and y in 0..10. Changing the bounds without moving every shape would
        // shift or clip the drawing.
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Each segment row starts with endpoints x1, y1, x2, y2 in plane units. The first row is
        // the baseline at y = 1.8, and the next twelve trace three bar outlines of four edges
        // each. Bar height is 0.054 units per percent: the 50% bar rises 4.5 − 1.8 = 2.7, the 30%
        // bar 3.42 − 1.8 = 1.62 and the 20% bar 2.88 − 1.8 = 1.08.
        alg.Segments = new[] {
            new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 1.8f, 6.67f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.67f, 1.8f, 6.67f, 4.5f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.67f, 4.5f, 3.4f, 4.5f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 4.5f, 3.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 7.07f, 1.8f, 10.33f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10.33f, 1.8f, 10.33f, 3.42f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10.33f, 3.42f, 7.07f, 3.42f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 7.07f, 3.42f, 7.07f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10.73f, 1.8f, 14f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 1.8f, 14f, 2.88f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 2.88f, 10.73f, 2.88f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10.73f, 2.88f, 10.73f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // Polygon rows hold two leading values followed by x, y corner pairs. These repeat each
        // bar outline's four corners so the fill lines up with the segments above, so a bar's
        // height must be changed in both places.
        alg.Polys = new[] {
            new[] { 1f, 0.4f, 3.4f, 1.8f, 6.67f, 1.8f, 6.67f, 4.5f, 3.4f, 4.5f },
            new[] { 1f, 0.4f, 7.07f, 1.8f, 10.33f, 1.8f, 10.33f, 3.42f, 7.07f, 3.42f },
            new[] { 1f, 0.4f, 10.73f, 1.8f, 14f, 1.8f, 14f, 2.88f, 10.73f, 2.88f }
        };
        // TextValues and TextPos are parallel: entry i of one is drawn at entry i of the other.
        // Both arrays must keep the same length and order, eight entries here.
        alg.TextValues = new[] { "0", "50", "10", "30", "50", "20", "Rewards in coins and their probabilities (%)", "%" };
        // Each row starts with the x, y anchor. Reward labels sit at the bar centre below the
        // baseline, e.g. (3.4 + 6.67) / 2 ≈ 5.03. Percentage labels sit 0.5 above each bar top,
        // e.g. 4.5 + 0.5 = 5.
        alg.TextPos = new[] {
            new[] { 5.03f, 1.2f, 7f, 14f }, new[] { 5.03f, 5f, 2f, 14f },
            new[] { 8.7f, 1.2f, 7f, 14f }, new[] { 8.7f, 3.92f, 2f, 14f },
            new[] { 12.37f, 1.2f, 7f, 14f }, new[] { 12.37f, 3.38f, 2f, 14f },
            new[] { 8f, 9.2f, 2f, 15f }, new[] { 1.2f, 5f, 6f, 13f }
        };
        // The first trailing string gives the worked answer 0 + 3 + 10 = 13, and the second
        // restates the method.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "0(0.5) + 10(0.3) + 50(0.2) = 0 + 3 + 10 = 13.",
            "Multiply each reward by its probability, then add all the results together.");
    }

    // === PROBABILITY LESSON 15.3: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_3()
    {
        // The two distractors describe the most common and the largest outcome, which the second
        // explanation string names as mode and maximum.
        var eyebrow = "PRACTICE 1 OF 5";
        var question = "What is the formula for expected value?";
        var choices = new string[] { "Sum of (each outcome × its probability)", "The most common outcome", "The largest possible outcome" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Four segments close one rectangle from (2, 2.4) to (14, 7.4), and the polygon below
        // fills the same corners as a card behind the formula text.
        alg.Segments = new[] {
            new[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        alg.Polys = new[] {
            new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
        };
        alg.TextValues = new[] { "expected value =", "sum of (each outcome × its probability)" };
        // Both lines are centred at x = 8, the middle of the 2..14 card, with the heading above
        // the formula.
        alg.TextPos = new[] {
            new[] { 8f, 6.4f, 2f, 22f },
            new[] { 8f, 4.9f, 7f, 18f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "Expected value multiplies each outcome by its probability, then adds them.",
            "That describes the mode or the maximum, not expected value.");
    }

    // === PROBABILITY LESSON 15.4: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_4()
    {
        var eyebrow = "PRACTICE 2 OF 5";
        var question = "A game pays $5 with probability 0.4 and $0 with probability 0.6. What is the expected value?";
        // The distractors are the payout alone ($5) and its probability read as dollars ($0.40).
        // The answer 5 × 0.4 = 2 is listed first to match index 0.
        var choices = new string[] { "$2", "$5", "$0.40" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // This reuses the 15.2 bar layout with two wider bars, 3.4..8.5 and 8.9..14, at the same
        // 0.054 units per percent. So 40% gives 1.8 + 2.16 = 3.96, and 60% gives 1.8 + 3.24 =
        // 5.04.
        alg.Segments = new[] {
            new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 1.8f, 8.5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.5f, 1.8f, 8.5f, 3.96f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.5f, 3.96f, 3.4f, 3.96f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 3.96f, 3.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.9f, 1.8f, 14f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 1.8f, 14f, 5.04f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 5.04f, 8.9f, 5.04f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.9f, 5.04f, 8.9f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // The fills must reuse the outline corners, including the 3.96 and 5.04 tops, or the
        // shading and edges drift apart.
        alg.Polys = new[] {
            new[] { 1f, 0.4f, 3.4f, 1.8f, 8.5f, 1.8f, 8.5f, 3.96f, 3.4f, 3.96f },
            new[] { 1f, 0.4f, 8.9f, 1.8f, 14f, 1.8f, 14f, 5.04f, 8.9f, 5.04f }
        };
        alg.TextValues = new[] { "$5", "40", "$0", "60", "A game: $5 with 40%, $0 with 60%", "%" };
        // Labels centre on each bar, at (3.4 + 8.5) / 2 = 5.95 and (8.9 + 14) / 2 = 11.45, with
        // percentages 0.5 above the tops.
        alg.TextPos = new[] {
            new[] { 5.95f, 1.2f, 7f, 14f }, new[] { 5.95f, 4.46f, 2f, 14f },
            new[] { 11.45f, 1.2f, 7f, 14f }, new[] { 11.45f, 5.54f, 2f, 14f },
            new[] { 8f, 9.2f, 2f, 15f }, new[] { 1.2f, 5f, 6f, 13f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "5(0.4) + 0(0.6) = 2.",
            "Multiply each payout by its probability, then add them together.");
    }

    // === PROBABILITY LESSON 15.5: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_5()
    {
        var eyebrow = "PRACTICE 3 OF 5";
        var question = "Must the expected value be one of the actual possible outcomes?";
        var choices = new string[] { "No, it can be a value that never actually occurs", "Yes, always", "Only for coin flips" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Draws a thin bar from x = 2 to 14 between y 4.1 and 4.7. Two end ticks from 3.9 to 4.9
        // mark the ends labelled 0 and 1 below.
        alg.Segments = new[] {
            new[] { 2f, 4.1f, 14f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 4.1f, 14f, 4.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 4.7f, 2f, 4.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 4.7f, 2f, 4.1f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 3.9f, 2f, 4.9f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 3.9f, 14f, 4.9f, 7f, 0f, 0f, 0f, 0f, 0f }
        };
        // The second polygon has only three corner pairs: a triangle whose tip touches the bar at
        // x = 8, halfway between the ends. The EV marker thus points at a spot between the two
        // labelled ends, on neither of them.
        alg.Polys = new[] {
            new[] { 1f, 0.3f, 2f, 4.1f, 14f, 4.1f, 14f, 4.7f, 2f, 4.7f },
            new[] { 2f, 0.95f, 8f, 4.75f, 7.55f, 6.3f, 8.45f, 6.3f }
        };
        // Four labels pair with four positions, and "EV" sits at y = 6.9, just above the
        // triangle's base at 6.3.
        alg.TextValues = new[] { "0", "1", "EV", "Expected value can be a value that never occurs" };
        alg.TextPos = new[] {
            new[] { 2f, 3.3f, 6f, 14f }, new[] { 14f, 3.3f, 6f, 14f },
            new[] { 8f, 6.9f, 2f, 15f }, new[] { 8f, 9f, 2f, 15f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "Expected value is a long-run average, and averages do not have to match any single outcome.",
            "Expected value can land between the actual possible outcomes.");
    }

    // === PROBABILITY LESSON 15.6: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_6()
    {
        var eyebrow = "PRACTICE 4 OF 5";
        var question = "As you run more and more trials, what happens to the running average of your results?";
        var choices = new string[] { "It tends to settle near the expected value", "It becomes completely random", "It always equals the largest reward" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Point rows start with x, y, and each point is one running average plotted at 0.32 units
        // per coin above the baseline at 1.8. For example, 18 maps to 1.8 + 18 × 0.32 = 7.56, and
        // 12.5 maps to 1.8 + 4 = 5.8.
        alg.Points = new[] {
            new[] { 4.4f, 7.56f, 2f, 0f }, new[] { 6.9f, 4.68f, 2f, 0f },
            new[] { 9.4f, 6.28f, 2f, 0f }, new[] { 11.9f, 5.8f, 2f, 0f },
            new[] { 14.4f, 5.99f, 2f, 0f }
        };
        // The first two rows are the axes, and the next four are gridlines every 1.6 units for 5,
        // 10, 15 and 20. The last four join consecutive points, so the line zigzags and then
        // flattens near 13.
        alg.Segments = new[] {
            new[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new[] { 4.4f, 7.56f, 6.9f, 4.68f, 0f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.9f, 4.68f, 9.4f, 6.28f, 0f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.4f, 6.28f, 11.9f, 5.8f, 0f, 0f, 0f, 0f, 0f, 0f },
            new[] { 11.9f, 5.8f, 14.4f, 5.99f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        // After the five axis numbers, values alternate trial count then average: 10 → 18, 50 → 9,
        // 100 → 14, 500 → 12.5, 1000 → 13.1. The positions below follow the same order.
        alg.TextValues = new[] {
            "0", "5", "10", "15", "20", "10", "18", "50", "9", "100", "14", "500", "12.5", "1000", "13.1",
            "running average settles near the expected value"
        };
        // Axis labels sit at x = 2.4, left of the vertical axis, and trial counts at y = 1.2 below
        // each point. Each average sits 0.6 above its point, e.g. 7.56 + 0.6 = 8.16, so point,
        // segment and label coordinates must move together when a value changes.
        alg.TextPos = new[] {
            new[] { 2.4f, 1.8f, 6f, 13f }, new[] { 2.4f, 3.4f, 6f, 13f },
            new[] { 2.4f, 5f, 6f, 13f }, new[] { 2.4f, 6.6f, 6f, 13f }, new[] { 2.4f, 8.2f, 6f, 13f },
            new[] { 4.4f, 1.2f, 7f, 14f }, new[] { 4.4f, 8.16f, 2f, 13f },
            new[] { 6.9f, 1.2f, 7f, 14f }, new[] { 6.9f, 5.28f, 2f, 13f },
            new[] { 9.4f, 1.2f, 7f, 14f }, new[] { 9.4f, 6.88f, 2f, 13f },
            new[] { 11.9f, 1.2f, 7f, 14f }, new[] { 11.9f, 6.4f, 2f, 13f },
            new[] { 14.4f, 1.2f, 7f, 14f }, new[] { 14.4f, 6.59f, 2f, 13f },
            new[] { 8f, 9.4f, 2f, 15f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "Over many trials, the average tends to converge toward the expected value.",
            "More trials smooth out randomness and reveal the underlying expected value.");
    }

    // === PROBABILITY LESSON 15.7: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_15_7()
    {
        var eyebrow = "PRACTICE 5 OF 5";
        var question = "A prize machine gives $100 with probability 0.01 and $0 otherwise. What is the expected value?";
        // The distractors are the prize alone and the bare probability, and 100 × 0.01 = 1 comes
        // first for index 0.
        var choices = new string[] { "$1", "$100", "$0.01" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // The 1% bar is only 0.05 tall (1.8 to 1.85), so it shows as a sliver beside the 99% bar.
        // That bar rises to 7.15, since 1.8 + 99 × 0.054 ≈ 7.15.
        alg.Segments = new[] {
            new[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 1.8f, 8.5f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.5f, 1.8f, 8.5f, 1.85f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.5f, 1.85f, 3.4f, 1.85f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 3.4f, 1.85f, 3.4f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.9f, 1.8f, 14f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 1.8f, 14f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 14f, 7.15f, 8.9f, 7.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8.9f, 7.15f, 8.9f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        alg.Polys = new[] {
            new[] { 1f, 0.4f, 3.4f, 1.8f, 8.5f, 1.8f, 8.5f, 1.85f, 3.4f, 1.85f },
            new[] { 1f, 0.4f, 8.9f, 1.8f, 14f, 1.8f, 14f, 7.15f, 8.9f, 7.15f }
        };
        // Labels follow the two-bar pattern of the 15.4 chart, and the 1% value sits at 2.35, 0.5
        // above the sliver.
        alg.TextValues = new[] { "$100", "1", "$0", "99", "$100 with probability 0.01", "%" };
        alg.TextPos = new[] {
            new[] { 5.95f, 1.2f, 7f, 14f }, new[] { 5.95f, 2.35f, 2f, 14f },
            new[] { 11.45f, 1.2f, 7f, 14f }, new[] { 11.45f, 7.65f, 2f, 14f },
            new[] { 8f, 9.2f, 2f, 15f }, new[] { 1.2f, 5f, 6f, 13f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "100(0.01) + 0(0.99) = 1.",
            "Multiply the $100 prize by its small probability, 0.01.");
    }

    // === PROBABILITY LESSON 16.1: TRY IT ===
    static LessonStageData Prob9_16_1()
    {
        var eyebrow = "TRY IT";
        var question = "Pick hats and armors (boots are always 2 choices) until you can create exactly 24 characters.";
        // Uses the lab builder instead of a chart, and the plane spec carries only bounds and
        // size. The 24f matches the target in the prompt, and the closing string states the
        // product 3 × 4 × 2 = 24. Null fills the last argument.
        return LessonStageData.AlGeoLab(
            eyebrow, question,
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            58, 0, 0, new[] { 24f, 0, 0 }, new[] { 1, 4, 1, 1, 4, 1 },
            "3 hats × 4 armors × 2 boots = 24 — the choices multiply!", null);
    }

    // === PROBABILITY LESSON 16.2: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_16_2()
    {
        var eyebrow = "CHECK";
        var question = "3 hats, 4 armors, 2 boots. How many total characters can you create?";
        // The 9 comes from adding (3 + 4 + 2) instead of multiplying, and 24 is first to match
        // index 0.
        var choices = new string[] { "24", "9", "1440" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Three equal boxes, each 3.4 wide and 2.2 tall between y 3.4 and 5.6. They are separated
        // by 0.6 gaps at 5.4..6 and 9.4..10, where the × signs go.
        alg.Segments = new[] {
            new[] { 2f, 3.4f, 5.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 5.4f, 3.4f, 5.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 5.4f, 5.6f, 2f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 5.6f, 2f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6f, 3.4f, 9.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.4f, 3.4f, 9.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.4f, 5.6f, 6f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6f, 5.6f, 6f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10f, 3.4f, 13.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 3.4f, 13.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 5.6f, 10f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10f, 5.6f, 10f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        alg.Polys = new[] {
            new[] { 2f, 0.25f, 2f, 3.4f, 5.4f, 3.4f, 5.4f, 5.6f, 2f, 5.6f },
            new[] { 2f, 0.25f, 6f, 3.4f, 9.4f, 3.4f, 9.4f, 5.6f, 6f, 5.6f },
            new[] { 2f, 0.25f, 10f, 3.4f, 13.4f, 3.4f, 13.4f, 5.6f, 10f, 5.6f }
        };
        // Each box gets three strings in the order count, "choices", stage name. A × sits between
        // boxes and the total prompt comes last, twelve in all to match twelve positions.
        alg.TextValues = new[] {
            "3", "choices", "hats",
            "×",
            "4", "choices", "armors",
            "×",
            "2", "choices", "boots",
            "total = ?"
        };
        // Box text centres on the box middle, (2 + 5.4) / 2 = 3.7, with the count above, "choices"
        // below and the name over the box at 6.3. Each × sits at a gap centre, such as (5.4 + 6) /
        // 2 = 5.7.
        alg.TextPos = new[] {
            new[] { 3.7f, 4.9f, 7f, 28f }, new[] { 3.7f, 3.9f, 6f, 12f }, new[] { 3.7f, 6.3f, 2f, 15f },
            new[] { 5.7f, 4.5f, 2f, 24f },
            new[] { 7.7f, 4.9f, 7f, 28f }, new[] { 7.7f, 3.9f, 6f, 12f }, new[] { 7.7f, 6.3f, 2f, 15f },
            new[] { 9.7f, 4.5f, 2f, 24f },
            new[] { 11.7f, 4.9f, 7f, 28f }, new[] { 11.7f, 3.9f, 6f, 12f }, new[] { 11.7f, 6.3f, 2f, 15f },
            new[] { 8f, 2f, 2f, 20f }
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "3 × 4 × 2 = 24.",
            "Multiply the number of choices at each of the three stages.");
    }

    // === PROBABILITY LESSON 16.3: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_16_3()
    {
        var eyebrow = "PRACTICE 1 OF 5";
        var question = "What is the counting principle?";
        var choices = new string[] { "Multiply the number of choices at each stage", "Add the number of choices at each stage", "Only count the first stage" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Two wider boxes, each 5.4 wide (2..7.4 and 8..13.4), leave one 0.6 gap whose centre at
        // 7.7 holds the × sign.
        alg.Segments = new[] {
            new[] { 2f, 3.4f, 7.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 7.4f, 3.4f, 7.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 7.4f, 5.6f, 2f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 5.6f, 2f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8f, 3.4f, 13.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 3.4f, 13.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 5.6f, 8f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 8f, 5.6f, 8f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        alg.Polys = new[] {
            new[] { 2f, 0.25f, 2f, 3.4f, 7.4f, 3.4f, 7.4f, 5.6f, 2f, 5.6f },
            new[] { 2f, 0.25f, 8f, 3.4f, 13.4f, 3.4f, 13.4f, 5.6f, 8f, 5.6f }
        };
        // Nine strings pair with nine positions: two three-part box labels, the ×, the general A ×
        // B form at the bottom and the rule on top.
        alg.TextValues = new[] {
            "3", "choices", "stage 1",
            "×",
            "4", "choices", "stage 2",
            "A × B",
            "Multiply the choices"
        };
        alg.TextPos = new[] {
            new[] { 4.7f, 4.9f, 7f, 28f }, new[] { 4.7f, 3.9f, 6f, 12f }, new[] { 4.7f, 6.3f, 2f, 15f },
            new[] { 7.7f, 4.5f, 2f, 24f },
            new[] { 10.7f, 4.9f, 7f, 28f }, new[] { 10.7f, 3.9f, 6f, 12f }, new[] { 10.7f, 6.3f, 2f, 15f },
            new[] { 8f, 2f, 2f, 20f },
            new[] { 8f, 9f, 2f, 15f }
        };
        // The wrong-answer string says that adding undercounts: for the diagram, 3 + 4 = 7 against
        // 3 × 4 = 12.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "Multiplying the choices at each stage gives the total combinations.",
            "Adding undercounts — multiplication is the correct approach.");
    }

    // === PROBABILITY LESSON 16.4: BACK OF A PROB WORKSHEET ===
    static LessonStageData Prob9_16_4()
    {
        var eyebrow = "PRACTICE 2 OF 5";
        var question = "A menu has 5 appetizers, 3 mains, and 2 desserts. How many possible meals are there?";
        // 10 is the sum 5 + 3 + 2, and 15 multiplies only the first two stages; 30 is first to
        // match index 0.
        var choices = new string[] { "30", "10", "15" };
        var alg = new AlgPlaneSpec();
        alg.XMin = 0; alg.XMax = 16;
        alg.YMin = 0; alg.YMax = 10;
        alg.Width = 520; alg.Height = 325;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Reuses the 16.2 three-box geometry unchanged, so only the labels and answers differ
        // between the two stages.
        alg.Segments = new[] {
            new[] { 2f, 3.4f, 5.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 5.4f, 3.4f, 5.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 5.4f, 5.6f, 2f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2f, 5.6f, 2f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6f, 3.4f, 9.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.4f, 3.4f, 9.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.4f, 5.6f, 6f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6f, 5.6f, 6f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10f, 3.4f, 13.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 3.4f, 13.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.4f, 5.6f, 10f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 10f, 5.6f, 10f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        alg.Polys = new[] {
            new[] { 2f, 0.25f, 2f, 3.4f, 5.4f, 3.4f, 5.4f, 5.6f, 2f, 5.6f },
            new[] { 2f, 0.25f, 6f, 3.4f, 9.4f, 3.4f, 9.4f, 5.6f, 6f, 5.6f },
            new[] { 2f, 0.25f, 10f, 3.4f, 13.4f, 3.4f, 13.4f, 5.6f, 10f, 5.6f }
        };
        // Keeps the same twelve-entry order as the 16.2 labels, so the positions below are copied
        // from that stage.
        alg.TextValues = new[] {
            "5", "choices", "appetizers",
            "×",
            "3", "choices", "mains",
            "×",
            "2", "choices", "desserts",
            "meals = ?"
        };
        alg.TextPos = new[] {
            new[] { 3.7f, 4.9f, 7f, 28f }, new[] { 3.7f, 3.9f, 6f, 12f }, new[] { 3.7f, 6.3f, 2f, 15f },
            new[] { 5.7f, 4.5f, 2f, 24f },
            new[] { 7.7f, 4.9f, 7f, 28f }, new[] { 7.7f, 3.9f, 6f, 12f }, new[] { 7.7f, 6.3f, 2f, 15f },
            new[] { 9.7f, 4.5f, 2f, 24f },
            new[] { 11.7f, 4.9f, 7f, 28f }, new[] { 11.7f, 3.9f, 6f, 12f }, new[] { 11.7f, 6.3f, 2f, 15f },
            new[] { 8f, 2f, 2f, 20f }
        };
        // The worked answer 5 × 3 × 2 = 30 is the first trailing string, and the method hint is
        // the second.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, "", alg, choices, 0,
            "5 × 3 × 2 = 30.",
            "Multiply all three choice counts together.");
    }
}
