/*
 * Drives what the local character shows and holds in response to equipment and construction
 * events. Bag slots are revealed one at a time by widening a shared panel and showing the matching
 * entries in two parallel arrays. A coroutine either puts a carried construction item into build
 * mode, or plays a destroy animation, waits, and removes one matching scene clone; when no clone
 * is left, it reports back over the socket. renderizarArma swaps the held item through the static
 * fields armaAnterior, nombreArmaAnterior and flechaArco: every equip reads them to destroy the
 * old objects and then overwrites them. Small lookups give each item's durability cost, the world
 * point for hit effects, and fill fractions for the health and durability bars.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement ;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class sincronizarEquipo : MonoBehaviour {
     /// <summary>
     /// Bumps the limit first so the value passed on is the index of the slot being added. For
     /// example, a limit of 4 becomes 4, then 5, and slot 5 is shown.
     /// </summary>
     public virtual void ComprarSlot(){
	// numeroMaximoArmas is shared state that is raised once per purchase and never lowered here.
	// Each purchase therefore moves one step further through the slot arrays, so buying past the
	// last array entry fails in AgregarSlotBolsaEquipo.
	numeroMaximoArmas++;
	AgregarSlotBolsaEquipo(numeroMaximoArmas);
}

/// <summary>
/// Shows one more bag slot. posObjeto must be a valid index into both objetosEquipo and slotEquipo,
/// or the indexing throws. Calling this twice with the same index widens the bag twice but shows
/// the slot only once.
/// </summary>
public static void AgregarSlotBolsaEquipo(int posObjeto){
	// Widens the bag panel by one slot's width and keeps its height at 70. For example, a width of
	// 317.2 becomes 475.8.
	bolsaArmas.sizeDelta = new Vector2(bolsaArmas.rect.width + 158.6f,70);
	// objetosEquipo and slotEquipo are read with the same index, so the item view and its slot
	// frame for that number are always shown together. Both elements are components, so it is
	// their GameObject that gets activated.
	objetosEquipo[posObjeto].gameObject.SetActive(true);
	slotEquipo[posObjeto].gameObject.SetActive(true);
}
	
/// <summary>
/// Only sets the animator flag. Nothing here sets it back to false.
/// </summary>
public virtual void MostrarBanner(){
	Jugabilidad.animPersonaje.SetBool("mostrarBanner",true);
}

/// <summary>
/// Coroutine started with the server's name for the building plus the suffix "Destruir". Each
/// branch sets the building type, starts the destroy animation, waits, and then either destroys the
/// first matching clone or tells the server it could not find one. A carried construction item's
/// name enters its build mode instead. A name that matches no branch does nothing.
/// </summary>
public static IEnumerator RenderizarElementoConstruccion(string nombreElementoConstruccion){
	// A carried construction item enters its build mode: the preview takes the item's mesh and is
	// shown (with the slope collider in mode O), and the camera places it (CamaraPersonaje.ConstruirElementosConstruccionO/C).
	string tipoElemento = General.DimeQueTipoElementoEres(nombreElementoConstruccion);
	// This block and the chain below are separate checks, and this block does not return. After
	// setting up build mode, the coroutine still compares the same name against every destroy
	// request in the chain.
	if(tipoElemento == "ConstruccionO" || tipoElemento == "ConstruccionC"){
		// Both flags are assigned on every pass, so entering one mode always clears the other.
		// After these two lines exactly one of them is true. For example, a "ConstruccionC" item
		// sets O to false and C to true, even if O was on before.
		General.estaEnCamaraConstruccionO = tipoElemento == "ConstruccionO";
		General.estaEnCamaraConstruccionC = tipoElemento == "ConstruccionC";
		((MeshFilter)Jugabilidad.elementoConstruccion.GetComponent(typeof(MeshFilter))).mesh = General.estaEnCamaraConstruccionO ? General.DameMeshElementosConstruccionObjeto(nombreElementoConstruccion) : General.DameMeshElementosConstruccion(nombreElementoConstruccion);
		Jugabilidad.elementoConstruccion.SetActive(true);
		// This is set from the flag rather than to true, so moving from mode O to mode C also
		// hides the slope collider left on by the previous item.
		Jugabilidad.colliderPendienteO.SetActive(General.estaEnCamaraConstruccionO);
	}
	// The pattern below is repeated in every branch. The type is stored before the wait, so a
	// failure report sent after the wait carries the type of this request.
	if(nombreElementoConstruccion == "Casita GrandeDestruir"){
		// The request says "Casita Grande", but the type reported is only "Casita", the same stem
		// as the two clone names searched below.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Casita";
		// Every destroy branch sets this animator flag to true, and nothing in this coroutine sets
		// it back to false after the wait.
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// The scene is searched only after the wait, because the object can be removed by other
		// code during the animation. When it is already gone, the else branch reports the error.
		yield return new WaitForSeconds(4.3f);
		// Only one clone is removed per call. The day version is checked before the night version.
		if(GameObject.Find("Casita(Clone)") != null || GameObject.Find("CasitaNoche(Clone)") != null){
			// A GameObject used as a condition converts to false when the object is missing, so
			// this test means the same as the != null form in the outer check. Each Find call
			// searches the scene again rather than reusing a stored result.
			if(GameObject.Find("Casita(Clone)")){
				// Destroy takes effect at the end of the frame, so the clone can still be found
				// until then. Another request that resumes in the same frame could pick the same
				// clone.
				Destroy(GameObject.Find("Casita(Clone)"));
			}	
			else{
				// Reached only when the day clone is absent, which the outer test guarantees means
				// the night clone exists.
				Destroy(GameObject.Find("CasitaNoche(Clone)"));
			}	
		}
		else{ 
			// The server name is copied just before the emit, so the report uses the current value
			// from Jugabilidad.
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			// This is the only outcome sent back from the coroutine; a successful destroy emits
			// nothing. The event is emitted on the socket held by errorEliminarConstruccion.
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Cabana De MaderaDestruir"){
		// Here the type keeps the request's full name, unlike the house branch above, which
		// shortens it.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Cabana De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// Cabins wait 3 seconds, shorter than the 4.3 seconds used for both house branches.
		yield return new WaitForSeconds(3);
		// Only one cabin is removed per call. The temporary cabin is checked before the permanent
		// one.
		if(GameObject.Find("Cabana De Madera Temporal(Clone)") || GameObject.Find("Cabana De Madera Permanente(Clone)")){
			// When both a temporary and a permanent cabin exist, repeated requests remove all
			// temporary ones before any permanent one, because this test is checked first every
			// time.
			if(GameObject.Find("Cabana De Madera Temporal(Clone)")){
				Destroy(GameObject.Find("Cabana De Madera Temporal(Clone)"));
			}
			else{
				Destroy(GameObject.Find("Cabana De Madera Permanente(Clone)"));
			}	
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Arcon De MaderaDestruir"){
		// Chests use the same text for the request stem, the type and the clone name, so the
		// simple pattern applies: one Find to test and one Find to destroy.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Arcon De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Only the first active match is destroyed. With several wooden chests in the scene,
		// nothing here controls which one Find returns.
		if(GameObject.Find("Arcon De Madera(Clone)")){
			Destroy(GameObject.Find("Arcon De Madera(Clone)"));
		}
		else{	
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Hoguera BajaDestruir"){
		// Low campfires use the 3-second wait shared by chests and cabins.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Hoguera Baja";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Find skips inactive objects, so a campfire clone that is inactive when the wait ends
		// counts as missing and triggers the error report instead of being destroyed.
		if(GameObject.Find("Hoguera Baja(Clone)")){
			Destroy(GameObject.Find("Hoguera Baja(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Casita Gigante TecnologicaDestruir"){
		// The type drops "Gigante", and the clone searched is "Casita Tecnologica(Clone)". The
		// request text, the type and the clone name all differ for this building.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Casita Tecnologica";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// This uses the same 4.3-second wait as the other house branch, the only non-integer wait
		// in the chain.
		yield return new WaitForSeconds(4.3f);
		if(GameObject.Find("Casita Tecnologica(Clone)")){
			Destroy(GameObject.Find("Casita Tecnologica(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Cabana De PiedraDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Cabana De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Stone cabins have a single clone name, unlike the wooden cabin with its separate
		// temporary and permanent versions.
		if(GameObject.Find("Cabana De Piedra(Clone)")){
			Destroy(GameObject.Find("Cabana De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Arcon De PiedraDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Arcon De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Stone chests follow the wooden chest exactly, with only the material word changed in all
		// three strings.
		if(GameObject.Find("Arcon De Piedra(Clone)")){
			Destroy(GameObject.Find("Arcon De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Piedra ForjarDestruir"){
		// The request's "Piedra Forjar" becomes "Piedra Forja", without the final r, in both the
		// type and the clone name.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Piedra Forja";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// Forges wait 5 seconds, while most small pieces wait 2 or 3 seconds.
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Piedra Forja(Clone)")){
			Destroy(GameObject.Find("Piedra Forja(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Metal ForjarDestruir"){
		// This follows the stone forge mapping: "Forjar" in the request becomes "Forja" in the
		// type and the clone searched.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Metal Forja";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Metal Forja(Clone)")){
			Destroy(GameObject.Find("Metal Forja(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Plataforma De PiedraDestruir"){
		// The type matches the request stem, "Plataforma De Piedra".
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Plataforma De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Destroying this clone also removes every child object under it, as Unity does for any
		// destroyed parent.
		if(GameObject.Find("Plataforma De Piedra(Clone)")){
			Destroy(GameObject.Find("Plataforma De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// Walls and doors use the shortest wait in the chain, 2 seconds.
		yield return new WaitForSeconds(2);
		// This plain name matches a wooden wall clone anywhere in the scene. The Colision and
		// Completo requests below instead name a full path.
		if(GameObject.Find("Pared De Madera(Clone)")){
			Destroy(GameObject.Find("Pared De Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De MaderaEffectDestruir"){
		// Three wall requests share the type "Pared De Madera" but each removes a different
		// object: the wall effect, its collision container or the complete container.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// A name containing '/' is matched as a hierarchy path, so this finds only a clone placed
		// under an object named "Pared De Madera".
		if(GameObject.Find("Pared De Madera/Wooden Ground_0(Clone)")){
			// Only the effect child is removed; the wall object it sits under stays.
			Destroy(GameObject.Find("Pared De Madera/Wooden Ground_0(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De MaderaColisionDestruir"){
		// The type is the same as for the plain wall request, so a failure report alone does not
		// tell which of the three wall objects was missing.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// A full path from "Constructor Plataforma" matches only walls built under that platform
		// hierarchy.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Pared De Madera/Container Collisions Pared(Clone)")){
			// Only the collisions container is destroyed. Its parent "Pared De Madera" and the
			// platform above it stay in place.
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Pared De Madera/Container Collisions Pared(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De MaderaCompletoDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// Completo targets "Container Pared(Clone)" rather than the collisions container. The
		// Colision and Completo requests differ only in which container under the same wall they
		// remove.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Pared De Madera/Container Pared(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Pared De Madera/Container Pared(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De PiedraDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// A plain name, so any stone wall clone in the scene can match, regardless of which
		// platform it belongs to.
		if(GameObject.Find("Pared De Piedra(Clone)")){
			Destroy(GameObject.Find("Pared De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De PiedraEffectDestruir"){
		// This uses the same "Wooden Ground_0(Clone)" child name as the wood wall, but searches
		// under "Pared De Piedra".
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// Only the effect child is removed; the stone wall it sits under stays.
		if(GameObject.Find("Pared De Piedra/Wooden Ground_0(Clone)")){
			Destroy(GameObject.Find("Pared De Piedra/Wooden Ground_0(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De PiedraColisionDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// This is the same three-request split as the wooden wall, with the platform and wall
		// segments of the path changed to stone.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Pared De Piedra/Container Collisions Pared(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Pared De Piedra/Container Collisions Pared(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Pared De PiedraCompletoDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Pared De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// The stone Completo request removes the full wall container, mirroring the wooden
		// Completo branch.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Pared De Piedra/Container Pared(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Pared De Piedra/Container Pared(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Puerta De MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// A plain name, so a wooden door clone anywhere in the scene can match.
		if(GameObject.Find("Puerta De Madera(Clone)")){
			Destroy(GameObject.Find("Puerta De Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Puerta De MaderaColisionDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// Door containers carry the door's own name, "Container Collisions Puerta De
		// Madera(Clone)", not the shared wall container name.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Puerta De Madera/Container Collisions Puerta De Madera(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Puerta De Madera/Container Collisions Puerta De Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Puerta De MaderaCompletoDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// Completo removes the door's main container, the counterpart of the collisions container
		// above.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Puerta De Madera/Container Puerta De Madera(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Madera/Puerta De Madera/Container Puerta De Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}	
	else if(nombreElementoConstruccion == "Puerta De PiedraDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// Stone doors follow the wooden door pattern, with every string switched to "Piedra".
		if(GameObject.Find("Puerta De Piedra(Clone)")){
			Destroy(GameObject.Find("Puerta De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Puerta De PiedraColisionDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// This path runs through the stone platform and ends at the stone door's own collisions
		// container.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Puerta De Piedra/Container Collisions Puerta De Piedra(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Puerta De Piedra/Container Collisions Puerta De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Puerta De PiedraCompletoDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Puerta De Piedra";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(2);
		// The last door request removes the stone door's full container.
		if(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Puerta De Piedra/Container Puerta De Piedra(Clone)")){
			Destroy(GameObject.Find("Constructor Plataforma/Plataforma De Piedra/Puerta De Piedra/Container Puerta De Piedra(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}	
	else if(nombreElementoConstruccion == "EscaleraDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Escalera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// Ladders are searched under the stone wall first, then the wood wall. Only one is removed
		// per call.
		if(GameObject.Find("Plataforma De Piedra/Pared De Piedra/Container Collisions Pared/Escalera(Clone)") != null || GameObject.Find("Plataforma De Madera/Pared De Madera/Container Collisions Pared/Escalera(Clone)") != null){
			// Both ladder paths start at the platform object rather than at "Constructor
			// Plataforma", and they pass through a container named without the "(Clone)" suffix.
			if(GameObject.Find("Plataforma De Piedra/Pared De Piedra/Container Collisions Pared/Escalera(Clone)")){
				Destroy(GameObject.Find("Plataforma De Piedra/Pared De Piedra/Container Collisions Pared/Escalera(Clone)"));
			}	
			else{
				Destroy(GameObject.Find("Plataforma De Madera/Pared De Madera/Container Collisions Pared/Escalera(Clone)"));
			}	
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}	
	else if(nombreElementoConstruccion == "Entrada TunelDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Entrada Tunel";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// The type and the clone share the request stem, "Entrada Tunel", with a 3-second wait.
		if(GameObject.Find("Entrada Tunel(Clone)")){
			Destroy(GameObject.Find("Entrada Tunel(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Torre VigilanciaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Torre Vigilancia";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		// Watchtowers use the 5-second wait, like the forges and every building from here to the
		// end of the chain.
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Torre Vigilancia(Clone)")){
			Destroy(GameObject.Find("Torre Vigilancia(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Diana DestruccionDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Diana Destruccion";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// The type "Diana Destruccion" and the clone "Diana De Destruccion(Clone)" differ by the
		// word "De", so the report and the search use different spellings.
		if(GameObject.Find("Diana De Destruccion(Clone)")){
			Destroy(GameObject.Find("Diana De Destruccion(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Diana CombateDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Diana Combate";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// As with the other target, the clone name adds "De" that the type "Diana Combate" does
		// not have.
		if(GameObject.Find("Diana De Combate(Clone)")){
			Destroy(GameObject.Find("Diana De Combate(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Diana TecnologicaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Diana Tecnologica";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// Of the three targets, this is the only one whose clone name is identical to its type.
		if(GameObject.Find("Diana Tecnologica(Clone)")){
			Destroy(GameObject.Find("Diana Tecnologica(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "AntorchasDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Antorchas";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(3);
		// The request and type are plural, "Antorchas", but the clone searched is "Antorcha
		// Luz(Clone)", and only one torch is removed per call.
		if(GameObject.Find("Antorcha Luz(Clone)")) {
			Destroy(GameObject.Find("Antorcha Luz(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Construir PlataformaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Plataforma Generica";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// The reported type is "Plataforma Generica", while the clone searched is "Constructor
		// Plataforma(Clone)". Destroying it also removes any walls, doors or other children built
		// under it.
		if(GameObject.Find("Constructor Plataforma(Clone)")) {
			Destroy(GameObject.Find("Constructor Plataforma(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Cuna MetalDestruir"){
		// From here on, each building comes as a Metal and Madera pair. Each uses the same stem
		// for the request, the type and the clone, and waits 5 seconds.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Cuna Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Cuna Metal(Clone)")){
			Destroy(GameObject.Find("Cuna Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Cuna MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Cuna Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// The wooden variant is a separate clone name, so a Madera request never removes the Metal
		// building and the reverse is also true.
		if(GameObject.Find("Cuna Madera(Clone)")){
			Destroy(GameObject.Find("Cuna Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Huerto MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Huerto Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Huerto Metal(Clone)")){
			Destroy(GameObject.Find("Huerto Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Huerto MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Huerto Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Huerto Madera(Clone)")){
			Destroy(GameObject.Find("Huerto Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Horno MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Horno Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// Ovens follow the pair pattern: "Horno Metal" here and "Horno Madera" in the next branch.
		if(GameObject.Find("Horno Metal(Clone)")){
			Destroy(GameObject.Find("Horno Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Horno MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Horno Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Horno Madera(Clone)")){
			Destroy(GameObject.Find("Horno Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Nevera MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Nevera Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Nevera Metal(Clone)")){
			Destroy(GameObject.Find("Nevera Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Nevera MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Nevera Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Nevera Madera(Clone)")){
			Destroy(GameObject.Find("Nevera Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Taller MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Taller Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// Workshops follow the same pair pattern, with the material word as the only difference
		// from the next branch.
		if(GameObject.Find("Taller Metal(Clone)")){
			Destroy(GameObject.Find("Taller Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Taller MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Taller Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Taller Madera(Clone)")){
			Destroy(GameObject.Find("Taller Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Granjero MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Granjero Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Granjero Metal(Clone)")){
			Destroy(GameObject.Find("Granjero Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Granjero MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Granjero Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Granjero Madera(Clone)")){
			Destroy(GameObject.Find("Granjero Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Molino MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Molino Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// Mills are matched by exact clone name, so "Molino Metal(Clone)" and "Molino
		// Madera(Clone)" never match each other's request.
		if(GameObject.Find("Molino Metal(Clone)")){
			Destroy(GameObject.Find("Molino Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Molino MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Molino Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Molino Madera(Clone)")){
			Destroy(GameObject.Find("Molino Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Curtidor MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Curtidor Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Curtidor Metal(Clone)")){
			Destroy(GameObject.Find("Curtidor Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Curtidor MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Curtidor Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Curtidor Madera(Clone)")){
			Destroy(GameObject.Find("Curtidor Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Hornillo MetalDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Hornillo Metal";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		// The last pair in the chain. Note that "Hornillo" and "Horno" are different requests and
		// clone names.
		if(GameObject.Find("Hornillo Metal(Clone)")){
			Destroy(GameObject.Find("Hornillo Metal(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Hornillo MaderaDestruir"){
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Hornillo Madera";
		Jugabilidad.animPersonaje.SetBool("destruyendoConstruccion",true);
		yield return new WaitForSeconds(5);
		if(GameObject.Find("Hornillo Madera(Clone)")){
			Destroy(GameObject.Find("Hornillo Madera(Clone)"));
		}
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}
	else if(nombreElementoConstruccion == "Portal Configuracion"){
		// Unlike every other branch, this request has no "Destruir" suffix, sets no animator flag
		// and does not wait. The portal is removed, or the error is sent, in the same frame the
		// coroutine starts.
		errorEliminarElementoConstruccion.errorEliminarConstruccion.tipoConstruccion = "Portal Configuracion";
		// This is written on one line, but it is the same test-then-destroy as the other branches.
		if(GameObject.Find("Portal Configuracion(Clone)")) Destroy(GameObject.Find("Portal Configuracion(Clone)"));
		else{
			errorEliminarElementoConstruccion.errorEliminarConstruccion.nombreServer = Jugabilidad.nombreServer;
			errorEliminarElementoConstruccion.errorEliminarConstruccion.socket.Emit("errorEliminarElementoConstruccion");
		}
	}	
}	

/// <summary>
/// Puts the named item in the character's hands and destroys the previously held one.
/// nombreArmaAnterior and armaAnterior must always describe what is currently held. "Vacio Bolsa"
/// means nothing is held and nothing needs destroying.
/// </summary>
public static void renderizarArma(string nombre){
	// Holds true, so the checks below ask whether the previous item uses ammunition. When it does,
	// both the item and its arrow or dart are destroyed.
	bool flechaArcoExiste = true;
	// A name with no case, such as "Flecha" or "Dardo", changes nothing: no object is destroyed
	// and the stored fields keep their values.
	switch(nombre){
		//========== EQUIPAR ARMA ==========//
		case "Arma Principal":
			// The old item is destroyed before the new one is created. Destroy is deferred to the
			// end of the frame, so both exist briefly in this frame.
			if(nombreArmaAnterior != "Vacio Bolsa"){
				// flechaArco is destroyed only on this branch. When the previous item has no
				// ammunition, the flechaArco reference is left untouched.
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);	
			}	
			// dameArma must return a prefab for every name handled here. The copy is placed at the
			// right-hand anchor and then parented to the hand so it follows the animation.
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			// These two fields are updated together. The next call relies on them to know what to
			// destroy.
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		// The destroy tool is equipped exactly like the main weapon, at the right-hand anchor and
		// parented to the right hand.
		case "Herramienta de Destruccion":
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
			
		// Every melee and tool case from here to "Cuchillo de Metal" repeats the same
		// destroy-then-instantiate steps and differs only in the name given to dameArma. A change
		// to the swap logic has to be repeated in each case.
		case "Palo de Madera":
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);			
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Palo con Piedras":
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
				
		case "Palo con Clavos":
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);			
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		
		case "Espada Corta" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Palo de Caza":
			// While the hunting-stick camera is active the request is ignored, and the current
			// item and the stored state stay unchanged.
			if(General.estaEnCamaraPaloCaza == false){
				// The cleanup and equip are nested in the camera check, so while that camera is
				// active even the previous item is kept.
				if(nombreArmaAnterior != "Vacio Bolsa"){
					if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
						Jugabilidad.arcoEquipado.SetActive(false);
						Destroy(armaAnterior);
						Destroy(flechaArco);
					}
					else Destroy(armaAnterior);
				}	
				arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
				arma.transform.parent = Jugabilidad.manoDerecha.transform;
				armaAnterior = arma;
				nombreArmaAnterior = nombre;
			}	
		break;
		
		//========== EQUIPAR HERRAMIENTAS ==========//
		case "Martillo de Piedra" :
			// Tools use the same right-hand anchor and parent as weapons, so switching between a
			// tool and a weapon moves nothing else.
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);	
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
						
		case "Martillo de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Pico de Piedra" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);				
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Pico de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);				
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Hacha de Piedra" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);	
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;

		break;
		
		case "Hacha de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);				
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;

		case "Lanza de Piedra" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;

		break;
		
		case "Lanza de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;	

		case "Antorcha Corta" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);	
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Antorcha Larga" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);				
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			// The torch's light child is cached for other code. A prefab without a child named
			// "Luz Hoguera" makes this line throw, after the old item has already been destroyed.
			hijoAntorcha = arma.transform.Find("Luz Hoguera").gameObject;
			// hijoAntorcha is assigned only here and is not cleared when another item later
			// replaces the torch.
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Cubo de Madera" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;

		case "Cubo de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Pala de Madera" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);	
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;

		case "Pala de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);						
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Cuchillo de Piedra" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		case "Cuchillo de Metal" :
			if(nombreArmaAnterior != "Vacio Bolsa"){
				if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
					Jugabilidad.arcoEquipado.SetActive(false);
					Destroy(armaAnterior);
					Destroy(flechaArco);
				}
				else Destroy(armaAnterior);					
			}	
			arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
			arma.transform.parent = Jugabilidad.manoDerecha.transform;
			armaAnterior = arma;
			nombreArmaAnterior = nombre;
		break;
		
		//========== EQUIPAR A DISTANCIA ========== //
		case "Arco":
			// Equipping the bow is skipped while aiming with it, so the bow and arrow in use are
			// not replaced.
			if(General.estaEnCamaraArco == false){
				if(nombreArmaAnterior != "Vacio Bolsa"){
					if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
						// arcoEquipado is not cleared here because it is set to true again a few
						// lines below.
						Destroy(armaAnterior);
						Destroy(flechaArco);
					}
					else Destroy(armaAnterior);					
				}	
				// The bow is spawned at the left-hand anchor, while melee items use the right-hand
				// anchor.
				arma = Instantiate(dameArma(nombre), transformArmasManoIzquierda.position,transformArmasManoIzquierda.rotation);
				// The arrow is a separate object stored in flechaArco. It is what later calls
				// destroy along with any ammunition weapon.
				flechaArco = Instantiate(dameArma("Flecha"),transformPuntoFlechaArco.position,transformPuntoFlechaArco.rotation);
				// GameObject.Find returns only active objects, so the string joints must be looked
				// up before the new bow is deactivated. If the old bow's joints still exist this
				// frame, the first match found may be the old one.
				cuerda = GameObject.Find("Junta_Cuerda");
				juntaCuerda = GameObject.Find("Junta Arco");
				// Both new objects start hidden. Other code is expected to show them.
				arma.SetActive(false);
				flechaArco.SetActive(false);
				// arcoEquipado is switched on for the bow and the crossbow after the old item's
				// branch may have switched it off. Its final state is therefore on whatever was
				// held before.
				Jugabilidad.arcoEquipado.SetActive(true);
				// The bow goes in the left hand and its arrow in the right.
				arma.transform.parent = Jugabilidad.manoIzquierda.transform;
				flechaArco.transform.parent = Jugabilidad.manoDerecha.transform;
				armaAnterior = arma;
				nombreArmaAnterior = nombre;
			}	
		break;
		case "Ballesta":
			// The crossbow mirrors the bow case. Here the ammunition branch hides arcoEquipado
			// first, and it is shown again a few lines below.
			if(General.estaEnCamaraBallesta == false){
				if(nombreArmaAnterior != "Vacio Bolsa"){
					if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
						Jugabilidad.arcoEquipado.SetActive(false);
						Destroy(armaAnterior);
						Destroy(flechaArco);
					}
					else Destroy(armaAnterior);
				}	
				arma = Instantiate(dameArma(nombre), transformArmasManoIzquierda.position,transformArmasManoIzquierda.rotation);
				// The crossbow bolt uses its own spawn point, and the crossbow uses different
				// joint names from the bow.
				flechaArco = Instantiate(dameArma("Flecha Ballesta"),transformPuntoFlechaBallesta.position,transformPuntoFlechaBallesta.rotation);
				// As with the bow, these Finds run while the new crossbow is still active, so its
				// string joints can be found.
				cuerda = GameObject.Find("Cuerda_Ballesta");
				juntaCuerda = GameObject.Find("Junta Ballesta");
				arma.SetActive(false);
				flechaArco.SetActive(false);
				Jugabilidad.arcoEquipado.SetActive(true);
				// The crossbow goes in the left hand and its bolt in the right, the same split as
				// the bow.
				arma.transform.parent = Jugabilidad.manoIzquierda.transform;
				flechaArco.transform.parent = Jugabilidad.manoDerecha.transform;
				armaAnterior = arma;
				nombreArmaAnterior = nombre;
			}	
		break;
		
		case "Cerbatana":
			// The whole case is skipped while the blowpipe camera is active, so the current item
			// and the stored fields stay as they are.
			if(General.estaEnCamaraCerbatana == false){
				if(nombreArmaAnterior != "Vacio Bolsa"){
					if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
						Jugabilidad.arcoEquipado.SetActive(false);
						Destroy(armaAnterior);
						Destroy(flechaArco);
					}
					else Destroy(armaAnterior);				
				}	
				// The blowpipe is held in the right hand and its dart in the left, the reverse of
				// the bow. arcoEquipado is left off.
				arma = Instantiate(dameArma(nombre), transformArmasManoDerecha.position,transformArmasManoDerecha.rotation);
				// The dart is spawned at the left-hand anchor rather than at a dedicated spawn
				// point like the arrow and the bolt.
				flechaArco = Instantiate(dameArma("Dardo"),transformArmasManoIzquierda.position,transformArmasManoIzquierda.rotation);
				// Only the dart is hidden, and the blowpipe itself stays visible, unlike the bow
				// and crossbow. No string joints are looked up for it.
				flechaArco.SetActive(false);
				arma.transform.parent = Jugabilidad.manoDerecha.transform;
				flechaArco.transform.parent = Jugabilidad.manoIzquierda.transform;
				armaAnterior = arma;
				nombreArmaAnterior = nombre;
			}	
		break;

		// Only the held item is removed. armaAnterior keeps its reference to the destroyed object,
		// and because the name becomes "Vacio Bolsa", the next equip skips destroying it.
		case "Vacio Bolsa": 
			// Emptying the hands uses the same ammunition test, so a held bow also loses its arrow
			// and hides arcoEquipado.
			if(General.DimeSiTieneFlecha(nombreArmaAnterior) == flechaArcoExiste){
				Jugabilidad.arcoEquipado.SetActive(false);
				Destroy(armaAnterior);
				Destroy(flechaArco);
			}
			else Destroy(armaAnterior);				
			nombreArmaAnterior = nombre;
		break;
		
	}
}
	
/// <summary>
/// Returns how much durability one use takes from the named item: 1 for every listed item, 0 for
/// any other name.
/// </summary>
public static int DameValorAQuitarArma(string nombreArma){
	// new int() is 0. That is the value returned for any name the switch does not list, such as
	// "Arma Principal" or null.
	int cantidadResistenciaArtesanoArma = new int();
	// Every listed case sets the same cost of 1, so an item with a different cost only needs its
	// own case here. For example, "Arco" returns 1 and "Flecha" returns 0.
	switch(nombreArma){
		case "Hacha de Piedra" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Hacha de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Martillo de Piedra" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Martillo de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Herramienta de Destruccion" : 
			cantidadResistenciaArtesanoArma = 1;
		break;		
		case "Palo de Madera" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Palo con Piedras" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Palo con Clavos" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Espada Corta" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Pico de Piedra" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Pico de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Lanza de Piedra" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Lanza de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Antorcha Corta" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Antorcha Larga" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Cubo de Madera" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Cubo de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Pala de Madera" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Pala de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Cuchillo de Piedra" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Cuchillo de Metal" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Arco" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Ballesta" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Palo de Caza" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
		case "Cerbatana" : 
			cantidadResistenciaArtesanoArma = 1;
		break;
	}
	return cantidadResistenciaArtesanoArma;
}
	
//========== DAME PUNTO DE SANGRE PARA CRIATURAS NEUTRAL Y ENEMIGAS DEPENDIENDO DEL ARMA AL QUE LE ESTEN PEGANDO
public static Vector3 DamePuntoSangreArma(string nombreArma){
	// This starts null, so only a matching case gives it a value.
	Transform posicionPuntoSangreDependiendoArma = null;
	switch(nombreArma){
		case "Arma Principal" : 
			// The non-generic GetComponent returns a Component, so the result is cast to
			// Transform.
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Arma Principal").GetComponent(typeof(Transform));
		break;
		
		case "Hacha de Piedra" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Hacha de Piedra").GetComponent(typeof(Transform));
		break;
	
		
		case "Hacha de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Hacha de Metal").GetComponent(typeof(Transform));
		break;
	
		case "Martillo de Piedra" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Martillo de Piedra").GetComponent(typeof(Transform));
		break;
		
		case "Martillo de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Martillo de Metal").GetComponent(typeof(Transform));
		break;
		
		case "Herramienta de Destruccion" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Herramienta de Destruccion").GetComponent(typeof(Transform));
		break;
		
		case "Palo de Madera" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Palo de Madera").GetComponent(typeof(Transform));
		break;
		
		case "Palo con Piedras" :
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Palo con Piedras").GetComponent(typeof(Transform));
		break;
		case "Palo con Clavos" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Palo con Clavos").GetComponent(typeof(Transform));
		break;
		
		case "Espada Corta" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Espada Corta").GetComponent(typeof(Transform));
		break;
		
		case "Pico de Piedra" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Pico de Piedra").GetComponent(typeof(Transform));		
		break;

		case "Pico de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Pico de Metal").GetComponent(typeof(Transform));		
		break;
		
		case "Lanza de Piedra" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Lanza de Piedra").GetComponent(typeof(Transform));		
		break;
		
		case "Lanza de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Lanza de Metal").GetComponent(typeof(Transform));		
		break;
		
		case "Antorcha Corta" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Antorcha Corta").GetComponent(typeof(Transform));		
		break;
		
		case "Antorcha Larga" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Antorcha Larga").GetComponent(typeof(Transform));		
		break;
		
		case "Cubo de Madera" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Cubo de Madera").GetComponent(typeof(Transform));		
		break;
		
		case "Cubo de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Cubo de Metal").GetComponent(typeof(Transform));		
		break;
		
		case "Pala de Madera" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Pala de Madera").GetComponent(typeof(Transform));		
		break;
		
		case "Pala de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Pala de Metal").GetComponent(typeof(Transform));		
		break;
		
		case "Cuchillo de Piedra" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Cuchillo de Piedra").GetComponent(typeof(Transform));		
		break;
		
		case "Cuchillo de Metal" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Cuchillo de Metal").GetComponent(typeof(Transform));		
		break;	
		
		case "Palo de Caza" : 
			posicionPuntoSangreDependiendoArma = (Transform)GameObject.Find("Punto Palo de Caza").GetComponent(typeof(Transform));		
		break;	
	}
	
	// This is the world position, so it follows the held weapon through its animation. Vector3 is
	// a struct, so the caller gets a copy of the value from this moment.
	return posicionPuntoSangreDependiendoArma.position;
}
	
//============ DIVIDIR VIDA ACTUAL DEL PLAYER ENTRE SU VIDA MAXIMA ===========//
//============ ESTE VALOR SE METE EN LA PROPIEDAD FILLAMOUNT DE LA BARRA DE VIDA PARA RESTARLE VIDA AL PERSONAJE ORIGINAL ======//
public virtual float DameVidaActualPersonaje(float valorMaximoVidaPersonaje, float valorMaximoBarraVidaPersonaje, float valorActualVidaPersonaje){
	float cienPorCientoVidaActualPersonaje = valorActualVidaPersonaje * 100/valorMaximoVidaPersonaje;
	// Dividing by 100 undoes the scaling, so the result equals current divided by maximum.
	float vidaARestarPersonaje = cienPorCientoVidaActualPersonaje / 100;
	return vidaARestarPersonaje;
}
	
/// <summary>
/// Integer math truncates the percentage before scaling. For example, 37 of 120 gives 3700/120 =
/// 30, not 30.8, and with a bar maximum of 1 the result is 0.3. The result moves in whole-percent
/// steps, and a maximum of 0 throws DivideByZeroException.
/// </summary>
public static float DameVidaActualArmaSeleccionada(int valorMaximoVidaArma,float valorMaximoBarraVidaArma,int valorActualVidaArma){
	// valorActualVidaArma * 100 must stay within int range, so durability values up to about 21
	// million are fine.
	int cienPorCientoVidaActualArma= valorActualVidaArma * 100/valorMaximoVidaArma;
	// An int times a float is a float, so only the percentage above is truncated, not this step.
	// With a bar maximum of 200, 30 percent gives 30 * 200 / 100 = 60.
	return cienPorCientoVidaActualArma * valorMaximoBarraVidaArma/100;
}
	
}
