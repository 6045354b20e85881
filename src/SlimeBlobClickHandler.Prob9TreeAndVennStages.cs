/*
 * Builds the data for a run of probability lesson stages: four multiple-choice questions about
 * tree diagrams, then a hands-on sorting lab, a check question and five practice questions about
 * two-set Venn diagrams. Each static method builds its own strings and an AlgPlaneSpec, then hands
 * them to a LessonStageData factory (AlGraphChoice or AlGeoLab) and returns the result. The
 * methods share no state and can be called in any order. All the figures use the same 16 by 10
 * plane at 520 by 325 with zoom 1.35, so the coordinates line up across stages.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using System.Linq;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Asks for the number of full paths in a two-flip coin tree, with the tree drawn on the plane.
    /// </summary>
    static LessonStageData Prob9_11_4()
    {
        // The badge text is the only thing that numbers this question within its practice run.
        string topBadge = "PRACTICE 2 OF 5";
        string instruction = "How many total paths does a two-flip coin tree have?";
        // The body is left empty because the question and the figure carry all the content.
        string body = "";
        // The first two values of each point and the first four of each segment are plane
        // coordinates. The root is at (2,5), the first-level nodes at (6,2.8) and (6,7.2), and the
        // leaves at x = 11. Segment endpoints repeat the point coordinates, so moving a node means
        // editing both arrays. TextValues and TextPos are paired by index and have the same count,
        // here 9. Leaf labels sit at x = 12.4 on the leaf rows.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] {2f,5f,2f,0f}, new[] {6f,2.8f,2f,0f}, new[] {11f,1.9f,1f,0f}, new[] {11f,3.7f,1f,0f},
                new[] {6f,7.2f,2f,0f}, new[] {11f,6.3f,1f,0f}, new[] {11f,8.1f,1f,0f}
            },
            Segments = new[]
            {
                new[] {2f,5f,6f,2.8f,0f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,1.9f,1f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,3.7f,1f,0f,0f,0f,0f,0f},
                new[] {2f,5f,6f,7.2f,0f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,6.3f,1f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,8.1f,1f,0f,0f,0f,0f,0f}
            },
            TextValues = new[] { "H", "1/2", "HH", "HT", "T", "1/2", "TH", "TT", "Two flips: how many full paths?" },
            TextPos = new[] {
                new[] {6.7f,2.8f,7f,16f}, new[] {3.8f,3.4f,2f,13f}, new[] {12.4f,1.9f,7f,14f}, new[] {12.4f,3.7f,7f,14f},
                new[] {6.7f,7.2f,7f,16f}, new[] {3.8f,6.6f,2f,13f}, new[] {12.4f,6.3f,7f,14f}, new[] {12.4f,8.1f,7f,14f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // Index 0 marks "4" as the answer, matching the first explanation string: 2 branches × 2
        // levels = 4 leaves, HH, HT, TH and TT. "2" counts only one level, and "8" would fit three
        // flips.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "4", "2", "8" }, 0,
            "2 branches at each of 2 levels gives 2 × 2 = 4 paths.",
            "Multiply the number of branches at each level.");
    }

    /// <summary>
    /// Uses the same two-flip tree, with each leaf labelled by its path probability, to ask how
    /// full-path probabilities are found.
    /// </summary>
    static LessonStageData Prob9_11_5()
    {
        string topBadge = "PRACTICE 3 OF 5";
        string instruction = "On a tree diagram, what do you do to find the probability of a full path?";
        string body = "";
        // The leaf labels show the rule the question tests: 1/2 × 1/2 = 1/4 for each of the four
        // paths, and 4 × 1/4 = 1. This spec differs from the previous one in a few values past the
        // coordinates, and its text lists are 9 long and paired by index.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] {2f,5f,2f,0f}, new[] {6f,2.8f,2f,0f}, new[] {11f,1.9f,1f,0f}, new[] {11f,3.7f,1f,0f},
                new[] {6f,7.2f,2f,0f}, new[] {11f,6.3f,2f,0f}, new[] {11f,8.1f,1f,0f}
            },
            Segments = new[]
            {
                new[] {2f,5f,6f,2.8f,6f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,1.9f,1f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,3.7f,1f,0f,0f,0f,0f,0f},
                new[] {2f,5f,6f,7.2f,0f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,6.3f,2f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,8.1f,1f,0f,0f,0f,0f,0f}
            },
            TextValues = new[] { "H", "1/2", "HH  1/4", "HT  1/4", "T", "1/2", "TH  1/4", "TT  1/4", "Probability of a full path = ?" },
            TextPos = new[] {
                new[] {6.7f,2.8f,7f,16f}, new[] {3.8f,3.4f,2f,13f}, new[] {12.4f,1.9f,7f,14f}, new[] {12.4f,3.7f,7f,14f},
                new[] {6.7f,7.2f,7f,16f}, new[] {3.8f,6.6f,2f,13f}, new[] {12.4f,6.3f,2f,14f}, new[] {12.4f,8.1f,7f,14f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // The correct option is listed first, so the answer index stays 0 as in every choice stage
        // here. The second string names the usual mistake of adding instead of multiplying.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "Multiply the probabilities along the branches", "Add the probabilities along the branches", "Subtract them" }, 0,
            "Multiplying along the path gives the probability of that exact sequence.",
            "Tree diagram paths are combined by multiplication, not addition.");
    }

    /// <summary>
    /// Asks how many second-level branches follow each first-level branch when a coin is followed
    /// by a die.
    /// </summary>
    static LessonStageData Prob9_11_6()
    {
        string topBadge = "PRACTICE 4 OF 5";
        string instruction = "A tree diagram for a coin then a die has how many branches at the second level, per first-level branch?";
        string body = "";
        // This tree has three leaves under each coin side, at y = 1.9, 2.8 and 3.7 and at y = 6.3,
        // 7.2 and 8.1, labelled H1–H3 and T1–T3. It has 9 points, 8 segments and 11 text entries,
        // and TextValues stays index-paired with TextPos.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] {2f,5f,2f,0f}, new[] {6f,2.8f,2f,0f}, new[] {11f,1.9f,1f,0f}, new[] {11f,2.8f,1f,0f},
                new[] {11f,3.7f,1f,0f}, new[] {6f,7.2f,2f,0f}, new[] {11f,6.3f,1f,0f}, new[] {11f,7.2f,1f,0f},
                new[] {11f,8.1f,1f,0f}
            },
            Segments = new[]
            {
                new[] {2f,5f,6f,2.8f,0f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,1.9f,1f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,2.8f,1f,0f,0f,0f,0f,0f},
                new[] {6f,2.8f,11f,3.7f,1f,0f,0f,0f,0f,0f}, new[] {2f,5f,6f,7.2f,0f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,6.3f,1f,0f,0f,0f,0f,0f},
                new[] {6f,7.2f,11f,7.2f,1f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,8.1f,1f,0f,0f,0f,0f,0f}
            },
            TextValues = new[] { "H", "1/2", "H1", "H2", "H3", "T", "1/2", "T1", "T2", "T3", "A coin then a die: 6 branches under each coin side" },
            TextPos = new[] {
                new[] {6.7f,2.8f,7f,16f}, new[] {3.8f,3.4f,2f,13f}, new[] {12.4f,1.9f,7f,14f}, new[] {12.4f,2.8f,7f,14f},
                new[] {12.4f,3.7f,7f,14f}, new[] {6.7f,7.2f,7f,16f}, new[] {3.8f,6.6f,2f,13f}, new[] {12.4f,6.3f,7f,14f},
                new[] {12.4f,7.2f,7f,14f}, new[] {12.4f,8.1f,7f,14f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // "6" is at index 0. The distractor "12" is the total number of paths, 2 × 6, rather than
        // the count per first-level branch, and "2" is the coin's own branch count.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "6", "2", "12" }, 0,
            "A die has 6 outcomes, so each coin branch splits into 6 more.",
            "Think about how many faces a standard die has.");
    }

    /// <summary>
    /// Asks why a tree for draws without replacement changes after the first draw.
    /// </summary>
    static LessonStageData Prob9_11_7()
    {
        string topBadge = "PRACTICE 5 OF 5";
        string instruction = "For draws WITHOUT replacement, why does the tree change after the first draw?";
        string body = "";
        // The layout is the same as the two-flip tree, but it is relabelled with R and B. The
        // first-level branches carry 3/5 and 2/5, which add up to 1. Leaves RR, RB, BR and BB sit
        // at the same positions as before.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new[]
            {
                new[] {2f,5f,2f,0f}, new[] {6f,2.8f,2f,0f}, new[] {11f,1.9f,1f,0f}, new[] {11f,3.7f,1f,0f},
                new[] {6f,7.2f,2f,0f}, new[] {11f,6.3f,1f,0f}, new[] {11f,8.1f,1f,0f}
            },
            Segments = new[]
            {
                new[] {2f,5f,6f,2.8f,0f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,1.9f,1f,0f,0f,0f,0f,0f}, new[] {6f,2.8f,11f,3.7f,1f,0f,0f,0f,0f,0f},
                new[] {2f,5f,6f,7.2f,0f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,6.3f,1f,0f,0f,0f,0f,0f}, new[] {6f,7.2f,11f,8.1f,1f,0f,0f,0f,0f,0f}
            },
            TextValues = new[] { "R", "3/5", "RR", "RB", "B", "2/5", "BR", "BB", "Draws without replacement: the second level changes" },
            TextPos = new[] {
                new[] {6.7f,2.8f,7f,16f}, new[] {3.8f,3.4f,2f,13f}, new[] {12.4f,1.9f,7f,14f}, new[] {12.4f,3.7f,7f,14f},
                new[] {6.7f,7.2f,7f,16f}, new[] {3.8f,6.6f,2f,13f}, new[] {12.4f,6.3f,7f,14f}, new[] {12.4f,8.1f,7f,14f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // The answer at index 0 points to the changed pool of items. The first string ties this to
        // the second-level branches and their probabilities.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "Because the remaining items are different than before", "Because trees always change randomly", "Because the second draw is always impossible" }, 0,
            "Removing an item changes what is left, so the second-level branches and probabilities shift.",
            "The tree changes specifically because the pool of remaining items is different.");
    }

    /// <summary>
    /// Builds an interactive sorting stage instead of a multiple-choice one, using the AlGeoLab
    /// factory.
    /// </summary>
    static LessonStageData Prob9_12_1()
    {
        // The plane spec sets only the bounds and sizing, with no points, circles or text, so the
        // lab's own arguments decide what is drawn. The closing string restates the target
        // intersection: the evens in 1–10 are {2,4,6,8,10} and the numbers above 5 are
        // {6,7,8,9,10}, so both sets share 6, 8 and 10.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "A = even, B = greater than 5. Sort the numbers 1–10 into the correct zones.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            55, 1, 0, new float[3], new[] { 0, 10, 0, 0, 0, 0 },
            "A ∩ B = 6, 8, 10 — even AND greater than 5!", null);
    }

    /// <summary>
    /// Checks the result of the sorting lab on a filled-in Venn diagram.
    /// </summary>
    static LessonStageData Prob9_12_2()
    {
        string topBadge = "CHECK";
        string instruction = "Using A = Even, B = Greater than 5 for numbers 1–10, which numbers are in A∩B?";
        string body = "";
        // Circle A is centred at (6,5) and circle B at (10,5), both with radius 3.2, so they
        // overlap between x = 6.8 and 9.2. Labels at x = 8 (6, 8, 10) fall in the overlap. Labels
        // at x = 5.3 (2, 4) are 4.7 from B's centre, more than 3.2, so they are in A only. Labels
        // at x = 10.7 (7, 9) are in B only by the same distance. Labels at y = 1.5 (1, 3, 5,
        // "neither") are below both circles' lowest point of 1.8.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A: even", "B: greater than 5", "2", "4", "6", "8", "10", "7", "9", "1", "3", "5", "neither", "A ∩ B for the numbers 1–10" },
            TextPos = new[] {
                new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {5.3f,6.4f,7f,18f}, new[] {5.3f,5.55f,7f,18f},
                new[] {8f,6.4f,2f,18f}, new[] {8f,5.55f,2f,18f}, new[] {8f,4.7f,2f,18f}, new[] {10.7f,6.4f,7f,18f}, new[] {10.7f,5.55f,7f,18f},
                new[] {2.2f,1.5f,6f,16f}, new[] {3.2f,1.5f,6f,16f}, new[] {4.2f,1.5f,6f,16f}, new[] {1f,1.5f,6f,12f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // "6, 8, 10" at index 0 matches the overlap labels. The other two options are exactly the
        // A-only and B-only regions.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "6, 8, 10", "2, 4", "7, 9" }, 0,
            "6, 8, and 10 are both even AND greater than 5.",
            "The intersection needs numbers that satisfy BOTH conditions at once.");
    }

    /// <summary>
    /// Asks what the intersection symbol means, using the bare two-circle figure with only the
    /// overlap labelled.
    /// </summary>
    static LessonStageData Prob9_12_3()
    {
        string topBadge = "PRACTICE 1 OF 5";
        string instruction = "What does A∩B mean?";
        string body = "";
        // The circles match the other Venn stages, and the "A ∩ B" label at x = 8 sits in their
        // shared region. Four text entries are paired with four positions.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A", "B", "A ∩ B", "The overlap of the circles" },
            TextPos = new[] { new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {8f,6.4f,2f,18f}, new[] {8f,9.4f,2f,15f} }
        };
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "Belongs to both A and B", "Belongs to A or B", "Belongs to neither" }, 0,
            "The intersection is the overlap — belonging to both.",
            "That symbol specifically means belonging to both sets at once.");
    }

    /// <summary>
    /// Asks what a union means, with the three regions inside the circles labelled.
    /// </summary>
    static LessonStageData Prob9_12_4()
    {
        string topBadge = "PRACTICE 2 OF 5";
        string instruction = "What does A union B mean?";
        string body = "";
        // The labels use the same region x-values as the check stage: 5.3 for A only, 8 for the
        // overlap and 10.7 for B only. Together the three regions make up the union.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A", "B", "A only", "A ∩ B", "B only", "What is A union B?" },
            TextPos = new[] {
                new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {5.3f,6.4f,7f,18f}, new[] {8f,6.4f,2f,18f},
                new[] {10.7f,6.4f,7f,18f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // The second option describes the intersection, so it tests telling the two operations
        // apart.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "Belongs to A, B, or both", "Belongs to both A and B only", "Belongs to neither" }, 0,
            "The union covers everything in A, everything in B, and the overlap.",
            "Union is broader than intersection — it includes A, B, and the overlap.");
    }

    /// <summary>
    /// Asks for A∩B of two small sets listed in the instruction and drawn in the figure.
    /// </summary>
    static LessonStageData Prob9_12_5()
    {
        string topBadge = "PRACTICE 3 OF 5";
        string instruction = "A = {2,4,6}, B = {4,6,8}. What is A∩B?";
        string body = "";
        // 2 is placed in A only, 4 and 6 are in the overlap at x = 8 (stacked at y = 6.4 and
        // 5.55), and 8 is in B only. This matches {2,4,6} ∩ {4,6,8} = {4,6}. The same spec is
        // rebuilt unchanged by the next stage.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A", "B", "2", "4", "6", "8", "A = {2, 4, 6}, B = {4, 6, 8}" },
            TextPos = new[] {
                new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {5.3f,6.4f,7f,18f}, new[] {8f,6.4f,2f,18f},
                new[] {8f,5.55f,2f,18f}, new[] {10.7f,6.4f,7f,18f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // Index 0 is {4,6}. The distractors are the union {2,4,6,8} and the elements in exactly
        // one set, {2,8}.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "{4,6}", "{2,4,6,8}", "{2,8}" }, 0,
            "4 and 6 appear in both sets.",
            "Find only the numbers that appear in BOTH lists.");
    }

    /// <summary>
    /// Asks for the union of the same two sets, reusing the previous figure.
    /// </summary>
    static LessonStageData Prob9_12_6()
    {
        string topBadge = "PRACTICE 4 OF 5";
        string instruction = "A = {2,4,6}, B = {4,6,8}. What is A union B?";
        string body = "";
        // This is a copy of the previous stage's plane spec, so edits to one figure need the same
        // change in the other to keep them alike.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A", "B", "2", "4", "6", "8", "A = {2, 4, 6}, B = {4, 6, 8}" },
            TextPos = new[] {
                new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {5.3f,6.4f,7f,18f}, new[] {8f,6.4f,2f,18f},
                new[] {8f,5.55f,2f,18f}, new[] {10.7f,6.4f,7f,18f}, new[] {8f,9.4f,2f,15f}
            }
        };
        // The options are the same three sets as the intersection question, but reordered so the
        // union {2,4,6,8} is at index 0. Its four elements come from counting 4 and 6 only once.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "{2,4,6,8}", "{4,6}", "{2,8}" }, 0,
            "The union combines everything from both sets, without repeating 4 and 6.",
            "Union includes everything from both sets combined.");
    }

    /// <summary>
    /// Asks what it means for an object to sit in the overlap, with a single "obj" label placed
    /// there.
    /// </summary>
    static LessonStageData Prob9_12_7()
    {
        string topBadge = "PRACTICE 5 OF 5";
        string instruction = "If an object is in the overlap of two circles, what does that mean?";
        string body = "";
        // "obj" is at (8, 6.4), inside both circles, since it is 2 from each centre and the radius
        // is 3.2.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Circles = new[] { new[] { 6f, 5f, 3.2f, 0f }, new[] { 10f, 5f, 3.2f, 1f } },
            TextValues = new[] { "A", "B", "obj", "An object in the overlap" },
            TextPos = new[] { new[] {5.2f,8.6f,0f,18f}, new[] {10.8f,8.6f,1f,18f}, new[] {8f,6.4f,2f,18f}, new[] {8f,9.4f,2f,15f} }
        };
        // The third option is a distractor, and the hint answers it by saying the overlap is meant
        // to show shared membership.
        return LessonStageData.AlGraphChoice(topBadge, instruction, body, plane, new[] { "It belongs to both events", "It belongs to neither event", "The diagram has an error" }, 0,
            "The overlap region represents objects belonging to both events.",
            "An overlapping region is intentional — it shows shared membership.");
    }
}
