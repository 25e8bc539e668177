/*
 * Tests the hot-fix updater against a LocalHttpServer: version comparison, file list parsing,
 * copying shipped assets, downloading changed files and subpackages, failure handling, and driving
 * the updater from Lua. Asynchronous work advances only when PlayerLoop frames run, so the tests
 * pump frames until the updater goes idle. Each test gets a fresh server, player loop and asset
 * folders through the constructor, and Dispose disposes the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Common.AssetSystem;
using HotFix;
using UnityEngine;
using XLua;
using Xunit;

public class HotFixUpdateTests : IDisposable
{
    readonly LocalHttpServer m_Server = new LocalHttpServer();

    public HotFixUpdateTests()
    {
        PlayerLoop.Reset();
        AppDefine.RemoteAssetServerUrl = m_Server.Url;
        // Leftover version, list and bundle files are deleted from both folders so that no test
        // sees another test's copies.
        foreach (string folder in new[] { Application.persistentDataPath, Application.streamingAssetsPath })
            foreach (string f in new[] { "version.txt", "FileList.xml", "a.bundle", "b.bundle", "sub.bundle" })
                File.Delete(Path.Combine(folder, f));
    }

    public void Dispose() { m_Server.Dispose(); }

    static byte[] B(string s) { return Encoding.UTF8.GetBytes(s); }

    /// <summary>
    /// Builds a file list where each entry's MD5 is the uppercase hex hash of its UTF-8 content and
    /// Size is the byte count; for example, content "aa" gives Size 2.
    /// </summary>
    static string List(params (string name, string content, string sub)[] files)
    {
        return "<FileList>" + string.Concat(files.Select(f => string.Format("<File FileName=\"{0}\" MD5=\"{1}\" Size=\"{2}\" FileSubPakageType=\"{3}\"/>",
            f.name, Convert.ToHexString(MD5.HashData(B(f.content))), B(f.content).Length, f.sub))) + "</FileList>";
    }

    static void Local(string name, string content) { File.WriteAllText(Path.Combine(Application.persistentDataPath, name), content); }
    static string ReadLocal(string name) { return File.ReadAllText(Path.Combine(Application.persistentDataPath, name)); }

    /// <summary>
    /// Pumps frames with a 1 ms pause until done is true, giving up after 5 seconds; the final
    /// assert turns a timeout into a test failure instead of a hang.
    /// </summary>
    static void RunFramesUntil(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 5000) { PlayerLoop.RunFrame(); Thread.Sleep(1); }
        Assert.True(done());
    }

    [Fact]
    public void CheckVersionComparesPartsAsNumbers()
    {
        Assert.Equal(-1, HotFixUpdate.CheckVersion("1.2.3", "1.2.4"));
        Assert.Equal(0, HotFixUpdate.CheckVersion("1.2.3", "1.2.3"));
        // Parts are compared as numbers, so 10 beats 9 even though "1.10" sorts before "1.9" as
        // text.
        Assert.Equal(1, HotFixUpdate.CheckVersion("1.10", "1.9"));
    }

    [Fact]
    public void ConvertToFileRecordsReadsEachFile()
    {
        var records = HotFixUpdate.ConvertToFileRecords(List(("a.bundle", "aa", ""), ("sub.bundle", "s", "level2")));
        // Keys are compared as a sequence, so the records keep the file order of the list.
        Assert.Equal(new[] { "a.bundle", "sub.bundle" }, records.Keys);
        Assert.Equal(Convert.ToHexString(MD5.HashData(B("aa"))), records["a.bundle"].MD5);
        Assert.Equal(2, records["a.bundle"].Size);
        Assert.Equal("level2", records["sub.bundle"].FileSubPakageType);
    }

    [Fact]
    public void StreamingAssetsAreCopiedOnlyWhenTheShippedVersionIsNewer()
    {
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "version.txt"), "2.0");
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "FileList.xml"), List(("a.bundle", "shipped", "")));
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "a.bundle"), "shipped");
        Local("version.txt", "1.0");
        var hot = new HotFixUpdate();
        // The coroutine is drained by hand with MoveNext instead of running through frames.
        for (var e = hot.TryUpdateAssetFromStreamingAssets(); e.MoveNext();) { }
        Assert.Equal("shipped", ReadLocal("a.bundle"));
        Assert.Equal("2.0", ReadLocal("version.txt"));

        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "a.bundle"), "other");
        // The local version is now 2.0, equal to the shipped one, so the changed shipped bundle is
        // not copied again.
        for (var e = hot.TryUpdateAssetFromStreamingAssets(); e.MoveNext();) { }
        Assert.Equal("shipped", ReadLocal("a.bundle"));
    }

    [Fact]
    public void NewerRemoteVersionDownloadsOnlyChangedFilesThenTheSubpackageOnDemand()
    {
        Local("version.txt", "1.9");
        Local("FileList.xml", List(("a.bundle", "old a", ""), ("b.bundle", "b", ""), ("sub.bundle", "old s", "level2")));
        Local("a.bundle", "old a"); Local("b.bundle", "b"); Local("sub.bundle", "old s");
        string remoteList = List(("a.bundle", "new a", ""), ("b.bundle", "b", ""), ("sub.bundle", "new s", "level2"));
        // Remote 1.10 counts as newer than local 1.9 only under numeric comparison.
        m_Server.Files["version.txt"] = B("1.10");
        m_Server.Files["FileList.xml"] = B(remoteList);
        m_Server.Files["a.bundle"] = B("new a");
        m_Server.Files["b.bundle"] = B("b");
        m_Server.Files["sub.bundle"] = B("new s");

        int? recheck = null;
        HotFixUpdate.RecheckAppVersion(r => recheck = r);
        RunFramesUntil(() => recheck != null);
        // The callback reports 1 for the newer remote version.
        Assert.Equal(1, recheck);

        var hot = new HotFixUpdate();
        hot.StartLoadRemoteVersionFile();
        RunFramesUntil(() => !hot.IsWorking);
        Assert.Equal(HotFixUpdaterState.NeedUpdate, hot.UpdaterState);

        var progress = new List<int>();
        EventHandler<HotfixProgressChangedEventArgs> onProgress = (s, e) => progress.Add(e.ProgressPercentage);
        HotFixUpdate.HotfixProgressChangedEvent += onProgress;
        // The progress event is static, so the handler is removed in finally to keep it from
        // firing in later tests.
        try
        {
            hot.TryStartUpdateRemoteAssetsToLocal();
            RunFramesUntil(() => !hot.IsWorking);
        }
        finally { HotFixUpdate.HotfixProgressChangedEvent -= onProgress; }
        // Only a.bundle changed its hash, so it is the only bundle fetched: b.bundle matches, and
        // sub.bundle belongs to subpackage level2, which this pass leaves alone.
        Assert.Equal(new[] { "a.bundle" }, m_Server.Requests.Where(r => r.EndsWith(".bundle")));
        Assert.Equal(100, progress.Last());
        Assert.True(hot.IsValidatedAssets);
        Assert.Equal(HotFixUpdaterState.UpToDate, hot.UpdaterState);
        Assert.Equal("new a", ReadLocal("a.bundle"));
        // After success, the local version and file list match the remote ones.
        Assert.Equal("1.10", ReadLocal("version.txt"));
        Assert.Equal(remoteList, ReadLocal("FileList.xml"));
        Assert.True(hot.updateAssetMgr());
        // After updateAssetMgr, AssetBundleManager serves the downloaded content of a.bundle.
        Assert.Equal("new a", AssetBundleManager.Instance.LoadAsset<TextAsset>("a.bundle", false, false).text);

        Assert.True(hot.NeedUpdatePackage("level2"));
        var subProgress = new List<int>();
        Action<object> onSub = e => subProgress.Add(((HotfixProgressChangedEventArgs)e).ProgressPercentage);
        EventDispatcher.Instance.AddEventListener(HotFixUpdate.EVENT_UPDATE_SUBPAKAGE_PROGRESS, onSub);
        try
        {
            hot.TryUpdateSubpakage("level2");
            RunFramesUntil(() => !hot.StateRunningUpdateSubpakage);
        }
        finally { EventDispatcher.Instance.RemoveEventListener(HotFixUpdate.EVENT_UPDATE_SUBPAKAGE_PROGRESS, onSub); }
        Assert.Equal("new s", ReadLocal("sub.bundle"));
        // Subpackage progress arrives through EventDispatcher, not the static event, and the
        // single file yields exactly one report of 100.
        Assert.Equal(new[] { 100 }, subProgress);
        Assert.False(hot.NeedUpdatePackage("level2"));
    }

    [Fact]
    public void MissingVersionFailsAndABadDownloadKeepsTheOldFile()
    {
        Local("version.txt", "1.0");
        Local("FileList.xml", List(("a.bundle", "old a", "")));
        Local("a.bundle", "old a");
        var hot = new HotFixUpdate();
        hot.StartLoadRemoteVersionFile();
        RunFramesUntil(() => !hot.IsWorking);
        // The server has no version.txt yet, so loading the remote version ends in Failed.
        Assert.Equal(HotFixUpdaterState.Failed, hot.UpdaterState);

        m_Server.Files["version.txt"] = B("1.1");
        m_Server.Files["FileList.xml"] = B(List(("a.bundle", "new a", "")));
        m_Server.Files["a.bundle"] = B("corrupt");
        // The same updater instance is reused after the failure.
        hot.StartLoadRemoteVersionFile();
        RunFramesUntil(() => !hot.IsWorking);
        hot.TryStartUpdateRemoteAssetsToLocal();
        RunFramesUntil(() => !hot.IsWorking);
        Assert.False(hot.IsValidatedAssets);
        Assert.Equal(HotFixUpdaterState.Failed, hot.UpdaterState);
        // The downloaded bytes do not match the listed MD5, so validation fails and both the old
        // bundle and the old version file are kept.
        Assert.Equal("old a", ReadLocal("a.bundle"));
        Assert.Equal("1.0", ReadLocal("version.txt"));
    }

    [Fact]
    public void LuaMakesAnUpdaterThatLoadsTheRemoteVersion()
    {
        Local("version.txt", "1.0");
        m_Server.Files["version.txt"] = B("1.1");
        // The script's update() polls the updater, records whether an update is needed, and calls
        // Application.Quit once the updater is idle.
        LuaTable env = LuaStart.Run(@"
            CS.AppDefine.RemoteAssetServerUrl = '" + m_Server.Url + @"'
            local H = CS.HotFix.HotFixUpdate
            versionFile = H.VERSION_FILENAME
            local hot = H()
            hot:StartLoadRemoteVersionFile()
            function update()
                CS.System.Threading.Thread.Sleep(1)
                if not hot.IsWorking then
                    needUpdate = hot.UpdaterState == CS.HotFix.HotFixUpdaterState.NeedUpdate
                    CS.UnityEngine.Application.Quit()
                end
            end", 3000);
        Assert.Equal("version.txt", env.Get<string>("versionFile"));
        Assert.True(env.Get<bool>("needUpdate"));
        // Checking the version alone requests only version.txt, not the file list or any bundle.
        Assert.Equal(new[] { "version.txt" }, m_Server.Requests);
    }
}
