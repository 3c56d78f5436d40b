/*
 * Runs the intro screens. Start plays the headphones screen animation, then reads the saved
 * language index and picks the sprite for both screens. CargarVersionPrevia plays the trial
 * version animation, and CargarEscenaMenu loads the "Menu" scene.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MostrarImagenes : MonoBehaviour
{
	// ------------------------------------------------------------------------------------------

	public int valorIndiceIdioma;

	// ------------------------------------------------------------------------------------------

	public Image pantallaCascos;
	public Image pantallaVersionPrueba;

	// ------------------------------------------------------------------------------------------
	
	public Sprite texturaCascosEsp;
	public Sprite texturaCascosIng;
	public Sprite texturaCascosFra;
	
	public Sprite texturaVersionPruebaEsp;
	public Sprite texturaVersionPruebaIng;
	public Sprite texturaVersionPruebaFra;
	
	// ------------------------------------------------------------------------------------------
	
	public void CargarTexturaVersionPruebaSegunIdioma(int indiceIdioma)
	{
		// Index 0, 1 and 2 pick the Esp, Ing and Fra sprites. Any other value matches no case, so
		// the sprite set in the editor stays.
		switch(indiceIdioma)
		{
			case 0: pantallaVersionPrueba.sprite = texturaVersionPruebaEsp; break;
			case 1: pantallaVersionPrueba.sprite = texturaVersionPruebaIng; break;
			case 2: pantallaVersionPrueba.sprite = texturaVersionPruebaFra; break;
		}
	}
	
	// ------------------------------------------------------------------------------------------
	
	public void CargarTexturaCascosSegunIdioma(int indiceIdioma)
	{
		switch(indiceIdioma)
		{
			case 0: pantallaCascos.sprite = texturaCascosEsp; break;
			case 1: pantallaCascos.sprite = texturaCascosIng; break;
			case 2: pantallaCascos.sprite = texturaCascosFra; break;
		}
	}
	
	// ------------------------------------------------------------------------------------------

	public void CargarVersionPrevia()
	{
		// Plays the named state on the Animator of the trial version image's own object.
		pantallaVersionPrueba.gameObject.GetComponent<Animator> ().Play ("Version de Prueba");
	}

	// ------------------------------------------------------------------------------------------

	public void CargarEscenaMenu()
	{
		// Loads the scene by name, replacing the current one.
		Application.LoadLevel ("Menu");
	}

	// ------------------------------------------------------------------------------------------
	// Use this for initialization
	void Start () 
	{
		pantallaCascos.gameObject.GetComponent<Animator>().Play("Animacion Pantalla Cascos");

		// PlayerPrefs.GetInt returns 0 for a key never saved, so a first run shows the index 0
		// sprites.
		valorIndiceIdioma = PlayerPrefs.GetInt("indiceIdioma");

		CargarTexturaCascosSegunIdioma(valorIndiceIdioma);
		CargarTexturaVersionPruebaSegunIdioma(valorIndiceIdioma);
 	}
	
	// ------------------------------------------------------------------------------------------

	// Update is called once per frame
	void Update () 
	{
		
	}

	// ------------------------------------------------------------------------------------------
}
