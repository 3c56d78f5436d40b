// Stand-in for the Unity player's own part, which scripts never see: the scene's object list, the
// frame loop (Awake, OnEnable, Start, FixedUpdate, Update, coroutines, OnAnimatorMove, LateUpdate,
// in the per-script execution order the host may set, else in the order they were added),
// Instantiate and Destroy, and the scene change that Application.LoadLevel asks for. The host
// (the example in ejemplo/ or a test) drives it: Frame, Frames, Reset, SetExecutionOrder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objetos = new List<GameObject>();
        static readonly List<KeyValuePair<Object, float>> porDestruir = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<Type, int> ordenEjecucion = new Dictionary<Type, int>();
        static readonly Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo>();
        static int contadorOrden;
        static bool enFotograma;
        static string escenaPendiente;

        /// <summary>Called with the scene's name when the game loads a scene (after the old one is unloaded).</summary>
        public static Action<string> LevelLoaded;
        /// <summary>The scene names by build index, for Application.LoadLevel(int).</summary>
        public static string[] Levels = new string[0];
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested;
        /// <summary>What the scripts threw during frames: logged, and the frame goes on, as in Unity.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        internal static int NextOrder() { return ++contadorOrden; }
        internal static void Register(GameObject go) { objetos.Add(go); }
        internal static void ToPrefab(GameObject go) { foreach (Transform t in go.GetComponentsInChildren<Transform>(true)) objetos.Remove(t.gameObject); }
        public static GameObject[] Objects() { return objetos.Where(g => !g.destruido).ToArray(); }

        /// <summary>A prefab: an object outside the scene, neither found nor run, that Instantiate copies
        /// (its children are added with Transform.SetParent as usual).</summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            GameObject go = new GameObject(name);
            go.esPrefab = true;
            objetos.Remove(go);
            foreach (Type t in components) go.AddComponent(t);
            return go;
        }

        /// <summary>A scene load: the objects become active all together, then every script wakes, so an
        /// Awake finds any object of the scene by name.</summary>
        public static void ActivateAll(IEnumerable<GameObject> objects)
        {
            GameObject[] lista = objects.ToArray();
            foreach (GameObject go in lista) go.activoPropio = true;
            foreach (GameObject go in lista) if (go.activeInHierarchy) Activated(go);
        }

        /// <summary>Unity's script execution order (a project setting): lower runs first, default 0.</summary>
        public static void SetExecutionOrder(Type script, int order) { ordenEjecucion[script] = order; }

        /// <summary>Destroys every object, clears time, input, casts and the hooks: a fresh player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objetos.ToArray()) DestroyNow(go);
            objetos.Clear(); porDestruir.Clear(); ordenEjecucion.Clear();
            escenaPendiente = null; LevelLoaded = null; QuitRequested = false; Levels = new string[0]; Errors.Clear();
            Application.loadedLevelName = "";
            Time.Reiniciar(); Input.Reiniciar(); Physics.ClearHits();
        }

        // ---- messages ----
        static MethodInfo Metodo(Type t, string nombre)
        {
            string clave = t.FullName + ":" + nombre;
            if (!metodos.TryGetValue(clave, out MethodInfo m))
            {
                for (Type x = t; x != null && m == null; x = x.BaseType)
                    m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(mi => mi.Name == nombre && mi.GetParameters().Length <= 1).OrderBy(mi => mi.GetParameters().Length).FirstOrDefault();
                metodos[clave] = m;
            }
            return m;
        }
        /// <summary>Calls a message by name on a behaviour, as the engine does (public or not).</summary>
        public static object Call(MonoBehaviour mb, string nombre, object valor)
        {
            MethodInfo m = Metodo(mb.GetType(), nombre);
            if (m == null) return null;
            object r;
            try { r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { valor }); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            // Any message whose method returns an IEnumerator is started as a coroutine here.
            // Unity does this for Start and some event messages, but it refuses Update, LateUpdate
            // and FixedUpdate as coroutines and logs an error.
            if (r is IEnumerator rutina) mb.StartCoroutine(rutina);
            return r;
        }
        internal static void Added(Component c)
        {
            if (c is MonoBehaviour mb && c.gameObject.activeInHierarchy) Despertar(mb);
        }
        static void Despertar(MonoBehaviour mb)
        {
            if (!mb.despierto) { mb.despierto = true; Call(mb, "Awake", null); }
            if (mb.enabled && !mb.destruido && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null);
        }
        internal static void Activated(GameObject go)
        {
            foreach (Component c in go.GetComponentsInChildren(typeof(MonoBehaviour))) Despertar((MonoBehaviour)c);
        }
        internal static void Deactivated(GameObject go)
        {
            foreach (Component c in go.GetComponentsInChildren(typeof(MonoBehaviour), true))
            {
                MonoBehaviour mb = (MonoBehaviour)c;
                mb.StopAllCoroutines();
                if (mb.despierto && mb.enabled) Call(mb, "OnDisable", null);
            }
        }

        /// <summary>Unity serializes a new script's public fields: a null string becomes "", a null array
        /// an empty one, as the inspector would hold them.</summary>
        internal static void Serializar(Component c)
        {
            // Only null strings and null arrays are filled in. Unity also gives a null serialized
            // List<T> field an empty list and a null field of a [Serializable] class a new
            // instance, but here those fields stay null.
            for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if ((!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) || (f.Attributes & FieldAttributes.NotSerialized) != 0 || f.IsInitOnly || f.GetValue(c) != null) continue;
                    if (f.FieldType == typeof(string)) f.SetValue(c, "");
                    else if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                }
        }

        // ---- the frame loop ----
        static List<MonoBehaviour> Activos()
        {
            return objetos.Where(g => !g.destruido && g.activeInHierarchy).SelectMany(g => g.componentes.OfType<MonoBehaviour>())
                .Where(m => m.enabled && !m.destruido)
                .OrderBy(m => ordenEjecucion.TryGetValue(m.GetType(), out int o) ? o : 0).ThenBy(m => m.orden).ToList();
        }
        static bool Vivo(MonoBehaviour m) { return !m.destruido && m.enabled && m.gameObject.activeInHierarchy; }
        static void Mensaje(MonoBehaviour m, string nombre)
        {
            try { Call(m, nombre, null); }
            catch (Exception e) { Errors.Add(e); Console.Error.WriteLine(e.GetType().Name + " in " + m.GetType().Name + "." + nombre + ": " + e.Message); }
        }

        /// <summary>Runs one frame of the player.</summary>
        public static void Frame()
        {
            enFotograma = true;
            try
            {
                Time.Avanzar();
                foreach (MonoBehaviour m in Activos()) if (!m.iniciado && Vivo(m)) { m.iniciado = true; Mensaje(m, "Start"); }
                // FixedUpdate runs exactly once per Frame here. Unity runs it on its fixed
                // timestep, so a frame can have zero, one or several FixedUpdate calls depending
                // on elapsed time.
                foreach (MonoBehaviour m in Activos()) if (Vivo(m)) Mensaje(m, "FixedUpdate");
                foreach (MonoBehaviour m in Activos()) if (Vivo(m)) Mensaje(m, "Update");
                foreach (MonoBehaviour m in objetos.Where(g => !g.destruido && g.activeInHierarchy).SelectMany(g => g.componentes.OfType<MonoBehaviour>()).ToList())
                    foreach (Coroutine c in m.corrutinas.ToArray())
                        if (!m.destruido && m.gameObject.activeInHierarchy)
                            try { Avanzar(c); }
                            catch (Exception e) { c.terminada = true; m.corrutinas.Remove(c); Errors.Add(e); Console.Error.WriteLine(e.GetType().Name + " in a coroutine of " + m.GetType().Name + ": " + e.Message); }
                foreach (MonoBehaviour m in Activos()) if (Vivo(m) && m.GetComponent<Animator>() != null) Mensaje(m, "OnAnimatorMove");
                foreach (MonoBehaviour m in Activos()) if (Vivo(m)) Mensaje(m, "LateUpdate");
            }
            finally
            {
                enFotograma = false;
                FinDeFotograma();
            }
        }
        public static void Frames(int n) { for (int i = 0; i < n && !QuitRequested; i++) Frame(); }

        static void FinDeFotograma()
        {
            foreach (KeyValuePair<Object, float> p in porDestruir.ToArray())
                if (p.Value <= Time.time) { porDestruir.Remove(p); DestroyNow(p.Key); }
            Input.FinDeFotograma();
            // PlayerPrefs are written at the end of every frame here, and again on each scene
            // load. Unity writes them when Save is called or when the application quits.
            PlayerPrefs.Save();
            if (escenaPendiente != null) { string e = escenaPendiente; escenaPendiente = null; CargarEscena(e); }
        }

        // ---- coroutines ----
        internal static Coroutine Start(MonoBehaviour mb, IEnumerator rutina)
        {
            Coroutine c = new Coroutine(mb, rutina);
            mb.corrutinas.Add(c);
            Avanzar(c);
            return c;
        }
        static bool Esperando(object espera)
        {
            switch (espera)
            {
                case WaitForSeconds w: return Time.time < w.hasta;
                case WWW www: return !www.isDone;
                case Coroutine c: return !c.terminada;
                default: return false;
            }
        }
        static void Avanzar(Coroutine c)
        {
            if (c.terminada || Esperando(c.espera)) return;
            c.espera = null;
            while (c.pila.Count > 0 && !c.terminada)
            {
                IEnumerator actual = c.pila.Peek();
                if (!actual.MoveNext()) { c.pila.Pop(); continue; }
                object y = actual.Current;
                if (y is IEnumerator anidada) { c.pila.Push(anidada); continue; }
                if (y is WaitForSeconds w) w.hasta = Time.time + w.segundos;
                c.espera = y;
                return;
            }
            c.terminada = true;
            c.dueno.corrutinas.Remove(c);
        }

        // ---- Instantiate and Destroy ----
        internal static Object Clone(Object original, Vector3? posicion, Quaternion? rotacion, Transform padre)
        {
            if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
            {
                Dictionary<Object, Object> mapa = new Dictionary<Object, Object>();
                GameObject copia = CopiarArbol(go, mapa);
                copia.name = go.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> p in mapa.ToArray())
                    if (p.Value is Component c && !(c is Transform)) Remapear(c, mapa);
                if (padre != null) copia.transform.SetParent(padre, false);
                if (posicion.HasValue) copia.transform.position = posicion.Value;
                if (rotacion.HasValue) copia.transform.rotation = rotacion.Value;
                if (copia.activeInHierarchy) Activated(copia);
                return copia;
            }
            if (original is Component comp)
            {
                GameObject g = (GameObject)Clone(comp.gameObject, posicion, rotacion, padre);
                return g.GetComponent(comp.GetType());
            }
            Object o = (Object)original.CopiaSuperficial();
            typeof(Object).GetField("id", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, NextOrder() + 1000000);
            o.name = original.name + "(Clone)";
            return o;
        }
        static GameObject CopiarArbol(GameObject go, Dictionary<Object, Object> mapa)
        {
            GameObject copia = new GameObject(go.name, go.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            copia.activoPropio = go.activoPropio; copia.tag = go.tag; copia.layer = go.layer;
            mapa[go] = copia; mapa[go.transform] = copia.transform;
            Transform t = copia.transform;
            t.localPosition = go.transform.localPosition; t.localRotation = go.transform.localRotation; t.localScale = go.transform.localScale;
            if (go.transform is RectTransform rt) { RectTransform rc = (RectTransform)t; rc.anchoredPosition = rt.anchoredPosition; rc.sizeDelta = rt.sizeDelta; }
            foreach (Component c in go.componentes)
            {
                if (c is Transform || c.destruido) continue;
                Component n = (Component)c.CopiaSuperficial();
                typeof(Object).GetField("id", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(n, NextOrder() + 1000000);
                n.gameObject = copia;
                if (n is MonoBehaviour mb)
                {
                    mb.despierto = mb.iniciado = false;
                    typeof(MonoBehaviour).GetField("corrutinas", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, new List<Coroutine>());
                    typeof(MonoBehaviour).GetField("orden", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mb, NextOrder());
                }
                copia.componentes.Add(n);
                mapa[c] = n;
            }
            foreach (Transform h in go.transform.hijos) CopiarArbol(h.gameObject, mapa).transform.SetParent(t, false);
            return copia;
        }
        static void Remapear(Component c, Dictionary<Object, Object> mapa)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Object o && mapa.TryGetValue(o, out Object n)) f.SetValue(c, n);
                    else if (v is Array a && !f.IsStatic)
                    {
                        Array copia = (Array)a.Clone();
                        for (int i = 0; i < copia.Length; i++)
                            if (copia.GetValue(i) is Object e && mapa.TryGetValue(e, out Object ne)) copia.SetValue(ne, i);
                        f.SetValue(c, copia);
                    }
                }
        }

        internal static void DestroyAtEndOfFrame(Object o, float t)
        {
            if (ReferenceEquals(o, null)) return;
            if (porDestruir.Any(p => ReferenceEquals(p.Key, o))) return;
            porDestruir.Add(new KeyValuePair<Object, float>(o, Time.time + t));
        }
        internal static void DestroyNow(Object o)
        {
            // Destroying an object or a script here sends only OnDisable. Unity also calls
            // OnDestroy on each script that had been awakened.
            if (ReferenceEquals(o, null) || o.destruido) return;
            if (o is GameObject go)
            {
                foreach (Transform h in go.transform.hijos.ToArray()) DestroyNow(h.gameObject);
                if (go.activeInHierarchy) Deactivated(go);
                foreach (Component c in go.componentes) c.destruido = true;
                go.destruido = true;
                if (go.transform.parent != null) go.transform.parent.hijos.Remove(go.transform);
                objetos.Remove(go);
            }
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb) { mb.StopAllCoroutines(); if (mb.enabled && mb.despierto && c.gameObject.activeInHierarchy) Call(mb, "OnDisable", null); }
                c.destruido = true;
                c.gameObject.componentes.Remove(c);
            }
            else o.destruido = true;
        }

        // ---- scenes ----
        internal static void LoadLevel(string nombre)
        {
            if (enFotograma) escenaPendiente = nombre;
            else CargarEscena(nombre);
        }
        static void CargarEscena(string nombre)
        {
            foreach (GameObject go in objetos.ToArray())
                if (!go.destruido && go.transform.parent == null && !go.conservarAlCargar) DestroyNow(go);
            porDestruir.RemoveAll(p => p.Key.destruido);
            Physics.ClearHits();
            Application.loadedLevelName = nombre;
            PlayerPrefs.Save();
            LevelLoaded?.Invoke(nombre);
        }
    }
}
