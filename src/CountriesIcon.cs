/*
 * Shows a region's country flags in a scrolling popup. After Awake, the caller sets areadata and
 * createPos. Start then creates one flag sprite per country name in the grid, moves the popup to
 * createPos and sizes each flag to its sprite. The close button clears the references and destroys
 * the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class CountriesIcon : MonoBehaviour
{
    /// <summary>
    /// Must be set before Start runs. Code outside this class can only set it.
    /// </summary>
    public AreaData areadata { private get; set; }


    private List<UISprite> countriesList;

    private UIScrollView sv;
    private UIGrid grid;

    private UISprite bg;


    private GameObject closeBtn;    //关闭按钮

    public Vector3 createPos = Vector3.zero;
    private void Awake()
    {
        bg = transform.Find("Bg").GetComponent<UISprite>();
        closeBtn = transform.Find("closeBtn").gameObject;

        sv = transform.Find("Bg/sv").GetComponent<UIScrollView>();
        grid = transform.Find("Bg/sv/Grid").GetComponent<UIGrid>();


        UIEventListener.Get(closeBtn).onClick = OnClose;
        countriesList = new List<UISprite>();
    }


    private void Start()
    {
        // With no data or no countries, no flags are created and the popup stays at its own
        // position, because createPos is not applied.
        if (areadata == null)
            return;
        if (areadata.countries.Count == 0)
            return;

        // Places the scroll view's panel one depth above this popup's panel so the flags draw on
        // top.
        sv.panel.depth = transform.GetComponent<UIPanel>().depth + 1;

        UIAtlas atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas("Atlas/login/CountryFlags");
        for (int i = 0; i < areadata.countries.Count; ++i)
        {
            GameObject areaIcon = new GameObject();
            UISprite uisprite = areaIcon.AddComponent<UISprite>();
            uisprite.atlas = atlas;
            // Each country string is used as both the sprite name in the CountryFlags atlas and
            // the object name.
            uisprite.spriteName = areadata.countries[i];
            areaIcon.name = areadata.countries[i];
            uisprite.depth = bg.depth + 1;
            grid.AddChild(uisprite.transform);
            countriesList.Add(uisprite);
        }
        grid.repositionNow = true;

        transform.position = createPos;
        RefreshItem();
    }



    private void RefreshItem()
    {
        Vector3 item_singleScale = new Vector3(1, 1, 1);
        for (int i = 0; i < countriesList.Count; ++i)
        {
            // The scale is reset to 1 before MakePixelPerfect sizes each flag to the pixel size of
            // its sprite.
            countriesList[i].transform.localScale = item_singleScale;
            countriesList[i].MakePixelPerfect();
        }
    }

    private void OnClose(GameObject go)
    {
        Debug.Log("关闭界面");
        // Removes the list, the data and the click handler before the object is destroyed.
        countriesList.Clear();
        countriesList = null;
        areadata = null;
        UIEventListener.Get(closeBtn).onClick = null;
        Destroy(gameObject);
    }
}
