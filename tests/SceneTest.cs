using System;
using UnityEngine;
using Xunit;

// The engine's state (the scene, PlayerPrefs, Time) is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test begins from an empty scene, as a level load leaves it, and from no saved prefs.
public abstract class SceneTest
{
    protected SceneTest()
    {
        Application.LoadLevel("Test");
        for (int level = 1; level <= 5; level++)
        {
            PlayerPrefs.DeleteKey("coins" + level);
        }
    }

    protected static T Add<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    protected static Type Script(string name)
    {
        return typeof(Score1).Assembly.GetType(name);
    }

    protected static Component Add(Type script)
    {
        var add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script);
        return (Component)add.Invoke(new GameObject(script.Name), null);
    }

    // What the engine printed while the action ran: a sound played is a printed line.
    protected static string Printed(Action action)
    {
        var output = new System.IO.StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        action();
        Console.SetOut(console);
        return output.ToString();
    }

    protected static void Set(Component script, string field, object value)
    {
        script.GetType().GetField(field).SetValue(script, value);
    }
}
