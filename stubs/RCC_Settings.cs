// Stand-in for the car controller package's settings: only the members the scripts use.
public class RCC_Settings
{
    public static RCC_Settings Instance = new();
    public bool useAccelerometerForSteering;
    public bool useSteeringWheelForSteering;
}
