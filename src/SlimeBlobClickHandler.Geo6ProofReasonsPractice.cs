/*
 * Builds practice stages 4 and 5 of a geometry proof-reasons set. Each method fills an
 * AlgPlaneSpec with a fixed drawing and passes it, with a prompt and three answer options, to
 * LessonStageData.AlGraphChoice. The first draws a straight line cut by a ray, with two angle
 * arcs. The second draws an isosceles triangle with equal-side ticks.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Practice 4 of 5: given Linear Pair — identify
    // which reason says two angles form a linear pair.
    private static LessonStageData Geo6_43_6()
    {
        string stageLabel = "PRACTICE 4 OF 5";
        string prompt = "Two angles form a linear pair. Which reason says they add to 180°?";
        string body = "";
        // The plane is 16 by 10 units drawn in a 520 by 325 box, which is 32.5 per unit on both
        // axes (520 ÷ 16 = 325 ÷ 10). That keeps the arcs below circular; changing a bound or a
        // size alone breaks the ratio.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The one point, (8, 2.5), is the vertex where the ray leaves the line, and both arcs are
        // centred on it.
        plane.Points = new float[][]
        {
            new float[]{ 8f, 2.5f, 2f, 0f }
        };
        // The first row is the straight line at y = 2.5. The second is a ray about 6 units long at
        // roughly 55°. The rest are short chords tracing two arcs around the vertex: radius 1.2
        // from (9.2, 2.5) up to the ray, and radius 1.8 from the ray round to (6.2, 2.5). Moving
        // the ray means recomputing both arcs.
        plane.Segments = new float[][]
        {
            new float[]{ 2f, 2.5f, 14f, 2.5f, 0f, 0f, 0f, 1f, 1f, 0f },
            new float[]{ 8f, 2.5f, 11.44f, 7.41f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.2f, 2.5f, 9.19f, 2.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.19f, 2.64f, 9.17f, 2.79f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.17f, 2.79f, 9.12f, 2.92f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.12f, 2.92f, 9.06f, 3.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.06f, 3.05f, 8.99f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.99f, 3.18f, 8.9f, 3.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.9f, 3.29f, 8.8f, 3.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.8f, 3.39f, 8.69f, 3.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.03f, 3.97f, 8.85f, 4.09f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.85f, 4.09f, 8.65f, 4.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.65f, 4.18f, 8.44f, 4.25f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.44f, 4.25f, 8.23f, 4.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.23f, 4.29f, 8.01f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8.01f, 4.3f, 7.79f, 4.29f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 7.79f, 4.29f, 7.58f, 4.25f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 7.58f, 4.25f, 7.37f, 4.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 7.37f, 4.19f, 7.17f, 4.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 7.17f, 4.1f, 6.98f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.98f, 3.98f, 6.81f, 3.85f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.81f, 3.85f, 6.66f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.66f, 3.7f, 6.52f, 3.53f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.52f, 3.53f, 6.41f, 3.34f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.41f, 3.34f, 6.32f, 3.14f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.32f, 3.14f, 6.25f, 2.93f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.25f, 2.93f, 6.21f, 2.72f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.21f, 2.72f, 6.2f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        plane.TextValues = new string[]
        {
            "1",
            "2",
            "Angles 1 and 2 form a linear pair"
        };
        // Rows match TextValues by index: "1" at (10.23, 3.63) sits inside the small arc, "2" at
        // (6.5, 5.1) sits inside the large one, and the caption sits at y = 9.4, near the top
        // bound of 10.
        plane.TextPos = new float[][]
        {
            new float[]{ 10.23f, 3.63f, 2f, 17f },
            new float[]{ 6.5f, 5.1f, 2f, 17f },
            new float[]{ 8f, 9.4f, 2f, 15f }
        };
        // The 0 after the options lines up with "Linear Pair Postulate", the first entry, so
        // reordering the options means changing that number too.
        return LessonStageData.AlGraphChoice(stageLabel, prompt, body, plane, new string[]{ "Linear Pair Postulate", "Given", "Definition of midpoint" }, 0, "Correct — a linear pair is supplementary.", "Angles on a straight line add to 180°.");
    }

    // Practice 5 of 5: given proof with GIVEN — the
    // first line's reason is Given when stated in the problem.
    private static LessonStageData Geo6_43_7()
    {
        string stageLabel = "PRACTICE 5 OF 5";
        string prompt = "A proof's first line is stated in the problem. What reason do we write?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // B and C lie on a horizontal base 5.5 long, with A centred above at x = 8, so AB and AC
        // are each about 6.87 long and the drawing agrees with the Given.
        plane.Points = new float[][]
        {
            new float[]{ 5.25f, 1.4f, 2f, 0f },
            new float[]{ 10.75f, 1.4f, 2f, 0f },
            new float[]{ 8f, 7.7f, 2f, 0f }
        };
        // The first three rows close the triangle B→C→A→B. The last two are ticks centred on the
        // midpoints of AC (9.375, 4.55) and AB (6.625, 4.55), so moving a vertex means moving them
        // too.
        plane.Segments = new float[][]
        {
            new float[]{ 5.25f, 1.4f, 10.75f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 10.75f, 1.4f, 8f, 7.7f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 8f, 7.7f, 5.25f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 9.17f, 4.46f, 9.58f, 4.64f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[]{ 6.83f, 4.46f, 6.42f, 4.64f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        plane.Polys = new float[][]
        {
            new float[]{ 1f, 0.25f, 5.25f, 1.4f, 10.75f, 1.4f, 8f, 7.7f }
        };
        plane.TextValues = new string[]
        {
            "B",
            "C",
            "A",
            "Given: AB = AC"
        };
        // Letters sit about 0.5 to 0.65 units outside their vertices, and the caption at y = 9.35
        // clears A's label.
        plane.TextPos = new float[][]
        {
            new float[]{ 4.73f, 1.01f, 7f, 16f },
            new float[]{ 11.27f, 1.01f, 7f, 16f },
            new float[]{ 8f, 8.35f, 7f, 16f },
            new float[]{ 8f, 9.35f, 2f, 17f }
        };
        return LessonStageData.AlGraphChoice(stageLabel, prompt, body, plane, new string[]{ "Given", "Theorem", "Definition" }, 0, "Correct — information the problem tells us is Given.", "Facts handed to us in the problem are Given.");
    }
}
