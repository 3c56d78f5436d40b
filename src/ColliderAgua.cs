/*
 * Handles gathering water. While the player is inside a water element's trigger and swings a
 * wooden or metal bucket, it spawns a particle, plays a sound, and either adds water to the
 * inventory or shows a "no space" message. Jugabilidad.contGolpe is set to 1 after a gather, and a
 * gather runs only while it is 0. Entering the "Collider Elemento" trigger marks the player as in
 * water and selects the strike type; exiting clears those flags.
 */
using UnityEngine;

[System.Serializable]
public class ColliderAgua : MonoBehaviour {
	public Quaternion rotacionParticula;
	public bool estaDentroAgua;
	public int numeroElementosObtenidos;
	public string nombreElemento;
	
	private string nombreArma;
	
	void OnTriggerStay (Collider colisionador) {
		nombreArma = colisionador.name.Replace("(Clone)", string.Empty);
				
		// Gathering needs the animator's "Golpeando" parameter to be exactly 1 and the player
		// already flagged as inside water.
		if (Jugabilidad.animPersonaje.GetFloat("Golpeando") == 1 && estaDentroAgua == true) {		
			if (colisionador.name.Replace("(Clone)", string.Empty) == "Cubo de Madera" || colisionador.name.Replace("(Clone)", string.Empty) == "Cubo de Metal") {			
				if (Jugabilidad.contGolpe == 0) {
					// The particle faces the character's heading, turned 90 degrees about the
					// vertical axis.
					rotacionParticula.eulerAngles = Jugabilidad.personaje.transform.eulerAngles + Vector3.up * 90;
					Instantiate (General.DameParticulaSegunNombre(nombreElemento), sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)", string.Empty)), rotacionParticula);
					Jugabilidad.sonidoGolpeElemento.audio.clip = General.DameSonidoElementoSegunNombreSonidoElemento(nombreElemento);
					Jugabilidad.sonidoGolpeElemento.audio.Play();
				
					// With room in the bag, the item goes in as a new pickup. With a full bag, it
					// is merged into existing stacks of the same element by
					// RecogerElementosConEquipoLLeno.
					if (sincronizarEquipo.BolsaLlena() == false) {
						if (General.DimeSiSePuedeCogerONo(nombreElemento, numeroElementosObtenidos) == true) {
							Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
							Jugabilidad.textoElementoRecogido.text = string.Empty + numeroElementosObtenidos;
							Jugabilidad.fondoElementoRecogido.SetActive(true);
							Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
							
							// Any selected item whose sprite is not "Arma Principal" loses
							// durability by the amount DameValorAQuitarArma returns for it.
							if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal") {
								int quita = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
								sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - quita;
							}
							General.CogerElementoCrafteado(nombreElemento);
						}
						else {
							Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
							StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
						}
					}
					else if (sincronizarEquipo.BolsaLlena() == true) {
						if (General.DimeSiEstaCompletamenteLlenoEquipo(nombreElemento) == false) RecogerElementosConEquipoLLeno();
						else {
							Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Tiene Espacio", SeleccionDeIdiomas.indiceIdioma);
							StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
						}
					}
					
					Jugabilidad.contGolpe = 1;
				}
				// Returning here keeps a bucket collider from reaching the entry check below.
				return;
			}
		}
		
		// General.estaDentroAlgunElemento is shared, so only the first element trigger entered
		// claims it and sets strike type 3.
		if (General.estaDentroAlgunElemento == false && colisionador.gameObject.name == "Collider Elemento") {
			Jugabilidad.animPersonaje.SetFloat("TipoGolpeo", 3);
			General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunElementoAgua = true;
			estaDentroAgua = true;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.gameObject.name == "Collider Elemento") {
			General.cambiarPodefectoValorGolpe = true;
			General.estaDentroAlgunElemento = false;
			General.estaDentroAlgunElementoAgua = false;
			estaDentroAgua = false;
		}
	}
	
	/// <summary>
	/// Tops up inventory slots holding this element to the cap of 99 and carries the overflow to
	/// later matching slots. For example, 5 units into a slot at 97 give a sum of 102 and a
	/// remainder of 3; the slot is set to 99 and 3 carry on. One unit into a slot at 98 gives 99,
	/// which is not above the cap, so the slot takes it and the loop stops.
	/// </summary>
	public virtual void RecogerElementosConEquipoLLeno () {
		int conti = 0;
		int cogidoElementoAux = numeroElementosObtenidos;
		int sumaSia = 0;
		int numeroElementoCogidoEquipo = 0;
		int restoNoCabeEq = 0;
		bool seSale = false;
		while (conti < sincronizarEquipo.objetosEquipo.Length & seSale == false) { 
			if (sincronizarEquipo.objetosEquipo[conti].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables[conti] < 99) {
				if (numeroElementosObtenidos > 0) {
					sumaSia = sincronizarEquipo.contadoresObjetosColectables[conti] + numeroElementosObtenidos;
					restoNoCabeEq = sumaSia - 99;
				
					if (sumaSia > 99) { 
						// The count shown is the original amount minus what did not fit; with 5
						// picked and 3 left over, 2 are reported.
						numeroElementoCogidoEquipo = cogidoElementoAux - restoNoCabeEq;
						sincronizarEquipo.contadoresObjetosColectables[conti] = 99;
						sincronizarEquipo.numeroObjetosColectables[conti].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[conti];
						numeroElementosObtenidos = restoNoCabeEq;
					}
					else {
						numeroElementoCogidoEquipo = cogidoElementoAux;
						numeroElementosObtenidos = 0;
						sincronizarEquipo.contadoresObjetosColectables[conti] = sumaSia;
						sincronizarEquipo.numeroObjetosColectables[conti].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[conti];
						seSale = true;
					}
				}
				else {
					seSale = true;
				}
			}
			conti++;
		}
			
		// Both branches show the same pickup popup, with the count from the last slot filled.
		if (numeroElementosObtenidos > 0) {
			Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
			Jugabilidad.textoElementoRecogido.text = string.Empty + numeroElementoCogidoEquipo;
			Jugabilidad.fondoElementoRecogido.SetActive(true);
			Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
		}
		else {
			Jugabilidad.elementoRecogido.sprite = General.DameTexturaObjetoSegunNombre(nombreElemento);
			Jugabilidad.textoElementoRecogido.text = string.Empty + numeroElementoCogidoEquipo;
			Jugabilidad.fondoElementoRecogido.SetActive(true);
			Jugabilidad.fondoElementoRecogido.GetComponent<Animation>().Play("Meter Elemento Recogido en Equipo");
		}
		// Restores the per-gather amount so the next swing collects the same quantity again.
		numeroElementosObtenidos = cogidoElementoAux;
	}
	
	void Start () {
		// Each gather yields one unit of "Agua".
		numeroElementosObtenidos = 1;
		nombreElemento = "Agua";
	}
	
	void Update () {
		
	}
}
