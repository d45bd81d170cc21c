using UnityEngine;

public class Cerrar4seg : MonoBehaviour
{
    public GameObject desactivar;
    public float cantidad;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        cantidad += Time.unscaledDeltaTime;

        if (cantidad >= 4)
        {
            desactivar.SetActive(false);
        }
    }
}
