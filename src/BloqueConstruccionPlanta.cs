/*
 * A placed block with child slots treats each slot whose material is still "No Name" as empty. It
 * fades those slots in while the construction or destruction camera is active and hides them
 * otherwise. Like the base block, it names itself from its instance ID and saves to PlayerPrefs
 * when menuPausa.guardarPartida is set. It also saves per-slot mesh and material names and may
 * link to either a base or another plant block. DimeSiTieneHijosConstruidos reports whether any
 * slot is built, and DestruirHijosPlanta removes the collider and the slot objects.
 */
using System;
using UnityEngine;

[Serializable]
public class BloqueConstruccionPlanta : MonoBehaviour {
 public bool tieneBloquePlanta;
 public int identificador;
 public int tamanoIdentificador;
 public GameObject[] arrayElementosBloqueConstruccionPlanta;
 public string[] arrayNombreMaterialBloqueConstruccionPlanta;
 public MeshFilter[] arrayMeshFilterBloqueConstruccionPlanta;
 public string[] arrayNombreMeshBloqueConstruccionPlanta;
 public bool primeraVezGuardar = true;
 public GameObject bloqueConstruccionBase;
 public GameObject bloqueConstruccionPlanta;
 public string nombreBasePlanta;
 public int haDestruidoElemento;
 public bool puedeVerDondeConstruir;
 public bool noPuedeVerDondeConstruir;
 public virtual void GuardarDatosElementos(string indentificador) {
  General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
  PlayerPrefs.SetInt ("tamano"+indentificador, tamanoIdentificador);
  PlayerPrefs.SetInt ("HaGuardadoBloqueConstruccionPlanta"+indentificador, 1);
  PlayerPrefs.SetFloat ("positionx"+indentificador, transform.position.x);
  PlayerPrefs.SetFloat ("positiony"+indentificador, transform.position.y);
  PlayerPrefs.SetFloat ("positionz"+indentificador, transform.position.z);
  PlayerPrefs.SetFloat ("rotationx"+indentificador, transform.eulerAngles.x);
  PlayerPrefs.SetFloat ("rotationy"+indentificador, transform.eulerAngles.y);
  PlayerPrefs.SetFloat ("rotationz"+indentificador, transform.eulerAngles.z);
  PlayerPrefs.SetString ("tieneBloquePlanta"+indentificador, ""+tieneBloquePlanta);
  PlayerPrefs.SetInt ("haDestruidoElemento"+name,haDestruidoElemento);
  // The base link takes priority; the plant link is written only when no base is linked, and
  // "Vacio" only when neither is.
  if(bloqueConstruccionBase != null){
   PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionBase.name);
   PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
  }
  else if(bloqueConstruccionPlanta != null){
   PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionPlanta.name);
   PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
  }
  else
   PlayerPrefs.SetString ("nombreElementoDebajo"+name, "Vacio");
  // Keys append the slot index to the identifier, so "Bloque-4820" slot 2 uses
  // "arrayNombreMeshBloqueConstruccionPlanta" + "Bloque-4820" + "2"; both name arrays must be at
  // least as long as the element array.
  for(int i = 0 ; i < arrayElementosBloqueConstruccionPlanta.Length ; i++){
   PlayerPrefs.SetString ("arrayNombreMeshBloqueConstruccionPlanta"+indentificador+i, arrayNombreMeshBloqueConstruccionPlanta[i]);
   PlayerPrefs.SetString ("arrayNombreMaterialBloqueConstruccionPlanta"+indentificador+i, arrayNombreMaterialBloqueConstruccionPlanta[i]);    
  }
  General.contadorIndentificadores++;
 }
 public virtual void DestruirHijosPlanta () {
  // Destroy is deferred by Unity to the end of the frame, so the collider and slot objects still
  // exist for the rest of this frame.
  Destroy(gameObject.collider);
  for(int i = 0 ; i < arrayElementosBloqueConstruccionPlanta.Length ; i++)
   Destroy (arrayElementosBloqueConstruccionPlanta[i]);
 }
 /// <summary>
 /// Expects at least one slot, since index 0 is read before any length check.
 /// </summary>
 public virtual bool DimeSiTieneHijosConstruidos () {
  bool siTieneHijosConstruidos = false;
  string nombreMaterial;
  bool saleBucle = false;
  int i = 0;
  // Stops at the first built slot: with materials "No Name (Instance)" and "Stone (Instance)" it
  // checks index 0, moves to index 1, finds a real name and returns true; if every slot is "No
  // Name" it returns false.
  do{
   nombreMaterial = arrayElementosBloqueConstruccionPlanta[i].renderer.material.name;
   nombreMaterial = nombreMaterial.Replace (" (Instance)", String.Empty);
   if(nombreMaterial != "No Name"){
    saleBucle = true;
    siTieneHijosConstruidos = true;
   }
   else
    i++;
   if(i >= arrayElementosBloqueConstruccionPlanta.Length)
    saleBucle = true;
  }while(saleBucle == false);
  return siTieneHijosConstruidos;
 }
 /// <summary>
 /// Unity's renderer.material gives an instanced copy whose name ends in " (Instance)", so that
 /// suffix is stripped before comparing with "No Name". Only empty slots change: "Poner Alpha" sets
 /// their alpha to 0.14 so they show faintly, "Quitar Alpha" sets it to 0 to hide them, and any
 /// other action string does nothing.
 /// </summary>
 public virtual void PuederVerDondeConstruir (string nombreAccion) {
  string nombreMaterial;
  switch(nombreAccion){
   case "Poner Alpha":
    for(int i = 0 ; i < arrayElementosBloqueConstruccionPlanta.Length ; i++){
     nombreMaterial = arrayElementosBloqueConstruccionPlanta[i].renderer.material.name;
     nombreMaterial = nombreMaterial.Replace (" (Instance)", String.Empty);
     if(nombreMaterial == "No Name"){
      Color colorPoner = arrayElementosBloqueConstruccionPlanta[i].renderer.material.color;
      colorPoner.a = 0.14f;
      arrayElementosBloqueConstruccionPlanta[i].renderer.material.color = colorPoner;
     }
    }
    break;
   case "Quitar Alpha" :
    for(int j = 0 ; j < arrayElementosBloqueConstruccionPlanta.Length ; j++){
     nombreMaterial = arrayElementosBloqueConstruccionPlanta[j].renderer.material.name;
     nombreMaterial = nombreMaterial.Replace (" (Instance)", String.Empty);
     if(nombreMaterial == "No Name"){
      Color colorQuitar = arrayElementosBloqueConstruccionPlanta[j].renderer.material.color;
      colorQuitar.a = 0;
      arrayElementosBloqueConstruccionPlanta[j].renderer.material.color = colorQuitar;
     }
    }
    break;
  }
 }
 public virtual void Awake () {
  identificador = GetInstanceID();
  string preConversion = ""+identificador;
  tamanoIdentificador = preConversion.Length;
 }
 public virtual void Start () {
  bool a = true;
  // Both flags start true so the first Update applies whichever alpha matches the current camera
  // state.
  puedeVerDondeConstruir = true;
  noPuedeVerDondeConstruir = true;
  if (General.estaCreandoElemento == a) {
   name = name.Replace ("(Clone)", String.Empty);
   name = name + identificador;
  }
 }
 public virtual void Update () {
  // The paired flags make each camera change apply its alpha pass once, not every frame: entering
  // a build camera clears puedeVerDondeConstruir until the cameras are left again.
  if(General.estaEnCamaraConstruccionC || General.estaEnCamaraDestruccion){
   if(puedeVerDondeConstruir){
    PuederVerDondeConstruir("Poner Alpha");
    puedeVerDondeConstruir = false;
    noPuedeVerDondeConstruir = true;
   }
  }
  if(!General.estaEnCamaraConstruccionC && !General.estaEnCamaraDestruccion){
   if(noPuedeVerDondeConstruir){
    PuederVerDondeConstruir("Quitar Alpha");
    puedeVerDondeConstruir = true;
    noPuedeVerDondeConstruir = false;
   }
  }
  // Follows the same save cycle as the base block but with its own
  // "HaGuardadoBloqueConstruccionPlanta" marker; the refresh path also rewrites every slot's mesh
  // and material names, since slots can be built after the first save.
  if(menuPausa.guardarPartida && primeraVezGuardar && PlayerPrefs.GetInt("HaGuardadoBloqueConstruccionPlanta"+name) == 0){
   GuardarDatosElementos(name);
   General.GuardarIdentificadores();
   primeraVezGuardar = false;
  } else if (menuPausa.guardarPartida && primeraVezGuardar && PlayerPrefs.GetInt("HaGuardadoBloqueConstruccionPlanta"+name) == 1){
   PlayerPrefs.SetString ("tieneBloquePlanta"+name, ""+tieneBloquePlanta);
   PlayerPrefs.SetInt("haDestruidoElemento"+name,haDestruidoElemento);
   if(bloqueConstruccionBase != null){
    PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionBase.name);
    PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
   }
   else if(bloqueConstruccionPlanta != null){
    PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionPlanta.name);
    PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
   }
   else
    PlayerPrefs.SetString ("nombreElementoDebajo"+name, "Vacio");
   for(int i = 0 ; i < arrayElementosBloqueConstruccionPlanta.Length ; i++){
    PlayerPrefs.SetString ("arrayNombreMeshBloqueConstruccionPlanta"+name+i, arrayNombreMeshBloqueConstruccionPlanta[i]);
    PlayerPrefs.SetString ("arrayNombreMaterialBloqueConstruccionPlanta"+name+i, arrayNombreMaterialBloqueConstruccionPlanta[i]);    
   }
   primeraVezGuardar = false;
  } else if (!menuPausa.guardarPartida)
   primeraVezGuardar = true;
 }
}
