using UnityEngine;
using Macroses;

namespace ClientGame
{
    public class CombineScene : MonoBehaviour
    {
        private bool isInit=false;
		// Use this for initialization
		void Start () 
		{
 
			StaticBatchingUtility.Combine(gameObject);
			}



		
		// Update is called once per frame
		void Update () 
		{
	
			if(isInit==false)
			{
			    isInit=true;

			}
		}
	}
}
