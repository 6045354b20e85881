/*
 * Builds fixed lesson stages for a geometry track: six Law of Cosines stages, then one
 * transformation lab and six transformation multiple-choice stages. Each static method fills an
 * AlgPlaneSpec with hand-placed drawing data. It passes that spec to a LessonStageData factory
 * along with a badge, a question, answer choices and feedback text, and returns the result; no
 * method reads or writes shared state. The Law of Cosines figures are drawn to scale, so the side
 * ratios and marked angles in the coordinates agree with the numbers in each question. The
 * transformation stages place the original and its image at coordinates that agree with the
 * correct choice.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    //geometry track

    private static LessonStageData Geo6_36_2()
    {
        // Every stage here passes correct 0, so the correct choice must stay first in its
        // choices list whenever the choices are edited.
        const string badge = "CHECK";
        // The figure shows a 50° angle and sides 6 and 8, but the question asks only about the
        // rule, so those numbers serve as a sample of the inputs the law needs.
        const string question = "The Law of Cosines requires knowing which two things?";
        // Vertices are listed in the order C, A, B, matching the first three TextValues and
        // TextPos entries. CA spans 11.84 units and CB about 8.88 (5.71 across, 6.80 up), a ratio
        // of 8:6, and atan(6.80 / 5.71) is about 50°, so the drawing matches its labels. The short
        // segments trace an arc of radius 0.9 around C to mark the angle.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 2.080f, 1.400f, 2f, 0f }, new float[] { 13.920f, 1.400f, 2f, 0f }, new float[] { 7.790f, 8.200f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 2.080f, 1.400f, 13.920f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.920f, 1.400f, 7.790f, 8.200f, 0, 0, 0, 0, 0, 0 },
                new float[] { 7.790f, 8.200f, 2.080f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.980f, 1.400f, 2.980f, 1.500f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.980f, 1.500f, 2.960f, 1.590f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.960f, 1.590f, 2.930f, 1.690f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.930f, 1.690f, 2.900f, 1.780f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.900f, 1.780f, 2.850f, 1.870f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.850f, 1.870f, 2.800f, 1.950f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.800f, 1.950f, 2.730f, 2.020f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.730f, 2.020f, 2.660f, 2.090f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 2.080f, 1.400f, 13.920f, 1.400f, 7.790f, 8.200f } },
            TextValues = new string[] { "C", "A", "B", "50°", "b = 8", "a = 6", "c" },
            TextPos = new float[][] {
                new float[] { 1.580f, 0.800f, 7f, 16f }, new float[] { 14.520f, 0.900f, 7f, 16f }, new float[] { 7.770f, 8.900f, 7f, 16f },
                new float[] { 3.580f, 2.100f, 2f, 15f }, new float[] { 8.000f, 0.700f, 0f, 15f }, new float[] { 4.090f, 5.120f, 0f, 15f },
                new float[] { 11.790f, 5.160f, 2f, 15f }
            }
        };
        // The wrong message restates the rule, so a learner who picked either distractor sees what
        // the law needs.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "Two sides and the angle between them", "Three angles", "Three sides only" }, correct: 0,
            correctMsg: "Correct!", wrongMsg: "Remember: two sides and the included angle.");
    }

    /// <summary>
    /// Right-angle case: with C = 90° the cosine term drops out, so c² = 36 + 64 = 100 and c = 10.
    /// </summary>
    private static LessonStageData Geo6_36_3()
    {
        // Badges count from 1 OF 5 up to 5 OF 5 across Geo6_36_3 to Geo6_36_7, so they must be
        // renumbered together if a stage is added or removed.
        const string badge = "PRACTICE 1 OF 5";
        // No cosine value is given because cos 90° = 0 removes the 2ab cos C term.
        const string question = "If a = 6, b = 8, and C = 90°, what is c?";
        // C sits at (3.47, 1.40) with A directly to its right and B directly above it, so the
        // right angle is exact. CA = 9.06 and CB = 6.80 keep the 8:6 ratio. The arc of radius 0.9
        // runs from (4.37, 1.40) to (3.47, 2.30), a quarter circle.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 3.470f, 1.400f, 2f, 0f }, new float[] { 12.530f, 1.400f, 2f, 0f }, new float[] { 3.470f, 8.200f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 3.470f, 1.400f, 12.530f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12.530f, 1.400f, 3.470f, 8.200f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.470f, 8.200f, 3.470f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.370f, 1.400f, 4.360f, 1.510f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.360f, 1.510f, 4.340f, 1.620f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.340f, 1.620f, 4.310f, 1.720f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.310f, 1.720f, 4.260f, 1.820f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.260f, 1.820f, 4.210f, 1.910f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.210f, 1.910f, 4.140f, 2.000f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.140f, 2.000f, 4.060f, 2.070f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.060f, 2.070f, 3.980f, 2.140f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.980f, 2.140f, 3.880f, 2.200f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.880f, 2.200f, 3.790f, 2.240f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.790f, 2.240f, 3.680f, 2.270f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.680f, 2.270f, 3.580f, 2.290f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.580f, 2.290f, 3.470f, 2.300f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 3.470f, 1.400f, 12.530f, 1.400f, 3.470f, 8.200f } },
            TextValues = new string[] { "C", "A", "B", "90°", "b = 8", "a = 6", "c = ?" },
            TextPos = new float[][] {
                new float[] { 2.970f, 0.800f, 7f, 16f }, new float[] { 13.130f, 0.900f, 7f, 16f }, new float[] { 3.080f, 8.780f, 7f, 16f },
                new float[] { 4.630f, 2.570f, 2f, 15f }, new float[] { 8.000f, 0.700f, 0f, 15f }, new float[] { 2.620f, 5.120f, 0f, 15f },
                new float[] { 8.800f, 5.400f, 2f, 15f }
            }
        };
        // The distractors match common slips: 14 is a + b and 48 is a × b.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "10", "14", "48" }, correct: 0,
            correctMsg: "Correct! At 90°, this is just the Pythagorean theorem.", wrongMsg: "At exactly 90° the Law of Cosines simplifies to a familiar formula.");
    }

    /// <summary>
    /// Acute-angle case: c² = 3² + 8² − 2 × 3 × 8 × 0.5 = 9 + 64 − 24 = 49, so c = 7.
    /// </summary>
    private static LessonStageData Geo6_36_4()
    {
        const string badge = "PRACTICE 2 OF 5";
        // The question states cos 60° so the learner can finish without a calculator.
        const string question = "If a = 3, b = 8, and C = 60° (cos 60° = 0.5), what is c?";
        // CA spans 12.40 units, and CB runs 2.32 across and 4.02 up, which is about 4.64 long,
        // giving a ratio of 8:3. atan(4.02 / 2.32) is about 60°, which matches the angle labelled
        // at C.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 1.800f, 2.790f, 2f, 0f }, new float[] { 14.200f, 2.790f, 2f, 0f }, new float[] { 4.120f, 6.810f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 1.800f, 2.790f, 14.200f, 2.790f, 0, 0, 0, 0, 0, 0 },
                new float[] { 14.200f, 2.790f, 4.120f, 6.810f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.120f, 6.810f, 1.800f, 2.790f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2.700f, 2.790f, 2.690f, 2.890f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.690f, 2.890f, 2.680f, 2.990f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.680f, 2.990f, 2.650f, 3.090f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.650f, 3.090f, 2.600f, 3.190f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.600f, 3.190f, 2.550f, 3.280f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.550f, 3.280f, 2.490f, 3.360f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.490f, 3.360f, 2.420f, 3.440f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.420f, 3.440f, 2.340f, 3.510f, 2, 0, 0, 0, 0, 0 },
                new float[] { 2.340f, 3.510f, 2.250f, 3.570f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 1.800f, 2.790f, 14.200f, 2.790f, 4.120f, 6.810f } },
            TextValues = new string[] { "C", "A", "B", "60°", "b = 8", "a = 3", "c = ?" },
            TextPos = new float[][] {
                new float[] { 1.300f, 2.190f, 7f, 16f }, new float[] { 14.800f, 2.290f, 7f, 16f }, new float[] { 3.640f, 7.320f, 7f, 16f },
                new float[] { 3.230f, 3.610f, 2f, 15f }, new float[] { 8.000f, 2.090f, 0f, 15f }, new float[] { 2.080f, 4.960f, 0f, 15f },
                new float[] { 10.130f, 5.060f, 2f, 15f }
            }
        };
        // Distractor 11 is a + b and 5 is b − a. The wrong message spells out the substitution but
        // leaves the result for the learner.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "7", "11", "5" }, correct: 0,
            correctMsg: "Correct — 9 + 64 − 24 = 49, and √49 = 7.", wrongMsg: "c² = 9 + 64 − 2 × 3 × 8 × 0.5.");
    }

    /// <summary>
    /// Obtuse-angle case: the negative cosine turns the subtraction into an addition. c² = 9 + 25 −
    /// 2 × 3 × 5 × (−0.5) = 49, so c = 7.
    /// </summary>
    private static LessonStageData Geo6_36_5()
    {
        const string badge = "PRACTICE 3 OF 5";
        const string question = "If a = 3, b = 5, and C = 120° (cos 120° = −0.5), what is c?";
        // B lies left of C, so the angle at C opens past 90°. CB runs −2.86 across and 4.96 up,
        // about 5.72 long, against CA = 9.54, a ratio of 5:3. The arc starts at (5.56, 2.32),
        // curls over C and ends at (4.21, 3.10), on the side toward B.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 4.660f, 2.320f, 2f, 0f }, new float[] { 14.200f, 2.320f, 2f, 0f }, new float[] { 1.800f, 7.280f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 4.660f, 2.320f, 14.200f, 2.320f, 0, 0, 0, 0, 0, 0 },
                new float[] { 14.200f, 2.320f, 1.800f, 7.280f, 0, 0, 0, 0, 0, 0 },
                new float[] { 1.800f, 7.280f, 4.660f, 2.320f, 0, 0, 0, 0, 0, 0 },
                new float[] { 5.560f, 2.320f, 5.560f, 2.430f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.560f, 2.430f, 5.540f, 2.530f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.540f, 2.530f, 5.510f, 2.630f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.510f, 2.630f, 5.470f, 2.730f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.470f, 2.730f, 5.410f, 2.820f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.410f, 2.820f, 5.350f, 2.900f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.350f, 2.900f, 5.280f, 2.980f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.280f, 2.980f, 5.200f, 3.040f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.200f, 3.040f, 5.110f, 3.100f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.110f, 3.100f, 5.020f, 3.150f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.020f, 3.150f, 4.920f, 3.180f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.920f, 3.180f, 4.820f, 3.210f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.820f, 3.210f, 4.710f, 3.220f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.710f, 3.220f, 4.610f, 3.220f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.610f, 3.220f, 4.510f, 3.210f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.510f, 3.210f, 4.400f, 3.180f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.400f, 3.180f, 4.310f, 3.150f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.310f, 3.150f, 4.210f, 3.100f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4.660f, 2.320f, 14.200f, 2.320f, 1.800f, 7.280f } },
            TextValues = new string[] { "C", "A", "B", "120°", "b = 5", "a = 3", "c = ?" },
            TextPos = new float[][] {
                new float[] { 4.160f, 1.720f, 7f, 16f }, new float[] { 14.800f, 1.820f, 7f, 16f }, new float[] { 1.210f, 7.660f, 7f, 16f },
                new float[] { 5.490f, 3.750f, 2f, 15f }, new float[] { 9.430f, 1.620f, 0f, 15f }, new float[] { 2.350f, 5.000f, 0f, 15f },
                new float[] { 8.800f, 5.400f, 2f, 15f }
            }
        };
        // Choice 8 is a + b, while 7 matches the arithmetic in the correct message.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "7", "4", "8" }, correct: 0,
            correctMsg: "Correct — 9 + 25 + 15 = 49, and √49 = 7.", wrongMsg: "Careful with the negative cosine: minus a negative adds.");
    }

    /// <summary>
    /// Isosceles case with a 60° angle at C: c² = 25 + 25 − 25 = 25, so all three sides equal 5.
    /// </summary>
    private static LessonStageData Geo6_36_6()
    {
        const string badge = "PRACTICE 4 OF 5";
        const string question = "If a = 5, b = 5, and C = 60° (cos 60° = 0.5), what is c?";
        // CA = 7.86 and CB = √(3.93² + 6.80²) ≈ 7.85, so the two given sides are drawn equal. B
        // sits above the midpoint of CA at x = 8.00, which makes the figure equilateral.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 4.070f, 1.400f, 2f, 0f }, new float[] { 11.930f, 1.400f, 2f, 0f }, new float[] { 8.000f, 8.200f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 4.070f, 1.400f, 11.930f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 11.930f, 1.400f, 8.000f, 8.200f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.000f, 8.200f, 4.070f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.970f, 1.400f, 4.970f, 1.500f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.970f, 1.500f, 4.950f, 1.610f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.950f, 1.610f, 4.920f, 1.710f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.920f, 1.710f, 4.880f, 1.800f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.880f, 1.800f, 4.830f, 1.890f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.830f, 1.890f, 4.760f, 1.980f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.760f, 1.980f, 4.690f, 2.050f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.690f, 2.050f, 4.610f, 2.120f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.610f, 2.120f, 4.520f, 2.180f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4.070f, 1.400f, 11.930f, 1.400f, 8.000f, 8.200f } },
            TextValues = new string[] { "C", "A", "B", "60°", "b = 5", "a = 5", "c = ?" },
            TextPos = new float[][] {
                new float[] { 3.570f, 0.800f, 7f, 16f }, new float[] { 12.530f, 0.900f, 7f, 16f }, new float[] { 8.000f, 8.900f, 7f, 16f },
                new float[] { 5.500f, 2.230f, 2f, 15f }, new float[] { 8.000f, 0.700f, 0f, 15f }, new float[] { 5.260f, 5.250f, 0f, 15f },
                new float[] { 10.830f, 5.300f, 2f, 15f }
            }
        };
        // Distractor 10 is a + b. The wrong message shows the substitution with 2 × 5 × 5 already
        // folded into 2 × 25.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "5", "10", "7" }, correct: 0,
            correctMsg: "Correct — 25 + 25 − 25 = 25, so c = 5.", wrongMsg: "c² = 25 + 25 − 2 × 25 × 0.5.");
    }

    /// <summary>
    /// Right isosceles case: with C = 90°, c² = 1 + 1 = 2, so the answer stays a radical.
    /// </summary>
    private static LessonStageData Geo6_36_7()
    {
        const string badge = "PRACTICE 5 OF 5";
        const string question = "If a = 1, b = 1, and C = 90°, what is c?";
        // Both legs span 6.80 plane units from C at (4.60, 1.40), so one unit of the question is
        // drawn as 6.80 units on the plane.
        var alg = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 4.600f, 1.400f, 2f, 0f }, new float[] { 11.400f, 1.400f, 2f, 0f }, new float[] { 4.600f, 8.200f, 2f, 0f }
            },
            Segments = new float[][] {
                new float[] { 4.600f, 1.400f, 11.400f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 11.400f, 1.400f, 4.600f, 8.200f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.600f, 8.200f, 4.600f, 1.400f, 0, 0, 0, 0, 0, 0 },
                new float[] { 5.500f, 1.400f, 5.490f, 1.510f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.490f, 1.510f, 5.470f, 1.620f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.470f, 1.620f, 5.440f, 1.720f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.440f, 1.720f, 5.400f, 1.820f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.400f, 1.820f, 5.340f, 1.910f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.340f, 1.910f, 5.270f, 2.000f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.270f, 2.000f, 5.200f, 2.070f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.200f, 2.070f, 5.110f, 2.140f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.110f, 2.140f, 5.020f, 2.200f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.020f, 2.200f, 4.920f, 2.240f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.920f, 2.240f, 4.820f, 2.270f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.820f, 2.270f, 4.710f, 2.290f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.710f, 2.290f, 4.600f, 2.300f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.25f, 4.600f, 1.400f, 11.400f, 1.400f, 4.600f, 8.200f } },
            TextValues = new string[] { "C", "A", "B", "90°", "b = 1", "a = 1", "c = ?" },
            TextPos = new float[][] {
                new float[] { 4.100f, 0.800f, 7f, 16f }, new float[] { 12.000f, 0.900f, 7f, 16f }, new float[] { 4.290f, 8.830f, 7f, 16f },
                new float[] { 5.770f, 2.570f, 2f, 15f }, new float[] { 8.000f, 0.700f, 0f, 15f }, new float[] { 3.800f, 5.200f, 0f, 15f },
                new float[] { 8.710f, 5.510f, 2f, 15f }
            }
        };
        // Distractor 2 is c² left without its square root, and 1 repeats a leg length.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "√2", "2", "1" }, correct: 0,
            correctMsg: "Correct — 1 + 1 = 2, so c = √2.", wrongMsg: "Use c² = a² + b².");
    }

    /// <summary>
    /// The success text restates 90 and 1.5, the first two entries of targets. Keep the text and the
    /// values in step if either changes.
    /// </summary>
    private static LessonStageData Geo6_37_1()
    {
        // The plane passed here sets only its bounds, size, zoom and Geo flag. It has no points,
        // segments, polygons or labels, and action is passed as null.
        return LessonStageData.AlGeoLab("TRY IT", "Rotate and scale the purple triangle until it sits on the gold outline.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            mode: 8, variant: 0, code: 0,
            targets: new float[] { 90f, 1.5f, 0 }, sliders: new[] { 0, 24, 0, 2, 8, 4 },
            doneMsg: "Matched! A rotation of 90° and a dilation of × 1.5.", action: null);
    }

    /// <summary>
    /// The larger triangle is the smaller one scaled by 2 about the origin: (1, 1), (3, 1) and (1,
    /// 2.5) become (2, 2), (6, 2) and (2, 5).
    /// </summary>
    private static LessonStageData Geo6_37_2()
    {
        const string badge = "CHECK";
        const string question = "Which transformation is the only one that changes a shape's size?";
        // This transformation set uses a plane centred on the origin with coloured axes in place
        // of the Geo flag. The height rises to 390 so that 520:390 keeps the 16:12 ratio of the x
        // and y ranges, just as 520:325 matches the 16:10 plane of the Law of Cosines stages.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Segments = new float[][] {
                new float[] { 1f, 1f, 3f, 1f, 0, 0, 0, 0, 0, 0 }, new float[] { 3f, 1f, 1f, 2.5f, 0, 0, 0, 0, 0, 0 }, new float[] { 1f, 2.5f, 1f, 1f, 0, 0, 0, 0, 0, 0 },
                new float[] { 2f, 2f, 6f, 2f, 2, 0, 0, 0, 0, 0 }, new float[] { 6f, 2f, 2f, 5f, 2, 0, 0, 0, 0, 0 }, new float[] { 2f, 5f, 2f, 2f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1f, 0.3f, 1f, 1f, 3f, 1f, 1f, 2.5f }, new float[] { 2f, 0.25f, 2f, 2f, 6f, 2f, 2f, 5f } },
            TextValues = new string[] { "only one of the moves makes it bigger" },
            TextPos = new float[][] { new float[] { -3.6f, -2.4f, 6f, 13f } }
        };
        // Translation and rotation both keep side lengths, which sets them apart from the correct
        // answer.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "Dilation", "Translation", "Rotation" }, correct: 0,
            correctMsg: "Correct!", wrongMsg: "Play through each one and watch closely.");
    }

    /// <summary>
    /// The image triangle negates every x of the original: (2, 1), (5, 1) and (2, 4) become (−2,
    /// 1), (−5, 1) and (−2, 4). That is a reflection across x = 0.
    /// </summary>
    private static LessonStageData Geo6_37_3()
    {
        const string badge = "PRACTICE 1 OF 5";
        const string question = "A triangle is flipped across a vertical line. What transformation is this?";
        // The seventh segment draws the mirror line along x = 0 from y = −5.5 to 5.5, inside the
        // ±6 y range. Each Polys entry repeats its triangle's three vertices after two leading
        // values, so moving a triangle means editing both its segments and its polygon.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Segments = new float[][] {
                new float[] { 2f, 1f, 5f, 1f, 0, 0, 0, 0, 0, 0 }, new float[] { 5f, 1f, 2f, 4f, 0, 0, 0, 0, 0, 0 }, new float[] { 2f, 4f, 2f, 1f, 0, 0, 0, 0, 0, 0 },
                new float[] { -2f, 1f, -5f, 1f, 2, 0, 0, 0, 0, 0 }, new float[] { -5f, 1f, -2f, 4f, 2, 0, 0, 0, 0, 0 }, new float[] { -2f, 4f, -2f, 1f, 2, 0, 0, 0, 0, 0 },
                new float[] { 0f, -5.5f, 0f, 5.5f, 3, 0, 0, 0, 0, 1 }
            },
            Polys = new float[][] { new float[] { 1f, 0.3f, 2f, 1f, 5f, 1f, 2f, 4f }, new float[] { 2f, 0.25f, -2f, 1f, -5f, 1f, -2f, 4f } }
        };
        // Rotation and dilation are the distractors, and the wrong message points toward the
        // mirror image.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "Reflection", "Rotation", "Dilation" }, correct: 0,
            correctMsg: "Correct! Flipping across a line is a reflection.", wrongMsg: "Think about what a mirror does to an image.");
    }

    /// <summary>
    /// Reflecting across the y-axis sends (x, y) to (−x, y), so (2, 3) lands at (−2, 3), which is
    /// the second point drawn.
    /// </summary>
    private static LessonStageData Geo6_37_4()
    {
        const string badge = "PRACTICE 2 OF 5";
        const string question = "Point (2, 3) is reflected across the y-axis. Where does it land?";
        // The "?" label at (−1.1, 3.6) sits just above and right of the image point, so the answer
        // is marked on the plane without being written out.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Points = new float[][] { new float[] { 2f, 3f, 2f, 1f }, new float[] { -2f, 3f, 0f, 0f } },
            Segments = new float[][] { new float[] { 0f, -5.5f, 0f, 5.5f, 3, 0, 0, 0, 0, 1 } },
            TextValues = new string[] { "?" },
            TextPos = new float[][] { new float[] { -1.1f, 3.6f, 0f, 20f } }
        };
        // Distractor (2, −3) is the x-axis reflection and (−2, −3) is the 180° rotation, the other
        // two sign flips.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "(−2, 3)", "(2, −3)", "(−2, −3)" }, correct: 0,
            correctMsg: "Correct — x changes sign.", wrongMsg: "Reflecting across the y-axis flips the sign of x.");
    }

    /// <summary>
    /// Reflecting across the x-axis sends (x, y) to (x, −y), so (4, 5) lands at (4, −5).
    /// </summary>
    private static LessonStageData Geo6_37_5()
    {
        const string badge = "PRACTICE 3 OF 5";
        const string question = "Point (4, 5) is reflected across the x-axis. Where does it land?";
        // The mirror line runs along y = 0 from x = −7.5 to 7.5, and the "?" at (4.9, −4.4) sits
        // beside the image point.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Points = new float[][] { new float[] { 4f, 5f, 2f, 1f }, new float[] { 4f, -5f, 0f, 0f } },
            Segments = new float[][] { new float[] { -7.5f, 0f, 7.5f, 0f, 3, 0, 0, 0, 0, 1 } },
            TextValues = new string[] { "?" },
            TextPos = new float[][] { new float[] { 4.9f, -4.4f, 0f, 20f } }
        };
        // Distractor (−4, 5) is the y-axis reflection, and (5, 4) swaps the coordinates.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "(4, −5)", "(−4, 5)", "(5, 4)" }, correct: 0,
            correctMsg: "Correct — y changes sign.", wrongMsg: "Reflecting across the x-axis flips the sign of y.");
    }

    /// <summary>
    /// Moving right 3 adds to x and moving down 1 subtracts from y: (2 + 3, 3 − 1) = (5, 2).
    /// </summary>
    private static LessonStageData Geo6_37_6()
    {
        const string badge = "PRACTICE 4 OF 5";
        const string question = "Point (2, 3) is translated 3 right and 1 down. Where does it land?";
        // A single segment joins the start (2, 3) to the image (5, 2), so the slide appears as one
        // straight move.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Points = new float[][] { new float[] { 2f, 3f, 2f, 1f }, new float[] { 5f, 2f, 0f, 0f } },
            Segments = new float[][] { new float[] { 2f, 3f, 5f, 2f, 6, 0, 0, 0, 0, 1 } },
            TextValues = new string[] { "?" },
            TextPos = new float[][] { new float[] { 5.9f, 2.6f, 0f, 20f } }
        };
        // Distractor (−1, 4) applies both shifts in the wrong direction, and (5, 4) moves y up
        // instead of down.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "(5, 2)", "(−1, 4)", "(5, 4)" }, correct: 0,
            correctMsg: "Correct — (2 + 3, 3 − 1).", wrongMsg: "Add 3 to x and subtract 1 from y.");
    }

    /// <summary>
    /// A 180° turn about the origin sends (x, y) to (−x, −y), so (3, −2) lands at (−3, 2).
    /// </summary>
    private static LessonStageData Geo6_37_7()
    {
        const string badge = "PRACTICE 5 OF 5";
        const string question = "Point (3, −2) is rotated 180° about the origin. Where does it land?";
        // The segment from (3, −2) to (−3, 2) has its midpoint at the origin, which is the centre
        // of the turn.
        var alg = new AlgPlaneSpec { XMin = -8f, XMax = 8f, YMin = -6f, YMax = 6f, Width = 520f, Height = 390f, Zoom = 1.35f, ColoredAxes = true,
            Points = new float[][] { new float[] { 3f, -2f, 2f, 1f }, new float[] { -3f, 2f, 0f, 0f } },
            Segments = new float[][] { new float[] { 3f, -2f, -3f, 2f, 6, 0, 0, 0, 0, 1 } },
            TextValues = new string[] { "?" },
            TextPos = new float[][] { new float[] { -2.1f, 2.6f, 0f, 20f } }
        };
        // Distractor (3, 2) flips only y and (−3, −2) flips only x, the single reflections a
        // learner may confuse with the turn.
        return LessonStageData.AlGraphChoice(badge, question, "", alg,
            choices: new[] { "(−3, 2)", "(3, 2)", "(−3, −2)" }, correct: 0,
            correctMsg: "Correct — both signs flip.", wrongMsg: "A 180° turn flips both signs.");
    }


}
