/*
 * Destroys this object while it stays in a trigger with a collider named "ColliderPos" or "Bloque
 * Construccion Base".
 */
using UnityEngine;

[System.Serializable]
public class DestruirCollider : MonoBehaviour {
	public DestruirCollider() {
	}
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnTriggerStay(Collider colisionador) {
		if ((colisionador.transform.name == "ColliderPos") || (colisionador.transform.name == "Bloque Construccion Base")) {
			Destroy(gameObject);
		}
	}
}
