/*
 * Holds two public button handlers, onLeftButton and onRightButton, both with empty bodies.
 */
using UnityEngine;

public class ButtonComponent : MonoBehaviour
{
    public void onLeftButton()
    {
    }

    public void onRightButton()
    {
    }
}
