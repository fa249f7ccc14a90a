/*
 * Spins this object about its vertical axis forever, one full turn every half second.
 */
using UnityEngine;
using DG.Tweening;

public class BeaconRotation : MonoBehaviour
{
    void Start()
    {
       transform.DORotate(new Vector3(0, 360, 0), 0.5f, RotateMode.FastBeyond360).SetLoops(-1, LoopType.Incremental);
    }
}
