/*
 * Builds the lesson stages for two probability topics: a likelihood scale running from impossible
 * to certain, and the difference between an experiment and its outcome. Each static method creates
 * a new AlgPlaneSpec on a 16-by-10 plane. It draws shapes as segment lists with matching filled
 * polygons, places text by coordinates, and passes the result to a LessonStageData factory along
 * with the prompt and answer texts. The multiple-choice stages go through AlGraphChoice, and
 * Prob9_2_1 goes through AlGeoLab with an empty plane and a button caption. No state is shared
 * between the methods or kept between calls, so they can run in any order. The same geometry is
 * written out separately in each method, so a layout change has to be repeated in every copy.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
#region Prob9_1_5

/// <summary>
/// Draws the 0-to-1 scale as a thin bar from x 2 to x 14, with ticks every 3 units, so a
/// probability p sits at x = 2 + 12p (0.25 → 5, 0.75 → 11). Two 16-sided polygons of radius 0.8
/// stand for coins, centred at (6.2, 6.6) and (9.8, 6.6) (7 − 6.2 = 0.8, 7.4 − 6.6 = 0.8). Each
/// coin is traced once as segments and once as a fill polygon, and H and T are placed at the two
/// centres. Nothing on the bar marks the answer.
/// </summary>
static LessonStageData Prob9_1_5() // PRACTICE 3 OF 5 — impossible … certain
{
    string eyebrow = "PRACTICE 3 OF 5";
    string question = "Where does 'flip a coin and get heads or tails' land?";
    string body = "";
    // The bar runs from y 2.3 to 2.9. Its four outline segments and the first polygon list the
    // same corners, so moving the bar means editing both. The tick segments span y 2.1 to 3.1,
    // overhanging the bar by 0.2 on each side. Number labels sit 0.8 below the bar at y 1.5 and
    // word labels 0.9 above it at y 3.8, each pair sharing its tick's x.
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,2.3f,14f,2.3f,1,0,0,0,0,0.0f},
            new float[]{14f,2.3f,14f,2.9f,1,0,0,0,0,0.0f},
            new float[]{14f,2.9f,2f,2.9f,1,0,0,0,0,0.0f},
            new float[]{2f,2.9f,2f,2.3f,1,0,0,0,0,0.0f},
            new float[]{2f,2.1f,2f,3.1f,7,0,0,0,0,0.0f},
            new float[]{5f,2.1f,5f,3.1f,7,0,0,0,0,0.0f},
            new float[]{8f,2.1f,8f,3.1f,7,0,0,0,0,0.0f},
            new float[]{11f,2.1f,11f,3.1f,7,0,0,0,0,0.0f},
            new float[]{14f,2.1f,14f,3.1f,7,0,0,0,0,0.0f},
            new float[]{7f,6.6f,6.94f,6.91f,2,0,0,0,0,0.0f},
            new float[]{6.94f,6.91f,6.77f,7.17f,2,0,0,0,0,0.0f},
            new float[]{6.77f,7.17f,6.51f,7.34f,2,0,0,0,0,0.0f},
            new float[]{6.51f,7.34f,6.2f,7.4f,2,0,0,0,0,0.0f},
            new float[]{6.2f,7.4f,5.89f,7.34f,2,0,0,0,0,0.0f},
            new float[]{5.89f,7.34f,5.63f,7.17f,2,0,0,0,0,0.0f},
            new float[]{5.63f,7.17f,5.46f,6.91f,2,0,0,0,0,0.0f},
            new float[]{5.46f,6.91f,5.4f,6.6f,2,0,0,0,0,0.0f},
            new float[]{5.4f,6.6f,5.46f,6.29f,2,0,0,0,0,0.0f},
            new float[]{5.46f,6.29f,5.63f,6.03f,2,0,0,0,0,0.0f},
            new float[]{5.63f,6.03f,5.89f,5.86f,2,0,0,0,0,0.0f},
            new float[]{5.89f,5.86f,6.2f,5.8f,2,0,0,0,0,0.0f},
            new float[]{6.2f,5.8f,6.51f,5.86f,2,0,0,0,0,0.0f},
            new float[]{6.51f,5.86f,6.77f,6.03f,2,0,0,0,0,0.0f},
            new float[]{6.77f,6.03f,6.94f,6.29f,2,0,0,0,0,0.0f},
            new float[]{6.94f,6.29f,7f,6.6f,2,0,0,0,0,0.0f},
            new float[]{10.6f,6.6f,10.54f,6.91f,2,0,0,0,0,0.0f},
            new float[]{10.54f,6.91f,10.37f,7.17f,2,0,0,0,0,0.0f},
            new float[]{10.37f,7.17f,10.11f,7.34f,2,0,0,0,0,0.0f},
            new float[]{10.11f,7.34f,9.8f,7.4f,2,0,0,0,0,0.0f},
            new float[]{9.8f,7.4f,9.49f,7.34f,2,0,0,0,0,0.0f},
            new float[]{9.49f,7.34f,9.23f,7.17f,2,0,0,0,0,0.0f},
            new float[]{9.23f,7.17f,9.06f,6.91f,2,0,0,0,0,0.0f},
            new float[]{9.06f,6.91f,9f,6.6f,2,0,0,0,0,0.0f},
            new float[]{9f,6.6f,9.06f,6.29f,2,0,0,0,0,0.0f},
            new float[]{9.06f,6.29f,9.23f,6.03f,2,0,0,0,0,0.0f},
            new float[]{9.23f,6.03f,9.49f,5.86f,2,0,0,0,0,0.0f},
            new float[]{9.49f,5.86f,9.8f,5.8f,2,0,0,0,0,0.0f},
            new float[]{9.8f,5.8f,10.11f,5.86f,2,0,0,0,0,0.0f},
            new float[]{10.11f,5.86f,10.37f,6.03f,2,0,0,0,0,0.0f},
            new float[]{10.37f,6.03f,10.54f,6.29f,2,0,0,0,0,0.0f},
            new float[]{10.54f,6.29f,10.6f,6.6f,2,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.3f,2f,2.3f,14f,2.3f,14f,2.9f,2f,2.9f},
            new float[]{2f,0.3f,7f,6.6f,6.94f,6.91f,6.77f,7.17f,6.51f,7.34f,6.2f,7.4f,5.89f,7.34f,5.63f,7.17f,5.46f,6.91f,5.4f,6.6f,5.46f,6.29f,5.63f,6.03f,5.89f,5.86f,6.2f,5.8f,6.51f,5.86f,6.77f,6.03f,6.94f,6.29f},
            new float[]{2f,0.3f,10.6f,6.6f,10.54f,6.91f,10.37f,7.17f,10.11f,7.34f,9.8f,7.4f,9.49f,7.34f,9.23f,7.17f,9.06f,6.91f,9f,6.6f,9.06f,6.29f,9.23f,6.03f,9.49f,5.86f,9.8f,5.8f,10.11f,5.86f,10.37f,6.03f,10.54f,6.29f},
        },
        TextValues = new string[] { "0", "Impossible", "0.25", "Unlikely", "0.5", "Even chance", "0.75", "Likely", "1", "Certain", "Flip a coin: heads or tails", "H", "T" },
        TextPos = new float[][] {
            new float[]{2f,1.5f,6,14},
            new float[]{2f,3.8f,6,13},
            new float[]{5f,1.5f,6,14},
            new float[]{5f,3.8f,6,13},
            new float[]{8f,1.5f,6,14},
            new float[]{8f,3.8f,6,13},
            new float[]{11f,1.5f,6,14},
            new float[]{11f,3.8f,6,13},
            new float[]{14f,1.5f,6,14},
            new float[]{14f,3.8f,6,13},
            new float[]{8f,9f,2,15},
            new float[]{6.2f,6.6f,7,20},
            new float[]{9.8f,6.6f,7,20},
        }
    };
    // "Certain (1)" is the option the first feedback text explains, and it is at index 0, the
    // value passed right after the options array. The second text gives the reason the other
    // choices miss: the two faces cover every outcome.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Certain (1)", "Impossible (0)", "Even (0.5)" }, 0, "A coin must land on one or the other, so this is certain.", "Heads or tails covers every possible outcome of the flip.");
}
#endregion

#region Prob9_1_6

/// <summary>
/// Uses the same 2-to-14 scale but raises the bar to y 4.1–4.7. It adds a triangle whose tip (12.8,
/// 4.75) sits just above the bar at the 0.9 position: 2 + 12 × 0.9 = 12.8. The base corners are
/// 0.45 on either side at y 6.3, and the "0.9" label sits above them at the same x. Showing a
/// different probability means moving the tip, both corners and the label together.
/// </summary>
static LessonStageData Prob9_1_6() // PRACTICE 4 OF 5 — 0.9 close to certain
{
    string eyebrow = "PRACTICE 4 OF 5";
    string question = "An event has a probability of 0.9. Is it more likely to happen or not happen?";
    string body = "";
    // Every label moves up by 1.8 along with the bar: numbers at y 3.3 and words at y 5.6. This
    // keeps the same 0.8 gap below the bar and 0.9 gap above it as in Prob9_1_5.
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,4.1f,14f,4.1f,1,0,0,0,0,0.0f},
            new float[]{14f,4.1f,14f,4.7f,1,0,0,0,0,0.0f},
            new float[]{14f,4.7f,2f,4.7f,1,0,0,0,0,0.0f},
            new float[]{2f,4.7f,2f,4.1f,1,0,0,0,0,0.0f},
            new float[]{2f,3.9f,2f,4.9f,7,0,0,0,0,0.0f},
            new float[]{5f,3.9f,5f,4.9f,7,0,0,0,0,0.0f},
            new float[]{8f,3.9f,8f,4.9f,7,0,0,0,0,0.0f},
            new float[]{11f,3.9f,11f,4.9f,7,0,0,0,0,0.0f},
            new float[]{14f,3.9f,14f,4.9f,7,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.3f,2f,4.1f,14f,4.1f,14f,4.7f,2f,4.7f},
            new float[]{2f,0.95f,12.8f,4.75f,12.35f,6.3f,13.25f,6.3f},
        },
        TextValues = new string[] { "0", "Impossible", "0.25", "Unlikely", "0.5", "Even chance", "0.75", "Likely", "1", "Certain", "0.9", "An event with probability 0.9" },
        TextPos = new float[][] {
            new float[]{2f,3.3f,6,14},
            new float[]{2f,5.6f,6,13},
            new float[]{5f,3.3f,6,14},
            new float[]{5f,5.6f,6,13},
            new float[]{8f,3.3f,6,14},
            new float[]{8f,5.6f,6,13},
            new float[]{11f,3.3f,6,14},
            new float[]{11f,5.6f,6,13},
            new float[]{14f,3.3f,6,14},
            new float[]{14f,5.6f,6,13},
            new float[]{12.8f,6.9f,2,15},
            new float[]{8f,9f,2,15},
        }
    };
    // The correct choice, "More likely to happen", is at index 0. Both feedback texts rely on 0.9
    // being close to the tick at x 14, labelled 1 and Certain.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "More likely to happen", "More likely NOT to happen", "Equally likely either way" }, 0, "0.9 is close to 1 (certain), so it is very likely to happen.", "The closer a probability is to 1, the more likely the event is to happen.");
}
#endregion

#region Prob9_1_7

/// <summary>
/// Keeps only three ticks, at x 2, 8 and 14, labelled 0, 0.5 and 1. It has no word labels and no
/// marker. The asked-for value maps to 2 + 12 × 0.5 = 8, the middle of the bar.
/// </summary>
static LessonStageData Prob9_1_7() // PRACTICE 5 OF 5 — even chance
{
    string eyebrow = "PRACTICE 5 OF 5";
    string question = "Which value on the scale means an event is equally likely to happen or not?";
    string body = "";
    // The 0.5 tick, its label and the caption at (8, 9) all share x 8, which is also the centre of
    // the 0-to-16 plane. The caption lines up with the middle tick only because the scale is
    // centred on the plane.
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,4.1f,14f,4.1f,1,0,0,0,0,0.0f},
            new float[]{14f,4.1f,14f,4.7f,1,0,0,0,0,0.0f},
            new float[]{14f,4.7f,2f,4.7f,1,0,0,0,0,0.0f},
            new float[]{2f,4.7f,2f,4.1f,1,0,0,0,0,0.0f},
            new float[]{2f,3.9f,2f,4.9f,7,0,0,0,0,0.0f},
            new float[]{8f,3.9f,8f,4.9f,7,0,0,0,0,0.0f},
            new float[]{14f,3.9f,14f,4.9f,7,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.3f,2f,4.1f,14f,4.1f,14f,4.7f,2f,4.7f},
        },
        TextValues = new string[] { "0", "0.5", "1", "Which value means an even chance?" },
        TextPos = new float[][] {
            new float[]{2f,3.3f,6,14},
            new float[]{8f,3.3f,6,14},
            new float[]{14f,3.3f,6,14},
            new float[]{8f,9f,2,15},
        }
    };
    // 0.5 is listed first, at index 0. The two other options are the ends of the scale, which is
    // why a single wrong-answer message covering "impossible or certain" serves both.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "0.5", "0", "1" }, 0, "0.5 sits exactly in the middle — an even chance.", "That value represents impossible or certain, not an even chance.");
}
#endregion

#region Prob9_2_1

/// <summary>
/// An interactive stage rather than a multiple-choice one. The plane has the same bounds, size and
/// zoom as the choice stages but no segments, polygons or text of its own.
/// </summary>
static LessonStageData Prob9_2_1()
{
    var graph = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
    // The instruction text asks for three rolls, and the last string is the button caption. The
    // float and int arrays are newly allocated and zero-filled on each call, so a rebuilt stage
    // carries no values over from a previous build. What 51, 2 and 0 select is decided inside
    // AlGeoLab.
    return LessonStageData.AlGeoLab("TRY IT", "Press the button to roll — then notice the experiment and the outcome. Roll three times.", graph, 51, 2, 0, new float[3], new int[6], "The roll is the experiment; the number you land on is the outcome!", "Roll the die");
}
#endregion

#region Prob9_2_2

/// <summary>
/// Lays out an experiment-to-outcome diagram with two boxes, one from x 2 to 6.6 and one from x 9.4
/// to 14, both spanning y 3.4 to 6. An arrow runs from x 6.9 to 9.1 at y 4.7, and its head is two
/// short segments back to x 8.6 at y 5.1 and 4.3. The box labels sit at the box centres: (2 + 6.6)
/// / 2 = 4.3 and (9.4 + 14) / 2 = 11.7, at y (3.4 + 6) / 2 = 4.7. Prob9_2_3, Prob9_2_4 and
/// Prob9_2_6 each repeat this layout as their own copy.
/// </summary>
static LessonStageData Prob9_2_2() // CHECK — experiment vs outcome
{
    string eyebrow = "CHECK";
    string question = "You flip a coin. What is the experiment, and what is the outcome, if it lands on tails?";
    string body = "";
    // Each box's outline segments carry the same value in their fifth slot as the first value of
    // that box's fill polygon: 1 for the left box and 2 for the right. The arrow segments carry 0.
    // This file adds a fourth text at (8, 2.4), under the arrow and 1 unit below the boxes' bottom
    // edge at y 3.4.
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,3.4f,6.6f,3.4f,1,0,0,0,0,0.0f},
            new float[]{6.6f,3.4f,6.6f,6f,1,0,0,0,0,0.0f},
            new float[]{6.6f,6f,2f,6f,1,0,0,0,0,0.0f},
            new float[]{2f,6f,2f,3.4f,1,0,0,0,0,0.0f},
            new float[]{9.4f,3.4f,14f,3.4f,2,0,0,0,0,0.0f},
            new float[]{14f,3.4f,14f,6f,2,0,0,0,0,0.0f},
            new float[]{14f,6f,9.4f,6f,2,0,0,0,0,0.0f},
            new float[]{9.4f,6f,9.4f,3.4f,2,0,0,0,0,0.0f},
            new float[]{6.9f,4.7f,9.1f,4.7f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,5.1f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,4.3f,0,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.25f,2f,3.4f,6.6f,3.4f,6.6f,6f,2f,6f},
            new float[]{2f,0.25f,9.4f,3.4f,14f,3.4f,14f,6f,9.4f,6f},
        },
        TextValues = new string[] { "Flip a coin", "Tails", "Experiment → Outcome", "the action → the single result" },
        TextPos = new float[][] {
            new float[]{4.3f,4.7f,7,18},
            new float[]{11.7f,4.7f,7,18},
            new float[]{8f,9f,2,15},
            new float[]{8f,2.4f,6,15},
        }
    };
    // The option naming flipping as the experiment and tails as the outcome is at index 0. The
    // reversed pairing and the "same thing" option are the two wrong choices.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Experiment: flipping the coin. Outcome: tails.", "Experiment: tails. Outcome: flipping the coin.", "They are the same thing." }, 0, "The action is the experiment; the single result is the outcome.", "The experiment is the action you take — the outcome is what you get from it.");
}
#endregion

#region Prob9_2_3

/// <summary>
/// Same two-box diagram as Prob9_2_2, but the outcome box shows "?", so only the action is filled
/// in. There is also no fourth text under the arrow.
/// </summary>
static LessonStageData Prob9_2_3() // PRACTICE 1 OF 5 — spinning → experiment
{
    // The eyebrow counters are plain strings. They restart at "1 OF 5" in this region, so they do
    // not follow from method order and must be edited by hand if stages are reordered.
    string eyebrow = "PRACTICE 1 OF 5";
    string question = "Spinning a spinner is an example of a(n):";
    string body = "";
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,3.4f,6.6f,3.4f,1,0,0,0,0,0.0f},
            new float[]{6.6f,3.4f,6.6f,6f,1,0,0,0,0,0.0f},
            new float[]{6.6f,6f,2f,6f,1,0,0,0,0,0.0f},
            new float[]{2f,6f,2f,3.4f,1,0,0,0,0,0.0f},
            new float[]{9.4f,3.4f,14f,3.4f,2,0,0,0,0,0.0f},
            new float[]{14f,3.4f,14f,6f,2,0,0,0,0,0.0f},
            new float[]{14f,6f,9.4f,6f,2,0,0,0,0,0.0f},
            new float[]{9.4f,6f,9.4f,3.4f,2,0,0,0,0,0.0f},
            new float[]{6.9f,4.7f,9.1f,4.7f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,5.1f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,4.3f,0,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.25f,2f,3.4f,6.6f,3.4f,6.6f,6f,2f,6f},
            new float[]{2f,0.25f,9.4f,3.4f,14f,3.4f,14f,6f,9.4f,6f},
        },
        TextValues = new string[] { "Spin the spinner", "?", "What kind of thing is this?" },
        TextPos = new float[][] {
            new float[]{4.3f,4.7f,7,18},
            new float[]{11.7f,4.7f,7,18},
            new float[]{8f,9f,2,15},
        }
    };
    // "Experiment" is at index 0. The second feedback text tells a learner who picked a
    // result-type answer that the spinner action is the experiment.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Experiment", "Outcome", "Sample space" }, 0, "Spinning the spinner is the action — the experiment.", "That describes the action itself, which is the experiment, not the result.");
}
#endregion

#region Prob9_2_4

/// <summary>
/// Same diagram again with both boxes filled in, "Spin the spinner" leading to "Blue". Here the
/// right-hand box is the thing being classified, the reverse of Prob9_2_3.
/// </summary>
static LessonStageData Prob9_2_4() // PRACTICE 2 OF 5 — blue → outcome
{
    string eyebrow = "PRACTICE 2 OF 5";
    string question = "Landing on blue after spinning a spinner is an example of a(n):";
    string body = "";
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,3.4f,6.6f,3.4f,1,0,0,0,0,0.0f},
            new float[]{6.6f,3.4f,6.6f,6f,1,0,0,0,0,0.0f},
            new float[]{6.6f,6f,2f,6f,1,0,0,0,0,0.0f},
            new float[]{2f,6f,2f,3.4f,1,0,0,0,0,0.0f},
            new float[]{9.4f,3.4f,14f,3.4f,2,0,0,0,0,0.0f},
            new float[]{14f,3.4f,14f,6f,2,0,0,0,0,0.0f},
            new float[]{14f,6f,9.4f,6f,2,0,0,0,0,0.0f},
            new float[]{9.4f,6f,9.4f,3.4f,2,0,0,0,0,0.0f},
            new float[]{6.9f,4.7f,9.1f,4.7f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,5.1f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,4.3f,0,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.25f,2f,3.4f,6.6f,3.4f,6.6f,6f,2f,6f},
            new float[]{2f,0.25f,9.4f,3.4f,14f,3.4f,14f,6f,9.4f,6f},
        },
        TextValues = new string[] { "Spin the spinner", "Blue", "What kind of thing is this?" },
        TextPos = new float[][] {
            new float[]{4.3f,4.7f,7,18},
            new float[]{11.7f,4.7f,7,18},
            new float[]{8f,9f,2,15},
        }
    };
    // "Outcome" is at index 0. "Formula" is a distractor that matches no part of the diagram.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Outcome", "Experiment", "Formula" }, 0, "Landing on blue is the single result — the outcome.", "That is the result of the experiment, which makes it the outcome.");
}
#endregion

#region Prob9_2_5

/// <summary>
/// Draws six dice as 1.7-unit squares starting at x 1.65 and stepping 2.2, so their centres fall at
/// x 2.5, 4.7, 6.9, 9.1, 11.3 and 13.5, all at y 5. The 21 points are the pips, 1 + 2 + … + 6, each
/// set 0.45 from its die's centre. Die 1 has only its centre, die 3 runs diagonally through the
/// centre, and die 6 has two columns of three.
/// </summary>
static LessonStageData Prob9_2_5() // PRACTICE 3 OF 5 — six die faces
{
    string eyebrow = "PRACTICE 3 OF 5";
    string question = "How many possible outcomes does rolling a standard six-sided die have?";
    string body = "";
    // Each square is listed twice, as four outline segments and as a fill polygon with the same
    // four corners. All six polygons share the leading pair 1, 0.25, so the dice look alike and
    // only the pips tell them apart.
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Points = new float[][] {
            new float[]{2.5f,5f,7,0},
            new float[]{4.25f,5.45f,7,0},
            new float[]{5.15f,4.55f,7,0},
            new float[]{6.45f,5.45f,7,0},
            new float[]{6.9f,5f,7,0},
            new float[]{7.35f,4.55f,7,0},
            new float[]{8.65f,5.45f,7,0},
            new float[]{9.55f,5.45f,7,0},
            new float[]{8.65f,4.55f,7,0},
            new float[]{9.55f,4.55f,7,0},
            new float[]{10.85f,5.45f,7,0},
            new float[]{11.75f,5.45f,7,0},
            new float[]{11.3f,5f,7,0},
            new float[]{10.85f,4.55f,7,0},
            new float[]{11.75f,4.55f,7,0},
            new float[]{13.05f,5.45f,7,0},
            new float[]{13.95f,5.45f,7,0},
            new float[]{13.05f,5f,7,0},
            new float[]{13.95f,5f,7,0},
            new float[]{13.05f,4.55f,7,0},
            new float[]{13.95f,4.55f,7,0},
        },
        Segments = new float[][] {
            new float[]{1.65f,4.15f,3.35f,4.15f,1,0,0,0,0,0.0f},
            new float[]{3.35f,4.15f,3.35f,5.85f,1,0,0,0,0,0.0f},
            new float[]{3.35f,5.85f,1.65f,5.85f,1,0,0,0,0,0.0f},
            new float[]{1.65f,5.85f,1.65f,4.15f,1,0,0,0,0,0.0f},
            new float[]{3.85f,4.15f,5.55f,4.15f,1,0,0,0,0,0.0f},
            new float[]{5.55f,4.15f,5.55f,5.85f,1,0,0,0,0,0.0f},
            new float[]{5.55f,5.85f,3.85f,5.85f,1,0,0,0,0,0.0f},
            new float[]{3.85f,5.85f,3.85f,4.15f,1,0,0,0,0,0.0f},
            new float[]{6.05f,4.15f,7.75f,4.15f,1,0,0,0,0,0.0f},
            new float[]{7.75f,4.15f,7.75f,5.85f,1,0,0,0,0,0.0f},
            new float[]{7.75f,5.85f,6.05f,5.85f,1,0,0,0,0,0.0f},
            new float[]{6.05f,5.85f,6.05f,4.15f,1,0,0,0,0,0.0f},
            new float[]{8.25f,4.15f,9.95f,4.15f,1,0,0,0,0,0.0f},
            new float[]{9.95f,4.15f,9.95f,5.85f,1,0,0,0,0,0.0f},
            new float[]{9.95f,5.85f,8.25f,5.85f,1,0,0,0,0,0.0f},
            new float[]{8.25f,5.85f,8.25f,4.15f,1,0,0,0,0,0.0f},
            new float[]{10.45f,4.15f,12.15f,4.15f,1,0,0,0,0,0.0f},
            new float[]{12.15f,4.15f,12.15f,5.85f,1,0,0,0,0,0.0f},
            new float[]{12.15f,5.85f,10.45f,5.85f,1,0,0,0,0,0.0f},
            new float[]{10.45f,5.85f,10.45f,4.15f,1,0,0,0,0,0.0f},
            new float[]{12.65f,4.15f,14.35f,4.15f,1,0,0,0,0,0.0f},
            new float[]{14.35f,4.15f,14.35f,5.85f,1,0,0,0,0,0.0f},
            new float[]{14.35f,5.85f,12.65f,5.85f,1,0,0,0,0,0.0f},
            new float[]{12.65f,5.85f,12.65f,4.15f,1,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.25f,1.65f,4.15f,3.35f,4.15f,3.35f,5.85f,1.65f,5.85f},
            new float[]{1f,0.25f,3.85f,4.15f,5.55f,4.15f,5.55f,5.85f,3.85f,5.85f},
            new float[]{1f,0.25f,6.05f,4.15f,7.75f,4.15f,7.75f,5.85f,6.05f,5.85f},
            new float[]{1f,0.25f,8.25f,4.15f,9.95f,4.15f,9.95f,5.85f,8.25f,5.85f},
            new float[]{1f,0.25f,10.45f,4.15f,12.15f,4.15f,12.15f,5.85f,10.45f,5.85f},
            new float[]{1f,0.25f,12.65f,4.15f,14.35f,4.15f,14.35f,5.85f,12.65f,5.85f},
        },
        TextValues = new string[] { "How many outcomes can one roll have?" },
        TextPos = new float[][] {
            new float[]{8f,9f,2,15},
        }
    };
    // "6" is at index 0. The second feedback text sends the learner back to counting the drawn
    // faces rather than stating the number.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "6", "4", "8" }, 0, "A six-sided die has 6 possible outcomes: 1 through 6.", "Count the faces on a standard die.");
}
#endregion

#region Prob9_2_6

/// <summary>
/// Same two-box diagram as Prob9_2_3, with "Draw a card" as the action and "?" as the result. The
/// caption repeats the unfinished question.
/// </summary>
static LessonStageData Prob9_2_6() // PRACTICE 4 OF 5 — drawing a card → experiment
{
    string eyebrow = "PRACTICE 4 OF 5";
    string question = "Drawing a card from a deck is the:";
    string body = "";
    var graph = new AlgPlaneSpec
    {
        XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
        Width = 520f, Height = 325f, Zoom = 1.35f,
        Geo = true,
        Segments = new float[][] {
            new float[]{2f,3.4f,6.6f,3.4f,1,0,0,0,0,0.0f},
            new float[]{6.6f,3.4f,6.6f,6f,1,0,0,0,0,0.0f},
            new float[]{6.6f,6f,2f,6f,1,0,0,0,0,0.0f},
            new float[]{2f,6f,2f,3.4f,1,0,0,0,0,0.0f},
            new float[]{9.4f,3.4f,14f,3.4f,2,0,0,0,0,0.0f},
            new float[]{14f,3.4f,14f,6f,2,0,0,0,0,0.0f},
            new float[]{14f,6f,9.4f,6f,2,0,0,0,0,0.0f},
            new float[]{9.4f,6f,9.4f,3.4f,2,0,0,0,0,0.0f},
            new float[]{6.9f,4.7f,9.1f,4.7f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,5.1f,0,0,0,0,0,0.0f},
            new float[]{9.1f,4.7f,8.6f,4.3f,0,0,0,0,0,0.0f},
        },
        Polys = new float[][] {
            new float[]{1f,0.25f,2f,3.4f,6.6f,3.4f,6.6f,6f,2f,6f},
            new float[]{2f,0.25f,9.4f,3.4f,14f,3.4f,14f,6f,9.4f,6f},
        },
        TextValues = new string[] { "Draw a card", "?", "Drawing a card is the…" },
        TextPos = new float[][] {
            new float[]{4.3f,4.7f,7,18},
            new float[]{11.7f,4.7f,7,18},
            new float[]{8f,9f,2,15},
        }
    };
    // "Experiment" is at index 0, and "Probability" replaces "Sample space" as the third choice.
    // The feedback texts follow the same action-versus-result split as the spinner stages.
    return LessonStageData.AlGraphChoice(eyebrow, question, body, graph, new string[] { "Experiment", "Outcome", "Probability" }, 0, "Drawing the card is the action — the experiment.", "That is not the action itself — the experiment is the act of drawing.");
}
#endregion
}
