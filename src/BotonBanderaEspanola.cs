/*
 * While SeleccionDeIdiomas.haSeleccionadoIdioma is false, releasing over this button plays its
 * release animation, sets haPulsadoEnBotonEspanol, plays the "Sonido Entrar" sound and starts
 * "Bandera Seleccionada" on its background.
 */
using System;
using UnityEngine;

[Serializable]
public class BotonBanderaEspanola : MonoBehaviour {
 public GameObject fondoBanderaEspanola;
 public virtual void Start () {
 }
 public virtual void Update () {
 }
 public virtual void SoltarSobreBoton () {
  if(!SeleccionDeIdiomas.haSeleccionadoIdioma){
   animation.Play("Soltar Boton Bandera Española");
   SeleccionDeIdiomas.haPulsadoEnBotonEspanol = true;
   GameObject.Find("Sonido Entrar").audio.Play();
   fondoBanderaEspanola.gameObject.GetComponent<Animator>().Play("Bandera Seleccionada");
  }
 }
}
