using System;

namespace NorveVia.Kis.BL.Contracts
{
    /// <summary>
    /// Объект, привязанный к контексту выполнения сценария.
    /// Может принимать участие в навигации контроллера.
    /// </summary>
    public interface IExecutionContextBoundObject : IDisposable, IDotPrintable
    {
        /// <summary>
        /// Метод вызывается контроллером, после установки объекта в текущий.
        /// </summary>
        /// <param name="executionController">Контроллер</param>
        void Initialize(IExecutionController executionController);

        /// <summary>
        /// Метод вызывается контроллером после перехода на данное состояние,
        /// если данное состояние поддерживает навигацию назад.
        /// </summary>
        void OnTransitioned();

        /// <summary>
        /// Выполняет настройку операции для нового перехода, 
        /// когда операция была найдена при навигации назад
        /// </summary>
        /// <returns>Признак того, что операция может быть восстановлена</returns>
        bool Restore();

        /// <summary>
        /// Выполняет очистку данных операции, когда операция больше не нужна.
        /// </summary>
        void Cleanup();

        /// <summary>
        /// Вызывается контроллером, когда процесс завершен
        /// из-за отмены управляющим компонентом.
        /// </summary>
        void OnCancelled();
    }
}
