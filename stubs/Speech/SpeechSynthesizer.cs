// Stand-in for System.Speech.Synthesis (not in Mono): the members the program calls. The voices
// are espeak-ng's, and speaking hands the text to Debian's espeak-ng.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        public string Name { get; internal set; }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; internal set; }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private string voice = "";

        /// <summary>Each line of `espeak-ng --voices` past the heading names a voice in its fifth column.</summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            List<InstalledVoice> voices = new List<InstalledVoice>();
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", "--voices=en") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(psi))
                {
                    string[] lines = p.StandardOutput.ReadToEnd().Split('\n');
                    for (int i = 1; i < lines.Length; i++)
                    {
                        string[] cols = lines[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (cols.Length >= 5)
                        {
                            voices.Add(new InstalledVoice { VoiceInfo = new VoiceInfo { Name = cols[4] } });
                        }
                    }
                    p.WaitForExit();
                }
            }
            catch (ComponentModel.Win32Exception)
            {
                // espeak-ng is not installed: no voices.
            }
            return voices.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            voice = name ?? "";
        }

        public void SpeakAsync(string textToSpeak)
        {
            string args = (voice.Length > 0 ? "-v \"" + voice + "\" " : "") + "\"" + textToSpeak.Replace("\"", "'") + "\"";
            Process.Start(new ProcessStartInfo("espeak-ng", args) { UseShellExecute = false });
        }

        public void Dispose()
        {
        }
    }
}
