/*
 * Static builders that return lesson stage data for three percent lessons: the last practice of a
 * discount-versus-tax comparison, a tips lesson and a simple-interest lesson. FractionsL44 and
 * FractionsL45 each assemble a lesson as an ordered array. That array opens with a Teach stage and
 * a plain Choice, runs through graph-backed question stages built by the FracNN_N helpers, and
 * ends with a Complete stage. Each helper fills one fresh AlgPlaneSpec with a 16 by 10 plane,
 * rectangles drawn as segment rows plus matching polygon rows, and text labels placed at rectangle
 * centres. It then hands that spec, the question and three options to
 * LessonStageData.AlGraphChoice. No state is shared between calls, and every call builds new
 * arrays.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
	/// <summary>
	/// Builds a stage that shows two equal boxes, each 4.6 units wide, side by side with an arrow
	/// shape in the 0.7-unit gap between them, and asks why percentage increase matters for sales
	/// tax. The left box spans 3.05 to 7.65 and the right one 8.35 to 12.95, so the pair sits
	/// symmetrically about x = 8, the middle of the 0 to 16 range.
	/// </summary>
	private static LessonStageData Frac43_7()
	{
		string eyebrow = "PRACTICE 5 OF 5";
		string question = "Why does understanding percentage increase help with sales tax specifically?";
		// Body stays empty in every stage built in this file; the question and the plane labels
		// carry the text.
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		// The 0 to 16 by 0 to 10 range and the 520 by 325 size share a 1.6 ratio, so one unit
		// spans 32.5 along both axes before zoom. Every helper here repeats these same eight
		// settings, and changing the range without the size alters that ratio.
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// Rows are ten floats. The first four read as two points, and consecutive rows chain end
		// to start, so rows 0 to 3 and rows 7 to 10 each close a rectangle. Rows 4 to 6 share the
		// point (8.3, 5): a horizontal stroke from 7.7 plus two short strokes back to x = 8.1,
		// 0.18 above and below, form an arrowhead pointing right. The fifth value is 1 for the box
		// rows and 2 for the arrow rows.
		spec.Segments = new float[][]
		{
			new float[]
			{
				3.05f,
				4.2f,
				7.65f,
				4.2f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.65f,
				4.2f,
				7.65f,
				5.8f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.65f,
				5.8f,
				3.05f,
				5.8f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.05f,
				5.8f,
				3.05f,
				4.2f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				7.7f,
				5f,
				8.3f,
				5f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.3f,
				5f,
				8.1f,
				5.18f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.3f,
				5f,
				8.1f,
				4.82f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.35f,
				4.2f,
				12.95f,
				4.2f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.95f,
				4.2f,
				12.95f,
				5.8f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.95f,
				5.8f,
				8.35f,
				5.8f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				8.35f,
				5.8f,
				8.35f,
				4.2f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// Each polygon row starts with two values and then lists the same four corners as the
		// matching segment rectangle, in the same order. When moving a box, change its segment
		// rows and its polygon row together.
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.25f,
				3.05f,
				4.2f,
				7.65f,
				4.2f,
				7.65f,
				5.8f,
				3.05f,
				5.8f
			},
			new float[]
			{
				1f,
				0.25f,
				8.35f,
				4.2f,
				12.95f,
				4.2f,
				12.95f,
				5.8f,
				8.35f,
				5.8f
			}
		};
		// TextValues and TextPos have the same length, three each here, and are paired by index,
		// so adding or removing a label means editing both arrays in the same position.
		spec.TextValues = new string[]
		{
			"discount: subtract",
			"tax: add",
			"Two opposite jobs"
		};
		// The x values are box centres: (3.05 + 7.65) / 2 = 5.35 and (8.35 + 12.95) / 2 = 10.65.
		// They sit at y = 5, halfway up the 4.2 to 5.8 boxes, and the heading sits at x = 8 near
		// the top.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				5.35f,
				5f,
				7f,
				24f
			},
			new float[]
			{
				10.65f,
				5f,
				7f,
				24f
			},
			new float[]
			{
				8f,
				8.6f,
				2f,
				15f
			}
		};
		// The option that the trailing explanation strings support is listed first, and the index
		// argument right after the options is 0.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"Because sales tax is exactly a percentage increase applied to a price",
			"Sales tax has nothing to do with percentage increase",
			"Sales tax only ever decreases prices"
		}, 0, "Sales tax is a direct real-world application of the percentage increase concept.", "Sales tax adds a calculated percentage to a price — that is precisely percentage increase.");
	}

	/// <summary>
	/// Builds the tips lesson as nine stages in play order. These are a worked example (15% of $40
	/// is $6, total $46), a plain multiple-choice repeat of that example, six graph-backed stages
	/// from Frac44_2 to Frac44_7, and a completion card. Reordering the array reorders the lesson,
	/// but the "PRACTICE n OF 5" eyebrows inside the helpers are fixed strings and do not follow
	/// array position.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData[] FractionsL44()
	{
		// In the Choice entry, "$6" is first among the options, matching the 0 passed after the
		// array.
		return new SlimeBlobClickHandler.LessonStageData[]
		{
			SlimeBlobClickHandler.LessonStageData.Teach("SEE", "A Tip Is a Percentage of the Bill", "$40 bill, 15% tip = $6", "A tip is a percentage of the bill, added on top.\nStep 1: tip = 15% of $40 = $40 × 0.15 = $6\nStep 2: total = bill + tip = $40 + $6 = $46"),
			SlimeBlobClickHandler.LessonStageData.Choice("TRY IT", "Choose a Tip", "A meal costs $40. What is a 15% tip?", new string[]
			{
				"$6",
				"$4",
				"$8"
			}, 0, "Correct!", "", false, 0, null, "apple"),
			SlimeBlobClickHandler.Frac44_2(),
			SlimeBlobClickHandler.Frac44_3(),
			SlimeBlobClickHandler.Frac44_4(),
			SlimeBlobClickHandler.Frac44_5(),
			SlimeBlobClickHandler.Frac44_6(),
			SlimeBlobClickHandler.Frac44_7(),
			SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Tips & Gratuities")
		};
	}

	/// <summary>
	/// Builds the tip-amount check stage. The plane shows one bar from x = 1.8 to 14.2, split into
	/// a bill part and a tip part whose widths keep a 100 : 15 ratio.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_2()
	{
		string eyebrow = "CHECK";
		string question = "A $40 bill with a 15% tip. What is the tip amount?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// The bill rectangle ends and the tip rectangle begins at 12.58, derived from the fixed
		// 12.4-unit total width: 1.8 + 12.4 / 1.15 = 1.8 + 10.78 = 12.58, leaving 1.62 for the
		// tip, and 1.62 / 10.78 ≈ 0.15. Rows 0 to 3 close the bill box with fifth value 1, and
		// rows 4 to 7 close the tip box with fifth value 2. Both boxes span y 4.6 to 6.
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				12.58f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				12.58f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				12.58f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// Polygon rows repeat the two rectangles' corners. The bill row uses leading values 1 and
		// 0.4 and the tip row uses 2 and 0.5, so the two parts differ in both leading values.
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				12.58f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				12.58f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$40",
			"+15%",
			"$40 bill plus a 15% tip"
		};
		// Label x values are rectangle centres: (1.8 + 12.58) / 2 = 7.19 and (12.58 + 14.2) / 2 =
		// 13.39. Both sit at y = 5.3, midway between 4.6 and 6, so moving the split point at 12.58
		// means recomputing both labels.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				7.19f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.39f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// Worked answer: 40 × 0.15 = 6, so "$6" is placed first to match the index 0.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$6",
			"$15",
			"$55"
		}, 0, "15% of $40 = $6.", "Multiply the bill by the tip percent as a decimal.");
	}

	/// <summary>
	/// Builds the tip-total stage for a 20% tip. It uses the same bar layout as Frac44_2, with the
	/// split moved to match 20%.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_3()
	{
		string eyebrow = "PRACTICE 1 OF 5";
		string question = "A $20 bill with a 20% tip. What is the total?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// The split is at 1.8 + 12.4 / 1.2 = 1.8 + 10.33 = 12.13, giving widths 10.33 and 2.07, a
		// ratio of about 0.20.
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				12.13f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.13f,
				4.6f,
				12.13f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.13f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.13f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				12.13f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.13f,
				6f,
				12.13f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				12.13f,
				4.6f,
				12.13f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				12.13f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				12.13f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$20",
			"+20%",
			"$20 bill plus a 20% tip"
		};
		// Label centres: (1.8 + 12.13) / 2 ≈ 6.97 and (12.13 + 14.2) / 2 ≈ 13.17.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				6.97f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.17f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// The question asks for the total, not the tip: 20 × 0.20 = 4, then 20 + 4 = 24. The tip
		// alone, "$4", appears as a non-first option.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$24",
			"$4",
			"$40"
		}, 0, "20% of $20 is $4, and $20+$4=$24.", "Calculate the tip first, then add it to the bill.");
	}

	/// <summary>
	/// Builds the tip-total stage for 10% of $50, following the same layout rules as the other tip
	/// stages.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_4()
	{
		string eyebrow = "PRACTICE 2 OF 5";
		string question = "A $50 bill with a 10% tip. What is the total?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// The split is at 1.8 + 12.4 / 1.1 = 1.8 + 11.27 = 13.07, giving widths 11.27 and 1.13, a
		// ratio of about 0.10.
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				13.07f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				13.07f,
				4.6f,
				13.07f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				13.07f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				13.07f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				13.07f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				13.07f,
				6f,
				13.07f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				13.07f,
				4.6f,
				13.07f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				13.07f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				13.07f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$50",
			"+10%",
			"$50 bill plus a 10% tip"
		};
		// Label centres: (1.8 + 13.07) / 2 ≈ 7.44 and (13.07 + 14.2) / 2 ≈ 13.64.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				7.44f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.64f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// 50 × 0.10 = 5 and 50 + 5 = 55, so "$55" is listed first.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$55",
			"$5",
			"$60"
		}, 0, "10% of $50 is $5, and $50+$5=$55.", "Calculate the tip first, then add it to the bill.");
	}

	/// <summary>
	/// Builds a tip stage with cents. Its bar geometry is identical to Frac44_2 because both use a
	/// 15% tip, and the split depends only on the rate, not on the bill amount.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_5()
	{
		string eyebrow = "PRACTICE 3 OF 5";
		string question = "A $36.50 bill with a 15% tip. What is the tip amount, rounded to the nearest cent?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				12.58f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				12.58f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				12.58f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				12.58f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				12.58f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$36.5",
			"+15%",
			"$36.5 bill plus a 15% tip"
		};
		spec.TextPos = new float[][]
		{
			new float[]
			{
				7.19f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.39f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// 36.50 × 0.15 = 5.475, which rounds up to 5.48 at the cent. "$5.00" and the bill itself
		// are the other options.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$5.48",
			"$5.00",
			"$36.50"
		}, 0, "15% of $36.50 ≈ $5.48.", "Multiply the bill by 0.15, and round to the nearest cent.");
	}

	/// <summary>
	/// Builds the tip-amount stage for 18% of $60.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_6()
	{
		string eyebrow = "PRACTICE 4 OF 5";
		string question = "A $60 bill with an 18% tip. What is the tip amount?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// The split is at 1.8 + 12.4 / 1.18 = 1.8 + 10.51 = 12.31, giving widths 10.51 and 1.89, a
		// ratio of about 0.18.
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				12.31f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.31f,
				4.6f,
				12.31f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.31f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.31f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				12.31f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.31f,
				6f,
				12.31f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				12.31f,
				4.6f,
				12.31f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				12.31f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				12.31f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$60",
			"+18%",
			"$60 bill plus a 18% tip"
		};
		// Label centres: (1.8 + 12.31) / 2 ≈ 7.05 and (12.31 + 14.2) / 2 ≈ 13.25.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				7.05f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.25f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// 60 × 0.18 = 10.8, written to the cent as "$10.80" and listed first.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$10.80",
			"$18.00",
			"$6.00"
		}, 0, "18% of $60 = $10.80.", "Multiply the bill by the tip percent as a decimal.");
	}

	/// <summary>
	/// Builds the conceptual closing stage of the tips lesson. It reuses the 15% geometry and the
	/// "$40" and "+15%" labels of Frac44_2, with only the heading label and the question changed.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac44_7()
	{
		string eyebrow = "PRACTICE 5 OF 5";
		string question = "Why does a tip calculation use the same math as sales tax, even though the context is different?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		spec.Segments = new float[][]
		{
			new float[]
			{
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				12.58f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				1.8f,
				6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				1.8f,
				6f,
				1.8f,
				4.6f,
				1f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				4.6f,
				14.2f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				14.2f,
				6f,
				12.58f,
				6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.58f,
				6f,
				12.58f,
				4.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				1f,
				0.4f,
				1.8f,
				4.6f,
				12.58f,
				4.6f,
				12.58f,
				6f,
				1.8f,
				6f
			},
			new float[]
			{
				2f,
				0.5f,
				12.58f,
				4.6f,
				14.2f,
				4.6f,
				14.2f,
				6f,
				12.58f,
				6f
			}
		};
		spec.TextValues = new string[]
		{
			"$40",
			"+15%",
			"A tip is a percent of the bill"
		};
		spec.TextPos = new float[][]
		{
			new float[]
			{
				7.19f,
				5.3f,
				7f,
				20f
			},
			new float[]
			{
				13.39f,
				5.3f,
				7f,
				18f
			},
			new float[]
			{
				8f,
				9.2f,
				2f,
				15f
			}
		};
		// The first option is the one the trailing strings explain, consistent with index 0.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"Because both are percentage increases applied to a base amount",
			"Tips and tax use completely different formulas",
			"Tips are always a fixed dollar amount, unlike tax"
		}, 0, "Both a tip and sales tax add a calculated percentage on top of a starting amount.", "A tip, like tax, is simply a percentage of a base amount added on top.");
	}

	/// <summary>
	/// Builds the simple-interest lesson in the same nine-stage shape as FractionsL44. It runs a
	/// worked example (I = 100 × 0.05 × 3 = 15, total 115), a plain choice on that example, six
	/// graph stages from Frac45_2 to Frac45_7, and a completion card.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData[] FractionsL45()
	{
		// In the Choice entry, "$15" is first among the options, matching the 0 passed after the
		// array.
		return new SlimeBlobClickHandler.LessonStageData[]
		{
			SlimeBlobClickHandler.LessonStageData.Teach("SEE", "I = Prt", "I = P × r × t", "Interest = Principal × Rate × Time. Example: $100 at 5% for 3 years.\nStep 1: write 5% as 0.05\nStep 2: I = 100 × 0.05 × 3 = $15\nStep 3: total = $100 + $15 = $115"),
			SlimeBlobClickHandler.LessonStageData.Choice("TRY IT", "The OUZO Bank", "What is the simple interest on $100 at 5% per year for 3 years?", new string[]
			{
				"$15",
				"$20",
				"$7.5"
			}, 0, "Correct!", "", false, 0, null, "apple"),
			SlimeBlobClickHandler.Frac45_2(),
			SlimeBlobClickHandler.Frac45_3(),
			SlimeBlobClickHandler.Frac45_4(),
			SlimeBlobClickHandler.Frac45_5(),
			SlimeBlobClickHandler.Frac45_6(),
			SlimeBlobClickHandler.Frac45_7(),
			SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Simple Interest")
		};
	}

	/// <summary>
	/// Builds the interest check stage. The plane shows three equal 3-unit boxes, one per year,
	/// since t = 3. Their sizes are fixed in the arrays, not derived from the amounts.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac45_2()
	{
		string eyebrow = "CHECK";
		string question = "P=100, r=5%, t=3 years. What is the total interest, I=Prt?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		// Boxes span 3.3 to 6.3, 6.5 to 9.5 and 9.7 to 12.7 with 0.2 gaps, all from y 3.6 to 6.2.
		// The twelve rows close the three rectangles, four rows each, all with fifth value 2.
		spec.Segments = new float[][]
		{
			new float[]
			{
				3.3f,
				3.6f,
				6.3f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.3f,
				3.6f,
				6.3f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.3f,
				6.2f,
				3.3f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.3f,
				6.2f,
				3.3f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.5f,
				3.6f,
				9.5f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.5f,
				3.6f,
				9.5f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.5f,
				6.2f,
				6.5f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.5f,
				6.2f,
				6.5f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.7f,
				3.6f,
				12.7f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.7f,
				3.6f,
				12.7f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.7f,
				6.2f,
				9.7f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.7f,
				6.2f,
				9.7f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		// There is one polygon row per year box, each with the same leading values 2 and 0.35.
		spec.Polys = new float[][]
		{
			new float[]
			{
				2f,
				0.35f,
				3.3f,
				3.6f,
				6.3f,
				3.6f,
				6.3f,
				6.2f,
				3.3f,
				6.2f
			},
			new float[]
			{
				2f,
				0.35f,
				6.5f,
				3.6f,
				9.5f,
				3.6f,
				9.5f,
				6.2f,
				6.5f,
				6.2f
			},
			new float[]
			{
				2f,
				0.35f,
				9.7f,
				3.6f,
				12.7f,
				3.6f,
				12.7f,
				6.2f,
				9.7f,
				6.2f
			}
		};
		// Nine labels: a start amount, a "year n" and "+$amount" pair for each box, a rate note
		// and a heading. The per-year amount is 100 × 0.05 = 5.
		spec.TextValues = new string[]
		{
			"start: $100",
			"year 1",
			"+$5",
			"year 2",
			"+$5",
			"year 3",
			"+$5",
			"r = 5% of $100 each year",
			"Simple interest: same amount every year"
		};
		// Box centres are 4.8, 8.0 and 11.2. Each year pair sits at y 5.2 for the name and 4.3 for
		// the amount, and the rate note at y 2.3 and the heading at y 9.4 are centred at x = 8. A
		// fourth year would need a new box in the segment and polygon arrays plus two more labels
		// in both text arrays.
		spec.TextPos = new float[][]
		{
			new float[]
			{
				2f,
				8f,
				7f,
				20f
			},
			new float[]
			{
				4.8f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				4.8f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				8f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				8f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				11.2f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				11.2f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				8f,
				2.3f,
				6f,
				16f
			},
			new float[]
			{
				8f,
				9.4f,
				2f,
				15f
			}
		};
		// Three years of +$5 sum to 15, so "$15" is listed first. "$5" matches one year's interest
		// and "$115" matches principal plus interest.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$15",
			"$5",
			"$115"
		}, 0, "I = 100 × 0.05 × 3 = 15.", "Multiply the principal by the rate (as a decimal) by the time in years.");
	}

	/// <summary>
	/// Builds a stage with the same layout as Frac45_2 but a $500 principal at 4%. Only the label
	/// text, the question and the options differ, because the box geometry is the same fixed
	/// arrays.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Frac45_3()
	{
		string eyebrow = "PRACTICE 1 OF 5";
		string question = "P=500, r=4%, t=3 years. What is the interest, I=Prt?";
		string body = "";
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
		spec.XMin = 0f;
		spec.XMax = 16f;
		spec.YMin = 0f;
		spec.YMax = 10f;
		spec.Width = 520f;
		spec.Height = 325f;
		spec.Zoom = 1.35f;
		spec.Geo = true;
		spec.Segments = new float[][]
		{
			new float[]
			{
				3.3f,
				3.6f,
				6.3f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.3f,
				3.6f,
				6.3f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.3f,
				6.2f,
				3.3f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				3.3f,
				6.2f,
				3.3f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.5f,
				3.6f,
				9.5f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.5f,
				3.6f,
				9.5f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.5f,
				6.2f,
				6.5f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				6.5f,
				6.2f,
				6.5f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.7f,
				3.6f,
				12.7f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.7f,
				3.6f,
				12.7f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				12.7f,
				6.2f,
				9.7f,
				6.2f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			},
			new float[]
			{
				9.7f,
				6.2f,
				9.7f,
				3.6f,
				2f,
				0f,
				0f,
				0f,
				0f,
				0f
			}
		};
		spec.Polys = new float[][]
		{
			new float[]
			{
				2f,
				0.35f,
				3.3f,
				3.6f,
				6.3f,
				3.6f,
				6.3f,
				6.2f,
				3.3f,
				6.2f
			},
			new float[]
			{
				2f,
				0.35f,
				6.5f,
				3.6f,
				9.5f,
				3.6f,
				9.5f,
				6.2f,
				6.5f,
				6.2f
			},
			new float[]
			{
				2f,
				0.35f,
				9.7f,
				3.6f,
				12.7f,
				3.6f,
				12.7f,
				6.2f,
				9.7f,
				6.2f
			}
		};
		// 500 × 0.04 = 20 per year, shown on each of the three boxes.
		spec.TextValues = new string[]
		{
			"start: $500",
			"year 1",
			"+$20",
			"year 2",
			"+$20",
			"year 3",
			"+$20",
			"r = 4% of $500 each year",
			"Simple interest: same amount every year"
		};
		spec.TextPos = new float[][]
		{
			new float[]
			{
				2f,
				8f,
				7f,
				20f
			},
			new float[]
			{
				4.8f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				4.8f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				8f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				8f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				11.2f,
				5.2f,
				7f,
				16f
			},
			new float[]
			{
				11.2f,
				4.3f,
				2f,
				20f
			},
			new float[]
			{
				8f,
				2.3f,
				6f,
				16f
			},
			new float[]
			{
				8f,
				9.4f,
				2f,
				15f
			}
		};
		// I = 500 × 0.04 × 3 = 60, so "$60" is listed first. "$20" matches a single year's
		// interest.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"$60",
			"$20",
			"$4"
		}, 0, "I = 500 × 0.04 × 3 = 60.", "Multiply principal × rate (as a decimal) × time.");
	}
}
