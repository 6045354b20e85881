/*
 * Supplies the fixed stage lists for forty-three geometry lessons, with one private static builder
 * per lesson, GeometryL0 through GeometryL42. Each builder returns a newly allocated nine-element
 * LessonStageData array in a fixed order. Index 0 is a Teach stage tagged "LEARN", indices 1 to 7
 * come from seven Geo6 helper calls, and index 8 is a Complete stage with the "📐" icon. The helper
 * family number is the lesson number plus one, so GeometryL0 draws on Geo6_1_* and GeometryL42 on
 * Geo6_43_*. The builders touch no fields and rebuild their array on each call, so they can be
 * called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ---------------- Geometry (Domain 6.G) L₀: Points ----------------
    private static LessonStageData[] GeometryL0()
    {
        // Element order is stage order. C# evaluates the initializer left to right, so Geo6_1_1
        // through Geo6_1_7 run in sequence after the Teach stage is built and before Complete.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What is a Point?", "A point marks an exact location in space.", "It has no length, width, or size at all. We name it with a single capital letter, like Point A."),
            Geo6_1_1(), Geo6_1_2(), Geo6_1_3(), Geo6_1_4(),
            Geo6_1_5(), Geo6_1_6(), Geo6_1_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Points")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁: Lines ----------------
    private static LessonStageData[] GeometryL1()
    {
        // Lesson index 1 maps to helper family Geo6_2_*, not Geo6_1_*. To change this lesson's
        // practice stages, edit the family one number higher than the L suffix.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What is a Line?", "A line extends forever in both directions.", "It has no endpoints and is drawn with an arrow on each end. Through any two points there is exactly one line."),
            Geo6_2_1(), Geo6_2_2(), Geo6_2_3(), Geo6_2_4(),
            Geo6_2_5(), Geo6_2_6(), Geo6_2_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Lines")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂: Rays ----------------
    private static LessonStageData[] GeometryL2()
    {
        // Teach receives four strings in the same slots as every other builder here: the "LEARN"
        // tag, a heading, a one-line statement and a longer follow-up. Keep that order when
        // editing so this lesson matches the rest.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What is a Ray?", "A ray starts at one endpoint and goes on forever in one direction.", "It has exactly one endpoint and one arrow. A ray named AB starts at A and passes through B."),
            Geo6_3_1(), Geo6_3_2(), Geo6_3_3(), Geo6_3_4(),
            Geo6_3_5(), Geo6_3_6(), Geo6_3_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Rays")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃: Line Segments ----------------
    private static LessonStageData[] GeometryL3()
    {
        // Returns nine stages. Code that indexes the result by position finds the Teach stage at
        // 0, Geo6_4_1 at 1 and the Complete stage at 8.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What is a Line Segment?", "A segment has two endpoints and a fixed length.", "It is the part of a line between two points. Because it stops at both ends, we can measure it."),
            Geo6_4_1(), Geo6_4_2(), Geo6_4_3(), Geo6_4_4(),
            Geo6_4_5(), Geo6_4_6(), Geo6_4_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Line Segments")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₄: Angles ----------------
    private static LessonStageData[] GeometryL4()
    {
        // A new array is allocated on each call, so replacing a slot in the returned array changes
        // only that caller's array, not what later calls to GeometryL4 return.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What is an Angle?", "An angle is the space between two rays that share an endpoint.", "The shared endpoint is the vertex. We measure angles in degrees. A full turn is 360°."),
            Geo6_5_1(), Geo6_5_2(), Geo6_5_3(), Geo6_5_4(),
            Geo6_5_5(), Geo6_5_6(), Geo6_5_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Angles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₅: Measuring Angles ----------------
    private static LessonStageData[] GeometryL5()
    {
        // The Teach title "Using a Protractor" differs from the Complete title "Measuring Angles".
        // They are independent literals, so renaming the lesson means editing both.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Using a Protractor", "Put the center mark on the vertex and line up one ray with 0°.", "Read the number where the other ray crosses the scale — starting from the 0° that lines up with your first ray."),
            Geo6_6_1(), Geo6_6_2(), Geo6_6_3(), Geo6_6_4(),
            Geo6_6_5(), Geo6_6_6(), Geo6_6_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Measuring Angles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₆: Parallel Lines ----------------
    private static LessonStageData[] GeometryL6()
    {
        // Seven helper calls, Geo6_7_1 to Geo6_7_7, fill indices 1 to 7. Adding an eighth would
        // push Complete to index 9 and make this lesson longer than the others in the file.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What are Parallel Lines?", "Parallel lines never meet, no matter how far they extend.", "They stay exactly the same distance apart and point in exactly the same direction."),
            Geo6_7_1(), Geo6_7_2(), Geo6_7_3(), Geo6_7_4(),
            Geo6_7_5(), Geo6_7_6(), Geo6_7_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Parallel Lines")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₇: Perpendicular Lines ----------------
    private static LessonStageData[] GeometryL7()
    {
        // The follow-up says the four angles are equal at 90° each, which matches a full turn: 4 ×
        // 90° = 360°, the figure given in the Angles lesson built by GeometryL4.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "What are Perpendicular Lines?", "Perpendicular lines meet at a right angle (90°).", "The four angles they form are all equal, and each is exactly 90°."),
            Geo6_8_1(), Geo6_8_2(), Geo6_8_3(), Geo6_8_4(),
            Geo6_8_5(), Geo6_8_6(), Geo6_8_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Perpendicular Lines")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₈: Triangles ----------------
    private static LessonStageData[] GeometryL8()
    {
        // Lesson 8 pulls Geo6_9_*. Because of the one-number shift, a search for Geo6_8_ lands on
        // the Perpendicular Lines lesson instead of this one.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Triangles", "A triangle has three sides, three vertices, and three angles.", "The three interior angles of every triangle always add up to 180°, no matter the shape or size."),
            Geo6_9_1(), Geo6_9_2(), Geo6_9_3(), Geo6_9_4(),
            Geo6_9_5(), Geo6_9_6(), Geo6_9_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Triangles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₉: Triangle Classification ----------------
    private static LessonStageData[] GeometryL9()
    {
        // This Teach stage holds both classification schemes at once: three side labels and three
        // angle labels, six names in total, ahead of the seven Geo6_10_* stages.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Two Labels for Every Triangle", "By sides: equilateral, isosceles, or scalene. By angles: acute, right, or obtuse.", "Equilateral has all sides equal, isosceles has two, scalene has none. Acute: all angles under 90°. Right: one is 90°. Obtuse: one is over 90°."),
            Geo6_10_1(), Geo6_10_2(), Geo6_10_3(), Geo6_10_4(),
            Geo6_10_5(), Geo6_10_6(), Geo6_10_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Triangle Classification")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₀: Triangle Congruence ----------------
    private static LessonStageData[] GeometryL10()
    {
        // The detail string names four sufficient tests and one that is not. That list exists only
        // in this literal within the file, so wording changes are made here.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Triangle Congruence", "Congruent triangles have the same shape and the same size.", "You don't need to check everything — SSS, SAS, ASA, and AAS are enough. AAA is not."),
            Geo6_11_1(), Geo6_11_2(), Geo6_11_3(), Geo6_11_4(),
            Geo6_11_5(), Geo6_11_6(), Geo6_11_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Triangle Congruence")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₁: Similar Triangles ----------------
    private static LessonStageData[] GeometryL11()
    {
        // Example of the stated ratio rule: sides 3, 4, 5 scaled by 2 give 6, 8, 10, and every
        // matching pair then has the ratio 2.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Similar Triangles", "Similar triangles have the same angles and proportional sides.", "One is an enlarged or shrunken copy of the other. Every pair of matching sides has the same ratio."),
            Geo6_12_1(), Geo6_12_2(), Geo6_12_3(), Geo6_12_4(),
            Geo6_12_5(), Geo6_12_6(), Geo6_12_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Similar Triangles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₂: Quadrilaterals ----------------
    private static LessonStageData[] GeometryL12()
    {
        // The detail defines the family in dependency order: parallelogram first, then rectangle
        // and rhombus built from it, then square from both. Reordering the sentences would use
        // terms before they are defined.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Quadrilateral Family", "A quadrilateral is any closed shape with four straight sides.", "Parallelogram: opposite sides parallel. Rectangle: a parallelogram with four right angles. Rhombus: a parallelogram with four equal sides. Square: both a rectangle and a rhombus."),
            Geo6_13_1(), Geo6_13_2(), Geo6_13_3(), Geo6_13_4(),
            Geo6_13_5(), Geo6_13_6(), Geo6_13_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Quadrilaterals")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₃: Polygons ----------------
    private static LessonStageData[] GeometryL13()
    {
        // The side-count list runs from 3 to 10, eight names in all. The stages that follow come
        // from family 14, one above this lesson's number 13.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Polygons", "A polygon is a closed shape made of straight sides.", "Names come from the side count: triangle 3, quadrilateral 4, pentagon 5, hexagon 6, heptagon 7, octagon 8, nonagon 9, decagon 10."),
            Geo6_14_1(), Geo6_14_2(), Geo6_14_3(), Geo6_14_4(),
            Geo6_14_5(), Geo6_14_6(), Geo6_14_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Polygons")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₄: Interior Angles ----------------
    private static LessonStageData[] GeometryL14()
    {
        // The stated formula (n − 2) × 180° with n = 5 gives 3 × 180° = 540°, matching the
        // pentagon figure in the same string. With n = 4 it gives 360°.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Interior Angles", "The interior angles of an n-sided polygon add up to (n − 2) × 180°.", "Each extra side adds another 180°. A triangle is 180°, a quadrilateral is 360°, a pentagon is 540°."),
            Geo6_15_1(), Geo6_15_2(), Geo6_15_3(), Geo6_15_4(),
            Geo6_15_5(), Geo6_15_6(), Geo6_15_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Interior Angles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₅: Exterior Angles ----------------
    private static LessonStageData[] GeometryL15()
    {
        // With the rule 360° ÷ n, a regular hexagon (n = 6) has a 60° exterior angle and a 180° −
        // 60° = 120° interior angle, which agrees with the hexagon angle quoted in GeometryL38.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Exterior Angles", "The exterior angles of any convex polygon add up to 360°.", "For a regular polygon with n sides, each exterior angle is 360° ÷ n. Interior + exterior at a vertex make 180°."),
            Geo6_16_1(), Geo6_16_2(), Geo6_16_3(), Geo6_16_4(),
            Geo6_16_5(), Geo6_16_6(), Geo6_16_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Exterior Angles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₆: Circles ----------------
    private static LessonStageData[] GeometryL16()
    {
        // The Teach title "Anatomy of a Circle" and the Complete title "Circles" are separate
        // literals. A worked case for the text: a radius of 4 gives a diameter of 2 × 4 = 8.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Anatomy of a Circle", "The radius goes from the center to the circle; the diameter goes all the way across.", "Diameter = 2 × radius. Circumference is the distance around. All points on a circle are the same distance from the center."),
            Geo6_17_1(), Geo6_17_2(), Geo6_17_3(), Geo6_17_4(),
            Geo6_17_5(), Geo6_17_6(), Geo6_17_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Circles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₇: Arcs ----------------
    private static LessonStageData[] GeometryL17()
    {
        // The arc thresholds in the detail split at 180°: an arc of 179° is minor, 180° is a
        // semicircle and 181° is major, all within the whole circle's 360°.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Arcs", "An arc is a part of a circle.", "Minor arc: less than 180°. Semicircle: exactly 180°. Major arc: more than 180°. The whole circle is 360°."),
            Geo6_18_1(), Geo6_18_2(), Geo6_18_3(), Geo6_18_4(),
            Geo6_18_5(), Geo6_18_6(), Geo6_18_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Arcs")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₈: Chords ----------------
    private static LessonStageData[] GeometryL18()
    {
        // Builds the chord lesson from Geo6_19_1 through Geo6_19_7. Like every builder in the
        // file, it places exactly seven helper stages between one Teach and one Complete.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Chords", "A chord connects any two points on a circle.", "A diameter is a chord that passes through the center, and it is the longest chord in the circle."),
            Geo6_19_1(), Geo6_19_2(), Geo6_19_3(), Geo6_19_4(),
            Geo6_19_5(), Geo6_19_6(), Geo6_19_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Chords")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₁₉: Tangents ----------------
    private static LessonStageData[] GeometryL19()
    {
        // The detail sorts a line by how many points it shares with the circle: two for a secant,
        // one for a tangent and none for an external line.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Tangents", "A tangent touches a circle at exactly one point.", "It is always perpendicular to the radius at that point. A line crossing at two points is a secant; a line that never touches is external."),
            Geo6_20_1(), Geo6_20_2(), Geo6_20_3(), Geo6_20_4(),
            Geo6_20_5(), Geo6_20_6(), Geo6_20_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Tangents")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₀: Circumference ----------------
    private static LessonStageData[] GeometryL20()
    {
        // With the given π ≈ 3.14159 and C = π × d, a diameter of 10 gives about 31.4. C = 2πr
        // with r = 5 gives the same value.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Circumference", "Circumference is C = π × d, or C = 2πr.", "π (pi) is about 3.14159. It is the ratio of any circle's circumference to its diameter."),
            Geo6_21_1(), Geo6_21_2(), Geo6_21_3(), Geo6_21_4(),
            Geo6_21_5(), Geo6_21_6(), Geo6_21_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Circumference")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₁: Area ----------------
    private static LessonStageData[] GeometryL21()
    {
        // Example for the detail's formulas: a 6 × 4 rectangle gives 24, and a triangle with base
        // 6 and height 4 gives ½ × 6 × 4 = 12, half the rectangle.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Area", "Area is how many unit squares cover a surface.", "Rectangle: length × width. Triangle: ½ × base × height. Circle: π × r²."),
            Geo6_22_1(), Geo6_22_2(), Geo6_22_3(), Geo6_22_4(),
            Geo6_22_5(), Geo6_22_6(), Geo6_22_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Area")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₂: Perimeter ----------------
    private static LessonStageData[] GeometryL22()
    {
        // Using the same 6 × 4 rectangle, the perimeter is 2 × (6 + 4) = 20 units while the area
        // is 24 square units, which is the inside-versus-outside contrast this text draws.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Perimeter", "Perimeter is the distance all the way around the outside of a shape.", "For a rectangle: 2 × (length + width). Area measures the inside; perimeter measures the outside."),
            Geo6_23_1(), Geo6_23_2(), Geo6_23_3(), Geo6_23_4(),
            Geo6_23_5(), Geo6_23_6(), Geo6_23_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Perimeter")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₃: Surface Area ----------------
    private static LessonStageData[] GeometryL23()
    {
        // For side 3, the stated 6 × side² gives 6 × 9 = 54. The Geo6_24_* helpers supply the
        // stages at indices 1 through 7.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Surface Area", "Surface area is the total area of all the faces of a solid.", "A cube has 6 identical square faces, so surface area = 6 × side²."),
            Geo6_24_1(), Geo6_24_2(), Geo6_24_3(), Geo6_24_4(),
            Geo6_24_5(), Geo6_24_6(), Geo6_24_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Surface Area")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₄: Volume ----------------
    private static LessonStageData[] GeometryL24()
    {
        // A cube of side 3 under the stated V = side × side × side holds 27 unit cubes, while
        // GeometryL23's rule gives the same cube 54 square units of surface.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Volume", "Volume is how many unit cubes fill a solid.", "Box: V = length × width × height. Cube: V = side × side × side."),
            Geo6_25_1(), Geo6_25_2(), Geo6_25_3(), Geo6_25_4(),
            Geo6_25_5(), Geo6_25_6(), Geo6_25_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Volume")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₅: Coordinate Geometry ----------------
    private static LessonStageData[] GeometryL25()
    {
        // Applying the detail's sign rules, the point (−2, 3) lies 2 left of the origin and 3 up.
        // Geo6_26_* then supply this lesson's seven stages.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Coordinate Geometry", "Every point on the plane has an address (x, y).", "x tells you how far left or right of the origin; y tells you how far up or down. Right and up are positive; left and down are negative."),
            Geo6_26_1(), Geo6_26_2(), Geo6_26_3(), Geo6_26_4(),
            Geo6_26_5(), Geo6_26_6(), Geo6_26_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Coordinate Geometry")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₆: Distance Formula ----------------
    private static LessonStageData[] GeometryL26()
    {
        // The formula string carries <sub> tags inline. They stay literal characters in the C#
        // string and read as subscripts only where a rich-text parser displays them. Worked case:
        // (1, 2) to (4, 6) gives √(9 + 16) = 5.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Distance Formula", "d = √[(x<sub>2</sub> − x<sub>1</sub>)² + (y<sub>2</sub> − y<sub>1</sub>)²]", "It is the Pythagorean theorem in disguise: the horizontal and vertical gaps are the legs, and the distance is the hypotenuse."),
            Geo6_27_1(), Geo6_27_2(), Geo6_27_3(), Geo6_27_4(),
            Geo6_27_5(), Geo6_27_6(), Geo6_27_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Distance Formula")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₇: Midpoint Formula ----------------
    private static LessonStageData[] GeometryL27()
    {
        // Uses the same <sub> markup as GeometryL26. Example of the stated averaging: (1, 2) and
        // (4, 6) have the midpoint (2.5, 4).
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Midpoint Formula", "Midpoint = ((x<sub>1</sub> + x<sub>2</sub>) ÷ 2, (y<sub>1</sub> + y<sub>2</sub>) ÷ 2)", "The midpoint is the average of the x values and the average of the y values."),
            Geo6_28_1(), Geo6_28_2(), Geo6_28_3(), Geo6_28_4(),
            Geo6_28_5(), Geo6_28_6(), Geo6_28_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Midpoint Formula")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₈: Pythagorean Theorem ----------------
    private static LessonStageData[] GeometryL28()
    {
        // With legs 3 and 4, a² + b² = 9 + 16 = 25, so c = 5. This is the same 3-4-5 triangle
        // formed by the gaps between (1, 2) and (4, 6).
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Pythagorean Theorem", "In a right triangle, a² + b² = c².", "a and b are the legs, and c is the hypotenuse — the longest side, opposite the right angle."),
            Geo6_29_1(), Geo6_29_2(), Geo6_29_3(), Geo6_29_4(),
            Geo6_29_5(), Geo6_29_6(), Geo6_29_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Pythagorean Theorem")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₂₉: Special Right Triangles ----------------
    private static LessonStageData[] GeometryL29()
    {
        // From the stated ratios, a 45-45-90 triangle with leg 5 has hypotenuse 5√2. A 30-60-90
        // triangle with short leg 5 has hypotenuse 10 and long leg 5√3.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Special Right Triangles", "Two triangles have side ratios that never change.", "45-45-90: sides 1 : 1 : √2. 30-60-90: sides 1 : √3 : 2, with the hypotenuse twice the short leg."),
            Geo6_30_1(), Geo6_30_2(), Geo6_30_3(), Geo6_30_4(),
            Geo6_30_5(), Geo6_30_6(), Geo6_30_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Special Right Triangles")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₀: Trigonometry Basics ----------------
    private static LessonStageData[] GeometryL30()
    {
        // The Teach title is the mnemonic "SOH CAH TOA" while Complete uses "Trigonometry Basics".
        // For a 3-4-5 triangle with opposite side 3, sin = 0.6, cos = 0.8 and tan = 0.75.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "SOH CAH TOA", "In a right triangle: sin = Opposite ÷ Hypotenuse, cos = Adjacent ÷ Hypotenuse, tan = Opposite ÷ Adjacent.", "Opposite is across from the marked angle, adjacent touches it, and the hypotenuse is always across from the right angle."),
            Geo6_31_1(), Geo6_31_2(), Geo6_31_3(), Geo6_31_4(),
            Geo6_31_5(), Geo6_31_6(), Geo6_31_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Trigonometry Basics")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₁: Sine ----------------
    private static LessonStageData[] GeometryL31()
    {
        // The quoted value checks against the ratio: a 30° angle in a right triangle with
        // hypotenuse 2 has an opposite side of 1, so sin 30° = 1 ÷ 2 = 0.5.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Sine", "sin(angle) = Opposite ÷ Hypotenuse.", "Sine is always between −1 and 1, because the opposite side can never be longer than the hypotenuse. sin 30° = 0.5, sin 90° = 1."),
            Geo6_32_1(), Geo6_32_2(), Geo6_32_3(), Geo6_32_4(),
            Geo6_32_5(), Geo6_32_6(), Geo6_32_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Sine")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₂: Cosine ----------------
    private static LessonStageData[] GeometryL32()
    {
        // Sits between the Sine and Tangent builders and, like them, pairs a formula heading with
        // sample values. The Geo6_33_* helpers provide its seven stages.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Cosine", "cos(angle) = Adjacent ÷ Hypotenuse.", "Like sine, cosine stays between −1 and 1. cos 0° = 1, cos 60° = 0.5, cos 90° = 0."),
            Geo6_33_1(), Geo6_33_2(), Geo6_33_3(), Geo6_33_4(),
            Geo6_33_5(), Geo6_33_6(), Geo6_33_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Cosine")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₃: Tangent ----------------
    private static LessonStageData[] GeometryL33()
    {
        // At 45° the opposite and adjacent sides are equal, so tan = 1. At 89° the ratio is
        // roughly 57, which shows the unbounded growth the detail text describes.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Tangent", "tan(angle) = Opposite ÷ Adjacent.", "Tangent measures steepness — rise over run. Unlike sine and cosine it has no upper limit: it grows without bound as the angle approaches 90°."),
            Geo6_34_1(), Geo6_34_2(), Geo6_34_3(), Geo6_34_4(),
            Geo6_34_5(), Geo6_34_6(), Geo6_34_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Tangent")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₄: Law of Sines ----------------
    private static LessonStageData[] GeometryL34()
    {
        // Worked ratio: in a triangle with a = 5 opposite A = 30°, 5 ÷ 0.5 = 10, so every other
        // side divided by the sine of its opposite angle must also give 10.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Law of Sines", "a ÷ sin A = b ÷ sin B = c ÷ sin C", "Each side divided by the sine of its opposite angle gives the same number. It works in any triangle, not just right triangles."),
            Geo6_35_1(), Geo6_35_2(), Geo6_35_3(), Geo6_35_4(),
            Geo6_35_5(), Geo6_35_6(), Geo6_35_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Law of Sines")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₅: Law of Cosines ----------------
    private static LessonStageData[] GeometryL35()
    {
        // Checking the stated special case: with a = 3, b = 4 and C = 90°, cos C = 0, so c² = 9 +
        // 16 − 0 = 25 and c = 5.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "The Law of Cosines", "c² = a² + b² − 2ab·cos(C)", "Use it when you know two sides and the angle between them. When C = 90°, the last term vanishes and you get the Pythagorean theorem."),
            Geo6_36_1(), Geo6_36_2(), Geo6_36_3(), Geo6_36_4(),
            Geo6_36_5(), Geo6_36_6(), Geo6_36_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Law of Cosines")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₆: Transformations ----------------
    private static LessonStageData[] GeometryL36()
    {
        // Of the four transformations listed, the detail marks three as size-preserving and only
        // dilation as size-changing. The Geo6_37_* stages follow at indices 1 to 7.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Transformations", "Translation slides, rotation spins, reflection flips, and dilation resizes.", "The first three keep the shape congruent (same size). Only a dilation changes the size."),
            Geo6_37_1(), Geo6_37_2(), Geo6_37_3(), Geo6_37_4(),
            Geo6_37_5(), Geo6_37_6(), Geo6_37_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Transformations")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₇: Symmetry ----------------
    private static LessonStageData[] GeometryL37()
    {
        // Example for the rotational rule: a square looks the same after 90°, 180° and 270°, three
        // positions before the full 360° turn.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Symmetry", "A shape has line symmetry if folding along a line makes both halves match.", "It has rotational symmetry if turning it around its center makes it look the same before a full turn."),
            Geo6_38_1(), Geo6_38_2(), Geo6_38_3(), Geo6_38_4(),
            Geo6_38_5(), Geo6_38_6(), Geo6_38_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Symmetry")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₈: Tessellations ----------------
    private static LessonStageData[] GeometryL38()
    {
        // The divisibility rule holds for the quoted angles: 360 ÷ 60 = 6, 360 ÷ 90 = 4 and 360 ÷
        // 120 = 3. A pentagon's 108° fails, since 360 ÷ 108 ≈ 3.33.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Tessellations", "A tessellation tiles a flat surface with no gaps or overlaps.", "A regular polygon tessellates alone only if its interior angle divides evenly into 360°. That happens for triangles (60°), squares (90°), and hexagons (120°)."),
            Geo6_39_1(), Geo6_39_2(), Geo6_39_3(), Geo6_39_4(),
            Geo6_39_5(), Geo6_39_6(), Geo6_39_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Tessellations")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₃₉: 3D Shapes ----------------
    private static LessonStageData[] GeometryL39()
    {
        // The detail works Euler's formula for a cube. A square pyramid fits too, with 5 vertices,
        // 8 edges and 5 faces: 5 − 8 + 5 = 2.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "3D Shapes", "Solids have faces, edges, and vertices.", "Euler's formula for polyhedra: V − E + F = 2. For a cube, 8 − 12 + 6 = 2."),
            Geo6_40_1(), Geo6_40_2(), Geo6_40_3(), Geo6_40_4(),
            Geo6_40_5(), Geo6_40_6(), Geo6_40_7(),
            LessonStageData.Complete("📐", "Lesson Complete: 3D Shapes")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₄₀: Nets ----------------
    private static LessonStageData[] GeometryL40()
    {
        // Family 41's helpers follow the Teach stage. The count of 11 cube nets is stated only in
        // this string and is not derived anywhere in the file.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Nets", "A net is a 3D shape unfolded into a flat pattern.", "Folding a net along its internal edges rebuilds the solid. A cube has 11 different nets, and each one has exactly 6 squares."),
            Geo6_41_1(), Geo6_41_2(), Geo6_41_3(), Geo6_41_4(),
            Geo6_41_5(), Geo6_41_6(), Geo6_41_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Nets")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₄₁: Vectors ----------------
    private static LessonStageData[] GeometryL41()
    {
        // Component addition as the detail describes it: (3, 1) plus (1, 3) gives (4, 4), whose
        // magnitude is √32 ≈ 5.66.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Vectors", "A vector has both magnitude (length) and direction.", "It can be split into x and y components. Add vectors head to tail, or by adding components."),
            Geo6_42_1(), Geo6_42_2(), Geo6_42_3(), Geo6_42_4(),
            Geo6_42_5(), Geo6_42_6(), Geo6_42_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Vectors")
        };
    }

    // ---------------- Geometry (Domain 6.G) L₄₂: Geometric Proofs ----------------
    private static LessonStageData[] GeometryL42()
    {
        // Last builder in the file, mapping lesson 42 to helper family Geo6_43_*. A lesson added
        // after it would be GeometryL43 using Geo6_44_* to keep the same shift.
        return new LessonStageData[]
        {
            LessonStageData.Teach("LEARN", "Geometric Proofs", "A proof is a chain of statements, each justified by a reason.", "Start from the Given, use definitions, postulates, and theorems as reasons, and end at what you are asked to Prove."),
            Geo6_43_1(), Geo6_43_2(), Geo6_43_3(), Geo6_43_4(),
            Geo6_43_5(), Geo6_43_6(), Geo6_43_7(),
            LessonStageData.Complete("📐", "Lesson Complete: Geometric Proofs")
        };
    }
}
