/*
 * Runs one furnace station in the world. Its trigger watches for the player's "Collider Elemento"
 * and switches the shared on-screen buttons A, B and C between an interact layout and the layout
 * for the equipped item. A press of the action button then opens the shared CraftHorno menu for
 * this furnace. Each furnace runs three crafting slots, 0 to 2, each with its own per-frame timer,
 * and redraws the shared progress bars and craft buttons only while its own menu and that slot's
 * tab are showing. Static flags on General, Jugabilidad, CraftHorno, PulsarEnBotonAccion and
 * menuPausa carry state between this component and the rest of the game, and
 * estaDentroColliderBanco decides which furnace instance reacts to them. When
 * menuPausa.guardarPartida is raised, slot contents and the transform are written to PlayerPrefs
 * under keys built from the object's name, which Start may change.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Horno : MonoBehaviour {
	
	/// <summary>
	/// Set by OnTriggerStay and cleared by OnTriggerExit and DestruirHorno. Update reacts to the
	/// shared static menu flags only while this is true, so only the furnace the player stands in
	/// answers them.
	/// </summary>
	public bool estaDentroColliderBanco;
	
	/// <summary>
	/// Instance ID taken in Awake; Start appends it to the name of spawned furnaces, so it becomes
	/// part of every save key.
	/// </summary>
	public int identificador;
	/// <summary>
	/// Character count of identificador written as decimal text, minus sign included; it is saved
	/// under "tamano" plus the furnace key.
	/// </summary>
	public int tamanoIdentificador;

	//Ahora elementos del horno
    public String[] nombreElementoCrafteando;
	/// <summary>
	/// Per-slot copy of the slot's running timer, written each frame in Update and saved by
	/// GuardarDatosHorno.
	/// </summary>
	public float[] tiempoElementoCrafteando;
	/// <summary>
	/// True while the slot's timer is running; Update clears it when the required time is reached.
	/// </summary>
	public bool[] estaCrafteandoElemento;
	/// <summary>
	/// Tab name compared with CraftHorno.pestanaSeleccionadaCraft; the slot's bar and button are
	/// only touched while that tab is selected.
	/// </summary>
	public String[] pestanaDelElementoCrafteandose;
	/// <summary>
	/// Index into CraftHorno's static bar and button arrays, which are laid out by position within
	/// the slot's tab.
	/// </summary>
	public int[] poscicionElementoCrafteandose;
	/// <summary>
	/// Set to "Coger" when the slot finishes and saved with the slot.
	/// </summary>
	public String[] nombreTexturaCogerElementoCreado;
	public bool[] flechasDesactivadas;
	/// <summary>
	/// Item count; together with the item name it gives the slot's required time through
	/// General.DameTiempoSegunNombreElementoSegunElementosAFabricar.
	/// </summary>
	public int[] numeroElementoAFabricar;
	/// <summary>
	/// Saved under a key without a slot suffix, so there is one value per furnace.
	/// </summary>
	public int contNumeroElementosCraftenado;
	//Tiempos de crafteo.
	public float tiempoTranscurrido0;
	public float tiempoTranscurrido1;
	public float tiempoTranscurrido2;
		
	//Identificar distancia player y el horno.
	public float distanciaHornoJugador;
	public Transform tranformHorno;
	public float distanciaEntrarEnHorno;
	/// <summary>
	/// Save latch. True lets the next save request write. It becomes false after one write and true
	/// again when menuPausa.guardarPartida drops or the menu is opened.
	/// </summary>
	public bool primeraVezGuardar = true;
	
	public int haDestruidoElemento;
	
	/// <summary>
	/// Runs every physics step while a collider overlaps the trigger, but its body only runs while
	/// General.estaDentroAlgunElemento is false. Update sets that flag once estaDentroColliderBanco
	/// is true, so after entering, the setup runs until the next Update and then stops. Other
	/// stations' triggers are also shut out until OnTriggerExit clears the flag. Every listed
	/// camera mode must be off.
	/// </summary>
	public void OnTriggerStay(Collider collplayer){
		if(General.estaDentroAlgunElemento == false && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false
		&& General.estaEnCamaraDestruccion == false && General.estaEnCamaraArco == false && General.estaEnCamaraPaloCaza == false 
		&& General.estaEnCamaraBallesta == false && General.estaEnCamaraCerbatana == false)
		{
			if(collplayer.gameObject.name == "Collider Elemento"){
				if(CraftHorno.haPulsadoEnBotonCraft == false){
					Jugabilidad.MostrarCuadroInformativo("Horno");
	    			// A takes the interact sprites and B and C are disabled; OnTriggerExit
	    			// rebuilds all three when the player leaves.
	    			Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
					Jugabilidad.botonA.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonB.interactable = false;
	    			Jugabilidad.botonC.interactable = false;
	    			// This is what lets Update react to the action button for this furnace.
	    			estaDentroColliderBanco = true;
					//Aparece menu Craftear herramientas
					Jugabilidad.haChocadoHorno = true;
				}
			}				
		}
	}
	
	/// <summary>
	/// Rebuilds A, B and C for the item in sincronizarEquipo.objetosEquipo at index
	/// sincronizarEquipo.armaSeleccionado, classified by its sprite name. Unlike OnTriggerStay it
	/// does not test General.estaDentroAlgunElemento, because that flag is true while inside and is
	/// what this method resets. While any camera mode is active nothing changes, flags included.
	/// </summary>
	public void OnTriggerExit(Collider collplayer){
		// Constant true, used only as the right side of the boolean comparisons below and never
		// reassigned.
		bool haCambiadoInformacionBoton = true;
		
		if(collplayer.gameObject.name == "Collider Elemento" && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false
		&& General.estaEnCamaraDestruccion == false && General.estaEnCamaraArco == false && General.estaEnCamaraPaloCaza == false 
		&& General.estaEnCamaraBallesta == false && General.estaEnCamaraCerbatana == false)
		{
			//Desaparece cuadro informativo
			Jugabilidad.OcultarCuadroInformativo();
			//Comprueba si arma seleccionada es una arma.
			if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma" && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal" && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa"){
				//Comprueba si es la herramienta de destruccion
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion"){
					//Muestra botones destruir
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					Jugabilidad.botonA.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};	

					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Jugabilidad.botonB.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};	
					Jugabilidad.botonB.interactable = true;
						
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					Jugabilidad.botonC.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonC.interactable = false;
				}
				else if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == haCambiadoInformacionBoton)
				{
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
					Jugabilidad.botonA.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};

					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Jugabilidad.botonB.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonB.interactable = true;
						
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Jugabilidad.botonC.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonC.interactable = false;
				}
				else
				{
					//Si no es un arco muestra los botones por defecto del menú
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					Jugabilidad.botonA.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};

					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Jugabilidad.botonB.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonB.interactable = true;
						
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Jugabilidad.botonC.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonC.interactable = true;
				}
			}
			//Si el objeto equipado no es un arma.
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC" || 
			General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO"){
				//Muestra botones Construir
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				Jugabilidad.botonA.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};	
					
				// Either outcome re-enables B, which OnTriggerStay had disabled; only the sprites
				// differ between rotate and jump.
				if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == haCambiadoInformacionBoton){
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					Jugabilidad.botonB.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonB.interactable = true;
				}
				else if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == false){
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Jugabilidad.botonB.spriteState = new SpriteState{
						highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
						pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
						disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
					Jugabilidad.botonB.interactable = true;
				}
			
				// Construction items show "Colocar" on C but leave it disabled.
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				Jugabilidad.botonC.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonC.interactable = false;
			}
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Recolectable") {
				// Collectables get the camera and jump sprites, and C stays disabled.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Jugabilidad.botonA.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};

				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Jugabilidad.botonB.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonB.interactable = true;
					
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Jugabilidad.botonC.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonC.interactable = false;
			}
			//Si el objeto equipado es un consumible.
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Consumible") {
				// Consumables switch A to the "Boton Comer" sprites; C stays disabled.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				Jugabilidad.botonA.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};

				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Jugabilidad.botonB.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonB.interactable = true;
					
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Jugabilidad.botonC.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonC.interactable = false;
			}
			else{
				// Anything else, the excluded weapon names included, gets the default layout.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Jugabilidad.botonA.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};

				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Jugabilidad.botonB.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				Jugabilidad.botonB.interactable = true;
					
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				Jugabilidad.botonC.spriteState = new SpriteState{
					highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")};
				// C is enabled unless the slot holds "Vacio Bolsa".
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa")
					Jugabilidad.botonC.interactable = false;
				else
					Jugabilidad.botonC.interactable = true;
			}

			// The flags are cleared only after the buttons are rebuilt. Clearing
			// General.estaDentroAlgunElemento lets any station's OnTriggerStay run again. Clearing
			// estaDentroColliderBanco stops Update from acting on the action and menu flags for
			// this furnace.
			Jugabilidad.haChocadoHorno = false;
			General.estaDentroAlgunElemento = false;
			General.estaDentroAlgunColiiderElementoConstruccionO = false;
			estaDentroColliderBanco = false;
		}
	}
	
    /// <summary>
    /// Gives every per-slot array CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica entries.
    /// Update and the save code index slots 0, 1 and 2 directly, so that size must be at least 3.
    /// Awake runs before Start, which relies on identificador being set here.
    /// </summary>
    public void Awake()
    {
		nombreElementoCrafteando = new String[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteando = new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElemento = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandose = new String[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandose = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricar = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreado = new String[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadas = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		
		// Only slots 0 to 2 get this starting position; any further slots keep the default 0.
		poscicionElementoCrafteandose[0] = 300;
		poscicionElementoCrafteandose[1] = 300;
		poscicionElementoCrafteandose[2] = 300;
		
		// Must come after the allocations above, because it writes into nombreElementoCrafteando
		// and estaCrafteandoElemento.
		RellenarArrayElementoQueSePuedenCraftear();
		identificador = GetInstanceID();
		// An ID of 5230 becomes "5230", giving a length of 4; -5230 gives 5.
		String rutaIdentificador = string.Empty + identificador;
		tamanoIdentificador = rutaIdentificador.Length;
		tranformHorno = gameObject.transform;
    }
	
    public void Start()
    {
		bool haEncontradoAlgunIdentificador = true;
		
		// Only instances spawned while General.estaCreandoElemento is true are renamed; others
		// keep their scene name. Save keys are built from name, so this decides which PlayerPrefs
		// entries the furnace uses.
		if(General.estaCreandoElemento == haEncontradoAlgunIdentificador){
			//Comprobamos si tiene (clone), si lo tiene quitamos y ponemos nuestro propio identificador.
			name = name.Replace("(Clone)", string.Empty);
			// For example "Horno(Clone)" with identificador 5230 becomes "Horno5230".
			name = name + identificador;
		}
    }
	
	public void RellenarArrayElementoQueSePuedenCraftear(){
		// Marks every slot empty with the placeholder name "Vacio Bolsa" and not crafting; the
		// other slot arrays keep their values.
		for(int i = 0; i < nombreElementoCrafteando.Length; ++i){
			nombreElementoCrafteando[i] = "Vacio Bolsa";
			estaCrafteandoElemento[i] = false;
		}
	}
	
	//Metodo que nos devuelve los segundos leido por la variable tiempoInicial
	public float CronometroCraft0(float segundosEspera)
	{
		// Adds this frame's Time.deltaTime to the slot 0 timer. It returns the total once it
		// reaches segundosEspera and 0 before that; resetting the timer is left to the caller.
		// With segundosEspera 10, a timer at 9.98 plus a 0.03 frame gives 10.01, which is
		// returned. A segundosEspera of 0 or less is met on the first call.
		tiempoTranscurrido0 = tiempoTranscurrido0 + Time.deltaTime;
		
		if(tiempoTranscurrido0 >= segundosEspera)
		{	
			float segundosRetorno;
			segundosRetorno = tiempoTranscurrido0;
			return segundosRetorno;
		}
		else
			return 0;
	}
	
	//Metodo que nos devuelve los segundos leido por la variable tiempoInicial
	public float CronometroCraft1(float segundosEspera)
	{
		// Same as CronometroCraft0, for slot 1 with tiempoTranscurrido1.
		tiempoTranscurrido1 = tiempoTranscurrido1 + Time.deltaTime;
		
		if(tiempoTranscurrido1 >= segundosEspera)
		{	
			float segundosRetorno;
			segundosRetorno = tiempoTranscurrido1;
			return segundosRetorno;
		}
		else
			return 0;
	}
	
	//Metodo que nos devuelve los segundos leido por la variable tiempoInicial
	public float CronometroCraft2(float segundosEspera)
	{
		// Same as CronometroCraft0, for slot 2 with tiempoTranscurrido2.
		tiempoTranscurrido2 = tiempoTranscurrido2 + Time.deltaTime;
		
		if(tiempoTranscurrido2 >= segundosEspera)
		{	
			float segundosRetorno;
			segundosRetorno = tiempoTranscurrido2;
			return segundosRetorno;
		}
		else
			return 0;
	}
	
	/// <summary>
	/// Writes one slot under keys made of the field name, the furnace name and the slot index. For
	/// example, "tiempoElementoCrafteando" with "Horno5230" and slot 1 gives
	/// "tiempoElementoCrafteandoHorno52301". numeroElemento must be a valid slot index.
	/// </summary>
	public void GuardarDatosHorno(String nombreHorno, int numeroElemento){
		//Guardamos el nombre del elemento que se está crafteando
		PlayerPrefs.SetString("nombreElementoCrafteando" + nombreHorno + numeroElemento, nombreElementoCrafteando[numeroElemento]);
		//Guardamos si está crafteando el elemento o no y el tiempo que le queda
		PlayerPrefs.SetFloat("tiempoElementoCrafteando" + nombreHorno + numeroElemento, tiempoElementoCrafteando[numeroElemento]);
		// Booleans are stored as strings through gestionarPartida.ConvertirBooleanToString.
		PlayerPrefs.SetString("estaCrafteandoElemento" + nombreHorno + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElemento[numeroElemento]));
		//Guardamos la pestaña abierta a la que pertenece el elemento que está crafteandose
		PlayerPrefs.SetString("pestanaDelElementoCrafteandose" + nombreHorno + numeroElemento, pestanaDelElementoCrafteandose[numeroElemento]);
		//Guardamos la poscición del elemento que se está crafteando
		PlayerPrefs.SetInt("poscicionElementoCrafteandose" + nombreHorno + numeroElemento, poscicionElementoCrafteandose[numeroElemento]);
		//Guardamos el número de elementos a fabricar del elemento
		PlayerPrefs.SetInt("numeroElementoAFabricar" + nombreHorno + numeroElemento, numeroElementoAFabricar[numeroElemento]);
		//Guardamos la txtura del botón que se pone una vez terminado de craftear
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreado" + nombreHorno + numeroElemento, nombreTexturaCogerElementoCreado[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadas" + nombreHorno + numeroElemento, gestionarPartida.ConvertirBooleanToString(flechasDesactivadas[numeroElemento]));
		//Guardamos el número de elementos crafteados del horno
		PlayerPrefs.SetInt("contNumeroElementosCraftenado" + nombreHorno, contNumeroElementosCraftenado);
		//Guardamos que el elemento del horno ha sido agregado y además que ha guardado el tiempo.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreHorno + numeroElemento, 1);
		// Both markers are set to 1; BorrarDatosElementosHorno later resets only "HaGuardado".
		PlayerPrefs.SetInt("HaGuardado" + nombreHorno + numeroElemento, 1);
	}
	
	/// <summary>
	/// Overwrites a slot's saved entries with neutral values. Time, position and count become 0,
	/// tab and texture become empty, and "HaGuardado" becomes 0. The item name and both boolean
	/// flags are still written from the current arrays, so they must already hold the wanted values
	/// when this is called.
	/// </summary>
	public void BorrarDatosElementosHorno(String nombreHorno, int numeroElemento){
		//Guardamos el nombre del elemento que se está crafteando
		PlayerPrefs.SetString("nombreElementoCrafteando" + nombreHorno + numeroElemento, nombreElementoCrafteando[numeroElemento]);
		//Guardamos si está crafteando el elemento o no y el tiempo que le queda
		PlayerPrefs.SetFloat("tiempoElementoCrafteando" + nombreHorno + numeroElemento, 0);
		PlayerPrefs.SetString("estaCrafteandoElemento" + nombreHorno + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElemento[numeroElemento]));
		//Guardamos la pestaña abierta a la que pertenece el elemento que está crafteandose
		PlayerPrefs.SetString("pestanaDelElementoCrafteandose" + nombreHorno + numeroElemento, string.Empty);
		//Guardamos la poscición del elemento que se está crafteando
		PlayerPrefs.SetInt("poscicionElementoCrafteandose" + nombreHorno + numeroElemento, 0);
		//Guardamos el número de elementos a fabricar del elemento
		PlayerPrefs.SetInt("numeroElementoAFabricar" + nombreHorno + numeroElemento, 0);
		//Guardamos la txtura del botón que se pone una vez terminado de craftear
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreado" + nombreHorno + numeroElemento, string.Empty);
		PlayerPrefs.SetString("flechasDesactivadas" + nombreHorno + numeroElemento, gestionarPartida.ConvertirBooleanToString(flechasDesactivadas[numeroElemento]));
		//Guardamos el número de elementos crafteados del horno
		PlayerPrefs.SetInt("contNumeroElementosCraftenado" + nombreHorno, contNumeroElementosCraftenado);
		//Marcamos que el elemento del horno ya no está guardado.
		PlayerPrefs.SetInt("HaGuardado" + nombreHorno + numeroElemento, 0);
	}
	
	/// <summary>
	/// Knocked down in the demolition mode: no trigger exit comes for a removed oven, so its flags
	/// are cleared here.
	/// </summary>
	public void DestruirHorno(){
		Jugabilidad.haChocadoHorno = false;
		General.estaDentroAlgunElemento = false;
		General.estaDentroAlgunColiiderElementoConstruccionO = false;
		estaDentroColliderBanco = false;
		// The shared flags are cleared before the object is handed to
		// General.RetirarElementoDestruido.
		General.RetirarElementoDestruido(gameObject);
	}

	public void GuardarDatosElementos(String indentificador){
		// Fills General.arrayIndentificadores at the current counter and advances the counter at
		// the end, so each call uses one new slot. Update only calls this while "HaGuardadoHorno"
		// for this name is 0, and the key is set to 1 just below, so later saves never register
		// the furnace again.
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
		
		//Metodo para guardar en un tipo int el número de digitos que tiene el indentificador del horno.
		
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		//Horno
		PlayerPrefs.SetInt("HaGuardadoHorno" + indentificador, 1);
		
		// Position and rotation go in as six floats; the rotation is the transform's Euler angles
		// in degrees.
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);
		
		//Guarda si el horno ha sido destruido.
		PlayerPrefs.SetInt("haDestruidoElemento" + name, haDestruidoElemento);
		
		General.contadorIndentificadores = General.contadorIndentificadores + 1;
		
	}
	
	/// <summary>
	/// Saves the length and transform under the object's current name. The argument is overwritten
	/// and has no effect. Unlike GuardarDatosElementos it neither registers the identifier nor sets
	/// "HaGuardadoHorno".
	/// </summary>
	public void GuardarDatosElementosConBoton(String indentificador){
		//Me guarda el identificador del horno que se está construyendo.
		indentificador = name;
		
		//Metodo para guardar en un tipo int el número de digitos que tiene el indentificador del horno.
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);

		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);
	}
	
	//Update is called once per frame
    public void Update()
	{
		// Each frame, Update handles the action and menu flags if the player is inside, then
		// advances slots 0, 1 and 2 wherever the player is, then serves any pending save request.
		// The local is a constant true used in comparisons.
		bool haEncontradoAlgunIdentificador = true;
	
		if(estaDentroColliderBanco){
			// Reasserted every frame while inside; this keeps OnTriggerStay of this and other
			// stations from reapplying the interact layout.
			General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunColiiderElementoConstruccionO = true;
			//Entramos en la parte de crafteo
			if(PulsarEnBotonAccion.haPulsadoEnBotonAccion == haEncontradoAlgunIdentificador && menuPausa.enPausa == false){
				// The furnace records its name so the shared menu and the progress code below know
				// which furnace is open. The action press is consumed so it opens the menu only
				// once.
				CraftHorno.nombreHornoActual = name;
				CraftHorno.estaDentroMenuHorno = true;
				primeraVezGuardar = true;
				CraftHorno.haPulsadoEnBotonCraft = true;
				PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;
				Jugabilidad.OcultarCuadroInformativo();
			}
		}
	
		// The flag was set just above in the same frame, so loading starts in the frame of the
		// press. The coroutine runs on this component, so it stops if this furnace's object is
		// disabled or destroyed.
		if(CraftHorno.haPulsadoEnBotonCraft == true && estaDentroColliderBanco == true){
			StartCoroutine(CraftHorno.CargarDatosBotonCraft());
			CraftHorno.haPulsadoEnBotonCraft = false;
		}
			
		if(CraftHorno.haPulsadoEnBotonCerrarCraft == true && estaDentroColliderBanco == true){
			// Closing undoes the opening. The close coroutine runs, the prompt comes back because
			// the player is still inside, and the menu and close flags are cleared.
			StartCoroutine(CraftHorno.CerrarMenuCraft());
    		Jugabilidad.MostrarCuadroInformativo("Horno");
			CraftHorno.estaDentroMenuHorno = false;
			CraftHorno.haPulsadoEnBotonCerrarCraft = false;
		}
		
		// Only the open menu of this furnace is drawn: the panel is shared by every station.
		bool menuDeEsteHorno = CraftHorno.estaDentroMenuHorno && CraftHorno.nombreHornoActual == name;
		//Enseñamos el tiempo del crafteo
		if(estaCrafteandoElemento[0] == haEncontradoAlgunIdentificador){
			// This copy is taken before CronometroCraft0 adds this frame's time, so it trails the
			// timer by one frame. The (int) cast below drops fractions: 3.7 seconds is passed as
			// 3.
			tiempoElementoCrafteando[0] = tiempoTranscurrido0;
			// The bar is only updated while this furnace's menu shows the tab this item belongs
			// to, because the UI arrays are indexed by position within that tab.
			if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[0])
				CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[0]].fillAmount = 
				CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[0], numeroElementoAFabricar[0]), 1, (int)tiempoElementoCrafteando[0]);
			// The slot ends when the returned time reaches the required time for its item name and
			// count. Because the timer returns 0 until then, a required time above 0 is never met
			// early. On completion the slot stops crafting, both timers go to 0, and "Coger" is
			// recorded so the finished state is saved with the slot.
			if(CronometroCraft0((float)General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[0], numeroElementoAFabricar[0])) >= General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[0], numeroElementoAFabricar[0])){
				//Como elemento ya está crafteado mostramos el tiempo a 0
				if(menuDeEsteHorno) CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[0]].fillAmount = 0;
				//Cuando acaba de crafterse el elemento ponemos el botón de craftear en coger.
				if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[0])
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandose[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
				//Decimos que ya no se está crafteando
				estaCrafteandoElemento[0] = false;
				//Ponemos el tiempo a 0.
				tiempoTranscurrido0 = 0;
				tiempoElementoCrafteando[0] = 0;
				nombreTexturaCogerElementoCreado[0] = "Coger";
			}
		}
		// Slot 1 repeats slot 0 with tiempoTranscurrido1 and CronometroCraft1, so any change to
		// the slot logic must be made in all three blocks.
		if(estaCrafteandoElemento[1] == haEncontradoAlgunIdentificador){
			tiempoElementoCrafteando[1] = tiempoTranscurrido1;
			if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[1])
				CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[1]].fillAmount = 
				CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[1], numeroElementoAFabricar[1]), 1, (int)tiempoElementoCrafteando[1]);
			if(CronometroCraft1((float)General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[1], numeroElementoAFabricar[1])) >= General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[1], numeroElementoAFabricar[1])){
				//Como elemento ya está crafteado mostramos el tiempo a 0
				if(menuDeEsteHorno) CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[1]].fillAmount = 0;
				//Cuando acaba de crafterse el elemento ponemos el botón de craftear en coger.
				if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[1])
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandose[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
				//Decimos que ya no se está crafteando
				estaCrafteandoElemento[1] = false;
				//Ponemos el tiempo a 0.
				tiempoTranscurrido1 = 0;
				tiempoElementoCrafteando[1] = 0;
				nombreTexturaCogerElementoCreado[1] = "Coger";
			}
		}
		// Slot 2 repeats slot 0 with tiempoTranscurrido2 and CronometroCraft2.
		if(estaCrafteandoElemento[2] == haEncontradoAlgunIdentificador){
			tiempoElementoCrafteando[2] = tiempoTranscurrido2;
			if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[2])
				CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[2]].fillAmount = 
				CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[2], numeroElementoAFabricar[2]), 1, (int)tiempoElementoCrafteando[2]);
			if(CronometroCraft2((float)General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[2], numeroElementoAFabricar[2])) >= General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteando[2], numeroElementoAFabricar[2])){
				//Como elemento ya está crafteado mostramos el tiempo a 0
				if(menuDeEsteHorno) CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandose[2]].fillAmount = 0;
				//Cuando acaba de crafterse el elemento ponemos el botón de craftear en coger.
				if(menuDeEsteHorno && CraftHorno.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[2])
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandose[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
				//Decimos que ya no se está crafteando
				estaCrafteandoElemento[2] = false;
				//Ponemos el tiempo a 0.
				tiempoTranscurrido2 = 0;
				tiempoElementoCrafteando[2] = 0;
				nombreTexturaCogerElementoCreado[2] = "Coger";
			}
		}
		
		// Runs once per save request. primeraVezGuardar blocks repeats until the save request
		// ends.
		bool inicio = true;

		//Guardar horno
		if(menuPausa.guardarPartida && primeraVezGuardar == inicio && PlayerPrefs.GetInt("HaGuardadoHorno" + name) == 0){
			// First save for this name: a missing "HaGuardadoHorno" key reads as 0. The three
			// slots are written first, then the transform and registration. The identifier list is
			// written last, after this furnace has been added to it.
			GuardarDatosHorno(name, 0);
			GuardarDatosHorno(name, 1);
			GuardarDatosHorno(name, 2);
			GuardarDatosElementos(name);
			General.GuardarIdentificadores();
			primeraVezGuardar = false;
		}
		else if(menuPausa.guardarPartida && primeraVezGuardar == inicio && PlayerPrefs.GetInt("HaGuardadoHorno" + name) == 1){
			// Later saves write the slots and the destroyed flag only; the transform is not
			// rewritten and no new identifier slot is used.
			GuardarDatosHorno(name, 0);
			GuardarDatosHorno(name, 1);
			GuardarDatosHorno(name, 2);
			//Guarda si el horno ha sido destruido.
			PlayerPrefs.SetInt("haDestruidoElemento" + name, haDestruidoElemento);
			primeraVezGuardar = false;
		}
		else if(!menuPausa.guardarPartida)
			primeraVezGuardar = true;
    }
}
