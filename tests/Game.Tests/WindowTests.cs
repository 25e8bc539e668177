using System.Collections.Generic;
using System.Reflection;
using Common.AssetSystem;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Xunit;

public class WindowTests
{
    class RecordingWindow : WindowBase
    {
        public static readonly List<string> Log = new List<string>();
        public override void RefreshWindowData(object windowData) { Log.Add("data " + windowData); }
        protected override void WindowOpened() { Log.Add("opened"); }
        protected override void WindowClosed() { Log.Add("closed"); }
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++) PlayerLoop.RunFrame();
    }

    [Fact]
    public void IphoneXScreensGetTheXAssetName()
    {
        try
        {
            Screen.width = 1125; Screen.height = 2436;
            var shop = new WindowNodeInitParam("Shop", true);
            Assert.Equal("Shop_X", shop.WindowAssetName);
            Assert.Equal("Shop", shop.WindowName);
            Assert.Equal("Shop_X", new WindowNodeInitParam("Shop_X", true).WindowAssetName);
            Assert.Equal("A_X", new WindowNodeInitParam("A", true).WindowAssetName);
            Screen.width = 2436; Screen.height = 1125;
            Assert.Equal("Shop_X", new WindowNodeInitParam("Shop", true).WindowAssetName);
            Screen.width = 1280; Screen.height = 720;
            Assert.Equal("Shop", new WindowNodeInitParam("Shop", true).WindowAssetName);
        }
        finally
        {
            Screen.width = 1280; Screen.height = 720;
        }
    }

    [Fact]
    public void OpenWindowPlacesByLayerParentAndNearNodeAndCloseTakesItAway()
    {
        PlayerLoop.Reset();
        RecordingWindow.Log.Clear();
        Resources.Register("W", new GameObject("W").AddComponent<RecordingWindow>().gameObject);
        WindowManager manager = WindowManager.Instance;

        WindowNode a = manager.OpenWindow(new WindowNodeInitParam("W") { WindowData = 7, LoadComplatedCallBack = n => RecordingWindow.Log.Add("loaded") });
        Assert.Equal(new[] { "data 7", "opened", "loaded" }, RecordingWindow.Log);
        Assert.Same(a, a.Window.WindowNode);
        Transform normal = a.Window.transform.parent;
        Assert.Equal("Normal", normal.name);

        WindowNode before = manager.OpenWindow(new WindowNodeInitParam("W") { NearNode = a, NearNodeIsPreNode = false });
        WindowNode after = manager.OpenWindow(new WindowNodeInitParam("W") { NearNode = a });
        WindowNode child = manager.OpenWindow(new WindowNodeInitParam("W") { ParentNode = a });
        WindowNode above = manager.OpenWindow(new WindowNodeInitParam("W") { NodeType = BaseNodeType.AboveNormal });
        Assert.Equal(new[] { before.Window.transform, a.Window.transform, after.Window.transform }, new[] { normal.GetChild(0), normal.GetChild(1), normal.GetChild(2) });
        Assert.Same(a.Window.transform, child.Window.transform.parent);
        Assert.Equal("AboveNormal", above.Window.transform.parent.name);
        Assert.True(above.Window.transform.parent.GetSiblingIndex() > normal.GetSiblingIndex());
        Assert.Null(manager.OpenWindow(new WindowNodeInitParam("Missing")));

        RecordingWindow.Log.Clear();
        manager.CloseWindow(a, false, false);
        Assert.Equal(new[] { "closed" }, RecordingWindow.Log);
        PlayerLoop.RunFrame();
        Assert.True(a.Window == null && child.Window == null);
        Assert.Equal(2, normal.childCount);
    }

    [Fact]
    public void MatchLoadingShowsOneOverlayThatTimesOutOrHides()
    {
        PlayerLoop.Reset();
        var prefab = new GameObject(MatchLoadingUI.UIAssetName);
        prefab.SetActive(false);
        var ui = prefab.AddComponent<MatchLoadingUI>();
        Serialize(ui, "m_AnimationTransform", new GameObject("Spin").transform);
        Serialize(ui, "m_ContentText", new GameObject("Text").AddComponent<Text>());
        prefab.SetActive(true);
        Resources.Register(MatchLoadingUI.UIAssetName, prefab);
        Time.timeScale = 0f;

        int timeOuts = 0;
        MatchLoadingUI.Show(5, () => timeOuts++);
        MatchLoadingUI.Show(5, () => timeOuts++);
        Transform layer = WindowManager.Instance.transform.Find("AboveNormal");
        Assert.Equal(1, layer.childCount);
        Assert.Equal("努力加载中...", layer.GetChild(0).GetComponentInChildren<Text>().text);
        Frames(295);
        Assert.Equal(0, timeOuts);
        Assert.Equal(1, layer.childCount);
        Frames(10);
        Assert.Equal(1, timeOuts);
        Assert.Equal(0, layer.childCount);

        MatchLoadingUI.Show(5, () => timeOuts++);
        Assert.Equal(1, layer.childCount);
        MatchLoadingUI.Hide();
        PlayerLoop.RunFrame();
        Assert.Equal(0, layer.childCount);
        Frames(400);
        Assert.Equal(1, timeOuts);
    }

    /// <summary>Makes the part a child of the window's prefab and sets it into the window's serialized field, as the scene set-up does.</summary>
    static void Serialize(WindowBase window, string field, Component part)
    {
        part.transform.SetParent(window.transform, false);
        window.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, part);
    }

    [Fact]
    public void LoadingDataShowsItsTipsThenCallsBackAndClosesOnceAtItsTime()
    {
        PlayerLoop.Reset();
        var prefab = new GameObject("LoadingDataUI").AddComponent<LoadingDataUI>();
        Serialize(prefab, "m_ContentText", new GameObject().AddComponent<Text>());
        Resources.Register("LoadingDataUI", prefab.gameObject);
        int timeOuts = 0;
        var data = new LoadingDataUIData { TipsContent = "loading", MaxLastTime = 1, MaxTimeCloseWindowCallBack = () => timeOuts++ };

        WindowNode node = WindowManager.Instance.OpenWindow(new WindowNodeInitParam("LoadingDataUI") { WindowData = data });
        Assert.Equal("loading", node.Window.GetComponentInChildren<Text>().text);
        Frames(58);
        Assert.Equal(0, timeOuts);
        Frames(4);
        Assert.Equal(1, timeOuts);
        Assert.True(node.Window == null);
        Frames(120);
        Assert.Equal(1, timeOuts);
    }

    [Fact]
    public void LoadingShowsItsTipsAndProgressAndARefreshChangesBoth()
    {
        PlayerLoop.Reset();
        var prefab = new GameObject("LoadingUI").AddComponent<LoadingUI>();
        Serialize(prefab, "m_TipsText", new GameObject().AddComponent<Text>());
        Serialize(prefab, "m_ProgressSlider", new GameObject().AddComponent<Slider>());
        Resources.Register("LoadingUI", prefab.gameObject);

        WindowNode node = WindowManager.Instance.OpenWindow(new WindowNodeInitParam("LoadingUI") { WindowData = new LoadingUIData("fetching", 0.5f) });
        Text tips = node.Window.GetComponentInChildren<Text>();
        Slider progress = node.Window.GetComponentInChildren<Slider>();
        Assert.Equal(("fetching", 0.5f), (tips.text, progress.value));
        node.Window.RefreshWindowData(new LoadingUIData("unpacking", 0.75f));
        Assert.Equal(("unpacking", 0.75f), (tips.text, progress.value));
    }

    [Fact]
    public void SpritesGoOntoImagesAtOnceOrAfterTheLoadAndMissingOnesChangeNothing()
    {
        PlayerLoop.Reset();
        var sprite = new Sprite();
        var holder = new GameObject("Coin");
        holder.AddComponent<SpriteRenderer>().sprite = sprite;
        Resources.Register("Coin", holder);
        Image image = new GameObject("Image").AddComponent<Image>();
        UISpriteManager sprites = UISpriteManager.Instance;

        sprites.SetImageSprite(image, "Coin");
        Assert.Same(sprite, image.sprite);

        image.sprite = null;
        sprites.SetImageSpriteAsync(image, "Coin");
        Assert.Null(image.sprite);
        PlayerLoop.RunFrame();
        Assert.Same(sprite, image.sprite);

        var kept = new Sprite();
        image.sprite = kept;
        sprites.SetImageSprite(image, "Missing");
        sprites.SetImageSpriteAsync(image, "Missing");
        Frames(2);
        Assert.Same(kept, image.sprite);
    }

    [Fact]
    public void ScriptOpensALuaWindowWhoseScriptSeesTheData()
    {
        LuaTable env = LuaStart.Run(@"
            local shelf = CS.UnityEngine.GameObject()
            shelf:SetActive(false)
            local prefab = CS.UnityEngine.GameObject()
            prefab.transform:SetParent(shelf.transform)
            prefab:AddComponent(typeof(CS.LuaWindowBase)).luaScript = CS.UnityEngine.TextAsset([[
                local data
                function refreshwindowdata(d) data = d data.log = data.log .. 'r' .. data.gold end
                function windowopened() data.log = data.log .. 'o' end
                function windowclosed() data.log = data.log .. 'c' end]])
            CS.UnityEngine.Resources.Register('Shop', prefab)

            data = {gold = 5, log = ''}
            local param = CS.WindowNodeInitParam('Shop', false)
            param.NodeType = CS.BaseNodeType.AboveNormal
            nodeType = tostring(param.NodeType)
            param.WindowData = data
            param.LoadComplatedCallBack = function(node) layer = node.Window.transform.parent.name end
            local node = CS.WindowManager.Instance:OpenWindow(param)
            opened = data.log
            CS.WindowManager.Instance:CloseWindow(node, false, false)", 1);
        Assert.Equal("AboveNormal", env.Get<string>("nodeType"));
        Assert.Equal("AboveNormal", env.Get<string>("layer"));
        Assert.Equal("r5o", env.Get<string>("opened"));
        Assert.Equal("r5oc", env.Get<LuaTable>("data").Get<string>("log"));
    }
}
