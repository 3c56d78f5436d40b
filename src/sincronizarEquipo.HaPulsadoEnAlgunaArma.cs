/*
 * Reconfigures the player's hand, the selected-item panel, the camera mode flags, the character
 * animator and three action buttons whenever an equipment slot is chosen. The slot index is stored
 * first. The sprite name found at that index in objetosEquipo is then classified through General,
 * which picks one of four cases: a real weapon, a collectable, consumable or closed-construction
 * item, an open-construction piece, or one of two placeholder names. Inside each case, the
 * position flags on General and any active aiming or construction camera decide which button
 * layout appears. Results go into shared static state on General and Jugabilidad and into this
 * instance's timer fields, and nothing is returned.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class sincronizarEquipo : MonoBehaviour {



    //----------PreCarga y seleccionado de items nuevos HaPulsadoEnAlgunaArma ----------
    public virtual void HaPulsadoEnAlgunaArma  (string tipoObjecto, int pocicionObjecto){//Los objetos al pillarlos se almacenan en la mochila Y solo cuando los tengo seleccionados los voy metiendo en la bolsa (se coje el que esta en la mano)

		// comprovacion stays true and serves only as the value compared against in the boolean
		// checks below.
		bool comprovacion=true;
		// armaSeleccionado is stored before any check and is the index into both objetosEquipo and
		// contadoresObjetosColectables. An out-of-range pocicionObjecto throws on the first sprite
		// lookup, and by then the new index is already stored.
		armaSeleccionado=pocicionObjecto;
		

		// The element type comes from the sprite name, so renaming a sprite asset changes which
		// branch runs. The lookup is repeated on every test rather than stored.
		if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="Arma"){
			// The equip sound plays only for "Arma" and for the two construction types.
			// Collectables, consumables and any other type switch silently.
			sonidoArma.audio.clip=sonidoEquiparArmaEstatico;
			// Play starts the clip just assigned from its beginning, so selecting slots in quick
			// succession restarts the sound each time rather than layering copies on one
			// AudioSource.
			sonidoArma.audio.Play();
		}
		else if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="ConstruccionC"||General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="ConstruccionO"){
			// "ConstruccionC" and "ConstruccionO" share one clip. Each side of the OR repeats the
			// classification call, so any other construction type string gets no sound here.
			sonidoArma.audio.clip=sonidoEquiparObjetoConstruccionEstatico;
			sonidoArma.audio.Play();
		}
		
		// First case: a real weapon. The two placeholder names are excluded here so that they
		// reach the final name-based branch.
		if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="Arma" && objetosEquipo[armaSeleccionado].sprite.name!="Arma Principal"&& objetosEquipo[armaSeleccionado].sprite.name!="Vacio Bolsa"){//Primer caso un arma diferente a "Vacio Bolsa"y arma principal
			// The timer is reset only when leaving a construction camera, so this test must come
			// before the two flags are cleared just below. Swapping the order means the reset
			// never fires.
			if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){timer2=0; activarCronometro=true;}//Si me paos al regagar objetos pierdo el contador
			// Selecting a weapon always leaves both construction cameras and hides the preview and
			// the slope collider.
			General.estaEnCamaraConstruccionO=false;
			General.estaEnCamaraConstruccionC=false;
			// The preview object and the slope collider are only deactivated, not destroyed, so
			// the material assignment just below still applies to the same preview instance while
			// it is inactive.
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			// The preview material is set back to the plain green one, so a later construction
			// preview does not start with a leftover material.
			Jugabilidad.elementoConstruccion.renderer.material=Jugabilidad.materialVerdeEstatico;
			// Collision and slope state belong to the preview just hidden, so they are cleared
			// together with it.
			General.chocaConOtroObjeto=false;
			// Both flags are reset even when they were already false. Without the reset, a preview
			// that was touching another object when it was hidden would leave chocaConOtroObjeto
			// reading true after the preview is gone.
			General.estaEnPendiente=false;
			// Weapons show the durability bar and hide the stack count. The collectable branch
			// does the reverse.
			barraDuracionArmaEstatica.gameObject.SetActive(true);

			// The panel texture is fetched with the slot's sprite name through
			// DameTexturaObjetoSegunNombre, so the slot sprite and the panel texture are tied
			// together only by having matching names.
			imagenElementoSeleccionadoEstatico.sprite=General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);

			// Only visibility changes here. The text keeps the last count written by the
			// collectable branch, which always rewrites the text before making the counter visible
			// again.
			numeroElementosEstatico.gameObject.SetActive(false);


			// When the player is inside a construction collider, or inside an element that is not
			// breakable, neither sub-branch matches. The buttons then keep their previous sprites
			// and enabled state, while the panel, sound and held weapon still change.
			if(!General.estaDentroAlgunColiiderElementoConstruccionO && !General.estaDentroAlgunElemento){//Primera opcion estoy entre la espacio totalmente libre
				// The destruction tool branch turns aiming off but does not clear
				// estaEnCamaraDestruccion or hide punteroDC. Whatever destruction state existed is
				// kept.
				if(objetosEquipo[armaSeleccionado].sprite.name=="Herramienta de Destruccion"){//colocar en la vista (solo la herramienta)
					// This sub-branch clears the four aiming flags without testing them first,
					// unlike the ranged branch below. Clearing flags that are already false leaves
					// them unchanged, so the result is the same either way.
					General.estaEnCamaraArco=false;
					General.estaEnCamaraPaloCaza=false;
					General.estaEnCamaraBallesta=false;
					// The same four aiming flags are cleared as a group in every path that leaves
					// aiming. A further aiming mode would have to be added to each of these groups
					// to be reset on item change.
					General.estaEnCamaraCerbatana=false;
					// Interpolation is set to Interpolate in every branch that leaves aiming,
					// giving smoother movement in the normal stance.
					Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
					// Every aiming animator bool is cleared along with its camera flag, so
					// animation and camera state stay in step.
					Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
					// Parameter names must match the Animator controller exactly, including the
					// space in "Movimientos Especiales". A misspelt name sets nothing, and the
					// matching pose would stay active.
					Jugabilidad.animPersonaje.SetBool("enArco",false);
					Jugabilidad.animPersonaje.SetBool("enBallesta",false);
					Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
					// The four per-weapon animator bools mirror the four camera flags one to one,
					// with the shared "Movimientos Especiales" bool cleared first in every group.
					Jugabilidad.animPersonaje.SetBool("enCerbatana",false);


					// SpriteState is a struct, so each state is copied out of the button, edited
					// and assigned back. Editing the copy without the assignment leaves the button
					// unchanged. Every button block in this method repeats this read-edit-write
					// for the highlighted, pressed and disabled sprites.
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					// Each button block declares its own estadoBoton and tempOut. Sibling if/else
					// blocks are separate scopes, which lets every block reuse the same local
					// names without clashing.
					SpriteState estadoBoton;
					Sprite tempOut;
					// The Image sprite set just above is what the button shows at rest. The
					// spriteState only supplies the sprites used during highlighted, pressed and
					// disabled transitions, so both must be set for the button to look right in
					// every state.
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					// Reading spriteState again after each write picks up the previous edit, so
					// the three edits accumulate. After the third write the button holds the new
					// highlighted, pressed and disabled sprites, and any other field of the struct
					// keeps its current value.
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					// Every button in every branch uses the single "Boton Desactivado" sprite for
					// its disabled state. Only the resting, highlighted and pressed sprites vary
					// with the item and position.
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					// botonA's interactable flag is never written in this method. Whether its
					// destruction, aim, camera, construction or eat action can be pressed stays as
					// other code last left it.
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
				

					// botonB gets the jump sprites in every button block of the method, so jump is
					// the one action whose look does not depend on the selected item.
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					// Enabling jump here means that if other code had disabled botonB, selecting
					// the destruction tool in free space makes it usable again.
					Jugabilidad.botonB.interactable=true;
				

					// For the destruction tool, botonC carries the place sprites rather than the
					// strike sprites that the other weapon layouts use.
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// With the destruction tool the place button is shown but disabled.
					Jugabilidad.botonC.interactable=false;
				}
				else if(General.DimeSiEsElementoCazaADistancia(objetosEquipo[armaSeleccionado].sprite.name)==comprovacion){//Ver si es de caza a distancia o no
					// No aiming camera is active: the destruction camera is left, as on leaving aiming.
					if(General.estaEnCamaraArco==false && General.estaEnCamaraPaloCaza==false && General.estaEnCamaraBallesta==false && General.estaEnCamaraCerbatana==false){
						// Example: picking a ranged weapon in free space while no aiming camera is
						// active lands here. The destruction mode and its pointer are dropped,
						// botonA switches to aim, and botonC shows a disabled strike button.
						General.estaEnCamaraDestruccion=false;
						Jugabilidad.punteroDC.gameObject.SetActive(false);

						// Both ranged sub-branches apply the aim sprites to botonA, so after any
						// ranged weapon is chosen the button offers aim again, whether or not
						// aiming was active before.
						Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						SpriteState estadoBoton;
						Sprite tempOut;
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
						

						Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
						// Jump is enabled explicitly whenever the ranged-weapon buttons are
						// applied.
						Jugabilidad.botonB.interactable=true;


						// Strike sprites are applied even though botonC is disabled a few lines
						// below. With a sprite-swap transition it then shows the shared disabled
						// sprite until other code enables it.
						Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
						// Ranged weapons show the strike button disabled. In the plain-weapon
						// fallback below it is enabled.
						Jugabilidad.botonC.interactable=false;
					}
					else if(General.estaEnCamaraArco==true || General.estaEnCamaraPaloCaza==true || General.estaEnCamaraBallesta==true || General.estaEnCamaraCerbatana==true){

						// This is reached only when at least one aiming camera is active. For
						// example, with estaEnCamaraArco true and another ranged weapon picked,
						// the aim is dropped instead of being carried over to the new weapon.
						General.estaEnCamaraArco=false;
						General.estaEnCamaraPaloCaza=false;
						General.estaEnCamaraBallesta=false;
						General.estaEnCamaraCerbatana=false;
						// Interpolate is set here as in every other path that leaves aiming, so
						// the resulting rigidbody setting does not depend on which aiming mode was
						// active.
						Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
						Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
						Jugabilidad.animPersonaje.SetBool("enArco",false);
						Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
						Jugabilidad.animPersonaje.SetBool("enBallesta",false);
						Jugabilidad.animPersonaje.SetBool("enCerbatana",false);

						// Leaving aiming also clears the destruction camera, so at most one
						// special camera stays active after the switch.
						General.estaEnCamaraDestruccion=false;
						Jugabilidad.punteroDC.gameObject.SetActive(false);

						// Both ranged sub-branches finish with the same aim, jump and
						// disabled-strike layout. They differ only in whether aiming flags and
						// animator bools are cleared first.
						Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						SpriteState estadoBoton;
						Sprite tempOut;
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado

						Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonB.interactable=true;

						
						Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonC.interactable=false;
						
					}
				}
				else if(General.estaEnCamaraArco==false || General.estaEnCamaraPaloCaza==false || General.estaEnCamaraBallesta==false || General.estaEnCamaraCerbatana==false){

					// Any other weapon, neither the destruction tool nor ranged, gets the normal
					// camera, jump and strike set with strike enabled.
					General.estaEnCamaraArco=false;
					// The test above holds whenever any one of the four aiming flags is false. For
					// example, Arco true with the other three false still enters. Only when all
					// four are set at once does no branch run, and then the buttons keep their
					// previous state.
					General.estaEnCamaraPaloCaza=false;
					General.estaEnCamaraBallesta=false;
					General.estaEnCamaraCerbatana=false;
					Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
					Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
					Jugabilidad.animPersonaje.SetBool("enArco",false);
					Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
					Jugabilidad.animPersonaje.SetBool("enBallesta",false);
					Jugabilidad.animPersonaje.SetBool("enCerbatana",false);

					// The destruction mode is also dropped, so a melee weapon chosen while
					// destruction mode was on returns to the normal camera and hides the
					// destruction pointer.
					General.estaEnCamaraDestruccion=false;
					Jugabilidad.punteroDC.gameObject.SetActive(false);

					// Melee weapons put the camera action on botonA, the same sprites used for
					// plain collectables and for the placeholder items.
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado

					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;


					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// Only this fallback leaves strike usable for a melee weapon in free space.
					Jugabilidad.botonC.interactable=true;
				}
			}
			else if(!General.estaDentroAlgunColiiderElementoConstruccionO && General.estaDentroAlgunElementoRompible==comprovacion){//Segundo caso estoy dentro de un arbol o arboli desierto o cacto, solo tengo disponible la opcion de destruccion si tengo la Herramienta de Destruccion
				// Inside a breakable element, the destruction tool gets the same layout as in free
				// space, including the place sprites on a disabled botonC. Only the position test
				// that chose this branch differs.
				if(objetosEquipo[armaSeleccionado].sprite.name=="Herramienta de Destruccion"){
					General.estaEnCamaraArco=false;
					General.estaEnCamaraPaloCaza=false;
					General.estaEnCamaraBallesta=false;
					General.estaEnCamaraCerbatana=false;
					Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
					Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
					Jugabilidad.animPersonaje.SetBool("enArco",false);
					Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
					Jugabilidad.animPersonaje.SetBool("enBallesta",false);
					// As in free space, the destruction tool clears only the aiming flags and
					// animator bools here. It leaves estaEnCamaraDestruccion and punteroDC as they
					// were.
					Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
					
					
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Destruccion Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
					
					
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;
					
					
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// Inside a breakable element, the destruction tool still shows the place
					// button disabled, as it does in free space.
					Jugabilidad.botonC.interactable=false;
				}
				else if(General.DimeSiEsElementoCazaADistancia(objetosEquipo[armaSeleccionado].sprite.name)==comprovacion){
					// This ranged test mirrors the free-space one, so a ranged weapon's buttons
					// come out the same whether or not the player stands inside a breakable
					// element.
					if(General.estaEnCamaraArco==false&& General.estaEnCamaraPaloCaza==false&& General.estaEnCamaraBallesta==false && General.estaEnCamaraCerbatana==false){
						General.estaEnCamaraDestruccion=false;
						Jugabilidad.punteroDC.gameObject.SetActive(false);
						
						Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						SpriteState estadoBoton;
						Sprite tempOut;
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
						
						
						Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonB.interactable=true;
						
						
						Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonC.interactable=false;
					}
					else if(General.estaEnCamaraArco==true || General.estaEnCamaraPaloCaza==true || General.estaEnCamaraBallesta==true || General.estaEnCamaraCerbatana==true){
						
						// Example: aiming with a ranged weapon inside a breakable element and then
						// picking another ranged weapon ends here. Aiming flags, animator bools,
						// the destruction flag and its pointer are all reset before the aim layout
						// is applied.
						General.estaEnCamaraArco=false;
						General.estaEnCamaraPaloCaza=false;
						General.estaEnCamaraBallesta=false;
						General.estaEnCamaraCerbatana=false;
						Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
						Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
						Jugabilidad.animPersonaje.SetBool("enArco",false);
						Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
						Jugabilidad.animPersonaje.SetBool("enBallesta",false);
						Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
						
						General.estaEnCamaraDestruccion=false;
						Jugabilidad.punteroDC.gameObject.SetActive(false);
						
						Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						SpriteState estadoBoton;
						Sprite tempOut;
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonA.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
						
						Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonB.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonB.interactable=true;
						
						
						Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.highlightedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.pressedSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
						tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
						estadoBoton=Jugabilidad.botonC.spriteState;
						estadoBoton.disabledSprite=tempOut;
						Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
						Jugabilidad.botonC.interactable=false;
						
					}
				}
				else if(General.estaEnCamaraArco==false || General.estaEnCamaraPaloCaza==false || General.estaEnCamaraBallesta==false || General.estaEnCamaraCerbatana==false){

					// As in free space, this block is skipped only when all four aiming flags are
					// true. Because strike is enabled at its end, a melee weapon can strike from
					// inside a breakable element.
					General.estaEnCamaraArco=false;
					General.estaEnCamaraPaloCaza=false;
					General.estaEnCamaraBallesta=false;
					General.estaEnCamaraCerbatana=false;
					Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
					Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
					Jugabilidad.animPersonaje.SetBool("enArco",false);
					Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
					Jugabilidad.animPersonaje.SetBool("enBallesta",false);
					Jugabilidad.animPersonaje.SetBool("enCerbatana",false);

					General.estaEnCamaraDestruccion=false;
					Jugabilidad.punteroDC.gameObject.SetActive(false);

					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado

					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;


					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonC.interactable=true;
				}
			}
			// The held weapon is drawn after all camera and button state is set, and it is drawn
			// even when no button sub-branch ran.
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);

			// This flag is set after any real weapon is selected here and after "Arma Principal"
			// at the end of the method. Other branches leave it unchanged.
			General.primeraVezCambiarArma=true;
		}
		else if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="Recolectable"||General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="ConstruccionC" || General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="Consumible" && objetosEquipo[armaSeleccionado].sprite.name!="Arma Principal"&& objetosEquipo[armaSeleccionado].sprite.name!="Vacio Bolsa"){//Segundo caso un objecto recolectable (o de consumo que no sea la vasija o constriibles) se pone la bolsa vacia y se muestra en el canvas en la propia bolsa
			// Non-weapon items show the empty bag in hand. The item itself appears only in the
			// panel image.
			renderizarArma("Vacio Bolsa");


			// The preview is hidden here even for "ConstruccionC". A coroutine started below is
			// what redraws it when a construction camera is active.
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);
			// Wooden plant blocks get their own green material. Every other item in this branch
			// gets the standard one.
			if(General.DimeSiEsBloqueConstruccionPlantaMadera(objetosEquipo[armaSeleccionado].sprite.name)==comprovacion)
				Jugabilidad.elementoConstruccion.renderer.material=Jugabilidad.materialVerdePlantaEstatico;
			else
				Jugabilidad.elementoConstruccion.renderer.material=Jugabilidad.materialVerdeEstatico;
			// Collision and slope flags are cleared for the same reason as in the weapon case: the
			// preview they describe has just been hidden.
			General.chocaConOtroObjeto=false;
			General.estaEnPendiente=false;
			// Collectables hide the durability bar and show the stack count instead.
			barraDuracionArmaEstatica.gameObject.SetActive(false);


			// The panel shows the item itself while the hand shows the empty bag, so for every
			// item in this branch the two images differ.
			imagenElementoSeleccionadoEstatico.sprite=General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(true);
			
			// The count is read with the same index as the slot, so both arrays must stay aligned
			// per slot. For example, slot 3 holding 12 units shows "12".
			numeroElementosEstatico.text=""+contadoresObjetosColectables[armaSeleccionado];

			// The type is classified again to choose the sub-case. The checks run in the order
			// ConstruccionC, Recolectable, Consumible, and anything else that entered the branch
			// falls to the final else.
			if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="ConstruccionC"){

				// Running is stopped before entering a construction-related state. The bool is
				// cleared only if it is currently set.
				if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion")==comprovacion)
					Jugabilidad.animPersonaje.SetBool("MovimientoEnAccion",false);//paramos de korrer
				// Only the destruction and aiming modes are left here. estaEnCamaraConstruccionO
				// and estaEnCamaraConstruccionC are kept, so the test below can still see an
				// active construction camera.
				General.estaEnCamaraDestruccion=false;
				General.estaEnCamaraArco=false;
				General.estaEnCamaraPaloCaza=false;
				General.estaEnCamaraBallesta=false;
				General.estaEnCamaraCerbatana=false;
				Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;//damos saltos mas suaves
				Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
				Jugabilidad.animPersonaje.SetBool("enArco",false);
				Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
				Jugabilidad.animPersonaje.SetBool("enBallesta",false);
				// Example: a ConstruccionC item chosen while estaEnCamaraConstruccionO is true
				// stops running, clears aiming, keeps the construction flag and starts
				// RenderizarElementoConstruccion. With no construction camera and no construction
				// collider, the same item gets the construction-entry buttons instead.
				Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
				// Construction flags are not cleared in this branch. If a construction camera is
				// already active, the placement preview is redrawn for the new item instead of
				// resetting the buttons.
				if(General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC)//caso de que estemos en modo construccion generator pintamos el elemento vacio
					StartCoroutine_Auto(RenderizarElementoConstruccion(tipoObjecto));
				else if(!General.estaDentroAlgunColiiderElementoConstruccionO){//el caso de que no estemos en modo construccion pero no haya esta dentro de ningun collider se pinta con normalidad la camara y no se pinta el elemento
					// Outside construction mode and outside any construction collider, botonA
					// becomes the construction-entry button. Inside a collider with no
					// construction camera active, no sub-branch runs and the buttons keep their
					// previous look.
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
					
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;
					
					// botonC carries the place sprites here, the same as in the open-construction
					// case further down.
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado

					// The place button stays disabled until construction mode is entered.
					Jugabilidad.botonC.interactable=false;

				}


			}
			else if(General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name)=="Recolectable"){//si es un elemento de tipo recolectable se entra aqui y se ponen las configuraciones de camara que toque

				// Choosing a plain collectable leaves every camera mode. The construction timer is
				// reset only if a construction camera was active.
				if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){timer2=0; activarCronometro=true;}//Si me paos al regagar objetos pierdo el contador
				// Example: with estaEnCamaraConstruccionC true and a collectable chosen, timer2
				// becomes 0 and activarCronometro becomes true, and only then do both construction
				// flags drop to false.
				General.estaEnCamaraConstruccionO=false;
				General.estaEnCamaraConstruccionC=false;
				General.estaEnCamaraDestruccion=false;
				General.estaEnCamaraArco=false;
				General.estaEnCamaraPaloCaza=false;
				General.estaEnCamaraBallesta=false;
				General.estaEnCamaraCerbatana=false;
				Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
				Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
				Jugabilidad.animPersonaje.SetBool("enArco",false);
				Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
				Jugabilidad.animPersonaje.SetBool("enBallesta",false);
				Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
				
				// The destruction pointer is hidden right after estaEnCamaraDestruccion is cleared
				// above, keeping the flag and its pointer in step.
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				// Inside a construction collider the buttons are left untouched.
				if(!General.estaDentroAlgunColiiderElementoConstruccionO){
					// Plain collectables get the camera action on botonA, jump on botonB, and a
					// strike button on botonC that ends disabled.
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
					
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;
					
					
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// Strike is disabled for plain collectables, the same as for consumables and
					// unlike the fallback else below.
					Jugabilidad.botonC.interactable=false;
					
				}
			}
			else if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="Consumible"){//si es un elemento de tipo consumible se entra aqui y se ponen las configuraciones de camara que toque
				// The timer check must run before the construction flags are cleared two lines
				// below.
				if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){timer2=0; activarCronometro=true;}//Si me paos al regagar objetos pierdo el contador
				// Consumables also stop the running animation, which the plain collectable branch
				// does not.
				if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion")==comprovacion)
					Jugabilidad.animPersonaje.SetBool("MovimientoEnAccion",false);//paramos de korrer
				// Unlike the ConstruccionC sub-case, consumables clear both construction flags,
				// after the timer check above has already read them.
				General.estaEnCamaraConstruccionO=false;
				General.estaEnCamaraConstruccionC=false;
				General.estaEnCamaraDestruccion=false;
				General.estaEnCamaraArco=false;
				General.estaEnCamaraPaloCaza=false;
				General.estaEnCamaraBallesta=false;
				General.estaEnCamaraCerbatana=false;
				Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
				Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
				Jugabilidad.animPersonaje.SetBool("enArco",false);
				Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
				Jugabilidad.animPersonaje.SetBool("enBallesta",false);
				Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				// Inside a construction collider the eat layout is not applied, and the buttons
				// keep their previous sprites and enabled state.
				if(!General.estaDentroAlgunColiiderElementoConstruccionO){
					// Only consumables replace the camera button with the eat button.
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
					
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;
					
					
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// Strike is disabled while a consumable is selected.
					Jugabilidad.botonC.interactable=false;
					
				}
			}
			else{
				// This covers items that entered the branch but are not exactly "ConstruccionC",
				// "Recolectable" or "Consumible". Because of the precedence above, that means only
				// consumables named "Arma Principal" or "Vacio Bolsa" are excluded from it.
				if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){timer2=0; activarCronometro=true;}//Si me paos al regagar objetos pierdo el contador
				// This fallback clears every mode flag and hides the pointer in the same way as
				// the collectable sub-case. Its only difference is that strike ends enabled.
				General.estaEnCamaraConstruccionO=false;
				General.estaEnCamaraConstruccionC=false;
				General.estaEnCamaraDestruccion=false;
				General.estaEnCamaraArco=false;
				General.estaEnCamaraPaloCaza=false;
				General.estaEnCamaraBallesta=false;
				General.estaEnCamaraCerbatana=false;
				Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
				Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
				Jugabilidad.animPersonaje.SetBool("enArco",false);
				Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
				Jugabilidad.animPersonaje.SetBool("enBallesta",false);
				Jugabilidad.animPersonaje.SetBool("enCerbatana",false);

				Jugabilidad.punteroDC.gameObject.SetActive(false);
				if(!General.estaDentroAlgunColiiderElementoConstruccionO){
					Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					SpriteState estadoBoton;
					Sprite tempOut;
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonA.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
					
					Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonB.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
					Jugabilidad.botonB.interactable=true;
					
					
					Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.highlightedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.pressedSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
					tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
					estadoBoton=Jugabilidad.botonC.spriteState;
					estadoBoton.disabledSprite=tempOut;
					Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
					// Unlike the collectable and consumable branches, this one leaves strike
					// enabled.
					Jugabilidad.botonC.interactable=true;
					
				}
			}
			
		}
		else if(General.DimeQueTipoElementoEres (objetosEquipo[armaSeleccionado].sprite.name)=="ConstruccionO"){//tercer caso un objecto de construccion abierta en este caso no te puedes mover por la pantalla solo te puedes mover con la camara
			// Open-construction pieces also show the empty bag in the hand, like the items in the
			// previous case.
			renderizarArma("Vacio Bolsa");

			// In open construction the character stops running, because movement is done through
			// the camera.
			if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion")==comprovacion)
				Jugabilidad.animPersonaje.SetBool("MovimientoEnAccion",false);//paramos de korrer
			// The construction flags are not cleared here, so the active-construction test further
			// down can still see them and decide whether to redraw the preview.
			General.estaEnCamaraDestruccion=false;
			General.estaEnCamaraArco=false;
			General.estaEnCamaraPaloCaza=false;
			General.estaEnCamaraBallesta=false;
			General.estaEnCamaraCerbatana=false;
			Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
			Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);//dejamos que salte con normalidad
			Jugabilidad.animPersonaje.SetBool("enArco",false);
			Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
			Jugabilidad.animPersonaje.SetBool("enBallesta",false);
			Jugabilidad.animPersonaje.SetBool("enCerbatana",false);


			// The standard green is always used here. The plant-specific material is chosen only
			// in the "ConstruccionC" path.
			Jugabilidad.elementoConstruccion.renderer.material=Jugabilidad.materialVerdeEstatico;

			// Unlike every other case, this one neither deactivates elementoConstruccion or
			// colliderPendienteO nor clears chocaConOtroObjeto or estaEnPendiente. A preview
			// already shown stays as it is while the coroutine below redraws it.
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			imagenElementoSeleccionadoEstatico.sprite=General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			// Open construction pieces hide the count and durability bar, so no stack number is
			// shown for them.
			numeroElementosEstatico.gameObject.SetActive(false);
			
			// An active construction camera (O or C) keeps running and just redraws the preview
			// for the newly chosen piece.
			if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){//caso de que estemos en modo construccion generator pintamos el elemento
				// tipoObjecto is passed to the coroutine unchanged and is the only use of the
				// parameter in this method. The coroutine therefore receives the caller's type
				// string rather than the type derived from the sprite name. It runs up to its
				// first yield during this call and continues on later frames.
				StartCoroutine_Auto(RenderizarElementoConstruccion(tipoObjecto));
			}
			else if(!General.estaDentroAlgunColiiderElementoConstruccionO){//el caso de que no estemos en modo construccion pero no haya esta dentro de ningun collider se pinta con normalidad la camara y no se pinta el elemento
				// Entry into construction mode is offered only outside every construction
				// collider.
				Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				// botonA becomes the construction-entry button, with the same sprite names as in
				// the ConstruccionC sub-case.
				SpriteState estadoBoton;
				Sprite tempOut;
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
				
				Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
				Jugabilidad.botonB.interactable=true;
				
				Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
				// The place button stays disabled until the construction camera is active.
				Jugabilidad.botonC.interactable=false;
				
			}
		}
		else if((objetosEquipo[armaSeleccionado].sprite.name)=="Vacio Bolsa"||(objetosEquipo[armaSeleccionado].sprite.name)=="Arma Principal"){//cuarto caso vemos que solo tiene "Vacio bolsa" o "Arma Principal"

			// The placeholders reset everything: all camera modes, the pointer, the preview and
			// its collision state.
			if(General.estaEnCamaraConstruccionO||General.estaEnCamaraConstruccionC){timer2=0; activarCronometro=true;}//Si me paos al regagar objetos pierdo el contador
			// This case matches the two placeholders by exact sprite name, not by type. An item
			// whose name and type match none of the four cases changes nothing here beyond
			// armaSeleccionado.
			General.estaEnCamaraConstruccionO=false;
			General.estaEnCamaraConstruccionC=false;
			General.estaEnCamaraDestruccion=false;
			General.estaEnCamaraArco=false;
			General.estaEnCamaraPaloCaza=false;
			General.estaEnCamaraBallesta=false;
			General.estaEnCamaraCerbatana=false;
			Jugabilidad.cuerpoRigido.interpolation=RigidbodyInterpolation.Interpolate;
			Jugabilidad.animPersonaje.SetBool("Movimientos Especiales",false);
			Jugabilidad.animPersonaje.SetBool("enArco",false);
			Jugabilidad.animPersonaje.SetBool("enPaloCaza",false);
			Jugabilidad.animPersonaje.SetBool("enBallesta",false);
			Jugabilidad.animPersonaje.SetBool("enCerbatana",false);
			Jugabilidad.punteroDC.gameObject.SetActive(false);
			// Unlike the weapon case, the placeholders also clear the construction and destruction
			// modes along with hiding the preview, so nothing from a previous item remains active.
			Jugabilidad.elementoConstruccion.SetActive(false);
			Jugabilidad.colliderPendienteO.SetActive(false);

			// The preview material is reset to the standard green, so a plant material set by an
			// earlier ConstruccionC selection does not remain on the preview.
			Jugabilidad.elementoConstruccion.renderer.material=Jugabilidad.materialVerdeEstatico;
			General.chocaConOtroObjeto=false;
			General.estaEnPendiente=false;
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			// The panel shows the placeholder's own texture, looked up by its name like every
			// other item.
			imagenElementoSeleccionadoEstatico.sprite=General.DameTexturaObjetoSegunNombre(objetosEquipo[armaSeleccionado].sprite.name);
			numeroElementosEstatico.gameObject.SetActive(false);
			// The held weapon is drawn by its own name, unlike collectables, which always show the
			// empty bag.
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);

			// In free space the placeholders get the normal camera, jump and strike layout.
			if(!General.estaDentroAlgunColiiderElementoConstruccionO && !General.estaDentroAlgunElemento){//primer caso estamos en un sitio libre sin impedimentos
				// Example: choosing "Vacio Bolsa" in free space applies the camera, jump and
				// strike sprites and then disables botonC. Choosing "Arma Principal" applies the
				// same sprites and leaves botonC to the final check below.
				Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState estadoBoton;
				Sprite tempOut;
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
				
				Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
				Jugabilidad.botonB.interactable=true;
				
				
				Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
				// Only the empty bag disables botonC. For "Arma Principal" it keeps its prior
				// enabled state until the check at the end re-enables it.
				if((objetosEquipo[armaSeleccionado].sprite.name)=="Vacio Bolsa")
					Jugabilidad.botonC.interactable=false;
				
			}
			else if(!General.estaDentroAlgunColiiderElementoConstruccionO && General.estaDentroAlgunElementoRompible==comprovacion){//segundo caso estamos dentro de un arbol o arboli desierto o cacto y solo tenemos disponible la de golpear o romper con el elemento en mano
				// punteroDC was already hidden before this branch. Hiding it again has no further
				// effect.
				Jugabilidad.punteroDC.gameObject.SetActive(false);
				// The breakable-element case for placeholders applies the same camera, jump and
				// strike layout as free space. Only the handling of botonC differs, since strike
				// is enabled first and then overridden for the empty bag.
				Jugabilidad.botonA.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				SpriteState estadoBoton;
				Sprite tempOut;
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonA.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonA.spriteState = estadoBoton;//estado - Desactivado
				
				Jugabilidad.botonB.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonB.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonB.spriteState = estadoBoton;//estado - Desactivado
				Jugabilidad.botonB.interactable=true;
				
				
				Jugabilidad.botonC.GetComponent<Image>().sprite=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.highlightedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - hightlight
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.pressedSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Pulsado
				tempOut=General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				estadoBoton=Jugabilidad.botonC.spriteState;
				estadoBoton.disabledSprite=tempOut;
				Jugabilidad.botonC.spriteState = estadoBoton;//estado - Desactivado
				Jugabilidad.botonC.interactable=true;
				// The empty bag overrides the enable just above, so it can never strike from
				// inside a breakable element.
				if((objetosEquipo[armaSeleccionado].sprite.name)=="Vacio Bolsa")
					Jugabilidad.botonC.interactable=false;
			}
			// This runs after both position sub-branches. "Arma Principal" therefore always ends
			// with botonC enabled, even when neither sub-branch set the buttons.
			if((objetosEquipo[armaSeleccionado].sprite.name)=="Arma Principal"){
				// Among the placeholders, only "Arma Principal" sets primeraVezCambiarArma.
				// Choosing "Vacio Bolsa" leaves it unchanged.
				General.primeraVezCambiarArma=true;
				Jugabilidad.botonC.interactable=true;
			}
		}
	}



}
