/*
 * Reacts to the hit button by dispatching on the camera-mode flags kept in General, and writes the
 * inventory changes that follow. In the two construction modes it spawns the selected item at the
 * placement ghost's pose, links stacked blocks to their supports, and empties or decrements the
 * inventory slot. In destruction mode it takes down the targeted building or block, returns it to
 * the inventory through CogerElemento or CogerElementoDestruido, and charges the held tool
 * durability. In aim modes it fires the selected ranged weapon's animation trigger, and otherwise
 * it triggers a melee hit. State is shared through sincronizarEquipo, General, Jugabilidad and
 * CamaraPersonaje, whose per-slot arrays are indexed by slot number. Chests round-trip their
 * contents: demolishing one stores its full name in the slot's nombreAlmacen, and placing it again
 * starts CargarDatosAlmacen, which reloads the contents from PlayerPrefs under that name.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class PulsarEnBotonGolpe : MonoBehaviour
{
	/// <summary>
	/// Inspector-assigned button; the methods in this class test and reconfigure Jugabilidad.botonC
	/// instead of this reference.
	/// </summary>
	public Button botonC;

	/// <summary>
	/// Scratch reference to a base or scaffold block's component, overwritten by each placement or
	/// demolition; after linking it can point at the supporting block rather than the one just
	/// spawned.
	/// </summary>
	public BloqueConstruccionBase scriptBloqueConstruccionBase;

	/// <summary>
	/// Scratch reference to a floor block's component with the same reuse: after a floor is stacked
	/// on another floor, or after a floor is removed, it holds the lower floor's component, not the
	/// new or removed one.
	/// </summary>
	public BloqueConstruccionPlanta scriptBloqueConstruccionPlanta;

	/// <summary>
	/// Piece index inside a floor block, parsed from the single character at position 6 of the hit
	/// collider's name, so it can only name indices 0 to 9.
	/// </summary>
	public int posicionElementoConstruccion;

	/// <summary>
	/// Material given to every piece fitted into a floor block; its cleaned instance name is what
	/// gets recorded for that piece.
	/// </summary>
	public Material materialPruebaTexturas;

	public Material materialNoName;

	/// <summary>
	/// Material name of a fitted piece with the " (Instance)" suffix that Renderer.material adds
	/// removed, so it matches the asset name again.
	/// </summary>
	public string nombreMaterial;

	/// <summary>
	/// Mesh name of a fitted piece with the " Instance" suffix that MeshFilter.mesh adds removed;
	/// it also selects the piece's layer and collider type.
	/// </summary>
	public string nombreMesh;

	/// <summary>
	/// Item name of a demolished object: its GameObject name minus the last tamanoIdentificador
	/// characters, handed to CogerElemento or CogerElementoDestruido.
	/// </summary>
	public string nombreElemento;

	/// <summary>
	/// Supporting block (base or floor) reached through a removed block's stored link, used only to
	/// clear its tieneBloquePlanta mark.
	/// </summary>
	public GameObject elementoBase;

	/// <summary>
	/// Last block spawned in C-construction mode; its block script is fetched right after
	/// Instantiate so the block can be linked to what it rests on.
	/// </summary>
	public GameObject elementoPlanta;

	public Cama scriptCama;

	public Hoguera scriptHoguera;

	public Horno scriptHorno;

	public Pozo scriptPozo;

	public BancoConstruccion scriptBancoConstruccion;

	/// <summary>
	/// GameObject of the building being demolished; it is only used to fetch that building's
	/// script.
	/// </summary>
	public GameObject elementoConstruccionO;

	/// <summary>
	/// Durability the held tool loses per demolition, looked up from the selected slot's item name
	/// and subtracted from vidaElementosEquipo.
	/// </summary>
	public int valorAQuitar;

	/// <summary>
	/// Chest component: either the one being demolished or the freshly placed chest whose contents
	/// CargarDatosAlmacen restores.
	/// </summary>
	public Deposito scriptAlmacen;

	/// <summary>
	/// Chest placed from a slot that still carried a saved name; CargarDatosAlmacen renames and
	/// refills it after its delay.
	/// </summary>
	public GameObject almacen;

	/// <summary>
	/// Full name of the last demolished chest, identifier included. CogerElemento copies it into
	/// the receiving slot's nombreAlmacen for every Recolectable or ConstruccionO item, and the
	/// field keeps its value between calls.
	/// </summary>
	public string nombreCompletoAlmacen;

	public float fuerzaDisparo;

	/// <summary>
	/// Puts one item into the first empty inventory slot. A weapon gets its icon, a full durability
	/// bar and its Duracion attribute; a collectable or ConstruccionO item gets its icon and the
	/// chest name. If the receiving slot is the selected one, the hand model, the static
	/// selected-item widgets and buttons A, B and C are switched to match. Nothing is stored when
	/// every scanned slot is occupied.
	/// </summary>
	public virtual void CogerElemento(string nombre)
	{
		bool flag = false;
		bool flag2 = false;
		// Slot index; it advances only past occupied slots, so the first empty slot receives the
		// item.
		int num = 0;
		// The loop ends once an item is stored or num passes numeroMaximoArmas. Example: with
		// numeroMaximoArmas 5 and slots 0 to 5 all occupied, num becomes 6 after slot 5, 6 > 5
		// sets flag2 and the method returns, so slots 0 through numeroMaximoArmas inclusive are
		// scanned.
		while (true)
		{
			// An empty slot is recognised by its icon's sprite name, so the icon doubles as the
			// slot's content marker.
			if (sincronizarEquipo.objetosEquipo[num].sprite.name == "Vacio Bolsa")
			{
				// Weapons take this branch; Recolectable and ConstruccionO items take the next
				// one.
				if (General.DimeQueTipoElementoEres(nombre) == "Arma")
				{
					sincronizarEquipo.objetosEquipo[num].sprite = General.DameTexturaObjetoSegunNombre(nombre);
					sincronizarEquipo.vidaMenuArmas[num].gameObject.SetActive(true);
					// A new weapon starts at full durability: the bar is filled to 1 and the
					// stored life is the weapon's Duracion attribute.
					sincronizarEquipo.vidaMenuArmas[num].fillAmount = 1f;
					sincronizarEquipo.vidaElementosEquipo[num] = atributosArmas.DameAtributosArma(nombre, "Duracion");
					// The in-hand state changes only when the receiving slot is the selected one
					// and the item is neither the Arma Principal nor the empty marker.
					if (sincronizarEquipo.slotEquipo[num].sprite.name == "Slot Seleccionado" && General.DimeQueTipoElementoEres(nombre) == "Arma" && nombre != "Arma Principal" && nombre != "Vacio Bolsa")
					{
						// Holding a weapon leaves both construction camera modes: the flags are
						// cleared, the ghost and its slope collider are hidden, and the ghost's
						// material goes back to Jugabilidad.materialVerdeEstatico.
						General.estaEnCamaraConstruccionO = false;
						General.estaEnCamaraConstruccionC = false;
						Jugabilidad.elementoConstruccion.SetActive(false);
						Jugabilidad.colliderPendienteO.SetActive(false);
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estaEnPendiente = false;
						// A weapon shows the static durability bar and hides the stack counter,
						// the reverse of what collectables show.
						sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(true);
						sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(nombre);
						sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(false);
						// Passes the weapon name to renderizarArma so the held model follows the
						// selected slot.
						sincronizarEquipo.renderizarArma(nombre);
						// While the player is inside a ConstruccionO element's collider, the
						// button sprites and interactable states are left untouched.
						if (!General.estaDentroAlgunColiiderElementoConstruccionO)
						{
							((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
							// SpriteState is a struct returned by value from
							// Selectable.spriteState, so each change is made on a copy that is
							// then assigned back; without the assignment the button keeps its old
							// highlighted, pressed and disabled sprites.
							Sprite sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
							SpriteState spriteState = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result;
							spriteState.highlightedSprite = sprite;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState;
							Sprite sprite2 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
							SpriteState spriteState2 = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result3;
							spriteState2.pressedSprite = sprite2;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState2;
							Sprite sprite3 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState3 = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result5;
							spriteState3.disabledSprite = sprite3;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState3;
							((Selectable)Jugabilidad.botonB).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
							Sprite sprite4 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
							SpriteState spriteState4 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result7;
							spriteState4.highlightedSprite = sprite4;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState4;
							Sprite sprite5 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
							SpriteState spriteState5 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result9;
							spriteState5.pressedSprite = sprite5;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState5;
							Sprite sprite6 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState6 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result11;
							spriteState6.disabledSprite = sprite6;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState6;
							((Selectable)Jugabilidad.botonB).interactable = true;
							((Selectable)Jugabilidad.botonC).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
							// Button C gets its hit sprites and is re-enabled, so
							// HaPulsadoBotonGolpe accepts presses again with the weapon in hand.
							Sprite sprite7 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
							SpriteState spriteState7 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result13;
							spriteState7.highlightedSprite = sprite7;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState7;
							Sprite sprite8 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
							SpriteState spriteState8 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result15;
							spriteState8.pressedSprite = sprite8;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState8;
							Sprite sprite9 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState9 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result17;
							spriteState9.disabledSprite = sprite9;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState9;
							((Selectable)Jugabilidad.botonC).interactable = true;
						}
					}
					// Setting flag2 ends the scan right after the weapon is stored.
					flag2 = true;
					flag = true;
				}
				else if (General.DimeQueTipoElementoEres(nombre) == "Recolectable" || General.DimeQueTipoElementoEres(nombre) == "ConstruccionO")
				{
					// The icon is stored and the slot's nombreAlmacen receives
					// nombreCompletoAlmacen; this is how a demolished chest's saved name travels
					// with it in the inventory.
					sincronizarEquipo.objetosEquipo[num].sprite = General.DameTexturaObjetoSegunNombre(nombre);
					sincronizarEquipo.nombreAlmacen[num] = nombreCompletoAlmacen;
					if (sincronizarEquipo.slotEquipo[num].sprite.name == "Slot Seleccionado")
					{
						// Because && binds tighter than ||, a Recolectable qualifies on its type
						// alone, while a Consumible must also differ from the Arma Principal and
						// the empty marker. The type is read back from the icon just stored.
						if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[num].sprite.name) == "Recolectable" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[num].sprite.name) == "Consumible" && sincronizarEquipo.objetosEquipo[num].sprite.name != "Arma Principal" && sincronizarEquipo.objetosEquipo[num].sprite.name != "Vacio Bolsa")
						{
							// A collectable is not drawn in the hand, so the empty marker is
							// rendered, and the construction modes are left the same way as for a
							// weapon.
							sincronizarEquipo.renderizarArma("Vacio Bolsa");
							General.estaEnCamaraConstruccionO = false;
							General.estaEnCamaraConstruccionC = false;
							Jugabilidad.elementoConstruccion.SetActive(false);
							Jugabilidad.colliderPendienteO.SetActive(false);
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estaEnPendiente = false;
							sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);
							sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[num].sprite.name);
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);
							// The stack counter shows contadoresObjetosColectables for this slot;
							// concatenation with an empty string turns the count into text.
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[num]);
							// A and B get their camera and jump sprites, but C is disabled, so the
							// hit handler does nothing while a collectable is selected.
							if (!General.estaDentroAlgunColiiderElementoConstruccionO)
							{
								((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								Sprite sprite10 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								SpriteState spriteState10 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result18;
								spriteState10.highlightedSprite = sprite10;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState10;
								Sprite sprite11 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
								SpriteState spriteState11 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result20;
								spriteState11.pressedSprite = sprite11;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState11;
								Sprite sprite12 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState12 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result22;
								spriteState12.disabledSprite = sprite12;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState12;
								((Selectable)Jugabilidad.botonB).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								Sprite sprite13 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								SpriteState spriteState13 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result24;
								spriteState13.highlightedSprite = sprite13;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState13;
								Sprite sprite14 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
								SpriteState spriteState14 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result26;
								spriteState14.pressedSprite = sprite14;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState14;
								Sprite sprite15 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState15 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result28;
								spriteState15.disabledSprite = sprite15;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState15;
								((Selectable)Jugabilidad.botonC).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								Sprite sprite16 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								SpriteState spriteState16 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result30;
								spriteState16.highlightedSprite = sprite16;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState16;
								Sprite sprite17 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
								SpriteState spriteState17 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result32;
								spriteState17.pressedSprite = sprite17;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState17;
								Sprite sprite18 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState18 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result34;
								spriteState18.disabledSprite = sprite18;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState18;
								((Selectable)Jugabilidad.botonC).interactable = false;
							}
						}
						else if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[num].sprite.name) == "ConstruccionO")
						{
							// A ConstruccionO item is not drawn in the hand either; its icon is
							// shown statically with neither durability bar nor counter.
							sincronizarEquipo.renderizarArma("Vacio Bolsa");
							sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);
							sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[num].sprite.name);
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(false);
							if (!General.estaDentroAlgunColiiderElementoConstruccionO)
							{
								((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
								// Button A gets the construction sprites instead of the camera
								// ones and C is disabled; B is left as it was.
								Sprite sprite19 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
								SpriteState spriteState19 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result36;
								spriteState19.highlightedSprite = sprite19;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState19;
								Sprite sprite20 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
								SpriteState spriteState20 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result38;
								spriteState20.pressedSprite = sprite20;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState20;
								Sprite sprite21 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState21 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result40;
								spriteState21.disabledSprite = sprite21;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState21;
								((Selectable)Jugabilidad.botonC).interactable = false;
							}
						}
					}
					// The item is stored, so the scan stops whether or not the selected-slot
					// update applied.
					flag2 = true;
					flag = true;
				}
			}
			else
			{
				// Only an occupied slot advances the index.
				num++;
			}
			// The bound is checked after the slot is read, so the highest index read is
			// numeroMaximoArmas.
			if (num > sincronizarEquipo.numeroMaximoArmas)
			{
				flag2 = true;
			}
			if (flag2)
			{
				return;
			}
		}
	}

	/// <summary>
	/// Returns a demolished block to the inventory. With room in the bag, the item is added through
	/// General.CogerElementoCrafteado only if General.DimeSiSePuedeCogerONo allows one unit. With a
	/// full bag it goes through General.RecogerElementosConEquipoLLeno with a count of 1, unless
	/// the equipment is completely full for that item, which shows the out-of-space popup. When the
	/// bag has room but the check refuses, nothing happens.
	/// </summary>
	public virtual void CogerElementoDestruido(string nombreElemento)
	{
		bool flag = true;
		if (!sincronizarEquipo.BolsaLlena())
		{
			if (General.DimeSiSePuedeCogerONo(nombreElemento, 1) == flag)
			{
				General.CogerElementoCrafteado(nombreElemento);
			}
		}
		else if (sincronizarEquipo.BolsaLlena() == flag)
		{
			// The early return keeps the popup below from showing after a successful pickup.
			if (!General.DimeSiEstaCompletamenteLlenoEquipo(nombreElemento))
			{
				General.RecogerElementosConEquipoLLeno(nombreElemento, 1);
				return;
			}
			// The text comes from LibreriaTextos in the language at
			// SeleccionDeIdiomas.indiceIdioma, and Jugabilidad.MostrarVentanaEmergente runs as a
			// coroutine on this component.
			Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
			StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
		}
	}

	/// <summary>
	/// Coroutine that restores a re-placed chest from PlayerPrefs. It must be started after almacen
	/// holds the new instance and before the slot's nombreAlmacen is reset, since its first line
	/// runs synchronously inside StartCoroutine. After the wait it renames the chest, restores the
	/// identifier length, allocates four arrays of the saved size and fills them entry by entry;
	/// the texture names go both to the Deposito and to Baules.nombreAlmacenBaules.
	/// </summary>
	public virtual IEnumerator CargarDatosAlmacen()
	{
		// The saved name is read from the slot the chest was placed from, before the wait.
		string nombreAlmacenGuardado = sincronizarEquipo.nombreAlmacen[sincronizarEquipo.armaSeleccionado];
		// Everything below runs 0.2 seconds of scaled game time later and reads almacen at that
		// moment, so the field must still hold this chest by then.
		yield return new WaitForSeconds(0.2f);
		almacen.name = string.Empty;
		// The clone is renamed to its saved name, so the later destroy code can rebuild the same
		// keys and strip the same identifier length.
		almacen.name = nombreAlmacenGuardado;
		// The "tamano" key joined with the saved name holds the identifier length that demolition
		// later cuts off the name.
		scriptAlmacen = (Deposito)almacen.GetComponent(typeof(Deposito));
		scriptAlmacen.tamanoIdentificador = PlayerPrefs.GetInt(RuntimeServices.op_Addition("tamano", nombreAlmacenGuardado));
		// All four arrays are sized from the same "tamanoArray" key. PlayerPrefs.GetInt returns 0
		// for a missing key, which yields empty arrays and skips the loop.
		Baules.nombreAlmacenBaules = new string[PlayerPrefs.GetInt(RuntimeServices.op_Addition("tamanoArray", nombreAlmacenGuardado))];
		scriptAlmacen.arrayNombreTexturas = new string[PlayerPrefs.GetInt(RuntimeServices.op_Addition("tamanoArray", nombreAlmacenGuardado))];
		scriptAlmacen.arrayVida = new int[PlayerPrefs.GetInt(RuntimeServices.op_Addition("tamanoArray", nombreAlmacenGuardado))];
		scriptAlmacen.arrayContador = new int[PlayerPrefs.GetInt(RuntimeServices.op_Addition("tamanoArray", nombreAlmacenGuardado))];
		int num = 0;
		// The loop is bounded by the texture array, which has the same length as the other three.
		while (num < scriptAlmacen.arrayNombreTexturas.Length)
		{
			// Each key is prefix, then saved name, then index. Example: for a chest saved as N,
			// entry 2 of the counters is read from "arrayContador" followed by N followed by "2".
			scriptAlmacen.arrayNombreTexturas[num] = PlayerPrefs.GetString(RuntimeServices.op_Addition(RuntimeServices.op_Addition("arrayNombreTexturas", nombreAlmacenGuardado), num));
			scriptAlmacen.arrayVida[num] = PlayerPrefs.GetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition("arrayVida", nombreAlmacenGuardado), num));
			scriptAlmacen.arrayContador[num] = PlayerPrefs.GetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition("arrayContador", nombreAlmacenGuardado), num));
			// Baules.nombreAlmacenBaules receives the same texture names, read again from the same
			// key as above.
			Baules.nombreAlmacenBaules[num] = PlayerPrefs.GetString(RuntimeServices.op_Addition(RuntimeServices.op_Addition("arrayNombreTexturas", nombreAlmacenGuardado), num));
			num++;
		}
	}

	/// <summary>
	/// Handler for the hit button. It does nothing unless Jugabilidad.botonC is interactable, then
	/// takes the first camera flag set, in this order: O-construction, C-construction, destruction,
	/// any ranged-aim mode, and otherwise a melee hit. Construction spawns and consumes the
	/// selected item, destruction returns the target to the inventory and wears the held tool,
	/// ranged modes fire an animation trigger, and the melee path triggers Golpear.
	/// </summary>
	public virtual void HaPulsadoBotonGolpe()
	{
		bool flag = true;
		// The interactable flag doubles as the gate for this handler, so disabling button C, as
		// CogerElemento does for collectables, turns every mode below off.
		if (((Selectable)Jugabilidad.botonC).interactable == flag)
		{
			if (General.estaEnCamaraConstruccionO == flag)
			{
				// A placement is valid only when the ghost is not on a slope, not overlapping
				// another object or the character, not out of range and not in the air; the
				// else-if below reports any of these with the error sound and a popup.
				if (!General.estaEnPendiente && !General.chocaConOtroObjeto && !General.estafueraDistancia && !General.chocaConPersonaje && !General.estaEnAire)
				{
					// The selected slot must hold a ConstruccionO item; with a valid position and
					// any other item the press does nothing.
					if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO")
					{
						// Chests split on their slot's nombreAlmacen: "Vacio" means a new chest,
						// any other value is the full name under which a demolished chest's
						// contents were saved.
						if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Almacen Pequeño" || sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Almacen Grande")
						{
							if (sincronizarEquipo.nombreAlmacen[sincronizarEquipo.armaSeleccionado] == "Vacio")
							{
								// Only a new chest earns experience; re-placing a saved chest does
								// not.
								StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)));
								// The prefab is spawned at the placement ghost's position and
								// rotation, so it appears exactly where the ghost stood.
								UnityEngine.Object.Instantiate(General.DameObjetoConstruccionSegunNombre(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, 0, false), Jugabilidad.elementoConstruccion.transform.position, Jugabilidad.elementoConstruccion.transform.rotation);
								Jugabilidad.punteroDC.gameObject.SetActive(false);
								// The new-chest path sets estaCreandoElemento, while the
								// saved-chest path clears it.
								General.estaCreandoElemento = true;
								// The slot is emptied by swapping its icon to the empty marker,
								// the same marker CogerElemento looks for, and the hand model is
								// then refreshed from that icon name.
								sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
								sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								Jugabilidad.elementoConstruccion.SetActive(false);
								((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								// Same copy-modify-assign pattern on the SpriteState structs: A
								// returns to camera sprites, B to jump sprites and is enabled, C
								// to hit sprites and is disabled.
								Sprite sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								SpriteState spriteState = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result;
								spriteState.highlightedSprite = sprite;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState;
								Sprite sprite2 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
								SpriteState spriteState2 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result3;
								spriteState2.pressedSprite = sprite2;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState2;
								Sprite sprite3 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState3 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result5;
								spriteState3.disabledSprite = sprite3;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState3;
								((Selectable)Jugabilidad.botonB).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								Sprite sprite4 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								SpriteState spriteState4 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result7;
								spriteState4.highlightedSprite = sprite4;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState4;
								Sprite sprite5 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
								SpriteState spriteState5 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result9;
								spriteState5.pressedSprite = sprite5;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState5;
								Sprite sprite6 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState6 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result11;
								spriteState6.disabledSprite = sprite6;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState6;
								((Selectable)Jugabilidad.botonB).interactable = true;
								((Selectable)Jugabilidad.botonC).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								Sprite sprite7 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								SpriteState spriteState7 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result13;
								spriteState7.highlightedSprite = sprite7;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState7;
								Sprite sprite8 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
								SpriteState spriteState8 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result15;
								spriteState8.pressedSprite = sprite8;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState8;
								Sprite sprite9 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState9 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result17;
								spriteState9.disabledSprite = sprite9;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState9;
								((Selectable)Jugabilidad.botonC).interactable = false;
								// timer2 is zeroed and activarCronometro raised on
								// sincronizarEquipo, and clearing estaEnCamaraConstruccionO ends
								// this mode so the next press takes another branch.
								sincronizarEquipo.timer2 = 0;
								sincronizarEquipo.activarCronometro = true;
								General.estaEnCamaraConstruccionO = false;
							}
							else
							{
								General.estaCreandoElemento = false;
								// The instance is kept in almacen because CargarDatosAlmacen
								// renames and fills it after its delay.
								almacen = (GameObject)UnityEngine.Object.Instantiate(General.DameObjetoConstruccionSegunNombre(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, 0, false), Jugabilidad.elementoConstruccion.transform.position, Jugabilidad.elementoConstruccion.transform.rotation);
								Jugabilidad.punteroDC.gameObject.SetActive(false);
								// The coroutine has read the selected slot's nombreAlmacen; the slot
								// is then freed as discarding a chest does.
								StartCoroutine(CargarDatosAlmacen());
								sincronizarEquipo.nombreAlmacen[sincronizarEquipo.armaSeleccionado] = "Vacio";
								sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
								sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								Jugabilidad.elementoConstruccion.SetActive(false);
								((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								Sprite sprite10 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
								SpriteState spriteState10 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result18;
								spriteState10.highlightedSprite = sprite10;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState10;
								Sprite sprite11 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
								SpriteState spriteState11 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result20;
								spriteState11.pressedSprite = sprite11;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState11;
								Sprite sprite12 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState12 = ((Selectable)Jugabilidad.botonA).spriteState;
								SpriteState result22;
								spriteState12.disabledSprite = sprite12;
								((Selectable)Jugabilidad.botonA).spriteState = spriteState12;
								((Selectable)Jugabilidad.botonB).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								Sprite sprite13 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
								SpriteState spriteState13 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result24;
								spriteState13.highlightedSprite = sprite13;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState13;
								Sprite sprite14 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
								SpriteState spriteState14 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result26;
								spriteState14.pressedSprite = sprite14;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState14;
								Sprite sprite15 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState15 = ((Selectable)Jugabilidad.botonB).spriteState;
								SpriteState result28;
								spriteState15.disabledSprite = sprite15;
								((Selectable)Jugabilidad.botonB).spriteState = spriteState15;
								((Selectable)Jugabilidad.botonB).interactable = true;
								((Selectable)Jugabilidad.botonC).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								Sprite sprite16 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
								SpriteState spriteState16 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result30;
								spriteState16.highlightedSprite = sprite16;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState16;
								Sprite sprite17 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
								SpriteState spriteState17 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result32;
								spriteState17.pressedSprite = sprite17;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState17;
								Sprite sprite18 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
								SpriteState spriteState18 = ((Selectable)Jugabilidad.botonC).spriteState;
								SpriteState result34;
								spriteState18.disabledSprite = sprite18;
								((Selectable)Jugabilidad.botonC).spriteState = spriteState18;
								((Selectable)Jugabilidad.botonC).interactable = false;
								sincronizarEquipo.timer2 = 0;
								sincronizarEquipo.activarCronometro = true;
								General.estaEnCamaraConstruccionO = false;
							}
						}
						else
						{
							// For other buildings, experience also depends on the slot's
							// nombreAlmacen, which CogerElemento fills from nombreCompletoAlmacen
							// for any ConstruccionO item, not only chests.
							if (sincronizarEquipo.nombreAlmacen[sincronizarEquipo.armaSeleccionado] == "Vacio")
							{
								StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)));
							}
							// Spawned at the ghost's pose like the chests, but no reference is
							// kept.
							UnityEngine.Object.Instantiate(General.DameObjetoConstruccionSegunNombre(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, 0, false), Jugabilidad.elementoConstruccion.transform.position, Jugabilidad.elementoConstruccion.transform.rotation);
							Jugabilidad.punteroDC.gameObject.SetActive(false);
							General.estaCreandoElemento = true;
							sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
							sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
							Jugabilidad.elementoConstruccion.SetActive(false);
							((Selectable)Jugabilidad.botonA).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
							Sprite sprite19 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
							SpriteState spriteState19 = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result36;
							spriteState19.highlightedSprite = sprite19;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState19;
							Sprite sprite20 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
							SpriteState spriteState20 = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result38;
							spriteState20.pressedSprite = sprite20;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState20;
							Sprite sprite21 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState21 = ((Selectable)Jugabilidad.botonA).spriteState;
							SpriteState result40;
							spriteState21.disabledSprite = sprite21;
							((Selectable)Jugabilidad.botonA).spriteState = spriteState21;
							((Selectable)Jugabilidad.botonB).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
							Sprite sprite22 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
							SpriteState spriteState22 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result42;
							spriteState22.highlightedSprite = sprite22;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState22;
							Sprite sprite23 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
							SpriteState spriteState23 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result44;
							spriteState23.pressedSprite = sprite23;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState23;
							Sprite sprite24 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState24 = ((Selectable)Jugabilidad.botonB).spriteState;
							SpriteState result46;
							spriteState24.disabledSprite = sprite24;
							((Selectable)Jugabilidad.botonB).spriteState = spriteState24;
							((Selectable)Jugabilidad.botonB).interactable = true;
							((Selectable)Jugabilidad.botonC).image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
							Sprite sprite25 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
							SpriteState spriteState25 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result48;
							spriteState25.highlightedSprite = sprite25;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState25;
							Sprite sprite26 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
							SpriteState spriteState26 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result50;
							spriteState26.pressedSprite = sprite26;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState26;
							Sprite sprite27 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
							SpriteState spriteState27 = ((Selectable)Jugabilidad.botonC).spriteState;
							SpriteState result52;
							spriteState27.disabledSprite = sprite27;
							((Selectable)Jugabilidad.botonC).spriteState = spriteState27;
							((Selectable)Jugabilidad.botonC).interactable = false;
							sincronizarEquipo.timer2 = 0;
							sincronizarEquipo.activarCronometro = true;
							General.estaEnCamaraConstruccionO = false;
						}
						// The build sound plays for every ConstruccionO placement, chest or not,
						// after the branch-specific work.
						Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Construir");
						Jugabilidad.sonidoBoton.audio.Play();
					}
				}
				else if (General.estaEnPendiente == flag || General.chocaConOtroObjeto == flag || General.estafueraDistancia == flag || General.chocaConPersonaje == flag || General.estaEnAire == flag)
				{
					// Any single blocking flag is enough to reject; the text comes from the object
					// message table in the current language.
					Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Error");
					Jugabilidad.sonidoBoton.audio.Play();
					Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Construirlo", SeleccionDeIdiomas.indiceIdioma);
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
			else if (General.estaEnCamaraConstruccionC == flag)
			{
				if (!General.estaEnPendiente && !General.chocaConOtroObjeto && !General.estafueraDistancia && !General.chocaConPersonaje && !General.estaEnAire)
				{
					// C-construction needs a ConstruccionC item in the selected slot. Some items
					// are spawned as whole blocks; the rest are fitted into a piece of the floor
					// block being aimed at.
					if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC")
					{
						// Only the empty marker skips the build sound; both paths below run
						// regardless.
						if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa")
						{
							Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Construir");
							Jugabilidad.sonidoBoton.audio.Play();
						}
						// Items for which General.DimeSiNoEsElementoConstruccionBasePlanta is true
						// are spawned as separate objects; the else branch instead edits a piece
						// of an existing floor block.
						if (General.DimeSiNoEsElementoConstruccionBasePlanta(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == flag)
						{
							StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)));
							// The spawned block is kept in elementoPlanta so its script can be
							// fetched and linked to the block it rests on.
							elementoPlanta = (GameObject)UnityEngine.Object.Instantiate(General.DameObjetoConstruccionSegunNombre(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, 0, false), Jugabilidad.elementoConstruccion.transform.position, Jugabilidad.elementoConstruccion.transform.rotation);
							// Wooden and stone bases and the scaffold carry
							// BloqueConstruccionBase; wooden and stone floors carry
							// BloqueConstruccionPlanta. Any other name leaves both script fields
							// as they were.
							if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Base de Madera" || sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Base de Piedra" || sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio")
							{
								scriptBloqueConstruccionBase = (BloqueConstruccionBase)elementoPlanta.gameObject.GetComponent(typeof(BloqueConstruccionBase));
							}
							else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Planta de Madera" || sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Planta de Piedra")
							{
								scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)elementoPlanta.gameObject.GetComponent(typeof(BloqueConstruccionPlanta));
							}
							// A floor stacked on a block records its support, and the
							// support is marked as carrying something. That mark is what later
							// blocks destroying a block that has something above it.
							if (General.DimeSiEsBloqueConstruccionPlantaMadera(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == flag || General.DimeSiEsBloqueConstruccionPlantaPiedra(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == flag)
							{
								// CamaraPersonaje.HitSuelo, the ground hit under the ghost,
								// decides by tag whether the new floor rests on a base or on
								// another floor; on a base the link goes into
								// bloqueConstruccionBase.
								if (CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Base de Madera" || CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Base de Piedra")
								{
									scriptBloqueConstruccionPlanta.bloqueConstruccionBase = CamaraPersonaje.HitSuelo.collider.gameObject;
									scriptBloqueConstruccionPlanta.nombreBasePlanta = CamaraPersonaje.HitSuelo.collider.tag;
									GameObject gameObject = CamaraPersonaje.HitSuelo.collider.gameObject;
									scriptBloqueConstruccionBase = (BloqueConstruccionBase)gameObject.GetComponent(typeof(BloqueConstruccionBase));
									scriptBloqueConstruccionBase.tieneBloquePlanta = flag;
								}
								else if (CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Planta de Madera" || CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Planta de Piedra")
								{
									// On a floor the link goes into bloqueConstruccionPlanta
									// instead; nombreBasePlanta holds the support's tag either
									// way, and demolition later reads it to find and release the
									// support.
									scriptBloqueConstruccionPlanta.bloqueConstruccionPlanta = CamaraPersonaje.HitSuelo.collider.gameObject;
									scriptBloqueConstruccionPlanta.nombreBasePlanta = CamaraPersonaje.HitSuelo.collider.tag;
									GameObject gameObject2 = CamaraPersonaje.HitSuelo.collider.gameObject;
									// The field is re-pointed to the supporting floor before it is
									// marked, so from here on it no longer refers to the new
									// floor.
									scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)gameObject2.GetComponent(typeof(BloqueConstruccionPlanta));
									scriptBloqueConstruccionPlanta.tieneBloquePlanta = flag;
								}
							}
							else if (General.DimeSiEsBloqueConstruccionMadera(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == flag || General.DimeSiEsBloqueConstruccionPiedra(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == flag || sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio")
							{
								// A base or scaffold placed on a base block is linked the same
								// way, but only while General.puedeChequearTienePlanta is set; the
								// flag is cleared after one link, so later placements are not
								// linked while it stays false.
								if (CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Base de Madera" || CamaraPersonaje.HitSuelo.collider.tag == "Bloque de Construccion Base de Piedra")
								{
									if (General.puedeChequearTienePlanta)
									{
										scriptBloqueConstruccionBase.bloqueConstruccionBase = CamaraPersonaje.HitSuelo.collider.gameObject;
										scriptBloqueConstruccionBase.nombreBasePlanta = CamaraPersonaje.HitSuelo.collider.tag;
										GameObject gameObject3 = CamaraPersonaje.HitSuelo.collider.gameObject;
										// As above, the field switches to the supporting base
										// before tieneBloquePlanta is set on it.
										scriptBloqueConstruccionBase = (BloqueConstruccionBase)gameObject3.GetComponent(typeof(BloqueConstruccionBase));
										scriptBloqueConstruccionBase.tieneBloquePlanta = flag;
										General.puedeChequearTienePlanta = false;
									}
								}
							}
							General.estaCreandoElemento = flag;
							// One unit is consumed per placement; the slot counter and the static
							// counter both show the new count.
							sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] - 1;
							sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado]);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado]);
							// At zero or below the slot is emptied: the counter is hidden, the
							// icon becomes the empty marker, the hand is refreshed and the ghost
							// hidden with its flags reset. Example: a stack of 1 drops to 0 here
							// and the slot frees, so further presses find no ConstruccionC item.
							if (sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] <= 0)
							{
								sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].gameObject.SetActive(false);
								sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
								sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								Jugabilidad.elementoConstruccion.SetActive(false);
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.chocaConOtroObjeto = false;
								General.estaEnPendiente = false;
							}
						}
						else
						{
							// Piece mode: the aimed collider belongs to a child of the floor
							// block, so the block script is taken from the hit transform's parent.
							GameObject gameObject4 = CamaraPersonaje.HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)gameObject4.gameObject.GetComponent(typeof(BloqueConstruccionPlanta));
							StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)));
							// The piece index is the single character at position 6 of the
							// collider's name, read as a number. Example: a name whose seventh
							// character is 4 selects index 4 in the block's piece arrays.
							posicionElementoConstruccion = global::UnityScript.Lang.UnityBuiltins.parseInt(CamaraPersonaje.HitElementoConstruccion.collider.name.Substring(6, 1));
							// The piece gets the shared test material and the mesh that
							// General.DameMeshElementosConstruccion returns for the item.
							scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material = materialPruebaTexturas;
							scriptBloqueConstruccionPlanta.arrayMeshFilterBloqueConstruccionPlanta[posicionElementoConstruccion].mesh = General.DameMeshElementosConstruccion(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
							// Names are read back from the piece after assignment, not from the
							// item, so what gets recorded is the mesh and material actually in
							// use.
							nombreMaterial = scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material.name;
							nombreMaterial = nombreMaterial.Replace(" (Instance)", string.Empty);
							nombreMesh = scriptBloqueConstruccionPlanta.arrayMeshFilterBloqueConstruccionPlanta[posicionElementoConstruccion].mesh.name;
							nombreMesh = nombreMesh.Replace(" Instance", string.Empty);
							// The layer is chosen from the cleaned mesh name, which is why the
							// suffix is removed first.
							scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].layer = General.DameLayerNomalSegunNombreMesh(nombreMesh);
							// The collider type also follows the mesh name: a MeshCollider when
							// General.DimeSiNecesitaMeshCollider says so, a BoxCollider otherwise.
							// Either way the old collider is destroyed, the material alpha set to
							// 1 and isTrigger set to false through the collider property.
							if (General.DimeSiNecesitaMeshCollider(nombreMesh) == flag)
							{
								UnityEngine.Object.Destroy(scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].collider);
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].AddComponent(typeof(MeshCollider));
								int num = 1;
								Color color = scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material.color;
								float result;
								// Color is a struct, so alpha is changed on a copy that is then
								// assigned back to the material.
								color.a = (result = (float)num);
								Color result2;
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material.color = (result2 = color);
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].collider.isTrigger = false;
							}
							else
							{
								UnityEngine.Object.Destroy(scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].collider);
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].AddComponent(typeof(BoxCollider));
								int num2 = 1;
								Color color2 = scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material.color;
								float result3;
								color2.a = (result3 = (float)num2);
								Color result4;
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].renderer.material.color = (result4 = color2);
								scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta[posicionElementoConstruccion].collider.isTrigger = false;
							}
							// The cleaned names are recorded per piece index, parallel to the
							// block's renderer and mesh-filter arrays.
							scriptBloqueConstruccionPlanta.arrayNombreMeshBloqueConstruccionPlanta[posicionElementoConstruccion] = nombreMesh;
							scriptBloqueConstruccionPlanta.arrayNombreMaterialBloqueConstruccionPlanta[posicionElementoConstruccion] = nombreMaterial;
							General.estaCreandoElemento = flag;
							// Consumption and slot clearing match the whole-block path above.
							sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] - 1;
							sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado]);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado]);
							if (sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado] <= 0)
							{
								sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.armaSeleccionado].gameObject.SetActive(false);
								sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
								sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								Jugabilidad.elementoConstruccion.SetActive(false);
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.chocaConOtroObjeto = false;
								General.estaEnPendiente = false;
							}
						}
					}
				}
				else if (General.estaEnPendiente == flag || General.chocaConOtroObjeto == flag || General.estafueraDistancia == flag || General.chocaConPersonaje == flag || General.estaEnAire == flag)
				{
					Jugabilidad.sonidoBoton.audio.clip = General.DameSonidoBotonesSegunNombreSonidoBotones("Error");
					Jugabilidad.sonidoBoton.audio.Play();
					Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Construirlo", SeleccionDeIdiomas.indiceIdioma);
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
			else if (General.estaEnCamaraDestruccion == flag)
			{
				// Destruction mode acts on CamaraPersonaje.HitDestruccion. ConstruccionO buildings
				// are checked first, then base, floor and scaffold blocks; other tags are ignored.
				if (General.DimeSiEsElementoConstruccionOSegunTag(CamaraPersonaje.HitDestruccion.collider.tag) == flag)
				{
					// A full bag blocks demolition of buildings entirely and shows the
					// out-of-space popup, so no building is destroyed while its item cannot be
					// picked up.
					if (!sincronizarEquipo.BolsaLlena())
					{
						// Every other building follows one recipe: fetch its script, cut
						// tamanoIdentificador characters off its name to get the item name, set
						// haDestruidoElemento to 1, then call its own destroy method.
						if (CamaraPersonaje.HitDestruccion.collider.tag != "Almacen")
						{
							if (CamaraPersonaje.HitDestruccion.collider.tag == "Cama")
							{
								elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
								scriptCama = (Cama)elementoConstruccionO.gameObject.GetComponent(typeof(Cama));
								nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
								// Example: a name "Hoguera17" with tamanoIdentificador 2 has
								// length 9, so Substring(0, 7) yields "Hoguera".
								nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptCama.tamanoIdentificador);
								// The mark is set before the destroy method is called, so the
								// building sees it during that call.
								scriptCama.haDestruidoElemento = 1;
								scriptCama.DestruirCama();
							}
							else if (CamaraPersonaje.HitDestruccion.collider.tag == "Hoguera")
							{
								elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
								scriptHoguera = (Hoguera)elementoConstruccionO.gameObject.GetComponent(typeof(Hoguera));
								nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
								nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptHoguera.tamanoIdentificador);
								scriptHoguera.haDestruidoElemento = 1;
								scriptHoguera.DestruirHoguera();
							}
							else if (CamaraPersonaje.HitDestruccion.collider.tag == "Horno")
							{
								elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
								scriptHorno = (Horno)elementoConstruccionO.gameObject.GetComponent(typeof(Horno));
								nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
								nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptHorno.tamanoIdentificador);
								scriptHorno.haDestruidoElemento = 1;
								scriptHorno.DestruirHorno();
							}
							else if (CamaraPersonaje.HitDestruccion.collider.tag == "Pozo")
							{
								elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
								scriptPozo = (Pozo)elementoConstruccionO.gameObject.GetComponent(typeof(Pozo));
								nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
								nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptPozo.tamanoIdentificador);
								scriptPozo.haDestruidoElemento = 1;
								scriptPozo.DestruirPozo();
							}
							else if (CamaraPersonaje.HitDestruccion.collider.tag == "BancoConstruccion")
							{
								elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
								scriptBancoConstruccion = (BancoConstruccion)elementoConstruccionO.gameObject.GetComponent(typeof(BancoConstruccion));
								nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
								nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptBancoConstruccion.tamanoIdentificador);
								scriptBancoConstruccion.haDestruidoElemento = 1;
								scriptBancoConstruccion.DestruirBancoConstruccion();
							}
							// The building goes back into the first empty slot through
							// CogerElemento.
							CogerElemento(nombreElemento);
							// The selected tool loses valorAQuitar life, an amount that depends on
							// the held item's name. Example: a tool at 50 with a cost of 5 is left
							// at 45.
							valorAQuitar = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
							sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - valorAQuitar;
						}
						else
						{
							// The full chest name is kept in nombreCompletoAlmacen before the
							// suffix is cut, so CogerElemento can store it in the slot and
							// re-placing the chest reloads its contents under that name.
							elementoConstruccionO = CamaraPersonaje.HitDestruccion.collider.gameObject;
							scriptAlmacen = (Deposito)elementoConstruccionO.gameObject.GetComponent(typeof(Deposito));
							nombreCompletoAlmacen = CamaraPersonaje.HitDestruccion.collider.name;
							nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
							nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptAlmacen.tamanoIdentificador);
							scriptAlmacen.haDestruidoElemento = 1;
							scriptAlmacen.DestruirAlmacen();
							// As with other buildings, taking down a chest costs the held tool
							// durability.
							CogerElemento(nombreElemento);
							valorAQuitar = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
							sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - valorAQuitar;
						}
					}
					else if (sincronizarEquipo.BolsaLlena() == flag)
					{
						Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}
				else if (General.DimeSiNoEsElementoConstruccionBasePlanta(CamaraPersonaje.HitDestruccion.collider.tag) == flag)
				{
					if (General.DimeSiEsBloqueConstruccionPlantaMadera(CamaraPersonaje.HitDestruccion.collider.tag) == flag || General.DimeSiEsBloqueConstruccionPlantaPiedra(CamaraPersonaje.HitDestruccion.collider.tag) == flag)
					{
						// Only tagged floor blocks are dismantled here. A scaffold is a base-type
						// block and is taken down in the base branch below.
						if (CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Planta de Madera" || CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Planta de Piedra")
						{
							// The floor's script supplies the identifier length and the support
							// link recorded when it was placed.
							GameObject gameObject = CamaraPersonaje.HitDestruccion.collider.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)gameObject.gameObject.GetComponent(typeof(BloqueConstruccionPlanta));
							nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
							nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptBloqueConstruccionPlanta.tamanoIdentificador);
							// A floor is removed only when DimeSiTieneHijosConstruidos reports no
							// built pieces and tieneBloquePlanta shows nothing stacked on it;
							// either condition shows the "No puede Destruirlo" popup instead.
							if (!scriptBloqueConstruccionPlanta.DimeSiTieneHijosConstruidos())
							{
								if (!scriptBloqueConstruccionPlanta.tieneBloquePlanta)
								{
									// The pieces go first, then the block is marked and handed to
									// General.RetirarElementoDestruido.
									scriptBloqueConstruccionPlanta.DestruirHijosPlanta();
									scriptBloqueConstruccionPlanta.haDestruidoElemento = 1;
									General.RetirarElementoDestruido(gameObject);
									// nombreBasePlanta, written when the floor was placed, says
									// which link holds its support; the support's
									// tieneBloquePlanta is cleared so it can be demolished later.
									// With neither tag, no support is released.
									if (scriptBloqueConstruccionPlanta.nombreBasePlanta == "Bloque de Construccion Base de Madera" || scriptBloqueConstruccionPlanta.nombreBasePlanta == "Bloque de Construccion Base de Piedra")
									{
										elementoBase = scriptBloqueConstruccionPlanta.bloqueConstruccionBase;
										scriptBloqueConstruccionBase = (BloqueConstruccionBase)elementoBase.gameObject.GetComponent(typeof(BloqueConstruccionBase));
										scriptBloqueConstruccionBase.tieneBloquePlanta = false;
									}
									else if (scriptBloqueConstruccionPlanta.nombreBasePlanta == "Bloque de Construccion Planta de Madera" || scriptBloqueConstruccionPlanta.nombreBasePlanta == "Bloque de Construccion Planta de Piedra")
									{
										elementoBase = scriptBloqueConstruccionPlanta.bloqueConstruccionPlanta;
										// The field is re-pointed to the lower floor to clear its
										// mark; nothing later in this branch uses it for the
										// removed floor.
										scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)elementoBase.gameObject.GetComponent(typeof(BloqueConstruccionPlanta));
										scriptBloqueConstruccionPlanta.tieneBloquePlanta = false;
									}
									// Blocks return through CogerElementoDestruido with its own
									// bag checks, after the block has already been taken down.
									CogerElementoDestruido(nombreElemento);
									valorAQuitar = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
									sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - valorAQuitar;
								}
								else
								{
									Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Destruirlo", SeleccionDeIdiomas.indiceIdioma);
									StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
								}
							}
							else
							{
								Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Destruirlo", SeleccionDeIdiomas.indiceIdioma);
								StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
							}
						}
					}
					else if (General.DimeSiEsBloqueConstruccionMadera(CamaraPersonaje.HitDestruccion.collider.tag) == flag || General.DimeSiEsBloqueConstruccionPiedra(CamaraPersonaje.HitDestruccion.collider.tag) == flag || CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Andamio")
					{
						// Only base blocks and scaffolds are removed here, and only when nothing stands on them.
						if (CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Base de Madera" || CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Base de Piedra" || CamaraPersonaje.HitDestruccion.collider.tag == "Bloque de Construccion Andamio")
						{
							GameObject gameObject2 = CamaraPersonaje.HitDestruccion.collider.gameObject;
							scriptBloqueConstruccionBase = (BloqueConstruccionBase)gameObject2.gameObject.GetComponent(typeof(BloqueConstruccionBase));
							nombreElemento = CamaraPersonaje.HitDestruccion.collider.name;
							nombreElemento = nombreElemento.Substring(0, nombreElemento.Length - scriptBloqueConstruccionBase.tamanoIdentificador);
							if (!scriptBloqueConstruccionBase.tieneBloquePlanta)
							{
								scriptBloqueConstruccionBase.DestruirElementoConstruccionBase();
								scriptBloqueConstruccionBase.haDestruidoElemento = 1;
								// A base or scaffold placed on a base block releases that block's
								// mark the same way; otherwise no support is released.
								if (scriptBloqueConstruccionBase.nombreBasePlanta == "Bloque de Construccion Base de Madera" || scriptBloqueConstruccionBase.nombreBasePlanta == "Bloque de Construccion Base de Piedra")
								{
									elementoBase = scriptBloqueConstruccionBase.bloqueConstruccionBase;
									scriptBloqueConstruccionBase = (BloqueConstruccionBase)elementoBase.gameObject.GetComponent(typeof(BloqueConstruccionBase));
									scriptBloqueConstruccionBase.tieneBloquePlanta = false;
								}
								// Return to the inventory and the durability cost follow the floor
								// path.
								CogerElementoDestruido(nombreElemento);
								valorAQuitar = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - valorAQuitar;
							}
							else if (scriptBloqueConstruccionBase.tieneBloquePlanta == flag)
							{
								Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Destruirlo", SeleccionDeIdiomas.indiceIdioma);
								StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
							}
						}
					}
				}
			}
			else if (General.estaEnCamaraArco == flag || General.estaEnCamaraPaloCaza == flag || General.estaEnCamaraBallesta == flag || General.estaEnCamaraCerbatana == flag)
			{
				// Ranged modes pick the trigger by the selected item's name, not by which camera
				// flag is set, and each fires only while the animator's base layer is in
				// Movimientos Especiales. Example: with a Ballesta selected in that state,
				// disparoBallesta is set and the method returns before the later checks.
				if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco")
				{
					if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Movimientos Especiales"))
					{
						Jugabilidad.animPersonaje.SetTrigger("disparoArco");
						return;
					}
				}
				if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta")
				{
					if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Movimientos Especiales"))
					{
						Jugabilidad.animPersonaje.SetTrigger("disparoBallesta");
						return;
					}
				}
				if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana")
				{
					if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Movimientos Especiales"))
					{
						Jugabilidad.animPersonaje.SetTrigger("disparoCerbatana");
						return;
					}
				}
				if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Palo de Caza")
				{
					if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Movimientos Especiales"))
					{
						Jugabilidad.animPersonaje.SetTrigger("disparoPaloCaza");
					}
				}
			}
			else
			{
				// Melee sets the Golpear trigger only while the base layer is in one of six states
				// (Salto, Salto Corriendo, Andar, Caida Libre, Golpear, Combo 1); in any other
				// state the press is ignored. The state is identified by comparing nameHash with
				// Animator.StringToHash of the full "Base Layer." path.
				if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Salto") && Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Salto Corriendo") && Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Andar") && Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Caida Libre") && Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Golpear") && Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Combo 1"))
				{
					return;
				}
				Jugabilidad.animPersonaje.SetTrigger("Golpear");
			}
		}
	}

	/// <summary>
	/// Start and Update are empty, so this component does its work only in HaPulsadoBotonGolpe,
	/// CogerElemento, CogerElementoDestruido and CargarDatosAlmacen.
	/// </summary>
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
