/*
 * Builds the lesson stages for decimal place value, one static method per stage. Each stage method
 * creates a new AlgPlaneSpec on the same 0–16 by 0–10 plane at 520×325 and zoom 1.35, with Geo on.
 * It fills that spec with rectangle outlines, filled rectangles and text labels, then passes the
 * spec, a prompt and three answer options to LessonStageData.AlGraphChoice. FractionsL22 puts
 * Teach, Choice and Complete stages around six of these graph stages in one array. The methods
 * share no state, and every call allocates fresh arrays.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows 6.78 as three digit boxes with the decimal point between the first two. The ones box
    /// gets the heavier values, which singles out the place the question asks about.
    /// </summary>
    static LessonStageData Frac21_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "In 6.78, what place is the 6 in?";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        // Every graph stage in this file uses these bounds and sizes. The heading at (8, 8.6)
        // lands in the horizontal middle of the 0–16 range and near the top of the 0–10 range.
        graph.XMin = 0f; graph.XMax = 16f; graph.YMin = 0f; graph.YMax = 10f; graph.Width = 520f; graph.Height = 325f; graph.Zoom = 1.35f; graph.Geo = true;
        // Each group of four rows traces one rectangle edge by edge, as x1,y1,x2,y2 plus six more
        // values. Boxes are 2.18 wide (6.54 − 4.36) and 2.4 tall (6.3 − 3.9). The 0.62 gap after
        // the first box leaves room for the decimal point drawn at 6.85. The second gap is only
        // 0.12. The fifth value is 2 for the ones box and 1 for the others.
        graph.Segments = new float[][] { new float[]{4.36f,3.9f,6.54f,3.9f,2f,0,0,0,0,0}, new float[]{6.54f,3.9f,6.54f,6.3f,2f,0,0,0,0,0}, new float[]{6.54f,6.3f,4.36f,6.3f,2f,0,0,0,0,0}, new float[]{4.36f,6.3f,4.36f,3.9f,2f,0,0,0,0,0}, new float[]{7.16f,3.9f,9.34f,3.9f,1f,0,0,0,0,0}, new float[]{9.34f,3.9f,9.34f,6.3f,1f,0,0,0,0,0}, new float[]{9.34f,6.3f,7.16f,6.3f,1f,0,0,0,0,0}, new float[]{7.16f,6.3f,7.16f,3.9f,1f,0,0,0,0,0}, new float[]{9.46f,3.9f,11.64f,3.9f,1f,0,0,0,0,0}, new float[]{11.64f,3.9f,11.64f,6.3f,1f,0,0,0,0,0}, new float[]{11.64f,6.3f,9.46f,6.3f,1f,0,0,0,0,0}, new float[]{9.46f,6.3f,9.46f,3.9f,1f,0,0,0,0,0} };
        // Each row is two leading values followed by the four corners of one of the outlined
        // boxes. The ones box uses 2, 0.5 where the other boxes use 1, 0.22, so the fill matches
        // the emphasis of its outline.
        graph.Polys = new float[][] { new float[]{2f,0.5f,4.36f,3.9f,6.54f,3.9f,6.54f,6.3f,4.36f,6.3f}, new float[]{1f,0.22f,7.16f,3.9f,9.34f,3.9f,9.34f,6.3f,7.16f,6.3f}, new float[]{1f,0.22f,9.46f,3.9f,11.64f,3.9f,11.64f,6.3f,9.46f,6.3f} };
        // Labels pair with TextPos by index, so both arrays must keep the same length (eight here)
        // and the same order. The digits spell the prompt's number, 6.78.
        graph.TextValues = new string[] { "6", "ones", ".", "7", "tenths", "8", "hundredths", "Every digit has an address" };
        // Digit and place-name x values are box midpoints, for example (4.36 + 6.54) / 2 = 5.45.
        // Digits sit at y 5.1 inside the boxes and place names at y 3.3 just below them. The third
        // value is 2 for "ones", matching the emphasized box, and 6 for the other place names.
        graph.TextPos = new float[][] { new float[]{5.45f,5.1f,7,34}, new float[]{5.45f,3.3f,2,14}, new float[]{6.85f,5.4f,2,44}, new float[]{8.25f,5.1f,7,34}, new float[]{8.25f,3.3f,6,14}, new float[]{10.55f,5.1f,7,34}, new float[]{10.55f,3.3f,6,12f}, new float[]{8,8.6f,2,15} };
        // The correct answer, "Ones", is the first option, which lines up with the 0 passed after
        // the options array. The same pattern holds for every AlGraphChoice call in this file.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Ones", "Tenths", "Hundredths" }, 0, "The digit before the decimal point is the ones place.", "The whole-number digit before the decimal point is the ones place.");
    }

    /// <summary>
    /// Shows 0.463 with four boxes and emphasizes the hundredths box, the one holding the 6.
    /// </summary>
    static LessonStageData Frac21_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "In 0.463, what place is the 6 in?";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0f; graph.XMax = 16f; graph.YMin = 0f; graph.YMax = 10f; graph.Width = 520f; graph.Height = 325f; graph.Zoom = 1.35f; graph.Geo = true;
        // The third box (8.31–10.49) is the only one whose edges carry 2 as the fifth value. Each
        // box is 2.18 wide, and the 0.62 gap between 5.39 and 6.01 holds the decimal point.
        graph.Segments = new float[][] { new float[]{3.21f,3.9f,5.39f,3.9f,1f,0,0,0,0,0}, new float[]{5.39f,3.9f,5.39f,6.3f,1f,0,0,0,0,0}, new float[]{5.39f,6.3f,3.21f,6.3f,1f,0,0,0,0,0}, new float[]{3.21f,6.3f,3.21f,3.9f,1f,0,0,0,0,0}, new float[]{6.01f,3.9f,8.19f,3.9f,1f,0,0,0,0,0}, new float[]{8.19f,3.9f,8.19f,6.3f,1f,0,0,0,0,0}, new float[]{8.19f,6.3f,6.01f,6.3f,1f,0,0,0,0,0}, new float[]{6.01f,6.3f,6.01f,3.9f,1f,0,0,0,0,0}, new float[]{8.31f,3.9f,10.49f,3.9f,2f,0,0,0,0,0}, new float[]{10.49f,3.9f,10.49f,6.3f,2f,0,0,0,0,0}, new float[]{10.49f,6.3f,8.31f,6.3f,2f,0,0,0,0,0}, new float[]{8.31f,6.3f,8.31f,3.9f,2f,0,0,0,0,0}, new float[]{10.61f,3.9f,12.79f,3.9f,1f,0,0,0,0,0}, new float[]{12.79f,3.9f,12.79f,6.3f,1f,0,0,0,0,0}, new float[]{12.79f,6.3f,10.61f,6.3f,1f,0,0,0,0,0}, new float[]{10.61f,6.3f,10.61f,3.9f,1f,0,0,0,0,0} };
        graph.Polys = new float[][] { new float[]{1f,0.22f,3.21f,3.9f,5.39f,3.9f,5.39f,6.3f,3.21f,6.3f}, new float[]{1f,0.22f,6.01f,3.9f,8.19f,3.9f,8.19f,6.3f,6.01f,6.3f}, new float[]{2f,0.5f,8.31f,3.9f,10.49f,3.9f,10.49f,6.3f,8.31f,6.3f}, new float[]{1f,0.22f,10.61f,3.9f,12.79f,3.9f,12.79f,6.3f,10.61f,6.3f} };
        graph.TextValues = new string[] { "0", "ones", ".", "4", "tenths", "6", "hundredths", "3", "thousandths", "Every digit has an address" };
        // Centers follow the box midpoints: (3.21 + 5.39) / 2 = 4.3 and (8.31 + 10.49) / 2 = 9.4.
        // The decimal point sits at 5.7, inside the gap. Only the "hundredths" label carries 2 as
        // its third value, matching the emphasized box.
        graph.TextPos = new float[][] { new float[]{4.3f,5.1f,7,34}, new float[]{4.3f,3.3f,6,14}, new float[]{5.7f,5.4f,2,44}, new float[]{7.1f,5.1f,7,34}, new float[]{7.1f,3.3f,6,14}, new float[]{9.4f,5.1f,7,34}, new float[]{9.4f,3.3f,2,12f}, new float[]{11.7f,5.1f,7,34}, new float[]{11.7f,3.3f,6,12f}, new float[]{8,8.6f,2,15} };
        // "Hundredths" is placed first so that it matches the index 0. "Tenths" and "Thousandths"
        // are the neighbouring places, which catch the common off-by-one miscount.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Hundredths", "Tenths", "Thousandths" }, 0, "The second digit after the decimal point is hundredths.", "Count positions carefully: first is tenths, second is hundredths.");
    }

    /// <summary>
    /// Uses the same four-box layout as Frac21_6 but with no box emphasized. Every segment uses 1
    /// and every fill uses 1, 0.22, because the question is about place value in general rather
    /// than one digit.
    /// </summary>
    static LessonStageData Frac21_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "Why does each digit's position matter so much in a decimal?";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0f; graph.XMax = 16f; graph.YMin = 0f; graph.YMax = 10f; graph.Width = 520f; graph.Height = 325f; graph.Zoom = 1.35f; graph.Geo = true;
        // The coordinates match Frac21_6 exactly. Only the fifth value of the third box's edges
        // changes, from 2 back to 1.
        graph.Segments = new float[][] { new float[]{3.21f,3.9f,5.39f,3.9f,1f,0,0,0,0,0}, new float[]{5.39f,3.9f,5.39f,6.3f,1f,0,0,0,0,0}, new float[]{5.39f,6.3f,3.21f,6.3f,1f,0,0,0,0,0}, new float[]{3.21f,6.3f,3.21f,3.9f,1f,0,0,0,0,0}, new float[]{6.01f,3.9f,8.19f,3.9f,1f,0,0,0,0,0}, new float[]{8.19f,3.9f,8.19f,6.3f,1f,0,0,0,0,0}, new float[]{8.19f,6.3f,6.01f,6.3f,1f,0,0,0,0,0}, new float[]{6.01f,6.3f,6.01f,3.9f,1f,0,0,0,0,0}, new float[]{8.31f,3.9f,10.49f,3.9f,1f,0,0,0,0,0}, new float[]{10.49f,3.9f,10.49f,6.3f,1f,0,0,0,0,0}, new float[]{10.49f,6.3f,8.31f,6.3f,1f,0,0,0,0,0}, new float[]{8.31f,6.3f,8.31f,3.9f,1f,0,0,0,0,0}, new float[]{10.61f,3.9f,12.79f,3.9f,1f,0,0,0,0,0}, new float[]{12.79f,3.9f,12.79f,6.3f,1f,0,0,0,0,0}, new float[]{12.79f,6.3f,10.61f,6.3f,1f,0,0,0,0,0}, new float[]{10.61f,6.3f,10.61f,3.9f,1f,0,0,0,0,0} };
        graph.Polys = new float[][] { new float[]{1f,0.22f,3.21f,3.9f,5.39f,3.9f,5.39f,6.3f,3.21f,6.3f}, new float[]{1f,0.22f,6.01f,3.9f,8.19f,3.9f,8.19f,6.3f,6.01f,6.3f}, new float[]{1f,0.22f,8.31f,3.9f,10.49f,3.9f,10.49f,6.3f,8.31f,6.3f}, new float[]{1f,0.22f,10.61f,3.9f,12.79f,3.9f,12.79f,6.3f,10.61f,6.3f} };
        // The digits show 4.582, a number that does not appear in the prompt. It serves only as an
        // example of a digit in each place.
        graph.TextValues = new string[] { "4", "ones", ".", "5", "tenths", "8", "hundredths", "2", "thousandths", "Every digit has an address" };
        graph.TextPos = new float[][] { new float[]{4.3f,5.1f,7,34}, new float[]{4.3f,3.3f,6,14}, new float[]{5.7f,5.4f,2,44}, new float[]{7.1f,5.1f,7,34}, new float[]{7.1f,3.3f,6,14}, new float[]{9.4f,5.1f,7,34}, new float[]{9.4f,3.3f,6,12f}, new float[]{11.7f,5.1f,7,34}, new float[]{11.7f,3.3f,6,12f}, new float[]{8,8.6f,2,15} };
        // The correct statement is first, to match index 0. The other two options both claim that
        // position does not matter.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "Because it determines the digit's actual value", "Position never actually matters", "Every digit means the same regardless of position" }, 0, "The exact same digit means a completely different amount depending on its place.", "Place value is what gives a digit its actual meaning within the number.");
    }

    /// <summary>
    /// Builds the "tenths, hundredths and thousandths" lesson as one array. The array is rebuilt on
    /// every call because each entry comes from a fresh factory call.
    /// </summary>
    static LessonStageData[] FractionsL22()
    {
        // Entries appear in this order: a teaching card, a quick choice, the six divide-by-ten
        // graph stages in numeric order, and a completion card. The quick choice lists "0.0001"
        // first, and that answer continues the 1, 0.1, 0.01, 0.001 pattern. The numbered eyebrows
        // in the graph stages ("PRACTICE 1 OF 5" and so on) assume this order.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Each Place Is 10× Smaller", "1 ÷ 10 = 0.1 ÷ 10 = 0.01 ÷ 10 = 0.001", "Every place value is exactly ten times smaller than the one before it."),
            LessonStageData.Choice("TRY IT", "Zoom In", "Continuing this pattern -- 1, 0.1, 0.01, 0.001, ... -- what comes next?", new string[] { "0.0001", "0.01", "1" }, 0, "Correct!", "", false, 0, null, "apple"),
            Frac22_2(), Frac22_3(), Frac22_4(), Frac22_5(), Frac22_6(), Frac22_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Tenths, Hundredths & Thousandths")
        };
    }

    /// <summary>
    /// Draws the chain 1 → 0.1 → 0.01 → 0.001 as four boxes joined by arrows. The question asks for
    /// the second step of that chain.
    /// </summary>
    static LessonStageData Frac22_2()
    {
        string eyebrow = "CHECK";
        string prompt = "0.1 divided by 10 equals:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        // The boxes are 2.4 wide and 1.6 tall (4.2 to 5.8). Between neighbouring boxes, three
        // segments with fifth value 2 meet at one point to form a right-pointing arrow. For
        // example, the line from 4.6 to 5.2 at y 5 plus the short strokes back to (5, 5.18) and
        // (5, 4.82) form the first arrow. Integer literals here convert to float implicitly.
        graph.Segments = new float[][] { new float[]{2.15f,4.2f,4.55f,4.2f,1,0,0,0,0,0}, new float[]{4.55f,4.2f,4.55f,5.8f,1,0,0,0,0,0}, new float[]{4.55f,5.8f,2.15f,5.8f,1,0,0,0,0,0}, new float[]{2.15f,5.8f,2.15f,4.2f,1,0,0,0,0,0}, new float[]{4.6f,5f,5.2f,5f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,5.18f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,4.82f,2,0,0,0,0,0}, new float[]{5.25f,4.2f,7.65f,4.2f,1,0,0,0,0,0}, new float[]{7.65f,4.2f,7.65f,5.8f,1,0,0,0,0,0}, new float[]{7.65f,5.8f,5.25f,5.8f,1,0,0,0,0,0}, new float[]{5.25f,5.8f,5.25f,4.2f,1,0,0,0,0,0}, new float[]{7.7f,5f,8.3f,5f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,5.18f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,4.82f,2,0,0,0,0,0}, new float[]{8.35f,4.2f,10.75f,4.2f,1,0,0,0,0,0}, new float[]{10.75f,4.2f,10.75f,5.8f,1,0,0,0,0,0}, new float[]{10.75f,5.8f,8.35f,5.8f,1,0,0,0,0,0}, new float[]{8.35f,5.8f,8.35f,4.2f,1,0,0,0,0,0}, new float[]{10.8f,5f,11.4f,5f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,5.18f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,4.82f,2,0,0,0,0,0}, new float[]{11.45f,4.2f,13.85f,4.2f,1,0,0,0,0,0}, new float[]{13.85f,4.2f,13.85f,5.8f,1,0,0,0,0,0}, new float[]{13.85f,5.8f,11.45f,5.8f,1,0,0,0,0,0}, new float[]{11.45f,5.8f,11.45f,4.2f,1,0,0,0,0,0} };
        graph.Polys = new float[][] { new float[]{1f,0.25f,2.15f,4.2f,4.55f,4.2f,4.55f,5.8f,2.15f,5.8f}, new float[]{1f,0.25f,5.25f,4.2f,7.65f,4.2f,7.65f,5.8f,5.25f,5.8f}, new float[]{1f,0.25f,8.35f,4.2f,10.75f,4.2f,10.75f,5.8f,8.35f,5.8f}, new float[]{1f,0.25f,11.45f,4.2f,13.85f,4.2f,13.85f,5.8f,11.45f,5.8f} };
        // The values alternate between box contents and arrow captions, so the index order must
        // follow the left-to-right drawing order.
        graph.TextValues = new string[] { "1", "÷ 10", "0.1", "÷ 10", "0.01", "÷ 10", "0.001", "Each place is 10 times smaller" };
        // Box labels sit at box centers, for example (2.15 + 4.55) / 2 = 3.35. Each "÷ 10" caption
        // sits at its arrow's midpoint, for example (4.6 + 5.2) / 2 = 4.9, at y 6.1, just above
        // the boxes' top edge at 5.8.
        graph.TextPos = new float[][] { new float[]{3.35f,5,7,24}, new float[]{4.9f,6.1f,2,16}, new float[]{6.45f,5,7,24}, new float[]{8,6.1f,2,16}, new float[]{9.55f,5,7,24}, new float[]{11.1f,6.1f,2,16}, new float[]{12.65f,5,7,24}, new float[]{8,8.6f,2,15} };
        // The first option, "0.01", is the correct answer and matches index 0.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "0.01", "0.001", "1" }, 0, "Dividing by 10 moves one place value smaller: 0.1 → 0.01.", "Each division by 10 moves exactly one place value down.");
    }

    /// <summary>
    /// Repeats Frac22_2's graph unchanged. Only the prompt and options move one step along the
    /// chain, to 0.01 ÷ 10.
    /// </summary>
    static LessonStageData Frac22_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "0.01 divided by 10 equals:";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        graph.Segments = new float[][] { new float[]{2.15f,4.2f,4.55f,4.2f,1,0,0,0,0,0}, new float[]{4.55f,4.2f,4.55f,5.8f,1,0,0,0,0,0}, new float[]{4.55f,5.8f,2.15f,5.8f,1,0,0,0,0,0}, new float[]{2.15f,5.8f,2.15f,4.2f,1,0,0,0,0,0}, new float[]{4.6f,5f,5.2f,5f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,5.18f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,4.82f,2,0,0,0,0,0}, new float[]{5.25f,4.2f,7.65f,4.2f,1,0,0,0,0,0}, new float[]{7.65f,4.2f,7.65f,5.8f,1,0,0,0,0,0}, new float[]{7.65f,5.8f,5.25f,5.8f,1,0,0,0,0,0}, new float[]{5.25f,5.8f,5.25f,4.2f,1,0,0,0,0,0}, new float[]{7.7f,5f,8.3f,5f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,5.18f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,4.82f,2,0,0,0,0,0}, new float[]{8.35f,4.2f,10.75f,4.2f,1,0,0,0,0,0}, new float[]{10.75f,4.2f,10.75f,5.8f,1,0,0,0,0,0}, new float[]{10.75f,5.8f,8.35f,5.8f,1,0,0,0,0,0}, new float[]{8.35f,5.8f,8.35f,4.2f,1,0,0,0,0,0}, new float[]{10.8f,5f,11.4f,5f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,5.18f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,4.82f,2,0,0,0,0,0}, new float[]{11.45f,4.2f,13.85f,4.2f,1,0,0,0,0,0}, new float[]{13.85f,4.2f,13.85f,5.8f,1,0,0,0,0,0}, new float[]{13.85f,5.8f,11.45f,5.8f,1,0,0,0,0,0}, new float[]{11.45f,5.8f,11.45f,4.2f,1,0,0,0,0,0} };
        graph.Polys = new float[][] { new float[]{1f,0.25f,2.15f,4.2f,4.55f,4.2f,4.55f,5.8f,2.15f,5.8f}, new float[]{1f,0.25f,5.25f,4.2f,7.65f,4.2f,7.65f,5.8f,5.25f,5.8f}, new float[]{1f,0.25f,8.35f,4.2f,10.75f,4.2f,10.75f,5.8f,8.35f,5.8f}, new float[]{1f,0.25f,11.45f,4.2f,13.85f,4.2f,13.85f,5.8f,11.45f,5.8f} };
        graph.TextValues = new string[] { "1", "÷ 10", "0.1", "÷ 10", "0.01", "÷ 10", "0.001", "Each place is 10 times smaller" };
        graph.TextPos = new float[][] { new float[]{3.35f,5,7,24}, new float[]{4.9f,6.1f,2,16}, new float[]{6.45f,5,7,24}, new float[]{8,6.1f,2,16}, new float[]{9.55f,5,7,24}, new float[]{11.1f,6.1f,2,16}, new float[]{12.65f,5,7,24}, new float[]{8,8.6f,2,15} };
        // The distractors are "0.1", which goes the wrong direction, and "0.0001", which goes two
        // steps down. The correct "0.001" is listed first.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "0.001", "0.1", "0.0001" }, 0, "0.01 ÷ 10 = 0.001.", "Dividing by 10 moves the value one place smaller.");
    }

    /// <summary>
    /// Reuses the same divide-by-ten chain but asks for the ratio between neighbouring places
    /// instead of a quotient.
    /// </summary>
    static LessonStageData Frac22_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "How many times smaller is a hundredth than a tenth?";
        string body = "";
        AlgPlaneSpec graph = new AlgPlaneSpec();
        graph.XMin = 0; graph.XMax = 16; graph.YMin = 0; graph.YMax = 10; graph.Width = 520; graph.Height = 325; graph.Zoom = 1.35f; graph.Geo = true;
        graph.Segments = new float[][] { new float[]{2.15f,4.2f,4.55f,4.2f,1,0,0,0,0,0}, new float[]{4.55f,4.2f,4.55f,5.8f,1,0,0,0,0,0}, new float[]{4.55f,5.8f,2.15f,5.8f,1,0,0,0,0,0}, new float[]{2.15f,5.8f,2.15f,4.2f,1,0,0,0,0,0}, new float[]{4.6f,5f,5.2f,5f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,5.18f,2,0,0,0,0,0}, new float[]{5.2f,5f,5f,4.82f,2,0,0,0,0,0}, new float[]{5.25f,4.2f,7.65f,4.2f,1,0,0,0,0,0}, new float[]{7.65f,4.2f,7.65f,5.8f,1,0,0,0,0,0}, new float[]{7.65f,5.8f,5.25f,5.8f,1,0,0,0,0,0}, new float[]{5.25f,5.8f,5.25f,4.2f,1,0,0,0,0,0}, new float[]{7.7f,5f,8.3f,5f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,5.18f,2,0,0,0,0,0}, new float[]{8.3f,5f,8.1f,4.82f,2,0,0,0,0,0}, new float[]{8.35f,4.2f,10.75f,4.2f,1,0,0,0,0,0}, new float[]{10.75f,4.2f,10.75f,5.8f,1,0,0,0,0,0}, new float[]{10.75f,5.8f,8.35f,5.8f,1,0,0,0,0,0}, new float[]{8.35f,5.8f,8.35f,4.2f,1,0,0,0,0,0}, new float[]{10.8f,5f,11.4f,5f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,5.18f,2,0,0,0,0,0}, new float[]{11.4f,5f,11.2f,4.82f,2,0,0,0,0,0}, new float[]{11.45f,4.2f,13.85f,4.2f,1,0,0,0,0,0}, new float[]{13.85f,4.2f,13.85f,5.8f,1,0,0,0,0,0}, new float[]{13.85f,5.8f,11.45f,5.8f,1,0,0,0,0,0}, new float[]{11.45f,5.8f,11.45f,4.2f,1,0,0,0,0,0} };
        graph.Polys = new float[][] { new float[]{1f,0.25f,2.15f,4.2f,4.55f,4.2f,4.55f,5.8f,2.15f,5.8f}, new float[]{1f,0.25f,5.25f,4.2f,7.65f,4.2f,7.65f,5.8f,5.25f,5.8f}, new float[]{1f,0.25f,8.35f,4.2f,10.75f,4.2f,10.75f,5.8f,8.35f,5.8f}, new float[]{1f,0.25f,11.45f,4.2f,13.85f,4.2f,13.85f,5.8f,11.45f,5.8f} };
        graph.TextValues = new string[] { "1", "÷ 10", "0.1", "÷ 10", "0.01", "÷ 10", "0.001", "Each place is 10 times smaller" };
        graph.TextPos = new float[][] { new float[]{3.35f,5,7,24}, new float[]{4.9f,6.1f,2,16}, new float[]{6.45f,5,7,24}, new float[]{8,6.1f,2,16}, new float[]{9.55f,5,7,24}, new float[]{11.1f,6.1f,2,16}, new float[]{12.65f,5,7,24}, new float[]{8,8.6f,2,15} };
        // "10 times" is first to match index 0. "100 times" is the ratio between places two steps
        // apart, such as tenths and thousandths.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, graph, new string[] { "10 times", "100 times", "2 times" }, 0, "Each place value is exactly 10 times smaller than the one before it.", "Adjacent place values always differ by a factor of exactly 10.");
    }
}
