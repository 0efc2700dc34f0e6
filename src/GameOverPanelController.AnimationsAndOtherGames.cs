/*
 * Runs the game-over panel's reward effects and its store links. TextAnimation flashes a text
 * through a five-colour palette in 35 steps of 0.1 s, playing a coin sound along the way, then
 * schedules SecretUnlockedCheck and clears textAnimationRunning. CoinAnimation adds coins, reports
 * them to the loader and saves. Only for the watched-ad amount does it also drop a column of coin
 * prefabs above the player. The button methods open Android market pages.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class GameOverPanelController : MonoBehaviour
{
    private static readonly Color[] textAnimationColors =
    {
        new Color(1f, 0f, 0f),
        new Color(0f, 1f, 1f),
        new Color(0f, 0f, 1f),
        new Color(1f, 0f, 0f),
        new Color(1f, 1f, 0f)
    };

    private IEnumerator TextAnimation(UnityEngine.UI.Text colorfulText)
    {
        textAnimationRunning = true;
        for (int step = 0; step < 35; step++)
        {
            // The sound plays on steps 0, 3, …, 24, so nine times.
            if (step % 3 == 0 && step < 27)
            {
                AudioSource.PlayClipAtPoint(coinClip, loaderRef.player.position);
            }
            yield return new WaitForSeconds(0.1f);
            // The colour changes after each wait and wraps every five steps, so step 34 ends on
            // index 4.
            colorfulText.color = textAnimationColors[step % textAnimationColors.Length];
        }
        // SecretUnlockedCheck is scheduled by name, so it must exist on this class.
        Invoke("SecretUnlockedCheck", 0f);
        textAnimationRunning = false;
    }

    IEnumerator CoinAnimation(int coinNumber)
    {
        CoinStuff.coinCount += coinNumber;
        loaderRef.CoinGiftOrReward(coinNumber);
        loaderRef.SerializeSecretUnlockVariablesSave();
        if (coinNumber == watchedAdReward)
        {
            float coinPositionX = loaderRef.player.position.x + 0.3f;
            float coinPositionY = loaderRef.player.position.y + 10f;
            int coinPositionZ = (int)loaderRef.player.position.z;

            // This nudges Z off two values in each 32-unit cycle. For example, 56 becomes 55 and
            // 57 becomes 58.
            if ((coinPositionZ - 24)%32 == 0)
            {
                coinPositionZ--;
            }
            else if ((coinPositionZ - 24) % 32 == 1)
            {
                coinPositionZ++;
            }

            for (int i = 0; i < watchedAdReward; i++)
            {
                Vector3 coinPosition = new Vector3(coinPositionX, coinPositionY,
                    coinPositionZ);
                Instantiate(coinForGiftPrefab, coinPosition, Quaternion.Euler(10f, 10f, 10f));
                // The coins stack one unit apart, starting 10 units above the player.
                coinPositionY += 1;
            }
        }

        yield return null;
    }

    public void TheFloorButtonPress()
    {
        Application.OpenURL("market://details?id=com.quavoro.thefloor");
    }

    public void ColorHopButtonPress()
    {
        Application.OpenURL("market://details?id=com.quavoro.color.hop");
    }

    public void TheSidewalkButtonPress()
    {
        Application.OpenURL("market://details?id=com.quavoro.thesidewalk");
    }

    public void DeerHunterRoadkillButtonPress()
    {
        Application.OpenURL("market://details?id=com.quavoro.roadkill");
    }

    public void LlamaramaButtonPress()
    {
        Application.OpenURL("market://details?id=com.quavoro.llamarama");
    }
}
