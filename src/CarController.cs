/*
 * Drives this object from the vertical and horizontal input axes, building speed over time and
 * turning in proportion to that speed.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
    public float acceleration = 10f;
    public float maxSpeed = 20f;
    public float turnSpeed = 50f;

    private float currentSpeed;

    private void Update()
    {
        // Hareket ve açı
        float moveInput = Input.GetAxis("Vertical");
        currentSpeed += moveInput * acceleration * Time.deltaTime;
        // Speed stays between minus and plus maxSpeed; with zero input it keeps its current value
        // rather than slowing down.
        currentSpeed = Mathf.Clamp(currentSpeed, -maxSpeed, maxSpeed);
        transform.Translate(Vector3.forward * currentSpeed * Time.deltaTime);

        float turnInput = Input.GetAxis("Horizontal");
        if (currentSpeed != 0)
        {
            // Scaling by currentSpeed over maxSpeed weakens turning at low speed and reverses it
            // when moving backward; at 10 of 20, turning is half turnSpeed.
            float turnAmount = turnInput * turnSpeed * (currentSpeed / maxSpeed) * Time.deltaTime;
            transform.Rotate(0f, turnAmount, 0f);
        }
    }
}
