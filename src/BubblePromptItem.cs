/*
 * Shows a text bubble sized to its content, then destroys its own game object after a delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class BubblePromptItem : MonoBehaviour
{
    [SerializeField] private Text contentText;
    
    public void SetBubblePromptItemInfo(string content, float lastTime)
    {
        contentText.text = content;
        RectTransform trans = transform.GetComponent<RectTransform>();
        // Width becomes the text's preferred width plus 300; height stays unchanged.
        trans.sizeDelta = new Vector2(contentText.preferredWidth + 300, trans.sizeDelta.y);
        gameObject.SetActive(true);
        Invoke("DestroyBubble", lastTime);
    }

    public void DestroyBubble()
    {
        Destroy(gameObject);
    }
}
