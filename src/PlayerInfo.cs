using UnityEngine;
using UnityEngine.UI;

public class PlayerInfo : MonoBehaviour
{
    public GameObject counterObject;
    public int id;
    public string first_name;
    public string last_name;
    public int clicker_panda_money;
    public int panda_money;

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(GlobalData.id);
        // Copies once at start, so later changes to GlobalData are not picked up here.
        id = GlobalData.id;
        first_name = GlobalData.first_name;
        last_name = GlobalData.last_name;
        clicker_panda_money = GlobalData.clicker_panda_money;
        panda_money = GlobalData.panda_money;

    }

    // Update is called once per frame
    void Update()
    {
        // Redraws every frame, so balance changes from Click or BuyPandaCoin show at once.
        // counterObject needs a Text component.
        counterObject.GetComponent<Text>().text = clicker_panda_money.ToString();
    }
}
