/*
 * Builds lesson stages for a mass-and-capacity unit, with one static parameterless method per
 * stage, each returning a fresh LessonStageData. Every method sets string constants for the header
 * and question. It then describes a figure as an AlgPlaneSpec over the same 0–16 by 0–10
 * coordinate range, drawn at 520 by 325 with zoom 1.35 and Geo on, and passes both to a
 * LessonStageData factory. Six of the seven stages go through AlGraphChoice and one through
 * AlGeoLab. The methods share no state and can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    /// <summary>
    /// Mass practice stage. After the first two values of each Polys row, its vertices repeat the
    /// matching segment loop point for point, so each fill lines up with its outline. The first row
    /// follows the group 5 loop, the second the group 6 loop, and the last two the two small
    /// circles. The four labels and four TextPos rows are listed in the same order. Each row's
    /// first two values put "Earth" and "Moon" at the loop centres and the mass labels at y 8.6,
    /// above each small circle.
    /// </summary>
    static LessonStageData Meas7_3_7() {
        const string eyebrow = "PRACTICE 5 OF 5", question = "If your mass is 50 kg, does that number change when you travel to the Moon?", body = "";
        // Each segment row holds ten values, and the first four are start and end points in plane
        // coordinates. The fifth value groups the rows. Group 5 is a 28-sided loop around (4.5,
        // 2.7) with radius 2.6, since x runs 1.9 to 7.1. Group 6 is a smaller loop around (11.8,
        // 1.9) with radius 1.8. Group 7 draws, above each loop, a ten-sided circle of radius 0.38
        // with five lines below it, reaching down to y 4.7 and 3.1.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{7.1f,2.7f,7.03f,3.28f,5,0,0,0,0,0}, new float[]{7.03f,3.28f,6.84f,3.83f,5,0,0,0,0,0}, new float[]{6.84f,3.83f,6.53f,4.32f,5,0,0,0,0,0}, new float[]{6.53f,4.32f,6.12f,4.73f,5,0,0,0,0,0}, new float[]{6.12f,4.73f,5.63f,5.04f,5,0,0,0,0,0}, new float[]{5.63f,5.04f,5.08f,5.23f,5,0,0,0,0,0}, new float[]{5.08f,5.23f,4.5f,5.3f,5,0,0,0,0,0}, new float[]{4.5f,5.3f,3.92f,5.23f,5,0,0,0,0,0}, new float[]{3.92f,5.23f,3.37f,5.04f,5,0,0,0,0,0}, new float[]{3.37f,5.04f,2.88f,4.73f,5,0,0,0,0,0}, new float[]{2.88f,4.73f,2.47f,4.32f,5,0,0,0,0,0}, new float[]{2.47f,4.32f,2.16f,3.83f,5,0,0,0,0,0}, new float[]{2.16f,3.83f,1.97f,3.28f,5,0,0,0,0,0}, new float[]{1.97f,3.28f,1.9f,2.7f,5,0,0,0,0,0}, new float[]{1.9f,2.7f,1.97f,2.12f,5,0,0,0,0,0}, new float[]{1.97f,2.12f,2.16f,1.57f,5,0,0,0,0,0}, new float[]{2.16f,1.57f,2.47f,1.08f,5,0,0,0,0,0}, new float[]{2.47f,1.08f,2.88f,0.67f,5,0,0,0,0,0}, new float[]{2.88f,0.67f,3.37f,0.36f,5,0,0,0,0,0}, new float[]{3.37f,0.36f,3.92f,0.17f,5,0,0,0,0,0}, new float[]{3.92f,0.17f,4.5f,0.1f,5,0,0,0,0,0}, new float[]{4.5f,0.1f,5.08f,0.17f,5,0,0,0,0,0}, new float[]{5.08f,0.17f,5.63f,0.36f,5,0,0,0,0,0}, new float[]{5.63f,0.36f,6.12f,0.67f,5,0,0,0,0,0}, new float[]{6.12f,0.67f,6.53f,1.08f,5,0,0,0,0,0}, new float[]{6.53f,1.08f,6.84f,1.57f,5,0,0,0,0,0}, new float[]{6.84f,1.57f,7.03f,2.12f,5,0,0,0,0,0}, new float[]{7.03f,2.12f,7.1f,2.7f,5,0,0,0,0,0}, new float[]{13.6f,1.9f,13.54f,2.37f,6,0,0,0,0,0}, new float[]{13.54f,2.37f,13.36f,2.8f,6,0,0,0,0,0}, new float[]{13.36f,2.8f,13.07f,3.17f,6,0,0,0,0,0}, new float[]{13.07f,3.17f,12.7f,3.46f,6,0,0,0,0,0}, new float[]{12.7f,3.46f,12.27f,3.64f,6,0,0,0,0,0}, new float[]{12.27f,3.64f,11.8f,3.7f,6,0,0,0,0,0}, new float[]{11.8f,3.7f,11.33f,3.64f,6,0,0,0,0,0}, new float[]{11.33f,3.64f,10.9f,3.46f,6,0,0,0,0,0}, new float[]{10.9f,3.46f,10.53f,3.17f,6,0,0,0,0,0}, new float[]{10.53f,3.17f,10.24f,2.8f,6,0,0,0,0,0}, new float[]{10.24f,2.8f,10.06f,2.37f,6,0,0,0,0,0}, new float[]{10.06f,2.37f,10f,1.9f,6,0,0,0,0,0}, new float[]{10f,1.9f,10.06f,1.43f,6,0,0,0,0,0}, new float[]{10.06f,1.43f,10.24f,1f,6,0,0,0,0,0}, new float[]{10.24f,1f,10.53f,0.63f,6,0,0,0,0,0}, new float[]{10.53f,0.63f,10.9f,0.34f,6,0,0,0,0,0}, new float[]{10.9f,0.34f,11.33f,0.16f,6,0,0,0,0,0}, new float[]{11.33f,0.16f,11.8f,0.1f,6,0,0,0,0,0}, new float[]{11.8f,0.1f,12.27f,0.16f,6,0,0,0,0,0}, new float[]{12.27f,0.16f,12.7f,0.34f,6,0,0,0,0,0}, new float[]{12.7f,0.34f,13.07f,0.63f,6,0,0,0,0,0}, new float[]{13.07f,0.63f,13.36f,1f,6,0,0,0,0,0}, new float[]{13.36f,1f,13.54f,1.43f,6,0,0,0,0,0}, new float[]{13.54f,1.43f,13.6f,1.9f,6,0,0,0,0,0},
            new float[]{4.88f,7.1f,4.81f,7.33f,7,0,0,0,0,0}, new float[]{4.81f,7.33f,4.62f,7.47f,7,0,0,0,0,0}, new float[]{4.62f,7.47f,4.38f,7.47f,7,0,0,0,0,0}, new float[]{4.38f,7.47f,4.19f,7.33f,7,0,0,0,0,0}, new float[]{4.19f,7.33f,4.12f,7.1f,7,0,0,0,0,0}, new float[]{4.12f,7.1f,4.19f,6.87f,7,0,0,0,0,0}, new float[]{4.19f,6.87f,4.38f,6.73f,7,0,0,0,0,0}, new float[]{4.38f,6.73f,4.62f,6.73f,7,0,0,0,0,0}, new float[]{4.62f,6.73f,4.81f,6.87f,7,0,0,0,0,0}, new float[]{4.81f,6.87f,4.88f,7.1f,7,0,0,0,0,0},
            new float[]{4.5f,6.72f,4.5f,5.66f,7,0,0,0,0,0}, new float[]{4.5f,5.66f,4.02f,4.7f,7,0,0,0,0,0}, new float[]{4.5f,5.66f,4.98f,4.7f,7,0,0,0,0,0}, new float[]{4.5f,6.5f,3.9f,5.9f,7,0,0,0,0,0}, new float[]{4.5f,6.5f,5.1f,5.9f,7,0,0,0,0,0},
            new float[]{12.18f,5.5f,12.11f,5.73f,7,0,0,0,0,0}, new float[]{12.11f,5.73f,11.92f,5.87f,7,0,0,0,0,0}, new float[]{11.92f,5.87f,11.68f,5.87f,7,0,0,0,0,0}, new float[]{11.68f,5.87f,11.49f,5.73f,7,0,0,0,0,0}, new float[]{11.49f,5.73f,11.42f,5.5f,7,0,0,0,0,0}, new float[]{11.42f,5.5f,11.49f,5.27f,7,0,0,0,0,0}, new float[]{11.49f,5.27f,11.68f,5.13f,7,0,0,0,0,0}, new float[]{11.68f,5.13f,11.92f,5.13f,7,0,0,0,0,0}, new float[]{11.92f,5.13f,12.11f,5.27f,7,0,0,0,0,0}, new float[]{12.11f,5.27f,12.18f,5.5f,7,0,0,0,0,0},
            new float[]{11.8f,5.12f,11.8f,4.06f,7,0,0,0,0,0}, new float[]{11.8f,4.06f,11.32f,3.1f,7,0,0,0,0,0}, new float[]{11.8f,4.06f,12.28f,3.1f,7,0,0,0,0,0}, new float[]{11.8f,4.9f,11.2f,4.3f,7,0,0,0,0,0}, new float[]{11.8f,4.9f,12.4f,4.3f,7,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5.0f,0.35f,7.1f,2.7f,7.03f,3.28f,6.84f,3.83f,6.53f,4.32f,6.12f,4.73f,5.63f,5.04f,5.08f,5.23f,4.5f,5.3f,3.92f,5.23f,3.37f,5.04f,2.88f,4.73f,2.47f,4.32f,2.16f,3.83f,1.97f,3.28f,1.9f,2.7f,1.97f,2.12f,2.16f,1.57f,2.47f,1.08f,2.88f,0.67f,3.37f,0.36f,3.92f,0.17f,4.5f,0.1f,5.08f,0.17f,5.63f,0.36f,6.12f,0.67f,6.53f,1.08f,6.84f,1.57f,7.03f,2.12f},
            new float[]{6.0f,0.35f,13.6f,1.9f,13.54f,2.37f,13.36f,2.8f,13.07f,3.17f,12.7f,3.46f,12.27f,3.64f,11.8f,3.7f,11.33f,3.64f,10.9f,3.46f,10.53f,3.17f,10.24f,2.8f,10.06f,2.37f,10.0f,1.9f,10.06f,1.43f,10.24f,1.0f,10.53f,0.63f,10.9f,0.34f,11.33f,0.16f,11.8f,0.1f,12.27f,0.16f,12.7f,0.34f,13.07f,0.63f,13.36f,1.0f,13.54f,1.43f},
            new float[]{7.0f,0.8f,4.88f,7.1f,4.81f,7.33f,4.62f,7.47f,4.38f,7.47f,4.19f,7.33f,4.12f,7.1f,4.19f,6.87f,4.38f,6.73f,4.62f,6.73f,4.81f,6.87f},
            new float[]{7.0f,0.8f,12.18f,5.5f,12.11f,5.73f,11.92f,5.87f,11.68f,5.87f,11.49f,5.73f,11.42f,5.5f,11.49f,5.27f,11.68f,5.13f,11.92f,5.13f,12.11f,5.27f} },
            TextValues = new string[] { "mass 50 kg", "mass ?", "Earth", "Moon" },
            TextPos = new float[][] { new float[]{4.5f,8.6f,2f,15},new float[]{11.8f,8.6f,2f,15},new float[]{4.5f,2.7f,7f,16},new float[]{11.8f,1.9f,7f,16} } };
        // The 0 after the choices matches the first entry, "No, it stays 50 kg", which is the
        // answer both feedback strings give. The wrong-answer text is the right-answer text behind
        // a "Not quite — " prefix.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[]{ "No, it stays 50 kg", "Yes, it decreases", "Yes, it increases" }, 0, "Mass is independent of gravity, so it stays 50 kg everywhere.", "Not quite — Mass is independent of gravity, so it stays 50 kg everywhere.");
    }

    /// <summary>
    /// Hands-on capacity stage built by AlGeoLab rather than a choice list.
    /// </summary>
    static LessonStageData Meas7_4_1() {
        const string eyebrow = "TRY IT", prompt = "Pour water into the bottle with the slider until it reaches exactly 500 mL.";
        // This plane lists no segments, polygons or labels, so it carries only the coordinate
        // range and display size shared with the other stages.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true };
        // The 500f in the value array matches the 500 mL the prompt asks the learner to reach, and
        // the success text restates it as half a liter.
        return LessonStageData.AlGeoLab(eyebrow, prompt, plane, 21, 0, 0, new[] { 500f, 0f, 0f }, new[] { 0, 20, 0, 0, 0, 0 }, "Exactly 500 mL — half a liter!", null);
    }

    /// <summary>
    /// Liter-to-milliliter check that draws an open container with a marked scale.
    /// </summary>
    static LessonStageData Meas7_4_2() {
        const string practiceLabel = "CHECK", question = "How many milliliters are in 2 liters?", body = "";
        // Group 7 lines form the left wall, floor and right wall from y 1.6 up to 8.2, leaving the
        // top open. Group 6 marks on the right wall sit at y 1.6, 2.88, 4.16, 5.44, 6.72 and 8,
        // which are five equal steps of 1.28. With "0" at 1.6 and "2000 mL" at 8, each step stands
        // for 2000 / 5 = 400 mL. The single fill runs from 1.6 to 8, the full 2000 mL.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{5.2f,8.2f,5.2f,1.6f,7,0,0,0,0,0}, new float[]{5.2f,1.6f,7.8f,1.6f,7,0,0,0,0,0}, new float[]{7.8f,1.6f,7.8f,8.2f,7,0,0,0,0,0}, new float[]{7.8f,1.6f,7.1f,1.6f,6,0,0,0,0,0}, new float[]{7.8f,2.88f,7.3f,2.88f,6,0,0,0,0,0}, new float[]{7.8f,4.16f,7.3f,4.16f,6,0,0,0,0,0}, new float[]{7.8f,5.44f,7.3f,5.44f,6,0,0,0,0,0}, new float[]{7.8f,6.72f,7.3f,6.72f,6,0,0,0,0,0}, new float[]{7.8f,8f,7.1f,8f,6,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5.0f,0.45f,5.2f,1.6f,7.8f,1.6f,7.8f,8f,5.2f,8f} },
            TextValues = new string[] { "0", "2000 mL", "2 L", "2 L = ? mL" },
            TextPos = new float[][] { new float[]{8.9f,1.6f,6f,12f},new float[]{9.3f,8f,6f,12f},new float[]{6.5f,8.55f,2f,15},new float[]{11,5,2f,18} } };
        // Unlike the practice stages, the wrong-answer text here does not repeat the explanation.
        return LessonStageData.AlGraphChoice(practiceLabel, question, body, plane, new[]{ "2000 mL", "20 mL", "200 mL" }, 0, "Correct!", "Not quite — think about it again.");
    }

    static LessonStageData Meas7_4_3() {
        const string eyebrow = "PRACTICE 1 OF 5", question = "Which unit would you use to measure a glass of juice?", body = "";
        // The four lines outline a trapezoid: 3.42 wide at the top (6.29 to 9.71, y 7.48) and 2.46
        // wide at the bottom (6.77 to 9.23, y 2.92), centred on x 8. The first poly fills the
        // whole outline. The second starts at the bottom edge and rises to y 6.34, which is (6.34
        // − 2.92) / (7.48 − 2.92) = 0.75 of the height. The label sits at (8, 2), just under the
        // bottom edge.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{6.29f,7.48f,9.71f,7.48f,7,0,0,0,0,0}, new float[]{9.71f,7.48f,9.23f,2.92f,7,0,0,0,0,0}, new float[]{9.23f,2.92f,6.77f,2.92f,7,0,0,0,0,0}, new float[]{6.77f,2.92f,6.29f,7.48f,7,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5.0f,0.15f,6.29f,7.48f,9.71f,7.48f,9.23f,2.92f,6.77f,2.92f}, new float[]{0.0f,0.5f,6.77f,2.92f,9.23f,2.92f,9.52f,6.34f,6.48f,6.34f} },
            TextValues = new string[] { "a glass of juice ≈ ?" },
            TextPos = new float[][] { new float[]{8,2,2,17} } };
        // The first choice, milliliters, is the one both feedback strings name as correct.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[]{ "Milliliters (mL)", "Liters (L)", "Kilometers (km)" }, 0, "A glass of juice is a small amount — milliliters fits best.", "Not quite — A glass of juice is a small amount — milliliters fits best.");
    }

    static LessonStageData Meas7_4_4() {
        const string eyebrow = "PRACTICE 2 OF 5", question = "A large water cooler jug holds about 19 ___.", body = "";
        // The figure is three stacked rectangles, each drawn as four lines and filled by a poly
        // over the same four corners. The body runs from y 1.72 to 6.94, a narrower neck from 6.94
        // to 7.84, and a wider cap from 7.84 to 8.29 in segment group 2. All three are centred on
        // x 8, where the label sits at y 1.4, just below the body.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{5.84f,1.72f,10.16f,1.72f,7,0,0,0,0,0}, new float[]{10.16f,1.72f,10.16f,6.94f,7,0,0,0,0,0}, new float[]{10.16f,6.94f,5.84f,6.94f,7,0,0,0,0,0}, new float[]{5.84f,6.94f,5.84f,1.72f,7,0,0,0,0,0}, new float[]{7.1f,6.94f,8.9f,6.94f,7,0,0,0,0,0}, new float[]{8.9f,6.94f,8.9f,7.84f,7,0,0,0,0,0}, new float[]{8.9f,7.84f,7.1f,7.84f,7,0,0,0,0,0}, new float[]{7.1f,7.84f,7.1f,6.94f,7,0,0,0,0,0}, new float[]{6.83f,7.84f,9.17f,7.84f,2,0,0,0,0,0}, new float[]{9.17f,7.84f,9.17f,8.29f,2,0,0,0,0,0}, new float[]{9.17f,8.29f,6.83f,8.29f,2,0,0,0,0,0}, new float[]{6.83f,8.29f,6.83f,7.84f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5,0.4f,5.84f,1.72f,10.16f,1.72f,10.16f,6.94f,5.84f,6.94f}, new float[]{7,0.5f,7.1f,6.94f,8.9f,6.94f,8.9f,7.84f,7.1f,7.84f}, new float[]{2,0.6f,6.83f,7.84f,9.17f,7.84f,9.17f,8.29f,6.83f,8.29f} },
            TextValues = new string[] { "a water cooler jug ≈ 19 ?" },
            TextPos = new float[][] { new float[]{8,1.4f,2,17} } };
        // The first choice, "L", is the answer the feedback gives; "g" is a mass unit placed among
        // volume choices.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[]{ "L", "mL", "g" }, 0, "Water cooler jugs are typically measured in liters.", "Not quite — Water cooler jugs are typically measured in liters.");
    }

    /// <summary>
    /// Milliliter-to-liter practice stage reusing the container from Meas7_4_2.
    /// </summary>
    static LessonStageData Meas7_4_5() {
        const string practiceLabel = "PRACTICE 3 OF 5", question = "How many liters are in 3000 mL?", body = "";
        // The segments and fill are the same as in Meas7_4_2, so the six marks still split y 1.6
        // to 8 into five steps. With the top labelled 3000 mL, each step now stands for 3000 / 5 =
        // 600 mL. Only the labels change, and "3000 mL" appears twice: beside the top mark at
        // (9.3, 8) and above the container at (6.5, 8.55).
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{5.2f,8.2f,5.2f,1.6f,7,0,0,0,0,0}, new float[]{5.2f,1.6f,7.8f,1.6f,7,0,0,0,0,0}, new float[]{7.8f,1.6f,7.8f,8.2f,7,0,0,0,0,0}, new float[]{7.8f,1.6f,7.1f,1.6f,6,0,0,0,0,0}, new float[]{7.8f,2.88f,7.3f,2.88f,6,0,0,0,0,0}, new float[]{7.8f,4.16f,7.3f,4.16f,6,0,0,0,0,0}, new float[]{7.8f,5.44f,7.3f,5.44f,6,0,0,0,0,0}, new float[]{7.8f,6.72f,7.3f,6.72f,6,0,0,0,0,0}, new float[]{7.8f,8f,7.1f,8f,6,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5.0f,0.45f,5.2f,1.6f,7.8f,1.6f,7.8f,8f,5.2f,8f} },
            TextValues = new string[] { "0", "3000 mL", "3000 mL", "3000 mL = ? L" },
            TextPos = new float[][] { new float[]{8.9f,1.6f,6f,12f},new float[]{9.3f,8f,6f,12f},new float[]{6.5f,8.55f,2f,15},new float[]{11,5,2f,18} } };
        // The feedback works the conversion, 3000 / 1000 = 3, which matches the first choice.
        return LessonStageData.AlGraphChoice(practiceLabel, question, body, plane, new[]{ "3 L", "30 L", "300 L" }, 0, "1000 mL = 1 L, so 3000 mL = 3 L.", "Not quite — 1000 mL = 1 L, so 3000 mL = 3 L.");
    }

    /// <summary>
    /// Comparison stage that draws two copies of the marked container side by side, one partly
    /// filled and one full.
    /// </summary>
    static LessonStageData Meas7_4_6() {
        const string practiceLabel = "PRACTICE 4 OF 5", question = "Which holds more liquid?", body = "";
        // The left container spans x 3.7 to 6.3 and the right spans 9.7 to 12.3, each with the
        // same six marks from y 1.6 to 8 and their own "0" and "1000 mL" labels. The left fill
        // stops at 4.8, which is (4.8 − 1.6) / (8 − 1.6) = 0.5 of the scale, or 500 mL; its label
        // sits just above at 5.35. The right fill reaches 8, the full 1000 mL, and is labelled "1
        // L" above it. The seven strings and seven TextPos rows are listed in the same order.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[]{3.7f,8.2f,3.7f,1.6f,7,0,0,0,0,0}, new float[]{3.7f,1.6f,6.3f,1.6f,7,0,0,0,0,0}, new float[]{6.3f,1.6f,6.3f,8.2f,7,0,0,0,0,0}, new float[]{6.3f,1.6f,5.6f,1.6f,6,0,0,0,0,0}, new float[]{6.3f,2.88f,5.8f,2.88f,6,0,0,0,0,0}, new float[]{6.3f,4.16f,5.8f,4.16f,6,0,0,0,0,0}, new float[]{6.3f,5.44f,5.8f,5.44f,6,0,0,0,0,0}, new float[]{6.3f,6.72f,5.8f,6.72f,6,0,0,0,0,0}, new float[]{6.3f,8f,5.6f,8f,6,0,0,0,0,0}, new float[]{9.7f,8.2f,9.7f,1.6f,7,0,0,0,0,0}, new float[]{9.7f,1.6f,12.3f,1.6f,7,0,0,0,0,0}, new float[]{12.3f,1.6f,12.3f,8.2f,7,0,0,0,0,0}, new float[]{12.3f,1.6f,11.6f,1.6f,6,0,0,0,0,0}, new float[]{12.3f,2.88f,11.8f,2.88f,6,0,0,0,0,0}, new float[]{12.3f,4.16f,11.8f,4.16f,6,0,0,0,0,0}, new float[]{12.3f,5.44f,11.8f,5.44f,6,0,0,0,0,0}, new float[]{12.3f,6.72f,11.8f,6.72f,6,0,0,0,0,0}, new float[]{12.3f,8f,11.6f,8f,6,0,0,0,0,0} },
            Polys = new float[][] { new float[]{5,0.45f,3.7f,1.6f,6.3f,1.6f,6.3f,4.8f,3.7f,4.8f}, new float[]{5,0.45f,9.7f,1.6f,12.3f,1.6f,12.3f,8f,9.7f,8f} },
            TextValues = new string[] { "0", "1000 mL", "500 mL", "0", "1000 mL", "1 L", "which holds more?" },
            TextPos = new float[][] { new float[]{7.4f,1.6f,6f,12f},new float[]{7.8f,8f,6f,12f},new float[]{5,5.35f,2f,15},new float[]{13.4f,1.6f,6f,12f},new float[]{13.8f,8f,6f,12f},new float[]{11,8.55f,2f,15},new float[]{8,9.2f,2f,16} } };
        // Choice 0, "1 L", is correct because the right container's 1000 mL exceeds the left's 500
        // mL.
        return LessonStageData.AlGraphChoice(practiceLabel, question, body, plane, new[]{ "1 L", "500 mL", "They're equal" }, 0, "1 L equals 1000 mL, which is more than 500 mL.", "Not quite — 1 L equals 1000 mL, which is more than 500 mL.");
    }
}
