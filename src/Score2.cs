/*
 * Keeps a coin count saved under the PlayerPrefs key "coins2" and shown in coinText2. Start
 * restores it, IncreaseScore adds one, saveScore persists it and deleteScore removes the key and
 * the label. Update recolors textUI by range and toggles Locklevel3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score2 : MonoBehaviour
{

    public Text textUI;
    public Text coinText2;
    public int coins2;
    void Start()
    {
        if (PlayerPrefs.HasKey("coins2"))
        {
            coins2 = PlayerPrefs.GetInt("coins2", 0);
        }
        coinText2.text = coins2.ToString();
    }

    void Update()
    {
        if (coins2 >= 3 && coins2 < 267)
        {
            textUI.color = Color.yellow;
        }
        if (coins2 >= 267 && coins2 < 623)
        {
            textUI.color = Color.red;
        }
        if (coins2 >= 623 && coins2 < 1068)
        {
            textUI.color = Color.green;
        }
        if (coins2 >= 1068 && coins2 < 1700)
        {
            textUI.color = Color.blue;
        }
        // This runs after the blue check, so at exactly 1699 magenta wins, and any larger count is
        // clamped back to 1699.
        if (coins2 >= 1699)
        {
            coins2 = 1699;
            coinText2.text = coins2.ToString();
            textUI.color = Color.magenta;
        }
        // A Locklevel3 must exist in the scene; 90 or more coins enables its button.
        if (coins2 >= 90)
        {
            FindObjectOfType<Locklevel3>().openlevel();
        }
        else
        {
            FindObjectOfType<Locklevel3>().closelevel();
        }
    }

    public void saveScore()
    {
        PlayerPrefs.SetInt("coins2", coins2);
    }

    public void deleteScore()
    {
        PlayerPrefs.DeleteKey("coins2");
        Destroy(coinText2);
    }
    public void IncreaseScore()
    {
        coins2++;
        coinText2.text = coins2.ToString();

    }
}
