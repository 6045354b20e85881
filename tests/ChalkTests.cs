using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

public class ChalkTests
{
    [Fact]
    public void J22_ChalkSurface_StampsClipsIgnoresOutsideEncodesClears_AndShapeBuildsTrapezoid()
    {
        var chalk = Chalk(out var tex);
        var go = chalk.gameObject;

        // A press 4 px right of the rect would reach texel 99 with its stamp: it is ignored.
        PointerInput.Down(go, new Vector2(1064f, 540f));
        PointerInput.Up(go, new Vector2(1064f, 540f));
        Assert.False(chalk.HasContent);
        Assert.Equal(0f, tex.GetPixel(99, 25).a);

        // A stroke from the centre to the right edge: stamped along the way, clipped at the edge
        // (an unclipped stamp at x = 100 would wrap into texel (0, 26)).
        PointerInput.Down(go, new Vector2(960f, 540f));
        PointerInput.Drag(go, new Vector2(1059f, 540f));
        PointerInput.Up(go, new Vector2(1059f, 540f));
        Assert.True(chalk.HasContent);
        foreach (int x in new[] { 50, 75, 99 }) Assert.Equal(1f, tex.GetPixel(x, 25).a);
        Assert.Equal(0f, tex.GetPixel(0, 26).a);

        chalk.SetVisible(0.5f);
        byte[] png = chalk.EncodePng();
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png[..8]);
        Assert.Equal(new byte[] { 0, 0, 0, 100, 0, 0, 0, 25 }, png[16..24]); // IHDR width, height

        chalk.Clear();
        Assert.False(chalk.HasContent);
        Assert.Equal(0f, tex.GetPixel(50, 25).a);

        var shapeGo = new GameObject("Shape", typeof(RectTransform), typeof(ChalkShape));
        shapeGo.transform.SetParent(go.transform.parent, false);
        ((RectTransform)shapeGo.transform).sizeDelta = new Vector2(200f, 100f);
        var shape = shapeGo.GetComponent<ChalkShape>();
        shape.insetL = 10f; shape.insetR = 20f; shape.slant = 5f;
        var tris = new List<UIVertex>();
        shape.BuildMesh().GetUIVertexStream(tris);
        var expected = new[] { (-100f, -50f), (-85f, 50f), (80f, 50f), (80f, 50f), (95f, -50f), (-100f, -50f) };
        Assert.Equal(expected, tris.ConvertAll(v => (v.position.x, v.position.y)));
    }
}
