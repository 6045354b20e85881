/*
 * Builds fixed lesson stages for the capacity, volume and area topics. Each static method fills an
 * AlgPlaneSpec on the same 16 by 10 plane and hands it, with a prompt and answer texts, to a
 * LessonStageData factory. Most stages are multiple-choice pictures built by AlGraphChoice from
 * hand-placed segments, filled polygons and labels, while the two TRY IT stages go through
 * AlGeoLab with a target value instead. Every method builds a new spec on each call and shares no
 * state, so stages can be built in any order. The figures are drawn to the sizes in the questions,
 * so changing a number in the text means redrawing its coordinates too.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler
{
	// ---- 7.4 Capacity ----

	private static LessonStageData Meas7_4_7()
	{
		// Every choice keeps the number 5 and changes only the unit, so this stage tests the size
		// of a unit rather than arithmetic.
		string eyebrow = "PRACTICE 5 OF 5", question = "A spoonful of medicine is closest to:", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		// Every stage in this file repeats these bounds, canvas size, zoom and Geo flag; all the
		// hand-placed coordinates below assume them, so a change here must be copied to the other
		// stages or their figures will no longer share one scale.
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The first sixteen segments form a closed oval: each ends where the next begins, and the
		// last returns to (11.6, 5). The points sit at 22.5° steps around centre (10, 5) with
		// x-radius 1.6 and y-radius 1.1; for example, 10 + 1.6·cos 22.5° ≈ 11.48 and 5 + 1.1·sin
		// 22.5° ≈ 5.42. The last two segments are a double line from x 3.4 that meets the oval at
		// its leftmost point (8.4, 5).
		plane.Segments = new float[][] { new float[] { 11.6f, 5f, 11.48f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.48f, 5.42f, 11.13f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.13f, 5.78f, 10.61f, 6.02f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.61f, 6.02f, 10f, 6.1f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 6.1f, 9.39f, 6.02f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.39f, 6.02f, 8.87f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.87f, 5.78f, 8.52f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 5.42f, 8.4f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.4f, 5f, 8.52f, 4.58f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.52f, 4.58f, 8.87f, 4.22f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.87f, 4.22f, 9.39f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.39f, 3.98f, 10f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 3.9f, 10.61f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.61f, 3.98f, 11.13f, 4.22f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.13f, 4.22f, 11.48f, 4.58f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.48f, 4.58f, 11.6f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5f, 8.4f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.4f, 5.05f, 8.4f, 5.05f, 2f, 0f, 0f, 0f, 0f, 0f } };
		// After two leading values, the remaining 32 numbers are the same sixteen oval points as
		// x, y pairs, so the fill matches the outline exactly; moving the oval means editing both
		// arrays.
		plane.Polys = new float[][] { new float[] { 2f, 0.5f, 11.6f, 5f, 11.48f, 5.42f, 11.13f, 5.78f, 10.61f, 6.02f, 10f, 6.1f, 9.39f, 6.02f, 8.87f, 5.78f, 8.52f, 5.42f, 8.4f, 5f, 8.52f, 4.58f, 8.87f, 4.22f, 9.39f, 3.98f, 10f, 3.9f, 10.61f, 3.98f, 11.13f, 4.22f, 11.48f, 4.58f } };
		plane.TextValues = new string[] { "a spoonful of medicine ≈ ?" };
		// The label is centred at x 8, the middle of the 0 to 16 plane, and sits at y 2.6, below
		// the oval's lowest point at y 3.9.
		plane.TextPos = new float[][] { new float[] { 8f, 2.6f, 2f, 17f } };
		// In every stage here, the answer that the feedback text confirms is listed first, next to
		// the 0 argument; reordering the choices means checking that argument as well.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "5 mL", "5 L", "5 km" }, 0,
			"A typical medicine spoon holds about 5 milliliters.", "Not quite — A typical medicine spoon holds about 5 milliliters.");
	}

	// ---- 7.5 Volume ----

	private static LessonStageData Meas7_5_1()
	{
		// The 24 at the head of the target array and the 24 in the success text both match the
		// prompt, so all three must change together. With the width fixed at 3, the learner needs
		// length × height = 8, for example 4 × 2 or 8 × 1.
		return LessonStageData.AlGeoLab("TRY IT", "Build a box (its width is 3) until its volume is exactly 24 cubic units.",
			new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
			15, 1, 1, new float[] { 24f, 0f, 0f }, new int[] { 1, 8, 3,  1, 6, 1 },
			"Volume = length × width × height = 24 unit³!", null);
	}

	private static LessonStageData Meas7_5_2()
	{
		string eyebrow = "CHECK", question = "A box is 2 units long, 3 units wide, and 4 units tall. What is its volume?", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The thirteen segments draw the box. Four are the front face, four the top (the first of
		// these repeats the front's top edge) and two the right side. The last three meet at
		// (7.62, 2.93), the back corner hidden behind the front, and differ from the rest in their
		// fifth and last values. The front is 2.34 wide and 4.67 tall, about 1.17 per unit for
		// length 2 and height 4. The depth shift of (1.58, 1.33) is about 2.07 long for width 3,
		// so depth is drawn at roughly 0.59 of the front scale.
		plane.Segments = new float[][] { new float[] { 6.04f, 1.6f, 8.38f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.38f, 1.6f, 8.38f, 6.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.38f, 6.27f, 6.04f, 6.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.04f, 6.27f, 6.04f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.04f, 6.27f, 8.38f, 6.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.38f, 6.27f, 9.96f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.96f, 7.6f, 7.62f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.62f, 7.6f, 6.04f, 6.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.38f, 1.6f, 9.96f, 2.93f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.96f, 2.93f, 9.96f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.62f, 2.93f, 9.96f, 2.93f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 7.62f, 2.93f, 7.62f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 6.04f, 1.6f, 7.62f, 2.93f, 6f, 0f, 0f, 0f, 0f, 1f } };
		// Three faces are filled in the order front, top, right side. Each has its own pair of
		// leading values followed by that face's four corners as x, y pairs, taken from the
		// segment endpoints above.
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 6.04f, 1.6f, 8.38f, 1.6f, 8.38f, 6.27f, 6.04f, 6.27f }, new float[] { 2f, 0.35f, 6.04f, 6.27f, 8.38f, 6.27f, 9.96f, 7.6f, 7.62f, 7.6f }, new float[] { 0f, 0.3f, 8.38f, 1.6f, 9.96f, 2.93f, 9.96f, 7.6f, 8.38f, 6.27f } };
		plane.TextValues = new string[] { "length 2", "height 4", "width 3", "Volume = ?" };
		// The length label is centred under the front edge at x 7.21, the midpoint of 6.04 and
		// 8.38, and 0.65 below it. The height label sits at the front face's mid-height of 3.93.
		// These positions track the box, so redrawing the box means moving them.
		plane.TextPos = new float[][] { new float[] { 7.21f, 0.95f, 2f, 15f }, new float[] { 4.64f, 3.93f, 2f, 15f }, new float[] { 10.57f, 2.12f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		// 2 × 3 × 4 = 24; the wrong choice 9 is 2 + 3 + 4, the sum of the sides instead of their
		// product.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "24 unit³", "9 unit³", "29 unit³" }, 0,
			"Correct!", "Not quite — think about it again.");
	}

	private static LessonStageData Meas7_5_3()
	{
		string eyebrow = "PRACTICE 1 OF 5", question = "A cube with sides of 2 units has a volume of:", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The front face is 4.35 by 4.35, which shows equal sides for the cube.
		plane.Segments = new float[][] { new float[] { 4.85f, 1.6f, 9.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.2f, 1.6f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.2f, 5.95f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.85f, 5.95f, 4.85f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.85f, 5.95f, 9.2f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.2f, 5.95f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.15f, 7.6f, 6.8f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.8f, 7.6f, 4.85f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.2f, 1.6f, 11.15f, 3.25f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.15f, 3.25f, 11.15f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.8f, 3.25f, 11.15f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 6.8f, 3.25f, 6.8f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 4.85f, 1.6f, 6.8f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f } };
		// The faces follow the same front, top, side order as the first box. The depth shift of
		// (1.95, 1.65) is about 2.55 long for width 2, again about 0.59 of the 2.175 per-unit
		// front scale.
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 4.85f, 1.6f, 9.2f, 1.6f, 9.2f, 5.95f, 4.85f, 5.95f }, new float[] { 2f, 0.35f, 4.85f, 5.95f, 9.2f, 5.95f, 11.15f, 7.6f, 6.8f, 7.6f }, new float[] { 0f, 0.3f, 9.2f, 1.6f, 11.15f, 3.25f, 11.15f, 7.6f, 9.2f, 5.95f } };
		plane.TextValues = new string[] { "length 2", "height 2", "width 2", "Volume = ?" };
		plane.TextPos = new float[][] { new float[] { 7.02f, 0.95f, 2f, 15f }, new float[] { 3.45f, 3.77f, 2f, 15f }, new float[] { 11.57f, 2.28f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		// Of the wrong choices, 4 is 2 × 2 (the area of one face) and 6 is 2 + 2 + 2.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "8 unit³", "4 unit³", "6 unit³" }, 0,
			"2 × 2 × 2 = 8 unit³.", "Not quite — 2 × 2 × 2 = 8 unit³.");
	}

	private static LessonStageData Meas7_5_4()
	{
		// This question asks a general fact, so the drawn box (3 × 2 × 2) only gives an example
		// and its dimensions do not enter the answer.
		string eyebrow = "PRACTICE 2 OF 5", question = "What are volume units always expressed in?", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The front face is 6.52 by 4.35, about 2.17 per unit for length 3 and height 2. The depth
		// shift equals the cube's above because both boxes have width 2.
		plane.Segments = new float[][] { new float[] { 3.76f, 1.6f, 10.28f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.28f, 1.6f, 10.28f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.28f, 5.95f, 3.76f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.76f, 5.95f, 3.76f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.76f, 5.95f, 10.28f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.28f, 5.95f, 12.24f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.24f, 7.6f, 5.72f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.72f, 7.6f, 3.76f, 5.95f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.28f, 1.6f, 12.24f, 3.25f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.24f, 3.25f, 12.24f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.72f, 3.25f, 12.24f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 5.72f, 3.25f, 5.72f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 3.76f, 1.6f, 5.72f, 3.25f, 6f, 0f, 0f, 0f, 0f, 1f } };
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 3.76f, 1.6f, 10.28f, 1.6f, 10.28f, 5.95f, 3.76f, 5.95f }, new float[] { 2f, 0.35f, 3.76f, 5.95f, 10.28f, 5.95f, 12.24f, 7.6f, 5.72f, 7.6f }, new float[] { 0f, 0.3f, 10.28f, 1.6f, 12.24f, 3.25f, 12.24f, 7.6f, 10.28f, 5.95f } };
		// The blank in the bottom label is the slot that the chosen answer fills, so the label and
		// the choices must stay worded to fit together.
		plane.TextValues = new string[] { "length 3", "height 2", "width 2", "Volume is measured in ___ units" };
		plane.TextPos = new float[][] { new float[] { 7.02f, 0.95f, 2f, 15f }, new float[] { 2.36f, 3.77f, 2f, 15f }, new float[] { 12.66f, 2.28f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "Cubic units", "Square units", "Linear units" }, 0,
			"Volume measures 3D space, so it's always in cubic units.", "Not quite — Volume measures 3D space, so it's always in cubic units.");
	}

	private static LessonStageData Meas7_5_5()
	{
		string eyebrow = "PRACTICE 3 OF 5", question = "A box is 5 units long, 1 unit wide, and 1 unit tall. Its volume is:", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The box is long and flat: the front is 10.28 by 2.06, about 2.06 per unit for length 5
		// and height 1. The depth shift of (0.92, 0.78) is about 1.21 long for width 1, keeping
		// the 0.59 depth ratio used by the other boxes.
		plane.Segments = new float[][] { new float[] { 2.4f, 3.18f, 12.68f, 3.18f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.68f, 3.18f, 12.68f, 5.24f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.68f, 5.24f, 2.4f, 5.24f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.4f, 5.24f, 2.4f, 3.18f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.4f, 5.24f, 12.68f, 5.24f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.68f, 5.24f, 13.6f, 6.02f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.6f, 6.02f, 3.32f, 6.02f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.32f, 6.02f, 2.4f, 5.24f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.68f, 3.18f, 13.6f, 3.96f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.6f, 3.96f, 13.6f, 6.02f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.32f, 3.96f, 13.6f, 3.96f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 3.32f, 3.96f, 3.32f, 6.02f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 2.4f, 3.18f, 3.32f, 3.96f, 6f, 0f, 0f, 0f, 0f, 1f } };
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 2.4f, 3.18f, 12.68f, 3.18f, 12.68f, 5.24f, 2.4f, 5.24f }, new float[] { 2f, 0.35f, 2.4f, 5.24f, 12.68f, 5.24f, 13.6f, 6.02f, 3.32f, 6.02f }, new float[] { 0f, 0.3f, 12.68f, 3.18f, 13.6f, 3.96f, 13.6f, 6.02f, 12.68f, 5.24f } };
		plane.TextValues = new string[] { "length 5", "height 1", "width 1", "Volume = ?" };
		// The length label x of 7.54 is the midpoint of 2.4 and 12.68. The height label at x 1
		// sits left of the front face and the width label at 14.54 sits right of the side face,
		// since the flat box leaves little room above or below.
		plane.TextPos = new float[][] { new float[] { 7.54f, 2.53f, 2f, 15f }, new float[] { 1f, 4.21f, 2f, 15f }, new float[] { 14.54f, 3.42f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		// 5 × 1 × 1 = 5; the distractors 6 and 7 are one and two more.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "5 unit³", "6 unit³", "7 unit³" }, 0,
			"5 × 1 × 1 = 5 unit³.", "Not quite — 5 × 1 × 1 = 5 unit³.");
	}

	private static LessonStageData Meas7_5_6()
	{
		string eyebrow = "PRACTICE 4 OF 5", question = "Which formula finds the volume of a rectangular box?", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The front is 7.64 by 3.82, about 1.91 per unit for length 4 and height 2. The depth
		// shift of (2.58, 2.18) is about 3.38 long for width 3.
		plane.Segments = new float[][] { new float[] { 2.89f, 1.6f, 10.53f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 1.6f, 10.53f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 5.42f, 2.89f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.89f, 5.42f, 2.89f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.89f, 5.42f, 10.53f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 5.42f, 13.11f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.11f, 7.6f, 5.47f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.47f, 7.6f, 2.89f, 5.42f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.53f, 1.6f, 13.11f, 3.78f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.11f, 3.78f, 13.11f, 7.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.47f, 3.78f, 13.11f, 3.78f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 5.47f, 3.78f, 5.47f, 7.6f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 2.89f, 1.6f, 5.47f, 3.78f, 6f, 0f, 0f, 0f, 0f, 1f } };
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 2.89f, 1.6f, 10.53f, 1.6f, 10.53f, 5.42f, 2.89f, 5.42f }, new float[] { 2f, 0.35f, 2.89f, 5.42f, 10.53f, 5.42f, 13.11f, 7.6f, 5.47f, 7.6f }, new float[] { 0f, 0.3f, 10.53f, 1.6f, 13.11f, 3.78f, 13.11f, 7.6f, 10.53f, 5.42f } };
		// The bottom label names two factors and leaves the third as ?, so it hints at the answer
		// without giving it.
		plane.TextValues = new string[] { "length 4", "height 2", "width 3", "Volume = length × width × ?" };
		plane.TextPos = new float[][] { new float[] { 6.71f, 0.95f, 2f, 15f }, new float[] { 1.49f, 3.51f, 2f, 15f }, new float[] { 13.22f, 2.54f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		// With these labels, length × width × height is 4 × 3 × 2 = 24, the sum is 9, and length ×
		// width alone is 12, the area of the base.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "length × width × height", "length + width + height", "length × width" }, 0,
			"Volume of a box is length × width × height.", "Not quite — Volume of a box is length × width × height.");
	}

	private static LessonStageData Meas7_5_7()
	{
		string eyebrow = "PRACTICE 5 OF 5", question = "If you double the length of a box, what happens to its volume?", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// Two boxes use the same thirteen-segment pattern, each with its own hidden back corner.
		// The left box has a 2.87 square front; the right front is 5.49 by 2.74, twice as long as
		// tall. The right box's height and depth shift (1.23, 1.04) are both about 0.955 of the
		// left's (2.87, and 1.29, 1.09), so it is the same box with its length doubled at a
		// slightly smaller scale. The final segment is a vertical line at x 8, from 0.8 to 9.2,
		// that separates the two boxes.
		plane.Segments = new float[][] { new float[] { 1.92f, 2.96f, 4.79f, 2.96f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.79f, 2.96f, 4.79f, 5.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.79f, 5.83f, 1.92f, 5.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.92f, 5.83f, 1.92f, 2.96f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.92f, 5.83f, 4.79f, 5.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.79f, 5.83f, 6.08f, 6.92f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.08f, 6.92f, 3.21f, 6.92f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.21f, 6.92f, 1.92f, 5.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.79f, 2.96f, 6.08f, 4.05f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.08f, 4.05f, 6.08f, 6.92f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.21f, 4.05f, 6.08f, 4.05f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 3.21f, 4.05f, 3.21f, 6.92f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 1.92f, 2.96f, 3.21f, 4.05f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8.64f, 3.05f, 14.13f, 3.05f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.13f, 3.05f, 14.13f, 5.79f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.13f, 5.79f, 8.64f, 5.79f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.64f, 5.79f, 8.64f, 3.05f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.64f, 5.79f, 14.13f, 5.79f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.13f, 5.79f, 15.36f, 6.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 15.36f, 6.83f, 9.87f, 6.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.87f, 6.83f, 8.64f, 5.79f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.13f, 3.05f, 15.36f, 4.09f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 15.36f, 4.09f, 15.36f, 6.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.87f, 4.09f, 15.36f, 4.09f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 9.87f, 4.09f, 9.87f, 6.83f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8.64f, 3.05f, 9.87f, 4.09f, 6f, 0f, 0f, 0f, 0f, 1f }, new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f } };
		// Six fills, three faces per box in front, top, side order; the first three belong to the
		// left box and the last three to the right.
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 1.92f, 2.96f, 4.79f, 2.96f, 4.79f, 5.83f, 1.92f, 5.83f }, new float[] { 2f, 0.35f, 1.92f, 5.83f, 4.79f, 5.83f, 6.08f, 6.92f, 3.21f, 6.92f }, new float[] { 0f, 0.3f, 4.79f, 2.96f, 6.08f, 4.05f, 6.08f, 6.92f, 4.79f, 5.83f }, new float[] { 1f, 0.3f, 8.64f, 3.05f, 14.13f, 3.05f, 14.13f, 5.79f, 8.64f, 5.79f }, new float[] { 2f, 0.35f, 8.64f, 5.79f, 14.13f, 5.79f, 15.36f, 6.83f, 9.87f, 6.83f }, new float[] { 0f, 0.3f, 14.13f, 3.05f, 15.36f, 4.09f, 15.36f, 6.83f, 14.13f, 5.79f } };
		plane.TextValues = new string[] { "length 2", "length 4 (doubled)" };
		// The labels are centred at x 4 and x 12, one in each half on either side of the divider
		// at x 8, and sit at y 8.6, above both boxes whose tops reach 6.92.
		plane.TextPos = new float[][] { new float[] { 4f, 8.6f, 2f, 15f }, new float[] { 12f, 8.6f, 2f, 15f } };
		// Volume L × W × H becomes 2L × W × H, which is twice the volume; "It quadruples" would
		// need two of the sides doubled (2 × 2 = 4).
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "It doubles", "It stays the same", "It quadruples" }, 0,
			"Doubling one dimension doubles the volume, since volume scales directly with each side.", "Not quite — Doubling one dimension doubles the volume, since volume scales directly with each side.");
	}

	// ---- 7.6 Area Advanced ----

	private static LessonStageData Meas7_6_1()
	{
		// The 12 at the head of the target array matches the prompt and the success text.
		// Whole-unit sides such as 4 × 3, 6 × 2 or 12 × 1 all reach it, though a side of 12 would
		// need room wider than the 10-unit height of the plane.
		return LessonStageData.AlGeoLab("TRY IT", "Resize the rectangle until it covers exactly 12 unit² of area.",
			new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
			4, 0, 0, new float[] { 12f, 0f, 0f }, new int[] { 1, 10, 3,  1, 8, 3 },
			"12 unit² — area counts the squares that fit inside!", null);
	}

	private static LessonStageData Meas7_6_2()
	{
		string eyebrow = "CHECK", question = "A rectangle is 4 units wide and 3 units tall. What is its area?", body = "";
		AlgPlaneSpec plane = new AlgPlaneSpec();
		plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f;
		plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
		// The rectangle outline is listed first, then unit grid lines at x 6 to 10 and y 3.2 to
		// 6.2, then the same outline again, so the outline also comes after the grid in list
		// order. The grid splits the shape into 4 columns by 3 rows, giving 12 cells the learner
		// can count.
		plane.Segments = new float[][] { new float[] { 6f, 3.2f, 10f, 3.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 3.2f, 10f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 6.2f, 6f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 6.2f, 6f, 3.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 3.2f, 6f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7f, 3.2f, 7f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 3.2f, 8f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 3.2f, 9f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 3.2f, 10f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 3.2f, 10f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 4.2f, 10f, 4.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 5.2f, 10f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 6.2f, 10f, 6.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 3.2f, 10f, 3.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 3.2f, 10f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 6.2f, 6f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 6.2f, 6f, 3.2f, 0f, 0f, 0f, 0f, 0f, 0f } };
		// A single fill covers the whole 4 by 3 rectangle, with its corners matching the outline
		// segments.
		plane.Polys = new float[][] { new float[] { 1f, 0.3f, 6f, 3.2f, 10f, 3.2f, 10f, 6.2f, 6f, 6.2f } };
		// The vertical side is labelled "width 3" although the question calls it tall. Its label
		// sits at x 11.2, 1.2 right of the edge, at the side's mid-height of 4.7.
		plane.TextValues = new string[] { "length 4", "width 3", "Area = ?" };
		plane.TextPos = new float[][] { new float[] { 8f, 2.55f, 2f, 15f }, new float[] { 11.2f, 4.7f, 2f, 15f }, new float[] { 8f, 9.35f, 2f, 17f } };
		// 4 × 3 = 12. The distractor 7 is 4 + 3, and "12 unit³" has the right number with a volume
		// unit, so only the first choice matches both the value and the unit.
		return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
			new string[] { "12 unit²", "7 unit²", "12 unit³" }, 0,
			"Correct!", "Not quite — think about it again.");
	}

}
