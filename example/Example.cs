// Plays the engine's part and no more: builds the scenes' objects and sends the engine's messages.
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// After every command, each active object's name and position is printed, then the two
    /// steering flags.
    /// </summary>
    public static void Main(string[] lines)
    {
        // Tagged Player, the tag smoothcam's FindWithTag looks for; a spawned clone copies it.
        var cars = new[] { "car0", "car1", "car2" }.Select(name => new GameObject(name) { tag = "Player" }).ToArray();
        var selection = new GameObject("selection").AddComponent<carselection_script>();
        selection.cars = cars;
        // Objects built by Play get their Awake and Start inside Play instead.
        selection.gameObject.SendMessage("Start");
        foreach (var line in lines)
        {
            var words = line.Split(' ');
            if (line == "play")
            {
                Play(cars);
            }
            else if (line == "frame")
            {
                GameObject.all.ForEach(o => o.SendMessage("LateUpdate"));
            }
            else
            {
                // Other lines read "object message [other]": a third word wraps that object in a
                // new Collider, so "piece OnTriggerEnter car0" hands piece a collider whose
                // gameObject is car0.
                Find(words[0]).SendMessage(words[1], words.Length > 2 ? new Collider { gameObject = Find(words[2]) } : null);
            }
            foreach (var o in GameObject.all.Where(o => o.activeSelf))
            {
                Console.WriteLine(o.name + " " + o.transform.position);
            }
            Console.WriteLine("accelerometer " + RCC_Settings.Instance.useAccelerometerForSteering + ", steering wheel " + RCC_Settings.Instance.useSteeringWheelForSteering);
        }
    }

    /// <summary>
    /// Picks the newest object with that name and throws InvalidOperationException when none
    /// matches.
    /// </summary>
    static GameObject Find(string name) => GameObject.all.Last(o => o.name == name);

    static void Play(GameObject[] cars)
    {
        // Skip(first) then picks only objects made below, so Main's cars and selection get no
        // second Awake or Start.
        var first = GameObject.all.Count;
        var spawner = new GameObject("spawner");
        spawner.transform.position = new Vector3(5, 0, 0);
        spawner.AddComponent<car_spawner>().cars = cars;
        var ui = new GameObject("ui").AddComponent<uihandler>();
        ui.gameplayui = new GameObject("gameplayui");
        var controls = new GameObject("controls").AddComponent<Changecontrol>();
        controls.changecontrolmenu = new GameObject("menu");
        controls.changecontrolbtn = new GameObject("button");
        var camera = new GameObject("camera").AddComponent<changecam>();
        camera.cam = camera.gameObject.AddComponent<smoothcam>();
        camera.cam1_height = 2;
        camera.cam1_distance = 6;
        // The test expects (5, 3, -8) after one Change_cam: height 3, distance 8 behind a car at
        // (5, 0, 0).
        camera.cam2_height = 3;
        camera.cam2_distance = 8;
        camera.cam3_height = 5;
        camera.cam3_distance = 12;
        var track = new GameObject("track").AddComponent<track_creator>();
        track.length = 10;
        track.track = new GameObject("piece");
        // Instantiate copies this reference, so every placed piece points back to the same track
        // creator.
        track.track.AddComponent<colidescript>().t = track;
        var scene = GameObject.all.Skip(first).ToList();
        scene.ForEach(o => o.SendMessage("Awake"));
        scene.ForEach(o => o.SendMessage("Start"));
    }
}
