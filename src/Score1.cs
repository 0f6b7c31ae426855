/*
 * Keeps a coin count saved under the PlayerPrefs key "coins1" and shown in coinText1. Start
 * restores it, IncreaseScore adds one, saveScore persists it and deleteScore removes the key and
 * the label. Update recolors textUI by range and toggles Locklevel2.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score1 : MonoBehaviour {

    public Text textUI;
    public Text coinText1;
    public int coins1;
    void Start()
    {
        if(PlayerPrefs.HasKey("coins1"))
        {
            coins1 = PlayerPrefs.GetInt("coins1", 0);
        }
        coinText1.text = coins1.ToString();  
    }

    void Update()
    {
        if (coins1 >= 3 && coins1 < 54)
        {
            textUI.color = Color.yellow;
        }
        if (coins1 >= 54 && coins1 < 126)
        {
            textUI.color = Color.red;
        }
        if (coins1 >= 126 && coins1 < 216)
        {
            textUI.color = Color.green;
        }
        if (coins1 >= 216 && coins1 < 400)
        {
            textUI.color = Color.blue;
        }
        // This runs after the blue check, so at exactly 399 magenta wins, and any larger count is
        // clamped back to 399.
        if (coins1 >= 399)
        {
            coins1 = 399;
            coinText1.text = coins1.ToString();
            textUI.color = Color.magenta;
        }
        // A Locklevel2 must exist in the scene; 18 or more coins enables its button.
        if (coins1 >= 18)
        {
            FindObjectOfType<Locklevel2>().openlevel();
        }
        else
        {
            FindObjectOfType<Locklevel2>().closelevel();
        }
    }

    public void saveScore()
    {
        PlayerPrefs.SetInt("coins1", coins1);
    }

    public void deleteScore()
    {
        PlayerPrefs.DeleteKey("coins1");
        Destroy(coinText1);
    }
	public void IncreaseScore () {
        coins1++;
        coinText1.text = coins1.ToString();

    }
}
