/*
 * Moves the finished output of one oven recipe slot into the player's inventory stacks, each of
 * which holds at most 99. It scans inventory slots whose sprite name equals the item name and
 * whose count is under 99. It fills them in order and subtracts the units placed from
 * contElementoAFabricar at the given position. Whatever does not fit stays counted in the oven and
 * is written back to the matching Horno slot. Once nothing remains, the oven slot is released, the
 * craft button is restored, the pending count is reset to 1 and the list for the selected tab is
 * reloaded.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Builtins;
using System;
using UnityEngine.SceneManagement;
using UnityScript.Lang;
using Boo.Lang;
using Object = UnityEngine.Object;
using Array = System.Array;
using String = System.String;
			public partial class CraftHorno : MonoBehaviour {
				/// <summary>
				/// Callers pass the item name as used by inventory sprites, the Horno whose three
				/// parallel slot arrays describe what is being made, and the index into
				/// contElementoAFabricar and the static panel arrays. The scan stops when a stack
				/// absorbs everything or when the inventory slots run out.
				/// </summary>
				public void RecogerElementosConEquipoLLenoHorno(string nombreElemento, Horno script, int posicionElemento){
						int cont = 0;
						int contAuxOriginal = contElementoAFabricar[posicionElemento];
						int nuevoContador = 0;
						int sobrante = 0;
						bool bucleRecoger = false;
						// Each unit of nails is ten "Clavo", as in the normal take.
						int porUnidad = nombreElemento == "Clavo" ? 10 : 1;

						// The loop ends early through bucleRecoger. If no matching stack is under
						// 99, nothing moves and the remaining count is only written back after the
						// loop.
						for(cont=0; cont < sincronizarEquipo.objetosEquipo.Length && !bucleRecoger; cont++){
								if(sincronizarEquipo.objetosEquipo[cont].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables[cont] < 99){
										if(contElementoAFabricar[posicionElemento] > 0){
												//Comprobar si el numero que crafteando es 1 o mayor de 1
												nuevoContador = sincronizarEquipo.contadoresObjetosColectables[cont] + contElementoAFabricar[posicionElemento] * porUnidad;
												// This is how many items go over the cap. For
												// example, a stack of 95 plus 10 finished gives 105,
												// so 6 are over: the stack is set to 99 and 6 stay
												// waiting. The loop then keeps looking for another
												// matching stack under 99. Nails move in whole units of ten.
												int auxNuevoCont = nuevoContador - 99;
												if(nuevoContador > 99){
														//Mirar que numero se quedan cogidos, ( se apunta ), y se pone el número en la caja a 99
														sobrante = contAuxOriginal - (auxNuevoCont);
														// Integer division keeps nails whole. A stack of 85
														// with 2 units pending gives 105, space 14, and
														// 14/10 = 1 unit, so the stack goes to 95 and 1 unit
														// remains. A stack of 95 takes 0 units and stays as
														// it is.
														int unidadesQueCaben = (99 - sincronizarEquipo.contadoresObjetosColectables[cont]) / porUnidad;
														sincronizarEquipo.contadoresObjetosColectables[cont] += unidadesQueCaben * porUnidad;
														sincronizarEquipo.numeroObjetosColectables[cont].text = String.Empty + sincronizarEquipo.contadoresObjetosColectables[cont];
														// Because nuevoContador exceeded 99, fewer units fit
														// than were pending, so the count stays above zero
														// here and the scan moves on to the next matching
														// stack.
														contElementoAFabricar[posicionElemento] -= unidadesQueCaben;
														if(script.nombreElementoCrafteando[0] == "Vacio Bolsa"){
																script.numeroElementoAFabricar[0] = contElementoAFabricar[posicionElemento];
														}else if(script.nombreElementoCrafteando[1] == "Vacio Bolsa"){
																script.numeroElementoAFabricar[1] = contElementoAFabricar[posicionElemento];
														}else if(script.nombreElementoCrafteando[2] == "Vacio Bolsa"){
																script.numeroElementoAFabricar[2] = contElementoAFabricar[posicionElemento];
														}
												}else{
														//PONER Texto
														sobrante = contAuxOriginal;
														contElementoAFabricar[posicionElemento] = 0;
														// Everything fits, so the whole amount joins this
														// stack and the loop stops. Because the count is now
														// 0, the oven slot is released by the block after
														// the loop.
														sincronizarEquipo.contadoresObjetosColectables[cont] = nuevoContador;
														sincronizarEquipo.numeroObjetosColectables[cont].text = String.Empty + sincronizarEquipo.contadoresObjetosColectables[cont];
														bucleRecoger = true;
												}
										}else{
												//Si el numero que crafteando es 0
												bucleRecoger = true;
												//Añadir botón
												if(arraySlotPanelCraftHornoEstatica[posicionElemento].sprite.name == "Fondo Disponible Menu Horno"){
														// Reached only when the pending count is already 0
														// at a matching stack. The button image, and whether
														// the right arrow is shown, are chosen from the slot
														// background sprite, the same way as after the loop.
														arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
														arrayFlechasDerechaHornoEstatica[posicionElemento].gameObject.SetActive(true);
												}else{
														arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
												}
												script.contNumeroElementosCraftenado = script.contNumeroElementosCraftenado - 1;
												// Only the Horno slot whose stored position equals
												// posicionElemento is cleared. Its name becomes
												// "Vacio Bolsa" and its position 300, so later
												// comparisons against this index no longer match it.
												if(posicionElemento == script.poscicionElementoCrafteandose[0]){
														script.nombreElementoCrafteando[0] = "Vacio Bolsa";
														script.pestanaDelElementoCrafteandose[0] = String.Empty;
														script.poscicionElementoCrafteandose[0] = 300;
														script.nombreTexturaCogerElementoCreado[0] = String.Empty;
														script.numeroElementoAFabricar[0] = 0;
														script.flechasDesactivadas[0] = false;
												}else if(posicionElemento == script.poscicionElementoCrafteandose[1]){
														script.nombreElementoCrafteando[1] = "Vacio Bolsa";
														script.pestanaDelElementoCrafteandose[1] = String.Empty;
														script.poscicionElementoCrafteandose[1] = 300;
														script.nombreTexturaCogerElementoCreado[1] = String.Empty;
														script.numeroElementoAFabricar[1] = 0;
														script.flechasDesactivadas[1] = false;
												}else if(posicionElemento == script.poscicionElementoCrafteandose[2]){
														script.nombreElementoCrafteando[2] = "Vacio Bolsa";
														script.pestanaDelElementoCrafteandose[2] = String.Empty;
														script.poscicionElementoCrafteandose[2] = 300;
														script.nombreTexturaCogerElementoCreado[2] = String.Empty;
														script.numeroElementoAFabricar[2] = 0;
														script.flechasDesactivadas[2] = false;
												}
												// Setting the count back to 1 makes the check after
												// the loop take its positive branch. There, only the
												// panel label is rewritten, because the matching
												// Horno slot was cleared just above.
												contElementoAFabricar[posicionElemento] = 1;
												arrayNumeroElementosHorno[posicionElemento].text = String.Empty + contElementoAFabricar[posicionElemento];
												CargarElementosHornoSegunPestanaSeleccionada(script,pestanaSeleccionadaCraft,"Coger Elemento");
										}
								}
						}
						//Setear el texto
						if(contElementoAFabricar[posicionElemento] > 0){
								// Units that did not fit stay in the oven. They are stored in
								// whichever of the three Horno slots holds this position and are
								// shown on the panel label.
								if(posicionElemento == script.poscicionElementoCrafteandose[0]){
										script.numeroElementoAFabricar[0] = contElementoAFabricar[posicionElemento];
								}else if(posicionElemento == script.poscicionElementoCrafteandose[1]){
										script.numeroElementoAFabricar[1] = contElementoAFabricar[posicionElemento];
								}else if(posicionElemento == script.poscicionElementoCrafteandose[2]){
										script.numeroElementoAFabricar[2] = contElementoAFabricar[posicionElemento];
								}
								arrayNumeroElementosHorno[posicionElemento].text = String.Empty + contElementoAFabricar[posicionElemento];
						}else{
								//Añadir botón
								if(arraySlotPanelCraftHornoEstatica[posicionElemento].sprite.name == "Fondo Disponible Menu Horno"){
										// Nothing is left to collect, so the same release steps as
										// inside the loop run here. The button and arrow are
										// restored, one fewer item is counted as crafting, and the
										// Horno slot holding this position is cleared.
										arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
										arrayFlechasDerechaHornoEstatica[posicionElemento].gameObject.SetActive(true);
								}else{
										arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
								}
								script.contNumeroElementosCraftenado = script.contNumeroElementosCraftenado - 1;
								if(posicionElemento == script.poscicionElementoCrafteandose[0]){
										script.nombreElementoCrafteando[0] = "Vacio Bolsa";
										script.pestanaDelElementoCrafteandose[0] = String.Empty;
										script.poscicionElementoCrafteandose[0] = 300;
										script.nombreTexturaCogerElementoCreado[0] = String.Empty;
										script.numeroElementoAFabricar[0] = 0;
										script.flechasDesactivadas[0] = false;
								}else if(posicionElemento == script.poscicionElementoCrafteandose[1]){
										script.nombreElementoCrafteando[1] = "Vacio Bolsa";
										script.pestanaDelElementoCrafteandose[1] = String.Empty;
										script.poscicionElementoCrafteandose[1] = 300;
										script.nombreTexturaCogerElementoCreado[1] = String.Empty;
										script.numeroElementoAFabricar[1] = 0;
										script.flechasDesactivadas[1] = false;
								}else if(posicionElemento == script.poscicionElementoCrafteandose[2]){
										script.nombreElementoCrafteando[2] = "Vacio Bolsa";
										script.pestanaDelElementoCrafteandose[2] = String.Empty;
										script.poscicionElementoCrafteandose[2] = 300;
										script.nombreTexturaCogerElementoCreado[2] = String.Empty;
										script.numeroElementoAFabricar[2] = 0;
										script.flechasDesactivadas[2] = false;
								}
								// After collection the panel label for this recipe shows an amount
								// of 1.
								contElementoAFabricar[posicionElemento] = 1;
								arrayNumeroElementosHorno[posicionElemento].text = String.Empty + contElementoAFabricar[posicionElemento];
								// Reloading with "Coger Elemento" redraws the oven list of the
								// selected tab, so it reflects the changed slot state and button
								// sprites.
								CargarElementosHornoSegunPestanaSeleccionada(script,pestanaSeleccionadaCraft,"Coger Elemento");
						}
				}
	}
