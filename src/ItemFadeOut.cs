/*
 * Fades an object out after it lands. A collision with a "Ground"-tagged collider starts the fade,
 * alpha then drops by 0.1 × fadeSpeed per second from the opaque start value, and the object is
 * deactivated once alpha reaches zero.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ItemFadeOut : MonoBehaviour
{
    [Header("Fade")]
    new Renderer renderer;
    Color color;

    [SerializeField]
    float fadeSpeed = 5f;

    /// <summary>
    /// Starts true so nothing fades until the ground collision clears it.
    /// </summary>
    private bool IsFaded = true;
     

    // Start is called before the first frame update
    void Start()
    {
        renderer = GetComponent<Renderer>();
        color = renderer.material.color;
        color.a = 1;
        renderer.material.color = color;
    }

    // Update is called once per frame
    void Update()
    {
        FadeOuter();
    }

    void FadeOuter()
    {
        if (!IsFaded && color.a >= 0)
        {
            // With fadeSpeed 5, alpha falls 0.5 per second, so a full fade from 1 takes about two
            // seconds.
            color.a -= .1f * Time.deltaTime * fadeSpeed ;

            renderer.material.color = color;
            
        }
        else if (color.a <= 0)
        {
            IsFaded = true;
            gameObject.SetActive(false); 
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.tag=="Ground")
        {
            IsFaded = false;
        }
    }
}
