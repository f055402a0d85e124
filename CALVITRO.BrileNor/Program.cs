/*
 * Prints the cultures and counters in an XML file, by default CultureCounters.xml beside the
 * executable, otherwise the first argument resolved against the current folder; each root child is
 * one culture, printed as a header line and then one indented line per counter.
 */
using System;
using System.IO;
using System.Xml.Linq;
using CALVITRO.BrileNor.Counters;
using SolneTec.Forms;

namespace CALVITRO.BrileNor
{
    static class Program
    {
        internal static int Main(string[] args)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CultureCounters.xml");
            if (args.Length > 0)
            {
                file = _Browser.GetName(_Browser.NormalizeRelativePath(Environment.CurrentDirectory), args[0]);
                // An empty name, as the tests expect for ".", prints usage and exits with 1 before
                // any file is read.
                if (file == "")
                {
                    Console.Error.WriteLine("usage: CALVITRO.BrileNor.exe [counters file]");
                    return 1;
                }
            }
            foreach (XElement item in XDocument.Load(file).Root.Elements())
            {
                CultureCounter culture = CultureCounter.Load(item);
                Console.WriteLine("{0} {1} {2}", culture.Language, culture.Name, culture.Info);
                foreach (CultureCounterData counter in culture.Counters)
                {
                    // A null okValue prints as nothing, giving "okValue=".
                    Console.WriteLine("  {0} / {1} / {2} isMaxGood={3} okValue={4}",
                        counter.Category, counter.Counter, counter.Instance, counter.isMaxGood, counter.okValue);
                }
            }
            return 0;
        }
    }
}
