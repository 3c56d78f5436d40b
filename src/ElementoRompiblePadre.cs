/*
 * A breakable object that keeps its own life value, shows it on a shared health bar while the
 * player is within range, loses life when struck by a weapon during an attack, and saves its state
 * to PlayerPrefs. Start tags the object name with its instance ID and registers it in General's
 * identifier array. Update then tracks the distance to the player each frame, toggles the bar and
 * saves on leaving range, and destroys the object once its life reaches zero.
 */
using UnityEngine;
[System.Serializable]
public class ElementoRompiblePadre : MonoBehaviour{
 public int identificador;
public int tamanoIdentificador;
public float distanciaElementoRompibleJugador;
public Transform tranformElementoRompible;
public float distanciaEntrarEnElementoRompible;
public bool estaDentroElementoRompible;
public float vidaActualElemento;	
public string nombreElementoRompible;	
public int tamanoIdentificadorNombre;
public GameObject elementoRompible;
public GameObject prefabElementoInstanciar;
public string nombreSinNada;
public virtual void OnTriggerEnter ( Collider colisionador  ){
var s = true;
// A hit counts only when the animator float "Golpeando" is exactly 1, the collider is tagged
// "Arma" and the player is inside the range.
if(Jugabilidad.animPersonaje.GetFloat("Golpeando") == 1 && colisionador.tag == "Arma" && estaDentroElementoRompible == s ){
// "(Clone)" is stripped so instantiated weapons resolve to the same name as their prefab.
Instantiate(General.DameParticulaSegunNombre(nombreSinNada),sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)",string.Empty)),Quaternion.identity);
 var a = General.DimeCuantoQuitaSegunArma(colisionador.name.Replace("(Clone)",string.Empty));
vidaActualElemento -= a;
Jugabilidad.vidaElemento.value = vidaActualElemento;
}}
public virtual void Start (){
var s = true;
tranformElementoRompible = gameObject.transform;
elementoRompible = gameObject;
if(General.entraPrimeraVezElementoRompible == s ){
identificador = this.GetInstanceID();
var a = string.Empty + identificador;
tamanoIdentificador = a.Length;
// The ID is appended, and tamanoIdentificador characters are cut back off to recover the base
// name: "Roca" with ID -1234 becomes "Roca-1234", and its 5-character suffix is removed to give
// "Roca".
name = name + identificador;
nombreElementoRompible = name;
nombreElementoRompible = nombreElementoRompible.Substring(0,nombreElementoRompible.Length - tamanoIdentificador);
GuardarDatosElementos(name);
General.GuardarIdentificadores();
}}
public virtual void GuardarDatosElementos ( string indentificador  ){
// Writes at the shared counter and then advances it, so each registered element takes the next
// slot.
General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
PlayerPrefs.SetInt("tamano" + indentificador,tamanoIdentificador);
PlayerPrefs.SetFloat("vidaActualElemento" + indentificador,vidaActualElemento);
PlayerPrefs.SetInt("HaGuardoPartida",1);
General.contadorIndentificadores++;
}
public virtual void GuardarDatosElementosConBoton ( string indentificador  ){
// The argument is ignored; the current object name, ID included, is always the key.
indentificador = name;
PlayerPrefs.SetInt("tamano" + indentificador,tamanoIdentificador);
PlayerPrefs.SetFloat("vidaActualElemento" + indentificador,vidaActualElemento);
}
public virtual void Update (){
var a = true;
distanciaElementoRompibleJugador = Vector3.Distance(tranformElementoRompible.position,Jugabilidad.personaje.transform.position);
if(distanciaElementoRompibleJugador <= distanciaEntrarEnElementoRompible  && !estaDentroElementoRompible ){
nombreElementoRompible = name;
nombreElementoRompible = nombreElementoRompible.Substring(0,nombreElementoRompible.Length - tamanoIdentificador);
// The string returned by DameNumeroDeDigitosCadena is removed, and the result is used for the
// particle, max-life and text lookups.
nombreSinNada = nombreElementoRompible.Replace(General.DameNumeroDeDigitosCadena(nombreElementoRompible),string.Empty);
print("nombreSinNada=" + nombreSinNada);
Jugabilidad.vidaElemento.maxValue = General.DimeVidaMaximaElementoRompible(nombreSinNada);
Jugabilidad.vidaElemento.value = vidaActualElemento;
Jugabilidad.nombreVidaElemento.text = LibreriaTextos.DameTextoElementoRompible(nombreSinNada,SeleccionDeIdiomas.indiceIdioma);
Jugabilidad.fondoVidaElemento.gameObject.SetActive(true);
estaDentroElementoRompible = true;
print("Esta dentro de la distancia");
}
else if(distanciaElementoRompibleJugador > distanciaEntrarEnElementoRompible  && estaDentroElementoRompible == a ){
print("Esta fuera de la distancia");
GuardarDatosElementosConBoton(string.Empty);
Jugabilidad.fondoVidaElemento.gameObject.SetActive(false);
estaDentroElementoRompible = false;
}
// Checked every frame regardless of range; the destroy is delayed by 0.1 s.
if(vidaActualElemento <= 0 ){
Jugabilidad.fondoVidaElemento.gameObject.SetActive(false);
PlayerPrefs.SetInt("SeHaDestruido" + name,1);
Destroy(gameObject,0.1f);
}
print("Jugabilidad.encajarGolpeDelPersonaje=" + Jugabilidad.encajarGolpeDelPersonaje);
}}
