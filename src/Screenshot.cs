/*
 * Captures the screen area spanned by two UI markers into a PNG in the temporary cache folder,
 * then raises CaptureScreenEvent with the file path. OnBeginCaptureScreen sets the corner and size
 * fields that the coroutine reads, so it must run before the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using UnityEngine.UI;

[LuaCallCSharp]
public class Screenshot : MonoBehaviour
{ 
    public Camera UICamera;
    public RectTransform LeftPoint;
    public RectTransform RightPoint;

    private Vector2 mLeftPoint;
    private Vector2 mRightPoint;

    public int imageWidth = 640;
    public int imageheight = 360;

    public string ImageName = string.Empty;

    public void OnBeginCaptureScreen()
    {
        mLeftPoint = RectTransformUtility.WorldToScreenPoint(UICamera, LeftPoint.position);
        mRightPoint = RectTransformUtility.WorldToScreenPoint(UICamera, RightPoint.position);
        // The size is the rounded-up absolute span between the two markers. For example, x values
        // of 100.2 and 740.6 give CeilToInt(640.4) = 641.
        imageWidth = Mathf.Abs(Mathf.CeilToInt(mRightPoint.x - mLeftPoint.x));
        imageheight = Mathf.Abs(Mathf.CeilToInt(mRightPoint.y - mLeftPoint.y));

        StartCoroutine(DelayCaptureScreen());
    }

    public IEnumerator DelayCaptureScreen()
    {
        //截屏指定区域图片命名
        string ssname = string.Format("{0}.png", ImageName);
        string sspath = System.IO.Path.Combine(Application.temporaryCachePath, ssname);
        
        // An older capture with the same name is deleted before the new one is written.
        if (System.IO.File.Exists(sspath)) {
            System.IO.File.Delete(sspath);
        }
              
        //等待渲染线程结束  
        yield return new WaitForEndOfFrame();
        
        //设置截取范围  
        Texture2D textureScreen = new Texture2D(imageWidth, imageheight, TextureFormat.RGB24, false);
        //截取屏幕  
        textureScreen.ReadPixels(new Rect(Mathf.Ceil(mLeftPoint.x), Mathf.Ceil(mLeftPoint.y), imageWidth, imageheight), 0, 0);
        //应用  
        textureScreen.Apply();
        //保存到文件  
        yield return 0;

        byte[] bytes = textureScreen.EncodeToPNG();
        // The texture is destroyed once encoded, so it does not stay in memory.
        Destroy(textureScreen);
        
        System.IO.File.WriteAllBytes(sspath, bytes);
       
        EventDispatcher.Instance.TriggerEvent("CaptureScreenEvent",sspath);
    }

 
}
