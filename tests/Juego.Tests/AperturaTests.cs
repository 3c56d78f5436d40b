/*
 * Tests of the game's opening. Each test builds a scene through the Escenas helpers or by hand,
 * runs frames with Engine.Frame and Engine.Frames, and then checks the saved prefs, the sprites,
 * the animation clips and the scenes that were loaded. The constructor hooks Engine.LevelLoaded,
 * so every load is recorded in escenas, and a load of "Menu" also builds the menu scene. Console
 * output from the engine's services, such as the movie and the store link, is read back through
 * Salida.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The opening: language, splash screens, menu, loading screen, trailer, demo limit, spawn, autosave icon.</summary>
public class AperturaTests : Prueba
{
    /// <summary>
    /// Names of the scenes loaded, in order. Tests clear it after their own setup loads, so only
    /// the loads under test remain.
    /// </summary>
    readonly List<string> escenas = new List<string>();

    /// <summary>
    /// Building the menu on each "Menu" load lets a test that ends on the menu find the menu's
    /// objects.
    /// </summary>
    public AperturaTests() { Engine.LevelLoaded = e => { escenas.Add(e); if (e == "Menu") Escenas.Menu(); }; }

    /// <summary>
    /// First throws when no object has that name, so a missing scene object fails the test at the
    /// lookup.
    /// </summary>
    static GameObject Buscar(string nombre) { return Engine.Objects().First(g => g.name == nombre); }

    [Fact]
    public void ElegirInglesGuardaElIdiomaYUnaSegundaBanderaNoCambiaNada()
    {
        Escenas.Apertura();
        Engine.Frame();
        Buscar("Bandera Inglesa").GetComponent<BotonBanderaInglesa>().SoltarSobreBoton();
        Engine.Frame();
        // A release on a second flag after the choice has been made; the asserts show it changes
        // neither the saved index nor the clips already set.
        Buscar("Bandera Francia").GetComponent<BotonBanderaFrancia>().SoltarSobreBoton();
        Engine.Frame();

        // Index 1 is English, which matches the menu test below, where the same index gives the
        // English texts.
        Assert.Equal(1, PlayerPrefs.GetInt("indiceIdioma"));
        Assert.True(Buscar("Sonido Entrar").audio.isPlaying);
        Assert.Equal("Animacion Boton Idioma Desaparecer", Buscar("Bandera Espanola").animation.clip);
        Assert.Equal("Animacion Boton Idioma Desaparecer", Buscar("Bandera Francia").animation.clip);
        Assert.Equal("Soltar Boton Bandera Inglesa", Buscar("Bandera Inglesa").animation.clip);
    }

    [Fact]
    public void LasPantallasDeInicioSalenEnElIdiomaGuardadoYLlevanAlMenu()
    {
        // Index 2 selects the French images, whose sprite names end in Fra.
        PlayerPrefs.SetInt("indiceIdioma", 2);
        Escenas.Apertura();
        // Called directly with the index already saved, so this test chooses no flag.
        Buscar("Seleccion De Idiomas").GetComponent<SeleccionDeIdiomas>().MostrarCargarDatos();
        Engine.Frame();

        MostrarImagenes imagenes = Buscar("Imagenes").GetComponent<MostrarImagenes>();
        Assert.Equal("Cascos Fra", imagenes.pantallaCascos.sprite.name);
        Assert.Equal("Version Prueba Fra", imagenes.pantallaVersionPrueba.sprite.name);
        imagenes.CargarEscenaMenu();
        // Only "Menu" is loaded, and the splash objects are gone after the load, as the Null check
        // on Imagenes shows.
        Assert.Equal(new[] { "Menu" }, escenas);
        Assert.Null(GameObject.Find("Imagenes"));
    }

    [Fact]
    public void ElMenuSaleEnInglesYNuevoJuegoSinPartidaEmpiezaLaIsla()
    {
        PlayerPrefs.SetInt("indiceIdioma", 1);
        Escenas.Menu();
        Engine.Frame();
        Menu menu = GameObject.Find("Menu").GetComponent<Menu>();

        Assert.Equal(new[] { "New Game", "Continue", "Exit" }, new[] { menu.textoNuevoJuego.text, menu.textoContinuar.text, menu.textoSalir.text });
        // With no saved game, Continue can't be pressed.
        Assert.False(menu.botonContinuar.interactable);
        menu.ClickEnNuevoJuego();
        // At 0.02 s a frame, 190 frames (3.8 s) pass with only the loading screen showing; 20 more
        // frames (4.2 s in all) load Isla 1.
        Engine.Frames(190);
        Assert.Empty(escenas);
        Assert.True(menu.pantallaDeCarga.activeSelf);
        Engine.Frames(20);
        Assert.Equal(new[] { "Isla 1" }, escenas);
    }

    [Fact]
    public void NuevoJuegoConPartidaGuardadaPreguntaYSiBorraTodoMenosElIdioma()
    {
        PlayerPrefs.SetInt("indiceIdioma", 2);
        // This key, set to 1, is what makes Continue pressable in the assert below.
        PlayerPrefs.SetInt("HaGuardoPartida", 1);
        PlayerPrefs.SetFloat("posicionXPersonaje", 5f);
        Escenas.Menu();
        Engine.Frame();
        Menu menu = GameObject.Find("Menu").GetComponent<Menu>();
        Assert.True(menu.botonContinuar.interactable);

        // With a saved game, New Game opens the confirmation panel and hides the main menu instead
        // of loading.
        menu.ClickEnNuevoJuego();
        Assert.True(menu.menuNuevoJuego.activeSelf);
        Assert.False(menu.menu.activeSelf);
        menu.ClickEnSi();
        // 210 frames (4.2 s) covers the load time measured in the test above.
        Engine.Frames(210);

        Assert.Equal(new[] { "Isla 1" }, escenas);
        // After Yes, every key except indiceIdioma is removed, including HaGuardoPartida and the
        // saved position.
        Assert.Equal(new[] { "indiceIdioma" }, PlayerPrefs.All().Select(p => p.Key));
        Assert.Equal(2, PlayerPrefs.GetInt("indiceIdioma"));
        menu.ClickEnSalir();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void LaPantallaDeCargaSigueConElConsejoGuardadoDaLaVueltaYCerrandoEnElUltimoLaSiguienteEmpiezaPorElPrimero()
    {
        PlayerPrefs.SetInt("indiceIdioma", 1);
        PlayerPrefs.SetInt("HaGuardadoConsejo", 1);
        // Tip index 4 is shown as Consejo 5: sprite names count from 1, and the text lookup counts
        // from 0.
        PlayerPrefs.SetInt("numeroConsejo", 4);
        Application.LoadLevel("Isla 1");
        PantallaDeCarga pantalla = Escenas.PantallaDeCarga().GetComponent<PantallaDeCarga>();
        pantalla.tiempoEsperaPantallaCarga = 27f;
        pantalla.gameObject.SetActive(true);
        Engine.Frame();

        Assert.Equal("Consejo 5", pantalla.imagenConsejo.sprite.name);
        Assert.Equal(LibreriaTextos.DameTextosConsejos(4, 1), pantalla.textoConsejo.text);
        Assert.Equal("Loading", pantalla.imagenCargando.sprite.name);
        Engine.Frames(250);
        Assert.Equal("Consejo 1", pantalla.imagenConsejo.sprite.name);
        Assert.Equal(LibreriaTextos.DameTextosConsejos(0, 1), pantalla.textoConsejo.text);
        // This brings the total to 1350 frames, or 27 s, the wait set above. By then the tip has
        // gone round from Consejo 5 through Consejo 1 and back to Consejo 5, and the static
        // puedeCambiaConsejo is false.
        Engine.Frames(1100);
        Assert.Equal("Consejo 5", pantalla.imagenConsejo.sprite.name);
        Assert.False(PantallaDeCarga.puedeCambiaConsejo);

        // Because the wait ended on the last tip, the next loading screen in the same run starts
        // from the first tip.
        PantallaDeCarga siguiente = Escenas.PantallaDeCarga().GetComponent<PantallaDeCarga>();
        siguiente.gameObject.SetActive(true);
        Engine.Frame();
        Assert.Equal("Consejo 1", siguiente.imagenConsejo.sprite.name);
    }

    [Fact]
    public void ElTrailerSaleEnElIdiomaYVuelveAlMenuPeroConOtroIndiceNoHaceNada()
    {
        // The trailer scene's own load is recorded too, so clearing after it leaves only the loads
        // caused by the video.
        Application.LoadLevel("Proximamente");
        escenas.Clear();
        // The static index is set directly, without PlayerPrefs; 1 picks the movie whose file name
        // ends in Ing.
        SeleccionDeIdiomas.indiceIdioma = 1;
        CargarVideoPresentacion video = new GameObject("Video").AddComponent<CargarVideoPresentacion>();
        string salida = Salida(() => Engine.Frame());
        Assert.Contains("PlayFullScreenMovie Trailer Final Demo Ing.mp4", salida);
        Assert.Equal(new[] { "Menu" }, escenas);

        escenas.Clear();
        // An index with no trailer (3) prints nothing and loads nothing.
        salida = Salida(() => video.CargarTrailerDemoSegunIdioma(3));
        Assert.Equal("", salida);
        Assert.Empty(escenas);
    }

    [Fact]
    public void LaDemoSumaElTiempoDeSesionesAnterioresYAlLimiteLlevaAJuegoCompleto()
    {
        PlayerPrefs.SetInt("HaGuardadoDemo", 1);
        // 9.5 s played in earlier sessions, against the 10 s limit set below.
        PlayerPrefs.SetFloat("tiempoActualDemoJugable", 9.5f);
        Isla isla = new Isla();
        isla.Objeto("Demo", null, typeof(Demo)).GetComponent<Demo>().tiempoJugableDemo = 10f;
        isla.Despertar();
        escenas.Clear();
        Engine.Frame();
        isla.Guardar();
        // The saved time is the earlier 9.5 s plus the 0.08 s played in this session.
        Assert.Equal(9.58f, PlayerPrefs.GetFloat("tiempoActualDemoJugable"), 3);
        // 20 more frames add 0.4 s, giving 9.98 s, which is still under 10 s; 10 further frames
        // pass the limit, and JuegoCompleto loads.
        Engine.Frames(20);
        Assert.Empty(escenas);
        Engine.Frames(10);
        Assert.Equal("JuegoCompleto", escenas.Single());

        new GameObject("Juego Completo", typeof(JuegoCompleto));
        Engine.Frames(10);
        // A touch 0.22 s after the screen appears opens nothing; one 1.64 s after it opens the
        // store page, so early touches are ignored.
        Input.SetTouches(new Touch { phase = TouchPhase.Began });
        Assert.DoesNotContain("OpenURL", Salida(() => Engine.Frame()));
        Engine.Frames(70);
        Input.SetTouches(new Touch { phase = TouchPhase.Began });
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.bralatro.dikembasurvival", Salida(() => Engine.Frame()));
    }

    [Fact]
    public void ElPersonajeApareceDondeSeGuardoOEnElPuntoDeSalida()
    {
        GameObject prefab = Objeto("Dikemba", null);
        GameObject salida = new GameObject("Punto Salida");
        salida.transform.position = new Vector3(1, 2, 3);
        // First run, with no saved game: the clone appears at the spawn point's position.
        ScriptCarga carga = Objeto("Carga", null, typeof(ScriptCarga)).GetComponent<ScriptCarga>();
        carga.dikemba = prefab;
        carga.posicionPersonaje = salida.transform;
        carga.gameObject.SetActive(true);
        Assert.Equal(new Vector3(1, 2, 3), Engine.Objects().Single(g => g.name == "Dikemba(Clone)").transform.position);

        // Starts a fresh scene for the second half; the prefs set next are the saved game that the
        // second spawn reads.
        Engine.Reset();
        PlayerPrefs.SetInt("HaGuardoPartida", 1);
        PlayerPrefs.SetFloat("posicionXPersonaje", 7f);
        PlayerPrefs.SetFloat("posicionZPersonaje", -4f);
        PlayerPrefs.SetFloat("rotacionYPersonaje", 90f);
        prefab = Objeto("Dikemba", null);
        salida = new GameObject("Punto Salida");
        carga = Objeto("Carga", null, typeof(ScriptCarga)).GetComponent<ScriptCarga>();
        carga.dikemba = prefab;
        carga.posicionPersonaje = salida.transform;
        carga.gameObject.SetActive(true);
        GameObject personaje = Engine.Objects().Single(g => g.name == "Dikemba(Clone)");
        // The saved X and Z are used with Y at 0, and rotacionYPersonaje becomes the yaw.
        Assert.Equal(new Vector3(7, 0, -4), personaje.transform.position);
        Assert.Equal(90f, personaje.transform.eulerAngles.y, 3);
        // The spawn also stores instanciateIsTrue as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("instanciateIsTrue"));
    }

    [Fact]
    public void ElIconoDeAutoguardadoSaleEnElIdiomaActual()
    {
        // Index 2 picks the third sprite in the array.
        SeleccionDeIdiomas.indiceIdioma = 2;
        AutoGuardado auto = Objeto("Auto Guardado", null, typeof(Image), typeof(AutoGuardado)).GetComponent<AutoGuardado>();
        auto.imagenAutoGuardado = auto.GetComponent<Image>();
        auto.arrayImagenesGuardando = new[] { new Sprite { name = "Guardando" }, new Sprite { name = "Saving" }, new Sprite { name = "Sauvegarde" } };
        auto.gameObject.SetActive(true);
        Engine.Frame();
        Assert.Equal("Sauvegarde", auto.imagenAutoGuardado.sprite.name);
    }
}
