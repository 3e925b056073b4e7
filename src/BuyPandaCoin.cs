/*
 * Trades clicker currency for panda_money. When the PlayerInfo balance is strictly greater than
 * price, price is subtracted locally. A coroutine then posts the user id, this component's
 * panda_money amount and the new balance. The reply or any error is only logged, and the local
 * deduction stays either way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class BuyPandaCoin : MonoBehaviour
{
    public int price;
    public int panda_money;
    public GameObject playerInfo;

    public void BuyPandaMoney()
    {
        // A balance equal to price, such as 100 against 100, is refused.
        if (playerInfo.GetComponent<PlayerInfo>().clicker_panda_money > price)
        {
            playerInfo.GetComponent<PlayerInfo>().clicker_panda_money -=price;
            StartCoroutine(Send());
            Debug.Log("Buy");
        } else
        {
            Debug.Log("No money");
        }
    }
    IEnumerator Send()
    {
        WWWForm form = new WWWForm();
        form.AddField("user_id", playerInfo.GetComponent<PlayerInfo>().id);
        form.AddField("panda_money", panda_money);
        form.AddField("clicker_panda_money", playerInfo.GetComponent<PlayerInfo>().clicker_panda_money);

        WWW www = new WWW("https://game-server.example/php/unity/buy_panda_coin.php", form);

        yield return www;
        if (www.error != null)
        {
            Debug.Log("ERR - " + www.error);
        }

        Debug.Log("Ask - " + www.text);
    }
}
