/*
 * A selectable UI element that plays its assigned sound when selected by stick or by transition,
 * but only once both the sound data and a player have been set.
 */
using System;
using Arbor;
using CriwareExtensions;
using ST.UI.Domain;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using UnityEngine.InputSystem;
using ST.Sounds.Domain;
namespace ST.UI.Main
{
    public class SoundSelection : InitializeSelectable
    {
        public SerializedSoundData _soundData { get; set; }
        public ISoundPlayer _soundPlayer { get; set; }

        public override void OnSelectByStick()
        {
            // While FirstSelect is set, stick selection stays silent.
            if (FirstSelect)
            {
                return;
            }

            if (_soundPlayer == null || _soundData == null)
            {
                return;
            }
            PlayAtEVENT();
        }

        public override void OnSelectByTransition()
        {
            // Base handling runs before the sound check, so it happens even when nothing plays.
            base.OnSelectByTransition();
            
            if (_soundPlayer == null || _soundData == null)
            {
                return;
            }
            PlayAtEVENT();
        }

        private void PlayAtEVENT()
        {
            _soundPlayer.Play(_soundData);
        }
    }
}
