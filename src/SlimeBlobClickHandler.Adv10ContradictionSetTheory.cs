/*
 * Builds the stage data for a run of lesson screens: the last three practice questions on proof by
 * contradiction, a set-operations lab, a check and five practice questions on intersection, union
 * and difference, then a NOT-gate lab and an OR truth-table check. Each static method fills a
 * fresh AlgPlaneSpec on the same 0–16 by 0–10 plane. It draws its picture from arrays of segments,
 * polygons, circles, points and text placements. It then passes that plane, the prompt, answer
 * strings and feedback to LessonStageData.AlGraphChoice or AlGeoLab. The methods share no state,
 * so they can be called in any order, and each call returns a new object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws two stacked boxes, the claim above and the unfinished assumption below, and asks how
    /// the assumption step should read.
    /// </summary>
    static LessonStageData Adv10_22_5()
    {
        // The eyebrows number the practice questions within a set; Adv10_22_5 to Adv10_22_7 are 3,
        // 4 and 5 of 5, so renumber them together if one is added or removed.
        string eyebrow = "PRACTICE 3 OF 5";
        string instruction = "To prove \"there is no largest even number\" by contradiction, you would start by assuming...";
        // The body is left empty; the wording is in the instruction and in the plane's labels.
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // 520 / 16 and 325 / 10 both give 32.5, so one unit spans the same size on each axis; keep
        // the two ratios equal when editing bounds or size, as every stage here does.
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // Each row is a segment from (x1, y1) to (x2, y2), then a style value and five zeros. The
        // first four rows trace the top box (x 1.8–14.2, y 5.6–7.6) in style 1, and the last four
        // trace the lower box (y 2.4–4.4) in style 2.
        plane.Segments = new float[][] {
            new float[]{1.8f, 5.6f, 14.2f, 5.6f, 1f, 0f,0f,0f,0f,0f},
            new float[]{14.2f, 5.6f, 14.2f, 7.6f, 1f, 0f,0f,0f,0f,0f},
            new float[]{14.2f, 7.6f, 1.8f, 7.6f, 1f, 0f,0f,0f,0f,0f},
            new float[]{1.8f, 7.6f, 1.8f, 5.6f, 1f, 0f,0f,0f,0f,0f},
            new float[]{1.8f, 2.4f, 14.2f, 2.4f, 2f, 0f,0f,0f,0f,0f},
            new float[]{14.2f, 2.4f, 14.2f, 4.4f, 2f, 0f,0f,0f,0f,0f},
            new float[]{14.2f, 4.4f, 1.8f, 4.4f, 2f, 0f,0f,0f,0f,0f},
            new float[]{1.8f, 4.4f, 1.8f, 2.4f, 2f, 0f,0f,0f,0f,0f}
        };
        // Each polygon row starts with two settings, the first equal to the style of the outline
        // it fills, followed by x, y pairs. Here the pairs are the same four corners the segments
        // trace, so fill and outline line up.
        plane.Polys = new float[][] {
            new float[]{1f, 0.25f, 1.8f, 5.6f, 14.2f, 5.6f, 14.2f, 7.6f, 1.8f, 7.6f},
            new float[]{2f, 0.25f, 1.8f, 2.4f, 14.2f, 2.4f, 14.2f, 4.4f, 1.8f, 4.4f}
        };
        plane.TextValues = new string[]{"Claim: there is no largest even number", "Assume the opposite: ?"};
        // TextPos rows pair one-to-one with TextValues. (8, 6.6) is the centre of the top box,
        // ((1.8 + 14.2) / 2, (5.6 + 7.6) / 2), and (8, 3.4) is the centre of the lower box.
        plane.TextPos = new float[][] {
            new float[]{8f, 6.6f, 7f, 20f},
            new float[]{8f, 3.4f, 2f, 20f}
        };
        // The 0 after the choices points to the first string, the negated claim, which is the
        // right answer; the last two strings are the praise and the reminder of the five-part
        // pattern.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"There IS a largest even number", "There is no largest even number", "All numbers are even"},
            0,
            "Correct!",
            "Think back to the five-part pattern: Claim, Assume Opposite, Deduction, Contradiction, Conclusion.");
    }

    /// <summary>
    /// Lays out the five proof steps as a row of boxes, with the fourth, Contradiction, set apart,
    /// and asks which step completes the proof.
    /// </summary>
    static LessonStageData Adv10_22_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string instruction = "A proof by contradiction is complete once you reach a(n)...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // There are five boxes, each 3 units wide with 0.05-unit gaps: 0.4–3.4, 3.45–6.45,
        // 6.5–9.5, 9.55–12.55 and 12.6–15.6, all spanning y 4.3–5.7. The fourth box uses style 2,
        // the fifth style 6 and the rest style 1.
        plane.Segments = new float[][] {
            new float[]{0.4f, 4.3f, 3.4f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{3.4f, 4.3f, 3.4f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{3.4f, 5.7f, 0.4f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{0.4f, 5.7f, 0.4f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{3.45f, 4.3f, 6.45f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{6.45f, 4.3f, 6.45f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{6.45f, 5.7f, 3.45f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{3.45f, 5.7f, 3.45f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{6.5f, 4.3f, 9.5f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{9.5f, 4.3f, 9.5f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{9.5f, 5.7f, 6.5f, 5.7f, 1f, 0f,0f,0f,0f,0f},
            new float[]{6.5f, 5.7f, 6.5f, 4.3f, 1f, 0f,0f,0f,0f,0f},
            new float[]{9.55f, 4.3f, 12.55f, 4.3f, 2f, 0f,0f,0f,0f,0f},
            new float[]{12.55f, 4.3f, 12.55f, 5.7f, 2f, 0f,0f,0f,0f,0f},
            new float[]{12.55f, 5.7f, 9.55f, 5.7f, 2f, 0f,0f,0f,0f,0f},
            new float[]{9.55f, 5.7f, 9.55f, 4.3f, 2f, 0f,0f,0f,0f,0f},
            new float[]{12.6f, 4.3f, 15.6f, 4.3f, 6f, 0f,0f,0f,0f,0f},
            new float[]{15.6f, 4.3f, 15.6f, 5.7f, 6f, 0f,0f,0f,0f,0f},
            new float[]{15.6f, 5.7f, 12.6f, 5.7f, 6f, 0f,0f,0f,0f,0f},
            new float[]{12.6f, 5.7f, 12.6f, 4.3f, 6f, 0f,0f,0f,0f,0f}
        };
        // The fills repeat each box's corners in the same order. Only the fourth carries 0.5 as
        // its second setting instead of 0.25, which sets the Contradiction box apart from the
        // others.
        plane.Polys = new float[][] {
            new float[]{1f, 0.25f, 0.4f, 4.3f, 3.4f, 4.3f, 3.4f, 5.7f, 0.4f, 5.7f},
            new float[]{1f, 0.25f, 3.45f, 4.3f, 6.45f, 4.3f, 6.45f, 5.7f, 3.45f, 5.7f},
            new float[]{1f, 0.25f, 6.5f, 4.3f, 9.5f, 4.3f, 9.5f, 5.7f, 6.5f, 5.7f},
            new float[]{2f, 0.5f, 9.55f, 4.3f, 12.55f, 4.3f, 12.55f, 5.7f, 9.55f, 5.7f},
            new float[]{6f, 0.25f, 12.6f, 4.3f, 15.6f, 4.3f, 15.6f, 5.7f, 12.6f, 5.7f}
        };
        // The first five strings follow box order; the sixth is a caption placed above the row.
        plane.TextValues = new string[]{"Claim", "Opposite", "Deduction", "Contradiction", "Conclusion",
            "You have just reached the contradiction"};
        // Each label's x is its box's midpoint, e.g. (9.55 + 12.55) / 2 = 11.05 for Contradiction,
        // at the box centre height y 5; the caption sits at y 8.6.
        plane.TextPos = new float[][] {
            new float[]{1.9f, 5f, 7f, 10f},
            new float[]{4.95f, 5f, 7f, 10f},
            new float[]{8f, 5f, 7f, 10f},
            new float[]{11.05f, 5f, 7f, 10f},
            new float[]{14.1f, 5f, 7f, 10f},
            new float[]{8f, 8.6f, 2f, 15f}
        };
        // The three contradiction practice questions share this hint text word for word, so change
        // them together.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"Impossibility", "New claim", "Bigger number"},
            0,
            "Correct!",
            "Think back to the five-part pattern: Claim, Assume Opposite, Deduction, Contradiction, Conclusion.");
    }

    /// <summary>
    /// Draws a room as one box with a trail of footprints inside and asks what follows once the
    /// empty-room assumption meets that evidence.
    /// </summary>
    static LessonStageData Adv10_22_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string instruction = "If assuming \"the room is empty\" leads to finding footprints in the dust, what can you conclude?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // Each point row holds x, y and two more values. x steps by 1.5 from 5 to 11 while y
        // alternates 3.6 and 4.4, giving a zigzag trail that stays inside the room's box.
        plane.Points = new float[][] {
            new float[]{5f, 3.6f, 2f, 0f},
            new float[]{6.5f, 4.4f, 2f, 0f},
            new float[]{8f, 3.6f, 2f, 0f},
            new float[]{9.5f, 4.4f, 2f, 0f},
            new float[]{11f, 3.6f, 2f, 0f}
        };
        // The room outline spans x 3–13 and y 2.2–7.6 in style 6.
        plane.Segments = new float[][] {
            new float[]{3f, 2.2f, 13f, 2.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{13f, 2.2f, 13f, 7.6f, 6f, 0f,0f,0f,0f,0f},
            new float[]{13f, 7.6f, 3f, 7.6f, 6f, 0f,0f,0f,0f,0f},
            new float[]{3f, 7.6f, 3f, 2.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // The fill reuses the outline's style 6 and its corners, with 0.15 as the second setting
        // instead of the 0.25 used for the proof boxes.
        plane.Polys = new float[][] {
            new float[]{6f, 0.15f, 3f, 2.2f, 13f, 2.2f, 13f, 7.6f, 3f, 7.6f}
        };
        plane.TextValues = new string[]{
            "footprints in the dust",
            "Assume: the room is empty"
        };
        // The footprint caption sits inside the room at y 6.2; the assumption sits at y 8.6, above
        // the top edge at 7.6.
        plane.TextPos = new float[][] {
            new float[]{8f, 6.2f, 2f, 18f},
            new float[]{8f, 8.6f, 0f, 16f}
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"The room is not empty", "The room is empty", "Nothing"},
            0,
            "Correct!",
            "Think back to the five-part pattern: Claim, Assume Opposite, Deduction, Contradiction, Conclusion.");
    }

    /// <summary>
    /// Opens the set-operations lesson with an interactive lab instead of a choice question; only
    /// the plane's bounds and size are set, with no shapes added, before the plane goes to
    /// AlGeoLab.
    /// </summary>
    static LessonStageData Adv10_23_1()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // After the plane come literal arguments: 82, two zeros, a three-float array and a six-int
        // array, then the closing message and null. Adv10_24_1 uses the same call shape with 83
        // and a different int array.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Slide through the four set operations and watch which region lights up for each.",
            plane, 82, 0, 0, new float[]{0f,0f,0f}, new int[]{0,3,0,0,0,0},
            "Union, intersection, difference, complement: four ways to compare two sets!",
            null);
    }

    /// <summary>
    /// Shows two overlapping circles in a frame with only their overlap filled, and asks what A ∩ B
    /// contains.
    /// </summary>
    static LessonStageData Adv10_23_2()
    {
        string eyebrow = "CHECK";
        string instruction = "A ∩ B contains...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // This frame, x 1.4–14.6 by y 1.2–8.8 in style 6, is repeated unchanged in all six Venn
        // stages, so a change to it has to be made in each one.
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // The lens tips lie at x = 8, midway between the centres 6.3 and 9.7: 2.6² − 1.7² = 3.87
        // and √3.87 ≈ 1.97, so the tips are at y = 5 ± 1.97, i.e. (8, 3.03) and (8, 6.97). The
        // first run follows A's right arc out to (8.9, 5), which is 6.3 + 2.6. The second run
        // follows B's left arc back through (7.1, 5), which is 9.7 − 2.6.
        plane.Polys = new float[][] {
            new float[]{2f, 0.5f, 8f, 3.03f, 8.26f, 3.3f, 8.49f, 3.59f, 8.66f, 3.92f, 8.79f, 4.27f, 8.87f, 4.63f, 8.9f, 5f, 8.87f, 5.37f, 8.79f, 5.73f, 8.66f, 6.08f, 8.49f, 6.41f, 8.26f, 6.7f, 8f, 6.97f, 8f, 6.97f, 7.74f, 6.7f, 7.51f, 6.41f, 7.34f, 6.08f, 7.21f, 5.73f, 7.13f, 5.37f, 7.1f, 5f, 7.13f, 4.63f, 7.21f, 4.27f, 7.34f, 3.92f, 7.51f, 3.59f, 7.74f, 3.3f, 8f, 3.03f}
        };
        // Each circle row is centre x, centre y, radius and style. The centres are 3.4 apart and
        // 3.4 < 2 × 2.6, so the circles overlap. A uses style 1 and B style 5, the same values
        // their letter labels carry.
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        // The strings pair with the three TextPos rows: A's letter above circle A, B's above
        // circle B, and a caption near the top of the frame.
        plane.TextValues = new string[]{"A", "B", "A ∩ B: the shaded region"};
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        // Index 0 points to the first choice, the one that describes the shaded lens.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"Only elements in both A and B", "Everything in A or B", "Everything outside A"},
            0,
            "Correct! Intersection keeps only what both sets share.",
            "Think back to the Venn diagram's overlapping region.");
    }

    /// <summary>
    /// Reuses the shaded-lens picture and asks which symbol names the overlap; only the caption,
    /// choices and feedback differ from Adv10_23_2.
    /// </summary>
    static LessonStageData Adv10_23_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string instruction = "Which symbol means \"in both A and B\"?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // This lens matches Adv10_23_2 point for point; if the circles move, the points must be
        // recomputed to keep fitting the overlap.
        plane.Polys = new float[][] {
            new float[]{2f, 0.5f, 8f, 3.03f, 8.26f, 3.3f, 8.49f, 3.59f, 8.66f, 3.92f, 8.79f, 4.27f, 8.87f, 4.63f, 8.9f, 5f, 8.87f, 5.37f, 8.79f, 5.73f, 8.66f, 6.08f, 8.49f, 6.41f, 8.26f, 6.7f, 8f, 6.97f, 8f, 6.97f, 7.74f, 6.7f, 7.51f, 6.41f, 7.34f, 6.08f, 7.21f, 5.73f, 7.13f, 5.37f, 7.1f, 5f, 7.13f, 4.63f, 7.21f, 4.27f, 7.34f, 3.92f, 7.51f, 3.59f, 7.74f, 3.3f, 8f, 3.03f}
        };
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        plane.TextValues = new string[]{"A", "B", "Which symbol names the shaded region?"};
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"A ∩ B", "A union B", "Aᶜ"},
            0,
            "Correct! ∩ is intersection — elements shared by both sets.",
            "Intersection means in both A and B; union means in A or B.");
    }

    /// <summary>
    /// A third use of the same lens picture, this time asking which part of the diagram the
    /// intersection covers.
    /// </summary>
    static LessonStageData Adv10_23_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string instruction = "In a Venn diagram of A and B, which part is highlighted for the intersection, A ∩ B?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // The same lens again, kept identical so the three intersection stages look alike.
        plane.Polys = new float[][] {
            new float[]{2f, 0.5f, 8f, 3.03f, 8.26f, 3.3f, 8.49f, 3.59f, 8.66f, 3.92f, 8.79f, 4.27f, 8.87f, 4.63f, 8.9f, 5f, 8.87f, 5.37f, 8.79f, 5.73f, 8.66f, 6.08f, 8.49f, 6.41f, 8.26f, 6.7f, 8f, 6.97f, 8f, 6.97f, 7.74f, 6.7f, 7.51f, 6.41f, 7.34f, 6.08f, 7.21f, 5.73f, 7.13f, 5.37f, 7.1f, 5f, 7.13f, 4.63f, 7.21f, 4.27f, 7.34f, 3.92f, 7.51f, 3.59f, 7.74f, 3.3f, 8f, 3.03f}
        };
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        plane.TextValues = new string[]{"A", "B", "Which part of the diagram is A ∩ B?"};
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"Only the overlapping middle region", "The entire diagram", "Nothing at all"},
            0,
            "Correct! Intersection only highlights where the two circles overlap.",
            "The intersection is only where the two circles overlap.");
    }

    /// <summary>
    /// Drops the fill and places the numbers 1 to 6 in the circles, so the learner reads A ∩ B off
    /// the diagram.
    /// </summary>
    static LessonStageData Adv10_23_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string instruction = "A = {1, 2, 3, 4}, B = {3, 4, 5, 6}. What is A ∩ B?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // No Polys are set, so unlike the three stages before, no region is filled.
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        plane.TextValues = new string[]{
            "A", "B", "1", "2", "3", "4", "5", "6",
            "A = {1, 2, 3, 4}   B = {3, 4, 5, 6}"
        };
        // Labels 1 and 2 at x 5 lie inside A only: they are √(1.3² + 0.9²) ≈ 1.58 from A's centre,
        // below 2.6, and at least 4.7 from B's centre. Labels 3 and 4 at x 8 are ≈ 1.92 from both
        // centres, so they lie in both circles. 5 and 6 at x 11 mirror 1 and 2 inside B only. Each
        // number thus sits in the region that the sets in the instruction require.
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{5f, 5.9f, 7f, 18f},
            new float[]{5f, 4.1f, 7f, 18f},
            new float[]{8f, 5.9f, 7f, 18f},
            new float[]{8f, 4.1f, 7f, 18f},
            new float[]{11f, 5.9f, 7f, 18f},
            new float[]{11f, 4.1f, 7f, 18f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        // Index 0 selects {3, 4}, the two numbers placed in the overlap.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"{3, 4}", "{1, 2, 3, 4, 5, 6}", "{1, 2}"},
            0,
            "Correct!",
            "List out the elements of A and B and compare them carefully.");
    }

    /// <summary>
    /// The same numbered diagram with both discs filled, asking for A union B.
    /// </summary>
    static LessonStageData Adv10_23_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string instruction = "What is A union B?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // Each row is a full circle of 36 points, one every 10°. The first starts at (8.9, 5) =
        // (6.3 + 2.6, 5) and passes (6.3, 7.6) at the top. The second is the same shape shifted
        // right by 3.4 to B's centre. Together they cover A ∪ B, and the lens lies under both
        // fills.
        plane.Polys = new float[][] {
            new float[]{2f, 0.35f, 8.9f, 5f, 8.86f, 5.45f, 8.74f, 5.89f, 8.55f, 6.3f, 8.29f, 6.67f, 7.97f, 6.99f, 7.6f, 7.25f, 7.19f, 7.44f, 6.75f, 7.56f, 6.3f, 7.6f, 5.85f, 7.56f, 5.41f, 7.44f, 5f, 7.25f, 4.63f, 6.99f, 4.31f, 6.67f, 4.05f, 6.3f, 3.86f, 5.89f, 3.74f, 5.45f, 3.7f, 5f, 3.74f, 4.55f, 3.86f, 4.11f, 4.05f, 3.7f, 4.31f, 3.33f, 4.63f, 3.01f, 5f, 2.75f, 5.41f, 2.56f, 5.85f, 2.44f, 6.3f, 2.4f, 6.75f, 2.44f, 7.19f, 2.56f, 7.6f, 2.75f, 7.97f, 3.01f, 8.29f, 3.33f, 8.55f, 3.7f, 8.74f, 4.11f, 8.86f, 4.55f},
            new float[]{2f, 0.35f, 12.3f, 5f, 12.26f, 5.45f, 12.14f, 5.89f, 11.95f, 6.3f, 11.69f, 6.67f, 11.37f, 6.99f, 11f, 7.25f, 10.59f, 7.44f, 10.15f, 7.56f, 9.7f, 7.6f, 9.25f, 7.56f, 8.81f, 7.44f, 8.4f, 7.25f, 8.03f, 6.99f, 7.71f, 6.67f, 7.45f, 6.3f, 7.26f, 5.89f, 7.14f, 5.45f, 7.1f, 5f, 7.14f, 4.55f, 7.26f, 4.11f, 7.45f, 3.7f, 7.71f, 3.33f, 8.03f, 3.01f, 8.4f, 2.75f, 8.81f, 2.56f, 9.25f, 2.44f, 9.7f, 2.4f, 10.15f, 2.44f, 10.59f, 2.56f, 11f, 2.75f, 11.37f, 3.01f, 11.69f, 3.33f, 11.95f, 3.7f, 12.14f, 4.11f, 12.26f, 4.55f}
        };
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        plane.TextValues = new string[]{
            "A", "B", "1", "2", "3", "4", "5", "6",
            "A = {1, 2, 3, 4}   B = {3, 4, 5, 6}"
        };
        // The label layout repeats Adv10_23_5, so every number falls inside a filled disc,
        // matching the six-element answer.
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{5f, 5.9f, 7f, 18f},
            new float[]{5f, 4.1f, 7f, 18f},
            new float[]{8f, 5.9f, 7f, 18f},
            new float[]{8f, 4.1f, 7f, 18f},
            new float[]{11f, 5.9f, 7f, 18f},
            new float[]{11f, 4.1f, 7f, 18f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        // Index 0 selects {1, 2, 3, 4, 5, 6}, every number on the diagram.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"{1, 2, 3, 4, 5, 6}", "{3, 4}", "{5, 6}"},
            0,
            "Correct!",
            "List out the elements of A and B and compare them carefully.");
    }

    /// <summary>
    /// The same numbered diagram with only the part of A outside B filled, asking for A − B.
    /// </summary>
    static LessonStageData Adv10_23_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string instruction = "What is A − B?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[]{1.4f, 1.2f, 14.6f, 1.2f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 1.2f, 14.6f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{14.6f, 8.8f, 1.4f, 8.8f, 6f, 0f,0f,0f,0f,0f},
            new float[]{1.4f, 8.8f, 1.4f, 1.2f, 6f, 0f,0f,0f,0f,0f}
        };
        // The outline starts at A's centre (6.3, 5). It runs from the upper lens tip (8, 6.97)
        // round A's outer arc through (3.7, 5) to the lower tip (8, 3.03), then climbs B's arc
        // through (7.1, 5) back to the upper tip. The lens is left out of the filled area.
        plane.Polys = new float[][] {
            new float[]{2f, 0.5f, 6.3f, 5f, 8f, 6.97f, 7.6f, 7.25f, 7.15f, 7.46f, 6.67f, 7.57f, 6.17f, 7.6f, 5.69f, 7.53f, 5.22f, 7.36f, 4.79f, 7.12f, 4.42f, 6.79f, 4.11f, 6.4f, 3.89f, 5.97f, 3.75f, 5.49f, 3.7f, 5f, 3.75f, 4.51f, 3.89f, 4.03f, 4.11f, 3.6f, 4.42f, 3.21f, 4.79f, 2.88f, 5.22f, 2.64f, 5.69f, 2.47f, 6.17f, 2.4f, 6.67f, 2.43f, 7.15f, 2.54f, 7.6f, 2.75f, 8f, 3.03f, 8f, 3.03f, 7.74f, 3.3f, 7.51f, 3.59f, 7.34f, 3.92f, 7.21f, 4.27f, 7.13f, 4.63f, 7.1f, 5f, 7.13f, 5.37f, 7.21f, 5.73f, 7.34f, 6.08f, 7.51f, 6.41f, 7.74f, 6.7f, 8f, 6.97f}
        };
        plane.Circles = new float[][]{
            new float[]{6.3f, 5f, 2.6f, 1f},
            new float[]{9.7f, 5f, 2.6f, 5f}
        };
        plane.TextValues = new string[]{
            "A", "B", "1", "2", "3", "4", "5", "6",
            "A = {1, 2, 3, 4}   B = {3, 4, 5, 6}"
        };
        // With this layout, 1 and 2 fall in the filled crescent, while 3 and 4 sit in the unfilled
        // lens.
        plane.TextPos = new float[][] {
            new float[]{4.3f, 7.6f, 1f, 20f},
            new float[]{11.7f, 7.6f, 5f, 20f},
            new float[]{5f, 5.9f, 7f, 18f},
            new float[]{5f, 4.1f, 7f, 18f},
            new float[]{8f, 5.9f, 7f, 18f},
            new float[]{8f, 4.1f, 7f, 18f},
            new float[]{11f, 5.9f, 7f, 18f},
            new float[]{11f, 4.1f, 7f, 18f},
            new float[]{8f, 9.35f, 2f, 15f}
        };
        // Index 0 selects {1, 2}; the other two choices are B − A and A ∩ B for these sets.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"{1, 2}", "{5, 6}", "{3, 4}"},
            0,
            "Correct!",
            "List out the elements of A and B and compare them carefully.");
    }

    /// <summary>
    /// Opens the logic lesson with a lab; as in Adv10_23_1, a bare plane and literal settings go to
    /// AlGeoLab, here 83 and {0,1,1,0,0,0}.
    /// </summary>
    static LessonStageData Adv10_24_1()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Toggle P to FALSE and watch what the NOT gate does to it.",
            plane, 83, 0, 0, new float[]{0f,0f,0f}, new int[]{0,1,1,0,0,0},
            "NOT flips the value: ¬FALSE is TRUE!",
            null);
    }

    /// <summary>
    /// Draws the four-row OR truth table as text and asks when P OR Q holds.
    /// </summary>
    static LessonStageData Adv10_24_2()
    {
        string eyebrow = "CHECK";
        string instruction = "P OR Q is true whenever...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        // A single rule at y 7.3, between the header row at 8 and the first data row at 6.6,
        // separates headers from rows.
        plane.Segments = new float[][] {
            new float[]{3.5f, 7.3f, 13.5f, 7.3f, 6f, 0f,0f,0f,0f,0f}
        };
        // Strings run header first, then row by row as P, Q and result; the 16 strings pair with
        // 16 TextPos rows, and only the F, F row yields F.
        plane.TextValues = new string[]{
            "P", "Q", "P OR Q",
            "T", "T", "T",
            "T", "F", "T",
            "F", "T", "T",
            "F", "F", "F",
            "The OR truth table"
        };
        // Columns sit at x 5, 8 and 11.5, and rows step down by 1.4 from y 6.6 to 2.4. Result
        // cells carry 4 and 22 in the last two slots where input cells carry 7 and 20, which sets
        // that column apart. The caption sits at y 9.3, above the headers.
        plane.TextPos = new float[][] {
            new float[]{5f, 8f, 2f, 18f},
            new float[]{8f, 8f, 2f, 18f},
            new float[]{11.5f, 8f, 2f, 18f},
            new float[]{5f, 6.6f, 7f, 20f},
            new float[]{8f, 6.6f, 7f, 20f},
            new float[]{11.5f, 6.6f, 4f, 22f},
            new float[]{5f, 5.2f, 7f, 20f},
            new float[]{8f, 5.2f, 7f, 20f},
            new float[]{11.5f, 5.2f, 4f, 22f},
            new float[]{5f, 3.8f, 7f, 20f},
            new float[]{8f, 3.8f, 7f, 20f},
            new float[]{11.5f, 3.8f, 4f, 22f},
            new float[]{5f, 2.4f, 7f, 20f},
            new float[]{8f, 2.4f, 7f, 20f},
            new float[]{11.5f, 2.4f, 4f, 22f},
            new float[]{8f, 9.3f, 2f, 15f}
        };
        // Index 0 marks "at least one" as correct, the condition shared by the three T rows.
        return LessonStageData.AlGraphChoice(
            eyebrow, instruction, body, plane,
            new string[]{"At least one of P or Q is true", "Both P and Q are true", "Neither P nor Q is true"},
            0,
            "Correct! OR only needs one side to be true.",
            "Think back to the OR truth table.");
    }

}
