/*
 * Restarts the tutorial: the press hides both buttons, records in PlayerPrefs that the tutorial
 * was seen, sets the fade trigger and reloads the Tutorial scene one second later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TutorialRestartButton : MonoBehaviour
{
    public Animator anim;
    public Button tutorialEndButton;
    public Button tutorialRestartButton;
    public void TutorialRestartButtonPress()
    {
        tutorialEndButton.gameObject.SetActive(false);
        tutorialRestartButton.gameObject.SetActive(false);
        PlayerPrefs.SetInt("TutorialSeenAlready", 1);
        PlayerPrefs.Save();
        anim.SetTrigger("TutorialFadeOut");
        StopAllCoroutines();
        Invoke("LoadLevel", 1f);
    }
    private void LoadLevel()
    {
        SceneManager.LoadScene("Tutorial");
    }
}
