// Plays the engine's part for one level, "Level 1": builds the objects its scene would hold with the Inspector's
// values, sends Start, then Update frame by frame, presses the buttons and prints what the scripts did.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Objects that receive Start and the per-frame Update. Objects made with new GameObject and
    /// not added here, such as the Li panel, ball, dial and shape, get neither.
    /// </summary>
    static readonly List<GameObject> scene = new List<GameObject>();
    static int frame;

    static T Add<T>(string name) where T : Component, new()
    {
        var go = new GameObject(name);
        scene.Add(go);
        return go.AddComponent<T>();
    }

    static void Update()
    {
        frame++;
        foreach (var go in scene.ToArray())
        {
            go.SendMessage("Update");
        }
    }

    static void Main()
    {
        Time.deltaTime = 0.5f;
        var coinLabel = Add<Text>("Coin Text");
        var score = Add<Score1>("Score");
        // Both text fields of the score take the one label, as the score tests do, so the count
        // and colour the script writes land on the label printed below.
        score.textUI = coinLabel;
        score.coinText1 = coinLabel;
        var level2 = Add<Button>("Level 2 Button");
        Add<Locklevel2>("Level Lock").level2 = level2;
        var element = Add<VioletController>("Li Button");
        element.violet = new GameObject("Li Panel");
        element.violetBall = new GameObject("Violet Ball");
        element.rotateImage = new GameObject("Dial");
        // A prefab is an asset, not in play: an inactive object stands for it. Its art is left blank.
        var shape = new GameObject("Shape");
        shape.AddComponent<Balls>();
        shape.SetActive(false);
        var spawner = Add<ShapeSpawner1>("Spawner");
        spawner.transform.position = new Vector3(2, 5, 0);
        spawner.shape1 = new[] { shape };
        var sound = Add<SoundOnPress>("Sound Button");
        sound.transform.position = new Vector3(-1, 0, 0);
        sound.audioClip = new AudioClip { name = "click" };
        var timerBar = Add<Image>("Timer");
        // Timer1 shares the bar's object, which is already in the list, so the messages sent to
        // that object reach both components.
        var timer = timerBar.gameObject.AddComponent<Timer1>();
        timer.maxTime = 20;
        timer.leveToLoad = "Level 2";

        System.Console.WriteLine("Level 1 starts, " + Time.deltaTime + " s a frame");
        foreach (var go in scene)
        {
            go.SendMessage("Start");
        }
        // By the score tests, Start puts coins saved in PlayerPrefs on the label, and that file
        // outlasts the run, so the first count can differ from run to run.
        System.Console.WriteLine($"coins shown: {coinLabel.text}; Li panel shown: {element.violet.activeSelf}");

        bool open = level2.interactable;
        Color colour = coinLabel.color;
        // IncreaseScore comes before Update, so each frame's Update sees the new count. By the
        // score tests the label turns yellow from 3 coins, and the Level 2 button is closed below
        // 18 coins and open from 18.
        for (int coin = 0; coin < 20; coin++)
        {
            score.IncreaseScore();
            Update();
            if (!coinLabel.color.Equals(colour) || level2.interactable != open)
            {
                colour = coinLabel.color;
                open = level2.interactable;
                System.Console.WriteLine($"frame {frame}: coins {coinLabel.text}, colour {colour}, Level 2 button interactable: {open}");
            }
        }

        for (int click = 1; click <= 2; click++)
        {
            element.BtnOnClick();
            System.Console.WriteLine($"Li button click {click}: panel shown {element.violet.activeSelf}, " +
                $"violet ball there {element.violetBall.activeSelf}, dial at {element.rotateImage.transform.eulerAngles.z} degrees");
        }

        spawner.SpawnShape1();
        // FindObjectOfType skips the inactive shape, so it finds the active copy the spawner made.
        var ball = Object.FindObjectOfType<Balls>();
        // Added to the list so the per-frame Update moves the ball.
        scene.Add(ball.gameObject);
        System.Console.WriteLine($"spawned {ball.gameObject.name} at {ball.transform.position}");
        sound.SoundOnPress1();

        // No level has loaded yet, so the name stays null until the timer loads one. Going by the
        // timer test, the bar loses 0.5 / 20 = 0.025 a frame, is empty at frame 40 and loads on
        // the next Update.
        while (Application.loadedLevelName == null)
        {
            Update();
            if (frame % 5 == 0)
            {
                System.Console.WriteLine($"frame {frame}: timer bar {timerBar.fillAmount:F2}, ball at {ball.transform.position}");
            }
        }
        System.Console.WriteLine($"frame {frame}: time is up, loaded {Application.loadedLevelName}, time scale {Time.timeScale}");
    }
}
