/*
 * Moves a finished batch of crafted items from one craft slot into the player's equipment, capping
 * each equipment stack at 99, and keeps the construction bench's per-tab records in step. The
 * method scans the equipment for stacks that have the same sprite name and still have room. It
 * pours the crafted count into them in index order and carries any overflow on to the next such
 * stack. Whatever does not fit stays in contElementoAFabricar and is written back into the bench
 * entry whose stored position equals the slot. When nothing is left, that entry is cleared, the
 * slot's craft button is restored and the bench list is reloaded. The string
 * pestanaSeleccionadaCraft chooses which of six parallel array families on the BancoConstruccion
 * is read or written, and each family has three entries, indexed 0 to 2.
 */
using UnityEngine;
using UnityEngine.UI;

using Boo.Lang.Runtime;
public partial class CraftHorno : MonoBehaviour
{
	/// <summary>
	/// Handles a pickup from the craft slot posicionElemento, which holds an item named
	/// nombreElemento, using the bench script passed in. It returns nothing, so its whole effect is
	/// through shared fields: sincronizarEquipo, contElementoAFabricar, the slot UI arrays and
	/// pestanaSeleccionadaCraft, plus the script's arrays. posicionElemento must be a valid index
	/// into contElementoAFabricar and into every slot UI array used here, or an index exception
	/// stops the method partway.
	/// </summary>
	public virtual void  RecogerElementosConEquipoLLenoBancoConstruccion( string nombreElemento,   BancoConstruccion script,   int posicionElemento)
	{
		//Recojemos el elemento e volvemos a cargar el slotHorno.(el que cliquemos con el raton)
		var contador = 0;
		// Holds the equipment stack's current count plus the crafted count, which is the value
		// compared against the 99 cap.
		var contadorControlado = 0;
		// Overflow above 99. It is computed before the comparison, so when everything fits it is
		// zero or negative and goes unused. Example: 90 in the stack plus 15 crafted gives 105, so
		// the overflow is 6.
		var numeroModificado = 0;

		// Set once the crafted count has been fully placed, or once the slot turns out to be
		// empty, so no further equipment stack is examined.
		var salirDelBucle = false;
		// Walks the equipment stacks in index order, so the lowest-indexed matching stack with
		// room is filled first and later ones only receive overflow.
		for (; (contador < sincronizarEquipo.objetosEquipo.Length) && !(salirDelBucle); contador++)
		{
			// A stack qualifies only if its sprite name equals nombreElemento and it holds fewer
			// than 99. Full stacks are skipped. If no stack qualifies, the body never runs and the
			// whole crafted count is left for the code after the loop.
			if ((sincronizarEquipo.objetosEquipo[contador].sprite.name  ==  nombreElemento) && (sincronizarEquipo.contadoresObjetosColectables[contador] < 99))
			{ //mira si tenemos ese elemento en el equipo
				// A positive count means there is still something to hand over. A count of zero
				// can only be seen here if the slot was already empty on entry, because the
				// fitting branch below stops the loop as soon as the count reaches zero.
				if (contElementoAFabricar[posicionElemento] > 0)
				{ //si tenemos algun elemeneto craftenado
					contadorControlado = sincronizarEquipo.contadoresObjetosColectables[contador] + contElementoAFabricar[posicionElemento]; //guardamos en contador el cont del elemento mas la cantida q tenemos craftenada de este elemento
					numeroModificado = contadorControlado - 99;
					// Overflow branch: the stack is topped up to exactly 99, the remainder stays
					// in the slot and the loop moves on to the next qualifying stack. Example: a
					// stack of 90 with 15 crafted becomes 99, leaving 6; a later stack of 40 then
					// becomes 46 and the slot drops to 0.
					if (contadorControlado > 99)
					{ //si pasa de 99 cogemos lo q caben los que tenemos craftenados
						// The stack is set to the cap directly rather than by adding, so the
						// stored count never goes above 99.
						sincronizarEquipo.contadoresObjetosColectables[contador] = 99;
						// The stack's visible number is rebuilt from the counter array right after
						// the array changes, so the label and the counter agree; the Boo runtime
						// concatenation turns the integer into its text.
						sincronizarEquipo.numeroObjetosColectables[contador].text = RuntimeServices.op_Addition("",sincronizarEquipo.contadoresObjetosColectables[contador]);
						contElementoAFabricar[posicionElemento] = numeroModificado; //reajustamos los elementos craftenados maximimo=99
						//DEBEMOS CARGAR EN BANCOCONTRUCCION 
						if (pestanaSeleccionadaCraft == "CraftConstruccion")
						{
							if (script.nombreElementoCrafteandoConstruccion[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarConstruccion[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoConstruccion[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarConstruccion[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoConstruccion[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarConstruccion[2] = contElementoAFabricar[posicionElemento];
						}
						else if (pestanaSeleccionadaCraft == "CraftParedes")
						{
							if (script.nombreElementoCrafteandoParedes[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarParedes[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoParedes[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarParedes[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoParedes[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarParedes[2] = contElementoAFabricar[posicionElemento];
						}
						else if (pestanaSeleccionadaCraft == "CraftColumnas")
						{
							if (script.nombreElementoCrafteandoColumnas[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarColumnas[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoColumnas[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarColumnas[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoColumnas[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarColumnas[2] = contElementoAFabricar[posicionElemento];
						}
						else if (pestanaSeleccionadaCraft == "CraftSuelos")
						{
							if (script.nombreElementoCrafteandoSuelos[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarSuelos[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoSuelos[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarSuelos[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoSuelos[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarSuelos[2] = contElementoAFabricar[posicionElemento];
						}
						else if (pestanaSeleccionadaCraft == "CraftTejados")
						{
							if (script.nombreElementoCrafteandoTejados[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarTejados[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoTejados[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarTejados[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoTejados[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarTejados[2] = contElementoAFabricar[posicionElemento];
						}
						else if (pestanaSeleccionadaCraft == "CraftOtrosElementos")
						{
							if (script.nombreElementoCrafteandoOtrosElementos[0] == "Vacio Bolsa")
								script.numeroElementoAFabricarOtrosElementos[0] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoOtrosElementos[1] == "Vacio Bolsa")
								script.numeroElementoAFabricarOtrosElementos[1] = contElementoAFabricar[posicionElemento];
							else if (script.nombreElementoCrafteandoOtrosElementos[2] == "Vacio Bolsa")
								script.numeroElementoAFabricarOtrosElementos[2] = contElementoAFabricar[posicionElemento];
						}
					}
					else
					{ //si cabe todo, lo pasamos entero al equipo
						// Fitting branch: the whole crafted count fits in this stack. The slot
						// count is zeroed here, and that zero later sends control to the reset
						// branch after the loop.
						contElementoAFabricar[posicionElemento] = 0;
						// Stores the precomputed sum, which is at most 99 because this branch runs
						// only when the sum does not exceed the cap.
						sincronizarEquipo.contadoresObjetosColectables[contador] = contadorControlado;
						sincronizarEquipo.numeroObjetosColectables[contador].text = RuntimeServices.op_Addition("",sincronizarEquipo.contadoresObjetosColectables[contador]);
						// Stops the scan so that no other matching stack is touched once the
						// crafted count is used up.
						salirDelBucle = true;
					}
				}
				else
				{
					// Empty-slot branch: the loop is stopped first, then the slot and bench state
					// are reset in place, in the same way the code after the loop does when the
					// count ends at zero.
					salirDelBucle = true;
					
					// The slot panel's background sprite name decides what the button returns to.
					// "Fondo Disponible Menu Horno" restores the craft button and shows the right
					// arrow. Any other background shows the cannot-craft sprite and leaves the
					// arrow unchanged.
					if (arraySlotPanelCraftHornoEstatica[posicionElemento].sprite.name == "Fondo Disponible Menu Horno")
					{
						// General.DameTexturaObjetoMenusSegunNombre supplies the sprite by name;
						// the sprite is assigned to this slot's button only.
						arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
						arrayFlechasDerechaHornoEstatica[posicionElemento].gameObject.SetActive(true);
					}
					else
						arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
					
					// One fewer item is counted as crafting on the bench. The reset after the loop
					// cannot also run in this call, because the slot count is set to 1 further
					// down, so this decrement happens once.
					script.contNumeroElementosCraftenado = script.contNumeroElementosCraftenado - 1;
					//Quitar el valor q hay en su array de numeroElementosAfabricar
					if (pestanaSeleccionadaCraft == "CraftConstruccion")
					{
						// The entry to clear is the one whose stored position equals
						// posicionElemento. The checks run on entries 0, 1 and 2 and stop at the
						// first match; if none match, no entry of this tab changes, but the
						// counter above has still been decremented.
						if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[0])
						{
							// Marks the entry as free with the name "Vacio Bolsa", the value that
							// other code in this method tests for when it looks for an empty
							// entry.
							script.nombreElementoCrafteandoConstruccion[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseConstruccion[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							// 300 is written as the stored position, so this entry no longer
							// matches this slot in later position comparisons, including the ones
							// after the loop.
							script.poscicionElementoCrafteandoseConstruccion[0] = 300;
							script.nombreTexturaCogerElementoCreadoConstruccion[0] = "";
							// The queued count is zeroed together with the name, tab, position and
							// texture, so all five parallel fields of the entry describe the same
							// empty state.
							script.numeroElementoAFabricarConstruccion[0] = 0;
							
							// The arrows flag is cleared along with the rest of the entry's
							// fields.
							script.flechasDesactivadasConstruccion[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[1])
						{
							script.nombreElementoCrafteandoConstruccion[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseConstruccion[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseConstruccion[1] = 300;
							script.nombreTexturaCogerElementoCreadoConstruccion[1] = "";
							script.numeroElementoAFabricarConstruccion[1] = 0;
							
							script.flechasDesactivadasConstruccion[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[2])
						{
							script.nombreElementoCrafteandoConstruccion[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseConstruccion[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseConstruccion[2] = 300;
							script.nombreTexturaCogerElementoCreadoConstruccion[2] = "";
							script.numeroElementoAFabricarConstruccion[2] = 0;
							
							script.flechasDesactivadasConstruccion[2] = false;
						}
					}
					else if (pestanaSeleccionadaCraft == "CraftParedes")
					{
						// Same five-field reset as in the Construccion tab, applied to the Paredes
						// arrays; each tab only touches its own family of arrays.
						if (posicionElemento == script.poscicionElementoCrafteandoseParedes[0])
						{
							script.nombreElementoCrafteandoParedes[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseParedes[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseParedes[0] = 300;
							script.nombreTexturaCogerElementoCreadoParedes[0] = "";
							script.numeroElementoAFabricarParedes[0] = 0;
							
							script.flechasDesactivadasParedes[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[1])
						{
							script.nombreElementoCrafteandoParedes[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseParedes[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseParedes[1] = 300;
							script.nombreTexturaCogerElementoCreadoParedes[1] = "";
							script.numeroElementoAFabricarParedes[1] = 0;
							
							script.flechasDesactivadasParedes[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[2])
						{
							script.nombreElementoCrafteandoParedes[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseParedes[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseParedes[2] = 300;
							script.nombreTexturaCogerElementoCreadoParedes[2] = "";
							script.numeroElementoAFabricarParedes[2] = 0;
							
							script.flechasDesactivadasParedes[2] = false;
						}
					}
					else if (pestanaSeleccionadaCraft == "CraftColumnas")
					{
						// Columnas uses the same first-match search over entries 0 to 2 by stored
						// position.
						if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[0])
						{
							script.nombreElementoCrafteandoColumnas[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseColumnas[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseColumnas[0] = 300;
							script.nombreTexturaCogerElementoCreadoColumnas[0] = "";
							script.numeroElementoAFabricarColumnas[0] = 0;
							
							script.flechasDesactivadasColumnas[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[1])
						{
							script.nombreElementoCrafteandoColumnas[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseColumnas[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseColumnas[1] = 300;
							script.nombreTexturaCogerElementoCreadoColumnas[1] = "";
							script.numeroElementoAFabricarColumnas[1] = 0;
							
							script.flechasDesactivadasColumnas[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[2])
						{
							script.nombreElementoCrafteandoColumnas[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseColumnas[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseColumnas[2] = 300;
							script.nombreTexturaCogerElementoCreadoColumnas[2] = "";
							script.numeroElementoAFabricarColumnas[2] = 0;
							
							script.flechasDesactivadasColumnas[2] = false;
						}
					}
					else if (pestanaSeleccionadaCraft == "CraftSuelos")
					{
						// Suelos reset, same field set and same 300 position marker.
						if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[0])
						{
							script.nombreElementoCrafteandoSuelos[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseSuelos[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseSuelos[0] = 300;
							script.nombreTexturaCogerElementoCreadoSuelos[0] = "";
							script.numeroElementoAFabricarSuelos[0] = 0;
							
							script.flechasDesactivadasSuelos[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[1])
						{
							script.nombreElementoCrafteandoSuelos[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseSuelos[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseSuelos[1] = 300;
							script.nombreTexturaCogerElementoCreadoSuelos[1] = "";
							script.numeroElementoAFabricarSuelos[1] = 0;
							
							script.flechasDesactivadasSuelos[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[2])
						{
							script.nombreElementoCrafteandoSuelos[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseSuelos[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseSuelos[2] = 300;
							script.nombreTexturaCogerElementoCreadoSuelos[2] = "";
							script.numeroElementoAFabricarSuelos[2] = 0;
							
							script.flechasDesactivadasSuelos[2] = false;
						}
					}
					else if (pestanaSeleccionadaCraft == "CraftTejados")
					{
						// Tejados reset, same field set.
						if (posicionElemento == script.poscicionElementoCrafteandoseTejados[0])
						{
							script.nombreElementoCrafteandoTejados[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseTejados[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseTejados[0] = 300;
							script.nombreTexturaCogerElementoCreadoTejados[0] = "";
							script.numeroElementoAFabricarTejados[0] = 0;
							
							script.flechasDesactivadasTejados[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[1])
						{
							script.nombreElementoCrafteandoTejados[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseTejados[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseTejados[1] = 300;
							script.nombreTexturaCogerElementoCreadoTejados[1] = "";
							script.numeroElementoAFabricarTejados[1] = 0;
							
							script.flechasDesactivadasTejados[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[2])
						{
							script.nombreElementoCrafteandoTejados[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseTejados[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseTejados[2] = 300;
							script.nombreTexturaCogerElementoCreadoTejados[2] = "";
							script.numeroElementoAFabricarTejados[2] = 0;
							
							script.flechasDesactivadasTejados[2] = false;
						}
					}
					else if (pestanaSeleccionadaCraft == "CraftOtrosElementos")
					{
						// OtrosElementos is the last tab checked. Any other value of
						// pestanaSeleccionadaCraft leaves every bench entry untouched, although
						// the button, the counter and the slot number are still updated.
						if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[0])
						{
							script.nombreElementoCrafteandoOtrosElementos[0] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseOtrosElementos[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseOtrosElementos[0] = 300;
							script.nombreTexturaCogerElementoCreadoOtrosElementos[0] = "";
							script.numeroElementoAFabricarOtrosElementos[0] = 0;
							
							script.flechasDesactivadasOtrosElementos[0] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[1])
						{
							script.nombreElementoCrafteandoOtrosElementos[1] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseOtrosElementos[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseOtrosElementos[1] = 300;
							script.nombreTexturaCogerElementoCreadoOtrosElementos[1] = "";
							script.numeroElementoAFabricarOtrosElementos[1] = 0;
							
							script.flechasDesactivadasOtrosElementos[1] = false;
						}
						else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[2])
						{
							script.nombreElementoCrafteandoOtrosElementos[2] = "Vacio Bolsa";
							script.pestanaDelElementoCrafteandoseOtrosElementos[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
							script.poscicionElementoCrafteandoseOtrosElementos[2] = 300;
							script.nombreTexturaCogerElementoCreadoOtrosElementos[2] = "";
							script.numeroElementoAFabricarOtrosElementos[2] = 0;
							
							script.flechasDesactivadasOtrosElementos[2] = false;
						}
					}
					// The slot count goes back to 1 and is shown. This also makes the check after
					// the loop take its first branch, so the reset is not done twice. There, the
					// cleared entry now holds position 300 and is not matched again unless
					// posicionElemento is 300; in that case only the label is rewritten.
					contElementoAFabricar[posicionElemento] = 1;
					arrayNumeroElementosHorno[posicionElemento].text = RuntimeServices.op_Addition("",contElementoAFabricar[posicionElemento]);
					// Reloads the bench view for the current tab in "Coger Elemento" mode after
					// its entries were changed, so the list shows the freed entry.
					CargarElementosBancoConstruccionSegunPestanaSeleccionada(script, pestanaSeleccionadaCraft, "Coger Elemento");
				}
			}
		}
		// After the loop, a positive count means some or all of the crafted items found no room:
		// every matching stack was at 99, or no stack had that sprite name. The remainder is kept
		// and written to this slot's bench entry.
		if (contElementoAFabricar[posicionElemento] > 0)
		{ //hacemos esto porq al salirnos del bucle no mira la ultima posicion del bucle
			// Here the entry is found by its stored position, checked 0, 1 and then 2, with the
			// first match winning.
			if (pestanaSeleccionadaCraft == "CraftConstruccion")
			{
				if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[0])
					script.numeroElementoAFabricarConstruccion[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[1])
					script.numeroElementoAFabricarConstruccion[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[2])
					script.numeroElementoAFabricarConstruccion[2] = contElementoAFabricar[posicionElemento];
			}
			else if (pestanaSeleccionadaCraft == "CraftParedes")
			{
				// Paredes: the same position lookup, writing only the count, so the entry's name,
				// tab and texture stay as they were.
				if (posicionElemento == script.poscicionElementoCrafteandoseParedes[0])
					script.numeroElementoAFabricarParedes[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[1])
					script.numeroElementoAFabricarParedes[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[2])
					script.numeroElementoAFabricarParedes[2] = contElementoAFabricar[posicionElemento];
			}
			else if (pestanaSeleccionadaCraft == "CraftColumnas")
			{
				// Columnas: the same count-only update.
				if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[0])
					script.numeroElementoAFabricarColumnas[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[1])
					script.numeroElementoAFabricarColumnas[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[2])
					script.numeroElementoAFabricarColumnas[2] = contElementoAFabricar[posicionElemento];
			}
			else if (pestanaSeleccionadaCraft == "CraftSuelos")
			{
				// Suelos: the same count-only update.
				if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[0])
					script.numeroElementoAFabricarSuelos[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[1])
					script.numeroElementoAFabricarSuelos[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[2])
					script.numeroElementoAFabricarSuelos[2] = contElementoAFabricar[posicionElemento];
			}
			else if (pestanaSeleccionadaCraft == "CraftTejados")
			{
				// Tejados: the same count-only update.
				if (posicionElemento == script.poscicionElementoCrafteandoseTejados[0])
					script.numeroElementoAFabricarTejados[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[1])
					script.numeroElementoAFabricarTejados[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[2])
					script.numeroElementoAFabricarTejados[2] = contElementoAFabricar[posicionElemento];
			}
			else if (pestanaSeleccionadaCraft == "CraftOtrosElementos")
			{
				// OtrosElementos: the last tab handled; with an unrecognised tab only the label
				// below changes.
				if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[0])
					script.numeroElementoAFabricarOtrosElementos[0] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[1])
					script.numeroElementoAFabricarOtrosElementos[1] = contElementoAFabricar[posicionElemento];
				else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[2])
					script.numeroElementoAFabricarOtrosElementos[2] = contElementoAFabricar[posicionElemento];
			}
			// The slot's label shows what is left. Example: 15 crafted with a single matching
			// stack at 90 leaves 6 shown here.
			arrayNumeroElementosHorno[posicionElemento].text = RuntimeServices.op_Addition("",contElementoAFabricar[posicionElemento]);
		}
		else
		{
			//YA QUE NO HAY NADA EN EL HORNO , PONEMOS LAS FLECHAS DE DERECHA ACTIVADAS Y EL BOTON DE CRAFT DE DONDE CRAFTEO last
			//de nuevo a disponible
			
			if (arraySlotPanelCraftHornoEstatica[posicionElemento].sprite.name == "Fondo Disponible Menu Horno")
			{
				// Reached when the count ended at zero, either because everything fitted or
				// because the slot was empty and no equipment stack qualified. The button is
				// restored to the craft sprite only on an available panel background.
				arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
				// The right arrow is shown again only in the available case; the cannot-craft case
				// does not touch it.
				arrayFlechasDerechaHornoEstatica[posicionElemento].gameObject.SetActive(true);
			}
			else
				arrayBotonCraftHornoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
			
			// Same single decrement as in the in-loop reset; only one of the two resets runs per
			// call, because the in-loop one leaves a count of 1.
			script.contNumeroElementosCraftenado = script.contNumeroElementosCraftenado - 1;
			//Quitar el valor q hay en su array de numeroElementosAfabricar
			if (pestanaSeleccionadaCraft == "CraftConstruccion")
			{
				// The entry to clear is the first of 0, 1 and 2 whose stored position equals this
				// slot; if none match, nothing in the tab changes.
				if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[0])
				{
					// The name goes back to "Vacio Bolsa", so the overflow branch of a later call
					// can find this entry as free.
					script.nombreElementoCrafteandoConstruccion[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseConstruccion[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					// The position marker of 300 keeps later position lookups from matching this
					// slot again.
					script.poscicionElementoCrafteandoseConstruccion[0] = 300;
					script.nombreTexturaCogerElementoCreadoConstruccion[0] = "";
					// Zeroing the queued count keeps it consistent with the cleared name.
					script.numeroElementoAFabricarConstruccion[0] = 0;
					
					script.flechasDesactivadasConstruccion[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[1])
				{
					script.nombreElementoCrafteandoConstruccion[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseConstruccion[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseConstruccion[1] = 300;
					script.nombreTexturaCogerElementoCreadoConstruccion[1] = "";
					script.numeroElementoAFabricarConstruccion[1] = 0;
					
					script.flechasDesactivadasConstruccion[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseConstruccion[2])
				{
					script.nombreElementoCrafteandoConstruccion[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseConstruccion[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseConstruccion[2] = 300;
					script.nombreTexturaCogerElementoCreadoConstruccion[2] = "";
					script.numeroElementoAFabricarConstruccion[2] = 0;
					
					script.flechasDesactivadasConstruccion[2] = false;
				}
			}
			else if (pestanaSeleccionadaCraft == "CraftParedes")
			{
				// Paredes: the same reset on its own arrays.
				if (posicionElemento == script.poscicionElementoCrafteandoseParedes[0])
				{
					script.nombreElementoCrafteandoParedes[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseParedes[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseParedes[0] = 300;
					script.nombreTexturaCogerElementoCreadoParedes[0] = "";
					script.numeroElementoAFabricarParedes[0] = 0;
					
					script.flechasDesactivadasParedes[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[1])
				{
					script.nombreElementoCrafteandoParedes[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseParedes[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseParedes[1] = 300;
					script.nombreTexturaCogerElementoCreadoParedes[1] = "";
					script.numeroElementoAFabricarParedes[1] = 0;
					
					script.flechasDesactivadasParedes[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseParedes[2])
				{
					script.nombreElementoCrafteandoParedes[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseParedes[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseParedes[2] = 300;
					script.nombreTexturaCogerElementoCreadoParedes[2] = "";
					script.numeroElementoAFabricarParedes[2] = 0;
					
					script.flechasDesactivadasParedes[2] = false;
				}
			}
			else if (pestanaSeleccionadaCraft == "CraftColumnas")
			{
				// Columnas: the same reset on its own arrays.
				if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[0])
				{
					script.nombreElementoCrafteandoColumnas[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseColumnas[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseColumnas[0] = 300;
					script.nombreTexturaCogerElementoCreadoColumnas[0] = "";
					script.numeroElementoAFabricarColumnas[0] = 0;
					
					script.flechasDesactivadasColumnas[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[1])
				{
					script.nombreElementoCrafteandoColumnas[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseColumnas[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseColumnas[1] = 300;
					script.nombreTexturaCogerElementoCreadoColumnas[1] = "";
					script.numeroElementoAFabricarColumnas[1] = 0;
					
					script.flechasDesactivadasColumnas[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseColumnas[2])
				{
					script.nombreElementoCrafteandoColumnas[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseColumnas[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseColumnas[2] = 300;
					script.nombreTexturaCogerElementoCreadoColumnas[2] = "";
					script.numeroElementoAFabricarColumnas[2] = 0;
					
					script.flechasDesactivadasColumnas[2] = false;
				}
			}
			else if (pestanaSeleccionadaCraft == "CraftSuelos")
			{
				// Suelos: the same reset on its own arrays.
				if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[0])
				{
					script.nombreElementoCrafteandoSuelos[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseSuelos[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseSuelos[0] = 300;
					script.nombreTexturaCogerElementoCreadoSuelos[0] = "";
					script.numeroElementoAFabricarSuelos[0] = 0;
					
					script.flechasDesactivadasSuelos[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[1])
				{
					script.nombreElementoCrafteandoSuelos[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseSuelos[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseSuelos[1] = 300;
					script.nombreTexturaCogerElementoCreadoSuelos[1] = "";
					script.numeroElementoAFabricarSuelos[1] = 0;
					
					script.flechasDesactivadasSuelos[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseSuelos[2])
				{
					script.nombreElementoCrafteandoSuelos[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseSuelos[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseSuelos[2] = 300;
					script.nombreTexturaCogerElementoCreadoSuelos[2] = "";
					script.numeroElementoAFabricarSuelos[2] = 0;
					
					script.flechasDesactivadasSuelos[2] = false;
				}
			}
			else if (pestanaSeleccionadaCraft == "CraftTejados")
			{
				// Tejados: the same reset on its own arrays.
				if (posicionElemento == script.poscicionElementoCrafteandoseTejados[0])
				{
					script.nombreElementoCrafteandoTejados[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseTejados[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseTejados[0] = 300;
					script.nombreTexturaCogerElementoCreadoTejados[0] = "";
					script.numeroElementoAFabricarTejados[0] = 0;
					
					script.flechasDesactivadasTejados[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[1])
				{
					script.nombreElementoCrafteandoTejados[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseTejados[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseTejados[1] = 300;
					script.nombreTexturaCogerElementoCreadoTejados[1] = "";
					script.numeroElementoAFabricarTejados[1] = 0;
					
					script.flechasDesactivadasTejados[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseTejados[2])
				{
					script.nombreElementoCrafteandoTejados[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseTejados[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseTejados[2] = 300;
					script.nombreTexturaCogerElementoCreadoTejados[2] = "";
					script.numeroElementoAFabricarTejados[2] = 0;
					
					script.flechasDesactivadasTejados[2] = false;
				}
			}
			else if (pestanaSeleccionadaCraft == "CraftOtrosElementos")
			{
				// OtrosElementos: the final tab; an unmatched tab string skips every entry reset
				// here.
				if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[0])
				{
					script.nombreElementoCrafteandoOtrosElementos[0] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseOtrosElementos[0] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseOtrosElementos[0] = 300;
					script.nombreTexturaCogerElementoCreadoOtrosElementos[0] = "";
					script.numeroElementoAFabricarOtrosElementos[0] = 0;
					
					script.flechasDesactivadasOtrosElementos[0] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[1])
				{
					script.nombreElementoCrafteandoOtrosElementos[1] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseOtrosElementos[1] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseOtrosElementos[1] = 300;
					script.nombreTexturaCogerElementoCreadoOtrosElementos[1] = "";
					script.numeroElementoAFabricarOtrosElementos[1] = 0;
					
					script.flechasDesactivadasOtrosElementos[1] = false;
				}
				else if (posicionElemento == script.poscicionElementoCrafteandoseOtrosElementos[2])
				{
					script.nombreElementoCrafteandoOtrosElementos[2] = "Vacio Bolsa";
					script.pestanaDelElementoCrafteandoseOtrosElementos[2] = ""; //para que no le de por cargar la textura de BotonSinCraftear
					script.poscicionElementoCrafteandoseOtrosElementos[2] = 300;
					script.nombreTexturaCogerElementoCreadoOtrosElementos[2] = "";
					script.numeroElementoAFabricarOtrosElementos[2] = 0;
					
					script.flechasDesactivadasOtrosElementos[2] = false;
				}
			}
			// The emptied slot is shown as 1 again, the same value the in-loop reset leaves.
			contElementoAFabricar[posicionElemento] = 1;
			arrayNumeroElementosHorno[posicionElemento].text = RuntimeServices.op_Addition("",contElementoAFabricar[posicionElemento]);
			// Reloads the bench list for the selected tab in "Coger Elemento" mode after its entry
			// was cleared; this is the last step, so the reload sees every change made above.
			CargarElementosBancoConstruccionSegunPestanaSeleccionada(script, pestanaSeleccionadaCraft, "Coger Elemento");
		}
		
	}

}
