/*
 * Builds the figures and stages of the statistics lessons: sampling, survey bias, frequency
 * tables, quartiles and reading data. StageCard draws the framed text card that the plain choice
 * stages pass to AlGraphChoice, here and in the Adv10 stages. StageBoxTask turns three options
 * into stacked, clickable boxes for a single click task, used by Data8_4_1 and Data8_21_1.
 * Data8_5_1 opens a slider lab instead. Every call builds new arrays, so no state is shared
 * between stages.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// The figure of the plain choice stages: a framed card from (2, 1.6) to (14, 8.2) on the 16 by
    /// 10 plane (32.5 per unit on both axes), its lines stacked 1.3 apart about the card's middle
    /// (y 4.9), and the caption above the card.
    /// </summary>
    private static AlgPlaneSpec StageCard(string caption, params string[] lines)
    {
        // Text slots hold the lines first and the caption last, so index lines.Length always holds
        // the caption. With no lines, the card shows only its caption, and the frame still draws.
        var text = new string[lines.Length + 1];
        var pos = new float[lines.Length + 1][];
        for (int i = 0; i < lines.Length; i++)
        {
            text[i] = lines[i];
            // Lines centre on y 4.9. (Length − 1)/2 − i is 1, 0 and −1 for three lines, giving y
            // 6.2, 4.9 and 3.6. For two lines it is ±0.5, giving 5.55 and 4.25; one line sits at
            // 4.9. All lines sit at x 8, the card's horizontal middle.
            pos[i] = new float[] { 8f, 4.9f + ((lines.Length - 1) / 2f - i) * 1.3f, 7f, 18f };
        }
        text[lines.Length] = caption;
        // The caption's y 9.2 puts it above the frame's top edge at 8.2.
        pos[lines.Length] = new float[] { 8f, 9.2f, 2f, 15f };
        // The four segments walk the frame bottom, right, top and left, each starting where the
        // previous one ends. The single poly covers the same four corners behind the text.
        return new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 2f, 1.6f, 14f, 1.6f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 14f, 1.6f, 14f, 8.2f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 14f, 8.2f, 2f, 8.2f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 2f, 8.2f, 2f, 1.6f, 7f, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][] { new float[] { 7f, 0.08f, 2f, 1.6f, 14f, 1.6f, 14f, 8.2f, 2f, 8.2f } },
            TextValues = text,
            TextPos = pos,
        };
    }

    /// <summary>
    /// A click task on three stacked option boxes laid out as in Data8_2_1 (x 2 to 14, each 1.7
    /// tall with 0.4 gaps: 6.7 to 8.4, 4.6 to 6.3, 2.5 to 4.2) with the goal line above them. The
    /// task taps the poly of the right box, 0 being the top one.
    /// </summary>
    private static LessonStageData StageBoxTask(string goal, string[] options, int correct, string prompt, string wrongMsg)
    {
        // Each of the three boxes owns four segments, segs[4i] to segs[4i + 3]. polys[i] and
        // pos[i] share that index, so an option's text, its drawn box and its clickable poly line
        // up.
        var segs = new float[12][];
        var polys = new float[3][];
        var pos = new float[4][];
        for (int i = 0; i < 3; i++)
        {
            // Boxes step down 2.1, which is the 1.7 height plus the 0.4 gap. i = 0 gives 6.7 to
            // 8.4, i = 1 gives 4.6 to 6.3, and i = 2 gives 2.5 to 4.2.
            float lo = 6.7f - 2.1f * i, hi = lo + 1.7f;
            segs[4 * i] = new float[] { 2f, lo, 14f, lo, 2f, 0, 0, 0, 0, 0 };
            segs[4 * i + 1] = new float[] { 14f, lo, 14f, hi, 2f, 0, 0, 0, 0, 0 };
            segs[4 * i + 2] = new float[] { 14f, hi, 2f, hi, 2f, 0, 0, 0, 0, 0 };
            segs[4 * i + 3] = new float[] { 2f, hi, 2f, lo, 2f, 0, 0, 0, 0, 0 };
            polys[i] = new float[] { 2f, 0.22f, 2f, lo, 14f, lo, 14f, hi, 2f, hi };
            // Each option's text is centred vertically in its box at lo + 0.85, half the 1.7
            // height.
            pos[i] = new float[] { 8f, lo + 0.85f, 7f, 15f };
        }
        // The goal line at y 9 sits above the top box's upper edge at 8.4.
        pos[3] = new float[] { 8f, 9f, 2f, 15f };
        // Only options[0] to options[2] are read, so options needs at least three entries and any
        // extra ones are not shown. The goal takes text slot 3, matching pos[3].
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = segs, Polys = polys, TextPos = pos,
            TextValues = new string[] { options[0], options[1], options[2], goal },
        };
        // The whole stage is one click task. correct is passed on as the box to tap, 0 being the
        // top box, so it should be 0, 1 or 2.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "",
            new AlgClickTask[] { AlTask(11, prompt, wrongMsg, correct, 1f, 0f, plane) });
    }

    static LessonStageData Data8_3_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "What is a population?", "",
        StageCard("Population vs. sample", "Population: the whole group", "Sample: a smaller chosen group"),
        new string[] { "The entire group you want to learn about", "A small group chosen from the whole", "Only the people who answer a survey" }, 0,
        "The population is everyone in the group being studied.",
        "A smaller chosen group is a sample, not the population.");

    /// <summary>
    /// The population is the 600 and the sample is the 50 actually asked; the building is neither.
    /// </summary>
    static LessonStageData Data8_3_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A school has 600 students. You ask 50 of them. What is the sample?", "",
        StageCard("Who was asked?", "School: 600 students", "Asked: 50 students"),
        new string[] { "The 50 students who were asked", "All 600 students", "The school building" }, 0,
        "The sample is the smaller group you actually ask: 50 students.",
        "The 600 students are the population; the sample is the group asked.");

    static LessonStageData Data8_3_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which sample best represents all the students in a school?", "",
        StageCard("Goal: what do all students think?", "Grades 6, 7 and 8", "Pick 20 students"),
        new string[] { "20 students picked at random from every grade", "20 students from the chess club", "The 20 students in one classroom" }, 0,
        "A random pick from every grade gives every student a fair chance.",
        "That group shares something in common, so it doesn't represent everyone.");

    static LessonStageData Data8_3_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Why do we often use a sample instead of asking the whole population?", "",
        StageCard("Ask everyone, or ask a few?", "Village: 5,000 people", "Sample: 100 people"),
        new string[] { "Asking everyone takes too long or costs too much", "A sample always gives the exact answer", "A sample needs no planning" }, 0,
        "A good sample gives useful answers much faster.",
        "A sample is an estimate; we use it because asking everyone is slow or costly.");

    /// <summary>
    /// 5 ÷ 20 = 1/4, and the 15 who don't like rainy days make up the other 3/4. The random
    /// sample's share becomes the estimate for the whole village.
    /// </summary>
    static LessonStageData Data8_3_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "In a random sample of 20 villagers, 5 like rainy days. About what fraction of the whole village likes rainy days?", "",
        StageCard("Random sample of 20", "Like rainy days: 5", "Don't: 15"),
        new string[] { "1/4", "1/5", "1/2" }, 0,
        "5 out of 20 is 1/4, so about 1/4 of the village.",
        "Divide the count by the sample size: 5 ÷ 20.");

    /// <summary>
    /// correct is 1 because the neutral question is the middle box; the two leading questions take
    /// boxes 0 and 2.
    /// </summary>
    static LessonStageData Data8_4_1() => StageBoxTask("Goal: a fair question about homework",
        new string[] { "Wouldn't you agree homework is too long?", "How much homework should students get?", "Don't you hate homework?" }, 1,
        "Click the question that does not push people toward an answer.",
        "That question is leading. Find the neutral one.");

    /// <summary>
    /// Only two options are offered here, with the biased-sample answer first.
    /// </summary>
    static LessonStageData Data8_4_2() => LessonStageData.AlGraphChoice("CHECK", "A survey about favorite sports is handed out only at a soccer game. Is the sample biased?", "",
        StageCard("Survey: favorite sport", "Handed out only at", "a soccer game"),
        new string[] { "Yes, soccer fans are likely to pick soccer", "No, everyone at a game likes all sports equally" }, 0,
        "People at a soccer game already favor soccer, so the results lean that way.",
        "The crowd at a soccer game is not representative of everyone.");

    static LessonStageData Data8_4_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which way of choosing people is least likely to be biased?", "",
        StageCard("Goal: a fair sample", "Everyone gets", "the same chance"),
        new string[] { "Choosing people at random from the whole group", "Asking only your friends", "Asking only people who volunteer online" }, 0,
        "Random selection gives everyone an equal chance, which reduces bias.",
        "That method leaves some people out, so it can favor one result.");

    static LessonStageData Data8_4_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "\"Don't you love our new park?\" is biased. Which version is neutral?", "",
        StageCard("Fix the question", "\"Don't you love", "our new park?\""),
        new string[] { "What do you think of the new park?", "Isn't the new park amazing?", "Why do you love the new park?" }, 0,
        "This version does not suggest an answer.",
        "That version still pushes people toward liking the park.");

    /// <summary>
    /// The sorting lab of GeoModeBuild's variant 0: the eight fruits of the teaching card drop into
    /// the table one per slider step, and the stage is done when all 8 are sorted.
    /// </summary>
    static LessonStageData Data8_5_1() => LessonStageData.AlGeoLab("TRY IT", "Sort the raw list of 8 fruits into the frequency table, one at a time.",
        new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        38, 0, 0, new float[] { 8f, 0f, 0f }, new int[] { 0, 8, 0, 0, 0, 0 },
        "Apple 4, Banana 2, Orange 2 — the frequency table is complete!", null);

    /// <summary>
    /// Red sits at positions 1, 3 and 5 of the list, so its frequency is 3. The distractor 2 is
    /// Blue's count, and 6 is the length of the list.
    /// </summary>
    static LessonStageData Data8_5_2() => LessonStageData.AlGraphChoice("CHECK", "List: Red, Blue, Red, Green, Red, Blue — what is the frequency of Red?", "",
        StageCard("Frequency = how many times", "Red, Blue, Red,", "Green, Red, Blue"),
        new string[] { "3", "2", "6" }, 0,
        "Red appears 3 times in the list.",
        "Count only the times Red appears.");

    /// <summary>
    /// The card aligns Q1, Q2 and Q3 above 25%, 50% and 75%, so Q2 lines up with the 50% median.
    /// </summary>
    static LessonStageData Data8_20_2() => LessonStageData.AlGraphChoice("CHECK", "Which quartile is the same as the median?", "",
        StageCard("Four parts of ordered data", "Q1      Q2      Q3", "25%     50%     75%"),
        new string[] { "Q2", "Q1", "Q3" }, 0,
        "Q2, the 50th percentile, is the median.",
        "The median splits the data in half, so it is the middle quartile.");

    static LessonStageData Data8_20_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "About what percent of the data lies below Q1?", "",
        StageCard("Q1 is the 25th percentile", "lowest quarter | Q1 | the rest"),
        new string[] { "25%", "50%", "75%" }, 0,
        "Q1 is the 25th percentile: about 25% of the values lie below it.",
        "Q1 marks off the lowest quarter of the data.");

    /// <summary>
    /// With seven ordered values, the median is the 4th, (7 + 1)/2, which is 7, leaving three
    /// values on each side.
    /// </summary>
    static LessonStageData Data8_20_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Data: 1, 3, 5, 7, 9, 11, 13. What is the median (Q2)?", "",
        StageCard("Seven values in order", "1, 3, 5, 7, 9, 11, 13"),
        new string[] { "7", "5", "9" }, 0,
        "7 is the 4th of 7 values, with three on each side.",
        "Find the middle value of the ordered list.");

    /// <summary>
    /// The lower half leaves out the median itself, so it is 1, 3, 5, whose middle value 3 is Q1.
    /// </summary>
    static LessonStageData Data8_20_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Data: 1, 3, 5, 7, 9, 11, 13 with median 7. What is Q1?", "",
        StageCard("Lower half: the values below 7", "1, 3, 5  |  7  |  9, 11, 13"),
        new string[] { "3", "1", "5" }, 0,
        "Q1 is the median of the lower half 1, 3, 5, which is 3.",
        "Take the middle of the lower half: 1, 3, 5.");

    /// <summary>
    /// The upper half, again leaving out 7, is 9, 11, 13, whose middle value 11 is Q3.
    /// </summary>
    static LessonStageData Data8_20_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Data: 1, 3, 5, 7, 9, 11, 13 with median 7. What is Q3?", "",
        StageCard("Upper half: the values above 7", "1, 3, 5  |  7  |  9, 11, 13"),
        new string[] { "11", "9", "13" }, 0,
        "Q3 is the median of the upper half 9, 11, 13, which is 11.",
        "Take the middle of the upper half: 9, 11, 13.");

    /// <summary>
    /// 75% − 25% = 50%, the middle half of the data.
    /// </summary>
    static LessonStageData Data8_20_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "About what percent of the data lies between Q1 and Q3?", "",
        StageCard("From the 25th to the 75th percentile", "Q1 | middle of the data | Q3"),
        new string[] { "50%", "25%", "75%" }, 0,
        "From the 25th to the 75th percentile is the middle 50% of the data.",
        "Subtract: 75% − 25%.");

    /// <summary>
    /// 15 − 6 = 9 goes in the top box, so correct is 0. The distractor 21 is Q1 + Q3, and 15 is Q3
    /// alone.
    /// </summary>
    static LessonStageData Data8_21_1() => StageBoxTask("Q1 = 6 and Q3 = 15: which box holds the IQR?",
        new string[] { "9", "21", "15" }, 0,
        "IQR = Q3 − Q1. Click the box with the IQR.",
        "Subtract Q1 from Q3: 15 − 6.");

    static LessonStageData Data8_26_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Rainfall: Jan 20, Feb 25, Mar 40, Apr 55, May 70 mm. Which month had the least rainfall?", "",
        StageCard("Rainfall (mm)", "Jan 20   Feb 25   Mar 40", "Apr 55   May 70"),
        new string[] { "Jan", "Feb", "May" }, 0,
        "January had 20 mm, the lowest of the five months.",
        "Look for the smallest rainfall value.");

    /// <summary>
    /// 70 − 40 = 30. The distractor 110 adds the two months instead of subtracting.
    /// </summary>
    static LessonStageData Data8_26_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "How much more rain fell in May (70 mm) than in March (40 mm)?", "",
        StageCard("Rainfall (mm)", "Mar 40", "May 70"),
        new string[] { "30 mm", "110 mm", "40 mm" }, 0,
        "70 − 40 = 30 mm more in May.",
        "Subtract March's rainfall from May's.");

    /// <summary>
    /// The month-to-month changes are +2, +3, +4 and +4, all positive, so the growth rises every
    /// month.
    /// </summary>
    static LessonStageData Data8_26_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Crop growth from January to May was 5, 7, 10, 14 and 18 cm. What is the trend?", "",
        StageCard("Crop growth (cm)", "Jan 5   Feb 7   Mar 10", "Apr 14   May 18"),
        new string[] { "It increased every month", "It decreased every month", "It stayed the same" }, 0,
        "Each month's growth is larger than the month before.",
        "Compare each month with the one before it.");

    /// <summary>
    /// Both series rise together, but the card shows only two variables, so it supports a link and
    /// not a single cause.
    /// </summary>
    static LessonStageData Data8_26_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Rainfall and crop growth rose together. Does this prove rain is the only cause of the growth?", "",
        StageCard("What does the evidence support?", "Rainfall: 20 → 70 mm", "Crop growth: 5 → 18 cm"),
        new string[] { "No, it shows a relationship, not that rain is the only cause", "Yes, rising together proves it", "Yes, any two things that rise together are cause and effect" }, 0,
        "The data supports a link, but other things like sunlight could matter too.",
        "A conclusion must not claim more than the evidence shows.");
}
