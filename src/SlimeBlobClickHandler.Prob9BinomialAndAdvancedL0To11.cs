/*
 * Builds the lesson stages for a binomial-probability practice set and for twelve advanced
 * lessons, from complex numbers through definite integrals. Each Prob9 method fills a fresh
 * AlgPlaneSpec with plane bounds, optional outline segments, filled polygons and positioned
 * labels. It then passes that spec, the question, three choices, the index 0 and two feedback
 * strings to LessonStageData.AlGraphChoice. Each AdvancedL method returns a nine-stage array: a
 * Teach stage, the seven builders Adv10_k_1 through Adv10_k_7, and a Complete stage. Every method
 * is static and builds new objects on each call, so no state is shared between stages.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using LogType = UnityEngine.LogType;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the CHECK stage: five rings in a row labelled H, H, H, T, T, one sequence with k = 3
    /// successes out of n = 5, above a caption giving the count and per-sequence chance.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_2()
    {
        string eyebrow = "CHECK";
        // The numbers in the prompt work out as C(5,3) = 5!/(3!·2!) = 120/12 = 10, and (1/2)^5 =
        // 1/32, since each of the five flips contributes a factor of 1/2.
        string question = "n=5, p=1/2, k=3. There are C(5,3)=10 successful sequences, each with probability 1/32. What is P(X=3)?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The x-range of 16 and y-range of 10 are in the same 1.6 ratio as Width 520 and Height
        // 325, so both axes get 32.5 size units per plane unit and the rings stay circular.
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        // Every Prob9 method in this set uses the same bounds, Width, Height, Zoom and Geo values,
        // so a change here should be repeated in the others to keep the pictures in step.
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Each row begins with a start point and end point (x1, y1, x2, y2). The 80 rows form five
        // closed rings of 16 chords each, with centres at x = 3.6, 5.8, 8.0, 10.2 and 12.4, all at
        // y = 5.4, and radius 0.8. For example, the first ring starts at (3.6 + 0.8, 5.4) = (4.4,
        // 5.4), and its sixteenth chord ends back at that point. The centres are 2.2 apart and
        // symmetric about x = 8, half of XMax.
        algPlaneSpec.Segments = new float[][] {
            new float[] {4.4f, 5.4f, 4.34f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.34f, 5.71f, 4.17f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.17f, 5.97f, 3.91f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.91f, 6.14f, 3.6f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.6f, 6.2f, 3.29f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.29f, 6.14f, 3.03f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.03f, 5.97f, 2.86f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.86f, 5.71f, 2.8f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.8f, 5.4f, 2.86f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2.86f, 5.09f, 3.03f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.03f, 4.83f, 3.29f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.29f, 4.66f, 3.6f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.6f, 4.6f, 3.91f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {3.91f, 4.66f, 4.17f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.17f, 4.83f, 4.34f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {4.34f, 5.09f, 4.4f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.6f, 5.4f, 6.54f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.54f, 5.71f, 6.37f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.37f, 5.97f, 6.11f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.11f, 6.14f, 5.8f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.8f, 6.2f, 5.49f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.49f, 6.14f, 5.23f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.23f, 5.97f, 5.06f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.06f, 5.71f, 5f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5f, 5.4f, 5.06f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.06f, 5.09f, 5.23f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.23f, 4.83f, 5.49f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.49f, 4.66f, 5.8f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {5.8f, 4.6f, 6.11f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.11f, 4.66f, 6.37f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.37f, 4.83f, 6.54f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {6.54f, 5.09f, 6.6f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.8f, 5.4f, 8.74f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.74f, 5.71f, 8.57f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.57f, 5.97f, 8.31f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.31f, 6.14f, 8f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 6.2f, 7.69f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.69f, 6.14f, 7.43f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.43f, 5.97f, 7.26f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.26f, 5.71f, 7.2f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.2f, 5.4f, 7.26f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.26f, 5.09f, 7.43f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.43f, 4.83f, 7.69f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {7.69f, 4.66f, 8f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8f, 4.6f, 8.31f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.31f, 4.66f, 8.57f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.57f, 4.83f, 8.74f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {8.74f, 5.09f, 8.8f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11f, 5.4f, 10.94f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.94f, 5.71f, 10.77f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.77f, 5.97f, 10.51f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.51f, 6.14f, 10.2f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.2f, 6.2f, 9.89f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.89f, 6.14f, 9.63f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.63f, 5.97f, 9.46f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.46f, 5.71f, 9.4f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.4f, 5.4f, 9.46f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.46f, 5.09f, 9.63f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.63f, 4.83f, 9.89f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {9.89f, 4.66f, 10.2f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.2f, 4.6f, 10.51f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.51f, 4.66f, 10.77f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.77f, 4.83f, 10.94f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {10.94f, 5.09f, 11f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.2f, 5.4f, 13.14f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.14f, 5.71f, 12.97f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.97f, 5.97f, 12.71f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.71f, 6.14f, 12.4f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.4f, 6.2f, 12.09f, 6.14f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.09f, 6.14f, 11.83f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.83f, 5.97f, 11.66f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.66f, 5.71f, 11.6f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.6f, 5.4f, 11.66f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.66f, 5.09f, 11.83f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {11.83f, 4.83f, 12.09f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.09f, 4.66f, 12.4f, 4.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.4f, 4.6f, 12.71f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.71f, 4.66f, 12.97f, 4.83f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {12.97f, 4.83f, 13.14f, 5.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {13.14f, 5.09f, 13.2f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // Each polygon repeats, after two leading values, the same 16 vertices in the same order
        // as the matching ring of segments, so fill and outline line up. Moving a ring means
        // editing both arrays. The first three polygons carry 0.45 as the second value and the
        // last two carry 0.3, in step with the three "H" and two "T" labels.
        algPlaneSpec.Polys = new float[][] {
            new float[] {
                2f, 0.45f,
                4.4f, 5.4f,
                4.34f, 5.71f,
                4.17f, 5.97f,
                3.91f, 6.14f,
                3.6f, 6.2f,
                3.29f, 6.14f,
                3.03f, 5.97f,
                2.86f, 5.71f,
                2.8f, 5.4f,
                2.86f, 5.09f,
                3.03f, 4.83f,
                3.29f, 4.66f,
                3.6f, 4.6f,
                3.91f, 4.66f,
                4.17f, 4.83f,
                4.34f, 5.09f
            },
            new float[] {
                2f, 0.45f,
                6.6f, 5.4f,
                6.54f, 5.71f,
                6.37f, 5.97f,
                6.11f, 6.14f,
                5.8f, 6.2f,
                5.49f, 6.14f,
                5.23f, 5.97f,
                5.06f, 5.71f,
                5f, 5.4f,
                5.06f, 5.09f,
                5.23f, 4.83f,
                5.49f, 4.66f,
                5.8f, 4.6f,
                6.11f, 4.66f,
                6.37f, 4.83f,
                6.54f, 5.09f
            },
            new float[] {
                2f, 0.45f,
                8.8f, 5.4f,
                8.74f, 5.71f,
                8.57f, 5.97f,
                8.31f, 6.14f,
                8f, 6.2f,
                7.69f, 6.14f,
                7.43f, 5.97f,
                7.26f, 5.71f,
                7.2f, 5.4f,
                7.26f, 5.09f,
                7.43f, 4.83f,
                7.69f, 4.66f,
                8f, 4.6f,
                8.31f, 4.66f,
                8.57f, 4.83f,
                8.74f, 5.09f
            },
            new float[] {
                2f, 0.3f,
                11f, 5.4f,
                10.94f, 5.71f,
                10.77f, 5.97f,
                10.51f, 6.14f,
                10.2f, 6.2f,
                9.89f, 6.14f,
                9.63f, 5.97f,
                9.46f, 5.71f,
                9.4f, 5.4f,
                9.46f, 5.09f,
                9.63f, 4.83f,
                9.89f, 4.66f,
                10.2f, 4.6f,
                10.51f, 4.66f,
                10.77f, 4.83f,
                10.94f, 5.09f
            },
            new float[] {
                2f, 0.3f,
                13.2f, 5.4f,
                13.14f, 5.71f,
                12.97f, 5.97f,
                12.71f, 6.14f,
                12.4f, 6.2f,
                12.09f, 6.14f,
                11.83f, 5.97f,
                11.66f, 5.71f,
                11.6f, 5.4f,
                11.66f, 5.09f,
                11.83f, 4.83f,
                12.09f, 4.66f,
                12.4f, 4.6f,
                12.71f, 4.66f,
                12.97f, 4.83f,
                13.14f, 5.09f
            }
        };
        // The labels pair with TextPos rows by index: the first five are the ring letters and the
        // last two are the captions.
        algPlaneSpec.TextValues = new string[] {
            "H",
            "H",
            "H",
            "T",
            "T",
            "n = 5, p = 1/2, k = 3",
            "C(5,3) = 10 sequences × 1/32 each"
        };
        // The first two values of each row are plane coordinates. The five letters sit exactly on
        // the ring centres. The captions are centred at x = 8, one at y = 8.4 above the rings and
        // one at y = 2.6 below them, clear of the ring band from 4.6 to 6.2.
        algPlaneSpec.TextPos = new float[][] {
            new float[] {3.6f, 5.4f, 7f, 20f},
            new float[] {5.8f, 5.4f, 7f, 20f},
            new float[] {8f, 5.4f, 7f, 20f},
            new float[] {10.2f, 5.4f, 7f, 20f},
            new float[] {12.4f, 5.4f, 7f, 20f},
            new float[] {8f, 8.4f, 2f, 15f},
            new float[] {8f, 2.6f, 2f, 17f}
        };
        // The correct-answer index 0 points to "10/32", the choice the first feedback string
        // explains: 10 × 1/32 = 10/32 = 5/16. The other two choices are 3/32, which uses k = 3 in
        // place of the count 10, and 1/32, the chance of a single sequence.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "10/32",
            "3/32",
            "1/32"
        }, 0, "10 sequences × 1/32 each = 10/32 (which simplifies to 5/16).", "Multiply the number of successful sequences by the probability of one sequence.");
    }

    /// <summary>
    /// Builds practice stage 1: a text-only picture with no segments or polygons, just a heading
    /// and the four numbered conditions.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_3()
    {
        // The eyebrows "PRACTICE 1 OF 5" through "PRACTICE 5 OF 5" are fixed strings in Prob9_20_3
        // to Prob9_20_7, so adding, removing or reordering these stages means editing each count
        // by hand.
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What are the four requirements of a binomial experiment?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The heading is stored last, but it is drawn at the top because placement comes only from
        // the matching TextPos row, not from array order.
        algPlaneSpec.TextValues = new string[] {
            "1.  a fixed number of trials",
            "2.  two outcomes each time",
            "3.  the same probability every trial",
            "4.  independent trials",
            "A binomial experiment needs…"
        };
        // The four conditions step down by 1.5 units, from y = 7.4 to y = 2.9, below the heading
        // at y = 9, all centred on x = 8.
        algPlaneSpec.TextPos = new float[][] {
            new float[] {8f, 7.4f, 7f, 17f},
            new float[] {8f, 5.9f, 7f, 17f},
            new float[] {8f, 4.4f, 7f, 17f},
            new float[] {8f, 2.9f, 7f, 17f},
            new float[] {8f, 9f, 2f, 15f}
        };
        // Index 0 again marks the full four-condition answer. The first feedback string goes with
        // it, and the second sums up the required conditions.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "Fixed trials, two outcomes, same probability each time, independent trials",
            "Random trials, many outcomes, changing probability, dependent trials",
            "Fixed trials only"
        }, 0, "All four conditions must hold for an experiment to be binomial.", "A binomial experiment specifically needs fixed trials, two outcomes, constant probability, and independence.");
    }

    /// <summary>
    /// Builds practice stage 2: it lists every arrangement of two H and two T, so the six rows
    /// shown are exactly the C(4,2) = 6 arrangements the question asks about.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "What does C(n,k) represent in the binomial formula?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The six sequences are in alphabetical order with H before T. The three that begin with H
        // come first, then the three that begin with T. The seventh string is the heading.
        algPlaneSpec.TextValues = new string[] {
            "HHTT",
            "HTHT",
            "HTTH",
            "THHT",
            "THTH",
            "TTHH",
            "C(n, k): the ways to place k successes"
        };
        // Rows step down one unit from y = 7.6 to y = 2.6 at x = 8, with the heading above them at
        // y = 9.
        algPlaneSpec.TextPos = new float[][] {
            new float[] {8f, 7.6f, 2f, 20f},
            new float[] {8f, 6.6f, 2f, 20f},
            new float[] {8f, 5.6f, 2f, 20f},
            new float[] {8f, 4.6f, 7f, 20f},
            new float[] {8f, 3.6f, 7f, 20f},
            new float[] {8f, 2.6f, 7f, 20f},
            new float[] {8f, 9f, 2f, 15f}
        };
        // The first choice, index 0, is the counting meaning of C(n,k), and the first feedback
        // string restates it.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "The number of ways to arrange k successes among n trials",
            "The probability of one specific sequence",
            "The total number of trials"
        }, 0, "C(n,k) counts how many different sequences have exactly k successes.", "That describes p^k, not C(n,k).");
    }

    /// <summary>
    /// Builds practice stage 3: p^k and its one-line meaning, shown inside a framed rectangle.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "In the binomial formula, what does p^k represent?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Four segments trace the rectangle (2, 2.4) → (14, 2.4) → (14, 7.4) → (2, 7.4) and back
        // to the start. It is 12 by 5 units, centred on x = 8.
        algPlaneSpec.Segments = new float[][] {
            new float[] {2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // One polygon with the same four corners in the same order as the outline, placed after
        // the leading 2 and 0.1, fills the rectangle.
        algPlaneSpec.Polys = new float[][] {
            new float[] {
                2f,
                0.1f,
                2f,
                2.4f,
                14f,
                2.4f,
                14f,
                7.4f,
                2f,
                7.4f
            }
        };
        algPlaneSpec.TextValues = new string[] {
            "p^k",
            "the probability of k successes in ONE exact order"
        };
        // Both labels sit at x = 8, at y = 6.4 and y = 4.9, inside the frame's vertical span from
        // 2.4 to 7.4.
        algPlaneSpec.TextPos = new float[][] {
            new float[] {8f, 6.4f, 2f, 22f},
            new float[] {8f, 4.9f, 7f, 18f}
        };
        // Index 0 selects the "one specific order" reading. The wrong choices are the count of
        // arrangements and the number of failures.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "The probability of k successes happening, in one specific order",
            "The number of ways to arrange successes",
            "The number of failures"
        }, 0, "p^k is the probability of getting successes in that exact sequence.", "That describes C(n,k), not p^k.");
    }

    /// <summary>
    /// Builds practice stage 4: it reuses the same six-sequence list and row positions as
    /// Prob9_20_4 but swaps the heading for the question, so counting the rows gives the answer.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "For n=4, p=1/2, k=2: how many successful sequences are there (C(4,2))?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // These six strings are identical to the list in Prob9_20_4. Only the seventh entry, the
        // heading, differs between the two stages.
        algPlaneSpec.TextValues = new string[] {
            "HHTT",
            "HTHT",
            "HTTH",
            "THHT",
            "THTH",
            "TTHH",
            "n = 4, k = 2: how many sequences?"
        };
        algPlaneSpec.TextPos = new float[][] {
            new float[] {8f, 7.6f, 2f, 20f},
            new float[] {8f, 6.6f, 2f, 20f},
            new float[] {8f, 5.6f, 2f, 20f},
            new float[] {8f, 4.6f, 7f, 20f},
            new float[] {8f, 3.6f, 7f, 20f},
            new float[] {8f, 2.6f, 7f, 20f},
            new float[] {8f, 9f, 2f, 15f}
        };
        // C(4,2) = 4!/(2!·2!) = 24/4 = 6, which is the first choice and matches the six rows
        // drawn. The other choices, 4 and 8, are n and 2n.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "6",
            "4",
            "8"
        }, 0, "C(4,2) = 4!/(2!·2!) = 6.", "Calculate C(4,2) using the combination formula.");
    }

    /// <summary>
    /// Builds practice stage 5: the full binomial formula and the phrase "ways × chance of each
    /// way", inside the same framed rectangle as Prob9_20_5.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Prob9_20_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Why does the binomial formula combine combinations AND probability?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The outline and fill below repeat the rectangle from Prob9_20_5 value for value, so the
        // two stages look alike apart from their text.
        algPlaneSpec.Segments = new float[][] {
            new float[] {2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new float[] {2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        algPlaneSpec.Polys = new float[][] {
            new float[] {
                2f,
                0.1f,
                2f,
                2.4f,
                14f,
                2.4f,
                14f,
                7.4f,
                2f,
                7.4f
            }
        };
        // Applied to the CHECK stage's numbers, the formula gives C(5,3) · (1/2)^3 · (1/2)^2 = 10
        // · 1/8 · 1/4 = 10/32, the same result as that stage's correct answer.
        algPlaneSpec.TextValues = new string[] {
            "P(X = k) = C(n,k) · p^k · (1−p)^(n−k)",
            "ways × chance of each way"
        };
        // The formula sits at y = 6.4 and the gloss at y = 4.9, both centred on x = 8 inside the
        // frame.
        algPlaneSpec.TextPos = new float[][] {
            new float[] {8f, 6.4f, 2f, 19f},
            new float[] {8f, 4.9f, 7f, 15f}
        };
        // Index 0 is the "both the ways and the chance" answer. The second feedback string
        // explains why counting alone falls short.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[] {
            "Because you need both the number of ways it can happen and the chance of each way",
            "Because combinations alone are always the final answer",
            "Because probability alone ignores order completely"
        }, 0, "The formula multiplies how many ways it can happen by how likely each individual way is.", "Combinations alone only count arrangements — you still need the probability of each one.");
    }

    /// <summary>
    /// Every AdvancedLk method follows one shape: Teach first, then seven practice builders, then
    /// Complete last, nine stages in all. The builder prefix is offset by one: AdvancedL0 calls
    /// Adv10_1_*, and AdvancedL11 calls Adv10_12_*.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL0()
    {
        // The Teach stage takes an eyebrow, a title and two paragraphs. Using its addition rule,
        // (2 + 3i) + (1 − i) = 3 + 2i, since the real parts give 2 + 1 and the imaginary parts
        // give 3 − 1.
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Enter the Complex Plane", "A complex number lives on a whole plane: a horizontal real axis and a vertical imaginary axis, like a map.", "The imaginary unit is i = √−1, so a complex number a + bi has a real part a and an imaginary part b. To add, add the real parts and the imaginary parts separately."),
            Adv10_1_1(),
            Adv10_1_2(),
            Adv10_1_3(),
            Adv10_1_4(),
            Adv10_1_5(),
            Adv10_1_6(),
            Adv10_1_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Complex Numbers")
        };
    }

    /// <summary>
    /// Matrices lesson. As in the teaching text, 2 rows by 3 columns is written 2 × 3, and a 2 × 2
    /// matrix is square because its row and column counts are equal.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL1()
    {
        // The Complete stage takes an icon and a title. All twelve lessons here use the same icon,
        // and only the title differs.
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "A Grid of Numbers", "A matrix is a rectangular grid of numbers arranged in rows (left to right) and columns (top to bottom).", "Its size is written rows × columns, so 2 rows and 3 columns is a 2 × 3 matrix. One row is a row matrix, one column is a column matrix, and equal rows and columns make a square matrix."),
            Adv10_2_1(),
            Adv10_2_2(),
            Adv10_2_3(),
            Adv10_2_4(),
            Adv10_2_5(),
            Adv10_2_6(),
            Adv10_2_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Matrices")
        };
    }

    /// <summary>
    /// Matrix operations lesson. Under entry-by-entry addition, [1 2] + [3 4] = [4 6], and a 2 × 2
    /// matrix cannot be added to a 2 × 3 one because their sizes differ.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL2()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Matrix Addition", "Matrices add position by position: the entry in row 1, column 1 of A adds only to the entry in row 1, column 1 of B.", "That only works when both matrices have exactly the same dimensions. Subtraction works the same way, and multiplying by a scalar multiplies every entry."),
            Adv10_3_1(),
            Adv10_3_2(),
            Adv10_3_3(),
            Adv10_3_4(),
            Adv10_3_5(),
            Adv10_3_6(),
            Adv10_3_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Matrix Operations")
        };
    }

    /// <summary>
    /// Determinants lesson. With det = a·d − b·c, [2 1; 1 3] gives 2·3 − 1·1 = 5, while [1 2; 2 4]
    /// gives 4 − 4 = 0, the singular case the text describes.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL3()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "A Matrix Reshapes Space", "A matrix can stretch and tilt a square into a parallelogram. The determinant tells you how much the area changed.", "For [a b; c d], det = a·d − b·c: multiply the diagonals, then subtract. When det = 0 the shape collapses flat and the matrix is called singular."),
            Adv10_4_1(),
            Adv10_4_2(),
            Adv10_4_3(),
            Adv10_4_4(),
            Adv10_4_5(),
            Adv10_4_6(),
            Adv10_4_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Determinants")
        };
    }

    /// <summary>
    /// Limits lesson. For f(x) = x², the values approach 4 from both sides: 1.9² = 3.61 and 2.1² =
    /// 4.41. That matches the stated limit at x → 2.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL4()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Getting Closer and Closer", "As x slides toward 2 along f(x) = x², the values f(x) settle on a single number, even though x never has to land on 2.", "We write lim (x→2) x² = 4. A limit can exist where the function is undefined, but if the left and right sides disagree, the limit does not exist."),
            Adv10_5_1(),
            Adv10_5_2(),
            Adv10_5_3(),
            Adv10_5_4(),
            Adv10_5_5(),
            Adv10_5_6(),
            Adv10_5_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Limits")
        };
    }

    /// <summary>
    /// Continuity lesson. The teaching text lists three conditions, all of which must hold at x =
    /// a. Failing any one of them, such as a hole where f(a) is undefined, breaks continuity there.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL5()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Without Lifting Your Pen", "A continuous function can be traced from end to end without lifting your pen: no holes, jumps, or breaks.", "f is continuous at x = a only when all three hold: f(a) exists, lim (x→a) f(x) exists, and the two values are equal."),
            Adv10_6_1(),
            Adv10_6_2(),
            Adv10_6_3(),
            Adv10_6_4(),
            Adv10_6_5(),
            Adv10_6_6(),
            Adv10_6_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Continuity")
        };
    }

    /// <summary>
    /// Derivatives lesson. For f(x) = x², the difference quotient is ((x + h)² − x²)/h = (2xh +
    /// h²)/h = 2x + h, which tends to 2x as h → 0, matching the stated result.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL6()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Secant Becomes Tangent", "A secant line joins two points on a curve. As the second point slides toward the first, the secant settles into the tangent line.", "That limiting slope is the derivative: f'(x) = lim (h→0) [f(x+h) − f(x)] / h, also written dy/dx. For f(x) = x², f'(x) = 2x."),
            Adv10_7_1(),
            Adv10_7_2(),
            Adv10_7_3(),
            Adv10_7_4(),
            Adv10_7_5(),
            Adv10_7_6(),
            Adv10_7_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Derivatives")
        };
    }

    /// <summary>
    /// Rules lesson. Under the power rule, x³ becomes 3x²; under the sum rule with a constant, x² +
    /// 5 becomes 2x + 0 = 2x.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL7()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "The Rule Book", "Instead of the limit definition every time, we use patterns. Power rule: d/dx x^n = n · x^(n−1) — the exponent drops down in front, then the power goes down by one.", "Sum rule: differentiate each term separately and add. The derivative of a constant is 0. Nested functions use the chain rule: outside derivative times inside derivative."),
            Adv10_8_1(),
            Adv10_8_2(),
            Adv10_8_3(),
            Adv10_8_4(),
            Adv10_8_5(),
            Adv10_8_6(),
            Adv10_8_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Rules of Differentiation")
        };
    }

    /// <summary>
    /// Motion lesson. If s(t) = t², then v(t) = 2t and a(t) = 2. Also, f(x) = x² has f'(0) = 0, a
    /// critical point that is a valley.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL8()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Derivatives Describe Motion", "Position tells you where something is. Its derivative, velocity, tells you how fast and in which direction it moves.", "v(t) = s'(t) and a(t) = v'(t). Where f'(x) > 0 a function is increasing, where f'(x) < 0 it is decreasing, and where f'(x) = 0 it has a critical point, often a peak or a valley."),
            Adv10_9_1(),
            Adv10_9_2(),
            Adv10_9_3(),
            Adv10_9_4(),
            Adv10_9_5(),
            Adv10_9_6(),
            Adv10_9_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Applications of Derivatives")
        };
    }

    /// <summary>
    /// Optimization lesson. 40 m of fence gives 2x + 2y = 40, so y = 20 − x. A'(x) = 20 − 2x = 0 at
    /// x = 10, which makes y = 10 and the area 100 m².
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL9()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "The Maximum Treasure Problem", "With 40 m of fencing, which rectangle encloses the most area? Turn it into one function: y = 20 − x, so A(x) = x(20 − x) = 20x − x².", "At a peak the tangent line is flat, so set A'(x) = 0 and solve: 20 − 2x = 0 gives x = 10. Then check that the answer makes sense for the real problem."),
            Adv10_10_1(),
            Adv10_10_2(),
            Adv10_10_3(),
            Adv10_10_4(),
            Adv10_10_5(),
            Adv10_10_6(),
            Adv10_10_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Optimization")
        };
    }

    /// <summary>
    /// Integrals lesson. The stated area follows from x³/3 evaluated from 0 to 2: 8/3 − 0 = 2.667
    /// to three decimals.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL10()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Building an Area from Rectangles", "The area under f(x) = x² from 0 to 2 is curved and hard to measure, but thin rectangles approximate it. More, thinner rectangles get closer to the exact area.", "As the width dx shrinks toward 0, the sum becomes an integral: ∫[0→2] x² dx = 8/3 ≈ 2.667. The ∫ symbol is an elongated S for sum."),
            Adv10_11_1(),
            Adv10_11_2(),
            Adv10_11_3(),
            Adv10_11_4(),
            Adv10_11_5(),
            Adv10_11_6(),
            Adv10_11_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Integrals")
        };
    }

    /// <summary>
    /// Definite integrals lesson. Swapping bounds flips the sign, so ∫[2→0] x² dx = −8/3, the
    /// negative of the previous lesson's value.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] AdvancedL11()
    {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "A Region Between Two Boundaries", "A definite integral measures the accumulated area between two specific x-values: a lower bound a and an upper bound b.", "The result is a number. Area above the axis counts as positive and area below counts as negative (signed area). Swapping the bounds flips the sign."),
            Adv10_12_1(),
            Adv10_12_2(),
            Adv10_12_3(),
            Adv10_12_4(),
            Adv10_12_5(),
            Adv10_12_6(),
            Adv10_12_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🧮", "Lesson Complete: Definite Integrals")
        };
    }
}
