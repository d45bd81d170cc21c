/*
 * Checks the game's scripts in a fresh scene each: a test adds behaviours with the add command,
 * which fills their empty object fields with objects named like the fields, then sends presses,
 * releases and trigger entries and checks visibility, sounds, speeds, positions, PlayerPrefs and
 * the time scale. Made objects start hidden except Player, so Mostrar shows some first for a later
 * hiding to be seen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PruebasJuego : Escena
{
    [Fact]
    public void BotonSaltar_hace_subir_al_jugador()
    {
        // Player is made shown and tagged Player, with a body; adding ControladorPersonaje to it
        // makes Corriendo, Agachado and Humo, all hidden.
        Correr("add ControladorPersonaje Player", "add BotonSaltar");
        Objeto("Player").GetComponent<Rigidbody2D>().velocity = new Vector2(3, 0);
        Correr("down BotonSaltar");
        // The jump keeps the horizontal 3 and sets the vertical to fuerzaSalto, 10.
        Assert.Equal(new Vector2(3, 10), Objeto("Player").GetComponent<Rigidbody2D>().velocity);
    }

    [Fact]
    public void BotonAgachar_agacha_con_humo_y_al_soltar_vuelve_a_correr()
    {
        Correr("add ControladorPersonaje Player", "add BotonAgachar");
        Mostrar("Corriendo");
        Correr("down BotonAgachar");
        Assert.True(Suena("SonidoAgachado"));
        Assert.False(Visible("Corriendo"));
        Assert.True(Visible("Agachado"));
        Assert.True(Visible("Humo"));
        Correr("up BotonAgachar");
        Assert.False(Suena("SonidoAgachado"));
        Assert.True(Visible("Corriendo"));
        Assert.False(Visible("Agachado"));
        Assert.False(Visible("Humo"));
    }

    [Theory]
    [InlineData("Player", 1)]
    [InlineData("Enemigo", 0)]
    public void Moneda_solo_puntua_con_el_jugador_y_siempre_se_destruye(string quien, int puntos)
    {
        // With Enemigo, the enter command makes an Enemigo object and tags it Enemigo, so the coin
        // is touched by something that is not the player.
        Correr("add Puntos", "add Moneda", "enter Moneda " + quien);
        Assert.Equal(puntos == 1, Suena("SounCoins"));
        Assert.Equal(puntos, PlayerPrefs.GetInt("puntos"));
        Assert.Equal(puntos.ToString(), Objeto("marcador").GetComponent<TextMesh>().text);
        Assert.Equal(puntos.ToString(), Objeto("marcadorGameOver").GetComponent<TextMesh>().text);
        // Buscar finds only objects still in the scene, so null means the coin was destroyed.
        Assert.Null(Objeto("Moneda"));
    }

    [Fact]
    public void Morir_acaba_la_partida_y_el_agachado()
    {
        Correr("add ControladorPersonaje Player", "add BotonAgachar", "add Morir");
        Mostrar("PauseOFF");
        // isPlaying stays true until Stop or Pause, so false at the end means the sound was
        // stopped, not that it ran out.
        Objeto("SonidoCorriendo").GetComponent<AudioSource>().Play();
        Correr("down BotonAgachar", "enter Morir");
        Assert.False(Visible("PauseOFF"));
        Assert.False(Visible("Player"));
        Assert.True(Visible("GameOver"));
        Assert.False(Suena("SonidoAgachado"));
        Assert.False(Suena("SonidoCorriendo"));
        Assert.True(Visible("Corriendo"));
        Assert.False(Visible("Agachado"));
        Assert.False(Visible("Humo"));
    }

    [Fact]
    public void Respawn_lleva_al_jugador_al_ultimo_ChetPoint()
    {
        Correr("add ChetPoint", "add Respawn");
        Objeto("ChetPoint").transform.position = new Vector3(5, 2, 0);
        Correr("enter ChetPoint", "enter Respawn");
        Assert.Equal(new Vector3(5, 2, 0), Objeto("SpawnPoint").transform.position);
        Assert.Equal(new Vector3(5, 2, 0), Objeto("Player").transform.position);
    }

    [Fact]
    public void Pause_para_el_juego_y_PausePlay_lo_reanuda()
    {
        Correr("add Pause", "add PausePlay");
        Mostrar("SonidoCorrer", "SonidoAgachado");
        Objeto("MusicaLevel").GetComponent<AudioSource>().Play();
        Correr("down Pause");
        Assert.False(Suena("MusicaLevel"));
        Assert.Equal(0, Time.timeScale);
        Assert.True(Visible("CamaraPause"));
        Assert.False(Visible("Player"));
        Assert.False(Visible("SonidoCorrer"));
        Assert.False(Visible("SonidoAgachado"));
        Assert.True(Suena("SonidoPause"));
        Correr("down PausePlay");
        Assert.True(Suena("MusicaLevel"));
        Correr("up PausePlay");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Visible("CamaraPause"));
        Assert.True(Visible("Player"));
        Assert.True(Visible("SonidoAgachado"));
    }

    [Fact]
    public void Generador2_crea_obstaculos_y_el_misil_avanza()
    {
        // This object is made shown directly, not through Objeto, so its behaviour runs; the
        // missile is made through Objeto but shown, so its behaviour runs too.
        Arranque.Agregar(typeof(Generador2), new GameObject("Generador2")).transform.position = new Vector3(4, 1, 0);
        Arranque.Agregar(typeof(ControladorDEMISIL), Arranque.Objeto("Misil", true));
        Objeto("Misil").GetComponent<Rigidbody2D>().velocity = new Vector2(0, -3);
        // wait 0 runs no frames of its own; only the command's one frame runs, so these checks see
        // the first frame: one obstacle at the generator's position and the missile's x expected
        // at 1 with its y kept.
        Correr("wait 0");
        GameObject[] obstaculos = Object.FindObjectsOfType<GameObject>(true).Where(o => o.name == "obj(Clone)").ToArray();
        Assert.Single(obstaculos);
        Assert.Equal(new Vector3(4, 1, 0), obstaculos[0].transform.position);
        Assert.Equal(new Vector2(1, -3), Objeto("Misil").GetComponent<Rigidbody2D>().velocity);
        // 2.6 seconds rounds to 156 frames, plus the command's one frame.
        Correr("wait 2.6");
        Assert.InRange(Object.FindObjectsOfType<GameObject>(true).Count(o => o.name == "obj(Clone)"), 2, 3);
    }

    [Fact]
    public void La_ruta_roja_sustituye_a_la_negra()
    {
        Correr("add AcMenRojo", "add ROJOAC");
        Mostrar("GRUPONEGRO", "FLECHANEGRO");
        Correr("enter AcMenRojo");
        Assert.Equal(1, PlayerPrefs.GetInt("ROJO"));
        Assert.True(Visible("GRUPOROJO"));
        Assert.True(Visible("FLECHAROJO"));
        Assert.False(Visible("GRUPONEGRO"));
        Assert.False(Visible("FLECHANEGRO"));
    }

    [Theory]
    [InlineData("Activar", "True", null)]
    [InlineData("Desactivar", null, "toca")]
    [InlineData("ActivarDesactivar", "Activar", "Desactivar")]
    [InlineData("QuitarCollider", null, "Desactivar")]
    public void Los_ayudantes_muestran_u_ocultan_solo_con_el_jugador(string clase, string muestra, string oculta)
    {
        Correr("add " + clase + " Zona");
        if (oculta != null) Mostrar(oculta);
        // Round 0 enters with an Enemigo and expects nothing to change, muestra hidden and oculta
        // shown; round 1 enters with the Player and expects the opposite.
        for (int entrada = 0; entrada < 2; entrada++)
        {
            Correr(entrada == 0 ? "enter Zona Enemigo" : "enter Zona");
            if (muestra != null) Assert.Equal(entrada == 1, Visible(muestra));
            if (oculta != null) Assert.Equal(entrada == 0, Visible(oculta));
        }
    }

    [Theory]
    [InlineData("ActivarSonidoToc", "Player", "Golpe-1")]
    [InlineData("ActivarSonidoGolpe", "Golpe-1", "Player")]
    public void Los_ayudantes_de_sonido_suenan_con_su_etiqueta(string clase, string suena, string calla)
    {
        // The first entry carries the tag the helper does not answer, so Sonido must stay silent
        // until the matching tag enters.
        Correr("add " + clase + " Zona", "enter Zona " + calla);
        Assert.False(Suena("Sonido"));
        Correr("enter Zona " + suena);
        Assert.True(Suena("Sonido"));
    }
}
