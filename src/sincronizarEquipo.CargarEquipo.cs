/*
 * Rebuilds the equipment bar from the saved slot contents, then sets up the HUD and the three
 * action buttons for the selected slot. CargarElementosEquipo first goes through every saved slot
 * and sets its icon, weapon durability fill or stack count according to the item type. It then
 * reads the selected slot (armaSeleccionado) by the name of the sprite the loop just set, so the
 * loop must run first. Based on that name it clears or keeps the camera and construction flags in
 * General, shows the static duration bar or the counter, calls renderizarArma and reskins the
 * buttons through AsignarSpritesBoton.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Text;
using UnityEngine.UI;


public partial class sincronizarEquipo : MonoBehaviour
{
	public virtual void CargarElementosEquipo()
	{
		// Always true, so the ranged-weapon test further down simply checks for true.
		bool asv = true;
		int a = default(int);
		// The loop is bounded by elementosEquipoGuardados only. Every other per-slot array indexed
		// by a must be at least that long.
		for (a = 0; a < elementosEquipoGuardados.Length; a ++)
		{
			// The key is "nombreAlmacen" followed by the slot index, so slot 3 reads
			// "nombreAlmacen3".
			nombreAlmacen[a] = PlayerPrefs.GetString(RuntimeServices.op_Addition("nombreAlmacen", a));
			if (General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "Arma")
			{
				objetosEquipo[a].sprite = General.DameTexturaObjetoSegunNombre(elementosEquipoGuardados[a]);
				// The main weapon gets an icon but no durability bar.
				if (elementosEquipoGuardados[a] != "Arma Principal")
				{
					vidaMenuArmas[a].gameObject.SetActive(true);
					// fillAmount is the Image fill fraction. It is computed from the weapon's
					// "Duracion" attribute and the stored life for this slot.
					vidaMenuArmas[a].fillAmount = DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(elementosEquipoGuardados[a], "Duracion"), 1, vidaElementosEquipo[a]);
				}
			}
			else if (General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "Recolectable" || General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "ConstruccionC" || General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "Consumible")
			{
				objetosEquipo[a].sprite = General.DameTexturaObjetoSegunNombre(elementosEquipoGuardados[a]);
				numeroObjetosColectables[a].gameObject.SetActive(true);
				// Concatenating with the empty string turns the stored count into the displayed
				// text.
				numeroObjetosColectables[a].text = RuntimeServices.op_Addition(string.Empty, contadoresObjetosColectables[a]);
			}
			else if (General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "Vacio Bolsa" || General.DimeQueTipoElementoEres(elementosEquipoGuardados[a]) == "ConstruccionO")
			{
				// Empty-bag and O-construction slots show only their icon, with no bar or counter.
				objetosEquipo[a].sprite = General.DameTexturaObjetoSegunNombre(elementosEquipoGuardados[a]);
			}
		}
		// Marks the selected slot's frame. This runs after the loop has filled every icon.
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		// The selected item's type is taken from its sprite name. This assumes the sprite carries
		// the same name as the item.
		if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Arma" && objetosEquipo[armaSeleccionado].sprite.name != "Arma Principal" && objetosEquipo[armaSeleccionado].sprite.name != "Vacio Bolsa")
		{
			// Leaves any construction mode. It clears both camera flags, hides the preview and
			// slope collider, resets the preview material to green, and clears the collision and
			// slope flags.
			General.estaEnCamaraConstruccionO = false;
			General.estaEnCamaraConstruccionC = false;
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			Jugabilidad.elementoConstruccion.GetComponent<Renderer>().material = Jugabilidad.materialVerdeEstatico;
			General.chocaConOtroObjeto = false;
			General.estaEnPendiente = false;
			barraDuracionArmaEstatica.gameObject.SetActive(true);
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(false);
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);
			// With the destruction tool, A becomes destroy, and C shows the place sprites but is
			// disabled.
			if (objetosEquipo[armaSeleccionado].sprite.name == "Herramienta de Destruccion")
			{
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Destruccion Sin Pulsar", "Boton Destruccion Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Colocar Sin Pulsar", "Boton Colocar Pulsado");
				Jugabilidad.botonC.interactable = false;
			}
			else if (General.DimeSiEsElementoCazaADistancia(objetosEquipo[armaSeleccionado].sprite.name) == asv)
			{
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Apuntar Sin Pulsar", "Boton Apuntar Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				Jugabilidad.botonB.interactable = true;
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Golpe Sin Pulsar", "Boton Golpe Pulsado");
				Jugabilidad.botonC.interactable = false;
			}
			else
			{
				// Melee weapons leave the destruction camera, hide its pointer, and enable strike
				// on C.
				General.estaEnCamaraDestruccion = false;
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Camara Sin Pulsar", "Boton Camara Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				Jugabilidad.botonB.interactable = true;
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Golpe Sin Pulsar", "Boton Golpe Pulsado");
				Jugabilidad.botonC.interactable = true;
			}
		}
		else if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Recolectable" || General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "ConstruccionC" || General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Consumible" && objetosEquipo[armaSeleccionado].sprite.name != "Arma Principal" && objetosEquipo[armaSeleccionado].sprite.name != "Vacio Bolsa")
		{
			// Collectable, C-construction and consumable items show no held model; the empty-bag
			// model is rendered instead.
			renderizarArma("Vacio Bolsa");
			bool estabaEnCamaraConstruccion = General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC;
			General.estaEnCamaraConstruccionO = false;
			General.estaEnCamaraConstruccionC = false;
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			Jugabilidad.elementoConstruccion.GetComponent<Renderer>().material = Jugabilidad.materialVerdeEstatico;
			General.chocaConOtroObjeto = false;
			General.estaEnPendiente = false;
			// Stackable items swap the durability bar for the item counter.
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(true);
			numeroElementosEstatico.text = RuntimeServices.op_Addition(string.Empty, contadoresObjetosColectables[armaSeleccionado]);
			if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "ConstruccionC")
			{
				// The construction flags were already cleared above, so this only sets construct,
				// jump and a disabled place button.
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Construccion Sin Pulsar", "Boton Construccion Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Colocar Sin Pulsar", "Boton Colocar Pulsado");
				Jugabilidad.botonC.interactable = false;
			}
			else if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Recolectable")
			{
				// Uses the construction-camera flags as saved before they were cleared, so the
				// timer restarts only when actually leaving a construction camera. Reading the
				// cleared flags would make this never fire.
				if (estabaEnCamaraConstruccion)
				{
					timer2 = 0;
					activarCronometro = true;
				}
				General.estaEnCamaraConstruccionO = false;
				General.estaEnCamaraConstruccionC = false;
				General.estaEnCamaraDestruccion = false;
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Camara Sin Pulsar", "Boton Camara Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				Jugabilidad.botonB.interactable = true;
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Golpe Sin Pulsar", "Boton Golpe Pulsado");
				Jugabilidad.botonC.interactable = false;
			}
			else if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Consumible")
			{
				// Same rule as the Recolectable branch: test the camera flags as saved before
				// clearing them.
				if (estabaEnCamaraConstruccion)
				{
					timer2 = 0;
					activarCronometro = true;
				}
				General.estaEnCamaraConstruccionO = false;
				General.estaEnCamaraConstruccionC = false;
				General.estaEnCamaraDestruccion = false;
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				// Consumables turn A into eat and leave strike disabled.
				AsignarSpritesBoton(Jugabilidad.botonA, "Boton Comer Sin Pulsar", "Boton Comer Pulsado");
				AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
				Jugabilidad.botonB.interactable = true;
				AsignarSpritesBoton(Jugabilidad.botonC, "Boton Golpe Sin Pulsar", "Boton Golpe Pulsado");
				Jugabilidad.botonC.interactable = false;
			}
		}
		else if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "ConstruccionO")
		{
			// Unlike the other branches, this one leaves the construction and destruction flags
			// and the construction preview as they are. It only changes the HUD and buttons.
			renderizarArma("Vacio Bolsa");
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(false);
			AsignarSpritesBoton(Jugabilidad.botonA, "Boton Construccion Sin Pulsar", "Boton Construccion Pulsado");
			AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
			AsignarSpritesBoton(Jugabilidad.botonC, "Boton Colocar Sin Pulsar", "Boton Colocar Pulsado");
			Jugabilidad.botonC.interactable = false;
		}
		else if (objetosEquipo[armaSeleccionado].sprite.name == "Vacio Bolsa" || objetosEquipo[armaSeleccionado].sprite.name == "Arma Principal")
		{
			// The empty bag and the main weapon share one setup. It exits every camera mode, hides
			// the pointer and preview, and renders the slot's own model.
			General.estaEnCamaraConstruccionO = false;
			General.estaEnCamaraConstruccionC = false;
			General.estaEnCamaraDestruccion = false;
			Jugabilidad.punteroDC.gameObject.SetActive(false);
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			Jugabilidad.elementoConstruccion.GetComponent<Renderer>().material = Jugabilidad.materialVerdeEstatico;
			General.chocaConOtroObjeto = false;
			General.estaEnPendiente = false;
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(false);
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);
			AsignarSpritesBoton(Jugabilidad.botonA, "Boton Camara Sin Pulsar", "Boton Camara Pulsado");
			AsignarSpritesBoton(Jugabilidad.botonB, "Boton Saltar Sin Pulsar", "Boton Saltar Pulsado");
			Jugabilidad.botonB.interactable = true;
			AsignarSpritesBoton(Jugabilidad.botonC, "Boton Golpe Sin Pulsar", "Boton Golpe Pulsado");
			// Strike is enabled only when the main weapon is held, not with an empty bag.
			if (objetosEquipo[armaSeleccionado].sprite.name == "Vacio Bolsa")
			{
				Jugabilidad.botonC.interactable = false;
			}
			else
			{
				Jugabilidad.botonC.interactable = true;
			}
		}
	}

	/// <summary>
	/// Skins a button with its released sprite, also used for highlight, its pressed sprite, and
	/// the shared "Boton Desactivado" sprite for the disabled state.
	/// </summary>
	private void AsignarSpritesBoton(Selectable boton, string nombreSinPulsar, string nombrePulsado)
	{
		boton.image.sprite = General.DameTexturaObjetoMenusSegunNombre(nombreSinPulsar);
		// SpriteState is a struct, so each change is made on a copy and written back through
		// spriteState. Otherwise the button would not see the change.
		SpriteState estado = boton.spriteState;
		estado.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre(nombreSinPulsar);
		boton.spriteState = estado;
		// Re-reading after each write keeps the earlier assignments while the next field is set.
		estado = boton.spriteState;
		estado.pressedSprite = General.DameTexturaObjetoMenusSegunNombre(nombrePulsado);
		boton.spriteState = estado;
		estado = boton.spriteState;
		estado.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
		boton.spriteState = estado;
	}
}
