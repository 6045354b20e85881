/*
 * Draws interactive geometry stages (right triangles, general triangles, trigonometry,
 * transformations, number-line segments, coordinates, symmetry and boxes) and decides whether each
 * stage's goal is met. Each GeoMode method takes the stage data, one or two integer slider values
 * and a float array of targets. It queues shapes and labels through the Geo drawing helpers,
 * writes slider captions and a status line through ref strings, and returns true once the sliders
 * satisfy the target. In most methods s.AlB picks the layout and s.AlC picks which quantity is
 * checked; f[0] is usually the target and f[2] the allowed difference, with f[1] a second target
 * in some modes. GeoModeSymmetry keeps its progress in algInts[0], so matches from earlier calls
 * still count.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    // ── GEOMETRY STAGES ──
    bool GeoModeRightTriangle(LessonStageData s, int a, int b, float[] f, ref string status,
        ref string sliderA, ref string sliderB) {
        // Returns true when the hypotenuse c is within f[2] of f[0]. s.AlB == 1 builds a 30-60-90
        // triangle from the short leg alone; any other value builds a general right triangle from
        // two legs.
        const float sqrt3=1.7320508075688772f;
        float c;
        if (s.AlB==1) {
        sliderA="Short leg = "+a; float k=0.5f;
        // p0 is the right-angle corner, the long leg runs right and the short leg runs up, both
        // halved by k to fit. For a = 3 the legs are drawn 2.6 and 1.5 units long and the
        // hypotenuse is labelled 6.
        Vector2 p0=new Vector2(3.5f,1.5f), p1=p0+new Vector2(a*sqrt3*k,0f), p2=p0+new Vector2(0f,a*k);
        GeoPoly(1,0.28f,new[]{p0,p1,p2}); GeoOutline(0,new[]{p0,p1,p2});
        GeoRightMark(p0,p1,p2,0.5f,2);
        foreach (var p in new[]{p0,p1,p2}) GeoDot(p.x,p.y,2);
        GeoText((p0.x+p1.x)/2f,p0.y-0.6f,"long leg = "+GeoNum(Mathf.Round(a*sqrt3*100f)/100f),1,14f);
        GeoText(p0.x-1.2f,(p0.y+p2.y)/2f,"short = "+a,2,14f);
        GeoText((p1.x+p2.x)/2f+1.5f,(p1.y+p2.y)/2f+0.5f,"hypotenuse = "+2*a,0,14f);
        GeoText(p1.x-1.2f,p1.y+0.35f,"30°",6,13f);
        GeoText(p2.x+0.5f,p2.y-0.7f,"60°",6,13f);
        c=2f*a;
        status="Short leg "+a+"  →  hypotenuse = 2 × "+a+" = "+2*a+", long leg = "+a+"√3";
        } else {
        sliderA="Leg a = "+a; sliderB="Leg b = "+b; const float k=0.6f;
        Vector2 p0=new Vector2(3f,1.5f), p1=p0+new Vector2(a*k,0f), p2=p0+new Vector2(0f,b*k);
        // a*a+b*b is summed in integers before the square root; a = 3, b = 4 gives 25, so c = 5.
        c=Mathf.Sqrt(a*a+b*b);
        GeoPoly(1,0.28f,new[]{p0,p1,p2}); GeoOutline(0,new[]{p0,p1,p2});
        GeoRightMark(p0,p1,p2,0.5f,2);
        foreach (var p in new[]{p0,p1,p2}) GeoDot(p.x,p.y,2);
        GeoText((p0.x+p1.x)/2f,p0.y-0.6f,"a = "+a,2,15f);
        GeoText(p0.x-1f,(p0.y+p2.y)/2f,"b = "+b,2,15f);
        // (b, a) is perpendicular to the hypotenuse direction (a, −b) and points away from the
        // right angle, so the c label sits outside the triangle.
        Vector2 mid=(p1+p2)/2f, away=new Vector2(b,a).normalized;
        GeoText(mid.x+away.x*1.4f,mid.y+away.y,"c = "+GeoNum(Mathf.Round(c*100f)/100f),0,15f);
        status="a² + b² = "+a*a+" + "+b*b+" = "+(a*a+b*b)+"   →   c = √"+(a*a+b*b)+" ≈ "+GeoNum(Mathf.Round(c*100f)/100f);
        }
        // With a = 3, b = 4 and f = {5, _, 0.05}, |5 − 5| ≤ 0.05 passes.
        return Mathf.Abs(c-f[0])<=f[2];
    }
    /// <summary>
    /// Either a side-angle-side layout with fixed sides 6 and 8 (s.AlB == 2), or a triangle built
    /// from angles A and B on sliders, whose third angle is 180 − A − B.
    /// </summary>
    bool GeoModeTriangle(LessonStageData s, int a, int b, float[] f, ref string status,
        ref string sliderA, ref string sliderB) {
        float third;
        if (s.AlB==2) {
        sliderA="Angle between the two sides = "+a+"°";
        Vector2 c0=new Vector2(6f,2f), c1=new Vector2(11.6f,2f);
        Vector2 cB=c0+GeoPol(0f,0f,4.2f,a);
        GeoPoly(1,0.25f,new[]{c0,c1,cB}); GeoOutline(0,new[]{c0,c1,cB});
        GeoDot(c0.x,c0.y,2); GeoDot(c1.x,c1.y,2); GeoDot(cB.x,cB.y,2);
        GeoArc(c0,0.9f,0f,a,2);
        // The square corner mark appears only at exactly 90, not near it.
        if (a==90) GeoRightMark(c0,c1,cB,0.5f,2);
        GeoText(c0.x-0.5f,c0.y-0.6f,"C",7,16f); GeoText(c1.x+0.5f,c1.y-0.6f,"A",7,16f); GeoText(cB.x,cB.y+0.6f,"B",7,16f);
        GeoText((c0.x+c1.x)/2f,1.2f,"b = 8",1,15f); GeoText((c0.x+cB.x)/2f-0.9f,(c0.y+cB.y)/2f+0.4f,"a = 6",1,15f);
        // Law of cosines with the fixed sides 6 and 8: 36 + 64 − 2·6·8·cos a = 100 − 96·cos a. At
        // a = 90 this gives cSquared = 100, so c = 10.
        float cSquared=100f-96f*Mathf.Cos(a*Mathf.Deg2Rad);
        GeoText((c1.x+cB.x)/2f+1.3f,(c1.y+cB.y)/2f+0.6f,"c = "+GeoNum(Mathf.Round(Mathf.Sqrt(cSquared)*100f)/100f),0,15f);
        status="c² = 6² + 8² − 2·6·8·cos("+a+"°) = "+GeoNum(Mathf.Round(cSquared*10f)/10f)
            +"   →   c ≈ "+GeoNum(Mathf.Round(Mathf.Sqrt(cSquared)*100f)/100f);
        // Passes as soon as the angle exceeds f[0], with no tolerance.
        return a>f[0];
        }
        sliderA="Angle A = "+a+"°"; sliderB="Angle B = "+b+"°";
        third=180f-a-b;
        // Below 3° there is no usable triangle. For A = 100 and B = 78 the third angle is 2°, so
        // only a flat line is drawn, and the method fails whatever s.AlC asks for.
        if (third<3f) {
        GeoSeg(new Vector2(4f,1.5f),new Vector2(12f,1.5f),0,false,false,false);
        GeoText(8f,5f,"A + B is already 180° or more — there's no room for a third angle.",2,15f);
        status="A + B = "+(a+b)+"°";
        return false;
        }
        // The law of sines with AB fixed at 8 (the side opposite C) gives AC = 8·sin B / sin C.
        // For A = B = 60, C = 60 and AC = 8, and C0 lands at about (4, 6.93).
        float radC=third*Mathf.Deg2Rad, sinC=Mathf.Sin(radC), c=8f*Mathf.Sin(b*Mathf.Deg2Rad)/sinC;
        Vector2 A0=new Vector2(0f,0f),B0=new Vector2(8f,0f),C0=GeoPol(0f,0f,c,a);
        // Horizontal extent of the unscaled triangle, which includes C when it lies left of A or
        // right of B.
        float wminX=Mathf.Min(0f,C0.x), wmaxX=Mathf.Max(8f,C0.x);
        // The drawing is scaled down so it fits in 12 units across and 6.6
        // units up, and it is never enlarged. The Max guard keeps the height ratio finite when C
        // sits on or near the base line.
        float fitX=Mathf.Min(1f,12f/(wmaxX-wminX),6.6f/Mathf.Max(0.1f,C0.y));
        // Centres the scaled triangle on x = 8. For A = B = 60 the width ratio is 1.5 and the
        // height ratio 6.6/6.93 ≈ 0.95, so fitX ≈ 0.95 and shift ≈ 8 − 4·0.95 ≈ 4.19.
        float shift=8f-(wminX+wmaxX)/2f*fitX;
        Vector2 pa=new Vector2(shift+A0.x*fitX,1.5f), pb=new Vector2(shift+B0.x*fitX,1.5f);
        Vector2 pc=new Vector2(shift+C0.x*fitX,1.5f+C0.y*fitX);
        GeoPoly(1,0.25f,new[]{pa,pb,pc}); GeoOutline(0,new[]{pa,pb,pc});
        foreach (var p in new[]{pa,pb,pc}) GeoDot(p.x,p.y,2);
        Vector2 centroid=(pa+pb+pc)/3f;
        // Each vertex letter is pushed 0.7 units outward along the line from the centroid, so it
        // stays outside the triangle at any shape.
        GeoText(pa.x+(pa-centroid).normalized.x*0.7f,pa.y+(pa-centroid).normalized.y*0.7f,"A",7,16f);
        GeoText(pb.x+(pb-centroid).normalized.x*0.7f,pb.y+(pb-centroid).normalized.y*0.7f,"B",7,16f);
        GeoText(pc.x+(pc-centroid).normalized.x*0.7f,pc.y+(pc-centroid).normalized.y*0.7f,"C",7,16f);
        GeoArc(pa,0.9f,0f,a,2);
        // At B the interior angle opens leftward toward A, so the arc runs from 180 − B to 180
        // degrees.
        GeoArc(pb,0.9f,180f-b,180f,2);
        Vector2 toA=(pa-pc).normalized, toB=(pb-pc).normalized;
        // Atan2 returns the directions from C toward B and A in degrees; the arc spans between
        // them to mark angle C.
        float aC=Mathf.Atan2(toA.y,toA.x)*Mathf.Rad2Deg, bC=Mathf.Atan2(toB.y,toB.x)*Mathf.Rad2Deg;
        GeoArc(pc,0.9f,bC,aC,2);
        if (a==90) GeoRightMark(pa,pb,pc,0.6f,0);
        if (b==90) GeoRightMark(pb,pa,pc,0.6f,0);
        if (Mathf.RoundToInt(third)==90) GeoRightMark(pc,pa,pb,0.6f,0);
        GeoText(8f,9.4f,"A = "+a+"°     B = "+b+"°     C = "+Mathf.RoundToInt(third)+"°",2,17f);
        // C is a float, so the obtuse test uses 90.5 to agree with the rounded value that the
        // right-angle test uses.
        bool isRight=a==90||b==90||Mathf.RoundToInt(third)==90, isObtuse=a>90||b>90||third>90.5f;
        string angleType=isRight?"Right":isObtuse?"Obtuse":"Acute";
        // Counts equal pairs among A, B and the rounded C. Two equal pairs force the third, so the
        // count is 0, 1 or 3, and equal angles name the side type.
        int c2=Mathf.RoundToInt(third), sameCount=(a==b?1:0)+(a==c2?1:0)+(b==c2?1:0);
        string sideType=sameCount>=3?"Equilateral":sameCount>=1?"Isosceles":"Scalene";
        // AB = 8 is opposite C, so 8 / sin C is the common ratio of all three sides to the sines
        // of their angles; at C = 90° it is 8.
        if (s.AlB==1) {float ratio=8f/sinC;
        status="a ÷ sin A = b ÷ sin B = c ÷ sin C = "+GeoNum(Mathf.Round(ratio*100f)/100f)+"   (all three match)\nC = "+c2+"°  —  "+angleType;}
        else status="A + B + C = "+a+" + "+b+" + "+c2+" = 180°\n"+angleType+" · "+sideType;
        // s.AlC picks the goal: 0 means the third angle is near f[0], 1 means both angles are
        // within 1° of 45, 2 means acute, 3 means any angle above f[0], and 4 means both angles
        // are within 1° of 60. Any other value never passes.
        switch (s.AlC) {
            case 0: return Mathf.Abs(third-f[0])<=f[2];
            case 1: return Mathf.Abs(a-45)<=1 && Mathf.Abs(b-45)<=1;
            case 2: return !isRight && !isObtuse;
            case 3: return third>f[0]||a>f[0]||b>f[0];
            case 4: return Mathf.Abs(a-60)<=1 && Mathf.Abs(b-60)<=1;
            default: return false;
        }
    }
    /// <summary>
    /// Shows sin, cos and tan of θ, either on a circle of radius 3.8 centred at (8, 5) (s.AlB == 0)
    /// or on a right triangle with hypotenuse 7. The check reads cos when s.AlC is 1, tan when it
    /// is 2, and sin otherwise.
    /// </summary>
    bool GeoModeTrig(LessonStageData s, int a, float[] f, ref string status, ref string sliderText) {
        sliderText="Angle θ = "+a+"°";
        float rad=a*Mathf.Deg2Rad, sin=Mathf.Sin(rad), cos=Mathf.Cos(rad);
        // For whole degrees, a % 180 == 90 is true at 90 and 270. Mathf.Tan would
        // return a huge finite number there instead of failing.
        bool verticalSpike=a%180==90; // tan is undefined at 90° and 270°
        // The 0 placeholder is never compared, because the tan check returns false first when tan
        // is undefined.
        float tanVal=verticalSpike?0f:Mathf.Tan(rad);
        if (s.AlB==0) {
        Vector2 O=new Vector2(8f,5f);
        GeoSeg(new Vector2(2.5f,5f),new Vector2(13.5f,5f),6,false,false,false);
        GeoSeg(new Vector2(8f,0.8f),new Vector2(8f,9.2f),6,false,false,false);
        geoCircles.Add(new[]{O.x,O.y,3.8f,5f});
        Vector2 P=GeoPol(O.x,O.y,3.8f,a);
        GeoSeg(O,P,0,false,false,false); // hypotenuse
        // The opposite leg drops vertically from P to the horizontal axis at y = 5, and the
        // adjacent leg runs along that axis back to O.
        GeoSeg(new Vector2(P.x,5f),P,2,false,false,false); // opposite
        GeoSeg(O,new Vector2(P.x,5f),1,false,false,false); // adjacent
        GeoDot(O.x,O.y,6); GeoDot(P.x,P.y,0);
        if (a>0) GeoArc(O,1f,0f,a,2);
        // The sin label goes right of the opposite leg when P is right of the centre, and left
        // otherwise.
        GeoText(P.x+(P.x>=8f?1.4f:-1.4f),(P.y+5f)/2f,"sin = "+GeoNum(Mathf.Round(sin*100f)/100f),2,14f);
        GeoText((P.x+8f)/2f,P.y>=5f?4.4f:5.6f,"cos = "+GeoNum(Mathf.Round(cos*100f)/100f),1,14f);
        } else {
        float len=7f; Vector2 A=new Vector2(3f,1.5f);
        // C sits straight above B, so for θ above 90° cos is negative and B falls left of A. That
        // is why the right-angle mark is drawn only for 0 < θ < 90.
        Vector2 B=A+new Vector2(len*cos,0f), C=B+new Vector2(0f,len*sin);
        GeoPoly(1,0.25f,new[]{A,B,C}); GeoOutline(0,new[]{A,B,C});
        GeoDot(A.x,A.y,2); GeoDot(C.x,C.y,2); GeoDot(B.x,B.y,2);
        if (a>0 && a<90) GeoRightMark(B,A,C,0.5f,2);
        GeoArc(A,1.3f,0f,a,2);
        GeoText(A.x+2f,A.y+0.5f,"θ",2,16f);
        GeoText((A.x+B.x)/2f,A.y-0.6f,"adjacent",1,14f);
        GeoText(B.x+1.5f,(B.y+C.y)/2f,"opposite",2,14f);
        Vector2 mid=(A+C)/2f; GeoText(mid.x-1.4f,mid.y+0.7f,"hypotenuse",0,14f);
        }
        string tanText=verticalSpike?"undefined":GeoNum(Mathf.Round(tanVal*100f)/100f);
        status="sin θ = "+GeoNum(Mathf.Round(sin*100f)/100f)
            +"   cos θ = "+GeoNum(Mathf.Round(cos*100f)/100f)
            +"   tan θ = "+tanText;
        float target=(s.AlC==1)?cos:(s.AlC==2)?tanVal:sin;
        if (verticalSpike && s.AlC==2) return false; // can't read off tan here
        // For θ = 30, s.AlC = 0 and f = {0.5, _, 0.01}, sin is 0.5 and the check passes.
        return Mathf.Abs(target-f[0])<=f[2];
    }
    /// <summary>
    /// s.AlB == 1 scales a 3-by-2 right triangle by a/2. Otherwise the sliders rotate the triangle
    /// in 15° steps and scale it in 0.25 steps, aiming to match a target outline built from f[0]
    /// degrees and scale f[1].
    /// </summary>
    bool GeoModeTransform(LessonStageData s, int a, int b, float[] f, ref string status,
        ref string sliderA, ref string sliderB) {
        if (s.AlB==1) {
        // a = 3 gives k = 1.5, so the legs become 4.5 and 3; k moves in steps of 0.5, so the 0.01
        // check effectively needs an exact match.
        float k=a/2f;
        sliderA="Scale factor: × "+GeoNum(k);
        Vector2 A=new Vector2(1.5f,3f), B=new Vector2(6.5f,3f);
        GeoPoly(1,0.3f,new[]{A,A+new Vector2(3f,0f),A+new Vector2(0f,2f)});
        GeoOutline(0,new[]{A,A+new Vector2(3f,0f),A+new Vector2(0f,2f)});
        GeoPoly(2,0.28f,new[]{B,B+new Vector2(3f*k,0f),B+new Vector2(0f,2f*k)});
        GeoOutline(2,new[]{B,B+new Vector2(3f*k,0f),B+new Vector2(0f,2f*k)});
        GeoText(3f,2.4f,"3",0,15f); GeoText(0.8f,4f,"2",0,15f);
        GeoText(B.x+1.5f*k,2.4f,GeoNum(3f*k),2,15f); GeoText(B.x-0.7f,3f+k,GeoNum(2f*k),2,15f);
        GeoText(3f,8.7f,"small triangle",0,14f); GeoText(11f,9.3f,"big triangle",2,14f);
        status="Every side is × "+GeoNum(k)+":   3 → "+GeoNum(3f*k)+"   2 → "+GeoNum(2f*k)+"   (ratio 1 : "+GeoNum(k)+")";
        return Mathf.Abs(k-f[0])<0.01f;
        }
        float degrees=a*15f, dilation=b*0.25f;
        sliderA="Rotation: "+Mathf.RoundToInt(degrees)+"°"; sliderB="Scale (dilation): × "+GeoNum(dilation);
        Vector2[] shape={new Vector2(-1.2f,-1f),new Vector2(1.6f,-1f),new Vector2(-0.4f,1.4f)};
        Vector2 center=new Vector2(8f,5f);
        Vector2[] target=new Vector2[3],yours=new Vector2[3];
        for (int i=0;i<3;i++) {
        // Both triangles are scaled about the shape's own origin, rotated, and then moved to the
        // centre (8, 5); the order matters because Rot turns about (0, 0).
        target[i]=center+Rot(shape[i]*f[1],f[0]);
        yours[i]=center+Rot(shape[i]*dilation,degrees);
        }
        for (int i=0;i<3;i++) GeoSeg(target[i],target[(i+1)%3],2,true,false,false);
        GeoPoly(1,0.3f,yours); GeoOutline(0,yours);
        string[] names={"A","B","C"};
        for (int i=0;i<3;i++) {GeoDot(yours[i].x,yours[i].y,2);
        Vector2 dir=(yours[i]-center).normalized;
        GeoText(yours[i].x+dir.x*0.6f,yours[i].y+dir.y*0.6f,names[i],7,15f);}
        GeoText(8f,9.4f,"Move the purple triangle onto the gold outline",2,15f);
        status="Rotation "+Mathf.RoundToInt(degrees)+"°   ·   Scale × "+GeoNum(dilation)
            +"   (target: "+Mathf.RoundToInt(f[0])+"°, × "+GeoNum(f[1])+")";
        // The angle must equal f[0] to the nearest degree and the scale must be within 0.01 of
        // f[1].
        return Mathf.RoundToInt(degrees)==Mathf.RoundToInt(f[0]) && Mathf.Abs(dilation-f[1])<0.01f;
    }
    /// <summary>
    /// Counter-clockwise rotation about the origin by the standard 2×2 matrix; (1, 0) rotated by 90
    /// gives about (0, 1).
    /// </summary>
    static Vector2 Rot(Vector2 v, float degrees) {
        float r=degrees*Mathf.Deg2Rad, cos=Mathf.Cos(r), sin=Mathf.Sin(r);
        return new Vector2(v.x*cos-v.y*sin, v.x*sin+v.y*cos);
    }
    /// <summary>
    /// A number line from 0 to 14 is drawn from x = 1 to 15, with A fixed at 0 and B at the slider
    /// value. The check passes when a equals f[0] rounded.
    /// </summary>
    bool GeoModeSegment(LessonStageData s, int a, float[] f, ref string status, ref string sliderText) {
        sliderText="Right endpoint at "+a;
        GeoSeg(new Vector2(1f,4f),new Vector2(15f,4f),6,false,false,false); // number line
        for (int i=0;i<=14;i++) {
        GeoSeg(new Vector2(1f+i,3.7f),new Vector2(1f+i,4.3f),6,false,false,false); // tick
        GeoText(1f+i,3.1f,i.ToString(),6,13f); // tick label
        }
        GeoSeg(new Vector2(1f,4f),new Vector2(1f+a,4f),0,false,false,false); // AB on the line
        // A second copy 0.06 units higher thickens AB against the grey number line.
        GeoSeg(new Vector2(1f,4.06f),new Vector2(1f+a,4.06f),0,false,false,false);
        GeoDot(1f,4f,2); GeoDot(1f+a,4f,2);
        GeoText(1f,4.9f,"A",7,16f); GeoText(1f+a,4.9f,"B",7,16f);
        GeoText(1f+a/2f,5.7f,"length = "+a+" units",2,17f);
        status="Segment AB: two endpoints, length "+a+" − 0 = "+a;
        return a==Mathf.RoundToInt(f[0]);
    }
    /// <summary>
    /// s.AlB picks the exercise: 0 plots a point and names its quadrant, 1 draws a vector from the
    /// origin, 2 measures the distance from A(1, 1), and any other value finds the midpoint with
    /// A(−2, −2).
    /// </summary>
    bool GeoModeCoordinates(LessonStageData s, int x, int y, float[] f, ref string status,
        ref string sliderA, ref string sliderB) {
        sliderA="x = "+x; sliderB="y = "+y;
        int alB=s.AlB;
        Vector2 P=new Vector2(x,y);
        if (alB==0) {
        GeoSeg(new Vector2(x,0f),P,6,true,false,false);
        GeoSeg(new Vector2(0f,y),P,6,true,false,false);
        geoPts.Add(new[]{x,y,2f,1f});
        // The origin and the axes are tested before the quadrants, so the final branch is only
        // reached with x > 0 and y < 0, which is Quadrant IV.
        string where=x==0&&y==0
            ?"the origin":x==0?"on the y-axis":y==0?"on the x-axis":x>0&&y>0?"Quadrant I":x<0&&y>0?"Quadrant II":x<0?"Quadrant III":"Quadrant IV";
        status="Point ("+x+", "+y+")  —  "+where;
        return x==Mathf.RoundToInt(f[0])&&y==Mathf.RoundToInt(f[1]);
        }
        if (alB==1) {
        GeoSeg(Vector2.zero,P,0,false,false,false);
        // With integer coordinates this holds for every point except the origin, where normalized
        // would be zero and the arrowhead would have no direction.
        if (P.sqrMagnitude>0.1f) {const float headAngle=25f;
            Vector2 toOrig=-P.normalized;
            // The two arrowhead strokes are 0.7 units long, rotated ±25° from the direction back
            // toward the origin.
            GeoSeg(P,P+Rot(toOrig,headAngle)*0.7f,0,false,false,false);
            GeoSeg(P,P+Rot(toOrig,-headAngle)*0.7f,0,false,false,false);
        }
        GeoSeg(Vector2.zero,new Vector2(x,0f),1,true,false,false);
        GeoSeg(new Vector2(x,0f),P,1,true,false,false);
        GeoDot(x,y,2);
        float mag=P.magnitude;float bearing=Mathf.Atan2(y,x)*Mathf.Rad2Deg;
        // Atan2 returns −180..180; negative bearings are moved into 0..360, so (0, −3) gives −90
        // and then 270.
        if (bearing<0f) bearing+=360f;
        status="Vector ("+x+", "+y+")   magnitude = "+GeoNum(Mathf.Round(mag*100f)/100f)
            +"   direction ≈ "+Mathf.RoundToInt(bearing)+"°";
        return x==Mathf.RoundToInt(f[0])&&y==Mathf.RoundToInt(f[1]);
        }
        Vector2 A=alB==2?new Vector2(1f,1f):new Vector2(-2f,-2f);
        GeoSeg(A,P,2,false,false,false);
        GeoDot(A.x,A.y,1); GeoDot(x,y,0); GeoText(A.x+0.6f,A.y-0.6f,"A",7,15f); GeoText(x+0.6f,y+0.6f,"B",7,15f);
        if (alB==2) {
        GeoSeg(A,new Vector2(x,1f),6,true,false,false);
        GeoSeg(new Vector2(x,1f),P,6,true,false,false);
        float dxl=x-1f, dyl=y-1f;
        // B = (4, 5) gives Δx = 3 and Δy = 4, so d = 5; the two guide lines trace those legs
        // through the corner (x, 1).
        float dist=Mathf.Sqrt(dxl*dxl+dyl*dyl);
        status="Δx = "+GeoNum(dxl)+"   Δy = "+GeoNum(dyl)+"   d = √("+GeoNum(dxl*dxl)+" + "+GeoNum(dyl*dyl)+") ≈ "+GeoNum(Mathf.Round(dist*100f)/100f);
        return Mathf.Abs(dist-f[0])<=f[2];
        }
        // B = (4, 2) gives M = ((−2 + 4)/2, (−2 + 2)/2) = (1, 0), which must lie within 0.01 of
        // (f[0], f[1]).
        Vector2 M=(A+P)/2f; GeoDot(M.x,M.y,2); GeoText(M.x+0.7f,M.y+0.6f,"M",2,15f);
        status="Midpoint = ((−2 + "+x+") ÷ 2, (−2 + "+y+") ÷ 2) = ("+GeoNum(M.x)+", "+GeoNum(M.y)+")";
        return Mathf.Abs(M.x-f[0])<0.01f&&Mathf.Abs(M.y-f[1])<0.01f;
    }
    /// <summary>
    /// The slider turns a mirror line in 15° steps through (8, 5), the centre of every shape here.
    /// Each listed symmetry angle it lands on is remembered as a bit in algInts[0], and the stage
    /// passes once all of them are set.
    /// </summary>
    bool GeoModeSymmetry(LessonStageData s, int a, float[] f, ref string status, ref string sliderText) {
        int deg=a*15;
        sliderText="Mirror line angle: "+deg+"°";
        Vector2 O=new Vector2(8f,5f);
        Vector2[] verts; int[] allSyms;
        float lr=4.7f;
        if (s.AlB==1) { // rectangle
        verts=new[]{new Vector2(4f,3f),new Vector2(12f,3f),new Vector2(12f,7f),new Vector2(4f,7f)};
        allSyms=new[]{0,90};
        } else if (s.AlB==2) { // equilateral
        verts=new[]{GeoPol(O.x,O.y,3.6f,90f),GeoPol(O.x,O.y,3.6f,210f),GeoPol(O.x,O.y,3.6f,330f)};
        allSyms=new[]{30,90,150};
        } else { // square
        verts=new[]{new Vector2(5.5f,2.5f),new Vector2(10.5f,2.5f),new Vector2(10.5f,7.5f),new Vector2(5.5f,7.5f)};
        allSyms=new[]{0,45,90,135};
        }
        int matched=-1;
        // A line at θ + 180 is the same line, so deg % 180 is compared; 225 becomes 45 and matches
        // the square's diagonal.
        for (int i=0;i<allSyms.Length;i++) if (allSyms[i]==(deg%180)) matched=i;
        // The bits accumulate across calls and are never cleared here, so leaving a match still
        // keeps it counted.
        if (matched>=0) algInts[0]|=(1<<matched);
        GeoPoly(1,0.25f,verts); GeoOutline(0,verts);
        Vector2 off=GeoPol(0f,0f,lr,deg);
        // The line is 9.4 units long and drawn in colour 4 while it matches a symmetry, otherwise
        // in colour 2.
        GeoSeg(O-off,O+off,matched>=0?4:2,false,false,false);
        int found=0; for (int i=0;i<allSyms.Length;i++) if ((algInts[0]&(1<<i))!=0) found++;
        if (matched>=0) GeoText(8f,9.5f,"Line of symmetry!",4,17f);
        status="Found "+found+" of "+allSyms.Length+" lines of symmetry";
        return found==allSyms.Length;
    }
    /// <summary>
    /// s.AlB == 0 draws a cube of side a, and b appears only in the slider caption. Any other value
    /// draws a box a long, 3 wide and b high. The box uses an oblique view in which depth is (0.45,
    /// 0.38) per unit of width.
    /// </summary>
    bool GeoModeBox(LessonStageData s, int a, int b, float[] f, ref string status,
        ref string sliderA, ref string sliderB) {
        float length=a;
        float width=(s.AlB==0)?a:3f;
        float height=(s.AlB==0)?a:b;
        sliderA=(s.AlB==0)?"Side length: "+a:"Length: "+a;
        sliderB="Height: "+b;
        Vector2 origin=new Vector2(2.2f,1.2f);
        Vector2 depth=new Vector2(0.45f,0.38f)*width;
        Vector2 f0=origin, f1=origin+new Vector2(length,0f),
            f2=origin+new Vector2(length,height), f3=origin+new Vector2(0f,height);
        // The back face is the front face shifted by depth; the front, top and right faces are
        // filled, and the edges meeting at the hidden corner b0 are drawn with a different flag
        // from the visible ones.
        Vector2 b0=f0+depth, b1=f1+depth, b2=f2+depth, b3=f3+depth;
        GeoPoly(1,0.3f,new[]{f0,f1,f2,f3});
        GeoPoly(2,0.35f,new[]{f3,f2,b2,b3});
        GeoPoly(0,0.3f,new[]{f1,b1,b2,f2});
        GeoOutline(7,new[]{f0,f1,f2,f3}); GeoOutline(7,new[]{f3,f2,b2,b3});
        GeoSeg(f1,b1,7,false,false,false); GeoSeg(b1,b2,7,false,false,false);
        GeoSeg(b0,b1,6,true,false,false); GeoSeg(b0,b3,6,true,false,false); GeoSeg(f0,b0,6,true,false,false);
        GeoText((f0.x+f1.x)/2f,f0.y-0.6f,"length "+a,2,15f);
        GeoText(f0.x-1.3f,(f0.y+f3.y)/2f,"height "+(s.AlB==0?a:b),2,15f);
        GeoText(f1.x+depth.x/2f+1.3f,f1.y+depth.y/2f-0.2f,"width "+GeoNum(width),2,15f);
        // A cube with a = 2 gives a surface area of 2·(4 + 4 + 4) = 24 and a volume of 8; s.AlC ==
        // 1 checks the volume, anything else the surface area, each within 0.01 of f[0].
        float sa=2f*(length*width+length*height+width*height), v=length*width*height;
        status="Volume = "+GeoNum(length)+" × "+GeoNum(width)+" × "+GeoNum(height)+" = "+GeoNum(v)
            +"\nSurface area = "+GeoNum(sa);
        float user=(s.AlC==1)?v:sa;
        return Mathf.Abs(user-f[0])<0.01f;
    }
}
