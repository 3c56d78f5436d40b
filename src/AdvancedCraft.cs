using UnityEngine;

//Script que se encarga de la gestion del crafteo:
//Los crafteos, mostrar menu etc.

using UnityEngine.UI;

/// <summary>
/// Workbench that shows its info box and action buttons while the player is inside its trigger,
/// opens the crafting menu, runs up to three timed crafts in slots 0 to 2, and saves its position
/// and crafting state to PlayerPrefs under keys built from its object name.
/// </summary>
public class AdvancedCraft : MonoBehaviour 
{
	public bool estaDentroColliderBanco;

	public int identificador;
	public int tamanoIdentificador;

	/// <summary>
	/// The slot arrays run in parallel, so index i in each array describes the same crafting slot.
	/// Update reads slots 0, 1 and 2 directly, so the array size must be at least 3.
	/// </summary>
	public string[] nombreElementoCrafteando;
	public float[] tiempoElementoCrafteando;
	public bool[] estaCrafteandoElemento;
	public string[] pestanaDelElementoCrafteandose;
	public int[] poscicionElementoCrafteandose;
	public string[] nombreTexturaCogerElementoCreado;
	/// <summary>
	/// This is stored per bench under one key that has no slot number, so every slot save writes
	/// the same value.
	/// </summary>
	public int contNumeroElementosCraftenado;
	
	/// <summary>
	/// Each slot has its own elapsed-time accumulator. A timer only moves forward while its
	/// CronometroCraft method is being called from Update.
	/// </summary>
	public float tiempoTranscurrido0;		
	public float tiempoTranscurrido1;		
	public float tiempoTranscurrido2;

	public float distanciaBancoDeTrabajoJugador;
	public Transform tranformBancoDeTrabajo;
	public float distanciaEntrarEnBancoDeTrabajo;

	/// <summary>
	/// Allows one save per bench for each save request. Update sets it to false after saving, and
	/// sets it back to true once the save request ends or the crafting menu is opened.
	/// </summary>
	public bool primeraVezGuardar = true;

	// Use this for initialization
	void Awake()
	{		
		// The arrays are allocated in Awake so they exist before Start and before the first
		// Update, which indexes them every frame.
		nombreElementoCrafteando = new string[Craft.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteando = new float[Craft.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElemento = new bool[Craft.numeroMaximoDeElementosDeCrafteoEstatica];	
		pestanaDelElementoCrafteandose = new string[Craft.numeroMaximoDeElementosDeCrafteoEstatica];		
		poscicionElementoCrafteandose = new int[Craft.numeroMaximoDeElementosDeCrafteoEstatica];		
		nombreTexturaCogerElementoCreado = new string[Craft.numeroMaximoDeElementosDeCrafteoEstatica];
		
		//Le pongo estas variables a esta posicion
		poscicionElementoCrafteandose[0] = 300;
		poscicionElementoCrafteandose[1] = 300;
		poscicionElementoCrafteandose[2] = 300;

		// Every slot starts as "Vacio Bolsa" and not crafting, so Update skips all three slots
		// until a craft is started.
		RellenarArrayElementoQueSePuedenCraftear();
	}

	/// <summary>
	/// Shows the workbench info box and turns button A into the interact button when the player's
	/// "Collider Elemento" enters. Nothing happens while another info box is open or either
	/// construction camera is active.
	/// </summary>
	void OnTriggerEnter(Collider collplayer)
	{
		//Esto para que no exista interferencia, la primera es por si el menu de opciones está abierto, y la segunda que esta dentro de la camara de constucción
		if(General.estaDentroAlgunElemento == false && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false)
		{
			//A partir de aqui esta puesto, lo que es los botones de acciones de debajo a la derecha, porque ahora le indico que estoy dentro de
			//un cuadro informativo de uno como este, con tal de que pasen cosas, solo se impide, a que si abres el craft se oculte.
			if(collplayer.gameObject.name == "Collider Elemento" && Craft.haPulsadoEnBotonCraft == false)
			{	
				Jugabilidad.MostrarCuadroInformativo("Banco de Trabajo");

				//El boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
				// SpriteState is a struct, so it has to be copied, changed and assigned back to
				// spriteState. Changing the copy alone would leave the button unchanged.
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;				
				
				// While the player is at the bench, only button A can be used.
				Jugabilidad.botonB.interactable = false;
				Jugabilidad.botonC.interactable = false;
		
				// Update reads this local flag every frame and keeps the global "inside an
				// element" flags set while it is true.
				estaDentroColliderBanco = true;
				Jugabilidad.haChocadoBancoTrabajo = true;
			}	
		}			
	}

	/// <summary>
	/// Hides the info box and restores the A, B and C buttons to match the currently equipped item.
	/// Nothing happens while a construction camera is open, so closing that camera does not bring
	/// the bench buttons back.
	/// </summary>
	void OnTriggerExit(Collider collplayer)
	{		 
		//Esto no importa, es solo por si entras en el cuadro informativo y no sales, y a parte abres la camara de construcción 
		//que no se reabran de nuevo los cuadros informativos cuando lo cierres.  
		if(collplayer.gameObject.name == "Collider Elemento" && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false)
		{
			Jugabilidad.OcultarCuadroInformativo();
			
			//Boton A
			//Si es un elemento de corte mostramos el boton como el de camara etc
			if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma" && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal" && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa")			
			{	
				// The destruction tool and the ranged weapons take their own A and C, as at the other stations.
				string nombreArma = sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name;
				bool esHerramientaOCazaADistancia = nombreArma == "Herramienta de Destruccion" || General.DimeSiEsElementoCazaADistancia(nombreArma);
				string botonA = nombreArma == "Herramienta de Destruccion" ? "Boton Destruccion" : esHerramientaOCazaADistancia ? "Boton Apuntar" : "Boton Camara";
				string botonC = nombreArma == "Herramienta de Destruccion" ? "Boton Colocar" : "Boton Golpe";
				//El boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre(botonA + " Sin Pulsar");
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre(botonA + " Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre(botonA + " Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;
				
				//El boton B
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				highlightedSprite = Jugabilidad.botonB.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonB.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				pressedSprite = Jugabilidad.botonB.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonB.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonB.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonB.spriteState = disabledSprite;	

				Jugabilidad.botonB.interactable = true;
				
				//El botoon C
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre(botonC + " Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre(botonC + " Sin Pulsar");
				highlightedSprite = Jugabilidad.botonC.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonC.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre(botonC + " Pulsado");
				pressedSprite = Jugabilidad.botonC.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonC.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonC.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonC.spriteState = disabledSprite;
				
				Jugabilidad.botonC.interactable = !esHerramientaOCazaADistancia;
			}
			//Pues para eso la camara de construe en literal, y la camara de colocar.
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO")
			{			
				//Boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;
				
				//El boton B depende de si tiene un boton de rotacion o no, pues sus correspondientes texturas
				if(General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == true)
				{
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
					highlightedSprite = Jugabilidad.botonB.spriteState;
					highlightedSprite.highlightedSprite = spriteHiglighted;
					Jugabilidad.botonB.spriteState = highlightedSprite;
					
					spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado");
					pressedSprite = Jugabilidad.botonB.spriteState;
					pressedSprite.pressedSprite = spritePressed;
					Jugabilidad.botonB.spriteState = pressedSprite;
					
					spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					disabledSprite = Jugabilidad.botonB.spriteState;
					disabledSprite.disabledSprite = spriteDisabled;
					Jugabilidad.botonB.spriteState = disabledSprite;	

					Jugabilidad.botonB.interactable = true;
				}
				//si no es esta en el lo pondra pues en el saltar como hasta ahora
				else if (General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == false)
				{
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					highlightedSprite = Jugabilidad.botonB.spriteState;
					highlightedSprite.highlightedSprite = spriteHiglighted;
					Jugabilidad.botonB.spriteState = highlightedSprite;
					
					spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					pressedSprite = Jugabilidad.botonB.spriteState;
					pressedSprite.pressedSprite = spritePressed;
					Jugabilidad.botonB.spriteState = pressedSprite;
					
					spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					disabledSprite = Jugabilidad.botonB.spriteState;
					disabledSprite.disabledSprite = spriteDisabled;
					Jugabilidad.botonB.spriteState = disabledSprite;	
					
					Jugabilidad.botonB.interactable = true;
				}
				
				//El boton C
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				highlightedSprite = Jugabilidad.botonC.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonC.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
				pressedSprite = Jugabilidad.botonC.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonC.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonC.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonC.spriteState = disabledSprite;
				
				// When a construction item is equipped, button C shows the place sprite but stays
				// disabled.
				Jugabilidad.botonC.interactable = false;
			}
			//Si es un objeto recolectable, coger obetos de los arboles o tocon, o los arbutos
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Recolectable")
			{
				//Boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;
				
				//El boton B
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				highlightedSprite = Jugabilidad.botonB.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonB.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				pressedSprite = Jugabilidad.botonB.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonB.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonB.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonB.spriteState = disabledSprite;	
				
				Jugabilidad.botonB.interactable = true;
				
				//El botoon C
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				highlightedSprite = Jugabilidad.botonC.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonC.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				pressedSprite = Jugabilidad.botonC.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonC.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonC.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonC.spriteState = disabledSprite;
				
				// For collectable and consumable items, button C stays disabled as well.
				Jugabilidad.botonC.interactable = false;
			}
			else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Consumible")
			{
				//Boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;
				
				//El boton B
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				highlightedSprite = Jugabilidad.botonB.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonB.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				pressedSprite = Jugabilidad.botonB.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonB.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonB.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonB.spriteState = disabledSprite;	
				
				Jugabilidad.botonB.interactable = true;
				
				//El botoon C
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				highlightedSprite = Jugabilidad.botonC.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonC.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				pressedSprite = Jugabilidad.botonC.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonC.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonC.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonC.spriteState = disabledSprite;
				
				Jugabilidad.botonC.interactable = false;
			}
			//Para todos los elementos como la bolsa, el arma principal y cosas así.
			else
			{	
				//Boton A
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState highlightedSprite = Jugabilidad.botonA.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonA.spriteState = highlightedSprite;
				
				Sprite spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				SpriteState pressedSprite = Jugabilidad.botonA.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonA.spriteState = pressedSprite;
				
				Sprite spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState disabledSprite = Jugabilidad.botonA.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonA.spriteState = disabledSprite;
				
				//El boton B
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				highlightedSprite = Jugabilidad.botonB.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonB.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				pressedSprite = Jugabilidad.botonB.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonB.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonB.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonB.spriteState = disabledSprite;	
				
				Jugabilidad.botonB.interactable = true;
				
				//El botoon C
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				spriteHiglighted = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				highlightedSprite = Jugabilidad.botonC.spriteState;
				highlightedSprite.highlightedSprite = spriteHiglighted;
				Jugabilidad.botonC.spriteState = highlightedSprite;
				
				spritePressed = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				pressedSprite = Jugabilidad.botonC.spriteState;
				pressedSprite.pressedSprite = spritePressed;
				Jugabilidad.botonC.spriteState = pressedSprite;
				
				spriteDisabled = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				disabledSprite = Jugabilidad.botonC.spriteState;
				disabledSprite.disabledSprite = spriteDisabled;
				Jugabilidad.botonC.spriteState = disabledSprite;
				
				//Pero si es la bolsa vacia desactivamos el botón de acción
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa")
					Jugabilidad.botonC.interactable = false;
				else
					Jugabilidad.botonC.interactable = true;
			}	
			
			// These global flags are cleared only on exit. Update sets them back to true on every
			// frame while estaDentroColliderBanco is true.
			Jugabilidad.haChocadoBancoTrabajo = false;
	   	  	General.estaDentroAlgunElemento = false;
	   	  	General.estaDentroAlgunColiiderElementoConstruccionO = false;
		   	estaDentroColliderBanco = false;
		}	
	}

	/// <summary>
	/// Gives the bench a name that includes its instance ID, so each bench placed in the scene
	/// writes to its own PlayerPrefs keys.
	/// </summary>
	public void Start()
	{							
		bool si = true;
		//Se le asigna por primera vez el identificador
		identificador = this.GetInstanceID();
		string identificadorString ="" + identificador;
		tamanoIdentificador = identificadorString.Length;
		
		tranformBancoDeTrabajo = gameObject.transform;		

        //Le cambia el nombre con el identificador, de lo contrario se quedaria con el mismo y no se haria bien el save, porque se superpondria y no habria listado.
		if(General.estaCreandoElemento == si)
        {
        	//Antes borramos el Clone del nombre
			this.name = this.name.Replace("(Clone)", string.Empty);
			//Una vez borrado se le añade el identificador.
			this.name = this.name  + identificador;
			
		}	
	}

	//Reseteamos todo y ahi sabemos que el nombre es vacio bolsa
	public void RellenarArrayElementoQueSePuedenCraftear()
	{		
		for(int i = 0; i < nombreElementoCrafteando.Length; i++)
		{
			nombreElementoCrafteando[i] = "Vacio Bolsa";	
			estaCrafteandoElemento[i] = false;
		}		
	}   

	/// <summary>
	/// Adds this frame's deltaTime to slot 0's elapsed time. It returns the total once that total
	/// reaches segundosEspera, and returns 0 before then. For example, with a 10 s wait and 9.98 s
	/// elapsed, a 0.04 s frame returns 10.02. A wait of 0 or less also returns 0, which the
	/// caller's &gt;= test treats as finished.
	/// </summary>
	public float CronometroCraft0(float segundosEspera)
	{				
		tiempoTranscurrido0 += Time.deltaTime;		
		if(tiempoTranscurrido0 >= segundosEspera)
		{
			float returnTiempoEspera;
			returnTiempoEspera = new float();
			returnTiempoEspera = tiempoTranscurrido0;		
			return returnTiempoEspera;
		}
		else
			return 0;
	}	

	/// <summary>
	/// Slot 1 version of CronometroCraft0. It uses tiempoTranscurrido1.
	/// </summary>
	public float CronometroCraft1(float segundosEspera)
	{				
		tiempoTranscurrido1 += Time.deltaTime;		
		if(tiempoTranscurrido1 >= segundosEspera)
		{
			float returnTiempoEspera;
			returnTiempoEspera = new float();
			returnTiempoEspera = tiempoTranscurrido1;		
			return returnTiempoEspera;
		}
		else
			return 0;
	}	

	/// <summary>
	/// Slot 2 version of CronometroCraft0. It uses tiempoTranscurrido2.
	/// </summary>
	public float CronometroCraft2(float segundosEspera)
	{				
		tiempoTranscurrido2 += Time.deltaTime;		
		if(tiempoTranscurrido2 >= segundosEspera)
		{
			float returnTiempoEspera;
			returnTiempoEspera = new float();
			returnTiempoEspera = tiempoTranscurrido2;		
			return returnTiempoEspera;
		}
		else
			return 0;	
	}	

	
	//Pues nada, guardar las variables que tengan que ver con el crafteo del banco de trabajo
	public void GuardarDatosAdvancedCraft(string nombreBancoTrabajo, int numeroElemento)
	{
		//Guardar el nombre del elemento crafteando
		PlayerPrefs.SetString("nombreElementoCrafteando" + nombreBancoTrabajo + numeroElemento, nombreElementoCrafteando[numeroElemento]);	
		//Guardar el tiempo del elemento crafteando
		PlayerPrefs.SetFloat("tiempoElementoCrafteando" + nombreBancoTrabajo + numeroElemento, tiempoElementoCrafteando[numeroElemento]);	
		//Guardar el estado del crafteo de ese elemento, osea si está en proceso de crafteo
		PlayerPrefs.SetString("estaCrafteandoElemento" + nombreBancoTrabajo + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElemento[numeroElemento]));	
		//Guardar la pestaña elemento en sí mismo creado
		PlayerPrefs.SetString("pestanaDelElementoCrafteandose" + nombreBancoTrabajo + numeroElemento, pestanaDelElementoCrafteandose[numeroElemento]);	
		//Guardar la posicion del elemento crafteando
		PlayerPrefs.SetInt("poscicionElementoCrafteandose" + nombreBancoTrabajo + numeroElemento, poscicionElementoCrafteandose[numeroElemento]);	
		//Guardar el nombre de la textura COGER para cuando ha crafteado, del elemento crafteando
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreado" + nombreBancoTrabajo + numeroElemento, nombreTexturaCogerElementoCreado[numeroElemento]);	
		//Guardar el numero de elementos a crafteando del banco de trabajo de todos los elementos crafteandos
		PlayerPrefs.SetInt("contNumeroElementosCraftenado" + nombreBancoTrabajo, contNumeroElementosCraftenado);

		//activar esto, para el tiempo y que no guarda 0.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreBancoTrabajo + numeroElemento, 1);
		//de aqui se hace revision
		PlayerPrefs.SetInt("HaGuardado" + nombreBancoTrabajo + numeroElemento,1);
	}

	//Borramos todas las variables de ese eleemento con el craft adelantado
	public void BorrarDatosElementosAdevancedCraft(string nombreBancoTrabajo, int numeroElemento)
	{
		//Guardar el nombre del elemento crafteando
		PlayerPrefs.SetString("nombreElementoCrafteando" + nombreBancoTrabajo + numeroElemento, nombreElementoCrafteando[numeroElemento]);	
		//Guardar el tiempo del elemento crafteando
		PlayerPrefs.SetFloat("tiempoElementoCrafteando" +  nombreBancoTrabajo + numeroElemento, 0);	
		//Guardar el estado del crafteo de ese elemento, osea si está en proceso de crafteo
		PlayerPrefs.SetString("estaCrafteandoElemento" +  nombreBancoTrabajo + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElemento[numeroElemento]));	
		//Guardar la pestaña elemento en sí mismo creado
		PlayerPrefs.SetString("pestanaDelElementoCrafteandose" +  nombreBancoTrabajo + numeroElemento, "");	
		//Guardar la posicion del elemento crafteando
		PlayerPrefs.SetInt("poscicionElementoCrafteandose" +  nombreBancoTrabajo + numeroElemento, 0);	
		//Guardar el nombre de la textura COGER para cuando ha crafteado, del elemento crafteando
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreado" +  nombreBancoTrabajo + numeroElemento, "");	
		//Guardar el numero de elementos a crafteando del banco de trabajo de todos los elementos crafteandos
		PlayerPrefs.SetInt("contNumeroElementosCraftenado" + nombreBancoTrabajo, contNumeroElementosCraftenado);
		//A false el haGuardado
		PlayerPrefs.SetInt("HaGuardado" + nombreBancoTrabajo + numeroElemento,0);
	}
	
	//Guardar datos de los elementos en la escena, deben que verse afectados por el savegame
	public void GuardarDatosElementos(string indentificador)
	{            			
		//Se guarda el identificador de la lista de identificadores 
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador; 
		//Las varibles para guardar los objetos
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);		
		// This flag is what Update checks to decide whether this bench still has to register
		// itself in the identifier list.
		PlayerPrefs.SetInt("HaGuardadoBancoTrabajo" + indentificador, 1);		
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);					
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);					
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);	
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);	
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);	
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);																												
		
		//Siempre cada vez que guardamos se suma el contador
		General.contadorIndentificadores++;
	}	

	//Guarda la posicion y rotacion usando el nombre del objeto como identificador
	public void GuardarDatosElementosConBoton(string indentificador)
	{   		
		indentificador = this.name;	
		//Las varibles para guardar los objetos		
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);					
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);					
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);					
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);	
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);	
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);																												
	}	
	
	//Esto se ejecuta todo el rato
	public void Update()
	{
		bool si = true;		       		   		
  		
  		//Cuando entra en el collider, en Update se controla si sigue dentro o sale
  		if(estaDentroColliderBanco == true)  
  		{	 
			General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunColiiderElementoConstruccionO = true;	
			
			//Si pulsas el botón de acción y no estas en pause (por el estado que sea) pues el banco de trabajo se desbloquea		
			if(PulsarEnBotonAccion.haPulsadoEnBotonAccion == si && menuPausa.enPausa == false)
			{					
				//Pues antes de desbloquear el nombre debe de ser este.
				Craft.nombreBancoTrabajoActual = this.name;

				// Opening the menu allows one more save of this bench.
				primeraVezGuardar = true;	

		       	//El Craft indicando que se ha pulsado y que estas dentro
				Craft.estaDentroMenuAdevancedCraft = true;
				Craft.haPulsadoEnBotonCraft = true;	
				PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;			    		    
			}
		}

		//Si se ha pulsado el boton de Craft apenas dura un cuadro en true.
		if(Craft.haPulsadoEnBotonCraft && estaDentroColliderBanco)
		{
			StartCoroutine(Craft.CargarDatosBotonCraft());
			Craft.haPulsadoEnBotonCraft = false;
		}	 

  		//En el user interfaz pues el método de CerrarAdvanceCraft mete a la Variable de Craft = true el bool.
  		if(Craft.haPulsadoEnBotonCerrarCraft && estaDentroColliderBanco)
  		{	
	       	//Cerrar el craft
	       	StartCoroutine(Craft.CerrarMenuCraft());    
			
	       	//Poner el cuadro informativo, siempre que se cierra el menu craft se le indica que estas dentro del collider, que estabamos antes
   			Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro("Banco de Trabajo",SeleccionDeIdiomas.indiceIdioma);
		   	Jugabilidad.fondoCuadroInformativo.SetActive(true);
			Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent<Animation>().Play("Desplegar Cuadro Informativo");
	       	
		   	Craft.estaDentroMenuAdevancedCraft = false;
			Craft.haPulsadoEnBotonCerrarCraft = false;
  		}  

		// Only the open menu of this bench is drawn: the panel is shared by every station.
		bool menuDeEsteBanco = Craft.estaDentroMenuAdevancedCraft && Craft.nombreBancoTrabajoActual == name;
		//Si se han creado elementos en los array de la pestañas por el primer crafteo
		if(estaCrafteandoElemento[0] == si)
		{					
			//Se guarda el tiempo
			tiempoElementoCrafteando[0] = tiempoTranscurrido0;						
			
			//A tener en cuenta en que el nombe del crafteado o no tiene porque ser el mismo siempre, por ejemplo
			//Si tu te crafteas la armadura de estilo cazador, guarda en e string posicion 2 el nombre y  no tiene porque tener nada en posicion0 y 1,
			//por esto hay que tener en cuenta que si nombreElementoCrafteando[0] esta vació y tu pulsas el boton te va a petar el script!!		
									
			//Movemos el sprite progress bar segun el tiempo
			if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[0])
				Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[0]].fillAmount = Craft.DameTiempoInterpolado (General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[0]),1, (int) tiempoElementoCrafteando[0]);

			//Esto es lo que llama a cuando termina el tiempo
			if(CronometroCraft0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[0]))
			{					
				// The finished bar is cleared using the slot's stored position even when another
				// tab of this bench's menu is shown.
				if(menuDeEsteBanco) Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[0]].fillAmount = 0;
									
				//Crea el sprite del boton coger.
				if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[0])
					Craft.arrayBotonCraftEstatica[poscicionElementoCrafteandose[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");		
				
				//Ya no se esta crafteando el elemento con acabar el tiempo
				estaCrafteandoElemento[0] =  false;	

				// The timer and the stored time are reset together, so the next craft in this slot
				// starts from zero. The slot is marked "Coger" so the item can be collected later.
				tiempoTranscurrido0 = 0;	
				tiempoElementoCrafteando[0] = 0;
				nombreTexturaCogerElementoCreado[0] = "Coger";		
			}			
		}
		
		// Slot 1 follows the same steps as slot 0, using its own timer.
		if(estaCrafteandoElemento[1] == si)
		{						
			tiempoElementoCrafteando[1] = tiempoTranscurrido1;												
			
			//Movemos el sprite progress bar segun el tiempo
			if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[1])
				Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[1]].fillAmount = Craft.DameTiempoInterpolado (General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[1]),1, (int) tiempoElementoCrafteando[1]);		

			if(CronometroCraft1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[1]))
			{			
				if(menuDeEsteBanco) Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[1]].fillAmount = 0;

				//Crea el sprite del boton coger.
				if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[1])
					Craft.arrayBotonCraftEstatica[poscicionElementoCrafteandose[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");		
				
				estaCrafteandoElemento[1] =  false;	
				tiempoTranscurrido1 = 0;	
				tiempoElementoCrafteando[1] = 0;
				nombreTexturaCogerElementoCreado[1] = "Coger";
			}	
		}
		
		// Slot 2 follows the same steps as slot 0, using its own timer.
		if(estaCrafteandoElemento[2] == si)
		{
			//Se guarda el tiempo
			tiempoElementoCrafteando[2] = tiempoTranscurrido2;						

			//Movemos el sprite progress bar segun el tiempo
			if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[2])
				Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[2]].fillAmount = Craft.DameTiempoInterpolado (General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[2]),1, (int) tiempoElementoCrafteando[2]);		

			if(CronometroCraft2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteando[2]))
			{					
				if(menuDeEsteBanco) Craft.arrayTiempoCraftEstatica[poscicionElementoCrafteandose[2]].fillAmount = 0;
									
				//Crea el sprite del boton coger.
				if(menuDeEsteBanco && Craft.pestanaSeleccionadaCraft == pestanaDelElementoCrafteandose[2])
					Craft.arrayBotonCraftEstatica[poscicionElementoCrafteandose[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");		
				
				estaCrafteandoElemento[2] =  false;	
				tiempoTranscurrido2 = 0;	
				tiempoElementoCrafteando[2] = 0;
				nombreTexturaCogerElementoCreado[2] = "Coger";
			}	
		}		

  		//Guardar los datos del banco de trabajo cuando se guarda la partida
		if(menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt("HaGuardadoBancoTrabajo" + this.name) == 0)
		{	
			GuardarDatosAdvancedCraft(this.name, 0);
			GuardarDatosAdvancedCraft(this.name, 1);
			GuardarDatosAdvancedCraft(this.name, 2);
			
			GuardarDatosElementos(this.name);			
			General.GuardarIdentificadores();
			
			// This stops the bench from saving again on every frame while menuPausa.guardarPartida
			// stays true.
			primeraVezGuardar = false;
		}
		else if (menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt("HaGuardadoBancoTrabajo" + this.name) == 1)
		{
			GuardarDatosAdvancedCraft(this.name, 0);
			GuardarDatosAdvancedCraft(this.name, 1);
			GuardarDatosAdvancedCraft(this.name, 2);
			primeraVezGuardar = false;
		}		
		else if (menuPausa.guardarPartida == false)
		{
			primeraVezGuardar = true;
		}
	}
}
