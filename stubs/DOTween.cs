// Stand-in for the tween library (DG.Tweening): a small working replacement with the members that
// src/ calls. A tween takes its value from where it stands when made to the end value over its
// duration as time advances, then runs its OnComplete. Whoever plays the engine's part calls
// DOTween.Advance once a frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Linear, OutQuad }

    public delegate void TweenCallback();

    public class Tween
    {
        internal object target;
        internal float duration, elapsed;
        internal Action<float> apply;
        internal Ease ease = Ease.Linear;
        internal TweenCallback onComplete;

        public Tween OnComplete(TweenCallback action) { onComplete = action; return this; }
        public Tween SetEase(Ease ease) { this.ease = ease; return this; }

        internal float Eased(float t) => ease == Ease.OutQuad ? t * (2 - t) : t;
    }

    public static class DOTween
    {
        static readonly List<Tween> running = new List<Tween>();

        /// <summary>Advances every running tween by the given seconds; finished ones run their OnComplete.</summary>
        public static void Advance(float seconds)
        {
            foreach (var tween in running.ToArray())
            {
                if (!running.Contains(tween)) continue;
                tween.elapsed = Math.Min(tween.elapsed + seconds, tween.duration);
                float t = tween.duration <= 0 ? 1 : tween.elapsed / tween.duration;
                tween.apply(tween.Eased(t));
                if (t < 1) continue;
                running.Remove(tween);
                tween.onComplete?.Invoke();
            }
        }

        internal static Tween Start(object target, float duration, Action<float> apply)
        {
            var tween = new Tween { target = target, duration = duration, apply = apply };
            running.Add(tween);
            return tween;
        }

        internal static void Kill(object target) => running.RemoveAll(tween => tween.target == target);
    }

    public static class ShortcutExtensions
    {
        static float Lerp(float from, float to, float t) => (1 - t) * from + t * to;

        public static Tween DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            float from = target.localPosition.x;
            return DOTween.Start(target, duration, t => target.localPosition.x = Lerp(from, endValue, t));
        }

        public static Tween DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            float from = target.localPosition.y;
            return DOTween.Start(target, duration, t => target.localPosition.y = Lerp(from, endValue, t));
        }

        /// <summary>Swings the scale out by punch, vibrato times back and forth, and ends where it began.</summary>
        public static Tween DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato, float elasticity)
        {
            var from = target.localScale;
            float back = Math.Clamp(elasticity, 0, 1);
            return DOTween.Start(target, duration, t =>
            {
                float swing = (float)Math.Sin(t * Math.PI * vibrato) * (1 - t);
                target.localScale = from + punch * (swing < 0 ? swing * back : swing);
            });
        }

        public static Tween DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            var from = target.color;
            return DOTween.Start(target, duration, t => target.color = new Color(Lerp(from.r, endValue.r, t),
                Lerp(from.g, endValue.g, t), Lerp(from.b, endValue.b, t), Lerp(from.a, endValue.a, t)));
        }

        /// <summary>Stops the target's running tweens where they are, without their OnComplete.</summary>
        public static void DOKill(this Component target) => DOTween.Kill(target);
    }
}
