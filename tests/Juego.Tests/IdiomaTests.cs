using UnityEngine;
using Xunit;

public class IdiomaTests : Prueba
{
    [Fact]
    public void ElegirInglesGuardaElIdiomaYEscondeLasOtrasBanderas()
    {
        GameObject sonido = new GameObject("Sonido Entrar", typeof(AudioSource));
        GameObject espanola = new GameObject("Bandera Espanola", typeof(Animation), typeof(BotonBanderaEspanola));
        GameObject inglesa = new GameObject("Bandera Inglesa", typeof(Animation), typeof(BotonBanderaInglesa));
        GameObject francesa = new GameObject("Bandera Francia", typeof(Animation), typeof(BotonBanderaFrancia));
        GameObject fondo = new GameObject("Fondo", typeof(Animator));
        espanola.GetComponent<BotonBanderaEspanola>().fondoBanderaEspanola = fondo;
        inglesa.GetComponent<BotonBanderaInglesa>().fondoBanderaInglesa = fondo;
        francesa.GetComponent<BotonBanderaFrancia>().fondoBanderaFrancesa = fondo;
        SeleccionDeIdiomas seleccion = new GameObject("Idiomas").AddComponent<SeleccionDeIdiomas>();
        seleccion.botonEspanolGameObject = espanola;
        seleccion.botonInglesGameObject = inglesa;
        seleccion.botonFrancesGameObject = francesa;

        Engine.Frame();
        inglesa.GetComponent<BotonBanderaInglesa>().SoltarSobreBoton();
        Engine.Frame();
        francesa.GetComponent<BotonBanderaFrancia>().SoltarSobreBoton();

        Assert.Equal(1, PlayerPrefs.GetInt("indiceIdioma"));
        Assert.True(sonido.audio.isPlaying);
        Assert.Equal("Animacion Boton Idioma Desaparecer", espanola.animation.clip);
        Assert.Equal("Animacion Boton Idioma Desaparecer", francesa.animation.clip);
        Assert.Equal("Soltar Boton Bandera Inglesa", inglesa.animation.clip);
    }
}
