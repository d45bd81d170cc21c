// The start. It does the scene's and the player's part that Unity does: it reads commands, one a
// line, from standard input and runs one frame after each (see the README).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Arranque
{
    public static void Main()
    {
        string linea;
        while ((linea = Console.ReadLine()) != null)
        {
            string error = Ejecutar(linea);
            if (error != null) Console.WriteLine(error);
        }
    }

    /// <summary>
    /// Does one command and runs one frame. Gives what it could not do, or null.
    /// </summary>
    public static string Ejecutar(string linea)
    {
        string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 0) return null;
        string error = partes.Length < 2 ? "unknown command: " + linea : Orden(partes);
        Motor.Frames(1);
        return error;
    }

    static string Orden(string[] partes)
    {
        switch (partes[0])
        {
            case "add":
                Type tipo = typeof(Puntos).Assembly.GetType(partes[1]);
                if (tipo == null || !tipo.IsSubclassOf(typeof(MonoBehaviour))) return "no such class: " + partes[1];
                Agregar(tipo, partes.Length > 2 ? Objeto(partes[2], true) : new GameObject(partes[1]));
                return null;
            case "down":
            case "up":
            case "enter":
                GameObject objeto = Buscar(partes[1]);
                if (objeto == null) return "no such object: " + partes[1];
                if (!objeto.activeSelf) return partes[1] + " is hidden";
                if (partes[0] != "enter") objeto.SendMessage(partes[0] == "down" ? "OnMouseDown" : "OnMouseUp");
                else
                {
                    GameObject entra = Objeto(partes.Length > 2 ? partes[2] : "Player");
                    entra.tag = partes.Length > 2 ? partes[2] : "Player";
                    objeto.SendMessage("OnTriggerEnter2D", entra.GetComponent<Collider2D>());
                }
                return null;
            case "wait":
                if (!float.TryParse(partes[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float segundos)) return "not a number of seconds: " + partes[1];
                Motor.Frames((int)Math.Round(segundos * 60));
                return null;
            default:
                return "unknown command: " + partes[0];
        }
    }

    /// <summary>
    /// Adds the behaviour and, as a scene would, gives each empty public GameObject, GameObject[],
    /// TextMesh and Transform field the object named like the field.
    /// </summary>
    public static Component Agregar(Type tipo, GameObject objeto)
    {
        Component componente = objeto.AddComponent(tipo);
        foreach (FieldInfo campo in tipo.GetFields().Where(c => c.GetValue(componente) == null))
        {
            string nombre = campo.Name == "player" || campo.Name == "personaje" ? "Player" : campo.Name;
            Type t = campo.FieldType;
            if (t == typeof(GameObject)) campo.SetValue(componente, Objeto(nombre));
            else if (t == typeof(GameObject[])) campo.SetValue(componente, new[] { Objeto(nombre) });
            else if (t == typeof(Transform)) campo.SetValue(componente, Objeto(nombre).transform);
            else if (t == typeof(TextMesh)) campo.SetValue(componente, Objeto(nombre).GetComponent<TextMesh>() ?? Objeto(nombre).AddComponent<TextMesh>());
        }
        return componente;
    }

    public static GameObject Buscar(string nombre)
    {
        return UnityEngine.Object.FindObjectsOfType<GameObject>(true).FirstOrDefault(o => o.name == nombre);
    }

    /// <summary>
    /// The scene's object of that name, made when missing with a sound of half a second, a body and
    /// a collider. A made object starts hidden, but for the Player, tagged "Player", and an object
    /// that a class is added to.
    /// </summary>
    public static GameObject Objeto(string nombre, bool mostrado = false)
    {
        GameObject objeto = Buscar(nombre);
        if (objeto != null) return objeto;
        objeto = new GameObject(nombre);
        objeto.AddComponent<AudioSource>().clip = AudioClip.Create(nombre, 22050, 1, 44100, false);
        objeto.AddComponent<Rigidbody2D>();
        objeto.AddComponent<Collider2D>();
        if (nombre == "Player") objeto.tag = "Player";
        objeto.SetActive(mostrado || nombre == "Player");
        return objeto;
    }
}
