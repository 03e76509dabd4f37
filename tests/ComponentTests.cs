using System;
using System.Linq;
using Arbor;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using SoundPlayer;
using ST.UI.Components;
using ST.UI.Domain;
using ST.UI.Main;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

// The host's record of native calls is shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ComponentTests
{
    private static IntPtr NewNative(string assembly, string namespaze, string name)
    {
        return IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(assembly, namespaze, name));
    }

    /// <summary>
    /// Builds the record a call with no argument leaves, because the host stores zero when no
    /// parameters are passed; calls that carry an argument must be built by hand.
    /// </summary>
    private static NativeCall Call(string klass, int token, Il2CppObjectBase obj)
    {
        return new NativeCall(klass, token, obj.Pointer, IntPtr.Zero);
    }

    /// <summary>
    /// Filtering by pointer isolates a test's objects because each native object is a fresh
    /// unmanaged allocation and no shown code frees one, so two live objects never share an
    /// address.
    /// </summary>
    private static NativeCall[] CallsOn(Il2CppObjectBase obj)
    {
        return IL2CPP.Calls.Where(call => call.Object == obj.Pointer).ToArray();
    }

    [Fact]
    public void BackButton_is_constructed_started_and_holds_its_input_asset()
    {
        var button = new BackButton();
        button.Start();
        // Only construction and Start touch this button, so the expected list holds the
        // construction's call first and then Start's.
        Assert.Equal(new[] { Call("BackButton", 100663298, button), Call("BackButton", 100663297, button) }, CallsOn(button));

        var asset = new InputActionAsset(NewNative("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputActionAsset"));
        button.inputActionAsset = asset;
        Assert.Equal(asset.Pointer, button.inputActionAsset.Pointer);
        button.inputActionAsset = null;
        Assert.Null(button.inputActionAsset);
    }

    [Fact]
    public void BackButton_c_holds_its_static_fields_and_passes_the_unboxed_context()
    {
        var c = new BackButton.__c();
        var callback = new Il2CppSystem.Action<InputAction.CallbackContext>(NewNative("mscorlib.dll", "System", "Action`1"));
        BackButton.__c.__9 = c;
        BackButton.__c.__9__1_0 = callback;
        Assert.Equal(c.Pointer, BackButton.__c.__9.Pointer);
        Assert.Equal(callback.Pointer, BackButton.__c.__9__1_0.Pointer);
        BackButton.__c.__9 = null;
        Assert.Null(BackButton.__c.__9);

        var context = new InputAction.CallbackContext(NewNative("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputAction/CallbackContext"));
        c._Start_b__1_0(context);
        // The callback is expected to pass the context's payload rather than the boxed object:
        // il2cpp_object_unbox gives the address just past the 16-byte header.
        var unboxed = new NativeCall("BackButton/<>c", 100663301, c.Pointer, IL2CPP.il2cpp_object_unbox(context.Pointer));
        Assert.Equal(new[] { Call("BackButton/<>c", 100663300, c), unboxed }, CallsOn(c));
    }

    [Fact]
    public void AutoMenuTransition_runs_OnEnable_and_holds_the_last_UI_name()
    {
        var transition = new AutoMenuTransition();
        transition.OnEnable();
        const string name = "ST.UI.Components.AutoMenuTransition";
        Assert.Equal(new[] { Call(name, 100663303, transition), Call(name, 100663302, transition) }, CallsOn(transition));

        transition.LastUIName = "Options";
        Assert.Equal("Options", transition.LastUIName);
        transition.LastUIName = null;
        Assert.Null(transition.LastUIName);
    }

    [Fact]
    public void CombatUIScreenCameraAdder_starts_resets_and_holds_its_camera()
    {
        var adder = new CombatUIScreenCameraAdder();
        adder.Start();
        adder.Reset();
        const string name = "ST.UI.Components.CombatUIScreenCameraAdder";
        Assert.Equal(new[] { Call(name, 100663306, adder), Call(name, 100663304, adder), Call(name, 100663305, adder) }, CallsOn(adder));

        var camera = new Camera(NewNative("UnityEngine.CoreModule.dll", "UnityEngine", "Camera"));
        adder._camera = camera;
        Assert.Equal(camera.Pointer, adder._camera.Pointer);
        adder._camera = null;
        Assert.Null(adder._camera);
    }

    [Fact]
    public void FirstSelectButton_starts_changes_selection_updates_and_holds_its_button()
    {
        var first = new FirstSelectButton();
        first.Start();
        first.ChangeSelection();
        first.Update();
        const string name = "ST.UI.Main.FirstSelectButton";
        Assert.Equal(new[] { Call(name, 100663321, first), Call(name, 100663318, first), Call(name, 100663319, first), Call(name, 100663320, first) }, CallsOn(first));

        var button = new Button(NewNative("UnityEngine.UI.dll", "UnityEngine.UI", "Button"));
        first.button = button;
        Assert.Equal(button.Pointer, first.button.Pointer);
        first.button = null;
        Assert.Null(first.button);
    }

    [Fact]
    public void QTE_runs_its_state_hooks_and_holds_its_fields_apart()
    {
        var qte = new QTE();
        // The hooks are called through the StateBehaviour reference, so the recorded calls prove
        // QTE's overrides run, not the empty base methods.
        StateBehaviour state = qte;
        qte.Start();
        state.OnStateAwake();
        state.OnStateBegin();
        state.OnStateUpdate();
        state.OnStateLateUpdate();
        state.OnStateEnd();
        const string name = "ST.UI.Main.QTE";
        // Seven calls in order: construction, Start, then the five hooks in the order called
        // above.
        var expected = new[] { 100663328, 100663322, 100663323, 100663324, 100663326, 100663327, 100663325 }.Select(token => Call(name, token, qte));
        Assert.Equal(expected, CallsOn(qte));

        var percent = new IPercentUI(NewNative("ST.Main.UI.dll", "ST.UI.Main", "PercentUI"));
        qte.percentUI = percent;
        qte.maxTime = 3f;
        qte.time = 1.5f;
        Assert.Equal(percent.Pointer, qte.percentUI.Pointer);
        Assert.Equal(3f, qte.maxTime);
        Assert.Equal(1.5f, qte.time);
        qte.percentUI = null;
        Assert.Null(qte.percentUI);
        // maxTime surviving the null write shows percentUI and maxTime sit in separate 8-byte
        // slots of the object.
        Assert.Equal(3f, qte.maxTime);
    }

    [Fact]
    public void A_wrapper_without_a_native_object_fails_before_any_call()
    {
        // Built before the count is taken, so its construction call is not counted.
        var c = new BackButton.__c();
        int before = IL2CPP.Calls.Count;
        // A wrapper over address zero and a null context are expected to be refused with
        // NullReferenceException, and the unchanged count shows no native call was reached.
        Assert.Throws<NullReferenceException>(() => new QTE(IntPtr.Zero).OnStateBegin());
        Assert.Throws<NullReferenceException>(() => c._Start_b__1_0(null));
        Assert.Equal(before, IL2CPP.Calls.Count);
    }

    [Fact]
    public void A_native_exception_is_raised_as_Il2CppException()
    {
        var first = new FirstSelectButton();
        // The method is looked up by the same class pointer and token the wrapper uses, so the
        // failure set here reaches the wrapper's call.
        IntPtr changeSelection = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FirstSelectButton>.NativeClassPtr, 100663319);
        IL2CPP.SetFailure(changeSelection, "no button to select");
        try
        {
            Assert.Equal("no button to select", Assert.Throws<Il2CppException>(first.ChangeSelection).Message);
        }
        finally
        {
            // The failure stays on the method until cleared, so it is reset even when the
            // assertion fails, keeping later calls of ChangeSelection working.
            IL2CPP.SetFailure(changeSelection, null);
        }
    }

    [Fact]
    public void SoundSelection_plays_its_sound_unless_first_by_stick_or_unset()
    {
        var player = new RecordingSoundPlayer();
        var selection = new SoundSelection { _soundData = new SerializedSoundData { CueName = "se_select" }, _soundPlayer = player, FirstSelect = true };
        // With FirstSelect true, a stick selection plays nothing; the transition still plays, and
        // once FirstSelect is false the stick plays too, giving two cues.
        selection.OnSelectByStick();
        Assert.Empty(player.Played);
        selection.OnSelectByTransition();
        selection.FirstSelect = false;
        selection.OnSelectByStick();
        Assert.Equal(new[] { "se_select", "se_select" }, player.Played);

        selection._soundData = null;
        selection.OnSelectByStick();
        selection.OnSelectByTransition();
        selection._soundData = new SerializedSoundData { CueName = "se_select" };
        selection._soundPlayer = null;
        selection.OnSelectByStick();
        selection.OnSelectByTransition();
        // Missing sound data or a missing player makes both selections play nothing and throw
        // nothing, so the count stays at two.
        Assert.Equal(2, player.Played.Count);
    }
}
