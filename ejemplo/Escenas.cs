// The scenes of the game's opening, built as the Unity editor's scenes would hold them: the objects
// the scripts look up, the inspector's fields, blank art with the names the scripts use.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's opening scenes in code, the way the editor would hold them. Each method makes
/// its objects inactive, fills the scripts' public fields and only then activates them, so every
/// Awake, OnEnable and Start finds its references already set.
/// </summary>
public static class Escenas
{
    /// <summary>A scene object; inactive ones stay inactive, so their scripts wake when shown.</summary>
    public static GameObject Objeto(string nombre, Transform padre, params Type[] componentes)
    {
        GameObject go = new GameObject(nombre);
        // SetParent with false keeps the local position, rotation and scale as they are, instead
        // of preserving the world position.
        if (padre != null) go.transform.SetParent(padre, false);
        // The object is switched off before any component is added because Engine.Added wakes a
        // MonoBehaviour at once when its object is active in the hierarchy. Adding the script to
        // an active object would run its Awake with every field still empty.
        go.SetActive(false);
        foreach (Type t in componentes) go.AddComponent(t);
        return go;
    }

    /// <summary>
    /// A blank asset that carries only a name and nothing else, so the scripts and the ver command
    /// can tell these sprites apart only by name.
    /// </summary>
    public static T Arte<T>(string nombre) where T : UnityEngine.Object, new() { return new T { name = nombre }; }

    /// <summary>
    /// Makes one blank sprite per name, in the order given, so an index picks the name at that
    /// position: Sprites("Empezar Esp", "Empezar Ing", "Empezar Fra")[2] is the sprite named
    /// "Empezar Fra".
    /// </summary>
    static Sprite[] Sprites(params string[] nombres) { return Array.ConvertAll(nombres, n => Arte<Sprite>(n)); }

    /// <summary>The language picker and, behind it, the splash screens.</summary>
    public static void Apertura()
    {
        // The root that holds SeleccionDeIdiomas stays inactive until the last step of this
        // method, so its script wakes only after every field below is filled.
        GameObject raiz = Objeto("Seleccion De Idiomas", null, typeof(SeleccionDeIdiomas));
        SeleccionDeIdiomas seleccion = raiz.GetComponent<SeleccionDeIdiomas>();
        seleccion.canvasIdioma = Objeto("Canvas Idioma", null);
        // This canvas is never activated here. "Imagenes" and its two screens below are switched
        // on themselves, but they are not active in the hierarchy, so MostrarImagenes does not
        // wake until something activates this canvas.
        seleccion.canvasCargarDatos = Objeto("Canvas Cargar Datos", null);
        seleccion.cortinaDatos = Objeto("Cortina Datos", null, typeof(Animator)).GetComponent<Animator>();
        seleccion.melodiaEntreEscenas = Objeto("Melodia Entre Escenas", null, typeof(AudioSource), typeof(Animation));
        seleccion.texturaCargando = Arte<Sprite>("Cargando");
        seleccion.texturaLoading = Arte<Sprite>("Loading");
        seleccion.texturaChargement = Arte<Sprite>("Chargement");
        Transform canvas = seleccion.canvasIdioma.transform;
        // Bandera switches each flag on, but the canvas above it is still inactive, so none of the
        // flag scripts has woken yet.
        seleccion.botonEspanolGameObject = Bandera("Bandera Espanola", typeof(BotonBanderaEspanola), canvas);
        seleccion.botonInglesGameObject = Bandera("Bandera Inglesa", typeof(BotonBanderaInglesa), canvas);
        seleccion.botonFrancesGameObject = Bandera("Bandera Francia", typeof(BotonBanderaFrancia), canvas);
        // The backgrounds are assigned after Bandera has activated the flags. This works only
        // because canvasIdioma is still off; activating the canvas before these three lines would
        // wake the flag scripts with their background fields empty.
        seleccion.botonEspanolGameObject.GetComponent<BotonBanderaEspanola>().fondoBanderaEspanola = Fondo("Espanola", canvas);
        seleccion.botonInglesGameObject.GetComponent<BotonBanderaInglesa>().fondoBanderaInglesa = Fondo("Inglesa", canvas);
        seleccion.botonFrancesGameObject.GetComponent<BotonBanderaFrancia>().fondoBanderaFrancesa = Fondo("Francia", canvas);
        // A root object that is activated at once and has no script on it. No field refers to it,
        // so a script can reach it only by looking it up by name.
        Objeto("Sonido Entrar", null, typeof(AudioSource)).SetActive(true);

        MostrarImagenes imagenes = Objeto("Imagenes", seleccion.canvasCargarDatos.transform, typeof(MostrarImagenes)).GetComponent<MostrarImagenes>();
        imagenes.pantallaCascos = Objeto("Pantalla Cascos", imagenes.transform, typeof(Image), typeof(Animator)).GetComponent<Image>();
        imagenes.pantallaVersionPrueba = Objeto("Pantalla Version Prueba", imagenes.transform, typeof(Image), typeof(Animator)).GetComponent<Image>();
        imagenes.texturaCascosEsp = Arte<Sprite>("Cascos Esp");
        imagenes.texturaCascosIng = Arte<Sprite>("Cascos Ing");
        imagenes.texturaCascosFra = Arte<Sprite>("Cascos Fra");
        imagenes.texturaVersionPruebaEsp = Arte<Sprite>("Version Prueba Esp");
        imagenes.texturaVersionPruebaIng = Arte<Sprite>("Version Prueba Ing");
        imagenes.texturaVersionPruebaFra = Arte<Sprite>("Version Prueba Fra");
        // The children are switched on before their parent. Neither step wakes MostrarImagenes
        // yet, since the canvas above is still inactive.
        foreach (Transform t in imagenes.transform) t.gameObject.SetActive(true);
        imagenes.gameObject.SetActive(true);

        // The order matters. canvasIdioma goes first and wakes the three flag scripts, then the
        // curtain and the music, and the root goes last. SeleccionDeIdiomas therefore wakes after
        // the flags, with every object it refers to already active. canvasCargarDatos is left out
        // and stays off.
        foreach (GameObject go in new[] { seleccion.canvasIdioma, seleccion.cortinaDatos.gameObject, seleccion.melodiaEntreEscenas, raiz })
            go.SetActive(true);
    }

    /// <summary>
    /// Each flag gets an Image, an Animation and its own button script, and is switched on before
    /// it is returned. Its script still wakes only when its parent is active.
    /// </summary>
    static GameObject Bandera(string nombre, Type script, Transform padre)
    {
        GameObject bandera = Objeto(nombre, padre, typeof(Image), typeof(Animation), script);
        bandera.SetActive(true);
        return bandera;
    }

    /// <summary>
    /// The name is built from the argument: Fondo("Francia", canvas) makes "Fondo Bandera Francia".
    /// The background is active as soon as it is made.
    /// </summary>
    static GameObject Fondo(string nombre, Transform padre)
    {
        GameObject fondo = Objeto("Fondo Bandera " + nombre, padre, typeof(Image), typeof(Animator));
        fondo.SetActive(true);
        return fondo;
    }

    /// <summary>The main menu with its texts and buttons, the new-game question and the loading screen.</summary>
    public static void Menu()
    {
        // Called after a scene load has destroyed the opening's root objects, so names reused
        // here, such as "Sonido Entrar", belong to new objects.
        Menu menu = Objeto("Menu", null, typeof(Menu)).GetComponent<Menu>();
        // The sprites are in the order Spanish, English, French, the same order as the loading
        // sprites in PantallaDeCarga.
        menu.arrayTexturasIdiomaBotonEmpezar = Sprites("Empezar Esp", "Empezar Ing", "Empezar Fra");
        menu.botonEmpezar = Objeto("Boton Empezar", null, typeof(Image)).GetComponent<Image>();
        menu.animCortinaMenu = Objeto("Cortina Menu", null, typeof(Animator)).GetComponent<Animator>();
        // "Cortina" is not in the list of objects switched on below, so it stays inactive, unlike
        // "Cortina Menu".
        menu.animCortina = Objeto("Cortina", null, typeof(Animator)).GetComponent<Animator>();
        menu.sondioEntrar = Objeto("Sonido Entrar", null, typeof(AudioSource));
        menu.menu = Objeto("Botones Menu", null);
        // "Menu Nuevo Juego" stays inactive too. Its confirmation text below is switched on, so
        // the text shows as soon as this panel is activated.
        menu.menuNuevoJuego = Objeto("Menu Nuevo Juego", null);
        menu.botonNuevoJuego = Objeto("Boton Nuevo Juego", menu.menu.transform, typeof(Image), typeof(Button)).GetComponent<Button>();
        menu.botonContinuar = Objeto("Boton Continuar", menu.menu.transform, typeof(Image), typeof(Button)).GetComponent<Button>();
        menu.botonSalir = Objeto("Boton Salir", menu.menu.transform, typeof(Image), typeof(Button)).GetComponent<Button>();
        menu.textoNuevoJuego = Objeto("Texto Nuevo Juego", menu.botonNuevoJuego.transform, typeof(Text)).GetComponent<Text>();
        menu.textoContinuar = Objeto("Texto Continuar", menu.botonContinuar.transform, typeof(Text)).GetComponent<Text>();
        menu.textoSalir = Objeto("Texto Salir", menu.botonSalir.transform, typeof(Text)).GetComponent<Text>();
        menu.textoConfirmarNuevoJuego = Objeto("Texto Confirmar Nuevo Juego", menu.menuNuevoJuego.transform, typeof(Text)).GetComponent<Text>();
        // sondioEntrar and menu are GameObjects rather than components, so their transforms stand
        // in for them in this list. Only gameObject is read from each entry.
        foreach (Component c in new Component[] { menu.botonEmpezar, menu.animCortinaMenu, menu.sondioEntrar.transform, menu.menu.transform,
            menu.botonNuevoJuego, menu.botonContinuar, menu.botonSalir, menu.textoNuevoJuego, menu.textoContinuar, menu.textoSalir, menu.textoConfirmarNuevoJuego })
            c.gameObject.SetActive(true);
        // The loading screen comes back with its root inactive and stays off until the menu's
        // script activates it.
        menu.pantallaDeCarga = PantallaDeCarga();
        // The menu's own object is switched on last, so its script wakes with every field above
        // already set.
        menu.gameObject.SetActive(true);
    }

    /// <summary>The loading screen with its tips, inactive until the menu shows it.</summary>
    public static GameObject PantallaDeCarga()
    {
        // This root holds both the Animator and the script and is never activated here.
        PantallaDeCarga pantalla = Objeto("Pantalla De Carga", null, typeof(Animator), typeof(PantallaDeCarga)).GetComponent<PantallaDeCarga>();
        pantalla.imagenConsejo = Objeto("Imagen Consejo", pantalla.transform, typeof(Image)).GetComponent<Image>();
        pantalla.textoConsejo = Objeto("Texto Consejo", pantalla.transform, typeof(Text)).GetComponent<Text>();
        pantalla.imagenCargando = Objeto("Imagen Cargando", pantalla.transform, typeof(Image)).GetComponent<Image>();
        pantalla.arrayImagenesConsejo = Sprites("Consejo 1", "Consejo 2", "Consejo 3", "Consejo 4", "Consejo 5");
        pantalla.arrayImagenesCargando = Sprites("Cargando", "Loading", "Chargement");
        pantalla.tiempoEsperaCambiarConsejo = 5f;
        pantalla.tiempoEsperaPantallaCarga = 10f;
        // The canvas field points at the script's own root, so showing the loading screen and
        // waking its script are the same activation.
        pantalla.canvasPantallaDeCarga = pantalla.gameObject;
        // Only the children are switched on; the root is returned inactive.
        foreach (Transform t in pantalla.transform) t.gameObject.SetActive(true);
        return pantalla.gameObject;
    }
}
