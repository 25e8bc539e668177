/*
 * Saves a fixed region of the screen as a PNG whenever the attached button is clicked, choosing
 * where to write it by platform. Start sizes the texture once, and the click coroutine then reads
 * pixels into it and encodes them.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SaveImg : MonoBehaviour
{
    Texture2D screenShot;
    void Start()
    {
        // Sized to match the rectangle read in CaptureScreenshot; for example, a 1080x1920 screen
        // gives 745x921.
        screenShot = new Texture2D((int)(Screen.width * 0.69f), (int)(Screen.height * 0.48f));
        Button btn = this.gameObject.GetComponent<Button>();
        btn.onClick.AddListener(() =>
        {
            StartCoroutine(CaptureScreenshot());
        });
    }

    void Update()
    {

    }
    void OnGUI()
    {

    }
    IEnumerator CaptureScreenshot()
    {
        // ReadPixels needs the frame's rendering to be finished first.
        yield return new WaitForEndOfFrame();
        screenShot.ReadPixels(new Rect(Screen.width * 0.14f, Screen.height * 0.37f, Screen.width * 0.69f, Screen.height * 0.48f), 0, 0);
        screenShot.Apply();
        byte[] bytes = screenShot.EncodeToPNG();
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {//苹果的保存路径
            // Including Time.time in the name keeps each capture's file separate.
            string pathWrite = Application.persistentDataPath + "/QR" + Time.time.ToString() + ".png";
            Debug.Log(pathWrite);
            File.WriteAllBytes(pathWrite, bytes);
            IOSAlbumCamera.iosSaveImageToPhotosAlbum(pathWrite);
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            string destination = "/sdcard/DCIM";//安卓的保存路径

            // With this fixed name, each capture overwrites the last one.
            string fileName = "erweima.png";

            if (!System.IO.Directory.Exists(destination))
            {
                System.IO.Directory.CreateDirectory(destination);
                Debug.Log("创建目录成功");
                Debug.Log("destination");
            }
            string path = destination + "/" + fileName;

            File.WriteAllBytes(path, bytes);
        }
        else
        {
            File.WriteAllBytes(Application.persistentDataPath + "/1.png", bytes);
            Debug.Log(Application.persistentDataPath);
        }
    }
}
