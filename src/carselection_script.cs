/*
 * Shows one car at a time, lets the player step through the list with previous and next buttons,
 * and saves the chosen index under the PlayerPrefs key "car".
 */
using UnityEngine;

public class carselection_script : MonoBehaviour

{
    public GameObject[] cars;
    public GameObject Starting_scrn;
    public GameObject selection_scrn;
    public int selected_car;
    // Start is called before the first frame update
    void Start()
    {
        RefreshCar();
    }

    public void OnClickPre()
    {
        

        // Stays on the first car instead of wrapping to the last.
        if (selected_car > 0)
        {
            selected_car =selected_car-1;
        }
        RefreshCar();
    }
    public void OnClickNext()
    {

        
        if (selected_car < cars.Length-1)
         {
        selected_car =selected_car+1;
        }
        RefreshCar();
        }
        public void OnCLickSelect()
        {
           PlayerPrefs.SetInt("car", selected_car);
           print(PlayerPrefs.GetInt("car"));
        
        }
    public void RefreshCar()

    {
        print(cars.Length);
        // Turns on only the car at selected_car and hides the rest, so an index outside the list
        // hides every car.
        for (int i=0;i<=cars.Length-1;i++)
        {
            if (i==selected_car)
            {
              cars[i].SetActive(true);


            }
            else
            {
                cars[i].SetActive(false);
            }
        }
    }
}
