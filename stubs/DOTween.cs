// A stand-in for DOTween, with what BeaconRotation calls.
using System;
using UnityEngine;

namespace DG.Tweening;

public enum LoopType
{
    Incremental
}

public enum RotateMode
{
    Fast,
    FastBeyond360
}

public class Tweener : Component
{
    public Vector3 start, change;
    public float duration;
    private float elapsed;
    private int loops = 1;

    /// <summary>
    /// The loop type is ignored here, but running elapsed past one duration extends the change the
    /// way an Incremental loop does.
    /// </summary>
    public Tweener SetLoops(int loops, LoopType loopType)
    {
        this.loops = loops;
        return this;
    }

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
    public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
    {
        // Fast turns each angle the short way round.
        float Turn(float angle) => mode == RotateMode.Fast ? MathF.IEEERemainder(angle, 360) : angle;
        Vector3 change = endValue - target.eulerAngles;
        return new Tweener { transform = target, start = target.eulerAngles, change = new(Turn(change.x), Turn(change.y), Turn(change.z)), duration = duration };
    }
}
