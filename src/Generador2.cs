using UnityEngine;

public class Generador2 : MonoBehaviour
{
    public GameObject[] obj;
    private bool fin;
    public float tiempoMin = 1.25f;
    public float tiempoMax = 2.5f;
    // Start is called before the first frame update
    void Start()
    {
        fin = false;
        Generar();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void Generar()
    {
        if (!fin) {
            // The int overload of Random.Range excludes the max, so every index can be picked. An
            // empty array throws.
            Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);
            // Reschedules itself every 1.25–2.5 s by default.
            Invoke("Generar", Random.Range(tiempoMin, tiempoMax));
        }
    }
}
