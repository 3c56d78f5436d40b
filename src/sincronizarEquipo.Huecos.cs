/*
 * Builds and drives the equipment bag UI. RellearArrayArmas binds each slot's image, frame,
 * counter text and life bar from scene objects found by name, and must run before the other
 * methods, which index those arrays. The PulsaEnArmaN handlers move the selection frame and pass
 * the clicked slot's sprite name to HaPulsadoEnAlgunaArma. Slot contents are identified by sprite
 * name, such as "Vacio Bolsa" for an empty slot or "Arma Principal". HaPulsadoEnAlgunaArmaInicial
 * selects a slot; when that slot holds "Arma Principal", it leaves construction mode and reskins
 * the action buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class sincronizarEquipo : MonoBehaviour
{
	/// <summary>
	/// Only nombreAlmacen is allocated here; the other per-slot arrays must already be at least
	/// objetosEquipo.Length long, or indexing throws.
	/// </summary>
	public virtual void RellearArrayArmas ()
	{
		nombreAlmacen = new string[objetosEquipo.Length];
		for( int i = 0; i < objetosEquipo.Length; i++)
		{
			// GameObject.Find needs a scene object named with the index suffix, e.g. "Objeto
			// Equipo 3" for i = 3; a missing object makes GetComponent fail on null.
			objetosEquipo[i] = (Image)(GameObject.Find("Objeto Equipo "+i).GetComponent(typeof(Image)));
			slotEquipo[i] = (Image)(GameObject.Find("Slot Equipo "+i).GetComponent(typeof(Image)));
			// "Vacio" marks the stored name as empty until an item is placed.
			nombreAlmacen[i] = "Vacio";
			numeroObjetosColectables[i] = (Text)(GameObject.Find("Numero Objetos Coleccionable "+i).GetComponent(typeof(Text)));
			contadoresObjetosColectables[i] = 0;
			// Writes "0" so the label matches the counter that was just reset.
			numeroObjetosColectables[i].text = "" + contadoresObjetosColectables[i];
			// Counter labels and life bars start hidden and are expected to be shown only for
			// items that use them.
			numeroObjetosColectables[i].gameObject.SetActive(false);
			vidaMenuArmas[i] = (Image)(GameObject.Find("Vida Arma "+i).GetComponent(typeof(Image)));
			vidaMenuArmas[i].gameObject.SetActive(false);
			vidaElementosEquipo[i] = 0;
		}
	}
	
	public virtual void DescativarArmasBolsa ()
	{
		// Runs from the last index down to numeroMaximoArmas + 1. With 12 slots and
		// numeroMaximoArmas = 5, it hides slots 11 to 6 and leaves slots 0 to 5 visible.
		for( int i = objetosEquipo.Length-1; i > numeroMaximoArmas ; i--)
		{
			objetosEquipo[i].gameObject.SetActive(false);
			slotEquipo[i].gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// All twelve handlers share one body except the slot index, so the UI presumably wires one
	/// handler per button.
	/// </summary>
	public virtual void PulsaEnArma0 ()
	{
		// The old frame is reset before the new one is set. When the same slot is clicked again,
		// it ends up highlighted, not cleared.
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[0].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		// Passes the sprite name as the item identity together with the slot index.
		HaPulsadoEnAlgunaArma(objetosEquipo[0].sprite.name, 0);
		// Restarts the shared timer2 on each click.
		timer2 = 0;
	}

	public virtual void PulsaEnArma1 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[1].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[1].sprite.name, 1);
		timer2 = 0;
	}

	public virtual void PulsaEnArma2 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[2].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[2].sprite.name, 2);
		timer2 = 0;
	}

	public virtual void PulsaEnArma3 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[3].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[3].sprite.name, 3);
		timer2 = 0;
	}

	public virtual void PulsaEnArma4 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[4].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[4].sprite.name, 4);
		timer2 = 0;
	}

	public virtual void PulsaEnArma5 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[5].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[5].sprite.name, 5);
		timer2 = 0;
	}

	public virtual void PulsaEnArma6 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[6].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[6].sprite.name, 6);
		timer2 = 0;
	}

	public virtual void PulsaEnArma7 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[7].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[7].sprite.name, 7);
		timer2 = 0;
	}

	public virtual void PulsaEnArma8 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[8].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[8].sprite.name, 8);
		timer2 = 0;
	}

	public virtual void PulsaEnArma9 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[9].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[9].sprite.name, 9);
		timer2 = 0;
	}

	public virtual void PulsaEnArma10 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[10].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[10].sprite.name, 10);
		timer2 = 0;
	}

	public virtual void PulsaEnArma11 ()
	{
		slotEquipo[armaSeleccionado].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Equipo");
		slotEquipo[11].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");
		puedeSeleccionarElemento = true;
		HaPulsadoEnAlgunaArma(objetosEquipo[11].sprite.name, 11);
		timer2 = 0;
	}

	/// <summary>
	/// Static, so objetosEquipo and numeroMaximoArmas are static fields shared by every instance.
	/// </summary>
	public static bool BolsaLlena ()
	{
		bool bolsallena = true;

		// Stops at the first "Vacio Bolsa" among indices 0 to numeroMaximoArmas - 1 and reports
		// not full. With numeroMaximoArmas = 0 the loop never runs, so it returns true.
		for (int i = 0; i < numeroMaximoArmas && bolsallena != false; i++)
		{
			if (objetosEquipo[i].sprite.name == "Vacio Bolsa")
				bolsallena = false;
		}

		return bolsallena;
	}

	public virtual void HaPulsadoEnAlgunaArmaInicial (string tipoObjecto , int pocicionObjecto)
	{
		// The selection index is updated even when the slot does not hold the main weapon and
		// nothing else happens.
		armaSeleccionado = pocicionObjecto;

		if (objetosEquipo[armaSeleccionado].sprite.name == "Arma Principal")
		{
			// The chronometer restarts only when leaving an active construction camera, not on
			// every selection.
			if (General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC)
			{
				timer2 = 0;
				activarCronometro = true;
			}

			// Clears both construction flags and hides the placement preview and slope collider,
			// so construction mode is fully left.
			General.estaEnCamaraConstruccionO = false;
			General.estaEnCamaraConstruccionC = false;
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			// Restores the green static material so a later construction session starts from the
			// neutral preview look.
			Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
			General.chocaConOtroObjeto = false;
			General.estaEnPendiente = false;
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			// Looks up the HUD texture by the slot's sprite name, so a sprite renamed in the menu
			// atlas must also exist under that name for General.DameTexturaObjetoSegunNombre.
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(false);
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);
			// The buttons are reskinned only when the player is outside every construction
			// collider; otherwise they keep their current look.
			if (!General.estaDentroAlgunColiiderElementoConstruccionO)
			{
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				Sprite tex = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				// SpriteState is a struct, so each change is made on a copy and written back;
				// changing spriteState in place would not compile or would be lost.
				SpriteState stp  = Jugabilidad.botonA.spriteState;
				stp.highlightedSprite = tex;
				Jugabilidad.botonA.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				stp  = Jugabilidad.botonA.spriteState;
				stp.pressedSprite = tex;
				Jugabilidad.botonA.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				stp  = Jugabilidad.botonA.spriteState;
				stp.disabledSprite = tex;
				Jugabilidad.botonA.spriteState = stp;
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				stp  = Jugabilidad.botonB.spriteState;
				stp.highlightedSprite = tex;
				Jugabilidad.botonB.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				stp  = Jugabilidad.botonB.spriteState;
				stp.pressedSprite = tex;
				Jugabilidad.botonB.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				stp  = Jugabilidad.botonB.spriteState;
				stp.disabledSprite = tex;
				Jugabilidad.botonB.spriteState = stp;
				// Jump is re-enabled here because construction mode may have disabled it.
				Jugabilidad.botonB.interactable = true;
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				stp  = Jugabilidad.botonC.spriteState;
				stp.highlightedSprite = tex;
				Jugabilidad.botonC.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				stp  = Jugabilidad.botonC.spriteState;
				stp.pressedSprite = tex;
				Jugabilidad.botonC.spriteState = stp;
				tex = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				stp  = Jugabilidad.botonC.spriteState;
				stp.disabledSprite = tex;
				Jugabilidad.botonC.spriteState = stp;
				// Hit is enabled only when the selected slot is not the empty-bag sprite.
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
	}
}
