using UnityEngine;

/// <summary>   A thali thropw. </summary>
public class ThaliThropw : MonoBehaviour
{
    /// <summary>   The rb. </summary>
    private Rigidbody rb;

    /// <summary>   The value. </summary>
    public Vector3 value;

    /// <summary>   The start position. </summary>
    private Vector3 startPos;

    /// <summary>   The start rotation. </summary>
    private Quaternion startRot;

    /// <summary>   Executes the 'awake' action. </summary>
    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
        startPos = transform.position;
        startRot = transform.rotation;
        // Held kinematic so it stays at its start pose until Space releases it.
        rb.isKinematic = true;
    }

    /// <summary>   Executes the 'start' action. </summary>
    private void Start()
    {
        rb.AddForce(value, ForceMode.Impulse);
    }

    /// <summary>   Executes the 'update' action. </summary>
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            rb.isKinematic = false;
            // Velocity is cleared so each throw starts from rest and gets the same impulse.
            rb.velocity = Vector3.zero;
            rb.AddForce(value, ForceMode.Impulse);
        }
        if (Input.GetKeyDown(KeyCode.LeftAlt))
        {
            // Made kinematic before moving back so physics cannot carry it away from the restored
            // pose.
            rb.isKinematic = true;
            rb.velocity = Vector3.zero;
            transform.position = startPos;
            transform.rotation = startRot;
        }
    }
}
