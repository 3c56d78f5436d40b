/*
 * Keeps the player's equipment slots in step with what the hand shows. Each slot's Image sprite
 * names the item in it, and renderizarArma is given that name; emptying a slot means setting its
 * sprite to vacio and rendering again. Awake sizes the per-slot arrays and copies inspector values
 * and the weapon prefabs into static fields, so static members such as dameArma work without an
 * instance. Start then finds the hand and arrow-point transforms and resets flags. The two
 * coroutines hold back emptying a slot until an animation has had time to play.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class sincronizarEquipo : MonoBehaviour {


    public virtual float DamePuntosExpPersonaje(int valorMaximoPuntosExp, float valorMaximoBarraEXp, int ExpActual)
    {

        float getressultado;
        float getresultadoFinal;


        // Integer division truncates before the float conversion. For example, 37 of 200 points
        // gives 3700 / 200 = 18 rather than 18.5, and with a bar maximum of 300 the result is 18 *
        // 300 / 100 = 54. A maximum of 0 throws DivideByZeroException.
        getressultado = (ExpActual * 100) / valorMaximoPuntosExp;


        getresultadoFinal = (getressultado * valorMaximoBarraEXp) / 100;


        return getresultadoFinal;



    }



    public virtual void mostrarArmaEquipada(int indice)
    {

        // The sprite's name is the key that picks which weapon object is rendered.
        renderizarArma(objetosEquipo[indice].sprite.name);

    }



    public virtual void VolcarArrayArmasToArrayArmasEstatica()
    {
        // Sirve para tener un array que se puede aceder sin instanciar la clase.

        for (int i=0; i < armas.Length; i++)
        {

            // armasEstatica must be at least as long as armas; Awake allocates it at exactly that
            // length just before calling this.
            armasEstatica[i] = armas[i];

        }
    }



    public static GameObject dameArma(string nombre)
    {

        // Para saber que arma está renderizando en la mano.

        GameObject retorno = null;


        for (int i = 0; i < armasEstatica.Length; i++)
        {

            // The loop has no break, so with duplicate names the last match wins, and with no
            // match the result is null.
            if (armasEstatica[i].name == nombre)
                retorno = armasEstatica[i];

        }

        return retorno;

    }




    public virtual void ponerHaVacioArmas()
    {

        // Only slots 0 to 2 are cleared; any further slots keep their contents.
        objetosEquipo[0].sprite = vacio;
        objetosEquipo[1].sprite = vacio;
        objetosEquipo[2].sprite = vacio;


        vidaElementosEquipo[0] = 0;
        vidaElementosEquipo[1] = 0;
        vidaElementosEquipo[2] = 0;


        // Slot 0 now holds vacio, so the hand renders the empty item.
        renderizarArma(objetosEquipo[0].sprite.name);


    }



    public virtual void ponerArmaInicialPersonaje()
    {


        int indice = personajeSeleccinado;


        // Only character 0 gets a starting weapon; for other indices the equipment is left as it
        // was.
        if (indice == 0)
        {

            objetosEquipo[0].sprite = texturaArmaPrincipal;
            objetosEquipo[1].sprite = vacio;
            objetosEquipo[2].sprite = vacio;

            vidaElementosEquipo[0] = 0;

            armaSeleccionado = 0;


            slotEquipo[0].sprite = General.DameTexturaObjetoMenusSegunNombre("Slot Seleccionado");


            // Runs the same path as a player tap on slot 0, with the main weapon's name.
            HaPulsadoEnAlgunaArmaInicial(objetosEquipo[0].sprite.name, 0);


            esArmaPrincipal = true;



        }


    }



    /// <summary>True while a burnt-out torch waits for its put-out animation, so Update starts one wait per torch.</summary>
    public bool apagandoAntorcha;

    public virtual IEnumerator EsperarAnimacionApagarAntorcha(float s)
    {
        // Para destruir el objeto del array cuando termina el animator.
        apagandoAntorcha = true;
        // The slot is captured before the wait, so the later emptying hits the torch's slot even
        // if the selection changes.
        int huecoAntorcha = armaSeleccionado;

        yield return new WaitForSeconds(s);

        // Runs only after the wait, so the torch stays in the slot while its animation plays. The
        // torch's own slot is emptied, even if another slot was selected meanwhile.
        objetosEquipo[huecoAntorcha].sprite = vacio;
        apagandoAntorcha = false;
        // When another slot is now selected, the hand shows that slot's item, so re-rendering and
        // disabling C are skipped.
        if (huecoAntorcha != armaSeleccionado) yield break;

        renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);

        Jugabilidad.botonC.interactable = false;


    }



    /// <summary>
    /// Unlike the torch wait, this captures no slot and empties whichever slot is selected when the
    /// wait ends.
    /// </summary>
    public virtual IEnumerator EsperarDestruirArmaConFlecha(float s)
    {

        // The UI and animator are restored at once, before the wait, so only the slot emptying is
        // delayed.
        Jugabilidad.punteroDC.gameObject.SetActive(false);


        Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
        SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
        estadoBotonA.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
        estadoBotonA.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
        estadoBotonA.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
        Jugabilidad.botonA.spriteState = estadoBotonA;


        Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
        SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
        estadoBotonB.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
        estadoBotonB.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
        estadoBotonB.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
        Jugabilidad.botonB.spriteState = estadoBotonB;
        Jugabilidad.botonB.interactable = true;


        Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
        SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
        estadoBotonC.highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
        estadoBotonC.pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
        estadoBotonC.disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
        Jugabilidad.botonC.spriteState = estadoBotonC;
        Jugabilidad.botonC.interactable = false;


        Jugabilidad.cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;

        // All four aiming-camera flags are cleared, whichever weapon was in use.
        General.estaEnCamaraArco = false;
        General.estaEnCamaraBallesta = false;
        General.estaEnCamaraPaloCaza = false;
        General.estaEnCamaraCerbatana = false;

        Jugabilidad.animPersonaje.SetTrigger("salirElementoConFlecha");
        Jugabilidad.animPersonaje.SetBool("Movimientos Especiales", false);
        Jugabilidad.animPersonaje.SetBool("enArco", false);
        Jugabilidad.animPersonaje.SetBool("enPaloCaza", false);
        Jugabilidad.animPersonaje.SetBool("enBallesta", false);
        Jugabilidad.animPersonaje.SetBool("enCerbatana", false);


        yield return new WaitForSeconds(s);

        // Reads armaSeleccionado after the wait, not when the coroutine started.
        objetosEquipo[armaSeleccionado].sprite = vacio;

        renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);

        Jugabilidad.botonC.interactable = false;


    }



    public virtual void Awake()
    {

        // All six per-slot arrays share one length, so a slot index valid for one is valid for
        // all.
        objetosEquipo = new Image[valorNumeroMaximoArmasBolsa];
        slotEquipo = new Image[valorNumeroMaximoArmasBolsa];
        vidaMenuArmas = new Image[valorNumeroMaximoArmasBolsa];
        numeroObjetosColectables = new Text[valorNumeroMaximoArmasBolsa];
        contadoresObjetosColectables = new int[valorNumeroMaximoArmasBolsa];
        vidaElementosEquipo = new int[valorNumeroMaximoArmasBolsa];

        // Copies inspector values into static fields so static code can read them.
        colorRojoEstatico = colorRojo;
        colorVerdeEstatico = colorVerde;


        sonidoEquiparArmaEstatico = sonidoEquiparArma;
        sonidoEquiparObjetoConstruccionEstatico = sonidoEquiparObjetoConstruccion;


        barraDuracionArmaEstatica = barraDuracionArma;
        imagenElementoSeleccionadoEstatico = imagenElementoSeleccionado;
        numeroElementosEstatico = numeroElementos;


        // The allocation must come before the copy, which writes into armasEstatica by index.
        armasEstatica = new GameObject[armas.Length];
        VolcarArrayArmasToArrayArmasEstatica();

        RellearArrayArmas();

    }



    public virtual void Start()
    {

        // This cap of 12 is separate from valorNumeroMaximoArmasBolsa, which sizes the slot
        // arrays.
        sincronizarEquipo.numeroMaximoArmas = 12;
        puedeSeguirQuitandoSalud = true;


        DescativarArmasBolsa();


        permitirPulsarArmasBolsa = true;

        // PlayerPrefs.GetInt returns 0 when the key is missing, which selects the one character
        // that gets a starting weapon.
        personajeSeleccinado = PlayerPrefs.GetInt("indicePersonaje");

        // GameObject.Find returns null for a missing or inactive object, so the GetComponent call
        // would then throw.
        transformArmasManoDerecha = GameObject.Find("Armas Mano Derecha").GetComponent(typeof(Transform)) as Transform;
        transformArmasManoIzquierda = GameObject.Find("Armas Mano Izquierda").GetComponent(typeof(Transform)) as Transform;
        transformPuntoFlechaArco = GameObject.Find("Punto Flecha Arco").GetComponent(typeof(Transform)) as Transform;
        transformPuntoFlechaBallesta = GameObject.Find("Punto Flecha Ballesta").GetComponent(typeof(Transform)) as Transform;


        sonidoCambio = GameObject.Find("Sonido Cambio");
        sonidoArma = GameObject.Find("Sonido Arma");


        BuscarBarrasPersonaje();

        asignarArmas = true;



        // The cast truncates any fractional health.
        valorBarraDuracionVidaPersonaje = (int)Jugabilidad.vidaPersonaje;
        valorBarraDuracionArma = 1;


        primeraVez = true;


    }

}
