/*
 * Supplies fixed lesson content as static factory methods on a partial class. It covers the last
 * four simple-interest practice stages of one set, each drawn with a plane spec, and five complete
 * ratio lessons returned as stage arrays. Nothing here reads or writes instance state. Each call
 * builds new objects, so the methods can run in any order. The interest stages pass a question,
 * three options, the position of the right answer and two feedback strings to
 * LessonStageData.AlGraphChoice. Every value is a literal, so a changed number in a question must
 * be changed again in its options, answer index, feedback and drawn labels.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the simple-interest total question for P=200, r=3%, t=5. Simple interest adds 200 ×
    /// 0.03 = 6 every year, so the drawing shows five equal year boxes each labelled +$6. Five
    /// years give 30 of interest and 230 in total, which is the first option.
    /// </summary>
    private static LessonStageData Frac45_4()
    {
        // The "N OF 5" eyebrows are literal text and run from 2 to 5 across Frac45_4 to Frac45_7,
        // so moving or adding a stage means retyping them.
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "P=200, r=3%, t=5 years. What is the total amount after interest?";
        string body = "";
        // Each call creates a new spec and new arrays, so no two stages share drawing data.
        AlgPlaneSpec visual = new AlgPlaneSpec();
        // This plane setup is repeated exactly in all four interest stages. The range is 16 by 10
        // units and the size is 520 by 325, both 1.6 to 1 (520/16 = 325/10 = 32.5), so changing
        // one pair without the other breaks that match.
        visual.XMin = 0;
        visual.XMax = 16;
        visual.YMin = 0;
        visual.YMax = 10;
        visual.Width = 520;
        visual.Height = 325;
        visual.Zoom = 1.35f;
        visual.Geo = true;
        // Twenty rows in five groups of four. In each group the end point of one row is the start
        // of the next, and the last row returns to the first, tracing corners such as (1.85,3.6),
        // (4.15,3.6), (4.15,6.2) and (1.85,6.2). The groups are 2.3 wide and step 2.5 along x,
        // leaving a 0.2 gap (4.15 to 4.35). Every coordinate stays inside the 0..16 by 0..10 range
        // set above.
        visual.Segments = new float[][]
        {
            new float[]{1.85f,3.6f,4.15f,3.6f,2,0,0,0,0,0}, new float[]{4.15f,3.6f,4.15f,6.2f,2,0,0,0,0,0}, new float[]{4.15f,6.2f,1.85f,6.2f,2,0,0,0,0,0}, new float[]{1.85f,6.2f,1.85f,3.6f,2,0,0,0,0,0},
            new float[]{4.35f,3.6f,6.65f,3.6f,2,0,0,0,0,0}, new float[]{6.65f,3.6f,6.65f,6.2f,2,0,0,0,0,0}, new float[]{6.65f,6.2f,4.35f,6.2f,2,0,0,0,0,0}, new float[]{4.35f,6.2f,4.35f,3.6f,2,0,0,0,0,0},
            new float[]{6.85f,3.6f,9.15f,3.6f,2,0,0,0,0,0}, new float[]{9.15f,3.6f,9.15f,6.2f,2,0,0,0,0,0}, new float[]{9.15f,6.2f,6.85f,6.2f,2,0,0,0,0,0}, new float[]{6.85f,6.2f,6.85f,3.6f,2,0,0,0,0,0},
            new float[]{9.35f,3.6f,11.65f,3.6f,2,0,0,0,0,0}, new float[]{11.65f,3.6f,11.65f,6.2f,2,0,0,0,0,0}, new float[]{11.65f,6.2f,9.35f,6.2f,2,0,0,0,0,0}, new float[]{9.35f,6.2f,9.35f,3.6f,2,0,0,0,0,0},
            new float[]{11.85f,3.6f,14.15f,3.6f,2,0,0,0,0,0}, new float[]{14.15f,3.6f,14.15f,6.2f,2,0,0,0,0,0}, new float[]{14.15f,6.2f,11.85f,6.2f,2,0,0,0,0,0}, new float[]{11.85f,6.2f,11.85f,3.6f,2,0,0,0,0,0}
        };
        // Each row starts with two values and then repeats the four corners of the matching
        // outline above, in the same order. A moved box must therefore be edited in both arrays to
        // stay aligned.
        visual.Polys = new float[][]
        {
            new float[]{2,0.35f,1.85f,3.6f,4.15f,3.6f,4.15f,6.2f,1.85f,6.2f}, new float[]{2,0.35f,4.35f,3.6f,6.65f,3.6f,6.65f,6.2f,4.35f,6.2f}, new float[]{2,0.35f,6.85f,3.6f,9.15f,3.6f,9.15f,6.2f,6.85f,6.2f}, new float[]{2,0.35f,9.35f,3.6f,11.65f,3.6f,11.65f,6.2f,9.35f,6.2f}, new float[]{2,0.35f,11.85f,3.6f,14.15f,3.6f,14.15f,6.2f,11.85f,6.2f}
        };
        // These thirteen labels line up with the thirteen TextPos rows. Each "year n" label and
        // its "+$6" label share the x of their box centre: 3, 5.5, 8, 10.5 and 13. For example,
        // box one spans 1.85..4.15, whose midpoint is 3. The labels sit at y 5.2 and 4.3, inside
        // the box's 3.6..6.2 height.
        visual.TextValues = new string[]{"start: $200","year 1","+$6","year 2","+$6","year 3","+$6","year 4","+$6","year 5","+$6","r = 3% of $200 each year","Simple interest: same amount every year"};
        visual.TextPos = new float[][]
        {
            new float[]{2,8,7,20}, new float[]{3,5.2f,7,16}, new float[]{3,4.3f,2,20},
            new float[]{5.5f,5.2f,7,16}, new float[]{5.5f,4.3f,2,20}, new float[]{8,5.2f,7,16}, new float[]{8,4.3f,2,20},
            new float[]{10.5f,5.2f,7,16}, new float[]{10.5f,4.3f,2,20}, new float[]{13,5.2f,7,16}, new float[]{13,4.3f,2,20}, new float[]{8,2.3f,6,16}, new float[]{8,9.4f,2,15}
        };
        // The option order and the index must agree: 0 selects "$230". "$30" is the interest alone
        // and "$206" is 200 plus a single year's 6, so each wrong option matches a partial step of
        // the working.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, visual, new string[] { "$230", "$30", "$206" }, 0, "I = 200×0.03×5 = 30, and 200+30=230.", "Calculate the interest first (I=Prt), then add it to the principal.");
    }

    /// <summary>
    /// A concept question whose drawing does not use the question's numbers. It shows the formula
    /// as three boxed parts, "I", "=" and "P × r × t", and is an exact literal copy of the drawing
    /// in Frac45_7.
    /// </summary>
    private static LessonStageData Frac45_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "With SIMPLE interest, does each year's interest amount change or stay the same?";
        string body = "";
        AlgPlaneSpec visual = new AlgPlaneSpec();
        visual.XMin = 0;
        visual.XMax = 16;
        visual.YMin = 0;
        visual.YMax = 10;
        visual.Width = 520;
        visual.Height = 325;
        visual.Zoom = 1.35f;
        visual.Geo = true;
        // Three outlines of four chained rows each, 3 units wide and 1.6 tall (2.8..5.8 by
        // 4.2..5.8). Between neighbouring outlines sits a group of three rows: a horizontal stroke
        // from x 5.85 to 6.45 at y 5, and two short strokes leaving (6.45,5) toward y 5.18 and
        // 4.82. The outline rows carry 1 in the fifth place, where the Frac45_4 boxes carry 2.
        visual.Segments = new float[][]
        {
            new float[]{2.8f,4.2f,5.8f,4.2f,1,0,0,0,0,0}, new float[]{5.8f,4.2f,5.8f,5.8f,1,0,0,0,0,0}, new float[]{5.8f,5.8f,2.8f,5.8f,1,0,0,0,0,0}, new float[]{2.8f,5.8f,2.8f,4.2f,1,0,0,0,0,0},
            new float[]{5.85f,5,6.45f,5,2,0,0,0,0,0}, new float[]{6.45f,5,6.25f,5.18f,2,0,0,0,0,0}, new float[]{6.45f,5,6.25f,4.82f,2,0,0,0,0,0},
            new float[]{6.5f,4.2f,9.5f,4.2f,1,0,0,0,0,0}, new float[]{9.5f,4.2f,9.5f,5.8f,1,0,0,0,0,0}, new float[]{9.5f,5.8f,6.5f,5.8f,1,0,0,0,0,0}, new float[]{6.5f,5.8f,6.5f,4.2f,1,0,0,0,0,0},
            new float[]{9.55f,5,10.15f,5,2,0,0,0,0,0}, new float[]{10.15f,5,9.95f,5.18f,2,0,0,0,0,0}, new float[]{10.15f,5,9.95f,4.82f,2,0,0,0,0,0},
            new float[]{10.2f,4.2f,13.2f,4.2f,1,0,0,0,0,0}, new float[]{13.2f,4.2f,13.2f,5.8f,1,0,0,0,0,0}, new float[]{13.2f,5.8f,10.2f,5.8f,1,0,0,0,0,0}, new float[]{10.2f,5.8f,10.2f,4.2f,1,0,0,0,0,0}
        };
        // The fill rows reuse the three outline corner sets after leading values 1 and 0.25. The
        // year boxes in Frac45_4 and Frac45_6 use 2 and 0.35 instead.
        visual.Polys = new float[][]
        {
            new float[]{1,0.25f,2.8f,4.2f,5.8f,4.2f,5.8f,5.8f,2.8f,5.8f}, new float[]{1,0.25f,6.5f,4.2f,9.5f,4.2f,9.5f,5.8f,6.5f,5.8f}, new float[]{1,0.25f,10.2f,4.2f,13.2f,4.2f,13.2f,5.8f,10.2f,5.8f}
        };
        // The three formula parts sit at x 4.3, 8 and 11.7, the midpoints of the boxes 2.8..5.8,
        // 6.5..9.5 and 10.2..13.2. The caption is placed above them at y 8.6.
        visual.TextValues = new string[]{"I","=","P × r × t","The interest formula"};
        visual.TextPos = new float[][]
        {
            new float[]{4.3f,5,7,24}, new float[]{8,5,7,24}, new float[]{11.7f,5,7,24}, new float[]{8,8.6f,2,15}
        };
        // Index 0 selects "It stays the same every year". The feedback ties this to the original
        // principal, which matches the equal +$6 steps drawn in Frac45_4.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, visual, new string[] { "It stays the same every year, based on the original principal", "It grows larger every year", "It shrinks every year" }, 0, "Simple interest is always calculated on the original principal, so each year adds the same amount.", "Unlike compound interest, simple interest does not grow based on the accumulated balance.");
    }

    /// <summary>
    /// The one-year version of the Frac45_4 layout, with a single box centred at x 8 (spanning
    /// 6.5..9.5) and its labels moved to that centre. 1000 × 0.02 × 1 = 20 gives both the "+$20"
    /// label and the first option.
    /// </summary>
    private static LessonStageData Frac45_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "P=1000, r=2%, t=1 year. What is the interest?";
        string body = "";
        AlgPlaneSpec visual = new AlgPlaneSpec();
        visual.XMin = 0;
        visual.XMax = 16;
        visual.YMin = 0;
        visual.YMax = 10;
        visual.Width = 520;
        visual.Height = 325;
        visual.Zoom = 1.35f;
        visual.Geo = true;
        // A single outline of four chained rows, like each year box in Frac45_4 but 3 units wide
        // instead of 2.3. Its fill row below uses the same leading 2 and 0.35.
        visual.Segments = new float[][]
        {
            new float[]{6.5f,3.6f,9.5f,3.6f,2,0,0,0,0,0}, new float[]{9.5f,3.6f,9.5f,6.2f,2,0,0,0,0,0}, new float[]{9.5f,6.2f,6.5f,6.2f,2,0,0,0,0,0}, new float[]{6.5f,6.2f,6.5f,3.6f,2,0,0,0,0,0}
        };
        visual.Polys = new float[][]
        {
            new float[]{2,0.35f,6.5f,3.6f,9.5f,3.6f,9.5f,6.2f,6.5f,6.2f}
        };
        // Five labels for five TextPos rows. The start label, the rate line and the caption keep
        // the Frac45_4 coordinates (2,8), (8,2.3) and (8,9.4), so both stages place those texts at
        // the same points.
        visual.TextValues = new string[]{"start: $1000","year 1","+$20","r = 2% of $1000 each year","Simple interest: same amount every year"};
        visual.TextPos = new float[][]
        {
            new float[]{2,8,7,20}, new float[]{8,5.2f,7,16}, new float[]{8,4.3f,2,20}, new float[]{8,2.3f,6,16}, new float[]{8,9.4f,2,15}
        };
        // "$2" and "$200" are ten times smaller and ten times larger than the correct 20. Only the
        // rate taken as 0.02 gives the first option.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, visual, new string[] { "$20", "$2", "$200" }, 0, "I = 1000 × 0.02 × 1 = 20.", "Multiply principal × rate (as a decimal) × time.");
    }

    /// <summary>
    /// Asks what the letters mean and rebuilds the Frac45_5 drawing as a separate literal copy, so
    /// an edit to one formula picture does not reach the other.
    /// </summary>
    private static LessonStageData Frac45_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "What do the letters in I=Prt each represent?";
        string body = "";
        AlgPlaneSpec visual = new AlgPlaneSpec();
        visual.XMin = 0;
        visual.XMax = 16;
        visual.YMin = 0;
        visual.YMax = 10;
        visual.Width = 520;
        visual.Height = 325;
        visual.Zoom = 1.35f;
        visual.Geo = true;
        // The same stroke rows as Frac45_5, in the same order. A change to this shared layout has
        // to be made in both methods.
        visual.Segments = new float[][]
        {
            new float[]{2.8f,4.2f,5.8f,4.2f,1,0,0,0,0,0}, new float[]{5.8f,4.2f,5.8f,5.8f,1,0,0,0,0,0}, new float[]{5.8f,5.8f,2.8f,5.8f,1,0,0,0,0,0}, new float[]{2.8f,5.8f,2.8f,4.2f,1,0,0,0,0,0},
            new float[]{5.85f,5,6.45f,5,2,0,0,0,0,0}, new float[]{6.45f,5,6.25f,5.18f,2,0,0,0,0,0}, new float[]{6.45f,5,6.25f,4.82f,2,0,0,0,0,0},
            new float[]{6.5f,4.2f,9.5f,4.2f,1,0,0,0,0,0}, new float[]{9.5f,4.2f,9.5f,5.8f,1,0,0,0,0,0}, new float[]{9.5f,5.8f,6.5f,5.8f,1,0,0,0,0,0}, new float[]{6.5f,5.8f,6.5f,4.2f,1,0,0,0,0,0},
            new float[]{9.55f,5,10.15f,5,2,0,0,0,0,0}, new float[]{10.15f,5,9.95f,5.18f,2,0,0,0,0,0}, new float[]{10.15f,5,9.95f,4.82f,2,0,0,0,0,0},
            new float[]{10.2f,4.2f,13.2f,4.2f,1,0,0,0,0,0}, new float[]{13.2f,4.2f,13.2f,5.8f,1,0,0,0,0,0}, new float[]{13.2f,5.8f,10.2f,5.8f,1,0,0,0,0,0}, new float[]{10.2f,5.8f,10.2f,4.2f,1,0,0,0,0,0}
        };
        visual.Polys = new float[][]
        {
            new float[]{1,0.25f,2.8f,4.2f,5.8f,4.2f,5.8f,5.8f,2.8f,5.8f}, new float[]{1,0.25f,6.5f,4.2f,9.5f,4.2f,9.5f,5.8f,6.5f,5.8f}, new float[]{1,0.25f,10.2f,4.2f,13.2f,4.2f,13.2f,5.8f,10.2f,5.8f}
        };
        // Four labels for four TextPos rows, at the same box midpoints as in Frac45_5.
        visual.TextValues = new string[]{"I","=","P × r × t","The interest formula"};
        visual.TextPos = new float[][]
        {
            new float[]{4.3f,5,7,24}, new float[]{8,5,7,24}, new float[]{11.7f,5,7,24}, new float[]{8,8.6f,2,15}
        };
        // All three options share the initials I, P, r, t ("Income, Profit, return, total" and
        // "Interest, Percent, rate, tax" match them too). The choice therefore rests on the words,
        // and index 0 selects "Interest, Principal, rate, time".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, visual, new string[] { "Interest, Principal, rate, time", "Income, Profit, return, total", "Interest, Percent, rate, tax" }, 0, "I=Interest, P=Principal, r=rate, t=time.", "Each letter stands for a specific part of the simple interest formula: Interest, Principal, rate, time.");
    }

    // --- Ratios L0 (Understanding Ratios) ---
    private static LessonStageData[] RatiosL0()
    {
        // Nine stages in a fixed order: teach, gem counter, check, five practices, complete.
        // RatiosL1 to RatiosL4 repeat this shape. The counter's two groups, 4 sapphire and 2 gold,
        // match the 4 : 2 in the teach text and the check. The check's index is 1, for "No, order
        // matters". Practice 4 uses 2, "Both are correct", because 5 : 5 reduces to 1 : 1. Every
        // Choice here ends with the same true, 0, null, "apple".
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Comparing Two Quantities", "A ratio compares two quantities.", "4 blue gems and 2 gold gems can be compared as 4 : 2."),
            LessonStageData.RlGemCounter("TRY IT", "The Ratio Chamber", "Click each gem to count it. Watch the ratio appear once both groups are counted.", "Blue Gems", "sapphire", 4, "Gold Gems", "gold", 2),
            LessonStageData.Choice("CHECK", "Is 4 : 2 the same as 2 : 4?", "", new string[] { "Yes, order does not matter", "No, order matters" }, 1, "Blue to gold (4:2) is a different comparison than gold to blue (2:4).", "Order matters in a ratio — 4:2 and 2:4 describe different comparisons.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "What does a ratio do?", "", new string[] { "Compares two quantities", "Adds two quantities together", "Always describes money" }, 0, "A ratio is specifically a comparison between two quantities.", "A ratio compares, it does not combine the quantities into one.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "A room has 6 red chairs and 3 blue chairs. What is the ratio of red to blue?", "", new string[] { "6 : 3", "3 : 6", "6 : 9" }, 0, "Red comes first since we want red to blue: 6:3.", "Match the order of the question — red to blue means red comes first.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "A room has 6 red chairs and 3 blue chairs. What is the ratio of blue to red?", "", new string[] { "6 : 3", "3 : 6", "9 : 3" }, 1, "Blue to red means blue comes first: 3:6.", "Since the question asks blue to red, blue must come first.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "If there are 5 apples and 5 oranges, what is the ratio of apples to oranges?", "", new string[] { "5 : 5", "1 : 1", "Both are correct" }, 2, "5:5 and 1:1 represent the same equal comparison.", "Both 5:5 and its simplified form 1:1 correctly describe this comparison.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why does the order of a ratio matter?", "", new string[] { "Because switching the order describes a different comparison", "It never matters", "Ratios cannot be reversed" }, 0, "Reversing the order changes which quantity is being compared to which.", "Order absolutely matters — it determines what is being compared to what.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Understanding Ratios")
        };
    }

    // --- Ratios L1 (Writing Ratios) ---
    private static LessonStageData[] RatiosL1()
    {
        // The teach text pads each equals sign with U+00A0 no-break spaces. The picker gets 5 ruby
        // and 3 emerald, and its option sets {3,4,5,6} and {2,3,4,5} each contain the right count
        // among nearby wrong ones. A changed count must still appear in its set. The check's index
        // 2 points at "5 + 3", the one option that is not a ratio.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Three Ways to Write the Same Ratio", "5 : 3 \u00A0=\u00A0 5 to 3 \u00A0=\u00A0 5/3", "Three different notations, all describing the exact same comparison."),
            LessonStageData.RlNumberPicker("TRY IT", "Write the Ratio", "Pick the correct count for each group to write the ratio of purple gems to green gems.", "Purple Gems", "ruby", 5, "Green Gems", "emerald", 3, new int[] { 3, 4, 5, 6 }, new int[] { 2, 3, 4, 5 }),
            LessonStageData.Choice("CHECK", "Which of these is NOT a valid way to write the ratio 5 to 3?", "", new string[] { "5 : 3", "5/3", "5 + 3" }, 2, "Addition combines the numbers — it does not represent a ratio comparison.", "A ratio can be written with a colon, the word to, or as a fraction — not as a sum.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Write '7 to 2' using a colon.", "", new string[] { "7 : 2", "2 : 7", "7/2 = 2" }, 0, "7 to 2 becomes 7 : 2, keeping the same order.", "Keep the numbers in the same order as written.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Write 9 : 4 as a fraction.", "", new string[] { "9/4", "4/9", "13" }, 0, "The first number becomes the numerator: 9/4.", "The first number in the ratio becomes the numerator.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Write 6/11 using the word 'to'.", "", new string[] { "6 to 11", "11 to 6", "6 to 6" }, 0, "The numerator comes first: 6 to 11.", "Keep the numerator first and denominator second.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Do 8:5, 8 to 5, and 8/5 all represent the same comparison?", "", new string[] { "Yes, three notations for the same ratio", "No, they are different ratios", "Only two of them match" }, 0, "All three notations describe the identical comparison.", "These are three different ways of writing the exact same ratio.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "A bag has 4 red marbles and 7 white marbles. Write the ratio of red to white.", "", new string[] { "4 : 7", "7 : 4", "4 : 11" }, 0, "Red to white keeps red first: 4:7.", "Match the order requested — red comes first.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Writing Ratios")
        };
    }

    // --- Ratios L2 (Reading Ratios) ---
    private static LessonStageData[] RatiosL2()
    {
        // The filler gets 3 ruby and 5 sapphire, matching the 3 : 5 in its prompt. Its own reading
        // options put "Three to five" at index 0. Every Choice in this lesson also keeps its right
        // answer first.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "What a Ratio Actually Says", "3 red gems for every 5 blue gems", "A ratio describes a rate of comparison — \"for every\" is a powerful way to read it."),
            LessonStageData.RlGemFiller("TRY IT", "Fill the Groups", "3 : 5. Click the empty slots to fill each group, then choose how to read the ratio.", "Red", "ruby", 3, "Blue", "sapphire", 5, new string[] { "Three to five", "Five to three", "Three plus five" }, 0),
            LessonStageData.Choice("CHECK", "How would you read 3 : 5 using 'for every'?", "", new string[] { "3 red gems for every 5 blue gems", "5 red gems for every 3 blue gems", "3 gems total" }, 0, "The first number pairs with for-every the second.", "The first number in the ratio is the one described for every amount of the second.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "How do you read 2 : 7?", "", new string[] { "Two to seven", "Seven to two", "Two plus seven" }, 0, "Read the numbers in order: two to seven.", "Read the ratio in the order the numbers appear.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "A recipe uses 2 cups flour for every 1 cup sugar. What ratio is this?", "", new string[] { "2 : 1", "1 : 2", "2 : 2" }, 0, "Flour comes first since it is mentioned first: 2:1.", "Match the order the quantities are mentioned in.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "5 : 8 read aloud is:", "", new string[] { "Five to eight", "Eight to five", "Five eighths only" }, 0, "Read left to right: five to eight.", "Read the numbers in the order they appear in the ratio.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "'For every 4 birds, there are 9 fish.' What ratio does this describe?", "", new string[] { "4 : 9", "9 : 4", "4 : 4" }, 0, "Birds is mentioned first, so it comes first: 4:9.", "The quantity mentioned first in the sentence comes first in the ratio.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is 'for every' a useful way to read a ratio?", "", new string[] { "It emphasizes the comparison as a repeating relationship", "It changes the ratio's value", "It only works for money" }, 0, "For every highlights that the comparison holds consistently, not just once.", "For every is a phrasing choice — it does not change the underlying ratio.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Reading Ratios")
        };
    }

    // --- Ratios L3 (Simplifying Ratios) ---
    private static LessonStageData[] RatiosL3()
    {
        // The simplifier gets 8 and 12 with divisor options {2,3,4}, and its last argument is 4,
        // the greatest common divisor. 8 ÷ 4 = 2 and 12 ÷ 4 = 3 give the 2 : 3 from the teach
        // stage. Dividing by 2 leaves 4 : 6, which is not fully reduced, and 3 does not divide 8.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "The Same Comparison, Smaller Numbers", "8 : 12 = 2 : 3", "Divide BOTH numbers by the same divisor to keep the comparison identical."),
            LessonStageData.RlSimplifier("TRY IT", "Simplify the Ratio", "8 blue gems and 12 gold gems. What number divides evenly into both?", "Blue", "sapphire", 8, "Gold", "gold", 12, new int[] { 2, 3, 4 }, 4),
            LessonStageData.Choice("CHECK", "To simplify a ratio correctly, what must happen to both numbers?", "", new string[] { "Divide both by the same number", "Divide only the larger number", "Subtract the same amount from both" }, 0, "Both numbers must be divided by the SAME divisor to keep the comparison equal.", "Dividing only one side breaks the comparison — both numbers need the same divisor.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Simplify 10 : 15.", "", new string[] { "2 : 3", "5 : 10", "10 : 5" }, 0, "10÷5=2 and 15÷5=3.", "Find the largest number that divides evenly into both 10 and 15.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Simplify 6 : 9.", "", new string[] { "2 : 3", "3 : 2", "6 : 3" }, 0, "6÷3=2 and 9÷3=3.", "Divide both numbers by 3.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "If you divide only one side of a ratio, what happens?", "", new string[] { "The comparison changes and becomes incorrect", "Nothing changes", "It always simplifies correctly" }, 0, "Dividing only one side breaks the original comparison entirely.", "Both sides must be divided together, or the ratios meaning changes.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Simplify 20 : 4.", "", new string[] { "5 : 1", "4 : 20", "10 : 2" }, 0, "20÷4=5 and 4÷4=1.", "Divide both numbers by 4.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Is 8:12 fully simplified?", "", new string[] { "No, it simplifies to 2:3", "Yes, it is fully simplified", "It cannot be simplified" }, 0, "8 and 12 share a common factor of 4, so it is not yet fully simplified.", "Check whether both 8 and 12 have a common divisor greater than 1.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Simplifying Ratios")
        };
    }

    // --- Ratios L4 (Equivalent Ratios) ---
    private static LessonStageData[] RatiosL4()
    {
        // The scaler gets 2 and 3 with multipliers {1,2,3,4}, giving 2 : 3, 4 : 6, 6 : 9 and 8 :
        // 12. The teach text lists the first three. Every answer index in this lesson is 0, and
        // the feedback recomputes each product, for example 5 × 4 = 20 and 7 × 4 = 28 for the ×4
        // practice.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Scaling a Ratio Up", "2 : 3 = 4 : 6 = 6 : 9", "Multiplying both numbers by the same amount keeps the comparison identical."),
            LessonStageData.RlEquivalent("TRY IT", "Scale the Ratio", "Start with 2 : 3. Click a multiplier and watch both groups scale together.", "Blue", "sapphire", 2, "Gold", "gold", 3, new int[] { 1, 2, 3, 4 }),
            LessonStageData.Choice("CHECK", "3 : 4 scaled by ×2 becomes:", "", new string[] { "6 : 8", "3 : 8", "6 : 4" }, 0, "Multiply BOTH numbers by 2: 3×2=6, 4×2=8.", "Both numbers in the ratio must be multiplied by the same factor.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "2 : 5 scaled by ×3 becomes:", "", new string[] { "6 : 15", "2 : 15", "6 : 5" }, 0, "2×3=6 and 5×3=15.", "Multiply both numbers by 3.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Is 4 : 6 equivalent to 2 : 3?", "", new string[] { "Yes, 2:3 scaled by 2 gives 4:6", "No, they are different", "Only if you add instead" }, 0, "2×2=4 and 3×2=6, so they represent the same comparison.", "Check whether one ratio is a scaled version of the other.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "5 : 7 scaled by ×4 becomes:", "", new string[] { "20 : 28", "20 : 7", "5 : 28" }, 0, "5×4=20 and 7×4=28.", "Multiply both numbers by 4.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Which of these is equivalent to 3 : 4?", "", new string[] { "9 : 12", "9 : 4", "3 : 8" }, 0, "3×3=9 and 4×3=12, matching the same scale factor.", "Both numbers must scale by the same factor to remain equivalent.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why does multiplying both numbers by the same factor keep the ratio equivalent?", "", new string[] { "Because the relationship between the two quantities stays the same", "Because the numbers get bigger", "Because multiplication always works" }, 0, "Scaling both sides equally preserves the underlying comparison.", "The real reason is that the relative comparison between the quantities is preserved.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Equivalent Ratios")
        };
    }
}
