/*
 * Builds a radial drawer menu for choosing an environment's ground, background layers, sky and
 * preset kit, sends each choice to an EnvironmentTransition and saves the active structure. Start
 * assembles the item tree with icon paths and string payloads. Picking an icon calls one of the
 * callbacks with its payload, which logs the change by name through the static lookup tables,
 * parses the payload's digits into an index and tells environmentTransition what to switch.
 * OpenItems runs as levels open and re-highlights the items that match environmentTransition's
 * current state. Unity_Serialize, Unity_Deserialize and Unity_RemapPPtrs handle the inherited
 * drawer fields plus this class's two public fields in one fixed order, and the static bh* methods
 * take an instance handle and raw long arguments and forward them to the instance methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;
using CompilerGenerated;

[Serializable]
public class EnvironDrawerRoot : DrawerRoot, IUnitySerializable
{
    /// <summary>
    /// Receives every environment change. All callbacks and OpenItems dereference it, so it must be
    /// assigned before any item is chosen.
    /// </summary>
    public EnvironmentTransition environmentTransition;

    /// <summary>
    /// Holds one background value per kit, indexed by kit number. kitCallBack passes entry k to
    /// SetBackground, and OpenItems compares it with activeBackground to tell whether kit k is
    /// fully shown. It needs an entry for each of the three kits built in Start.
    /// </summary>
    public int[] kitBackgrounds;

    /// <summary>
    /// These are the positions of the four part lists in Start's array and of the tabs in
    /// openLevels[1]. FOREGROUND keeps its default 0, and the constructor sets the other three to
    /// 1, 2 and 3.
    /// </summary>
    private int FOREGROUND;

    private int BACKGROUND;

    private int SKY;

    private int KIT;

    /// <summary>
    /// These tables are used only for logging. Their keys are the exact payload strings given to
    /// the icons in Start: kit and background payloads are bare digits, while ground and sky
    /// payloads keep their prefix. Their values are the names passed to LogEnvironmentModified.
    /// </summary>
    [NonSerialized]
    private static Boo.Lang.Hash kit_to_name;

    [NonSerialized]
    private static Boo.Lang.Hash sky_to_name;

    [NonSerialized]
    private static Boo.Lang.Hash bg_to_name;

    [NonSerialized]
    private static Boo.Lang.Hash fg_to_name;

    public EnvironDrawerRoot()
    {
        BACKGROUND = 1;
        SKY = 2;
        KIT = 3;
    }

    /// <summary>
    /// Fills the four lookup tables once for the type. Each key set must match the payloads built
    /// in Start, because the callbacks look up the exact payload they receive.
    /// </summary>
    static EnvironDrawerRoot()
    {
        Boo.Lang.Hash hash = new Boo.Lang.Hash();
        hash.Add("0", "desert");
        hash.Add("1", "ice");
        hash.Add("2", "space");
        kit_to_name = hash;
        Boo.Lang.Hash hashtable = new Boo.Lang.Hash();
        hashtable.Add("skies0", "green");
        hashtable.Add("skies1", "blue");
        hashtable.Add("skies2", "black");
        hashtable.Add("skies3", "red");
        sky_to_name = hashtable;
        Boo.Lang.Hash hash2 = new Boo.Lang.Hash();
        hash2.Add("0", "moon");
        hash2.Add("1", "planet");
        hash2.Add("2", "stars");
        hash2.Add("3", "sun");
        hash2.Add("4", "redplanet");
        bg_to_name = hash2;
        Boo.Lang.Hash hash3 = new Boo.Lang.Hash();
        hash3.Add("foregrounds0", "desert");
        hash3.Add("foregrounds1", "ice");
        hash3.Add("foregrounds2", "none");
        fg_to_name = hash3;
    }

    /// <summary>
    /// Builds firstItems as two root entries: index 0 is a list holding the four part lists and
    /// index 1 is a single box icon. Every icon carries a payload string that comes back to its
    /// callback, so the payload format is what the callbacks parse.
    /// </summary>
    public override void Start()
    {
        base.Start();
        firstItems = new DrawerItem[2];
        string text = "Drawers/Icons/";
        SelectedListItem selectedListItem = new SelectedListItem(text + "Environments/parts");
        SelectedListItem[] array = new SelectedListItem[4]
        {
            new SelectedListItem(text + "Environments/Parts/ground"),
            new SelectedListItem(text + "Environments/Parts/bg"),
            new SelectedListItem(text + "Environments/Parts/sky"),
            new SelectedListItem(text + "Environments/kits")
        };
        // Ground and sky payloads end in a single digit. callBack(string) takes only that last
        // character as the index, so these lists can hold at most ten entries under the current
        // parse.
        array[FOREGROUND].AddItems(new IconItem[] { new IconItem(text + "Environments/Parts/Grounds/desert", new CallbackHandler(callBack), "foregrounds0"), new IconItem(text + "Environments/Parts/Grounds/ice", new CallbackHandler(callBack), "foregrounds1"), new IconItem(text + "Environments/Parts/Grounds/none", new CallbackHandler(callBack), "foregrounds2") });
        array[BACKGROUND].AddItems(new IconItem[] { new IconItem(text + "Environments/Parts/Backgrounds/moon", new CallbackHandler(activateBackgroundCallback), "0"), new IconItem(text + "Environments/Parts/Backgrounds/planet", new CallbackHandler(activateBackgroundCallback), "1"), new IconItem(text + "Environments/Parts/Backgrounds/stars", new CallbackHandler(activateBackgroundCallback), "2"), new IconItem(text + "Environments/Parts/Backgrounds/sun", new CallbackHandler(activateBackgroundCallback), "3"), new IconItem(text + "Environments/Parts/Backgrounds/redplanet", new CallbackHandler(activateBackgroundCallback), "4") });
        array[SKY].AddItems(new IconItem[] { new IconItem(text + "Environments/Parts/Skyboxes/green", new CallbackHandler(callBack), "skies0"), new IconItem(text + "Environments/Parts/Skyboxes/blue", new CallbackHandler(callBack), "skies1"), new IconItem(text + "Environments/Parts/Skyboxes/black", new CallbackHandler(callBack), "skies2"), new IconItem(text + "Environments/Parts/Skyboxes/red", new CallbackHandler(callBack), "skies3") });
        // Kit payloads are bare digits. kitCallBack uses each one as the kitBackgrounds index and
        // also as the ground and sky index.
        array[KIT].AddItems(new IconItem[] { new IconItem(text + "Environments/Kits/desert", new CallbackHandler(kitCallBack), "0"), new IconItem(text + "Environments/Kits/ice", new CallbackHandler(kitCallBack), "1"), new IconItem(text + "Environments/Kits/space", new CallbackHandler(kitCallBack), "2") });
        // Background layers toggle independently. Each item allows multiple selection and gets an
        // unselect callback whose payload i matches its select payload, so item 2 sends "2" both
        // to activate and to deactivate.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[BACKGROUND].GetSubItems(true), null))
        {
            for (int i = 0; i < array[BACKGROUND].GetSubItems(true).Length; i++)
            {
                IconItem iconItem = (IconItem)array[BACKGROUND].GetSubItems(true)[i];
                iconItem.multipleSelection = true;
                iconItem.SetUnselectedCallback(new CallbackHandler(deactivateBackgroundCallback), i.ToString());
            }
        }
        // The four part lists become children of the root list item at firstItems[0].
        selectedListItem.AddItems(array);
        firstItems[0] = selectedListItem;
        // The box icon toggles: selecting it calls closeCallback and unselecting it calls
        // openCallback. Both receive an empty payload, which those callbacks ignore.
        IconItem iconItem2 = new IconItem(text + "Environments/box", new CallbackHandler(closeCallback), string.Empty);
        iconItem2.SetUnselectedCallback(new CallbackHandler(openCallback), string.Empty);
        firstItems[1] = iconItem2;
    }

    /// <summary>
    /// Applies a whole kit. For name "2" it logs the World change under the table's name for "2",
    /// sets the background to kitBackgrounds[2] and switches foregrounds and skies to index 2. It
    /// saves without checking StateControl.readyToSave, unlike the background and box callbacks.
    /// </summary>
    public virtual void kitCallBack(string name)
    {
        MixpanelEnvironment world = MixpanelEnvironment.World;
        object obj = kit_to_name[name];
        if (!(obj is string))
        {
            obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
        }
        Mixpanel.LogEnvironmentModified(world, (string)obj);
        // The parsed kit number must be a valid index into kitBackgrounds and a valid ground and
        // sky index.
        int num = UnityScript.Lang.UnityBuiltins.parseInt(name);
        environmentTransition.SetBackground(kitBackgrounds[num], false, false);
        environmentTransition.SwitchEnvironments("foregrounds", num);
        environmentTransition.SwitchEnvironments("skies", num);
        StateControl.SaveActiveStructure();
    }

    /// <summary>
    /// Handles ground and sky picks. A payload containing "foregrounds" or "skies" is logged under
    /// its category. Any other payload skips logging but still reaches the switch below.
    /// </summary>
    public virtual void callBack(string name)
    {
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(name.Contains("foregrounds")))
        {
            MixpanelEnvironment foreground = MixpanelEnvironment.Foreground;
            object obj = fg_to_name[name];
            if (!(obj is string))
            {
                obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
            }
            Mixpanel.LogEnvironmentModified(foreground, (string)obj);
        }
        else if (Boo.Lang.Runtime.RuntimeServices.ToBool(name.Contains("skies")))
        {
            MixpanelEnvironment sky = MixpanelEnvironment.Sky;
            object obj = sky_to_name[name];
            if (!(obj is string))
            {
                obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
            }
            Mixpanel.LogEnvironmentModified(sky, (string)obj);
        }
        // Splits the payload at its last character: "skies3" becomes category "skies" and index 3,
        // and "foregrounds1" becomes "foregrounds" and 1.
        callBack(name.Substring(0, name.Length - 1), UnityScript.Lang.UnityBuiltins.parseInt(name.Substring(name.Length - 1, 1)));
    }

    /// <summary>
    /// Passes the category string unchanged to SwitchEnvironments with the index, then saves
    /// unconditionally.
    /// </summary>
    public virtual void callBack(string name, int index)
    {
        environmentTransition.SwitchEnvironments(name, index);
        StateControl.SaveActiveStructure();
    }

    /// <summary>
    /// Turns on one background layer from its digit payload after logging the layer's name. The
    /// save is skipped while StateControl.readyToSave is false.
    /// </summary>
    public virtual void activateBackgroundCallback(string index)
    {
        MixpanelEnvironment background = MixpanelEnvironment.Background;
        object obj = bg_to_name[index];
        if (!(obj is string))
        {
            obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
        }
        Mixpanel.LogEnvironmentModified(background, (string)obj);
        environmentTransition.activateBackground(UnityScript.Lang.UnityBuiltins.parseInt(index));
        if (StateControl.readyToSave)
        {
            StateControl.SaveActiveStructure();
        }
    }

    /// <summary>
    /// Counterpart of activateBackgroundCallback, fired by the unselect callbacks set in Start. It
    /// parses the same digit payload but logs nothing.
    /// </summary>
    public virtual void deactivateBackgroundCallback(string index)
    {
        environmentTransition.deactivateBackground(UnityScript.Lang.UnityBuiltins.parseInt(index));
        if (StateControl.readyToSave)
        {
            StateControl.SaveActiveStructure();
        }
    }

    /// <summary>
    /// Reached when the box icon is unselected. It switches the "Open" state at index 0 and ignores
    /// its argument.
    /// </summary>
    public virtual void openCallback(string arg)
    {
        environmentTransition.SwitchEnvironments("Open", 0);
        if (StateControl.readyToSave)
        {
            StateControl.SaveActiveStructure();
        }
    }

    /// <summary>
    /// Reached when the box icon is selected. It switches the "Close" state at index 0 and ignores
    /// its argument.
    /// </summary>
    public virtual void closeCallback(string arg)
    {
        environmentTransition.SwitchEnvironments("Close", 0);
        if (StateControl.readyToSave)
        {
            StateControl.SaveActiveStructure();
        }
    }

    public override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// When no level is open yet, this preselects a root item from the environment's state before
    /// delegating. If environmentTransition reports open, it re-sends "Open" and selects the parts
    /// list at index 0; otherwise it selects the last item, the box icon. After base.OpenItems
    /// returns, it sets selections in deeper levels to mirror environmentTransition.
    /// </summary>
    public override int OpenItems(DrawerItem[] items)
    {
        if (openLevels.Count == 0)
        {
            if (Boo.Lang.Runtime.RuntimeServices.ToBool(environmentTransition.IsOpen()))
            {
                environmentTransition.SwitchEnvironments("Open", 0);
                Select(items, 0);
            }
            else
            {
                Select(items, items.Length - 1);
            }
        }
        int num = base.OpenItems(items);
        // When two levels are open and the root has the parts list selected, this defaults the
        // second level to the kits tab and opens the kit items by recursing once. With Count == 2
        // the test holds whenever num is at least 1. The recursive call then reaches the
        // third-level block below.
        if (openLevels.Count == 2 && openLevels.Count - num < 2 && GetSelectedIndex(openLevels[0]) == 0)
        {
            Select(openLevels[1], KIT);
            OpenItems(openLevels[1][KIT].GetSubItems());
        }
        // The third level lists the items of one part tab. Its highlighted items are taken from
        // environmentTransition so the menu matches the current environment.
        if (openLevels.Count >= 3 && openLevels.Count - num < 3)
        {
            if (GetSelectedIndex(openLevels[1]) == FOREGROUND)
            {
                Select(openLevels[2], environmentTransition.activeForeground);
            }
            else if (GetSelectedIndex(openLevels[1]) == BACKGROUND)
            {
                for (int i = 0; i < openLevels[2].Length; i++)
                {
                    // activeBackground is read as a bitmask in which bit i stands for background
                    // i, and i & 0x1F keeps the shift within 0..31. For example, activeBackground
                    // 5 (binary 101) selects items 0 and 2 and unselects items 1, 3 and 4.
                    if ((environmentTransition.activeBackground & (1 << (i & 0x1F))) != 0)
                    {
                        openLevels[2][i].Select();
                    }
                    else
                    {
                        openLevels[2][i].Unselect();
                    }
                }
            }
            else if (GetSelectedIndex(openLevels[1]) == SKY)
            {
                Select(openLevels[2], environmentTransition.activeSky);
            }
            else if (GetSelectedIndex(openLevels[1]) == KIT)
            {
                // A kit is highlighted only when the scene matches it exactly: ground and sky
                // share index k, and a zero XOR means kitBackgrounds[k] equals activeBackground.
                // For example, sky 1, ground 1, kitBackgrounds[1] = 4 and activeBackground = 4
                // selects kit 1. An activeBackground of 5 leaves no kit selected.
                UnselectAll(openLevels[2]);
                if (environmentTransition.activeSky == environmentTransition.activeForeground && (kitBackgrounds[environmentTransition.activeSky] ^ environmentTransition.activeBackground) == 0)
                {
                    Select(openLevels[2], environmentTransition.activeSky);
                }
            }
        }
        return num;
    }

    public override void OpenAll()
    {
        base.OpenAll();
    }

    public override void CloseAll()
    {
        base.CloseAll();
    }

    /// <summary>
    /// Writes the inherited drawer fields, then environmentTransition and kitBackgrounds, in the
    /// exact order Unity_Deserialize reads them back, so adding or moving a field means changing
    /// both together. Object references and arrays are written only when depth &lt;= 7, and each
    /// boolean is followed by Align.
    /// </summary>
    public override void Unity_Serialize(int depth)
    {
        SerializedStateWriter.Instance.WriteInt32((int)anchor);
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(levelObject);
        }
        if (depth <= 7)
        {
            // A null list or array is written as count 0, so after a round trip it comes back
            // empty rather than null.
            if (levels == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(levels.Count);
                for (int i = 0; i < levels.Count; i++)
                {
                    SerializedStateWriter.Instance.WriteUnityEngineObject(levels[i]);
                }
            }
        }
        SerializedStateWriter.Instance.WriteSingle(rootRadius);
        SerializedStateWriter.Instance.WriteSingle(levelWidth);
        SerializedStateWriter.Instance.WriteSingle(itemScale);
        if (depth <= 7)
        {
            if (firstItems == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(firstItems.Length);
                // A null entry is written as a fresh DrawerItem, so the number of serialized
                // entries still matches the count written above.
                for (int i = 0; i < firstItems.Length; i++)
                {
                    (firstItems[i] ?? new DrawerItem()).Unity_Serialize(depth + 1);
                }
            }
        }
        SerializedStateWriter.Instance.WriteBoolean(open);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteSingle(arcStart);
        SerializedStateWriter.Instance.WriteSingle(arc);
        SerializedStateWriter.Instance.WriteSingle(itemSpacing);
        SerializedStateWriter.Instance.WriteSingle(openTime);
        SerializedStateWriter.Instance.WriteSingle(closeTime);
        SerializedStateWriter.Instance.WriteSingle(shrinkTime);
        SerializedStateWriter.Instance.WriteSingle(fadeTime);
        SerializedStateWriter.Instance.WriteSingle(maxValue);
        SerializedStateWriter.Instance.WriteSingle(hangTime);
        SerializedStateWriter.Instance.WriteSingle(hangTimer);
        SerializedStateWriter.Instance.WriteSingle(value);
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(overlayObject);
        }
        SerializedStateWriter.Instance.WriteBoolean(noAutoSelect);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(fadeLevelsIn);
        SerializedStateWriter.Instance.Align();
        SerializedStateWriter.Instance.WriteBoolean(automaticallyPositionOverlay);
        SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            if (defaultSelections == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(defaultSelections.Length);
                for (int i = 0; i < defaultSelections.Length; i++)
                {
                    SerializedStateWriter.Instance.WriteInt32(defaultSelections[i]);
                }
            }
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(environmentTransition);
        }
        if (depth <= 7)
        {
            if (kitBackgrounds == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(kitBackgrounds.Length);
                for (int i = 0; i < kitBackgrounds.Length; i++)
                {
                    SerializedStateWriter.Instance.WriteInt32(kitBackgrounds[i]);
                }
            }
        }
    }

    /// <summary>
    /// Mirrors Unity_Serialize field for field, with the same depth &lt;= 7 gates. The writer and
    /// reader must be given the same depth, or the stream falls out of step.
    /// </summary>
    public override void Unity_Deserialize(int depth)
    {
        anchor = (AnchorPosition)SerializedStateReader.Instance.ReadInt32();
        if (depth <= 7)
        {
            levelObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }
        if (depth <= 7)
        {
            int num = SerializedStateReader.Instance.ReadInt32();
            levels = new List<DrawerLevel>(num);
            for (int i = 0; i < num; i++)
            {
                levels.Add(SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel);
            }
        }
        rootRadius = SerializedStateReader.Instance.ReadSingle();
        levelWidth = SerializedStateReader.Instance.ReadSingle();
        itemScale = SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7)
        {
            // Each entry is rebuilt as a plain DrawerItem and filled by its own Unity_Deserialize
            // at depth + 1.
            firstItems = new DrawerItem[SerializedStateReader.Instance.ReadInt32()];
            for (int i = 0; i < firstItems.Length; i++)
            {
                firstItems[i] = new DrawerItem();
                firstItems[i].Unity_Deserialize(depth + 1);
            }
        }
        open = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        arcStart = SerializedStateReader.Instance.ReadSingle();
        arc = SerializedStateReader.Instance.ReadSingle();
        itemSpacing = SerializedStateReader.Instance.ReadSingle();
        openTime = SerializedStateReader.Instance.ReadSingle();
        closeTime = SerializedStateReader.Instance.ReadSingle();
        shrinkTime = SerializedStateReader.Instance.ReadSingle();
        fadeTime = SerializedStateReader.Instance.ReadSingle();
        maxValue = SerializedStateReader.Instance.ReadSingle();
        hangTime = SerializedStateReader.Instance.ReadSingle();
        hangTimer = SerializedStateReader.Instance.ReadSingle();
        value = SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7)
        {
            overlayObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }
        noAutoSelect = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        fadeLevelsIn = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        automaticallyPositionOverlay = SerializedStateReader.Instance.ReadBoolean();
        SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            defaultSelections = new int[SerializedStateReader.Instance.ReadInt32()];
            for (int i = 0; i < defaultSelections.Length; i++)
            {
                defaultSelections[i] = SerializedStateReader.Instance.ReadInt32();
            }
        }
        if (depth <= 7)
        {
            environmentTransition = SerializedStateReader.Instance.ReadUnityEngineObject() as EnvironmentTransition;
        }
        if (depth <= 7)
        {
            kitBackgrounds = new int[SerializedStateReader.Instance.ReadInt32()];
            for (int i = 0; i < kitBackgrounds.Length; i++)
            {
                kitBackgrounds[i] = SerializedStateReader.Instance.ReadInt32();
            }
        }
    }

    /// <summary>
    /// Replaces each held object reference with the instance that PPtrRemapper maps it to. The
    /// three single references are remapped at any depth, while levels and firstItems are remapped
    /// only when depth &lt;= 7. Each non-null firstItems entry remaps its own references one level
    /// deeper.
    /// </summary>
    public override void Unity_RemapPPtrs(int depth)
    {
        if ((object)levelObject != null)
        {
            levelObject = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levelObject) as GameObject);
        }
        if (depth <= 7 && levels != null)
        {
            for (int i = 0; i < levels.Count; i++)
            {
                levels[i] = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levels[i]) as DrawerLevel);
            }
        }
        if (depth <= 7 && firstItems != null)
        {
            for (int i = 0; i < firstItems.Length; i++)
            {
                if (firstItems[i] != null)
                {
                    firstItems[i].Unity_RemapPPtrs(depth + 1);
                }
            }
        }
        if ((object)overlayObject != null)
        {
            overlayObject = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(overlayObject) as GameObject);
        }
        if ((object)environmentTransition != null)
        {
            environmentTransition = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(environmentTransition) as EnvironmentTransition);
        }
    }

    protected internal EnvironDrawerRoot(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Returns a handle for the instance's environmentTransition through
    /// GCHandledObjects.ObjectToGCHandle. bhk does the reverse: it resolves a handle and stores the
    /// object into the field.
    /// </summary>
    public static long bhj(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((EnvironDrawerRoot)instance).environmentTransition);
    }

    public static void bhk(object instance, long value)
    {
        ((EnvironDrawerRoot)instance).environmentTransition = ((EnvironmentTransition)GCHandledObjects.GCHandleToObject(value));
    }

    /// <summary>
    /// Each of these static methods resolves instance from its handle, reads arguments from args,
    /// calls the matching instance method and returns -1. A string argument arrives as a pointer to
    /// a UTF-16 string stored in the first slot.
    /// </summary>
    public static unsafe long bhl(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).activateBackgroundCallback(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    public static unsafe long bhm(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).callBack(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    /// <summary>
    /// The index for callBack(string, int) is read as an int from the start of the second slot,
    /// args + 1.
    /// </summary>
    public static unsafe long bhn(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).callBack(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)), *(int*)(void*)(args + 1));
        return -1L;
    }

    /// <summary>
    /// CloseAll and OpenAll take no arguments, so args is not read here.
    /// </summary>
    public static unsafe long bho(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).CloseAll();
        return -1L;
    }

    public static unsafe long bhp(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).closeCallback(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    public static unsafe long bhq(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).deactivateBackgroundCallback(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    public static unsafe long bhr(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).kitCallBack(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    public static unsafe long bhs(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).OpenAll();
        return -1L;
    }

    public static unsafe long bht(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).openCallback(Marshal.PtrToStringUni((IntPtr)(void*)(*(long*)(void*)args)));
        return -1L;
    }

    /// <summary>
    /// Unlike the other methods, this returns OpenItems' result passed through ObjectToGCHandle.
    /// Its array argument is resolved from the first slot with GCHandleToPinnedArrayObject.
    /// </summary>
    public static unsafe long bhu(long instance, long* args)
    {
        return GCHandledObjects.ObjectToGCHandle(((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).OpenItems((DrawerItem[])GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
    }

    public static unsafe long bhv(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1L;
    }

    /// <summary>
    /// For the three serialization methods, the depth is read as an int from the start of the first
    /// slot.
    /// </summary>
    public static unsafe long bhw(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)(void*)args);
        return -1L;
    }

    public static unsafe long bhx(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)(void*)args);
        return -1L;
    }

    public static unsafe long bhy(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)(void*)args);
        return -1L;
    }

    public static unsafe long bhz(long instance, long* args)
    {
        ((EnvironDrawerRoot)GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1L;
    }
}
