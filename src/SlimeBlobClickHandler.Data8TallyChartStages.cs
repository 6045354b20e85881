/*
 * Builds lesson stages for tally marks, frequency tables and bar charts as static factories on the
 * partial class, and each one returns a LessonStageData. The multiple-choice stages fill an
 * AlgPlaneSpec on the same 16 by 10 plane, drawn at 520 by 325 with zoom 1.35, and pass it with
 * the prompt, options and two feedback strings to LessonStageData.AlGraphChoice. The two slider
 * stages pass an empty plane to LessonStageData.AlGeoLab instead. The methods share no state and
 * can be called in any order, and each call builds fresh arrays. Every choice stage puts the right
 * option first and passes correct: 0.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// The drawn table holds the data and the prompt repeats it, so a change to the numbers must
    /// reach questionText, TextValues, opts and both feedback strings together.
    /// </summary>
    static LessonStageData Data8_5_7()
    {
        // The eyebrow counter is a plain literal, and this stage closes a run of five, so adding
        // or removing a practice stage means renumbering these strings by hand.
        string eyebrow      = "PRACTICE 5 OF 5";
        string questionText = "Table: Pizza 8, Pasta 5, Salad 7 — what is the total number of observations?";
        // body is empty in every choice stage here; the prompt and the drawn plane carry all the
        // content.
        string body         = "";
        // The grid has eight filled boxes in four rows of two cells each, stacked in steps of 1.2
        // units from y 8.6 down to 3.8. The left column runs from x 3.5 to 8, and the right column
        // runs from 8 to 12. Each cell is drawn with four segments, and the
        // header row uses style 2 while the body rows use style 6.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 3.5f, 7.4f, 8f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 7.4f, 8f, 8.6f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 8.6f, 3.5f, 8.6f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.5f, 8.6f, 3.5f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 7.4f, 12f, 7.4f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 7.4f, 12f, 8.6f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 8.6f, 8f, 8.6f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 8.6f, 8f, 7.4f, 2, 0, 0, 0, 0, 0 },

                new float[]{ 3.5f, 6.2f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 6.2f, 8f, 7.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 7.4f, 3.5f, 7.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3.5f, 7.4f, 3.5f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 6.2f, 12f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 6.2f, 12f, 7.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 7.4f, 8f, 7.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 7.4f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },

                new float[]{ 3.5f, 5f, 8f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 5f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 6.2f, 3.5f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3.5f, 6.2f, 3.5f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 5f, 12f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 5f, 12f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 6.2f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 6.2f, 8f, 5f, 6, 0, 0, 0, 0, 0 },

                new float[]{ 3.5f, 3.8f, 8f, 3.8f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 3.8f, 8f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 5f, 3.5f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3.5f, 5f, 3.5f, 3.8f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 3.8f, 12f, 3.8f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 3.8f, 12f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 12f, 5f, 8f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 8f, 5f, 8f, 3.8f, 6, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][] {
                new float[]{ 2, 0.30f, 3.5f, 7.4f, 8f, 7.4f, 8f, 8.6f, 3.5f, 8.6f },
                new float[]{ 2, 0.30f, 8f, 7.4f, 12f, 7.4f, 12f, 8.6f, 8f, 8.6f },
                new float[]{ 1, 0.10f, 3.5f, 6.2f, 8f, 6.2f, 8f, 7.4f, 3.5f, 7.4f },
                new float[]{ 1, 0.10f, 8f, 6.2f, 12f, 6.2f, 12f, 7.4f, 8f, 7.4f },
                new float[]{ 1, 0.10f, 3.5f, 5f, 8f, 5f, 8f, 6.2f, 3.5f, 6.2f },
                new float[]{ 1, 0.10f, 8f, 5f, 12f, 5f, 12f, 6.2f, 8f, 6.2f },
                new float[]{ 1, 0.10f, 3.5f, 3.8f, 8f, 3.8f, 8f, 5f, 3.5f, 5f },
                new float[]{ 1, 0.10f, 8f, 3.8f, 12f, 3.8f, 12f, 5f, 8f, 5f },
            },
            TextValues = new string[]{ "Food", "Frequency", "Pizza", "8", "Pasta", "5", "Salad", "7", "total observations = ?" },
            TextPos = new float[][] {
                new float[]{ 5.75f, 8f, 2, 16 },
                new float[]{ 10f, 8f, 2, 16 },
                new float[]{ 5.75f, 6.8f, 7, 16 },
                new float[]{ 10f, 6.8f, 7, 16 },
                new float[]{ 5.75f, 5.6f, 7, 16 },
                new float[]{ 10f, 5.6f, 7, 16 },
                new float[]{ 5.75f, 4.4f, 7, 16 },
                new float[]{ 10f, 4.4f, 7, 16 },
                new float[]{ 8f, 9.4f, 2, 15 },
            },
        };
        // The first option matches correct 0, so reordering opts means updating correct
        // too. Here 8 + 5 + 7 = 20, which is the sum of the frequencies shown in TextValues.
        string[] opts = new string[]{ "20", "15", "24" };

        // correct is named in its own position, so the two unnamed strings after it still bind by
        // position: the first restates the sum and the second gives a hint.
        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "8 + 5 + 7 = 20 total observations.",
            "Add all three frequencies together.");
    }

    /// <summary>
    /// This slider stage has no drawn geometry. The target of 13 appears both in the prompt and as
    /// the first entry of targets, so changing one means changing the other. sliders'
    /// second entry of 20 sits above the target, so 13 stays reachable.
    /// </summary>
    static LessonStageData Data8_6_1()
    {
        // This lab uses mode 37 and a sliders array that starts at 0, where the bar-chart slider
        // stage uses mode 30 and starts its array at 1; in both, only the first of the three
        // targets is nonzero.
        return LessonStageData.AlGeoLab("TRY IT",
            "Use the slider to show 13 with tally marks.",
            new AlgPlaneSpec {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            },
            mode: 37,
            variant: GraphAlgebra.AlGeometryController.ControlType.Slider,
            code: 0,
            targets: new float[]{ 13, 0, 0 },
            sliders: new int[]{ 0, 20, 3, 0, 0, 0 },
            doneMsg: "Two groups of five plus three more — 13!");
    }

    /// <summary>
    /// In this reading check the number of segments equals the count shown, because each crossing
    /// stroke is a single segment that stands for the fifth mark of its group.
    /// </summary>
    static LessonStageData Data8_6_2()
    {
        string eyebrow      = "CHECK";
        string questionText = "A tally reads ||||/ ||||/ ||. How many is that?";
        string body         = "";
        // Each group is four vertical strokes 0.68 apart, running from y 3.98 to 6.02 in style 2,
        // plus one style-0 diagonal from just left of the first stroke to past the fourth; the
        // next group starts 1.87 further right. Here 4 + 1 + 4 + 1 gives two groups, and the loose
        // strokes at 10.22 and 10.90 add 2, for 12 segments that match the answer 12.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.4f, 3.98f, 2.4f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.08f, 3.98f, 3.08f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.76f, 3.98f, 3.76f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.44f, 3.98f, 4.44f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 1.97f, 4.24f, 5.04f, 5.76f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 6.31f, 3.98f, 6.31f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 6.99f, 3.98f, 6.99f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.67f, 3.98f, 7.67f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8.35f, 3.98f, 8.35f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5.88f, 4.24f, 8.95f, 5.76f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 10.22f, 3.98f, 10.22f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 10.90f, 3.98f, 10.90f, 6.02f, 2, 0, 0, 0, 0, 0 },
            },
        };
        // 10 is the two full groups alone, and 11 is one short of the drawn total.
        string[] opts = new string[]{ "12", "10", "11" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Two full groups of five plus two more makes twelve.",
            "Count each group of five, then add any extra marks.");
    }

    /// <summary>
    /// Uses the same stroke layout as the check stage, cut off after the first group plus three
    /// strokes.
    /// </summary>
    static LessonStageData Data8_6_3()
    {
        // This stage starts a new PRACTICE 1 OF 5 run after the CHECK stage, and the next four
        // stages carry the count on to 5.
        string eyebrow      = "PRACTICE 1 OF 5";
        string questionText = "How many does ||||/ ||| represent?";
        string body         = "";
        // The strokes from 2.4 to 4.44 with their diagonal form the group of five, and 6.31, 6.99
        // and 7.67 are the three extras: 5 + 3 gives 8 segments for the answer 8.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.4f, 3.98f, 2.4f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.08f, 3.98f, 3.08f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.76f, 3.98f, 3.76f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.44f, 3.98f, 4.44f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 1.97f, 4.24f, 5.04f, 5.76f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 6.31f, 3.98f, 6.31f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 6.99f, 3.98f, 6.99f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.67f, 3.98f, 7.67f, 6.02f, 2, 0, 0, 0, 0, 0 },
            },
        };
        // 9 is one more than the drawn count and 7 is one less.
        string[] opts = new string[]{ "8", "7", "9" };

        // The feedback restates five plus three, so if the strokes change, these words and opts
        // must take the same new count.
        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "One group of five plus three more is eight.",
            "Count the group of five, then add the extra marks.");
    }

    /// <summary>
    /// The plane here holds only text, and the options themselves are tally strings in which ||||/
    /// stands for a crossed group of five.
    /// </summary>
    static LessonStageData Data8_6_4()
    {
        string eyebrow      = "PRACTICE 2 OF 5";
        string questionText = "A tally chart needs to show 13. Which set of marks is correct?";
        string body         = "";
        // The TextPos rows line up by index with TextValues: the 13 sits at y 6.6 with a fourth
        // entry of 54, and the caption sits below it at y 3.4 with 18.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[]{ "13", "show this number with tally marks" },
            TextPos = new float[][] {
                new float[]{ 8f, 6.6f, 2, 54 },
                new float[]{ 8f, 3.4f, 7, 18 },
            },
        };
        // Read as counts, the options are 5 + 5 + 3 = 13, 5 + 5 = 10 and 5 + 2 = 7, so only the
        // first matches the target.
        string[] opts = new string[]{ "||||/ ||||/ |||", "||||/ ||||", "||||/ ||" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Two groups of five plus three more equals thirteen.",
            "Two groups of five is only ten — thirteen needs three more marks.");
    }

    /// <summary>
    /// Uses the stroke positions of the first group from the earlier tally stages but leaves out
    /// the diagonal, so only four segments are drawn.
    /// </summary>
    static LessonStageData Data8_6_5()
    {
        string eyebrow      = "PRACTICE 3 OF 5";
        string questionText = "How many does |||| represent (no group crossed yet)?";
        string body         = "";
        // The caption sits at y 9.4, above the strokes, which run from 3.98 to 6.02, so the two do
        // not overlap.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 2.4f, 3.98f, 2.4f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.08f, 3.98f, 3.08f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 3.76f, 3.98f, 3.76f, 6.02f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.44f, 3.98f, 4.44f, 6.02f, 2, 0, 0, 0, 0, 0 },
            },
            TextValues = new string[]{ "four marks, no crossing mark" },
            TextPos = new float[][] {
                new float[]{ 8f, 9.4f, 2, 15 },
            },
        };
        // 5 is the count the group would have if the crossing mark were already there.
        string[] opts = new string[]{ "4", "5", "6" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Four single marks with no crossing group equals four.",
            "Without a crossing fifth mark, this group is not complete yet.");
    }

    static LessonStageData Data8_6_6()
    {
        string eyebrow      = "PRACTICE 4 OF 5";
        string questionText = "Show 6 using tally marks. Which is correct?";
        string body         = "";
        // Uses the same text-only layout as the stage that shows 13, with the target number above
        // its caption.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[]{ "6", "show 6 with tally marks" },
            TextPos = new float[][] {
                new float[]{ 8f, 6.6f, 2, 54 },
                new float[]{ 8f, 3.4f, 7, 18 },
            },
        };
        // As counts, the options read 5 + 1 = 6, then 5, then 4.
        string[] opts = new string[]{ "||||/ |", "||||/", "||||" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "One full group of five plus one more mark equals six.",
            "That is not quite six — check the count again.");
    }

    /// <summary>
    /// This comparison draws two tally rows more compactly than the single-row stages, with strokes
    /// 0.4 apart and 1.2 tall instead of 0.68 apart and 2.04 tall.
    /// </summary>
    static LessonStageData Data8_6_7()
    {
        string eyebrow      = "PRACTICE 5 OF 5";
        string questionText = "Apples: ||||/ ||||/ | and Bananas: ||||/ ||. Which fruit has more tallies?";
        string body         = "";
        // The Apples row spans y 6.6 to 7.8 and holds two crossed groups plus a stroke at 9.2, 11
        // segments in all. The Bananas row spans y 4.6 to 5.8 and holds one crossed group plus
        // strokes at 6.9 and 7.3, 7 segments. The labels at x 2.2 sit at each row's middle height,
        // 7.2 and 5.2.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 4.6f, 6.6f, 4.6f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5f, 6.6f, 5f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5.4f, 6.6f, 5.4f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5.8f, 6.6f, 5.8f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.35f, 6.75f, 6.15f, 7.65f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 6.9f, 6.6f, 6.9f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.3f, 6.6f, 7.3f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.7f, 6.6f, 7.7f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 8.1f, 6.6f, 8.1f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 6.65f, 6.75f, 8.45f, 7.65f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 9.2f, 6.6f, 9.2f, 7.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.6f, 4.6f, 4.6f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5f, 4.6f, 5f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5.4f, 4.6f, 5.4f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 5.8f, 4.6f, 5.8f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 4.35f, 4.75f, 6.15f, 5.65f, 0, 0, 0, 0, 0, 0 },
                new float[]{ 6.9f, 4.6f, 6.9f, 5.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.3f, 4.6f, 7.3f, 5.8f, 2, 0, 0, 0, 0, 0 },
            },
            TextValues = new string[]{ "Apples", "Bananas" },
            TextPos = new float[][] {
                new float[]{ 2.2f, 7.2f, 7, 17 },
                new float[]{ 2.2f, 5.2f, 7, 17 },
            },
        };
        // Apples is right only because 11 > 7, so changing either row's segments can change which
        // option is correct.
        string[] opts = new string[]{ "Apples", "Bananas", "They are equal" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Apples show 11 tallies, more than Bananas at 7.",
            "Count each tally group carefully — one total is bigger.");
    }

    /// <summary>
    /// Like the tally slider stage, this one has no geometry. The target of 4 appears both in the
    /// prompt and as the first entry of targets. sliders' second entry is 8, which leaves
    /// room above the target.
    /// </summary>
    static LessonStageData Data8_7_1()
    {
        return LessonStageData.AlGeoLab("TRY IT",
            "Add another apple: slide until the Apple bar shows 4.",
            new AlgPlaneSpec {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            },
            mode: 30,
            variant: GraphAlgebra.AlGeometryController.ControlType.Slider,
            code: 0,
            targets: new float[]{ 4, 0, 0 },
            sliders: new int[]{ 1, 8, 3, 0, 0, 0 },
            doneMsg: "One more apple and the bar grows instantly!");
    }

    /// <summary>
    /// The bar chart encodes the six picks in the prompt: apple three times, banana twice and
    /// orange once.
    /// </summary>
    static LessonStageData Data8_7_2()
    {
        string eyebrow      = "CHECK";
        string questionText = "Six villagers picked apple, apple, banana, orange, apple, banana. Which bar is the tallest?";
        string body         = "";
        // The value axis starts at y 1.8, and each unit is 1.6 high, matching the 0 to 4 labels at
        // y 1.8, 3.4, 5, 6.6 and 8.2. A bar of n votes tops out at 1.8 + 1.6n, so Apple's 3
        // reaches 6.6, Banana's 2 reaches 5 and Orange's 1 reaches 3.4. Each bar is outlined by
        // four segments and filled by a Polys entry with the same corners, so both must move
        // together. Names sit at y 1.2 under each bar's midpoint, and each count label sits 0.5
        // above its bar's top.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 3f, 1.8f, 3f, 8.4f, 7, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 1.8f, 14.5f, 1.8f, 7, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 3.4f, 14.5f, 3.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 5f, 14.5f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 6.6f, 14.5f, 6.6f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 8.2f, 14.5f, 8.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3.96f, 1.8f, 6.54f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 6.54f, 1.8f, 6.54f, 6.6f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 6.54f, 6.6f, 3.96f, 6.6f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 3.96f, 6.6f, 3.96f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 7.65f, 1.8f, 10.24f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 10.24f, 1.8f, 10.24f, 5f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 10.24f, 5f, 7.65f, 5f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 7.65f, 5f, 7.65f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 11.35f, 1.8f, 13.94f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 13.94f, 1.8f, 13.94f, 3.4f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 13.94f, 3.4f, 11.35f, 3.4f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 11.35f, 3.4f, 11.35f, 1.8f, 1, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][] {
                new float[]{ 1, 0.45f, 3.96f, 1.8f, 6.54f, 1.8f, 6.54f, 6.6f, 3.96f, 6.6f },
                new float[]{ 1, 0.45f, 7.65f, 1.8f, 10.24f, 1.8f, 10.24f, 5f, 7.65f, 5f },
                new float[]{ 1, 0.45f, 11.35f, 1.8f, 13.94f, 1.8f, 13.94f, 3.4f, 11.35f, 3.4f },
            },
            TextValues = new string[]{ "0", "1", "2", "3", "4", "Apple", "3", "Banana", "2", "Orange", "1" },
            TextPos = new float[][] {
                new float[]{ 2.4f, 1.8f, 6, 13 },
                new float[]{ 2.4f, 3.4f, 6, 13 },
                new float[]{ 2.4f, 5f, 6, 13 },
                new float[]{ 2.4f, 6.6f, 6, 13 },
                new float[]{ 2.4f, 8.2f, 6, 13 },
                new float[]{ 5.25f, 1.2f, 7, 14 },
                new float[]{ 5.25f, 7.1f, 2, 15 },
                new float[]{ 8.95f, 1.2f, 7, 14 },
                new float[]{ 8.95f, 5.5f, 2, 15 },
                new float[]{ 12.65f, 1.2f, 7, 14 },
                new float[]{ 12.65f, 3.9f, 2, 15 },
            },
        };
        // The options follow the chart's left-to-right order, which here also puts the tallest bar
        // first.
        string[] opts = new string[]{ "Apple", "Banana", "Orange" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Apple has 3 votes — the tallest bar.",
            "Count each fruit: apple 3, banana 2, orange 1.");
    }

    /// <summary>
    /// Reuses the check stage's chart except that the Banana bar's outline and fill switch from
    /// style 1 to style 2, setting apart the bar the question asks about.
    /// </summary>
    static LessonStageData Data8_7_3()
    {
        string eyebrow      = "PRACTICE 1 OF 5";
        string questionText = "How many students chose Banana?";
        string body         = "";
        // The bar tops follow 1.8 + 1.6n as in the check stage, so the set-apart Banana bar ends
        // at 5, the height labeled 2.
        AlgPlaneSpec geoSpec = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 3f, 1.8f, 3f, 8.4f, 7, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 1.8f, 14.5f, 1.8f, 7, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 3.4f, 14.5f, 3.4f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 5f, 14.5f, 5f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 6.6f, 14.5f, 6.6f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3f, 8.2f, 14.5f, 8.2f, 6, 0, 0, 0, 0, 0 },
                new float[]{ 3.96f, 1.8f, 6.54f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 6.54f, 1.8f, 6.54f, 6.6f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 6.54f, 6.6f, 3.96f, 6.6f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 3.96f, 6.6f, 3.96f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 7.65f, 1.8f, 10.24f, 1.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 10.24f, 1.8f, 10.24f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 10.24f, 5f, 7.65f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 7.65f, 5f, 7.65f, 1.8f, 2, 0, 0, 0, 0, 0 },
                new float[]{ 11.35f, 1.8f, 13.94f, 1.8f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 13.94f, 1.8f, 13.94f, 3.4f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 13.94f, 3.4f, 11.35f, 3.4f, 1, 0, 0, 0, 0, 0 },
                new float[]{ 11.35f, 3.4f, 11.35f, 1.8f, 1, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][] {
                new float[]{ 1, 0.45f, 3.96f, 1.8f, 6.54f, 1.8f, 6.54f, 6.6f, 3.96f, 6.6f },
                new float[]{ 2, 0.45f, 7.65f, 1.8f, 10.24f, 1.8f, 10.24f, 5f, 7.65f, 5f },
                new float[]{ 1, 0.45f, 11.35f, 1.8f, 13.94f, 1.8f, 13.94f, 3.4f, 11.35f, 3.4f },
            },
            TextValues = new string[]{ "0", "1", "2", "3", "4", "Apple", "3", "Banana", "2", "Orange", "1" },
            TextPos = new float[][] {
                new float[]{ 2.4f, 1.8f, 6, 13 },
                new float[]{ 2.4f, 3.4f, 6, 13 },
                new float[]{ 2.4f, 5f, 6, 13 },
                new float[]{ 2.4f, 6.6f, 6, 13 },
                new float[]{ 2.4f, 8.2f, 6, 13 },
                new float[]{ 5.25f, 1.2f, 7, 14 },
                new float[]{ 5.25f, 7.1f, 2, 15 },
                new float[]{ 8.95f, 1.2f, 7, 14 },
                new float[]{ 8.95f, 5.5f, 2, 15 },
                new float[]{ 12.65f, 1.2f, 7, 14 },
                new float[]{ 12.65f, 3.9f, 2, 15 },
            },
        };
        // 3 and 1 are the Apple and Orange counts from the same chart.
        string[] opts = new string[]{ "2", "3", "1" };

        return LessonStageData.AlGraphChoice(eyebrow, questionText, body, geoSpec, opts,
            correct: 0,
            "Two villagers picked banana, so the Banana bar reaches 2.",
            "Count how many times banana appears in the list.");
    }
}
