/*
 * Covers persistence through PlayerPrefs and the pause menu. Most tests build an Isla, wake it,
 * change state and save, then call Engine.Reset and wake a fresh Isla to check that the loaders
 * rebuild what was written; PlayerPrefs survive the reset and carry state between these simulated
 * sessions. Other tests press the pause menu buttons and fire its curtain events in scene order,
 * checking time scale, visibility and stored options. The save-point tests also run a one-shot
 * local HTTP server to capture the delete request.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

/// <summary>Saving and loading the island, the pause menu and its options, the save point.</summary>
public class PartidaTests : Prueba
{
    [Fact]
    public void GuardarDesdeLaPausaEscribeLosElementosLaBolsaLaListaYLaHoraYUnaIslaNuevaLoReconstruye()
    {
        Isla isla = new Isla();
        isla.Despertar();
        // Two frames after waking let start-up code run before elements are placed.
        Engine.Frames(2);
        Hoguera hoguera = isla.Colocar<Hoguera>("Hoguera", new Vector3(2, 0, 0));
        hoguera.vidaActualHoguera = 50f;
        hoguera.valorQuitar = 10;
        Deposito almacen = isla.Colocar<Deposito>("Almacen Pequeño", new Vector3(4, 0, 0));
        // A stack in slot 3 of the store checks that contents survive the save.
        almacen.arrayNombreTexturas[3] = "Piedra";
        almacen.arrayContador[3] = 7;
        Isla.PonerEnBolsa(2, "Madera", 40);
        sincronizarEquipo.barraSedPersonaje.value = 61f;
        // With slot 0 marked "Vacio", the saved identifier list is expected to hold exactly the
        // fire and the store, in the order they were placed.
        General.arrayIndentificadores[0] = "Vacio";
        float hora = Entorno.horaReloj;
        // Guardar must leave guardarPartida cleared and set the saved-hour, rain-time and
        // saved-game keys.
        isla.Guardar();

        Assert.False(menuPausa.guardarPartida);
        Assert.Equal(1, PlayerPrefs.GetInt("HaGuardadoHora"));
        Assert.True(PlayerPrefs.GetFloat("tiempoLluvia") > 0f);
        Assert.Equal(1, PlayerPrefs.GetInt("HaGuardoPartida"));
        // Identifiers are read back from Identificador0 to Identificador(n-1), with n taken from
        // tamanoArrayIdentificadores.
        Assert.Equal(new[] { hoguera.name, almacen.name }, Enumerable.Range(0, PlayerPrefs.GetInt("tamanoArrayIdentificadores")).Select(i => PlayerPrefs.GetString("Identificador" + i)));
        // The autosave indicator shows at once and is hidden again within 130 frames.
        Assert.True(General.autoGuardadoEstatico.activeSelf);
        Engine.Frames(130);
        Assert.False(General.autoGuardadoEstatico.activeSelf);
        // Values are read again and saved a second time just before the reset, so the fire's
        // falling life is compared against this latest save.
        float vida = hoguera.vidaActualHoguera;
        hora = Entorno.horaReloj;
        float sed = sincronizarEquipo.barraSedPersonaje.value;
        isla.Guardar();

        // Reset drops every object but keeps PlayerPrefs; estaCreandoElemento is static, so it is
        // cleared by hand before the new session.
        Engine.Reset();
        General.estaCreandoElemento = false;
        new Isla().Despertar();
        // Three frames let the loaders rebuild the saved elements under their saved names.
        Engine.Frames(3);
        Hoguera hogueraCargada = GameObject.Find(hoguera.name).GetComponent<Hoguera>();
        Deposito almacenCargado = GameObject.Find(almacen.name).GetComponent<Deposito>();
        Assert.Equal(new Vector3(2, 0, 0), hogueraCargada.transform.position);
        // The fire keeps burning after load, so its life may be up to 0.1 below the saved value.
        Assert.InRange(hogueraCargada.vidaActualHoguera, vida - 0.1f, vida);
        Assert.Equal("Piedra", almacenCargado.arrayNombreTexturas[3]);
        Assert.Equal(7, almacenCargado.arrayContador[3]);
        Assert.Equal("Madera", sincronizarEquipo.objetosEquipo[2].sprite.name);
        Assert.Equal(40, sincronizarEquipo.contadoresObjetosColectables[2]);
        Assert.Equal(sed, sincronizarEquipo.barraSedPersonaje.value, 0);
        // The clock starts from the saved hour and may advance by up to 0.2 before this check.
        Assert.InRange(Entorno.horaReloj, hora, hora + 0.2f);
    }

    [Fact]
    public void LaPausaParaElTiempoYMuestraElMenuContinuarLoDevuelveYUnaSegundaPausaSeIgnora()
    {
        Isla isla = new Isla();
        menuPausa menu = isla.menu;
        // The curtain component is taken before waking so its animation events can be fired by
        // hand.
        EventosCortinasMenus cortina = isla.objetos.First(o => o.name == "Cortina Menus").GetComponent<EventosCortinasMenus>();
        isla.Despertar();
        Engine.Frames(2);
        menu.HaPulsadoEnBotonPausa();
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        Assert.True(menuPausa.enPausa);
        Assert.Equal("Abrir Cortina Menus", EventosCortinasMenus.cortinaMenus.animation.clip);
        // ActivarMenus is the curtain's open event; time stops and the pause panel shows only
        // after it.
        cortina.ActivarMenus();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(menuPausa.pz.activeSelf);
        // A second pause press while already paused is ignored.
        menu.HaPulsadoEnBotonPausa();
        Assert.False(menu.haPulsadoBotonPausa);

        menu.HaPulsadoEnBotonCotinuar();
        Engine.Frame();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(menuPausa.enPausa);
        Assert.False(menuPausa.pz.activeSelf);
        Assert.Equal("Cerrar Cortina Menus", EventosCortinasMenus.cortinaMenus.animation.clip);

        // In demolition mode the closing curtain's event shows the pause button again.
        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 40);
        // Pressing A with the demolition tool in slot 1 enters demolition mode.
        isla.equipo.PulsaEnArma1();
        isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>().HaPulsadoEnBotonAccion();
        Assert.True(General.estaEnCamaraDestruccion);
        menu.HaPulsadoEnBotonPausa();
        Engine.Frame();
        cortina.ActivarMenus();
        // In this mode the pause button stays hidden while the menus are open.
        Assert.False(menuPausa.botonPausa.image.enabled);
        menu.HaPulsadoEnBotonCotinuar();
        Engine.Frame();
        cortina.DesactivarMenus();
        Assert.True(menuPausa.botonPausa.image.enabled);
    }

    [Fact]
    public void LaSensibilidadGuardadaSeAplicaALaCamaraAlEmpezar()
    {
        // Options saved earlier must be applied on the first frame, before any menu opens.
        PlayerPrefs.SetInt("HaGuardadoOpciones", 1);
        PlayerPrefs.SetFloat("sensibilidadCamara", 0.8f);
        new Isla().Despertar();
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        Assert.Equal(0.8f, CamaraPersonaje.fuerzaDesplazamientoCamaraAccion);
    }

    [Fact]
    public void LasFlechasDeGraficosYCamaraCambianSusOpcionesHastaSusTopesYAtrasGuardaLasOpcionesQueLeeUnNuevoStart()
    {
        Isla isla = new Isla();
        menuPausa menu = isla.menu;
        isla.Despertar();
        Engine.Frames(2);
        // The graphics options are reached through pause, options and graphics in turn, one frame
        // each so panels update.
        menu.HaPulsadoEnBotonPausa();
        Engine.Frame();
        menu.HaPulsadoEnBotonOpciones();
        Engine.Frame();
        menu.HaPulsadoEnBotonGraficos();
        Engine.Frame();
        // Graphics start at 1; one left press reaches the lower limit 0, switches the material to
        // the Toon/Lighted shader and hides the left arrow, and a further press stays at 0.
        Assert.Equal(1, menuPausa.contGraficos);
        menu.HaPulsadoEnBotonFlechaIzquierdaGraficos();
        Engine.Frame();
        Assert.Equal(0, menuPausa.contGraficos);
        Assert.Equal(LibreriaTextos.DameTextosMenusTipoGraficos(0, 0), menu.texturaGraficos.text);
        Assert.Equal("Toon/Lighted", menu.materialACambiar.shader.name);
        Assert.False(menu.flechaIzquierdaGraficos.image.enabled);
        menu.HaPulsadoEnBotonFlechaIzquierdaGraficos();
        Engine.Frame();
        Assert.Equal(0, menuPausa.contGraficos);

        menu.HaPulsadoEnBotonCamara();
        Engine.Frame();
        // Camera moves from 0 to its upper limit 1, and the right arrow is hidden there.
        menu.HaPulsadoEnBotonFlechaDerechaCamara();
        Engine.Frame();
        Assert.Equal(1, menuPausa.contCamara);
        Assert.Equal(LibreriaTextos.DameTextosMenusTipoCamara(1, 0), menu.texturaCamara.text);
        Assert.False(menu.flechaDerechaCamara.image.enabled);

        // Back writes the options together with the HaGuardadoOpciones flag that Start checks.
        menu.HaPulsadoEnBotonAtras();
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("HaGuardadoOpciones"));
        Assert.Equal(0, PlayerPrefs.GetInt("contGraficos"));

        // A fresh island must read contGraficos 0 and show its text after one frame.
        Engine.Reset();
        Isla otra = new Isla();
        menuPausa nuevo = otra.menu;
        otra.Despertar();
        Engine.Frame();
        Assert.Equal(0, menuPausa.contGraficos);
        Assert.Equal(LibreriaTextos.DameTextosMenusTipoGraficos(0, 0), nuevo.texturaGraficos.text);
    }

    /// <summary>The island awake with a save point.</summary>
    static entrarEnColliderGuardar PuntoGuardar(Isla isla)
    {
        // Rellenar fills the save point's fields before waking, so its start-up code sees them.
        entrarEnColliderGuardar punto = isla.Objeto("Punto Guardar", null, typeof(BoxCollider), typeof(entrarEnColliderGuardar)).GetComponent<entrarEnColliderGuardar>();
        isla.Rellenar(punto);
        isla.Despertar();
        Engine.Frames(2);
        return punto;
    }

    [Fact]
    public void ElPuntoDeGuardadoGuardaLaPartidaYBorrarPideAlServidorBorrarLimpiaYVaASesion()
    {
        Isla isla = new Isla();
        entrarEnColliderGuardar punto = PuntoGuardar(isla);
        Isla.PonerEnBolsa(1, "Madera", 9);
        // Save flow: tap save, confirm with Si, then give the confirmation text time to appear.
        punto.PulsaEnGuardarPartida();
        punto.HaPulsadoEnSi();
        Engine.Frames(210);
        Assert.True(punto.textoPartidaGuardadaCorrectamente.gameObject.activeSelf);
        Assert.Equal("Madera", PlayerPrefs.GetString("elementosEquipo1"));
        Assert.Equal(9, PlayerPrefs.GetInt("contadoresObjetosColectables1"));

        // Same free-port lookup as the other server tests.
        TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
        libre.Start();
        int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
        libre.Stop();
        using HttpListener servidor = new HttpListener();
        servidor.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
        servidor.Start();
        string pedido = null;
        // Records the path and query of the single request and answers "1".
        Task atender = servidor.GetContextAsync().ContinueWith(t =>
        {
            pedido = t.Result.Request.Url.PathAndQuery;
            byte[] cuerpo = System.Text.Encoding.UTF8.GetBytes("1");
            t.Result.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
            t.Result.Response.Close();
        });
        // The delete page URL is private, so reflection points it at the local server.
        typeof(entrarEnColliderGuardar).GetField("paginaBorrarDatosEnBaseDeDatos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .SetValue(punto, "http://127.0.0.1:" + puerto + "/BorrarDatosPartida.php");
        PlayerPrefs.SetInt("cod_usuario", 17);
        string escena = null;
        Engine.LevelLoaded = e => escena = e;
        punto.PulsaEnBorrarPartida();
        punto.HaPulsadoEnSi();
        atender.Wait(5000);
        // The request carries the user code stored in PlayerPrefs plus a key parameter.
        Assert.StartsWith("/BorrarDatosPartida.php?cod_usuario=17&key=", pedido);
        // After the reply, at most one PlayerPrefs key is left, and Sesion Usuario loads between
        // 395 and 495 frames later.
        Engine.Frames(395);
        Assert.Null(escena);
        Assert.True(PlayerPrefs.All().Length <= 1);
        Engine.Frames(100);
        Assert.Equal("Sesion Usuario", escena);
    }

    [Fact]
    public void UnGuardadoEnElPuntoTrasUnoDesdeLaPausaConservaElNivelYSuUmbralAlCargar()
    {
        Isla isla = new Isla();
        entrarEnColliderGuardar punto = PuntoGuardar(isla);
        int nivel = Jugabilidad.nivelConocimientoPersonaje;
        // 150 experience points raise the level by one.
        isla.general.StartCoroutine(General.SubirExperienciaPersonaje(150));
        Engine.Frame();
        Assert.Equal(nivel + 1, Jugabilidad.nivelConocimientoPersonaje);
        // Saving from pause and then at the save point must keep both the level and its threshold.
        isla.Guardar();
        punto.PulsaEnGuardarPartida();
        punto.HaPulsadoEnSi();
        Engine.Frames(2);

        Engine.Reset();
        new Isla().Despertar();
        Engine.Frames(3);
        Assert.Equal(nivel + 1, Jugabilidad.nivelConocimientoPersonaje);
        // After loading, the bar's maximum is 200 and it holds the 50 points left after the 100
        // spent on the level.
        Assert.Equal(200f, sincronizarEquipo.barraConocimientoPersonaje.maxValue);
        Assert.Equal(50f, sincronizarEquipo.barraConocimientoPersonaje.value);
    }
}
