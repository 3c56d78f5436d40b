/*
 * Drives the game through the Isla fixture and Engine frames, then checks the static state the
 * game keeps in Entorno and Lluvia. The first test covers the clock, the day and night sounds, and
 * saving and loading the hour. The second covers the timed rain and its cave zones. The third
 * covers the water texture's offset, read from a bare object.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Day and night, rain and its cave zones, moving water.</summary>
public class ClimaTests : Prueba
{
    [Fact]
    public void ElRelojAvanzaLosEventosCambianDiaYNocheConSusSonidosYLaHoraSeGuardaYCarga()
    {
        Isla isla = new Isla().Despertar();
        Engine.Frame();
        // 10.02 after one frame and 11.02 after fifty more means the clock gains 0.02 hours each
        // frame.
        Assert.Equal(10.02f, Entorno.horaReloj, 2);
        Assert.Equal("Ciclo Dia y Noche", isla.entorno.GetComponent<Animator>().CurrentState());
        Assert.Equal(0.1f, isla.entorno.GetComponent<Animator>().speed, 4);
        Engine.Frames(50);
        Assert.Equal(11.02f, Entorno.horaReloj, 2);

        isla.entorno.EventoSonidoNoche();
        Assert.True(Entorno.noche);
        Assert.Equal("Bajar Volumen", Jugabilidad.sonidoSelvaDia.animation.clip);
        Assert.Equal("Subir Volumen", Jugabilidad.sonidoSelvaNoche.animation.clip);
        // This save happens while it is night. The later load must bring back night, even though
        // EventoSonidoDia clears it in between.
        isla.Guardar();
        isla.entorno.EventoSonidoDia();
        Assert.False(Entorno.noche);
        Assert.Equal("Subir Volumen", Jugabilidad.sonidoSelvaDia.animation.clip);

        Entorno.horaReloj = 0;
        Entorno.CargarDatosDiaNoche();
        Assert.True(Entorno.noche);
        // The hour was zeroed just before, so a nonzero value shows that loading replaced it.
        Assert.Equal(11.06f, Entorno.horaReloj, 2);
    }

    [Fact]
    public void TrasLasHorasSecasLlegaLaLluviaYParaTrasLasHorasDeLluviaConTiemposNuevos()
    {
        Isla isla = new Isla();
        // Setting each minimum equal to its maximum fixes the random wait and rain length. This
        // keeps the frame counts below repeatable. They are set before Despertar so they are in
        // place when the game wakes.
        isla.lluvia.valorMinimoHorasEsperaRamdon = isla.lluvia.valorMaximoHorasEsperaRamdon = 1f;
        isla.lluvia.valorMinimoHorasCuantoLlueveRamdon = isla.lluvia.valorMaximoHorasCuantoLlueveRamdon = 2f;
        isla.Despertar();
        // The frame counts straddle each change: no rain at 495, clouds at 505 with no rain yet,
        // and rain by 605.
        Engine.Frames(495);
        Assert.False(Entorno.lluvia);
        Engine.Frames(10);
        Assert.Equal("Activar Cielo Nublado", Entorno.animCieloLluvia.CurrentState());
        Assert.False(Entorno.lluvia);
        Engine.Frames(100);
        Assert.True(Entorno.lluvia);
        Assert.True(isla.lluvia.lluvia.activeSelf);
        Assert.Equal("Subir Volumen", Jugabilidad.sonidoTormenta.animation.clip);

        // Entering a cave zone turns on that zone's rain and turns off the island's. Going back to
        // "Isla" reverses both.
        Lluvia.ActivarDescativarLluviasSegunZona("Cueva_1");
        Assert.True(Lluvia.arrayZonasLluviaEstatico[0].activeSelf);
        Assert.False(isla.lluvia.lluvia.activeSelf);
        Lluvia.ActivarDescativarLluviasSegunZona("Isla");
        Assert.False(Lluvia.arrayZonasLluviaEstatico[0].activeSelf);
        Assert.True(isla.lluvia.lluvia.activeSelf);

        Engine.Frames(900);
        Assert.False(Entorno.lluvia);
        Assert.False(isla.lluvia.lluvia.activeSelf);
        Assert.Equal("Desactivar Cielo Nublado", Entorno.animCieloLluvia.CurrentState());
        Assert.True(Lluvia.tiempoLluvia < 1f);
    }

    [Fact]
    public void ElAguaDesplazaSuTexturaConSuVelocidadPorElTiempo()
    {
        GameObject agua = new GameObject("Agua", typeof(MeshRenderer));
        agua.renderer.sharedMaterial = new Material { name = "Agua" };
        WaterMovement movimiento = agua.AddComponent<WaterMovement>();
        movimiento.speedX = 0.5f;
        Engine.Frames(10);
        // 0.5 units per second over 10 frames giving 0.1 means each frame lasts 0.02 seconds.
        Assert.Equal(0.1f, agua.renderer.material.mainTextureOffset.x, 4);
        Assert.Equal(0f, agua.renderer.material.mainTextureOffset.y);
    }
}
