using UnityEngine;

namespace Common.AssetSystem
{
    /// <summary>
    /// Loads assets by name from what the built bundles serve (the engine's Resources).
    /// </summary>
    public class AssetBundleManager : ManagerBase<AssetBundleManager>
    {
        public T LoadAsset<T>(string assetName, bool instantiate, bool keepLoaded) where T : Object
        {
            T asset = Resources.Load<T>(assetName);
            return instantiate && asset != null ? Instantiate(asset) : asset;
        }

        public AssetLoadOperation LoadAssetAsync<T>(string assetName, bool instantiate, bool keepLoaded) where T : Object
        {
            return new AssetLoadOperation(Resources.LoadAsync<T>(assetName), instantiate);
        }

        /// <summary>Takes a file from disk (a downloaded bundle): its bytes are served as a TextAsset
        /// under assetName from now on.</summary>
        public void LoadAssetFile(string assetName, string path)
        {
            Resources.Register(assetName, new TextAsset(System.IO.File.ReadAllBytes(path)));
        }
    }

    /// <summary>
    /// A load in progress; a coroutine can yield on it until IsDone.
    /// </summary>
    public class AssetLoadOperation : CustomYieldInstruction
    {
        private readonly ResourceRequest m_Request;
        private readonly bool m_Instantiate;

        public AssetLoadOperation(ResourceRequest request, bool instantiate)
        {
            m_Request = request;
            m_Instantiate = instantiate;
        }

        public bool IsDone { get { return m_Request.isDone; } }

        public override bool keepWaiting { get { return !IsDone; } }

        public T GetAsset<T>() where T : Object
        {
            T asset = m_Request.asset as T;
            return m_Instantiate && asset != null ? Object.Instantiate(asset) : asset;
        }
    }
}
