/*
 * Launches the object along its own up axis at speed through its Rigidbody, then destroys it 1.5
 * seconds later.
 */
using UnityEngine;

public class puanPop : MonoBehaviour
{
    public float speed;
    Rigidbody rb;
    // Use this for initialization
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.velocity = transform.up * speed;
        Invoke("endPop", 1.5f);

    }

    public void endPop()
    {
        Destroy(gameObject);
    }
}
