/*
 * Entry point passing arguments and a Professional bootstrapper factory to the shared
 * ProgramBase.Main.
 */
using EditionBase;
using System;

namespace PDFCreatorProfessional
{
    internal class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            ProgramBase.Main(args, () => new PDFCreatorProfessionalBootstrapper());
        }
    }
}
