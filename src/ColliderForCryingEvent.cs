/*
 * Starts the crying event on its CryingKamlaManager when the player enters this trigger.
 */
using UnityEngine;

public class ColliderForCryingEvent : MonoBehaviour
{
   [SerializeField]
   CryingKamlaManager cryingKamlaMan;
   void OnTriggerEnter(Collider other)
   {
    if(other.tag == "Player")
    {
        cryingKamlaMan.ActivateEvent = true;
    }
   }
}
