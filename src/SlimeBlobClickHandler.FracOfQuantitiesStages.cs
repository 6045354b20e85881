/*
 * Builds fraction-of-a-quantity question stages as fixed data for this partial MonoBehaviour
 * class. Each static method fills a fresh AlgPlaneSpec with a picture of the total split into
 * equal groups: a box outline and fill for each group, dots inside for its items, and two centred
 * captions. The groups the numerator takes carry different codes from the remaining groups. The
 * plane goes to LessonStageData.AlGraphChoice along with the answer choices, the index of the
 * correct choice, an explanation and a hint. No method reads fields or shared state, so they can
 * be called in any order and each call returns new arrays.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    /// <summary>
    /// Stage for 3/5 of 20. Twenty dots sit in five boxes of four, so 20 ÷ 5 = 4 per box. The first
    /// three boxes are marked as taken, giving 3 × 4 = 12.
    /// </summary>
    private static LessonStageData Frac18_2() {
        string eyebrow = "CHECK";
        string prompt = "3/5 of 20 gems equals:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        // Width and Height keep the same 1.6 ratio as the 16 by 10 coordinate range. Both axes
        // come to 32.5 pixels per unit (520 / 16 = 325 / 10), so the later stages reuse these six
        // values unchanged.
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each row holds x, y and then two more values. Each box holds a 2 by 2 grid of dots at
        // its centre ±0.35 in x and 5.5 ±0.47 in y, where 5.5 is the midpoint of the box's 3.40 to
        // 7.60 height. For example, the first box runs from 1.53 to 3.92, so its centre is 2.725
        // and its dots are at 2.37 and 3.07. The first 12 dots carry 2 in the third slot and the
        // last 8 carry 5, so the 2s count out the answer.
        plane.Points = new float[][] {
            new float[] { 2.37f, 5.97f, 2f, 0f },
            new float[] { 3.07f, 5.97f, 2f, 0f },
            new float[] { 2.37f, 5.03f, 2f, 0f },
            new float[] { 3.07f, 5.03f, 2f, 0f },
            new float[] { 5.01f, 5.97f, 2f, 0f },
            new float[] { 5.71f, 5.97f, 2f, 0f },
            new float[] { 5.01f, 5.03f, 2f, 0f },
            new float[] { 5.71f, 5.03f, 2f, 0f },
            new float[] { 7.65f, 5.97f, 2f, 0f },
            new float[] { 8.35f, 5.97f, 2f, 0f },
            new float[] { 7.65f, 5.03f, 2f, 0f },
            new float[] { 8.35f, 5.03f, 2f, 0f },
            new float[] { 10.29f, 5.97f, 5f, 0f },
            new float[] { 10.99f, 5.97f, 5f, 0f },
            new float[] { 10.29f, 5.03f, 5f, 0f },
            new float[] { 10.99f, 5.03f, 5f, 0f },
            new float[] { 12.93f, 5.97f, 5f, 0f },
            new float[] { 13.63f, 5.97f, 5f, 0f },
            new float[] { 12.93f, 5.03f, 5f, 0f },
            new float[] { 13.63f, 5.03f, 5f, 0f }
        };
        // Four rows per box trace its rectangle edge by edge, and the first four values of each
        // row are the endpoints. The boxes are 2.39 wide with 0.25 gaps and span 1.53 to 14.47,
        // which centres them on x = 8 ((1.53 + 14.47) / 2). The three taken boxes carry 2 in the
        // fifth slot and the others carry 6.
        plane.Segments = new float[][] {
            new float[] { 1.53f, 3.40f, 3.92f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.92f, 3.40f, 3.92f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.92f, 7.60f, 1.53f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.53f, 7.60f, 1.53f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.17f, 3.40f, 6.55f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.55f, 3.40f, 6.55f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.55f, 7.60f, 4.17f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.17f, 7.60f, 4.17f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.80f, 3.40f, 9.20f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.20f, 3.40f, 9.20f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.20f, 7.60f, 6.80f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.80f, 7.60f, 6.80f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.45f, 3.40f, 11.84f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.84f, 3.40f, 11.84f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.84f, 7.60f, 9.45f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.45f, 7.60f, 9.45f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.08f, 3.40f, 14.47f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.47f, 3.40f, 14.47f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.47f, 7.60f, 12.08f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.08f, 7.60f, 12.08f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // Each row fills the same rectangle as that box's four outline segments: two leading
        // values, then four corners in the same order the segments visit them. Taken boxes lead
        // with 2 and 0.35, the rest with 6 and 0.08. Nothing derives dots, segments or polys from
        // one another, so moving a box means editing all three by hand.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.35f, 1.53f, 3.40f, 3.92f, 3.40f, 3.92f, 7.60f, 1.53f, 7.60f },
            new float[] { 2f, 0.35f, 4.17f, 3.40f, 6.55f, 3.40f, 6.55f, 7.60f, 4.17f, 7.60f },
            new float[] { 2f, 0.35f, 6.80f, 3.40f, 9.20f, 3.40f, 9.20f, 7.60f, 6.80f, 7.60f },
            new float[] { 6f, 0.08f, 9.45f, 3.40f, 11.84f, 3.40f, 11.84f, 7.60f, 9.45f, 7.60f },
            new float[] { 6f, 0.08f, 12.08f, 3.40f, 14.47f, 3.40f, 14.47f, 7.60f, 12.08f, 7.60f }
        };
        // The first caption states the group size and the second names the fraction. Their numbers
        // have to agree with the prompt, the choices and the explanation, because nothing checks
        // them against each other.
        plane.TextValues = new string[] {
            "20 items in 5 equal groups: 4 in each group",
            "3/5 of 20"
        };
        // Both captions are centred on x = 8, the middle of the 0 to 16 range, at y 8.6 and 9.4
        // above the box tops at 7.60. The last two values in each row are what differ between the
        // two captions.
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.6f, 7f, 17f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // The 0 selects "12", the first choice, which the explanation string works out. Reordering
        // the choices requires moving this index with them.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new string[] { "12", "15", "8" }, 0, "20 ÷ 5 = 4 per group, and 3 groups gives 12.", "Divide the total by the denominator, then multiply by the numerator.");
    }

    /// <summary>
    /// Stage for 2/3 of 12 with three boxes of four dots. The boxes are 2.70 wide with 0.25 gaps,
    /// so 3 × 2.70 + 2 × 0.25 = 8.6. They span 3.70 to 12.30, which again centres them on x = 8.
    /// </summary>
    private static LessonStageData Frac18_3() {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "2/3 of 12 apples equals:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The 2 by 2 grid rule from the previous stage holds here. For example, the first box
        // spans 3.70 to 6.40, so its centre is 5.05 and its dots are at 4.70 and 5.40. The first
        // eight dots carry 2, matching the answer 8, and the last four carry 5.
        plane.Points = new float[][] {
            new float[] { 4.70f, 5.97f, 2f, 0f },
            new float[] { 5.40f, 5.97f, 2f, 0f },
            new float[] { 4.70f, 5.03f, 2f, 0f },
            new float[] { 5.40f, 5.03f, 2f, 0f },
            new float[] { 7.65f, 5.97f, 2f, 0f },
            new float[] { 8.35f, 5.97f, 2f, 0f },
            new float[] { 7.65f, 5.03f, 2f, 0f },
            new float[] { 8.35f, 5.03f, 2f, 0f },
            new float[] { 10.60f, 5.97f, 5f, 0f },
            new float[] { 11.30f, 5.97f, 5f, 0f },
            new float[] { 10.60f, 5.03f, 5f, 0f },
            new float[] { 11.30f, 5.03f, 5f, 0f }
        };
        plane.Segments = new float[][] {
            new float[] { 3.70f, 3.40f, 6.40f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.40f, 3.40f, 6.40f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.40f, 7.60f, 3.70f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.70f, 7.60f, 3.70f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.65f, 3.40f, 9.35f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.35f, 3.40f, 9.35f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.35f, 7.60f, 6.65f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.65f, 7.60f, 6.65f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.60f, 3.40f, 12.30f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.30f, 3.40f, 12.30f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.30f, 7.60f, 9.60f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.60f, 7.60f, 9.60f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // Only the first two of the three fills use the taken codes, matching the numerator 2.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.35f, 3.70f, 3.40f, 6.40f, 3.40f, 6.40f, 7.60f, 3.70f, 7.60f },
            new float[] { 2f, 0.35f, 6.65f, 3.40f, 9.35f, 3.40f, 9.35f, 7.60f, 6.65f, 7.60f },
            new float[] { 6f, 0.08f, 9.60f, 3.40f, 12.30f, 3.40f, 12.30f, 7.60f, 9.60f, 7.60f }
        };
        plane.TextValues = new string[] {
            "12 items in 3 equal groups: 4 in each group",
            "2/3 of 12"
        };
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.6f, 7f, 17f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 picks "8". The distractor "4" equals the group size shown in the first caption.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new string[] { "8", "6", "4" }, 0, "12 ÷ 3 = 4 per group, and 2 groups gives 8.", "Divide by the denominator first, then multiply by the numerator.");
    }

    /// <summary>
    /// Stage for 1/4 of 16. Four boxes 2.70 wide with 0.25 gaps span 2.22 to 13.78, centred on 8.
    /// The same box positions reappear in the last stage.
    /// </summary>
    private static LessonStageData Frac18_4() {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "1/4 of 16 coins equals:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Only the first box's four dots carry 2, so the highlighted count is the answer 4. The
        // remaining twelve dots carry 5.
        plane.Points = new float[][] {
            new float[] { 3.22f, 5.97f, 2f, 0f },
            new float[] { 3.92f, 5.97f, 2f, 0f },
            new float[] { 3.22f, 5.03f, 2f, 0f },
            new float[] { 3.92f, 5.03f, 2f, 0f },
            new float[] { 6.18f, 5.97f, 5f, 0f },
            new float[] { 6.88f, 5.97f, 5f, 0f },
            new float[] { 6.18f, 5.03f, 5f, 0f },
            new float[] { 6.88f, 5.03f, 5f, 0f },
            new float[] { 9.12f, 5.97f, 5f, 0f },
            new float[] { 9.82f, 5.97f, 5f, 0f },
            new float[] { 9.12f, 5.03f, 5f, 0f },
            new float[] { 9.82f, 5.03f, 5f, 0f },
            new float[] { 12.08f, 5.97f, 5f, 0f },
            new float[] { 12.78f, 5.97f, 5f, 0f },
            new float[] { 12.08f, 5.03f, 5f, 0f },
            new float[] { 12.78f, 5.03f, 5f, 0f }
        };
        plane.Segments = new float[][] {
            new float[] { 2.22f, 3.40f, 4.92f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 3.40f, 4.92f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 7.60f, 2.22f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.22f, 7.60f, 2.22f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.17f, 3.40f, 7.88f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 3.40f, 7.88f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 7.60f, 5.17f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.17f, 7.60f, 5.17f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 3.40f, 10.82f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.82f, 3.40f, 10.82f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.82f, 7.60f, 8.12f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 7.60f, 8.12f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 3.40f, 13.78f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.78f, 3.40f, 13.78f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.78f, 7.60f, 11.08f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 7.60f, 11.08f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // One taken fill and three untaken ones, matching the numerator 1 over the denominator 4.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.35f, 2.22f, 3.40f, 4.92f, 3.40f, 4.92f, 7.60f, 2.22f, 7.60f },
            new float[] { 6f, 0.08f, 5.17f, 3.40f, 7.88f, 3.40f, 7.88f, 7.60f, 5.17f, 7.60f },
            new float[] { 6f, 0.08f, 8.12f, 3.40f, 10.82f, 3.40f, 10.82f, 7.60f, 8.12f, 7.60f },
            new float[] { 6f, 0.08f, 11.08f, 3.40f, 13.78f, 3.40f, 13.78f, 7.60f, 11.08f, 7.60f }
        };
        plane.TextValues = new string[] {
            "16 items in 4 equal groups: 4 in each group",
            "1/4 of 16"
        };
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.6f, 7f, 17f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 picks "4". The hint string is the same one the 2/3 stage uses.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new string[] { "4", "8", "12" }, 0, "16 ÷ 4 = 4 per group, and 1 group gives 4.", "Divide by the denominator first, then multiply by the numerator.");
    }

    /// <summary>
    /// Stage for 3/8 of 24. Eight narrow boxes 1.40 wide with 0.25 gaps cover the same 1.53 to
    /// 14.47 span as the five boxes of the 3/5 stage.
    /// </summary>
    private static LessonStageData Frac18_5() {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "3/8 of 24 stars equals:";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // With three items per box, the dots form a single column at each box centre, at y 6.45,
        // 5.50 and 4.55 (5.5 ± 0.95). For example, the first box spans 1.53 to 2.93, so its column
        // sits at 2.23. The first nine dots carry 2, giving 3 × 3 = 9.
        plane.Points = new float[][] {
            new float[] { 2.23f, 6.45f, 2f, 0f },
            new float[] { 2.23f, 5.50f, 2f, 0f },
            new float[] { 2.23f, 4.55f, 2f, 0f },
            new float[] { 3.88f, 6.45f, 2f, 0f },
            new float[] { 3.88f, 5.50f, 2f, 0f },
            new float[] { 3.88f, 4.55f, 2f, 0f },
            new float[] { 5.53f, 6.45f, 2f, 0f },
            new float[] { 5.53f, 5.50f, 2f, 0f },
            new float[] { 5.53f, 4.55f, 2f, 0f },
            new float[] { 7.17f, 6.45f, 5f, 0f },
            new float[] { 7.17f, 5.50f, 5f, 0f },
            new float[] { 7.17f, 4.55f, 5f, 0f },
            new float[] { 8.82f, 6.45f, 5f, 0f },
            new float[] { 8.82f, 5.50f, 5f, 0f },
            new float[] { 8.82f, 4.55f, 5f, 0f },
            new float[] { 10.47f, 6.45f, 5f, 0f },
            new float[] { 10.47f, 5.50f, 5f, 0f },
            new float[] { 10.47f, 4.55f, 5f, 0f },
            new float[] { 12.12f, 6.45f, 5f, 0f },
            new float[] { 12.12f, 5.50f, 5f, 0f },
            new float[] { 12.12f, 4.55f, 5f, 0f },
            new float[] { 13.77f, 6.45f, 5f, 0f },
            new float[] { 13.77f, 5.50f, 5f, 0f },
            new float[] { 13.77f, 4.55f, 5f, 0f }
        };
        // This array has 32 rows, 8 boxes × 4 edges. The first 12 rows, which cover three boxes,
        // carry 2 and the remaining 20 carry 6.
        plane.Segments = new float[][] {
            new float[] { 1.53f, 3.40f, 2.93f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.93f, 3.40f, 2.93f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.93f, 7.60f, 1.53f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.53f, 7.60f, 1.53f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.18f, 3.40f, 4.58f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.58f, 3.40f, 4.58f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.58f, 7.60f, 3.18f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.18f, 7.60f, 3.18f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 3.40f, 6.22f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.22f, 3.40f, 6.22f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.22f, 7.60f, 4.83f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 7.60f, 4.83f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.47f, 3.40f, 7.88f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 3.40f, 7.88f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 7.60f, 6.47f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.47f, 7.60f, 6.47f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 3.40f, 9.53f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.53f, 3.40f, 9.53f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.53f, 7.60f, 8.12f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 7.60f, 8.12f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.78f, 3.40f, 11.18f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.18f, 3.40f, 11.18f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.18f, 7.60f, 9.78f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.78f, 7.60f, 9.78f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.42f, 3.40f, 12.82f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.82f, 3.40f, 12.82f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.82f, 7.60f, 11.42f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.42f, 7.60f, 11.42f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.07f, 3.40f, 14.47f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.47f, 3.40f, 14.47f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.47f, 7.60f, 13.07f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.07f, 7.60f, 13.07f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // The first three fills are the taken groups, one for each unit of the numerator 3.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.35f, 1.53f, 3.40f, 2.93f, 3.40f, 2.93f, 7.60f, 1.53f, 7.60f },
            new float[] { 2f, 0.35f, 3.18f, 3.40f, 4.58f, 3.40f, 4.58f, 7.60f, 3.18f, 7.60f },
            new float[] { 2f, 0.35f, 4.83f, 3.40f, 6.22f, 3.40f, 6.22f, 7.60f, 4.83f, 7.60f },
            new float[] { 6f, 0.08f, 6.47f, 3.40f, 7.88f, 3.40f, 7.88f, 7.60f, 6.47f, 7.60f },
            new float[] { 6f, 0.08f, 8.12f, 3.40f, 9.53f, 3.40f, 9.53f, 7.60f, 8.12f, 7.60f },
            new float[] { 6f, 0.08f, 9.78f, 3.40f, 11.18f, 3.40f, 11.18f, 7.60f, 9.78f, 7.60f },
            new float[] { 6f, 0.08f, 11.42f, 3.40f, 12.82f, 3.40f, 12.82f, 7.60f, 11.42f, 7.60f },
            new float[] { 6f, 0.08f, 13.07f, 3.40f, 14.47f, 3.40f, 14.47f, 7.60f, 13.07f, 7.60f }
        };
        // The caption gives 24 ÷ 8 = 3 per group. It must stay consistent with the three dots
        // drawn in each box.
        plane.TextValues = new string[] {
            "24 items in 8 equal groups: 3 in each group",
            "3/8 of 24"
        };
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.6f, 7f, 17f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 picks "9". The distractor "8" equals the denominator and "3" equals both the
        // numerator and the group size.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new string[] { "9", "8", "3" }, 0, "24 ÷ 8 = 3 per group, and 3 groups gives 9.", "Divide by the denominator first, then multiply by the numerator.");
    }

    /// <summary>
    /// A conceptual stage whose answers are sentences. Its picture shows a worked case, 3/4 of 8,
    /// whose numbers do not appear in the prompt. It reuses the four box positions of the 1/4
    /// stage.
    /// </summary>
    private static LessonStageData Frac18_6() {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Why do beginner problems usually use numbers that divide evenly?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Two dots per box, stacked at the box centre at 5.5 ± 0.47. The first six carry 2, which
        // equals 3/4 of 8, and the last two carry 5.
        plane.Points = new float[][] {
            new float[] { 3.57f, 5.97f, 2f, 0f },
            new float[] { 3.57f, 5.03f, 2f, 0f },
            new float[] { 6.53f, 5.97f, 2f, 0f },
            new float[] { 6.53f, 5.03f, 2f, 0f },
            new float[] { 9.47f, 5.97f, 2f, 0f },
            new float[] { 9.47f, 5.03f, 2f, 0f },
            new float[] { 12.43f, 5.97f, 5f, 0f },
            new float[] { 12.43f, 5.03f, 5f, 0f }
        };
        plane.Segments = new float[][] {
            new float[] { 2.22f, 3.40f, 4.92f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 3.40f, 4.92f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 7.60f, 2.22f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.22f, 7.60f, 2.22f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.17f, 3.40f, 7.88f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 3.40f, 7.88f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 7.60f, 5.17f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.17f, 7.60f, 5.17f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 3.40f, 10.82f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.82f, 3.40f, 10.82f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.82f, 7.60f, 8.12f, 7.60f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.12f, 7.60f, 8.12f, 3.40f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 3.40f, 13.78f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.78f, 3.40f, 13.78f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.78f, 7.60f, 11.08f, 7.60f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 7.60f, 11.08f, 3.40f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // Three taken fills and one untaken fill, matching the numerator 3 of the illustrated 3/4.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.35f, 2.22f, 3.40f, 4.92f, 3.40f, 4.92f, 7.60f, 2.22f, 7.60f },
            new float[] { 2f, 0.35f, 5.17f, 3.40f, 7.88f, 3.40f, 7.88f, 7.60f, 5.17f, 7.60f },
            new float[] { 2f, 0.35f, 8.12f, 3.40f, 10.82f, 3.40f, 10.82f, 7.60f, 8.12f, 7.60f },
            new float[] { 6f, 0.08f, 11.08f, 3.40f, 13.78f, 3.40f, 13.78f, 7.60f, 11.08f, 7.60f }
        };
        // Unlike the earlier stages, the second caption spells out the step "4 groups, take 3"
        // next to the fraction, because the prompt itself carries no numbers.
        plane.TextValues = new string[] {
            "8 items in 4 equal groups: 2 in each group",
            "3/4 of 8: 4 groups, take 3"
        };
        // Same caption placement as every other stage, centred at x = 8 above the boxes.
        plane.TextPos = new float[][] {
            new float[] { 8f, 8.6f, 7f, 17f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };
        // Index 0 picks the first sentence, the one the explanation and hint both restate.
        // Reordering the three choices requires moving the index as well.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new string[] { "To keep the group sizes as whole numbers while learning the concept", "Uneven division is impossible", "It does not matter either way" }, 0, "Clean division keeps the visual grouping simple while the underlying idea is learned.", "Choosing numbers that divide evenly avoids fractional group sizes while the concept is new.");
    }
}
