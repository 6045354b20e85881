/*
 * Builds the stages of two percentage lessons as static factory methods, each returning one
 * LessonStageData made through LessonStageData.AlGraphChoice, AlGeoLab, Teach or Complete. Most
 * stages describe the same 10-by-10 grid drawn on a 16-by-10 plane, with whole rows shaded from
 * the top down until the shaded count equals the percentage in the prompt, plus three text labels
 * and three answer options. FractionsL36 puts the Teach card, the Frac36 builders in number order
 * and a Complete card into one array, and that array order is the order of the stages. The
 * builders read and write no fields, and each call allocates new arrays, so no two stages share
 * spec data.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
	/// <summary>
	/// Builds the 75%-to-fraction practice: 75 of the 100 grid cells are shaded, and the learner
	/// picks the fully reduced fraction. 75/100 divided top and bottom by their GCF, 25, gives 3/4,
	/// which is the first option.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac35_5()
	{
		// The position text is a fixed literal, so moving this stage in a lesson array leaves "3
		// OF 5" unchanged; edit it by hand to keep the numbering right.
		string headerText = "PRACTICE 3 OF 5";
		// The prompt asks for a simplified fraction, which is what rules out the option "75/100"
		// even though it is equal in value.
		string prompt = "75% simplified as a fraction is:";
		// Body is left empty here and in every grid stage below; the question lives in the prompt
		// and the labels sit on the plane.
		string body = "";
		// The spec fields are assigned one at a time, and the same plane, size and grid values
		// appear in each grid stage in this file, so a layout change must be made in each copy.
		SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
		// The plane spans x 0 to 16 and y 0 to 10; the grid uses only x 2 to 8.6 and y 1.5 to 8.1,
		// which leaves the right side of the plane for the labels placed at x 12.3.
		algPlaneSpec.XMin = 0f;
		algPlaneSpec.XMax = 16f;
		algPlaneSpec.YMin = 0f;
		algPlaneSpec.YMax = 10f;
		// The size keeps the same ratio as the plane ranges: 520 / 16 = 32.5 and 325 / 10 = 32.5,
		// so a 0.66-unit cell gets the same width and height.
		algPlaneSpec.Width = 520f;
		algPlaneSpec.Height = 325f;
		algPlaneSpec.Zoom = 1.35f;
		algPlaneSpec.Geo = true;
		// 22 segments in alternating vertical and horizontal pairs; each entry starts with two end
		// points (x1, y1, x2, y2), then a fifth value and five zeros. Lines step by 0.66 from x 2
		// to 8.6 and from y 1.5 to 8.1, so 6.6 / 0.66 = 10 cells each way, 100 in all. The fifth
		// value is 7 on the four border lines and on the lines at x 5.3 and y 4.8 (2 + 5 × 0.66
		// and 1.5 + 5 × 0.66, halfway across), and 6 on the other lines.
		algPlaneSpec.Segments = new float[][]
		{
			new float[]
			{
				2f,
				1.5f,
				2f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				1.5f,
				8.6f,
				1.5f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2.66f,
				1.5f,
				2.66f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.16f,
				8.6f,
				2.16f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.32f,
				1.5f,
				3.32f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.82f,
				8.6f,
				2.82f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.98f,
				1.5f,
				3.98f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				3.48f,
				8.6f,
				3.48f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				4.64f,
				1.5f,
				4.64f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.14f,
				8.6f,
				4.14f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.3f,
				1.5f,
				5.3f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.8f,
				8.6f,
				4.8f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.96f,
				1.5f,
				5.96f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				5.46f,
				8.6f,
				5.46f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.62f,
				1.5f,
				6.62f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.12f,
				8.6f,
				6.12f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.28f,
				1.5f,
				7.28f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.78f,
				8.6f,
				6.78f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.94f,
				1.5f,
				7.94f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				7.44f,
				8.6f,
				7.44f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.6f,
				1.5f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				8.1f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// Each poly is the pair 2, 0.5 followed by four rectangle corners in the order (left,
		// bottom), (right, bottom), (right, top), (left, top). Strips fill from the top row (y
		// 7.44 to 8.1) down: seven full rows of 10 reach y 3.48, giving 70 cells, and the eighth
		// strip stops at x 5.3, so (5.3 − 2) / 0.66 = 5 more cells, 75 in all, matching the
		// prompt.
		algPlaneSpec.Polys = new float[][]
		{
			new float[]
			{
				2f,
				0.5f,
				2f,
				7.44f,
				8.6f,
				7.44f,
				8.6f,
				8.1f,
				2f,
				8.1f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.78f,
				8.6f,
				6.78f,
				8.6f,
				7.44f,
				2f,
				7.44f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.12f,
				8.6f,
				6.12f,
				8.6f,
				6.78f,
				2f,
				6.78f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				5.46f,
				8.6f,
				5.46f,
				8.6f,
				6.12f,
				2f,
				6.12f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				4.8f,
				8.6f,
				4.8f,
				8.6f,
				5.46f,
				2f,
				5.46f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				4.14f,
				8.6f,
				4.14f,
				8.6f,
				4.8f,
				2f,
				4.8f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				3.48f,
				8.6f,
				3.48f,
				8.6f,
				4.14f,
				2f,
				4.14f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				2.82f,
				5.3f,
				2.82f,
				5.3f,
				3.48f,
				2f,
				3.48f
			}
		};
		// The three labels state the percent, its over-100 form and a caption; the over-100 line
		// gives the learner the unreduced fraction to start from.
		algPlaneSpec.TextValues = new string[]
		{
			"75%",
			"= 75/100",
			"75% of the grid"
		};
		// Three rows, one for each label string, with the same values in every grid stage here.
		// The first two values of each row (12.3, 7.4), (12.3, 6.1) and (8, 9.4) lie right of the
		// grid's 8.6 edge or above its 8.1 top, so the labels stay clear of the shaded cells.
		algPlaneSpec.TextPos = new float[][]
		{
			new float[]
			{
				12.3f,
				7.4f,
				2f,
				22f
			},
			new float[]
			{
				12.3f,
				6.1f,
				7f,
				22f
			},
			new float[]
			{
				8f,
				9.4f,
				2f,
				15f
			}
		};
		// "3/4" is the fully reduced answer; "75/100" has the right value but is not reduced, and
		// "7/4" is greater than 1, so it cannot equal 75%.
		string[] options = new string[]
		{
			"3/4",
			"75/100",
			"7/4"
		};
		// The 0 passed here is the index of "3/4", the correct option; the two trailing strings
		// are the answer explanation and the method reminder, and they must be kept in step with
		// the options if those are reordered.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "75/100 simplifies to 3/4.", "Write over 100, then simplify using the GCF.");
	}

	/// <summary>
	/// Builds a conceptual check about why percentages start over 100; the grid still shows a
	/// concrete case, 60%, so the answer can be seen as 60 cells out of 100.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac35_6()
	{
		// Numbering continues from the 75% stage above, so "4 OF 5" depends on this builder coming
		// right after it in the lesson array.
		string headerText = "PRACTICE 4 OF 5";
		string prompt = "Why does every percentage start as a fraction with denominator 100?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
		algPlaneSpec.XMin = 0f;
		algPlaneSpec.XMax = 16f;
		algPlaneSpec.YMin = 0f;
		algPlaneSpec.YMax = 10f;
		algPlaneSpec.Width = 520f;
		algPlaneSpec.Height = 325f;
		algPlaneSpec.Zoom = 1.35f;
		algPlaneSpec.Geo = true;
		// Same 22-line grid as the 75% stage; the Polys below rely on these exact 0.66 steps, so
		// the two arrays must change together.
		algPlaneSpec.Segments = new float[][]
		{
			new float[]
			{
				2f,
				1.5f,
				2f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				1.5f,
				8.6f,
				1.5f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2.66f,
				1.5f,
				2.66f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.16f,
				8.6f,
				2.16f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.32f,
				1.5f,
				3.32f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.82f,
				8.6f,
				2.82f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.98f,
				1.5f,
				3.98f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				3.48f,
				8.6f,
				3.48f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				4.64f,
				1.5f,
				4.64f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.14f,
				8.6f,
				4.14f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.3f,
				1.5f,
				5.3f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.8f,
				8.6f,
				4.8f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.96f,
				1.5f,
				5.96f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				5.46f,
				8.6f,
				5.46f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.62f,
				1.5f,
				6.62f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.12f,
				8.6f,
				6.12f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.28f,
				1.5f,
				7.28f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.78f,
				8.6f,
				6.78f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.94f,
				1.5f,
				7.94f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				7.44f,
				8.6f,
				7.44f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.6f,
				1.5f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				8.1f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// Six full-row strips from the top, ending at y 4.14: (8.1 − 4.14) / 0.66 = 6 rows of 10,
		// so 60 shaded cells, matching the "60%" label.
		algPlaneSpec.Polys = new float[][]
		{
			new float[]
			{
				2f,
				0.5f,
				2f,
				7.44f,
				8.6f,
				7.44f,
				8.6f,
				8.1f,
				2f,
				8.1f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.78f,
				8.6f,
				6.78f,
				8.6f,
				7.44f,
				2f,
				7.44f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.12f,
				8.6f,
				6.12f,
				8.6f,
				6.78f,
				2f,
				6.78f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				5.46f,
				8.6f,
				5.46f,
				8.6f,
				6.12f,
				2f,
				6.12f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				4.8f,
				8.6f,
				4.8f,
				8.6f,
				5.46f,
				2f,
				5.46f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				4.14f,
				8.6f,
				4.14f,
				8.6f,
				4.8f,
				2f,
				4.8f
			}
		};
		// The labels give a concrete example (60%) while the prompt is general, so these strings
		// can change without touching the options.
		algPlaneSpec.TextValues = new string[]
		{
			"60%",
			"= 60/100",
			"60% of the grid"
		};
		algPlaneSpec.TextPos = new float[][]
		{
			new float[]
			{
				12.3f,
				7.4f,
				2f,
				22f
			},
			new float[]
			{
				12.3f,
				6.1f,
				7f,
				22f
			},
			new float[]
			{
				8f,
				9.4f,
				2f,
				15f
			}
		};
		// Only the first option is correct; the other two deny the link between percent and a
		// denominator of 100.
		string[] options = new string[]
		{
			"Because percent, by definition, means out of 100",
			"It is a coincidence for some percentages",
			"Percentages have no connection to fractions"
		};
		// Index 0 selects the "out of 100" option; the explanation string repeats that the
		// denominator comes from the meaning of percent.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "The definition of percent already gives you the denominator: 100.", "Percent literally means per hundred, so the starting fraction is always over 100.");
	}

	/// <summary>
	/// Builds the 40%-to-fraction practice, the last in this numbered series, with 40 of 100 cells
	/// shaded.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac35_7()
	{
		// "5 OF 5" closes the series begun at 3 and 4 above; adding a stage after it would need
		// this text updated.
		string headerText = "PRACTICE 5 OF 5";
		string prompt = "40% simplified as a fraction is:";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
		algPlaneSpec.XMin = 0f;
		algPlaneSpec.XMax = 16f;
		algPlaneSpec.YMin = 0f;
		algPlaneSpec.YMax = 10f;
		algPlaneSpec.Width = 520f;
		algPlaneSpec.Height = 325f;
		algPlaneSpec.Zoom = 1.35f;
		algPlaneSpec.Geo = true;
		algPlaneSpec.Segments = new float[][]
		{
			new float[]
			{
				2f,
				1.5f,
				2f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				1.5f,
				8.6f,
				1.5f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2.66f,
				1.5f,
				2.66f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.16f,
				8.6f,
				2.16f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.32f,
				1.5f,
				3.32f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				2.82f,
				8.6f,
				2.82f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.98f,
				1.5f,
				3.98f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				3.48f,
				8.6f,
				3.48f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				4.64f,
				1.5f,
				4.64f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.14f,
				8.6f,
				4.14f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.3f,
				1.5f,
				5.3f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				4.8f,
				8.6f,
				4.8f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				5.96f,
				1.5f,
				5.96f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				5.46f,
				8.6f,
				5.46f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.62f,
				1.5f,
				6.62f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.12f,
				8.6f,
				6.12f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.28f,
				1.5f,
				7.28f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				6.78f,
				8.6f,
				6.78f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.94f,
				1.5f,
				7.94f,
				8.1f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				7.44f,
				8.6f,
				7.44f,
				6f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.6f,
				1.5f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				2f,
				8.1f,
				8.6f,
				8.1f,
				7f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// Four full-row strips from the top down to y 5.46: (8.1 − 5.46) / 0.66 = 4 rows, 40
		// cells.
		algPlaneSpec.Polys = new float[][]
		{
			new float[]
			{
				2f,
				0.5f,
				2f,
				7.44f,
				8.6f,
				7.44f,
				8.6f,
				8.1f,
				2f,
				8.1f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.78f,
				8.6f,
				6.78f,
				8.6f,
				7.44f,
				2f,
				7.44f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				6.12f,
				8.6f,
				6.12f,
				8.6f,
				6.78f,
				2f,
				6.78f
			},
			new float[]
			{
				2f,
				0.5f,
				2f,
				5.46f,
				8.6f,
				5.46f,
				8.6f,
				6.12f,
				2f,
				6.12f
			}
		};
		// The second label writes the unreduced fraction 40/100, which the learner then has to
		// reduce.
		algPlaneSpec.TextValues = new string[]
		{
			"40%",
			"= 40/100",
			"40% of the grid"
		};
		algPlaneSpec.TextPos = new float[][]
		{
			new float[]
			{
				12.3f,
				7.4f,
				2f,
				22f
			},
			new float[]
			{
				12.3f,
				6.1f,
				7f,
				22f
			},
			new float[]
			{
				8f,
				9.4f,
				2f,
				15f
			}
		};
		// All three options equal 0.4; only "2/5" is fully reduced, since the GCF of 40 and 100 is
		// 20 and 40/20 = 2, 100/20 = 5, while "4/10" divides only by 10 and "40/100" is not
		// reduced at all.
		string[] options = new string[]
		{
			"2/5",
			"4/10",
			"40/100"
		};
		// Index 0 marks "2/5"; the explanation shows the reduction and the reminder is the same
		// GCF advice as the 75% stage.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "40/100 simplifies to 2/5.", "Write over 100, then simplify using the GCF.");
	}

	/// <summary>
	/// Assembles the decimal-to-percent lesson as nine stages: a Teach card, seven stage builders
	/// in number order, then a Complete card. The array index is the stage order, so moving an
	/// entry here reorders the lesson, but the "PRACTICE n OF 5" header text in each builder does
	/// not follow it.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData[] FractionsL36()
	{
		// Teach takes a short tag, a title, an example line and an explanation, here 0.45 × 100 =
		// 45%; Complete takes an icon and the completion title.
		return new SlimeBlobClickHandler.LessonStageData[]
		{
			SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Multiply by 100", "0.45 × 100 = 45%", "A percentage asks how many parts there are out of 100 — multiplying by 100 answers exactly that."),
			SlimeBlobClickHandler.Frac36_1(),
			SlimeBlobClickHandler.Frac36_2(),
			SlimeBlobClickHandler.Frac36_3(),
			SlimeBlobClickHandler.Frac36_4(),
			SlimeBlobClickHandler.Frac36_5(),
			SlimeBlobClickHandler.Frac36_6(),
			SlimeBlobClickHandler.Frac36_7(),
			SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Converting Decimals to Percentages")
		};
	}
    
    /// <summary>
    /// Builds the hands-on stage through AlGeoLab rather than AlGraphChoice; its spec is set with
    /// an object initializer and gives only the plane bounds, size, zoom and Geo flag, with no
    /// Segments, Polys or labels, unlike the grid stages in this file.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac36_1()
    {
        // The 45 in the float array and the 100 in the int array are the same numbers as the 45
        // squares in the prompt and the 45/100 in the success text, so they must change together
        // if the target decimal changes. The final argument is null.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Convert 0.45 to a percentage: shade 0.45 of the grid (45 squares) and read the percent.", new SlimeBlobClickHandler.AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 102, 0, 0, new float[]
            {45f, 0f, 0f}, new int[]{0, 100, 0, 0, 0, 0}, "0.45 = 45/100 = 45%!", null);
    }

    /// <summary>
    /// Builds the first check of the decimal lesson: 0.72 is shown as 72 shaded cells, and the
    /// learner picks its percentage.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac36_2()
    {
        // This stage carries the header "CHECK" rather than a practice number, so the "PRACTICE 1
        // OF 5" count starts with the next builder.
        string headerText = "CHECK";
        string prompt = "0.72 as a percentage is:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Same 100-cell grid as the stages above; every cell is 0.66 by 0.66 plane units.
        algPlaneSpec.Segments = new float[][]
        {
            new float[]
            {
                2f,
                1.5f,
                2f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                1.5f,
                8.6f,
                1.5f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2.66f,
                1.5f,
                2.66f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.16f,
                8.6f,
                2.16f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.32f,
                1.5f,
                3.32f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.82f,
                8.6f,
                2.82f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.98f,
                1.5f,
                3.98f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                3.48f,
                8.6f,
                3.48f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                4.64f,
                1.5f,
                4.64f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.14f,
                8.6f,
                4.14f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.3f,
                1.5f,
                5.3f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.8f,
                8.6f,
                4.8f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.96f,
                1.5f,
                5.96f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                5.46f,
                8.6f,
                5.46f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                6.62f,
                1.5f,
                6.62f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.12f,
                8.6f,
                6.12f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.28f,
                1.5f,
                7.28f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.78f,
                8.6f,
                6.78f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.94f,
                1.5f,
                7.94f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                7.44f,
                8.6f,
                7.44f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                8.6f,
                1.5f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                8.1f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            }
        };
        // Seven full-row strips from the top reach y 3.48, giving 70 cells; the eighth strip spans
        // x 2 to 3.32, so (3.32 − 2) / 0.66 = 2 more cells, 72 in all, matching 0.72.
        algPlaneSpec.Polys = new float[][]
        {
            new float[]
            {
                2f,
                0.5f,
                2f,
                7.44f,
                8.6f,
                7.44f,
                8.6f,
                8.1f,
                2f,
                8.1f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                6.78f,
                8.6f,
                6.78f,
                8.6f,
                7.44f,
                2f,
                7.44f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                6.12f,
                8.6f,
                6.12f,
                8.6f,
                6.78f,
                2f,
                6.78f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                5.46f,
                8.6f,
                5.46f,
                8.6f,
                6.12f,
                2f,
                6.12f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                4.8f,
                8.6f,
                4.8f,
                8.6f,
                5.46f,
                2f,
                5.46f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                4.14f,
                8.6f,
                4.14f,
                8.6f,
                4.8f,
                2f,
                4.8f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                3.48f,
                8.6f,
                3.48f,
                8.6f,
                4.14f,
                2f,
                4.14f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                2.82f,
                3.32f,
                2.82f,
                3.32f,
                3.48f,
                2f,
                3.48f
            }
        };
        // The second label reads "out of 100:" instead of giving the fraction, as the fraction
        // stages above do, so the learner has to count or multiply to finish it.
        algPlaneSpec.TextValues = new string[]
        {
            "0.72",
            "out of 100:",
            "0.72 of the grid"
        };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[]
            {
                12.3f,
                7.4f,
                2f,
                22f
            },
            new float[]
            {
                12.3f,
                6.1f,
                7f,
                22f
            },
            new float[]
            {
                8f,
                9.4f,
                2f,
                15f
            }
        };
        // "72%" is 0.72 × 100; "7.2%" equals 0.072 and "0.72%" equals 0.0072, so neither matches
        // the 72 shaded cells.
        string[] options = new string[]
        {
            "72%",
            "7.2%",
            "0.72%"
        };
        // Index 0 marks "72%"; the explanation shows the multiplication and the reminder states
        // the rule the Teach card introduces.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "0.72 × 100 = 72%.", "Multiply the decimal by 100 to convert it to a percentage.");
    }

    /// <summary>
    /// Builds the first numbered practice: 0.3 as a percentage, shown as three full shaded rows.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac36_3()
    {
        // "1 OF 5" begins the practice count after the "CHECK" stage; it depends on this builder
        // coming right after the check in the lesson array.
        string headerText = "PRACTICE 1 OF 5";
        string prompt = "0.3 as a percentage is:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Grid lines are the same as in the other grid stages; only the Polys and labels below
        // differ between these stages.
        algPlaneSpec.Segments = new float[][]
        {
            new float[]
            {
                2f,
                1.5f,
                2f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                1.5f,
                8.6f,
                1.5f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2.66f,
                1.5f,
                2.66f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.16f,
                8.6f,
                2.16f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.32f,
                1.5f,
                3.32f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.82f,
                8.6f,
                2.82f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.98f,
                1.5f,
                3.98f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                3.48f,
                8.6f,
                3.48f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                4.64f,
                1.5f,
                4.64f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.14f,
                8.6f,
                4.14f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.3f,
                1.5f,
                5.3f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.8f,
                8.6f,
                4.8f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.96f,
                1.5f,
                5.96f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                5.46f,
                8.6f,
                5.46f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                6.62f,
                1.5f,
                6.62f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.12f,
                8.6f,
                6.12f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.28f,
                1.5f,
                7.28f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.78f,
                8.6f,
                6.78f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.94f,
                1.5f,
                7.94f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                7.44f,
                8.6f,
                7.44f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                8.6f,
                1.5f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                8.1f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            }
        };
        // Three full-row strips from the top down to y 6.12: (8.1 − 6.12) / 0.66 = 3 rows of 10,
        // so 30 cells, which shows that 0.3 is the same as 0.30.
        algPlaneSpec.Polys = new float[][]
        {
            new float[]
            {
                2f,
                0.5f,
                2f,
                7.44f,
                8.6f,
                7.44f,
                8.6f,
                8.1f,
                2f,
                8.1f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                6.78f,
                8.6f,
                6.78f,
                8.6f,
                7.44f,
                2f,
                7.44f
            },
            new float[]
            {
                2f,
                0.5f,
                2f,
                6.12f,
                8.6f,
                6.12f,
                8.6f,
                6.78f,
                2f,
                6.78f
            }
        };
        // The labels write the decimal as "0.3" with one digit, while the grid shows it as 30
        // cells out of 100.
        algPlaneSpec.TextValues = new string[]
        {
            "0.3",
            "out of 100:",
            "0.3 of the grid"
        };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[]
            {
                12.3f,
                7.4f,
                2f,
                22f
            },
            new float[]
            {
                12.3f,
                6.1f,
                7f,
                22f
            },
            new float[]
            {
                8f,
                9.4f,
                2f,
                15f
            }
        };
        // "30%" is 0.3 × 100; "3%" equals 0.03 and "0.3%" equals 0.003, both too small for three
        // full rows.
        string[] options = new string[]
        {
            "30%",
            "3%",
            "0.3%"
        };
        // Index 0 marks "30%"; the shorter reminder here states only the multiply-by-100 rule.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "0.3 × 100 = 30%.", "Multiply the decimal by 100.");
    }

    /// <summary>
    /// Builds the second practice: 0.05, where the shaded area is less than one full row.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac36_4()
    {
        // "2 OF 5" follows the 0.3 stage; the count depends on the order in FractionsL36.
        string headerText = "PRACTICE 2 OF 5";
        string prompt = "0.05 as a percentage is:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0f;
        algPlaneSpec.XMax = 16f;
        algPlaneSpec.YMin = 0f;
        algPlaneSpec.YMax = 10f;
        algPlaneSpec.Width = 520f;
        algPlaneSpec.Height = 325f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Grid lines are the same as in the other stages, so the partial strip below lines up with
        // the cell borders at x 2 and 5.3.
        algPlaneSpec.Segments = new float[][]
        {
            new float[]
            {
                2f,
                1.5f,
                2f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                1.5f,
                8.6f,
                1.5f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2.66f,
                1.5f,
                2.66f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.16f,
                8.6f,
                2.16f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.32f,
                1.5f,
                3.32f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                2.82f,
                8.6f,
                2.82f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                3.98f,
                1.5f,
                3.98f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                3.48f,
                8.6f,
                3.48f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                4.64f,
                1.5f,
                4.64f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.14f,
                8.6f,
                4.14f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.3f,
                1.5f,
                5.3f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                4.8f,
                8.6f,
                4.8f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                5.96f,
                1.5f,
                5.96f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                5.46f,
                8.6f,
                5.46f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                6.62f,
                1.5f,
                6.62f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.12f,
                8.6f,
                6.12f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.28f,
                1.5f,
                7.28f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                6.78f,
                8.6f,
                6.78f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                7.94f,
                1.5f,
                7.94f,
                8.1f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                7.44f,
                8.6f,
                7.44f,
                6f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                8.6f,
                1.5f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            },
            new float[]
            {
                2f,
                8.1f,
                8.6f,
                8.1f,
                7f,
                0f,
                0f,
                0f,
                0f,
                0f
            }
        };
        // A single strip on the top row from x 2 to 5.3: (5.3 − 2) / 0.66 = 5 cells, so 5 of 100.
        // A full row here would be 10 cells, that is 10%, so the strip has to stop at the halfway
        // line.
        algPlaneSpec.Polys = new float[][]
        {
            new float[]
            {
                2f,
                0.5f,
                2f,
                7.44f,
                5.3f,
                7.44f,
                5.3f,
                8.1f,
                2f,
                8.1f
            }
        };
        // The labels keep the leading zero in "0.05", the digit whose place the options test.
        algPlaneSpec.TextValues = new string[]
        {
            "0.05",
            "out of 100:",
            "0.05 of the grid"
        };
        algPlaneSpec.TextPos = new float[][]
        {
            new float[]
            {
                12.3f,
                7.4f,
                2f,
                22f
            },
            new float[]
            {
                12.3f,
                6.1f,
                7f,
                22f
            },
            new float[]
            {
                8f,
                9.4f,
                2f,
                15f
            }
        };
        // "5%" is 0.05 × 100; "0.5%" equals 0.005 and "50%" equals 0.5, each off from the right
        // answer by a factor of 10.
        string[] options = new string[]
        {
            "5%",
            "0.5%",
            "50%"
        };
        // Index 0 marks "5%"; the explanation repeats the multiplication with these digits.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(headerText, prompt, body, algPlaneSpec, options, 0, "0.05 × 100 = 5%.", "Multiply the decimal by 100.");
    }
}
