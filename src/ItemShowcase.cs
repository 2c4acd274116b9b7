/*
 * Shows one child of each of two parents at a time, cycling through each set with its own keys
 * while spinning the objects' parent. Start gathers the children into two lists, hides them all
 * and shows the first of each. Update hides the current entry on a key press, moves its index with
 * wrap-around, then shows whatever the indices point at. Both parents need at least one child, or
 * indexing throws.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemShowcase : MonoBehaviour
{

    [SerializeField] private Transform objectsParent, backgroundsParent;
    [SerializeField] private Camera mainCam;
    List<GameObject> showcaseObjects = new List<GameObject>();
    List<GameObject> Backgrounds = new List<GameObject>();
    public float rotationSpeed=30f;

    public KeyCode BackgroundNext;
    public KeyCode BackgroundPrev;
    public KeyCode ObjectNext;
    public KeyCode ObjectPrev;

    int objectIndex = 0;
    int bgIndex = 0;
    // Start is called before the first frame update
    void Start()
    {
        // List order follows sibling order in the hierarchy, so index 0 is the topmost child.
        for (int i = 0; i < objectsParent.childCount; i++)
        {
            showcaseObjects.Add(objectsParent.GetChild(i).gameObject);
            objectsParent.GetChild(i).gameObject.SetActive(false);
        }

        for (int i=0; i < backgroundsParent.childCount; i++)
        {
            Backgrounds.Add(backgroundsParent.GetChild(i).gameObject);
            backgroundsParent.GetChild(i).gameObject.SetActive(false);
        }

        showcaseObjects[objectIndex].SetActive(true);
        Backgrounds[bgIndex].SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

        // The Object keys step through the objects and the Background keys step through the
        // backgrounds; both wrap around at either end.
        if (Input.GetKeyDown(ObjectNext))
        {
            showcaseObjects[objectIndex].gameObject.SetActive(false);
            objectIndex++;
            // With three objects, Next from index 2 gives 3, which wraps to 0; the old entry was
            // hidden first, so only the new one shows.
            if (objectIndex >= showcaseObjects.Count)
            {
                objectIndex = 0;
            }
        }
        else if (Input.GetKeyDown(ObjectPrev))
        {
            showcaseObjects[objectIndex].gameObject.SetActive(false);
            objectIndex--;
            if (objectIndex < 0)
            {
                objectIndex = showcaseObjects.Count - 1;
            }
        }

        if (Input.GetKeyDown(BackgroundNext))
        {
            Backgrounds[bgIndex].gameObject.SetActive(false);
            bgIndex++;
            if (bgIndex >= Backgrounds.Count)
            {
                bgIndex = 0;
            }
        }
        else if (Input.GetKeyDown(BackgroundPrev))
        {
            Backgrounds[bgIndex].gameObject.SetActive(false);
            bgIndex--;
            if (bgIndex < 0)
            {
                bgIndex = Backgrounds.Count-1;
            }
        }

        showcaseObjects[objectIndex].gameObject.SetActive(true);
        Backgrounds[bgIndex].gameObject.SetActive(true);

        // Spins the whole parent, not the single child, about the downward axis at rotationSpeed
        // degrees per second of scaled time; at 30 and a 0.02 s frame that is 0.6 degrees.
        objectsParent.transform.Rotate(Vector3.down * Time.deltaTime * rotationSpeed);

    }
}
