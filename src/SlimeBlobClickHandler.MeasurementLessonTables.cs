/*
 * Gives each measurement lesson its ordered stage list, with one static method per lesson from
 * MeasurementL0 to MeasurementL19. Every list has nine entries in fixed order: a Teach stage
 * headed "LEARN", then seven stages from Meas7_N_1 to Meas7_N_7, then a Complete stage with the
 * ruler emoji. N is always the lesson number plus one. Each call rebuilds its array by calling all
 * its stage builders again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Group 1 here, not group 0, because lessons count from 0 and stage groups count from 1; a new
    /// lesson must keep that offset.
    /// </summary>
    private static LessonStageData[] MeasurementL0()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Length", "Length units zoom out as things get bigger. Tap each unit to watch the ruler stretch to fit what it actually measures.", "Goal: understand which unit — mm, cm, m, or km — fits the thing you're measuring."), Meas7_1_1(), Meas7_1_2(), Meas7_1_3(), Meas7_1_4(), Meas7_1_5(), Meas7_1_6(), Meas7_1_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Length") };
    }

    /// <summary>
    /// With the factor the text gives, 2.5 kg is 2.5 × 1000 = 2500 g.
    /// </summary>
    private static LessonStageData[] MeasurementL1()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Mass", "Mass tells you how much matter something has. Small things are measured in grams (g); heavier things use kilograms (kg) — 1 kg is 1000 g.", "Goal: understand grams and kilograms, and which one fits an object's mass."), Meas7_2_1(), Meas7_2_2(), Meas7_2_3(), Meas7_2_4(), Meas7_2_5(), Meas7_2_6(), Meas7_2_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Mass") };
    }

    private static LessonStageData[] MeasurementL2()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Weight", "Mass is how much matter you have — it never changes. Weight is how strongly gravity pulls on that mass — it changes depending on where you are.", "Goal: understand weight as a force that changes with gravity, while mass stays the same."), Meas7_3_1(), Meas7_3_2(), Meas7_3_3(), Meas7_3_4(), Meas7_3_5(), Meas7_3_6(), Meas7_3_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Weight") };
    }

    /// <summary>
    /// The same ×1000 step as mass, run the other way: 750 mL is 750 ÷ 1000 = 0.75 L.
    /// </summary>
    private static LessonStageData[] MeasurementL3()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Capacity", "Small amounts of liquid are measured in milliliters (mL); larger amounts use liters (L) — 1 L is 1000 mL.", "Goal: measure liquids using milliliters (mL) and liters (L)."), Meas7_4_1(), Meas7_4_2(), Meas7_4_3(), Meas7_4_4(), Meas7_4_5(), Meas7_4_6(), Meas7_4_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Capacity") };
    }

    /// <summary>
    /// Counting cubes matches the length × width × height goal: a 2 by 3 by 4 box holds 2 × 3 × 4 =
    /// 24 unit cubes.
    /// </summary>
    private static LessonStageData[] MeasurementL4()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Volume", "Volume measures 3D space. Stack unit cubes to fill a shape — the volume is just how many cubes it takes.", "Goal: measure 3D space using cubic units, built from length × width × height."), Meas7_5_1(), Meas7_5_2(), Meas7_5_3(), Meas7_5_4(), Meas7_5_5(), Meas7_5_6(), Meas7_5_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Volume") };
    }

    /// <summary>
    /// Likewise a 3 by 5 rectangle is covered by 3 × 5 = 15 unit squares.
    /// </summary>
    private static LessonStageData[] MeasurementL5()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Area", "Area measures a flat surface. If you cover a shape with unit squares, the area is simply the number of squares it takes to fill it.", "Goal: measure surface using square units — area is just how many unit squares fit inside a shape."), Meas7_6_1(), Meas7_6_2(), Meas7_6_3(), Meas7_6_4(), Meas7_6_5(), Meas7_6_6(), Meas7_6_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Area") };
    }

    private static LessonStageData[] MeasurementL6()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Units of Time", "Short spans of time use seconds (s), everyday chunks use minutes (min), and long stretches use hours (hr).", "Goal: understand seconds, minutes, and hours, and which fits a given activity."), Meas7_7_1(), Meas7_7_2(), Meas7_7_3(), Meas7_7_4(), Meas7_7_5(), Meas7_7_6(), Meas7_7_7(), LessonStageData.Complete("📏", "Lesson Complete: Units of Time") };
    }

    /// <summary>
    /// On the same scale, water boils at 100°C at sea level.
    /// </summary>
    private static LessonStageData[] MeasurementL7()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Temperature", "A thermometer reads temperature in degrees Celsius (°C). Water freezes at 0°C and gets hotter as the number rises.", "Goal: read a thermometer and understand the Celsius scale."), Meas7_8_1(), Meas7_8_2(), Meas7_8_3(), Meas7_8_4(), Meas7_8_5(), Meas7_8_6(), Meas7_8_7(), LessonStageData.Complete("📏", "Lesson Complete: Temperature") };
    }

    /// <summary>
    /// Chaining the three factors takes kilometres straight to millimetres: 1000 × 100 × 10 =
    /// 1,000,000 mm in 1 km.
    /// </summary>
    private static LessonStageData[] MeasurementL8()
    {
        // Each step multiplies by a power of ten: km to m is ×1000, m to cm is ×100, cm to mm is
        // ×10. The Teach text states the factor for each step between neighbours.
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Metric System", "The metric system scales by powers of ten: kilometers → meters (×1000) → centimeters (×100) → millimeters (×10).", "Goal: understand how metric length units connect by powers of ten."), Meas7_9_1(), Meas7_9_2(), Meas7_9_3(), Meas7_9_4(), Meas7_9_5(), Meas7_9_6(), Meas7_9_7(), LessonStageData.Complete("📏", "Lesson Complete: Metric System") };
    }

    /// <summary>
    /// One inch is exactly 2.54 cm, so a foot of 12 inches is 30.48 cm.
    /// </summary>
    private static LessonStageData[] MeasurementL9()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Imperial System", "The imperial system uses different units: inches, feet, yards, and miles for length. Here's roughly how they compare to metric.", "Goal: learn common imperial length units and compare them to metric."), Meas7_10_1(), Meas7_10_2(), Meas7_10_3(), Meas7_10_4(), Meas7_10_5(), Meas7_10_6(), Meas7_10_7(), LessonStageData.Complete("📏", "Lesson Complete: Imperial System") };
    }

    /// <summary>
    /// Multiply when moving to a smaller unit and divide when moving to a larger one: 3 m is 3 ×
    /// 100 = 300 cm, and 300 cm ÷ 100 is 3 m.
    /// </summary>
    private static LessonStageData[] MeasurementL10()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Unit Conversion", "To convert units, multiply or divide by the scale factor between them.", "Goal: convert between units by multiplying or dividing by the right scale factor."), Meas7_11_1(), Meas7_11_2(), Meas7_11_3(), Meas7_11_4(), Meas7_11_5(), Meas7_11_6(), Meas7_11_7(), LessonStageData.Complete("📏", "Lesson Complete: Unit Conversion") };
    }

    /// <summary>
    /// Here the fourth Teach argument is a worked example rather than a "Goal:" line, as it is for
    /// Significant Figures, Time Calculations and density. Every other lesson's fourth argument
    /// starts with "Goal:".
    /// </summary>
    private static LessonStageData[] MeasurementL11()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Precision", "Objects rarely line up exactly on a tick mark. Reading precisely means estimating the fraction between two ticks, not just rounding to the nearest whole number.", "The object's edge lands between 6 and 7 cm — a careful reading calls it about 6.3 cm, not just \"6\" or \"7\"."), Meas7_12_1(), Meas7_12_2(), Meas7_12_3(), Meas7_12_4(), Meas7_12_5(), Meas7_12_6(), Meas7_12_7(), LessonStageData.Complete("📏", "Lesson Complete: Precision") };
    }

    /// <summary>
    /// The trailing zeros count because they follow the decimal point; 12.3 written alone has only
    /// three significant figures.
    /// </summary>
    private static LessonStageData[] MeasurementL12()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Significant Figures", "Significant figures are the digits that carry real meaning about a measurement's precision. Watch which digits in 12.300 count.", "All five digits in 12.300 are significant — including the trailing zeros, which show the measurement was made to that precision."), Meas7_13_1(), Meas7_13_2(), Meas7_13_3(), Meas7_13_4(), Meas7_13_5(), Meas7_13_6(), Meas7_13_7(), LessonStageData.Complete("📏", "Lesson Complete: Significant Figures") };
    }

    private static LessonStageData[] MeasurementL13()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Measuring Tools", "Every measurement has the right tool for the job.", "Goal: match each measuring tool to the kind of thing it measures."), Meas7_14_1(), Meas7_14_2(), Meas7_14_3(), Meas7_14_4(), Meas7_14_5(), Meas7_14_6(), Meas7_14_7(), LessonStageData.Complete("📏", "Lesson Complete: Measuring Tools") };
    }

    /// <summary>
    /// At 1 cm = 10 km, a 3.5 cm map distance stands for 3.5 × 10 = 35 km.
    /// </summary>
    private static LessonStageData[] MeasurementL14()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Scale", "A scale drawing shrinks real distances down. If the scale is 1 cm = 10 km, every centimeter on the map stands for 10 real kilometers.", "Goal: understand scale drawings, where a small map distance represents a much larger real distance."), Meas7_15_1(), Meas7_15_2(), Meas7_15_3(), Meas7_15_4(), Meas7_15_5(), Meas7_15_6(), Meas7_15_7(), LessonStageData.Complete("📏", "Lesson Complete: Scale") };
    }

    /// <summary>
    /// Covering 120 km in 2 hours gives 120 ÷ 2 = 60 km/h, while the same 120 km in 1.5 hours gives
    /// 80 km/h.
    /// </summary>
    private static LessonStageData[] MeasurementL15()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Speed", "Speed tells you how much distance is covered in a given time: speed = distance ÷ time. A faster car covers the same distance in less time.", "Goal: understand speed as distance covered over time, and how they trade off."), Meas7_16_1(), Meas7_16_2(), Meas7_16_3(), Meas7_16_4(), Meas7_16_5(), Meas7_16_6(), Meas7_16_7(), LessonStageData.Complete("📏", "Lesson Complete: Speed") };
    }

    /// <summary>
    /// A running total of legs 3 m, 4 m and 5 m reads 12 m at the end.
    /// </summary>
    private static LessonStageData[] MeasurementL16()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Distance", "Distance adds up as a character moves. Watch the counter rise as they walk further along the path.", "Goal: calculate total travel distance as a character moves along a path."), Meas7_17_1(), Meas7_17_2(), Meas7_17_3(), Meas7_17_4(), Meas7_17_5(), Meas7_17_6(), Meas7_17_7(), LessonStageData.Complete("📏", "Lesson Complete: Distance") };
    }

    /// <summary>
    /// The example counts up to the whole hour first and then adds the rest: 60 − 15 = 45, then 45
    /// + 5 = 50.
    /// </summary>
    private static LessonStageData[] MeasurementL17()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Time Calculations", "Elapsed time is the gap between a start time and an end time.", "From 2:15 to 3:05 is 45 minutes to reach 3:00, plus 5 more minutes — 50 minutes total."), Meas7_18_1(), Meas7_18_2(), Meas7_18_3(), Meas7_18_4(), Meas7_18_5(), Meas7_18_6(), Meas7_18_7(), LessonStageData.Complete("📏", "Lesson Complete: Time Calculations") };
    }

    /// <summary>
    /// The Teach title is a question and differs from the Complete title "Density". The third
    /// argument is the formula alone, so 600 g filling 200 cm³ gives 600 ÷ 200 = 3 g/cm³.
    /// </summary>
    private static LessonStageData[] MeasurementL18()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "How Tightly Packed Is the Mass?", "Density = Mass ÷ Volume", "Same-sized blocks can have very different masses — that difference is density."), Meas7_19_1(), Meas7_19_2(), Meas7_19_3(), Meas7_19_4(), Meas7_19_5(), Meas7_19_6(), Meas7_19_7(), LessonStageData.Complete("📏", "Lesson Complete: Density") };
    }

    /// <summary>
    /// Halving the area doubles the pressure: 600 N on 0.3 m² gives 2000 Pa, and on 0.15 m² gives
    /// 4000 Pa.
    /// </summary>
    private static LessonStageData[] MeasurementL19()
    {
        return new LessonStageData[]{ LessonStageData.Teach("LEARN", "Pressure", "Pressure = force ÷ area. The same force spread over a bigger area creates less pressure — that's why snowshoes keep you from sinking.", "Goal: understand pressure as force spread over an area — the same force can push harder or softer depending on area."), Meas7_20_1(), Meas7_20_2(), Meas7_20_3(), Meas7_20_4(), Meas7_20_5(), Meas7_20_6(), Meas7_20_7(), LessonStageData.Complete("📏", "Lesson Complete: Pressure") };
    }
}
