using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a new scene, with empty PlayerPrefs, time running and ads that finish, and
/// drives the scripts through the start's commands, as the example does.
/// </summary>
public abstract class Escena
{
    protected StringWriter salida = new StringWriter();

    protected Escena()
    {
        Console.SetOut(salida);
        SceneManager.LoadScene("Prueba");
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        Advertisement.simulacion = "Finished";
        BotonPlay.partidaSiguiente = 1;
    }

    protected static void Correr(params string[] lineas)
    {
        foreach (string linea in lineas) Assert.Null(Arranque.Ejecutar(linea));
    }

    protected static string EscenaActual => SceneManager.GetActiveScene().name;

    protected static GameObject Objeto(string nombre) => Arranque.Buscar(nombre);

    protected static bool Visible(string nombre) => Objeto(nombre).activeSelf;

    protected static bool Suena(string nombre) => Objeto(nombre).GetComponent<AudioSource>().isPlaying;

    protected static void Mostrar(params string[] nombres)
    {
        foreach (string nombre in nombres) Objeto(nombre).SetActive(true);
    }
}
