/*
 * Builds static quiz stages for two lessons: turning a decimal into a percent, and finding a
 * percentage of a number. Each graph stage fills a fresh AlgPlaneSpec with line segments, filled
 * polygons and text labels in plane units. It then passes that spec, with the prompt, three answer
 * strings and the index of the right one, to LessonStageData.AlGraphChoice. FractionsL37 puts one
 * lesson's stages into an array, placing its graph stages between a Teach/Choice opening and a
 * Complete closing stage. The methods share no state, so each call returns new objects.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows the whole 10 by 10 grid shaded: all ten row strips are filled, so 100 of 100 cells
    /// stand for 1.0.
    /// </summary>
    private static LessonStageData Frac36_5()
    {
        string sectionLabel = "PRACTICE 3 OF 5";
        string prompt = "1.0 as a percentage is:";
        // The body text under the question is left empty.
        string body = "";
        // The plane spans 16 by 10 units at a size of 520 by 325, which gives 32.5 per unit on
        // both axes. A shape drawn square in plane units therefore stays square, and the grid
        // cells rely on that.
        var plane = new AlgPlaneSpec();
        // Each segment row starts with x1, y1, x2, y2. The lines step by 0.66 from 2 to 8.6 across
        // and from 1.5 to 8.1 up, which makes ten columns and ten rows of 100 equal cells. Lines
        // at the edges and through the middle (5.3 and 4.8) carry 7 in the fifth slot, and the
        // rest carry 6.
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{2f,1.5f,2f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,1.5f,8.6f,1.5f,7f,0f,0f,0f,0f,0f},new float[]{2.66f,1.5f,2.66f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,2.16f,8.6f,2.16f,6f,0f,0f,0f,0f,0f},new float[]{3.32f,1.5f,3.32f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,2.82f,8.6f,2.82f,6f,0f,0f,0f,0f,0f},new float[]{3.98f,1.5f,3.98f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,3.48f,8.6f,3.48f,6f,0f,0f,0f,0f,0f},new float[]{4.64f,1.5f,4.64f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,4.14f,8.6f,4.14f,6f,0f,0f,0f,0f,0f},new float[]{5.3f,1.5f,5.3f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,4.8f,8.6f,4.8f,7f,0f,0f,0f,0f,0f},new float[]{5.96f,1.5f,5.96f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,5.46f,8.6f,5.46f,6f,0f,0f,0f,0f,0f},new float[]{6.62f,1.5f,6.62f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,6.12f,8.6f,6.12f,6f,0f,0f,0f,0f,0f},new float[]{7.28f,1.5f,7.28f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,6.78f,8.6f,6.78f,6f,0f,0f,0f,0f,0f},new float[]{7.94f,1.5f,7.94f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,7.44f,8.6f,7.44f,6f,0f,0f,0f,0f,0f},new float[]{8.6f,1.5f,8.6f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,8.1f,8.6f,8.1f,7f,0f,0f,0f,0f,0f}};
        // After two leading values, each polygon lists four corners of one full-width row strip
        // 0.66 tall, so each polygon covers 10 cells. The strips run from the top row downward,
        // and removing one strip lowers the shaded count by 10.
        plane.Polys=new float[][]{new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},new float[]{2f,0.5f,2f,6.12f,8.6f,6.12f,8.6f,6.78f,2f,6.78f},new float[]{2f,0.5f,2f,5.46f,8.6f,5.46f,8.6f,6.12f,2f,6.12f},new float[]{2f,0.5f,2f,4.8f,8.6f,4.8f,8.6f,5.46f,2f,5.46f},new float[]{2f,0.5f,2f,4.14f,8.6f,4.14f,8.6f,4.8f,2f,4.8f},new float[]{2f,0.5f,2f,3.48f,8.6f,3.48f,8.6f,4.14f,2f,4.14f},new float[]{2f,0.5f,2f,2.82f,8.6f,2.82f,8.6f,3.48f,2f,3.48f},new float[]{2f,0.5f,2f,2.16f,8.6f,2.16f,8.6f,2.82f,2f,2.82f},new float[]{2f,0.5f,2f,1.5f,8.6f,1.5f,8.6f,2.16f,2f,2.16f}};
        plane.TextValues=new string[]{"1.0","out of 100:","1.0 of the grid"};
        // TextPos is matched to TextValues by index. Both arrays need the same length and order,
        // or a label lands in the wrong place. The first two numbers fall inside the plane's 0–16
        // by 0–10 range: x = 12.3 puts the labels right of the grid, which ends at 8.6, and y =
        // 9.4 puts the caption above its top at 8.1.
        plane.TextPos=new float[][]{new float[]{12.3f,7.4f,2f,22f},new float[]{12.3f,6.1f,7f,22f},new float[]{8f,9.4f,2f,15f}};
        // The 0 picks the first option as correct. It matches the feedback "1.0 × 100 = 100%", so
        // reordering the options means updating this index too.
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "100%", "10%", "1%" }, 0,
            "1.0 × 100 = 100%.", "Multiply the decimal by 100 — 1.0 is the whole thing.");
    }

    /// <summary>
    /// Uses the same grid and label layout as Frac36_5, but with only six shaded strips, so 60 of
    /// 100 cells stand for 0.6.
    /// </summary>
    private static LessonStageData Frac36_6()
    {
        string sectionLabel = "PRACTICE 4 OF 5";
        string prompt = "0.6 as a percentage is:";
        string body = "";
        var plane = new AlgPlaneSpec();
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{2f,1.5f,2f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,1.5f,8.6f,1.5f,7f,0f,0f,0f,0f,0f},new float[]{2.66f,1.5f,2.66f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,2.16f,8.6f,2.16f,6f,0f,0f,0f,0f,0f},new float[]{3.32f,1.5f,3.32f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,2.82f,8.6f,2.82f,6f,0f,0f,0f,0f,0f},new float[]{3.98f,1.5f,3.98f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,3.48f,8.6f,3.48f,6f,0f,0f,0f,0f,0f},new float[]{4.64f,1.5f,4.64f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,4.14f,8.6f,4.14f,6f,0f,0f,0f,0f,0f},new float[]{5.3f,1.5f,5.3f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,4.8f,8.6f,4.8f,7f,0f,0f,0f,0f,0f},new float[]{5.96f,1.5f,5.96f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,5.46f,8.6f,5.46f,6f,0f,0f,0f,0f,0f},new float[]{6.62f,1.5f,6.62f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,6.12f,8.6f,6.12f,6f,0f,0f,0f,0f,0f},new float[]{7.28f,1.5f,7.28f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,6.78f,8.6f,6.78f,6f,0f,0f,0f,0f,0f},new float[]{7.94f,1.5f,7.94f,8.1f,6f,0f,0f,0f,0f,0f},new float[]{2f,7.44f,8.6f,7.44f,6f,0f,0f,0f,0f,0f},new float[]{8.6f,1.5f,8.6f,8.1f,7f,0f,0f,0f,0f,0f},new float[]{2f,8.1f,8.6f,8.1f,7f,0f,0f,0f,0f,0f}};
        // These six strips cover the rows from y = 8.1 down to 4.14. That is 6 rows × 10 cells =
        // 60 cells, matching the right answer "60%".
        plane.Polys=new float[][]{new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},new float[]{2f,0.5f,2f,6.12f,8.6f,6.12f,8.6f,6.78f,2f,6.78f},new float[]{2f,0.5f,2f,5.46f,8.6f,5.46f,8.6f,6.12f,2f,6.12f},new float[]{2f,0.5f,2f,4.8f,8.6f,4.8f,8.6f,5.46f,2f,5.46f},new float[]{2f,0.5f,2f,4.14f,8.6f,4.14f,8.6f,4.8f,2f,4.8f}};
        plane.TextValues=new string[]{"0.6","out of 100:","0.6 of the grid"};
        plane.TextPos=new float[][]{new float[]{12.3f,7.4f,2f,22f},new float[]{12.3f,6.1f,7f,22f},new float[]{8f,9.4f,2f,15f}};
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "60%", "6%", "0.6%" }, 0,
            "0.6 × 100 = 60%.", "Multiply the decimal by 100.");
    }

    /// <summary>
    /// Draws a three-box chain in place of a grid, showing 0.45 turning into 45 to back up a
    /// question about why multiplying by 100 gives a percent.
    /// </summary>
    private static LessonStageData Frac36_7()
    {
        string sectionLabel = "PRACTICE 5 OF 5";
        string prompt = "Why does multiplying by 100 make sense as 'how many parts out of 100'?";
        string body = "";
        var plane = new AlgPlaneSpec();
        // Four segments outline each 2.6 by 1.6 box, with corners at x 3.4–6, 6.7–9.3 and 10–12.6,
        // all between y 4.2 and 5.8. Each arrow is a shaft at y = 5 in the gap between two boxes.
        // Two short strokes go back from its tip to y 5.18 and 4.82, forming the head.
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{3.4f,4.2f,6f,4.2f,1f,0f,0f,0f,0f,0f},new float[]{6f,4.2f,6f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{6f,5.8f,3.4f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{3.4f,5.8f,3.4f,4.2f,1f,0f,0f,0f,0f,0f},new float[]{6.05f,5f,6.65f,5f,2f,0f,0f,0f,0f,0f},new float[]{6.65f,5f,6.45f,5.18f,2f,0f,0f,0f,0f,0f},new float[]{6.65f,5f,6.45f,4.82f,2f,0f,0f,0f,0f,0f},new float[]{6.7f,4.2f,9.3f,4.2f,1f,0f,0f,0f,0f,0f},new float[]{9.3f,4.2f,9.3f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{9.3f,5.8f,6.7f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{6.7f,5.8f,6.7f,4.2f,1f,0f,0f,0f,0f,0f},new float[]{9.35f,5f,9.95f,5f,2f,0f,0f,0f,0f,0f},new float[]{9.95f,5f,9.75f,5.18f,2f,0f,0f,0f,0f,0f},new float[]{9.95f,5f,9.75f,4.82f,2f,0f,0f,0f,0f,0f},new float[]{10f,4.2f,12.6f,4.2f,1f,0f,0f,0f,0f,0f},new float[]{12.6f,4.2f,12.6f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{12.6f,5.8f,10f,5.8f,1f,0f,0f,0f,0f,0f},new float[]{10f,5.8f,10f,4.2f,1f,0f,0f,0f,0f,0f}};
        // One polygon fills each box, using the same corners as that box's outline. Moving a box
        // means changing its four segments, its polygon and its label together.
        plane.Polys=new float[][]{new float[]{1f,0.25f,3.4f,4.2f,6f,4.2f,6f,5.8f,3.4f,5.8f},new float[]{1f,0.25f,6.7f,4.2f,9.3f,4.2f,9.3f,5.8f,6.7f,5.8f},new float[]{1f,0.25f,10f,4.2f,12.6f,4.2f,12.6f,5.8f,10f,5.8f}};
        // The values read as 0.45, then × 100, then 45. They sit in order in the left, middle and
        // right boxes, as placed by the positions below.
        plane.TextValues=new string[]{"0.45","× 100","45","Multiply by 100"};
        // The label x values 4.7, 8 and 11.3 are each box's center: for example (3.4 + 6) / 2 =
        // 4.7. The fourth label sits at (8, 8.6), centered above the row.
        plane.TextPos=new float[][]{new float[]{4.7f,5f,7f,24f},new float[]{8f,5f,7f,24f},new float[]{11.3f,5f,7f,24f},new float[]{8f,8.6f,2f,15f}};
        // Index 0 marks the first explanation as the right answer, and both feedback strings
        // support it.
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "Because scaling a decimal to hundredths directly counts parts per hundred", "Multiplying by 100 is unrelated to the meaning of percent", "It only works for decimals less than 1" }, 0,
            "Multiplying by 100 rescales the decimal into exactly the units percent already uses.", "The multiplication directly connects to what percent means: parts per hundred.");
    }

    /// <summary>
    /// Builds the stage list for the percentage-of-a-number lesson. It opens with a worked 25% of
    /// 80 example, then a simple 1/4 of 80 check, then the graph stages, and ends with a completion
    /// stage.
    /// </summary>
    private static LessonStageData[] FractionsL37()
    {
        // The stage objects are created anew on each call, because every entry is a fresh
        // constructor or factory call.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Turn the Percent Into a Fraction, Then Apply It",
                "25% of 80 = 20",
                  "25% = 1/4, so split 80 into 4 equal groups and take 1.\nStep 1: 80 ÷ 4 = 20 in each group\nStep 2: take 1 group → 20"),
            LessonStageData.Choice("TRY IT", "Take the Groups", "What is 1/4 of 80?",
                new string[] { "20", "24", "60" }, 0,
                "Correct!", "", false, 0, null, "apple"),
            Frac37_2(),
            Frac37_3(),
            Frac37_4(),
            Frac37_5(),
            Frac37_6(),
            Frac37_7(),
            LessonStageData.Complete("\U0001F967", "Lesson Complete: Percentage of a Number"),
        };
    }

    /// <summary>
    /// Asks for 30% of 50 on a percent bar whose shading stops at the 30% tick.
    /// </summary>
    private static LessonStageData Frac37_2()
    {
        string sectionLabel = "CHECK";
        string prompt = "30% of 50 =";
        string body = "";
        var plane = new AlgPlaneSpec();
        // The bar runs from x 1.8 (0%) to 14.2 (100%) across 12.4 units, split by 20 ticks 0.62
        // apart, so each tick is 5%. Every fourth tick carries 7 in the fifth slot, marking 0, 20,
        // 40, 60, 80 and 100%. The last, short segment is the marker above the bar at x = 1.8 +
        // 0.30 × 12.4 = 5.52.
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{1.8f,4.6f,1.8f,6f,7f,0f,0f,0f,0f,0f},new float[]{2.42f,4.6f,2.42f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.04f,4.6f,3.04f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.66f,4.6f,3.66f,6f,6f,0f,0f,0f,0f,0f},new float[]{4.28f,4.6f,4.28f,6f,7f,0f,0f,0f,0f,0f},new float[]{4.9f,4.6f,4.9f,6f,6f,0f,0f,0f,0f,0f},new float[]{5.52f,4.6f,5.52f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.14f,4.6f,6.14f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.76f,4.6f,6.76f,6f,7f,0f,0f,0f,0f,0f},new float[]{7.38f,4.6f,7.38f,6f,6f,0f,0f,0f,0f,0f},new float[]{8f,4.6f,8f,6f,6f,0f,0f,0f,0f,0f},new float[]{8.62f,4.6f,8.62f,6f,6f,0f,0f,0f,0f,0f},new float[]{9.24f,4.6f,9.24f,6f,7f,0f,0f,0f,0f,0f},new float[]{9.86f,4.6f,9.86f,6f,6f,0f,0f,0f,0f,0f},new float[]{10.48f,4.6f,10.48f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.1f,4.6f,11.1f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.72f,4.6f,11.72f,6f,7f,0f,0f,0f,0f,0f},new float[]{12.34f,4.6f,12.34f,6f,6f,0f,0f,0f,0f,0f},new float[]{12.96f,4.6f,12.96f,6f,6f,0f,0f,0f,0f,0f},new float[]{13.58f,4.6f,13.58f,6f,6f,0f,0f,0f,0f,0f},new float[]{14.2f,4.6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,4.6f,14.2f,4.6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{5.52f,6.05f,5.52f,6.6f,2f,0f,0f,0f,0f,0f}};
        // The shaded box runs from the 0% edge to the marker x, 5.52. Its right edge, the marker
        // segment and the "30%" label's x have to move together when the percent changes.
        plane.Polys=new float[][]{new float[]{2f,0.5f,1.8f,4.6f,5.52f,4.6f,5.52f,6f,1.8f,6f}};
        plane.TextValues=new string[]{"0%","100%","30%","whole = 50","30% of 50"};
        // The third position puts "30%" at the marker's x, 5.52, just above the marker's top at
        // 6.6. The "whole = 50" label sits below the bar, and the prompt label sits above it.
        plane.TextPos=new float[][]{new float[]{1.8f,3.7f,6f,14f},new float[]{14.2f,3.7f,6f,14f},new float[]{5.52f,7f,2f,20f},new float[]{8f,2.6f,7f,20f},new float[]{8f,9.2f,2f,15f}};
        // The first option, 15, is correct: 10% of 50 is 5, and three of those make 15, as the
        // feedback says.
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "15", "30", "80" }, 0,
            "10% of 50 is 5, so 30% is 15.", "Find 10% first, then multiply by however many tens are in the percent.");
    }

    /// <summary>
    /// Uses the same bar layout as Frac37_2, with the marker and shading moved to 50%.
    /// </summary>
    private static LessonStageData Frac37_3()
    {
        string sectionLabel = "PRACTICE 1 OF 5";
        string prompt = "50% of 40 =";
        string body = "";
        var plane = new AlgPlaneSpec();
        // The final marker sits at x = 1.8 + 0.50 × 12.4 = 8, the bar's midpoint, which is also a
        // tick line.
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{1.8f,4.6f,1.8f,6f,7f,0f,0f,0f,0f,0f},new float[]{2.42f,4.6f,2.42f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.04f,4.6f,3.04f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.66f,4.6f,3.66f,6f,6f,0f,0f,0f,0f,0f},new float[]{4.28f,4.6f,4.28f,6f,7f,0f,0f,0f,0f,0f},new float[]{4.9f,4.6f,4.9f,6f,6f,0f,0f,0f,0f,0f},new float[]{5.52f,4.6f,5.52f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.14f,4.6f,6.14f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.76f,4.6f,6.76f,6f,7f,0f,0f,0f,0f,0f},new float[]{7.38f,4.6f,7.38f,6f,6f,0f,0f,0f,0f,0f},new float[]{8f,4.6f,8f,6f,6f,0f,0f,0f,0f,0f},new float[]{8.62f,4.6f,8.62f,6f,6f,0f,0f,0f,0f,0f},new float[]{9.24f,4.6f,9.24f,6f,7f,0f,0f,0f,0f,0f},new float[]{9.86f,4.6f,9.86f,6f,6f,0f,0f,0f,0f,0f},new float[]{10.48f,4.6f,10.48f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.1f,4.6f,11.1f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.72f,4.6f,11.72f,6f,7f,0f,0f,0f,0f,0f},new float[]{12.34f,4.6f,12.34f,6f,6f,0f,0f,0f,0f,0f},new float[]{12.96f,4.6f,12.96f,6f,6f,0f,0f,0f,0f,0f},new float[]{13.58f,4.6f,13.58f,6f,6f,0f,0f,0f,0f,0f},new float[]{14.2f,4.6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,4.6f,14.2f,4.6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{8f,6.05f,8f,6.6f,2f,0f,0f,0f,0f,0f}};
        // The shading fills from 1.8 to 8, exactly half the bar, to match 50% of 40 = 20.
        plane.Polys=new float[][]{new float[]{2f,0.5f,1.8f,4.6f,8f,4.6f,8f,6f,1.8f,6f}};
        plane.TextValues=new string[]{"0%","100%","50%","whole = 40","50% of 40"};
        plane.TextPos=new float[][]{new float[]{1.8f,3.7f,6f,14f},new float[]{14.2f,3.7f,6f,14f},new float[]{8f,7f,2f,20f},new float[]{8f,2.6f,7f,20f},new float[]{8f,9.2f,2f,15f}};
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "20", "50", "90" }, 0,
            "50% is half of 40, which is 20.", "50% means half — divide 40 by 2.");
    }

    /// <summary>
    /// Uses the same bar layout again, this time at 10%, to show that finding 10% means dividing by
    /// 10.
    /// </summary>
    private static LessonStageData Frac37_4()
    {
        string sectionLabel = "PRACTICE 2 OF 5";
        string prompt = "10% of 90 =";
        string body = "";
        var plane = new AlgPlaneSpec();
        // The marker sits at x = 1.8 + 0.10 × 12.4 = 3.04, the second tick from the left.
        plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{1.8f,4.6f,1.8f,6f,7f,0f,0f,0f,0f,0f},new float[]{2.42f,4.6f,2.42f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.04f,4.6f,3.04f,6f,6f,0f,0f,0f,0f,0f},new float[]{3.66f,4.6f,3.66f,6f,6f,0f,0f,0f,0f,0f},new float[]{4.28f,4.6f,4.28f,6f,7f,0f,0f,0f,0f,0f},new float[]{4.9f,4.6f,4.9f,6f,6f,0f,0f,0f,0f,0f},new float[]{5.52f,4.6f,5.52f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.14f,4.6f,6.14f,6f,6f,0f,0f,0f,0f,0f},new float[]{6.76f,4.6f,6.76f,6f,7f,0f,0f,0f,0f,0f},new float[]{7.38f,4.6f,7.38f,6f,6f,0f,0f,0f,0f,0f},new float[]{8f,4.6f,8f,6f,6f,0f,0f,0f,0f,0f},new float[]{8.62f,4.6f,8.62f,6f,6f,0f,0f,0f,0f,0f},new float[]{9.24f,4.6f,9.24f,6f,7f,0f,0f,0f,0f,0f},new float[]{9.86f,4.6f,9.86f,6f,6f,0f,0f,0f,0f,0f},new float[]{10.48f,4.6f,10.48f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.1f,4.6f,11.1f,6f,6f,0f,0f,0f,0f,0f},new float[]{11.72f,4.6f,11.72f,6f,7f,0f,0f,0f,0f,0f},new float[]{12.34f,4.6f,12.34f,6f,6f,0f,0f,0f,0f,0f},new float[]{12.96f,4.6f,12.96f,6f,6f,0f,0f,0f,0f,0f},new float[]{13.58f,4.6f,13.58f,6f,6f,0f,0f,0f,0f,0f},new float[]{14.2f,4.6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,4.6f,14.2f,4.6f,7f,0f,0f,0f,0f,0f},new float[]{1.8f,6f,14.2f,6f,7f,0f,0f,0f,0f,0f},new float[]{3.04f,6.05f,3.04f,6.6f,2f,0f,0f,0f,0f,0f}};
        // Only the first two 5% cells are shaded, from 1.8 to 3.04, which is one tenth of the bar.
        plane.Polys=new float[][]{new float[]{2f,0.5f,1.8f,4.6f,3.04f,4.6f,3.04f,6f,1.8f,6f}};
        plane.TextValues=new string[]{"0%","100%","10%","whole = 90","10% of 90"};
        plane.TextPos=new float[][]{new float[]{1.8f,3.7f,6f,14f},new float[]{14.2f,3.7f,6f,14f},new float[]{3.04f,7f,2f,20f},new float[]{8f,2.6f,7f,20f},new float[]{8f,9.2f,2f,15f}};
        // Option 0, "9", is correct because 90 ÷ 10 = 9. The distractor "900" is what multiplying
        // by 10 instead would give.
        return LessonStageData.AlGraphChoice(sectionLabel, prompt, body, plane, new string[] { "9", "10", "900" }, 0,
            "10% of 90 is 9.", "10% means dividing by 10.");
    }
}
