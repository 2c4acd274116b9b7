/*
 * Shows a message on a child Text, then after the given number of seconds switches the Animator's
 * bools from IsRevealing to IsFading.
 */
using UnityEngine;
using UnityEngine.UI;

public class NotificationPopOut : MonoBehaviour
{
    Animator anim;
    Text notificationText;

    // Start is called before the first frame update
    void Start()
    {
        notificationText = GetComponentInChildren<Text>();
        anim = GetComponent<Animator>();  
    }

    public void NotificationPop(string message, float time)
    {
        notificationText.text = message;
        anim.SetBool("IsFading", false);
        anim.SetBool("IsRevealing", true);

        // Invoke uses scaled time, so the fade waits while timeScale is 0.
        Invoke("NotificationFade", time);
    }

    void NotificationFade()
    {
        anim.SetBool("IsRevealing", false);
        anim.SetBool("IsFading", true);
    }
}
