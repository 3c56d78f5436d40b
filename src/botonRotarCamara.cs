/*
 * Tracks a press on the camera-rotation button in static flags, for mouse or touch. Pressing or
 * dragging over it sets rotandoCamara and resets the timer. Leaving the button arms the countdown,
 * and Update clears rotandoCamara once tiempoRotarCamaraManual seconds have passed.
 */
using UnityEngine;

public class botonRotarCamara : MonoBehaviour
{
	public static bool haTocadoConRaton;
	
	public static bool tocoBotonRotarCamara = false;
	public static bool haSoltado;
	
	public static bool camaraMoviendose;
	
	public static int IdDedo;
	
	public static Animator animRotarCamara;
	
	public UnityEngine.UI.Text texto;
	public UnityEngine.UI.Text texto1;
	public UnityEngine.UI.Text texto2;
	public UnityEngine.UI.Text texto3;

	public static bool activarCronometro;
	public float valorTiempoRotarCamaraManual;
	public static float tiempoRotarCamaraManual;
	public static bool rotandoCamara = false;
	public static float timer; //Variable cronometro

	/// <summary>
	/// Adds the frame time to the shared timer and returns 0 until timer reaches segundosEspera,
	/// then returns timer itself; with a wait of 2, a timer of 1.5 gives 0 and 2.01 gives 2.01.
	/// </summary>
	public float cronometro(float segundosEspera)
	{
		timer+=Time.deltaTime;
		return timer < segundosEspera ? 0 : timer;
	}

	public void HaTocadoEnBotonRotarCamara(){
		// The mouse path needs no touches and a click this frame. Otherwise the last touch in the
		// Began phase sets IdDedo, which keeps its old value if no touch began.
		if (Input.touchCount == 0 && Input.GetMouseButtonDown(0)){
			tocoBotonRotarCamara = true;
			haTocadoConRaton=true;
			activarCronometro = false;
			rotandoCamara = true;
			haSoltado = false;
			tiempoRotarCamaraManual = valorTiempoRotarCamaraManual;
			timer = 0;
		}else{
			tocoBotonRotarCamara = true;
			haTocadoConRaton=false;
			activarCronometro = false;
			rotandoCamara = true;
			haSoltado = false;
			tiempoRotarCamaraManual = valorTiempoRotarCamaraManual;
			timer = 0;
			for (var i = 0; i < Input.touches.Length; i++)
				if(Input.touches[i].phase == TouchPhase.Began)
					IdDedo = Input.touches[i].fingerId;
		}
	}

	public void SeEstaMoviendoDentro(){
		// A touch refreshes only while the finger saved in IdDedo is still down.
		if (haTocadoConRaton==true){
			camaraMoviendose = true;
			activarCronometro = false;
			rotandoCamara = true;
			haSoltado = false;
			tiempoRotarCamaraManual = valorTiempoRotarCamaraManual;
			timer = 0;

		}else if(System.Array.Exists(Input.touches, t => t.fingerId == IdDedo)){
			camaraMoviendose = true;
			activarCronometro = false;
			rotandoCamara = true;
			haSoltado = false;
			tiempoRotarCamaraManual = valorTiempoRotarCamaraManual;
			timer = 0; 
			haTocadoConRaton = false;
		}
	}

	public void HaSalidoDeBotonRotarCamara(){
		camaraMoviendose = false;
		tocoBotonRotarCamara = false;
		activarCronometro = true;
		haSoltado = true;
	}

	public void Start () {
		animRotarCamara = GetComponent<Animator>();
	}
	
	public void Update () {
		// Se activa el cronometro cuando la camara ha dejado de moverse (solo cuando se haya tocado con el dedo)
		bool cambio = true;
		// Because of the &&, cronometro, and so the timer, advances only while the countdown is
		// armed.
		if ((activarCronometro == cambio) && (cronometro(tiempoRotarCamaraManual) >= tiempoRotarCamaraManual)){
			rotandoCamara = false;
			activarCronometro = false;
		}

		if (Input.GetKey(KeyCode.J))
			GetComponent<Animator>().Play("Animacion Esplicar Rotar Camara");
	}
}
