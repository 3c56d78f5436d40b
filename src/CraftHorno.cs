using UnityEngine;
using UnityEngine.UI;

//Este Script contiene todos los datos relativos al panel CraftHorno (UIPanelCraft(Clone)).

[System.Serializable]
public partial class CraftHorno : MonoBehaviour
{
//Variables publicas estáticas de cada uno de los paneles craft y de sus elementos
    public Image[] arraySlotPanelCraftHorno;
    public Image[] arrayTiempoCraftHorno;
    public Text[] arrayNombreCraftHorno;
    public Image[] arrayBotonCraftHorno;
    public Image[] arrayImgenCraftHorno;
    public Text[] arrayElementosNecesariosCraftHorno;
    public Text[] arrayElementosNivelCraftHorno;
    public Text[] arrayNumeroElementosHorno;
    public Image[] arrayFlechasIzquierdaHorno;
    public Image[] arrayFlechasDerechaHorno;
    public Image[] arrayPestanasCraftHorno;
    public GameObject panelCraftHorno;
    public Scrollbar scrollBarCraftHorno;
	
	/// <summary>
	/// The static copies let the static helpers and other scripts reach this panel's elements
	/// without holding an instance, so only one panel instance should populate them.
	/// </summary>
	public static Image[] arraySlotPanelCraftHornoEstatica;
	public static Image[] arrayTiempoCraftHornoEstatica;
	public static Text[] arrayNombreCraftHornoEstatica;
	public static string[] arrayNombreCraftEstatico;
	public static Image[] arrayBotonCraftHornoEstatica;
	public static Image[] arrayImgenCraftHornoEstatica;
	public static Text[] arrayElementosNecesariosCraftHornoEstatica;
	public static Text[] arrayElementosNivelCraftHornoEstatica;
	public static Text[] arrayNumeroElementosHornoEstatica;
	public static Image[] arrayFlechasIzquierdaHornoEstatica;
	public static Image[] arrayFlechasDerechaHornoEstatica;
	public static Image[] arrayPestanasCraftHornoEstatica;
	/// <summary>
	/// This holds the per-slot quantity to craft, in the range 1 to 9 for nails and 1 to 99
	/// otherwise, and is indexed in parallel with the slot arrays.
	/// </summary>
	public static int[] contElementoAFabricar;
	public static GameObject panelCraftHornoEstatica;
	public static Scrollbar scrollBarCraftHornoEstatica;

	//Lista de elementos que se pueden craftear en el Horno
    public string[] elementosCraftHorno;
    public static string[] elementosCraftHornoEstatica;
	public static string pestanaSeleccionadaCraft;

    public string[] arrayNombresTexturasPestanasCraftHorno;
    public string[] arrayNombresTexturasPestanasCraftConstruccion;
    public static string[] arrayNombresTexturasPestanasCraftHornoEstatica;
    public static string[] arrayNombresTexturasPestanasCraftConstruccionEstatica;

    public string[] elementosCraftConstruccion;
    public string[] elementosCraftParedes;
    public string[] elementosCraftColumnas;
    public string[] elementosCraftSuelos;
    public string[] elementosCraftTejados;
    public string[] elementosCraftOtrosElementos;
    public static string[] elementosCraftConstruccionEstatico;
    public static string[] elementosCraftParedesEstatica;
    public static string[] elementosCraftColumnasEstatica;
    public static string[] elementosCraftSuelosEstatica;
    public static string[] elementosCraftTejadosEstatica;
    public static string[] elementosCraftOtrosElementosEstatica;

	public static float nivelConocimientoElemento;
	public static string[] arrayMateriales;
	public static int[] arrayNumeroMateriales;
    
    public RectTransform panelBase;
    public float heightPorSlot;
    public float heightPanelRect;
    public static RectTransform panelBaseEstatica;
    public static float heightPorSlotEstatica;
    public static float heightPanelRectEstatica;

    public Sprite texturaPuedeFabricar;
    public Sprite texturaNoSePuedeFabricar;
    public Sprite texturaPuedeFabricarDelSlot;
    public Sprite texturaNoSePuedeFabricarDelSlot;
    public static Sprite texturaPuedeFabricarEstatica;
    public static Sprite texturaNoSePuedeFabricarEstatica;
    public static Sprite texturaPuedeFabricarDelSlotEstatica;
    public static Sprite texturaNoSePuedeFabricarDelSlotEstatica;

	//Variable que nos indican si estamos en el menú Craft
	public static bool estaEnMenuCraft;
	public static bool haPulsadoEnBotonCraft = false;
	public static bool haPulsadoEnBotonCerrarCraft = false;
	public bool estaCrenadoElemento = false;
    /// <summary>
    /// Exactly one of these flags should be true while a menu is open; the arrow handlers check the
    /// furnace first.
    /// </summary>
    public static bool estaDentroMenuHorno;
    public static bool estaDentroMenuBancoConstruccion;

    //Número de elementos que se pueden craftear a la vez
    public int numeroMaximoDeElementosDeCrafteo;
    public static int numeroMaximoDeElementosDeCrafteoEstatica;
    public int contNumeroElementosCraftenado;

    public Horno scriptHorno;
    public BancoConstruccion scriptBancoConstruccion;
    public static string nombreHornoActual;
    public Text nombreHorno;
    public static Text nombreHornoEstatico;

    //Valor de cada uno de los elementos a fabricar
    public int valorElementoAFabricar;

	//Esta función te activa las pestañas que le indicas que menú estás y el número de pestañas que tienes activas
	public static void ActivarPestanasSegunMenu(int numeroPestanas, string nombreMenu){

		// numeroPestanas must not exceed the tab array or the texture-name array of the chosen
		// menu; a menu name other than the two handled activates the tabs without changing their
		// sprites.
		for(int i = 0; i < numeroPestanas; i++){
			arrayPestanasCraftHornoEstatica[i].gameObject.SetActive(true);

			if(nombreMenu == "CraftHorno"){
				arrayPestanasCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre(arrayNombresTexturasPestanasCraftHornoEstatica[i]);
			}else if(nombreMenu == "CraftConstruccion"){
				arrayPestanasCraftHornoEstatica[i].sprite = General.DameTexturaObjetoMenusSegunNombre(arrayNombresTexturasPestanasCraftConstruccionEstatica[i]);
			}
		}

	}

	//Esta función sirve para desactivar todas las pestañas
	public static void DesactivarPestanas(){

		// All tabs are hidden, so ActivarPestanasSegunMenu can afterwards show only as many as the
		// open menu needs.
		for(int i = 0; i < arrayPestanasCraftHornoEstatica.Length; i++){
			arrayPestanasCraftHornoEstatica[i].gameObject.SetActive(false);
		}
		
	}

    //Esta función es llamada cuando cerramos el inventario y nos reestablece los valores del número de elemento a fabricar como estaban.
    public static void RestablecerValoresNumeroElementosAFabricar(){

        for(int i = 0; i < arrayNumeroElementosHornoEstatica.Length; i++){
            // Every slot goes back to 1 because 1 is the lowest quantity the arrows allow;
            // contElementoAFabricar must be at least as long as the text array.
            contElementoAFabricar[i] = 1;
			arrayNumeroElementosHornoEstatica[i].text = "" + contElementoAFabricar[i];
		}
		
	}

	//Esta función es llamada cuando cerramos el inventario y nos reestablece los valores de las flechas como estaban.
	public static void RestablecerFlechas(){

		// Resetting to 1 means only increasing is possible, so the left arrow is hidden and the
		// right one shown. Both arrow arrays must have the same length.
		for(int i = 0; i < arrayFlechasIzquierdaHornoEstatica.Length; i++){
			arrayFlechasIzquierdaHornoEstatica[i].gameObject.SetActive(false);
			arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(true);
		}
		
	}

    //Esta función pone a 1 el valor elemento a fabricar de los demás slots ocupados, salvo el del slot seleccionado
    public static void RestablecerValoresNumeroElementosAFabricarSegunElemento(int posicionElemento){

        for(int i = 0; i < arrayNumeroElementosHornoEstatica.Length; i++){
            // Slots whose button shows "Vacio Bolsa" or "Boton Coger" are skipped, so only recipe
            // slots are reset; the sprite name must match these strings exactly.
            if(arrayBotonCraftHornoEstatica[i].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[i].sprite.name != "Boton Coger" && i != posicionElemento){
                contElementoAFabricar[i] = 1;
			    arrayNumeroElementosHornoEstatica[i].text = "" + contElementoAFabricar[i];
            }
        }
		
	}

	//Esta función restablece las flechas de los demás slots ocupados, salvo las del slot seleccionado
    public static void RestablecerFlechasSegunElemento(int posicionElemento){

        for(int i = 0; i < arrayFlechasIzquierdaHornoEstatica.Length; i++){
            if(arrayBotonCraftHornoEstatica[i].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[i].sprite.name != "Boton Coger" && i != posicionElemento){
                arrayFlechasIzquierdaHornoEstatica[i].gameObject.SetActive(false);
			    arrayFlechasDerechaHornoEstatica[i].gameObject.SetActive(true);
            }
        }
		
	}
	
	//Función para hacer la interpolación correcta de la barra de tiempo
	public static float DameTiempoInterpolado(int tiempoDeEspera, float valorMaximoBarraTiempo, int tiempoActual){

		//Se dividen los 100 valores
		float valorBarraTiempo = (tiempoActual * 100) / tiempoDeEspera;

		//Se divide entre los 100 mismos valores y se multiplica por el valor total de anchura de la barra
		valorBarraTiempo = (valorBarraTiempo * valorMaximoBarraTiempo) / 100;

		return valorBarraTiempo;
	}
	
	//Función que se ejecuta cuando pulsamos en la flecha derecha
	public void ClickEnFlechaDerecha(Image elemento){

		bool dentroMenu = true;

		//Función se le llama cuando se pulsa en la flecha derecha y aumenta en uno el valor del objeto a craftear
		int posicion = int.Parse(elemento.name.Substring(21));

		// Nails ("Clavo") are capped at 9 per craft while every other recipe is capped at 99; the
		// slot's item name is compared, not its translated label.
		if(arrayNombreCraftEstatico[posicion] == "Clavo"){
			if(contElementoAFabricar[posicion] < 9){
				arrayFlechasIzquierdaHornoEstatica[posicion].gameObject.SetActive(true);
                contElementoAFabricar[posicion]++;
			    arrayNumeroElementosHornoEstatica[posicion].text = "" + contElementoAFabricar[posicion];
				// Reaching the cap hides the right arrow, so a further click cannot occur while
				// the count is at the maximum.
				if(contElementoAFabricar[posicion] == 9){
					arrayFlechasDerechaHornoEstatica[posicion].gameObject.SetActive(false);
				}

				if(CraftHorno.estaDentroMenuHorno == dentroMenu){
					CraftHorno.pestanaSeleccionadaCraft = "CraftHorno";
					// The open workstation is found by its scene name stored in nombreHornoActual;
					// if no object has that name, Find returns null and the GetComponent call
					// throws.
					GameObject GameObjectMenuHorno = GameObject.Find(CraftHorno.nombreHornoActual);
					Horno scriptManagerMenuHorno = (Horno)GameObjectMenuHorno.GetComponent(typeof(Horno));
					// The open menu is reloaded after every change so that the recipe rows reflect
					// the new quantity.
					CargarElementosHornoSegunPestanaSeleccionada(scriptManagerMenuHorno, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
				}else if(CraftHorno.estaDentroMenuBancoConstruccion == dentroMenu){
                    // nombreHornoActual also holds the construction bench's name, since both
                    // workstations share this panel.
                    GameObject GameObjectMenuBancoConstruccion = GameObject.Find(CraftHorno.nombreHornoActual);
					BancoConstruccion scriptManagerMenuBancoConstruccion = (BancoConstruccion)GameObjectMenuBancoConstruccion.GetComponent(typeof(BancoConstruccion));
                    // Unlike the furnace branch, this one keeps whatever tab is currently stored
                    // in pestanaSeleccionadaCraft.
                    CargarElementosBancoConstruccionSegunPestanaSeleccionada(scriptManagerMenuBancoConstruccion, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
                }
			}
		}else{
			if(contElementoAFabricar[posicion] < 99){
				arrayFlechasIzquierdaHornoEstatica[posicion].gameObject.SetActive(true);
                contElementoAFabricar[posicion]++;
			    arrayNumeroElementosHornoEstatica[posicion].text = "" + contElementoAFabricar[posicion];
				if(contElementoAFabricar[posicion] == 99){
					arrayFlechasDerechaHornoEstatica[posicion].gameObject.SetActive(false);
				}

				if(CraftHorno.estaDentroMenuHorno == dentroMenu){
					CraftHorno.pestanaSeleccionadaCraft = "CraftHorno";
					GameObject GameObjectMenuHorno = GameObject.Find(CraftHorno.nombreHornoActual);
					Horno scriptManagerMenuHorno = (Horno)GameObjectMenuHorno.GetComponent(typeof(Horno));
					CargarElementosHornoSegunPestanaSeleccionada(scriptManagerMenuHorno, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
				}else if(CraftHorno.estaDentroMenuBancoConstruccion == dentroMenu){
                    GameObject GameObjectMenuBancoConstruccion = GameObject.Find(CraftHorno.nombreHornoActual);
					BancoConstruccion scriptManagerMenuBancoConstruccion = (BancoConstruccion)GameObjectMenuBancoConstruccion.GetComponent(typeof(BancoConstruccion));
                    CargarElementosBancoConstruccionSegunPestanaSeleccionada(scriptManagerMenuBancoConstruccion, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
                }
			}
		}
	
	}

	//Función que se ejecuta cuando pulsamos en la flecha izquierda
	public void ClickEnFlechaIzquierda(Image elemento){

		bool dentroMenu = true;

		//Función que se le llama cuando se pulsa en la flecha izquierda y disminuye en uno el valor del objeto a craftear
		int posicion = int.Parse(elemento.name.Substring(23));

		// The quantity never drops below 1; at 1 the left arrow is hidden, and the right arrow is
		// re-shown on any decrement.
		if(contElementoAFabricar[posicion] > 1){
			arrayFlechasDerechaHornoEstatica[posicion].gameObject.SetActive(true);
            contElementoAFabricar[posicion]--;
			arrayNumeroElementosHornoEstatica[posicion].text = "" + contElementoAFabricar[posicion];
			if(contElementoAFabricar[posicion] == 1){
				arrayFlechasIzquierdaHornoEstatica[posicion].gameObject.SetActive(false);
			}

			if(CraftHorno.estaDentroMenuHorno == dentroMenu){
				CraftHorno.pestanaSeleccionadaCraft = "CraftHorno";
				GameObject GameObjectMenuHorno = GameObject.Find(CraftHorno.nombreHornoActual);
				Horno scriptManagerMenuHorno = (Horno)GameObjectMenuHorno.GetComponent(typeof(Horno));
				CargarElementosHornoSegunPestanaSeleccionada(scriptManagerMenuHorno, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
			}else if(CraftHorno.estaDentroMenuBancoConstruccion == dentroMenu){
                GameObject GameObjectMenuBancoConstruccion = GameObject.Find(CraftHorno.nombreHornoActual);
				BancoConstruccion scriptManagerMenuBancoConstruccion = (BancoConstruccion)GameObjectMenuBancoConstruccion.GetComponent(typeof(BancoConstruccion));
                CargarElementosBancoConstruccionSegunPestanaSeleccionada(scriptManagerMenuBancoConstruccion, CraftHorno.pestanaSeleccionadaCraft, "Flechas");
            }
		}

	}

}   
