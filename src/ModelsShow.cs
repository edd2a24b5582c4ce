/*
 * Renders 3D models into an NGUI texture through one camera shared by every instance.
 * RefreshCamera, run from Start, shifts each listed model by targetPos, creates the camera on
 * first use, makes it orthographic and limited to the GUI layer, and sizes the UITexture to the
 * camera's pixels. It then moves the camera by the same offset and back along z. The camera and
 * renderTexture are static, so enabling or disabling any instance switches the one camera on or
 * off.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 支持ngui3 UI界面的三维模型渲染
/// 功能类似于一个UGUI 的Image-NGUI相同的效果，只是不能应用到UGUI上，因为UGUI是用Image,并不是用贴图的形式
/// </summary>
public class ModelsShow : MonoBehaviour
{
    //渲染在屏幕中的游戏物体
    public List<ModelShowItem> models;

    //用来显示摄像机渲染的结果 这个是渲染工作流程中的下一步，所有需要渲染的东西
    private static RenderTexture renderTexture = null;

    //显示模型的摄像机
    private static Camera renderCamera = null;

    //NGUI界面上的图片组件
    public UITexture nguiTexture = null;

    //一个不太远的位置
    private readonly Vector3 targetPos = new Vector3(500, 0, -5);

    void Start()
    {
        RefreshCamera();
    }

    void OnDisable()
    {
        if (renderCamera != null)
            renderCamera.gameObject.SetActive(false);
    }

    void OnEnable()
    {
        if (renderCamera != null)
            renderCamera.gameObject.SetActive(true);
    }

    /// <summary>
    /// 创建摄像机
    /// </summary>
    public void RefreshCamera()
    {
        // Each call adds targetPos again, so running RefreshCamera twice moves the models twice as
        // far.
        for (int i = 0; i < models.Count; i++)
        {
            ModelShowItem m = models[i];
            ChangeModePos(m.playerModel.gameObject.transform);
        }

        //摄像机不存在则创建一个摄像机
        if (renderCamera == null)
        {
            GameObject go = new GameObject("RenderCamera");
            renderCamera = go.AddComponent<Camera>();
        }

        //这行代码非常核心，摄像机渲染的结果全部输出到RenderTexture中
        // 摄像机全部的渲染结果输出到renderTexture中
        if (renderTexture == null)
            renderTexture = new RenderTexture(Screen.width, Screen.height, 24);
        renderCamera.targetTexture = renderTexture;

        //将摄像机设置成正交镜头模式,使摄像机把3D图像渲染的和2D的NGUI一样，不让游戏物体产生近大远小的结果
        renderCamera.orthographic = true;

        //渲染的大小
        renderCamera.orthographicSize = 2;

        // 想要显示的范围  >= 模型的范围 模型超过的裁剪相机的裁剪看不到的地方
        renderCamera.farClipPlane = 10;

        //只渲染GUI层的物体
        renderCamera.cullingMask = 1 << LayerMask.NameToLayer("GUI");

        //将摄像机的位置设置在当前对象的位置上
        renderCamera.transform.position = transform.position;

        //纹理使用和摄像机相同的分辨率
        nguiTexture.width = renderCamera.pixelWidth;
        nguiTexture.height = renderCamera.pixelHeight;

        //将摄像机移到模型所在的位置
        ChangeModePos(renderCamera.transform);

        // The camera now sits at this object's position plus targetPos, the same offset the models
        // got, so they keep their layout relative to it.
        Vector3 screenToWorld = renderCamera.transform.position;

        ChangeCameraPos(screenToWorld);
        
        nguiTexture.mainTexture = renderTexture;

        // Keeps the shared camera across scene loads, so later calls find it non-null and reuse
        // it.
        DontDestroyOnLoad(renderCamera.gameObject);
    }

    public void ChangeModePos(Transform tran)
    {
        tran.position = tran.position + targetPos;
    }

    private void ChangeCameraPos(Vector3 pos)
    {
        //取视口中心的x坐标
        float viewportX = 0.5f;

        //取视口中心的y坐标
        float viewporty = 0.5f;

        //z轴的坐标需要根据相机的远近裁剪面来设置
        // z = (far+near)* 0.5
        float viewportZ = (renderCamera.farClipPlane + renderCamera.nearClipPlane) * 0.5f;


        //将视口坐标转换为世界坐标系 渲染物体摆放位置
        Vector3 screenToWorld = renderCamera.ViewportToWorldPoint(new Vector3(viewportX, viewporty, viewportZ));
        //计算这个变换的差值
        Vector3 distvalue = pos - screenToWorld;
        //将差值计算到camera的位置上
        viewportX = renderCamera.transform.position.x + distvalue.x;
        viewporty = renderCamera.transform.position.y + distvalue.y;
        // A newly created camera has no rotation, so the x and y difference is zero and only z
        // changes: with far 10 and Unity's default near 0.3 the depth is 5.15, so a camera at z -5
        // moves to -10.15.
        viewportZ = pos.z - viewportZ;
        renderCamera.transform.position = new Vector3(viewportX, viewporty, viewportZ);

    }


}
