/*
 * Sets up the Professional edition of the setup by overriding the base bootstrapper's registration
 * hooks on a SimpleInjector container. It registers the edition name and licensed product as
 * singletons, the workflow steps as a collection, the default banner manager, a license checker
 * builder and two launch conditions.
 */
using EditionBase;
using taldario.LicenseValidator.Interface.Data;
using taldario.PDFCreator.Setup.Banners;
using taldario.PDFCreator.Setup.GUI;
using taldario.PDFCreator.Setup.GUI.LaunchConditions;
using taldario.PDFCreator.Setup.GUI.Workflow;
using SimpleInjector;

namespace PDFCreatorProfessional
{
    public class PDFCreatorProfessionalBootstrapper : Bootstrapper
    {
        protected override void RegisterEditionProperties(Container container)
        {
            container.RegisterSingleton<IEditionProperties, ProfessionalEditionProperties>();
            // A factory delegate is needed because LicensedProduct takes the product constant as
            // an argument; registered as a singleton, the delegate runs at most once per
            // container.
            container.RegisterSingleton<ILicensedProduct>(() => new LicensedProduct(Products.PdfCreatorProfessional));
        }

        protected override void RegisterWorkflowSteps(Container container)
        {
            // SimpleInjector yields collection items in registration order, so reordering these
            // types changes the order in which the workflow steps are enumerated.
            container.Collection.Register<IWorkflowStep>(
                typeof(StartStep),
                typeof(OfflineActivationStep),
                typeof(CheckMsiStep),
                typeof(ProgressStep),
                typeof(ErrorStep),
                typeof(FinalStep)
                );
        }

        protected override void RegisterBannerManager(Container container)
        {
            container.RegisterSingleton<IBannerManager, BannerManagerDefault>();
        }

        protected override void RegisterLicenseChecker(Container container)
        {
            container.RegisterSingleton<ILicenseCheckerBuilder, LicenseCheckerBuilder>();
        }

        protected override void RegisterLaunchConditions(Container container)
        {
            // Only these two launch conditions are registered for this edition.
            container.Collection.Register<ILaunchCondition>(
                typeof(DoNotInstallOnTerminalServerLaunchCondition),
                typeof(CheckUpdateOrExitLaunchCondition)
            );
        }
    }

    public class ProfessionalEditionProperties : IEditionProperties { public string Name => "PDFCreator Professional"; }
}
