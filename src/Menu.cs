/*
 * Drives the title menu. Awake picks the start-button image and button texts from the saved
 * language index, and Start enables Continue only when the save flag HaGuardoPartida is 1. After a
 * 1.5-second intro curtain, the first click or finished touch plays a sound, hides the start
 * button and shows a second curtain. New Game with a save asks for confirmation and, on yes, wipes
 * PlayerPrefs except the language. Both paths then fade out, show a loading screen and load the
 * Isla 1 scene after four seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Menu : MonoBehaviour {
	
	public Sprite[] arrayTexturasIdiomaBotonEmpezar;
	public Image botonEmpezar;
	
	public Animator animCortinaMenu;

	public GameObject sondioEntrar;
	public bool permitirTocarPantalla;
	public bool primeraVezMenu;
	
	public GameObject pantallaDeCarga;
	
	public int indiceIdioma;
	
	public Animator animCortina;
	public GameObject menu;
	public GameObject menuNuevoJuego;
	
	public Button botonNuevoJuego, botonContinuar, botonSalir;
	public Text textoNuevoJuego, textoContinuar, textoSalir, textoConfirmarNuevoJuego;
	
	/// <summary>
	/// Only indices 0 to 2 have a sprite; any other index gives null.
	/// </summary>
	public Sprite DameTexturaBotonEmpezarSegunIdioma (int idioma) {
		Sprite textura = null;
		switch (idioma) {
			case 0:
					textura = arrayTexturasIdiomaBotonEmpezar[0];
			break;
			
			case 1:
					textura = arrayTexturasIdiomaBotonEmpezar[1];
			break;

			case 2:
					textura = arrayTexturasIdiomaBotonEmpezar[2];
			break;
		}
		return textura;
	}
	
	public IEnumerator EsperearSiLeDaASi() {
		menuNuevoJuego.SetActive(false);
		// DeleteAll also erases the language, so it is written back straight away and copied into
		// SeleccionDeIdiomas.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("indiceIdioma",indiceIdioma);
		SeleccionDeIdiomas.indiceIdioma = indiceIdioma;
		animCortinaMenu.gameObject.SetActive(true);
		animCortinaMenu.Play("Fin Escena");
		// Two seconds for the curtain, then two on the loading screen before the scene loads.
		yield return new WaitForSeconds(2);
		pantallaDeCarga.SetActive(true);
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Isla 1");
	}
	
	public IEnumerator EsperearSiLeDaAContinuar() {
		menu.SetActive(false);
		animCortinaMenu.gameObject.SetActive(true);
		animCortinaMenu.Play("Fin Escena");
		yield return new WaitForSeconds(2);
		pantallaDeCarga.SetActive(true);
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Isla 1");
	}
	
	public void ClickEnSi() {
		StartCoroutine(EsperearSiLeDaASi());
	}

	public void ClickEnNo() {
		menuNuevoJuego.SetActive(false);
		menu.SetActive(true);
	}
	
	public void ClickEnNuevoJuego() {
		// Without a saved game there is nothing to lose, so it skips the confirmation and starts
		// without clearing PlayerPrefs.
		if(PlayerPrefs.GetInt("HaGuardoPartida") == 1) {
			menuNuevoJuego.SetActive(true);
			menu.SetActive(false);
		} else StartCoroutine(EsperearSiLeDaAContinuar());
	}
	
	public void ClickEnContinuar() {
		StartCoroutine(EsperearSiLeDaAContinuar());
	}
	
	public void ClickEnSalir() {
		Application.Quit();
	}
	
	public void EmpezarPartida() {
		// Blocks input so later clicks or touches are ignored.
		permitirTocarPantalla = false;
		sondioEntrar.audio.Play();
		botonEmpezar.gameObject.SetActive(false);
		animCortina.gameObject.SetActive(true);
	}
	
	public IEnumerator EsperarHabilitarPantalla(float s) {
		animCortinaMenu.Play("Inicio Escena");
		yield return new WaitForSeconds(s);
		permitirTocarPantalla = true;
	}
	
	void Awake () {
		// Read in Awake so the image and texts are set before Start and the first frame.
		indiceIdioma = PlayerPrefs.GetInt("indiceIdioma");
		botonEmpezar.sprite = DameTexturaBotonEmpezarSegunIdioma(indiceIdioma);
		
		textoNuevoJuego.text = LibreriaTextos.DameIdiomaTextoElementos("Nuevo Juego", indiceIdioma);
		textoContinuar.text = LibreriaTextos.DameIdiomaTextoElementos("Continuar", indiceIdioma);
		textoSalir.text = LibreriaTextos.DameIdiomaTextoElementos("Salir", indiceIdioma);
		textoConfirmarNuevoJuego.text = LibreriaTextos.DameIdiomaTextoElementos("ConfirmarNuevoJuego", indiceIdioma);
	}

	void Start () {
		primeraVezMenu = true;
		permitirTocarPantalla = false;
		
		if(PlayerPrefs.GetInt("HaGuardoPartida") == 1) botonContinuar.interactable = true;
		else botonContinuar.interactable = false;
	}
	
	void Update () {
		// The intro curtain runs once; input stays blocked until its 1.5 seconds pass.
		if(primeraVezMenu) {
			StartCoroutine(EsperarHabilitarPantalla(1.5f));
			primeraVezMenu = false;
		}
		
		if(permitirTocarPantalla) {
			if(Input.GetMouseButtonDown(0)) {
				EmpezarPartida();
			}
			
			// A touch that ends counts like a mouse click, so the screen also responds to touch
			// input.
			foreach (Touch touch in Input.touches) {
				if(touch.phase == TouchPhase.Ended) {
					EmpezarPartida();
				}
			}
		}
	}
}
