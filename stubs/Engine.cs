// Stands in for the Unity engine so the game's scripts run without it: the scene of objects and
// components, the engine's calls of Awake, Start, Update and LateUpdate, coroutines and time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The scene the engine would load from a file, and the frame it would step.
    /// </summary>
    public static class Scene
    {
        internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<GameObject> _objects = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, float resume)> _routines = new List<(MonoBehaviour, IEnumerator, float)>();

        public static IReadOnlyList<GameObject> Objects => _objects;

        internal static void Add(GameObject gameObject) => _objects.Add(gameObject);

        /// <summary>
        /// Empties the scene but for the objects kept by DontDestroyOnLoad.
        /// </summary>
        public static void Clear()
        {
            _objects.RemoveAll(o => !o.keep);
            _routines.RemoveAll(r => !r.owner.gameObject.keep);
        }

        /// <summary>
        /// Sets a serialized field by its name, as loading a scene file would.
        /// </summary>
        public static void Load(object target, string field, object value) =>
            target.GetType().GetField(field, Members).SetValue(target, value);

        /// <summary>
        /// Steps one frame of deltaTime seconds; objects added during it take part from the next.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            var behaviours = _objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (var behaviour in behaviours)
            {
                if (!behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }
            var live = behaviours.Where(b => b.started && b.gameObject.activeInHierarchy);
            foreach (var behaviour in live)
                behaviour.Call("Update");
            foreach (var due in _routines.Where(r => r.resume <= Time.time && r.owner.gameObject.activeInHierarchy).ToList())
            {
                _routines.Remove(due);
                Resume(due.owner, due.routine);
            }
            foreach (var behaviour in live)
                behaviour.Call("LateUpdate");
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
                _routines.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public class Object
    {
        public string name;

        /// <summary>
        /// Unlike Unity, which copies the whole hierarchy and its serialized values, this copy has
        /// no children and its components are shallow copies, so arrays and other referenced
        /// objects stay shared with the original.
        /// </summary>
        public static GameObject Instantiate(GameObject original) => original.Clone();

        public static void DontDestroyOnLoad(GameObject target) => target.keep = true;
    }

    public class GameObject : Object
    {
        static int _lastId;
        readonly int _id = ++_lastId;
        bool _active = true;
        internal bool keep;
        internal readonly List<Component> components = new List<Component>();

        public string tag;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Scene.Add(this);
        }

        public bool activeInHierarchy => _active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public int GetInstanceID() => _id;

        public static GameObject Find(string name) => Scene.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        /// <summary>
        /// Any string is accepted as a tag here and gives an empty array when nothing matches;
        /// Unity throws for a tag not defined in the project.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Scene.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (activeInHierarchy)
                component.Wake();
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            _active = value;
            WakeAll();
        }

        void WakeAll()
        {
            if (!activeInHierarchy)
                return;
            foreach (var component in components.ToList())
                component.Wake();
            foreach (var child in transform.children.ToList())
                child.gameObject.WakeAll();
        }

        internal GameObject Clone()
        {
            var copy = new GameObject(name + "(Clone)") { tag = tag, _active = _active };
            copy.transform.position = transform.position;
            copy.transform.localScale = transform.localScale;
            copy.transform.eulerAngles = transform.eulerAngles;
            foreach (var component in components.Where(c => c != transform))
                copy.components.Add(component.CopyTo(copy));
            copy.WakeAll();
            return copy;
        }
    }

    public class Component : Object
    {
        internal bool awoken, started;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>
        /// This object's component first, then its children's, depth first.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            // Inactive objects are searched too, unlike Unity's default, which returns only
            // components found on active objects.
            var found = GetComponent<T>();
            foreach (var child in transform.children)
                if (found == null)
                    found = child.GetComponentInChildren<T>();
            return found;
        }

        internal void Call(string method) => GetType().GetMethod(method, Scene.Members, null, System.Type.EmptyTypes, null)?.Invoke(this, null);

        internal void Wake()
        {
            if (awoken)
                return;
            awoken = true;
            Call("Awake");
        }

        internal Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Scene.Resume(this, routine);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// A plain world position that stays put when the parent moves, unlike Unity, where
        /// children move with their parent.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;
        public Transform parent { get; private set; }

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent.children.Add(this);
        }

        /// <summary>
        /// Sums are reduced with %, so a negative turn stays negative (0 plus -10 gives -10),
        /// whereas Unity reports eulerAngles between 0 and 360.
        /// </summary>
        public void Rotate(Vector3 eulers) =>
            eulerAngles = new Vector3((eulerAngles.x + eulers.x) % 360, (eulerAngles.y + eulers.y) % 360, (eulerAngles.z + eulers.z) % 360);
    }
}
