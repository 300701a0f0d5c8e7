/*
 * Scores balls landing in the red cup: a red ball adds CoinsToAdd coins, while a yellow or blue
 * ball costs one shared GameManager.life. Each branch destroys the ball and plays the matching
 * sound unless sound is switched off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class RedCupScript : MonoBehaviour
{
    public GameObject GOMenu;
    public int CoinsToAdd;
    int artis;
    public AudioSource BallFX;
    public AudioSource MissedFX;
    private void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "yellowBall")
        {
            Destroy(coll.gameObject);
            GameManager.life--;
            // A "sounds" value of 1 mutes the clip and 0 plays it; any other value plays nothing.
            if (PlayerPrefs.GetInt("sounds") == 1)
              {
          	MissedFX.mute = true;
             	 }

           if (PlayerPrefs.GetInt("sounds") == 0)
            {
            MissedFX.mute = false;
            MissedFX.Play();
             }
        }

        if (coll.gameObject.tag == "blueBall")
        {
            Destroy(coll.gameObject);
            GameManager.life--;
            if (PlayerPrefs.GetInt("sounds") == 1)
              {
          	MissedFX.mute = true;
             	 }

           if (PlayerPrefs.GetInt("sounds") == 0)
            {
            MissedFX.mute = false;
            MissedFX.Play();
             }
        }


        if (coll.gameObject.tag == "redBall")
        {
		CoinsManager.AddCoins(CoinsToAdd);
		Destroy(coll.gameObject);
            if (PlayerPrefs.GetInt("sounds") == 1)
              {
          	BallFX.mute = true;
              }

            if (PlayerPrefs.GetInt("sounds") == 0)
            {
            BallFX.mute = false;
            BallFX.Play();
            }

        }
        // Runs after every trigger, not only misses. The stored "reklam" counter goes 0 to 1 on
        // one loss, then 1 to 2 on the next, which shows an ad and resets it, so an ad appears
        // every second time.
        if (GameManager.life == 0)
        {
            artis = PlayerPrefs.GetInt("reklam")+1;
		PlayerPrefs.SetInt("reklam", artis);
            if (PlayerPrefs.GetInt("reklam") == 2)
            {
                Advertisement.Show();
                PlayerPrefs.SetInt("reklam", 0);          
            }
            Debug.Log(PlayerPrefs.GetInt("reklam"));
        }
    }
}
