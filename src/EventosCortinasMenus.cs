/*
 * Shows or hides the pause panel and pause button according to the pause flag and the construction
 * or destruction camera flags, and hides the curtain image on start.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class EventosCortinasMenus : MonoBehaviour{
[System.NonSerialized]
public static Image cortinaMenus;
[System.NonSerialized]
public static Animator animCortinaMenus;
[System.NonSerialized]
public static bool puedeActivarBotonAccion;
[System.NonSerialized]
public static int juegoIniciado;
public virtual void ActivarMenus (){
var s = true;
if(menuPausa.enPausa == s ){
// A timeScale of 0 freezes time-scaled movement and animation while paused.
Time.timeScale = 0;
menuPausa.pz.SetActive(true);
menuPausa.botonPausa.image.enabled = false;
}}
public virtual void DesactivarMenus (){
// Both branches need the game unpaused; the team arrow is shown again only outside every
// construction and destruction camera.
if(!menuPausa.enPausa && !General.estaEnCamaraConstruccionO && !General.estaEnCamaraConstruccionC && !General.estaEnCamaraDestruccion  ){
menuPausa.pz.SetActive(false);
Jugabilidad.flechaEquipo.SetActive(true);
menuPausa.botonPausa.image.enabled = true;
}
else if(!menuPausa.enPausa && (General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC || General.estaEnCamaraDestruccion)  ){
menuPausa.pz.SetActive(false);
menuPausa.botonPausa.image.enabled = true;
}}
public virtual void Start (){
// GetInt returns 0 when the key was never saved.
juegoIniciado = PlayerPrefs.GetInt("juego_iniciado");
cortinaMenus = ((Image)(GameObject.Find("Cortina Menus").GetComponent(typeof(Image))));
// The curtain image starts hidden.
cortinaMenus.enabled = false;
}
public virtual void Update (){
}}
