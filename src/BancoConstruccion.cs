/*
 * Drives one construction bench in the scene. It swaps the shared action buttons when the player's
 * "Collider Elemento" trigger enters or leaves, runs timed crafts for six categories in slots 0 to
 * 2 of each, and writes their state and the bench's transform to PlayerPrefs. Awake must come
 * first: it allocates every per-slot array, empties them and takes the instance ID that Start
 * appends to the object name, and that name then keys every save. Update links the parts: while
 * the player is inside it raises shared flags and turns an action press into CraftHorno opening
 * its menu. Each frame it also advances the timer of every active slot through its CronometroCraft
 * method and flips finished slots to "Coger". State is shared through static fields of General,
 * Jugabilidad, CraftHorno, menuPausa and PulsarEnBotonAccion rather than passed as arguments.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using Boo.Lang.Runtime;

// BancoConstruccion: Script que se le aplica a todos el prefabricado BancoConstruccion que existe en el juego, en este script manejamos los botones de accion segun el objeto equipado y su tipo, el crafteo del banco de construccion y su guardado.
[System.Serializable]
public class BancoConstruccion : MonoBehaviour {
		//informacion de banco de construccion
		public bool estaDentroColliderBanco;
		//identificador de cada banco de construccion
		public int identificador;
		//tamaño del identificador
		public int tamanoIdentificador;
		//variables de guardado de elementos crafteandose en el banco de contruccion de Construccion
		public string[] nombreElementoCrafteandoConstruccion;
		/// <summary>
		/// Elapsed seconds of each Construccion slot, as last copied from its tiempoTranscurridoA
		/// counter. Update refreshes it before the counter advances, so it trails by one frame, and
		/// sets it to 0 when the craft finishes. GuardarDatosBancoConstruccion stores this copy,
		/// not the counter.
		/// </summary>
		public float[] tiempoElementoCrafteandoConstruccion;
		/// <summary>
		/// True while a slot is counting. Update advances the matching counter and progress bar
		/// only when this is set, and clears it on completion.
		/// RellenarArrayElementoQueSePuedenCraftear sets every entry to false.
		/// </summary>
		public bool[] estaCrafteandoElementoConstruccion;
		/// <summary>
		/// Tab name of the slot's item. Progress fill and the "Coger" sprite are drawn only when it
		/// equals CraftHorno.pestanaSeleccionadaCraft, so a craft keeps counting unseen while
		/// another tab is open.
		/// </summary>
		public string[] pestanaDelElementoCrafteandoseConstruccion;
		/// <summary>
		/// Index into CraftHorno.arrayTiempoCraftHornoEstatica and arrayBotonCraftHornoEstatica for
		/// the slot's UI. Awake starts slots 0 to 2 at 300, and Update uses the value as an index
		/// as soon as the slot is marked as crafting.
		/// </summary>
		public int[] poscicionElementoCrafteandoseConstruccion;
		/// <summary>
		/// Name of the sprite for the slot's button. Update writes "Coger" here when a craft
		/// completes, and GuardarDatosBancoConstruccion stores it with the rest of the slot, so the
		/// finished state is kept after the menu closes.
		/// </summary>
		public string[] nombreTexturaCogerElementoCreadoConstruccion;
		public bool[] flechasDesactivadasConstruccion;
 	 	/// <summary>
 	 	/// Quantity of the item being made. Paired with the item name, it goes to
 	 	/// General.DameTiempoSegunNombreElementoSegunElementosAFabricar, whose result is both the
 	 	/// craft's total seconds and the threshold the counter must reach.
 	 	/// </summary>
 	 	public int[] numeroElementoAFabricarConstruccion;
 	 	//variables de guardado de elementos crafteandose en el banco de contruccion de Paredes
		public string[] nombreElementoCrafteandoParedes;
		/// <summary>
		/// The Paredes arrays mirror the Construccion ones slot for slot and are driven by the B
		/// counters. The same pattern repeats below for Columnas with C, Suelos with D, Tejados
		/// with E and OtrosElementos with F.
		/// </summary>
		public float[] tiempoElementoCrafteandoParedes;
		public bool[] estaCrafteandoElementoParedes;
		public string[] pestanaDelElementoCrafteandoseParedes;
		public int[] poscicionElementoCrafteandoseParedes;
		public string[] nombreTexturaCogerElementoCreadoParedes;
		public bool[] flechasDesactivadasParedes;
 	 	public int[] numeroElementoAFabricarParedes;
 	 	//variables de guardado de elementos crafteandose en el banco de contruccion de Columnas
		public string[] nombreElementoCrafteandoColumnas;
		/// <summary>
		/// Columnas slots, advanced through CronometroCraftC0 to C2 and saved under keys that
		/// contain "Columnas".
		/// </summary>
		public float[] tiempoElementoCrafteandoColumnas;
		public bool[] estaCrafteandoElementoColumnas;
		public string[] pestanaDelElementoCrafteandoseColumnas;
		public int[] poscicionElementoCrafteandoseColumnas;
		public string[] nombreTexturaCogerElementoCreadoColumnas;
		public bool[] flechasDesactivadasColumnas;
 	 	public int[] numeroElementoAFabricarColumnas;
 	 	//variables de guardado de elementos crafteandose en el banco de contruccion de Suelos
		public string[] nombreElementoCrafteandoSuelos;
		/// <summary>
		/// Suelos slots, advanced through CronometroCraftD0 to D2 and saved under keys that contain
		/// "Suelos".
		/// </summary>
		public float[] tiempoElementoCrafteandoSuelos;
		public bool[] estaCrafteandoElementoSuelos;
		public string[] pestanaDelElementoCrafteandoseSuelos;
		public int[] poscicionElementoCrafteandoseSuelos;
		public string[] nombreTexturaCogerElementoCreadoSuelos;
		public bool[] flechasDesactivadasSuelos;
 	 	public int[] numeroElementoAFabricarSuelos;
 	 	//variables de guardado de elementos crafteandose en el banco de contruccion de Tejados
		public string[] nombreElementoCrafteandoTejados;
		/// <summary>
		/// Tejados slots, advanced through CronometroCraftE0 to E2 and saved under keys that
		/// contain "Tejados".
		/// </summary>
		public float[] tiempoElementoCrafteandoTejados;
		public bool[] estaCrafteandoElementoTejados;
		public string[] pestanaDelElementoCrafteandoseTejados;
		public int[] poscicionElementoCrafteandoseTejados;
		public string[] nombreTexturaCogerElementoCreadoTejados;
		public bool[] flechasDesactivadasTejados;
 	 	public int[] numeroElementoAFabricarTejados;
 	 	//variables de guardado de elementos crafteandose en el banco de contruccion de Otros Elementos
		public string[] nombreElementoCrafteandoOtrosElementos;
		/// <summary>
		/// OtrosElementos slots, advanced through CronometroCraftF0 to F2 and saved under keys that
		/// contain "OtrosElementos".
		/// </summary>
		public float[] tiempoElementoCrafteandoOtrosElementos;
		public bool[] estaCrafteandoElementoOtrosElementos;
		public string[] pestanaDelElementoCrafteandoseOtrosElementos;
		public int[] poscicionElementoCrafteandoseOtrosElementos;
		public string[] nombreTexturaCogerElementoCreadoOtrosElementos;
		public bool[] flechasDesactivadasOtrosElementos;
 	 	public int[] numeroElementoAFabricarOtrosElementos;
 	 	//contador del numero de elementos crafteandoseque se encuentran en un momento dado
		public int contNumeroElementosCraftenado;
		//cronometros por el cual sincronizamos el timepo de elmento crafteado en el banco de construccion de Construccion
		public float tiempoTranscurridoA0;
		/// <summary>
		/// Counters for Construccion slots 1 and 2: the letter names the category and the digit the
		/// slot. Each one grows only through its own CronometroCraft method, and Update sets it
		/// back to 0 when its slot finishes. It is not written to PlayerPrefs directly.
		/// </summary>
		public float tiempoTranscurridoA1;
		public float tiempoTranscurridoA2;
		//cronometros por el cual sincronizamos el timepo de elmento crafteado en el banco de construccion de Paredes
		public float tiempoTranscurridoB0;
		/// <summary>
		/// Paredes slots 1 and 2, fed by CronometroCraftB1 and B2.
		/// </summary>
		public float tiempoTranscurridoB1;
		public float tiempoTranscurridoB2;
		//cronometros por el cual sincronizamos el timepo de elmento crafteado en el banco de construccion de Columnas
		public float tiempoTranscurridoC0;
		/// <summary>
		/// Columnas slots 1 and 2, fed by CronometroCraftC1 and C2.
		/// </summary>
		public float tiempoTranscurridoC1;
		public float tiempoTranscurridoC2;
		//cronometros por el cual sincronizamos el tiempo de elmento crafteado en el banco de construccion de Suelos
		public float tiempoTranscurridoD0;
		/// <summary>
		/// Suelos slots 1 and 2, fed by CronometroCraftD1 and D2.
		/// </summary>
		public float tiempoTranscurridoD1;
		public float tiempoTranscurridoD2;
		//cronometros por el cual sincronizamos el timepo de elmento crafteado en el banco de construccion de Tejados
		public float tiempoTranscurridoE0;
		/// <summary>
		/// Tejados slots 1 and 2, fed by CronometroCraftE1 and E2.
		/// </summary>
		public float tiempoTranscurridoE1;
		public float tiempoTranscurridoE2;
		//cronometros por el cual sincronizamos el timepo de elmento crafteado en el banco de construccion de Otros Elementos
		public float tiempoTranscurridoF0;
		/// <summary>
		/// OtrosElementos slots 1 and 2, fed by CronometroCraftF1 and F2.
		/// </summary>
		public float tiempoTranscurridoF1;
		public float tiempoTranscurridoF2;
		//distancia entre el banco de construccion y el jugador
		public float distanciaBancoDeConstruccionJugador;
		//posicion del transform del banco de construccion
		public Transform tranformBancoDeConstruccion;
		//distancia minima para entrar en el banco de constriccion
		public float distanciaEntrarEnBancoDeConstruccion;
		//true o false si es la primera vez que guardamos este banco de construccion
		public bool primeraVezGuardar=true;
		//true o false si se ha destruido el banco de construccion
		public int haDestruidoElemento;

	//indicamos si estamos o no dentro del radio del banco de conruccion
  public virtual void OnTriggerStay(Collider collplayer){
	// The set-up below runs only while no element is marked as entered and none of the
	// construction, destruction or ranged-weapon camera modes is active. Update raises
	// General.estaDentroAlgunElemento every frame while this bench holds estaDentroColliderBanco.
	// In practice, then, these buttons are written on the first stay calls after entry and skipped
	// afterwards.
	if (General.estaDentroAlgunElemento==false && General.estaEnCamaraConstruccionO==false && General.estaEnCamaraConstruccionC==false&& General.estaEnCamaraDestruccion==false&& General.estaEnCamaraArco==false&& General.estaEnCamaraPaloCaza==false&& General.estaEnCamaraBallesta==false&& General.estaEnCamaraCerbatana==false){
	// Only the collider object named exactly "Collider Elemento" counts; any other collider
	// staying in the trigger is ignored.
	if (collplayer.gameObject.name=="Collider Elemento"){
		//cargamos el tooltip de "Banco de Construccion" y cambiamos los botones de accion
		Jugabilidad.MostrarCuadroInformativo("Banco de Construccion");
		//cargamos la textura del botonA de interactuar
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
		// SpriteState is a struct, so each state sprite is set by reading a copy from the button,
		// changing one field and assigning the copy back. Changing the copy alone would leave the
		// button unchanged.
		Sprite textura=General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Sin Pulsar");
		SpriteState ss = Jugabilidad.botonA.spriteState;

		ss.highlightedSprite =textura;
		Jugabilidad.botonA.spriteState = ss;
		Sprite texturaB=General.DameTexturaObjetoMenusSegunNombre("Boton Interactuar Pulsado");
		// Reading spriteState again picks up the highlighted sprite just written, so the three
		// successive write-backs build on each other instead of overwriting one another.
		SpriteState ssB = Jugabilidad.botonA.spriteState;
		ssB.pressedSprite =texturaB;
		Jugabilidad.botonA.spriteState = ssB;
		// Every button mode in this class uses the same "Boton Desactivado" sprite as its disabled
		// state.
		Sprite	texturaC=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC = Jugabilidad.botonA.spriteState;
		ssC.disabledSprite =texturaC;
		Jugabilidad.botonA.spriteState = ssC;
		//boton B desactivado
 		Jugabilidad.botonB.interactable=false;
 		//boton C desactivado
 		Jugabilidad.botonC.interactable=false;
		// Marks this bench as the one the player is inside. Update reads it to open, load and
		// close the craft menu, and OnTriggerExit and DestruirBancoConstruccion clear it.
		estaDentroColliderBanco=true;
		// Shared flag read outside this class; it is cleared again on exit and in
		// DestruirBancoConstruccion.
		Jugabilidad.haChocadoBancoConstruccion=true;
	}
	}
	}	
	
  /// <summary>
  /// Restores the action buttons for the item sincronizarEquipo has selected when the player's
  /// collider leaves, then clears the entry flags. The choice goes by the item's sprite name.
  /// Weapons split into the destruction tool, ranged hunting items and the rest. Other items split
  /// by the type string from General.DimeQueTipoElementoEres into construction, collectable,
  /// consumable and a default.
  /// </summary>
  public virtual void OnTriggerExit(Collider collplayer){
	// Unlike the stay handler, this does not test General.estaDentroAlgunElemento, which Update
	// holds true while the player is inside; testing it would block every exit. If a camera mode
	// is active when the collider leaves, nothing here runs and the flags at the end stay set.
	if (collplayer.gameObject.name=="Collider Elemento"&& General.estaEnCamaraConstruccionO==false && General.estaEnCamaraConstruccionC==false&& General.estaEnCamaraDestruccion==false && General.estaEnCamaraArco==false&& General.estaEnCamaraPaloCaza==false&& General.estaEnCamaraBallesta==false&& General.estaEnCamaraCerbatana==false){
		//ocultamos el tooltip de banco de construccion
		
		Jugabilidad.OcultarCuadroInformativo();
		//cambiamos los botones segun el objeto equipado
		 	if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)=="Arma"&& sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name!="Arma Principal"&& sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name!="Vacio Bolsa"){
		 	 // Items typed "Arma" reach this point unless their name is "Arma Principal" or "Vacio
		 	 // Bolsa", which fall through to the type checks in the outer else. The destruction
		 	 // tool gets Destruccion on A, jump on B, and a place button on C that is left
		 	 // non-interactable.
		 	 if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name=="Herramienta de Destruccion"){
		 	Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
		Sprite textura=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
		SpriteState ss = Jugabilidad.botonA.spriteState;
		ss.highlightedSprite =textura;
		Jugabilidad.botonA.spriteState = ss;
		Sprite texturaB=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
		SpriteState ssB = Jugabilidad.botonA.spriteState;
		ssB.pressedSprite =texturaB;
		Jugabilidad.botonA.spriteState = ssB;
		Sprite	texturaC=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC = Jugabilidad.botonA.spriteState;
		ssC.disabledSprite =texturaC;
		Jugabilidad.botonA.spriteState = ssC;
 		//cambiamos el boton B a boton de saltar(normal)
 			Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		// B goes back to the jump button in every branch of this handler except construction items
		// that can rotate.
		Sprite textura2=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		SpriteState ss2 = Jugabilidad.botonB.spriteState;
		ss2.highlightedSprite =textura2;
		Jugabilidad.botonB.spriteState = ss2;
		Sprite texturaB2=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
		SpriteState ssB2 = Jugabilidad.botonB.spriteState;
		ssB2.pressedSprite =texturaB2;
		Jugabilidad.botonB.spriteState = ssB2;
		Sprite	texturaC2=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC2 = Jugabilidad.botonB.spriteState;
		ssC2.disabledSprite =texturaC2;
		Jugabilidad.botonB.spriteState = ssC2;
		// B is made interactable again because OnTriggerStay disabled it on entry.
		Jugabilidad.botonB.interactable=true;
 		//cambiamos el boton C a boton de colocar
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
		Sprite textura3=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
		SpriteState ss3 = Jugabilidad.botonC.spriteState;
		ss3.highlightedSprite =textura3;
		Jugabilidad.botonC.spriteState = ss3;
		Sprite texturaB3=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
		SpriteState ssB3 = Jugabilidad.botonC.spriteState;
		ssB3.pressedSprite =texturaB3;
		Jugabilidad.botonC.spriteState = ssB3;
		Sprite	texturaC3=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC3 = Jugabilidad.botonC.spriteState;
		ssC3.disabledSprite =texturaC3;
		Jugabilidad.botonC.spriteState = ssC3;
		// For the destruction tool, C keeps the place look but stays disabled.
		Jugabilidad.botonC.interactable=false;
		}else 
		 	 if (General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)==true){
			// Ranged hunting items, as General.DimeSiEsElementoCazaADistancia reports them, get
			// the aim button on A and a disabled hit button on C.
			Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
		Sprite textura10=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
		SpriteState ss10 = Jugabilidad.botonA.spriteState;
		ss10.highlightedSprite =textura10;
		Jugabilidad.botonA.spriteState = ss10;
		Sprite texturaB10=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
		SpriteState ssB10 = Jugabilidad.botonA.spriteState;
		ssB10.pressedSprite =texturaB10;
		Jugabilidad.botonA.spriteState = ssB10;
		Sprite	texturaC10=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC10 = Jugabilidad.botonA.spriteState;
		ssC10.disabledSprite =texturaC10;
		Jugabilidad.botonA.spriteState = ssC10;
 		//cambiamos el boton B a boton de saltar(normal)
 			Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		Sprite textura2C=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		SpriteState ss2C = Jugabilidad.botonB.spriteState;
		ss2C.highlightedSprite =textura2C;
		Jugabilidad.botonB.spriteState = ss2C;
		Sprite texturaB2C=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
		SpriteState ssB2C = Jugabilidad.botonB.spriteState;
		ssB2C.pressedSprite =texturaB2C;
		Jugabilidad.botonB.spriteState = ssB2C;
		Sprite	texturaC2C=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC2C = Jugabilidad.botonB.spriteState;
		ssC2C.disabledSprite =texturaC2C;
		Jugabilidad.botonB.spriteState = ssC2C;
		Jugabilidad.botonB.interactable=true;
 		//cambiamos el boton C a boton de golpe
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		Sprite textura3C=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		SpriteState ss3C = Jugabilidad.botonC.spriteState;
		ss3C.highlightedSprite =textura3C;
		Jugabilidad.botonC.spriteState = ss3C;
		Sprite texturaB3C=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
		SpriteState ssB3C = Jugabilidad.botonC.spriteState;
		ssB3C.pressedSprite =texturaB3C;
		Jugabilidad.botonC.spriteState = ssB3C;
		Sprite	texturaC3C=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC3C = Jugabilidad.botonC.spriteState;
		ssC3C.disabledSprite =texturaC3C;
		Jugabilidad.botonC.spriteState = ssC3C;
		Jugabilidad.botonC.interactable=false;
			}else{
		//cambiamos el boton A a boton de Camara para el resto de armas
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		// Any other weapon gets the camera button on A and a hit button on C.
		Sprite texturaV=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		SpriteState ssV = Jugabilidad.botonA.spriteState;
		ssV.highlightedSprite =texturaV;
		Jugabilidad.botonA.spriteState = ssV;
		Sprite texturaBV=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
		SpriteState ssBV = Jugabilidad.botonA.spriteState;
		ssBV.pressedSprite =texturaBV;
		Jugabilidad.botonA.spriteState = ssBV;
		Sprite	texturaCV=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssCV = Jugabilidad.botonA.spriteState;
		ssCV.disabledSprite =texturaCV;
		Jugabilidad.botonA.spriteState = ssCV;
 		//cambiamos el boton B a boton de saltar(normal)
 			Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		Sprite textura2V=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		SpriteState ss2V = Jugabilidad.botonB.spriteState;
		ss2V.highlightedSprite =textura2V;
		Jugabilidad.botonB.spriteState = ss2V;
		Sprite texturaB2V=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
		SpriteState ssB2V = Jugabilidad.botonB.spriteState;
		ssB2V.pressedSprite =texturaB2V;
		Jugabilidad.botonB.spriteState = ssB2V;
		Sprite	texturaC2V=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC2V = Jugabilidad.botonB.spriteState;
		ssC2V.disabledSprite =texturaC2V;
		Jugabilidad.botonB.spriteState = ssC2V;
		Jugabilidad.botonB.interactable=true;
 		//cambiamos el boton C a boton de golpe
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		Sprite textura3V=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		SpriteState ss3V = Jugabilidad.botonC.spriteState;
		ss3V.highlightedSprite =textura3V;
		Jugabilidad.botonC.spriteState = ss3V;
		Sprite texturaB3V=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
		SpriteState ssB3V = Jugabilidad.botonC.spriteState;
		ssB3V.pressedSprite =texturaB3V;
		Jugabilidad.botonC.spriteState = ssB3V;
		Sprite	texturaC3V=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC3V = Jugabilidad.botonC.spriteState;
		ssC3V.disabledSprite =texturaC3V;
		Jugabilidad.botonC.spriteState = ssC3V;
		// This is the only weapon case that leaves C interactable.
		Jugabilidad.botonC.interactable=true;
			}
		 	 	
		}else {
		// Items typed "ConstruccionC" or "ConstruccionO" get the construction button on A, rotate
		// or jump on B depending on the item, and a disabled place button on C.
		if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)=="ConstruccionC"|| General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)=="ConstruccionO"){
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
		Sprite texturaP=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
		SpriteState ssP = Jugabilidad.botonA.spriteState;
		ssP.highlightedSprite =texturaP;
		Jugabilidad.botonA.spriteState = ssP;
		Sprite texturaBP=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
		SpriteState ssBP = Jugabilidad.botonA.spriteState;
		ssBP.pressedSprite =texturaBP;
		Jugabilidad.botonA.spriteState = ssBP;
		Sprite	texturaCP=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssCP = Jugabilidad.botonA.spriteState;
		ssCP.disabledSprite =texturaCP;
		Jugabilidad.botonA.spriteState = ssCP;
		// General.DimeSiEresElementoConBotonRotacion decides B, and the else-if below tests the
		// opposite value, so one of the two B set-ups is applied.
		if (General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)==true){
		 	 Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
		Sprite textura6=General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Sin Pulsar");
		SpriteState ss6 = Jugabilidad.botonB.spriteState;
		ss6.highlightedSprite =textura6;
		Jugabilidad.botonB.spriteState = ss6;
		Sprite texturaB6=General.DameTexturaObjetoMenusSegunNombre("Boton Rotar Pulsado");
		SpriteState ssB6 = Jugabilidad.botonB.spriteState;
		ssB6.pressedSprite =texturaB6;
		Jugabilidad.botonB.spriteState = ssB6;
		Sprite	texturaC6=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC6 = Jugabilidad.botonB.spriteState;
		ssC6.disabledSprite =texturaC6;
		Jugabilidad.botonB.spriteState = ssC6;
		// B stays interactable whichever of the two looks it gets.
		Jugabilidad.botonB.interactable=true;
 		}else if (General.DimeSiEresElementoConBotonRotacion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)==false){
 			 //cambiamos el boton B a boton de saltar(normal)
 			Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		// Construction items without rotation fall back to jump on B.
		Sprite textura2P=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		SpriteState ss2P = Jugabilidad.botonB.spriteState;
		ss2P.highlightedSprite =textura2P;
		Jugabilidad.botonB.spriteState = ss2P;
		Sprite texturaB2P=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
		SpriteState ssB2P = Jugabilidad.botonB.spriteState;
		ssB2P.pressedSprite =texturaB2P;
		Jugabilidad.botonB.spriteState = ssB2P;
		Sprite	texturaC2P=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC2P = Jugabilidad.botonB.spriteState;
		ssC2P.disabledSprite =texturaC2P;
		Jugabilidad.botonB.spriteState = ssC2P;
		Jugabilidad.botonB.interactable=true;
 		}
 		 //cambiamos el boton C a boton de colocar
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
		Sprite textura3P=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
		SpriteState ss3P = Jugabilidad.botonC.spriteState;
		ss3P.highlightedSprite =textura3P;
		Jugabilidad.botonC.spriteState = ss3P;
		Sprite texturaB3P=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
		SpriteState ssB3P = Jugabilidad.botonC.spriteState;
		ssB3P.pressedSprite =texturaB3P;
		Jugabilidad.botonC.spriteState = ssB3P;
		Sprite	texturaC3P=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC3P = Jugabilidad.botonC.spriteState;
		ssC3P.disabledSprite =texturaC3P;
		Jugabilidad.botonC.spriteState = ssC3P;
		// C is left non-interactable for construction items.
		Jugabilidad.botonC.interactable=false;
		}else if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)=="Recolectable"){
		// Collectable items get camera on A, jump on B and a hit button on C that stays disabled.
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		Sprite texturaR=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		SpriteState ssR = Jugabilidad.botonA.spriteState;
		ssR.highlightedSprite =texturaR;
		Jugabilidad.botonA.spriteState = ssR;
		Sprite texturaBR=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
		SpriteState ssBR = Jugabilidad.botonA.spriteState;
		ssBR.pressedSprite =texturaBR;
		Jugabilidad.botonA.spriteState = ssBR;
		Sprite	texturaCR=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssCR = Jugabilidad.botonA.spriteState;
		ssCR.disabledSprite =texturaCR;
		Jugabilidad.botonA.spriteState = ssCR;
		 	 //cambiamos el boton B a boton de saltar(normal)
 				Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite texturaRC=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState ssRC = Jugabilidad.botonB.spriteState;
				ssRC.highlightedSprite =texturaRC;
				Jugabilidad.botonB.spriteState = ssRC;
				Sprite texturaRCP=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState ssRCP = Jugabilidad.botonB.spriteState;
				ssRCP.pressedSprite =texturaRCP;
				Jugabilidad.botonB.spriteState = ssRCP;
				Sprite	texturaCRC=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ssCRC = Jugabilidad.botonB.spriteState;
				ssCRC.disabledSprite =texturaCRC;
				Jugabilidad.botonB.spriteState = ssCRC;
				Jugabilidad.botonB.interactable=true;
 			//cambiamos el boton C a boton de Golpe
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		Sprite	textura4=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		SpriteState ss4 = Jugabilidad.botonC.spriteState;
		ss4.highlightedSprite =textura4;
		Jugabilidad.botonC.spriteState = ss4;
		Sprite texturaB4=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
		SpriteState ssB4 = Jugabilidad.botonC.spriteState;
		ssB4.pressedSprite =texturaB4;
		Jugabilidad.botonC.spriteState = ssB4;
		Sprite	texturaC4=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC4 = Jugabilidad.botonC.spriteState;
		ssC4.disabledSprite =texturaC4;
		Jugabilidad.botonC.spriteState = ssC4;
		Jugabilidad.botonC.interactable=false;
		}else if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)=="Consumible"){
		// Consumables get the eat button on A, jump on B and a disabled hit button on C.
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
		Sprite texturaO=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
		SpriteState ssO = Jugabilidad.botonA.spriteState;
		ssO.highlightedSprite =texturaO;
		Jugabilidad.botonA.spriteState = ssO;
		Sprite texturaBO=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
		SpriteState ssBO = Jugabilidad.botonA.spriteState;
		ssBO.pressedSprite =texturaBO;
		Jugabilidad.botonA.spriteState = ssBO;
		Sprite	texturaCO=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssCO = Jugabilidad.botonA.spriteState;
		ssCO.disabledSprite =texturaCO;
		Jugabilidad.botonA.spriteState = ssCO;
		//cambiamos el boton B a boton saltar, pues no tenemos el de abrir paquete de viveres
				Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				Sprite texturaOP=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState ssOP = Jugabilidad.botonB.spriteState;
				ssOP.highlightedSprite =texturaOP;
				Jugabilidad.botonB.spriteState = ssOP;
				Sprite texturaOPP=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				SpriteState ssOPP = Jugabilidad.botonB.spriteState;
				ssOPP.pressedSprite =texturaOPP;
				Jugabilidad.botonB.spriteState = ssOPP;
				Sprite	texturaCOP=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState ssCOP = Jugabilidad.botonB.spriteState;
				ssCOP.disabledSprite =texturaCOP;
				Jugabilidad.botonB.spriteState = ssCOP;
				Jugabilidad.botonB.interactable=true;
 		 //cambiamos el boton C a boton de golpe
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		Sprite texturaOB=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		SpriteState ssOB = Jugabilidad.botonC.spriteState;
		ssOB.highlightedSprite =texturaOB;
		Jugabilidad.botonC.spriteState = ssOB;
		Sprite texturaOBP=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
		SpriteState ssOBP = Jugabilidad.botonC.spriteState;
		ssOBP.pressedSprite =texturaOBP;
		Jugabilidad.botonC.spriteState = ssOBP;
		Sprite	texturaCOB=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssCOB = Jugabilidad.botonC.spriteState;
		ssCOB.disabledSprite =texturaCOB;
		Jugabilidad.botonC.spriteState = ssCOB;
		Jugabilidad.botonC.interactable=false;
		}else{
		//cambiamos el boton A a boton de Camara pues es el objeto estandar, el vacio 00
		Jugabilidad.botonA.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		// Any type not matched above gets camera on A and jump on B. C shows the hit button, and
		// the name check just below decides whether it is interactable.
		Sprite textura9=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
		SpriteState ss9 = Jugabilidad.botonA.spriteState;
		ss9.highlightedSprite =textura9;
		Jugabilidad.botonA.spriteState = ss9;
		Sprite texturaB9=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
		SpriteState ssB9 = Jugabilidad.botonA.spriteState;
		ssB9.pressedSprite =texturaB9;
		Jugabilidad.botonA.spriteState = ssB9;
		Sprite	texturaC9=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC9 = Jugabilidad.botonA.spriteState;
		ssC9.disabledSprite =texturaC9;
		Jugabilidad.botonA.spriteState = ssC9;
 		//cambiamos el boton B a boton de saltar
 			Jugabilidad.botonB.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		Sprite textura2S=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
		SpriteState ss2S = Jugabilidad.botonB.spriteState;
		ss2S.highlightedSprite =textura2S;
		Jugabilidad.botonB.spriteState = ss2S;
		Sprite texturaB2S=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
		SpriteState ssB2S = Jugabilidad.botonB.spriteState;
		ssB2S.pressedSprite =texturaB2S;
		Jugabilidad.botonB.spriteState = ssB2S;
		Sprite	texturaC2S=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC2S = Jugabilidad.botonB.spriteState;
		ssC2S.disabledSprite =texturaC2S;
		Jugabilidad.botonB.spriteState = ssC2S;
		Jugabilidad.botonB.interactable=true;
 		//cambiamos el boton C a boton de ataque
 			Jugabilidad.botonC.image.sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		Sprite textura4S=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
		SpriteState ss4S = Jugabilidad.botonC.spriteState;
		ss4S.highlightedSprite =textura4S;
		Jugabilidad.botonC.spriteState = ss4S;
		Sprite texturaB4S=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
		SpriteState ssB4S = Jugabilidad.botonC.spriteState;
		ssB4S.pressedSprite =texturaB4S;
		Jugabilidad.botonC.spriteState = ssB4S;
		Sprite	texturaC4S=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		SpriteState ssC4S = Jugabilidad.botonC.spriteState;
		ssC4S.disabledSprite =texturaC4S;
		Jugabilidad.botonC.spriteState = ssC4S;
		//el boton se DESACTIVA(INTERACTUABLE=FALSE) SI TENEMOS EL OBJETO 00 EQUIPADO EN EL BOTON C POR EJEMPLO
		if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name=="Vacio Bolsa")
 			{Jugabilidad.botonC.interactable=false;}
		else{Jugabilidad.botonC.interactable=true;}
 		}
		}
	// These resets run whichever button branch was taken. They leave the shared entry flags and
	// this bench's own flag false, so Update stops treating the player as inside.
	Jugabilidad.haChocadoBancoConstruccion=false;
			General.estaDentroAlgunElemento=false;
			General.estaDentroAlgunColiiderElementoConstruccionO=false;
		estaDentroColliderBanco=false;
	}
	  }
	
	// Use this for initialization
  public virtual void Start(){
		// Only benches spawned while General.estaCreandoElemento is true are renamed; other
		// instances keep their name. Start runs after Awake, so identificador is already set here.
		if (General.estaCreandoElemento==true){
		
		// Dropping "(Clone)" and appending the instance ID gives each spawned bench its own name.
		// For example, "Banco(Clone)" with ID -4182 becomes "Banco-4182". That name becomes
		// CraftHorno.nombreHornoActual and the suffix of every PlayerPrefs key this bench writes.
		this.name=this.name.Replace("(Clone)",string.Empty);
		this.name+=identificador;
		}
	
	
	}

  /// <summary>
  /// Prepares per-slot storage before any other callback. Every array gets
  /// CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica entries, the names and flags are emptied,
  /// and the instance ID is captured. Update indexes slots 0 to 2 of every array, so that maximum
  /// must be at least 3.
  /// </summary>
  public virtual void Awake(){
	nombreElementoCrafteandoConstruccion=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
	tiempoElementoCrafteandoConstruccion=new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
	estaCrafteandoElementoConstruccion=new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseConstruccion=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseConstruccion=new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarConstruccion=new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoConstruccion=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasConstruccion=new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		// Slots 0 to 2 of each position array start at 300. These writes throw
		// IndexOutOfRangeException if the maximum is below 3.
		poscicionElementoCrafteandoseConstruccion[0]=300;
		poscicionElementoCrafteandoseConstruccion[1]=300;
		poscicionElementoCrafteandoseConstruccion[2]=300;
		nombreElementoCrafteandoParedes=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
	tiempoElementoCrafteandoParedes=new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
	estaCrafteandoElementoParedes=new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseParedes=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseParedes=new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarParedes=new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoParedes=new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasParedes=new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseParedes[0]=300;
		poscicionElementoCrafteandoseParedes[1]=300;
		poscicionElementoCrafteandoseParedes[2]=300;
		nombreElementoCrafteandoColumnas = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteandoColumnas = new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElementoColumnas = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseColumnas = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseColumnas = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarColumnas = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoColumnas = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasColumnas = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseColumnas[0]=300;
		poscicionElementoCrafteandoseColumnas[1]=300;
		poscicionElementoCrafteandoseColumnas[2]=300;
		nombreElementoCrafteandoSuelos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteandoSuelos = new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElementoSuelos = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseSuelos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseSuelos = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarSuelos = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoSuelos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasSuelos = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseSuelos[0]=300;
		poscicionElementoCrafteandoseSuelos[1]=300;
		poscicionElementoCrafteandoseSuelos[2]=300;
		nombreElementoCrafteandoTejados = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteandoTejados = new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElementoTejados = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseTejados = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseTejados = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarTejados = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoTejados = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasTejados = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseTejados[0]=300;
		poscicionElementoCrafteandoseTejados[1]=300;
		poscicionElementoCrafteandoseTejados[2]=300;
		nombreElementoCrafteandoOtrosElementos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		tiempoElementoCrafteandoOtrosElementos = new float[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		estaCrafteandoElementoOtrosElementos = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		pestanaDelElementoCrafteandoseOtrosElementos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseOtrosElementos = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		numeroElementoAFabricarOtrosElementos = new int[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		nombreTexturaCogerElementoCreadoOtrosElementos = new string[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		flechasDesactivadasOtrosElementos = new bool[CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica];
		poscicionElementoCrafteandoseOtrosElementos[0]=300;
		poscicionElementoCrafteandoseOtrosElementos[1]=300;
		poscicionElementoCrafteandoseOtrosElementos[2]=300;
		// Must follow the allocations: it loops over the length of the Construccion name array and
		// writes the other name and flag arrays at the same indices.
		RellenarArrayElementoQueSePuedenCraftear();
		// GetInstanceID gives a per-object integer that may be negative; Start appends it to the
		// object name.
		identificador=this.GetInstanceID();
		string stringidentificador=string.Empty+identificador;
		// The length counts the digits plus any minus sign, so -4182 gives 5 and 31020 also gives
		// 5. GuardarDatosElementos and GuardarDatosElementosConBoton store it under "tamano" plus
		// the identifier.
		tamanoIdentificador=stringidentificador.Length;
		tranformBancoDeConstruccion= this.gameObject.transform;
	}
	//rellenamos los array o vaciamos que es lo mismo
 public virtual void RellenarArrayElementoQueSePuedenCraftear(){
		// All six name arrays and flag arrays have the length of the Construccion array, because
		// Awake creates them from the same maximum, so one index covers them all.
		for (int i=0; i<nombreElementoCrafteandoConstruccion.Length; i++){
					// Each name slot is reset to "Vacio Bolsa" and each crafting flag to false.
					// Times, tabs, positions and quantities keep their values.
					nombreElementoCrafteandoConstruccion[i]="Vacio Bolsa";
					nombreElementoCrafteandoParedes[i]="Vacio Bolsa";
					nombreElementoCrafteandoColumnas[i]="Vacio Bolsa";
					nombreElementoCrafteandoSuelos[i]="Vacio Bolsa";
					nombreElementoCrafteandoTejados[i]="Vacio Bolsa";
					nombreElementoCrafteandoOtrosElementos[i]="Vacio Bolsa";
					estaCrafteandoElementoConstruccion[i]=false;
					estaCrafteandoElementoParedes[i]=false;
					estaCrafteandoElementoColumnas[i]=false;
					estaCrafteandoElementoSuelos[i]=false;
					estaCrafteandoElementoTejados[i]=false;
					estaCrafteandoElementoOtrosElementos[i]=false;
				}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido para el banco de construccion de construccion.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftA0(float segundosEspera) {
		// Adds this frame's Time.deltaTime on each call, so it should be called once per frame and
		// only while the slot crafts. It never resets itself; Update does that on completion. With
		// a 12-second wait and 0.02-second frames, calls return 0 until the sum reaches 12 after
		// about 600 calls, then return the sum, for example 12.01.
		tiempoTranscurridoA0+=Time.deltaTime;
		 // A wait of 0 or less completes on the first call, because the accumulated time, never
		 // negative, is not below it.
		 if (tiempoTranscurridoA0<segundosEspera){return 0;}
		else{float tiempotemporal;
		// Returning the accumulated time rather than a flag lets the caller compare it with the
		// same wait. Once that wait is reached, every further call keeps returning a growing value
		// until the counter is reset.
		tiempotemporal=tiempoTranscurridoA0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de construccion
 public virtual float CronometroCraftA1(float segundosEspera) {
		// Same accumulate-and-compare logic as A0, on the slot 1 counter.
		tiempoTranscurridoA1+=Time.deltaTime;
		 if (tiempoTranscurridoA1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoA1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de construccion
 public virtual float CronometroCraftA2(float segundosEspera) {
		// Same logic on the slot 2 counter.
		tiempoTranscurridoA2+=Time.deltaTime;
		 if (tiempoTranscurridoA2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoA2;
		return tiempotemporal;
		}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido solo para banco de construccion de paredes.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftB0(float segundosEspera) {
		// Paredes slot 0 uses identical logic on tiempoTranscurridoB0, so a Paredes craft never
		// moves a Construccion counter.
		tiempoTranscurridoB0+=Time.deltaTime;
		 if (tiempoTranscurridoB0<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoB0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de paredes
 public virtual float CronometroCraftB1(float segundosEspera) {
		// Paredes slot 1, on tiempoTranscurridoB1.
		tiempoTranscurridoB1+=Time.deltaTime;
		 if (tiempoTranscurridoB1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoB1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de paredes
 public virtual float CronometroCraftB2(float segundosEspera) {
		// Paredes slot 2, on tiempoTranscurridoB2.
		tiempoTranscurridoB2+=Time.deltaTime;
		 if (tiempoTranscurridoB2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoB2;
		return tiempotemporal;
		}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido solo para banco de construccion de columnas.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftC0(float segundosEspera) {
		// Columnas slot 0, on tiempoTranscurridoC0.
		tiempoTranscurridoC0+=Time.deltaTime;
		 if (tiempoTranscurridoC0<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoC0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de columnas
 public virtual float CronometroCraftC1(float segundosEspera) {
		// Columnas slot 1, on tiempoTranscurridoC1.
		tiempoTranscurridoC1+=Time.deltaTime;
		 if (tiempoTranscurridoC1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoC1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de columnas
 public virtual float CronometroCraftC2(float segundosEspera) {
		// Columnas slot 2, on tiempoTranscurridoC2.
		tiempoTranscurridoC2+=Time.deltaTime;
		 if (tiempoTranscurridoC2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoC2;
		return tiempotemporal;
		}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido solo para banco de construccion de suelos.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftD0(float segundosEspera) {
		// Suelos slot 0, on tiempoTranscurridoD0.
		tiempoTranscurridoD0+=Time.deltaTime;
		 if (tiempoTranscurridoD0<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoD0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de suelos
 public virtual float CronometroCraftD1(float segundosEspera) {
		// Suelos slot 1, on tiempoTranscurridoD1.
		tiempoTranscurridoD1+=Time.deltaTime;
		 if (tiempoTranscurridoD1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoD1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de suelos
 public virtual float CronometroCraftD2(float segundosEspera) {
		// Suelos slot 2, on tiempoTranscurridoD2.
		tiempoTranscurridoD2+=Time.deltaTime;
		 if (tiempoTranscurridoD2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoD2;
		return tiempotemporal;
		}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido solo para banco de construccion de tejados.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftE0(float segundosEspera) {
		// Tejados slot 0, on tiempoTranscurridoE0.
		tiempoTranscurridoE0+=Time.deltaTime;
		 if (tiempoTranscurridoE0<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoE0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de tejados
 public virtual float CronometroCraftE1(float segundosEspera) {
		// Tejados slot 1, on tiempoTranscurridoE1.
		tiempoTranscurridoE1+=Time.deltaTime;
		 if (tiempoTranscurridoE1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoE1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de tejados
 public virtual float CronometroCraftE2(float segundosEspera) {
		// Tejados slot 2, on tiempoTranscurridoE2.
		tiempoTranscurridoE2+=Time.deltaTime;
		 if (tiempoTranscurridoE2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoE2;
		return tiempotemporal;
		}
		}
	//metodo 1 de la funcion que acumula el tiempo de crafteo y lo devuelve al alcanzar la espera (0 mientras tanto), valido solo para banco de construccion de otros elementos.
	//los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual float CronometroCraftF0(float segundosEspera) {
		// OtrosElementos slot 0, on tiempoTranscurridoF0.
		tiempoTranscurridoF0+=Time.deltaTime;
		 if (tiempoTranscurridoF0<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoF0;
		return tiempotemporal;
		}
		}
	//metodo 2 de la funcion de tipo sincronizado para banco de constriccion de otros elementos
 public virtual float CronometroCraftF1(float segundosEspera) {
		// OtrosElementos slot 1, on tiempoTranscurridoF1.
		tiempoTranscurridoF1+=Time.deltaTime;
		 if (tiempoTranscurridoF1<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoF1;
		return tiempotemporal;
		}
		}
 //metodo 3 de la funcion de tipo sincronizado para banco de constriccion de otros elementos
 public virtual float CronometroCraftF2(float segundosEspera) {
		// OtrosElementos slot 2, on tiempoTranscurridoF2.
		tiempoTranscurridoF2+=Time.deltaTime;
		 if (tiempoTranscurridoF2<segundosEspera){return 0;}
		else{float tiempotemporal;
		tiempotemporal=tiempoTranscurridoF2;
		return tiempotemporal;
		}
		}
 //funcion para guardar los datos de crafteo del banco de construccion
 //los numeros de cada metodo corresponden al numero del elemento dentro del array
 public virtual void GuardarDatosBancoConstruccion(string nombreBancoConstruccion, int numeroElemento){
		// Each key is the field name, then the bench name, then the slot index. For example, bench
		// "Banco-4182" and slot 1 give "nombreElementoCrafteandoConstruccionBanco-41821". One call
		// saves slot numeroElemento of all six categories, so the index must be valid for every
		// array.
		PlayerPrefs.SetString("nombreElementoCrafteandoConstruccion"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoConstruccion[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoConstruccion"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoConstruccion[numeroElemento]);
		// Booleans are stored as strings through gestionarPartida.ConvertirBooleanToString,
		// because PlayerPrefs only offers string, float and int setters.
		PlayerPrefs.SetString("estaCrafteandoElementoConstruccion"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoConstruccion[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseConstruccion"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseConstruccion[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseConstruccion"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseConstruccion[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarConstruccion"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarConstruccion[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoConstruccion"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoConstruccion[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasConstruccion"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasConstruccion[numeroElemento]));
		// Per-category, per-slot marker set to 1 once that slot's data has been written.
		PlayerPrefs.SetInt("HaGuardadoTiempoConstruccion"+nombreBancoConstruccion+numeroElemento,1);
		PlayerPrefs.SetString("nombreElementoCrafteandoParedes"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoParedes[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoParedes"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoParedes[numeroElemento]);
		PlayerPrefs.SetString("estaCrafteandoElementoParedes"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoParedes[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseParedes"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseParedes[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseParedes"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseParedes[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarParedes"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarParedes[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoParedes"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoParedes[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasParedes"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasParedes[numeroElemento]));
		PlayerPrefs.SetInt("HaGuardadoTiempoParedes"+nombreBancoConstruccion+numeroElemento,1);
		PlayerPrefs.SetString("nombreElementoCrafteandoColumnas"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoColumnas[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoColumnas"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoColumnas[numeroElemento]);
		PlayerPrefs.SetString("estaCrafteandoElementoColumnas"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoColumnas[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseColumnas"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseColumnas[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseColumnas"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseColumnas[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarColumnas"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarColumnas[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoColumnas"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoColumnas[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasColumnas"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasColumnas[numeroElemento]));
		PlayerPrefs.SetInt("HaGuardadoTiempoColumnas"+nombreBancoConstruccion+numeroElemento,1);
		PlayerPrefs.SetString("nombreElementoCrafteandoSuelos"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoSuelos[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoSuelos"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoSuelos[numeroElemento]);
		PlayerPrefs.SetString("estaCrafteandoElementoSuelos"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoSuelos[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseSuelos"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseSuelos[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseSuelos"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseSuelos[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarSuelos"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarSuelos[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoSuelos"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoSuelos[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasSuelos"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasSuelos[numeroElemento]));
		PlayerPrefs.SetInt("HaGuardadoTiempoSuelos"+nombreBancoConstruccion+numeroElemento,1);
		PlayerPrefs.SetString("nombreElementoCrafteandoTejados"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoTejados[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoTejados"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoTejados[numeroElemento]);
		PlayerPrefs.SetString("estaCrafteandoElementoTejados"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoTejados[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseTejados"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseTejados[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseTejados"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseTejados[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarTejados"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarTejados[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoTejados"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoTejados[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasTejados"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasTejados[numeroElemento]));
		PlayerPrefs.SetInt("HaGuardadoTiempoTejados"+nombreBancoConstruccion+numeroElemento,1);
		PlayerPrefs.SetString("nombreElementoCrafteandoOtrosElementos"+nombreBancoConstruccion+numeroElemento,nombreElementoCrafteandoOtrosElementos[numeroElemento]);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoOtrosElementos"+nombreBancoConstruccion+numeroElemento,tiempoElementoCrafteandoOtrosElementos[numeroElemento]);
		PlayerPrefs.SetString("estaCrafteandoElementoOtrosElementos"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoOtrosElementos[numeroElemento]));
		PlayerPrefs.SetString("pestanaDelElementoCrafteandoseOtrosElementos"+nombreBancoConstruccion+numeroElemento,pestanaDelElementoCrafteandoseOtrosElementos[numeroElemento]);
		PlayerPrefs.SetInt("poscicionElementoCrafteandoseOtrosElementos"+nombreBancoConstruccion+numeroElemento,poscicionElementoCrafteandoseOtrosElementos[numeroElemento]);
		PlayerPrefs.SetInt("numeroElementoAFabricarOtrosElementos"+nombreBancoConstruccion+numeroElemento,numeroElementoAFabricarOtrosElementos[numeroElemento]);
		PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoOtrosElementos"+nombreBancoConstruccion+numeroElemento,nombreTexturaCogerElementoCreadoOtrosElementos[numeroElemento]);
		PlayerPrefs.SetString("flechasDesactivadasOtrosElementos"+nombreBancoConstruccion+numeroElemento,gestionarPartida.ConvertirBooleanToString(flechasDesactivadasOtrosElementos[numeroElemento]));
		PlayerPrefs.SetInt("HaGuardadoTiempoOtrosElementos"+nombreBancoConstruccion+numeroElemento,1);
		// This key has no slot suffix, so each of the three calls from Update writes the same
		// counter value under it.
		PlayerPrefs.SetInt("contNumeroElementosCraftenado"+nombreBancoConstruccion,contNumeroElementosCraftenado);
		// General marker for this bench and slot, written last, after every category of the slot
		// has been stored.
		PlayerPrefs.SetInt("HaGuardado"+nombreBancoConstruccion+numeroElemento,1);
		}
 /// <summary>
 /// Knocked down in the demolition mode: no trigger exit comes for a removed bench, so its flags
 /// are cleared here.
 /// </summary>
 public virtual void DestruirBancoConstruccion(){
	Jugabilidad.haChocadoBancoConstruccion=false;
	General.estaDentroAlgunElemento=false;
	General.estaDentroAlgunColiiderElementoConstruccionO=false;
	estaDentroColliderBanco=false;
	General.RetirarElementoDestruido(gameObject);
 }
 //***GUARDAR VALORES PARA LA RESTAURACION*************
 public virtual void GuardarDatosElementos(string indentificador){
			// Records the identifier in the next free entry of General.arrayIndentificadores and
			// advances General.contadorIndentificadores at the end, so each call takes a new entry
			// and calling it twice records the bench twice. Update calls it only on this bench's
			// first save.
			General.arrayIndentificadores[General.contadorIndentificadores]=indentificador;
			PlayerPrefs.SetInt("tamano"+indentificador,tamanoIdentificador);
			// This marker sends later saves of this bench to Update's second branch, which does
			// not register it again.
			PlayerPrefs.SetInt("HaGuardadoBancoConstruccion"+indentificador,1);
			// Position and Euler rotation are stored as six floats keyed by the identifier.
			PlayerPrefs.SetFloat ("positionx" + indentificador, this.transform.position.x);
			PlayerPrefs.SetFloat ("positiony" + indentificador, this.transform.position.y);
					PlayerPrefs.SetFloat ("positionz" + indentificador, this.transform.position.z);
					PlayerPrefs.SetFloat ("rotationx" + indentificador, this.transform.eulerAngles.x);
					PlayerPrefs.SetFloat ("rotationy" + indentificador, this.transform.eulerAngles.y);
					PlayerPrefs.SetFloat ("rotationz" + indentificador, this.transform.eulerAngles.z);
					// Keyed by this.name rather than by the parameter; Update passes this.name, so
					// the two agree there.
					PlayerPrefs.SetInt ("haDestruidoElemento"+this.name,haDestruidoElemento);
					General.contadorIndentificadores++;

		}
 /// <summary>
 /// Rewrites only the size and transform keys of this bench, without registering it or setting the
 /// save marker. The argument is replaced by this.name on entry, so the keys follow the object's
 /// current name whatever is passed.
 /// </summary>
 public virtual void GuardarDatosElementosConBoton(string indentificador){
		indentificador=this.name;
			PlayerPrefs.SetInt("tamano"+indentificador,tamanoIdentificador);
			PlayerPrefs.SetFloat ("positionx" + indentificador, this.transform.position.x);
			PlayerPrefs.SetFloat ("positiony" + indentificador, this.transform.position.y);
					PlayerPrefs.SetFloat ("positionz" + indentificador, this.transform.position.z);
					PlayerPrefs.SetFloat ("rotationx" + indentificador, this.transform.eulerAngles.x);
					PlayerPrefs.SetFloat ("rotationy" + indentificador, this.transform.eulerAngles.y);
					PlayerPrefs.SetFloat ("rotationz" + indentificador, this.transform.eulerAngles.z);
					

		}
	// Update is called once per frame
  public virtual void Update(){
		//funcion para indicar si el jugador ha entrado o no en el banco de construccion
		if (estaDentroColliderBanco){
			// These shared flags are raised every frame while the player is inside; OnTriggerExit
			// and DestruirBancoConstruccion lower them.
			General.estaDentroAlgunElemento=true;
			General.estaDentroAlgunColiiderElementoConstruccionO=true;
			// An action press opens this bench's craft menu only while the game is not paused.
			if (PulsarEnBotonAccion.haPulsadoEnBotonAccion==true&&menuPausa.enPausa==false){
				// Tells CraftHorno which bench is open, by its renamed object name.
				CraftHorno.nombreHornoActual=this.name;
				
				
				
				// Opening the menu re-arms the save latch checked at the end of Update.
				primeraVezGuardar=true;
				//True si estamos dentro del menu del craft del banco de construccion
				CraftHorno.estaDentroMenuBancoConstruccion=true;
				//Cargamos los datos al pulsar del banco de construccion
				CraftHorno.haPulsadoEnBotonCraft=true;
				// The press is consumed so the menu does not reopen on the next frame.
				PulsarEnBotonAccion.haPulsadoEnBotonAccion=false;
				// The tooltip is hidden while the menu is open; closing the menu shows it again
				// below.
				Jugabilidad.OcultarCuadroInformativo();
			}
		}
		//cargamos el boton craft bancode construccion
		if (CraftHorno.haPulsadoEnBotonCraft&&estaDentroColliderBanco){
				// Runs on the same frame as the press, because haPulsadoEnBotonCraft was just set
				// above. Requiring estaDentroColliderBanco keeps other benches, which run this
				// same Update, from loading the menu as well.
				StartCoroutine(CraftHorno.CargarDatosBotonCraftBancoConstruccion());
				// Cleared right after the coroutine starts, so the load begins only once.
				CraftHorno.haPulsadoEnBotonCraft=false;
			}
			//cerramos el menu craft
					if (CraftHorno.haPulsadoEnBotonCerrarCraft && estaDentroColliderBanco){
				// Only the bench the player is in handles closing, and the tooltip comes back
				// because the player is still inside.
				StartCoroutine(CraftHorno.CerrarMenuCraft());
				Jugabilidad.MostrarCuadroInformativo("Banco de Construccion");
				CraftHorno.estaDentroMenuBancoConstruccion=false;
				CraftHorno.haPulsadoEnBotonCerrarCraft=false;
			}
		//empezamos la gestion temporal del craft del banco de construccion de construccion
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoConstruccion[0]==true){
				// Construccion slot 0: the elapsed time is copied before CronometroCraftA0 adds
				// this frame, so the stored and displayed value trails the counter by one frame.
				tiempoElementoCrafteandoConstruccion[0]=tiempoTranscurridoA0;
					// The bar is updated only when the slot's tab is the one on screen.
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[0]){
					// The fill comes from CraftHorno.DameTiempoInterpolado, given the total craft
					// time, 1 and the elapsed seconds truncated to int. For example, 7.8 seconds
					// passes 7, so this input changes only once per whole second.
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[0],numeroElementoAFabricarConstruccion[0]),1,(int)tiempoElementoCrafteandoConstruccion[0]);
					}
					
				
			// Advances the counter once and compares its return with the same total. With a
			// 12-second total, 11.99 accumulated returns 0 and fails; the next frame, at 12.01,
			// returns 12.01 and passes. The total is looked up twice, so it must not change
			// between the two calls.
			if (CronometroCraftA0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[0],numeroElementoAFabricarConstruccion[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[0],numeroElementoAFabricarConstruccion[0])){
					// The fill at the slot's position is set to zero whatever tab is shown.
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[0]].fillAmount=0;
					// The button shows the "Coger" sprite at once only if its tab is visible;
					// nombreTexturaCogerElementoCreado below keeps the same state.
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						// Stopping the slot and zeroing both the counter and its copy lets the
						// next craft in this slot start from 0.
						estaCrafteandoElementoConstruccion[0]=false;
						tiempoTranscurridoA0=0;
						tiempoElementoCrafteandoConstruccion[0]=0;
						nombreTexturaCogerElementoCreadoConstruccion[0]="Coger";
			}
		}
		// Slot 1 repeats the slot 0 steps with tiempoTranscurridoA1 and CronometroCraftA1; each
		// slot has its own counter, so crafts in different slots run independently.
		if (estaCrafteandoElementoConstruccion[1]){
				tiempoElementoCrafteandoConstruccion[1]=tiempoTranscurridoA1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[1],numeroElementoAFabricarConstruccion[1]),1,(int)tiempoElementoCrafteandoConstruccion[1]);
					}
					
			if (CronometroCraftA1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[1],numeroElementoAFabricarConstruccion[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[1],numeroElementoAFabricarConstruccion[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoConstruccion[1]=false;
						tiempoTranscurridoA1=0;
						tiempoElementoCrafteandoConstruccion[1]=0;
						nombreTexturaCogerElementoCreadoConstruccion[1]="Coger";
			}
		}
		// Slot 2, on tiempoTranscurridoA2 and CronometroCraftA2.
		if (estaCrafteandoElementoConstruccion[2]){
				tiempoElementoCrafteandoConstruccion[2]=tiempoTranscurridoA2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[2],numeroElementoAFabricarConstruccion[2]),1,(int)tiempoElementoCrafteandoConstruccion[2]);
					}
					
			if (CronometroCraftA2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[2],numeroElementoAFabricarConstruccion[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoConstruccion[2],numeroElementoAFabricarConstruccion[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseConstruccion[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseConstruccion[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoConstruccion[2]=false;
						tiempoTranscurridoA2=0;
						tiempoElementoCrafteandoConstruccion[2]=0;
						nombreTexturaCogerElementoCreadoConstruccion[2]="Coger";
			}
		}
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoParedes[0]==true){
				// Paredes slots follow the same steps with the B counters and the Paredes arrays.
				// The CraftHorno UI arrays serve every category, so the position and tab fields
				// decide which UI element each slot draws into.
				tiempoElementoCrafteandoParedes[0]=tiempoTranscurridoB0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[0]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[0],numeroElementoAFabricarParedes[0]),1,(int)tiempoElementoCrafteandoParedes[0]);
					}
					
				
			if (CronometroCraftB0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[0],numeroElementoAFabricarParedes[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[0],numeroElementoAFabricarParedes[0])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[0]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseParedes[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoParedes[0]=false;
						tiempoTranscurridoB0=0;
						tiempoElementoCrafteandoParedes[0]=0;
						nombreTexturaCogerElementoCreadoParedes[0]="Coger";
			}
		}
		// Paredes slot 1, on tiempoTranscurridoB1 and CronometroCraftB1.
		if (estaCrafteandoElementoParedes[1]){
				tiempoElementoCrafteandoParedes[1]=tiempoTranscurridoB1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[1],numeroElementoAFabricarParedes[1]),1,(int)tiempoElementoCrafteandoParedes[1]);
					}
					
			if (CronometroCraftB1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[1],numeroElementoAFabricarParedes[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[1],numeroElementoAFabricarParedes[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseParedes[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoParedes[1]=false;
						tiempoTranscurridoB1=0;
						tiempoElementoCrafteandoParedes[1]=0;
						nombreTexturaCogerElementoCreadoParedes[1]="Coger";
			}
		}
		// Paredes slot 2, on tiempoTranscurridoB2 and CronometroCraftB2.
		if (estaCrafteandoElementoParedes[2]){
				tiempoElementoCrafteandoParedes[2]=tiempoTranscurridoB2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[2],numeroElementoAFabricarParedes[2]),1,(int)tiempoElementoCrafteandoParedes[2]);
					}
					
			if (CronometroCraftB2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[2],numeroElementoAFabricarParedes[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoParedes[2],numeroElementoAFabricarParedes[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseParedes[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseParedes[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseParedes[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoParedes[2]=false;
						tiempoTranscurridoB2=0;
						tiempoElementoCrafteandoParedes[2]=0;
						nombreTexturaCogerElementoCreadoParedes[2]="Coger";
			}
		}
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoColumnas[0]==true){
				// Columnas slots follow the same steps with the C counters and the Columnas
				// arrays.
				tiempoElementoCrafteandoColumnas[0]=tiempoTranscurridoC0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[0]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[0],numeroElementoAFabricarColumnas[0]),1,(int)tiempoElementoCrafteandoColumnas[0]);
					}
					
				
			if (CronometroCraftC0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[0],numeroElementoAFabricarColumnas[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[0],numeroElementoAFabricarColumnas[0])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[0]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoColumnas[0]=false;
						tiempoTranscurridoC0=0;
						tiempoElementoCrafteandoColumnas[0]=0;
						nombreTexturaCogerElementoCreadoColumnas[0]="Coger";
			}
		}
		// Columnas slot 1, on tiempoTranscurridoC1 and CronometroCraftC1.
		if (estaCrafteandoElementoColumnas[1]){
				tiempoElementoCrafteandoColumnas[1]=tiempoTranscurridoC1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[1],numeroElementoAFabricarColumnas[1]),1,(int)tiempoElementoCrafteandoColumnas[1]);
					}
					
			if (CronometroCraftC1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[1],numeroElementoAFabricarColumnas[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[1],numeroElementoAFabricarColumnas[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoColumnas[1]=false;
						tiempoTranscurridoC1=0;
						tiempoElementoCrafteandoColumnas[1]=0;
						nombreTexturaCogerElementoCreadoColumnas[1]="Coger";
			}
		}
		// Columnas slot 2, on tiempoTranscurridoC2 and CronometroCraftC2.
		if (estaCrafteandoElementoColumnas[2]){
				tiempoElementoCrafteandoColumnas[2]=tiempoTranscurridoC2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[2],numeroElementoAFabricarColumnas[2]),1,(int)tiempoElementoCrafteandoColumnas[2]);
					}
					
			if (CronometroCraftC2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[2],numeroElementoAFabricarColumnas[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoColumnas[2],numeroElementoAFabricarColumnas[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseColumnas[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseColumnas[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoColumnas[2]=false;
						tiempoTranscurridoC2=0;
						tiempoElementoCrafteandoColumnas[2]=0;
						nombreTexturaCogerElementoCreadoColumnas[2]="Coger";
			}
		}
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoSuelos[0]==true){
				// Suelos slots follow the same steps with the D counters and the Suelos arrays.
				tiempoElementoCrafteandoSuelos[0]=tiempoTranscurridoD0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[0]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[0],numeroElementoAFabricarSuelos[0]),1,(int)tiempoElementoCrafteandoSuelos[0]);
					}
					
				
			if (CronometroCraftD0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[0],numeroElementoAFabricarSuelos[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[0],numeroElementoAFabricarSuelos[0])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[0]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoSuelos[0]=false;
						tiempoTranscurridoD0=0;
						tiempoElementoCrafteandoSuelos[0]=0;
						nombreTexturaCogerElementoCreadoSuelos[0]="Coger";
			}
		}
		// Suelos slot 1, on tiempoTranscurridoD1 and CronometroCraftD1.
		if (estaCrafteandoElementoSuelos[1]){
				tiempoElementoCrafteandoSuelos[1]=tiempoTranscurridoD1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[1],numeroElementoAFabricarSuelos[1]),1,(int)tiempoElementoCrafteandoSuelos[1]);
					}
					
			if (CronometroCraftD1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[1],numeroElementoAFabricarSuelos[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[1],numeroElementoAFabricarSuelos[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoSuelos[1]=false;
						tiempoTranscurridoD1=0;
						tiempoElementoCrafteandoSuelos[1]=0;
						nombreTexturaCogerElementoCreadoSuelos[1]="Coger";
			}
		}
		// Suelos slot 2, on tiempoTranscurridoD2 and CronometroCraftD2.
		if (estaCrafteandoElementoSuelos[2]){
				tiempoElementoCrafteandoSuelos[2]=tiempoTranscurridoD2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[2],numeroElementoAFabricarSuelos[2]),1,(int)tiempoElementoCrafteandoSuelos[2]);
					}
					
			if (CronometroCraftD2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[2],numeroElementoAFabricarSuelos[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoSuelos[2],numeroElementoAFabricarSuelos[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseSuelos[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseSuelos[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoSuelos[2]=false;
						tiempoTranscurridoD2=0;
						tiempoElementoCrafteandoSuelos[2]=0;
						nombreTexturaCogerElementoCreadoSuelos[2]="Coger";
			}
		}
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoTejados[0]==true){
				// Tejados slots follow the same steps with the E counters and the Tejados arrays.
				tiempoElementoCrafteandoTejados[0]=tiempoTranscurridoE0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[0]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[0],numeroElementoAFabricarTejados[0]),1,(int)tiempoElementoCrafteandoTejados[0]);
					}
					
				
			if (CronometroCraftE0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[0],numeroElementoAFabricarTejados[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[0],numeroElementoAFabricarTejados[0])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[0]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseTejados[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoTejados[0]=false;
						tiempoTranscurridoE0=0;
						tiempoElementoCrafteandoTejados[0]=0;
						nombreTexturaCogerElementoCreadoTejados[0]="Coger";
			}
		}
		// Tejados slot 1, on tiempoTranscurridoE1 and CronometroCraftE1.
		if (estaCrafteandoElementoTejados[1]){
				tiempoElementoCrafteandoTejados[1]=tiempoTranscurridoE1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[1],numeroElementoAFabricarTejados[1]),1,(int)tiempoElementoCrafteandoTejados[1]);
					}
					
			if (CronometroCraftE1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[1],numeroElementoAFabricarTejados[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[1],numeroElementoAFabricarTejados[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseTejados[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoTejados[1]=false;
						tiempoTranscurridoE1=0;
						tiempoElementoCrafteandoTejados[1]=0;
						nombreTexturaCogerElementoCreadoTejados[1]="Coger";
			}
		}
		// Tejados slot 2, on tiempoTranscurridoE2 and CronometroCraftE2.
		if (estaCrafteandoElementoTejados[2]){
				tiempoElementoCrafteandoTejados[2]=tiempoTranscurridoE2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[2],numeroElementoAFabricarTejados[2]),1,(int)tiempoElementoCrafteandoTejados[2]);
					}
					
			if (CronometroCraftE2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[2],numeroElementoAFabricarTejados[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoTejados[2],numeroElementoAFabricarTejados[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseTejados[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseTejados[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseTejados[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoTejados[2]=false;
						tiempoTranscurridoE2=0;
						tiempoElementoCrafteandoTejados[2]=0;
						nombreTexturaCogerElementoCreadoTejados[2]="Coger";
			}
		}
		//funcion de crafteo para el primer elmento
		if (estaCrafteandoElementoOtrosElementos[0]==true){
				// OtrosElementos slots follow the same steps with the F counters and the
				// OtrosElementos arrays.
				tiempoElementoCrafteandoOtrosElementos[0]=tiempoTranscurridoF0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[0]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[0]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[0],numeroElementoAFabricarOtrosElementos[0]),1,(int)tiempoElementoCrafteandoOtrosElementos[0]);
					}
					
				
			if (CronometroCraftF0(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[0],numeroElementoAFabricarOtrosElementos[0]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[0],numeroElementoAFabricarOtrosElementos[0])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[0]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[0]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[0]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoOtrosElementos[0]=false;
						tiempoTranscurridoF0=0;
						tiempoElementoCrafteandoOtrosElementos[0]=0;
						nombreTexturaCogerElementoCreadoOtrosElementos[0]="Coger";
			}
		}
		// OtrosElementos slot 1, on tiempoTranscurridoF1 and CronometroCraftF1.
		if (estaCrafteandoElementoOtrosElementos[1]){
				tiempoElementoCrafteandoOtrosElementos[1]=tiempoTranscurridoF1;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[1]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[1]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[1],numeroElementoAFabricarOtrosElementos[1]),1,(int)tiempoElementoCrafteandoOtrosElementos[1]);
					}
					
			if (CronometroCraftF1(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[1],numeroElementoAFabricarOtrosElementos[1]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[1],numeroElementoAFabricarOtrosElementos[1])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[1]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[1]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[1]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoOtrosElementos[1]=false;
						tiempoTranscurridoF1=0;
						tiempoElementoCrafteandoOtrosElementos[1]=0;
						nombreTexturaCogerElementoCreadoOtrosElementos[1]="Coger";
			}
		}
		// OtrosElementos slot 2, on tiempoTranscurridoF2 and CronometroCraftF2.
		if (estaCrafteandoElementoOtrosElementos[2]){
				tiempoElementoCrafteandoOtrosElementos[2]=tiempoTranscurridoF2;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[2]){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[2]].fillAmount=CraftHorno.DameTiempoInterpolado(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[2],numeroElementoAFabricarOtrosElementos[2]),1,(int)tiempoElementoCrafteandoOtrosElementos[2]);
					}
					
			if (CronometroCraftF2(General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[2],numeroElementoAFabricarOtrosElementos[2]))>=General.DameTiempoSegunNombreElementoSegunElementosAFabricar(nombreElementoCrafteandoOtrosElementos[2],numeroElementoAFabricarOtrosElementos[2])){
					CraftHorno.arrayTiempoCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[2]].fillAmount=0;
					if (CraftHorno.pestanaSeleccionadaCraft==pestanaDelElementoCrafteandoseOtrosElementos[2]){
					CraftHorno.arrayBotonCraftHornoEstatica[poscicionElementoCrafteandoseOtrosElementos[2]].sprite=General.DameTexturaObjetoMenusSegunNombre("Coger");
					}
				
						estaCrafteandoElementoOtrosElementos[2]=false;
						tiempoTranscurridoF2=0;
						tiempoElementoCrafteandoOtrosElementos[2]=0;
						nombreTexturaCogerElementoCreadoOtrosElementos[2]="Coger";
			}
		}
		//el boton hipotetico de guardar en los luegos, solo se guarda una vez!!
		if (menuPausa.guardarPartida==true&&primeraVezGuardar==true&&PlayerPrefs.GetInt("HaGuardadoBancoConstruccion"+this.name)==0){
					// Update handles slots 0 to 2, so exactly these three indices are saved.
					GuardarDatosBancoConstruccion(this.name,0);
					GuardarDatosBancoConstruccion(this.name,1);
					GuardarDatosBancoConstruccion(this.name,2);
					// Sets the HaGuardadoBancoConstruccion marker, so the next save request takes
					// the branch below.
					GuardarDatosElementos(this.name);
					// Runs after this bench's identifier has been added to
					// General.arrayIndentificadores.
					General.GuardarIdentificadores();
					primeraVezGuardar=false;
					}else if (menuPausa.guardarPartida==true&&primeraVezGuardar==true&&PlayerPrefs.GetInt("HaGuardadoBancoConstruccion"+this.name)==1){
					GuardarDatosBancoConstruccion(this.name,0);
					GuardarDatosBancoConstruccion(this.name,1);
					GuardarDatosBancoConstruccion(this.name,2);
					PlayerPrefs.SetInt ("haDestruidoElemento"+this.name,haDestruidoElemento);
					// Re-arms the latch while no save is requested, so the next request saves
					// again.
					primeraVezGuardar=false;
					}else if (menuPausa.guardarPartida==false) primeraVezGuardar=true;
					
  }
}
