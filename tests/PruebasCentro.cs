/*
 * Checks the message centre and the start's error replies: one posted notification reaches every
 * registered observer with its data, observers from a scene that was left get nothing, and each
 * command the start cannot do returns its message.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// An observer that keeps the last "IncrementarPuntos" it receives.
/// </summary>
public class Oyente : MonoBehaviour
{
    public Notification recibida;

    void IncrementarPuntos(Notification notificacion)
    {
        recibida = notificacion;
    }
}

public class PruebasCentro : Escena
{
    [Fact]
    public void El_centro_da_los_datos_a_cada_oyente_de_la_escena_cargada()
    {
        Oyente uno = (Oyente)Arranque.Agregar(typeof(Oyente), new GameObject("Uno"));
        Oyente dos = (Oyente)Arranque.Agregar(typeof(Oyente), new GameObject("Dos"));
        NotificationCenter.DefaultCenter().AddObserver(uno, "IncrementarPuntos");
        NotificationCenter.DefaultCenter().AddObserver(dos, "IncrementarPuntos");
        // A name that has no observers returns at the lookup and must not fail.
        NotificationCenter.DefaultCenter().PostNotification(uno, "Nadie");
        Correr("add Moneda", "enter Moneda");
        Assert.Equal(5, uno.recibida.data);
        Assert.Equal("IncrementarPuntos", uno.recibida.name);
        Assert.Same(uno.recibida, dos.recibida);

        uno.recibida = null;
        // Loading a scene ends Uno and Dos, so they compare equal to null and the centre drops
        // them on the next post.
        SceneManager.LoadScene("Otra");
        Correr("add Moneda", "enter Moneda");
        Assert.Null(uno.recibida);
    }

    [Fact]
    public void El_arranque_dice_lo_que_no_puede_hacer_y_sigue()
    {
        Assert.Equal("no such object: Nothing", Arranque.Ejecutar("down Nothing"));
        Assert.Equal("no such class: Nada", Arranque.Ejecutar("add Nada"));
        Assert.Equal("unknown command: fly", Arranque.Ejecutar("fly away"));
        Correr("add BotonPlay");
        // ButtonGrande exists only through the add of BotonPlay, and a made object starts hidden,
        // so up is refused.
        Assert.Equal("ButtonGrande is hidden", Arranque.Ejecutar("up ButtonGrande"));
    }
}
