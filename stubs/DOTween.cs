// A stand-in for DOTween, with what BeaconRotation calls.
using System;
using UnityEngine;

namespace DG.Tweening;

public enum LoopType
{
    Incremental
}

public class Tweener : Component
{
    public Vector3 start, change;
    public float duration;
    private float elapsed;
    private int loops = 1;

    public Tweener SetLoops(int loops, LoopType loopType)
    {
        this.loops = loops;
        return this;
    }

    // Incremental: past each loop the angles carry on.
    private void Update()
    {
        elapsed += Time.deltaTime;
        if (loops != -1)
        {
            elapsed = Math.Min(elapsed, duration * loops);
        }
        transform.eulerAngles = start + change * (elapsed / duration);
    }
}

public static class ShortcutExtensions
{
    public static Tweener DORotate(this Transform target, Vector3 endValue, float duration) =>
        new Tweener { transform = target, start = target.eulerAngles, change = endValue - target.eulerAngles, duration = duration };
}
