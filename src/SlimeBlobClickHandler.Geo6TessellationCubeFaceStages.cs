/*
 * Builds three geometry lesson stages as static factories that return fresh LessonStageData and
 * share no state. Each stage draws its figure through an AlgPlaneSpec: a 16 by 10 coordinate
 * window shown at 520 by 325 with the Geo flag set, filled with points, segments, filled polygons
 * and text labels. The two practice stages pass that spec, three answer choices, the index of the
 * correct choice, a success line and a hint to LessonStageData.AlGraphChoice. The try-it stage
 * builds three click tasks with AlTask on the same cube drawing and bundles them with
 * LessonStageData.AlClickTasks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Multiple-choice stage showing four squares meeting at one corner, asking how many fit around
    /// a point; it leaves the body text empty.
    /// </summary>
    private static LessonStageData Geo6_39_6() {
        string badge = "PRACTICE 4 OF 5";
        string prompt = "How many squares fit around a point?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        // 520 / 16 and 325 / 10 both give 32.5 per unit, so both axes share one scale and the
        // 3.35-unit squares below keep equal sides on screen; the same window and size recur in
        // every spec in this file.
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The single point sits at (8, 4.55), the corner all four squares share.
        spec.Points = new float[][] {
    new float[] { 8f, 4.55f, 2f, 0f }
};
        // Four edges per square, sixteen in all, each square traced closed from the shared corner;
        // an edge shared by two squares, such as (8, 4.55) to (11.35, 4.55), is listed once per
        // square in opposite directions.
        spec.Segments = new float[][] {
    new float[] { 8f, 4.55f, 11.35f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.35f, 4.55f, 11.35f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.35f, 7.9f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 7.9f, 8f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 4.55f, 8f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 7.9f, 4.65f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.65f, 7.9f, 4.65f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.65f, 4.55f, 8f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 4.55f, 4.65f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.65f, 4.55f, 4.65f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.65f, 1.2f, 8f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 1.2f, 8f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 4.55f, 8f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8f, 1.2f, 11.35f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.35f, 1.2f, 11.35f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.35f, 4.55f, 8f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f }
};
        // Each row gives two leading values and then four corner pairs; the squares are 3.35 wide,
        // all start at (8, 4.55), and their first values alternate 1, 2, 1, 2 around the corner.
        spec.Polys = new float[][] {
    new float[] { 1f, 0.28f, 8f, 4.55f, 11.35f, 4.55f, 11.35f, 7.9f, 8f, 7.9f },
    new float[] { 2f, 0.28f, 8f, 4.55f, 8f, 7.9f, 4.65f, 7.9f, 4.65f, 4.55f },
    new float[] { 1f, 0.28f, 8f, 4.55f, 4.65f, 4.55f, 4.65f, 1.2f, 8f, 1.2f },
    new float[] { 2f, 0.28f, 8f, 4.55f, 8f, 1.2f, 11.35f, 1.2f, 11.35f, 4.55f }
};
        spec.TextValues = new string[] {
    "squares at a point"
};
        spec.TextPos = new float[][] {
    new float[] { 8f, 9.4f, 2f, 16f }
};
        // The 0 picks "4", the first choice, which is the number the success text derives: 360 ÷
        // 90 = 4.
        return LessonStageData.AlGraphChoice(badge, prompt, body, spec, new string[] {
    "4",
    "3",
    "6"
}
, 0, "Correct — 360 ÷ 90 = 4.", "Divide 360 by 90.");
    }

    /// <summary>
    /// Multiple-choice stage showing two regular decagons meeting at a vertex with an uncovered
    /// wedge between them, asking which polygon has a 144° angle and cannot tessellate alone.
    /// </summary>
    private static LessonStageData Geo6_39_7() {
        string badge = "PRACTICE 5 OF 5";
        string prompt = "Which regular polygon has a 144° interior angle and can't tessellate alone?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] {
    new float[] { 8.49f, 4.2f, 2f, 0f }
};
        // Ten edges per decagon, each about 1.2 long; both decagons share the vertex (8.49, 4.2)
        // and the edge from there to (7.51, 4.9), and the first decagon's list ends with that edge
        // while the second's starts with it reversed.
        spec.Segments = new float[][] {
    new float[] { 8.49f, 4.2f, 9.69f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.69f, 4.2f, 10.66f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 10.66f, 4.9f, 11.04f, 6.05f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.04f, 6.05f, 10.66f, 7.19f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 10.66f, 7.19f, 9.69f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.69f, 7.9f, 8.49f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8.49f, 7.9f, 7.51f, 7.19f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 7.51f, 7.19f, 7.14f, 6.05f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 7.14f, 6.05f, 7.51f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 7.51f, 4.9f, 8.49f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8.49f, 4.2f, 7.51f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 7.51f, 4.9f, 6.31f, 4.9f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.31f, 4.9f, 5.34f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 5.34f, 4.2f, 4.96f, 3.05f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.96f, 3.05f, 5.34f, 1.91f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 5.34f, 1.91f, 6.31f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.31f, 1.2f, 7.51f, 1.2f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 7.51f, 1.2f, 8.49f, 1.91f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8.49f, 1.91f, 8.86f, 3.05f, 0f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 8.86f, 3.05f, 8.49f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f }
};
        // The third row is a wedge centred on the shared vertex: from (8.49, 4.2) to (8.78, 3.28)
        // and round to (9.45, 4.2), a radius near 0.96 sweeping about 72°, the 360 − 2 × 144 left
        // over after two decagon angles.
        spec.Polys = new float[][] {
    new float[] { 1f, 0.28f, 8.49f, 4.2f, 9.69f, 4.2f, 10.66f, 4.9f, 11.04f, 6.05f, 10.66f, 7.19f, 9.69f, 7.9f, 8.49f, 7.9f, 7.51f, 7.19f, 7.14f, 6.05f, 7.51f, 4.9f },
    new float[] { 2f, 0.28f, 8.49f, 4.2f, 7.51f, 4.9f, 6.31f, 4.9f, 5.34f, 4.2f, 4.96f, 3.05f, 5.34f, 1.91f, 6.31f, 1.2f, 7.51f, 1.2f, 8.49f, 1.91f, 8.86f, 3.05f },
    new float[] { 3f, 0.55f, 8.49f, 4.2f, 8.78f, 3.28f, 8.92f, 3.34f, 9.05f, 3.42f, 9.17f, 3.52f, 9.27f, 3.63f, 9.34f, 3.76f, 9.4f, 3.9f, 9.44f, 4.05f, 9.45f, 4.2f }
};
        spec.TextValues = new string[] {
    "gap",
    "decagons at a point"
};
        // The first label sits beside the wedge at (10.19, 2.96); the second reuses the (8, 9.4)
        // position the squares stage used for its label above the figure.
        spec.TextPos = new float[][] {
    new float[] { 10.19f, 2.96f, 3f, 15f },
    new float[] { 8f, 9.4f, 2f, 16f }
};
        // The 0 picks "Decagon"; the success text gives 360 ÷ 144 = 2.5, and because that is not a
        // whole number, decagons alone leave a gap at a vertex.
        return LessonStageData.AlGraphChoice(badge, prompt, body, spec, new string[] {
    "Decagon",
    "Hexagon",
    "Square"
}
, 0, "Correct — 360 ÷ 144 = 2.5.", "144 does not divide evenly into 360.");
    }

    /// <summary>
    /// Click stage with three tasks on one cube drawing, each asking the learner to click a
    /// different face and giving a hint that names the face.
    /// </summary>
    private static LessonStageData Geo6_40_1() {
        string badge = "TRY IT";
        string prompt = "Click the right part of the figure.";
        string body = "";
        AlgClickTask[] tasks = new AlgClickTask[3];
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Front square from (4.53, 1.6) to (9.32, 6.38), 4.79 wide, with the back offset by (2.15,
        // 1.82); the last three edges meet at the back corner (6.68, 3.42), which no polygon
        // covers, and they differ from the visible edges in their fifth and last values.
        spec.Segments = new float[][] {
    new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
};
        // Polygon order is front square at index 0, top parallelogram at index 1 and right face at
        // index 2; their first values (1, 2, 0) do not follow that order.
        spec.Polys = new float[][] {
    new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
    new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
    new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
};
        // The 1f equals the index of the top-face polygon in Polys, just as 0f and 2f in the later
        // tasks match the front and right faces.
        tasks[0] = AlTask(11, "Click the TOP face of the cube.", "The top face is the gold parallelogram at the top.", 1f, 1f, 0f, spec);

        // A new spec with identical figure data is built instead of reusing the previous object,
        // so each task holds its own instance and later edits cannot reach tasks[0].
        spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Segments = new float[][] {
    new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
};
        spec.Polys = new float[][] {
    new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
    new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
    new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
};
        // The 0f matches index 0 in Polys, the front square.
        tasks[1] = AlTask(11, "Click the FRONT face of the cube.", "The front face is the large square facing you.", 0f, 1f, 0f, spec);

        spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Segments = new float[][] {
    new float[] { 4.53f, 1.6f, 9.32f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 4.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 4.53f, 6.38f, 9.32f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 6.38f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 8.2f, 6.68f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 8.2f, 4.53f, 6.38f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 9.32f, 1.6f, 11.47f, 3.42f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 11.47f, 3.42f, 11.47f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
    new float[] { 6.68f, 3.42f, 11.47f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 6.68f, 3.42f, 6.68f, 8.2f, 6f, 0f, 0f, 0f, 0f, 1f },
    new float[] { 4.53f, 1.6f, 6.68f, 3.42f, 6f, 0f, 0f, 0f, 0f, 1f }
};
        spec.Polys = new float[][] {
    new float[] { 1f, 0.3f, 4.53f, 1.6f, 9.32f, 1.6f, 9.32f, 6.38f, 4.53f, 6.38f },
    new float[] { 2f, 0.35f, 4.53f, 6.38f, 9.32f, 6.38f, 11.47f, 8.2f, 6.68f, 8.2f },
    new float[] { 0f, 0.3f, 9.32f, 1.6f, 11.47f, 3.42f, 11.47f, 8.2f, 9.32f, 6.38f }
};
        // The 2f matches index 2 in Polys, the right face from x 9.32 to 11.47.
        tasks[2] = AlTask(11, "Click the RIGHT face of the cube.", "The right face is the coral one on the right-hand side.", 2f, 1f, 0f, spec);

        // Tasks go in the order they were filled: top, then front, then right.
        return LessonStageData.AlClickTasks(badge, prompt, body, tasks);
    }
}
