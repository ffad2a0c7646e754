// Stand-in for the Asset Store scripts the game uses: bl_CameraOrbit (orbit camera), RCCCamManager and RCCCarCamera (Realistic Car Controller cameras), ElectronicRoadSign.ElectronicRoadSignScript, SteeringWheel (on-screen wheel).
using UnityEngine;

// Keeps its camera around Target at Distance, turned by rotx, roty, rotz; FadeAlpha is a screen fade that clears at FadeSpeed a second.
public class bl_CameraOrbit : MonoBehaviour
{
    public Transform Target;
    public float Distance = 10f;
    public float rotx, roty, rotz;
    public float FadeAlpha, FadeSpeed = 1f;

    void LateUpdate()
    {
        FadeAlpha = Mathf.MoveTowards(FadeAlpha, 0f, Time.deltaTime * FadeSpeed);
        if (Target == null) return;
        Quaternion rotation = Quaternion.Euler(rotx, roty, rotz);
        transform.rotation = rotation;
        transform.position = Target.position - rotation * Vector3.forward * Distance;
    }
}

// Manages the car cameras on its object: hands its target on to the RCCCarCamera there.
public class RCCCamManager : MonoBehaviour
{
    public Transform target;

    void LateUpdate()
    {
        RCCCarCamera cam = GetComponent<RCCCarCamera>();
        if (target != null && cam != null) cam.playerCar = target;
    }
}

// Follows playerCar from behind and above, looking at it.
public class RCCCarCamera : MonoBehaviour
{
    public Transform playerCar;
    public float distance = 6f, height = 2f;

    void LateUpdate()
    {
        if (playerCar == null) return;
        Vector3 position = playerCar.position - playerCar.rotation * Vector3.forward * distance + Vector3.up * height;
        transform.position = position;
        transform.rotation = Quaternion.LookRotation(playerCar.position - position);
    }
}

namespace ElectronicRoadSign
{
    public class ElectronicRoadSignScript : MonoBehaviour
    {
        public string MessageText = "";
    }
}

// The on-screen steering wheel: value is how far the player turned it (-1 full left, 1 full right).
public class SteeringWheel : MonoBehaviour
{
    public float value;
    public float GetClampedValue() => Mathf.Clamp(value, -1f, 1f);
}
