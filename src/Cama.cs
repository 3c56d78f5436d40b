/*
 * Lets the player sleep on a placed bed, then advances the day clock and rain timers and moves the
 * energy, hunger and thirst bars toward targets worked out when sleep began. While the object
 * named "Collider Elemento" stays in the trigger, OnTriggerStay shows the bed's info box, gives
 * button A its interact sprites and sets estaEnDurmiendo. Update then waits for the action button
 * to call EmpezarAnimacionDormir, and for General.empiezaADormir to start the EntrarEnCama
 * coroutine, which wakes the player and arms the three per-frame bar adjusters. OnTriggerExit puts
 * back the A/B/C button sprites that suit the equipped item. Start trims the instance-id suffix
 * off the object name to get the bed type, which selects the animation variant and the energy
 * percentage.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class Cama : MonoBehaviour
{
	/// <summary>
	/// Unity instance id, set in Awake; Start appends it to the name of a newly created bed so each
	/// bed gets its own PlayerPrefs keys.
	/// </summary>
	public int identificador;
	/// <summary>
	/// Character count of identificador as decimal text; for example, id -12345 gives 6, because
	/// the minus sign counts. Start and EntrarEnCama cut this many characters off the end of name
	/// to get back the bed type.
	/// </summary>
	public int tamanoIdentificador;
	/// <summary>
	/// Bed type name without the id suffix. It is matched against "Cama de Hojas", "Hamaca" and
	/// "Cama de Hojas y Fibra"; any other name plays no sleep animation and gives a 0 energy
	/// percentage.
	/// </summary>
	public string nombreCama;
	public float distanciaCamaJugador;
	public Transform tranformCama;
	public float distanciaEntrarEnCama;

	/// <summary>
	/// Lets Update handle only one save request per instance; Update clears it once the first
	/// request is handled.
	/// </summary>
	public bool primeraVezGuardar = true;
	/// <summary>
	/// Written to PlayerPrefs under "haDestruidoElemento" plus the object name on every save.
	/// </summary>
	public int haDestruidoElemento = 0;

	/// <summary>
	/// Camera object that is switched on when sleep begins and switched off in EntrarEnCama once
	/// the wait ends.
	/// </summary>
	public GameObject camaraCama;
	/// <summary>
	/// Kept after FindWithTag so the hidden weapon can be shown again on waking, since a disabled
	/// object can no longer be found by tag.
	/// </summary>
	public GameObject armaPersonaje;
	/// <summary>
	/// Distance behind the bed, along its negative forward axis, where the character is placed
	/// before it turns to face the bed.
	/// </summary>
	public float posicionCamaPerosnaje;
	public GameObject cortina;
	/// <summary>
	/// Set on every qualifying OnTriggerStay and cleared by OnTriggerExit or DestruirCama; while
	/// true, Update listens for the sleep input and holds the global inside-element flags.
	/// </summary>
	public bool estaEnDurmiendo;
	/// <summary>
	/// True from the start of sleep until EntrarEnCama finishes waking the player.
	/// </summary>
	public bool moverCamaraACama;
	/// <summary>
	/// Set when the action button starts sleep and reset on waking.
	/// </summary>
	public bool hePulsado;
	
	public bool rVida;

	/// <summary>
	/// The three flags below are armed at the end of EntrarEnCama; each makes its method step one
	/// bar per frame until the target is reached, and then the method clears its own flag.
	/// </summary>
	public bool regenerarEnergia2;
	public bool aumentarHambre;
	public bool aumentarSed;

	/// <summary>
	/// Copied from the bars' maxValue in Start; the energy maximum caps regeneration and scales the
	/// energy gain.
	/// </summary>
	public float energiaMaximaPersonaje;
	public float hambreMaximaPersonaje;
	public float sedMaximaPersonaje;
	
	/// <summary>
	/// Bar values taken when sleep starts; the per-frame methods step them toward their targets and
	/// write them back to the bars. Being static, they are shared by every bed.
	/// </summary>
	public static float energiaQueSube;
	public static float hambreQueDisminuye;
	public static float sedQueDisminuye;
	
	public Animator animCortina;
	
	
	
	//Calculo de barras
	public float regenerarVida = 0.001f;
	public float totalBarraVidaAsubir;
	/// <summary>
	/// Energy target. With energy 40, a maximum of 100 and a Hamaca (0.7), it is 40 + 70 = 110;
	/// RegenerarEnergia also stops at the maximum of 100.
	/// </summary>
	public float totalEnergiaASubir;
	/// <summary>
	/// Hunger target: the current value minus the hours slept times the animation seconds per
	/// in-game hour (see DameHambreSedAQuitar).
	/// </summary>
	public float totalHambreADisminuir;
	public float totalSedADisminuir;
	/// <summary>
	/// Hours slept, either 6 or 7. The same number is used as the real-time wait in EntrarEnCama
	/// and as the hours added to the clock.
	/// </summary>
	public int cuantoHaDormido;
	
	/// <summary>
	/// Runs on every physics step while a collider overlaps the trigger. It acts only for the
	/// object named "Collider Elemento", and only when no construction, demolition or aiming camera
	/// mode is on and no element is already claimed.
	/// </summary>
	public void OnTriggerStay(Collider collplayer)
	{
		
		// Update sets General.estaDentroAlgunElemento every frame while estaEnDurmiendo is true,
		// so this block runs on the first overlapping step and then stops repeating;
		// estaEnDurmiendo stays true until the player exits.
		if(!(General.estaDentroAlgunElemento || General.estaEnCamaraConstruccionO ||  General.estaEnCamaraConstruccionC || General.estaEnCamaraDestruccion ||  General.estaEnCamaraArco ||
		   General.estaEnCamaraPaloCaza || General.estaEnCamaraBallesta || General.estaEnCamaraCerbatana ) && collplayer.gameObject.name == 
		   ("Collider Elemento"))
		{
			Jugabilidad.MostrarCuadroInformativo(nombreCama);
			estaEnDurmiendo = true;
			
			
			// SpriteState is a struct, so each copy is changed and then assigned back; editing the
			// copy alone would not change the button.
			Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
			Sprite spriteABotoninteractuarSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
			SpriteState ss  = Jugabilidad.botonA.spriteState;
			ss.highlightedSprite =  spriteABotoninteractuarSinPulsar;
			Jugabilidad.botonA.spriteState = ss;

			Sprite spriteAbotoninteractuarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Pulsado");
			SpriteState ss1  = Jugabilidad.botonA.spriteState;
			
			ss1.pressedSprite = spriteAbotoninteractuarPulsado;
			Jugabilidad.botonA.spriteState = ss1;
			
			Sprite spriteabotonInteractuarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
			SpriteState ss2  = Jugabilidad.botonA.spriteState;
			
			ss2.disabledSprite = spriteabotonInteractuarDesactivado;
			Jugabilidad.botonA.spriteState = ss2;
			
			// B and C are disabled so that near the bed only the interact action on A is offered.
			Jugabilidad.botonB.interactable = false;
			Jugabilidad.botonC.interactable = false;
			
			Jugabilidad.haChocadoCama = true;
			
		}
	}
	
	/// <summary>
	/// Restores the buttons for the item in the selected equipment slot, checked in this order:
	/// weapon (excluding "Arma Principal" and "Vacio Bolsa"), then construction, collectable,
	/// consumable and anything else. It then clears the bed and global inside-element flags.
	/// </summary>
	public void OnTriggerExit(Collider collplayer)
	{
		// siEsta is just true; comparing a bool to it gives the same result as the bool itself.
		bool siEsta = true;
		
		// Unlike OnTriggerStay, this does not check General.estaDentroAlgunElemento, because that
		// flag is still set by Update while the player is inside.
		if(collplayer.gameObject.name == ("Collider Elemento") && !General.estaEnCamaraConstruccionO && 
		   !General.estaEnCamaraConstruccionC && !General.estaEnCamaraDestruccion && !General.estaEnCamaraArco
		   && !General.estaEnCamaraPaloCaza && !General.estaEnCamaraBallesta && !General.estaEnCamaraCerbatana)
		{
			Jugabilidad.OcultarCuadroInformativo();
			// The sprite name of the selected equipment slot serves as the item key for every type
			// lookup in this method.
			if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)
			   == "Arma" && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal" &&
			   sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa")
			{
				// Destruction tool: A demolish, B jump (enabled), C place (disabled).
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion")
				{
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					Sprite spriteAbotonDestrccionSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					SpriteState ss  = Jugabilidad.botonA.spriteState;
					ss.highlightedSprite =  spriteAbotonDestrccionSinPulsar;
					Jugabilidad.botonA.spriteState = ss;
					
					Sprite spriteAbotonDestruccionPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
					SpriteState ss1  = Jugabilidad.botonA.spriteState;
					
					ss1.pressedSprite = spriteAbotonDestruccionPulsado;
					Jugabilidad.botonA.spriteState = ss1;
					
					
					Sprite spriteabotonDestruccionDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss2  = Jugabilidad.botonA.spriteState;
					
					ss2.disabledSprite = spriteabotonDestruccionDesactivado;
					Jugabilidad.botonA.spriteState = ss2;
					
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState ss3  = Jugabilidad.botonB.spriteState;
					ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
					Jugabilidad.botonB.spriteState = ss3;
					
					Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState ss4  = Jugabilidad.botonB.spriteState;
					
					ss4.pressedSprite = spriteAbotonSaltarPulsado;
					Jugabilidad.botonB.spriteState = ss4;
					
					Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss5  = Jugabilidad.botonB.spriteState;
					
					ss5.disabledSprite = spriteabotonSaltarDesactivado;
					Jugabilidad.botonB.spriteState = ss5;
					
					
					Jugabilidad.botonB.interactable = true;
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					Sprite spriteAbotonColocarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					SpriteState ss6  = Jugabilidad.botonC.spriteState;
					ss6.highlightedSprite =  spriteAbotonColocarSinPulsar;
					Jugabilidad.botonC.spriteState = ss6;
					
					Sprite spriteAbotonColocarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
					SpriteState ss7  = Jugabilidad.botonC.spriteState;
					
					ss7.pressedSprite = spriteAbotonColocarPulsado;
					Jugabilidad.botonC.spriteState = ss7;
					
					Sprite spriteabotonColocarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss8  = Jugabilidad.botonC.spriteState;
					
					ss8.disabledSprite = spriteabotonColocarDesactivado;
					Jugabilidad.botonC.spriteState = ss8;
					
					Jugabilidad.botonC.interactable = false;
					
					
				}
				
				else if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)== siEsta)
				{
					// Ranged hunting item: A aim, B jump (enabled), C strike (disabled).
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
					Sprite spriteAbotonApuntarinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
					SpriteState ss16  = Jugabilidad.botonA.spriteState;
					ss16.highlightedSprite =  spriteAbotonApuntarinPulsar;
					Jugabilidad.botonA.spriteState = ss16;
					
					Sprite spriteAbotonApuntarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
					SpriteState ss17  = Jugabilidad.botonA.spriteState;
					
					ss17.pressedSprite = spriteAbotonApuntarPulsado;
					Jugabilidad.botonA.spriteState = ss17;
					
					
					Sprite spriteabotonApuntarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss18  = Jugabilidad.botonA.spriteState;
					
					ss18.disabledSprite = spriteabotonApuntarDesactivado;
					Jugabilidad.botonA.spriteState = ss18;
					
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState ss19  = Jugabilidad.botonB.spriteState;
					ss19.highlightedSprite =  spriteAbotonSaltarSinPulsar;
					Jugabilidad.botonB.spriteState = ss19;
					
					Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState ss20  = Jugabilidad.botonB.spriteState;
					
					ss20.pressedSprite = spriteAbotonSaltarPulsado;
					Jugabilidad.botonB.spriteState = ss20;
					
					
					Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss21  = Jugabilidad.botonB.spriteState;
					
					ss21.disabledSprite = spriteabotonSaltarDesactivado;
					Jugabilidad.botonB.spriteState = ss21;
					
					Jugabilidad.botonB.interactable = true;
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Sprite spriteAbotonGolpeSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					SpriteState ss22  = Jugabilidad.botonC.spriteState;
					ss22.highlightedSprite =  spriteAbotonGolpeSinPulsar;
					Jugabilidad.botonC.spriteState = ss22;
					
					Sprite spriteAbotonGolpePulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					SpriteState ss23  = Jugabilidad.botonC.spriteState;
					
					ss23.pressedSprite = spriteAbotonGolpePulsado;
					Jugabilidad.botonC.spriteState = ss23;
					
					Sprite spriteabotonGolpeDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss24  = Jugabilidad.botonC.spriteState;
					
					ss24.disabledSprite = spriteabotonGolpeDesactivado;
					Jugabilidad.botonC.spriteState = ss24;
					
					Jugabilidad.botonC.interactable = false;
				}
				
				else
				{
					// Any other weapon: A camera, B jump, and C strike, all three enabled.
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					Sprite spriteAbotonCamaraSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState ss  = Jugabilidad.botonA.spriteState;
					ss.highlightedSprite =  spriteAbotonCamaraSinPulsar;
					Jugabilidad.botonA.spriteState = ss;
					
					Sprite spriteAbotoncamaraPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					SpriteState ss1  = Jugabilidad.botonA.spriteState;
					
					ss1.pressedSprite = spriteAbotoncamaraPulsado;
					Jugabilidad.botonA.spriteState = ss1;
					
					
					Sprite spriteabotonCamaraDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss2  = Jugabilidad.botonA.spriteState;
					
					ss2.disabledSprite = spriteabotonCamaraDesactivado;
					Jugabilidad.botonA.spriteState = ss2;
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState ss3  = Jugabilidad.botonB.spriteState;
					ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
					Jugabilidad.botonB.spriteState = ss3;
					
					Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState ss4  = Jugabilidad.botonB.spriteState;
					
					ss4.pressedSprite = spriteAbotonSaltarPulsado;
					Jugabilidad.botonB.spriteState = ss4;
					
					
					Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss5  = Jugabilidad.botonB.spriteState;
					
					ss5.disabledSprite = spriteabotonSaltarDesactivado;
					Jugabilidad.botonB.spriteState = ss5;
					
					Jugabilidad.botonB.interactable = true;
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Sprite spriteAbotonGolpeSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					SpriteState ss6  = Jugabilidad.botonC.spriteState;
					ss6.highlightedSprite =  spriteAbotonGolpeSinPulsar;
					Jugabilidad.botonC.spriteState = ss6;
					
					Sprite spriteAbotonGolpePulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					SpriteState ss7  = Jugabilidad.botonC.spriteState;
					
					ss7.pressedSprite = spriteAbotonGolpePulsado;
					Jugabilidad.botonC.spriteState = ss7;
					
					Sprite spriteabotonGolpeDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss8  = Jugabilidad.botonC.spriteState;
					
					ss8.disabledSprite = spriteabotonGolpeDesactivado;
					Jugabilidad.botonC.spriteState = ss8;
					Jugabilidad.botonC.interactable = true;
				}
			}
			
			
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)
			   == "ConstruccionC" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO" )
			{
				// Construction item: A build; B becomes rotate if the item supports rotation and
				// jump otherwise; C place stays disabled.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				Sprite spriteAbotonConstruccionSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				SpriteState ss  = Jugabilidad.botonA.spriteState;
				ss.highlightedSprite =  spriteAbotonConstruccionSinPulsar;
				Jugabilidad.botonA.spriteState = ss;
				
				Sprite spriteAbotonconstruccionPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
				SpriteState ss1  = Jugabilidad.botonA.spriteState;
				
				ss1.pressedSprite = spriteAbotonconstruccionPulsado;
				Jugabilidad.botonA.spriteState = ss1;
				
				
				Sprite spriteabotonConstruccionDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss2  = Jugabilidad.botonA.spriteState;
				
				ss2.disabledSprite = spriteabotonConstruccionDesactivado;
				Jugabilidad.botonA.spriteState = ss2;
				if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)  == siEsta)
				{
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					Sprite spriteAbotonRotarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					SpriteState ss3  = Jugabilidad.botonB.spriteState;
					ss3.highlightedSprite =  spriteAbotonRotarSinPulsar;
					Jugabilidad.botonB.spriteState = ss3;
					
					Sprite spriteAbotonRotarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado");
					SpriteState ss4  = Jugabilidad.botonB.spriteState;
					
					ss4.pressedSprite = spriteAbotonRotarPulsado;
					Jugabilidad.botonB.spriteState = ss4;
					
					
					Sprite spriteabotonRotarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss5  = Jugabilidad.botonB.spriteState;
					
					ss5.disabledSprite = spriteabotonRotarDesactivado;
					Jugabilidad.botonB.spriteState = ss5;
					
					Jugabilidad.botonB.interactable = true;
					
					
				}
				else if(!General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name))
				{
					// Item without rotation: B falls back to jump.
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState ss3  = Jugabilidad.botonB.spriteState;
					ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
					Jugabilidad.botonB.spriteState = ss3;
					
					Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState ss4  = Jugabilidad.botonB.spriteState;
					
					ss4.pressedSprite = spriteAbotonSaltarPulsado;
					Jugabilidad.botonB.spriteState = ss4;
					
					
					Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState ss5  = Jugabilidad.botonB.spriteState;
					
					ss5.disabledSprite = spriteabotonSaltarDesactivado;
					Jugabilidad.botonB.spriteState = ss5;
					
					Jugabilidad.botonB.interactable = true;
				}
				
				
				
				// Both construction kinds get the place sprites on C, left disabled.
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				Sprite spriteAbotonColocarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				SpriteState ss6  = Jugabilidad.botonC.spriteState;
				ss6.highlightedSprite =  spriteAbotonColocarSinPulsar;
				Jugabilidad.botonC.spriteState = ss6;
				
				Sprite spriteAbotonColocarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
				SpriteState ss7  = Jugabilidad.botonC.spriteState;
				
				ss7.pressedSprite = spriteAbotonColocarPulsado;
				Jugabilidad.botonC.spriteState = ss7;
				
				Sprite spriteabotonColocarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss8  = Jugabilidad.botonC.spriteState;
				
				ss8.disabledSprite = spriteabotonColocarDesactivado;
				Jugabilidad.botonC.spriteState = ss8;
				
				Jugabilidad.botonC.interactable = false;
				
				
			}
			
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)
			   == "Recolectable" )
			{
				// Collectable: A camera, B jump, C strike (disabled).
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite spriteAbotonCamaraSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState ss  = Jugabilidad.botonA.spriteState;
				ss.highlightedSprite =  spriteAbotonCamaraSinPulsar;
				Jugabilidad.botonA.spriteState = ss;
				
				Sprite spriteAbotoncamaraPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState ss1  = Jugabilidad.botonA.spriteState;
				
				ss1.pressedSprite = spriteAbotoncamaraPulsado;
				Jugabilidad.botonA.spriteState = ss1;
				
				
				Sprite spriteabotonCamaraDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss2  = Jugabilidad.botonA.spriteState;
				
				ss2.disabledSprite = spriteabotonCamaraDesactivado;
				Jugabilidad.botonA.spriteState = ss2;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState ss3  = Jugabilidad.botonB.spriteState;
				ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
				Jugabilidad.botonB.spriteState = ss3;
				
				Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState ss4  = Jugabilidad.botonB.spriteState;
				
				ss4.pressedSprite = spriteAbotonSaltarPulsado;
				Jugabilidad.botonB.spriteState = ss4;
				
				
				Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss5  = Jugabilidad.botonB.spriteState;
				
				ss5.disabledSprite = spriteabotonSaltarDesactivado;
				Jugabilidad.botonB.spriteState = ss5;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite spriteAbotonGolpeSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState ss6  = Jugabilidad.botonC.spriteState;
				ss6.highlightedSprite =  spriteAbotonGolpeSinPulsar;
				Jugabilidad.botonC.spriteState = ss6;
				
				Sprite spriteAbotonGolpePulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState ss7  = Jugabilidad.botonC.spriteState;
				
				ss7.pressedSprite = spriteAbotonGolpePulsado;
				Jugabilidad.botonC.spriteState = ss7;
				
				Sprite spriteabotonGolpeDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss8  = Jugabilidad.botonC.spriteState;
				
				ss8.disabledSprite = spriteabotonGolpeDesactivado;
				Jugabilidad.botonC.spriteState = ss8;
				Jugabilidad.botonC.interactable = false;
				
				
			}
			
			
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)
			        == "Consumible" )
			{
				// Consumable: A eat, B jump, C strike (disabled).
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				Sprite spriteAbotoncomerSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				SpriteState ss  = Jugabilidad.botonA.spriteState;
				ss.highlightedSprite =  spriteAbotoncomerSinPulsar;
				Jugabilidad.botonA.spriteState = ss;
				
				Sprite spriteAbotoncomerPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
				SpriteState ss1  = Jugabilidad.botonA.spriteState;
				
				ss1.pressedSprite = spriteAbotoncomerPulsado;
				Jugabilidad.botonA.spriteState = ss1;
				
				
				Sprite spriteabotoncomerDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss2  = Jugabilidad.botonA.spriteState;
				
				ss2.disabledSprite = spriteabotoncomerDesactivado;
				Jugabilidad.botonA.spriteState = ss2;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState ss3  = Jugabilidad.botonB.spriteState;
				ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
				Jugabilidad.botonB.spriteState = ss3;
				
				Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState ss4  = Jugabilidad.botonB.spriteState;
				
				ss4.pressedSprite = spriteAbotonSaltarPulsado;
				Jugabilidad.botonB.spriteState = ss4;
				
				
				Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss5  = Jugabilidad.botonB.spriteState;
				
				ss5.disabledSprite = spriteabotonSaltarDesactivado;
				Jugabilidad.botonB.spriteState = ss5;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite spriteAbotonGolpeSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState ss6  = Jugabilidad.botonC.spriteState;
				ss6.highlightedSprite =  spriteAbotonGolpeSinPulsar;
				Jugabilidad.botonC.spriteState = ss6;
				
				Sprite spriteAbotonGolpePulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState ss7  = Jugabilidad.botonC.spriteState;
				
				ss7.pressedSprite = spriteAbotonGolpePulsado;
				Jugabilidad.botonC.spriteState = ss7;
				
				Sprite spriteabotonGolpeDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss8  = Jugabilidad.botonC.spriteState;
				
				ss8.disabledSprite = spriteabotonGolpeDesactivado;
				Jugabilidad.botonC.spriteState = ss8;
				
				
				Jugabilidad.botonC.interactable = false;
				
				
			}
			else
			{
				// Items that match none of the types above end up here, and so does an "Arma
				// Principal" or "Vacio Bolsa" whose type is Arma. A gets camera, B jump and C
				// strike.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite spriteAbotonCamaraSinPulsar  = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState ss  = Jugabilidad.botonA.spriteState;
				ss.highlightedSprite =  spriteAbotonCamaraSinPulsar;
				Jugabilidad.botonA.spriteState = ss;
				
				Sprite spriteAbotoncamaraPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState ss1  = Jugabilidad.botonA.spriteState;
				
				ss1.pressedSprite = spriteAbotoncamaraPulsado;
				Jugabilidad.botonA.spriteState = ss1;
				
				
				Sprite spriteabotonCamaraDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss2  = Jugabilidad.botonA.spriteState;
				
				ss2.disabledSprite = spriteabotonCamaraDesactivado;
				Jugabilidad.botonA.spriteState = ss2;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite spriteAbotonSaltarSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState ss3  = Jugabilidad.botonB.spriteState;
				ss3.highlightedSprite =  spriteAbotonSaltarSinPulsar;
				Jugabilidad.botonB.spriteState = ss3;
				
				Sprite spriteAbotonSaltarPulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState ss4  = Jugabilidad.botonB.spriteState;
				
				ss4.pressedSprite = spriteAbotonSaltarPulsado;
				Jugabilidad.botonB.spriteState = ss4;
				
				
				Sprite spriteabotonSaltarDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss5  = Jugabilidad.botonB.spriteState;
				
				ss5.disabledSprite = spriteabotonSaltarDesactivado;
				Jugabilidad.botonB.spriteState = ss5;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite spriteAbotonGolpeSinPulsar = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState ss6  = Jugabilidad.botonC.spriteState;
				ss6.highlightedSprite =  spriteAbotonGolpeSinPulsar;
				Jugabilidad.botonC.spriteState = ss6;
				
				Sprite spriteAbotonGolpePulsado = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState ss7  = Jugabilidad.botonC.spriteState;
				
				ss7.pressedSprite = spriteAbotonGolpePulsado;
				Jugabilidad.botonC.spriteState = ss7;
				
				Sprite spriteabotonGolpeDesactivado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ss8  = Jugabilidad.botonC.spriteState;
				
				ss8.disabledSprite = spriteabotonGolpeDesactivado;
				Jugabilidad.botonC.spriteState = ss8;
				
				// With the empty bag selected there is nothing to strike with, so C stays
				// disabled.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa")
				{
					Jugabilidad.botonC.interactable = false;
				}
				
				else
				{
					Jugabilidad.botonC.interactable = true;
				}
				
			}
			
			// Clearing estaEnDurmiendo is what stops Update from setting the global inside-element
			// flags again on the next frame.
			Jugabilidad.haChocadoCama = false;
			General.estaDentroAlgunElemento = false;
			General.estaDentroAlgunColiiderElementoConstruccionO = false;
			estaEnDurmiendo = false;
		}
		
	}
	
	/// <summary>
	/// Awake runs before Start, so tamanoIdentificador is ready when Start trims the name.
	/// </summary>
	public void Awake()
	{
		identificador = this.GetInstanceID();
		// Length of the id's text form; for example, 5230 gives 4.
		tamanoIdentificador = (""+identificador).Length;
		this.tranformCama = gameObject.transform;
	}
	
	public void Start()
	{
		bool siEsta = true;
		hePulsado = false;
		moverCamaraACama = false;
		estaEnDurmiendo = false;
		
		// Bar maxima are read once, so later changes to maxValue are not seen by this bed.
		energiaMaximaPersonaje = sincronizarEquipo.barraEnergiaPersonaje.maxValue;
		hambreMaximaPersonaje = sincronizarEquipo.barraHambrePersonaje.maxValue;
		sedMaximaPersonaje = sincronizarEquipo.barraSedPersonaje.maxValue;
		
		// Only a bed being created now gets a suffix: "Hamaca(Clone)" with id 5230 becomes
		// "Hamaca5230".
		if(General.estaCreandoElemento == siEsta)
		{
			name = name.Replace("(Clone)", string.Empty);
			name = name + identificador;
		}
		nombreCama = name;
		// Cuts tamanoIdentificador characters off the end: "Hamaca5230" minus 4 gives "Hamaca".
		// The name must already end in a suffix of that length, or part of the type name is lost;
		// a name shorter than the count throws ArgumentOutOfRangeException.
		nombreCama = nombreCama.Substring(0, (nombreCama.Length - tamanoIdentificador));
	}
	
	/// <summary>
	/// Knocked down in the demolition mode: no trigger exit comes for a removed bed, so its flags are
	/// cleared here.
	/// </summary>
	public void DestruirCama()
	{
		estaEnDurmiendo = false;
		Jugabilidad.haChocadoCama = false;
		General.estaDentroAlgunElemento = false;
		General.estaDentroAlgunColiiderElementoConstruccionO = false;
		General.RetirarElementoDestruido(gameObject);
	}

	/// <summary>
	/// Records this bed's key in the shared identifier array and writes its transform under keys
	/// that start with that identifier. The "HaGuardadoCama" flag it sets is what Update checks to
	/// decide between a full save and a destruction-flag update.
	/// </summary>
	public void GuardarDatosElementos(string indentificador)
	{
		// Each call takes the slot at the shared counter and then moves the counter on, so the
		// array needs a free slot at contadorIndentificadores.
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
		
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetInt("HaGuardadoCama" + indentificador, 1);
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
		// eulerAngles are in degrees, in the range 0 to 360.
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);
		// Keyed by name rather than the parameter; Update passes name, so the two agree.
		PlayerPrefs.SetInt("haDestruidoElemento" + name, haDestruidoElemento);
		
		
		General.contadorIndentificadores++;
	}
	
	
	/// <summary>
	/// Multiplies a fraction by a maximum; for example, 0.5 × 100 = 50. The caller casts the
	/// maximum to int, which drops any fraction.
	/// </summary>
	public float DameValorVidaPersonaje(float valorBarraVidaPersonajeActual,int vidaPersonaje)		//vida del personaje
	{
		return (valorBarraVidaPersonajeActual * vidaPersonaje);
	}
	
	/// <summary>
	/// Animation seconds per in-game hour times the hours slept: a 240-second cycle gives 10 per
	/// hour, so 7 hours gives 70. The result is subtracted directly from the hunger and thirst bar
	/// values.
	/// </summary>
	public float DameHambreSedAQuitar(float segundosTotalAnimacionDiaNoche, float cuantoHaDormido)
	{
		float horaAUavanzarPorSegundo = segundosTotalAnimacionDiaNoche / 24;
		float yAsubir = cuantoHaDormido * horaAUavanzarPorSegundo;
		return yAsubir;
	}
	
	/// <summary>
	/// Adds the slept hours as animation time: with a 240-second cycle and 6 hours, 240 / 24 × 6 =
	/// 60. That amount goes to the clock and to whichever rain timer is running.
	/// </summary>
	public void SumaTiempoDespuesDeDormir()
	{
		float horaAUavanzarPorSegundo = Entorno.segundosTotalAnimacionEstatico / 24;
		float yAsubir = horaAUavanzarPorSegundo * cuantoHaDormido;
		Entorno.horaReloj += yAsubir;
		if(Lluvia.estaLloviendo == false)
		{
			Lluvia.tiempoLluvia += yAsubir;
		}
		else
		{
			Lluvia.tiempoCuantoLlueve += yAsubir;
		}
	}
	
	
	/// <summary>
	/// Must run before EntrarEnCama because it rolls cuantoHaDormido and sets the three targets the
	/// coroutine and the per-frame methods depend on. It also places the character, hides the
	/// weapon, stops the clock and collapses the UI.
	/// </summary>
	public void EmpezarAnimacionDormir()		//empiza a hacer todas las cosas para entrar en en he
	{
		print("nombreCama=" + nombreCama);
		// With the bed at (0,0,0) facing +z and a distance of 1.5, the character goes to
		// (0,0,-1.5) and then turns toward the bed.
		Jugabilidad.personaje.transform.position = (tranformCama.position - (tranformCama.forward * posicionCamaPerosnaje));
		Jugabilidad.personaje.transform.LookAt(tranformCama.position);
		camaraCama.gameObject.SetActive(true);
		
		if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma")
		{
			// FindWithTag returns an active object with the tag; the reference is kept because the
			// object cannot be found this way once disabled.
			armaPersonaje = GameObject.FindWithTag("Arma");
			armaPersonaje.SetActive(false);
		}
		
		EjecutaAnimacionDomirDespertar("Dormir", nombreCama);
		
		// The clock stops while asleep; SumaTiempoDespuesDeDormir adds the slept hours in one step
		// on waking.
		Entorno.cuentaHoras = false;
		
		
		// Starting points for the per-frame bar methods.
		energiaQueSube = sincronizarEquipo.barraEnergiaPersonaje.value;
		hambreQueDisminuye = sincronizarEquipo.barraHambrePersonaje.value;
		sedQueDisminuye = sincronizarEquipo.barraSedPersonaje.value;
		
		
		// Collapses the equipment panel if it is open, so it does not stay open through the sleep.
		if(sincronizarEquipo.haPulsadoEnFlechaEquipo)
		{
			Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo");
			sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
		}
		sincronizarEquipo.activarCronometro = false;
		sincronizarEquipo.timer2 = 0;
		((Animation)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animation))).Play("Recoger Cuadro Informativo");
		
		
		Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
		
		moverCamaraACama = true;
		
		// The int overload of Random.Range excludes the maximum, so the result is 6 or 7.
		cuantoHaDormido = Random.Range(6,8); 
		
		// Current energy plus the bed's percentage of the energy maximum; see the example on
		// totalEnergiaASubir.
		totalEnergiaASubir = sincronizarEquipo.barraEnergiaPersonaje.value + DameValorVidaPersonaje(DamePocentageSubirEnergiaPersonajeSegunCama(nombreCama), (int)energiaMaximaPersonaje);
		// Hunger and thirst both lose the same amount, which depends only on the cycle length and
		// the hours slept.
		totalHambreADisminuir = sincronizarEquipo.barraHambrePersonaje.value - DameHambreSedAQuitar(Entorno.segundosTotalAnimacionEstatico, cuantoHaDormido);
		totalSedADisminuir = sincronizarEquipo.barraSedPersonaje.value - DameHambreSedAQuitar(Entorno.segundosTotalAnimacionEstatico, cuantoHaDormido);
		print("totalSedADisminuir=" + totalSedADisminuir);
		print("cuantoHaDormido=" + cuantoHaDormido);
	}
	
	
	/// <summary>
	/// Started by Update when General.empiezaADormir is set. It runs the day/night animation at
	/// speed 1 while waiting cuantoHaDormido seconds, then wakes the player, adds the slept time,
	/// restores the normal speed and the UI, and arms the bar adjusters.
	/// </summary>
	public IEnumerator EntrarEnCama()
	{
		Entorno.animDiaNoche.speed = 1;
		// Stays 24 during sleep and is set back to the normal cycle length after waking.
		General.segundosHogueraAnimacionEntornoTotal = 24;
		
		
		// WaitForSeconds takes a float; 6 or 7 hours become 6 or 7 seconds here.
		yield return new WaitForSeconds(cuantoHaDormido);
		
		camaraCama.gameObject.SetActive(false);
		
		// The weapon is shown again only if a weapon is still selected; it relies on armaPersonaje
		// having been found when sleep began.
		if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma")
			armaPersonaje.SetActive(true);
		
		EjecutaAnimacionDomirDespertar("Despertar", nombreCama);
		
		// The slept time is added while cuentaHoras is still false, before the clock starts again.
		SumaTiempoDespuesDeDormir();
		
		// Restores the animation speed that matches the normal cycle length.
		Entorno.animDiaNoche.speed = Entorno.DameVelocidadAnimacionSegunSegundoAnimacion(Entorno.segundosTotalAnimacionEstatico);
		General.segundosHogueraAnimacionEntornoTotal = Entorno.segundosTotalAnimacionEstatico;
		
		Entorno.cuentaHoras = true;
		
		Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");
		
		// Uses the same suffix trim as Start to look up the info text for this bed type in the
		// current language.
		Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro(name.Substring(0,name.Length - tamanoIdentificador),SeleccionDeIdiomas.indiceIdioma);
		Jugabilidad.fondoCuadroInformativo.SetActive(true);
		((Animation)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animation))).Play("Desplegar Cuadro Informativo");
		
		
		// Releases the player's movement and clears the sleep-in-progress markers.
		hePulsado = false;
		Jugabilidad.moverPersonaje = true;
		moverCamaraACama = false;
		
		rVida = true;
		
		// The labels show a fixed +10 or -10; each per-frame method sets its number to 0 and hides
		// its label when it finishes.
		sincronizarEquipo.numeroAumentarQuitarEnergia = 10;
		sincronizarEquipo.numeroEnergia.color = sincronizarEquipo.colorVerdeEstatico;
		sincronizarEquipo.numeroEnergia.gameObject.SetActive(true);
		sincronizarEquipo.numeroEnergia.text = "+" +  sincronizarEquipo.numeroAumentarQuitarEnergia;
		
		sincronizarEquipo.numeroAumentarQuitarHambre = 10;
		sincronizarEquipo.numeroHambre.gameObject.SetActive(true);
		sincronizarEquipo.numeroHambre.text = "-" +  sincronizarEquipo.numeroAumentarQuitarHambre;
		
		sincronizarEquipo.numeroAumentarQuitarSed = 10;
		sincronizarEquipo.numeroSed.gameObject.SetActive(true);
		sincronizarEquipo.numeroSed.text = "-" +  sincronizarEquipo.numeroAumentarQuitarSed;
		
		// Arming these flags starts the per-frame bar transitions, which Update runs every frame.
		aumentarHambre = true;
		aumentarSed = true;
		regenerarEnergia2 = true;
	}
	
	
	/// <summary>
	/// Sets the animator float that selects variant 0, 1 or 2 for the bed type, then fires the
	/// trigger. A bed name that matches no case sets nothing and plays nothing.
	/// </summary>
	public void EjecutaAnimacionDomirDespertar(string nombreAccion, string nombreCama)
	{
		switch(nombreAccion)
		{
		case "Dormir":
		{
			switch(nombreCama)
			{
			case "Cama de Hojas":
			{
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDomir", 0f);
				Jugabilidad.animPersonaje.SetTrigger("Dormir");
				break;
			}
			
			
			case "Hamaca":
			{
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDomir", 1f);
				Jugabilidad.animPersonaje.SetTrigger("Dormir");
				break;
			}
			
			
			case "Cama de Hojas y Fibra":
			{
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDomir", 2f);
				Jugabilidad.animPersonaje.SetTrigger("Dormir");
				break;
			}
			}
			break;
		}
		
		
		case "Despertar":
		{
			print("que problema tienes yaaaaaaa");
			switch(nombreCama)
			{
			case "Cama de Hojas":
			{
				print("que pasa ya cojones");
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDespertar", 0f);
				Jugabilidad.animPersonaje.SetTrigger("Despertar");
				break;
			}
			
			case "Hamaca":
			{
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDespertar", 1f);
				Jugabilidad.animPersonaje.SetTrigger("Despertar");
				break;
			}
			
			case "Cama de Hojas y Fibra":
			{
				Jugabilidad.animPersonaje.SetFloat("TipoAnimacionDespertar", 2f);
				Jugabilidad.animPersonaje.SetTrigger("Despertar");
				break;
			}
				
			}
			break;
		}
		}
	}
	
	/// <summary>
	/// Fraction of the energy maximum gained per sleep: 0.5, 0.7 or 1. An unknown name returns 0,
	/// because new float() is 0, so the energy target equals the current energy and regeneration
	/// ends on its first frame.
	/// </summary>
	public float DamePocentageSubirEnergiaPersonajeSegunCama(string nombreCama)
	{
		float porcentageSegunCama = new float();
		switch(nombreCama)
		{
		case "Cama de Hojas":
		{
			porcentageSegunCama = 0.5f;
			break;
		}
		
		
		case "Hamaca":
		{
			porcentageSegunCama = 0.7f;
			break;
		}
		
		
		case "Cama de Hojas y Fibra":
		{
			porcentageSegunCama = 1f;
			break;
		}
		}
		return porcentageSegunCama;
	}
	
	/// <summary>
	/// Same product as DameValorVidaPersonaje; the per-frame methods use it with 0.1 to get a rate
	/// per second.
	/// </summary>
	public float DamePocentajeAsubirSegunVidaMaximaPersonaje(float pocentaje, int vidaMaximaPersonaje)
	{
		return (pocentaje * vidaMaximaPersonaje);
	}
	
	
	
	
	/// <summary>
	/// While its flag is set, this stops the normal energy drain and lifts the running restriction.
	/// It adds 0.1 × vidaPersonaje per second; with vidaPersonaje 100 that is 10 per second, so
	/// going from 40 to 90 takes 5 seconds.
	/// </summary>
	public void RegenerarEnergia()
	{
		bool siEsta = true;
		if(regenerarEnergia2 == siEsta)
		{
			General.puedeQuitarEnergia = false;
			sincronizarEquipo.restringirCorrer = false;
			// Stops at whichever comes first, the target or the maximum. The last step can go past
			// either one by up to one frame's amount.
			if(energiaQueSube < totalEnergiaASubir && energiaQueSube < energiaMaximaPersonaje)
			{
				energiaQueSube += DamePocentajeAsubirSegunVidaMaximaPersonaje(0.1f, (int)Jugabilidad.vidaPersonaje) * Time.deltaTime;
				sincronizarEquipo.barraEnergiaPersonaje.value = energiaQueSube;
			}
			else
			{
				sincronizarEquipo.numeroAumentarQuitarEnergia = 0;
				sincronizarEquipo.numeroEnergia.gameObject.SetActive(false);
				General.puedeQuitarEnergia = true;
				regenerarEnergia2 = false;
			}
		}
	}
	
	/// <summary>
	/// Despite its name, this lowers the hunger value at the same 0.1 × vidaPersonaje per second,
	/// and stops at the target or at 0, whichever comes first.
	/// </summary>
	public void AumentarHambre()
	{
		bool siEsta = true;
		if(aumentarHambre == siEsta)
		{
			General.puedeQuitarHambre = false;
			// The value 0 acts as a floor, so a target below 0 ends the step at 0, apart from at
			// most one frame's overshoot.
			if(hambreQueDisminuye > totalHambreADisminuir && hambreQueDisminuye > 0)
			{
				hambreQueDisminuye -= DamePocentajeAsubirSegunVidaMaximaPersonaje(0.1f, (int)Jugabilidad.vidaPersonaje) * Time.deltaTime;
				sincronizarEquipo.barraHambrePersonaje.value = hambreQueDisminuye;
			}
			else
			{
				sincronizarEquipo.numeroAumentarQuitarHambre = 0;
				sincronizarEquipo.numeroHambre.gameObject.SetActive(false);
				General.puedeQuitarHambre = true;
				aumentarHambre = false;
			}
		}
	}
	/// <summary>
	/// Lowers thirst exactly the way AumentarHambre lowers hunger, using its own flag, target and
	/// label.
	/// </summary>
	public void AumentarSed()
	{
		bool siEsta = true;
		if(aumentarSed == siEsta)
		{
			General.puedeQuitarSed = false;
			if(sedQueDisminuye > totalSedADisminuir && sedQueDisminuye > 0)
			{
				sedQueDisminuye -= DamePocentajeAsubirSegunVidaMaximaPersonaje(0.1f, (int)Jugabilidad.vidaPersonaje) * Time.deltaTime;
				sincronizarEquipo.barraSedPersonaje.value = sedQueDisminuye;
			}
			else
			{
				sincronizarEquipo.numeroAumentarQuitarSed = 0;
				sincronizarEquipo.numeroSed.gameObject.SetActive(false);
				General.puedeQuitarSed = true;
				aumentarSed = false;
			}
		}
	}
	
	/// <summary>
	/// Order each frame: sleep input while in range, then the three bar steps, then the save check.
	/// </summary>
	public void Update ()
	{
		bool siEsta = true;
		if(estaEnDurmiendo == siEsta)
		{
			// Held every frame while in range so that other elements' triggers see an element as
			// occupied.
			General.estaDentroAlgunElemento = true;  
			General.estaDentroAlgunColiiderElementoConstruccionO = true;
			// A press during pause is ignored; the press flag is consumed so that one press starts
			// sleep only once.
			if(PulsarEnBotonAccion.haPulsadoEnBotonAccion == siEsta && menuPausa.enPausa == false)
			{
				Jugabilidad.moverPersonaje = false;
				
				
				EmpezarAnimacionDormir();
				hePulsado = true;
				print("Entra en la cama simple");
				PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;
				Jugabilidad.OcultarCuadroInformativo();
				
				
			}
			
			// The flag is cleared right away so the coroutine starts once; it is checked only
			// while this bed's player is in range.
			if(General.empiezaADormir)
			{
				StartCoroutine(EntrarEnCama());
				General.empiezaADormir = false;
				
			}
		}
		
		// These run every frame but return at once unless their flag is armed.
		RegenerarEnergia();
		AumentarHambre();
		AumentarSed();
		
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so a bed that was never saved gets the
		// full record written.
		if(menuPausa.guardarPartida && primeraVezGuardar == siEsta && PlayerPrefs.GetInt("HaGuardadoCama" + name) == 0)
		{
			GuardarDatosElementos(name);
			General.GuardarIdentificadores();
			primeraVezGuardar = false;
		}
		
		else if(menuPausa.guardarPartida && primeraVezGuardar == siEsta && PlayerPrefs.GetInt("HaGuardadoCama" + name) == 1)
		{
			PlayerPrefs.SetInt("haDestruidoElemento" + name, haDestruidoElemento);
			primeraVezGuardar = false;
		}
		
		
	}
}
