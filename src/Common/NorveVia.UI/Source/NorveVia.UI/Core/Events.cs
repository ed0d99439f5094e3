namespace NorveVia.UI.Core
{
    public static class Events
    {
        /// <summary>
        /// Обработчик события, передающего новые данные
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="data">Новые данные</param>
        public delegate void DataEventHandler<in T>(object sender, T data);
    }
}
