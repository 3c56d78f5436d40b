/*
 * While SeleccionDeIdiomas.haSeleccionadoIdioma is false, releasing over this button plays its
 * animation and the "Sonido Entrar" sound, sets haPulsadoEnBotonIngles and starts "Bandera
 * Seleccionada" on its background.
 */
using System;
using UnityEngine;

[Serializable]
public class BotonBanderaInglesa : MonoBehaviour {
 public GameObject fondoBanderaInglesa;
 public virtual void Start () {
 }
 public virtual void Update () {
 }
 public virtual void SoltarSobreBoton () {
  if(!SeleccionDeIdiomas.haSeleccionadoIdioma){
   animation.Play("Soltar Boton Bandera Inglesa");
   GameObject.Find("Sonido Entrar").audio.Play();
   SeleccionDeIdiomas.haPulsadoEnBotonIngles = true;
   fondoBanderaInglesa.gameObject.GetComponent<Animator>().Play("Bandera Seleccionada");
  }
 }
}
