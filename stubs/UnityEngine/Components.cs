// Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour (messages, coroutines, Invoke) and yield instructions.
using System.Collections;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject => _gameObject;
        public Transform transform => _gameObject.transform;

        public string tag
        {
            get => _gameObject.tag;
            set => _gameObject.tag = value;
        }

        internal override string GetName() => _gameObject.name;
        internal override void SetName(string value) => _gameObject.name = value;

        public T GetComponent<T>() => _gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => _gameObject.GetComponents<T>();
        public T[] GetComponentsInChildren<T>() => _gameObject.GetComponentsInChildren<T>();
        public T GetComponentInChildren<T>() => _gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;

        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour mb) mb.UpdateState();
            }
        }

        internal bool IsActiveAndEnabled => _enabled && !_destroyed && _gameObject.Live;
    }

    public class MonoBehaviour : Behaviour
    {
        // Lifecycle: Awake ran, OnEnable sent (and OnDisable not yet), Start ran.
        internal bool _awoken;
        internal bool _enableSent;
        internal bool _started;
        // Start waits for the frame after the one in which Awake ran.
        internal int _awakeFrame;
        // Update, bound once.
        internal System.Action _update;

        // Awake once the object is active in the loaded scene, then OnEnable/OnDisable as it turns on and off.
        internal void UpdateState()
        {
            if (Engine._building) return;
            if (!_gameObject.Live || _destroyed)
            {
                if (_enableSent)
                {
                    _enableSent = false;
                    Engine.Send(this, "OnDisable");
                }
                if (!_gameObject.activeInHierarchy || _destroyed) Engine.StopCoroutines(this, null);
                return;
            }
            if (!_awoken)
            {
                _awoken = true;
                _awakeFrame = Engine.FrameCount;
                Engine.Send(this, "Awake");
                if (!_gameObject.Live || _destroyed) return;
            }
            if (_enabled && !_enableSent)
            {
                _enableSent = true;
                Engine.Send(this, "OnEnable");
            }
            else if (!_enabled && _enableSent)
            {
                _enableSent = false;
                Engine.Send(this, "OnDisable");
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);

        public void StopCoroutine(IEnumerator routine) => Engine.StopCoroutines(this, routine);

        public void StopAllCoroutines() => Engine.StopCoroutines(this, null);

        public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time);
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float _seconds;

        public WaitForSeconds(float seconds) { _seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour _owner;
        internal IEnumerator _routine;
        // The coroutine that yielded this one as a nested iterator (stopped with it).
        internal Coroutine _parent;
        // What this one waits for: a nested coroutine, a time, a frame.
        internal Coroutine _waitingOn;
        internal float _resumeTime;
        internal int _resumeFrame;
        internal bool _done;

        internal Coroutine() { }
    }
}
