/*
 * Builds unit-conversion lesson stages with static factory methods. Each method fills a fresh
 * AlgPlaneSpec with a drawing on a plane running 0 to 16 across and 0 to 10 up, then passes it
 * with a prompt and answers to a LessonStageData factory. Six methods make multiple-choice stages
 * through AlGraphChoice, and one makes a slider stage through AlGeoLab. They share no fields, so
 * every call returns new arrays and the order of calls does not matter to this code. The PRACTICE
 * eyebrows count through sets of five: Meas7_10_7 is the fifth of one set, and Meas7_11_3 to
 * Meas7_11_6 are the first four of the next.
 */
using System;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a level balance: a triangular stand under a post, and a beam from x 4.8 to 11.2 at y
    /// 4.2 with its pivot point at x 8. From each end two hangers lead down to a pan with a box on
    /// it. Both beam ends sit at the same height, so the picture reads as '1 ?' weighing the same
    /// as '1 kg'. The two box labels sit at y 3.3, the middle of each box, which spans 2.9 to 3.7.
    /// </summary>
    static LessonStageData Meas7_10_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Which imperial unit of weight is commonly used, similar to the metric kilogram?";
        // body is empty in every choice question here, so no subtitle text is passed along with the
        // title and question.
        string body = "";
        // Each Segments row starts with its end points x1, y1, x2, y2 in plane units. Each Polys
        // row starts with two values and then lists its corners as x, y pairs. A filled shape is
        // drawn twice, once as a polygon and once as its outline segments, and the outline's fifth
        // value matches the polygon's first value: 2 for the stand triangle, 7 for the top bar, 1
        // for the pans. Moving a shape means editing both the polygon and its outline so they stay
        // on the same corners.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Points = new float[][] { new float[] { 8f, 4.2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7.1f, 2.2f, 8.9f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.9f, 2.2f, 8.0f, 3.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 3.6f, 7.1f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },

                new float[] { 8.0f, 3.6f, 8.0f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.4f, 6.4f, 9.6f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 6.4f, 9.6f, 6.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 6.7f, 6.4f, 6.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.4f, 6.7f, 6.4f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f },

                new float[] { 4.8f, 4.2f, 11.2f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 4.2f, 3.9f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 4.2f, 5.7f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },

                new float[] { 3.5f, 2.9f, 6.1f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.1f, 2.9f, 5.8f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.8f, 2.6f, 3.8f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.8f, 2.6f, 3.5f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 2.9f, 5.5f, 2.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.5f, 2.9f, 5.5f, 3.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.5f, 3.7f, 4.1f, 3.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.1f, 3.7f, 4.1f, 2.9f, 0f, 0f, 0f, 0f, 0f, 0f },

                new float[] { 11.2f, 4.2f, 10.3f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 4.2f, 12.1f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },

                new float[] { 9.9f, 2.9f, 12.5f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 2.9f, 12.2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.2f, 2.6f, 10.2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.2f, 2.6f, 9.9f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.5f, 2.9f, 11.9f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.9f, 2.9f, 11.9f, 3.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.9f, 3.7f, 10.5f, 3.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.5f, 3.7f, 10.5f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 2f, 0.3f, 7.1f, 2.2f, 8.9f, 2.2f, 8f, 3.6f },
                new float[] { 7f, 0.4f, 6.4f, 6.4f, 9.6f, 6.4f, 9.6f, 6.7f, 6.4f, 6.7f },
                new float[] { 1f, 0.5f, 3.5f, 2.9f, 6.1f, 2.9f, 5.8f, 2.6f, 3.8f, 2.6f },
                new float[] { 0f, 0.55f, 4.1f, 2.9f, 5.5f, 2.9f, 5.5f, 3.7f, 4.1f, 3.7f },
                new float[] { 1f, 0.5f, 9.9f, 2.9f, 12.5f, 2.9f, 12.2f, 2.6f, 10.2f, 2.6f },
                new float[] { 1f, 0.55f, 10.5f, 2.9f, 11.9f, 2.9f, 11.9f, 3.7f, 10.5f, 3.7f }
            },
            TextValues = new string[] { "1 ?", "1 kg", "the common imperial unit of weight" },
            TextPos = new float[][] { new float[] { 4.8f, 3.3f, 7f, 14f }, new float[] { 11.2f, 3.3f, 7f, 14f }, new float[] { 8f, 9f, 2f, 16f } }
        };
        // Index 0 selects Pound, the choice both feedback strings name, so reordering the choices
        // array means changing the index too. The wrong-answer text is the right-answer text after
        // a 'Not quite' lead-in.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new [] { "Pound", "Ounce", "Foot" }, 0,
            "The pound is the common imperial unit of weight, roughly comparable in everyday use to the kilogram.",
            "Not quite — The pound is the common imperial unit of weight, roughly comparable in everyday use to the kilogram.");
    }
    /// <summary>
    /// Builds a slider stage on an empty plane: the spec sets only bounds, size, zoom and Geo, with
    /// no shapes or labels. The 450f in the value array is 4.5 m × 100, the centimeter value the
    /// prompt asks for and the feedback confirms.
    /// </summary>
    static LessonStageData Meas7_11_1()
    {
        // XMax = 16 and YMax = 10 are int literals that convert to float, giving the same 0 to 16
        // by 0 to 10 plane as the other stages.
        return LessonStageData.AlGeoLab("TRY IT", "Convert 4.5 m to centimeters: set the slider to the matching value.", 
            new AlgPlaneSpec { XMin = 0f, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            23, 0, 0, new[]{ 450f, 0f, 0f }, new [] { 0, 60, 20, 0, 0, 0 }, 
            "4.5 m = 450 cm — multiply by 100!", null);
    }
    /// <summary>
    /// Shows 3 km as three equal bars labeled 1 km above one bracket labeled '3 km = ? m'. The 13
    /// units between x 1.5 and 14.5 split into three widths of about 4.33. That gives boundaries at
    /// 5.83 and 10.17 and label centers at 3.67, 8 and 12.33.
    /// </summary>
    static LessonStageData Meas7_11_2()
    {
        string eyebrow = "CHECK";
        string question = "3 kilometers equals how many meters?";
        string body = "";
        // The bracket is the long segment at y 3.0, with short upright ticks from 2.75 to 3.25 at
        // each end, and its label sits below it at y 2.4. The bars run from y 4 to 5.2, and their
        // labels sit at 4.6, the middle height.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 4f, 5.83f, 4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.83f, 4f, 5.83f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.83f, 5.2f, 1.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 5.2f, 1.5f, 4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.83f, 4f, 10.17f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.17f, 4f, 10.17f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.17f, 5.2f, 5.83f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.83f, 5.2f, 5.83f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.17f, 4f, 14.5f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.5f, 4f, 14.5f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.5f, 5.2f, 10.17f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.17f, 5.2f, 10.17f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 3.0f, 14.5f, 3.0f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 2.75f, 1.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.5f, 2.75f, 14.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] 
            {
                new float[] { 0f, 0.4f, 1.5f, 4f, 5.83f, 4f, 5.83f, 5.2f, 1.5f, 5.2f },
                new float[] { 1f, 0.4f, 5.83f, 4f, 10.17f, 4f, 10.17f, 5.2f, 5.83f, 5.2f },
                new float[] { 2f, 0.4f, 10.17f, 4f, 14.5f, 4f, 14.5f, 5.2f, 10.17f, 5.2f }
            },
            TextValues = new string[] { "1 km", "1 km", "1 km", "3 km = ? m" },
            TextPos = new [] { new float[] { 3.67f, 4.6f, 7f, 15f }, new float[] { 8f, 4.6f, 7f, 15f }, new float[] { 12.33f, 4.6f, 7f, 15f }, new float[] { 8f, 2.4f, 2f, 17f } }
        };
        // Index 0 is 3000 m. Unlike the practice stages, both feedback strings here are generic
        // and do not state the conversion.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "3000 m", "30 m", "300 m" }, 0, "Correct!", "Not quite — think about it again.");
    }
    
    /// <summary>
    /// Reuses the balance drawing of Meas7_10_7 with the same coordinates, with '2 kg' on the left
    /// box and '? g' on the right. It drops the caption at the top. The one drawing change is the
    /// right box, whose outline and fill use value 2 instead of 1, so it no longer shares the value
    /// of its pan.
    /// </summary>
    static LessonStageData Meas7_11_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Convert 2 kg to grams.";
        string body = "";
        // The rows are packed several to a line but keep the order of Meas7_10_7: stand, then post
        // and top bar, beam and left hangers, left pan and box, right hangers, and right pan and
        // box.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Points = new float[][] { new float[] { 8f, 4.2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7.1f, 2.2f, 8.9f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.9f, 2.2f, 8.0f, 3.6f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.0f, 3.6f, 7.1f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 3.6f, 8.0f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.4f, 6.4f, 9.6f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.6f, 6.4f, 9.6f, 6.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.6f, 6.7f, 6.4f, 6.7f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.4f, 6.7f, 6.4f, 6.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.8f, 4.2f, 11.2f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.8f, 4.2f, 3.9f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.8f, 4.2f, 5.7f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.5f, 2.9f, 6.1f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.1f, 2.9f, 5.8f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.8f, 2.6f, 3.8f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.8f, 2.6f, 3.5f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 2.9f, 5.5f, 2.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.5f, 2.9f, 5.5f, 3.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.5f, 3.7f, 4.1f, 3.7f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 3.7f, 4.1f, 2.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 4.2f, 10.3f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.2f, 4.2f, 12.1f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.9f, 2.9f, 12.5f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 2.9f, 12.2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.2f, 2.6f, 10.2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.2f, 2.6f, 9.9f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.5f, 2.9f, 11.9f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 2.9f, 11.9f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.9f, 3.7f, 10.5f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.5f, 3.7f, 10.5f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 2f, 0.3f, 7.1f, 2.2f, 8.9f, 2.2f, 8f, 3.6f },
                new float[] { 7f, 0.4f, 6.4f, 6.4f, 9.6f, 6.4f, 9.6f, 6.7f, 6.4f, 6.7f },
                new float[] { 1f, 0.5f, 3.5f, 2.9f, 6.1f, 2.9f, 5.8f, 2.6f, 3.8f, 2.6f },
                new float[] { 0f, 0.55f, 4.1f, 2.9f, 5.5f, 2.9f, 5.5f, 3.7f, 4.1f, 3.7f },
                new float[] { 1f, 0.5f, 9.9f, 2.9f, 12.5f, 2.9f, 12.2f, 2.6f, 10.2f, 2.6f },
                new float[] { 2f, 0.55f, 10.5f, 2.9f, 11.9f, 2.9f, 11.9f, 3.7f, 10.5f, 3.7f }
            },
            TextValues = new string[] { "2 kg", "? g" },
            TextPos = new [] { new float[] { 4.8f, 3.3f, 7f, 14f }, new float[] { 11.2f, 3.3f, 7f, 14f } }
        };
        // 2000 g at index 0 is 2 × 1000, the factor both feedback strings state.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "2000 g", "20 g", "200 g" }, 0, "1 kg = 1000 g, so 2 kg = 2000 g.", "Not quite — 1 kg = 1000 g, so 2 kg = 2000 g.");
    }

    /// <summary>
    /// Shows 500 cm as five 100 cm bars in a row above a bracket labeled '500 cm = ? m'. The 13
    /// units from x 1.5 to 14.5 split into five widths of 2.6, so boundaries fall at 4.1, 6.7, 9.3
    /// and 11.9. The labels sit at the bar centers 2.8, 5.4, 8, 10.6 and 13.2.
    /// </summary>
    static LessonStageData Meas7_11_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Convert 500 cm to meters.";
        string body = "";
        // Bar values run 0, 1, 2, 5, 0 from left to right, each bar's four outline segments carry
        // the same value as its Polys row, and the bracket segments use 2. Adding a bar changes
        // every width, so the polygon corners, segment ends and label centers must all be
        // recomputed together.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 4f, 4.1f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 4f, 4.1f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 5.2f, 1.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 5.2f, 1.5f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 4f, 6.7f, 4f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 4f, 6.7f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 5.2f, 4.1f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 5.2f, 4.1f, 4f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 4f, 9.3f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.3f, 4f, 9.3f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 5.2f, 6.7f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 5.2f, 6.7f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.3f, 4f, 11.9f, 4f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 4f, 11.9f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 5.2f, 9.3f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.3f, 5.2f, 9.3f, 4f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 4f, 14.5f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.5f, 4f, 14.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.5f, 5.2f, 11.9f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.9f, 5.2f, 11.9f, 4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 3.0f, 14.5f, 3.0f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.5f, 2.75f, 1.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.5f, 2.75f, 14.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] 
            {
                new float[] { 0f, 0.4f, 1.5f, 4f, 4.1f, 4f, 4.1f, 5.2f, 1.5f, 5.2f },
                new float[] { 1f, 0.4f, 4.1f, 4f, 6.7f, 4f, 6.7f, 5.2f, 4.1f, 5.2f },
                new float[] { 2f, 0.4f, 6.7f, 4f, 9.3f, 4f, 9.3f, 5.2f, 6.7f, 5.2f },
                new float[] { 5f, 0.4f, 9.3f, 4f, 11.9f, 4f, 11.9f, 5.2f, 9.3f, 5.2f },
                new float[] { 0f, 0.4f, 11.9f, 4f, 14.5f, 4f, 14.5f, 5.2f, 11.9f, 5.2f }
            },
            TextValues = new string[] { "100 cm", "100 cm", "100 cm", "100 cm", "100 cm", "500 cm = ? m" },
            TextPos = new [] { new float[] { 2.8f, 4.6f, 7f, 15f }, new float[] { 5.4f, 4.6f, 7f, 15f }, new float[] { 8f, 4.6f, 7f, 15f }, new float[] { 10.6f, 4.6f, 7f, 15f }, new float[] { 13.2f, 4.6f, 7f, 15f }, new float[] { 8f, 2.4f, 2f, 17f } }
        };
        // 5 m at index 0 is 500 ÷ 100.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "5 m", "0.5 m", "50 m" }, 0, "100 cm = 1 m, so 500 cm = 5 m.", "Not quite — 100 cm = 1 m, so 500 cm = 5 m.");
    }

    /// <summary>
    /// Draws an open container, with no top segment, whose walls stand at x 5.2 and 7.8 and rise
    /// from y 1.6 to 8.2. It is filled up to y 8, and a scale runs up its right wall. The ticks at
    /// 1.6, 2.88, 4.16, 5.44, 6.72 and 8 are 1.28 apart, which is (8 − 1.6) ÷ 5. With '0' at the
    /// bottom and '2000 mL' at the fill line, each step stands for 400 mL. The second '2000 mL'
    /// label sits at x 6.5, centered above the container.
    /// </summary>
    static LessonStageData Meas7_11_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Convert 2000 mL to liters.";
        string body = "";
        // The ends of the scale at 1.6 and 8 use longer ticks reaching x = 7.1, while the inner
        // ticks stop at 7.3. Their two labels use font size 12.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Segments = new float[][] {
                new float[] { 5.2f, 8.2f, 5.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.2f, 1.6f, 7.8f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 1.6f, 7.8f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.8f, 1.6f, 7.1f, 1.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 2.88f, 7.3f, 2.88f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 4.16f, 7.3f, 4.16f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.8f, 5.44f, 7.3f, 5.44f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 6.72f, 7.3f, 6.72f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 8f, 7.1f, 8f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new [] { new float[] { 5f, 0.45f, 5.2f, 1.6f, 7.8f, 1.6f, 7.8f, 8f, 5.2f, 8f } },
            TextValues = new string[] { "0", "2000 mL", "2000 mL", "2000 mL = ? L" },
            TextPos = new [] { new float[] { 8.9f, 1.6f, 6f, 12f }, new float[] { 9.3f, 8f, 6f, 12f }, new float[] { 6.5f, 8.55f, 2f, 15f }, new float[] { 11f, 5f, 2f, 18f } }
        };
        // 2 L at index 0 is 2000 ÷ 1000.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "2 L", "0.2 L", "20 L" }, 0, "1000 mL = 1 L, so 2000 mL = 2 L.", "Not quite — 1000 mL = 1 L, so 2000 mL = 2 L.");
    }

    /// <summary>
    /// Shows 7 km as seven 1 km bars above a bracket labeled '7 km = ? m'. Each bar is 13 ÷ 7 ≈
    /// 1.857 wide, so the boundaries are rounded to two decimals (3.36, 5.21, 7.07, 8.93, 10.79,
    /// 12.64). The label centers run from 2.43 to 13.57, with the middle bar centered on x 8.
    /// </summary>
    static LessonStageData Meas7_11_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Convert 7 km to meters.";
        string body = "";
        // Bar values cycle 0, 1, 2, 5 and start again at 0, as in Meas7_11_4, and every outline
        // shares the value of its Polys row. Neighbouring bars reuse the exact same rounded
        // boundary x, so the rounding leaves no gap or overlap between them.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,XMax = 16f,YMin = 0f,YMax = 10f,Width = 520f,Height = 325f,Zoom = 1.35f,Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 4f, 3.36f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.36f, 4f, 3.36f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.36f, 5.2f, 1.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.5f, 5.2f, 1.5f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.36f, 4f, 5.21f, 4f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.21f, 4f, 5.21f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.21f, 5.2f, 3.36f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.36f, 5.2f, 3.36f, 4f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.21f, 4f, 7.07f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.07f, 4f, 7.07f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.07f, 5.2f, 5.21f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.21f, 5.2f, 5.21f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.07f, 4f, 8.93f, 4f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.93f, 4f, 8.93f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.93f, 5.2f, 7.07f, 5.2f, 5f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.07f, 5.2f, 7.07f, 4f, 5f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.93f, 4f, 10.79f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.79f, 4f, 10.79f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.79f, 5.2f, 8.93f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.93f, 5.2f, 8.93f, 4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.79f, 4f, 12.64f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.64f, 4f, 12.64f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.64f, 5.2f, 10.79f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.79f, 5.2f, 10.79f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.64f, 4f, 14.5f, 4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.5f, 4f, 14.5f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.5f, 5.2f, 12.64f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.64f, 5.2f, 12.64f, 4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.5f, 3.0f, 14.5f, 3.0f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.5f, 2.75f, 1.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.5f, 2.75f, 14.5f, 3.25f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 0f, 0.4f, 1.5f, 4f, 3.36f, 4f, 3.36f, 5.2f, 1.5f, 5.2f },
                new float[] { 1f, 0.4f, 3.36f, 4f, 5.21f, 4f, 5.21f, 5.2f, 3.36f, 5.2f },
                new float[] { 2f, 0.4f, 5.21f, 4f, 7.07f, 4f, 7.07f, 5.2f, 5.21f, 5.2f },
                new float[] { 5f, 0.4f, 7.07f, 4f, 8.93f, 4f, 8.93f, 5.2f, 7.07f, 5.2f },
                new float[] { 0f, 0.4f, 8.93f, 4f, 10.79f, 4f, 10.79f, 5.2f, 8.93f, 5.2f },
                new float[] { 1f, 0.4f, 10.79f, 4f, 12.64f, 4f, 12.64f, 5.2f, 10.79f, 5.2f },
                new float[] { 2f, 0.4f, 12.64f, 4f, 14.5f, 4f, 14.5f, 5.2f, 12.64f, 5.2f }
            },
            TextValues = new string[] { "1 km", "1 km", "1 km", "1 km", "1 km", "1 km", "1 km", "7 km = ? m" },
            TextPos = new [] { new float[] { 2.43f, 4.6f, 7f, 15f }, new float[] { 4.29f, 4.6f, 7f, 15f }, new float[] { 6.14f, 4.6f, 7f, 15f }, 
                new float[] { 8f, 4.6f, 7f, 15f }, new float[] { 9.86f, 4.6f, 7f, 15f }, new float[] { 11.71f, 4.6f, 7f, 15f }, new float[] { 13.57f, 4.6f, 7f, 15f }, new float[] { 8f, 2.4f, 2f, 17f } }
        };
        // 7000 m at index 0 is 7 × 1000.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "7000 m", "70 m", "700 m" }, 0, "1 km = 1000 m, so 7 km = 7000 m.", "Not quite — 1 km = 1000 m, so 7 km = 7000 m.");
    }
}
