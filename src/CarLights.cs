/*
 * Each press of the L key flips the on or off state of each of the two assigned lights separately.
 */
using UnityEngine;

public class CarLights : MonoBehaviour
{
    public Light right;
    public Light left;
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.L))
        {
            right.enabled = !right.enabled;
            left.enabled = !left.enabled;
        }
    }
}
