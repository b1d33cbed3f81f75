/*
 * Runs Example.Main on command lines and checks its printout and objects' activeSelf; Run clears
 * only GameObject.all, so RCC_Settings and PlayerPrefs keep their values between runs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ExampleTests
{
    static string Run(params string[] lines)
    {
        GameObject.all.Clear();
        var output = new StringWriter();
        Console.SetOut(output);
        Example.Main(lines);
        return output.ToString();
    }

    static bool Active(string name) => GameObject.all.Last(o => o.name == name).activeSelf;

    [Fact]
    public void BrowsingStopsAtBothEnds()
    {
        // Previous on the first car must not wrap, so Previous then Next shows car1.
        Run("selection OnClickPre", "selection OnClickNext");
        Assert.True(Active("car1") && !Active("car0"));
        Run("selection OnClickNext", "selection OnClickNext", "selection OnClickNext", "selection OnClickPre");
        Assert.True(Active("car1") && !Active("car2"));
    }

    [Fact]
    public void SelectedCarSpawnsAtTheSpawner()
    {
        Assert.Contains("car1(Clone) (5, 0, 0)", Run("selection OnClickNext", "selection OnCLickSelect", "play"));
    }

    [Fact]
    public void CameraMovesToTheNextView()
    {
        Assert.Contains("camera (5, 3, -8)", Run("play", "camera Change_cam", "frame"));
    }

    [Fact]
    public void MenuHidesTheGameplayUiUntilAChoice()
    {
        Run("play", "controls onclickchangecontrol");
        Assert.False(Active("gameplayui"));
        // The accelomeeter message must turn on the accelerometer flag and bring the gameplay UI
        // back while hiding the menu.
        Assert.EndsWith("True, steering wheel False\n", Run("play", "controls onclickchangecontrol", "controls accelomeeter"));
        Assert.True(Active("gameplayui") && !Active("menu"));
    }

    [Fact]
    public void OnlyThePlayerLaysTheNextPiece()
    {
        Assert.DoesNotContain("piece(Clone)", Run("play", "piece OnTriggerEnter camera"));
        // The track starts at the origin with length 10: the first trigger lays a piece at z 10,
        // and that clone, sharing the same creator, lays the next at z 20.
        Assert.Contains("piece(Clone) (0, 0, 20)", Run("play", "piece OnTriggerEnter car0", "piece(Clone) OnTriggerEnter car0"));
    }
}
