/*
 * Plays one WAV file, once or looped, through a single SoundPlayer and stops it on request.
 */
using System.Media;
using System.IO;

namespace POPs.UTIL
{
    class SoundManager
    {
        private SoundPlayer player = null;

        public void StartSoundPlayer(string filename, bool loop)
        {
            // The player is created only on the first call with an existing file; later calls
            // replay that file and ignore the new filename.
            if (player == null && File.Exists(filename))
            {
                player = new SoundPlayer(filename);
            }

            if (player == null)
            {
                return;
            }

            if (loop)
            {
                player.PlayLooping();
            } 
            else
            {
                player.Play();
            }
        }

        public void StopSoundPlayer()
        {
            if (player != null)
            {
                player.Stop();                
            }
        }
    }
}
