public partial class SlimeBlobClickHandler : global::UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Builds the second practice stage of the decimal-to-fraction set. It draws a 10 by 10 grid
	/// with 25 cells filled, places the labels "0.25" and "= 25/100" beside it, and offers three
	/// answer choices. Each call creates a new plane spec.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac33_4()
	{
		string stepText = "PRACTICE 2 OF 5";
		string question = "0.25 as a simplified fraction is:";
		string caption = "";
		// Every multiple-choice stage in this file gives its plane the same bounds, size, zoom and
		// Geo flag, so the shared coordinates below mean the same thing in each stage.
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		// The bounds span 16 by 10 units and the size is 520 by 325. Both ratios are 1.6, so one
		// unit covers 32.5 on each axis and the grid drawn below stays square. Changing one pair
		// without the other would stretch it.
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// Rows alternate between a vertical line (x fixed) and a horizontal line (y fixed),
		// covering 2 to 8.6 across and 1.5 to 8.1 up in steps of 0.66. That gives 11 lines each
		// way and 10 by 10 cells, since (8.6 - 2) / 0.66 = 10. The fifth value is 7 on the border
		// and on the middle lines at x 5.3 and y 4.8, and 6 elsewhere. The same block appears in
		// Frac33_6, Frac34_2, Frac34_3 and Frac34_4, so a layout change must be copied to each.
		plane.Segments = new float[][]
		{
			new float[]{2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f}
		};
		// After the two leading values, each row lists four corners of a band one cell tall,
		// filled from the top edge at y 8.1 downward. Two full rows of 10 plus a half row ending
		// at x 5.3 give 10 + 10 + 5 = 25 cells, which matches 0.25.
		plane.Polys = new float[][]{new float[]{2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f}, new float[]{2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f}, new float[]{2f, 0.5f, 2f, 6.12f, 5.3f, 6.12f, 5.3f, 6.78f, 2f, 6.78f}};
		// TextValues and TextPos are paired by index, so both arrays must keep the same length and
		// order.
		plane.TextValues = new string[]{"0.25", "= 25/100", "0.25 of the grid"};
		// The first two labels sit at x 12.3, to the right of the grid's edge at 8.6. The third
		// sits at x 8, the middle of the 16-unit width, and at y 9.4, above the grid's top at 8.1.
		plane.TextPos = new float[][]{new float[]{12.3f, 7.4f, 2f, 22f}, new float[]{12.3f, 6.1f, 7f, 22f}, new float[]{8f, 9.4f, 2f, 15f}};
		// In every stage here, the value after the choices is 0 and the first choice is the one
		// the explanation text confirms. Keep the two in step if the choices are reordered.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"1/4", "25/100", "1/2"}, 0, "0.25 = 25/100, which simplifies to 1/4.", "Write as a fraction first, then simplify by the GCF.");
	}

	/// <summary>
	/// Builds the third practice stage. Three outlined boxes hold the digits of 0.75, one per
	/// place, with a decimal point between the first two. This shows that two decimal places lead
	/// to a denominator of 100.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac33_5()
	{
		string stepText = "PRACTICE 3 OF 5";
		string question = "How many decimal places does 0.75 have, and what denominator does that give?";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// Each group of four rows closes one box 2.18 wide and 2.4 tall: x 4.36 to 6.54, 7.16 to
		// 9.34 and 9.46 to 11.64, all from y 3.9 to 6.3. The 0.62 gap after the first box leaves
		// room for the point; the gap between the other two is only 0.12.
		plane.Segments = new float[][]
		{
			new float[]{4.36f, 3.9f, 6.54f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.54f, 3.9f, 6.54f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.54f, 6.3f, 4.36f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.36f, 6.3f, 4.36f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.16f, 3.9f, 9.34f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{9.34f, 3.9f, 9.34f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{9.34f, 6.3f, 7.16f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.16f, 6.3f, 7.16f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{9.46f, 3.9f, 11.64f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{11.64f, 3.9f, 11.64f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{11.64f, 6.3f, 9.46f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{9.46f, 6.3f, 9.46f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}
		};
		// Each poly repeats the corners of one box, so the fills line up with the outlines. Moving
		// a box means editing both Segments and Polys.
		plane.Polys = new float[][]{new float[]{1f, 0.22f, 4.36f, 3.9f, 6.54f, 3.9f, 6.54f, 6.3f, 4.36f, 6.3f}, new float[]{1f, 0.22f, 7.16f, 3.9f, 9.34f, 3.9f, 9.34f, 6.3f, 7.16f, 6.3f}, new float[]{1f, 0.22f, 9.46f, 3.9f, 11.64f, 3.9f, 11.64f, 6.3f, 9.46f, 6.3f}};
		plane.TextValues = new string[]{"0", "ones", ".", "7", "tenths", "5", "hundredths", "Count the decimal places"};
		// Label x values are box centres, for example (4.36 + 6.54) / 2 = 5.45. The point at 6.85
		// is the middle of the 6.54 to 7.16 gap. Digits sit at y 5.1 inside the boxes, and place
		// names sit at 3.3, just below the boxes' bottom edge at 3.9.
		plane.TextPos = new float[][]{new float[]{5.45f, 5.1f, 7f, 34f}, new float[]{5.45f, 3.3f, 6f, 14f}, new float[]{6.85f, 5.4f, 2f, 44f}, new float[]{8.25f, 5.1f, 7f, 34f}, new float[]{8.25f, 3.3f, 6f, 14f}, new float[]{10.55f, 5.1f, 7f, 34f}, new float[]{10.55f, 3.3f, 6f, 12f}, new float[]{8f, 8.6f, 2f, 15f}};
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"2 places, denominator 100", "1 place, denominator 10", "3 places, denominator 1000"}, 0, "Two decimal places means the denominator is 100.", "Count the digits after the decimal point to find the denominators power of 10.");
	}

	/// <summary>
	/// Builds the fourth practice stage. It uses the same 10 by 10 grid as the 0.25 stage, with 40
	/// cells filled for 0.4 = 40/100, which simplifies to 2/5.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac33_6()
	{
		string stepText = "PRACTICE 4 OF 5";
		string question = "0.4 as a simplified fraction is:";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]
		{
			new float[]{2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f}
		};
		// Four full rows of 10 cells, from y 8.1 down to 5.46, give 40 filled cells. Unlike the
		// 0.25 stage, no row is cut short at x 5.3.
		plane.Polys = new float[][]{new float[]{2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f}, new float[]{2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f}, new float[]{2f, 0.5f, 2f, 6.12f, 8.6f, 6.12f, 8.6f, 6.78f, 2f, 6.78f}, new float[]{2f, 0.5f, 2f, 5.46f, 8.6f, 5.46f, 8.6f, 6.12f, 2f, 6.12f}};
		plane.TextValues = new string[]{"0.4", "= 40/100", "0.4 of the grid"};
		plane.TextPos = new float[][]{new float[]{12.3f, 7.4f, 2f, 22f}, new float[]{12.3f, 6.1f, 7f, 22f}, new float[]{8f, 9.4f, 2f, 15f}};
		// 4/10 equals 0.4 but is not simplified, and 4/100 equals 0.04. Only the first choice fits
		// the question's "simplified" wording.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"2/5", "4/10", "4/100"}, 0, "0.4 = 4/10, which simplifies to 2/5.", "Write as a fraction first, then simplify by the GCF.");
	}

	/// <summary>
	/// Builds the last practice stage. Four boxes hold the digits of 0.125, giving three decimal
	/// places and the unsimplified fraction 125/1000.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac33_7()
	{
		string stepText = "PRACTICE 5 OF 5";
		string question = "0.125 as a fraction (before simplifying) is:";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		// The boxes are the same size as in the 0.75 stage but start further left, at x 3.21, so
		// that four fit; the last one ends at 12.79. The 0.62 gap after the first box (5.39 to
		// 6.01) again holds the point.
		plane.Segments = new float[][]
		{
			new float[]{3.21f, 3.9f, 5.39f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.39f, 3.9f, 5.39f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.39f, 6.3f, 3.21f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.21f, 6.3f, 3.21f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.01f, 3.9f, 8.19f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.19f, 3.9f, 8.19f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.19f, 6.3f, 6.01f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.01f, 6.3f, 6.01f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.31f, 3.9f, 10.49f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{10.49f, 3.9f, 10.49f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{10.49f, 6.3f, 8.31f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.31f, 6.3f, 8.31f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{10.61f, 3.9f, 12.79f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{12.79f, 3.9f, 12.79f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{12.79f, 6.3f, 10.61f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f},
			new float[]{10.61f, 6.3f, 10.61f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}
		};
		// There is one poly per box, four in all, each repeating that box's corners.
		plane.Polys = new float[][]{new float[]{1f, 0.22f, 3.21f, 3.9f, 5.39f, 3.9f, 5.39f, 6.3f, 3.21f, 6.3f}, new float[]{1f, 0.22f, 6.01f, 3.9f, 8.19f, 3.9f, 8.19f, 6.3f, 6.01f, 6.3f}, new float[]{1f, 0.22f, 8.31f, 3.9f, 10.49f, 3.9f, 10.49f, 6.3f, 8.31f, 6.3f}, new float[]{1f, 0.22f, 10.61f, 3.9f, 12.79f, 3.9f, 12.79f, 6.3f, 10.61f, 6.3f}};
		// Ten labels pair with ten positions. The point sits at 5.7, the middle of the 5.39 to
		// 6.01 gap, and the 5 is centred on the fourth box at (10.61 + 12.79) / 2 = 11.7.
		plane.TextValues = new string[]{"0", "ones", ".", "1", "tenths", "2", "hundredths", "5", "thousandths", "Count the decimal places"};
		plane.TextPos = new float[][]{new float[]{4.3f, 5.1f, 7f, 34f}, new float[]{4.3f, 3.3f, 6f, 14f}, new float[]{5.7f, 5.4f, 2f, 44f}, new float[]{7.1f, 5.1f, 7f, 34f}, new float[]{7.1f, 3.3f, 6f, 14f}, new float[]{9.4f, 5.1f, 7f, 34f}, new float[]{9.4f, 3.3f, 6f, 12f}, new float[]{11.7f, 5.1f, 7f, 34f}, new float[]{11.7f, 3.3f, 6f, 12f}, new float[]{8f, 8.6f, 2f, 15f}};
		// 125/100 and 125/10 use the denominators for two places and one place. Only 1000 matches
		// the three digits after the point, and the question asks for the form before simplifying.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"125/1000", "125/100", "125/10"}, 0, "Three decimal places means the denominator is 1000.", "Count three decimal places, giving a denominator of 1000.");
	}

	/// <summary>
	/// Returns the lesson's stages in order: a Teach stage stating 3/4 = 0.75 = 75%, the seven
	/// stages from Frac34_1 to Frac34_7, and a closing Complete stage. A new array and new stage
	/// objects are built on every call, so the order of entries here is the order of the lesson.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData[] FractionsL34()
	{
		return new SlimeBlobClickHandler.LessonStageData[]
		{
			SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Fraction → Decimal → Percent", "3/4 = 0.75 = 75%", "Convert to a decimal, then multiply by 100 to get the percentage."),
			SlimeBlobClickHandler.Frac34_1(),
			SlimeBlobClickHandler.Frac34_2(),
			SlimeBlobClickHandler.Frac34_3(),
			SlimeBlobClickHandler.Frac34_4(),
			SlimeBlobClickHandler.Frac34_5(),
			SlimeBlobClickHandler.Frac34_6(),
			SlimeBlobClickHandler.Frac34_7(),
			SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Converting Fractions to Percentages")
		};
	}

	/// <summary>
	/// Builds an interactive stage where the learner shades 3/4 of the grid. The plane sets only
	/// bounds, size, zoom and Geo, and leaves segments, polygons and labels unset, unlike the
	/// multiple-choice stages. The 75 in the float array and the 100 in the int array match the
	/// figures in the success text "75/100". The other numeric arguments are passed through as they
	/// are.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac34_1()
	{
		return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Convert 3/4 to a percentage: shade 3/4 of the grid and read the percent.", new SlimeBlobClickHandler.AlgPlaneSpec
		{
			XMin = 0f,
			XMax = 16f,
			YMin = 0f,
			YMax = 10f,
			Width = 520f,
			Height = 325f,
			Zoom = 1.35f,
			Geo = true
		}, 102, 0, 0, new float[]{75f, 0f, 0f}, new int[]{0, 100, 0, 0, 0, 0}, "3/4 = 75/100 = 75%!", null);
	}

	/// <summary>
	/// Builds the check stage that follows the shading task. It shows the grid with 75 of 100 cells
	/// filled and offers three percent choices.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac34_2()
	{
		string stepText = "CHECK";
		string question = "3/4 as a percentage is:";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]
		{
			new float[]{2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f}
		};
		// Seven full rows (70 cells) plus a half row ending at x 5.3 (5 cells) give 75. The rows
		// are stacked from y 8.1 down to 2.82.
		plane.Polys = new float[][]{new float[]{2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f}, new float[]{2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f}, new float[]{2f, 0.5f, 2f, 6.12f, 8.6f, 6.12f, 8.6f, 6.78f, 2f, 6.78f}, new float[]{2f, 0.5f, 2f, 5.46f, 8.6f, 5.46f, 8.6f, 6.12f, 2f, 6.12f}, new float[]{2f, 0.5f, 2f, 4.8f, 8.6f, 4.8f, 8.6f, 5.46f, 2f, 5.46f}, new float[]{2f, 0.5f, 2f, 4.14f, 8.6f, 4.14f, 8.6f, 4.8f, 2f, 4.8f}, new float[]{2f, 0.5f, 2f, 3.48f, 8.6f, 3.48f, 8.6f, 4.14f, 2f, 4.14f}, new float[]{2f, 0.5f, 2f, 2.82f, 5.3f, 2.82f, 5.3f, 3.48f, 2f, 3.48f}};
		plane.TextValues = new string[]{"3/4", "out of 100:", "3/4 of the grid"};
		// Labels reuse the positions of the decimal stages; only the third value of the first
		// entry differs, 0 here where those use 2.
		plane.TextPos = new float[][]{new float[]{12.3f, 7.4f, 0f, 22f}, new float[]{12.3f, 6.1f, 7f, 22f}, new float[]{8f, 9.4f, 2f, 15f}};
		// 34% and 43% reuse the digits 3 and 4. Only 75% equals 3/4 × 100, which is the working
		// the explanation text shows.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"75%", "34%", "43%"}, 0, "3/4 = 0.75 = 75%.", "Convert to a decimal first (0.75), then multiply by 100.");
	}

	/// <summary>
	/// Builds the first practice stage of the percent set, with 50 of the grid's 100 cells filled
	/// for 1/2.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac34_3()
	{
		string stepText = "PRACTICE 1 OF 5";
		string question = "1/2 as a percentage is:";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]
		{
			new float[]{2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f}
		};
		// Five full rows of 10 run from y 8.1 down to 4.8, the grid's middle horizontal line, so
		// exactly half the cells are filled.
		plane.Polys = new float[][]{new float[]{2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f}, new float[]{2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f}, new float[]{2f, 0.5f, 2f, 6.12f, 8.6f, 6.12f, 8.6f, 6.78f, 2f, 6.78f}, new float[]{2f, 0.5f, 2f, 5.46f, 8.6f, 5.46f, 8.6f, 6.12f, 2f, 6.12f}, new float[]{2f, 0.5f, 2f, 4.8f, 8.6f, 4.8f, 8.6f, 5.46f, 2f, 5.46f}};
		plane.TextValues = new string[]{"1/2", "out of 100:", "1/2 of the grid"};
		plane.TextPos = new float[][]{new float[]{12.3f, 7.4f, 0f, 22f}, new float[]{12.3f, 6.1f, 7f, 22f}, new float[]{8f, 9.4f, 2f, 15f}};
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"50%", "12%", "25%"}, 0, "1/2 = 0.5 = 50%.", "Convert to a decimal first, then multiply by 100.");
	}

	/// <summary>
	/// Builds the second practice stage, with two full rows filled (20 of 100 cells) for 1/5 = 20%.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac34_4()
	{
		string stepText = "PRACTICE 2 OF 5";
		string question = "1/5 as a percentage is:";
		string caption = "";
		SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
		plane.XMin = 0f;
		plane.XMax = 16f;
		plane.YMin = 0f;
		plane.YMax = 10f;
		plane.Width = 520f;
		plane.Height = 325f;
		plane.Zoom = 1.35f;
		plane.Geo = true;
		plane.Segments = new float[][]
		{
			new float[]{2f, 1.5f, 2f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 1.5f, 8.6f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2.66f, 1.5f, 2.66f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.16f, 8.6f, 2.16f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.32f, 1.5f, 3.32f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 2.82f, 8.6f, 2.82f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{3.98f, 1.5f, 3.98f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 3.48f, 8.6f, 3.48f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{4.64f, 1.5f, 4.64f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.14f, 8.6f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.3f, 1.5f, 5.3f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 4.8f, 8.6f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{5.96f, 1.5f, 5.96f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 5.46f, 8.6f, 5.46f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{6.62f, 1.5f, 6.62f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.12f, 8.6f, 6.12f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.28f, 1.5f, 7.28f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 6.78f, 8.6f, 6.78f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{7.94f, 1.5f, 7.94f, 8.1f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 7.44f, 8.6f, 7.44f, 6f, 0f, 0f, 0f, 0f, 0f},
			new float[]{8.6f, 1.5f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f},
			new float[]{2f, 8.1f, 8.6f, 8.1f, 7f, 0f, 0f, 0f, 0f, 0f}
		};
		// The two bands cover y 8.1 down to 6.78, which is 2 × 0.66 tall, or 20 cells.
		plane.Polys = new float[][]{new float[]{2f, 0.5f, 2f, 7.44f, 8.6f, 7.44f, 8.6f, 8.1f, 2f, 8.1f}, new float[]{2f, 0.5f, 2f, 6.78f, 8.6f, 6.78f, 8.6f, 7.44f, 2f, 7.44f}};
		plane.TextValues = new string[]{"1/5", "out of 100:", "1/5 of the grid"};
		plane.TextPos = new float[][]{new float[]{12.3f, 7.4f, 0f, 22f}, new float[]{12.3f, 6.1f, 7f, 22f}, new float[]{8f, 9.4f, 2f, 15f}};
		// Only 20% equals 1/5 × 100. The explanation text gives 0.2 as the middle step, which is
		// the route the hint text describes.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stepText, question, caption, plane, new string[]{"20%", "15%", "5%"}, 0, "1/5 = 0.2 = 20%.", "Convert to a decimal first, then multiply by 100.");
	}
}
