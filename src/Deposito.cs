/*
 * Runs a placeable storage chest. When created, it sizes and fills its own slot arrays. While the
 * player's "Collider Elemento" stays in its trigger, it takes over the shared interact button.
 * When that collider leaves, it sets the three buttons back up for the equipped item. Update turns
 * a press of the action button into EntraEnMenuBaul, which fills the shared Baules panel from this
 * chest, and a press of the close button into SalirDelMenuBaul, which copies the panel back, saves
 * and releases it. All data goes to PlayerPrefs under keys built from the object's name, and the
 * HaGuardadoAlmacen key decides between a first full save that registers the name in General and
 * later saves that only rewrite position and contents.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class Deposito : MonoBehaviour
{
	/// <summary>
	/// Item name per slot, also used as a sprite name for General.DameTexturaObjetoSegunNombre;
	/// "Vacio Bolsa" marks an empty slot. arrayVida and arrayContador use the same index, and Start
	/// allocates all three with one length.
	/// </summary>
	public string[] arrayNombreTexturas;
	public int[] arrayVida;
	public int[] arrayContador;
	/// <summary>
	/// Instance ID from Awake. Start appends it to the object's name, so chests of the same type
	/// get different PlayerPrefs keys.
	/// </summary>
	public int identificador;
	/// <summary>
	/// Number of characters in identificador written in decimal, minus sign included. The code cuts
	/// this many characters off name to get the bare chest type back; ID -1234 gives 5.
	/// </summary>
	public int tamanoIdentificador;
	/// <summary>
	/// Bare chest type, set in OnTriggerStay. EntraEnMenuBaul reads it to size the panel and look
	/// up the panel title.
	/// </summary>
	public string nombreAlmacen;
	public float distanciaAlmacenJugador;
	public Transform tranformAlmacen;
	public float distanciaEntrarEnAlmacen;
	/// <summary>
	/// Written by both save methods under the "haDestruidoElemento" key; nothing in this class
	/// changes it.
	/// </summary>
	public int haDestruidoElemento;
	/// <summary>
	/// Slot count picked in Start from the chest type; it is 0 for any name DameTamanoBaul does not
	/// recognise.
	/// </summary>
	public int tamanoElemento;
	public static string tipoDeBaul;
	/// <summary>
	/// True while the player's collider is inside this chest's trigger. Update reads it to keep the
	/// shared flags set and to act on button presses.
	/// </summary>
	public bool estaDentroBaul;
	/// <summary>
	/// Panel size used by both EntraEnMenuBaul and SalirDelMenuBaul, so the copy back and the
	/// clearing walk the same slots that were filled.
	/// </summary>
	public int tamanoBaul;
	/// <summary>
	/// Allows one save per save request from the pause menu. Update clears it after saving, and it
	/// is set again each time the chest menu is opened.
	/// </summary>
	public bool primeraVezGuardar = true;

	/// <summary>
	/// Marks the first tamanoArray slots empty, with life and count 0. The three arrays must be at
	/// least that long; this holds when Start passes the length it has just allocated.
	/// </summary>
	public virtual void RellenarArraysElemento(int tamanoArray){
		for(int i = 0; i < tamanoArray; i ++){
			arrayNombreTexturas[i] = "Vacio Bolsa";
			arrayVida[i] = 0;
			arrayContador[i] = 0;
		}
	}

	/// <summary>
	/// Maps a bare chest type to its slot count and, as a side effect, shows the matching groups of
	/// panel slots. "Almacen Pequeño" gives 12 with groups 0 and 1 shown, and "Almacen Grande"
	/// gives 18 with groups 0 to 2 shown; group 3 is hidden in both cases. Any other string returns
	/// 0 and leaves the groups untouched, which means zero-length arrays in Start and an empty
	/// panel.
	/// </summary>
	public virtual int DameTamanoBaul(string tipoBaul){
		int tamano = 0;
		switch(tipoBaul){
		case "Almacen Pequeño":
			tamano = 12;
			Jugabilidad.gruposElementosBaules[0].SetActive(true);
			Jugabilidad.gruposElementosBaules[1].SetActive(true);
			Jugabilidad.gruposElementosBaules[2].SetActive(false);
			Jugabilidad.gruposElementosBaules[3].SetActive(false);
			break;
		case "Almacen Grande":
			tamano = 18;
			Jugabilidad.gruposElementosBaules[0].SetActive(true);
			Jugabilidad.gruposElementosBaules[1].SetActive(true);
			Jugabilidad.gruposElementosBaules[2].SetActive(true);
			Jugabilidad.gruposElementosBaules[3].SetActive(false);
			break;
		}
		return tamano;
	}

	/// <summary>
	/// Binds each panel slot i to its widgets by name ("Objeto Baul i", "Slot Baul i" and so on)
	/// and resets that slot's name, count and life in the panel. GameObject.Find skips inactive
	/// objects, so every widget must be active at this point or GetComponent is called on null. The
	/// count label and life bar are hidden afterwards, until VolcarDesdeElementoToPanelBaul shows
	/// the ones a slot needs.
	/// </summary>
	public virtual void RellenarArrayBaules(int tamanoBaul){
		for (int i = 0; i < tamanoBaul; i++) {
			Baules.objetosBaules [i] = GameObject.Find ("Objeto Baul " + i).GetComponent (typeof(Image)) as Image;
			Baules.nombreAlmacenBaules [i] = "Vacio";
			Baules.slotBaules [i] = GameObject.Find ("Slot Baul " + i).GetComponent (typeof(Image)) as Image;
			Baules.numeroObjetosRecolectablesBaules [i] = GameObject.Find ("Numero Baul Coleccionable " + i).GetComponent (typeof(Text)) as Text;
			Baules.vidaMenuArmasBaules [i] = GameObject.Find ("Vida Arma Baul " + i).GetComponent (typeof(Image)) as Image;
			Baules.numeroObjetosRecolectablesBaules [i].gameObject.SetActive (false);
			Baules.vidaMenuArmasBaules [i].gameObject.SetActive (false);
			Baules.contadoresObjetosRecolectablesBaules [i] = 0;
			Baules.vidaElementosBaules [i] = 0;
		}
	}

	/// <summary>
	/// Releases the panel after its contents have been copied back. Each slot is shown empty, its
	/// widget references are dropped and the panel's counts and life values are zeroed.
	/// </summary>
	public virtual void VaciarArrayBaules(int tamanoBaul){
		for (int i = 0; i < tamanoBaul; i ++) {
			// The sprite is reset while the reference is still held, because the next line drops
			// it.
			Baules.objetosBaules [i].sprite = General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
			Baules.objetosBaules [i] = null;
			Baules.slotBaules [i] = null;
			// Labels and bars are switched back on before their references are dropped.
			// GameObject.Find skips inactive objects, so without this RellenarArrayBaules could
			// not find them the next time the chest opens.
			Baules.numeroObjetosRecolectablesBaules [i].gameObject.SetActive (true);
			Baules.vidaMenuArmasBaules [i].gameObject.SetActive (true);
			Baules.numeroObjetosRecolectablesBaules [i] = null;
			Baules.vidaMenuArmasBaules [i] = null;
			Baules.contadoresObjetosRecolectablesBaules [i] = 0;
			Baules.vidaElementosBaules [i] = 0;
		}
	}

	/// <summary>
	/// Shows this chest's slots in the panel according to each item's type: weapons get a life bar,
	/// Recolectable, ConstruccionC and Consumible get a count label, and ConstruccionO gets only
	/// its sprite. The panel's own count and life arrays are filled as well, because
	/// VolcarDesdePanelBaulToElemento reads them back instead of this chest's arrays. A slot whose
	/// type matches none of these keeps what RellenarArrayBaules set.
	/// </summary>
	public virtual void VolcarDesdeElementoToPanelBaul(int tamanoArray){
		for (int i = 0; i < tamanoArray; i ++) {
			if (arrayNombreTexturas [i] != "Vacio Bolsa") {
				if (General.DimeQueTipoElementoEres (arrayNombreTexturas [i]) == "Arma") {
					Baules.objetosBaules [i].sprite = General.DameTexturaObjetoSegunNombre (arrayNombreTexturas [i]);
					Baules.vidaMenuArmasBaules [i].gameObject.SetActive (true);
					// The bar shows the stored durability as a fraction of the weapon's "Duracion".
					Baules.vidaMenuArmasBaules [i].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada (atributosArmas.DameAtributosArma (arrayNombreTexturas [i], "Duracion"), 1, arrayVida [i]);
					// Life is kept in the panel's array so it survives the copy back in
					// VolcarDesdePanelBaulToElemento.
					Baules.vidaElementosBaules [i] = arrayVida [i];
				} else if (General.DimeQueTipoElementoEres(arrayNombreTexturas [i]) == "Recolectable" ||  General.DimeQueTipoElementoEres(arrayNombreTexturas [i]) == "ConstruccionC" ||  General.DimeQueTipoElementoEres(arrayNombreTexturas [i]) == "Consumible") {
					Baules.objetosBaules [i].sprite = General.DameTexturaObjetoSegunNombre (arrayNombreTexturas [i]);
					Baules.numeroObjetosRecolectablesBaules [i].gameObject.SetActive (true);
					Baules.numeroObjetosRecolectablesBaules [i].text = "" + arrayContador [i];
					Baules.contadoresObjetosRecolectablesBaules [i] = arrayContador [i];
				} else if (General.DimeQueTipoElementoEres(arrayNombreTexturas [i]) == "ConstruccionO") {
					Baules.objetosBaules [i].sprite = General.DameTexturaObjetoSegunNombre (arrayNombreTexturas [i]);
					Baules.numeroObjetosRecolectablesBaules [i].gameObject.SetActive (false);
				}
			} else {
				Baules.objetosBaules [i].sprite = General.DameTexturaObjetoSegunNombre (arrayNombreTexturas [i]);
				Baules.contadoresObjetosRecolectablesBaules [i] = arrayContador [i];
				Baules.vidaElementosBaules [i] = arrayVida [i];
			}
		}
	}

	/// <summary>
	/// Copies the panel back into this chest after the player has used it. The item name comes from
	/// the slot sprite's name, so sprite names must match the names given to
	/// DameTexturaObjetoSegunNombre, and an image with no sprite throws here. tamanoArray must not
	/// exceed the length of this chest's own arrays.
	/// </summary>
	public virtual void VolcarDesdePanelBaulToElemento(int tamanoArray){
		for(int i = 0; i < tamanoArray; i ++){
			arrayNombreTexturas[i] = Baules.objetosBaules[i].sprite.name;
			arrayContador[i] = Baules.contadoresObjetosRecolectablesBaules[i];
			arrayVida[i] = Baules.vidaElementosBaules[i];
		}
	}

	/// <summary>
	/// Awake runs before Start, so identificador and its length are ready when Start appends the ID
	/// to the name. For example, ID 5120 gives the string "5120" and a length of 4.
	/// </summary>
	public virtual void Awake () {
		identificador = GetInstanceID ();
		string numero = "" + identificador;
		tamanoIdentificador = numero.Length;
		tranformAlmacen = gameObject.transform;
	}

	public virtual void Start () {
		bool cierto = true;
		// The object is set up only while General.estaCreandoElemento is true; otherwise its name
		// and arrays are left as they are.
		if(General.estaCreandoElemento == cierto){
			// Unity gives an instantiated copy a "(Clone)" suffix, so the suffix is removed before
			// the type lookup. For example, "Almacen Pequeño(Clone)" with ID -1234 becomes
			// "Almacen Pequeño-1234", with 12 slots.
			tamanoElemento = DameTamanoBaul(name.Replace("(Clone)", string.Empty));
			name = name.Replace("(Clone)", string.Empty);
			name += identificador;
			// The three slot arrays are created with one length, so every index is valid in all of
			// them.
			arrayNombreTexturas = new string[tamanoElemento];
			arrayVida = new int[tamanoElemento];
			arrayContador = new int[tamanoElemento];
			RellenarArraysElemento(tamanoElemento);
		}	
	}


	/// <summary>
	/// Takes over the interact button while the player's "Collider Elemento" is inside. It does
	/// nothing if another element has already done so or if an aiming, building or demolition
	/// camera is active. While estaDentroBaul holds, Update keeps General.estaDentroAlgunElemento
	/// set, which blocks this block in other chests and in later calls here.
	/// </summary>
	public virtual void OnTriggerStay (Collider collplayer) {
		if (General.estaDentroAlgunElemento == false && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false && General.estaEnCamaraDestruccion == false && General.estaEnCamaraArco == false &&
		    General.estaEnCamaraPaloCaza == false && General.estaEnCamaraBallesta == false && General.estaEnCamaraCerbatana == false && collplayer.gameObject.name == "Collider Elemento") {
			nombreAlmacen = name;
			// Removes the ID suffix: "Almacen Grande-1234" minus 5 characters gives "Almacen
			// Grande". That is the text key for the info box and the input for DameTamanoBaul.
			nombreAlmacen = nombreAlmacen.Substring(0, nombreAlmacen.Length - tamanoIdentificador); 
			Jugabilidad.MostrarCuadroInformativo (nombreAlmacen);
			Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Interactuar Sin Pulsar");
			Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Interactuar Sin Pulsar");
			// SpriteState is a struct, so it is copied out, changed and assigned back; changing
			// only the copy would not affect the button. The same read, change and write is
			// repeated for each of the three sprites.
			SpriteState spState = Jugabilidad.botonA.spriteState;
			spState.highlightedSprite = highSprite;
			Jugabilidad.botonA.spriteState = spState;
			Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Interactuar Pulsado");
			spState  = Jugabilidad.botonA.spriteState;
			spState.pressedSprite = pressedSprite;
			Jugabilidad.botonA.spriteState = spState;
			Sprite disableSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
			spState = Jugabilidad.botonA.spriteState;
			spState.disabledSprite = disableSprite;
			Jugabilidad.botonA.spriteState = spState;		
			// B and C are disabled, so only the interact button works while the player is inside.
			Jugabilidad.botonB.interactable = false;
			Jugabilidad.botonC.interactable = false;
			estaDentroBaul = true;
			Jugabilidad.haChocadoAlmacen = true;
		}
	}
	
	/// <summary>
	/// Sets the buttons back up for the equipped item when the player's collider leaves, unless an
	/// aiming, building or demolition camera is active. Unlike OnTriggerStay it does not check
	/// which chest took over the button, so the exit of any chest clears the shared flags at the
	/// end. The branch is chosen from the sprite name of the selected equipment slot.
	/// </summary>
	public virtual void OnTriggerExit (Collider collplayer) {
		bool cierto = true;
		if (collplayer.gameObject.name == "Collider Elemento" && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false &&
		    General.estaEnCamaraDestruccion == false && General.estaEnCamaraArco == false &&	General.estaEnCamaraPaloCaza == false && General.estaEnCamaraBallesta == false && General.estaEnCamaraCerbatana == false) {
			Jugabilidad.OcultarCuadroInformativo ();
			// Weapons other than "Arma Principal" and the empty slot. Those two skip this branch
			// and, unless their type matches a later one, end up in the final else.
			if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma" && 
			    sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal" && 
			    sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa") {
				// Demolition tool: A demolishes, B jumps, and C shows placing but stays disabled.
				if (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion") {
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Destruccion Sin Pulsar");
					Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Destruccion Sin Pulsar");
					SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Destruccion Pulsado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					Jugabilidad.botonB.interactable = true;
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");											
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					Jugabilidad.botonC.interactable = false;
				} else if (General.DimeSiEsElementoCazaADistancia (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == cierto) {
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Apuntar Sin Pulsar");
					Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Apuntar Sin Pulsar");
					SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Apuntar Pulsado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					Jugabilidad.botonB.interactable = true;
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");											
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					Jugabilidad.botonC.interactable = false;
				} else {
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
					Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
					SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonA.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonA.spriteState = spriteStateRef;
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					Jugabilidad.botonB.interactable = true;
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");											
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonC.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonC.spriteState = spriteStateRef;
					Jugabilidad.botonC.interactable = true;
				}
			} else if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC" ||
			    General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO") {
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
				Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
				SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Construccion Pulsado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				if (General.DimeSiEresElementoConBotonRotacion (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == cierto) {
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Rotar Sin Pulsar");											
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Rotar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Rotar Pulsado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					Jugabilidad.botonB.interactable = true;
				} else if (General.DimeSiEresElementoConBotonRotacion (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == false) {
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
					highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.highlightedSprite = highSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.pressedSprite = pressedSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
					spriteStateRef = Jugabilidad.botonB.spriteState;
					spriteStateRef.disabledSprite = disabledSprite;
					Jugabilidad.botonB.spriteState = spriteStateRef;
					Jugabilidad.botonB.interactable = true;
				}
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");											
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				Jugabilidad.botonC.interactable = false;
			} else if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "Recolectable") {
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
				Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
				SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				Jugabilidad.botonB.interactable = true;
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");											
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				Jugabilidad.botonC.interactable = false;
			} else if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "Consumible") {
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Comer Sin Pulsar");
				Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Comer Sin Pulsar");
				SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Comer Pulsado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				Jugabilidad.botonB.interactable = true;
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");											
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				Jugabilidad.botonC.interactable = false;
			} else {
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
				Sprite highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
				SpriteState spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Sprite disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonA.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonA.spriteState = spriteStateRef;
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");										
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");									
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonB.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonB.spriteState = spriteStateRef;
				Jugabilidad.botonB.interactable = true;
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");											
				highSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.highlightedSprite = highSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.pressedSprite = pressedSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
				spriteStateRef = Jugabilidad.botonC.spriteState;
				spriteStateRef.disabledSprite = disabledSprite;
				Jugabilidad.botonC.spriteState = spriteStateRef;
				if(sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa"){
					Jugabilidad.botonC.interactable = false;
				}else{
					Jugabilidad.botonC.interactable = true;
				}
			}
			// Clears the shared flags so OnTriggerStay of this chest or another can run again.
			// Update stops setting them once estaDentroBaul is false.
			Jugabilidad.haChocadoAlmacen = false;
			General.estaDentroAlgunElemento = false;
			General.estaDentroAlgunColiiderElementoConstruccionO = false;
			estaDentroBaul = false;
		}
	}

	/// <summary>
	/// Knocked down in the demolition mode. The contents are written under this chest's name, the
	/// keys that placing it again reads (PulsarEnBotonGolpe.CargarDatosAlmacen), and its first-save
	/// flag is cleared so the chest placed again registers itself anew. No trigger exit comes for a
	/// removed chest, so its flags are cleared here.
	/// </summary>
	public virtual void DestruirAlmacen () {
		PlayerPrefs.SetInt ("tamano" + name, tamanoIdentificador);
		GuardarDatosElementosConBoton (name);
		PlayerPrefs.SetInt ("HaGuardadoAlmacen" + name, 0);
		Jugabilidad.haChocadoAlmacen = false;
		General.estaDentroAlgunElemento = false;
		General.estaDentroAlgunColiiderElementoConstruccionO = false;
		estaDentroBaul = false;
		General.RetirarElementoDestruido (gameObject);
	}

	/// <summary>
	/// First full save of this chest. It adds the identifier to General.arrayIndentificadores at
	/// the current counter, sets its flag to 1, then writes the ID length, position, Euler rotation
	/// and every slot. Slot keys join the prefix, the identifier and the index, e.g.
	/// "arrayVidaAlmacen Pequeño-12343" for slot 3. The destroyed flag is keyed by name rather than
	/// by the argument; Update passes name, so both match. General.arrayIndentificadores must have
	/// room at contadorIndentificadores.
	/// </summary>
	public virtual void GuardarDatosElementos (string indentificador) { 
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
		PlayerPrefs.SetInt ("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetInt ("HaGuardadoAlmacen" + indentificador, 1);
		PlayerPrefs.SetFloat ("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat ("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat ("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat ("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat ("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat ("rotationz" + indentificador, transform.eulerAngles.z);
		PlayerPrefs.SetInt ("haDestruidoElemento" + name, haDestruidoElemento);
		PlayerPrefs.SetInt ("tamanoArray" + indentificador, arrayNombreTexturas.Length);
		for(int i = 0; i < arrayNombreTexturas.Length; i++){
			PlayerPrefs.SetString ("arrayNombreTexturas" + indentificador + i, arrayNombreTexturas [i]);
			PlayerPrefs.SetInt ("arrayVida" + indentificador + i, arrayVida [i]);
			PlayerPrefs.SetInt ("arrayContador" + indentificador + i, arrayContador [i]);
		}
		// The counter advances only after the write, so the next chest saved this way takes the
		// next index.
		General.contadorIndentificadores ++;
	}

	/// <summary>
	/// Saves the contents when the chest menu closes, but only while the chest's HaGuardadoAlmacen
	/// value is 0. PlayerPrefs.GetInt returns 0 for a missing key, so a chest that was never saved
	/// also passes. Once a full save has set the value to 1, closing writes nothing and the
	/// contents reach PlayerPrefs only through the save in Update. The loop runs over this chest's
	/// length but indexes the panel's name array, so both must come from the same chest type.
	/// </summary>
	public virtual void GuardarDatosAlmacen(string nombreIdentificativo){
		if (PlayerPrefs.GetInt ("HaGuardadoAlmacen" + name) == 0) {	
			PlayerPrefs.SetInt ("tamano" + nombreIdentificativo, tamanoIdentificador);
			PlayerPrefs.SetInt ("tamanoArray" + nombreIdentificativo, arrayNombreTexturas.Length);
			for(int i = 0; i < arrayNombreTexturas.Length; i++){
				PlayerPrefs.SetString ("nombreAlmacenBaules" + nombreIdentificativo + i, Baules.nombreAlmacenBaules[i]);
				PlayerPrefs.SetString ("arrayNombreTexturas" + nombreIdentificativo + i, arrayNombreTexturas [i]);
				PlayerPrefs.SetInt ("arrayVida" + nombreIdentificativo + i, arrayVida [i]);
				PlayerPrefs.SetInt ("arrayContador" + nombreIdentificativo + i, arrayContador [i]);
			}
		}
	}

	/// <summary>
	/// Rewrites position, rotation and contents without adding to General's identifier list and
	/// without touching HaGuardadoAlmacen or the ID length. It is used for chests that are already
	/// registered and by DestruirAlmacen.
	/// </summary>
	public virtual void GuardarDatosElementosConBoton(string indentificador){
		PlayerPrefs.SetInt ("haDestruidoElemento" + name, haDestruidoElemento);
		PlayerPrefs.SetFloat ("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat ("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat ("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat ("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat ("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat ("rotationz" + indentificador, transform.eulerAngles.z);
		PlayerPrefs.SetInt ("tamanoArray" + indentificador, arrayNombreTexturas.Length);
		for(int i = 0; i < arrayNombreTexturas.Length; i++){
			PlayerPrefs.SetString ("arrayNombreTexturas" + indentificador + i, arrayNombreTexturas [i]);
			PlayerPrefs.SetInt ("arrayVida" + indentificador + i, arrayVida [i]);
			PlayerPrefs.SetInt ("arrayContador" + indentificador + i, arrayContador [i]);
		}
	}

	/// <summary>
	/// Opens the chest panel. It marks the menu as open, puts this chest's name in
	/// Baules.identificadorBaul and starts the interface animations; after 0.7 seconds it sizes and
	/// fills the shared panel. nombreAlmacen must already hold the bare type, which OnTriggerStay
	/// sets.
	/// </summary>
	public virtual IEnumerator EntraEnMenuBaul(){
		Baules.estamosEnMenuBaules = true;
		Baules.identificadorBaul = name;
		Jugabilidad.OcultarCuadroInformativo ();
		Jugabilidad.canvasInterfazPersonaje.animation.Play ("Recoger Interfaz");
		((Animation)Jugabilidad.botonEliminarElemento.GetComponent (typeof(Animation))).Play ("Desplegar Boton Eliminar Elemento");
		EventosCortinasMenus.cortinaMenus.enabled = true;
		EventosCortinasMenus.cortinaMenus.animation.Play ("Abrir Cortina Menus");
		// If the equipment arrow flag is set, that flag and its timer are cleared instead of
		// playing the equipment-deploy animation.
		if (sincronizarEquipo.haPulsadoEnFlechaEquipo == true) {
			sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
			sincronizarEquipo.activarCronometro = false;
			sincronizarEquipo.timer2 = 0;
		} else {
			Jugabilidad.equipoPersonaje.animation.Play ("Desplegar Equipo");
		}
		// Panel setup waits for this delay, so the Baules arrays below are not rebuilt during the
		// first 0.7 seconds.
		yield return new WaitForSeconds (0.7f);	
		// DameTamanoBaul also switches on the slot groups for this size, before the widgets are
		// looked up.
		tamanoBaul = DameTamanoBaul(nombreAlmacen);
		Jugabilidad.nombreBaul.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro (nombreAlmacen, SeleccionDeIdiomas.indiceIdioma);
		Jugabilidad.panelBaules.SetActive(true);
		// New arrays of the panel size replace any earlier ones. RellenarArrayBaules must fill
		// them before VolcarDesdeElementoToPanelBaul can write into them.
		Baules.objetosBaules = new Image[tamanoBaul ];
		Baules.slotBaules = new Image[tamanoBaul];
		Baules.nombreAlmacenBaules = new string[tamanoBaul];
		Baules.vidaMenuArmasBaules = new Image[tamanoBaul];
		Baules.numeroObjetosRecolectablesBaules = new Text[tamanoBaul];
		Baules.contadoresObjetosRecolectablesBaules = new int[tamanoBaul];
		Baules.vidaElementosBaules = new int[tamanoBaul];

		// The lookups come after the panel and its groups have been switched on, because
		// GameObject.Find skips inactive objects.
		RellenarArrayBaules (tamanoBaul);
		VolcarDesdeElementoToPanelBaul (tamanoBaul);
	}

	/// <summary>
	/// Closes the panel. The animations start first; after 0.7 seconds the info box comes back and
	/// the slots are copied, saved and released. The panel is hidden before the copy, but the Image
	/// references are still held, so their sprites can still be read.
	/// </summary>
	public virtual IEnumerator SalirDelMenuBaul(){
		EventosCortinasMenus.cortinaMenus.animation.Play ("Cerrar Cortina Menus");
		Jugabilidad.equipoPersonaje.animation.Play ("Recoger Equipo");
		((Animation)Jugabilidad.botonEliminarElemento.GetComponent (typeof(Animation))).Play ("Recoger Boton Eliminar Elemento");
		Jugabilidad.canvasInterfazPersonaje.animation.Play ("Desplegar Interfaz");
		Jugabilidad.panelBaules.SetActive (false);
		yield return new WaitForSeconds (0.7f);
		EventosCortinasMenus.cortinaMenus.enabled = false;
		Baules.estamosEnMenuBaules = false;
		// The text key is name minus tamanoIdentificador characters, the same bare type
		// OnTriggerStay shows.
		Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro (name.Substring (0, name.Length - tamanoIdentificador), SeleccionDeIdiomas.indiceIdioma);
		Jugabilidad.fondoCuadroInformativo.SetActive (true);
		((Animation)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent (typeof(Animation))).Play ("Desplegar Cuadro Informativo");
		// The order matters: the panel is copied back before saving, and VaciarArrayBaules comes
		// last because it resets the sprites and drops the references the copy reads.
		VolcarDesdePanelBaulToElemento (tamanoBaul);
		GuardarDatosAlmacen (name);
		VaciarArrayBaules (tamanoBaul);
	}

	/// <summary>
	/// Each frame, while the player is inside, keeps the shared inside-an-element flags set and
	/// turns presses of the action and close buttons into the open and close coroutines. After that
	/// it performs at most one save per save request from the pause menu.
	/// </summary>
	public virtual void Update () {
		bool cierto = true;
		if(estaDentroBaul == true){
			// Set again each frame because OnTriggerExit of any chest clears them.
			General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunColiiderElementoConstruccionO = true;
			// Both presses are ignored while the game is paused. Each is cleared once acted on, so
			// one press starts its coroutine once.
			if (PulsarEnBotonAccion.haPulsadoEnBotonAccion == cierto && menuPausa.enPausa == false) {
				StartCoroutine(EntraEnMenuBaul());
				// Allows the next save request after this visit to write the chest again.
				primeraVezGuardar = true;
				PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;
			}
			if (BotonCerrarPanel.haPulsadoEnCerrarPanel == cierto && menuPausa.enPausa == false) {	
				StartCoroutine (SalirDelMenuBaul ());
				BotonCerrarPanel.haPulsadoEnCerrarPanel = false;
			}			
		}

		// A chest not yet saved gets the full save, which adds its name to General's list before
		// General.GuardarIdentificadores stores that list. A chest already registered only
		// rewrites its data. In both cases primeraVezGuardar blocks further saves until the menu
		// is opened again, even if guardarPartida stays true.
		if (menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt ("HaGuardadoAlmacen" + name) == 0) {
			GuardarDatosElementos(name);
			General.GuardarIdentificadores ();
			primeraVezGuardar = false;
		} else if (menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt ("HaGuardadoAlmacen" + name) == 1) {
			GuardarDatosElementosConBoton (name);
			primeraVezGuardar = false;
		}
	}
}
