/*
 * Registers a lazy loader for each listed C# type with the Lua bridge, plus one interface bridge
 * creator for System.Collections.IEnumerator. Each loader pairs the type with the __Register
 * method of its generated wrapper class. The work sits in a static constructor that passes a
 * lambda to LuaEnv.AddIniter. When that lambda later receives a translator, it calls
 * DelayWrapLoader once per type and hands over __Register as a delegate without calling it, so no
 * wrapper code runs here. LuaEnv, not this class, decides when the lambda runs, and nothing in
 * this class calls it.
 */
using System;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The class has no fields, methods or instance members of its own, so its only effect comes
    /// from the static constructor below. Creating an instance or forcing the type initializer
    /// triggers that constructor. Writing typeof(XLua_Gen_Initer_Register__) alone does not run it,
    /// so the class must be touched in one of those ways before AddIniter is ever reached.
    /// </summary>
    public class XLua_Gen_Initer_Register__
    {
		
		
        
		/// <summary>
		/// The runtime runs a static constructor at most once per application domain, before the
		/// first instance is created, and blocks other threads until it finishes, so AddIniter is
		/// called only once even if several threads touch the type together. If this body throws,
		/// the runtime wraps the exception in a TypeInitializationException, and every later use of
		/// the type throws again, which leaves the initer unregistered for the rest of the process.
		/// </summary>
		static XLua_Gen_Initer_Register__()
		{
            // This call only stores the lambda. Its body runs whenever LuaEnv invokes it with an
            // environment and a translator, so every call below targets whichever translator is
            // passed in, not one captured here. The lambda captures no outer variables, so each
            // invocation walks the same fixed list from the start and inherits no state from an
            // earlier run in this class.
            LuaEnv.AddIniter((luaenv, translator) => {
                
                // Every entry has the same shape. typeof supplies the key Type, and the wrapper's
                // static __Register method group is converted to the delegate type that
                // DelayWrapLoader takes, without being invoked. A wrapper whose __Register is
                // missing, or whose signature does not match that delegate, fails to compile on
                // its line. Adding a type therefore means generating its wrapper class first and
                // then writing one line in this form.
                translator.DelayWrapLoader(typeof(object), SystemObjectWrap.__Register);
                // UnityEngine.Object shares the simple name Object with System.Object on the line
                // above, and the full namespace keeps the two keys apart. This file imports only
                // System and System.Collections.Generic, so a bare Object here would resolve to
                // System.Object and register the wrong key.
                translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObjectWrap.__Register);
                // Vector2 through Ray2D are engine value types. typeof yields the plain struct
                // type, so the key is the struct itself. A nullable form such as
                // typeof(UnityEngine.Vector3?) would be a different Type object and would not
                // match this entry.
                translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternionWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColorWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRayWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBoundsWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2DWrap.__Register);
                // typeof accepts any type, including ones used mainly through static members, such
                // as Time here and Resources, Debug, Screen and Random further down, so they are
                // keyed exactly like instantiable classes. Evaluating typeof does not run a type's
                // static initializer, so registering these keys has no side effect on the engine
                // types themselves.
                translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTimeWrap.__Register);
                // GameObject, Component, Behaviour, Transform and, further down, MonoBehaviour and
                // Renderer each get their own call. A Type key is one exact class, so a base class
                // and each derived class are registered separately, with one DelayWrapLoader call
                // and one wrapper per Type.
                translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviourWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransformWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResourcesWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAssetWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframeWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurveWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClipWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviourWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystemWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRendererWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRendererWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWWWrap.__Register);
                // typeof names the closed generic List<int> here. List<long> and the open List<>
                // are different Type objects, so only this single construction is keyed. The
                // wrapper name spells out the generic form: the arity marker of List`1 becomes
                // List_1_, and int becomes SystemInt32, which gives
                // SystemCollectionsGenericList_1_SystemInt32_Wrap.
                translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Screen), UnityEngineScreenWrap.__Register);
                // Names written without a namespace, such as WindowNodeInitParam or WindowManager,
                // are looked up from XLua.CSObjectWrap outward through XLua. Lookup then reaches
                // file level, covering the global namespace and the two imported namespaces. Their
                // wrapper names therefore carry no namespace prefix and are just the type name
                // followed by Wrap.
                translator.DelayWrapLoader(typeof(WindowNodeInitParam), WindowNodeInitParamWrap.__Register);
                translator.DelayWrapLoader(typeof(WindowManager), WindowManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(WindowBase), WindowBaseWrap.__Register);
                translator.DelayWrapLoader(typeof(WindowNode), WindowNodeWrap.__Register);
                translator.DelayWrapLoader(typeof(BaseNodeType), BaseNodeTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(TweenTransform), TweenTransformWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Image), UnityEngineUIImageWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.PlayerPrefs), UnityEnginePlayerPrefsWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.AudioSource), UnityEngineAudioSourceWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.AudioClip), UnityEngineAudioClipWrap.__Register);
                translator.DelayWrapLoader(typeof(TimeManager), TimeManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(MoveNotice), MoveNoticeWrap.__Register);
                // EventDispatcher here is the unqualified type found by normal name lookup. It is
                // a different key from DragonBones.DragonBoneEventDispatcher further down, which
                // has its own namespace-prefixed wrapper.
                translator.DelayWrapLoader(typeof(EventDispatcher), EventDispatcherWrap.__Register);
                translator.DelayWrapLoader(typeof(SwitchControl), SwitchControlWrap.__Register);
                translator.DelayWrapLoader(typeof(TabControl), TabControlWrap.__Register);
                translator.DelayWrapLoader(typeof(PageCurl), PageCurlWrap.__Register);
                translator.DelayWrapLoader(typeof(CutDeckControl), CutDeckControlWrap.__Register);
                translator.DelayWrapLoader(typeof(LoadingDataUI), LoadingDataUIWrap.__Register);
                translator.DelayWrapLoader(typeof(LoadingUI), LoadingUIWrap.__Register);
                translator.DelayWrapLoader(typeof(LuaAsynFuncMgr), LuaAsynFuncMgrWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.SystemInfo), UnityEngineSystemInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(PlatformBridge), PlatformBridgeWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Random), UnityEngineRandomWrap.__Register);
                translator.DelayWrapLoader(typeof(AppDefine), AppDefineWrap.__Register);
                translator.DelayWrapLoader(typeof(TileSystem), TileSystemWrap.__Register);
                translator.DelayWrapLoader(typeof(SMSManager), SMSManagerWrap.__Register);
                // Deep namespaces are flattened into the wrapper name by dropping every dot and
                // keeping each segment in order. These four entries come from the same namespace
                // path, so their wrapper names share one long prefix and differ only in the
                // trailing type names.
                translator.DelayWrapLoader(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.SendSmsResponse), AliyunAcsDysmsapiModelV20170525SendSmsResponseWrap.__Register);
                translator.DelayWrapLoader(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.SendBatchSmsResponse), AliyunAcsDysmsapiModelV20170525SendBatchSmsResponseWrap.__Register);
                translator.DelayWrapLoader(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse), AliyunAcsDysmsapiModelV20170525QuerySendDetailsResponseWrap.__Register);
                // typeof of the dotted form Outer.Inner yields the nested class itself, not the
                // containing QuerySendDetailsResponse keyed on the line above, so the two are
                // separate entries. The wrapper name joins the outer and inner names without a
                // separator, the same way namespace segments are joined.
                translator.DelayWrapLoader(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO), AliyunAcsDysmsapiModelV20170525QuerySendDetailsResponseQuerySendDetails_SmsSendDetailDTOWrap.__Register);
                translator.DelayWrapLoader(typeof(JPushManager), JPushManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(JPush.JsonHelper), JPushJsonHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollSnapBase), UnityEngineUIExtensionsScrollSnapBaseWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollSnap), UnityEngineUIExtensionsScrollSnapWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.HorizontalScrollSnap), UnityEngineUIExtensionsHorizontalScrollSnapWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.VerticalScrollSnap), UnityEngineUIExtensionsVerticalScrollSnapWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.PaginationManager), UnityEngineUIExtensionsPaginationManagerWrap.__Register);
                // Wrapper names keep each segment's exact casing, so
                // HotFix.HotfixProgressChangedEventArgs becomes
                // HotFixHotfixProgressChangedEventArgsWrap, with the namespace and the type name
                // spelled in different case as they appear in the source.
                translator.DelayWrapLoader(typeof(HotFix.HotfixProgressChangedEventArgs), HotFixHotfixProgressChangedEventArgsWrap.__Register);
                translator.DelayWrapLoader(typeof(HotFix.HotFixUpdate), HotFixHotFixUpdateWrap.__Register);
                // The DragonBones entries run from here through UnityUGUIDisplay, and every one is
                // written with the namespace prefix. Several of their simple names, such as
                // Animation and Transform, also exist in UnityEngine, and the prefix decides which
                // type the key refers to.
                translator.DelayWrapLoader(typeof(DragonBones.Animation), DragonBonesAnimationWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.AnimationState), DragonBonesAnimationStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.TimelineState), DragonBonesTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ActionTimelineState), DragonBonesActionTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ZOrderTimelineState), DragonBonesZOrderTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoneTranslateTimelineState), DragonBonesBoneTranslateTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoneRotateTimelineState), DragonBonesBoneRotateTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoneScaleTimelineState), DragonBonesBoneScaleTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.SlotDislayTimelineState), DragonBonesSlotDislayTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.SlotColorTimelineState), DragonBonesSlotColorTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.DeformTimelineState), DragonBonesDeformTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.IKConstraintTimelineState), DragonBonesIKConstraintTimelineStateWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.WorldClock), DragonBonesWorldClockWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Armature), DragonBonesArmatureWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Bone), DragonBonesBoneWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Constraint), DragonBonesConstraintWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.DeformVertices), DragonBonesDeformVerticesWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Slot), DragonBonesSlotWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Helper), DragonBonesHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.EventObject), DragonBonesEventObjectWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ColorTransform), DragonBonesColorTransformWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Matrix), DragonBonesMatrixWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Point), DragonBonesPointWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.Rectangle), DragonBonesRectangleWrap.__Register);
                // DragonBones.Transform is a separate key from the UnityEngine.Transform
                // registered near the top. The namespace is folded into each wrapper name, so the
                // two wrappers are also kept apart as DragonBonesTransformWrap and
                // UnityEngineTransformWrap.
                translator.DelayWrapLoader(typeof(DragonBones.Transform), DragonBonesTransformWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.AnimationConfig), DragonBonesAnimationConfigWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.AnimationData), DragonBonesAnimationDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.TimelineData), DragonBonesTimelineDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ArmatureData), DragonBonesArmatureDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoneData), DragonBonesBoneDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.SurfaceData), DragonBonesSurfaceDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.SlotData), DragonBonesSlotDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoundingBoxData), DragonBonesBoundingBoxDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.RectangleBoundingBoxData), DragonBonesRectangleBoundingBoxDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.EllipseBoundingBoxData), DragonBonesEllipseBoundingBoxDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.PolygonBoundingBoxData), DragonBonesPolygonBoundingBoxDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.CanvasData), DragonBonesCanvasDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.IKConstraintData), DragonBonesIKConstraintDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.VerticesData), DragonBonesVerticesDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ImageDisplayData), DragonBonesImageDisplayDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ArmatureDisplayData), DragonBonesArmatureDisplayDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.MeshDisplayData), DragonBonesMeshDisplayDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.BoundingBoxDisplayData), DragonBonesBoundingBoxDisplayDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.PathDisplayData), DragonBonesPathDisplayDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.WeightData), DragonBonesWeightDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.DragonBonesData), DragonBonesDragonBonesDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.SkinData), DragonBonesSkinDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.TextureAtlasData), DragonBonesTextureAtlasDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UserData), DragonBonesUserDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.ActionData), DragonBonesActionDataWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.MeshBuffer), DragonBonesMeshBufferWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityArmatureComponent), DragonBonesUnityArmatureComponentWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityCombineMeshs), DragonBonesUnityCombineMeshsWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.CombineMeshInfo), DragonBonesCombineMeshInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityDragonBonesData), DragonBonesUnityDragonBonesDataWrap.__Register);
                // This DragonBones type is keyed separately from the unqualified EventDispatcher
                // registered earlier. The names differ, and they resolve through different
                // namespaces.
                translator.DelayWrapLoader(typeof(DragonBones.DragonBoneEventDispatcher), DragonBonesDragonBoneEventDispatcherWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityFactory), DragonBonesUnityFactoryWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityFactoryHelper), DragonBonesUnityFactoryHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnitySlot), DragonBonesUnitySlotWrap.__Register);
                translator.DelayWrapLoader(typeof(DragonBones.UnityUGUIDisplay), DragonBonesUnityUGUIDisplayWrap.__Register);
                translator.DelayWrapLoader(typeof(CoverFlow), CoverFlowWrap.__Register);
                translator.DelayWrapLoader(typeof(CoverFlowItem), CoverFlowItemWrap.__Register);
                translator.DelayWrapLoader(typeof(OnButtonPressed), OnButtonPressedWrap.__Register);
                translator.DelayWrapLoader(typeof(PDKCheckPokerState), PDKCheckPokerStateWrap.__Register);
                translator.DelayWrapLoader(typeof(PELDEFENNativeShare), PELDEFENNativeShareWrap.__Register);
                translator.DelayWrapLoader(typeof(Screenshot), ScreenshotWrap.__Register);
                translator.DelayWrapLoader(typeof(ExtendDefine), ExtendDefineWrap.__Register);
                // UnityEngineObjectExtention is a single unqualified type name, not a namespace
                // path, so its wrapper is that name followed by Wrap. It reads like a flattened
                // UnityEngine.Object name, but the code splits nothing out of it.
                translator.DelayWrapLoader(typeof(UnityEngineObjectExtention), UnityEngineObjectExtentionWrap.__Register);
                translator.DelayWrapLoader(typeof(LuaBehaviour), LuaBehaviourWrap.__Register);
                translator.DelayWrapLoader(typeof(LuaWindowBase), LuaWindowBaseWrap.__Register);
                // Most of the remaining entries live in UnityEngine.UI.Extensions or in its
                // sub-namespaces Tweens and ColorPicker, and each sub-namespace becomes part of
                // the wrapper name. For example, UnityEngine.UI.Extensions.ColorPicker.HSVUtil
                // produces UnityEngineUIExtensionsColorPickerHSVUtilWrap.
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Accordion), UnityEngineUIExtensionsAccordionWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.AccordionElement), UnityEngineUIExtensionsAccordionElementWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Tweens.FloatTween), UnityEngineUIExtensionsTweensFloatTweenWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorImage), UnityEngineUIExtensionsColorPickerColorImageWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorLabel), UnityEngineUIExtensionsColorPickerColorLabelWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl), UnityEngineUIExtensionsColorPickerColorPickerControlWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets), UnityEngineUIExtensionsColorPickerColorPickerPresetsWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester), UnityEngineUIExtensionsColorPickerColorPickerTesterWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSlider), UnityEngineUIExtensionsColorPickerColorSliderWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage), UnityEngineUIExtensionsColorPickerColorSliderImageWrap.__Register);
                // ColorChangedEvent and HSVChangedEvent sit among the ColorPicker entries but are
                // written unqualified. They resolve through ordinary name lookup rather than
                // through the ColorPicker namespace, which is why their wrappers carry no prefix.
                translator.DelayWrapLoader(typeof(ColorChangedEvent), ColorChangedEventWrap.__Register);
                translator.DelayWrapLoader(typeof(HSVChangedEvent), HSVChangedEventWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.HSVUtil), UnityEngineUIExtensionsColorPickerHSVUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.HsvColor), UnityEngineUIExtensionsColorPickerHsvColorWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.HexColorField), UnityEngineUIExtensionsColorPickerHexColorFieldWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ColorPicker.SVBoxSlider), UnityEngineUIExtensionsColorPickerSVBoxSliderWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.TiltWindow), UnityEngineUIExtensionsTiltWindowWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox), UnityEngineUIExtensionsAutoCompleteComboBoxWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ComboBox), UnityEngineUIExtensionsComboBoxWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.DropDownList), UnityEngineUIExtensionsDropDownListWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.DropDownListButton), UnityEngineUIExtensionsDropDownListButtonWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.DropDownListItem), UnityEngineUIExtensionsDropDownListItemWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CooldownButton), UnityEngineUIExtensionsCooldownButtonWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.InputFocus), UnityEngineUIExtensionsInputFocusWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.MultiTouchScrollRect), UnityEngineUIExtensionsMultiTouchScrollRectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RadialSlider), UnityEngineUIExtensionsRadialSliderWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ReorderableList), UnityEngineUIExtensionsReorderableListWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ReorderableListContent), UnityEngineUIExtensionsReorderableListContentWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ReorderableListDebug), UnityEngineUIExtensionsReorderableListDebugWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ReorderableListElement), UnityEngineUIExtensionsReorderableListElementWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RescaleDragPanel), UnityEngineUIExtensionsRescaleDragPanelWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RescalePanel), UnityEngineUIExtensionsRescalePanelWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ResizePanel), UnityEngineUIExtensionsResizePanelWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.SegmentedControl), UnityEngineUIExtensionsSegmentedControlWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ExampleSelectable), UnityEngineUIExtensionsExampleSelectableWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.SelectionBox), UnityEngineUIExtensionsSelectionBoxWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Stepper), UnityEngineUIExtensionsStepperWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.TextPic), UnityEngineUIExtensionsTextPicWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UI_Knob), UnityEngineUIExtensionsUI_KnobWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.BestFitOutline), UnityEngineUIExtensionsBestFitOutlineWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Vector3_Array2D), UnityEngineUIExtensionsVector3_Array2DWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CUIText), UnityEngineUIExtensionsCUITextWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CurvedText), UnityEngineUIExtensionsCurvedTextWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CylinderText), UnityEngineUIExtensionsCylinderTextWrap.__Register);
                // The full name selects the Gradient type in UnityEngine.UI.Extensions. The
                // engine's own UnityEngine.Gradient is a different Type and gets no entry from
                // this line. Gradient2 on the next line is a third, separately keyed type.
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Gradient), UnityEngineUIExtensionsGradientWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Gradient2), UnityEngineUIExtensionsGradient2Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.LetterSpacing), UnityEngineUIExtensionsLetterSpacingWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.MonoSpacing), UnityEngineUIExtensionsMonoSpacingWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.NicerOutline), UnityEngineUIExtensionsNicerOutlineWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RaycastMask), UnityEngineUIExtensionsRaycastMaskWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIAdditiveEffect), UnityEngineUIExtensionsUIAdditiveEffectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIImageCrop), UnityEngineUIExtensionsUIImageCropWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect), UnityEngineUIExtensionsUILinearDodgeEffectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIMultiplyEffect), UnityEngineUIExtensionsUIMultiplyEffectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIScreenEffect), UnityEngineUIExtensionsUIScreenEffectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect), UnityEngineUIExtensionsUISoftAdditiveEffectWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ShineEffector), UnityEngineUIExtensionsShineEffectorWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.SoftMaskScript), UnityEngineUIExtensionsSoftMaskScriptWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIFlippable), UnityEngineUIExtensionsUIFlippableWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIParticleSystem), UnityEngineUIExtensionsUIParticleSystemWrap.__Register);
                // These two input modules live in different namespaces, one under
                // EventSystems.Extensions and one directly in EventSystems. Their wrapper names
                // mirror that difference, with Extensions appearing only in the first.
                translator.DelayWrapLoader(typeof(UnityEngine.EventSystems.Extensions.AimerInputModule), UnityEngineEventSystemsExtensionsAimerInputModuleWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.EventSystems.GamePadInputModule), UnityEngineEventSystemsGamePadInputModuleWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CurvedLayout), UnityEngineUIExtensionsCurvedLayoutWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.FlowLayoutGroup), UnityEngineUIExtensionsFlowLayoutGroupWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RadialLayout), UnityEngineUIExtensionsRadialLayoutWrap.__Register);
                // The ScrollPage types are unqualified, unlike their neighbours, so they resolve
                // by ordinary name lookup and their wrappers carry no namespace prefix.
                translator.DelayWrapLoader(typeof(ScrollPage), ScrollPageWrap.__Register);
                translator.DelayWrapLoader(typeof(ScrollPageLoop), ScrollPageLoopWrap.__Register);
                translator.DelayWrapLoader(typeof(ScrollPagePoint), ScrollPagePointWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollPositionController), UnityEngineUIExtensionsScrollPositionControllerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper), UnityEngineUIExtensionsScrollSnapScrollbarHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.TableLayoutGroup), UnityEngineUIExtensionsTableLayoutGroupWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.TileSizeFitter), UnityEngineUIExtensionsTileSizeFitterWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIVerticalScroller), UnityEngineUIExtensionsUIVerticalScrollerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.DiamondGraph), UnityEngineUIExtensionsDiamondGraphWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UICircle), UnityEngineUIExtensionsUICircleWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UICornerCut), UnityEngineUIExtensionsUICornerCutWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIGridRenderer), UnityEngineUIExtensionsUIGridRendererWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UILineRenderer), UnityEngineUIExtensionsUILineRendererWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UILineTextureRenderer), UnityEngineUIExtensionsUILineTextureRendererWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIPolygon), UnityEngineUIExtensionsUIPolygonWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIPrimitiveBase), UnityEngineUIExtensionsUIPrimitiveBaseWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.TabNavigationHelper), UnityEngineUIExtensionsTabNavigationHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.BoundTooltipItem), UnityEngineUIExtensionsBoundTooltipItemWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.BoundTooltipTrigger), UnityEngineUIExtensionsBoundTooltipTriggerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.HoverTooltip), UnityEngineUIExtensionsHoverTooltipWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ToolTip), UnityEngineUIExtensionsToolTipWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIWindowBase), UnityEngineUIExtensionsUIWindowBaseWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.BezierPath), UnityEngineUIExtensionsBezierPathWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CLZF2), UnityEngineUIExtensionsCLZF2Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.CableCurve), UnityEngineUIExtensionsCableCurveWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.Circle), UnityEngineUIExtensionsCircleWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.DragCorrector), UnityEngineUIExtensionsDragCorrectorWrap.__Register);
                // The namespace here is UnityEngine.UI and the type name is ExtensionsToggle.
                // Dropping the dots gives UnityEngineUIExtensionsToggleWrap, the same spelling a
                // type named Toggle inside UnityEngine.UI.Extensions would produce, so the wrapper
                // name alone does not show where the namespace ends.
                translator.DelayWrapLoader(typeof(UnityEngine.UI.ExtensionsToggle), UnityEngineUIExtensionsToggleWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.ExtensionsToggleGroup), UnityEngineUIExtensionsToggleGroupWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.InputFieldEnterSubmit), UnityEngineUIExtensionsInputFieldEnterSubmitWrap.__Register);
                // ReturnKeyTriggersButton lives directly in UnityEngine.UI rather than in the
                // Extensions namespace around it, so its wrapper is
                // UnityEngineUIReturnKeyTriggersButtonWrap with no Extensions segment.
                translator.DelayWrapLoader(typeof(UnityEngine.UI.ReturnKeyTriggersButton), UnityEngineUIReturnKeyTriggersButtonWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollConflictManager), UnityEngineUIExtensionsScrollConflictManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollRectEx), UnityEngineUIExtensionsScrollRectExWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollRectExtensions), UnityEngineUIExtensionsScrollRectExtensionsWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollRectLinker), UnityEngineUIExtensionsScrollRectLinkerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.ScrollRectTweener), UnityEngineUIExtensionsScrollRectTweenerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.SelectableScaler), UnityEngineUIExtensionsSelectableScalerWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIExtensionMethods), UnityEngineUIExtensionsUIExtensionMethodsWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIHighlightable), UnityEngineUIExtensionsUIHighlightableWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UILineConnector), UnityEngineUIExtensionsUILineConnectorWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIScrollToSelection), UnityEngineUIExtensionsUIScrollToSelectionWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY), UnityEngineUIExtensionsUIScrollToSelectionXYWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UISelectableExtension), UnityEngineUIExtensionsUISelectableExtensionWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UI_InfiniteScroll), UnityEngineUIExtensionsUI_InfiniteScrollWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UI_ScrollRectOcclusion), UnityEngineUIExtensionsUI_ScrollRectOcclusionWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.UI_TweenScale), UnityEngineUIExtensionsUI_TweenScaleWrap.__Register);
                // This is the last DelayWrapLoader entry. No line in the list reads the result of
                // another, so a new type can be appended after this one with a single line of the
                // same shape.
                translator.DelayWrapLoader(typeof(UnityEngine.UI.Extensions.RectTransformExtension), UnityEngineUIExtensionsRectTransformExtensionWrap.__Register);
                
                
                
                // Unlike the entries above, this call keys an interface and registers a bridge
                // creator. SystemCollectionsIEnumeratorBridge.__Create is passed as a method group
                // and not called here. The key is the non-generic System.Collections.IEnumerator,
                // so IEnumerator<T> is a different Type and is not covered by this line.
                translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
				
            });
		}
    }
}
