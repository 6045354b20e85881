/*
 * Builds two multiple-choice quiz stages that show the same two-way table of grades against chosen
 * activities as a figure and ask for one value from it. Each private static method fills a new
 * AlgPlaneSpec with cell edges, cell rectangles and positioned text. It then passes that spec to
 * LessonStageData.AlGraphChoice together with the question text, three answer strings, the index
 * of the right answer and two explanation strings, and returns the result. The methods read and
 * write no shared fields, so they can be called in any order or repeatedly. They differ only in
 * which cell shows "?", the caption, one TextPos entry, the tag and the answers.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
	/// <summary>
	/// Builds the check stage on a table of 4 body rows (Grade 6, Grade 7, Grade 8, Total) by 4
	/// body columns (Soccer, Music, Art, Total). Its cells are 2.2 units wide and 1.3 tall,
	/// spanning x 4.4 to 13.2 and y 2.2 to 7.4. The figure replaces the Grade 8 / Art value with
	/// "?", and the margins confirm it: 5 + 6 + 7 = 18 across Grade 8, and 2 + 4 + 7 = 13 down Art.
	/// In TextValues this is index 17. Its TextPos row has 2 in the third slot, like the header and
	/// row labels, rather than the 7 used by the other numbers.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Prob9_13_2()
	{
		// Passed unchanged as the first argument to AlGraphChoice at the end of the method.
		// Prob9_13_3 passes "PRACTICE 1 OF 5" in the same slot, so this tag is fixed text for each
		// stage. It is not derived from the method name or from any counter.
		string eyebrow = "CHECK";
		// The question repeats every table value as slash-separated text, in the same Soccer /
		// Music / Art / Total order as the header labels. Its totals check out both ways: 15 + 17
		// + 18 = 50 and 19 + 18 + 13 = 50. This string, the TextValues array and the answer
		// choices each hold the same figures separately, and nothing derives one from another. If
		// a table number changes, all three must be edited together.
		string question = "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. How many Grade 8 students chose Art?";
		// Left empty here and in Prob9_13_3, where the question string carries all the wording.
		// This method does not read the value; it goes straight to AlGraphChoice as the third
		// argument.
		string body = "";
		// The 0–16 by 0–10 plane maps onto 520 by 325, and 520 / 16 = 325 / 10 = 32.5, so x and y
		// units are the same size and the 2.2 by 1.3 cells keep their shape. Segments has 64 rows
		// whose first four values are two x,y points. Each run of four rows closes one cell, for
		// example (4.4,6.1) to (6.6,6.1) to (6.6,7.4) to (4.4,7.4) and back, so borders shared by
		// neighbouring cells appear twice. Polys has one row per cell, 16 in all: two leading
		// values, then that cell's four corners in the same order.
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
		{
			XMin = 0f,
			XMax = 16f,
			YMin = 0f,
			YMax = 10f,
			Width = 520f,
			Height = 325f,
			Zoom = 1.35f,
			Geo = true,
			Segments = new float[][]
			{
				new float[]
				{
					4.4f,
					6.1f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					6.6f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					7.4f,
					4.4f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					7.4f,
					4.4f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					8.8f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					7.4f,
					6.6f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					7.4f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					11f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					7.4f,
					8.8f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					7.4f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					13.2f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					6.1f,
					13.2f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					7.4f,
					11f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					7.4f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					4.8f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					4.4f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					6.1f,
					4.4f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					13.2f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					4.8f,
					13.2f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					6.1f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					3.5f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					4.4f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					4.8f,
					4.4f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					13.2f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					3.5f,
					13.2f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					4.8f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					2.2f,
					6.6f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					2.2f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					4.4f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					3.5f,
					4.4f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					2.2f,
					8.8f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					2.2f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					6.6f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					2.2f,
					11f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					2.2f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					8.8f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					2.2f,
					13.2f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					2.2f,
					13.2f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					3.5f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					11f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				}
			},
			Polys = new float[][]
			{
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					6.1f,
					6.6f,
					6.1f,
					6.6f,
					7.4f,
					4.4f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					6.1f,
					8.8f,
					6.1f,
					8.8f,
					7.4f,
					6.6f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					6.1f,
					11f,
					6.1f,
					11f,
					7.4f,
					8.8f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					6.1f,
					13.2f,
					6.1f,
					13.2f,
					7.4f,
					11f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					4.8f,
					6.6f,
					4.8f,
					6.6f,
					6.1f,
					4.4f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					4.8f,
					8.8f,
					4.8f,
					8.8f,
					6.1f,
					6.6f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					4.8f,
					11f,
					4.8f,
					11f,
					6.1f,
					8.8f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					4.8f,
					13.2f,
					4.8f,
					13.2f,
					6.1f,
					11f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					3.5f,
					6.6f,
					3.5f,
					6.6f,
					4.8f,
					4.4f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					3.5f,
					8.8f,
					3.5f,
					8.8f,
					4.8f,
					6.6f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					3.5f,
					11f,
					3.5f,
					11f,
					4.8f,
					8.8f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					3.5f,
					13.2f,
					3.5f,
					13.2f,
					4.8f,
					11f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					2.2f,
					6.6f,
					2.2f,
					6.6f,
					3.5f,
					4.4f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					2.2f,
					8.8f,
					2.2f,
					8.8f,
					3.5f,
					6.6f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					2.2f,
					11f,
					2.2f,
					11f,
					3.5f,
					8.8f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					2.2f,
					13.2f,
					2.2f,
					13.2f,
					3.5f,
					11f,
					3.5f
				}
			},
			TextValues = new string[]
			{
				"Soccer",
				"Music",
				"Art",
				"Total",
				"Grade 6",
				"8",
				"5",
				"2",
				"15",
				"Grade 7",
				"6",
				"7",
				"4",
				"17",
				"Grade 8",
				"5",
				"6",
				"?",
				"18",
				"Total",
				"19",
				"18",
				"13",
				"50",
				"How many Grade 8 students chose Art?"
			},
			TextPos = new float[][]
			{
				new float[]
				{
					5.5f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					7.7f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					9.9f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					12.1f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					3f,
					6.75f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					5.45f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					4.15f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					4.15f,
					2f,
					18f
				},
				new float[]
				{
					12.1f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					2.85f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					8f,
					9.4f,
					2f,
					15f
				}
			}
		};
		// The three choices are passed with 0 as the index of the correct one, which is "7",
		// matching the explanation string. Reordering the array means changing that 0 to match.
		// The other two choices, 6 and 5, are the Music and Soccer counts from the same Grade 8
		// row. Of the trailing strings, the first states which cell holds the answer and the
		// second describes how to find it. Both are passed as-is.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"7",
			"6",
			"5"
		}, 0, "The Grade 8 row, Art column cell shows 7.", "Find the Grade 8 row and the Art column, then read that cell.");
	}

	/// <summary>
	/// Builds a practice stage on the same table that asks for the grand total, the cell where the
	/// Total row meets the Total column. Its plane settings, Segments and Polys are identical to
	/// those in Prob9_13_2, and no shared value links them. A layout change therefore has to be
	/// made in both methods. The expected value follows from either margin: 15 + 17 + 18 = 50 down
	/// the Total column, or 19 + 18 + 13 = 50 along the Total row. Both match the 50 given in the
	/// question text.
	/// </summary>
	private static SlimeBlobClickHandler.LessonStageData Prob9_13_3()
	{
		// Fills the same first AlGraphChoice slot as "CHECK" does in Prob9_13_2. The count inside
		// the text is written in by hand and is not computed from other stages, so renumbering
		// stages means editing this string directly.
		string eyebrow = "PRACTICE 1 OF 5";
		// Uses the same table text as Prob9_13_2, with only the closing question changed. Its
		// Total row ends in 50, the cell that the figure replaces with "?" at TextValues index 23.
		// This string and that entry therefore describe the same cell and must stay in agreement.
		string question = "Table (Soccer / Music / Art / Total): Grade 6: 8 / 5 / 2 / 15. Grade 7: 6 / 7 / 4 / 17. Grade 8: 5 / 6 / 7 / 18. Total: 19 / 18 / 13 / 50. How many students were surveyed in total?";
		// Empty in this stage too. This method does not inspect the value; it is passed straight
		// through as AlGraphChoice's third argument.
		string body = "";
		// The plane, Segments and Polys match Prob9_13_2; only the text differs. TextValues and
		// TextPos each hold 25 entries paired by index. First come four column headers at y 8.2.
		// Then each of the four rows has a label at x 3 and four values at the cell centres x 5.5,
		// 7.7, 9.9 and 12.1. Last is the caption at (8, 9.4). Row centres sit midway between
		// borders, for example (6.1 + 7.4) / 2 = 6.75. Here index 23 is "?", and its TextPos row
		// has 2 in the third slot instead of 7.
		SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec
		{
			XMin = 0f,
			XMax = 16f,
			YMin = 0f,
			YMax = 10f,
			Width = 520f,
			Height = 325f,
			Zoom = 1.35f,
			Geo = true,
			Segments = new float[][]
			{
				new float[]
				{
					4.4f,
					6.1f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					6.6f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					7.4f,
					4.4f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					7.4f,
					4.4f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					8.8f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					7.4f,
					6.6f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					7.4f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					11f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					7.4f,
					8.8f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					7.4f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					13.2f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					6.1f,
					13.2f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					7.4f,
					11f,
					7.4f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					7.4f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					4.8f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					4.4f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					6.1f,
					4.4f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					6.6f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					6.1f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					8.8f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					6.1f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					13.2f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					4.8f,
					13.2f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					6.1f,
					11f,
					6.1f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					6.1f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					3.5f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					4.4f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					4.8f,
					4.4f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					6.6f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					4.8f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					8.8f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					4.8f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					13.2f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					3.5f,
					13.2f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					4.8f,
					11f,
					4.8f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					4.8f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					2.2f,
					6.6f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					2.2f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					4.4f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					4.4f,
					3.5f,
					4.4f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					2.2f,
					8.8f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					2.2f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					6.6f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					6.6f,
					3.5f,
					6.6f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					2.2f,
					11f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					2.2f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					8.8f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					8.8f,
					3.5f,
					8.8f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					2.2f,
					13.2f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					2.2f,
					13.2f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					13.2f,
					3.5f,
					11f,
					3.5f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					11f,
					3.5f,
					11f,
					2.2f,
					6f,
					0f,
					0f,
					0f,
					0f,
					0f
				}
			},
			Polys = new float[][]
			{
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					6.1f,
					6.6f,
					6.1f,
					6.6f,
					7.4f,
					4.4f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					6.1f,
					8.8f,
					6.1f,
					8.8f,
					7.4f,
					6.6f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					6.1f,
					11f,
					6.1f,
					11f,
					7.4f,
					8.8f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					6.1f,
					13.2f,
					6.1f,
					13.2f,
					7.4f,
					11f,
					7.4f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					4.8f,
					6.6f,
					4.8f,
					6.6f,
					6.1f,
					4.4f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					4.8f,
					8.8f,
					4.8f,
					8.8f,
					6.1f,
					6.6f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					4.8f,
					11f,
					4.8f,
					11f,
					6.1f,
					8.8f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					4.8f,
					13.2f,
					4.8f,
					13.2f,
					6.1f,
					11f,
					6.1f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					3.5f,
					6.6f,
					3.5f,
					6.6f,
					4.8f,
					4.4f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					3.5f,
					8.8f,
					3.5f,
					8.8f,
					4.8f,
					6.6f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					3.5f,
					11f,
					3.5f,
					11f,
					4.8f,
					8.8f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					3.5f,
					13.2f,
					3.5f,
					13.2f,
					4.8f,
					11f,
					4.8f
				},
				new float[]
				{
					1f,
					0.12f,
					4.4f,
					2.2f,
					6.6f,
					2.2f,
					6.6f,
					3.5f,
					4.4f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					6.6f,
					2.2f,
					8.8f,
					2.2f,
					8.8f,
					3.5f,
					6.6f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					8.8f,
					2.2f,
					11f,
					2.2f,
					11f,
					3.5f,
					8.8f,
					3.5f
				},
				new float[]
				{
					1f,
					0.12f,
					11f,
					2.2f,
					13.2f,
					2.2f,
					13.2f,
					3.5f,
					11f,
					3.5f
				}
			},
			TextValues = new string[]
			{
				"Soccer",
				"Music",
				"Art",
				"Total",
				"Grade 6",
				"8",
				"5",
				"2",
				"15",
				"Grade 7",
				"6",
				"7",
				"4",
				"17",
				"Grade 8",
				"5",
				"6",
				"7",
				"18",
				"Total",
				"19",
				"18",
				"13",
				"?",
				"Total students surveyed"
			},
			TextPos = new float[][]
			{
				new float[]
				{
					5.5f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					7.7f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					9.9f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					12.1f,
					8.2f,
					2f,
					15f
				},
				new float[]
				{
					3f,
					6.75f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					6.75f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					5.45f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					5.45f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					4.15f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					4.15f,
					7f,
					18f
				},
				new float[]
				{
					3f,
					2.85f,
					2f,
					15f
				},
				new float[]
				{
					5.5f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					7.7f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					9.9f,
					2.85f,
					7f,
					18f
				},
				new float[]
				{
					12.1f,
					2.85f,
					2f,
					18f
				},
				new float[]
				{
					8f,
					9.4f,
					2f,
					15f
				}
			}
		};
		// Index 0 selects "50" as correct. Both distractors appear in the table: 19 is the Soccer
		// column total, and 18 is both the Music column total and the Grade 8 row total. Each is
		// therefore a single margin rather than the grand total. The hint points at the
		// bottom-right corner. That is where TextValues index 23 is placed, at (12.1, 2.85), which
		// has the largest x and smallest y among the value cells.
		return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]
		{
			"50",
			"18",
			"19"
		}, 0, "The grand total is 50.", "Look at the bottom-right corner of the table for the grand total.");
	}
}
