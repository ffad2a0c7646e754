// Stand-in for the Audience Network ad SDK (AudienceNetwork): AdSettings.AddTestDevice, which remembers the test devices.
using System.Collections.Generic;

namespace AudienceNetwork
{
    public static class AdSettings
    {
        public static readonly List<string> TestDevices = new List<string>();
        public static void AddTestDevice(string deviceIdHash) { if (!TestDevices.Contains(deviceIdHash)) TestDevices.Add(deviceIdHash); }
    }
}
