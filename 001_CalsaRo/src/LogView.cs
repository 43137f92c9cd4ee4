/*
 * Destroys its own GameObject as soon as it awakes.
 */
using UnityEngine;

public class LogView : MonoBehaviour
{
    void Awake()
    {
        Destroy(this.gameObject);
    }
}
