/*
 * Plays an intro while the first playable scene loads in the background with activation held back;
 * the switch happens only after the intro clip finishes. Meanwhile it plays the game's clips once
 * with the listener muted, and applies the saved mute setting a second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class PreScene1Controller : MonoBehaviour {

    public Transform camPosition;
    public AudioClip c3p1Clip;
    public AudioClip coinClip;
    public AudioClip pigCoinClip;
    public AudioClip explosionClip;
    public AudioClip mediumExplosionClip;
    public AudioClip softExplosionClip;
    public AudioClip bulletHitClip;
    private string nextLevelName;
    private AudioSource audiosource;
    private AsyncOperation async;

    // Use this for initialization
    void Start()
    {

        audiosource = GetComponent<AudioSource>();

        StartCoroutine("Load");
        StartCoroutine("Intro");

        Invoke("AudioPlay", 0f);
        Invoke("VolumeSet", 1f);

    }

    IEnumerator Load()
    {
		// TutorialSeenAlready defaults to 0, so a first run loads the tutorial.
		if (PlayerPrefs.GetInt ("TutorialSeenAlready" , 0) == 0)
		{
           nextLevelName = "Tutorial";
        }
        else
        {
            nextLevelName = "Scene1";
        }

        async = SceneManager.LoadSceneAsync(nextLevelName);
        // Keeps the loaded scene waiting until SetSceneToActiveCheck releases it.
        async.allowSceneActivation = false;

        yield return async;
    }

    IEnumerator Intro()
    {
        yield return new WaitForSeconds(2f);
        audiosource.clip = c3p1Clip;
        audiosource.Play();

        yield return new WaitForSeconds(3f);

        // From about 5 s after start, the intro's end is checked every 0.25 s.
        InvokeRepeating("SetSceneToActiveCheck", 0, 0.25f);

    }

    void SetSceneToActiveCheck()
    {
        if (!audiosource.isPlaying)
        {
            async.allowSceneActivation = true;
        }
    }

    //Make sure all audio cliips are initalized before level loads to prevent stuttering
    void AudioPlay()
    {
        // Muting the listener keeps these warm-up plays silent until VolumeSet restores it.
        AudioListener.volume = 0f;

		AudioSource.PlayClipAtPoint (coinClip, transform.position);
		AudioSource.PlayClipAtPoint (pigCoinClip, transform.position);
		AudioSource.PlayClipAtPoint (explosionClip, transform.position);
		AudioSource.PlayClipAtPoint (mediumExplosionClip, transform.position);
		AudioSource.PlayClipAtPoint (softExplosionClip, transform.position);
		AudioSource.PlayClipAtPoint (bulletHitClip, transform.position);
    }

    void VolumeSet()
    {
        // Muted defaults to 1, which here means sound on; a stored 0 silences the listener.
        int muted = PlayerPrefs.GetInt("Muted", 1);
        if (muted == 0)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }
}
