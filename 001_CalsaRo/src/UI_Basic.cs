/*
 * Base for UI panels that define their own back-button behaviour.
 */
using UnityEngine;

public abstract class UI_Basic : MonoBehaviour
{
    public abstract void BackButtonAction();
}
