/*
 * Builds single lesson stages for two percent lessons, one on percentage decrease (the Frac40
 * methods) and one on percentage change (the Frac41 methods). Each stage method fills a new
 * AlgPlaneSpec on the same 0–16 by 0–10 plane, sized 520×325 at zoom 1.35. It draws two
 * rectangles, each as four outline Segments plus one filled Polys row, and places labels with
 * TextValues and TextPos. It then hands the plane, three answer options and correct index 0 to
 * LessonStageData.AlGraphChoice. FractionsL41 runs the Frac41 stage methods in a fixed order
 * between a Teach, a Choice and a Complete stage. No state is shared, since every call builds
 * fresh objects.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Check stage for 200 decreased by 15%. It draws one bar from x=1.8 to x=14.2, split into a
    /// kept part and a removed part, and expects 170.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_2()
    {
    string eyebrow = "CHECK";
    string title = "200 decreased by 15% equals:";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        // All coordinates below are in these plane units. For example, labels placed at x=8 sit at
        // the horizontal middle of the 0–16 range.
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        // 520/325 = 1.6, the same ratio as the 16 by 10 coordinate range, so the plane's box keeps
        // the shape of its data range.
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Eight rows, each starting with one edge's endpoints (x1, y1, x2, y2). The first four
        // rows walk the sides of the kept rectangle (x 1.8–12.34, y 4.6–6) and end where they
        // began. The last four do the same for the removed rectangle (x 12.34–14.2). The fifth
        // value is 1 for the kept rows and 3 for the removed rows, matching the first value of the
        // Polys row for the same rectangle. The split is 1.8 + 12.4 × (1 − 0.15) = 1.8 + 10.54 =
        // 12.34.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    12.34f,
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
    12.34f,
    4.6f,
    12.34f,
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
    12.34f,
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
    12.34f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    12.34f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    12.34f,
    6f,
    12.34f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        // One row per rectangle: the same tag as the fifth Segments value (1 or 3), a second value
        // (0.4 or 0.5), then the four corners in the same order the outline walks them. Moving the
        // split means editing 12.34 here, in the Segments rows and in the first two label x
        // values, or the fill and outline drift apart.
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    12.34f,
    4.6f,
    12.34f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    12.34f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    12.34f,
    6f
    }
    };
        // Four labels, matched by index to the four TextPos rows that follow.
        plane.TextValues = new string[]
    {
    "keep",
    "-15%",
    "original = 200",
    "200 decreased by 15%"
    };
        // Each row begins with x, y. "keep" sits at the kept rectangle's middle, (1.8 + 12.34)/2 =
        // 7.07. "-15%" sits at the removed part's middle, (12.34 + 14.2)/2 = 13.27. Both use y =
        // 5.3, halfway between 4.6 and 6. The last two labels sit at x=8, below the bar at y=3.4
        // and near the top at y=9.2. Their third and fourth values repeat unchanged in every
        // decrease stage.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    7.07f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    13.27f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 points at "170", the first option. The distractors are the removed amount alone (30)
    // and 200 plus the percent number (215). Of the two closing strings, the first works the
    // numbers, 200 × 0.15 = 30 and 200 − 30 = 170, and the second restates the method.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "170",
    "30",
    "215"
    }, 0, "15% of 200 is 30, and 200−30=170.", "Find the percent of the original first, then subtract it from the original.");
    }

    /// <summary>
    /// Same layout as Frac40_2 for 80 decreased by 25%. Only the split, the label x values and the
    /// texts change.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_3()
    {
    string eyebrow = "PRACTICE 1 OF 5";
    string title = "80 decreased by 25% equals:";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Split at 1.8 + 12.4 × 0.75 = 1.8 + 9.3 = 11.1. The value appears in both rectangles'
        // edge rows, because the shared vertical edge is listed once for each outline.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    11.1f,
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
    11.1f,
    4.6f,
    11.1f,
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
    11.1f,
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
    11.1f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    11.1f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.1f,
    6f,
    11.1f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    11.1f,
    4.6f,
    11.1f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    11.1f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    11.1f,
    6f
    }
    };
        plane.TextValues = new string[]
    {
    "keep",
    "-25%",
    "original = 80",
    "80 decreased by 25%"
    };
        // Label x values are the rectangle middles, (1.8 + 11.1)/2 = 6.45 and (11.1 + 14.2)/2 =
        // 12.65.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    6.45f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    12.65f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // The correct answer "60" is at index 0. "20" is only the removed amount and "100" adds it
    // instead of subtracting.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "60",
    "20",
    "100"
    }, 0, "25% of 80 is 20, and 80−20=60.", "Find 25% of 80 first, then subtract it from 80.");
    }

    /// <summary>
    /// Stage for 150 decreased by 10%, drawn on the same bar with a smaller removed part.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_4()
    {
    string eyebrow = "PRACTICE 2 OF 5";
    string title = "150 decreased by 10% equals:";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Split at 1.8 + 12.4 × 0.9 = 1.8 + 11.16 = 12.96, so the removed rectangle is 1.24 units
        // wide.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    12.96f,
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
    12.96f,
    4.6f,
    12.96f,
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
    12.96f,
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
    12.96f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    12.96f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    12.96f,
    6f,
    12.96f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    12.96f,
    4.6f,
    12.96f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    12.96f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    12.96f,
    6f
    }
    };
        plane.TextValues = new string[]
    {
    "keep",
    "-10%",
    "original = 150",
    "150 decreased by 10%"
    };
        // Label centers are (1.8 + 12.96)/2 = 7.38 and (12.96 + 14.2)/2 = 13.58.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    7.38f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    13.58f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects "135" (150 − 15). "15" is the decrease itself and "165" is 150 + 15.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "135",
    "15",
    "165"
    }, 0, "10% of 150 is 15, and 150−15=135.", "Find 10% of 150 first, then subtract it from 150.");
    }

    /// <summary>
    /// Conceptual question about the two steps of a decrease. The drawing still shows a worked
    /// case, 100 decreased by 20%, so the bar gives the idea a concrete shape.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_5()
    {
    string eyebrow = "PRACTICE 3 OF 5";
    string title = "What are the two steps for finding a percentage decrease?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Split at 1.8 + 12.4 × 0.8 = 1.8 + 9.92 = 11.72.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    11.72f,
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
    11.72f,
    4.6f,
    11.72f,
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
    11.72f,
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
    11.72f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    11.72f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.72f,
    6f,
    11.72f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    11.72f,
    4.6f,
    11.72f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    11.72f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    11.72f,
    6f
    }
    };
        // These labels name the drawn example (100 and −20%) rather than any number in the
        // question.
        plane.TextValues = new string[]
    {
    "keep",
    "-20%",
    "original = 100",
    "100 decreased by 20%"
    };
        // Label centers are (1.8 + 11.72)/2 = 6.76 and (11.72 + 14.2)/2 = 12.96.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    6.76f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    12.96f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects the two-step description. The other options describe subtracting or
    // multiplying by the raw percent number.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "Find the percent of the original, then subtract it from the original",
    "Subtract the percent number directly from the original",
    "Multiply the original by the percent number directly"
    }, 0, "Calculate the decrease amount first, then subtract it from the starting value.", "You must first calculate the actual decrease amount before subtracting it.");
    }

    /// <summary>
    /// Stage for 40 decreased by 50%, where the kept and removed parts come out equal.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_6()
    {
    string eyebrow = "PRACTICE 4 OF 5";
    string title = "40 decreased by 50% equals:";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Split at 1.8 + 12.4 × 0.5 = 8, the middle of the plane, so both rectangles are 6.2 units
        // wide.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    8f,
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
    8f,
    4.6f,
    8f,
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
    8f,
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
    8f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    8f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    8f,
    6f,
    8f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    8f,
    4.6f,
    8f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    8f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    8f,
    6f
    }
    };
        plane.TextValues = new string[]
    {
    "keep",
    "-50%",
    "original = 40",
    "40 decreased by 50%"
    };
        // Label centers are (1.8 + 8)/2 = 4.9 and (8 + 14.2)/2 = 11.1.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    4.9f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    11.1f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects "20", which here equals the removed amount too, since half is taken away.
    // "50" is the percent number and "90" is 40 + 50.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "20",
    "50",
    "90"
    }, 0, "50% of 40 is 20, and 40−20=20.", "50% means half — find half of 40, then subtract it.");
    }

    /// <summary>
    /// Final decrease practice question about why the amount is found before subtracting. Its 0.85
    /// factor is 1 − 0.15.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac40_7()
    {
    string eyebrow = "PRACTICE 5 OF 5";
    string title = "Why should you find the 15% amount BEFORE subtracting, rather than jumping straight to a formula like 200×0.85?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The geometry, fills and labels are identical copies of Frac40_5's 100-decreased-by-20%
        // drawing. A change to one method does not carry over to the other.
        plane.Segments = new float[][]
    {
    new float[]
    {
    1.8f,
    4.6f,
    11.72f,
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
    11.72f,
    4.6f,
    11.72f,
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
    11.72f,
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
    11.72f,
    4.6f,
    14.2f,
    4.6f,
    3f,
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
    3f,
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
    11.72f,
    6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.72f,
    6f,
    11.72f,
    4.6f,
    3f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.4f,
    1.8f,
    4.6f,
    11.72f,
    4.6f,
    11.72f,
    6f,
    1.8f,
    6f
    },
    new float[]
    {
    3f,
    0.5f,
    11.72f,
    4.6f,
    14.2f,
    4.6f,
    14.2f,
    6f,
    11.72f,
    6f
    }
    };
        plane.TextValues = new string[]
    {
    "keep",
    "-20%",
    "original = 100",
    "100 decreased by 20%"
    };
        plane.TextPos = new float[][]
    {
    new float[]
    {
    6.76f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    12.96f,
    5.3f,
    7f,
    18f
    },
    new float[]
    {
    8f,
    3.4f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects the option about seeing the removed amount first. The other two options are
    // absolute statements.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "Seeing the actual removed amount builds understanding before the shortcut is introduced",
    "The shortcut formula is always wrong",
    "There is no benefit to the two-step approach"
    }, 0, "Understanding what is actually being removed makes the eventual shortcut meaningful rather than magic.", "The step-by-step approach builds the conceptual foundation the shortcut formula later relies on.");
    }

    /// <summary>
    /// Builds the percentage-change lesson as an array. Stages are added in the order they are
    /// listed, so the array order follows the Add calls.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FractionsL41()
    {
    // A list is used so stages can be appended one by one and then copied out once by ToArray.
    List<SlimeBlobClickHandler.LessonStageData> list = new List<SlimeBlobClickHandler.LessonStageData>();
    // The teach card's worked example runs 60 − 50 = 10, then 10 ÷ 50 = 0.2, then × 100 = 20%, the
    // same case the CHECK stage below asks about.
    list.Add(SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Change Over Original, Times 100", "Percentage Change = (Change ÷ Original) × 100", "A sword going from 50 to 60 coins:\nStep 1: change = new − old = 60 − 50 = 10\nStep 2: divide by the ORIGINAL: 10 ÷ 50 = 0.2\nStep 3: × 100 → 20% increase"));
        // Quick check before the graph stages: 100 − 80 = 20, and 20 ÷ 80 = 0.25, giving 25%
        // increase at index 0. The "25% decrease" option has the right size but the wrong
        // direction.
        list.Add(SlimeBlobClickHandler.LessonStageData.Choice("TRY IT", "Calculate the Change", "A value changes from 80 to 100. What is the percentage change?", new string[]
        {
        "25% increase",
        "25% decrease",
        "12.5% increase"
        }, 0, "Correct!", "", false, 0, null, "apple"));
        // Adds the six graph stages in order: CHECK, then PRACTICE 1 to 5, matching each method's
        // eyebrow text.
        list.Add(SlimeBlobClickHandler.Frac41_2());
        list.Add(SlimeBlobClickHandler.Frac41_3());
        list.Add(SlimeBlobClickHandler.Frac41_4());
        list.Add(SlimeBlobClickHandler.Frac41_5());
        list.Add(SlimeBlobClickHandler.Frac41_6());
        list.Add(SlimeBlobClickHandler.Frac41_7());
        // The completion card goes last, after every question.
        list.Add(SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Percentage Change"));
        // Each call builds a new list and a new array, so callers never share one array.
        return list.ToArray();
    }

    /// <summary>
    /// Check stage for 50 → 60. It draws two horizontal bars starting at x=3: the old value on top
    /// (y 6–7.2) and the new value below (y 3.6–4.8).
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_2()
    {
    string eyebrow = "CHECK";
    string title = "A sword goes from 50 to 60 coins. What is the percentage change?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The first four rows outline the old bar (fifth value 1) and the last four outline the
        // new bar (fifth value 2). The larger value gets the full 11-unit bar ending at x=14. The
        // other bar is scaled by the ratio: 11 × 50/60 ≈ 9.17, so it ends at 3 + 9.17 = 12.17.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    12.17f,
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
    12.17f,
    6f,
    12.17f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    12.17f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    14f,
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
    14f,
    3.6f,
    14f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        // Fills for the two bars, tagged 1 and 2 like their outlines, both with second value 0.45.
        // Their corners must stay equal to the outline ends above.
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    12.17f,
    6f,
    12.17f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    14f,
    3.6f,
    14f,
    4.8f,
    3f,
    4.8f
    }
    };
        // Five labels: a row name and a number for each bar, plus the caption. Each is matched by
        // index to a TextPos row.
        plane.TextValues = new string[]
    {
    "old",
    "50",
    "new",
    "60",
    "From 50 to 60"
    };
        // Row names sit at x=2.1, left of where the bars start at x=3. The numbers sit at bar
        // middles, (3 + 12.17)/2 ≈ 7.58 and (3 + 14)/2 = 8.5. They use y = 6.6 and 4.2, the
        // centers of the two bar heights.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    7.58f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects "20% increase". "10% increase" is the raw change and "60% increase" is the
    // new value read as a percent.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "20% increase",
    "10% increase",
    "60% increase"
    }, 0, "Change=10, and 10÷50×100=20%.", "Divide the change by the ORIGINAL value, then multiply by 100.");
    }

    /// <summary>
    /// Practice stage for 40 → 50, drawn with the same two-bar layout as Frac41_2.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_3()
    {
    string eyebrow = "PRACTICE 1 OF 5";
    string title = "A price goes from 40 to 50. What is the percentage change?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The old bar is scaled to 11 × 40/50 = 8.8 units and ends at 11.8. The new bar keeps the
        // full length to x=14.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    11.8f,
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
    11.8f,
    6f,
    11.8f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.8f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    14f,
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
    14f,
    3.6f,
    14f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    11.8f,
    6f,
    11.8f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    14f,
    3.6f,
    14f,
    4.8f,
    3f,
    4.8f
    }
    };
        plane.TextValues = new string[]
    {
    "old",
    "40",
    "new",
    "50",
    "From 40 to 50"
    };
        // The old value's label moves to the shorter bar's middle, (3 + 11.8)/2 = 7.4.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    7.4f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects 25% (10 ÷ 40). "20% increase" is what 10 ÷ 50 gives, dividing by the new
    // value instead of the original.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "25% increase",
    "10% increase",
    "20% increase"
    }, 0, "Change=10, and 10÷40×100=25%.", "Divide the change by the original value (40), then multiply by 100.");
    }

    /// <summary>
    /// Practice stage for a drop from 100 to 80. Here the old bar is the longer one.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_4()
    {
    string eyebrow = "PRACTICE 2 OF 5";
    string title = "A price goes from 100 to 80. What is the percentage change?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The roles are swapped against the increase stages. The old bar (tag 1) spans the full
        // 3–14, and the new bar (tag 2) is 11 × 80/100 = 8.8 units, ending at 11.8.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    14f,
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
    14f,
    6f,
    14f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    11.8f,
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
    11.8f,
    3.6f,
    11.8f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.8f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    14f,
    6f,
    14f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    11.8f,
    3.6f,
    11.8f,
    4.8f,
    3f,
    4.8f
    }
    };
        plane.TextValues = new string[]
    {
    "old",
    "100",
    "new",
    "80",
    "From 100 to 80"
    };
        // The value labels swap with the bars: 8.5 for the old bar's middle and 7.4 for the new
        // bar's.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    7.4f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects "20% decrease". "20% increase" has the wrong direction and "80% decrease" is
    // the new value over the old.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "20% decrease",
    "20% increase",
    "80% decrease"
    }, 0, "Change=−20, and 20÷100×100=20% decrease.", "The value went down, so this is a decrease — calculate the size using the original value.");
    }

    /// <summary>
    /// Conceptual question about dividing by the original. It draws the 80 → 100 case as its
    /// example.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_5()
    {
    string eyebrow = "PRACTICE 3 OF 5";
    string title = "Why do we divide by the ORIGINAL value, not the new value?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Because 80/100 = 40/50 = 0.8, the old bar ends at 11.8, exactly as in Frac41_3, and all
        // coordinates match that stage.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    11.8f,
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
    11.8f,
    6f,
    11.8f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.8f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    14f,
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
    14f,
    3.6f,
    14f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    11.8f,
    6f,
    11.8f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    14f,
    3.6f,
    14f,
    4.8f,
    3f,
    4.8f
    }
    };
        // The caption names the rule instead of a "From … to …" pair, since the question has no
        // numbers of its own.
        plane.TextValues = new string[]
    {
    "old",
    "80",
    "new",
    "100",
    "Change over the original"
    };
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    7.4f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects the answer about measuring from the starting point. The other two claim the
    // divisor does not matter.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "Because percentage change is always measured relative to the starting point",
    "It does not matter which value you divide by",
    "Dividing by the new value always gives the same answer"
    }, 0, "Percentage change describes how much something shifted relative to where it started.", "Using the new value instead of the original would give a different, incorrect percentage.");
    }

    /// <summary>
    /// Practice stage for 25 → 30.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_6()
    {
    string eyebrow = "PRACTICE 4 OF 5";
    string title = "A price goes from 25 to 30. What is the percentage change?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // 25/30 equals 50/60, so the old bar ends at 3 + 11 × 25/30 ≈ 12.17, the same as in
        // Frac41_2. Only the texts differ between the two stages.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    12.17f,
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
    12.17f,
    6f,
    12.17f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    12.17f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    14f,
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
    14f,
    3.6f,
    14f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    12.17f,
    6f,
    12.17f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    14f,
    3.6f,
    14f,
    4.8f,
    3f,
    4.8f
    }
    };
        plane.TextValues = new string[]
    {
    "old",
    "25",
    "new",
    "30",
    "From 25 to 30"
    };
        // The label positions are the same as Frac41_2's, with 7.58 at the old bar's middle.
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    7.58f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects 20% (5 ÷ 25). "5% increase" is the raw change and "30% increase" is the new
    // value.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "20% increase",
    "5% increase",
    "30% increase"
    }, 0, "Change=5, and 5÷25×100=20%.", "Divide the change by the original value (25), then multiply by 100.");
    }

    /// <summary>
    /// Final percentage-change question about the sign of the change.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac41_7()
    {
    string eyebrow = "PRACTICE 5 OF 5";
    string title = "A positive change represents what kind of percentage change?";
    string body = "";
    SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The geometry is a copy of Frac41_5's 80 → 100 drawing, where the new bar is the longer
        // one, showing a positive change.
        plane.Segments = new float[][]
    {
    new float[]
    {
    3f,
    6f,
    11.8f,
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
    11.8f,
    6f,
    11.8f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    11.8f,
    7.2f,
    3f,
    7.2f,
    1f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    7.2f,
    3f,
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
    3f,
    3.6f,
    14f,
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
    14f,
    3.6f,
    14f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    14f,
    4.8f,
    3f,
    4.8f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    },
    new float[]
    {
    3f,
    4.8f,
    3f,
    3.6f,
    2f,
    0f,
    0f,
    0f,
    0f,
    0f
    }
    };
        plane.Polys = new float[][]
    {
    new float[]
    {
    1f,
    0.45f,
    3f,
    6f,
    11.8f,
    6f,
    11.8f,
    7.2f,
    3f,
    7.2f
    },
    new float[]
    {
    2f,
    0.45f,
    3f,
    3.6f,
    14f,
    3.6f,
    14f,
    4.8f,
    3f,
    4.8f
    }
    };
        // The labels are also identical to Frac41_5's. Edits to one stage's drawing must be
        // repeated here to keep the two in step.
        plane.TextValues = new string[]
    {
    "old",
    "80",
    "new",
    "100",
    "Change over the original"
    };
        plane.TextPos = new float[][]
    {
    new float[]
    {
    2.1f,
    6.6f,
    6f,
    16f
    },
    new float[]
    {
    7.4f,
    6.6f,
    7f,
    20f
    },
    new float[]
    {
    2.1f,
    4.2f,
    6f,
    16f
    },
    new float[]
    {
    8.5f,
    4.2f,
    7f,
    20f
    },
    new float[]
    {
    8f,
    9.2f,
    2f,
    15f
    }
    };
    // Index 0 selects "An increase". The two closing strings explain that a positive value of new
    // minus original means growth.
    return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]
    {
    "An increase",
    "A decrease",
    "No change at all"
    }, 0, "A positive change means the value grew — a percentage increase.", "Positive change (new minus original being positive) signals growth, not shrinkage.");
    }
}
