/*
 * Defines the setup skeleton: an edition subclass fills a SimpleInjector container through five
 * registration hooks, called in a fixed order, and Run then checks every launch condition before
 * running the workflow steps. The steps share one success flag, each receiving the previous step's
 * result. Main only builds a bootstrapper through the given factory and runs it.
 */
using System;
using System.Linq;
using SimpleInjector;

namespace EditionBase
{
    public interface IEditionProperties { string Name { get; } }
    public interface ILaunchCondition { bool Check(); }
    public interface IWorkflowStep { bool Run(bool succeeded); }

    public abstract class Bootstrapper
    {
        public void Run()
        {
            var container = new Container();
            RegisterEditionProperties(container);
            RegisterWorkflowSteps(container);
            RegisterBannerManager(container);
            RegisterLicenseChecker(container);
            RegisterLaunchConditions(container);
            // All stops at the first failing condition, so later conditions are not checked and no
            // step runs; Aggregate starts at true and passes each step's return value to the next,
            // so steps after a failure still run.
            if (container.GetAllInstances<ILaunchCondition>().All(condition => condition.Check()))
                container.GetAllInstances<IWorkflowStep>().Aggregate(true, (succeeded, step) => step.Run(succeeded));
        }

        protected abstract void RegisterEditionProperties(Container container);
        protected abstract void RegisterWorkflowSteps(Container container);
        protected abstract void RegisterBannerManager(Container container);
        protected abstract void RegisterLicenseChecker(Container container);
        protected abstract void RegisterLaunchConditions(Container container);
    }

    public static class ProgramBase { public static void Main(string[] args, Func<Bootstrapper> createBootstrapper) => createBootstrapper().Run(); }
}
