/*
 * One digit wheel of the suitcase lock. A press starts a coroutine that plays a click, turns the
 * wheel one tenth of a revolution and pauses. It then steps numberShown up or down, wrapping
 * within 0–9, and writes the digit into the suitcase's result array. coroutineAllowed ignores
 * further presses until the current turn has finished.
 */
using System.Collections;
using UnityEngine;

public class RotateWheel : MonoBehaviour
{
    bool coroutineAllowed;
    [SerializeField] int numberShown;
    Outline outline;

    [SerializeField] AudioSource sfxSource;
    [SerializeField] AudioClip clickSound;

    void Start()
    {
        coroutineAllowed = true;
        // Overwrites any inspector value, so every wheel starts at digit 0, matching the
        // zero-filled result array in Suitcase.
        numberShown = 0;
        outline = GetComponent<Outline>();
        outline.enabled = false;
    }

    public void keyPressUp()
    {
        if(coroutineAllowed)
        {
            StartCoroutine("RotateWheelCoroutineUp");
        }
    }
    public void keyPressDown()
    {
        if(coroutineAllowed)
        {
            StartCoroutine("RotateWheelCoroutineDown");
        }
    }

    IEnumerator RotateWheelCoroutineUp()
    {
        coroutineAllowed = false;
        sfxSource.PlayOneShot(clickSound);

        // i runs 0 to 11: twelve steps of 3 degrees make 36 degrees, one tenth of a turn per
        // digit.
        for (int i = 0; i <= 11; i++)
        {
            transform.Rotate(-3, 0, 0);
            yield return new WaitForSeconds(.01f);
        }

        yield return new WaitForSeconds(.08f);

        coroutineAllowed = true;

        numberShown++;
        // Wraps upward, for example 9 becomes 10 and then 0.
        if (numberShown > 9)
        {
            numberShown = 0;
        }
        wheelValCommit();
    }
    IEnumerator RotateWheelCoroutineDown()
    {
        coroutineAllowed = false;

        sfxSource.PlayOneShot(clickSound);

        for (int i = 0; i <= 11; i++)
        {
            transform.Rotate(3, 0, 0);
            yield return new WaitForSeconds(.01f);
        }

        yield return new WaitForSeconds(.08f);

        coroutineAllowed = true;

        numberShown--;
        // Wraps downward, for example 0 becomes -1 and then 9.
        if (numberShown < 0)
        {
            numberShown = 9;
        }
        wheelValCommit();
    }

    public void Highlight(bool highlight)
    {
        if(highlight == true)
        {
            outline.enabled = true;
        }
        else
        {
            outline.enabled = false;
        }
    }

    void wheelValCommit()
    {
        // Only wheels with these exact GameObject names report their digit; any other name turns
        // without affecting result.
        switch (name)
        {
            case "Lock Wheel 1":
                GameManager.Instance.SuitcaseCamSwitchRef.result[0] = numberShown;
                break;
            case "Lock Wheel 2":
                GameManager.Instance.SuitcaseCamSwitchRef.result[1] = numberShown;
                break;
            case "Lock Wheel 3":
                GameManager.Instance.SuitcaseCamSwitchRef.result[2] = numberShown;
                break;
        }
    }
}
