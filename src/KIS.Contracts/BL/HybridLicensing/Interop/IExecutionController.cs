using System;

using NorveVia.Platform.NativeInterop.Eka;
using NorveVia.UI.Core.Eka;

namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Контроллер выполнения сценариев
    /// </summary>
    public interface IExecutionController : ICancellable, IUnknownInterface
    {
        /// <summary>
        /// Признак того, что работа контроллера находятся в процессе закрытия
        /// </summary>
        bool IsCancelling { get; }

        /// <summary>
        /// Объект синхронизации, обеспечивающий последовательное выполнение операций
        /// </summary>
        object SyncRoot { get; }

        /// <summary>
        /// Восстановление состояния
        /// </summary>
        /// <returns>Признак того, что состояние может быть восстановлено</returns>
        bool Restore();

        /// <summary>
        /// Выполнение операции
        /// </summary>
        void ExecuteStep(IScenarioStep step);

        /// <summary>
        /// Выполнение операции
        /// </summary>
        void ExecuteStep<TArg0>(IScenarioStep<TArg0> step, TArg0 arg0);

        /// <summary>
        /// Прерывание выполнения
        /// </summary>
        bool Complete();

        /// <summary>
        /// Выполняет переход по заранее указанному связанному состоянию для
        /// указанного экземпляра операции.
        /// </summary>
        void NavigateBack(IExecutionContextBoundObject step);

        /// <summary>
        /// Обработчик события завершения выполения сценария
        /// </summary>
        event Action OnComplete;
        
        /// <summary>
        /// Обработчик события завершения выполения сценария из-за прерывания
        /// </summary>
        event Action OnCancel;

        /// <summary>
        /// Регистрация контекста выполнения сценария
        /// </summary>
        void RegisterExecutionContext<T>(T context);

        /// <summary>
        /// Получение ранее зарегистрированного контекста выполнения сценария
        /// </summary>
        bool TryGetExecutionContext<T>(out T context);
    }
}
