/*
 * Builds lesson stages for a weekday-temperature line graph and for several pie charts, one static
 * factory per stage. Each factory fills an AlgPlaneSpec with literal coordinates in a 16 by 10
 * plane and passes it, with prompt text, answer options and feedback, to a LessonStageData
 * builder; Data8_10_1 uses AlGeoLab instead. The methods share no state and each call allocates
 * new arrays, so they can be called in any order. Within a spec, TextValues and TextPos are
 * parallel arrays paired by index, and every label's coordinates must agree with the shape it
 * names.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Temperature graph for comparing the last two days. The gridline labels and the plotted
    /// points share one mapping, y = 1.8 + 0.426 × (°C − 15). Thursday at 21° lands at 1.8 + 0.426
    /// × 6 ≈ 4.36 and Friday at 24° at 1.8 + 0.426 × 9 ≈ 5.64, the y values used below.
    /// </summary>
    static LessonStageData Data8_9_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "From Thursday to Friday, was the temperature increasing, decreasing, or constant?";
        string body = "";
        // Days are 2.5 units apart from x = 4.4. The first two segments are the axes meeting at
        // (3, 1.8), the next three are gridlines at the 20°, 25° and 30° heights, and the last
        // four join consecutive points. Only the Thursday-to-Friday segment has 2 instead of 0 in
        // its fifth slot, which sets it apart from the other data lines. Day names sit at y = 1.2
        // under the axis, and each temperature label sits 0.6 above its point.
        AlgPlaneSpec tempGraph = new AlgPlaneSpec();tempGraph.XMin=0f;tempGraph.XMax=16f;tempGraph.YMin=0f;tempGraph.YMax=10f;tempGraph.Width=520f;tempGraph.Height=325f;tempGraph.Zoom=1.35f;tempGraph.Geo=true;tempGraph.Points=new float[][]{new float[]{4.4f,3.93f,2f,0f},new float[]{6.9f,4.79f,2f,0f},new float[]{9.4f,6.07f,2f,0f},new float[]{11.9f,4.36f,2f,0f},new float[]{14.4f,5.64f,2f,0f}};tempGraph.Segments=new float[][]{new float[]{3f,1.8f,3f,8.4f,7f,0f,0f,0f,0f,0f},new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f},new float[]{3f,3.93f,14.5f,3.93f,6f,0f,0f,0f,0f,0f},new float[]{3f,6.07f,14.5f,6.07f,6f,0f,0f,0f,0f,0f},new float[]{3f,8.2f,14.5f,8.2f,6f,0f,0f,0f,0f,0f},new float[]{4.4f,3.93f,6.9f,4.79f,0f,0f,0f,0f,0f,0f},new float[]{6.9f,4.79f,9.4f,6.07f,0f,0f,0f,0f,0f,0f},new float[]{9.4f,6.07f,11.9f,4.36f,0f,0f,0f,0f,0f,0f},new float[]{11.9f,4.36f,14.4f,5.64f,2f,0f,0f,0f,0f,0f}};tempGraph.TextValues=new string[]{"15","20","25","30","Mon","20°","Tue","22°","Wed","25°","Thu","21°","Fri","24°"};tempGraph.TextPos=new float[][]{new float[]{2.4f,1.8f,6f,13f},new float[]{2.4f,3.93f,6f,13f},new float[]{2.4f,6.07f,6f,13f},new float[]{2.4f,8.2f,6f,13f},new float[]{4.4f,1.2f,7f,14f},new float[]{4.4f,4.53f,2f,13f},new float[]{6.9f,1.2f,7f,14f},new float[]{6.9f,5.39f,2f,13f},new float[]{9.4f,1.2f,7f,14f},new float[]{9.4f,6.67f,2f,13f},new float[]{11.9f,1.2f,7f,14f},new float[]{11.9f,4.96f,2f,13f},new float[]{14.4f,1.2f,7f,14f},new float[]{14.4f,6.24f,2f,13f}};
        // Index 0 selects "Increasing", the option the feedback string explains, so reordering the
        // options requires changing this index too.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, tempGraph, new string[] { "Increasing", "Decreasing", "Constant" }, 0, "The temperature rose from 21 to 24, so it was increasing.", "Compare Thursdays value to Fridays value.");
    }
    /// <summary>
    /// Uses the same temperatures and vertical scale as Data8_9_6, but the days are 2 units apart
    /// (x = 4.4 to 12.4). That frees a sixth column at x = 14.4, still inside the axes that end at
    /// 14.5, for the Saturday placeholder.
    /// </summary>
    static LessonStageData Data8_9_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "If the pattern from Thursday to Friday continued, what would Saturday likely be?";
        string body = "";
        // Here all five data segments carry 0 in the fifth slot. The last two text entries are
        // extra: a "?" at (14.4, 5) with a larger fourth value than the other labels, and a
        // caption centred above the plot at (8, 9.4). Any new label needs an entry at the same
        // index in both text arrays.
        AlgPlaneSpec tempGraph = new AlgPlaneSpec();tempGraph.XMin=0f;tempGraph.XMax=16f;tempGraph.YMin=0f;tempGraph.YMax=10f;tempGraph.Width=520f;tempGraph.Height=325f;tempGraph.Zoom=1.35f;tempGraph.Geo=true;tempGraph.Points=new float[][]{new float[]{4.4f,3.93f,2f,0f},new float[]{6.4f,4.79f,2f,0f},new float[]{8.4f,6.07f,2f,0f},new float[]{10.4f,4.36f,2f,0f},new float[]{12.4f,5.64f,2f,0f}};tempGraph.Segments=new float[][]{new float[]{3f,1.8f,3f,8.4f,7f,0f,0f,0f,0f,0f},new float[]{3f,1.8f,14.5f,1.8f,7f,0f,0f,0f,0f,0f},new float[]{3f,3.93f,14.5f,3.93f,6f,0f,0f,0f,0f,0f},new float[]{3f,6.07f,14.5f,6.07f,6f,0f,0f,0f,0f,0f},new float[]{3f,8.2f,14.5f,8.2f,6f,0f,0f,0f,0f,0f},new float[]{4.4f,3.93f,6.4f,4.79f,0f,0f,0f,0f,0f,0f},new float[]{6.4f,4.79f,8.4f,6.07f,0f,0f,0f,0f,0f,0f},new float[]{8.4f,6.07f,10.4f,4.36f,0f,0f,0f,0f,0f,0f},new float[]{10.4f,4.36f,12.4f,5.64f,0f,0f,0f,0f,0f,0f}};tempGraph.TextValues=new string[]{"15","20","25","30","Mon","20°","Tue","22°","Wed","25°","Thu","21°","Fri","24°","Sat","?","same pattern from Thu to Fri — Saturday?"};tempGraph.TextPos=new float[][]{new float[]{2.4f,1.8f,6f,13f},new float[]{2.4f,3.93f,6f,13f},new float[]{2.4f,6.07f,6f,13f},new float[]{2.4f,8.2f,6f,13f},new float[]{4.4f,1.2f,7f,14f},new float[]{4.4f,4.53f,2f,13f},new float[]{6.4f,1.2f,7f,14f},new float[]{6.4f,5.39f,2f,13f},new float[]{8.4f,1.2f,7f,14f},new float[]{8.4f,6.67f,2f,13f},new float[]{10.4f,1.2f,7f,14f},new float[]{10.4f,4.96f,2f,13f},new float[]{12.4f,1.2f,7f,14f},new float[]{12.4f,6.24f,2f,13f},new float[]{14.4f,1.2f,7f,14f},new float[]{14.4f,5f,2f,24f},new float[]{8f,9.4f,2f,15f}};
        // The answer carries the Thursday-to-Friday change forward: 24 + (24 − 21) = 27, which is
        // option 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, tempGraph, new string[] { "Around 27°", "Around 20°", "Around 15°" }, 0, "Continuing the rise from 21 to 24 suggests about 27 next.", "Continue the same upward trend from Thursday to Friday.");
    }
    /// <summary>
    /// Interactive pie-building stage on an empty plane; its spec sets only the bounds and size and
    /// adds no shapes of its own.
    /// </summary>
    static LessonStageData Data8_10_1()
    {
        // The starting values are 50, 30 and 0, which total 80. That is 20 short of the 100 named
        // in both the prompt and the success text.
        return LessonStageData.AlGeoLab("TRY IT", "Build the pie: Dogs 50%, Cats 30%, Birds 20% — the total must be 100%.", new AlgPlaneSpec { XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true }, 31, 0, 0, new float[] { 50f, 30f, 0f }, new int[] { 0, 20, 6, 0, 20, 6 },
            "50% + 30% + 20% = 100% — the whole pie!", null);
    }
    /// <summary>
    /// Pie of 10, 6 and 4 out of 20 on a circle of radius 3.5 centred at (6, 5). Wedges run
    /// clockwise from the top. Dogs at 10/20 = 180° end straight down at (6, 1.5). Cats add 6/20 ×
    /// 360 = 108° and end at 288°, at (6 + 3.5·sin 288°, 5 + 3.5·cos 288°) ≈ (2.67, 6.08).
    /// </summary>
    static LessonStageData Data8_10_2()
    {
        string eyebrow = "CHECK";
        string question = "Given Dog 10 students, Cat 6 students, Bird 4 students (total 20), what percent do Dogs represent?";
        string body = "";
        // Each poly starts with a wedge index and a second value (0.5 for wedges, 0.6 for legend
        // squares), then the centre, then arc points about 0.48 apart, roughly 8° steps. Each
        // radial segment carries the index of the wedge that starts at it going clockwise: top 0,
        // bottom 1, (2.67, 6.08) 2. Slice labels sit at radius 2.17 on each wedge's mid-angle;
        // Cats at 234° gives (6 − 1.76, 5 − 1.28) = (4.24, 3.72). Legend squares are 0.6 wide and
        // 1.2 apart, each outlined by four segments, with its text at x = 13.2 level with the
        // square's centre.
        AlgPlaneSpec plane = new AlgPlaneSpec();plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,6f,1.5f,1f,0f,0f,0f,0f,0f},new float[]{6f,5f,2.67f,6.08f,2f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11f,4.7f,11.6f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,4.7f,11.6f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,5.3f,11f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11f,5.3f,11f,4.7f,2f,0f,0f,0f,0f,0f}};plane.Polys=new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.48f,8.47f,6.94f,8.37f,7.39f,8.21f,7.82f,7.99f,8.21f,7.71f,8.56f,7.39f,8.86f,7.02f,9.11f,6.61f,9.3f,6.17f,9.43f,5.71f,9.49f,5.24f,9.49f,4.76f,9.43f,4.29f,9.3f,3.83f,9.11f,3.39f,8.86f,2.98f,8.56f,2.61f,8.21f,2.29f,7.82f,2.01f,7.39f,1.79f,6.94f,1.63f,6.48f,1.53f,6f,1.5f},new float[]{1f,0.5f,6f,5f,6f,1.5f,5.53f,1.53f,5.07f,1.63f,4.62f,1.78f,4.2f,2f,3.82f,2.26f,3.47f,2.58f,3.17f,2.94f,2.92f,3.34f,2.72f,3.77f,2.59f,4.22f,2.51f,4.69f,2.5f,5.16f,2.56f,5.62f,2.67f,6.08f},new float[]{2f,0.5f,6f,5f,2.67f,6.08f,2.85f,6.53f,3.1f,6.96f,3.4f,7.34f,3.75f,7.68f,4.15f,7.97f,4.58f,8.2f,5.04f,8.36f,5.51f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.6f,11f,4.7f,11.6f,4.7f,11.6f,5.3f,11f,5.3f}};plane.Circles=new float[][]{new float[]{6f,5f,3.5f,6f}};plane.TextValues=new string[]{"10","6","4","Dogs 10","Cats 6","Birds 4"};plane.TextPos=new float[][]{new float[]{8.17f,5f,7f,15f},new float[]{4.24f,3.72f,7f,15f},new float[]{4.72f,6.76f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13.2f,5f,2f,14f}};
        // 10 ÷ 20 = 0.5, which is 50%, option 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "50%", "30%", "60%" }, 0, "10 out of 20 is 50%.", "Divide the Dog count by the total, then convert to a percent.");
    }
    /// <summary>
    /// Repeats the wedge, legend and label geometry of Data8_10_2 and changes only the text to
    /// percentages. A change to either pie's coordinates must be copied to the other for the two to
    /// stay matched.
    /// </summary>
    static LessonStageData Data8_10_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Pie chart: Dogs 50%, Cats 30%, Birds 20%. Which pet is most popular?";
        string body = "";
        // The percentage labels reuse the count-label positions, so "50%" sits at (8.17, 5), the
        // Dogs wedge's 90° mid-angle at radius 2.17.
        AlgPlaneSpec plane = new AlgPlaneSpec();plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,6f,1.5f,1f,0f,0f,0f,0f,0f},new float[]{6f,5f,2.67f,6.08f,2f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11f,4.7f,11.6f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,4.7f,11.6f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,5.3f,11f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11f,5.3f,11f,4.7f,2f,0f,0f,0f,0f,0f}};plane.Polys=new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.48f,8.47f,6.94f,8.37f,7.39f,8.21f,7.82f,7.99f,8.21f,7.71f,8.56f,7.39f,8.86f,7.02f,9.11f,6.61f,9.3f,6.17f,9.43f,5.71f,9.49f,5.24f,9.49f,4.76f,9.43f,4.29f,9.3f,3.83f,9.11f,3.39f,8.86f,2.98f,8.56f,2.61f,8.21f,2.29f,7.82f,2.01f,7.39f,1.79f,6.94f,1.63f,6.48f,1.53f,6f,1.5f},new float[]{1f,0.5f,6f,5f,6f,1.5f,5.53f,1.53f,5.07f,1.63f,4.62f,1.78f,4.2f,2f,3.82f,2.26f,3.47f,2.58f,3.17f,2.94f,2.92f,3.34f,2.72f,3.77f,2.59f,4.22f,2.51f,4.69f,2.5f,5.16f,2.56f,5.62f,2.67f,6.08f},new float[]{2f,0.5f,6f,5f,2.67f,6.08f,2.85f,6.53f,3.1f,6.96f,3.4f,7.34f,3.75f,7.68f,4.15f,7.97f,4.58f,8.2f,5.04f,8.36f,5.51f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.6f,11f,4.7f,11.6f,4.7f,11.6f,5.3f,11f,5.3f}};plane.Circles=new float[][]{new float[]{6f,5f,3.5f,6f}};plane.TextValues=new string[]{"50%","30%","20%","Dogs 50%","Cats 30%","Birds 20%"};plane.TextPos=new float[][]{new float[]{8.17f,5f,7f,15f},new float[]{4.24f,3.72f,7f,15f},new float[]{4.72f,6.76f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13.2f,5f,2f,14f}};
        // Dogs is option 0 because 50 exceeds both 30 and 20.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "Dogs", "Cats", "Birds" }, 0, "Dogs have the largest slice at 50%.", "Look for the largest slice in the pie.");
    }
    /// <summary>
    /// The labels total 110%, yet the drawn wedges still close the circle because each is sized as
    /// its share of 110. Dogs get 50/110 × 360 ≈ 163.6° and end at (6.99, 1.64). Cats get 30/110 ×
    /// 360 ≈ 98.2° and end near 261.8° at (2.54, 4.5). The two 30% wedges are therefore equal, but
    /// each is under the 108° that 30% of a circle would take.
    /// </summary>
    static LessonStageData Data8_10_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A pie chart shows Dog 50%, Cat 30%, Bird 30%. What is wrong with this chart?";
        string body = "";
        // The slice labels follow the same mid-angle rule at radius 2.17; Dogs at 81.8° gives (6 +
        // 2.15, 5 + 0.31) = (8.15, 5.31). The seventh text entry is the sum prompt, placed below
        // the legend.
        AlgPlaneSpec plane = new AlgPlaneSpec();plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,6.99f,1.64f,1f,0f,0f,0f,0f,0f},new float[]{6f,5f,2.54f,4.5f,2f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11f,4.7f,11.6f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,4.7f,11.6f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,5.3f,11f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11f,5.3f,11f,4.7f,2f,0f,0f,0f,0f,0f}};plane.Polys=new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.47f,8.47f,6.94f,8.37f,7.39f,8.21f,7.81f,7.99f,8.2f,7.72f,8.55f,7.4f,8.85f,7.03f,9.1f,6.62f,9.29f,6.19f,9.42f,5.73f,9.49f,5.26f,9.49f,4.79f,9.43f,4.31f,9.31f,3.86f,9.12f,3.42f,8.88f,3.01f,8.58f,2.64f,8.24f,2.31f,7.85f,2.03f,7.43f,1.81f,6.99f,1.64f},new float[]{1f,0.5f,6f,5f,6.99f,1.64f,6.54f,1.54f,6.08f,1.5f,5.62f,1.52f,5.16f,1.6f,4.72f,1.74f,4.31f,1.94f,3.92f,2.19f,3.57f,2.48f,3.26f,2.83f,2.99f,3.21f,2.79f,3.62f,2.63f,4.05f,2.54f,4.5f},new float[]{2f,0.5f,6f,5f,2.54f,4.5f,2.5f,4.96f,2.53f,5.42f,2.61f,5.87f,2.76f,6.31f,2.96f,6.73f,3.21f,7.11f,3.51f,7.46f,3.86f,7.77f,4.24f,8.02f,4.65f,8.23f,5.09f,8.38f,5.54f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.6f,11f,4.7f,11.6f,4.7f,11.6f,5.3f,11f,5.3f}};plane.Circles=new float[][]{new float[]{6f,5f,3.5f,6f}};plane.TextValues=new string[]{"50%","30%","30%","Dogs 50%","Cats 30%","Birds 30%","50 + 30 + 30 = ?"};plane.TextPos=new float[][]{new float[]{8.15f,5.31f,7f,15f},new float[]{4.83f,3.17f,7f,15f},new float[]{4.36f,6.42f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13.2f,5f,2f,14f},new float[]{13f,2.6f,2f,15f}};
        // 50 + 30 + 30 = 110, so option 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "The slices add up to more than 100%", "Nothing, it is correct", "Percentages cannot be used in pie charts" }, 0, "50 + 30 + 30 = 110%, which is more than a whole.", "Add up all three percentages and compare the total to 100%.");
    }
    /// <summary>
    /// Only the 65% wedge is filled: 0.65 × 360 = 234°. Its arc runs clockwise from the top to (6 +
    /// 3.5·sin 234°, 5 + 3.5·cos 234°) ≈ (3.17, 2.94). The remaining 126° is covered only by the
    /// circle entry.
    /// </summary>
    static LessonStageData Data8_10_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A pie chart has two slices: 65% and an unknown slice. What is the second slice?";
        string body = "";
        // The legend has two entries, A and B, so the square outlines, polys and labels are fewer
        // than in the three-slice pies. The 65% label at (7.93, 4.01) is the wedge's 117°
        // mid-angle at radius 2.17, and the "?" has a fourth value of 26, larger than that of the
        // other labels.
        AlgPlaneSpec plane = new AlgPlaneSpec();plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f}};plane.Polys=new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.48f,8.47f,6.94f,8.37f,7.39f,8.21f,7.81f,7.99f,8.2f,7.72f,8.55f,7.4f,8.85f,7.03f,9.1f,6.62f,9.29f,6.19f,9.42f,5.73f,9.49f,5.26f,9.49f,4.78f,9.43f,4.31f,9.31f,3.85f,9.12f,3.41f,8.87f,3f,8.58f,2.63f,8.23f,2.3f,7.84f,2.03f,7.42f,1.8f,6.98f,1.64f,6.51f,1.54f,6.04f,1.5f,5.56f,1.53f,5.09f,1.62f,4.64f,1.77f,4.22f,1.99f,3.83f,2.26f,3.47f,2.58f,3.17f,2.94f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f}};plane.Circles=new float[][]{new float[]{6f,5f,3.5f,6f}};plane.TextValues=new string[]{"65%","?","A 65%","B"};plane.TextPos=new float[][]{new float[]{7.93f,4.01f,7f,15f},new float[]{4.3f,3.77f,2f,26f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f}};
        // 100 − 65 = 35, option 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "35%", "25%", "45%" }, 0, "100% minus 65% leaves 35% for the second slice.", "Subtract the known slice from 100% to find the missing one.");
    }
    /// <summary>
    /// The count labels are centred on the wedges' mid-angles at radius 2.17. Dogs at 126° give (6
    /// + 1.76, 5 − 1.28) = (7.76, 3.72), and Cats at 252° + 54° = 306° give (4.24, 6.28).
    /// </summary>
    static LessonStageData Data8_10_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Cat count is 6 out of a total of 20. What percent is that?";
        string body = "";
        // Dogs are 14 of 20 = 70% = 252°, ending at (2.67, 3.92). Cats fill the remaining 108°
        // back to the top. The legend lists Dogs 14, which is not stated in the question but is
        // implied by 20 − 6.
        AlgPlaneSpec plane = new AlgPlaneSpec();plane.XMin=0f;plane.XMax=16f;plane.YMin=0f;plane.YMax=10f;plane.Width=520f;plane.Height=325f;plane.Zoom=1.35f;plane.Geo=true;plane.Segments=new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,2.67f,3.92f,1f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f}};plane.Polys=new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.48f,8.47f,6.95f,8.37f,7.4f,8.21f,7.83f,7.98f,8.22f,7.71f,8.57f,7.38f,8.87f,7f,9.12f,6.59f,9.31f,6.15f,9.43f,5.68f,9.49f,5.21f,9.49f,4.73f,9.42f,4.25f,9.28f,3.79f,9.09f,3.35f,8.83f,2.94f,8.52f,2.57f,8.17f,2.25f,7.77f,1.98f,7.34f,1.77f,6.88f,1.61f,6.41f,1.52f,5.93f,1.5f,5.45f,1.54f,4.98f,1.65f,4.53f,1.82f,4.11f,2.05f,3.73f,2.34f,3.38f,2.68f,3.09f,3.06f,2.85f,3.47f,2.67f,3.92f},new float[]{1f,0.5f,6f,5f,2.67f,3.92f,2.56f,4.38f,2.5f,4.84f,2.51f,5.31f,2.59f,5.78f,2.72f,6.23f,2.92f,6.66f,3.17f,7.06f,3.47f,7.42f,3.82f,7.74f,4.2f,8f,4.62f,8.22f,5.07f,8.37f,5.53f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f}};plane.Circles=new float[][]{new float[]{6f,5f,3.5f,6f}};plane.TextValues=new string[]{"14","6","Dogs 14","Cats 6","Cats: 6 out of 20"};plane.TextPos=new float[][]{new float[]{7.76f,3.72f,7f,15f},new float[]{4.24f,6.28f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13f,2.6f,2f,15f}};
        // 6 ÷ 20 = 0.3, which is 30%, option 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "30%", "20%", "40%" }, 0, "6 out of 20 equals 30%.", "Divide 6 by 20, then convert the result to a percent.");
    }
}
