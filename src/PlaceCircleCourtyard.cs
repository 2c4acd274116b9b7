/*
 * Adds nothing to Lookable; ItemInCourtyard reads its isRayLooking flag to gate placement.
 */
using UnityEngine;

public class PlaceCircleCourtyard : Lookable
{
}
