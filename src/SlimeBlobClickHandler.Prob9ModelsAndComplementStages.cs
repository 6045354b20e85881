/*
 * Builds the stage data for a run of probability practice and check screens: probability models
 * drawn as pie spinners, a 0-to-1 number line, a grid of gems, and bars split into an event and
 * its complement. Each method is independent and stateless. It fills a fresh AlgPlaneSpec with the
 * same 16 by 10 plane, sized 520 by 325 (both share the ratio 1.6), then adds outline segments,
 * filled polygons, circles and text. It hands the result, with the question and answer choices, to
 * a LessonStageData factory. No method reads another's data, so they can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

/// <summary>
/// Spinner stage for a model whose slices are 0.2, 0.2 and 0.5, with the last 0.1 left unfilled.
/// The three wedges are centred at (6,5) with radius 3.5 and run clockwise from the top point
/// (6,8.5). The first ends at (9.33,6.08), about 18° above horizontal, so it spans 90° − 18° = 72°,
/// which is 0.2 of 360°.
/// </summary>
private static LessonStageData Prob9_6_4() {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A model has three outcomes: 0.2, 0.2, and 0.5. What must the missing probability be for it to total 1?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// Each segment row begins x1, y1, x2, y2, and its fifth number matches the leading number
		// of the polygon it outlines. Three radii come first, then four sides for each of the four
		// legend squares at x 11 to 11.6.
		plane.Segments = new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,9.33f,6.08f,1f,0f,0f,0f,0f,0f},new float[]{6f,5f,8.06f,2.17f,2f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11f,4.7f,11.6f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,4.7f,11.6f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,5.3f,11f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11f,5.3f,11f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11f,3.5f,11.6f,3.5f,5f,0f,0f,0f,0f,0f},new float[]{11.6f,3.5f,11.6f,4.1f,5f,0f,0f,0f,0f,0f},new float[]{11.6f,4.1f,11f,4.1f,5f,0f,0f,0f,0f,0f},new float[]{11f,4.1f,11f,3.5f,5f,0f,0f,0f,0f,0f}};
		// The wedge polygons begin with two numbers and then list points: the centre, then arc
		// points about 3.5 from (6,5). The third wedge runs from −54° round to 126°, which is
		// 180°, or 0.5. The unfilled gap from 126° back to 90° is 36°, the missing 0.1. The last
		// polygon is a small triangle whose tip sits at (6,8.8), just above the top point where
		// the first wedge starts.
		plane.Polys = new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.49f,8.47f,6.96f,8.36f,7.42f,8.2f,7.85f,7.97f,8.25f,7.68f,8.6f,7.34f,8.9f,6.96f,9.15f,6.53f,9.33f,6.08f},new float[]{1f,0.5f,6f,5f,9.33f,6.08f,9.45f,5.61f,9.5f,5.12f,9.48f,4.63f,9.4f,4.15f,9.25f,3.69f,9.03f,3.25f,8.76f,2.85f,8.43f,2.48f,8.06f,2.17f},new float[]{2f,0.5f,6f,5f,8.06f,2.17f,7.65f,1.91f,7.22f,1.72f,6.76f,1.58f,6.29f,1.51f,5.81f,1.51f,5.33f,1.56f,4.87f,1.69f,4.43f,1.87f,4.02f,2.11f,3.65f,2.41f,3.32f,2.75f,3.03f,3.14f,2.81f,3.56f,2.64f,4.01f,2.54f,4.48f,2.5f,4.95f,2.53f,5.43f,2.62f,5.9f,2.77f,6.35f,2.98f,6.78f,3.26f,7.17f,3.58f,7.53f,3.94f,7.83f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.6f,11f,4.7f,11.6f,4.7f,11.6f,5.3f,11f,5.3f},new float[]{5f,0.6f,11f,3.5f,11.6f,3.5f,11.6f,4.1f,11f,4.1f},new float[]{2f,0.95f,6f,8.8f,5.5f,9.6f,6.5f,9.6f}};
		// The centre (6,5) and radius 3.5 match the centre and arc points used by the wedge
		// polygons.
		plane.Circles = new float[][]{new float[]{6f,5f,3.5f,6f}};
		plane.TextValues = new string[]{"0.2","0.2","0.5","?","A 0.2","B 0.2","C 0.5","D ?","0.2 + 0.2 + 0.5 + ? = 1"};
		// Wedge labels sit about 2.2 from the centre at each wedge's middle angle. For example,
		// the first wedge's middle is 54°, giving 6 + 2.2·cos54° ≈ 7.29 and 5 + 2.2·sin54° ≈ 6.78.
		// Legend text at x 13.2 uses each square's middle height, such as 7.4 for the square from
		// 7.1 to 7.7.
		plane.TextPos = new float[][]{new float[]{7.28f,6.76f,7f,15f},new float[]{8.06f,4.33f,7f,15f},new float[]{4.24f,3.72f,7f,15f},new float[]{4.77f,6.7f,2f,26f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13.2f,5f,2f,14f},new float[]{13.2f,3.8f,5f,14f},new float[]{8f,0.7f,2f,15f}};
		// The index 0 selects the first choice, "0.1", which is the value the explanation text
		// reaches.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"0.1","0.2","0.5"},0,"0.2 + 0.2 + 0.5 = 0.9, so the missing piece is 0.1.","Add the known probabilities, then subtract from 1.");}

		/// <summary>
		/// Spinner for a 30/30/40 model. The first wedge ends at −18° and the second at −126°, so
		/// each spans 108° (0.3 of 360°). The third closes back at the top, spanning 144°, which is
		/// 0.4.
		/// </summary>
		private static LessonStageData Prob9_6_5() {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Why must all probabilities in a model add up to exactly 1?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,9.33f,3.92f,1f,0f,0f,0f,0f,0f},new float[]{6f,5f,3.94f,2.17f,2f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11f,4.7f,11.6f,4.7f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,4.7f,11.6f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11.6f,5.3f,11f,5.3f,2f,0f,0f,0f,0f,0f},new float[]{11f,5.3f,11f,4.7f,2f,0f,0f,0f,0f,0f}};
		// Unlike the previous stage, the third wedge here ends back at (6,8.5), so the pie is
		// fully covered with no gap. This matches the claim that all outcomes together cover every
		// possibility.
		plane.Polys = new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.47f,8.47f,6.93f,8.37f,7.38f,8.22f,7.8f,8f,8.18f,7.74f,8.53f,7.42f,8.83f,7.06f,9.08f,6.66f,9.28f,6.23f,9.41f,5.78f,9.49f,5.31f,9.5f,4.84f,9.44f,4.38f,9.33f,3.92f},new float[]{1f,0.5f,6f,5f,9.33f,3.92f,9.15f,3.48f,8.92f,3.07f,8.64f,2.7f,8.3f,2.36f,7.93f,2.08f,7.52f,1.85f,7.08f,1.67f,6.62f,1.56f,6.16f,1.5f,5.69f,1.51f,5.22f,1.59f,4.77f,1.72f,4.34f,1.92f,3.94f,2.17f},new float[]{2f,0.5f,6f,5f,3.94f,2.17f,3.57f,2.48f,3.24f,2.85f,2.97f,3.25f,2.75f,3.69f,2.6f,4.15f,2.52f,4.63f,2.5f,5.12f,2.55f,5.61f,2.67f,6.08f,2.85f,6.53f,3.1f,6.96f,3.4f,7.34f,3.75f,7.68f,4.15f,7.97f,4.58f,8.2f,5.04f,8.36f,5.51f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.6f,11f,4.7f,11.6f,4.7f,11.6f,5.3f,11f,5.3f},new float[]{2f,0.95f,6f,8.8f,5.5f,9.6f,6.5f,9.6f}};
		plane.Circles = new float[][]{new float[]{6f,5f,3.5f,6f}};
		// The legend has three squares and three labels, one per wedge; the bottom caption is
		// drawn at (8,0.7) under the spinner.
		plane.TextValues = new string[]{"30%","30%","40%","A 30%","B 30%","C 40%","All the outcomes together cover every possibility"};
		plane.TextPos = new float[][]{new float[]{7.76f,6.28f,7f,15f},new float[]{6.67f,2.94f,7f,15f},new float[]{3.94f,5.67f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{13.2f,5f,2f,14f},new float[]{8f,0.7f,2f,15f}};
		// The first choice is marked correct; the other two are distractors answered by the second
		// text.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"Because they represent every possible outcome together","Because it makes the math easier","Because spinners are round"},0,"Together, all outcomes cover 100% of what could possibly happen.","The real reason is that the outcomes together account for the whole sample space.");}

		/// <summary>
		/// Spinner for an invalid model where Red 60% and Blue 50% sum to 110%.
		/// </summary>
		private static LessonStageData Prob9_6_6() {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "A probability model shows Red 60%, Blue 50%. What should you do?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]{new float[]{6f,5f,6f,8.5f,0f,0f,0f,0f,0f,0f},new float[]{6f,5f,5.01f,1.64f,1f,0f,0f,0f,0f,0f},new float[]{11f,7.1f,11.6f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.1f,11.6f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11.6f,7.7f,11f,7.7f,0f,0f,0f,0f,0f,0f},new float[]{11f,7.7f,11f,7.1f,0f,0f,0f,0f,0f,0f},new float[]{11f,5.9f,11.6f,5.9f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,5.9f,11.6f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11.6f,6.5f,11f,6.5f,1f,0f,0f,0f,0f,0f},new float[]{11f,6.5f,11f,5.9f,1f,0f,0f,0f,0f,0f}};
		// The wedges are drawn in proportion to 60/110 and 50/110, so the pie still closes. The
		// red wedge ends at (5.01,1.64), about −106.4°, giving 90° + 106.4° = 196.4°, which is
		// 54.5% of the circle (60/110). Blue takes the remaining 163.6°.
		plane.Polys = new float[][]{new float[]{0f,0.5f,6f,5f,6f,8.5f,6.48f,8.47f,6.95f,8.37f,7.4f,8.21f,7.82f,7.99f,8.22f,7.71f,8.57f,7.38f,8.87f,7.01f,9.11f,6.6f,9.3f,6.16f,9.43f,5.7f,9.49f,5.22f,9.49f,4.74f,9.42f,4.27f,9.29f,3.81f,9.1f,3.37f,8.84f,2.96f,8.54f,2.59f,8.18f,2.27f,7.79f,1.99f,7.36f,1.78f,6.91f,1.62f,6.44f,1.53f,5.96f,1.5f,5.48f,1.54f,5.01f,1.64f},new float[]{1f,0.5f,6f,5f,5.01f,1.64f,4.57f,1.81f,4.15f,2.03f,3.76f,2.31f,3.42f,2.64f,3.12f,3.01f,2.88f,3.42f,2.69f,3.86f,2.57f,4.31f,2.51f,4.79f,2.51f,5.26f,2.58f,5.73f,2.71f,6.19f,2.9f,6.62f,3.15f,7.03f,3.45f,7.4f,3.8f,7.72f,4.19f,7.99f,4.61f,8.21f,5.06f,8.37f,5.53f,8.47f,6f,8.5f},new float[]{0f,0.6f,11f,7.1f,11.6f,7.1f,11.6f,7.7f,11f,7.7f},new float[]{1f,0.6f,11f,5.9f,11.6f,5.9f,11.6f,6.5f,11f,6.5f},new float[]{2f,0.95f,6f,8.8f,5.5f,9.6f,6.5f,9.6f}};
		plane.Circles = new float[][]{new float[]{6f,5f,3.5f,6f}};
		// The labels keep the stated 60% and 50% even though the drawn wedges are smaller. This
		// lets the caption show the over-100% total.
		plane.TextValues = new string[]{"60%","50%","Red 60%","Blue 50%","Red 60% + Blue 50%"};
		plane.TextPos = new float[][]{new float[]{8.15f,4.69f,7f,15f},new float[]{3.85f,5.31f,7f,15f},new float[]{13.2f,7.4f,0f,14f},new float[]{13.2f,6.2f,1f,14f},new float[]{8f,0.7f,2f,15f}};
		// Choice 0, reducing one slice, is the answer; the explanation works out 60% + 50% = 110%.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"Reduce one so they total 100%","Nothing, it's fine","Add a third color at 0%"},0,"60% + 50% = 110%, so one of them needs to shrink to reach exactly 100%.","Two slices that already exceed 100% together are not valid — one must decrease.");}

		/// <summary>
		/// Number-line stage drawn from x = 2 (0) to x = 14 (1), so a probability p sits at x = 2 +
		/// 12p. The middle tick at x = 8 is 0.5.
		/// </summary>
		private static LessonStageData Prob9_6_7() {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Can a single outcome in a probability model have a negative probability?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// The first four segments outline the bar from y 4.1 to 4.7. The last three are taller
		// ticks from 3.9 to 4.9 at the 0, 0.5 and 1 positions.
		plane.Segments = new float[][]{new float[]{2f,4.1f,14f,4.1f,1f,0f,0f,0f,0f,0f},new float[]{14f,4.1f,14f,4.7f,1f,0f,0f,0f,0f,0f},new float[]{14f,4.7f,2f,4.7f,1f,0f,0f,0f,0f,0f},new float[]{2f,4.7f,2f,4.1f,1f,0f,0f,0f,0f,0f},new float[]{2f,3.9f,2f,4.9f,7f,0f,0f,0f,0f,0f},new float[]{8f,3.9f,8f,4.9f,7f,0f,0f,0f,0f,0f},new float[]{14f,3.9f,14f,4.9f,7f,0f,0f,0f,0f,0f}};
		// A single filled rectangle covers the whole bar, showing the full allowed range.
		plane.Polys = new float[][]{new float[]{1f,0.3f,2f,4.1f,14f,4.1f,14f,4.7f,2f,4.7f}};
		plane.TextValues = new string[]{"0","0.5","1","Can a probability be below 0?"};
		// Tick labels sit at y 3.3, under the ticks and at the same x values. The question text is
		// placed near the top, at y 9.
		plane.TextPos = new float[][]{new float[]{2f,3.3f,6f,14f},new float[]{8f,3.3f,6f,14f},new float[]{14f,3.3f,6f,14f},new float[]{8f,9f,2f,15f}};
		// The first choice, "always 0 or greater", is the correct one.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"No, probabilities are always 0 or greater","Yes, if it's unlikely enough","Only for impossible events"},0,"Probabilities always range from 0 to 1 — never negative.","No probability can ever go below 0, no matter how unlikely the event.");}

		/// <summary>
		/// Interactive lab for building an event and its complement from a set of gems. It uses
		/// only the plane bounds and sets no shapes here. The 6 and 10 passed in match the counts
		/// named in the prompt and in the closing message.
		/// </summary>
		private static LessonStageData Prob9_7_1() {
        return LessonStageData.AlGeoLab("TRY IT","Make 6 of the 10 gems blue and watch the event and its complement.",
new AlgPlaneSpec(){XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true},54,0,0,new float[]{6f,0f,0f},new int[]{0,10,3,0,0,0},"P(blue) = 6/10 and P(not blue) = 4/10 — together they make 1!",null);}

		/// <summary>
		/// Check stage showing the ten gems as a 5 by 2 grid inside an outlined bag.
		/// </summary>
		private static LessonStageData Prob9_7_2() {
        string eyebrow = "CHECK";
        string question = "P(Blue) = 6/10. What is P(not Blue)?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// Points sit 1.6 apart on rows y 6.5 and 5.1. The third number is 0 for the first four
		// points and 5 for the other six, so the split matches P(blue) = 6/10.
		plane.Points = new float[][]{new float[]{4.6f,6.5f,0f,0f},new float[]{6.2f,6.5f,0f,0f},new float[]{7.8f,6.5f,0f,0f},new float[]{9.4f,6.5f,0f,0f},new float[]{11f,6.5f,5f,0f},new float[]{4.6f,5.1f,5f,0f},new float[]{6.2f,5.1f,5f,0f},new float[]{7.8f,5.1f,5f,0f},new float[]{9.4f,5.1f,5f,0f},new float[]{11f,5.1f,5f,0f}};
		// These four segments outline the rectangle from (3.5,2) to (12.5,7.6). The filled polygon
		// below uses the same corners, so outline and fill line up.
		plane.Segments = new float[][]{new float[]{3.5f,2f,12.5f,2f,6f,0f,0f,0f,0f,0f},new float[]{12.5f,2f,12.5f,7.6f,6f,0f,0f,0f,0f,0f},new float[]{12.5f,7.6f,3.5f,7.6f,6f,0f,0f,0f,0f,0f},new float[]{3.5f,7.6f,3.5f,2f,6f,0f,0f,0f,0f,0f}};
		plane.Polys = new float[][]{new float[]{6f,0.1f,3.5f,2f,12.5f,2f,12.5f,7.6f,3.5f,7.6f}};
		plane.TextValues = new string[]{"the bag","P(blue) = 6/10 — the other gems are not blue"};
		plane.TextPos = new float[][]{new float[]{8f,8.4f,6f,14f},new float[]{8f,9.4f,2f,15f}};
		// The answer "4/10" is choice 0, found as 1 − 6/10.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"4/10","6/10","10/10"},0,"1 − 6/10 = 4/10 — the complement.","Subtract P(Blue) from 1 to find its complement.");}

		/// <summary>
		/// Complement bar: a bar from x 2 to 14 (width 12) is split at x 6.8. P(A) therefore fills
		/// 4.8/12 = 0.4, and the "?" part is the rest.
		/// </summary>
		private static LessonStageData Prob9_7_3() {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "What is the formula for a complementary event?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// The first four segments use the leading code 1, matching the P(A) polygon. The next four
		// use 0, matching the complement part, and share the split edge at x 6.8.
		plane.Segments = new float[][]{new float[]{2f,3.9f,6.8f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{6.8f,3.9f,6.8f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{6.8f,5.3f,2f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{2f,5.3f,2f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{6.8f,3.9f,14f,3.9f,0f,0f,0f,0f,0f,0f},new float[]{14f,3.9f,14f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{14f,5.3f,6.8f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{6.8f,5.3f,6.8f,3.9f,0f,0f,0f,0f,0f,0f}};
		plane.Polys = new float[][]{new float[]{1f,0.45f,2f,3.9f,6.8f,3.9f,6.8f,5.3f,2f,5.3f},new float[]{0f,0.45f,6.8f,3.9f,14f,3.9f,14f,5.3f,6.8f,5.3f}};
		plane.TextValues = new string[]{"P(A)","?","the whole = 1","P(A) and its complement"};
		// Each label sits at the middle of its part: 4.4 lies midway between 2 and 6.8, and 10.4
		// midway between 6.8 and 14.
		plane.TextPos = new float[][]{new float[]{4.4f,4.6f,7f,17f},new float[]{10.4f,4.6f,7f,17f},new float[]{8f,6.2f,2f,15f},new float[]{8f,9.2f,2f,15f}};
		// Choice 0 is the formula P(A^c) = 1 − P(A).
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"P(A^c) = 1 − P(A)","P(A^c) = P(A)","P(A^c) = 1 + P(A)"},0,"The complement is always 1 minus the events probability.","That is not the correct relationship between an event and its complement.");}

		/// <summary>
		/// Same bar layout, split at x 5.6. Then (5.6 − 2)/12 = 0.3, so the rain part is drawn to
		/// scale for P = 0.3.
		/// </summary>
		private static LessonStageData Prob9_7_4() {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "P(rain tomorrow) = 0.3. What is P(no rain tomorrow)?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// The split edge at x 5.6 appears in both rectangles, so changing the probability means
		// moving every 5.6 here and in the polygons together.
		plane.Segments = new float[][]{new float[]{2f,3.9f,5.6f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{5.6f,3.9f,5.6f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{5.6f,5.3f,2f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{2f,5.3f,2f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{5.6f,3.9f,14f,3.9f,0f,0f,0f,0f,0f,0f},new float[]{14f,3.9f,14f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{14f,5.3f,5.6f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{5.6f,5.3f,5.6f,3.9f,0f,0f,0f,0f,0f,0f}};
		plane.Polys = new float[][]{new float[]{1f,0.45f,2f,3.9f,5.6f,3.9f,5.6f,5.3f,2f,5.3f},new float[]{0f,0.45f,5.6f,3.9f,14f,3.9f,14f,5.3f,5.6f,5.3f}};
		plane.TextValues = new string[]{"rain 0.3","?","the whole = 1","P(rain tomorrow) = 0.3"};
		// The labels are centred in each part: 3.8 between 2 and 5.6, and 9.8 between 5.6 and 14.
		plane.TextPos = new float[][]{new float[]{3.8f,4.6f,7f,17f},new float[]{9.8f,4.6f,7f,17f},new float[]{8f,6.2f,2f,15f},new float[]{8f,9.2f,2f,15f}};
		// Choice 0, "0.7", is 1 − 0.3.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"0.7","0.3","1.3"},0,"1 − 0.3 = 0.7.","Subtract 0.3 from 1.");}

		/// <summary>
		/// Bar split at x 5: (5 − 2)/12 = 0.25, the 1/4 chance of winning. The remaining 9/12 is
		/// the complement, 3/4.
		/// </summary>
		private static LessonStageData Prob9_7_5() {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "P(win) = 1/4. What is P(not win)?";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]{new float[]{2f,3.9f,5f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{5f,3.9f,5f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{5f,5.3f,2f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{2f,5.3f,2f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{5f,3.9f,14f,3.9f,0f,0f,0f,0f,0f,0f},new float[]{14f,3.9f,14f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{14f,5.3f,5f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{5f,5.3f,5f,3.9f,0f,0f,0f,0f,0f,0f}};
		// The polygon corners repeat the segment corners exactly, with x 5 as the shared edge.
		plane.Polys = new float[][]{new float[]{1f,0.45f,2f,3.9f,5f,3.9f,5f,5.3f,2f,5.3f},new float[]{0f,0.45f,5f,3.9f,14f,3.9f,14f,5.3f,5f,5.3f}};
		plane.TextValues = new string[]{"win 1/4","?","the whole = 1","P(win) = 1/4"};
		// The labels are centred at 3.5 and 9.5, the middles of the two parts.
		plane.TextPos = new float[][]{new float[]{3.5f,4.6f,7f,17f},new float[]{9.5f,4.6f,7f,17f},new float[]{8f,6.2f,2f,15f},new float[]{8f,9.2f,2f,15f}};
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"3/4","1/4","4/4"},0,"1 − 1/4 = 3/4.","Subtract 1/4 from 1 (which is 4/4).");}

		/// <summary>
		/// Bar split evenly at x 8, so neither part hints at a particular probability; the labels
		/// name only "event" and "complement".
		/// </summary>
		private static LessonStageData Prob9_7_6() {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "An event and its complement always add up to:";
		string body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// The first four segments carry code 1 for the event half, and the last four carry 0 for
		// the complement half, as in the other bar stages.
		plane.Segments = new float[][]{new float[]{2f,3.9f,8f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{8f,3.9f,8f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{8f,5.3f,2f,5.3f,1f,0f,0f,0f,0f,0f},new float[]{2f,5.3f,2f,3.9f,1f,0f,0f,0f,0f,0f},new float[]{8f,3.9f,14f,3.9f,0f,0f,0f,0f,0f,0f},new float[]{14f,3.9f,14f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{14f,5.3f,8f,5.3f,0f,0f,0f,0f,0f,0f},new float[]{8f,5.3f,8f,3.9f,0f,0f,0f,0f,0f,0f}};
		plane.Polys = new float[][]{new float[]{1f,0.45f,2f,3.9f,8f,3.9f,8f,5.3f,2f,5.3f},new float[]{0f,0.45f,8f,3.9f,14f,3.9f,14f,5.3f,8f,5.3f}};
		plane.TextValues = new string[]{"event","complement","the whole = 1","An event and its complement always add up to…"};
		plane.TextPos = new float[][]{new float[]{5f,4.6f,7f,17f},new float[]{11f,4.6f,7f,17f},new float[]{8f,6.2f,2f,15f},new float[]{8f,9.2f,2f,15f}};
		// Choice 0, "1", is correct; the hint text is kept for the other two choices.
		return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"1","0","2"},0,"Together, an event and its complement cover every possibility — always 1.","Think about what percentage of outcomes the event and non-event cover together.");}
}
