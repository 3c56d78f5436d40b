/*
 * Keeps the oven crafting menu in static fields and drives it from them. Two instance methods copy
 * the inspector-set slot widgets, tab textures and per-tab element name lists into static
 * counterparts. The static methods read only those copies, so the copy methods have to run first.
 * CargarElementosHornoSegunPestanaSeleccionada fills each oven slot, asking
 * DimeSiSePuedeONoFabricar whether the inventory in sincronizarEquipo covers the current material
 * list. It then re-applies the state of up to three in-progress jobs held by a Horno script.
 * QuitarElementoAlEquipo takes listed materials out of inventory slots, and two small methods
 * reset progress fills or hide slots.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

public partial class CraftHorno : MonoBehaviour
{
	/// <summary>
	/// Copies references, not widgets, so static code and this instance share the same UI objects.
	/// The loop bound is the instance slot array, so each static array must already be at least
	/// that long. It also resets every quantity counter to 1, shows "1" and hides the left arrow,
	/// which starts each slot at its minimum amount.
	/// </summary>
	public virtual void VolcarArrayNormalesEnEstaticos()
	{
		for (int i = 0; i < arraySlotPanelCraftHorno.Length; i++)
		{
			arraySlotPanelCraftHornoEstatica[i] = arraySlotPanelCraftHorno[i];
			arrayTiempoCraftHornoEstatica[i] = arrayTiempoCraftHorno[i];
			arrayNombreCraftHornoEstatica[i] = arrayNombreCraftHorno[i];
			arrayBotonCraftHornoEstatica[i] = arrayBotonCraftHorno[i];
			arrayImgenCraftHornoEstatica[i] = arrayImgenCraftHorno[i];
			arrayNumeroElementosHornoEstatica[i] = arrayNumeroElementosHorno[i];
			// The quantity counter is reset here together with its label, so label and counter
			// agree from the start.
			contElementoAFabricar[i] = 1;
			arrayNumeroElementosHornoEstatica[i].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[i]);
			arrayFlechasIzquierdaHornoEstatica[i] = arrayFlechasIzquierdaHorno[i];
			arrayFlechasIzquierdaHornoEstatica[i].gameObject.SetActive(false);
			arrayFlechasDerechaHornoEstatica[i] = arrayFlechasDerechaHorno[i];
			arrayElementosNecesariosCraftHornoEstatica[i] = arrayElementosNecesariosCraftHorno[i];
			arrayElementosNivelCraftHornoEstatica[i] = arrayElementosNivelCraftHorno[i];
		}
		// The tab arrays have their own lengths, so they are copied in separate loops rather than
		// inside the slot loop.
		for (int i = 0; i < arrayPestanasCraftHorno.Length; i++)
		{
			arrayPestanasCraftHornoEstatica[i] = arrayPestanasCraftHorno[i];
		}
		for (int i = 0; i < arrayNombresTexturasPestanasCraftHorno.Length; i++)
		{
			arrayNombresTexturasPestanasCraftHornoEstatica[i] = arrayNombresTexturasPestanasCraftHorno[i];
		}
		for (int i = 0; i < arrayNombresTexturasPestanasCraftConstruccion.Length; i++)
		{
			arrayNombresTexturasPestanasCraftConstruccionEstatica[i] = arrayNombresTexturasPestanasCraftConstruccion[i];
		}
		panelCraftHornoEstatica = panelCraftHorno;
		scrollBarCraftHornoEstatica = scrollBarCraftHorno;
		numeroMaximoDeElementosDeCrafteoEstatica = numeroMaximoDeElementosDeCrafteo;
	}

	/// <summary>
	/// Copies the element name list of each craft tab, plus the base panel and per-slot height
	/// values, into static fields, with the same length rule as the slot copy.
	/// </summary>
	public virtual void VolcarArrayNormalesEnEstaticosPestanaCraft()
	{
		for (int i = 0; i < elementosCraftHorno.Length; i++)
		{
			elementosCraftHornoEstatica[i] = elementosCraftHorno[i];
		}
		for (int i = 0; i < elementosCraftConstruccion.Length; i++)
		{
			elementosCraftConstruccionEstatico[i] = elementosCraftConstruccion[i];
		}
		for (int i = 0; i < elementosCraftParedes.Length; i++)
		{
			elementosCraftParedesEstatica[i] = elementosCraftParedes[i];
		}
		for (int i = 0; i < elementosCraftColumnas.Length; i++)
		{
			elementosCraftColumnasEstatica[i] = elementosCraftColumnas[i];
		}
		for (int i = 0; i < elementosCraftSuelos.Length; i++)
		{
			elementosCraftSuelosEstatica[i] = elementosCraftSuelos[i];
		}
		for (int i = 0; i < elementosCraftTejados.Length; i++)
		{
			elementosCraftTejadosEstatica[i] = elementosCraftTejados[i];
		}
		for (int i = 0; i < elementosCraftOtrosElementos.Length; i++)
		{
			elementosCraftOtrosElementosEstatica[i] = elementosCraftOtrosElementos[i];
		}
		panelBaseEstatica = panelBase;
		heightPorSlotEstatica = heightPorSlot;
		heightPanelRectEstatica = heightPanelRect;
	}

	/// <summary>
	/// Hides only slots that are currently active and clears their progress fill, leaving inactive
	/// slots untouched.
	/// </summary>
	public static void DescativarSlotsPanelCraft()
	{
		bool activo = true;
		for (int i = 0; i < arraySlotPanelCraftHornoEstatica.Length; i++)
		{
			if (arraySlotPanelCraftHornoEstatica[i].IsActive() == activo)
			{
				arraySlotPanelCraftHornoEstatica[i].gameObject.SetActive(false);
				arrayTiempoCraftHornoEstatica[i].fillAmount = 0f;
			}
		}
	}

	/// <summary>
	/// Clears the progress fill of every slot whether shown or hidden, without changing visibility.
	/// </summary>
	public static void RestablecerValores()
	{
		for (int i = 0; i < arraySlotPanelCraftHornoEstatica.Length; i++)
		{
			arrayTiempoCraftHornoEstatica[i].fillAmount = 0f;
		}
	}

	/// <summary>
	/// Returns true only if the character's knowledge level reaches nivelConocimientoElemento and
	/// every entry of arrayMateriales is covered by the inventory. It reads the static material
	/// list and counts as they stand when called. In CargarElementosHornoSegunPestanaSeleccionada
	/// each call follows General.AsignarMaterialesSegunNumeroElementosAFabricar for that slot.
	/// </summary>
	public static bool DimeSiSePuedeONoFabricar()
	{
		int materialesDisponibles = 0;
		int cantidadAcumulada = 0;
		bool hayMaterial = false;
		bool finBusqueda = false;
		bool result = false;
		int indiceMaterial = 0;
		int indiceSlot = 0;
		if (!(Jugabilidad.nivelConocimientoPersonaje < nivelConocimientoElemento))
		{
			// Outer loop over required materials. A material that is not covered ends the loop
			// early by jumping indiceMaterial to the end.
			while (indiceMaterial < arrayMateriales.Length)
			{
				finBusqueda = false;
				indiceSlot = 0;
				cantidadAcumulada = 0;
				// Scans inventory slots for this material, matching by sprite name and skipping
				// empty bag slots.
				while (!finBusqueda)
				{
					if (sincronizarEquipo.objetosEquipo[indiceSlot].sprite.name != "Vacio Bolsa" && sincronizarEquipo.objetosEquipo[indiceSlot].sprite.name == arrayMateriales[indiceMaterial])
					{
						// A single slot holding enough counts the material at once. Setting
						// indiceSlot to the array length ends the scan after the increment below.
						if (sincronizarEquipo.contadoresObjetosColectables[indiceSlot] >= arrayNumeroMateriales[indiceMaterial])
						{
							materialesDisponibles++;
							indiceSlot = sincronizarEquipo.objetosEquipo.Length;
							hayMaterial = true;
							finBusqueda = true;
						}
						else
						{
							// Otherwise the slot's amount is added to a running total so several
							// partial stacks can cover the need. For example, needing 5 with
							// stacks of 3 and 4 gives 3, then 7, which is at least 5, so the
							// material counts.
							cantidadAcumulada += sincronizarEquipo.contadoresObjetosColectables[indiceSlot];
							hayMaterial = false;
						}
						if (cantidadAcumulada >= arrayNumeroMateriales[indiceMaterial])
						{
							materialesDisponibles++;
							indiceSlot = sincronizarEquipo.objetosEquipo.Length;
							hayMaterial = true;
							finBusqueda = true;
						}
					}
					indiceSlot++;
					// The scan stops after the last inventory slot has been checked.
					if (indiceSlot >= sincronizarEquipo.objetosEquipo.Length)
					{
						finBusqueda = true;
					}
				}
				if (!hayMaterial)
				{
					indiceMaterial = arrayMateriales.Length;
				}
				else
				{
					indiceMaterial++;
				}
			}
			// The result rests on this count comparison: each covered material adds exactly one to
			// materialesDisponibles.
			if (arrayMateriales.Length == materialesDisponibles)
			{
				result = true;
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Removes each listed material from inventory slots in slot order, emptying whole stacks until
	/// a stack larger than the remaining need is reached. It does not check availability itself; if
	/// the material runs out, the scan simply ends at the last slot.
	/// </summary>
	public static void QuitarElementoAlEquipo()
	{
		int cantidadQuitada = 0;
		bool terminado = false;
		for (int i = 0; i < arrayMateriales.Length; i++)
		{
			terminado = false;
			int indiceSlot = 0;
			cantidadQuitada = 0;
			while (!terminado)
			{
				if (sincronizarEquipo.objetosEquipo[indiceSlot].sprite.name != "Vacio Bolsa" && sincronizarEquipo.objetosEquipo[indiceSlot].sprite.name == arrayMateriales[i])
				{
					// A stack no larger than the need is consumed entirely. restante is need minus
					// stack, so cantidadQuitada equals the stack size. For example, need 5 and
					// stack 3 removes 3 and leaves a need of 2.
					if (sincronizarEquipo.contadoresObjetosColectables[indiceSlot] <= arrayNumeroMateriales[i])
					{
						int restante = arrayNumeroMateriales[i] - sincronizarEquipo.contadoresObjetosColectables[indiceSlot];
						cantidadQuitada = arrayNumeroMateriales[i] - restante;
						sincronizarEquipo.contadoresObjetosColectables[indiceSlot] = sincronizarEquipo.contadoresObjetosColectables[indiceSlot] - cantidadQuitada;
						// arrayNumeroMateriales is decremented in place, so after this method it
						// no longer holds the original requirement.
						arrayNumeroMateriales[i] = arrayNumeroMateriales[i] - cantidadQuitada;
						// The emptied slot is turned back into an empty bag: sprite, counter and
						// hidden count label.
						sincronizarEquipo.objetosEquipo[indiceSlot].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
						sincronizarEquipo.contadoresObjetosColectables[indiceSlot] = 0;
						sincronizarEquipo.numeroObjetosColectables[indiceSlot].text = RuntimeServices.op_Addition(string.Empty, 0);
						sincronizarEquipo.numeroObjetosColectables[indiceSlot].gameObject.SetActive(false);
						if (arrayNumeroMateriales[i] == 0)
						{
							terminado = true;
						}
					}
					else
					{
						// A stack larger than the need only has its counter and label reduced, and
						// this material is finished.
						sincronizarEquipo.contadoresObjetosColectables[indiceSlot] = sincronizarEquipo.contadoresObjetosColectables[indiceSlot] - arrayNumeroMateriales[i];
						sincronizarEquipo.numeroObjetosColectables[indiceSlot].text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[indiceSlot]);
						arrayNumeroMateriales[i] = arrayNumeroMateriales[i] - cantidadQuitada;
						terminado = true;
					}
				}
				indiceSlot++;
				// As in the check, the scan stops after the last inventory slot.
				if (indiceSlot >= sincronizarEquipo.objetosEquipo.Length)
				{
					terminado = true;
				}
			}
		}
	}

	/// <summary>
	/// Only the "CraftHorno" tab is handled; any other tab name leaves the panel unchanged.
	/// desdeDondeCarga selects how the arrows and quantity react: "Coger Elemento", "Crear
	/// Elemento" or "Flechas".
	/// </summary>
	public static void CargarElementosHornoSegunPestanaSeleccionada(Horno script, string pestanaSeleccionada, string desdeDondeCarga)
	{
		bool verdadero = true;
		string pestana = pestanaSeleccionada;
		if (pestana == "CraftHorno")
		{
			for (int i = 0; i < elementosCraftHornoEstatica.Length; i++)
			{
				// Loads this slot's material list for its current quantity before the check, so
				// the availability shown matches the chosen amount.
				General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftHornoEstatica[i], contElementoAFabricar[i]);
				if (DimeSiSePuedeONoFabricar() == verdadero)
				{
					// Craftable slots get the available background and craft button; only a load
					// from "Coger Elemento" re-shows the right arrow.
					arraySlotPanelCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno");
					arrayBotonCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
					if (desdeDondeCarga == "Coger Elemento")
					{
						arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(true);
					}
				}
				else
				{
					arraySlotPanelCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");
					arrayBotonCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
					if (desdeDondeCarga == "Coger Elemento")
					{
						arrayFlechasIzquierdaHornoEstatica[i].gameObject.SetActive(false);
						arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(false);
					}
					else if (desdeDondeCarga == "Crear Elemento")
					{
						if (arrayBotonCraftHornoEstatica[i].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[i].sprite.name != "Boton Coger")
						{
							contElementoAFabricar[i] = 1;
							arrayNumeroElementosHornoEstatica[i].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[i]);
						}
						arrayFlechasIzquierdaHornoEstatica[i].gameObject.SetActive(false);
						arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(false);
					}
					else if (desdeDondeCarga == "Flechas")
					{
						arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(false);
					}
				}
				// These lines run whatever the availability: show the slot, record the element
				// name, and fill the text, image, ingredient list and level label for the current
				// quantity and language.
				arraySlotPanelCraftHornoEstatica[i].gameObject.SetActive(true);
				arrayNombreCraftEstatico[i] = elementosCraftHornoEstatica[i];
				arrayNombreCraftHornoEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftHornoEstatica[i], SeleccionDeIdiomas.indiceIdioma);
				arrayImgenCraftHornoEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftHornoEstatica[i]);
				arrayElementosNecesariosCraftHornoEstatica[i].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftHornoEstatica[i], contElementoAFabricar[i], SeleccionDeIdiomas.indiceIdioma);
				arrayElementosNivelCraftHornoEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftHornoEstatica[i]);
			}
			// Each of the three in-progress jobs in script is restored only if it belongs to this
			// tab. Running after the loop lets it override the slot's button, arrows and quantity
			// with the job's own values.
			if (script.pestanaDelElementoCrafteandose[0] == pestanaSeleccionada)
			{
				if (script.flechasDesactivadas[0] == verdadero)
				{
					arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandose[0]].gameObject.SetActive(false);
					arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandose[0]].gameObject.SetActive(false);
				}
				// A job whose take texture is "Vacio Bolsa" shows the empty-bag button and its
				// stored quantity.
				if (script.nombreTexturaCogerElementoCreado[0] == "Vacio Bolsa")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
					contElementoAFabricar[script.poscicionElementoCrafteandose[0]] = script.numeroElementoAFabricar[0];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[0]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[0]]);
				}
				// A finished job with the "Coger" texture shows the take button instead, again
				// with its stored quantity.
				if (script.nombreTexturaCogerElementoCreado[0] == "Coger")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
					contElementoAFabricar[script.poscicionElementoCrafteandose[0]] = script.numeroElementoAFabricar[0];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[0]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[0]]);
				}
			}
			// Same restore as above for the second job slot of script.
			if (script.pestanaDelElementoCrafteandose[1] == pestanaSeleccionada)
			{
				if (script.flechasDesactivadas[1] == verdadero)
				{
					arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandose[1]].gameObject.SetActive(false);
					arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandose[1]].gameObject.SetActive(false);
				}
				if (script.nombreTexturaCogerElementoCreado[1] == "Vacio Bolsa")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
					contElementoAFabricar[script.poscicionElementoCrafteandose[1]] = script.numeroElementoAFabricar[1];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[1]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[1]]);
				}
				if (script.nombreTexturaCogerElementoCreado[1] == "Coger")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
					contElementoAFabricar[script.poscicionElementoCrafteandose[1]] = script.numeroElementoAFabricar[1];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[1]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[1]]);
				}
			}
			// Same restore for the third job slot; no fourth job is checked.
			if (script.pestanaDelElementoCrafteandose[2] == pestanaSeleccionada)
			{
				if (script.flechasDesactivadas[2] == verdadero)
				{
					arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandose[2]].gameObject.SetActive(false);
					arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandose[2]].gameObject.SetActive(false);
				}
				if (script.nombreTexturaCogerElementoCreado[2] == "Vacio Bolsa")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
					contElementoAFabricar[script.poscicionElementoCrafteandose[2]] = script.numeroElementoAFabricar[2];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[2]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[2]]);
				}
				if (script.nombreTexturaCogerElementoCreado[2] == "Coger")
				{
					arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandose[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
					contElementoAFabricar[script.poscicionElementoCrafteandose[2]] = script.numeroElementoAFabricar[2];
					arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandose[2]].text = RuntimeServices.op_Addition(string.Empty, contElementoAFabricar[script.poscicionElementoCrafteandose[2]]);
				}
			}
		}
	}
}
