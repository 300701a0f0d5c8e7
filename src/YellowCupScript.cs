/*
 * Mirrors the red cup with yellow as the scoring colour: a yellow ball adds CoinsToAdd coins and
 * plays BallFX, while blue or red balls cost one GameManager.life and play MissedFX.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class YellowCupScript : MonoBehaviour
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
	CoinsManager.AddCoins(CoinsToAdd);
	Destroy(coll.gameObject);
            // With "sounds" at 1 the clip is muted, with 0 it plays, and other values leave it
            // untouched.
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

        // Life must land on exactly zero, so it shares the red cup's persisted "reklam" count:
        // every second loss across both cups shows an ad.
        if (GameManager.life == 0)
        {
            artis = PlayerPrefs.GetInt("reklam") + 1;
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
