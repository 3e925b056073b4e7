/*
 * Each mouse press on this object adds clickCounter to the PlayerInfo balance and shrinks it to
 * 0.7 scale until release.
 */
using UnityEngine;

public class Click : MonoBehaviour
{
    public GameObject playerInfo;
    public int clickCounter;
    void OnMouseDown()
    {
        playerInfo.GetComponent<PlayerInfo>().clicker_panda_money += clickCounter;
        gameObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale = new Vector3(1, 1, 1);
    }
}
