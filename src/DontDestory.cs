using UnityEngine;

public class DontDestory : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
        //DontDestroyOnLoad控制由当前类绑定的Obj对象
        DontDestroyOnLoad(this.gameObject);
    }
	
}
