/*
 * Builds the stage lists for three lessons as fixed data: the kinds of straight path (line, ray,
 * segment), how two lines relate, and slope as rise over run. Each static method allocates a
 * nine-slot LessonStageData array and fills it in the same pattern. Slot 0 holds a Teach card,
 * slots 1 to 7 hold interactive items built through LessonStageData factories that take
 * AlgPlaneSpec graph descriptions, and slot 8 holds a Complete card. No state is shared, and every
 * call returns freshly built arrays. In every multiple-choice item here the correct option is
 * listed first, so 0 is passed as the answer index.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the endpoint-counting lesson: a teach card, a three-round click exercise, a check,
    /// five practice questions and a completion card. A stage's place in the lesson is simply its
    /// array slot.
    /// </summary>
    static LessonStageData[] FunctionsL9()
    {
        // The size 9 must equal the highest slot written plus one; writing a tenth stage without
        // enlarging the array throws IndexOutOfRangeException.
        LessonStageData[] stages = new LessonStageData[9];
        // Teach is called here with a label, a title, a one-line rule and a longer explanation, in
        // that order, as in the other two methods.
        stages[0] = LessonStageData.Teach(
            "LEARN", "Endpoints Define the Type",
            "No endpoints = line. One endpoint = ray. Two endpoints = segment.",
            "There are 3 types of straight paths: a line is infinite in both directions, a ray is infinite in one direction, and a segment has two endpoints.");
        // All three rounds draw the same 12-by-12-unit plane with the same three shapes; only the
        // prompt, the hint and the fourth AlTask argument change. That argument is the index into
        // Segments of the shape asked for. For example, "Click the ray." passes 0, which selects
        // the entry from (−4, 4) to (−1, 4).
        stages[1] = LessonStageData.AlClickTasks("TRY IT", "Line / Segment / Ray Tool", "",
            new AlgClickTask[] {
                AlTask(10, "Click the ray.", "A ray has ONE endpoint and continues forever the other way.",
                    0, 0, 0,
                    new AlgPlaneSpec {
                        XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Segments = new float[][] { new float[] { -4f, 4f, -1f, 4f, 0f, 1f, 0f, 0f, 1f, 0f }, new float[] { -3f, 1f, 2f, 1f, 1f, 1f, 1f, 0f, 0f, 0f }, new float[] { -5f, -3f, 5f, -3f, 2f, 0f, 0f, 1f, 1f, 0f } }
                    }),
                AlTask(10, "Click the segment.", "A segment has TWO endpoints and stops.",
                    1, 0, 0,
                    new AlgPlaneSpec {
                        XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Segments = new float[][] { new float[] { -4f, 4f, -1f, 4f, 0f, 1f, 0f, 0f, 1f, 0f }, new float[] { -3f, 1f, 2f, 1f, 1f, 1f, 1f, 0f, 0f, 0f }, new float[] { -5f, -3f, 5f, -3f, 2f, 0f, 0f, 1f, 1f, 0f } }
                    }),
                AlTask(10, "Click the full line.", "A full line has NO endpoints and goes on forever both ways.",
                    2, 0, 0,
                    new AlgPlaneSpec {
                        XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                        Segments = new float[][] { new float[] { -4f, 4f, -1f, 4f, 0f, 1f, 0f, 0f, 1f, 0f }, new float[] { -3f, 1f, 2f, 1f, 1f, 1f, 1f, 0f, 0f, 0f }, new float[] { -5f, -3f, 5f, -3f, 2f, 0f, 0f, 1f, 1f, 0f } }
                    })
            });
        // Each Segments entry holds ten floats, and the first four are the drawn endpoints (x1,
        // y1, x2, y2). Across this method the fifth value follows the shape the text names: 0 for
        // ray, 1 for segment and 2 for line. The single entry here carries 1, matching the answer
        // Segment. The arguments after the plane are the options, the correct index, the correct
        // feedback and the wrong feedback.
        stages[2] = LessonStageData.AlGraphChoice("CHECK", "A straight path with two endpoints is a…", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -3f, -1f, 3f, 3f, 1f, 1f, 1f, 0f, 0f, 0f } }
            },
            new string[] { "Segment", "Ray", "Line" }, 0,
            "Two endpoints make a segment.", "Count the endpoints: 2 = segment.");
        // A single entry from (−3, 2) to (0, 3) with fifth value 0, the same code as the ray
        // targeted in the click rounds.
        stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A path with one endpoint that continues forever the other way is a…", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -3f, 2f, 0f, 3f, 0f, 1f, 0f, 0f, 1f, 0f } }
            },
            new string[] { "Ray", "Segment", "Line" }, 0,
            "One endpoint that goes on forever is a ray.", "Count the endpoints: 1 = ray.");
        // Fifth value 2 marks this entry as the line case; its endpoints (−4, −3) and (4, 3) lie
        // inside the ±6 window.
        stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A path with no endpoints that goes on forever both ways is a…", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -4f, -3f, 4f, 3f, 2f, 0f, 0f, 1f, 1f, 0f } }
            },
            new string[] { "Line", "Ray", "Segment" }, 0,
            "No endpoints means a line.", "Count the endpoints: 0 = line.");
        // Same ray coding as practice 1, and the wrong feedback restates all three endpoint
        // counts.
        stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A shape has ONE endpoint. What is it?", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -2f, -2f, 1f, 0f, 0f, 1f, 0f, 0f, 1f, 0f } }
            },
            new string[] { "A ray", "A segment", "A line" }, 0,
            "One endpoint that continues forever the other way is a ray.", "Count the endpoints: 2 = segment, 1 = ray, 0 = line.");
        // Framed as a misconception: the wrong feedback corrects the claim that a one-endpoint
        // shape is a segment.
        stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student called a shape with one endpoint a segment. What is it really?", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -2f, 1f, 1f, 3f, 0f, 1f, 0f, 0f, 1f, 0f } }
            },
            new string[] { "A ray", "A line", "A segment" }, 0,
            "It has ONE clear endpoint and continues forever the other way — that's a ray.", "A segment has two endpoints, not one.");
        // The shapes here come in the order segment, ray, line, unlike the ray, segment, line
        // order of the click rounds. The answer is therefore fixed by the option list and not by
        // the Segments order.
        stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which of these has two endpoints?", "",
            new AlgPlaneSpec {
                XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Segments = new float[][] { new float[] { -4f, 4f, 2f, 4f, 1f, 1f, 1f, 0f, 0f, 0f }, new float[] { -4f, 0f, -1f, 0f, 0f, 1f, 0f, 0f, 1f, 0f }, new float[] { -5f, -3f, 5f, -3f, 2f, 0f, 0f, 1f, 1f, 0f } }
            },
            new string[] { "A segment", "A ray", "A line" }, 0,
            "A segment has two endpoints and stops.", "Rays and lines each go on forever in at least one direction.");
        // Complete takes an icon string and the closing title; it sits in slot 8 to end the
        // lesson.
        stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Line Segments, Rays & Lines");
        return stages;
    }

    /// <summary>
    /// Builds the line-relationship lesson. Each Lines entry holds six floats, where the second is
    /// the slope and the third is the y-intercept; {1, 2, 0, …} draws y = 2x.
    /// </summary>
    static LessonStageData[] FunctionsL10()
    {
        LessonStageData[] stages = new LessonStageData[9];
        stages[0] = LessonStageData.Teach(
            "LEARN", "Same Slope Is the Key",
            "Intersecting = different slopes. Parallel = same slope, different intercept. Coincident = same slope AND same intercept.",
            "Lines can relate in 3 ways: intersecting (1 solution), parallel (0 solutions), and coincident — the same line (infinite solutions).");
        // The TRY IT item uses the same plane as the CHECK that follows, with the generic
        // "Correct!" and an empty wrong-feedback string.
        stages[1] = LessonStageData.AlGraphChoice("TRY IT", "All 3 Relationships", "Two lines have different slopes. How are they related?",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 0f }, new float[] { 1f, 2f, 0f, 0f, 1f, 0f } } },
            new string[] { "Intersecting", "Parallel", "Coincident" }, 0,
            "Correct!", "");
        // y = x is {1, 1, 0, …} and y = 2x is {1, 2, 0, …}. In each two-line plane the fifth value
        // is 0 on the first line and 1 on the second.
        stages[2] = LessonStageData.AlGraphChoice("CHECK", "y = x and y = 2x. Are these lines intersecting, parallel, or coincident?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 0f }, new float[] { 1f, 2f, 0f, 0f, 1f, 0f } } },
            new string[] { "Intersecting", "Parallel", "Coincident" }, 0,
            "Different slopes (1 and 2) mean the lines intersect.", "Compare the slopes first.");
        // y = x + 2 becomes {1, 1, 2, …} and y = x − 1 becomes {1, 1, −1, …}. The equal slopes and
        // different intercepts are what make the answer "parallel".
        stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "y = x + 2 and y = x − 1 are:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 1f, 2f, 0f, 0f, 0f }, new float[] { 1f, 1f, -1f, 0f, 1f, 0f } } },
            new string[] { "Parallel", "Intersecting", "Coincident" }, 0,
            "Same slope, different intercepts: parallel.", "Both have slope 1 but different intercepts.");
        // Coincident lines are drawn as one entry, because a second identical entry would lie
        // exactly on top of the first.
        stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "y = 2x + 1 and y = 2x + 1 are:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new string[] { "Coincident", "Parallel", "Intersecting" }, 0,
            "Same slope AND same intercept: the very same line.", "Identical equations describe the same line.");
        // The slopes −1 and 1 differ. Solving −x + 3 = x − 1 gives x = 2 and y = 1, so the
        // crossing falls inside the ±6 window.
        stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "y = −x + 3 and y = x − 1 are:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, -1f, 3f, 0f, 0f, 0f }, new float[] { 1f, 1f, -1f, 0f, 1f, 0f } } },
            new string[] { "Intersecting", "Parallel", "Coincident" }, 0,
            "The slopes are −1 and 1 — different, so they intersect.", "Compare the slopes first.");
        // y = x + 3 and y = x − 2 share slope 1 and stay 5 units apart vertically everywhere on
        // the plane.
        stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "If you extend two parallel lines far enough, they will:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 1f, 3f, 0f, 0f, 0f }, new float[] { 1f, 1f, -2f, 0f, 1f, 0f } } },
            new string[] { "Never touch", "Cross once", "Become the same line" }, 0,
            "Parallel lines never touch. Not eventually. Not ever.", "Parallel lines keep the same distance apart.");
        // Reuses the single y = 2x + 1 entry from practice 2, since every point on it solves the
        // system.
        stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "How many solutions does a system of coincident lines have?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true, Lines = new float[][] { new float[] { 1f, 2f, 1f, 0f, 0f, 0f } } },
            new string[] { "Infinitely many", "None", "Exactly one" }, 0,
            "Every point on the shared line is a solution.", "Coincident lines share every point.");
        // Closes the relationships lesson in slot 8.
        stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Line Relationships");
        return stages;
    }

    /// <summary>
    /// Builds the slope lesson. Most graph stages show two Points, one Line through them and a
    /// Triangle whose four values are those same two points, so its legs show the rise and the run.
    /// Stage 1 draws the slope triangle up from (0, 0) to (1, 3).
    /// </summary>
    static LessonStageData[] FunctionsL11()
    {
        LessonStageData[] stages = new LessonStageData[9];
        stages[0] = LessonStageData.Teach(
            "LEARN", "Slope = Rise / Run", "slope = rise ÷ run",
            "Slope measures how steep a line is: how much it goes up or down (rise) for every step it goes left or right (run). Always find the rise first, then the run.");
        // The plane keeps the same scale on both axes. The y span of 10 units over 380 px gives 38
        // px per unit, so the x span of 6 units needs 228 px. Keep this ratio whenever the bounds
        // change.
        stages[1] = LessonStageData.AlGraphChoice("TRY IT", "Slope Triangle Tool", "A line goes up 3 for every 1 step right. What is its slope?",
            new AlgPlaneSpec { XMin = -3f, XMax = 3f, YMin = -4f, YMax = 6f, Width = 228f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 0f, 2f, 0f }, new float[] { 1f, 3f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 3f, 0f, 0f, 0f, 0f } }, Triangle = new float[] { 0f, 0f, 1f, 3f } },
            new string[] { "3", "1/3", "4" }, 0, "Correct!", "");
        // Traced through the triangle, the rise is 3 − (−1) = 4 and the run is 2 − (−2) = 4, which
        // gives slope 1. The line {1, 1, 1, …} is y = x + 1, and it passes through both points.
        stages[2] = LessonStageData.AlGraphChoice("CHECK", "A line passes through (−2, −1) and (2, 3). What is its slope?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { -2f, -1f, 2f, 1f }, new float[] { 2f, 3f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, 1f, 1f, 0f, 0f, 0f } }, Triangle = new float[] { -2f, -1f, 2f, 3f } },
            new string[] { "1", "−1", "2" }, 0,
            "Rise 4 over run 4 gives a slope of 1.", "Slope = rise ÷ run.");
        // −0.333333 approximates −1/3. At x = 3, y = −x/3 + 1 gives 0.000001, so the line meets
        // (3, 0) to within a millionth. The rise is 0 − 2 = −2 over a run of 6.
        stages[3] = LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A line passes through (−3, 2) and (3, 0). What is its slope?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { -3f, 2f, 2f, 1f }, new float[] { 3f, 0f, 2f, 1f } },
                Lines = new float[][] { new float[] { 1f, -0.333333f, 1f, 0f, 0f, 0f } }, Triangle = new float[] { -3f, 2f, 3f, 0f } },
            new string[] { "−1/3", "−3", "1/3" }, 0,
            "Rise −2 over run 6 gives −1/3.", "Slope = rise ÷ run, and this line goes down.");
        // The question asks for the definition, so the graph only illustrates it: (0, 0) to (2, 4)
        // has rise 4 over run 2, which is the slope 2 in the Lines entry.
        stages[4] = LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Slope equals:", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 0f, 2f, 0f }, new float[] { 2f, 4f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 2f, 0f, 0f, 0f, 0f } }, Triangle = new float[] { 0f, 0f, 2f, 4f } },
            new string[] { "rise ÷ run", "run ÷ rise", "rise + run" }, 0,
            "Slope is always rise over run.", "Rise goes on top, run on the bottom.");
        // The window is 5 units wide and 9 units tall, so 380 × 5 / 9 ≈ 211 px keeps 38 px per
        // unit on both axes.
        stages[5] = LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "A line rises 6 while running 2. Its slope is:", "",
            new AlgPlaneSpec { XMin = -1f, XMax = 4f, YMin = -1f, YMax = 8f, Width = 211f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, 0f, 2f, 0f }, new float[] { 2f, 6f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 3f, 0f, 0f, 0f, 0f } }, Triangle = new float[] { 0f, 0f, 2f, 6f } },
            new string[] { "3", "1/3", "8" }, 0,
            "6 ÷ 2 = 3.", "Divide the rise by the run.");
        // The points (1, 1) and (4, 4) lie on y = x, which the Lines entry {1, 1, 0, …} draws.
        stages[6] = LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student calculated run ÷ rise. Why is that wrong?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 1f, 1f, 2f, 0f }, new float[] { 4f, 4f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 1f, 0f, 0f, 0f, 0f } }, Triangle = new float[] { 1f, 1f, 4f, 4f } },
            new string[] { "It flips the answer — slope is rise over run", "It gives the correct slope", "It only works for vertical lines" }, 0,
            "Slope is always RISE over RUN, never the other way around.", "Run ÷ rise turns the slope upside down.");
        // From (0, −1) to (2, 3) the rise is 4 and the run is 2, giving slope 2 with intercept −1,
        // which matches {1, 2, −1, …}.
        stages[7] = LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which do you find first when measuring slope?", "",
            new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 380f, Height = 380f, Zoom = 1.35f, ColoredAxes = true,
                Points = new float[][] { new float[] { 0f, -1f, 2f, 0f }, new float[] { 2f, 3f, 2f, 0f } },
                Lines = new float[][] { new float[] { 1f, 2f, -1f, 0f, 0f, 0f } }, Triangle = new float[] { 0f, -1f, 2f, 3f } },
            new string[] { "The rise", "The run", "The intercept" }, 0,
            "Always find the rise (up/down change) first, then the run.", "Find the rise first, then the run.");
        // Closes the slope lesson in slot 8.
        stages[8] = LessonStageData.Complete("📈", "Lesson Complete: Slope Intro");
        return stages;
    }
}
