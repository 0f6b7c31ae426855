/*
 * Checks the five per-level score scripts, Score1 to Score5. They are reached by name through
 * reflection because their fields carry the level number. Level builds each case in a scene of its
 * own: the score, its coin label, and the next level's lock and button. The tests then send Start,
 * IncreaseScore, Update, saveScore or deleteScore and check the label, the kept count, the next
 * button and the keys in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : SceneTest
{
    /// <summary>
    /// White, which no band uses, so a label whose colour the script left alone can be told apart.
    /// </summary>
    static readonly Color unset = new Color(1f, 1f, 1f, 1f);

    // A scene of its own with Score<level>, its coin label, and the lock of the next level's button (none after 5).
    static (Component score, Text label, Button next) Level(int level, int coins)
    {
        Application.LoadLevel("Level " + level);
        var score = Add(Script("Score" + level));
        var label = Add<Text>();
        label.color = unset;
        Set(score, "textUI", label);
        Set(score, "coinText" + level, label);
        // The count is written straight into the field. With no saved key, Start keeps it, as the
        // first test shows.
        Set(score, "coins" + level, coins);
        var next = Add<Button>();
        if (level < 5)
        {
            Set(Add(Script("Locklevel" + (level + 1))), "level" + (level + 1), next);
        }
        return (score, label, next);
    }

    static int Coins(Component score, int level)
    {
        return (int)score.GetType().GetField("coins" + level).GetValue(score);
    }

    [Fact]
    public void CollectingACoinShowsTheCount()
    {
        for (int level = 1; level <= 5; level++)
        {
            var (score, label, _) = Level(level, 5);
            score.gameObject.SendMessage("Start");
            Assert.Equal("5", label.text);
            score.gameObject.SendMessage("IncreaseScore");
            score.gameObject.SendMessage("Update");
            Assert.Equal("6", label.text);
            Assert.Equal(Color.yellow, label.color);
        }
    }

    [Fact]
    public void ColourBandsAndCap()
    {
        // Each row is coins given, colour expected after one Update, and count kept. On level 1
        // the bands start at 3 yellow, 54 red, 126 green, 216 blue and 399 magenta, and below 3
        // the colour is left unset. Counts above 399 are cut to it, so 450 keeps 399. Rows sit on
        // both edges of each band.
        var firstLevel = new (int, Color, int)[]
        {
            (2, unset, 2), (3, Color.yellow, 3), (53, Color.yellow, 53), (54, Color.red, 54), (125, Color.red, 125),
            (126, Color.green, 126), (215, Color.green, 215), (216, Color.blue, 216), (398, Color.blue, 398),
            (399, Color.magenta, 399), (450, Color.magenta, 399),
        };
        // Later levels start their bands at 3, 267, 623, 1068 and 1699, which is also their cap.
        var laterLevels = new (int, Color, int)[]
        {
            (2, unset, 2), (3, Color.yellow, 3), (266, Color.yellow, 266), (267, Color.red, 267), (622, Color.red, 622),
            (623, Color.green, 623), (1067, Color.green, 1067), (1068, Color.blue, 1068), (1698, Color.blue, 1698),
            (1699, Color.magenta, 1699), (2000, Color.magenta, 1699),
        };
        for (int level = 1; level <= 5; level++)
        {
            foreach (var (coins, colour, kept) in level == 1 ? firstLevel : laterLevels)
            {
                var (score, label, _) = Level(level, coins);
                score.gameObject.SendMessage("Update");
                Assert.True(label.color.Equals(colour) && Coins(score, level) == kept, $"level {level}, {coins} coins");
            }
        }
    }

    [Fact]
    public void EnoughCoinsUnlockTheNextLevel()
    {
        for (int level = 1; level <= 4; level++)
        {
            // One coin under the threshold leaves the next button closed. At the threshold it
            // opens, even after being closed by hand.
            int needed = level == 1 ? 18 : 90;
            var (score, _, next) = Level(level, needed - 1);
            score.gameObject.SendMessage("Update");
            Assert.False(next.interactable);
            (score, _, next) = Level(level, needed);
            next.interactable = false;
            score.gameObject.SendMessage("Update");
            Assert.True(next.interactable);
        }
        // Level 5 has no next lock. At its cap, its Update opens none of the locks for levels 2 to
        // 5, whose buttons start closed.
        var (last, _, _) = Level(5, 1699);
        var buttons = new Button[4];
        for (int level = 2; level <= 5; level++)
        {
            buttons[level - 2] = Add<Button>();
            buttons[level - 2].interactable = false;
            Set(Add(Script("Locklevel" + level)), "level" + level, buttons[level - 2]);
        }
        last.gameObject.SendMessage("Update");
        Assert.All(buttons, button => Assert.False(button.interactable));
    }

    [Fact]
    public void SavedCoinsComeBackAtStart()
    {
        for (int level = 1; level <= 5; level++)
        {
            // Saves 7 coins, then starts a new scene at 0 coins, where Start brings 7 back to both
            // label and field.
            Level(level, 7).score.gameObject.SendMessage("saveScore");
            var (score, label, _) = Level(level, 0);
            score.gameObject.SendMessage("Start");
            Assert.Equal("7", label.text);
            Assert.Equal(7, Coins(score, level));
        }
    }

    [Fact]
    public void DeletingCoinsKeepsOtherLevels()
    {
        for (int level = 1; level <= 5; level++)
        {
            for (int saved = 1; saved <= 5; saved++)
            {
                PlayerPrefs.SetInt("coins" + saved, saved);
            }
            var (score, label, _) = Level(level, 3);
            score.gameObject.SendMessage("deleteScore");
            for (int saved = 1; saved <= 5; saved++)
            {
                // Only the key of the script's own level is removed.
                Assert.Equal(saved != level, PlayerPrefs.HasKey("coins" + saved));
            }
            // deleteScore also destroys the label's Text. Destroy takes a component off its
            // object, so GetComponent returns null.
            Assert.Null(label.GetComponent<Text>());
        }
    }
}
