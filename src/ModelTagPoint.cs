/*
 * Names an attachment point after its bone, dropping the "Bip01 " prefix when no name was set.
 */
using UnityEngine;

public class ModelTagPoint : MonoBehaviour
{
    public string sName;

    void Awake()
    {
        if(sName == string.Empty && gameObject.name.StartsWith("Bip01 "))
        {
            sName = gameObject.name.Substring(6);
        }
    }
}
