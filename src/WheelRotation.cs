/*
 * Spins four wheel transforms each physics step to match how fast the attached Rigidbody moves
 * along this object's forward direction.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour
{
    public float wheelRotationSpeed = 500f;
    public float maxSteeringAngle = 30f;

    public Transform wheelFL;
    public Transform wheelFR;
    public Transform wheelRL;
    public Transform wheelRR;

    private float wheelRadius = 0.3247503f; // Tekerlek yarıçapı
    private Rigidbody rb;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        RotateWheels();
    }

    void RotateWheels()
    {
        Debug.Log(rb.velocity.magnitude);
        // Forward speed divided by radius gives radians per second, converted to degrees; 1 m/s
        // over 0.3247503 gives about 176 degrees per second, negative when reversing.
        float wheelAngle = Vector3.Dot(rb.velocity, transform.forward) / wheelRadius * Mathf.Rad2Deg;
        // Time.deltaTime is the fixed step inside FixedUpdate, so this applies one step's rotation
        // about each wheel's local x axis.
        wheelFL.Rotate(Vector3.right * wheelAngle * Time.deltaTime);
        wheelFR.Rotate(Vector3.right * wheelAngle * Time.deltaTime);
        wheelRL.Rotate(Vector3.right * wheelAngle * Time.deltaTime);
        wheelRR.Rotate(Vector3.right * wheelAngle * Time.deltaTime);
    }
}
