using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace csharpMyThing.Tests
{
    /// <summary>
    /// Starts the built game under script, which gives it the terminal that Console.ReadKey needs,
    /// types the name, then sends keys and waits for texts on the screen. Kills the game if it has
    /// not ended when the test is done.
    /// </summary>
    sealed class Game : IDisposable
    {
        readonly Process process;
        readonly StringBuilder screen = new StringBuilder();
        int seen;

        public Game(string name)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "csharpMyThing.dll");
            process = Process.Start(new ProcessStartInfo("script", $"-qfec \"dotnet '{dll}'\" /dev/null")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = new UTF8Encoding(false),
            });
            new Thread(ReadScreen) { IsBackground = true }.Start();
            Answer("Kérlek add meg a neved: ", name + "\n");
        }

        void ReadScreen()
        {
            char[] buffer = new char[4096];
            int count;
            while ((count = process.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (screen)
                {
                    screen.Append(buffer, 0, count);
                    Monitor.PulseAll(screen);
                }
            }
        }

        /// <summary>
        /// Types the keys; a line ends with "\n".
        /// </summary>
        public void Type(string keys)
        {
            process.StandardInput.Write(keys);
            process.StandardInput.Flush();
        }

        /// <summary>
        /// Waits for the text after what the earlier waits saw, and returns the screen up to its end.
        /// </summary>
        public string WaitFor(string text, int seconds = 30)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(seconds);
            lock (screen)
            {
                while (true)
                {
                    int at = screen.ToString().IndexOf(text, seen, StringComparison.Ordinal);
                    if (at >= 0)
                    {
                        string shown = screen.ToString(seen, at + text.Length - seen);
                        seen = at + text.Length;
                        return shown;
                    }
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        throw new TimeoutException($"\"{text}\" did not show; the screen after the last wait:\n{screen.ToString(seen, screen.Length - seen)}");
                    }
                    Monitor.Wait(screen, left);
                }
            }
        }

        /// <summary>
        /// Waits for the prompt, then types the keys; returns what WaitFor returned.
        /// </summary>
        public string Answer(string prompt, string keys)
        {
            string shown = WaitFor(prompt);
            Type(keys);
            return shown;
        }

        /// <summary>
        /// Whether the game ends within ten seconds.
        /// </summary>
        public bool Ends() => process.WaitForExit(10000);

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill(true);
            }
            process.Dispose();
        }
    }
}
