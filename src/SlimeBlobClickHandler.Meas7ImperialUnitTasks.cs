/*
 * Builds a lesson stage of four click tasks, each showing a figure above four labelled unit boxes.
 * Local helpers turn flat x/y coordinate lists into segment and polygon arrays, and BuildPlane
 * merges the shared boxes with each figure's shapes into a plane spec. AlTask then wraps each
 * plane with a prompt, the shared hint and a fourth argument running 0 to 3 in the same order as
 * the box labels, and the finished tasks are returned through LessonStageData.AlClickTasks.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Measurement lesson: pick the imperial unit (inch / foot / yard / mile)
    /// that best fits the object drawn above the four unit boxes.
    /// </summary>
    private static LessonStageData Meas7_10_1()
    {
        // All four tasks share this hint text.
        const string wrongHint = "Not that one — think about how big (or how heavy, or how long) it really is.";

        // Left and right edges of the four clickable unit boxes along the bottom.
        float[][] unitBoxes =
        {
            new float[] { 2f, 4.74f },
            new float[] { 5.09f, 7.83f },
            new float[] { 8.18f, 10.91f },
            new float[] { 11.26f, 14f },
        };

        // Packs a segment into a ten-slot array: the endpoints, a color value, four slots always
        // left at zero, and the dashed flag in the last slot.
        float[] Seg(float x1, float y1, float x2, float y2, float color, float dashed = 0f)
        {
            return new float[] { x1, y1, x2, y2, color, 0f, 0f, 0f, 0f, dashed };
        }

        // Adds one segment per edge of the closed shape through the given x/y pairs.
        void AddOutline(List<float[]> segments, float color, params float[] pts)
        {
            // Points come as x/y pairs, so an odd trailing value is ignored; an empty list adds
            // nothing, and a single point adds one zero-length segment.
            int count = pts.Length / 2;
            for (int p = 0; p < count; p++)
            {
                // The modulo wraps the last point back to the first so the shape is closed; four
                // corners give segments 0-1, 1-2, 2-3 and 3-0.
                int next = (p + 1) % count;
                segments.Add(Seg(pts[p * 2], pts[p * 2 + 1], pts[next * 2], pts[next * 2 + 1], color));
            }
        }

        // The layout is color at index 0, alpha at index 1, then the points, so a four-corner
        // shape becomes a 10-element array.
        float[] Poly(float color, float alpha, params float[] pts)
        {
            float[] poly = new float[pts.Length + 2];
            poly[0] = color;
            poly[1] = alpha;
            pts.CopyTo(poly, 2);
            return poly;
        }

        AlgPlaneSpec BuildPlane(List<float[]> figureSegments, List<float[]> figurePolys, string label)
        {
            List<float[]> segments = new List<float[]>();
            List<float[]> polys = new List<float[]>();
            // Each box gets an outline and a translucent fill spanning y 0.7 to 2.2, and these are
            // added before the figure's shapes.
            foreach (float[] box in unitBoxes)
            {
                AddOutline(segments, 2f, box[0], 0.7f, box[1], 0.7f, box[1], 2.2f, box[0], 2.2f);
                polys.Add(Poly(2f, 0.25f, box[0], 0.7f, box[1], 0.7f, box[1], 2.2f, box[0], 2.2f));
            }
            segments.AddRange(figureSegments);
            polys.AddRange(figurePolys);

            AlgPlaneSpec plane = new AlgPlaneSpec();
            plane.XMin = 0f;
            plane.XMax = 16f;
            plane.YMin = 0f;
            plane.YMax = 10f;
            plane.Width = 520f;
            plane.Height = 325f;
            plane.Zoom = 1.35f;
            plane.Geo = true;
            plane.Segments = segments.ToArray();
            plane.Polys = polys.ToArray();
            // TextValues and TextPos are parallel arrays; each unit label sits at its box's
            // centre, e.g. (2 + 4.74) / 2 = 3.37 and (0.7 + 2.2) / 2 = 1.45, while the figure
            // label sits at x 8, the middle of the 0 to 16 range.
            plane.TextValues = new string[] { "inch", "foot", "yard", "mile", label };
            plane.TextPos = new float[][]
            {
                new float[] { 3.37f, 1.45f, 7f, 18f },
                new float[] { 6.46f, 1.45f, 7f, 18f },
                new float[] { 9.54f, 1.45f, 7f, 18f },
                new float[] { 12.63f, 1.45f, 7f, 18f },
                new float[] { 8f, 8.8f, 2f, 18f },
            };
            return plane;
        }

        // Task slots follow the left-to-right order of the unit boxes.
        AlgClickTask[] tasks = new AlgClickTask[4];

        // Shoe length -> inch.
        float[] shoe = { 4.6f, 4.41f, 11.4f, 4.41f, 11.57f, 5.26f, 9.7f, 5.94f, 8f, 7.13f, 4.94f, 7.13f, 4.6f, 6.28f };
        List<float[]> shoeSegments = new List<float[]>();
        // The outline and the fill are built from the same point list, so they match exactly.
        AddOutline(shoeSegments, 0f, shoe);
        List<float[]> shoePolys = new List<float[]> { Poly(0f, 0.45f, shoe) };
        tasks[0] = AlTask(11, "Click the imperial unit that fits a shoe's length.", wrongHint, 0f, 1f, 0f,
            BuildPlane(shoeSegments, shoePolys, "Shoe length"));

        // Doorway height -> foot.
        float[] door = { 6.6f, 3.8f, 9.4f, 3.8f, 9.4f, 8.2f, 6.6f, 8.2f };
        List<float[]> doorSegments = new List<float[]>();
        AddOutline(doorSegments, 2f, door);
        List<float[]> doorPolys = new List<float[]> { Poly(2f, 0.25f, door) };
        AlgPlaneSpec doorPlane = BuildPlane(doorSegments, doorPolys, "Doorway height");
        // BuildPlane leaves Points unset, so it is assigned on the returned plane afterwards.
        doorPlane.Points = new float[][] { new float[] { 9f, 5.8f, 2f, 0f } };
        tasks[1] = AlTask(11, "Click the unit that fits a doorway's height.", wrongHint, 1f, 1f, 0f, doorPlane);

        // Football field length -> yard.
        float[] field = { 4.5f, 3.8f, 11.5f, 3.8f, 11.5f, 7.4f, 4.5f, 7.4f };
        // These 16 vertices approximate a circle of radius 0.9 centred at (8, 5.6), which is the
        // centre of the field rectangle.
        float[] centreCircle =
        {
            8.9f, 5.6f, 8.83f, 5.94f, 8.64f, 6.24f, 8.34f, 6.43f, 8f, 6.5f, 7.66f, 6.43f, 7.36f, 6.24f, 7.17f, 5.94f,
            7.1f, 5.6f, 7.17f, 5.26f, 7.36f, 4.96f, 7.66f, 4.77f, 8f, 4.7f, 8.34f, 4.77f, 8.64f, 4.96f, 8.83f, 5.26f
        };
        List<float[]> fieldSegments = new List<float[]>();
        AddOutline(fieldSegments, 4f, field);
        fieldSegments.Add(Seg(8f, 3.8f, 8f, 7.4f, 7f));
        // Ticks are spaced 1.4 apart and reach 0.3 inward from both the top and bottom edges.
        foreach (float tickX in new float[] { 5.9f, 7.3f, 8.7f, 10.1f })
        {
            fieldSegments.Add(Seg(tickX, 3.8f, tickX, 4.1f, 7f));
            fieldSegments.Add(Seg(tickX, 7.4f, tickX, 7.1f, 7f));
        }
        AddOutline(fieldSegments, 7f, centreCircle);
        // The circle's fill alpha is 0, so only its outline shows over the field fill.
        List<float[]> fieldPolys = new List<float[]>
        {
            Poly(4f, 0.3f, field),
            Poly(4f, 0f, centreCircle),
        };
        tasks[2] = AlTask(11, "Click the unit that fits a football field's length.", wrongHint, 2f, 1f, 0f,
            BuildPlane(fieldSegments, fieldPolys, "Football field length"));

        // Long road trip -> mile.
        float[] road = { 3f, 4f, 13f, 4f, 9.6f, 7.8f, 6.4f, 7.8f };
        float[] carBody = { 4f, 4.4f, 6f, 4.4f, 6f, 5f, 4f, 5f };
        float[] carRoof = { 4.4f, 5f, 4.7f, 5.45f, 5.4f, 5.45f, 5.7f, 5f };
        // Both wheels are 10-point rings of radius 0.22 centred on y 4.4, the bottom edge of the
        // car body; this one is centred at x 4.45 and the front one at x 5.55.
        float[] rearWheel =
        {
            4.67f, 4.4f, 4.63f, 4.53f, 4.52f, 4.61f, 4.38f, 4.61f, 4.27f, 4.53f,
            4.23f, 4.4f, 4.27f, 4.27f, 4.38f, 4.19f, 4.52f, 4.19f, 4.63f, 4.27f
        };
        float[] frontWheel =
        {
            5.77f, 4.4f, 5.73f, 4.53f, 5.62f, 4.61f, 5.48f, 4.61f, 5.37f, 4.53f,
            5.33f, 4.4f, 5.37f, 4.27f, 5.48f, 4.19f, 5.62f, 4.19f, 5.73f, 4.27f
        };
        List<float[]> roadSegments = new List<float[]>();
        AddOutline(roadSegments, 6f, road);
        // The final argument sets the dashed flag, giving a centre line from y 4.2 to 7.6 inside
        // the road.
        roadSegments.Add(Seg(8f, 4.2f, 8f, 7.6f, 7f, 1f));
        AddOutline(roadSegments, 0f, carBody);
        AddOutline(roadSegments, 0f, carRoof);
        AddOutline(roadSegments, 7f, rearWheel);
        AddOutline(roadSegments, 7f, frontWheel);
        List<float[]> roadPolys = new List<float[]>
        {
            Poly(6f, 0.2f, road),
            Poly(0f, 0.6f, carBody),
            Poly(0f, 0.4f, carRoof),
            Poly(7f, 0.9f, rearWheel),
            Poly(7f, 0.9f, frontWheel),
        };
        tasks[3] = AlTask(11, "Click the unit that fits a long road trip.", wrongHint, 3f, 1f, 0f,
            BuildPlane(roadSegments, roadPolys, "A long road trip"));

        // The third argument is passed as an empty string.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "", tasks);
    }
}
