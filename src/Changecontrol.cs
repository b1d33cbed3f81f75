/*
 * Lets the player choose how the car is steered through a menu that hides the gameplay UI while it
 * is open. onclickchangecontrol opens the menu. btn, steering and accelomeeter each set the two
 * RCC_Settings steering flags and then call commonmethodafterpressbtn, which restores the gameplay
 * UI and closes the menu.
 */
using UnityEngine;

public class Changecontrol : MonoBehaviour
{
    public GameObject changecontrolmenu;
    public GameObject changecontrolbtn;
    // Start is called before the first frame update
     void Start()
    {
        // The button and the menu are always switched in opposite states, so only one of them
        // shows at a time.
        changecontrolbtn.SetActive(true);
        changecontrolmenu.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void onclickchangecontrol()
    {
        uihandler.ui.hidegameplayui();
        changecontrolbtn.SetActive(false);
        changecontrolmenu.SetActive(true);

    }

    public void btn()
    {
        // With both flags false, neither the accelerometer nor the steering wheel is used for
        // steering.
        RCC_Settings.Instance.useAccelerometerForSteering = false;
        RCC_Settings.Instance.useSteeringWheelForSteering = false;
       commonmethodafterpressbtn();
    }
    public void steering()
    {
        RCC_Settings.Instance.useAccelerometerForSteering = false;
        RCC_Settings.Instance.useSteeringWheelForSteering = true;
        commonmethodafterpressbtn();
    }
    public void accelomeeter()
    {
        RCC_Settings.Instance.useAccelerometerForSteering = true;
        RCC_Settings.Instance.useSteeringWheelForSteering = false;
        commonmethodafterpressbtn();
    }

    public void commonmethodafterpressbtn()
    {

        uihandler.ui.showgameplayui();
        changecontrolbtn.SetActive(true);
        changecontrolmenu.SetActive(false);


    }
}
