/*
 * Announces a message by playing a looping alert sound for the given number of seconds, when
 * Sounds\incoming-message.wav exists next to the executable. It also shows the text in an
 * F_SERV_MSG dialog on the main form's thread for the same time span. With no sound file, only the
 * dialog appears.
 */
using ZENMETOR.Util;
using POPs;
using POPs.UTIL;
using System;
using System.IO;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.UTIL
{
    class MqttMessageHelpers
    {
        private readonly string RINGING_SOUNDFILE = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Sounds\incoming-message.wav");
        private SoundPlayer player;
        public void ShowNotification(string message, int seconds)
        {
            if (File.Exists(RINGING_SOUNDFILE))
            {
                player = new SoundPlayer(RINGING_SOUNDFILE);
                // The duration is in milliseconds, so 3 seconds becomes 3000. PlaySoundForDuration
                // returns at its first await, which lets the dialog open while the sound is still
                // looping.
                PlaySoundForDuration(seconds * 1000);
            }
            // Invoke runs the modal dialog on the main form's thread and waits for it, so the
            // calling thread is held until the dialog closes.
            Program.mainForm.Invoke(new MethodInvoker(() =>
            {
                using (var notifyForm = new F_SERV_MSG(message, TimeSpan.FromSeconds(seconds)))
                    notifyForm.ShowDialog();
            }));
        }

        async void PlaySoundForDuration(int duration)
        {
            player.PlayLooping();
            await Task.Delay(duration);
            // The player is stopped and disposed once the duration has passed, whether or not the
            // dialog is still open.
            player.Stop();
            player.Dispose();

        }
    }
}
