/*
 * Supplies translated display names for the DocFax type and its IzmenilDokument property; each
 * getter calls SR.T on every read, so the current language applies.
 */
using System.CodeDom.Compiler;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Metadata;

namespace PostFlushEvent.Models
{
    internal class __Resources_IDocFax
    {
        public static string DisplayName
        {
            get
            {
                return EleWise.ELMA.SR.T("DocFax");
            }
        }
         
        public static string P_IzmenilDokument_DisplayName
        {
            get
            {
                return EleWise.ELMA.SR.T("Изменил документ");
            }
        }
         
    }
}
