/*
 * Each frame after updates, moves this camera part of the way toward the target plus offset, then
 * aims it at the target.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public float smoothSpeed = 0.125f;

    private void LateUpdate()
    {
        Vector3 desiredPosition = target.position + offset;
        // With smoothSpeed 0.125, each frame closes one eighth of the remaining gap, so how fast
        // it catches up depends on frame rate.
        Vector3 smoothedPosition = Vector3.Lerp(transform.position, desiredPosition, smoothSpeed);
        transform.position = smoothedPosition;
        transform.LookAt(target);
    }
}
