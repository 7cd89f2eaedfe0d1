// Stands in for Unity's engine so that InputBroker builds and runs here; it is not Unity.
using System.Collections;

namespace UnityEngine;

public class MonoBehaviour
{
}

public class Time
{
    public static int frameCount;
}

public class Input
{
    public static ArrayList buttons = new ArrayList();

    public static bool GetButton(string s) { return buttons.Contains(s); }
    public static bool GetButtonDown(string s) { return false; }
    public static bool GetButtonUp(string s) { return false; }
}
