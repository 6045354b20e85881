/*
 * Builds the stage data for a lesson on outliers and one stage on spread. Each static factory sets
 * an eyebrow, a prompt and an AlgPlaneSpec figure, passes them to a LessonStageData factory
 * (AlClickTasks, AlGraphChoice or AlGeoLab) and returns the result. The methods keep no state of
 * their own and can be called in any order. Every figure uses the same 16 by 10 plane drawn at 520
 * by 325 with zoom 1.35. Data dots sit at plane x positions that line up with the tick labels, so
 * changing a data value means moving its dot by that axis's tick spacing.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Math = System.Math;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// Builds a single click task on a number line. The ticks sit at x 2, 3.5, … 14 and are
    /// labelled 0, 10, … 80, so a value v sits at x = 2 + 0.15v. The four dots on the axis row at x
    /// 5 to 5.45 read 20 to 23. The two dots raised to y 4.5 stack over 21 and 22. The lone dot at
    /// x 12.5 reads 70, which makes it the outlier.
    /// </summary>
    private static LessonStageData Data8_22_1()
    {
        var eyebrow = "TRY IT";
        var title = "Click the right answer on the figure.";
        var body = "";
        // The task kind, passed as the first argument to AlTask below.
        const int clickKind = 12;
        // TextValues and TextPos pair by index, ten each. The first nine sit under the tick
        // segments at y 2.4. The last one, the instruction, is placed at x 8, the middle of the 0
        // to 16 plane, near the top at y 9.
        var tasks = new AlgClickTask[] { AlTask(
clickKind,
"Click the outlier — the dot far away from the others.",
"Look for the value that sits far from the rest of the group.",
6f,
0f,
1.2f,
new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Points=new float[][]{new float[]{5.15f,3.7f,2,0},new float[]{5.3f,3.7f,2,0},new float[]{5f,3.7f,2,0},new float[]{5.45f,3.7f,2,0},new float[]{5.15f,4.5f,2,0},new float[]{5.3f,4.5f,2,0},new float[]{12.5f,3.7f,2,0}},
Segments=new float[][]{new float[]{1.7f,3f,14.3f,3f,7f,0f,0f,0f,0,0}, new float[]{2f,2.85f,2f,3.15f,7f,0f,0f,0f,0,0}, new float[]{3.5f,2.85f,3.5f,3.15f,7f,0f,0f,0f,0,0}, new float[]{5f,2.85f,5f,3.15f,7f,0f,0f,0f,0,0}, new float[]{6.5f,2.85f,6.5f,3.15f,7f,0f,0f,0f,0,0}, new float[]{8f,2.85f,8f,3.15f,7f,0f,0f,0f,0,0}, new float[]{9.5f,2.85f,9.5f,3.15f,7f,0f,0f,0f,0,0}, new float[]{11f,2.85f,11f,3.15f,7f,0f,0f,0f,0,0}, new float[]{12.5f,2.85f,12.5f,3.15f,7f,0f,0f,0f,0,0}, new float[]{14f,2.85f,14f,3.15f,7f,0f,0f,0f,0,0}},
TextValues=new string[]{"0","10","20","30","40","50","60","70","80","Click the value that does not belong with the rest"},
TextPos=new float[][]{new float[]{2f,2.4f,6f,13f}, new float[]{3.5f,2.4f,6f,13f}, new float[]{5f,2.4f,6f,13f}, new float[]{6.5f,2.4f,6f,13f}, new float[]{8f,2.4f,6f,13f}, new float[]{9.5f,2.4f,6f,13f}, new float[]{11f,2.4f,6f,13f}, new float[]{12.5f,2.4f,6f,13f}, new float[]{14f,2.4f,6f,13f}, new float[]{8f,9f,2,15}}
})
        };
        // The task array holds exactly one task, so this stage asks for one click.
        return LessonStageData.AlClickTasks(eyebrow, title, body, tasks);
    }

    /// <summary>
    /// Multiple-choice check that compares the same data with and without the outlier, shown as two
    /// side-by-side number lines.
    /// </summary>
    private static LessonStageData Data8_22_2()
    {
        var eyebrow = "CHECK";
        var question = "Without an outlier, data 12,13,14,14,15,16 has a mean of 14. Adding the outlier 52 changes the mean to about 19.4. What does this show?";
        var body = "";
        // Both panels use 1.16 plane units per 10, which is 0.116 per unit. The left axis starts
        // at x 0.52 and the right at x 8.52, and the vertical segment at x 8 separates the two
        // panels. For example, (1.91 − 0.52) / 0.116 ≈ 12, and the two dots at x 2.14 are both 14,
        // stacked at y 4.83 and 5.26. On the right, 14.55 maps to 52. The two Polys triangles
        // point at x 2.14 (14) and x 10.77, since (10.77 − 8.52) / 0.116 ≈ 19.4. That matches (84
        // + 52) / 7 = 136 / 7 ≈ 19.43.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Points=new float[][]{new float[]{1.91f,4.83f,2,0},new float[]{2.03f,4.83f,2,0},new float[]{2.14f,4.83f,2,0},new float[]{2.14f,5.26f,2,0},new float[]{2.26f,4.83f,2,0},new float[]{2.38f,4.83f,2,0},new float[]{9.91f,4.83f,2,0},new float[]{10.03f,4.83f,2,0},new float[]{10.14f,4.83f,2,0},new float[]{10.14f,5.26f,2,0},new float[]{10.26f,4.83f,2,0},new float[]{10.38f,4.83f,2,0},new float[]{14.55f,4.83f,2,0}},
Segments=new float[][]{new float[]{0.35f,4.42f,7.65f,4.42f,7f,0f,0f,0f,0,0}, new float[]{0.52f,4.33f,0.52f,4.51f,7f,0f,0f,0f,0,0}, new float[]{1.68f,4.33f,1.68f,4.51f,7f,0f,0f,0f,0,0}, new float[]{2.84f,4.33f,2.84f,4.51f,7f,0f,0f,0f,0,0}, new float[]{4f,4.33f,4f,4.51f,7f,0f,0f,0f,0,0}, new float[]{5.16f,4.33f,5.16f,4.51f,7f,0f,0f,0f,0,0}, new float[]{6.32f,4.33f,6.32f,4.51f,7f,0f,0f,0f,0,0}, new float[]{7.48f,4.33f,7.48f,4.51f,7f,0f,0f,0f,0,0}, new float[]{8.35f,4.42f,15.65f,4.42f,7f,0f,0f,0f,0,0}, new float[]{8.52f,4.33f,8.52f,4.51f,7f,0f,0f,0f,0,0}, new float[]{9.68f,4.33f,9.68f,4.51f,7f,0f,0f,0f,0,0}, new float[]{10.84f,4.33f,10.84f,4.51f,7f,0f,0f,0f,0,0}, new float[]{12f,4.33f,12f,4.51f,7f,0f,0f,0f,0,0}, new float[]{13.16f,4.33f,13.16f,4.51f,7f,0f,0f,0f,0,0}, new float[]{14.32f,4.33f,14.32f,4.51f,7f,0f,0f,0f,0,0}, new float[]{15.48f,4.33f,15.48f,4.51f,7f,0f,0f,0f,0,0}, new float[]{8f,0.8f,8f,9.2f,6f,0f,0f,0f,0,1}},
Polys=new float[][]{new float[]{0f,0.9f,2.14f,4.45f,1.91f,4.01f,2.38f,4.01f}, new float[]{0f,0.9f,10.77f,4.45f,10.54f,4.01f,11.01f,4.01f}},
TextValues=new string[]{"0","10","20","30","40","50","60","mean = 14","0","10","20","30","40","50","60","mean = 19.43","without 52","with 52"},
TextPos=new float[][]{new float[]{.52f,4.07f,6f,11}, new float[]{1.68f,4.07f,6f,11}, new float[]{2.84f,4.07f,6f,11}, new float[]{4f,4.07f,6f,11}, new float[]{5.16f,4.07f,6f,11}, new float[]{6.32f,4.07f,6f,11}, new float[]{7.48f,4.07f,6f,11}, new float[]{2.14f,5.81f,0,13}, new float[]{8.52f,4.07f,6f,11}, new float[]{9.68f,4.07f,6f,11}, new float[]{10.84f,4.07f,6f,11}, new float[]{12f,4.07f,6f,11}, new float[]{13.16f,4.07f,6f,11}, new float[]{14.32f,4.07f,6f,11}, new float[]{15.48f,4.07f,6f,11}, new float[]{10.77f,5.81f,0,13}, new float[]{4f,9.3f,2,14}, new float[]{12f,9.3f,2,14}}
        };
        // Option index 0 is the one the first feedback string treats as right. The second string
        // is the feedback for either of the other two options.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"Outliers can pull the mean noticeably away from the rest of the data","Outliers never affect the mean","The median always changes more than the mean"}, 0, "A single outlier can shift the mean well away from where most of the data sits.", "The mean actually moved quite a bit here — outliers do affect it.");
    }

    /// <summary>
    /// Definition question whose figure shows a cluster with one distant dot.
    /// </summary>
    private static LessonStageData Data8_22_3()
    {
        var eyebrow = "PRACTICE 1 OF 5";
        var question = "What is an outlier?";
        var body = "";
        // The ticks are 2 plane units per 10, so x = 2 + 0.2v. The dots at 4.4, 4.6, 4.8 (twice,
        // stacked), 5 and 5.2 read 12 to 16. The dot at 12.4 reads 52, the same data set as
        // Data8_22_2. Only that last dot has 0 rather than 2 as its third number. The caption is
        // placed at x 8, the centre of the plane.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Points=new float[][]{new float[]{4.4f,4.7f,2,0},new float[]{4.6f,4.7f,2,0},new float[]{4.8f,4.7f,2,0},new float[]{4.8f,5.45f,2,0},new float[]{5f,4.7f,2,0},new float[]{5.2f,4.7f,2,0},new float[]{12.4f,4.7f,0,0}},
Segments=new float[][]{new float[]{1.7f,4f,14.3f,4f,7f,0f,0f,0f,0,0}, new float[]{2f,3.85f,2f,4.15f,7f,0f,0f,0f,0,0}, new float[]{4f,3.85f,4f,4.15f,7f,0f,0f,0f,0,0}, new float[]{6f,3.85f,6f,4.15f,7f,0f,0f,0f,0,0}, new float[]{8f,3.85f,8f,4.15f,7f,0f,0f,0f,0,0}, new float[]{10f,3.85f,10f,4.15f,7f,0f,0f,0f,0,0}, new float[]{12f,3.85f,12f,4.15f,7f,0f,0f,0f,0,0}, new float[]{14f,3.85f,14f,4.15f,7f,0f,0f,0f,0,0}},
TextValues=new string[]{"0","10","20","30","40","50","60","a value far from the rest"},
TextPos=new float[][]{new float[]{2f,3.4f,6f,13}, new float[]{4f,3.4f,6f,13}, new float[]{6f,3.4f,6f,13}, new float[]{8f,3.4f,6f,13}, new float[]{10f,3.4f,6f,13}, new float[]{12f,3.4f,6f,13}, new float[]{14f,3.4f,6f,13}, new float[]{8f,9.4f,2,15}}
        };
        // The answer is index 0. The wrong-answer text names the other two options, which describe
        // the mode and the median.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"A value unusually far from the rest of the data","The most frequent value","The middle value of a dataset"}, 0, "An outlier is a value that sits unusually far from the rest of the data.", "That describes the mode or the median, not an outlier.");
    }

    /// <summary>
    /// Identify-the-outlier question. The dots draw the data set quoted in the question.
    /// </summary>
    private static LessonStageData Data8_22_4()
    {
        var eyebrow = "PRACTICE 2 OF 5";
        var question = "Data: 5, 6, 7, 7, 8, 40. Which value is the outlier?";
        var body = "";
        // The ticks are 2.4 plane units per 10, so x = 2 + 0.24v. The dots at 3.2, 3.44, 3.68
        // (twice, stacked), 3.92 and 11.6 read 5, 6, 7, 7, 8 and 40. The axis runs to 50, which
        // leaves the 40 visibly apart from the others.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Points=new float[][]{new float[]{3.2f,4.7f,2,0},new float[]{3.44f,4.7f,2,0},new float[]{3.68f,4.7f,2,0},new float[]{3.68f,5.45f,2,0},new float[]{3.92f,4.7f,2,0},new float[]{11.6f,4.7f,2,0}},
Segments=new float[][]{new float[]{1.7f,4f,14.3f,4f,7f,0f,0f,0f,0,0}, new float[]{2f,3.85f,2f,4.15f,7f,0f,0f,0f,0,0}, new float[]{4.4f,3.85f,4.4f,4.15f,7f,0f,0f,0f,0,0}, new float[]{6.8f,3.85f,6.8f,4.15f,7f,0f,0f,0f,0,0}, new float[]{9.2f,3.85f,9.2f,4.15f,7f,0f,0f,0f,0,0}, new float[]{11.6f,3.85f,11.6f,4.15f,7f,0f,0f,0f,0,0}, new float[]{14f,3.85f,14f,4.15f,7f,0f,0f,0f,0,0}},
TextValues=new string[]{"0","10","20","30","40","50"},
TextPos=new float[][]{new float[]{2f,3.4f,6f,13}, new float[]{4.4f,3.4f,6f,13}, new float[]{6.8f,3.4f,6f,13}, new float[]{9.2f,3.4f,6f,13}, new float[]{11.6f,3.4f,6f,13}, new float[]{14f,3.4f,6f,13}}
        };
        // Answer strings are compared by position, not value. "40" is index 0 and is the correct
        // one.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"40","5","7"}, 0, "40 is far away from the rest of the values.", "Look for the value that does not fit with the others.");
    }

    /// <summary>
    /// Upper-fence question drawn as a box plot above a 0 to 50 number line.
    /// </summary>
    private static LessonStageData Data8_22_5()
    {
        var eyebrow = "PRACTICE 3 OF 5";
        var question = "Advanced: Q1=10, Q3=20, IQR=10. What is the upper fence (Q3 + 1.5×IQR)?";
        var body = "";
        // The axis maps x = 2 + 0.24v, the same as Data8_22_4. The box edges at x 4.4 and 6.8 are
        // Q1 = 10 and Q3 = 20, and the inner line at 5.6 is 15. The whiskers end at 3.2 (5) and
        // 12.8 (45). The Polys quad repeats the four box corners drawn by the outline segments, so
        // both must be moved together.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Segments=new float[][]{new float[]{1.7f,1.9f,14.3f,1.9f,7f,0f,0f,0f,0,0}, new float[]{2f,1.75f,2f,2.05f,7f,0f,0f,0f,0,0}, new float[]{4.4f,1.75f,4.4f,2.05f,7f,0f,0f,0f,0,0}, new float[]{6.8f,1.75f,6.8f,2.05f,7f,0f,0f,0f,0,0}, new float[]{9.2f,1.75f,9.2f,2.05f,7f,0f,0f,0f,0,0}, new float[]{11.6f,1.75f,11.6f,2.05f,7f,0f,0f,0f,0,0}, new float[]{14f,1.75f,14f,2.05f,7f,0f,0f,0f,0,0}, new float[]{3.2f,5.2f,4.4f,5.2f,7f,0f,0f,0f,0,0}, new float[]{6.8f,5.2f,12.8f,5.2f,7f,0f,0f,0f,0,0}, new float[]{3.2f,4.85f,3.2f,5.55f,7f,0f,0f,0f,0,0}, new float[]{12.8f,4.85f,12.8f,5.55f,7f,0f,0f,0f,0,0}, new float[]{4.4f,4.75f,6.8f,4.75f,1f,0f,0f,0f,0,0}, new float[]{6.8f,4.75f,6.8f,5.65f,1f,0f,0f,0f,0,0}, new float[]{6.8f,5.65f,4.4f,5.65f,1f,0f,0f,0f,0,0}, new float[]{4.4f,5.65f,4.4f,4.75f,1f,0f,0f,0f,0,0}, new float[]{5.6f,4.75f,5.6f,5.65f,0f,0f,0f,0f,0,0}},
Polys=new float[][]{new float[]{1.0f,0.35f,4.4f,4.75f,6.8f,4.75f,6.8f,5.65f,4.4f,5.65f}},
TextValues=new string[]{"0","10","20","30","40","50","Q1 = 10, Q3 = 20, IQR = 10 — upper fence?"},
TextPos=new float[][]{new float[]{2f,1.3f,6f,13}, new float[]{4.4f,1.3f,6f,13}, new float[]{6.8f,1.3f,6f,13}, new float[]{9.2f,1.3f,6f,13}, new float[]{11.6f,1.3f,6f,13}, new float[]{14f,1.3f,6f,13}, new float[]{8f,9.4f,2,15}}
        };
        // Q3 + 1.5 × IQR = 20 + 15 = 35, which is index 0. The options 25 and 45 are the other
        // choices.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"35","25","45"}, 0, "20 + 1.5 × 10 = 35.", "Upper fence = Q3 plus 1.5 times the IQR.");
    }

    /// <summary>
    /// Lower-fence question using the same box-plot layout, shifted along the axis.
    /// </summary>
    private static LessonStageData Data8_22_6()
    {
        var eyebrow = "PRACTICE 4 OF 5";
        var question = "Advanced: Q1=10, Q3=20, IQR=10. What is the lower fence (Q1 − 1.5×IQR)?";
        var body = "";
        // The labels start at −10, so x = 4.4 + 0.24v: x 2 is −10 and x 4.4 is 0. The box runs
        // from 6.8 (10) to 9.2 (20), with the inner line at 8 (15). The whiskers reach 2 (−10) and
        // 11.6 (30). Starting the axis below zero leaves room for the negative fence.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Segments=new float[][]{new float[]{1.7f,1.9f,14.3f,1.9f,7f,0f,0f,0f,0,0}, new float[]{2f,1.75f,2f,2.05f,7f,0f,0f,0f,0,0}, new float[]{4.4f,1.75f,4.4f,2.05f,7f,0f,0f,0f,0,0}, new float[]{6.8f,1.75f,6.8f,2.05f,7f,0f,0f,0f,0,0}, new float[]{9.2f,1.75f,9.2f,2.05f,7f,0f,0f,0f,0,0}, new float[]{11.6f,1.75f,11.6f,2.05f,7f,0f,0f,0f,0,0}, new float[]{14f,1.75f,14f,2.05f,7f,0f,0f,0f,0,0}, new float[]{2f,5.2f,6.8f,5.2f,7f,0f,0f,0f,0,0}, new float[]{9.2f,5.2f,11.6f,5.2f,7f,0f,0f,0f,0,0}, new float[]{2f,4.85f,2f,5.55f,7f,0f,0f,0f,0,0}, new float[]{11.6f,4.85f,11.6f,5.55f,7f,0f,0f,0f,0,0}, new float[]{6.8f,4.75f,9.2f,4.75f,1f,0f,0f,0f,0,0}, new float[]{9.2f,4.75f,9.2f,5.65f,1f,0f,0f,0f,0,0}, new float[]{9.2f,5.65f,6.8f,5.65f,1f,0f,0f,0f,0,0}, new float[]{6.8f,5.65f,6.8f,4.75f,1f,0f,0f,0f,0,0}, new float[]{8f,4.75f,8f,5.65f,0f,0f,0f,0f,0,0}},
Polys=new float[][]{new float[]{1.0f,0.35f,6.8f,4.75f,9.2f,4.75f,9.2f,5.65f,6.8f,5.65f}},
TextValues=new string[]{"-10","0","10","20","30","40","Q1 = 10, Q3 = 20, IQR = 10 — lower fence?"},
TextPos=new float[][]{new float[]{2f,1.3f,6f,13}, new float[]{4.4f,1.3f,6f,13}, new float[]{6.8f,1.3f,6f,13}, new float[]{9.2f,1.3f,6f,13}, new float[]{11.6f,1.3f,6f,13}, new float[]{14f,1.3f,6f,13}, new float[]{8f,9.4f,2,15}}
        };
        // Q1 − 1.5 × IQR = 10 − 15 = −5, which is index 0. The options 5 and 15 are the other
        // choices.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"-5","5","15"}, 0, "10 − 1.5 × 10 = −5.", "Lower fence = Q1 minus 1.5 times the IQR.");
    }

    /// <summary>
    /// Closing practice question about why outliers matter, reusing the two-panel mean figure.
    /// </summary>
    private static LessonStageData Data8_22_7()
    {
        var eyebrow = "PRACTICE 5 OF 5";
        var question = "Why do outliers matter when analyzing data?";
        var body = "";
        // This plane matches the one in Data8_22_2 except for the two panel captions at y 9.3. A
        // change to the data or the mean markers there needs the same change here to keep the two
        // stages consistent.
        var plane = new AlgPlaneSpec {
XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
Points=new float[][]{new float[]{1.91f,4.83f,2,0},new float[]{2.03f,4.83f,2,0},new float[]{2.14f,4.83f,2,0},new float[]{2.14f,5.26f,2,0},new float[]{2.26f,4.83f,2,0},new float[]{2.38f,4.83f,2,0},new float[]{9.91f,4.83f,2,0},new float[]{10.03f,4.83f,2,0},new float[]{10.14f,4.83f,2,0},new float[]{10.14f,5.26f,2,0},new float[]{10.26f,4.83f,2,0},new float[]{10.38f,4.83f,2,0},new float[]{14.55f,4.83f,2,0}},
Segments=new float[][]{new float[]{0.35f,4.42f,7.65f,4.42f,7f,0f,0f,0f,0,0}, new float[]{0.52f,4.33f,0.52f,4.51f,7f,0f,0f,0f,0,0}, new float[]{1.68f,4.33f,1.68f,4.51f,7f,0f,0f,0f,0,0}, new float[]{2.84f,4.33f,2.84f,4.51f,7f,0f,0f,0f,0,0}, new float[]{4f,4.33f,4f,4.51f,7f,0f,0f,0f,0,0}, new float[]{5.16f,4.33f,5.16f,4.51f,7f,0f,0f,0f,0,0}, new float[]{6.32f,4.33f,6.32f,4.51f,7f,0f,0f,0f,0,0}, new float[]{7.48f,4.33f,7.48f,4.51f,7f,0f,0f,0f,0,0}, new float[]{8.35f,4.42f,15.65f,4.42f,7f,0f,0f,0f,0,0}, new float[]{8.52f,4.33f,8.52f,4.51f,7f,0f,0f,0f,0,0}, new float[]{9.68f,4.33f,9.68f,4.51f,7f,0f,0f,0f,0,0}, new float[]{10.84f,4.33f,10.84f,4.51f,7f,0f,0f,0f,0,0}, new float[]{12f,4.33f,12f,4.51f,7f,0f,0f,0f,0,0}, new float[]{13.16f,4.33f,13.16f,4.51f,7f,0f,0f,0f,0,0}, new float[]{14.32f,4.33f,14.32f,4.51f,7f,0f,0f,0f,0,0}, new float[]{15.48f,4.33f,15.48f,4.51f,7f,0f,0f,0f,0,0}, new float[]{8f,0.8f,8f,9.2f,6f,0f,0f,0f,0,1}},
Polys=new float[][]{new float[]{0f,0.9f,2.14f,4.45f,1.91f,4.01f,2.38f,4.01f}, new float[]{0f,0.9f,10.77f,4.45f,10.54f,4.01f,11.01f,4.01f}},
TextValues=new string[]{"0","10","20","30","40","50","60","mean = 14","0","10","20","30","40","50","60","mean = 19.43","no outlier","one outlier"},
TextPos=new float[][]{new float[]{.52f,4.07f,6f,11}, new float[]{1.68f,4.07f,6f,11}, new float[]{2.84f,4.07f,6f,11}, new float[]{4f,4.07f,6f,11}, new float[]{5.16f,4.07f,6f,11}, new float[]{6.32f,4.07f,6f,11}, new float[]{7.48f,4.07f,6f,11}, new float[]{2.14f,5.81f,0,13}, new float[]{8.52f,4.07f,6f,11}, new float[]{9.68f,4.07f,6f,11}, new float[]{10.84f,4.07f,6f,11}, new float[]{12f,4.07f,6f,11}, new float[]{13.16f,4.07f,6f,11}, new float[]{14.32f,4.07f,6f,11}, new float[]{15.48f,4.07f,6f,11}, new float[]{10.77f,5.81f,0,13}, new float[]{4f,9.3f,2,14}, new float[]{12f,9.3f,2,14}}
        };
        // Index 0 is correct. The wrong-answer feedback speaks to the "always a mistake" option.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[]{"They can distort measures like the mean", "They always indicate a mistake in the data", "They have no effect on any statistic"}, 0, "Outliers can distort statistics like the mean, so it is important to notice them.", "Outliers are not always mistakes, but they can meaningfully affect certain statistics.");
    }

    /// <summary>
    /// Interactive lab stage on spread. The target data 10, 30, 50, 70, 90 sums to 250, so its mean
    /// is 250 / 5 = 50, as the success text says.
    /// </summary>
    private static LessonStageData Data8_23_1()
    {
        // The plane carries no points, segments or labels, so anything drawn comes from the lab
        // arguments after it. The success message and the null last argument follow those
        // arguments.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Drag the spread slider until the data is 10, 30, 50, 70, 90 — same mean, bigger spread.",
            new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true},
            33,
            0,
            0,
            new float[]{4f,0f,0f},
            new int[]{0,5,1,0,0,0},
            "The mean stayed 50, but the standard deviation grew — that's spread!",
            null);
    }
}
