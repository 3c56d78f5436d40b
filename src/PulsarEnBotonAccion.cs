/*
 * Handles presses of the action button (button A). The selected equipment item's sprite name and
 * the sprite shown on button A together decide what a press does. It can enter or leave a
 * construction, destruction or aiming mode, eat or drink a consumable, raise a static flag, or
 * toggle an animator bool. Entering a mode swaps button A to an exit sprite, so the next press
 * takes the leaving path, and buttons B and C are restyled to match. Nearly all state is held in
 * static members of sincronizarEquipo, Jugabilidad and General.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Component whose public HaPulsadoEnBotonAccion is the press handler; the three coroutines are
/// started only from that handler, via StartCoroutine on this instance, so they stop if this
/// component's GameObject is disabled or destroyed.
/// </summary>
[System.Serializable]
public class PulsarEnBotonAccion : MonoBehaviour {
	
	/// <summary>
	/// Static, so every instance and any other class see one shared value; this class only ever
	/// sets it to true: when the player is inside a construction element's collider, or touching a
	/// storage, workbench, building bench, oven, well or bed.
	/// </summary>
	[System.NonSerialized]
	public static bool haPulsadoEnBotonAccion;
	/// <summary>
	/// Animator on the same GameObject, looked up once in Start; GetComponent leaves it null if the
	/// GameObject has none.
	/// </summary>
	private Animator animBotonAccion;
	
	public Color color1;
	public Color color2;

	public void Start () {
		animBotonAccion = gameObject.GetComponent<Animator>();
	}

	public void Update () {

	}

	/// <summary>
	/// Adds the selected consumable's health value to the health slider and shows it as a green
	/// "+N" for s seconds. StartCoroutine runs this body at once up to the yield, so the amount and
	/// the slider change are applied during the press itself; only the hiding of the number is
	/// delayed.
	/// </summary>
	public IEnumerator EsperarRecuperarSalud (float s) {
		// Set before the slider grows; this coroutine does not set it back.
		sincronizarEquipo.puedeSeguirQuitandoSalud = false;
		// The amount comes from General, looked up by the selected item's sprite name and the stat
		// "Salud"; it is read at press time, so switching items during the wait does not change
		// it.
		sincronizarEquipo.numeroAumentarQuitarSalud = General.DameValorARecuperarSegunElementoConsumible(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, "Salud");
		// The stat number is shown green only while recovering; red is its resting colour,
		// restored after the wait.
		sincronizarEquipo.numeroSalud.color = sincronizarEquipo.colorVerdeEstatico;
		sincronizarEquipo.numeroSalud.gameObject.SetActive(true);
		sincronizarEquipo.numeroSalud.text = "+" + sincronizarEquipo.numeroAumentarQuitarSalud;
		// Slider.value is clamped to the slider's range, so with value 90, maxValue 100 and an
		// amount of 25 the label reads "+25" but the slider stops at 100.
		sincronizarEquipo.barraSaludPersonaje.value += sincronizarEquipo.numeroAumentarQuitarSalud;
		// The caller passes 1, so the number stays visible for one second of scaled game time.
		yield return new WaitForSeconds (s);
		sincronizarEquipo.numeroSalud.gameObject.SetActive(false);
		// Back to red so that other code showing this label for a loss finds it in its resting
		// colour.
		sincronizarEquipo.numeroSalud.color = sincronizarEquipo.colorRojoEstatico;
	}

	/// <summary>
	/// Same steps as EsperarRecuperarSalud for the hunger slider, using the "Hambre" value, except
	/// that it does not touch puedeSeguirQuitandoSalud.
	/// </summary>
	public IEnumerator EsperarRecuperarHambre (float s) {
		sincronizarEquipo.numeroAumentarQuitarHambre = General.DameValorARecuperarSegunElementoConsumible(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, "Hambre");
		sincronizarEquipo.numeroHambre.color = sincronizarEquipo.colorVerdeEstatico;
		sincronizarEquipo.numeroHambre.gameObject.SetActive(true);
		sincronizarEquipo.numeroHambre.text = "+" + sincronizarEquipo.numeroAumentarQuitarHambre;
		sincronizarEquipo.barraHambrePersonaje.value += sincronizarEquipo.numeroAumentarQuitarHambre;
		yield return new WaitForSeconds (s);
		sincronizarEquipo.numeroHambre.gameObject.SetActive(false);
		sincronizarEquipo.numeroHambre.color = sincronizarEquipo.colorRojoEstatico;
	}

	/// <summary>
	/// Same steps for the thirst slider, using the "Sed" value from General for the selected item.
	/// </summary>
	public IEnumerator EsperarRecuperarSed (float s) {
		sincronizarEquipo.numeroAumentarQuitarSed = General.DameValorARecuperarSegunElementoConsumible(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, "Sed");
		sincronizarEquipo.numeroSed.color = sincronizarEquipo.colorVerdeEstatico;
		sincronizarEquipo.numeroSed.gameObject.SetActive(true);
		sincronizarEquipo.numeroSed.text = "+" + sincronizarEquipo.numeroAumentarQuitarSed;
		sincronizarEquipo.barraSedPersonaje.value += sincronizarEquipo.numeroAumentarQuitarSed;
		yield return new WaitForSeconds (s);
		sincronizarEquipo.numeroSed.gameObject.SetActive(false);
		sincronizarEquipo.numeroSed.color = sincronizarEquipo.colorRojoEstatico;
	}

	/// <summary>
	/// Entry point for a press on button A. The top-level branches are tried in a fixed order: a
	/// construction item, "Vacio Bolsa" while A shows the exit sprite, A showing the eat sprite, a
	/// ranged hunting item, the destruction tool, contact with a facility, and otherwise the
	/// animator toggle. Only the first match runs. Inside each mode branch, button A's sprite name
	/// is the mode state: the entry sprite means "enter", "Boton Salir Sin Pulsar" means "leave",
	/// and any other sprite makes the press do nothing.
	/// </summary>
	public void HaPulsadoEnBotonAccion () {
		// A press while button A is not interactable does nothing at all.
		if (Jugabilidad.botonA.interactable == true) {
			// Construction items are recognised by General's type lookup, either "ConstruccionO"
			// or "ConstruccionC"; both kinds share the same enter and leave steps.
			if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
			    // When the player stands inside a construction element's collider, the press only
			    // raises the static flag, and no mode is entered or left.
			    if (General.estaDentroAlgunColiiderElementoConstruccionO == false) {
			    	// Entering construction mode: pointer on, preview rendering started, button A
			    	// turned into the exit button.
			    	if (Jugabilidad.botonA.image.sprite.name == "Boton Construccion Sin Pulsar") {
			    		Jugabilidad.punteroDC.gameObject.SetActive(true);
			    		// The selected item's sprite name tells sincronizarEquipo which
			    		// construction element to render as the preview.
			    		StartCoroutine (sincronizarEquipo.RenderizarElementoConstruccion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name));
				    	// Each button change sets the normal image and then the highlighted,
				    	// pressed and disabled sprites, so the button looks consistent in every
				    	// state; the disabled sprite is the same for all buttons.
				    	Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    	Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    	Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    	Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    	// Button B becomes a rotate button only for elements General marks as
				    	// rotatable, otherwise a jump button; either way it is made interactable.
				    	if (General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    	} else if (General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == false) {
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    	}
			    		// Button C is enabled only while a construction or destruction mode is
			    		// active; every leaving path turns it off again.
			    		Jugabilidad.botonC.interactable = true;
			    		// If the mode was entered after a press on the equipment arrow, that flag
			    		// is consumed and the timer is stopped and zeroed instead of playing the
			    		// equipment panel's unfold animation.
			    		if (sincronizarEquipo.haPulsadoEnFlechaEquipo) {
							sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
							sincronizarEquipo.activarCronometro = false;
							sincronizarEquipo.timer2 = 0;
						} else {
							Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo");
						}
			    	} else if (Jugabilidad.botonA.image.sprite.name == "Boton Salir Sin Pulsar") {
			    		Jugabilidad.punteroDC.gameObject.SetActive(false);
				    	Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				    	Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar"));
				    	Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado"));
				    	Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
			    		Jugabilidad.botonC.interactable = false;
			    		sincronizarEquipo.renderizarArma("Vacio Bolsa");
			    		// The timer restart depends on the construction camera flags, so this
			    		// check must come before they are cleared below; swapping the order would
			    		// mean the timer is never restarted.
			    		if (General.estaEnCamaraConstruccionO == true || General.estaEnCamaraConstruccionC == true) {
							sincronizarEquipo.timer2 = 0;
							sincronizarEquipo.activarCronometro = true;
						}
				    	General.estaEnCamaraConstruccionO = false;
				    	General.estaEnCamaraConstruccionC = false;
				    	// Hides the preview element and the slope collider and resets the
				    	// preview's material to the green one, so the next entry starts without a
				    	// leftover collision or slope state.
				    	Jugabilidad.elementoConstruccion.SetActive(false);
				    	Jugabilidad.colliderPendienteO.SetActive(false);
				    	Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
				        General.chocaConOtroObjeto = false;
				        General.estaEnPendiente = false;
			    	}
			    } else if (General.estaDentroAlgunColiiderElementoConstruccionO == true) {
			        haPulsadoEnBotonAccion = true;
			    }
			} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa" && Jugabilidad.botonA.image.sprite.name == "Boton Salir Sin Pulsar") {
				General.estaEnCamaraConstruccionO = false;
		    	General.estaEnCamaraConstruccionC = false;
		    	Jugabilidad.punteroDC.gameObject.SetActive(false);
				// Button A becomes the camera button, B the jump button (enabled) and C the hit
				// button (disabled).
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
	    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar"));
	    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado"));
	    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
	    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
	    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
	    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
	    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
	    		Jugabilidad.botonB.interactable = true;
	    		Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
	    		Jugabilidad.botonC.spriteState = ConSpriteResaltado(Jugabilidad.botonC.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"));
	    		Jugabilidad.botonC.spriteState = ConSpritePulsado(Jugabilidad.botonC.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"));
	    		Jugabilidad.botonC.spriteState = ConSpriteDesactivado(Jugabilidad.botonC.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
	    		Jugabilidad.botonC.interactable = false;
	    		// Zeroes timer2 and starts the timer, as on the other exits from a mode.
	    		sincronizarEquipo.timer2 = 0;
				sincronizarEquipo.activarCronometro = true;
			} else if (Jugabilidad.botonA.image.sprite.name == "Boton Comer Sin Pulsar") {
				// Any item other than "Agua" is treated as food and can restore both health and
				// hunger.
				if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Agua") {
					// The sound plays before the need check, so it is heard even when the press
					// ends in the "no need" popup.
					Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Comer");
					Jugabilidad.sonidoBoton.audio.Play();
					// One unit is used only if health or hunger is below its maximum; with both
					// full, nothing is used and the popup is shown instead.
					if (sincronizarEquipo.barraSaludPersonaje.value < sincronizarEquipo.barraSaludPersonaje.maxValue || sincronizarEquipo.barraHambrePersonaje.value < sincronizarEquipo.barraHambrePersonaje.maxValue) {
						// The selected slot's count drops by one, and both the slot label and the
						// shared count label show the new number.
						sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] -= 1;
						sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].text = "" + sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado];
						sincronizarEquipo.numeroElementosEstatico.text = "" + sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado];
						// Each stat recovers only if it is below its maximum, so a food eaten at
						// full health but with hunger below max only raises hunger.
						if (sincronizarEquipo.barraSaludPersonaje.value < sincronizarEquipo.barraSaludPersonaje.maxValue) {
							StartCoroutine(EsperarRecuperarSalud(1));
						}
						if (sincronizarEquipo.barraHambrePersonaje.value < sincronizarEquipo.barraHambrePersonaje.maxValue) {
							// Zeroing timerHambre before the recovery restarts the hunger
							// countdown held in sincronizarEquipo.
							sincronizarEquipo.timerHambre = 0;
							StartCoroutine(EsperarRecuperarHambre(1));
						}
					} else {
						// The popup text is looked up by key and the current language index, then
						// the popup coroutine on Jugabilidad is started.
						Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Necesita Comer", SeleccionDeIdiomas.indiceIdioma);
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Agua") {
					Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Beber");
					Jugabilidad.sonidoBoton.audio.Play();
					// With thirst at its maximum, no unit is used and the "No Necesita Beber"
					// popup is shown.
					if (sincronizarEquipo.barraSedPersonaje.value < sincronizarEquipo.barraSedPersonaje.maxValue) {
						sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] -= 1;
						sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].text = "" + sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado];
						sincronizarEquipo.numeroElementosEstatico.text = "" + sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado];
						if (sincronizarEquipo.barraSedPersonaje.value < sincronizarEquipo.barraSedPersonaje.maxValue) {
							sincronizarEquipo.timerSed = 0;
							StartCoroutine(EsperarRecuperarSed(1));
						}
					} else {
						Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Necesita Beber", SeleccionDeIdiomas.indiceIdioma);
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}
			} else if (General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
				if (General.estaDentroAlgunColiiderElementoConstruccionO == false) {
			    	// Entering aim mode happens only when the item name matches and that weapon's
			    	// camera flag is still false; a mismatch makes the press do nothing.
			    	if (Jugabilidad.botonA.image.sprite.name == "Boton Apuntar Sin Pulsar") {
			    		if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco" && General.estaEnCamaraArco == false) {
			    			// Rigidbody interpolation is turned off while aiming and restored to
			    			// Interpolate when aiming ends.
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.None;
							Jugabilidad.punteroDC.gameObject.SetActive(true);
							// "Movimientos Especiales" plus one weapon-specific bool select the
							// aiming animation; leaving sets both back to false.
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", true);
							Jugabilidad.animPersonaje.SetBool("enArco", true);
							// Only the bow swaps models: the aiming weapon and its arrow are shown
							// and the equipped bow is hidden, and the leaving path reverses this.
							sincronizarEquipo.arma.SetActive(true);
							sincronizarEquipo.flechaArco.SetActive(true);
							Jugabilidad.arcoEquipado.SetActive(false);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
							// While aiming, button B keeps its sprite but is disabled and button C
							// is enabled.
							Jugabilidad.botonB.interactable = false;
							Jugabilidad.botonC.interactable = true;
							General.estaEnCamaraArco = true;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta" && General.estaEnCamaraBallesta == false) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.None;
							Jugabilidad.punteroDC.gameObject.SetActive(true);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", true);
							Jugabilidad.animPersonaje.SetBool("enBallesta", true);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
							Jugabilidad.botonB.interactable = false;
							Jugabilidad.botonC.interactable = true;
							General.estaEnCamaraBallesta = true;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana" && General.estaEnCamaraCerbatana == false) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.None;
							Jugabilidad.punteroDC.gameObject.SetActive(true);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", true);
							Jugabilidad.animPersonaje.SetBool("enCerbatana", true);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
							Jugabilidad.botonB.interactable = false;
							Jugabilidad.botonC.interactable = true;
							General.estaEnCamaraCerbatana = true;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Palo de Caza" && General.estaEnCamaraPaloCaza == false) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.None;
							Jugabilidad.punteroDC.gameObject.SetActive(true);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", true);
							Jugabilidad.animPersonaje.SetBool("enPaloCaza", true);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
							Jugabilidad.botonB.interactable = false;
							Jugabilidad.botonC.interactable = true;
							General.estaEnCamaraPaloCaza = true;
			    		}
			    	} else if (Jugabilidad.botonA.image.sprite.name == "Boton Salir Sin Pulsar") {
			    		if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco" && General.estaEnCamaraArco == true) {
			    			// The bow string is parented back under its joint and placed at a
			    			// fixed local position, so it rests in place once aiming ends.
			    			sincronizarEquipo.cuerda.transform.parent = sincronizarEquipo.juntaCuerda.transform;
							sincronizarEquipo.cuerda.transform.localPosition = new Vector3(0.2567751f, 0.01368176f, -0.7416919f);
							Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
							Jugabilidad.punteroDC.gameObject.SetActive(false);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
							Jugabilidad.animPersonaje.SetBool("enArco", false);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		// Entering aim mode left button B's sprite unchanged, so leaving sets
				    		// it explicitly to the jump button again.
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    		Jugabilidad.botonC.interactable = false;
				    		// Hides the aiming bow and its arrow and shows the equipped bow again,
				    		// the reverse of entering.
				    		sincronizarEquipo.arma.SetActive(false);
                            sincronizarEquipo.flechaArco.SetActive(false);
							Jugabilidad.arcoEquipado.SetActive(true);
							General.estaEnCamaraArco = false;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta" && General.estaEnCamaraBallesta == true) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
							Jugabilidad.punteroDC.gameObject.SetActive(false);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
							Jugabilidad.animPersonaje.SetBool("enBallesta", false);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    		Jugabilidad.botonC.interactable = false;
							General.estaEnCamaraBallesta = false;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana" && General.estaEnCamaraCerbatana == true) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
							Jugabilidad.punteroDC.gameObject.SetActive(false);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
							Jugabilidad.animPersonaje.SetBool("enCerbatana", false);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    		Jugabilidad.botonC.interactable = false;
							General.estaEnCamaraCerbatana = false;
			    		} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Palo de Caza" && General.estaEnCamaraPaloCaza == true) {
			    			Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
							Jugabilidad.punteroDC.gameObject.SetActive(false);
							Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
							Jugabilidad.animPersonaje.SetBool("enPaloCaza", false);
							Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				    		Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar"));
				    		Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado"));
				    		Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    		Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    		Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    		Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    		Jugabilidad.botonB.interactable = true;
				    		Jugabilidad.botonC.interactable = false;
							General.estaEnCamaraPaloCaza = false;
			    		}
			    	}
			    } else if (General.estaDentroAlgunColiiderElementoConstruccionO == true) {
			        haPulsadoEnBotonAccion = true;
			    }
			} else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion") {
			    if (General.estaDentroAlgunColiiderElementoConstruccionO == false) {
			    	if (Jugabilidad.botonA.image.sprite.name == "Boton Destruccion Sin Pulsar") {
			    		Jugabilidad.punteroDC.gameObject.SetActive(true);
				    	Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
				    	Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar"));
				    	Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado"));
				    	Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
				    	Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				    	Jugabilidad.botonB.spriteState = ConSpriteResaltado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"));
				    	Jugabilidad.botonB.spriteState = ConSpritePulsado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"));
				    	Jugabilidad.botonB.spriteState = ConSpriteDesactivado(Jugabilidad.botonB.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
			    		Jugabilidad.botonB.interactable = true;
			    		Jugabilidad.botonC.interactable = true;
			    		// Same equipment-arrow rule as in construction mode: consume the flag and
			    		// stop the timer, or play the unfold animation.
			    		if (sincronizarEquipo.haPulsadoEnFlechaEquipo) {
							sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
							sincronizarEquipo.activarCronometro = false;
							sincronizarEquipo.timer2 = 0;
						} else {
							Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo");
						}
						// Marks destruction mode so the leaving path knows whether to restart the
						// timer.
						General.estaEnCamaraDestruccion = true;
			    	} else if (Jugabilidad.botonA.image.sprite.name == "Boton Salir Sin Pulsar") {
			    		Jugabilidad.punteroDC.gameObject.SetActive(false);
				    	Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
				    	Jugabilidad.botonA.spriteState = ConSpriteResaltado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar"));
				    	Jugabilidad.botonA.spriteState = ConSpritePulsado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado"));
				    	Jugabilidad.botonA.spriteState = ConSpriteDesactivado(Jugabilidad.botonA.spriteState, General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado"));
			    		Jugabilidad.botonC.interactable = false;
		    			// Checked before estaEnCamaraDestruccion is cleared below, for the same
		    			// reason as in the construction exit.
		    			if (General.estaEnCamaraDestruccion == true) {
							sincronizarEquipo.timer2 = 0;
							sincronizarEquipo.activarCronometro = true;
						}  
				    	// Clears the construction flags and preview state as well, so leaving
				    	// destruction mode also leaves no construction preview behind.
				    	General.estaEnCamaraConstruccionO = false;
				    	General.estaEnCamaraConstruccionC = false;
				    	General.estaEnCamaraDestruccion = false;
				    	Jugabilidad.elementoConstruccion.SetActive(false);
				    	Jugabilidad.colliderPendienteO.SetActive(false);
				    	Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
				        General.chocaConOtroObjeto = false;
				        General.estaEnPendiente = false;
			    	}
			    } else if (General.estaDentroAlgunColiiderElementoConstruccionO == true) {
			        haPulsadoEnBotonAccion = true;
			    }
			} else if (Jugabilidad.haChocadoAlmacen == true || Jugabilidad.haChocadoBancoTrabajo == true || Jugabilidad.haChocadoBancoConstruccion == true || Jugabilidad.haChocadoHorno == true || Jugabilidad.haChocadoPozo == true || Jugabilidad.haChocadoCama == true) {
				haPulsadoEnBotonAccion = true;
			} else {
				if (Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == false) {
					Jugabilidad.animPersonaje.SetBool("MovimientoEnAccion", true);
				} else {
					Jugabilidad.animPersonaje.SetBool("MovimientoEnAccion", false);
				}
			}
		}
	}

	/// <summary>
	/// SpriteState is a struct and Button.spriteState is a property, so a field of it cannot be
	/// assigned in place. These helpers change a copy and return it for the caller to assign back.
	/// </summary>
	private static SpriteState ConSpriteResaltado (SpriteState estado, Sprite sprite) {
		estado.highlightedSprite = sprite;
		return estado;
	}

	/// <summary>
	/// Returns the given state with its pressed sprite replaced; the caller must assign the result
	/// back to the button.
	/// </summary>
	private static SpriteState ConSpritePulsado (SpriteState estado, Sprite sprite) {
		estado.pressedSprite = sprite;
		return estado;
	}

	/// <summary>
	/// Returns the given state with its disabled sprite replaced; the other sprites in the copy
	/// keep their values.
	/// </summary>
	private static SpriteState ConSpriteDesactivado (SpriteState estado, Sprite sprite) {
		estado.disabledSprite = sprite;
		return estado;
	}
}
