/*
 * Supplies the DocFax actions display name, translated through the platform's SR.T lookup on each
 * read.
 */
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Metadata;

namespace PostFlushEvent.Models
{
    internal class __Resources_DocFaxActions
    {
        public static string DisplayName
        {
            get
            {
                return EleWise.ELMA.SR.T(@"Действия для объекта ""DocFax""");
            }
        }
         
    }
}
