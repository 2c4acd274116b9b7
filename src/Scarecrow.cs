/*
 * Plays the scarecrow's animation and sound once, after the player has stayed in the trigger
 * longer than timeLimit and is facing dotProdPoint.
 */
using UnityEngine;

public class Scarecrow : MonoBehaviour
{
    bool isTimerStarted = false;
    bool isUsed = false;
    [SerializeField] GameObject dotProdPoint;
    [SerializeField] float timeStart;
    [SerializeField] float timeLimit = 3f;

    void Update()
    {
        if (!isUsed)
        {
            timeCounter();
        }
    }

    void timeCounter()
    {
        if (isTimerStarted)
        {
            float dotProd = Vector3.Dot(GameManager.Instance.Player.transform.forward, Vector3.Normalize(dotProdPoint.transform.position - GameManager.Instance.Player.transform.position));

            // The timer keeps running past the limit. With 3 s, a player who waits 5 s looking
            // away triggers it the moment the dot passes 0.8, which is within about 36.9 degrees.
            // Leaving the trigger resets the timer to 0.
            timeStart += Time.deltaTime;
            if (timeStart > timeLimit && dotProd > 0.8)
            {
                isUsed = true;
                GetComponent<Animation>().Play();
                GetComponent<AudioSource>().Play();

            }
        }

    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isTimerStarted = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isTimerStarted = false;
            timeStart = 0;
        }
    }
}
