// The start: plays the host's part, as Unity does when it loads a scene with these components. It
// creates each component, hands it what its scene would give, calls the messages that Unity, Arbor
// and the input system call, and prints what the native side received.
using System;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using SoundPlayer;
using ST.UI.Components;
using ST.UI.Domain;
using ST.UI.Main;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

static IntPtr NewNative(string assembly, string namespaze, string name)
{
    return IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(assembly, namespaze, name));
}

// The scene's components, with the references the scene gives them.
var backButton = new BackButton();
backButton.inputActionAsset = new InputActionAsset(NewNative("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputActionAsset"));
var transition = new AutoMenuTransition();
transition.LastUIName = "TitleMenu";
var cameraAdder = new CombatUIScreenCameraAdder();
cameraAdder._camera = new Camera(NewNative("UnityEngine.CoreModule.dll", "UnityEngine", "Camera"));
var firstSelect = new FirstSelectButton();
firstSelect.button = new Button(NewNative("UnityEngine.UI.dll", "UnityEngine.UI", "Button"));
var qte = new QTE();
qte.percentUI = new IPercentUI(NewNative("ST.Main.UI.dll", "ST.UI.Main", "PercentUI"));
qte.maxTime = 5f;

// Unity's messages.
transition.OnEnable();
backButton.Start();
cameraAdder.Reset();
cameraAdder.Start();
firstSelect.Start();
qte.Start();
firstSelect.Update();
firstSelect.ChangeSelection();

// Arbor's state hooks, in their order.
qte.OnStateAwake();
qte.OnStateBegin();
qte.time = 1.25f;
qte.OnStateUpdate();
qte.OnStateLateUpdate();
qte.OnStateEnd();

// The input system calls the back callback with a context.
BackButton.__c.__9 = new BackButton.__c();
BackButton.__c.__9._Start_b__1_0(new InputAction.CallbackContext(NewNative("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputAction/CallbackContext")));

// A menu entry with a sound, selected first by stick (silent), then by stick and by transition.
var player = new RecordingSoundPlayer();
var selection = new SoundSelection { _soundData = new SerializedSoundData { CueName = "se_cursor" }, _soundPlayer = player, FirstSelect = true };
selection.OnSelectByStick();
selection.FirstSelect = false;
selection.OnSelectByStick();
selection.OnSelectByTransition();

foreach (NativeCall call in IL2CPP.Calls)
{
    Console.WriteLine($"native call: {call.Class} token {call.Token} on 0x{call.Object:x}" + (call.Argument == IntPtr.Zero ? "" : $" with 0x{call.Argument:x}"));
}
Console.WriteLine($"BackButton.inputActionAsset: 0x{backButton.inputActionAsset.Pointer:x}");
Console.WriteLine($"AutoMenuTransition.LastUIName: {transition.LastUIName}");
Console.WriteLine($"CombatUIScreenCameraAdder._camera: 0x{cameraAdder._camera.Pointer:x}");
Console.WriteLine($"FirstSelectButton.button: 0x{firstSelect.button.Pointer:x}");
Console.WriteLine($"QTE.percentUI: 0x{qte.percentUI.Pointer:x}, maxTime: {qte.maxTime}, time: {qte.time}");
Console.WriteLine($"BackButton.__c.__9: 0x{BackButton.__c.__9.Pointer:x}");
Console.WriteLine($"sound player played: {string.Join(", ", player.Played)}");
