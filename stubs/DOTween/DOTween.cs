// Replacement for DOTween (DG.Tweening): tweens and sequences that run on the Unity stand-in's clock (Engine.Tick).
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine.StandIn;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only four eases exist here, while DOTween's Ease enum has many more, such as InOutQuad or
    /// OutBack.
    /// </summary>
    public enum Ease { Linear, OutSine, OutQuad, OutQuart }

    /// <summary>
    /// DOTween also has LoopType.Incremental, but this stub offers only Restart and Yoyo.
    /// </summary>
    public enum LoopType { Restart, Yoyo }

    public static class DOTween
    {
        // Tweens that run on their own (not those inside a sequence), in creation order.
        static readonly List<Tween> _tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            Engine.Tick -= Update;
            Engine.Tick += Update;
            _tweens.Add(t);
        }

        internal static void Remove(Tween t) => _tweens.Remove(t);

        // Advances only the tweens that existed before this tick, in creation order.
        static void Update(float delta)
        {
            foreach (Tween t in _tweens.ToArray())
            {
                if (t.killed || !t.playing || !_tweens.Contains(t)) continue;
                t.elapsed += delta;
                t.Goto((float)t.elapsed);
                // A tween that reaches its end is always killed and dropped here, as with
                // DOTween's default autoKill. This stub has no SetAutoKill to keep a finished
                // tween for replaying.
                if (t.completed) t.killed = true;
            }
            _tweens.RemoveAll(t => t.killed);
        }

        public static Sequence Sequence() => new Sequence();

        /// <summary>
        /// DOTween.To takes DOGetter and DOSetter delegates, while this stub takes Func and Action
        /// and offers only the float form.
        /// </summary>
        public static TweenerCore<float, float, FloatOptions> To(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            var t = new TweenerCore<float, float, FloatOptions>(duration);
            Tweener.Setup(t, getter, setter, endValue);
            return t;
        }

        public static int PauseAll()
        {
            int n = 0;
            foreach (Tween t in _tweens) if (t.playing && !t.killed) { t.playing = false; n++; }
            return n;
        }

        public static int PlayAll()
        {
            int n = 0;
            foreach (Tween t in _tweens) if (!t.playing && !t.killed) { t.playing = true; n++; }
            return n;
        }

        /// <summary>
        /// DOTween's KillAll can also complete the tweens first, but this one only marks them
        /// killed, so no OnComplete runs.
        /// </summary>
        public static int KillAll()
        {
            int n = 0;
            foreach (Tween t in _tweens) if (!t.killed) { t.killed = true; n++; }
            _tweens.Clear();
            return n;
        }

        internal static void Call(TweenCallback callback)
        {
            if (callback == null) return;
            try { callback(); }
            catch (Exception e) { Engine.ReportError(e); }
        }
    }

    public abstract class Tween
    {
        internal float duration, delay;
        internal double elapsed; // double: sixty float 1/60 steps add up to less than 1
        internal int loops = 1, lastLoop;
        internal LoopType loopType;
        internal Ease ease;
        internal bool relative, playing = true, started, completed, killed;
        internal TweenCallback onComplete;

        internal Tween(float duration, Ease ease)
        {
            this.duration = duration;
            this.ease = ease;
            DOTween.Add(this);
        }

        // Length including the delay and all loops.
        internal float FullDuration => loops < 0 ? float.PositiveInfinity : delay + duration * Math.Max(loops, 1);

        // Puts the tween in its state at pos seconds after its placement (own delay included).
        internal void Goto(float pos)
        {
            if (killed || (!started && pos < delay)) return;
            if (!started)
            {
                started = true;
                Startup();
                if (killed) return;
            }
            float p = Math.Max(0f, pos - delay);
            bool end = loops >= 0 && p >= duration * Math.Max(loops, 1);
            int loop = 0;
            float t = 0f;
            if (end) { loop = Math.Max(loops, 1) - 1; t = duration; }
            else if (duration > 0f) { loop = (int)(p / duration); t = p - loop * duration; }
            if (loop != lastLoop)
            {
                lastLoop = loop;
                if (loopType == LoopType.Restart || loop % 2 == 0) Rewind();
            }
            if (loopType == LoopType.Yoyo && loop % 2 == 1) t = duration - t;
            float f = duration <= 0f || t >= duration ? 1f : t <= 0f ? 0f : Evaluate(t / duration);
            Render(t, f);
            if (end && !completed && !killed)
            {
                completed = true;
                DOTween.Call(onComplete);
            }
        }

        float Evaluate(float x)
        {
            switch (ease)
            {
                case Ease.Linear: return x;
                case Ease.OutSine: return (float)Math.Sin(x * Math.PI / 2);
                case Ease.OutQuart: return 1f - (1f - x) * (1f - x) * (1f - x) * (1f - x);
                default: return 1f - (1f - x) * (1f - x);
            }
        }

        internal virtual void Startup() { }
        internal virtual void Rewind() { }
        // t: time inside the current loop, f: eased progress (0..1).
        internal abstract void Render(float t, float f);
    }

    public class Tweener : Tween
    {
        readonly UnityEngine.Object _target;
        Action _startup;
        Action<float> _apply;

        internal Tweener(UnityEngine.Object target, float duration, Ease ease = Ease.OutQuad) : base(duration, ease)
        {
            _target = target;
        }

        // Safe mode: a destroyed target is not written, and an exception reading or writing it kills only the tween.
        bool Gone => (object)_target != null && _target == null;

        internal override void Startup()
        {
            if (Gone) { killed = true; return; }
            try { _startup?.Invoke(); }
            catch (Exception) { killed = true; }
        }

        internal override void Render(float t, float f)
        {
            if (Gone) { killed = true; return; }
            try { _apply(f); }
            catch (Exception) { killed = true; }
        }

        // The start value is taken when the tween starts; SetRelative makes the end start + the given value.
        internal static void Setup<T>(Tweener tw, Func<T> get, Action<T> set, T end, Func<T, T, float, T> lerp, Func<T, T, T> add)
        {
            T from = default, to = end;
            tw._startup = () => { from = get(); to = tw.relative ? add(from, end) : end; };
            tw._apply = f => set(f >= 1f ? to : lerp(from, to, f));
        }

        internal static void Setup(Tweener tw, Func<float> get, Action<float> set, float end) =>
            Setup(tw, get, set, end, (a, b, f) => a + (b - a) * f, (a, b) => a + b);

        internal static void Setup(Tweener tw, Func<UnityEngine.Vector2> get, Action<UnityEngine.Vector2> set, UnityEngine.Vector2 end) =>
            Setup(tw, get, set, end,
                (a, b, f) => new UnityEngine.Vector2(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f),
                (a, b) => new UnityEngine.Vector2(a.x + b.x, a.y + b.y));

        internal static void Setup(Tweener tw, Func<UnityEngine.Vector3> get, Action<UnityEngine.Vector3> set, UnityEngine.Vector3 end) =>
            Setup(tw, get, set, end,
                (a, b, f) => new UnityEngine.Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f),
                (a, b) => new UnityEngine.Vector3(a.x + b.x, a.y + b.y, a.z + b.z));

        internal static void Setup(Tweener tw, Func<UnityEngine.Color> get, Action<UnityEngine.Color> set, UnityEngine.Color end) =>
            Setup(tw, get, set, end,
                (a, b, f) => new UnityEngine.Color(a.r + (b.r - a.r) * f, a.g + (b.g - a.g) * f, a.b + (b.b - a.b) * f, a.a + (b.a - a.a) * f),
                (a, b) => new UnityEngine.Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a));

        // Punch: a decaying oscillation around the start value that ends back on it.
        internal static void SetupPunch(Tweener tw, Func<UnityEngine.Vector3> get, Action<UnityEngine.Vector3> set, UnityEngine.Vector3 punch, int vibrato, float elasticity)
        {
            UnityEngine.Vector3 from = default;
            tw._startup = () => from = get();
            tw._apply = f =>
            {
                float s = f >= 1f ? 0f : (float)Math.Sin(Math.PI * vibrato * f) * (1f - f);
                if (s < 0f) s *= elasticity;
                set(f >= 1f ? from : new UnityEngine.Vector3(from.x + punch.x * s, from.y + punch.y * s, from.z + punch.z * s));
            };
        }
    }

    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            public float at;
            public Tween tween;
            public TweenCallback callback;
            public bool fired;
        }

        // Sorted by time; items at the same time in the order they were put.
        readonly List<Item> _items = new List<Item>();
        float _lastStart;

        internal Sequence() : base(0f, Ease.Linear) { }

        void Put(float at, Tween tween, TweenCallback callback)
        {
            int i = _items.FindLastIndex(x => x.at <= at) + 1;
            _items.Insert(i, new Item { at = at, tween = tween, callback = callback });
            if (tween != null)
            {
                DOTween.Remove(tween);
                duration = Math.Max(duration, at + tween.FullDuration);
            }
        }

        public Sequence Append(Tween t) { _lastStart = duration; Put(duration, t, null); return this; }
        public Sequence Join(Tween t) { Put(_lastStart, t, null); return this; }
        public Sequence Insert(float atPosition, Tween t) { _lastStart = atPosition; Put(atPosition, t, null); return this; }
        public Sequence AppendInterval(float interval) { duration += interval; return this; }
        public Sequence AppendCallback(TweenCallback callback) { Put(duration, null, callback); return this; }
        public Sequence JoinCallback(TweenCallback callback) { Put(_lastStart, null, callback); return this; }

        internal override void Rewind()
        {
            foreach (Item i in _items)
            {
                i.fired = false;
                if (i.tween != null) i.tween.completed = false;
            }
        }

        internal override void Render(float t, float f)
        {
            float now = ease == Ease.Linear ? t : f * duration;
            foreach (Item i in _items)
            {
                if (killed) return;
                if (i.callback != null)
                {
                    if (!i.fired && now >= i.at) { i.fired = true; DOTween.Call(i.callback); }
                }
                else if (now >= i.at || i.tween.started)
                    i.tween.Goto(Math.Min(Math.Max(now - i.at, 0f), i.tween.FullDuration));
            }
        }
    }

    /// <summary>
    /// Only these five settings exist here. DOTween also offers SetId, SetTarget, SetUpdate,
    /// OnUpdate, OnKill and more, which code built against this stub cannot call.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetRelative<T>(this T t, bool isRelative = true) where T : Tween { t.relative = isRelative; return t; }
    }

    public static class TweenExtensions
    {
        /// <summary>
        /// Only Play is offered, and DOTween's Pause, Kill, Complete and Restart extensions are
        /// absent. A single tween can only be stopped through PauseAll or KillAll.
        /// </summary>
        public static T Play<T>(this T t) where T : Tween { t.playing = true; return t; }
    }

    public static class DOVirtual
    {
        /// <summary>
        /// DOTween's DelayedCall also takes ignoreTimeScale, while here the delay runs on the same
        /// Engine.Tick delta as every other tween.
        /// </summary>
        public static Tween DelayedCall(float delay, TweenCallback callback) =>
            DOTween.Sequence().AppendInterval(delay).AppendCallback(callback);
    }
}

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        internal TweenerCore(float duration) : base(null, duration) { }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct FloatOptions { }
}
