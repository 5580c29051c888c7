namespace PostFlushEvent.Models
{
    using EleWise.ELMA.Documents.Models;

    /// <summary>
    /// Действия для объекта "DocFax"
    /// </summary>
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
