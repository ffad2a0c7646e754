// Stand-in for Unity's Standard Assets (UnityStandardAssets): CrossPlatformInputManager.GetAxis reads Input.GetAxis, as on a desktop; ImageEffects and Vehicles.Car are imported but unused, so only the namespaces.
namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static float GetAxis(string name) => UnityEngine.Input.GetAxis(name);
    }
}

namespace UnityStandardAssets.ImageEffects
{
    internal class Placeholder { }
}

namespace UnityStandardAssets.Vehicles.Car
{
    internal class Placeholder { }
}
