/*
 * Builds the stage lists for three graphing lessons: reading (x, y) coordinates, telling a full
 * line from a segment or a curve, and writing horizontal and vertical lines as y = c or x = c.
 * Each static method returns a new array. The array opens with a Teach stage, then has a TRY IT, a
 * CHECK and five PRACTICE stages, and ends with a Complete stage. Every graph stage draws its
 * picture from an AlgPlaneSpec on the same plane: −6 to 6 on both axes, 380 by 380, zoom 1.35.
 * Every choice stage passes 0 as its answer index, so the correct option must stay first in its
 * list.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ══════════════════════════════════════════════════════════
    // FUNCTIONS LESSON 6 — Reading Points on a Graph (coordinates)
    // ══════════════════════════════════════════════════════════

    static LessonStageData[] FunctionsL6()
    {
        // In each Points entry, the first two values are the point's x and y, so {-4,3,...} draws
        // (−4, 3). Each Segments entry starts with two endpoints, and the segments trace the path
        // from the origin in the order the prompt reads it. For example, {0,0,-4,0,...} runs along
        // the x-axis to (−4, 0), and then {-4,0,-4,3,...} climbs to the point. A point on an axis
        // needs only one segment, as for (0, −4) and (−5, 0). In TRY IT, the second string is a
        // title and the third is the question. The other stages put the question second and leave
        // the third string empty.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "x First, Then y",
                "Read the x-coordinate first, then the y-coordinate.",
                "Every point has an address written as (x, y). Read how far it is left or right first, then how far up or down."),
            LessonStageData.AlGraphChoice("TRY IT", "Reading the Point (−4, 3)",
                "A point sits 4 spaces left of the y-axis and 3 spaces above the x-axis. What are its coordinates?",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{-4f,3,2,0} },
                    Segments=new[]{ new[]{0f,0,-4,0,3,0,0,0,0,1}, new[]{-4f,0,-4,3,5,0,0,0,0,1} } },
                new[]{"(−4, 3)","(4, 3)","(3, −4)"}, 0,
                "Correct!", ""),
            LessonStageData.AlGraphChoice("CHECK",
                "A point is 4 right and 3 down from the origin. What are its coordinates?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{4f,-3,2,0} },
                    Segments=new[]{ new[]{0f,0,4,0,3,0,0,0,0,1}, new[]{4f,0,4,-3,5,0,0,0,0,1} } },
                new[]{"(4, −3)","(4, 3)","(−3, 4)"}, 0,
                "Right 4 gives x = 4; down 3 gives y = −3.", "Right is positive x; down is negative y."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
                "A point is 2 left and 5 up from the origin. Its coordinates are:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{-2f,5,2,0} },
                    Segments=new[]{ new[]{0f,0,-2,0,3,0,0,0,0,1}, new[]{-2f,0,-2,5,5,0,0,0,0,1} } },
                new[]{"(−2, 5)","(2, 5)","(5, −2)"}, 0,
                "Left 2 gives x = −2; up 5 gives y = 5.", "Left is negative x; up is positive y."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
                "A point sits on the y-axis, 4 below the origin. Its coordinates are:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{0f,-4,2,0} },
                    Segments=new[]{ new[]{0f,0,0,-4,5,0,0,0,0,1} } },
                new[]{"(0, −4)","(−4, 0)","(4, 0)"}, 0,
                "On the y-axis x = 0; 4 below the origin makes y = −4.", "Points on the y-axis have x = 0."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
                "A student read a point 3 right and 2 up as (2, 3). What is the correct reading?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{3f,2,2,0} },
                    Segments=new[]{ new[]{0f,0,3,0,3,0,0,0,0,1}, new[]{3f,0,3,2,5,0,0,0,0,1} } },
                new[]{"(3, 2)","(2, 3)","(−3, 2)"}, 0,
                "x comes first: 3 right gives x = 3, 2 up gives y = 2.", "Read x first, then y."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
                "Which coordinate do you read FIRST?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{3f,2,2,0} },
                    Segments=new[]{ new[]{0f,0,3,0,3,0,0,0,0,1}, new[]{3f,0,3,2,5,0,0,0,0,1} } },
                new[]{"The x-coordinate","The y-coordinate","Whichever is larger"}, 0,
                "Always read x first, then y.", "The x-coordinate comes first."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
                "A point sits on the x-axis, 5 to the left of the origin. Its coordinates are:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Points=new[]{ new[]{-5f,0,2,0} },
                    Segments=new[]{ new[]{0f,0,-5,0,3,0,0,0,0,1} } },
                new[]{"(−5, 0)","(0, −5)","(5, 0)"}, 0,
                "On the x-axis y = 0; left 5 makes x = −5.", "Points on the x-axis have y = 0."),
            LessonStageData.Complete("📈", "Lesson Complete: Reading Coordinates"),
        };
    }

    // ══════════════════════════════════════════════════════════
    // FUNCTIONS LESSON 7 — What Is a Line (full line vs segment vs curve)
    // ══════════════════════════════════════════════════════════

    static LessonStageData[] FunctionsL7()
    {
        // Each stage's picture has to agree with its correct answer. Segments entries for a full
        // line share the trailing values 2,0,0,1,1,0. These are TRY IT, PRACTICE 1, PRACTICE 5 and
        // the upper path in PRACTICE 3. Entries for a segment that stops share the trailing values
        // 0,1,1,0,0,0. These are PRACTICE 2, PRACTICE 4 and the lower path in PRACTICE 3. TRY IT
        // and PRACTICE 2 use the same endpoints, (−3, −2) to (3, 2), so only those trailing values
        // tell the two pictures apart. The CHECK stage draws its bending path from the only Lines
        // entry here. That entry's first value, 2, is neither of the two kinds FunctionsL8 uses.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "A Line Never Ends",
                "A line is straight and extends forever in both directions.",
                "Unlike a segment, which has two endpoints, a full line keeps going in both directions — off the edge of any graph you could draw."),
            LessonStageData.AlGraphChoice("TRY IT", "Extending Forever",
                "A straight path goes on forever in BOTH directions. Is it a line or a segment?",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-3f,-2,3,2, 2,0, 0,1, 1,0} } },
                new[]{"A line","A segment"}, 0,
                "Correct!", ""),
            LessonStageData.AlGraphChoice("CHECK",
                "A path that bends is a…",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Lines=new[]{ new[]{2f, 0.25f, 0, -2, 3, 0} } },
                new[]{"Curve","Line"}, 0,
                "A curve is not straight.", "A line is straight; anything that bends is a curve."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
                "A straight path that never bends is a…",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-4f,-3,4,3, 2,0, 0,1, 1,0} } },
                new[]{"Line","Curve"}, 0,
                "A line is straight and extends forever.", "Straight means line; bending means curve."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
                "A straight shape with two clear endpoints that stops is a…",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-3f,-2,3,2, 0,1, 1,0, 0,0} } },
                new[]{"Segment","Full line"}, 0,
                "A segment has two endpoints and stops.", "A full line has no endpoints at all."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
                "Which one extends forever in both directions?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-5f,2,5,2, 2,0, 0,1, 1,0},
                        new[]{-3f,-3,3,-3, 0,1, 1,0, 0,0} } },
                new[]{"A full line","A segment","A curve"}, 0,
                "A full line has no endpoints.", "A segment stops at its endpoints."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
                "A student said \"a segment is a full line\". Why is that wrong?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-3f,1,4,3, 0,1, 1,0, 0,0} } },
                new[]{"A segment stops at two endpoints; a full line has none","A segment is curved","A segment has no endpoints"}, 0,
                "Segments are not full lines. A full line has no endpoints at all.", "Count the endpoints: a segment has two."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
                "How many endpoints does a full line have?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true,
                    Segments=new[]{ new[]{-5f,-4,5,4, 2,0, 0,1, 1,0} } },
                new[]{"None","One","Two"}, 0,
                "A full line has no endpoints — it never ends.", "A full line extends forever both ways, so it has none."),
            LessonStageData.Complete("📈", "Lesson Complete: What Is a Line"),
        };
    }

    // ══════════════════════════════════════════════════════════
    // FUNCTIONS LESSON 8 — Horizontal & Vertical Lines (y = c, x = c)
    // ══════════════════════════════════════════════════════════

    static LessonStageData[] FunctionsL8()
    {
        // Builds the lesson on horizontal and vertical lines. In each Lines entry, a first value
        // of 1 pairs with a horizontal line whose y is the third value, for example {1,0,-2,...}
        // for y = −2. A first value of 3 pairs with a vertical line whose x is the second value,
        // for example {3,4,0,...} for x = 4. The value for the unused axis is set to 0. Both click
        // tasks share one plane of four lines. Their fourth argument, 0 for y = −2 and 1 for x = 4,
        // equals the index of the target line in that Lines array. If you reorder or add lines,
        // you must update that argument, or a click on a different line will count as correct.
        // Every choice stage gives 0 as the answer index, so the correct equation or orientation
        // must stay first in its list. The drawn line must also agree with the prompt: PRACTICE 3
        // and PRACTICE 4 both draw the vertical line x = 2.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "y = constant, or x = constant",
                "Horizontal line → y = [number]. Vertical line → x = [number].",
                "A horizontal line stays flat — every point has the same y-value. A vertical line stands straight up — every point has the same x-value. Example: y = 3 is horizontal and x = −2 is vertical."),
            LessonStageData.AlClickTasks("TRY IT", "y = 3 vs. x = 3", "", new[]{
                AlTask(6, "Click the line for y = −2.", "Horizontal lines are written y = [number]. Find the flat line at y = −2.", 0,0,0,
                    new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                        ColoredAxes=true, Lines=new[]{ new[]{1f,0,-2,0,0,0}, new[]{3f,4,0,0,1,0},
                            new[]{1f,0,3,0,2,0}, new[]{3f,-3,0,0,4,0} } }),
                AlTask(6, "Click the line for x = 4.", "Vertical lines are written x = [number]. Find the upright line at x = 4.", 1,0,0,
                    new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                        ColoredAxes=true, Lines=new[]{ new[]{1f,0,-2,0,0,0}, new[]{3f,4,0,0,1,0},
                            new[]{1f,0,3,0,2,0}, new[]{3f,-3,0,0,4,0} } }),
            }),
            LessonStageData.AlGraphChoice("CHECK",
                "A horizontal line passes through y = 1. Its equation is:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{1f,0,1,0,2,0} } },
                new[]{"y = 1","x = 1","y = x"}, 0,
                "Every point on it has y = 1.", "Horizontal lines are written y = [number]."),
            LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
                "What is the equation of the vertical line through x = −3?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{3f,-3,0,0,1,0} } },
                new[]{"x = −3","y = −3","x = 3"}, 0,
                "Every point on it has x = −3.", "Vertical lines are written x = [number]."),
            LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
                "The line y = 4 is:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{1f,0,4,0,2,0} } },
                new[]{"Horizontal","Vertical","Neither"}, 0,
                "y = a number is a horizontal line.", "The equation y = [number] makes a flat line."),
            LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
                "Every point on a vertical line shares the same…",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{3f,2,0,0,1,0} } },
                new[]{"x-value","y-value","slope"}, 0,
                "Every point on a vertical line shares the same x.", "Vertical lines fix x and let y change."),
            LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
                "A student saw a VERTICAL line through 2 and wrote y = 2. What should it be?",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{3f,2,0,0,1,0} } },
                new[]{"x = 2","y = 2","x = y"}, 0,
                "Vertical lines are always \"x = \", never \"y = \".", "Every point on the line has x = 2."),
            LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
                "The line y = −1 is:",
                "",
                new AlgPlaneSpec{ XMin=-6, XMax=6, YMin=-6, YMax=6, Width=380, Height=380, Zoom=1.35f,
                    ColoredAxes=true, Lines=new[]{ new[]{1f,0,-1,0,2,0} } },
                new[]{"Horizontal","Vertical","Neither"}, 0,
                "y = −1 is a flat, horizontal line.", "y = [number] is horizontal."),
            LessonStageData.Complete("📈", "Lesson Complete: Horizontal & Vertical Lines"),
        };
    }
}
