/*
 * Builds four box-plot lesson stages. Each one is a LessonStageData around an AlgPlaneSpec figure
 * laid out by hand in plane coordinates: a number line with ticks and labels, whiskers with end
 * caps, a filled box with its outline, and a median line. The first stage wraps five click tasks
 * around one local figure builder. The other three pass a single figure to a multiple-choice
 * stage. Each stage maps data values to x with a fixed linear rule, so changing a value means
 * moving every point, segment, polygon corner and label that depends on it.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// The figure maps value v to x = 2 + 0.3v, so the ticks for 0 to 40 fall at 2, 5, 8, 11 and
    /// 14. The data 10, 15, 20, 25, 30 land at 5, 6.5, 8, 9.5 and 11; for example, 20 gives 2 + 6 =
    /// 8, where the median line is drawn.
    /// </summary>
    private static LessonStageData Data8_15_1()
    {
        // Local builder that creates a new spec on every call, so each of the five tasks below
        // gets its own instance rather than sharing one object.
        AlgPlaneSpec DataPlaneSpec()
        {
            AlgPlaneSpec spec = new AlgPlaneSpec();
            spec.XMin = 0f;
            spec.XMax = 16f;
            spec.YMin = 0f;
            spec.YMax = 10f;
            // Width 520 over 16 x-units and Height 325 over 10 y-units both come to 32.5 per unit,
            // keeping the two axes at the same scale; keep that ratio if either size or range
            // changes.
            spec.Width = 520f;
            spec.Height = 325f;
            spec.Zoom = 1.35f;
            spec.Geo = true;
            // One point per data value, all on the number line at y = 1.9, listed from smallest to
            // largest.
            spec.Points = new float[][]
            {
                new float[] { 5f, 1.9f, 2f, 0f }, new float[] { 6.5f, 1.9f, 2f, 0f }, new float[] { 8f, 1.9f, 2f, 0f },
                new float[] { 9.5f, 1.9f, 2f, 0f }, new float[] { 11f, 1.9f, 2f, 0f }
            };
            // The axis runs from 1.7 to 14.3, overhanging the outer ticks by 0.3, and each tick
            // spans 1.75 to 2.05 around y = 1.9. Whiskers run at y = 5.2, the box centre, with
            // caps at the min and max. The four box edges carry a different fifth value from the
            // axis and whiskers, and the last row is the median line at x = 8.
            spec.Segments = new float[][]
            {
                new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 1.75f, 5f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 1.75f, 8f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 1.75f, 11f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 5.2f, 6.5f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 5.2f, 11f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 4.85f, 5f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 4.85f, 11f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.5f, 4.75f, 9.5f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 4.75f, 9.5f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 5.65f, 6.5f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.5f, 5.65f, 6.5f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f }
            };
            // Filled polygon that traces the same four box corners as the outline segments, from
            // Q1 at x = 6.5 to Q3 at x = 9.5.
            spec.Polys = new float[][] { new float[] { 1f, 0.35f, 6.5f, 4.75f, 9.5f, 4.75f, 9.5f, 5.65f, 6.5f, 5.65f } };
            // Each string pairs by index with a TextPos row, so both arrays must stay the same
            // length; here there are six of each.
            spec.TextValues = new string[] { "0", "10", "20", "30", "40", "Data: 10, 15, 20, 25, 30" };
            // Tick labels sit at y = 1.3, under their ticks at the same x, and the last row places
            // the data caption near the top at y = 9.4.
            spec.TextPos = new float[][]
            {
                new float[] { 2f, 1.3f, 6f, 13f }, new float[] { 5f, 1.3f, 6f, 13f }, new float[] { 8f, 1.3f, 6f, 13f },
                new float[] { 11f, 1.3f, 6f, 13f }, new float[] { 14f, 1.3f, 6f, 13f }, new float[] { 8f, 9.4f, 2f, 15f }
            };
            return spec;
        }

        // The fourth argument steps from 0 to 4 in the same order as the Points rows (min to max),
        // so the prompts and the points must be reordered together.
        AlgClickTask[] tasks = new AlgClickTask[5];
        tasks[0] = AlTask(12, "Click the MINIMUM on the number line.", "The minimum is the smallest value: 10.", 0f, 0f, 0.9f, DataPlaneSpec());
        tasks[1] = AlTask(12, "Click Q1.", "Q1 is the first quartile: 15.", 1f, 0f, 0.9f, DataPlaneSpec());
        tasks[2] = AlTask(12, "Click the MEDIAN.", "The median is the middle value: 20.", 2f, 0f, 0.9f, DataPlaneSpec());
        tasks[3] = AlTask(12, "Click Q3.", "Q3 is the third quartile: 25.", 3f, 0f, 0.9f, DataPlaneSpec());
        tasks[4] = AlTask(12, "Click the MAXIMUM.", "The maximum is the largest value: 30.", 4f, 0f, 0.9f, DataPlaneSpec());
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "", tasks);
    }

    /// <summary>
    /// Uses the same 0 to 40 axis and box as the click stage but without the data points. It adds
    /// Min, Q1, Median, Q3 and Max captions at y = 6.25, above each part's x (5, 6.5, 8, 9.5, 11).
    /// </summary>
    private static LessonStageData Data8_15_2()
    {
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Segments = new float[][]
        {
            new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 1.75f, 5f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.75f, 8f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11f, 1.75f, 11f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 5.2f, 6.5f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 5.2f, 11f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 4.85f, 5f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11f, 4.85f, 11f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 4.75f, 9.5f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 4.75f, 9.5f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 5.65f, 6.5f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 5.65f, 6.5f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.Polys = new float[][] { new float[] { 1f, 0.35f, 6.5f, 4.75f, 9.5f, 4.75f, 9.5f, 5.65f, 6.5f, 5.65f } };
        // Eleven strings matched in order by eleven TextPos rows: five tick labels, five part
        // captions, then the question caption.
        spec.TextValues = new string[] { "0", "10", "20", "30", "40", "Min", "Q1", "Median", "Q3", "Max", "What does the line inside the box show?" };
        spec.TextPos = new float[][]
        {
            new float[] { 2f, 1.3f, 6f, 13f }, new float[] { 5f, 1.3f, 6f, 13f }, new float[] { 8f, 1.3f, 6f, 13f },
            new float[] { 11f, 1.3f, 6f, 13f }, new float[] { 14f, 1.3f, 6f, 13f }, new float[] { 5f, 6.25f, 6f, 13f },
            new float[] { 6.5f, 6.25f, 6f, 13f }, new float[] { 8f, 6.25f, 6f, 13f }, new float[] { 9.5f, 6.25f, 6f, 13f },
            new float[] { 11f, 6.25f, 6f, 13f }, new float[] { 8f, 9.4f, 2f, 15f }
        };

        // The correct text is first in the options array, in line with the 0 that follows it; the
        // two trailing strings are a confirming message and a corrective one.
        return LessonStageData.AlGraphChoice("CHECK", "On a box plot, what does the line inside the box represent?", "", spec,
            new string[] { "The median", "The mean", "The range" }, 0,
            "The line inside the box marks the median.",
            "That line specifically marks the middle value, not the average or the spread.");
    }

    /// <summary>
    /// Rescaled axis: ticks every 2 units at x = 2 to 14 carry labels 0 to 24 in steps of 4, so
    /// value v sits at x = 2 + v/2. Min 4, Q1 8, Median 12, Q3 16 and Max 20 map to 4, 6, 8, 10 and
    /// 12, which is where the caps, box edges and median line are drawn.
    /// </summary>
    private static LessonStageData Data8_15_3()
    {
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Here x = 12 is both the tick for the value 20 and the right whisker end.
        spec.Segments = new float[][]
        {
            new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 1.75f, 4f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 1.75f, 6f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.75f, 8f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 1.75f, 10f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 1.75f, 12f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 5.2f, 6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 5.2f, 12f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 4.85f, 4f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 4.85f, 12f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 4.75f, 10f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 4.75f, 10f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 5.65f, 6f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 5.65f, 6f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        // Box polygon from Q1 at x = 6 to Q3 at x = 10, matching the outline segments above.
        spec.Polys = new float[][] { new float[] { 1f, 0.35f, 6f, 4.75f, 10f, 4.75f, 10f, 5.65f, 6f, 5.65f } };
        // Thirteen strings matched by thirteen TextPos rows: seven tick labels, five part captions
        // and one summary line.
        spec.TextValues = new string[] { "0", "4", "8", "12", "16", "20", "24", "Min", "Q1", "Median", "Q3", "Max", "Min 4, Q1 8, Median 12, Q3 16, Max 20" };
        spec.TextPos = new float[][]
        {
            new float[] { 2f, 1.3f, 6f, 13f }, new float[] { 4f, 1.3f, 6f, 13f }, new float[] { 6f, 1.3f, 6f, 13f },
            new float[] { 8f, 1.3f, 6f, 13f }, new float[] { 10f, 1.3f, 6f, 13f }, new float[] { 12f, 1.3f, 6f, 13f },
            new float[] { 14f, 1.3f, 6f, 13f }, new float[] { 4f, 6.25f, 6f, 13f }, new float[] { 6f, 6.25f, 6f, 13f },
            new float[] { 8f, 6.25f, 6f, 13f }, new float[] { 10f, 6.25f, 6f, 13f }, new float[] { 12f, 6.25f, 6f, 13f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // The distractors are Q1 and Q3 (8 and 16); the correct 12 is first, in line with the 0
        // index.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "A box plot shows Min 4, Q1 8, Median 12, Q3 16, Max 20. What is the median?", "", spec,
            new string[] { "12", "8", "16" }, 0,
            "The median is 12.",
            "The median is the center line, not Q1 or Q3.");
    }

    /// <summary>
    /// Repeats the previous stage's figure point for point, so the prompt's "same box plot" holds;
    /// an edit to one figure should be mirrored in the other.
    /// </summary>
    private static LessonStageData Data8_15_4()
    {
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Segments = new float[][]
        {
            new float[] { 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 1.75f, 2f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 1.75f, 4f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 1.75f, 6f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.75f, 8f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 1.75f, 10f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 1.75f, 12f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 1.75f, 14f, 2.05f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 5.2f, 6f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 5.2f, 12f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 4.85f, 4f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 4.85f, 12f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 4.75f, 10f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 4.75f, 10f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 5.65f, 6f, 5.65f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 5.65f, 6f, 4.75f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 4.75f, 8f, 5.65f, 0f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.Polys = new float[][] { new float[] { 1f, 0.35f, 6f, 4.75f, 10f, 4.75f, 10f, 5.65f, 6f, 5.65f } };
        // Only the final caption differs from the previous stage, replacing the summary with "Max
        // = ?" so the answer has to be read off the figure.
        spec.TextValues = new string[] { "0", "4", "8", "12", "16", "20", "24", "Min", "Q1", "Median", "Q3", "Max", "Max = ?" };
        spec.TextPos = new float[][]
        {
            new float[] { 2f, 1.3f, 6f, 13f }, new float[] { 4f, 1.3f, 6f, 13f }, new float[] { 6f, 1.3f, 6f, 13f },
            new float[] { 8f, 1.3f, 6f, 13f }, new float[] { 10f, 1.3f, 6f, 13f }, new float[] { 12f, 1.3f, 6f, 13f },
            new float[] { 14f, 1.3f, 6f, 13f }, new float[] { 4f, 6.25f, 6f, 13f }, new float[] { 6f, 6.25f, 6f, 13f },
            new float[] { 8f, 6.25f, 6f, 13f }, new float[] { 10f, 6.25f, 6f, 13f }, new float[] { 12f, 6.25f, 2f, 13f },
            new float[] { 8f, 9.4f, 2f, 15f }
        };

        // The correct 20 is first; 16 and 12 are the Q3 and the median of the same plot.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "Using the same box plot, what is the maximum?", "", spec,
            new string[] { "20", "16", "12" }, 0,
            "The maximum is 20, the rightmost point.",
            "The maximum is the rightmost point on the box plot.");
    }
}
