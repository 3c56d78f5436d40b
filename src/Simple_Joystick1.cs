/*
 * Runs a floating on-screen joystick and publishes its deflection in the static fields joystick_x
 * and joystick_y. A press calls HaTocadoEnJoystick1, which shows the base at the mouse or at a new
 * touch and remembers the finger. SeEstaMovimiendo then starts tracking, and Update follows that
 * pointer, keeps the knob within radio of the base and turns the knob offset into values near -1
 * to 1. The reset methods put the knob back and zero the outputs. contToque counts presses, so a
 * second touch neither moves the base nor ends the first one.
 */
using UnityEngine;
using UnityEngine.UI;

public class Simple_Joystick1 : MonoBehaviour
{
	public Image base_joystick;
	public Image joystick;
	public GameObject textx;
	public GameObject texty;
	public GameObject finger;
	public int IdDedo;
	/// <summary>
	/// This is a Lerp factor per second: at 60 fps, 100 × 1/60 ≈ 1.67, and Vector2.Lerp clamps it
	/// to 1, so the knob lands on its target at once.
	/// </summary>
	private float velocidad_movimiento = 100f;
	private object orientacion_pantalla;
	private int lastFingerId = -1;
	/// <summary>
	/// Pixel radius scaled from an 800-wide reference: a base 200 wide on a 1600-wide screen gives
	/// 1600 × 200 / 2 / 800 = 200.
	/// </summary>
	private float radio;
	private Vector3 delta;
	private bool haTocadoConRaton;
    public static bool haPulsadoEnJoystick1;
    public int contToque;
	private bool seEstaMovimiendo;
    public static float joystick_x;
    public static float joystick_y;
    public bool primeraVez = true;
    public Text texto;
	

	
	
	public void Limitar_distancia_joystick(Vector2 TouchPos)
	{
        // Recomputed and rounded on each move, so screen size changes are picked up.
        radio = Mathf.RoundToInt(Screen.width * base_joystick.rectTransform.rect.width / 2 / 800);
        Vector2 MaxDist;
        
        if (Vector2.Distance(base_joystick.rectTransform.position, TouchPos)>(radio))
		{
            // With the base at (100,100), radio 50 and a touch at (200,100), the offset (100,0) is
            // clamped to (50,0), giving a target of (150,100).
            MaxDist = TouchPos - (Vector2)base_joystick.rectTransform.position;
            MaxDist = Vector2.ClampMagnitude(MaxDist, radio);
            TouchPos = (Vector2)base_joystick.rectTransform.position + MaxDist;		
			

		}
		
		// Converting to Vector3 sets the knob's z to 0.
		Vector3 pos = Vector2.Lerp (joystick.rectTransform.position, TouchPos, velocidad_movimiento*Time.deltaTime);
		joystick.rectTransform.position = pos;
	}
	//reset position joystick when we stop touching
    public void reset_joystick()
    {

        // A count of 0 or 1 means the last press is ending, so everything resets.
        if (contToque == 0 || contToque==1)
        {
            joystick.transform.position = base_joystick.transform.position;
            base_joystick.animation.Play("Desaparecer Joystick");
            lastFingerId = -1;
           
            joystick_x = 0;
            joystick_y = 0;

            haPulsadoEnJoystick1 = false;
            
            seEstaMovimiendo = false;


            contToque = 0;
        }

        // Any count of 2 or more drops straight to 1, so 3 becomes 1 rather than 2.
        if (contToque >= 2)
        {
            contToque = 1;
        }

    }

    /// <summary>
    /// Works like reset_joystick but plays "Quitar Joystick" instead.
    /// </summary>
    public void reset_joystickO()
    {
        if (contToque == 0 || contToque == 1)
        {
            joystick.transform.position = base_joystick.transform.position;
            base_joystick.animation.Play("Quitar Joystick");
            lastFingerId = -1;
            joystick_x = 0;
            joystick_y = 0;

            haPulsadoEnJoystick1 = false;

            seEstaMovimiendo = false;


            contToque = 0;
        }

        if (contToque >= 2)
        {
            contToque = 1;
        }

    }
	
	//calculate touch_value
	public void calcular_valor_movimiento(Vector2 pos_joystick)
	{
        // The offset is rounded to whole pixels before scaling: an offset of 25 with radio 50
        // gives 0.5, and 50 gives 1.
        joystick_x = (Mathf.Round(pos_joystick.x - base_joystick.rectTransform.position.x)/ radio);
        joystick_y = (Mathf.Round(pos_joystick.y - base_joystick.rectTransform.position.y)/radio);    


        
		
		
	}
	
	
	public void OnBeingDrag()
	{
        
	}


    public void HaTocadoEnJoystick1()
    {
        // Every press increments the count, but only the first (count 1) places the base.
        contToque++;

        if (contToque == 1)
        {

            // The mouse path is taken only when there are no touches and the left button went down
            // this frame.
            if (Input.touchCount == 0 && Input.GetMouseButtonDown(0))
            {

                base_joystick.animation.Play("Aparecer Joystick");
                    base_joystick.transform.position = Input.mousePosition;
                  

                haTocadoConRaton = true;
                    haPulsadoEnJoystick1 = true;
                

            }

            else
            {
                haTocadoConRaton = false;

                    haPulsadoEnJoystick1 = true;
                  

                // Each touch that began this frame moves the base and overwrites IdDedo, so the
                // last one listed wins.
                foreach (Touch toque in Input.touches)
                {


                    if (toque.phase == TouchPhase.Began)
                    {
                        IdDedo = toque.fingerId;

                        base_joystick.animation.Play("Aparecer Joystick");
                        base_joystick.transform.position = toque.position;
                      

                    }

                }
            }
        }
    }


    public void SeEstaMovimiendo()
    {

        // Tracking starts only while exactly one press is counted.
        if (contToque == 1)
        {
            if (haTocadoConRaton == true)
            {

                seEstaMovimiendo = true;
               
            }

            else if (System.Array.Exists(Input.touches, t => t.fingerId == IdDedo))
            {

                seEstaMovimiendo = true;
               

                haTocadoConRaton = false;
            }
        }
    }

	

    public void Start()
    {
        // This first value is not rounded; Limitar_distancia_joystick later replaces it with a
        // rounded one.
        radio = Screen.width * base_joystick.rectTransform.rect.width / 2 / 800;
        haPulsadoEnJoystick1 = false;
        seEstaMovimiendo = false;
    }

	//script movin joystick
	public void Update()
	{

		if(seEstaMovimiendo == true)
		{	
			if(haTocadoConRaton == true)
			{

				delta = Input.mousePosition;

			}else
			{

                // If the finger is no longer listed, delta keeps its last value and the knob stays
                // where it is.
                foreach (Touch toque in Input.touches)
                {


                    if (IdDedo == toque.fingerId)
                    {

                        delta = toque.position;

                    }

                }
			}


            Limitar_distancia_joystick(delta);

            // Values come from the knob after clamping, not from the raw touch, so they stay
            // within about -1 to 1.
            calcular_valor_movimiento(joystick.rectTransform.position);

            
            
            
		}		
	}
}
