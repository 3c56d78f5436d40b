/*
 * Runs an in-game pause menu with its submenus (options with five tabs, save confirmation, guide
 * pages and exit confirmation) and keeps the player's options in PlayerPrefs. Most UI handlers
 * only raise a one-shot flag. Update starts the enQueMenuEstoy coroutine every frame, and that
 * coroutine checks each flag against the current menu-state booleans, swaps the menu panels,
 * updates those booleans and clears the flag. While an options tab or the guide is open, Update
 * also calls the Cambiar* and MostrarImagenGuia methods, which consume arrow flags, keep their
 * counters in range and show or hide the arrow images at the ends. Start must run first: it looks
 * up the pause root pz and the pause button by name, loads saved options when the
 * "HaGuardadoOpciones" key is 1 and otherwise applies defaults, then hides the menus. Leaving the
 * options screen writes the options back through GuardarOpciones.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menuPausa : MonoBehaviour
{
	/// <summary>
	/// Both materials have their shader swapped between "Toon/Lighted" (contGraficos 0) and
	/// "Toon/Lighted Outline" (contGraficos 1).
	/// </summary>
	public Material materialACambiar;
	public Material materialACambiarPiedras;
	
	/// <summary>
	/// Guide pages per language, indexed by contGuia. The page count is taken only from the Esp
	/// array, so the Ing and Fra arrays need at least as many entries or CambiarImagenGuia will
	/// index past their end.
	/// </summary>
	public Sprite[] arrayImagenesGuiaEsp;
	public Sprite[] arrayImagenesGuiaIng;
	public Sprite[] arrayImagenesGuiaFra;
	
	public UnityEngine.UI.Image imagenGuia;
	
	/// <summary>
	/// Set true when the pause menu opens, and false on Continue or on confirming the save.
	/// </summary>
	public static bool enPausa;
	/// <summary>
	/// Menu-state booleans that tell the coroutine and Update which panel is showing, and so which
	/// flags they may act on.
	/// </summary>
	public bool enMenuPausaPrincipal;
	public bool enMenuOpciones;
	public bool enMenuGuardar;
	public bool enMenuGuia;
	public bool enMenuSalir;
	public bool enMenuGeneral;
	public bool enMenuSonido;
	public bool enMenuControles;
	public bool enMenuCamara;
	public bool enMenuGraficos;
	
	/// <summary>
	/// One-shot request to open the pause menu. It is set by HaPulsadoEnBotonPausa and cleared when
	/// the coroutine opens the menu.
	/// </summary>
	public bool haPulsadoBotonPausa;
	
	/// <summary>
	/// Toggled by HaHechoClickEnAutoGuardar.
	/// </summary>
	public static bool autoGuardar;
	
	/// <summary>
	/// One-shot button flags. The coroutine clears each one only once its required menu state
	/// holds, so a flag raised in the wrong state stays set and fires later, when that state is
	/// reached.
	/// </summary>
	public bool haPulsadoEnContinuar;
	public bool haPulsadoEnOpciones;
	public bool haPulsadoEnGuadar;
	public bool haPulsadoEnGuia;
	public bool haPulsadoEnSalir;
	
	/// <summary>
	/// Set true when the save dialog is confirmed and false when it is declined.
	/// </summary>
	public static bool guardarPartida;
	
	public bool haPulsadoSiGuardarPartida;
	public bool haPulsadoNoGuardarPartida;
	
	public bool haPulsadoSiSalirMenu;
	public bool haPulsadoNoSalirMenu;
	
	
	public bool haPulsadoAtrasMenuOpciones;
	public bool haPulsadoAtrasMenuGuia;
	
	
	/// <summary>
	/// Arrow flags for the option selectors and guide pages. Each is consumed and cleared by the
	/// matching Cambiar* method or by MostrarImagenGuia.
	/// </summary>
	public bool haPuladoEnFlechaDerechaFps;
	public bool haPuladoEnFlechaIzquierdaFps;
	
	public bool haPuladoEnFlechaDerechaGuia;
	public bool haPuladoEnFlechaIzquierdaGuia;
	
	public bool haPuladoEnFlechaDerechaGraficos;
	public bool haPuladoEnFlechaIzquierdaGraficos;
	
	public bool haPuladoEnFlechaDerechaIdioma;
	public bool haPuladoEnFlechaIzquierdaIdioma;
	
	public bool haPuladoEnFlechaDerechaCamara;
	public bool haPuladoEnFlechaIzquierdaCamara;
	
	public bool haPulsadoEnBotonGeneral;
	public bool haPulsadoEnBotonSonido;
	public bool haPulsadoEnBotonControles;
	public bool haPulsadoEnBotonCamara;
	public bool haPulsadoEnBotonGraficos;
	
	/// <summary>
	/// Gates HaPulsadoEnBotonPausa. It is cleared when pause is pressed, and set again by the
	/// Continue, Save and Guide handlers.
	/// </summary>
	public bool puedePulsarBotonPausa;
	
	/// <summary>
	/// Root object of the whole pause menu, found by the name "Menu Pausa" in Start. Hiding it
	/// hides every submenu.
	/// </summary>
	public static GameObject pz;
	
	public GameObject menuPausaPrincipal;
	
	public GameObject menuOpciones;
	
	public GameObject menuGeneral;
	public GameObject menuSonido;
	public GameObject menuControles;
	public GameObject menuCamara;
	public GameObject menuGraficos;
	
	public GameObject menuGuardar;
	
	public GameObject menuGuia;
	
	public GameObject menuSalir;
	
	public float pepito4;
	
	/// <summary>
	/// Selector counters. contFps is 0 (30 fps) or 1 (60 fps), contGraficos is 0 (no outline) or 1
	/// (outline), contCamara is 0 or 1, and contIdioma runs from 0 to 2 and mirrors
	/// SeleccionDeIdiomas.indiceIdioma. contGuia runs from 0 to the page count minus 1.
	/// </summary>
	public static int contFps;
	public static int contGuia;
	
	public static int contGraficos;
	public static int contCamara;
	public int contIdioma;
	
	
	
	public UnityEngine.UI.Text texturaIdioma;
	public UnityEngine.UI.Text texturaCamara;
	public UnityEngine.UI.Text texturaGraficos;
	public UnityEngine.UI.Text texturaFps;
	public UnityEngine.UI.Text numeroPaginas;
	
	/// <summary>
	/// Found by the name "Boton Pausa" in Start.
	/// </summary>
	public static UnityEngine.UI.Button botonPausa;
	
	public UnityEngine.UI.Image fondoMenuPausa;
	
	public UnityEngine.UI.Text guia;
	public UnityEngine.UI.Text sonido;
	public UnityEngine.UI.Text graficos;
	public UnityEngine.UI.Text sensibilidad;
	public UnityEngine.UI.Text continuar;
	public UnityEngine.UI.Text opciones;
	
	
	public UnityEngine.UI.Text efecto;
	public UnityEngine.UI.Text publico;
	public UnityEngine.UI.Text musica;
	public UnityEngine.UI.Text idioma;
	public UnityEngine.UI.Text camara;
	
	public UnityEngine.UI.Image botonGeneral;
	public UnityEngine.UI.Image botonSonido;
	public UnityEngine.UI.Image botonControles;
	public UnityEngine.UI.Image botonCamara;
	public UnityEngine.UI.Image botonGraficos;
	public UnityEngine.UI.Image imagenOpcionSeleccionada;
	
	public UnityEngine.UI.Toggle checkAyudaSonido;
	public UnityEngine.UI.Toggle checkAyudaGolpe;
	public UnityEngine.UI.Toggle checkInvertirEjes;
	public UnityEngine.UI.Toggle checkCamara2Ejes;
	
	/// <summary>
	/// Background images under the options tab buttons. ActivarFondoElementos1Opcion1 turns on only
	/// the first n of them.
	/// </summary>
	public UnityEngine.UI.Image[] arrayFondoElemento1Opcion1;
	
	public UnityEngine.UI.Text textoCheckAyudaGolpe;
	public UnityEngine.UI.Text textoCheckInvertirEjes;
	public UnityEngine.UI.Text textoCheckCamara2Ejes;
	
	public UnityEngine.UI.Text porcentageSensibilidad;
	public UnityEngine.UI.Text porcentageEfectos;
	public UnityEngine.UI.Text porcentagePublico;
	public UnityEngine.UI.Text porcentageMusica;
	

	public UnityEngine.UI.Button flechaDerechaIdioma;
    public UnityEngine.UI.Button flechaIzquierdaIdioma;
    
    public UnityEngine.UI.Button flechaDerechaCamara;
    public UnityEngine.UI.Button flechaIzquierdaCamara;
    
    public UnityEngine.UI.Button flechaDerechaGraficos;
	public UnityEngine.UI.Button flechaIzquierdaGraficos;
	
	public UnityEngine.UI.Button flechaDerechaFps;
	public UnityEngine.UI.Button flechaIzquierdaFps;
	
	public UnityEngine.UI.Button flechaDerechaGuia;
	public UnityEngine.UI.Button flechaIzquierdaGuia;
	
	public UnityEngine.UI.Button atrasMenuOpciones;
	
	public UnityEngine.UI.Slider sliderSensibilidad;
	
	public UnityEngine.UI.Slider sliderEfectos;
	public UnityEngine.UI.Slider sliderPublico;
	public UnityEngine.UI.Slider sliderMusica;
	
	public UnityEngine.UI.Text guardar;
	public UnityEngine.UI.Text confirmarGuardar;
		
	public UnityEngine.UI.Text salir;
	public UnityEngine.UI.Text confirmarSalir;
	
	public UnityEngine.UI.Button Si;
	public UnityEngine.UI.Button No;
	
	
	public ClothRenderer Cortina_Tela_1;
	public ClothRenderer Cortina_Tela_2;
	
	
	/// <summary>
	/// Registers the press only while puedePulsarBotonPausa is true, then clears that gate, so
	/// repeated taps before Continue, Save or Guide re-enable it are ignored. The coroutine opens
	/// the menu on a later frame.
	/// </summary>
	public virtual void HaPulsadoEnBotonPausa()
	{
		bool ok = true;
		
		if(puedePulsarBotonPausa == ok)
		{
			haPulsadoBotonPausa = true;
			
			puedePulsarBotonPausa = false;
		}
		

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Besides raising the flag, this re-enables the pause button for the next time gameplay
	/// resumes.
	/// </summary>
	public virtual void HaPulsadoEnBotonCotinuar()
	{
		haPulsadoEnContinuar = true;
		
		puedePulsarBotonPausa = true;
			 

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Only raises the flag. The coroutine opens options only from the main pause panel.
	/// </summary>
	public virtual void HaPulsadoEnBotonOpciones()
	{

		haPulsadoEnOpciones = true;


	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Raises the flag for the save confirmation panel and re-enables the pause button.
	/// </summary>
	public virtual void HaPulsadoEnBotonGuardar()
	{
		haPulsadoEnGuadar = true;
		
		puedePulsarBotonPausa = true;
		

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Raises the flag for the guide panel and re-enables the pause button.
	/// </summary>
	public virtual void HaPulsadoEnBotonGuia()
	{
		haPulsadoEnGuia = true;
		
		puedePulsarBotonPausa = true;
		

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Raises the flag for the exit confirmation panel.
	/// </summary>
	public virtual void HaPulsadoEnBotonSalir()
	{
		haPulsadoEnSalir = true;
	

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// The coroutine acts on this flag only while options are open, and it saves the options as it
	/// leaves.
	/// </summary>
	public virtual void HaPulsadoEnBotonAtras()
	{
		haPulsadoAtrasMenuOpciones = true;


	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Acted on only while the guide panel is active.
	/// </summary>
	public virtual void HaPulsadoEnBotonAtrasMenuGuia()
	{
		haPulsadoAtrasMenuGuia = true;


	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Confirms the save. The coroutine then sets guardarPartida and resumes play.
	/// </summary>
	public virtual void HaPulsadoEnBotonSiGuardar()
	{
		haPulsadoSiGuardarPartida = true;

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Declines the save and goes back to the main pause panel.
	/// </summary>
	public virtual void HaPulsadoEnBotonNoGuardar()
	{
		haPulsadoNoGuardarPartida = true;


	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Confirms exit. The coroutine calls Application.Quit.
	/// </summary>
	public virtual void HaPulsadoEnBotonSi()
	{
		haPulsadoSiSalirMenu = true;


	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Cancels exit and goes back to the main pause panel.
	/// </summary>
	public virtual void HaPulsadoEnBotonNo()
	{
		haPulsadoNoSalirMenu = true;
		
	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Consumed by CambiarFps, which Update calls only while the Graficos tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaDerechaFps()
	{
		haPuladoEnFlechaDerechaFps = true;
		

	} //Final HaPulsadoEnFlecha
	
	
	/// <summary>
	/// Consumed by CambiarFps while the Graficos tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaIzquierdaFps()
	{
		haPuladoEnFlechaIzquierdaFps = true;
		

	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Consumed by MostrarImagenGuia, which Update calls only while the guide is open and options
	/// are not.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaDerechaGuia()
	{
		haPuladoEnFlechaDerechaGuia = true;
		

	} //Final HaPulsadoEnFlecha
	
	
	/// <summary>
	/// Consumed by MostrarImagenGuia while the guide is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaIzquierdaGuia()
	{
		haPuladoEnFlechaIzquierdaGuia = true;
		

	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Consumed by CambiarGraficos while the Graficos tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaDerechaGraficos()
	{
		haPuladoEnFlechaDerechaGraficos = true;
		

	} //Final HaPulsadoEnFlecha
	
	
	/// <summary>
	/// Consumed by CambiarGraficos while the Graficos tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaIzquierdaGraficos()
	{
		haPuladoEnFlechaIzquierdaGraficos = true;
		

	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Consumed by CambiarIdioma, which Update calls only while the General tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaDerechaIdioma()
	{
		haPuladoEnFlechaDerechaIdioma = true;
		
		
	} //Final HaPulsadoEnFlecha
	
	
	/// <summary>
	/// Consumed by CambiarIdioma while the General tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaIzquierdaIdioma()
	{
		haPuladoEnFlechaIzquierdaIdioma = true;
		
		
	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Consumed by CambiarCamara, which Update calls only while the Camara tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaDerechaCamara()
	{
		haPuladoEnFlechaDerechaCamara = true;
		
		
	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Consumed by CambiarCamara while the Camara tab is open.
	/// </summary>
	public virtual void HaPulsadoEnBotonFlechaIzquierdaCamara()
	{
		haPuladoEnFlechaIzquierdaCamara = true;
		
		
	} //Final HaPulsadoEnFlecha
	
	/// <summary>
	/// Raises the tab flag for the coroutine and moves the highlight image at once. Only its x
	/// changes, to the button's x; y and z are kept. For example, a button at x 120 and a highlight
	/// at (300, 50, 0) gives a highlight at (120, 50, 0). One background element is then turned on.
	/// </summary>
	public virtual void HaPulsadoEnBotonGeneral()
	{
		haPulsadoEnBotonGeneral = true;
		
		float posicionXBotonGeneral = botonGeneral.rectTransform.position.x;
        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
        
        float posicionXFinal;
        
        posicionOpcionSeleccionada.x = posicionXFinal = posicionXBotonGeneral;
        
        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
        
        ActivarFondoElementos1Opcion1(1);

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Same highlight move as the General tab, aligned to the Sonido button, with one background
	/// element.
	/// </summary>
	public virtual void HaPulsadoEnBotonSonido()
	{
		haPulsadoEnBotonSonido = true;
		
		float posicionXBotonSonido = botonSonido.rectTransform.position.x;
        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
        
        float posicionXFinal;
        
        posicionOpcionSeleccionada.x = posicionXFinal = posicionXBotonSonido;
        
        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
        
        ActivarFondoElementos1Opcion1(1);

	} //Final HaPulsadoEnBoton
	
	
	/// <summary>
	/// Same highlight move, aligned to the Controles button, with one background element.
	/// </summary>
	public virtual void HaPulsadoEnBotonControles()
	{
		haPulsadoEnBotonControles = true;
		
		float posicionEnXBotonControles = botonControles.rectTransform.position.x;
        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
        
        float posicionXFinal;
        
        posicionOpcionSeleccionada.x = posicionXFinal = posicionEnXBotonControles;
        
        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
        
        ActivarFondoElementos1Opcion1(1);

	} //Final HaPulsadoEnBoton
	
	
	/// <summary>
	/// Same highlight move, aligned to the Camara button, with one background element.
	/// </summary>
	public virtual void HaPulsadoEnBotonCamara()
	{
		haPulsadoEnBotonCamara = true;
		
		float posicionXBotonCamara = botonCamara.rectTransform.position.x;
        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
        
        float posicionXFinal;
        
        posicionOpcionSeleccionada.x = posicionXFinal = posicionXBotonCamara;
        
        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
        
        ActivarFondoElementos1Opcion1(1);

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Same highlight move, aligned to the Graficos button, but this tab turns on two background
	/// elements.
	/// </summary>
	public virtual void HaPulsadoEnBotonGraficos()
	{
		haPulsadoEnBotonGraficos = true;
		
		float posicionXBotonGraficos = botonGraficos.rectTransform.position.x;
        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
        
        float posicionXFinal;
        
        posicionOpcionSeleccionada.x = posicionXFinal = posicionXBotonGraficos;
        
        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
        
        ActivarFondoElementos1Opcion1(2);

	} //Final HaPulsadoEnBoton
	
	/// <summary>
	/// Flips the static autoGuardar. The two branches between them cover both states, so every
	/// click inverts the value.
	/// </summary>
	public virtual void HaHechoClickEnAutoGuardar()
	{
		bool ok = true;
		
		
		if(autoGuardar == ok)
		{
			autoGuardar = false;
		}
		else if(autoGuardar == false)
		{
			autoGuardar = true;
		}
	}
	
	public virtual void HaHechoClickEnInvertirEjes()
	{
		
	}
	
	/// <summary>
	/// Flips Jugabilidad.sonidoActivado and keeps the checkbox and the camera audio listener in
	/// step with it. Turning the listener off silences all audio heard through it.
	/// </summary>
	public virtual void HaHechoClickEnSondio()
	{
		bool ok = true;
		
		
		if(Jugabilidad.sonidoActivado == ok)
		{
			Jugabilidad.sonidoActivado = false;
			
			checkAyudaSonido.isOn = false;
			
			Jugabilidad.audioListenerCamara.enabled = false;
		}
		else if(Jugabilidad.sonidoActivado == false)
		{
			Jugabilidad.sonidoActivado = true;
			
			checkAyudaSonido.isOn = true;
			
			Jugabilidad.audioListenerCamara.enabled = true;
			
			
		}
	}
	
		public virtual void HaHechoClickEnCamara2Ejes()
	{
		
	}
	
	/// <summary>
	/// Turns every element off first, then turns on elements 0 to n-1. For example, n 2 with four
	/// elements leaves 0 and 1 on and 2 and 3 off. n 0 leaves them all off, and n must not exceed
	/// the array length.
	/// </summary>
	public virtual void ActivarFondoElementos1Opcion1(int numeroElementosAActivar)
	{
		for(int i = 0; i < arrayFondoElemento1Opcion1.Length; i++)
		{
			arrayFondoElemento1Opcion1[i].enabled = false;
		}
		
		for(int i = 0; i < numeroElementosAActivar; i++)
		{
			arrayFondoElemento1Opcion1[i].enabled = true;
		}
		
	}

	
	/// <summary>
	/// Writes the marker key first, so Start knows to call CargarOpciones on the next run.
	/// </summary>
	public virtual void GuardarOpciones()
	{
		PlayerPrefs.SetInt("HaGuardadoOpciones",1);
		
		PlayerPrefs.SetInt("indiceIdioma",SeleccionDeIdiomas.indiceIdioma);
		
		// Concatenating with "" stores the bool's string form, for example "True". CargarOpciones
		// reads it back through General.ConvertirStringToBoolean.
		PlayerPrefs.SetString("sonidoActivado", "" + Jugabilidad.sonidoActivado);
		
		PlayerPrefs.SetString("nombreShader", materialACambiar.shader.name);

		// LimitFps is truncated to an int for storage.
		PlayerPrefs.SetInt("fps",(int)CamaraPersonaje.LimitFps);

		PlayerPrefs.SetFloat("sensibilidadCamara",sliderSensibilidad.value);
		
		// The counters are saved as well as the values, so CargarOpciones can restore both the
		// labels and the arrow states.
		PlayerPrefs.SetInt("contFps",contFps);
		
		PlayerPrefs.SetInt("contGraficos",contGraficos);

	}
	
	/// <summary>
	/// Restores the values GuardarOpciones wrote. The language is restored first so that the texts
	/// set afterwards use it.
	/// </summary>
	public virtual void CargarOpciones()
	{
		SeleccionDeIdiomas.indiceIdioma = PlayerPrefs.GetInt("indiceIdioma");
		
		contIdioma = PlayerPrefs.GetInt("indiceIdioma");
		
		// Hides the right arrow at the last language (2) and the left arrow at the first (0). Both
		// show in between.
		if(contIdioma == 2)
		{
			flechaDerechaIdioma.image.enabled = false;
			flechaIzquierdaIdioma.image.enabled = true;
		}
		else if(contIdioma == 0)
		{
			flechaDerechaIdioma.image.enabled = true;
			flechaIzquierdaIdioma.image.enabled = false;
		}
		else
		{
			flechaDerechaIdioma.image.enabled = true;
			flechaIzquierdaIdioma.image.enabled = true;
		}
		
		// This runs before contGraficos is read below, so texturaGraficos is written again further
		// down with the loaded counter.
		CambiarIdiomaMenuPausa(SeleccionDeIdiomas.indiceIdioma);
		

		// Sound state drives both the checkbox and the camera's audio listener, in the same way as
		// HaHechoClickEnSondio.
		Jugabilidad.sonidoActivado = General.ConvertirStringToBoolean(PlayerPrefs.GetString("sonidoActivado"));
		
		if(Jugabilidad.sonidoActivado == true)
		{
			checkAyudaSonido.isOn = true;
			
			Jugabilidad.audioListenerCamara.enabled = true;
		}
		else
		{
			checkAyudaSonido.isOn = false;
			
			Jugabilidad.audioListenerCamara.enabled = false;
		}
		
		// Only the shader's name is written here. The shader actually used is chosen further down
		// from contGraficos.
		materialACambiar.shader.name = PlayerPrefs.GetString("nombreShader");
		materialACambiarPiedras.shader.name = PlayerPrefs.GetString("nombreShader");
		
		// Overwritten below with 60 or 30 when contFps is 1 or 0.
		CamaraPersonaje.LimitFps = PlayerPrefs.GetInt("fps");
		
		// The slider value is also pushed to the camera, so the stored sensitivity takes effect
		// without the Camara tab being opened.
		sliderSensibilidad.value = PlayerPrefs.GetFloat("sensibilidadCamara");
		CamaraPersonaje.fuerzaDesplazamientoCamaraAccion = sliderSensibilidad.value;
		
		
		contFps = PlayerPrefs.GetInt("contFps");
		
		contGraficos = PlayerPrefs.GetInt("contGraficos");
		
		texturaFps.text = LibreriaTextos.DameTextosMenusTipoFps(contFps);
		
		// Rewritten now that contGraficos holds its loaded value.
		texturaGraficos.text = LibreriaTextos.DameTextosMenusTipoGraficos(contGraficos,SeleccionDeIdiomas.indiceIdioma);
		
		// contFps 1 applies a 60 fps limit and contFps 0 applies 30, each through
		// Application.targetFrameRate. Any other value keeps the stored limit and shows both
		// arrows.
		if(contFps == 1)
		{
			CamaraPersonaje.LimitFps = 60;
			
			Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
			
			flechaDerechaFps.image.enabled = false;
			flechaIzquierdaFps.image.enabled = true;
		}
		else if(contFps == 0)
		{
			CamaraPersonaje.LimitFps = 30;
			
			Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
			
			flechaDerechaFps.image.enabled = true;
			flechaIzquierdaFps.image.enabled = false;
		}
		else
		{
			flechaDerechaFps.image.enabled = true;
			flechaIzquierdaFps.image.enabled = true;
		}
		
		
		// contGraficos 1 selects the outline shader and contGraficos 0 the plain one, on both
		// materials. Any other value leaves the shaders as they are.
		if(contGraficos == 1)
		{
			flechaDerechaGraficos.image.enabled = false;
			flechaIzquierdaGraficos.image.enabled = true;
			
			
			materialACambiar.shader = Shader.Find("Toon/Lighted Outline");
			
			materialACambiarPiedras.shader = Shader.Find("Toon/Lighted Outline");
		}
		else if(contGraficos == 0)
		{
			materialACambiar.shader = Shader.Find("Toon/Lighted");
			
			materialACambiarPiedras.shader = Shader.Find("Toon/Lighted");
			
			flechaDerechaGraficos.image.enabled = true;
			flechaIzquierdaGraficos.image.enabled = false;
		}
		else
		{
			flechaDerechaGraficos.image.enabled = true;
			flechaIzquierdaGraficos.image.enabled = true;
		}
		
	}
	
	/// <summary>
	/// Formats slider readouts for the named tab. A name that matches neither case does nothing.
	/// </summary>
	public virtual void MostrarPorcentageSliders(string nombrePestana)
	{
		
		float sensibilidad;
		
		switch(nombrePestana)
		{
			case "Sonido":
				
				// Slider 0 to 1 becomes a whole percent. For example, 0.456 becomes 45.6, which
				// rounds to 46 and shows as "46%".
				porcentageEfectos.text = "" + ((Mathf.Round(sliderEfectos.value * 100) / 1)) + "%";
				porcentagePublico.text = "" + ((Mathf.Round(sliderPublico.value * 100) / 1)) +  "%";
				porcentageMusica.text = "" + ((Mathf.Round(sliderMusica.value * 100) / 1)) +  "%";
				
				break;
				
				
				
			case "Camara":
				
				// Shifts the readout so the slider's midpoint shows 0%. For example, 0.8 becomes
				// 80 minus 50, which shows as "30%", and 0.2 shows as "-30%".
				sensibilidad = Mathf.Round((sliderSensibilidad.value * 100) - 50);

				porcentageSensibilidad.text = "" + sensibilidad +  "%";
				
				// Called every frame from Update while the Camara tab is open, so slider moves
				// reach the camera immediately.
				CamaraPersonaje.fuerzaDesplazamientoCamaraAccion = sliderSensibilidad.value;
				
				break;
				
		}
	}
	
	/// <summary>
	/// The guide sprite is chosen from the global SeleccionDeIdiomas.indiceIdioma and reset to that
	/// language's first page, while all texts use the indiceIdioma parameter. An index outside 0 to
	/// 2 leaves the sprite unchanged.
	/// </summary>
	public virtual void CambiarIdiomaMenuPausa(int indiceIdioma)
	{
		
		if(SeleccionDeIdiomas.indiceIdioma == 0)
		{
			imagenGuia.sprite = arrayImagenesGuiaEsp[0];
		}
		else if(SeleccionDeIdiomas.indiceIdioma == 1)
		{
			imagenGuia.sprite = arrayImagenesGuiaIng[0];
		}
		else if(SeleccionDeIdiomas.indiceIdioma == 2)
		{
			imagenGuia.sprite = arrayImagenesGuiaFra[0];
		}
		
		texturaIdioma.text = LibreriaTextos.DameTextosMenuIdiomas(indiceIdioma);
		
		// The selector labels are rebuilt from their current counters, so they switch language
		// without changing the selection.
		texturaCamara.text = LibreriaTextos.DameTextosMenusTipoCamara(contCamara,indiceIdioma);
		
		texturaGraficos.text = LibreriaTextos.DameTextosMenusTipoGraficos(contGraficos,indiceIdioma);

		
		guia.text = LibreriaTextos.DameIdiomaTextoElementos("Guia",indiceIdioma);
		
		sonido.text = LibreriaTextos.DameIdiomaTextoElementos("Sonido",indiceIdioma);
		
		graficos.text = LibreriaTextos.DameIdiomaTextoElementos("Graficos",indiceIdioma);
		
		sensibilidad.text = LibreriaTextos.DameIdiomaTextoElementos("Sensibilidad",indiceIdioma);
		
		continuar.text = LibreriaTextos.DameIdiomaTextoElementos("Continuar",indiceIdioma);
		
		opciones.text = LibreriaTextos.DameIdiomaTextoElementos("Opciones",indiceIdioma);
		
		guardar.text = LibreriaTextos.DameIdiomaTextoElementos("Guardar",indiceIdioma);
		
		confirmarGuardar.text = LibreriaTextos.DameIdiomaTextoElementos("ConfirmarGuardar",indiceIdioma);
		
		salir.text = LibreriaTextos.DameIdiomaTextoElementos("Salir",indiceIdioma);
		
		confirmarSalir.text =  LibreriaTextos.DameIdiomaTextoElementos("ConfirmarSalir",indiceIdioma);
		
		efecto.text =  LibreriaTextos.DameIdiomaTextoElementos("Efectos",indiceIdioma);
		
		publico.text =  LibreriaTextos.DameIdiomaTextoElementos("Publico",indiceIdioma);
		
		musica.text =  LibreriaTextos.DameIdiomaTextoElementos("Musica",indiceIdioma);
		
		idioma.text =  LibreriaTextos.DameIdiomaTextoElementos("Idioma",indiceIdioma);
		
		camara.text =  LibreriaTextos.DameIdiomaTextoElementos("Camara",indiceIdioma);
		
		textoCheckAyudaGolpe.text =  LibreriaTextos.DameIdiomaTextoElementos("Ayuda Golpe",indiceIdioma);
		
		textoCheckInvertirEjes.text =  LibreriaTextos.DameIdiomaTextoElementos("Invertir Ejes",indiceIdioma);
		
		textoCheckCamara2Ejes.text =  LibreriaTextos.DameIdiomaTextoElementos("Camara 2 Ejes",indiceIdioma);
		
		
	}
	
	/// <summary>
	/// Consumes each arrow flag once, moves contIdioma within 0 to 2, publishes it to
	/// SeleccionDeIdiomas and relabels the menu. A press at a bound is consumed with no change. For
	/// example, contIdioma 1 with the right arrow pressed becomes 2 and hides the right arrow.
	/// </summary>
	public virtual void CambiarIdioma()
	{
		bool ok = true;
		
		if(haPuladoEnFlechaDerechaIdioma == ok)
		{			
			haPuladoEnFlechaDerechaIdioma = false;
			
			if(contIdioma < 2)
			{
				contIdioma++; 
				
				SeleccionDeIdiomas.indiceIdioma = contIdioma;
				
				CambiarIdiomaMenuPausa(SeleccionDeIdiomas.indiceIdioma);
			}
		}
		if(haPuladoEnFlechaIzquierdaIdioma == ok)
		{
			haPuladoEnFlechaIzquierdaIdioma = false;
		
			if(contIdioma > 0)
			{
				contIdioma--; 
			
				SeleccionDeIdiomas.indiceIdioma = contIdioma;
			
				CambiarIdiomaMenuPausa(SeleccionDeIdiomas.indiceIdioma);
			}
		}
		
		// Runs every frame the General tab is open, so the arrows always match the counter.
		if(contIdioma == 2)
		{
			flechaDerechaIdioma.image.enabled = false;
			flechaIzquierdaIdioma.image.enabled = true;
		}
		else if(contIdioma == 0)
		{
			flechaDerechaIdioma.image.enabled = true;
			flechaIzquierdaIdioma.image.enabled = false;
		}
		else
		{
			flechaDerechaIdioma.image.enabled = true;
			flechaIzquierdaIdioma.image.enabled = true;
		}
		
	}
	
	/// <summary>
	/// The frame limit is applied on every press, even at a bound, while the counter and label move
	/// only within 0 to 1. For example, pressing right at contFps 1 reapplies 60 fps and leaves the
	/// label unchanged.
	/// </summary>
	public virtual void CambiarFps()
	{
		bool ok = true;
		
		if(haPuladoEnFlechaDerechaFps == ok)
		{			
			haPuladoEnFlechaDerechaFps = false;
			
			
			CamaraPersonaje.LimitFps = 60;
			
			Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
			
			
			if(contFps < 1 )
			{
				contFps++;
				
				texturaFps.text = LibreriaTextos.DameTextosMenusTipoFps(contFps);

			}
		}
		if(haPuladoEnFlechaIzquierdaFps == ok)
		{			
			haPuladoEnFlechaIzquierdaFps = false;
			
			
			CamaraPersonaje.LimitFps = 30;
			
			Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
			
			if(contFps > 0 )
			{
				contFps--; 

				texturaFps.text = LibreriaTextos.DameTextosMenusTipoFps(contFps);
			}
		}
		
		// contFps 1 hides the right arrow and contFps 0 hides the left arrow.
		if(contFps == 1)
		{
			flechaDerechaFps.image.enabled = false;
			flechaIzquierdaFps.image.enabled = true;
		}
		else if(contFps == 0)
		{
			flechaDerechaFps.image.enabled = true;
			flechaIzquierdaFps.image.enabled = false;
		}
		else
		{
			flechaDerechaFps.image.enabled = true;
			flechaIzquierdaFps.image.enabled = true;
		}
		
	}
	
	/// <summary>
	/// Pages within 0 to the Esp array length minus 1. The label is one-based. For example,
	/// contGuia 2 of 5 pages shows "3 / 5".
	/// </summary>
	public virtual void MostrarImagenGuia()
	{
		bool ok = true;
		
		if(haPuladoEnFlechaDerechaGuia == ok)
		{			
			haPuladoEnFlechaDerechaGuia = false;
			
			if(contGuia < arrayImagenesGuiaEsp.Length - 1)
			{
				contGuia++; 
				
				CambiarImagenGuia(contGuia);
				
				numeroPaginas.text = "" + (contGuia+1) + " / " + arrayImagenesGuiaEsp.Length;
			}
		}
		if(haPuladoEnFlechaIzquierdaGuia == ok)
		{
			haPuladoEnFlechaIzquierdaGuia = false;
		
			if(contGuia > 0)
			{
				contGuia--; 
			
				CambiarImagenGuia(contGuia);
				
				numeroPaginas.text = "" + (contGuia+1) + " / " + arrayImagenesGuiaEsp.Length;
			}
		}
		
		// The last page is tested before the first. With a single page, contGuia 0 matches the
		// last-page case, so the right arrow is hidden and the left one shown.
		if(contGuia == arrayImagenesGuiaEsp.Length - 1)
		{
			flechaDerechaGuia.image.enabled = false;
			flechaIzquierdaGuia.image.enabled = true;
		}
		else if(contGuia == 0)
		{
			flechaDerechaGuia.image.enabled = true;
			flechaIzquierdaGuia.image.enabled = false;
		}
		else
		{
			flechaDerechaGuia.image.enabled = true;
			flechaIzquierdaGuia.image.enabled = true;
		}
		

	}
	
	/// <summary>
	/// Shows page cont from the array of the current global language. Any other language index
	/// leaves the sprite unchanged.
	/// </summary>
	public virtual void CambiarImagenGuia(int cont)
	{
		
		if(SeleccionDeIdiomas.indiceIdioma == 0)
		{
			imagenGuia.sprite = arrayImagenesGuiaEsp[cont];
		}
		else if(SeleccionDeIdiomas.indiceIdioma == 1)
		{
			imagenGuia.sprite = arrayImagenesGuiaIng[cont];
		}
		else if(SeleccionDeIdiomas.indiceIdioma == 2)
		{
			imagenGuia.sprite = arrayImagenesGuiaFra[cont];
		}
		
	}
	
	/// <summary>
	/// The shader is swapped on every press, even at a bound, while the counter and label move only
	/// within 0 to 1.
	/// </summary>
	public virtual void CambiarGraficos()
	{
		bool ok = true;
		
		if(haPuladoEnFlechaDerechaGraficos == ok)
		{			
			haPuladoEnFlechaDerechaGraficos = false;
			
			
			
			materialACambiar.shader = Shader.Find("Toon/Lighted Outline");
			
			materialACambiarPiedras.shader = Shader.Find("Toon/Lighted Outline");
			
			if(contGraficos < 1 )
			{
				contGraficos++; 
				
				
				
				
				
				texturaGraficos.text = LibreriaTextos.DameTextosMenusTipoGraficos(contGraficos,SeleccionDeIdiomas.indiceIdioma);

			}
		}
		if(haPuladoEnFlechaIzquierdaGraficos == ok)
		{			
			haPuladoEnFlechaIzquierdaGraficos = false;
			
			materialACambiar.shader = Shader.Find("Toon/Lighted");
			
			materialACambiarPiedras.shader = Shader.Find("Toon/Lighted");
			
			if(contGraficos > 0 )
			{
				contGraficos--; 

				texturaGraficos.text = LibreriaTextos.DameTextosMenusTipoGraficos(contGraficos,SeleccionDeIdiomas.indiceIdioma);
			}
		}
		
		if(contGraficos == 1)
		{
			flechaDerechaGraficos.image.enabled = false;
			flechaIzquierdaGraficos.image.enabled = true;
		}
		else if(contGraficos == 0)
		{
			flechaDerechaGraficos.image.enabled = true;
			flechaIzquierdaGraficos.image.enabled = false;
		}
		else
		{
			flechaDerechaGraficos.image.enabled = true;
			flechaIzquierdaGraficos.image.enabled = true;
		}
		
	}
	
	/// <summary>
	/// Moves contCamara within 0 to 1 and relabels it. The counter only feeds the label text from
	/// LibreriaTextos.
	/// </summary>
	public virtual void CambiarCamara()
	{

		bool ok = true;
		
		if(haPuladoEnFlechaDerechaCamara == ok)
		{			
			haPuladoEnFlechaDerechaCamara = false;
			
			
			
			
			if(contCamara < 1 )
			{
				contCamara++; 
				
				
				
				
				
				texturaCamara.text = LibreriaTextos.DameTextosMenusTipoCamara(contCamara,SeleccionDeIdiomas.indiceIdioma);

			}
		}
		if(haPuladoEnFlechaIzquierdaCamara == ok)
		{			
			haPuladoEnFlechaIzquierdaCamara = false;
			
			
			if(contCamara > 0 )
			{
				contCamara--; 

				texturaCamara.text = LibreriaTextos.DameTextosMenusTipoCamara(contCamara,SeleccionDeIdiomas.indiceIdioma);
			}
		}
		
		if(contCamara == 1)
		{
			flechaDerechaCamara.image.enabled = false;
			flechaIzquierdaCamara.image.enabled = true;
		}
		else if(contCamara == 0)
		{
			flechaDerechaCamara.image.enabled = true;
			flechaIzquierdaCamara.image.enabled = false;
		}
		else
		{
			flechaDerechaCamara.image.enabled = true;
			flechaIzquierdaCamara.image.enabled = true;
		}
		
	}
	
	/// <summary>
	/// Hides the pause root and clears four of the state flags. It relies on pz already having been
	/// found, so Start calls it last.
	/// </summary>
	public virtual void deshabilitarMenusPausa()
	{
		pz.SetActive(false);
		
		enMenuPausaPrincipal = false;
		
		enMenuOpciones = false;
		
		enMenuGuardar = false;
		
		enMenuSalir = false;
		
		
		
				
		
	} //final de la funcion
	
	/// <summary>
	/// Started again by Update every frame. Each block below pairs a one-shot flag with the state
	/// it needs, performs the transition and clears the flag. The Continue and save-confirm blocks
	/// wait 0.6 s before disabling the curtain renderer. They clear the menu-state booleans before
	/// that wait, which stops the instances started on later frames from re-entering them.
	/// </summary>
	public virtual IEnumerator enQueMenuEstoy()
	{
		bool ok = true;
		
		// Opens the menu only when the main pause panel is not already showing and the pause root
		// is inactive.
		if(haPulsadoBotonPausa == ok)
		{
			if(enMenuPausaPrincipal == false)
			{
				if(pz.active == false)
				{		
					enPausa = true;
				
			
					
					// Construction and destruction cameras hide the pointer and stow the
					// equipment. Weapon cameras only hide the pointer.
					if(General.estaEnCamaraConstruccionO  == true || General.estaEnCamaraConstruccionC  == true  || General.estaEnCamaraDestruccion == true )
					{
						
						Jugabilidad.punteroDC.gameObject.SetActive(false);
					
						Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo Menu Pausa");
					}
					else if(General.estaEnCamaraArco == true || General.estaEnCamaraPaloCaza == true || General.estaEnCamaraBallesta == true || General.estaEnCamaraCerbatana == true)
					{
						
						
						Jugabilidad.punteroDC.gameObject.SetActive(false);
					}
					
					
					Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
					
					EventosCortinasMenus.cortinaMenus.enabled = true;
					EventosCortinasMenus.cortinaMenus.animation.Play("Abrir Cortina Menus");
					
					
					
					
					
					if(General.grupoVidaElementoDesplegado == ok)
					{
						Jugabilidad.grupoVidaElemento.animation.Play("Recoger Vida Elemento");
					}
					
					// If the equipment panel had been opened with its arrow, it is stowed and its
					// timer reset. Otherwise only the equipment arrow is hidden.
					if(sincronizarEquipo.haPulsadoEnFlechaEquipo == true)
					{
						Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo Menu Pausa");
					
						sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
						
						sincronizarEquipo.activarCronometro = false;
							sincronizarEquipo.timer2 = 0;
					}
					else
					{
						Jugabilidad.flechaEquipo.gameObject.SetActive(false);
					}
					
					// The info panel is hidden only when inside a construction collider but not
					// inside a breakable element or the well. Resuming shows it again under the
					// same condition.
					if(General.estaDentroAlgunColiiderElementoConstruccionO == ok && (General.estaDentroAlgunElementoRompible == false) && (General.estaDentroPozo == false))
					{
						
						Jugabilidad.fondoCuadroInformativo.SetActive(false);
					}
					
					Jugabilidad.scriptJoystick.reset_joystickO();		//Llamaos a la función que reinicia el joystick	
					
					
					enMenuPausaPrincipal = true;
					
					haPulsadoBotonPausa = false;
				
					enMenuOpciones = false;
					
					enMenuGuardar = false;
					
					enMenuGuia = false;
					
					enMenuSalir = false;
					
			
			
				}
			}
		}
		
		
		// Resume: hides the pause root, clears all menu state, then restores the pointer and
		// equipment by camera type, as the opening block removed them.
		if(haPulsadoEnContinuar == ok)
		{
			if(enMenuPausaPrincipal == ok)
			{
				haPulsadoEnContinuar = false;
				
				pz.SetActive(false);
			
				
				enPausa = false;
				
				enMenuPausaPrincipal = false;
				
				enMenuOpciones = false;
				
				enMenuGuardar = false;
				
				enMenuGuia = false;
				
				enMenuSalir = false;
			
				
				
			
				
				
				if(General.estaEnCamaraConstruccionO  == true || General.estaEnCamaraConstruccionC  == true  || General.estaEnCamaraDestruccion == true )
				{
					
					Jugabilidad.punteroDC.gameObject.SetActive(true);
				
					Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo");
				}
				else if(General.estaEnCamaraArco == true || General.estaEnCamaraPaloCaza == true || General.estaEnCamaraBallesta == true || General.estaEnCamaraCerbatana == true)
				{
					
					
					Jugabilidad.punteroDC.gameObject.SetActive(true);
				}
				
				
				
				
				// Play speed is restored to normal before the interface animations run.
				Time.timeScale = 1;
				
				if(Time.timeScale == 1)
				{
					
					Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");
						
						
						EventosCortinasMenus.cortinaMenus.animation.Play("Cerrar Cortina Menus");
						
						if(General.estaDentroAlgunColiiderElementoConstruccionO == ok && (General.estaDentroAlgunElementoRompible == false) && (General.estaDentroPozo == false))
					{
						
						Jugabilidad.fondoCuadroInformativo.SetActive(true);
					}
						
						
						if(General.grupoVidaElementoDesplegado == ok)
						{
							Jugabilidad.grupoVidaElemento.animation.Play("Desplegar Vida Elemento");
						}
					
						
						// WaitForSeconds counts scaled time. Because timeScale is 1 here, this is
						// a real 0.6 s for the closing animation before the curtain renderer is
						// turned off.
						yield return new WaitForSeconds(0.6f);
						
						EventosCortinasMenus.cortinaMenus.enabled = false;
						
						
						
						
						
						
						
						
				}
				
				
			}
		}
		
		// Switches from the main pause panel to options, opens the General tab and aligns the
		// highlight to the General button, as HaPulsadoEnBotonGeneral does.
		if(haPulsadoEnOpciones == ok)
		{
			if(enMenuPausaPrincipal == ok)
			{
				if(menuOpciones.active == false)
				{
					
					haPulsadoEnOpciones = false;
					
					menuPausaPrincipal.SetActive(false);
					
					menuOpciones.SetActive(true);
					
					menuGeneral.SetActive(true);
					
					
					
					float posicionXBotonGeneral = botonGeneral.rectTransform.position.x;
			        Vector3 posicionOpcionSeleccionada = imagenOpcionSeleccionada.rectTransform.position;
			        
			        float posicionXFinal;
        
			        posicionOpcionSeleccionada.x = posicionXFinal = posicionXBotonGeneral;
			        
			        imagenOpcionSeleccionada.rectTransform.position = posicionOpcionSeleccionada;
			        
			        ActivarFondoElementos1Opcion1(1);
					
					
					enMenuPausaPrincipal = false;
				
					enMenuOpciones = true;
					
					enMenuGeneral = true;
					
					enMenuGuardar = false;
					
					enMenuGuia = false;
					
					enMenuSalir = false;
				}
			}
		}
		
		// Replaces the main pause panel with the save confirmation.
		if(haPulsadoEnGuadar == ok)
		{
			if(enMenuPausaPrincipal == ok)
			{
				if(menuGuardar.active == false)
				{
				
					haPulsadoEnGuadar = false;
				
					menuPausaPrincipal.SetActive(false);
					
					menuGuardar.SetActive(true);
					
					enMenuPausaPrincipal = false;
					
					enMenuOpciones = false;
					
					enMenuGuardar = true;
					
					enMenuGuia = false;
					
					enMenuSalir = false;
				}
			}
		}
		
		// Shows page contGuia in the current language, so the guide reopens on the last page
		// viewed.
		if(haPulsadoEnGuia == ok)
		{
			if(enMenuPausaPrincipal == ok)
			{
				if(menuGuia.active == false)
				{
					if(SeleccionDeIdiomas.indiceIdioma == 0)
					{
						imagenGuia.sprite = arrayImagenesGuiaEsp[contGuia];
					}
					else if(SeleccionDeIdiomas.indiceIdioma == 1)
					{
						imagenGuia.sprite = arrayImagenesGuiaIng[contGuia];
					}
					else if(SeleccionDeIdiomas.indiceIdioma == 2)
					{
						imagenGuia.sprite = arrayImagenesGuiaFra[contGuia];
					}
					
					haPulsadoEnGuia = false;
				
					menuPausaPrincipal.SetActive(false);
					
					menuGuia.SetActive(true);
					
					enMenuPausaPrincipal = false;
					
					enMenuOpciones = false;
					
					enMenuGuardar = false;
					
					enMenuGuia = true;
					
					enMenuSalir = false;
				}
			}
		}
		
		// Replaces the main pause panel with the exit confirmation.
		if(haPulsadoEnSalir == ok)
		{
			if(enMenuPausaPrincipal == ok)
			{
				if(menuSalir.active == false)
				{
				
					haPulsadoEnSalir = false;
				
					menuPausaPrincipal.SetActive(false);
					
					menuSalir.SetActive(true);
					
					enMenuPausaPrincipal = false;
					
					enMenuOpciones = false;
					
					enMenuGuardar = false;
					
					enMenuSalir = true;
				}
			}
		}
		
		// Back from the guide to the main pause panel. contGuia is kept.
		if(haPulsadoAtrasMenuGuia == ok)
		{
			if(enMenuGuia == ok)
			{
				if(menuGuia.active == ok)
				{
					menuPausaPrincipal.SetActive(true);
					
					menuGuia.SetActive(false);
					
					enMenuPausaPrincipal = true;
					
					enMenuOpciones = false;
					
					enMenuGeneral = false;
					
					enMenuSonido = false;
					
					enMenuControles = false;
					
					enMenuGuardar = false;
					
					enMenuSalir = false;
					
					haPulsadoAtrasMenuGuia = false;
				}
			}
		}
		
		// Back from options. This hides the options root and all five tab panels, shows the main
		// panel and saves the options. It is the only place in this class that calls
		// GuardarOpciones.
		if(haPulsadoAtrasMenuOpciones == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(menuOpciones.active == ok)
				{
					menuOpciones.SetActive(false);
					
					menuGeneral.SetActive(false);
					
					menuSonido.SetActive(false);
					
					menuControles.SetActive(false);
					
					menuCamara.SetActive(false);
					
					menuGraficos.SetActive(false);
					
					menuPausaPrincipal.SetActive(true);
					
					GuardarOpciones();
					
					enMenuPausaPrincipal = true;
					
					enMenuOpciones = false;
					
					enMenuGeneral = false;
					
					enMenuSonido = false;
					
					enMenuControles = false;
					
					enMenuGuardar = false;
					
					enMenuSalir = false;
					
					haPulsadoAtrasMenuOpciones = false;
				}
			}
		}
			
		// Tab switching: each of these blocks hides the panel its state flag marks as shown and
		// shows the chosen one, then leaves exactly one tab flag set. Choosing the tab already
		// shown matches no branch, so the panels stay as they are.
		if(haPulsadoEnBotonGeneral == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(enMenuSonido == ok)
				{
					menuSonido.SetActive(false);
					
					menuGeneral.SetActive(true);
				}
				else if(enMenuControles == ok)
				{
					menuControles.SetActive(false);
					
					menuGeneral.SetActive(true);
				}
				else if(enMenuCamara == ok)
				{
					menuCamara.SetActive(false);
					
					menuGeneral.SetActive(true);
				}
				else if(enMenuGraficos == ok)
				{
					menuGraficos.SetActive(false);
					
					menuGeneral.SetActive(true);
				}
					
				enMenuGeneral = true;
					
				enMenuSonido = false;
					
				enMenuControles = false;
				
				enMenuCamara = false;
				
				enMenuGraficos = false;
				
				haPulsadoEnBotonGeneral = false;
				
			}
		}
		
		if(haPulsadoEnBotonSonido == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(enMenuGeneral == ok)
				{
					menuGeneral.SetActive(false);
					
					menuSonido.SetActive(true);
				}
				else if(enMenuControles == ok)
				{
					menuControles.SetActive(false);
					
					menuSonido.SetActive(true);
				}
				else if(enMenuCamara == ok)
				{
					menuCamara.SetActive(false);
					
					menuSonido.SetActive(true);
				}
				else if(enMenuGraficos == ok)
				{
					menuGraficos.SetActive(false);
					
					menuSonido.SetActive(true);
				}
					
				enMenuGeneral = false;
					
				enMenuSonido = true;
					
				enMenuControles = false;
				
				enMenuCamara = false;
				
				enMenuGraficos = false;
				
				haPulsadoEnBotonSonido = false;
				
			}
		}
		
		if(haPulsadoEnBotonControles == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(enMenuSonido == ok)
				{
					menuSonido.SetActive(false);
					
					menuControles.SetActive(true);
				}
				else if(enMenuGeneral == ok)
				{
					menuGeneral.SetActive(false);
					
					menuControles.SetActive(true);
				}
				else if(enMenuCamara == ok)
				{
					menuCamara.SetActive(false);
					
					menuControles.SetActive(true);
				}
				else if(enMenuGraficos == ok)
				{
					menuGraficos.SetActive(false);
					
					menuControles.SetActive(true);
				}
					
				enMenuGeneral = false;
					
				enMenuSonido = false;
					
				enMenuControles = true;
				
				enMenuCamara = false;
				
				enMenuGraficos = false;
				
				haPulsadoEnBotonControles = false;
				
			}
		}
		
		if(haPulsadoEnBotonCamara == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(enMenuSonido == ok)
				{
					menuSonido.SetActive(false);
					
					menuCamara.SetActive(true);
				}
				else if(enMenuGeneral == ok)
				{
					menuGeneral.SetActive(false);
					
					menuCamara.SetActive(true);
				}
				else if(enMenuControles == ok)
				{
					menuControles.SetActive(false);
					
					menuCamara.SetActive(true);
				}
				else if(enMenuGraficos == ok)
				{
					menuGraficos.SetActive(false);
					
					menuCamara.SetActive(true);
				}
					
				enMenuGeneral = false;
					
				enMenuSonido = false;
					
				enMenuControles = false;
				
				enMenuCamara = true;
				
				enMenuGraficos = false;
				
				haPulsadoEnBotonCamara = false;
				
			}
		}
		
		if(haPulsadoEnBotonGraficos == ok)
		{
			if(enMenuOpciones == ok)
			{
				if(enMenuSonido == ok)
				{
					menuSonido.SetActive(false);
					
					menuGraficos.SetActive(true);
				}
				else if(enMenuGeneral == ok)
				{
					menuGeneral.SetActive(false);
					
					menuGraficos.SetActive(true);
				}
				else if(enMenuControles == ok)
				{
					menuControles.SetActive(false);
					
					menuGraficos.SetActive(true);
				}
				else if(enMenuCamara == ok)
				{
					menuCamara.SetActive(false);
					
					menuGraficos.SetActive(true);
				}
					
				enMenuGeneral = false;
					
				enMenuSonido = false;
					
				enMenuControles = false;
				
				enMenuCamara = false;
				
				enMenuGraficos = true;
				
				haPulsadoEnBotonGraficos = false;
				
			}
		}
					
					
					
		
		// Confirming the save sets guardarPartida and then resumes play as Continue does. It also
		// re-enables the main pause panel inside the hidden root, ready for the next time pause is
		// opened.
		if(haPulsadoSiGuardarPartida == ok)
		{
			if(enMenuGuardar == ok)
			{
				if(menuGuardar.active == ok)
				{
					guardarPartida = true;
					
					if(General.estaEnCamaraConstruccionO  == true || General.estaEnCamaraConstruccionC  == true  || General.estaEnCamaraDestruccion == true )
					{
						Jugabilidad.punteroDC.gameObject.SetActive(true);
					
						Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo");
					}
					else if(General.estaEnCamaraArco == true || General.estaEnCamaraPaloCaza == true || General.estaEnCamaraBallesta == true || General.estaEnCamaraCerbatana == true)
					{
						Jugabilidad.punteroDC.gameObject.SetActive(true);
					}
					
					if(General.estaDentroAlgunColiiderElementoConstruccionO == ok && (General.estaDentroAlgunElementoRompible == false) && (General.estaDentroPozo == false))
					{
						Jugabilidad.fondoCuadroInformativo.SetActive(true);
					}
					
					
					// Clears any pending Continue so it cannot act after play resumes.
					haPulsadoEnContinuar = false;
				
					menuGuardar.SetActive(false);
					
					pz.SetActive(false);
				
					menuPausaPrincipal.SetActive(true);
					
					enPausa = false;
					
					enMenuPausaPrincipal = false;
				
					enMenuOpciones = false;
					
					enMenuGuardar = false;
					
					enMenuSalir = false;
				
				
				
					
					Time.timeScale = 1;
					
					if(Time.timeScale == 1)
					{
						
						Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");
							
							
							EventosCortinasMenus.cortinaMenus.animation.Play("Cerrar Cortina Menus");
							
							
							if(General.grupoVidaElementoDesplegado == ok)
						{
							Jugabilidad.grupoVidaElemento.animation.Play("Desplegar Vida Elemento");
						}
						
							yield return new WaitForSeconds(0.6f);
							
							EventosCortinasMenus.cortinaMenus.enabled = false;
							
							
							
							
							
							
							
							
					}
					
					
					
					
					
					// Cleared only after the 0.6 s wait. Instances started meanwhile skip this
					// block because enMenuGuardar is already false.
					haPulsadoSiGuardarPartida = false;
				}
			}
		}
		
		// Declining leaves guardarPartida false and returns to the main pause panel.
		if(haPulsadoNoGuardarPartida == ok)
		{
			if(enMenuGuardar == ok)
			{
				if(menuGuardar.active == ok)
				{
					menuPausaPrincipal.SetActive(true);
					
					haPulsadoNoGuardarPartida = false;
					
					menuGuardar.SetActive(false);
					
					guardarPartida = false;
					
					enMenuPausaPrincipal = true;
					
					enMenuOpciones = false;
					
					enMenuGuardar = false;
				}
			}
		}
		
		if(haPulsadoSiSalirMenu == ok)
		{
			if(enMenuSalir == ok)
			{
				if(menuSalir.active == ok)
				{
					haPulsadoSiSalirMenu = false;
					
					// Application.Quit closes a built player and is ignored inside the Unity
					// Editor.
					Application.Quit();
				}
			}
		}
		
		// Cancelling exit returns to the main pause panel.
		if(haPulsadoNoSalirMenu == ok)
		{
			if(enMenuSalir == ok)
			{
				if(menuSalir.active == ok)
				{
					menuPausaPrincipal.SetActive(true);
					
					haPulsadoNoSalirMenu = false;
					
					menuSalir.SetActive(false);
					
					enMenuPausaPrincipal = true;
					
					enMenuOpciones = false;
					
					enMenuSalir = false;
				}
			}
		}
		
	} //Final de la función
	
	/// <summary>
	/// Both lookups by name need objects with those exact names in the scene.
	/// </summary>
	public virtual void Start()
	{
		enPausa = false; 
		
		pz = GameObject.Find("Menu Pausa");
		
		botonPausa = GameObject.Find("Boton Pausa").GetComponent(typeof(UnityEngine.UI.Button)) as UnityEngine.UI.Button;
		
		
		puedePulsarBotonPausa = true;
		
		// For example, contGuia 0 with five pages shows "1 / 5".
		numeroPaginas.text = "" + (contGuia+1) + " / " + arrayImagenesGuiaEsp.Length;
		
		// Saved options are loaded only after GuardarOpciones has run at least once. Otherwise the
		// defaults below apply.
		if(PlayerPrefs.GetInt("HaGuardadoOpciones") == 1)
		{
			CargarOpciones();
		}
		else
		{
			
			
			// PlayerPrefs.GetInt returns 0 for a missing key, so the language counter starts at 0
			// when nothing is stored.
			contIdioma = PlayerPrefs.GetInt("indiceIdioma");
			
			// Default selections: 60 fps and the outline shader.
			contFps = 1;
			
			contGraficos = 1;
			
			if(contIdioma == 2)
			{
				flechaDerechaIdioma.image.enabled = false;
				flechaIzquierdaIdioma.image.enabled = true;
			}
			else if(contIdioma == 0)
			{
				flechaDerechaIdioma.image.enabled = true;
				flechaIzquierdaIdioma.image.enabled = false;
			}
			else
			{
				flechaDerechaIdioma.image.enabled = true;
				flechaIzquierdaIdioma.image.enabled = true;
			}

			texturaFps.text = LibreriaTextos.DameTextosMenusTipoFps(contFps);
			
			texturaGraficos.text = LibreriaTextos.DameTextosMenusTipoGraficos(contGraficos,SeleccionDeIdiomas.indiceIdioma);
			
			if(contFps == 1)
			{
				CamaraPersonaje.LimitFps = 60;
				
				Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
				
				flechaDerechaFps.image.enabled = false;
				
				flechaIzquierdaFps.image.enabled = true;
			}
			else if(contFps == 0)
			{
				CamaraPersonaje.LimitFps = 30;
				
				Application.targetFrameRate = (int)CamaraPersonaje.LimitFps;
				
				flechaDerechaFps.image.enabled = true;
				
				flechaIzquierdaFps.image.enabled = false;
			}
			else
			{
				flechaDerechaFps.image.enabled = true;
				
				flechaIzquierdaFps.image.enabled = true;
			}
			
			if(contGraficos == 1)
			{
				
				flechaDerechaGraficos.image.enabled = false;
				
				flechaIzquierdaGraficos.image.enabled = true;
				
				materialACambiar.shader = Shader.Find("Toon/Lighted Outline");
				
				materialACambiarPiedras.shader = Shader.Find("Toon/Lighted Outline");
			}
			else if(contGraficos == 0)
			{
				materialACambiar.shader = Shader.Find("Toon/Lighted");
				
				materialACambiarPiedras.shader = Shader.Find("Toon/Lighted");
				
				flechaDerechaGraficos.image.enabled = true;
				
				flechaIzquierdaGraficos.image.enabled = false;
			}
			else
			{
				flechaDerechaGraficos.image.enabled = true;
				
				flechaIzquierdaGraficos.image.enabled = true;
			}
			
			CambiarIdiomaMenuPausa(SeleccionDeIdiomas.indiceIdioma);
		}
		
		// Hides all menus once pz is known and the options are applied.
		deshabilitarMenusPausa();
	}
	
	/// <summary>
	/// Only the open tab gets per-frame work: General handles the language, Camara the sensitivity
	/// readout and camera label, and Graficos the frame rate and shader. The guide arrows are
	/// handled only while options are closed.
	/// </summary>
	public virtual void Update()
	{
		bool ok = true;
		
		StartCoroutine(enQueMenuEstoy());
		
		if(enMenuOpciones == ok)
		{
			if(enMenuGeneral == ok)
			{
				CambiarIdioma();
			}
			if(enMenuCamara == ok)
			{
				MostrarPorcentageSliders("Camara");
				CambiarCamara();
			}
			
			if(enMenuGraficos == ok)
			{
				CambiarFps();
				CambiarGraficos();
			}
		}
		else if(enMenuGuia == true)
		{
			MostrarImagenGuia();
		}
		
	} //Final del Update
	
	
	public virtual void Main()
	{
		
	} //Final de la función
	
} //Final de la clase
