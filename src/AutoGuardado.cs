/*
 * Sets the autosave indicator's sprite once at start, chosen by the selected language index.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class AutoGuardado : MonoBehaviour {

	public Image imagenAutoGuardado;
	
	public Sprite[] arrayImagenesGuardando;

	void Start () {
		// Needs one sprite per language, in language order.
		imagenAutoGuardado.sprite = arrayImagenesGuardando [SeleccionDeIdiomas.indiceIdioma];
	}
	
	void Update () {
		
	}
}
