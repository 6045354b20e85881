/*
 * Builds hand-coded lesson stages for elapsed-time clock problems and mass-over-volume density
 * problems. Each static method fills a fresh AlgPlaneSpec with a 16 by 10 plane, shapes and text
 * labels. It then hands that spec, with the answer options and feedback, to a LessonStageData
 * factory: AlGraphChoice for single-choice stages, or AlClickTasks over tasks made by AlTask. No
 * fields or other state are shared, and every call allocates its own arrays, so stages can be
 * built in any order and edited independently. No geometry is computed from the times or masses,
 * so changing a value in a prompt means changing the coordinates and labels by hand to match.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    // ---------- LESSON DATA (hand-coded) ----------
    static LessonStageData Meas7_18_4()
    {
        // PRACTICE 2 OF 5 - 7.18_4
        string badge = "PRACTICE 2 OF 5";
        // Elapsed time is 45 minutes from 7:15 to 8:00 plus 1 hour 5 minutes from 8:00 to 9:05,
        // giving 1 hour 50 minutes, which is the first option below.
        string prompt = "A movie starts at 7:15 and ends at 9:05. How long is it?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // Every stage here uses the same plane ranges, size and zoom, so identical coordinates
        // land in the same place from stage to stage and the shared clock ticks line up.
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Both clock centres are at y 5.2, at x 4.2 and 11.8. Each hand tip in the Segments rows
        // is centre + length·(sin θ, cos θ), with θ measured clockwise from 12, minute hands 2.05
        // long and hour hands 1.25 long. For 7:15 the minute hand at 90° ends at (6.25, 5.2) and
        // the hour hand at 217.5° ends near (3.44, 4.21). For 9:05 they end near (12.83, 6.98) at
        // 30° and (10.55, 5.25) at 272.5°.
        spec.Points = new float[][] { new float[] {4.2f, 5.2f, 7f, 0f}, new float[] {11.8f, 5.2f, 7f, 0f} };
        // The first twelve and the fifteenth to twenty-sixth entries are the hour ticks of each
        // face. They are shared unchanged by every clock stage, so only the last two entries per
        // face (minute hand, then hour hand) change between stages.
        spec.Segments = new float[][] { new float[] {4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 6.25f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 3.44f, 4.21f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 12.83f, 6.98f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 10.55f, 5.25f, 2f, 0f, 0f, 0f, 0f, 0f} };
        // Each tick mark runs from 2.15 to 2.5 units out from its centre, so the 2.5 in each
        // circle row matches the ticks' outer ends.
        spec.Circles = new float[][] { new float[] {4.2f, 5.2f, 2.5f, 5f}, new float[] {11.8f, 5.2f, 2.5f, 5f} };
        // TextValues and TextPos are parallel arrays, and the first two numbers of each TextPos
        // row place the matching string. The start time sits at x 4.2 under the left face, the end
        // time at x 11.8 under the right, the arrow at the midpoint x 8, and the question at y 9.2
        // above both.
        spec.TextValues = new string[] { "7:15", "9:05", "→", "how much time has passed?" };
        spec.TextPos = new float[][] { new float[] {4.2f, 2.05f, 1f, 17f}, new float[] {11.8f, 2.05f, 2f, 17f}, new float[] {8f, 5.2f, 2f, 26f}, new float[] {8f, 9.2f, 2f, 16f} };
        // In every choice stage here, the first option is the value worked out in the feedback
        // strings, and 0 is passed right after the options. Reordering the options means keeping
        // these in step.
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "1 hr 50 min", "1 hr 30 min", "2 hr 10 min" }, 0, "From 7:15 to 9:05 is 1 hour 50 minutes.", "Not quite — From 7:15 to 9:05 is 1 hour 50 minutes.");
    }

    static LessonStageData Meas7_18_5()
    {
        // PRACTICE 3 OF 5 - 7.18_5
        string badge = "PRACTICE 3 OF 5";
        // Crossing noon: 15 minutes from 10:45 to 11:00 plus one hour to 12:00 gives 75 minutes,
        // written as 1 hour 15 minutes.
        string prompt = "If a train departs at 10:45 and arrives at 12:00, how long was the trip?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] {4.2f, 5.2f, 7f, 0f}, new float[] {11.8f, 5.2f, 7f, 0f} };
        // Only the last two rows of each face differ from the 7:15 stage. At 10:45 the minute hand
        // points straight left to (2.15, 5.2) and the hour hand at 322.5° ends near (3.44, 6.19).
        // At 12:00 both hands point straight up, to (11.8, 7.25) and (11.8, 6.45), differing only
        // in length.
        spec.Segments = new float[][] { new float[] {4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 2.15f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 3.44f, 6.19f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 11.8f, 7.25f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 11.8f, 6.45f, 2f, 0f, 0f, 0f, 0f, 0f} };
        spec.Circles = new float[][] { new float[] {4.2f, 5.2f, 2.5f, 5f}, new float[] {11.8f, 5.2f, 2.5f, 5f} };
        spec.TextValues = new string[] { "10:45", "12:00", "→", "how much time has passed?" };
        spec.TextPos = new float[][] { new float[] {4.2f, 2.05f, 1f, 17f}, new float[] {11.8f, 2.05f, 2f, 17f}, new float[] {8f, 5.2f, 2f, 26f}, new float[] {8f, 9.2f, 2f, 16f} };
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "1 hr 15 min", "1 hr 5 min", "2 hr 15 min" }, 0, "From 10:45 to 12:00 is 1 hour 15 minutes.", "Not quite — From 10:45 to 12:00 is 1 hour 15 minutes.");
    }

    static LessonStageData Meas7_18_6()
    {
        // PRACTICE 4 OF 5 - 7.18_6
        string badge = "PRACTICE 4 OF 5";
        // Both times are in the same hour, so only the minutes are subtracted: 35 minus 0 gives 35
        // minutes.
        string prompt = "You start homework at 6:00 and finish at 6:35. How long did it take?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] {4.2f, 5.2f, 7f, 0f}, new float[] {11.8f, 5.2f, 7f, 0f} };
        // At 6:00 the hands point straight up to (4.2, 7.25) and straight down to (4.2, 3.95). At
        // 6:35 the minute hand at 210° ends near (10.78, 3.42). The hour hand, 35/60 of the way
        // from 6 to 7, sits at 197.5° near (11.42, 4.01).
        spec.Segments = new float[][] { new float[] {4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 4.2f, 7.25f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 4.2f, 3.95f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 10.78f, 3.42f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 11.42f, 4.01f, 2f, 0f, 0f, 0f, 0f, 0f} };
        spec.Circles = new float[][] { new float[] {4.2f, 5.2f, 2.5f, 5f}, new float[] {11.8f, 5.2f, 2.5f, 5f} };
        spec.TextValues = new string[] { "6:00", "6:35", "→", "how much time has passed?" };
        spec.TextPos = new float[][] { new float[] {4.2f, 2.05f, 1f, 17f}, new float[] {11.8f, 2.05f, 2f, 17f}, new float[] {8f, 5.2f, 2f, 26f}, new float[] {8f, 9.2f, 2f, 16f} };
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "35 min", "25 min", "65 min" }, 0, "6:35 minus 6:00 is 35 minutes.", "Not quite — 6:35 minus 6:00 is 35 minutes.");
    }

    static LessonStageData Meas7_18_7()
    {
        // PRACTICE 5 OF 5 - 7.18_7
        string badge = "PRACTICE 5 OF 5";
        // Crossing noon: 10 minutes to 12:00, 2 hours to 2:00 PM and 20 more minutes give 2 hours
        // 30 minutes. The faces themselves show no AM or PM, so only the two text labels tell the
        // halves of the day apart.
        string prompt = "A flight leaves at 11:50 AM and lands at 2:20 PM. How long was the flight?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] {4.2f, 5.2f, 7f, 0f}, new float[] {11.8f, 5.2f, 7f, 0f} };
        // At 11:50 the minute hand at 300° ends near (2.42, 6.23) and the hour hand at 355° ends
        // near (4.09, 6.45), almost at 12. At 2:20 the minute hand at 120° ends near (13.58, 4.18)
        // and the hour hand at 70° ends near (12.97, 5.63).
        spec.Segments = new float[][] { new float[] {4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 2.42f, 6.23f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.2f, 5.2f, 4.09f, 6.45f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 13.58f, 4.18f, 0f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.8f, 5.2f, 12.97f, 5.63f, 2f, 0f, 0f, 0f, 0f, 0f} };
        spec.Circles = new float[][] { new float[] {4.2f, 5.2f, 2.5f, 5f}, new float[] {11.8f, 5.2f, 2.5f, 5f} };
        spec.TextValues = new string[] { "11:50 AM", "2:20 PM", "→", "how much time has passed?" };
        spec.TextPos = new float[][] { new float[] {4.2f, 2.05f, 1f, 17f}, new float[] {11.8f, 2.05f, 2f, 17f}, new float[] {8f, 5.2f, 2f, 26f}, new float[] {8f, 9.2f, 2f, 16f} };
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "2 hr 30 min", "2 hr 10 min", "3 hr 30 min" }, 0, "From 11:50 AM to 2:20 PM is 2 hours 30 minutes.", "Not quite — From 11:50 AM to 2:20 PM is 2 hours 30 minutes.");
    }

    /// <summary>
    /// Builds two click tasks over the same three-block figure, one asking for the greatest density
    /// and one for the least, and wraps both with AlClickTasks.
    /// </summary>
    static LessonStageData Meas7_19_1()
    {
        // TRY IT - 7.19_1
        string badge = "TRY IT";
        string prompt = "Click the right answer on the figure.";
        string note = "";
        // The array holds exactly the two tasks filled below; a slot left unassigned would stay
        // null.
        AlgClickTask[] tasks = new AlgClickTask[2];

        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Each block is an outline of four segments walking its corners in order. The three
        // squares are 2.6 wide, start at x 2.03, 6.7 and 11.37, and sit 4.67 apart, so their
        // centres fall at x 3.33, 8 and 12.67.
        spec.Segments = new float[][]
        {
            new float[] {2.03f, 3f, 4.63f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.63f, 3f, 4.63f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.63f, 5.6f, 2.03f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.03f, 5.6f, 2.03f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.7f, 3f, 9.3f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.3f, 3f, 9.3f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.3f, 5.6f, 6.7f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.7f, 5.6f, 6.7f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.37f, 3f, 13.97f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.97f, 3f, 13.97f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.97f, 5.6f, 11.37f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.37f, 5.6f, 11.37f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // Each Polys row repeats the four corners of the matching outline after two leading
        // values. Moving or resizing a block therefore means editing both its segments and its
        // polygon.
        spec.Polys = new float[][]
        {
            new float[] {2f, 0.3f, 2.03f, 3f, 4.63f, 3f, 4.63f, 5.6f, 2.03f, 5.6f}, new float[] {2f, 0.3f, 6.7f, 3f, 9.3f, 3f, 9.3f, 5.6f, 6.7f, 5.6f}, new float[] {2f, 0.3f, 11.37f, 3f, 13.97f, 3f, 13.97f, 5.6f, 11.37f, 5.6f}
        };
        // The first nine strings come in threes per block: mass, volume, letter. With every volume
        // at 3 cm³, the densities are 10 ÷ 3 ≈ 3.33, 24 ÷ 3 = 8 and 6 ÷ 3 = 2 g/cm³, so B is
        // densest and C least dense.
        spec.TextValues = new string[] { "10 g", "volume = 3 cm³", "A", "24 g", "volume = 3 cm³", "B", "6 g", "volume = 3 cm³", "C", "Three blocks, all the same size" };
        // In each block the mass label sits at y 4.3, midway up the square from 3 to 5.6. The
        // volume label sits at 2.3 below the base and the letter at 6.3 above the top, and each
        // label's x matches the block centre.
        spec.TextPos = new float[][]
        {
            new float[] {3.33f, 4.3f, 7f, 18f}, new float[] {3.33f, 2.3f, 6f, 14f}, new float[] {3.33f, 6.3f, 2f, 17f}, new float[] {8f, 4.3f, 7f, 18f}, new float[] {8f, 2.3f, 6f, 14f}, new float[] {8f, 6.3f, 2f, 17f}, new float[] {12.67f, 4.3f, 7f, 18f}, new float[] {12.67f, 2.3f, 6f, 14f}, new float[] {12.67f, 6.3f, 2f, 17f}, new float[] {8f, 9.4f, 2f, 16f}
        };
        // B, the answer here, is the second block, at index 1 when A is counted as 0. The number
        // after the explanation is 1f here and 2f in the least-density task, whose answer C is at
        // index 2.
        tasks[0] = AlTask(11,
            "Click the block with the GREATEST density.",
            "Same volume, so the heaviest block packs in the most mass.", 1f, 1f, 0f,
            spec);

        // A new spec with the same contents is built instead of editing the first one, so nothing
        // done here can change the figure already passed into tasks[0].
        spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Segments = new float[][]
        {
            new float[] {2.03f, 3f, 4.63f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.63f, 3f, 4.63f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {4.63f, 5.6f, 2.03f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {2.03f, 5.6f, 2.03f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.7f, 3f, 9.3f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.3f, 3f, 9.3f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.3f, 5.6f, 6.7f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.7f, 5.6f, 6.7f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.37f, 3f, 13.97f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.97f, 3f, 13.97f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {13.97f, 5.6f, 11.37f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {11.37f, 5.6f, 11.37f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        spec.Polys = new float[][]
        {
            new float[] {2f, 0.3f, 2.03f, 3f, 4.63f, 3f, 4.63f, 5.6f, 2.03f, 5.6f}, new float[] {2f, 0.3f, 6.7f, 3f, 9.3f, 3f, 9.3f, 5.6f, 6.7f, 5.6f}, new float[] {2f, 0.3f, 11.37f, 3f, 13.97f, 3f, 13.97f, 5.6f, 11.37f, 5.6f}
        };
        spec.TextValues = new string[] { "10 g", "volume = 3 cm³", "A", "24 g", "volume = 3 cm³", "B", "6 g", "volume = 3 cm³", "C", "Three blocks, all the same size" };
        spec.TextPos = new float[][]
        {
            new float[] {3.33f, 4.3f, 7f, 18f}, new float[] {3.33f, 2.3f, 6f, 14f}, new float[] {3.33f, 6.3f, 2f, 17f}, new float[] {8f, 4.3f, 7f, 18f}, new float[] {8f, 2.3f, 6f, 14f}, new float[] {8f, 6.3f, 2f, 17f}, new float[] {12.67f, 4.3f, 7f, 18f}, new float[] {12.67f, 2.3f, 6f, 14f}, new float[] {12.67f, 6.3f, 2f, 17f}, new float[] {8f, 9.4f, 2f, 16f}
        };
        // C at 6 g has the smallest mass for the same 3 cm³, so it is the least dense at 2 g/cm³.
        tasks[1] = AlTask(11,
            "Click the block with the LEAST density.",
            "Same volume, so the lightest block is the least dense.", 2f, 1f, 0f,
            spec);
        return LessonStageData.AlClickTasks(badge, prompt, note, tasks);
    }

    static LessonStageData Meas7_19_2()
    {
        // CHECK - 7.19_2
        string badge = "CHECK";
        // 10 g over 2 cm³ gives 5 g/cm³. The other options are the product, 10 × 2 = 20, and the
        // difference, 10 − 2 = 8.
        string prompt = "Mass = 10 g, Volume = 2 cm³. What is the density?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The square is 2.12 wide, from 6.94 to 9.06 around x 8. Each block side here is 1.5 times
        // the square root of its volume: 1.5·√2 ≈ 2.12 here, 1.5·√3 ≈ 2.6 in the three-block
        // figure and 1.5·√4 = 3 in the next stage. Drawn area therefore grows in step with volume.
        spec.Segments = new float[][] { new float[] {6.94f, 3f, 9.06f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.06f, 3f, 9.06f, 5.12f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.06f, 5.12f, 6.94f, 5.12f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.94f, 5.12f, 6.94f, 3f, 2f, 0f, 0f, 0f, 0f, 0f} };
        spec.Polys = new float[][] { new float[] {2f, 0.3f, 6.94f, 3f, 9.06f, 3f, 9.06f, 5.12f, 6.94f, 5.12f} };
        spec.TextValues = new string[] { "10 g", "volume = 2 cm³" };
        // The mass label's y of 4.06 is the middle of the square's 3 to 5.12 span, and the volume
        // label stays at 2.3 just below the base.
        spec.TextPos = new float[][] { new float[] {8f, 4.06f, 7f, 18f}, new float[] {8f, 2.3f, 6f, 14f} };
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "5 g/cm³", "20 g/cm³", "8 g/cm³" }, 0, "10 ÷ 2 = 5 g/cm³.", "Divide the mass by the volume.");
    }

    static LessonStageData Meas7_19_3()
    {
        // PRACTICE 1 OF 5 - 7.19_3
        string badge = "PRACTICE 1 OF 5";
        // 12 g over 4 cm³ gives 3 g/cm³. As in the previous stage, the other options are the
        // product, 48, and the difference, 8.
        string prompt = "Mass = 12 g, Volume = 4 cm³. What is the density?";
        string note = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0; spec.XMax = 16; spec.YMin = 0; spec.YMax = 10;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The square is 3 wide, from 6.5 to 9.5, still centred on x 8, and its mass label sits at
        // y 4.5, the middle of the 3 to 6 span.
        spec.Segments = new float[][] { new float[] {6.5f, 3f, 9.5f, 3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.5f, 3f, 9.5f, 6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {9.5f, 6f, 6.5f, 6f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[] {6.5f, 6f, 6.5f, 3f, 2f, 0f, 0f, 0f, 0f, 0f} };
        spec.Polys = new float[][] { new float[] {2f, 0.3f, 6.5f, 3f, 9.5f, 3f, 9.5f, 6f, 6.5f, 6f} };
        spec.TextValues = new string[] { "12 g", "volume = 4 cm³" };
        spec.TextPos = new float[][] { new float[] {8f, 4.5f, 7f, 18f}, new float[] {8f, 2.3f, 6f, 14f} };
        return LessonStageData.AlGraphChoice(badge, prompt, note, spec, new string[] { "3 g/cm³", "48 g/cm³", "8 g/cm³" }, 0, "12 ÷ 4 = 3 g/cm³.", "Divide the mass by the volume.");
    }

}
