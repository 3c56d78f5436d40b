/*
 * Plays the open and close sounds of the weapons and items equipment menus and shows or hides
 * their arrow buttons. The two sound GameObjects are static and are looked up by name in Start
 * only in four named scenes. In any other scene they keep whatever value they held before.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class EventosInterfazPersonaje : MonoBehaviour{
public Button flechaEquipoObjetos;
public Button flechaEquipoArmas;
public AudioClip sonidoDesplegarMenuEquipoArmas;
public AudioClip sonidoRecogerMenuEquipoArmas;
[System.NonSerialized]
public static GameObject sonidoMenuEquipoArmas;
public AudioClip sonidoDesplegarMenuEquipoObjetos;
public AudioClip sonidoRecogerMenuEquipoObjetos;
[System.NonSerialized]
public static GameObject sonidoMenuEquipoObjetos;
public virtual void EventoPausarTiempoMenuPausa (){
}
public virtual void SonidoDesplegarEquipoArmas (){
// Replaces the clip on the object's AudioSource before playing, so the open and close sounds share
// one source per menu.
sonidoMenuEquipoArmas.audio.clip = sonidoDesplegarMenuEquipoArmas;
sonidoMenuEquipoArmas.audio.Play();
}
public virtual void SonidoRecogerEquipoArmas (){
sonidoMenuEquipoArmas.audio.clip = sonidoRecogerMenuEquipoArmas;
sonidoMenuEquipoArmas.audio.Play();
}
public virtual void SonidoDesplegarEquipoObjeto (){
sonidoMenuEquipoObjetos.audio.clip = sonidoDesplegarMenuEquipoObjetos;
sonidoMenuEquipoObjetos.audio.Play();
}
public virtual void SonidoRecogerEquipoObjeto (){
sonidoMenuEquipoObjetos.audio.clip = sonidoRecogerMenuEquipoObjetos;
sonidoMenuEquipoObjetos.audio.Play();
}
public virtual void DesactivarFlechaEquipoArmas (){
flechaEquipoArmas.gameObject.SetActive(false);
}
public virtual void ActivarFlechaEquipoArmas (){
flechaEquipoArmas.gameObject.SetActive(true);
}
public virtual void DesactivarFlechaEquipoObjetos (){
flechaEquipoObjetos.gameObject.SetActive(false);
}
public virtual void ActivarFlechaEquipoObjetos (){
flechaEquipoObjetos.gameObject.SetActive(true);
}
public virtual void Start (){
// Scene names are compared as exact strings.
if(Application.loadedLevelName == "Tuneles"  || Application.loadedLevelName == "Tutorial Final"  || Application.loadedLevelName == "Escenario de Combate Tutorial"  || Application.loadedLevelName == "Escenario de Combate Coliseo Pequeño" ){
sonidoMenuEquipoArmas = GameObject.Find("Sonido Menu Equipo Armas");
sonidoMenuEquipoObjetos = GameObject.Find("Sonido Menu Equipo Objetos");
}}
public virtual void Update (){
}}
