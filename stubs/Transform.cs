// Stand-in for the Unity engine's Transform and RectTransform: a real parent/child tree with
// local and world position, rotation and scale, computed with real vector and quaternion maths.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's Transform as a parent and child tree: world position, rotation and scale
    /// are worked out on each read by walking up the parents, and the world setters convert back
    /// into the local fields. RectTransform adds layout values that nothing in the tree reads.
    /// </summary>
    public enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> hijos = new List<Transform>();
        Transform padre;
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal void CopiarDe(Transform t)
        {
            localPosition = t.localPosition; localRotation = t.localRotation; localScale = t.localScale;
            padre = t.padre;
            if (padre != null) padre.hijos[padre.hijos.IndexOf(t)] = this;
            foreach (Transform h in t.hijos) { h.padre = this; hijos.Add(h); }
        }

        public Transform parent { get { return padre; } set { SetParent(value, true); } }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position; Quaternion rot = rotation; Vector3 escala = lossyScale;
            bool estabaActivo = gameObject.activeInHierarchy;
            if (padre != null) padre.hijos.Remove(this);
            padre = p;
            if (p != null) p.hijos.Add(this);
            if (p != null && p.root.gameObject.esPrefab) Engine.ToPrefab(gameObject);
            if (worldPositionStays) { position = pos; rotation = rot; localScale = p == null ? escala : Vector3.Scale(escala, Inversa(p.lossyScale)); }
            if (!estabaActivo && gameObject.activeInHierarchy) Engine.Activated(gameObject);
            else if (estabaActivo && !gameObject.activeInHierarchy) Engine.Deactivated(gameObject);
        }
        public Transform root { get { Transform t = this; while (t.padre != null) t = t.padre; return t; } }
        public int childCount { get { return hijos.Count; } }
        public Transform GetChild(int index) { return hijos[index]; }
        public IEnumerator GetEnumerator() { return hijos.ToArray().GetEnumerator(); }
        public Transform Find(string n)
        {
            Transform actual = this;
            foreach (string parte in n.Split('/'))
            {
                Transform siguiente = null;
                foreach (Transform h in actual.hijos) if (h.name == parte && !h.destruido) { siguiente = h; break; }
                if (siguiente == null) return null;
                actual = siguiente;
            }
            return actual;
        }

        static Vector3 Inversa(Vector3 v) { return new Vector3(v.x == 0 ? 0 : 1 / v.x, v.y == 0 ? 0 : 1 / v.y, v.z == 0 ? 0 : 1 / v.z); }
        public Vector3 lossyScale { get { return padre == null ? localScale : Vector3.Scale(padre.lossyScale, localScale); } }
        public Vector3 position
        {
            get { return padre == null ? localPosition : padre.TransformPoint(localPosition); }
            set { localPosition = padre == null ? value : padre.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return padre == null ? localRotation : padre.rotation * localRotation; }
            set { localRotation = padre == null ? value : Quaternion.Inverse(padre.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
        public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p) { return Vector3.Scale(Inversa(lossyScale), Quaternion.Inverse(rotation) * (p - position)); }
        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
        public Vector3 TransformDirection(float x, float y, float z) { return rotation * new Vector3(x, y, z); }
        public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }

        public void Translate(Vector3 d) { Translate(d, Space.Self); }
        public void Translate(Vector3 d, Space relativeTo) { position += relativeTo == Space.World ? d : TransformDirection(d); }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }
        public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }
        public void Rotate(Vector3 euler) { Rotate(euler, Space.Self); }
        public void Rotate(Vector3 euler, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(euler);
            if (relativeTo == Space.Self) localRotation = localRotation * q;
            else rotation = q * rotation;
        }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
        public void Rotate(float x, float y, float z, Space relativeTo) { Rotate(new Vector3(x, y, z), relativeTo); }
        public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            if (relativeTo == Space.Self) localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
            else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, worldUp);
        }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// These are plain fields, apart from localPosition; in Unity, setting anchoredPosition
        /// moves the RectTransform itself.
        /// </summary>
        public Vector2 anchoredPosition, sizeDelta, pivot = new Vector2(0.5f, 0.5f);
        /// <summary>
        /// Built from sizeDelta and pivot alone, with no anchors; Unity does this only when the
        /// anchors meet, and otherwise widens the rect by the parent's size. Example: sizeDelta
        /// (100, 50) with pivot (0.5, 0.5) gives x −50, y −25.
        /// </summary>
        public Rect rect { get { return new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); } }
    }
}
