/*
 * Awake publishes the instance statically; the other methods switch its gameplay UI object on or
 * off.
 */
using UnityEngine;

public class uihandler : MonoBehaviour
{
    public static uihandler ui;
    public GameObject gameplayui;

    void Awake()
    {
        ui = this;
    }

    public void hidegameplayui()
    {
        gameplayui.SetActive(false);
    }

    public void showgameplayui()
    {
        gameplayui.SetActive(true);
    }
}
