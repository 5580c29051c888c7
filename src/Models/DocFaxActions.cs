namespace PostFlushEvent.Models
{
    using EleWise.ELMA.Documents.Models;
    using EleWise.ELMA.Model.Attributes;

    /// <summary>
    /// Действия для объекта "DocFax"
    /// </summary>
    [DisplayName(typeof(__Resources_DocFaxActions), "DisplayName")]
    public class DocFaxActions : DocumentActions
    {
        /// <summary>
        /// Конструктор действий для формирования контекстного меню
        /// </summary>
        protected DocFaxActions()
        {
        }
    }
}
