// Stand-in for the game's PHP server (auth_unity.php, buy_panda_coin.php): its users live in memory.
using System;
using System.Collections.Generic;
using System.Text.Json;

public static class GameServer
{
    static readonly List<(string email, string password, Auth.UserInfo user)> users = new()
    {
        ("ann@example.com", "panda", new Auth.UserInfo { id = 1, first_name = "Ann", last_name = "Lee", clicker_panda_money = 25 }),
        ("bob@example.com", "bamboo", new Auth.UserInfo { id = 2, first_name = "Bob", last_name = "Kim", clicker_panda_money = 40 }),
    };

    public static string Post(string path, Dictionary<string, string> form)
    {
        Auth.UserInfo user;
        if (path == "/php/unity/auth_unity.php")
            user = users.Find(u => u.email == form["email"] && u.password == form["password"]).user
                ?? throw new Exception("wrong email or password");
        else if (path == "/php/unity/buy_panda_coin.php")
        {
            user = users.Find(u => u.user.id == int.Parse(form["user_id"])).user ?? throw new Exception("unknown user");
            user.clicker_panda_money = int.Parse(form["clicker_panda_money"]);
            user.panda_money += int.Parse(form["panda_money"]);
        }
        else throw new Exception("not found: " + path);
        return JsonSerializer.Serialize(user, new JsonSerializerOptions { IncludeFields = true });
    }
}
