using UnityEngine;

public class Cerrar4seg : MonoBehaviour
{
    public GameObject desactivar;
    public int cantidad;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        cantidad += 1;

        // Counts frames, not seconds. 30 frames is half a second at 60 fps.
        if (cantidad >= 30)
        {
            desactivar.SetActive(false);
        }
    }
}
