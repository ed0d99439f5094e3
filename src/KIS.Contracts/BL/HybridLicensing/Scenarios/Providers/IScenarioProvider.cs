namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// The type is the only argument, so all other scenario parameters must be set in advance.
    /// </summary>
    public interface IScenarioProvider
    {
        /// <summary>
        /// Метод построения сценария активации по заранее заданным параметрам
        /// </summary>
        /// <param name="type">Тип сценария, который необходимо собрать</param>
        /// <returns>Собранный сценарий</returns>
        ScenarioInfo GetScenario(HybridLicensingScenarioType type);
    }
}
