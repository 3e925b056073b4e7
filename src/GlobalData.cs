/*
 * Holds the user data Auth stores, which PlayerInfo reads after the scene loads.
 */
using UnityEngine;

public class GlobalData : MonoBehaviour
{
    public static int id;
    public static string first_name;
    public static string last_name;
    public static int clicker_panda_money;
    public static int panda_money;
}
