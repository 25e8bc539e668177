using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using Common;
using Common.AssetSystem;
using UnityEngine;

namespace HotFix
{
    /// <summary>
    /// Where a HotFixUpdate stands.
    /// </summary>
    public enum HotFixUpdaterState
    {
        Idle,
        CopyingStreamingAssets,
        LoadingRemoteVersion,
        NeedUpdate,
        UpToDate,
        Updating,
        Failed,
    }

    /// <summary>
    /// Brings the assets in persistentDataPath up to date: first from the shipped streaming assets,
    /// then from the remote asset server (AppDefine.RemoteAssetServerUrl), and sub-packages on
    /// demand. Each folder holds version.txt, FileList.xml and the files the list names. Downloads
    /// run as coroutines on ResManager, over the engine's frames.
    /// </summary>
    public class HotFixUpdate
    {
        public const string VERSION_FILENAME = "version.txt";
        public const string FILERECORD_FILENAME = "FileList.xml";
        public const string EVENT_UPDATE_SUBPAKAGE_PROGRESS = "EVENT_UPDATE_SUBPAKAGE_PROGRESS";

        /// <summary>Progress of the remote update: percentage of the files handled, and a tip.</summary>
        public static event EventHandler<HotfixProgressChangedEventArgs> HotfixProgressChangedEvent;

        private static readonly HttpClient s_Http = new HttpClient();

        private string m_RemoteVersion;
        private readonly List<string> m_NewFiles = new List<string>();

        public bool IsWorking { get; private set; }
        /// <summary>True once new files were written into persistentDataPath.</summary>
        public bool IsLoadedNewAsset { get; private set; }
        /// <summary>False when a download of the last update failed or did not match its MD5.</summary>
        public bool IsValidatedAssets { get; private set; }
        public HotFixUpdaterState UpdaterState { get; private set; }
        public bool StateRunningUpdateSubpakage { get; private set; }

        /// <summary>Compares two dotted versions part by part as numbers (a missing part is 0):
        /// 1 when the first is newer, -1 when the second is newer, 0 when they are equal.</summary>
        public static int CheckVersion(string nDevelopVersion, string nReleaseVersion)
        {
            string[] develop = nDevelopVersion.Trim().Split('.');
            string[] release = nReleaseVersion.Trim().Split('.');
            for (int i = 0; i < Math.Max(develop.Length, release.Length); i++)
            {
                int d = i < develop.Length ? int.Parse(develop[i]) : 0;
                int r = i < release.Length ? int.Parse(release[i]) : 0;
                if (d != r)
                {
                    return d > r ? 1 : -1;
                }
            }
            return 0;
        }

        /// <summary>Reads a FileList.xml: &lt;FileList&gt;&lt;File FileName=".." MD5=".." Size=".."
        /// FileSubPakageType=".."/&gt;...&lt;/FileList&gt;, keyed by file name.</summary>
        public static Dictionary<string, FileRecord> ConvertToFileRecords(string nPackageDescribeContent)
        {
            return XDocument.Parse(nPackageDescribeContent).Root.Elements("File").Select(e => new FileRecord
            {
                FileName = (string)e.Attribute("FileName"),
                MD5 = (string)e.Attribute("MD5"),
                Size = (long)e.Attribute("Size"),
                FileSubPakageType = (string)e.Attribute("FileSubPakageType"),
            }).ToDictionary(r => r.FileName);
        }

        /// <summary>Fetches the remote version and calls back with CheckVersion(remote, local).</summary>
        public static void RecheckAppVersion(Action<int> callback)
        {
            ResManager.Instance().StartCoroutine(Fetch(VERSION_FILENAME, data =>
            {
                if (data != null)
                {
                    callback(CheckVersion(Text(data), LocalVersion()));
                }
            }));
        }

        /// <summary>Copies the shipped assets into persistentDataPath when the shipped version is
        /// newer than the local one.</summary>
        public IEnumerator TryUpdateAssetFromStreamingAssets()
        {
            string shipped = Path.Combine(Application.streamingAssetsPath, VERSION_FILENAME);
            if (!File.Exists(shipped) || CheckVersion(File.ReadAllText(shipped), LocalVersion()) <= 0)
            {
                yield break;
            }
            IsWorking = true;
            UpdaterState = HotFixUpdaterState.CopyingStreamingAssets;
            string list = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, FILERECORD_FILENAME));
            foreach (FileRecord record in ConvertToFileRecords(list).Values.Where(r => string.IsNullOrEmpty(r.FileSubPakageType)))
            {
                WriteLocal(record.FileName, File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, record.FileName)));
                yield return null;
            }
            File.WriteAllText(LocalPath(FILERECORD_FILENAME), list);
            File.Copy(shipped, LocalPath(VERSION_FILENAME), true);
            UpdaterState = HotFixUpdaterState.Idle;
            IsWorking = false;
        }

        /// <summary>Fetches the remote version; UpdaterState becomes NeedUpdate when it is newer
        /// than the local one, else UpToDate (Failed when it cannot be fetched).</summary>
        public void StartLoadRemoteVersionFile()
        {
            IsWorking = true;
            UpdaterState = HotFixUpdaterState.LoadingRemoteVersion;
            ResManager.Instance().StartCoroutine(Fetch(VERSION_FILENAME, data =>
            {
                m_RemoteVersion = data == null ? null : Text(data);
                if (m_RemoteVersion == null)
                    UpdaterState = HotFixUpdaterState.Failed;
                else
                    UpdaterState = CheckVersion(m_RemoteVersion, LocalVersion()) > 0 ? HotFixUpdaterState.NeedUpdate : HotFixUpdaterState.UpToDate;
                IsWorking = false;
            }));
        }

        /// <summary>When the loaded remote version is newer: downloads the files (outside
        /// sub-packages) whose MD5 or size differs from the local list, then writes the new list
        /// and version if every download matched its MD5.</summary>
        public void TryStartUpdateRemoteAssetsToLocal()
        {
            if (IsWorking || UpdaterState != HotFixUpdaterState.NeedUpdate)
            {
                return;
            }
            IsWorking = true;
            UpdaterState = HotFixUpdaterState.Updating;
            ResManager.Instance().StartCoroutine(UpdateRemoteAssets());
        }

        private IEnumerator UpdateRemoteAssets()
        {
            string list = null;
            yield return Fetch(FILERECORD_FILENAME, data => list = data == null ? null : Text(data));
            if (list == null)
            {
                UpdaterState = HotFixUpdaterState.Failed;
                IsWorking = false;
                yield break;
            }
            Dictionary<string, FileRecord> local = LocalRecords();
            List<FileRecord> changed = ConvertToFileRecords(list).Values.Where(r => string.IsNullOrEmpty(r.FileSubPakageType)
                && !(local.TryGetValue(r.FileName, out FileRecord old) && old.MD5 == r.MD5 && old.Size == r.Size)).ToList();

            yield return DownloadFiles(changed, (percent, tip) =>
            {
                if (HotfixProgressChangedEvent != null)
                {
                    HotfixProgressChangedEvent(this, new HotfixProgressChangedEventArgs(percent, tip));
                }
            });
            if (IsValidatedAssets)
            {
                File.WriteAllText(LocalPath(FILERECORD_FILENAME), list);
                File.WriteAllText(LocalPath(VERSION_FILENAME), m_RemoteVersion);
            }
            UpdaterState = IsValidatedAssets ? HotFixUpdaterState.UpToDate : HotFixUpdaterState.Failed;
            IsWorking = false;
        }

        /// <summary>True when a file of this sub-package in the local list is missing on disk or
        /// differs from its record.</summary>
        public bool NeedUpdatePackage(string name)
        {
            return OutdatedFiles(name).Count > 0;
        }

        /// <summary>Downloads the outdated files of one sub-package, reporting progress through
        /// EventDispatcher under EVENT_UPDATE_SUBPAKAGE_PROGRESS.</summary>
        public void TryUpdateSubpakage(string name)
        {
            if (StateRunningUpdateSubpakage)
            {
                return;
            }
            StateRunningUpdateSubpakage = true;
            ResManager.Instance().StartCoroutine(UpdateSubpackage(name));
        }

        private IEnumerator UpdateSubpackage(string name)
        {
            yield return DownloadFiles(OutdatedFiles(name), (percent, tip) =>
                EventDispatcher.Instance.TriggerEvent(EVENT_UPDATE_SUBPAKAGE_PROGRESS, new HotfixProgressChangedEventArgs(percent, tip)));
            StateRunningUpdateSubpakage = false;
        }

        /// <summary>Hands the files written since the last call to AssetBundleManager; false when
        /// there were none.</summary>
        public bool updateAssetMgr()
        {
            if (m_NewFiles.Count == 0)
            {
                return false;
            }
            foreach (string fileName in m_NewFiles)
            {
                AssetBundleManager.Instance.LoadAssetFile(fileName, LocalPath(fileName));
            }
            m_NewFiles.Clear();
            return true;
        }

        private IEnumerator DownloadFiles(List<FileRecord> files, Action<int, string> progress)
        {
            IsValidatedAssets = true;
            for (int i = 0; i < files.Count; i++)
            {
                FileRecord record = files[i];
                byte[] data = null;
                yield return Fetch(record.FileName, d => data = d);
                if (data != null && Md5(data) == record.MD5.ToLowerInvariant())
                {
                    WriteLocal(record.FileName, data);
                }
                else
                {
                    Debug.LogErrorFormat("HotFixUpdate: {0} failed its MD5 check", record.FileName);
                    IsValidatedAssets = false;
                }
                progress((i + 1) * 100 / files.Count, record.FileName);
            }
            if (files.Count == 0)
            {
                progress(100, "");
            }
        }

        private List<FileRecord> OutdatedFiles(string subpackage)
        {
            return LocalRecords().Values.Where(r => r.FileSubPakageType == subpackage && !(File.Exists(LocalPath(r.FileName))
                && new FileInfo(LocalPath(r.FileName)).Length == r.Size && Md5(File.ReadAllBytes(LocalPath(r.FileName))) == r.MD5.ToLowerInvariant())).ToList();
        }

        private void WriteLocal(string fileName, byte[] data)
        {
            string path = LocalPath(fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            m_NewFiles.Add(fileName);
            IsLoadedNewAsset = true;
        }

        private static IEnumerator Fetch(string fileName, Action<byte[]> done)
        {
            Task<byte[]> task = s_Http.GetByteArrayAsync(AppDefine.RemoteAssetServerUrl.TrimEnd('/') + "/" + fileName);
            while (!task.IsCompleted)
            {
                yield return null;
            }
            if (task.Status != TaskStatus.RanToCompletion)
            {
                Debug.LogErrorFormat("HotFixUpdate: cannot download {0}: {1}", fileName, task.Exception?.GetBaseException().Message);
            }
            done(task.Status == TaskStatus.RanToCompletion ? task.Result : null);
        }

        private static Dictionary<string, FileRecord> LocalRecords()
        {
            string path = LocalPath(FILERECORD_FILENAME);
            return File.Exists(path) ? ConvertToFileRecords(File.ReadAllText(path)) : new Dictionary<string, FileRecord>();
        }

        /// <summary>The version of the assets in persistentDataPath; "0" when there are none.</summary>
        private static string LocalVersion()
        {
            string path = LocalPath(VERSION_FILENAME);
            return File.Exists(path) ? File.ReadAllText(path) : "0";
        }

        private static string LocalPath(string fileName)
        {
            return Path.Combine(Application.persistentDataPath, fileName);
        }

        private static string Text(byte[] data)
        {
            return System.Text.Encoding.UTF8.GetString(data).Trim();
        }

        private static string Md5(byte[] data)
        {
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(data)).ToLowerInvariant();
        }
    }
}
