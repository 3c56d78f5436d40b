/*
 * Builds the island scene for tests, in the order the game's scripts need it. The constructor
 * loads the level, sets the script execution order, then creates every named object inactive
 * through Objeto, which records it in objetos. It then wires the bag, the chest, the joystick, the
 * player, General, the environment, the rain, the equipment bar and the pause menu. Rellenar fills
 * whatever public fields are still empty. Despertar then activates all of objetos at once, so each
 * Awake sees a fully wired scene. The static helpers replay player actions, and each one advances
 * Engine frames where the game would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The island scene's common objects, as the scene holds them: every object the scripts look up by
/// name (each with the UI, sound and animation components a scene object may carry), the player
/// with its body and the player's scripts, General with blank art named as the game asks for it,
/// the equipment bar and the pause menu. Build, adjust fields, then Despertar.
/// </summary>
public class Isla
{
    /// <summary>Every string the game's code names: the blank art carries these names.</summary>
    public static readonly string[] Nombres = LeerNombres();

    /// <summary>
    /// Walks up from the test binaries' directory to the first ancestor that has a src folder. It
    /// then reads only the .cs files directly inside src, not its subfolders. If no ancestor has
    /// src, d becomes null and the loop throws a NullReferenceException.
    /// </summary>
    static string[] LeerNombres()
    {
        DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(d.FullName, "src"))) d = d.Parent;
        // Group 1 takes the text between quotes: 1 to 60 characters with no quote, backslash or
        // newline, so "Boton A" yields Boton A. Duplicates across files are dropped, and the
        // ordinal sort keeps the array order the same on every run.
        return Directory.GetFiles(Path.Combine(d.FullName, "src"), "*.cs")
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"([^\"\\\\\\n]{1,60})\"").Select(m => m.Groups[1].Value))
            .Distinct().OrderBy(n => n, StringComparer.Ordinal).ToArray();
    }

    /// <summary>
    /// Each of these becomes a root object carrying all of ComponentesDeEscena, so a lookup by name
    /// plus any of those components never comes back empty.
    /// </summary>
    static readonly string[] ObjetosDeEscena =
    {
        "Arco Equipado", "Barra Conocimiento Personaje", "Barra Energia Personaje", "Barra Hambre Personaje", "Barra Salud Personaje",
        "Barra Sed Personaje", "Barra Temperatura Personaje", "Boton A", "Boton Atras", "Boton B", "Boton C", "Boton D",
        "Boton Eliminar Elemento", "Boton Pausa", "Botones Barra Vida", "Canvas Interfaz de Personaje", "Collider Pendiente C",
        "Collider Pendiente O", "Cortina Menus", "Cuerda Floja", "Cuerda Tensada", "Elemento Construccion", "Elemento Recogido",
        "ElementoDragAndDroper", "Equipo", "Flecha", "Flecha Equipo", "Fondo Boton Atras", "Fondo Cuadro Informativo",
        "Fondo Elemento Recogido", "Fondo Vida Elemento", "Grupo A", "Grupo B", "Grupo C", "Grupo D", "Grupo Vida Elemento",
        "Joystick Base", "JoystickMovimiento", "Main Theme", "Menu Pausa", "Nombre Baul", "Nombre Vida Elemento",
        "Numero Conocimiento", "Numero Energia", "Numero Hambre", "Numero Nivel Conocimiento", "Numero Salud", "Numero Sed",
        "Numero Temperatura", "Palanca Joystick", "Panel Baules", "Pos Camara Muerte Zombie", "Puntero", "Rotar Camara",
        "Sonido Ambiente", "Sonido Arma", "Sonido Atras", "Sonido Boton", "Sonido Cambio", "Sonido Cueva", "Sonido Efecto",
        "Sonido Entrar", "Sonido Golpe Animal", "Sonido Golpe Elemento", "Sonido Menu Equipo Armas", "Sonido Menu Equipo Objetos",
        "Sonido Nadando", "Sonido Pasos", "Sonido Selva Dia", "Sonido Selva Noche", "Sonido Tormenta", "Sonido Voz Personaje",
        "Texto Cuadro Informativo", "Texto Elemento Recogido", "Trail Arma", "Trail Salto", "Valor Vida Elemento", "Vida Elemento",
    };

    /// <summary>
    /// Rellenar also checks this list: a component field of one of these types gets an object
    /// carrying all eight, and an array of them gets three such objects.
    /// </summary>
    static readonly Type[] ComponentesDeEscena =
        { typeof(Image), typeof(Text), typeof(Button), typeof(Slider), typeof(Animation), typeof(Animator), typeof(AudioSource), typeof(MeshRenderer) };

    /// <summary>
    /// Every object made by Objeto, in creation order. Despertar activates exactly this list, so an
    /// object taken out of it stays inactive.
    /// </summary>
    public readonly List<GameObject> objetos = new List<GameObject>();
    public GameObject personaje, camara;
    /// <summary>The player's trigger that touches elements.</summary>
    public Collider ColliderElemento { get { return personaje.transform.Find("Collider Elemento").GetComponent<Collider>(); } }
    /// <summary>
    /// The constructor attaches these scripts, so tests can change their fields between
    /// construction and Despertar.
    /// </summary>
    public Jugabilidad jugabilidad;
    public General general;
    public sincronizarEquipo equipo;
    public Simple_Joystick1 joystick;
    public Entorno entorno;
    public Lluvia lluvia;
    public menuPausa menu;
    /// <summary>
    /// Filled by Prefab in call order. General receives a ToArray copy during construction, so a
    /// prefab added afterwards is visible to Colocar but not to General.
    /// </summary>
    public readonly List<GameObject> prefabs = new List<GameObject>();

    /// <summary>
    /// Makes one new asset per entry of Nombres, in the same order, so any asset the game looks up
    /// by a name from its source exists. T needs a public parameterless constructor.
    /// </summary>
    public static T[] Arte<T>() where T : UnityEngine.Object, new() { return Nombres.Select(n => new T { name = n }).ToArray(); }

    public GameObject Objeto(string nombre, Transform padre = null, params Type[] componentes)
    {
        // The RectTransform lets UI code cast transform to RectTransform on any object, as the
        // joystick setup below does.
        GameObject go = new GameObject(nombre, typeof(RectTransform));
        // Inactive until Despertar, so no Awake runs before the constructor has set every field.
        go.SetActive(false);
        // worldPositionStays false keeps the child's local position, rotation and scale unchanged
        // under its parent.
        if (padre != null) go.transform.SetParent(padre, false);
        foreach (Type t in componentes) go.AddComponent(t);
        objetos.Add(go);
        return go;
    }

    public Isla()
    {
        // The level is loaded before anything is created, so every object below belongs to the
        // loaded level.
        Application.LoadLevel("Isla 1");
        // The project's script execution order: General saves the identifier list and clears the
        // save request after the elements have saved themselves in that frame.
        Engine.SetExecutionOrder(typeof(General), 100);
        // The pause menu runs first, so the scripts that save themselves see its save request in that frame.
        Engine.SetExecutionOrder(typeof(menuPausa), -100);
        foreach (string nombre in ObjetosDeEscena) Objeto(nombre, null, ComponentesDeEscena);
        // Equipo is the parent of the bag slots, and it becomes equipo.equipoPersonaje further
        // down.
        Transform bolsa = objetos.First(o => o.name == "Equipo").transform;
        // Creates 12 slots with four objects each, for example Objeto Equipo 0, Slot Equipo 0,
        // Numero Objetos Coleccionable 0 and Vida Arma 0, all under Equipo.
        for (int i = 0; i < 12; i++)
            foreach (string nombre in new[] { "Objeto Equipo ", "Slot Equipo ", "Numero Objetos Coleccionable ", "Vida Arma " })
                Objeto(nombre + i, bolsa, ComponentesDeEscena);
        // A second pass, because the lookups by name need all 48 objects to exist first. Each item
        // image starts as the empty-bag sprite, is tagged Equipo and becomes draggable.
        for (int i = 0; i < 12; i++)
        {
            GameObject objetoEquipo = objetos.First(o => o.name == "Objeto Equipo " + i);
            objetoEquipo.GetComponent<Image>().sprite = new Sprite { name = "Vacio Bolsa" };
            objetoEquipo.tag = "Equipo";
            objetoEquipo.AddComponent<CanvasGroup>();
            objetoEquipo.AddComponent<DragAndDroper>();
            objetos.First(o => o.name == "Slot Equipo " + i).GetComponent<Image>().sprite = new Sprite { name = "Slot Equipo" };
        }
        // The chest follows the bag's pattern with 24 slots under Contenido Baul. Its items are
        // tagged Baul, and unlike the bag they get no starting sprite.
        Transform baul = Objeto("Contenido Baul").transform;
        for (int i = 0; i < 24; i++)
            foreach (string nombre in new[] { "Objeto Baul ", "Slot Baul ", "Numero Baul Coleccionable ", "Vida Arma Baul " })
                Objeto(nombre + i, baul, ComponentesDeEscena);
        for (int i = 0; i < 24; i++)
        {
            GameObject objetoBaul = objetos.First(o => o.name == "Objeto Baul " + i);
            objetoBaul.tag = "Baul";
            objetoBaul.AddComponent<CanvasGroup>();
            objetoBaul.AddComponent<DragAndDroper>();
        }

        // The base is given a 100 by 100 size. The joystick script takes both of its images from
        // objects created above.
        GameObject baseJoystick = objetos.First(o => o.name == "Joystick Base");
        ((RectTransform)baseJoystick.transform).sizeDelta = new Vector2(100, 100);
        joystick = baseJoystick.AddComponent<Simple_Joystick1>();
        joystick.base_joystick = baseJoystick.GetComponent<Image>();
        joystick.joystick = objetos.First(o => o.name == "Palanca Joystick").GetComponent<Image>();

        objetos.First(o => o.name == "Elemento Construccion").AddComponent<MeshFilter>();
        objetos.First(o => o.name == "Cortina Menus").AddComponent<EventosCortinasMenus>();
        // The delete button is tagged Eliminar and made draggable, so slots can be dropped onto
        // it. It also receives the slot sprites in the loop further down.
        GameObject eliminar = objetos.First(o => o.name == "Boton Eliminar Elemento");
        eliminar.tag = "Eliminar";
        eliminar.GetComponent<Image>().sprite = new Sprite { name = "Boton Eliminar Elemento" };
        eliminar.AddComponent<CanvasGroup>();
        eliminar.AddComponent<DragAndDroper>();
        MenuEliminarElemento menuEliminar = Objeto("Menu Eliminar Elemento", null).AddComponent<MenuEliminarElemento>();
        menuEliminar.menuEliminarElementoArratrado = Objeto("Panel Eliminar Elemento", null, ComponentesDeEscena);
        menuEliminar.textoEliminarElementoArratrado = menuEliminar.menuEliminarElementoArratrado.GetComponent<Text>();

        // The MainCamera tag is what lets Camera.main find this camera.
        camara = Objeto("Main Camera", null, typeof(Camera), typeof(AudioListener));
        camara.tag = "MainCamera";

        // The body, animator, capsule, animation and audio source are all on the root, and the
        // child objects below give the player's scripts their named points and tags.
        personaje = Objeto("Dikemba", null, typeof(Rigidbody), typeof(Animator), typeof(CapsuleCollider), typeof(Animation), typeof(AudioSource));
        personaje.tag = "Player";
        // Puts the animator in Andar before any test reads CurrentState.
        personaje.GetComponent<Animator>().Play("Andar");   // the controller's default state
        Transform p = personaje.transform;
        foreach (string nombre in new[] { "TransformPersonaje", "TransformPersonajeFijo", "Punto Mira", "Punto Flecha Arco", "Punto Flecha Ballesta", "Punto Disparo Rayo" })
            Objeto(nombre, p);
        Objeto("Armas Mano Derecha", p).tag = "Mano Derecha Personaje";
        Objeto("Armas Mano Izquierda", p).tag = "Mano Izquierda Personaje";
        Objeto("Mesh Personaje", p, typeof(SkinnedMeshRenderer)).tag = "MeshPlayer";
        Objeto("Collider Personaje", p, typeof(CapsuleCollider));
        Objeto("Collider Elemento", p, typeof(SphereCollider));
        // Jugabilidad's two points are the children created above. Its remaining fields are filled
        // later by Rellenar.
        jugabilidad = personaje.AddComponent<Jugabilidad>();
        jugabilidad.puntoDiparoRayo = p.Find("Punto Disparo Rayo");
        jugabilidad.puntoMira = p.Find("Punto Mira");

        GameObject gGeneral = Objeto("General", null);
        general = gGeneral.AddComponent<General>();
        general.arrayTexturasObjetos = Arte<Sprite>();
        general.arrayTexturasObjetosCraft = Arte<Sprite>();
        general.arrayTexturasObjetosMenus = Arte<Sprite>();
        // The chained assignment makes all eight fields share one array instance, so a change
        // through one field shows through all of them.
        general.arraySonidosEfecto = general.arraySonidosGolpeElemento = general.arraySonidosBotones = general.arraySonidosFuriaGolpe =
            general.arraySonidosEsfuerzoGolpe = general.arraySonidosSalto = general.arraySonidosAnimales = general.arraySonidosZombies = Arte<AudioClip>();
        general.arrayMaterialAnimales = Arte<Material>();
        // Only names that General classifies as Recolectable or Consumible get a material prefab,
        // built by PrefabMaterial in the order of Nombres.
        general.arrayPrefabMateriales = Nombres.Where(n => General.DimeQueTipoElementoEres(n) == "Recolectable" || General.DimeQueTipoElementoEres(n) == "Consumible")
            .Select(n => PrefabMaterial(n)).ToArray();
        // One particle prefab is made for every name starting with "Particula ".
        general.arraySistemasParticulasElementosRompibles = Nombres.Where(n => n.StartsWith("Particula ")).Select(n => Engine.Prefab(n)).ToArray();
        // The three mesh fields share one array of meshes named after Nombres.
        general.arrayMeshArboles = general.arrayMeshElementosConstruccionObjeto = general.arrayMeshElementosConstruccion = Arte<Mesh>();
        general.autoGuardado = Objeto("Auto Guardado", null, ComponentesDeEscena);
        general.cortina = Objeto("Cortina", null, ComponentesDeEscena);

        entorno = Objeto("Entorno", null, typeof(Animator)).AddComponent<Entorno>();
        entorno.segundosTotalAnimacion = 240f;
        entorno.cieloLluvia = Objeto("Cielo Lluvia", null, typeof(Animator));
        lluvia = Objeto("Lluvia", null).AddComponent<Lluvia>();
        lluvia.lluvia = Objeto("Lluvia Isla", null, ComponentesDeEscena);
        // The minimum equals the maximum, so any value drawn between them is always 12 hours of
        // waiting and 2 hours of rain.
        lluvia.valorMinimoHorasEsperaRamdon = lluvia.valorMaximoHorasEsperaRamdon = 12f;
        lluvia.valorMinimoHorasCuantoLlueveRamdon = lluvia.valorMaximoHorasCuantoLlueveRamdon = 2f;
        foreach (string zona in new[] { "Lluvia 1 Cueva 1", "Lluvia 1 Cueva 2", "Lluvia 2 Cueva 2", "Lluvia 1 Cueva 3", "Lluvia 2 Cueva 3", "Lluvia 1 Cueva 4" })
            Objeto(zona, null, ComponentesDeEscena);

        // The bag capacity of 12 matches the 12 slots built above.
        equipo = objetos.First(o => o.name == "Botones Barra Vida").AddComponent<sincronizarEquipo>();
        equipo.valorNumeroMaximoArmasBolsa = 12;
        equipo.equipoPersonaje = bolsa.gameObject;
        equipo.tiempoRecogerEquipoArmas = 3f;
        equipo.barraDuracionArma = Objeto("Barra Duracion Arma", null, ComponentesDeEscena).GetComponent<Image>();
        equipo.imagenElementoSeleccionado = Objeto("Imagen Elemento Seleccionado", null, ComponentesDeEscena).GetComponent<Image>();
        equipo.numeroElementos = Objeto("Numero Elementos", null, ComponentesDeEscena).GetComponent<Text>();
        // Salud runs 0 to 300 and starts at 300. The other bars run 0 to 100; Conocimiento starts
        // at 0 and the rest start full.
        foreach (string barra in new[] { "Salud", "Energia", "Hambre", "Sed", "Temperatura", "Conocimiento" })
        {
            Slider slider = objetos.First(o => o.name == "Barra " + barra + " Personaje").GetComponent<Slider>();
            slider.maxValue = barra == "Salud" ? 300 : 100;
            slider.value = barra == "Conocimiento" ? 0 : slider.maxValue;
        }
        // Each placeable prefab gets its script and the tag its code compares against. Colocar
        // later finds them by the first argument.
        Prefab("Cama de Hojas", typeof(Cama), "Cama");
        Prefab("Hoguera", typeof(Hoguera), "Hoguera");
        Prefab("Horno", typeof(Horno), "Horno");
        Prefab("Pozo", typeof(Pozo), "Pozo");
        Prefab("Banco de Construccion", typeof(BancoConstruccion), "BancoConstruccion");
        Prefab("Almacen Pequeño", typeof(Deposito), "Almacen");
        Prefab("Banco de Trabajo", typeof(AdvancedCraft), "BancoTrabajo");
        Prefab("Bloque de Construccion Base de Madera", typeof(BloqueConstruccionBase), "Bloque de Construccion Base de Madera");
        // Copied after the last Prefab call.
        general.arrayObjetosInstanciasElementosConstruccion = prefabs.ToArray();
        // Every name with a non-null element type gets a weapon model tagged Arma, with a child
        // named "Punto " plus the name.
        equipo.armas = Nombres.Where(n => General.DimeQueTipoElementoEres(n) != null).Select(n =>
        {
            GameObject modelo = Engine.Prefab(n, typeof(MeshRenderer), typeof(BoxCollider));
            modelo.tag = "Arma";
            new GameObject("Punto " + n).transform.SetParent(modelo.transform, false);   // where hits spark
            return modelo;
        }).ToArray();
        equipo.texturaArmaPrincipal = new Sprite { name = "Arma Principal" };
        equipo.vacio = equipo.texturaVacia = new Sprite { name = "Vacio Bolsa" };
        // This reaches the bag items, the chest items and the delete button, since those are the
        // objects that carry a DragAndDroper.
        foreach (GameObject objetoEquipo in objetos.Where(o => o.GetComponent<DragAndDroper>() != null))
        {
            objetoEquipo.GetComponent<DragAndDroper>().textutaSlotSeleccionado = new Sprite { name = "Slot Seleccionado" };
            objetoEquipo.GetComponent<DragAndDroper>().textutaSlotSinSeleccionado = new Sprite { name = "Slot Equipo" };
        }
        // Runs after the explicit wiring, so the fields set above are kept and only empty ones are
        // filled.
        Rellenar(jugabilidad);
        Rellenar(equipo);
        Rellenar(general);
        // The pause menu's panels come from Rellenar, which creates them through Objeto and so
        // adds them to objetos. The loop below takes them out again.
        menu = Objeto("Menus", null).AddComponent<menuPausa>();
        Rellenar(menu);
        // The pause menu's panels start hidden in the scene.
        foreach (GameObject panel in new[] { menu.menuOpciones, menu.menuGuardar, menu.menuGuia, menu.menuSalir, menu.menuGeneral, menu.menuSonido, menu.menuControles, menu.menuCamara, menu.menuGraficos })
            objetos.Remove(panel);
    }

    /// <summary>Saves as the player does: pause, Guardar, Si, each with its frame.</summary>
    public void Guardar()
    {
        // Each step gets its own frame. The menu's order of -100 lets the scripts that save
        // themselves see its request within the same frame.
        menu.HaPulsadoEnBotonPausa();
        Engine.Frame();
        menu.HaPulsadoEnBotonGuardar();
        Engine.Frame();
        menu.HaPulsadoEnBotonSiGuardar();
        Engine.Frame();
    }

    /// <summary>Drags one slot onto another with the mouse, as the player does, then a frame.</summary>
    public static void Arrastrar(DragAndDroper desde, DragAndDroper hacia)
    {
        // The mouse button stays held from the touch to the end of the drag, matching the checks a
        // drag makes while the button is down. The order is touch, begin, drag, drop on the
        // target, then end.
        Input.SetMouseButton(0, true);
        desde.HaTocadoEnObjetoDrag();
        desde.OnBeginDrag();
        desde.OnDrag();
        hacia.OnDrop();
        desde.OnEndDrag();
        Input.SetMouseButton(0, false);
        Engine.Frame();
    }

    /// <summary>A dropped material's prefab: a body, a collider, the mesh child and RecogerElementos.</summary>
    public static GameObject PrefabMaterial(string nombre)
    {
        // The mesh sits on a child named "Malla " plus the name, and RecogerElementos keeps that
        // child and the element's name.
        GameObject p = Engine.Prefab(nombre, typeof(Rigidbody), typeof(BoxCollider), typeof(RecogerElementos));
        GameObject hijo = new GameObject("Malla " + nombre, typeof(MeshFilter), typeof(MeshRenderer));
        hijo.GetComponent<MeshFilter>().mesh = new Mesh { name = nombre };
        hijo.transform.SetParent(p.transform, false);
        p.GetComponent<RecogerElementos>().hijo = hijo;
        p.GetComponent<RecogerElementos>().nombreElemento = nombre;
        return p;
    }

    /// <summary>A placeable element's prefab: a trigger, a renderer with its own material, its script.</summary>
    public GameObject Prefab(string nombre, Type script, string tag)
    {
        // The script type is added last, after the components it may read. The collider is made a
        // trigger so the element detects the player without blocking movement.
        GameObject p = Engine.Prefab(nombre, typeof(BoxCollider), typeof(MeshRenderer), typeof(Animator), typeof(Animation), typeof(AudioSource), script);
        p.tag = tag;
        p.GetComponent<BoxCollider>().isTrigger = true;
        // Each prefab gets its own material, named after the element.
        p.renderer.sharedMaterial = new Material { name = nombre };
        // The prefab's script fields are filled here, so its clones start with them.
        Rellenar((MonoBehaviour)p.GetComponent(script));
        prefabs.Add(p);
        return p;
    }

    /// <summary>Puts count units of an item in a bag slot, as the bar shows it.</summary>
    public static void PonerEnBolsa(int slot, string nombre, int cantidad, int vida = 0)
    {
        // Writes the four parallel slot arrays at the same index so the image, count, label and
        // life agree. For example, PonerEnBolsa(1, "Manzana", 3) gives slot 1 the Manzana sprite,
        // a count of 3, the label "3" and life 0.
        sincronizarEquipo.objetosEquipo[slot].sprite = General.DameTexturaObjetoSegunNombre(nombre);
        sincronizarEquipo.contadoresObjetosColectables[slot] = cantidad;
        sincronizarEquipo.numeroObjetosColectables[slot].text = "" + cantidad;
        sincronizarEquipo.vidaElementosEquipo[slot] = vida;
    }

    /// <summary>Places an element as building it does: a clone that renames itself with its id.</summary>
    public T Colocar<T>(string nombre, Vector3 posicion) where T : Component
    {
        // The flag is raised before the clone exists, so the clone's scripts treat it as newly
        // built. The following frame lets them run and rename it. First throws if no prefab has
        // that name.
        General.estaCreandoElemento = true;
        GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefabs.First(p => p.name == nombre), posicion, Quaternion.identity);
        Engine.Frame();
        return go.GetComponent<T>();
    }

    static readonly Type[] Activos = { typeof(Sprite), typeof(AudioClip), typeof(Material), typeof(Mesh) };
    /// <summary>
    /// Every type in Activos has a public parameterless constructor, which CreateInstance needs.
    /// </summary>
    static UnityEngine.Object Activo(Type t, string nombre)
    {
        UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(t);
        asset.name = nombre;
        return asset;
    }

    /// <summary>What the inspector holds for a script: each object, transform, component or asset
    /// field left empty gets a blank one named after the field, an empty list of assets or widgets three.</summary>
    public void Rellenar(MonoBehaviour script)
    {
        // Only public instance fields are considered. Private fields marked for the inspector are
        // left alone.
        foreach (System.Reflection.FieldInfo f in script.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
        {
            // Unity's conversion of an object to bool is false for destroyed objects, so a field
            // holding a destroyed object is refilled like an empty one.
            if (f.GetValue(script) is UnityEngine.Object o && o) continue;
            Type t = f.FieldType;
            // Each new object is named after the field, so a test can find it by that name in
            // objetos.
            if (t == typeof(GameObject)) f.SetValue(script, Objeto(f.Name, null, ComponentesDeEscena));
            else if (t == typeof(Transform)) f.SetValue(script, Objeto(f.Name, null).transform);
            else if (typeof(Component).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t))
                f.SetValue(script, Objeto(f.Name, null, ComponentesDeEscena.Contains(t) ? ComponentesDeEscena : new[] { t }).GetComponent(t));
            else if (t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(Material) || t == typeof(Mesh))
                f.SetValue(script, Activo(t, f.Name));
            else if (t.IsArray && ((Array)f.GetValue(script)).Length == 0 && (Activos.Contains(t.GetElementType()) || ComponentesDeEscena.Contains(t.GetElementType())))
            {
                // Three entries named after the field plus an index, so a field called sonidos
                // gets sonidos0, sonidos1 and sonidos2. Arrays that already hold entries are kept.
                Array lista = Array.CreateInstance(t.GetElementType(), 3);
                for (int i = 0; i < 3; i++)
                    lista.SetValue(Activos.Contains(t.GetElementType()) ? Activo(t.GetElementType(), f.Name + i) : Objeto(f.Name + i, null, ComponentesDeEscena).GetComponent(t.GetElementType()), i);
                f.SetValue(script, lista);
            }
        }
    }

    /// <summary>Wakes the scene as a load does: every object active, then every script's Awake.</summary>
    public Isla Despertar()
    {
        // Returns this, so a test can build and wake the scene in a single expression.
        Engine.ActivateAll(objetos);
        return this;
    }
}
