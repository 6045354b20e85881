/*
 * Builds the stages of the quadrilateral lesson as static methods on the partial
 * SlimeBlobClickHandler class, each returning a new LessonStageData. Geo6_13_1 packs three click
 * tasks into one stage through LessonStageData.AlClickTasks; each task draws the same four labeled
 * figures and asks for a different one. The other three methods each pass a single figure and a
 * list of answer strings to LessonStageData.AlGraphChoice. Every figure is an AlgPlaneSpec on a 16
 * by 10 coordinate plane drawn at 520 by 325 with Geo set, listing vertex points, segments, filled
 * polygons and text labels in plane coordinates. The methods read and write no shared fields, only
 * locals, so their results do not depend on call order.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ---------------------------------------------------------- Lesson 6-13
    // =============================================================================
    // "Making Quadrilaterals" (Big Idea 13)
    // =============================================================================

    static LessonStageData Geo6_13_1()
    {
        // The badge, title and body strings are shared by all three click stages. The per-stage
        // wording comes from the first two strings passed to each AlTask.
        string badge = "TRY IT";
        // The title names only the action; which shape a task wants is set by that task's prompt
        // string and its fourth argument.
        string title = "Click the right part of the figure.";
        // The body is left empty here and in every other stage of this file, so all explanation
        // reaches the player through prompts, hints and feedback strings.
        string body = "";

        // Each task below gets an identical AlgPlaneSpec holding four figures: A at upper left is
        // the rhombus with sides about 3.7 long, B at upper right is the 5.6 by 2.8 rectangle, C
        // at lower left is the trapezoid with horizontal top and bottom, and D at lower right has
        // no marks. In Segments, entries whose fifth value is 0 trace outlines and those with 2
        // are short marks; for example the rhombus tick at x 2.89 crosses the midpoint of the side
        // from x 1 to 4.78, spanning y 5.27 to 5.71, while the rectangle's corners get 0.45-unit
        // squares.
        var tasks = new AlgClickTask[3];

        // Stage 1: rhombus. All four sides look equal, but there are no right angles.
        tasks[0] = AlTask(11, "Click the RHOMBUS — four equal sides, no right angles.",
            "A rhombus has four equal sides (the tick marks) but its angles aren't right angles.", 0, 1f, 0, new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{
                new float[]{1f,5.49f,2f,0f},new float[]{4.78f,5.49f,2f,0f},new float[]{6.8f,8.51f,2f,0f},new float[]{3.02f,8.51f,2f,0f},
                new float[]{9f,5.6f,2f,0f},new float[]{14.6f,5.6f,2f,0f},new float[]{14.6f,8.4f,2f,0f},new float[]{9f,8.4f,2f,0f},
                new float[]{1f,1.15f,2f,0f},new float[]{6.8f,1.15f,2f,0f},new float[]{5.35f,4.05f,2f,0f},new float[]{2.45f,4.05f,2f,0f},
                new float[]{11.65f,0.9f,2f,0f},new float[]{13.01f,2.46f,2f,0f},new float[]{11.65f,4.4f,2f,0f},new float[]{10.29f,2.46f,2f,0f}},
            Segments=new float[][]{new float[]{1f,5.49f,4.78f,5.49f,0,0,0,0,0,0},new float[]{4.78f,5.49f,6.8f,8.51f,0,0,0,0,0,0},new float[]{6.8f,8.51f,3.02f,8.51f,0,0,0,0,0,0},new float[]{3.02f,8.51f,1f,5.49f,0,0,0,0,0,0},
                new float[]{2.89f,5.71f,2.89f,5.27f,2,0,0,0,0,0},new float[]{5.61f,7.12f,5.97f,6.88f,2,0,0,0,0,0},new float[]{4.91f,8.29f,4.91f,8.73f,2,0,0,0,0,0},new float[]{2.19f,6.88f,1.83f,7.12f,2,0,0,0,0,0},
                new float[]{9f,5.6f,14.6f,5.6f,0,0,0,0,0,0},new float[]{14.6f,5.6f,14.6f,8.4f,0,0,0,0,0,0},new float[]{14.6f,8.4f,9f,8.4f,0,0,0,0,0,0},new float[]{9f,8.4f,9f,5.6f,0,0,0,0,0,0},
                new float[]{9f,6.05f,9.45f,6.05f,2,0,0,0,0,0},new float[]{9.45f,5.6f,9.45f,6.05f,2,0,0,0,0,0},new float[]{14.15f,5.6f,14.15f,6.05f,2,0,0,0,0,0},new float[]{14.6f,6.05f,14.15f,6.05f,2,0,0,0,0,0},
                new float[]{14.6f,7.95f,14.15f,7.95f,2,0,0,0,0,0},new float[]{14.15f,8.4f,14.15f,7.95f,2,0,0,0,0,0},new float[]{9.45f,8.4f,9.45f,7.95f,2,0,0,0,0,0},new float[]{9f,7.95f,9.45f,7.95f,2,0,0,0,0,0},
                new float[]{1f,1.15f,6.8f,1.15f,0,0,0,0,0,0},new float[]{6.8f,1.15f,5.35f,4.05f,0,0,0,0,0,0},new float[]{5.35f,4.05f,2.45f,4.05f,0,0,0,0,0,0},new float[]{2.45f,4.05f,1f,1.15f,0,0,0,0,0,0},
                new float[]{11.65f,0.9f,13.01f,2.46f,0,0,0,0,0,0},new float[]{13.01f,2.46f,11.65f,4.4f,0,0,0,0,0,0},new float[]{11.65f,4.4f,10.29f,2.46f,0,0,0,0,0,0},new float[]{10.29f,2.46f,11.65f,0.9f,0,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.28f,1f,5.49f,4.78f,5.49f,6.8f,8.51f,3.02f,8.51f},new float[]{1f,0.28f,9f,5.6f,14.6f,5.6f,14.6f,8.4f,9f,8.4f},
                new float[]{1f,0.28f,1f,1.15f,6.8f,1.15f,5.35f,4.05f,2.45f,4.05f},new float[]{1f,0.28f,11.65f,0.9f,13.01f,2.46f,11.65f,4.4f,10.29f,2.46f}},
            TextValues=new string[]{"A","B","C","D"}, TextPos=new float[][]{new float[]{.6f,8.7f,2f,18f},new float[]{8.5f,8.7f,2f,18f},new float[]{.6f,4.3f,2f,18f},new float[]{8.9f,4.3f,2f,18f}}
        });

        // Stage 2: rectangle. All four angles are right angles.
        tasks[1] = AlTask(11, "Click the RECTANGLE — four right angles.",
            "A rectangle has four right angles — look for the square corner marks.", 1, 1f, 0, new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{
                new float[]{1f,5.49f,2f,0f},new float[]{4.78f,5.49f,2f,0f},new float[]{6.8f,8.51f,2f,0f},new float[]{3.02f,8.51f,2f,0f},
                new float[]{9f,5.6f,2f,0f},new float[]{14.6f,5.6f,2f,0f},new float[]{14.6f,8.4f,2f,0f},new float[]{9f,8.4f,2f,0f},
                new float[]{1f,1.15f,2f,0f},new float[]{6.8f,1.15f,2f,0f},new float[]{5.35f,4.05f,2f,0f},new float[]{2.45f,4.05f,2f,0f},
                new float[]{11.65f,0.9f,2f,0f},new float[]{13.01f,2.46f,2f,0f},new float[]{11.65f,4.4f,2f,0f},new float[]{10.29f,2.46f,2f,0f}},
            Segments=new float[][]{new float[]{1f,5.49f,4.78f,5.49f,0,0,0,0,0,0},new float[]{4.78f,5.49f,6.8f,8.51f,0,0,0,0,0,0},new float[]{6.8f,8.51f,3.02f,8.51f,0,0,0,0,0,0},new float[]{3.02f,8.51f,1f,5.49f,0,0,0,0,0,0},
                new float[]{2.89f,5.71f,2.89f,5.27f,2,0,0,0,0,0},new float[]{5.61f,7.12f,5.97f,6.88f,2,0,0,0,0,0},new float[]{4.91f,8.29f,4.91f,8.73f,2,0,0,0,0,0},new float[]{2.19f,6.88f,1.83f,7.12f,2,0,0,0,0,0},
                new float[]{9f,5.6f,14.6f,5.6f,0,0,0,0,0,0},new float[]{14.6f,5.6f,14.6f,8.4f,0,0,0,0,0,0},new float[]{14.6f,8.4f,9f,8.4f,0,0,0,0,0,0},new float[]{9f,8.4f,9f,5.6f,0,0,0,0,0,0},
                new float[]{9f,6.05f,9.45f,6.05f,2,0,0,0,0,0},new float[]{9.45f,5.6f,9.45f,6.05f,2,0,0,0,0,0},new float[]{14.15f,5.6f,14.15f,6.05f,2,0,0,0,0,0},new float[]{14.6f,6.05f,14.15f,6.05f,2,0,0,0,0,0},
                new float[]{14.6f,7.95f,14.15f,7.95f,2,0,0,0,0,0},new float[]{14.15f,8.4f,14.15f,7.95f,2,0,0,0,0,0},new float[]{9.45f,8.4f,9.45f,7.95f,2,0,0,0,0,0},new float[]{9f,7.95f,9.45f,7.95f,2,0,0,0,0,0},
                new float[]{1f,1.15f,6.8f,1.15f,0,0,0,0,0,0},new float[]{6.8f,1.15f,5.35f,4.05f,0,0,0,0,0,0},new float[]{5.35f,4.05f,2.45f,4.05f,0,0,0,0,0,0},new float[]{2.45f,4.05f,1f,1.15f,0,0,0,0,0,0},
                new float[]{11.65f,0.9f,13.01f,2.46f,0,0,0,0,0,0},new float[]{13.01f,2.46f,11.65f,4.4f,0,0,0,0,0,0},new float[]{11.65f,4.4f,10.29f,2.46f,0,0,0,0,0,0},new float[]{10.29f,2.46f,11.65f,0.9f,0,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.28f,1f,5.49f,4.78f,5.49f,6.8f,8.51f,3.02f,8.51f},new float[]{1f,0.28f,9f,5.6f,14.6f,5.6f,14.6f,8.4f,9f,8.4f},
                new float[]{1f,0.28f,1f,1.15f,6.8f,1.15f,5.35f,4.05f,2.45f,4.05f},new float[]{1f,0.28f,11.65f,0.9f,13.01f,2.46f,11.65f,4.4f,10.29f,2.46f}},
            TextValues=new string[]{"A","B","C","D"}, TextPos=new float[][]{new float[]{.6f,8.7f,2f,18f},new float[]{8.5f,8.7f,2f,18f},new float[]{.6f,4.3f,2f,18f},new float[]{8.9f,4.3f,2f,18f}}
        });

        // Stage 3: trapezoid. Exactly one pair of sides is parallel.
        tasks[2] = AlTask(11, "Click the TRAPEZOID — exactly one pair of parallel sides.",
            "A trapezoid has just one pair of parallel sides.", 2, 1f, 0, new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{
                new float[]{1f,5.49f,2f,0f},new float[]{4.78f,5.49f,2f,0f},new float[]{6.8f,8.51f,2f,0f},new float[]{3.02f,8.51f,2f,0f},
                new float[]{9f,5.6f,2f,0f},new float[]{14.6f,5.6f,2f,0f},new float[]{14.6f,8.4f,2f,0f},new float[]{9f,8.4f,2f,0f},
                new float[]{1f,1.15f,2f,0f},new float[]{6.8f,1.15f,2f,0f},new float[]{5.35f,4.05f,2f,0f},new float[]{2.45f,4.05f,2f,0f},
                new float[]{11.65f,0.9f,2f,0f},new float[]{13.01f,2.46f,2f,0f},new float[]{11.65f,4.4f,2f,0f},new float[]{10.29f,2.46f,2f,0f}},
            Segments=new float[][]{new float[]{1f,5.49f,4.78f,5.49f,0,0,0,0,0,0},new float[]{4.78f,5.49f,6.8f,8.51f,0,0,0,0,0,0},new float[]{6.8f,8.51f,3.02f,8.51f,0,0,0,0,0,0},new float[]{3.02f,8.51f,1f,5.49f,0,0,0,0,0,0},
                new float[]{2.89f,5.71f,2.89f,5.27f,2,0,0,0,0,0},new float[]{5.61f,7.12f,5.97f,6.88f,2,0,0,0,0,0},new float[]{4.91f,8.29f,4.91f,8.73f,2,0,0,0,0,0},new float[]{2.19f,6.88f,1.83f,7.12f,2,0,0,0,0,0},
                new float[]{9f,5.6f,14.6f,5.6f,0,0,0,0,0,0},new float[]{14.6f,5.6f,14.6f,8.4f,0,0,0,0,0,0},new float[]{14.6f,8.4f,9f,8.4f,0,0,0,0,0,0},new float[]{9f,8.4f,9f,5.6f,0,0,0,0,0,0},
                new float[]{9f,6.05f,9.45f,6.05f,2,0,0,0,0,0},new float[]{9.45f,5.6f,9.45f,6.05f,2,0,0,0,0,0},new float[]{14.15f,5.6f,14.15f,6.05f,2,0,0,0,0,0},new float[]{14.6f,6.05f,14.15f,6.05f,2,0,0,0,0,0},
                new float[]{14.6f,7.95f,14.15f,7.95f,2,0,0,0,0,0},new float[]{14.15f,8.4f,14.15f,7.95f,2,0,0,0,0,0},new float[]{9.45f,8.4f,9.45f,7.95f,2,0,0,0,0,0},new float[]{9f,7.95f,9.45f,7.95f,2,0,0,0,0,0},
                new float[]{1f,1.15f,6.8f,1.15f,0,0,0,0,0,0},new float[]{6.8f,1.15f,5.35f,4.05f,0,0,0,0,0,0},new float[]{5.35f,4.05f,2.45f,4.05f,0,0,0,0,0,0},new float[]{2.45f,4.05f,1f,1.15f,0,0,0,0,0,0},
                new float[]{11.65f,0.9f,13.01f,2.46f,0,0,0,0,0,0},new float[]{13.01f,2.46f,11.65f,4.4f,0,0,0,0,0,0},new float[]{11.65f,4.4f,10.29f,2.46f,0,0,0,0,0,0},new float[]{10.29f,2.46f,11.65f,0.9f,0,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.28f,1f,5.49f,4.78f,5.49f,6.8f,8.51f,3.02f,8.51f},new float[]{1f,0.28f,9f,5.6f,14.6f,5.6f,14.6f,8.4f,9f,8.4f},
                new float[]{1f,0.28f,1f,1.15f,6.8f,1.15f,5.35f,4.05f,2.45f,4.05f},new float[]{1f,0.28f,11.65f,0.9f,13.01f,2.46f,11.65f,4.4f,10.29f,2.46f}},
            TextValues=new string[]{"A","B","C","D"}, TextPos=new float[][]{new float[]{.6f,8.7f,2f,18f},new float[]{8.5f,8.7f,2f,18f},new float[]{.6f,4.3f,2f,18f},new float[]{8.9f,4.3f,2f,18f}}
        });
        // The fourth AlTask argument is 0, 1 and 2 across the stages, the same positions the
        // rhombus, rectangle and trapezoid hold in Polys and in the A, B, C labels; reordering
        // figures or labels without changing those arguments would leave the prompts and the
        // argument out of step. Because the three specs are copies, a change to one figure has to
        // be repeated in all three for the board to look the same from stage to stage.
        return LessonStageData.AlClickTasks(badge, title, body, tasks);
    }

    // ---------------- 6.13.2
    static LessonStageData Geo6_13_2()
    {
        // A single-question check on the rhombus property from the first click task, now with one
        // larger figure and labeled angles instead of four figures to compare.
        string badge = "CHECK";
        string question = "A shape has four equal sides but no right angles. What is it?";
        string body = "";
        // The rhombus has A at (2, 1.77) and B at (9.83, 1.77), so AB is 7.83 long, and DC is the
        // same length raised 6.26; each slanted side runs 4.17 across and 6.26 up. The first four
        // marked segments are midpoint ticks, and the two chains of short marked segments are arcs
        // drawn as chords whose ends stay about 0.85 from their vertex, for example (2.85, 1.77)
        // lies 0.85 right of A; the 60° and 120° labels sit inside these arcs.
        var plane = new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{
                new float[]{2f,1.77f,2f,0f},new float[]{9.83f,1.77f,2f,0f},
                new float[]{14f,8.03f,2f,0f},new float[]{6.17f,8.03f,2f,0f}},
            Segments=new float[][]{new float[]{2f,1.77f,9.83f,1.77f,0,0,0,0,0,0},new float[]{9.83f,1.77f,14f,8.03f,0,0,0,0,0,0},
                new float[]{14f,8.03f,6.17f,8.03f,0,0,0,0,0,0},new float[]{6.17f,8.03f,2f,1.77f,0,0,0,0,0,0},
                new float[]{5.91f,1.99f,5.91f,1.55f,2,0,0,0,0,0},
                new float[]{11.73f,5.02f,12.10f,4.78f,2,0,0,0,0,0},new float[]{10.09f,7.81f,10.09f,8.25f,2,0,0,0,0,0},
                new float[]{4.27f,4.78f,3.90f,5.02f,2,0,0,0,0,0},

                new float[]{2.85f,1.77f,2.84f,1.86f,2,0,0,0,0,0},new float[]{2.84f,1.86f,2.83f,1.95f,2,0,0,0,0,0},
                new float[]{2.83f,1.95f,2.80f,2.04f,2,0,0,0,0,0},new float[]{2.80f,2.04f,2.77f,2.13f,2,0,0,0,0,0},
                new float[]{2.77f,2.13f,2.73f,2.21f,2,0,0,0,0,0},new float[]{2.73f,2.21f,2.67f,2.29f,2,0,0,0,0,0},
                new float[]{2.67f,2.29f,2.61f,2.36f,2,0,0,0,0,0},new float[]{2.61f,2.36f,2.55f,2.42f,2,0,0,0,0,0},
                new float[]{2.55f,2.42f,2.47f,2.48f,2,0,0,0,0,0},

                new float[]{10.30f,2.48f,10.21f,2.53f,2,0,0,0,0,0},new float[]{10.21f,2.53f,10.12f,2.57f,2,0,0,0,0,0},
                new float[]{10.12f,2.57f,10.02f,2.60f,2,0,0,0,0,0},new float[]{10.02f,2.60f,9.92f,2.61f,2,0,0,0,0,0},
                new float[]{9.92f,2.61f,9.82f,2.62f,2,0,0,0,0,0},new float[]{9.82f,2.62f,9.71f,2.61f,2,0,0,0,0,0},
                new float[]{9.71f,2.61f,9.61f,2.59f,2,0,0,0,0,0},new float[]{9.61f,2.59f,9.52f,2.56f,2,0,0,0,0,0},
                new float[]{9.52f,2.56f,9.43f,2.52f,2,0,0,0,0,0},new float[]{9.43f,2.52f,9.34f,2.47f,2,0,0,0,0,0},
                new float[]{9.34f,2.47f,9.26f,2.40f,2,0,0,0,0,0},new float[]{9.26f,2.40f,9.19f,2.33f,2,0,0,0,0,0},
                new float[]{9.19f,2.33f,9.12f,2.25f,2,0,0,0,0,0},new float[]{9.12f,2.25f,9.07f,2.16f,2,0,0,0,0,0},
                new float[]{9.07f,2.16f,9.03f,2.07f,2,0,0,0,0,0},new float[]{9.03f,2.07f,9.00f,1.97f,2,0,0,0,0,0},
                new float[]{9.00f,1.97f,8.98f,1.87f,2,0,0,0,0,0},new float[]{8.98f,1.87f,8.98f,1.77f,2,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.25f,2f,1.77f,9.83f,1.77f,14f,8.03f,6.17f,8.03f}},
            TextValues=new string[]{"A","B","C","D","60°","120°"},
            TextPos=new float[][]{
                new float[]{1.42f,1.47f,7f,16f},new float[]{10.15f,1.21f,7f,16f},
                new float[]{14.58f,8.33f,7f,16f},new float[]{5.85f,8.59f,7f,16f},
                new float[]{3.42f,2.51f,2f,15f},new float[]{9.02f,3.15f,2f,15f}}
        };
        // Index 0 selects "Rhombus", the answer the first feedback string confirms; the second
        // string speaks to the two distractors, which both need right angles. If the options are
        // reordered, the index has to move with "Rhombus".
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new[] { "Rhombus", "Square", "Rectangle" }, 0,
            "Correct! Four equal sides with no right angles is a rhombus.",
            "Squares and rectangles both need right angles — this shape has none.");
    }

    // ---------------- 6.13.3
    static LessonStageData Geo6_13_3()
    {
        // Practice stages carry their count in the badge text itself, so changing how many
        // practice stages the lesson has means editing each badge string by hand.
        string badge = "PRACTICE 1 OF 5";
        string question = "How many sides does a quadrilateral have?";
        string body = "";
        // An irregular quadrilateral with no tick or corner marks, so nothing in the figure points
        // to a special type; only the four vertices and the caption "A four-sided shape" at y 9.35
        // above it bear on the question. Each vertex label sits about half a unit outside its
        // corner, for example A's label at (3.46, 0.99) beside the vertex at (3.96, 1.40).
        var plane = new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{new float[]{3.96f,1.40f,2f,0f},new float[]{12.04f,2.21f,2f,0f},
                new float[]{10.96f,8.40f,2f,0f},new float[]{5.04f,6.78f,2f,0f}},
            Segments=new float[][]{new float[]{3.96f,1.40f,12.04f,2.21f,0,0,0,0,0,0},new float[]{12.04f,2.21f,10.96f,8.40f,0,0,0,0,0,0},
                new float[]{10.96f,8.40f,5.04f,6.78f,0,0,0,0,0,0},new float[]{5.04f,6.78f,3.96f,1.40f,0,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.25f,3.96f,1.40f,12.04f,2.21f,10.96f,8.40f,5.04f,6.78f}},
            TextValues=new string[]{"A","B","C","D","A four-sided shape"},
            TextPos=new float[][]{new float[]{3.46f,0.99f,7f,16f},new float[]{12.59f,1.87f,7f,16f},
                new float[]{11.37f,8.91f,7f,16f},new float[]{4.51f,7.16f,7f,16f},new float[]{8f,9.35f,2f,17f}}
        };
        // Index 0 selects "4" among "4", "3" and "5", the count the correct feedback explains
        // through the word quad.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new[] { "4", "3", "5" }, 0,
            "Correct — quad means four.", "Quadrilaterals have four sides.");
    }

    // ---------------- 6.13.4
    static LessonStageData Geo6_13_4()
    {
        string badge = "PRACTICE 2 OF 5";
        // The question names both properties the figure's marks show, ticks for equal sides and
        // corner squares for right angles, so the drawing alone supports the answer.
        string question = "A four-sided shape has four right angles and four equal sides. What is it?";
        string body = "";
        // A 7 by 7 square from (4.5, 1.4) to (11.5, 8.4). The first four marked segments are ticks
        // 0.44 long centred on each side's midpoint, for example the bottom tick at x 8, halfway
        // between 4.5 and 11.5; the next eight form four corner squares 0.6 on a side, two
        // segments per corner, marking the right angles.
        var plane = new AlgPlaneSpec
        {
            XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true,
            Points=new float[][]{new float[]{4.5f,1.4f,2f,0f},new float[]{11.5f,1.4f,2f,0f},
                new float[]{11.5f,8.4f,2f,0f},new float[]{4.5f,8.4f,2f,0f}},
            Segments=new float[][]{new float[]{4.5f,1.4f,11.5f,1.4f,0,0,0,0,0,0},new float[]{11.5f,1.4f,11.5f,8.4f,0,0,0,0,0,0},
                new float[]{11.5f,8.4f,4.5f,8.4f,0,0,0,0,0,0},new float[]{4.5f,8.4f,4.5f,1.4f,0,0,0,0,0,0},
                new float[]{8f,1.62f,8f,1.18f,2,0,0,0,0,0},new float[]{11.28f,4.9f,11.72f,4.9f,2,0,0,0,0,0},
                new float[]{8f,8.18f,8f,8.62f,2,0,0,0,0,0},new float[]{4.72f,4.9f,4.28f,4.9f,2,0,0,0,0,0},
                new float[]{4.5f,2f,5.1f,2f,2,0,0,0,0,0},new float[]{5.1f,1.4f,5.1f,2f,2,0,0,0,0,0},
                new float[]{10.9f,1.4f,10.9f,2f,2,0,0,0,0,0},new float[]{11.5f,2f,10.9f,2f,2,0,0,0,0,0},
                new float[]{11.5f,7.8f,10.9f,7.8f,2,0,0,0,0,0},new float[]{10.9f,8.4f,10.9f,7.8f,2,0,0,0,0,0},
                new float[]{5.1f,8.4f,5.1f,7.8f,2,0,0,0,0,0},new float[]{4.5f,7.8f,5.1f,7.8f,2,0,0,0,0,0}},
            Polys=new float[][]{new float[]{1f,0.25f,4.5f,1.4f,11.5f,1.4f,11.5f,8.4f,4.5f,8.4f}},
            TextValues=new string[]{"A","B","C","D"},
            TextPos=new float[][]{new float[]{4.04f,0.94f,7f,16f},new float[]{11.96f,0.94f,7f,16f},
                new float[]{11.96f,8.86f,7f,16f},new float[]{4.04f,8.86f,7f,16f}}
        };
        // Index 0 is "Square"; each distractor lacks something the question requires, since a
        // rhombus need not have right angles and a trapezoid need not have equal sides.
        return LessonStageData.AlGraphChoice(badge, question, body, plane,
            new[] { "Square", "Rhombus", "Trapezoid" }, 0,
            "Correct — a square has both.", "Four right angles and four equal sides make a square.");
    }
}
