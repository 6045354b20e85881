/*
 * Builds the complex-number addition and matrix-basics stages as static factory methods on
 * SlimeBlobClickHandler, each returning a new LessonStageData. Most stages go through
 * LessonStageData.AlGraphChoice, which pairs a prompt and a drawn AlgPlaneSpec scene with three
 * answer strings, the number 0, a success message and a closing string. The two lab stages use
 * AlGeoLab with AlMode.MatrixBuilder instead. Every scene uses the same 16 by 10 plane at 520 by
 * 325 with zoom 1.35 and Geo set, so coordinates can be compared across stages. The methods share
 * no state, and each call allocates its own arrays.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler
{
    /// <summary>
    /// The complex plane is built from segments: thirteen vertical and eight horizontal grid lines
    /// about 0.967 apart, then a style-0 real axis at y 2.48 and a style-5 imaginary axis at x
    /// 6.07, which puts the origin at (6.07, 2.48). The point (11.87, 3.45) is 5.8 right of and
    /// 0.97 above the origin, six steps right and one up, so it stands for 6 + 1i. The point (4.13,
    /// 6.35) is two steps left and four up, so it stands for −2 + 4i. The four segments ending in 1
    /// run from each point to the two axes. Each point label sits half a unit above its point. The
    /// "Real" label sits just past the right end of the axis, at x 13.8.
    /// </summary>
    private static LessonStageData Adv10_1_6() =>
        LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "(6 + 1i) + (−2 + 4i) = ?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Points = new float[][] { new float[] {11.87f,3.45f,2,0}, new float[] {4.13f,6.35f,2,0} },
            Segments = new float[][] {
                new float[] {2.2f,1.52f,2.2f,8.28f,6,0,0,0,0,0}, new float[] {3.17f,1.52f,3.17f,8.28f,6,0,0,0,0,0}, new float[] {4.13f,1.52f,4.13f,8.28f,6,0,0,0,0,0}, new float[] {5.1f,1.52f,5.1f,8.28f,6,0,0,0,0,0}, new float[] {6.07f,1.52f,6.07f,8.28f,6,0,0,0,0,0}, new float[] {7.03f,1.52f,7.03f,8.28f,6,0,0,0,0,0}, new float[] {8f,1.52f,8f,8.28f,6,0,0,0,0,0}, new float[] {8.97f,1.52f,8.97f,8.28f,6,0,0,0,0,0}, new float[] {9.93f,1.52f,9.93f,8.28f,6,0,0,0,0,0}, new float[] {10.9f,1.52f,10.9f,8.28f,6,0,0,0,0,0}, new float[] {11.87f,1.52f,11.87f,8.28f,6,0,0,0,0,0}, new float[] {12.83f,1.52f,12.83f,8.28f,6,0,0,0,0,0}, new float[] {13.8f,1.52f,13.8f,8.28f,6,0,0,0,0,0}, new float[] {2.2f,1.52f,13.8f,1.52f,6,0,0,0,0,0}, new float[] {2.2f,2.48f,13.8f,2.48f,6,0,0,0,0,0}, new float[] {2.2f,3.45f,13.8f,3.45f,6,0,0,0,0,0}, new float[] {2.2f,4.42f,13.8f,4.42f,6,0,0,0,0,0}, new float[] {2.2f,5.38f,13.8f,5.38f,6,0,0,0,0,0}, new float[] {2.2f,6.35f,13.8f,6.35f,6,0,0,0,0,0}, new float[] {2.2f,7.32f,13.8f,7.32f,6,0,0,0,0,0}, new float[] {2.2f,8.28f,13.8f,8.28f,6,0,0,0,0,0}, new float[] {2.2f,2.48f,13.8f,2.48f,0,0,0,0,0,0}, new float[] {6.07f,1.52f,6.07f,8.28f,5,0,0,0,0,0},
                new float[] {11.87f,2.48f,11.87f,3.45f,2,0,0,0,0,1}, new float[] {6.07f,3.45f,11.87f,3.45f,2,0,0,0,0,1},
                new float[] {4.13f,2.48f,4.13f,6.35f,2,0,0,0,0,1}, new float[] {6.07f,6.35f,4.13f,6.35f,2,0,0,0,0,1},
            },
            TextValues = new string[] { "Real", "Imaginary", "6 + 1i", "−2 + 4i", "(6 + 1i) + (−2 + 4i) = ?" },
            TextPos = new float[][] { new float[] {14.35f,2.48f,0,13}, new float[] {7.07f,7.98f,5,13}, new float[] {10.87f,3.95f,2,15}, new float[] {5.13f,6.85f,2,15}, new float[] {8,9.5f,2,15} } },
        new[] {"4 + 5i","8 + 5i","4 + 3i"}, 0,
        "Correct! Add reals: 6+(−2)=4. Add imaginaries: 1+4=5. Result: 4 + 5i.",
        "");

    /// <summary>
    /// Uses the same layout as the previous stage on a tighter grid of eleven vertical and ten
    /// horizontal lines about 0.867 apart, with the origin at (8, 1.87). The point (5.4, 7.93) is
    /// 2.6 left and 6.06 up, three steps left and seven up, giving −3 + 7i. The point (10.6, 3.6)
    /// is three steps right and two up, giving 3 + 2i. The first option, 0 + 9i, is the one the
    /// success text derives, and −6 + 9i tests subtracting the real parts instead of adding them.
    /// </summary>
    private static LessonStageData Adv10_1_7() =>
        LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "(−3 + 7i) + (3 + 2i) = ?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Points = new float[][] { new float[] {5.4f,7.93f,2,0}, new float[] {10.6f,3.6f,2,0} },
            Segments = new float[][] {
                new float[] {3.67f,1f,3.67f,8.8f,6,0,0,0,0,0}, new float[] {4.53f,1f,4.53f,8.8f,6,0,0,0,0,0}, new float[] {5.4f,1f,5.4f,8.8f,6,0,0,0,0,0}, new float[] {6.27f,1f,6.27f,8.8f,6,0,0,0,0,0}, new float[] {7.13f,1f,7.13f,8.8f,6,0,0,0,0,0}, new float[] {8f,1f,8f,8.8f,6,0,0,0,0,0}, new float[] {8.87f,1f,8.87f,8.8f,6,0,0,0,0,0}, new float[] {9.73f,1f,9.73f,8.8f,6,0,0,0,0,0}, new float[] {10.6f,1f,10.6f,8.8f,6,0,0,0,0,0}, new float[] {11.47f,1f,11.47f,8.8f,6,0,0,0,0,0}, new float[] {12.33f,1f,12.33f,8.8f,6,0,0,0,0,0}, new float[] {3.67f,1f,12.33f,1f,6,0,0,0,0,0}, new float[] {3.67f,1.87f,12.33f,1.87f,6,0,0,0,0,0}, new float[] {3.67f,2.73f,12.33f,2.73f,6,0,0,0,0,0}, new float[] {3.67f,3.6f,12.33f,3.6f,6,0,0,0,0,0}, new float[] {3.67f,4.47f,12.33f,4.47f,6,0,0,0,0,0}, new float[] {3.67f,5.33f,12.33f,5.33f,6,0,0,0,0,0}, new float[] {3.67f,6.2f,12.33f,6.2f,6,0,0,0,0,0}, new float[] {3.67f,7.07f,12.33f,7.07f,6,0,0,0,0,0}, new float[] {3.67f,7.93f,12.33f,7.93f,6,0,0,0,0,0}, new float[] {3.67f,8.8f,12.33f,8.8f,6,0,0,0,0,0}, new float[] {3.67f,1.87f,12.33f,1.87f,0,0,0,0,0,0}, new float[] {8f,1f,8f,8.8f,5,0,0,0,0,0},
                new float[] {5.4f,1.87f,5.4f,7.93f,2,0,0,0,0,1}, new float[] {8f,7.93f,5.4f,7.93f,2,0,0,0,0,1},
                new float[] {10.6f,1.87f,10.6f,3.6f,2,0,0,0,0,1}, new float[] {8f,3.6f,10.6f,3.6f,2,0,0,0,0,1},
            },
            TextValues = new string[] { "Real", "Imaginary", "−3 + 7i", "3 + 2i", "(−3 + 7i) + (3 + 2i) = ?" },
            TextPos = new float[][] { new float[] {12.88f,1.87f,0,13}, new float[] {9f,8.5f,5,13}, new float[] {6.4f,8.43f,2,15}, new float[] {11.6f,4.1f,2,15}, new float[] {8,9.5f,2,15} } },
        new[] {"0 + 9i","−6 + 9i","0 + 5i"}, 0,
        "Correct! Add reals: −3+3=0. Add imaginaries: 7+2=9. Result: 0 + 9i.",
        "");

    /// <summary>
    /// The plane spec carries no segments or text. The first two values of the float array, 3 and
    /// 2, match the 3 rows and 2 columns the prompt asks for. The closing string restates the
    /// rows-first rule, and the last argument is null.
    /// </summary>
    private static LessonStageData Adv10_2_1() =>
        LessonStageData.AlGeoLab("TRY IT",
            "Build a matrix with 3 rows and 2 columns. Rows always come first when you write the dimension.",
            new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true },
            AlMode.MatrixBuilder, AlOp.Add, 0, new float[] {3, 2, 0}, new[] {1,4,1, 1,4,1},
            "3 rows × 2 columns = a 3 × 2 matrix. Rows first, then columns!", null);

    /// <summary>
    /// Draws a 2 × 3 matrix. Each bracket is three style-7 segments: a vertical bar at x 5.93 or
    /// 10.07 spanning y 3.7 to 6.3, plus two 0.2-long serifs pointing inward. Entries sit on a 1.3
    /// grid centred at x 8, with columns at 6.7, 8 and 9.3 and rows at 5.65 and 4.35, so the
    /// brackets clear the outer entries by 0.77 across and 0.65 vertically. TextValues and TextPos
    /// both hold twelve entries. The first six place 2 5 1 over 7 3 4, the row labels sit left at x
    /// 4.75, and the column labels sit above at y 7.
    /// </summary>
    private static LessonStageData Adv10_2_2() =>
        LessonStageData.AlGraphChoice("CHECK", "What order do we always use when writing a matrix's dimensions?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {5.93f,3.7f,5.93f,6.3f,7,0,0,0,0,0},
                new float[] {5.93f,6.3f,6.13f,6.3f,7,0,0,0,0,0},
                new float[] {5.93f,3.7f,6.13f,3.7f,7,0,0,0,0,0},
                new float[] {10.07f,3.7f,10.07f,6.3f,7,0,0,0,0,0},
                new float[] {10.07f,6.3f,9.87f,6.3f,7,0,0,0,0,0},
                new float[] {10.07f,3.7f,9.87f,3.7f,7,0,0,0,0,0},
            },
            TextValues = new string[] { "2", "5", "1", "7", "3", "4", "row 1", "row 2", "col 1", "col 2", "col 3", "Rows go across, columns go down" },
            TextPos = new float[][] {
                new float[] {6.7f,5.65f,7,24}, new float[] {8f,5.65f,7,24}, new float[] {9.3f,5.65f,7,24},
                new float[] {6.7f,4.35f,7,24}, new float[] {8f,4.35f,7,24}, new float[] {9.3f,4.35f,7,24},
                new float[] {4.75f,5.65f,0,15}, new float[] {4.75f,4.35f,0,15},
                new float[] {6.7f,7f,5,15}, new float[] {8f,7f,5,15}, new float[] {9.3f,7f,5,15},
                new float[] {8,9.3f,2,15},
            } },
        new[] {"Rows × columns","Columns × rows","Either order works"}, 0,
        "Correct! Always rows first, then columns.",
        "Think back to how we labeled the 2×3 grid earlier.");

    /// <summary>
    /// Keeps the bracket and 1.3-spacing layout of the check stage and adds a third row. The rows
    /// sit at 6.3, 5 and 3.7, and the bracket bars run from 3.05 to 6.95, keeping the 0.65 vertical
    /// margin. The nine values are placed row by row, so the drawn matrix matches the rows named in
    /// the prompt. The first option, 3 × 3, is the one the success text names.
    /// </summary>
    private static LessonStageData Adv10_2_3() =>
        LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A matrix has rows (3, 0, 1), (8, 4, 2) and (5, 9, 6). What is its dimension?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {5.93f,3.05f,5.93f,6.95f,7,0,0,0,0,0},
                new float[] {5.93f,6.95f,6.13f,6.95f,7,0,0,0,0,0},
                new float[] {5.93f,3.05f,6.13f,3.05f,7,0,0,0,0,0},
                new float[] {10.07f,3.05f,10.07f,6.95f,7,0,0,0,0,0},
                new float[] {10.07f,6.95f,9.87f,6.95f,7,0,0,0,0,0},
                new float[] {10.07f,3.05f,9.87f,3.05f,7,0,0,0,0,0},
            },
            TextValues = new string[] { "3", "0", "1", "8", "4", "2", "5", "9", "6", "What is its dimension?" },
            TextPos = new float[][] {
                new float[] {6.7f,6.3f,7,24}, new float[] {8f,6.3f,7,24}, new float[] {9.3f,6.3f,7,24},
                new float[] {6.7f,5f,7,24}, new float[] {8f,5f,7,24}, new float[] {9.3f,5f,7,24},
                new float[] {6.7f,3.7f,7,24}, new float[] {8f,3.7f,7,24}, new float[] {9.3f,3.7f,7,24},
                new float[] {8,8.6f,2,15},
            } },
        new[] {"3 × 3","3 × 1","1 × 3"}, 0,
        "Correct! 3 rows and 3 columns makes it a 3 × 3 matrix.",
        "Count the rows top-to-bottom, then the columns left-to-right.");

    /// <summary>
    /// Shows a 3 × 3 grid of cells instead of numbers. Each cell is 1.22 wide with a 0.08 gap, and
    /// the block spans x 6.09 to 9.91 and y 3.09 to 6.91, so it is centred on (8, 5). Every cell is
    /// drawn twice: four style-1 segments trace its outline, and a Polys entry starting 1, 0.35
    /// lists the same corners in the order bottom-left, bottom-right, top-right, top-left. A change
    /// to a cell must be made in both the segments and the matching poly for them to stay aligned.
    /// </summary>
    private static LessonStageData Adv10_2_4() =>
        LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A matrix with 3 rows and 3 columns is called a...", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {6.09f,5.69f,7.31f,5.69f,1,0,0,0,0,0}, new float[] {7.31f,5.69f,7.31f,6.91f,1,0,0,0,0,0}, new float[] {7.31f,6.91f,6.09f,6.91f,1,0,0,0,0,0}, new float[] {6.09f,6.91f,6.09f,5.69f,1,0,0,0,0,0},
                new float[] {7.39f,5.69f,8.61f,5.69f,1,0,0,0,0,0}, new float[] {8.61f,5.69f,8.61f,6.91f,1,0,0,0,0,0}, new float[] {8.61f,6.91f,7.39f,6.91f,1,0,0,0,0,0}, new float[] {7.39f,6.91f,7.39f,5.69f,1,0,0,0,0,0},
                new float[] {8.69f,5.69f,9.91f,5.69f,1,0,0,0,0,0}, new float[] {9.91f,5.69f,9.91f,6.91f,1,0,0,0,0,0}, new float[] {9.91f,6.91f,8.69f,6.91f,1,0,0,0,0,0}, new float[] {8.69f,6.91f,8.69f,5.69f,1,0,0,0,0,0},
                new float[] {6.09f,4.39f,7.31f,4.39f,1,0,0,0,0,0}, new float[] {7.31f,4.39f,7.31f,5.61f,1,0,0,0,0,0}, new float[] {7.31f,5.61f,6.09f,5.61f,1,0,0,0,0,0}, new float[] {6.09f,5.61f,6.09f,4.39f,1,0,0,0,0,0},
                new float[] {7.39f,4.39f,8.61f,4.39f,1,0,0,0,0,0}, new float[] {8.61f,4.39f,8.61f,5.61f,1,0,0,0,0,0}, new float[] {8.61f,5.61f,7.39f,5.61f,1,0,0,0,0,0}, new float[] {7.39f,5.61f,7.39f,4.39f,1,0,0,0,0,0},
                new float[] {8.69f,4.39f,9.91f,4.39f,1,0,0,0,0,0}, new float[] {9.91f,4.39f,9.91f,5.61f,1,0,0,0,0,0}, new float[] {9.91f,5.61f,8.69f,5.61f,1,0,0,0,0,0}, new float[] {8.69f,5.61f,8.69f,4.39f,1,0,0,0,0,0},
                new float[] {6.09f,3.09f,7.31f,3.09f,1,0,0,0,0,0}, new float[] {7.31f,3.09f,7.31f,4.31f,1,0,0,0,0,0}, new float[] {7.31f,4.31f,6.09f,4.31f,1,0,0,0,0,0}, new float[] {6.09f,4.31f,6.09f,3.09f,1,0,0,0,0,0},
                new float[] {7.39f,3.09f,8.61f,3.09f,1,0,0,0,0,0}, new float[] {8.61f,3.09f,8.61f,4.31f,1,0,0,0,0,0}, new float[] {8.61f,4.31f,7.39f,4.31f,1,0,0,0,0,0}, new float[] {7.39f,4.31f,7.39f,3.09f,1,0,0,0,0,0},
                new float[] {8.69f,3.09f,9.91f,3.09f,1,0,0,0,0,0}, new float[] {9.91f,3.09f,9.91f,4.31f,1,0,0,0,0,0}, new float[] {9.91f,4.31f,8.69f,4.31f,1,0,0,0,0,0}, new float[] {8.69f,4.31f,8.69f,3.09f,1,0,0,0,0,0},
            },
            Polys = new float[][] {
                new float[] {1,0.35f,6.09f,5.69f,7.31f,5.69f,7.31f,6.91f,6.09f,6.91f},
                new float[] {1,0.35f,7.39f,5.69f,8.61f,5.69f,8.61f,6.91f,7.39f,6.91f},
                new float[] {1,0.35f,8.69f,5.69f,9.91f,5.69f,9.91f,6.91f,8.69f,6.91f},
                new float[] {1,0.35f,6.09f,4.39f,7.31f,4.39f,7.31f,5.61f,6.09f,5.61f},
                new float[] {1,0.35f,7.39f,4.39f,8.61f,4.39f,8.61f,5.61f,7.39f,5.61f},
                new float[] {1,0.35f,8.69f,4.39f,9.91f,4.39f,9.91f,5.61f,8.69f,5.61f},
                new float[] {1,0.35f,6.09f,3.09f,7.31f,3.09f,7.31f,4.31f,6.09f,4.31f},
                new float[] {1,0.35f,7.39f,3.09f,8.61f,3.09f,8.61f,4.31f,7.39f,4.31f},
                new float[] {1,0.35f,8.69f,3.09f,9.91f,3.09f,9.91f,4.31f,8.69f,4.31f},
            },
            TextValues = new string[] { "A grid with equal rows and columns" },
            TextPos = new float[][] { new float[] {8,8.9f,2,15} } },
        new[] {"Square matrix","Row matrix","Column matrix"}, 0,
        "Correct! Equal rows and columns make a square matrix.",
        "A square matrix has the same number of rows and columns.");

    /// <summary>
    /// Places two columns at x 7.35 and 8.65, again 1.3 apart around x 8, and three rows at 6.3, 5
    /// and 3.7. The brackets at 6.58 and 9.42 keep the 0.77 clearance from the outer columns. The
    /// values run row by row, 1 2 / 3 4 / 5 6, so the answer is 3 × 2, and the swapped 2 × 3 is
    /// offered as a wrong choice.
    /// </summary>
    private static LessonStageData Adv10_2_5() =>
        LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "What is the dimension of the matrix with rows (1, 2), (3, 4) and (5, 6)?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {6.58f,3.05f,6.58f,6.95f,7,0,0,0,0,0}, new float[] {6.58f,6.95f,6.78f,6.95f,7,0,0,0,0,0}, new float[] {6.58f,3.05f,6.78f,3.05f,7,0,0,0,0,0}, new float[] {9.42f,3.05f,9.42f,6.95f,7,0,0,0,0,0}, new float[] {9.42f,6.95f,9.22f,6.95f,7,0,0,0,0,0}, new float[] {9.42f,3.05f,9.22f,3.05f,7,0,0,0,0,0},
            },
            TextValues = new string[] { "1", "2", "3", "4", "5", "6", "What is its dimension?" },
            TextPos = new float[][] { new float[] {7.35f,6.3f,7,24}, new float[] {8.65f,6.3f,7,24}, new float[] {7.35f,5f,7,24}, new float[] {8.65f,5f,7,24}, new float[] {7.35f,3.7f,7,24}, new float[] {8.65f,3.7f,7,24}, new float[] {8,8.6f,2,15} } },
        new[] {"3 × 2","2 × 3","3 × 3"}, 0,
        "Correct! 3 rows and 2 columns makes it 3 × 2.",
        "Count the rows first, then the columns.");

    /// <summary>
    /// Draws a single row at y 5 with four columns at 6.05, 7.35, 8.65 and 9.95, which centre on x
    /// 8. The bracket bars at 5.28 and 10.72 span only 4.35 to 5.65, the 0.65 margin around one
    /// row. The first option, 1 × 4, is the one the success text names, and 4 × 1 tests the
    /// rows-first order.
    /// </summary>
    private static LessonStageData Adv10_2_6() =>
        LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What is the dimension of the matrix [9 4 7 2], a single row?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {5.28f,4.35f,5.28f,5.65f,7,0,0,0,0,0}, new float[] {5.28f,5.65f,5.48f,5.65f,7,0,0,0,0,0}, new float[] {5.28f,4.35f,5.48f,4.35f,7,0,0,0,0,0}, new float[] {10.72f,4.35f,10.72f,5.65f,7,0,0,0,0,0}, new float[] {10.72f,5.65f,10.52f,5.65f,7,0,0,0,0,0}, new float[] {10.72f,4.35f,10.52f,4.35f,7,0,0,0,0,0},
            },
            TextValues = new string[] { "9", "4", "7", "2", "What is its dimension?" },
            TextPos = new float[][] { new float[] {6.05f,5f,7,24}, new float[] {7.35f,5f,7,24}, new float[] {8.65f,5f,7,24}, new float[] {9.95f,5f,7,24}, new float[] {8,8.6f,2,15} } },
        new[] {"1 × 4","4 × 1","1 × 1"}, 0,
        "Correct! 1 row and 4 columns makes it 1 × 4.",
        "Count the rows first, then the columns.");

    /// <summary>
    /// Reuses the two column positions of the 3 × 2 stage with only two rows, at 5.65 and 4.35. The
    /// brackets run from 3.7 to 6.3, the same vertical extent as the check stage. The values 2 1 /
    /// 0 5 form the 2 × 2 square matrix the success text names.
    /// </summary>
    private static LessonStageData Adv10_2_7() =>
        LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "What is the dimension of the matrix with rows (2, 1) and (0, 5)?", "", new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true,
            Segments = new float[][] {
                new float[] {6.58f,3.7f,6.58f,6.3f,7,0,0,0,0,0}, new float[] {6.58f,6.3f,6.78f,6.3f,7,0,0,0,0,0}, new float[] {6.58f,3.7f,6.78f,3.7f,7,0,0,0,0,0}, new float[] {9.42f,3.7f,9.42f,6.3f,7,0,0,0,0,0}, new float[] {9.42f,6.3f,9.22f,6.3f,7,0,0,0,0,0}, new float[] {9.42f,3.7f,9.22f,3.7f,7,0,0,0,0,0},
            },
            TextValues = new string[] { "2", "1", "0", "5", "What is its dimension?" },
            TextPos = new float[][] { new float[] {7.35f,5.65f,7,24}, new float[] {8.65f,5.65f,7,24}, new float[] {7.35f,4.35f,7,24}, new float[] {8.65f,4.35f,7,24}, new float[] {8,8.6f,2,15} } },
        new[] {"2 × 2","1 × 2","2 × 1"}, 0,
        "Correct! 2 rows and 2 columns makes it a 2 × 2 square matrix.",
        "Count the rows first, then the columns.");

    /// <summary>
    /// Opens the matrix builder again with a plane spec that has no shapes. This time it passes
    /// AlOp.Multiply, the float array 0, 0, 0 and the integer array 0, 2, 0, 1, 6, 2. The prompt
    /// covers add, subtract and scalar multiply, and the final string sums up how each result entry
    /// is formed.
    /// </summary>
    private static LessonStageData Adv10_3_1() =>
        LessonStageData.AlGeoLab("TRY IT",
            "Try all three operations: add, subtract, and multiply by a scalar k. Watch how each entry of the result is built.",
            new AlgPlaneSpec { XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true },
            AlMode.MatrixBuilder, AlOp.Multiply, 0, new float[] {0,0,0}, new[] {0,2,0, 1,6,2},
            "Add and subtract match positions; the scalar multiplies every entry!", null);
}
