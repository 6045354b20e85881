public partial class SlimeBlobClickHandler : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Builds the fifth practice stage: a row of five stick figures, each labelled "? pets", under
    /// a one-line caption, with three answer choices. The method fills a fresh AlgPlaneSpec and
    /// passes it, together with the choices and feedback, to LessonStageData.AlGraphChoice. The
    /// spec is created inside the method, so repeated calls never share figure data.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_1_7()
    {
        string stageLabel = "PRACTICE 5 OF 5";
        string prompt = "You want to find out how many pets each student owns. What should you do?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        // Every coordinate in Segments, Polys and TextPos below is in these plane units: x runs 0
        // to 16 and y runs 0 to 10.
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        // 520/16 and 325/10 both give 32.5 per plane unit, so the 1.6 width-to-height ratio
        // matches the 16-by-10 range; change the two together to keep that match.
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Each row is ten floats. The first four are the two endpoints x1, y1, x2, y2, since each
        // row starts where the one before it ends. The fifth is 7 in every row, and the last five
        // are zero. Each figure takes 15 rows: a ten-chord ring for the head around (3, 5.4) with
        // radius 0.38, a body from 5.02 down to 3.96, two legs ending at y 3 at ±0.48, and two
        // arms from 4.8 to 4.2 at ±0.6. The five figures repeat at x 3, 5.5, 8, 10.5 and 13, a
        // step of 2.5, for 75 rows in all.
        alg.Segments = new float[][]
        {
            new float[] {3.38f, 5.4f, 3.31f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.31f, 5.63f, 3.12f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.12f, 5.77f, 2.88f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.88f, 5.77f, 2.69f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.69f, 5.63f, 2.62f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.62f, 5.4f, 2.69f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.69f, 5.17f, 2.88f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.88f, 5.03f, 3.12f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.12f, 5.03f, 3.31f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.31f, 5.17f, 3.38f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3f, 5.02f, 3f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3f, 3.96f, 2.52f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3f, 3.96f, 3.48f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3f, 4.8f, 2.4f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3f, 4.8f, 3.6f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.88f, 5.4f, 5.81f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.81f, 5.63f, 5.62f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.62f, 5.77f, 5.38f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.38f, 5.77f, 5.19f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.19f, 5.63f, 5.12f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.12f, 5.4f, 5.19f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.19f, 5.17f, 5.38f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.38f, 5.03f, 5.62f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.62f, 5.03f, 5.81f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.81f, 5.17f, 5.88f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.5f, 5.02f, 5.5f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.5f, 3.96f, 5.02f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.5f, 3.96f, 5.98f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.5f, 4.8f, 4.9f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.5f, 4.8f, 6.1f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.38f, 5.4f, 8.31f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.31f, 5.63f, 8.12f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.12f, 5.77f, 7.88f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.88f, 5.77f, 7.69f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.69f, 5.63f, 7.62f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.62f, 5.4f, 7.69f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.69f, 5.17f, 7.88f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.88f, 5.03f, 8.12f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.12f, 5.03f, 8.31f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.31f, 5.17f, 8.38f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 5.02f, 8f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 3.96f, 7.52f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 3.96f, 8.48f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 4.8f, 7.4f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 4.8f, 8.6f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.88f, 5.4f, 10.81f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.81f, 5.63f, 10.62f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.62f, 5.77f, 10.38f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.38f, 5.77f, 10.19f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.19f, 5.63f, 10.12f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.12f, 5.4f, 10.19f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.19f, 5.17f, 10.38f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.38f, 5.03f, 10.62f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.62f, 5.03f, 10.81f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.81f, 5.17f, 10.88f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.5f, 5.02f, 10.5f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.5f, 3.96f, 10.02f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.5f, 3.96f, 10.98f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.5f, 4.8f, 9.9f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.5f, 4.8f, 11.1f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.38f, 5.4f, 13.31f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.31f, 5.63f, 13.12f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.12f, 5.77f, 12.88f, 5.77f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.88f, 5.77f, 12.69f, 5.63f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.69f, 5.63f, 12.62f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.62f, 5.4f, 12.69f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.69f, 5.17f, 12.88f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.88f, 5.03f, 13.12f, 5.03f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.12f, 5.03f, 13.31f, 5.17f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.31f, 5.17f, 13.38f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13f, 5.02f, 13f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13f, 3.96f, 12.52f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13f, 3.96f, 13.48f, 3f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13f, 4.8f, 12.4f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13f, 4.8f, 13.6f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f}
        };
        // Each row starts with two values and then lists x, y pairs. The leading 7 matches the
        // fifth value of the segments. The ten pairs repeat the head-ring vertices in segment
        // order, giving 2 + 10×2 = 22 floats per row, one row per figure, in the same
        // left-to-right order. Moving a head in Segments means moving the same vertices here.
        alg.Polys = new float[][]
        {
            new float[] {7f, 0.8f, 3.38f, 5.4f, 3.31f, 5.63f, 3.12f, 5.77f, 2.88f, 5.77f, 2.69f, 5.63f, 2.62f, 5.4f, 2.69f, 5.17f, 2.88f, 5.03f, 3.12f, 5.03f, 3.31f, 5.17f},
            new float[] {7f, 0.8f, 5.88f, 5.4f, 5.81f, 5.63f, 5.62f, 5.77f, 5.38f, 5.77f, 5.19f, 5.63f, 5.12f, 5.4f, 5.19f, 5.17f, 5.38f, 5.03f, 5.62f, 5.03f, 5.81f, 5.17f},
            new float[] {7f, 0.8f, 8.38f, 5.4f, 8.31f, 5.63f, 8.12f, 5.77f, 7.88f, 5.77f, 7.69f, 5.63f, 7.62f, 5.4f, 7.69f, 5.17f, 7.88f, 5.03f, 8.12f, 5.03f, 8.31f, 5.17f},
            new float[] {7f, 0.8f, 10.88f, 5.4f, 10.81f, 5.63f, 10.62f, 5.77f, 10.38f, 5.77f, 10.19f, 5.63f, 10.12f, 5.4f, 10.19f, 5.17f, 10.38f, 5.03f, 10.62f, 5.03f, 10.81f, 5.17f},
            new float[] {7f, 0.8f, 13.38f, 5.4f, 13.31f, 5.63f, 13.12f, 5.77f, 12.88f, 5.77f, 12.69f, 5.63f, 12.62f, 5.4f, 12.69f, 5.17f, 12.88f, 5.03f, 13.12f, 5.03f, 13.31f, 5.17f}
        };
        // TextValues and TextPos pair up by index, six entries each. The five "? pets" labels line
        // up with the five figures, and the last entry is the caption.
        alg.TextValues = new string[]
        {
            "? pets",
            "? pets",
            "? pets",
            "? pets",
            "? pets",
            "ask each student and record the answer"
        };
        // The first two values are x and y. Each label sits at its figure's head x at y 6.6, which
        // is 0.83 above the head top of 5.77. The caption at (8, 9) is centred on the 0–16 range
        // near the top edge.
        alg.TextPos = new float[][]
        {
            new float[] {3f, 6.6f, 2f, 15f},
            new float[] {5.5f, 6.6f, 2f, 15f},
            new float[] {8f, 6.6f, 2f, 15f},
            new float[] {10.5f, 6.6f, 2f, 15f},
            new float[] {13f, 6.6f, 2f, 15f},
            new float[] {8f, 9f, 2f, 15f}
        };
        // The arguments run label, prompt, body, plane spec, choices, then 0, then two feedback
        // strings. The 0 lines up with the first choice, which is the one the first feedback
        // string describes as correct. The second string speaks to the other two choices.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "Ask each student and record their answer",
            "Guess based on how they look",
            "Count the pets in a pet store"
        }, 0, "Asking each student and recording answers collects real data.", "That will not tell you how many pets each student actually owns.");
    }
    /// <summary>
    /// Builds the one stage in this group that is answered by clicking the figure rather than by
    /// picking from a list. It draws three boxed survey questions under a goal line, wraps them in
    /// a single task built by AlTask, and returns it through LessonStageData.AlClickTasks.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_1()
    {
        string stageLabel = "TRY IT";
        string prompt = "Click the right answer on the figure.";
        string body = "";
        // The array holds one task, filled at tasks[0] further down. If that assignment were left
        // out, the array would reach AlClickTasks with a null element.
        SlimeBlobClickHandler.AlgClickTask[] tasks = new SlimeBlobClickHandler.AlgClickTask[1];
        // Kind 11 is a tap inside a polygon: the task counts a click inside the polygon that
        // targetPoly names.
        int taskKind = 11;
        string taskPrompt = "Click the survey question that will actually answer the goal.";
        string wrongMsg = "That question doesn't ask how students travel to school.";
        // For kind 11, A is the index of the target polygon and B how many polygons from there
        // count; C is not read.
        float targetPoly = 1f;
        // With a target of 1 and a count of 1, only Polys[1] counts. Since the boxes are listed
        // top to bottom, that is the middle box, which holds "How do you get to school?" and is
        // the only question that matches the goal line.
        float polyCount = 1f;
        float unusedC = 0f;
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // Three closed rectangles of four segments each, all spanning x 2 to 14. Each is 1.7 tall
        // with a 0.4 gap between them: 6.7–8.4, 4.6–6.3 and 2.5–4.2, from top to bottom. The fifth
        // value is 2 throughout.
        alg.Segments = new float[][]
        {
            new float[] {2f, 6.7f, 14f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 6.7f, 14f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 8.4f, 2f, 8.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 8.4f, 2f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 4.6f, 14f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 4.6f, 14f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 6.3f, 2f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 6.3f, 2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 2.5f, 14f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 2.5f, 14f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 4.2f, 2f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 4.2f, 2f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // The rows repeat the box corners in the same top-to-bottom order as the segments, each as
        // 2 + 4×2 = 10 floats. The click target is chosen by index into this list, so reordering
        // the rows changes which question counts as correct.
        alg.Polys = new float[][]
        {
            new float[] {2f, 0.22f, 2f, 6.7f, 14f, 6.7f, 14f, 8.4f, 2f, 8.4f},
            new float[] {2f, 0.22f, 2f, 4.6f, 14f, 4.6f, 14f, 6.3f, 2f, 6.3f},
            new float[] {2f, 0.22f, 2f, 2.5f, 14f, 2.5f, 14f, 4.2f, 2f, 4.2f}
        };
        // The three questions follow the boxes from top to bottom, so TextValues[1] sits in
        // Polys[1]. The goal line goes last, above the top box.
        alg.TextValues = new string[]
        {
            "Do you like school?",
            "How do you get to school?",
            "What is your favorite subject?",
            "Goal: find out how students travel to school"
        };
        // Each question is centred in its box. x 8 is the midpoint of 2 and 14, and each y is the
        // box midpoint: (6.7+8.4)/2 = 7.55, then 5.45 and 3.35. The goal sits at y 9, above the
        // top edge at 8.4.
        alg.TextPos = new float[][]
        {
            new float[] {8f, 7.55f, 7f, 15f},
            new float[] {8f, 5.45f, 7f, 15f},
            new float[] {8f, 3.35f, 7f, 15f},
            new float[] {8f, 9f, 2f, 15f}
        };
        // The task receives the same plane spec that was drawn above, so the polygon index it is
        // given refers to the Polys list built here.
        tasks[0] = AlTask(taskKind, taskPrompt, wrongMsg, targetPoly, polyCount, unusedC, alg);
        return SlimeBlobClickHandler.LessonStageData.AlClickTasks(stageLabel, prompt, body, tasks);
    }
    /// <summary>
    /// Builds a check stage around a clipboard figure. The board shows the loaded question on its
    /// first ruled line and the neutral rewording on the second, and the learner picks the
    /// rewording from three choices through AlGraphChoice.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_2()
    {
        string stageLabel = "CHECK";
        string prompt = "Fix this question: “You like math, don’t you?”";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // The first four rows form the board, 4.5–11.5 by 1.2–8.4, with fifth value 7. The next
        // four form the clip, 6.8–9.2 by 8.1–8.8, with fifth value 2; it sits 0.3 into the board
        // and sticks out 0.4 above its top edge. Both are centred on x 8. The last two rows are
        // ruled lines at y 5.65 and 4.5, with fifth value 6, running from x 5 to 11, 0.5 inside
        // each board edge.
        alg.Segments = new float[][]
        {
            new float[] {4.5f, 1.2f, 11.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 1.2f, 11.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 8.4f, 4.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.5f, 8.4f, 4.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.1f, 9.2f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.1f, 9.2f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.8f, 6.8f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.8f, 6.8f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 5.65f, 11f, 5.65f, 6f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 4.5f, 11f, 4.5f, 6f, 0f, 0f, 0f, 0f, 0f}
        };
        // The board comes first, then the clip. Each row's leading value matches its outline's
        // segment value (7 and 2), and its four pairs repeat that outline's corners.
        alg.Polys = new float[][]
        {
            new float[] {7f, 0.08f, 4.5f, 1.2f, 11.5f, 1.2f, 11.5f, 8.4f, 4.5f, 8.4f},
            new float[] {2f, 0.6f, 6.8f, 8.1f, 9.2f, 8.1f, 9.2f, 8.8f, 6.8f, 8.8f}
        };
        alg.TextValues = new string[]
        {
            "Survey",
            "You like math, don't you?",
            "How do you feel about math?",
            "Fix the question"
        };
        // Each line of text sits 0.45 above a ruled line: 5.65+0.45 = 6.1 and 4.5+0.45 = 4.95.
        // "Survey" at 7.3 sits just below the clip, and the heading at 9.55 sits above the clip
        // top of 8.8.
        alg.TextPos = new float[][]
        {
            new float[] {8f, 7.3f, 2f, 17f},
            new float[] {8f, 6.1f, 7f, 14f},
            new float[] {8f, 4.95f, 7f, 14f},
            new float[] {8f, 9.55f, 2f, 15f}
        };
        // The first choice matches the neutral wording already shown on the board, and the 0
        // points at it.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "How do you feel about math?",
            "Isn’t math the best subject?",
            "You don’t dislike math, right?"
        }, 0, "This version is neutral and does not push toward an answer.", "This version still pushes the person toward a particular answer.");
    }
    /// <summary>
    /// Builds the first practice stage on the same clipboard figure. Three ruled lines carry
    /// placeholder question labels, illustrating a survey as a set of questions, and the learner
    /// picks the definition from three choices.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_3()
    {
        string stageLabel = "PRACTICE 1 OF 5";
        string prompt = "What is a survey?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // The board, clip and first two rules match the check stage. A third rule at 3.35
        // continues the 1.15 spacing (5.65, 4.5, 3.35).
        alg.Segments = new float[][]
        {
            new float[] {4.5f, 1.2f, 11.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 1.2f, 11.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 8.4f, 4.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.5f, 8.4f, 4.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.1f, 9.2f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.1f, 9.2f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.8f, 6.8f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.8f, 6.8f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 5.65f, 11f, 5.65f, 6f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 4.5f, 11f, 4.5f, 6f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 3.35f, 11f, 3.35f, 6f, 0f, 0f, 0f, 0f, 0f}
        };
        alg.Polys = new float[][]
        {
            new float[] {7f, 0.08f, 4.5f, 1.2f, 11.5f, 1.2f, 11.5f, 8.4f, 4.5f, 8.4f},
            new float[] {2f, 0.6f, 6.8f, 8.1f, 9.2f, 8.1f, 9.2f, 8.8f, 6.8f, 8.8f}
        };
        alg.TextValues = new string[]
        {
            "Survey",
            "Question 1",
            "Question 2",
            "Question 3",
            "A set of questions asked to people"
        };
        // The third label at 3.8 keeps the same 0.45 lift above its rule (3.35+0.45). The five
        // positions pair by index with the five TextValues entries.
        alg.TextPos = new float[][]
        {
            new float[] {8f, 7.3f, 2f, 17f},
            new float[] {8f, 6.1f, 7f, 14f},
            new float[] {8f, 4.95f, 7f, 14f},
            new float[] {8f, 3.8f, 7f, 14f},
            new float[] {8f, 9.55f, 2f, 15f}
        };
        // The 0 points at the first, full definition, which the first feedback string confirms.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "A set of questions used to collect information from people",
            "A single measurement taken once",
            "A guess about what people think"
        }, 0, "A survey is a set of questions used to gather information from people.", "A survey involves asking people questions, not just one measurement.");
    }
    /// <summary>
    /// Builds a practice stage on the clipboard figure with a single ruled line. Its topic heading
    /// and one line of text frame the choice, and the three candidate questions are listed as
    /// answer choices.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_4()
    {
        string stageLabel = "PRACTICE 2 OF 5";
        string prompt = "Which question is unbiased?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // These are the same board and clip coordinates as in the other clipboard stages, with
        // only the first rule at y 5.65.
        alg.Segments = new float[][]
        {
            new float[] {4.5f, 1.2f, 11.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 1.2f, 11.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 8.4f, 4.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.5f, 8.4f, 4.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.1f, 9.2f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.1f, 9.2f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.8f, 6.8f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.8f, 6.8f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 5.65f, 11f, 5.65f, 6f, 0f, 0f, 0f, 0f, 0f}
        };
        alg.Polys = new float[][]
        {
            new float[] {7f, 0.08f, 4.5f, 1.2f, 11.5f, 1.2f, 11.5f, 8.4f, 4.5f, 8.4f},
            new float[] {2f, 0.6f, 6.8f, 8.1f, 9.2f, 8.1f, 9.2f, 8.8f, 6.8f, 8.8f}
        };
        alg.TextValues = new string[]
        {
            "New uniforms",
            "Which question is fair?"
        };
        // Two positions for two texts: the topic just under the clip, and the line of text 0.45
        // above the single rule.
        alg.TextPos = new float[][]
        {
            new float[] {8f, 7.3f, 2f, 17f},
            new float[] {8f, 6.1f, 7f, 14f}
        };
        // The neutral question is listed first, so the 0 selects it. The second feedback string
        // covers both leading options.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "How do you feel about the new uniforms?",
            "Don't you agree the new uniforms look great?",
            "Everyone loves the new uniforms, right?"
        }, 0, "This question is neutral and does not suggest an answer.", "This question pushes people toward agreeing.");
    }
    /// <summary>
    /// Builds the third practice stage on the one-rule clipboard. The learner picks the question
    /// that asks directly for a favourite subject.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_5()
    {
        string stageLabel = "PRACTICE 3 OF 5";
        string prompt = "You want to know students' favorite school subject. Which question collects that data?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        alg.Segments = new float[][]
        {
            new float[] {4.5f, 1.2f, 11.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 1.2f, 11.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.5f, 8.4f, 4.5f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.5f, 8.4f, 4.5f, 1.2f, 7f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.1f, 9.2f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.1f, 9.2f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.2f, 8.8f, 6.8f, 8.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.8f, 8.8f, 6.8f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 5.65f, 11f, 5.65f, 6f, 0f, 0f, 0f, 0f, 0f}
        };
        alg.Polys = new float[][]
        {
            new float[] {7f, 0.08f, 4.5f, 1.2f, 11.5f, 1.2f, 11.5f, 8.4f, 4.5f, 8.4f},
            new float[] {2f, 0.6f, 6.8f, 8.1f, 9.2f, 8.1f, 9.2f, 8.8f, 6.8f, 8.8f}
        };
        alg.TextValues = new string[]
        {
            "Favorite subject",
            "Which question collects it?"
        };
        alg.TextPos = new float[][]
        {
            new float[] {8f, 7.3f, 2f, 17f},
            new float[] {8f, 6.1f, 7f, 14f}
        };
        // Only the first choice asks about the favourite subject, and the 0 marks it. The other
        // two are about unrelated school details.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "What is your favorite school subject?",
            "What time does school start?",
            "How do you get to school?"
        }, 0, "That question directly asks for the favorite subject.", "That question does not ask about favorite subjects.");
    }
    /// <summary>
    /// Builds the fourth practice stage: one stick figure beside a speech bubble that holds a
    /// leading question. Here the correct choice is the leading question itself, so the second
    /// feedback string is aimed at the two neutral choices.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_2_6()
    {
        string stageLabel = "PRACTICE 4 OF 5";
        string prompt = "Which question is leading?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec alg = new SlimeBlobClickHandler.AlgPlaneSpec();
        alg.XMin = 0f;
        alg.XMax = 16f;
        alg.YMin = 0f;
        alg.YMax = 10f;
        alg.Width = 520f;
        alg.Height = 325f;
        alg.Zoom = 1.35f;
        alg.Geo = true;
        // The first fifteen rows draw a larger figure than the pets stage. The head ring is
        // centred at (3.2, 5) with radius 0.51, the body runs from 4.49 to 3.08, the legs end at y
        // 1.8 at ±0.64, and the arms run from 4.2 to 3.4 at ±0.8. The next four rows draw the
        // bubble, 5.2–14.4 by 4.2–7.6. The last three draw a tail triangle whose tip at (4.5, 4)
        // points left toward the figure. These seven rows all have fifth value 0.
        alg.Segments = new float[][]
        {
            new float[] {3.71f, 5f, 3.61f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.61f, 5.3f, 3.36f, 5.49f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.36f, 5.49f, 3.04f, 5.49f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.04f, 5.49f, 2.79f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.79f, 5.3f, 2.69f, 5f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.69f, 5f, 2.79f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.79f, 4.7f, 3.04f, 4.51f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.04f, 4.51f, 3.36f, 4.51f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.36f, 4.51f, 3.61f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.61f, 4.7f, 3.71f, 5f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.2f, 4.49f, 3.2f, 3.08f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.2f, 3.08f, 2.56f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.2f, 3.08f, 3.84f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.2f, 4.2f, 2.4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.2f, 4.2f, 4f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.2f, 4.2f, 14.4f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14.4f, 4.2f, 14.4f, 7.6f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14.4f, 7.6f, 5.2f, 7.6f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.2f, 7.6f, 5.2f, 4.2f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.2f, 4.8f, 5.2f, 4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.2f, 4f, 4.5f, 4f, 0f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.5f, 4f, 5.2f, 4.8f, 0f, 0f, 0f, 0f, 0f, 0f}
        };
        // Three fills in segment order: the head ring, the bubble rectangle and the tail triangle.
        // Their leading values (2, 0, 0) match their outlines. The tail needs 2 + 3×2 = 8 floats.
        alg.Polys = new float[][]
        {
            new float[] {2f, 0.8f, 3.71f, 5f, 3.61f, 5.3f, 3.36f, 5.49f, 3.04f, 5.49f, 2.79f, 5.3f, 2.69f, 5f, 2.79f, 4.7f, 3.04f, 4.51f, 3.36f, 4.51f, 3.61f, 4.7f},
            new float[] {0f, 0.18f, 5.2f, 4.2f, 14.4f, 4.2f, 14.4f, 7.6f, 5.2f, 7.6f},
            new float[] {0f, 0.3f, 5.2f, 4.8f, 5.2f, 4f, 4.5f, 4f}
        };
        alg.TextValues = new string[]
        {
            "Don't you think students should study more?",
            "a leading question pushes one answer"
        };
        // The question is centred in the bubble at ((5.2+14.4)/2, (4.2+7.6)/2) = (9.8, 5.9). The
        // caption sits at (8, 9.4), well above the bubble top of 7.6.
        alg.TextPos = new float[][]
        {
            new float[] {9.8f, 5.9f, 7f, 15f},
            new float[] {8f, 9.4f, 2f, 15f}
        };
        // The 0 selects the bubble's own wording, which the first feedback string names as the one
        // that pushes toward one answer.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageLabel, prompt, body, alg, new string[]
        {
            "Don't you think students should study more?",
            "How many hours did you study this week?",
            "What subject do you study most?"
        }, 0, "This question pushes people toward one answer.", "That question is neutral, not leading.");
    }
}
