/*
 * Six static factories build multiple-choice lesson stages on experimental probability, each
 * returning a LessonStageData from LessonStageData.AlGraphChoice. Each method makes an
 * AlgPlaneSpec drawing on a 16 by 10 plane (bar charts, a boxed formula or a trend line), three
 * answer strings, the index of the right one, and two feedback lines. The methods share no state
 * and build new arrays on every call. Their eyebrows run from a CHECK stage through PRACTICE 1 OF
 * 5 to 5 OF 5.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.Networking;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Bar chart of 51 heads and 49 tails; the chart format is reused in Prob9_4_4, Prob9_4_6 and
    /// Prob9_4_7.
    /// </summary>
    private static LessonStageData Prob9_4_2()
    {
        string eyebrow = "CHECK", question = "After 100 flips you get 51 heads and 49 tails. What is the experimental probability of heads?", body = "Trial results";
        // 520 by 325 over a 16 by 10 range gives 32.5 per unit on both axes, so shapes keep their
        // proportions. The taller bar reaches 5.4 units above the baseline at y=1.8, so Tails is
        // 5.4 × 49/51 ≈ 5.19, ending at 6.99. Bars span x 3.4–8.5 and 8.9–14, and labels sit at
        // their centres, 5.95 and 11.45. Each count label sits 0.5 above its bar top (7.7, 7.49),
        // with the category names below the baseline at y=1.2.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f}, new float[]{3.4f,1.8f,8.5f,1.8f,1,0,0,0,0,0}, new float[]{8.5f,1.8f,8.5f,7.2f,1,0,0,0,0,0}, new float[]{8.5f,7.2f,3.4f,7.2f,1,0,0,0,0,0}, new float[]{3.4f,7.2f,3.4f,1.8f,1,0,0,0,0,0}, new float[]{8.9f,1.8f,14,1.8f,1,0,0,0,0,0}, new float[]{14,1.8f,14,6.99f,1f,0,0,0,0,0}, new float[]{14,6.99f,8.9f,6.99f,1,0,0,0,0,0}, new float[]{8.9f,6.99f,8.9f,1.8f,1,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1f,0.4f,3.4f,1.8f,8.5f,1.8f,8.5f,7.2f,3.4f,7.2f}, new float[]{1f,0.4f,8.9f,1.8f,14f,1.8f,14f,6.99f,8.9f,6.99f} },
            TextValues = new string[]{"Heads","51","Tails","49","After 100 flips: 51 heads, 49 tails"},
            TextPos = new float[][]{new float[]{5.95f,1.2f,7f,14f}, new float[]{5.95f,7.7f,2f,14f}, new float[]{11.45f,1.2f,7f,14f}, new float[]{11.45f,7.49f,2f,14f}, new float[]{8f,9.2f,2f,15f}}
        };
        // Index 0 marks "51/100", the first option, as correct. The first feedback string explains
        // that answer and the second corrects a wrong pick.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"51/100","49/100","1/2 exactly"},0,
            "Experimental probability is what actually happened: 51 heads out of 100 trials.",
            "Experimental probability uses the actual results, not the theoretical expectation.");
    }
    /// <summary>
    /// Shows the formula in a framed box instead of a chart.
    /// </summary>
    private static LessonStageData Prob9_4_3()
    {
        string eyebrow = "PRACTICE 1 OF 5", question = "What is the formula for experimental probability?", body = "Formula";
        // The four segments and the polygon's eight trailing values trace the same rectangle, x
        // 2–14 and y 2.4–7.4. Text is centred at x=8, the middle of both the box and the plane,
        // with the caption at 8.4 just above the frame. TextValues and TextPos pair up by index.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{2f,2.4f,14f,2.4f,2f,0f,0f,0f,0f,0f}, new float[]{14f,2.4f,14f,7.4f,2,0,0,0,0,0}, new float[]{14f,7.4f,2f,7.4f,2,0,0,0,0,0}, new float[]{2f,7.4f,2f,2.4f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{2f,0.1f,2f,2.4f,14f,2.4f,14f,7.4f,2f,7.4f} },
            TextValues = new string[]{"experimental probability =","times it happened ÷ total trials","The actual trial results"},
            TextPos = new float[][]{new float[]{8f,6.4f,2f,22f}, new float[]{8f,4.9f,7f,18f}, new float[]{8f,8.4f,2f,15f}}
        };
        // The second option is the theoretical formula, which the wrong-answer feedback names.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"Times it happened ÷ Total trials","Favorable outcomes ÷ Total outcomes in theory","Total trials ÷ Times it happened"},0,
            "Experimental probability comes from actual trial results.",
            "That describes theoretical probability, not experimental.");
    }
    private static LessonStageData Prob9_4_4()
    {
        string eyebrow = "PRACTICE 2 OF 5", question = "You flip a coin 20 times and get 8 heads. What is the experimental probability of heads?", body = "Coin flips";
        // Here Tails (12) is the taller bar, at 5.4 units, so Heads is 5.4 × 8/12 = 3.6, with its
        // top at 5.4.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f}, new float[]{3.4f,1.8f,8.5f,1.8f,1,0,0,0,0,0}, new float[]{8.5f,1.8f,8.5f,5.4f,1,0,0,0,0,0}, new float[]{8.5f,5.4f,3.4f,5.4f,1,0,0,0,0,0}, new float[]{3.4f,5.4f,3.4f,1.8f,1,0,0,0,0,0}, new float[]{8.9f,1.8f,14,1.8f,1,0,0,0,0,0}, new float[]{14,1.8f,14,7.2f,1f,0,0,0,0,0}, new float[]{14,7.2f,8.9f,7.2f,1,0,0,0,0,0}, new float[]{8.9f,7.2f,8.9f,1.8f,1,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1f,0.4f,3.4f,1.8f,8.5f,1.8f,8.5f,5.4f,3.4f,5.4f}, new float[]{1f,0.4f,8.9f,1.8f,14f,1.8f,14f,7.2f,8.9f,7.2f} },
            TextValues = new string[]{"Heads","8","Tails","12","20 flips: 8 heads"},
            TextPos = new float[][]{new float[]{5.95f,1.2f,7f,14f}, new float[]{5.95f,5.9f,2f,14f}, new float[]{11.45f,1.2f,7f,14f}, new float[]{11.45f,7.7f,2f,14f}, new float[]{8f,9.2f,2f,15f}}
        };
        // Only "8/20" puts the heads over all flips. "8/12" compares heads with tails, and "12/20"
        // counts tails.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"8/20","8/12","12/20"},0,
            "8 heads out of 20 total flips gives 8/20.",
            "Put the number of heads over the total number of flips.");
    }
    /// <summary>
    /// A line chart of experimental P(heads) settling toward 0.5 as the trial count rises.
    /// </summary>
    private static LessonStageData Prob9_4_5()
    {
        string eyebrow = "PRACTICE 3 OF 5", question = "As the number of trials increases, experimental probability tends to:", body = "More trials mean...";
        // The y labels map a value p to 1.8 + (p − 0.4) × 16, for example 0.56 → 4.36 and 0.7 →
        // 6.6. Each horizontal grid line sits at one of those label heights. The five trial counts
        // are spaced 2.5 apart on x whatever their size, so 10 and 1000 are equally spaced steps.
        // Each value label sits 0.6 above its point, and the four segments ending in 0 link
        // consecutive points into the trend line.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.4f,6.6f,2,0}, new float[]{6.9f,4.36f,2,0}, new float[]{9.4f,3.72f,2,0}, new float[]{11.9f,3.48f,2,0}, new float[]{14.4f,3.42f,2,0} },
            Segments = new float[][] { new float[]{3f,1.8f,3f,8.4f,7f,0f,0f,0f,0f,0f}, new float[]{3f,1.8f,14.5f,1.8f,7,0,0,0,0,0}, new float[]{3f,3.4f,14.5f,3.4f,6,0,0,0,0,0}, new float[]{3f,5f,14.5f,5f,6,0,0,0,0,0}, new float[]{3f,6.6f,14.5f,6.6f,6,0,0,0,0,0}, new float[]{3f,8.2f,14.5f,8.2f,6,0,0,0,0,0}, new float[]{4.4f,6.6f,6.9f,4.36f,0,0,0,0,0,0}, new float[]{6.9f,4.36f,9.4f,3.72f,0,0,0,0,0,0}, new float[]{9.4f,3.72f,11.9f,3.48f,0,0,0,0,0,0}, new float[]{11.9f,3.48f,14.4f,3.42f,0,0,0,0,0,0} },
            TextValues = new string[]{"0.4","0.5","0.6","0.7","0.8","10","0.7","50","0.56","100","0.52","500","0.51","1000","0.5","experimental P(heads) as the trials grow"},
            TextPos = new float[][]{ new float[]{2.4f,1.8f,6f,13f}, new float[]{2.4f,3.4f,6f,13f}, new float[]{2.4f,5f,6f,13f}, new float[]{2.4f,6.6f,6f,13f}, new float[]{2.4f,8.2f,6f,13f}, new float[]{4.4f,1.2f,7f,14f}, new float[]{4.4f,7.2f,2f,13f}, new float[]{6.9f,1.2f,7f,14f}, new float[]{6.9f,4.96f,2f,13f}, new float[]{9.4f,1.2f,7f,14f}, new float[]{9.4f,4.32f,2f,13f}, new float[]{11.9f,1.2f,7f,14f}, new float[]{11.9f,4.08f,2f,13f}, new float[]{14.4f,1.2f,7f,14f}, new float[]{14.4f,4.02f,2f,13f}, new float[]{8f,9.4f,2f,15f} }
        };
        // The first option matches the falling, flattening line drawn above.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"Get closer to the true probability","Move further from the true probability","Stay exactly the same"},0,
            "More trials generally bring the experimental result closer to the true probability.",
            "More trials tend to smooth out random variation, not increase it.");
    }
    private static LessonStageData Prob9_4_6()
    {
        string eyebrow = "PRACTICE 4 OF 5", question = "You roll a die 60 times and land on 6 a total of 12 times. What is the experimental probability?", body = "Die rolls";
        // Other (48) is the taller bar at 5.4 units, so Sixes is 5.4 × 12/48 = 1.35, with its top
        // at 3.15 and its count label at 3.65.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f}, new float[]{3.4f,1.8f,8.5f,1.8f,1,0,0,0,0,0}, new float[]{8.5f,1.8f,8.5f,3.15f,1,0,0,0,0,0}, new float[]{8.5f,3.15f,3.4f,3.15f,1,0,0,0,0,0}, new float[]{3.4f,3.15f,3.4f,1.8f,1,0,0,0,0,0}, new float[]{8.9f,1.8f,14,1.8f,1,0,0,0,0,0}, new float[]{14,1.8f,14,7.2f,1f,0,0,0,0,0}, new float[]{14,7.2f,8.9f,7.2f,1,0,0,0,0,0}, new float[]{8.9f,7.2f,8.9f,1.8f,1,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1f,0.4f,3.4f,1.8f,8.5f,1.8f,8.5f,3.15f,3.4f,3.15f}, new float[]{1f,0.4f,8.9f,1.8f,14f,1.8f,14f,7.2f,8.9f,7.2f} },
            TextValues = new string[]{"Sixes","12","Other","48","60 rolls: twelve 6s"},
            TextPos = new float[][]{new float[]{5.95f,1.2f,7f,14f}, new float[]{5.95f,3.65f,2f,14f}, new float[]{11.45f,1.2f,7f,14f}, new float[]{11.45f,7.7f,2f,14f}, new float[]{8f,9.2f,2f,15f}}
        };
        // The distractors "6/60" and "12/6" use the face value 6 in place of the count.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"12/60","6/60","12/6"},0,
            "12 times out of 60 rolls gives 12/60.",
            "Put the number of times it happened over the total number of rolls.");
    }
    private static LessonStageData Prob9_4_7()
    {
        string eyebrow = "PRACTICE 5 OF 5", question = "Why might experimental probability differ from theoretical probability after just 10 trials?", body = "Small sample size";
        // Heads (7) is the taller bar at 5.4 units, so Tails is 5.4 × 3/7 ≈ 2.31, with its top at
        // 4.11. The large gap between the bars shows how far a 10-trial result can stray.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f}, new float[]{3.4f,1.8f,8.5f,1.8f,1,0,0,0,0,0}, new float[]{8.5f,1.8f,8.5f,7.2f,1,0,0,0,0,0}, new float[]{8.5f,7.2f,3.4f,7.2f,1,0,0,0,0,0}, new float[]{3.4f,7.2f,3.4f,1.8f,1,0,0,0,0,0}, new float[]{8.9f,1.8f,14,1.8f,1,0,0,0,0,0}, new float[]{14,1.8f,14,4.11f,1f,0,0,0,0,0}, new float[]{14,4.11f,8.9f,4.11f,1,0,0,0,0,0}, new float[]{8.9f,4.11f,8.9f,1.8f,1,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1f,0.4f,3.4f,1.8f,8.5f,1.8f,8.5f,7.2f,3.4f,7.2f}, new float[]{1f,0.4f,8.9f,1.8f,14f,1.8f,14f,4.11f,8.9f,4.11f} },
            TextValues = new string[]{"Heads","7","Tails","3","Only 10 trials: 7 heads"},
            TextPos = new float[][]{new float[]{5.95f,1.2f,7f,14f}, new float[]{5.95f,7.7f,2f,14f}, new float[]{11.45f,1.2f,7f,14f}, new float[]{11.45f,4.61f,2f,14f}, new float[]{8f,9.2f,2f,15f}}
        };
        // The two wrong options use "always", which the feedback answers by pointing to sample
        // size.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{"Small samples can vary a lot by chance","Experimental probability is always wrong","Ten trials is always exactly accurate"},0,
            "With few trials, random variation can push results away from the theoretical value.",
            "Experimental probability is not wrong — it just reflects a small, more variable sample.");
    }
}
