/*
 * Tests for the static lookups in General: art by name, weapon and animal numbers, element types,
 * recipes, craft timers and how crafted items are stacked. They also cover experience gain, night
 * zombie respawn and the per-language text tables in LibreriaTextos. Most checks call static
 * methods directly and read static fields such as Craft.arrayMateriales or sincronizarEquipo
 * counters. The tests that need scene objects build an Isla or a General with its art arrays
 * first. Each unknown name is expected to give null, 0 or false, not an exception.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>General's tables, recipes, timers, intake, experience and zombie respawn; LibreriaTextos.</summary>
public class GeneralTests : Prueba
{
    /// <summary>
    /// The art arrays are assigned before SetActive(true), so they are already in place when the
    /// component starts. AwakeRecuperaUnCronometroSoloConSuBandera depends on this to run the
    /// saved-timer recovery.
    /// </summary>
    static General GeneralConArte()
    {
        GameObject go = Objeto("General", null, typeof(General));
        General general = go.GetComponent<General>();
        general.autoGuardado = new GameObject("Auto Guardado");
        general.arrayTexturasObjetos = new[] { new Sprite { name = "Madera" }, new Sprite { name = "Hacha de Piedra" } };
        general.arraySonidosEfecto = new[] { new AudioClip { name = "Splash" } };
        general.arrayMeshArboles = new[] { new Mesh { name = "Tronco Pino" } };
        general.arrayPrefabMateriales = new[] { Engine.Prefab("Madera") };
        go.SetActive(true);
        return general;
    }

    [Fact]
    public void LasTablasEncuentranElArtePorNombreYNadaParaUnNombreDesconocido()
    {
        GeneralConArte();
        Assert.Equal("Hacha de Piedra", General.DameTexturaObjetoSegunNombre("Hacha de Piedra").name);
        Assert.Equal("Splash", General.DameSonidoEfectosSegunNombreSonidoEfectos("Splash").name);
        Assert.Equal("Tronco Pino", General.DameMeshMateriles("Tronco Pino").name);
        Assert.Equal("Madera", General.DameMateriales("Madera").name);
        // An unknown name gives null in every art table.
        Assert.Null(General.DameTexturaObjetoSegunNombre("Nada"));
        Assert.Null(General.DameSonidoEfectosSegunNombreSonidoEfectos("Nada"));
        Assert.Null(General.DameMateriales("Nada"));
    }

    [Fact]
    public void LasReglasDeNumerosDeArmasAnimalesYTipos()
    {
        // The metal axe takes off 70 and Madera, which is not a weapon, takes off 0. The
        // right-weapon check pairs a stone axe with a tree but not a pick, and no weapon with
        // "Tierra".
        Assert.Equal(70, General.DimeCuantoQuitaSegunArma("Hacha de Metal"));
        Assert.Equal(0, General.DimeCuantoQuitaSegunArma("Madera"));
        Assert.True(General.DiSiEsArmaCorrecta("Arbol", "Hacha de Piedra"));
        Assert.False(General.DiSiEsArmaCorrecta("Arbol", "Pico de Piedra"));
        Assert.False(General.DiSiEsArmaCorrecta("Tierra", "Arma Principal"));
        Assert.Equal(60, General.DameVidaSegunNombreAnimal("Cerdo"));
        Assert.Equal(0, General.DameVidaSegunNombreAnimal("Vaca"));
        Assert.Equal("Recolectable", General.DimeQueTipoElementoEres("Madera"));
        Assert.Equal("Consumible", General.DimeQueTipoElementoEres("Agua"));
        Assert.Null(General.DimeQueTipoElementoEres("Nada"));
        // Only the digit characters are kept: "-4.5" becomes "45".
        Assert.Equal("45", General.DameNumeroDeDigitosCadena("-4.5"));
    }

    [Fact]
    public void LasRecetasDanMaterialesCantidadesYNivel()
    {
        // Five nails ask for 10 Metal, which is 2 each, at level 3 in the furnace recipes. One
        // wooden stick asks for 8 Madera at level 1.
        General.AsignarMaterialesSegunNumeroElementosAFabricar("Clavo", 5);
        Assert.Equal(new[] { "Metal" }, CraftHorno.arrayMateriales);
        Assert.Equal(new[] { 10 }, CraftHorno.arrayNumeroMateriales);
        Assert.Equal(3, CraftHorno.nivelConocimientoElemento);
        General.AsignarMateriales("Palo de Madera");
        Assert.Equal(new[] { "Madera" }, Craft.arrayMateriales);
        Assert.Equal(new[] { 8 }, Craft.arrayNumeroMateriales);
        Assert.Equal(1, Craft.nivelConocimientoElemento);
        Assert.Equal("1", General.DameNivelRequeridoSegunNombreElementoCraft("Palo de Madera"));
        Assert.Equal("3", General.DameNivelRequeridoSegunNombreElementoCraftHorno("Clavo"));
        Assert.Null(General.DameNivelRequeridoSegunNombreElementoCraft("Nada"));

        // Each card shows the level that its recipe asks for.
        foreach (string nombre in Isla.Nombres)
        {
            // -1 marks a level that was not set, so only names whose recipe assigns a level are
            // checked. The name is joined to both sides so that a failure shows which card is
            // wrong.
            Craft.nivelConocimientoElemento = CraftHorno.nivelConocimientoElemento = -1;
            General.AsignarMateriales(nombre);
            General.AsignarMaterialesSegunNumeroElementosAFabricar(nombre, 1);
            string carta = General.DameNivelRequeridoSegunNombreElementoCraft(nombre), cartaHorno = General.DameNivelRequeridoSegunNombreElementoCraftHorno(nombre);
            if (carta != null && Craft.nivelConocimientoElemento >= 0) Assert.Equal(nombre + " " + Craft.nivelConocimientoElemento, nombre + " " + carta);
            if (cartaHorno != null && CraftHorno.nivelConocimientoElemento >= 0) Assert.Equal(nombre + " " + CraftHorno.nivelConocimientoElemento, nombre + " " + cartaHorno);
        }
    }

    [Fact]
    public void CadaCronometroDeCrafteoDaCeroHastaSuEsperaYLuegoElTiempo()
    {
        // One frame runs first so that time has started before the timers are called.
        Engine.Frame();
        foreach (string letra in new[] { "A", "B", "C", "D", "E", "F" })
            for (int i = 0; i < 3; i++)
            {
                // Each of the 18 timers CronometroCraftA0 to F2 is checked. With an argument of
                // 0.09 the first call returns 0. The fifth call returns 0.1, and the matching
                // tiempoTranscurrido field holds the same value.
                MethodInfo cronometro = typeof(General).GetMethod("CronometroCraft" + letra + i);
                Func<float> llamar = () => (float)cronometro.Invoke(null, new object[] { 0.09f });
                Assert.Equal(0f, llamar());
                for (int n = 0; n < 3; n++) llamar();
                Assert.Equal(0.1f, llamar(), 4);
                Assert.Equal(0.1f, (float)typeof(General).GetField("tiempoTranscurrido" + letra + i).GetValue(null), 4);
            }
    }

    [Fact]
    public void AwakeRecuperaUnCronometroSoloConSuBandera()
    {
        // Only the Armas1 time has its HaGuardadoTiempo flag. The Camas2 time is saved without
        // one, so E2 is reset to 0 on startup, even though the test set it to 3 beforehand.
        PlayerPrefs.SetInt("HaGuardadoTiempoArmas1", 1);
        PlayerPrefs.SetFloat("tiempoElementoCrafteandoArmas1", 7.5f);
        PlayerPrefs.SetFloat("tiempoElementoCrafteandoCamas2", 4f);
        General.tiempoTranscurridoE2 = 3f;
        GeneralConArte();
        Assert.Equal(7.5f, General.tiempoTranscurridoA1);
        Assert.Equal(0f, General.tiempoTranscurridoE2);
    }

    [Fact]
    public void LoCrafteadoLlenaLasPilasHasta99YPasaElRestoAlSiguienteHueco()
    {
        new Isla().Despertar();
        Engine.Frame();
        // 90 + 15 Madera fills slot 1 to 99, and the extra 6 goes into the next empty slot with
        // its label updated.
        Isla.PonerEnBolsa(1, "Madera", 90);
        Assert.True(General.DimeSiSePuedeCogerONo("Madera", 15));
        General.CogerElementoCrafteado("Madera");
        Assert.Equal(99, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal("Madera", sincronizarEquipo.objetosEquipo[2].sprite.name);
        Assert.Equal(6, sincronizarEquipo.contadoresObjetosColectables[2]);
        Assert.Equal("6", sincronizarEquipo.numeroObjetosColectables[2].text);

        Isla.PonerEnBolsa(2, "Madera", 50);
        Isla.PonerEnBolsa(1, "Madera", 90);
        // With the bag treated as full, the extra 6 joins the Madera already in slot 2 (50 → 56)
        // instead of taking an empty slot.
        General.RecogerElementosConEquipoLLeno("Madera", 15);
        Assert.Equal(new[] { 99, 56 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));

        for (int i = 2; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        Isla.PonerEnBolsa(1, "Madera", 90);
        // Every other slot holds 99 Piedra, so 15 more Madera cannot be taken.
        Assert.False(General.DimeSiSePuedeCogerONo("Madera", 15));

        // An overflow of an item kept without a count ends its scan instead of spinning.
        Isla.PonerEnBolsa(2, "Hoguera", 1);
        Isla.PonerEnBolsa(3, "Vacio Bolsa", 0);
        // Hoguera keeps no count. Adding 100 of it must return within 5 seconds on a worker task,
        // not loop forever.
        Assert.True(General.DimeSiSePuedeCogerONo("Hoguera", 100));
        Assert.True(System.Threading.Tasks.Task.Run(() => General.CogerElementoCrafteado("Hoguera")).Wait(5000));
    }

    [Fact]
    public void LaExperienciaSubeElTotalYLaBarraYMuestraElAumentoUnSegundo()
    {
        Isla isla = new Isla().Despertar();
        Engine.Frame();
        // A kill of Zombie_1 gives 85 experience. The total, the bar and a "+85" label go up at
        // once, and the label is hidden again after 51 frames.
        isla.general.StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento("Zombie_1")));
        Assert.Equal(85, sincronizarEquipo.expTotal);
        Assert.Equal(85f, sincronizarEquipo.barraConocimientoPersonaje.value);
        Assert.Equal("+85", sincronizarEquipo.numeroConocimiento.text);
        Assert.True(sincronizarEquipo.numeroConocimiento.gameObject.activeSelf);
        Engine.Frames(51);
        Assert.False(sincronizarEquipo.numeroConocimiento.gameObject.activeSelf);
    }

    [Fact]
    public void DeNocheApareceUnZombiCercaDelJugadorYNoOtroMientrasViva()
    {
        Isla isla = new Isla();
        // The spawn wait is 1 to 2 and the offset is 5, so during the night a zombie must appear
        // within 20 frames. It must be at most 5 units past the player on X and Z.
        isla.general.zombie = Engine.Prefab("Zombie_1");
        isla.general.valorEsperaMinimoReaparicionZombie = 1f;
        isla.general.valorEsperaMaximoReaparicionZombie = 2f;
        isla.general.valorASumarPosicionInsZombie = 5f;
        isla.personaje.transform.position = new Vector3(10, 1, 20);
        isla.Despertar();
        // Before night, 120 frames pass with no zombie.
        Engine.Frames(120);
        Assert.Empty(Engine.Objects().Where(o => o.name == "Zombie_1(Clone)"));

        isla.entorno.EventoSonidoNoche();
        Engine.Frames(20);
        GameObject zombie = Engine.Objects().Single(o => o.name == "Zombie_1(Clone)");
        Assert.InRange(zombie.transform.position.x, 10f, 15f);
        Assert.InRange(zombie.transform.position.z, 20f, 25f);
        // Another 200 frames still leave exactly one, because no new zombie spawns while the first
        // is alive.
        Engine.Frames(200);
        Assert.Single(Engine.Objects().Where(o => o.name == "Zombie_1(Clone)"));
    }

    [Fact]
    public void CadaTablaDeTextosDaSuTextoEnLosTresIdiomasYNullSiNoLoTiene()
    {
        (Func<int, string> tabla, string[] textos)[] casos =
        {
            (i => LibreriaTextos.DameTextosMenuIdiomas(i), new[] { "Español", "English", "Français" }),
            (i => LibreriaTextos.DameTextosMenusTipoGraficos(0, i), new[] { "Minimo", "Low", "Minimum" }),
            (i => LibreriaTextos.DameTextosMenusTipoCamara(0, i), new[] { "Normal", "Normal", "Habituel" }),
            (i => LibreriaTextos.DameIdiomaTextoElementos("Sonido", i), new[] { "Sonido", "Sound", "Son" }),
            (i => LibreriaTextos.DameTextosElementosMenuSesionIdioma("Pestana Nuevo Usuario", i), new[] { "Nuevo Usuario", "New User", "Nouvel Utilisateur" }),
            (i => LibreriaTextos.DameTextosElementosMenuNuevoUsuarioIdioma("textoRUsuario", i), new[] { "Nombre Usuario", "User Name", "Nom D'Utilisateur" }),
            (i => LibreriaTextos.DameTextosElementosMenuRecuperarCuentaIdioma("textoNombreUsuarioRecuperar", i), new[] { "Nombre Usuario", "User Name", "Nom D'Utilisateur" }),
            (i => LibreriaTextos.DameTextosElementosMenuInicioSesionUsuarioIdioma("textoUsuario", i), new[] { "Nombre Usuario", "User Name", "Nom D'Utilisateur" }),
            (i => LibreriaTextos.DameTextosInformativosIdioma("No Internet", i), new[] { "Se ha perdido la conexion con internet.", "It has lost the connection to the Internet.", "A perdu la connexion à l'Internet." }),
            (i => LibreriaTextos.DameTextoDelColliderEnElQueEntro("Almacen Pequeño", i), new[] { "Almacen Pequeño", "Small Store", "Petit Coffre" }),
            (i => LibreriaTextos.DameTextoElementosMenusCraft("Herramienta de Destruccion", i), new[] { "Herramienta de Destruccion", "Destruccion Tool", "Outil de Destruccion" }),
            (i => LibreriaTextos.DameTextoElementoRompible("Nogal", i), new[] { "Nogal", "Walnut", "Noyer" }),
            (i => LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Tiene Espacio", i), new[] { "No tiene espacio suficiente en tu equipo.", "You don´t have enough space in you equipment.", "Vous n'avez pas assez d'espace dans votre équipe." }),
            (i => LibreriaTextos.DameTextosSuperiorIdioma("Iniciar Sesion", i), new[] { "INICIO DE SESION", "INICIO DE SESION", "INICIO DE SESION" }),
        };
        // Index 0, 1 and 2 give the Spanish, English and French texts, and index 3 gives null for
        // every table.
        foreach (var caso in casos)
        {
            Assert.Equal(caso.textos, new[] { caso.tabla(0), caso.tabla(1), caso.tabla(2) });
            Assert.Null(caso.tabla(3));
        }
        // The FPS menu table takes only an option index, and option 1 is "60".
        Assert.Equal("60", LibreriaTextos.DameTextosMenusTipoFps(1));
        Assert.Null(LibreriaTextos.DameIdiomaTextoElementos("Nada", 0));
        Assert.Null(LibreriaTextos.DameTextoElementoRompible("Nada", 1));
        Assert.Null(LibreriaTextos.DameTextosConsejos(5, 0));
    }
}
