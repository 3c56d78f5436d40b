/*
 * Drives the hand-craft menu and the station menus through a simulated engine loop, and checks
 * costs, queue slots, timers, collection into the bag, and saving and reloading. The constructor
 * wires a Craft component to six-row UI arrays and item lists. Station tests add a CraftHorno
 * through Estacion and open a station with Abrir or AbrirBanco. Each test wakes the scene, fills
 * bag slots, clicks tabs, arrows and row buttons, and advances time with Engine.Frame or
 * Engine.Frames, counting 50 frames per simulated second. The asserts read static fields on Craft,
 * CraftHorno, Jugabilidad, General and sincronizarEquipo, and PlayerPrefs keys.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The hand-craft menu and its saved queue, the workbench, the oven and the building bench.</summary>
public class CraftTests : Prueba
{
    /// <summary>
    /// Scene under test; every helper creates, places or saves its objects through it.
    /// </summary>
    readonly Isla isla;
    /// <summary>
    /// The hand-craft menu, whose buttons the workbench tests also read and press.
    /// </summary>
    readonly Craft craft;

    /// <summary>Six rows of a menu's images or texts, as the scene's panel holds them.</summary>
    Image[] Imagenes(string nombre) { return Enumerable.Range(0, 6).Select(i => isla.Objeto(nombre + i, null, typeof(Image)).GetComponent<Image>()).ToArray(); }
    Text[] Textos(string nombre) { return Enumerable.Range(0, 6).Select(i => isla.Objeto(nombre + i, null, typeof(Text)).GetComponent<Text>()).ToArray(); }

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from this wiring.
    /// </summary>
    public CraftTests()
    {
        isla = new Isla();
        craft = isla.Objeto("Craft", null).AddComponent<Craft>();
        // Caps simultaneous crafts at three, the limit the second test reaches with a fourth
        // craft.
        craft.numeroMaximoDeElementosDeCrafteo = 3;
        // Rows follow array order: in the weapons tab, row 0 is Palo de Madera and row 2 is Hacha
        // de Piedra, as the first test reads them.
        craft.elementosCraftArmas = new[] { "Palo de Madera", "Palo con Piedras", "Hacha de Piedra", "Lanza de Piedra", "Cuchillo de Piedra" };
        craft.elementosCraftHerramientasTrabajo = new[] { "Herramienta de Destruccion" };
        craft.elementosCraftObjetosConstruccion = new[] { "Hoguera", "Pozo" };
        // The workbench tabs list these: row 0 of its weapons tab is Hacha de Metal, and row 0 of
        // its general tab is Cubo de Madera.
        craft.elementosAdvancedCraftArmas = new[] { "Hacha de Metal", "Pico de Metal" };
        craft.elementosAdvancedCraftObjetosGenerales = new[] { "Cubo de Madera" };
        craft.arraySlotPanelCraft = Imagenes("Slot Craft ");
        craft.arrayTiempoCraft = Imagenes("Tiempo Craft ");
        craft.arrayNombreCraft = Textos("Nombre Craft ");
        craft.arrayBotonCraft = Imagenes("Boton Craft ");
        craft.arrayImgenCraft = Imagenes("Imagen Craft ");
        craft.arrayElementosNecesariosCraft = Textos("Necesarios Craft ");
        craft.arrayElementosNivelCraft = Textos("Nivel Craft ");
        craft.arrayElementosImagenesConocimiento = Imagenes("Conocimiento Craft ");
        craft.arrayPestanasCraft = Imagenes("Pestana Craft ");
        // Rellenar runs only after every array above is assigned.
        isla.Rellenar(craft);
        // Level 1 holds for tests that don't raise it; the others set it again after waking the
        // scene.
        Jugabilidad.nivelConocimientoPersonaje = 1;
    }

    /// <summary>
    /// The same button starts a craft on a free row and collects a finished one whose sprite reads
    /// Coger.
    /// </summary>
    Image Boton(int fila) { return craft.arrayBotonCraft[fila]; }

    [Fact]
    public void ConMaderaEnElUltimoHuecoSeCrafteaUnPaloQueTrasSuTiempoSeCogeYSinMaterialONivelNo()
    {
        // Every test wakes the scene and runs two frames before touching the bag or the menu.
        isla.Despertar();
        Engine.Frames(2);
        // Ten wood in slot 11; the stick costs 8, leaving 2 after the craft below.
        Isla.PonerEnBolsa(11, "Madera", 10);
        craft.ClickEnBotonArmasCraft();
        Assert.Equal("Boton Craft", Boton(0).sprite.name);
        Assert.Equal("8 Madera", craft.arrayElementosNecesariosCraft[0].text);
        Assert.Equal("1", craft.arrayElementosNivelCraft[0].text);
        // Row 2 shows the greyed sprite at level 1 with only wood in the bag.
        Assert.Equal("No Puede Craftear", Boton(2).sprite.name);

        craft.CrearElementoCraft(Boton(0));
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[11]);
        Assert.Equal("Palo de Madera", Craft.nombreElementoCrafteandoArmas[0]);
        // The greyed row takes no wood and leaves queue slot 1 empty.
        craft.CrearElementoCraft(Boton(2));
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[11]);
        Assert.Equal("Vacio Bolsa", Craft.nombreElementoCrafteandoArmas[1]);

        // 240 frames is 4.8 s and not yet done; 260 frames is 5.2 s and ready, which brackets the
        // stick's craft time.
        Engine.Frames(240);
        Assert.NotEqual("Coger", Boton(0).sprite.name);
        Engine.Frames(20);
        Assert.Equal("Coger", Boton(0).sprite.name);
        craft.CrearElementoCraft(Boton(0));
        // FindIndex returns the first bag slot holding the stick; the collected weapon gets the
        // durability that atributosArmas gives for it.
        int hueco = System.Array.FindIndex(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Palo de Madera");
        Assert.True(hueco > 0);
        Assert.Equal(atributosArmas.DameAtributosArma("Palo de Madera", "Duracion"), sincronizarEquipo.vidaElementosEquipo[hueco]);
        // A collected item of any other kind also takes the first empty slot instead of spinning.
        Assert.True(System.Threading.Tasks.Task.Run(() => craft.CogerElementoCrafteado("Manzana")).Wait(5000));
        // The five-second Wait above turns a call that never returns into a failed assertion
        // instead of a hung run.
        Assert.Contains("Manzana", sincronizarEquipo.objetosEquipo.Select(o => o.sprite.name));

        // With a full bag a greyed row says nothing, and closing the menu away from a workbench
        // does not show the bench's box, whichever of the two scripts runs first.
        Engine.SetExecutionOrder(typeof(AdvancedCraft), -50);
        // At x = 20 the bench is far from the player, so closing the menu here must not bring up
        // its box text.
        isla.Colocar<AdvancedCraft>("Banco de Trabajo", new Vector3(20, 0, 0));
        // Fills every slot but the stick's with stone, overwriting the apple too, so the bag has
        // no empty slot.
        for (int i = 0; i < 12; i++) if (i != hueco) Isla.PonerEnBolsa(i, "Piedra", 99);
        // Clearing the box first means any message from the greyed click would show.
        Jugabilidad.textoCuadroInformativo.text = "";
        craft.CrearElementoCraft(Boton(2));
        Assert.Equal("", Jugabilidad.textoCuadroInformativo.text);
        craft.ClickBotonCerrarMenuCraft();
        // Forty frames let the menu's closing finish before the box text is read.
        Engine.Frames(40);
        Assert.NotEqual(LibreriaTextos.DameTextoDelColliderEnElQueEntro("Banco de Trabajo", 0), Jugabilidad.textoCuadroInformativo.text);
    }

    [Fact]
    public void UnCuartoCrafteoConTresEnMarchaMuestraElAvisoDeLimite()
    {
        isla.Despertar();
        Engine.Frames(2);
        // Level 10 lets the first three weapon rows all be crafted with the materials below.
        Jugabilidad.nivelConocimientoPersonaje = 10;
        Isla.PonerEnBolsa(1, "Madera", 99);
        Isla.PonerEnBolsa(2, "Piedra", 99);
        Isla.PonerEnBolsa(3, "Fibra", 99);
        craft.ClickEnBotonArmasCraft();
        // Three crafts reach the cap of three.
        for (int fila = 0; fila < 3; fila++) craft.CrearElementoCraft(Boton(fila));
        Assert.Equal(3, craft.contNumeroElementosCraftenado);
        craft.ClickEnBotonHerramientasTrabajo();
        // The fourth craft is in another tab, so the cap counts crafts across tabs, not per tab.
        craft.CrearElementoCraft(Boton(0));
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Limite Superado", 0), Jugabilidad.textoCuadroInformativo.text);
        // The refused craft is not queued in the tools tab.
        Assert.Equal("Vacio Bolsa", Craft.nombreElementoCrafteandoHerramientasTrabajo[0]);
    }

    [Fact]
    public void ElTercerHuecoDeLaPestanaDeConstruccionUsaSuPropioCronometro()
    {
        isla.Despertar();
        Engine.Frames(2);
        // Puts a campfire in the building tab's third queue slot directly, without the menu or the
        // bag.
        Craft.nombreElementoCrafteandoObjetosConstruccion[2] = "Hoguera";
        Craft.estaCrafteandoElementoObjetosConstruccion[2] = true;
        Craft.poscicionElementoCrafteandoseObjetosConstruccion[2] = 1;
        Engine.Frames(50);
        // Fifty frames give one second within two decimals, and E2 stays at zero, so this slot
        // advances F2 only.
        Assert.Equal(1f, General.tiempoTranscurridoF2, 2);
        Assert.Equal(0f, General.tiempoTranscurridoE2);
        // After 510 frames in all (10.2 s) the slot has finished and shows Coger.
        Engine.Frames(460);
        Assert.False(Craft.estaCrafteandoElementoObjetosConstruccion[2]);
        Assert.Equal("Coger", Craft.nombreTexturaCogerElementoCreadoObjetosConstruccion[2]);
    }

    [Fact]
    public void UnGuardadoConUnCrafteoEnMarchaLoEscribeYLaEscenaNuevaSigueDesdeElTiempoGuardado()
    {
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Madera", 10);
        craft.ClickEnBotonArmasCraft();
        craft.CrearElementoCraft(Boton(0));
        // Hundred frames is two seconds, the saved time checked below.
        Engine.Frames(100);
        isla.Guardar();
        Assert.Equal("Palo de Madera", PlayerPrefs.GetString("nombreElementoCrafteandoArmas0"));
        float guardado = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas0");
        Assert.InRange(guardado, 1.9f, 2.1f);

        // Reset clears the engine; the new Craft gets only its cap, with no lists or UI arrays,
        // and the asserts read the static queue after one frame.
        Engine.Reset();
        Isla otra = new Isla();
        Craft nuevo = otra.Objeto("Craft", null).AddComponent<Craft>();
        nuevo.numeroMaximoDeElementosDeCrafteo = 3;
        otra.Rellenar(nuevo);
        otra.Despertar();
        Engine.Frame();
        Assert.Equal("Palo de Madera", Craft.nombreElementoCrafteandoArmas[0]);
        Assert.True(Craft.estaCrafteandoElementoArmas[0]);
        // One frame adds 0.02 s, well inside the 0.05 s margin above the saved time.
        Assert.InRange(General.tiempoTranscurridoA0, guardado, guardado + 0.05f);
        // 120 frames more reach about 4.4 s and the craft still runs; 40 more reach about 5.2 s
        // and it has finished, the same bracket as the first test.
        Engine.Frames(120);
        Assert.True(Craft.estaCrafteandoElementoArmas[0]);
        Engine.Frames(40);
        Assert.False(Craft.estaCrafteandoElementoArmas[0]);
        Assert.Equal("Coger", Craft.nombreTexturaCogerElementoCreadoArmas[0]);
    }

    CraftHorno Estacion()
    {
        // Builds the menu used by the oven and the building bench: oven rows are Carbon, Clavo and
        // Tela, and the walls tab starts with Pared de Madera.
        CraftHorno estacion = isla.Objeto("Craft Horno", null).AddComponent<CraftHorno>();
        estacion.numeroMaximoDeElementosDeCrafteo = 3;
        estacion.elementosCraftHorno = new[] { "Carbon", "Clavo", "Tela" };
        estacion.elementosCraftParedes = new[] { "Pared de Madera", "Pared de Piedra" };
        estacion.elementosCraftConstruccion = new[] { "Bloque de Construccion Base de Madera" };
        estacion.arraySlotPanelCraftHorno = Imagenes("Slot Horno ");
        estacion.arrayTiempoCraftHorno = Imagenes("Tiempo Horno ");
        estacion.arrayNombreCraftHorno = Textos("Nombre Horno ");
        // The button rows are looked up under the same names as the hand-craft menu's buttons.
        estacion.arrayBotonCraftHorno = Imagenes("Boton Craft ");
        estacion.arrayImgenCraftHorno = Imagenes("Imagen Horno ");
        estacion.arrayElementosNecesariosCraftHorno = Textos("Necesarios Horno ");
        estacion.arrayElementosNivelCraftHorno = Textos("Nivel Horno ");
        estacion.arrayNumeroElementosHorno = Textos("Numero Horno ");
        estacion.arrayFlechasIzquierdaHorno = Imagenes("Flecha Izquierda Horno ");
        estacion.arrayFlechasDerechaHorno = Imagenes("Flecha Derecha Horno ");
        isla.Rellenar(estacion);
        return estacion;
    }

    /// <summary>Places the station beside the player, with the given level and material in the bag's slot hueco, and presses A inside it.</summary>
    T Abrir<T>(string nombre, int nivel, string material, int cantidad, int hueco = 1) where T : Component
    {
        // The A handler is added before the scene wakes; the workbench tests add it themselves and
        // pass it to AbrirBanco.
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frames(2);
        Jugabilidad.nivelConocimientoPersonaje = nivel;
        Isla.PonerEnBolsa(hueco, material, cantidad);
        T estacion = isla.Colocar<T>(nombre, new Vector3(2, 0, 0));
        // Sending OnTriggerStay puts the player inside the station's trigger without moving
        // anything, so the A press that follows opens its menu.
        estacion.SendMessage("OnTriggerStay", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        // Thirty frames let the menu open before any row is read.
        Engine.Frames(30);
        return estacion;
    }

    [Fact]
    public void EnElHornoTresClavosGastanSeisDeMetalTardanSuTiempoYSeRecogenTreinta()
    {
        CraftHorno estacion = Estacion();
        Horno horno = Abrir<Horno>("Horno", 3, "Metal", 10, 11);
        Assert.Equal("Clavo", estacion.arrayNombreCraftHorno[1].text);

        // One left click reads 1 here.
        estacion.ClickEnFlechaIzquierda(estacion.arrayFlechasIzquierdaHorno[1]);
        Assert.Equal(1, CraftHorno.contElementoAFabricar[1]);
        // Twelve right clicks stop at 9, the cap on the amount to make.
        for (int i = 0; i < 12; i++) estacion.ClickEnFlechaDerecha(estacion.arrayFlechasDerechaHorno[1]);
        Assert.Equal(9, CraftHorno.contElementoAFabricar[1]);
        // Six left clicks take 9 down to 3; at two metal a nail, three nails cost 6.
        for (int i = 0; i < 6; i++) estacion.ClickEnFlechaIzquierda(estacion.arrayFlechasIzquierdaHorno[1]);
        Assert.Equal("3", estacion.arrayNumeroElementosHorno[1].text);
        Assert.Equal("6 Metal", estacion.arrayElementosNecesariosCraftHorno[1].text);

        // Slot 11 goes from 10 to 4 metal.
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[1]);
        Assert.Equal(4, sincronizarEquipo.contadoresObjetosColectables[11]);
        Assert.Equal("Clavo", horno.nombreElementoCrafteando[0]);
        // The save key carries the oven object's name, so each oven keeps its own record.
        isla.Guardar();
        Assert.Equal("Clavo", PlayerPrefs.GetString("nombreElementoCrafteando" + horno.name + "0"));
        // The craft time is given in seconds and turned into frames at 50 per second.
        Engine.Frames(General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Clavo", 3) * 50);
        Assert.Equal("Coger", estacion.arrayBotonCraftHorno[1].sprite.name);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[1]);
        int hueco = System.Array.FindIndex(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Clavo");
        // Three nails requested yield a stack of 30.
        Assert.Equal(30, sincronizarEquipo.contadoresObjetosColectables[hueco]);

        // The flag is cleared, then the loader runs its two steps; the rebuilt oven is the only
        // other object with the same name.
        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        Horno cargado = Engine.Objects().Where(o => o.name == horno.name && o != horno.gameObject).Select(o => o.GetComponent<Horno>()).Single();
        Assert.Equal("Clavo", cargado.nombreElementoCrafteando[0]);
        // The amount to make survives the reload along with the name.
        Assert.Equal(3, cargado.numeroElementoAFabricar[0]);
    }

    [Fact]
    public void LoDeUnHornoNoSaleEnElMenuDeOtroYSusClavosConLaBolsaLlenaEntranDeDiezEnDiez()
    {
        CraftHorno estacion = Estacion();
        Horno horno = Abrir<Horno>("Horno", 3, "Metal", 20, 11);
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").GetComponent<PulsarEnBotonAccion>();
        // Two right clicks make the amount 3, which the oven records.
        estacion.ClickEnFlechaDerecha(estacion.arrayFlechasDerechaHorno[1]);
        estacion.ClickEnFlechaDerecha(estacion.arrayFlechasDerechaHorno[1]);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[1]);
        Assert.Equal(3, horno.numeroElementoAFabricar[0]);
        estacion.ClickBotonCerrarMenuCraft();
        Engine.Frames(30);
        // Closing the menu, waiting and leaving the trigger come in this order before walking to
        // the second oven.
        horno.SendMessage("OnTriggerExit", isla.ColliderElemento);

        Horno otro = isla.Colocar<Horno>("Horno", new Vector3(-2, 0, 0));
        otro.SendMessage("OnTriggerStay", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        // The wait covers the nail time plus ten frames: the first oven finishes while the second
        // oven's menu is open, and that menu's row 1 is not Coger.
        Engine.Frames(General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Clavo", 3) * 50 + 10);
        Assert.Equal("Coger", horno.nombreTexturaCogerElementoCreado[0]);
        Assert.NotEqual("Coger", estacion.arrayBotonCraftHorno[1].sprite.name);
        estacion.ClickBotonCerrarMenuCraft();
        Engine.Frames(30);
        otro.SendMessage("OnTriggerExit", isla.ColliderElemento);

        // Back at the first oven its menu shows the finished row.
        horno.SendMessage("OnTriggerStay", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(30);
        Assert.Equal("Coger", estacion.arrayBotonCraftHorno[1].sprite.name);
        // Slots 0 to 10 get stone and slot 11 still holds 14 metal, so only the nail stack in slot
        // 2 can take the new nails.
        for (int i = 0; i < 11; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        Isla.PonerEnBolsa(2, "Clavo", 50);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[1]);
        // The thirty nails join the stack: 50 + 30 = 80, and the oven's queue slot empties.
        Assert.Equal(80, sincronizarEquipo.contadoresObjetosColectables[2]);
        Assert.Equal("Vacio Bolsa", horno.nombreElementoCrafteando[0]);
    }

    [Fact]
    public void EnElBancoDeConstruccionDosParedesGastanSuMaderaUsanLaPestanaDeParedesYSeRecogen()
    {
        CraftHorno estacion = Estacion();
        // Level 8 and 50 wood in slot 1, the default slot.
        BancoConstruccion banco = Abrir<BancoConstruccion>("Banco de Construccion", 8, "Madera", 50);
        // The station's static title shows the bench's collider text.
        Assert.Equal(LibreriaTextos.DameTextoDelColliderEnElQueEntro("Banco de Construccion", 0), CraftHorno.nombreHornoEstatico.text);
        estacion.ClickEnBotonParedes();
        Assert.Equal("CraftParedes", CraftHorno.pestanaSeleccionadaCraft);
        // One right click makes two walls on row 0.
        estacion.ClickEnFlechaDerecha(estacion.arrayFlechasDerechaHorno[0]);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[0]);
        // Two walls cost 20 wood, taking slot 1 from 50 to 30.
        Assert.Equal(30, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal("Pared de Madera", banco.nombreElementoCrafteandoParedes[0]);
        Assert.Equal(2, banco.numeroElementoAFabricarParedes[0]);
        // The five extra frames give margin past the two walls' craft time.
        Engine.Frames(General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Pared de Madera", 2) * 50 + 5);
        Assert.Equal("Coger", estacion.arrayBotonCraftHorno[0].sprite.name);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[0]);
        int hueco = System.Array.FindIndex(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Pared de Madera");
        // Both walls arrive in one bag slot.
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[hueco]);
    }

    [Fact]
    public void ElHornoTopaLosClavosEnInglesYConLaBolsaLlenaUnaFilaEnMarchaNoSeRecogeHastaAcabar()
    {
        SeleccionDeIdiomas.indiceIdioma = 1;   // English, as the opening left it
        CraftHorno estacion = Estacion();
        Horno horno = Abrir<Horno>("Horno", 3, "Madera", 20);
        // The cap of 9 holds with the language index at 1 as well.
        for (int i = 0; i < 12; i++) estacion.ClickEnFlechaDerecha(estacion.arrayFlechasDerechaHorno[1]);
        Assert.Equal(9, CraftHorno.contElementoAFabricar[1]);

        // Row 2 is Tela, made with its amount left unchanged.
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[2]);
        Assert.Equal("Tela", horno.nombreElementoCrafteando[0]);
        Isla.PonerEnBolsa(2, "Tela", 50);
        // Slot 2 holds a stack of 50 cloth and slots 3 to 11 hold stone.
        for (int i = 3; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        // Pressing a row still crafting collects nothing: after one frame the stack is unchanged,
        // the queue keeps Tela and nothing was logged.
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[2]);
        Engine.Frame();
        Assert.Equal(50, sincronizarEquipo.contadoresObjetosColectables[2]);
        Assert.Equal("Tela", horno.nombreElementoCrafteando[0]);
        Assert.Empty(Engine.Errors);

        // Forty-five seconds of frames let the cloth finish.
        Engine.Frames(45 * 50);
        Assert.Equal("Coger", estacion.arrayBotonCraftHorno[2].sprite.name);
        estacion.CrearElementoCraft(estacion.arrayBotonCraftHorno[2]);
        // Collecting adds one to the stack of 50 in slot 2.
        Assert.Equal(51, sincronizarEquipo.contadoresObjetosColectables[2]);
    }

    /// <summary>Places the workbench beside the player with its materials in the bag, and opens its menu with A.</summary>
    AdvancedCraft AbrirBanco(PulsarEnBotonAccion accion)
    {
        isla.Despertar();
        Engine.Frames(2);
        // Twenty each of wood, metal and fibre in slots 1 to 3 cover the metal axe's 8, 4 and 4.
        Jugabilidad.nivelConocimientoPersonaje = 10;
        Isla.PonerEnBolsa(1, "Madera", 20);
        Isla.PonerEnBolsa(2, "Metal", 20);
        Isla.PonerEnBolsa(3, "Fibra", 20);
        AdvancedCraft banco = isla.Colocar<AdvancedCraft>("Banco de Trabajo", new Vector3(2, 0, 0));
        // Entering the trigger shows the bench's text and the unpressed interact sprite before A
        // is pressed.
        banco.SendMessage("OnTriggerEnter", isla.ColliderElemento);
        Assert.Equal(LibreriaTextos.DameTextoDelColliderEnElQueEntro("Banco de Trabajo", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.Equal("Boton Interactuar Sin Pulsar", Jugabilidad.botonA.image.sprite.name);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(30);
        return banco;
    }

    [Fact]
    public void EnElBancoCogerElCuboDeUnaPestanaDejaElHachaDeLaOtraYConLaBolsaLlenaAvisa()
    {
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        AdvancedCraft banco = AbrirBanco(accion);
        // Queues the axe in the bench's slot 0 from the weapons tab it opens on.
        craft.CrearElementoCraft(Boton(0));
        // Wood is topped back up to 40 after the axe took 8.
        Isla.PonerEnBolsa(1, "Madera", 40);
        craft.ClickEnBotonObjetosGeneralesCraft();
        // The cube goes to the bench's next slot, 1.
        craft.CrearElementoCraft(Boton(0));
        Assert.Equal("Cubo de Madera", banco.nombreElementoCrafteando[1]);
        // Eight seconds plus ten frames finish the cube while the axe is still running.
        Engine.Frames(8 * 50 + 10);
        Assert.Equal("Coger", Boton(0).sprite.name);

        Sprite[] bolsa = sincronizarEquipo.objetosEquipo.Select(o => o.sprite).ToArray();
        // Stone fills slots 0 and 4 to 11 while slots 1 to 3 keep their materials, so no slot is
        // free.
        for (int i = 4; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        Isla.PonerEnBolsa(0, "Piedra", 99);
        craft.CrearElementoCraft(Boton(0));
        // The full bag gives the no-space message and the cube stays queued.
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("No Tiene Espacio", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.Equal("Cubo de Madera", banco.nombreElementoCrafteando[1]);

        // Putting slot 5's earlier sprite back frees that slot, and the next collection lands
        // there.
        sincronizarEquipo.objetosEquipo[5].sprite = bolsa[5];
        craft.CrearElementoCraft(Boton(0));
        Assert.Equal("Cubo de Madera", sincronizarEquipo.objetosEquipo[5].sprite.name);
        // Collecting the cube leaves the axe in slot 0 still crafting.
        Assert.Equal("Hacha de Metal", banco.nombreElementoCrafteando[0]);
        Assert.True(banco.estaCrafteandoElemento[0]);
    }

    [Fact]
    public void UnCrafteoDelBancoDeTrabajoQueAcabaConElMenuCerradoSeCogeAlReabrirloYAlSalirConLaHerramientaSusBotones()
    {
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        AdvancedCraft banco = AbrirBanco(accion);
        craft.CrearElementoCraft(Boton(0));
        craft.ClickBotonCerrarMenuCraft();
        // Six hundred frames (12 s) pass with the menu closed.
        Engine.Frames(600);
        // The craft finishes while the menu is closed.
        Assert.Equal("Coger", banco.nombreTexturaCogerElementoCreado[0]);
        // Still inside the trigger, A reopens the menu on the finished row.
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(30);
        Assert.Equal("Coger", Boton(0).sprite.name);
        craft.CrearElementoCraft(Boton(0));
        Assert.True(System.Array.Exists(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Hacha de Metal"));

        // By a campfire, its life bar out: closing the bench's menu does not unfold the bar again.
        craft.ClickBotonCerrarMenuCraft();
        Engine.Frames(30);
        // The bench trigger is left before the campfire is reached.
        banco.SendMessage("OnTriggerExit", isla.ColliderElemento);
        Engine.Frame();
        // Standing by the campfire unfolds the life bar group.
        isla.Colocar<Hoguera>("Hoguera", new Vector3(3, 0, 0)).SendMessage("OnTriggerStay", isla.ColliderElemento);
        Assert.True(General.grupoVidaElementoDesplegado);
        banco.SendMessage("OnTriggerEnter", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(60);
        craft.ClickBotonCerrarMenuCraft();
        Engine.Frames(30);
        // After the bench menu closes, the life bar's animation is not playing.
        Assert.False(Jugabilidad.grupoVidaElemento.animation.isPlaying);

        Isla.PonerEnBolsa(6, "Herramienta de Destruccion", 0, 40);
        // Equips the destruction tool placed in slot 6.
        isla.equipo.PulsaEnArma6();
        // Leaving the bench with the tool equipped sets the A button to the destruction sprite and
        // disables C.
        banco.SendMessage("OnTriggerExit", isla.ColliderElemento);
        Assert.Equal("Boton Destruccion Sin Pulsar", Jugabilidad.botonA.image.sprite.name);
        Assert.False(Jugabilidad.botonC.interactable);
    }

    [Fact]
    public void ElBancoDeTrabajoAbreSuMenuCrafteaEnSusHuecosLoGuardaConSuNombreYElCargadorLoReconstruye()
    {
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        AdvancedCraft banco = AbrirBanco(accion);
        // The bench opens on its weapons tab, whose cost text lists three materials separated by
        // commas.
        Assert.Equal("AdvancedCraftArmas", Craft.pestanaSeleccionadaCraft);
        Assert.Equal("8 Madera, 4 Metal, 4 Fibra", craft.arrayElementosNecesariosCraft[0].text);

        craft.CrearElementoCraft(Boton(0));
        Assert.Equal("Hacha de Metal", banco.nombreElementoCrafteando[0]);
        // Metal in slot 2 goes from 20 to 16.
        Assert.Equal(16, sincronizarEquipo.contadoresObjetosColectables[2]);
        // The bench keeps its own queue; the hand-craft queue stays empty.
        Assert.Equal("Vacio Bolsa", Craft.nombreElementoCrafteandoArmas[0]);
        Engine.Frames(100);
        isla.Guardar();
        // As with the oven, the key carries the bench object's name.
        Assert.Equal("Hacha de Metal", PlayerPrefs.GetString("nombreElementoCrafteando" + banco.name + "0"));

        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        // The rebuilt bench is the only other object with the bench's name.
        AdvancedCraft cargado = Engine.Objects().Where(o => o.name == banco.name && o != banco.gameObject).Select(o => o.GetComponent<AdvancedCraft>()).Single();
        Assert.Equal("Hacha de Metal", cargado.nombreElementoCrafteando[0]);
        Assert.True(cargado.estaCrafteandoElemento[0]);
        // It resumes at the two seconds saved.
        Assert.InRange(cargado.tiempoTranscurrido0, 1.9f, 2.1f);
        // Deactivating the copy leaves the original as the only active bench for the rest of the
        // test.
        cargado.gameObject.SetActive(false);

        // 520 more frames make 620 in all, 12.4 s, and row 0 shows Coger.
        Engine.Frames(520);
        Assert.Equal("Coger", Boton(0).sprite.name);
        craft.CrearElementoCraft(Boton(0));
        Assert.True(System.Array.Exists(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Hacha de Metal"));
        // Collecting empties the bench's queue slot.
        Assert.Equal("Vacio Bolsa", banco.nombreElementoCrafteando[0]);
    }
}
