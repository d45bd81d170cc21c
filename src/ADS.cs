/*
 * Declares an empty component with no fields or methods; it only imports the advertisements
 * namespace.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ADS : MonoBehaviour
{
}
