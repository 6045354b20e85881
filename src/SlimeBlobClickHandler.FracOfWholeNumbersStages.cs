public partial class SlimeBlobClickHandler
{
    /// <summary>
    /// Fractions lesson 17: "Fractions of Whole Numbers".
    /// Check and practice stages. Each is an AL_GRAPH_CHOICE stage that draws a
    /// bar model of equal groups for display, with a multiple-choice question.
    /// </summary>
    private static LessonStageData Frac17_2()
    {
        // Every stage here follows the same shape: plain locals passed in order to AlGraphChoice,
        // with the answer typed in by hand, so the heading, the drawn groups, the choices,
        // correctIndex and the explanation must be kept in agreement whenever any one of them
        // changes.
        string eyebrow            = "CHECK";
        // Working the heading through: 8 ÷ 4 = 2 items per group, and 3 groups × 2 = 6, which is
        // the first candidate; the plane below draws the same 4 groups of 2.
        string heading          = "3/4 of 8 equals:";
        string body = "";
        // Four boxes 2.7 wide with 0.25 gaps span x 2.22 to 13.78, centred on x = 8 (midway across
        // XMin 0 to XMax 16), and y 3.4 to 7.6. Each box is drawn twice, as four Segments tracing
        // its closed outline and as one Polys entry of the same corners. The three taken groups
        // use 2 in segments and points and lead their polygon with 2, 0.35; the last group uses 6,
        // 5 and 6, 0.08. Dots sit at y 5.97 and 5.03, i.e. 5.5 ± 0.47 around the box middle.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{3.57f,5.97f,2,0},new float[]{3.57f,5.03f,2,0},new float[]{6.53f,5.97f,2,0},new float[]{6.53f,5.03f,2,0},new float[]{9.47f,5.97f,2,0},new float[]{9.47f,5.03f,2,0},new float[]{12.43f,5.97f,5,0},new float[]{12.43f,5.03f,5,0} }, Segments = new float[][] { new float[]{2.22f,3.4f,4.92f,3.4f,2,0,0,0,0,0},new float[]{4.92f,3.4f,4.92f,7.6f,2,0,0,0,0,0},new float[]{4.92f,7.6f,2.22f,7.6f,2,0,0,0,0,0},new float[]{2.22f,7.6f,2.22f,3.4f,2,0,0,0,0,0},new float[]{5.17f,3.4f,7.88f,3.4f,2,0,0,0,0,0},new float[]{7.88f,3.4f,7.88f,7.6f,2,0,0,0,0,0},new float[]{7.88f,7.6f,5.17f,7.6f,2,0,0,0,0,0},new float[]{5.17f,7.6f,5.17f,3.4f,2,0,0,0,0,0},new float[]{8.12f,3.4f,10.82f,3.4f,2,0,0,0,0,0},new float[]{10.82f,3.4f,10.82f,7.6f,2,0,0,0,0,0},new float[]{10.82f,7.6f,8.12f,7.6f,2,0,0,0,0,0},new float[]{8.12f,7.6f,8.12f,3.4f,2,0,0,0,0,0},new float[]{11.08f,3.4f,13.78f,3.4f,6,0,0,0,0,0},new float[]{13.78f,3.4f,13.78f,7.6f,6,0,0,0,0,0},new float[]{13.78f,7.6f,11.08f,7.6f,6,0,0,0,0,0},new float[]{11.08f,7.6f,11.08f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,2.22f,3.4f,4.92f,3.4f,4.92f,7.6f,2.22f,7.6f},new float[]{2f,0.35f,5.17f,3.4f,7.88f,3.4f,7.88f,7.6f,5.17f,7.6f},new float[]{2f,0.35f,8.12f,3.4f,10.82f,3.4f,10.82f,7.6f,8.12f,7.6f},new float[]{6f,0.08f,11.08f,3.4f,13.78f,3.4f,13.78f,7.6f,11.08f,7.6f} }, TextValues = new string[]{"8 items in 4 equal groups: 2 in each group","3/4 of 8"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        // Only the first entry is correct; 4 equals the denominator and 24 equals 3 × 8, the
        // product with no division.
        string[] candidateChoices = new[] { "6", "4", "24" };
        // correctIndex is a zero-based position in candidateChoices, so 0 marks "6"; reordering
        // the array without updating this would mark a wrong answer as correct.
        int correctIndex = 0;
        string explanation = "8 split into 4 groups of 2, and 3 groups gives 6.";
        string hint        = "Divide by the denominator, then multiply by the numerator.";
        // AlGraphChoice takes its arguments by position, and eyebrow, heading and body are all
        // strings, so swapping two of them would still compile but show the text in the wrong
        // place.
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    /// <summary>
    /// Builds the first practice stage on the same 16 by 10 plane and the same bar-model layout as
    /// Frac17_2, now with five groups instead of four.
    /// </summary>
    private static LessonStageData Frac17_3()
    {
        // The eyebrows count "n OF 5" across Frac17_3 to Frac17_7, so adding or removing a practice
        // stage means renumbering each of them.
        string eyebrow            = "PRACTICE 1 OF 5";
        // 20 ÷ 5 = 4 per group and 2 × 4 = 8, the first choice; the plane draws 5 boxes of 4 dots
        // with the first 2 given the taken-group values.
        string heading          = "2/5 of 20 equals:";
        string body = "";
        // With five groups each box narrows to about 2.39 wide, still with 0.25 gaps, so the row
        // runs from x 1.53 to 14.47 and stays centred on x = 8. Four dots per box form a 2 by 2
        // grid 0.35 either side of the box centre, e.g. 2.37 and 3.07 around 2.725 for the first
        // box, which spans 1.53 to 3.92.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{2.37f,5.97f,2,0},new float[]{3.07f,5.97f,2,0},new float[]{2.37f,5.03f,2,0},new float[]{3.07f,5.03f,2,0},new float[]{5.01f,5.97f,2,0},new float[]{5.71f,5.97f,2,0},new float[]{5.01f,5.03f,2,0},new float[]{5.71f,5.03f,2,0},new float[]{7.65f,5.97f,5,0},new float[]{8.35f,5.97f,5,0},new float[]{7.65f,5.03f,5,0},new float[]{8.35f,5.03f,5,0},new float[]{10.29f,5.97f,5,0},new float[]{10.99f,5.97f,5,0},new float[]{10.29f,5.03f,5,0},new float[]{10.99f,5.03f,5,0},new float[]{12.93f,5.97f,5,0},new float[]{13.63f,5.97f,5,0},new float[]{12.93f,5.03f,5,0},new float[]{13.63f,5.03f,5,0} }, Segments = new float[][] { new float[]{1.53f,3.4f,3.92f,3.4f,2,0,0,0,0,0},new float[]{3.92f,3.4f,3.92f,7.6f,2,0,0,0,0,0},new float[]{3.92f,7.6f,1.53f,7.6f,2,0,0,0,0,0},new float[]{1.53f,7.6f,1.53f,3.4f,2,0,0,0,0,0},new float[]{4.17f,3.4f,6.55f,3.4f,2,0,0,0,0,0},new float[]{6.55f,3.4f,6.55f,7.6f,2,0,0,0,0,0},new float[]{6.55f,7.6f,4.17f,7.6f,2,0,0,0,0,0},new float[]{4.17f,7.6f,4.17f,3.4f,2,0,0,0,0,0},new float[]{6.8f,3.4f,9.2f,3.4f,6,0,0,0,0,0},new float[]{9.2f,3.4f,9.2f,7.6f,6,0,0,0,0,0},new float[]{9.2f,7.6f,6.8f,7.6f,6,0,0,0,0,0},new float[]{6.8f,7.6f,6.8f,3.4f,6,0,0,0,0,0},new float[]{9.45f,3.4f,11.84f,3.4f,6,0,0,0,0,0},new float[]{11.84f,3.4f,11.84f,7.6f,6,0,0,0,0,0},new float[]{11.84f,7.6f,9.45f,7.6f,6,0,0,0,0,0},new float[]{9.45f,7.6f,9.45f,3.4f,6,0,0,0,0,0},new float[]{12.08f,3.4f,14.47f,3.4f,6,0,0,0,0,0},new float[]{14.47f,3.4f,14.47f,7.6f,6,0,0,0,0,0},new float[]{14.47f,7.6f,12.08f,7.6f,6,0,0,0,0,0},new float[]{12.08f,7.6f,12.08f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,1.53f,3.4f,3.92f,3.4f,3.92f,7.6f,1.53f,7.6f},new float[]{2f,0.35f,4.17f,3.4f,6.55f,3.4f,6.55f,7.6f,4.17f,7.6f},new float[]{6f,0.08f,6.8f,3.4f,9.2f,3.4f,9.2f,7.6f,6.8f,7.6f},new float[]{6f,0.08f,9.45f,3.4f,11.84f,3.4f,11.84f,7.6f,9.45f,7.6f},new float[]{6f,0.08f,12.08f,3.4f,14.47f,3.4f,14.47f,7.6f,12.08f,7.6f} }, TextValues = new string[]{"20 items in 5 equal groups: 4 in each group","2/5 of 20"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        // 10 is 20 ÷ 2 and 4 is the per-group count from the first step alone.
        string[] candidateChoices = new[] { "8", "10", "4" };
        int correctIndex = 0;
        string explanation = "20 ÷ 5 = 4 per group, and 2 groups gives 8.";
        string hint        = "Divide by the denominator first, then multiply by the numerator.";
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    private static LessonStageData Frac17_4()
    {
        string eyebrow            = "PRACTICE 2 OF 5";
        // 12 ÷ 3 = 4 per group and 1 × 4 = 4; with a numerator of 1 the correct answer equals the
        // group size itself.
        string heading          = "1/3 of 12 equals:";
        string body = "";
        // Three 2.7-wide boxes span x 3.7 to 12.3, again centred on x = 8; only the first box
        // carries the taken-group values 2 and 2, 0.35, and each box holds a 2 by 2 grid of dots
        // 0.35 either side of its centre, e.g. 4.7 and 5.4 around 5.05.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{4.7f,5.97f,2,0},new float[]{5.4f,5.97f,2,0},new float[]{4.7f,5.03f,2,0},new float[]{5.4f,5.03f,2,0},new float[]{7.65f,5.97f,5,0},new float[]{8.35f,5.97f,5,0},new float[]{7.65f,5.03f,5,0},new float[]{8.35f,5.03f,5,0},new float[]{10.6f,5.97f,5,0},new float[]{11.3f,5.97f,5,0},new float[]{10.6f,5.03f,5,0},new float[]{11.3f,5.03f,5,0} }, Segments = new float[][] { new float[]{3.7f,3.4f,6.4f,3.4f,2,0,0,0,0,0},new float[]{6.4f,3.4f,6.4f,7.6f,2,0,0,0,0,0},new float[]{6.4f,7.6f,3.7f,7.6f,2,0,0,0,0,0},new float[]{3.7f,7.6f,3.7f,3.4f,2,0,0,0,0,0},new float[]{6.65f,3.4f,9.35f,3.4f,6,0,0,0,0,0},new float[]{9.35f,3.4f,9.35f,7.6f,6,0,0,0,0,0},new float[]{9.35f,7.6f,6.65f,7.6f,6,0,0,0,0,0},new float[]{6.65f,7.6f,6.65f,3.4f,6,0,0,0,0,0},new float[]{9.6f,3.4f,12.3f,3.4f,6,0,0,0,0,0},new float[]{12.3f,3.4f,12.3f,7.6f,6,0,0,0,0,0},new float[]{12.3f,7.6f,9.6f,7.6f,6,0,0,0,0,0},new float[]{9.6f,7.6f,9.6f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,3.7f,3.4f,6.4f,3.4f,6.4f,7.6f,3.7f,7.6f},new float[]{6f,0.08f,6.65f,3.4f,9.35f,3.4f,9.35f,7.6f,6.65f,7.6f},new float[]{6f,0.08f,9.6f,3.4f,12.3f,3.4f,12.3f,7.6f,9.6f,7.6f} }, TextValues = new string[]{"12 items in 3 equal groups: 4 in each group","1/3 of 12"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        // 3 is the denominator and 6 is 12 ÷ 2.
        string[] candidateChoices = new[] { "4", "3", "6" };
        int correctIndex = 0;
        string explanation = "12 ÷ 3 = 4 per group, and 1 group gives 4.";
        string hint        = "Divide by the denominator first, then multiply by the numerator.";
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    private static LessonStageData Frac17_5()
    {
        string eyebrow            = "PRACTICE 3 OF 5";
        // 15 ÷ 5 = 3 per group and 3 × 3 = 9; the plane draws 5 boxes of 3 dots with the first
        // three taken.
        string heading          = "3/5 of 15 equals:";
        string body = "";
        // Reuses the five-box frame of Frac17_3, but each box holds a single column of three dots
        // at y 6.45, 5.5 and 4.55, spaced 0.95 apart around the box middle, with x at each box
        // centre, e.g. 2.72 for the first box.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{2.72f,6.45f,2,0},new float[]{2.72f,5.5f,2,0},new float[]{2.72f,4.55f,2,0},new float[]{5.36f,6.45f,2,0},new float[]{5.36f,5.5f,2,0},new float[]{5.36f,4.55f,2,0},new float[]{8f,6.45f,2,0},new float[]{8f,5.5f,2,0},new float[]{8f,4.55f,2,0},new float[]{10.64f,6.45f,5,0},new float[]{10.64f,5.5f,5,0},new float[]{10.64f,4.55f,5,0},new float[]{13.28f,6.45f,5,0},new float[]{13.28f,5.5f,5,0},new float[]{13.28f,4.55f,5,0} }, Segments = new float[][] { new float[]{1.53f,3.4f,3.92f,3.4f,2,0,0,0,0,0},new float[]{3.92f,3.4f,3.92f,7.6f,2,0,0,0,0,0},new float[]{3.92f,7.6f,1.53f,7.6f,2,0,0,0,0,0},new float[]{1.53f,7.6f,1.53f,3.4f,2,0,0,0,0,0},new float[]{4.17f,3.4f,6.55f,3.4f,2,0,0,0,0,0},new float[]{6.55f,3.4f,6.55f,7.6f,2,0,0,0,0,0},new float[]{6.55f,7.6f,4.17f,7.6f,2,0,0,0,0,0},new float[]{4.17f,7.6f,4.17f,3.4f,2,0,0,0,0,0},new float[]{6.8f,3.4f,9.2f,3.4f,2,0,0,0,0,0},new float[]{9.2f,3.4f,9.2f,7.6f,2,0,0,0,0,0},new float[]{9.2f,7.6f,6.8f,7.6f,2,0,0,0,0,0},new float[]{6.8f,7.6f,6.8f,3.4f,2,0,0,0,0,0},new float[]{9.45f,3.4f,11.84f,3.4f,6,0,0,0,0,0},new float[]{11.84f,3.4f,11.84f,7.6f,6,0,0,0,0,0},new float[]{11.84f,7.6f,9.45f,7.6f,6,0,0,0,0,0},new float[]{9.45f,7.6f,9.45f,3.4f,6,0,0,0,0,0},new float[]{12.08f,3.4f,14.47f,3.4f,6,0,0,0,0,0},new float[]{14.47f,3.4f,14.47f,7.6f,6,0,0,0,0,0},new float[]{14.47f,7.6f,12.08f,7.6f,6,0,0,0,0,0},new float[]{12.08f,7.6f,12.08f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,1.53f,3.4f,3.92f,3.4f,3.92f,7.6f,1.53f,7.6f},new float[]{2f,0.35f,4.17f,3.4f,6.55f,3.4f,6.55f,7.6f,4.17f,7.6f},new float[]{2f,0.35f,6.8f,3.4f,9.2f,3.4f,9.2f,7.6f,6.8f,7.6f},new float[]{6f,0.08f,9.45f,3.4f,11.84f,3.4f,11.84f,7.6f,9.45f,7.6f},new float[]{6f,0.08f,12.08f,3.4f,14.47f,3.4f,14.47f,7.6f,12.08f,7.6f} }, TextValues = new string[]{"15 items in 5 equal groups: 3 in each group","3/5 of 15"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        // 5 is the denominator and 3 is the per-group count.
        string[] candidateChoices = new[] { "9", "5", "3" };
        int correctIndex = 0;
        string explanation = "15 ÷ 5 = 3 per group, and 3 groups gives 9.";
        string hint        = "Divide by the denominator first, then multiply by the numerator.";
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    private static LessonStageData Frac17_6()
    {
        string eyebrow            = "PRACTICE 4 OF 5";
        // This stage asks a conceptual question rather than a computation, and reuses the 3/4 of 8
        // picture from Frac17_2 as its illustration.
        string heading          = "What does the denominator control when finding a fraction of a whole number?";
        string body = "";
        // The Points, Segments and Polys are a separate copy of Frac17_2's plane and only the
        // second label differs, so a change to one drawing does not carry over to the other.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{3.57f,5.97f,2,0},new float[]{3.57f,5.03f,2,0},new float[]{6.53f,5.97f,2,0},new float[]{6.53f,5.03f,2,0},new float[]{9.47f,5.97f,2,0},new float[]{9.47f,5.03f,2,0},new float[]{12.43f,5.97f,5,0},new float[]{12.43f,5.03f,5,0} }, Segments = new float[][] { new float[]{2.22f,3.4f,4.92f,3.4f,2,0,0,0,0,0},new float[]{4.92f,3.4f,4.92f,7.6f,2,0,0,0,0,0},new float[]{4.92f,7.6f,2.22f,7.6f,2,0,0,0,0,0},new float[]{2.22f,7.6f,2.22f,3.4f,2,0,0,0,0,0},new float[]{5.17f,3.4f,7.88f,3.4f,2,0,0,0,0,0},new float[]{7.88f,3.4f,7.88f,7.6f,2,0,0,0,0,0},new float[]{7.88f,7.6f,5.17f,7.6f,2,0,0,0,0,0},new float[]{5.17f,7.6f,5.17f,3.4f,2,0,0,0,0,0},new float[]{8.12f,3.4f,10.82f,3.4f,2,0,0,0,0,0},new float[]{10.82f,3.4f,10.82f,7.6f,2,0,0,0,0,0},new float[]{10.82f,7.6f,8.12f,7.6f,2,0,0,0,0,0},new float[]{8.12f,7.6f,8.12f,3.4f,2,0,0,0,0,0},new float[]{11.08f,3.4f,13.78f,3.4f,6,0,0,0,0,0},new float[]{13.78f,3.4f,13.78f,7.6f,6,0,0,0,0,0},new float[]{13.78f,7.6f,11.08f,7.6f,6,0,0,0,0,0},new float[]{11.08f,7.6f,11.08f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,2.22f,3.4f,4.92f,3.4f,4.92f,7.6f,2.22f,7.6f},new float[]{2f,0.35f,5.17f,3.4f,7.88f,3.4f,7.88f,7.6f,5.17f,7.6f},new float[]{2f,0.35f,8.12f,3.4f,10.82f,3.4f,10.82f,7.6f,8.12f,7.6f},new float[]{6f,0.08f,11.08f,3.4f,13.78f,3.4f,13.78f,7.6f,11.08f,7.6f} }, TextValues = new string[]{"8 items in 4 equal groups: 2 in each group","3/4 of 8: 4 groups, take 3"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        string[] candidateChoices = new[] { "How many equal groups the whole is split into", "The final answer directly", "Nothing important" };
        // Index 0 again marks the first choice, the one the explanation restates.
        int correctIndex = 0;
        string explanation = "The denominator sets how many equal groups to split the whole into.";
        string hint        = "The denominator determines the number of equal groups, not the final answer by itself.";
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    private static LessonStageData Frac17_7()
    {
        string eyebrow            = "PRACTICE 5 OF 5";
        // 10 ÷ 5 = 2 per group and 4 × 2 = 8; the plane draws 5 boxes of 2 dots with the first
        // four taken.
        string heading          = "4/5 of 10 equals:";
        string body = "";
        // Uses the five-box frame of Frac17_3 with the first four boxes given the taken-group
        // values and only the last one the other values; its two dots per box sit in one column at
        // y 5.97 and 5.03 at each box centre.
        AlgPlaneSpec plane      = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true, Points = new float[][] { new float[]{2.72f,5.97f,2,0},new float[]{2.72f,5.03f,2,0},new float[]{5.36f,5.97f,2,0},new float[]{5.36f,5.03f,2,0},new float[]{8f,5.97f,2,0},new float[]{8f,5.03f,2,0},new float[]{10.64f,5.97f,2,0},new float[]{10.64f,5.03f,2,0},new float[]{13.28f,5.97f,5,0},new float[]{13.28f,5.03f,5,0} }, Segments = new float[][] { new float[]{1.53f,3.4f,3.92f,3.4f,2,0,0,0,0,0},new float[]{3.92f,3.4f,3.92f,7.6f,2,0,0,0,0,0},new float[]{3.92f,7.6f,1.53f,7.6f,2,0,0,0,0,0},new float[]{1.53f,7.6f,1.53f,3.4f,2,0,0,0,0,0},new float[]{4.17f,3.4f,6.55f,3.4f,2,0,0,0,0,0},new float[]{6.55f,3.4f,6.55f,7.6f,2,0,0,0,0,0},new float[]{6.55f,7.6f,4.17f,7.6f,2,0,0,0,0,0},new float[]{4.17f,7.6f,4.17f,3.4f,2,0,0,0,0,0},new float[]{6.8f,3.4f,9.2f,3.4f,2,0,0,0,0,0},new float[]{9.2f,3.4f,9.2f,7.6f,2,0,0,0,0,0},new float[]{9.2f,7.6f,6.8f,7.6f,2,0,0,0,0,0},new float[]{6.8f,7.6f,6.8f,3.4f,2,0,0,0,0,0},new float[]{9.45f,3.4f,11.84f,3.4f,2,0,0,0,0,0},new float[]{11.84f,3.4f,11.84f,7.6f,2,0,0,0,0,0},new float[]{11.84f,7.6f,9.45f,7.6f,2,0,0,0,0,0},new float[]{9.45f,7.6f,9.45f,3.4f,2,0,0,0,0,0},new float[]{12.08f,3.4f,14.47f,3.4f,6,0,0,0,0,0},new float[]{14.47f,3.4f,14.47f,7.6f,6,0,0,0,0,0},new float[]{14.47f,7.6f,12.08f,7.6f,6,0,0,0,0,0},new float[]{12.08f,7.6f,12.08f,3.4f,6,0,0,0,0,0} }, Polys = new float[][] { new float[]{2f,0.35f,1.53f,3.4f,3.92f,3.4f,3.92f,7.6f,1.53f,7.6f},new float[]{2f,0.35f,4.17f,3.4f,6.55f,3.4f,6.55f,7.6f,4.17f,7.6f},new float[]{2f,0.35f,6.8f,3.4f,9.2f,3.4f,9.2f,7.6f,6.8f,7.6f},new float[]{2f,0.35f,9.45f,3.4f,11.84f,3.4f,11.84f,7.6f,9.45f,7.6f},new float[]{6f,0.08f,12.08f,3.4f,14.47f,3.4f,14.47f,7.6f,12.08f,7.6f} }, TextValues = new string[]{"10 items in 5 equal groups: 2 in each group","4/5 of 10"}, TextPos = new float[][] { new float[]{8f,8.6f,7,17},new float[]{8f,9.4f,2,15} } };
        // 5 is the denominator and 2 is the per-group count.
        string[] candidateChoices = new[] { "8", "5", "2" };
        int correctIndex = 0;
        string explanation = "10 ÷ 5 = 2 per group, and 4 groups gives 8.";
        string hint        = "Divide by the denominator first, then multiply by the numerator.";
        return LessonStageData.AlGraphChoice(eyebrow, heading, body, plane, candidateChoices, correctIndex, explanation, hint);
    }

    /// <summary>
    /// Fractions lesson 18: "Fractions of Quantities".
    /// The same group-splitting idea, now on real quantities (equal groups of
    /// gems, coins or apples): a SEE stage, seven further stages, then completion.
    /// </summary>
    private static LessonStageData[] FractionsL18()
    {
        // The array order is the order the stages run in: the SEE stage first, then Frac18_1 to
        // Frac18_7, then the completion stage last. The SEE text states 3/5 of 20 gems = 12, the
        // same result Frac18_1 then asks the learner to reach.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "The Same Idea, Real-World Quantities", "3/5 of 20 gems = 12 gems", "The exact same group-splitting idea, now applied to real quantities like gems, coins, or apples."),
            Frac18_1(),
            Frac18_2(),
            Frac18_3(),
            Frac18_4(),
            Frac18_5(),
            Frac18_6(),
            Frac18_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Fractions of Quantities")
        };
    }

    /// <summary>
    /// Frac18_1 is an interactive lab rather than a multiple-choice stage: its plane sets only the
    /// shared bounds, size and zoom, with no Points, Segments, Polys or labels, so nothing is
    /// prebuilt the way the lesson 17 stages are.
    /// </summary>
    private static LessonStageData Frac18_1()
    {
        // The closing message works the answer as 20 ÷ 5 = 4 gems per group and 3 groups × 4 = 12,
        // matching the SEE stage's stated result; if the question text changes, this message must
        // change with it.
        return LessonStageData.AlGeoLab("TRY IT", "What is 3/5 of 20 gems? Split them into 5 equal groups, then select 3 groups.", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 107, 0, 0, new float[] { 3f, 0f, 20f, 5f }, new int[] { 0, 5, 0, 0, 0, 0 }, "3 groups × 4 gems = 12, so 3/5 of 20 is 12!");
    }
}
