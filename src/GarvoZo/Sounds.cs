/*
 * Maps each sound type to a system sound: Done to Asterisk, StampOrDrop to Exclamation, and Click
 * or any other value to Beep; Play without arguments plays a click.
 */
using System.Media;

namespace GarvoZo
{
    public enum SoundType
    {
        Click,
        StampOrDrop,
        Done
    }

    /// <summary>
    /// Plays the system's sounds, and nothing unless Program.PlaySounds is on.
    /// </summary>
    public static class Sounds
    {
        public static void Play() { Play(SoundType.Click); }

        public static void Play(SoundType pSound)
        {
            if (!Program.PlaySounds) return;
            switch (pSound)
            {
                case SoundType.Done: SystemSounds.Asterisk.Play(); break;
                case SoundType.StampOrDrop: SystemSounds.Exclamation.Play(); break;
                default: SystemSounds.Beep.Play(); break;
            }
        }
    }
}
