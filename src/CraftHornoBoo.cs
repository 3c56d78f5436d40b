/*
 * Drives a crafting menu shared by two kinds of station, one backed by a Horno component and one
 * by a BancoConstruccion component, through static coroutines and instance click handlers. Opening
 * plays the curtain, interface and equipment animations, sets General.estaEnMenu, waits half a
 * second, then sizes the shared panel, resets its scroll and fills it for the selected tab.
 * Closing reverses the animations, hides the panel and clears the menu flags after the same wait.
 * Tab handlers reset the previous tab's state before reloading. Start builds the static arrays
 * that these static methods read, so it must run before any menu opens.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class CraftHorno : MonoBehaviour {

 // ##############################
 // ###### FUNCIONES GENERAL #####

public virtual void  ClickEnBotonCraft (){
     // Only records the click in a field; no animation, panel or coroutine is started here.
     haPulsadoEnBotonCraft = true;
}

/// <summary>
/// Opening sequence for the Horno station; the steps before the wait run at once, and the panel
/// work runs after it.
/// </summary>
public static IEnumerator CargarDatosBotonCraft (){
     EventosCortinasMenus.cortinaMenus.enabled = true ;
     EventosCortinasMenus.cortinaMenus.animation.Play("Abrir Cortina Menus");
     Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
     General.estaEnMenu = true ;

     // If the equipment arrow was already pressed, its flag, timer switch and timer2 are reset
     // instead of replaying the equipment unfold animation; otherwise the equipment panel is
     // unfolded here.
     if(sincronizarEquipo.haPulsadoEnFlechaEquipo){
          sincronizarEquipo.haPulsadoEnFlechaEquipo = false  ;  
          sincronizarEquipo.activarCronometro =  false ; 
          sincronizarEquipo.timer2 = 0 ; 
     } else {
          Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo") ;
     }
     // Half-second pause between starting the opening animations and sizing and filling the panel.
     yield return new WaitForSeconds(0.5f);

     // Without estaDentroMenuHorno nothing is loaded or shown, yet the curtain stays enabled and
     // General.estaEnMenu stays true.
     if(estaDentroMenuHorno == true ){
          pestanaSeleccionadaCraft = "CraftHorno";
          nombreHornoEstatico.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro("Horno",SeleccionDeIdiomas.indiceIdioma);
          // The station object is looked up by name each time the menu opens, so nombreHornoActual
          // must name an object that carries a Horno component.
          Horno scripHorno = GameObject.Find(nombreHornoActual).GetComponent(typeof(Horno)) as Horno ;
          // Height grows by one heightPorSlotEstatica per element beyond three: with 5 elements it
          // is heightPanelRectEstatica + 2 * heightPorSlotEstatica, and with exactly 3 it is the
          // base height alone.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica*( elementosCraftHornoEstatica.Length - 3 )));
          int y = -95 ;
          // Sets the world-space y of the panel to -95 through a copied Vector3, because a
          // transform's position can only be assigned as a whole.
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          // The scroll value is reset to 1 on every open, so a new list never starts at the
          // previous scroll offset.
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosHornoSegunPestanaSeleccionada( scripHorno , pestanaSeleccionadaCraft , "Crear Elemento");
          panelCraftHornoEstatica.SetActive( true );

     }

    // Runs whether or not the panel was filled.
    RestablecerValores();

}

   //---------------------
   //--- FUNCIONES BANCO CONSTRUCCION  --------
   //--------------------------- 

public static IEnumerator CargarDatosBotonCraftBancoConstruccion (){
     // Same sequence as CargarDatosBotonCraft, but for the BancoConstruccion station, with two
     // additions: the delete-element button is unfolded, and after the wait the tab buttons are
     // activated through ActivarPestanasSegunMenu.
     Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
     EventosCortinasMenus.cortinaMenus.enabled = true ;
     EventosCortinasMenus.cortinaMenus.animation.Play("Abrir Cortina Menus");
     Jugabilidad.botonEliminarElemento.GetComponent<Animation>().Play("Desplegar Boton Eliminar Elemento");
     General.estaEnMenu = true ;

     if(sincronizarEquipo.haPulsadoEnFlechaEquipo){
          sincronizarEquipo.haPulsadoEnFlechaEquipo = false  ;  
          sincronizarEquipo.activarCronometro =  false ; 
          sincronizarEquipo.timer2 = 0 ; 
     } else {
          Jugabilidad.equipoPersonaje.animation.Play("Desplegar Equipo") ;
     }
     yield return new WaitForSeconds(0.5f);

     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftConstruccion";
          nombreHornoEstatico.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro("Banco de Construccion",SeleccionDeIdiomas.indiceIdioma);
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          // Here five elements fit in the base height, so a list of 8 adds 3 slot heights.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftConstruccionEstatico.Length - 5 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft  , "Crear Elemento");
          // Called after loading and before the panel is shown.
          ActivarPestanasSegunMenu(5 , "" );
          panelCraftHornoEstatica.SetActive(true);
     }
     RestablecerValores();
 }

// ##############################
// ## CIERRE FUNCIONES GENERAL ##

public virtual void ClickBotonCerrarMenuCraft (){
     // Records the click only; nothing is closed by this method.
     haPulsadoEnBotonCerrarCraft = true;
}

public static  IEnumerator CerrarMenuCraft () {
	// Closing order: the animations start, tabs, counters and arrows are reset and the panel hides
	// at once; the curtain component and both menu flags are switched off only after the
	// half-second wait.
	EventosCortinasMenus.cortinaMenus.animation.Play("Cerrar Cortina Menus") ;
	Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo");
     // Played for both stations, although only the BancoConstruccion opening unfolds this button.
     Jugabilidad.botonEliminarElemento.GetComponent<Animation>().Play("Recoger Boton Eliminar Elemento");
     Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");

	DesactivarPestanas();

	RestablecerValoresNumeroElementosAFabricar();
	RestablecerFlechas();
          panelCraftHornoEstatica.SetActive( false );
	yield return new WaitForSeconds(0.5f);
	// Until this point General.estaEnMenu and estaEnMenuCraft stay true, so the menu still counts
	// as open while the closing animations play.
	EventosCortinasMenus.cortinaMenus.enabled = false ;
	estaEnMenuCraft = false ;
  	General.estaEnMenu = false ;
	// Slots are deactivated last, after the panel is already hidden.
	DescativarSlotsPanelCraft();
}

// ##############################
// #### FUNCIONES PESTAÑA CRAFT PAREDES ####

public virtual void ClickEnBotonParedes (){
     // Each tab handler first clears the per-slot counters, arrows and slots of the previous tab,
     // then refills only if the BancoConstruccion menu is open; the reset happens even when it is
     // not.
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftParedes";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          // The CraftParedes list subtracts seven, the largest offset among the tabs: 10 elements
          // give the base height plus 3 slot heights.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftParedesEstatica.Length - 7 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");

     }

}
// ##############################
// #### FUNCIONES PESTAÑA CRAFT CONSTRUCCION  ####
   public virtual void ClickEnBotonConstruccion(){
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftConstruccion";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          // Identical to the sizing used when the BancoConstruccion menu first opens, so
          // reselecting this tab restores the opening layout.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftConstruccionEstatico.Length - 5 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");
     }
     
   }

// ##############################
// #### FUNCIONES PESTAÑA CRAFT COLUMNAS ####

public virtual void ClickEnBotonColumnas (){
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftColumnas";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          // Subtracts five, like the CraftConstruccion and CraftOtrosElementos tabs.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftColumnasEstatica.Length - 5 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");
     }
}


// ##############################
// #### FUNCIONES PESTAÑA CRAFT SUELOS ####

public virtual void ClickEnBotonSuelos (){
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftSuelos";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          // Subtracts three, as the Horno list and the CraftTejados tab do.
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftSuelosEstatica.Length - 3 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");
     }
}


// ##############################
// #### FUNCIONES PESTAÑA CRAFT TEJADOS ####
public virtual void ClickEnBotonTejados (){
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftTejados";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftTejadosEstatica.Length - 3 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");
     }
}

// ##############################
// #### FUNCIONES PESTAÑA CRAFT OTROS ELEMENTOS ####
public virtual void ClickEnBotonOtrosElementos (){
     RestablecerValoresNumeroElementosAFabricar();
     RestablecerFlechas();
     DescativarSlotsPanelCraft();
     if(estaDentroMenuBancoConstruccion == true ){
          pestanaSeleccionadaCraft = "CraftOtrosElementos";
          BancoConstruccion scripBancoConstruccion = GameObject.Find(nombreHornoActual).GetComponent(typeof(BancoConstruccion)) as BancoConstruccion ;
          panelBaseEstatica.sizeDelta = new Vector2(315.75f , heightPanelRectEstatica +  ( heightPorSlotEstatica *( elementosCraftOtrosElementosEstatica.Length - 5 )));
          int y = -95 ;
          Vector3 posicion = panelBaseEstatica.transform.position;
          posicion.y = y ;
          panelBaseEstatica.transform.position = posicion;
          scrollBarCraftHornoEstatica.value = 1 ;
          CargarElementosBancoConstruccionSegunPestanaSeleccionada( scripBancoConstruccion , pestanaSeleccionadaCraft , "Crear Elemento");
     }
}

public virtual void  ClickEnBotonObjetosConstruccionCasaCraft (){
     // Unlike the other tab handlers, this one neither resets counters and arrows nor resizes or
     // reloads the panel; it only clears the slots and records the tab name.
     DescativarSlotsPanelCraft();
     pestanaSeleccionadaCraft  = "CraftObjetosConstruccionCasa";
}

public virtual void Start (){
     // Every static array is created with the length of its inspector counterpart before anything
     // is copied; contElementoAFabricar gets one counter per craft slot.
     arraySlotPanelCraftHornoEstatica = new Image [arraySlotPanelCraftHorno.Length] ;
     contElementoAFabricar = new int[arraySlotPanelCraftHorno.Length];
     arrayTiempoCraftHornoEstatica = new Image [arrayTiempoCraftHorno.Length] ;
     arrayNombreCraftHornoEstatica = new Text[arrayNombreCraftHorno.Length] ;
     arrayNombreCraftEstatico = new string [arrayNombreCraftHorno.Length] ;
     arrayBotonCraftHornoEstatica = new Image[arrayBotonCraftHorno.Length] ;
     arrayImgenCraftHornoEstatica = new Image[arrayImgenCraftHorno.Length] ;
     arrayElementosNecesariosCraftHornoEstatica = new Text[arrayElementosNecesariosCraftHorno.Length] ;
     arrayElementosNivelCraftHornoEstatica = new Text[arrayElementosNivelCraftHorno.Length] ;
     arrayNumeroElementosHornoEstatica = new Text[arrayNumeroElementosHorno.Length] ;
     arrayFlechasIzquierdaHornoEstatica = new Image[arrayElementosNecesariosCraftHorno.Length] ;
     arrayFlechasDerechaHornoEstatica = new Image [arrayFlechasDerechaHorno.Length] ;
     arrayPestanasCraftHornoEstatica = new Image [arrayPestanasCraftHorno.Length] ;
     arrayNombresTexturasPestanasCraftHornoEstatica = new string [arrayNombresTexturasPestanasCraftHorno.Length];
     arrayNombresTexturasPestanasCraftConstruccionEstatica = new string [arrayNombresTexturasPestanasCraftConstruccion.Length];

     // Element-name arrays for each tab; their lengths drive the panel-height formula in the open
     // and tab methods.
     elementosCraftHornoEstatica = new string [elementosCraftHorno.Length];
     elementosCraftConstruccionEstatico = new string [elementosCraftConstruccion.Length ];
     elementosCraftParedesEstatica = new string [elementosCraftParedes.Length] ;
     elementosCraftColumnasEstatica = new string [elementosCraftColumnas.Length ];
     elementosCraftSuelosEstatica = new string [elementosCraftSuelos.Length ]  ;
     elementosCraftTejadosEstatica = new string [elementosCraftTejados.Length];
     elementosCraftOtrosElementosEstatica = new string [elementosCraftOtrosElementos.Length] ; 

     // The copy calls need the arrays above already allocated, so this order must stay.
     VolcarArrayNormalesEnEstaticos() ;
     VolcarArrayNormalesEnEstaticosPestanaCraft();
     // Exposes the inspector's title Text statically so the static coroutines can set the station
     // name.
     nombreHornoEstatico = nombreHorno;
}
public virtual void Update (){
}
}
