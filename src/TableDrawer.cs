/*
 * Sets the animator's "isUnlocked" bool once the statue puzzle reports Unlocked. The check runs
 * every frame and never sets the bool back to false.
 */
using UnityEngine;

public class TableDrawer : MonoBehaviour
{
    private Animator anim;
    private StatuePuzzleManager statueMan;

    void Start()
    {
        anim = GetComponent<Animator>();
        statueMan=GameManager.Instance.statueManager;
    }

    void Update()
    {
        if (statueMan.Unlocked)
        {
            anim.SetBool("isUnlocked", true);
        }
    }
}
