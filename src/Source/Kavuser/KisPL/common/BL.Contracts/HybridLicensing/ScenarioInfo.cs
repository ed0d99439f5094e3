/*
 * Ties a scenario type to its first step and renders the step graph as DOT text, with the type
 * name as the graph name.
 */
namespace NorveVia.Kis.BL.Contracts
{
    using UI.Framework.Guards;

    public class ScenarioInfo
    {
        public ScenarioInfo(HybridLicensingScenarioType type, IScenarioStep initialStep)
        {
            Guard.ArgumentIsNotNull(initialStep, nameof(initialStep));

            Type = type;
            InitialStep = initialStep;
        }

        public HybridLicensingScenarioType Type { get; }

        public IScenarioStep InitialStep { get; }

        public string ToDot()
        {
            return InitialStep.ToDot(Type.ToString());
        }
    }
}
