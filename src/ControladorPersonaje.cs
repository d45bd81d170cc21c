using UnityEngine;

/// <summary>
/// The player's controller. It listens to the jump and crouch buttons and to Morir: "jump" gives
/// the body an upward speed, "Agachar" and "Parar" swap the running and crouching images, "HUMO"
/// and "HUMOparar" show and hide the smoke.
/// </summary>
public class ControladorPersonaje : MonoBehaviour
{
    public float fuerzaSalto = 10;
    public GameObject Corriendo;
    public GameObject Agachado;
    public GameObject Humo;

    // Start is called before the first frame update
    void Start()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "jump");
        NotificationCenter.DefaultCenter().AddObserver(this, "Agachar");
        NotificationCenter.DefaultCenter().AddObserver(this, "Parar");
        NotificationCenter.DefaultCenter().AddObserver(this, "HUMO");
        NotificationCenter.DefaultCenter().AddObserver(this, "HUMOparar");
    }

    void jump(Notification notificacion)
    {
        Rigidbody2D cuerpo = GetComponent<Rigidbody2D>();
        cuerpo.velocity = new Vector2(cuerpo.velocity.x, fuerzaSalto);
    }

    void Agachar(Notification notificacion)
    {
        Corriendo.SetActive(false);
        Agachado.SetActive(true);
    }

    void Parar(Notification notificacion)
    {
        Agachado.SetActive(false);
        Corriendo.SetActive(true);
    }

    void HUMO(Notification notificacion)
    {
        Humo.SetActive(true);
    }

    void HUMOparar(Notification notificacion)
    {
        Humo.SetActive(false);
    }
}
