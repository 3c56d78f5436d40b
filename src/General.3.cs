using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

public partial class General : MonoBehaviour {
	/// <summary>
	/// Puts a crafted item into the inventory. When comprobarMas is false, it goes into the first
	/// empty slot. Otherwise numeroElementosAPonerEnEquipo picks the path: 1 updates one existing
	/// stack, and 2 tops up a stack and spills the rest into an empty slot. comprobarMas is always
	/// cleared on exit.
	/// </summary>
	public static void CogerElementoCrafteado (string nombre)
	{
		bool esVacio = false;
		bool salir = false;
		int cont = 0;
		bool esVacio2 = false;
		bool salir2 = false;
		int cont2 = 0;
		// A slot is identified by the name of its sprite: "Vacio Bolsa" means empty, and any other
		// name is the item held there.
		if (!comprobarMas) {
			while (true) {
				if (sincronizarEquipo.objetosEquipo[cont].sprite.name == "Vacio Bolsa") {
					// Only Recolectable, ConstruccionC and Consumible items carry a counter, so
					// only these types are placed by this path.
					if (DimeQueTipoElementoEres (nombre) == "Recolectable" || DimeQueTipoElementoEres (nombre) == "ConstruccionC" || DimeQueTipoElementoEres (nombre) == "Consumible") {
						sincronizarEquipo.objetosEquipo [cont].sprite = DameTexturaObjetoSegunNombre (nombre);
						sincronizarEquipo.numeroObjetosColectables [cont].gameObject.SetActive (true);
						// The counter is assigned, not added, so numeroElementoACoger must already
						// hold the full amount for this slot.
						sincronizarEquipo.contadoresObjetosColectables [cont] = numeroElementoACoger;
						// Concatenating with string.Empty turns the integer counter into the text
						// shown on the slot.
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						// If the item lands in the currently selected slot, the held item, the
						// construction preview and the selected-item display are reset. This stops
						// them from still showing what was there before.
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.renderizarArma ("Vacio Bolsa");
							estaEnCamaraConstruccionO = false;
							estaEnCamaraConstruccionC = false;
							Jugabilidad.elementoConstruccion.SetActive (false);
							Jugabilidad.colliderPendienteO.SetActive (false);
							// The preview gets its static green material back, and the collision
							// and slope flags are cleared, so the next placement check starts
							// fresh.
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							chocaConOtroObjeto = false;
							estaEnPendiente = false;
							sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive (false);
							// The selected-item image is looked up again from the name of the slot
							// sprite that was just set.
							sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = DameTexturaObjetoSegunNombre (sincronizarEquipo.objetosEquipo [cont].sprite.name);
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
							// The button layout follows the type of the item at armaSeleccionado.
							// The buttons are only reskinned while no ConstruccionO collider is
							// being touched.
							if (DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
								if (!estaDentroAlgunColiiderElementoConstruccionO) {
									// Construction layout: A builds, B jumps, and C places but
									// starts disabled.
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
									Sprite tmpVar0 = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
									// SpriteState is a struct. It has to be copied, changed and
									// assigned back, because changing the copy returned by the
									// property would leave the button as it was. The same pattern
									// repeats for every sprite below.
									SpriteState tmpVar1 = Jugabilidad.botonA.spriteState;
									tmpVar1.highlightedSprite = tmpVar0;
									SpriteState tmpVar2 = tmpVar1;
									Jugabilidad.botonA.spriteState = tmpVar2;
									Sprite tmpVar3 = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Pulsado");
									SpriteState tmpVar4 = Jugabilidad.botonA.spriteState;
									tmpVar4.pressedSprite = tmpVar3;
									SpriteState tmpVar5 = tmpVar4;
									Jugabilidad.botonA.spriteState = tmpVar5;
									Sprite tmpVar6 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar7 = Jugabilidad.botonA.spriteState;
									tmpVar7.disabledSprite = tmpVar6;
									SpriteState tmpVar8 = tmpVar7;
									Jugabilidad.botonA.spriteState = tmpVar8;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									Sprite tmpVar9 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									SpriteState tmpVar10 = Jugabilidad.botonB.spriteState;
									tmpVar10.highlightedSprite = tmpVar9;
									SpriteState tmpVar11 = tmpVar10;
									Jugabilidad.botonB.spriteState = tmpVar11;
									Sprite tmpVar12 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
									SpriteState tmpVar13 = Jugabilidad.botonB.spriteState;
									tmpVar13.pressedSprite = tmpVar12;
									SpriteState tmpVar14 = tmpVar13;
									Jugabilidad.botonB.spriteState = tmpVar14;
									Sprite tmpVar15 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar16 = Jugabilidad.botonB.spriteState;
									tmpVar16.disabledSprite = tmpVar15;
									SpriteState tmpVar17 = tmpVar16;
									Jugabilidad.botonB.spriteState = tmpVar17;
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
									Sprite tmpVar18 = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
									SpriteState tmpVar19 = Jugabilidad.botonC.spriteState;
									tmpVar19.highlightedSprite = tmpVar18;
									SpriteState tmpVar20 = tmpVar19;
									Jugabilidad.botonC.spriteState = tmpVar20;
									Sprite tmpVar21 = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
									SpriteState tmpVar22 = Jugabilidad.botonC.spriteState;
									tmpVar22.pressedSprite = tmpVar21;
									SpriteState tmpVar23 = tmpVar22;
									Jugabilidad.botonC.spriteState = tmpVar23;
									Sprite tmpVar24 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar25 = Jugabilidad.botonC.spriteState;
									tmpVar25.disabledSprite = tmpVar24;
									SpriteState tmpVar26 = tmpVar25;
									Jugabilidad.botonC.spriteState = tmpVar26;
									// C stays disabled until a valid placement enables it
									// somewhere else.
									Jugabilidad.botonC.interactable = false;
								}
							} else if (!estaDentroAlgunColiiderElementoConstruccionO) {
								// Default layout: A switches camera, B jumps and is enabled, and C
								// strikes but starts disabled.
								Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
								Sprite tmpVar27 = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
								SpriteState tmpVar28 = Jugabilidad.botonA.spriteState;
								tmpVar28.highlightedSprite = tmpVar27;
								SpriteState tmpVar29 = tmpVar28;
								Jugabilidad.botonA.spriteState = tmpVar29;
								Sprite tmpVar30 = DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
								SpriteState tmpVar31 = Jugabilidad.botonA.spriteState;
								tmpVar31.pressedSprite = tmpVar30;
								SpriteState tmpVar32 = tmpVar31;
								Jugabilidad.botonA.spriteState = tmpVar32;
								Sprite tmpVar33 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								SpriteState tmpVar34 = Jugabilidad.botonA.spriteState;
								tmpVar34.disabledSprite = tmpVar33;
								SpriteState tmpVar35 = tmpVar34;
								Jugabilidad.botonA.spriteState = tmpVar35;
								Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
								Sprite tmpVar36 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
								SpriteState tmpVar37 = Jugabilidad.botonB.spriteState;
								tmpVar37.highlightedSprite = tmpVar36;
								SpriteState tmpVar38 = tmpVar37;
								Jugabilidad.botonB.spriteState = tmpVar38;
								Sprite tmpVar39 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
								SpriteState tmpVar40 = Jugabilidad.botonB.spriteState;
								tmpVar40.pressedSprite = tmpVar39;
								SpriteState tmpVar41 = tmpVar40;
								Jugabilidad.botonB.spriteState = tmpVar41;
								Sprite tmpVar42 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								SpriteState tmpVar43 = Jugabilidad.botonB.spriteState;
								tmpVar43.disabledSprite = tmpVar42;
								SpriteState tmpVar44 = tmpVar43;
								Jugabilidad.botonB.spriteState = tmpVar44;
								Jugabilidad.botonB.interactable = true;
								Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
								Sprite tmpVar45 = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
								SpriteState tmpVar46 = Jugabilidad.botonC.spriteState;
								tmpVar46.highlightedSprite = tmpVar45;
								SpriteState tmpVar47 = tmpVar46;
								Jugabilidad.botonC.spriteState = tmpVar47;
								Sprite tmpVar48 = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
								SpriteState tmpVar49 = Jugabilidad.botonC.spriteState;
								tmpVar49.pressedSprite = tmpVar48;
								SpriteState tmpVar50 = tmpVar49;
								Jugabilidad.botonC.spriteState = tmpVar50;
								Sprite tmpVar51 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
								SpriteState tmpVar52 = Jugabilidad.botonC.spriteState;
								tmpVar52.disabledSprite = tmpVar51;
								SpriteState tmpVar53 = tmpVar52;
								Jugabilidad.botonC.spriteState = tmpVar53;
								Jugabilidad.botonC.interactable = false;
							}
						}
						// Both flags are set only after a slot has actually been filled, and this
						// ends the scan.
						salir = true;
						esVacio = true;
					} else salir = true;
				} else cont++;
				// The scan stops once it passes numeroMaximoArmas, and the item is then dropped.
				// With a full inventory nothing is placed.
				if (cont > sincronizarEquipo.numeroMaximoArmas) salir = true;
				if (salir) {
					break;
				}
			}
		} else {
			// Single-stack path: the first slot holding the same item with fewer than 99 units
			// receives the new count.
			if (numeroElementosAPonerEnEquipo == 1) {
				while (cont < sincronizarEquipo.objetosEquipo.Length) {
					// Stacks already at 99 are skipped, so a full stack never receives more.
					if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[cont] < 99) {
						sincronizarEquipo.objetosEquipo [cont].sprite = DameTexturaObjetoSegunNombre (nombre);
						sincronizarEquipo.numeroObjetosColectables [cont].gameObject.SetActive (true);
						// Assigned rather than added, as in the empty-slot path: the caller passes
						// the resulting total.
						sincronizarEquipo.contadoresObjetosColectables [cont] = numeroElementoACoger;
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						// Only the counter on the selected-item display needs updating here. The
						// item itself has not changed, so the held item and the buttons stay as
						// they are.
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						}
						// Jumping cont to Length stops the loop after the first match, so only one
						// stack changes.
						cont = sincronizarEquipo.objetosEquipo.Length;
					} else cont++;
				}
			}
			// Overflow path: the first unfilled stack of the same item is capped at 99, and
			// diferenciaAPonerEnElSegundoElemento goes into a new slot. For example, if the caller
			// sets that difference to 6, the stack shows 99 and a new slot shows 6.
			if (numeroElementosAPonerEnEquipo == 2) {
				while (cont < sincronizarEquipo.objetosEquipo.Length) {
					if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[cont] < 99) {
						// The stack is set straight to the cap. The overflow is carried only by
						// diferenciaAPonerEnElSegundoElemento, which is not computed here.
						sincronizarEquipo.contadoresObjetosColectables [cont] = 99;
						sincronizarEquipo.numeroObjetosColectables [cont].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						if (sincronizarEquipo.slotEquipo [cont].sprite.name == "Slot Seleccionado") {
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive (true);
							sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont]);
						}
						cont = sincronizarEquipo.objetosEquipo.Length;
					} else cont++;
				}
				// The second scan uses its own counter, cont2, because cont was pushed to Length
				// by the loop above.
				while (true) {
					if (sincronizarEquipo.objetosEquipo[cont2].sprite.name == "Vacio Bolsa") {
						if (DimeQueTipoElementoEres (nombre) == "Recolectable" || DimeQueTipoElementoEres (nombre) == "ConstruccionC" || DimeQueTipoElementoEres (nombre) == "Consumible") {
							sincronizarEquipo.objetosEquipo [cont2].sprite = DameTexturaObjetoSegunNombre (nombre);
							sincronizarEquipo.numeroObjetosColectables [cont2].gameObject.SetActive (true);
							// The new slot holds only the overflow, not the whole crafted amount.
							sincronizarEquipo.contadoresObjetosColectables [cont2] = diferenciaAPonerEnElSegundoElemento;
							sincronizarEquipo.numeroObjetosColectables [cont2].text = RuntimeServices.op_Addition (string.Empty, sincronizarEquipo.contadoresObjetosColectables [cont2]);
							// The same reset as the empty-slot path, for when the overflow slot is
							// the selected one.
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
								if (DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
									if (!estaDentroAlgunColiiderElementoConstruccionO) {
										Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
										Sprite tmpVar54 = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Sin Pulsar");
										SpriteState tmpVar55 = Jugabilidad.botonA.spriteState;
										tmpVar55.highlightedSprite = tmpVar54;
										SpriteState tmpVar56 = tmpVar55;
										Jugabilidad.botonA.spriteState = tmpVar56;
										Sprite tmpVar57 = DameTexturaObjetoMenusSegunNombre ("Boton Construccion Pulsado");
										SpriteState tmpVar58 = Jugabilidad.botonA.spriteState;
										tmpVar58.pressedSprite = tmpVar57;
										SpriteState tmpVar59 = tmpVar58;
										Jugabilidad.botonA.spriteState = tmpVar59;
										Sprite tmpVar60 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										SpriteState tmpVar61 = Jugabilidad.botonA.spriteState;
										tmpVar61.disabledSprite = tmpVar60;
										SpriteState tmpVar62 = tmpVar61;
										Jugabilidad.botonA.spriteState = tmpVar62;
										Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
										Sprite tmpVar63 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
										SpriteState tmpVar64 = Jugabilidad.botonB.spriteState;
										tmpVar64.highlightedSprite = tmpVar63;
										SpriteState tmpVar65 = tmpVar64;
										Jugabilidad.botonB.spriteState = tmpVar65;
										Sprite tmpVar66 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
										SpriteState tmpVar67 = Jugabilidad.botonB.spriteState;
										tmpVar67.pressedSprite = tmpVar66;
										SpriteState tmpVar68 = tmpVar67;
										Jugabilidad.botonB.spriteState = tmpVar68;
										Sprite tmpVar69 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										SpriteState tmpVar70 = Jugabilidad.botonB.spriteState;
										tmpVar70.disabledSprite = tmpVar69;
										SpriteState tmpVar71 = tmpVar70;
										Jugabilidad.botonB.spriteState = tmpVar71;
										Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
										Sprite tmpVar72 = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Sin Pulsar");
										SpriteState tmpVar73 = Jugabilidad.botonC.spriteState;
										tmpVar73.highlightedSprite = tmpVar72;
										SpriteState tmpVar74 = tmpVar73;
										Jugabilidad.botonC.spriteState = tmpVar74;
										Sprite tmpVar75 = DameTexturaObjetoMenusSegunNombre ("Boton Colocar Pulsado");
										SpriteState tmpVar76 = Jugabilidad.botonC.spriteState;
										tmpVar76.pressedSprite = tmpVar75;
										SpriteState tmpVar77 = tmpVar76;
										Jugabilidad.botonC.spriteState = tmpVar77;
										Sprite tmpVar78 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
										SpriteState tmpVar79 = Jugabilidad.botonC.spriteState;
										tmpVar79.disabledSprite = tmpVar78;
										SpriteState tmpVar80 = tmpVar79;
										Jugabilidad.botonC.spriteState = tmpVar80;
										Jugabilidad.botonC.interactable = false;
									}
								} else if (!estaDentroAlgunColiiderElementoConstruccionO) {
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
									Sprite tmpVar81 = DameTexturaObjetoMenusSegunNombre ("Boton Camara Sin Pulsar");
									SpriteState tmpVar82 = Jugabilidad.botonA.spriteState;
									tmpVar82.highlightedSprite = tmpVar81;
									SpriteState tmpVar83 = tmpVar82;
									Jugabilidad.botonA.spriteState = tmpVar83;
									Sprite tmpVar84 = DameTexturaObjetoMenusSegunNombre ("Boton Camara Pulsado");
									SpriteState tmpVar85 = Jugabilidad.botonA.spriteState;
									tmpVar85.pressedSprite = tmpVar84;
									SpriteState tmpVar86 = tmpVar85;
									Jugabilidad.botonA.spriteState = tmpVar86;
									Sprite tmpVar87 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar88 = Jugabilidad.botonA.spriteState;
									tmpVar88.disabledSprite = tmpVar87;
									SpriteState tmpVar89 = tmpVar88;
									Jugabilidad.botonA.spriteState = tmpVar89;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									Sprite tmpVar90 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Sin Pulsar");
									SpriteState tmpVar91 = Jugabilidad.botonB.spriteState;
									tmpVar91.highlightedSprite = tmpVar90;
									SpriteState tmpVar92 = tmpVar91;
									Jugabilidad.botonB.spriteState = tmpVar92;
									Sprite tmpVar93 = DameTexturaObjetoMenusSegunNombre ("Boton Saltar Pulsado");
									SpriteState tmpVar94 = Jugabilidad.botonB.spriteState;
									tmpVar94.pressedSprite = tmpVar93;
									SpriteState tmpVar95 = tmpVar94;
									Jugabilidad.botonB.spriteState = tmpVar95;
									Sprite tmpVar96 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar97 = Jugabilidad.botonB.spriteState;
									tmpVar97.disabledSprite = tmpVar96;
									SpriteState tmpVar98 = tmpVar97;
									Jugabilidad.botonB.spriteState = tmpVar98;
									Jugabilidad.botonB.interactable = true;
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
									Sprite tmpVar99 = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Sin Pulsar");
									SpriteState tmpVar100 = Jugabilidad.botonC.spriteState;
									tmpVar100.highlightedSprite = tmpVar99;
									SpriteState tmpVar101 = tmpVar100;
									Jugabilidad.botonC.spriteState = tmpVar101;
									Sprite tmpVar102 = DameTexturaObjetoMenusSegunNombre ("Boton Golpe Pulsado");
									SpriteState tmpVar103 = Jugabilidad.botonC.spriteState;
									tmpVar103.pressedSprite = tmpVar102;
									SpriteState tmpVar104 = tmpVar103;
									Jugabilidad.botonC.spriteState = tmpVar104;
									Sprite tmpVar105 = DameTexturaObjetoMenusSegunNombre ("Boton Desactivado");
									SpriteState tmpVar106 = Jugabilidad.botonC.spriteState;
									tmpVar106.disabledSprite = tmpVar105;
									SpriteState tmpVar107 = tmpVar106;
									Jugabilidad.botonC.spriteState = tmpVar107;
									Jugabilidad.botonC.interactable = false;
								}
							}
							// This slot was filled, so the overflow scan ends.
							salir2 = true;
							esVacio2 = true;
						}
					} else cont2++;
					// The same bound as the first path: past numeroMaximoArmas the overflow is not
					// placed.
					if (cont2 > sincronizarEquipo.numeroMaximoArmas) salir2 = true;
					if (salir2) {
						break;
					}
				}
			}
		}
		// The flag is cleared so that the next crafted item starts with the empty-slot path,
		// unless the caller sets it again.
		comprobarMas = false;
	}
	/// <summary>
	/// Copies each entry of the instance arrays into their static counterparts. The copy goes
	/// element by element, so each static array must be at least as long as its source, or the
	/// index goes out of range.
	/// </summary>
	public virtual void VolcarArrayObjetosInstanciasToArrayObjetosIntanciasEstatico ()
	{
		// Only the references are copied. Objects shared by both arrays stay the same instances.
		for (int cont = 0; cont < arrayObjetosInstanciasElementosRompibles.Length; cont++) arrayObjetosInstanciasElementosRompiblesEstatico[cont] = arrayObjetosInstanciasElementosRompibles[cont];
		for (int cont = 0; cont < arrayObjetosInstanciasElementosConstruccion.Length; cont++) arrayObjetosInstanciasElementosConstruccionEstatico[cont] = arrayObjetosInstanciasElementosConstruccion[cont];
	}
}
