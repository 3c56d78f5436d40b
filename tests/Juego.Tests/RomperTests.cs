/*
 * Drives breaking, shooting, building and demolition on an Isla field that is created fresh for
 * each test, because xUnit builds a new class instance per test. Helpers assemble what the scene
 * would hold: Rompible builds a breakable element with its hit trigger and felled prefab, Obras
 * wires the building prefab and camera ray layers, and Apuntar makes the camera's rays return a
 * single chosen hit. Tests then press the A and C buttons, send trigger messages and step frames,
 * asserting bag slots, tool wear, on-screen messages and what a save and reload restore.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Hitting breakables, shooting, placing and knocking down pieces, saving them, rooms, the removal report.</summary>
public class RomperTests : Prueba
{
    /// <summary>
    /// Replaced by a new Isla in tests that simulate a second session, since the helpers read this
    /// field.
    /// </summary>
    Isla isla;

    public RomperTests() { isla = new Isla(); }

    /// <summary>A walnut tree as the island holds it: the tree with its save script and the trigger child that takes hits.</summary>
    ElementoRompibleHijo Nogal() { return Rompible("Nogal", "Arbol"); }

    /// <summary>A breakable element of the given kind (its tag), built as the walnut tree is.</summary>
    ElementoRompibleHijo Rompible(string nombre, string tipo)
    {
        // The parent holds the visuals, the save script and PadreElementoRompible; hits arrive
        // through the child trigger.
        GameObject arbol = isla.Objeto(nombre, null, typeof(MeshRenderer), typeof(BoxCollider), typeof(Animation), typeof(GuardarElementoRompible), typeof(PadreElementoRompible));
        arbol.GetComponent<GuardarElementoRompible>().vidaActualElemento = 300f;
        GameObject disparador = isla.Objeto("Disparador " + nombre, arbol.transform, typeof(SphereCollider), typeof(Animator), typeof(ElementoRompibleHijo));
        ElementoRompibleHijo hijo = disparador.GetComponent<ElementoRompibleHijo>();
        hijo.elementoRompiblePadre = arbol;
        hijo.padreElementoRompible = arbol.GetComponent<PadreElementoRompible>();
        hijo.padreElementoRompibleScriptGuardar = arbol.GetComponent<GuardarElementoRompible>();
        hijo.tagElementoRompible = tipo;
        // The felled prefab is named after the element, and its destruction script gets the same
        // tag so the matching material drops.
        hijo.prefabElementoInstanciar = Engine.Prefab(nombre + " Talado", typeof(DestruccionElementoRompible));
        hijo.prefabElementoInstanciar.GetComponent<DestruccionElementoRompible>().tagElementoDestrucccion = tipo;
        hijo.arrayHijos = new GameObject[0];
        General.entraPrimeraVezElementoRompible = true;
        // The entry flags are preset so the child handles trigger messages from the first frame.
        arbol.GetComponent<PadreElementoRompible>().puedeEntrarEnHijo = true;
        arbol.GetComponent<PadreElementoRompible>().primeraVez = false;
        return hijo;
    }

    /// <summary>
    /// A hit needs the character's Golpeando parameter at 1 and a collider tagged Arma whose name
    /// is the weapon name plus "(Clone)", as an instantiated weapon would be named.
    /// </summary>
    void Golpe(Component objetivo, string arma)
    {
        Jugabilidad.animPersonaje.SetFloat("Golpeando", 1);
        objetivo.SendMessage("OnTriggerStay", new GameObject(arma + "(Clone)", typeof(BoxCollider)) { tag = "Arma" }.collider);
    }

    [Fact]
    public void ElHachaDeMetalQuitaSuDanoAlArbolSeGastaYAlCeroElArbolCaeYSueltaSuMadera()
    {
        ElementoRompibleHijo hijo = Nogal();
        ElementoRompibleHijo roca = Rompible("Piedra 1", "Piedra");
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Hacha de Metal", 0, 100);
        isla.equipo.PulsaEnArma1();
        // Standing in the trigger with the axe selected enables C, and the next frame shows the
        // tree's full life.
        hijo.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Assert.True(Jugabilidad.botonC.interactable);
        Engine.Frame();
        Assert.Equal("300 / 300", Jugabilidad.valorVidaElemento.text);

        // Hits count only after EventoRestablecerContGolpes; the two swings after one reset count
        // once, so life drops from 300 to 230 and the axe loses one wear step.
        isla.jugabilidad.EventoRestablecerContGolpes();
        Golpe(hijo, "Hacha de Metal");
        Golpe(hijo, "Hacha de Metal");
        Engine.Frame();
        Assert.Equal("230 / 300", Jugabilidad.valorVidaElemento.text);
        Assert.Equal(100 - sincronizarEquipo.DameValorAQuitarArma("Hacha de Metal"), sincronizarEquipo.vidaElementosEquipo[1]);

        // Four more reset-and-hit rounds take 230 past zero (4 × 70 = 280), so the felled prefab
        // appears and the save script marks the tree destroyed.
        for (int i = 0; i < 4; i++) { isla.jugabilidad.EventoRestablecerContGolpes(); Golpe(hijo, "Hacha de Metal"); }
        Engine.Frame();
        GameObject caido = Engine.Objects().Single(o => o.name == "Nogal Talado(Clone)");
        Assert.Equal(1, hijo.padreElementoRompibleScriptGuardar.elementoRompibleDestruido);
        Engine.Frame();
        // EventoDestruccion is the felled tree's animation event; 15 frames later one Madera
        // pickup holds 10 to 21 pieces.
        caido.SendMessage("EventoDestruccion");
        Engine.Frames(15);
        RecogerElementos madera = Engine.Objects().Single(o => o.name.StartsWith("Madera")).GetComponent<RecogerElementos>();
        Assert.Equal("Madera", madera.nombreElemento);
        Assert.InRange(madera.numeroElementosObtenidos, 10, 21);

        Isla.PonerEnBolsa(2, "Pico de Metal", 0, 100);
        isla.equipo.PulsaEnArma2();
        General.primeraVezCambiarArma = true;
        // With the metal pick selected, the tree's trigger leaves C disabled.
        hijo.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Assert.False(Jugabilidad.botonC.interactable);

        // The metal pick breaks rock.
        hijo.SendMessage("OnTriggerExit", isla.ColliderElemento);
        // After leaving the tree, the rock's trigger enables C, and one pick hit takes from its
        // 300 life exactly what DimeCuantoQuitaSegunArma gives for the pick.
        roca.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Assert.True(Jugabilidad.botonC.interactable);
        isla.jugabilidad.EventoRestablecerContGolpes();
        Golpe(roca, "Pico de Metal");
        Assert.Equal(300f - General.DimeCuantoQuitaSegunArma("Pico de Metal"), roca.padreElementoRompibleScriptGuardar.vidaActualElemento);
    }

    [Fact]
    public void CadaEventoDeHabitacionMuestraOEscondeSuHabitacion()
    {
        // Each room's field and its Activar and Desactivar methods are found by name, so renaming
        // any of them in EventosPuertasHabitaciones fails here.
        EventosPuertasHabitaciones puertas = new GameObject("Puertas").AddComponent<EventosPuertasHabitaciones>();
        foreach (string habitacion in new[] { "Personaje", "TiendaArmas", "TiendaPociones", "TiendaAmpliables", "PuntosExperiencia", "PracticaTutorial" })
        {
            GameObject sala = new GameObject(habitacion);
            sala.SetActive(false);
            typeof(EventosPuertasHabitaciones).GetField("habitacion" + habitacion).SetValue(puertas, sala);
            typeof(EventosPuertasHabitaciones).GetMethod("ActivarHabitacion" + habitacion).Invoke(puertas, null);
            Assert.True(sala.activeSelf);
            typeof(EventosPuertasHabitaciones).GetMethod("DesactivarHabitacion" + habitacion).Invoke(puertas, null);
            Assert.False(sala.activeSelf);
        }
    }

    [Fact]
    public void SiLaConstruccionQuePideQuitarElServidorNoEstaElSocketLoAvisaConSuTipo()
    {
        isla.Despertar();
        Engine.Frames(2);
        errorEliminarElementoConstruccion error = new GameObject("Error Eliminar Construccion").AddComponent<errorEliminarElementoConstruccion>();
        // The server name is carried into the emitted message.
        Jugabilidad.nombreServer = "Servidor 1";
        // The coroutine starts the destroying animation at once; with no Casita(Clone) present,
        // about 220 frames later the socket emits one error naming type Casita and the server.
        isla.general.StartCoroutine(sincronizarEquipo.RenderizarElementoConstruccion("Casita GrandeDestruir"));
        Assert.True(Jugabilidad.animPersonaje.GetBool("destruyendoConstruccion"));
        Engine.Frames(220);
        Assert.Equal(new[] { "errorEliminarElementoConstruccion {tipoConstruccion: Casita, nombreServer: Servidor 1}" }, error.socket.Emitted);

        // With a Casita(Clone) present, the second request destroys it and the socket emits
        // nothing new.
        GameObject casita = new GameObject("Casita(Clone)");
        isla.general.StartCoroutine(sincronizarEquipo.RenderizarElementoConstruccion("Casita GrandeDestruir"));
        Engine.Frames(220);
        Assert.False(casita);
        Assert.Single(error.socket.Emitted);
    }

    /// <summary>
    /// Adds the hit component to the island's Boton C object.
    /// </summary>
    PulsarEnBotonGolpe BotonC() { return isla.objetos.First(o => o.name == "Boton C").AddComponent<PulsarEnBotonGolpe>(); }

    /// <summary>The island awake for building and demolition: the floor block's prefab with one wall
    /// socket, the camera's building rays on layer 8 and its demolition ray on layer 9.</summary>
    PulsarEnBotonGolpe Obras()
    {
        PulsarEnBotonGolpe golpe = BotonC();
        // The floor block prefab gets one wall socket whose material name matches the general
        // empty-socket material set below.
        BloqueConstruccionPlanta planta = isla.Prefab("Bloque de Construccion Planta de Madera", typeof(BloqueConstruccionPlanta), "Bloque de Construccion Planta de Madera").GetComponent<BloqueConstruccionPlanta>();
        GameObject hueco = new GameObject("Hueco Pared", typeof(MeshFilter), typeof(MeshRenderer), typeof(BoxCollider));
        hueco.renderer.sharedMaterial = new Material { name = "No Name" };
        hueco.transform.SetParent(planta.transform, false);
        planta.arrayElementosBloqueConstruccionPlanta = new[] { hueco };
        planta.arrayMeshFilterBloqueConstruccionPlanta = new[] { hueco.GetComponent<MeshFilter>() };
        planta.arrayNombreMaterialBloqueConstruccionPlanta = planta.arrayNombreMeshBloqueConstruccionPlanta = new[] { "No Name" };
        // Every prefab the island holds is offered to construction instancing and loading.
        isla.general.arrayObjetosInstanciasElementosConstruccion = isla.prefabs.ToArray();
        isla.general.materialNoNameElelemntosConstruccion.name = "No Name";   // the scene's empty-socket material
        CamaraPersonaje camara = isla.camara.AddComponent<CamaraPersonaje>();
        // Ground and construction pieces share layer 8 while demolition uses 9, matching the
        // layers passed to Apuntar.
        camara.LayerSuelo = camara.LayerElementoConstruccion = 1 << 8;
        camara.LayerDestruccion = 1 << 9;
        isla.Rellenar(camara);
        isla.Despertar();
        // Fifty frames let start-up and the loaders finish before the test acts.
        Engine.Frames(50);
        return golpe;
    }

    PulsarEnBotonAccion BotonA() { return isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>(); }

    /// <summary>The camera's rays meet only this collider, on the given layer, at distance 4.</summary>
    static void Apuntar(Collider objetivo, int capa)
    {
        objetivo.gameObject.layer = capa;
        // Earlier hits are cleared so colliders from a previous aim cannot be returned.
        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = objetivo, distance = 4 });
        Engine.Frame();
    }

    [Fact]
    public void ConElBotonAUnaHogueraYUnBloqueSeColocanDondeLaCamaraPusoLaVistaPreviaYLejosSaleElAviso()
    {
        PulsarEnBotonAccion accion = BotonA();
        PulsarEnBotonGolpe golpe = Obras();
        Collider suelo = new GameObject("Isla", typeof(BoxCollider)) { layer = 8 }.collider;
        Isla.PonerEnBolsa(1, "Hoguera", 1);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        // At distance 15 the preview shows the pending collider, but C reports that it cannot be
        // built and the fire stays in slot 1.
        Physics.PlaceHit(new RaycastHit { collider = suelo, distance = 15, point = new Vector3(30, 0, 5) });
        Engine.Frame();
        Assert.True(Jugabilidad.colliderPendienteO.activeSelf);
        golpe.HaPulsadoBotonGolpe();
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Construirlo", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.Equal("Hoguera", sincronizarEquipo.objetosEquipo[1].sprite.name);

        Physics.ClearHits();
        // At distance 5, C places the fire at the hit point, empties the slot and ends
        // construction mode.
        Physics.PlaceHit(new RaycastHit { collider = suelo, distance = 5, point = new Vector3(5, 0, 5) });
        Engine.Frame();
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        GameObject hoguera = Engine.Objects().Single(o => o.GetComponent<Hoguera>() != null);
        Assert.Equal(new Vector3(5, 0, 5), hoguera.transform.position);
        Assert.StartsWith("Hoguera", hoguera.name);
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[1].sprite.name);
        Assert.False(General.estaEnCamaraConstruccionO);

        // Three blocks; the second hit, sand tagged Suelo Arena at distance 1, is the ground under
        // the preview, and placing one leaves a count of 2 in both the counter and its text.
        Isla.PonerEnBolsa(1, "Bloque de Construccion Base de Madera", 3);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = suelo, distance = 5, point = new Vector3(8, 0, 5) });
        Collider arena = new GameObject("Arena", typeof(BoxCollider)) { tag = "Suelo Arena" }.collider;
        Physics.PlaceHit(new RaycastHit { collider = arena, distance = 1 });
        Engine.Frame();
        Assert.True(Jugabilidad.elementoConstruccion.activeSelf);
        golpe.HaPulsadoBotonGolpe();
        Assert.Equal(new Vector3(8, 0, 5), Engine.Objects().Single(o => o.GetComponent<BloqueConstruccionBase>() != null).transform.position);
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal("2", sincronizarEquipo.numeroObjetosColectables[1].text);

        // The last piece of a stack leaves A on "Salir", and A then ends the mode and its crosshair.
        Isla.PonerEnBolsa(1, "Bloque de Construccion Base de Madera", 1);
        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = suelo, distance = 5, point = new Vector3(12, 0, 5) });
        Physics.PlaceHit(new RaycastHit { collider = arena, distance = 1 });
        Engine.Frame();
        // The crosshair shows while the last block is being placed.
        Assert.True(Jugabilidad.punteroDC.gameObject.activeSelf);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[1].sprite.name);
        accion.HaPulsadoEnBotonAccion();
        Assert.False(General.estaEnCamaraConstruccionC);
        Assert.False(Jugabilidad.punteroDC.gameObject.activeSelf);
    }

    [Fact]
    public void EnDemolicionLaCamaApuntadaVuelveALaBolsaYConLaBolsaLlenaSaleElAvisoYLaPlantaEsLaPrimeraDerribadaTrasCargarYLiberaSuBase()
    {
        PulsarEnBotonAccion accion = BotonA();
        PulsarEnBotonGolpe golpe = Obras();
        // A base is placed, then a floor block from slot 2 is put on it by aiming at the base's
        // layer-8 collider.
        BloqueConstruccionBase bloque = isla.Colocar<BloqueConstruccionBase>("Bloque de Construccion Base de Madera", new Vector3(6, 0, 0));
        Isla.PonerEnBolsa(2, "Bloque de Construccion Planta de Madera", 1);
        isla.equipo.PulsaEnArma2();
        accion.HaPulsadoEnBotonAccion();
        Apuntar(bloque.collider, 8);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        // The floor placed on the base is the only BloqueConstruccionPlanta in the scene.
        BloqueConstruccionPlanta suelo = Engine.Objects().Single(o => o.GetComponent<BloqueConstruccionPlanta>() != null).GetComponent<BloqueConstruccionPlanta>();

        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(3, 0, 0));
        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 40);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraDestruccion);
        Apuntar(cama.collider, 9);
        // Filling slots 2 to 11 with Piedra leaves no free slot, so demolishing the bed must fail
        // with the no-space message and leave it active.
        for (int i = 2; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        golpe.HaPulsadoBotonGolpe();
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.True(cama.gameObject.activeSelf);

        // Freeing slot 5 lets the bed go into that slot; the tool loses one wear step and the
        // destroyed flag is stored under the bed's name.
        Isla.PonerEnBolsa(5, "Vacio Bolsa", 0);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.False(cama.gameObject.activeSelf);
        Assert.Equal("Cama de Hojas", sincronizarEquipo.objetosEquipo[5].sprite.name);
        Assert.Equal(40 - sincronizarEquipo.DameValorAQuitarArma("Herramienta de Destruccion"), sincronizarEquipo.vidaElementosEquipo[1]);
        Assert.Equal(1, PlayerPrefs.GetInt("haDestruidoElemento" + cama.name));

        // The base still carries the floor, so it cannot be demolished.
        Apuntar(bloque.collider, 9);
        golpe.HaPulsadoBotonGolpe();
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No puede Destruirlo", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.True(bloque.gameObject.activeSelf);
        // Slots 6 to 11 are emptied so the next session has room for both blocks.
        for (int i = 6; i < 12; i++) Isla.PonerEnBolsa(i, "Vacio Bolsa", 0);
        isla.Guardar();

        // A new session: the loader rebuilds the base and its floor, and the floor is the first piece knocked down.
        Engine.Reset();
        General.estaCreandoElemento = false;
        // The helpers use the isla field, so it is replaced before they are called again.
        isla = new Isla();
        accion = BotonA();
        golpe = Obras();
        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 40);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        // The reloaded floor is found by its saved name.
        Apuntar(GameObject.Find(suelo.name).collider, 9);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.Null(GameObject.Find(suelo.name));
        Assert.Contains(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Bloque de Construccion Planta de Madera");
        // With the floor gone, the base can now be demolished.
        Apuntar(GameObject.Find(bloque.name).collider, 9);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.Null(GameObject.Find(bloque.name));
        Assert.Contains(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Bloque de Construccion Base de Madera");
        // A save and another load must not bring the floor back.
        isla.Guardar();
        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        Assert.Null(GameObject.Find(suelo.name));
    }

    [Fact]
    public void UnAndamioSobreUnaBaseSeColocaYSeDerribaYUnBaulDerribadoGastaLaHerramientaYRecolocadoGuardaSuContenido()
    {
        // The scaffold prefab is built as a base block.
        isla.Prefab("Bloque de Construccion Andamio", typeof(BloqueConstruccionBase), "Bloque de Construccion Andamio");
        PulsarEnBotonAccion accion = BotonA();
        PulsarEnBotonGolpe golpe = Obras();
        BloqueConstruccionBase bloque = isla.Colocar<BloqueConstruccionBase>("Bloque de Construccion Base de Madera", new Vector3(6, 0, 0));
        Isla.PonerEnBolsa(2, "Bloque de Construccion Andamio", 2);
        isla.equipo.PulsaEnArma2();
        accion.HaPulsadoEnBotonAccion();
        // The camera meets the base's side, and the preview's downward ray the sand.
        bloque.gameObject.layer = 8;
        Physics.PlaceHit(new RaycastHit { collider = bloque.collider, distance = 4, normal = Vector3.right });
        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Arena", typeof(BoxCollider)) { tag = "Suelo Arena" }.collider, distance = 1 });
        Engine.Frame();
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        // Placing against the base's side uses one of the two scaffolds.
        Assert.Equal(1, sincronizarEquipo.contadoresObjetosColectables[2]);
        GameObject andamio = Engine.Objects().Single(o => o.name.StartsWith("Bloque de Construccion Andamio") && o.GetComponent<BloqueConstruccionBase>() != null);

        // A small store gets 20 Madera dragged from bag slot 4 into its slot 3 while its panel is
        // open; the frame waits cover the panel opening and closing.
        Deposito almacen = isla.Colocar<Deposito>("Almacen Pequeño", new Vector3(2, 0, 0));
        string nombreAlmacen = almacen.name;
        Isla.PonerEnBolsa(4, "Madera", 20);
        isla.equipo.PulsaEnArma0();
        almacen.SendMessage("OnTriggerStay", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(60);
        Isla.Arrastrar(Hueco("Objeto Equipo 4"), Hueco("Objeto Baul 3"));
        new GameObject("Cerrar").AddComponent<BotonCerrarPanel>().HaPulsadoEnCerrarPanel();
        Engine.Frames(40);
        almacen.SendMessage("OnTriggerExit", isla.ColliderElemento);

        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 40);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraDestruccion);
        Apuntar(andamio.collider, 9);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        // Demolishing the scaffold returns it to slot 2.
        Assert.Null(GameObject.Find(andamio.name));
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[2]);
        Apuntar(almacen.collider, 9);
        golpe.HaPulsadoBotonGolpe();
        Engine.Frame();
        Assert.Null(GameObject.Find(nombreAlmacen));
        // Two demolitions cost two wear steps.
        Assert.Equal(40 - 2 * sincronizarEquipo.DameValorAQuitarArma("Herramienta de Destruccion"), sincronizarEquipo.vidaElementosEquipo[1]);
        // The demolished store goes into a free slot that records the store's name, so its
        // contents can follow it.
        int hueco = System.Array.FindIndex(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Almacen Pequeño");
        Assert.Equal(nombreAlmacen, sincronizarEquipo.nombreAlmacen[hueco]);

        // Placed again, with another slot tapped before the chest has loaded.
        isla.equipo.SendMessage("PulsaEnArma" + hueco);
        accion.HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraConstruccionO);
        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Isla", typeof(BoxCollider)) { layer = 8 }.collider, distance = 5, point = new Vector3(9, 0, 5) });
        Engine.Frame();
        golpe.HaPulsadoBotonGolpe();
        // Tapping slot 0 right after C, before the store has loaded, must keep its contents: the
        // new store holds the Madera and the slot's name resets to Vacio.
        isla.equipo.PulsaEnArma0();
        Engine.Frames(15);
        Deposito recolocado = GameObject.Find(nombreAlmacen).GetComponent<Deposito>();
        Assert.NotSame(almacen, recolocado);
        Assert.Equal("Madera", recolocado.arrayNombreTexturas[3]);
        Assert.Equal("Vacio", sincronizarEquipo.nombreAlmacen[hueco]);
    }

    DragAndDroper Hueco(string nombre) { return isla.objetos.First(o => o.name == nombre).GetComponent<DragAndDroper>(); }

    [Fact]
    public void ElegirElArcoOGastarDelTodoLaHerramientaTerminaLaDemolicion()
    {
        // A Flecha weapon object is appended, as in the shooting test.
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha")).ToArray();
        PulsarEnBotonAccion accion = BotonA();
        PulsarEnBotonGolpe golpe = Obras();
        // The tool has 1 wear left, so one demolition uses it up.
        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 1);
        Isla.PonerEnBolsa(2, "Arco", 0, 50);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraDestruccion && Jugabilidad.punteroDC.gameObject.activeSelf);
        // Choosing the bow ends demolition and hides the crosshair.
        isla.equipo.PulsaEnArma2();
        Assert.False(General.estaEnCamaraDestruccion || Jugabilidad.punteroDC.gameObject.activeSelf);

        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraDestruccion);
        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(3, 0, 0));
        Apuntar(cama.collider, 9);
        // The one allowed demolition empties slot 1 and ends the mode.
        golpe.HaPulsadoBotonGolpe();
        Engine.Frames(2);
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[1].sprite.name);
        Assert.False(General.estaEnCamaraDestruccion || Jugabilidad.punteroDC.gameObject.activeSelf);
    }

    [Fact]
    public void UnGuardadoEscribeElBloqueYElArbolRotoYElCargadorReconstruyeElBloqueYDejaRotoElArbol()
    {
        ElementoRompibleHijo hijo = Nogal();
        // The breakable prefab list holds the walnut tree for the breakables loader.
        isla.general.arrayObjetosInstanciasElementosRompibles = new[] { Engine.Prefab("Nogal", typeof(GuardarElementoRompible)) };
        isla.Despertar();
        Engine.Frames(2);
        string arbol = hijo.elementoRompiblePadre.name;
        Assert.StartsWith("Nogal", arbol);
        // Zero life marks the tree as broken on the next frame.
        hijo.padreElementoRompibleScriptGuardar.vidaActualElemento = 0;
        Engine.Frame();
        BloqueConstruccionBase bloque = isla.Colocar<BloqueConstruccionBase>("Bloque de Construccion Base de Madera", new Vector3(6, 0, 1));
        isla.Guardar();
        // Each key is a fixed prefix followed by the element's name.
        Assert.Equal(1, PlayerPrefs.GetInt("HaGuardadoBloqueConstruccionBase" + bloque.name));
        Assert.Equal(6f, PlayerPrefs.GetFloat("positionx" + bloque.name));
        Assert.Equal(1, PlayerPrefs.GetInt("SeHaDestruido" + arbol));
        Assert.Equal(arbol, PlayerPrefs.GetString("IdentificadorElementosRompibles0"));

        // The loaders a new session runs are called directly; the original block still exists, so
        // the rebuilt one is the other object with that name, while the tree must not be
        // duplicated.
        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        isla.general.CargarElementoDelArrayDeIdentificadoresElementosRompibles();
        isla.general.CargarElementosDentroDeIdentificadoresElementosRompibles();
        GameObject reconstruido = Engine.Objects().Single(o => o.name == bloque.name && o != bloque.gameObject);
        Assert.Equal(new Vector3(6, 0, 1), reconstruido.transform.position);
        Assert.NotNull(reconstruido.GetComponent<BloqueConstruccionBase>());
        Assert.Single(Engine.Objects().Where(o => o.name == arbol));
    }

    [Fact]
    public void ConElArcoApuntandoCDisparaLaFlechaQueSeClavaEnLaArenaYEnElCampoDeVisionNoHaceDano()
    {
        PulsarEnBotonGolpe golpe = BotonC();
        GameObject arco = isla.equipo.armas.First(a => a.name == "Arco");
        new GameObject("Junta_Cuerda").transform.SetParent(arco.transform, false);
        new GameObject("Junta Arco").transform.SetParent(arco.transform, false);
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha")).Append(Engine.Prefab("Dardo")).ToArray();
        GameObject flecha = Engine.Prefab("Flecha Arco", typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(RotacionFlecha), typeof(collFlecha));
        collFlecha choque = flecha.GetComponent<collFlecha>();
        choque.scriptRotacionFlecha = flecha.GetComponent<RotacionFlecha>();
        choque.flecha = flecha;
        choque.puntaFlecha = new GameObject("Punta").transform;
        choque.puntaFlecha.SetParent(flecha.transform, false);
        // The single shot prefab; fuerzaDisparo 30 is the expected launch speed.
        isla.general.arrayObjetosDisparo = new[] { flecha.GetComponent<Rigidbody>() };
        isla.jugabilidad.fuerzaDisparo = 30f;
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Arco", 0, 50);
        isla.equipo.PulsaEnArma1();
        isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>().HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraArco);
        Jugabilidad.animPersonaje.Play("Movimientos Especiales");   // the controller's state for the aiming bool
        // C while aiming sets disparoArco; the two animation events then spawn the arrow at speed
        // 30 and take one wear step from the bow.
        golpe.HaPulsadoBotonGolpe();
        Assert.True(Jugabilidad.animPersonaje.GetTrigger("disparoArco"));
        isla.jugabilidad.EventoActivarFlecha();
        isla.jugabilidad.EventoEmparentarCuerdaAJunta();
        collFlecha disparada = Engine.Objects().Single(o => o.name == "Flecha Arco(Clone)").GetComponent<collFlecha>();
        Assert.Equal(30f, disparada.rigidbody.velocity.magnitude, 3);
        Assert.Equal(50 - sincronizarEquipo.DameValorAQuitarArma("Arco"), sincronizarEquipo.vidaElementosEquipo[1]);

        Engine.Frame();
        // A switch to the blowgun while the arrow flies changes nothing for the bow's arrow.
        Isla.PonerEnBolsa(2, "Cerbatana", 0, 50);
        isla.equipo.PulsaEnArma2();
        Engine.Frame();
        Assert.True(disparada);
        // Striking sand makes the arrow kinematic and plays Flecha Clavandose; it is still there
        // after 590 frames and gone 20 frames later.
        disparada.SendMessage("OnTriggerEnter", new GameObject("Playa", typeof(BoxCollider)) { tag = "Suelo Arena" }.collider);
        Assert.True(disparada.rigidbody.isKinematic);
        Assert.Equal("Flecha Clavandose", disparada.audio.clip.name);
        Engine.Frames(590);
        Assert.True(disparada);
        Engine.Frames(20);
        Assert.False(disparada);

        Animales cerdo = isla.Objeto("Cerdo", null, typeof(Animator), typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(Animales)).GetComponent<Animales>();
        cerdo.gameObject.SetActive(true);
        Engine.Frame();
        // A second arrow is copied straight from the prefab, without shooting.
        collFlecha otra = ((Rigidbody)UnityEngine.Object.Instantiate(flecha.GetComponent<Rigidbody>())).GetComponent<collFlecha>();
        Engine.Frame();
        // After touching the vision field, the arrow does no damage to the pig, whose life stays
        // at 60.
        otra.SendMessage("OnTriggerEnter", new GameObject("Campo de Vision", typeof(SphereCollider)).collider);
        isla.jugabilidad.EventoRestablecerContGolpes();
        cerdo.SendMessage("OnTriggerEnter", otra.collider);
        Assert.Equal(60, cerdo.vidaActualAnimal);
    }
}
