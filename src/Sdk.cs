using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;

/// <summary>
/// Sends the game's Facebook app events. Each method logs one event named for it, with the name
/// and the value it is given as the event's parameter.
/// </summary>
public class Sdk : MonoBehaviour
{
    public void LogClickBumpEvent(string name, int value)
    {
        var parameters = new Dictionary<string, object>();
        parameters[name] = value;
        FB.LogAppEvent("ClickBump", null, parameters);
    }

    public void LogClickBlastEvent(string name, int value)
    {
        var parameters = new Dictionary<string, object>();
        parameters[name] = value;
        FB.LogAppEvent("ClickBlast", null, parameters);
    }

    public void LogClickNoEvent(string name, int value)
    {
        var parameters = new Dictionary<string, object>();
        parameters[name] = value;
        FB.LogAppEvent("ClickNo", null, parameters);
    }

    public void LogAchievedLevelEvent(string name, int level)
    {
        var parameters = new Dictionary<string, object>();
        parameters[name] = level;
        FB.LogAppEvent("AchievedLevel", null, parameters);
    }
}
