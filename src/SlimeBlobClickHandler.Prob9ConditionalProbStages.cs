/*
 * Builds seven lesson stages for a conditional-probability unit. Six are multiple-choice stages.
 * Each fills a few strings, describes a figure with an AlgPlaneSpec made of points, outline
 * segments, filled polygons, circles and text labels placed in plane coordinates, and hands it all
 * to LessonStageData.AlGraphChoice with three options, an index and two feedback messages. The
 * last stage is a hands-on lab built with LessonStageData.AlGeoLab. The methods are static, share
 * no state, can be called in any order, and each returns a new stage object.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Unity.Collections;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the filtering check on a grid of 24 points: three rows of eight at y 7.2, 5.7 and
    /// 4.2, spaced 1.3 apart from x 2.4 to 11.5, with square outlines around some points and a
    /// caption below. The options are literal fractions, not computed. Changing the counts
    /// therefore means editing the question, the caption, the options and both messages together.
    /// </summary>
    private static LessonStageData Prob9_14_2()
    {
        // This stage is tagged CHECK, and the next five count from PRACTICE 1 OF 5 to PRACTICE 5
        // OF 5. Inserting a practice stage means renumbering those tags by hand.
        string eyebrow = "CHECK";
        // The 8 and 3 here are repeated in the caption, the first option and the first message;
        // 3/8 works out to 0.375.
        string question = "After filtering to only blue people (8 remain), 3 are wizards. What is P(wizard | blue)?";
        // Every choice stage in this group passes an empty body, so the question and the figure
        // carry all of the content.
        string body = "";
        // 520 / 16 and 325 / 10 both give 32.5, so a plane unit is as tall as it is wide before
        // zoom and squares and circles keep their shape. The eight top-row points are the only
        // ones with 5 in their third value; the other sixteen have 6. Each outline is four
        // segments forming a 0.8-wide square centred on a point: three top-row squares use 2 in
        // their fifth value, and five second-row squares use 6.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[] { 2.4f, 7.2f, 5f, 0f }, new float[] { 3.7f, 7.2f, 5f, 0f }, new float[] { 5.0f, 7.2f, 5f, 0f }, new float[] { 6.3f, 7.2f, 5f, 0f },
                new float[] { 7.6f, 7.2f, 5f, 0f }, new float[] { 8.9f, 7.2f, 5f, 0f }, new float[] { 10.2f, 7.2f, 5f, 0f }, new float[] { 11.5f, 7.2f, 5f, 0f },
                new float[] { 2.4f, 5.7f, 6f, 0f }, new float[] { 3.7f, 5.7f, 6f, 0f }, new float[] { 5.0f, 5.7f, 6f, 0f }, new float[] { 6.3f, 5.7f, 6f, 0f },
                new float[] { 7.6f, 5.7f, 6f, 0f }, new float[] { 8.9f, 5.7f, 6f, 0f }, new float[] { 10.2f, 5.7f, 6f, 0f }, new float[] { 11.5f, 5.7f, 6f, 0f },
                new float[] { 2.4f, 4.2f, 6f, 0f }, new float[] { 3.7f, 4.2f, 6f, 0f }, new float[] { 5.0f, 4.2f, 6f, 0f }, new float[] { 6.3f, 4.2f, 6f, 0f },
                new float[] { 7.6f, 4.2f, 6f, 0f }, new float[] { 8.9f, 4.2f, 6f, 0f }, new float[] { 10.2f, 4.2f, 6f, 0f }, new float[] { 11.5f, 4.2f, 6f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 2.0f, 6.8f, 2.8f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 6.8f, 2.8f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 7.6f, 2.0f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 7.6f, 2.0f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.3f, 6.8f, 4.1f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 6.8f, 4.1f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 7.6f, 3.3f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.3f, 7.6f, 3.3f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.6f, 6.8f, 5.4f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.4f, 6.8f, 5.4f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.4f, 7.6f, 4.6f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.6f, 7.6f, 4.6f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 5.3f, 2.8f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 5.3f, 2.8f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.8f, 6.1f, 2.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 6.1f, 2.0f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.3f, 5.3f, 4.1f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 5.3f, 4.1f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 6.1f, 3.3f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.3f, 6.1f, 3.3f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.6f, 5.3f, 5.4f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.4f, 5.3f, 5.4f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.4f, 6.1f, 4.6f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.6f, 6.1f, 4.6f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.9f, 5.3f, 6.7f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 5.3f, 6.7f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 6.1f, 5.9f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.9f, 6.1f, 5.9f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.2f, 5.3f, 8.0f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 5.3f, 8.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 6.1f, 7.2f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.2f, 6.1f, 7.2f, 5.3f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[]
            {
                "filtered to blue: 3 wizards out of 8"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 2f, 2f, 17f }
            }
        };
        // The 0 lines up with "3/8", the option the first message explains, and the second message
        // speaks to the other choices. Reordering the options array means updating this index to
        // match.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[] { "3/8", "10/30", "3/30" },
            0,
            "Once filtered to blue, only look at that group: 3 wizards out of 8 blue people.",
            "Ignore the full room — only count within the filtered (blue) group."
        );
    }

    /// <summary>
    /// Builds the definition question on a Venn diagram. Circles of radius 3.2 centred at x 6 and
    /// 10 on y 5 overlap between x 6.8 (10 − 3.2) and 9.2 (6 + 3.2), a band 2.4 wide centred on x
    /// 8, which is where the "A ∩ B" label sits. "A only" at x 5.3 and "B only" at x 10.7 fall
    /// outside the band, each in its own circle.
    /// </summary>
    private static LessonStageData Prob9_14_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        // The second message targets the literal-division option, the same misreading that
        // Prob9_14_7 is built around.
        string question = "What does P(A|B) mean?";
        string body = "";
        // The circles differ only in their last value, 0 and 1, and the A and B titles repeat
        // those values as their third TextPos entry. The titles sit at y 8.6, above the circles'
        // tops at 5 + 3.2 = 8.2. TextValues and TextPos pair by index, so both arrays must keep
        // the same order and length.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Circles = new float[][]
            {
                new float[] { 6f, 5f, 3.2f, 0f },
                new float[] { 10f, 5f, 3.2f, 1f }
            },
            TextValues = new string[]
            {
                "A", "B", "A only", "A ∩ B", "B only",
                "P(A | B): only look inside circle B"
            },
            TextPos = new float[][]
            {
                new float[] { 5.2f, 8.6f, 0f, 18f },
                new float[] { 10.8f, 8.6f, 1f, 18f },
                new float[] { 5.3f, 6.4f, 7f, 18f },
                new float[] { 8f, 6.4f, 2f, 18f },
                new float[] { 10.7f, 6.4f, 7f, 18f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // Index 0 picks the first option, the one the first message restates.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[]
            {
                "The probability of A, given that B has happened",
                "A divided by B",
                "The probability of A and B together, unrelated to order"
            },
            0,
            "P(A|B) is the probability of A, given that we already know B happened.",
            "That is a common misconception — it is not literal division of A by B."
        );
    }

    /// <summary>
    /// Builds the formula question on a plain framed panel. Four segments trace a rectangle from
    /// (2, 2.4) to (14, 7.4), and one polygon fills the same area. Both labels are centred on x 8,
    /// the rectangle's horizontal midpoint, with the question at y 6.4 above the caption at 4.9.
    /// Prob9_14_7 reuses this frame and layout with different text.
    /// </summary>
    private static LessonStageData Prob9_14_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "What is the formula for conditional probability?";
        string body = "";
        // After its two leading values, 2.0 and 0.1, the polygon lists the rectangle's four
        // corners in the same order the segments walk them. Moving the frame means editing both
        // the segments and the polygon's last eight values.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[] { 2.0f, 2.4f, 14.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 2.4f, 14.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 7.4f, 2.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 7.4f, 2.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2.0f, 0.1f, 2.0f, 2.4f, 14.0f, 2.4f, 14.0f, 7.4f, 2.0f, 7.4f }
            },
            TextValues = new string[]
            {
                "P(A | B) = ?",
                "conditional probability formula"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 6.4f, 2f, 22f },
                new float[] { 8f, 4.9f, 7f, 18f }
            }
        };
        // The first message explains option 0, P(A∩B) ÷ P(B). The second message covers both
        // distractors at once, naming the product as independence and the sum as a union.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[] { "P(A∩B) ÷ P(B)", "P(A) × P(B)", "P(A) + P(B)" },
            0,
            "Conditional probability divides the overlap by the probability of the given condition.",
            "That formula describes independence or a union, not a conditional probability."
        );
    }

    /// <summary>
    /// Builds the sample-space question as two boxes side by side, the left spanning x 2.0 to 6.6
    /// and the right x 9.4 to 14.0, both between y 3.4 and 6.0, joined by an arrow. Each box's
    /// label is centred on its midpoint: (2.0 + 6.6) / 2 = 4.3 and (9.4 + 14.0) / 2 = 11.7, at the
    /// boxes' vertical centre of 4.7.
    /// </summary>
    private static LessonStageData Prob9_14_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        // The "all 24 people" and "the 8 blue people" labels match the point counts drawn in
        // Prob9_14_2, although this figure draws no points itself.
        string question = "When calculating a conditional probability, what happens to the sample space?";
        string body = "";
        // The arrow shaft runs on y 4.7 from x 6.9 to 9.1, inside the gap between the boxes' inner
        // edges at 6.6 and 9.4. Its two head strokes leave the tip at (9.1, 4.7) and end 0.5 back
        // and 0.4 above or below it. Each box's fill polygon opens with the same leading value as
        // its outline segments: 1 for the left box and 2 for the right.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                // full sample space
                new float[] { 2.0f, 3.4f, 6.6f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 3.4f, 6.6f, 6.0f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 6.0f, 2.0f, 6.0f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 6.0f, 2.0f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                // filtered sample space
                new float[] { 9.4f, 3.4f, 14.0f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 3.4f, 14.0f, 6.0f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 6.0f, 9.4f, 6.0f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.4f, 6.0f, 9.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                // arrow
                new float[] { 6.9f, 4.7f, 9.1f, 4.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.1f, 4.7f, 8.6f, 5.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.1f, 4.7f, 8.6f, 4.3f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 2.0f, 3.4f, 6.6f, 3.4f, 6.6f, 6.0f, 2.0f, 6.0f },
                new float[] { 2f, 0.25f, 9.4f, 3.4f, 14.0f, 3.4f, 14.0f, 6.0f, 9.4f, 6.0f }
            },
            TextValues = new string[]
            {
                "all 24 people",
                "the 8 blue people",
                "Conditioning shrinks the sample space",
                "given: blue"
            },
            TextPos = new float[][]
            {
                new float[] { 4.3f, 4.7f, 7f, 18f },
                new float[] { 11.7f, 4.7f, 7f, 18f },
                new float[] { 8f, 9.0f, 2f, 15f },
                new float[] { 8f, 2.4f, 6f, 15f }
            }
        };
        // As in the other stages, option 0 is the one the first message explains, and the second
        // message answers both distractors together.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[] { "It shrinks to only the given condition", "It grows to include everyone", "It stays exactly the same" },
            0,
            "The sample space shrinks to only the part that matches the given condition.",
            "The whole point of conditioning is narrowing down the sample space."
        );
    }

    /// <summary>
    /// Builds the two-way-table question as a 4 × 4 grid of cells 2.2 wide and 1.3 tall. Columns
    /// start at x 4.4, 6.6, 8.8 and 11.0, and rows at y 6.1, 4.8, 3.5 and 2.2. Each cell is its own
    /// closed loop of four segments plus a fill polygon, so shared edges are drawn twice. Removing
    /// one cell's loop still leaves its neighbours fully outlined.
    /// </summary>
    private static LessonStageData Prob9_14_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        // The Total-row Soccer cell holds "20" at (5.5, 2.85). It is the only cell whose outline
        // uses 2 instead of 6 and whose fill starts with 2 and 0.35 instead of 1 and 0.12, so it
        // stands apart from the grid. It carries the same 20 as the question.
        string question = "In a two-way table, 20 students play soccer, and 12 of them are girls. What is P(girl | soccer)?";
        string body = "";
        // Labels sit at the column centres 5.5, 7.7, 9.9 and 12.1 and the row centres 6.75, 5.45,
        // 4.15 and 2.85. Headings are at y 8.2, above the grid's top edge at 7.4, and row names at
        // x 3, left of its edge at 4.4. The 25 labels pair with TextPos by index. The table adds
        // up: the Soccer column gives 9 + 6 + 5 = 20, the Grade 6 row gives 9 + 5 + 1 = 15, and
        // the row totals give 15 + 17 + 18 = 50.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                // Grade 6 row
                new float[] { 4.4f, 6.1f, 6.6f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 6.1f, 6.6f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 7.4f, 4.4f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 7.4f, 4.4f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 6.1f, 8.8f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 6.1f, 8.8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 7.4f, 6.6f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 7.4f, 6.6f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 6.1f, 11.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 6.1f, 11.0f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 7.4f, 8.8f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 7.4f, 8.8f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 6.1f, 13.2f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 6.1f, 13.2f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 7.4f, 11.0f, 7.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 7.4f, 11.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                // Grade 7 row
                new float[] { 4.4f, 4.8f, 6.6f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 4.8f, 6.6f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 6.1f, 4.4f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 6.1f, 4.4f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 4.8f, 8.8f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 4.8f, 8.8f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 6.1f, 6.6f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 6.1f, 6.6f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 4.8f, 11.0f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 4.8f, 11.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 6.1f, 8.8f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 6.1f, 8.8f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 4.8f, 13.2f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 4.8f, 13.2f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 6.1f, 11.0f, 6.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 6.1f, 11.0f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                // Grade 8 row
                new float[] { 4.4f, 3.5f, 6.6f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 3.5f, 6.6f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 4.8f, 4.4f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 4.8f, 4.4f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 3.5f, 8.8f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 3.5f, 8.8f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 4.8f, 6.6f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 4.8f, 6.6f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 3.5f, 11.0f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 3.5f, 11.0f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 4.8f, 8.8f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 4.8f, 8.8f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 3.5f, 13.2f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 3.5f, 13.2f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 4.8f, 11.0f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 4.8f, 11.0f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                // Total row
                new float[] { 4.4f, 2.2f, 6.6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 2.2f, 6.6f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 3.5f, 4.4f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 3.5f, 4.4f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 2.2f, 8.8f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 2.2f, 8.8f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 3.5f, 6.6f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.6f, 3.5f, 6.6f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 2.2f, 11.0f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 2.2f, 11.0f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 3.5f, 8.8f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.8f, 3.5f, 8.8f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 2.2f, 13.2f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 2.2f, 13.2f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.2f, 3.5f, 11.0f, 3.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 3.5f, 11.0f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                // Grade 6 row
                new float[] { 1f, 0.12f, 4.4f, 6.1f, 6.6f, 6.1f, 6.6f, 7.4f, 4.4f, 7.4f },
                new float[] { 1f, 0.12f, 6.6f, 6.1f, 8.8f, 6.1f, 8.8f, 7.4f, 6.6f, 7.4f },
                new float[] { 1f, 0.12f, 8.8f, 6.1f, 11.0f, 6.1f, 11.0f, 7.4f, 8.8f, 7.4f },
                new float[] { 1f, 0.12f, 11.0f, 6.1f, 13.2f, 6.1f, 13.2f, 7.4f, 11.0f, 7.4f },
                // Grade 7 row
                new float[] { 1f, 0.12f, 4.4f, 4.8f, 6.6f, 4.8f, 6.6f, 6.1f, 4.4f, 6.1f },
                new float[] { 1f, 0.12f, 6.6f, 4.8f, 8.8f, 4.8f, 8.8f, 6.1f, 6.6f, 6.1f },
                new float[] { 1f, 0.12f, 8.8f, 4.8f, 11.0f, 4.8f, 11.0f, 6.1f, 8.8f, 6.1f },
                new float[] { 1f, 0.12f, 11.0f, 4.8f, 13.2f, 4.8f, 13.2f, 6.1f, 11.0f, 6.1f },
                // Grade 8 row
                new float[] { 1f, 0.12f, 4.4f, 3.5f, 6.6f, 3.5f, 6.6f, 4.8f, 4.4f, 4.8f },
                new float[] { 1f, 0.12f, 6.6f, 3.5f, 8.8f, 3.5f, 8.8f, 4.8f, 6.6f, 4.8f },
                new float[] { 1f, 0.12f, 8.8f, 3.5f, 11.0f, 3.5f, 11.0f, 4.8f, 8.8f, 4.8f },
                new float[] { 1f, 0.12f, 11.0f, 3.5f, 13.2f, 3.5f, 13.2f, 4.8f, 11.0f, 4.8f },
                // Total row
                new float[] { 2f, 0.35f, 4.4f, 2.2f, 6.6f, 2.2f, 6.6f, 3.5f, 4.4f, 3.5f },
                new float[] { 1f, 0.12f, 6.6f, 2.2f, 8.8f, 2.2f, 8.8f, 3.5f, 6.6f, 3.5f },
                new float[] { 1f, 0.12f, 8.8f, 2.2f, 11.0f, 2.2f, 11.0f, 3.5f, 8.8f, 3.5f },
                new float[] { 1f, 0.12f, 11.0f, 2.2f, 13.2f, 2.2f, 13.2f, 3.5f, 11.0f, 3.5f }
            },
            TextValues = new string[]
            {
                "Soccer", "Music", "Art", "Total",
                "Grade 6", "9", "5", "1", "15",
                "Grade 7", "6", "7", "4", "17",
                "Grade 8", "5", "6", "7", "18",
                "Total", "20", "18", "12", "50",
                "20 play soccer — 12 of them are girls"
            },
            TextPos = new float[][]
            {
                new float[] { 5.5f, 8.2f, 2f, 15f },
                new float[] { 7.7f, 8.2f, 2f, 15f },
                new float[] { 9.9f, 8.2f, 2f, 15f },
                new float[] { 12.1f, 8.2f, 2f, 15f },
                new float[] { 3f, 6.75f, 2f, 15f },
                new float[] { 5.5f, 6.75f, 7f, 18f },
                new float[] { 7.7f, 6.75f, 7f, 18f },
                new float[] { 9.9f, 6.75f, 7f, 18f },
                new float[] { 12.1f, 6.75f, 7f, 18f },
                new float[] { 3f, 5.45f, 2f, 15f },
                new float[] { 5.5f, 5.45f, 7f, 18f },
                new float[] { 7.7f, 5.45f, 7f, 18f },
                new float[] { 9.9f, 5.45f, 7f, 18f },
                new float[] { 12.1f, 5.45f, 7f, 18f },
                new float[] { 3f, 4.15f, 2f, 15f },
                new float[] { 5.5f, 4.15f, 7f, 18f },
                new float[] { 7.7f, 4.15f, 7f, 18f },
                new float[] { 9.9f, 4.15f, 7f, 18f },
                new float[] { 12.1f, 4.15f, 7f, 18f },
                new float[] { 3f, 2.85f, 2f, 15f },
                new float[] { 5.5f, 2.85f, 7f, 18f },
                new float[] { 7.7f, 2.85f, 7f, 18f },
                new float[] { 9.9f, 2.85f, 7f, 18f },
                new float[] { 12.1f, 2.85f, 7f, 18f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // The answer 12/20 comes from the figures in the question, not from the table. "12/50"
        // divides by the grand total from the table, as a contrast to narrowing to one column.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[] { "12/20", "20/12", "12/50" },
            0,
            "Only look within the soccer column: 12 girls out of 20 soccer players.",
            "Once you know soccer, only compare within that column, not the whole table."
        );
    }

    /// <summary>
    /// Builds the misconception question on the same framed panel as Prob9_14_4, this time with the
    /// full formula as its headline. The caption escapes its inner quotes with backslashes so that
    /// "A divided by B" appears inside quotation marks.
    /// </summary>
    private static LessonStageData Prob9_14_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Why is it wrong to think of P(A|B) as literal division of A by B?";
        string body = "";
        // The segments and polygon match Prob9_14_4 value for value. A change to the frame in one
        // stage leaves the two figures out of step unless it is made in both places.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[] { 2.0f, 2.4f, 14.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 2.4f, 14.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 7.4f, 2.0f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.0f, 7.4f, 2.0f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2.0f, 0.1f, 2.0f, 2.4f, 14.0f, 2.4f, 14.0f, 7.4f, 2.0f, 7.4f }
            },
            TextValues = new string[]
            {
                "P(A | B) = P(A ∩ B) ÷ P(B)",
                "not \"A divided by B\""
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 6.4f, 2f, 22f },
                new float[] { 8f, 4.9f, 7f, 18f }
            }
        };
        // Option 0 is the one both messages back up. The two distractors rest on absolute claims,
        // "never" and "always", which the second message answers by pointing back to the
        // intersection.
        return LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            body,
            plane,
            new string[]
            {
                "Because P(A|B) really means P(A∩B) divided by P(B), not A divided by B",
                "Because probabilities can never be divided",
                "Because A and B are always equal"
            },
            0,
            "P(A|B) is about the overlap of A and B, divided by the probability of B — not A itself divided by B.",
            "The formula involves the intersection of A and B, not A and B taken literally as numbers."
        );
    }

    /// <summary>
    /// Builds a hands-on lab rather than a choice stage. It calls AlGeoLab with the shared 16 × 10
    /// plane bounds and size but no points, segments or labels, and passes its numeric settings
    /// positionally. The success message's expected value of 13 is fixed text and is not derived
    /// from those numbers here.
    /// </summary>
    private static LessonStageData Prob9_15_1()
    {
        // The settings are bare literals with no names at the call site, so their meaning depends
        // entirely on AlGeoLab's parameter order. The int array has six entries, the same count as
        // the 6 passed two arguments earlier. The final string repeats the "Pull the lever"
        // wording of the prompt.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Pull the lever (100+ pulls with big batches) and watch the running average settle toward the expected value.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            51,
            6,
            0,
            new float[] { 0f, 0f, 0f },
            new int[] { 0, 3, 0, 0, 0, 0 },
            "The average settles near the expected value of 13 coins!",
            "Pull the lever"
        );
    }
}
