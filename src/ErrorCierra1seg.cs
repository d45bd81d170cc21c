using UnityEngine;

public class ErrorCierra1seg : MonoBehaviour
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

        // Counts frames, not seconds. 80 frames is about 1.3 s at 60 fps.
        if (cantidad >= 80)
        {
            desactivar.SetActive(false);
        }
    }
}
