/*
 * Builds the data for a run of probability lesson stages, with one static factory per stage that
 * returns a new LessonStageData and keeps no state. Multiple-choice stages go through
 * LessonStageData.AlGraphChoice, which takes a heading, a question, an empty string, a StageCard
 * summary, three options, the number 0, and two feedback lines. The slider labs go through
 * AlGeoLab, all with the same plane spec, and differ only in the mode number, variant, start
 * values and slider range. Every choice stage lists the right option first and passes 0 after the
 * list, so if the options are reordered, that 0 must be kept matching the right option's position.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// The right option is the result of the draw; the two wrong options name the action and the
    /// bag, which the wrong-answer line separates from the outcome.
    /// </summary>
    static LessonStageData Prob9_2_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "You pull a marble from a bag and it is red. What is the outcome?", "",
        StageCard("Experiment → Outcome", "Pull a marble  →  red"),
        new string[] { "Getting a red marble", "Pulling a marble from the bag", "The bag of marbles" }, 0,
        "Red is the single result you got, so it is the outcome.",
        "Pulling the marble is the action (the experiment); the outcome is what you get.");

    /// <summary>
    /// GeoModeSampleSpace: slider steps 1 to 6 reveal the die faces, 7 to 10 the two-coin results,
    /// and the stage is done at 10.
    /// </summary>
    static LessonStageData Prob9_3_1() => LessonStageData.AlGeoLab("TRY IT", "Slide to list every possible outcome: first each face of a die, then every result of flipping two coins.",
        new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        52, 0, 0, new float[3], new int[] { 0, 10, 0, 0, 0, 0 },
        "6 outcomes for the die, 4 for two coins — nothing left out!", null);

    /// <summary>
    /// Two coins with 2 results each give 2 × 2 = 4 outcomes. Both wrong options leave out mixed
    /// results, and "HH, HT, TT" treats HT and TH as one outcome, which the last line warns
    /// against.
    /// </summary>
    static LessonStageData Prob9_3_2() => LessonStageData.AlGraphChoice("CHECK", "What is the sample space for flipping two coins?", "",
        StageCard("Flip two coins", "Coin 1: H or T", "Coin 2: H or T"),
        new string[] { "HH, HT, TH, TT", "HH, TT", "HH, HT, TT" }, 0,
        "All four results: HH, HT, TH and TT.",
        "HT and TH are different outcomes, so list every one.");

    /// <summary>
    /// Four equal sections give one outcome per color, so 4. The card lists the colors so the count
    /// can be read off directly.
    /// </summary>
    static LessonStageData Prob9_3_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A spinner has 4 equal sections: red, blue, green and yellow. How many outcomes are in its sample space?", "",
        StageCard("Spin once", "red   blue   green   yellow"),
        new string[] { "4", "1", "8" }, 0,
        "Each of the 4 colors is one possible outcome.",
        "Count every section the spinner can land on.");

    /// <summary>
    /// Pairing gives 2 × 6 = 12, which the card shows as H1 to H6 and T1 to T6. The wrong option 8
    /// equals 2 + 6 and the wrong option 6 counts the die alone.
    /// </summary>
    static LessonStageData Prob9_3_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "You flip a coin and roll a die. How many outcomes are in the sample space?", "",
        StageCard("Coin and die together", "H1, H2, … H6", "T1, T2, … T6"),
        new string[] { "12", "8", "6" }, 0,
        "2 coin results × 6 die results = 12 outcomes.",
        "Pair each coin result with each of the 6 die faces.");

    /// <summary>
    /// A die has six faces, so the list 1 to 5 lacks one outcome. The other options call the list
    /// complete or restrict it to even numbers.
    /// </summary>
    static LessonStageData Prob9_3_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Sam lists the sample space for rolling a die as 1, 2, 3, 4, 5. What is wrong?", "",
        StageCard("Sam's list", "1, 2, 3, 4, 5"),
        new string[] { "It is missing the outcome 6", "Nothing, it is complete", "It should list only even numbers" }, 0,
        "A sample space must include every outcome, and 6 is missing.",
        "Check the list against all six faces of the die.");

    /// <summary>
    /// GeoModeExperiment's coin (variant 0): the slider picks the batch per press (1, 10, 50 or
    /// 100 flips) and the stage is done after 100 flips.
    /// </summary>
    static LessonStageData Prob9_4_1() => LessonStageData.AlGeoLab("TRY IT", "Flip the coin at least 100 times (the slider sets how many per press) and watch the experimental probability of heads.",
        new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        51, 0, 0, new float[3], new int[] { 0, 3, 0, 0, 0, 0 },
        "After many flips, heads ÷ flips settles close to 0.5!", "Flip the coin");

    /// <summary>
    /// The chance scale of Prob9_1_1 in tenths: 3 red of 10 gems puts the marker at 0.3.
    /// </summary>
    static LessonStageData Prob9_5_1() => LessonStageData.AlGeoLab("TRY IT", "A bag holds 3 red and 7 blue gems. Without drawing, slide the marker to the probability of drawing red.",
        new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        50, 0, 0, new float[] { 3, 0, 0 }, new int[] { 0, 10, 0, 0, 0, 0 },
        "3 favorable ÷ 10 total = 0.3, worked out before a single draw!", null);

    /// <summary>
    /// The single favorable face against 6 faces gives 1/6. The option 4/6 uses the face value 4 as
    /// if it were a count, and 1/4 inverts the face value.
    /// </summary>
    static LessonStageData Prob9_5_2() => LessonStageData.AlGraphChoice("CHECK", "What is the theoretical probability of rolling a 4 on a standard die?", "",
        StageCard("favorable ÷ total", "Favorable: 4", "Total: 1, 2, 3, 4, 5, 6"),
        new string[] { "1/6", "1/4", "4/6" }, 0,
        "One favorable outcome out of 6: P(4) = 1/6.",
        "Count the favorable outcomes (one) over all 6 outcomes.");

    /// <summary>
    /// 3 green of 8 sections gives 3/8. The option 3/5 divides by the 8 − 3 = 5 other sections, and
    /// 5/8 is the chance of not green.
    /// </summary>
    static LessonStageData Prob9_5_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A spinner has 8 equal sections, and 3 of them are green. What is P(green)?", "",
        StageCard("favorable ÷ total", "Green: 3 sections", "All: 8 sections"),
        new string[] { "3/8", "3/5", "5/8" }, 0,
        "3 green sections out of 8: P(green) = 3/8.",
        "Divide the green sections by all 8 sections.");

    /// <summary>
    /// This and the next three stages repeat the same table word for word in the question and in
    /// the StageCard. A changed cell must be changed in both places and in all four stages, and the
    /// totals must stay consistent: rows 8+5+2=15, 6+7+4=17, 5+6+7=18; columns 19, 18, 13; grand
    /// total 50 both ways. Here Music is 5 + 7 + 6 = 18, 7 is the Grade 7 Music cell alone, and 13
    /// is the Art total.
    /// </summary>
    static LessonStageData Prob9_13_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. How many students chose Music in total?", "",
        StageCard("Soccer / Music / Art / Total", "Grade 6: 8 / 5 / 2 / 15", "Grade 7: 6 / 7 / 4 / 17", "Grade 8: 5 / 6 / 7 / 18", "Total: 19 / 18 / 13 / 50"),
        new string[] { "18", "7", "13" }, 0,
        "5 + 7 + 6 = 18, the Music column total.",
        "Read the bottom of the Music column, or add its three cells.");

    /// <summary>
    /// The Grade 7 row total is 6 + 7 + 4 = 17. The option 7 is that row's Music cell, and 15 is
    /// the Grade 6 row total.
    /// </summary>
    static LessonStageData Prob9_13_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. How many Grade 7 students were surveyed?", "",
        StageCard("Soccer / Music / Art / Total", "Grade 6: 8 / 5 / 2 / 15", "Grade 7: 6 / 7 / 4 / 17", "Grade 8: 5 / 6 / 7 / 18", "Total: 19 / 18 / 13 / 50"),
        new string[] { "17", "7", "15" }, 0,
        "6 + 7 + 4 = 17, the Grade 7 row total.",
        "Read the end of the Grade 7 row, or add its three cells.");

    /// <summary>
    /// The Soccer total 19 over the grand total 50 gives 19/50. The option 8/15 is Grade 6 Soccer
    /// over the Grade 6 total, and 19/31 divides by Music plus Art, 18 + 13.
    /// </summary>
    static LessonStageData Prob9_13_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. What fraction of all students chose Soccer?", "",
        StageCard("Soccer / Music / Art / Total", "Grade 6: 8 / 5 / 2 / 15", "Grade 7: 6 / 7 / 4 / 17", "Grade 8: 5 / 6 / 7 / 18", "Total: 19 / 18 / 13 / 50"),
        new string[] { "19/50", "8/15", "19/31" }, 0,
        "19 of the 50 students chose Soccer: 19/50.",
        "Divide the Soccer total by the grand total, 50.");

    /// <summary>
    /// The single cell where Grade 6 meets Soccer, 8, over all 50 students gives 8/50. The option
    /// 8/15 is P(Soccer | Grade 6) and 8/19 is P(Grade 6 | Soccer), the conditional forms that the
    /// wrong-answer line steers away from.
    /// </summary>
    static LessonStageData Prob9_13_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. A student is picked at random. What is P(Grade 6 and Soccer)?", "",
        StageCard("Soccer / Music / Art / Total", "Grade 6: 8 / 5 / 2 / 15", "Grade 7: 6 / 7 / 4 / 17", "Grade 8: 5 / 6 / 7 / 18", "Total: 19 / 18 / 13 / 50"),
        new string[] { "8/50", "8/15", "8/19" }, 0,
        "8 students are in Grade 6 and chose Soccer, out of 50: 8/50.",
        "Both must be true, so use that one cell over the grand total.");

    /// <summary>
    /// GeoModeFilter: the slider turns the blue-robe filter on, which the CHECK stage after it
    /// reads as 3 wizards of 8 blue people.
    /// </summary>
    static LessonStageData Prob9_14_1() => LessonStageData.AlGeoLab("TRY IT", "Turn on the filter to keep only the blue robes. Watch the sample space shrink.",
        new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        57, 0, 0, new float[3], new int[] { 0, 1, 0, 0, 0, 0 },
        "Given blue, only 8 people count and 3 are wizards: P(wizard | blue) = 3/8!", null);

    /// <summary>
    /// 4! = 24 and 2! · 2! = 4, so C(4,2) = 24 ÷ 4 = 6. The option 12 equals 4 × 3, the ordered
    /// count.
    /// </summary>
    static LessonStageData Prob9_19_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What is C(4,2)?", "",
        StageCard("C(n,r) = n! ÷ (r!(n−r)!)", "C(4,2) = 4! ÷ (2! · 2!)"),
        new string[] { "6", "12", "8" }, 0,
        "24 ÷ (2 · 2) = 6 different pairs.",
        "Compute 4! ÷ (2! · 2!) = 24 ÷ 4.");

    /// <summary>
    /// 5! = 120 and 2! · 3! = 2 · 6 = 12, so C(5,2) = 120 ÷ 12 = 10. The option 20 is the ordered
    /// count 5 × 4, which the wrong-answer line explains counts each pair twice. The option 25 is 5
    /// × 5.
    /// </summary>
    static LessonStageData Prob9_19_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "How many ways can you choose 2 pizza toppings from 5?", "",
        StageCard("Order doesn't matter", "C(5,2) = 5! ÷ (2! · 3!)"),
        new string[] { "10", "20", "25" }, 0,
        "C(5,2) = 120 ÷ (2 · 6) = 10.",
        "Order doesn't matter: the 20 ordered picks count each pair twice.");

    /// <summary>
    /// GeoModeExperiment's five-coin draw (variant 7): each press flips 5 coins per trial and the
    /// stage is done after 50 trials.
    /// </summary>
    static LessonStageData Prob9_20_1() => LessonStageData.AlGeoLab("TRY IT", "Flip 5 coins at a time, at least 50 times. How often do exactly 3 heads come up?",
        new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        51, 7, 0, new float[3], new int[] { 0, 3, 0, 0, 0, 0 },
        "Exactly 3 heads lands near 10/32 ≈ 0.31 of the time: C(5,3) ways × (1/2)⁵!", "Flip 5 coins");
}
