namespace NorveVia.UI.Core.Eka
{
    /// <summary>
    /// Базовый интерфейс объектов, передаваемых через границу взаимодействия с платформой
    /// </summary>
    public interface IUnknownInterface
    {
    }
}
