using CriwareExtensions;

namespace ST.Sounds.Domain
{
    /// <summary>
    /// The game's audio service.
    /// </summary>
    public interface ISoundPlayer
    {
        void Play(SerializedSoundData soundData);
    }
}
