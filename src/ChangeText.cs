/*
 * Replaces the assigned Text component's content with the string passed in.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChangeText : MonoBehaviour {

    public Text textShowed; 

    public void changeWord(string word)
    {
        textShowed.text = word;
    }

}
