/*
 * Supplies the edition pieces the bootstrapper registers: a builder that wraps a licensed product
 * in a new checker, an empty banner manager, the launch conditions and the workflow steps. Steps
 * pass the success flag along unchanged, except offline activation, which can turn it false, and
 * the error step, which reports a false flag.
 */
using System;
using EditionBase;
using taldario.LicenseValidator.Interface.Data;

namespace taldario.PDFCreator.Setup.GUI
{
    public interface ILicenseCheckerBuilder { LicenseChecker Build(); }
    public class LicenseCheckerBuilder(ILicensedProduct product) : ILicenseCheckerBuilder { public LicenseChecker Build() => new LicenseChecker(product); }
}

namespace taldario.PDFCreator.Setup.Banners
{
    public interface IBannerManager { }
    public class BannerManagerDefault : IBannerManager { }
}

namespace taldario.PDFCreator.Setup.GUI.LaunchConditions
{
    /// <summary>
    /// An unset SESSIONNAME gives null, and null != true allows setup; only a value starting with
    /// "RDP", such as "RDP-Tcp#0", blocks it.
    /// </summary>
    public class DoNotInstallOnTerminalServerLaunchCondition : ILaunchCondition { public bool Check() => Environment.GetEnvironmentVariable("SESSIONNAME")?.StartsWith("RDP") != true; }
    public class CheckUpdateOrExitLaunchCondition : ILaunchCondition { public bool Check() => true; }
}

namespace taldario.PDFCreator.Setup.GUI.Workflow
{
    public class StartStep(IEditionProperties edition) : IWorkflowStep { public bool Run(bool succeeded) { Console.WriteLine(edition.Name); return succeeded; } }
    /// <summary>
    /// After an earlier failure the &amp;&amp; skips reading input and building a checker.
    /// </summary>
    public class OfflineActivationStep(ILicenseCheckerBuilder builder) : IWorkflowStep { public bool Run(bool succeeded) => succeeded && builder.Build().ActivateOffline(Console.ReadLine()); }
    public class CheckMsiStep : IWorkflowStep { public bool Run(bool succeeded) => succeeded; }
    public class ProgressStep : IWorkflowStep { public bool Run(bool succeeded) => succeeded; }
    /// <summary>
    /// Returning the flag unchanged lets the final step still see the failure.
    /// </summary>
    public class ErrorStep : IWorkflowStep { public bool Run(bool succeeded) { if (!succeeded) Console.WriteLine("Setup failed."); return succeeded; } }
    public class FinalStep : IWorkflowStep { public bool Run(bool succeeded) => succeeded; }
}
