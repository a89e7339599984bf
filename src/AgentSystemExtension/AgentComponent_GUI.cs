/*
 * Exposes the scene's UI controls to Lua as flat methods keyed by a control guid string. Nearly
 * every method takes the same path: FindControl turns the guid into a GameObject through
 * SceneManager and pulls its IControl, then a type check or cast selects the concrete control, and
 * one property is read or written. Along the way, Lua-friendly ints and floats become enums,
 * colors and asset references. An empty guid or a GameObject that cannot be found always surfaces
 * as an exception from FindControl. A control of the wrong type is handled group by group: some
 * groups log and return, some return a sentinel such as -1, empty or NaN, and some throw. The
 * constructor registers the callback delegate types with the agent system's Lua bridge, and the
 * listener methods below take callbacks of those shapes.
 */
using System;
using UnityEngine;
using AgentAttributeInCSharp;
using GUISceneManager;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using Autofac;
using Scene;

namespace AgentSystemExtension
{
    public partial class AgentComponent_GUI :
        AgentSystem.AgentComponentBase
    {
        /// <summary>
        /// Gate for ActionDebug. While it is false, the ActionDebug calls at the top of the number
        /// input, card, text, text box and rich text accessors cost one branch each and print
        /// nothing. Setting it to true makes each of those accessors print its label, prefixed with
        /// a row of asterisks, through Debug.Log. That is a quick way to trace which Lua calls
        /// reach this component and in what order.
        /// </summary>
        private bool _debug = false;
        /// <summary>
        /// Reaches into AgentSystem.AgentSystem.singleton, so the singleton and its _lua bridge
        /// must already exist when the component is built, or construction fails with a null
        /// reference. Each line pairs one delegate type with LuaDelegateHandler. The registered
        /// shapes match the callback parameters taken below: AddControlEvent takes
        /// UnityAction&lt;BaseEventData&gt;, the dropdown listener takes UnityAction&lt;int&gt;,
        /// and the slider, scrollbar and progress bar listeners take UnityAction&lt;float&gt;. The
        /// input field and radio group listeners take UnityAction&lt;string&gt;, and the button
        /// click listener takes UnityAction.
        /// </summary>
        public AgentComponent_GUI()
        {
            //注册lua委托
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(Func<bool, String>), typeof(LuaDelegateHandler));
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(UnityAction), typeof(LuaDelegateHandler));
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(UnityAction<BaseEventData>), typeof(LuaDelegateHandler));
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(UnityAction<int>), typeof(LuaDelegateHandler));
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(UnityAction<float>), typeof(LuaDelegateHandler));
            AgentSystem.AgentSystem.singleton._lua.RegisterLuaDelegateType(typeof(UnityAction<string>), typeof(LuaDelegateHandler));
        }
        #region 公共接口

        /// <summary>
        /// Attaches a callback to one pointer or selection event on the control's GameObject
        /// through Unity's EventTrigger component. eventId is the integer value of
        /// EventTriggerType: for example, 0 is PointerEnter, 2 is PointerDown and 4 is
        /// PointerClick. Each call appends a new Entry. Registering PointerClick twice therefore
        /// gives two entries, and both callbacks run on every click. RemoveControlEvent later takes
        /// out only one of them per call.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddControlEvent(string guid, int eventId, UnityAction<BaseEventData> callback)
        {
            // A null callback is rejected before any lookup, so this method never adds an Entry
            // without a listener. Compare SliderOnValueChanged, which only logs in the same
            // situation.
            if (callback == null) throw new ArgumentNullException("callback");

            // The non-generic lookup is enough here, because EventTrigger works on any control's
            // GameObject whatever its concrete type. An empty guid or an unknown GameObject throws
            // from FindControl.
            var control = FindControl(guid);
            // Enum.ToObject accepts any int, so this conversion cannot fail; the range check is
            // the IsDefined test that follows. For example, eventId 99 becomes an EventTriggerType
            // whose underlying value is 99. IsDefined then returns false, and the exception
            // message prints 99, because an undefined enum value formats as its number.
            var trigType = (EventTriggerType)Enum.ToObject(typeof(EventTriggerType), eventId);

            if (!Enum.IsDefined(typeof(EventTriggerType), trigType)) throw new NotSupportedException("事件类型ID错误，请根据事件类型表给定相应的ID，当前ID值为 " + trigType);

            // A new Entry per call, holding only this eventID and callback. Entries are never
            // shared between controls, so removing one later cannot disturb another control's
            // events.
            var entry = new EventTrigger.Entry { eventID = trigType };
            entry.callback.AddListener(callback);

            // Reuses an EventTrigger that already exists, so events registered earlier on this
            // GameObject, by this method or by other means, stay in place. A new component is
            // added only when none is found.
            var trigger = control.gameObject.GetComponent<EventTrigger>();
            if (trigger == null)
            {
                trigger = control.gameObject.AddComponent<EventTrigger>();
            }
            trigger.triggers.Add(entry);
        }

        /// <summary>
        /// Removes the first trigger entry whose eventID equals eventId, compared as ints. With no
        /// EventTrigger on the GameObject, the call does nothing. If no entry matches, List.Find
        /// returns null, and List.Remove(null) finds nothing to remove and returns false. With
        /// duplicates, for example two PointerClick entries from two AddControlEvent calls, one
        /// call removes only the first, and the second keeps firing. Call this once per
        /// registration, or use RemoveAllControlEvent.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RemoveControlEvent(string guid, int eventId)
        {
            var control = FindControl(guid).gameObject;
            var trigger = control.GetComponent<EventTrigger>();
            if (trigger == null) return;

            // The entry's eventID is cast to int so it can be compared directly with the raw id
            // from Lua; no IsDefined check is needed, because an undefined id simply matches
            // nothing.
            var entry = trigger.triggers.Find(s => (int)s.eventID == eventId);
            trigger.triggers.Remove(entry);
        }

        /// <summary>
        /// Clears every event on the control by destroying the whole EventTrigger component. This
        /// also discards entries that were set up on that component by any other means, not only
        /// those added through AddControlEvent. The next AddControlEvent finds no trigger and adds
        /// a fresh one.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RemoveAllControlEvent(string guid)
        {
            var control = FindControl(guid).gameObject;
            var trigger = control.GetComponent<EventTrigger>();
            if (trigger != null)
            {
                // DestroyImmediate removes the component before the method returns, rather than at
                // the end of the frame as Destroy would. A GetComponent<EventTrigger> call made
                // right after therefore sees no trigger and does not reuse the dying one.
                UnityEngine.Object.DestroyImmediate(trigger);
            }
        }

        #endregion

        #region SpinControl公共方法
        /// <summary>
        /// The spin methods use the non-generic FindControl plus an as-cast. A guid that names a
        /// control of another type is therefore logged and ignored rather than thrown, while an
        /// empty or unknown guid still throws inside FindControl. style is cast to SpinStyle
        /// without a range check, so an int that names no defined member is stored as it is.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ChangeSpinStyle(string guid, int style)
        {
            var spin = FindControl(guid) as SpinControl.SpinControl;
            if (spin == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            spin.SpinStyle = (OwnBuilt.UI.Spin.SpinStyle)style;
        }

        /// <summary>
        /// Uses the same lookup and logging rules as ChangeSpinStyle. The visible state lives in
        /// the SpinControl, not in this component, so repeated ShowSpin calls are simply forwarded.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ShowSpin(string guid)
        {
            var spin = FindControl(guid) as SpinControl.SpinControl;
            if (spin == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            spin.ShowSpin();
        }

        /// <summary>
        /// Mirror of ShowSpin. Show and hide are separate calls and keep no shared state here, so
        /// their order is entirely up to the caller.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void HideSpin(string guid)
        {
            var spin = FindControl(guid) as SpinControl.SpinControl;
            if (spin == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            spin.HideSpin();
        }
        #endregion

        #region 视频控件公共API
        /// <summary>
        /// Shared lookup for every video method. Unlike the spin and dropdown groups, it never
        /// returns null. An empty guid throws ArgumentNullException here, before SceneManager is
        /// consulted, and any failed lookup ends in an exception. A bad guid therefore raises a Lua
        /// error instead of being quietly ignored.
        /// </summary>
        private VideoPlayerControl.VideoPlayerControl GetVideoPlayerControl(string guid)
        {
            if (string.IsNullOrEmpty(guid))
                throw new ArgumentNullException("guid");
            // FindControl<T> uses a hard cast, so a guid that names a control of another type
            // throws InvalidCastException from inside the lookup.
            var 视频控件 = FindControl<VideoPlayerControl.VideoPlayerControl>(guid);
            if (视频控件 == null)
            {
                throw new Exception("未能获取到视频控件，请确认GUID是否正确 " + guid);
            }
            return 视频控件;
        }
        /// <summary>
        /// 设置视频文件路径
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="path"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetVideoPath(string guid, string path)
        {
            // The path string is handed to the control unchanged; this class performs no existence
            // or format check, so a wrong path is only noticed by VideoPlayerControl itself.
            GetVideoPlayerControl(guid).Path = path;
        }

        /// <summary>
        /// 设置视频文件的循环属性
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="isLoop"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetVideoIsLoop(string guid, bool isLoop)
        {
            // Written straight to the control. No player reference is cached in this component, so
            // every video call resolves the guid afresh and sees the control's current state.
            GetVideoPlayerControl(guid).IsLoop = isLoop;
        }

        /// <summary>
        /// 设置视频控件自动播放行为（如控件在界面上显示是否自动播放），已废弃
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="isAutoPlay"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        [Obsolete("该接口已废弃，在万编模式下，自动播放模式会由于对象的创建和销毁而失效")]//此接口已经失效, 因为在万编模式下, 对象会被创建和销毁, 自动播放模式会复活
        public void SetVideoAutoPaly(string guid, bool isAutoPlay)
        {
            GetVideoPlayerControl(guid).IsAutoPlay = isAutoPlay;
        }

        /// <summary>
        /// 播放视频
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void PlayVideo(string guid)
        {
            // Play, Pause and Stop each resolve the control on every call and forward one method
            // call. Calling Pause or Stop on a player that is not playing is passed through
            // unchanged.
            GetVideoPlayerControl(guid).Play();
        }

        /// <summary>
        /// 暂停视频
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void PauseVideo(string guid)
        {
            GetVideoPlayerControl(guid).Pause();
        }

        /// <summary>
        /// 停止视频
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void StopVideo(string guid)
        {
            GetVideoPlayerControl(guid).Stop();
        }

        /// <summary>
        /// 拖放
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="value"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SeekVideoProgress(string guid, float value)
        {
            // value goes straight to Seek. Its unit and range belong to VideoPlayerControl and are
            // not checked or clamped in this class.
            GetVideoPlayerControl(guid).Seek(value);
        }

        /// <summary>
        /// 进入全屏
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void VideoEnterFullScreen(string guid)
        {
            // Entering and leaving fullscreen are separate calls with no shared flag here, so an
            // ExitFullScreen without a prior EnterFullScreen is forwarded as well.
            GetVideoPlayerControl(guid).EnterFullScreen();
        }

        /// <summary>
        /// 退出全屏
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void VideoExitFullScreen(string guid)
        {
            GetVideoPlayerControl(guid).ExitFullScreen();
        }
        #endregion

        #region 单选列表框公共API
        #region Interactable 获取/设置 交互属性

        /// <summary>
        /// 获取交互属性
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SelectListGetInteractable(string guid)
        {
            // Returns false both when the list is not interactable and when no control comes back,
            // so a false result alone does not prove the guid was valid.
            var control = GetSelectListControl(guid);
            return control != null && control.Interactable;
        }

        /// <summary>
        /// 设置交互属性
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetInteractable(string guid, bool interactable)
        {
            // Select-list setters share one shape: resolve through GetSelectListControl, then
            // write only when a control is returned. That leaves the list untouched when nothing
            // is found.
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.Interactable = interactable;
            }
        }

        #endregion

        #region CurrentStyle 获取/设置 类型

        /// <summary>
        /// 获取类型
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SelectListGetStyle(string guid)
        {
            // -1 is the no-control result here, so -1 should not be used as a SelectListStyle
            // value; a real style comes back as its enum integer.
            var control = GetSelectListControl(guid);
            if (control != null) return (int)control.CurrentStyle;
            return -1;
        }

        /// <summary>
        /// 设置类型
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetStyle(string guid, int style)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // Unchecked enum cast: an int that names no defined SelectListStyle member is
                // still stored.
                control.CurrentStyle = (OwnBuilt.UI.SelectList.SelectListStyle)style;
            }
        }

        #endregion

        #region Spacing 获取/设置 行间距

        /// <summary>
        /// 获取行间距
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SelectListGetSpacing(string guid)
        {
            var control = GetSelectListControl(guid);
            // 0f is also the no-control result, so it cannot be told apart from a list whose
            // spacing really is zero.
            return control != null ? control.Spacing : 0f;
        }

        /// <summary>
        /// 设置行间距
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetSpacing(string guid, float spacing)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // Spacing is a float passed through unchanged; negative values are not rejected in
                // this class.
                control.Spacing = spacing;
            }
        }

        #endregion

        #region Count 获取/设置 数量

        /// <summary>
        /// 获取数量
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SelectListGetCount(string guid)
        {
            var control = GetSelectListControl(guid);
            // -1 is the no-control value; otherwise this is whatever Count the control reports.
            return control != null ? control.Count : -1;
        }

        /// <summary>
        /// 设置数量
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetCount(string guid, int count)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // Count is written as given, and what happens to existing item labels when it
                // grows or shrinks is left to SelectListControl. The label accessors below bound
                // their index by ItemLabels.Count rather than by this value.
                control.Count = count;
            }
        }

        #endregion

        #region ItemLabels 获取/设置 通过索引获取（设置）相应的条目Lable

        /// <summary>
        /// 获取ItemLabel
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string SelectListGetItemLabel(string guid, int index)
        {
            // Bounds-checked read. With three labels, indices 0 to 2 return a label, while -1 or 3
            // return string.Empty instead of throwing ArgumentOutOfRangeException. An empty result
            // is also what a missing control or a label that really is empty gives.
            var control = GetSelectListControl(guid);
            var result = string.Empty;
            if (control == null) return result;

            if (index > -1 && index < control.ItemLabels.Count)
            {
                result = control.ItemLabels[index];
            }
            return result;
        }

        /// <summary>
        /// 设置ItemLabel
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetItemLabels(string guid, int index, string label)
        {
            var control = GetSelectListControl(guid);
            // Uses the same bounds as the getter, so an index outside 0 to ItemLabels.Count - 1
            // does nothing silently. The write goes through SetItemLabel rather than by assigning
            // into ItemLabels directly.
            if (control != null && index > -1 && index < control.ItemLabels.Count)
            {
                control.SetItemLabel(index, label);
            }
        }

        #endregion

        #region 样式模板

        /// <summary>
        /// 设置模板选框图片资源
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetAssetRadio(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            // Builds a sprite reference from the asset guid and name plus three ints cast to
            // Category, ResStyle and LODLevel, then stores it on the template's icon settings. The
            // casts are unchecked, and AssetSprite.Create receives the raw strings, so invalid
            // values reach the asset database unfiltered.
            var control = GetSelectListControl(guid);
            if (control)
            {
                control.TemplateControl.ItemIconAsset.AssetRadio = NAssetsDatabase.AssetSprite.Create(assetguid, assetName, (NAssetsDatabase.Category)category, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
            }
        }

        /// <summary>
        /// 设置模板复选框图片资源
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetAssetCheckbox(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            // Same construction as SelectListSetAssetRadio, but stored as the checkbox sprite. The
            // radio and checkbox icon variants are therefore set independently and can point at
            // different assets.
            var control = GetSelectListControl(guid);
            if (control)
            {
                control.TemplateControl.ItemIconAsset.AssetCheckbox = NAssetsDatabase.AssetSprite.Create(assetguid, assetName, (NAssetsDatabase.Category)category, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
            }
        }

        /// <summary>
        /// 设置模板的大小
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetTemplateSize(string guid, float width, float height)
        {
            // Width and height become one Vector2 for the template item reached through
            // TemplateControl. Both are required, so changing only the width means passing the
            // current height back in.
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.Size = new Vector2(width, height);
            }
        }

        /// <summary>
        /// 设置图标的大小
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetTemplateIconSize(string guid, float width, float height)
        {
            // Icon size is a separate Vector2 from the item size, so shrinking the item does not
            // by itself shrink its icon.
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.IconSize = new Vector2(width, height);
            }
        }

        /// <summary>
        /// 设置字体名称
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetFont(string guid, string fontName)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // The font is passed by name; resolving that name to a font is left entirely to
                // TemplateControl.SetFont.
                control.TemplateControl.SetFont(fontName);
            }
        }

        /// <summary>
        /// 设置字体的样式
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetFontStyle(string guid, int style)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // The int maps to UnityEngine.FontStyle: 0 Normal, 1 Bold, 2 Italic, 3
                // BoldAndItalic. Other values are cast without a check.
                control.TemplateControl.TemplateItem.FontStyle = (FontStyle)style;
            }
        }

        /// <summary>
        /// 设置字体大小
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetFontSize(string guid, int fontSize)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                // Font size is an int written through to the template item without range checks.
                control.TemplateControl.TemplateItem.FontSize = fontSize;
            }
        }

        /// <summary>
        /// 设置正常颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetNormalColor(string guid, float r, float g, float b, float a = 1f)
        {
            // Components are floats, as Unity's Color expects, and alpha defaults to 1 for callers
            // that pass only three values. The color goes through ColorExtension.Check before it
            // is stored, whereas SetImageColor rejects out-of-range components itself.
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.NormaColor = ColorExtension.Check(new Color(r,g,b,a));
            }
        }

        /// <summary>
        /// 设置高亮颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetHighlightedColor(string guid, float r, float g, float b, float a = 1f)
        {
            // Highlighted, pressed and disabled colors follow the same path as the normal color,
            // including ColorExtension.Check and the alpha default of 1; they differ only in the
            // template field that is written.
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.HighlightedColor = ColorExtension.Check(new Color(r, g, b, a));
            }
        }

        /// <summary>
        /// 设置按下颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetPressedColor(string guid, float r, float g, float b, float a = 1f)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.PressedColor = ColorExtension.Check(new Color(r, g, b, a));
            }
        }

        /// <summary>
        /// 设置禁用颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SelectListSetDisabledColor(string guid, float r, float g, float b, float a = 1f)
        {
            var control = GetSelectListControl(guid);
            if (control != null)
            {
                control.TemplateControl.TemplateItem.DisabledColor = ColorExtension.Check(new Color(r, g, b, a));
            }
        }
        #endregion

        /// <summary>
        /// Thin wrapper over FindControl&lt;T&gt;. An empty or unknown guid, or a control of
        /// another type, therefore ends in an exception from the lookup rather than in the
        /// select-list methods' default values.
        /// </summary>
        private SelectListControl.SelectListControl GetSelectListControl(string guid)
        {
            return FindControl<SelectListControl.SelectListControl>(guid);
        }
        #endregion

        #region 音频播放器
        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerPlay(string guid)
        {
            // The ?. call skips Play if the lookup gives null. Failed lookups themselves arrive as
            // exceptions from FindControl<T> inside GetAudioPlayerControl.
            var target = GetAudioPlayerControl(guid);
            target?.Play();
        }

        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerPause(string guid)
        {
            // Same shape as AudioPlayerPlay; pausing and stopping keep no state in this component
            // and are forwarded as they come.
            var target = GetAudioPlayerControl(guid);
            target?.Pause();
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="guid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerStop(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            target?.Stop();
        }

        /// <summary>
        /// 设置资源
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="assetGuid"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetAudio(string guid, string assetGuid)
        {
            // An empty or null asset guid leaves the current audio untouched, so this call cannot
            // be used to clear the player's clip.
            if (string.IsNullOrEmpty(assetGuid)) return;
            var target = GetAudioPlayerControl(guid);
            // Wraps the asset guid with AssetAudio.Create and assigns the result as the player's
            // Audio.
            target.Audio = NAssetsDatabase.AssetAudio.Create(assetGuid);
        }

        /// <summary>
        /// 获取播放器样式
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int AudioPlayerGetStyleMode(string guid)
        {
            // -1 for no control; otherwise the AudioPlayerStyleMode value as an int.
            var target = GetAudioPlayerControl(guid);
            if (target != null) return (int)target.AudioPlayerStyleMode;
            return -1;
        }

        /// <summary>
        /// 设置播放器样式
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="styleMode"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetStyleMode(string guid, int styleMode)
        {
            var target = GetAudioPlayerControl(guid);
            if (target != null)
            {
                // Unchecked enum cast from the int Lua passes.
                target.AudioPlayerStyleMode = (OwnBuilt.UI.AudioPlayerStyleMode)styleMode;
            }
        }

        /// <summary>
        /// 获取音量
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int AudioPlayerGetVolume(string guid)
        {
            // Volume is an int on this control, and -1 is the no-control value.
            var target = GetAudioPlayerControl(guid);
            if (target != null) return target.Volume;
            return -1;
        }

        /// <summary>
        /// 设置音量
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetVolume(string guid, int volume)
        {
            var target = GetAudioPlayerControl(guid);
            if (target != null)
            {
                // Volume is written as given; any range limit belongs to AudioPlayerControl.
                target.Volume = volume;
            }
        }

        /// <summary>
        /// 获取Loop
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool AudioPlayerGetIsLoop(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            // false covers both a player that does not loop and no control.
            return target != null && target.IsLoop;
        }

        /// <summary>
        /// 设置Loop
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetIsLoop(string guid, bool isLoop)
        {
            var target = GetAudioPlayerControl(guid);
            if (target != null)
            {
                target.IsLoop = isLoop;
            }
        }

        /// <summary>
        /// 获取自动播放
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool AudioPlayerGetIsAutoPlay(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            // false covers both auto-play being off and no control.
            return target != null && target.IsAutoPlay;
        }

        /// <summary>
        /// 设置自动播放
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetIsAutoPlay(string guid, bool isAutoPlay)
        {
            var target = GetAudioPlayerControl(guid);
            if (target != null)
            {
                target.IsAutoPlay = isAutoPlay;
            }
        }

        /// <summary>
        /// 获取播放状态
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool AudioPlayerGetIsPlaying(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            // IsPlaying is read live from the control at call time, so it reflects Play, Pause and
            // Stop calls made before it; it is also false when there is no control.
            return target != null && target.IsPlaying;
        }

        /// <summary>
        /// 获取播放长度
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float AudioPlayerGetLength(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            // 0f means either no control or a clip of zero length.
            return target != null ? target.Length : 0f;
        }

        /// <summary>
        /// 获取当前播放进度
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float AudioPlayerGetProgress(string guid)
        {
            var target = GetAudioPlayerControl(guid);
            // 0 means either no control or a position at the very start.
            return target != null ? target.Progress : 0;
        }

        /// <summary>
        /// 设置当前播放进度
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AudioPlayerSetProgress(string guid, float progress)
        {
            var target = GetAudioPlayerControl(guid);
            if (target != null)
            {
                // Progress is written as given; it is not clamped to the clip length in this
                // class.
                target.Progress = progress;
            }
        }

        /// <summary>
        /// Thin wrapper over FindControl&lt;T&gt;, so a bad guid or a wrong control type throws
        /// instead of producing the defaults used above.
        /// </summary>
        private AudioPlayerControl.AudioPlayerControl GetAudioPlayerControl(string guid)
        {
            return FindControl<AudioPlayerControl.AudioPlayerControl>(guid);
        }
        #endregion

        #region NumberInputControl公共方法
        /// <summary>
        /// The number input accessors do no null checks. FindControl&lt;T&gt; throws for an empty
        /// or unknown guid or another control type, so a Lua call with a bad guid raises an error
        /// rather than getting a default value. Each accessor first calls ActionDebug with its own
        /// label.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetStyle(string guid, int style)
        {
            ActionDebug("NumberInputSetStyle");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            // Unchecked enum cast: any int is stored as a Style value.
            number.Style = (OwnBuilt.UI.NumberInput.Style)style;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int NumberInputGetStyle(string guid)
        {
            ActionDebug("NumberInputGetStyle");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return (int)number.Style;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetValueType(string guid, int valueType)
        {
            ActionDebug("NumberInputSetValueType");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.ValueType = (OwnBuilt.UI.NumberInput.ValueType)valueType;
        }
        /// <summary>
        /// Reads ValueType from the control; the valueType argument plays no part in the result.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int NumberInputGetValueType(string guid, int valueType)
        {
            ActionDebug("NumberInputGetValueType");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return (int)number.ValueType;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetInteractable(string guid, bool interactable)
        {
            ActionDebug("NumberInputSetInteractable");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.Interactable = interactable;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool NumberInputGetInteractable(string guid)
        {
            ActionDebug("NumberInputGetInteractable");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.Interactable;
        }


        /// <summary>
        /// Min, max, step and current value are each written on their own, with no cross-checks in
        /// this class. For example, setting min to 10 while max is 5 is passed to the control as it
        /// is.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetMinValue(string guid, float minValue)
        {
            ActionDebug("NumberInputSetMinValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.MinValue = minValue;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetMinValue(string guid)
        {
            ActionDebug("NumberInputGetMinValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.MinValue;
        }


        /// <summary>
        /// The maximum is written independently of the minimum, so any ordering between the two is
        /// left to NumberInputControl.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetMaxValue(string guid, float maxValue)
        {
            ActionDebug("NumberInputSetMaxValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.MaxValue = maxValue;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetMaxValue(string guid)
        {
            ActionDebug("NumberInputGetMaxValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.MaxValue;
        }


        /// <summary>
        /// The step size is passed through unchanged; zero or negative steps are not rejected here.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetStepValue(string guid, float stepValue)
        {
            ActionDebug("NumberInputSetStepValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.StepValue = stepValue;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetStepValue(string guid)
        {
            ActionDebug("NumberInputGetStepValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.StepValue;
        }


        /// <summary>
        /// CurrentValue is written as given. It is not clamped to MinValue and MaxValue, nor
        /// snapped to StepValue, in this class.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetCurrentValue(string guid, float currentValue)
        {
            ActionDebug("NumberInputSetCurrentValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.CurrentValue = currentValue;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetCurrentValue(string guid, float currentValue)
        {
            ActionDebug("NumberInputGetCurrentValue");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.CurrentValue;
        }


        /// <summary>
        /// The loose minus and plus sizes and the compact size are plain float pass-throughs to the
        /// control, each with its own getter and setter.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetLooseMinusSize(string guid, float looseMinusSize)
        {
            ActionDebug("NumberInputSetLooseMinusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.LooseMinusSize = looseMinusSize;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetLooseMinusSize(string guid)
        {
            ActionDebug("NumberInputGetLooseMinusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.LooseMinusSize;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetLoosePlusSize(string guid, float loosePlusSize)
        {
            ActionDebug("NumberInputSetLoosePlusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.LoosePlusSize = loosePlusSize;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetLoosePlusSize(string guid)
        {
            ActionDebug("NumberInputSetLoosePlusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.LoosePlusSize;
        }



        /// <summary>
        /// One float covers both the minus and plus parts here, unlike the loose sizes, which are
        /// set separately.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void NumberInputSetCompactMinusAndPlusSize(string guid, float compactMinusAndPlusSize)
        {
            ActionDebug("NumberInputSetCompactMinusAndPlusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            number.CompactMinusAndPlusSize = compactMinusAndPlusSize;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float NumberInputGetCompactMinusAndPlusSize(string guid)
        {
            ActionDebug("NumberInputGetCompactMinusAndPlusSize");
            var number = FindControl<NumberInputControl.NumberInputControl>(guid);
            return number.CompactMinusAndPlusSize;
        }
        #endregion

        #region CheckBoxControl公共方法
        /// <summary>
        /// The checkbox and radio methods share the private CustomToggle helpers, so a checkbox
        /// guid and a radio guid are handled identically; only the public names Lua calls differ.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCheckboxOn(string guid, bool isOn)
        {
            SetCustomToggleOn(guid, isOn);
        }

        /// <summary>
        /// Returns false both for an unchecked toggle and when the helper gets no toggle back.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool IsCheckboxOn(string guid)
        {
            return IsCustomToggleOn(guid);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCheckboxStyle(string guid, int style)
        {
            SetCustomToggleStyle(guid, style);
        }

        /// <summary>
        /// Casts the style enum back to int for Lua. GetCustomToggleStyle throws ArgumentException
        /// when no toggle comes back, rather than returning a sentinel.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int GetCheckboxStyle(string guid)
        {
            return (int)GetCustomToggleStyle(guid);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCheckboxLayoutStyle(string guid, int style)
        {
            SetCustomToggleLayoutStyle(guid, style);
        }

        /// <summary>
        /// Same as GetCheckboxStyle, but for LayoutStyle, and with the same exception when no
        /// toggle comes back.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int GetCheckboxLayoutStyle(string guid)
        {
            return (int)GetCustomToggleLayoutStyle(guid);
        }

        /// <summary>
        /// Adds one more listener per call. There is no matching remove method here, so repeated
        /// calls stack callbacks that all run on a single change.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCheckboxOnValueChangeListener(string guid, UnityAction<bool> action)
        {
            SetCustomToggleValueChange(guid, action);
        }
        
        /// <summary>
        /// Forwards the asset guid, name and the category, style and LOD ints to the shared helper,
        /// which builds the sprite.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCheckboxImageContent(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            SetCustomToggleImageContent(guid, assetguid, assetName, category, style, lod);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// In this helper group, the setters for IsOn, Style and LayoutStyle return quietly when no
        /// toggle comes back, and IsCustomToggleOn returns false. The style getters and the
        /// listener and image helpers throw ArgumentException instead.
        /// </summary>
        private void SetCustomToggleOn(string guid, bool isOn)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                return;

            ActionDebug("SetCustomToggleOn");
            toggle.UnityToggle.IsOn = isOn;
        }
        /// <summary>
        /// Returns false when no toggle is found, so false alone does not distinguish "off" from
        /// "no such toggle".
        /// </summary>
        private bool IsCustomToggleOn(string guid)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                return false;

            ActionDebug("SetCustomToggleOn");
            return toggle.UnityToggle.IsOn;
        }

        /// <summary>
        /// Unchecked cast from int to the toggle Style enum; the write is skipped when no toggle is
        /// found.
        /// </summary>
        private void SetCustomToggleStyle(string guid, int style)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                return;

            ActionDebug("SetCustomToggleOn");
            toggle.Style = (OwnBuilt.UI.CustomToggle.Style)style;

        }
        /// <summary>
        /// Throws a bare ArgumentException with no message when no toggle comes back. Lua callers
        /// therefore see no guid in the error text.
        /// </summary>
        private OwnBuilt.UI.CustomToggle.Style GetCustomToggleStyle(string guid)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                throw new ArgumentException();

            ActionDebug("SetCustomToggleOn");
            return toggle.Style;

        }

        /// <summary>
        /// Same quiet-skip rule as SetCustomToggleStyle, writing LayoutStyle instead.
        /// </summary>
        private void SetCustomToggleLayoutStyle(string guid, int style)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                return;

            ActionDebug("SetCustomToggleOn");
            toggle.LayoutStyle = (OwnBuilt.UI.CustomToggle.LayoutStyle)style;

        }

        /// <summary>
        /// Same bare ArgumentException rule as GetCustomToggleStyle, reading LayoutStyle instead.
        /// </summary>
        private OwnBuilt.UI.CustomToggle.LayoutStyle GetCustomToggleLayoutStyle(string guid)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                throw new ArgumentException();

            ActionDebug("SetCustomToggleOn");
            return toggle.LayoutStyle;

        }

        /// <summary>
        /// Adds the callback to the toggle's OnValueChanged event. A missing toggle throws, unlike
        /// SetCustomToggleOn, so a mistyped guid in a listener setup is not silently lost.
        /// </summary>
        private void SetCustomToggleValueChange(string guid, UnityAction<bool> action)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                throw new ArgumentException();

            ActionDebug("SetCustomToggleOn");
            toggle.UnityToggle.OnValueChanged.AddListener(action);
        }

        /// <summary>
        /// Builds a sprite from the asset guid and name and three enum ints, just as the image and
        /// select-list setters do, and assigns it to the toggle's Image.ImageSource.
        /// </summary>
        private void SetCustomToggleImageContent(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            var toggle = FindControl<CustomToggleControl.CustomToggleControl>(guid);
            if (toggle == null)
                throw new ArgumentException();

            ActionDebug("SetCustomToggleOn");
            toggle.Image.ImageSource = NAssetsDatabase.AssetSprite.Create(assetguid, assetName, (NAssetsDatabase.Category)category, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
        }
        #endregion

        #region DropDownControl公共方法
        /// <summary>
        /// 添加Dropdown的改变监听器
        /// </summary>
        /// <param name="guid">Dropdown的GUID</param>
        /// <param name="callback">监听器回调</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddDropdownOnValueChangedListener(string guid, UnityAction<int> callback)
        {
            // The dropdown methods type-check with an as-cast. A guid that names another control
            // type logs an error and returns, while an empty or unknown guid still throws in
            // FindControl. Each call adds one more listener to OnValueChanged, and each receives
            // the int that event raises.
            var dropdown = FindControl(guid) as DropDownControl.DropDownControl;
            if (dropdown == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            dropdown.OnValueChanged.AddListener(callback);
        }

        /// <summary>
        /// 添加Dropdown 文本选项
        /// </summary>
        /// <param name="guid">Dropdown GUID</param>
        /// <param name="normalOption">文本选项</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddDropdownNormalOption(string guid, string normalOption)
        {
            // Adds one text option per call to DropDownStringList. The text and input option lists
            // are separate, so adding here leaves DropDownInputStringList as it was.
            var dropdown = FindControl(guid) as DropDownControl.DropDownControl;
            if (dropdown == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            dropdown.DropDownStringList.Add(normalOption);
        }

        /// <summary>
        /// 设置Dropdown 图片集
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="assetguid">资源ID</param>
        /// <param name="style"></param>
        /// <param name="lod"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetDropdownSpriteOptions(string guid, string assetguid, int style, int lod)
        {
            // Replaces the whole sprite group in one assignment, unlike the text options, which
            // grow by one per call. The group comes from AssetGroupSprite.Create with only the
            // asset guid, style and LOD; no asset name or category is involved.
            var dropdown = FindControl(guid) as DropDownControl.DropDownControl;
            if (dropdown == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            dropdown.DropDownListSprites = NAssetsDatabase.AssetGroupSprite.Create(assetguid, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
        }

        /// <summary>
        /// 添加Dropdown 输入框选项
        /// </summary>
        /// <param name="guid">Dropdown GUID</param>
        /// <param name="option">输入框选项</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddDropdownInputOption(string guid, string option)
        {
            // Appends to DropDownInputStringList, the list kept apart from the plain text options
            // filled by AddDropdownNormalOption.
            var dropdown = FindControl(guid) as DropDownControl.DropDownControl;
            if (dropdown == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            dropdown.DropDownInputStringList.Add(option);
        }

        /// <summary>
        /// 获取当前选项ID
        /// </summary>
        /// <param name="guid">Dropdown GUID</param>
        /// <returns>返回当前选项ID</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int GetDropdownIndexValue(string guid)
        {
            // -1 is returned after logging when the guid names another control type; otherwise the
            // index comes from GetCurrentDropdownIndex.
            var dropdown = FindControl(guid) as DropDownControl.DropDownControl;
            if (dropdown == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return -1;
            }
            return dropdown.GetCurrentDropdownIndex();
        }
        #endregion

        #region ImageControl公共方法
        /// <summary>
        /// The image methods use the as-cast lookup: a wrong control type logs and returns, while
        /// an empty or unknown guid throws in FindControl. type is cast to ImageType unchecked.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetImageType(string guid, int type)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.ImageType = (OwnBuilt.UI.ImageType)type;
        }

        /// <summary>
        /// Builds the sprite reference the same way as the select-list and toggle image setters,
        /// from the asset guid and name plus category, style and LOD ints.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetImageTexture(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.ImageSource = NAssetsDatabase.AssetSprite.Create(assetguid, assetName, (NAssetsDatabase.Category)category, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
        }

        /// <summary>
        /// GIF sources come from AssetGif.Create with only the asset guid, style and LOD, and are
        /// stored in GifSource, separately from ImageSource.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetGifTexture(string guid, string assetguid, int style, int lod)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.GifSource = NAssetsDatabase.AssetGif.Create(assetguid, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
        }

        /// <summary>
        /// Sequence frames come from a sprite group asset and are stored in SquenceSprites. Frame
        /// rate and play mode are set separately, by SetFrameAnimFpsType and SetFrameAnimPlayType.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetFrameAnimSprites(string guid, string assetguid, int style, int lod)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.SquenceSprites = NAssetsDatabase.AssetGroupSprite.Create(assetguid, (NAssetsDatabase.ResStyle)style, (NAssetsDatabase.LODLevel)lod);
        }

        /// <summary>
        /// Unlike the other color setters in this class, this one validates the components itself
        /// rather than passing them through ColorExtension.Check.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetImageColor(string guid, float r, float g, float b, float a = 1f)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            // Every component must lie in [0, 1]. Any value outside that range, for example r =
            // 255 from a 0–255 palette, makes the call return with the old color kept and nothing
            // logged. The range test runs after the lookup, so a wrong control type is still
            // logged even when the color is also out of range.
            if (r > 1f || g > 1f || b > 1f || a > 1f || r < 0f || g < 0f || b < 0f || a < 0f)
            {
                return;
            }
            image.Color = new Color(r, g, b, a);
        }

        /// <summary>
        /// The int is cast to FrameAnimFpsType without a check; its members are defined by that
        /// enum, not by a number of frames per second passed in here.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetFrameAnimFpsType(string guid, int type)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.Fps = (OwnBuilt.UI.FrameAnimFpsType)type;
        }

        /// <summary>
        /// Play mode is an unchecked cast to FrameAnimPlayType.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetFrameAnimPlayType(string guid, int type)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.PlayMode = (OwnBuilt.UI.FrameAnimPlayType)type;
        }

        /// <summary>
        /// Fill type is an unchecked cast to FilledType.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetFillType(string guid, int filltype)
        {
            var image = FindControl(guid) as ImageControl.ImageControl;
            if (image == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            image.FillType = (OwnBuilt.UI.FilledType)filltype;
        }
        #endregion

        #region InputField公共方法
        /// <summary>
        /// GetInputFieldControl reports through its bool result and an out parameter. A true result
        /// makes each input field method return at once: setters do nothing, GetInputFieldText
        /// gives an empty string and IsInpugFieldReadOnly gives false. Only a false result lets the
        /// out control be used.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInputFieldText(string guid, string text)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInputFieldText");
            inputField.Content = text;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string GetInputFieldText(string guid)
        {
            // Returns string.Empty on the early exit, which is indistinguishable from a field that
            // really is empty.
            if (GetInputFieldControl(guid, out var inputField))
                return string.Empty;

            ActionDebug("SetInputFieldText");
            return inputField.Content;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInputFieldContentType(string guid, int type)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInputFieldContentType");
            // Maps to UnityEngine.UI.InputField.ContentType: for example, 0 is Standard, 2 is
            // IntegerNumber, 3 is DecimalNumber and 7 is Password. The cast itself accepts any
            // int.
            inputField.ContentType = (UnityEngine.UI.InputField.ContentType)type;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInputFieldInputType(string guid, int type)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInputFieldInputType");
            // Maps to UnityEngine.UI.InputField.InputType: 0 Standard, 1 AutoCorrect, 2 Password.
            inputField.InputType = (UnityEngine.UI.InputField.InputType)type;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInputFieldLineType(string guid, int type)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInputFieldLineType");
            // Maps to UnityEngine.UI.InputField.LineType: 0 SingleLine, 1 MultiLineSubmit, 2
            // MultiLineNewline.
            inputField.LineType = (UnityEngine.UI.InputField.LineType)type;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInputFieldSelectionColor(string guid, float r, float g, float b, float a)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInputFieldSelectionColor");
            // Unlike the select-list color setters, this color is stored without checks, and alpha
            // has no default, so callers must pass all four values.
            inputField.SelectionColor = new Color(r, g, b, a);
        }



        /// <summary>
        /// false is also what the early exit returns, so a read-only field and a field whose lookup
        /// failed can look alike.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool IsInpugFieldReadOnly(string guid)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return false;

            ActionDebug("IsInpugFieldReadOnly");
            return inputField.ReadOnly;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetInpugFieldReadOnly(string guid, bool readOnly)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("SetInpugFieldReadOnly");
            inputField.ReadOnly = readOnly;
        }
        /// <summary>
        /// Each call adds one more listener to OnSubmitEndEvent; callbacks receive the string that
        /// event raises.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddInputFieldOnSubmitListener(string guid, UnityAction<string> callback)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("AddInputFieldOnSubmitListener");
            inputField.OnSubmitEndEvent.AddListener(callback);
        }
        /// <summary>
        /// Adds to OnValueChangeEvent, which is separate from the submit event, so a callback
        /// registered here does not also run on submit.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddInputFieldValueChangeListener(string guid, UnityAction<string> callback)
        {
            if (GetInputFieldControl(guid, out var inputField))
                return;

            ActionDebug("AddInputFieldValueChangeListener");
            inputField.OnValueChangeEvent.AddListener(callback);
        }
        #endregion

        #region ControlLayerControl公共方法
        /// <summary>
        /// Works on any control type, since it uses the non-generic lookup and IControl.LayerIndex.
        /// -1 is the no-control value.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int ControlLayerGetIndex(string guid)
        {
            var control = FindControl(guid);
            if (control != null)
                return control.LayerIndex;

            return -1;
        }

        /// <summary>
        /// Layer changes are delegated to ILayerManager, resolved from
        /// Autofac.DependencyInjection.Container on every call. This class only reads LayerIndex
        /// and never writes it itself.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ControlLayerSetIndex(string guid, int newLayerIndex)
        {
            var control = FindControl(guid);
            if (control != null)
                Autofac.DependencyInjection.Container.Resolve<UIEditor.Control.Layer.ILayerManager>()
                    .UpdateLevel(control, newLayerIndex);
        }


        /// <summary>
        /// The four relative moves differ only in which ILayerManager method runs: SetLowerLevel,
        /// SetLowestLevel, SetToperLevel or SetTopestLevel.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ControlLayerSetLower(string guid)
        {
            var control = FindControl(guid);
            if (control != null)
                Autofac.DependencyInjection.Container.Resolve<UIEditor.Control.Layer.ILayerManager>()
                    .SetLowerLevel(control);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ControlLayerSetLowest(string guid)
        {
            var control = FindControl(guid);
            if (control != null)
                Autofac.DependencyInjection.Container.Resolve<UIEditor.Control.Layer.ILayerManager>()
                    .SetLowestLevel(control);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ControlLayerSetToper(string guid)
        {
            var control = FindControl(guid);
            if (control != null)
                Autofac.DependencyInjection.Container.Resolve<UIEditor.Control.Layer.ILayerManager>()
                    .SetToperLevel(control);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ControlLayerSetTopest(string guid)
        {
            var control = FindControl(guid);
            if (control != null)
                Autofac.DependencyInjection.Container.Resolve<UIEditor.Control.Layer.ILayerManager>()
                    .SetTopestLevel(control);
        }
        #endregion

        #region ListControl公共方法
        /// <summary>
        /// 改变列表类型
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ChangeListStyle(string guid, int style)
        {
            // The list methods use the as-cast lookup with an error log for a wrong control type.
            // style is cast to List.Style unchecked.
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.Style = (OwnBuilt.UI.List.List.Style)style;
        }

        /// <summary>
        /// 改变列表输入类型
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ChangeListInputStyle(string guid, int style)
        {
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.InputType = (OwnBuilt.UI.List.List.InputType)style;
        }


        /// <summary>
        /// row is a RowType enum value, not a count of rows; the count is set by InputStyleRowNum.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ChangeListRow(string guid, int row)
        {
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.Row = (OwnBuilt.UI.List.List.RowType)row;
        }

        /// <summary>
        /// column is a ColumnType enum value; the count of columns is set by InputStyleColumnNum.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void ChangeListColumn(string guid, int column)
        {
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.Column = (OwnBuilt.UI.List.List.ColumnType)column;
        }

        /// <summary>
        /// RowNum is a plain int count written as given. Zero or negative values are not rejected
        /// in this class.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void InputStyleRowNum(string guid, int rowNum)
        {
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.RowNum = rowNum;
        }

        /// <summary>
        /// Same as InputStyleRowNum, but for ColumnNum.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void InputStyleColumnNum(string guid, int columnNum)
        {
            var list = FindControl(guid) as ListControl.ListControl;
            if (list == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            list.ColumnNum = columnNum;
        }
        #endregion

        #region MenuControl公共方法

        /// <summary>
        /// AddChildMenu and RemoveChildMenu take no index or label, so which child is added or
        /// removed is decided entirely by MenuControl.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddChildMenu(string guid)
        {
            var menu = FindControl(guid) as MenuControl.MenuControl;
            if (menu == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            menu.AddChildMenu();
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RemoveChildMenu(string guid)
        {
            var menu = FindControl(guid) as MenuControl.MenuControl;
            if (menu == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            menu.RemoveChildMenu();
        }

        /// <summary>
        /// InitMenu maps to MenuControl.EditorCompleted; the public name differs from the control
        /// method it calls.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void InitMenu(string guid)
        {
            var menu = FindControl(guid) as MenuControl.MenuControl;
            if (menu == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            menu.EditorCompleted();
        }

        /// <summary>
        /// Forwards to MenuControl.GetMenuChildList after the usual as-cast check and error log.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void GetMenuChildList(string guid)
        {
            var menu = FindControl(guid) as MenuControl.MenuControl;
            if (menu == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            menu.GetMenuChildList();
        }
        #endregion

        #region RadioControl公共方法
        /// <summary>
        /// Radio methods reuse the same CustomToggle helpers as the checkbox methods, so they have
        /// the same quiet-skip and exception rules.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioOn(string guid, bool isOn)
        {
            SetCustomToggleOn(guid, isOn);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool IsRadioOn(string guid)
        {
            return IsCustomToggleOn(guid);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioStyle(string guid, int style)
        {
            SetCustomToggleStyle(guid, style);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int GetRadioStyle(string guid)
        {
            return (int)GetCustomToggleStyle(guid);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioLayoutStyle(string guid, int style)
        {
            SetCustomToggleLayoutStyle(guid, style);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int GetRadioLayoutStyle(string guid)
        {
            return (int)GetCustomToggleLayoutStyle(guid);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioOnValueChangeListener(string guid, UnityAction<bool> action)
        {
            SetCustomToggleValueChange(guid, action);
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioImageContent(string guid, string assetguid, string assetName, int category, int style, int lod)
        {
            SetCustomToggleImageContent(guid, assetguid, assetName, category, style, lod);
        }
        #endregion

        #region RadioGroupControl公共方法
        /// <summary>
        /// The radio group methods return quietly, with nothing, false or an empty string, when the
        /// guid names another control type. No error is logged, unlike the dropdown and list
        /// groups.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetAllowSiwtchOff(string guid, bool allowSwitchOff)
        {
            var group = FindControl(guid) as RadioGroupControl.RadioGroupControl;
            if (group == null)
            {
                return;
            }
            group.AllowSwitchOff = allowSwitchOff;
        }


        /// <summary>
        /// false covers both switch-off not being allowed and the guid naming some other control
        /// type.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool IsAllowSiwtchOff(string guid)
        {
            var group = FindControl(guid) as RadioGroupControl.RadioGroupControl;
            if (group == null)
            {
                return false;
            }
            return group.AllowSwitchOff;
        }


        /// <summary>
        /// Each call adds one more wrapper listener to RadioSelectChangeEvent. Every change fires
        /// all wrappers, each of which calls its own Lua action.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetRadioGroupOnValueChangeListener(string guid, UnityAction<string> action)
        {
            var group = FindControl(guid) as RadioGroupControl.RadioGroupControl;
            if (group == null)
            {
                return;
            }
            // The group's event hands over a control object. This wrapper converts it to the scene
            // guid that Lua uses everywhere else, by asking SceneManager for the scene node of its
            // GameObject. Because the listener is a new lambda, it cannot be removed later through
            // RemoveListener with the original action.
            group.RadioSelectChangeEvent.AddListener(control =>
            {
                var controlGuid = string.Empty;
                // A null control leaves controlGuid as string.Empty, so the callback still runs
                // once for that change and receives an empty guid.
                if (control != null)
                  controlGuid = SceneManager.Instance.FindSceneNode(control.gameObject).Guid; //获取3dp控件的GUID
                // The ?. lets a nil callback be registered without throwing when the event fires.
                action?.Invoke(controlGuid);
            });
        }

        /// <summary>
        /// Returns the active radio's scene guid. The result is string.Empty when the guid names
        /// another control type or when no radio in the group is active.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string GetActiveRadioInRadioGroup(string guid)
        {
            var group = FindControl(guid) as RadioGroupControl.RadioGroupControl;
            if (group == null)
            {
                return string.Empty;
            }
            var result = string.Empty;
            // Converts the active radio's GameObject to its scene guid through SceneManager, the
            // same way the change listener above does.
            if (group.ActiveRadio != null)
                result = SceneManager.Instance.FindSceneNode(group.ActiveRadio.gameObject).Guid; //获取3dp控件的GUID;
            return result;
        }
        #endregion

        #region ScrollbarControl公共方法

        /// <summary>
        /// The scrollbar methods use the as-cast lookup with an error log. The size is a float
        /// written without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollbarSliderSize(string guid, float size)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.SliderSize = size;
        }

        /// <summary>
        /// Steps is an int passed through unchanged.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollbarSliderSteps(string guid, int step)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.SliderSteps = step;
        }

        /// <summary>
        /// The increment is a float written as given.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollbarSliderIncrement(string guid, float increment)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.SliderIncrement = increment;
        }

        /// <summary>
        /// Unchecked cast to ScrollbarDirection.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollbarDirection(string guid, int direction)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.ScrollbarDirection = (OwnBuilt.UI.ScrollbarDirection)direction;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollbarStyleType(string guid, int style)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.StyleType = (OwnBuilt.UI.ScrollbarStyleType)style;
        }

        /// <summary>
        /// Each call adds one more listener to OnValueChange, and callbacks receive that event's
        /// float.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddScrollbarOnValueChangedListener(string guid, UnityAction<float> callback)
        {
            var scrollbar = FindControl(guid) as ScrollBarControl.ScrollBarControl;
            if (scrollbar == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollbar.OnValueChange.AddListener(callback);
        }
        #endregion

        #region ScrollviewControl公共方法
        /// <summary>
        /// type is cast to HorizontalVisibleType and stored in CurHorVisibleType; only the
        /// horizontal setting is written by this method.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetCurScrollbarVisibleType(string guid, int type)
        {
            var scrollview = FindControl(guid) as ScrollviewControl.ScrollviewControl;
            if (scrollview == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollview.CurHorVisibleType = (OwnBuilt.UI.HorizontalVisibleType)type;
        }

        /// <summary>
        /// The width is an int, written to CurFixedWidth without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollviewFixedWidth(string guid, int width)
        {
            var scrollview = FindControl(guid) as ScrollviewControl.ScrollviewControl;
            if (scrollview == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollview.CurFixedWidth = width;
        }


        /// <summary>
        /// The height is an int, written to CurFixedHeigh without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetScrollviewFixedHeigh(string guid, int heigh)
        {
            var scrollview = FindControl(guid) as ScrollviewControl.ScrollviewControl;
            if (scrollview == null)
            {
                Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
                return;
            }
            scrollview.CurFixedHeigh = heigh;
        }
        #endregion

        #region SliderControl公共方法
        /// <summary>
        /// Slider 值改变事件接口
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="callback">返回值为Slider的值</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderOnValueChanged(string guid, UnityAction<float> callback)
        {
            // A null callback is logged and ignored, whereas AddControlEvent throws in the same
            // case. Either way, the listeners are left unchanged.
            if (callback == null)
            {
                Debug.LogError("回调函数为空");
                return;
            }
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.OnValueChanged.AddListener(callback);
            }
        }

        #region Interactable 获取/设置 交互属性
        /// <summary>
        /// 获取交互属性
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡是否能交互</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SliderGetInteractable(string guid)
        {
            // false covers both a slider that is not interactable and no control.
            var slider = GetSliderControl(guid);
            return slider != null && slider.Interactable;
        }

        /// <summary>
        /// 设置交互属性
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="interactable">滑动卡是否能交互</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetInteractable(string guid, bool interactable)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.Interactable = interactable;
            }
        }
        #endregion

        #region Direction 获取/设置 方向类型
        /// <summary>
        /// 获取方向类型
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回Direction枚举->横向或者是纵向</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SliderGetDirection(string guid)
        {
            // -1 for no control; otherwise the Direction enum as an int.
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                return (int)slider.Direction;
            }
            return -1;
        }

        /// <summary>
        /// 设置方向类型
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="direction">横向或者是纵向</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetDirection(string guid, int direction)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.Direction = (OwnBuilt.UI.Direction)direction;
            }
        }
        #endregion

        #region MaxValue 获取/设置 最大值
        /// <summary>
        /// 获取最大值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡拥有的最大值</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SliderGetMaxValue(string guid)
        {
            var slider = GetSliderControl(guid);
            // float.NaN marks the no-control case. NaN compares unequal to every number, including
            // itself, so Lua callers can detect it with value ~= value.
            return slider != null ? slider.MaxValue : float.NaN;
        }

        /// <summary>
        /// 设置最大值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="maxValue">滑动卡拥有的最大值</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetMaxValue(string guid, float maxValue)
        {
            // Max and min are set separately, with no ordering check in this class. For example,
            // setting max to 0 while min is 10 is passed straight to the control.
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.MaxValue = maxValue;
            }
        }
        #endregion

        #region MinValue 获取/设置 最小值
        /// <summary>
        /// 获取最小值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡拥有的最小值</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SliderGetMinValue(string guid)
        {
            var slider = GetSliderControl(guid);
            // NaN again marks the no-control case, as in SliderGetMaxValue.
            return slider != null ? slider.MinValue : float.NaN;
        }

        /// <summary>
        /// 设置最小值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="minValue">滑动卡拥有的最小值</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetMinValue(string guid, float minValue)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.MinValue = minValue;
            }
        }
        #endregion

        #region WholeNumbers 获取/设置 取整数
        /// <summary>
        /// 获取取整数属性
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡能取整的属性</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SliderGetWholeNumbers(string guid)
        {
            // false covers both whole numbers being off and no control.
            var slider = GetSliderControl(guid);
            return slider != null && slider.WholeNumbers;
        }

        /// <summary>
        /// 设置取整数属性
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="wholeNumbers">是否开启滑动卡取整功能</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetWholeNumbers(string guid, bool wholeNumbers)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.WholeNumbers = wholeNumbers;
            }
        }
        #endregion

        #region Value 获取/设置 当前值
        /// <summary>
        /// 获取当前值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡的当前值</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SliderGetValue(string guid)
        {
            var slider = GetSliderControl(guid);
            // NaN for no control; otherwise the slider's current Value.
            return slider != null ? slider.Value : float.NaN;
        }

        /// <summary>
        /// 设置当前值
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="value">滑动卡当前值</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetValue(string guid, float value)
        {
            // Value is written as given. Clamping to [MinValue, MaxValue] or rounding under
            // WholeNumbers is not done in this wrapper.
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.Value = value;
            }
        }
        #endregion

        #region ShowPopover 获取/设置 是否显示浮层
        /// <summary>
        /// 是否显示浮层
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡是否可显示浮层</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SliderGetShowPopover(string guid)
        {
            // false covers both the popover being off and no control.
            var slider = GetSliderControl(guid);
            return slider != null && slider.ShowPopover;
        }

        /// <summary>
        /// 显示或者隐藏浮层
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="isShow">滑动卡提示浮层是否显示</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetShowPopover(string guid, bool isShow)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.ShowPopover = isShow;
            }
        }
        #endregion

        #region ShowText 获取/设置 是否有文本提示
        /// <summary>
        /// 是否拥有文本提示
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡是否存在文本提示</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SliderGetShowText(string guid)
        {
            // false covers both the text being hidden and no control.
            var slider = GetSliderControl(guid);
            return slider != null && slider.ShowText;
        }

        /// <summary>
        /// 设置是否带有文本提示
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="isShow">滑动卡是否存在文本进度提示</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetShowText(string guid, bool isShow)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.ShowText = isShow;
            }
        }
        #endregion

        #region ShowInputField 获取/设置 是否有输入框
        /// <summary>
        /// 是否拥有输入框
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回滑动卡是否拥有输入框</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool SliderGetShowInputField(string guid)
        {
            // false covers both the input field being hidden and no control.
            var slider = GetSliderControl(guid);
            return slider != null && slider.ShowInputField;
        }

        /// <summary>
        /// 设置是否带有输入框
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="isShow">滑动卡是否显示输入框</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetShowInputField(string guid, bool isShow)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.ShowInputField = isShow;
            }
        }
        #endregion

        #region ShowEnum 获取/设置 显示文本类型
        /// <summary>
        /// 获取区间类型
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns>返回显示区间类型，例如最大值-最小值，最小值-最大值，只有最大值和只有最小值类型</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SliderGetShowEnum(string guid)
        {
            // -1 for no control; otherwise the ShowEnum value as an int.
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                return (int)slider.ShowEnum;
            }
            return -1;
        }

        /// <summary>
        /// 设置区间枚举
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="showEnum">显示文本类型,例如最大值-最小值，最小值-最大值，只有最大值和只有最小值类型</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetShowEnum(string guid, int showEnum)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.ShowEnum = (OwnBuilt.UI.ShowEnum)showEnum;
            }
        }
        #endregion

        #region StyleEnum 获取/设置 样式类型
        /// <summary>
        /// 获取样式类型
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <returns></returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SliderGetStyleEnum(string guid)
        {
            // -1 for no control; otherwise the SliderStyle value as an int.
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                return (int)slider.StyleEnum;
            }
            return -1;
        }

        /// <summary>
        /// 设置样式类型
        /// </summary>
        /// <param name="guid">Slider GUID</param>
        /// <param name="styleEnum">滑动卡的样式类型</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetStyleEnum(string guid, int styleEnum)
        {
            var slider = GetSliderControl(guid);
            if (slider != null)
            {
                slider.StyleEnum = (OwnBuilt.UI.SliderStyle)styleEnum;
            }
        }
        #endregion

        #region NodeStyle 获取/设置 节点类样式设置
        /// <summary>
        /// 获取节点平分数
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int SliderGetNodeSegment(string guid)
        {
            // The node settings sit in a NodeStyle object that may be absent. Both the slider and
            // NodeStyle are tested, and -1 is returned if either is missing.
            var slider = GetSliderControl(guid);
            if (slider != null && slider.NodeStyle != null)
            {
                return slider.NodeStyle.NodeSegment;
            }
            return -1;
        }

        /// <summary>
        /// 设置节点平分数
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="segment"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetNodeSegment(string guid, int segment)
        {
            // The write is skipped when the slider or its NodeStyle is missing; the segment count
            // itself is not range-checked.
            var slider = GetSliderControl(guid);
            if (slider != null && slider.NodeStyle != null)
            {
                slider.NodeStyle.NodeSegment = segment;
            }
        }

        /// <summary>
        /// 设置节点正常颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetNodeNormalColor(string guid, float r, float g, float b, float a = 1f)
        {
            // Node colors go through ColorExtension.Check, like the select-list colors, and alpha
            // defaults to 1.
            var slider = GetSliderControl(guid);
            if (slider != null && slider.NodeStyle != null)
            {
                slider.NodeStyle.NodeNormalColor = ColorExtension.Check(new Color(r, g, b, a));
            }
        }

        /// <summary>
        /// 设置节点禁用颜色
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SliderSetNodeDisableColor(string guid, float r, float g, float b, float a = 1f)
        {
            var slider = GetSliderControl(guid);
            if (slider != null && slider.NodeStyle != null)
            {
                slider.NodeStyle.NodeDisableColor = ColorExtension.Check(new Color(r, g, b, a));
            }
        }
        #endregion

        /// <summary>
        /// Thin wrapper over FindControl&lt;T&gt;, so a bad guid or another control type throws
        /// before any slider default is returned.
        /// </summary>
        private SliderControl.SliderControl GetSliderControl(string guid)
        {
            return FindControl < SliderControl.SliderControl>( guid);
        }

        #endregion

        #region 开关控件公共方法
        /// <summary>
        /// 添加值改变监听器
        /// </summary>
        /// <param name="guid">开关控件的GUID</param>
        /// <param name="onValueChange">当状态发生改变的时候调用的回调函数</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddSwitchValueChangeListener(string guid, UnityAction<bool> onValueChange)
        {
            // GetSwitchControl follows the same convention as the input field helper: true means
            // return early, and false means the out control is usable. Each call adds one more
            // listener to the switch's UnityToggle.
            if (GetSwitchControl(guid, out var switchControl))
                return;

            switchControl.UnityToggle.OnValueChanged.AddListener(onValueChange);
        }

        /// <summary>
        /// 控制开关
        /// </summary>
        /// <param name="guid">开关控件的GUID</param>
        /// <param name="isOn">true为开，false为关</param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SwitchTurn(string guid, bool isOn)
        {
            // Writes IsOn on the switch's UnityToggle, the same member the checkbox helpers write.
            if (GetSwitchControl(guid, out var switchControl))
                return;

            switchControl.UnityToggle.IsOn = isOn;
        }

        /// <summary>
        /// 开关是否开启
        /// </summary>
        /// <param name="guid">开关控件的GUID</param>
        /// <returns>boolean类型</returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool IsSwitchOn(string guid)
        {
            // false is returned on the early exit as well as for a switch that is off.
            if (GetSwitchControl(guid, out var switchControl))
                return false;

            return switchControl.UnityToggle.IsOn;
        }
        #endregion

        #region 卡片控件公共方法

        /// <summary>
        /// The card accessors call ActionDebug and then the typed lookup, with no null checks, so a
        /// bad guid or another control type raises from FindControl&lt;T&gt;.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetStyle(string guid, int style)
        {
            ActionDebug("CardSetStyle");
            var card = FindControl<CardControl.CardControl>(guid);
            card.Style = (OwnBuilt.UI.Card.Card.Style)style;
        }
        

        /// <summary>
        /// 设置卡片样式（这个重载不要使用，只是提供给SetControlValue方法使用）
        /// </summary>
        /// <param name="control"></param>
        /// <param name="style"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetStyle(Common._3dpControl.IControl control, int style)
        {
            ((CardControl.CardControl)control).Style = (OwnBuilt.UI.Card.Card.Style)style;
        }

        /// <summary>
        /// Returns the Card.Style enum as an int; there is no sentinel, because a failed lookup
        /// throws instead.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int CardGetStyle(string guid)
        {
            ActionDebug("CardGetStyle");
            var card = FindControl<CardControl.CardControl>(guid);
            return (int)card.Style;
        }


        /// <summary>
        /// Writes IsSelected directly; no other card is deselected by this class.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSelect(string guid, bool isSelected)
        {
            ActionDebug("CardSelect");
            var card = FindControl<CardControl.CardControl>(guid);
            card.IsSelected = isSelected;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool CardIsSelected(string guid)
        {
            ActionDebug("CardIsSelected");
            var card = FindControl<CardControl.CardControl>(guid);
            return card.IsSelected;
        }


        /// <summary>
        /// The four border setters each write one side; the values are floats passed through
        /// unchanged.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetLeftBorder(string guid, float leftBorder)
        {
            ActionDebug("CardSetLeftBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            card.LeftBorder = leftBorder;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float CardGetLeftBorder(string guid)
        {
            ActionDebug("CardGetLeftBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            return card.LeftBorder;
        }


        /// <summary>
        /// Right border, with the same pass-through rule as the left.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetRightBorder(string guid, float RightBorder)
        {
            ActionDebug("CardSetRightBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            card.RightBorder = RightBorder;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float CardGetRightBorder(string guid)
        {
            ActionDebug("CardGetRightBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            return card.RightBorder;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetTopBorder(string guid, float topBorder)
        {
            ActionDebug("CardSetTopBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            card.TopBorder = topBorder;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float CardGetTopBorder(string guid)
        {
            ActionDebug("CardGetTopBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            return card.TopBorder;
        }



        /// <summary>
        /// Bottom border, with the same pass-through rule.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void CardSetBotBorder(string guid, float botBorder)
        {
            ActionDebug("CardSetBotBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            card.BotBorder = botBorder;
        }


        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float CardGetBotBorder(string guid)
        {
            ActionDebug("CardGetBotBorder");
            var card = FindControl<CardControl.CardControl>(guid);
            return card.BotBorder;
        }
        #endregion

        #region 文本控件公共方法
        /// <summary>
        /// The text accessors use UnityText.UnityText as the control type and its lower-case
        /// members, while rich text uses RichTextControl. A rich text guid used with a text method
        /// therefore throws InvalidCastException in the typed lookup.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetText(string guid, string text)
        {
            ActionDebug("TextSetText");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.text = text;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string TextGetText(string guid)
        {
            ActionDebug("TextGetText");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return unityText.text;
        }
        #region 文本相关的属性
        /// <summary>
        /// The font is given by name as a string and passed through; resolving it is up to
        /// UnityText.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetFont(string guid, string font)
        {
            ActionDebug("TextSetFont");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.font = font;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string TextGetFont(string guid)
        {
            ActionDebug("TextGetFont");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return unityText.font;
        }

        /// <summary>
        /// The color goes through ColorExtension.Check, and alpha defaults to 1. There is no
        /// matching color getter in this group.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetColor(string guid, float r, float g, float b, float a = 1f)
        {
            ActionDebug("TextSetColor");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.color = ColorExtension.Check(new Color(r, g, b, a));
        }

        /// <summary>
        /// Font size is an int written without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetSize(string guid, int size)
        {
            ActionDebug("TextSetSize");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.fontSize = size;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetSize(string guid)
        {
            ActionDebug("TextGetSize");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return unityText.fontSize;
        }

        /// <summary>
        /// Maps to TextAnchor: 0 UpperLeft through 8 LowerRight, with 4 MiddleCenter. The cast
        /// accepts any int.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetAlignment(string guid, int alignment)
        {
            ActionDebug("TextSetAlignment");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.alignment = (TextAnchor)alignment;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetAlignment(string guid)
        {
            ActionDebug("TextGetAlignment");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return (int)unityText.alignment;
        }


        /// <summary>
        /// Maps to HorizontalWrapMode: 0 Wrap, 1 Overflow.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetHorizontalWrapMode(string guid, int horizontalOverflow)
        {
            ActionDebug("TextSetHorizontalWrapMode");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.horizontalOverflow = (HorizontalWrapMode)horizontalOverflow;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetHorizontalWrapMode(string guid)
        {
            ActionDebug("TextGetHorizontalWrapMode");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return (int)unityText.horizontalOverflow;
        }


        /// <summary>
        /// Maps to VerticalWrapMode: 0 Truncate, 1 Overflow.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetVerticalOverflow(string guid, int verticalOverflow)
        {
            ActionDebug("TextSetVerticalOverflow");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.verticalOverflow = (VerticalWrapMode)verticalOverflow;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetVerticalOverflow(string guid)
        {
            ActionDebug("TextGetVerticalOverflow");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return (int)unityText.verticalOverflow;
        }

        /// <summary>
        /// Maps to FontStyle: 0 Normal, 1 Bold, 2 Italic, 3 BoldAndItalic.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetFontStyle(string guid, int fontStyle)
        {
            ActionDebug("TextSetFontStyle");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.fontStyle = (FontStyle)fontStyle;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetFontStyle(string guid)
        {
            ActionDebug("TextGetFontStyle");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return (int)unityText.fontStyle;
        }

        /// <summary>
        /// 设置行间距离
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="lineSpacing"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextSetLineSpacing(string guid, int lineSpacing)
        {
            // Line spacing is an int here, whereas the rich text version takes a float, so
            // fractional spacing from Lua is truncated by the binding or rejected before it
            // reaches this method.
            ActionDebug("TextSetLineSpacing");
            var unityText = FindControl<UnityText.UnityText>(guid);
            unityText.lineSpacing = lineSpacing;
        }
        /// <summary>
        /// 获取行间距离
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextGetLineSpacing(string guid)
        {
            ActionDebug("TextGetLineSpacing");
            var unityText = FindControl<UnityText.UnityText>(guid);
            return unityText.lineSpacing;
        }



        #endregion
        #endregion
        #region 文本框公共方法
        /// <summary>
        /// The text box accessors use TextBoxControl and, like the text group, rely on
        /// FindControl&lt;T&gt; throwing for a bad guid instead of checking for null.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetText(string guid, string text)
        {
            ActionDebug("TextBoxSetText");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.Text = text;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string TextBoxGetText(string guid)
        {
            ActionDebug("TextBoxGetText");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.Text;
        }

        #region
        /// <summary>
        /// The character limit is an int passed through; what 0 or a negative number means is
        /// decided by TextBoxControl.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetCharacterLimit(string guid, int characterLimit)
        {
            ActionDebug("TextBoxSetCharacterLimit");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.CharacterLimit = characterLimit;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextBoxGetCharacterLimit(string guid)
        {
            ActionDebug("TextBoxGetCharacterLimit");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.CharacterLimit;
        }


        /// <summary>
        /// The int is cast to RichText.InputField.RichInputField.ContentType, not to
        /// UnityEngine.UI's ContentType, so the numbering used by the input field methods does not
        /// necessarily apply here.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetContentType(string guid, int contentType)
        {
            ActionDebug("TextBoxSetContentType");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.ContentType = (RichText.InputField.RichInputField.ContentType)contentType;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextBoxGetContentType(string guid)
        {
            ActionDebug("TextBoxGetContentType");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return (int)textBox.ContentType;
        }


        /// <summary>
        /// Asterisk is a string written as given; the control decides how it is used.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetAsterisk(string guid, string asterisk)
        {
            ActionDebug("TextBoxSetAsterisk");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.Asterisk = asterisk;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string TextBoxGetAsterisk(string guid)
        {
            ActionDebug("TextBoxGetAsterisk");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.Asterisk;
        }


        /// <summary>
        /// Caret blink rate is a float passed through without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetCaretBlinkRate(string guid, float caretBlinkRate)
        {
            ActionDebug("TextBoxSetCaretBlinkRate");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.CaretBlinkRate = caretBlinkRate;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float TextBoxGetCaretBlinkRate(string guid)
        {
            ActionDebug("TextBoxGetCaretBlinkRate");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.CaretBlinkRate;
        }


        /// <summary>
        /// Caret width is an int passed through without range checks.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetCaretWidth(string guid, int CaretWidth)
        {
            ActionDebug("TextBoxSetCaretWidth");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.CaretWidth = CaretWidth;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int TextBoxGetCaretWidth(string guid)
        {
            ActionDebug("TextBoxGetCaretWidth");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.CaretWidth;
        }


        /// <summary>
        /// Writes ReadOnly directly; unlike the input field version, there is no early-exit path,
        /// so a bad guid throws.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TextBoxSetReadOnly(string guid, bool readOnly)
        {
            ActionDebug("TextBoxSetReadOnly");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            textBox.ReadOnly = readOnly;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public bool TextBoxGetReadOnly(string guid)
        {
            ActionDebug("TextBoxGetReadOnly");
            var textBox = FindControl<TextBoxControl.TextBoxControl>(guid);
            return textBox.ReadOnly;
        }
        #endregion
        #endregion

        #region 按钮控件公共方法
        /// <summary>
        /// GetButtonControl uses the same true-means-return convention as the input field and
        /// switch helpers. style is cast to ButtonStyle unchecked.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetButtonStyle(string guid, int style)
        {
            if (GetButtonControl(guid, out var buttonControl))
                return;

            buttonControl.ButtonStyle = (OwnBuilt.UI.ButtonStyle)style;
        }

        /// <summary>
        /// Each call adds one more click listener; there is no remove method, so repeated setup
        /// calls make a click run the callback several times.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddButtonOnClickListener(string guid, UnityAction callback)
        {
            if (GetButtonControl(guid, out var buttonControl))
                return;

            buttonControl.OnClick.AddListener(callback);
        }

        /// <summary>
        /// Writes the text on the button's TextControl rather than on the button itself.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetButtonText(string guid, string text)
        {
            if (GetButtonControl(guid, out var buttonControl))
                return;

            buttonControl.TextControl.text = text;
        }

        /// <summary>
        /// Stored without checks, and alpha has no default, unlike the colors that go through
        /// ColorExtension.Check.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetButtonTextColor(string guid, float r, float g, float b, float a)
        {
            if (GetButtonControl(guid, out var buttonControl))
                return;

            buttonControl.TextControl.color = new Color(r, g, b, a);
        }
        #endregion

        #region 判空

        /// <summary>
        /// Central guid resolution for the whole class. It is public, so other code can reach the
        /// raw IControl as well. The result from ControlUtility.Get3DpControl is returned as it is,
        /// so callers using as-casts get null either for another control type or when the
        /// GameObject carries no control.
        /// </summary>
        public Common._3dpControl.IControl FindControl(string guid)
        {
            // An empty or null guid fails here with ArgumentNullException, before SceneManager is
            // asked.
            if (string.IsNullOrEmpty(guid)) throw new ArgumentNullException("guid");

            var go = SceneManager.Instance.FindGameObject(guid);

            // A guid unknown to SceneManager becomes a NullReferenceException that carries the
            // guid, so the Lua-side error shows which guid failed.
            if (go == null)
                throw new NullReferenceException($"没有发现GameObject，guid:{guid}");

            return Common._3dpControl.ControlUtility.Get3DpControl<Common._3dpControl.IControl>(go);
        }

        /// <summary>
        /// Typed lookup used by most accessors. The (T) cast is a hard cast, so a control of
        /// another type throws InvalidCastException. A null IControl casts to null and is turned
        /// into a NullReferenceException that names the guid and the expected type. Callers
        /// therefore receive a usable control or an exception, never null.
        /// </summary>
        private T FindControl<T>(string guid) where T : class, Common._3dpControl.IControl
        {
            var control = (T)FindControl(guid);
            if (control == null) throw new NullReferenceException($"guid:{guid}: Failed to find type {typeof(T)}");

            return control;
        }
        #endregion

        /// <summary>
        /// Show and Hide toggle the GameObject's active flag, which also hides or shows its
        /// children in the hierarchy. The IControl overloads skip the guid lookup for callers that
        /// already hold the control.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void Show(string guid)
        {
            FindControl(guid).gameObject.SetActive(true);
        }

        /// <summary>
        /// Takes the control directly, so no guid validation happens; a null control throws
        /// NullReferenceException on the gameObject access.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void Show(Common._3dpControl.IControl control)
        {
            control.gameObject.SetActive(true);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void Hide(string guid)
        {
            FindControl(guid).gameObject.SetActive(false);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void Hide(Common._3dpControl.IControl control)
        {
            control.gameObject.SetActive(false);
        }

        #region GUI单元测试工具方法
        /// <summary>
        /// Each call makes a new bare GameObject named TestGameObject in the active scene, and
        /// nothing in this class destroys it.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public GameObject CreateGameObject()
        {
            return new GameObject("TestGameObject");
        }

        /// <summary>
        /// The two TestGameObject overloads log with the prefixes 1 and 2, which shows in the
        /// console which overload a Lua call reached.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TestGameObject(GameObject go)
        {
            UnityEngine.Debug.LogError(string.Format("1. game object name:{0}", go.name));
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void TestGameObject(string name)
        {
            UnityEngine.Debug.LogError(string.Format("2. game object name:{0}", name));
        }
        #endregion

        /// <summary>
        /// Trace helper used by the plain accessors. It writes at normal Debug.Log level and only
        /// while _debug is true.
        /// </summary>
        private void ActionDebug(string log)
        {
            if (_debug)
                Debug.Log($"*********{log}");
        }

        #region 富文本接口
        /// <summary>
        /// The rich text accessors mirror the plain text ones but target RichTextControl. Its
        /// members mix lower-case names (text, font, size) with upper-case ones
        /// (HorizontalOverflow, CharSpacing).
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetText(string guid, string text)
        {
            ActionDebug("RichTextSetText");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.text = text;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string RichTextGetText(string guid)
        {
            ActionDebug("RichTextGetText");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return richText.text;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetFont(string guid, string font)
        {
            ActionDebug("RichTextSetFont");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.font = font;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public string RichTextGetFont(string guid)
        {
            ActionDebug("RichTextGetFont");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return richText.font;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetColor(string guid, float r, float g, float b, float a = 1f)
        {
            ActionDebug("RichTextSetColor");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            // The color goes through ColorExtension.Check, and alpha defaults to 1, as in
            // TextSetColor.
            richText.color = ColorExtension.Check(new Color(r, g, b, a));
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetSize(string guid, int size)
        {
            ActionDebug("RichTextSetSize");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.size = size;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int RichTextGetSize(string guid)
        {
            ActionDebug("RichTextGetSize");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return richText.size;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetAlignment(string guid, int alignment)
        {
            ActionDebug("RichTextSetAlignment");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            // Same TextAnchor mapping as the plain text alignment: 0 UpperLeft through 8
            // LowerRight.
            richText.alignment = (TextAnchor)alignment;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int RichTextGetAlignment(string guid)
        {
            ActionDebug("RichTextGetAlignment");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return (int)richText.alignment;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetHorizontalWrapMode(string guid, int horizontalOverflow)
        {
            ActionDebug("RichTextSetHorizontalWrapMode");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            // Same HorizontalWrapMode mapping as plain text: 0 Wrap, 1 Overflow.
            richText.HorizontalOverflow = (HorizontalWrapMode)horizontalOverflow;
        }
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int RichTextGetHorizontalWrapMode(string guid)
        {
            ActionDebug("RichTextGetHorizontalWrapMode");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return (int)richText.HorizontalOverflow;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetFontStyle(string guid, int fontStyle)
        {
            ActionDebug("RichTextSetFontStyle");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.fontStyle = (FontStyle)fontStyle;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public int RichTextGetFontStyle(string guid)
        {
            ActionDebug("RichTextGetFontStyle");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return (int)richText.fontStyle;
        }

        /// <summary>
        /// 设置字符间距
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="charSpacing"></param>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetCharSpacing(string guid, float charSpacing)
        {
            // Character spacing is a float passed through unchanged.
            ActionDebug("RichTextSetCharSpacing");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.CharSpacing = charSpacing;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float RichTextGetCharSpacing(string guid)
        {
            ActionDebug("RichTextGetCharSpacing");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return richText.CharSpacing;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void RichTextSetLineSpacing(string guid, float lineSpacing)
        {
            // A float here, while the plain text line spacing is an int.
            ActionDebug("RichTextSetLineSpacing");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            richText.lineSpacing = lineSpacing;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float RichTextGetLineSpacing(string guid)
        {
            ActionDebug("RichTextGetLineSpacing");
            var richText = FindControl<RichTextControl.RichTextControl>(guid);
            return richText.lineSpacing;
        }

        #endregion

        #region 进度条
        /// <summary>
        /// GetProgressbar uses the same true-means-return convention as the other helpers. Each
        /// call adds one more listener to OnProgressValueChanged.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void AddProgressbarValueChangeListener(string guid, UnityAction<float> callback)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return;

            progressbarControl.OnProgressValueChanged.AddListener(callback);
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetProgressbarValue(string guid, float val)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return;

            progressbarControl.Value = val;
        }

        /// <summary>
        /// 0 is also the early-exit result, so it cannot be told apart from a bar at value 0.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float GetProgressbarValue(string guid)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return 0;

            return progressbarControl.Value;
        }

        /// <summary>
        /// Returns 0 on the early exit; otherwise it returns the value produced by the assignment
        /// below.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SetProgressbarMinValue(string guid, float value)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return 0;

            // An assignment expression evaluates to its right-hand side, so this returns the value
            // as passed rather than re-reading MinValue. If the control adjusts the value in its
            // setter, the returned number can differ from what is stored.
            return progressbarControl.MinValue = value;
        }

        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public float SetProgressbarMaxValue(string guid, float value)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return 0;
            // Same return rule as SetProgressbarMinValue: the value passed in comes back, not a
            // re-read of MaxValue.
            return progressbarControl.MaxValue = value;
        }

        /// <summary>
        /// Uses the same OwnBuilt.UI.Direction enum as SliderSetDirection, with an unchecked cast.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetProgressbarDirection(string guid, int direction)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return;

            progressbarControl.Direction = (OwnBuilt.UI.Direction)direction;
        }

        /// <summary>
        /// Writes the label's text on the bar's Text member; the bar's Value is not changed by this
        /// call.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetProgressbarText(string guid, string text)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return;

            progressbarControl.Text.text = text;
        }

        /// <summary>
        /// Stored without checks, and alpha has no default, matching the button text color setter.
        /// </summary>
        [AgentAttriInFunction(LuaAccess = LUAACCESSTYPE.READWRITE, FuncNetPro = FUNCNETPRO.RUNANY)]
        public void SetProgressbarTextColor(string guid, float r, float g, float b, float a)
        {
            if (GetProgressbar(guid, out var progressbarControl))
                return;

            progressbarControl.Text.color = new Color(r, g, b, a);
        }
        #endregion
    }
}
