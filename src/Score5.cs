/*
 * Keeps a coin count saved under the PlayerPrefs key "coins5" and shown in coinText5. Start
 * restores it, IncreaseScore adds one, saveScore persists it and deleteScore removes the key and
 * the label. Each frame Update recolors textUI by range; below 3 coins it leaves the color
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score5 : MonoBehaviour {

    public Text textUI;
    public Text coinText5;
    public int coins5;
    void Start()
    {
        if (PlayerPrefs.HasKey("coins5"))
        {
            coins5 = PlayerPrefs.GetInt("coins5", 0);
        }
        coinText5.text = coins5.ToString();
    }

    void Update()
    {
        if (coins5 >= 3 && coins5 < 267)
        {
            textUI.color = Color.yellow;
        }
        if (coins5 >= 267 && coins5 < 623)
        {
            textUI.color = Color.red;
        }
        if (coins5 >= 623 && coins5 < 1068)
        {
            textUI.color = Color.green;
        }
        if (coins5 >= 1068 && coins5 < 1700)
        {
            textUI.color = Color.blue;
        }
        // This runs after the blue check, so at exactly 1699 magenta wins, and any larger count is
        // clamped back to 1699.
        if (coins5 >= 1699)
        {
            coins5 = 1699;
            coinText5.text = coins5.ToString();
            textUI.color = Color.magenta;
        }
    }

    public void saveScore()
    {
        PlayerPrefs.SetInt("coins5", coins5);
    }

    public void deleteScore()
    {
        PlayerPrefs.DeleteKey("coins5");
        Destroy(coinText5);
    }
    public void IncreaseScore()
    {
        coins5++;
        coinText5.text = coins5.ToString();

    }
}
