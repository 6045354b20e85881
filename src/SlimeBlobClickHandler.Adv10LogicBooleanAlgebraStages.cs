/*
 * Builds lesson stages about logic gates, truth tables and Boolean laws, each returned by its own
 * static LessonStageData factory on the partial SlimeBlobClickHandler. Every multiple-choice stage
 * fills a new AlgPlaneSpec with the same 16 by 10 unit frame, then adds a diagram as rows of
 * numbers for dots, line segments, filled polygons and placed text. It passes that plane, with the
 * question, answer options, index of the right option, explanation and hint, to
 * LessonStageData.AlGraphChoice. One stage instead passes a frame with no shapes to
 * LessonStageData.AlGeoLab. The methods share no state, and each call builds fresh arrays.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Two-input AND gate with one TRUE and one FALSE input. Input dots sit left of the box, the
    /// box spans x 6 to 9 and y 2.6 to 7.4, and the output dot is on the right.
    /// </summary>
    static LessonStageData Adv10_24_3()
    {
        // The tag counts stages within the group, so reordering or adding stages means renumbering
        // these tags by hand.
        string practiceTag = "PRACTICE 1 OF 5";
        string prompt = "P is TRUE and Q is FALSE. What is P AND Q?";
        string body = "";

        // Every plane in this file uses this frame. Both axes get the same screen scale before
        // zoom: 520 / 16 = 32.5 and 325 / 10 = 32.5 per unit, so the box drawn below keeps its
        // shape on screen.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each point row starts with x and y in plane units. The third value of an input dot
        // matches the fifth value of its wire and the third of its label: 4 goes with the TRUE
        // input P and 6 with the FALSE input Q. If an input's value changes, change all three
        // together.
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 6f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        // The four segments with fifth value 2 are the gate box outline. The last segment is the
        // output wire from the box edge at x 9 to x 11.6, which stops short of the output dot at
        // 12.2.
        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        // The fill polygon starts with 2 and 0.25, then lists four x, y corners that match the
        // outline segments: (6, 2.6), (9, 2.6), (9, 7.4), (6, 7.4). If the box moves, change the
        // segments and these corners together.
        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        // TextValues[i] is drawn at TextPos[i], so both arrays must keep the same length (5 here)
        // and order. Input labels sit 0.8 below their dots (6.6 to 5.8, 3.4 to 2.6). "?" sits 1
        // below the output dot. "AND" is at the box centre: x (6 + 9) / 2 = 7.5, y (2.6 + 7.4) / 2
        // = 5.
        plane.TextValues = new string[]{ "P = TRUE", "Q = FALSE", "AND", "?", "P = TRUE, Q = FALSE" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 6f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // correctIndex picks from this array by position. Here 0 selects "FALSE", since TRUE AND
        // FALSE is false. If the options are reordered, correctIndex must move with the right
        // answer.
        string[] options = new string[]{ "FALSE", "TRUE" };
        int correctIndex = 0;
        string correctExpl = "Correct! AND needs both to be true — one false makes the whole thing false.";
        string hint = "Remember: AND requires BOTH statements to be true.";
        // body is an empty string in every multiple-choice stage in this file.
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Truth-table stage with no dots and no polygons, only a rule under the header row and a grid
    /// of text cells.
    /// </summary>
    static LessonStageData Adv10_24_4()
    {
        string practiceTag = "PRACTICE 2 OF 5";
        string prompt = "In the AND truth table (TT, TF, FT, FF), how many rows result in TRUE?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // The single rule runs at y 7.3, between the header row at y 8 and the first data row at y
        // 6.6. From x 3.5 to 13.5 it spans all three columns, centred at x 5, 8 and 11.5.
        plane.Segments = new float[][] {
            new float[]{ 3.5f, 7.3f, 13.5f, 7.3f, 6f, 0f, 0, 0, 0, 0 },
        };

        // Order is three headers, then four rows of (P, Q, result) in the TT, TF, FT, FF order the
        // prompt names, then the title. That makes 16 entries, matching the 16 TextPos rows.
        plane.TextValues = new string[]{ "P", "Q", "P AND Q", "T", "T", "?", "T", "F", "?", "F", "T", "?", "F", "F", "?", "The AND truth table" };
        // Rows step down by 1.4: 6.6, 5.2, 3.8, 2.4. P and Q cells use third value 7, while
        // headers, "?" cells and the title use 2 with a larger fourth value (22) for the "?"
        // cells.
        plane.TextPos = new float[][] {
            new float[]{ 5f, 8f, 2f, 18f },
            new float[]{ 8f, 8f, 2f, 18f },
            new float[]{ 11.5f, 8f, 2f, 18f },
            new float[]{ 5f, 6.6f, 7f, 20f },
            new float[]{ 8f, 6.6f, 7f, 20f },
            new float[]{ 11.5f, 6.6f, 2f, 22f },
            new float[]{ 5f, 5.2f, 7f, 20f },
            new float[]{ 8f, 5.2f, 7f, 20f },
            new float[]{ 11.5f, 5.2f, 2f, 22f },
            new float[]{ 5f, 3.8f, 7f, 20f },
            new float[]{ 8f, 3.8f, 7f, 20f },
            new float[]{ 11.5f, 3.8f, 2f, 22f },
            new float[]{ 5f, 2.4f, 7f, 20f },
            new float[]{ 8f, 2.4f, 7f, 20f },
            new float[]{ 11.5f, 2.4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // Index 0 is "1": of the four rows, only T, T gives TRUE for AND.
        string[] options = new string[]{ "1", "3", "4" };
        int correctIndex = 0;
        string correctExpl = "Correct! Only the T-T row produces TRUE for AND.";
        string hint = "AND is TRUE only when both P and Q are TRUE.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Same layout as the first AND stage. Both inputs are TRUE here, so both inputs use value 4
    /// on their dot and label (third value) and on their wire (fifth value).
    /// </summary>
    static LessonStageData Adv10_24_5()
    {
        string practiceTag = "PRACTICE 3 OF 5";
        string prompt = "P = TRUE, Q = TRUE. What is P AND Q?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        plane.TextValues = new string[]{ "P = TRUE", "Q = TRUE", "AND", "?", "P = TRUE, Q = TRUE" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // TRUE is listed first, so correctIndex 0 marks it as right for TRUE AND TRUE.
        string[] options = new string[]{ "TRUE", "FALSE" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Apply the definition of the operator carefully.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// OR stage that reuses the AND box geometry unchanged. Only the gate name text, the input
    /// values and their codes differ.
    /// </summary>
    static LessonStageData Adv10_24_6()
    {
        string practiceTag = "PRACTICE 4 OF 5";
        string prompt = "P = FALSE, Q = TRUE. What is P OR Q?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // P is FALSE, so its dot uses 6. Q is TRUE, so its dot uses 4. The same pair is repeated
        // on the two input wires and the two input labels below.
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 6f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        plane.TextValues = new string[]{ "P = FALSE", "Q = TRUE", "OR", "?", "P = FALSE, Q = TRUE" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 6f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // TRUE is first and marked correct, since FALSE OR TRUE is true.
        string[] options = new string[]{ "TRUE", "FALSE" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Apply the definition of the operator carefully.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Single-input NOT stage. The two-input layout is narrowed so one wire enters the box at its
    /// middle.
    /// </summary>
    static LessonStageData Adv10_24_7()
    {
        string practiceTag = "PRACTICE 5 OF 5";
        string prompt = "P = TRUE. What is ¬P?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Input and output dots share y 5, so the input wire, the box centre and the output wire
        // sit on one straight line.
        plane.Points = new float[][] {
            new float[]{ 3f, 5f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        // The box spans y 3.8 to 6.2, 2.4 high, half the 4.8 of the two-input box and centred on y
        // 5. The output wire still uses 6, as in every gate stage here, whatever the answer.
        plane.Segments = new float[][] {
            new float[]{ 3.5f, 5f, 6f, 5f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 3.8f, 9f, 3.8f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 3.8f, 9f, 6.2f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 6.2f, 6f, 6.2f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 6.2f, 6f, 3.8f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        // Polygon corners follow the shorter box. Keep them equal to the four outline segments
        // above.
        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 3.8f, 9f, 3.8f, 9f, 6.2f, 6f, 6.2f },
        };
        // The input label at y 4.2 keeps the same 0.8 offset below its dot at y 5 used by the
        // two-input stages. The title repeats the input value.
        plane.TextValues = new string[]{ "P = TRUE", "NOT", "?", "P = TRUE" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 4.2f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // FALSE is first and correct, since NOT TRUE is false.
        string[] options = new string[]{ "FALSE", "TRUE" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Apply the definition of the operator carefully.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Interactive stage built through AlGeoLab instead of AlGraphChoice. The plane gets only the
    /// shared frame, with no points, segments, polygons or text.
    /// </summary>
    static LessonStageData Adv10_25_1()
    {
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // AlGeoLab reads its numeric, array and null arguments by position, so their order must
        // stay as written. The prompt and closing message are the only text passed.
        return LessonStageData.AlGeoLab("TRY IT", "Apply the three Boolean laws one after another to simplify Y = A·1 + A·0.", plane, 81, 1,
            0, new float[] { 3f, 0f, 0f }, new int[] { 0, 3, 0, 0, 0, 0 }, "Three laws collapse the whole circuit down to Y = A!", null);
    }

    /// <summary>
    /// Check question drawn as two equivalent circuits: on the left, boxes for A · 1 and A · 0
    /// feeding an OR box; on the right, a single wire from A to Y.
    /// </summary>
    static LessonStageData Adv10_25_2()
    {
        string practiceTag = "CHECK";
        string prompt = "Boolean algebra is used to...";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        // The segments come in groups: four for the upper box (x 1 to 3.6, y 5.3 to 6.5), four for
        // the lower box (y 3.3 to 4.5), and four for the OR box (x 5 to 7, y 4.3 to 5.5). Then
        // come two slanted wires and the OR output stub with value 6, and last the plain A-to-Y
        // wire with value 4.
        plane.Segments = new float[][] {
            new float[]{ 1f, 5.3f, 3.6f, 5.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 5.3f, 3.6f, 6.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 6.5f, 1f, 6.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 6.5f, 1f, 5.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 3.3f, 3.6f, 3.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 3.3f, 3.6f, 4.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 4.5f, 1f, 4.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 4.5f, 1f, 3.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 5f, 4.3f, 7f, 4.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 4.3f, 7f, 5.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 5.5f, 5f, 5.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 5f, 5.5f, 5f, 4.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.4f, 5.9f, 5f, 5.2f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.4f, 3.9f, 5f, 4.6f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 4.9f, 7.8f, 4.9f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 9.5f, 4.9f, 14f, 4.9f, 4f, 0f, 0, 0, 0, 0 },
        };

        // One filled polygon per box, in the same order as the outline groups. Each starts with 2
        // and 0.25, then repeats that box's corners.
        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 1f, 5.3f, 3.6f, 5.3f, 3.6f, 6.5f, 1f, 6.5f },
            new float[]{ 2f, 0.25f, 1f, 3.3f, 3.6f, 3.3f, 3.6f, 4.5f, 1f, 4.5f },
            new float[]{ 2f, 0.25f, 5f, 4.3f, 7f, 4.3f, 7f, 5.5f, 5f, 5.5f },
        };
        // Box labels sit at box centres: "A · 1" at x (1 + 3.6) / 2 = 2.3, y (5.3 + 6.5) / 2 =
        // 5.9, and "OR" at (6, 4.9). "=" at x 8.4 falls in the gap between the OR stub ending at
        // 7.8 and the plain wire starting at 9.5.
        plane.TextValues = new string[]{ "complex circuit", "A · 1", "A · 0", "OR", "=", "simple circuit", "A", "Y", "Two circuits, the same behavior" };
        plane.TextPos = new float[][] {
            new float[]{ 4.2f, 8.2f, 2f, 15f },
            new float[]{ 2.3f, 5.9f, 7f, 14f },
            new float[]{ 2.3f, 3.9f, 7f, 14f },
            new float[]{ 6f, 4.9f, 7f, 14f },
            new float[]{ 8.4f, 4.9f, 2f, 30f },
            new float[]{ 12f, 8.2f, 2f, 15f },
            new float[]{ 9.8f, 5.6f, 7f, 16f },
            new float[]{ 13.7f, 5.6f, 7f, 16f },
            new float[]{ 8f, 9.4f, 2f, 15f },
        };

        // The first option is the intended answer, matching correctIndex 0. The other two are
        // distractors.
        string[] options = new string[]{ "Simplify logical expressions that behave like real digital circuits", "Replace all of arithmetic", "Only draw shapes" };
        int correctIndex = 0;
        string correctExpl = "Correct! Boolean algebra simplifies logic that maps directly onto real digital circuits.";
        string hint = "Think back to the circuit diagrams throughout this lesson.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// AND null law shown on the standard two-input box, with a variable on the top input and the
    /// constant 0 on the bottom.
    /// </summary>
    static LessonStageData Adv10_25_3()
    {
        string practiceTag = "PRACTICE 1 OF 5";
        string prompt = "What does A · 0 always equal?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Both input dots use 4 here, including the constant-0 input, so in these law stages the
        // dot value does not follow the constant. The wires and labels below also use 4.
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        // The title names the law, while the prompt asks the question itself. Both input labels
        // use 4, matching their dots.
        plane.TextValues = new string[]{ "A", "0", "AND", "?", "The AND Null law" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // "0" is first and correct under the AND null law.
        string[] options = new string[]{ "0", "A", "1" };
        int correctIndex = 0;
        string correctExpl = "Correct! The AND Null law says A · 0 always equals 0.";
        string hint = "AND Null: anything AND 0 is 0.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Reuses the two-circuit diagram from the CHECK stage. The same segments, polygons and labels
    /// are repeated, so any change to one diagram has to be copied to the other.
    /// </summary>
    static LessonStageData Adv10_25_4()
    {
        string practiceTag = "PRACTICE 2 OF 5";
        string prompt = "Why is it useful that both circuits give the same output?";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;

        plane.Segments = new float[][] {
            new float[]{ 1f, 5.3f, 3.6f, 5.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 5.3f, 3.6f, 6.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 6.5f, 1f, 6.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 6.5f, 1f, 5.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 3.3f, 3.6f, 3.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 3.3f, 3.6f, 4.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.6f, 4.5f, 1f, 4.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 1f, 4.5f, 1f, 3.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 5f, 4.3f, 7f, 4.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 4.3f, 7f, 5.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 5.5f, 5f, 5.5f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 5f, 5.5f, 5f, 4.3f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.4f, 5.9f, 5f, 5.2f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.4f, 3.9f, 5f, 4.6f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 7f, 4.9f, 7.8f, 4.9f, 6f, 0f, 0, 0, 0, 0 },
            new float[]{ 9.5f, 4.9f, 14f, 4.9f, 4f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 1f, 5.3f, 3.6f, 5.3f, 3.6f, 6.5f, 1f, 6.5f },
            new float[]{ 2f, 0.25f, 1f, 3.3f, 3.6f, 3.3f, 3.6f, 4.5f, 1f, 4.5f },
            new float[]{ 2f, 0.25f, 5f, 4.3f, 7f, 4.3f, 7f, 5.5f, 5f, 5.5f },
        };
        // Identical to the CHECK stage's text except the title, whose position moves from y 9.4 in
        // the TextPos rows below.
        plane.TextValues = new string[]{ "complex circuit", "A · 1", "A · 0", "OR", "=", "simple circuit", "A", "Y", "Both circuits give the same output" };
        plane.TextPos = new float[][] {
            new float[]{ 4.2f, 8.2f, 2f, 15f },
            new float[]{ 2.3f, 5.9f, 7f, 14f },
            new float[]{ 2.3f, 3.9f, 7f, 14f },
            new float[]{ 6f, 4.9f, 7f, 14f },
            new float[]{ 8.4f, 4.9f, 2f, 30f },
            new float[]{ 12f, 8.2f, 2f, 15f },
            new float[]{ 9.8f, 5.6f, 7f, 16f },
            new float[]{ 13.7f, 5.6f, 7f, 16f },
            new float[]{ 8f, 9.4f, 2f, 15f },
        };

        // Only two options. Index 0, the replacement answer, is correct.
        string[] options = new string[]{ "A simpler circuit can replace a complex one without changing behavior", "It isn't useful at all" };
        int correctIndex = 0;
        string correctExpl = "Correct! Simpler circuits are cheaper and faster to build, with zero change in behavior.";
        string hint = "Think about what it means to build real physical circuits from these expressions.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Identity law on the two-input AND box: variable B with constant 1, drawn exactly like the
    /// AND null stage.
    /// </summary>
    static LessonStageData Adv10_25_5()
    {
        string practiceTag = "PRACTICE 3 OF 5";
        string prompt = "Simplify: B · 1";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        // The gate name is "AND" because · stands for AND in these prompts, and the title repeats
        // the expression.
        plane.TextValues = new string[]{ "B", "1", "AND", "?", "Simplify B · 1" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // "B" is first and correct, since B · 1 = B. The constants 1 and 0 are the distractors.
        string[] options = new string[]{ "B", "1", "0" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Match the expression to one of the five laws from the Core Rule stage.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Same box as the AND stages, with "OR" text, because + stands for OR in these prompts.
    /// </summary>
    static LessonStageData Adv10_25_6()
    {
        string practiceTag = "PRACTICE 4 OF 5";
        string prompt = "Simplify: C + 1";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        plane.TextValues = new string[]{ "C", "1", "OR", "?", "Simplify C + 1" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // "1" is first and correct, since anything OR 1 is 1.
        string[] options = new string[]{ "1", "C", "0" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Match the expression to one of the five laws from the Core Rule stage.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }

    /// <summary>
    /// Last practice of the group: variable D ANDed with 0, using the same layout and codes as the
    /// AND null stage.
    /// </summary>
    static LessonStageData Adv10_25_7()
    {
        string practiceTag = "PRACTICE 5 OF 5";
        string prompt = "Simplify: D · 0";
        string body = "";

        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Points = new float[][] {
            new float[]{ 3f, 6.6f, 4f, 0f },
            new float[]{ 3f, 3.4f, 4f, 0f },
            new float[]{ 12.2f, 5f, 2f, 0f },
        };

        plane.Segments = new float[][] {
            new float[]{ 3.5f, 6.6f, 6f, 6.6f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.4f, 6f, 3.4f, 4f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 2.6f, 9f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 2.6f, 9f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 7.4f, 6f, 7.4f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 6f, 7.4f, 6f, 2.6f, 2f, 0f, 0, 0, 0, 0 },
            new float[]{ 9f, 5f, 11.6f, 5f, 6f, 0f, 0, 0, 0, 0 },
        };

        plane.Polys = new float[][] {
            new float[]{ 2f, 0.25f, 6f, 2.6f, 9f, 2.6f, 9f, 7.4f, 6f, 7.4f },
        };
        plane.TextValues = new string[]{ "D", "0", "AND", "?", "Simplify D · 0" };
        plane.TextPos = new float[][] {
            new float[]{ 3f, 5.8f, 4f, 14f },
            new float[]{ 3f, 2.6f, 4f, 14f },
            new float[]{ 7.5f, 5f, 2f, 26f },
            new float[]{ 12.2f, 4f, 2f, 22f },
            new float[]{ 8f, 9.3f, 2f, 15f },
        };

        // "0" is first and correct under the AND null law. The options list the same set of
        // answers as the A · 0 stage.
        string[] options = new string[]{ "0", "D", "1" };
        int correctIndex = 0;
        string correctExpl = "Correct!";
        string hint = "Match the expression to one of the five laws from the Core Rule stage.";
        return LessonStageData.AlGraphChoice(practiceTag, prompt, body, plane, options, correctIndex, correctExpl, hint);
    }
}
