// Stand-in for System.Speech.Synthesis.SpeechSynthesizer, which Mono lacks. It holds only the members
// soc.cs calls; speech goes to no audio device here, and SpeakAsync writes the text it would speak on
// standard output. The build uses the real System.Speech on Windows.
using System;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public int Volume { get; set; }
        public int Rate { get; set; }

        public void SetOutputToDefaultAudioDevice() { }

        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine(textToSpeak);
        }

        public void Dispose() { }
    }
}
