/*
 * Finishes the tutorial: the press records that it was seen, begins loading Scene1 with activation
 * held back, sets the fade trigger and releases the scene one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TutorialEndButton : MonoBehaviour
{
    public Animator anim;
    public Button tutorialEndButton;
    public AsyncOperation async;
    private bool loadedNextScene;
    public void TutorialEndButtonPress()
    {
        tutorialEndButton.gameObject.SetActive(false);
        PlayerPrefs.SetInt("TutorialSeenAlready", 1);
        PlayerPrefs.Save();
        if (!loadedNextScene)
        {
            StartCoroutine("LoadNextScene");
        }
        Invoke("SetSceneToActive", 1f);
        anim.SetTrigger("TutorialFadeOut");
        // This only ends the wait inside LoadNextScene; the load begun by LoadSceneAsync keeps
        // going, and SetSceneToActive releases it through async.
        StopAllCoroutines();
    }
    private void SetSceneToActive()
    {
        async.allowSceneActivation = true;
    }
    private IEnumerator LoadNextScene()
    {
        async = SceneManager.LoadSceneAsync("Scene1");
        async.allowSceneActivation = false;
        loadedNextScene = true;
        // Wait until we are done loading the scene
        yield return async;
    }

}
