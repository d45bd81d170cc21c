using UnityEngine;

public class ControladorDEMISIL : MonoBehaviour
{
    public float velocidad = 1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
         // Overrides the horizontal speed every physics step and keeps the vertical velocity from
         // physics.
         GetComponent<Rigidbody2D>().velocity = new Vector2(velocidad, GetComponent<Rigidbody2D>().velocity.y);

    }
}
