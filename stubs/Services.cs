// Stand-in for the Unity engine's services: Time, Input (set by the host for the next frame),
// Physics (no world: a cast finds only the hits the host has placed), PlayerPrefs (kept in memory
// and in a plain file whose path is a setting), Application, Debug, Screen, WaitForSeconds,
// WWW (a real HTTP GET), Handheld (a device: prints the movie's name) and the inspector attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The length of one frame of the stand-in's loop, before timeScale.</summary>
        public static float step = 0.02f;
        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        /// <summary>
        /// Derived from step and scaled by timeScale, and it cannot be set, unlike Unity, where
        /// fixedDeltaTime is a settable value that timeScale leaves unchanged.
        /// </summary>
        public static float fixedDeltaTime { get { return step * timeScale; } }
        public static float time { get; private set; }
        internal static void Avanzar() { deltaTime = step * timeScale; time += deltaTime; }
        internal static void Reiniciar() { step = 0.02f; timeScale = 1f; deltaTime = 0f; time = 0f; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
        public int tapCount;
    }

    public enum KeyCode { None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Space, Escape, Return }

    public static class Input
    {
        static Touch[] toques = new Touch[0];
        static readonly HashSet<KeyCode> teclasPulsadas = new HashSet<KeyCode>();
        static readonly HashSet<string> botones = new HashSet<string>();
        static readonly bool[] raton = new bool[3], ratonPulsado = new bool[3];
        public static Vector3 mousePosition;

        public static Touch[] touches { get { return (Touch[])toques.Clone(); } }
        public static int touchCount { get { return toques.Length; } }
        public static Touch GetTouch(int index) { return toques[index]; }
        public static bool GetKeyDown(KeyCode key) { return teclasPulsadas.Contains(key); }
        /// <summary>
        /// GetKey is true only in the frame the host pressed the key, the same as GetKeyDown,
        /// unlike Unity, where GetKey stays true for as long as the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return teclasPulsadas.Contains(key); }
        public static bool GetButton(string buttonName) { return botones.Contains(buttonName); }
        public static bool GetMouseButtonDown(int b) { return ratonPulsado[b]; }

        // ---- the host's side: each holds for the next frame ----
        public static void SetTouches(params Touch[] t) { toques = t; }
        public static void PressKey(KeyCode key) { teclasPulsadas.Add(key); }
        public static void HoldButton(string buttonName) { botones.Add(buttonName); }
        public static void SetMouseButton(int b, bool down)
        {
            if (down && !raton[b]) ratonPulsado[b] = true;
            raton[b] = down;
        }
        internal static void FinDeFotograma()
        {
            toques = new Touch[0]; teclasPulsadas.Clear(); botones.Clear();
            Array.Clear(ratonPulsado, 0, 3);
        }
        internal static void Reiniciar() { FinDeFotograma(); Array.Clear(raton, 0, 3); mousePosition = Vector3.zero; }
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.rigidbody : null; } }
    }

    public static class Physics
    {
        static readonly List<RaycastHit> impactos = new List<RaycastHit>();
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        /// <summary>The host places a hit; a cast whose layer mask holds the collider's layer and whose reach
        /// gets to the hit's distance finds it, unless the hit has a point that lies behind the cast's direction.</summary>
        public static void PlaceHit(RaycastHit hit) { impactos.Add(hit); }
        public static void ClearHits() { impactos.Clear(); }

        static bool Buscar(Vector3 origen, Vector3 direccion, float alcance, int mascara, out RaycastHit hit)
        {
            // Gives the first placed hit that passes, in the order the hits were placed, not the
            // nearest one as Unity's casts do; with no hits placed, every cast misses.
            foreach (RaycastHit h in impactos)
                if (h.collider && h.collider.gameObject.activeInHierarchy && (mascara & (1 << h.collider.gameObject.layer)) != 0 && h.distance <= alcance
                    && (h.point == Vector3.zero || Vector3.Dot(h.point - origen, direccion) > 0))
                { hit = h; return true; }
            hit = default(RaycastHit);
            return false;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = -1)
        {
            return Buscar(origin, direction, maxDistance, layerMask, out hitInfo);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = -1)
        {
            return Buscar(origin, direction, maxDistance, layerMask, out RaycastHit h);
        }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = -1)
        {
            return Buscar(start, end - start, Vector3.Distance(start, end), layerMask, out hitInfo);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
        static string ruta;
        static bool cambiado;

        /// <summary>The file the prefs are kept in: the setting UNITY_PLAYERPREFS, else playerprefs.txt
        /// in the working folder. Setting it loads that file (none: empty prefs).</summary>
        public static string filePath
        {
            get { if (ruta == null) filePath = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "playerprefs.txt"; return ruta; }
            set
            {
                ruta = value; valores.Clear(); cambiado = false;
                if (!File.Exists(ruta)) return;
                foreach (string linea in File.ReadAllLines(ruta))
                {
                    string[] p = linea.Split('\t');
                    if (p.Length != 3) continue;
                    string clave = Uri.UnescapeDataString(p[1]), v = Uri.UnescapeDataString(p[2]);
                    valores[clave] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
                }
            }
        }
        static Dictionary<string, object> Valores { get { if (ruta == null) { string r = filePath; } return valores; } }

        public static int GetInt(string key, int defaultValue = 0) { return Valores.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return Valores.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Valores.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { Valores[key] = value; cambiado = true; }
        public static void SetFloat(string key, float value) { Valores[key] = value; cambiado = true; }
        public static void SetString(string key, string value) { Valores[key] = value ?? ""; cambiado = true; }
        public static bool HasKey(string key) { return Valores.ContainsKey(key); }
        public static void DeleteKey(string key) { cambiado |= Valores.Remove(key); }
        public static void DeleteAll() { Valores.Clear(); cambiado = true; }
        /// <summary>Every key with its value, in key order (for the host to show).</summary>
        public static KeyValuePair<string, object>[] All() { return Valores.OrderBy(p => p.Key, StringComparer.Ordinal).ToArray(); }
        public static void Save()
        {
            if (!cambiado) return;
            cambiado = false;
            File.WriteAllLines(filePath, valores.Select(p =>
                (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(p.Key) + "\t" +
                Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        public static int targetFrameRate = -1;
        public static void LoadLevel(string name) { Engine.LoadLevel(name); }
        public static void LoadLevel(int index) { Engine.LoadLevel(index >= 0 && index < Engine.Levels.Length ? Engine.Levels[index] : index.ToString(CultureInfo.InvariantCulture)); }
        /// <summary>
        /// Quit only sets a flag for the host to read and closes nothing, unlike Unity, where it
        /// ends the player.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; }
        /// <summary>
        /// Prints the address instead of opening it in the system's browser as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        /// <summary>
        /// These draw nothing, unlike Unity, where the lines show in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed numbers the host may set, unlike Unity, where width and height are
        /// read-only and follow the real screen.
        /// </summary>
        public static int width = 1280, height = 720;
    }

    public class WaitForSeconds
    {
        internal readonly float segundos;
        internal float hasta;
        public WaitForSeconds(float seconds) { segundos = seconds; }
    }

    public class WWW
    {
        readonly System.Threading.Tasks.Task tarea;
        string texto = "", fallo;
        public WWW(string url)
        {
            this.url = url;
            tarea = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    using (var cliente = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                    using (var r = await cliente.GetAsync(url))
                    {
                        texto = await r.Content.ReadAsStringAsync();
                        if (!r.IsSuccessStatusCode) fallo = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
                catch (Exception e) { fallo = e.Message; }
            });
        }
        public string url { get; }
        public bool isDone { get { return tarea.IsCompleted; } }
        public string text { get { return isDone ? texto : ""; } }
        public string error { get { return isDone ? fallo : null; } }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Console.WriteLine("PlayFullScreenMovie " + path);
            return true;
        }
    }

    public sealed class SerializeField : Attribute { }
    public sealed class HideInInspector : Attribute { }
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
    public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Named by the scripts' usings only; they load scenes through Application.LoadLevel.</summary>
    public static class SceneManager { }
}
