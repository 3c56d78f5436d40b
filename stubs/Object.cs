// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour): a real object tree with components, found by name, tag and type.
// Written from the game's calls; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int ultimoId;
        readonly int id = ++ultimoId;
        string nombre = "";
        internal bool destruido;
        internal bool conservarAlCargar;

        public virtual string name { get { return nombre; } set { nombre = value; } }
        public int GetInstanceID() { return id; }

        static bool EsNulo(Object o) { return ReferenceEquals(o, null) || o.destruido; }
        public static implicit operator bool(Object o) { return !EsNulo(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool an = EsNulo(a), bn = EsNulo(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object obj ? this == obj : (o == null && EsNulo(this)); }
        public override int GetHashCode() { return id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object o) { Engine.DestroyAtEndOfFrame(o, 0f); }
        public static void Destroy(Object o, float t) { Engine.DestroyAtEndOfFrame(o, t); }
        /// <summary>
        /// A component or any child object here marks the whole root object as kept across scene
        /// loads, unlike Unity, which keeps only root objects or components on them and only logs a
        /// warning for a child.
        /// </summary>
        public static void DontDestroyOnLoad(Object o)
        {
            GameObject go = o is Component c ? c.gameObject : o as GameObject;
            if (go != null) go.transform.root.gameObject.conservarAlCargar = true;
            else if (o != null) o.conservarAlCargar = true;
        }

        public static Object Instantiate(Object original) { return Engine.Clone(original, null, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation, null); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, null, null); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Engine.Clone(original, position, rotation, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Engine.Clone(original, null, null, parent); }


        internal object CopiaSuperficial() { return MemberwiseClone(); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> componentes = new List<Component>();
        internal bool activoPropio = true;
        internal bool esPrefab;
        Transform miTransform;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            miTransform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            miTransform.gameObject = this;
            componentes.Add(miTransform);
            Engine.Register(this);
            foreach (Type t in components) if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        public Transform transform { get { return miTransform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activoPropio; } }
        public bool activeInHierarchy
        {
            get { return activoPropio && !destruido && !esPrefab && (miTransform.parent == null || miTransform.parent.gameObject.activeInHierarchy); }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        public bool CompareTag(string t) { return tag == t; }

        public void SetActive(bool value)
        {
            if (activoPropio == value) return;
            bool antes = activeInHierarchy;
            activoPropio = value;
            if (!antes && activeInHierarchy) Engine.Activated(this);
            else if (antes && !activeInHierarchy) Engine.Deactivated(this);
        }

        public Component AddComponent(Type t)
        {
            if (t == typeof(RectTransform) && !(miTransform is RectTransform))
            {
                RectTransform rt = new RectTransform();
                rt.gameObject = this;
                rt.CopiarDe(miTransform);
                componentes[componentes.IndexOf(miTransform)] = rt;
                miTransform = rt;
                return rt;
            }
            Component c = (Component)Activator.CreateInstance(t, true);
            c.gameObject = this;
            if (c is MonoBehaviour) Engine.Serializar(c);
            componentes.Add(c);
            Engine.Added(c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type t) { return componentes.FirstOrDefault(c => !c.destruido && t.IsInstanceOfType(c)); }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type) { return componentes.FirstOrDefault(c => !c.destruido && c.GetType().Name == type); }
        public Component[] GetComponents(Type t) { return componentes.Where(c => !c.destruido && t.IsInstanceOfType(c)).ToArray(); }
        public T[] GetComponents<T>() { return componentes.Where(c => !c.destruido && c is T).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }
        public Component GetComponentInChildren(Type t) { return GetComponentsInChildren(t).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive = false)
        {
            List<Component> lista = new List<Component>();
            Recorrer(miTransform, t, includeInactive, lista);
            return lista.ToArray();
        }
        static void Recorrer(Transform tr, Type t, bool inactivos, List<Component> lista)
        {
            if (!inactivos && !tr.gameObject.activeInHierarchy) return;
            lista.AddRange(tr.gameObject.GetComponents(t));
            foreach (Transform hijo in tr.hijos.ToArray()) Recorrer(hijo, t, inactivos, lista);
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component GetComponentInParent(Type t)
        {
            for (Transform tr = miTransform; tr != null; tr = tr.parent) { Component c = tr.gameObject.GetComponent(t); if (c) return c; }
            return null;
        }

        public void SendMessage(string methodName, object value = null) { foreach (Component c in componentes.ToArray()) if (c is MonoBehaviour mb) Engine.Call(mb, methodName, value); }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        public static GameObject Find(string name)
        {
            string[] partes = name.TrimStart('/').Split('/');
            foreach (GameObject go in Engine.Objects())
            {
                if (go.name != partes[0] || !go.activeInHierarchy) continue;
                if (partes.Length == 1) return go;
                Transform t = go.transform.Find(string.Join("/", partes.Skip(1)));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
        public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.Objects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public bool CompareTag(string t) { return gameObject.tag == t; }
        public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

        public Component GetComponent(Type t) { return gameObject.GetComponent(t); }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public Component[] GetComponents(Type t) { return gameObject.GetComponents(t); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public Component GetComponentInChildren(Type t) { return gameObject.GetComponentInChildren(t); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive = false) { return gameObject.GetComponentsInChildren(t, includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }

        public AudioSource audio { get { return gameObject.audio; } }
        public Animation animation { get { return gameObject.animation; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Collider collider { get { return gameObject.collider; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Camera camera { get { return gameObject.camera; } }
    }

    public class Behaviour : Component
    {
        bool activado = true;
        public bool enabled
        {
            get { return activado; }
            set { if (activado == value) return; activado = value; if (this is MonoBehaviour mb && gameObject.activeInHierarchy && mb.despierto) Engine.Call(mb, value ? "OnEnable" : "OnDisable", null); }
        }
        public bool isActiveAndEnabled { get { return activado && gameObject.activeInHierarchy; } }
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> pila = new Stack<IEnumerator>();
        internal readonly MonoBehaviour dueno;
        internal object espera;
        internal bool terminada;
        internal Coroutine(MonoBehaviour dueno, IEnumerator rutina) { this.dueno = dueno; pila.Push(rutina); }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool despierto, iniciado;
        internal readonly int orden = Engine.NextOrder();
        internal readonly List<Coroutine> corrutinas = new List<Coroutine>();

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Start(this, routine); }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
        /// <summary>
        /// Here any of the behaviour's coroutines whose first routine's type name contains the
        /// method name in angle brackets is stopped, however it was started, unlike Unity, whose
        /// string overload stops only coroutines started with the string overload.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in corrutinas.ToArray())
                if (c.pila.Last().GetType().Name.Contains("<" + methodName + ">")) c.terminada = true;
            corrutinas.RemoveAll(c => c.terminada);
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) { routine.terminada = true; corrutinas.Remove(routine); } }
        public void StopAllCoroutines() { foreach (Coroutine c in corrutinas) c.terminada = true; corrutinas.Clear(); }
    }
}
