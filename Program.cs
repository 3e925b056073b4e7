// The start: plays the Unity player's part, building the Auth and Main scenes and passing typed lines to the scripts.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // The scene name is set to Auth first, and the check below goes on only if GoAuth leaves
        // it set to Main.
        SceneManager.LoadScene("Auth");
        var auth = new GameObject().AddComponent<Auth>();
        auth.mailObj = new GameObject();
        // Both arguments must be given, email first and password second; with fewer, indexing args
        // throws IndexOutOfRangeException before any login.
        auth.mailObj.AddComponent<InputField>().text = args[0];
        auth.passwordObj = new GameObject();
        auth.passwordObj.AddComponent<InputField>().text = args[1];
        auth.GoAuth();
        if (SceneManager.loadedScene != "Main") return;

        var player = new GameObject();
        var counter = new GameObject();
        var text = counter.AddComponent<Text>();
        player.AddComponent<PlayerInfo>().counterObject = counter;
        var click = player.AddComponent<Click>();
        click.playerInfo = player;
        click.clickCounter = 1;
        var shop = player.AddComponent<BuyPandaCoin>();
        shop.playerInfo = player;
        shop.price = 10;
        shop.panda_money = 1;
        // SendMessage calls Start on the player's scripts in the order they were added:
        // PlayerInfo, Click, then BuyPandaCoin.
        player.SendMessage("Start");
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (line == "click") { player.SendMessage("OnMouseDown"); player.SendMessage("OnMouseUp"); }
            if (line == "buy") shop.BuyPandaMoney();
            // Update and a print follow every input line, even one that is neither click nor buy,
            // so a single empty line prints the counter once.
            player.SendMessage("Update");
            Console.WriteLine(text.text);
        }
    }
}
