// Does Unity's part in a run of the game: saves the coins, opens scene Loading, then scene MainMenu
// when Loading asks for it, and clicks the named menu buttons.
// dotnet run --project example -- COINS BUTTON...
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        PlayerPrefs.SetInt("PlayerCoins", int.Parse(args[0]));
        Start(new Loading());
        if (Application.loadedLevelName != "MainMenu")
        {
            return;
        }
        Start(new PlayGamesScript());
        UIScript menu = new UIScript();
        Start(menu);
        for (int i = 1; i < args.Length; i++)
        {
            // A button's On Click calls the method of that name.
            typeof(UIScript).GetMethod(args[i]).Invoke(menu, null);
        }
    }

    // Unity calls each script's private Start once when its scene opens.
    private static void Start(MonoBehaviour script)
    {
        script.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
    }
}
