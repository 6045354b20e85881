/*
 * Builds the question stages for a bar-graph lesson. Each static method fills a new AlgPlaneSpec
 * with axes, gridlines, bar outlines, filled bar shapes and labels. It then passes that plane with
 * the question text to a LessonStageData factory: AlGraphChoice for the multiple-choice stages,
 * AlGeoLab for the try-it stage. The methods read and write no fields, so they share no state, can
 * be called in any order, and each returns a new object. Every graph uses the same 0–16 by 0–10
 * plane with the baseline at y = 1.8 and the top gridline at y = 8.2, so a bar of value v reaches
 * 1.8 + v × 6.4 / (top tick value). Label strings and their positions are kept in two parallel
 * arrays that must stay the same length and order.
 */
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem.EnhancedTouch;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Touch = UnityEngine.InputSystem.EnhancedTouch.Touch;
using TouchPhase = UnityEngine.InputSystem.TouchPhase;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
        /// <summary>
        /// Asks what the x-axis shows, on a three-bar chart whose ticks run 0 to 4 with 1.6 plot
        /// units per count. Apple 3 therefore tops out at 1.8 + 3 × 1.6 = 6.6, Banana 2 at 5 and
        /// Orange 1 at 3.4.
        /// </summary>
        private static LessonStageData Data8_7_4()
        {
                string heading = "PRACTICE 2 OF 5";
                string prompt = "What does the x-axis of this graph show?";
                // Body is empty in every choice stage in this file; the prompt and the graph carry
                // the whole question.
                string body = "";

                // Range, size and zoom are the same in every stage here, and all the hand-placed
                // coordinates below are chosen inside this 0–16 by 0–10 range.
                AlgPlaneSpec plane = new AlgPlaneSpec();
                plane.XMin = 0f;
                plane.XMax = 16f;
                plane.YMin = 0f;
                // YMax of 10 leaves room above the top gridline at 8.2 for value labels and
                // captions, which reach as high as y = 9.4 in these stages.
                plane.YMax = 10f;
                plane.Width = 520f;
                plane.Height = 325f;
                plane.Zoom = 1.35f;
                plane.Geo = true;
                // Each row is one line: start x, start y, end x, end y, then a fifth value, then
                // five zeros. The fifth value is 7 for the axes, 6 for gridlines and 1 or 2 for
                // bar series. Each bar is four edges that run round its rectangle and close back
                // at the start corner. Gridlines end at x = 14.5, the same point as the x-axis.
                plane.Segments = new float[][]
                {
                        // axes
                        new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                        // gridlines on counts 1-4
                        new float[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                        // Apple 3
                        new float[] { 3.96f, 1.8f, 6.54f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.54f, 1.8f, 6.54f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.54f, 6.6f, 3.96f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3.96f, 6.6f, 3.96f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // Banana 2
                        new float[] { 7.65f, 1.8f, 10.24f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.24f, 1.8f, 10.24f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.24f, 5f, 7.65f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 7.65f, 5f, 7.65f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // Orange 1
                        new float[] { 11.35f, 1.8f, 13.94f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.94f, 1.8f, 13.94f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.94f, 3.4f, 11.35f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 11.35f, 3.4f, 11.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
                };
                // Each fill starts with the same fifth value as its bar outline, then 0.45, then
                // the four corners in the same order as the outline. Keep these corners equal to
                // the outline's rectangle so the fill lines up with the edges.
                plane.Polys = new float[][]
                {
                        new float[] { 1f, 0.45f, 3.96f, 1.8f, 6.54f, 1.8f, 6.54f, 6.6f, 3.96f, 6.6f },
                        new float[] { 1f, 0.45f, 7.65f, 1.8f, 10.24f, 1.8f, 10.24f, 5f, 7.65f, 5f },
                        new float[] { 1f, 0.45f, 11.35f, 1.8f, 13.94f, 1.8f, 13.94f, 3.4f, 11.35f, 3.4f }
                };
                // Order is the five tick values, then each bar's category name followed by its
                // value, then a caption. TextPos must list positions in exactly this order.
                plane.TextValues = new string[]
                {
                        "0", "1", "2", "3", "4", "Apple", "3", "Banana", "2", "Orange",
                        "1", "x-axis: categories"
                };
                // Each row gives x, y, a number that matches what it labels (6 for ticks, 7 for
                // category names, 2 for value labels), then 13 to 15. Tick labels sit at x = 2.4,
                // level with their gridlines. Category names sit at y = 1.2, under the baseline.
                // Value labels sit 0.5 above each bar top and are centred on the bar, e.g. Apple
                // at (3.96 + 6.54) / 2 = 5.25, y = 6.6 + 0.5 = 7.1. The caption goes last, at y =
                // 0.6.
                plane.TextPos = new float[][]
                {
                        new float[] { 2.4f, 1.8f, 6f, 13f },
                        new float[] { 2.4f, 3.4f, 6f, 13f },
                        new float[] { 2.4f, 5f, 6f, 13f },
                        new float[] { 2.4f, 6.6f, 6f, 13f },
                        new float[] { 2.4f, 8.2f, 6f, 13f },
                        new float[] { 5.25f, 1.2f, 7f, 14f },
                        new float[] { 5.25f, 7.1f, 2f, 15f },
                        new float[] { 8.95f, 1.2f, 7f, 14f },
                        new float[] { 8.95f, 5.5f, 2f, 15f },
                        new float[] { 12.65f, 1.2f, 7f, 14f },
                        new float[] { 12.65f, 3.9f, 2f, 15f },
                        new float[] { 8.7f, 0.6f, 2f, 14f }
                };

                // AlGraphChoice receives the heading, prompt, body, plane and options, then 0,
                // then two messages. The 0 is the position of the option that the first message
                // explains; the second message is the hint for any other pick. Reordering the
                // options means changing that index too.
                return LessonStageData.AlGraphChoice(
                        heading,
                        prompt,
                        body,
                        plane,
                        new string[]
                        {
                                "The categories being compared",
                                "The numeric scale",
                                "The title of the graph"
                        },
                        0,
                        "The x-axis lists the categories, like Apple, Banana, and Orange.",
                        "That describes the y-axis or the title, not the x-axis.");
        }

        // ── Practice 3 of 5 ─────────────────────────────────────────────
        // Consistency check between a bar graph and a table.
        private static LessonStageData Data8_7_5()
        {
                // Uses the same bar positions as the stage before, but the ticks count by 2, so
                // 1.6 plot units now stand for 2. Apple 4 reaches 1.8 + 2 × 1.6 = 5, Banana 2
                // reaches 3.4, and Orange 1 stops halfway to the first gridline at 2.6. The
                // table's 6 would sit at 6.6 but is never drawn; it appears only in the prompt and
                // caption.
                string heading = "PRACTICE 3 OF 5";
                string prompt = "This graph shows Apple = 4. The table says Apple = 6. What's wrong?";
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
                // Only the bar tops differ from the stage before. The Apple outline stops at 5,
                // one gridline short of where the table's value would put it.
                plane.Segments = new float[][]
                {
                        // axes — gridlines on the 2's to match the table's
                        // clean even readings (2, 4, 6, 8)
                        new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                        // Apple bar shows 4
                        new float[] { 3.96f, 1.8f, 6.54f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.54f, 1.8f, 6.54f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.54f, 5f, 3.96f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3.96f, 5f, 3.96f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // Banana 2, Orange 1
                        new float[] { 7.65f, 1.8f, 10.24f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.24f, 1.8f, 10.24f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.24f, 3.4f, 7.65f, 3.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 7.65f, 3.4f, 7.65f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 11.35f, 1.8f, 13.94f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.94f, 1.8f, 13.94f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.94f, 2.6f, 11.35f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 11.35f, 2.6f, 11.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
                };
                plane.Polys = new float[][]
                {
                        new float[] { 1f, 0.45f, 3.96f, 1.8f, 6.54f, 1.8f, 6.54f, 5f, 3.96f, 5f },
                        new float[] { 1f, 0.45f, 7.65f, 1.8f, 10.24f, 1.8f, 10.24f, 3.4f, 7.65f, 3.4f },
                        new float[] { 1f, 0.45f, 11.35f, 1.8f, 13.94f, 1.8f, 13.94f, 2.6f, 11.35f, 2.6f }
                };
                // The value above Apple reads 4 so it agrees with the drawn bar, not the table.
                // The last string is the caption, placed near the top of the plot at y = 9.4.
                plane.TextValues = new string[]
                {
                        "0", "2", "4", "6", "8", "Apple", "4", "Banana", "2", "Orange",
                        "1", "The graph shows Apple = 4, the table says Apple = 6"
                };
                plane.TextPos = new float[][]
                {
                        new float[] { 2.4f, 1.8f, 6f, 13f },
                        new float[] { 2.4f, 3.4f, 6f, 13f },
                        new float[] { 2.4f, 5f, 6f, 13f },
                        new float[] { 2.4f, 6.6f, 6f, 13f },
                        new float[] { 2.4f, 8.2f, 6f, 13f },
                        new float[] { 5.25f, 1.2f, 7f, 14f },
                        new float[] { 5.25f, 5.5f, 2f, 15f },
                        new float[] { 8.95f, 1.2f, 7f, 14f },
                        new float[] { 8.95f, 3.9f, 2f, 15f },
                        new float[] { 12.65f, 1.2f, 7f, 14f },
                        new float[] { 12.65f, 3.1f, 2f, 15f },
                        new float[] { 8f, 9.4f, 2f, 15f }
                };

                // Index 0 selects "The bar is too short", since the drawn 4 is below the table's
                // 6.
                return LessonStageData.AlGraphChoice(
                        heading,
                        prompt,
                        body,
                        plane,
                        new string[]
                        {
                                "The bar is too short and needs fixing",
                                "The bar is correct as is",
                                "The table cannot be trusted"
                        },
                        0,
                        "The Apple bar does not match the table and needs to be redrawn taller.",
                        "The bar height does not match the table, so something needs to change.");
        }

        /// <summary>
        /// Compares two class bars for one category on a 0–6 scale. Each count is 6.4 / 6 ≈ 1.067
        /// plot units, which gives gridlines at 2.87, 3.93, 5, 6.07, 7.13 and 8.2. Class A 5
        /// reaches 1.8 + 5 × 1.067 ≈ 7.13, and Class B 3 reaches 1.8 + 3 × 1.067 = 5.
        /// </summary>
        private static LessonStageData Data8_7_6()
        {
                string heading = "PRACTICE 4 OF 5";
                string prompt = "Class A chose Orange 5 times, Class B chose it 3 times. How many more for Class A?";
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
                // The two bars sit side by side with a 0.1 gap: 4.51–8.95 and 9.05–13.49. Class A
                // uses fifth value 2 and Class B uses 1, in both the bars and the legend swatches,
                // so each swatch must keep the number of the bar it names.
                plane.Segments = new float[][]
                {
                        // axes
                        new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                        // gridlines every 1 (0-6)
                        new float[] { 3f, 2.87f, 14.5f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 7.13f, 14.5f, 7.13f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                        // Orange, Class A bar = 5 (gold)
                        new float[] { 4.51f, 1.8f, 8.95f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 8.95f, 1.8f, 8.95f, 7.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 8.95f, 7.13f, 4.51f, 7.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 4.51f, 7.13f, 4.51f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        // Class B bar = 3
                        new float[] { 9.05f, 1.8f, 13.49f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.49f, 1.8f, 13.49f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 13.49f, 5f, 9.05f, 5f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.05f, 5f, 9.05f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // legend swatches
                        new float[] { 9f, 8.9f, 9.4f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.4f, 8.9f, 9.4f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.4f, 9.3f, 9f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9f, 9.3f, 9f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12f, 8.9f, 12.4f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.4f, 8.9f, 12.4f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.4f, 9.3f, 12f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12f, 9.3f, 12f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f }
                };
                // The bar fills use 0.45 and the two legend fills use 0.6. Each swatch is a 0.4 by
                // 0.4 square between y = 8.9 and 9.3.
                plane.Polys = new float[][]
                {
                        new float[] { 2f, 0.45f, 4.51f, 1.8f, 8.95f, 1.8f, 8.95f, 7.13f, 4.51f, 7.13f },
                        new float[] { 1f, 0.45f, 9.05f, 1.8f, 13.49f, 1.8f, 13.49f, 5f, 9.05f, 5f },
                        new float[] { 2f, 0.6f, 9f, 8.9f, 9.4f, 8.9f, 9.4f, 9.3f, 9f, 9.3f },
                        new float[] { 1f, 0.6f, 12f, 8.9f, 12.4f, 8.9f, 12.4f, 9.3f, 12f, 9.3f }
                };
                // Order is ticks 0 to 6, the axis title, the category name, the Class A value, the
                // Class B value, then the two legend names; TextPos follows the same order.
                plane.TextValues = new string[]
                {
                        "0", "1", "2", "3", "4", "5", "6", "votes", "Orange", "5", "3",
                        "Class A", "Class B"
                };
                // "votes" sits at x = 1, left of the tick labels. "Orange" is placed at 8.95,
                // where the two bars meet. The value labels are centred on their bars and sit 0.45
                // above the tops: (6.73, 7.58) and (11.27, 5.45). The legend names sit 1 unit
                // right of their swatches, at the swatch mid-height 9.1.
                plane.TextPos = new float[][]
                {
                        new float[] { 2.4f, 1.8f, 6f, 13f },
                        new float[] { 2.4f, 2.87f, 6f, 13f },
                        new float[] { 2.4f, 3.93f, 6f, 13f },
                        new float[] { 2.4f, 5f, 6f, 13f },
                        new float[] { 2.4f, 6.07f, 6f, 13f },
                        new float[] { 2.4f, 7.13f, 6f, 13f },
                        new float[] { 2.4f, 8.2f, 6f, 13f },
                        new float[] { 1f, 5f, 6f, 13f },
                        new float[] { 8.95f, 1.2f, 7f, 14f },
                        new float[] { 6.73f, 7.58f, 2f, 13f },
                        new float[] { 11.27f, 5.45f, 1f, 13f },
                        new float[] { 10.4f, 9.1f, 2f, 13f },
                        new float[] { 13.4f, 9.1f, 1f, 13f }
                };

                // Index 0 selects "2", since 5 − 3 = 2. The option "3" is Class B's own count.
                return LessonStageData.AlGraphChoice(
                        heading,
                        prompt,
                        body,
                        plane,
                        new string[]
                        {
                                "2",
                                "1",
                                "3"
                        },
                        0,
                        "5 minus 3 equals 2 more.",
                        "Subtract Class Bs count from Class As count.");
        }

        // ── Practice 5 of 5 ─────────────────────────────────────────────
        // Scale reading with a per-gridline value of 5.
        private static LessonStageData Data8_7_7()
        {
                // Uses the same gridline heights as the first practice stage, but labelled 0, 5,
                // 10, 15, 20, so one 1.6-unit step stands for 5. The single bar tops out at 6.6,
                // the third gridline, which reads 15.
                string heading = "PRACTICE 5 OF 5";
                string prompt = "On a graph where each gridline = 5, a bar reaches 3 gridlines up. What value is that?";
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
                // With only one bar, its outline spans most of the x-axis, from 5.06 to 12.83.
                plane.Segments = new float[][]
                {
                        // axes
                        new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                        // gridlines scaled by 5: 5, 10, 15, 20
                        new float[] { 3f, 3.4f, 14.5f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 6.6f, 14.5f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                        // bar reaching 3 gridlines (15)
                        new float[] { 5.06f, 1.8f, 12.83f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.83f, 1.8f, 12.83f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.83f, 6.6f, 5.06f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 5.06f, 6.6f, 5.06f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f }
                };
                // The fill uses the same corners as the outline, so its centre is about (5.06 +
                // 12.83) / 2 ≈ 8.95, where both of its labels are placed.
                plane.Polys = new float[][]
                {
                        new float[] { 1f, 0.45f, 5.06f, 1.8f, 12.83f, 1.8f, 12.83f, 6.6f, 5.06f, 6.6f }
                };
                // The "15" above the bar shows the answer on the graph itself. The step of 5 is
                // given both by the tick labels and by the caption.
                plane.TextValues = new string[]
                {
                        "0", "5", "10", "15", "20", "Bar", "15", "Each gridline = 5 — the bar reaches 3 gridlines"
                };
                plane.TextPos = new float[][]
                {
                        new float[] { 2.4f, 1.8f, 6f, 13f },
                        new float[] { 2.4f, 3.4f, 6f, 13f },
                        new float[] { 2.4f, 5f, 6f, 13f },
                        new float[] { 2.4f, 6.6f, 6f, 13f },
                        new float[] { 2.4f, 8.2f, 6f, 13f },
                        new float[] { 8.95f, 1.2f, 7f, 14f },
                        new float[] { 8.95f, 7.1f, 2f, 15f },
                        new float[] { 8f, 9.4f, 2f, 15f }
                };

                // Index 0 selects "15" = 3 × 5. The option "3" is the raw gridline count, and "10"
                // is the value of two gridlines.
                return LessonStageData.AlGraphChoice(
                        heading,
                        prompt,
                        body,
                        plane,
                        new string[]
                        {
                                "15",
                                "3",
                                "10"
                        },
                        0,
                        "3 gridlines times 5 per line equals 15.",
                        "Multiply the number of gridlines by the value each line represents.");
        }

        // ── Lab 8.8, try-it ─────────────────────────────────────────────
        // Three more Class B votes widen the gap from 3 to 6.
        private static LessonStageData Data8_8_1()
        {
                // Unlike the choice stages, the plane is built with an object initialiser and gets
                // no segments, fills or text, so this method draws no bars itself. The 12 at the
                // start of the float array matches the value the prompt asks the learner to slide
                // to. The int array holds 9, 12, 9, and the last argument is passed as null.
                return LessonStageData.AlGeoLab(
                        "TRY IT",
                        "What if three more Class B students pick basketball? " +
                        "Slide to 12 and watch the gap grow.",
                        new AlgPlaneSpec
                        {
                                XMin = 0f,
                                XMax = 16f,
                                YMin = 0f,
                                YMax = 10f,
                                Width = 520f,
                                Height = 325f,
                                Zoom = 1.35f,
                                Geo = true
                        },
                        30,
                        1,
                        0,
                        new[] { 12f, 0f, 0f },
                        new[] { 9, 12, 9, 0, 0, 0 },
                        "The gap between the bars grew from 3 to 6!",
                        null);
        }

        /// <summary>
        /// Shows six bars in three sport pairs on a 0–12 scale counted in 2s, so each vote is 6.4 /
        /// 12 ≈ 0.533 plot units. Soccer 8 and 5 reach 6.07 and 4.47, basketball 6 and 9 reach 5
        /// and 6.6, and tennis 3 and 4 reach 3.4 and 3.93. Only the Class A soccer bar is asked
        /// about.
        /// </summary>
        private static LessonStageData Data8_8_2()
        {
                string heading = "CHECK";
                string prompt = "Class A voted for soccer 8 times, and Class B voted 5 times. How many Class A students chose soccer?";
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
                // Each pair is two bars 1.48 wide and 0.1 apart, Class A (fifth value 2) on the
                // left and Class B (fifth value 1) on the right. The pairs start at x = 3.77, 7.47
                // and 11.17. The legend swatches repeat the Orange comparison stage's exactly.
                plane.Segments = new float[][]
                {
                        // axes
                        new float[] { 3f, 1.8f, 3f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 1.8f, 14.5f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                        // gridlines on even numbers
                        new float[] { 3f, 2.87f, 14.5f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 3.93f, 14.5f, 3.93f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 5f, 14.5f, 5f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 6.07f, 14.5f, 6.07f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 7.13f, 14.5f, 7.13f, 6f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3f, 8.2f, 14.5f, 8.2f, 6f, 0f, 0f, 0f, 0f, 0f },
                        // soccer pair
                        new float[] { 3.77f, 1.8f, 5.25f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 5.25f, 1.8f, 5.25f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 5.25f, 6.07f, 3.77f, 6.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 3.77f, 6.07f, 3.77f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 5.35f, 1.8f, 6.83f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.83f, 1.8f, 6.83f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 6.83f, 4.47f, 5.35f, 4.47f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 5.35f, 4.47f, 5.35f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // basketball pair
                        new float[] { 7.47f, 1.8f, 8.95f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 8.95f, 1.8f, 8.95f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 8.95f, 5f, 7.47f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 7.47f, 5f, 7.47f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.05f, 1.8f, 10.53f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.53f, 1.8f, 10.53f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 10.53f, 6.6f, 9.05f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.05f, 6.6f, 9.05f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // tennis pair
                        new float[] { 11.17f, 1.8f, 12.65f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.65f, 1.8f, 12.65f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.65f, 3.4f, 11.17f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 11.17f, 3.4f, 11.17f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.75f, 1.8f, 14.23f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 14.23f, 1.8f, 14.23f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 14.23f, 3.93f, 12.75f, 3.93f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.75f, 3.93f, 12.75f, 1.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                        // legend swatches
                        new float[] { 9f, 8.9f, 9.4f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.4f, 8.9f, 9.4f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9.4f, 9.3f, 9f, 9.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 9f, 9.3f, 9f, 8.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12f, 8.9f, 12.4f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.4f, 8.9f, 12.4f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12.4f, 9.3f, 12f, 9.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                        new float[] { 12f, 9.3f, 12f, 8.9f, 1f, 0f, 0f, 0f, 0f, 0f }
                };
                // Fills follow the outline order, Class A then Class B for each sport, then the
                // two legend swatches at 0.6.
                plane.Polys = new float[][]
                {
                        new float[] { 2f, 0.45f, 3.77f, 1.8f, 5.25f, 1.8f, 5.25f, 6.07f, 3.77f, 6.07f },
                        new float[] { 1f, 0.45f, 5.35f, 1.8f, 6.83f, 1.8f, 6.83f, 4.47f, 5.35f, 4.47f },
                        new float[] { 2f, 0.45f, 7.47f, 1.8f, 8.95f, 1.8f, 8.95f, 5f, 7.47f, 5f },
                        new float[] { 1f, 0.45f, 9.05f, 1.8f, 10.53f, 1.8f, 10.53f, 6.6f, 9.05f, 6.6f },
                        new float[] { 2f, 0.45f, 11.17f, 1.8f, 12.65f, 1.8f, 12.65f, 3.4f, 11.17f, 3.4f },
                        new float[] { 1f, 0.45f, 12.75f, 1.8f, 14.23f, 1.8f, 14.23f, 3.93f, 12.75f, 3.93f },
                        new float[] { 2f, 0.6f, 9f, 8.9f, 9.4f, 8.9f, 9.4f, 9.3f, 9f, 9.3f },
                        new float[] { 1f, 0.6f, 12f, 8.9f, 12.4f, 8.9f, 12.4f, 9.3f, 12f, 9.3f }
                };
                // After the ticks and the axis title, each sport adds its name, then the Class A
                // value, then the Class B value. So Basketball lists 6 before 9, even though the
                // Class B bar is taller.
                plane.TextValues = new string[]
                {
                        "0", "2", "4", "6", "8", "10", "12", "votes",
                        "Soccer", "8", "5", "Basketball", "6", "9", "Tennis", "3", "4",
                        "Class A", "Class B"
                };
                // Sport names sit at y = 1.2 on each Class A bar's right edge (5.25, 8.95, 12.65).
                // Each value label is centred on its bar, 0.45 above the top: soccer A is at
                // ((3.77 + 5.25) / 2, 6.07 + 0.45) = (4.51, 6.52).
                plane.TextPos = new float[][]
                {
                        new float[] { 2.4f, 1.8f, 6f, 13f },
                        new float[] { 2.4f, 2.87f, 6f, 13f },
                        new float[] { 2.4f, 3.93f, 6f, 13f },
                        new float[] { 2.4f, 5f, 6f, 13f },
                        new float[] { 2.4f, 6.07f, 6f, 13f },
                        new float[] { 2.4f, 7.13f, 6f, 13f },
                        new float[] { 2.4f, 8.2f, 6f, 13f },
                        new float[] { 1f, 5f, 6f, 13f },
                        new float[] { 5.25f, 1.2f, 7f, 14f },
                        new float[] { 4.51f, 6.52f, 2f, 13f },
                        new float[] { 6.09f, 4.92f, 1f, 13f },
                        new float[] { 8.95f, 1.2f, 7f, 14f },
                        new float[] { 8.21f, 5.45f, 2f, 13f },
                        new float[] { 9.79f, 7.05f, 1f, 13f },
                        new float[] { 12.65f, 1.2f, 7f, 14f },
                        new float[] { 11.91f, 3.85f, 2f, 13f },
                        new float[] { 13.49f, 4.38f, 1f, 13f },
                        new float[] { 10.4f, 9.1f, 2f, 13f },
                        new float[] { 13.4f, 9.1f, 1f, 13f }
                };

                // Index 0 selects "8", the gold Class A soccer bar. "5" is the Class B soccer bar
                // beside it, and "6" is Class A basketball.
                return LessonStageData.AlGraphChoice(
                        heading,
                        prompt,
                        body,
                        plane,
                        new string[]
                        {
                                "8",
                                "5",
                                "6"
                        },
                        0,
                        "The Class A soccer bar reaches 8.",
                        "Look at the Class A bar (gold) for soccer.");
        }
}
