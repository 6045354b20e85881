/*
 * Builds static lesson stages for a fractions unit: practice questions on improper fractions, and
 * the stage list for a lesson on mixed numbers. Each builder fills an AlgPlaneSpec with the same
 * 16 by 10 plane, size, zoom and Geo flag. It draws each bar as vertical divider segments plus a
 * top and bottom edge, and shades cells with polygons. The plane is then handed to
 * LessonStageData.AlGraphChoice along with the question, the answer options and the index of the
 * matching option. FractionsL6 puts these builders in order between a teach stage and a completion
 * stage; every builder returns a new object, so there is no shared state and no required call
 * order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows 7 thirds as three bars, each 4 units wide and cut into three cells about 1.33 wide,
    /// with 0.35 gaps between bars. The first two bars are shaded completely, and the third only up
    /// to 11.68, which is one cell. That gives 3 + 3 + 1 = 7 shaded cells, or two wholes and one
    /// left over.
    /// </summary>
    private static LessonStageData Frac5_3()
    {
        // In each segment row the first four values are the two endpoints. Vertical rows are cell
        // dividers running from y 3.9 to y 5.3, and each bar then gets two horizontal rows that
        // close its bottom and top. Moving a bar means changing its divider x values, its edge
        // rows and its polygon together.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[]{1.65f,3.9f,1.65f,5.3f,7f,0,0,0,0,0f}, new[]{2.98f,3.9f,2.98f,5.3f,7f,0,0,0,0,0f}, new[]{4.32f,3.9f,4.32f,5.3f,7f,0,0,0,0,0f}, new[]{5.65f,3.9f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{1.65f,3.9f,5.65f,3.9f,7f,0,0,0,0,0f}, new[]{1.65f,5.3f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,6f,5.3f,7f,0,0,0,0,0f}, new[]{7.33f,3.9f,7.33f,5.3f,7f,0,0,0,0,0f}, new[]{8.67f,3.9f,8.67f,5.3f,7f,0,0,0,0,0f}, new[]{10f,3.9f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,10f,3.9f,7f,0,0,0,0,0f}, new[]{6f,5.3f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,10.35f,5.3f,7f,0,0,0,0,0f}, new[]{11.68f,3.9f,11.68f,5.3f,7f,0,0,0,0,0f}, new[]{13.02f,3.9f,13.02f,5.3f,7f,0,0,0,0,0f}, new[]{14.35f,3.9f,14.35f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,14.35f,3.9f,7f,0,0,0,0,0f}, new[]{10.35f,5.3f,14.35f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 1.65f,3.9f, 5.65f,3.9f, 5.65f,5.3f, 1.65f,5.3f},
                new[]{0f,0.5f, 6f,3.9f, 10f,3.9f, 10f,5.3f, 6f,5.3f},
                new[]{0f,0.5f, 10.35f,3.9f, 11.68f,3.9f, 11.68f,5.3f, 10.35f,5.3f}
            },
            TextValues = new[]{"7/3 shown with bars of 3"}, TextPos = new[]{new[]{8f,9f,2f,15f}}
        };
        // The 0 points at the first option, the one the explanation text agrees with. If the
        // options are reordered, this index has to move with them.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5","7/3 grouped into wholes of 3 gives:","",
            plane, new[]{"2 wholes with 1 left over","3 wholes","1 whole with 4 left over"},0,
            "7 ÷ 3 = 2 remainder 1.","Divide 7 by 3 to find whole groups and the remainder.");
    }

    /// <summary>
    /// Draws 9/9 as one bar of nine cells, each about 0.89 units wide starting at x = 4. The right
    /// edge, closing line and polygon all end at x = 12.
    /// </summary>
    private static LessonStageData Frac5_4()
    {
        // All nine dividers share the same height, and the single polygon covers every cell. The
        // picture therefore shows nine of nine parts shaded, which is exactly one whole bar and
        // nothing left over.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[]{4f,4.4f,4f,5.8f,7f,0,0,0,0,0f}, new[]{4.89f,4.4f,4.89f,5.8f,7f,0,0,0,0,0f}, new[]{5.78f,4.4f,5.78f,5.8f,7f,0,0,0,0,0f}, new[]{6.67f,4.4f,6.67f,5.8f,7f,0,0,0,0,0f}, new[]{7.56f,4.4f,7.56f,5.8f,7f,0,0,0,0,0f}, new[]{8.44f,4.4f,8.44f,5.8f,7f,0,0,0,0,0f}, new[]{9.33f,4.4f,9.33f,5.8f,7f,0,0,0,0,0f}, new[]{10.22f,4.4f,10.22f,5.8f,7f,0,0,0,0,0f}, new[]{11.11f,4.4f,11.11f,5.8f,7f,0,0,0,0,0f}, new[]{12f,4.4f,12f,5.8f,7f,0,0,0,0,0f},
                new[]{4f,4.4f,12f,4.4f,7f,0,0,0,0,0f}, new[]{4f,5.8f,12f,5.8f,7f,0,0,0,0,0f}
            },
            Polys = new[]{new[]{0f,0.5f, 4f,4.4f, 12f,4.4f, 12f,5.8f, 4f,5.8f}},
            TextValues=new[]{"9/9"},TextPos=new[]{new[]{8f,9f,2f,15f}}
        };
        // The first option is the one marked by index 0. It holds because the numerator equals the
        // denominator, so the ≥ comparison is true at its boundary.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5","Is 9/9 an improper fraction?","",
            plane,new[]{"Yes, since 9 ≥ 9","No","Cannot tell"},0,"Numerator equals denominator, satisfying numerator ≥ denominator.","Improper fractions include the case where numerator equals denominator.");
    }

    /// <summary>
    /// Shows 8 fifths with two bars, each 4.3 units wide (3.53 to 7.83 and 8.18 to 12.48), split
    /// into five cells of about 0.86. The whole drawing spans 3.53 to 12.48, which centres it near
    /// x = 8, the middle of the 0 to 16 plane.
    /// </summary>
    private static LessonStageData Frac5_5()
    {
        // The second polygon stops at 10.76, which is 8.18 + 3 × 0.86. Three of its cells are
        // shaded, so the total is 5 + 3 = 8 fifths, or one whole and three left over.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{3.53f,3.9f,3.53f,5.3f,7f,0,0,0,0,0f}, new[]{4.39f,3.9f,4.39f,5.3f,7f,0,0,0,0,0f}, new[]{5.25f,3.9f,5.25f,5.3f,7f,0,0,0,0,0f}, new[]{6.11f,3.9f,6.11f,5.3f,7f,0,0,0,0,0f}, new[]{6.96f,3.9f,6.96f,5.3f,7f,0,0,0,0,0f}, new[]{7.83f,3.9f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{3.53f,3.9f,7.83f,3.9f,7f,0,0,0,0,0f}, new[]{3.53f,5.3f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,8.18f,5.3f,7f,0,0,0,0,0f}, new[]{9.04f,3.9f,9.04f,5.3f,7f,0,0,0,0,0f}, new[]{9.9f,3.9f,9.9f,5.3f,7f,0,0,0,0,0f}, new[]{10.76f,3.9f,10.76f,5.3f,7f,0,0,0,0,0f}, new[]{11.62f,3.9f,11.62f,5.3f,7f,0,0,0,0,0f}, new[]{12.48f,3.9f,12.48f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,12.48f,3.9f,7f,0,0,0,0,0f}, new[]{8.18f,5.3f,12.48f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 3.53f,3.9f, 7.83f,3.9f, 7.83f,5.3f, 3.53f,5.3f},
                new[]{0f,0.5f, 8.18f,3.9f, 10.76f,3.9f, 10.76f,5.3f, 8.18f,5.3f}
            },
            TextValues=new[]{"8/5 shown with bars of 5"},TextPos=new[]{new[]{8f,9f,2f,15f}}
        };
        // Index 0 selects "1 whole with 3 left over", matching 8 = 1 × 5 + 3. The "2 wholes"
        // option would need 10 shaded fifths.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5","8/5 grouped into wholes of 5 gives:","",
            plane,new[]{"1 whole with 3 left over","1 whole with 5 left over","2 wholes"},0,
            "8 ÷ 5 = 1 remainder 3.","Divide 8 by 5 to find whole groups and the remainder.");
    }

    /// <summary>
    /// Uses the same bar positions as the 8/5 stage, but with four cells of about 1.075 each. The
    /// question asks for the general rule, so the picture serves only as an example of an improper
    /// fraction.
    /// </summary>
    private static LessonStageData Frac5_6()
    {
        // The second polygon ends at 9.25, the first divider after 8.18, so it shades one cell.
        // Together with the full first bar, that shows 4 + 1 = 5 quarters.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{3.53f,3.9f,3.53f,5.3f,7f,0,0,0,0,0f}, new[]{4.6f,3.9f,4.6f,5.3f,7f,0,0,0,0,0f}, new[]{5.68f,3.9f,5.68f,5.3f,7f,0,0,0,0,0f}, new[]{6.75f,3.9f,6.75f,5.3f,7f,0,0,0,0,0f}, new[]{7.83f,3.9f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{3.53f,3.9f,7.83f,3.9f,7f,0,0,0,0,0f}, new[]{3.53f,5.3f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,8.18f,5.3f,7f,0,0,0,0,0f}, new[]{9.25f,3.9f,9.25f,5.3f,7f,0,0,0,0,0f}, new[]{10.33f,3.9f,10.33f,5.3f,7f,0,0,0,0,0f}, new[]{11.4f,3.9f,11.4f,5.3f,7f,0,0,0,0,0f}, new[]{12.48f,3.9f,12.48f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,12.48f,3.9f,7f,0,0,0,0,0f}, new[]{8.18f,5.3f,12.48f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 3.53f,3.9f, 7.83f,3.9f, 7.83f,5.3f, 3.53f,5.3f},
                new[]{0f,0.5f, 8.18f,3.9f, 9.25f,3.9f, 9.25f,5.3f, 8.18f,5.3f}
            },
            TextValues=new[]{"5/4 shown with bars of 4"},TextPos=new[]{new[]{8f,9f,2f,15f}}
        };
        // Index 0 selects the "at least as large" wording. This wording includes the equal case,
        // which the 9/9 stage relies on.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5","What makes a fraction improper?","",
            plane,new[]{"The numerator is at least as large as the denominator","The denominator is larger than the numerator","It has an odd denominator"},0,
            "Improper means numerator ≥ denominator, representing one whole or more.","Improper fractions specifically have a numerator that is not smaller than the denominator.");
    }

    /// <summary>
    /// Shows 10 quarters with three bars of width 4, each split into cells exactly 1.0 wide. The
    /// third bar is shaded only up to 12.35, which is two cells, so the total is 4 + 4 + 2 = 10.
    /// </summary>
    private static LessonStageData Frac5_7()
    {
        // The bar starts (1.65, 6, 10.35) and the 0.35 gaps are the same as in the 7/3 stage. Only
        // the cell count per bar changes.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{1.65f,3.9f,1.65f,5.3f,7f,0,0,0,0,0f}, new[]{2.65f,3.9f,2.65f,5.3f,7f,0,0,0,0,0f}, new[]{3.65f,3.9f,3.65f,5.3f,7f,0,0,0,0,0f}, new[]{4.65f,3.9f,4.65f,5.3f,7f,0,0,0,0,0f}, new[]{5.65f,3.9f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{1.65f,3.9f,5.65f,3.9f,7f,0,0,0,0,0f}, new[]{1.65f,5.3f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,6f,5.3f,7f,0,0,0,0,0f}, new[]{7f,3.9f,7f,5.3f,7f,0,0,0,0,0f}, new[]{8f,3.9f,8f,5.3f,7f,0,0,0,0,0f}, new[]{9f,3.9f,9f,5.3f,7f,0,0,0,0,0f}, new[]{10f,3.9f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,10f,3.9f,7f,0,0,0,0,0f}, new[]{6f,5.3f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,10.35f,5.3f,7f,0,0,0,0,0f}, new[]{11.35f,3.9f,11.35f,5.3f,7f,0,0,0,0,0f}, new[]{12.35f,3.9f,12.35f,5.3f,7f,0,0,0,0,0f}, new[]{13.35f,3.9f,13.35f,5.3f,7f,0,0,0,0,0f}, new[]{14.35f,3.9f,14.35f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,14.35f,3.9f,7f,0,0,0,0,0f}, new[]{10.35f,5.3f,14.35f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 1.65f,3.9f, 5.65f,3.9f, 5.65f,5.3f, 1.65f,5.3f},
                new[]{0f,0.5f, 6f,3.9f, 10f,3.9f, 10f,5.3f, 6f,5.3f},
                new[]{0f,0.5f, 10.35f,3.9f, 12.35f,3.9f, 12.35f,5.3f, 10.35f,5.3f}
            },
            TextValues=new[]{"10/4 shown with bars of 4"},TextPos=new[]{new[]{8f,9f,2f,15f}}
        };
        // Index 0 matches 10 = 2 × 4 + 2. The "1 whole with 6 left over" option would leave a
        // remainder larger than the divisor.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5","10/4 grouped into wholes of 4 gives:","",
            plane,new[]{"2 wholes with 2 left over","2 wholes with 4 left over","1 whole with 6 left over"},0,
            "10 ÷ 4 = 2 remainder 2.","Divide 10 by 4 to find whole groups and the remainder.");
    }

    /// <summary>
    /// The stages run in array order: a teach stage showing "2 3/4", a try-it choice, six builder
    /// calls and a completion stage. In the try-it choice, 2 and 3/5 becomes 2 × 5 + 3 = 13 fifths,
    /// which is why "13/5" sits at index 0. Its trailing arguments are passed through as written.
    /// </summary>
    private static LessonStageData[] FractionsL6() => new[]
    {
        LessonStageData.Teach("SEE","A Whole Number Combined With a Fraction","2 3/4","A mixed number is a whole number plus a proper fraction, together."),
        LessonStageData.Choice("TRY IT","Build a Mixed Number","What is 2 and 3/5 written as a single (improper) fraction?", new[]{"13/5","12/5","2/5"},0,"Correct!","",false,0,null,"apple"),
        Frac6_2(),Frac6_3(),Frac6_4(),Frac6_5(),Frac6_6(),Frac6_7(),
        LessonStageData.Complete("🥧","Lesson Complete: Mixed Numbers")
    };

    /// <summary>
    /// Uses the same three-bar, four-cell layout as the 10/4 stage. Here the third polygon runs to
    /// 13.35, shading three cells, which pictures 2 wholes and 3/4.
    /// </summary>
    private static LessonStageData Frac6_2()
    {
        // The second text entry is placed at y 2.3, below the bars, whose bottom edges sit at 3.9.
        // The first entry stays at y 9, above the bars.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{1.65f,3.9f,1.65f,5.3f,7f,0,0,0,0,0f}, new[]{2.65f,3.9f,2.65f,5.3f,7f,0,0,0,0,0f}, new[]{3.65f,3.9f,3.65f,5.3f,7f,0,0,0,0,0f}, new[]{4.65f,3.9f,4.65f,5.3f,7f,0,0,0,0,0f}, new[]{5.65f,3.9f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{1.65f,3.9f,5.65f,3.9f,7f,0,0,0,0,0f}, new[]{1.65f,5.3f,5.65f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,6f,5.3f,7f,0,0,0,0,0f}, new[]{7f,3.9f,7f,5.3f,7f,0,0,0,0,0f}, new[]{8f,3.9f,8f,5.3f,7f,0,0,0,0,0f}, new[]{9f,3.9f,9f,5.3f,7f,0,0,0,0,0f}, new[]{10f,3.9f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{6f,3.9f,10f,3.9f,7f,0,0,0,0,0f}, new[]{6f,5.3f,10f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,10.35f,5.3f,7f,0,0,0,0,0f}, new[]{11.35f,3.9f,11.35f,5.3f,7f,0,0,0,0,0f}, new[]{12.35f,3.9f,12.35f,5.3f,7f,0,0,0,0,0f}, new[]{13.35f,3.9f,13.35f,5.3f,7f,0,0,0,0,0f}, new[]{14.35f,3.9f,14.35f,5.3f,7f,0,0,0,0,0f},
                new[]{10.35f,3.9f,14.35f,3.9f,7f,0,0,0,0,0f}, new[]{10.35f,5.3f,14.35f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 1.65f,3.9f, 5.65f,3.9f, 5.65f,5.3f, 1.65f,5.3f},
                new[]{0f,0.5f, 6f,3.9f, 10f,3.9f, 10f,5.3f, 6f,5.3f},
                new[]{0f,0.5f, 10.35f,3.9f, 13.35f,3.9f, 13.35f,5.3f, 10.35f,5.3f}
            },
            TextValues=new[]{"A mixed number","2 wholes and 3/4"},TextPos=new[]{new[]{8f,9f,2f,15f},new[]{8f,2.3f,2f,17f}}
        };
        // The choice asks for the definition and not for a value read off the drawing. The shading
        // only illustrates one mixed number.
        return LessonStageData.AlGraphChoice("CHECK","What is a mixed number?","",
            plane,new[]{"A whole number plus a proper fraction","Two fractions added together","A fraction greater than 2"},0,
            "A mixed number combines a whole number with a proper fraction.","A mixed number specifically pairs a whole number with a fraction part.");
    }

    /// <summary>
    /// Shows 3 1/4 with four bars, each 3 units wide and split into four cells of 0.75, with 0.35
    /// gaps. The drawing spans 1.47 to 14.52, centring it near x = 8.
    /// </summary>
    private static LessonStageData Frac6_3()
    {
        // There are four polygons: three cover whole bars, and the last runs from 11.52 only to
        // 12.27, one cell. That gives three wholes plus one quarter.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{1.47f,3.9f,1.47f,5.3f,7f,0,0,0,0,0f}, new[]{2.22f,3.9f,2.22f,5.3f,7f,0,0,0,0,0f}, new[]{2.97f,3.9f,2.97f,5.3f,7f,0,0,0,0,0f}, new[]{3.72f,3.9f,3.72f,5.3f,7f,0,0,0,0,0f}, new[]{4.47f,3.9f,4.47f,5.3f,7f,0,0,0,0,0f},
                new[]{1.47f,3.9f,4.47f,3.9f,7f,0,0,0,0,0f}, new[]{1.47f,5.3f,4.47f,5.3f,7f,0,0,0,0,0f},
                new[]{4.82f,3.9f,4.82f,5.3f,7f,0,0,0,0,0f}, new[]{5.57f,3.9f,5.57f,5.3f,7f,0,0,0,0,0f}, new[]{6.32f,3.9f,6.32f,5.3f,7f,0,0,0,0,0f}, new[]{7.07f,3.9f,7.07f,5.3f,7f,0,0,0,0,0f}, new[]{7.82f,3.9f,7.82f,5.3f,7f,0,0,0,0,0f},
                new[]{4.82f,3.9f,7.82f,3.9f,7f,0,0,0,0,0f}, new[]{4.82f,5.3f,7.82f,5.3f,7f,0,0,0,0,0f},
                new[]{8.17f,3.9f,8.17f,5.3f,7f,0,0,0,0,0f}, new[]{8.92f,3.9f,8.92f,5.3f,7f,0,0,0,0,0f}, new[]{9.67f,3.9f,9.67f,5.3f,7f,0,0,0,0,0f}, new[]{10.42f,3.9f,10.42f,5.3f,7f,0,0,0,0,0f}, new[]{11.17f,3.9f,11.17f,5.3f,7f,0,0,0,0,0f},
                new[]{8.17f,3.9f,11.17f,3.9f,7f,0,0,0,0,0f}, new[]{8.17f,5.3f,11.17f,5.3f,7f,0,0,0,0,0f},
                new[]{11.52f,3.9f,11.52f,5.3f,7f,0,0,0,0,0f}, new[]{12.27f,3.9f,12.27f,5.3f,7f,0,0,0,0,0f}, new[]{13.02f,3.9f,13.02f,5.3f,7f,0,0,0,0,0f}, new[]{13.77f,3.9f,13.77f,5.3f,7f,0,0,0,0,0f}, new[]{14.52f,3.9f,14.52f,5.3f,7f,0,0,0,0,0f},
                new[]{11.52f,3.9f,14.52f,3.9f,7f,0,0,0,0,0f}, new[]{11.52f,5.3f,14.52f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 1.47f,3.9f, 4.47f,3.9f, 4.47f,5.3f, 1.47f,5.3f},
                new[]{0f,0.5f, 4.82f,3.9f, 7.82f,3.9f, 7.82f,5.3f, 4.82f,5.3f},
                new[]{0f,0.5f, 8.17f,3.9f, 11.17f,3.9f, 11.17f,5.3f, 8.17f,5.3f},
                new[]{0f,0.5f, 11.52f,3.9f, 12.27f,3.9f, 12.27f,5.3f, 11.52f,5.3f}
            },
            TextValues=new[]{"3 1/4","3 wholes and 1/4"},TextPos=new[]{new[]{8f,9f,2f,15f},new[]{8f,2.3f,2f,17f}}
        };
        // The "31/4" option is the written form with the space removed. The "3 times 1/4" option
        // reads the mixed number as a product.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5","3 1/4 means:","",
            plane,new[]{"3 wholes plus 1/4","3 times 1/4","31/4"},0,
            "3 1/4 is 3 whole units plus an additional 1/4.","A mixed number is addition, not multiplication, of a whole and a fraction.");
    }

    /// <summary>
    /// Shows 1 2/3 with two bars that use the 8/5 stage's positions, each split into three cells of
    /// about 1.43.
    /// </summary>
    private static LessonStageData Frac6_4()
    {
        // The second polygon stops at 11.04, which is 8.18 + 2 × 1.43. Two of its three cells are
        // shaded, so the drawing shows one full bar plus 2/3.
        var plane = new AlgPlaneSpec
        {
            XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
            Segments = new[]
            {
                new[]{3.53f,3.9f,3.53f,5.3f,7f,0,0,0,0,0f}, new[]{4.96f,3.9f,4.96f,5.3f,7f,0,0,0,0,0f}, new[]{6.39f,3.9f,6.39f,5.3f,7f,0,0,0,0,0f}, new[]{7.83f,3.9f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{3.53f,3.9f,7.83f,3.9f,7f,0,0,0,0,0f}, new[]{3.53f,5.3f,7.83f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,8.18f,5.3f,7f,0,0,0,0,0f}, new[]{9.61f,3.9f,9.61f,5.3f,7f,0,0,0,0,0f}, new[]{11.04f,3.9f,11.04f,5.3f,7f,0,0,0,0,0f}, new[]{12.48f,3.9f,12.48f,5.3f,7f,0,0,0,0,0f},
                new[]{8.18f,3.9f,12.48f,3.9f,7f,0,0,0,0,0f}, new[]{8.18f,5.3f,12.48f,5.3f,7f,0,0,0,0,0f}
            },
            Polys = new[]{
                new[]{0f,0.5f, 3.53f,3.9f, 7.83f,3.9f, 7.83f,5.3f, 3.53f,5.3f},
                new[]{0f,0.5f, 8.18f,3.9f, 11.04f,3.9f, 11.04f,5.3f, 8.18f,5.3f}
            },
            TextValues=new[]{"1 whole plus 2/3"},TextPos=new[]{new[]{8f,9f,2f,15f}}
        };
        // Index 0 is "1 2/3". The "3/2" option reverses the fraction, and "1 + 2 + 3" adds the
        // digits.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5","How would you write 1 whole plus 2/3?","",
            plane,new[]{"1 2/3","1 + 2 + 3","3/2"},0,
            "Written as a mixed number: 1 2/3.","Combine the whole number and fraction directly, side by side.");
    }
}
