/*
 * Removes any yellow ball entering this trigger, without touching coins or lives.
 */
using UnityEngine;

public class yellowDestroyer : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D yellow)
    {
        if (yellow.gameObject.tag == "yellowBall")
        {
            Destroy(yellow.gameObject);
        }
    }
}
