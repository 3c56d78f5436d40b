/*
 * Handles a click on one crafting slot of the furnace menu or the building bench menu, using the
 * clicked button's sprite name and a slot index parsed from its object name. The click can start a
 * craft, refuse one, or collect a finished item. The furnace has one set of three in-progress
 * slots. The bench has one set per tab. Each component keeps a single running count, which is
 * checked against numeroMaximoDeElementosDeCrafteo. Starting a craft raises that count, charges
 * materials, fills the first free slot (one marked "Vacio Bolsa") and grants experience.
 * Collecting lowers the count, clears the slot whose stored position equals the index, hands the
 * item over and reloads the tab view.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CraftHorno : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Handles a click on a crafting slot button of the open furnace or building bench menu. The
	/// button's current sprite name selects the action. "Boton Craft" starts crafting the item at
	/// this index. "Coger" collects the finished item into the bag, or with a full bag fills what
	/// stacks it can.
	/// </summary>
	public  void CrearElementoCraft ( Image elemento   ){
		// activado is never reassigned and holds true, so every comparison with it below is a true
		// test and every assignment of it stores true.
		bool activado   =true ;
		// The slot index comes from the button's object name: everything after its first 12
		// characters is parsed as an integer. A 12-character prefix followed by 7 yields index 7.
		// That one index addresses every parallel array used below: item names, quantities, both
		// arrow arrays, slot backgrounds, buttons and quantity labels. Substring throws when the
		// name is shorter than 12 characters.
		int pocisionArray   = UnityScript.Lang.UnityBuiltins.parseInt (elemento.name.Substring (12));
		// The furnace flag is tested first, so if both menu flags were true only the furnace
		// branch would run. With neither flag set, the click changes nothing.
		if (estaDentroMenuHorno == activado   ){
			// The furnace is looked up by name on every click. GameObject.Find returns null when
			// no active object has that name, so nombreHornoActual must name an active object that
			// carries a Horno component before the next line runs.
			GameObject objetoHorno   = GameObject.Find ( nombreHornoActual  );
			// The component goes into the scriptHorno field rather than a local, so it outlives
			// this click. It is also passed explicitly to the reload helper and the full-bag
			// helper further down.
			scriptHorno  = (Horno) objetoHorno.GetComponent (typeof( Horno) );
			// The furnace allows a start while its running count is less than the limit. The
			// bench branch below uses the same strict "less than", so the two menus match. Keep
			// this in mind before changing either comparison.
			if (elemento.sprite.name == "Boton Craft" && scriptHorno.contNumeroElementosCraftenado<numeroMaximoDeElementosDeCrafteo   ){
				// A start is accepted only if the item name differs from the names in all three
				// in-progress slots. The same item therefore cannot run twice at once in this
				// furnace. Only slots 0 to 2 are compared, which matches the three slots the code
				// below can fill.
				if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptHorno.nombreElementoCrafteando  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptHorno.nombreElementoCrafteando  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptHorno.nombreElementoCrafteando  [2  ]   ){
					// The count rises before a slot is chosen. Because the test above required it
					// to be below the limit, it ends at most equal to the limit. With a limit of 3
					// and a count of 2, it becomes 3, and the next start click takes the limit
					// branch instead.
					scriptHorno.contNumeroElementosCraftenado =scriptHorno.contNumeroElementosCraftenado +1 ;
					// Materials are charged for this item name and the quantity currently set for
					// this index, so a quantity of 4 charges for four items.
					// QuitarElementoAlEquipo takes no arguments and runs only after this charge.
					General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
					// Inventory removal happens before the slot record is written and before the
					// tab view is reloaded, so the reload below sees the inventory after the
					// removal.
					QuitarElementoAlEquipo (); 
					// Both arrows of this slot row are hidden while the craft runs. The
					// flechasDesactivadas entry written into the slot record below stores the same
					// state on the furnace component.
					arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
					arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
					// The item goes into the first free slot, tested in the order 0, 1, 2. If slot
					// names are free, taken, free, the item lands in slot 0. If they are taken,
					// free, free, it lands in slot 1.
					if (scriptHorno.nombreElementoCrafteando  [0  ]=="Vacio Bolsa"   ){
						scriptHorno.nombreElementoCrafteando  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
						scriptHorno.estaCrafteandoElemento  [0  ]=activado ;
						// The tab that was active when the craft started is stored with the slot,
						// next to the item name and the crafting flag.
						scriptHorno.pestanaDelElementoCrafteandose  [0  ]=pestanaSeleccionadaCraft ;
						// The quantity chosen for this index is copied into the slot, so later
						// changes to contElementoAFabricar do not alter the running craft's
						// amount.
						scriptHorno.numeroElementoAFabricar  [0  ]=contElementoAFabricar  [pocisionArray  ];
						// A fresh craft starts with its collect texture name set to "Vacio Bolsa".
						// Collecting later clears the same field to an empty string instead.
						scriptHorno.nombreTexturaCogerElementoCreado  [0  ]="Vacio Bolsa"; 
						// The slot stores the button index it came from. The collect branch finds
						// this slot again only by comparing this stored position with the clicked
						// index.
						scriptHorno.poscicionElementoCrafteandose  [0  ]=pocisionArray;
						// Records that this slot row's arrows were hidden. The collect branch sets
						// it back to false.
						scriptHorno.flechasDesactivadas  [0  ]=activado; 
					}
					else if (scriptHorno.nombreElementoCrafteando  [1  ]=="Vacio Bolsa"   ){
						// Slot 1 is used only when slot 0 already holds an item name. Its record
						// receives the same seven fields as slot 0.
						scriptHorno.nombreElementoCrafteando  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
						scriptHorno.estaCrafteandoElemento  [1  ]=activado ;
						scriptHorno.pestanaDelElementoCrafteandose  [1  ]=pestanaSeleccionadaCraft ;
						scriptHorno.numeroElementoAFabricar  [1  ]=contElementoAFabricar  [pocisionArray  ];
						scriptHorno.nombreTexturaCogerElementoCreado  [1  ]="Vacio Bolsa"; 
						scriptHorno.poscicionElementoCrafteandose  [1  ]=pocisionArray;
						scriptHorno.flechasDesactivadas  [1  ]=activado; 
					}
					else if (scriptHorno.nombreElementoCrafteando  [2  ]=="Vacio Bolsa"   ){
						// Slot 2 is the last choice, reached only when slots 0 and 1 both hold
						// item names.
						scriptHorno.nombreElementoCrafteando  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
						scriptHorno.estaCrafteandoElemento  [2  ]=activado ;
						scriptHorno.pestanaDelElementoCrafteandose  [2  ]=pestanaSeleccionadaCraft ;
						scriptHorno.numeroElementoAFabricar  [2  ]=contElementoAFabricar  [pocisionArray  ];
						scriptHorno.nombreTexturaCogerElementoCreado  [2  ]="Vacio Bolsa"; 
						scriptHorno.poscicionElementoCrafteandose  [2  ]=pocisionArray;
						scriptHorno.flechasDesactivadas  [2  ]=activado; 
					}
					// Experience is granted when crafting starts, not when the item is collected.
					// It runs as a coroutine on this MonoBehaviour, and the amount depends only on
					// the item name, so a quantity of 4 earns the same as 1.
					StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
					// The current tab is reloaded with mode "Crear Elemento" after the slot record
					// is written, so the view is built from the updated scriptHorno state.
					CargarElementosHornoSegunPestanaSeleccionada (scriptHorno ,pestanaSeleccionadaCraft ,"Crear Elemento");
					// The sprite is set after the reload, so it is the one left on the button
					// whatever the reload assigned. Clicks are dispatched by sprite name, so this
					// swap decides which branch a later click on this button takes.
					arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
				}
				else {
					// Refused because the item already occupies one of the three slots. Count,
					// materials and slots are untouched. The message key is translated using the
					// language index held by SeleccionDeIdiomas.
					Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
					// The popup text is written on the line above, before the popup coroutine is
					// started.
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
			else if (elemento.sprite.name == "Boton Craft" && scriptHorno.contNumeroElementosCraftenado>=numeroMaximoDeElementosDeCrafteo   ){
				// Shown when the furnace count has reached the limit. A count equal to the limit
				// is refused here.
				Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Limite Superado",SeleccionDeIdiomas.indiceIdioma); 
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
			} else if (elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena()==false){
				// For "Clavo" the space check counts ten units per crafted item, so a quantity of
				// 4 asks for room for 40. Every other item is checked with the quantity itself.
				// The bench collection further down checks the plain quantity for every item.
				if (arrayNombreCraftEstatico  [pocisionArray  ]=="Clavo"){
					valorElementoAFabricar =contElementoAFabricar  [pocisionArray  ]*10; 
				}
				else{
					valorElementoAFabricar =contElementoAFabricar  [pocisionArray  ]; 
				}
				// DimeSiSePuedeCogerONo must return true for this name and amount. Otherwise only
				// the no-space popup appears, and the slot keeps its finished item for a later
				// click.
				if (General.DimeSiSePuedeCogerONo ( arrayNombreCraftEstatico  [pocisionArray  ] ,valorElementoAFabricar) ==activado   ){
					// The slot background decides how the button is restored. A background named
					// "Fondo Disponible Menu Horno" brings back "Boton Craft", so a new craft can
					// be started from this slot. Any other background shows "No Puede Craftear".
					if (arraySlotPanelCraftHornoEstatica  [pocisionArray  ].sprite.name== "Fondo Disponible Menu Horno"){
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoMenusSegunNombre("Boton Craft"); 
						// Only the right arrow is shown again here. The left arrow hidden when the
						// craft started is not touched in this branch.
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (true ); 
					}
					else{
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
					}
					// One item's worth of room is freed under the limit. With a limit of 3 and a
					// count of 3, collecting brings it to 2, and a start click is accepted again.
					scriptHorno.contNumeroElementosCraftenado =scriptHorno.contNumeroElementosCraftenado -1 ;
					// The slot to clear is the one whose stored position equals the clicked index,
					// tested in the order 0, 1, 2. Only the first match is cleared.
					if (pocisionArray==scriptHorno.poscicionElementoCrafteandose  [0  ]){
						// Writing "Vacio Bolsa" marks the slot as free for the first-free search
						// in the start branch, and it drops out of the duplicate-name check.
						scriptHorno.nombreElementoCrafteando  [0  ]="Vacio Bolsa";
						scriptHorno.pestanaDelElementoCrafteandose  [0  ]=string.Empty;
						// Position resets to 300, not 0. A 0 would make this free slot match the
						// button at index 0 in the comparisons above.
						scriptHorno.poscicionElementoCrafteandose  [0  ]=300;
						scriptHorno.nombreTexturaCogerElementoCreado  [0  ] =string.Empty;
						scriptHorno.numeroElementoAFabricar  [0  ]=0; 
						// Undoes the true stored for this slot when the craft started.
						scriptHorno.flechasDesactivadas  [0  ]=false; 
					}
					else if (pocisionArray==scriptHorno.poscicionElementoCrafteandose  [1  ]){
						// Same reset for slot 1, reached only when slot 0's stored position
						// differs from the clicked index.
						scriptHorno.nombreElementoCrafteando  [1  ]="Vacio Bolsa";
						scriptHorno.pestanaDelElementoCrafteandose  [1  ]=string.Empty;
						scriptHorno.poscicionElementoCrafteandose  [1  ]=300;
						scriptHorno.nombreTexturaCogerElementoCreado  [1  ] =string.Empty;
						scriptHorno.numeroElementoAFabricar  [1  ]=0;
						scriptHorno.flechasDesactivadas  [1  ]=false; 
					}
					else if (pocisionArray==scriptHorno.poscicionElementoCrafteandose  [2  ]){
						// Same reset for slot 2, the last slot compared.
						scriptHorno.nombreElementoCrafteando  [2  ]="Vacio Bolsa";
						scriptHorno.pestanaDelElementoCrafteandose  [2  ]=string.Empty;
						scriptHorno.poscicionElementoCrafteandose  [2  ]=300;
						scriptHorno.nombreTexturaCogerElementoCreado  [2  ] =string.Empty;
						scriptHorno.numeroElementoAFabricar  [2  ]=0; 
						scriptHorno.flechasDesactivadas  [2  ]=false; 
					}
					// The item is handed over by name after its slot is cleared. The amount is not
					// passed to this call.
					General.CogerElementoCrafteado ( arrayNombreCraftEstatico  [pocisionArray  ] );
					// The quantity for this index returns to 1 for the next craft. The label is
					// rewritten from it, and concatenating string.Empty with the integer gives the
					// text "1".
					contElementoAFabricar  [pocisionArray  ]=1; 
					arrayNumeroElementosHorno  [pocisionArray  ].text=(string.Empty+contElementoAFabricar  [pocisionArray  ] );
					
					// The furnace reloads with mode "Crear Elemento" after collecting as well,
					// while the bench collection further down passes "Coger Elemento".
					CargarElementosHornoSegunPestanaSeleccionada (scriptHorno ,pestanaSeleccionadaCraft,"Crear Elemento");
				}
				else{
					// The space check failed, so the count, the slot records and the button stay
					// as they were.
					Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("No Tiene Espacio",SeleccionDeIdiomas.indiceIdioma); 
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
			else if (elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena()==activado   ){
				// A finished item taken while the bag is full. Collection goes through the
				// full-bag routine only when the inventory is not completely full for this item
				// name. Otherwise a "no space" message is shown.
				if (General.DimeSiEstaCompletamenteLlenoEquipo ( arrayNombreCraftEstatico  [pocisionArray  ] )==false){
					// The full-bag helper receives the item name, the furnace component and the
					// index. The count change, slot clearing and hand-over done in the branch
					// above are not done here for this case.
					RecogerElementosConEquipoLLenoHorno (arrayNombreCraftEstatico  [pocisionArray  ],scriptHorno   ,pocisionArray );
				}
				else{
					// Reached when DimeSiEstaCompletamenteLlenoEquipo returns true for this item
					// name. Nothing is changed.
					Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("No Tiene Espacio",SeleccionDeIdiomas.indiceIdioma); 
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
		} else if (estaDentroMenuBancoConstruccion==activado   ){ 
			// The bench is found through the same nombreHornoActual field the furnace branch uses.
			// That field must therefore name the station whose menu is open, and here the object
			// must carry a BancoConstruccion component.
			GameObject objetoBanco   = GameObject.Find ( nombreHornoActual  );
			// Stored in scriptBancoConstruccion, a field separate from scriptHorno, and passed on
			// to the bench's own reload and full-bag helpers.
			scriptBancoConstruccion  = (BancoConstruccion) objetoBanco.GetComponent (typeof( BancoConstruccion) );
			// One counter serves all five tabs. With a limit of 3, one craft running in each of
			// three tabs blocks a start in every tab, even though each tab has three slots of its
			// own.
			if (elemento.sprite.name == "Boton Craft" && scriptBancoConstruccion.contNumeroElementosCraftenado<numeroMaximoDeElementosDeCrafteo   ){
				//Controlamos la pestaña correcta
				if (pestanaSeleccionadaCraft=="CraftConstruccion"){
					// Tab "CraftConstruccion" works on the Construccion arrays. The duplicate
					// check looks only at this tab's three slots, so a name running in another
					// tab's slots is not compared.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [2  ]   ){
						// Same order as the furnace: raise the shared count, charge materials,
						// remove from the inventory, hide both arrows, then write the slot record.
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free Construccion slot, in the order 0, 1, 2, each free slot
						// marked by "Vacio Bolsa".
						if (scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoConstruccion  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [0  ]="Vacio Bolsa"; 
							// The stored button index lets the bench collect branch find this slot
							// when the same index is clicked under this tab.
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [1  ]=="Vacio Bolsa"   ){			
							// Slot 1 of this tab is filled only when slot 0 holds an item name.
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoConstruccion  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [1  ]="Vacio Bolsa";							
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [2  ]=="Vacio Bolsa"   ){							
							// Slot 2 of this tab is filled only when slots 0 and 1 both hold item
							// names.
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoConstruccion  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [2  ]=activado; 
						}
						// Experience comes from the item name alone and is granted at start, as in
						// the furnace branch.
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						// The bench's own loader redraws the current tab in mode "Crear Elemento"
						// from the updated component.
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						// Set after the reload, as in the furnace branch, so this sprite stays on
						// the button.
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						// Duplicate within the current tab only. Nothing else changes.
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}else if (pestanaSeleccionadaCraft=="CraftParedes"){
					// Tab "CraftParedes" repeats the same steps against the Paredes arrays, with
					// its own three slots and duplicate check.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoParedes  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoParedes  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoParedes  [2  ]   ){
						// Raises the counter shared by all tabs, so a wall craft also uses up room
						// under the limit for the other tabs.
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free Paredes slot, in the order 0, 1, 2.
						if (scriptBancoConstruccion.nombreElementoCrafteandoParedes  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoParedes  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [0  ]="Vacio Bolsa"; 
							// Stored index, matched later by the CraftParedes collect branch.
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasParedes  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoParedes  [1  ]=="Vacio Bolsa"   ){			
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoParedes  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [1  ]="Vacio Bolsa";	
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasParedes  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoParedes  [2  ]=="Vacio Bolsa"   ){							
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoParedes  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [2  ]="Vacio Bolsa";	
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasParedes  [2  ]=activado; 
						}
						// Experience, reload, then the sprite swap, in the same order as the other
						// tabs.
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}else if (pestanaSeleccionadaCraft=="CraftColumnas"){
					// Tab "CraftColumnas" repeats the steps against the Columnas arrays.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [2  ]   ){
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free Columnas slot, in the order 0, 1, 2.
						if (scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoColumnas  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [0  ]="Vacio Bolsa"; 
							// Stored index, matched later by the CraftColumnas collect branch.
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasColumnas  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [1  ]=="Vacio Bolsa"   ){			
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoColumnas  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [1  ]="Vacio Bolsa";	
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasColumnas  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [2  ]=="Vacio Bolsa"   ){							
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoColumnas  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [2  ]="Vacio Bolsa";	
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasColumnas  [2  ]=activado; 
						}
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}else if (pestanaSeleccionadaCraft=="CraftSuelos"){
					// Tab "CraftSuelos" repeats the steps against the Suelos arrays.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [2  ]   ){
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free Suelos slot, in the order 0, 1, 2.
						if (scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoSuelos  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [0  ]="Vacio Bolsa"; 
							// Stored index, matched later by the CraftSuelos collect branch.
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasSuelos  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [1  ]=="Vacio Bolsa"   ){			
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoSuelos  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [1  ]="Vacio Bolsa";	
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasSuelos  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [2  ]=="Vacio Bolsa"   ){							
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoSuelos  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [2  ]="Vacio Bolsa";							
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasSuelos  [2  ]=activado; 
						}
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}else if (pestanaSeleccionadaCraft=="CraftTejados"){
					// Tab "CraftTejados" repeats the steps against the Tejados arrays.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoTejados  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoTejados  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoTejados  [2  ]   ){
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free Tejados slot, in the order 0, 1, 2.
						if (scriptBancoConstruccion.nombreElementoCrafteandoTejados  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoTejados  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [0  ]="Vacio Bolsa"; 
							// Stored index, matched later by the CraftTejados collect branch.
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasTejados  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoTejados  [1  ]=="Vacio Bolsa"   ){			
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoTejados  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [1  ]="Vacio Bolsa";		
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasTejados  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoTejados  [2  ]=="Vacio Bolsa"   ){							
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoTejados  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [2  ]="Vacio Bolsa";		
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasTejados  [2  ]=activado; 
						}
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}else if (pestanaSeleccionadaCraft=="CraftOtrosElementos"){
					// "CraftOtrosElementos" is the last tab tested. If pestanaSeleccionadaCraft
					// matches none of the five names, a "Boton Craft" click changes nothing and
					// shows no popup.
					if (arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [0  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [1  ]&&arrayNombreCraftEstatico  [pocisionArray  ]!=scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [2  ]   ){
						scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado +1 ;
						General.AsignarMaterialesSegunNumeroElementosAFabricar ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar  [pocisionArray  ]  );
						QuitarElementoAlEquipo (); 
						arrayFlechasIzquierdaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive (false ); 
						// First free OtrosElementos slot, in the order 0, 1, 2.
						if (scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [0  ]=="Vacio Bolsa"   ){
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [0  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoOtrosElementos  [0  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [0  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [0  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [0  ]="Vacio Bolsa";
							// Stored index, matched later by the CraftOtrosElementos collect
							// branch.
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [0  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [0  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [1  ]=="Vacio Bolsa"   ){			
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [1  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoOtrosElementos  [1  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [1  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [1  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [1  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [1  ]=activado; 
						}
						else if (scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [2  ]=="Vacio Bolsa"   ){							
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [2  ]=arrayNombreCraftEstatico  [pocisionArray  ];
							scriptBancoConstruccion.estaCrafteandoElementoOtrosElementos  [2  ]=activado ;
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [2  ]=pestanaSeleccionadaCraft ;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [2  ]=contElementoAFabricar  [pocisionArray  ];
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [2  ]="Vacio Bolsa";							
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [2  ]=pocisionArray;
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [2  ]=activado; 
						}
						StartCoroutine(General.SubirExperienciaPersonaje ( General.DameExperienciaPersonajeSegunElemento ( arrayNombreCraftEstatico  [pocisionArray  ])  ));
						// Redraws the current tab from the bench component before the button
						// sprite is swapped on the next line.
						CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft ,"Crear Elemento");
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoSegunNombre ("Vacio Bolsa");
					}
					else {
						Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Ya Esta Craftenado Ese Objeto",SeleccionDeIdiomas.indiceIdioma); 
						StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
					}
				}
			}
			else if (elemento.sprite.name == "Boton Craft" && scriptBancoConstruccion.contNumeroElementosCraftenado>=numeroMaximoDeElementosDeCrafteo   ){
				// The limit is read from the bench's single counter, so this popup can appear on a
				// tab whose own three slots are all free.
				Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("Limite Superado",SeleccionDeIdiomas.indiceIdioma); 
				StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
			} else if (elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena()==false){
				// The bench checks space with the plain quantity for every item, without the
				// tenfold "Clavo" factor used in the furnace branch. A failed check leaves
				// everything unchanged.
				if (General.DimeSiSePuedeCogerONo ( arrayNombreCraftEstatico  [pocisionArray  ] ,contElementoAFabricar   [pocisionArray  ]) ==activado   ){
					// The same background name used by the furnace decides between restoring
					// "Boton Craft" and showing "No Puede Craftear".
					if (arraySlotPanelCraftHornoEstatica  [pocisionArray  ].sprite.name== "Fondo Disponible Menu Horno"){
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoMenusSegunNombre("Boton Craft"); 
						// As in the furnace, only the right arrow is shown again.
						arrayFlechasDerechaHornoEstatica  [pocisionArray  ].gameObject.SetActive ( true ); 
					}
					else{
						arrayBotonCraftHornoEstatica  [pocisionArray  ].sprite =General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear");
					}
					// The shared counter is lowered before the tab-specific reset below, so it
					// drops even when the current tab matches none of the five names.
					scriptBancoConstruccion.contNumeroElementosCraftenado =scriptBancoConstruccion.contNumeroElementosCraftenado -1 ;
					//Controlamos en la pestaña que estamos
					if (pestanaSeleccionadaCraft=="CraftConstruccion"){
						// The slot is searched only in the arrays of the tab now shown, comparing
						// stored positions with the clicked index in the order 0, 1, 2.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [0  ]=string.Empty;
							// Resetting to 300 rather than 0 keeps the freed slot from matching
							// the button at index 0.
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoConstruccion  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseConstruccion  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseConstruccion  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoConstruccion  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarConstruccion  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasConstruccion  [2  ]=false; 
						}
					}else if (pestanaSeleccionadaCraft=="CraftParedes"){
						// Paredes slots are cleared the same way: name back to "Vacio Bolsa", tab
						// and texture emptied, position 300, quantity 0, arrows flag false.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [0  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasParedes  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasParedes  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoParedes  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseParedes  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseParedes  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoParedes  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarParedes  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasParedes  [2  ]=false; 
						}
					}else if (pestanaSeleccionadaCraft=="CraftColumnas"){
						// Columnas slots are cleared with the same six assignments.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [0  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasColumnas  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasColumnas  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoColumnas  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseColumnas  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseColumnas  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoColumnas  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarColumnas  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasColumnas  [2  ]=false; 
						}
					}else if (pestanaSeleccionadaCraft=="CraftSuelos"){
						// Suelos slots are cleared with the same six assignments.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [0  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasSuelos  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasSuelos  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoSuelos  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseSuelos  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseSuelos  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoSuelos  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarSuelos  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasSuelos  [2  ]=false; 
						}
					}else if (pestanaSeleccionadaCraft=="CraftTejados"){
						// Tejados slots are cleared with the same six assignments.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [0  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasTejados  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasTejados  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoTejados  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseTejados  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseTejados  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoTejados  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarTejados  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasTejados  [2  ]=false; 
						}
					}else if (pestanaSeleccionadaCraft=="CraftOtrosElementos"){
						// OtrosElementos slots are cleared with the same six assignments, the last
						// tab handled.
						if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [0  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [0  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [0  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [0  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [0  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [0  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [0  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [1  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [1  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [1  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [1  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [1  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [1  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [1  ]=false; 
						}
						else if (pocisionArray==scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [2  ]){
							scriptBancoConstruccion.nombreElementoCrafteandoOtrosElementos  [2  ]="Vacio Bolsa";
							scriptBancoConstruccion.pestanaDelElementoCrafteandoseOtrosElementos  [2  ]=string.Empty;
							scriptBancoConstruccion.poscicionElementoCrafteandoseOtrosElementos  [2  ]=300;
							scriptBancoConstruccion.nombreTexturaCogerElementoCreadoOtrosElementos  [2  ] =string.Empty;
							scriptBancoConstruccion.numeroElementoAFabricarOtrosElementos  [2  ]=0; 
							scriptBancoConstruccion.flechasDesactivadasOtrosElementos  [2  ]=false; 
						}
					}
					// The item is handed over by name only, after the slot reset.
					General.CogerElementoCrafteado ( arrayNombreCraftEstatico  [pocisionArray  ] );
					// The quantity resets to 1, and the label shows "1" through string
					// concatenation.
					contElementoAFabricar  [pocisionArray  ]=1; 
					arrayNumeroElementosHorno  [pocisionArray  ].text= ( string.Empty+contElementoAFabricar[pocisionArray  ]);					
					// The bench reloads in mode "Coger Elemento" here, unlike its start branches
					// and the furnace collection, which pass "Crear Elemento".
					CargarElementosBancoConstruccionSegunPestanaSeleccionada (scriptBancoConstruccion ,pestanaSeleccionadaCraft,"Coger Elemento");			
				}
				else{
					// Shown when DimeSiSePuedeCogerONo returns false. Count and slots are
					// unchanged.
					Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("No Tiene Espacio",SeleccionDeIdiomas.indiceIdioma); 
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
			else if (elemento.sprite.name == "Coger" && sincronizarEquipo.BolsaLlena()==activado   ){
				// With the bag full, the bench defers to its own full-bag helper unless
				// DimeSiEstaCompletamenteLlenoEquipo returns true for this item.
				if (General.DimeSiEstaCompletamenteLlenoEquipo ( arrayNombreCraftEstatico  [pocisionArray  ] )==false){
					// The helper gets the item name, the bench component and the index. The
					// counter and the slot records are not changed in this method for this case.
					RecogerElementosConEquipoLLenoBancoConstruccion (arrayNombreCraftEstatico  [pocisionArray  ],scriptBancoConstruccion   ,pocisionArray );
				}
				else{
					// The inventory is full for this item, so only the popup appears.
					Jugabilidad.textoCuadroInformativo.text =LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas ("No Tiene Espacio",SeleccionDeIdiomas.indiceIdioma); 
					StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
				}
			}
		}
	}
}
