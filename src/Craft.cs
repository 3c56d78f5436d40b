/*
 * Runs the crafting menu. Start sizes static mirrors of the inspector-assigned UI rows, tab
 * buttons and per-tab item lists, copies them in, clears the craft slots and reloads any slots
 * saved in PlayerPrefs. The tab loaders fill each visible row from an item list, using
 * General.AsignarMateriales and DimeSiSePuedeONoFabricar to mark whether it can be crafted.
 * CrearElementoCraft reads a row's button to either start a craft, taking materials with
 * QuitarElementoAlEquipo, or collect a finished item into the bag with CogerElementoCrafteado.
 * Normal craft keeps three static parallel slots for each of six categories; workbench craft keeps
 * its slots on the AdvancedCraft component found through nombreBancoTrabajoActual. Update advances
 * the normal slots with General's per-slot timers whether or not the menu is open, turns button
 * flags into the open and close coroutines, and writes the slots once per pause-menu save request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

[System.Serializable]
public class Craft : MonoBehaviour {

			

			/// <summary>
			/// Inspector-filled widgets, one entry per craft row. All eight row arrays declared
			/// here are indexed by the same row number. VolcarArrayNormalesEnEstaticos walks all of
			/// them with the length of this one, so the other seven must be at least as long or the
			/// copy goes out of range.
			/// </summary>
			public  Image[] arraySlotPanelCraft;
			/// <summary>
			/// Progress fill of each row. Update writes its fillAmount through the static copy,
			/// from 0 at the start of a craft to about 1 near its end, and sets it back to 0 when
			/// the craft finishes.
			/// </summary>
			public  Image[] arrayTiempoCraft;
			/// <summary>
			/// Translated name shown on each row. The untranslated name that the logic compares
			/// lives in arrayNombreCraftNormalEstatica under the same row index.
			/// </summary>
			public  Text[] arrayNombreCraft;
			/// <summary>
			/// Action button of each row. Its sprite name is the row state that CrearElementoCraft
			/// reads: "Boton Craft" to start a craft, "Coger" to collect a finished one, "No Puede
			/// Craftear" when materials or level fall short, and the empty-bag texture while a
			/// craft is running.
			/// </summary>
			public  Image[] arrayBotonCraft;
			/// <summary>
			/// Item picture of each row, set by the tab loaders from
			/// General.DameTexturaObjetoCraftSegunNombre.
			/// </summary>
			public  Image[] arrayImgenCraft;
			/// <summary>
			/// Ingredient text of each row with the amounts needed, built by
			/// General.DimeIngredientesNecesarios in the chosen language.
			/// </summary>
			public  Text[] arrayElementosNecesariosCraft;
			/// <summary>
			/// Required level text of each row, filled by the loaders from
			/// General.DameNivelRequeridoSegunNombreElementoCraft.
			/// </summary>
			public  Text[] arrayElementosNivelCraft;
			/// <summary>
			/// Level icon of each row. DimeSiSePuedeONoFabricar switches it between the "Textura
			/// Tiene Nivel" and "Textura No Tiene Nivel" sprites as a side effect of its check.
			/// </summary>
			public  Image[] arrayElementosImagenesConocimiento;
			/// <summary>
			/// Tab buttons. ActivarPestanasSegunMenu shows the first six for normal craft or the
			/// first two at a workbench, and DesactivarPestanas hides every one of them when the
			/// menu closes.
			/// </summary>
			public  Image[] arrayPestanasCraft;
			/// <summary>
			/// Root object of the menu. CargarDatosBotonCraft shows it after its half-second wait,
			/// and CerrarMenuCraft hides it before its own wait.
			/// </summary>
			public  GameObject panelCraft;
			/// <summary>
			/// Scrollbar of the row list. Its value is set to 1 each time the menu opens or a tab
			/// is loaded through a tab button.
			/// </summary>
			public  Scrollbar scrollBarCraft;
			
			//variables estaticas
			
			public static  Image[] arraySlotPanelCraftEstatica;
			/// <summary>
			/// These static mirrors let the static methods and coroutines reach the UI without a
			/// Craft instance. Start allocates each one to the length of its inspector array, and
			/// VolcarArrayNormalesEnEstaticos copies the references in. Until Start has run they
			/// are null, so nothing static here may be called before then.
			/// </summary>
			public static  Image[] arrayTiempoCraftEstatica;
			public static  Text[] arrayNombreCraftEstatica;
			/// <summary>
			/// Untranslated item name of each visible row. Only
			/// CargarElementosSegunPestanaSeleccionada writes it. The normal branch of
			/// CrearElementoCraft reads, by row index, the item to craft or collect from here, so
			/// the array holds the names of the last normal tab loaded.
			/// </summary>
			public static string[] arrayNombreCraftNormalEstatica;
			public static  Image[] arrayBotonCraftEstatica;
			public static  Image[] arrayImgenCraftEstatica;
			public static  Text[] arrayElementosNecesariosCraftEstatica;
			public static  Text[] arrayElementosNivelCraftEstatica;
			public static  Image[] arrayElementosImagenesConocimientoEstatica;
			public static  Image[] arrayPestanasCraftEstatica;
			public static  GameObject panelCraftEstatica;
			public static  Scrollbar scrollBarCraftEstatica;
			/// <summary>
			/// Item names of each normal-craft tab, in row order. Row i of a tab shows entry i, so
			/// no list may hold more names than there are UI rows.
			/// </summary>
			public string[] elementosCraftHerramientasTrabajo;
			public string[] elementosCraftArmas;
			public string[] elementosCraftObjetosAlmacenamiento;
			public  string[] elementosCraftCamas;
			public  string[] elementosCraftObjetosConstruccion;
			public  string[] elementosCraftObjetosGenerales;
			public  string[] elementosCraftObjetosConstruccionCasa;
			/// <summary>
			/// Key of the tab on screen, such as "CraftArmas" or "AdvancedCraftArmas". The loaders
			/// switch on it, and Update compares it with each slot's stored tab to decide whether a
			/// row on screen belongs to that slot.
			/// </summary>
			public static string pestanaSeleccionadaCraft;
			public string[] arrayNombresTexturasPestanasCraft;//nombres de las texturas para poder hacer el cambio entre ellas
			public string[] arrayNombresTexturasPestanasAdvancedCraft;
			public static string[] arrayNombresTexturasPestanasCraftEstatica;//nombres de las texturas para poder hacer el cambio entre ellas
			public static string[] arrayNombresTexturasPestanasAdvancedCraftEstatica;
			/// <summary>
			/// Static copies of the normal tab lists, allocated and filled in Start. The loaders
			/// and the panel-height formulas read only these copies.
			/// </summary>
			public static string[] elementosCraftHerramientasTrabajoEstatica;
			public static string[] elementosCraftArmasEstatica;
			public static string[] elementosCraftObjetosAlmacenamientoEstatica;
			public static string[] elementosCraftCamasEstatica;
			public static string[] elementosCraftObjetosConstruccionEstatica;
			public static string[] elementosCraftObjetosGeneralesEstatica;
			public static string[] elementosCraftObjetosConstruccionCasaEstatica;
			
			
			//objetos advancedCraft
			public string[] elementosAdvancedCraftArmas;
			public string[] elementosAdvancedCraftObjetosGenerales;
			public static string[] elementosAdvancedCraftArmasEstatica;
			public static string[] elementosAdvancedCraftObjetosGeneralesEstatica;
			
			
			
			//conocimiento
			public static  float nivelConocimientoElemento;
		
			
			//materiales que tiene en el equipo
		
			public static  string[] arrayMateriales;
			/// <summary>
			/// Recipe of the item being checked or crafted: material names paired by index with the
			/// amounts needed. Every caller first calls General.AsignarMateriales with the item
			/// name. QuitarElementoAlEquipo then lowers these amounts as it takes materials from
			/// the bag, so the counts have to be loaded again before another check.
			/// </summary>
			public static  int[] arrayNumeroMateriales;
			
			//variables para el panel norma y para el panel avanzado:
			public   RectTransform panelBase;
			/// <summary>
			/// Panel sizing: height = heightPanelRect + heightPorSlot × (rows in the tab − 4). For
			/// example, 400 + 100 × (6 − 4) gives 600 for six rows, and three rows give 400 − 100 =
			/// 300, so values below four rows shrink the panel.
			/// </summary>
			public   float heightPorSlot;
			public   float heightPanelRect;

			/// <summary>
			/// Static copies written by both VolcarArrayNormalesEnEstaticosPestanaCraft and
			/// VolcarArrayNormalesEnEstaticosPestanaAdvancedCraft with the same three values, so
			/// the order of those calls does not matter.
			/// </summary>
			public static RectTransform panelBaseEstatica;
			public static float heightPorSlotEstatica;
			public static float heightPanelRectEstatica;
			
			/// <summary>
			/// True from the end of CargarDatosBotonCraft's normal branch until the end of
			/// CerrarMenuCraft.
			/// </summary>
			public static bool estaEnMenuCraft = false;
			/// <summary>
			/// Requests set by ClickEnBotonCraft and ClickBotonCerrarMenuCraft. Update consumes
			/// them only while estaDentroMenuAdevancedCraft is false, so a request made while at a
			/// workbench stays pending until that flag clears.
			/// </summary>
			public static bool haPulsadoEnBotonCraft = false;
			public static bool haPulsadoEnBotonCerrarCraft = false;
			
			//booleano que controla si el elemento ha sido creado
			public  bool estaCrenadoElemento;
			
			//variables advancedCraft
			public static bool estaDentroMenuAdevancedCraft = false;
			
			
			//variables para controlar los estados de creacion de objeto (de cada pestanya)
			public static string[] nombreElementoCrafteandoHerramientasTrabajo;
			/// <summary>
			/// Work-tool craft slots: six parallel static arrays indexed by slot 0 to 2 and sized
			/// numeroMaximoDeElementosDeCrafteo in Start. The code indexes slots 0, 1 and 2
			/// directly. nombreElementoCrafteando holds the item, or "Vacio Bolsa" for a free slot.
			/// tiempo holds the elapsed time copied from General. estaCrafteando tells whether the
			/// timer runs. pestana is the tab key the craft came from, and poscicion its row.
			/// nombreTexturaCoger is the button state: "Vacio Bolsa" while running, "Coger" when
			/// ready, empty once collected.
			/// </summary>
			public static float[] tiempoElementoCrafteandoHerramientasTrabajo;
			public static bool[] estaCrafteandoElementoHerramientasTrabajo;
			public static string[] pestanaDelElementoCrafteandoseHerramientasTrabajo;
			public static int[] poscicionElementoCrafteandoseHerramientasTrabajo;
			public static string[] nombreTexturaCogerElementoCreadoHerramientasTrabajo;
			
			/// <summary>
			/// Weapon slots, same six-array layout, timed by General's A0, A1 and A2 timers.
			/// </summary>
			public static string[] nombreElementoCrafteandoArmas;
			public static float[] tiempoElementoCrafteandoArmas;
			public static bool[] estaCrafteandoElementoArmas;
			public static string[] pestanaDelElementoCrafteandoseArmas;
			public static int[] poscicionElementoCrafteandoseArmas;
			public static string[] nombreTexturaCogerElementoCreadoArmas;
			
			/// <summary>
			/// Storage-object slots, same layout, timed by General's D0 to D2 timers.
			/// </summary>
			public static string[] nombreElementoCrafteandoObjetosAlmacenamiento;
			public static float[] tiempoElementoCrafteandoObjetosAlmacenamiento;
			public static bool[] estaCrafteandoElementoObjetosAlmacenamiento;
			public static string[] pestanaDelElementoCrafteandoseObjetosAlmacenamiento;
			public static int[] poscicionElementoCrafteandoseObjetosAlmacenamiento;
			public static string[] nombreTexturaCogerElementoCreadoObjetosAlmacenamiento;
			
			/// <summary>
			/// Bed slots, same layout, timed by General's E0 to E2 timers.
			/// </summary>
			public static string[] nombreElementoCrafteandoCamas;
			public static float[] tiempoElementoCrafteandoCamas;
			public static bool[] estaCrafteandoElementoCamas;
			public static string[] pestanaDelElementoCrafteandoseCamas;
			public static int[] poscicionElementoCrafteandoseCamas;
			public static string[] nombreTexturaCogerElementoCreadoCamas;
			
			/// <summary>
			/// Construction-object slots, same layout, timed by General's F0 to F2 timers.
			/// </summary>
			public static string[] nombreElementoCrafteandoObjetosConstruccion;
			public static float[] tiempoElementoCrafteandoObjetosConstruccion;
			public static bool[] estaCrafteandoElementoObjetosConstruccion;
			public static string[] pestanaDelElementoCrafteandoseObjetosConstruccion;
			public static int[] poscicionElementoCrafteandoseObjetosConstruccion;
			public static string[] nombreTexturaCogerElementoCreadoObjetosConstruccion;
			
			/// <summary>
			/// General-object slots, same layout, timed by General's B0 to B2 timers. The work-tool
			/// slots use C0 to C2.
			/// </summary>
			public static string[] nombreElementoCrafteandoObjetosGenerales;
			public static float[] tiempoElementoCrafteandoObjetosGenerales;
			public static bool[] estaCrafteandoElementoObjetosGenerales;
			public static string[] pestanaDelElementoCrafteandoseObjetosGenerales;
			public static int[] poscicionElementoCrafteandoseObjetosGenerales;
			public static string[] nombreTexturaCogerElementoCreadoObjetosGenerales;
			
			
			/// <summary>
			/// Sizes every slot array in Start and caps contNumeroElementosCraftenado. The
			/// workbench branch also uses it to cap the bench's own counter.
			/// </summary>
			public int numeroMaximoDeElementosDeCrafteo;
			public static int numeroMaximoDeElementosDeCrafteoEstatica;
			/// <summary>
			/// Normal crafts started and not yet collected, counted across all six categories
			/// together. Each start adds one and each collection removes one, and the value is
			/// saved to and loaded from the "contNumeroElementosCraftenado" key.
			/// </summary>
			public int contNumeroElementosCraftenado;
			
			//scriptBanco Trabajo
			public AdvancedCraft scriptBancoTrabajo;
			/// <summary>
			/// Name of the workbench GameObject whose AdvancedCraft component the workbench paths
			/// look up with GameObject.Find.
			/// </summary>
			public static string nombreBancoTrabajoActual;
			public Text nombreCraft;
			/// <summary>
			/// Static copy of nombreCraft, set in Start. CargarDatosBotonCraft puts the translated
			/// title of the normal or advanced menu into its text.
			/// </summary>
			public static  Text nombreCraftEstatico;
			
			/// <summary>
			/// Lets each save request from the pause menu write the slots once. It is re-armed
			/// whenever the craft menu opens and when the save request ends.
			/// </summary>
			public bool primeraVezGuardar = true;
			

			
			/// <summary>
			/// Writes slot numeroElemento of all six categories to PlayerPrefs, one key per array,
			/// built from the array name followed by the slot number. Update calls it for slots 0,
			/// 1 and 2 when the pause menu asks for a save. Start later reloads through
			/// CargarDatosElementoCrafteando only the indices whose "HaGuardado" flag this method
			/// sets to 1.
			/// </summary>
			public void GuardarDatosElementoCrafteando(int numeroElemento){
			

			
			// For example, slot 1 stores the work-tool name under
			// "nombreElementoCrafteandoHerramientasTrabajo1" and the weapon time under
			// "tiempoElementoCrafteandoArmas1". The load method rebuilds exactly the same keys.
			PlayerPrefs.SetString( "nombreElementoCrafteandoHerramientasTrabajo" + numeroElemento, nombreElementoCrafteandoHerramientasTrabajo[numeroElemento]);
			PlayerPrefs.SetFloat( "tiempoElementoCrafteandoHerramientasTrabajo" + numeroElemento, tiempoElementoCrafteandoHerramientasTrabajo[numeroElemento]);
			// PlayerPrefs has no bool type, so the running flag is stored as a string through
			// gestionarPartida.ConvertirBooleanToString and read back with
			// ConvertirStringToBoolean.
			PlayerPrefs.SetString( "estaCrafteandoElementoHerramientasTrabajo" + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoHerramientasTrabajo[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseHerramientasTrabajo" + numeroElemento, pestanaDelElementoCrafteandoseHerramientasTrabajo[numeroElemento]);
			PlayerPrefs.SetInt( "poscicionElementoCrafteandoseHerramientasTrabajo" + numeroElemento, poscicionElementoCrafteandoseHerramientasTrabajo[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoHerramientasTrabajo" + numeroElemento, nombreTexturaCogerElementoCreadoHerramientasTrabajo[numeroElemento]);
			// Per-category mark that this slot's time has been saved.
			// CargarDatosElementoCrafteando sets it back to 0 when it reads the slot.
			PlayerPrefs.SetInt("HaGuardadoTiempoHerramientasTrabajo" + numeroElemento, 1);
			
			// Weapon slot, saved with the same six keys plus its mark.
			PlayerPrefs.SetString("nombreElementoCrafteandoArmas" + numeroElemento, nombreElementoCrafteandoArmas[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoArmas" + numeroElemento, tiempoElementoCrafteandoArmas[numeroElemento]);
			PlayerPrefs.SetString("estaCrafteandoElementoArmas"+ numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoArmas[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseArmas" + numeroElemento, pestanaDelElementoCrafteandoseArmas[numeroElemento]);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseArmas" + numeroElemento, poscicionElementoCrafteandoseArmas[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoArmas" + numeroElemento, nombreTexturaCogerElementoCreadoArmas[numeroElemento]);
			PlayerPrefs.SetInt("HaGuardadoTiempoArmas" + numeroElemento, 1);
			
			// Storage slot, same pattern.
			PlayerPrefs.SetString("nombreElementoCrafteandoObjetosAlmacenamiento" + numeroElemento, nombreElementoCrafteandoObjetosAlmacenamiento[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento" + numeroElemento, tiempoElementoCrafteandoObjetosAlmacenamiento[numeroElemento]);
			PlayerPrefs.SetString("estaCrafteandoElementoObjetosAlmacenamiento" + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoObjetosAlmacenamiento[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseObjetosAlmacenamiento" + numeroElemento, pestanaDelElementoCrafteandoseObjetosAlmacenamiento[numeroElemento]);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseObjetosAlmacenamiento" + numeroElemento, poscicionElementoCrafteandoseObjetosAlmacenamiento[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoObjetosAlmacenamiento" + numeroElemento, nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[numeroElemento]);
			PlayerPrefs.SetInt("HaGuardadoTiempoObjetosAlmacenamiento" + numeroElemento, 1);
			
			// Bed slot, same pattern.
			PlayerPrefs.SetString("nombreElementoCrafteandoCamas" + numeroElemento, nombreElementoCrafteandoCamas[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoCamas" + numeroElemento, tiempoElementoCrafteandoCamas[numeroElemento]);
			PlayerPrefs.SetString("estaCrafteandoElementoCamas" + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoCamas[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseCamas" + numeroElemento, pestanaDelElementoCrafteandoseCamas[numeroElemento]);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseCamas" + numeroElemento, poscicionElementoCrafteandoseCamas[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoCamas" + numeroElemento, nombreTexturaCogerElementoCreadoCamas[numeroElemento]);
			PlayerPrefs.SetInt("HaGuardadoTiempoCamas" + numeroElemento, 1);
			
			// Construction slot, same pattern.
			PlayerPrefs.SetString("nombreElementoCrafteandoObjetosConstruccion" + numeroElemento, nombreElementoCrafteandoObjetosConstruccion[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoObjetosConstruccion" + numeroElemento, tiempoElementoCrafteandoObjetosConstruccion[numeroElemento]);
			PlayerPrefs.SetString("estaCrafteandoElementoObjetosConstruccion" + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoObjetosConstruccion[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseObjetosConstruccion" + numeroElemento, pestanaDelElementoCrafteandoseObjetosConstruccion[numeroElemento]);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseObjetosConstruccion" + numeroElemento, poscicionElementoCrafteandoseObjetosConstruccion[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoObjetosConstruccion" + numeroElemento, nombreTexturaCogerElementoCreadoObjetosConstruccion[numeroElemento]);
			PlayerPrefs.SetInt("HaGuardadoTiempoObjetosConstruccion" + numeroElemento, 1);
			
			// General-object slot, same pattern.
			PlayerPrefs.SetString("nombreElementoCrafteandoObjetosGenerales" + numeroElemento, nombreElementoCrafteandoObjetosGenerales[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoObjetosGenerales" + numeroElemento, tiempoElementoCrafteandoObjetosGenerales[numeroElemento]);
			PlayerPrefs.SetString("estaCrafteandoElementoObjetosGenerales" + numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoObjetosGenerales[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseObjetosGenerales" + numeroElemento, pestanaDelElementoCrafteandoseObjetosGenerales[numeroElemento]);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseObjetosGenerales" + numeroElemento, poscicionElementoCrafteandoseObjetosGenerales[numeroElemento]);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoObjetosGenerales" + numeroElemento, nombreTexturaCogerElementoCreadoObjetosGenerales[numeroElemento]);
			PlayerPrefs.SetInt("HaGuardadoTiempoObjetosGenerales" + numeroElemento, 1);
			
			// The flag Start checks before reloading index numeroElemento. Setting it to 1 here
			// makes the next Start restore this index in every category.
			PlayerPrefs.SetInt("HaGuardado" + numeroElemento, 1);
			// The shared counter is written on each of the three calls; all three write the same
			// value.
			PlayerPrefs.SetInt("contNumeroElementosCraftenado",contNumeroElementosCraftenado);
		
			
		}
			
				/// <summary>
				/// Reverse of GuardarDatosElementoCrafteando: reads slot numeroElemento of all six
				/// categories from the same keys into the static slot arrays. Start calls it for
				/// each index whose "HaGuardado" key is 1, after
				/// RellenarArrayElementoQueSePuedenCraftear has cleared the slots, so the saved
				/// values overwrite the defaults.
				/// </summary>
				public void CargarDatosElementoCrafteando(int numeroElemento){
				
				// For a key that was never written, PlayerPrefs returns an empty string, 0 or 0.0,
				// so a partly saved slot comes back with blank names rather than "Vacio Bolsa".
				nombreElementoCrafteandoHerramientasTrabajo[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoHerramientasTrabajo" + numeroElemento);
				tiempoElementoCrafteandoHerramientasTrabajo[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo" + numeroElemento);
				estaCrafteandoElementoHerramientasTrabajo[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoHerramientasTrabajo" + numeroElemento));
				pestanaDelElementoCrafteandoseHerramientasTrabajo[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseHerramientasTrabajo" + numeroElemento);
				poscicionElementoCrafteandoseHerramientasTrabajo[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseHerramientasTrabajo" + numeroElemento);
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoHerramientasTrabajo" + numeroElemento);
				// Clears the per-category saved-time mark once the slot has been read.
				PlayerPrefs.SetInt("HaGuardadoTiempoHerramientasTrabajo" + numeroElemento, 0);
				
				nombreElementoCrafteandoArmas[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoArmas" + numeroElemento);
				tiempoElementoCrafteandoArmas[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas" + numeroElemento);
				estaCrafteandoElementoArmas[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoArmas" + numeroElemento));
				pestanaDelElementoCrafteandoseArmas[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseArmas" + numeroElemento);
				poscicionElementoCrafteandoseArmas[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseArmas" + numeroElemento);
				nombreTexturaCogerElementoCreadoArmas[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoArmas" + numeroElemento);
				PlayerPrefs.SetInt("HaGuardadoTiempoArmas" + numeroElemento, 0);
				
				nombreElementoCrafteandoObjetosAlmacenamiento[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoObjetosAlmacenamiento" + numeroElemento);
				tiempoElementoCrafteandoObjetosAlmacenamiento[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento" + numeroElemento);
				estaCrafteandoElementoObjetosAlmacenamiento[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoObjetosAlmacenamiento" + numeroElemento));
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseObjetosAlmacenamiento" + numeroElemento);
				poscicionElementoCrafteandoseObjetosAlmacenamiento[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseObjetosAlmacenamiento" + numeroElemento);
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoObjetosAlmacenamiento" + numeroElemento);
				PlayerPrefs.SetInt("HaGuardadoTiempoObjetosAlmacenamiento" + numeroElemento, 0);
				
				nombreElementoCrafteandoCamas[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoCamas" + numeroElemento);
				tiempoElementoCrafteandoCamas[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas" + numeroElemento);
				estaCrafteandoElementoCamas[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoCamas" + numeroElemento));
				pestanaDelElementoCrafteandoseCamas[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseCamas" + numeroElemento);
				poscicionElementoCrafteandoseCamas[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseCamas" + numeroElemento);
				nombreTexturaCogerElementoCreadoCamas[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoCamas" + numeroElemento);
				PlayerPrefs.SetInt("HaGuardadoTiempoCamas" + numeroElemento, 0);
				
				nombreElementoCrafteandoObjetosConstruccion[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoObjetosConstruccion" + numeroElemento);
				tiempoElementoCrafteandoObjetosConstruccion[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion" + numeroElemento);
				estaCrafteandoElementoObjetosConstruccion[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoObjetosConstruccion" + numeroElemento));
				pestanaDelElementoCrafteandoseObjetosConstruccion[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseObjetosConstruccion" + numeroElemento);
				poscicionElementoCrafteandoseObjetosConstruccion[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseObjetosConstruccion" + numeroElemento);
				nombreTexturaCogerElementoCreadoObjetosConstruccion[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoObjetosConstruccion" + numeroElemento);
				PlayerPrefs.SetInt("HaGuardadoTiempoObjetosConstruccion" + numeroElemento, 0);
				
				nombreElementoCrafteandoObjetosGenerales[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoObjetosGenerales" + numeroElemento);
				tiempoElementoCrafteandoObjetosGenerales[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales" + numeroElemento);
				estaCrafteandoElementoObjetosGenerales[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoObjetosGenerales" + numeroElemento));
				pestanaDelElementoCrafteandoseObjetosGenerales[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseObjetosGenerales" + numeroElemento);
				poscicionElementoCrafteandoseObjetosGenerales[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseObjetosGenerales" + numeroElemento);
				nombreTexturaCogerElementoCreadoObjetosGenerales[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoObjetosGenerales" + numeroElemento);
				PlayerPrefs.SetInt("HaGuardadoTiempoObjetosGenerales" + numeroElemento, 0);
				
				// Restores the shared counter. Each of Start's up to three calls reads the same
				// value.
				contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado");
				
				}



				/// <summary>
				/// Rewrites only the weapon keys of slot numeroElemento. It keeps the name and
				/// running flag from memory, zeroes the time and row, empties the tab and button
				/// state, and sets "HaGuardado" to 0 so Start skips this index.
				/// </summary>
				public void BorrarDatosElementos(int numeroElemento){
			

			
		
			// Name and running flag are taken from the live arrays, not reset.
			PlayerPrefs.SetString("nombreElementoCrafteandoArmas" + numeroElemento, nombreElementoCrafteandoArmas[numeroElemento]);
			PlayerPrefs.SetFloat("tiempoElementoCrafteandoArmas" + numeroElemento, 0);
			PlayerPrefs.SetString("estaCrafteandoElementoArmas"+ numeroElemento, gestionarPartida.ConvertirBooleanToString(estaCrafteandoElementoArmas[numeroElemento]));
			PlayerPrefs.SetString("pestanaDelElementoCrafteandoseArmas" + numeroElemento, string.Empty);
			PlayerPrefs.SetInt("poscicionElementoCrafteandoseArmas" + numeroElemento, 0);
			PlayerPrefs.SetString("nombreTexturaCogerElementoCreadoArmas" + numeroElemento, string.Empty  );
			
			
			
			// The current counter is saved alongside, so a later load reads the count as it stands
			// now.
			PlayerPrefs.SetInt("contNumeroElementosCraftenado",contNumeroElementosCraftenado);
			// With the flag at 0, Start will not call CargarDatosElementoCrafteando for this
			// index, whatever the other categories' keys still hold.
			PlayerPrefs.SetInt("HaGuardado" + numeroElemento, 0);
			
		}
		
		
		
		
			
			

		//funcion que activa las pestanyas del menu en curso (craft, craftAdvanced ...)
		public static void ActivarPestanasSegunMenu(int numeroPestanas, string nombreMenu){
			
			
				// Shows tab images 0 to numeroPestanas − 1. CargarDatosBotonCraft passes 6 for
				// normal craft and 2 at a workbench. numeroPestanas must not exceed the number of
				// tab images, and tabs past that count keep whatever state they had.
				for(int i=0;i < numeroPestanas;i++){
				arrayPestanasCraftEstatica[i].gameObject.SetActive(true);
				}
		
		}
		
		
			//funcion que desactiva todas las fichas del menu 
		public static void DesactivarPestanas(){
			// Hides every tab image, whatever menu showed them.
			for(int i=0;i < arrayPestanasCraftEstatica.Length;i++){
				arrayPestanasCraftEstatica[i].gameObject.SetActive(false);
		}
		
		}
		
		
		/// <summary>
		/// Puts a collected item into the first bag slot whose sprite is named "Vacio Bolsa".
		/// Weapons also get a full durability bar and a duration from atributosArmas. If that bag
		/// slot is the selected one, the main slot and the A, B and C action buttons are redrawn
		/// for the new item. Both callers check sincronizarEquipo.BolsaLlena() first.
		/// </summary>
		public void CogerElementoCrafteado(string nombre){
		bool correcto;
			// Always true. The method compares results with it instead of writing true.
			correcto = true;
			//recorremos el equipo del jugador
			bool encontrado;
			encontrado = false;
			bool  elementoCreado;
			elementoCreado = false;
			int i = 0;
			// The loop ends only through the return below. An empty slot sets encontrado, and
			// passing numeroMaximoArmas sets it too.
			while(true){
			
			
			//selecionamos aquellos que sean del mismo tipo y cogemos el primero que encontremos
			if(sincronizarEquipo.objetosEquipo[i].sprite.name == "Vacio Bolsa"){
			
			//es un arma
				if(General.DimeQueTipoElementoEres(nombre) == "Arma"){
				// Weapon path: the bag slot takes the weapon's texture.
				sincronizarEquipo.objetosEquipo[i].sprite = General.DameTexturaObjetoSegunNombre(nombre);//texturizamos el elemento del  EQUIPO
				// The durability indicator of that bag slot is shown and filled completely; its
				// stored life comes from the weapon's "Duracion" attribute.
				sincronizarEquipo.vidaMenuArmas[i].gameObject.SetActive(true);//chivato de duracion sacamos
				sincronizarEquipo.vidaMenuArmas[i].fillAmount = 1;
				sincronizarEquipo.vidaElementosEquipo[i] = atributosArmas.DameAtributosArma(nombre, "Duracion");//damos un valor en funicion de la durecion del arma que sea
				
				//renderizamos el elemento que hemos craftenado llamando al menuEquipo.renderizarArma(texturaElementoCrafteado)
				if(sincronizarEquipo.slotEquipo[i].sprite.name == "Slot Seleccionado"){//si el elemento esta selecionado lo rendierizamos en la slotPrincipal
				// This runs only when the bag slot just filled is the selected one. The repeated
				// type check also excludes the names "Arma Principal" and "Vacio Bolsa" from
				// redrawing.
				if(General.DimeQueTipoElementoEres(nombre) == "Arma" && nombre != "Arma Principal" && nombre != "Vacio Bolsa"){
				//sistema construccion desactivado al renderizar un arma nueva
				General.estaEnCamaraConstruccionO = false;
				// Leaves both construction camera modes and hides the placement preview and slope
				// collider before the new weapon is drawn. The preview's material goes back to the
				// static green one.
				General.estaEnCamaraConstruccionC = false;		
				Jugabilidad.elementoConstruccion.SetActive(false);													
				Jugabilidad.colliderPendienteO.SetActive(false);
				// The preview keeps the green material, so a later placement does not start from a
				// leftover colour.
				Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
				General.chocaConOtroObjeto = false;
				General.estaEnPendiente = false;
				
				
				
				// A weapon shows a durability bar instead of an item count, so the bar is turned
				// on and the count hidden.
				sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(true);
				sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(nombre);//renderizamos la texturaNueva
				sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(false);//desactivamos el numero de elementos del slot principal (ya que el elemento nuevo es un arma)
				// Draws the new weapon through sincronizarEquipo.
				sincronizarEquipo.renderizarArma(nombre);//renderizamos el arma nueva
				
				
				
				// The button set depends on the item in the bag slot that
				// sincronizarEquipo.armaSeleccionado points to: the destruction tool, a ranged
				// weapon, or any other (melee) weapon.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Herramienta de Destruccion"){
				//ponemos la texturas correspondientes a los botones de acción
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
				// SpriteState is a struct, so it is copied, changed and assigned back. Editing
				// Jugabilidad.botonA.spriteState in place would change only a temporary copy.
				SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
				estadoBotonA.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
				estadoBotonA.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
				estadoBotonA.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonA.spriteState = estadoBotonA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
				estadoBotonB.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBotonB.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");	
				estadoBotonB.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonB.spriteState = estadoBotonB;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
				estadoBotonC.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				estadoBotonC.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");	
				estadoBotonC.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonC.spriteState = estadoBotonC;
				// With the destruction tool, button C shows "Colocar" but stays disabled.
				Jugabilidad.botonC.interactable = false;
				} else if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == correcto){
				
				// A ranged weapon turns button A into aim and button C into strike.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
				estadoBotonA.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
				estadoBotonA.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
				estadoBotonA.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonA.spriteState = estadoBotonA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
				estadoBotonB.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBotonB.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBotonB.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonB.spriteState = estadoBotonB;
				// Jump stays available with a ranged weapon.
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
				estadoBotonC.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				estadoBotonC.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");	
				estadoBotonC.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonC.spriteState = estadoBotonC;
				// Button C shows strike but is left disabled for ranged weapons.
				Jugabilidad.botonC.interactable = false;
				
				} else {//si es cualquier otra arma cuerpo a cuerpo le ponemos esas textura
				
				// Any other weapon gets camera on A, jump on B and an enabled strike on C.
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
				estadoBotonA.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				estadoBotonA.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				estadoBotonA.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonA.spriteState = estadoBotonA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
				estadoBotonB.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBotonB.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBotonB.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonB.spriteState = estadoBotonB;
				Jugabilidad.botonB.interactable = true;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
				estadoBotonC.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				estadoBotonC.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");	
				estadoBotonC.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonC.spriteState = estadoBotonC;
				Jugabilidad.botonC.interactable = true;
				}
					
				} 
				}
				
				// Marks the item as placed, so the check after the if-else returns on this pass.
				encontrado = true;
				elementoCreado = true;
				} else {
				//es un objeto recolectable / nada
				sincronizarEquipo.objetosEquipo[i].sprite = General.DameTexturaObjetoSegunNombre(nombre);//texturizamos el elemento del  EQUIPO
				
				// Non-weapon path. The main slot is redrawn only if the bag slot just filled is
				// the selected one.
				if(sincronizarEquipo.slotEquipo[i].sprite.name == "Slot Seleccionado"){//si el elemento esta selecionado lo rendierizamos en la slotPrincipal
				// && binds tighter than ||, so this reads "Recolectable" OR ("Consumible" and
				// neither excluded name). The two name checks therefore apply to consumables only.
				if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[i].sprite.name) == "Recolectable" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[i].sprite.name) == "Consumible" && sincronizarEquipo.objetosEquipo[i].sprite.name != "Arma Principal" && sincronizarEquipo.objetosEquipo[i].sprite.name != "Vacio Bolsa"){
				//eliminamos las texturas y los posibles renderizados de las armas
				sincronizarEquipo.renderizarArma("Vacio Bolsa");
				
							
				//sistema construccion desactivado al renderizar un arma nueva
				General.estaEnCamaraConstruccionO = false;
				// Same construction-mode reset as in the weapon path, done before the slot shows a
				// plain item.
				General.estaEnCamaraConstruccionC = false;		
				Jugabilidad.elementoConstruccion.SetActive(false);													
				Jugabilidad.colliderPendienteO.SetActive(false);
		     	Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
			    General.chocaConOtroObjeto = false;
			    General.estaEnPendiente = false;
				
				
				
				// A stackable item shows a count, not a durability bar. The count text comes from
				// contadoresObjetosColectables at this bag index.
				sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);//desactivamos el UI de la barra de durecion del arma
				sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[i].sprite.name);//renderizamos la texturaNueva
				sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);//activamos el contador de elementos
				sincronizarEquipo.numeroElementosEstatico.text = "" + sincronizarEquipo.contadoresObjetosColectables[i];
					
					
				// The button sprites are changed only when the player is not inside a construction
				// collider. Inside one, the buttons keep what that collider set.
				if(General.estaDentroAlgunColiiderElementoConstruccionO == false){	
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
				estadoBotonA.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				estadoBotonA.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				estadoBotonA.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonA.spriteState = estadoBotonA;
				
				Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
				estadoBotonB.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBotonB.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBotonB.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonB.spriteState = estadoBotonB;
				
				Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
				estadoBotonC.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				estadoBotonC.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");	
				estadoBotonC.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonC.spriteState = estadoBotonC;
				// Strike is disabled while holding a collectable or consumable.
				Jugabilidad.botonC.interactable = false;
				}			
				
				} else if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[i].sprite.name) == "ConstruccionO"){//si cogemos un elemento de construccion
	
				//renderizamos lo mismo que si no tuniesemos nada en la slot principal salvo que la ventanita de "colocar" estara desactivada
				sincronizarEquipo.renderizarArma("Vacio Bolsa");
				// A construction piece shows neither a durability bar nor a count. Only its
				// picture goes into the main slot.
				sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);//desactivamos el UI de la barra de durecion del arma
				sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[i].sprite.name);//renderizamos la texturaNueva
				sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(false);//desactivamos el contador de elementos
				
				// Outside any construction collider, button A becomes the build button and C is
				// disabled.
				if(General.estaDentroAlgunColiiderElementoConstruccionO == false){
				Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
				estadoBotonA.highlightedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				estadoBotonA.pressedSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
				estadoBotonA.disabledSprite =  General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				Jugabilidad.botonA.spriteState = estadoBotonA;
				// Only button A's sprites change here. B keeps its current sprites.
				Jugabilidad.botonC.interactable = false;
				}
			
				
				}
				
				}
				
				
				
				// Marks the item as placed so the loop returns.
				encontrado = true;
				elementoCreado = true;
				}
			
			
			
			} else {
			// The index advances only past occupied slots. A free slot always ends the search on
			// the same pass.
			i++;
			}//del if "vacio bolsa"
			// The scan covers bag indices 0 to numeroMaximoArmas. For example, with
			// numeroMaximoArmas 5 and slots 0 to 2 full, the item lands in slot 3. If slots 0 to 5
			// are all full, i reaches 6 and the method returns without placing anything.
			if(i > sincronizarEquipo.numeroMaximoArmas){
			encontrado = true;
			}
			
			if(encontrado == true){
			return;
			}
			}
			
			
		
 		}
 		
 		//funcion para sacar los tiempos interpolados
 		public static float DameTiempoInterpolado(int tiempoDeEspera, float valorMaximoBarraTiempo, int tiempoActual){
			// Maps elapsed time onto a bar length. It first takes a whole-number percentage, then
			// scales it to valorMaximoBarraTiempo.
			float porcentaje;
			// Both operands are int, so the division truncates before the value becomes a float.
			// With a 30-second wait and 10 seconds elapsed, 1000 / 30 gives 33, and 33 × 1 / 100
			// gives 0.33. A wait of 0 throws DivideByZeroException.
			porcentaje = (tiempoActual*100)/tiempoDeEspera;//formula que saca un porcentaje a partir de una cantidad y un numero definido por el usuario
			
			// Update passes 1 as the maximum, so the result is a fillAmount between 0 and 1.
			return porcentaje*valorMaximoBarraTiempo/100;//formula q saca un numero proporcional a un porcentaje
		}
		

				/// <summary>
				/// Handles a click on a craft row button; the sprite name decides the action.
				/// "Boton Craft" starts a craft, "Coger" collects a finished item, or with a full
				/// bag shows the full-bag notice. Normal craft and the workbench's are handled
				/// here.
				/// </summary>
				public void CrearElementoCraft(Image elemento){//funcion que empieza a crear elmemento noemal
				// Always true. It serves as the comparison value for the full-bag branch.
				bool sePuedeContinuar;
				sePuedeContinuar = true;
				// The row number is everything from the twelfth character of the button's
				// GameObject name onward. int.Parse throws if that remainder is empty or not a
				// number, and Substring throws if the name is shorter than twelve characters.
				string numeroDelElementoFinal = elemento.name.Substring(12);//le quitamos lo que no nos interesa qudandonos con el numero
				// This row index selects the item in arrayNombreCraftNormalEstatica and the button
				// in arrayBotonCraftEstatica, so it must be below the number of UI rows.
				int numeroDelElementoFinalInt = int.Parse(numeroDelElementoFinal);//lo pasamos a int
				
				
				// Normal craft uses the static category slots of this class; the workbench branch
				// further down uses the bench component's own slots.
				if(estaDentroMenuAdevancedCraft == false){
				
				
				// Starts a craft only when the button shows "Boton Craft" and fewer crafts than
				// numeroMaximoDeElementosDeCrafteo are running across all categories. The loaders
				// set "Boton Craft" only for rows that passed DimeSiSePuedeONoFabricar, so the
				// sprite name doubles as that check.
				if(elemento.sprite.name == "Boton Craft" && contNumeroElementosCraftenado < numeroMaximoDeElementosDeCrafteo){//si el elemento todavia no esta siendo creado
				
				
				//segun la pestanya a la queestemos podremos craftear las coasas o no
				
				if(pestanaSeleccionadaCraft == "CraftHerramientasTrabajo"){
				
				// The same item cannot run twice in one category. Each of the three slot names is
				// compared with the chosen item.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoHerramientasTrabajo[0]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoHerramientasTrabajo[1] && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoHerramientasTrabajo[2] ){
				// Counter first, then the recipe. General.AsignarMateriales loads arrayMateriales
				// and arrayNumeroMateriales for this item, which QuitarElementoAlEquipo then reads
				// to take the materials.
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				// Takes the recipe's materials out of the bag before the craft is recorded.
				QuitarElementoAlEquipo();
				
				// The first free slot, checked in order 0, 1, 2, records the item, its tab and its
				// row, and starts running with its button state at "Vacio Bolsa".
				if(nombreElementoCrafteandoHerramientasTrabajo[0] == "Vacio Bolsa" ){
				nombreElementoCrafteandoHerramientasTrabajo[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoHerramientasTrabajo[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseHerramientasTrabajo[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseHerramientasTrabajo[0] = numeroDelElementoFinalInt;
				}  else if(nombreElementoCrafteandoHerramientasTrabajo[1] == "Vacio Bolsa" ){
				nombreElementoCrafteandoHerramientasTrabajo[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoHerramientasTrabajo[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseHerramientasTrabajo[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseHerramientasTrabajo[1] = numeroDelElementoFinalInt;
				}  else if(nombreElementoCrafteandoHerramientasTrabajo[2] == "Vacio Bolsa" ){
				nombreElementoCrafteandoHerramientasTrabajo[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoHerramientasTrabajo[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseHerramientasTrabajo[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseHerramientasTrabajo[2] = numeroDelElementoFinalInt;
				}
				
				
				// Reloading the tab re-checks every row against the bag after the materials were
				// taken. It also turns this row's button into the running texture through the slot
				// just recorded.
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				
				
				// Crafting grants experience at the start of the craft, through a coroutine with
				// the amount General gives for this item.
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				// Shown when this item already runs in one of the category's three slots.
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				
				} else if(pestanaSeleccionadaCraft == "CraftArmas"){
				
				// Weapon tab: same start sequence on the weapon slots. Here the experience is
				// granted before the tab is reloaded.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoArmas[0] && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoArmas[1] && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoArmas[2] ){
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				QuitarElementoAlEquipo();
				
				if(nombreElementoCrafteandoArmas[0] == "Vacio Bolsa" ){
				nombreElementoCrafteandoArmas[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoArmas[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseArmas[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoArmas[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseArmas[0] = numeroDelElementoFinalInt;
				} else if(nombreElementoCrafteandoArmas[1] == "Vacio Bolsa" ){
				nombreElementoCrafteandoArmas[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoArmas[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseArmas[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoArmas[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseArmas[1] = numeroDelElementoFinalInt;
				}	else if(nombreElementoCrafteandoArmas[2] == "Vacio Bolsa" ){
				nombreElementoCrafteandoArmas[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoArmas[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseArmas[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoArmas[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseArmas[2] = numeroDelElementoFinalInt;
				}
				
				// Experience first, then the reload. The order has no effect on the slots.
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosAlmacenamiento"){
				
				// Storage tab: same start sequence on the storage slots.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosAlmacenamiento[0]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosAlmacenamiento[1]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosAlmacenamiento[2]){
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				QuitarElementoAlEquipo();
				
				if(nombreElementoCrafteandoObjetosAlmacenamiento[0] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosAlmacenamiento[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosAlmacenamiento[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosAlmacenamiento[0] = numeroDelElementoFinalInt;
				} else if(nombreElementoCrafteandoObjetosAlmacenamiento[1] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosAlmacenamiento[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosAlmacenamiento[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosAlmacenamiento[1] = numeroDelElementoFinalInt;
				}	else if(nombreElementoCrafteandoObjetosAlmacenamiento[2] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosAlmacenamiento[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosAlmacenamiento[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosAlmacenamiento[2] = numeroDelElementoFinalInt;
				}
				
				// Experience and reload for the storage craft.
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftCamas"){
				
				// Bed tab: same start sequence on the bed slots.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoCamas[0]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoCamas[1] && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoCamas[2] ){
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				QuitarElementoAlEquipo();
				
				if(nombreElementoCrafteandoCamas[0] == "Vacio Bolsa"){
				nombreElementoCrafteandoCamas[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoCamas[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseCamas[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoCamas[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseCamas[0] = numeroDelElementoFinalInt;
				} else if(nombreElementoCrafteandoCamas[1] == "Vacio Bolsa"){
				nombreElementoCrafteandoCamas[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoCamas[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseCamas[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoCamas[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseCamas[1] = numeroDelElementoFinalInt;
				}	else if(nombreElementoCrafteandoCamas[2] == "Vacio Bolsa"){
				nombreElementoCrafteandoCamas[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoCamas[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseCamas[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoCamas[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseCamas[2] = numeroDelElementoFinalInt;
				}
				
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosConstruccion"){
				
				// Construction tab: same start sequence on the construction slots.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosConstruccion[0]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosConstruccion[1]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosConstruccion[2] ){
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				QuitarElementoAlEquipo();
				
				if(nombreElementoCrafteandoObjetosConstruccion[0] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosConstruccion[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosConstruccion[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosConstruccion[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosConstruccion[0] = numeroDelElementoFinalInt;
				} else if(nombreElementoCrafteandoObjetosConstruccion[1] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosConstruccion[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosConstruccion[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosConstruccion[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosConstruccion[1] = numeroDelElementoFinalInt;
				}	else if(nombreElementoCrafteandoObjetosConstruccion[2] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosConstruccion[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosConstruccion[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosConstruccion[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosConstruccion[2] = numeroDelElementoFinalInt;
				}
				
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosGenerales"){
				
				// General-object tab: same start sequence on the general slots.
				if(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosGenerales[0]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosGenerales[1]  && arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt] != nombreElementoCrafteandoObjetosGenerales[2] ){
				contNumeroElementosCraftenado ++;
				General.AsignarMateriales(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				QuitarElementoAlEquipo();
				
				if(nombreElementoCrafteandoObjetosGenerales[0] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosGenerales[0] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosGenerales[0] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosGenerales[0] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosGenerales[0] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosGenerales[0] = numeroDelElementoFinalInt;
				} else if(nombreElementoCrafteandoObjetosGenerales[1] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosGenerales[1] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosGenerales[1] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosGenerales[1] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosGenerales[1] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosGenerales[1] = numeroDelElementoFinalInt;
				}	else if(nombreElementoCrafteandoObjetosGenerales[2] == "Vacio Bolsa"){
				nombreElementoCrafteandoObjetosGenerales[2] = arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt];
				estaCrafteandoElementoObjetosGenerales[2] = true;//activamos el estado
				pestanaDelElementoCrafteandoseObjetosGenerales[2] = pestanaSeleccionadaCraft;
				nombreTexturaCogerElementoCreadoObjetosGenerales[2] = "Vacio Bolsa";
				poscicionElementoCrafteandoseObjetosGenerales[2] = numeroDelElementoFinalInt;
				}
				
				StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt])));
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				//le ponemos de textura al slot la textura pero coger this
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				} else {//si tiene todavia el elemento en craft que salga un mensaje de "ya esta craftenado ese elemento"
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Ya Esta Craftenado Ese Objeto", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
				
				}//del else pestanaCraft 
				
				} else if(elemento.sprite.name == "Boton Craft" && contNumeroElementosCraftenado >= numeroMaximoDeElementosDeCrafteo){//si no puede craftear mas elemntos y quiere craftear uno nuevo
				
				
				//creamos el aviso de que ya tiene el elemento en memoria
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Limite Superado", SeleccionDeIdiomas.indiceIdioma);
				// The "Boton Craft" click arrived while the shared counter was at or above
				// numeroMaximoDeElementosDeCrafteo, so only the limit notice appears.
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					
				} else if(elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena() == false ){
				
				// The row's background sprite, set at the last tab load, decides whether the freed
				// button goes back to "Boton Craft" or "No Puede Craftear". The row is not
				// re-checked against the bag here.
				if(arraySlotPanelCraftEstatica[numeroDelElementoFinalInt].sprite.name == "Fondo Menu Craft Disponible"){
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//cambiamos el sprite del boton
				} else {
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");//cambiamos el sprite del boton	
				}
				
				// One running or ready craft fewer across all normal categories.
				contNumeroElementosCraftenado--;
				//volvemos a restablecer el elemento correspondiente de craftn
				if(pestanaSeleccionadaCraft == "CraftHerramientasTrabajo"){//si la pestanya seleccionada es la de craft
				// Frees the slot of the current tab's category whose stored row equals the clicked
				// row. The item is freed by row only, so the slot's stored tab is not compared.
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseHerramientasTrabajo[0]){
				nombreElementoCrafteandoHerramientasTrabajo[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseHerramientasTrabajo[0] = string.Empty;
				// A freed slot gets row 300 and an empty tab. The empty tab never equals a tab
				// key, so the loaders and Update no longer match it to a row.
				poscicionElementoCrafteandoseHerramientasTrabajo[0] = 300;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseHerramientasTrabajo[1]){
				nombreElementoCrafteandoHerramientasTrabajo[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseHerramientasTrabajo[1] = string.Empty;
				poscicionElementoCrafteandoseHerramientasTrabajo[1] = 300;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseHerramientasTrabajo[2]){
				nombreElementoCrafteandoHerramientasTrabajo[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseHerramientasTrabajo[2] = string.Empty;
				poscicionElementoCrafteandoseHerramientasTrabajo[2] = 300;
				nombreTexturaCogerElementoCreadoHerramientasTrabajo[2] = string.Empty;
				}
				} else if(pestanaSeleccionadaCraft == "CraftArmas"){
				
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseArmas[0]){
				nombreElementoCrafteandoArmas[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseArmas[0] = string.Empty;
				poscicionElementoCrafteandoseArmas[0] = 300;
				nombreTexturaCogerElementoCreadoArmas[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseArmas[1]){
				nombreElementoCrafteandoArmas[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseArmas[1] = string.Empty;
				poscicionElementoCrafteandoseArmas[1] = 300;
				nombreTexturaCogerElementoCreadoArmas[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseArmas[2]){
				nombreElementoCrafteandoArmas[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseArmas[2] = string.Empty;
				poscicionElementoCrafteandoseArmas[2] = 300;
				nombreTexturaCogerElementoCreadoArmas[2] = string.Empty;
				}
				
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosAlmacenamiento"){
				
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosAlmacenamiento[0]){
				nombreElementoCrafteandoObjetosAlmacenamiento[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[0] = string.Empty;
				poscicionElementoCrafteandoseObjetosAlmacenamiento[0] = 300;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosAlmacenamiento[1]){
				nombreElementoCrafteandoObjetosAlmacenamiento[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[1] = string.Empty;
				poscicionElementoCrafteandoseObjetosAlmacenamiento[1] = 300;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosAlmacenamiento[2]){
				nombreElementoCrafteandoObjetosAlmacenamiento[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosAlmacenamiento[2] = string.Empty;
				poscicionElementoCrafteandoseObjetosAlmacenamiento[2] = 300;
				nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[2] = string.Empty;
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftCamas"){
				
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseCamas[0]){
				nombreElementoCrafteandoCamas[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseCamas[0] = string.Empty;
				poscicionElementoCrafteandoseCamas[0] = 300;
				nombreTexturaCogerElementoCreadoCamas[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseCamas[1]){
				nombreElementoCrafteandoCamas[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseCamas[1] = string.Empty;
				poscicionElementoCrafteandoseCamas[1] = 300;
				nombreTexturaCogerElementoCreadoCamas[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseCamas[2]){
				nombreElementoCrafteandoCamas[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseCamas[2] = string.Empty;
				poscicionElementoCrafteandoseCamas[2] = 300;
				nombreTexturaCogerElementoCreadoCamas[2] = string.Empty;
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosConstruccion"){
				
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosConstruccion[0]){
				nombreElementoCrafteandoObjetosConstruccion[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosConstruccion[0] = string.Empty;
				poscicionElementoCrafteandoseObjetosConstruccion[0] = 300;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosConstruccion[1]){
				nombreElementoCrafteandoObjetosConstruccion[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosConstruccion[1] = string.Empty;
				poscicionElementoCrafteandoseObjetosConstruccion[1] = 300;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosConstruccion[2]){
				nombreElementoCrafteandoObjetosConstruccion[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosConstruccion[2] = string.Empty;
				poscicionElementoCrafteandoseObjetosConstruccion[2] = 300;
				nombreTexturaCogerElementoCreadoObjetosConstruccion[2] = string.Empty;
				}
				
				} else if(pestanaSeleccionadaCraft == "CraftObjetosGenerales"){
				
				if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosGenerales[0]){
				nombreElementoCrafteandoObjetosGenerales[0] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosGenerales[0] = string.Empty;
				poscicionElementoCrafteandoseObjetosGenerales[0] = 300;
				nombreTexturaCogerElementoCreadoObjetosGenerales[0] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosGenerales[1]){
				nombreElementoCrafteandoObjetosGenerales[1] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosGenerales[1] = string.Empty;
				poscicionElementoCrafteandoseObjetosGenerales[1] = 300;
				nombreTexturaCogerElementoCreadoObjetosGenerales[1] = string.Empty;
				} else if(numeroDelElementoFinalInt == poscicionElementoCrafteandoseObjetosGenerales[2]){
				nombreElementoCrafteandoObjetosGenerales[2] = "Vacio Bolsa";
				pestanaDelElementoCrafteandoseObjetosGenerales[2] = string.Empty;
				poscicionElementoCrafteandoseObjetosGenerales[2] = 300;
				nombreTexturaCogerElementoCreadoObjetosGenerales[2] = string.Empty;
				}
				
				}
				
				// Hands the row's item to the bag. The slot has already been freed, so the item is
				// no longer recorded anywhere in the craft state.
				CogerElementoCrafteado(arrayNombreCraftNormalEstatica[numeroDelElementoFinalInt]);
				
				
				} else if(elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena() == sePuedeContinuar){
				//creamos el aviso de que la bolsa esta llena
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
				// Collecting with a full bag only shows the notice; the slot keeps its ready
				// state.
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			
			} else {
				// At the workbench the craft runs in the bench's own three slots, which
				// AdvancedCraft.Update times and saves under the bench's name.
				AdvancedCraft banco = (AdvancedCraft)GameObject.Find(nombreBancoTrabajoActual).GetComponent(typeof(AdvancedCraft));
				// Every workbench tab other than "AdvancedCraftArmas" takes its item from the
				// general-object list.
				string nombreElemento = pestanaSeleccionadaCraft == "AdvancedCraftArmas" ? elementosAdvancedCraftArmasEstatica[numeroDelElementoFinalInt] : elementosAdvancedCraftObjetosGeneralesEstatica[numeroDelElementoFinalInt];
				// The bench slot is the one running this row of this tab.
				int hueco = -1;
				// When several bench slots hold this row and tab, the last one found is used. With
				// none, hueco stays −1 and the collect branch below is skipped.
				for(int i = 0; i < banco.poscicionElementoCrafteandose.Length; i++) if(banco.poscicionElementoCrafteandose[i] == numeroDelElementoFinalInt && banco.pestanaDelElementoCrafteandose[i] == pestanaSeleccionadaCraft) hueco = i;
				// The bench keeps its own counter, capped by this component's
				// numeroMaximoDeElementosDeCrafteo.
				if(elemento.sprite.name == "Boton Craft" && banco.contNumeroElementosCraftenado < numeroMaximoDeElementosDeCrafteo){
				// The new craft goes into the first bench slot whose name is "Vacio Bolsa".
				hueco = System.Array.IndexOf(banco.nombreElementoCrafteando, "Vacio Bolsa");
				banco.contNumeroElementosCraftenado ++;
				// Recipe first, then removal: QuitarElementoAlEquipo reads what AsignarMateriales
				// loaded.
				General.AsignarMateriales(nombreElemento);
				QuitarElementoAlEquipo();
				// Records the craft in the bench's arrays. AdvancedCraft times it from there.
				banco.nombreElementoCrafteando[hueco] = nombreElemento;
				banco.estaCrafteandoElemento[hueco] = true;
				banco.pestanaDelElementoCrafteandose[hueco] = pestanaSeleccionadaCraft;
				banco.nombreTexturaCogerElementoCreado[hueco] = "Vacio Bolsa";
				banco.poscicionElementoCrafteandose[hueco] = numeroDelElementoFinalInt;
				// Redraws the workbench tab, which also marks running bench slots through their
				// stored rows.
				CargarElementosAdvancedSegunPestanaSeleccionada(banco, pestanaSeleccionadaCraft);
				arrayBotonCraftEstatica[numeroDelElementoFinalInt].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
				} else if(elemento.sprite.name == "Boton Craft"){
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Limite Superado", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				} else if(elemento.sprite.name == "Coger" && hueco >= 0 && sincronizarEquipo.BolsaLlena() == false){
				// Frees the bench slot with the same values normal craft uses: "Vacio Bolsa",
				// empty tab, row 300, empty button state.
				banco.contNumeroElementosCraftenado --;
				banco.nombreElementoCrafteando[hueco] = "Vacio Bolsa";
				banco.pestanaDelElementoCrafteandose[hueco] = string.Empty;
				banco.poscicionElementoCrafteandose[hueco] = 300;
				banco.nombreTexturaCogerElementoCreado[hueco] = string.Empty;
				CargarElementosAdvancedSegunPestanaSeleccionada(banco, pestanaSeleccionadaCraft);
				// The item name comes from the workbench list, not from
				// arrayNombreCraftNormalEstatica, which the advanced loader does not fill.
				CogerElementoCrafteado(nombreElemento);
				} else if(elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena()){
				Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
		
			}
			
		
			/// <summary>
			/// Marks every slot of the six categories free and stopped. The bound comes from the
			/// weapon array, and Start allocates all of them to the same length. Tabs stay null, so
			/// no default slot ever matches a tab key in the loaders or in Update.
			/// </summary>
			public void RellenarArrayElementoQueSePuedenCraftear(){
			
			// The other slot fields keep their allocation defaults: null strings and row 0, except
			// the weapon rows that Start sets to 300.
			for(int i = 0; i < nombreElementoCrafteandoArmas.Length; i++){
				nombreElementoCrafteandoHerramientasTrabajo[i] = "Vacio Bolsa";
				nombreElementoCrafteandoArmas[i] = "Vacio Bolsa";
				nombreElementoCrafteandoCamas[i] = "Vacio Bolsa";
				nombreElementoCrafteandoObjetosConstruccion[i] = "Vacio Bolsa";
				nombreElementoCrafteandoObjetosAlmacenamiento[i] = "Vacio Bolsa";
				nombreElementoCrafteandoObjetosGenerales[i] = "Vacio Bolsa";
				estaCrafteandoElementoHerramientasTrabajo[i] = false;
				estaCrafteandoElementoArmas[i] = false;
				estaCrafteandoElementoObjetosAlmacenamiento[i] = false;
				estaCrafteandoElementoCamas[i] = false;
				estaCrafteandoElementoObjetosConstruccion[i] = false;
				estaCrafteandoElementoObjetosGenerales[i] = false;
				
				
			}
			
			
			
		}
		
				
		
			
			//ESTAS SON LAS FUNCIONES QUE NOS TRANSFIEREN DE LOS ARRAYS NORMALES A LOS ESTATICOS
			
			public void VolcarArrayNormalesEnEstaticos(){
			
			
				// Copies references, not widgets, so each static entry and its inspector entry
				// point at the same UI object.
				for(int i = 0; i < arraySlotPanelCraft.Length; i++){
			
				arraySlotPanelCraftEstatica[i] = arraySlotPanelCraft[i];
				arrayTiempoCraftEstatica[i] = arrayTiempoCraft[i];
				arrayNombreCraftEstatica[i] = arrayNombreCraft[i];
				arrayBotonCraftEstatica[i] = arrayBotonCraft[i];
				arrayImgenCraftEstatica[i] = arrayImgenCraft[i];
				
				arrayElementosNecesariosCraftEstatica[i] = arrayElementosNecesariosCraft[i];
				arrayElementosNivelCraftEstatica[i] = arrayElementosNivelCraft[i];
				arrayElementosImagenesConocimientoEstatica[i] = arrayElementosImagenesConocimiento[i];
				
				
				
				}
				
				// Every tab image is copied; ActivarPestanasSegunMenu then picks how many to show.
				for(int f = 0; f < arrayPestanasCraft.Length; f++){
				
				arrayPestanasCraftEstatica[f] = arrayPestanasCraft[f];
				}
				
				for(int f = 0; f < arrayNombresTexturasPestanasCraft.Length; f++){
				arrayNombresTexturasPestanasCraftEstatica[f] = arrayNombresTexturasPestanasCraft[f];
				}
				
				
				
				for(int f = 0; f < arrayNombresTexturasPestanasAdvancedCraft.Length; f++){
				arrayNombresTexturasPestanasAdvancedCraftEstatica[f] = arrayNombresTexturasPestanasAdvancedCraft[f];
				}
				
				
				
				//estos gameobjects
				
			
				panelCraftEstatica = panelCraft;
				// Single objects are copied by assignment.
				scrollBarCraftEstatica = scrollBarCraft;
					
				
				// Static copy of the slot limit; the click handler and Update use the instance
				// field instead.
				numeroMaximoDeElementosDeCrafteoEstatica = numeroMaximoDeElementosDeCrafteo;


				

			}
			
			
			public void VolcarArrayNormalesEnEstaticosPestanaCraft(){
			
			
				
				// Fills the static tab lists that the loaders and panel-height formulas read. Each
				// static array was allocated in Start to the length of its inspector list, so each
				// loop fills it completely.
				for(int i = 0; i < elementosCraftHerramientasTrabajo.Length; i++){
				elementosCraftHerramientasTrabajoEstatica[i] = elementosCraftHerramientasTrabajo[i];
				}
				
				for(int i = 0; i < elementosCraftArmas.Length; i++){
				elementosCraftArmasEstatica[i] = elementosCraftArmas[i];
				}
			
				for(int i = 0; i < elementosCraftObjetosAlmacenamiento.Length; i++){
				elementosCraftObjetosAlmacenamientoEstatica[i] = elementosCraftObjetosAlmacenamiento[i];
				}
				
				for(int i = 0; i < elementosCraftCamas.Length; i++){
				elementosCraftCamasEstatica[i] = elementosCraftCamas[i];
				}
				
				for(int i = 0; i < elementosCraftObjetosConstruccion.Length; i++){
				elementosCraftObjetosConstruccionEstatica[i] = elementosCraftObjetosConstruccion[i];
				}
								
				for(int i = 0; i < elementosCraftObjetosGenerales.Length; i++){
				elementosCraftObjetosGeneralesEstatica[i] = elementosCraftObjetosGenerales[i];
				}
				
				for(int i = 0; i < elementosCraftObjetosConstruccionCasa.Length; i++){
				elementosCraftObjetosConstruccionCasaEstatica[i] = elementosCraftObjetosConstruccionCasa[i];
				}
				
				
				// Panel sizing values are copied here and again by the advanced copy with the same
				// values.
				panelBaseEstatica = panelBase;
				heightPorSlotEstatica = heightPorSlot;
				heightPanelRectEstatica = heightPanelRect;
				
				
			}
			

			public void VolcarArrayNormalesEnEstaticosPestanaAdvancedCraft(){
				// Static copies of the two workbench tab lists, read by the advanced loader and
				// the workbench branch of CrearElementoCraft.
				for(int i = 0; i < elementosAdvancedCraftArmas.Length; i++){
				elementosAdvancedCraftArmasEstatica[i] = elementosAdvancedCraftArmas[i];
				}
				for(int i = 0; i < elementosAdvancedCraftObjetosGenerales.Length; i++){
				elementosAdvancedCraftObjetosGeneralesEstatica[i] = elementosAdvancedCraftObjetosGenerales[i];
				}
				panelBaseEstatica = panelBase;
				heightPorSlotEstatica = heightPorSlot;
				heightPanelRectEstatica = heightPanelRect;
			}
			
			



			
		
			/// <summary>
			/// Hides the rows that are currently shown and zeroes their progress fill. Every tab
			/// switch calls it first, so rows of a longer previous tab do not stay visible under a
			/// shorter one.
			/// </summary>
			public static void DescativarSlotsPanelCraft(){
			bool correcto = true;
		
			//primero de todo donemos los slots visibles a invisibles
			for(int i=0;i<arraySlotPanelCraftEstatica.Length; i++){
			// Only active rows are touched; hidden rows keep their fill until RestablecerValores
			// runs.
			if(arraySlotPanelCraftEstatica[i].IsActive() == correcto){//si es visible lo ponemos invisible
			arraySlotPanelCraftEstatica[i].gameObject.SetActive(false);
			arrayTiempoCraftEstatica[i].fillAmount = 0;
			}
			}
			
			
		}
		
		//esta funcion resetea los valores de tiempo de la pantalla
		public static void RestablecerValores(){
		
		// Zeroes the progress fill of every row, shown or hidden. CargarDatosBotonCraft calls it
		// after its wait, and Update later fills the rows of running slots again.
		for(int i = 0; i < arraySlotPanelCraftEstatica.Length; i++){
		arrayTiempoCraftEstatica[i].fillAmount = 0;
		}
		
		}
		
		
		/// <summary>
		/// Decides whether row posicionElemento can be crafted with the recipe that
		/// General.AsignarMateriales last loaded. The level comes first, then each material in turn
		/// must be found in the bag. It also switches that row's level icon. Every loader calls it
		/// once per row right after loading that row's recipe.
		/// </summary>
		public static bool DimeSiSePuedeONoFabricar(int posicionElemento){
		
		int j=0;
		int sumaMateriales = 0;
		bool encontrado = false;
		bool correcto = true;
		bool sePuedeFabricar = false;
		int contadorEncontrados = 0;
		int i = 0;
		
		
				//primero comprobamos si el personaje tiene el nivel suficiente para craftear dicho elemento
				if(Jugabilidad.nivelConocimientoPersonaje >= nivelConocimientoElemento){
				// The level test compares Jugabilidad.nivelConocimientoPersonaje with the static
				// nivelConocimientoElemento; nothing in this class writes that field.
				arrayElementosImagenesConocimientoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Textura Tiene Nivel");//le cmabiamos la textura
				//cogemos de uno en uno los elementos que necesitamos para craftear un elemento
				while(i < arrayMateriales.Length){
				// Each material restarts the bag scan at slot 0 with a zero running sum.
				encontrado = false;
				j = 0;
				sumaMateriales = 0;
				// Scans the bag for slots named like the current material.
				while(encontrado == false){
				//recorremos el equipo del jugador por el elemento que queremos
				if(sincronizarEquipo.objetosEquipo[j].sprite.name != "Vacio Bolsa" && sincronizarEquipo.objetosEquipo[j].sprite.name == arrayMateriales[i]){		
				//si es igual o mayor que los necesarios lo cogemos directamente
				if(sincronizarEquipo.contadoresObjetosColectables[j] >= arrayNumeroMateriales[i]){
					
					
				// A single slot with enough of the material satisfies it at once.
				contadorEncontrados ++;
				// Jumping j to the bag length ends the scan after the increment below.
				j= sincronizarEquipo.objetosEquipo.Length;
				encontrado = correcto;
				sePuedeFabricar = correcto;
				
				
				} else {//si no es mayor los vamos sumando
				
				//cogemos el valor de el contador que tenemos en la bolsa del personaje
				sumaMateriales = sumaMateriales + sincronizarEquipo.contadoresObjetosColectables[j];
				
				// Logs the running sum to the Unity console each time a partial stack is added.
				print("sumaMateriales=" + sumaMateriales);
				
				// The flag stays false until the partial stacks add up to the amount needed.
				sePuedeFabricar = false;
				}
				
				
				// Stacks of the same material add up across slots. For example, with 5 wood needed
				// and stacks of 3 and 4: the first gives 3, which is not enough, and the second
				// brings the sum to 7, so the material counts as found.
				if(sumaMateriales >= arrayNumeroMateriales[i]){
				
				contadorEncontrados ++;
				j = sincronizarEquipo.objetosEquipo.Length;
				encontrado = correcto;
				sePuedeFabricar = correcto;
				}

				}
				// Next bag slot. Reaching the end without a match ends this material's scan.
				j ++;
				
				if(j >= sincronizarEquipo.objetosEquipo.Length){
				encontrado = correcto;
				}
				
				}
				
				
				// A material that fails stops the outer loop by jumping i to the end. The flag can
				// still be true from the previous material when no bag slot matched at all, so the
				// count check below gives the result.
				if(sePuedeFabricar == false ){
				i = arrayMateriales.Length;//si no tenemos lo necesario nos salimos
				} else i = i+1;
				
				
				
				}
				
				// The row is craftable only if every material was found. A recipe with no
				// materials passes as soon as the level check does, since 0 equals 0.
				if(arrayMateriales.Length == contadorEncontrados){//si se recorre todo el array y se están cumpliendo las condiciones puede ser craftenado el elemento
				
				sePuedeFabricar = true;
				} else sePuedeFabricar = false;
				
				} else {//si el personaje no tiene el nivel adecuado no puede craftear elemnto aunque tenga los elementos
				// Without the level, the row is not craftable whatever the bag holds.
				sePuedeFabricar = false;
				arrayElementosImagenesConocimientoEstatica[posicionElemento].sprite = General.DameTexturaObjetoMenusSegunNombre("Textura No Tiene Nivel");//le cmabiamos la textura
				}
		// True only when the level check passed and every material was found in the bag.
		return sePuedeFabricar;
		
		
	}
	
	//funcion que quita los elementos necesarios para craftear
	public static void QuitarElementoAlEquipo(){
			
			int sumaMateriales = 0;
			bool encontrado = false;
			
			//recorremos los materiales necesarios para craftear el elemento
			for(int i = 0, j = 0; i < arrayMateriales.Length; i++){
			// Each material restarts the scan at bag slot 0 with a zero sum.
			encontrado = false;
			j = 0;
			sumaMateriales = 0;
			while(encontrado == false){
					
			//recorremos el array del equipo del personaje buscando los materiales que tenemos q moficar
			if(sincronizarEquipo.objetosEquipo[j].sprite.name != "Vacio Bolsa" && sincronizarEquipo.objetosEquipo[j].sprite.name == arrayMateriales[i]){
					// A stack at or below the amount still needed is taken whole. With 5 needed
					// and a stack of 3: x = 2 and sumaMateriales = 3, so the slot drops to 0 and
					// is emptied, the need falls to 2, and the scan goes on. With a stack of
					// exactly 5, the need reaches 0 and this material is done.
					if(sincronizarEquipo.contadoresObjetosColectables[j] <= arrayNumeroMateriales[i]){
					// x is what the stack is short of the need, so need − x is the whole stack.
					int x = arrayNumeroMateriales[i] - sincronizarEquipo.contadoresObjetosColectables[j];
					sumaMateriales = arrayNumeroMateriales[i] - x; 
					// Takes the whole stack from the bag slot.
					sincronizarEquipo.contadoresObjetosColectables[j] = sincronizarEquipo.contadoresObjetosColectables[j] - sumaMateriales;
					arrayNumeroMateriales[i] = arrayNumeroMateriales[i] - sumaMateriales;
					// The emptied bag slot is marked free by sprite name, the same test
					// CogerElementoCrafteado and the checks use, and its count text is hidden.
					sincronizarEquipo.objetosEquipo[j].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//marcamos la ranura como vacia
					sincronizarEquipo.contadoresObjetosColectables[j] = 0;
					sincronizarEquipo.numeroObjetosColectables[j].text = "" + 0;
					sincronizarEquipo.numeroObjetosColectables[j].gameObject.SetActive(false);
					
					// The material is done once the need reaches 0; otherwise later stacks are
					// taken too.
					if(arrayNumeroMateriales[i] == 0){
					encontrado = true;
					}
					} else {//si hay mas cantidades de elementos
					// A larger stack covers the rest of the need: it is lowered by that amount and
					// its count text updated, and the material is done.
					sincronizarEquipo.contadoresObjetosColectables[j] = sincronizarEquipo.contadoresObjetosColectables[j] - arrayNumeroMateriales[i];
					sincronizarEquipo.numeroObjetosColectables[j].text = "" + sincronizarEquipo.contadoresObjetosColectables[j];//cambiamos el texto 
					arrayNumeroMateriales[i] = arrayNumeroMateriales[i] - sumaMateriales; 
					encontrado = true;
					
					}
					
					
					
					
					}
					j++;
				// The scan stops at the end of the bag, after its last slot.
				if(j >= sincronizarEquipo.objetosEquipo.Length){//si nos hemos pasado tenemos que estar alerta con el rango de escala de los arrays :D
				encontrado = true;
				}
					
			
			}
		
		}
	
	}
	
	/// <summary>
	/// Fills the rows of a normal tab. Each row gets its recipe loaded, checked and shown, its
	/// untranslated name stored for CrearElementoCraft, and its texts and picture set. Then, for
	/// each of the category's three slots started from this tab, the button is replaced by the
	/// running texture or by "Coger". An unknown key reaches default and changes nothing.
	/// </summary>
	public static void CargarElementosSegunPestanaSeleccionada(string pestanaSeleccionada){
		bool correcto = true;
		// One case per normal tab. Each case reads a different item list and slot category but
		// follows the same steps.
		switch(pestanaSeleccionada){
		case "CraftHerramientasTrabajo":
		
		// Rows 0 to list length − 1 are filled and shown. Rows beyond stay as
		// DescativarSlotsPanelCraft left them.
		for(int i = 0; i < elementosCraftHerramientasTrabajoEstatica.Length; i++){
		
		// Loads this row's recipe into arrayMateriales and arrayNumeroMateriales for the check
		// below.
		General.AsignarMateriales(elementosCraftHerramientasTrabajoEstatica[i]);
		// The background and button sprite set here are what CrearElementoCraft later reads as the
		// row's state.
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		// The row is shown whether or not it can be crafted.
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
		// Untranslated name kept for logic; the next line shows the translated one.
		arrayNombreCraftNormalEstatica[i] = elementosCraftHerramientasTrabajoEstatica[i];//texto general del elemento
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftHerramientasTrabajoEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftHerramientasTrabajoEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftHerramientasTrabajoEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftHerramientasTrabajoEstatica[i]);//texto del nivel
		
		}
		
			// After the row loop, a slot started from this tab overrides its row's button: the
			// running texture while its state is "Vacio Bolsa", "Coger" once Update marks it
			// ready. This comes after the loop, so the availability check does not hide a running
			// craft.
			if(pestanaDelElementoCrafteandoseHerramientasTrabajo[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			
			} 
			// A ready slot shows "Coger" even if the row would no longer be craftable.
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			
			
			}
			
			
			}
			
			if(pestanaDelElementoCrafteandoseHerramientasTrabajo[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			
			} 
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			
			
			}
			
			
			}
			
			if(pestanaDelElementoCrafteandoseHerramientasTrabajo[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			
			} 
			if(nombreTexturaCogerElementoCreadoHerramientasTrabajo[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			
			
			}
			
			
			}
		
		break;

		
		case "CraftArmas":
		
		// Weapon tab: same row fill over elementosCraftArmasEstatica, then the weapon slots'
		// buttons.
		for(int i = 0; i < elementosCraftArmasEstatica.Length; i++){
		
		General.AsignarMateriales(elementosCraftArmasEstatica[i]);
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
		arrayNombreCraftNormalEstatica[i] = elementosCraftArmasEstatica[i];//texto general del elemento
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftArmasEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftArmasEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftArmasEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftArmasEstatica[i]);//texto del nivel
		}
		
			// Weapon slots started from this tab get their running or ready button.
			if(pestanaDelElementoCrafteandoseArmas[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoArmas[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoArmas[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseArmas[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoArmas[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoArmas[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseArmas[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoArmas[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoArmas[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
		
			break;
		
			case "CraftObjetosAlmacenamiento":
		
			// Storage tab, same steps over the storage list and slots.
			for(int i = 0; i < elementosCraftObjetosAlmacenamientoEstatica.Length; i++){
		
			General.AsignarMateriales(elementosCraftObjetosAlmacenamientoEstatica[i]);
			if(DimeSiSePuedeONoFabricar(i)==correcto){
			arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
			arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
			} else {
			arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
			arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
			}
			arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
			arrayNombreCraftNormalEstatica[i] = elementosCraftObjetosAlmacenamientoEstatica[i];//texto general del elemento
			arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftObjetosAlmacenamientoEstatica[i], SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
			arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftObjetosAlmacenamientoEstatica[i]);//textura del elemento
			arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftObjetosAlmacenamientoEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
			arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftObjetosAlmacenamientoEstatica[i]);//texto del nivel
		}
		
			if(pestanaDelElementoCrafteandoseObjetosAlmacenamiento[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosAlmacenamiento[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosAlmacenamiento[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
		break;
		
		
		case "CraftCamas":
		
		// Bed tab, same steps over the bed list and slots.
		for(int i = 0; i < elementosCraftCamasEstatica.Length; i++){
		
		General.AsignarMateriales(elementosCraftCamasEstatica[i]);
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
		arrayNombreCraftNormalEstatica[i] = elementosCraftCamasEstatica[i];//texto general del elemento
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftCamasEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftCamasEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftCamasEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftCamasEstatica[i]);//texto del nivel
		}
		
			if(pestanaDelElementoCrafteandoseCamas[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoCamas[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoCamas[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseCamas[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoCamas[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoCamas[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseCamas[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoCamas[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoCamas[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
		break;
		
		case "CraftObjetosConstruccion":
		
		// Construction tab, same steps over the construction list and slots.
		for(int i = 0; i < elementosCraftObjetosConstruccionEstatica.Length; i++){
		
		General.AsignarMateriales(elementosCraftObjetosConstruccionEstatica[i]);
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
		arrayNombreCraftNormalEstatica[i] = elementosCraftObjetosConstruccionEstatica[i];//texto general del elemento
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftObjetosConstruccionEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftObjetosConstruccionEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftObjetosConstruccionEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftObjetosConstruccionEstatica[i]);//texto del nivel

		}
		
			if(pestanaDelElementoCrafteandoseObjetosConstruccion[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosConstruccion[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosConstruccion[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosConstruccion[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
		break;
		
			
		case "CraftObjetosGenerales":
		
		// General-object tab, same steps over the general list and slots.
		for(int i = 0; i < elementosCraftObjetosGeneralesEstatica.Length; i++){
		General.AsignarMateriales(elementosCraftObjetosGeneralesEstatica[i]);
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);//activamos el slot de la pantalla
		
		arrayNombreCraftNormalEstatica[i] = elementosCraftObjetosGeneralesEstatica[i];//texto general del elemento
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftObjetosGeneralesEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftObjetosGeneralesEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosCraftObjetosGeneralesEstatica[i], SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosCraftObjetosGeneralesEstatica[i]);//texto del nivel
		}
		
			if(pestanaDelElementoCrafteandoseObjetosGenerales[0] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[0] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[0] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosGenerales[1] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[1] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[1] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
			if(pestanaDelElementoCrafteandoseObjetosGenerales[2] == pestanaSeleccionada){
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[2] == "Vacio Bolsa"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//le cmabiamos la textura
			} 
			if(nombreTexturaCogerElementoCreadoObjetosGenerales[2] == "Coger"){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
			}
			
		break;
		
		// Any other key, including the workbench keys, leaves the rows as they are.
		default:
	
		break;
		
		
		}//terminamos este switch
		
		
		
		
		
		
	}
	
	
	//funcion para advance craft
	public static void CargarElementosAdvancedSegunPestanaSeleccionada(AdvancedCraft script,string pestanaSeleccionada){
	// Workbench version of the tab loader. It fills rows from the two workbench lists and then
	// restores buttons from the given bench's own slots. It does not write
	// arrayNombreCraftNormalEstatica; the workbench branch of CrearElementoCraft reads the
	// workbench lists directly.
	bool correcto = true;
	
	switch(pestanaSeleccionada){
		case "AdvancedCraftArmas":
		
		// Same per-row sequence as the normal loader, over the workbench weapon list.
		for(int i = 0; i < elementosAdvancedCraftArmasEstatica.Length; i++){
		General.AsignarMateriales(elementosAdvancedCraftArmasEstatica[i]);
		
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);
			
		
		// Only the translated name is set; the normal-name array keeps the last normal tab's
		// names.
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosAdvancedCraftArmasEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosAdvancedCraftArmasEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosAdvancedCraftArmasEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosAdvancedCraftArmasEstatica[i]);//texto del nivel
	}
		

		
		break;
		
			case "AdvancedCraftObjetosGenerales":
		
		// Same per-row sequence over the workbench general-object list.
		for(int i = 0; i < elementosAdvancedCraftObjetosGeneralesEstatica.Length; i++){
		General.AsignarMateriales(elementosAdvancedCraftObjetosGeneralesEstatica[i]);
		
		if(DimeSiSePuedeONoFabricar(i)==correcto){
		
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");
		} else {
		
		arraySlotPanelCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Menu Craft No Disponible");
		arrayBotonCraftEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
		}
		
		arraySlotPanelCraftEstatica[i].gameObject.SetActive(true);
			
		
		arrayNombreCraftEstatica[i].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosAdvancedCraftObjetosGeneralesEstatica[i],SeleccionDeIdiomas.indiceIdioma);//texto general del elemento
		arrayImgenCraftEstatica[i].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosAdvancedCraftObjetosGeneralesEstatica[i]);//textura del elemento
		arrayElementosNecesariosCraftEstatica[i].text = General.DimeIngredientesNecesarios(elementosAdvancedCraftObjetosGeneralesEstatica[i],SeleccionDeIdiomas.indiceIdioma); //texto de elementos necesarios con sus cantidades
		arrayElementosNivelCraftEstatica[i].text = General.DameNivelRequeridoSegunNombreElementoCraft(elementosAdvancedCraftObjetosGeneralesEstatica[i]);//texto del nivel
	}
		

		
		break;

	}
	
	// The bench's own slots of this tab take back their buttons: "Vacio Bolsa" still running,
	// "Coger" ready to collect.
	for(int k = 0; k < script.pestanaDelElementoCrafteandose.Length; k++){
		// Only slots started from the tab on screen are matched, so both workbench tabs can share
		// the bench's slots.
		if(script.pestanaDelElementoCrafteandose[k] == pestanaSeleccionada){
			if(script.nombreTexturaCogerElementoCreado[k] == "Vacio Bolsa")
				arrayBotonCraftEstatica[script.poscicionElementoCrafteandose[k]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
			if(script.nombreTexturaCogerElementoCreado[k] == "Coger")
				arrayBotonCraftEstatica[script.poscicionElementoCrafteandose[k]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");
		}
	}
	}
		
											  	
			
			/// <summary>
			/// Only raises the request. Update starts CargarDatosBotonCraft on the next frame in
			/// which no workbench menu is active.
			/// </summary>
			public void ClickEnBotonCraft(){
			
			haPulsadoEnBotonCraft = true;
			
			}
			
			
		//esta funcion es para craft normal
		public static IEnumerator CargarDatosBotonCraft(){
			// Always true, used as the comparison value below.
			var correcto = true;
			
		
			// Enables the curtain script and plays its opening, and tucks away the player
			// interface, before the menu is filled.
			EventosCortinasMenus.cortinaMenus.enabled = true; 
			EventosCortinasMenus.cortinaMenus.animation.Play("Abrir Cortina Menus");
			Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
			
		
			// Hides the info box only while the player stands in a construction collider that is
			// neither breakable nor a well; CerrarMenuCraft shows it again under the same
			// condition.
			if(General.estaDentroAlgunColiiderElementoConstruccionO == correcto && General.estaDentroAlgunElementoRompible == false && General.estaDentroPozo == false){
				Jugabilidad.fondoCuadroInformativo.SetActive(false);
				}
				
			((Animation)Jugabilidad.botonEliminarElemento.GetComponent(typeof(Animation))).Play("Desplegar Boton Eliminar Elemento");
			
			
			// In construction, destruction or aiming cameras the pointer is hidden instead of
			// moving the equipment panel.
			if(General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC || General.estaEnCamaraDestruccion){
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				} else if(General.estaEnCamaraArco || General.estaEnCamaraPaloCaza || General.estaEnCamaraBallesta || General.estaEnCamaraCerbatana){
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				} else if(sincronizarEquipo.haPulsadoEnFlechaEquipo == true){
				// If the equipment arrow was pressed, its timer and flag are cleared instead of
				// playing the equipment animation.
				sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
				sincronizarEquipo.activarCronometro = false;
				sincronizarEquipo.timer2 = 0;
				} else{
				// Otherwise the equipment panel animates.
				Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo");
				}
				
				
			// Resets the joystick so movement input does not carry into the menu.
			Jugabilidad.scriptJoystick.reset_joystickO();
			
			// The item-life panel is collapsed only in normal craft while it is shown;
			// CerrarMenuCraft redeploys it under the matching condition.
			if(estaDentroMenuAdevancedCraft == false && General.grupoVidaElementoDesplegado == correcto){//si despieglas un menu de la vida del elemento lo recogemos
			Jugabilidad.grupoVidaElemento.animation.Play("Recoger Vida Elemento");
			}
			
			// Waits half a second for the animations before filling the menu.
			yield return new WaitForSeconds(0.5f);
			
			
			
			
			
			// Clears every row's fill; Update refills the rows of running slots on the tab shown.
			RestablecerValores();
			// Raised before the panel appears, so code that checks General.estaEnMenu sees the
			// menu as open from here.
			General.estaEnMenu = true;
			
			
			
			if(estaDentroMenuAdevancedCraft == false){//si estamos en la versión de craft normal
			
			
			//inicializamos la variable que alamcena la pestanya seleccionada con la primera
			
			pestanaSeleccionadaCraft = "CraftHerramientasTrabajo";
			// Normal craft always opens on the work-tool tab, with its title set in the chosen
			// language.
			nombreCraftEstatico.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro("Menu Creacion", SeleccionDeIdiomas.indiceIdioma);


	
			
			
			
			// Panel height from the work-tool list size, with the formula given on heightPorSlot.
			panelBaseEstatica.sizeDelta = new Vector2(460, (heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftHerramientasTrabajoEstatica.Length-4)));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			// Puts the panel back at world y = −95 so the list starts at its first row.
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
				
				scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
				
				
				// Fills the rows before the tabs and panel are shown.
				CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
				
				// Six tabs for normal craft.
				ActivarPestanasSegunMenu(6,"Craft");
			
			
				// The panel becomes visible only after the rows are filled.
				panelCraftEstatica.SetActive(true);
				estaEnMenuCraft = true;
			
			} else if(estaDentroMenuAdevancedCraft == correcto){//si estamos en la versión avanzada de craft
			
			
			// The workbench menu always opens on its weapon tab.
			pestanaSeleccionadaCraft = "AdvancedCraftArmas";//marcamos que la pestanya seleccionada es la de "armas" ya que es la primera que aparece en el menu de craft avanzado
			nombreCraftEstatico.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro("Menu Creacion Avanzado", SeleccionDeIdiomas.indiceIdioma);
			

			
				
				//tenemos almacenado en la variable el gameObject del banco de trabajo activo y le cogemos el script asociado para poderr asi saber  sus propoeidades y saber la escena en la que se encuentra
			
				GameObject objeto = GameObject.Find(nombreBancoTrabajoActual);
				// The bench is looked up again by name, so the menu reflects that bench's own
				// slots.
				AdvancedCraft scripBanco = (AdvancedCraft) objeto.GetComponent(typeof(AdvancedCraft));
			
			
				// Height from the workbench weapon list size.
				panelBaseEstatica.sizeDelta = new Vector2(460, (heightPanelRectEstatica+heightPorSlotEstatica*(elementosAdvancedCraftArmasEstatica.Length-4)));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
		
				
				
				Vector3 posicionPanel = panelBaseEstatica.transform.position;
				posicionPanel.y = -95;
				panelBaseEstatica.transform.position = posicionPanel;
				
				scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
				
				
				// Fills the rows and restores the bench's running and ready buttons.
				CargarElementosAdvancedSegunPestanaSeleccionada(scripBanco, pestanaSeleccionadaCraft);
				
				// Two tabs at a workbench.
				ActivarPestanasSegunMenu(2,"AdvancedCraft");//hay menos pestanyas en el advanced
				
				// Shows the panel.
				panelCraftEstatica.SetActive(true);
			}
				
				
				
				
				
		
		}
			
					
		
		public void ClickBotonCerrarMenuCraft(){
			// Only raises the request; Update starts CerrarMenuCraft while no workbench menu is
			// active.
			haPulsadoEnBotonCerrarCraft = true;

			}
			
			/// <summary>
			/// Closes either menu. It plays the closing animations, hides tabs, rows and panel at
			/// once, waits half a second, and then restores the player interface and clears the
			/// menu flags.
			/// </summary>
			public static IEnumerator CerrarMenuCraft(){
			var correcto = true;
				// Read before the wait: the workbench clears the flag right after starting the close.
				bool enBancoDeTrabajo = estaDentroMenuAdevancedCraft;
				
				// The curtain closes first; its script is disabled only at the end, after the
				// wait.
				EventosCortinasMenus.cortinaMenus.animation.Play("Cerrar Cortina Menus");
				((Animation)Jugabilidad.botonEliminarElemento.GetComponent(typeof(Animation))).Play("Recoger Boton Eliminar Elemento");
				
				// Pointer cameras get their pointer back; otherwise the equipment panel is put
				// away.
				if(General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC || General.estaEnCamaraDestruccion){
				Jugabilidad.punteroDC.gameObject.SetActive(true);
				} else if(General.estaEnCamaraArco || General.estaEnCamaraPaloCaza || General.estaEnCamaraBallesta || General.estaEnCamaraCerbatana){
				Jugabilidad.punteroDC.gameObject.SetActive(true);
				}else{
				Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo");//desplegamos el menu de personaje
				}
				
				// Tabs, then rows with their fills, then the panel are hidden before the wait.
				DesactivarPestanas();
				
				
				
				DescativarSlotsPanelCraft();
				
				// Hidden before the wait, so clicks on rows stop at once.
				panelCraftEstatica.SetActive(false);
				
				// Half-second wait for the curtain before the interface returns.
				yield return new WaitForSeconds(0.5f);
				
				Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");
				
				// Brings back the info box under the same condition under which opening hid it.
				if(General.estaDentroAlgunColiiderElementoConstruccionO == correcto && General.estaDentroAlgunElementoRompible == false && General.estaDentroPozo == false){
				Jugabilidad.fondoCuadroInformativo.SetActive(true);
				}
				
				
				
				// Uses the value captured at the start, so the item-life panel comes back only if
				// the menu being closed was the normal one.
				if(enBancoDeTrabajo == false && General.grupoVidaElementoDesplegado == correcto){//si despieglas un menu de la vida del elemento lo recogemos
				Jugabilidad.grupoVidaElemento.animation.Play("Desplegar Vida Elemento");
				}
				
				// The curtain script is disabled only after its animation has played.
				EventosCortinasMenus.cortinaMenus.enabled = false; //desactivamos el script de eventos de la cortina de menus
				
				// Both flags clear last, so the menu counts as open until the interface is back.
				estaEnMenuCraft = false;
				General.estaEnMenu = false;
				
			}
		
		
		
		public void ClickEnBotonHerramientasTrabajo(){
			// Hides the current rows before loading the new tab, whatever mode is active.
			DescativarSlotsPanelCraft();
			
			// With the workbench menu open, the rows are hidden and nothing is reloaded.
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			// Switches to the work-tool tab, resizes and repositions the panel, scrolls to the top
			// and fills its rows.
			pestanaSeleccionadaCraft = "CraftHerramientasTrabajo";
			
			
			panelBaseEstatica.sizeDelta = new Vector2(460, (heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftHerramientasTrabajoEstatica.Length-4)));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			
			} 
			}
		
		public void ClickEnBotonArmasCraft(){
			// Shared by both menus: in normal mode it loads "CraftArmas", at a workbench
			// "AdvancedCraftArmas".
			DescativarSlotsPanelCraft();
			
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			pestanaSeleccionadaCraft = "CraftArmas";
			
			
			panelBaseEstatica.sizeDelta = new Vector2(460, heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftArmasEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			
			} else if(estaDentroMenuAdevancedCraft == true){//advance
			// The workbench weapon tab takes the bench found by name for its slot buttons.
			pestanaSeleccionadaCraft = "AdvancedCraftArmas";
			// The bench is looked up at each click instead of being kept.
			GameObject game = GameObject.Find(nombreBancoTrabajoActual);
			AdvancedCraft script = (AdvancedCraft) game.GetComponent(typeof(AdvancedCraft));
			
				panelBaseEstatica.sizeDelta = new Vector2(460,heightPanelRectEstatica+heightPorSlotEstatica*(elementosAdvancedCraftArmasEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			
				Vector3 posicionPanel = panelBaseEstatica.transform.position;
				posicionPanel.y = -95;
				panelBaseEstatica.transform.position = posicionPanel;
				
				scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
				
				CargarElementosAdvancedSegunPestanaSeleccionada(script,pestanaSeleccionadaCraft);
			
			}
			}
			
			public void ClickEnBotonObjetosAlmacenamientoCraft(){
			
			// Storage tab, normal mode only.
			DescativarSlotsPanelCraft();
			
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			pestanaSeleccionadaCraft = "CraftObjetosAlmacenamiento";
			
			
			panelBaseEstatica.sizeDelta = new Vector2(460,heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftObjetosAlmacenamientoEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			
			}
			}
				
			public void ClickEnBotonCamasCraft(){
			
			// Bed tab, normal mode only.
			DescativarSlotsPanelCraft();
			
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			pestanaSeleccionadaCraft = "CraftCamas";
			
			
				panelBaseEstatica.sizeDelta = new Vector2(460,heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftCamasEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			
			}
			}
			
			public void ClickEnBotonObjetosConstruccionCraft(){
			
			// Construction tab, normal mode only.
			DescativarSlotsPanelCraft();
			
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			pestanaSeleccionadaCraft = "CraftObjetosConstruccion";
			
			
			panelBaseEstatica.sizeDelta = new Vector2(460, (heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftObjetosConstruccionEstatica.Length-4)));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			
			}
			}
			
			
			//estos dos botones se repite parcialente de codigo solo trabajan estilos diferentes los elementos
			
			public void ClickEnBotonObjetosGeneralesCraft(){
			
			// Shared by both menus: "CraftObjetosGenerales" in normal mode,
			// "AdvancedCraftObjetosGenerales" at a workbench.
			DescativarSlotsPanelCraft();
			
			if(estaDentroMenuAdevancedCraft == false){//normal
			
			pestanaSeleccionadaCraft = "CraftObjetosGenerales";
			
			
			panelBaseEstatica.sizeDelta = new Vector2(460,heightPanelRectEstatica+heightPorSlotEstatica*(elementosCraftObjetosGeneralesEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			Vector3 posicionPanel = panelBaseEstatica.transform.position;
			posicionPanel.y = -95;
			panelBaseEstatica.transform.position = posicionPanel;
			
			scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
			
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			} else if(estaDentroMenuAdevancedCraft == true){
			// Workbench general-object tab, with the bench found by name.
			pestanaSeleccionadaCraft = "AdvancedCraftObjetosGenerales";
			GameObject game = GameObject.Find(nombreBancoTrabajoActual);
			AdvancedCraft script = (AdvancedCraft) game.GetComponent(typeof(AdvancedCraft));
			
				panelBaseEstatica.sizeDelta = new Vector2(460, heightPanelRectEstatica+heightPorSlotEstatica*(elementosAdvancedCraftObjetosGeneralesEstatica.Length-4));//ampliamos el tamaño del panel segun el numero de elementos de la pestanya
				
			
				Vector3 posicionPanel = panelBaseEstatica.transform.position;
				posicionPanel.y = -95;
				panelBaseEstatica.transform.position = posicionPanel;
				
				scrollBarCraftEstatica.value = 1;//el scroll siempre se posiciona arriba porque es la base de arriba
				
				CargarElementosAdvancedSegunPestanaSeleccionada(script,pestanaSeleccionadaCraft);
			}
			
			}
				public void ClickEnBotonObjetosConstruccionCasaCraft(){
			
			// Hides the rows, then hands "CraftObjetosConstruccionCasa" to the normal loader
			// without resizing the panel.
			DescativarSlotsPanelCraft();
			pestanaSeleccionadaCraft = "CraftObjetosConstruccionCasa";
			CargarElementosSegunPestanaSeleccionada(pestanaSeleccionadaCraft);
			}
			

	/// <summary>
	/// Sets everything up in an order the rest of the class relies on. Static arrays are allocated
	/// from the inspector lengths, and slot arrays from numeroMaximoDeElementosDeCrafteo. The slots
	/// are cleared, the inspector references copied in, and saved slots reloaded over the cleared
	/// ones. Each Start replaces the shared static arrays, so with several Craft components the
	/// last one to start wins.
	/// </summary>
	public void Start(){//estos gameobject estaticos siempre estan mornmalemente en el inspector al no poder ponerlos todos uso esto
		//asignamos el tamaño de los arrays estaticos
		arraySlotPanelCraftEstatica = new Image[arraySlotPanelCraft.Length];
		// Each static mirror takes the length of its own inspector array, and the copy methods
		// fill them next.
		arrayTiempoCraftEstatica = new Image[arrayTiempoCraft.Length];
		arrayNombreCraftEstatica = new Text[arrayNombreCraft.Length];
		// The untranslated-name array takes the row count from arrayNombreCraft.
		arrayNombreCraftNormalEstatica = new string[arrayNombreCraft.Length];
		arrayBotonCraftEstatica = new Image[arrayBotonCraft.Length];
		arrayImgenCraftEstatica = new Image[arrayImgenCraft.Length];
		arrayElementosNecesariosCraftEstatica = new Text[arrayElementosNecesariosCraft.Length];
		arrayElementosNivelCraftEstatica = new Text[arrayElementosNivelCraft.Length];
		arrayElementosImagenesConocimientoEstatica = new Image[arrayElementosImagenesConocimiento.Length];
		arrayPestanasCraftEstatica = new Image[arrayPestanasCraft.Length];
		
		//estatics
		arrayNombresTexturasPestanasCraftEstatica = new string[arrayNombresTexturasPestanasCraft.Length];
		arrayNombresTexturasPestanasAdvancedCraftEstatica = new string[arrayNombresTexturasPestanasAdvancedCraft.Length];
		
		//pestanyas
		elementosCraftHerramientasTrabajoEstatica = new string[elementosCraftHerramientasTrabajo.Length];
		elementosCraftArmasEstatica = new string[elementosCraftArmas.Length];
		elementosCraftObjetosAlmacenamientoEstatica = new string[elementosCraftObjetosAlmacenamiento.Length];
		elementosCraftCamasEstatica = new string[elementosCraftCamas.Length];
		elementosCraftObjetosConstruccionEstatica = new string[elementosCraftObjetosConstruccion.Length];
		elementosCraftObjetosGeneralesEstatica = new string[elementosCraftObjetosGenerales.Length];
		elementosCraftObjetosConstruccionCasaEstatica = new string[elementosCraftObjetosConstruccionCasa.Length];
		
		//pestanyas crafteocavanzado
		elementosAdvancedCraftArmasEstatica = new string[elementosAdvancedCraftArmas.Length];
		elementosAdvancedCraftObjetosGeneralesEstatica = new string[elementosAdvancedCraftObjetosGenerales.Length];
		
		
	
		// All thirty-six slot arrays get numeroMaximoDeElementosDeCrafteo entries; the code
		// indexes 0 to 2, so the value must be at least 3.
		nombreElementoCrafteandoHerramientasTrabajo = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoHerramientasTrabajo = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoHerramientasTrabajo = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseHerramientasTrabajo = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseHerramientasTrabajo = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoHerramientasTrabajo = new string[numeroMaximoDeElementosDeCrafteo];
		
		nombreElementoCrafteandoArmas = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoArmas = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoArmas = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseArmas = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseArmas = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoArmas = new string[numeroMaximoDeElementosDeCrafteo];
		
		nombreElementoCrafteandoObjetosAlmacenamiento = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoObjetosAlmacenamiento = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoObjetosAlmacenamiento = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseObjetosAlmacenamiento = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseObjetosAlmacenamiento = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoObjetosAlmacenamiento = new string[numeroMaximoDeElementosDeCrafteo];
		
		nombreElementoCrafteandoCamas = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoCamas = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoCamas = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseCamas = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseCamas = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoCamas = new string[numeroMaximoDeElementosDeCrafteo];
		
		nombreElementoCrafteandoObjetosConstruccion = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoObjetosConstruccion = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoObjetosConstruccion = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseObjetosConstruccion = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseObjetosConstruccion = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoObjetosConstruccion = new string[numeroMaximoDeElementosDeCrafteo];
		
		nombreElementoCrafteandoObjetosGenerales = new string[numeroMaximoDeElementosDeCrafteo];
		tiempoElementoCrafteandoObjetosGenerales = new float[numeroMaximoDeElementosDeCrafteo];
		estaCrafteandoElementoObjetosGenerales = new bool[numeroMaximoDeElementosDeCrafteo];
		pestanaDelElementoCrafteandoseObjetosGenerales = new string[numeroMaximoDeElementosDeCrafteo];
		poscicionElementoCrafteandoseObjetosGenerales = new int[numeroMaximoDeElementosDeCrafteo];
		nombreTexturaCogerElementoCreadoObjetosGenerales = new string[numeroMaximoDeElementosDeCrafteo];
		
		//posiciones iniciales fuera del rango de los slots
		poscicionElementoCrafteandoseArmas[0] = 300;
		poscicionElementoCrafteandoseArmas[1] = 300;
		poscicionElementoCrafteandoseArmas[2] = 300;
		
		
		
		//funciones que rellenan los arrays
		RellenarArrayElementoQueSePuedenCraftear();
		
		// The copies run after allocation, since they write into the static arrays just created.
		VolcarArrayNormalesEnEstaticos();
		VolcarArrayNormalesEnEstaticosPestanaCraft();
		VolcarArrayNormalesEnEstaticosPestanaAdvancedCraft();

		
		// The title text is linked after the copies and before any menu can open.
		nombreCraftEstatico = nombreCraft;
		
		// Saved indices are loaded after the clear, so their values override the defaults. An
		// index whose flag is not 1 keeps the cleared state.
		if(PlayerPrefs.GetInt("HaGuardado0") == 1){
		CargarDatosElementoCrafteando(0);
		} 
		if(PlayerPrefs.GetInt("HaGuardado1") == 1){
		CargarDatosElementoCrafteando(1);
		}
		if(PlayerPrefs.GetInt("HaGuardado2") == 1){
		CargarDatosElementoCrafteando(2);
		}
		
		}
	

		
		/// <summary>
		/// Each frame, it first turns the open and close requests into coroutines when not at a
		/// workbench. It then advances each running slot of the six categories, each with its own
		/// General timer, and finally saves the slots once per pause-menu save request.
		/// </summary>
		public void Update () {

		// Always true, used as the comparison value below.
		bool correcto = true;
		
		// Open and close requests wait while the workbench menu is active.
		if(estaDentroMenuAdevancedCraft == false){ 
			
			if(haPulsadoEnBotonCraft){//se hace aqui porque no actua de forma correcta cuando esta en el awake
					
			// Re-arms the one-time save when the menu opens.
			primeraVezGuardar = true;
			
			// The coroutine runs on this component, so it stops if this object is disabled during
			// its wait.
			StartCoroutine(CargarDatosBotonCraft());
			
			// Cleared right after starting, so each click opens the menu once.
			haPulsadoEnBotonCraft = false;
			

			
			}
			
			
			
			
			// The close request is handled the same way, once per click.
			if(haPulsadoEnBotonCerrarCraft){
			
			StartCoroutine(CerrarMenuCraft());
			haPulsadoEnBotonCerrarCraft = false;
			
			}
		
		
		}
			
			//gestionar el craft en menu
		if(estaCrafteandoElementoHerramientasTrabajo[0] == correcto){
			
			// Crafts run whether or not the menu is open. The elapsed time is copied from
			// General.tiempoTranscurridoC0, the timer that belongs to this slot only.
			tiempoElementoCrafteandoHerramientasTrabajo[0] = General.tiempoTranscurridoC0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[0]){
			// The fill moves only while the slot's tab is on screen, because the row index belongs
			// to that tab. The time is cast to int, so 12.8 seconds counts as 12; with a 60-second
			// item, 45 seconds gives (4500 / 60) × 1 / 100 = 0.75.
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[0]), 1, ((int)tiempoElementoCrafteandoHerramientasTrabajo[0]));
			}
			
			//cronometro ejecutandose
			if( General.CronometroCraftC0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[0]].fillAmount = 0;
			// Turns the button to "Coger" if the slot's tab is on screen. Otherwise the stored
			// "Coger" state is what the loader shows on the next visit to that tab.
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			} 

			
			// Stopping the slot ends its timing; the slot stays occupied until the item is
			// collected.
			estaCrafteandoElementoHerramientasTrabajo[0] = false;
			
			// Resets General's timer so the next craft in this slot starts from zero.
			General.tiempoTranscurridoC0 = 0;
			tiempoElementoCrafteandoHerramientasTrabajo[0] = 0;
			
			//ponemos que puede coger el objeto
			nombreTexturaCogerElementoCreadoHerramientasTrabajo[0] = "Coger";
			

			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		// Work-tool slot 1, same steps with General's C1 timer.
		if(estaCrafteandoElementoHerramientasTrabajo[1] == correcto){
		tiempoElementoCrafteandoHerramientasTrabajo[1] = General.tiempoTranscurridoC1;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[1]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[1]), 1, ((int)tiempoElementoCrafteandoHerramientasTrabajo[1]));
		}
		


		
		//cronometro ejecutandose
		if( General.CronometroCraftC1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[1])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[1]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[1]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		}


		
		estaCrafteandoElementoHerramientasTrabajo[1] = false;
		
		General.tiempoTranscurridoC1 = 0;
		tiempoElementoCrafteandoHerramientasTrabajo[1] = 0;
		
		//ponemos que puede coger el objeto
		
		nombreTexturaCogerElementoCreadoHerramientasTrabajo[1] = "Coger";
		

		}//del if de si ha terminado o no el cronoemtro
		
		}
		
		// Work-tool slot 2, with the C2 timer.
		if(estaCrafteandoElementoHerramientasTrabajo[2] == correcto){
		tiempoElementoCrafteandoHerramientasTrabajo[2] = General.tiempoTranscurridoC2;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[2]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[2]), 1, ((int)tiempoElementoCrafteandoHerramientasTrabajo[2]));
		}

		

		
		
		//cronometro ejecutandose
		if( General.CronometroCraftC2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoHerramientasTrabajo[2])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[2]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseHerramientasTrabajo[2]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseHerramientasTrabajo[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		}
		

		
		estaCrafteandoElementoHerramientasTrabajo[2] = false;
		
		General.tiempoTranscurridoC2 = 0;
		tiempoElementoCrafteandoHerramientasTrabajo[2] = 0;
		
		//ponemos que puede coger el objeto
		nombreTexturaCogerElementoCreadoHerramientasTrabajo[2] = "Coger";
		

		}//del if de si ha terminado o no el cronoemtro
		
		}
		
		//ARMAS
		if(estaCrafteandoElementoArmas[0] == correcto){
			
			// Weapon slot 0, with General's A0 timer and chronometer.
			tiempoElementoCrafteandoArmas[0] = General.tiempoTranscurridoA0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[0]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[0]), 1, ((int)tiempoElementoCrafteandoArmas[0]));
			}



			
			//cronometro ejecutandose
			if( General.CronometroCraftA0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[0]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			} 
	
			
			estaCrafteandoElementoArmas[0] = false;
			
			General.tiempoTranscurridoA0 = 0;
			tiempoElementoCrafteandoArmas[0] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoArmas[0] = "Coger";
			

			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		// Weapon slot 1, with the A1 timer.
		if(estaCrafteandoElementoArmas[1] == correcto){
		tiempoElementoCrafteandoArmas[1] = General.tiempoTranscurridoA1;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[1]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[1]), 1, ((int)tiempoElementoCrafteandoArmas[1]));
		}
		


		
		//cronometro ejecutandose
		if( General.CronometroCraftA1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[1])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[1]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[1]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		}


		
		estaCrafteandoElementoArmas[1] = false;
		
		General.tiempoTranscurridoA1 = 0;
		tiempoElementoCrafteandoArmas[1] = 0;
		
		//ponemos que puede coger el objeto
		
		nombreTexturaCogerElementoCreadoArmas[1] = "Coger";
		

		}//del if de si ha terminado o no el cronoemtro
		
		}
		
		// Weapon slot 2, with the A2 timer.
		if(estaCrafteandoElementoArmas[2] == correcto){
		tiempoElementoCrafteandoArmas[2] = General.tiempoTranscurridoA2;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[2]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[2]), 1, ((int)tiempoElementoCrafteandoArmas[2]));
		}

		

		
		
		//cronometro ejecutandose
		if( General.CronometroCraftA2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoArmas[2])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseArmas[2]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseArmas[2]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseArmas[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		} 

		
		estaCrafteandoElementoArmas[2] = false;
		
		General.tiempoTranscurridoA2 = 0;
		tiempoElementoCrafteandoArmas[2] = 0;
		
		//ponemos que puede coger el objeto
		
		nombreTexturaCogerElementoCreadoArmas[2] = "Coger";
		

		}//del if de si ha terminado o no el cronoemtro
		
		}
			
			//ALMACENAJE
		if(estaCrafteandoElementoObjetosAlmacenamiento[0] == correcto){
			
			// Storage slot 0, with General's D0 timer.
			tiempoElementoCrafteandoObjetosAlmacenamiento[0] = General.tiempoTranscurridoD0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[0]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[0]), 1, ((int)tiempoElementoCrafteandoObjetosAlmacenamiento[0]));
			}
			
			//cronometro ejecutandose
			if( General.CronometroCraftD0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[0]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
		
			
			estaCrafteandoElementoObjetosAlmacenamiento[0] = false;
			
			General.tiempoTranscurridoD0 = 0;
			tiempoElementoCrafteandoObjetosAlmacenamiento[0] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[0] = "Coger";
			
			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		
			//ALMACENAJE
		if(estaCrafteandoElementoObjetosAlmacenamiento[1] == correcto){
			
			// Storage slot 1, with the D1 timer.
			tiempoElementoCrafteandoObjetosAlmacenamiento[1] = General.tiempoTranscurridoD1;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[1]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[1]), 1, ((int)tiempoElementoCrafteandoObjetosAlmacenamiento[1]));
			}


			//cronometro ejecutandose
			if( General.CronometroCraftD1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[1])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[1]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[1]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}


			
			estaCrafteandoElementoObjetosAlmacenamiento[1] = false;
			
			General.tiempoTranscurridoD1 = 0;
			tiempoElementoCrafteandoObjetosAlmacenamiento[1] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[1] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		if(estaCrafteandoElementoObjetosAlmacenamiento[2] == correcto){
			
			// Storage slot 2, with the D2 timer.
			tiempoElementoCrafteandoObjetosAlmacenamiento[2] = General.tiempoTranscurridoD2;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[2]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[2]), 1, ((int)tiempoElementoCrafteandoObjetosAlmacenamiento[2]));
			}

			
			//cronometro ejecutandose
			if( General.CronometroCraftD2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosAlmacenamiento[2])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[2]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosAlmacenamiento[2]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosAlmacenamiento[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
		
			
			estaCrafteandoElementoObjetosAlmacenamiento[2] = false;
			
			General.tiempoTranscurridoD2 = 0;
			tiempoElementoCrafteandoObjetosAlmacenamiento[2] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosAlmacenamiento[2] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}
		
		//CAMAS
		if(estaCrafteandoElementoCamas[0] == correcto){
			
			// Bed slot 0, with General's E0 timer.
			tiempoElementoCrafteandoCamas[0] = General.tiempoTranscurridoE0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[0]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[0]), 1, ((int)tiempoElementoCrafteandoCamas[0]));
			}
			
			//cronometro ejecutandose
			if( General.CronometroCraftE0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[0]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
		
			
			estaCrafteandoElementoCamas[0] = false;
			
			General.tiempoTranscurridoE0 = 0;
			tiempoElementoCrafteandoCamas[0] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoCamas[0] = "Coger";
			
			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		
		
		
		if(estaCrafteandoElementoCamas[1] == correcto){
			
			// Bed slot 1, with the E1 timer.
			tiempoElementoCrafteandoCamas[1] = General.tiempoTranscurridoE1;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[1]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[1]), 1, ((int)tiempoElementoCrafteandoCamas[1]));
			}


			//cronometro ejecutandose
			if( General.CronometroCraftE1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[1])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[1]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[1]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}


			
			estaCrafteandoElementoCamas[1] = false;
			
			General.tiempoTranscurridoE1 = 0;
			tiempoElementoCrafteandoCamas[1] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoCamas[1] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}
		
		if(estaCrafteandoElementoCamas[2] == correcto){
			
			// Bed slot 2, with the E2 timer.
			tiempoElementoCrafteandoCamas[2] = General.tiempoTranscurridoE2;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[2]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[2]), 1, ((int)tiempoElementoCrafteandoCamas[2]));
			}

			
			//cronometro ejecutandose
			if( General.CronometroCraftE2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoCamas[2])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseCamas[2]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseCamas[2]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseCamas[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}

			
			estaCrafteandoElementoCamas[2] = false;
			
			General.tiempoTranscurridoE2 = 0;
			tiempoElementoCrafteandoCamas[2] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoCamas[2] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}
		
		//CONSTRUCCION
		if(estaCrafteandoElementoObjetosConstruccion[0] == correcto){
			
			// Construction slot 0, with General's F0 timer.
			tiempoElementoCrafteandoObjetosConstruccion[0] = General.tiempoTranscurridoF0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[0]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[0]), 1, ((int)tiempoElementoCrafteandoObjetosConstruccion[0]));
			}
			
			//cronometro ejecutandose
			if( General.CronometroCraftF0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[0]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
		
		
			estaCrafteandoElementoObjetosConstruccion[0] = false;
			
			General.tiempoTranscurridoF0 = 0;
			tiempoElementoCrafteandoObjetosConstruccion[0] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosConstruccion[0] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		
		if(estaCrafteandoElementoObjetosConstruccion[1] == correcto){
			
			// Construction slot 1, with the F1 timer.
			tiempoElementoCrafteandoObjetosConstruccion[1] = General.tiempoTranscurridoF1;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[1]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[1]), 1, ((int)tiempoElementoCrafteandoObjetosConstruccion[1]));
			}


			//cronometro ejecutandose
			if( General.CronometroCraftF1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[1])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[1]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[1]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			} 

			
			estaCrafteandoElementoObjetosConstruccion[1] = false;
			
			General.tiempoTranscurridoF1 = 0;
			tiempoElementoCrafteandoObjetosConstruccion[1] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosConstruccion[1] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}
		
		if(estaCrafteandoElementoObjetosConstruccion[2] == correcto){
			
			// Construction slot 2, with the F2 timer.
			tiempoElementoCrafteandoObjetosConstruccion[2] = General.tiempoTranscurridoF2;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[2]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[2]), 1, ((int)tiempoElementoCrafteandoObjetosConstruccion[2]));
			}

			
			//cronometro ejecutandose
			if( General.CronometroCraftF2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosConstruccion[2])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[2]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosConstruccion[2]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosConstruccion[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}

			
			estaCrafteandoElementoObjetosConstruccion[2] = false;
			
			General.tiempoTranscurridoF2 = 0;
			tiempoElementoCrafteandoObjetosConstruccion[2] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosConstruccion[2] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}
		
		
		//OBJETOS GENERALES
		if(estaCrafteandoElementoObjetosGenerales[0] == correcto){
			
			// General-object slot 0, with General's B0 timer.
			tiempoElementoCrafteandoObjetosGenerales[0] = General.tiempoTranscurridoB0;
			
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[0]){
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[0]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[0]), 1, ((int)tiempoElementoCrafteandoObjetosGenerales[0]));
			
			}
			
			//cronometro ejecutandose
			if( General.CronometroCraftB0(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[0])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[0])){
			//se acaba el crageo y a dejado el espacio en blanco
			arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[0]].fillAmount = 0;
			if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[0]){
			arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
			}
		
		
			estaCrafteandoElementoObjetosGenerales[0] = false;
			
			General.tiempoTranscurridoB0 = 0;
			tiempoElementoCrafteandoObjetosGenerales[0] = 0;
			
			//ponemos que puede coger el objeto
			
			nombreTexturaCogerElementoCreadoObjetosGenerales[0] = "Coger";
			}//del if de si ha terminado o no el cronoemtro
		
		}// del if del estado de crafteo
		
		
		if(estaCrafteandoElementoObjetosGenerales[1] == correcto){
		// General-object slot 1, with the B1 timer.
		tiempoElementoCrafteandoObjetosGenerales[1] = General.tiempoTranscurridoB1;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[1]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[1]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[1]), 1, ((int)tiempoElementoCrafteandoObjetosGenerales[1]));
		}



		//cronometro ejecutandose
		if( General.CronometroCraftB1(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[1])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[1])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[1]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[1]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		} 

	

		
		estaCrafteandoElementoObjetosGenerales[1] = false;
		
		General.tiempoTranscurridoB1 = 0;
		tiempoElementoCrafteandoObjetosGenerales[1] = 0;
		
		//ponemos que puede coger el objeto
		
		nombreTexturaCogerElementoCreadoObjetosGenerales[1] = "Coger";
		}//del if de si ha terminado o no el cronoemtro
		
		}
		
		if(estaCrafteandoElementoObjetosGenerales[2] == correcto){
		// General-object slot 2, with the B2 timer.
		tiempoElementoCrafteandoObjetosGenerales[2] = General.tiempoTranscurridoB2;
		
		
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[2]){
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[2]].fillAmount = DameTiempoInterpolado(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[2]), 1, ((int)tiempoElementoCrafteandoObjetosGenerales[2]));
		}

		

		
		
		//cronometro ejecutandose
		if( General.CronometroCraftB2(General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[2])) >= General.DameTiempoSegunNombreElemento(nombreElementoCrafteandoObjetosGenerales[2])){
		//se acaba el crageo y a dejado el espacio en blanco
		arrayTiempoCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[2]].fillAmount = 0;
		if(pestanaSeleccionadaCraft == pestanaDelElementoCrafteandoseObjetosGenerales[2]){
		arrayBotonCraftEstatica[poscicionElementoCrafteandoseObjetosGenerales[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//le cmabiamos la textura
		}

		estaCrafteandoElementoObjetosGenerales[2] = false;
		
		General.tiempoTranscurridoB2 = 0;
		tiempoElementoCrafteandoObjetosGenerales[2] = 0;
		
		//ponemos que puede coger el objeto
		
		nombreTexturaCogerElementoCreadoObjetosGenerales[2] = "Coger";
		}//del if de si ha terminado o no el cronoemtro
		
		}
		
		
	
	// The pause menu's save flag may stay set over many frames; primeraVezGuardar limits the write
	// to once per save request.
	if(menuPausa.guardarPartida == correcto && primeraVezGuardar){

	// Saves slot indices 0, 1 and 2 of every category and sets their "HaGuardado" flags, so the
	// next Start reloads all three.
	GuardarDatosElementoCrafteando(0);
	GuardarDatosElementoCrafteando(1);
	GuardarDatosElementoCrafteando(2);
	// Blocks further writes until the pause menu's flag goes false or the craft menu opens again.
	primeraVezGuardar = false;
	}
	else if(menuPausa.guardarPartida == false) primeraVezGuardar = true;
			
		}//de update
}
