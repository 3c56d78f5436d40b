/*
 * Exercises small standalone components, one per test, by building bare game objects, stepping
 * frames and input, and asserting on component fields, UI text or console output. PuertoLibre and
 * Esperar support the network test: the first finds an unused loopback port, the second steps
 * frames until a condition holds or about five seconds pass. Some tests read private fields by
 * reflection, so renaming those fields in the components breaks these tests.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The small parts: FPS counter, server reply, player rating, fight-scene door, weapons rack, back button, DestruirCollider.</summary>
public class PartesTests : Prueba
{
    [Fact]
    public void ElContadorDeFpsEscribeLaMediaTrasSuIntervalo()
    {
        GameObject go = new GameObject("FPS", typeof(Text), typeof(FPS));
        // Twenty frames are not a full interval, so the text is still empty; six more frames cross
        // it, and the average appears with two decimals.
        Engine.Frames(20);
        Assert.Equal("", go.GetComponent<Text>().text);
        Engine.Frames(6);
        Assert.Equal((50f).ToString("f2"), go.GetComponent<Text>().text);
    }

    /// <summary>
    /// Binding to port 0 lets the operating system choose an unused loopback port; the listener is
    /// stopped at once so the port can go to the HTTP server or be left closed.
    /// </summary>
    static int PuertoLibre()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return puerto;
    }

    static void Esperar(Func<bool> condicion)
    {
        // Runs at most 500 rounds of one frame plus a 10 ms sleep, about five seconds, so waiting
        // web requests get both engine frames and wall-clock time; on timeout it returns quietly
        // and the next assertion fails.
        for (int i = 0; i < 500 && !condicion(); i++) { Engine.Frame(); System.Threading.Thread.Sleep(10); }
    }

    [Fact]
    public void ConectarBdMuestraLaRespuestaDelServidorYSiFallaDejaElMensajeVacio()
    {
        int puerto = PuertoLibre();
        using HttpListener servidor = new HttpListener();
        servidor.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
        servidor.Start();
        // Answers exactly one request with a fixed body; the path is not checked, so the request
        // to resultado.php on this port reaches it.
        Task atender = servidor.GetContextAsync().ContinueWith(t =>
        {
            byte[] cuerpo = Encoding.UTF8.GetBytes("Puntos: 42");
            t.Result.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
            t.Result.Response.Close();
        });
        ConectarBd bd = Objeto("Bd", null, typeof(ConectarBd)).GetComponent<ConectarBd>();
        bd.url = "http://127.0.0.1:" + puerto + "/resultado.php";
        // The object is activated only after url is set, so the request made on activation targets
        // the local server.
        bd.gameObject.SetActive(true);
        // mensaje is private, so it is read by reflection; Esperar waits until it is no longer
        // empty.
        string Mensaje() { return (string)typeof(ConectarBd).GetField("mensaje", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bd); }
        Esperar(() => Mensaje() != "");
        Assert.Equal("Puntos: 42", Mensaje());
        // OnGUI is called directly once the message is set, to run the drawing path with a real
        // reply.
        Engine.Call(bd, "OnGUI", null);

        ConectarBd falla = Objeto("Bd 2", null, typeof(ConectarBd)).GetComponent<ConectarBd>();
        // A fresh free port with no listener behind it makes this request fail.
        falla.url = "http://127.0.0.1:" + PuertoLibre() + "/resultado.php";
        System.IO.StringWriter salida = new System.IO.StringWriter();
        System.IO.TextWriter antes = Console.Out;
        // The failure only shows as an "ERROR: " console line, so output is captured; finally
        // restores the original writer even if waiting throws.
        Console.SetOut(salida);
        try { falla.gameObject.SetActive(true); Esperar(() => salida.ToString().Contains("ERROR: ")); }
        finally { Console.SetOut(antes); }
        Assert.Contains("ERROR: ", salida.ToString());
        // After a failed request, mensaje stays empty.
        Assert.Equal("", (string)typeof(ConectarBd).GetField("mensaje", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(falla));
    }

    [Fact]
    public void CadaBotonDeAnalisisPoneSuNota()
    {
        AnalisisJuego analisis = new GameObject("Analisis").AddComponent<AnalisisJuego>();
        // Distinct values for each category show that every method writes its own counter and none
        // share a field.
        analisis.AnalisisJugabilidad(4);
        analisis.AnalisisGraficos(3);
        analisis.AnalisisSonido(5);
        analisis.AnalisisDiversion(2);
        analisis.AnalisisDificultad(1);
        Assert.Equal(new[] { 4, 3, 5, 2, 1 }, new[] { analisis.contJugabilidad, analisis.contGraficos, analisis.contSonido, analisis.contDiversion, analisis.contDificultad });
    }

    [Fact]
    public void LaPuertaDeLuchaCargaLaEscena4TrasLaCortinaSiElToqueEmpiezaYAcabaEnElBoton()
    {
        string escena = null;
        // Records the name of any scene the engine is asked to load.
        Engine.LevelLoaded = e => escena = e;
        CargarEscenariodeLucha puerta = Objeto("Puerta", null, typeof(BoxCollider), typeof(CargarEscenariodeLucha)).GetComponent<CargarEscenariodeLucha>();
        puerta.cortina = new GameObject("Cortina", typeof(Animation));
        puerta.botonAccion = new GameObject("Boton Accion").AddComponent<GUITexture>();
        puerta.botonAccion.pixelInset = new Rect(0, 0, 100, 100);
        puerta.gameObject.SetActive(true);
        GameObject jugador = new GameObject("Dikemba", typeof(CapsuleCollider)) { tag = "Player" };

        // A touch before the player is inside the trigger must not set the pressed flag.
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(50, 50) });
        Engine.Frame();
        Assert.False(puerta.haPulsadoEnBotonAccion);
        puerta.SendMessage("OnTriggerStay", jugador.collider);
        // While paused, a touch that begins and ends on the button starts no curtain clip.
        menuPausa.enPausa = true;
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(50, 50) });
        Engine.Frame();
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = new Vector2(50, 50) });
        Engine.Frame();
        Assert.Null(puerta.cortina.animation.clip);

        // Unpaused, an ending touch inside the 100 by 100 button rect plays the closing clip and
        // leaves the flag cleared.
        menuPausa.enPausa = false;
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = new Vector2(50, 50) });
        Engine.Frame();
        Assert.Equal("Transiciones entre escenas Cerrar", puerta.cortina.animation.clip);
        Assert.False(puerta.haPulsadoEnBotonAccion);
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(50, 50) });
        Engine.Frame();
        // Leaving the trigger after a new touch keeps the flag false, but the load already started
        // goes on.
        puerta.SendMessage("OnTriggerExit", jugador.collider);
        Assert.False(puerta.haPulsadoEnBotonAccion);
        // The load waits out the curtain: no scene after 139 more frames, scene "4" within 20
        // after that.
        Engine.Frames(139);
        Assert.Null(escena);
        Engine.Frames(20);
        Assert.Equal("4", escena);

    }

    [Fact]
    public void ElArmeroGuardaLasArmasPorTeclaYLasQuitaCorriendoLasDemas()
    {
        PruebaArray armero = new GameObject("Armero").AddComponent<PruebaArray>();
        armero.pistola = new GameObject("Pistola");
        armero.maza = new GameObject("Maza");
        // Q and W each take one frame; the frame after O prints output containing 2.
        Input.PressKey(KeyCode.Q);
        Engine.Frame();
        Input.PressKey(KeyCode.W);
        Engine.Frame();
        Input.PressKey(KeyCode.O);
        Assert.Contains("2", Salida(() => Engine.Frame()));
        Input.PressKey(KeyCode.Z);
        Engine.Frame();
        Input.PressKey(KeyCode.A);
        // After Z, the frame after A prints output containing Maza and leaves one weapon in
        // armasArmero.
        Assert.Contains("Maza", Salida(() => Engine.Frame()));
        Assert.Equal(1, armero.armasArmero.length);
    }

    [Fact]
    public void ElBotonAtrasEmpiezaEscondidoYAlPulsarloAvisa()
    {
        // Both back-button objects exist before the first frame, when pulsaEnBotonAtras is
        // expected to have found them by name and hidden them.
        new GameObject("Boton Atras", typeof(Image), typeof(Button));
        new GameObject("Fondo Boton Atras", typeof(Image));
        pulsaEnBotonAtras atras = new GameObject("Atras").AddComponent<pulsaEnBotonAtras>();
        Engine.Frame();
        Assert.False(pulsaEnBotonAtras.botonAtras.image.enabled);
        Assert.False(pulsaEnBotonAtras.fondoBotonAtras.enabled);
        atras.HaPulsadoEnBotonOk();
        Assert.True(pulsaEnBotonAtras.tocaBotonAtras);
        // botonAtras is a separate component with its own static flag.
        new GameObject("Otro").AddComponent<botonAtras>().HaTocadoEnBotonAtras();
        Assert.True(botonAtras.haTocadoEnBotonAtras);
    }

    [Fact]
    public void DestruirColliderDesapareceCuandoUnColliderPosSeQuedaEnSuDisparadorYNoConOtro()
    {
        DestruirCollider marca = new GameObject("Marca", typeof(BoxCollider)).AddComponent<DestruirCollider>();
        Engine.Frame();
        // A collider with any other name leaves the object in place; Unity's bool conversion of a
        // GameObject tests whether it still exists.
        marca.SendMessage("OnTriggerStay", new GameObject("Piedra", typeof(BoxCollider)).collider);
        Engine.Frame();
        Assert.True(marca.gameObject);
        // A collider named ColliderPos staying in the trigger destroys the object by the next
        // frame.
        marca.SendMessage("OnTriggerStay", new GameObject("ColliderPos", typeof(BoxCollider)).collider);
        Engine.Frame();
        Assert.False(marca.gameObject);
    }
}
