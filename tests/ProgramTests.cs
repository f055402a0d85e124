/*
 * Runs Main in-process with the console redirected to string writers, checking exit codes and
 * printed text for a relative file name and for an argument that resolves to nothing.
 */
using System;
using System.IO;
using Xunit;

namespace CALVITRO.BrileNor.Tests
{
    public class ProgramTests
    {
        static int Run(string arg, out string output, out string error)
        {
            StringWriter outWriter = new StringWriter(), errWriter = new StringWriter();
            TextWriter oldOut = Console.Out, oldErr = Console.Error;
            Console.SetOut(outWriter);
            Console.SetError(errWriter);
            // The original writers are restored in finally so a throwing Main cannot leave later
            // tests writing into these buffers.
            try { return Program.Main(new[] { arg }); }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldErr);
                output = outWriter.ToString();
                error = errWriter.ToString();
            }
        }

        [Fact]
        public void PrintsTheCulturesOfTheFileNamedRelativeToTheCurrentFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "mine.xml"),
                "<r><c cultureTag='fr-FR' name='Francais' info='i'><x category='Processeur' counter='Temps' instance='_Total' isMaxGood='1'/></c></r>");
            string oldFolder = Environment.CurrentDirectory;
            // Main resolves its argument against the current folder, so the test moves into the
            // temporary folder and moves back even on failure.
            Environment.CurrentDirectory = folder;
            string output, error;
            try { Assert.Equal(0, Run("sub\\mine.xml", out output, out error)); }
            finally { Environment.CurrentDirectory = oldFolder; }
            string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The child named x still becomes a counter, isMaxGood=1 prints as True, and the
            // absent okValue prints as nothing.
            Assert.Equal(new[] { "fr-FR Francais i", "  Processeur / Temps / _Total isMaxGood=True okValue=" }, lines);
        }

        [Fact]
        public void ADotPrintsTheUsageAndFails()
        {
            string output, error;
            Assert.Equal(1, Run(".", out output, out error));
            Assert.Equal("", output);
            Assert.StartsWith("usage:", error);
        }
    }
}
