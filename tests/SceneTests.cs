/*
 * Tests the moving ball, the level timer and the answer triggers. Each builds its script on a
 * fresh object and drives it with Start, Update or OnTriggerEnter2D messages. It then checks
 * position and angle, the bar's fill, the loaded level, which objects are active and the printed
 * sound line. Answer and Contact build the pieces the trigger tests share.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests : SceneTest
{
    [Fact]
    public void BallRunsOnACircle()
    {
        var ball = Add<Balls>();
        ball.gameObject.SendMessage("Update");
        // One Update moves the ball 0.05 along x and turns it by -0.7 degrees, read back as 359.3.
        // Translate follows the turned axes, so the path bends into a circle.
        Assert.Equal(0.05f, ball.transform.position.x);
        Assert.Equal(359.3f, ball.transform.eulerAngles.z, 3);
        // Together with the first, 257 Updates turn the ball 257 × 0.7 = 179.9 degrees.
        for (int frame = 1; frame < 257; frame++)
        {
            ball.gameObject.SendMessage("Update");
        }
        // Half a turn: across the circle, its diameter 0.05 / sin(0.35 degrees) below the start.
        Assert.Equal(-8.185f, ball.transform.position.y, 0.01f);
        // 514 Updates in all make 359.8 degrees, close to a full turn, so the ball ends within
        // 0.05 of its start.
        for (int frame = 0; frame < 257; frame++)
        {
            ball.gameObject.SendMessage("Update");
        }
        Assert.Equal(0f, ball.transform.position.x, 0.05f);
        Assert.Equal(0f, ball.transform.position.y, 0.05f);
    }

    [Fact]
    public void TimerDrainsThenLoadsTheNextLevel()
    {
        Time.deltaTime = 0.5f;
        // Zero here, so the last assertion shows the time scale is back at 1 after the load.
        Time.timeScale = 0f;
        var bar = Add<Image>();
        var timer = bar.gameObject.AddComponent<Timer1>();
        timer.maxTime = 2f;
        timer.leveToLoad = "Level 2";
        bar.gameObject.SendMessage("Start");
        bar.gameObject.SendMessage("Update");
        // 0.5 s gone from a 2 s timer leaves 1 - 0.5 / 2 = 0.75.
        Assert.Equal(0.75f, bar.fillAmount);
        for (int frame = 1; frame < 4; frame++)
        {
            bar.gameObject.SendMessage("Update");
        }
        Assert.Equal(0f, bar.fillAmount);
        // The bar is empty after four Updates, yet the level is still the one the constructor
        // loaded. The load comes on the next Update.
        Assert.Equal("Test", Application.loadedLevelName);
        bar.gameObject.SendMessage("Update");
        Assert.Equal("Level 2", Application.loadedLevelName);
        Assert.Equal(1f, Time.timeScale);
    }

    static dynamic Answer(Type type, bool activateobjects)
    {
        dynamic answer = Add(type);
        answer.ImageGroup = new GameObject("Images");
        answer.buttonobject = new[] { new GameObject("Answer A"), new GameObject("Answer B") };
        answer.activateobjects = activateobjects;
        answer.audioClip = new AudioClip { name = "ding" };
        answer.gameObject.SendMessage("Start");
        // Start sets the answer buttons' activity to activateobjects.
        Assert.All((GameObject[])answer.buttonobject, button => Assert.Equal(activateobjects, button.activeSelf));
        return answer;
    }

    static Collider2D Contact(string tag)
    {
        // The script meets a collider whose object carries the given tag, here ball or capsule.
        var other = Add<Collider2D>();
        other.gameObject.tag = tag;
        return other;
    }

    [Fact]
    public void ContactOpensTheAnswers()
    {
        var answer = Answer(typeof(RotateText), false);
        answer.transform.position = new Vector3(4, 1, 0);
        var other = Contact("ball");
        Assert.Equal("sound ding at (4.00, 1.00, 0.00)\n", Printed(() => answer.gameObject.SendMessage("OnTriggerEnter2D", other)));
        Assert.False(answer.ImageGroup.activeSelf);
        Assert.All((GameObject[])answer.buttonobject, button => Assert.True(button.activeSelf));
        Assert.True(answer.gameObject.activeSelf);
    }

    [Fact]
    public void CapsuleContactAlsoRemovesTheAnswerText()
    {
        var answer = Answer(typeof(RotateText), true);
        answer.gameObject.SendMessage("OnTriggerEnter2D", Contact("capsule"));
        Assert.False(answer.gameObject.activeSelf);
        Assert.False(answer.ImageGroup.activeSelf);
        Assert.All((GameObject[])answer.buttonobject, button => Assert.True(button.activeSelf));
    }

    [Fact]
    public void LastAnswerPlaysItsSoundAndLoadsTheNextLevel()
    {
        var answer = Answer(typeof(RotateTextFinal), false);
        answer.leveToLoad = "Level 3";
        var other = Contact("capsule");
        // The answer's position was never set, so the sound plays at the origin.
        Assert.Equal("sound ding at (0.00, 0.00, 0.00)\n", Printed(() => answer.gameObject.SendMessage("OnTriggerEnter2D", other)));
        Assert.Equal("Level 3", Application.loadedLevelName);
    }
}
