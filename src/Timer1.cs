using UnityEngine;
using UnityEngine.UI;

public class Timer1 : MonoBehaviour
{
    public string leveToLoad;
    private Image timerBar;
    public float maxTime = 60f;
    private float timeLeft;

    // Start is called before the first frame update
    void Start()
    {
        timerBar = GetComponent<Image>();
        timeLeft = maxTime;
    }

    // Update is called once per frame
    void Update()
    {
        if (timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
            // Fill falls from 1 to 0; with maxTime 60, after 15 seconds it is 45/60 = 0.75.
            timerBar.fillAmount = timeLeft / maxTime;
        }
        else
        {
            // Time.timeScale is global and outlives scene loads, so it is reset to normal speed
            // first.
            Time.timeScale = 1;
            Application.LoadLevel(leveToLoad);
        }
    }
}
