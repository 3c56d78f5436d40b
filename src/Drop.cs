/*
 * ContieneElemento re-reads the Image on this object, caches its sprite in imagenInt and returns
 * true only when that sprite is named "Vacio Bolsa"; OnDrop runs this check and nothing else.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Drop : MonoBehaviour {
	public UnityEngine.UI.Image imagen;
	public Sprite imagenInt;
	public virtual void Start() {}
	public virtual bool ContieneElemento() {
		bool a = default(bool);
		imagen = (UnityEngine.UI.Image)(this.GetComponent(typeof(UnityEngine.UI.Image)));
		imagenInt = imagen.sprite;
		if (imagen.sprite.name == "Vacio Bolsa") {
			a = true;
		}
		else {
			a = false;
		}
		return a;
	}
	public virtual void OnDrop() {
		bool s = true;
		if(ContieneElemento() == s)
			{}
	}
	public virtual void Update() {}
	public virtual void Main() {}
}
