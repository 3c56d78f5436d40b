/*
 * While SeleccionDeIdiomas.haSeleccionadoIdioma is false, releasing over this button plays its
 * animation and the "Sonido Entrar" sound, sets haPulsadoEnBotonFrances and starts "Bandera
 * Seleccionada" on fondoBanderaFrancesa.
 */
using System;
using UnityEngine;

[Serializable]
public class BotonBanderaFrancia : MonoBehaviour {
 public GameObject fondoBanderaFrancesa;
 public virtual void Start () {
 }
 public virtual void Update () {
 }
 public virtual void SalirFueraBoton () {
  if(!SeleccionDeIdiomas.haSeleccionadoIdioma){
  }
 }
 public virtual void SoltarSobreBoton () {
  if(!SeleccionDeIdiomas.haSeleccionadoIdioma){
   animation.Play("Soltar Boton Bandera Francesa");
   // GameObject.Find searches the scene by name on every call and returns null when no such object
   // is active.
   GameObject.Find("Sonido Entrar").audio.Play();
   SeleccionDeIdiomas.haPulsadoEnBotonFrances = true;
   fondoBanderaFrancesa.gameObject.GetComponent<Animator>().Play("Bandera Seleccionada");
  }
 }
}
