/*
 * Confirms or cancels deleting an item the player dragged out of the equipment or out of a chest.
 * Start copies the panel and text assigned in the editor into static fields and hides the panel.
 * Both buttons read the drag state that sincronizarEquipo keeps in static fields: the source
 * ("Equipo" or "Baul"), the item type and the slot index. Confirm clears that slot's data, and if
 * the deleted weapon was a selected ranged one, it also resets the player's buttons, camera flags
 * and animator. Cancel shows the slot's bar or counter again and puts back its old sprite.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MenuEliminarElemento : MonoBehaviour
{

	// ------------------------------------------------------------------------------------------

	public GameObject menuEliminarElementoArratrado;
	/// <summary>
	/// Set in the editor. Start copies it into the static textoEliminarElemento.
	/// </summary>
	public Text textoEliminarElementoArratrado;
	public bool estaEnMenuEliminarElementoArratrado = false;

	// ------------------------------------------------------------------------------------------

	static public GameObject menuEliminarElemento;
	/// <summary>
	/// Static copies of the editor fields, so code without a reference to this component can reach
	/// the panel. If more than one instance exists, the last Start to run decides which panel these
	/// point to.
	/// </summary>
	static public Text textoEliminarElemento;
	/// <summary>
	/// Both button handlers set this to false when the panel closes.
	/// </summary>
	static public bool estaEnMenuEliminarElemento = false;

	/// <summary>
	/// Compared by PulsaEnBotonConfirmar to decide whether the hand must be reset, and whether it
	/// is "Arco".
	/// </summary>
	static public string nombreElmentoSeleccionadoEliminar;

	// ------------------------------------------------------------------------------------------
	                           // Use this for initialization
	                           void Start()
	{
		// Start must run before any static use of the panel, or menuEliminarElemento is still
		// null.
		menuEliminarElemento = menuEliminarElementoArratrado;
		textoEliminarElemento = textoEliminarElementoArratrado;
		menuEliminarElemento.SetActive(false);
	}

	// ------------------------------------------------------------------------------------------

	public void PulsaEnBotonConfirmar()
	{
		// Any source other than "Equipo" or "Baul" changes no slot data, but the panel still
		// closes below.
		if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Equipo")
		{
			if(sincronizarEquipo.tipoElementoDrag == "Arma")
			{
				// A weapon slot keeps durability instead of a count. Zeroing it and setting the
				// bar's fillAmount (0 to 1 scale) to 0 clears both the value and its display.
				sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag] = 0;

				sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag]. fillAmount = 0;

				// The hand reset below runs only when a slot is selected and
				// General.DimeSiEsElementoCazaADistancia accepts the stored name. Any other weapon
				// only gets the renderizarArma call that follows.
				if(sincronizarEquipo.objetoSeleccionado && General.DimeSiEsElementoCazaADistancia(nombreElmentoSeleccionadoEliminar) == true)
				{
					print("que pasiquela aaaaaa");

					Jugabilidad.punteroDC.gameObject.SetActive(false);
					
					// Of the ranged weapons, only "Arco" has a separate equipped object that is
					// hidden here.
					if(nombreElmentoSeleccionadoEliminar == "Arco")
					{
						Jugabilidad.arcoEquipado.SetActive(false);
					}
					
					// ...............................................
					// Resetea Flecha:
					
					Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					
					// SpriteState is a struct, so the code changes a copy and assigns it back.
					// Assigning botonA.spriteState.highlightedSprite directly would not compile.
					SpriteState completo = Jugabilidad.botonA.spriteState;
					completo.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					Jugabilidad.botonA.spriteState = completo;
					
					// Each copy re-reads spriteState after the previous assignment, so the sprites
					// set before are kept.
					SpriteState completo1 = Jugabilidad.botonA.spriteState;
					completo1.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					Jugabilidad.botonA.spriteState = completo1;
					
					SpriteState completo2 = Jugabilidad.botonA.spriteState;
					completo2.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					Jugabilidad.botonA.spriteState = completo2;
					// ...............................................
					// Resetea Puñetazo:
					
					Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					
					SpriteState completo3 = Jugabilidad.botonB.spriteState;
					completo3.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					Jugabilidad.botonB.spriteState = completo3;
					
					SpriteState completo4 = Jugabilidad.botonB.spriteState;
					completo4.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					Jugabilidad.botonB.spriteState = completo4;
					
					SpriteState completo5 = Jugabilidad.botonB.spriteState;
					completo5.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					Jugabilidad.botonB.spriteState = completo5;
					
					// After the reset, botonB is left usable and botonC disabled.
					Jugabilidad.botonB.interactable = true;
					
					// ...............................................
					// Resetea Golpe:
					
					Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					
					SpriteState completo6 = Jugabilidad.botonC.spriteState;
					completo6.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					Jugabilidad.botonC.spriteState = completo6;
					
					SpriteState completo7 = Jugabilidad.botonC.spriteState;
					completo7.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					Jugabilidad.botonC.spriteState = completo7;
					
					SpriteState completo8 = Jugabilidad.botonC.spriteState;
					completo8.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					Jugabilidad.botonC.spriteState = completo8;
					
					Jugabilidad.botonC.interactable = false;
					
					// ...............................................
					
					Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
					
					// All four camera flags are cleared, whichever ranged weapon was removed.
					General.estaEnCamaraArco = false;
					General.estaEnCamaraBallesta = false;
					General.estaEnCamaraPaloCaza = false;
					General.estaEnCamaraCerbatana = false;
					
					// ...............................................
					
					Jugabilidad.animPersonaje.SetTrigger("salirElementoConFlecha");
					// The exit trigger is set and every weapon bool is set to false. The animator
					// then leaves the weapon pose, whichever weapon state it was in.
					Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
					Jugabilidad.animPersonaje.SetBool("enArco", false);
					Jugabilidad.animPersonaje.SetBool("enPaloCaza", false);
					Jugabilidad.animPersonaje.SetBool("enBallesta", false);
					Jugabilidad.animPersonaje.SetBool("enCerbatana", false);
				}

				// Only the weapon in hand, the selected slot's, leaves the hand.
				if(sincronizarEquipo.objetoSeleccionado)
					sincronizarEquipo.renderizarArma("Vacio Bolsa");
			}
			else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
			{
				// Stackable types share the count arrays. The count becomes 0 and the label shows
				// "0" (string.Empty + 0 gives "0").
				sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;

				sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].GetComponent<Text>().text = (string.Empty + 0);
			}
			else if(sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
			{
				// "ConstruccionO" slots hold a name, not a count. "Vacio" is the name written to
				// clear it.
				sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
			}
		}
		else if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Baul")
		{
			if(sincronizarEquipo.tipoElementoDrag == "Arma")
			{
				// The chest's arrays are cleared; a chest item is never in hand, so the hand stays.
				// The index used is still sincronizarEquipo.posicionArrayElementoDrag.
				Baules.vidaElementosBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				
				// Same clearing as the equipment branch, but on the chest's bar array.
				Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = 0;
			}
			else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
			{
				// The chest's count and its label are zeroed, the same way as the equipment's.
				Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				
				Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].GetComponent<Text>().text = (string.Empty + 0);
			}
			else if(sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
			{
				// Clears the chest storage name with the same "Vacio" value.
				Baules.nombreAlmacenBaules[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
			}
		}
		// ...............................................
		
		estaEnMenuEliminarElemento = false;
		// Runs for every source and type, so the panel always closes after Confirm.
		menuEliminarElemento.SetActive(false);
	}

	// ------------------------------------------------------------------------------------------

	public void PulsaEnBotonCancelar()
	{
		// Cancel shows the slot's durability bar or counter again and restores its sprite. The
		// slot's data is left as it was.
		if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Equipo")
		{
			if(sincronizarEquipo.tipoElementoDrag == "Arma")
			{
				sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
			{
				sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			
			// Runs for every item type, "ConstruccionO" included, which has no bar or counter to
			// show. It puts back the sprite saved in imagenAnteriorAEliminar.
			sincronizarEquipo.objetosEquipo[sincronizarEquipo.posicionArrayElementoDrag].sprite = sincronizarEquipo.imagenAnteriorAEliminar;
		}
		else if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Baul")
		{
			if(sincronizarEquipo.tipoElementoDrag == "Arma")
			{
				Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
			{
				Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			
			// Same restore on the chest slot at the same index.
			Baules.objetosBaules[sincronizarEquipo.posicionArrayElementoDrag].sprite = sincronizarEquipo.imagenAnteriorAEliminar;
		}
		
		// ...............................................
		
		estaEnMenuEliminarElemento = false;
		// Closes the panel just as Confirm does.
		menuEliminarElemento.SetActive(false);
	}

	// ------------------------------------------------------------------------------------------

	public void Update()
	{
	
	}

	// ------------------------------------------------------------------------------------------
}
