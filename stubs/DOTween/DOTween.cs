// A small working replacement for the DOTween tweening library (namespace DG.Tweening), written
// from the game's calls: tweens of a Transform advance with the engine's frames, ease, loop and
// end with their OnComplete. Their clock is a hidden object kept across scene loads.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only these two eases exist here, unlike DOTween's full set. Eased treats any value other
    /// than InBack as OutQuad.
    /// </summary>
    public enum Ease { OutQuad, InBack }

    public class Tween
    {
        internal Transform target;
        internal float duration, elapsed;
        internal int loops = 1, loopsDone;
        internal Ease ease;
        internal TweenCallback onComplete;
        internal Action begin;
        internal Action<float> apply;
        bool begun;

        /// <summary>Plays on for dt seconds; gives the time left over once it has ended, or -1.</summary>
        internal virtual float Play(float dt)
        {
            if (!begun)
            {
                begun = true;
                begin();
            }
            elapsed += dt;
            while (elapsed >= duration)
            {
                apply(1f);
                elapsed -= duration;
                if (loops >= 0 && ++loopsDone >= loops) return elapsed;
                if (duration <= 0) return -1;
            }
            apply(Eased(elapsed / duration));
            return -1;
        }

        internal virtual void Restart()
        {
            elapsed = 0;
            loopsDone = 0;
        }

        internal virtual bool TargetGone { get { return !(target is null) && target == null; } }

        float Eased(float t)
        {
            const float back = 1.70158f;
            return ease == Ease.InBack ? t * t * ((back + 1) * t - back) : t * (2 - t);
        }
    }

    public class Tweener : Tween { }

    /// <summary>Plays its tweens one after another.</summary>
    public sealed class Sequence : Tween
    {
        readonly List<Tween> parts = new List<Tween>();
        int current;

        public Sequence Append(Tween t)
        {
            DOTween.playing.Remove(t);
            parts.Add(t);
            return this;
        }

        internal override float Play(float dt)
        {
            while (true)
            {
                if (current == parts.Count)
                {
                    if ((loops >= 0 && ++loopsDone >= loops) || parts.Count == 0) return dt;
                    current = 0;
                    foreach (var part in parts) part.Restart();
                }
                dt = parts[current].Play(dt);
                if (dt < 0) return -1;
                current++;
            }
        }

        internal override void Restart()
        {
            base.Restart();
            current = 0;
            foreach (var part in parts) part.Restart();
        }

        internal override bool TargetGone { get { return parts.Exists(p => p.TargetGone); } }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> playing = new List<Tween>();
        static GameObject clock;

        public static Sequence Sequence() { return Add(new Sequence()); }

        internal static T Add<T>(T tween) where T : Tween
        {
            if (clock == null)
            {
                playing.Clear();
                clock = new GameObject("[DOTween]");
                clock.AddComponent<DOTweenClock>();
                UnityEngine.Object.DontDestroyOnLoad(clock);
            }
            playing.Add(tween);
            return tween;
        }

        internal static void Update(float dt)
        {
            foreach (var tween in playing.ToArray())
            {
                if (!playing.Contains(tween)) continue;
                if (tween.TargetGone)
                {
                    playing.Remove(tween);
                }
                else if (tween.Play(dt) >= 0)
                {
                    playing.Remove(tween);
                    tween.onComplete?.Invoke();
                }
            }
        }
    }

    /// <summary>The hidden object's script that moves every tween on each frame.</summary>
    public class DOTweenClock : MonoBehaviour
    {
        void Update() { DOTween.Update(Time.deltaTime); }
    }

    public static class TweenSettingsExtensions
    {
        /// <summary>-1 repeats forever; each loop starts again from the first values.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener To(Transform target, float duration, Func<Vector3> get, Action<Vector3> set, Func<Vector3, float, Vector3> at)
        {
            var from = default(Vector3);
            var tween = new Tweener { target = target, duration = duration };
            tween.begin = () => from = get();
            tween.apply = t => set(at(from, t));
            return DOTween.Add(tween);
        }

        /// <summary>
        /// The snapping argument is ignored here, as in DOMoveY and DOJump; in DOTween it rounds
        /// the tweened values to whole numbers.
        /// </summary>
        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return To(target, duration, () => target.position, v => target.position = v,
                (from, t) => new Vector3(from.x + (endValue - from.x) * t, target.position.y, target.position.z));
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return To(target, duration, () => target.position, v => target.position = v,
                (from, t) => new Vector3(target.position.x, from.y + (endValue - from.y) * t, target.position.z));
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, duration, () => target.eulerAngles, v => target.eulerAngles = v, (from, t) => from + (endValue - from) * t);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            var end = new Vector3(endValue, endValue, endValue);
            return To(target, duration, () => target.localScale, v => target.localScale = v, (from, t) => from + (end - from) * t);
        }

        /// <summary>Moves to endValue in numJumps arcs of jumpPower height, ending at endValue.</summary>
        public static Tweener DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            // DOTween's DOJump gives a Sequence; this stub gives a single Tweener.
            return To(target, duration, () => target.position, v => target.position = v, (from, t) =>
            {
                float arc = t * numJumps % 1f;
                return from + (endValue - from) * t + new Vector3(0, jumpPower * 4 * arc * (1 - arc), 0);
            });
        }

        /// <summary>Shakes the z angle by up to strength degrees, fading out, back to the start angle.</summary>
        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90)
        {
            // DOTween shakes every axis with random variation; this stub shakes only z along a
            // fixed, fading sine and ignores randomness.
            return To(target, duration, () => target.eulerAngles, v => target.eulerAngles = v,
                (from, t) => from + new Vector3(0, 0, strength * (1 - t) * (float)Math.Sin(t * vibrato * 2 * Math.PI)));
        }
    }
}
