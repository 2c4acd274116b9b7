/*
 * Every frame, casts a ray along this object's forward direction against layerMask minus
 * excludeLayerMask and marks what it looks at by setting isRayLooking on Lookable components. When
 * the hit has a Lookable, every Lookable in the cached list is cleared first and the hit one is
 * then flagged according to its tag. Statues, bricks, uncollected keys and unread books also
 * switch the crosshair to its interact look. When the ray leaves a Lookable or hits nothing, the
 * last one is unflagged and the crosshair goes back to idle. The last flagged object and its name
 * are published to GameManager.
 */
using UnityEngine;

public class RaycastForCam : MonoBehaviour
{
    [SerializeField] LayerMask layerMask;   //Layermask in inspector
    [SerializeField] LayerMask excludeLayerMask;   //Layermask in inspector
    private GameObject lastHitObject;
    private StatueRotate lastStatueRotate;
    private PushableBrick lastBrickPushed;
    private StatuePuzzleManager statueMan;
    /// <summary>
    /// Filled in Start with every Lookable, inactive ones included; any created later are not in
    /// this list.
    /// </summary>
    [SerializeField] Lookable[] allRaycastLookObjects;
    void Start()
    {
        lastHitObject = new GameObject();
        statueMan = GameManager.Instance.statueManager;
        lastHitObject = null;
        allRaycastLookObjects = FindObjectsOfType<Lookable>(true);
    }

    private void RaycastForInteraction()
    {
        // The factor 5 only scales the direction; the cast below has no length limit, and just the
        // debug line is drawn 5 units long.
        Ray ray = new Ray(transform.position, transform.forward * 5);   //For the ray
        Debug.DrawRay(transform.position, transform.forward * 5, Color.cyan); //For the debug ray

        // The cast uses only layers that are in layerMask and not in excludeLayerMask.
        if (Physics.Raycast(ray, out RaycastHit hitinfo, float.PositiveInfinity, layerMask & ~excludeLayerMask))
        {
            // Publishes the object flagged on the previous frame, because lastHitObject is only
            // updated further down.
            if (lastHitObject != null)
            {
                GameManager.Instance.CurrentlyRaycastedObject = lastHitObject;
                GameManager.Instance.currentlyRaycastReturnText.text = lastHitObject.name;
            }

            //First check if theres a Lookable components in whatever you hit
            if (hitinfo.collider.GetComponent<Lookable>())
            {
                //Disable LookableComponents lookribg
                foreach (Lookable lookableObject in allRaycastLookObjects)
                {
                    if (lookableObject != null)
                    {
                        // Every listed Lookable is cleared and lastHitObject reset here; the
                        // branches below then flag the one that was hit again.
                        if (lookableObject != hitinfo.collider)
                        {
                            if (lookableObject.GetComponent<Lookable>())
                            {
                                lookableObject.isRayLooking = false;
                                lastHitObject = null;
                            }
                        }
                    }
                }

                #region Statue Check
                if (hitinfo.collider.tag == "PlaceCircle")
                {
                    hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                    lastHitObject = hitinfo.collider.gameObject;
                }
                //Check if you hit a statue
                else if (hitinfo.collider.tag == "Statue")
                {
                    hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                    lastHitObject = hitinfo.collider.gameObject;
                    lastStatueRotate = hitinfo.collider.GetComponent<StatueRotate>();

                    // Tells the statue manager which statue number is being looked at.
                    statueMan.DisableIsLookingExcept(lastStatueRotate.statueNumber);
                    UIManager.Instance.InteractCrosshair();
                }
                #endregion

                #region Pushableblock Check
                //Check for a pushable block
                else if (hitinfo.collider.tag == "Brick")
                {
                    hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                    lastHitObject = hitinfo.collider.gameObject;
                    lastBrickPushed = hitinfo.collider.GetComponent<PushableBrick>();

                    UIManager.Instance.InteractCrosshair();
                }
                #endregion


                #region Key Checks
                //Check if you hit a key in a book or a door
                else if (hitinfo.collider.tag == "BookKey")
                {
                    // A key that has already been collected gets no highlight, and lastHitObject
                    // stays null after the clearing loop.
                    if (!hitinfo.collider.GetComponent<Key>().HasCollectedKey)
                    {
                        hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                        lastHitObject = hitinfo.collider.gameObject;

                        UIManager.Instance.InteractCrosshair();
                    }
                }
                else if (hitinfo.collider.tag == "DoorKey")
                {
                    if (!hitinfo.collider.GetComponent<Key>().HasCollectedKey)
                    {
                        hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                        lastHitObject = hitinfo.collider.gameObject;

                        UIManager.Instance.InteractCrosshair();
                    }
                }

                else if (hitinfo.collider.tag == "Book")
                {
                    if (!hitinfo.collider.GetComponent<Book>().HasInteractedWithBook)
                    {
                        hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                        lastHitObject = hitinfo.collider.gameObject;

                        UIManager.Instance.InteractCrosshair();
                    }
                }
                #endregion

                else
                {
                    hitinfo.collider.GetComponent<Lookable>().isRayLooking = true;
                    lastHitObject = hitinfo.collider.gameObject;
                }
            }
            else if (lastHitObject != null && lastHitObject.GetComponent<Lookable>())
            {
                UIManager.Instance.IdleCrossHair();
                lastHitObject.GetComponent<Lookable>().isRayLooking = false;
                lastHitObject = null;
            }
        }
        else if (lastHitObject != null && lastHitObject.GetComponent<Lookable>())       //Check if the ray hits nothing
        {
            UIManager.Instance.IdleCrossHair();
            lastHitObject.GetComponent<Lookable>().isRayLooking = false;
            lastHitObject = null;
        }
    }

    // Update is called once per frame
    void Update()
    {
        RaycastForInteraction();
    }
}
