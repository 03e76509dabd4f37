namespace CriwareExtensions
{
    /// <summary>
    /// A sound as it is saved with a component: the name of its cue.
    /// </summary>
    public class SerializedSoundData
    {
        public string CueName { get; set; }
    }
}
