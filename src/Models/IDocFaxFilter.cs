namespace PostFlushEvent.Models
{
    using EleWise.ELMA.Documents.Models;

    /// <summary>
    /// Фильтр для объекта "DocFax"
    /// </summary>
    public interface IDocFaxFilter : IDocumentFilter
    {
    }
}
