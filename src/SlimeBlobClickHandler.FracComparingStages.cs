/*
 * Builds the stage lists for two fraction lessons, one on comparing fractions and one on ordering
 * them. Each lesson array opens with a Teach stage, runs through its stage builders, and closes
 * with a Complete stage; the eyebrow numbering ("PRACTICE 1 OF 5" and so on) matches the array
 * order. Most stages draw fraction bars on the same 16×10 plane: each bar runs from x=3.4 to
 * x=13.6, so it is 10.2 units long and 1.3 units tall. Segments cut a bar into equal parts, a
 * polygon fills it up to the fraction's length, and text labels sit beside it. No state is shared:
 * every call builds new arrays.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class SlimeBlobClickHandler : MonoBehaviour {
    /// <summary>
    /// Seven builder stages sit between the Teach and Complete stages, so the lesson has nine
    /// stages. Renaming or removing a FracN_ method means editing this list as well.
    /// </summary>
    private static LessonStageData[] FractionsL9() {
        return new LessonStageData[]{LessonStageData.Teach("SEE","Common Denominators Make Comparison Easy","2/3 vs 3/4","Convert both to a common denominator, then compare the numerators directly."),Frac9_1(),Frac9_2(),Frac9_3(),Frac9_4(),Frac9_5(),Frac9_6(),Frac9_7(),LessonStageData.Complete("🥧","Lesson Complete: Comparing Fractions")};
    }
    /// <summary>
    /// The five floats pass two fractions as numerator/denominator pairs (2,3 and 3,4) followed by
    /// the target piece count 12. The cut count 12 in the int array is the least common denominator of 3 and
    /// 4, and the success text quotes it.
    /// </summary>
    private static LessonStageData Frac9_1() {
        // The plane is 16 units by 10 units and 520 by 325 pixels, which gives 32.5 pixels per
        // unit on both axes, so shapes keep their proportions. The other graph stages in this file
        // reuse the same sizes.
        return LessonStageData.AlGeoLab("TRY IT","Compare 2/3 and 3/4: cut both bars into equal pieces until both fractions line up with the cuts.",new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true },106,1,0,new float[]{2f,3f,3f,4f,12f},new int[]{2,12,2,0,0,0},"In twelfths: 2/3 = 8/12 and 3/4 = 9/12, so 3/4 is bigger!",null);
    }
    /// <summary>
    /// Shows two bars of equal length, one for 2/3 and one for 8/12. The filled areas line up
    /// exactly, which shows that the conversion keeps the value the same.
    /// </summary>
    private static LessonStageData Frac9_2() {
        // Visual: 2/3 on a bar in thirds vs 8/12 on a bar in twelfths, plus 3 labels
        string eyebrow="CHECK",question="Converted to twelfths, 2/3 becomes 8/12 and 3/4 becomes 9/12. Which is bigger?",body="";
        // The first four numbers in each segment row are its two endpoints. The top bar spans y
        // 6.15–7.45 with cuts every 10.2/3 = 3.4 units, and the bottom bar spans y 2.75–4.05 with
        // cuts every 10.2/12 = 0.85 units. Each polygon's leading two values come before four
        // corner points. Both fills end at 10.2 (3.4 + 2/3·10.2 = 3.4 + 8/12·10.2). The first two
        // TextPos numbers place each label at x=2.4, left of the bar, at its mid-height: 6.8 is
        // halfway between 6.15 and 7.45.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{6.8f,6.15f,6.8f,7.45f,7f,0,0,0,0,0},new float[]{10.2f,6.15f,10.2f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{4.25f,2.75f,4.25f,4.05f,7f,0,0,0,0,0},new float[]{5.1f,2.75f,5.1f,4.05f,7f,0,0,0,0,0},new float[]{5.95f,2.75f,5.95f,4.05f,7f,0,0,0,0,0},new float[]{6.8f,2.75f,6.8f,4.05f,7f,0,0,0,0,0},new float[]{7.65f,2.75f,7.65f,4.05f,7f,0,0,0,0,0},new float[]{8.5f,2.75f,8.5f,4.05f,7f,0,0,0,0,0},new float[]{9.35f,2.75f,9.35f,4.05f,7f,0,0,0,0,0},new float[]{10.2f,2.75f,10.2f,4.05f,7f,0,0,0,0,0},new float[]{11.05f,2.75f,11.05f,4.05f,7f,0,0,0,0,0},new float[]{11.9f,2.75f,11.9f,4.05f,7f,0,0,0,0,0},new float[]{12.75f,2.75f,12.75f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,10.2f,2.75f,10.2f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"2/3","8/12","Which bar is longer?"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        // The first option is the one the success text confirms, and the argument after the
        // options is 0. This holds for every graph-choice stage in the file.
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"3/4 (9/12 > 8/12)","2/3 (8/12 > 9/12)","They are equal"},0,"9/12 is greater than 8/12, so 3/4 is bigger.","Compare the numerators once both fractions share the same denominator.");
    }
    /// <summary>
    /// Uses the same two-bar layout as Frac9_2, but the bar lengths differ here.
    /// </summary>
    private static LessonStageData Frac9_3() {
        // Visual: 1/2 on a bar in halves vs 2/5 on a bar in fifths
        string eyebrow="PRACTICE 1 OF 5",question="1/2 vs 2/5. Converted to tenths: 5/10 vs 4/10. Which is bigger?",body="";
        // The halves cut at 3.4 + 10.2/2 = 8.5, and the fifths step by 10.2/5 = 2.04 (5.44, 7.48,
        // …). The 1/2 fill ends at 8.5 and the 2/5 fill ends at 7.48. The gap between them is
        // 1.02, which is 10.2/10: exactly the one tenth separating 5/10 from 4/10.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{8.5f,6.15f,8.5f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{5.44f,2.75f,5.44f,4.05f,7f,0,0,0,0,0},new float[]{7.48f,2.75f,7.48f,4.05f,7f,0,0,0,0,0},new float[]{9.52f,2.75f,9.52f,4.05f,7f,0,0,0,0,0},new float[]{11.56f,2.75f,11.56f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,7.48f,2.75f,7.48f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"1/2","2/5","Which bar is longer?"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        // The options embed the tenths conversion, so the choice text and the question must agree
        // if the fractions change.
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"1/2 (5/10 > 4/10)","2/5 (4/10 > 5/10)","Equal"},0,"5/10 is greater than 4/10.","Compare the converted numerators directly.");
    }
    /// <summary>
    /// Draws each fraction on its own denominator instead of a shared one, so the question is about
    /// the reason for converting rather than about which fraction is bigger.
    /// </summary>
    private static LessonStageData Frac9_4() {
        // Visual: 2/3 vs 3/4 on thirds vs fourths (no single common denom shown)
        string eyebrow="PRACTICE 2 OF 5",question="Why convert to a common denominator before comparing?",body="";
        // The fourths step by 10.2/4 = 2.55. The 2/3 fill ends at 10.2 and the 3/4 fill ends at
        // 3.4 + 7.65 = 11.05, so the bars differ by 0.85. That is 10.2/12, the one twelfth between
        // 8/12 and 9/12.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{6.8f,6.15f,6.8f,7.45f,7f,0,0,0,0,0},new float[]{10.2f,6.15f,10.2f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{5.95f,2.75f,5.95f,4.05f,7f,0,0,0,0,0},new float[]{8.5f,2.75f,8.5f,4.05f,7f,0,0,0,0,0},new float[]{11.05f,2.75f,11.05f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,11.05f,2.75f,11.05f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"2/3","3/4","Compare on equal-sized bars"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        // Unlike the other stages, the choices here are explanations, not fractions. The first
        // option matches the success text.
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"So the numerators can be compared directly on equal-sized pieces","It is not actually necessary","To make the numbers bigger"},0,"A shared denominator means the pieces are the same size, so numerators compare fairly.","Common denominators let you compare numerators directly and fairly.");
    }
    /// <summary>
    /// Swaps the bar layout of Frac9_3: the top bar is cut in fifths and the bottom bar in halves.
    /// </summary>
    private static LessonStageData Frac9_5() {
        // Visual: 3/5 on a bar in fifths vs 1/2 on a bar in halves
        string eyebrow="PRACTICE 3 OF 5",question="3/5 vs 1/2. Converted to tenths: 6/10 vs 5/10. Which is bigger?",body="";
        // The 3/5 fill ends at 3.4 + 3·2.04 = 9.52 and the 1/2 fill ends at 8.5. The difference of
        // 1.02 is one tenth of the bar, matching 6/10 against 5/10.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{5.44f,6.15f,5.44f,7.45f,7f,0,0,0,0,0},new float[]{7.48f,6.15f,7.48f,7.45f,7f,0,0,0,0,0},new float[]{9.52f,6.15f,9.52f,7.45f,7f,0,0,0,0,0},new float[]{11.56f,6.15f,11.56f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{8.5f,2.75f,8.5f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,9.52f,6.15f,9.52f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"3/5","1/2","Which bar is longer?"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"3/5 (6/10 > 5/10)","1/2 (5/10 > 6/10)","Equal"},0,"6/10 is greater than 5/10.","Compare the converted numerators directly.");
    }
    /// <summary>
    /// Asks for cross multiplication rather than a common denominator. The bars give a picture that
    /// can be checked against the arithmetic.
    /// </summary>
    private static LessonStageData Frac9_6() {
        // Visual: 3/4 on a bar in fourths vs 5/7 on a bar in sevenths
        string eyebrow="PRACTICE 4 OF 5",question="Using cross multiplication, is 3/4 greater than 5/7? (3×7 vs 5×4)",body="";
        // The sevenths step by 10.2/7 ≈ 1.457, and the cut positions are rounded to two decimals:
        // 4.86, 6.31, …, 12.14. The 5/7 fill ends at 3.4 + 5·1.457 ≈ 10.69 and the 3/4 fill ends
        // at 11.05. The visible gap is about 0.36 units, which is 10.2/28, since 3/4 − 5/7 = 1/28.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{5.95f,6.15f,5.95f,7.45f,7f,0,0,0,0,0},new float[]{8.5f,6.15f,8.5f,7.45f,7f,0,0,0,0,0},new float[]{11.05f,6.15f,11.05f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{4.86f,2.75f,4.86f,4.05f,7f,0,0,0,0,0},new float[]{6.31f,2.75f,6.31f,4.05f,7f,0,0,0,0,0},new float[]{7.77f,2.75f,7.77f,4.05f,7f,0,0,0,0,0},new float[]{9.23f,2.75f,9.23f,4.05f,7f,0,0,0,0,0},new float[]{10.69f,2.75f,10.69f,4.05f,7f,0,0,0,0,0},new float[]{12.14f,2.75f,12.14f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,11.05f,6.15f,11.05f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,10.69f,2.75f,10.69f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"3/4","5/7","Which bar is longer?"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        // The option text, the question and the feedback all quote the products 3×7=21 and 5×4=20.
        // Changing either fraction means updating all three.
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"Yes, 21 > 20","No, 20 > 21","They are equal"},0,"3×7=21 and 5×4=20, and 21>20, so 3/4 > 5/7.","Calculate both cross products and compare them.");
    }
    /// <summary>
    /// This stage is the only one in the lesson where the correct answer is "Equal".
    /// </summary>
    private static LessonStageData Frac9_7() {
        // Visual: 2/4 in fourths vs 1/2 in halves — demonstrates equivalence (both same size)
        string eyebrow="PRACTICE 5 OF 5",question="2/4 vs 1/2. Converted to fourths: 2/4 vs 2/4. What is the relationship?",body="";
        // Both fills end at 8.5, the midpoint of the bar: 3.4 + 2·2.55 for 2/4 and 3.4 + 10.2/2
        // for 1/2. So the two bars have the same filled length.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.15f,3.4f,7.45f,7f,0,0,0,0,0},new float[]{5.95f,6.15f,5.95f,7.45f,7f,0,0,0,0,0},new float[]{8.5f,6.15f,8.5f,7.45f,7f,0,0,0,0,0},new float[]{11.05f,6.15f,11.05f,7.45f,7f,0,0,0,0,0},new float[]{13.6f,6.15f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,6.15f,13.6f,6.15f,7f,0,0,0,0,0},new float[]{3.4f,7.45f,13.6f,7.45f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,3.4f,4.05f,7f,0,0,0,0,0},new float[]{8.5f,2.75f,8.5f,4.05f,7f,0,0,0,0,0},new float[]{13.6f,2.75f,13.6f,4.05f,7f,0,0,0,0,0},
            new float[]{3.4f,2.75f,13.6f,2.75f,7f,0,0,0,0,0},new float[]{3.4f,4.05f,13.6f,4.05f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f},new float[]{5f,.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}},
        TextValues=new string[]{"2/4","1/2","Which bar is longer?"},TextPos=new float[][]{new float[]{2.4f,6.8f,7f,20f},new float[]{2.4f,3.4f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"Equal","2/4 is bigger","1/2 is bigger"},0,"2/4 and 1/2 represent the exact same amount.","Once converted to the same denominator, compare the numerators — they match here.");
    }

    /// <summary>
    /// The ordering lesson has nine stages: the Teach stage, the plain Choice stage, six builders
    /// and the Complete stage.
    /// </summary>
    private static LessonStageData[] FractionsL10() {
        // This Choice stage has no graph. 1/4, the smallest listed value, sits at position 1 of
        // the options, and the argument after the options is 1.
        return new LessonStageData[]{LessonStageData.Teach("SEE","Compare the Bars, Then the Numbers","1/4, 2/3, 3/4, 5/6","Look at how much of each bar is filled — the shortest bar is the smallest fraction."),
            LessonStageData.Choice("TRY IT","Order the Fractions","Which of these is the smallest: 3/4, 1/4, 5/6, 2/3?",new string[]{"3/4","1/4","5/6"},1,"Correct!","",false,0,null,"apple"),
            Frac10_2(),Frac10_3(),Frac10_4(),Frac10_5(),Frac10_6(),Frac10_7(),
            LessonStageData.Complete("🥧","Lesson Complete: Ordering Fractions")
        };
    }
    /// <summary>
    /// Stacks three bars instead of two, so the bar rows and label rows move to new heights.
    /// </summary>
    private static LessonStageData Frac10_2() {
        // 3 bars: 1/4, 2/3, 3/4
        string eyebrow="CHECK",question="Which is smallest: 1/4, 2/3, or 3/4?",body="";
        // The three bars span y 6.72–8.02 (fourths), 4.45–5.75 (thirds) and 2.18–3.48 (fourths).
        // The labels sit at the mid-heights 7.37, 5.1 and 2.83. The fills end at 5.95 (1/4), 10.2
        // (2/3) and 11.05 (3/4), so the top bar shows the shortest fill.
        AlgPlaneSpec spec=new AlgPlaneSpec { XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,Segments=new float[][]{
            new float[]{3.4f,6.72f,3.4f,8.02f,7f,0,0,0,0,0},new float[]{5.95f,6.72f,5.95f,8.02f,7f,0,0,0,0,0},new float[]{8.5f,6.72f,8.5f,8.02f,7f,0,0,0,0,0},new float[]{11.05f,6.72f,11.05f,8.02f,7f,0,0,0,0,0},new float[]{13.6f,6.72f,13.6f,8.02f,7f,0,0,0,0,0},
            new float[]{3.4f,6.72f,13.6f,6.72f,7f,0,0,0,0,0},new float[]{3.4f,8.02f,13.6f,8.02f,7f,0,0,0,0,0},
            new float[]{3.4f,4.45f,3.4f,5.75f,7f,0,0,0,0,0},new float[]{6.8f,4.45f,6.8f,5.75f,7f,0,0,0,0,0},new float[]{10.2f,4.45f,10.2f,5.75f,7f,0,0,0,0,0},new float[]{13.6f,4.45f,13.6f,5.75f,7f,0,0,0,0,0},
            new float[]{3.4f,4.45f,13.6f,4.45f,7f,0,0,0,0,0},new float[]{3.4f,5.75f,13.6f,5.75f,7f,0,0,0,0,0},
            new float[]{3.4f,2.18f,3.4f,3.48f,7f,0,0,0,0,0},new float[]{5.95f,2.18f,5.95f,3.48f,7f,0,0,0,0,0},new float[]{8.5f,2.18f,8.5f,3.48f,7f,0,0,0,0,0},new float[]{11.05f,2.18f,11.05f,3.48f,7f,0,0,0,0,0},new float[]{13.6f,2.18f,13.6f,3.48f,7f,0,0,0,0,0},
            new float[]{3.4f,2.18f,13.6f,2.18f,7f,0,0,0,0,0},new float[]{3.4f,3.48f,13.6f,3.48f,7f,0,0,0,0,0}
        },Polys=new float[][]{new float[]{0f,.5f,3.4f,6.72f,5.95f,6.72f,5.95f,8.02f,3.4f,8.02f},new float[]{5f,.5f,3.4f,4.45f,10.2f,4.45f,10.2f,5.75f,3.4f,5.75f},new float[]{1f,.5f,3.4f,2.18f,11.05f,2.18f,11.05f,3.48f,3.4f,3.48f}},
        TextValues=new string[]{"1/4","2/3","3/4","Compare the bars"},TextPos=new float[][]{new float[]{2.4f,7.37f,7f,20f},new float[]{2.4f,5.1f,7f,20f},new float[]{2.4f,2.83f,7f,20f},new float[]{8.0f,9.4f,2f,15f}}};
        // The first option, "1/4", is the one the success text names as the smallest, following
        // the same first-option pattern as the other graph-choice stages.
        return LessonStageData.AlGraphChoice(eyebrow,question,body,spec,new string[]{"1/4","2/3","3/4"},0,"1/4 fills the least of its bar — it is the smallest.","Picture each fraction as a filled bar and compare how much is shaded.");
    }
}
