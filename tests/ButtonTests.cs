/*
 * Drives the game's button scripts and checks what they leave behind. Each test starts from the
 * empty scene that SceneTest's constructor makes. It fills the scripts' public fields, by dynamic
 * or through Set, and calls their methods or sends them as messages. It then asserts on which
 * objects are active, the dial angle, the loaded level, button state, spawned copies or the
 * printed sound line.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class ButtonTests : SceneTest
{
    [Fact]
    public void ElementButtonShowsItsPanelAndTurnsItsDial()
    {
        // Every game type with a public field named violet counts as an element button, so adding
        // or removing such a script changes the expected 44.
        var buttons = typeof(VioletController).Assembly.GetTypes().Where(t => t.GetField("violet") != null).ToArray();
        Assert.Equal(44, buttons.Length);
        foreach (var type in buttons)
        {
            foreach (bool activeviolet in new[] { true, false })
            {
                dynamic button = Add(type);
                button.violet = new GameObject("Panel");
                button.activeviolet = activeviolet;
                button.violetBall = new GameObject("Ball");
                button.rotateImage = new GameObject("Dial");
                // Start makes the panel's activity follow activeviolet, as the next assertion
                // checks.
                button.gameObject.SendMessage("Start");
                Assert.True(button.violet.activeSelf == activeviolet, type.Name);
                for (int click = 0; click < 3; click++)
                {
                    button.BtnOnClick();
                }
                // Whichever way the panel began, three clicks leave it shown and the ball hidden.
                // 351 is also what Transform's wrap gives for a total turn of -9 degrees.
                Assert.True(button.violet.activeSelf && !button.violetBall.activeSelf, type.Name);
                Assert.True(button.rotateImage.transform.eulerAngles.z == 351f, type.Name);
            }
        }
    }

    [Fact]
    public void LevelButtonLoadsItsLevel()
    {
        var button = Add<LevelLoadButton>();
        button.violetBall = new GameObject("Ball");
        button.leveToLoad = "Level 3";
        button.BtnOnClick();
        Assert.Equal("Level 3", Application.loadedLevelName);
        // The load deactivated every object, and FindObjectOfType skips inactive ones, so it finds
        // nothing.
        Assert.Null(Object.FindObjectOfType<LevelLoadButton>());
    }

    [Fact]
    public void BackButtonLoadsTheFirstLevel()
    {
        Add<BackLevel0>().PlayGame();
        Assert.Equal("Level 0", Application.loadedLevelName);
    }

    [Fact]
    public void LabelChangersSetTheirText()
    {
        foreach (var type in new[] { typeof(ChangeText), typeof(ChangeAtomicNumber), typeof(ChangeAtomicWeight) })
        {
            dynamic changer = Add(type);
            changer.textShowed = Add<Text>();
            changer.changeWord("Na");
            Assert.True(changer.textShowed.text == "Na", type.Name);
        }
    }

    [Fact]
    public void ClosingHelpRemovesThePanelAndTheElementButtons()
    {
        var help = Add<HelpExit2>();
        // Each object is named after the HelpExit2 field it fills, so its name serves as the field
        // name for Set.
        var closed = new[] { "helpClose", "ButtonLi", "ButtonNa", "ButtonK", "ButtonRb", "ButtonCs", "ButtonFr" }
            .Select(field => new GameObject(field)).ToArray();
        foreach (var go in closed)
        {
            Set(help, go.name, go);
        }
        help.helpExit();
        Assert.All(closed, go => Assert.False(go.activeSelf));
    }

    [Fact]
    public void LocksCloseAndOpenTheirLevelButton()
    {
        for (int level = 2; level <= 5; level++)
        {
            var levelLock = Add(Script("Locklevel" + level));
            var button = Add<Button>();
            Set(levelLock, "level" + level, button);
            // Sent as messages, which reach the methods whether they are public or private.
            levelLock.gameObject.SendMessage("closelevel");
            Assert.False(button.interactable);
            levelLock.gameObject.SendMessage("openlevel");
            Assert.True(button.interactable);
        }
    }

    [Fact]
    public void SpawnersDropACopyOfTheirShapeAtTheirPosition()
    {
        var shape = new GameObject("Shape");
        shape.AddComponent<Balls>();
        // Kept inactive so FindObjectOfType can return only the copy, which Instantiate makes
        // active.
        shape.SetActive(false);
        for (int n = 1; n <= 18; n++)
        {
            var spawner = Add(Script("ShapeSpawner" + n));
            spawner.transform.position = new Vector3(n, 2, 0);
            Set(spawner, "shape" + n, new[] { shape });
            spawner.gameObject.SendMessage("SpawnShape" + n);
            var copy = Object.FindObjectOfType<Balls>();
            Assert.Equal("Shape(Clone)", copy.gameObject.name);
            Assert.Equal(n, copy.transform.position.x);
            // Destroying the copy takes it out of the scene list. Otherwise the next search would
            // return this earlier copy, and its x would not match.
            Object.Destroy(copy.gameObject);
        }
    }

    [Fact]
    public void SoundPressesPlayTheirClipAtTheirPosition()
    {
        foreach (var type in new[] { typeof(SoundOnPress), typeof(SoundOnPress2) })
        {
            dynamic press = Add(type);
            press.audioClip = new AudioClip { name = type.Name };
            press.transform.position = new Vector3(1, 2, 0);
            Assert.Equal($"sound {type.Name} at (1.00, 2.00, 0.00)\n", Printed(() => press.SoundOnPress1()));
        }
    }
}
