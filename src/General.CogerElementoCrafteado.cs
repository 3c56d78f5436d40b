/*
 * Puts a crafted item into the equipment bar held by sincronizarEquipo, and copies two instance
 * arrays into their matching Estatico arrays. CogerElementoCrafteado reads static state that must
 * be set before the call. comprobarMas chooses between filling the first empty slot and adding to
 * an existing stack of the same name, and numeroElementosAPonerEnEquipo says whether one or two
 * slots change. numeroElementoACoger and diferenciaAPonerEnElSegundoElemento give the counts
 * written. When the changed slot is the selected one, it also resets construction placement and
 * reskins the three action buttons in Jugabilidad.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

public partial class General : MonoBehaviour {
	/// <summary>
	/// Slots are told apart by sprite name: "Vacio Bolsa" on objetosEquipo marks an empty slot, and
	/// "Slot Seleccionado" on slotEquipo marks the selected one. objetosEquipo, slotEquipo,
	/// numeroObjetosColectables and contadoresObjetosColectables are all indexed by the same slot
	/// number.
	/// </summary>
	public static void CogerElementoCrafteado (string nombre)
	{
		bool esVacio = false;
		bool salir = false;
		int cont = 0;
		bool esVacio2 = false;
		bool salir2 = false;
		int cont2 = 0;
		// Empty-slot mode scans from slot 0 and stops at the first empty slot, whether or not the
		// item is placed there.
		if (!comprobarMas) {
			while (true) {
				if (sincronizarEquipo.objetosEquipo[cont].sprite.name == "Vacio Bolsa") {
					// Only Recolectable, ConstruccionC and Consumible items are placed; any other
					// type ends the scan at the first empty slot with nothing written.
					if (DimeQueTipoElementoEres (nombre) == "Recolectable" || DimeQueTipoElementoEres (nombre) == "ConstruccionC" || DimeQueTipoElementoEres (nombre) == "Consumible") {
						sincronizarEquipo.objetosEquipo [cont].sprite = DameTexturaObjetoSegunNombre (nombre);
						sincronizarEquipo.numeroObjetosColectables [cont].gameObject.SetActive (true);
						// The counter is set to numeroElementoACoger rather than added to, since
						// the slot was empty.
						sincronizarEquipo.contadoresObjetosColectables [cont] = numeroElementoACoger;
						// Concatenating with an empty string turns the counter into its text, so a
						// count of 7 is shown as "7".
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						// When the filled slot is the selected one, whatever was held before is
						// cleared and the static HUD switches to the new item.
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.renderizarArma ("Vacio Bolsa");
							estaEnCamaraConstruccionO = false;
							estaEnCamaraConstruccionC = false;
							Jugabilidad.elementoConstruccion.SetActive (false);
							Jugabilidad.colliderPendienteO.SetActive (false);
							// The preview material goes back to the green one, so a later
							// placement does not start with a colliding look.
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							chocaConOtroObjeto = false;
							estaEnPendiente = false;
							// Collectable items show a count, so the durability bar is hidden and
							// the count label is shown instead.
							sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive (false);
							// The sprite is looked up again by the name just written to the slot,
							// so the HUD picture matches the bar.
							sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = DameTexturaObjetoSegunNombre (sincronizarEquipo.objetosEquipo [cont].sprite.name);
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
							// The button set follows the item at armaSeleccionado, not the slot at
							// cont. Both branches leave the buttons unchanged while
							// estaDentroAlgunColiiderElementoConstruccionO is true.
							if (DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
								if (!estaDentroAlgunColiiderElementoConstruccionO) {
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
									// SpriteState is a struct, so each change is made on a copy
									// read from the button and then assigned back; editing the
									// property in place would not reach the button.
									SpriteState resaltadoA = Jugabilidad.botonA.spriteState;
									resaltadoA.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
									Jugabilidad.botonA.spriteState = resaltadoA;
									SpriteState pulsadoA = Jugabilidad.botonA.spriteState;
									pulsadoA.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Pulsado");
									Jugabilidad.botonA.spriteState = pulsadoA;
									SpriteState desactivadoA = Jugabilidad.botonA.spriteState;
									desactivadoA.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonA.spriteState = desactivadoA;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									SpriteState resaltadoB = Jugabilidad.botonB.spriteState;
									resaltadoB.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									Jugabilidad.botonB.spriteState = resaltadoB;
									SpriteState pulsadoB = Jugabilidad.botonB.spriteState;
									pulsadoB.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
									Jugabilidad.botonB.spriteState = pulsadoB;
									SpriteState desactivadoB = Jugabilidad.botonB.spriteState;
									desactivadoB.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonB.spriteState = desactivadoB;
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
									SpriteState resaltadoC = Jugabilidad.botonC.spriteState;
									resaltadoC.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
									Jugabilidad.botonC.spriteState = resaltadoC;
									SpriteState pulsadoC = Jugabilidad.botonC.spriteState;
									pulsadoC.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
									Jugabilidad.botonC.spriteState = pulsadoC;
									SpriteState desactivadoC = Jugabilidad.botonC.spriteState;
									desactivadoC.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonC.spriteState = desactivadoC;
									// In construction mode the place button starts
									// non-interactable.
									Jugabilidad.botonC.interactable = false;
								}
							} else if (!estaDentroAlgunColiiderElementoConstruccionO) {
								// Other items get camera, jump and hit buttons, with jump enabled
								// and hit disabled.
								Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
								SpriteState resaltadoA = Jugabilidad.botonA.spriteState;
								resaltadoA.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
								Jugabilidad.botonA.spriteState = resaltadoA;
								SpriteState pulsadoA = Jugabilidad.botonA.spriteState;
								pulsadoA.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
								Jugabilidad.botonA.spriteState = pulsadoA;
								SpriteState desactivadoA = Jugabilidad.botonA.spriteState;
								desactivadoA.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								Jugabilidad.botonA.spriteState = desactivadoA;
								Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
								SpriteState resaltadoB = Jugabilidad.botonB.spriteState;
								resaltadoB.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
								Jugabilidad.botonB.spriteState = resaltadoB;
								SpriteState pulsadoB = Jugabilidad.botonB.spriteState;
								pulsadoB.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
								Jugabilidad.botonB.spriteState = pulsadoB;
								SpriteState desactivadoB = Jugabilidad.botonB.spriteState;
								desactivadoB.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								Jugabilidad.botonB.spriteState = desactivadoB;
								Jugabilidad.botonB.interactable = true;
								Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
								SpriteState resaltadoC = Jugabilidad.botonC.spriteState;
								resaltadoC.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
								Jugabilidad.botonC.spriteState = resaltadoC;
								SpriteState pulsadoC = Jugabilidad.botonC.spriteState;
								pulsadoC.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
								Jugabilidad.botonC.spriteState = pulsadoC;
								SpriteState desactivadoC = Jugabilidad.botonC.spriteState;
								desactivadoC.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								Jugabilidad.botonC.spriteState = desactivadoC;
								Jugabilidad.botonC.interactable = false;
							}
						}
						// Placing the item ends the scan, so only one slot is ever filled in this
						// branch.
						salir = true;
						esVacio = true;
					} else salir = true;
				} else cont++;
				// The loop exits once cont passes numeroMaximoArmas, so slots 0 to
				// numeroMaximoArmas inclusive are examined. For example, with numeroMaximoArmas 5
				// and no empty slot, the loop stops after slot 5 and nothing is placed.
				if (cont > sincronizarEquipo.numeroMaximoArmas) salir = true;
				if (salir) {
					break;
				}
			}
		} else {
			// Single-slot stacking finds the first slot holding the same item with fewer than 99.
			// Its counter is replaced by numeroElementoACoger rather than increased. If no slot
			// matches, nothing changes.
			if (numeroElementosAPonerEnEquipo == 1) {
				while (cont < sincronizarEquipo.objetosEquipo.Length) {
					// 99 is the stack cap, so full stacks are skipped and a later stack of the
					// same item can be chosen.
					if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[cont] < 99) {
						sincronizarEquipo.objetosEquipo [cont].sprite = DameTexturaObjetoSegunNombre (nombre);
						sincronizarEquipo.numeroObjetosColectables [cont].gameObject.SetActive (true);
						sincronizarEquipo.contadoresObjetosColectables [cont] = numeroElementoACoger;
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						// Only the HUD count is refreshed here, because the selected item itself
						// is unchanged.
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						}
						// Setting cont to the array length ends the loop after the first match.
						cont = sincronizarEquipo.objetosEquipo.Length;
					} else cont++;
				}
			}
			// Two-slot stacking tops up the first matching stack under 99 to 99. The remainder,
			// diferenciaAPonerEnElSegundoElemento, then goes into the first empty slot. For
			// example, with a remainder of 4, a stack showing 97 becomes 99 and a new slot shows
			// 4.
			if (numeroElementosAPonerEnEquipo == 2) {
				while (cont < sincronizarEquipo.objetosEquipo.Length) {
					if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[cont] < 99) {
						sincronizarEquipo.contadoresObjetosColectables [cont] = 99;
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						}
						cont = sincronizarEquipo.objetosEquipo.Length;
					} else cont++;
				}
				// cont2 starts at 0, so the empty-slot scan does not depend on where the stack was
				// found. It runs even when no stack under 99 matched.
				while (true) {
					if (sincronizarEquipo.objetosEquipo[cont2].sprite.name == "Vacio Bolsa") {
						// As in the empty-slot mode, other item types stop the scan at the first
						// empty slot and the remainder is not placed.
						if (DimeQueTipoElementoEres (nombre) == "Recolectable" || DimeQueTipoElementoEres (nombre) == "ConstruccionC" || DimeQueTipoElementoEres (nombre) == "Consumible") {
							sincronizarEquipo.objetosEquipo [cont2].sprite = DameTexturaObjetoSegunNombre (nombre);
							sincronizarEquipo.numeroObjetosColectables [cont2].gameObject.SetActive (true);
							// The new slot holds only the remainder, not the amount set on the
							// topped-up stack.
							sincronizarEquipo.contadoresObjetosColectables [cont2] = diferenciaAPonerEnElSegundoElemento;
							sincronizarEquipo.numeroObjetosColectables [cont2].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont2]);
							// This applies the same reset and button reskin as the empty-slot
							// mode, when the remainder lands in the selected slot.
							if (sincronizarEquipo.slotEquipo [cont2].sprite.name == "Slot Seleccionado") {
								sincronizarEquipo.renderizarArma ("Vacio Bolsa");
								estaEnCamaraConstruccionO = false;
								estaEnCamaraConstruccionC = false;
								Jugabilidad.elementoConstruccion.SetActive (false);
								Jugabilidad.colliderPendienteO.SetActive (false);
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								chocaConOtroObjeto = false;
								estaEnPendiente = false;
								sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive (false);
								sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = DameTexturaObjetoSegunNombre (sincronizarEquipo.objetosEquipo [cont2].sprite.name);
								sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
								sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont2]);
								// Again the buttons follow the item at armaSeleccionado, not the
								// slot at cont2.
								if (DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
									if (!estaDentroAlgunColiiderElementoConstruccionO) {
										Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
										SpriteState resaltadoA = Jugabilidad.botonA.spriteState;
										resaltadoA.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
										Jugabilidad.botonA.spriteState = resaltadoA;
										SpriteState pulsadoA = Jugabilidad.botonA.spriteState;
										pulsadoA.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Pulsado");
										Jugabilidad.botonA.spriteState = pulsadoA;
										SpriteState desactivadoA = Jugabilidad.botonA.spriteState;
										desactivadoA.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										Jugabilidad.botonA.spriteState = desactivadoA;
										Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
										SpriteState resaltadoB = Jugabilidad.botonB.spriteState;
										resaltadoB.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
										Jugabilidad.botonB.spriteState = resaltadoB;
										SpriteState pulsadoB = Jugabilidad.botonB.spriteState;
										pulsadoB.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
										Jugabilidad.botonB.spriteState = pulsadoB;
										SpriteState desactivadoB = Jugabilidad.botonB.spriteState;
										desactivadoB.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										Jugabilidad.botonB.spriteState = desactivadoB;
										Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
										SpriteState resaltadoC = Jugabilidad.botonC.spriteState;
										resaltadoC.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
										Jugabilidad.botonC.spriteState = resaltadoC;
										SpriteState pulsadoC = Jugabilidad.botonC.spriteState;
										pulsadoC.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
										Jugabilidad.botonC.spriteState = pulsadoC;
										SpriteState desactivadoC = Jugabilidad.botonC.spriteState;
										desactivadoC.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										Jugabilidad.botonC.spriteState = desactivadoC;
										Jugabilidad.botonC.interactable = false;
									}
								} else if (!estaDentroAlgunColiiderElementoConstruccionO) {
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
									SpriteState resaltadoA = Jugabilidad.botonA.spriteState;
									resaltadoA.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
									Jugabilidad.botonA.spriteState = resaltadoA;
									SpriteState pulsadoA = Jugabilidad.botonA.spriteState;
									pulsadoA.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
									Jugabilidad.botonA.spriteState = pulsadoA;
									SpriteState desactivadoA = Jugabilidad.botonA.spriteState;
									desactivadoA.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonA.spriteState = desactivadoA;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									SpriteState resaltadoB = Jugabilidad.botonB.spriteState;
									resaltadoB.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									Jugabilidad.botonB.spriteState = resaltadoB;
									SpriteState pulsadoB = Jugabilidad.botonB.spriteState;
									pulsadoB.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
									Jugabilidad.botonB.spriteState = pulsadoB;
									SpriteState desactivadoB = Jugabilidad.botonB.spriteState;
									desactivadoB.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonB.spriteState = desactivadoB;
									Jugabilidad.botonB.interactable = true;
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
									SpriteState resaltadoC = Jugabilidad.botonC.spriteState;
									resaltadoC.highlightedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
									Jugabilidad.botonC.spriteState = resaltadoC;
									SpriteState pulsadoC = Jugabilidad.botonC.spriteState;
									pulsadoC.pressedSprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
									Jugabilidad.botonC.spriteState = pulsadoC;
									SpriteState desactivadoC = Jugabilidad.botonC.spriteState;
									desactivadoC.disabledSprite = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									Jugabilidad.botonC.spriteState = desactivadoC;
									Jugabilidad.botonC.interactable = false;
								}
							}
							salir2 = true;
							esVacio2 = true;
						} else salir2 = true;
					} else cont2++;
					// This is the same bound as the first scan: slots 0 to numeroMaximoArmas
					// inclusive, and past that the remainder is dropped.
					if (cont2 > sincronizarEquipo.numeroMaximoArmas) salir2 = true;
					if (salir2) {
						break;
					}
				}
			}
		}
		// The flag is reset on every path, so the stacking modes run only for a call made while
		// comprobarMas is true. Each such call needs it set again.
		comprobarMas = false;
	}
	/// <summary>
	/// Assigns each element of the two source arrays to the same index of its Estatico counterpart.
	/// The loops run over the source length, so each destination must be at least as long or an
	/// IndexOutOfRangeException is thrown. Extra destination entries keep their old values.
	/// </summary>
	public virtual void VolcarArrayObjetosInstanciasToArrayObjetosIntanciasEstatico ()
	{
		for (int cont = 0; cont < arrayObjetosInstanciasElementosRompibles.Length; cont++) arrayObjetosInstanciasElementosRompiblesEstatico[cont] = arrayObjetosInstanciasElementosRompibles[cont];
		for (int cont = 0; cont < arrayObjetosInstanciasElementosConstruccion.Length; cont++) arrayObjetosInstanciasElementosConstruccionEstatico[cont] = arrayObjetosInstanciasElementosConstruccion[cont];
	}
}
