/*
 * Assigns sprites to UI Image components by loading a GameObject asset through the
 * AssetBundleManager singleton and copying the sprite from its SpriteRenderer. The synchronous
 * path applies the sprite at once. The async path starts a coroutine on this manager that waits
 * for the load operation first. Both leave the image untouched if the asset, renderer or sprite is
 * missing, and resize to native size only on request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Common.AssetSystem
{
    public class UISpriteManager : ManagerBase<UISpriteManager>
    {
        public UISpriteManager() { }
        public void SetImageSprite(Image image, string spriteName, bool isNativeSize = false)
        {
            // The asset is loaded as a GameObject carrying a SpriteRenderer rather than as a
            // Sprite, so the prefab name is what callers pass as spriteName.
            var spriteGo = ManagerBase<AssetBundleManager>.Instance.LoadAsset<GameObject>(spriteName, false, false);
            if(null != spriteGo)
            {
                var spriteRender = spriteGo.GetComponent<SpriteRenderer>();
                if(null != spriteRender && null != spriteRender.sprite)
                {
                    image.sprite = spriteRender.sprite;
                    if(isNativeSize)
                        image.SetNativeSize();
                }
            }
            
        }

        public void SetImageSpriteAsync(Image image, string spriteName, bool isNativeSize = false)
        {
            StartCoroutine(SetImageSpriteCoroutine(image, spriteName, isNativeSize));
        }

        IEnumerator SetImageSpriteCoroutine(Image image, string spriteName, bool isNativeSize)
        {
            var loadOperation = ManagerBase<AssetBundleManager>.Instance.LoadAssetAsync<GameObject>(spriteName, false, false);
            // Yields only while the operation is still running; an operation that is already done
            // applies the sprite in the same frame.
            if(null != loadOperation && !loadOperation.IsDone)
            {
                yield return loadOperation;
            }

            // The image is checked here, after any wait, rather than before the load starts.
            if(null != loadOperation && null != image)
            {
                var spriteGo = loadOperation.GetAsset<GameObject>();
                if(null != spriteGo)
                {
                    var spriteRender = spriteGo.GetComponent<SpriteRenderer>();
                    if(null != spriteRender && null != spriteRender.sprite)
                    {
                        image.sprite = spriteRender.sprite;
                        if(isNativeSize)
                            image.SetNativeSize();
                    }
                }
            }

        }



    }
}
