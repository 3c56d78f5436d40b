// Stand-in for the Unity engine's built-in components and assets. Nothing is drawn, played or
// simulated: Animator and Animation record the state or clip played and keep their parameters,
// AudioSource keeps its clip, mute, volume and whether it plays, a Rigidbody keeps its values,
// and the assets (AudioClip, Sprite, Material, Mesh, Shader) are blank with a name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class Mesh : Object { }
    public class Shader : Object
    {
        /// <summary>
        /// This stub always returns a new shader with the given name. Unity's Shader.Find gives
        /// null for a name it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }
    public class Material : Object
    {
        public Shader shader = new Shader();   // a material always has a shader
        public Color color = Color.white;
        public Vector2 mainTextureOffset, mainTextureScale = new Vector2(1, 1);
        public Material() { }
        /// <summary>
        /// This copy takes only the shader, color and name. Unity's copy constructor also copies
        /// the texture offset and scale.
        /// </summary>
        public Material(Material source) { shader = source.shader; color = source.color; name = source.name; }
    }

    public class Renderer : Component
    {
        Material compartido, propio;
        public bool enabled = true;
        public Material sharedMaterial { get { return propio ?? compartido; } set { compartido = value; propio = null; } }
        /// <summary>The first read makes this renderer's own copy, named "X (Instance)", as Unity does.</summary>
        public Material material
        {
            get
            {
                if (propio == null && compartido != null) { propio = new Material(compartido); propio.name = compartido.name + " (Instance)"; }
                return propio;
            }
            set { propio = value; }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class ClothRenderer : Renderer { }
    public class MeshFilter : Component { public Mesh mesh; }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }
    public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }
    public class SphereCollider : Collider { public Vector3 center; public float radius = 0.5f; }
    public class CapsuleCollider : Collider { public Vector3 center; public float radius = 0.5f, height = 2f; public int direction = 1; }
    public class MeshCollider : Collider { }
    public class CharacterController : Collider { }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126
    }
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
    public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }

    /// <summary>No simulation: velocity and forces are kept, the body does not move by itself.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public float mass = 1f;
        public RigidbodyConstraints constraints;
        public RigidbodyInterpolation interpolation;
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) { AddForce(transform.TransformDirection(force), mode); }
        /// <summary>
        /// Velocity changes at once, and isKinematic and constraints are ignored. In Unity, a force
        /// waits for the next physics step and does not move a kinematic body.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            switch (mode)
            {
                case ForceMode.Impulse: velocity += force / mass; break;
                case ForceMode.VelocityChange: velocity += force; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                default: velocity += force / mass * Time.fixedDeltaTime; break;
            }
        }
    }

    public struct AnimatorStateInfo
    {
        public int nameHash;
    }

    /// <summary>Records the state played per layer and keeps the parameters; no clip runs.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>();
        readonly Dictionary<int, string> estados = new Dictionary<int, string>();
        public float speed = 1f;
        /// <summary>No clip moves the body: root motion is always none.</summary>
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }

        public static int StringToHash(string name)
        {
            unchecked { int h = (int)2166136261; foreach (char c in name) h = (h ^ c) * 16777619; return h; }
        }
        /// <summary>The state last played on a layer, as "Layer.State" or plain as given; null when none.</summary>
        public string CurrentState(int layer = 0) { return estados.TryGetValue(layer, out string s) ? s : null; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            string s = CurrentState(layerIndex) ?? "";
            string largo = s.Contains('.') ? s : "Base Layer." + s;
            return new AnimatorStateInfo { nameHash = StringToHash(largo) };
        }
        public void Play(string stateName) { Play(stateName, 0); }
        /// <summary>
        /// A layer of -1 becomes layer 0 here. Unity instead plays the first state with that name
        /// on any layer.
        /// </summary>
        public void Play(string stateName, int layer) { estados[layer < 0 ? 0 : layer] = stateName; }
        public void Play(string stateName, int layer, float normalizedTime) { Play(stateName, layer); }
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName, 0); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer); }
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Play(stateName, layer); }

        T Leer<T>(string name) { return parametros.TryGetValue(name, out object v) && v is T t ? t : default(T); }
        public bool GetBool(string name) { return Leer<bool>(name); }
        public float GetFloat(string name) { return Leer<float>(name); }
        public int GetInteger(string name) { return Leer<int>(name); }
        public void SetBool(string name, bool value) { parametros[name] = value; }
        public void SetFloat(string name, float value) { parametros[name] = value; }
        readonly Dictionary<string, float> velocidades = new Dictionary<string, float>();
        /// <summary>Damped: the parameter moves toward the value over about dampTime, as a critically damped spring.</summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime)
        {
            float v = velocidades.TryGetValue(name, out float x) ? x : 0f;
            parametros[name] = dampTime <= 0f ? value : Mathf.SmoothDamp(GetFloat(name), value, ref v, dampTime, Mathf.Infinity, deltaTime);
            velocidades[name] = v;
        }
        public void SetInteger(string name, int value) { parametros[name] = value; }
        /// <summary>
        /// A trigger stays true until it is set again. In Unity, a transition that uses a trigger
        /// resets it.
        /// </summary>
        public void SetTrigger(string name) { parametros[name] = true; }
        public bool GetTrigger(string name) { return Leer<bool>(name); }
        /// <summary>
        /// The weight is dropped here, whereas Unity applies it to the layer's blend.
        /// </summary>
        public void SetLayerWeight(int layerIndex, float weight) { }
        public void SetLookAtWeight(float weight) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight, float eyesWeight) { }
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
    }

    /// <summary>Records the clip played; it plays for clipLength seconds of game time (a plain
    /// default that the host may set), or until Stop.</summary>
    public class Animation : Behaviour
    {
        public static float clipLength = 1f;
        float fin;
        public string clip { get; private set; }
        public bool isPlaying { get { return clip != null && Time.time < fin; } }
        public bool IsPlaying(string name) { return clip == name && isPlaying; }
        /// <summary>
        /// Nothing is played here, whereas Unity plays the default clip.
        /// </summary>
        public bool Play() { return true; }
        /// <summary>
        /// Any name is accepted and true is always returned. Unity returns false for a clip the
        /// component does not have.
        /// </summary>
        public bool Play(string animation) { clip = animation; fin = Time.time + clipLength; return true; }
        public void CrossFade(string animation) { Play(animation); }
        public void Stop() { clip = null; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute, loop;
        public float volume = 1f;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }

    public class Camera : Behaviour
    {
        public static Camera main { get { GameObject g = GameObject.FindWithTag("MainCamera"); return g != null ? g.GetComponent<Camera>() : null; } }
    }

    public class ParticleSystem : Component
    {
        public Color startColor = Color.white;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class GUIElement : Behaviour
    {
        public Rect pixelInset;
        /// <summary>Whether a screen point falls on the element's rectangle.</summary>
        public bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(screenPosition); }
    }
    public class GUITexture : GUIElement { }

    /// <summary>Immediate-mode drawing: calls accepted, nothing drawn.</summary>
    public static class GUI
    {
        public static void Box(Rect position, string text) { }
        public static void Label(Rect position, string text) { }
    }
}
