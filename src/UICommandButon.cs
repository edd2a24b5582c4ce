/*
 * Plain class deriving from no Unity type, holding empty Start and Update.
 */
using UnityEngine;

public class UICommandButon
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
