// Stand-in for the game's audio service, which is not rebuilt: it plays nothing and records the cue
// of each sound it is asked to play.
using System.Collections.Generic;
using CriwareExtensions;
using ST.Sounds.Domain;

namespace SoundPlayer
{
    public class RecordingSoundPlayer : ISoundPlayer
    {
        public List<string> Played { get; } = new();

        public void Play(SerializedSoundData soundData)
        {
            Played.Add(soundData.CueName);
        }
    }
}
