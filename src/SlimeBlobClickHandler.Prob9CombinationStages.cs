/*
 * Builds four multiple-choice lesson stages on telling combinations from permutations and on
 * computing them. Each static factory fills a new AlgPlaneSpec with a 16-by-10 plane, outline
 * segments, filled polygons and placed labels for one picture. It then passes that spec, a prompt,
 * the answer options, an index and two explanation texts to LessonStageData.AlGraphChoice. The
 * factories share no state and every call allocates fresh arrays, so they can run in any order or
 * more than once. Within a spec, TextValues and TextPos always have the same number of entries,
 * pairing each string with the position row at the same index.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ===================== Stage data factories =====================
    static LessonStageData Prob9_19_2()
    {
        // Stage asking whether picking three team members with no roles is a permutation or a
        // combination. The picture is four lettered rings on one row: three are drawn with style
        // value 2 and the fourth, D, with 1, matching the caption's three picked players.
        string eyebrow = "CHECK";
        string prompt = "Choosing 3 players for a team (no roles) — permutation or combination?";
        // The body is empty in every stage here, so the prompt and the picture carry the whole
        // question.
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        {
            // The visible plane runs from 0 to 16 in x and from 0 to 10 in y, and every coordinate
            // below is in these units.
            spec.XMin = 0f;
            spec.XMax = 16f;
            spec.YMin = 0f;
            spec.YMax = 10f;
            // 520 px over 16 units and 325 px over 10 units both give 32.5 px per unit. Because
            // the scale is equal on both axes, rings about 0.9 by 0.88 units look round; changing
            // only one of Width, Height or the ranges would stretch them.
            spec.Width = 520f;
            spec.Height = 325f;
            spec.Zoom = 1.35f;
            spec.Geo = true;

            // Each circle is a closed ring of 14 segments around a centre, with a radius of about 0.9
            // in x and 0.88 in y. The first circle is centred at (4.1, 5). The next ring starts
            // where the previous one ends, so moving one circle means shifting all of its segment
            // points together.
            spec.Segments = new float[][] {
                new float[] { 5f, 5f, 4.91f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.91f, 5.39f, 4.66f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.66f, 5.7f, 4.3f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.3f, 5.88f, 3.9f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.9f, 5.88f, 3.54f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.54f, 5.7f, 3.29f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.29f, 5.39f, 3.2f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.2f, 5f, 3.29f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.29f, 4.61f, 3.54f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.54f, 4.3f, 3.9f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.9f, 4.12f, 4.3f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.3f, 4.12f, 4.66f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.66f, 4.3f, 4.91f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.91f, 4.61f, 5f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 5f, 7.51f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.51f, 5.39f, 7.26f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.26f, 5.7f, 6.9f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.9f, 5.88f, 6.5f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.5f, 5.88f, 6.14f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.14f, 5.7f, 5.89f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.89f, 5.39f, 5.8f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.8f, 5f, 5.89f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.89f, 4.61f, 6.14f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.14f, 4.3f, 6.5f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.5f, 4.12f, 6.9f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.9f, 4.12f, 7.26f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.26f, 4.3f, 7.51f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.51f, 4.61f, 7.6f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.2f, 5f, 10.11f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.11f, 5.39f, 9.86f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.86f, 5.7f, 9.5f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 5.88f, 9.1f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.1f, 5.88f, 8.74f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.74f, 5.7f, 8.49f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 5.39f, 8.4f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.4f, 5f, 8.49f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.49f, 4.61f, 8.74f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.74f, 4.3f, 9.1f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.1f, 4.12f, 9.5f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 4.12f, 9.86f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.86f, 4.3f, 10.11f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.11f, 4.61f, 10.2f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.8f, 5f, 12.71f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.71f, 5.39f, 12.46f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.46f, 5.7f, 12.1f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.1f, 5.88f, 11.7f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.7f, 5.88f, 11.34f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.34f, 5.7f, 11.09f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.09f, 5.39f, 11f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 5f, 11.09f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.09f, 4.61f, 11.34f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.34f, 4.3f, 11.7f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.7f, 4.12f, 12.1f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.1f, 4.12f, 12.46f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.46f, 4.3f, 12.71f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.71f, 4.61f, 12.8f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
            };

            // Each row holds two leading numbers and then the 14 vertices of one ring, in the same
            // order as that ring's segments. The leading numbers are 2 and 0.5 for A, B and C and
            // 1 and 0.15 for D, so the first number matches the ring's segment style value. The
            // vertex list stops before repeating its start point; ring A begins at (5, 5) and ends
            // at (4.91, 4.61). Moving a ring means editing both this row and its 14 segment rows.
            spec.Polys = new float[][] {
                new float[] { 2f, 0.5f, 5f, 5f, 4.91f, 5.39f, 4.66f, 5.7f, 4.3f, 5.88f, 3.9f, 5.88f, 3.54f, 5.7f, 3.29f, 5.39f, 3.2f, 5f, 3.29f, 4.61f, 3.54f, 4.3f, 3.9f, 4.12f, 4.3f, 4.12f, 4.66f, 4.3f, 4.91f, 4.61f },
                new float[] { 2f, 0.5f, 7.6f, 5f, 7.51f, 5.39f, 7.26f, 5.7f, 6.9f, 5.88f, 6.5f, 5.88f, 6.14f, 5.7f, 5.89f, 5.39f, 5.8f, 5f, 5.89f, 4.61f, 6.14f, 4.3f, 6.5f, 4.12f, 6.9f, 4.12f, 7.26f, 4.3f, 7.51f, 4.61f },
                new float[] { 2f, 0.5f, 10.2f, 5f, 10.11f, 5.39f, 9.86f, 5.7f, 9.5f, 5.88f, 9.1f, 5.88f, 8.74f, 5.7f, 8.49f, 5.39f, 8.4f, 5f, 8.49f, 4.61f, 8.74f, 4.3f, 9.1f, 4.12f, 9.5f, 4.12f, 9.86f, 4.3f, 10.11f, 4.61f },
                new float[] { 1f, 0.15f, 12.8f, 5f, 12.71f, 5.39f, 12.46f, 5.7f, 12.1f, 5.88f, 11.7f, 5.88f, 11.34f, 5.7f, 11.09f, 5.39f, 11f, 5f, 11.09f, 4.61f, 11.34f, 4.3f, 11.7f, 4.12f, 12.1f, 4.12f, 12.46f, 4.3f, 12.71f, 4.61f },
            };

            // The four single letters label the rings and the last string is the caption. Their
            // order must match the rows of TextPos.
            spec.TextValues = new string[] { "A", "B", "C", "D", "3 players picked for a team — no roles" };

            // Row i places TextValues[i]. Each letter sits at its ring's centre; A at (4.1, 5) is
            // the middle of that ring's x range 3.2 to 5, and each later letter steps right by
            // 2.6, the spacing between ring centres. The caption row sits at x = 8, the middle of
            // the 0 to 16 range, near the top at y 8.6. Letter rows end in 7, 24 and the caption
            // in 2, 15, so a new label should copy the trailing pair of the row type it imitates.
            spec.TextPos = new float[][] {new float[] {
                4.1f,
                5f,
                7f,
                24f,
            }, new float[] {
                6.7f,
                5f,
                7f,
                24f,
            }, new float[] {
                9.3f,
                5f,
                7f,
                24f,
            }, new float[] {
                11.9f,
                5f,
                7f,
                24f,
            }, new float[] {
                8f,
                8.6f,
                2f,
                15f,
            }};
        }

        // The index 0 refers to the first option, "Combination", which the first explanation text
        // argues for. The second text restates the reason for a wrong pick. Reordering the options
        // without changing the index would pair the explanation with a different choice.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, new string[] {
            "Combination",
            "Permutation",
        }, 0, "Since there are no distinct roles, order does not matter — this is a combination.", "With no roles or positions, rearranging the same 3 players does not create a new team.");
    }

    /// <summary>
    /// Stage asking for the value of C(5,3), drawn as five lettered rings.
    /// </summary>
    static LessonStageData Prob9_19_3()
    {
        // The eyebrow counts this as the first of five practice stages; it is plain text, and
        // nothing here checks it against the stages that exist.
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "What is C(5,3)?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        {
            spec.XMin = 0f;
            spec.XMax = 16f;
            spec.YMin = 0f;
            spec.YMax = 10f;
            spec.Width = 520f;
            spec.Height = 325f;
            spec.Zoom = 1.35f;
            spec.Geo = true;

            // Same 14-segment rings as in the team stage, shifted so their centres sit at x = 2.8,
            // 5.4, 8, 10.6 and 13.2, again 2.6 apart. A, B and C use style value 2 and D and E use
            // 1, showing three of the five as chosen. Every ring row chains onto the previous
            // row's end point, so a shifted ring needs all 14 rows moved together.
            spec.Segments = new float[][] {
                new float[] { 3.7f, 5f, 3.61f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.61f, 5.39f, 3.36f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.36f, 5.7f, 3f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 5.88f, 2.6f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.6f, 5.88f, 2.24f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.24f, 5.7f, 1.99f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.99f, 5.39f, 1.9f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.9f, 5f, 1.99f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.99f, 4.61f, 2.24f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.24f, 4.3f, 2.6f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.6f, 4.12f, 3f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 4.12f, 3.36f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.36f, 4.3f, 3.61f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.61f, 4.61f, 3.7f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.3f, 5f, 6.21f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.21f, 5.39f, 5.96f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.96f, 5.7f, 5.6f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.6f, 5.88f, 5.2f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 5.88f, 4.84f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.84f, 5.7f, 4.59f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.59f, 5.39f, 4.5f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.5f, 5f, 4.59f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.59f, 4.61f, 4.84f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.84f, 4.3f, 5.2f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.2f, 4.12f, 5.6f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.6f, 4.12f, 5.96f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.96f, 4.3f, 6.21f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.21f, 4.61f, 6.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.9f, 5f, 8.81f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.81f, 5.39f, 8.56f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.56f, 5.7f, 8.2f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 5.88f, 7.8f, 5.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.8f, 5.88f, 7.44f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.44f, 5.7f, 7.19f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.19f, 5.39f, 7.1f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.1f, 5f, 7.19f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.19f, 4.61f, 7.44f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.44f, 4.3f, 7.8f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.8f, 4.12f, 8.2f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 4.12f, 8.56f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.56f, 4.3f, 8.81f, 4.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.81f, 4.61f, 8.9f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.5f, 5f, 11.41f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.41f, 5.39f, 11.16f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.16f, 5.7f, 10.8f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 5.88f, 10.4f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 5.88f, 10.04f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.04f, 5.7f, 9.79f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.79f, 5.39f, 9.7f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 5f, 9.79f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.79f, 4.61f, 10.04f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.04f, 4.3f, 10.4f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 4.12f, 10.8f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.8f, 4.12f, 11.16f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.16f, 4.3f, 11.41f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.41f, 4.61f, 11.5f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.1f, 5f, 14.01f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.01f, 5.39f, 13.76f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.76f, 5.7f, 13.4f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.4f, 5.88f, 13f, 5.88f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13f, 5.88f, 12.64f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.64f, 5.7f, 12.39f, 5.39f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.39f, 5.39f, 12.3f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.3f, 5f, 12.39f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.39f, 4.61f, 12.64f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.64f, 4.3f, 13f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13f, 4.12f, 13.4f, 4.12f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.4f, 4.12f, 13.76f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.76f, 4.3f, 14.01f, 4.61f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.01f, 4.61f, 14.1f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
            };

            // One filled polygon per ring, with the same vertices as its segments. Rows 1 to 3
            // lead with 2 and 0.5 for the chosen rings and rows 4 and 5 with 1 and 0.15, matching
            // the segment style split.
            spec.Polys = new float[][] {
                new float[] { 2f, 0.5f, 3.7f, 5f, 3.61f, 5.39f, 3.36f, 5.7f, 3f, 5.88f, 2.6f, 5.88f, 2.24f, 5.7f, 1.99f, 5.39f, 1.9f, 5f, 1.99f, 4.61f, 2.24f, 4.3f, 2.6f, 4.12f, 3f, 4.12f, 3.36f, 4.3f, 3.61f, 4.61f },
                new float[] { 2f, 0.5f, 6.3f, 5f, 6.21f, 5.39f, 5.96f, 5.7f, 5.6f, 5.88f, 5.2f, 5.88f, 4.84f, 5.7f, 4.59f, 5.39f, 4.5f, 5f, 4.59f, 4.61f, 4.84f, 4.3f, 5.2f, 4.12f, 5.6f, 4.12f, 5.96f, 4.3f, 6.21f, 4.61f },
                new float[] { 2f, 0.5f, 8.9f, 5f, 8.81f, 5.39f, 8.56f, 5.7f, 8.2f, 5.88f, 7.8f, 5.88f, 7.44f, 5.7f, 7.19f, 5.39f, 7.1f, 5f, 7.19f, 4.61f, 7.44f, 4.3f, 7.8f, 4.12f, 8.2f, 4.12f, 8.56f, 4.3f, 8.81f, 4.61f },
                new float[] { 1f, 0.15f, 11.5f, 5f, 11.41f, 5.39f, 11.16f, 5.7f, 10.8f, 5.88f, 10.4f, 5.88f, 10.04f, 5.7f, 9.79f, 5.39f, 9.7f, 5f, 9.79f, 4.61f, 10.04f, 4.3f, 10.4f, 4.12f, 10.8f, 4.12f, 11.16f, 4.3f, 11.41f, 4.61f },
                new float[] { 1f, 0.15f, 14.1f, 5f, 14.01f, 5.39f, 13.76f, 5.7f, 13.4f, 5.88f, 13f, 5.88f, 12.64f, 5.7f, 12.39f, 5.39f, 12.3f, 5f, 12.39f, 4.61f, 12.64f, 4.3f, 13f, 4.12f, 13.4f, 4.12f, 13.76f, 4.3f, 14.01f, 4.61f },
            };

            // Five ring letters followed by a caption. The caption is sixth, so it takes the sixth
            // TextPos row.
            spec.TextValues = new string[] {
                "A",
                "B",
                "C",
                "D",
                "E",
                "C(5,3): choose 3 of 5 heroes",
            };

            // Letter rows sit at the ring centres, x = 2.8 through 13.2 at y = 5. The caption row
            // reuses the centred position (8, 8.6) and the 2, 15 trailing pair from the team
            // stage.
            spec.TextPos = new float[][] {new float[] {
                2.8f,
                5f,
                7f,
                24f,
            }, new float[] {
                5.4f,
                5f,
                7f,
                24f,
            }, new float[] {
                8f,
                5f,
                7f,
                24f,
            }, new float[] {
                10.6f,
                5f,
                7f,
                24f,
            }, new float[] {
                13.2f,
                5f,
                7f,
                24f,
            }, new float[] {
                8f,
                8.6f,
                2f,
                15f,
            }};
        }

        // Worked value: 5! = 120, and 3!·2! = 6·2 = 12, so 120 ÷ 12 = 10. The first option holds
        // this value and index 0 selects it. The 60 option equals 5·4·3, the count of ordered
        // picks, which is the number a learner gets by forgetting to divide by 3!.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, new string[] {
            "10",
            "60",
            "20",
        }, 0, "5! ÷ (3!·2!) = 10.", "Use the combination formula: n! divided by r! times (n−r)!.");
    }

    /// <summary>
    /// Stage asking which formula counts combinations. The picture is only a framed box with a
    /// placeholder formula and a subtitle.
    /// </summary>
    static LessonStageData Prob9_19_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "What is the formula for combinations?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        {
            spec.XMin = 0f;
            spec.XMax = 16f;
            spec.YMin = 0f;
            spec.YMax = 10f;
            spec.Width = 520f;
            spec.Height = 325f;
            spec.Zoom = 1.35f;
            spec.Geo = true;

            // Four segments trace the rectangle from (2, 2.4) to (14, 7.4) counter-clockwise and
            // close back at the start corner. Its centre x of 8 is where both labels are placed.
            spec.Segments = new float[][] {
                new float[] { 2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            };

            // A single fill for the same rectangle: leading numbers 2 and 0.1, then the four
            // corners in the same order as the segments.
            spec.Polys = new float[][] { new float[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f } };

            // The first string is the large placeholder and the second a smaller subtitle,
            // positioned by the two TextPos rows in that order.
            spec.TextValues = new string[] {
                "C(n, r) = ?",
                "combination formula",
            };

            // Both labels are centred on x = 8. The placeholder at y 6.4 uses size-like value 22
            // and the subtitle at y 4.9 uses 18, and both stay inside the box's 2.4 to 7.4 height.
            spec.TextPos = new float[][] {new float[] {
                8f,
                6.4f,
                2f,
                22f,
            }, new float[] {
                8f,
                4.9f,
                7f,
                18f,
            }};
        }

        // Index 0 selects n! ÷ (r!(n−r)!). For n = 5 and r = 3 the three options give 10, 60 and
        // 15. The second explanation text names the permutation formula, which is the second
        // option, n! ÷ (n−r)!.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, new string[] {
            "C(n,r) = n! ÷ (r!(n−r)!)",
            "C(n,r) = n! ÷ (n−r)!",
            "C(n,r) = n × r",
        }, 0, "Combinations divide by both r! and (n−r)! since order does not matter.", "That formula is for permutations, not combinations.");
    }

    /// <summary>
    /// Stage asking whether awarding gold, silver and bronze is a permutation or a combination,
    /// drawn as a three-step podium with a "?" above each step.
    /// </summary>
    static LessonStageData Prob9_19_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "Choosing gold, silver, and bronze medalists — permutation or combination?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        {
            spec.XMin = 0f;
            spec.XMax = 16f;
            spec.YMin = 0f;
            spec.YMax = 10f;
            spec.Width = 520f;
            spec.Height = 325f;
            spec.Zoom = 1.35f;
            spec.Geo = true;

            // Three rectangles, each 3 units wide, share the base line y = 1.8 and are separated
            // by 0.6-unit gaps (7 to 7.6 and 10.6 to 11.2). Their heights fall from 3.4 to 2.6 to
            // 1.8, from first place to third. Only the first-place block uses style value 2.
            spec.Segments = new float[][] {
                new float[] { 4f, 1.8f, 7f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7f, 1.8f, 7f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7f, 5.2f, 4f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 5.2f, 4f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 1.8f, 10.6f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.6f, 1.8f, 10.6f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.6f, 4.4f, 7.6f, 4.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 4.4f, 7.6f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 1.8f, 14.2f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.2f, 1.8f, 14.2f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.2f, 3.6f, 11.2f, 3.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.2f, 3.6f, 11.2f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            };

            // Fills for the three podium blocks, with corners in the same order as their segments.
            // The first block leads with 2 and the other two with 1, matching the outline styles,
            // and all three use 0.3.
            spec.Polys = new float[][] {
                new float[] { 2f, 0.3f, 4f, 1.8f, 7f, 1.8f, 7f, 5.2f, 4f, 5.2f },
                new float[] { 1f, 0.3f, 7.6f, 1.8f, 10.6f, 1.8f, 10.6f, 4.4f, 7.6f, 4.4f },
                new float[] { 1f, 0.3f, 11.2f, 1.8f, 14.2f, 1.8f, 14.2f, 3.6f, 11.2f, 3.6f },
            };

            // The entries alternate between a place name and its "?", with the caption last. Each
            // pair relies on its two TextPos rows staying adjacent in the same order.
            spec.TextValues = new string[] {
                "1st",
                "?",
                "2nd",
                "?",
                "3rd",
                "?",
                "Gold, silver, and bronze medalists",
            };

            // Each place label sits at its block's centre. For example, "1st" is at x (4+7)/2 =
            // 5.5 and y (1.8+5.2)/2 = 3.5. Each "?" sits 0.9 above its block's top (5.2 → 6.1, 4.4
            // → 5.3, 3.6 → 4.5), so changing a block's height means moving both of its labels. The
            // caption sits at y 9.2, higher than the other stages' 8.6.
            spec.TextPos = new float[][] {new float[] {
                5.5f,
                3.5f,
                6f,
                14f,
            }, new float[] {
                5.5f,
                6.1f,
                7f,
                20f,
            }, new float[] {
                9.1f,
                3.1f,
                6f,
                14f,
            }, new float[] {
                9.1f,
                5.3f,
                7f,
                20f,
            }, new float[] {
                12.7f,
                2.7f,
                6f,
                14f,
            }, new float[] {
                12.7f,
                4.5f,
                7f,
                20f,
            }, new float[] {
                8f,
                9.2f,
                2f,
                15f,
            }};
        }

        // Index 0 selects the permutation answer, the option both explanation texts support. Its
        // wording gives the distinct medal positions as the reason, contrasting with the no-roles
        // team stage.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, new string[] {
            "Permutation, because the positions are different",
            "Combination, because it is just 3 people",
        }, 0, "Since each medal is a distinct position, order matters — this is a permutation.", "Different medal positions mean order matters, making this a permutation, not a combination.");
    }
}
