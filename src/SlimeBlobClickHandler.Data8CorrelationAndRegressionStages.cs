/*
 * Builds the stage content for a correlation unit (Data8_24_*) and a regression-line unit
 * (Data8_25_*). Each stage is a static method of the partial SlimeBlobClickHandler that returns
 * one LessonStageData from a single factory call, using literal text and plane geometry. No field
 * is read or written, so the methods can run in any order, and each call builds fresh arrays.
 * Every figure uses the same 0–16 by 0–10 plane at 520×325 with zoom 1.35, and every graph-choice
 * stage draws the same axis pair. Several stages repeat identical point sets, so an edit to one
 * copy does not carry over to the others.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Plot A spans x 0.8–5.2, Plot B spans x 5.9–10.3 and Plot C spans x 11–15.4, all over y
    /// 1.5–7.4. Each box is drawn as four edge segments, and each Polys entry repeats the same
    /// corners after its leading 1 and 0.08. Every label is centred over its box, for example
    /// (0.8+5.2)/2 = 3, just above the top edge at 7.4. Each box holds 8 of the 24 points, with x
    /// stepping by 0.44. In A, y climbs from 2.68 to 6.34. In B it falls from 6.26 to 2.78. In C it
    /// zigzags between 2.74 and 6.16. So answer 0 is A, 1 is B and 2 is C.
    /// </summary>
    static LessonStageData Data8_24_1()
    {
        // All three tasks draw the identical figure: 24 points, three outlined boxes, three fills
        // and three labels. A change to one plot has to be copied into every task, or the learner
        // sees a different figure from one question to the next. Only the prompt and the first
        // float argument (the answer index) differ between tasks.
        return LessonStageData.AlClickTasks("TRY IT",
            "Click the right answer on the figure.",
            "",
            new AlgClickTask[] {
            AlTask(11, "Click the plot where BOTH variables rise together (positive).", "Look at whether the points trend up, down, or nowhere.", 0f, 1f, 0f,
                new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{1.540f,2.680f,2,0}, new float[]{1.980f,3.340f,2,0}, new float[]{2.420f,3.640f,2,0}, new float[]{2.860f,4.480f,2,0}, new float[]{3.300f,4.660f,2,0},
                    new float[]{3.740f,5.320f,2,0}, new float[]{4.180f,5.740f,2,0}, new float[]{4.620f,6.340f,2,0}, new float[]{6.640f,6.260f,2,0}, new float[]{7.080f,5.630f,2,0},
                    new float[]{7.520f,5.350f,2,0}, new float[]{7.960f,4.550f,2,0}, new float[]{8.400f,4.380f,2,0}, new float[]{8.840f,3.750f,2,0}, new float[]{9.280f,3.350f,2,0},
                    new float[]{9.720f,2.780f,2,0}, new float[]{11.740f,4.600f,2,0}, new float[]{12.180f,2.740f,2,0}, new float[]{12.620f,5.860f,2,0}, new float[]{13.060f,3.700f,2,0},
                    new float[]{13.500f,6.160f,2,0}, new float[]{13.940f,3.100f,2,0}, new float[]{14.380f,5.260f,2,0}, new float[]{14.820f,4.120f,2,0}},
                Segments=new float[][]{
                    new float[]{0.8f,1.5f,5.2f,1.5f,6,0,0,0,0,0}, new float[]{5.2f,1.5f,5.2f,7.4f,6,0,0,0,0,0}, new float[]{5.2f,7.4f,0.8f,7.4f,6,0,0,0,0,0}, new float[]{0.8f,7.4f,0.8f,1.5f,6,0,0,0,0,0},
                    new float[]{5.9f,1.5f,10.3f,1.5f,6,0,0,0,0,0}, new float[]{10.3f,1.5f,10.3f,7.4f,6,0,0,0,0,0}, new float[]{10.3f,7.4f,5.9f,7.4f,6,0,0,0,0,0}, new float[]{5.9f,7.4f,5.9f,1.5f,6,0,0,0,0,0},
                    new float[]{11f,1.5f,15.4f,1.5f,6,0,0,0,0,0}, new float[]{15.4f,1.5f,15.4f,7.4f,6,0,0,0,0,0}, new float[]{15.4f,7.4f,11f,7.4f,6,0,0,0,0,0}, new float[]{11f,7.4f,11f,1.5f,6,0,0,0,0,0}},
                Polys=new float[][]{
                    new float[]{1f,0.08f,0.8f,1.5f,5.2f,1.5f,5.2f,7.4f,0.8f,7.4f}, new float[]{1f,0.08f,5.9f,1.5f,10.3f,1.5f,10.3f,7.4f,5.9f,7.4f}, new float[]{1f,0.08f,11f,1.5f,15.4f,1.5f,15.4f,7.4f,11f,7.4f}},
                TextValues=new string[]{"Plot A","Plot B","Plot C"},
                TextPos=new float[][]{new float[]{3,8.2f,2,18},new float[]{8.1f,8.2f,2,18},new float[]{13.2f,8.2f,2,18}}}),
            AlTask(11, "Click the plot where one rises as the other falls (negative).", "Look at whether the points trend up, down, or nowhere.", 1f, 1f, 0f,
                new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{1.540f,2.680f,2,0}, new float[]{1.980f,3.340f,2,0}, new float[]{2.420f,3.640f,2,0}, new float[]{2.860f,4.480f,2,0}, new float[]{3.300f,4.660f,2,0},
                    new float[]{3.740f,5.320f,2,0}, new float[]{4.180f,5.740f,2,0}, new float[]{4.620f,6.340f,2,0}, new float[]{6.640f,6.260f,2,0}, new float[]{7.080f,5.630f,2,0},
                    new float[]{7.520f,5.350f,2,0}, new float[]{7.960f,4.550f,2,0}, new float[]{8.400f,4.380f,2,0}, new float[]{8.840f,3.750f,2,0}, new float[]{9.280f,3.350f,2,0},
                    new float[]{9.720f,2.780f,2,0}, new float[]{11.740f,4.600f,2,0}, new float[]{12.180f,2.740f,2,0}, new float[]{12.620f,5.860f,2,0}, new float[]{13.060f,3.700f,2,0},
                    new float[]{13.500f,6.160f,2,0}, new float[]{13.940f,3.100f,2,0}, new float[]{14.380f,5.260f,2,0}, new float[]{14.820f,4.120f,2,0}},
                Segments=new float[][]{
                    new float[]{0.8f,1.5f,5.2f,1.5f,6,0,0,0,0,0}, new float[]{5.2f,1.5f,5.2f,7.4f,6,0,0,0,0,0}, new float[]{5.2f,7.4f,0.8f,7.4f,6,0,0,0,0,0}, new float[]{0.8f,7.4f,0.8f,1.5f,6,0,0,0,0,0},
                    new float[]{5.9f,1.5f,10.3f,1.5f,6,0,0,0,0,0}, new float[]{10.3f,1.5f,10.3f,7.4f,6,0,0,0,0,0}, new float[]{10.3f,7.4f,5.9f,7.4f,6,0,0,0,0,0}, new float[]{5.9f,7.4f,5.9f,1.5f,6,0,0,0,0,0},
                    new float[]{11f,1.5f,15.4f,1.5f,6,0,0,0,0,0}, new float[]{15.4f,1.5f,15.4f,7.4f,6,0,0,0,0,0}, new float[]{15.4f,7.4f,11f,7.4f,6,0,0,0,0,0}, new float[]{11f,7.4f,11f,1.5f,6,0,0,0,0,0}},
                Polys=new float[][]{
                    new float[]{1f,0.08f,0.8f,1.5f,5.2f,1.5f,5.2f,7.4f,0.8f,7.4f}, new float[]{1f,0.08f,5.9f,1.5f,10.3f,1.5f,10.3f,7.4f,5.9f,7.4f}, new float[]{1f,0.08f,11f,1.5f,15.4f,1.5f,15.4f,7.4f,11f,7.4f}},
                TextValues=new string[]{"Plot A","Plot B","Plot C"},
                TextPos=new float[][]{new float[]{3,8.2f,2,18},new float[]{8.1f,8.2f,2,18},new float[]{13.2f,8.2f,2,18}}}),
            AlTask(11, "Click the plot with NO correlation.", "Look at whether the points trend up, down, or nowhere.", 2f, 1f, 0f,
                new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{1.540f,2.680f,2,0}, new float[]{1.980f,3.340f,2,0}, new float[]{2.420f,3.640f,2,0}, new float[]{2.860f,4.480f,2,0}, new float[]{3.300f,4.660f,2,0},
                    new float[]{3.740f,5.320f,2,0}, new float[]{4.180f,5.740f,2,0}, new float[]{4.620f,6.340f,2,0}, new float[]{6.640f,6.260f,2,0}, new float[]{7.080f,5.630f,2,0},
                    new float[]{7.520f,5.350f,2,0}, new float[]{7.960f,4.550f,2,0}, new float[]{8.400f,4.380f,2,0}, new float[]{8.840f,3.750f,2,0}, new float[]{9.280f,3.350f,2,0},
                    new float[]{9.720f,2.780f,2,0}, new float[]{11.740f,4.600f,2,0}, new float[]{12.180f,2.740f,2,0}, new float[]{12.620f,5.860f,2,0}, new float[]{13.060f,3.700f,2,0},
                    new float[]{13.500f,6.160f,2,0}, new float[]{13.940f,3.100f,2,0}, new float[]{14.380f,5.260f,2,0}, new float[]{14.820f,4.120f,2,0}},
                Segments=new float[][]{
                    new float[]{0.8f,1.5f,5.2f,1.5f,6,0,0,0,0,0}, new float[]{5.2f,1.5f,5.2f,7.4f,6,0,0,0,0,0}, new float[]{5.2f,7.4f,0.8f,7.4f,6,0,0,0,0,0}, new float[]{0.8f,7.4f,0.8f,1.5f,6,0,0,0,0,0},
                    new float[]{5.9f,1.5f,10.3f,1.5f,6,0,0,0,0,0}, new float[]{10.3f,1.5f,10.3f,7.4f,6,0,0,0,0,0}, new float[]{10.3f,7.4f,5.9f,7.4f,6,0,0,0,0,0}, new float[]{5.9f,7.4f,5.9f,1.5f,6,0,0,0,0,0},
                    new float[]{11f,1.5f,15.4f,1.5f,6,0,0,0,0,0}, new float[]{15.4f,1.5f,15.4f,7.4f,6,0,0,0,0,0}, new float[]{15.4f,7.4f,11f,7.4f,6,0,0,0,0,0}, new float[]{11f,7.4f,11f,1.5f,6,0,0,0,0,0}},
                Polys=new float[][]{
                    new float[]{1f,0.08f,0.8f,1.5f,5.2f,1.5f,5.2f,7.4f,0.8f,7.4f}, new float[]{1f,0.08f,5.9f,1.5f,10.3f,1.5f,10.3f,7.4f,5.9f,7.4f}, new float[]{1f,0.08f,11f,1.5f,15.4f,1.5f,15.4f,7.4f,11f,7.4f}},
                TextValues=new string[]{"Plot A","Plot B","Plot C"},
                TextPos=new float[][]{new float[]{3,8.2f,2,18},new float[]{8.1f,8.2f,2,18},new float[]{13.2f,8.2f,2,18}}})});
    }

    /// <summary>
    /// Eight points at x 4.59 to 12.91, about 1.19 apart, with y falling from 6.78 to 3.05, so the
    /// plot slopes down as the "Negative" answer needs.
    /// </summary>
    static LessonStageData Data8_24_2()
    {
        // The two segments share the corner (3, 1.8) and form the axes: one runs up to y 8.4 and
        // the other runs out to x 14.5. The first label sits at (8.7, 0.7) under the horizontal
        // axis and the second at (1.4, 5.0) left of the vertical one, so TextValues lists the
        // horizontal-axis name first. "Negative" is listed first, which is the option the
        // following feedback text calls correct and matches the 0 passed after the options.
        return LessonStageData.AlGraphChoice("CHECK",
            "Speed increases, and travel time decreases. What kind of correlation is this?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,6.78f,2,0}, new float[]{5.78f,6.11f,2,0}, new float[]{6.97f,5.80f,2,0}, new float[]{8.16f,4.95f,2,0}, new float[]{9.34f,4.76f,2,0}, new float[]{10.53f,4.09f,2,0}, new float[]{11.72f,3.66f,2,0}, new float[]{12.91f,3.05f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"speed","travel time"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14}}},
            new string[]{"Negative","Positive","No correlation"}, 0,
            "As one variable goes up, the other goes down — negative correlation.",
            "Consider whether the two variables move in the same direction or opposite directions.");
    }

    /// <summary>
    /// Same axes and label layout as the check stage, with a rising point set (y 2.94 to 6.87) that
    /// the causation and temperature stages reuse unchanged.
    /// </summary>
    static LessonStageData Data8_24_3()
    {
        // "Positive" is placed first here, while the check stage puts "Negative" first. In every
        // choice stage in this file, the option the feedback text describes as right sits first,
        // next to the 0 argument.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "Hours studied increases, test scores increase. What correlation is this?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,2.94f,2,0}, new float[]{5.78f,3.65f,2,0}, new float[]{6.97f,3.97f,2,0}, new float[]{8.16f,4.87f,2,0}, new float[]{9.34f,5.06f,2,0}, new float[]{10.53f,5.77f,2,0}, new float[]{11.72f,6.22f,2,0}, new float[]{12.91f,6.87f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"hours studied","test score"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14}}},
            new string[]{"Positive","Negative","No correlation"}, 0,
            "Both variables increase together — positive correlation.",
            "Both variables are moving in the same direction here.");
    }

    /// <summary>
    /// Uses an unordered point set whose y goes up and down in turn (5.00, 3.00, 6.35, 4.03, …).
    /// The random-scatter stage repeats the same set.
    /// </summary>
    static LessonStageData Data8_24_4()
    {
        // A third label at (8, 9.4) sits centred above the plot, near the plane's top edge at 10,
        // and carries a caption rather than an axis name. Its third value is 2, like the
        // click-stage box labels, while the axis labels use 6.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
            "What does no correlation mean?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,5.00f,2,0}, new float[]{5.78f,3.00f,2,0}, new float[]{6.97f,6.35f,2,0}, new float[]{8.16f,4.03f,2,0}, new float[]{9.34f,6.68f,2,0}, new float[]{10.53f,3.39f,2,0}, new float[]{11.72f,5.71f,2,0}, new float[]{12.91f,4.48f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"x","y","no clear pattern"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14},new float[]{8,9.4f,2,15}}},
            new string[]{"The two variables have no clear relationship","The two variables are always equal","One variable causes the other"}, 0,
            "No correlation means there is no clear pattern between the two variables.",
            "That is not what no correlation means.");
    }

    /// <summary>
    /// Reuses the rising points of the hours-studied stage. Only the labels change, to ice cream
    /// sales and sunburns, so the same upward pattern now raises the causation question.
    /// </summary>
    static LessonStageData Data8_24_5()
    {
        // The two wrong options follow the correct one, so the 0 after the options still lines up
        // with "No, correlation does not prove causation".
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
            "Does correlation always mean one variable causes the other?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,2.94f,2,0}, new float[]{5.78f,3.65f,2,0}, new float[]{6.97f,3.97f,2,0}, new float[]{8.16f,4.87f,2,0}, new float[]{9.34f,5.06f,2,0}, new float[]{10.53f,5.77f,2,0}, new float[]{11.72f,6.22f,2,0}, new float[]{12.91f,6.87f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"ice cream sales","sunburns","related — but does one cause the other?"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14},new float[]{8,9.4f,2,15}}},
            new string[]{"No, correlation does not prove causation","Yes, always","Only in negative correlation"}, 0,
            "Correlation shows a relationship, but it does not prove that one thing causes the other.",
            "Correlation alone is not enough to prove causation.");
    }

    /// <summary>
    /// Third use of the rising point set. Temperature is on the horizontal axis and ice cream sales
    /// on the vertical, which is the reverse of the causation stage, where ice cream sales is the
    /// horizontal-axis label.
    /// </summary>
    static LessonStageData Data8_24_6()
    {
        // Only two labels are given here, so no caption appears above the plot, unlike the stages
        // that add a third text at (8, 9.4).
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
            "Ice cream sales rise as temperature rises. What correlation is this?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,2.94f,2,0}, new float[]{5.78f,3.65f,2,0}, new float[]{6.97f,3.97f,2,0}, new float[]{8.16f,4.87f,2,0}, new float[]{9.34f,5.06f,2,0}, new float[]{10.53f,5.77f,2,0}, new float[]{11.72f,6.22f,2,0}, new float[]{12.91f,6.87f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"temperature","ice cream sales"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14}}},
            new string[]{"Positive","Negative","No correlation"}, 0,
            "Both variables rise together — a positive correlation.",
            "Consider whether both variables increase together.");
    }

    /// <summary>
    /// Same scattered points as the no-correlation definition stage, with "points scattered
    /// randomly" in the caption slot.
    /// </summary>
    static LessonStageData Data8_24_7()
    {
        // "No correlation" is moved to the front of the options so that it stays the answer paired
        // with the 0 argument.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "A scatter plot shows points scattered randomly with no visible pattern. What correlation is this?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.59f,5.00f,2,0}, new float[]{5.78f,3.00f,2,0}, new float[]{6.97f,6.35f,2,0}, new float[]{8.16f,4.03f,2,0}, new float[]{9.34f,6.68f,2,0}, new float[]{10.53f,3.39f,2,0}, new float[]{11.72f,5.71f,2,0}, new float[]{12.91f,4.48f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0}},
                TextValues=new string[]{"x","y","points scattered randomly"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14},new float[]{8,9.4f,2,15}}},
            new string[]{"No correlation","Positive","Negative"}, 0,
            "A random scatter with no visible pattern shows no correlation.",
            "A positive or negative correlation needs a visible trend.");
    }

    /// <summary>
    /// Geo-lab stage whose spec sets only the plane bounds, size, zoom and Geo flag. It lists no
    /// points, segments or labels, unlike the choice stages around it.
    /// </summary>
    static LessonStageData Data8_25_1()
    {
        // The 75 at the start of the float array matches the score the prompt asks for. The
        // completion text names 4 hours as the input that reaches it, so changing the target
        // without the text, or the reverse, makes the two disagree.
        return LessonStageData.AlGeoLab("TRY IT", "Slide the hours studied until the regression line predicts a score of about 75.",
            new AlgPlaneSpec { XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true }, 34, 0, 0, new float[]{75,0,1}, new int[]{0,6,0,0,0,0}, "4 hours predicts about 75 — an estimate, not a guarantee!", null);
    }

    /// <summary>
    /// The regression segment runs from (3.4, 2.87) to (13.34, 7.17), a slope of 4.30 / 9.94 ≈
    /// 0.433. The sixth point at x 12.57 lies on it, since 2.87 + 0.433 × 9.17 ≈ 6.84. It also
    /// differs from the other five by having 4 instead of 2 in its third value. The first point
    /// sits close to the line too: 2.87 + 0.433 × 1.53 ≈ 3.53, against 3.55.
    /// </summary>
    static LessonStageData Data8_25_2()
    {
        // The last two segments end in 1 and have 4 in their fifth slot, like the marked point.
        // One runs from the horizontal axis at y 1.8 up to the point, and the other runs from the
        // vertical axis at x 3 across to it. The caption gives hours and score only as text, while
        // coordinates stay in plane units, so moving the point does not update "about 89".
        return LessonStageData.AlGraphChoice("CHECK",
            "Using the regression line, studying for 6 hours predicts a score of about 89. Is this prediction guaranteed?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.93f,3.55f,2,0}, new float[]{6.46f,4.03f,2,0}, new float[]{7.99f,4.81f,2,0}, new float[]{9.51f,5.48f,2,0}, new float[]{11.04f,6.16f,2,0}, new float[]{12.57f,6.84f,4,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                    new float[]{3.4f,2.87f,13.34f,7.17f,0,0,0,0,0,0},
                    new float[]{12.57f,1.8f,12.57f,6.84f,4,0,0,0,0,1}, new float[]{3,6.84f,12.57f,6.84f,4,0,0,0,0,1}},
                TextValues=new string[]{"hours studied","score","6 hours → about 89"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14},new float[]{8,9.4f,2,15}}},
            new string[]{"No, it is an estimate, not a guarantee","Yes, it is guaranteed to be exact","Predictions are always exactly correct"}, 0,
            "A regression prediction is an estimate based on the trend, not a guarantee.",
            "Regression lines give estimates — actual results can vary.");
    }

    /// <summary>
    /// Same five points and regression segment as the check stage, but without the sixth marked
    /// point and its two guide segments. The line therefore shows only the overall trend.
    /// </summary>
    static LessonStageData Data8_25_3()
    {
        // The correct summary is listed first. The two wrong options restate the limits given in
        // the retry text: a regression line does not list every point and does not prove
        // causation.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "What does a regression line help us do?", "",
            new AlgPlaneSpec {
                XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
                Points=new float[][]{
                    new float[]{4.93f,3.55f,2,0}, new float[]{6.46f,4.03f,2,0}, new float[]{7.99f,4.81f,2,0}, new float[]{9.51f,5.48f,2,0}, new float[]{11.04f,6.16f,2,0}},
                Segments=new float[][]{
                    new float[]{3,1.8f,3,8.4f,7,0,0,0,0,0}, new float[]{3,1.8f,14.5f,1.8f,7,0,0,0,0,0},
                    new float[]{3.4f,2.87f,13.34f,7.17f,0,0,0,0,0,0}},
                TextValues=new string[]{"hours studied","score","a line through the trend"},
                TextPos=new float[][]{new float[]{8.7f,0.7f,6,14},new float[]{1.4f,5.0f,6,14},new float[]{8,9.4f,2,15}}},
            new string[]{"Describe the overall trend and make predictions","List every individual data point exactly","Prove that one variable causes the other"}, 0,
            "A regression line summarizes the trend and helps predict future values.",
            "A regression line summarizes the trend, but does not prove causation or list every point.");
    }
}
