/*
 * Keeps a coin count saved under the PlayerPrefs key "coins3" and shown in coinText3. Start
 * restores it, IncreaseScore adds one, saveScore persists it and deleteScore removes the key and
 * the label. Update recolors textUI by range and toggles Locklevel4.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score3 : MonoBehaviour {

    public Text textUI;
    public Text coinText3;
    public int coins3;
    void Start()
    {
        if (PlayerPrefs.HasKey("coins3"))
        {
            coins3 = PlayerPrefs.GetInt("coins3", 0);
        }
        coinText3.text = coins3.ToString();
    }

    void Update()
    {
        if (coins3 >= 3 && coins3 < 267)
        {
            textUI.color = Color.yellow;
        }
        if (coins3 >= 267 && coins3 < 623)
        {
            textUI.color = Color.red;
        }
        if (coins3 >= 623 && coins3 < 1068)
        {
            textUI.color = Color.green;
        }
        if (coins3 >= 1068 && coins3 < 1700)
        {
            textUI.color = Color.blue;
        }
        // This runs after the blue check, so at exactly 1699 magenta wins, and any larger count is
        // clamped back to 1699.
        if (coins3 >= 1699)
        {
            coins3 = 1699;
            coinText3.text = coins3.ToString();
            textUI.color = Color.magenta;
        }
        // A Locklevel4 must exist in the scene; 90 or more coins enables its button.
        if (coins3 >= 90)
        {
            FindObjectOfType<Locklevel4>().openlevel();
        }
        else
        {
            FindObjectOfType<Locklevel4>().closelevel();
        }
    }

    public void saveScore()
    {
        PlayerPrefs.SetInt("coins3", coins3);
    }

    public void deleteScore()
    {
        PlayerPrefs.DeleteKey("coins3");
        Destroy(coinText3);
    }
    public void IncreaseScore()
    {
        coins3++;
        coinText3.text = coins3.ToString();

    }
}
