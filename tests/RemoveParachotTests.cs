/*
 * Runs falls through Scene.Fall and checks the destroyed flags for ground tagged "scene" or
 * "water" and for a null parachute, then checks the printed rays.
 */
using UnityEngine;
using Xunit;

public class RemoveParachotTests
{
    [Fact]
    public void LandingRemovesParachute()
    {
        GameObject onScene = new(), onWater = new();
        Assert.True(Scene.Fall("scene", onScene).destroyed && onScene.destroyed);
        Assert.False(Scene.Fall("water", onWater).destroyed || onWater.destroyed);
        Assert.False(Scene.Fall("scene", null).destroyed);
    }

    [Fact]
    public void DebugModeDrawsRay()
    {
        var output = new System.IO.StringWriter();
        // Captures console output so the stub's DrawRay lines can be compared.
        System.Console.SetOut(output);
        Scene.Fall("scene", new GameObject());
        Assert.EndsWith("red ray from 0.5\nblue ray from 0.25\n", output.ToString());
    }
}
