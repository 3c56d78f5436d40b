/*
 * Handles the language choice screen by polling static flags in Update. For each raised flag it
 * marks a language as chosen, saves its index under "indiceIdioma" and plays the disappear
 * animation on the other two buttons. Nothing in this class clears the flags, so a handler runs
 * again every frame while its flag stays true. MostrarCargarDatos swaps the language canvas for
 * the load-data canvas, and ReproducirMelodiaEntreEscenas starts the transition object's sound and
 * animation.
 */
using UnityEngine;

public class SeleccionDeIdiomas : MonoBehaviour {

    public GameObject botonEspanolGameObject;
    public GameObject botonInglesGameObject;
    public GameObject botonFrancesGameObject;

    /// <summary>
    /// Nothing in this class sets or clears these; Update reads them every frame.
    /// </summary>
    public static bool haPulsadoEnBotonEspanol;
    public static bool haPulsadoEnBotonIngles;
    public static bool haPulsadoEnBotonFrances;

    /// <summary>
    /// Start resets it to false, but not the button flags, which keep their values while the game
    /// runs.
    /// </summary>
    public static bool haSeleccionadoIdioma;

    public Sprite texturaCargando;
    public Sprite texturaLoading;
    public Sprite texturaChargement;

    public GameObject canvasCargarDatos;
    public GameObject canvasIdioma;
    public Animator cortinaDatos;
    

    public static int indiceIdioma;

    public GameObject melodiaEntreEscenas;

    public void MostrarCargarDatos()
    {
        canvasIdioma.SetActive(false);
        // Plays the Animator state with this exact name.
        cortinaDatos.Play("Apagar Cortina Cargar Datos");
        canvasCargarDatos.SetActive(true);
    }

    public void ReproducirMelodiaEntreEscenas()
    {
        melodiaEntreEscenas.audio.Play();
        melodiaEntreEscenas.animation.Play();
    }

	public void Start () {
        haSeleccionadoIdioma = false;
	}
	
	public void Update () {

        bool estaPulsado = true;

        // The three checks are independent; if two flags are set, both handlers run and the later
        // one's index is the one saved, so the Frances branch wins over the others.
        if (haPulsadoEnBotonEspanol == estaPulsado)
        {

            haSeleccionadoIdioma = true;
            HaPulsadoEnEspanol();
        }


        if (haPulsadoEnBotonIngles == estaPulsado)
        {

            haSeleccionadoIdioma = true;
            HaPulsadoEnIngles();

        }

        

        if (haPulsadoEnBotonFrances == estaPulsado)
        {

            haSeleccionadoIdioma = true;
            HaPulsadoEnFrances();

        }
	}

    




    public void HaPulsadoEnEspanol()
    {

        // The index is kept in a static field and also saved under the same key in PlayerPrefs.
        indiceIdioma = 0;
        PlayerPrefs.SetInt("indiceIdioma", indiceIdioma);

        // Only the two buttons not chosen are hidden.
        botonInglesGameObject.animation.Play("Animacion Boton Idioma Desaparecer");
        botonFrancesGameObject.animation.Play("Animacion Boton Idioma Desaparecer");

    }

    public void HaPulsadoEnIngles()
    {

        indiceIdioma = 1;
        PlayerPrefs.SetInt("indiceIdioma", indiceIdioma);

        botonEspanolGameObject.animation.Play("Animacion Boton Idioma Desaparecer");
        botonFrancesGameObject.animation.Play("Animacion Boton Idioma Desaparecer");

    }

    public void HaPulsadoEnFrances()
    {

        indiceIdioma = 2;
        PlayerPrefs.SetInt("indiceIdioma", indiceIdioma);

        botonEspanolGameObject.animation.Play("Animacion Boton Idioma Desaparecer");
        botonInglesGameObject.animation.Play("Animacion Boton Idioma Desaparecer");


    }


    
    
}
