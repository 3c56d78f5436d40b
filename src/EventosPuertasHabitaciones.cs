/*
 * Shows or hides six room GameObjects, one Activate and one Deactivate method per room. The
 * methods are independent, so several rooms can be active at once. Each room field must be
 * assigned in the Inspector before its methods are called.
 */
using UnityEngine;
[System.Serializable]
public class EventosPuertasHabitaciones : MonoBehaviour{
public GameObject habitacionPersonaje;
public GameObject habitacionTiendaArmas;
public GameObject habitacionTiendaPociones;
public GameObject habitacionTiendaAmpliables;
public GameObject habitacionPuntosExperiencia;
public GameObject habitacionPracticaTutorial;
/// <summary>
/// Only sets the active state; nothing else about the room is changed.
/// </summary>
public virtual void ActivarHabitacionPersonaje (){
habitacionPersonaje.SetActive(true);
}
public virtual void ActivarHabitacionTiendaArmas (){
habitacionTiendaArmas.SetActive(true);
}
public virtual void ActivarHabitacionTiendaPociones (){
habitacionTiendaPociones.SetActive(true);
}
public virtual void ActivarHabitacionTiendaAmpliables (){
habitacionTiendaAmpliables.SetActive(true);
}
public virtual void ActivarHabitacionPuntosExperiencia (){
habitacionPuntosExperiencia.SetActive(true);
}
public virtual void ActivarHabitacionPracticaTutorial (){
habitacionPracticaTutorial.SetActive(true);
}
public virtual void DesactivarHabitacionPersonaje (){
habitacionPersonaje.SetActive(false);
}
public virtual void DesactivarHabitacionTiendaArmas (){
habitacionTiendaArmas.SetActive(false);
}
public virtual void DesactivarHabitacionTiendaPociones (){
habitacionTiendaPociones.SetActive(false);
}
public virtual void DesactivarHabitacionTiendaAmpliables (){
habitacionTiendaAmpliables.SetActive(false);
}
public virtual void DesactivarHabitacionPuntosExperiencia (){
habitacionPuntosExperiencia.SetActive(false);
}
public virtual void DesactivarHabitacionPracticaTutorial (){
habitacionPracticaTutorial.SetActive(false);
}
public virtual void Start (){
}
public virtual void Update (){
}}
