/*
 * Keeps a coin count saved under the PlayerPrefs key "coins4" and shown in coinText4. Start
 * restores it, IncreaseScore adds one, saveScore persists it and deleteScore removes the key and
 * the label. Update recolors textUI by range and toggles Locklevel5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score4 : MonoBehaviour {

    public Text textUI;
    public Text coinText4;
    public int coins4;
    void Start()
    {
        if (PlayerPrefs.HasKey("coins4"))
        {
            coins4 = PlayerPrefs.GetInt("coins4", 0);
        }
        coinText4.text = coins4.ToString();
    }

    void Update()
    {
        if (coins4 >= 3 && coins4 < 267)
        {
            textUI.color = Color.yellow;
        }
        if (coins4 >= 267 && coins4 < 623)
        {
            textUI.color = Color.red;
        }
        if (coins4 >= 623 && coins4 < 1068)
        {
            textUI.color = Color.green;
        }
        if (coins4 >= 1068 && coins4 < 1700)
        {
            textUI.color = Color.blue;
        }
        // This runs after the blue check, so at exactly 1699 magenta wins, and any larger count is
        // clamped back to 1699.
        if (coins4 >= 1699)
        {
            coins4 = 1699;
            coinText4.text = coins4.ToString();
            textUI.color = Color.magenta;
        }
        // A Locklevel5 must exist in the scene; 90 or more coins enables its button.
        if (coins4 >= 90)
        {
            FindObjectOfType<Locklevel5>().openlevel();
        }
        else
        {
            FindObjectOfType<Locklevel5>().closelevel();
        }
    }

    public void saveScore()
    {
        PlayerPrefs.SetInt("coins4", coins4);
    }

    public void deleteScore()
    {
        PlayerPrefs.DeleteKey("coins4");
        Destroy(coinText4);
    }
    public void IncreaseScore()
    {
        coins4++;
        coinText4.text = coins4.ToString();

    }
}
