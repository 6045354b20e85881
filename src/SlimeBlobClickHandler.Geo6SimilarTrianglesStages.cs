public partial class SlimeBlobClickHandler : UnityEngine.MonoBehaviour {

    // ---- P3-18: Congruence ----
    private static SlimeBlobClickHandler.LessonStageData Geo6_11_7() {
        // 5: visual check (pick the side that matches). Large triangle with 7.
        string eyebrow = "PRACTICE 5 OF 5";
        // The figure pairs sides and angles as the question does. Three short hash marks cross AB
        // near x = 3.5 and three cross DE near y = 4.7. Two cross CA and two cross FD. Each of the
        // six vertices has one small arc.
        string question = "Triangle ABC is congruent to triangle DEF. If side AB is 7, what is side DE?";
        string body = "";
        // ABC sits left of a vertical line at x = 8, the middle of the 0–16 range, with vertices
        // (1, 3.12), (6, 3.12) and (2.5, 6.38). DEF sits right of it at (13.56, 2), (13.56, 7.4)
        // and (10.04, 3.62). Each vertex appears in Points, in the segment rows and at the end of
        // its Polys row, and the hash marks, arcs and letters are placed around it. Moving a
        // vertex therefore means moving all of these together. Each arc is a chain of short
        // segments about 0.7 units from its vertex; A's starts at (1.7, 3.12) on AB.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1f, 3.12f, 2f, 0f}, new float[] {6f, 3.12f, 2f, 0f}, new float[] {2.5f, 6.38f, 2f, 0f},
                new float[] {13.56f, 2f, 2f, 0f}, new float[] {13.56f, 7.4f, 2f, 0f}, new float[] {10.04f, 3.62f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1f, 3.12f, 6f, 3.12f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {6f, 3.12f, 2.5f, 6.38f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.5f, 6.38f, 1f, 3.12f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.56f, 2f, 13.56f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.56f, 7.4f, 10.04f, 3.62f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.04f, 3.62f, 13.56f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f},
                new float[] {4.1f, 4.59f, 4.4f, 4.91f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.96f, 5.36f, 11.64f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.7f, 3.12f, 1.7f, 3.2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.7f, 3.2f, 1.68f, 3.28f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.68f, 3.28f, 1.66f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.66f, 3.36f, 1.63f, 3.43f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.63f, 3.43f, 1.59f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.59f, 3.5f, 1.54f, 3.57f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.54f, 3.57f, 1.49f, 3.63f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.49f, 3.63f, 1.43f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.43f, 3.68f, 1.36f, 3.72f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.36f, 3.72f, 1.29f, 3.76f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.56f, 2.7f, 13.48f, 2.7f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.48f, 2.7f, 13.4f, 2.68f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.4f, 2.68f, 13.32f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.32f, 2.66f, 13.25f, 2.63f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.25f, 2.63f, 13.18f, 2.59f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.18f, 2.59f, 13.11f, 2.54f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.11f, 2.54f, 13.05f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.05f, 2.49f, 13f, 2.43f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13f, 2.43f, 12.96f, 2.36f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {12.96f, 2.36f, 12.92f, 2.29f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {2f, 4.76f, 1.6f, 4.94f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.9f, 4.56f, 1.5f, 4.74f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.79f, 3.06f, 11.61f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.99f, 2.96f, 11.81f, 2.56f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {5.49f, 3.6f, 5.44f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.44f, 3.54f, 5.4f, 3.48f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.4f, 3.48f, 5.36f, 3.42f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {5.36f, 3.42f, 5.34f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.34f, 3.35f, 5.32f, 3.27f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.32f, 3.27f, 5.3f, 3.2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.3f, 3.2f, 5.3f, 3.12f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.08f, 6.89f, 13.14f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.14f, 6.84f, 13.2f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.2f, 6.8f, 13.26f, 6.76f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.26f, 6.76f, 13.33f, 6.74f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.33f, 6.74f, 13.41f, 6.72f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.41f, 6.72f, 13.48f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.48f, 6.7f, 13.56f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {3.28f, 3.35f, 3.28f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.5f, 3.35f, 3.5f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.72f, 3.35f, 3.72f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {13.34f, 4.48f, 13.78f, 4.48f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.34f, 4.7f, 13.78f, 4.7f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.34f, 4.92f, 13.78f, 4.92f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {2.21f, 5.74f, 2.28f, 5.71f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.28f, 5.71f, 2.36f, 5.69f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.36f, 5.69f, 2.44f, 5.68f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {2.44f, 5.68f, 2.52f, 5.68f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.52f, 5.68f, 2.6f, 5.68f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.6f, 5.68f, 2.67f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {2.67f, 5.7f, 2.75f, 5.72f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.75f, 5.72f, 2.82f, 5.75f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.82f, 5.75f, 2.89f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {2.89f, 5.8f, 2.96f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.96f, 5.84f, 3.01f, 5.9f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {10.68f, 3.33f, 10.71f, 3.4f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.71f, 3.4f, 10.73f, 3.48f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.73f, 3.48f, 10.74f, 3.56f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {10.74f, 3.56f, 10.74f, 3.64f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.74f, 3.64f, 10.74f, 3.72f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.74f, 3.72f, 10.72f, 3.79f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {10.72f, 3.79f, 10.7f, 3.87f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.7f, 3.87f, 10.67f, 3.94f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.67f, 3.94f, 10.62f, 4.01f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {10.62f, 4.01f, 10.58f, 4.08f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.58f, 4.08f, 10.52f, 4.13f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1f, 3.12f, 6f, 3.12f, 2.5f, 6.38f},
                new float[] {2f, 0.25f, 13.56f, 2f, 13.56f, 7.4f, 10.04f, 3.62f}
            },
            TextValues = new string[] { "A", "B", "C", "D", "E", "F", "AB = 7", "DE = ?" },
            TextPos = new float[][] {
                new float[] {0.42f, 2.83f, 7f, 16f}, new float[] {6.61f, 2.89f, 7f, 16f}, new float[] {2.31f, 7f, 7f, 16f},
                new float[] {13.85f, 1.42f, 7f, 16f}, new float[] {13.79f, 8.01f, 7f, 16f}, new float[] {9.42f, 3.43f, 7f, 16f},
                new float[] {3.4f, 1.4f, 0f, 16f}, new float[] {12f, 1f, 2f, 16f}
            }
        };
        // The choices are 7, 14 and 3.5, which are AB kept, doubled and halved. The 0 lines up
        // with index 0, the 7 that the first message confirms. Every AlGraphChoice call below
        // follows the same pattern, with the confirmed answer in the first slot.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "7", "14", "3.5" },
            0,
            "Correct — matching sides are equal.", "Corresponding sides of congruent triangles are equal.");
    }

    // ---- P3-19: Similarity ----
    private static SlimeBlobClickHandler.LessonStageData Geo6_12_1() {
        // Unlike every other stage here, the plane passed to AlGeoLab holds only bounds and view
        // settings, with no Points, Segments, Polys or labels. The numbers after it go to AlGeoLab
        // unchanged. The string that follows states the doubled result, and null fills the last
        // slot.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab(
            "TRY IT", "Scale the small triangle so every side is exactly × 2.",
            new SlimeBlobClickHandler.AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            8, 1, 0, new float[] {2f, 0f, 0f}, new int[] {2, 6, 3, 0, 0, 0},
            "Every side doubled — same angles, proportional sides: similar!", null);
    }

    /// <summary>
    /// The small triangle here is a 3-4-5 right triangle at 0.6 units per side unit, with legs 1.8
    /// and 2.4 and hypotenuse 3. Geo6_12_3, Geo6_12_4, Geo6_12_5 and Geo6_12_7 reuse it. The large
    /// one has legs 3.06 and 4.08, both 1.7 times the small legs, so the drawing is truly the same
    /// shape at another size.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Geo6_12_2() {
        // Triangle A 3,4,5; triangle B is A scaled up - similar but not congruent.
        string eyebrow = "CHECK";
        string question = "Two triangles have equal angles and different sizes. Are they congruent or similar?";
        string body = "";
        // Two short segments at each right-angle corner draw a small square: 0.35 units wide at
        // (1.5, 2) on the small triangle and 0.5 units at (6.2, 2) on the large one. TextValues
        // and TextPos pair up by index, seven of each. Slots 0 to 2 sit beside the small
        // triangle's sides, slots 3 to 5 beside the large triangle's, and slot 6 is the caption at
        // (8, 9.35) near the top edge. The large triangle's three slots hold no numbers, so its
        // size is never stated.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1.5f, 2f, 2f, 0f}, new float[] {3.3f, 2f, 2f, 0f}, new float[] {1.5f, 4.4f, 2f, 0f},
                new float[] {6.2f, 2f, 2f, 0f}, new float[] {9.26f, 2f, 2f, 0f}, new float[] {6.2f, 6.08f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1.5f, 2f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.3f, 2f, 1.5f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 4.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.2f, 2f, 9.26f, 2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.26f, 2f, 6.2f, 6.08f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 6.08f, 6.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.85f, 2f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 2.35f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.7f, 2f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 2.5f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1.5f, 2f, 3.3f, 2f, 1.5f, 4.4f},
                new float[] {2f, 0.25f, 6.2f, 2f, 9.26f, 2f, 6.2f, 6.08f}
            },
            TextValues = new string[] { "3", "4", "5", "", "", "", "Same angles, different sizes" },
            TextPos = new float[][] {
                new float[] {2.4f, 1.4f, 0f, 15f}, new float[] {0.9f, 3.2f, 0f, 15f}, new float[] {3.1f, 3.6f, 0f, 15f},
                new float[] {7.73f, 1.4f, 2f, 15f}, new float[] {5.6f, 4.04f, 2f, 15f}, new float[] {8.63f, 4.54f, 2f, 15f},
                new float[] {8f, 9.35f, 2f, 16f}
            }
        };
        // "Similar" comes first, matching the 0. "Congruent" would need equal sides, and the 1.7
        // scale in the drawing rules that out.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "Similar", "Congruent", "Neither" },
            0,
            "Correct! Same shape, different size.", "Same angles with proportional sides means similar.");
    }

    private static SlimeBlobClickHandler.LessonStageData Geo6_12_3() {
        // S1: find bigger side (5 x 2 = 10).
        string eyebrow = "PRACTICE 1 OF 5";
        // The three numbers in the question match the "3", "4" and "5" labels placed on the small
        // triangle below.
        string question = "A small triangle has sides 3, 4, 5. A similar triangle is 2 times bigger. What is its longest side?";
        string body = "";
        // The large triangle is exactly twice the small one: legs 3.6 and 4.8 against 1.8 and 2.4,
        // and hypotenuse 6 against 3. The figure is therefore to scale for the question's factor.
        // Each side label sits just outside its side's midpoint. The large base runs from x 6.2 to
        // 9.8, so its "?" goes at (8, 1.4) under the middle. The small "5" at (3.1, 3.6) lies
        // beside the small hypotenuse's midpoint (2.4, 3.2).
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1.5f, 2f, 2f, 0f}, new float[] {3.3f, 2f, 2f, 0f}, new float[] {1.5f, 4.4f, 2f, 0f},
                new float[] {6.2f, 2f, 2f, 0f}, new float[] {9.8f, 2f, 2f, 0f}, new float[] {6.2f, 6.8f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1.5f, 2f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.3f, 2f, 1.5f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 4.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.2f, 2f, 9.8f, 2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.8f, 2f, 6.2f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 6.8f, 6.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.85f, 2f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 2.35f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.7f, 2f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 2.5f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1.5f, 2f, 3.3f, 2f, 1.5f, 4.4f},
                new float[] {2f, 0.25f, 6.2f, 2f, 9.8f, 2f, 6.2f, 6.8f}
            },
            TextValues = new string[] { "3", "4", "5", "?", "?", "?", "Scale factor 2 — longest side?" },
            TextPos = new float[][] {
                new float[] {2.4f, 1.4f, 0f, 15f}, new float[] {0.9f, 3.2f, 0f, 15f}, new float[] {3.1f, 3.6f, 0f, 15f},
                new float[] {8f, 1.4f, 2f, 15f}, new float[] {5.6f, 4.4f, 2f, 15f}, new float[] {8.9f, 4.9f, 2f, 15f},
                new float[] {8f, 9.35f, 2f, 16f}
            }
        };
        // Besides 10, the choices are 7, which equals 5 + 2, and 8, which equals 4 × 2, the other
        // leg doubled instead of the longest side.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "10", "7", "8" },
            0,
            "Correct — 5 × 2 = 10.", "Multiply each side by the scale factor 2.");
    }

    private static SlimeBlobClickHandler.LessonStageData Geo6_12_4() {
        // S2: scale factor 3; 4 -> 12.
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Two similar triangles have a scale factor of 3. A side of 4 on the small one matches what side on the big one?";
        string body = "";
        // The large legs are 5.4 and 7.2, three times 1.8 and 2.4, and they reach y = 9.2, just
        // under the YMax of 10. A factor of 4 from the same base at y = 2 would reach 11.6, past
        // the top. Only slots 1 and 4 carry text: "4" at (0.9, 3.2) beside the small vertical leg,
        // and "?" at (5.6, 5.6) beside the large one, whose midpoint is (2 + 9.2) ÷ 2 = 5.6. The
        // 520 by 325 box over the 16 by 10 range gives 32.5 both ways.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1.5f, 2f, 2f, 0f}, new float[] {3.3f, 2f, 2f, 0f}, new float[] {1.5f, 4.4f, 2f, 0f},
                new float[] {6.2f, 2f, 2f, 0f}, new float[] {11.6f, 2f, 2f, 0f}, new float[] {6.2f, 9.2f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1.5f, 2f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.3f, 2f, 1.5f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 4.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.2f, 2f, 11.6f, 2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.6f, 2f, 6.2f, 9.2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 9.2f, 6.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.85f, 2f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 2.35f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.7f, 2f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 2.5f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1.5f, 2f, 3.3f, 2f, 1.5f, 4.4f},
                new float[] {2f, 0.25f, 6.2f, 2f, 11.6f, 2f, 6.2f, 9.2f}
            },
            TextValues = new string[] { "", "4", "", "", "?", "", "Scale factor 3 — the side 4 becomes?" },
            TextPos = new float[][] {
                new float[] {2.4f, 1.4f, 0f, 15f}, new float[] {0.9f, 3.2f, 0f, 15f}, new float[] {3.1f, 3.6f, 0f, 15f},
                new float[] {8.9f, 1.4f, 2f, 15f}, new float[] {5.6f, 5.6f, 2f, 15f}, new float[] {9.8f, 6.1f, 2f, 15f},
                new float[] {8f, 9.35f, 2f, 16f}
            }
        };
        // 12 is 4 × 3. The other choices come from adding or dividing instead: 7 = 4 + 3 and 1.33
        // ≈ 4 ÷ 3.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "12", "7", "1.33" },
            0,
            "Correct — 4 × 3 = 12.", "Multiply by the scale factor.");
    }

    private static SlimeBlobClickHandler.LessonStageData Geo6_12_5() {
        // S3: ratio — 2 matches 6 (factor 3); other side 5 -> 15.
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Sides 2 and 6 match on two similar triangles. Another side of the small triangle is 5. What is the matching side of the large one?";
        string body = "";
        // The drawing is the same as in Geo6_12_4, so the large triangle is three times the small,
        // agreeing with 6 ÷ 2 = 3; only the labels differ. "2" sits under the small base and "5"
        // beside the small vertical leg. "6" is at (8.9, 1.4) under the large base, whose midpoint
        // is (6.2 + 11.6) ÷ 2 = 8.9, and "?" is beside the large vertical leg. Slots 2 and 5, on
        // the hypotenuses, hold empty strings.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1.5f, 2f, 2f, 0f}, new float[] {3.3f, 2f, 2f, 0f}, new float[] {1.5f, 4.4f, 2f, 0f},
                new float[] {6.2f, 2f, 2f, 0f}, new float[] {11.6f, 2f, 2f, 0f}, new float[] {6.2f, 9.2f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1.5f, 2f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.3f, 2f, 1.5f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 4.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.2f, 2f, 11.6f, 2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.6f, 2f, 6.2f, 9.2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 9.2f, 6.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.85f, 2f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 2.35f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.7f, 2f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 2.5f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1.5f, 2f, 3.3f, 2f, 1.5f, 4.4f},
                new float[] {2f, 0.25f, 6.2f, 2f, 11.6f, 2f, 6.2f, 9.2f}
            },
            TextValues = new string[] { "2", "5", "", "6", "?", "", "Matching sides 2 → 6, other side 5 → ?" },
            TextPos = new float[][] {
                new float[] {2.4f, 1.4f, 0f, 15f}, new float[] {0.9f, 3.2f, 0f, 15f}, new float[] {3.1f, 3.6f, 0f, 15f},
                new float[] {8.9f, 1.4f, 2f, 15f}, new float[] {5.6f, 5.6f, 2f, 15f}, new float[] {9.8f, 6.1f, 2f, 15f},
                new float[] {8f, 9.35f, 2f, 16f}
            }
        };
        // 15 is 5 × 3. Among the others, 10 is 5 × 2, taking the first side as the factor, and 11
        // is 5 + 6.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "15", "10", "11" },
            0,
            "Correct — the scale factor is 3, so 5 × 3 = 15.", "6 ÷ 2 = 3, then multiply 5 by 3.");
    }

    private static SlimeBlobClickHandler.LessonStageData Geo6_12_6() {
        // S4: shadow proportion — pole 2 m/3 m, tree 6 m => tree height 4.
        string eyebrow = "PRACTICE 4 OF 5";
        // The question gives the tree's shadow before the pole's figures, while the drawing puts
        // the pole on the left and the tree on the right of one ground line.
        string question = "A tree casts a 6 m shadow while a 2 m pole casts a 3 m shadow. How tall is the tree?";
        string body = "";
        // Pole and tree share one scale of 0.9 units per metre along a ground line at y = 1.5. The
        // pole rises 1.8 (2 m) from x = 3 and its shadow runs 2.7 to x = 5.7 (3 m). The tree rises
        // 3.6 (4 m) from x = 8 and its shadow runs 5.4 to x = 13.4 (6 m). Both height-to-shadow
        // ratios are 2 : 3, so the two shaded right triangles, each closed by a segment from the
        // top to the shadow's tip, are similar. The "?" at (7.2, 3.4) sits beside the tree's
        // midpoint height of 3.3.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] {3f, 4.7f, 2f, 0f} },
            Segments = new float[][] {
                new float[] {1f, 1.5f, 14.5f, 1.5f, 6f, 0f, 0f, 0f, 0f, 0f},
                new float[] {3f, 1.5f, 3f, 3.3f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {3f, 3.3f, 5.7f, 1.5f, 2f, 0f, 0f, 0f, 0f, 1f},
                new float[] {8f, 1.5f, 8f, 5.1f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {8f, 5.1f, 13.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 1f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.2f, 3f, 1.5f, 5.7f, 1.5f, 3f, 3.3f},
                new float[] {1f, 0.2f, 8f, 1.5f, 13.4f, 1.5f, 8f, 5.1f}
            },
            TextValues = new string[] { "2 m", "3 m", "?", "6 m", "pole", "tree" },
            TextPos = new float[][] {
                new float[] {2.2f, 2.4f, 0f, 15f}, new float[] {4.4f, 0.9f, 2f, 15f}, new float[] {7.2f, 3.4f, 0f, 20f},
                new float[] {10.7f, 0.9f, 2f, 15f}, new float[] {3f, 5.4f, 7f, 14f}, new float[] {8f, 5.9f, 7f, 14f}
            }
        };
        // 4 m is also what the drawing's 3.6 units give at 0.9 per metre. 9 m equals 6 × 3 ÷ 2,
        // the pole's ratio turned upside down, and 3 m equals 6 ÷ 2.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "4 m", "9 m", "3 m" },
            0,
            "Correct — 6 ÷ 3 = 2, and 2 × 2 = 4.", "Scale factor from the shadow: 6 ÷ 3 = 2, so the tree is 2 × 2 = 4 m.");
    }

    private static SlimeBlobClickHandler.LessonStageData Geo6_12_7() {
        // S5: conceptual check.
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Do similar triangles always have the same angles?";
        string body = "";
        // The geometry matches Geo6_12_2 exactly, with the large triangle 1.7 times the small. All
        // six side-label slots hold empty strings, and only the caption at index 6 has text.
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] {1.5f, 2f, 2f, 0f}, new float[] {3.3f, 2f, 2f, 0f}, new float[] {1.5f, 4.4f, 2f, 0f},
                new float[] {6.2f, 2f, 2f, 0f}, new float[] {9.26f, 2f, 2f, 0f}, new float[] {6.2f, 6.08f, 2f, 0f}
            },
            Segments = new float[][] {
                new float[] {1.5f, 2f, 3.3f, 2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.3f, 2f, 1.5f, 4.4f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 4.4f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.2f, 2f, 9.26f, 2f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.26f, 2f, 6.2f, 6.08f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 6.08f, 6.2f, 2f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {1.85f, 2f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {1.5f, 2.35f, 1.85f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f},
                new float[] {6.7f, 2f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.2f, 2.5f, 6.7f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f}
            },
            Polys = new float[][] {
                new float[] {1f, 0.25f, 1.5f, 2f, 3.3f, 2f, 1.5f, 4.4f},
                new float[] {2f, 0.25f, 6.2f, 2f, 9.26f, 2f, 6.2f, 6.08f}
            },
            TextValues = new string[] { "", "", "", "", "", "", "Same angles → similar" },
            TextPos = new float[][] {
                new float[] {2.4f, 1.4f, 0f, 15f}, new float[] {0.9f, 3.2f, 0f, 15f}, new float[] {3.1f, 3.6f, 0f, 15f},
                new float[] {7.73f, 1.4f, 2f, 15f}, new float[] {5.6f, 4.04f, 2f, 15f}, new float[] {8.63f, 4.54f, 2f, 15f},
                new float[] {8f, 9.35f, 2f, 16f}
            }
        };
        // "Yes" is first, matching the 0. Equal corresponding angles is part of what similar
        // means, so "No" and "Only sometimes" are both wrong.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new string[] { "Yes", "No", "Only sometimes" },
            0,
            "Correct — same angles is the definition.", "Similar triangles match in every angle.");
    }
}
