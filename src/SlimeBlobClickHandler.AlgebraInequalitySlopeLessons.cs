/*
 * Supplies the stage lists for algebra lessons 12 to 20, each as a static method that builds a new
 * LessonStageData array on every call from LessonStageData's factory methods. Every lesson has the
 * same nine-stage shape: a teach stage, one interactive stage whose factory depends on the topic,
 * a VERIFY choice, five choices labelled PRACTICE 1 OF 5 to 5 OF 5, and a completion stage. In
 * each choice, the integer after the option array is the zero-based index of the right option, as
 * the option texts show. The two strings after that index read as the reason the answer holds and
 * a hint. The methods keep no state and share none, and as private members of this partial class
 * they can only be called from code within SlimeBlobClickHandler.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns a fresh array for literal equations on every call, so a caller can change its copy
    /// without affecting later calls. In the formula-machine stage the tokens are A, =, l, ×, w,
    /// and the 4 that follows is the zero-based position of "w", the token the prompt asks the
    /// learner to click. The string "× l" is spelled the same as the second option and "÷ l" the
    /// same as the third, so keep these spellings matched when editing. The closing example traces
    /// the rearranged form: A = 20, l = 4 gives w = 20 / 4 = 5, the same sum PRACTICE 4 asks for,
    /// with "5" at index 0.
    /// </summary>
    private static LessonStageData[] AlgebraL12() => new[]
    {
        // L12: Literal Equations
        LessonStageData.Teach("DISCOVER", "Rearranging for a Different Variable", "A = l × w", "A formula can be rearranged to solve for any variable inside it — not just the one it started with."),
        LessonStageData.AlFormulaMachine("INTERACT", "The Formula Machine", "We know A and l. Click w to unlock it, then choose the operation that isolates it.", new[] { "A", "=", "l", "×", "w" }, 4, "× l", new[] { "+ l", "× l", "÷ l" }, "÷ l", "w = A / l", "If A = 20 and l = 4, then w = 20 / 4 = 5"),
        LessonStageData.Choice("VERIFY", "In A = l × w, what operation is being done to w?", "", new[] { "It is being multiplied by l", "It is being added to l", "Nothing is being done to it" }, 0, "w is multiplied by l, so dividing by l is what isolates it.", "Look at how w and l are combined in the formula — it is multiplication.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "Rearrange A = l × w to solve for l.", "", new[] { "l = A / w", "l = A × w", "l = A − w" }, 0, "Dividing both sides by w isolates l: l = A / w.", "Since A = l × w, divide both sides by w to isolate l.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "Rearrange P = 2l + 2w to solve for l.", "", new[] { "l = (P − 2w) / 2", "l = P − 2w", "l = P / 2 + 2w" }, 0, "Subtract 2w, then divide by 2: l = (P − 2w) / 2.", "Subtract 2w from both sides first, then divide the result by 2.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "Rearrange d = rt to solve for r.", "", new[] { "r = d / t", "r = d × t", "r = d − t" }, 0, "Dividing both sides by t isolates r: r = d / t.", "Since d = r × t, divide both sides by t.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "A = 20, l = 4. Using w = A/l, what is w?", "", new[] { "5", "16", "80" }, 0, "20 ÷ 4 = 5.", "Divide A by l using the rearranged formula.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "Why is rearranging a formula useful?", "", new[] { "It lets you solve for any variable using the same relationship", "It changes what the formula means", "It only works for area formulas" }, 0, "The same relationship can be solved for whichever variable you need.", "Rearranging does not change the meaning — it just isolates a different variable.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Literal Equations"),
    };

    /// <summary>
    /// Builds the inequalities lesson. The number-line stage spans 0 to 8 and offers the test
    /// values 1, 3, 4, 5, 6 and 8, all inside that span. Under the gate rule x &gt; 4, the values
    /// 5, 6 and 8 pass while 1, 3 and 4 fail, and 4 is included to show that a strict boundary is
    /// excluded. The two closing strings read as the messages for a passing and a failing value. In
    /// the two-option questions whose answer is "No", the correct index is 1, so reordering those
    /// options means updating that index too.
    /// </summary>
    private static LessonStageData[] AlgebraL13() => new[]
    {
        // L13: Inequalities
        LessonStageData.Teach("DISCOVER", "Solutions Are Usually a Range", "x > 4 means every number greater than 4 — not just one number.", "An open circle means the boundary is excluded. A filled circle means it is included."),
        LessonStageData.AlNumberLine("INTERACT", "The Magical Gate", "The gate only opens for x > 4. Test different values and watch what happens.", 0, 8, new[] { 1, 3, 4, 5, 6, 8 }, new[] { 4, 0, 0, 0, 1, 0 }, "Gate opens!", "Gate stays closed."),
        LessonStageData.Choice("VERIFY", "For x ≥ 4, is the boundary value 4 included in the solution?", "", new[] { "Yes, ≥ includes the boundary", "No, boundaries are never included" }, 0, "The ≥ symbol includes the boundary, shown with a filled circle.", "The or-equal-to part of ≥ specifically includes the boundary value.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "Does x < 4 include the value 4?", "", new[] { "Yes", "No" }, 1, "Strict less-than excludes the boundary itself.", "The < symbol is strict — it does not include 4 itself.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "Which symbol uses a filled (closed) circle on a number line?", "", new[] { "> or <", "≥ or ≤", "Neither" }, 1, "≥ and ≤ include the boundary, shown as a filled circle.", "Filled circles are used for the or-equal-to versions: ≥ and ≤.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "Is 6 > 4 the same comparison as 4 < 6?", "", new[] { "Yes, both mean 6 is greater than 4", "No, they mean different things" }, 0, "Both statements express the same relationship, just written in opposite order.", "Flipping the symbol and the order keeps the same meaning.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "For x > 4, is x = 4 a solution?", "", new[] { "Yes", "No" }, 1, "Strict greater-than excludes the boundary itself.", "The > symbol does not include the boundary value.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "What does the solution to an inequality usually represent?", "", new[] { "A single exact number", "A range of numbers", "Always zero" }, 1, "Inequalities usually describe a whole range of possible values.", "Unlike an equation, an inequality typically has many solutions, not just one.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Inequalities"),
    };

    /// <summary>
    /// Builds the compound-inequality lesson around 2 &lt; x ≤ 7. Its number line runs 0 to 9, and
    /// the test values 1, 2, 4, 7 and 9 cover both boundaries. Tracing the rule: 2 fails the strict
    /// left side, 7 passes the inclusive right side, 4 lies between, and 1 and 9 fall outside, so
    /// only 4 and 7 land in the safe zone. The VERIFY question and the first three practice
    /// questions reuse this interval and the values 2, 7, 4 and 9. Changing the interval in the
    /// teach text therefore means rewriting those prompts and their correct indices as well.
    /// </summary>
    private static LessonStageData[] AlgebraL14() => new[]
    {
        // L14: Compound Inequalities
        LessonStageData.Teach("DISCOVER", "A Range Between Two Boundaries", "2 < x ≤ 7", "This describes a safe zone: greater than 2, but no more than 7."),
        LessonStageData.AlNumberLine("INTERACT", "The Safe Zone", "The safe zone is 2 < x ≤ 7. Test values to see which ones land inside.", 0, 9, new[] { 1, 2, 4, 7, 9 }, new[] { 2, 7, 0, 1, 1, 1 }, "Inside the safe zone!", "Outside the zone."),
        LessonStageData.Choice("VERIFY", "For 2 < x ≤ 7, is x = 2 part of the solution?", "", new[] { "Yes", "No, 2 is excluded" }, 1, "The strict < symbol excludes 2 itself, even though 7 is included.", "Look closely — the left side uses strict < (excludes 2), while the right uses ≤ (includes 7).", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "For 2 < x ≤ 7, is x = 7 part of the solution?", "", new[] { "Yes", "No" }, 0, "The ≤ symbol includes 7 in the solution.", "The right boundary uses ≤, which includes 7.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "For 2 < x ≤ 7, is x = 4 part of the solution?", "", new[] { "Yes", "No" }, 0, "4 is between 2 and 7, so it satisfies both conditions.", "Check whether 4 is greater than 2 and less than or equal to 7 — it is.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "For 2 < x ≤ 7, is x = 9 part of the solution?", "", new[] { "Yes", "No" }, 1, "9 is greater than 7, so it falls outside the safe zone.", "9 exceeds the upper boundary of 7.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "A compound inequality describes:", "", new[] { "A single number", "A range between two boundaries", "Only negative numbers" }, 1, "Compound inequalities define a range bounded on both sides.", "Compound inequalities combine two conditions into one range.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "How would you write 'x is at least 3 and less than 10'?", "", new[] { "3 ≤ x < 10", "3 < x ≤ 10", "3 < x < 10" }, 0, "At least 3 means ≥ 3, and less than 10 means < 10.", "At least means include the boundary — that is ≥, not >.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Compound Inequalities"),
    };

    /// <summary>
    /// Builds the absolute-value lesson. The portal stage gets a range of −6 to 6 and a distance of
    /// 4, matching the prompt. The two points at that distance, −4 and 4, both lie inside the
    /// range, whereas any distance above 6 would place them beyond it. The questions that follow
    /// cover three cases: two solutions for |x| = 6 (index 2), a single solution for |x| = 0 (index
    /// 0), and a negative target, whose correct answer is index 1.
    /// </summary>
    private static LessonStageData[] AlgebraL15() => new[]
    {
        // L15: Absolute Value Equations
        LessonStageData.Teach("DISCOVER", "Distance From Zero", "|x| = 4 means x is 4 units from zero.", "That happens at two places: x = 4 and x = −4."),
        LessonStageData.AlAbsPortal("INTERACT", "The Number-Line Portal", "Click every point that is exactly 4 units from zero.", -6, 6, 4),
        LessonStageData.Choice("VERIFY", "Can |x| ever equal a negative number, like −4?", "", new[] { "Yes, sometimes", "No, distance cannot be negative" }, 1, "Absolute value is a distance, and distance is never negative.", "Absolute value measures distance from zero, which can never be negative.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "Solve |x| = 6.", "", new[] { "x = 6 only", "x = −6 only", "x = 6 or x = −6" }, 2, "Both 6 and −6 are 6 units from zero.", "Two values are exactly 6 units from zero — both the positive and negative version.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "What is |−7|?", "", new[] { "7", "−7", "0" }, 0, "The absolute value of −7 is its distance from zero, which is 7.", "Absolute value strips the negative sign, since distance is always positive.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "What is |5|?", "", new[] { "5", "−5", "10" }, 0, "5 is already 5 units from zero.", "Absolute value of a positive number is just that number.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "Solve |x| = 0.", "", new[] { "x = 0 only", "x = 0 or x = −0", "No solution" }, 0, "Only zero is exactly zero units from zero.", "There is only one number that is zero units away from zero.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "Why does |x| = 4 have two solutions instead of one?", "", new[] { "Because two different points can be the same distance from zero", "Because absolute value is always wrong", "Because 4 is an even number" }, 0, "Both a positive and negative value can share the same distance from zero.", "The two-solution pattern comes from distance being measurable in both directions.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Absolute Value Equations"),
    };

    /// <summary>
    /// Builds the linear-equation lesson for y = 2x + 1. The coordinate-road stage receives a flat
    /// array read as x, y pairs: (0, 1), (1, 3) and (2, 5), each satisfying 2x + 1, for example 2·1
    /// + 1 = 3. The array holds an even count, six, so every x keeps its y. All three points sit
    /// inside the plane's bounds of x from −1 to 4 and y from −1 to 7, which are given alongside a
    /// 320 by 210 size. In the single line entry, the second and third values, 2 and 1, equal this
    /// line's slope and intercept.
    /// </summary>
    private static LessonStageData[] AlgebraL16() => new[]
    {
        // L16: Linear Equations
        LessonStageData.Teach("DISCOVER", "From Equation to a Straight Line", "y = 2x + 1", "Every value of x produces a point (x, y). Plot enough points and they form a straight line — a road."),
        LessonStageData.AlCoordRoad("INTERACT", "The Coordinate Road", "Click each row of the table to plot that point on the road. Once two points exist, the road connects them.", new AlgPlaneSpec { XMin = -1f, XMax = 4f, YMin = -1f, YMax = 7f, Width = 320, Height = 210, Lines = new[] { new float[] { 1f, 2f, 1f, 0, 0 } } }, new[] { 0, 1, 1, 3, 2, 5 }),
        LessonStageData.Choice("VERIFY", "For y = 2x + 1, what is y when x = 3?", "", new[] { "7", "6", "5" }, 0, "2(3) + 1 = 7.", "Substitute x = 3 into the equation and calculate.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "For y = 2x + 1, what is y when x = 0?", "", new[] { "0", "1", "2" }, 1, "2(0) + 1 = 1.", "Substitute x = 0 into the equation.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "What does the graph of a linear equation look like?", "", new[] { "A straight line", "A curve", "A single point" }, 0, "A linear equation always graphs as a straight line.", "Linear equations produce straight lines, not curves.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "For y = 3x − 2, what is y when x = 2?", "", new[] { "4", "6", "1" }, 0, "3(2) − 2 = 4.", "Substitute x = 2 into the equation and calculate.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "How many points do you need at minimum to draw a straight line?", "", new[] { "1", "2", "5" }, 1, "Two points are enough to determine a unique straight line.", "A single point does not determine a direction — you need at least two.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "For y = 2x + 1, does the point (2,5) lie on the line?", "", new[] { "Yes, since 2(2)+1=5", "No, it does not match" }, 0, "2(2) + 1 = 5, which matches the given y-value.", "Substitute x=2 into the equation and check if the result equals 5.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Linear Equations"),
    };

    /// <summary>
    /// Builds the hand-graphing lesson on the same line and points as the previous lesson, this
    /// time on a plane 360 wide. The target array again flattens (0, 1), (1, 3) and (2, 5). The
    /// progress-message array has three entries, one per target, with the last announcing the drawn
    /// line, and the string just before it is the opening instruction. The named arguments
    /// sequential and linesAtEnd sit in their own positional slots, which C# requires because
    /// positional arguments follow them. The VERIFY point (3, 7) lies on the plane's top edge,
    /// since YMax is 7.
    /// </summary>
    private static LessonStageData[] AlgebraL17() => new[]
    {
        // L17: Graphing Linear Equations
        LessonStageData.Teach("DISCOVER", "Building the Graph by Hand", "y = 2x + 1", "This time, click directly on the grid to place each point — no table to guide you."),
        LessonStageData.AlPlaneTargets("INTERACT", "Place the Points", "Click on the grid near (0,1), then near (1,3), then near (2,5). Getting close enough locks the point in.",
            new AlgPlaneSpec { XMin = -1f, XMax = 4f, YMin = -1f, YMax = 7f, Width = 360, Height = 210, Lines = new[] { new float[] { 1f, 2f, 1f, 0, 0 } } },
            0.5f, 0.6f, new[] { 0f, 1f, 1f, 3f, 2f, 5f }, sequential: true, linesAtEnd: true, "Click near (0, 1) on the grid.", new[] { "Point locked! Now click near (1, 3).", "Point locked! Now click near (2, 5).", "All points locked — the line is drawn!" }),
        LessonStageData.Choice("VERIFY", "The line y = 2x + 1 is drawn. Does the point (3,7) belong on it?", "", new[] { "Yes, since 2(3)+1=7", "No" }, 0, "2(3) + 1 = 7, which matches — the point is on the line.", "Substitute x=3 into the equation and check whether the result is 7.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "For the line y = 2x + 1, does (1,4) lie on it?", "", new[] { "Yes", "No, 2(1)+1=3, not 4" }, 1, "2(1)+1 = 3, not 4, so this point is not on the line.", "Substitute x=1 into the equation and compare to the given y-value.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "What must be true for a point to lie on a line's graph?", "", new[] { "Its coordinates must satisfy the equation", "It must be near the x-axis", "It must have a positive x-value" }, 0, "A point lies on the line exactly when its (x,y) satisfies the equation.", "The test is whether the equation holds true for that points coordinates.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "For y = x − 1, does (0,-1) lie on the line?", "", new[] { "Yes", "No" }, 0, "0 − 1 = −1, which matches.", "Substitute x=0 into the equation.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "Why do we draw a full line instead of just plotting isolated points?", "", new[] { "Because every point on the line is also a valid solution", "Because lines look nicer", "Because only two points ever matter" }, 0, "The whole line represents every (x,y) pair that satisfies the equation, not just the plotted ones.", "The line shows that infinitely many points satisfy the equation, not just the few you plotted.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "For y = -x + 4, does (2,2) lie on the line?", "", new[] { "Yes, since -2+4=2", "No" }, 0, "-(2)+4 = 2, which matches.", "Substitute x=2 into the equation and check the result.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Graphing Linear Equations"),
    };

    /// <summary>
    /// Builds the slope lesson around the points (1, 2) and (3, 5), which appear in the plane's
    /// Points entries and again in Triangle as 1, 2, 3, 5, in the same order as the two points. The
    /// result text traces the sum: rise = 5 − 2 = 3, run = 3 − 1 = 2, m = 3 / 2 = 1.5. The line
    /// entry carries 1.5 and 0.5, which gives y = 1.5x + 0.5, the line through both points, since 2
    /// − 1.5·1 = 0.5. Moving either point means changing Points, Triangle, the line entry, the
    /// result text and the VERIFY answers together.
    /// </summary>
    private static LessonStageData[] AlgebraL18() => new[]
    {
        // L18: Slope
        LessonStageData.Teach("DISCOVER", "How Steep Is the Road?", "m = rise / run", "Slope compares how far up the road climbs to how far forward it goes."),
        LessonStageData.AlPlaneSlope("INTERACT", "Measure the Slope", "Click to reveal the rise/run triangle between (1,2) and (3,5), then read off the slope.", new AlgPlaneSpec { XMin = -1f, XMax = 5f, YMin = -1f, YMax = 7f, Width = 360, Height = 210, Lines = new[] { new float[] { 1f, 1.5f, 0.5f, 0f, 0f } }, Points = new[] { new float[] { 1f, 2f, 0f }, new float[] { 3f, 5f, 0f } }, Triangle = new[] { 1f, 2f, 3f, 5f } }, "Click the button to measure the slope between the two points.", "Measure Slope", "rise = 3, run = 2  →  slope m = 3/2 = 1.5"),
        LessonStageData.Choice("VERIFY", "Points (1,2) and (3,5). What is the slope?", "", new[] { "3/2", "2/3", "1" }, 0, "rise = 5−2 = 3, run = 3−1 = 2, so slope = 3/2.", "Slope = rise ÷ run = (change in y) ÷ (change in x).", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "Points (0,0) and (4,8). What is the slope?", "", new[] { "2", "4", "8" }, 0, "rise=8, run=4, slope = 8/4 = 2.", "Divide the change in y by the change in x.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "A road that goes straight across with no vertical change has a slope of:", "", new[] { "0", "1", "Undefined" }, 0, "No rise means a slope of 0.", "Zero rise over any run gives a slope of exactly 0.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "A line that descends as x increases has a slope that is:", "", new[] { "Positive", "Negative", "Always zero" }, 1, "A descending line has a negative slope.", "Descending lines have negative slope — y decreases as x increases.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "Which slope describes the steepest road: 1/4, 1, or 3?", "", new[] { "1/4", "1", "3" }, 2, "A slope of 3 rises 3 units for every 1 unit forward — the steepest.", "Larger slope values mean a steeper climb.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "Points (2,5) and (2,9). What is special about this slope?", "", new[] { "It is undefined (vertical line)", "It is 0", "It is 4" }, 0, "Since run = 0, dividing by zero makes the slope undefined — a vertical line.", "With the same x-value for both points, run = 0, making slope undefined.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Slope"),
    };

    /// <summary>
    /// Builds the slope-intercept lesson. The plane spans −6 to 6 on both axes and carries no line
    /// or point entries of its own. Among the integers passed to the slider stage, the last two, 2
    /// and −3, equal the target slope and intercept named in the target text and in the success
    /// message, y = 2x − 3. They also lie within the two preceding pairs, −4 to 4 and −5 to 5.
    /// Changing the target means editing these numbers and both strings together.
    /// </summary>
    private static LessonStageData[] AlgebraL19() => new[]
    {
        // L19: y = mx + b
        LessonStageData.Teach("DISCOVER", "y = mx + b", "y = mx + b", "m controls the steepness and direction. b controls where the line starts on the y-axis."),
        LessonStageData.AlPlaneSliders("INTERACT", "The Line Control Panel", "Adjust the sliders. Build a line with slope 2 and y-intercept −3.", new AlgPlaneSpec { XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 360, Height = 210 }, -4, 4, -5, 5, 1, 0, 2, -3, "Target: slope 2, y-intercept −3", "TARGET LINE CREATED — y = 2x − 3"),
        LessonStageData.Choice("VERIFY", "In y = 3x + 2, which number tells you where the line crosses the y-axis?", "", new[] { "3", "2", "Neither" }, 1, "2 is the y-intercept — where the line crosses the y-axis.", "The y-intercept is the constant term, b, not the slope.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "In y = 4x − 5, what is the slope?", "", new[] { "4", "-5", "1" }, 0, "The coefficient of x, 4, is the slope.", "The slope is the number multiplying x.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "In y = 4x − 5, what is the y-intercept?", "", new[] { "4", "-5", "0" }, 1, "-5 is the constant term — the y-intercept.", "The y-intercept is the constant term, not the coefficient of x.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "If you increase b while keeping m the same, what happens to the line?", "", new[] { "It shifts up or down without changing steepness", "It gets steeper", "It flips direction" }, 0, "Changing b moves the line vertically; the steepness (m) stays the same.", "b controls the starting height, not the steepness.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "A line has rise=2, run=1 between two points, and crosses the y-axis at 3. What is its equation?", "", new[] { "y = 2x + 3", "y = 3x + 2", "y = x + 3" }, 0, "Slope = rise/run = 2, and b = 3, giving y = 2x + 3.", "Slope comes from rise/run, and b comes from the y-intercept.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "If m is negative, what does the line do as x increases?", "", new[] { "It goes downward", "It goes upward", "It stays flat" }, 0, "A negative slope means the line descends as x increases.", "Negative slope means y decreases as x increases — the line goes down.", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Slope-Intercept Form"),
    };

    /// <summary>
    /// Builds the point-slope lesson for the anchor (1, 2) and slope 3. The card builder gets five
    /// cards and an order array of 0 to 4, which lists each card index once in the order the cards
    /// are shown, so the expression is built left to right. The triangle runs from (1, 2) to (2,
    /// 5): a rise of 3 over a run of 1 gives the slope 3. The line entry's 3 and −1 give y = 3x −
    /// 1, which passes through (1, 2) because 3·1 − 1 = 2. The &lt;sub&gt; tags are TextMeshPro
    /// rich-text markup for the subscripts in x1 and y1.
    /// </summary>
    private static LessonStageData[] AlgebraL20() => new[]
    {
        // L20: Point-Slope Form
        LessonStageData.Teach("DISCOVER", "One Point, One Slope, One Line", "y − y<sub>1</sub> = m(x − x<sub>1</sub>)", "\"y − 2\" is the vertical distance from the known point. \"3(x − 1)\" is slope times horizontal distance."),
        LessonStageData.AlCardBuilder("INTERACT", "The Line Builder", "The anchor point (1,2) and slope 3 are shown. Build the equation by clicking the pieces in order.", "", new[] { "y", "−2", "=", "3", "(x − 1)" }, new[] { 0, 1, 2, 3, 4 }, "Not next — check the order again.", "Expression built!", 0, new AlgPlaneSpec { XMin = -2f, XMax = 5f, YMin = -2f, YMax = 8f, Width = 360, Height = 190, Lines = new[] { new float[] { 1f, 3f, -1f, 0f, 0f } }, Points = new[] { new float[] { 1f, 2f, 2f } }, Triangle = new[] { 1f, 2f, 2f, 5f } }),
        LessonStageData.Choice("VERIFY", "Point (2,5), slope −2. What is the point-slope equation?", "", new[] { "y − 5 = −2(x − 2)", "y + 5 = 2(x + 2)", "y − 2 = −2(x − 5)" }, 0, "y − y<sub>1</sub> = m(x − x<sub>1</sub>) with (x<sub>1</sub>,y<sub>1</sub>)=(2,5) and m=−2 gives y − 5 = −2(x − 2).", "Substitute the points coordinates for x1 and y1, and the given value for m.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 1 OF 5", "Point (3,1), slope 4. What is the point-slope equation?", "", new[] { "y − 1 = 4(x − 3)", "y − 3 = 4(x − 1)", "y − 1 = 3(x − 4)" }, 0, "y − 1 = 4(x − 3) matches (x<sub>1</sub>,y<sub>1</sub>)=(3,1) and m=4.", "y<sub>1</sub> comes first, then m, then x<sub>1</sub> — check the substitution order.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 2 OF 5", "In y − 2 = 3(x − 1), what does the '3' represent?", "", new[] { "The slope", "The y-coordinate", "The x-coordinate" }, 0, "3 is the slope, m, in point-slope form.", "The number multiplying (x − x<sub>1</sub>) is always the slope.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 3 OF 5", "In y − 2 = 3(x − 1), what point is being used?", "", new[] { "(1, 2)", "(2, 1)", "(3, 1)" }, 0, "x<sub>1</sub>=1 and y<sub>1</sub>=2, giving the point (1,2).", "Read x1 and y1 directly from the equations subtraction terms.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 4 OF 5", "What two pieces of information does point-slope form require?", "", new[] { "A point and a slope", "Two slopes", "Two y-intercepts" }, 0, "Point-slope form needs exactly one point and the slope.", "You need one known point on the line and the slope, nothing else.", visualIconKind: "apple"),
        LessonStageData.Choice("PRACTICE 5 OF 5", "Point (0,4), slope 1. What is the point-slope equation?", "", new[] { "y − 4 = 1(x − 0)", "y − 0 = 1(x − 4)", "y = x + 4" }, 0, "y − 4 = 1(x − 0) matches the point (0,4) and slope 1.", "Substitute (x<sub>1</sub>,y<sub>1</sub>)=(0,4) directly into y − y<sub>1</sub> = m(x − x<sub>1</sub>).", visualIconKind: "apple"),
        LessonStageData.Complete("⚗️", "Lesson Complete: Point-Slope Form"),
    };
}
