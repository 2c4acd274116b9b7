/*
 * Trigger volume that tells the shared book whether the player stands in range, and clears the
 * book's and key's highlight when the player leaves or the enemy is killing.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookShelf : MonoBehaviour
{
    private Book bookref;
    [SerializeField]
    private Key key;

    void Start()
    {
        bookref = GameManager.Instance.BookRef;
    }

    void Update()
    {
        // Runs every frame while the kill lasts, clearing the range flag again after OnTriggerStay
        // has set it.
        if(GameManager.Instance.EnemyRef.IsKilling)
        {
            bookref.IsTouchingPlayer = false;
            bookref.NotTouchingPlayer();
            key.NotTouchingPlayer();
        }
    }
    

    void OnTriggerStay(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            bookref.IsTouchingPlayer = true;
        }
        
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            bookref.IsTouchingPlayer = false;
            bookref.NotTouchingPlayer();
            key.NotTouchingPlayer();
        }
    }

}
