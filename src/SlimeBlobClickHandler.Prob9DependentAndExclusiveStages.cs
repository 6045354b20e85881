/*
 * Builds the stages for three probability lessons: dependent versus independent draws, mutually
 * exclusive events, and coin-flip trees. Each static method returns one LessonStageData and reads
 * no fields, so the methods share no state and can be called in any order. Most of them fill an
 * eyebrow, a question, an empty panel body and an AlgPlaneSpec literal of boxes, points, circles,
 * tree segments and captions, then pass these with a choice list and two feedback strings to
 * LessonStageData.AlGraphChoice. The two TRY IT stages call LessonStageData.AlGeoLab instead, with
 * a bare plane.
 */
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // -------------------------------------------------------------------------
    // Probability 9.9 — dependent vs. independent events
    // -------------------------------------------------------------------------

    private static LessonStageData Prob9_9_3()
    {
        // Practices 1, 3 and 4 share one layout: two equal boxes, with the right-hand box labelled
        // at x = 12.
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What makes two events dependent?";
        string panelBody = "";
        // Each box is outlined by four segments and filled by a poly on the same four corners, so
        // both lists must change together. The right box is the left one moved 8 to the right
        // (1.30 + 8 = 9.30, 6.70 + 8 = 14.70). The ninth segment is the divider at x = 8 and is
        // the only one whose last value is 1. The left box holds five points and the right box
        // four; the points whose third value is 0 drop from three to two.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 1.96f, 5.90f, 0f, 0f }, new float[] { 2.92f, 5.90f, 0f, 0f }, new float[] { 3.88f, 5.90f, 0f, 0f }, new float[] { 4.84f, 5.90f, 5f, 0f }, new float[] { 5.80f, 5.90f, 5f, 0f }, new float[] { 9.96f, 5.90f, 0f, 0f }, new float[] { 10.92f, 5.90f, 0f, 0f }, new float[] { 11.88f, 5.90f, 5f, 0f }, new float[] { 12.84f, 5.90f, 5f, 0f } },
            Segments = new float[][] { new float[] { 1.30f, 3.20f, 6.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 3.20f, 6.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 6.56f, 1.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.30f, 6.56f, 1.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 3.20f, 14.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 3.20f, 14.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 6.56f, 9.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 6.56f, 9.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.00f, 0.80f, 8.00f, 9.20f, 6f, 0f, 0f, 0f, 0f, 1f } },
            Polys = new float[][] { new float[] { 6f, 0.10f, 1.30f, 3.20f, 6.70f, 3.20f, 6.70f, 6.56f, 1.30f, 6.56f }, new float[] { 6f, 0.10f, 9.30f, 3.20f, 14.70f, 3.20f, 14.70f, 6.56f, 9.30f, 6.56f } },
            TextValues = new string[] { "the bag", "the bag", "before the draw", "after: one red gone" },
            TextPos = new float[][] { new float[] { 4.00f, 7.04f, 6f, 11f }, new float[] { 12f, 7.04f, 6f, 11f }, new float[] { 4.00f, 9.30f, 2f, 14f }, new float[] { 12f, 9.30f, 2f, 14f } } };

        // The correct answer comes first in every choices array here, and the 0 matches its
        // position. The first string explains that answer and the second rephrases it as a hint
        // after a wrong pick. Reordering the choices means changing the index to match.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "One event changes the probability of the other", "They happen at the exact same time", "They are always equal" },
            0,
            "Dependent events affect each others probabilities.",
            "That is not the definition of dependent events.");
    }

    /// <summary>
    /// A single-box version of the bag scene, with the drawn gem shown outside the box rather than
    /// in a second box.
    /// </summary>
    private static LessonStageData Prob9_9_4()
    {
        // The "PRACTICE n OF 5" counters are literal strings, so inserting or removing a stage
        // means renumbering its neighbours by hand.
        string eyebrow = "PRACTICE 2 OF 5";
        // Worked: 2 green + 3 yellow = 5 gems, and taking one out leaves 5 − 1 = 4 whatever its
        // colour.
        string question = "A bag has 5 gems: 2 green, 3 yellow. You draw a green gem and don't replace it. How many total gems are left?";
        string panelBody = "";
        // Five bag points sit at y = 6.50, spaced 1.60 apart from 4.60 to 11.00. Two have third
        // value 0 and three have 5, matching the 2 and 3 in the question. The sixth point, at x =
        // 14.60, lies past the box's right edge at 12.50 and carries the "drawn" caption just
        // below it. TextValues and TextPos are parallel arrays: the i-th string goes at the i-th
        // position, so their lengths must stay equal.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 4.60f, 6.50f, 0f, 0f }, new float[] { 6.20f, 6.50f, 0f, 0f }, new float[] { 7.80f, 6.50f, 5f, 0f }, new float[] { 9.40f, 6.50f, 5f, 0f }, new float[] { 11.00f, 6.50f, 5f, 0f }, new float[] { 14.60f, 5.0f, 4f, 0f } },
            Segments = new float[][] { new float[] { 3.50f, 2.00f, 12.50f, 2.00f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.50f, 2.00f, 12.50f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.50f, 7.60f, 3.50f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.50f, 7.60f, 3.50f, 2.00f, 6f, 0f, 0f, 0f, 0f, 0f } },
            Polys = new float[][] { new float[] { 6f, 0.10f, 3.50f, 2.00f, 12.50f, 2.00f, 12.50f, 7.60f, 3.50f, 7.60f } },
            TextValues = new string[] { "the bag", "drawn", "2 green and 3 yellow — a green is drawn, not replaced", "gems left = ?" },
            TextPos = new float[][] { new float[] { 8f, 8.40f, 6f, 14f }, new float[] { 14.60f, 4f, 6f, 12f }, new float[] { 8f, 9.40f, 2f, 15f }, new float[] { 8f, 1.20f, 2f, 15f } } };

        // "5" is the total before the draw, and "3" is the total minus the green count rather than
        // minus the one gem drawn.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "4", "3", "5" },
            0,
            "5 minus the one drawn leaves 4 gems.",
            "Subtract the one gem you removed from the original total.");
    }

    /// <summary>
    /// Uses the two-box layout of Prob9_9_3, but the right box keeps all five points, because
    /// replacing the gem leaves the bag unchanged.
    /// </summary>
    private static LessonStageData Prob9_9_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "If you replace each gem after drawing it, are the draws independent or dependent?";
        string panelBody = "";
        // The right box's points are the left box's moved by 8 (1.96 → 9.96 through 5.80 → 13.80),
        // with the same split of third values. The two boxes therefore show identical contents.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 1.96f, 5.90f, 0f, 0f }, new float[] { 2.92f, 5.90f, 0f, 0f }, new float[] { 3.88f, 5.90f, 0f, 0f }, new float[] { 4.84f, 5.90f, 5f, 0f }, new float[] { 5.80f, 5.90f, 5f, 0f }, new float[] { 9.96f, 5.90f, 0f, 0f }, new float[] { 10.92f, 5.90f, 0f, 0f }, new float[] { 11.88f, 5.90f, 0f, 0f }, new float[] { 12.84f, 5.90f, 5f, 0f }, new float[] { 13.80f, 5.90f, 5f, 0f } },
            Segments = new float[][] { new float[] { 1.30f, 3.20f, 6.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 3.20f, 6.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 6.56f, 1.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.30f, 6.56f, 1.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 3.20f, 14.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 3.20f, 14.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 6.56f, 9.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 6.56f, 9.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.00f, 0.80f, 8.00f, 9.20f, 6f, 0f, 0f, 0f, 0f, 1f } },
            Polys = new float[][] { new float[] { 6f, 0.10f, 1.30f, 3.20f, 6.70f, 3.20f, 6.70f, 6.56f, 1.30f, 6.56f }, new float[] { 6f, 0.10f, 9.30f, 3.20f, 14.70f, 3.20f, 14.70f, 6.56f, 9.30f, 6.56f } },
            TextValues = new string[] { "the bag", "the bag", "draw a gem…", "…put it back: same bag" },
            TextPos = new float[][] { new float[] { 4.00f, 7.04f, 6f, 11f }, new float[] { 12f, 7.04f, 6f, 11f }, new float[] { 4.00f, 9.30f, 2f, 14f }, new float[] { 12f, 9.30f, 2f, 14f } } };

        // Only two choices, with "Independent" first to line up with the index 0.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "Independent", "Dependent" },
            0,
            "Replacing keeps the bag the same each time, so the draws are independent.",
            "Replacing restores the bag to its original state, making the draws independent.");
    }

    /// <summary>
    /// The spec matches Prob9_9_3 exactly except for the last two captions. A layout change made in
    /// one should be copied to the other.
    /// </summary>
    private static LessonStageData Prob9_9_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "If you do NOT replace each gem after drawing it, are the draws independent or dependent?";
        string panelBody = "";
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 1.96f, 5.90f, 0f, 0f }, new float[] { 2.92f, 5.90f, 0f, 0f }, new float[] { 3.88f, 5.90f, 0f, 0f }, new float[] { 4.84f, 5.90f, 5f, 0f }, new float[] { 5.80f, 5.90f, 5f, 0f }, new float[] { 9.96f, 5.90f, 0f, 0f }, new float[] { 10.92f, 5.90f, 0f, 0f }, new float[] { 11.88f, 5.90f, 5f, 0f }, new float[] { 12.84f, 5.90f, 5f, 0f } },
            Segments = new float[][] { new float[] { 1.30f, 3.20f, 6.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 3.20f, 6.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.70f, 6.56f, 1.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.30f, 6.56f, 1.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 3.20f, 14.70f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 3.20f, 14.70f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.70f, 6.56f, 9.30f, 6.56f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.30f, 6.56f, 9.30f, 3.20f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.00f, 0.80f, 8.00f, 9.20f, 6f, 0f, 0f, 0f, 0f, 1f } },
            Polys = new float[][] { new float[] { 6f, 0.10f, 1.30f, 3.20f, 6.70f, 3.20f, 6.70f, 6.56f, 1.30f, 6.56f }, new float[] { 6f, 0.10f, 9.30f, 3.20f, 14.70f, 3.20f, 14.70f, 6.56f, 9.30f, 6.56f } },
            TextValues = new string[] { "the bag", "the bag", "draw a gem…", "…keep it out: smaller bag" },
            TextPos = new float[][] { new float[] { 4.00f, 7.04f, 6f, 11f }, new float[] { 12f, 7.04f, 6f, 11f }, new float[] { 4.00f, 9.30f, 2f, 14f }, new float[] { 12f, 9.30f, 2f, 14f } } };

        // The choice order is flipped relative to Prob9_9_5 so that "Dependent" stays at index 0.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "Dependent", "Independent" },
            0,
            "Removing a gem changes whats left, making the next draw dependent.",
            "Not replacing changes the bags contents, which makes the draws dependent.");
    }

    /// <summary>
    /// Shows the bag before the draw and asks for the probability after it, so the learner has to
    /// do the subtraction.
    /// </summary>
    private static LessonStageData Prob9_9_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "A bag has 4 red and 6 blue gems. After drawing 1 red without replacing, what is P(red) now?";
        string panelBody = "";
        // The top row has four points with third value 0 and one with 5, and the bottom row has
        // five with 5. That gives 4 and 6, matching the question's 4 red and 6 blue, for 10 points
        // in all.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 4.60f, 6.50f, 0f, 0f }, new float[] { 6.20f, 6.50f, 0f, 0f }, new float[] { 7.80f, 6.50f, 0f, 0f }, new float[] { 9.40f, 6.50f, 0f, 0f }, new float[] { 11.00f, 6.50f, 5f, 0f }, new float[] { 4.60f, 5.10f, 5f, 0f }, new float[] { 6.20f, 5.10f, 5f, 0f }, new float[] { 7.80f, 5.10f, 5f, 0f }, new float[] { 9.40f, 5.10f, 5f, 0f }, new float[] { 11.00f, 5.10f, 5f, 0f } },
            Segments = new float[][] { new float[] { 3.50f, 2.00f, 12.50f, 2.00f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.50f, 2.00f, 12.50f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.50f, 7.60f, 3.50f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.50f, 7.60f, 3.50f, 2.00f, 6f, 0f, 0f, 0f, 0f, 0f } },
            Polys = new float[][] { new float[] { 6f, 0.10f, 3.50f, 2.00f, 12.50f, 2.00f, 12.50f, 7.60f, 3.50f, 7.60f } },
            TextValues = new string[] { "the bag", "After drawing 1 red without replacing", "P(red) now = ?" },
            TextPos = new float[][] { new float[] { 8f, 8.40f, 6f, 14f }, new float[] { 8f, 9.40f, 2f, 15f }, new float[] { 8f, 1.20f, 2f, 15f } } };

        // Worked: 4 − 1 = 3 red left and 10 − 1 = 9 gems left, giving 3/9. "4/9" lowers only the
        // total, and "4/10" ignores the draw entirely.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "3/9", "4/9", "4/10" },
            0,
            "3 red remain out of 9 total gems.",
            "Both the red count and the total dropped by one gem.");
    }

    // Lesson 10: TRY IT — a sort you DRAG. Evens / greater-than-4 over 1..6.
    private static LessonStageData Prob9_10_1()
    {
        // The spec sets only bounds and view size, with no shapes. This call differs from
        // Prob9_11_1 only in 55 versus 56, the second int entry (6 versus 2) and the strings. The
        // success text follows from the sets: evens {2,4,6} and greater than 4 {5,6} share only 6.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "A = even numbers, B = greater than 4. Sort the numbers 1–6 into the circles.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            55, 0, 0, new float[] { 0f, 0f, 0f },
            new int[] { 0, 6, 0, 0, 0, 0 },
            "6 is even AND greater than 4 — it sits in the overlap!",
            null);
    }

    private static LessonStageData Prob9_10_2()
    {
        string eyebrow = "CHECK";
        string question = "A = Roll a 2. B = Roll a 5. Can both happen on the same roll?";
        string panelBody = "";
        // The circles are centred at x = 5 and x = 11 with radius 2.8. That leaves a gap of 11 − 5
        // − 2 × 2.8 = 0.4, so they do not touch, which matches the "no overlap" idea. The circle
        // labels at y = 8.6 sit above the circle tops at 5 + 2.8 = 7.8.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 5f, 5f, 2.8f, 0f }, new float[] { 11f, 5f, 2.8f, 1f } },
            TextValues = new string[] { "roll a 2", "roll a 5", "2", "5", "Can both happen on one roll?" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 18f }, new float[] { 11.8f, 8.6f, 1f, 18f }, new float[] { 5f, 6.4f, 7f, 18f }, new float[] { 11f, 6.4f, 7f, 18f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // A die shows one face per roll, so {2} and {5} share no outcome; "No" is listed first to
        // match the index.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "No, they are mutually exclusive", "Yes, they overlap" },
            0,
            "A single roll can only show one number, so these events can never happen together.",
            "A die shows exactly one number per roll — it cannot be both 2 and 5 at once.");
    }

    private static LessonStageData Prob9_10_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What does it mean for two events to be mutually exclusive?";
        string panelBody = "";
        // Same two disjoint circles as Prob9_10_2, with plain A and B labels because the question
        // is about the definition.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 5f, 5f, 2.8f, 0f }, new float[] { 11f, 5f, 2.8f, 1f } },
            TextValues = new string[] { "A", "B", "Mutually exclusive: no overlap" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 18f }, new float[] { 11.8f, 8.6f, 1f, 18f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // The first feedback restates the definition as "no outcomes in common", which the
        // separated circles show.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "They cannot happen at the same time", "They always happen together", "They have equal probability" },
            0,
            "Mutually exclusive events share no outcomes in common.",
            "That is not what mutually exclusive means.");
    }

    private static LessonStageData Prob9_10_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A = Even numbers {2,4,6}. B = Odd numbers {1,3,5}. Are these mutually exclusive?";
        string panelBody = "";
        // Each circle's members are stacked at y = 6.4, 5.55 and 4.7, which are 0.85 apart and all
        // within 2.8 of the centre height 5, so every number stays inside its own circle. The
        // third TextPos value is 0 or 1 for the circle labels, 7 for members and 2 for the
        // caption, the same in every circle stage here.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 5f, 5f, 2.8f, 0f }, new float[] { 11f, 5f, 2.8f, 1f } },
            TextValues = new string[] { "A: even", "B: odd", "2", "4", "6", "1", "3", "5" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 18f }, new float[] { 11.8f, 8.6f, 1f, 18f }, new float[] { 5f, 6.4f, 7f, 18f }, new float[] { 5f, 5.55f, 7f, 18f }, new float[] { 5f, 4.7f, 7f, 18f }, new float[] { 11f, 6.4f, 7f, 18f }, new float[] { 11f, 5.55f, 7f, 18f }, new float[] { 11f, 4.7f, 7f, 18f } } };

        // {2,4,6} and {1,3,5} have no member in common, so the answer is "Yes".
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "Yes", "No" },
            0,
            "No number is both even and odd, so there is no overlap.",
            "Check whether any number appears in both sets — none do here.");
    }

    private static LessonStageData Prob9_10_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A = Numbers less than 4 {1,2,3}. B = Numbers greater than 2 {3,4,5,6}. Are these mutually exclusive?";
        string panelBody = "";
        // These circles overlap: the centres are 4 apart and the radii sum to 6.4, leaving a lens
        // from x = 6.8 to 9.2. The label "3" at x = 8 is 2 from each centre, less than 3.2, so it
        // sits in both circles. Labels at x = 5.3 and 10.7 are 4.7 from the far centre, so each
        // sits in one circle only.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 6f, 5f, 3.2f, 0f }, new float[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new string[] { "A: less than 4", "B: greater than 2", "1", "2", "3", "4", "5", "6", "The circles overlap" },
            TextPos = new float[][] { new float[] { 5.2f, 8.6f, 0f, 18f }, new float[] { 10.8f, 8.6f, 1f, 18f }, new float[] { 5.3f, 6.4f, 7f, 18f }, new float[] { 5.3f, 5.55f, 7f, 18f }, new float[] { 8f, 6.4f, 2f, 18f }, new float[] { 10.7f, 6.4f, 7f, 18f }, new float[] { 10.7f, 5.55f, 7f, 18f }, new float[] { 10.7f, 4.7f, 7f, 18f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // The overlap is the single outcome 3 ({1,2,3} ∩ {3,4,5,6} = {3}), so "No" is correct.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "No", "Yes" },
            0,
            "The number 3 appears in both sets, so they overlap — not mutually exclusive.",
            "Check for any number shared between both sets — 3 appears in both.");
    }

    private static LessonStageData Prob9_10_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "If two events are mutually exclusive, what is P(A and B)?";
        string panelBody = "";
        // Reuses the disjoint-circle layout and puts the question itself in the caption.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 5f, 5f, 2.8f, 0f }, new float[] { 11f, 5f, 2.8f, 1f } },
            TextValues = new string[] { "A", "B", "Mutually exclusive: P(A and B) = ?" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 18f }, new float[] { 11.8f, 8.6f, 1f, 18f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // With no shared outcome, P(A and B) = 0. "1" and "0.5" are the distractors.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "0", "1", "0.5" },
            0,
            "Since they can never happen together, the probability of both is 0.",
            "With no overlap at all, the chance of both happening together is zero.");
    }

    private static LessonStageData Prob9_10_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Drawing a card that is both a heart and a spade in one draw — is this possible?";
        string panelBody = "";
        // The circle labels are the suit names and the members are single cards. The caption gives
        // away the reasoning the question asks for.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 5f, 5f, 2.8f, 0f }, new float[] { 11f, 5f, 2.8f, 1f } },
            TextValues = new string[] { "heart", "spade", "a heart", "a spade", "One card can't be both suits" },
            TextPos = new float[][] { new float[] { 4.2f, 8.6f, 0f, 18f }, new float[] { 11.8f, 8.6f, 1f, 18f }, new float[] { 5f, 6.4f, 7f, 18f }, new float[] { 11f, 6.4f, 7f, 18f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // Each card has exactly one suit, so the intersection is empty and "No" is the answer.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "No, these are mutually exclusive", "Yes" },
            0,
            "A card belongs to only one suit, so these events cannot happen together.",
            "A single card cannot be two different suits at once.");
    }

    // Lesson 11: coin-flip probability trees — branches and path probabilities.
    private static LessonStageData Prob9_11_1()
    {
        // Same call shape as Prob9_10_1. The success text works out as 2 × 2 = 4 paths, each 1/2 ×
        // 1/2 = 1/4, and 4 × 1/4 = 1 over all paths.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Grow the probability tree one flip at a time.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            56, 0, 0, new float[] { 0f, 0f, 0f },
            new int[] { 0, 2, 0, 0, 0, 0 },
            "Two flips make 4 paths, and each path is 1/2 × 1/2 = 1/4!",
            null);
    }

    private static LessonStageData Prob9_11_2()
    {
        string eyebrow = "CHECK";
        string question = "You flip a coin twice. What is P(HT) — heads then tails?";
        string panelBody = "";
        // The root is at (2,5) and the H and T nodes at x = 6, 2.2 below and above it. Each leaf
        // at x = 11 sits 0.9 above or below its parent, and each leaf's caption is placed at x =
        // 12.4 at the leaf's height. Only the two first-level branches carry "1/2" labels, near
        // their midpoints. The H-then-T path has its own values: segments 0 then 2, and 2 on the
        // HT point and caption, where the other leaves use 1 and 7. Changing which path is asked
        // about means moving those values too.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 2f, 5f, 2f, 0f }, new float[] { 6f, 2.8f, 2f, 0f }, new float[] { 11f, 1.9f, 1f, 0f }, new float[] { 11f, 3.7f, 2f, 0f }, new float[] { 6f, 7.2f, 2f, 0f }, new float[] { 11f, 6.3f, 1f, 0f }, new float[] { 11f, 8.1f, 1f, 0f } },
            Segments = new float[][] { new float[] { 2f, 5f, 6f, 2.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 2.8f, 11f, 1.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 2.8f, 11f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 5f, 6f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 7.2f, 11f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 7.2f, 11f, 8.1f, 1f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new string[] { "H", "1/2", "HH", "HT", "T", "1/2", "TH", "TT", "Two flips: the path H then T" },
            TextPos = new float[][] { new float[] { 6.7f, 2.8f, 7f, 16f }, new float[] { 3.8f, 3.4f, 2f, 13f }, new float[] { 12.4f, 1.9f, 7f, 14f }, new float[] { 12.4f, 3.7f, 2f, 14f }, new float[] { 6.7f, 7.2f, 7f, 16f }, new float[] { 3.8f, 6.6f, 2f, 13f }, new float[] { 12.4f, 6.3f, 7f, 14f }, new float[] { 12.4f, 8.1f, 7f, 14f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // The path probability is the product of its branches: 1/2 × 1/2 = 1/4. "1/2" stops after
        // one branch.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "1/4", "1/2", "1" },
            0,
            "1/2 × 1/2 = 1/4.",
            "Multiply the probability of each branch along the path.");
    }

    private static LessonStageData Prob9_11_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "How many branches does a coin-flip tree have at the first level?";
        string panelBody = "";
        // Only the root and the two first-level nodes, at the same coordinates as in Prob9_11_2,
        // so the two stages line up visually.
        AlgPlaneSpec spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 2f, 5f, 2f, 0f }, new float[] { 6f, 2.8f, 2f, 0f }, new float[] { 6f, 7.2f, 2f, 0f } },
            Segments = new float[][] { new float[] { 2f, 5f, 6f, 2.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 5f, 6f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new string[] { "H", "1/2", "T", "1/2", "First level of a coin-flip tree" },
            TextPos = new float[][] { new float[] { 6.7f, 2.8f, 7f, 16f }, new float[] { 3.8f, 3.4f, 2f, 13f }, new float[] { 6.7f, 7.2f, 7f, 16f }, new float[] { 3.8f, 6.6f, 2f, 13f }, new float[] { 8f, 9.4f, 2f, 15f } } };

        // A coin has two faces, so the first level has two branches. "4" is the number of leaves
        // after two flips.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            panelBody,
            spec,
            new string[] { "2", "1", "4" },
            0,
            "A coin has two outcomes, so the first level splits into 2 branches.",
            "Think about how many outcomes a single coin flip has.");
    }
}
