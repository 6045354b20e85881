/*
 * Draws an interactive coordinate plane for algebra lessons from an AlgPlaneSpec, using pooled UI
 * images and texts. AlShowPlane fits and places the plane, hides every pooled part, lays down the
 * grid, axes and tick labels, clears the plotted lines and points, and then calls AlRedrawPlane.
 * AlRedrawPlane fills the polygon, segment, dot, label and text pools in a fixed order and hides
 * whatever is left over. Function lines and points are added after AlShowPlane and need another
 * AlRedrawPlane to appear. Clicks on the plane are turned back into grid coordinates and passed to
 * the stage's click handler; point-in-polygon and distance-to-shape helpers are provided.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Turns off every pooled plane element so that each draw pass only has to switch on the parts
    /// it uses.
    /// </summary>
    private void AlHidePlaneParts()
    {
        foreach (var image in algGridV) image.gameObject.SetActive(false);
        foreach (var image in algGridH) image.gameObject.SetActive(false);
        foreach (var text in algTickX) text.gameObject.SetActive(false);
        foreach (var text in algTickY) text.gameObject.SetActive(false);
        foreach (var segment in algSegs) segment.gameObject.SetActive(false);
        foreach (var dot in algDots) dot.gameObject.SetActive(false);
        foreach (var polygon in algPolys) polygon.gameObject.SetActive(false);
        foreach (var label in algPointLabels) label.gameObject.SetActive(false);
        foreach (var label in algPlaneTexts) label.gameObject.SetActive(false);
        algAxisX.gameObject.SetActive(false);
        algAxisY.gameObject.SetActive(false);
        algRunLabel.gameObject.SetActive(false);
        algRiseLabel.gameObject.SetActive(false);
    }

    // The figure scales with the available space: in the wider lesson box the plane
    // grows (zoom) up to 2.4x.
    private void AlFitSpec(AlgPlaneSpec spec)
    {
        // Fit example: X from -5 to 5 and Y from -4 to 4 in the narrow box gives min(520/10,
        // 400/8) = 50 px per unit, so the plane is 500 by 400 and Zoom is 50/23.5, about 2.13. In
        // the expanded box min(110, 65) = 65 gives 650 by 520, and the zoom of 2.77 is clamped to
        // 2.4.
        if (!spec.ColoredAxes && !spec.Geo) return;      // the algebra quadrant figure keeps a fixed size
        float availableWidth = lessonRedBoxExpanded ? 1100f : 520f;
        float availableHeight = lessonRedBoxExpanded ? 520f : 400f;
        float scale = Mathf.Min(availableWidth / (spec.XMax - spec.XMin), availableHeight / (spec.YMax - spec.YMin));
        spec.Width = Mathf.Round((spec.XMax - spec.XMin) * scale);
        spec.Height = Mathf.Round((spec.YMax - spec.YMin) * scale);
        spec.Zoom = Mathf.Clamp(scale / 23.5f, 1f, 2.4f);   // 23.5 = the fixed in-box plane scale
    }

    // After a resize the interactive stage is rebuilt in place.
    private void AlRelayoutAfterResize()
    {
        LessonStageData stage;
        // Nothing is rebuilt once the stage has been answered correctly, so the finished state
        // stays on screen.
        if (!TryGetAlgebraStage(out stage) || currentStageAnsweredCorrectly) return;
        if (stage.WidgetKind == "AL_GraphChoice" || stage.WidgetKind == "AL_ClickTasks" || stage.WidgetKind == "AL_GeoLab") StartInteractiveWidget(stage);
    }

    // ── Plane ──
    private void AlShowPlane(AlgPlaneSpec spec, float centerX, float top)
    {
        // Fitting must come first because Width, Height and Zoom are read right after, and algZoom
        // has to be set before any tick is sized.
        AlFitSpec(spec);
        algSpec = spec;
        algPlaneTop = top;
        algZoom = spec.Zoom;
        algPlaneRect.gameObject.SetActive(true);
        RatioPlace(algPlaneRect, centerX, top, spec.Width, spec.Height);
        algPlaneImage.color = OuzoVoidDeep;
        algPlaneOutline.effectColor = OuzoBorderBright;
        AlHidePlaneParts();
        Color grid = new Color(OuzoBorderBright.r, OuzoBorderBright.g, OuzoBorderBright.b, 0.3f);
        // Clamping the origin keeps each axis and its ticks on the plane's edge when zero lies
        // outside the visible range.
        Vector2 origin = AlPlanePoint(0f, 0f);
        float originX = Mathf.Clamp(origin.x, 0f, spec.Width);
        float originY = Mathf.Clamp(origin.y, 0f, spec.Height);
        // Axis grid on integer lines: vertical for every whole x, horizontal for every whole y.
        for (int lineX = Mathf.CeilToInt(spec.XMin), gridIndex = 0; !spec.Geo && (lineX <= Mathf.FloorToInt(spec.XMax) && gridIndex < algGridV.Count); lineX++, gridIndex++)
        {
            float gridX = AlPlanePoint(lineX, 0f).x;
            AlSetBar(algGridV[gridIndex], new Vector2(gridX, 0f), new Vector2(gridX, spec.Height), 1.5f, grid);
            // The zero tick is skipped because the axis crossing marks it. The label sits just
            // below the x axis, but never lower than 15 px from the bottom, so it stays visible.
            if (lineX != 0) AlPlaceTick(algTickX[gridIndex], lineX.ToString(), new Vector2(0.5f, 1f), new Vector2(gridX, Mathf.Max(originY - 2f, 15f)), 28f * algZoom, 11f * algZoom);
        }
        for (int lineY = Mathf.CeilToInt(spec.YMin), gridIndex = 0; !spec.Geo && lineY <= Mathf.FloorToInt(spec.YMax) && gridIndex < algGridH.Count; lineY++, gridIndex++)
        {
            float gridY = AlPlanePoint(0f, lineY).y;
            AlSetBar(algGridH[gridIndex], new Vector2(0f, gridY), new Vector2(spec.Width, gridY), 1.5f, grid);
            if (lineY != 0) AlPlaceTick(algTickY[gridIndex], lineY.ToString(), new Vector2(0f, 0.5f), new Vector2(Mathf.Max(originX + 4f, 4f), gridY + 8f), 28f * algZoom, 11f * algZoom);
        }
        if (!spec.Geo)
        {
            AlSetBar(algAxisX, new Vector2(0f, originY), new Vector2(spec.Width, originY), spec.ColoredAxes ? 3f * algZoom : 2.5f, spec.ColoredAxes ? AlAxisXColor : OuzoBorderBright);
            AlSetBar(algAxisY, new Vector2(originX, 0f), new Vector2(originX, spec.Height), spec.ColoredAxes ? 3f * algZoom : 2.5f, spec.ColoredAxes ? AlAxisYColor : OuzoBorderBright);
        }
        if (spec.ColoredAxes) foreach (var tick in algTickX) tick.color = AlAxisXColor;
        if (spec.ColoredAxes) foreach (var tick in algTickY) tick.color = AlAxisYColor;
        // Clearing these means any lines or points from a previous plane are gone. Callers add
        // their own after this method returns and then redraw.
        algPlaneLines.Clear();
        algPlanePoints.Clear();
        algShowTriangle = false;
        AlRedrawPlane();
    }

    private Color AlPlaneColor(float code)
    {
        // The code is rounded first, so 2.6 becomes 3 and gives the x-axis colour. Any value
        // outside 1 to 7, including 0, falls through to bright coral.
        int codeInt = Mathf.RoundToInt(code);
        if (codeInt == 1) return OuzoSageBright;
        if (codeInt == 2) return OuzoGoldBright;
        if (codeInt == 3) return AlAxisXColor;
        if (codeInt == 4) return OuzoGreen;
        if (codeInt == 5) return AlAxisYColor;
        if (codeInt == 6) return new Color(OuzoBorderBright.r, OuzoBorderBright.g, OuzoBorderBright.b, 0.75f);
        if (codeInt == 7) return OuzoText;
        return OuzoCoralBright;
    }

    // Draw a coordinate segment between two pixel positions on the plane; returns the next free segment index.
    private int AlDrawSegmentLine(Vector2 a, Vector2 b, Color color, float thickness, bool dashed, int segment)
    {
        if (!dashed)
        {
            if (segment < algSegs.Count) AlSetBar(algSegs[segment++], a, b, thickness, color);
            return segment;
        }
        // Dashes are 9 px long and start every 15 px. A 40 px line gives dashes at 0–9, 15–24 and
        // 30–39, which uses three segments. Lines shorter than 1 px are skipped, which also avoids
        // dividing by zero.
        Vector2 delta = b - a;
        float length = delta.magnitude;
        if (length < 1f) return segment;
        Vector2 unit = delta / length;
        for (float dashStart = 0f; dashStart < length && segment < algSegs.Count; dashStart += 15f)
            AlSetBar(algSegs[segment++], a + unit * dashStart, a + unit * Mathf.Min(length, dashStart + 9f), thickness, color);
        return segment;
    }

    // Arrow heads at a ray end: two short barbs back from the tip (pixel-direction of travel given).
    private int AlDrawArrowHead(Vector2 tip, Vector2 directionPx, Color color, int segment)
    {
        for (int side = -1; side <= 1; side += 2)
        {
            // Each barb points back along the reversed direction, turned 0.5 rad to either side,
            // and is 11 px times the zoom long.
            float heading = Mathf.Atan2(directionPx.y, directionPx.x) + Mathf.PI + side * 0.5f;
            Vector2 barb = tip + new Vector2(Mathf.Cos(heading), Mathf.Sin(heading)) * 11f * algZoom;
            if (segment < algSegs.Count) AlSetBar(algSegs[segment++], tip, barb, 3f * algZoom, color);
        }
        return segment;
    }

    /// <summary>
    /// Line layout: [0] is the type (3 = vertical, 1 = straight, any other value = quadratic), [1]
    /// to [3] are the coefficients, [4] is the colour code and an optional [5] marks the line as
    /// dashed.
    /// </summary>
    private int AlDrawFunction(float[] line, int segment)
    {
        AlgPlaneSpec spec = algSpec;
        Color color = AlPlaneColor(line[4]);
        bool dashed = line.Length > 5 && line[5] > 0.5f;
        int lineType = Mathf.RoundToInt(line[0]);
        if (lineType == 3)
        {
            float lineX = line[1];
            // A vertical line at x = line[1] spans the full y range, but only if that x lies
            // within the plane.
            if (lineX < spec.XMin || lineX > spec.XMax) return segment;
            return AlDrawSegmentLine(AlPlanePoint(lineX, spec.YMin), AlPlanePoint(lineX, spec.YMax), color, 3.5f * algZoom, dashed, segment);
        }
        if (lineType == 1)
        {
            float slope = line[1], yIntercept = line[2];
            float lower = spec.XMin, upper = spec.XMax;
            // The line is cut where it crosses the bottom and top edges. For y = 2x on y from -4
            // to 4, the crossings are x = -2 and x = 2, so with x from -5 to 5 it runs from -2 to
            // 2. A near-flat line keeps the full width, but only if its height is on the plane.
            if (Mathf.Abs(slope) > 0.0001f)
            {
                float xAtBottom = (spec.YMin - yIntercept) / slope, xAtTop = (spec.YMax - yIntercept) / slope;
                lower = Mathf.Max(lower, Mathf.Min(xAtBottom, xAtTop));
                upper = Mathf.Min(upper, Mathf.Max(xAtBottom, xAtTop));
            }
            else if (yIntercept < spec.YMin || yIntercept > spec.YMax) return segment;
            if (upper > lower)
                segment = AlDrawSegmentLine(AlPlanePoint(lower, slope * lower + yIntercept), AlPlanePoint(upper, slope * upper + yIntercept), color, 3.5f * algZoom, dashed, segment);
            return segment;
        }
        // Quadratic: parabolas run the width of the plane in up to 24 chord segments.
        float a = line[1], b = line[2], c = line[3];
        float previousX = spec.XMin, previousY = a * previousX * previousX + b * previousX + c;
        for (int step = 1; step <= 24 && segment < algSegs.Count; step++)
        {
            float x = spec.XMin + (spec.XMax - spec.XMin) * step / 24f, y = a * x * x + b * x + c;
            // A chord is drawn only when both of its ends are inside the y range. Pieces that
            // cross the top or bottom edge are dropped, so the curve stops one chord short of the
            // border.
            if (previousY >= spec.YMin && previousY <= spec.YMax && y >= spec.YMin && y <= spec.YMax)
                AlSetBar(algSegs[segment++], AlPlanePoint(previousX, previousY), AlPlanePoint(x, y), 3.5f * algZoom, color);
            previousX = x;
            previousY = y;
        }
        return segment;
    }

    // Far end of a ray: walk a long direction from a point until it leaves the plane.
    private Vector2 AlToBounds(Vector2 from, Vector2 direction)
    {
        AlgPlaneSpec spec = algSpec;
        // The distance is the smallest step to the first edge the direction heads for. From (1,1)
        // along (0.6,0.8) with XMax 5 and YMax 4, the steps are 6.67 and 3.75, so the end is
        // (3.25, 4). The value 1000 caps a zero direction, and the Max with 0 keeps it from going
        // backwards when the start is already past an edge.
        float distance = 1000f;
        if (direction.x > 0.0001f) distance = Mathf.Min(distance, (spec.XMax - from.x) / direction.x);
        else if (direction.x < -0.0001f) distance = Mathf.Min(distance, (spec.XMin - from.x) / direction.x);
        if (direction.y > 0.0001f) distance = Mathf.Min(distance, (spec.YMax - from.y) / direction.y);
        else if (direction.y < -0.0001f) distance = Mathf.Min(distance, (spec.YMin - from.y) / direction.y);
        return from + direction * Mathf.Max(0f, distance);
    }

    // Shape (line / ray / segment, 1-3 arrow ends). Returns the next free segment index.
    private int AlDrawShape(float[] shape, int segment, List<float[]> dotList)
    {
        // Shape layout: [0..3] are the endpoints A and B, [4] is the colour code, [5] and [6] add
        // a dot at A or B, [7] and [8] extend that end to the plane edge with an arrow, and [9]
        // makes the line dashed.
        Color color = AlPlaneColor(shape[4]);
        Vector2 endA = new(shape[0], shape[1]), endB = new(shape[2], shape[3]);
        Vector2 unit = (endB - endA).normalized;
        bool arrowA = shape[7] > 0.5f, arrowB = shape[8] > 0.5f, dashed = shape[9] > 0.5f;
        Vector2 drawA = arrowA ? AlToBounds(endA, -unit) : endA;
        Vector2 drawB = arrowB ? AlToBounds(endB, unit) : endB;
        Vector2 drawPixelA = AlPlanePoint(drawA.x, drawA.y), drawPixelB = AlPlanePoint(drawB.x, drawB.y);
        segment = AlDrawSegmentLine(drawPixelA, drawPixelB, color, 3.5f * algZoom, dashed, segment);
        // The arrow direction is taken in pixels from the drawn ends, so the barbs match the line
        // as it appears on screen even when the x and y scales differ.
        Vector2 pixelUnit = (drawPixelB - drawPixelA).normalized;
        if (arrowA) segment = AlDrawArrowHead(drawPixelA, -pixelUnit, color, segment);
        if (arrowB) segment = AlDrawArrowHead(drawPixelB, pixelUnit, color, segment);
        // End dots are only collected here. AlRedrawPlane draws them after the plotted points so
        // they share the dot pool.
        if (shape[5] > 0.5f) dotList.Add(new float[] { endA.x, endA.y, shape[4], 0f });
        if (shape[6] > 0.5f) dotList.Add(new float[] { endB.x, endB.y, shape[4], 0f });
        return segment;
    }

    /// <summary>
    /// Circle layout: centre [0],[1], radius [2] and colour [3], drawn as 40 chords starting at the
    /// rightmost point. Chords are not clipped to the plane.
    /// </summary>
    private int AlDrawCircle(float[] circle, int segment)
    {
        Color color = AlPlaneColor(circle[3]);
        Vector2 previous = AlPlanePoint(circle[0] + circle[2], circle[1]);
        for (int step = 1; step <= 40 && segment < algSegs.Count; step++)
        {
            float angle = step * Mathf.PI * 2f / 40f;
            Vector2 current = AlPlanePoint(circle[0] + circle[2] * Mathf.Cos(angle), circle[1] + circle[2] * Mathf.Sin(angle));
            AlSetBar(algSegs[segment++], previous, current, 3.5f * algZoom, color);
            previous = current;
        }
        return segment;
    }

    // ── Sutherland-Hodgman half-plane clipping for shade tasks ──
    private static Vector2 AlIntersect(Vector2 previous, Vector2 current, float dp, float dc)
    {
        // t is where the signed distance crosses zero along the edge. With dp = -1 and dc = 3, t =
        // 0.25, a quarter of the way from previous to current.
        float t = dp / (dp - dc);
        return previous + (current - previous) * t;
    }

    /// <summary>
    /// This is one Sutherland–Hodgman pass that keeps the part of a convex polygon on or above y =
    /// slope·x + yIntercept, or on or below it when above is false. Points on the line count as
    /// kept. The result may have fewer than three vertices when nothing is left.
    /// </summary>
    private static List<Vector2> AlClipHalfPlane(List<Vector2> input, float slope, float yIntercept, bool above)
    {
        List<Vector2> result = new();
        float sign = above ? 1f : -1f;
        for (int i = 0; i < input.Count; i++)
        {
            Vector2 current = input[i], previous = input[(i + input.Count - 1) % input.Count];
            // The sign flip lets a single test, value ≥ 0, stand for both sides. The values are
            // vertical offsets from the line, not true distances, which is enough to tell the
            // sides apart and to interpolate.
            float dc = sign * (current.y - (slope * current.x + yIntercept));
            float dp = sign * (previous.y - (slope * previous.x + yIntercept));
            if (dc >= 0f)
            {
                if (dp < 0f) result.Add(AlIntersect(previous, current, dp, dc));
                result.Add(current);
            }
            else if (dp >= 0f)
                result.Add(AlIntersect(previous, current, dp, dc));
        }
        return result;
    }

    /// <summary>
    /// The polygon's rect is stretched over the whole plane from its lower-left corner, so the
    /// converted pixel points line up with the other parts.
    /// </summary>
    private void AlSetPolygon(int index, List<Vector2> gridPoints, Color color)
    {
        AlgPolygon polygon = algPolys[index];
        polygon.gameObject.SetActive(true);
        polygon.color = color;
        RectTransform rt = polygon.rectTransform;
        rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.zero; rt.pivot = Vector2.zero;
        rt.sizeDelta = new Vector2(algSpec.Width, algSpec.Height);
        rt.anchoredPosition = Vector2.zero;
        Vector2[] points = new Vector2[gridPoints.Count];
        for (int j = 0; j < points.Length; j++) points[j] = AlPlanePoint(gridPoints[j].x, gridPoints[j].y);
        polygon.SetPoints(points);
    }

    private void AlRedrawPlane()
    {
        AlgPlaneSpec spec = algSpec;
        if (spec == null) return;
        int polygonIndex = 0;
        // For quadrant 2, the highlighted box runs from XMin to 0 and from 0 to YMax. It always
        // takes the first polygon slot.
        if (spec.Quadrant >= 1 && spec.Quadrant <= 4)
        {
            float left = spec.Quadrant == 1 || spec.Quadrant == 4 ? 0f : spec.XMin;
            float right = spec.Quadrant == 1 || spec.Quadrant == 4 ? spec.XMax : 0f;
            float bottom = spec.Quadrant == 1 || spec.Quadrant == 2 ? 0f : spec.YMin;
            float top = spec.Quadrant == 1 || spec.Quadrant == 2 ? spec.YMax : 0f;
            AlSetPolygon(polygonIndex++, new List<Vector2> { new Vector2(left, bottom), new Vector2(right, bottom), new Vector2(right, top), new Vector2(left, top) },
                new Color(OuzoCoral.r, OuzoCoral.g, OuzoCoral.b, 0.18f));
        }
        if (spec.Shades != null)
            foreach (float[] shade in spec.Shades)
            {
                if (polygonIndex >= algPolys.Count) break;
                // Each shade begins as the full plane rectangle and is cut by its own boundary
                // line: [0] picks the side, [1] and [2] give the slope and intercept, and [3]
                // gives the colour.
                List<Vector2> region = new() { new Vector2(spec.XMin, spec.YMin), new Vector2(spec.XMax, spec.YMin), new Vector2(spec.XMax, spec.YMax), new Vector2(spec.XMin, spec.YMax) };
                region = AlClipHalfPlane(region, shade[1], shade[2], shade[0] > 0.5f);
                if (region.Count >= 3)
                {
                    Color c = AlPlaneColor(shade[3]);
                    AlSetPolygon(polygonIndex++, region, new Color(c.r, c.g, c.b, 0.26f));
                }
            }
        if (spec.Polys != null)
            foreach (float[] shape in spec.Polys)
            {
                if (polygonIndex >= algPolys.Count) break;
                List<Vector2> vertices = new();
                // Poly layout: [0] is the colour code, [1] is the fill alpha, and the x, y pairs
                // follow. An odd trailing value is ignored, and rows with fewer than three
                // vertices are skipped.
                for (int j = 2; j + 1 < shape.Length; j += 2) vertices.Add(new Vector2(shape[j], shape[j + 1]));
                if (vertices.Count < 3) continue;
                Color c = AlPlaneColor(shape[0]);
                AlSetPolygon(polygonIndex++, vertices, new Color(c.r, c.g, c.b, shape[1]));
            }
        for (int j = polygonIndex; j < algPolys.Count; j++) algPolys[j].gameObject.SetActive(false);

        // Every line kind shares the single segment pool in this order: function lines, shapes,
        // circles, then the slope triangle. When the pool is exhausted, the later items lose their
        // pieces first.
        int segment = 0;
        List<float[]> endMarkers = new();
        foreach (float[] line in algPlaneLines) segment = AlDrawFunction(line, segment);
        if (spec.Segments != null)
            foreach (float[] shape in spec.Segments) segment = AlDrawShape(shape, segment, endMarkers);
        if (spec.Circles != null)
            foreach (float[] circle in spec.Circles) segment = AlDrawCircle(circle, segment);
        // The triangle needs two free segments. Its corner takes x from the second point and y
        // from the first, so the run is drawn flat from the first point and the rise goes straight
        // up or down to the second.
        if (algShowTriangle && spec.Triangle != null && segment + 2 <= algSegs.Count)
        {
            Vector2 a = AlPlanePoint(spec.Triangle[0], spec.Triangle[1]), b = AlPlanePoint(spec.Triangle[2], spec.Triangle[3]);
            Vector2 corner = new(b.x, a.y);
            AlSetBar(algSegs[segment++], a, corner, 2.5f * algZoom, OuzoSageBright);
            AlSetBar(algSegs[segment++], corner, b, 2.5f * algZoom, OuzoSageBright);
            AlPlaceTick(algRunLabel, "run", new Vector2(0.5f, 1f), new Vector2((a.x + corner.x) / 2f, corner.y - 4f), 40f * algZoom, 12f * algZoom);
            algRunLabel.color = OuzoSageBright;
            AlPlaceTick(algRiseLabel, "rise", new Vector2(0f, 0.5f), new Vector2(corner.x + 6f, (corner.y + b.y) / 2f), 40f * algZoom, 12f * algZoom);
            algRiseLabel.color = OuzoSageBright;
        }
        else
        {
            algRunLabel.gameObject.SetActive(false);
            algRiseLabel.gameObject.SetActive(false);
        }
        for (int j = segment; j < algSegs.Count; j++) algSegs[j].gameObject.SetActive(false);

        // Plotted points come before the shape end markers. Any points beyond the dot pool are
        // left undrawn.
        List<float[]> points = new(algPlanePoints);
        points.AddRange(endMarkers);
        int pointLabel = 0;
        for (int j = 0; j < algDots.Count; j++)
        {
            Image dot = algDots[j];
            bool visible = j < points.Count;
            dot.gameObject.SetActive(visible);
            if (!visible) continue;
            float[] point = points[j];
            dot.color = AlPlaneColor(point[2]);
            dot.GetComponent<Outline>().effectColor = OuzoVoidDeep;
            RectTransform rt = dot.rectTransform;
            rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.zero; rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(14f * algZoom, 14f * algZoom);
            Vector2 position = AlPlanePoint(point[0], point[1]);
            rt.anchoredPosition = position;
            rt.localRotation = Quaternion.identity;
            // A label is drawn only when point[3] is set and a label slot is free. Its top is held
            // 18 px below the plane's top edge.
            if (point.Length > 3 && point[3] > 0.5f && pointLabel < algPointLabels.Count)
            {
                // The label opens to the left near the right plane edge
                bool opensLeft = position.x > spec.Width - 70f;
                AlPlaceTick(algPointLabels[pointLabel++], "(" + AlNum(point[0], "0.##") + ", " + AlNum(point[1], "0.##") + ")",
                    new Vector2(opensLeft ? 1f : 0f, 0f), new Vector2(position.x + (opensLeft ? -9f : 9f), Mathf.Min(position.y + 7f, spec.Height - 18f)), 70f * algZoom, 12f * algZoom);
                algPointLabels[pointLabel - 1].color = OuzoText;
                algPointLabels[pointLabel - 1].alignment = opensLeft ? TextAlignmentOptions.Right : TextAlignmentOptions.Left;
            }
        }
        for (int j = pointLabel; j < algPointLabels.Count; j++) algPointLabels[j].gameObject.SetActive(false);

        int textIndex = 0;
        if (spec.TextValues != null)
            for (int j = 0; j < spec.TextValues.Length && textIndex < algPlaneTexts.Count; textIndex++, j++)
            {
                // TextPos is indexed in step with TextValues and holds x, y, colour and an
                // optional font size at [3], which defaults to 15. Geo planes get a much wider
                // text box.
                float[] pos = spec.TextPos[j];
                AlPlaceTick(algPlaneTexts[textIndex], spec.TextValues[j], new Vector2(0.5f, 0.5f), AlPlanePoint(pos[0], pos[1]),
                    (spec.Geo ? 500f : 90f) * algZoom, (pos.Length > 3 ? pos[3] : 15f) * algZoom);
                algPlaneTexts[textIndex].color = AlPlaneColor(pos[2]);
            }
        // The axis letters need two free text slots. They sit near the right and top edges, next
        // to the clamped axis positions.
        if (spec.ColoredAxes && textIndex + 2 <= algPlaneTexts.Count)
        {
            Vector2 origin = AlPlanePoint(0f, 0f);
            AlPlaceTick(algPlaneTexts[textIndex], "x", new Vector2(0.5f, 0.5f), new Vector2(spec.Width - 12f, Mathf.Clamp(origin.y, 0f, spec.Height) + 13f), 20f * algZoom, 14f * algZoom);
            algPlaneTexts[textIndex++].color = AlAxisXColor;
            AlPlaceTick(algPlaneTexts[textIndex], "y", new Vector2(0.5f, 0.5f), new Vector2(Mathf.Clamp(origin.x, 0f, spec.Width) + 13f, spec.Height - 12f), 20f * algZoom, 14f * algZoom);
            algPlaneTexts[textIndex++].color = AlAxisYColor;
        }
        for (int j = textIndex; j < algPlaneTexts.Count; j++) algPlaneTexts[j].gameObject.SetActive(false);
    }

    // ── Plane interaction: plotting and tapping markers ──
    private void AlAddLine(int index) { if (algSpec != null && algSpec.Lines != null && index >= 0 && index < algSpec.Lines.Length) algPlaneLines.Add(algSpec.Lines[index]); }
    /// <summary>
    /// Lines are appended in spec order. An index outside the range of Lines is ignored.
    /// </summary>
    private void AlAddAllLines() { if (algSpec != null && algSpec.Lines != null) for (int j = 0; j < algSpec.Lines.Length; j++) AlAddLine(j); }
    /// <summary>
    /// Points beyond the dot pool size are dropped. The fourth value is the flag that asks for a
    /// coordinate label.
    /// </summary>
    private void AlAddPoint(float x, float y, float colour, float label = 0f) { if (algPlanePoints.Count < algDots.Count) algPlanePoints.Add(new float[] { x, y, colour, label }); }
    private void AlAddSpecPoints()
    {
        if (algSpec == null || algSpec.Points == null) return;
        foreach (float[] point in algSpec.Points) AlAddPoint(point[0], point[1], point[2], point.Length > 3 ? point[3] : 0f);
    }

    private void OnAlgPlaneClicked(PointerEventData eventData)
    {
        LessonStageData stage;
        // Clicks only count on the plane-target and click-task widgets, and only after a plane
        // spec has been shown.
        if (!TryGetAlgebraStage(out stage) || algSpec == null) return;
        if (stage.WidgetKind != "AL_PlaneTargets" && stage.WidgetKind != "AL_ClickTasks") return;
        Vector2 local;
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(algPlaneRect, eventData.position, eventData.pressEventCamera, out local)) return;
        Rect rect = algPlaneRect.rect;
        // This maps local pixels back to grid units in a straight line. On a 500 px wide rect from
        // -250 to 250 with x from -5 to 5, a click at local 0 gives x = 0.
        float gridX = algSpec.XMin + ((local.x - rect.xMin) / rect.width) * (algSpec.XMax - algSpec.XMin);
        float gridY = algSpec.YMin + ((local.y - rect.yMin) / rect.height) * (algSpec.YMax - algSpec.YMin);
        if (stage.WidgetKind == "AL_ClickTasks") AlClickTaskClick(stage, gridX, gridY); else AlPlaneTargetsClick(stage, gridX, gridY);
    }

    // ── Point-in-polygon ──
    private static bool AlInsidePolygon(float[] row, float gx, float gy)
    {
        // This is even–odd ray casting on a row with the Polys layout: the first two values are
        // skipped and the vertex pairs start at index 2. A crossing is counted only when the edge
        // straddles gy, so yj never equals yi in the division.
        bool inside = false;
        int n = (row.Length - 2) / 2;
        for (int i = 0, j = n - 1; i < n; j = i++)
        {
            float xi = row[2 + i * 2], yi = row[3 + i * 2], xj = row[2 + j * 2], yj = row[3 + j * 2];
            if ((yi > gy) != (yj > gy) && gx < (xj - xi) * (gy - yi) / (yj - yi) + xi) inside = !inside;
        }
        return inside;
    }

    private static float AlDistanceToShape(float[] shape, float gx, float gy)
    {
        Vector2 a = new(shape[0], shape[1]), b = new(shape[2], shape[3]), p = new(gx, gy);
        Vector2 ab = b - a;
        // t is the projection of the click onto AB. It is clamped to [0,1] for a segment, and an
        // arrow flag at either end widens that side to ±1000, which makes it a ray or a full line.
        float t = Vector2.Dot(p - a, ab) / ab.sqrMagnitude;
        float lowT = shape[7] > 0.5f ? -1000f : 0f;   // ray from A backwards / segment clamp
        float highT = shape[8] > 0.5f ? 1000f : 1f;
        return Vector2.Distance(p, a + ab * Mathf.Clamp(t, lowT, highT));
    }

    private float AlStartGraphChoice(LessonStageData s)
    {
        // The plane is shown first because it clears lines and points. The spec's points and lines
        // are added afterwards and drawn by a second redraw.
        AlShowPlane(s.AlPlane, 0f, 0f);
        AlAddSpecPoints();
        AlAddAllLines();
        algShowTriangle = s.AlPlane.Triangle != null;
        AlRedrawPlane();
        lessonRedChoiceListRoot.SetActive(true);
        PopulateChoiceRow(s.Choices);
        // The returned height is the space the widget takes: the plane plus an 8 px gap.
        return s.AlPlane.Height + 8f;
    }

    private float AlStartClickTasks(LessonStageData s)
    {
        // All tasks of the widget share their band: size it for the tallest plane.
        float maximumHeight = 0f;
        // Fitting every task's plane up front finds the tallest, so the prompt, the plane and the
        // feedback line keep fixed places as tasks change. With a tallest plane of 400, feedback
        // sits at y 466 and the band is 500 high.
        foreach (AlgClickTask task in s.AlTasks) { AlFitSpec(task.Plane); maximumHeight = Mathf.Max(maximumHeight, task.Plane.Height); }
        AlLabel(4, "", OuzoTextDim, 0f, 0f, 540f, 22f, 15f, false);                                       // "Task 2 of 3"
        AlLabel(0, "", OuzoText, 0f, 24f, 540f, 30f, 21f, true);                                          // prompt
        AlLabel(2, "", OuzoGreen, 0f, 60f + maximumHeight + 6f, 540f, 28f, 18f, true);                    // feedback line below the plane
        algStep = 0;
        AlLoadClickTask(s, 0);
        return 60f + maximumHeight + 40f;
    }

    private void AlLoadClickTask(LessonStageData s, int index)
    {
        // The plane is placed at 58, just under the two header labels at 0 and 24. The feedback
        // text is cleared so a new task starts without the previous task's message.
        AlgClickTask task = s.AlTasks[index];
        algLabels[4].text = "Task " + (index + 1) + " of " + s.AlTasks.Length;
        algLabels[0].text = task.Prompt;
        algLabels[2].text = "";
        AlShowPlane(task.Plane, 0f, 58f);
        AlAddSpecPoints();
        AlAddAllLines();
        algShowTriangle = task.Plane.Triangle != null;
        AlRedrawPlane();
        // Like the graph-choice start, the points and lines are added after AlShowPlane has
        // cleared them. algFlagA is reset for each newly loaded task.
        algFlagA = false;
    }

}
