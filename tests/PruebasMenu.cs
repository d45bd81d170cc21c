/*
 * Checks the menu and level-select scripts: scene loads after set delays, ads, level keys saved to
 * PlayerPrefs and the padlocks they hide, the rating counter ccc, and notices that close by
 * themselves. Delays are checked by counting frames, each a sixtieth of a second of scaled time.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class PruebasMenu : Escena
{
    const string Tienda = "URL opened: https://play.google.com/store/apps/details?id=";

    [Fact]
    public void BotonPlay_carga_GameScene_tras_el_sonido_de_soltar()
    {
        Correr("add BotonPlay", "down BotonPlay");
        Assert.True(Visible("ButtonGrande"));
        Assert.True(Suena("BUTTON1"));
        // Time is stopped before the release, and the release is expected to set it back to 1.
        Time.timeScale = 0;
        Correr("up BotonPlay");
        Assert.False(Visible("ButtonGrande"));
        Assert.True(Suena("BUTTON2"));
        Assert.Equal(1, Time.timeScale);
        // Counting the release's own frame, 26 frames (about 0.43 s) pass before this check and 39
        // (0.65 s) before the next, so the load is expected between them.
        Correr("wait 0.4");
        Assert.Equal("Prueba", EscenaActual);
        Correr("wait 0.2");
        Assert.Equal("GameScene", EscenaActual);
        Assert.Equal(2, BotonPlay.partidaSiguiente);
    }

    [Theory]
    [InlineData("Finished", true)]
    [InlineData("NotReady", false)]
    public void BotonPlay_muestra_un_anuncio_en_la_carga_15_si_esta_listo(string anuncio, bool mostrado)
    {
        Advertisement.simulacion = anuncio;
        // A scene load ends every object, BotonPlay included, so each round adds it again; the ad
        // is expected only on the fifteenth load, when partidaSiguiente goes back to 1.
        for (int carga = 1; carga <= 15; carga++)
        {
            Assert.DoesNotContain("ad shown", salida.ToString());
            Correr("add BotonPlay", "up BotonPlay", "wait 1");
        }
        Assert.Equal(mostrado, salida.ToString().Contains("ad shown: Finished"));
        Assert.Equal(1, BotonPlay.partidaSiguiente);
        Assert.Equal("GameScene", EscenaActual);
    }

    [Fact]
    public void Level1_carga_su_escena()
    {
        Correr("add Level1", "up Level1", "wait 0.5");
        Assert.Equal("Level1", EscenaActual);
    }

    [Theory]
    [InlineData("Loading", "1.9")]
    [InlineData("Loading2", "9.9")]
    public void Loading_carga_GameScene_tras_sus_segundos(string clase, string casi)
    {
        // For Loading the checks fall after 116 frames (about 1.93 s) and 129 (2.15 s); for
        // Loading2 after 596 (9.93 s) and 609 (10.15 s).
        Correr("add " + clase, "wait " + casi);
        Assert.Equal("Prueba", EscenaActual);
        Correr("wait 0.2");
        Assert.Equal("GameScene", EscenaActual);
    }

    [Fact]
    public void Loading_espera_mientras_el_tiempo_esta_parado()
    {
        // With timeScale 0, Motor's scaled clock does not move, so no WaitForSeconds or Invoke
        // comes due during these frames.
        Time.timeScale = 0;
        Correr("add Loading", "wait 3");
        Assert.Equal("Prueba", EscenaActual);
        Time.timeScale = 1;
        // 2.1 seconds gives 127 frames of scaled time, past the roughly two seconds the Loading
        // case above expects.
        Correr("wait 2.1");
        Assert.Equal("GameScene", EscenaActual);
    }

    [Fact]
    public void CambiarNiveles_carga_solo_con_el_jugador()
    {
        Correr("add CambiarNiveles", "enter CambiarNiveles Enemigo");
        Assert.Equal("Prueba", EscenaActual);
        Correr("enter CambiarNiveles");
        Assert.Equal("GameScene", EscenaActual);
    }

    [Theory]
    [InlineData("AumentarNivel", "B2")]
    [InlineData("DesLVL3", "B3")]
    [InlineData("DesLVL4", "B4")]
    [InlineData("DesLVL5", "B5")]
    [InlineData("DesLVL6", "B6")]
    [InlineData("DesLVL7", "B7")]
    [InlineData("DesLVL8", "B8")]
    [InlineData("DesLevel10", "L10")]
    [InlineData("DesLevel11", "L11")]
    [InlineData("DesLevel12", "L12")]
    [InlineData("DesLevel13", "L13")]
    [InlineData("DesLevel14", "L14")]
    [InlineData("DesLevel15", "L15")]
    [InlineData("DesLevel16", "L16")]
    [InlineData("CORONA", "D1T")]
    [InlineData("QuitarTutorial", "DT")]
    public void Meta_suena_y_guarda_su_nivel(string clase, string clave)
    {
        Correr("add " + clase, "enter " + clase);
        Assert.True(Suena("SonidoDeLLegada"));
        Assert.Equal(1, PlayerPrefs.GetInt(clave));
    }

    [Fact]
    public void Menu_oculta_los_niveles_desbloqueados()
    {
        Correr("add DesbloquiarLevels", "add DesbloqueoNiveles", "add ActivarCorona");
        // Padlock and key pairs: level2 to level8 with B2 to B8, level10 to level16 with L10 to
        // L16, and DT with DT.
        var candados = Enumerable.Range(2, 7).Select(n => ("level" + n, "B" + n))
            .Concat(Enumerable.Range(10, 7).Select(n => ("level" + n, "L" + n))).Append(("DT", "DT")).ToArray();
        foreach (var (candado, clave) in candados)
        {
            Mostrar(candado);
            // level5 and level13 get no key, so only they are expected to stay shown.
            if (candado != "level5" && candado != "level13") PlayerPrefs.SetInt(clave, 1);
        }
        PlayerPrefs.SetInt("D1T", 1);
        Correr("wait 0");
        foreach (var (candado, clave) in candados)
        {
            Assert.Equal(candado == "level5" || candado == "level13", Visible(candado));
        }
        Assert.True(Visible("coronab1"));
    }

    [Fact]
    public void x20_se_desbloquea_con_DesbloLVL8_y_el_video_suma_uno()
    {
        Correr("add Restax20", "add Videox20", "add DesbloLVL8");
        Mostrar("Grupox20");
        Correr("enter DesbloLVL8");
        Assert.Equal(20, PlayerPrefs.GetInt("x20"));
        Assert.Equal("20", Objeto("marcador").GetComponent<TextMesh>().text);
        Assert.False(Visible("Grupox20"));
        // The release shows the ad at desbloqueoLVL; a Finished result is expected to add one to
        // x20, from 20 to 21.
        Correr("down Videox20", "up Videox20");
        Assert.True(Visible("Activar"));
        Assert.Contains("ad shown at desbloqueoLVL: Finished", salida.ToString());
        Assert.Equal(21, PlayerPrefs.GetInt("x20"));
        Assert.False(Visible("Error"));
    }

    [Theory]
    [InlineData("Skipped")]
    [InlineData("Failed")]
    public void Video_saltado_o_fallido_muestra_Error_y_no_suma(string resultado)
    {
        // Both names parse as ShowResult values, so Advertisement passes exactly that result to
        // the callback.
        Advertisement.simulacion = resultado;
        Correr("add Videox20", "up Videox20");
        Assert.True(Visible("Error"));
        Assert.Equal(0, PlayerPrefs.GetInt("x20"));
    }

    [Theory]
    [InlineData("Cerrar4seg", 4)]
    [InlineData("ErrorCierra1seg", 1)]
    public void Los_avisos_se_cierran_tras_sus_segundos(string clase, int segundos)
    {
        Correr("add " + clase);
        Mostrar("desactivar");
        // For Cerrar4seg, 230 frames (about 3.83 s) still show the object and 20 more (4.17 s)
        // must hide it; Motor.Frames adds no extra frame as the wait command does.
        Motor.Frames(segundos * 60 - 10);
        Assert.True(Visible("desactivar"));
        Motor.Frames(20);
        Assert.False(Visible("desactivar"));
    }

    [Fact]
    public void Calificar_cuenta_entradas_y_sus_botones_suman()
    {
        // Two entries count ccc to 2; BotonLater is then expected to add 1 and BotonCalificar 20,
        // giving 3 and 23.
        Correr("add ColliderCalificar", "add AcCalificar", "enter ColliderCalificar", "enter ColliderCalificar");
        Assert.Equal(2, PlayerPrefs.GetInt("ccc"));
        Assert.True(Visible("cali"));
        Correr("add BotonLater", "down BotonLater", "up BotonLater", "wait 0");
        Assert.Equal(3, PlayerPrefs.GetInt("ccc"));
        Assert.False(Visible("cali"));
        Correr("add BotonCalificar", "up BotonCalificar", "wait 0");
        Assert.Equal(23, PlayerPrefs.GetInt("ccc"));
        Assert.Contains(Tienda, salida.ToString());
    }

    [Fact]
    public void AcCalificar_muestra_el_aviso_solo_en_2_5_y_10()
    {
        Correr("add AcCalificar");
        Mostrar("cali");
        PlayerPrefs.SetInt("ccc", 1);
        Correr("wait 0");
        Assert.True(Visible("cali"));
        // The count 1 above leaves the notice shown; from 2 to 12 it is expected shown only at 2,
        // 5 and 10.
        for (int cuenta = 2; cuenta <= 12; cuenta++)
        {
            PlayerPrefs.SetInt("ccc", cuenta);
            Correr("wait 0");
            Assert.Equal(cuenta == 2 || cuenta == 5 || cuenta == 10, Visible("cali"));
        }
    }

    [Fact]
    public void El_aviso_se_abre_y_se_cierra()
    {
        Correr("add AbrirAviso", "add CerrarAviso", "add BOTONCERRAR", "up AbrirAviso");
        Assert.True(Visible("AvisoAbrir"));
        Mostrar("AvisoCerrar", "toca");
        Correr("up CerrarAviso", "down BOTONCERRAR");
        Assert.False(Visible("AvisoCerrar"));
        Assert.False(Visible("toca"));
    }

    [Fact]
    public void Banner_abre_la_tienda()
    {
        Correr("add Banner", "down Banner");
        Assert.Contains(Tienda, salida.ToString());
    }
}
