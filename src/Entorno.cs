/*
 * Drives a day/night Animator and a static clock measured in seconds. A full cycle of
 * segundosTotalAnimacion seconds stands for 24 hours. Animation events set the static noche flag
 * and swap the day/night ambient sounds unless it is raining or the player is in a cave. Awake
 * sets the playback speed, and Start places the cycle at hour 1 when nothing is saved. Update
 * saves the clock and animation position once each time the pause menu requests a save.
 */
using UnityEngine;
[System.Serializable]
public class Entorno : MonoBehaviour{
[System.NonSerialized]
public static Animator animDiaNoche;
public  bool primeraVezGuardar;
[System.NonSerialized]
public static bool lluvia;
[System.NonSerialized]
public static bool noche;
public float segundosTotalAnimacion;
[System.NonSerialized]
public static float segundosTotalAnimacionEstatico;
[System.NonSerialized]
public static float horaReloj;
public float valorMaximoHambreSed;
[System.NonSerialized]
public static bool cuentaHoras;
public GameObject cieloLluvia;
[System.NonSerialized]
public static Animator animCieloLluvia;
public virtual void EventoCalcularHambreSed (){
}
public virtual void EventoDeDia (){
noche = false;
}
public virtual void EventoSonidoDia (){
noche = false;
if(!lluvia && !CollSuelo.estaDentroCueva )Jugabilidad.SubirBajarVolumenAbientales("Noche","Dia");
}
public virtual void EventoDeNoche (){
noche = true;
}
public virtual void EventoSonidoNoche (){
noche = true;
if(!lluvia && !CollSuelo.estaDentroCueva )Jugabilidad.SubirBajarVolumenAbientales("Dia","Noche");
}
public virtual void EventoRestablecerReloj (){
horaReloj = 0;
cuentaHoras = true;
}
public virtual void Reloj ( float segundosEspera  ){
// The clock accumulates frame time until it reaches the limit, then sticks at
// segundosTotalAnimacion and stops counting until EventoRestablecerReloj restarts it.
horaReloj += Time.deltaTime;
if(horaReloj >= segundosEspera  ){
horaReloj = segundosTotalAnimacion;
cuentaHoras = false;
}}
public static float DameVelocidadAnimacionSegunSegundoAnimacion ( float segundosTotalAnimacion  ){
// For example, a 240-second cycle gives a speed of 24 / 240 = 0.1.
return 24 / segundosTotalAnimacion;
}

public static float DameVelocidadCambioColor ( float segundoEspera , float segundosTotalAnimacion  ){
 // One in-game hour lasts segundosTotalAnimacion / 24 seconds. With a 240 s cycle and a 3-hour
 // wait, s = 30 and the rate is 1/30 per second.
 var a = segundosTotalAnimacion / 24;
 var s = segundoEspera * a;
return 1 / s;
}
public virtual float DamePorDondeVaAnimacionDiaNoche ( float segundosAnimacion , float segundosTotalAnimacion  ){
// The result is a 0–1 fraction, passed as normalizedTime to Animator.Play.
return segundosAnimacion / segundosTotalAnimacion;
}
public virtual float DameSegundoHoraSegunSegundosTotalesAnimacion ( float segundosTotalAnimacion , float horas  ){
 // Converts hours to seconds; 1 hour of a 240 s cycle is 10 s.
 var a = segundosTotalAnimacion / 24;
return a * horas;
}
public virtual void GuardaDatosDiaNoche (){
PlayerPrefs.SetFloat("horaReloj",horaReloj);
// Booleans are saved as the strings "True"/"False"; ConvertirStringToBoolean treats anything but
// exactly "True", including a missing key, as false.
PlayerPrefs.SetString("noche",string.Empty + noche);
PlayerPrefs.SetString("estaDentroCueva",string.Empty + CollSuelo.estaDentroCueva);
PlayerPrefs.SetFloat("posicionAnimacion",DamePorDondeVaAnimacionDiaNoche(horaReloj,segundosTotalAnimacion));
PlayerPrefs.SetInt("HaGuardadoHora",1);
}

public static bool ConvertirStringToBoolean ( string valor  ){
bool a;
a = false;
if(valor == "True")a = true;
else a = false;
return a;

}

/// <summary>
/// Static, but it uses animCieloLluvia and animDiaNoche, which are assigned only in Start and
/// Awake.
/// </summary>
public static void  CargarDatosDiaNoche (){
animCieloLluvia.Play("Desactivar Cielo Nublado");
noche = ConvertirStringToBoolean(PlayerPrefs.GetString("noche"));
CollSuelo.estaDentroCueva = ConvertirStringToBoolean(PlayerPrefs.GetString("estaDentroCueva"));
horaReloj = PlayerPrefs.GetFloat("horaReloj");
animDiaNoche.Play("Ciclo Dia y Noche",0,PlayerPrefs.GetFloat("posicionAnimacion"));
}
public virtual void Awake (){
animDiaNoche = ((Animator)(this.gameObject.GetComponent(typeof(Animator))));
segundosTotalAnimacionEstatico = segundosTotalAnimacion;
animDiaNoche.speed = DameVelocidadAnimacionSegunSegundoAnimacion(segundosTotalAnimacion);
}
public virtual void Start (){
//-----Inicializatión primera vez-----------
primeraVezGuardar = true;
//---Encender contador de hora y minutos--------
cuentaHoras = true;
animCieloLluvia = ((Animator)(cieloLluvia.GetComponent(typeof(Animator))));
//----Sí es la primera vez jugada inicializa Dia y desactivar cielo nublado--------
if(PlayerPrefs.GetInt("HaGuardadoHora") == 0 ){
animCieloLluvia.Play("Desactivar Cielo Nublado");
horaReloj = DameSegundoHoraSegunSegundosTotalesAnimacion(segundosTotalAnimacion,1);
animDiaNoche.Play("Ciclo Dia y Noche",0,DamePorDondeVaAnimacionDiaNoche(horaReloj,segundosTotalAnimacion));
}}
public virtual void Update (){
// primeraVezGuardar makes the save happen once per rising edge of guardarPartida.
if(menuPausa.guardarPartida  && primeraVezGuardar ){
GuardaDatosDiaNoche();
primeraVezGuardar = false;
}
else if(!menuPausa.guardarPartida )primeraVezGuardar = true;
//------Sistema de la hora-------------
if(cuentaHoras )Reloj(segundosTotalAnimacion);
// The N key resets speed to 1, overriding the value set in Awake. The B key cross-fades into the
// cycle state at normalized time 1.
if(Input.GetKeyDown(KeyCode.N ))animDiaNoche.speed = 1;
if(Input.GetKeyDown(KeyCode.B ))animDiaNoche.CrossFade("Ciclo Dia y Noche",22,0,1);
}}
