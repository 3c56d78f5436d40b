/*
 * Models a well that fills with water over game time, lets the player collect that water while
 * standing in its trigger, and keeps its state in PlayerPrefs. OnTriggerStay and OnTriggerExit
 * swap the shared action buttons in Jugabilidad and the global flags in General as the object
 * named "Collider Elemento" enters and leaves. Update then uses estaDentroColliderPozo to keep
 * those flags set, drive the fill bar and react to the action button. Start turns
 * horasParaRellenarPozo into seconds per unit, and Update adds one unit each time
 * CronometroSubirAgua reports that the wait has passed, up to maximaCantidadDeAgua. Collected
 * water goes into the inventory held by sincronizarEquipo, and saving happens once per save
 * request, guarded by primeraVezGuardar.
 */
using UnityEngine;

using UnityEngine.UI;

[System.Serializable]
public class Pozo : MonoBehaviour
{
	/// <summary>
	/// Set true by OnTriggerStay and false by OnTriggerExit and DestruirPozo. Update reads it each
	/// frame to decide whether this well drives the shared UI and answers the action button.
	/// </summary>
	public bool estaDentroColliderPozo;
	/// <summary>
	/// Instance ID taken in Awake. Start appends it to the object name for wells created at
	/// runtime. tamanoIdentificador is its length as decimal text, sign included, so -12345 gives
	/// 6. It is saved under "tamano" plus the identifier.
	/// </summary>
	public int identificador;
	public int tamanoIdentificador;
	/// <summary>
	/// Set in Awake to this well's own transform.
	/// </summary>
	public Transform tranformHorno;
	/// <summary>
	/// Latch that lets one save request be handled only once while menuPausa.guardarPartida stays
	/// true. Update sets it false after saving and true again once the request ends.
	/// </summary>
	public bool primeraVezGuardar = true;
	/// <summary>
	/// Written to PlayerPrefs on every save under "haDestruidoElemento" plus the object name.
	/// Nothing in this class changes it.
	/// </summary>
	public int haDestruidoElemento;
	
	/// <summary>
	/// Item handed out on collection. It is matched against inventory slot sprite names and used to
	/// look up the popup icon.
	/// </summary>
	public string nombreElemento;
	/// <summary>
	/// Game hours for an empty well to reach maximaCantidadDeAgua. Start converts it once, so
	/// changing it later does not change the fill rate.
	/// </summary>
	public int horasParaRellenarPozo;
	/// <summary>
	/// Seconds gathered toward the next unit of water. It goes back to zero when a unit is added
	/// and when the player collects, and later saves store it.
	/// </summary>
	public float tiempoActualSubirAgua;
	/// <summary>
	/// Whole seconds between units, from DameSegundosEsperasParaRecolectarSegunHoras. Any fraction
	/// is dropped by the int cast there.
	/// </summary>
	float tiempoEsperaSubirAgua;
	/// <summary>
	/// Cap on aguaRecolectada. Update stops filling at this value, and it is also the fill bar's
	/// maximum.
	/// </summary>
	public int maximaCantidadDeAgua;
	/// <summary>
	/// Units currently held. It rises by one per wait, falls to zero on a full collection, and
	/// keeps whatever did not fit after RecogerElementosConEquipoLLeno.
	/// </summary>
	public int aguaRecolectada;
	
	/// <summary>
	/// Runs each physics step while a collider overlaps. It acts only for "Collider Elemento",
	/// outside every special camera mode, when not already inside an element, and when the craft
	/// button is not pressed. Update sets General.estaDentroAlgunElemento true while
	/// estaDentroColliderPozo holds, so after the first frame the check fails. The button setup and
	/// expand animation therefore run once per entry, not every step.
	/// </summary>
	public virtual void OnTriggerStay(Collider collplayer)
	{
		if(!General.estaDentroAlgunElemento &&
			!General.estaEnCamaraConstruccionO &&
		    !General.estaEnCamaraConstruccionC && 
		    !General.estaEnCamaraDestruccion &&
			!General.estaEnCamaraArco &&
			!General.estaEnCamaraPaloCaza &&
			!General.estaEnCamaraBallesta &&
			!General.estaEnCamaraCerbatana &&
			collplayer.gameObject.name == "Collider Elemento" &&
			!Craft.haPulsadoEnBotonCraft)
		{
			// Button A gets the interact sprites. SpriteState is a struct returned by a property,
			// so each field is changed on a copy that is then assigned back; setting the field
			// through the property directly would not compile.
			Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
			Sprite boton_highlighted = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
			SpriteState stpressed_1 = Jugabilidad.botonA.spriteState;
			stpressed_1.highlightedSprite = boton_highlighted;
			Jugabilidad.botonA.spriteState = stpressed_1;
			Sprite boton_pressed = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Pulsado");
			SpriteState stpressed = Jugabilidad.botonA.spriteState;
			stpressed.pressedSprite = boton_pressed;
			Jugabilidad.botonA.spriteState = stpressed;
			Sprite boton_ignorado = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
			SpriteState st = Jugabilidad.botonA.spriteState;
			st.disabledSprite = boton_ignorado;
			Jugabilidad.botonA.spriteState = st;
			
			
			// B and C are disabled while at the well, leaving only A usable for collecting.
			Jugabilidad.botonB.interactable = false; 
			Jugabilidad.botonC.interactable = false;
			
			estaDentroColliderPozo = true;
			// Expands the element life group that Update fills with the water amount.
			// grupoVidaElementoDesplegado records that it is open.
			Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Desplegar Vida Elemento");
			General.grupoVidaElementoDesplegado = true;
			
			Jugabilidad.haChocadoPozo = true;
		}
	}
	
	
	
	
	/// <summary>
	/// Restores the three action buttons to match the item in the selected inventory slot, based on
	/// that item's type and name. It then clears every flag OnTriggerStay and Update set. Unlike
	/// the stay handler, it does not check estaDentroAlgunElemento or the craft button.
	/// </summary>
	public virtual void OnTriggerExit(Collider collplayer)
	{
		// Always true. It is only compared with the bool results of the General lookups below.
		bool resultado_botonA = true;
		
		if(collplayer.gameObject.name == "Collider Elemento" &&
			!General.estaEnCamaraConstruccionO && 
		    !General.estaEnCamaraConstruccionC &&
		    !General.estaEnCamaraDestruccion &&
			!General.estaEnCamaraArco &&
			!General.estaEnCamaraPaloCaza &&
			!General.estaEnCamaraBallesta &&
			!General.estaEnCamaraCerbatana)
		{
			// The selected slot's sprite name identifies the equipped item. Type "Arma" takes this
			// branch unless the name is "Arma Principal" or "Vacio Bolsa". Those two names fail
			// the type checks that follow as well, so they end in the final else.
			if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma"
			   &&sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal"
				&&sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa")
			{
				// Destruction tool: A becomes destruction and B becomes jump. C shows place but
				// stays disabled.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion")
				{
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
					stpressed_1A.highlightedSprite = boton_highlighted_a;
					Jugabilidad.botonA.spriteState = stpressed_1A;
					Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
					SpriteState stpressedA = Jugabilidad.botonA.spriteState;
					stpressedA.pressedSprite = boton_pressedA;
					Jugabilidad.botonA.spriteState = stpressedA;
					Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stA = Jugabilidad.botonA.spriteState;
					stA.disabledSprite = boton_ignoradoA;
					Jugabilidad.botonA.spriteState = stA;
					
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
					stpressed_1B.highlightedSprite = boton_highlighted_b;
					Jugabilidad.botonB.spriteState = stpressed_1B;
					Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState stpressedB = Jugabilidad.botonB.spriteState;
					stpressedB.pressedSprite = boton_pressedB;
					Jugabilidad.botonB.spriteState = stpressedB;
					Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stB = Jugabilidad.botonB.spriteState;
					stB.disabledSprite = boton_ignoradoB;
					Jugabilidad.botonB.spriteState = stB;
					Jugabilidad.botonB.interactable = true;
					
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					Sprite boton_highlighted_c = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
					stpressed_1C.highlightedSprite = boton_highlighted_c;
					Jugabilidad.botonC.spriteState = stpressed_1C;
					Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
					SpriteState stpressedC = Jugabilidad.botonC.spriteState;
					stpressedC.pressedSprite = boton_pressedC;
					Jugabilidad.botonC.spriteState = stpressedC;
					Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stC = Jugabilidad.botonC.spriteState;
					stC.disabledSprite = boton_ignoradoC;
					Jugabilidad.botonC.spriteState = stC;
					
					Jugabilidad.botonC.interactable = false;
				}
				else if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == resultado_botonA)
				{
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
					Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
					SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
					stpressed_1A.highlightedSprite = boton_highlighted_a;
					Jugabilidad.botonA.spriteState = stpressed_1A;
					Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
					SpriteState stpressedA = Jugabilidad.botonA.spriteState;
					stpressedA.pressedSprite = boton_pressedA;
					Jugabilidad.botonA.spriteState = stpressedA;
					Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stA = Jugabilidad.botonA.spriteState;
					stA.disabledSprite = boton_ignoradoA;
					Jugabilidad.botonA.spriteState = stA;
					
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
					stpressed_1B.highlightedSprite = boton_highlighted_b;
					Jugabilidad.botonB.spriteState = stpressed_1B;
					Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState stpressedB = Jugabilidad.botonB.spriteState;
					stpressedB.pressedSprite = boton_pressedB;
					Jugabilidad.botonB.spriteState = stpressedB;
					Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stB = Jugabilidad.botonB.spriteState;
					stB.disabledSprite = boton_ignoradoB;
					Jugabilidad.botonB.spriteState = stB;
					
					Jugabilidad.botonB.interactable = true;
					
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Sprite boton_highlighted_C = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
					stpressed_1C.highlightedSprite = boton_highlighted_C;
					Jugabilidad.botonC.spriteState = stpressed_1C;
					Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					SpriteState stpressedC = Jugabilidad.botonC.spriteState;
					stpressedC.pressedSprite = boton_pressedC;
					Jugabilidad.botonC.spriteState = stpressedC;
					Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stC = Jugabilidad.botonC.spriteState;
					stC.disabledSprite = boton_ignoradoC;
					Jugabilidad.botonC.spriteState = stC;
					Jugabilidad.botonC.interactable = false;
				}
				else
				{
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
					stpressed_1A.highlightedSprite = boton_highlighted_a;
					Jugabilidad.botonA.spriteState = stpressed_1A;
					Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					SpriteState stpressedA = Jugabilidad.botonA.spriteState;
					stpressedA.pressedSprite = boton_pressedA;
					Jugabilidad.botonA.spriteState = stpressedA;
					Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stA = Jugabilidad.botonA.spriteState;
					stA.disabledSprite = boton_ignoradoA;
					Jugabilidad.botonA.spriteState = stA;
					
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
					stpressed_1B.highlightedSprite = boton_highlighted_b;
					Jugabilidad.botonB.spriteState = stpressed_1B;
					Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState stpressedB = Jugabilidad.botonB.spriteState;
					stpressedB.pressedSprite = boton_pressedB;
					Jugabilidad.botonB.spriteState = stpressedB;
					Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stB = Jugabilidad.botonB.spriteState;
					stB.disabledSprite = boton_ignoradoB;
					Jugabilidad.botonB.spriteState = stB;
					
					Jugabilidad.botonB.interactable = true;
					
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Sprite boton_highlighted_c = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
					stpressed_1C.highlightedSprite = boton_highlighted_c;
					Jugabilidad.botonC.spriteState = stpressed_1C;
					Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					SpriteState stpressedC = Jugabilidad.botonC.spriteState;
					stpressedC.pressedSprite = boton_pressedC;
					Jugabilidad.botonC.spriteState = stpressedC;
					Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stC = Jugabilidad.botonC.spriteState;
					stC.disabledSprite = boton_ignoradoC;
					Jugabilidad.botonC.spriteState = stC;
					Jugabilidad.botonC.interactable = true;
				}
			}
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC"
			        || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO")
			{
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
				stpressed_1A.highlightedSprite = boton_highlighted_a;
				Jugabilidad.botonA.spriteState = stpressed_1A;
				Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
				SpriteState stpressedA = Jugabilidad.botonA.spriteState;
				stpressedA.pressedSprite = boton_pressedA;
				Jugabilidad.botonA.spriteState = stpressedA;
				Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stA = Jugabilidad.botonA.spriteState;
				stA.disabledSprite = boton_ignoradoA;
				Jugabilidad.botonA.spriteState = stA;
				
				// B becomes rotate for items that support rotation and jump otherwise. The two
				// lookups cover true and false, so B is always set.
				if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == resultado_botonA)
				{
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
					stpressed_1B.highlightedSprite = boton_highlighted_b;
					Jugabilidad.botonB.spriteState = stpressed_1B;
					Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado");
					SpriteState stpressedB = Jugabilidad.botonB.spriteState;
					stpressedB.pressedSprite = boton_pressedB;
					Jugabilidad.botonB.spriteState = stpressedB;
					Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stB = Jugabilidad.botonB.spriteState;
					stB.disabledSprite = boton_ignoradoB;
					Jugabilidad.botonB.spriteState = stB;
					
					Jugabilidad.botonB.interactable = true;
				}
				else if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == false)
				{
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
					stpressed_1B.highlightedSprite = boton_highlighted_b;
					Jugabilidad.botonB.spriteState = stpressed_1B;
					Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					SpriteState stpressedB = Jugabilidad.botonB.spriteState;
					stpressedB.pressedSprite = boton_pressedB;
					Jugabilidad.botonB.spriteState = stpressedB;
					Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					SpriteState stB = Jugabilidad.botonB.spriteState;
					stB.disabledSprite = boton_ignoradoB;
					Jugabilidad.botonB.spriteState = stB;
					
					Jugabilidad.botonB.interactable = true;
				}
				
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				Sprite boton_highlighted_c = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
				stpressed_1C.highlightedSprite = boton_highlighted_c;
				Jugabilidad.botonC.spriteState = stpressed_1C;
				Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
				SpriteState stpressedC = Jugabilidad.botonC.spriteState;
				stpressedC.pressedSprite = boton_pressedC;
				Jugabilidad.botonC.spriteState = stpressedC;
				Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stC = Jugabilidad.botonC.spriteState;
				stC.disabledSprite = boton_ignoradoC;
				Jugabilidad.botonC.spriteState = stC;
				
				Jugabilidad.botonC.interactable = false;
			}
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Recolectable")
			{
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
				stpressed_1A.highlightedSprite = boton_highlighted_a;
				Jugabilidad.botonA.spriteState = stpressed_1A;
				Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState stpressedA = Jugabilidad.botonA.spriteState;
				stpressedA.pressedSprite = boton_pressedA;
				Jugabilidad.botonA.spriteState = stpressedA;
				Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stA = Jugabilidad.botonA.spriteState;
				stA.disabledSprite = boton_ignoradoA;
				Jugabilidad.botonA.spriteState = stA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
				stpressed_1B.highlightedSprite = boton_highlighted_b;
				Jugabilidad.botonB.spriteState = stpressed_1B;
				Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState stpressedB = Jugabilidad.botonB.spriteState;
				stpressedB.pressedSprite = boton_pressedB;
				Jugabilidad.botonB.spriteState = stpressedB;
				Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stB = Jugabilidad.botonB.spriteState;
				stB.disabledSprite = boton_ignoradoB;
				Jugabilidad.botonB.spriteState = stB;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite boton_highlighted_C = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
				stpressed_1C.highlightedSprite = boton_highlighted_C;
				Jugabilidad.botonC.spriteState = stpressed_1C;
				Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState stpressedC = Jugabilidad.botonC.spriteState;
				stpressedC.pressedSprite = boton_pressedC;
				Jugabilidad.botonC.spriteState = stpressedC;
				Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stC = Jugabilidad.botonC.spriteState;
				stC.disabledSprite = boton_ignoradoC;
				Jugabilidad.botonC.spriteState = stC;
				Jugabilidad.botonC.interactable = false;
			}
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Consumible")
			{
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
				stpressed_1A.highlightedSprite = boton_highlighted_a;
				Jugabilidad.botonA.spriteState = stpressed_1A;
				Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
				SpriteState stpressedA = Jugabilidad.botonA.spriteState;
				stpressedA.pressedSprite = boton_pressedA;
				Jugabilidad.botonA.spriteState = stpressedA;
				Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stA = Jugabilidad.botonA.spriteState;
				stA.disabledSprite = boton_ignoradoA;
				Jugabilidad.botonA.spriteState = stA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
				stpressed_1B.highlightedSprite = boton_highlighted_b;
				Jugabilidad.botonB.spriteState = stpressed_1B;
				Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState stpressedB = Jugabilidad.botonB.spriteState;
				stpressedB.pressedSprite = boton_pressedB;
				Jugabilidad.botonB.spriteState = stpressedB;
				Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stB = Jugabilidad.botonB.spriteState;
				stB.disabledSprite = boton_ignoradoB;
				Jugabilidad.botonB.spriteState = stB;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite boton_highlighted_C = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
				stpressed_1C.highlightedSprite = boton_highlighted_C;
				Jugabilidad.botonC.spriteState = stpressed_1C;
				Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState stpressedC = Jugabilidad.botonC.spriteState;
				stpressedC.pressedSprite = boton_pressedC;
				Jugabilidad.botonC.spriteState = stpressedC;
				Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stC = Jugabilidad.botonC.spriteState;
				stC.disabledSprite = boton_ignoradoC;
				Jugabilidad.botonC.spriteState = stC;
				Jugabilidad.botonC.interactable = false;
			}
			else
			{
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite boton_highlighted_a = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState stpressed_1A = Jugabilidad.botonA.spriteState;
				stpressed_1A.highlightedSprite = boton_highlighted_a;
				Jugabilidad.botonA.spriteState = stpressed_1A;
				Sprite boton_pressedA = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState stpressedA = Jugabilidad.botonA.spriteState;
				stpressedA.pressedSprite = boton_pressedA;
				Jugabilidad.botonA.spriteState = stpressedA;
				Sprite boton_ignoradoA = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stA = Jugabilidad.botonA.spriteState;
				stA.disabledSprite = boton_ignoradoA;
				Jugabilidad.botonA.spriteState = stA;
				
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite boton_highlighted_b = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState stpressed_1B = Jugabilidad.botonB.spriteState;
				stpressed_1B.highlightedSprite = boton_highlighted_b;
				Jugabilidad.botonB.spriteState = stpressed_1B;
				Sprite boton_pressedB = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState stpressedB = Jugabilidad.botonB.spriteState;
				stpressedB.pressedSprite = boton_pressedB;
				Jugabilidad.botonB.spriteState = stpressedB;
				Sprite boton_ignoradoB = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stB = Jugabilidad.botonB.spriteState;
				stB.disabledSprite = boton_ignoradoB;
				Jugabilidad.botonB.spriteState = stB;
				
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Sprite boton_highlighted_C = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState stpressed_1C = Jugabilidad.botonC.spriteState;
				stpressed_1C.highlightedSprite = boton_highlighted_C;
				Jugabilidad.botonC.spriteState = stpressed_1C;
				Sprite boton_pressedC = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				SpriteState stpressedC = Jugabilidad.botonC.spriteState;
				stpressedC.pressedSprite = boton_pressedC;
				Jugabilidad.botonC.spriteState = stpressedC;
				Sprite boton_ignoradoC = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState stC = Jugabilidad.botonC.spriteState;
				stC.disabledSprite = boton_ignoradoC;
				Jugabilidad.botonC.spriteState = stC;
				
				
				// Hit stays enabled unless the selected slot is the empty bag slot.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa")
				Jugabilidad.botonC.interactable = false;
				else
				Jugabilidad.botonC.interactable = true;
				
			}
			
			// Clearing these lets the next element's OnTriggerStay pass its
			// estaDentroAlgunElemento check. It also stops Update from setting them again, because
			// estaDentroColliderPozo is cleared too.
			Jugabilidad.haChocadoPozo = false;
			General.estaDentroAlgunElemento = false;
			General.estaDentroPozo = false;
			General.estaDentroAlgunColiiderElementoConstruccionO = false;
			Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Recoger Vida Elemento");
			General.grupoVidaElementoDesplegado = false;
			estaDentroColliderPozo = false;
		}
	}
	
	
	/// <summary>
	/// Converts game hours into seconds per unit of water. Dividing
	/// Entorno.segundosTotalAnimacionEstatico by 24 gives the seconds in one game hour, which is
	/// multiplied by the hours and split over maximaCantidadDeAgua units. Example: with 360 seconds
	/// per day, an hour is 15 s, 4 hours is 60 s, and a maximum of 16 gives 3.75, cast down to 3.
	/// </summary>
	public virtual int DameSegundosEsperasParaRecolectarSegunHoras(float horas)
	{
		float quinceSegundosPorHora = Entorno.segundosTotalAnimacionEstatico / 24;
		
		float horasTotales = quinceSegundosPorHora * horas;
		
		return (int)(horasTotales / maximaCantidadDeAgua);
	}
	
	
	/// <summary>
	/// Used by Update when the bag has no free slot but some stack of nombreElemento is below 99.
	/// It walks the slots in order and tops up each matching stack below 99. Overflow stays in
	/// aguaRecolectada and the loop moves on to the next stack; once everything fits, it stops.
	/// </summary>
	public virtual void RecogerElementosConEquipoLLeno()
	{
		int i = 0;
		
		// Amount on offer at the start. cantidadFinal is worked out from it so the popup shows the
		// total moved across all stacks.
		int ofrecidosTotales = aguaRecolectada;
		
		int cantidadFinal = 0;
		int total  = 0;
		int sobrante = 0;
		
		bool encontrado = false;
		
		for(i = 0; i < sincronizarEquipo.objetosEquipo.Length && encontrado == false; i++)
		{
			// Only stacks of the same item with room left are filled. Stacks already at 99 are
			// skipped.
			if(sincronizarEquipo.objetosEquipo[i].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables[i] < 99)
			{
				if(aguaRecolectada > 0)
				{
					// Example: 30 units and stacks of 90 and 95. The first stack reaches 99 with
					// sobrante 21, shown as 30 - 21 = 9. The second gives total 116, sobrante 17,
					// so 13 shown in all and 17 left in the well.
					total = sincronizarEquipo.contadoresObjetosColectables[i] + aguaRecolectada;
					
					// Only used when total is over 99; otherwise it is negative and ignored.
					sobrante = total - 99;
					
					if(total > 99)
					{
						cantidadFinal = ofrecidosTotales - sobrante;
						
						sincronizarEquipo.contadoresObjetosColectables[i] = 99;
						sincronizarEquipo.numeroObjetosColectables[i].text = "" + sincronizarEquipo.contadoresObjetosColectables[i];
						// The remainder stays as the well's water, so it is never lost. If no
						// later stack takes it, it waits for the next collection.
						aguaRecolectada = sobrante;
					}
					else
					{
						cantidadFinal = ofrecidosTotales;
						aguaRecolectada = 0;
						sincronizarEquipo.contadoresObjetosColectables[i] = total;
						sincronizarEquipo.numeroObjetosColectables[i].text = "" + sincronizarEquipo.contadoresObjetosColectables[i];
						encontrado = true;
					}
				}
				else
				encontrado = true;
			}
		}
		
		// Both outcomes show the same popup with cantidadFinal, the amount actually moved. Any
		// remainder is kept in aguaRecolectada.
		if(aguaRecolectada > 0)
		{
			Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
			Jugabilidad.textoElementoRecogido.text = "" + cantidadFinal;
			Jugabilidad.fondoElementoRecogido.SetActive(true);
			Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
		}
		else
		{
			Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
			Jugabilidad.textoElementoRecogido.text = "" + cantidadFinal;
			Jugabilidad.fondoElementoRecogido.SetActive(true);
			Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
		}
	}
	
	
	
	/// <summary>
	/// Adds this frame's time and returns the total seconds once it reaches segundosEspera, or 0
	/// before that. It never resets the total itself; Update does that after adding a unit. With a
	/// wait of 0, the check always passes, so one unit is added every frame.
	/// </summary>
	public virtual float CronometroSubirAgua(float segundosEspera)
	{
		tiempoActualSubirAgua += Time.deltaTime;
		
		if(tiempoActualSubirAgua >= segundosEspera)
		{
			float time;
			time = tiempoActualSubirAgua;
			return time;
		}
		else
		return 0;
	}
	
	
	public virtual void Awake()
	{
		// Instance IDs are distinct among live objects. This gives each runtime-placed well a
		// distinct name and so a distinct PlayerPrefs key prefix.
		identificador = GetInstanceID();
		string identificadorSTR = "" + identificador;
		tamanoIdentificador = identificadorSTR.Length;
		
		
		
		tranformHorno = this.gameObject.transform;
		
		
	}
	
	public virtual void Start()
	{
		bool resultadoSI = true;
		
		// Worked out once, in Start, so the rate is fixed for this object's lifetime.
		tiempoEsperaSubirAgua = DameSegundosEsperasParaRecolectarSegunHoras(horasParaRellenarPozo);
		
		
		// Only for elements being placed at runtime. Instantiate adds "(Clone)" to the name; it is
		// removed and the instance ID appended. The name then serves as this well's key in every
		// PlayerPrefs call in Update.
		if(General.estaCreandoElemento == resultadoSI)
		{
			this.name = this.name.Replace("(Clone)", string.Empty);
			this.name = this.name + "" + identificador;
		}	
		
	}
	
	
	/// <summary>
	/// Knocked down in the demolition mode: no trigger exit comes for a removed well, so its flags
	/// are cleared here. The loader checks no destroyed flag for wells: freeing its identifier slot
	/// is what keeps it from coming back.
	/// </summary>
	public virtual void DestruirPozo()
	{
		// Clears the same flags as OnTriggerExit, plus grupoVidaElementoDesplegado. It does not
		// reset the button sprites or play the hide animation.
		Jugabilidad.haChocadoPozo = false;
		General.estaDentroAlgunElemento = false;
		General.estaDentroPozo = false;
		General.estaDentroAlgunColiiderElementoConstruccionO = false;
		General.grupoVidaElementoDesplegado = false;
		estaDentroColliderPozo = false;
		// The flags are cleared first, then General.RetirarElementoDestruido gets the GameObject.
		General.RetirarElementoDestruido(gameObject);
	}

	/// <summary>
	/// Writes this well's full record under keys suffixed with the given identifier. The identifier
	/// also goes into the next free entry of General.arrayIndentificadores, so the array must have
	/// room at contadorIndentificadores. Update calls General.GuardarIdentificadores right after
	/// this.
	/// </summary>
	public virtual void GuardarDatosElementos(string indentificador)
	{
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
		
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		
		
		// Marks this well as already recorded. On later saves, Update checks this key and writes
		// only the values that change.
		PlayerPrefs.SetInt("HaGuardadoPozo" + indentificador, 1);
		PlayerPrefs.SetInt("aguaRecolectada" + indentificador, aguaRecolectada);
		
		
		// World position and Euler angles are stored one component per key. Later saves do not
		// rewrite them.
		PlayerPrefs.SetFloat("positionx" + indentificador, this.transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, this.transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, this.transform.position.z);
		
		PlayerPrefs.SetFloat("rotationx" + indentificador, this.transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, this.transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, this.transform.eulerAngles.z);
		
		// Keyed by this.name rather than the parameter. Update passes this.name, so both are the
		// same there.
		PlayerPrefs.SetInt("haDestruidoElemento" + this.name, haDestruidoElemento);
		
		// Moves to the next slot in the shared array for the next element saved.
		General.contadorIndentificadores++;
	}
	
	
	
	
	
	public virtual void Update()
	{
		bool resultadoSI = true;
		
		
		
		
		// Water rises only below the cap. The timer also runs only here, so a full well builds up
		// no time.
		if(aguaRecolectada < maximaCantidadDeAgua)
		{
			// When the wait is reached, the timer goes back to zero and any overshoot is dropped.
			// With a 3 s wait, a frame that ends at 3.02 s still starts the next unit from 0.
			if(CronometroSubirAgua(tiempoEsperaSubirAgua) >= tiempoEsperaSubirAgua)
			{
				tiempoActualSubirAgua = 0;
				aguaRecolectada++;
			}
		}
		
		
		// While the player is inside, the shared flags are set again every frame. This is what
		// blocks OnTriggerStay, both for this well and for other elements, until OnTriggerExit
		// runs.
		if(estaDentroColliderPozo)
		{
			
			General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunColiiderElementoConstruccionO = true;
			General.estaDentroPozo = true;
			
			
			Jugabilidad.vidaElemento.maxValue = maximaCantidadDeAgua;
			Jugabilidad.vidaElemento.value = aguaRecolectada;
			
			// The label shows the localized well name followed by "held / maximum", for example
			// "... 7 / 20".
			Jugabilidad.nombreVidaElemento.text = LibreriaTextos.DameTextoElementoRompible("Pozo", SeleccionDeIdiomas.indiceIdioma) + "  " + aguaRecolectada + " / " + maximaCantidadDeAgua;
			
			
			// The action press is handled only outside pause.
			if(PulsarEnBotonAccion.haPulsadoEnBotonAccion == resultadoSI && menuPausa.enPausa == false)
			{
				
				print ("que ajejjhabjhe");
				
				Jugabilidad.OcultarCuadroInformativo();
				
				// With a free slot, General.DimeSiSePuedeCogerONo decides whether the whole amount
				// can be taken. If so, the popup shows it and the well empties.
				if(sincronizarEquipo.BolsaLlena() == false)
				{
					
					if(General.DimeSiSePuedeCogerONo(nombreElemento, aguaRecolectada) == resultadoSI)
					{
						Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
						
						Jugabilidad.textoElementoRecogido.text = "" + aguaRecolectada;
						
						Jugabilidad.fondoElementoRecogido.SetActive(true);
						
						Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
						
						General.CogerElementoCrafteado(nombreElemento);
						
						// The timer is also reset so the first new unit after collecting needs a
						// full wait.
						tiempoActualSubirAgua = 0;
						
						aguaRecolectada = 0;
					}
					else
					{
						// Shows the "No Tiene Espacio" message through the weapons text table. The
						// full-bag branch below uses the objects table.
						Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
						
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
					
					
				}
				else if(sincronizarEquipo.BolsaLlena() == resultadoSI)
				{
					
					// The bag is full, so water can only go onto existing stacks of this item. If
					// every such stack is full, a message is shown instead.
					if(General.DimeSiEstaCompletamenteLlenoEquipo(nombreElemento) == false)
					{
						RecogerElementosConEquipoLLeno();
					}
					else
					{
						Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
						
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
					
					
				}
				
				
			}
			
			// The press flag is used up every frame the player is inside, whether or not anything
			// happened. A press made during pause is therefore dropped.
			PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;
		}
		
		
		// First handling of a save request for a well with no "HaGuardadoPozo" record. Missing
		// PlayerPrefs keys read as 0, so a never-saved well writes its full record and updates the
		// identifier list.
		if(menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt("HaGuardadoPozo" + this.name) == 0)
		{
			GuardarDatosElementos(this.name);
			General.GuardarIdentificadores();
			
			
			primeraVezGuardar = false;
		}
		else if(menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt("HaGuardadoPozo" + this.name) == 1)
		{
			PlayerPrefs.SetFloat("tiempoActualSubirAgua" + this.name, tiempoActualSubirAgua);
			PlayerPrefs.SetInt("aguaRecolectada" + this.name, aguaRecolectada);
			PlayerPrefs.SetInt("haDestruidoElemento" + this.name, haDestruidoElemento);
			
			primeraVezGuardar = false;
		}
		else if(menuPausa.guardarPartida == false)
		{
			primeraVezGuardar = true;
		}
	}
	
	
}
