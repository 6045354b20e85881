using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// Four equal boxes, each 2.2 wide with 0.2 gaps (3.3–5.5, 5.7–7.9, 8.1–10.3, 10.5–12.7), show
    /// the shrinking choice counts 4, 3, 2, 1 of 4! across the positions.
    /// </summary>
    private static LessonStageData Prob9_17_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Why does the first position have the most choices in a factorial arrangement?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        // Every lesson in this file uses the same 16 × 10 plane drawn at 520 × 325. That is a 1.6
        // aspect ratio on both, so one unit is the same size across and up. An x of 8 is the
        // horizontal centre used for the captions.
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // Each box is four segments traced corner to corner. The first four values are two
        // endpoints, and the fifth is the same for every side of one box. Each box needs its four
        // sides listed together so it closes.
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 3.3f, 3.6f, 5.5f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 5.5f, 3.6f, 5.5f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 5.5f, 5.2f, 3.3f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 3.3f, 5.2f, 3.3f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 5.7f, 3.6f, 7.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 7.9f, 3.6f, 7.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 7.9f, 5.2f, 5.7f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 5.7f, 5.2f, 5.7f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: box outline */ new float[] { 8.1f, 3.6f, 10.3f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: box outline */ new float[] { 10.3f, 3.6f, 10.3f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: box outline */ new float[] { 10.3f, 5.2f, 8.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_13: box outline */ new float[] { 8.1f, 5.2f, 8.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_14: box outline */ new float[] { 10.5f, 3.6f, 12.7f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_15: box outline */ new float[] { 12.7f, 3.6f, 12.7f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_16: box outline */ new float[] { 12.7f, 5.2f, 10.5f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_17: box outline */ new float[] { 10.5f, 5.2f, 10.5f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
        };
        // Each highlight starts with the same two leading values as its box style, then the four
        // corners in the same order as the outline segments. If a box moves, its outline and its
        // highlight must change together.
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 1f, 0.35f, 3.3f, 3.6f, 5.5f, 3.6f, 5.5f, 5.2f, 3.3f, 5.2f },
            /* s4_6: highlight */ new float[] { 1f, 0.35f, 5.7f, 3.6f, 7.9f, 3.6f, 7.9f, 5.2f, 5.7f, 5.2f },
            /* s4_10: highlight */ new float[] { 1f, 0.35f, 8.1f, 3.6f, 10.3f, 3.6f, 10.3f, 5.2f, 8.1f, 5.2f },
            /* s4_14: highlight */ new float[] { 1f, 0.35f, 10.5f, 3.6f, 12.7f, 3.6f, 12.7f, 5.2f, 10.5f, 5.2f },
        };
        // TextValues and TextPos are parallel arrays, so entry i of one positions entry i of the
        // other. Both must keep the same length and order.
        algeo.TextValues = new string[] {
            /* s7_0 */ "4", /* s7_1 */ "3", /* s7_2 */ "2", /* s7_3 */ "1", /* s7_4 */ "Which position has the most choices?",
        };
        // Each number is centred over its box, for example (3.3 + 5.5) / 2 = 4.4. The y of 6 puts
        // it just above the box tops at 5.2.
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "4" */ new float[] { 4.4f, 6f, 7f, 18f },
            /* s8_1: x,y,colour,size — "3" */ new float[] { 6.8f, 6f, 7f, 18f },
            /* s8_2: x,y,colour,size — "2" */ new float[] { 9.2f, 6f, 7f, 18f },
            /* s8_3: x,y,colour,size — "1" */ new float[] { 11.6f, 6f, 7f, 18f },
            /* s8_4: x,y,colour,size — "Which position has the most choices?" */ new float[] { 8f, 8.4f, 2f, 15f },
        };
        // The 0 after the options selects the first option, which is the one the feedback explains
        // as right. Reordering the options means changing this index too.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "Because nothing has been placed yet, so every item is still available", "Because it is always the smallest number", "Because factorials start at position 0" }, 0, "Before anything is placed, every item is still an option for the first position.", "The first position has the most choices simply because nothing has been used up yet.");
    }


    /// <summary>
    /// Six boxes, each 1.8 wide with 0.2 gaps, span 2.1–13.9, so the row stays centred on x = 8.
    /// </summary>
    private static LessonStageData Prob9_17_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "How many ways can 6 people be arranged in a line?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 2.1f, 3.6f, 3.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 3.9f, 3.6f, 3.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 3.9f, 5.2f, 2.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 2.1f, 5.2f, 2.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 4.1f, 3.6f, 5.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 5.9f, 3.6f, 5.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 5.9f, 5.2f, 4.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 4.1f, 5.2f, 4.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: box outline */ new float[] { 6.1f, 3.6f, 7.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: box outline */ new float[] { 7.9f, 3.6f, 7.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: box outline */ new float[] { 7.9f, 5.2f, 6.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_13: box outline */ new float[] { 6.1f, 5.2f, 6.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_14: box outline */ new float[] { 8.1f, 3.6f, 9.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_15: box outline */ new float[] { 9.9f, 3.6f, 9.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_16: box outline */ new float[] { 9.9f, 5.2f, 8.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_17: box outline */ new float[] { 8.1f, 5.2f, 8.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_18: box outline */ new float[] { 10.1f, 3.6f, 11.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_19: box outline */ new float[] { 11.9f, 3.6f, 11.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_20: box outline */ new float[] { 11.9f, 5.2f, 10.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_21: box outline */ new float[] { 10.1f, 5.2f, 10.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_22: box outline */ new float[] { 12.1f, 3.6f, 13.9f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_23: box outline */ new float[] { 13.9f, 3.6f, 13.9f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_24: box outline */ new float[] { 13.9f, 5.2f, 12.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_25: box outline */ new float[] { 12.1f, 5.2f, 12.1f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
        };
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 1f, 0.35f, 2.1f, 3.6f, 3.9f, 3.6f, 3.9f, 5.2f, 2.1f, 5.2f },
            /* s4_6: highlight */ new float[] { 1f, 0.35f, 4.1f, 3.6f, 5.9f, 3.6f, 5.9f, 5.2f, 4.1f, 5.2f },
            /* s4_10: highlight */ new float[] { 1f, 0.35f, 6.1f, 3.6f, 7.9f, 3.6f, 7.9f, 5.2f, 6.1f, 5.2f },
            /* s4_14: highlight */ new float[] { 1f, 0.35f, 8.1f, 3.6f, 9.9f, 3.6f, 9.9f, 5.2f, 8.1f, 5.2f },
            /* s4_18: highlight */ new float[] { 1f, 0.35f, 10.1f, 3.6f, 11.9f, 3.6f, 11.9f, 5.2f, 10.1f, 5.2f },
            /* s4_22: highlight */ new float[] { 1f, 0.35f, 12.1f, 3.6f, 13.9f, 3.6f, 13.9f, 5.2f, 12.1f, 5.2f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "6", /* s7_1 */ "5", /* s7_2 */ "4", /* s7_3 */ "3", /* s7_4 */ "2", /* s7_5 */ "1", /* s7_6 */ "6 people in a line", /* s7_7 */ "ways = ?",
        };
        // Numbers sit at the box centres, for example (2.1 + 3.9) / 2 = 3. Their product 6 × 5 × 4
        // × 3 × 2 × 1 = 720 is the first option.
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "6" */ new float[] { 3f, 6f, 7f, 18f },
            /* s8_1: x,y,colour,size — "5" */ new float[] { 5f, 6f, 7f, 18f },
            /* s8_2: x,y,colour,size — "4" */ new float[] { 7f, 6f, 7f, 18f },
            /* s8_3: x,y,colour,size — "3" */ new float[] { 9f, 6f, 7f, 18f },
            /* s8_4: x,y,colour,size — "2" */ new float[] { 11f, 6f, 7f, 18f },
            /* s8_5: x,y,colour,size — "1" */ new float[] { 13f, 6f, 7f, 18f },
            /* s8_6: x,y,colour,size — "6 people in a line" */ new float[] { 8f, 8.4f, 2f, 15f },
            /* s8_7: x,y,colour,size — "ways = ?" */ new float[] { 8f, 2.2f, 2f, 18f },
        };
        // The first option, 720, equals 6!. The other two, 6 and 36, come from 6 and 6 × 6.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "720", "6", "36" }, 0, "6! = 6×5×4×3×2×1 = 720.", "Calculate 6 factorial: 6×5×4×3×2×1.");
    }


    /// <summary>
    /// This lab opens on an empty plane. The completion text counts 3! = 6 orderings of three
    /// heroes over three places.
    /// </summary>
    private static LessonStageData Prob9_18_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Step through every way heroes A, B, C can fill gold, silver, and bronze — order matters!", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 60, 0, 0, new float[3], new int[] { 0, 5, 0, 0, 0, 0 }, "All 6 arrangements found — swapping positions makes a new permutation!", null);
    }


    /// <summary>
    /// The left podium sits at x 1.8–7.41. The right podium is the same shapes moved by exactly 8
    /// (1.8 → 9.8), which keeps the two sides aligned across the divider at x = 8.
    /// </summary>
    private static LessonStageData Prob9_18_2()
    {
        string eyebrow = "CHECK";
        string question = "Wizard-1st/Archer-2nd/Knight-3rd vs. Archer-1st/Wizard-2nd/Knight-3rd — are these the same?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // Podium heights shrink for lower places: 5.11 − 3.24 = 1.87, 4.67 − 3.24 = 1.43, and 4.23
        // − 3.24 = 0.99. The first-place box on each side also uses a different fifth value.
        algeo.Segments = new float[][] {
            /* s3_4: box outline */ new float[] { 1.8f, 3.24f, 3.45f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 3.45f, 3.24f, 3.45f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 3.45f, 5.11f, 1.8f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 1.8f, 5.11f, 1.8f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 3.78f, 3.24f, 5.43f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 5.43f, 3.24f, 5.43f, 4.67f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: box outline */ new float[] { 5.43f, 4.67f, 3.78f, 4.67f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: box outline */ new float[] { 3.78f, 4.67f, 3.78f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: box outline */ new float[] { 5.76f, 3.24f, 7.41f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_13: box outline */ new float[] { 7.41f, 3.24f, 7.41f, 4.23f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_14: box outline */ new float[] { 7.41f, 4.23f, 5.76f, 4.23f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_15: box outline */ new float[] { 5.76f, 4.23f, 5.76f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_16: box outline */ new float[] { 9.8f, 3.24f, 11.45f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_17: box outline */ new float[] { 11.45f, 3.24f, 11.45f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_18: box outline */ new float[] { 11.45f, 5.11f, 9.8f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_19: box outline */ new float[] { 9.8f, 5.11f, 9.8f, 3.24f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_20: box outline */ new float[] { 11.78f, 3.24f, 13.43f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_21: box outline */ new float[] { 13.43f, 3.24f, 13.43f, 4.67f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_22: box outline */ new float[] { 13.43f, 4.67f, 11.78f, 4.67f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_23: box outline */ new float[] { 11.78f, 4.67f, 11.78f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_24: box outline */ new float[] { 13.76f, 3.24f, 15.41f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_25: box outline */ new float[] { 15.41f, 3.24f, 15.41f, 4.23f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_26: box outline */ new float[] { 15.41f, 4.23f, 13.76f, 4.23f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_27: box outline */ new float[] { 13.76f, 4.23f, 13.76f, 3.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_28: connector */ new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
        };
        algeo.Polys = new float[][] {
            /* s4_4: highlight */ new float[] { 2f, 0.3f, 1.8f, 3.24f, 3.45f, 3.24f, 3.45f, 5.11f, 1.8f, 5.11f },
            /* s4_8: highlight */ new float[] { 1f, 0.3f, 3.78f, 3.24f, 5.43f, 3.24f, 5.43f, 4.67f, 3.78f, 4.67f },
            /* s4_12: highlight */ new float[] { 1f, 0.3f, 5.76f, 3.24f, 7.41f, 3.24f, 7.41f, 4.23f, 5.76f, 4.23f },
            /* s4_16: highlight */ new float[] { 2f, 0.3f, 9.8f, 3.24f, 11.45f, 3.24f, 11.45f, 5.11f, 9.8f, 5.11f },
            /* s4_20: highlight */ new float[] { 1f, 0.3f, 11.78f, 3.24f, 13.43f, 3.24f, 13.43f, 4.67f, 11.78f, 4.67f },
            /* s4_24: highlight */ new float[] { 1f, 0.3f, 13.76f, 3.24f, 15.41f, 3.24f, 15.41f, 4.23f, 13.76f, 4.23f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "1st", /* s7_1 */ "Wizard", /* s7_2 */ "2nd", /* s7_3 */ "Archer", /* s7_4 */ "3rd", /* s7_5 */ "Knight", /* s7_6 */ "1st", /* s7_7 */ "Archer", /* s7_8 */ "2nd", /* s7_9 */ "Wizard", /* s7_10 */ "3rd", /* s7_11 */ "Knight", /* s7_12 */ "Wizard 1st, Archer 2nd", /* s7_13 */ "Archer 1st, Wizard 2nd",
        };
        // Each place label sits 0.93 above its box bottom and each name sits 0.5 above its box
        // top. For example, the first box spans 3.24–5.11, with "1st" at 4.17 and "Wizard" at
        // 5.61.
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "1st" */ new float[] { 2.62f, 4.17f, 6f, 11f },
            /* s8_1: x,y,colour,size — "Wizard" */ new float[] { 2.62f, 5.61f, 7f, 17f },
            /* s8_2: x,y,colour,size — "2nd" */ new float[] { 4.6f, 3.96f, 6f, 11f },
            /* s8_3: x,y,colour,size — "Archer" */ new float[] { 4.6f, 5.17f, 7f, 17f },
            /* s8_4: x,y,colour,size — "3rd" */ new float[] { 6.58f, 3.74f, 6f, 11f },
            /* s8_5: x,y,colour,size — "Knight" */ new float[] { 6.58f, 4.72f, 7f, 17f },
            /* s8_6: x,y,colour,size — "1st" */ new float[] { 10.62f, 4.17f, 6f, 11f },
            /* s8_7: x,y,colour,size — "Archer" */ new float[] { 10.62f, 5.61f, 7f, 17f },
            /* s8_8: x,y,colour,size — "2nd" */ new float[] { 12.61f, 3.96f, 6f, 11f },
            /* s8_9: x,y,colour,size — "Wizard" */ new float[] { 12.61f, 5.17f, 7f, 17f },
            /* s8_10: x,y,colour,size — "3rd" */ new float[] { 14.59f, 3.74f, 6f, 11f },
            /* s8_11: x,y,colour,size — "Knight" */ new float[] { 14.59f, 4.72f, 7f, 17f },
            /* s8_12: x,y,colour,size — "Wizard 1st, Archer 2nd" */ new float[] { 4f, 9.3f, 2f, 14f },
            /* s8_13: x,y,colour,size — "Archer 1st, Wizard 2nd" */ new float[] { 12f, 9.3f, 2f, 14f },
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "No, different arrangements", "Yes, same people" }, 0, "Since the positions changed, these are two different permutations.", "Even with the same three people, swapping their positions creates a different permutation.");
    }


    // 9.18 — Algorithm intro: P(5,3) permutations
    private static LessonStageData Prob9_18_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What is P(5,3)?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // The three podium boxes are each 3 wide with 0.6 gaps. Their heights step down by 0.8
        // (3.4, 2.6, 1.8) from first to third place.
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 4f, 1.8f, 7f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 7f, 1.8f, 7f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 7f, 5.2f, 4f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 4f, 5.2f, 4f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 7.6f, 1.8f, 10.6f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 10.6f, 1.8f, 10.6f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 10.6f, 4.4f, 7.6f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 7.6f, 4.4f, 7.6f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: box outline */ new float[] { 11.2f, 1.8f, 14.2f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: box outline */ new float[] { 14.2f, 1.8f, 14.2f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: box outline */ new float[] { 14.2f, 3.6f, 11.2f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_13: box outline */ new float[] { 11.2f, 3.6f, 11.2f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
        };
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 2f, 0.3f, 4f, 1.8f, 7f, 1.8f, 7f, 5.2f, 4f, 5.2f },
            /* s4_6: highlight */ new float[] { 1f, 0.3f, 7.6f, 1.8f, 10.6f, 1.8f, 10.6f, 4.4f, 7.6f, 4.4f },
            /* s4_10: highlight */ new float[] { 1f, 0.3f, 11.2f, 1.8f, 14.2f, 1.8f, 14.2f, 3.6f, 11.2f, 3.6f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "1st", /* s7_1 */ "?", /* s7_2 */ "2nd", /* s7_3 */ "?", /* s7_4 */ "3rd", /* s7_5 */ "?", /* s7_6 */ "P(5,3): 3 podium spots, 5 heroes",
        };
        // Each place label sits at the middle of its box's height, for example (1.8 + 5.2) / 2 =
        // 3.5. Each "?" sits 0.9 above the box top.
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "1st" */ new float[] { 5.5f, 3.5f, 6f, 14f },
            /* s8_1: x,y,colour,size — "?" */ new float[] { 5.5f, 6.1f, 7f, 20f },
            /* s8_2: x,y,colour,size — "2nd" */ new float[] { 9.1f, 3.1f, 6f, 14f },
            /* s8_3: x,y,colour,size — "?" */ new float[] { 9.1f, 5.3f, 7f, 20f },
            /* s8_4: x,y,colour,size — "3rd" */ new float[] { 12.7f, 2.7f, 6f, 14f },
            /* s8_5: x,y,colour,size — "?" */ new float[] { 12.7f, 4.5f, 7f, 20f },
            /* s8_6: x,y,colour,size — "P(5,3): 3 podium spots, 5 heroes" */ new float[] { 8f, 9.2f, 2f, 15f },
        };
        // P(5,3) = 5! ÷ 2! = 5 × 4 × 3 = 60. The options 15 and 120 are not equal to it.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "60", "15", "120" }, 0, "5 × 4 × 3 = 60.", "Multiply 5 × 4 × 3, one choice for each of the 3 positions.");
    }


    // 9.18 — P(n, r) formula
    private static LessonStageData Prob9_18_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "What is the formula for permutations?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        // This single fill covers the same rectangle as the outline above (2–14 by 2.4–7.4).
        algeo.Polys = new float[][] {
            /* s4_0: fill */ new float[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "P(n, r) = ?", /* s7_1 */ "permutation formula",
        };
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "P(n, r) = ?" */ new float[] { 8f, 6.4f, 2f, 22f },
            /* s8_1: x,y,colour,size — "permutation formula" */ new float[] { 8f, 4.9f, 7f, 18f },
        };
        // With n = 5 and r = 3, the first option gives 120 ÷ 2 = 60, matching Prob9_18_3.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "P(n,r) = n! ÷ (n−r)!", "P(n,r) = n! × r!", "P(n,r) = n ÷ r" }, 0, "Permutations use n! divided by (n−r)!.", "That is not the permutation formula.");
    }


    // 9.18 — permutation or not?
    private static LessonStageData Prob9_18_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Choosing a president, vice president, and secretary from 6 candidates — is this a permutation?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // Three boxes, each 3.4 wide, start every 4 units (2, 6, 10). The "×" labels sit near the
        // gaps between them at 5.7 and 9.7.
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 2f, 3.4f, 5.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 5.4f, 3.4f, 5.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 5.4f, 5.6f, 2f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 2f, 5.6f, 2f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 6f, 3.4f, 9.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 9.4f, 3.4f, 9.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 9.4f, 5.6f, 6f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 6f, 5.6f, 6f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: box outline */ new float[] { 10f, 3.4f, 13.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: box outline */ new float[] { 13.4f, 3.4f, 13.4f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: box outline */ new float[] { 13.4f, 5.6f, 10f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_13: box outline */ new float[] { 10f, 5.6f, 10f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 2f, 0.25f, 2f, 3.4f, 5.4f, 3.4f, 5.4f, 5.6f, 2f, 5.6f },
            /* s4_6: highlight */ new float[] { 2f, 0.25f, 6f, 3.4f, 9.4f, 3.4f, 9.4f, 5.6f, 6f, 5.6f },
            /* s4_10: highlight */ new float[] { 2f, 0.25f, 10f, 3.4f, 13.4f, 3.4f, 13.4f, 5.6f, 10f, 5.6f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "6", /* s7_1 */ "choices", /* s7_2 */ "president", /* s7_3 */ "×", /* s7_4 */ "5", /* s7_5 */ "choices", /* s7_6 */ "vice president", /* s7_7 */ "×", /* s7_8 */ "4", /* s7_9 */ "choices", /* s7_10 */ "secretary", /* s7_11 */ "6 candidates, 3 different roles",
        };
        // The labels show 6 × 5 × 4 = 120 ways for three distinct roles. That product is P(6,3),
        // though the question only asks whether it is a permutation.
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "6" */ new float[] { 3.7f, 4.9f, 7f, 28f },
            /* s8_1: x,y,colour,size — "choices" */ new float[] { 3.7f, 3.9f, 6f, 12f },
            /* s8_2: x,y,colour,size — "president" */ new float[] { 3.7f, 6.3f, 2f, 15f },
            /* s8_3: x,y,colour,size — "×" */ new float[] { 5.7f, 4.5f, 2f, 24f },
            /* s8_4: x,y,colour,size — "5" */ new float[] { 7.7f, 4.9f, 7f, 28f },
            /* s8_5: x,y,colour,size — "choices" */ new float[] { 7.7f, 3.9f, 6f, 12f },
            /* s8_6: x,y,colour,size — "vice president" */ new float[] { 7.7f, 6.3f, 2f, 15f },
            /* s8_7: x,y,colour,size — "×" */ new float[] { 9.7f, 4.5f, 2f, 24f },
            /* s8_8: x,y,colour,size — "4" */ new float[] { 11.7f, 4.9f, 7f, 28f },
            /* s8_9: x,y,colour,size — "choices" */ new float[] { 11.7f, 3.9f, 6f, 12f },
            /* s8_10: x,y,colour,size — "secretary" */ new float[] { 11.7f, 6.3f, 2f, 15f },
            /* s8_11: x,y,colour,size — "6 candidates, 3 different roles" */ new float[] { 8f, 9f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "Yes, because the positions are different", "No, because they are just 3 people" }, 0, "Different roles mean order/position matters, so this is a permutation.", "Since each role is distinct, swapping people between roles creates a different result.");
    }


    // 9.18 — P(4,2) permutations
    private static LessonStageData Prob9_18_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "What is P(4,2)?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // The same first and second podium boxes as Prob9_18_3, moved left by 1.8, so both box
        // centres (3.7, 7.3) move with them.
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 2.2f, 1.8f, 5.2f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 5.2f, 1.8f, 5.2f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 5.2f, 5.2f, 2.2f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 2.2f, 5.2f, 2.2f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 5.8f, 1.8f, 8.8f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 8.8f, 1.8f, 8.8f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 8.8f, 4.4f, 5.8f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 5.8f, 4.4f, 5.8f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
        };
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 2f, 0.3f, 2.2f, 1.8f, 5.2f, 1.8f, 5.2f, 5.2f, 2.2f, 5.2f },
            /* s4_6: highlight */ new float[] { 1f, 0.3f, 5.8f, 1.8f, 8.8f, 1.8f, 8.8f, 4.4f, 5.8f, 4.4f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "1st", /* s7_1 */ "?", /* s7_2 */ "2nd", /* s7_3 */ "?", /* s7_4 */ "P(4,2): 2 spots, 4 heroes",
        };
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "1st" */ new float[] { 3.7f, 3.5f, 6f, 14f },
            /* s8_1: x,y,colour,size — "?" */ new float[] { 3.7f, 6.1f, 7f, 20f },
            /* s8_2: x,y,colour,size — "2nd" */ new float[] { 7.3f, 3.1f, 6f, 14f },
            /* s8_3: x,y,colour,size — "?" */ new float[] { 7.3f, 5.3f, 7f, 20f },
            /* s8_4: x,y,colour,size — "P(4,2): 2 spots, 4 heroes" */ new float[] { 8f, 9.2f, 2f, 15f },
        };
        // P(4,2) = 4 × 3 = 12. The option 6 is C(4,2), and 24 is 4!.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "12", "6", "24" }, 0, "4 × 3 = 12.", "Multiply 4 × 3, one choice for each of the 2 positions.");
    }


    // 9.18 — swapping changes the permutation
    private static LessonStageData Prob9_18_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "In a permutation, if you swap two selected items' positions, does the result count as new?";
        string body = "";
        AlgPlaneSpec algeo = new AlgPlaneSpec();
        algeo.XMin = 0f; algeo.XMax = 16f; algeo.YMin = 0f; algeo.YMax = 10f;
        algeo.Width = 520f; algeo.Height = 325f; algeo.Zoom = 1.35f; algeo.Geo = true;
        // The two boxes are 4.6 wide and mirror each other about x = 8 (2–6.6 and 9.4–14).
        algeo.Segments = new float[][] {
            /* s3_2: box outline */ new float[] { 2f, 3.4f, 6.6f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_3: box outline */ new float[] { 6.6f, 3.4f, 6.6f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_4: box outline */ new float[] { 6.6f, 6f, 2f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_5: box outline */ new float[] { 2f, 6f, 2f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            /* s3_6: box outline */ new float[] { 9.4f, 3.4f, 14f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_7: box outline */ new float[] { 14f, 3.4f, 14f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_8: box outline */ new float[] { 14f, 6f, 9.4f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_9: box outline */ new float[] { 9.4f, 6f, 9.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            /* s3_10: swap arrows */ new float[] { 6.9f, 4.7f, 9.1f, 4.7f, 0f, 0f, 0f, 0f, 0f, 0f },
            /* s3_11: swap arrows */ new float[] { 9.1f, 4.7f, 8.6f, 5.1f, 0f, 0f, 0f, 0f, 0f, 0f },
            /* s3_12: swap arrows */ new float[] { 9.1f, 4.7f, 8.6f, 4.3f, 0f, 0f, 0f, 0f, 0f, 0f },
        };
        algeo.Polys = new float[][] {
            /* s4_2: highlight */ new float[] { 1f, 0.25f, 2f, 3.4f, 6.6f, 3.4f, 6.6f, 6f, 2f, 6f },
            /* s4_6: highlight */ new float[] { 2f, 0.25f, 9.4f, 3.4f, 14f, 3.4f, 14f, 6f, 9.4f, 6f },
        };
        algeo.TextValues = new string[] {
            /* s7_0 */ "Wizard – Archer", /* s7_1 */ "Archer – Wizard", /* s7_2 */ "Swap the positions", /* s7_3 */ "a new arrangement?",
        };
        algeo.TextPos = new float[][] {
            /* s8_0: x,y,colour,size — "Wizard – Archer" */ new float[] { 4.3f, 4.7f, 7f, 18f },
            /* s8_1: x,y,colour,size — "Archer – Wizard" */ new float[] { 11.7f, 4.7f, 7f, 18f },
            /* s8_2: x,y,colour,size — "Swap the positions" */ new float[] { 8f, 9f, 2f, 15f },
            /* s8_3: x,y,colour,size — "a new arrangement?" */ new float[] { 8f, 2.4f, 6f, 15f },
        };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, algeo, new string[] { "Yes, because order matters", "No, it is still the same" }, 0, "Since position matters in a permutation, any swap creates a distinct result.", "Position matters in permutations, so a swap always creates something new.");
    }


    // 9.19 — Try it: step through every team
    private static LessonStageData Prob9_19_1()
    {
        // This lab is set up like Prob9_18_1 except that the second integer argument is 1 instead
        // of 0. The completion text counts C(4,2) = (4 × 3) ÷ 2 = 6, since each ordered pair
        // appears twice among the 12.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Choose 2 heroes from 4 for a team. Step through every different team — order doesn't matter.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            60,
            1,
            0,
            new float[3],
            new int[] { 0, 5, 0, 0, 0, 0 },
            "6 different teams — AB and BA are the same team, so C(4,2) = 6!",
            null
        );
    }


}
