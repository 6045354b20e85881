/*
 * Builds the stages of a geometry lesson on sine and cosine. Each static method fills an
 * AlgPlaneSpec with a drawing on a 16 by 10 plane. It then hands that drawing, a question and
 * answer options to a LessonStageData factory. Triangle stages draw three vertices, the three
 * sides, a right-angle box and a short-segment arc at θ. Unit-circle stages draw axes crossing at
 * (8, 5), a radius of 3.8 to a point at the given angle, and its vertical and horizontal pieces.
 * The methods use only locals, so they share no state and can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    // ── GEOMETRY 6 — 32.3 (right triangles with sin) ──
    private static LessonStageData Geo6_32_3() {
        // The count runs 1 to 5 across Geo6_32_3 to Geo6_32_7, and the 33 stages start their own
        // count at Geo6_33_3.
        string tag = "PRACTICE 1 OF 5";
        // 5 is drawn by the vertical leg and 13 by the hypotenuse, so sin θ = 5/13 ≈ 0.385. The
        // arc at θ keeps radius 1.3 around (2, 2.51) and ends at (3.2, 3.01), about 22.6°, which
        // is the angle whose tangent is 5/12.
        string question = "A right triangle has opposite = 5 and hypotenuse = 13. What is sin?";
        string body = "";
        // Plane coordinates put the right angle at (13, 2.51). The legs run 11 across and 4.58 up,
        // the 12 : 5 ratio of the labels, so the drawing is to scale.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{2f,2.51f,2,0}, new float[]{13f,7.09f,2,0}, new float[]{13f,2.51f,2,0} },
            Segments = new float[][] { new float[]{2f,2.51f,13f,2.51f,0,0,0,0,0,0}, new float[]{13f,2.51f,13f,7.09f,0,0,0,0,0,0}, new float[]{13f,7.09f,2f,2.51f,0,0,0,0,0,0}, new float[]{12.4f,2.51f,12.4f,3.11f,2,0,0,0,0,0}, new float[]{13f,3.11f,12.4f,3.11f,2,0,0,0,0,0}, new float[]{3.3f,2.51f,3.29f,2.64f,2,0,0,0,0,0}, new float[]{3.29f,2.64f,3.27f,2.76f,2,0,0,0,0,0}, new float[]{3.27f,2.76f,3.24f,2.89f,2,0,0,0,0,0}, new float[]{3.24f,2.89f,3.2f,3.01f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 2f,2.51f, 13f,2.51f, 13f,7.09f} },
            TextValues = new string[]{"θ","12","5","13"},
            TextPos = new float[][] { new float[]{4.2f,2.96f,2,16}, new float[]{7.5f,1.81f,1,16}, new float[]{13.9f,4.8f,2,16}, new float[]{6.5f,5.6f,0,16} } };
        // The options are the right ratio, its inverse and the product 5 × 13 = 65. The 0 after
        // them points at the first entry, the one the first message praises, and the second
        // message restates the rule.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "5/13", "13/5", "65" }, 0,
            "Correct — opposite on top, hypotenuse on the bottom.", "sin = Opposite ÷ Hypotenuse.");
    }
    // ── GEOMETRY 6 — 32.4 (right triangles with sin) ──
    private static LessonStageData Geo6_32_4() {
        string tag = "PRACTICE 2 OF 5";
        // sin θ = 8/10 = 0.8. The base labelled 6 follows from 6² + 8² = 36 + 64 = 100 = 10².
        string question = "Opposite = 8 and hypotenuse = 10. What is sin?";
        string body = "";
        // Each side is drawn at 0.85 plane units per label unit. The base is 10.05 − 4.95 = 5.1 =
        // 6 × 0.85, the rise is 8.2 − 1.4 = 6.8 = 8 × 0.85, and the hypotenuse is √(5.1² + 6.8²) =
        // 8.5 = 10 × 0.85. The arc at θ ends at (5.73, 2.44), about 53°, which is the angle whose
        // tangent is 8/6.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.95f,1.4f,2,0}, new float[]{10.05f,8.2f,2,0}, new float[]{10.05f,1.4f,2,0} },
            Segments = new float[][] { new float[]{4.95f,1.4f,10.05f,1.4f,0,0,0,0,0,0}, new float[]{10.05f,1.4f,10.05f,8.2f,0,0,0,0,0,0}, new float[]{10.05f,8.2f,4.95f,1.4f,0,0,0,0,0,0}, new float[]{9.45f,1.4f,9.45f,2f,2,0,0,0,0,0}, new float[]{10.05f,2f,9.45f,2f,2,0,0,0,0,0}, new float[]{6.25f,1.4f,6.24f,1.55f,2,0,0,0,0,0}, new float[]{6.24f,1.55f,6.22f,1.7f,2,0,0,0,0,0}, new float[]{6.22f,1.7f,6.17f,1.84f,2,0,0,0,0,0}, new float[]{6.17f,1.84f,6.11f,1.98f,2,0,0,0,0,0}, new float[]{6.11f,1.98f,6.04f,2.11f,2,0,0,0,0,0}, new float[]{6.04f,2.11f,5.95f,2.23f,2,0,0,0,0,0}, new float[]{5.95f,2.23f,5.85f,2.34f,2,0,0,0,0,0}, new float[]{5.85f,2.34f,5.73f,2.44f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 4.95f,1.4f, 10.05f,1.4f, 10.05f,8.2f} },
            TextValues = new string[]{"θ","6","8","10"},
            TextPos = new float[][] { new float[]{7.15f,1.85f,2,16}, new float[]{7.5f,0.7f,1,16}, new float[]{10.95f,4.8f,2,16}, new float[]{6.5f,5.6f,0,16} } };
        // The wrong options are the inverse 10 ÷ 8 = 1.25 and the sum 8 + 10 = 18.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0.8", "1.25", "18" }, 0,
            "Correct — 8 ÷ 10 = 0.8.", "Divide opposite by hypotenuse.");
    }
    // ── GEOMETRY 6 — 32.5 (sin of common angles) ──
    private static LessonStageData Geo6_32_5() {
        string tag = "PRACTICE 3 OF 5";
        // sin 30° is exactly 0.5. The 0.87 among the options is about √3/2, the sine of 60°.
        string question = "What is sin 30°?";
        string body = "";
        // The point (11.29, 6.9) is 3.29 right of and 1.9 above the centre (8, 5). That is a
        // distance of √(3.29² + 1.9²) ≈ 3.8, the 3.8 in the circle entry, at 30°. The drop to the
        // axis is 1.9 = 3.8 × 0.5, and the sin label sits at y = 5.95, its midpoint. The small arc
        // of radius 1 ends at (8.87, 5.5), also 30°.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{8f,5f,6,0}, new float[]{11.29f,6.9f,0,0} },
            Segments = new float[][] { new float[]{2.5f,5f,13.5f,5f,6,0,0,0,0,0}, new float[]{8f,0.8f,8f,9.2f,6,0,0,0,0,0}, new float[]{8f,5f,11.29f,6.9f,0,0,0,0,0,0}, new float[]{11.29f,5f,11.29f,6.9f,2,0,0,0,0,0}, new float[]{8f,5f,11.29f,5f,1,0,0,0,0,0}, new float[]{9f,5f,8.99f,5.1f,2,0,0,0,0,0}, new float[]{8.99f,5.1f,8.98f,5.21f,2,0,0,0,0,0}, new float[]{8.98f,5.21f,8.95f,5.31f,2,0,0,0,0,0}, new float[]{8.95f,5.31f,8.91f,5.41f,2,0,0,0,0,0}, new float[]{8.91f,5.41f,8.87f,5.5f,2,0,0,0,0,0} },
            Circles = new float[][] { new float[]{8f,5f, 3.8f,5f} },
            TextValues = new string[]{"sin","30°"},
            TextPos = new float[][] { new float[]{12.59f,5.95f,2,15}, new float[]{11.98f,7.3f,7,15} } };
        // The right option 0.5 equals the drawn height divided by the radius, 1.9 ÷ 3.8.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0.5", "1", "0.87" }, 0,
            "Correct — sin 30° = 0.5.", "Sine of 30° is one half.");
    }
    // ── GEOMETRY 6 — 32.6 (sin of common angles) ──
    private static LessonStageData Geo6_32_6() {
        string tag = "PRACTICE 4 OF 5";
        // sin 0° = 0, so no arc is drawn at θ.
        string question = "What is sin 0°?";
        string body = "";
        // The point (11.8, 5) lies on the horizontal axis, 3.8 right of the centre. The vertical
        // drop therefore runs from (11.8, 5) to itself, and its zero length is the answer.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{8f,5f,6,0}, new float[]{11.8f,5f,0,0} },
            Segments = new float[][] { new float[]{2.5f,5f,13.5f,5f,6,0,0,0,0,0}, new float[]{8f,0.8f,8f,9.2f,6,0,0,0,0,0}, new float[]{8f,5f,11.8f,5f,0,0,0,0,0,0}, new float[]{11.8f,5f,11.8f,5f,2,0,0,0,0,0}, new float[]{8f,5f,11.8f,5f,1,0,0,0,0,0} },
            Circles = new float[][] { new float[]{8f,5f, 3.8f,5f} },
            TextValues = new string[]{"sin","0°"},
            TextPos = new float[][] { new float[]{13.1f,5f,2,15}, new float[]{12.6f,5f,7,15} } };
        // The wrong options 1 and 0.5 are the sines of 90° and 30°.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0", "1", "0.5" }, 0,
            "Correct — at 0° there is no opposite side.", "At 0° the opposite side has no height.");
    }
    // ── GEOMETRY 6 — 32.7 (right triangles with sin) ──
    private static LessonStageData Geo6_32_7() {
        string tag = "PRACTICE 5 OF 5";
        // sin θ = 7/25 = 0.28. The base label 24 follows from 7² + 24² = 49 + 576 = 625 = 25². The
        // arc at θ ends at (3.25, 3.56), about 16°, in line with the hypotenuse slope of 3.2 ÷ 11.
        string question = "Opposite = 7 and hypotenuse = 25. What is sin?";
        string body = "";
        // The legs run 11 across and 3.2 up, about the 24 : 7 ratio of the labels, so the drawing
        // is to scale.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{2f,3.2f,2,0}, new float[]{13f,6.4f,2,0}, new float[]{13f,3.2f,2,0} },
            Segments = new float[][] { new float[]{2f,3.2f,13f,3.2f,0,0,0,0,0,0}, new float[]{13f,3.2f,13f,6.4f,0,0,0,0,0,0}, new float[]{13f,6.4f,2f,3.2f,0,0,0,0,0,0}, new float[]{12.4f,3.2f,12.4f,3.8f,2,0,0,0,0,0}, new float[]{13f,3.8f,12.4f,3.8f,2,0,0,0,0,0}, new float[]{3.3f,3.2f,3.29f,3.32f,2,0,0,0,0,0}, new float[]{3.29f,3.32f,3.28f,3.44f,2,0,0,0,0,0}, new float[]{3.28f,3.44f,3.25f,3.56f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 2f,3.2f, 13f,3.2f, 13f,6.4f} },
            TextValues = new string[]{"θ","24","7","25"},
            TextPos = new float[][] { new float[]{4.2f,3.65f,2,16}, new float[]{7.5f,2.5f,1,16}, new float[]{13.9f,4.8f,2,16}, new float[]{6.5f,5.6f,0,16} } };
        // The option reads 7/25 while the success text gives its decimal 0.28. The wrong options
        // are the inverse 25/7 and the sum 7 + 25 = 32.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "7/25", "25/7", "32" }, 0,
            "Correct — 7 ÷ 25 = 0.28.", "Opposite over hypotenuse.");
    }
    // ── GEOMETRY 6 — 33.1 (cosine from unit circle) ──
    private static LessonStageData Geo6_33_1() {
        // This plane carries only bounds and no shapes, and the numbers after it go straight to
        // AlGeoLab. The 0.5 in the float array equals the cos θ the prompt asks for, and cos 60° =
        // 0.5 is the angle the closing text names.
        return LessonStageData.AlGeoLab(
            "TRY IT", "Drag the point around the circle until cos θ is exactly 0.5.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            7, 0, 1, new float[] { 0.5f, 0f, 0.01f }, new int[] { 0, 360, 20, 0, 0, 0 },
            "The cosine is how far right the point sits — 0.5 at 60°!");
    }
    // ── GEOMETRY 6 — 33.2 (right triangles with cos) ──
    private static LessonStageData Geo6_33_2() {
        // Sits between the 33.1 lab and the five numbered cosine practices.
        string tag = "CHECK";
        string question = "Cosine compares the adjacent side to which other side?";
        string body = "";
        // The sides carry word labels, so no length has to match a number: the base is 5.52 and
        // the rise 4.31. The arc of radius 1.3 ends at (4.02, 2.3), about 38°, along the
        // hypotenuse. The right-angle box is 0.5 on a side here, where the other triangles use
        // 0.6.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{3f,1.5f,2,0}, new float[]{8.52f,5.81f,2,0}, new float[]{8.52f,1.5f,2,0} },
            Segments = new float[][] { new float[]{3f,1.5f,8.52f,1.5f,0,0,0,0,0,0}, new float[]{8.52f,1.5f,8.52f,5.81f,0,0,0,0,0,0}, new float[]{8.52f,5.81f,3f,1.5f,0,0,0,0,0,0}, new float[]{8.02f,1.5f,8.02f,2f,2,0,0,0,0,0}, new float[]{8.52f,2f,8.02f,2f,2,0,0,0,0,0}, new float[]{4.3f,1.5f,4.29f,1.64f,2,0,0,0,0,0}, new float[]{4.29f,1.64f,4.27f,1.79f,2,0,0,0,0,0}, new float[]{4.27f,1.79f,4.23f,1.92f,2,0,0,0,0,0}, new float[]{4.23f,1.92f,4.17f,2.06f,2,0,0,0,0,0}, new float[]{4.17f,2.06f,4.11f,2.18f,2,0,0,0,0,0}, new float[]{4.11f,2.18f,4.02f,2.3f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 3f,1.5f, 8.52f,1.5f, 8.52f,5.81f} },
            TextValues = new string[]{"θ","adjacent","opposite","hypotenuse"},
            TextPos = new float[][] { new float[]{5.1f,2f,2,16}, new float[]{5.76f,0.85f,1,15}, new float[]{10.12f,3.65f,2,15}, new float[]{4.16f,4.35f,0,15} } };
        // The first option, Hypotenuse, is the side the success text names.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "Hypotenuse", "Opposite", "Itself" }, 0,
            "Correct! cos = adjacent ÷ hypotenuse.", "Cosine is adjacent over hypotenuse.");
    }
    // ── GEOMETRY 6 — 33.3 (right triangles with cos) ──
    private static LessonStageData Geo6_33_3() {
        string tag = "PRACTICE 1 OF 5";
        // Same drawing as Geo6_32_3, read from θ at (2, 2.51). The base labelled 12 is the
        // adjacent side, so cos θ = 12/13 ≈ 0.923.
        string question = "Adjacent = 12 and hypotenuse = 13. What is cos?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{2f,2.51f,2,0}, new float[]{13f,7.09f,2,0}, new float[]{13f,2.51f,2,0} },
            Segments = new float[][] { new float[]{2f,2.51f,13f,2.51f,0,0,0,0,0,0}, new float[]{13f,2.51f,13f,7.09f,0,0,0,0,0,0}, new float[]{13f,7.09f,2f,2.51f,0,0,0,0,0,0}, new float[]{12.4f,2.51f,12.4f,3.11f,2,0,0,0,0,0}, new float[]{13f,3.11f,12.4f,3.11f,2,0,0,0,0,0}, new float[]{3.3f,2.51f,3.29f,2.64f,2,0,0,0,0,0}, new float[]{3.29f,2.64f,3.27f,2.76f,2,0,0,0,0,0}, new float[]{3.27f,2.76f,3.24f,2.89f,2,0,0,0,0,0}, new float[]{3.24f,2.89f,3.2f,3.01f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 2f,2.51f, 13f,2.51f, 13f,7.09f} },
            TextValues = new string[]{"θ","12","5","13"},
            TextPos = new float[][] { new float[]{4.2f,2.96f,2,16}, new float[]{7.5f,1.81f,1,16}, new float[]{13.9f,4.8f,2,16}, new float[]{6.5f,5.6f,0,16} } };
        // The wrong options are the inverse 13/12 and the product 12 × 13 = 156.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "12/13", "13/12", "156" }, 0,
            "Correct — adjacent on top, hypotenuse on the bottom.", "cos = Adjacent ÷ Hypotenuse.");
    }
    // ── GEOMETRY 6 — 33.4 (right triangles with cos) ──
    private static LessonStageData Geo6_33_4() {
        string tag = "PRACTICE 2 OF 5";
        // Reuses the Geo6_32_4 triangle, where the base labelled 6 is adjacent. This gives cos θ =
        // 0.6, and with sin θ = 0.8 there, 0.6² + 0.8² = 1.
        string question = "Adjacent = 6 and hypotenuse = 10. What is cos?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{4.95f,1.4f,2,0}, new float[]{10.05f,8.2f,2,0}, new float[]{10.05f,1.4f,2,0} },
            Segments = new float[][] { new float[]{4.95f,1.4f,10.05f,1.4f,0,0,0,0,0,0}, new float[]{10.05f,1.4f,10.05f,8.2f,0,0,0,0,0,0}, new float[]{10.05f,8.2f,4.95f,1.4f,0,0,0,0,0,0}, new float[]{9.45f,1.4f,9.45f,2f,2,0,0,0,0,0}, new float[]{10.05f,2f,9.45f,2f,2,0,0,0,0,0}, new float[]{6.25f,1.4f,6.24f,1.55f,2,0,0,0,0,0}, new float[]{6.24f,1.55f,6.22f,1.7f,2,0,0,0,0,0}, new float[]{6.22f,1.7f,6.17f,1.84f,2,0,0,0,0,0}, new float[]{6.17f,1.84f,6.11f,1.98f,2,0,0,0,0,0}, new float[]{6.11f,1.98f,6.04f,2.11f,2,0,0,0,0,0}, new float[]{6.04f,2.11f,5.95f,2.23f,2,0,0,0,0,0}, new float[]{5.95f,2.23f,5.85f,2.34f,2,0,0,0,0,0}, new float[]{5.85f,2.34f,5.73f,2.44f,2,0,0,0,0,0} },
            Polys = new float[][] { new float[]{1,.25f, 4.95f,1.4f, 10.05f,1.4f, 10.05f,8.2f} },
            TextValues = new string[]{"θ","6","8","10"},
            TextPos = new float[][] { new float[]{7.15f,1.85f,2,16}, new float[]{7.5f,0.7f,1,16}, new float[]{10.95f,4.8f,2,16}, new float[]{6.5f,5.6f,0,16} } };
        // 1.67 is 10 ÷ 6 rounded, and 16 is 6 + 10.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0.6", "1.67", "16" }, 0,
            "Correct — 6 ÷ 10 = 0.6.", "Divide adjacent by hypotenuse.");
    }
    // ── GEOMETRY 6 — 33.5 (cosine of common angles) ──
    private static LessonStageData Geo6_33_5() {
        string tag = "PRACTICE 3 OF 5";
        // cos 60° = 0.5. The options are the same three as in the sin 30° stage, in the same
        // order.
        string question = "What is cos 60°?";
        string body = "";
        // The point (9.9, 8.29) is 1.9 right of and 3.29 above (8, 5): radius 3.8 at 60°, the 30°
        // point mirrored across the 45° line. The horizontal piece to (9.9, 5) is 1.9 = 3.8 × 0.5,
        // and the cos label sits at x = 8.95, its midpoint.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{8f,5f,6,0}, new float[]{9.9f,8.29f,0,0} },
            Segments = new float[][] { new float[]{2.5f,5f,13.5f,5f,6,0,0,0,0,0}, new float[]{8f,0.8f,8f,9.2f,6,0,0,0,0,0}, new float[]{8f,5f,9.9f,8.29f,0,0,0,0,0,0}, new float[]{9.9f,5f,9.9f,8.29f,2,0,0,0,0,0}, new float[]{8f,5f,9.9f,5f,1,0,0,0,0,0}, new float[]{9f,5f,8.99f,5.12f,2,0,0,0,0,0}, new float[]{8.99f,5.12f,8.97f,5.23f,2,0,0,0,0,0}, new float[]{8.97f,5.23f,8.94f,5.34f,2,0,0,0,0,0}, new float[]{8.94f,5.34f,8.89f,5.45f,2,0,0,0,0,0}, new float[]{8.89f,5.45f,8.84f,5.55f,2,0,0,0,0,0}, new float[]{8.84f,5.55f,8.77f,5.64f,2,0,0,0,0,0}, new float[]{8.77f,5.64f,8.69f,5.73f,2,0,0,0,0,0}, new float[]{8.69f,5.73f,8.6f,5.8f,2,0,0,0,0,0}, new float[]{8.6f,5.8f,8.5f,5.87f,2,0,0,0,0,0} },
            Circles = new float[][] { new float[]{8f,5f, 3.8f,5f} },
            TextValues = new string[]{"cos","60°"},
            TextPos = new float[][] { new float[]{8.95f,4.35f,1,15}, new float[]{10.3f,8.98f,7,15} } };
        // 0.87 ≈ √3/2 is sin 60°, the other leg's ratio in the same triangle.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0.5", "1", "0.87" }, 0,
            "Correct — cos 60° = 0.5.", "Cosine of 60° is one half.");
    }
    // ── GEOMETRY 6 — 33.6 (cosine of common angles) ──
    private static LessonStageData Geo6_33_6() {
        string tag = "PRACTICE 4 OF 5";
        // cos 90° = 0, the horizontal reach of a point straight above the centre.
        string question = "What is cos 90°?";
        string body = "";
        // The point (8, 8.8) is 3.8 straight up, so the radius and the vertical drop are the same
        // segment from (8, 5) to (8, 8.8). The horizontal piece runs from (8, 5) to itself with
        // zero length. The arc of radius 1 sweeps from (9, 5) to (8, 6), a full quarter turn.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[]{8f,5f,6,0}, new float[]{8f,8.8f,0,0} },
            Segments = new float[][] { new float[]{2.5f,5f,13.5f,5f,6,0,0,0,0,0}, new float[]{8f,0.8f,8f,9.2f,6,0,0,0,0,0}, new float[]{8f,5f,8f,8.8f,0,0,0,0,0,0}, new float[]{8f,5f,8f,8.8f,2,0,0,0,0,0}, new float[]{8f,5f,8f,5f,1,0,0,0,0,0}, new float[]{9f,5f,8.99f,5.12f,2,0,0,0,0,0}, new float[]{8.99f,5.12f,8.97f,5.24f,2,0,0,0,0,0}, new float[]{8.97f,5.24f,8.94f,5.35f,2,0,0,0,0,0}, new float[]{8.94f,5.35f,8.89f,5.46f,2,0,0,0,0,0}, new float[]{8.89f,5.46f,8.82f,5.57f,2,0,0,0,0,0}, new float[]{8.82f,5.57f,8.75f,5.66f,2,0,0,0,0,0}, new float[]{8.75f,5.66f,8.66f,5.75f,2,0,0,0,0,0}, new float[]{8.66f,5.75f,8.57f,5.82f,2,0,0,0,0,0}, new float[]{8.57f,5.82f,8.46f,5.89f,2,0,0,0,0,0}, new float[]{8.46f,5.89f,8.35f,5.94f,2,0,0,0,0,0}, new float[]{8.35f,5.94f,8.24f,5.97f,2,0,0,0,0,0}, new float[]{8.24f,5.97f,8.12f,5.99f,2,0,0,0,0,0}, new float[]{8.12f,5.99f,8f,6f,2,0,0,0,0,0} },
            Circles = new float[][] { new float[]{8f,5f, 3.8f,5f} },
            TextValues = new string[]{"cos","90°"},
            TextPos = new float[][] { new float[]{8f,4.35f,1,15}, new float[]{8f,9.6f,7,15} } };
        // Among the wrong options, −1 is cos 180° and 1 is cos 0°.
        return LessonStageData.AlGraphChoice(tag, question, body, plane,
            new string[] { "0", "1", "−1" }, 0,
            "Correct — at 90° there is no adjacent side.", "At 90° the adjacent side shrinks to nothing.");
    }
}
