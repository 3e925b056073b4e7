/*
 * Logs a player in by posting the email and password typed into two InputFields, parsing the reply
 * as JSON into UserInfo and loading the Main scene. GoAuth starts Send as a coroutine. A request
 * error is logged and stops Send with no scene change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.UI;

public class Auth :MonoBehaviour
{
    
    public GameObject mailObj, passwordObj;
    public void GoAuth() {
        StartCoroutine(Send());
    }
    IEnumerator Send () {

        WWWForm form = new WWWForm();
        form.AddField("email", mailObj.GetComponent<InputField>().text);
        form.AddField("password", passwordObj.GetComponent<InputField>().text);

        WWW www = new WWW("https://game-server.example/php/unity/auth_unity.php", form);

        yield return www;
        if (www.error != null)
        {
            Debug.Log("ERR - "+ www.error);
            yield break;
        }

        Debug.Log("Ask - " + www.text);
        if (www.text != null)
        {
            UserInfo userInfo = JsonUtility.FromJson<UserInfo>(www.text);

            // Static fields persist across SceneManager.LoadScene, so PlayerInfo.Start in the next
            // scene can copy these values.
            GlobalData.id = userInfo.id;
            GlobalData.first_name = userInfo.first_name;
            GlobalData.last_name = userInfo.last_name;
            GlobalData.clicker_panda_money = userInfo.clicker_panda_money;
            GlobalData.panda_money = userInfo.panda_money;
            SceneManager.LoadScene("Main");
        }
    }


    public class UserInfo
    {
        public int id;
        public string first_name;
        public string last_name;
        public int clicker_panda_money;
        public int panda_money;
    }
}
