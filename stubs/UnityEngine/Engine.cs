// Stand-in for the Unity engine: the player loop driver UnityEngine.StandIn.Engine (not Unity API): scenes,
// prefab assets, frames, coroutines, Invoke, deferred destroys, pointer events and error reporting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine.StandIn
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;

        static int _frame;
        internal static int FrameCount => _frame;
        public static float Time { get; private set; }

        public static event Action<float> Tick;

        public static bool QuitRequested { get; set; }
        public static List<string> OpenedUrls { get; } = new List<string>();
        public static List<string> Errors { get; } = new List<string>();

        internal static readonly List<Transform> _roots = new List<Transform>();
        internal static readonly List<GameObject> _assets = new List<GameObject>();
        internal static bool _building;
        static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<(Object target, MonoBehaviour owner, string method, float due, int frame)> _timers
            = new List<(Object, MonoBehaviour, string, float, int)>();
        static readonly List<Object> _destroyQueue = new List<Object>();
        static bool _destroyedSome;
        static readonly List<(string scene, AsyncOperation op)> _loads = new List<(string, AsyncOperation)>();
        static readonly Dictionary<string, Action> _scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> _methods = new Dictionary<(Type, string), MethodInfo>();

        public static string ActiveScene { get; private set; } = "";

        public static IReadOnlyList<GameObject> Roots => _roots.Select(t => t.gameObject).ToList();

        // ---- scenes ----

        public static void RegisterScene(string name, Action build) => _scenes[name] = build;

        /// <summary>
        /// Runs wholly inside this call: old roots are destroyed at once and the new scene builds
        /// and wakes before it returns, whereas Unity's SceneManager.LoadScene finishes loading on
        /// the next frame.
        /// </summary>
        public static void LoadScene(string name)
        {
            if (!_scenes.TryGetValue(name, out Action build)) throw new ArgumentException("Scene '" + name + "' is not registered");
            foreach (Transform root in _roots.ToArray()) DestroyNow(root.gameObject);
            _behaviours.RemoveAll(mb => mb._destroyed);
            _coroutines.RemoveAll(c => c._done);
            ActiveScene = name;
            _building = true;
            try
            {
                build();
            }
            finally
            {
                _building = false;
            }
            // Like a loaded scene file: every component of every active object wakes, in creation order.
            foreach (MonoBehaviour mb in _behaviours.ToArray()) mb.UpdateState();
        }

        internal static void QueueLoad(string name, AsyncOperation op) => _loads.Add((name, op));

        // ---- prefab assets ----

        public static GameObject Asset(GameObject go)
        {
            go.transform.Detach();
            go._isAsset = true;
            _assets.Add(go);
            return go;
        }

        public static GameObject FindAsset(string name) => _assets.Find(go => go.name == name);

        // ---- frames ----

        public static void Frame()
        {
            _frame++;
            // Game time is the frame count times a fixed 1/60 s, so frame 3 reads 0.05 s however
            // much real time passed; Unity's Time.time follows measured frame times instead.
            Time = (float)(_frame * (double)FrameTime);
            try
            {
                Tick?.Invoke(FrameTime);
            }
            catch (Exception e)
            {
                ReportError(e);
            }
            // Coroutines resume here before any Update runs; in Unity, coroutines waiting on null
            // or WaitForSeconds resume after the frame's Update calls.
            RunCoroutines();
            RunTimers();
            RunUpdates();
            FlushDestroys();
            foreach (var (scene, op) in TakeAll(_loads))
            {
                LoadScene(scene);
                op.isDone = true;
            }
        }

        public static void Advance(float seconds)
        {
            int frames = (int)Math.Floor(seconds / FrameTime + 1e-3);
            for (int i = 0; i < frames; i++) Frame();
        }

        static List<T> TakeAll<T>(List<T> list)
        {
            var taken = new List<T>(list);
            list.Clear();
            return taken;
        }

        static bool Due(float time) => Time + 1e-5f >= time;

        /// <summary>
        /// This loop sends only Start and Update; it does not call FixedUpdate or LateUpdate, which
        /// Unity sends each physics step and each frame.
        /// </summary>
        static void RunUpdates()
        {
            MonoBehaviour[] all = _behaviours.ToArray();
            foreach (MonoBehaviour mb in all)
            {
                if (mb._started || !mb._awoken || mb._awakeFrame == _frame || !mb.IsActiveAndEnabled) continue;
                mb._started = true;
                Send(mb, "Start");
            }
            foreach (MonoBehaviour mb in all)
                if (mb._started && UpdateOf(mb) is Action update && mb.IsActiveAndEnabled)
                {
                    try
                    {
                        update();
                    }
                    catch (Exception e)
                    {
                        ReportError(e);
                    }
                }
        }

        // The behaviour's Update as a delegate, made once (null when it has none).
        static Action UpdateOf(MonoBehaviour mb)
        {
            if (mb._update == null && FindMethod(mb.GetType(), "Update") is MethodInfo m) mb._update = (Action)Delegate.CreateDelegate(typeof(Action), mb, m);
            return mb._update;
        }

        public static void Reset()
        {
            foreach (Transform root in _roots.ToArray()) DestroyNow(root.gameObject);
            foreach (GameObject go in _assets.ToArray()) DestroyNow(go);
            _roots.Clear();
            _assets.Clear();
            _behaviours.Clear();
            _coroutines.Clear();
            _timers.Clear();
            _destroyQueue.Clear();
            _loads.Clear();
            Resources._sprites.Clear();
            Errors.Clear();
            OpenedUrls.Clear();
            QuitRequested = false;
            ActiveScene = "";
            _frame = 0;
            Time = 0;
        }

        // ---- errors ----

        public static void ReportError(Exception e)
        {
            Console.Error.WriteLine(e);
            Errors.Add(e.ToString());
        }

        static void ReportError(string message)
        {
            Console.Error.WriteLine(message);
            Errors.Add(message);
        }

        // ---- messages ----

        internal static void Register(MonoBehaviour mb) => _behaviours.Add(mb);

        // A parameterless method by name, private ones and base classes' included (the most derived wins).
        static MethodInfo FindMethod(Type type, string name)
        {
            if (_methods.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, Type.EmptyTypes, null);
            return _methods[(type, name)] = m;
        }

        static bool Call(object target, MethodInfo m)
        {
            try
            {
                m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
                return true;
            }
            catch (Exception e)
            {
                ReportError(e);
                return false;
            }
        }

        internal static void Send(MonoBehaviour mb, string message)
        {
            MethodInfo m = FindMethod(mb.GetType(), message);
            if (m != null) Call(mb, m);
        }

        // Awake/OnEnable (or OnDisable) for every behaviour under go whose state changed.
        internal static void Refresh(GameObject go)
        {
            foreach (GameObject o in Subtree(go))
                foreach (Component c in o._components.ToArray())
                    if (c is MonoBehaviour mb) mb.UpdateState();
        }

        internal static void Wake(GameObject go) => Refresh(go);

        // go and its descendants, parents before children.
        internal static List<GameObject> Subtree(GameObject go)
        {
            var list = new List<GameObject>();
            void Add(Transform t)
            {
                list.Add(t.gameObject);
                foreach (Transform c in t._children) Add(c);
            }
            Add(go.transform);
            return list;
        }

        // ---- destroy ----

        // Unity refuses to destroy a Transform on its own (it logs an error and nothing happens).
        static bool RefusedTransform(Object obj)
        {
            if (!(obj is Transform t) || obj._destroyed) return false;
            ReportError($"Can't destroy Transform component of '{t.name}'. If you want to destroy the game object, please call 'Destroy' on the game object instead. Destroying the transform component is not allowed.");
            return true;
        }

        internal static void DestroyAtFrameEnd(Object obj)
        {
            if (obj is null || obj._destroyed || _destroyQueue.Contains(obj) || RefusedTransform(obj)) return;
            _destroyQueue.Add(obj);
        }

        internal static void DestroyLater(Object obj, float t)
        {
            if (obj is null || RefusedTransform(obj)) return;
            _timers.Add((obj, null, null, Time + t, _frame));
        }

        static void FlushDestroys()
        {
            while (_destroyQueue.Count > 0)
                foreach (Object obj in TakeAll(_destroyQueue)) DestroyNow(obj);
            if (_destroyedSome) _behaviours.RemoveAll(mb => mb._destroyed);
            _destroyedSome = false;
            _coroutines.RemoveAll(c => c._done);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj._destroyed || RefusedTransform(obj)) return;
            _destroyedSome = true;
            if (obj is Component c)
            {
                if (c is MonoBehaviour one)
                {
                    if (one._enableSent)
                    {
                        one._enableSent = false;
                        Send(one, "OnDisable");
                    }
                    if (one._awoken) Send(one, "OnDestroy");
                    StopCoroutines(one, null);
                }
                c._gameObject._components.Remove(c);
                c._destroyed = true;
                return;
            }
            if (!(obj is GameObject go))
            {
                obj._destroyed = true;
                return;
            }
            List<GameObject> objects = Subtree(go);
            var behaviours = objects.SelectMany(o => o._components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour mb in behaviours)
                if (mb._enableSent)
                {
                    mb._enableSent = false;
                    Send(mb, "OnDisable");
                }
            foreach (MonoBehaviour mb in behaviours)
                if (mb._awoken && !mb._destroyed) Send(mb, "OnDestroy");
            go.transform.Detach();
            foreach (GameObject o in objects)
            {
                o._destroyed = true;
                foreach (Component oc in o._components) oc._destroyed = true;
            }
            foreach (MonoBehaviour mb in behaviours) StopCoroutines(mb, null);
        }

        // ---- Invoke and delayed destroys ----

        internal static void AddInvoke(MonoBehaviour mb, string method, float delay)
            => _timers.Add((mb, mb, method, Time + delay, _frame));

        static void RunTimers()
        {
            var due = _timers.Where(t => t.frame < _frame && Due(t.due)).OrderBy(t => t.due).ToList();
            foreach (var timer in due)
            {
                _timers.Remove(timer);
                if (timer.target._destroyed) continue;
                if (timer.method == null)
                {
                    DestroyAtFrameEnd(timer.target);
                    continue;
                }
                MethodInfo m = FindMethod(timer.owner.GetType(), timer.method);
                if (m == null) ReportError($"Trying to Invoke method: {timer.owner.GetType().Name}.{timer.method} couldn't be called.");
                else Call(timer.owner, m);
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, Coroutine parent)
        {
            if (!owner._gameObject.activeInHierarchy || owner._destroyed)
            {
                ReportError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                return null;
            }
            var co = new Coroutine { _owner = owner, _routine = routine, _parent = parent };
            _coroutines.Add(co);
            Step(co);
            return co;
        }

        // Stops the owner's coroutines (all, or the one running this iterator), with the nested ones they wait on.
        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in _coroutines.ToArray())
                if (!co._done && co._owner == (object)owner && (routine == null || co._routine == routine)) Stop(co);
        }

        static void Stop(Coroutine co)
        {
            co._done = true;
            if (co._waitingOn != null && co._waitingOn._parent == co) Stop(co._waitingOn);
        }

        // Runs the iterator to its next yield and records what it waits for.
        static void Step(Coroutine co)
        {
            while (!co._done)
            {
                bool more;
                try
                {
                    more = co._routine.MoveNext();
                }
                catch (Exception e)
                {
                    ReportError(e);
                    more = false;
                }
                if (co._done) return;
                if (!more)
                {
                    Finish(co);
                    return;
                }
                object y = co._routine.Current;
                // Any other yielded value, null included, waits just for the next frame; Unity
                // resumes after some instructions at other times, such as WaitForEndOfFrame at the
                // end of the current frame.
                co._resumeFrame = _frame + 1;
                co._resumeTime = 0;
                co._waitingOn = null;
                if (y is WaitForSeconds w)
                {
                    co._resumeTime = Time + w._seconds;
                }
                else if (y is IEnumerator nested)
                {
                    Coroutine child = StartCoroutine(co._owner, nested, co);
                    if (child == null || child._done) continue;
                    co._waitingOn = child;
                }
                else if (y is Coroutine other)
                {
                    if (other._done) continue;
                    co._waitingOn = other;
                }
                return;
            }
        }

        // A finished coroutine lets the ones waiting on it go on at once.
        static void Finish(Coroutine co)
        {
            co._done = true;
            foreach (Coroutine waiter in _coroutines.ToArray())
                if (!waiter._done && waiter._waitingOn == co)
                {
                    waiter._waitingOn = null;
                    Step(waiter);
                }
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in _coroutines.ToArray())
                if (!co._done && co._waitingOn == null && _frame >= co._resumeFrame && Due(co._resumeTime))
                    Step(co);
        }

        // ---- pointer events ----

        public static void PointerDown(GameObject go)
            => Deliver<IPointerDownHandler>(go, Event(go), h => h.OnPointerDown);

        public static void PointerUp(GameObject go)
            => Deliver<IPointerUpHandler>(go, Event(go), h => h.OnPointerUp);

        /// <summary>
        /// The given object counts as what the pointer hit: no raycast, raycastTarget or blocking
        /// check is made as in Unity's event system, and each of the three handlers is looked up
        /// from the object upward on its own.
        /// </summary>
        public static void Click(GameObject go)
        {
            PointerEventData e = Event(go);
            Deliver<IPointerDownHandler>(go, e, h => h.OnPointerDown);
            Deliver<IPointerUpHandler>(go, e, h => h.OnPointerUp);
            Deliver<IPointerClickHandler>(go, e, h => h.OnPointerClick);
        }

        // As Unity's event system: the dragged object is the one handling IDragHandler from the source upward;
        // without one nothing is dragged.
        public static void Drag(GameObject source, GameObject target)
        {
            // Only drag events are sent, all at once: no pointer down or up, no
            // IInitializePotentialDragHandler call and no drag threshold, which Unity's event
            // system adds around a real drag.
            GameObject dragged = Handler<IDragHandler>(source);
            if (dragged is null) return;
            PointerEventData e = Event(source);
            e.pointerDrag = dragged;
            Deliver<IBeginDragHandler>(dragged, e, h => h.OnBeginDrag);
            e.position = target.transform.position;
            Deliver<IDragHandler>(dragged, e, h => h.OnDrag);
            Deliver<IDropHandler>(target, e, h => h.OnDrop);
            Deliver<IEndDragHandler>(dragged, e, h => h.OnEndDrag);
        }

        static PointerEventData Event(GameObject go) => new PointerEventData { position = go.transform.position };

        // The first object from go upward with an active, enabled component handling T.
        static GameObject Handler<T>(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t._parent)
                if (t.gameObject._components.Any(c => c is T && c is Behaviour b && b.IsActiveAndEnabled)) return t.gameObject;
            return null;
        }

        static void Deliver<T>(GameObject go, PointerEventData e, Func<T, Action<PointerEventData>> handler)
        {
            GameObject target = Handler<T>(go);
            if (target is null) return;
            foreach (Component c in target._components.ToArray())
            {
                if (!(c is T h) || !(c is Behaviour b) || !b.IsActiveAndEnabled) continue;
                try
                {
                    handler(h)(e);
                }
                catch (Exception ex)
                {
                    ReportError(ex);
                }
            }
        }
    }
}
