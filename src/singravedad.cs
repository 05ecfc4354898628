/*
 * Turns off gravity on this object's Rigidbody while it overlaps a collider tagged "Agarrar" and
 * turns it back on when it leaves.
 */
using UnityEngine;

public class singravedad : MonoBehaviour
{
    private Rigidbody rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Agarrar")
        {
            rb.useGravity = false;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Agarrar")
        {
            rb.useGravity = true;
        }
    }
}
