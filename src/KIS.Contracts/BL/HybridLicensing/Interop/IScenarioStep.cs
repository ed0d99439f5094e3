namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Операция сценария, выполняемая без аргументов
    /// </summary>
    public interface IScenarioStep : IExecutionContextBoundObject
    {
        /// <summary>
        /// Метод выполнения операции сценария без аргументов
        /// </summary>
        void Execute();
    }

    /// <summary>
    ///Операция сценария, выполняемая с аргументами 
    /// </summary>
    /// <typeparam name="TArg0">Тип аргументов операции</typeparam>
    public interface IScenarioStep<in TArg0> : IExecutionContextBoundObject
    {
        /// <summary>
        /// Метод выполнения операции сценария с аргументами
        /// </summary>
        /// <param name="arg0">Аргументы операции</param>
        void Execute(TArg0 arg0);
    }
}
