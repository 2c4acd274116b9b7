/*
 * Base class for things the player can look at; isRayLooking is the shared flag that subclasses
 * read to decide on highlight and interaction.
 */
using UnityEngine;

public class Lookable : MonoBehaviour
{
    public bool isRayLooking;
}
