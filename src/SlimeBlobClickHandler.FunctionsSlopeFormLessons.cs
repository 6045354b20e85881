/*
 * Supplies four static builders for the slope lessons of the functions course. Each builder
 * returns a freshly allocated array of LessonStageData, in the order the stages appear. Each array
 * opens with a Teach stage and closes with a Complete stage, with interactive stages made by the
 * class's factory methods in between. The builders read no fields and share no state, so they can
 * be called in any order and as often as needed. Each AlgPlaneSpec sets its axis ranges, size and
 * zoom, and can also carry points, lines and a rise/run triangle.
 */
using System;
using System.Runtime.InteropServices;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    /// <summary>
    /// Builds the two-point slope lesson: a Teach stage, a TRY IT stage, a CHECK stage, five
    /// practice stages and a Complete stage. In each AlGraphChoice call, the int after the options
    /// is the zero-based index of the correct option; here it is always 0. The feedback string
    /// comes next, then the hint; TRY IT passes an empty hint. The Lines entries that start with 1
    /// hold the slope and y-intercept next. For example, (−2, 5) and (2, −3) give −8/4 = −2 and b =
    /// 5 − (−2)(−2) = 1, which matches {1, −2, 1}. The Triangle {1, 2, 4, 8} spans the two plotted
    /// points, a run of 3 and a rise of 6.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FunctionsL12() {
        return new SlimeBlobClickHandler.LessonStageData[] { SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Keep the Order Consistent", "m = (y<sub>2</sub> − y<sub>1</sub>) / (x<sub>2</sub> − x<sub>1</sub>)", "Put the y-values on top and the x-values on the bottom. Which point you call 1 and which you call 2 doesn't matter — as long as you're consistent in both the top and the bottom."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("TRY IT", "Distance & Slope Calculator", "Find the slope between (1, 2) and (4, 8).", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -1f,
            XMax = 6f,
            YMin = -1f,
            YMax = 10f,
            Width = 242f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    1f
                },
                new float[] {
                    4f,
                    8f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    2f,
                    0f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "2",
            "3",
            "1/2"
        }, 0, "Correct!", ""), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("CHECK", "What is the slope between (−2, 5) and (2, −3)?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    -2f,
                    5f,
                    2f,
                    1f
                },
                new float[] {
                    2f,
                    -3f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    -2f,
                    1f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "−2",
            "2",
            "−1/2"
        }, 0, "(−3 − 5) / (2 − (−2)) = −8/4 = −2.", "Use (y<sub>2</sub> − y<sub>1</sub>) / (x<sub>2</sub> − x<sub>1</sub>)."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "What is the slope between (0, 0) and (3, 6)?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    0f,
                    0f,
                    2f,
                    1f
                },
                new float[] {
                    3f,
                    6f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    2f,
                    0f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "2",
            "1/2",
            "3"
        }, 0, "(6 − 0) / (3 − 0) = 2.", "Divide the change in y by the change in x."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What is the slope between (1, 1) and (5, 3)?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    1f,
                    2f,
                    1f
                },
                new float[] {
                    5f,
                    3f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    0.5f,
                    0.5f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "1/2",
            "2",
            "4"
        }, 0, "(3 − 1) / (5 − 1) = 2/4 = 1/2.", "Divide the change in y by the change in x."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Where do the y-values go in the slope formula?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -1f,
            XMax = 6f,
            YMin = -1f,
            YMax = 10f,
            Width = 242f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    0f
                },
                new float[] {
                    4f,
                    8f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    2f,
                    0f,
                    0f,
                    0f,
                    0f
                }
            },
            Triangle = new float[] {
                1f,
                2f,
                4f,
                8f
            }
        }, new string[] {
            "On top",
            "On the bottom",
            "Added to the x-values"
        }, 0, "y-values go on TOP. x-values go on the BOTTOM.", "Slope is change in y over change in x."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student computed (x<sub>2</sub> − x<sub>1</sub>) / (y<sub>2</sub> − y<sub>1</sub>). What is wrong?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -1f,
            XMax = 6f,
            YMin = -1f,
            YMax = 10f,
            Width = 242f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    0f
                },
                new float[] {
                    4f,
                    8f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    2f,
                    0f,
                    0f,
                    0f,
                    0f
                }
            },
            Triangle = new float[] {
                1f,
                2f,
                4f,
                8f
            }
        }, new string[] {
            "It's upside down — y goes on top and x on the bottom",
            "Nothing is wrong",
            "It should use addition"
        }, 0, "y-values go on TOP. x-values go on the BOTTOM. Always.", "The formula has y on top."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "What is the slope between (−1, 4) and (3, 0)?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    -1f,
                    4f,
                    2f,
                    1f
                },
                new float[] {
                    3f,
                    0f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    -1f,
                    3f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "−1",
            "1",
            "−4"
        }, 0, "(0 − 4) / (3 − (−1)) = −4/4 = −1.", "Use (y<sub>2</sub> − y<sub>1</sub>) / (x<sub>2</sub> − x<sub>1</sub>)."), SlimeBlobClickHandler.LessonStageData.Complete("📈", "Lesson Complete: Slope Between Two Points") };
    }
    
    /// <summary>
    /// Builds the slope-type lesson: positive, negative, zero and undefined, shown as lines with no
    /// plotted points. Sloped and flat lines use entries that start with 1, with slope and
    /// intercept after it. For example, y = 5 appears as {1, 0, 5, …} and the downhill line as {1,
    /// −1, 2, …}. The vertical-line stages use entries that start with 3 instead. In the x = 2
    /// stage, the second value is 2. PRACTICE 4 draws a flat and a vertical line together so the
    /// two cases can be contrasted. Every correct answer is at index 0, so a reordered options
    /// array needs its index changed to match.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FunctionsL13() {
        return new SlimeBlobClickHandler.LessonStageData[] { SlimeBlobClickHandler.LessonStageData.Teach("LEARN", "Direction Tells the Type", "Uphill = positive · Downhill = negative · Flat = zero · Straight up/down = undefined", "Lines can have 4 kinds of slope: positive, negative, zero, and undefined."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("TRY IT", "All Four Types", "A line rises from left to right. What type of slope does it have?", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    1f,
                    0f,
                    0f,
                    4f,
                    0f
                }
            }
        }, new string[] {
            "Positive",
            "Negative",
            "Zero"
        }, 0, "Correct!", ""), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("CHECK", "A perfectly flat, horizontal line has a slope that is…", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    0f,
                    2f,
                    0f,
                    2f,
                    0f
                }
            }
        }, new string[] {
            "Zero",
            "Undefined",
            "Positive"
        }, 0, "A flat line has zero slope.", "Flat = 0."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A perfectly vertical line has a slope that is…", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    3f,
                    3f,
                    0f,
                    0f,
                    1f,
                    0f
                }
            }
        }, new string[] {
            "Undefined",
            "Zero",
            "Negative"
        }, 0, "A vertical line has undefined slope.", "Straight up and down = undefined."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A line that goes downhill from left to right has…", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    -1f,
                    2f,
                    0f,
                    3f,
                    0f
                }
            }
        }, new string[] {
            "Negative slope",
            "Positive slope",
            "Zero slope"
        }, 0, "Downhill means negative slope.", "Uphill is positive; downhill is negative."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "The line y = 5 has:", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    0f,
                    5f,
                    0f,
                    2f,
                    0f
                }
            }
        }, new string[] {
            "Zero slope",
            "Undefined slope",
            "Positive slope"
        }, 0, "y = 5 is a flat line, so its slope is zero.", "y = a number is horizontal, and horizontal lines are flat."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A student said a vertical line has zero slope. What is the correct fact?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    0f,
                    2f,
                    0f,
                    2f,
                    0f
                },
                new float[] {
                    3f,
                    3f,
                    0f,
                    0f,
                    1f,
                    0f
                }
            }
        }, new string[] {
            "Vertical is undefined; flat is zero",
            "Vertical is zero; flat is undefined",
            "Both are zero"
        }, 0, "A FLAT line has ZERO slope. A VERTICAL line has UNDEFINED slope.", "Flat and vertical are opposites."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "The line x = 2 has:", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    3f,
                    2f,
                    0f,
                    0f,
                    1f,
                    0f
                }
            }
        }, new string[] {
            "Undefined slope",
            "Zero slope",
            "Positive slope"
        }, 0, "x = 2 is a vertical line, so its slope is undefined.", "x = a number is vertical."), SlimeBlobClickHandler.LessonStageData.Complete("📈", "Lesson Complete: Types of Slope") };
    }
    
    /// <summary>
    /// Builds the slope-intercept lesson. After the Teach stage comes an AlPlaneSliders stage,
    /// whose last two integers, 2 and −3, match the target slope and intercept in its prompt and in
    /// its success text. The VERIFY stage and PRACTICE 2 pass 1 as the answer index, because the
    /// y-intercept option ("2" or "-5") is second in their lists. PRACTICE 3 draws y = x + 1 and y
    /// = x − 2, two lines with equal slope and different b. PRACTICE 4's Triangle {0, 3, 1, 5} runs
    /// from (0, 3) to (1, 5), a run of 1 and a rise of 2. That matches y = 2x + 3.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FunctionsL14() {
        return new SlimeBlobClickHandler.LessonStageData[] { SlimeBlobClickHandler.LessonStageData.Teach("DISCOVER", "y = mx + b", "y = mx + b", "m controls the steepness and direction. b controls where the line starts on the y-axis."), SlimeBlobClickHandler.LessonStageData.AlPlaneSliders("INTERACT", "The Line Control Panel", "Adjust the sliders. Build a line with slope 2 and y-intercept −3.", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 360f,
            Height = 210f
        }, -4, 4, -5, 5, 1, 0, 2, -3, "Target: slope 2, y-intercept −3", "TARGET LINE CREATED — y = 2x − 3"), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("VERIFY", "In y = 3x + 2, which number tells you where the line crosses the y-axis?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    3f,
                    2f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "3",
            "2",
            "Neither"
        }, 1, "2 is the y-intercept — where the line crosses the y-axis.", "The y-intercept is the constant term, b, not the slope."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "In y = 4x − 5, what is the slope?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    4f,
                    -5f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "4",
            "-5",
            "1"
        }, 0, "The coefficient of x, 4, is the slope.", "The slope is the number multiplying x."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "In y = 4x − 5, what is the y-intercept?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    4f,
                    -5f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "4",
            "-5",
            "0"
        }, 1, "-5 is the constant term — the y-intercept.", "The y-intercept is the constant term, not the coefficient of x."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "If you increase b while keeping m the same, what happens to the line?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    1f,
                    1f,
                    0f,
                    0f,
                    0f
                },
                new float[] {
                    1f,
                    1f,
                    -2f,
                    0f,
                    1f,
                    0f
                }
            }
        }, new string[] {
            "It shifts up or down without changing steepness",
            "It gets steeper",
            "It flips direction"
        }, 0, "Changing b moves the line vertically; the steepness (m) stays the same.", "b controls the starting height, not the steepness."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A line has rise=2, run=1 between two points, and crosses the y-axis at 3. What is its equation?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    0f,
                    3f,
                    2f,
                    0f
                },
                new float[] {
                    1f,
                    5f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    2f,
                    3f,
                    0f,
                    0f,
                    0f
                }
            },
            Triangle = new float[] {
                0f,
                3f,
                1f,
                5f
            }
        }, new string[] {
            "y = 2x + 3",
            "y = 3x + 2",
            "y = x + 3"
        }, 0, "Slope = rise/run = 2, and b = 3, giving y = 2x + 3.", "Slope comes from rise/run, and b comes from the y-intercept."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "If m is negative, what does the line do as x increases?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Lines = new float[][] {
                new float[] {
                    1f,
                    -1f,
                    2f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "It goes downward",
            "It goes upward",
            "It stays flat"
        }, 0, "A negative slope means the line descends as x increases.", "Negative slope means y decreases as x increases — the line goes down."), SlimeBlobClickHandler.LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Slope-Intercept Form") };
    }
    
    /// <summary>
    /// Builds the point-slope lesson. The AlCardBuilder stage lists its cards already in equation
    /// order, and its order array is 0 through 4, so the cards must be clicked in the order they
    /// are listed. Its plane uses 5-value Lines entries and 3-value Points entries, where the other
    /// stages use 6 and 4. Each lines entry stores the slope-intercept form of the point-slope
    /// equation. For example, the point (2, 5) with slope −2 gives y = −2x + 9, stored as {1, −2,
    /// 9}, and (3, 1) with slope 4 gives −11. The Triangle {1, 2, 2, 5} steps from the anchor point
    /// (1, 2) one unit right and three up.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FunctionsL15() {
        return new SlimeBlobClickHandler.LessonStageData[] { SlimeBlobClickHandler.LessonStageData.Teach("DISCOVER", "One Point, One Slope, One Line", "y − y<sub>1</sub> = m(x − x<sub>1</sub>)", "\"y − 2\" is the vertical distance from the known point. \"3(x − 1)\" is slope times horizontal distance."), SlimeBlobClickHandler.LessonStageData.AlCardBuilder("INTERACT", "The Line Builder", "The anchor point (1,2) and slope 3 are shown. Build the equation by clicking the pieces in order.", "", new string[] {
            "y",
            "−2",
            "=",
            "3",
            "(x − 1)"
        }, new int[] {
            0,
            1,
            2,
            3,
            4
        }, "Not next — check the order again.", "Expression built!", 0, new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -2f,
            XMax = 5f,
            YMin = -2f,
            YMax = 8f,
            Width = 360f,
            Height = 190f,
            Lines = new float[][] {
                new float[] {
                    1f,
                    3f,
                    -1f,
                    0f,
                    0f
                }
            },
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f
                }
            },
            Triangle = new float[] {
                1f,
                2f,
                2f,
                5f
            }
        }), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("VERIFY", "Point (2,5), slope −2. What is the point-slope equation?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    2f,
                    5f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    -2f,
                    9f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "y − 5 = −2(x − 2)",
            "y + 5 = 2(x + 2)",
            "y − 2 = −2(x − 5)"
        }, 0, "y − y<sub>1</sub> = m(x − x<sub>1</sub>) with (x<sub>1</sub>,y<sub>1</sub>)=(2,5) and m=−2 gives y − 5 = −2(x − 2).", "Substitute the points coordinates for x1 and y1, and the given value for m."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Point (3,1), slope 4. What is the point-slope equation?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    3f,
                    1f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    4f,
                    -11f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "y − 1 = 4(x − 3)",
            "y − 3 = 4(x − 1)",
            "y − 1 = 3(x − 4)"
        }, 0, "y − 1 = 4(x − 3) matches (x<sub>1</sub>,y<sub>1</sub>)=(3,1) and m=4.", "y<sub>1</sub> comes first, then m, then x<sub>1</sub> — check the substitution order."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "In y − 2 = 3(x − 1), what does the '3' represent?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    3f,
                    -1f,
                    0f,
                    0f,
                    0f
                }
            },
            Triangle = new float[] {
                1f,
                2f,
                2f,
                5f
            }
        }, new string[] {
            "The slope",
            "The y-coordinate",
            "The x-coordinate"
        }, 0, "3 is the slope, m, in point-slope form.", "The number multiplying (x − x<sub>1</sub>) is always the slope."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "In y − 2 = 3(x − 1), what point is being used?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    3f,
                    -1f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "(1, 2)",
            "(2, 1)",
            "(3, 1)"
        }, 0, "x<sub>1</sub>=1 and y<sub>1</sub>=2, giving the point (1,2).", "Read x1 and y1 directly from the equations subtraction terms."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What two pieces of information does point-slope form require?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    1f,
                    2f,
                    2f,
                    0f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    3f,
                    -1f,
                    0f,
                    0f,
                    0f
                }
            },
            Triangle = new float[] {
                1f,
                2f,
                2f,
                5f
            }
        }, new string[] {
            "A point and a slope",
            "Two slopes",
            "Two y-intercepts"
        }, 0, "Point-slope form needs exactly one point and the slope.", "You need one known point on the line and the slope, nothing else."), SlimeBlobClickHandler.LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Point (0,4), slope 1. What is the point-slope equation?", "", new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = -6f,
            XMax = 6f,
            YMin = -6f,
            YMax = 6f,
            Width = 380f,
            Height = 380f,
            Zoom = 1.35f,
            ColoredAxes = true,
            Points = new float[][] {
                new float[] {
                    0f,
                    4f,
                    2f,
                    1f
                }
            },
            Lines = new float[][] {
                new float[] {
                    1f,
                    1f,
                    4f,
                    0f,
                    0f,
                    0f
                }
            }
        }, new string[] {
            "y − 4 = 1(x − 0)",
            "y − 0 = 1(x − 4)",
            "y = x + 4"
        }, 0, "y − 4 = 1(x − 0) matches the point (0,4) and slope 1.", "Substitute (x<sub>1</sub>,y<sub>1</sub>)=(0,4) directly into y − y<sub>1</sub> = m(x − x<sub>1</sub>)."), SlimeBlobClickHandler.LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Point-Slope Form") };
    }
}
